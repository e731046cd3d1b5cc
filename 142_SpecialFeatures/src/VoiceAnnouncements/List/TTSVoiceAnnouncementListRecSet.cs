/*
 * Keeps the records of feature 2302 and tracks, in CumulativeMax, the summed durations of their
 * voice files against MaxVoiceFilesTotalMS. IncrementCumulativeMax and DecrementCumulativeMax
 * adjust the total by one record's duration and set that record's validity. Removing or moving a
 * record re-walks the list in order and marks invalid each record at which the running total
 * passes the limit. While voice data is loading, each added record is filled from the next path in
 * the shared static voiceFiles array, so records must be added in the same order as that array.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.IO;
using System.Windows;
using System.Windows.Controls;

using AcpBusinessLayer;
using CommonResources;
using SeldeTro;

namespace SpecialFeatures.VoiceAnnouncements.List
{
	/// <summary>
	/// Business logic for CODEPLUG FEATURES->Voice Announcements List->Non-GUI TTS Voice Announcement List.
	/// </summary>
	[Serializable()]
	public sealed class TTSVoiceAnnouncementListRecSet : Recordset, ISerializable
	{
		/// <summary>
		/// Ceiling for the summed durations. Once CumulativeMax reaches it, CounterToMax reports
		/// that no room is left, whatever the record count.
		/// </summary>
		public static int MaxVoiceFilesTotalMS { get { return 100000000; } }

		/// <summary>
		/// Shared by all instances. OnFinishedAddRecord reads voiceFiles[vaCount] and then advances
		/// vaCount, so the array must hold a path for each record added while LoadingVoiceData is
		/// set.
		/// </summary>
		public static string[] voiceFiles = null;
		public static int vaCount = 0;
		public static int _MaxPool = Int32.MaxValue;
		public static int _Max = 10000;
		public static int _Min = 0;
		/// <summary>
		/// -1 means no override, and Max then returns _Max (10000). Setting Max to 50 makes Max
		/// return 50 until SetValues resets this field.
		/// </summary>
		internal int _DynMax = -1;

		public TTSVoiceAnnouncementListRecSet()
			: base( "Non-GUI TTS Voice Announcement List", true, false, false )
		{
			SetValues();			
		}
		public void GetObjectData( SerializationInfo info, StreamingContext context )
		{
			base.GetObjectData( info, context );
		}

		internal TTSVoiceAnnouncementListRecSet( SerializationInfo info, StreamingContext context )
			: base( info, context )
		{
			// The base constructor has already used info by the time this check runs.
			if ( info == null )
				throw new ArgumentNullException( "info" );

			SetValues();
		}

		public override int MaxPool
		{
			get
			{
				return _MaxPool;
			}
		}

		public override int Max
		{
			get
			{
				if ( _DynMax == -1 )
				{
					return _Max;
				}
				else
					return _DynMax;
			}

			set
			{
				_DynMax = value;
			}
		}

		public override int Min
		{
			get
			{
				return _Min;
			}
		}

		public override int CounterToMax
		{
			get
			{
				// A full duration budget blocks additions even when records remain, e.g. Max 10000
				// with 3 records gives 9997 only while the total is under the limit.
				if ( CumulativeMax >= MaxVoiceFilesTotalMS )
					return 0;

				return Max - Count;
			}
		}

		public bool HasDiffs { get { return _HasDiffs; } }

		public override void IncrementCumulativeMax(IAcpFeatureNode record)
		{
			TTSVoiceAnnouncementList textRecord = record as TTSVoiceAnnouncementList;
			// Records without voice data leave the total and editability untouched.
			if ((textRecord != null) && (textRecord.General.VoiceFileDataInfo_A21213Value.voiceData != null))
			{
				int vaDuration = textRecord.General.VoiceFileDataInfo_A21213Value.getVoiceFileDuration();
				CumulativeMax = CumulativeMax + vaDuration;
				if (CumulativeMax > MaxVoiceFilesTotalMS)
				{
					// Only the record just added is marked invalid; earlier records keep their
					// validity.
					SetRecordValidity(record, false);
				}
				CalculateEditability();
			}
		}

		public override void DecrementCumulativeMax(IAcpFeatureNode record)
		{
			TTSVoiceAnnouncementList textRecord = record as TTSVoiceAnnouncementList;
			if ((textRecord != null) && textRecord.General.VoiceFileDataInfo_A21213Value.voiceData != null)
			{
				int vaDuration = textRecord.General.VoiceFileDataInfo_A21213Value.getVoiceFileDuration();
				// Clamps at zero, e.g. a total of 300 less a duration of 500 gives 0; equal values
				// also give 0.
				if (CumulativeMax > vaDuration)
				{
					CumulativeMax = CumulativeMax - vaDuration;
				}
				else
				{
					CumulativeMax = 0;
				}
				if (CumulativeMax <= MaxVoiceFilesTotalMS)
				{
					// The record whose duration was subtracted is made valid again once the total
					// is back within the limit.
					SetRecordValidity(record, true);
				}
				CalculateEditability();
			}
		}

		public override FeatureNode CreateDefaultRecord()
		{
			return new TTSVoiceAnnouncementList(this);
		}

		/// <summary>
		/// Recomputed from the registered feature 2302 on each read rather than taken from
		/// CumulativeMax. Records whose file name field is invalid are left out.
		/// </summary>
		internal static int VoiceFilesTotalMS
		{
			get
			{
				int cumulativeDuration = 0;
				TTSVoiceAnnouncementListRecSet recordSet = FeatureManager.GetFeature( 2302 ) as TTSVoiceAnnouncementListRecSet;
				if (recordSet != null)
				{
					foreach (TTSVoiceAnnouncementList record in recordSet)
					{
						if(record.General.VoiceFileName_A21220_Valid)	//PBI-16335 **CPS should exclude any voice announcements with invalid data for the current radio**.
							cumulativeDuration += record.General.VoiceFileDataInfo_A21213Value.getVoiceFileDuration();
					}
				}
				return cumulativeDuration;
			}
		}

		/// <summary>
		/// Both constructors call this, so a deserialized instance gets the same id and flags; it
		/// also drops any dynamic Max.
		/// </summary>
		internal void SetValues()
		{
			_DynMax = -1;
			Id = 2302;
			SingleInstance = false;
			UIPagePath = "";
			UIName = "Non - GUI TTS Voice Announcement List";	// The name of this recordset
			DataTransferOrder = 40;	// The order of this record set
			HideRecordsFromTree = true;
			HiddenStatic = true;
		}

		protected override void OnFinishedAddRecord(IAcpFeatureNode record)
		{
			if (AppInfoManager.LoadingVoiceData)
			{
				string vaPath = voiceFiles[vaCount++];
				TTSVoiceAnnouncementList ttsVA = record as TTSVoiceAnnouncementList;
				AcpVoiceFileStruct val = new AcpVoiceFileStruct( vaPath );
				// Encoding is fixed to TAIT_ADPCM, and the hashcode comes from the struct built
				// from the file at vaPath.
				ttsVA.General.VoiceAnnouncementEncodeType_A22264.SetValue((int)VoiceAnnouncmentEncoding.TAIT_ADPCM);
				ttsVA.General.VoiceAnnouncementFileHashcode_A24563.SetValue(val.hashcode);
				ttsVA.General.VoiceFileDataInfo_A21213.SetValue(val);

				ttsVA.General.VoiceFileName_A21220Object.Value = Path.GetFileNameWithoutExtension(vaPath);
				//if we open codeplug from RMC then delete the temporary files
				if (ConstraintHelper.UtilityMack.bOpenFromRMC && voiceFiles.Length <= vaCount)
				{
					// Runs only after the last path has been consumed, and deletes only that
					// path's file; a failed delete is ignored.
					try
					{
						File.Delete(vaPath);
					}
					catch { }
				}
			}
		}

		protected override void OnFinishedRemoveRecord(IAcpFeatureNode record)
		{
			TTSVoiceAnnouncementListRecSet feature = FeatureManager.GetFeature(2302) as TTSVoiceAnnouncementListRecSet;
			if (feature != null && feature.Count > 0)
			{
				int cumilativeDuration = 0;
				// Records are summed in list order, e.g. durations 70 and 40 against a limit of
				// 100 leave the second invalid. Records are only ever marked invalid here.
				foreach (TTSVoiceAnnouncementList tmpTTSVAList in feature)
				{
					if (tmpTTSVAList.General.VoiceFileName_A21220_Valid)	//PBI-16335 **CPS should exclude any voice announcements with invalid data for the current radio**.
					{
						cumilativeDuration += tmpTTSVAList.General.VoiceFileDataInfo_A21213Value.getVoiceFileDuration();
						if (cumilativeDuration > MaxVoiceFilesTotalMS)
						{
							SetRecordValidity(tmpTTSVAList, false);
						}
					}
				}
			}
		}

		protected override void OnFinishedMoveRecord(IAcpFeatureNode draggedRecord, IAcpFeatureNode targetRecord)
		{
			TTSVoiceAnnouncementListRecSet feature = FeatureManager.GetFeature(2302) as TTSVoiceAnnouncementListRecSet;
			if (feature != null && feature.Count > 0)
			{
				int cumilativeDuration = 0;
				foreach (TTSVoiceAnnouncementList tmpTTSVAList in feature)
				{
					if (tmpTTSVAList.General.VoiceFileName_A21220_Valid)	//PBI-16335 **CPS should exclude any voice announcements with invalid data for the current radio**.
					{
						cumilativeDuration += tmpTTSVAList.General.VoiceFileDataInfo_A21213Value.getVoiceFileDuration();
						if (cumilativeDuration > MaxVoiceFilesTotalMS)
						{
							// Unlike removal, validity is set both ways, so order decides which
							// record falls past the limit: 40 then 70 against a limit of 100 makes
							// the 40 valid and the 70 invalid.
							SetRecordValidity(tmpTTSVAList, false);
						}
						else
						{
							SetRecordValidity(tmpTTSVAList, true);
						}
					}
				}
			}
		}
	}
}
