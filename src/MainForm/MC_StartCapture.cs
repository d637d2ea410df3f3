/*
 * Wraps the controller call that starts position capture on one source. All eight entries are
 * inputs, converted to ushort in list order and passed by value, and the library's status code is
 * returned. The capture object picks the source (0 home, 1 EZ, 2 high-speed latch port, 3 general
 * input, per the description), and the axis and channel locate it. Mode, edge logic and position
 * source set how positions are latched; MC_GetCapturePrm reads the same four settings back.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;

namespace AlviVio.MainForm
{
    public class MC_StartCapture : FunctionBase
    {
        public ushort _connectNo;
        public ushort _capObject;
        public ushort _capAxis;
        public ushort _capChan;
        public ushort _capIo;
        public ushort _capMode;
        public ushort _capLogic;
        public ushort _capPosSrc;
        public MC_StartCapture()
        {
            functionName = "MC_StartCapture";
            parametersNum = 8;
            functionDescription = "启动锁存指令\r" +
                                  "connect_no:控制器的连接号\r" +
                                  "cap_object:锁存对象\r" +
                                  "0 = 原点信号\r" +
                                  "1 = EZ信号\r" +
                                  "2 = 高速锁存口\r" +
                                  "3 = 通用输入信号\r" +
                                  "cap_axis:锁存轴号，从0开始\r" +
                                  "cap_chan:锁存通道(高速锁存口索引或者通用输入口索引)，当cap_object为home或ez时该变量无效\r" +
                                  "cap_io:保留参数\r" +
                                  "cap_mode:锁存模式\r" +
                                  "0 = 单次锁存\r" +
                                  "1 = 连续锁存\r" +
                                  "cap_logic:锁存逻辑\r" +
                                  "0 = 下降沿锁存\r" +
                                  "1 = 上升沿锁存\r" +
                                  "2 = 双边沿锁存(不支持cap_object对象为home或ez)\r" +
                                  "cap_pos_src:锁存位置源\r" +
                                  "0 = 指令位置\r" +
                                  "1 = 反馈位置";

            // Eight entries, matching parametersNum. cap_io is reserved per the description but is
            // still converted and sent.
            paraList = new List<parameterStruct>()
            {
                new parameterStruct("connect_no", "UInt16", _connectNo, false),
                new parameterStruct("cap_object", "UInt16", _capObject, false),
                new parameterStruct("cap_axis", "UInt16", _capAxis, false),
                new parameterStruct("cap_chan", "UInt16", _capChan, false),
                new parameterStruct("cap_io", "UInt16", _capIo, false),
                new parameterStruct("cap_mode", "UInt16", _capMode, false),
                new parameterStruct("cap_logic", "UInt16", _capLogic, false),
                new parameterStruct("cap_pos_src", "UInt16", _capPosSrc, false),
            };
        }

        public override FunctionBase Copy()
        {
            MC_StartCapture copy = (MC_StartCapture)MemberwiseClone();
            copy.paraList = new List<parameterStruct>(copy.paraList);
            return copy;
        }

        public override uint FunctionExecution()
        {
            _connectNo = Convert.ToUInt16(paraList[0].paraObject);
            _capObject = Convert.ToUInt16(paraList[1].paraObject);
            _capAxis = Convert.ToUInt16(paraList[2].paraObject);
            // cap_chan is converted and passed for every cap_object, though the description says
            // it is ignored for home (0) and EZ (1).
            _capChan = Convert.ToUInt16(paraList[3].paraObject);
            _capIo = Convert.ToUInt16(paraList[4].paraObject);
            _capMode = Convert.ToUInt16(paraList[5].paraObject);
            // Per the description, logic 2 (both edges) is not supported when cap_object is 0 or
            // 1; nothing here stops that pair from reaching the controller.
            _capLogic = Convert.ToUInt16(paraList[6].paraObject);
            _capPosSrc = Convert.ToUInt16(paraList[7].paraObject);
            // The argument order must match the entry indexes above. For example, cap_object 2,
            // cap_mode 1, cap_logic 1 and cap_pos_src 1 ask for continuous rising-edge latching of
            // the feedback position from a high-speed latch port.
            return Global.Instance.MotionFuncHandle.mc_start_capture(_connectNo,  _capObject,
                                                                     _capAxis, _capChan, _capIo, _capMode,
                                                                     _capLogic, _capPosSrc);
        }
    }
}
