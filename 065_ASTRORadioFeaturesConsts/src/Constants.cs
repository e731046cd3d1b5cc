/*
 * Defines lists of named options for radio feature settings. Each option is a static pair of a
 * string key and a nullable integer. Nine ergonomic configuration classes and one announcement
 * class hold the same two entries: ID_NONE_1 at 0 and ID_TTS at 65535. The last class holds only
 * ID_ORANGEBUTTON at 148. The classes have no instance members, so their options are read through
 * the class name.
 */
using System;
using System.Collections.Generic;

namespace ASTRO.RadioFeatures.Consts
{
	/// <summary>
	/// Each key string repeats its field name, so a key found by name matches the field. Values are
	/// typed int? but every entry here sets a number.
	/// </summary>
	[Serializable]
	public sealed class RadErgoCfgVAWide_A41497_Lov
	{
		//NO_BUTTON_ASSIGNED
		public static KeyValuePair<string, int?> ID_NONE_1 = new KeyValuePair<string, int?>("ID_NONE_1", 0);
		//TALK_TO_SELECT
		public static KeyValuePair<string, int?> ID_TTS = new KeyValuePair<string, int?>("ID_TTS", 65535);
	}
}
namespace ASTRO.RadioFeatures.Consts
{
	/// <summary>
	/// Has the same entries and values as the A41497 list. Each class owns its own fields, so a
	/// change here leaves the other lists as they are.
	/// </summary>
	[Serializable]
	public sealed class RadErgoCfgVAWide_A41499_Lov
	{
		//NO_BUTTON_ASSIGNED
		public static KeyValuePair<string, int?> ID_NONE_1 = new KeyValuePair<string, int?>("ID_NONE_1", 0);
		//TALK_TO_SELECT
		public static KeyValuePair<string, int?> ID_TTS = new KeyValuePair<string, int?>("ID_TTS", 65535);
	}
}
namespace ASTRO.RadioFeatures.Consts
{
	[Serializable]
	public sealed class RadErgoCfgVAWide_A41500_Lov
	{
		//NO_BUTTON_ASSIGNED
		public static KeyValuePair<string, int?> ID_NONE_1 = new KeyValuePair<string, int?>("ID_NONE_1", 0);
		//TALK_TO_SELECT
		public static KeyValuePair<string, int?> ID_TTS = new KeyValuePair<string, int?>("ID_TTS", 65535);
	}
}
namespace ASTRO.RadioFeatures.Consts
{
	[Serializable]
	public sealed class RadErgoCfgVAWide_A41501_Lov
	{
		//NO_BUTTON_ASSIGNED
		public static KeyValuePair<string, int?> ID_NONE_1 = new KeyValuePair<string, int?>("ID_NONE_1", 0);
		//TALK_TO_SELECT
		public static KeyValuePair<string, int?> ID_TTS = new KeyValuePair<string, int?>("ID_TTS", 65535);
	}
}
namespace ASTRO.RadioFeatures.Consts
{
	/// <summary>
	/// Reading a field yields a copy of the KeyValuePair struct, since KeyValuePair is a value
	/// type.
	/// </summary>
	[Serializable]
	public sealed class RadErgoCfgVAWide_A41502_Lov
	{
		//NO_BUTTON_ASSIGNED
		public static KeyValuePair<string, int?> ID_NONE_1 = new KeyValuePair<string, int?>("ID_NONE_1", 0);
		//TALK_TO_SELECT
		public static KeyValuePair<string, int?> ID_TTS = new KeyValuePair<string, int?>("ID_TTS", 65535);
	}
}
namespace ASTRO.RadioFeatures.Consts
{
	[Serializable]
	public sealed class RadErgoCfgVAWide_A41503_Lov
	{
		//NO_BUTTON_ASSIGNED
		public static KeyValuePair<string, int?> ID_NONE_1 = new KeyValuePair<string, int?>("ID_NONE_1", 0);
		//TALK_TO_SELECT
		public static KeyValuePair<string, int?> ID_TTS = new KeyValuePair<string, int?>("ID_TTS", 65535);
	}
}
namespace ASTRO.RadioFeatures.Consts
{
	[Serializable]
	public sealed class RadErgoCfgVAWide_A41504_Lov
	{
		//NO_BUTTON_ASSIGNED
		public static KeyValuePair<string, int?> ID_NONE_1 = new KeyValuePair<string, int?>("ID_NONE_1", 0);
		//TALK_TO_SELECT
		public static KeyValuePair<string, int?> ID_TTS = new KeyValuePair<string, int?>("ID_TTS", 65535);
	}
}
namespace ASTRO.RadioFeatures.Consts
{
	[Serializable]
	public sealed class RadErgoCfgVAWide_A41505_Lov
	{
		//NO_BUTTON_ASSIGNED
		public static KeyValuePair<string, int?> ID_NONE_1 = new KeyValuePair<string, int?>("ID_NONE_1", 0);
		//TALK_TO_SELECT
		public static KeyValuePair<string, int?> ID_TTS = new KeyValuePair<string, int?>("ID_TTS", 65535);
	}
}
namespace ASTRO.RadioFeatures.Consts
{
	/// <summary>
	/// This is the last of the nine ergonomic lists, and it repeats the same 0 and 65535 pair.
	/// </summary>
	[Serializable]
	public sealed class RadErgoCfgVAWide_A41506_Lov
	{
		//NO_BUTTON_ASSIGNED
		public static KeyValuePair<string, int?> ID_NONE_1 = new KeyValuePair<string, int?>("ID_NONE_1", 0);
		//TALK_TO_SELECT
		public static KeyValuePair<string, int?> ID_TTS = new KeyValuePair<string, int?>("ID_TTS", 65535);
	}
}
namespace ASTRO.RadioFeatures.Consts
{
	/// <summary>
	/// Its name differs from the ergonomic lists, but it holds the same two keys and the values 0
	/// and 65535.
	/// </summary>
	[Serializable]
	public sealed class WrongBatteryOnAnnouncementID_43251_Lov
	{
		//NO_BUTTON_ASSIGNED
		public static KeyValuePair<string, int?> ID_NONE_1 = new KeyValuePair<string, int?>("ID_NONE_1", 0);
		//TALK_TO_SELECT
		public static KeyValuePair<string, int?> ID_TTS = new KeyValuePair<string, int?>("ID_TTS", 65535);
	}
}
namespace ASTRO.RadioFeatures.Consts
{
	/// <summary>
	/// This is the only list here with a single entry. It has no key at 0 or 65535, so code that
	/// expects ID_NONE_1 or ID_TTS will not find them in this class.
	/// </summary>
	[Serializable]
	public sealed class CHO9EmergencyButtonBCO_A36681_Lov
	{
		//EMERGENCY_CALL_BUTTON_BCO
		public static KeyValuePair<string, int?> ID_ORANGEBUTTON = new KeyValuePair<string, int?>("ID_ORANGEBUTTON", 148);
	}
}
