using System;

namespace SeldeTro
{
	/// <summary>
	/// Specifies the type of Message returned by a constraint check, and defines the image and string to associate.
	/// </summary>
	[Flags]
	public enum StatusMsgType
	{
		/// <summary>
		/// This violation should block save and save as
		/// </summary>
		Error = 0x00,


		/// <summary>
		/// This violation is a warning only, it should be reminded but does not block save and save as
		/// </summary>
		Warning = 0x01,


		/// <summary>
		/// This violation is informational by nature, it should be reminded but does not block save and save as
		/// </summary>
		Info = 0x02,

        // Names the features use beside the ones above
        ERROR = Error,
        INFO = Info,
        Information = Info,
        MBMError = Error,
        StatusMsgInfo = Info,
        e_INFO = Info,
        e_WARNING = Warning,
    }
}
