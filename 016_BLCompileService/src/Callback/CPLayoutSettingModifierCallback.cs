/*
 * Binds the identified-callback lookup to GetCPLayoutModifier delegates registered through
 * CPLayoutSettingModifierAttribute, adding no behavior.
 */
using BL.Compile.Interface;
using BL.Core.Interface;

namespace BL.Compile.Service.Callback
{
    internal class CPLayoutSettingModifierCallback :IdentifiedCallback<GetCPLayoutModifier, CPLayoutSettingModifierAttribute>
    {
        
    }
}
