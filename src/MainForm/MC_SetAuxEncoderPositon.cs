using System;
using System.Collections.Generic;

namespace AlviVio.MainForm
{
    public class MC_SetAuxEncoderPositon : FunctionBase
    {
        public ushort _connectNo;
        public ushort _channel;
        public double _cmdPos;

        public MC_SetAuxEncoderPositon()
        {
            functionName = "MC_SetAuxEncoderPositon";
            parametersNum = 3;
            functionDescription = "设置辅助编码器值\r" +
                                  "connect_no:控制器的连接号\r" +
                                  "channel:辅助编码器通道，只有一个通道，默认0\r" +
                                  "CmdPos:位置值";
            // Unlike MC_GetAuxEncoderPositon, CmdPos is flagged false here because it is sent, not
            // read back.
            paraList = new List<parameterStruct>()
            {
                new parameterStruct("connect_no", "UInt16", _connectNo, false),
                new parameterStruct("channel", "UInt16", _channel, false),
                new parameterStruct("CmdPos", "Double", _cmdPos, false),
            };
        }

        public override FunctionBase Copy()
        {
            MC_SetAuxEncoderPositon copy = (MC_SetAuxEncoderPositon)MemberwiseClone();
            copy.paraList = new List<parameterStruct>(copy.paraList);
            return copy;
        }
        public override uint FunctionExecution()
        {
            _connectNo = Convert.ToUInt16(paraList[0].paraObject);
            _channel = Convert.ToUInt16(paraList[1].paraObject);
            _cmdPos = Convert.ToDouble(paraList[2].paraObject);
            return Global.Instance.MotionFuncHandle.mc_set_aux_encoder_positon(_connectNo, _channel, _cmdPos);
        }
    }
}
