/*
 * Holds UInt16 indexes for kinds of axis input signals. The indexes 0 through 7 form an unbroken
 * run.
 */
using System;

namespace nMINEVIA
{
    public class class_AXIS_IN_TYPE_INDEX
    {
        public const UInt16 NEL_INDEX = 0;
        public const UInt16 PEL_INDEX = 1;
        public const UInt16 ORG_INDEX = 2;
        public const UInt16 INP_INDEX = 3;
        public const UInt16 EMG_INDEX = 4;
        public const UInt16 ALM_INDEX = 5;
        public const UInt16 RDY_INDEX = 6;
        public const UInt16 SD_INDEX = 7;
        /// <summary>
        /// Nothing in this class uses 8, so 9 sits apart from the 0–7 index run.
        /// </summary>
        public const UInt16 NORMAL_IO_TYPE = 9;            
    }
}
