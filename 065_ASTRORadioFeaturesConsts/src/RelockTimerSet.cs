/*
 * Holds the name and timer keys for one gunlock relock timer entry.
 */
using System;

namespace ASTRO.RadioFeatures.Consts
{
    [Serializable]
	sealed public class RelockTimerSet
    {
         public const string Name ="RadWideGunlockRelocktimerName_A36521";
         public const string RelockTimerSec="RadWideGunlockRelocktimerTimer_A36522";
    }
}
