/*
 * Holds the two read-only values of one programming-history record: the last programming date,
 * kept as a long and shown as text through a DateTimeFormatConverter, and a serial number string.
 * ASKProgrammingHistoryInner creates one of these per record and reads it back with this[10113],
 * which is the Id that Init assigns, so the two numbers must stay equal. The normal constructor
 * runs Init to create the fields; the serialization constructor does not call it.
 * Init(List<string>) rebuilds a field only during a drop operation and only when that field's name
 * is listed. SetConstraints locks both fields against editing.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using SeldeTro;
using AcpBusinessLayer;
using System.Runtime.Serialization;
using System.Windows;
#region Additional logic to call converters if applicable
#endregion

namespace Pritatro.MackinawCPS.CoreFeatures.RadioInformation
{
		// Inner Section
		[Serializable]
		public class ASKProgrammingHistoryInnerSection : FeatureSection
		{

				// Fields
				private AcpFieldX<long, string> radInfoAdvancedSystemKeyInfoAdvancedSystemKeyLastProgramDateCP_A7410 ;

				/// <summary>
				/// The properties from here down to _HasDiffs forward each member to the date field
				/// object. If that field is null, reading or writing any of them throws
				/// NullReferenceException.
				/// </summary>
				public long RadInfoAdvancedSystemKeyInfoAdvancedSystemKeyLastProgramDateCP_A7410Value { get { return radInfoAdvancedSystemKeyInfoAdvancedSystemKeyLastProgramDateCP_A7410.Value; }set { radInfoAdvancedSystemKeyInfoAdvancedSystemKeyLastProgramDateCP_A7410.Value = value; } }
				public AcpFieldX<long, string> RadInfoAdvancedSystemKeyInfoAdvancedSystemKeyLastProgramDateCP_A7410 { get { return radInfoAdvancedSystemKeyInfoAdvancedSystemKeyLastProgramDateCP_A7410; } }
				/// <summary>
				/// Works on the string side of AcpFieldX&lt;long, string&gt;, which Init sets up
				/// with a DateTimeFormatConverter. Value, by contrast, gives the raw long.
				/// </summary>
				public string RadInfoAdvancedSystemKeyInfoAdvancedSystemKeyLastProgramDateCP_A7410_UIValue { get { return radInfoAdvancedSystemKeyInfoAdvancedSystemKeyLastProgramDateCP_A7410.UIValue; } set { radInfoAdvancedSystemKeyInfoAdvancedSystemKeyLastProgramDateCP_A7410.UIValue = value; } }
				public bool RadInfoAdvancedSystemKeyInfoAdvancedSystemKeyLastProgramDateCP_A7410_Applicable { get { return radInfoAdvancedSystemKeyInfoAdvancedSystemKeyLastProgramDateCP_A7410.Applicable; } set { radInfoAdvancedSystemKeyInfoAdvancedSystemKeyLastProgramDateCP_A7410.Applicable = value; } }
				public bool RadInfoAdvancedSystemKeyInfoAdvancedSystemKeyLastProgramDateCP_A7410_Valid { get { return radInfoAdvancedSystemKeyInfoAdvancedSystemKeyLastProgramDateCP_A7410.Valid; } set { radInfoAdvancedSystemKeyInfoAdvancedSystemKeyLastProgramDateCP_A7410.Valid = value; } }
				public bool RadInfoAdvancedSystemKeyInfoAdvancedSystemKeyLastProgramDateCP_A7410_Visible { get { return radInfoAdvancedSystemKeyInfoAdvancedSystemKeyLastProgramDateCP_A7410.Visible; } set { radInfoAdvancedSystemKeyInfoAdvancedSystemKeyLastProgramDateCP_A7410.Visible = value; } }
				public bool RadInfoAdvancedSystemKeyInfoAdvancedSystemKeyLastProgramDateCP_A7410_Editable { get { return radInfoAdvancedSystemKeyInfoAdvancedSystemKeyLastProgramDateCP_A7410.Editable; } set { radInfoAdvancedSystemKeyInfoAdvancedSystemKeyLastProgramDateCP_A7410.Editable = value; } }
				internal string RadInfoAdvancedSystemKeyInfoAdvancedSystemKeyLastProgramDateCP_A7410_UILabel { get { return radInfoAdvancedSystemKeyInfoAdvancedSystemKeyLastProgramDateCP_A7410.UIName; } }
				internal bool RadInfoAdvancedSystemKeyInfoAdvancedSystemKeyLastProgramDateCP_A7410_HiddenStatic { get { return radInfoAdvancedSystemKeyInfoAdvancedSystemKeyLastProgramDateCP_A7410.HiddenStatic; } set { radInfoAdvancedSystemKeyInfoAdvancedSystemKeyLastProgramDateCP_A7410.HiddenStatic = value; } }
				internal bool RadInfoAdvancedSystemKeyInfoAdvancedSystemKeyLastProgramDateCP_A7410_HiddenDynamic { get { return radInfoAdvancedSystemKeyInfoAdvancedSystemKeyLastProgramDateCP_A7410.HiddenDynamic; } set { radInfoAdvancedSystemKeyInfoAdvancedSystemKeyLastProgramDateCP_A7410.HiddenDynamic = value; } }
				/// <summary>
				/// This is the date field's own diff flag. The section-level HasDiffs further down
				/// reads the section's flag instead.
				/// </summary>
				public bool RadInfoAdvancedSystemKeyInfoAdvancedSystemKeyLastProgramDateCP_A7410_HasDiffs { get { return radInfoAdvancedSystemKeyInfoAdvancedSystemKeyLastProgramDateCP_A7410._HasDiffs; } }

				/// <summary>
				/// Declared as AcpField&lt;string&gt;, but Init and Init(List&lt;string&gt;) assign
				/// an AcpStringField to it.
				/// </summary>
				private AcpField<string> radInfoAdvancedSystemKeyInfoAdvancedSystemKeySerialNumber_A7411 ;

				public string RadInfoAdvancedSystemKeyInfoAdvancedSystemKeySerialNumber_A7411Value { get { return radInfoAdvancedSystemKeyInfoAdvancedSystemKeySerialNumber_A7411.Value; }set { radInfoAdvancedSystemKeyInfoAdvancedSystemKeySerialNumber_A7411.Value = value; } }
				public AcpField<string> RadInfoAdvancedSystemKeyInfoAdvancedSystemKeySerialNumber_A7411 { get { return radInfoAdvancedSystemKeyInfoAdvancedSystemKeySerialNumber_A7411; } }
				/// <summary>
				/// Unlike the date's _UIValue, this reads and writes Value directly, so the UI text
				/// and the stored value are the same string.
				/// </summary>
				public string RadInfoAdvancedSystemKeyInfoAdvancedSystemKeySerialNumber_A7411_UIValue { get { return radInfoAdvancedSystemKeyInfoAdvancedSystemKeySerialNumber_A7411.Value; } set { radInfoAdvancedSystemKeyInfoAdvancedSystemKeySerialNumber_A7411.Value = value; } }
				public bool RadInfoAdvancedSystemKeyInfoAdvancedSystemKeySerialNumber_A7411_Applicable { get { return radInfoAdvancedSystemKeyInfoAdvancedSystemKeySerialNumber_A7411.Applicable; } set { radInfoAdvancedSystemKeyInfoAdvancedSystemKeySerialNumber_A7411.Applicable = value; } }
				public bool RadInfoAdvancedSystemKeyInfoAdvancedSystemKeySerialNumber_A7411_Valid { get { return radInfoAdvancedSystemKeyInfoAdvancedSystemKeySerialNumber_A7411.Valid; } set { radInfoAdvancedSystemKeyInfoAdvancedSystemKeySerialNumber_A7411.Valid = value; } }
				public bool RadInfoAdvancedSystemKeyInfoAdvancedSystemKeySerialNumber_A7411_Visible { get { return radInfoAdvancedSystemKeyInfoAdvancedSystemKeySerialNumber_A7411.Visible; } set { radInfoAdvancedSystemKeyInfoAdvancedSystemKeySerialNumber_A7411.Visible = value; } }
				public bool RadInfoAdvancedSystemKeyInfoAdvancedSystemKeySerialNumber_A7411_Editable { get { return radInfoAdvancedSystemKeyInfoAdvancedSystemKeySerialNumber_A7411.Editable; } set { radInfoAdvancedSystemKeyInfoAdvancedSystemKeySerialNumber_A7411.Editable = value; } }
				internal string RadInfoAdvancedSystemKeyInfoAdvancedSystemKeySerialNumber_A7411_UILabel { get { return radInfoAdvancedSystemKeyInfoAdvancedSystemKeySerialNumber_A7411.UIName; } }
				internal bool RadInfoAdvancedSystemKeyInfoAdvancedSystemKeySerialNumber_A7411_HiddenStatic { get { return radInfoAdvancedSystemKeyInfoAdvancedSystemKeySerialNumber_A7411.HiddenStatic; } set { radInfoAdvancedSystemKeyInfoAdvancedSystemKeySerialNumber_A7411.HiddenStatic = value; } }
				internal bool RadInfoAdvancedSystemKeyInfoAdvancedSystemKeySerialNumber_A7411_HiddenDynamic { get { return radInfoAdvancedSystemKeyInfoAdvancedSystemKeySerialNumber_A7411.HiddenDynamic; } set { radInfoAdvancedSystemKeyInfoAdvancedSystemKeySerialNumber_A7411.HiddenDynamic = value; } }
				public bool RadInfoAdvancedSystemKeyInfoAdvancedSystemKeySerialNumber_A7411_HasDiffs { get { return radInfoAdvancedSystemKeyInfoAdvancedSystemKeySerialNumber_A7411._HasDiffs; } }


				#region "        Constructors - Serialization, Normal, Deep Copy        "

				// Constructor for Normal
				public ASKProgrammingHistoryInnerSection(FeatureNode parent)
					: base(parent)
				{
					// Calling FeatureSection constructor
					Init();
				}
				// Constructor For Serialization
				protected ASKProgrammingHistoryInnerSection(SerializationInfo info, StreamingContext context)
					: base(info, context)
				{ }

				#endregion

				/// <summary>
				/// Builds both fields from scratch. Calling it again replaces them with new objects
				/// holding defaults (0 for the date, string.Empty for the serial number), which
				/// discards anything already stored.
				/// </summary>
				public override void Init()
				{
					// The name string passed here is the same text that Init(List<string>) looks
					// for in producerFields, so renaming a field means changing both places.
					radInfoAdvancedSystemKeyInfoAdvancedSystemKeyLastProgramDateCP_A7410 = new AcpFieldX<long, string>(default(long), new DateTimeFormatConverter(), this,"RadInfoAdvancedSystemKeyInfoAdvancedSystemKeyLastProgramDateCP_A7410", CommonResources.AcgResources.ID_LASTPROGRAMMEDTIMEANDDATE);
					radInfoAdvancedSystemKeyInfoAdvancedSystemKeyLastProgramDateCP_A7410.DifferentiatedUserView = DifferentiatedUserViewType.hidden;
					// Both fields use DataTransferOrder -1, while the section itself is set to 1
					// below.
					radInfoAdvancedSystemKeyInfoAdvancedSystemKeyLastProgramDateCP_A7410.DataTransferOrder = -1;
					// Starts as string.Empty. Its name argument must also match the string checked
					// in Init(List<string>).
					radInfoAdvancedSystemKeyInfoAdvancedSystemKeySerialNumber_A7411 = new AcpStringField(string.Empty, this,"RadInfoAdvancedSystemKeyInfoAdvancedSystemKeySerialNumber_A7411", CommonResources.AcgResources.ID_SERIALNUMBER,16);
					radInfoAdvancedSystemKeyInfoAdvancedSystemKeySerialNumber_A7411.DifferentiatedUserView = DifferentiatedUserViewType.hidden;
					radInfoAdvancedSystemKeyInfoAdvancedSystemKeySerialNumber_A7411.DataTransferOrder = -1;

					FeatureSectionName = "Programming History";

					// The ASKProgrammingHistoryInner record fetches this section with this[10113],
					// so this Id and that key have to match.
					Id = 10113;

					UIName = CommonResources.AcgResources.ID_PROGRAMMINGHISTORY;

					DataTransferOrder = 1;
				}

				/// <summary>
				/// Takes a list of producer field names. When AppInfoManager.DropOperation is true
				/// and the list is not null, each field whose name appears in the list is recreated
				/// with defaults, and unlisted fields keep their current objects. Outside a drop
				/// operation, or with a null list, no field is touched. In every case the section's
				/// name, Id, UI name and order are reset.
				/// </summary>
				public override void Init(List<string> producerFields)
				{
						if (AppInfoManager.DropOperation && producerFields != null)
						{

								// For example, a list holding only the serial-number name rebuilds
								// that field and leaves the date field and its value as they were.
								if (producerFields.Contains("RadInfoAdvancedSystemKeyInfoAdvancedSystemKeyLastProgramDateCP_A7410"))
								{
									radInfoAdvancedSystemKeyInfoAdvancedSystemKeyLastProgramDateCP_A7410 = new AcpFieldX<long, string>(default(long), new DateTimeFormatConverter(), this,"RadInfoAdvancedSystemKeyInfoAdvancedSystemKeyLastProgramDateCP_A7410", CommonResources.AcgResources.ID_LASTPROGRAMMEDTIMEANDDATE);
									radInfoAdvancedSystemKeyInfoAdvancedSystemKeyLastProgramDateCP_A7410.DifferentiatedUserView = DifferentiatedUserViewType.hidden;
									radInfoAdvancedSystemKeyInfoAdvancedSystemKeyLastProgramDateCP_A7410.DataTransferOrder = -1;
								}
								if (producerFields.Contains("RadInfoAdvancedSystemKeyInfoAdvancedSystemKeySerialNumber_A7411"))
								{
									radInfoAdvancedSystemKeyInfoAdvancedSystemKeySerialNumber_A7411 = new AcpStringField(string.Empty, this,"RadInfoAdvancedSystemKeyInfoAdvancedSystemKeySerialNumber_A7411", CommonResources.AcgResources.ID_SERIALNUMBER,16);
									radInfoAdvancedSystemKeyInfoAdvancedSystemKeySerialNumber_A7411.DifferentiatedUserView = DifferentiatedUserViewType.hidden;
									radInfoAdvancedSystemKeyInfoAdvancedSystemKeySerialNumber_A7411.DataTransferOrder = -1;
								}
						}
						// These four settings match those in Init() and run whether or not any
						// field was rebuilt.
						FeatureSectionName = "Programming History";

						Id = 10113;

						UIName = CommonResources.AcgResources.ID_PROGRAMMINGHISTORY;

						DataTransferOrder = 1;
				}
				/// <summary>
				/// Empty: this section builds and releases no references to other features.
				/// </summary>
				public override void PopulateReferences() { }
				public override void DropReferences() { }

				/// <summary>
				/// Assigns AcpAlwaysNonEditable to both fields. Because it reads the fields, Init
				/// must already have created them.
				/// </summary>
				public override void SetConstraints() { 
					radInfoAdvancedSystemKeyInfoAdvancedSystemKeyLastProgramDateCP_A7410.IsEditable = AcpConstraints.AcpAlwaysNonEditable;
					radInfoAdvancedSystemKeyInfoAdvancedSystemKeySerialNumber_A7411.IsEditable = AcpConstraints.AcpAlwaysNonEditable;
				}

				#region "        Feature Section Dependencies        "

				public override void SetupDependencies() { }
				#endregion

				#region "        Section Variables        "

				/// <summary>
				/// Reports the section's own _HasDiffs flag, not a combination of the per-field
				/// _HasDiffs properties above.
				/// </summary>
				public bool HasDiffs { get { return _HasDiffs; } }
				#endregion
				#region "        Section Accessors        "

				/// <summary>
				/// Looks up another feature by id through the parent recordset's container
				/// document. It returns null when there is no parent recordset or that recordset
				/// has no container document, so callers must check for null.
				/// </summary>
				private IAcpRecordset GetFeature(int id)
				{
					IAcpRecordset retVal = null;
					if (ParentRecset != null && ParentRecset.ContainerDoc != null)
					{
						retVal = ParentRecset.ContainerDoc.GetFeature(id);
					}
					return retVal;
				}
				#endregion
		}
}
