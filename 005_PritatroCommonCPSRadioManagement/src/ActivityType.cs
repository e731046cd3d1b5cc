/*
 * Enumerates five activity kinds, numbered 0 to 4 in the order declared.
 */
using System;
using System.Windows.Controls;

namespace Pritatro.CommonCPS.RadioManagement.ActivityBuilderLib
{
    #region Activity Enum type

    public enum ActivityType
    {
        AT_Aware = 0,
        AT_Homebase,
        AT_Emergency,
        AT_Onsence,
        AT_Dispatched
    };

    #endregion
}
