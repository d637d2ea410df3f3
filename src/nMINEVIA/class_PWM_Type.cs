/*
 * Selects a PWM output voltage as a UInt16 code: 5 V is 0 and 24 V is 1.
 */
using System;

namespace nMINEVIA
{
    public class class_PWM_Type
    {
        public const UInt16 PWM_Type_5V = 0;
        public const UInt16 PWM_Type_24V = 1;
    }
}
