namespace SpecialFeatures.Ucl.Contact
{
	using System;
	using System.Runtime.Serialization;
	using System.Windows.Data;
	using System.ComponentModel;
	using System.Windows;
	using AcpBusinessLayer;
	using SeldeTro;
	using Ucl;
	using CommonResources;
    
    /// <summary>
    /// Phone Number
    /// </summary>
    [Serializable]
    public class PhoneCallList : FeatureNode
    {
        
        #region Constructors
        
        /// <summary>
    	/// Constructor.
    	/// </summary>
    	private PhoneCallList() : this(null) {}
    	
		internal PhoneCallList(Recordset parent) : base(parent)
		{
			FeatureName = "Phone Number";
			UIName = AppResources.Phone_Number;

			AddFeatureSection(new PhoneCallListCallListSection(this));
		}
    	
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
		
        // 
		// NOTE - This constructor is required for all objects supporting the
		// System.Runtime.Serialization.ISerializable interface.  It can
		// be deleted if this class is not required to be serializable.
		//
        protected PhoneCallList( SerializationInfo info, StreamingContext context ) : base( info, context ) {}
        #endregion
		
		#endregion

		#region Singleton Policy

    	internal static IAcpFeatureNode GetPhoneCallList()
        {
            IAcpFeatureNode phoneCallList = null;
			// The node is read from the document that matches the application mode, so online and
			// compare modes never read the feature manager's copy.
			if (AppInfoManager.AppMode == ApplicationMode.OnlineMode)
            {
                // Path: feature 2200, template node 10413, first record of its embedded recordset.
                phoneCallList = ((Recordset) AppInfoManager.DefaultDocument.GetFeature(2200)).TemplateNode[10413].EmbeddedRecset[0];
            }
            else if (AppInfoManager.AppMode == ApplicationMode.CompareMode)
            {
                phoneCallList = ((Recordset) AppInfoManager.ComparatorDocument.GetFeature(2200)).TemplateNode[10413].EmbeddedRecset[0];
            }
            else
            {
        	    phoneCallList = ((Recordset) FeatureManager.GetFeature(2200)).TemplateNode[10413].EmbeddedRecset[0];
            }
			return phoneCallList;
        }
		#endregion

		#region Public Properties: Features

		public override string ReferenceKey
        {
            get
            {
                // The key reads "Category: Number" when the section and both fields exist;
                // otherwise it falls back to the feature name.
                if (CallListPhone != null && CallListPhone.UclPhone_ListinfoPhoneCategory_A00034Object != null && CallListPhone.UclPhone_PhoneNumber_A00033Object != null)
                {
                    // Supress warning 1591
                    // No XML comment for this public method.
#pragma warning disable 1591
                    return CallListPhone.UclPhone_ListinfoPhoneCategory_A00034Object.ToString() + ": " + CallListPhone.UclPhone_PhoneNumber_A00033Object.ToString();
#pragma warning restore 1591
                }
            
                return base.FeatureName;
            }
        }

        /// <summary>
        /// Call HotList
        /// </summary>
        public PhoneCallListCallListSection CallListPhone
        {
            // Section 10414 is added in the constructor, so this cast matches the section created
            // there.
            get { return (PhoneCallListCallListSection) this[10414]; }
        }
		#endregion

		#region Public Methods: DeleteCheck
		internal bool IsDefaultNode()
		{
			bool isDefault = false;
			// A default entry is one whose stored number is still "F" (empty) and whose category
			// index is 0.
			if (CallListPhone != null &&
				CallListPhone.UclPhone_PhoneNumber_A00033Value == "F" &&
				CallListPhone.UclPhone_ListinfoPhoneCategory_A00034Value == 0)
			{
				isDefault = true;
			}
			return isDefault;
		}
		#endregion
    }
    
    /// <summary>
	/// Phone Number List
	/// </summary>
	[Serializable]
	public class PhoneCallListRecset : Recordset
	{
		#region Constructors
		///<summary>
		/// Default constructor.
		///</summary>
		public PhoneCallListRecset() : base(AppResources.Phone_Number_List, true, false, null) 
		{
			Id = 2207;
			UIName = AppResources.Phone_Number_List;
		}
        
        #region Serialization
		
		protected PhoneCallListRecset( SerializationInfo info, StreamingContext context ) : base( info, context )
		{
			if( info == null )
			{
				throw new ArgumentNullException( "info" );
			}
	
	        UIName = AppResources.Phone_Number_List;
		}
        #endregion
		#endregion
		
		#region Overloields
		
	    /// <summary>
	    /// Returns a new PhoneCallList instance.
	    /// </summary>
	    public override FeatureNode CreateDefaultRecord()
	    {
			return new PhoneCallList(this);
	    }

	    #region PostAddRecord
	    protected override void OnFinishedAddRecord(IAcpFeatureNode record)
        {
            // Database events fire before the application-level revalidation, so revalidation sees
            // the record already added.
            base.OnFinishedAddRecord(); // fire events for db
            PostOnFinishedAddRecord(record); // fire events for app
        }
        #endregion

	    #region PostOnFinishedMoveRecord
	    protected override void OnFinishedMoveRecord(IAcpFeatureNode record, IAcpFeatureNode targetRecord)
        {
            // Database events fire before both entries are revalidated.
            base.OnFinishedMoveRecord(); // fire events for db
            PostOnFinishedMoveRecord(record, targetRecord); // fire events for app
        }
        #endregion
        
		#region Public Properties
	    public static int _MaxPool = int.MaxValue;
        public override int MaxPool
        {
            get { return _MaxPool; }
        }

        public static int _Max = int.MaxValue;
        public override int Max
        {
            get { return _Max; }
        }
        public bool HasDiffs
        {
            get { return _HasDiffs; }
        }
        #endregion

	    #region GetPossibleRecords

	    /// <summary>
	    /// counter counting to the max +
	    /// </summary>
	    public override int CounterToMax
	    {
		    get
		    {
				// This sums entries over every embedded recordset of the owning contact, not only
				// this list, so other lists take from the same limit of 5.
				int counter = 0; // initial counter, > "counter to max"
				UclContactRecset phoneCallListRecset = (UclContactRecset) ParentSection.ParentRecset;
				UclContact phoneCallList = (UclContact) ParentSection.Parent;
				// The contact is looked up by its position in its parent so that the matching
				// record of the contact recordset is read.
				int indexOfstPartyContact = phoneCallList.Parent.IndexOf(phoneCallList);
				foreach (IAcpRecordset tempreortRADelivery in phoneCallListRecset[indexOfstPartyContact].EmbeddedRecordsets)
						counter += tempreortRADelivery.Count;

				// returns the "counter to max"
				if (5 - counter >= Max - Count) // if both sides have enough, select upper limit 
					return Max - Count;
				else if (counter >= 5)
					return 5 - counter; // else select max capacity of receiver
				else
					return 5 - counter; // else select max capacity of receiver
		    }
	    }

		/// <summary>
		/// Gets the "Number of copies of possible Records"
		/// </summary>
		/// <param name="index">An index of the current record.</param>
		/// <returns>The "Number of copies of possible Records"</returns>
		public override int GetCounterToMaxCopiesOf(int index)
		{
			return CounterToMax;
		}

	    #endregion
		#endregion

        #region protected Methods
        /// <summary>
	    ///  revalidate Phone number after adding the second one if it was invalid (empty, the same or &lt;6) 
        //  revalidate new Phone
	    /// </summary>
	    /// <param name="record"> record to add </param>
	    private void PostOnFinishedAddRecord(IAcpFeatureNode record)
	    {
	        PhoneCallListRecset phones = this;
	        // Only the second added entry triggers revalidation of the category, because with one
	        // entry there is nothing to compare against; the category is validated across the
	        // recordset.
	        if (phones != null && phones.Count == 2)
            {
				(phones[1][10414] as PhoneCallListCallListSection).UclPhone_ListinfoPhoneCategory_A00034Object.CalculateValidity();
            }
            PhoneCallListCallListSection cp = record[10414] as PhoneCallListCallListSection;
            // A newly added entry's combined ID is marked valid without running its own check.
            cp.UclPhone_CombinedID_A00035_Valid = true;
		}

        /// <summary>
	    ///  revalidate all Phones after move 
	    /// </summary>
	    private void PostOnFinishedMoveRecord(IAcpFeatureNode record, IAcpFeatureNode targetRecord)
	    {
	        PhoneCallListRecset phones = this;
	        // After a move, both entries are revalidated only when exactly two exist; with more
	        // entries none are rechecked here.
	        if (phones != null && phones.Count == 2)
	        {
				(phones[0][10414] as PhoneCallListCallListSection).UclPhone_ListinfoPhoneCategory_A00034Object.CalculateValidity();
				(phones[1][10414] as PhoneCallListCallListSection).UclPhone_ListinfoPhoneCategory_A00034Object.CalculateValidity();
            }
		}

        #endregion
    }


    /// <summary>
    /// Call HotList
    /// </summary>
    [Serializable]
    public sealed class PhoneCallListCallListSection : FeatureSection
    {
        #region Backing Fields
        private AcpFieldX<string, string> uclPhone_PhoneNumber_A00033;
        private AcpListField uclPhone_ListinfoPhoneCategory_A00034;
        private AcpKeyField uclPhone_CombinedID_A00035;
        #endregion // Backing Fields

        #region Public Properties
        /// <summary>
        /// Number ID
        /// </summary>

		// Suppress warning 1591
		// No XML comment for this public method.
		#pragma warning disable 1591

		public string UclPhone_PhoneNumber_A00033Value
        {
            get { return uclPhone_PhoneNumber_A00033.Value; } 
            set { uclPhone_PhoneNumber_A00033.Value = value; }
        }
        public string UclPhone_PhoneNumber_A00033_UIValue
        {
            get { return uclPhone_PhoneNumber_A00033.UIValue; }
            set { uclPhone_PhoneNumber_A00033.UIValue = value; }
        }
        public AcpField<string> UclPhone_PhoneNumber_A00033Object
        {
            get { return uclPhone_PhoneNumber_A00033; }
        }

        /// <summary>
        /// Applicable Status
        /// </summary>
        /// <remarks>
        /// <para>
        /// Can Phone Number be applied
        /// </para>
        /// </remarks>
        public bool UclPhone_PhoneNumber_A00033_Applicable
        {
            get { return uclPhone_PhoneNumber_A00033.Applicable; }
            set { uclPhone_PhoneNumber_A00033.Applicable = value; }
        }

        /// <summary>
        /// Editable Status
        /// </summary>
        /// <remarks>
        /// <para>
        /// Can Phone Number be edited
        /// </para>
        /// </remarks>
        public bool UclPhone_PhoneNumber_A00033_Editable
        {
            get { return uclPhone_PhoneNumber_A00033.Editable; }
            set { uclPhone_PhoneNumber_A00033.Editable = value; }
        }

        /// <summary>
        /// Visibility Status
        /// </summary>
        /// <remarks>
        /// <para>
        /// Phone Number Visibility
        /// </para>
        /// </remarks>
        public bool UclPhone_PhoneNumber_A00033_Visible
        {
            get { return uclPhone_PhoneNumber_A00033.Visible; }
            set { uclPhone_PhoneNumber_A00033.Visible = value; }
        }

        /// <summary>
        /// Valid Status
        /// </summary>
        /// <remarks>
        /// <para>
        /// Phone Number validity status
        /// </para>
        /// </remarks>
        public bool UclPhone_PhoneNumber_A00033_Valid
        {
            get { return uclPhone_PhoneNumber_A00033.Valid; }
            set { uclPhone_PhoneNumber_A00033.Valid = value; }
        }

        /// <summary>
        /// Has Diffs Status
        /// </summary>
        /// <remarks>
        /// <para>
        /// Phone Number modified status between two codeplugs
        /// </para>
        /// </remarks>
        public bool UclPhone_PhoneNumber_A00033_HasDiffs
        { get { return uclPhone_PhoneNumber_A00033._HasDiffs; } }
    
        /// <summary>
        /// Call Category ID
        /// </summary>

		// Suppress warning 1591
		// No XML comment for this public method.
		#pragma warning disable 1591

		public AcpListField UclPhone_ListinfoPhoneCategory_A00034Object
        {
            get { return uclPhone_ListinfoPhoneCategory_A00034; }
        }
        public int UclPhone_ListinfoPhoneCategory_A00034Value
        {
            get { return uclPhone_ListinfoPhoneCategory_A00034.Value; } 
            set { uclPhone_ListinfoPhoneCategory_A00034.Value = value; }
        }
        public string UclPhone_ListinfoPhoneCategory_A00034_UIValue
        {
            get { return uclPhone_ListinfoPhoneCategory_A00034.UIValue; }
            set { uclPhone_ListinfoPhoneCategory_A00034.UIValue = value; }
        }

        /// <summary>
        /// Applicable Status
        /// </summary>
        /// <remarks>
        /// <para>
        /// Can Call Category ID be applied
        /// </para>
        /// </remarks>
		[Browsable(false)]
		// Suppress warning 1591
		// No XML comment for this public method.
		#pragma warning disable 1591

		public bool UclPhone_ListinfoPhoneCategory_A00034_Applicable
        {
            get { return uclPhone_ListinfoPhoneCategory_A00034.Applicable; }
            set { uclPhone_ListinfoPhoneCategory_A00034.Applicable = value; }
        }

        /// <summary>
        /// Editable Status
        /// </summary>
        /// <remarks>
        /// <para>
        /// Can Call Category ID be edited
        /// </para>
        /// </remarks>
		[Browsable(false)]
		// Suppress warning 1591
		// No XML comment for this public method.
		#pragma warning disable 1591

		public bool UclPhone_ListinfoPhoneCategory_A00034_Editable
        {
            get { return uclPhone_ListinfoPhoneCategory_A00034.Editable; }
            set { uclPhone_ListinfoPhoneCategory_A00034.Editable = value; }
        }

        /// <summary>
        /// Visibility Status
        /// </summary>
        /// <remarks>
        /// <para>
        /// Call Category ID Visibility
        /// </para>
        /// </remarks>
        [Browsable(false)]
        public bool UclPhone_ListinfoPhoneCategory_A00034_Visible
        {
            get { return uclPhone_ListinfoPhoneCategory_A00034.Visible; }
            set { uclPhone_ListinfoPhoneCategory_A00034.Visible = value; }
        }

        /// <summary>
        /// Valid Status
        /// </summary>
        /// <remarks>
        /// <para>
        /// Call Category ID validity status
        /// </para>
        /// </remarks>
		[Browsable(false)]
		// Suppress warning 1591
		// No XML comment for this public method.
		#pragma warning disable 1591

		public bool UclPhone_ListinfoPhoneCategory_A00034_Valid
        {
            get { return uclPhone_ListinfoPhoneCategory_A00034.Valid; }
            set { uclPhone_ListinfoPhoneCategory_A00034.Valid = value; }
        }

        /// <summary>
        /// Has Diffs Status
        /// </summary>
        /// <remarks>
        /// <para>
        /// Call Category ID modified status between two codeplugs
        /// </para>
        /// </remarks>
        public bool UclPhone_ListinfoPhoneCategory_A00034_HasDiffs
        { get { return uclPhone_ListinfoPhoneCategory_A00034._HasDiffs; } }
    
        /// <summary>
        /// ##CallList CallList ID
        /// </summary>

		// Suppress warning 1591
		// No XML comment for this public method.
		#pragma warning disable 1591

		public string UclPhone_CombinedID_A00035Value
        {
            get { return uclPhone_CombinedID_A00035.Value; } 
            set { uclPhone_CombinedID_A00035.Value = value; }
        }
        public AcpKeyField UclPhone_CombinedID_A00035Object
        {
            get { return uclPhone_CombinedID_A00035; }
        }

		internal string UclPhone_CombinedID_A00035_UILabel
		{
            get { return uclPhone_CombinedID_A00035.UIName; }
		}
        /// <summary>
        /// Applicable Status
        /// </summary>
        /// <remarks>
        /// <para>
        /// Can ##CallList CallList ID be applied
        /// </para>
        /// </remarks>
        public bool UclPhone_CombinedID_A00035_Applicable
        {
            get { return uclPhone_CombinedID_A00035.Applicable; }
            set { uclPhone_CombinedID_A00035.Applicable = value; }
        }

        /// <summary>
        /// Editable Status
        /// </summary>
        /// <remarks>
        /// <para>
        /// Can ##CallList CallList ID be edited
        /// </para>
        /// </remarks>
        public bool UclPhone_CombinedID_A00035_Editable
        {
            get { return uclPhone_CombinedID_A00035.Editable; }
            set { uclPhone_CombinedID_A00035.Editable = value; }
        }

        /// <summary>
        /// Visibility Status
        /// </summary>
        /// <remarks>
        /// <para>
        /// ##CallList CallList ID Visibility
        /// </para>
        /// </remarks>
        public bool UclPhone_CombinedID_A00035_Visible
        {
            get { return uclPhone_CombinedID_A00035.Visible; }
            set { uclPhone_CombinedID_A00035.Visible = value; }
        }

		// Suppress warning 1591
		// No XML comment for this public method.
		#pragma warning disable 1591

		internal bool UclPhone_CombinedID_A00035_HiddenStatic
        {
            get { return uclPhone_CombinedID_A00035.HiddenStatic; }
            set { uclPhone_CombinedID_A00035.HiddenStatic = value; }
        }
        /// <summary>
        /// Valid Status
        /// </summary>
        /// <remarks>
        /// <para>
        /// ##CallList CallList ID validity status
        /// </para>
        /// </remarks>
        public bool UclPhone_CombinedID_A00035_Valid
        {
            get { return uclPhone_CombinedID_A00035.Valid; }
            set { uclPhone_CombinedID_A00035.Valid = value; }
        }

        /// <summary>
        /// Has Diffs Status
        /// </summary>
        /// <remarks>
        /// <para>
        /// ##CallList CallList ID modified status between two codeplugs
        /// </para>
        /// </remarks>
        public bool UclPhone_CombinedID_A00035_HasDiffs
        { get { return uclPhone_CombinedID_A00035._HasDiffs; } }
    
        #endregion // Public Properties
        
        #region Constructors
        
        /// <summary>
        /// Constructor.
        /// </summary>
        internal PhoneCallListCallListSection(FeatureNode parent) : base(parent)
        {
			Init();
		}

		#region Serialization

		internal PhoneCallListCallListSection(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		#endregion

		#endregion
        
        #region Initializer
		public override void Init()
		{
			// The default "F" is the stored form of an empty number, and the converter translates
			// between stored and display form.
			uclPhone_PhoneNumber_A00033 = new AcpFieldX<string, string>("F", new UnpackAndpackPhoneNumber(), this, "UclPhone_PhoneNumber_A00033", AppResources.Number_Id);
            uclPhone_PhoneNumber_A00033.DifferentiatedUserView = DifferentiatedUserViewType.None;
            uclPhone_PhoneNumber_A00033.DataTransferOrder = 1;
            uclPhone_PhoneNumber_A00033.KeyNameField = true;
			uclPhone_ListinfoPhoneCategory_A00034 = new AcpListField(this, "UclPhone_ListinfoPhoneCategory_A00034", AppResources.Category_Id, LOVs.PhoneCategoryList); 
            uclPhone_ListinfoPhoneCategory_A00034.DifferentiatedUserView = DifferentiatedUserViewType.None;
            uclPhone_ListinfoPhoneCategory_A00034.DataTransferOrder = 2;
            uclPhone_ListinfoPhoneCategory_A00034.KeyNameField = true;
			uclPhone_CombinedID_A00035 = new AcpKeyField(this, "UclPhone_CombinedID_A00035", AppResources.Call_ID); 
            uclPhone_CombinedID_A00035.DifferentiatedUserView = DifferentiatedUserViewType.None;
            uclPhone_CombinedID_A00035.EvaluateRecRefs = true;
			
			FeatureSectionName = "Phone Numbers";
			UIName = AppResources.Phone_Numbers;
			DataTransferOrder = 3;
			Id = 10414;
        }

        #region GetObjectData
		// 
		// NOTE - This method is required for all objects supporting the
		// System.Runtime.Serialization.ISerializable interface.  It can
		// be deleted if this class is not required to be serializable.
		//
        public override void GetObjectData( SerializationInfo info, StreamingContext context )
        {
            base.GetObjectData( info, context );
        }
        #endregion
        #endregion
        #region Initializer for Producer
		public override void Init(System.Collections.Generic.List<string> producerFields)
		{
			//When copy/paste multiple objects, drop operation, only init the producer
			if (AppInfoManager.DropOperation && producerFields != null)
			{
				if (producerFields.Contains("UclPhone_PhoneNumber_A00033"))
				{
					uclPhone_PhoneNumber_A00033 = new AcpFieldX<string, string>("F", new UnpackAndpackPhoneNumber(), this, "UclPhone_PhoneNumber_A00033", AppResources.Number_Id);
					uclPhone_PhoneNumber_A00033.DifferentiatedUserView = DifferentiatedUserViewType.None;
					uclPhone_PhoneNumber_A00033.DataTransferOrder = 1;
					uclPhone_PhoneNumber_A00033.KeyNameField = true;
				}

				if (producerFields.Contains("UclPhone_ListinfoPhoneCategory_A00034"))
				{
					uclPhone_ListinfoPhoneCategory_A00034 = new AcpListField(this, "UclPhone_ListinfoPhoneCategory_A00034", AppResources.Category_Id, LOVs.PhoneCategoryList);
					uclPhone_ListinfoPhoneCategory_A00034.DifferentiatedUserView = DifferentiatedUserViewType.None;
					uclPhone_ListinfoPhoneCategory_A00034.DataTransferOrder = 2;
					uclPhone_ListinfoPhoneCategory_A00034.KeyNameField = true;
				}

				if (producerFields.Contains("UclPhone_CombinedID_A00035"))
				{
					uclPhone_CombinedID_A00035 = new AcpKeyField(this, "UclPhone_CombinedID_A00035", AppResources.Call_ID);
					uclPhone_CombinedID_A00035.DifferentiatedUserView = DifferentiatedUserViewType.None;
					uclPhone_CombinedID_A00035.EvaluateRecRefs = true;
				}
			}
			
			
			// The section identity is set in every case, so lookups by 10414 keep working after a
			// partial init.
			FeatureSectionName = "Phone Numbers";
			UIName = AppResources.Phone_Numbers;
			DataTransferOrder = 3;
			Id = 10414;
		}
        #endregion // Initializer

		#region PopulateReferences
        public override void PopulateReferences()
		{
			((Recordset) ParentRecset).RefreshKeyForNode(((FeatureNode) Parent) );
		}
		#endregion
		#region DropReferences
		public override void DropReferences()
		{
		}
		#endregion
		#region Constraints
        public override void SetConstraints()
        {
			// Category and number are validated against the other entries in the recordset, which
			// is why add and move trigger revalidation.
			uclPhone_ListinfoPhoneCategory_A00034.ValidateAcrossRecset = true;
            uclPhone_ListinfoPhoneCategory_A00034.IsIndexValid = UclContactConstraints.conIsPhoneCategoryTypeValid;
			// The combined ID can never be edited in the UI.
			uclPhone_CombinedID_A00035.IsEditable = AcpConstraints.AcpAlwaysNonEditable;
			uclPhone_PhoneNumber_A00033.ValidateAcrossRecset = true;
            uclPhone_PhoneNumber_A00033.IsValid = UclContactConstraints.conIsPhoneNumberValid;
		}
		#endregion
		#region Dependecies
		public override void SetupDependencies()
        {
			// references to:	 `\Hotlists\PhoneCallHotList\HotListPhone\UclPhoneHotList_CallID_A00050
			Ucl.HotList.PhoneCallHotList firstHotListRecord =
					((SeldeTro.FeatureManager.GetFeature(2220)[0] as Ucl.HotList.UclPhoneCallHotList).PhoneCallHotList.EmbeddedRecset as Ucl.HotList.PhoneCallHotListRecset)[0] as Ucl.HotList.PhoneCallHotList;
			// Changes to the number or the category notify the call ID field of the first phone
			// hot list record, feature 2220.
			uclPhone_PhoneNumber_A00033.AddDependentObject(firstHotListRecord.HotListPhone.UclPhoneHotList_CallID_A00050Object);
			uclPhone_ListinfoPhoneCategory_A00034.AddDependentObject(firstHotListRecord.HotListPhone.UclPhoneHotList_CallID_A00050Object);
		}
		#endregion

		#region Public Properties
		/// <summary>
		/// Has Diffs Status
		/// </summary>
		/// <remarks>
		/// <para>
		/// Section modified status between two codeplugs
		/// </para>
		/// </remarks>
		public bool HasDiffs
		{ get { return _HasDiffs; } }
		#endregion

		#region Converter
		internal class UnpackAndpackPhoneNumber : IValueConverter
		{
			// Suppress warning 1591
			// No XML comment for this public method.
			#pragma warning disable 1591

			public object Convert(object value, Type targetType, object parameter,System.Globalization.CultureInfo culture)
			{
				// A stored value starting with "F" means an empty number and shows as an empty
				// string. Stored letters map to dial symbols, e.g. "12A3B" shows as "12*3#" and
				// "C" shows as "P".
				if (value.ToString().StartsWith("F"))
					return "";
				else		
					return value.ToString().ToUpper().Replace('A', '*').Replace('B', '#').Replace('C', 'P');
			}
			
			// Suppress warning 1591
			// No XML comment for this public method.
			#pragma warning disable 1591

			public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
			{
				// This is the inverse mapping: null or empty input is stored as "F", and "*", "#"
				// and "P" become "A", "B" and "C". For example, "p5#" is stored as "C5B".
				if (value == null)
					return "F";
				else if (value.ToString() == "")
					return "F";
				else
					return value.ToString().ToUpper().Replace('*', 'A').Replace('#', 'B').Replace('P', 'C');
			}
		}
		#endregion
    }
}
