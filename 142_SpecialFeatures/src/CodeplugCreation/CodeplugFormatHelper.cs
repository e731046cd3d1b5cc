/*
 * Packs the current codeplug and writes it out, either as a single bundle image with headers and a
 * CRC, or as one S-record file per partition plus two fixed S-record files copied from embedded
 * resources; it can also unpack an XML-serialized PbaObject through Comms. Both save paths run the
 * same sequence: a PackUnpackExecutor runs PrePackHandler and then Pack, using the model number
 * read from the radio-information feature. The bundle path joins the partitions with CreatePba,
 * FpsReadBlock wraps that buffer in fixed headers and a trailer, and SaveCpgAsBbf writes the
 * result. The S-record path converts each partition with a config file chosen by its type and
 * prepends an S0 line built from the application version and a partition tag. All methods are
 * static and share only the feature objects reached through FeatureManager, which SaveCpgAsSrec
 * and AlignValuesForSrecCompare change in place.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Reflection;
using System.Text;
using AcpASKLib;
using AcpBusinessLayer;
using SeldeTro;
using AcpFileHandlerLib;
using AcpSecurityLib;
using AlteNex;
using Pritatro.Acp.PackUnpack.Ish;
using Pritatro.Acp.PackUnpack.Ish.Collections;
using Pritatro.Common.Communication.CommonUtil;
using Pritatro.Common.Communication.Pba;
using Pritatro.Common.Communication.Service.CommunicationService;
using Pritatro.CommonCPS.Common.CommonUtility;
using Pritatro.CommonCPS.RadioManagement.SharedService;
using Pritatro.MackinawCPS.CoreFeatures.AlarmProfiles;
using Pritatro.MackinawCPS.CoreFeatures.ConventionalEmergencyProfiles;
using Pritatro.MackinawCPS.CoreFeatures.ControlHeadO9;
using Pritatro.MackinawCPS.CoreFeatures.DataWide;
using Pritatro.MackinawCPS.CoreFeatures.PackExec;
using Pritatro.MackinawCPS.CoreFeatures.RadioInformation;
using Pritatro.MackinawCPS.CoreFeatures.RadioWide;
using Pritatro.MackinawCPS.CoreFeatures.SecureKMFProfile;
using Pritatro.MackinawCPS.CoreFeatures.Switches;
using Pritatro.MackinawCPS.CoreFeatures.TrunkingEmergencyProfiles;
using Pritatro.MackinawCPS.CoreFeatures.TrunkingSystem;
using Pritatro.MissionCriticalApplicationCpsSuite.Util;
using SpecialFeatures.Comms;
using SpecialFeatures.Flashport;
using SpecialFeatures.Utilities;

namespace SpecialFeatures.CodeplugCreation
{
	public static class CodeplugFormatHelper
	{
		/// <summary>
		/// Section name passed to prependS0Line when an S0 line is added to each partition's
		/// S-record output.
		/// </summary>
		private const string SwInfo = "SWINFO";
		/// <summary>
		/// Caption and text of the exception GetRadioInfo throws when the radio-information feature
		/// cannot be obtained.
		/// </summary>
		private const string RadioInfoIssueCaption = "Issue with radio info";
		private const string RadioInfoIssueMsgText = "Could not get radio info.";
		/// <summary>
		/// Suffixes of embedded resource names; WriteResourceToFile picks the one resource whose
		/// name ends with each, so no match or a second match makes it throw.
		/// </summary>
		private const string DdiltFileName = "Mackinaw_DDILT.srec";
		private const string FsdsFileName = "FSDS_blank.srec";

		/// <summary>
		/// Field widths in bytes used by the bundle layout in FpsReadBlock: the bundle name is
		/// zero-filled to Byte64 and the section file path to Byte256.
		/// </summary>
		internal const int Byte64 = 64;
		internal const int Byte256 = 256;
		internal const int Byte512 = 512;

		/// <summary>
		/// Builds the bundle image around the packed partitions: a 512-byte bundle header, a
		/// 320-byte image header, the partition data padded to a 16-byte multiple, a 204-byte
		/// import record section and a 4-byte checksum over all preceding bytes. Any exception,
		/// including the size checks below, is caught and reported as a status message, so callers
		/// must expect a null result. For a 1000-byte packed buffer the result is 832 + 1000 + 8 +
		/// 204 + 4 = 2048 bytes.
		/// </summary>
		public static byte[] FpsReadBlock(string currentFlashcode, string serialNumber, string cpsVersion, string modelNumber, bool savePba = true)
		{
			byte[] fpsBlockImagebytes = null;
			try
			{
				// generating and saving *.pba file

				byte[] partisbuffer = CreatePba();

				// The joined partitions are also written under the working directory, replacing
				// any earlier file; a write failure becomes a CodeplugCreationException, which the
				// outer catch turns into a reported error.
				string filePath = Path.Combine(Environment.CurrentDirectory, "DefaultCodeplugs", "CPS_generated_cpg.pba");
				if (savePba)
				{
				    if (File.Exists(filePath))
				    {
				        File.Delete(filePath);
				    }
				    try
				    {
				        AcpFileHandler fileHandler = new AcpFileHandler();
				        fileHandler.WriteFile(partisbuffer, filePath, forceTruncateFlag: false, FileMode.Create);
				    }
				    catch
				    {
				        throw new CodeplugCreationException(CommonResources.AppResources.Unable_to_save_Codeplug_Invalid_codeplug_image,
				                                            CommonResources.AppResources.Save_Codeplug_as_ByteArray);
				    }
				}
				// get total png size 
				var bufferSize = partisbuffer.Length;

				// 16 byte boundary alignment calculation
				var alignBytes = partisbuffer.Length % 16; // caurrent index mod 16
				// Padding needed to reach the next 16-byte boundary: for a 1000-byte buffer, 1000
				// % 16 = 8 and 16 - 8 = 8 pad bytes; an exact multiple needs none.
				var alignBytes1 = 0; // align bytes 
				if (alignBytes > 0)
				{
					alignBytes1 = 16 - alignBytes; // 16 - align bytes at current index mod 16
				}

				// Multi-byte constants below are written by hand, least significant byte first.
				List<Byte> byteList = new List<Byte>();

				// ASCII string "@BBFhdr@" 8 bytes
				byteList.AddRange(Encoding.ASCII.GetBytes("@BBFhdr@"));
				// Image Count: 0x00000001 4 bytes
				byteList.Add(1);
				byteList.Add(0);
				byteList.Add(0);
				byteList.Add(0);
				// Reserved 0x00 1 byte
				byteList.Add(0);
				// Bundle Version 0x00000002 4 bytes
				byteList.Add(2);
				byteList.Add(0);
				byteList.Add(0);
				byteList.Add(0);
				// Reserved 0x000000 3 bytes
				byteList.Add(0);
				byteList.Add(0);
				byteList.Add(0);
				// Override Count 0x00000002 4 bytes
				byteList.Add(2);
				byteList.Add(0);
				byteList.Add(0);
				byteList.Add(0);
				// Bundle Name 64 bytes
				string bundleName = modelNumber + currentFlashcode;
				// Length is checked in characters, and ASCII encoding turns each character into
				// one byte; the loop after the copy fills the field with zeros up to 64 bytes.
				if (bundleName.Length > Byte64)
				{
					throw new CodeplugCreationException("Bundle name exceeds 64 bytes.",
					                                    CommonResources.AppResources.Unable_to_pack_codeplug_image_bbf);
				}
				byteList.AddRange(Encoding.ASCII.GetBytes(bundleName));
				// pad blanks
				for (int i = Encoding.ASCII.GetByteCount(bundleName); i < Byte64; i++)
				{
					byteList.Add(0);
				}

				// Bundle Version 16 bytes
				if (cpsVersion.Length > 16)
				{
					throw new CodeplugCreationException("Bundle version exceeds 16 bytes.",
					                                    CommonResources.AppResources.Unable_to_pack_codeplug_image_bbf);
				}
				// At most 16 characters of version, zero-filled to 16 bytes, as with the bundle
				// name.
				byteList.AddRange(Encoding.ASCII.GetBytes(cpsVersion));
				// pad blanks
				for (int i = Encoding.ASCII.GetByteCount(cpsVersion); i < 16; i++)
				{
					byteList.Add(0); //Image version 16 bytes
				}

				// Import Record Section End Offset 4 bytes
				int recSectionEndOffset = 832 + bufferSize + alignBytes1;
				// The bundle header is 512 bytes and the image header 320, so data starts at 832;
				// this offset points just past the padded data, where the import record section
				// begins. For a 1000-byte buffer with 8 pad bytes it is 1840.
				byte[] recSectionEndOffsetBytes = new byte[4];
				recSectionEndOffsetBytes = BitConverter.GetBytes(recSectionEndOffset);
				byteList.AddRange(recSectionEndOffsetBytes);

				// Import Section End Offset 4 bytes
				int importSectionEndOffset = 320 + bufferSize + alignBytes1;
				// The same end point counted from the start of the image header at byte 512: 320 +
				// 1000 + 8 = 1328 in the example.
				byte[] importSectionEndOffsetBytes = new byte[4];
				importSectionEndOffsetBytes = BitConverter.GetBytes(importSectionEndOffset);
				byteList.AddRange(importSectionEndOffsetBytes);

				// Reserved 0x00000000 12 bytes
				for (int i = 0; i < 12; i++)
				{
					byteList.Add(0);
				}

				// Size 144 bytes
				// All blanks
				for (int i = 0; i < 144; i++)
				{
					// Bytes so far are 24 fixed, 64 name, 16 version, 8 offsets and 12 reserved,
					// making 124; these 144 and the next 244 fill bytes bring the bundle header to
					// 512.
					byteList.Add(255);
				}
				// Device Name 244 bytes
				// All blanks
				for (int i = 0; i < 244; i++)
				{
					byteList.Add(255);
				}

				// Imge binary header
				// ASCII string "@BBFimg@" 8 bytes
				byteList.AddRange(Encoding.ASCII.GetBytes("@BBFimg@"));
				// 0x00000040 4 bytes
				byteList.Add(64);
				byteList.Add(0);
				byteList.Add(0);
				byteList.Add(0);

				// Image Version 0x00000300 4 bytes
				byteList.Add(0);
				byteList.Add(0);
				byteList.Add(3);
				byteList.Add(0);
				// Reserved 0x00000000 8 bytes
				byteList.Add(0);
				byteList.Add(0);
				byteList.Add(0);
				byteList.Add(0);
				byteList.Add(0);
				byteList.Add(0);
				byteList.Add(0);
				byteList.Add(0);
				// Import Section Offset 4 bytes
				byte[] importSectionOffset = new byte[4];
				// Written as 256 plus the buffer length without alignment padding, e.g. 1256 for a
				// 1000-byte buffer, in host byte order.
				importSectionOffset = BitConverter.GetBytes(Byte256 + bufferSize);
				byteList.AddRange(importSectionOffset);
				// Reserved 0xFFFFFFFF 4 bytes
				byteList.Add(255);
				byteList.Add(255);
				byteList.Add(255);
				byteList.Add(255);

				// Image Name 8 bytes
				if (Encoding.ASCII.GetByteCount("CPG") > 8)
				{
					throw new CodeplugCreationException("Image name exceeds 8 bytes.",
					                                    CommonResources.AppResources.Unable_to_pack_codeplug_image_bbf);
				}
				// The image name is the fixed string CPG, zero-filled to 8 bytes.
				byteList.AddRange(Encoding.ASCII.GetBytes("CPG"));
				// pad blanks
				for (int i = Encoding.ASCII.GetByteCount("CPG"); i < 8; i++)
				{
					byteList.Add(0); // Image name 8 bytes
				}

				// Image Version 16 bytes
				if (cpsVersion.Length > 16)
				{
					throw new CodeplugCreationException("Image version exceeds 16 bytes.",
					                                    CommonResources.AppResources.Unable_to_pack_codeplug_image_bbf);
				}
				byteList.AddRange(Encoding.ASCII.GetBytes(cpsVersion));
				// pad blanks
				for (int i = Encoding.ASCII.GetByteCount(cpsVersion); i < 16; i++)
				{
					byteList.Add(0); //Image version 16 bytes
				}

				// Operator 0x00000000 4 bytes
				byteList.Add(0);
				byteList.Add(0);
				byteList.Add(0);
				byteList.Add(0);
				// Concatentation 0xFFFFFFFF 4 bytes
				byteList.Add(255);
				byteList.Add(255);
				byteList.Add(255);
				byteList.Add(255);

				// BBF Sec File Path 256 bytes
				if (Encoding.ASCII.GetByteCount("CODEPLUG/codeplug.pba") > Byte256)
				{
					throw new CodeplugCreationException("BBF Section File Path exceeds 256 bytes.",
					                                    CommonResources.AppResources.Unable_to_pack_codeplug_image_bbf);
				}
				// The section path is a fixed string zero-filled to 256 bytes, completing the
				// 320-byte image header: 32 bytes of fixed fields, 8 name, 16 version, 8 operator
				// and concatenation, 256 path.
				byteList.AddRange(Encoding.ASCII.GetBytes("CODEPLUG/codeplug.pba"));
				// pad blanks
				for (int i = Encoding.ASCII.GetByteCount("CODEPLUG/codeplug.pba"); i < Byte256; i++)
				{
					byteList.Add(0);
				}

				// data append
				byteList.AddRange(partisbuffer);

				// 16 byte boundary pad bytes
				if (alignBytes > 0)
				{
					// Zero bytes bring the data to a 16-byte multiple, using the count worked out
					// before the headers were written.
					for (int i = 0; i < alignBytes1; i++)
					{
						byteList.Add(0);
					}
				}

				// import record section
				// ASCII string "@BBFimg@" 8 bytes
				byteList.AddRange(Encoding.ASCII.GetBytes("@BBFimg@"));
				// 0x00000040 4 bytes
				byteList.Add(64);
				byteList.Add(0);
				byteList.Add(0);
				byteList.Add(0);

				// Import Buffer Size 0x00EC0000 4 bytes
				byteList.Add(0);
				byteList.Add(0);
				byteList.Add(236);
				byteList.Add(0);

				// Reserved 0xFFFFFFFF 8 bytes
				for (int i = 0; i < 8; i++)
				{
					byteList.Add(255);
				}

				// Buffer Offset 0x00000090 4 bytes
				byteList.Add(144);
				byteList.Add(0);
				byteList.Add(0);
				byteList.Add(0);

				// 0xFFFFFFFF 4 bytes
				for (int i = 0; i < 4; i++)
				{
					byteList.Add(255);
				}

				//0x00000000 28 bytes
				for (int i = 0; i < 28; i++)
				{
					// Fields of this section, from the @BBFimg@ tag to the 32 trailing fill bytes,
					// total 204 bytes and do not depend on the codeplug.
					byteList.Add(0);
				}

				// Reserved 0xFFFFFFFF 4 bytes
				for (int i = 0; i < 4; i++)
				{
					byteList.Add(255);
				}

				// Reserved 0x00000000 4 bytes
				for (int i = 0; i < 4; i++)
				{
					byteList.Add(0);
				}

				// Reserved 0x00000000 104 bytes
				for (int i = 0; i < 104; i++)
				{
					byteList.Add(0);
				}

				// Reserved 0xFFFFFFFF 32 bytes
				for (int i = 0; i < 32; i++)
				{
					byteList.Add(255);
				}

				//Make Byte Array and Calculate Checksum
				fpsBlockImagebytes = byteList.ToArray();

				// The checksum covers every byte built so far (headers, data, padding and import
				// record section) and is appended as the last four bytes, so the array is built
				// once to hash and once more with the checksum.
				byte[] crc_checksum = null;
				crc_checksum = new byte[4];
				crc_checksum = CalculateCheckSum(fpsBlockImagebytes);
				byteList.AddRange(crc_checksum);

				fpsBlockImagebytes = byteList.ToArray();
			}
			catch (Exception)
			{
				// fpsBlockImagebytes keeps whatever value it had when the failure happened, which
				// is null for any failure before the image was built.
				AppInfoManager.StatusMsgReport.RegisterMessage(StatusMsgType.Error, CommonResources.AppResources.Unable_to_pack_codeplug_image_bbf);
			}

			return fpsBlockImagebytes;
		}

		/// <summary>
		/// Packs the codeplug and joins its partitions into one buffer, each preceded by a 14-byte
		/// header: the ASCII tag PARTITION, one byte of partition type and the image length as a
		/// 4-byte big-endian integer. A partition with a 300-byte image adds 314 bytes, with size
		/// bytes 00 00 01 2C. Pack failures are only reported inside the try; the null check after
		/// it turns them into a CodeplugCreationException.
		/// </summary>
		internal static byte[] CreatePba()
		{
			Codeplug ssCpgCodeplug = null;

			// Create a byte array
			byte[] totalCodeplugbuffer = System.Array.Empty<byte>();

			try
			{
				PackUnpackExecutor packUnpackExecutor = new PackUnpackExecutor();
				packUnpackExecutor.PrePackHandler();

				//Get model number to determine whether to add MW
				string modelNumber = GetRadioInfo().General.RadInfoGeneralModelNumber_A8539Value;
				// GetRadioInfo throws if the radio-information feature is absent, and the catch
				// below absorbs that as well, ending in the same null-codeplug exception.
				ssCpgCodeplug = packUnpackExecutor.Pack(modelNumber, false, true);
			}
			catch (Exception)
			{
				AppInfoManager.StatusMsgReport.RegisterMessage(StatusMsgType.Error, CommonResources.AppResources.Unable_to_pack_codeplug_image);
			}

			if (ssCpgCodeplug == null)
			{
				throw new CodeplugCreationException(CommonResources.AppResources.Unable_to_pack_codeplug_image,
													CommonResources.AppResources.Save_Codeplug_as_ByteArray);
			}

			// Get Codeplug partitions
			PartitionCollection partitions = ssCpgCodeplug.Partitions;

			if (partitions.Count == 0)
			{
				// No partitions gives an empty array, not an exception.
				return totalCodeplugbuffer;
			}


			byte[] partHeaderTag = new ASCIIEncoding().GetBytes("PARTITION");

			// Loop through each partition and save it to a local byte array
			foreach (Pritatro.Acp.PackUnpack.Ish.Partition part in partitions)
			{
				// Partition header
				byte[] partHeader = new byte[partHeaderTag.Length + 5];
				Array.Copy(partHeaderTag, partHeader, partHeaderTag.Length);

				// Add type
				partHeader[partHeaderTag.Length] = Convert.ToByte(part.PartitionType);

				// Add size
				byte[] sizeBytes = BitConverter.GetBytes((int)part.Image.Length);
				// Reversing on little-endian hosts makes the size big-endian on every host, unlike
				// the little-endian fields written in FpsReadBlock.
				if (BitConverter.IsLittleEndian)
				{
					Array.Reverse(sizeBytes);
				}
				// Insert the bytes to the partition header
				Array.Copy(sizeBytes, 0, partHeader, partHeaderTag.Length + 1, 4);

				// Add partition info to partiCodeplugBuffer
				byte[] partBuffer = new byte[partHeader.Length + part.Image.Length];
				Array.Copy(partHeader, partBuffer, partHeader.Length);
				// Only Image.Length bytes of the returned buffer are copied after the header.
				Array.Copy(part.Image.GetBuffer(), 0, partBuffer, partHeader.Length, part.Image.Length);

				int curLength = totalCodeplugbuffer.GetLength(0);
				// The result grows by one resize per partition, keeping partitions in collection
				// order.
				Array.Resize(ref totalCodeplugbuffer, totalCodeplugbuffer.GetLength(0) + partBuffer.Length);

				// Copy the partition buffer to the end of the byte array
				Array.Copy(partBuffer, 0, totalCodeplugbuffer, curLength, partBuffer.Length);
			}

			return totalCodeplugbuffer;
		}

		/// <summary>
		/// Computes a CRC-32 of the whole array through Crc32.ComputeHash and copies the hash bytes
		/// into a 4-byte result. On failure the error is reported and the result stays four zero
		/// bytes.
		/// </summary>
		public static byte[] CalculateCheckSum(byte[] totalData)
		{
			var returncheckSum = new byte[4];
			try
			{
				Crc32 sha1 = new Crc32();

				var hash = sha1.ComputeHash(totalData);

				for (int i = 0; i < hash.Length; i++)
				{
					returncheckSum[i] = hash[i];
				}
			}
			catch (Exception)
			{
				AppInfoManager.StatusMsgReport.RegisterMessage(StatusMsgType.Error, CommonResources.AppResources.Unable_to_pack_codeplug_image_bbf);
			}

			return returncheckSum;
		}

		/// <summary>
		/// Builds the bundle through FpsReadBlock and writes it to fileName, replacing any existing
		/// file, and returns true or throws. A null or empty bundle becomes a plain Exception here;
		/// the serial number is read first, so a missing radio-information feature throws before
		/// any packing. mutexName is passed through to the file handler.
		/// </summary>
		public static bool SaveCpgAsBbf(string fileName, string currentFlashcode, string cpsVersion, string modelNumber, bool savePba = true, string mutexName = null)
		{
		    string serialNumber = GetRadioInfo().General.RadInfoGeneralSerialNumber_A9122Value;
			byte[] bfBytes = FpsReadBlock(currentFlashcode, serialNumber, cpsVersion, modelNumber, savePba);

			if (bfBytes == null || bfBytes.GetLength(0) <= 0)
			{
				throw new Exception(CommonResources.AppResources.Unable_to_pack_codeplug_image_bbf);
			}

			if (File.Exists(fileName))
			{
				File.Delete(fileName);
			}

			AcpFileHandler fileHandler = new AcpFileHandler();
			fileHandler.WriteFile(bfBytes, fileName, forceTruncateFlag: false, FileMode.Create, mutexName);

			return true;
		}

		/// <summary>
		/// Overwrites fields of the live feature objects with fixed values, zero or null, covering
		/// dates, passwords, a profile GUID, emergency tone selections and trunking settings, so
		/// these fields come out the same in every pack made with forCompare. Each feature is taken
		/// as the first entry from FeatureManager, and one of the wrong type throws
		/// CodeplugCreationException. Nothing here restores the earlier values.
		/// </summary>
		private static void AlignValuesForSrecCompare(RadioInformation radioInfo)
		{
			radioInfo.Tracking.RadInfoLabtoolBornOnDateDBValue_A7568.SetValue(0);
			radioInfo.Tracking.RadInfoLabtoolLastProgrammedDateDBValue_A8411.SetValue(0);

			if (SeldeTro.FeatureManager.GetFeature((int)FeatureServices.SecureKMFProfileServices)[0] is not Pritatro.MackinawCPS.CoreFeatures.SecureKMFProfile.SecureKMFProfile securePartitionProfile)
			{
				throw new CodeplugCreationException("Could not get SecureKMFProfile", "Issue with SecureKMFProfile");
			}
		    securePartitionProfile.General.SecKmfProfileSecureProfileGUID_43662.SetValue("9D9220EE06774B2C818A79A49748D5ED");

			if (SeldeTro.FeatureManager.GetFeature((int)FeatureServices.RadioWideServices)[0] is not RadioWide radioWide)
			{
				throw new CodeplugCreationException("Could not get RadioWide", "Issue with RadioWide");
			}
		    radioWide.Labtool.RadWideLabtoolEncryptPassword_A41695.SetValue(false);
		    radioWide.Labtool.RadWideLabtoolEncryptedPINPassword_A41702.SetValue(null);

			if (SeldeTro.FeatureManager.GetFeature((int)FeatureServices.DataWideServices)[0] is not DataWide dataWide)
			{
				throw new CodeplugCreationException("Could not get DataWide", "Issue with DataWide");
			}
		    dataWide.ExternalDataModem.DataWideDataModemPassword_A42848.SetValue(null);
		    ((DataModemTableInner)((DataModemTableInnerRecset)dataWide.ExternalDataModem.EmbeddedRecset)[0]).DataModemTableInnerSection.DataWideEncryptedModemPassword_43361.SetValue(null);

		    ((ASKProgrammingHistoryInner)((ASKProgrammingHistoryInnerRecset)radioInfo.AdvancedSystemKeyInfo.EmbeddedRecset)[0]).ASKProgrammingHistoryInnerSection.RadInfoAdvancedSystemKeyInfoAdvancedSystemKeySerialNumber_A7411.SetValue(null);

			if (SeldeTro.FeatureManager.GetFeature((int)FeatureServices.ConventionalEmergencyProfilesServices)[0] is not ConventionalEmergencyProfiles conventionalEmergencyProfiles)
			{
				throw new CodeplugCreationException("Could not get ConventionalEmergencyProfiles", "Issue with ConventionalEmergencyProfiles");
			}
		    conventionalEmergencyProfiles.Labtool.CnvEmergencyToneSelection_42053.SetValue((int)EmergencyToneSelection.SystemDefault);

			if (SeldeTro.FeatureManager.GetFeature((int)FeatureServices.TrunkingEmergencyProfilesServices)[0] is not TrunkingEmergencyProfiles trunkingEmergencyProfiles)
			{
				throw new CodeplugCreationException("Could not get TrunkingEmergencyProfiles", "Issue with TrunkingEmergencyProfiles");
			}
		    trunkingEmergencyProfiles.Labtool.TrkEmergencyToneSelection_42055.SetValue((int)EmergencyToneSelection.SystemDefault);

			if (SeldeTro.FeatureManager.GetFeature((int)FeatureServices.SwitchesServices)[0] is not Pritatro.MackinawCPS.CoreFeatures.Switches.Switches switches)
			{
				throw new CodeplugCreationException("Could not get Switches", "Issue with Switches");
			}
		    _ = switches.ConventionalSwitches.SwitchConventionalSwitchesPosition4_A21530.Value;

			if (SeldeTro.FeatureManager.GetFeature((int)FeatureServices.TrunkingSystemServices)[0] is not TrunkingSystem trunkingSystem)
			{
				throw new CodeplugCreationException("Could not get TrunkingSystem", "Issue with TrunkingSystem");
			}
		    trunkingSystem.General.TrkSysLabtoolNetworkID_A8565.SetValue(16);
		    trunkingSystem.General.TrkSysGeneralSystemKeyPresent_A9241.SetValue(false);

			if (SeldeTro.FeatureManager.GetFeature((int)FeatureServices.ControlHeadO9Services)[0] is not ControlHeadO9 controlHeadO9)
			{
				throw new CodeplugCreationException("Could not get ControlHeadO9", "Issue with ControlHeadO9");
			}
		    ((PASirenButtonsListInner)((PASirenButtonsListInnerRecset)controlHeadO9.PASirenButtons.EmbeddedRecset)[5])?.PASirenButtonsListInnerSection?.CHO9PASirenButtonsFeature_A41540?.SetValue(38);
		}

		/// <summary>
		/// Writes each packed partition as its own S-record file named after fileName with a suffix
		/// per partition type, then copies the DDILT and FSDS files from the calling assembly's
		/// resources next to them. Before packing it stamps cpsVersion into two radio-information
		/// fields and, with forCompare, calls AlignValuesForSrecCompare; Pack's third argument is
		/// the negation of forCompare. Every failure throws CodeplugCreationException, so a normal
		/// return is true.
		/// </summary>
		public static bool SaveCpgAsSrec(string fileName, string cpsVersion, bool forCompare = false)
		{
			bool returnValue = false;
			// Package and encrypt codeplug
			RadioInformation radioInfo = GetRadioInfo();
			if (forCompare)
			{
				AlignValuesForSrecCompare(radioInfo);
			}
			radioInfo.General.RadInfoGeneralCodeplugVersion_A7683.SetValue(cpsVersion);
			radioInfo.Labtool.RadInfoLabtoolSecurePartitionVersionNumber_A9076.SetValue(cpsVersion);

			Codeplug ssCpgCodeplug = null;

			try
			{
				PackUnpackExecutor packUnpackExecutor = new PackUnpackExecutor();
				packUnpackExecutor.PrePackHandler();

				//Get model number to determine whether to add MW
				string modelNumber = radioInfo.General.RadInfoGeneralModelNumber_A8539Value;
				ssCpgCodeplug = packUnpackExecutor.Pack(modelNumber, false, !forCompare);
			}
			catch (Exception)
			{
				AppInfoManager.StatusMsgReport.RegisterMessage(StatusMsgType.Error, CommonResources.AppResources.Unable_to_pack_codeplug_image);
			}

			if (ssCpgCodeplug == null)
			{
				throw new CodeplugCreationException(CommonResources.AppResources.Unable_to_pack_codeplug_image,
													CommonResources.AppResources.Save_Codeplug_as_Srecord);
			}

			// Get Codeplug partitions
			PartitionCollection partitions = ssCpgCodeplug.Partitions;

			if (partitions.Count == 0)
			{
				throw new CodeplugCreationException(CommonResources.AppResources.Unable_to_save_Codeplug_as_Srecord_codeplug_image,
													CommonResources.AppResources.Save_Codeplug_as_Srecord);
			}

			// A null file name is only detected after packing, so the version stamping and the
			// pack above have already run.
			if (fileName == null)
			{
				throw new CodeplugCreationException(CommonResources.AppResources.Unable_to_save_Codeplug_as_Srecord_Invalid_Filename,
													CommonResources.AppResources.Save_Codeplug_as_Srecord);
			}

			// Loop through each partition
			foreach (Pritatro.Acp.PackUnpack.Ish.Partition part in partitions)
			{
				// Get the partition buffer
				byte[] partBuffer = part.Image.GetBuffer();

				if (partBuffer == null || partBuffer.GetLength(0) <= 0)
				{
					throw new CodeplugCreationException(CommonResources.AppResources.Unable_to_save_Codeplug_as_Srecord_codeplug_image,
														CommonResources.AppResources.Save_Codeplug_as_Srecord);

				}

				// Set the full partition file name
				string partfileName;
				// For out/cpg.srec the stem is out/cpg and the extension .srec, giving
				// cpg_application.srec, cpg_security.srec or cpg_UCL.srec; each type has its own
				// conversion config in the Srecord folder under the application base directory.
				string filenameTemp = Path.ChangeExtension(fileName, null);
				string filenameExtension = Path.GetExtension(fileName);
				string configFilePath;
				switch (part.PartitionType)
				{
					case PartitionType.Protected:
																partfileName = filenameTemp + "_application" + filenameExtension;
						configFilePath = Path.Combine(
							AppDomain.CurrentDomain.BaseDirectory, "Srecord", "Apx_external.cfg");
						break;

					case PartitionType.Security:
						partfileName = filenameTemp + "_security" + filenameExtension;
						configFilePath = Path.Combine(
							AppDomain.CurrentDomain.BaseDirectory, "Srecord", "Apx_security.cfg");
						break;

					case PartitionType.Bootloader:
						partfileName = filenameTemp + "_UCL" + filenameExtension;
						configFilePath = Path.Combine(
							AppDomain.CurrentDomain.BaseDirectory, "Srecord", "Apx_UCL.cfg");
						break;

					// Any other partition type stops the whole save, possibly after earlier
					// partitions have already been written.
					default:
						throw new CodeplugCreationException(
							"Invalid partition type.",
							CommonResources.AppResources.Save_Codeplug_as_Srecord);
				}

				if (!File.Exists(configFilePath))
				{
					throw new CodeplugCreationException(CommonResources.AppResources.Required_config_file_missing + " " + configFilePath,
														CommonResources.AppResources.Save_Codeplug_as_Srecord);
				}

				AcpPbtSrec pbtSrec = new AcpPbtSrec();
				// The conversion gets a copy trimmed to Image.Length bytes.
				byte[] tempBuffer = new byte[part.Image.Length];
				Array.Copy(partBuffer, tempBuffer, part.Image.Length);

				// A false result, a null buffer or an empty buffer all count as failure and throw
				// through ThrowPartitionSaveError.
				if (pbtSrec.ConvertPackedImageToSrec(tempBuffer, configFilePath, out byte[] convertedPartBuffer) &&
					convertedPartBuffer != null && convertedPartBuffer.GetLength(0) > 0)
				{
					bool ss0Status;
					try
					{
						// Get cps version
						string linVersion = GetApplicationVersion().PadRight(10);
						// The S0 line carries the SwInfo section, the partition tag from
						// GetPartitionId and the application version padded to 10 characters, e.g.
						// 01020304 followed by two spaces for version 1.2.3.4.
						string partIdTag = GetPartitionId(part.PartitionType);

						ss0Status = pbtSrec.prependS0Line(ref convertedPartBuffer, SwInfo, partIdTag, "", linVersion);
					}
					catch (Exception)
					{
						ss0Status = false;
					}

					// A failed S0 prepend is only reported; the converted buffer is still written.
					if (!ss0Status)
					{
						string stringMessage = AcpStringExtensions.AcpStringFormat(CommonResources.AppResources.Unable_to_preprend_S0_line_to_srec_file_for_0_partition, new object[] { part.PartitionType.ToString() });

						AppInfoManager.StatusMsgReport.RegisterMessage(StatusMsgType.Error, stringMessage);
					}

					AcpFileHandler fileHandler = new AcpFileHandler();
					fileHandler.WriteFile(convertedPartBuffer, partfileName, forceTruncateFlag: false, FileMode.Create);

					// The file's existence after the write is the success test for each partition.
					returnValue = File.Exists(partfileName);
					if (!returnValue)
					{
					    ThrowPartitionSaveError(part);
					}
				}
				else
				{
				    ThrowPartitionSaveError(part);
				}
			}

			try
			{
				// GetCallingAssembly is the assembly whose code called this method, so the
				// resources must be embedded there; the stem of fileName gets the suffixes
				// _DDILT.srec and _FSDS_blank.srec.
				var assembly = Assembly.GetCallingAssembly();
				fileName = Path.ChangeExtension(fileName, null);
				WriteResourceToFile(assembly, $"{DdiltFileName}", $"{fileName}_DDILT.srec");
				WriteResourceToFile(assembly, $"{FsdsFileName}", $"{fileName}_FSDS_blank.srec");
			}
			catch (Exception e)
			{

				// Resource and file errors are rewrapped, keeping only the original message.
				throw new CodeplugCreationException(e.Message, "Issue with DDILT/FSDS partitions");
			}
			
			return returnValue;
		}

		/// <summary>
		/// Returns the first registered radio-information feature; a null feature list or a first
		/// entry of another type throws CodeplugCreationException.
		/// </summary>
		public static RadioInformation GetRadioInfo()
		{
			RadioInformation radioInfoFeature = FeatureManager.GetFeature((int)FeatureServices.RadioInformationServices)?[0] as RadioInformation;
			if (radioInfoFeature == null)
			{
				throw new CodeplugCreationException(RadioInfoIssueMsgText, RadioInfoIssueCaption);
			}

			return radioInfoFeature;
		}

		/// <summary>
		/// Finds the single manifest resource whose full name ends with resourceName, because
		/// embedded names carry a namespace prefix, and copies its stream into a file created at
		/// fileName, replacing any existing one. Single throws when no name or more than one name
		/// matches.
		/// </summary>
		private static void WriteResourceToFile(Assembly assembly, string resourceName, string fileName)
		{
			var data = assembly.GetManifestResourceNames();
			resourceName = data.Single(x => x.EndsWith(resourceName));
			using (var stream = assembly.GetManifestResourceStream(resourceName))
			{
				if (stream == null)
					throw new Exception($"Resource {resourceName} not found");
				using (FileStream file = File.Create(fileName))
				{
					stream.CopyTo(file);
				}
			}
		}

	    /// <summary>
	    /// Always throws, naming the partition type in the message; callers use it in place of a
	    /// throw statement.
	    /// </summary>
	    private static void ThrowPartitionSaveError(Pritatro.Acp.PackUnpack.Ish.Partition partition)
	    {
	        throw new CodeplugCreationException(AcpStringExtensions.AcpStringFormat(CommonResources.AppResources.Unable_to_save_Partition_as_Srecord, new object[] {partition.PartitionType.ToString()}),
	                                            CommonResources.AppResources.Save_Codeplug_as_Srecord);
	    }

		public static string GetApplicationVersion()
		{
			var cpsVersion = Assembly.GetExecutingAssembly().GetName().Version;

			return $"{cpsVersion.Major:D2}{cpsVersion.Minor:D2}{cpsVersion.Build:D2}{cpsVersion.Revision:D2}";
		}

		/// <summary>
		/// Maps the three partition types SaveCpgAsSrec writes to their four-letter S0 tags; any
		/// other type gets an empty string.
		/// </summary>
		public static string GetPartitionId(PartitionType partType)
		{
			switch (partType)
			{
				case PartitionType.Protected:	return "CPGA";
				case PartitionType.Bootloader:	return "UCLA";
				case PartitionType.Security:	return "SECA";
			}
			return "";
		}

		/// <summary>
		/// Deserializes XML bytes into a PbaObject, extracts the codeplug as an ISH item collection
		/// and hands it to Comms.UnpackFromRadio. A non-empty modelNumber becomes the only field of
		/// new read parameters on the Comms object before unpacking; otherwise those parameters are
		/// left as they are. The Comms object is disposed when unpacking returns or throws.
		/// </summary>
		public static void UnpackXpba(byte[] pbaBytes, string modelNumber = "")
		{
			var xpbaObject = ObjectSerializeUtility.XmlDeserialize<PbaObject>(pbaBytes);
			var ishItemCollection = xpbaObject.GetCodeplugInIshItemCollection();

			using (var commsObj = new Comms())
			{
				if (!string.IsNullOrEmpty(modelNumber))
				{
					commsObj.m_readRadioParams = new RadioParams
					{
						ModelNumber = modelNumber
					};
				}
                commsObj.UnpackFromRadio(ishItemCollection);
			}

		}
	}
}
