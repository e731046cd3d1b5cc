/*
 * Holds five port settings, each an AcpSimpleRangeField that an Init overload builds and tags, and
 * links them to the wider configuration. After construction, SetConstraints attaches applicability
 * and validity rules from DataWideConstraints. SetupDependencies then registers the fields as
 * dependents of fields in this section, in the DataWide parent, and in the RadioWide and
 * SecureWide features found through FeatureManager. Both of those methods read the fields, so they
 * expect an Init overload to have built them first. The rest of the class is forwarding properties
 * that expose each field's value, text, bounds, step, state flags and difference flag.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.Design;
using System.IO.Compression;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;

using SeldeTro;
using AcpBusinessLayer;
using CommonResources;
using Common;
using System.Linq;
namespace Pritatro.MackinawCPS.CoreFeatures.DataWide 
{
	/// <summary>
	/// Serializable, with the protected (SerializationInfo, StreamingContext) constructor below, so
	/// instances can be rebuilt by .NET serialization without going through the public
	/// constructor's Init call.
	/// </summary>
	[Serializable] 
	public class PortConfiguration : FeatureSection 
	{
		#region Local field definitions
		/// <summary>
		/// Backing fields for the five ports. Each Init overload that builds a field assigns it a
		/// new AcpSimpleRangeField object. Code that kept an earlier object through the
		/// field-returning properties still holds the old one afterwards.
		/// </summary>
		AcpSimpleRangeField	dataConfDataWidePortConAuthenticationUDPPort_A37608;
		AcpSimpleRangeField	dataWideP25LocationReportingUDPPort_42413;
		AcpSimpleRangeField	dataWideWIFIOTAPTCPPort_42627;
		AcpSimpleRangeField	sensorMeasurementReportingUDPPort_A43022;
		AcpSimpleRangeField	dataWideKVLKeyloadingUDPPort_43205;
		#endregion	// Local field definitions

		#region Public access methods

		//---------------------------------------------------------------------------------
		public PortConfiguration( FeatureNode parent) : 
				base( parent)
		{
			// Builds all five fields and the section settings at once, so a section made here is
			// ready for SetConstraints and SetupDependencies.
			Init();
		}

		//---------------------------------------------------------------------------------
		protected PortConfiguration( SerializationInfo info, StreamingContext context ) :
				base ( info, context )
		{
		}

		/// --------------------------------------------------------------------------------
		/// Initializes the fields.
		/// --------------------------------------------------------------------------------
		public override void Init()
		{
			//
			// Init fields
			//
			// Authentication UDP Port
			dataConfDataWidePortConAuthenticationUDPPort_A37608 = new AcpSimpleRangeField(49165, this, "DataConfDataWidePortConAuthenticationUDPPort_A37608", AcgResources.ID_AUTHENTICATIONUDPPORT, 49152, 65535, null, null, 0, 1);
			// Display1 is shared by the authentication, P25 and KVL ports; the WiFi and sensor
			// ports use Display2, in both Init overloads.
			dataConfDataWidePortConAuthenticationUDPPort_A37608.DifferentiatedUserView = DifferentiatedUserViewType.Display1;
			// In declaration order the per-field transfer orders are 24, 70, 36, 79 and 80, so the
			// numbers do not follow field order (the WiFi port, declared third, has 36). The
			// producer-list Init repeats each value, and the two overloads must be kept in step.
			dataConfDataWidePortConAuthenticationUDPPort_A37608.DataTransferOrder = 24;
			// ShowHexValue is switched off for every port field, here and in the producer-list
			// Init.
			dataConfDataWidePortConAuthenticationUDPPort_A37608.ShowHexValue = false;
			
			// P25 Location Reporting UDP Port
			dataWideP25LocationReportingUDPPort_42413 = new AcpSimpleRangeField(49198, this, "DataWideP25LocationReportingUDPPort_42413", AcgResources.ID_P25LOCATIONREPORTINGUDPPORT, 1, 65535, null, null, 0, 1);
			// For this field the pair after the resource id is 1 and 65535, a wider pair than the
			// 49152 and 65535 passed for the authentication and KVL fields.
			dataWideP25LocationReportingUDPPort_42413.DifferentiatedUserView = DifferentiatedUserViewType.Display1;
			dataWideP25LocationReportingUDPPort_42413.DataTransferOrder = 70;
			dataWideP25LocationReportingUDPPort_42413.ShowHexValue = false;
			
			// OTA Programming TCP Port
			dataWideWIFIOTAPTCPPort_42627 = new AcpSimpleRangeField(52010, this, "DataWideWIFIOTAPTCPPort_42627", AcgResources.ID_WIRELESSPROGRAMMINGTCPPORT, 49152, 52151, null, null, 0, 1);
			// The pair here is 49152 and 52151, the only one in this method whose upper number is
			// below 65535. The leading 52010 falls inside it: 49152 ≤ 52010 ≤ 52151.
			dataWideWIFIOTAPTCPPort_42627.DifferentiatedUserView = DifferentiatedUserViewType.Display2;
			dataWideWIFIOTAPTCPPort_42627.DataTransferOrder = 36;
			dataWideWIFIOTAPTCPPort_42627.ShowHexValue = false;
			
			// Sensor Measurement Reporting UDP Port
			sensorMeasurementReportingUDPPort_A43022 = new AcpSimpleRangeField(49625, this, "SensorMeasurementReportingUDPPort_A43022", AcgResources.ID_SENSORMEASUREMENTREPORTINGUDPPORT, 49625, 65535, null, null, 0, 1);
			// Here the leading number and the lower number of the pair are the same, 49625.
			// Changing one without the other can move the leading number out of the pair.
			sensorMeasurementReportingUDPPort_A43022.DifferentiatedUserView = DifferentiatedUserViewType.Display2;
			sensorMeasurementReportingUDPPort_A43022.DataTransferOrder = 79;
			sensorMeasurementReportingUDPPort_A43022.ShowHexValue = false;
			
			// KVL Keyloading UDP Port
			dataWideKVLKeyloadingUDPPort_43205 = new AcpSimpleRangeField(49644, this, "DataWideKVLKeyloadingUDPPort_43205", AcgResources.ID_KVLKEYLOADINGUDPPORT, 49152, 65535, null, null, 0, 1);
			// KVL port uses the same 49152 and 65535 pair as the authentication port, with leading
			// number 49644 inside it.
			dataWideKVLKeyloadingUDPPort_43205.DifferentiatedUserView = DifferentiatedUserViewType.Display1;
			dataWideKVLKeyloadingUDPPort_43205.DataTransferOrder = 80;
			dataWideKVLKeyloadingUDPPort_43205.ShowHexValue = false;
			
			//
			// Initialize section settings
			//
			FeatureSectionName = "Port Configuration";
			// Section identity is set after the fields are built. The name, Id 10632 and UIName
			// resource are repeated verbatim in the other Init overload.
			Id = 10632;
			this.UIName = AcgResources.ID_PORTCONFIGURATION;
		


			// The section's own transfer order, distinct from the per-field orders set above.
			DataTransferOrder = 8;
		}

		/// --------------------------------------------------------------------------------
		/// Initializes the fields listed in the feature dictionary.
		/// --------------------------------------------------------------------------------
		public override void Init( List<string> producerFields)
		{
			//
			// Init fields
			//
			if (AppInfoManager.DropOperation && producerFields != null)
			{
				// Fields are built only when AppInfoManager.DropOperation is true and a list was
				// supplied. Even then, a field is built only if its exact name appears in the
				// list, since List<string>.Contains uses ordinal, case-sensitive equality. Fields
				// not named keep whatever object they already referenced, including none if this
				// overload is the first Init to run.
				if (producerFields.Contains("DataConfDataWidePortConAuthenticationUDPPort_A37608"))
				{
					// Authentication UDP Port
					dataConfDataWidePortConAuthenticationUDPPort_A37608 = new AcpSimpleRangeField(49165, this, "DataConfDataWidePortConAuthenticationUDPPort_A37608", AcgResources.ID_AUTHENTICATIONUDPPORT, null, null, 0, 1);
					// This constructor call leaves out the numeric pair passed in Init(), so it
					// uses a different AcpSimpleRangeField overload. Tags and transfer order match
					// the full Init.
					dataConfDataWidePortConAuthenticationUDPPort_A37608.DifferentiatedUserView = DifferentiatedUserViewType.Display1;
					dataConfDataWidePortConAuthenticationUDPPort_A37608.DataTransferOrder = 24;
					dataConfDataWidePortConAuthenticationUDPPort_A37608.ShowHexValue = false;
				}
				
				if (producerFields.Contains("DataWideP25LocationReportingUDPPort_42413"))
				{
					// P25 Location Reporting UDP Port
					dataWideP25LocationReportingUDPPort_42413 = new AcpSimpleRangeField(49198, this, "DataWideP25LocationReportingUDPPort_42413", AcgResources.ID_P25LOCATIONREPORTINGUDPPORT, null, null, 0, 1);
					dataWideP25LocationReportingUDPPort_42413.DifferentiatedUserView = DifferentiatedUserViewType.Display1;
					dataWideP25LocationReportingUDPPort_42413.DataTransferOrder = 70;
					dataWideP25LocationReportingUDPPort_42413.ShowHexValue = false;
				}
				
				// The WiFi field keeps Display2 and transfer order 36 here too, matching Init().
				if (producerFields.Contains("DataWideWIFIOTAPTCPPort_42627"))
				{
					// OTA Programming TCP Port
					dataWideWIFIOTAPTCPPort_42627 = new AcpSimpleRangeField(52010, this, "DataWideWIFIOTAPTCPPort_42627", AcgResources.ID_WIRELESSPROGRAMMINGTCPPORT, null, null, 0, 1);
					dataWideWIFIOTAPTCPPort_42627.DifferentiatedUserView = DifferentiatedUserViewType.Display2;
					dataWideWIFIOTAPTCPPort_42627.DataTransferOrder = 36;
					dataWideWIFIOTAPTCPPort_42627.ShowHexValue = false;
				}
				
				// The sensor name check uses the A-prefixed suffix, as in the field name; a list
				// entry with any other spelling skips this block.
				if (producerFields.Contains("SensorMeasurementReportingUDPPort_A43022"))
				{
					// Sensor Measurement Reporting UDP Port
					sensorMeasurementReportingUDPPort_A43022 = new AcpSimpleRangeField(49625, this, "SensorMeasurementReportingUDPPort_A43022", AcgResources.ID_SENSORMEASUREMENTREPORTINGUDPPORT, null, null, 0, 1);
					sensorMeasurementReportingUDPPort_A43022.DifferentiatedUserView = DifferentiatedUserViewType.Display2;
					sensorMeasurementReportingUDPPort_A43022.DataTransferOrder = 79;
					sensorMeasurementReportingUDPPort_A43022.ShowHexValue = false;
				}
				
				// Like the other blocks, KVL is rebuilt independently, so any subset of the five
				// fields can be refreshed in one call.
				if (producerFields.Contains("DataWideKVLKeyloadingUDPPort_43205"))
				{
					// KVL Keyloading UDP Port
					dataWideKVLKeyloadingUDPPort_43205 = new AcpSimpleRangeField(49644, this, "DataWideKVLKeyloadingUDPPort_43205", AcgResources.ID_KVLKEYLOADINGUDPPORT, null, null, 0, 1);
					dataWideKVLKeyloadingUDPPort_43205.DifferentiatedUserView = DifferentiatedUserViewType.Display1;
					dataWideKVLKeyloadingUDPPort_43205.DataTransferOrder = 80;
					dataWideKVLKeyloadingUDPPort_43205.ShowHexValue = false;
				}
				
			}
			//
			// Initialize section settings
			//
			FeatureSectionName = "Port Configuration";
			// Section settings are applied whether or not the guard above passed, so the section
			// is named, numbered and ordered after either Init.
			Id = 10632;
			this.UIName = AcgResources.ID_PORTCONFIGURATION;
		


			DataTransferOrder = 8;
		}

		/// --------------------------------------------------------------------------------
		/// Creates the references.
		/// --------------------------------------------------------------------------------
		public override void PopulateReferences()
		{
		}

		/// --------------------------------------------------------------------------------
		/// Drops the references.
		/// --------------------------------------------------------------------------------
		public override void DropReferences()
		{
		}

		/// --------------------------------------------------------------------------------
		/// Sets the constraints.
		/// --------------------------------------------------------------------------------
		public override void SetConstraints()
		{
			// Binds DataWideConstraints rules to the fields' IsApplicable and IsValid members. The
			// authentication port gets none here, and the WiFi port gets only a validity rule.
			// Every field touched must already exist, so this must run after an Init that built
			// them.
			dataWideP25LocationReportingUDPPort_42413.IsApplicable = DataWideConstraints.ConP25LocReportAppAndEn;
			dataWideP25LocationReportingUDPPort_42413.IsValid = DataWideConstraints.ConP25LocReportValueUnique;
			dataWideWIFIOTAPTCPPort_42627.IsValid = DataWideConstraints.ConWifiPortValueUnique;
			// The sensor port's applicability rule pairs with the DataWide General dependency
			// registered in SetupDependencies.
			sensorMeasurementReportingUDPPort_A43022.IsApplicable = DataWideConstraints.ConSensorMeasurementRepApp;
			sensorMeasurementReportingUDPPort_A43022.IsValid = DataWideConstraints.ConSensorPortValueUnique;
			// The KVL port gets both kinds of rule, and is registered below as dependent on two
			// SecureWide fields.
			dataWideKVLKeyloadingUDPPort_43205.IsApplicable = DataWideConstraints.ConKVLKeyloadingSourceIsKVL;
			dataWideKVLKeyloadingUDPPort_43205.IsValid = DataWideConstraints.ConKVLKeyloadingUDPPortValueUnique;
		}

		/// --------------------------------------------------------------------------------
		/// Sets up field dependencies.
		/// --------------------------------------------------------------------------------
		public override void SetupDependencies()
		{
			// The sensor dependency below needs the parent to be a DataWide. The as-cast yields
			// null for any other parent type.
			DataWide dataWide  = this.Parent as DataWide;
			
			//
			// Setup dependencies
			//
	
			RefRadioWide.Location.RadWideLocationLocationEnable_A8448.AddDependentObject(dataWideP25LocationReportingUDPPort_42413);
			// The P25 port is registered as dependent on two RadioWide location fields and on the
			// authentication port in this section.
			RefRadioWide.Location.RadWideLocP25LocationReporting_42412.AddDependentObject(dataWideP25LocationReportingUDPPort_42413);
			dataConfDataWidePortConAuthenticationUDPPort_A37608.AddDependentObject(dataWideP25LocationReportingUDPPort_42413);
	
			// Within the section, the authentication port is a source for P25, WiFi, sensor and
			// KVL, and WiFi is also a source for sensor and KVL. P25 is the source for nothing.
			dataConfDataWidePortConAuthenticationUDPPort_A37608.AddDependentObject(dataWideWIFIOTAPTCPPort_42627);
	
			// The sensor port also depends on a field in the parent's General part, reached
			// through the cast above.
			dataWide.General.SensorMeasurementReporting_A43021.AddDependentObject(sensorMeasurementReportingUDPPort_A43022);
	
			dataConfDataWidePortConAuthenticationUDPPort_A37608.AddDependentObject(sensorMeasurementReportingUDPPort_A43022);
	
			dataWideWIFIOTAPTCPPort_42627.AddDependentObject(sensorMeasurementReportingUDPPort_A43022);
			// The KVL port depends on two SecureWide general fields. Each RefSecureWide access
			// repeats the FeatureManager lookup.
			RefSecureWide.General.SecWideGeneralSecureOperation_A9067.AddDependentObject(dataWideKVLKeyloadingUDPPort_43205);
			RefSecureWide.General.SecureWideKeyloadingSource_43204.AddDependentObject(dataWideKVLKeyloadingUDPPort_43205);
	
			dataConfDataWidePortConAuthenticationUDPPort_A37608.AddDependentObject(dataWideKVLKeyloadingUDPPort_43205);
	
			dataWideWIFIOTAPTCPPort_42627.AddDependentObject(dataWideKVLKeyloadingUDPPort_43205);
	

		}

		/// <summary>
		/// Section-level difference flag read from the inherited _HasDiffs; each field's own flag
		/// is exposed separately through its *_HasDiffs property.
		/// </summary>
		public bool HasDiffs
        {
            get { return _HasDiffs; }
        }
		#region Properties Fields
		
		/// <summary>
		/// Every port field is exposed through the same set of forwarding properties: value, field
		/// object, UI text, bounds, step, state flags, label, hidden flags and difference flag.
		/// None keeps state of its own. Reads and writes go to whichever object the latest Init
		/// stored in the backing field.
		/// </summary>
		public	int DataConfDataWidePortConAuthenticationUDPPort_A37608Value
		{
			get{ return dataConfDataWidePortConAuthenticationUDPPort_A37608.Value; }
			set{ dataConfDataWidePortConAuthenticationUDPPort_A37608.Value = value;	}
		}
		
		/// <summary>
		/// Hands out the field object itself, so other code can work with it directly, for example
		/// calling AddDependentObject as SetupDependencies does with fields from other features.
		/// </summary>
		public	AcpSimpleRangeField	 DataConfDataWidePortConAuthenticationUDPPort_A37608
		{
			get{ return dataConfDataWidePortConAuthenticationUDPPort_A37608;	}
		}
		
		/// <summary>
		/// Text counterpart of the Value property above; both get and set are forwarded to the
		/// field's UIValue unchanged.
		/// </summary>
		public	string DataConfDataWidePortConAuthenticationUDPPort_A37608_UIValue
		{
			get{ return dataConfDataWidePortConAuthenticationUDPPort_A37608.UIValue; }
			set{ dataConfDataWidePortConAuthenticationUDPPort_A37608.UIValue = value;	}
		}
			
		/// <summary>
		/// Bounds and step are internal, so only this assembly can change the range after Init.
		/// Writes go straight to the field's Min, Max and StepSize.
		/// </summary>
		internal	int DataConfDataWidePortConAuthenticationUDPPort_A37608Min
		{
			get{ return dataConfDataWidePortConAuthenticationUDPPort_A37608.Min; }
			set{ dataConfDataWidePortConAuthenticationUDPPort_A37608.Min = value;	}
		}
			
		internal	int DataConfDataWidePortConAuthenticationUDPPort_A37608Max
		{
			get{ return dataConfDataWidePortConAuthenticationUDPPort_A37608.Max; }
			set{ dataConfDataWidePortConAuthenticationUDPPort_A37608.Max = value;	}
		}
			
		internal	int DataConfDataWidePortConAuthenticationUDPPort_A37608Step
		{
			get{ return dataConfDataWidePortConAuthenticationUDPPort_A37608.StepSize; }
			set{ dataConfDataWidePortConAuthenticationUDPPort_A37608.StepSize = value;	}
		}
			
		/// <summary>
		/// Applicable and Valid are plain forwarded flags. The rules attached in SetConstraints are
		/// assigned to the separate IsApplicable and IsValid members, not to these.
		/// </summary>
		public	bool DataConfDataWidePortConAuthenticationUDPPort_A37608_Applicable
		{
			get{ return dataConfDataWidePortConAuthenticationUDPPort_A37608.Applicable; }
			set{ dataConfDataWidePortConAuthenticationUDPPort_A37608.Applicable = value;	}
		}
		
		public	bool DataConfDataWidePortConAuthenticationUDPPort_A37608_Valid
		{
			get{ return dataConfDataWidePortConAuthenticationUDPPort_A37608.Valid; }
			set{ dataConfDataWidePortConAuthenticationUDPPort_A37608.Valid = value;	}
		}
		
		public	bool DataConfDataWidePortConAuthenticationUDPPort_A37608_Visible
		{
			get{ return dataConfDataWidePortConAuthenticationUDPPort_A37608.Visible; }
			set{ dataConfDataWidePortConAuthenticationUDPPort_A37608.Visible = value;	}
		}
			
		public	bool DataConfDataWidePortConAuthenticationUDPPort_A37608_Editable
		{
			get{ return dataConfDataWidePortConAuthenticationUDPPort_A37608.Editable; }
			set{ dataConfDataWidePortConAuthenticationUDPPort_A37608.Editable = value;	}
		}
			
		/// <summary>
		/// The label is read-only here and returns the field's UIName.
		/// </summary>
		internal	string DataConfDataWidePortConAuthenticationUDPPort_A37608_UILabel
		{
			get{ return dataConfDataWidePortConAuthenticationUDPPort_A37608.UIName; }
		}
			
		/// <summary>
		/// Static and dynamic hidden states are two separate internal flags, each forwarded on its
		/// own.
		/// </summary>
		internal	bool DataConfDataWidePortConAuthenticationUDPPort_A37608_HiddenStatic
		{
			get{ return dataConfDataWidePortConAuthenticationUDPPort_A37608.HiddenStatic; }
			set{ dataConfDataWidePortConAuthenticationUDPPort_A37608.HiddenStatic = value;	}
		}
			
		internal	bool DataConfDataWidePortConAuthenticationUDPPort_A37608_HiddenDynamic
		{
			get{ return dataConfDataWidePortConAuthenticationUDPPort_A37608.HiddenDynamic; }
			set{ dataConfDataWidePortConAuthenticationUDPPort_A37608.HiddenDynamic = value;	}
		}
		
		/// <summary>
		/// Reads the field's _HasDiffs member directly; there is no setter, so the flag cannot be
		/// changed through this section.
		/// </summary>
		public	bool DataConfDataWidePortConAuthenticationUDPPort_A37608_HasDiffs
        {
            get { return dataConfDataWidePortConAuthenticationUDPPort_A37608._HasDiffs; }
        }
		
		/// <summary>
		/// Same forwarding set for the P25 port, whose IsApplicable and IsValid rules are the ones
		/// set first in SetConstraints.
		/// </summary>
		public	int DataWideP25LocationReportingUDPPort_42413Value
		{
			get{ return dataWideP25LocationReportingUDPPort_42413.Value; }
			set{ dataWideP25LocationReportingUDPPort_42413.Value = value;	}
		}
		
		public	AcpSimpleRangeField	 DataWideP25LocationReportingUDPPort_42413
		{
			get{ return dataWideP25LocationReportingUDPPort_42413;	}
		}
		
		public	string DataWideP25LocationReportingUDPPort_42413_UIValue
		{
			get{ return dataWideP25LocationReportingUDPPort_42413.UIValue; }
			set{ dataWideP25LocationReportingUDPPort_42413.UIValue = value;	}
		}
			
		internal	int DataWideP25LocationReportingUDPPort_42413Min
		{
			get{ return dataWideP25LocationReportingUDPPort_42413.Min; }
			set{ dataWideP25LocationReportingUDPPort_42413.Min = value;	}
		}
			
		internal	int DataWideP25LocationReportingUDPPort_42413Max
		{
			get{ return dataWideP25LocationReportingUDPPort_42413.Max; }
			set{ dataWideP25LocationReportingUDPPort_42413.Max = value;	}
		}
			
		internal	int DataWideP25LocationReportingUDPPort_42413Step
		{
			get{ return dataWideP25LocationReportingUDPPort_42413.StepSize; }
			set{ dataWideP25LocationReportingUDPPort_42413.StepSize = value;	}
		}
			
		public	bool DataWideP25LocationReportingUDPPort_42413_Applicable
		{
			get{ return dataWideP25LocationReportingUDPPort_42413.Applicable; }
			set{ dataWideP25LocationReportingUDPPort_42413.Applicable = value;	}
		}
		
		/// <summary>
		/// Valid is forwarded as a stored flag; the P25 uniqueness rule bound in SetConstraints is
		/// held separately on IsValid.
		/// </summary>
		public	bool DataWideP25LocationReportingUDPPort_42413_Valid
		{
			get{ return dataWideP25LocationReportingUDPPort_42413.Valid; }
			set{ dataWideP25LocationReportingUDPPort_42413.Valid = value;	}
		}
		
		public	bool DataWideP25LocationReportingUDPPort_42413_Visible
		{
			get{ return dataWideP25LocationReportingUDPPort_42413.Visible; }
			set{ dataWideP25LocationReportingUDPPort_42413.Visible = value;	}
		}
			
		public	bool DataWideP25LocationReportingUDPPort_42413_Editable
		{
			get{ return dataWideP25LocationReportingUDPPort_42413.Editable; }
			set{ dataWideP25LocationReportingUDPPort_42413.Editable = value;	}
		}
			
		internal	string DataWideP25LocationReportingUDPPort_42413_UILabel
		{
			get{ return dataWideP25LocationReportingUDPPort_42413.UIName; }
		}
			
		internal	bool DataWideP25LocationReportingUDPPort_42413_HiddenStatic
		{
			get{ return dataWideP25LocationReportingUDPPort_42413.HiddenStatic; }
			set{ dataWideP25LocationReportingUDPPort_42413.HiddenStatic = value;	}
		}
			
		internal	bool DataWideP25LocationReportingUDPPort_42413_HiddenDynamic
		{
			get{ return dataWideP25LocationReportingUDPPort_42413.HiddenDynamic; }
			set{ dataWideP25LocationReportingUDPPort_42413.HiddenDynamic = value;	}
		}
		
		public	bool DataWideP25LocationReportingUDPPort_42413_HasDiffs
        {
            get { return dataWideP25LocationReportingUDPPort_42413._HasDiffs; }
        }
		
		/// <summary>
		/// Same forwarding set for the WiFi port, the only port whose upper bound in Init() is
		/// below 65535.
		/// </summary>
		public	int DataWideWIFIOTAPTCPPort_42627Value
		{
			get{ return dataWideWIFIOTAPTCPPort_42627.Value; }
			set{ dataWideWIFIOTAPTCPPort_42627.Value = value;	}
		}
		
		public	AcpSimpleRangeField	 DataWideWIFIOTAPTCPPort_42627
		{
			get{ return dataWideWIFIOTAPTCPPort_42627;	}
		}
		
		public	string DataWideWIFIOTAPTCPPort_42627_UIValue
		{
			get{ return dataWideWIFIOTAPTCPPort_42627.UIValue; }
			set{ dataWideWIFIOTAPTCPPort_42627.UIValue = value;	}
		}
			
		/// <summary>
		/// Writing Min or Max here replaces the 49152 and 52151 pair passed in Init() for this
		/// field.
		/// </summary>
		internal	int DataWideWIFIOTAPTCPPort_42627Min
		{
			get{ return dataWideWIFIOTAPTCPPort_42627.Min; }
			set{ dataWideWIFIOTAPTCPPort_42627.Min = value;	}
		}
			
		internal	int DataWideWIFIOTAPTCPPort_42627Max
		{
			get{ return dataWideWIFIOTAPTCPPort_42627.Max; }
			set{ dataWideWIFIOTAPTCPPort_42627.Max = value;	}
		}
			
		internal	int DataWideWIFIOTAPTCPPort_42627Step
		{
			get{ return dataWideWIFIOTAPTCPPort_42627.StepSize; }
			set{ dataWideWIFIOTAPTCPPort_42627.StepSize = value;	}
		}
			
		public	bool DataWideWIFIOTAPTCPPort_42627_Applicable
		{
			get{ return dataWideWIFIOTAPTCPPort_42627.Applicable; }
			set{ dataWideWIFIOTAPTCPPort_42627.Applicable = value;	}
		}
		
		public	bool DataWideWIFIOTAPTCPPort_42627_Valid
		{
			get{ return dataWideWIFIOTAPTCPPort_42627.Valid; }
			set{ dataWideWIFIOTAPTCPPort_42627.Valid = value;	}
		}
		
		public	bool DataWideWIFIOTAPTCPPort_42627_Visible
		{
			get{ return dataWideWIFIOTAPTCPPort_42627.Visible; }
			set{ dataWideWIFIOTAPTCPPort_42627.Visible = value;	}
		}
			
		public	bool DataWideWIFIOTAPTCPPort_42627_Editable
		{
			get{ return dataWideWIFIOTAPTCPPort_42627.Editable; }
			set{ dataWideWIFIOTAPTCPPort_42627.Editable = value;	}
		}
			
		internal	string DataWideWIFIOTAPTCPPort_42627_UILabel
		{
			get{ return dataWideWIFIOTAPTCPPort_42627.UIName; }
		}
			
		internal	bool DataWideWIFIOTAPTCPPort_42627_HiddenStatic
		{
			get{ return dataWideWIFIOTAPTCPPort_42627.HiddenStatic; }
			set{ dataWideWIFIOTAPTCPPort_42627.HiddenStatic = value;	}
		}
			
		internal	bool DataWideWIFIOTAPTCPPort_42627_HiddenDynamic
		{
			get{ return dataWideWIFIOTAPTCPPort_42627.HiddenDynamic; }
			set{ dataWideWIFIOTAPTCPPort_42627.HiddenDynamic = value;	}
		}
		
		public	bool DataWideWIFIOTAPTCPPort_42627_HasDiffs
        {
            get { return dataWideWIFIOTAPTCPPort_42627._HasDiffs; }
        }
		
		/// <summary>
		/// Same forwarding set for the sensor port, whose lower bound in Init() equals its leading
		/// number, 49625.
		/// </summary>
		public	int SensorMeasurementReportingUDPPort_A43022Value
		{
			get{ return sensorMeasurementReportingUDPPort_A43022.Value; }
			set{ sensorMeasurementReportingUDPPort_A43022.Value = value;	}
		}
		
		public	AcpSimpleRangeField	 SensorMeasurementReportingUDPPort_A43022
		{
			get{ return sensorMeasurementReportingUDPPort_A43022;	}
		}
		
		public	string SensorMeasurementReportingUDPPort_A43022_UIValue
		{
			get{ return sensorMeasurementReportingUDPPort_A43022.UIValue; }
			set{ sensorMeasurementReportingUDPPort_A43022.UIValue = value;	}
		}
			
		/// <summary>
		/// Raising Min above 49625 here would leave the leading number from Init() outside the
		/// range.
		/// </summary>
		internal	int SensorMeasurementReportingUDPPort_A43022Min
		{
			get{ return sensorMeasurementReportingUDPPort_A43022.Min; }
			set{ sensorMeasurementReportingUDPPort_A43022.Min = value;	}
		}
			
		internal	int SensorMeasurementReportingUDPPort_A43022Max
		{
			get{ return sensorMeasurementReportingUDPPort_A43022.Max; }
			set{ sensorMeasurementReportingUDPPort_A43022.Max = value;	}
		}
			
		internal	int SensorMeasurementReportingUDPPort_A43022Step
		{
			get{ return sensorMeasurementReportingUDPPort_A43022.StepSize; }
			set{ sensorMeasurementReportingUDPPort_A43022.StepSize = value;	}
		}
			
		public	bool SensorMeasurementReportingUDPPort_A43022_Applicable
		{
			get{ return sensorMeasurementReportingUDPPort_A43022.Applicable; }
			set{ sensorMeasurementReportingUDPPort_A43022.Applicable = value;	}
		}
		
		public	bool SensorMeasurementReportingUDPPort_A43022_Valid
		{
			get{ return sensorMeasurementReportingUDPPort_A43022.Valid; }
			set{ sensorMeasurementReportingUDPPort_A43022.Valid = value;	}
		}
		
		public	bool SensorMeasurementReportingUDPPort_A43022_Visible
		{
			get{ return sensorMeasurementReportingUDPPort_A43022.Visible; }
			set{ sensorMeasurementReportingUDPPort_A43022.Visible = value;	}
		}
			
		public	bool SensorMeasurementReportingUDPPort_A43022_Editable
		{
			get{ return sensorMeasurementReportingUDPPort_A43022.Editable; }
			set{ sensorMeasurementReportingUDPPort_A43022.Editable = value;	}
		}
			
		internal	string SensorMeasurementReportingUDPPort_A43022_UILabel
		{
			get{ return sensorMeasurementReportingUDPPort_A43022.UIName; }
		}
			
		internal	bool SensorMeasurementReportingUDPPort_A43022_HiddenStatic
		{
			get{ return sensorMeasurementReportingUDPPort_A43022.HiddenStatic; }
			set{ sensorMeasurementReportingUDPPort_A43022.HiddenStatic = value;	}
		}
			
		internal	bool SensorMeasurementReportingUDPPort_A43022_HiddenDynamic
		{
			get{ return sensorMeasurementReportingUDPPort_A43022.HiddenDynamic; }
			set{ sensorMeasurementReportingUDPPort_A43022.HiddenDynamic = value;	}
		}
		
		public	bool SensorMeasurementReportingUDPPort_A43022_HasDiffs
        {
            get { return sensorMeasurementReportingUDPPort_A43022._HasDiffs; }
        }
		
		/// <summary>
		/// Same forwarding set for the KVL port, the last field in both declaration and transfer
		/// order (80).
		/// </summary>
		public	int DataWideKVLKeyloadingUDPPort_43205Value
		{
			get{ return dataWideKVLKeyloadingUDPPort_43205.Value; }
			set{ dataWideKVLKeyloadingUDPPort_43205.Value = value;	}
		}
		
		public	AcpSimpleRangeField	 DataWideKVLKeyloadingUDPPort_43205
		{
			get{ return dataWideKVLKeyloadingUDPPort_43205;	}
		}
		
		public	string DataWideKVLKeyloadingUDPPort_43205_UIValue
		{
			get{ return dataWideKVLKeyloadingUDPPort_43205.UIValue; }
			set{ dataWideKVLKeyloadingUDPPort_43205.UIValue = value;	}
		}
			
		internal	int DataWideKVLKeyloadingUDPPort_43205Min
		{
			get{ return dataWideKVLKeyloadingUDPPort_43205.Min; }
			set{ dataWideKVLKeyloadingUDPPort_43205.Min = value;	}
		}
			
		internal	int DataWideKVLKeyloadingUDPPort_43205Max
		{
			get{ return dataWideKVLKeyloadingUDPPort_43205.Max; }
			set{ dataWideKVLKeyloadingUDPPort_43205.Max = value;	}
		}
			
		internal	int DataWideKVLKeyloadingUDPPort_43205Step
		{
			get{ return dataWideKVLKeyloadingUDPPort_43205.StepSize; }
			set{ dataWideKVLKeyloadingUDPPort_43205.StepSize = value;	}
		}
			
		public	bool DataWideKVLKeyloadingUDPPort_43205_Applicable
		{
			get{ return dataWideKVLKeyloadingUDPPort_43205.Applicable; }
			set{ dataWideKVLKeyloadingUDPPort_43205.Applicable = value;	}
		}
		
		public	bool DataWideKVLKeyloadingUDPPort_43205_Valid
		{
			get{ return dataWideKVLKeyloadingUDPPort_43205.Valid; }
			set{ dataWideKVLKeyloadingUDPPort_43205.Valid = value;	}
		}
		
		public	bool DataWideKVLKeyloadingUDPPort_43205_Visible
		{
			get{ return dataWideKVLKeyloadingUDPPort_43205.Visible; }
			set{ dataWideKVLKeyloadingUDPPort_43205.Visible = value;	}
		}
			
		public	bool DataWideKVLKeyloadingUDPPort_43205_Editable
		{
			get{ return dataWideKVLKeyloadingUDPPort_43205.Editable; }
			set{ dataWideKVLKeyloadingUDPPort_43205.Editable = value;	}
		}
			
		internal	string DataWideKVLKeyloadingUDPPort_43205_UILabel
		{
			get{ return dataWideKVLKeyloadingUDPPort_43205.UIName; }
		}
			
		internal	bool DataWideKVLKeyloadingUDPPort_43205_HiddenStatic
		{
			get{ return dataWideKVLKeyloadingUDPPort_43205.HiddenStatic; }
			set{ dataWideKVLKeyloadingUDPPort_43205.HiddenStatic = value;	}
		}
			
		internal	bool DataWideKVLKeyloadingUDPPort_43205_HiddenDynamic
		{
			get{ return dataWideKVLKeyloadingUDPPort_43205.HiddenDynamic; }
			set{ dataWideKVLKeyloadingUDPPort_43205.HiddenDynamic = value;	}
		}
		
		/// <summary>
		/// Last per-field difference flag; the section-level HasDiffs above reads a separate
		/// member.
		/// </summary>
		public	bool DataWideKVLKeyloadingUDPPort_43205_HasDiffs
        {
            get { return dataWideKVLKeyloadingUDPPort_43205._HasDiffs; }
        }
		#endregion

		/// <summary>
		/// Runs a FeatureManager lookup for id 2045 on every read, takes the first element and
		/// casts it with as. It needs at least one match, and the result is null if that element is
		/// not a RadioWide.
		/// </summary>
		public Pritatro.MackinawCPS.CoreFeatures.RadioWide.RadioWide RefRadioWide
        {
			get { return ((FeatureManager.GetFeature(2045)[0]) as Pritatro.MackinawCPS.CoreFeatures.RadioWide.RadioWide); }
        }

		/// <summary>
		/// Same lookup pattern with id 2021 for SecureWide, also repeated on each read rather than
		/// cached.
		/// </summary>
		public Pritatro.MackinawCPS.CoreFeatures.SecureWide.SecureWide RefSecureWide
        {
			get { return ((FeatureManager.GetFeature(2021)[0]) as Pritatro.MackinawCPS.CoreFeatures.SecureWide.SecureWide); }
        }

		/// --------------------------------------------------------------------------------
		/// The feature document.
		/// --------------------------------------------------------------------------------
		private IAcpRecordset GetFeature(int id)
		{
			// Returns null unless both the parent recordset and its container document exist;
			// otherwise asks that container document for the id. This path is separate from the
			// FeatureManager lookups used by the two properties above.
			IAcpRecordset features = null;

			if ((ParentRecset != null) && (ParentRecset.ContainerDoc != null))
			{
				features = ParentRecset.ContainerDoc.GetFeature(id);
			}

			return features;
		}
		#endregion	// Public Methods and Properties
	}
}
