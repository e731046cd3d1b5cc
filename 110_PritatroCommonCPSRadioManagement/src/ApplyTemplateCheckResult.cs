/*
 * Carries the outcome of checking radios before applying a template: the radios that passed, each
 * failing Radio paired with a string, and a list of ValidateEntitySet objects.
 */
using System.Collections.Generic;
using Pritatro.CommonCPS.Server.EntityModel;

namespace Pritatro.CommonCPS.RadioManagement.UIModels
{
    /// <summary>
    /// The check result for Apply Template
    /// </summary>
    public class ApplyTemplateCheckResult
    {
        public IList<RadioInfoForApplyTemplate> ValidRadioInfos { get; set; }

        public IList<KeyValuePair<Radio, string>> InvalidRadioInfos { get; set; }

        public IList<ValidateEntitySet> ValidateSetList { get; set; }
    }
}
