namespace SpecialFeatures.Ucl.Contact
{
	using System;
	using System.Runtime.Serialization;
	using AcpBusinessLayer;
	using SeldeTro;
	using Ucl;
	using CommonResources;
    
    /// <summary>
    /// Call List
    /// </summary>
    [Serializable]
    public class QCIICallList : FeatureNode , IAcpFeatureNodeCallList

    {
        public override string ReferenceKey
        {
            get
            {
                // The key is built only when all four tone fields are non-null, joined with "-";
                // otherwise it falls back to the feature name.
                if (CallListQCII.SystemGroupNumber != null && CallListQCII.CallFormat != null && CallListQCII.ToneAFreq != null && CallListQCII.ToneBFreq != null)
                {
                    // Supress warning 1591
                    // No XML comment for this public method.
                    #pragma warning disable 1591
                    return CallListQCII.SystemGroupNumber.ToString() + "-" + CallListQCII.CallFormat.ToString() + "-" + CallListQCII.ToneAFreq.ToString() + "-" + CallListQCII.ToneBFreq;
                    #pragma warning restore 1591
                }

                return base.FeatureName;
            }
        }

        /// <summary>
        /// Call HotList
        /// </summary>
        internal QCIICallListCallListSection CallListQCII
        {
            // Section 10410 must be the one added in the constructor; otherwise the cast fails.
            get { return (QCIICallListCallListSection) this[10410]; }
        }
        public int HotlistParentRecsetId { get; set; }
        public int HotlistParentSectionId { get; set; }
        public int HotlistRecsetId { get; set; }
        public int HotlistSectionId { get; set; }
        public int CalllistContactAliasSectionId { get; set; }
        public string CalllistContactAlias { get; set; }
        public string HotlistContactAlias { get; set; }
        public string HotlistContactCallId { get; set; }
        #region Constructors
        
        /// <summary>
    	/// Constructor.
    	/// </summary>
    	private QCIICallList() : this(null) {}
    	
		internal QCIICallList(Recordset parent) : base(parent)
		{
			FeatureName = "Call List";

			// failsafe Singleton to reference root recordsets
			HotlistParentRecsetId = 2218;  // QCII Hot Lists
			HotlistParentSectionId = 10425;   // QCII HotList
			HotlistRecsetId = 2219;        // QCII Call Hot List
			HotlistSectionId = 10426;      // HotList
			CalllistContactAliasSectionId = 10400;  // Call List

			CalllistContactAlias = AppResources.Contact_Alias; ;
			HotlistContactAlias = AppResources.Contact_Alias; ;
			HotlistContactCallId = AppResources.Call_ID; ;

            AddFeatureSection(new QCIICallListCallListSection(this));
		}
    	
		#region GetObjectData
		// 
		// NOTE - This method is required for all objects supporting the
		// System.Runtime.Serialization.ISerializable interface.  It can
		// be deleted if this class is not required to be serializable.
		//
        #region Serialization
        public override void GetObjectData( SerializationInfo info, StreamingContext context )
        {
            base.GetObjectData( info, context );
        }
		#endregion
		
		// 
		// NOTE - This constructor is required for all objects supporting the
		// System.Runtime.Serialization.ISerializable interface.  It can
		// be deleted if this class is not required to be serializable.
		//
        #region Serialization
        protected QCIICallList( SerializationInfo info, StreamingContext context ) : base( info, context ) {}
#endregion
		#endregion
		
		#endregion
	}

	/// <summary>
	/// QCII Call List
	/// </summary>
	[Serializable]
	public class QCIICallListRecset : Recordset
	{
		#region Constructors
		///<summary>
		/// Default constructor.
		///</summary>
		internal QCIICallListRecset() : base(AppResources.QCII_Call_List) 
		{
			// The recordset ID 2205 identifies this list; its records are created by
			// CreateDefaultRecord.
			Id = 2205;
			UIName = AppResources.QCII_Call_List;
		}
        
        #region Serialization
		
		protected QCIICallListRecset( SerializationInfo info, StreamingContext context ) : base( info, context )
		{
			if( info == null )
			{
				throw new ArgumentNullException( "info" );
			}
	
	        UIName = AppResources.QCII_Call_List;
		}
        #endregion
		#endregion
		
		#region Overloields
		
	    /// <summary>
	    /// Returns a new QCIICallList instance.
	    /// </summary>
	    public override FeatureNode CreateDefaultRecord()
	    {
			return new QCIICallList(this);
	    }
		#endregion
	}
}
