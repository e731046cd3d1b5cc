/********************************************************************/
/* Implement JAVA TMExConstants.hpp in C#                           */
/********************************************************************/
using System;

namespace IBtnWrapperLib
{
    /// <summary>
    /// Constants used with the native driver functions
    /// </summary>
	public class TMEXConstants
    {
        // Feature options for FamSchSetUp function
        public const Int32 FEATURE_OVERDRIVE = 0;
        /// <summary>
        /// The feature options are plain indices from 0 to 4, not bit flags, so they cannot be
        /// OR-ed together: FEATURE_POWER | FEATURE_PROGRAM = 1 | 2 = 3, which is the same value as
        /// FEATURE_FLEX.
        /// </summary>
        public const Int32 FEATURE_POWER = 1;
        public const Int32 FEATURE_PROGRAM = 2;
        public const Int32 FEATURE_FLEX = 3;
        public const Int32 FEATURE_BREAK = 4;

        // Timing options for FamSchSetUp function
        public const Int16 TIME_NORMAL = 0;
        /// <summary>
        /// The timing values are declared Int16, not Int32 like the other constants, which matches
        /// the short parameters the native entry points take.
        /// </summary>
        public const Int16 TIME_OVERDRV = 1;
        public const Int16 TIME_RELAXED = 2;

        // TMEXTLib var
        public const Int32 SESSION_INFINITE = 0x00000001;
        /// <summary>
        /// The two session values are separate bits, 1 and 2, so OR-ing them gives 3 with both
        /// options kept.
        /// </summary>
        public const Int32 SESSION_RSRC_RELEASE = 0x00000002;

        // Handle
        public const Int32 INVALID_SESSIONHANDLE = 0;
        /// <summary>
        /// An INVALID_SESSIONHANDLE of 0 is the value TMExtendedStartSession returns on error, so
        /// compare its result with this before making any other call.
        /// </summary>
        public const Int32 INVALID_FILEHANDLE = -1;

        /// <summary>
        /// The 8 bytes are 1 family code byte, 6 serial number bytes and 1 CRC byte, the ROM layout
        /// that TMRom describes.
        /// </summary>
        public const Int32 SERIAL_NUM_SZ = 0x08;

        // File System function return codes
        public const Int32 XNO_DEVICE = -1;
        /// <summary>
        /// The file-system codes run from -1 to -27 and then jump to -200 and -201. A negative code
        /// only has meaning together with the layer that returned it, because -1 is also
        /// BPORT_NOT_INITIALIZED below.
        /// </summary>
        public const Int32 XWRONG_TYPE = -2;
        public const Int32 XFILE_READ_ERR = -3;
        public const Int32 XBUFFER_TOO_SMALL = -4;
        public const Int32 XHANDLE_NOT_AVAIL = -5;
        public const Int32 XFILE_NOT_FOUND = -6;
        public const Int32 XREPEAT_FILE = -7;
        public const Int32 XHANDLE_NOT_USED = -8;
        public const Int32 XFILE_WRITE_ONLY = -9;
        public const Int32 XOUT_OF_SPACE = -10;
        public const Int32 XFILE_WRITE_ERR = -11;
        public const Int32 XFILE_READ_ONLY = -12;
        public const Int32 XFUNC_NOT_SUP = -13;
        public const Int32 XBAD_FILENAME = -14;
        public const Int32 XCANT_DEL_READ_ONLY = -15;
        public const Int32 XHANDLE_NOT_EXIST = -16;
        public const Int32 XONE_WIRE_PORT_ERROR = -17;
        public const Int32 XINVALID_DIRECTORY = -18;
        public const Int32 XDIRECTORY_NOT_EMPTY = -19;
        public const Int32 XUNABLE_TO_CREATE_DIR = -20;
        public const Int32 XNO_PROGRAM_JOB = -21;
        public const Int32 XPROGRAM_WRITE_PROTECT = -22;
        public const Int32 XNON_PROGRAM_PARTS = -23;
        public const Int32 XADDFILE_TERMINATED = -24;
        public const Int32 XTIMEOUT = -25;
        public const Int32 XINVALID_ARGUMENT = -26;
        public const Int32 XBAD_ACK = -27;
        public const Int32 XINVALID_SESSION = -200;
        public const Int32 XNO_BASDRV_FOUND = -201;

        // Basic Layer Error constants
        public const Int32 BPORT_NOT_INITIALIZED = -1;
        public const Int32 BPORT_NOT_EXIST = -2;
        public const Int32 BNO_SUCH_FUNCTION = -3;
        public const Int32 TERROR_READ_WRITE = -4;
        public const Int32 TBUFFER_TOO_SMALL = -5;
        public const Int32 TDEVICE_TOO_SMALL = -6;
        public const Int32 TNO_DEVICE = -7;
        public const Int32 TBLOCK_TOO_BIG = -8;
        public const Int32 TWRONG_TYPE = -9;
        public const Int32 TPAGE_REDIRECTED = -10;
        public const Int32 TPROGRAM_NOT_POSSIBLE = -11;
        public const Int32 BCOM_FAILURE = -12;
        public const Int32 BCOM_EVENT = -13;

        //Driver Layer Error Results constants
        public const Int32 GENERAL_FAIL = -2;
        public const Int32 BAD_ARGUMENT = 50;
        public const Int32 NO_DRIVERS = 51;
        public const Int32 KEY_ABORT = 52;
        public const Int32 OUT_MEMORY = 53;

        // return values
        public const Int32 NORMAL_EXIT = 0;
        public const Int32 TRUE = 1;
        public const Int32 FALSE = 0;

        // TMEXDirection constants
        public const Int32 DIR_READ = 1;
        public const Int32 DIR_SET = 0;

        // TMEXRemoveDir constants
        public const Int32 DIR_REMOVE = 1;
        public const Int32 DIR_MAKE = 0;

        // TMEXLevel level values
        public const Int32 LEVEL_NORMAL = 0;
        public const Int32 LEVEL_STRONG_PULLUP = 1;
        public const Int32 LEVEL_BREAK = 2;
        public const Int32 LEVEL_PROGRAM = 3;

        // TMEXTouchReset primed values
        public const Int32 PRIMED_NONE = 0;
        public const Int32 PRIMED_BIT = 1;
        public const Int32 PRIMED_BYTE = 2;

        // TMEXLevel function values
        public const Int32 LEVEL_READ = 1;
        public const Int32 LEVEL_SET = 0;  
	}
}
