/*
 * Lists UInt16 codes for how the controller connects to the computer. Numbering starts at 1, not
 * 0, and the list has gaps.
 */
using System;

namespace nMINEVIA
{
    public class class_Controller_Connect_Type
    {
        public const  UInt16  CONNECTION_ETH = 1;				// 控制器与计算机使用网络连接
        public const  UInt16  CONNECTION_PCI = 2;				// 控制器与计算机使用PCI连接
        public const UInt16 CONNECTION_MC_SIMULINK = 10;
    }
}
