using System;
using System.Runtime.Serialization;
using System.ServiceModel;

namespace BL.Core.Interface
{
    /// <summary>
    /// Subtype of the StrField (String Field)
    /// </summary>
    [DataContract]
    [Flags]
    public enum SubTypeOfStrField
    {
        /// <summary>
        /// General string field, no restrictions.
        /// </summary>
        [EnumMember]
        GeneralString = 0,

        /// <summary>
        /// IP addresse. 
        /// </summary>
        [EnumMember]
        IPAddr = 1,

        /// <summary>
        /// Localized field.
        /// </summary>
        [EnumMember]
        Localized = 2
    }
}
