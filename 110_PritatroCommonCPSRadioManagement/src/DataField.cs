/*
 * A read-only field that holds an arbitrary object instead of a node, with its visibility fixed
 * when it is built. It is never editable or pasteable. When the object is a RadioBase, its compare
 * value lists every feature in the radio's feature set.
 */
using System.Globalization;
using System.Linq;
using System.Text;

namespace Pritatro.CommonCPS.RadioManagement.UIModels
{
    public class DataField : FieldBase
    {
        private bool isVisible = true;

        public DataField(string name, bool isVisible)
            : base()
        {
            this.isVisible = isVisible;
            this.Name = name;
        }

        public object Data
        {
            get;
            set;
        }

        public override bool IsEditable
        {
            get
            {
                return false;
            }
        }

        public override bool IsVisible
        {
            get
            {
                return isVisible;
            }
        }

        public override bool IsPasteable
        {
            get
            {
                return false;
            }
        }

        public override string ValueForCompare
        {
            get
            {
                // Each feature adds its name, a hyphen, its status and a semicolon, so two
                // features give "A-x;B-y;" with their own names and statuses. Any other data falls
                // back to the base value.
                if (Data is RadioBase)
                {
                    RadioBase ra = Data as RadioBase;
                    StringBuilder sb = new StringBuilder();

                    foreach (FeatureOptionStatus fo in ra.RadioFeatureSet)
                    {
                        sb.Append(string.Format(CultureInfo.CurrentCulture, "{0}-{1};", fo.FeatureName, fo.FeatureStatus));
                    }

                    return sb.ToString();
                }
                return base.ValueForCompare;
            }
        }
    }
}
