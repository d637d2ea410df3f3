using System;
using nMINEVIA;

namespace AlviVio
{
    /// <summary>
    /// Card families told apart by the axis page. PMC2004 is 4: the axis page also tests
    /// cardType == 4 for it.
    /// </summary>
    public enum eCardType : ushort
    {
        PMC2008 = 1,
        PIO6464 = 2,
        PMC1008 = 3,
        PMC2004 = 4,
    }

    /// <summary>
    /// Card codes compared with the axis page's cardType. The card with the EMG input is the
    /// PMC2004 family.
    /// </summary>
    public static class EnumCard
    {
        public const UInt16 RT2008I = (UInt16)eCardType.PMC2004;
    }

    /// <summary>
    /// Driver constants used by the PMC1012-P axis page. The inputs are the axis input indices of
    /// class_AXIS_IN_TYPE_INDEX.
    /// </summary>
    public static class PMC_1012_DLL
    {
        public enum CONSTANT : uint
        {
            PMC_1012_NoError = 0,
        }

        public enum PMC_1012_Axis_InIO_Info : ushort
        {
            EL = class_AXIS_IN_TYPE_INDEX.NEL_INDEX,
            ALM = class_AXIS_IN_TYPE_INDEX.ALM_INDEX,
            SD = class_AXIS_IN_TYPE_INDEX.SD_INDEX,
        }
    }
}
