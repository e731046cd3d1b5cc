namespace BL.Core
{
    using System;
    using System.Runtime.Serialization;

    using BL.Core.Interface;

    /// <summary>
    /// Per-field constant settings for a string field, shared by reference when serialized.
    /// </summary>
    [Serializable]
    [DataContract(IsReference = true)]
    public class BLStringFieldConstData
    {
        [DataMember]
        /// <summary>
        /// subType, meaningful value:
        ///		DomainName = "DN",
        ///		Email = "EM",
        ///		Freetext = "FT",
        ///		FileLocation = "FL",
        ///		HTTP = "HTTP",
        ///		Name = "NA",
        ///		RegularExpression = "RE", // the "re" is attached for default regular express checking
        ///		RFC2044Language = "RFC",
        ///		Classification = "CLASS",
        ///		PackPriorityList="PL",
        ///		FlashingMessage = "FM"
        /// </summary>
        public SubTypeOfStrField _subType { get; set; }

        /// <summary>
        /// Pattern used when the subtype calls for regular-expression checking.
        /// </summary>
        [DataMember]
        public string _regExp;

        /// <summary>
        /// Defaults to int.MaxValue, which means no practical length limit.
        /// </summary>
        [DataMember]
        /// <summary>
        /// the MaxLength for this field, default is int.MaxValue.
        /// </summary>
        public int _maxLength = 2147483647;
    }
}
