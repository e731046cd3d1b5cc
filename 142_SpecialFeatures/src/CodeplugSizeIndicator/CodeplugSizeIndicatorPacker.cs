/*
 * Measures a packed codeplug and splits its size into voice-announcement, user (UCL) and core
 * parts, and picks a capacity from the radio type. The constructor does all the work. It first
 * sets the capacity, then packs the codeplug once and fills the public size fields, which callers
 * read afterwards. If packing fails, a status error is posted and the fields keep the values
 * reached so far.
 */
using System.Collections.Generic;
using System.Linq;
using SeldeTro;
using Pritatro.Acp.PackUnpack.Ish;
using Pritatro.MackinawCPS.CoreFeatures.RadioInformation;
using Pritatro.MackinawCPS.CoreFeatures.RadioWide;
using Pritatro.MackinawCPS.CoreFeatures.PackExec;
using SpecialFeatures.Utilities;
using CommonResources;
using SpecialFeatures.VoiceAnnouncements;

namespace SpecialFeatures.CodeplugSizeIndicator
{
	internal class CodeplugSizeIndicatorPacker
	{
		#region Fields - Internal
		public double VoiceAnnouncementsPartitionInBytes;
		public double UCLPartitionInBytes;
		public double CorePartitionInBytes;
		public double CodeplugSizeInBytes;
		public long CodeplugMaxCapacity;
		#endregion
		public CodeplugSizeIndicatorPacker()
		{
			// Capacity does not depend on packing, so it is set even when packing later fails.
			GetRadioMaxCapacity();
			GetPartitionsInBytes();
		}

		private void GetRadioMaxCapacity()
		{
			RadioWide radioWideFeature = FeatureManager.GetFeature((uint)FeatureID.RADIO_WIDE)[0] as RadioWide;
			bool isRadioExpanded10MB = radioWideFeature.Labtool.RadWideLabtoolExpandedVATTSFileCapablePCIBit.Value;

			// These values match BigCodeplugHelper.ValidateCodeplugSize for the same flags.
			if (isRadioExpanded10MB)
			{
				if (ConstraintHelper.UtilityMack.IsFreonRadio)
				{
					CodeplugMaxCapacity = 10171187L;
				}
				else
				{
					CodeplugMaxCapacity = 3879731L;
				}
			}
			else
			{
				CodeplugMaxCapacity = 3145728L;
			}
		}
		private void GetPartitionsInBytes()
		{
			try
			{
				// TTS data joins the feature manager before the pre-pack step and the pack run.
				TtsDataTreeUpdater.AddTtsToFeatureManager();
				PackUnpackExecutor executor = new PackUnpackExecutor();
				executor.PrePackHandler();

				RadioInformation radioInformation = FeatureManager.GetFeature((uint)FeatureID.RADIO_INFORMATION)[0] as RadioInformation;
				string modelNumber = radioInformation.General.RadInfoGeneralModelNumber_A8539Value;
				Codeplug codeplug = executor.CodeplugSizeIndicatorPack(modelNumber);

				if (codeplug != null)
				{
					CodeplugSizeInBytes = executor.CodeplugPackedSize(codeplug);

					//Get size of each VA partiton
					var ishTypeStart = AddVoiceAnnouncementsIshTypes();
					var ishTypeLength = CodeplugUtility.IshTypeLengths(codeplug.Partitions, ishTypeStart);
					var ishTypeLengthKeys = ishTypeLength.Keys;

						// Lengths are added onto the field's current value, one per returned ish
						// type.
						foreach (var ishType in ishTypeLengthKeys)
						{
							VoiceAnnouncementsPartitionInBytes += (double)(ishTypeLength[ishType]);
						}

					//Get Size of UCL Partition 
					var partitions = (from Partition partition in codeplug.Partitions select partition).ToList();

					foreach (var partition in partitions)
					{
						// This assigns rather than sums, so if several partitions are User, the
						// last one's length is kept.
						if (partition.PartitionType == PartitionType.User)
						{
							UCLPartitionInBytes = partition.Image.Length;
						}
					}
					// Core is the remainder: for example, 1000 packed bytes with 300 voice and 200
					// user bytes gives 500.
					CorePartitionInBytes = CodeplugSizeInBytes - VoiceAnnouncementsPartitionInBytes - UCLPartitionInBytes;
				}
			}
			catch
			{
				AppInfoManager.StatusMsgReport.RegisterMessage(StatusMsgType.Error, AppResources.Unable_to_pack_codeplug_image);
			}
		}

		private List<ushort> AddVoiceAnnouncementsIshTypes() => new List<ushort>                 
		{
			0x0E41,
			0x0E40,
			0x048F,
			0x0493,
			0x0673,
			0x0E43,
			0x0E42,
			0x042C,
			0x0ED5,
			0x0ED4
		};
	}
}
