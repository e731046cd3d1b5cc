using Pritatro.CommonCPS.RadioManagement.UIModels;
using Field = Pritatro.CommonCPS.Server.EntityModel.Field;

namespace Pritatro.CommonCPS.RadioManagement.ConfigManagement
{
    /// <summary>
    /// A read-only text field over a field the server sent with a set's summary (a preload
    /// field): BLValue is the value as stored, Text what is shown. A wrapper made from a name
    /// alone has no value until Text is set.
    /// </summary>
    internal class DbNodeWrapperField : StringField
    {
        public DbNodeWrapperField(Field dbField)
        {
            Name = dbField.Name;
            BLValue = dbField.Value;
            Text = dbField.Value;
            IsEditable = false;
        }

        /// <summary>
        /// isPeudo marks a placeholder shown where no record backs the field.
        /// </summary>
        public DbNodeWrapperField(string name, bool isPeudo)
        {
            Name = name;
            IsPeudo = isPeudo;
            IsEditable = false;
        }

        public string BLValue { get; private set; }

        public bool IsPeudo { get; private set; }
    }
}
