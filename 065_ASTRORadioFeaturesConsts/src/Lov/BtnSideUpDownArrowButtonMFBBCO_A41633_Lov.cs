using System;
using System.Collections.Generic;

namespace ASTRO.RadioFeatures.Consts
{
	[Serializable]
	public sealed class BtnSideUpDownArrowButtonMFBBCO_A41633_Lov
	{
		public static KeyValuePair<string, int?> ID_PORTABLESIDEUPARROWBUTTON = new KeyValuePair<string, int?>("ID_PORTABLESIDEUPARROWBUTTON", 99);
		public static KeyValuePair<string, int?> ID_PORTABLESIDEDOWNARROWBUTTON = new KeyValuePair<string, int?>("ID_PORTABLESIDEDOWNARROWBUTTON", 100);
	}
}
