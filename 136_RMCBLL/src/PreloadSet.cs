using System;
using System.Collections.Generic;

namespace RMCBLL
{
    [Serializable()]
    public class PreloadSet
    {
        public string Type { get; set; }
        public Guid? Guid { get; set; }
        public List<PreloadField> PreloadFields { get; set; }
        public bool IsTopSet { get; set; }

        /// <summary>
        /// Delegates with null, so a default-constructed set has PreloadFields left null.
        /// </summary>
        public PreloadSet() : this(null)
        {

        }

        public PreloadSet(IList<PreloadField> fields)
        {
            // A null or empty field list leaves PreloadFields null rather than an empty list, so
            // readers must check for null.
            if (fields != null && fields.Count > 0)
            {
                // The fields are copied into a new list, so later changes to the caller's list do
                // not reach this set.
                this.PreloadFields = new List<PreloadField>();
                foreach (var preloadField in fields)
                    this.PreloadFields.Add(preloadField);
            }
        }
    }
}
