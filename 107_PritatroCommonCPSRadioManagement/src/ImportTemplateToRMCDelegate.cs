/*
 * Callback signature that hands one template to an import handler.
 */
using Pritatro.CommonCPS.Server.EntityModel;

namespace Pritatro.CommonCPS.RadioManagement.SharedServices
{
    public delegate void ImportTemplateToRMCDelegate(Template template);
}
