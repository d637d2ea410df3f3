/*
 * Numbers two kinds of axis output signal as UInt16 indexes, starting at zero.
 */
using System;

namespace nMINEVIA
{
    public class class_AXIS_OUT_TYPE_INDEX
    {        
        public const UInt16 SERVON_INDEX = 0;
        public const UInt16 ERC_INDEX = 1;
    }
}
