namespace SharedUtility.Attributes
{
    using System;
    /// <summary>
    /// Holds one constraint ID string; the attribute targets and usage are left at their defaults.
    /// </summary>
    public class ConstraintIDAttribute : Attribute
    {
        /// <summary>
        /// Gets or sets the cons_id.
        /// </summary>
        /// <value>
        /// The cons_id.
        /// </value>
        public string Cons_ID { get; set; }

        /// <summary>
        /// Initializes a new instance of the <see cref="ConstraintIDAttribute" /> class.
        /// </summary>
        /// <param name="ID_NO">The id_ no.</param>
        public ConstraintIDAttribute(string ID_NO)
        {
            this.Cons_ID = ID_NO;
        }
    }
}
