using System;
using System.Collections.Generic;

namespace ASTRO.RadioFeatures.Consts
{
	[Serializable]
	public sealed class RadErgoCfgSignalIndependentProductIndependentNonProgrammableButtonFeature_A19778_Lov
	{
		public static KeyValuePair<string, int?> ID_CP_NULL = new KeyValuePair<string, int?>("ID_CP_NULL", 38);
		public static KeyValuePair<string, int?> ID_VOLUMEUP = new KeyValuePair<string, int?>("ID_VOLUMEUP", 87);
		public static KeyValuePair<string, int?> ID_MULTIFUNCTIONBUTTONASSIGNMENTINDICATOR = new KeyValuePair<string, int?>("ID_MULTIFUNCTIONBUTTONASSIGNMENTINDICATOR", 230);
		public static KeyValuePair<string, int?> ID_LOCKSMARTKEYFOB = new KeyValuePair<string, int?>("ID_LOCKSMARTKEYFOB", 231);
	}
}
