/*
 * Defines one entry of a configured Wi-Fi networks list as a feature section with five fields:
 * priority, security type, encrypted password, SSID and hidden flag. The public constructor calls
 * Init to build every field. A drop operation can instead go through Init(List), which rebuilds
 * only the named fields. SetConstraints and SetupDependencies then attach the DataWideConstraints
 * delegates and register four of the fields as dependents of the parent DataWide feature's WIFI
 * enable field. Both calls dereference the fields, so they must come after one of the Init
 * overloads has created them. The many properties below are thin wrappers that forward to the
 * backing fields.
 */
namespace Pritatro.MackinawCPS.CoreFeatures.DataWide
{
	using System;
	using System.Collections.Generic;
	using System.Windows;
	using System.Windows.Controls;
	using System.Windows.Documents;
	
	using AcpBusinessLayer;
	using SeldeTro;

    /// <summary>
    /// The attribute pairs with the protected (SerializationInfo, StreamingContext) constructor
    /// further down, which is how deep clones of this section are rebuilt.
    /// </summary>
    [Serializable()]
	public class ConfiguredNetworksListInnerSection : FeatureSection 
	{
        /// <summary>
        /// Backing field for every DataWideWiFiNetworkPriority_42512 wrapper property; it stays
        /// null until Init or the matching branch of Init(List) assigns it, and no wrapper checks
        /// for null.
        /// </summary>
        AcpSimpleRangeField dataWideWiFiNetworkPriority_42512;
        /// <summary>
        /// Security type held as an AcpListField whose choices come from
        /// LOVs.DataWideWiFiNetworkSecurityType_42516LovStrs, so its Value is an Int32 index into
        /// that list.
        /// </summary>
        AcpListField dataWideWiFiNetworkSecurityType_42516;
        /// <summary>
        /// Password field built with a WiFiPasswordEncryptDecryptConverter; it is the only one of
        /// the five fields that is masked and excluded from comparison.
        /// </summary>
        AcpFieldX<string, string> dataWideWiFiNetworkEncryptedNetworkPassword_42517;
        /// <summary>
        /// Declared as AcpField&lt;string&gt;, but Init stores an AcpStringField here, so
        /// AcpStringField must derive from AcpField&lt;string&gt;; the public property keeps the
        /// base type.
        /// </summary>
        AcpField<string> dataWideWiFiNetworkSSID_42519;
        AcpField<bool> dataWideWIFINetworkHidden;
        /// <summary>
        /// Builds the section under the given parent node and fills every field right away, so a
        /// section made this way is ready for SetConstraints and SetupDependencies.
        /// </summary>
        public ConfiguredNetworksListInnerSection(FeatureNode parent)
            :base(parent)
        {
			// Runs after the base constructor has finished, so the fields are created with this
			// section already attached to its parent; unlike the serialization constructor, this
			// path always calls Init.
			Init();
        }
        
        /// <summary>Used in deep cloning</summary>
        protected ConfiguredNetworksListInnerSection(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        {
        }

		/// <summary>
		/// Creates all five fields from scratch, gives each one the UserModifiableCriticalData user
		/// view and a transfer order, and then sets the section identity. Calling it again replaces
		/// the field objects, so anything holding the old instances, such as dependency
		/// registrations, keeps pointing at the discarded ones.
		/// </summary>
		public override void Init()
		{dataWideWiFiNetworkPriority_42512 = new AcpSimpleRangeField( 1, this, "DataWideWiFiNetworkPriority_42512", CommonResources.AcgResources.ID_NETWORKPRIORITY, 1, 255, null, null, 0, 1 );
			dataWideWiFiNetworkPriority_42512.DifferentiatedUserView = (DifferentiatedUserViewType.UserModifiableCriticalData);
			// Transfer orders are 31 for priority, 32 for SSID, 33 for security type and 34 for
			// the hidden flag. Sorted ascending they run priority, SSID, security type, hidden,
			// which differs from the order the fields are declared in.
			dataWideWiFiNetworkPriority_42512.DataTransferOrder = 31;
			dataWideWiFiNetworkPriority_42512.ShowHexValue = false;
			dataWideWiFiNetworkSecurityType_42516 = new AcpListField( 0, this, "DataWideWiFiNetworkSecurityType_42516",CommonResources.AcgResources.ID_SECURITYTYPE, LOVs.DataWideWiFiNetworkSecurityType_42516LovStrs );
			dataWideWiFiNetworkSecurityType_42516.DifferentiatedUserView = (DifferentiatedUserViewType.UserModifiableCriticalData);
			dataWideWiFiNetworkSecurityType_42516.DataTransferOrder = 33;
			// A new converter instance is created for each field object, so a rebuilt password
			// field never shares a converter with an earlier one.
			dataWideWiFiNetworkEncryptedNetworkPassword_42517 = new AcpFieldX<string, string>( @"2B35A5FC032EF9119C82CAAC6319697635DD3A9FE03DA04E5B9D227325D535DA5869E4A2BC3CAABBFD2DEB0B82C55193DC5EC78B34413D2F3782D5907B72F479",new WiFiPasswordEncryptDecryptConverter() , this, "DataWideWiFiNetworkEncryptedNetworkPassword_42517" , CommonResources.AcgResources.ID_ENCRYPTEDNETWORKPASSWORD);
			dataWideWiFiNetworkEncryptedNetworkPassword_42517.IgnoreOnCompare = true;
			dataWideWiFiNetworkEncryptedNetworkPassword_42517.IsMasked = true;
			dataWideWiFiNetworkEncryptedNetworkPassword_42517.DifferentiatedUserView = (DifferentiatedUserViewType.UserModifiableCriticalData);
			// Uses -1 rather than a value in the 31 to 34 sequence the other four fields share.
			dataWideWiFiNetworkEncryptedNetworkPassword_42517.DataTransferOrder = -1;
			dataWideWiFiNetworkSSID_42519 = new AcpStringField( string.Empty, this, "DataWideWiFiNetworkSSID_42519", CommonResources.AcgResources.ID_NETWORKSSID, 32);
			dataWideWiFiNetworkSSID_42519.DifferentiatedUserView = (DifferentiatedUserViewType.UserModifiableCriticalData);
			dataWideWiFiNetworkSSID_42519.DataTransferOrder = 32;
			// SetConstraints sets this flag again, so it holds even when Init(List) left the SSID
			// field untouched.
			dataWideWiFiNetworkSSID_42519.ValidateAcrossRecset = true;
			dataWideWIFINetworkHidden = new AcpField<bool>( false, this, "DataWideWIFINetworkHidden", CommonResources.AcgResources.ID_HIDDENNETWORK);
			dataWideWIFINetworkHidden.DifferentiatedUserView = (DifferentiatedUserViewType.UserModifiableCriticalData);
			dataWideWIFINetworkHidden.DataTransferOrder = 34;
			// Section identity: the name "Configured Networks List", Id 10794, a UI name taken
			// from the resources, and order 1; Init(List) assigns the same four values.
			this.FeatureSectionName = "Configured Networks List";
			this.Id = 10794;
			this.UIName = CommonResources.AcgResources.ID_CONFIGUREDNETWORKSLIST;
			this.DataTransferOrder = 1;}

		/// <summary>
		/// Selective rebuild used during drop operations. A field is recreated only when its exact
		/// name is in producerFields; List.Contains compares ordinally, so case matters. For
		/// example, a list holding just "DataWideWiFiNetworkSSID_42519" replaces only the SSID
		/// field and leaves the other four objects as they were. When DropOperation is false or the
		/// list is null, no field is touched, and fields never created stay null.
		/// </summary>
		public override void Init(List<String> producerFields)
		{
            // Both conditions are needed: a null list is skipped rather than dereferenced, and
            // outside a drop operation the list is ignored entirely.
            if (AppInfoManager.DropOperation && producerFields != null)
            {
				if (producerFields.Contains("DataWideWiFiNetworkPriority_42512"))
				{
					// Unlike Init, this call passes no 1 and 255 arguments, so the rebuilt
					// priority field is constructed through a different AcpSimpleRangeField
					// argument list.
					dataWideWiFiNetworkPriority_42512 = new AcpSimpleRangeField( 1, this, "DataWideWiFiNetworkPriority_42512", CommonResources.AcgResources.ID_NETWORKPRIORITY, null, null, 0, 1 );
					dataWideWiFiNetworkPriority_42512.DifferentiatedUserView = (DifferentiatedUserViewType.UserModifiableCriticalData);
					dataWideWiFiNetworkPriority_42512.DataTransferOrder = 31;
					dataWideWiFiNetworkPriority_42512.ShowHexValue = false;
				}

				if (producerFields.Contains("DataWideWiFiNetworkSecurityType_42516"))
				{
					dataWideWiFiNetworkSecurityType_42516 = new AcpListField( 0, this, "DataWideWiFiNetworkSecurityType_42516",CommonResources.AcgResources.ID_SECURITYTYPE, LOVs.DataWideWiFiNetworkSecurityType_42516LovStrs );
					dataWideWiFiNetworkSecurityType_42516.DifferentiatedUserView = (DifferentiatedUserViewType.UserModifiableCriticalData);
					dataWideWiFiNetworkSecurityType_42516.DataTransferOrder = 33;
				}

				if (producerFields.Contains("DataWideWiFiNetworkEncryptedNetworkPassword_42517"))
				{
					dataWideWiFiNetworkEncryptedNetworkPassword_42517 = new AcpFieldX<string, string>( @"2B35A5FC032EF9119C82CAAC6319697635DD3A9FE03DA04E5B9D227325D535DA5869E4A2BC3CAABBFD2DEB0B82C55193DC5EC78B34413D2F3782D5907B72F479",new WiFiPasswordEncryptDecryptConverter() , this, "DataWideWiFiNetworkEncryptedNetworkPassword_42517" , CommonResources.AcgResources.ID_ENCRYPTEDNETWORKPASSWORD);
					dataWideWiFiNetworkEncryptedNetworkPassword_42517.IgnoreOnCompare = true;
					dataWideWiFiNetworkEncryptedNetworkPassword_42517.IsMasked = true;
					dataWideWiFiNetworkEncryptedNetworkPassword_42517.DifferentiatedUserView = (DifferentiatedUserViewType.UserModifiableCriticalData);
					dataWideWiFiNetworkEncryptedNetworkPassword_42517.DataTransferOrder = -1;
				}

				if (producerFields.Contains("DataWideWiFiNetworkSSID_42519"))
				{
					dataWideWiFiNetworkSSID_42519 = new AcpStringField( string.Empty, this, "DataWideWiFiNetworkSSID_42519", CommonResources.AcgResources.ID_NETWORKSSID, 32);
					dataWideWiFiNetworkSSID_42519.DifferentiatedUserView = (DifferentiatedUserViewType.UserModifiableCriticalData);
					dataWideWiFiNetworkSSID_42519.DataTransferOrder = 32;
					dataWideWiFiNetworkSSID_42519.ValidateAcrossRecset = true;
				}

				// The key uses uppercase "WIFI" like the field name, unlike the four "WiFi" keys
				// above, so a producer list must use this exact spelling.
				if (producerFields.Contains("DataWideWIFINetworkHidden"))
				{
					dataWideWIFINetworkHidden = new AcpField<bool>( false, this, "DataWideWIFINetworkHidden", CommonResources.AcgResources.ID_HIDDENNETWORK);
					dataWideWIFINetworkHidden.DifferentiatedUserView = (DifferentiatedUserViewType.UserModifiableCriticalData);
					dataWideWIFINetworkHidden.DataTransferOrder = 34;
				}
            }

			// Runs whether or not any field was rebuilt, so the section identity is always
			// restored by this overload.
			this.FeatureSectionName = "Configured Networks List";
			this.Id = 10794;
			this.UIName = CommonResources.AcgResources.ID_CONFIGUREDNETWORKSLIST;
			this.DataTransferOrder = 1;}

		/// <summary>
		/// No references to other features are resolved for this section; both this override and
		/// DropReferences are left empty.
		/// </summary>
		public override void PopulateReferences()
		{}

		public override void DropReferences()
		{}

		/// <summary>
		/// Attaches DataWideConstraints delegates to the fields; every field must already exist,
		/// otherwise the first assignment throws NullReferenceException. Four fields share
		/// ConWiFiIsApp for applicability, while the password uses its own ConWiFiPasswordIsApp.
		/// </summary>
		public override void SetConstraints()
		{dataWideWiFiNetworkPriority_42512.IsApplicable = DataWideConstraints.ConWiFiIsApp;
			dataWideWiFiNetworkSecurityType_42516.IsApplicable = DataWideConstraints.ConWiFiIsApp;
			// Security type is the only field given both a value setter and an index validator,
			// matching its list-index value.
			dataWideWiFiNetworkSecurityType_42516.ValueSetter = DataWideConstraints.ConClearWiFiPWD;
			dataWideWiFiNetworkSecurityType_42516.IsIndexValid = DataWideConstraints.ConWiFiSecurityTypeIsValid;
			// The password gets applicability and validity delegates but no value setter of its
			// own; in this class, its applicability depends only on ConWiFiPasswordIsApp.
			dataWideWiFiNetworkEncryptedNetworkPassword_42517.IsApplicable = DataWideConstraints.ConWiFiPasswordIsApp;
			dataWideWiFiNetworkEncryptedNetworkPassword_42517.IsValid = DataWideConstraints.ConWiFiPasswordIsValid;
			dataWideWiFiNetworkSSID_42519.ValidateAcrossRecset = true;
			dataWideWiFiNetworkSSID_42519.IsApplicable = DataWideConstraints.ConWiFiIsApp;
			dataWideWiFiNetworkSSID_42519.IsValid = DataWideConstraints.ConWiFiSSIDIsValid;
			// SSID gets ConClearWiFiPWDWhenSSIDChange as its value setter, separate from the
			// ConClearWiFiPWD setter attached to the security type.
			dataWideWiFiNetworkSSID_42519.ValueSetter = DataWideConstraints.ConClearWiFiPWDWhenSSIDChange;
			dataWideWIFINetworkHidden.IsApplicable = DataWideConstraints.ConWiFiIsApp;}

		/// <summary>
		/// Walks ParentRecset.ParentSection.Parent and casts it with "as". If that object is not a
		/// DataWide, parentFeature is null and the next line throws NullReferenceException; a null
		/// ParentRecset or ParentSection fails even earlier.
		/// </summary>
		public override void SetupDependencies()
		{DataWide parentFeature = this.ParentRecset.ParentSection.Parent as DataWide;
			// Priority, security type, SSID and the hidden flag are registered as dependents of
			// DataWideWIFIEnable_42506. The password field is not registered here.
			parentFeature.WIFI.DataWideWIFIEnable_42506.AddDependentObject(dataWideWiFiNetworkPriority_42512);
			parentFeature.WIFI.DataWideWIFIEnable_42506.AddDependentObject(dataWideWiFiNetworkSecurityType_42516);
			parentFeature.WIFI.DataWideWIFIEnable_42506.AddDependentObject(dataWideWiFiNetworkSSID_42519);
			parentFeature.WIFI.DataWideWIFIEnable_42506.AddDependentObject(dataWideWIFINetworkHidden);}

        /// <summary>
        /// Gets a value indicating whether this instance has diffs.
        /// </summary>
        /// <value><c>true</c> if this instance has diffs; otherwise, <c>false</c>.</value>
        public bool HasDiffs { get { return this._HasDiffs; } } 

		/// <summary>Priority</summary>
			public  Int32 DataWideWiFiNetworkPriority_42512Value
			{
				// Plain pass-through to the priority field's Int32 Value, with no range check at
				// this level.
				get { return this.dataWideWiFiNetworkPriority_42512.Value; }
				set { this.dataWideWiFiNetworkPriority_42512.Value = value; }
			}
							/// <summary>Priority</summary>
			public  AcpSimpleRangeField DataWideWiFiNetworkPriority_42512
			{
				get { return this.dataWideWiFiNetworkPriority_42512; }
			}
															/// <summary>
															/// Exposes the field's string UIValue, which is
															/// separate from the Int32 Value above.
															/// </summary>
															public  string DataWideWiFiNetworkPriority_42512_UIValue
				{
					get { return this.dataWideWiFiNetworkPriority_42512.UIValue; }
					set { this.dataWideWiFiNetworkPriority_42512.UIValue = value; }
				}
												/// <summary>
												/// Internal Min, Max and Step wrappers let code in
												/// this assembly change the range field's bounds and
												/// step size at runtime.
												/// </summary>
												internal  Int32 DataWideWiFiNetworkPriority_42512Min
					{
						get { return this.dataWideWiFiNetworkPriority_42512.Min; }
						set { this.dataWideWiFiNetworkPriority_42512.Min = value; }
					}
															internal  Int32 DataWideWiFiNetworkPriority_42512Max
					{
						get { return this.dataWideWiFiNetworkPriority_42512.Max; }
						set { this.dataWideWiFiNetworkPriority_42512.Max = value; }
					}
															internal  Int32 DataWideWiFiNetworkPriority_42512Step
					{
						get { return this.dataWideWiFiNetworkPriority_42512.StepSize; }
						set { this.dataWideWiFiNetworkPriority_42512.StepSize = value; }
					}
															/// <summary>
															/// The Applicable, Valid, Visible and Editable
															/// wrappers write straight into the field's state, so
															/// a setter here can be overwritten when the
															/// constraint delegates are next evaluated.
															/// </summary>
															public  Boolean DataWideWiFiNetworkPriority_42512_Applicable
				{
					get { return this.dataWideWiFiNetworkPriority_42512.Applicable; }
					set { this.dataWideWiFiNetworkPriority_42512.Applicable = value; }
				}
				public  Boolean DataWideWiFiNetworkPriority_42512_Valid
				{
					get { return this.dataWideWiFiNetworkPriority_42512.Valid; }
					set { this.dataWideWiFiNetworkPriority_42512.Valid = value; }
				}
				public  Boolean DataWideWiFiNetworkPriority_42512_Visible
				{
					get { return this.dataWideWiFiNetworkPriority_42512.Visible; }
					set { this.dataWideWiFiNetworkPriority_42512.Visible = value; }
				}
				public  Boolean DataWideWiFiNetworkPriority_42512_Editable
				{
					get { return this.dataWideWiFiNetworkPriority_42512.Editable; }
					set { this.dataWideWiFiNetworkPriority_42512.Editable = value; }
				}
																							/// <summary>
																							/// Read-only, returning the resource-based UIName
																							/// given to the field's constructor.
																							/// </summary>
																							internal  string DataWideWiFiNetworkPriority_42512_UILabel
					{
						get { return this.dataWideWiFiNetworkPriority_42512.UIName; }
					}
											/// <summary>
											/// The static and dynamic hidden flags are kept as two
											/// separate properties on the field and are forwarded
											/// independently.
											/// </summary>
											internal  Boolean DataWideWiFiNetworkPriority_42512_HiddenStatic
					{
						get { return this.dataWideWiFiNetworkPriority_42512.HiddenStatic; }
						set { this.dataWideWiFiNetworkPriority_42512.HiddenStatic = value; }
					}
				internal  Boolean DataWideWiFiNetworkPriority_42512_HiddenDynamic
					{
						get { return this.dataWideWiFiNetworkPriority_42512.HiddenDynamic; }
						set { this.dataWideWiFiNetworkPriority_42512.HiddenDynamic = value; }
					}
				/// <summary>
				/// Per-field diff flag; the section-level HasDiffs above reads the section's own
				/// _HasDiffs instead.
				/// </summary>
				public Boolean DataWideWiFiNetworkPriority_42512_HasDiffs
					{
						get { return this.dataWideWiFiNetworkPriority_42512._HasDiffs; }
					}
											/// <summary>SecurityType</summary>
			public  Int32 DataWideWiFiNetworkSecurityType_42516Value
			{
				// Int32 index into the security type list; IsIndexValid from SetConstraints
				// decides which indexes are accepted.
				get { return this.dataWideWiFiNetworkSecurityType_42516.Value; }
				set { this.dataWideWiFiNetworkSecurityType_42516.Value = value; }
			}
															public  string DataWideWiFiNetworkSecurityType_42516_UIValue
				{
					get { return this.dataWideWiFiNetworkSecurityType_42516.UIValue; }
					set { this.dataWideWiFiNetworkSecurityType_42516.UIValue = value; }
				}
												/// <summary>SecurityType</summary>
			public  AcpListField DataWideWiFiNetworkSecurityType_42516
			{
				get { return this.dataWideWiFiNetworkSecurityType_42516; }
			}
																	public  Boolean DataWideWiFiNetworkSecurityType_42516_Applicable
				{
					get { return this.dataWideWiFiNetworkSecurityType_42516.Applicable; }
					set { this.dataWideWiFiNetworkSecurityType_42516.Applicable = value; }
				}
				public  Boolean DataWideWiFiNetworkSecurityType_42516_Valid
				{
					get { return this.dataWideWiFiNetworkSecurityType_42516.Valid; }
					set { this.dataWideWiFiNetworkSecurityType_42516.Valid = value; }
				}
				public  Boolean DataWideWiFiNetworkSecurityType_42516_Visible
				{
					get { return this.dataWideWiFiNetworkSecurityType_42516.Visible; }
					set { this.dataWideWiFiNetworkSecurityType_42516.Visible = value; }
				}
				public  Boolean DataWideWiFiNetworkSecurityType_42516_Editable
				{
					get { return this.dataWideWiFiNetworkSecurityType_42516.Editable; }
					set { this.dataWideWiFiNetworkSecurityType_42516.Editable = value; }
				}
																							internal  string DataWideWiFiNetworkSecurityType_42516_UILabel
					{
						get { return this.dataWideWiFiNetworkSecurityType_42516.UIName; }
					}
											internal  Boolean DataWideWiFiNetworkSecurityType_42516_HiddenStatic
					{
						get { return this.dataWideWiFiNetworkSecurityType_42516.HiddenStatic; }
						set { this.dataWideWiFiNetworkSecurityType_42516.HiddenStatic = value; }
					}
				internal  Boolean DataWideWiFiNetworkSecurityType_42516_HiddenDynamic
					{
						get { return this.dataWideWiFiNetworkSecurityType_42516.HiddenDynamic; }
						set { this.dataWideWiFiNetworkSecurityType_42516.HiddenDynamic = value; }
					}
				public Boolean DataWideWiFiNetworkSecurityType_42516_HasDiffs
					{
						get { return this.dataWideWiFiNetworkSecurityType_42516._HasDiffs; }
					}
											/// <summary>EncryptedNetworkPassword</summary>
			public  String DataWideWiFiNetworkEncryptedNetworkPassword_42517Value
			{
				// Reads and writes the password field's Value directly, with no conversion added
				// in this wrapper.
				get { return this.dataWideWiFiNetworkEncryptedNetworkPassword_42517.Value; }
				set { this.dataWideWiFiNetworkEncryptedNetworkPassword_42517.Value = value; }
			}
														/// <summary>EncryptedNetworkPassword</summary>
		public  AcpFieldX<string, string> DataWideWiFiNetworkEncryptedNetworkPassword_42517
		{
			get { return this.dataWideWiFiNetworkEncryptedNetworkPassword_42517; }
		}
																		/// <summary>
																		/// Forwards to the password field's own UIValue,
																		/// which is a separate property from its Value.
																		/// </summary>
																		public  string DataWideWiFiNetworkEncryptedNetworkPassword_42517_UIValue
				{
					get { return this.dataWideWiFiNetworkEncryptedNetworkPassword_42517.UIValue; }
					set { this.dataWideWiFiNetworkEncryptedNetworkPassword_42517.UIValue = value; }
				}
														public  Boolean DataWideWiFiNetworkEncryptedNetworkPassword_42517_Applicable
				{
					get { return this.dataWideWiFiNetworkEncryptedNetworkPassword_42517.Applicable; }
					set { this.dataWideWiFiNetworkEncryptedNetworkPassword_42517.Applicable = value; }
				}
				public  Boolean DataWideWiFiNetworkEncryptedNetworkPassword_42517_Valid
				{
					get { return this.dataWideWiFiNetworkEncryptedNetworkPassword_42517.Valid; }
					set { this.dataWideWiFiNetworkEncryptedNetworkPassword_42517.Valid = value; }
				}
				public  Boolean DataWideWiFiNetworkEncryptedNetworkPassword_42517_Visible
				{
					get { return this.dataWideWiFiNetworkEncryptedNetworkPassword_42517.Visible; }
					set { this.dataWideWiFiNetworkEncryptedNetworkPassword_42517.Visible = value; }
				}
				public  Boolean DataWideWiFiNetworkEncryptedNetworkPassword_42517_Editable
				{
					get { return this.dataWideWiFiNetworkEncryptedNetworkPassword_42517.Editable; }
					set { this.dataWideWiFiNetworkEncryptedNetworkPassword_42517.Editable = value; }
				}
																							internal  string DataWideWiFiNetworkEncryptedNetworkPassword_42517_UILabel
					{
						get { return this.dataWideWiFiNetworkEncryptedNetworkPassword_42517.UIName; }
					}
											internal  Boolean DataWideWiFiNetworkEncryptedNetworkPassword_42517_HiddenStatic
					{
						get { return this.dataWideWiFiNetworkEncryptedNetworkPassword_42517.HiddenStatic; }
						set { this.dataWideWiFiNetworkEncryptedNetworkPassword_42517.HiddenStatic = value; }
					}
				internal  Boolean DataWideWiFiNetworkEncryptedNetworkPassword_42517_HiddenDynamic
					{
						get { return this.dataWideWiFiNetworkEncryptedNetworkPassword_42517.HiddenDynamic; }
						set { this.dataWideWiFiNetworkEncryptedNetworkPassword_42517.HiddenDynamic = value; }
					}
				public Boolean DataWideWiFiNetworkEncryptedNetworkPassword_42517_HasDiffs
					{
						// Tracks the password field's diff flag, even though IgnoreOnCompare is
						// set on that field.
						get { return this.dataWideWiFiNetworkEncryptedNetworkPassword_42517._HasDiffs; }
					}
														/// <summary>SSID</summary>
			public  String DataWideWiFiNetworkSSID_42519Value
			{
				// Plain pass-through to the SSID string.
				get { return this.dataWideWiFiNetworkSSID_42519.Value; }
				set { this.dataWideWiFiNetworkSSID_42519.Value = value; }
			}
														/// <summary>SSID</summary>
		public  AcpField<String> DataWideWiFiNetworkSSID_42519
		{
			get { return this.dataWideWiFiNetworkSSID_42519; }
		}
															public  String DataWideWiFiNetworkSSID_42519_UIValue
				{
					// Reads and writes Value rather than a UIValue, so the SSID is shown exactly
					// as stored.
					get { return this.dataWideWiFiNetworkSSID_42519.Value; }
					set { this.dataWideWiFiNetworkSSID_42519.Value = value; }
				}
														public  Boolean DataWideWiFiNetworkSSID_42519_Applicable
				{
					get { return this.dataWideWiFiNetworkSSID_42519.Applicable; }
					set { this.dataWideWiFiNetworkSSID_42519.Applicable = value; }
				}
				public  Boolean DataWideWiFiNetworkSSID_42519_Valid
				{
					get { return this.dataWideWiFiNetworkSSID_42519.Valid; }
					set { this.dataWideWiFiNetworkSSID_42519.Valid = value; }
				}
				public  Boolean DataWideWiFiNetworkSSID_42519_Visible
				{
					get { return this.dataWideWiFiNetworkSSID_42519.Visible; }
					set { this.dataWideWiFiNetworkSSID_42519.Visible = value; }
				}
				public  Boolean DataWideWiFiNetworkSSID_42519_Editable
				{
					get { return this.dataWideWiFiNetworkSSID_42519.Editable; }
					set { this.dataWideWiFiNetworkSSID_42519.Editable = value; }
				}
																							internal  string DataWideWiFiNetworkSSID_42519_UILabel
					{
						get { return this.dataWideWiFiNetworkSSID_42519.UIName; }
					}
											internal  Boolean DataWideWiFiNetworkSSID_42519_HiddenStatic
					{
						get { return this.dataWideWiFiNetworkSSID_42519.HiddenStatic; }
						set { this.dataWideWiFiNetworkSSID_42519.HiddenStatic = value; }
					}
				internal  Boolean DataWideWiFiNetworkSSID_42519_HiddenDynamic
					{
						get { return this.dataWideWiFiNetworkSSID_42519.HiddenDynamic; }
						set { this.dataWideWiFiNetworkSSID_42519.HiddenDynamic = value; }
					}
				public Boolean DataWideWiFiNetworkSSID_42519_HasDiffs
					{
						// SSID diff flag, independent of the ValidateAcrossRecset setting.
						get { return this.dataWideWiFiNetworkSSID_42519._HasDiffs; }
					}
											/// <summary>NetworkHidden</summary>
			/// <value>Wether or not to broadcast the SSID</value>
			public  Boolean DataWideWIFINetworkHiddenValue
			{
				// Boolean Value of the hidden-network field, which starts as false in both Init
				// overloads.
				get { return this.dataWideWIFINetworkHidden.Value; }
				set { this.dataWideWIFINetworkHidden.Value = value; }
			}
														/// <summary>NetworkHidden</summary>
		public  AcpField<bool> DataWideWIFINetworkHidden
		{
			get { return this.dataWideWIFINetworkHidden; }
		}
															public  Boolean DataWideWIFINetworkHidden_UIValue
				{
					// Like the SSID, this UI wrapper reads and writes the boolean Value directly.
					get { return this.dataWideWIFINetworkHidden.Value; }
					set { this.dataWideWIFINetworkHidden.Value = value; }
				}
														public  Boolean DataWideWIFINetworkHidden_Applicable
				{
					get { return this.dataWideWIFINetworkHidden.Applicable; }
					set { this.dataWideWIFINetworkHidden.Applicable = value; }
				}
				public  Boolean DataWideWIFINetworkHidden_Valid
				{
					get { return this.dataWideWIFINetworkHidden.Valid; }
					set { this.dataWideWIFINetworkHidden.Valid = value; }
				}
				public  Boolean DataWideWIFINetworkHidden_Visible
				{
					get { return this.dataWideWIFINetworkHidden.Visible; }
					set { this.dataWideWIFINetworkHidden.Visible = value; }
				}
				public  Boolean DataWideWIFINetworkHidden_Editable
				{
					get { return this.dataWideWIFINetworkHidden.Editable; }
					set { this.dataWideWIFINetworkHidden.Editable = value; }
				}
																							internal  string DataWideWIFINetworkHidden_UILabel
					{
						get { return this.dataWideWIFINetworkHidden.UIName; }
					}
											internal  Boolean DataWideWIFINetworkHidden_HiddenStatic
					{
						get { return this.dataWideWIFINetworkHidden.HiddenStatic; }
						set { this.dataWideWIFINetworkHidden.HiddenStatic = value; }
					}
				internal  Boolean DataWideWIFINetworkHidden_HiddenDynamic
					{
						get { return this.dataWideWIFINetworkHidden.HiddenDynamic; }
						set { this.dataWideWIFINetworkHidden.HiddenDynamic = value; }
					}
				public Boolean DataWideWIFINetworkHidden_HasDiffs
					{
						// Last of the per-field diff wrappers; each of the five fields exposes
						// one.
						get { return this.dataWideWIFINetworkHidden._HasDiffs; }
					}
											/// <summary>
		/// Gets the feature.
		/// </summary>
		/// <param name="id">The id.</param>
		/// <returns></returns>
		private IAcpRecordset GetFeature(int id)
		{
			// Stays null unless both ParentRecset and its ContainerDoc exist, so a caller must
			// handle null.
			IAcpRecordset feature = null;
			if (this.ParentRecset != null && this.ParentRecset.ContainerDoc != null)
			{
				// Looks up the feature by id through the container document that owns this
				// section's recordset.
				feature = this.ParentRecset.ContainerDoc.GetFeature(id);
			}
			return feature;
		}

	}
}
