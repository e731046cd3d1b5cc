/*
 * Extends the template contract with cloning of constraint fields, radio systems and data profiles
 * from an APX template; both list-returning clones default isApply to true.
 */
using System.Collections.Generic;
using Pritatro.CommonCPS.Server.EntityModel;

namespace Pritatro.CommonCPS.RadioManagement.SharedServices
{
    public interface IASTROTemplateService : ITemplateService
    {
        void CloneConstraintFields(APXRadio targetRadio, APXTemplate source);
        
        List<APXRadioSystem> CloneRadioSystem(APXTemplate source, APXCodeplug target, bool isApply = true);
        
        List<APXDataProfile> CloneDataProfile(APXTemplate source, APXCodeplug target, bool isApply = true);
    }
}
