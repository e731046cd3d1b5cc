using System.Collections.Generic;
using System.Linq;
using BL.Core.Interface;
using Pritatro.CommonCPS.RadioManagement.CommonBase;

namespace Pritatro.CommonCPS.RadioManagement.ConfigManagement
{
    /// <summary>
    /// A range field over a business-layer decimal field, as IntRangeField is over an integer
    /// one: the limits, step and value are the field's, read once until the cache is cleaned.
    /// </summary>
    class DecRangeField : Pritatro.CommonCPS.RadioManagement.UIModels.RangeField
    {
        private decimal? blMax = null;
        private decimal? blMin = null;
        private decimal[][] blRangeSection = null;
        private decimal? blStep = null;
        private decimal? blValue = null;

        public DecRangeField(IDecimalField field) : base(field) { }

        public override System.Type ValueType
        {
            get { return typeof(decimal); }
        }

        /// <summary>
        /// The custom choices of a custom-range field with their texts; none otherwise.
        /// </summary>
        public override IList<KeyValuePair<decimal, string>> CustomValueChoiceMap
        {
            get
            {
                if (!this.BLField.IsCustomRange)
                {
                    return new List<KeyValuePair<decimal, string>>();
                }
                return this.BLField.CustomValueChoiceMap
                    .Select(pair => new KeyValuePair<decimal, string>(pair.Key, PacResourceFactory.Instance().GetStringByResourceID(pair.Value)))
                    .ToList();
            }
        }

        protected override decimal BlMax
        {
            get { return (this.blMax ?? (this.blMax = this.BLField.Max)).Value; }
        }

        protected override decimal BlMin
        {
            get { return (this.blMin ?? (this.blMin = this.BLField.Min)).Value; }
        }

        protected override decimal BlStep
        {
            get { return (this.blStep ?? (this.blStep = this.BLField.Step)).Value; }
        }

        protected override decimal BlValue
        {
            get { return (this.blValue ?? (this.blValue = this.BLField.Value)).Value; }
            set
            {
                this.blValue = null;
                this.BLField.Value = value;
            }
        }

        protected override decimal[][] BlRangeSection
        {
            get { return this.blRangeSection ?? (this.blRangeSection = this.BLField.RangeSection.Select(section => section.ToArray()).ToArray()); }
        }

        protected override decimal BlMaxOriginal
        {
            get { return this.BLField.MaxOriginal; }
        }

        protected override decimal BlMinOriginal
        {
            get { return this.BLField.MinOriginal; }
        }

        protected override decimal BlStepOriginal
        {
            get { return this.BLField.StepOriginal; }
        }

        protected override bool ForceValueInRange
        {
            get { return this.BLField.ForceValueInRange; }
        }

        private IDecimalField BLField
        {
            get { return (IDecimalField)this.Node; }
        }

        protected override void CleanCacheData()
        {
            base.CleanCacheData();
            this.blMax = null;
            this.blMin = null;
            this.blStep = null;
            this.blValue = null;
            this.blRangeSection = null;
        }
    }
}
