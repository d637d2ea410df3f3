/*
 * Wraps the query of a controller's input filter setting. FunctionExecution converts entry 0 to
 * the connection number, and mc_get_input_filter writes the result into _filter through a ref
 * argument. The call's own result code is returned unchanged.
 */
namespace AlviVio.MainForm
{
    using System;
    using System.Collections.Generic;

    public class MC_GetInputFilter : FunctionBase
    {
        public ushort _connectNo;
        /// <summary>
        /// Output field; the description gives 1 to 100 kHz as the setting range.
        /// </summary>
        public UInt32 _filter;

        public MC_GetInputFilter()
        {
            functionName = "MC_GetInputFilter";
            parametersNum = 2;
            functionDescription = "获取指定控制卡的输入口滤波\r" +
                                  "connect_no:控制器的连接号\r" +
                                  "filter: 滤波频率，设置范围1-100KHz";

            paraList = new List<parameterStruct>()
            {
                 new parameterStruct("connect_no", "UInt16", _connectNo,false),
                 new parameterStruct("filter", "UInt32", _filter,true),
            };
        }

        public override FunctionBase Copy()
        {
            // Gives the copy its own list object.
            var newPara = (MC_GetInputFilter)this.MemberwiseClone();
            newPara.paraList = new List<parameterStruct>(newPara.paraList);
            return newPara;
        }

        public override uint FunctionExecution()
        {
            _connectNo = Convert.ToUInt16(paraList[0].paraObject);
            // Only paraList[0] is read.
            return Global.Instance.MotionFuncHandle.mc_get_input_filter(_connectNo, ref _filter);
        }
    }
}
