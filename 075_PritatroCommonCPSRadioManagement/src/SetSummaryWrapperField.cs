using Pritatro.CommonCPS.RadioManagement.UIModels;
using RecordSummary = Pritatro.CommonCPS.Server.EntityModel.RecordSummary;

namespace Pritatro.CommonCPS.RadioManagement.ConfigManagement
{
    /// <summary>
    /// A read-only field, under the name given, that shows the name of the set a summary stands
    /// for.
    /// </summary>
    internal class SetSummaryWrapperField : StringField
    {
        public SetSummaryWrapperField(RecordSummary setSummary, string newName)
        {
            Name = newName;
            Text = setSummary == null ? null : setSummary.SetName;
            IsEditable = false;
        }
    }
}
