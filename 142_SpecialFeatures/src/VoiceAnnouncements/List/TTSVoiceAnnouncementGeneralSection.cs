using System;
using System.Linq;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Windows.Controls;

using AcpBusinessLayer;
using AcpBusinessLayer.UndoRedo;
using SeldeTro;
using CommonResources;
namespace SpecialFeatures.VoiceAnnouncements.List
{
	/// <summary>
	/// Business logic for CODEPLUG FEATURES->Voice Announcements List->Non-GUI TTS Voice Announcement List->General.
	/// </summary>
	[Serializable()]
	public sealed class TTSVoiceAnnouncementGeneralSection : FeatureSection
	{
		// must define all the data fields
		AcpKeyField voiceFileName_A21220;
		/// <summary>
		/// Holds the checksum of the audio bytes; the file-name validity rule recomputes it from
		/// the data and compares against this value.
		/// </summary>
		AcpField<UInt32> voiceAnnouncementFileHashcode_A24563;
		/// <summary>
		/// Encoding of the audio data; it is set along with the hashcode and data whenever voice
		/// data is loaded.
		/// </summary>
		AcpListField voiceAnnouncementEncodeType_A22264;
		/// <summary>
		/// Holds the audio bytes; its duration feeds the recordset's running playing-time total.
		/// </summary>
		AcpVoiceFileField voiceFileDataInfo_A21213;
		
		/// <summary>
		/// Init runs here, so every field exists before SetConstraints or SetupDependencies touches
		/// it.
		/// </summary>
		internal TTSVoiceAnnouncementGeneralSection( FeatureNode parent )
			: base( parent )
		{
			// Builds all four fields and the section identity; Init(List<string>) later rebuilds
			// only the ones a drop operation names.
			Init();
		}

		// for serialization support
		internal TTSVoiceAnnouncementGeneralSection( SerializationInfo info, StreamingContext context )
			: base( info, context ) {}

		/// <summary>
		/// This function only gets called once, in the constructor.
		/// </summary>
		public override void Init()
		{
			// The file name is the record key and is capped at 36 characters, which fits 35 name
			// characters plus the documented extension.
			voiceFileName_A21220 = new AcpKeyField(this,
							"VoiceFileName_A21220",
							AppResources.Voice_Filename,
							36);
			// Unlike the other three fields, the name is shown in both user views; the rest are
			// codeplug-only.
			voiceFileName_A21220.DifferentiatedUserView = DifferentiatedUserViewType.Both;
			// Transfer order puts the audio data first (1), hashcode second (2), encoding third
			// (3) and the name last (4); keep these distinct when adding fields.
			voiceFileName_A21220.DataTransferOrder = 4;
			// Lets the key field check record references, so other records referring to this
			// announcement follow its name.
			voiceFileName_A21220.EvaluateRecRefs = true;
			// The hashcode starts at 0 until voice data is loaded and its checksum is stored here.
			voiceAnnouncementFileHashcode_A24563 = new AcpField<uint>(0,
							this,
							"VoiceAnnouncementHashcode",
							AppResources.Voice_Hashcode);
			voiceAnnouncementFileHashcode_A24563.DifferentiatedUserView = DifferentiatedUserViewType.Codeplug;
			voiceAnnouncementFileHashcode_A24563.DataTransferOrder = 2;
			// The encoding list starts at index 1 of its list of values.
			voiceAnnouncementEncodeType_A22264 = new AcpListField(1,
							this,
							"VoiceAnnouncementEncodeType",
							AppResources.Encode_Type,
							LOVs.VoiceAnnouncementEncodeType_A22264LovStrs);
			voiceAnnouncementEncodeType_A22264.DifferentiatedUserView = DifferentiatedUserViewType.Codeplug;
			voiceAnnouncementEncodeType_A22264.DataTransferOrder = 3;
			// The voice file field has no default data, so voiceData can be null until a file is
			// loaded.
			voiceFileDataInfo_A21213 = new AcpVoiceFileField(this,
							"VoiceAnnouncementFile",
							AppResources.Voice_Data);
			voiceFileDataInfo_A21213.DifferentiatedUserView = DifferentiatedUserViewType.Codeplug;
			voiceFileDataInfo_A21213.DataTransferOrder = 1;

			// The section name, Id and transfer order must match those set in Init(List<string>)
			// so both paths build the same section.
			FeatureSectionName = "General";
			Id = 10502;
			// This label differs from the one Init(List<string>) sets, so a section's UI name
			// depends on which Init built it.
			UIName = "Non-GUI TTS Voice Announcement List";
			DataTransferOrder = 1;
		}

		public override void GetObjectData( SerializationInfo info, StreamingContext context )
		{
			base.GetObjectData( info, context );
		}

		/// <summary>
		/// Initial for child classes.
		/// </summary>
		/// <param name="producerFields"></param>
		public override void Init( List<string> producerFields )
		{
			// Only a drop operation with a known field list rebuilds fields; otherwise the
			// existing fields are kept as they are.
			if ( AppInfoManager.DropOperation && producerFields != null )
			{
				// The keys below must match the field names passed to each constructor in Init();
				// a mismatch silently skips that field.
				if ( producerFields.Contains( "VoiceFileName_A21220" ) )
				{
					// Same settings as in Init(), so a dropped record behaves like a freshly built
					// one.
					voiceFileName_A21220 = new AcpKeyField(this,
								"VoiceFileName_A21220",
								AppResources.Voice_Filename,
								36);
					voiceFileName_A21220.DifferentiatedUserView = DifferentiatedUserViewType.Both;
					voiceFileName_A21220.DataTransferOrder = 4;
			voiceFileName_A21220.EvaluateRecRefs = true;
				}
				// The hashcode is matched by its field name, not by the member name.
				if ( producerFields.Contains( "VoiceAnnouncementHashcode" ) )
				{
					voiceAnnouncementFileHashcode_A24563 = new AcpField<uint>(0,
								this,
								"VoiceAnnouncementHashcode",
								AppResources.Voice_Hashcode);
					voiceAnnouncementFileHashcode_A24563.DifferentiatedUserView = DifferentiatedUserViewType.Codeplug;
					voiceAnnouncementFileHashcode_A24563.DataTransferOrder = 2;
				}
				if ( producerFields.Contains( "VoiceAnnouncementEncodeType" ) )
				{
					voiceAnnouncementEncodeType_A22264 = new AcpListField(1,
								this,
								"VoiceAnnouncementEncodeType",
								AppResources.Encode_Type,
								LOVs.VoiceAnnouncementEncodeType_A22264LovStrs);
					voiceAnnouncementEncodeType_A22264.DifferentiatedUserView = DifferentiatedUserViewType.Codeplug;
					voiceAnnouncementEncodeType_A22264.DataTransferOrder = 3;
				}
				if ( producerFields.Contains( "VoiceAnnouncementFile" ) )
				{
					voiceFileDataInfo_A21213 = new AcpVoiceFileField(this,
								"VoiceAnnouncementFile",
								AppResources.Voice_Data);
					voiceFileDataInfo_A21213.DifferentiatedUserView = DifferentiatedUserViewType.Codeplug;
					voiceFileDataInfo_A21213.DataTransferOrder = 1;
				}
			}

			// Section identity is reset every time, whether or not any field was rebuilt.
			FeatureSectionName = "General";
			Id = 10502;
			UIName = AppResources.General_Id;
			DataTransferOrder = 1;
		}

		public override void PopulateReferences()
		{
			if ( ParentRecset != null )
			{
				CodeplugDocument ownerDoc = ParentRecset.ContainerDoc;

			}
		}

		// empty all references
		public override void DropReferences()
		{
		}

		/// <summary>
		/// Only needs to be called once, during initialization.
		/// </summary>
		public override void SetConstraints()
		{
			// Validity is judged across the whole recordset, not just this record, since total
			// playing time is shared by all records.
			voiceFileName_A21220.ValidateAcrossRecset = true;
			// The file name counts as valid only when the stored hashcode matches the checksum of
			// the current audio data.
			voiceFileName_A21220.IsValid = TTSVoiceAnnouncementsConstraints.conTTSVoiceAnnouncementFileValidity;
			// Setting the name in turn fills in encoding, hashcode and data while voice data is
			// loading.
			voiceFileName_A21220.ValueSetter = TTSVoiceAnnouncementsConstraints.conSetTTSVAFieldsValue;
			// The editability check also restores the parent record's validity once the total time
			// is back under the limit.
			voiceFileName_A21220.IsEditable = TTSVoiceAnnouncementsConstraints.conSetTTSVoiceAnnouncementFileEditability;

		}

		/// <summary>
		/// SetConstraints() must be called first, since dependencies utilize value setters.
		/// This only needs to be called once, during initialization.
		/// </summary>
		public override void SetupDependencies()
		{
			// These dependents are re-evaluated when the name changes, which relies on the value
			// setter from SetConstraints.
			voiceFileName_A21220.AddDependentObject( voiceAnnouncementEncodeType_A22264 );
			voiceFileName_A21220.AddDependentObject( voiceFileDataInfo_A21213 );
		}

		public bool HasDiffs { get { return _HasDiffs; } }

		/// <summary>
		/// Gets or sets the <i>Voice_Filename_</i> voice file name input text.<br/>
		/// This <b>Voice_Filename</b> data is associated to the Voice Announcement List's:<ul>
		/// <li><b>CODEPLUG FEATURES->Voice Announcements List->Non-GUI TTS Voice Announcement List->General</b></li></ul>
		/// <u><b>Programmer Notes:</b></u><br/>
		/// $DescLocID=<b>IDD_TTSVA_FILE_NAME</b><br/>
		/// $DescEngID=<b>Voice_Filename_</b><br/><br/>
		/// Specifies the non-blank length of the voice announcement file name.<ul>
		/// <li><b>Range:</b> Limited to 35 character string and followed by '<i>.wav</i>' extension.<br/></li></ul>
		/// </summary>
		// gets and sets VoiceFileName_A21220 with undo support
		public string VoiceFileName_A21220Value
		{
			get { return voiceFileName_A21220.Value; }
			set { voiceFileName_A21220.Value = value; }
		}

		/// <summary>
		/// Gets the <i>Voice_Filename_</i> Voice File Name input text field object.<br/>
		/// This <b>Voice_Filename</b> data is associated to the Voice Announcement List's:<ul>
		/// <li><b>CODEPLUG FEATURES->Voice Announcements List->Non-GUI TTS Voice Announcement List->General</b></li></ul>
		/// <u><b>Programmer Notes:</b></u><br/>
		/// $DescLocID=<b>IDD_TTSVA_FILE_NAME</b><br/>
		/// $DescEngID=<b>Voice_Filename_</b><br/><br/>
		/// Specifies the non-blank length of the name of the voice announcement file.<ul>
		/// <li><b>Range:</b> Limited to 35 character string and followed by '<i>.wav</i>' extension.<br/></li></ul>
		/// </summary>
		public AcpKeyField VoiceFileName_A21220Object
		{
			get { return voiceFileName_A21220; }
		}

		internal string VoiceFileName_A21220_UILabel
		{
			get { return voiceFileName_A21220.UIName; }
		}

		// setters and getters for Applicable, Editable, and Visible
		public bool VoiceFileName_A21220_Applicable
		{
			get { return voiceFileName_A21220.Applicable; }
			set { voiceFileName_A21220.Applicable = value; }
		}
		public bool VoiceFileName_A21220_Editable
		{
			get { return voiceFileName_A21220.Editable; }
			set { voiceFileName_A21220.Editable = value; }
		}
		public bool VoiceFileName_A21220_Visible
		{
			get { return voiceFileName_A21220.Visible; }
			set { voiceFileName_A21220.Visible = value; }
		}
		public bool VoiceFileName_A21220_Valid
		{
			get { return voiceFileName_A21220.Valid; }
			set { voiceFileName_A21220.Valid = value; }
		}
		internal bool VoiceFileName_A21220_HiddenStatic
		{
			get { return voiceFileName_A21220.HiddenStatic; }
			set { voiceFileName_A21220.HiddenStatic = value; }
		}
		internal bool VoiceFileName_A21220_HiddenDynamic
		{
			get { return voiceFileName_A21220.HiddenDynamic; }
			set { voiceFileName_A21220.HiddenDynamic = value; }
		}

		public bool VoiceFileName_A21220_HasDiffs
		{
			get { return voiceFileName_A21220._HasDiffs; }
		}

		/// <summary>
		/// Gets or sets the <i>Voice_Hashcode_</i> voice file hashcode input text.<br/>
		/// This <b>Voice_Hashcode</b> data is associated to the Voice Announcement List's:<ul>
		/// <li><b>CODEPLUG FEATURES->Voice Announcements List->Non-GUI TTS Voice Announcement List->General</b></li></ul>
		/// <u><b>Programmer Notes:</b></u><br/>
		/// $DescLocID=<b>IDD_TTSVA_FILE_HASH_CODE</b><br/>
		/// $DescEngID=<b>Voice_Hashcode_</b><br/><br/>
		/// Specifies a unique hash code that is to be programmed into the Non-GUI TTS Voice Announcement List Codeplug for tracking the voice announcement file.<ul>
		/// <li><b>Range:</b> Read-Only.<br/></li></ul>
		/// </summary>
		// gets and sets VoiceAnnouncementFileHashcode_A24563 with undo support
		public UInt32 VoiceAnnouncementFileHashcode_A24563Value
		{
			get { return voiceAnnouncementFileHashcode_A24563.Value; }
			set { voiceAnnouncementFileHashcode_A24563.Value = value; }
		}

		/// <summary>
		/// Gets the <i>Voice_Hashcode_</i> voice file hashcode input text field object.<br/>
		/// This <b>Voice_Hashcode</b> data is associated to the Voice Announcement List's:<ul>
		/// <li><b>CODEPLUG FEATURES->Voice Announcements List->Non-GUI TTS Voice Announcement List->General</b></li></ul>
		/// <u><b>Programmer Notes:</b></u><br/>
		/// $DescLocID=<b>IDD_TTSVA_FILE_HASH_CODE</b><br/>
		/// $DescEngID=<b>Voice_Hashcode_</b><br/><br/>
		/// Specifies a unique hash code that is to be programmed into the Non-GUI TTS Voice Announcement List Codeplug for tracking the voice announcement file.<ul>
		/// <li><b>Range:</b> Read-Only.<br/></li></ul>
		/// </summary>
		public AcpField<UInt32> VoiceAnnouncementFileHashcode_A24563
		{
			get { return voiceAnnouncementFileHashcode_A24563; }
		}

		public UInt32 VoiceAnnouncementFileHashcode_A24563_UIValue
		{
			get { return voiceAnnouncementFileHashcode_A24563.Value; }
			set { voiceAnnouncementFileHashcode_A24563.Value = value; }
		}
		// setters and getters for Applicable, Valid, Visible, Editable
		public bool VoiceAnnouncementFileHashcode_A24563_Applicable
		{
			get { return voiceAnnouncementFileHashcode_A24563.Applicable; }
			set { voiceAnnouncementFileHashcode_A24563.Applicable = value; }
		}
		public bool VoiceAnnouncementFileHashcode_A24563_Valid
		{
			get { return voiceAnnouncementFileHashcode_A24563.Valid; }
			set { voiceAnnouncementFileHashcode_A24563.Valid = value; }
		}
		public bool VoiceAnnouncementFileHashcode_A24563_Visible
		{
			get { return voiceAnnouncementFileHashcode_A24563.Visible; }
			set { voiceAnnouncementFileHashcode_A24563.Visible = value; }
		}
		public bool VoiceAnnouncementFileHashcode_A24563_Editable
		{
			get { return voiceAnnouncementFileHashcode_A24563.Editable; }
			set { voiceAnnouncementFileHashcode_A24563.Editable = value; }
		}
		internal string VoiceAnnouncementFileHashcode_A24563_UILabel
		{
			get { return voiceAnnouncementFileHashcode_A24563.UIName; }
		}
		internal bool VoiceAnnouncementFileHashcode_A24563_HiddenStatic
		{
			get { return voiceAnnouncementFileHashcode_A24563.HiddenStatic; }
			set { voiceAnnouncementFileHashcode_A24563.HiddenStatic = value; }
		}
		internal bool VoiceAnnouncementFileHashcode_A24563_HiddenDynamic
		{
			get { return voiceAnnouncementFileHashcode_A24563.HiddenDynamic; }
			set { voiceAnnouncementFileHashcode_A24563.HiddenDynamic = value; }
		}
		internal bool VoiceAnnouncementFileHashcode_A24563_HasDiffs
		{
			get { return voiceAnnouncementFileHashcode_A24563._HasDiffs; }
		}

		/// <summary>
		/// Gets or sets the <i>Encode_Type_</i> voice file encoding drop list.<br/>
		/// This <b>Encode_Type</b> data is associated to the Voice Announcement List's:<ul>
		/// <li><b>CODEPLUG FEATURES->Voice Announcements List->Non-GUI TTS Voice Announcement List->General</b></li></ul>
		/// <u><b>Programmer Notes:</b></u><br/>
		/// $DescLocID=<b>IDD_TTSVA_ENCODE_TYPE</b><br/>
		/// $DescEngID=<b>Encode_Type_</b><br/><br/>
		/// Specifies the encoding used in the Non-GUI TTS Voice Announcement file.<ul>
		/// <li><b>Range:</b> Read-Only.<br/></li></ul>
		/// </summary>
		// gets and sets VoiceAnnouncementEncodeType_A22264 with undo support
		public int VoiceAnnouncementEncodeType_A22264Value
		{
			get { return voiceAnnouncementEncodeType_A22264.Value; }
			set { voiceAnnouncementEncodeType_A22264.Value = value; }
		}
		/// <summary>
		/// Gets or sets the <i>Encode_Type_</i> voice file encoding UI value.<br/>
		/// This <b>Encode_Type</b> data is associated to the Voice Announcement List's:<ul>
		/// <li><b>CODEPLUG FEATURES->Voice Announcements List->Non-GUI TTS Voice Announcement List->General</b></li></ul>
		/// <u><b>Programmer Notes:</b></u><br/>
		/// $DescLocID=<b>IDD_TTSVA_ENCODE_TYPE</b><br/>
		/// $DescEngID=<b>Encode_Type_</b><br/><br/>
		/// Specifies the encoding used in the Non-GUI TTS Voice Announcement file.<ul>
		/// <li><b>Range:</b> Read-Only.<br/></li></ul>
		/// </summary>
		public string VoiceAnnouncementEncodeType_A22264_UIValue
		{
			get { return voiceAnnouncementEncodeType_A22264.UIValue; }
			set { voiceAnnouncementEncodeType_A22264.UIValue = value; }
		}

		/// <summary>
		/// Gets the <i>Encode_Type_</i> voice file encoding drop list object.<br/>
		/// This <b>Encode_Type</b> data is associated to the Voice Announcement List's:<ul>
		/// <li><b>CODEPLUG FEATURES->Voice Announcements List->Non-GUI TTS Voice Announcement List->General</b></li></ul>
		/// <u><b>Programmer Notes:</b></u><br/>
		/// $DescLocID=<b>IDD_TTSVA_ENCODE_TYPE</b><br/>
		/// $DescEngID=<b>Encode_Type_</b><br/><br/>
		/// Specifies the encoding used in the Non-GUI TTS Voice Announcement file.<ul>
		/// <li><b>Range:</b> Read-Only.<br/></li></ul>
		/// </summary>
		public AcpListField VoiceAnnouncementEncodeType_A22264
		{
			get { return voiceAnnouncementEncodeType_A22264; }
		}
		// setters and getters for Applicable, Valid, Visible, Editable
		public bool VoiceAnnouncementEncodeType_A22264_Applicable
		{
			get { return voiceAnnouncementEncodeType_A22264.Applicable; }
			set { voiceAnnouncementEncodeType_A22264.Applicable = value; }
		}
		public bool VoiceAnnouncementEncodeType_A22264_Valid
		{
			get { return voiceAnnouncementEncodeType_A22264.Valid; }
			set { voiceAnnouncementEncodeType_A22264.Valid = value; }
		}
		public bool VoiceAnnouncementEncodeType_A22264_Visible
		{
			get { return voiceAnnouncementEncodeType_A22264.Visible; }
			set { voiceAnnouncementEncodeType_A22264.Visible = value; }
		}
		public bool VoiceAnnouncementEncodeType_A22264_Editable
		{
			get { return voiceAnnouncementEncodeType_A22264.Editable; }
			set { voiceAnnouncementEncodeType_A22264.Editable = value; }
		}
		internal string VoiceAnnouncementEncodeType_A22264_UILabel
		{
			get { return voiceAnnouncementEncodeType_A22264.UIName; }
		}
		internal bool VoiceAnnouncementEncodeType_A22264_HiddenStatic
		{
			get { return voiceAnnouncementEncodeType_A22264.HiddenStatic; }
			set { voiceAnnouncementEncodeType_A22264.HiddenStatic = value; }
		}
		internal bool VoiceAnnouncementEncodeType_A22264_HiddenDynamic
		{
			get { return voiceAnnouncementEncodeType_A22264.HiddenDynamic; }
			set { voiceAnnouncementEncodeType_A22264.HiddenDynamic = value; }
		}


		/// <summary>
		/// Gets or sets the <i>Voice_Data_</i> voice file data.<br/>
		/// This <b>Voice_Data</b> data is associated to the Voice Announcement List's:<ul>
		/// <li><b>CODEPLUG FEATURES->Voice Announcements List->Non-GUI TTS Voice Announcement List->General</b></li></ul>
		/// <u><b>Programmer Notes:</b></u><br/>
		/// $DescLocID=<b>IDD_TTSVA_VOICE_ANNOUNCEMENT_FILE</b><br/>
		/// $DescEngID=<b>Voice_Data_</b><br/><br/>
		/// Specifies the data of the Non-GUI TTS Voice Announcement file.<ul>
		/// <li><b>Range:</b> Read-Only.<br/></li></ul>
		/// </summary>
		// gets and sets VoiceFileDataInfo_A21213 with undo support
		public AcpVoiceFileStruct VoiceFileDataInfo_A21213Value
		{
			get { return voiceFileDataInfo_A21213.Value; }
			// Assigning new data also refreshes the UI timer, so the shown duration stays in step
			// with the bytes.
			set { voiceFileDataInfo_A21213.Value = value; voiceFileDataInfo_A21213.SetUITimer(); }
		}

		/// <summary>
		/// Gets the <i>Voice_Data_</i> voice file data object.<br/>
		/// This <b>Voice_Data</b> data is associated to the Voice Announcement List's:<ul>
		/// <li><b>CODEPLUG FEATURES->Voice Announcements List->Non-GUI TTS Voice Announcement List->General</b></li></ul>
		/// <u><b>Programmer Notes:</b></u><br/>
		/// $DescLocID=<b>IDD_TTSVA_VOICE_ANNOUNCEMENT_FILE</b><br/>
		/// $DescEngID=<b>Voice_Data_</b><br/><br/>
		/// Specifies the data of the Non-GUI TTS Voice Announcement file.<ul>
		/// <li><b>Range:</b> Read-Only.<br/></li></ul>
		/// </summary>
		public AcpVoiceFileField VoiceFileDataInfo_A21213
		{
			get { return voiceFileDataInfo_A21213; }
		}

		internal String VoiceFileDataInfo_A21213_UILabel
		{
			get { return voiceFileDataInfo_A21213.UIName; }
		}

		// setters and getters for Applicable, Editable, and Visible
		public bool VoiceFileDataInfo_A21213_Applicable
		{
			get { return voiceFileDataInfo_A21213.Applicable; }
			set { voiceFileDataInfo_A21213.Applicable = value; }
		}

		public bool VoiceFileDataInfo_A21213_Editable
		{
			get { return voiceFileDataInfo_A21213.Editable; }
			set { voiceFileDataInfo_A21213.Editable = value; }
		}
		public bool VoiceFileDataInfo_A21213_Visible
		{
			get { return voiceFileDataInfo_A21213.Visible; }
			set { voiceFileDataInfo_A21213.Visible = value; }
		}
		internal bool VoiceFileDataInfo_A21213_HiddenStatic
		{
			get { return voiceFileDataInfo_A21213.HiddenStatic; }
			set { voiceFileDataInfo_A21213.HiddenStatic = value; }
		}
		public bool VoiceFileDataInfo_A21213_Valid
		{
			get { return voiceFileDataInfo_A21213.Valid; }
			set { voiceFileDataInfo_A21213.Valid = value; }
		}

		public bool VoiceFileDataInfo_A21213_HasDiffs
		{
			get { return voiceFileDataInfo_A21213._HasDiffs; }
		}
	}
}
