namespace SpecialFeatures.Flashport
{
    using System.Collections.Generic;

    /// <summary>
    /// Represents a Feature Section
    /// </summary>
    public abstract class FeatureSection
    {
        /// <summary>
        /// Id of this FeatureSection
        /// </summary>
        protected int Id { get; set; }

        /// <summary>
        /// Keyed by field name. The indexer setter overwrites an entry with the same name.
        /// </summary>
        private Dictionary<string, Field> fields;

        /// <summary>
        /// Optional child recordset; assigning it sets the recordset's back-reference to this
        /// section.
        /// </summary>
        private Recordset embeddedRecset;

        /// <summary>
        /// Initializing FeatureSection
        /// </summary>
        public abstract void Init();

        /// <summary>
        /// Null constructor
        /// </summary>
        protected FeatureSection() : this(null)
        {

        }

        /// <summary>
        /// Regular constructor
        /// </summary>
        protected FeatureSection(FeatureNode parent)
        {
            // The parent may be null here and set later by FeatureNode.AddFeatureSection.
            this.Parent = parent;
            this.fields = new Dictionary<string, Field>();
        }

        /// <summary>
        /// Feature section's parent node
        /// </summary>
        public FeatureNode Parent { get; set; }

        /// <summary>
        /// Access to parent recordset
        /// </summary>
        public Recordset ParentRecset
        {
            get
            {
                // Null when the section is not attached to a node.
                if (this.Parent != null)
                    return this.Parent.Parent;
                else
                    return null;
            }   
        }

        /// <summary>
        /// Feature section id
        /// </summary>
        public int FeatureSectionId
        {
            get
            {
                return this.Id;
            }
        }

        /// <summary>
        /// Feature section name
        /// </summary>
        public string FeatureSectionName { get; set; }

        /// <summary>
        /// Gets or sets a field by its name
        /// </summary>
        /// <param name="name"></param>
        public Field this[string name]
        {
            get
            {
                // An unknown name yields null; assigning through the setter adds or replaces the
                // entry.
                if (this.fields.ContainsKey(name))
                    return this.fields[name];
                else
                    return null;
            }
            set
            {
                this.fields[name] = value;
            }
        }

        /// <summary>
        /// return fields collection
        /// </summary>
        public IEnumerable<Field> FieldsCollection
        {
            get
            {
                foreach (Field field in this.fields.Values) 
                {
                    yield return field;
                }
            }
        }

        /// <summary>
        /// Has embedded recordset or not
        /// </summary>
        public bool HasEmbeddedRecset
        {
            get
            {
                // Derived from the recordset itself, so it always reflects the current assignment.
                return (this.EmbeddedRecset != null);
            }
        }

        /// <summary>
        /// Property for embedded recordset
        /// </summary>
        public Recordset EmbeddedRecset
        {
            get
            {
                return this.embeddedRecset;
            }
            set
            {
                this.embeddedRecset = value;
                // Assigning null detaches nothing; the previous recordset keeps its ParentSection
                // and embedded flag.
                if (null != this.embeddedRecset)
                {
                    this.embeddedRecset.ParentSection = this;
                    this.embeddedRecset.IsEmbeddedRecset = true;
                }
            }
        }

        /// <summary>
        /// Matching is case-sensitive and ordinal; a field whose UIName is null throws here.
        /// </summary>
        public IEnumerable<Field> Search(string token)
        {
            foreach (Field field in this.fields.Values)
            {
                if (field.UIName.Contains(token)) 
                {
                    yield return field;
                }
            }
        }

        private string uiName;

        /// <summary>
        /// Gets or sets the UI Friendly name
        /// </summary>
        public string UIName
        {
            get
            {
                // Falls back to FeatureSectionName until a UI name is set.
                return this.uiName == null ? this.FeatureSectionName : this.uiName;
            }
            set
            {
                this.uiName = value;
            }
        }

    } // Feature Section
}
