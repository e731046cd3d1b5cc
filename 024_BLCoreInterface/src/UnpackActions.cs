using System;
using System.Runtime.Serialization;
using System.ServiceModel;

namespace BL.Core.Interface
{
    /// <summary>
    /// Any special unpacking or validation that should be performed
    /// </summary>    
    [DataContract]
    [Flags]
    public enum UnpackActions
    {
        /// <summary>
        /// No unpack actions
        /// </summary>
        [EnumMember]
        None = 0,

        /// <summary>
        /// Set the MVO dynamic fields based on the rules of MVO
        /// </summary>
        [EnumMember]
        SetDynamicMVODefaultValue = 1,

        /// <summary>
        /// Reset the tiered out fields
        /// </summary>
        [EnumMember]
        ResetWeakTypeUnknownFields = 2,

        /// <summary>
        /// both
        /// </summary>
        [EnumMember]
        FullActions = SetDynamicMVODefaultValue | ResetWeakTypeUnknownFields,

        /// <summary>
        /// Perform a spelling validation as prevalidation, by
        /// default, as this will suffice for the vast majority of
        /// cases.
        /// </summary>
        [EnumMember]
        Spelling = 4,

        /// <summary>
        /// The plain edit entry's actions: none that needs an MVO, so a document without one
        /// (a set opened on its own, a structure) enters edit mode too.
        /// </summary>
        [EnumMember]
        RemoveWeakFieldGroup = None,

        /// <summary>
        /// The full actions without setting the MVO dynamic fields: the tiered out fields are
        /// reset.
        /// </summary>
        [EnumMember]
        NoPackMVO = ResetWeakTypeUnknownFields
    }
}
