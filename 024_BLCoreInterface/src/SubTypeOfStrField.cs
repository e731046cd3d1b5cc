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
        GeneralStringField = 0,

        /// <summary>
        /// IP addresse. 
        /// </summary>
        [EnumMember]
        IpAddrField = 1,

        /// <summary>
        /// Localized field.
        /// </summary>
        [EnumMember]
        LocalizationField = 2
    }
}
