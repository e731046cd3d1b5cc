using System;

namespace BL.Core.Interface
{
    /// <summary>
    /// Exceptions a constraint method is granted from the rules the constraint checking enforces.
    /// </summary>
    [Flags]
    public enum ConsExceptionType
    {
        None = 0,
        AllowedRestrictedCrossSetPassiveValSetter = 1,
        BypassSetCheck = 2,
        CPEMessage = 4,
        VirtualWithPassiveSetter = 8,
        PassiveValueSetterDependsOthers = 16,
        DependsOnLargeSet = 32
    }
}
