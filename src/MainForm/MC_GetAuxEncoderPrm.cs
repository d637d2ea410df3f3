/*
 * Wraps the controller call that reads the auxiliary encoder's counting mode and direction. The
 * constructor builds four entries: two inputs and two outputs. FunctionExecution converts
 * connect_no and channel, the library writes mode and dir by ref into _mode and _dir, and its
 * status code is returned.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;

namespace AlviVio.MainForm
{
    public class MC_GetAuxEncoderPrm : FunctionBase
    {
        public ushort _connectNo;
        public ushort _channel;
        public ushort _mode;
        public ushort _dir;
        public MC_GetAuxEncoderPrm()
        {
            functionName = "MC_GetAuxEncoderPrm";
            parametersNum = 4;
            functionDescription = "获取辅助编码器计数参数\r" +
                                  "connect_no:控制器的连接号\r" +
                                  "channel:辅助编码器通道，只有一个通道，默认0\r" +
                                  "mode:返回编码器计数模式\r" +
                                  "0 = 脉冲方向计数\r" +
                                  "1 = AB相计数，1倍频\r" +
                                  "2 = AB相计数，2倍频\r" +
                                  "3 = AB相计数，4倍频\r" +
                                  "dir:返回编码器计数方向，0表示计数方向不取反，1表示计数方向取反";
            // Entries are built while the fields still hold their default 0, so every entry starts
            // at 0. mode and dir are flagged true because the call fills them.
            paraList = new List<parameterStruct>()
            {
                new parameterStruct("connect_no", "UInt16", _connectNo, false),
                new parameterStruct("channel", "UInt16", _channel, false),
                new parameterStruct("mode", "UInt16", _mode, true),
                new parameterStruct("dir", "UInt16", _dir, true),
            };
        }

        public override FunctionBase Copy()
        {
            MC_GetAuxEncoderPrm copy = (MC_GetAuxEncoderPrm)MemberwiseClone();
            copy.paraList = new List<parameterStruct>(copy.paraList);
            return copy;
        }

        public override uint FunctionExecution()
        {
            // Convert.ToUInt16 throws OverflowException for values outside 0 to 65535 and
            // FormatException for non-numeric text, so a bad entry fails before the controller is
            // called.
            _connectNo = Convert.ToUInt16(paraList[0].paraObject);
            _channel = Convert.ToUInt16(paraList[1].paraObject);
            return Global.Instance.MotionFuncHandle.mc_get_aux_encoder_prm(_connectNo, _channel,
                                                                           ref _mode, ref _dir);
        }
    }
}
