/*
 * Internal predicate signatures testing a CP list entry or record.
 */
using BL.Compile.Interface;
using BL.Core.Interface;

namespace ASTRO.RadioFeatures.CompileLogic.Locators
{
    delegate bool PolySetChecker_CPListEntry(ICPListEntry cpLstEntry);
    delegate bool PolySetChecker_CPRecord(ICPRecord cpRec);
}
