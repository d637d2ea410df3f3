/*
 * Defines three UInt16 codes, numbered 0 to 2, for how an axis is stopped.
 */
using System;

namespace nMINEVIA
{
    public class class_Axis_Stop_Mode
    {        
        public const UInt16 Axis_Dec_Stop = 0;
        public const UInt16 Axis_Imd_Stop = 1;
        public const UInt16 Axis_Halt = 2;
    }
}
