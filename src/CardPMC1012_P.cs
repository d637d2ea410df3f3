/*
 * Sets the module flags for this card type after the base constructor runs. Only general I/O is
 * enabled, and every motion-related module is reported as unavailable: handwheel, PVT, compare,
 * latch, AD/DA, PWM and I/O mapping.
 */
using System;

namespace AlviVio
{
    class CardPMC1012_P : CardBase
    {
        public CardPMC1012_P(UInt16 connectNo) : base(connectNo)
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
