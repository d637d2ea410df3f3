/*
 * Groups three sets of UInt16 codes for data latching: single or continuous mode, which signal's
 * position is latched, and which signal edge triggers the latch.
 */
using System;

namespace nMINEVIA
{
    public class class_Capture_Mode	// 数据锁存模式
    {
        public const UInt16 CAPTURE_SINGLE = 0;		// 单次锁存模式
        public const UInt16 CAPTURE_CONTINOUS = 1;	// 连续锁存模式
    }

    public class class_Capture_Object	// 数据锁存对象
    {
        public const UInt16 CAPTURE_HOME = 0;		//回零信号锁存位置
        public const UInt16 CAPTURE_EZ = 1;			//EZ信号锁存位置
        public const UInt16 CAPTURE_HS_IN = 2;		//通用高速输入口锁存位置 
        public const UInt16 CAPTURE_GEN_IN = 3;		//通用通用输入口锁存位置
    }
    public class class_Capture_Logic_Mode	//数据锁存边沿模式
    {
        public const UInt16 CAPTURE_FALLING_EDGE = 0;//下降沿触发
        public const UInt16 CAPTURE_RISING_EDGE = 1;	//上升沿触发
        /// <summary>
        /// Dual edge triggers a latch on both falling and rising transitions, so its code follows
        /// the two single-edge codes.
        /// </summary>
        public const UInt16 CAPTURE_DUAL_EDGE = 2;	//双沿触发
    }
}
