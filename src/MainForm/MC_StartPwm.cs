/*
 * Starts PWM output on a controller channel. FunctionExecution converts all seven parameter
 * entries, by position, into the fields and passes them by value to the motion handle, returning
 * its code. Every entry is an input, so none is built with the extra true argument. Copy gives
 * each instance a list of its own, so it can hold its own parameter values.
 */
using System;
using System.Collections.Generic;

namespace AlviVio.MainForm
{
    public class MC_StartPwm : FunctionBase
    {
        public ushort _connectNo;
        public ushort _pwmChanType;
        public ushort _pwmChan;
        public ushort _enable;
        public ushort _initPin;
        public double _frequency;
        public double _duty;
       
        public MC_StartPwm()
        {
            this.functionName = "MC_StartPwm";
            this.parametersNum = 7;
            this.functionDescription = "启动PWM输出\r"
                                         + "connect_no:控制器的连接号\r"
                                         + "pwm_chan_type:默认值 = 1\r"
                                         + "pwm_chan:PWM通道，取值[0,3]对应输入口12~15\r"
                                         + "enable:是否启用\r"
                                         + "init_pin:初始电平：0-低电平，1-高电平\r"
                                         + "frequency:输出频率(Hz)\r"
                                         + "duty:占空比,取值范围[0,1],duty = (高电平时刻/脉冲总时刻)";

            // These positions are the indexes FunctionExecution reads, so reordering the entries
            // would send values to the wrong arguments.
            this.paraList = new List<parameterStruct>()
            {
                new parameterStruct("connect_no", "UInt16", _connectNo),
                new parameterStruct("pwm_chan_type", "UInt16", _pwmChanType),
                new parameterStruct("pwm_chan", "UInt16", _pwmChan),
                new parameterStruct("enable", "UInt16", _enable),
                new parameterStruct("init_pin", "UInt16", _initPin),
                new parameterStruct("frequency", "Double", _frequency),
                new parameterStruct("duty", "Double", _duty)
            };
        }

        public override FunctionBase Copy()
        {
            MC_StartPwm tempFun = (MC_StartPwm)this.MemberwiseClone();
            tempFun.paraList = new List<parameterStruct>(tempFun.paraList);
            return tempFun;
        }

        public override uint FunctionExecution()
        {
            // Conversions run in order and stop at the first exception. Earlier fields stay
            // updated, later ones keep their old values, and the handle is not called.
            this._connectNo = Convert.ToUInt16(this.paraList[0].paraObject);
            this._pwmChanType = Convert.ToUInt16(this.paraList[1].paraObject);
            this._pwmChan = Convert.ToUInt16(this.paraList[2].paraObject);
            this._enable = Convert.ToUInt16(this.paraList[3].paraObject);
            this._initPin = Convert.ToUInt16(this.paraList[4].paraObject);
            this._frequency = Convert.ToDouble(this.paraList[5].paraObject);
            this._duty = Convert.ToDouble(this.paraList[6].paraObject);

            return Global.Instance.MotionFuncHandle.mc_start_pwm(this._connectNo, this._pwmChanType, this._pwmChan, this._enable, this._initPin, this._frequency, this._duty);
        }
    }
}
