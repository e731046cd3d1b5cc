namespace BL.Core
{
    using BL.Core.Interface;
    using Pritatro.Common.CustomException;
    using System;
    using System.Runtime.Serialization;

    /// <summary>
    /// Points at a referred record by UUID and by the set type that holds it.
    /// </summary>
    [DataContract(IsReference = true)]
    public class ReferFieldValueData
	{
        /// <summary>
        /// Initializes a new instance of the <see cref="ReferFieldValueData"/> class.
        /// </summary>
        public ReferFieldValueData()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="ReferFieldValueData"/> class.
        /// </summary>
        /// <param name="refUUID">The ref UUID.</param>
        /// <param name="refSetType">Type of the ref set.</param>
        public ReferFieldValueData(string refUUID, string refSetType)
        {
            ReferRecordUUID = refUUID;
            ReferSetType = refSetType;
        }

		/// <summary>
		/// Gets or sets the refer record UUID.
		/// </summary>
		/// <value> The refer record UUID.</value>
		[DataMember]
        public string ReferRecordUUID { get; set; }

		/// <summary>
		/// Gets or sets the type of the refer set.
		/// </summary>
		/// <value> The type of the refer set.</value>
		[DataMember]
		public string ReferSetType { get; set; }	
	}

}
