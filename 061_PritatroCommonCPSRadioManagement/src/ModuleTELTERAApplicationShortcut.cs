/*
 * A type with no members in its declared namespace.
 */
using System.ComponentModel.Composition;

namespace Pritatro.CommonCPS.RadioManagement.TELTERAApplicationShortcut
{
    public class ModuleTELTERAApplicationShortcut
    {
    }
}
