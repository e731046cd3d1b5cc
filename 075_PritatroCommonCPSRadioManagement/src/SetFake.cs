using Pritatro.CommonCPS.RadioManagement.UIModels;
using RecordSummary = Pritatro.CommonCPS.Server.EntityModel.RecordSummary;

namespace Pritatro.CommonCPS.RadioManagement.ConfigManagement
{
    /// <summary>
    /// The configuration's root set: it holds the fields the model builder adds to it (name,
    /// comments, date, product line, the radio's data) instead of fields built from a record.
    /// </summary>
    internal class SetFake : SetNormal
    {
        private readonly FieldCollection fields = new FieldCollection();

        public SetFake(RecordSummary summary)
            : base(summary)
        {
            FieldsBuilder = set => fields;
        }

        public override bool IsRoot
        {
            get { return true; }
        }
    }
}
