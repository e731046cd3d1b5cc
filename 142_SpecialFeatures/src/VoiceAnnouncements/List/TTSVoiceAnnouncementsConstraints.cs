/*
 * Callbacks that SetConstraints attaches to the file name field of
 * TTSVoiceAnnouncementGeneralSection, for validity, value setting and editability. Each casts its
 * argument to that section type, so each fails on any other section.
 */
using System;
using System.IO;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Forms;

using AcpBusinessLayer;
using ZalraTia;
using CommonResources;
using SeldeTro;

namespace SpecialFeatures.VoiceAnnouncements.List
{
	class TTSVoiceAnnouncementsConstraints
	{

		// verify that the data entered in the fields are correct
		internal static bool conTTSVoiceAnnouncementFileValidity( IAcpFeatureSection self )
		{
			bool retVal = false;
			TTSVoiceAnnouncementGeneralSection selfVal = (TTSVoiceAnnouncementGeneralSection)self;
			int encType = selfVal.VoiceAnnouncementEncodeType_A22264Value;
			uint calHashCode = selfVal.VoiceAnnouncementFileHashcode_A24563Value;
			AcpVoiceFileStruct fileStruct = selfVal.VoiceFileDataInfo_A21213Value;
			// The data is valid only if it is present and non-empty and if the stored hashcode
			// equals one recomputed over the first Length bytes of the buffer. The buffer itself
			// may be longer than Length.
			if ( ( fileStruct.voiceData != null ) && ( fileStruct.voiceData.Length > 0 ) && ( calHashCode == ACPMotVoiceAnnouncementFileClass.CalculateHashcode( fileStruct.voiceData.GetBuffer(), 0, (int)fileStruct.voiceData.Length ) ) )
				retVal = true;
			return retVal;
		}

		internal static void conSetTTSVAFieldsValue( IAcpFeatureSection self, SeldeTro.UndoRedo.ContainerTask task )
		{
			TTSVoiceAnnouncementGeneralSection selfVal = (TTSVoiceAnnouncementGeneralSection)self;

			// Outside voice loading this does nothing. During loading, the file name field holds
			// the full path, which builds the struct and is then cut to the bare name.
			if ( AppInfoManager.LoadingVoiceData )
			{
				string fileName = selfVal.VoiceFileName_A21220Value;

				// set data fileds of the voice announcement
				AcpVoiceFileStruct val = new AcpVoiceFileStruct( fileName );

				// Encoding, hashcode and data are queued as undoable tasks before the name.
				task.AddTask( new AcpBusinessLayer.UndoRedo.ModifyDataTask<int>( selfVal.VoiceAnnouncementEncodeType_A22264, (int)VoiceAnnouncmentEncoding.TAIT_ADPCM ) );
				task.AddTask( new AcpBusinessLayer.UndoRedo.ModifyDataTask<UInt32>( selfVal.VoiceAnnouncementFileHashcode_A24563, val.hashcode ) );
				task.AddTask( new AcpBusinessLayer.UndoRedo.ModifyDataTask<AcpVoiceFileStruct>( selfVal.VoiceFileDataInfo_A21213, val ) );

				task.AddTask( new AcpBusinessLayer.UndoRedo.ModifyDataTask<string>( selfVal.VoiceFileName_A21220Object, Path.GetFileNameWithoutExtension( fileName ) ) );
				// The short name is both queued in the task and applied at once.
				selfVal.VoiceFileName_A21220Object.SetValue( Path.GetFileNameWithoutExtension( fileName ) );
			}
		}

		// set the editibility of the voice announcement fields
		internal static bool conSetTTSVoiceAnnouncementFileEditability( IAcpFeatureSection self )
		{
			TTSVoiceAnnouncementGeneralSection selfVal = (TTSVoiceAnnouncementGeneralSection)self;
			bool isEditable = selfVal.VoiceFileName_A21220_Editable;
			// Besides returning the field's current Editable flag unchanged, this re-validates the
			// grandparent record if it is invalid and the recordset total is within the limit of
			// VoiceAnnouncementListRecSet.
			FeatureNode parentNode = selfVal.VoiceFileName_A21220Object.Parent.Parent as FeatureNode;
			if ( ( parentNode != null ) && ( !parentNode.Valid ) )
			{
				// set parent's validity to true.
				Recordset recSet = selfVal.ParentRecset as Recordset;
				if ( ( recSet != null ) && ( recSet.CumulativeMax <= VoiceAnnouncementListRecSet.MaxVoiceFilesTotalMS ) )
					recSet.SetRecordValidity( parentNode, true );
			}
			return isEditable;
		}
	}
}
