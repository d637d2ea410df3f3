/*
 * Reads timing figures for one controller connection. FunctionExecution converts the first two
 * parameter entries into the connection number and index, then calls the motion handle. The handle
 * writes the current, average and maximum times back into the matching fields by reference, and
 * its return code is passed through unchanged.
 */
using System;
using System.Collections.Generic;

namespace AlviVio.MainForm
{
    public class MC_ConsumeTimeRead : FunctionBase
    {
        public ushort _connectNo;
        public ushort _index;
        public uint _curTime;
        public uint _avgTime;
        public uint _maxTime;
        

        public MC_ConsumeTimeRead()
        {
            this.functionName = "MC_ConsumeTimeRead";
            this.parametersNum = 5;
            this.functionDescription = "";

            // Entry order matters because FunctionExecution reads positions 0 and 1 by index; the
            // fields are still zero here, so every entry starts from zero.
            this.paraList = new List<parameterStruct>()
            {
                new parameterStruct("connect_no", "UInt16", _connectNo),
                new parameterStruct("Index", "UInt16", _index),
                new parameterStruct("CurTime", "UInt32", _curTime, true),
                new parameterStruct("AvgTime", "UInt32", _avgTime,true),
                new parameterStruct("MaxTime", "UInt32", _maxTime,true)
            };
        }

        public override FunctionBase Copy()
        {
            MC_ConsumeTimeRead tempFun = (MC_ConsumeTimeRead)this.MemberwiseClone();
            tempFun.paraList = new List<parameterStruct>(tempFun.paraList);
            return tempFun;
        }

        public override uint FunctionExecution()
        {
            // Convert.ToUInt16 returns 0 for null and throws for values outside 0 to 65535, such
            // as -1 or 70000.
            this._connectNo = Convert.ToUInt16(this.paraList[0].paraObject);
            this._index = Convert.ToUInt16(this.paraList[1].paraObject);
           
            return Global.Instance.MotionFuncHandle.mc_get_consume_time_read(this._connectNo, this._index, ref this._curTime, ref this._avgTime, ref this._maxTime);
        }

    }
}
