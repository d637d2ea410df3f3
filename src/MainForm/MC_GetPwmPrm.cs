/*
 * Queries the PWM settings of one channel. FunctionExecution takes the connection, channel type
 * and channel from the first three parameter entries, and the motion handle writes the enable
 * state, initial level, frequency and duty into the matching fields by reference. Only entries 3
 * to 6 are built with the extra true argument. The controller's return code is handed back
 * unchanged.
 */
using System;
using System.Collections.Generic;
namespace AlviVio.MainForm
{
    public class MC_GetPwmPrm :FunctionBase
    {
        public ushort _connectNo;
        public ushort _pwmChanType;
        public ushort _pwmChan;
        public ushort _enable;
        public ushort _initPin;
        public double _frequency;
        public double _duty;
 
        public MC_GetPwmPrm()
        {
            this.functionName = "MC_GetPwmPrm";
            this.parametersNum = 7;
            this.functionDescription = "获取PWM参数配置\r"
                                         + "connect_no:控制器的连接号\r"
                                         + "pwm_chan_type:默认值 = 1\r"
                                         + "pwm_chan:PWM通道，取值[0,3]对应输入口12~15\r"
                                         + "enable:返回是否启用\r"
                                         + "init_pin:初始电平：0-低电平，1-高电平\r"
                                         + "frequency:返回输出频率(Hz)\r"
                                         + "duty:返回占空比,取值范围[0,1],duty = (高电平时刻/脉冲总时刻)";

            // List positions must match the indexes used in FunctionExecution, and each entry is
            // seeded from a field that is still zero at construction.
            this.paraList = new List<parameterStruct>()
            {
                new parameterStruct("connect_no", "UInt16", _connectNo),
                new parameterStruct("pwm_chan_type", "UInt16", _pwmChanType),
                new parameterStruct("pwm_chan", "UInt16", _pwmChan),
                new parameterStruct("enable", "UInt16", _enable, true),
                new parameterStruct("init_pin", "UInt16", _initPin, true),
                new parameterStruct("frequency", "Double", _frequency, true),
                new parameterStruct("duty", "Double", _duty, true)
            };
        }

        public override FunctionBase Copy()
        {
            MC_GetPwmPrm tempFun = (MC_GetPwmPrm)this.MemberwiseClone();
            // MemberwiseClone alone would leave both instances sharing one list, so the copy gets
            // a new list; the entries themselves are carried over as they are.
            tempFun.paraList = new List<parameterStruct>(tempFun.paraList);
            return tempFun;
        }

        public override uint FunctionExecution()
        {
            this._connectNo = Convert.ToUInt16(this.paraList[0].paraObject);
            this._pwmChanType = Convert.ToUInt16(this.paraList[1].paraObject);
            // Only the three inputs are converted here. A pwm_chan entry of "2" becomes 2, while
            // -1 or a non-numeric string throws before the handle is called.
            this._pwmChan = Convert.ToUInt16(this.paraList[2].paraObject);

            return Global.Instance.MotionFuncHandle.mc_get_pwm_prm(this._connectNo, this._pwmChanType, this._pwmChan, ref this._enable, ref this._initPin, ref this._frequency, ref this._duty);
        }
    }
}
