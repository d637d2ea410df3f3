using System;

namespace nMINEVIA
{
    public class class_485_Slave_Phase
    {
        /// <summary>
        /// Codes run 0–4; a higher code is not a better state, since fault 4 follows working 3.
        /// </summary>
        public const UInt16 Line_Box_Running_No_Connect = 0;   //运动控制器IO Line Box 未运行
        public const UInt16 Line_Box_Running_PowerOn = 1;      //运动控制器IO Line Box 运行状态——上电态
        public const UInt16 Line_Box_Running_Init = 2;      //运动控制器IO Line Box 运行状态——工作同步态
        public const UInt16 Line_Box_Running_OK = 3;      //运动控制器IO Line Box 运行状态——工作态
        public const UInt16 Line_Box_Running_Error = 4;      //运动控制器IO Line Box 运行状态——故障态
    }
}
