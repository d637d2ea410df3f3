/*
 * Declares which modules one card type exposes, after the base constructor has read its counts and
 * versions. It enables general I/O, handwheel, soft 1D/2D compare, high-speed 1D compare,
 * high-speed latch, PWM and I/O mapping, and disables the rest.
 */
using System;

namespace AlviVio
{
    public class CardNorvafen : CardBase
    {
        public CardNorvafen(UInt16 connectNo) : base(connectNo)
        {
            Module_GeneralIO = true;
            Module_Handwheel = true;
            Module_PVT = false;
            Module_Soft1DCompare = true;
            Module_Soft2DCompare = true;
            Module_HighSpeed1DCompare = true;
            Module_HighSpeed2DCompare = false;
            Module_HomeLatch = false;
            Module_HighSpeedLatch = true;
            Module_DA = false;
            Module_AD = false;
            Module_PWM = true;
            Module_IOMapAndReuse = true;
        }
    }
}
