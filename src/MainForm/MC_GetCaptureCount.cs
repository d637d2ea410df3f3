/*
 * Wraps the controller query for how many positions a capture source has latched. Four inputs pick
 * the source: connection, capture object, axis and channel. The library writes the count into
 * _capCounts and its status code is returned. Per the description, capture objects are 0 home, 1
 * EZ, 2 high-speed latch port and 3 general input.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;

namespace AlviVio.MainForm
{
    public class MC_GetCaptureCount : FunctionBase
    {
        public ushort _connectNo;
        public ushort _capObject;
        public ushort _capAxis;
        public ushort _capChan;
        public uint _capCounts;
        public MC_GetCaptureCount()
        {
            functionName = "MC_GetCaptureCount";
            parametersNum = 5;
            functionDescription = "获取锁存状态\r" +
                                  "connect_no:控制器的连接号\r" +
                                  "cap_object:锁存对象\r" +
                                  "0 = 原点信号\r" +
                                  "1 = EZ信号\r" +
                                  "2 = 高速锁存口\r" +
                                  "3 = 通用输入信号\r" +
                                  "cap_axis:锁存轴号，从0开始\r" +
                                  "cap_chan:锁存通道(高速锁存口索引或者通用输入口索引)，当cap_object为home或ez时该变量无效\r" +
                                  "cap_counts:返回锁存到的位置数量";
            // cap_chan is still converted and sent when cap_object is 0 or 1, where the
            // description says it has no effect.
            paraList = new List<parameterStruct>()
            {
                new parameterStruct("connect_no", "UInt16", _connectNo, false),
                new parameterStruct("cap_object", "UInt16", _capObject, false),
                new parameterStruct("cap_axis", "UInt16", _capAxis, false),
                new parameterStruct("cap_chan", "UInt16", _capChan, false),
                new parameterStruct("cap_counts", "UInt32", _capCounts, true),
            };
        }

        public override FunctionBase Copy()
        {
            MC_GetCaptureCount copy = (MC_GetCaptureCount)MemberwiseClone();
            copy.paraList = new List<parameterStruct>(copy.paraList);
            return copy;
        }

        public override uint FunctionExecution()
        {
            _connectNo = Convert.ToUInt16(paraList[0].paraObject);
            _capObject = Convert.ToUInt16(paraList[1].paraObject);
            _capAxis = Convert.ToUInt16(paraList[2].paraObject);
            _capChan = Convert.ToUInt16(paraList[3].paraObject);
            // The fixed true last argument is passed as is; _capCounts holds the count after the
            // call.
            return Global.Instance.MotionFuncHandle.mc_get_capture_count
              (_connectNo, _capObject, _capAxis, _capChan, ref _capCounts, true);
        }
    }
}
