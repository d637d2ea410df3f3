/*
 * Sets the module flags for an I/O-only card type once the base constructor has filled its counts.
 * General I/O is the only module enabled, so handwheel, PVT, compare, latch, AD/DA, PWM and I/O
 * mapping are all reported as absent.
 */
using System;

namespace AlviVio
{
    public class CardPIO6464_P : CardBase
    {
        public CardPIO6464_P(UInt16 connectNo) : base(connectNo)
        {
            Module_GeneralIO = true;
            Module_Handwheel = false;
            Module_PVT = false;
            Module_Soft1DCompare = false;
            Module_Soft2DCompare = false;
            Module_HighSpeed1DCompare = false;
            Module_HighSpeed2DCompare = false;
            Module_HomeLatch = false;
            Module_HighSpeedLatch = false;
            Module_DA = false;
            Module_AD = false;
            Module_PWM = false;
            Module_IOMapAndReuse = false;
        }
    }
}
