using System;
using System.Collections.Generic;

namespace ASTRO.RadioFeatures.Consts
{
	[Serializable]
	public sealed class TrkSysTypeIIChannelSetupChannelBandwidthkHz_A7654_Lov
	{
	}
}
