using System;
using System.Runtime.Serialization;

namespace BL.Core.Interface
{
    /// <summary>
    /// Special actions that can be taken when a record or reference is packed
    /// </summary>
    [DataContract]    
    [Flags]
    public enum PackActions
    {
        /// <summary>
        /// PackActions is a flags enum, so None must stay zero; FullActions equals
        /// ResetWeakTypeTieredOutFields alone, and a new flag must be OR-ed into FullActions to be
        /// included.
        /// </summary>
        [EnumMember]
        None = 0,

        /// <summary>
        /// Tell the pack operation to reset all of the fields in the record
        /// which are driven by tiered out polymorphic.
        /// </summary>
        [EnumMember]
        ResetWeakTypeTieredOutFields = 1,

        /// <summary>
        /// Full, so 
        /// </summary>
        [EnumMember]
        FullActions = ResetWeakTypeTieredOutFields,

        [EnumMember]
        DeleteUnpopulatedDescendants = 2,
    }
}
