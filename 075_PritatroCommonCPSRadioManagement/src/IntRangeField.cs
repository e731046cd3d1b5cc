/*
 * Adapts an integer business-layer field to the decimal-based range UI model. Max, Min, Step,
 * Value and the range sections are read from the wrapped node once, converted to decimal and
 * cached. CleanCacheData drops all five caches, so the next read fetches fresh values. The
 * Original limits and ForceValueInRange are read straight from the field on every access. Custom
 * value choices are turned into display strings through the resource factory.
 */
using System.Collections.Generic;
using BL.Core.Interface;
using Pritatro.CommonCPS.RadioManagement.CommonBase;

namespace Pritatro.CommonCPS.RadioManagement.ConfigManagement
{
    /// <summary>
    /// IntRangeField
    /// </summary>
    class IntRangeField : Pritatro.CommonCPS.RadioManagement.UIModels.RangeField
    {
        /// <summary>
        /// Null means "not yet read"; each property fills its cache on first access.
        /// </summary>
        private decimal? blMax = null;
        private decimal? blMin = null;
        private decimal[][] blRangeSection = null;
        private decimal? blStep = null;
        private decimal? blValue = null;
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="field"></param>
        public IntRangeField(IIntegerField field) : base(field) { }

        public override System.Type ValueType
        {
            get { return typeof(int); }
        }

        /// <summary>
        /// Gets CustomValueChoiceMap
        /// </summary>
        public override IList<KeyValuePair<decimal, string>> CustomValueChoiceMap
        {
            get
            {
                IList<KeyValuePair<decimal, string>> result =
                    new List<KeyValuePair<decimal, string>>();

                // Returns an empty list if the node is not an integer field or has no custom
                // range.
                if (this.Node is IIntegerField)
                {
                    IIntegerField model = this.Node as IIntegerField;
                    if (model.IsCustomRange)
                    {
                        IList<KeyValuePair<int, string>> map = model.CustomValueChoiceMap;
                        foreach (KeyValuePair<int, string> pair in map)
                        {
                            // Map entries hold resource IDs, which are resolved here to localized
                            // display text.
                            string display = PacResourceFactory.Instance().GetStringByResourceID(pair.Value);
                            result.Add(new KeyValuePair<decimal, string>(pair.Key, display));
                        }
                    }
                }

                return result;
            }
        }

        protected override decimal BlMax
        {
            get
            {
                if (!this.blMax.HasValue)
                {
                    // Cached after the first read, so later changes to the field's Max are only
                    // seen after CleanCacheData.
                    this.blMax = new decimal(this.BLField.Max);
                }
                return this.blMax.Value;
            }
        }

        protected override decimal BlMin
        {
            get
            {
                if (!this.blMin.HasValue)
                {
                    this.blMin = new decimal(this.BLField.Min);
                }
                return this.blMin.Value;
            }
        }

        protected override decimal BlStep
        {
            get
            {
                if (!this.blStep.HasValue)
                {
                    this.blStep = new decimal(this.BLField.Step);
                }
                return this.blStep.Value;
            }
        }

        protected override decimal BlValue
        {
            get
            {
                if (!this.blValue.HasValue)
                {
                    this.blValue = new decimal(this.BLField.Value);
                }
                return this.blValue.Value;
            }

            set
            {
                // The cache is cleared before writing, so the next get reads back the value the
                // field actually stored. The decimal-to-int cast drops any fraction toward zero
                // (3.7 becomes 3) and throws OverflowException outside the int range.
                this.blValue = null;
                this.BLField.Value = (int)value;
            }
        }

        protected override decimal[][] BlRangeSection
        {
            get
            {
                if (this.blRangeSection == null)
                {
                    // Copies the jagged array element by element into a new decimal array. The
                    // cached copy is independent of the field's own arrays.
                    decimal[][] result = new decimal[this.BLField.RangeSection.Length][];
                    for (int i = 0; i < this.BLField.RangeSection.Length; i++)
                    {
                        result[i] = new decimal[this.BLField.RangeSection[i].Length];
                        for (int j = 0; j < this.BLField.RangeSection[i].Length; j++)
                        {
                            result[i][j] = new decimal(this.BLField.RangeSection[i][j]);
                        }
                    }
                    this.blRangeSection = result;
                }
                return this.blRangeSection;
            }
        }

        /// <summary>
        /// Not cached: the original limits are converted again on every read.
        /// </summary>
        protected override decimal BlMaxOriginal
        {
            get { return new decimal(this.BLField.MaxOriginal); }
        }

        protected override decimal BlMinOriginal
        {
            get { return new decimal(this.BLField.MinOriginal); }
        }

        protected override decimal BlStepOriginal
        {
            get { return new decimal(this.BLField.StepOriginal); }
        }

        protected override bool ForceValueInRange
        {
            get { return this.BLField.ForceValueInRange; }
        }

        private IIntegerField BLField
        {
            get
            {
                // Direct cast, so a node that is not an IIntegerField throws InvalidCastException.
                return (IIntegerField)this.Node;
            }
        }

        protected override void CleanCacheData()
        {
            // Base caches are cleared first, then this class's five cached values are reset to
            // force a reload.
            base.CleanCacheData();

            this.blMax = null;
            this.blMin = null;
            this.blStep = null;
            this.blValue = null;
            this.blRangeSection = null;

        }
    }
}
