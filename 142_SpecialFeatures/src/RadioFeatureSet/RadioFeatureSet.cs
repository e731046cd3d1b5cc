/*
 * Defines the radio's codeplug feature tree: feature nodes that add their sections in their
 * constructors, and recordsets that create those nodes. Each recordset sets its Id, multi-instance
 * flag and display name through SetValues in its constructor. CreateDefaultRecord builds a new
 * node with the recordset as its parent. Typed properties fetch sections by casting the node's
 * indexer result at fixed numeric keys.
 */
namespace SpecialFeatures.RadioFeatureSet
{
    using SpecialFeatures.Flashport;

    public class ExtendedFeatureSetInner : FeatureNode
    {
        /// <summary>
        /// The cast throws at runtime if entry 34 holds a different section type.
        /// </summary>
        public ExtendedFeatureSetInnerSection ExtendedFeatureSetInnerSection => (ExtendedFeatureSetInnerSection)this[34];

        internal ExtendedFeatureSetInner(Recordset parent)
            : base(parent)
        {
            // FeatureName is a fixed English string, while UIName is the localized display text.
            this.FeatureName = "Extended Feature Set";
            this.UIName = CommonResources.AppResources.Extended_Feature_Set;

            //Create the feature sections
            ExtendedFeatureSetInnerSection ExtendedFeatureSetInnerSection = new ExtendedFeatureSetInnerSection(this);

            // Add the section to the feature
            this.AddFeatureSection(ExtendedFeatureSetInnerSection);
        }
    }

    public class ExtendedFeatureSetInnerRecset : Recordset
    {
        public ExtendedFeatureSetInnerRecset()
            : base(CommonResources.AppResources.Extended_Feature_Set)
        {
            // Called here so that Id, SingleInstance and UIName are set before the recordset is
            // used.
            this.SetValues();
        }

        public override FeatureNode CreateDefaultRecord()
        {
            // The new record takes this recordset as its parent.
            return new ExtendedFeatureSetInner(this);
        }

        internal void SetValues()
        {
            this.Id = 42;
            // These are the same settings as FeatureSetInnerRecset except for Id 42 and the
            // display name.
            this.SingleInstance = false;
            this.UIName = CommonResources.AppResources.Extended_Feature_Set;
        }

        public override int Max
        {
            get
            {
                return 100;
            }
        }
    }

    public class RadioFeatureSet : FeatureNode
    {
        internal RadioFeatureSet(Recordset parent) : base(parent)
        {
            this.FeatureName = "Codeplug Feature Set";
            this.UIName = CommonResources.AppResources.Codeplug_Feature_Set;
            // General is added first but read through key 31, so the properties below do not
            // follow insertion order.
            this.AddFeatureSection(new General(this));
            this.AddFeatureSection(new FeatureSet(this));
            this.AddFeatureSection(new ExtendedFeatureSet(this));
        }

        public FeatureSet FeatureSet => (FeatureSet)this[30];

        public General General => (General)this[31];

        public ExtendedFeatureSet ExtendedFeatureSet => (ExtendedFeatureSet)this[33];
    }

    public class FeatureSetInner : FeatureNode
    {
        public FeatureSetInnerSection FeatureSetInnerSection => (FeatureSetInnerSection)this[32];

        internal FeatureSetInner(Recordset parent)
            : base(parent)
        {
            this.FeatureName = "Feature Set";
            this.UIName = CommonResources.AppResources.Feature_Set;

            //Create the feature sections
            FeatureSetInnerSection FeatureSetInnerSection = new FeatureSetInnerSection(this);

            // Add the section to the feature
            this.AddFeatureSection(FeatureSetInnerSection);
        }
    }

    public class FeatureSetInnerRecset : Recordset
    {
        public FeatureSetInnerRecset()
            : base(CommonResources.AppResources.Feature_Set)
        {
            this.SetValues();
        }

        public override FeatureNode CreateDefaultRecord()
        {
            return new FeatureSetInner(this);
        }

        internal void SetValues()
        {
            // Id 40 separates this recordset from the extended one, which uses 42.
            this.Id = 40;
            this.SingleInstance = false;
            this.UIName = CommonResources.AppResources.Feature_Set;
        }

        public override int Max
        {
            get
            {
                return 100;
            }
        }
    }

}
