/*
 * Declares one operation that turns a TemplateBase into a ConfigurationViewSummary.
 */
using Pritatro.CommonCPS.RadioManagement.UIModels;
using Pritatro.CommonCPS.Server.EntityModel;
using System;

namespace Pritatro.CommonCPS.RadioManagement.Operation.RadioConversion
{
    public interface ITemplateConversionSequence
    {
        /// <summary>
        /// The job container Guid is nullable, so callers may pass null.
        /// </summary>
        ConfigurationViewSummary ConvertTemplate(TemplateBase template, Guid? jobContainerGuid);
    }
}
