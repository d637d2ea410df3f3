/*
 * Sets the module flags for this card type after the base constructor runs. It enables general
 * I/O, handwheel, soft 1D/2D compare, high-speed 1D compare, high-speed latch and I/O mapping;
 * PWM, PVT, high-speed 2D compare, home latch and AD/DA stay off.
 */
using System;

namespace AlviVio
{
    class CardPMC2004_P : CardBase
    {
        public CardPMC2004_P(UInt16 connectNo) : base(connectNo)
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
            Module_PWM = false;
            Module_IOMapAndReuse = true;
        }
    }
}
