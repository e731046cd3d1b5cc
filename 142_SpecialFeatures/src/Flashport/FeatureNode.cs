namespace SpecialFeatures.Flashport
{
    using System.Collections.Generic;

    /// <summary>
    /// Represents a Feature node
    /// </summary>
    public abstract class FeatureNode
    {
        /// <summary>
        /// Owning recordset; sections reach it through FeatureSection.ParentRecset.
        /// </summary>
        private Recordset parent;

        /// <summary>
        /// Id of this node
        /// </summary>
        private int id;

        /// <summary>
        /// SubSections within this
        /// </summary>
        private Dictionary<int, FeatureSection> sections;

        /// <summary>
        /// Gets or sets a value indicating whether HasEmbedded recordset or not
        /// </summary>
        public bool HasEmbeddedRecset { get; private set; }   

        /// <summary>
        /// Shared across all nodes and never reset, so ids increase for the life of the process. It
        /// is not thread-safe.
        /// </summary>
        internal static int NodeIdCounter;

        /// <summary>
        /// Every public path into construction goes through here, so each node gets a fresh id.
        /// </summary>
        private FeatureNode()
        {        
           this.id = ++NodeIdCounter;
        }

        /// <summary>
        /// Null constructor
        /// </summary>
        protected FeatureNode(Recordset parent) : this()
        {
            this.sections = new Dictionary<int, FeatureSection>();
            this.parent = parent;
        }

        /// <summary>
        /// Intentionally empty; present so callers can invoke it uniformly.
        /// </summary>
        internal void Initialize()
        {
          
        }
     
        internal Recordset Parent
        {
            get
            {
                return this.parent;
            }

            set
            {
                this.parent = value;
            }
        }

        /// <summary>
        /// Gets or sets the unique Name within a model for this category.
        /// </summary>
        public string FeatureName { get; set; }   

        /// <summary>
        /// returns feature node id
        /// </summary>
        internal int NodeId
        {
            get
            {
                return this.id;
            }
        }

        /// <summary>
        /// Path of the UI page
        /// </summary>
        public string UIPagePath { get; protected set; }

        /// <summary>
        /// Indexer for FeatureSection on NodeId.
        /// </summary>
        internal FeatureSection this[int id]
        {
            get
            {
                // Returns null rather than throwing for an unknown section id.
                if (this.sections.ContainsKey(id))
                    return this.sections[id];
                else
                    return null;
            }
        }

        /// <summary>
        /// Adds a feature section to the internal map
        /// </summary>
        /// <param name="section"></param>
        internal void AddFeatureSection(FeatureSection section)
        {
            // Adopts the section, replacing any parent it had.
            section.Parent = this;

            // Once true this stays true; adding a section without a recordset does not clear it.
            if (!this.HasEmbeddedRecset)
                this.HasEmbeddedRecset = section.HasEmbeddedRecset;

            // A section with the same id replaces the earlier one.
            this.sections[section.FeatureSectionId] = section;
        }

        /// <summary>
        /// Enumerates all sections
        /// </summary>
        internal IEnumerable<FeatureSection> FeatureSectionsCollection
        {
            get
            {
                foreach (FeatureSection section in this.sections.Values) 
                {
                    yield return section;
                }
            }
        }

        /// <summary>
        /// Lazy; runs each time it is enumerated and yields fields whose UI name contains the
        /// token.
        /// </summary>
        internal IEnumerable<Field> Search(string token)
        {
            foreach (FeatureSection section in this.FeatureSectionsCollection)
            {
                foreach (Field field in section.Search(token))
                {
                    yield return field;
                }
            }
        }

        private string uiName;

        /// <summary>
        /// Gets or sets the UI Friendly name
        /// </summary>
        internal string UIName
        {
            get
            {
                // Falls back to FeatureName until a UI name is set; setting null restores the
                // fallback.
                return this.uiName == null ? this.FeatureName : this.uiName;
            }
            set
            {
                this.uiName = value;
            }
        }

        /// <summary>
        /// Flattens fields across all sections in dictionary order; lazy like Search.
        /// </summary>
        internal IEnumerable<Field> AllFields
        {
            get
            {
                foreach (FeatureSection section in this.FeatureSectionsCollection)
                {
                    foreach (Field field in section.FieldsCollection)
                    {
                        yield return field;
                    }
                }
            }
        }

    } // Feature Node
}
