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
        DependsOnLargeSet = 32,

        // The exceptions under the names the rule plug-ins give them.
        ConstraintExpress = DependsOnLargeSet,
        GlobalDependency = DependsOnLargeSet,
        Scalar = DependsOnLargeSet,
        ASTRO = DependsOnLargeSet,
        ModelBuilder = DependsOnLargeSet,
        ODSE = DependsOnLargeSet,
        TrkSysAstro25Options = DependsOnLargeSet,
        MANUALSET = BypassSetCheck,
        Exception = BypassSetCheck,
        Function = BypassSetCheck,
        SELFNODE = PassiveValueSetterDependsOthers,
        CX_INTRA = PassiveValueSetterDependsOthers,
        CPS = PassiveValueSetterDependsOthers,
        Both = AllowedRestrictedCrossSetPassiveValSetter | PassiveValueSetterDependsOthers
    }
}
