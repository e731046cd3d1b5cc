/*
 * Builds and exposes the settings for one data-modem table section as fifteen field objects. These
 * cover network priority, SSID, security type, two encrypted passwords, modem type, port, VPN
 * tunnel, two timing values, three friendly names, a satellite-enable flag and a hidden-network
 * flag. The public constructor runs Init, which creates every field with its default, label, range
 * or list and transfer order. SetConstraints then attaches applicability, validity, visibility and
 * value-setting rules from DataWideConstraints, so it needs the fields to exist first. During a
 * drop operation, Init(List) rebuilds only the fields a producer names. The properties pass values
 * and state flags straight through to the field objects.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using AcpBusinessLayer;
using SeldeTro;
using CommonResources;

namespace Pritatro.MackinawCPS.CoreFeatures.DataWide
{
   /// <summary>
   /// Marked serializable so the section can be written out through the SerializationInfo
   /// constructor below as well as built from a parent node.
   /// </summary>
   [Serializable]
   public class DataModemTableInnerSection : FeatureSection
    {
	    #region Fields
		/// <summary>
		/// Range field whose bounds in Init are 1 and 255 with a default of 1; its Min, Max and
		/// StepSize are reachable through the internal properties further down.
		/// </summary>
		private AcpSimpleRangeField dataWideExternalDataModemNetworkPriority_43358;
		/// <summary>
		/// Declared as AcpField&lt;string&gt; but always assigned an AcpStringField, so the
		/// property exposing it returns the base type.
		/// </summary>
		private AcpField<string> dataWideExternalDataModemNetworkSsid_43358;
		/// <summary>
		/// List field whose choices come from LOVs; its stored Value is an Int32 and its UIValue a
		/// string.
		/// </summary>
		private AcpListField dataWideExternalDataModemSecurityType_43360;
		/// <summary>
		/// Two-type field built with a converter instance. The name carries the same numeric suffix
		/// as the modem password field below; the two are told apart only by their names and their
		/// own registered field-name strings.
		/// </summary>
		private AcpFieldX<string, string> dataWideEncryptedNetworkPassword_43361;
		private AcpListField dataWideExternalDataModemType_43362;
		/// <summary>
		/// Shares the 43361 suffix with the network password field, so edits must keep the two
		/// registration strings distinct.
		/// </summary>
		private AcpFieldX<string, string> dataWideEncryptedModemPassword_43361;
		/// <summary>
		/// The only field without a numeric suffix in its name; both its member name and its
		/// registered string are plain "DataWideExternalDataModemPort".
		/// </summary>
		private AcpSimpleRangeField dataWideExternalDataModemPort;
		private AcpSimpleRangeField dataWideExternalDataVpnTunnel_43365;
		private AcpSimpleRangeField dataWideExternalDataOORTime_43366;
		private AcpSimpleRangeField dataWideExternalDataModemOpenTime_43367;
		private AcpField<string> dataWideMG90WirelessVPNFriendlyName_43785;
		private AcpField<string> dataWideMG90WirelessLTEFriendlyName_43786;
		private AcpField<string> dataWideMG90WirelessSatelliteFriendlyName_43787;
		private AcpField<bool> dataWideMG90WirelessSatelliteEnable_43788;
		private AcpField<bool> dataWideExternalDataModemHiddenNetwork_44814;
		#endregion

	    #region Constructor
		/// <summary>
		/// Builds the section under the given parent and fills every field immediately, so a newly
		/// constructed section never holds null fields.
		/// </summary>
		public DataModemTableInnerSection(FeatureNode parent):base(parent)
		{
			Init();
		}
		#endregion
		
		#region Serialization ctor
		/// <summary>
		/// Used when the section is deserialized. It does not call Init, so any field values come
		/// only from what the base constructor does with info.
		/// </summary>
		protected DataModemTableInnerSection(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}
		#endregion

		#region Init
		/// <summary>
		/// Creates all fifteen fields with their defaults and then sets the section's own identity.
		/// Each field is given this section as its owner, a registration name, a resource label, UI
		/// view level Advanced and a DataTransferOrder. Running it again replaces every field
		/// object, which drops any values or rules set on the earlier instances. SetConstraints
		/// must run after this, because it reads every field.
		/// </summary>
		public override void Init()
		{
			// Range 1 to 255 with default 1; for example, a priority of 0 or 256 lies outside the
			// bounds given here.
			dataWideExternalDataModemNetworkPriority_43358 = new AcpSimpleRangeField(1, this, "DataWideExternalDataModemNetworkPriority_43358", AcgResources.ID_NETWORKPRIORITY, 1, 255, null, null, 0, 1);
			dataWideExternalDataModemNetworkPriority_43358.DifferentiatedUserView = DifferentiatedUserViewType.Advanced;
			dataWideExternalDataModemNetworkPriority_43358.DataTransferOrder = 80;
			dataWideExternalDataModemNetworkPriority_43358.ShowHexValue = false;
			// The argument after the label is 32 here, against 128 for the three friendly-name
			// fields.
			dataWideExternalDataModemNetworkSsid_43358 = new AcpStringField(string.Empty, this, "DataWideExternalDataModemNetworkSsid_43358", AcgResources.ID_NETWORKSSID_1, 32); 
			dataWideExternalDataModemNetworkSsid_43358.DifferentiatedUserView = DifferentiatedUserViewType.Advanced;
			dataWideExternalDataModemNetworkSsid_43358.DataTransferOrder = 81;
			// Marks the SSID for checking against the other records in the set. SetConstraints
			// sets the same flag again, so either place alone keeps it on.
			dataWideExternalDataModemNetworkSsid_43358.ValidateAcrossRecset = true;
			// Starts at list index 0; the allowed indexes depend on the LOVs string list passed
			// in.
			dataWideExternalDataModemSecurityType_43360 = new AcpListField(0, this, "DataWideExternalDataModemSecurityType_43360", AcgResources.ID_SECURITYTYPE, LOVs.DataWideExternalDataModemSecurityType_43360LovStrs); 
			dataWideExternalDataModemSecurityType_43360.DifferentiatedUserView = DifferentiatedUserViewType.Advanced;
			dataWideExternalDataModemSecurityType_43360.DataTransferOrder = 82;
			// The long hex literal is the field's starting value, handed to the field together
			// with a WiFiPasswordEncryptDecryptConverter.
			dataWideEncryptedNetworkPassword_43361 = new AcpFieldX<string, string>("2B35A5FC032EF9119C82CAAC6319697635DD3A9FE03DA04E5B9D227325D535DA5869E4A2BC3CAABBFD2DEB0B82C55193DC5EC78B34413D2F3782D5907B72F479", new WiFiPasswordEncryptDecryptConverter(), this, "DataWideEncryptedNetworkPassword_43361", AcgResources.ID_ENCRYPTEDNETWORKPASSWORD);
			// Excluded from comparisons, so a changed password does not by itself make the section
			// differ under whatever comparison the framework runs.
			dataWideEncryptedNetworkPassword_43361.IgnoreOnCompare = true;
			// This password is masked, while the modem password below is built with IsMasked
			// false.
			dataWideEncryptedNetworkPassword_43361.IsMasked = true;
			dataWideEncryptedNetworkPassword_43361.DifferentiatedUserView = DifferentiatedUserViewType.Advanced;
			// Both password fields use -1 instead of a slot in the 80–93 sequence the other fields
			// use.
			dataWideEncryptedNetworkPassword_43361.DataTransferOrder = -1;
			// Defaults to list index 1, unlike the security type, which defaults to 0.
			dataWideExternalDataModemType_43362 = new AcpListField(1, this, "DataWideExternalDataModemType_43362", AcgResources.ID_MODEMTYPE, LOVs.DataWideExternalDataModemType_43362LovStrs); 
			dataWideExternalDataModemType_43362.DifferentiatedUserView = DifferentiatedUserViewType.Advanced;
			dataWideExternalDataModemType_43362.DataTransferOrder = 84;
			// Uses a DataModemPasswordEncryptDecryptConverter, not the Wi-Fi converter used for
			// the network password, together with its own starting hex literal.
			dataWideEncryptedModemPassword_43361 = new AcpFieldX<string, string>("1A0D68A85D83EB5B910730ACF2C846CA60C6C822C16041E81F4F62E37FFBFD8AF1", new DataModemPasswordEncryptDecryptConverter(), this, "DataWideEncryptedModemPassword_43361", AcgResources.ID_MODEMPASSWORD);
			dataWideEncryptedModemPassword_43361.IgnoreOnCompare = true;
			// Left unmasked, in contrast to the network password.
			dataWideEncryptedModemPassword_43361.IsMasked = false;
			dataWideEncryptedModemPassword_43361.DifferentiatedUserView = DifferentiatedUserViewType.Advanced;
			dataWideEncryptedModemPassword_43361.DataTransferOrder = -1;
			// Range 0 to 65535 with default 0, the full span of an unsigned 16-bit value; extra
			// port checks come from the IsValid rule set in SetConstraints.
			dataWideExternalDataModemPort = new AcpSimpleRangeField(0, this, "DataWideExternalDataModemPort", AcgResources.ID_MODEMPORT, 0, 65535, null, null, 0, 1);
			dataWideExternalDataModemPort.DifferentiatedUserView = DifferentiatedUserViewType.Advanced;
			dataWideExternalDataModemPort.DataTransferOrder = 85;
			dataWideExternalDataModemPort.ShowHexValue = false;
			// Narrow range of 1 to 5 with default 1.
			dataWideExternalDataVpnTunnel_43365 = new AcpSimpleRangeField(1, this, "DataWideExternalDataVpnTunnel_43365", AcgResources.ID_VPNTUNNEL, 1, 5, null, null, 0, 1);
			dataWideExternalDataVpnTunnel_43365.DifferentiatedUserView = DifferentiatedUserViewType.Advanced;
			dataWideExternalDataVpnTunnel_43365.DataTransferOrder = 86;
			dataWideExternalDataVpnTunnel_43365.ShowHexValue = false;
			// Range 30 to 3600 with default 60; for example, 20 lies below the lower bound and
			// 3600 is the largest accepted value.
			dataWideExternalDataOORTime_43366 = new AcpSimpleRangeField(60, this, "DataWideExternalDataOORTime_43366", AcgResources.ID_MODEMOUTOFRANGETHRESHOLDSEC, 30, 3600, null, null, 0, 1);
			dataWideExternalDataOORTime_43366.DifferentiatedUserView = DifferentiatedUserViewType.Advanced;
			dataWideExternalDataOORTime_43366.DataTransferOrder = 87;
			dataWideExternalDataOORTime_43366.ShowHexValue = false;
			// Range 1 to 100 with default 60, so the default sits inside the bounds.
			dataWideExternalDataModemOpenTime_43367 = new AcpSimpleRangeField(60, this, "DataWideExternalDataModemOpenTime_43367", AcgResources.ID_MODEMOPENMAXGUARDTIMESEC, 1, 100, null, null, 0, 1);
			dataWideExternalDataModemOpenTime_43367.DifferentiatedUserView = DifferentiatedUserViewType.Advanced;
			dataWideExternalDataModemOpenTime_43367.DataTransferOrder = 88;
			dataWideExternalDataModemOpenTime_43367.ShowHexValue = false;
			// Starts empty; the LTE and satellite names below start with "LTE" and "SAT".
			dataWideMG90WirelessVPNFriendlyName_43785 = new AcpStringField(string.Empty, this, "DataWideMG90WirelessVPNFriendlyName_43785", AcgResources.ID_MG90MODEMVPNFRIENDLYNAME, 128); 
			dataWideMG90WirelessVPNFriendlyName_43785.DifferentiatedUserView = DifferentiatedUserViewType.Advanced;
			dataWideMG90WirelessVPNFriendlyName_43785.DataTransferOrder = 89;
			dataWideMG90WirelessLTEFriendlyName_43786 = new AcpStringField(@"LTE", this, "DataWideMG90WirelessLTEFriendlyName_43786", AcgResources.ID_MG90LTEFRIENDLYNAME, 128); 
			dataWideMG90WirelessLTEFriendlyName_43786.DifferentiatedUserView = DifferentiatedUserViewType.Advanced;
			dataWideMG90WirelessLTEFriendlyName_43786.DataTransferOrder = 90;
			// Gets DataTransferOrder 92 while the satellite-enable flag created after it gets 91,
			// so transfer order does not follow creation order here.
			dataWideMG90WirelessSatelliteFriendlyName_43787 = new AcpStringField(@"SAT", this, "DataWideMG90WirelessSatelliteFriendlyName_43787", AcgResources.ID_MG90SATELLITEFRIENDLYNAME, 128); 
			dataWideMG90WirelessSatelliteFriendlyName_43787.DifferentiatedUserView = DifferentiatedUserViewType.Advanced;
			dataWideMG90WirelessSatelliteFriendlyName_43787.DataTransferOrder = 92;
			// Boolean fields take only a default, owner, name and label; they have no range or
			// list.
			dataWideMG90WirelessSatelliteEnable_43788 = new AcpField<bool>(false, this, "DataWideMG90WirelessSatelliteEnable_43788", AcgResources.ID_MG90SATELLITEENABLED); 
			dataWideMG90WirelessSatelliteEnable_43788.DifferentiatedUserView = DifferentiatedUserViewType.Advanced;
			dataWideMG90WirelessSatelliteEnable_43788.DataTransferOrder = 91;
			// Last field created; it takes order 93, the highest in the section.
			dataWideExternalDataModemHiddenNetwork_44814 = new AcpField<bool>(false, this, "DataWideExternalDataModemHiddenNetwork_44814", AcgResources.ID_HIDDENNETWORK); 
			dataWideExternalDataModemHiddenNetwork_44814.DifferentiatedUserView = DifferentiatedUserViewType.Advanced;
			dataWideExternalDataModemHiddenNetwork_44814.DataTransferOrder = 93;
			// Identity of the section itself: the same name, Id 10851, label and order 4 are set
			// again at the end of Init(List), so both paths leave the section identified the same
			// way.
			FeatureSectionName = "Data Modem Table";
			Id = 10851;
			UIName = AcgResources.ID_DATAMODEMTABLE;
			DataTransferOrder = 4;
		}

		/// <summary>
		/// Reinitialises selectively. Fields are rebuilt only when AppInfoManager.DropOperation is
		/// true and producerFields is not null. Even then, only fields whose registration names
		/// appear in the list are replaced; all others keep their current objects and values. The
		/// section identity at the end is set whatever the flag and list are. For example, a list
		/// holding only "DataWideExternalDataModemPort" with DropOperation true recreates the port
		/// field at default 0 and leaves the other fourteen untouched.
		/// </summary>
		public override void Init(List<string> producerFields)
		{
			// A null list with DropOperation true skips the whole block instead of throwing.
			if (AppInfoManager.DropOperation && producerFields != null)
			{
				// List.Contains compares strings ordinally and with case, so each name in
				// producerFields must match the registration string exactly.
				if (producerFields.Contains("DataWideExternalDataModemNetworkPriority_43358"))
				{
					// This version of the range constructor omits the two numeric arguments that
					// Init passes after the label. Any bound values therefore come from that
					// overload, not from this class.
					dataWideExternalDataModemNetworkPriority_43358 = new AcpSimpleRangeField(1, this, "DataWideExternalDataModemNetworkPriority_43358", AcgResources.ID_NETWORKPRIORITY, null, null, 0, 1);
					dataWideExternalDataModemNetworkPriority_43358.DifferentiatedUserView = DifferentiatedUserViewType.Advanced;
					dataWideExternalDataModemNetworkPriority_43358.DataTransferOrder = 80;
					dataWideExternalDataModemNetworkPriority_43358.ShowHexValue = false;
				}
				if (producerFields.Contains("DataWideExternalDataModemNetworkSsid_43358"))
				{
					// Rebuilt identically to Init, including the cross-recordset flag.
					dataWideExternalDataModemNetworkSsid_43358 = new AcpStringField(string.Empty, this, "DataWideExternalDataModemNetworkSsid_43358", AcgResources.ID_NETWORKSSID_1, 32); 
					dataWideExternalDataModemNetworkSsid_43358.DifferentiatedUserView = DifferentiatedUserViewType.Advanced;
					dataWideExternalDataModemNetworkSsid_43358.DataTransferOrder = 81;
					dataWideExternalDataModemNetworkSsid_43358.ValidateAcrossRecset = true;
				}
				if (producerFields.Contains("DataWideExternalDataModemSecurityType_43360"))
				{
					dataWideExternalDataModemSecurityType_43360 = new AcpListField(0, this, "DataWideExternalDataModemSecurityType_43360", AcgResources.ID_SECURITYTYPE, LOVs.DataWideExternalDataModemSecurityType_43360LovStrs); 
					dataWideExternalDataModemSecurityType_43360.DifferentiatedUserView = DifferentiatedUserViewType.Advanced;
					dataWideExternalDataModemSecurityType_43360.DataTransferOrder = 82;
				}
				if (producerFields.Contains("DataWideEncryptedNetworkPassword_43361"))
				{
					// Rebuilt with a fresh converter instance and the same starting literal as in
					// Init.
					dataWideEncryptedNetworkPassword_43361 = new AcpFieldX<string, string>("2B35A5FC032EF9119C82CAAC6319697635DD3A9FE03DA04E5B9D227325D535DA5869E4A2BC3CAABBFD2DEB0B82C55193DC5EC78B34413D2F3782D5907B72F479", new WiFiPasswordEncryptDecryptConverter(), this, "DataWideEncryptedNetworkPassword_43361", AcgResources.ID_ENCRYPTEDNETWORKPASSWORD);
					dataWideEncryptedNetworkPassword_43361.IgnoreOnCompare = true;
					dataWideEncryptedNetworkPassword_43361.IsMasked = true;
					dataWideEncryptedNetworkPassword_43361.DifferentiatedUserView = DifferentiatedUserViewType.Advanced;
					dataWideEncryptedNetworkPassword_43361.DataTransferOrder = -1;
				}
				if (producerFields.Contains("DataWideExternalDataModemType_43362"))
				{
					dataWideExternalDataModemType_43362 = new AcpListField(1, this, "DataWideExternalDataModemType_43362", AcgResources.ID_MODEMTYPE, LOVs.DataWideExternalDataModemType_43362LovStrs); 
					dataWideExternalDataModemType_43362.DifferentiatedUserView = DifferentiatedUserViewType.Advanced;
					dataWideExternalDataModemType_43362.DataTransferOrder = 84;
				}
				if (producerFields.Contains("DataWideEncryptedModemPassword_43361"))
				{
					dataWideEncryptedModemPassword_43361 = new AcpFieldX<string, string>("1A0D68A85D83EB5B910730ACF2C846CA60C6C822C16041E81F4F62E37FFBFD8AF1", new DataModemPasswordEncryptDecryptConverter(), this, "DataWideEncryptedModemPassword_43361", AcgResources.ID_MODEMPASSWORD);
					dataWideEncryptedModemPassword_43361.IgnoreOnCompare = true;
					dataWideEncryptedModemPassword_43361.IsMasked = false;
					dataWideEncryptedModemPassword_43361.DifferentiatedUserView = DifferentiatedUserViewType.Advanced;
					dataWideEncryptedModemPassword_43361.DataTransferOrder = -1;
				}
				if (producerFields.Contains("DataWideExternalDataModemPort"))
				{
					// Like the other rebuilt range fields, the port is built here without the
					// bound arguments Init supplies.
					dataWideExternalDataModemPort = new AcpSimpleRangeField(0, this, "DataWideExternalDataModemPort", AcgResources.ID_MODEMPORT, null, null, 0, 1);
					dataWideExternalDataModemPort.DifferentiatedUserView = DifferentiatedUserViewType.Advanced;
					dataWideExternalDataModemPort.DataTransferOrder = 85;
					dataWideExternalDataModemPort.ShowHexValue = false;
				}
				if (producerFields.Contains("DataWideExternalDataVpnTunnel_43365"))
				{
					// VPN tunnel rebuild, again without the numeric bound arguments used in Init.
					dataWideExternalDataVpnTunnel_43365 = new AcpSimpleRangeField(1, this, "DataWideExternalDataVpnTunnel_43365", AcgResources.ID_VPNTUNNEL, null, null, 0, 1);
					dataWideExternalDataVpnTunnel_43365.DifferentiatedUserView = DifferentiatedUserViewType.Advanced;
					dataWideExternalDataVpnTunnel_43365.DataTransferOrder = 86;
					dataWideExternalDataVpnTunnel_43365.ShowHexValue = false;
				}
				if (producerFields.Contains("DataWideExternalDataOORTime_43366"))
				{
					// Keeps the default of 60 but, as with the other range rebuilds, passes no
					// bounds here.
					dataWideExternalDataOORTime_43366 = new AcpSimpleRangeField(60, this, "DataWideExternalDataOORTime_43366", AcgResources.ID_MODEMOUTOFRANGETHRESHOLDSEC, null, null, 0, 1);
					dataWideExternalDataOORTime_43366.DifferentiatedUserView = DifferentiatedUserViewType.Advanced;
					dataWideExternalDataOORTime_43366.DataTransferOrder = 87;
					dataWideExternalDataOORTime_43366.ShowHexValue = false;
				}
				if (producerFields.Contains("DataWideExternalDataModemOpenTime_43367"))
				{
					// Open-time rebuild with default 60 and no bound arguments.
					dataWideExternalDataModemOpenTime_43367 = new AcpSimpleRangeField(60, this, "DataWideExternalDataModemOpenTime_43367", AcgResources.ID_MODEMOPENMAXGUARDTIMESEC, null, null, 0, 1);
					dataWideExternalDataModemOpenTime_43367.DifferentiatedUserView = DifferentiatedUserViewType.Advanced;
					dataWideExternalDataModemOpenTime_43367.DataTransferOrder = 88;
					dataWideExternalDataModemOpenTime_43367.ShowHexValue = false;
				}
				if (producerFields.Contains("DataWideMG90WirelessVPNFriendlyName_43785"))
				{
					dataWideMG90WirelessVPNFriendlyName_43785 = new AcpStringField(string.Empty, this, "DataWideMG90WirelessVPNFriendlyName_43785", AcgResources.ID_MG90MODEMVPNFRIENDLYNAME, 128); 
					dataWideMG90WirelessVPNFriendlyName_43785.DifferentiatedUserView = DifferentiatedUserViewType.Advanced;
					dataWideMG90WirelessVPNFriendlyName_43785.DataTransferOrder = 89;
				}
				if (producerFields.Contains("DataWideMG90WirelessLTEFriendlyName_43786"))
				{
					dataWideMG90WirelessLTEFriendlyName_43786 = new AcpStringField(@"LTE", this, "DataWideMG90WirelessLTEFriendlyName_43786", AcgResources.ID_MG90LTEFRIENDLYNAME, 128); 
					dataWideMG90WirelessLTEFriendlyName_43786.DifferentiatedUserView = DifferentiatedUserViewType.Advanced;
					dataWideMG90WirelessLTEFriendlyName_43786.DataTransferOrder = 90;
				}
				if (producerFields.Contains("DataWideMG90WirelessSatelliteFriendlyName_43787"))
				{
					dataWideMG90WirelessSatelliteFriendlyName_43787 = new AcpStringField(@"SAT", this, "DataWideMG90WirelessSatelliteFriendlyName_43787", AcgResources.ID_MG90SATELLITEFRIENDLYNAME, 128); 
					dataWideMG90WirelessSatelliteFriendlyName_43787.DifferentiatedUserView = DifferentiatedUserViewType.Advanced;
					dataWideMG90WirelessSatelliteFriendlyName_43787.DataTransferOrder = 92;
				}
				if (producerFields.Contains("DataWideMG90WirelessSatelliteEnable_43788"))
				{
					dataWideMG90WirelessSatelliteEnable_43788 = new AcpField<bool>(false, this, "DataWideMG90WirelessSatelliteEnable_43788", AcgResources.ID_MG90SATELLITEENABLED); 
					dataWideMG90WirelessSatelliteEnable_43788.DifferentiatedUserView = DifferentiatedUserViewType.Advanced;
					dataWideMG90WirelessSatelliteEnable_43788.DataTransferOrder = 91;
				}
				// Last conditional rebuild; after it, control falls through to the unconditional
				// identity settings.
				if (producerFields.Contains("DataWideExternalDataModemHiddenNetwork_44814"))
				{
					dataWideExternalDataModemHiddenNetwork_44814 = new AcpField<bool>(false, this, "DataWideExternalDataModemHiddenNetwork_44814", AcgResources.ID_HIDDENNETWORK); 
					dataWideExternalDataModemHiddenNetwork_44814.DifferentiatedUserView = DifferentiatedUserViewType.Advanced;
					dataWideExternalDataModemHiddenNetwork_44814.DataTransferOrder = 93;
				}
			}
			// Runs even when no field was rebuilt, so calling Init(List) always sets name, Id,
			// label and transfer order.
			FeatureSectionName = "Data Modem Table";
			Id = 10851;
			UIName = AcgResources.ID_DATAMODEMTABLE;
			DataTransferOrder = 4;
		}
		#endregion
            #region Populate Ref Features

		/// <summary>
		/// Looks up another feature by id through the parent recordset's container document. It
		/// returns null when either the parent recordset or its container document is null, instead
		/// of throwing.
		/// </summary>
		private IAcpRecordset GetFeature(int id)
		{
			IAcpRecordset feature = null;
			if ((ParentRecset != null) && (ParentRecset.ContainerDoc != null))
			{
				feature = ParentRecset.ContainerDoc.GetFeature(id);
			}
			return feature;
		}
		
		/// <summary>
		/// Left empty: this section resolves no references to other features.
		/// </summary>
		public override void PopulateReferences()
		{
		}
		#endregion

		#region Drop references
		/// <summary>
		/// Empty, matching PopulateReferences, which sets up nothing that would need dropping.
		/// </summary>
		public override void DropReferences()
		{
		}
		#endregion
		#region Setting Constraints
        /// <summary>
        /// Attaches behaviour to the fields created by Init by assigning rule members from
        /// DataWideConstraints. Each line dereferences a field, so running this before Init, or
        /// after an Init(List) that left a field unset, throws NullReferenceException. Assignments
        /// replace any rule set earlier, and rebuilding a field through Init discards its rules, so
        /// this must run again after any rebuild.
        /// </summary>
        public override void SetConstraints()
        {
			// Most fields share the ConActionExternalDataModemType applicability rule; exceptions
			// below use rules tied to the modem type or wireless mode.
			dataWideExternalDataModemNetworkPriority_43358.IsApplicable = DataWideConstraints.ConActionExternalDataModemType;
			// Re-asserts the flag already set in Init, so a field built by other means still
			// validates across the recordset.
			dataWideExternalDataModemNetworkSsid_43358.ValidateAcrossRecset = true;
			dataWideExternalDataModemNetworkSsid_43358.IsApplicable = DataWideConstraints.ConActionExternalDataModemType;
			// The SSID gets all three hook kinds here: applicability, validity and a ValueSetter.
			dataWideExternalDataModemNetworkSsid_43358.IsValid = DataWideConstraints.ConExternalDataModemWiFiSSIDIsValid;
			// The SSID and the security type are the only two fields given a ValueSetter in this
			// method.
			dataWideExternalDataModemNetworkSsid_43358.ValueSetter = DataWideConstraints.ConExternalDataModemClearWiFiPwdWhenSsidChange;
			dataWideExternalDataModemSecurityType_43360.IsApplicable = DataWideConstraints.ConActionExternalDataModemType;
			// Security type has no IsValid rule here, only applicability and a value setter.
			dataWideExternalDataModemSecurityType_43360.ValueSetter = DataWideConstraints.ConExternalDataModemClearWiFiPwd;
			// Network password applicability uses its own rule instead of the shared modem-type
			// rule used by the SSID and security type.
			dataWideEncryptedNetworkPassword_43361.IsApplicable = DataWideConstraints.WifiDataModemPasswordApplicability;
			dataWideEncryptedNetworkPassword_43361.IsValid = DataWideConstraints.ConExternalDataModemWiFiPasswordIsValid;
			dataWideExternalDataModemType_43362.IsApplicable = DataWideConstraints.ConActionExternalDataModemType;
			// Modem password and VPN tunnel share the ConIsSierraWirlessModemSelected
			// applicability rule.
			dataWideEncryptedModemPassword_43361.IsApplicable = DataWideConstraints.ConIsSierraWirlessModemSelected;
			dataWideEncryptedModemPassword_43361.IsValid = DataWideConstraints.ConExternalDataModemPasswordIsValid;
			// The only IsVisible rule in the section; it uses the shared modem-type rule, so
			// visibility and applicability of this password can differ.
			dataWideEncryptedModemPassword_43361.IsVisible = DataWideConstraints.ConActionExternalDataModemType;
			dataWideExternalDataModemPort.IsApplicable = DataWideConstraints.ConActionExternalDataModemType;
			// Port validity adds a rule on top of the 0–65535 range fixed in Init.
			dataWideExternalDataModemPort.IsValid = DataWideConstraints.ConActionIsWifiDataModemPortValid;
			dataWideExternalDataVpnTunnel_43365.IsApplicable = DataWideConstraints.ConIsSierraWirlessModemSelected;
			// The out-of-range time is the only field using this wireless-mode-and-modem-type
			// rule.
			dataWideExternalDataOORTime_43366.IsApplicable = DataWideConstraints.ConIsWirelessModeOnAndIsModemTypeVmlOrAirlink;
			dataWideExternalDataModemOpenTime_43367.IsApplicable = DataWideConstraints.ConActionExternalDataModemType;
			// VPN name, LTE name and satellite-enable flag share one compatibility rule for
			// applicability.
			dataWideMG90WirelessVPNFriendlyName_43785.IsApplicable = DataWideConstraints.ConWirelessModeAndModemTypeIsCompatible;
			dataWideMG90WirelessVPNFriendlyName_43785.IsValid = DataWideConstraints.ConModemWirelessVPNFriendlyNameIsValid;
			dataWideMG90WirelessLTEFriendlyName_43786.IsApplicable = DataWideConstraints.ConWirelessModeAndModemTypeIsCompatible;
			dataWideMG90WirelessLTEFriendlyName_43786.IsValid = DataWideConstraints.ConModemWirelessLTEFriendlyNameIsValid;
			dataWideMG90WirelessSatelliteEnable_43788.IsApplicable = DataWideConstraints.ConWirelessModeAndModemTypeIsCompatible;
			// The satellite friendly name's rule also brings in the satellite-enable state, unlike
			// the enable flag's own rule on the line above.
			dataWideMG90WirelessSatelliteFriendlyName_43787.IsApplicable = DataWideConstraints.ConMG90SatelliteEnabledAndWirelessModeAndModemTypeIsCompatible;
			dataWideMG90WirelessSatelliteFriendlyName_43787.IsValid = DataWideConstraints.ConWirelessMG90SatelliteFriendlyNameIsValid;
			// Hidden-network flag gets applicability only, with no validity rule.
			dataWideExternalDataModemHiddenNetwork_44814.IsApplicable = DataWideConstraints.ConActionExternalDataModemType;
		}
		#endregion
	// Setting dependencies
		#region  Setting up dependencies
		public override void SetupDependencies()
		{
		}
		#endregion
        #region Properties

				
        /// <summary>
        /// Read-only pass-through to the base section's _HasDiffs flag; per-field flags are exposed
        /// separately by the properties below.
        /// </summary>
        public bool HasDiffs
        {
            get { return _HasDiffs; }
        }
				
        /// <summary>
        /// The properties from here on form one block per field in a fixed pattern: value, field
        /// object, UI value, bounds for range fields, the four state flags, label, two hidden flags
        /// and diff flag. Each getter and setter forwards to the field, so any checks happen inside
        /// the field class.
        /// </summary>
        public Int32 DataWideExternalDataModemNetworkPriority_43358Value
        {
            get { return dataWideExternalDataModemNetworkPriority_43358.Value; }
            set { dataWideExternalDataModemNetworkPriority_43358.Value = value; }
        }

        /// <summary>
        /// Returns the field object itself, letting callers reach members not wrapped here; it
        /// returns whichever instance Init or Init(List) last assigned.
        /// </summary>
        public AcpSimpleRangeField DataWideExternalDataModemNetworkPriority_43358
        {
            get { return dataWideExternalDataModemNetworkPriority_43358; }
        }


        /// <summary>
        /// The UI form is a string, while the Value property above is Int32; the field object does
        /// any conversion between the two.
        /// </summary>
        public string DataWideExternalDataModemNetworkPriority_43358_UIValue
        {
            get { return dataWideExternalDataModemNetworkPriority_43358.UIValue; }
            set { dataWideExternalDataModemNetworkPriority_43358.UIValue = value; }
        }

		    
        /// <summary>
        /// Internal setters allow the bounds set in Init (1 and 255) to be changed at run time; a
        /// changed bound stays only until the field is rebuilt.
        /// </summary>
        internal Int32 DataWideExternalDataModemNetworkPriority_43358Min
        {
            get { return this.dataWideExternalDataModemNetworkPriority_43358.Min; }
            set { dataWideExternalDataModemNetworkPriority_43358.Min = value; }
        }
			    
        /// <summary>
        /// Upper bound of the priority range, 255 after Init.
        /// </summary>
        internal Int32 DataWideExternalDataModemNetworkPriority_43358Max
        {
            get { return this.dataWideExternalDataModemNetworkPriority_43358.Max; }
            set { this.dataWideExternalDataModemNetworkPriority_43358.Max = value; }
        }
        
        /// <summary>
        /// Step size of the range, read and written on the field object.
        /// </summary>
        internal Int32 DataWideExternalDataModemNetworkPriority_43358Step
        {
            get { return this.dataWideExternalDataModemNetworkPriority_43358.StepSize; }
            set { this.dataWideExternalDataModemNetworkPriority_43358.StepSize = value; }
        }

        /// <summary>
        /// Applicable, Valid, Visible and Editable are plain flags on the field object; the rules
        /// attached in SetConstraints live there too.
        /// </summary>
        public bool DataWideExternalDataModemNetworkPriority_43358_Applicable
        {
            get { return dataWideExternalDataModemNetworkPriority_43358.Applicable; }
            set { dataWideExternalDataModemNetworkPriority_43358.Applicable = value; }
        }

        public bool DataWideExternalDataModemNetworkPriority_43358_Valid
        {
            get { return dataWideExternalDataModemNetworkPriority_43358.Valid; }
            set { dataWideExternalDataModemNetworkPriority_43358.Valid = value; }
        }

        public bool DataWideExternalDataModemNetworkPriority_43358_Visible
        {
            get { return dataWideExternalDataModemNetworkPriority_43358.Visible; }
            set { dataWideExternalDataModemNetworkPriority_43358.Visible = value; }
        }

        public bool DataWideExternalDataModemNetworkPriority_43358_Editable
        {
            get { return dataWideExternalDataModemNetworkPriority_43358.Editable; }
            set { dataWideExternalDataModemNetworkPriority_43358.Editable = value; }
        }
		
       /// <summary>
       /// Read-only: the label is the resource string given at construction and has no setter here.
       /// </summary>
       internal String DataWideExternalDataModemNetworkPriority_43358_UILabel
        {
            get { return dataWideExternalDataModemNetworkPriority_43358.UIName; }
        }

       /// <summary>
       /// Two hidden flags are exposed separately, static and dynamic; how they combine is decided
       /// by the field class.
       /// </summary>
       internal bool DataWideExternalDataModemNetworkPriority_43358_HiddenStatic
        {
            get { return dataWideExternalDataModemNetworkPriority_43358.HiddenStatic; }
            set { dataWideExternalDataModemNetworkPriority_43358.HiddenStatic = value; }
        }

        internal bool DataWideExternalDataModemNetworkPriority_43358_HiddenDynamic
        {
            get { return dataWideExternalDataModemNetworkPriority_43358.HiddenDynamic; }
            set { dataWideExternalDataModemNetworkPriority_43358.HiddenDynamic = value; }
        }
		
		/// <summary>
		/// Per-field diff flag read from the field's _HasDiffs member.
		/// </summary>
		public bool DataWideExternalDataModemNetworkPriority_43358_HasDiffs
        {
            get { return dataWideExternalDataModemNetworkPriority_43358._HasDiffs; }
        }
				
        /// <summary>
        /// For string and boolean fields there is no separate UI conversion: both this property and
        /// the _UIValue one read and write Value.
        /// </summary>
        public String DataWideExternalDataModemNetworkSsid_43358Value
        {
            get { return dataWideExternalDataModemNetworkSsid_43358.Value; }
            set { dataWideExternalDataModemNetworkSsid_43358.Value = value; }
        }

        public AcpField<String> DataWideExternalDataModemNetworkSsid_43358
        {
            get { return dataWideExternalDataModemNetworkSsid_43358; }
        }


        /// <summary>
        /// Reads and writes Value, not a UIValue member, so it behaves the same as the SSID value
        /// property above.
        /// </summary>
        public String DataWideExternalDataModemNetworkSsid_43358_UIValue
        {
            get { return dataWideExternalDataModemNetworkSsid_43358.Value; }
            set { dataWideExternalDataModemNetworkSsid_43358.Value = value; }
        }

        public bool DataWideExternalDataModemNetworkSsid_43358_Applicable
        {
            get { return dataWideExternalDataModemNetworkSsid_43358.Applicable; }
            set { dataWideExternalDataModemNetworkSsid_43358.Applicable = value; }
        }

        public bool DataWideExternalDataModemNetworkSsid_43358_Valid
        {
            get { return dataWideExternalDataModemNetworkSsid_43358.Valid; }
            set { dataWideExternalDataModemNetworkSsid_43358.Valid = value; }
        }

        public bool DataWideExternalDataModemNetworkSsid_43358_Visible
        {
            get { return dataWideExternalDataModemNetworkSsid_43358.Visible; }
            set { dataWideExternalDataModemNetworkSsid_43358.Visible = value; }
        }

        public bool DataWideExternalDataModemNetworkSsid_43358_Editable
        {
            get { return dataWideExternalDataModemNetworkSsid_43358.Editable; }
            set { dataWideExternalDataModemNetworkSsid_43358.Editable = value; }
        }
		
       internal String DataWideExternalDataModemNetworkSsid_43358_UILabel
        {
            get { return dataWideExternalDataModemNetworkSsid_43358.UIName; }
        }

       internal bool DataWideExternalDataModemNetworkSsid_43358_HiddenStatic
        {
            get { return dataWideExternalDataModemNetworkSsid_43358.HiddenStatic; }
            set { dataWideExternalDataModemNetworkSsid_43358.HiddenStatic = value; }
        }

        internal bool DataWideExternalDataModemNetworkSsid_43358_HiddenDynamic
        {
            get { return dataWideExternalDataModemNetworkSsid_43358.HiddenDynamic; }
            set { dataWideExternalDataModemNetworkSsid_43358.HiddenDynamic = value; }
        }
		
		public bool DataWideExternalDataModemNetworkSsid_43358_HasDiffs
        {
            get { return dataWideExternalDataModemNetworkSsid_43358._HasDiffs; }
        }
				
        /// <summary>
        /// List fields store the selected index; for example, the security type starts at index 0
        /// after Init.
        /// </summary>
        public Int32 DataWideExternalDataModemSecurityType_43360Value
        {
            get { return dataWideExternalDataModemSecurityType_43360.Value; }
            set { dataWideExternalDataModemSecurityType_43360.Value = value; }
        }

        /// <summary>
        /// String form of the list selection, converted by the list field against its LOVs strings.
        /// </summary>
        public String DataWideExternalDataModemSecurityType_43360_UIValue
        {
            get { return dataWideExternalDataModemSecurityType_43360.UIValue; }
            set { dataWideExternalDataModemSecurityType_43360.UIValue = value; }
        }

        public AcpListField DataWideExternalDataModemSecurityType_43360
        {
            get { return dataWideExternalDataModemSecurityType_43360; }
        }

        public bool DataWideExternalDataModemSecurityType_43360_Applicable
        {
            get { return dataWideExternalDataModemSecurityType_43360.Applicable; }
            set { dataWideExternalDataModemSecurityType_43360.Applicable = value; }
        }

        public bool DataWideExternalDataModemSecurityType_43360_Valid
        {
            get { return dataWideExternalDataModemSecurityType_43360.Valid; }
            set { dataWideExternalDataModemSecurityType_43360.Valid = value; }
        }

        public bool DataWideExternalDataModemSecurityType_43360_Visible
        {
            get { return dataWideExternalDataModemSecurityType_43360.Visible; }
            set { dataWideExternalDataModemSecurityType_43360.Visible = value; }
        }

        public bool DataWideExternalDataModemSecurityType_43360_Editable
        {
            get { return dataWideExternalDataModemSecurityType_43360.Editable; }
            set { dataWideExternalDataModemSecurityType_43360.Editable = value; }
        }
		
       internal String DataWideExternalDataModemSecurityType_43360_UILabel
        {
            get { return dataWideExternalDataModemSecurityType_43360.UIName; }
        }

       internal bool DataWideExternalDataModemSecurityType_43360_HiddenStatic
        {
            get { return dataWideExternalDataModemSecurityType_43360.HiddenStatic; }
            set { dataWideExternalDataModemSecurityType_43360.HiddenStatic = value; }
        }

        internal bool DataWideExternalDataModemSecurityType_43360_HiddenDynamic
        {
            get { return dataWideExternalDataModemSecurityType_43360.HiddenDynamic; }
            set { dataWideExternalDataModemSecurityType_43360.HiddenDynamic = value; }
        }
		
		public bool DataWideExternalDataModemSecurityType_43360_HasDiffs
        {
            get { return dataWideExternalDataModemSecurityType_43360._HasDiffs; }
        }
				
        /// <summary>
        /// Value and UIValue are separate members of AcpFieldX here, unlike the plain string
        /// fields, where both properties map to Value.
        /// </summary>
        public String DataWideEncryptedNetworkPassword_43361Value
        {
            get { return dataWideEncryptedNetworkPassword_43361.Value; }
            set { dataWideEncryptedNetworkPassword_43361.Value = value; }
        }

        public AcpFieldX<String,String> DataWideEncryptedNetworkPassword_43361
        {
            get { return dataWideEncryptedNetworkPassword_43361; }
        }


        /// <summary>
        /// UI form of the network password, kept separate from the stored Value above.
        /// </summary>
        public String DataWideEncryptedNetworkPassword_43361_UIValue
        {
            get { return dataWideEncryptedNetworkPassword_43361.UIValue; }
            set { dataWideEncryptedNetworkPassword_43361.UIValue = value; }
        }

        public bool DataWideEncryptedNetworkPassword_43361_Applicable
        {
            get { return dataWideEncryptedNetworkPassword_43361.Applicable; }
            set { dataWideEncryptedNetworkPassword_43361.Applicable = value; }
        }

        public bool DataWideEncryptedNetworkPassword_43361_Valid
        {
            get { return dataWideEncryptedNetworkPassword_43361.Valid; }
            set { dataWideEncryptedNetworkPassword_43361.Valid = value; }
        }

        public bool DataWideEncryptedNetworkPassword_43361_Visible
        {
            get { return dataWideEncryptedNetworkPassword_43361.Visible; }
            set { dataWideEncryptedNetworkPassword_43361.Visible = value; }
        }

        public bool DataWideEncryptedNetworkPassword_43361_Editable
        {
            get { return dataWideEncryptedNetworkPassword_43361.Editable; }
            set { dataWideEncryptedNetworkPassword_43361.Editable = value; }
        }
		
       internal String DataWideEncryptedNetworkPassword_43361_UILabel
        {
            get { return dataWideEncryptedNetworkPassword_43361.UIName; }
        }

       internal bool DataWideEncryptedNetworkPassword_43361_HiddenStatic
        {
            get { return dataWideEncryptedNetworkPassword_43361.HiddenStatic; }
            set { dataWideEncryptedNetworkPassword_43361.HiddenStatic = value; }
        }

        internal bool DataWideEncryptedNetworkPassword_43361_HiddenDynamic
        {
            get { return dataWideEncryptedNetworkPassword_43361.HiddenDynamic; }
            set { dataWideEncryptedNetworkPassword_43361.HiddenDynamic = value; }
        }
		
		public bool DataWideEncryptedNetworkPassword_43361_HasDiffs
        {
            get { return dataWideEncryptedNetworkPassword_43361._HasDiffs; }
        }
				
        /// <summary>
        /// Modem type index, 1 after Init; other fields' rules in SetConstraints are named after
        /// the modem type selection.
        /// </summary>
        public Int32 DataWideExternalDataModemType_43362Value
        {
            get { return dataWideExternalDataModemType_43362.Value; }
            set { dataWideExternalDataModemType_43362.Value = value; }
        }

        public String DataWideExternalDataModemType_43362_UIValue
        {
            get { return dataWideExternalDataModemType_43362.UIValue; }
            set { dataWideExternalDataModemType_43362.UIValue = value; }
        }

        public AcpListField DataWideExternalDataModemType_43362
        {
            get { return dataWideExternalDataModemType_43362; }
        }

        public bool DataWideExternalDataModemType_43362_Applicable
        {
            get { return dataWideExternalDataModemType_43362.Applicable; }
            set { dataWideExternalDataModemType_43362.Applicable = value; }
        }

        public bool DataWideExternalDataModemType_43362_Valid
        {
            get { return dataWideExternalDataModemType_43362.Valid; }
            set { dataWideExternalDataModemType_43362.Valid = value; }
        }

        public bool DataWideExternalDataModemType_43362_Visible
        {
            get { return dataWideExternalDataModemType_43362.Visible; }
            set { dataWideExternalDataModemType_43362.Visible = value; }
        }

        public bool DataWideExternalDataModemType_43362_Editable
        {
            get { return dataWideExternalDataModemType_43362.Editable; }
            set { dataWideExternalDataModemType_43362.Editable = value; }
        }
		
       internal String DataWideExternalDataModemType_43362_UILabel
        {
            get { return dataWideExternalDataModemType_43362.UIName; }
        }

       internal bool DataWideExternalDataModemType_43362_HiddenStatic
        {
            get { return dataWideExternalDataModemType_43362.HiddenStatic; }
            set { dataWideExternalDataModemType_43362.HiddenStatic = value; }
        }

        internal bool DataWideExternalDataModemType_43362_HiddenDynamic
        {
            get { return dataWideExternalDataModemType_43362.HiddenDynamic; }
            set { dataWideExternalDataModemType_43362.HiddenDynamic = value; }
        }
		
		public bool DataWideExternalDataModemType_43362_HasDiffs
        {
            get { return dataWideExternalDataModemType_43362._HasDiffs; }
        }
				
        /// <summary>
        /// Stored value of the modem password, separate from its UI value below.
        /// </summary>
        public String DataWideEncryptedModemPassword_43361Value
        {
            get { return dataWideEncryptedModemPassword_43361.Value; }
            set { dataWideEncryptedModemPassword_43361.Value = value; }
        }

        public AcpFieldX<String,String> DataWideEncryptedModemPassword_43361
        {
            get { return dataWideEncryptedModemPassword_43361; }
        }


        /// <summary>
        /// UI form of the modem password; this field is not masked.
        /// </summary>
        public String DataWideEncryptedModemPassword_43361_UIValue
        {
            get { return dataWideEncryptedModemPassword_43361.UIValue; }
            set { dataWideEncryptedModemPassword_43361.UIValue = value; }
        }

        public bool DataWideEncryptedModemPassword_43361_Applicable
        {
            get { return dataWideEncryptedModemPassword_43361.Applicable; }
            set { dataWideEncryptedModemPassword_43361.Applicable = value; }
        }

        public bool DataWideEncryptedModemPassword_43361_Valid
        {
            get { return dataWideEncryptedModemPassword_43361.Valid; }
            set { dataWideEncryptedModemPassword_43361.Valid = value; }
        }

        public bool DataWideEncryptedModemPassword_43361_Visible
        {
            get { return dataWideEncryptedModemPassword_43361.Visible; }
            set { dataWideEncryptedModemPassword_43361.Visible = value; }
        }

        public bool DataWideEncryptedModemPassword_43361_Editable
        {
            get { return dataWideEncryptedModemPassword_43361.Editable; }
            set { dataWideEncryptedModemPassword_43361.Editable = value; }
        }
		
       internal String DataWideEncryptedModemPassword_43361_UILabel
        {
            get { return dataWideEncryptedModemPassword_43361.UIName; }
        }

       internal bool DataWideEncryptedModemPassword_43361_HiddenStatic
        {
            get { return dataWideEncryptedModemPassword_43361.HiddenStatic; }
            set { dataWideEncryptedModemPassword_43361.HiddenStatic = value; }
        }

        internal bool DataWideEncryptedModemPassword_43361_HiddenDynamic
        {
            get { return dataWideEncryptedModemPassword_43361.HiddenDynamic; }
            set { dataWideEncryptedModemPassword_43361.HiddenDynamic = value; }
        }
		
		public bool DataWideEncryptedModemPassword_43361_HasDiffs
        {
            get { return dataWideEncryptedModemPassword_43361._HasDiffs; }
        }
				
        /// <summary>
        /// Port as Int32, 0 after Init, within the 0–65535 range set there.
        /// </summary>
        public Int32 DataWideExternalDataModemPortValue
        {
            get { return dataWideExternalDataModemPort.Value; }
            set { dataWideExternalDataModemPort.Value = value; }
        }

        public AcpSimpleRangeField DataWideExternalDataModemPort
        {
            get { return dataWideExternalDataModemPort; }
        }


        public string DataWideExternalDataModemPort_UIValue
        {
            get { return dataWideExternalDataModemPort.UIValue; }
            set { dataWideExternalDataModemPort.UIValue = value; }
        }

		    
        /// <summary>
        /// Internal lower bound of the port range, 0 after Init.
        /// </summary>
        internal Int32 DataWideExternalDataModemPortMin
        {
            get { return this.dataWideExternalDataModemPort.Min; }
            set { dataWideExternalDataModemPort.Min = value; }
        }
			    
        internal Int32 DataWideExternalDataModemPortMax
        {
            get { return this.dataWideExternalDataModemPort.Max; }
            set { this.dataWideExternalDataModemPort.Max = value; }
        }
        
        internal Int32 DataWideExternalDataModemPortStep
        {
            get { return this.dataWideExternalDataModemPort.StepSize; }
            set { this.dataWideExternalDataModemPort.StepSize = value; }
        }

        public bool DataWideExternalDataModemPort_Applicable
        {
            get { return dataWideExternalDataModemPort.Applicable; }
            set { dataWideExternalDataModemPort.Applicable = value; }
        }

        public bool DataWideExternalDataModemPort_Valid
        {
            get { return dataWideExternalDataModemPort.Valid; }
            set { dataWideExternalDataModemPort.Valid = value; }
        }

        public bool DataWideExternalDataModemPort_Visible
        {
            get { return dataWideExternalDataModemPort.Visible; }
            set { dataWideExternalDataModemPort.Visible = value; }
        }

        public bool DataWideExternalDataModemPort_Editable
        {
            get { return dataWideExternalDataModemPort.Editable; }
            set { dataWideExternalDataModemPort.Editable = value; }
        }
		
       internal String DataWideExternalDataModemPort_UILabel
        {
            get { return dataWideExternalDataModemPort.UIName; }
        }

       internal bool DataWideExternalDataModemPort_HiddenStatic
        {
            get { return dataWideExternalDataModemPort.HiddenStatic; }
            set { dataWideExternalDataModemPort.HiddenStatic = value; }
        }

        internal bool DataWideExternalDataModemPort_HiddenDynamic
        {
            get { return dataWideExternalDataModemPort.HiddenDynamic; }
            set { dataWideExternalDataModemPort.HiddenDynamic = value; }
        }
		
		public bool DataWideExternalDataModemPort_HasDiffs
        {
            get { return dataWideExternalDataModemPort._HasDiffs; }
        }
				
        /// <summary>
        /// VPN tunnel number, 1 after Init, within the 1–5 range.
        /// </summary>
        public Int32 DataWideExternalDataVpnTunnel_43365Value
        {
            get { return dataWideExternalDataVpnTunnel_43365.Value; }
            set { dataWideExternalDataVpnTunnel_43365.Value = value; }
        }

        public AcpSimpleRangeField DataWideExternalDataVpnTunnel_43365
        {
            get { return dataWideExternalDataVpnTunnel_43365; }
        }


        public string DataWideExternalDataVpnTunnel_43365_UIValue
        {
            get { return dataWideExternalDataVpnTunnel_43365.UIValue; }
            set { dataWideExternalDataVpnTunnel_43365.UIValue = value; }
        }

		    
        /// <summary>
        /// Lower bound of the tunnel range, 1 after Init.
        /// </summary>
        internal Int32 DataWideExternalDataVpnTunnel_43365Min
        {
            get { return this.dataWideExternalDataVpnTunnel_43365.Min; }
            set { dataWideExternalDataVpnTunnel_43365.Min = value; }
        }
			    
        internal Int32 DataWideExternalDataVpnTunnel_43365Max
        {
            get { return this.dataWideExternalDataVpnTunnel_43365.Max; }
            set { this.dataWideExternalDataVpnTunnel_43365.Max = value; }
        }
        
        internal Int32 DataWideExternalDataVpnTunnel_43365Step
        {
            get { return this.dataWideExternalDataVpnTunnel_43365.StepSize; }
            set { this.dataWideExternalDataVpnTunnel_43365.StepSize = value; }
        }

        public bool DataWideExternalDataVpnTunnel_43365_Applicable
        {
            get { return dataWideExternalDataVpnTunnel_43365.Applicable; }
            set { dataWideExternalDataVpnTunnel_43365.Applicable = value; }
        }

        public bool DataWideExternalDataVpnTunnel_43365_Valid
        {
            get { return dataWideExternalDataVpnTunnel_43365.Valid; }
            set { dataWideExternalDataVpnTunnel_43365.Valid = value; }
        }

        public bool DataWideExternalDataVpnTunnel_43365_Visible
        {
            get { return dataWideExternalDataVpnTunnel_43365.Visible; }
            set { dataWideExternalDataVpnTunnel_43365.Visible = value; }
        }

        public bool DataWideExternalDataVpnTunnel_43365_Editable
        {
            get { return dataWideExternalDataVpnTunnel_43365.Editable; }
            set { dataWideExternalDataVpnTunnel_43365.Editable = value; }
        }
		
       internal String DataWideExternalDataVpnTunnel_43365_UILabel
        {
            get { return dataWideExternalDataVpnTunnel_43365.UIName; }
        }

       internal bool DataWideExternalDataVpnTunnel_43365_HiddenStatic
        {
            get { return dataWideExternalDataVpnTunnel_43365.HiddenStatic; }
            set { dataWideExternalDataVpnTunnel_43365.HiddenStatic = value; }
        }

        internal bool DataWideExternalDataVpnTunnel_43365_HiddenDynamic
        {
            get { return dataWideExternalDataVpnTunnel_43365.HiddenDynamic; }
            set { dataWideExternalDataVpnTunnel_43365.HiddenDynamic = value; }
        }
		
		public bool DataWideExternalDataVpnTunnel_43365_HasDiffs
        {
            get { return dataWideExternalDataVpnTunnel_43365._HasDiffs; }
        }
				
        /// <summary>
        /// Out-of-range time, 60 after Init, bounded by 30 and 3600.
        /// </summary>
        public Int32 DataWideExternalDataOORTime_43366Value
        {
            get { return dataWideExternalDataOORTime_43366.Value; }
            set { dataWideExternalDataOORTime_43366.Value = value; }
        }

        public AcpSimpleRangeField DataWideExternalDataOORTime_43366
        {
            get { return dataWideExternalDataOORTime_43366; }
        }


        public string DataWideExternalDataOORTime_43366_UIValue
        {
            get { return dataWideExternalDataOORTime_43366.UIValue; }
            set { dataWideExternalDataOORTime_43366.UIValue = value; }
        }

		    
        internal Int32 DataWideExternalDataOORTime_43366Min
        {
            get { return this.dataWideExternalDataOORTime_43366.Min; }
            set { dataWideExternalDataOORTime_43366.Min = value; }
        }
			    
        internal Int32 DataWideExternalDataOORTime_43366Max
        {
            get { return this.dataWideExternalDataOORTime_43366.Max; }
            set { this.dataWideExternalDataOORTime_43366.Max = value; }
        }
        
        internal Int32 DataWideExternalDataOORTime_43366Step
        {
            get { return this.dataWideExternalDataOORTime_43366.StepSize; }
            set { this.dataWideExternalDataOORTime_43366.StepSize = value; }
        }

        public bool DataWideExternalDataOORTime_43366_Applicable
        {
            get { return dataWideExternalDataOORTime_43366.Applicable; }
            set { dataWideExternalDataOORTime_43366.Applicable = value; }
        }

        public bool DataWideExternalDataOORTime_43366_Valid
        {
            get { return dataWideExternalDataOORTime_43366.Valid; }
            set { dataWideExternalDataOORTime_43366.Valid = value; }
        }

        public bool DataWideExternalDataOORTime_43366_Visible
        {
            get { return dataWideExternalDataOORTime_43366.Visible; }
            set { dataWideExternalDataOORTime_43366.Visible = value; }
        }

        public bool DataWideExternalDataOORTime_43366_Editable
        {
            get { return dataWideExternalDataOORTime_43366.Editable; }
            set { dataWideExternalDataOORTime_43366.Editable = value; }
        }
		
       internal String DataWideExternalDataOORTime_43366_UILabel
        {
            get { return dataWideExternalDataOORTime_43366.UIName; }
        }

       internal bool DataWideExternalDataOORTime_43366_HiddenStatic
        {
            get { return dataWideExternalDataOORTime_43366.HiddenStatic; }
            set { dataWideExternalDataOORTime_43366.HiddenStatic = value; }
        }

        internal bool DataWideExternalDataOORTime_43366_HiddenDynamic
        {
            get { return dataWideExternalDataOORTime_43366.HiddenDynamic; }
            set { dataWideExternalDataOORTime_43366.HiddenDynamic = value; }
        }
		
		public bool DataWideExternalDataOORTime_43366_HasDiffs
        {
            get { return dataWideExternalDataOORTime_43366._HasDiffs; }
        }
				
        /// <summary>
        /// Open time, 60 after Init, bounded by 1 and 100.
        /// </summary>
        public Int32 DataWideExternalDataModemOpenTime_43367Value
        {
            get { return dataWideExternalDataModemOpenTime_43367.Value; }
            set { dataWideExternalDataModemOpenTime_43367.Value = value; }
        }

        public AcpSimpleRangeField DataWideExternalDataModemOpenTime_43367
        {
            get { return dataWideExternalDataModemOpenTime_43367; }
        }


        public string DataWideExternalDataModemOpenTime_43367_UIValue
        {
            get { return dataWideExternalDataModemOpenTime_43367.UIValue; }
            set { dataWideExternalDataModemOpenTime_43367.UIValue = value; }
        }

		    
        internal Int32 DataWideExternalDataModemOpenTime_43367Min
        {
            get { return this.dataWideExternalDataModemOpenTime_43367.Min; }
            set { dataWideExternalDataModemOpenTime_43367.Min = value; }
        }
			    
        internal Int32 DataWideExternalDataModemOpenTime_43367Max
        {
            get { return this.dataWideExternalDataModemOpenTime_43367.Max; }
            set { this.dataWideExternalDataModemOpenTime_43367.Max = value; }
        }
        
        internal Int32 DataWideExternalDataModemOpenTime_43367Step
        {
            get { return this.dataWideExternalDataModemOpenTime_43367.StepSize; }
            set { this.dataWideExternalDataModemOpenTime_43367.StepSize = value; }
        }

        public bool DataWideExternalDataModemOpenTime_43367_Applicable
        {
            get { return dataWideExternalDataModemOpenTime_43367.Applicable; }
            set { dataWideExternalDataModemOpenTime_43367.Applicable = value; }
        }

        public bool DataWideExternalDataModemOpenTime_43367_Valid
        {
            get { return dataWideExternalDataModemOpenTime_43367.Valid; }
            set { dataWideExternalDataModemOpenTime_43367.Valid = value; }
        }

        public bool DataWideExternalDataModemOpenTime_43367_Visible
        {
            get { return dataWideExternalDataModemOpenTime_43367.Visible; }
            set { dataWideExternalDataModemOpenTime_43367.Visible = value; }
        }

        public bool DataWideExternalDataModemOpenTime_43367_Editable
        {
            get { return dataWideExternalDataModemOpenTime_43367.Editable; }
            set { dataWideExternalDataModemOpenTime_43367.Editable = value; }
        }
		
       internal String DataWideExternalDataModemOpenTime_43367_UILabel
        {
            get { return dataWideExternalDataModemOpenTime_43367.UIName; }
        }

       internal bool DataWideExternalDataModemOpenTime_43367_HiddenStatic
        {
            get { return dataWideExternalDataModemOpenTime_43367.HiddenStatic; }
            set { dataWideExternalDataModemOpenTime_43367.HiddenStatic = value; }
        }

        internal bool DataWideExternalDataModemOpenTime_43367_HiddenDynamic
        {
            get { return dataWideExternalDataModemOpenTime_43367.HiddenDynamic; }
            set { dataWideExternalDataModemOpenTime_43367.HiddenDynamic = value; }
        }
		
		public bool DataWideExternalDataModemOpenTime_43367_HasDiffs
        {
            get { return dataWideExternalDataModemOpenTime_43367._HasDiffs; }
        }
				
        /// <summary>
        /// VPN friendly name, empty after Init.
        /// </summary>
        public String DataWideMG90WirelessVPNFriendlyName_43785Value
        {
            get { return dataWideMG90WirelessVPNFriendlyName_43785.Value; }
            set { dataWideMG90WirelessVPNFriendlyName_43785.Value = value; }
        }

        public AcpField<String> DataWideMG90WirelessVPNFriendlyName_43785
        {
            get { return dataWideMG90WirelessVPNFriendlyName_43785; }
        }


        /// <summary>
        /// Same Value member as the property above; there is no separate UI string.
        /// </summary>
        public String DataWideMG90WirelessVPNFriendlyName_43785_UIValue
        {
            get { return dataWideMG90WirelessVPNFriendlyName_43785.Value; }
            set { dataWideMG90WirelessVPNFriendlyName_43785.Value = value; }
        }

        public bool DataWideMG90WirelessVPNFriendlyName_43785_Applicable
        {
            get { return dataWideMG90WirelessVPNFriendlyName_43785.Applicable; }
            set { dataWideMG90WirelessVPNFriendlyName_43785.Applicable = value; }
        }

        public bool DataWideMG90WirelessVPNFriendlyName_43785_Valid
        {
            get { return dataWideMG90WirelessVPNFriendlyName_43785.Valid; }
            set { dataWideMG90WirelessVPNFriendlyName_43785.Valid = value; }
        }

        public bool DataWideMG90WirelessVPNFriendlyName_43785_Visible
        {
            get { return dataWideMG90WirelessVPNFriendlyName_43785.Visible; }
            set { dataWideMG90WirelessVPNFriendlyName_43785.Visible = value; }
        }

        public bool DataWideMG90WirelessVPNFriendlyName_43785_Editable
        {
            get { return dataWideMG90WirelessVPNFriendlyName_43785.Editable; }
            set { dataWideMG90WirelessVPNFriendlyName_43785.Editable = value; }
        }
		
       internal String DataWideMG90WirelessVPNFriendlyName_43785_UILabel
        {
            get { return dataWideMG90WirelessVPNFriendlyName_43785.UIName; }
        }

       internal bool DataWideMG90WirelessVPNFriendlyName_43785_HiddenStatic
        {
            get { return dataWideMG90WirelessVPNFriendlyName_43785.HiddenStatic; }
            set { dataWideMG90WirelessVPNFriendlyName_43785.HiddenStatic = value; }
        }

        internal bool DataWideMG90WirelessVPNFriendlyName_43785_HiddenDynamic
        {
            get { return dataWideMG90WirelessVPNFriendlyName_43785.HiddenDynamic; }
            set { dataWideMG90WirelessVPNFriendlyName_43785.HiddenDynamic = value; }
        }
		
		public bool DataWideMG90WirelessVPNFriendlyName_43785_HasDiffs
        {
            get { return dataWideMG90WirelessVPNFriendlyName_43785._HasDiffs; }
        }
				
        /// <summary>
        /// LTE friendly name, "LTE" after Init.
        /// </summary>
        public String DataWideMG90WirelessLTEFriendlyName_43786Value
        {
            get { return dataWideMG90WirelessLTEFriendlyName_43786.Value; }
            set { dataWideMG90WirelessLTEFriendlyName_43786.Value = value; }
        }

        public AcpField<String> DataWideMG90WirelessLTEFriendlyName_43786
        {
            get { return dataWideMG90WirelessLTEFriendlyName_43786; }
        }


        public String DataWideMG90WirelessLTEFriendlyName_43786_UIValue
        {
            get { return dataWideMG90WirelessLTEFriendlyName_43786.Value; }
            set { dataWideMG90WirelessLTEFriendlyName_43786.Value = value; }
        }

        public bool DataWideMG90WirelessLTEFriendlyName_43786_Applicable
        {
            get { return dataWideMG90WirelessLTEFriendlyName_43786.Applicable; }
            set { dataWideMG90WirelessLTEFriendlyName_43786.Applicable = value; }
        }

        public bool DataWideMG90WirelessLTEFriendlyName_43786_Valid
        {
            get { return dataWideMG90WirelessLTEFriendlyName_43786.Valid; }
            set { dataWideMG90WirelessLTEFriendlyName_43786.Valid = value; }
        }

        public bool DataWideMG90WirelessLTEFriendlyName_43786_Visible
        {
            get { return dataWideMG90WirelessLTEFriendlyName_43786.Visible; }
            set { dataWideMG90WirelessLTEFriendlyName_43786.Visible = value; }
        }

        public bool DataWideMG90WirelessLTEFriendlyName_43786_Editable
        {
            get { return dataWideMG90WirelessLTEFriendlyName_43786.Editable; }
            set { dataWideMG90WirelessLTEFriendlyName_43786.Editable = value; }
        }
		
       internal String DataWideMG90WirelessLTEFriendlyName_43786_UILabel
        {
            get { return dataWideMG90WirelessLTEFriendlyName_43786.UIName; }
        }

       internal bool DataWideMG90WirelessLTEFriendlyName_43786_HiddenStatic
        {
            get { return dataWideMG90WirelessLTEFriendlyName_43786.HiddenStatic; }
            set { dataWideMG90WirelessLTEFriendlyName_43786.HiddenStatic = value; }
        }

        internal bool DataWideMG90WirelessLTEFriendlyName_43786_HiddenDynamic
        {
            get { return dataWideMG90WirelessLTEFriendlyName_43786.HiddenDynamic; }
            set { dataWideMG90WirelessLTEFriendlyName_43786.HiddenDynamic = value; }
        }
		
		public bool DataWideMG90WirelessLTEFriendlyName_43786_HasDiffs
        {
            get { return dataWideMG90WirelessLTEFriendlyName_43786._HasDiffs; }
        }
				
        /// <summary>
        /// Satellite friendly name, "SAT" after Init; it carries transfer order 92 although created
        /// before the enable flag.
        /// </summary>
        public String DataWideMG90WirelessSatelliteFriendlyName_43787Value
        {
            get { return dataWideMG90WirelessSatelliteFriendlyName_43787.Value; }
            set { dataWideMG90WirelessSatelliteFriendlyName_43787.Value = value; }
        }

        public AcpField<String> DataWideMG90WirelessSatelliteFriendlyName_43787
        {
            get { return dataWideMG90WirelessSatelliteFriendlyName_43787; }
        }


        /// <summary>
        /// Maps to Value like the other string fields.
        /// </summary>
        public String DataWideMG90WirelessSatelliteFriendlyName_43787_UIValue
        {
            get { return dataWideMG90WirelessSatelliteFriendlyName_43787.Value; }
            set { dataWideMG90WirelessSatelliteFriendlyName_43787.Value = value; }
        }

        public bool DataWideMG90WirelessSatelliteFriendlyName_43787_Applicable
        {
            get { return dataWideMG90WirelessSatelliteFriendlyName_43787.Applicable; }
            set { dataWideMG90WirelessSatelliteFriendlyName_43787.Applicable = value; }
        }

        public bool DataWideMG90WirelessSatelliteFriendlyName_43787_Valid
        {
            get { return dataWideMG90WirelessSatelliteFriendlyName_43787.Valid; }
            set { dataWideMG90WirelessSatelliteFriendlyName_43787.Valid = value; }
        }

        public bool DataWideMG90WirelessSatelliteFriendlyName_43787_Visible
        {
            get { return dataWideMG90WirelessSatelliteFriendlyName_43787.Visible; }
            set { dataWideMG90WirelessSatelliteFriendlyName_43787.Visible = value; }
        }

        public bool DataWideMG90WirelessSatelliteFriendlyName_43787_Editable
        {
            get { return dataWideMG90WirelessSatelliteFriendlyName_43787.Editable; }
            set { dataWideMG90WirelessSatelliteFriendlyName_43787.Editable = value; }
        }
		
       internal String DataWideMG90WirelessSatelliteFriendlyName_43787_UILabel
        {
            get { return dataWideMG90WirelessSatelliteFriendlyName_43787.UIName; }
        }

       internal bool DataWideMG90WirelessSatelliteFriendlyName_43787_HiddenStatic
        {
            get { return dataWideMG90WirelessSatelliteFriendlyName_43787.HiddenStatic; }
            set { dataWideMG90WirelessSatelliteFriendlyName_43787.HiddenStatic = value; }
        }

        internal bool DataWideMG90WirelessSatelliteFriendlyName_43787_HiddenDynamic
        {
            get { return dataWideMG90WirelessSatelliteFriendlyName_43787.HiddenDynamic; }
            set { dataWideMG90WirelessSatelliteFriendlyName_43787.HiddenDynamic = value; }
        }
		
		public bool DataWideMG90WirelessSatelliteFriendlyName_43787_HasDiffs
        {
            get { return dataWideMG90WirelessSatelliteFriendlyName_43787._HasDiffs; }
        }
				
        /// <summary>
        /// Satellite enable flag, false after Init.
        /// </summary>
        public bool DataWideMG90WirelessSatelliteEnable_43788Value
        {
            get { return dataWideMG90WirelessSatelliteEnable_43788.Value; }
            set { dataWideMG90WirelessSatelliteEnable_43788.Value = value; }
        }

        public AcpField<bool> DataWideMG90WirelessSatelliteEnable_43788
        {
            get { return dataWideMG90WirelessSatelliteEnable_43788; }
        }


        /// <summary>
        /// Returns bool rather than string, because a boolean field's UI value here is Value
        /// itself.
        /// </summary>
        public bool DataWideMG90WirelessSatelliteEnable_43788_UIValue
        {
            get { return dataWideMG90WirelessSatelliteEnable_43788.Value; }
            set { dataWideMG90WirelessSatelliteEnable_43788.Value = value; }
        }

        public bool DataWideMG90WirelessSatelliteEnable_43788_Applicable
        {
            get { return dataWideMG90WirelessSatelliteEnable_43788.Applicable; }
            set { dataWideMG90WirelessSatelliteEnable_43788.Applicable = value; }
        }

        public bool DataWideMG90WirelessSatelliteEnable_43788_Valid
        {
            get { return dataWideMG90WirelessSatelliteEnable_43788.Valid; }
            set { dataWideMG90WirelessSatelliteEnable_43788.Valid = value; }
        }

        public bool DataWideMG90WirelessSatelliteEnable_43788_Visible
        {
            get { return dataWideMG90WirelessSatelliteEnable_43788.Visible; }
            set { dataWideMG90WirelessSatelliteEnable_43788.Visible = value; }
        }

        public bool DataWideMG90WirelessSatelliteEnable_43788_Editable
        {
            get { return dataWideMG90WirelessSatelliteEnable_43788.Editable; }
            set { dataWideMG90WirelessSatelliteEnable_43788.Editable = value; }
        }
		
       internal String DataWideMG90WirelessSatelliteEnable_43788_UILabel
        {
            get { return dataWideMG90WirelessSatelliteEnable_43788.UIName; }
        }

       internal bool DataWideMG90WirelessSatelliteEnable_43788_HiddenStatic
        {
            get { return dataWideMG90WirelessSatelliteEnable_43788.HiddenStatic; }
            set { dataWideMG90WirelessSatelliteEnable_43788.HiddenStatic = value; }
        }

        internal bool DataWideMG90WirelessSatelliteEnable_43788_HiddenDynamic
        {
            get { return dataWideMG90WirelessSatelliteEnable_43788.HiddenDynamic; }
            set { dataWideMG90WirelessSatelliteEnable_43788.HiddenDynamic = value; }
        }
		
		public bool DataWideMG90WirelessSatelliteEnable_43788_HasDiffs
        {
            get { return dataWideMG90WirelessSatelliteEnable_43788._HasDiffs; }
        }
				
        /// <summary>
        /// This block goes through the public DataWideExternalDataModemHiddenNetwork_44814 property
        /// instead of the private field, which returns the same object.
        /// </summary>
        public bool DataWideExternalDataModemHiddenNetwork_44814Value
        {
            get { return DataWideExternalDataModemHiddenNetwork_44814.Value; }
            set { DataWideExternalDataModemHiddenNetwork_44814.Value = value; }
        }

        public AcpField<bool> DataWideExternalDataModemHiddenNetwork_44814
        {
            get { return dataWideExternalDataModemHiddenNetwork_44814; }
        }


        /// <summary>
        /// Boolean UI value, again mapped to Value through the public property.
        /// </summary>
        public bool DataWideExternalDataModemHiddenNetwork_44814_UIValue
        {
            get { return DataWideExternalDataModemHiddenNetwork_44814.Value; }
            set { DataWideExternalDataModemHiddenNetwork_44814.Value = value; }
        }

        public bool DataWideExternalDataModemHiddenNetwork_44814_Applicable
        {
            get { return DataWideExternalDataModemHiddenNetwork_44814.Applicable; }
            set { DataWideExternalDataModemHiddenNetwork_44814.Applicable = value; }
        }

        public bool DataWideExternalDataModemHiddenNetwork_44814_Valid
        {
            get { return DataWideExternalDataModemHiddenNetwork_44814.Valid; }
            set { DataWideExternalDataModemHiddenNetwork_44814.Valid = value; }
        }

        public bool DataWideExternalDataModemHiddenNetwork_44814_Visible
        {
            get { return DataWideExternalDataModemHiddenNetwork_44814.Visible; }
            set { DataWideExternalDataModemHiddenNetwork_44814.Visible = value; }
        }

        public bool DataWideExternalDataModemHiddenNetwork_44814_Editable
        {
            get { return DataWideExternalDataModemHiddenNetwork_44814.Editable; }
            set { DataWideExternalDataModemHiddenNetwork_44814.Editable = value; }
        }
		
       internal String DataWideExternalDataModemHiddenNetwork_44814_UILabel
        {
            get { return DataWideExternalDataModemHiddenNetwork_44814.UIName; }
        }

       internal bool DataWideExternalDataModemHiddenNetwork_44814_HiddenStatic
        {
            get { return DataWideExternalDataModemHiddenNetwork_44814.HiddenStatic; }
            set { DataWideExternalDataModemHiddenNetwork_44814.HiddenStatic = value; }
        }

        internal bool DataWideExternalDataModemHiddenNetwork_44814_HiddenDynamic
        {
            get { return DataWideExternalDataModemHiddenNetwork_44814.HiddenDynamic; }
            set { DataWideExternalDataModemHiddenNetwork_44814.HiddenDynamic = value; }
        }
		
		/// <summary>
		/// Last per-field diff flag, read through the public property like the rest of this block.
		/// </summary>
		public bool DataWideExternalDataModemHiddenNetwork_44814_HasDiffs
        {
            get { return DataWideExternalDataModemHiddenNetwork_44814._HasDiffs; }
        }
		#endregion
    }
}
