using System.Globalization;
using BL.Core.Interface;
using Pritatro.CommonCPS.RadioManagement.UIModels;

namespace Pritatro.CommonCPS.RadioManagement.ConfigManagement
{
    /// <summary>
    /// The number of a record in its record set, counted from baseIdx and shown through format
    /// ("{0}" when none is given).
    /// </summary>
    internal class RecNumberField : StringField
    {
        private readonly IRecord record;
        private readonly string format;
        private readonly int baseIdx;

        public RecNumberField(IRecord record, string format, int baseIdx)
        {
            this.record = record;
            this.format = string.IsNullOrEmpty(format) ? "{0}" : format;
            this.baseIdx = baseIdx;
        }

        public override string Text
        {
            get { return string.Format(CultureInfo.CurrentCulture, format, record.RecNum + baseIdx); }
            set { }
        }
    }
}
