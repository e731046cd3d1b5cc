using BL.Compile.Interface;
using BL.Core.Interface;
using BL.RFHooksInterfaces;
using BL.Utility.CoreHookInterfaces;
using BL.Utility.XbdLibrary;

namespace ASTRO.RadioFeatures.CompileLogic.Locators
{
    /// <summary>
    /// Predicate over a single list entry, returning true when the entry passes the check.
    /// </summary>
    delegate bool PolySetChecker_CPListEntry(ICPListEntry cpLstEntry);
    delegate bool PolySetChecker_CPRecord(ICPRecord cpRec);
}
