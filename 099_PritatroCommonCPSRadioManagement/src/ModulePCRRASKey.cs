/*
 * Declares ModulePCRRASKey, a class with no members, fields or methods.
 */
using System.ComponentModel.Composition;

namespace Pritatro.CommonCPS.RadioManagement.PCRRASKey
{
    public class ModulePCRRASKey
    {
    }
}
