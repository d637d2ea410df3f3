/*
 * Wraps the controller call that reads the auxiliary encoder position as a named function with an
 * editable parameter list. FunctionExecution converts the two input entries and calls the shared
 * motion handle. It returns the handle's status code unchanged and leaves the position read back
 * in _cmdPos.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;

namespace AlviVio.MainForm
{
    public class MC_GetAuxEncoderPositon : FunctionBase
    {
        public ushort _connectNo;
        public ushort _channel;
        public double _cmdPos;
        public MC_GetAuxEncoderPositon()
        {
            functionName = "MC_GetAuxEncoderPositon";
            parametersNum = 3;
            functionDescription = "获取辅助编码器值\r" +
                                  "connect_no:控制器的连接号\r" +
                                  "channel:辅助编码器通道，只有一个通道，默认0\r" +
                                  "CmdPos:返回位置值";
            // Only CmdPos is flagged true, matching the one value the call returns by ref.
            // parametersNum must stay equal to the entry count.
            paraList = new List<parameterStruct>()
            {
                new parameterStruct("connect_no", "UInt16", _connectNo, false),
                new parameterStruct("channel", "UInt16", _channel, false),
                new parameterStruct("CmdPos", "Double", _cmdPos, true),
            };
        }

        public override FunctionBase Copy()
        {
            // MemberwiseClone is shallow, so the list is rebuilt; adding or replacing entries in
            // the copy then leaves the original's list untouched.
            MC_GetAuxEncoderPositon copy = (MC_GetAuxEncoderPositon)MemberwiseClone();
            copy.paraList = new List<parameterStruct>(copy.paraList);
            return copy;
        }

        public override uint FunctionExecution()
        {
            _connectNo = Convert.ToUInt16(paraList[0].paraObject);
            _channel = Convert.ToUInt16(paraList[1].paraObject);
            return Global.Instance.MotionFuncHandle.mc_get_aux_encoder_positon(_connectNo, _channel,
                                                                           ref _cmdPos, true);
        }
    }
}
