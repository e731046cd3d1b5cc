/*
 * Declares an empty public class that holds no state and runs no code.
 */
using System.Windows;
using System.Windows.Controls;

using Microsoft.Practices.Prism.Modularity;
using Pritatro.CommonCPS.RadioManagement.Infrastructure;
using Pritatro.CommonCPS.RadioManagement.LocalService;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using Pritatro.CommonCPS.ResourceRepository;

namespace Pritatro.CommonCPS.RadioManagement.TELTERASimpleTouchEditor
{
    /// <summary>
    /// Only the implicit public parameterless constructor exists, so creating an instance does
    /// nothing.
    /// </summary>
    public class ModuleTELTERASimpleTouchEditor
    {
    }
}
