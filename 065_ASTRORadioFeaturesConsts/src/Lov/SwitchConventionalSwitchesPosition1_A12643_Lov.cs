using System;
using System.Collections.Generic;

namespace ASTRO.RadioFeatures.Consts
{
	[Serializable]
	public sealed class SwitchConventionalSwitchesPosition1_A12643_Lov
	{
		public static KeyValuePair<string, int?> ID_TXINHIBIT = new KeyValuePair<string, int?>("ID_TXINHIBIT", 27);
		public static KeyValuePair<string, int?> ID_BLANK = new KeyValuePair<string, int?>("ID_BLANK", 38);
		public static KeyValuePair<string, int?> ID_SOFTPOWEROFF = new KeyValuePair<string, int?>("ID_SOFTPOWEROFF", 45);
		public static KeyValuePair<string, int?> ID_PTTTXINHIBIT = new KeyValuePair<string, int?>("ID_PTTTXINHIBIT", 71);
		public static KeyValuePair<string, int?> ID_REQUIRED = new KeyValuePair<string, int?>("ID_REQUIRED", 104);
		public static KeyValuePair<string, int?> ID_IGNITIONONLYPOWERUP = new KeyValuePair<string, int?>("ID_IGNITIONONLYPOWERUP", 129);
	}
}
