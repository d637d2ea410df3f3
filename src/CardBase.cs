/*
 * Holds what one motion controller card offers: the counts of axes, I/O, PWM, AD/DA and
 * compare/capture units, version data, and a set of feature-module flags. When
 * MainWindows.isConnect is true, the constructor queries the library through
 * Global.Instance.MotionFuncHandle, using the connection number. Otherwise it fills fixed demo
 * values. Each query's results are copied only if that call returns 0, so a failed query leaves
 * its fields at zero or null. The module flags stay false until a subclass constructor sets them
 * through the protected setters, which runs after this base constructor has finished.
 */
using System;

namespace AlviVio
{
    public abstract class CardBase
    {
        /// <summary>
        /// Connection number passed to every library query and kept for callers through ConnectNo.
        /// </summary>
        UInt16 m_connect_no;
        UInt16 m_axis_num;
        /// <summary>
        /// Not read from the library; it is derived from the product ID string in the constructor.
        /// </summary>
        UInt16 m_encoder_axis_num;
        UInt16 m_interpolation_coordinate_num;
        UInt16 m_general_input_num;
        UInt16 m_general_output_num;
        UInt16 m_total_pwm_num;

        UInt16 m_total_ad_num;
        UInt16 m_total_da_num;

        /// <summary>
        /// Filled from the high-speed and soft compare device counts of mc_get_cap_com_num, not
        /// from its capture channel count.
        /// </summary>
        UInt16 m_total_hs_cap_num;
        UInt16 m_total_soft_cap_num;

        String m_product_id;
        String m_soft_version;
        UInt32 m_firmware_version;
        UInt32 m_dll_version;

        /// <summary>
        /// Feature flags default to false; only derived card classes assign them.
        /// </summary>
        bool module_input_output;
        bool module_handwheel;
        bool module_pvt;
        bool module_soft_1d_compare;
        bool module_highspeed_1d_compare;
        bool module_soft_2d_compare;
        bool module_highspeed_2d_compare;
        bool module_home_latch;
        bool module_high_speed_latch;
        bool module_da;
        bool module_ad;
        bool module_pwm;
        bool module_io_map_and_reuse;

        public CardBase(UInt16 connectNo)
        {
            m_connect_no = connectNo;
            // With no connection no library call is made, and the demo values below are used
            // instead.
            if (MainWindows.isConnect)
            {
                UInt16 nMaxAxisNum = 0, nInterpolationCoordinateNum = 0,
                nInputNum = 0, nOutputNum = 0, nTotalPWMNum = 0;
                // A result of 0 means success; any other result skips the copy and leaves these
                // five counts at 0.
                if (Global.Instance.MotionFuncHandle.mc_get_total_axes_and_IO_num(m_connect_no, ref nMaxAxisNum, ref nInterpolationCoordinateNum
                    , ref nInputNum, ref nOutputNum, ref nTotalPWMNum) == 0)
                {
                    m_axis_num = nMaxAxisNum;
                    m_interpolation_coordinate_num = nInterpolationCoordinateNum;
                    m_general_input_num = nInputNum;
                    m_general_output_num = nOutputNum;
                    m_total_pwm_num = nTotalPWMNum;
                }

                UInt16 nTotalADNum = 0, nTotalDANum = 0;
                if (Global.Instance.MotionFuncHandle.mc_get_total_ad_and_da_num(m_connect_no, ref nTotalADNum, ref nTotalDANum) == 0)
                {
                    m_total_ad_num = nTotalADNum;
                    m_total_da_num = nTotalDANum;
                }

                // Six values are requested but only the two device totals are kept; the per-port
                // and capture-channel outputs are discarded.
                UInt16 nTotalHSCmpDev = 0, nP1HSCmpAxis = 0, nTotalSoftCmpDev = 0, nP1SoftCmpAxis = 0,
                    nTotalHSCapCh = 0, nP1HSCapSrc = 0;
                if (Global.Instance.MotionFuncHandle.mc_get_cap_com_num(m_connect_no, ref nTotalHSCmpDev
                    , ref nP1HSCmpAxis, ref nTotalSoftCmpDev, ref nP1SoftCmpAxis, ref nTotalHSCapCh, ref nP1HSCapSrc) == 0)
                {
                    m_total_hs_cap_num = nTotalHSCmpDev;
                    m_total_soft_cap_num = nTotalSoftCmpDev;
                }

                // Fixed 128-byte buffers, passed by ref, for the NUL-terminated product ID and
                // software version text.
                Byte[] product_id = new Byte[128];
                Byte[] soft_version = new Byte[128];
                UInt32 firmware_version = 0, dll_version = 0;
                if (Global.Instance.MotionFuncHandle.mc_get_controller_version(m_connect_no, ref product_id, ref soft_version, ref firmware_version, ref dll_version) == 0)
                {
                    String sProduct_id = "", sSoft_version = "";
                    // Each byte is cast straight to a char, so only single-byte text is carried
                    // over; copying stops at the first NUL, or after all 128 bytes if none is
                    // found, e.g. bytes 'A','B',0,'C' give "AB".
                    foreach (Byte c in product_id)
                    {
                        char c1 = (char)c;
                        if (c1 == '\0') break;
                        sProduct_id += c1.ToString();
                    }
                    foreach (Byte c in soft_version)
                    {
                        char c1 = (char)c;
                        if (c1 == '\0') break;
                        sSoft_version += c1.ToString();
                    }

                    m_product_id = sProduct_id;
                    // Maps the exact product ID to an encoder axis count, e.g. an ID in the 4-axis
                    // case gives 4; any ID not listed, including an empty one, gives 0.
                    switch (sProduct_id)
                    {
                        case "PMC2012-P":
                        case "PMC200C":
                            m_encoder_axis_num = 8;
                            break;

                        case "PMC2008-P":
                        case "PMC2008":
                            m_encoder_axis_num = 8;
                            break;

                        case "PMC2004-P":
                        case "PMC2004":
                            m_encoder_axis_num = 4;
                            break;

                        case "PIO6464-P":
                            m_encoder_axis_num = 0;
                            break;

                        case "PMC1012-P":
                        case "PMC1008-P":
                            m_encoder_axis_num = 0;
                            break;

                        default:
                            m_encoder_axis_num = 0;
                            break;
                    }

                    // These are set only on a successful version query; on failure ProductID and
                    // SoftVersion stay null and both version numbers stay 0.
                    m_soft_version = sSoft_version;
                    m_firmware_version = firmware_version;
                    m_dll_version = dll_version;
                }
            }
            else
            {
                // Demo values for running without a card, so the rest of the program sees a
                // plausible 12-axis layout.
                m_axis_num = 12;
                m_encoder_axis_num = 8;
                m_interpolation_coordinate_num = 4;
                m_general_input_num = 16;
                m_general_output_num = 24;
                m_total_pwm_num = 2;
                m_total_ad_num = 0;
                m_total_da_num = 0;
                m_total_hs_cap_num = 2;
                m_total_soft_cap_num = 4;
                m_product_id = "NULL";
                m_soft_version = "NorvaFen_demoVer";
                m_firmware_version = 1;
                m_dll_version = 1;
            }
        }

        /// <summary>
        /// Read-only views; the counts and versions can change only inside the constructor.
        /// </summary>
        public UInt16 ConnectNo { get { return m_connect_no; } }
        public UInt16 AxisNum { get { return m_axis_num; } }
        public UInt16 EncoderAxisNum { get { return m_encoder_axis_num; } }
        public UInt16 CoordinateNum { get { return m_interpolation_coordinate_num; } }
        public UInt16 GeneralInputNum { get { return m_general_input_num; } }
        public UInt16 GeneralOutputNum { get { return m_general_output_num; } }
        public UInt16 TotalPWMNum { get { return m_total_pwm_num; } }
        public UInt16 TotalADNum { get { return m_total_ad_num; } }
        public UInt16 TotalDANum { get { return m_total_da_num; } }
        public UInt16 TotalHsCapNum { get { return m_total_hs_cap_num; } }
        public UInt16 TotalSoftCapNum { get { return m_total_soft_cap_num; } }
        public String ProductID { get { return m_product_id; } }
        public String SoftVersion { get { return m_soft_version; } }
        public UInt32 FirmwareVersion { get { return m_firmware_version; } }
        public UInt32 DllVersion { get { return m_dll_version; } }
        /// <summary>
        /// Protected setters let only derived card types declare which modules their hardware
        /// supports.
        /// </summary>
        public bool Module_GeneralIO { get { return module_input_output; } protected set { module_input_output = value; } }
        public bool Module_Handwheel { get { return module_handwheel; } protected set { module_handwheel = value; } }
        public bool Module_PVT { get { return module_pvt; } protected set { module_pvt = value; } }
        public bool Module_Soft1DCompare { get { return module_soft_1d_compare; } protected set { module_soft_1d_compare = value; } }
        public bool Module_HighSpeed1DCompare { get { return module_highspeed_1d_compare; } protected set { module_highspeed_1d_compare = value; } }
        public bool Module_Soft2DCompare { get { return module_soft_2d_compare; } protected set { module_soft_2d_compare = value; } }
        public bool Module_HighSpeed2DCompare { get { return module_highspeed_2d_compare; } protected set { module_highspeed_2d_compare = value; } }
        public bool Module_HomeLatch { get { return module_home_latch; } protected set { module_home_latch = value; } }
        public bool Module_HighSpeedLatch { get { return module_high_speed_latch; } protected set { module_high_speed_latch = value; } }
        public bool Module_DA { get { return module_da; } protected set { module_da = value; } }
        public bool Module_AD { get { return module_ad; } protected set { module_ad = value; } }
        public bool Module_PWM { get { return module_pwm; } protected set { module_pwm = value; } }
        public bool Module_IOMapAndReuse { get { return module_io_map_and_reuse; } protected set { module_io_map_and_reuse = value; } }
    }
}
