/*
 * Declares plain value types with no logic: a result-code enumeration, a callback delegate type,
 * and several enumerations for run mode and state. Members without an explicit value take the
 * previous value plus one, so reordering or inserting members changes the numbers they carry.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Runtime.CompilerServices;
using System.Runtime.Versioning;
using System.Security;
using System.Security.Cryptography;
using System.Security.Permissions;
using System.Security.Policy;
using System.Security.Principal;
using System.Runtime;
using System.Timers;
using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;
using System.Xml.Serialization;
using System.Media;
using System.Resources;


namespace nMINEVIA
{
	/// <summary>
	/// SUCCESS is 0 and every failure code is nonzero, grouped by prefix into the 100xx, 101xx and
	/// 102xx ranges.
	/// </summary>
	public enum ERROR_CODE
	{
		SUCCESS = 0,
		ERR_CMD_UNKNOWN = 10001,
		ERR_CMD_PARAERR = 10002,
		ERR_CMD_TIMEOUT = 10003,
		ERR_CMD_CONTROLLER_BUSY = 10004,
		ERR_CMD_CONNECT_TOO_MANY = 10005,
		ERR_CMD_OS_ERR = 10006,
		ERR_CMD_CANNOT_OPEN_COM = 10007,
		ERR_CMD_CANNOT_CONNECTETH = 10008,
		ERR_CMD_HANDLE_ERR = 10009,
		ERR_CMD_SEND_ERR = 10010,
		ERR_CMD_GFILE_ERR = 10011,
		ERR_CMD_FIRMWARE_ERR = 10012,
		ERR_CMD_FILENAME_TOO_LONG = 10013,
		ERR_CMD_FIRMWAR_MISMATCH = 10014,
		ERR_CMD_CARD_NOT_SUPPORT = 10015,
		ERR_CMD_BUFFER_TOO_SMALL = 10016,
		ERR_CMD_NEED_PASSWORD = 10017,
		ERR_CMD_PASSWORD_ENTER_TOO_FAST = 10018,
		ERR_CMD_GET_LENGTH_ERR = 10019,
		ERR_CMD_COMPILE_OFFSET = 10020,
		ERR_CMD_CONTROLLERERR_OFFSET = 10021,
		ERR_CMD_NULL_POINTER = 10030,
		ERR_CMD_NULL_POINTER_MISMATCH = 10031,
		ERR_CMD_READ_CARD_ID_ERROR = 10032,
		/// <summary>
		/// With no explicit value this becomes 10033, one past ERR_CMD_READ_CARD_ID_ERROR; a member
		/// inserted above it would shift that number.
		/// </summary>
		ERR_CMD_Send_Beyond_Max_Bytes,
		ERR_INPUT_AXIS_OUT_LIMIT = 10101,
		ERR_INPUT_NULL_POINTER = 10102,
		ERR_INPUT_PARA_INVALID = 10103,
		ERR_INPUT_PARA_DIR_INVALID = 10104,
		ERR_INPUT_CONTROLLER_OUT_LIMIT = 10105,
		ERR_INPUT_FIND_CONNECTOR_ETH = 10106,
		ERR_INPUT_OUT_IO_LIMIT = 10107,
		ERR_INPUT_IN_IO_LIMIT = 10108,
		ERR_CONNECT_ID_RUNNING = 10109,
		ERR_SIMULINK_NOT_SUPPORT = 10110,
		ERR_CRD_DIM = 10111,
		ERR_PCI_DRIVER_OPEN_CARD = 10200,
		ERR_PCI_DRIVER_OPEN_SIGNAL = 10201,
		ERR_PCI_DRIVER_CREAT_SHARE_MEN = 10202,
		ERR_PCI_DRIVER_CLOSE_CARD = 10203,
		ERR_PCI_DRIVER_BEYOND_MAX_LENTH = 10204,
		ERR_PCI_DRIVER_BEYOND_MAX_CARD = 10205,
		ERR_PCI_DRIVER_ARM_HANDLE_TIMEOUT = 10206,
		ERR_PCI_DRIVER_SEND_TIMEOUT = 10207,
		/// <summary>
		/// Implicitly 10208, one after ERR_PCI_DRIVER_SEND_TIMEOUT.
		/// </summary>
		ERR_PCI_DRIVER_SEND_DATA_BEYOND_LEN
	}

	/// <summary>
	/// Callback type that takes a single native-sized handle value and returns nothing.
	/// </summary>
	public delegate void PIO6464_OPERATE_FUN(IntPtr userHandle);
}


namespace AlviVio.BottomForm
{
	/// <summary>
	/// The first eight modes are numbered 0 to 7 in declaration order.
	/// </summary>
	public enum CURRENT_RUNMODE
	{
		RUNMODE_FREE,
		RUNMODE_POS_RUN,
		RUNMODE_SPEED_RUN,
		RUNMODE_HOME,
		RUNMODE_HAND_PULSE_FOLLOW,
		RUNMODE_SINE_OSCILLATION_CURVE,
		RUNMODE_PT_MOVE,
		RUNMODE_PVT_MOVE,
		/// <summary>
		/// The explicit 129 restarts the numbering, so RUNMODE_ARC is 130 and RUNMODE_5AXIS is 135.
		/// </summary>
		RUNMODE_LINER = 129,
		RUNMODE_ARC,
		RUNMODE_ELLIPSE,
		RUNMODE_SPIRAL_LINE,
		RUNMODE_CONTINUOUS_INTERPOLATION,
		RUNMODE_FORWARD_INTERPOLATION,
		RUNMODE_5AXIS
	}

	/// <summary>
	/// STATE_RUNING is 0 and STATE_FREE is 1, so a zero-initialized field of this type reads as
	/// running.
	/// </summary>
	public enum CURRENT_STATE
	{
		STATE_RUNING,
		STATE_FREE
	}

	/// <summary>
	/// Numbered 0 to 6 in order, making AXISMACHINE_RUNNING the default value.
	/// </summary>
	public enum CURRENT_AXISMACHINE
	{
		AXISMACHINE_RUNNING,
		AXISMACHINE_WAIT,
		AXISMACHINE_402LIMIT,
		AXISMACHINE_PAUSE,
		AXISMACHINE_STOPING,
		AXISMACHINE_DISABLE,
		AXISMACHINE_UNKNOWN
	}

	/// <summary>
	/// Numbered 0 to 6 in order, with RETURN_RUNNING as 0 and therefore the default.
	/// </summary>
	public enum CURRENT_STATE_PMC1012
	{
		RETURN_RUNNING,
		RETURN_PLUSEOVER,
		RETURN_COMMANDEND,
		RETURN_EL,
		RETURN_ORG,
		RETURN_NSOFTLIMIT,
		RETURN_PSOFTLIMIT
	}
}
