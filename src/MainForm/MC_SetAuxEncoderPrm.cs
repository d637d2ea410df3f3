/*
 * Wraps the controller call that sets the auxiliary encoder's counting mode and direction. All
 * four entries are inputs, converted to ushort in list order and passed by value. The library's
 * status code is returned.
 */
using System;
using System.Collections.Generic;

namespace AlviVio.MainForm
{
    public class MC_SetAuxEncoderPrm : FunctionBase
    {
        public ushort _connectNo;
        public ushort _channel;
        public ushort _mode;
        public ushort _dir;
        public MC_SetAuxEncoderPrm()
        {
            functionName = "MC_SetAuxEncoderPrm";
            parametersNum = 4;
            functionDescription = "设置辅助编码器计数参数\r" +
                                  "connect_no:控制器的连接号\r" +
                                  "channel:辅助编码器通道，只有一个通道，默认0\r" +
                                  "mode:编码器计数模式\r" +
                                  "0 = 脉冲方向计数\r" +
                                  "1 = AB相计数，1倍频\r" +
                                  "2 = AB相计数，2倍频\r" +
                                  "3 = AB相计数，4倍频\r" +
                                  "dir:编码器计数方向，0表示计数方向不取反，1表示计数方向取反";
            // Per the description, mode is 0 for pulse and direction or 1 to 3 for AB phase at 1x,
            // 2x or 4x. dir is 0 for normal or 1 for reversed counting.
            paraList = new List<parameterStruct>()
            {
                new parameterStruct("connect_no", "UInt16", _connectNo, false),
                new parameterStruct("channel", "UInt16", _channel, false),
                new parameterStruct("mode", "UInt16", _mode, false),
                new parameterStruct("dir", "UInt16", _dir, false),
            };
        }

        public override FunctionBase Copy()
        {
            MC_SetAuxEncoderPrm copy = (MC_SetAuxEncoderPrm)MemberwiseClone();
            copy.paraList = new List<parameterStruct>(copy.paraList);
            return copy;
        }
        public override uint FunctionExecution()
        {
            _connectNo = Convert.ToUInt16(paraList[0].paraObject);
            _channel = Convert.ToUInt16(paraList[1].paraObject);
            // mode and dir go to the controller without a range check; only Convert's 0 to 65535
            // limit applies, so 7 would be sent as is.
            _mode = Convert.ToUInt16(paraList[2].paraObject);
            _dir = Convert.ToUInt16(paraList[3].paraObject);
            return Global.Instance.MotionFuncHandle.mc_set_aux_encoder_prm(_connectNo, _channel, _mode, _dir);
        }
    }
}
