/*
 * Wraps the controller query for the capture settings of one source. Four inputs are converted
 * from the list: connection, capture object, axis and channel. The library then writes four
 * outputs by ref: the reserved cap_io, the mode, the edge logic and the position source. Per the
 * description, mode is 0 single or 1 continuous; logic is 0 falling, 1 rising or 2 both edges;
 * source is 0 command or 1 feedback position. The status code of the call is returned.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;

namespace AlviVio.MainForm
{
    public class MC_GetCapturePrm : FunctionBase
    {
        public ushort _connectNo;
        public ushort _capObject;
        public ushort _capAxis;
        public ushort _capChan;
        public ushort _capIo;
        public ushort _capMode;
        public ushort _capLogic;
        public ushort _capPosSrc;
        public MC_GetCapturePrm()
        {
            functionName = "MC_GetCapturePrm";
            parametersNum = 8;
            functionDescription = "获取锁存参数\r" +
                                  "connect_no:控制器的连接号\r" +
                                  "cap_object:锁存对象\r" +
                                  "0 = 原点信号\r" +
                                  "1 = EZ信号\r" +
                                  "2 = 高速锁存口\r" +
                                  "3 = 通用输入信号\r" +
                                  "cap_axis:锁存轴号，从0开始\r" +
                                  "cap_chan:锁存通道(高速锁存口索引或者通用输入口索引)，当cap_object为home或ez时该变量无效\r" +
                                  "cap_io:保留参数\r" +
                                  "cap_mode:返回锁存模式\r" +
                                  "0 = 单次锁存\r" +
                                  "1 = 连续锁存\r" +
                                  "cap_logic:返回锁存逻辑\r" +
                                  "0 = 下降沿锁存\r" +
                                  "1 = 上升沿锁存\r" +
                                  "2 = 双边沿锁存(不支持cap_object对象为home或ez)\r" +
                                  "cap_pos_src:返回锁存位置源\r" +
                                  "0 = 指令位置\r" +
                                  "1 = 反馈位置";

            // The last four entries are flagged true, including cap_io, which the description
            // marks as reserved but the call still fills by ref.
            paraList = new List<parameterStruct>()
            {
                new parameterStruct("connect_no", "UInt16", _connectNo, false),
                new parameterStruct("cap_object", "UInt16", _capObject, false),
                new parameterStruct("cap_axis", "UInt16", _capAxis, false),
                new parameterStruct("cap_chan", "UInt16", _capChan, false),
                new parameterStruct("cap_io", "UInt16", _capIo, true),
                new parameterStruct("cap_mode", "UInt16", _capMode, true),
                new parameterStruct("cap_logic", "UInt16", _capLogic, true),
                new parameterStruct("cap_pos_src", "UInt16", _capPosSrc, true),
            };
        }

        public override FunctionBase Copy()
        {
            MC_GetCapturePrm copy = (MC_GetCapturePrm)MemberwiseClone();
            copy.paraList = new List<parameterStruct>(copy.paraList);
            return copy;
        }

        public override uint FunctionExecution()
        {
            _connectNo = Convert.ToUInt16(paraList[0].paraObject);
            _capObject = Convert.ToUInt16(paraList[1].paraObject);
            _capAxis = Convert.ToUInt16(paraList[2].paraObject);
            // Entries 4 to 7 are not read before the call. Their field values come only from the
            // controller, so whatever is entered in them is not used here.
            _capChan = Convert.ToUInt16(paraList[3].paraObject);
            
            // The order of the output refs matches MC_StartCapture's input order, so a set of
            // values read here lines up with the inputs that call takes.
            return Global.Instance.MotionFuncHandle.mc_get_capture_prm(_connectNo, _capObject,
                                                                     _capAxis, _capChan, 
                                                                     ref _capIo, ref _capMode,
                                                                     ref _capLogic, ref _capPosSrc);
        }
    }
}
