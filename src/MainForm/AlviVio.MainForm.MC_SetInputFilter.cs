/*
 * Wraps setting a controller's input filter. FunctionExecution converts the connection number to
 * UInt16 and the filter value to UInt32, passes both to mc_set_input_filter and returns its result
 * code.
 */
namespace AlviVio.MainForm
{
    using System;
    using System.Collections.Generic;

    public class MC_SetInputFilter : FunctionBase
    {
        public ushort _connectNo;
        /// <summary>
        /// The description gives a range of 1 to 100 kHz, but this class does not check it; 0 or
        /// larger values reach the motion call unchanged.
        /// </summary>
        public UInt32 _filter;

        public MC_SetInputFilter()
        {
            functionName = "MC_SetInputFilter";
            parametersNum = 2;
            functionDescription = "设置指定控制卡的输入口滤波\r" +
                                  "connect_no:控制器的连接号\r" +
                                  "filter: 滤波频率，设置范围1-100KHz";

            paraList = new List<parameterStruct>()
            {
                 new parameterStruct("connect_no", "UInt16", _connectNo,false),
                 new parameterStruct("filter", "UInt32", _filter,false),
            };
        }

        public override FunctionBase Copy()
        {
            // Clone with its own list.
            var newPara = (MC_SetInputFilter)this.MemberwiseClone();
            newPara.paraList = new List<parameterStruct>(newPara.paraList);
            return newPara;
        }

        public override uint FunctionExecution()
        {
            _connectNo = Convert.ToUInt16(paraList[0].paraObject);
            _filter = Convert.ToUInt32(paraList[1].paraObject);
            return Global.Instance.MotionFuncHandle.mc_set_input_filter(_connectNo, _filter);
        }
    }
}
