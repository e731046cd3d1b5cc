using System;
using System.Collections.Generic;

namespace ASTRO.RadioFeatures.Consts
{
	[Serializable]
	public sealed class RadErgoCfgSignalIndependentProductIndependentNonProgrammableButtonBCO_A19777_Lov
	{
		public static KeyValuePair<string, int?> ID_CONTINUOUSROTARY = new KeyValuePair<string, int?>("ID_CONTINUOUSROTARY", 11);
		public static KeyValuePair<string, int?> ID_SMARTKEYFOBSLOCKUNLOCKSWITCH = new KeyValuePair<string, int?>("ID_SMARTKEYFOBSLOCKUNLOCKSWITCH", 46);
		public static KeyValuePair<string, int?> ID_COMBINEDVOLUMEANDCHANNELCHANGE = new KeyValuePair<string, int?>("ID_COMBINEDVOLUMEANDCHANNELCHANGE", 91);
		public static KeyValuePair<string, int?> ID_PORTABLESIDEUPARROWBUTTON = new KeyValuePair<string, int?>("ID_PORTABLESIDEUPARROWBUTTON", 99);
		public static KeyValuePair<string, int?> ID_PORTABLESIDEDOWNARROWBUTTON = new KeyValuePair<string, int?>("ID_PORTABLESIDEDOWNARROWBUTTON", 100);
		public static KeyValuePair<string, int?> ID_UPARROW = new KeyValuePair<string, int?>("ID_UPARROW", 135);
		public static KeyValuePair<string, int?> ID_DOWNARROW = new KeyValuePair<string, int?>("ID_DOWNARROW", 136);
	}
}
