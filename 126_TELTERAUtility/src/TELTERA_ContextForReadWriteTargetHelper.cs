/*
 * Turns the difference between a device's current codeplug and its target codeplug into a
 * PbaObject of write actions, and copies the results of a read back into codeplug, radio and
 * feature records. ProcessWrite runs a fixed chain of steps: each reads both codeplugs through the
 * inherited context helpers and either sets flags on pba or adds named FileSets to
 * pba.FileSetList. Order matters because provisioning assigns pba.RebootCount and the
 * configuration step later adds to it. The Si500 export, the Si500 import and
 * GetTemplateDictionary all walk the same embedded ConfigurationTemplate.xml line by line. They
 * track the open elements as a dotted path, so an exported file and the import mapping line up
 * element for element.
 */
using System;
using System.Collections.Generic;
using BL.Compile.Interface;
using BL.Compile.Interface.Parameters;
using Pritatro.Common.Communication.Pba;
using Pritatro.Common.Communication.CommonUtil;
using System.Xml;
using Pritatro.CommonCPS.Server.EntityModel;
using System.Linq;
using BL.Core.Interface;
using CommonUtility;
using System.Globalization;
using Pritatro.Common.Communication;
using System.Text;
using TELTERA.RadioFeatures.Consts;
using Pritatro.Common.CustomException;
using System.Text.RegularExpressions;
using System.IO;
using System.Reflection;
using Pritatro.Common.CommonLib;

namespace TELTERA.Utility
{
    /// <summary>
    /// Stateless static helpers; GetTargetCodeplug, GetDeviceInfo and GetBLDocument are called
    /// without qualification, so they come from the ContextForWriteTargetHelper base.
    /// </summary>
    public class TELTERA_ContextForReadWriteTargetHelper : ContextForWriteTargetHelper
	{
		public const string ApkApplication = "ApkApplication";

		public const string ApkApplicationList = "ApkApplicationList";

		/// <summary>
		/// Fills pba with every write action for one target. It expects the context to hold both
		/// the current and the target codeplug. The steps mutate the same pba in turn, so a step
		/// sees the RebootCount and FileSetList left by the steps before it.
		/// </summary>
		public static void ProcessWrite(ContextForWriteTarget contextForWriteTarget, PbaObject pba)
		{
			ProcessFirmwareForWrite(contextForWriteTarget, pba);
			ProcessPackageProvisioningForWrite(contextForWriteTarget, pba);
			ProcessFactoryReset(contextForWriteTarget, pba);
			ProcessHomeSetForWrite(contextForWriteTarget, pba);
			ProcessCFSForWrite(contextForWriteTarget, pba);
			ProcessApkApplication(contextForWriteTarget, pba);
            ProcessConfiguration(contextForWriteTarget, pba);
			// Called only after provisioning has assigned RebootCount and configuration may have
			// added to it, so it acts on the final value of this write.
			pba.ResetTELTERAJobRebootCount();

            // Validation info is built only for DenaliCodeplug targets; other codeplug types leave
            // DenaliValidInfo unchanged.
            if (ContextForWriteTargetHelper.GetTargetCodeplug(contextForWriteTarget) is DenaliCodeplug)
            {
                pba.DenaliValidInfo = new DenaliCPValidationInfo();
                pba.DenaliValidInfo.SerialNumber = ContextForWriteTargetHelper.GetDeviceInfo(contextForWriteTarget).SerialNumber;

                // The codeplug version and model number below are read only when a document with a
                // current radio exists; otherwise only the serial number is filled in.
                IBLDocument doc = GetBLDocument(contextForWriteTarget);
                if (doc != null && doc.CurRadio != null)
                {
                    // Only the first ExtendedFields record is consulted; if the set is empty, or
                    // the UUID field is missing or not a string field, RadioUuid stays unset.
                    IRecSet rc = doc.CurRadio.GetChild("ExtendedFields") as IRecSet;
                    if (rc.TotalNum > 0)
                    {
                        IStrField sf = rc[0].GetChild("RadInfoLabtoolUUID_42562") as IStrField;
                        if (sf != null)
                            pba.DenaliValidInfo.RadioUuid = sf.Value;
                    }

                    // The codeplug version comes from the Radios option record, and the model
                    // number from the first record of the VirtualRadioModel top-level set.
                    IRecord rcg = doc.Root.GetRadioIdentityModelOptionRecord("Radios");
                    pba.DenaliValidInfo.CodeplugVersion = (rcg.GetField("RadInfoGeneralCodeplugVersion_A7683") as IStrField).Value;
                    IRecord rct = doc.Root.GetRecSetOfTopLevel("VirtualRadioModel")[0];
                    pba.DenaliValidInfo.ModelNumber= (rct.GetField("RadInfoGeneralModelNumber_A8539") as IStrField).Value;
                }
            }
        }

		/// <summary>
		/// Queues a firmware image only when the target names a firmware file and its version
		/// string differs from the current one. The comparison is ordinal, so "1.2" vs "1.2" adds
		/// nothing while "1.2" vs "1.3" or "V1.2" adds the target file's UUID as a Firmware
		/// RadioImage.
		/// </summary>
		private static void ProcessFirmwareForWrite(ContextForWriteTarget contextForWriteTarget, PbaObject pba)
		{
			IPBBCodeplug targetCodeplug = ContextForWriteTargetHelper.GetTargetCodeplug(contextForWriteTarget) as IPBBCodeplug;
			IPBBCodeplug originalCodeplug = contextForWriteTarget.CurrentCodeplug as IPBBCodeplug;
			if (targetCodeplug.TELTERAFirmwareUuid.HasValue && !string.Equals(originalCodeplug.TELTERAFirmwareVersion, targetCodeplug.TELTERAFirmwareVersion, StringComparison.Ordinal))
			{
				pba.UpdateData.MemoryImages.Add(new RadioImage(RadioImage.UpdateFileType.Firmware, targetCodeplug.TELTERAFirmware.FileUuid.ToString()));
			}
		}

		/// <summary>
		/// Adds a TELTERAProvisioningPackage set holding the target package's file UUID when the
		/// target has a package whose UUID differs from the current one. A current codeplug with no
		/// package UUID also counts as different.
		/// </summary>
		private static void ProcessPackageProvisioningForWrite(ContextForWriteTarget contextForWriteTarget, PbaObject pba)
		{
			IPBBCodeplug targetCodeplug = ContextForWriteTargetHelper.GetTargetCodeplug(contextForWriteTarget) as IPBBCodeplug;
			IPBBCodeplug originalCodeplug = contextForWriteTarget.CurrentCodeplug as IPBBCodeplug;
			if (targetCodeplug.TELTERAProvisioningUuid.HasValue && targetCodeplug.TELTERAProvisioningUuid != originalCodeplug.TELTERAProvisioningUuid)
			{
				FileSet fileSet = new FileSet("TELTERAProvisioningPackage");
				FileItem item = new FileItem
				{
					URI = targetCodeplug.TELTERAProvisioning.FileUuid.ToString()
				};
				fileSet.FileItemsList.Add(item);
				pba.FileSetList.Add(fileSet);
				// IsStaged is only ever switched on here, never cleared, so a value already true
				// on pba survives.
				if (targetCodeplug.TELTERAProvisioning.IsContainStage.HasValue && targetCodeplug.TELTERAProvisioning.IsContainStage.Value)
					pba.IsStaged = true;
				// RebootCount is assigned, not added to, so it resets to the package's count, or
				// to 0 when the package gives none. ProcessConfiguration later increments from
				// this value.
				pba.RebootCount = (targetCodeplug.TELTERAProvisioning.RebootCount.HasValue ? targetCodeplug.TELTERAProvisioning.RebootCount.Value : 0);
			}
		}

		/// <summary>
		/// Sets the factory-reset flag only when the target explicitly has IsFactoryReset set to
		/// true; a null pba, null target or unset flag leaves everything as is.
		/// </summary>
		private static void ProcessFactoryReset(ContextForWriteTarget contextForWriteTarget, PbaObject pba)
		{
			IPBBCodeplug targetCodeplug = ContextForWriteTargetHelper.GetTargetCodeplug(contextForWriteTarget) as IPBBCodeplug;
			if (pba != null && targetCodeplug != null && targetCodeplug.IsFactoryReset.HasValue && targetCodeplug.IsFactoryReset.Value)
			{
				pba.IsFactoryResetOp = true;
			}
		}

		private static void ProcessHomeSetForWrite(ContextForWriteTarget contextForWriteTarget, PbaObject pba)
		{
			IPBBCodeplug targetCodeplug = ContextForWriteTargetHelper.GetTargetCodeplug(contextForWriteTarget) as IPBBCodeplug;
			IPBBCodeplug originalCodeplug = contextForWriteTarget.CurrentCodeplug as IPBBCodeplug;
			bool isNeedWriteHomeSet = false;
			// The home set is written when its UUID changed. It is also written with an unchanged
			// UUID when the target is a TELTERACodeplug with IsForceWriteHomeSet true. Without a
			// target home-set UUID nothing is written in either case.
			if (targetCodeplug.TELTERAHomeSetUuid.HasValue && targetCodeplug.TELTERAHomeSetUuid != originalCodeplug.TELTERAHomeSetUuid)
			{
				isNeedWriteHomeSet = true;
			}
			else if (targetCodeplug.TELTERAHomeSetUuid.HasValue && targetCodeplug is TELTERACodeplug && (targetCodeplug as TELTERACodeplug).IsForceWriteHomeSet == true)
			{
				isNeedWriteHomeSet = true;
			}

			// A single TELTERAHomeSet FileSet carries one item whose URI is the target home-set
			// file UUID.
			if (isNeedWriteHomeSet)
			{
				FileSet fileSet = new FileSet("TELTERAHomeSet");
				FileItem item = new FileItem
				{
					URI = targetCodeplug.TELTERAHomeSet.FileUuid.ToString()
				};
				fileSet.FileItemsList.Add(item);
				pba.FileSetList.Add(fileSet);
			}
		}

		/// <summary>
		/// Scans the target's CFS XML for license entries. Nothing happens when AppCFS is null, and
		/// malformed XML makes LoadXml throw out of the whole write.
		/// </summary>
		private static void ProcessCFSForWrite(ContextForWriteTarget contextForWriteTarget, PbaObject pba)
		{
			IPBBCodeplug targetCodeplug = ContextForWriteTargetHelper.GetTargetCodeplug(contextForWriteTarget) as IPBBCodeplug;

			if (targetCodeplug.AppCFS != null)
			{
				XmlDocument xmlDoc = new XmlDocument();
				// With no resolver the parser does not fetch external DTDs or entities while
				// loading the CFS text.
				xmlDoc.XmlResolver = null;
                xmlDoc.LoadXml(targetCodeplug.AppCFS);

				// Every element with the LICENSES tag is visited, anywhere in the document, and
				// each of its direct children is examined as one license entry.
				XmlNodeList licenseNodes = xmlDoc.GetElementsByTagName(LicenseTags.LICENSES);
				FileSet fileSet = new FileSet("TELTERALicense");
				if (licenseNodes.Count > 0)
				{
					foreach (XmlNode lice in licenseNodes)
					{
						foreach (XmlNode e in lice.ChildNodes)
						{
							int result = 0;
							// Only children whose inner text parses as an integer equal to 32 are
							// acted on; non-numeric text and any other number are skipped.
							if (int.TryParse(e.InnerText, out result))
							{
								if (result == 32)
								{
                                    // Setting RadioUuid here is what later decides whether the
                                    // license FileSet is attached. The cast assumes the target
                                    // codeplug is also a Codeplug.
                                    pba.RadioUuid = (targetCodeplug as Codeplug).RadioUuid.ToString();
									// The child's element name is compared with the enum member's
									// name. A match adds an item with a fixed name and URI to the
									// license set.
									if (e.Name == TELTERAFeatureCode.FC_WiFiFirmwarePackage.ToString())
									{
										FileItem item = new FileItem();
										item.Name = "TELTERAProvisioningPackage";
										item.URI = "9375A1B4-3AE6-4AC0-BE04-C76C242D92B6";
										fileSet.FileItemsList.Add(item);
									}
								}
							}
						}
					}

                    // The set is attached whenever pba.RadioUuid is non-empty. It can therefore be
                    // attached with no items, when a child held 32 but was not the WiFi package
                    // entry.
                    if (!string.IsNullOrEmpty(pba.RadioUuid))
					    pba.FileSetList.Add(fileSet);
				}
			}
		}

		/// <summary>
		/// Derives APK install and uninstall sets by comparing the target and current application
		/// lists on package name and version code.
		/// </summary>
		private static void ProcessApkApplication(ContextForWriteTarget contextForWriteTarget, PbaObject pba)
		{
			IPBBCodeplug targetCodeplug = ContextForWriteTargetHelper.GetTargetCodeplug(contextForWriteTarget) as IPBBCodeplug;
			IPBBCodeplug originalCodeplug = contextForWriteTarget.CurrentCodeplug as IPBBCodeplug;
			if (targetCodeplug.TELTERAApplications != null)
			{
				// Install set: a target app is added when the current list has no app with the
				// same name and the exact same version code. If the current list is null, every
				// target app is added.
				FileSet fileSet = new FileSet("TELTERAApplicationInstall");
				foreach (TELTERAApplication app in targetCodeplug.TELTERAApplications)
				{
					FileItem item = new FileItem();
					item.URI = app.FileUuid.ToString();
					item.Name = app.PackageName;
                    // Example: current A v5 and target A v6 installs A v6; target A v4 installs A
                    // v4; target A v5 installs nothing.
                    if (originalCodeplug.TELTERAApplications == null || (originalCodeplug.TELTERAApplications != null && originalCodeplug.TELTERAApplications.Count(p => p.PackageName == app.PackageName && p.PackageVersionCode == app.PackageVersionCode) == 0))
						fileSet.FileItemsList.Add(item);
				}

				// Empty sets are never attached, so pba only sees install or uninstall sets that
				// carry work.
				if (fileSet.FileItemsList.Count > 0)
					pba.FileSetList.Add(fileSet);
			}

			// Uninstall set: items carry only the package name, no URI.
			if (originalCodeplug.TELTERAApplications != null)
			{
				FileSet fileSet = new FileSet("TELTERAApplicationUninstall");

				foreach (TELTERAApplication app in originalCodeplug.TELTERAApplications)
				{
					FileItem item = new FileItem();
					item.Name = app.PackageName;

                    // A current app is uninstalled unless the target has the same name at a
                    // version code lower than or equal to it. Examples: current A v5 vs target A
                    // v6 uninstalls A, so an upgrade yields both an uninstall and an install.
                    // Target A v4 or v5 keeps it; target without A uninstalls it; a null target
                    // list uninstalls every current app.
                    if (targetCodeplug.TELTERAApplications == null || (targetCodeplug.TELTERAApplications != null && targetCodeplug.TELTERAApplications.Count(p => p.PackageName == app.PackageName && p.PackageVersionCode <= app.PackageVersionCode) == 0))
						fileSet.FileItemsList.Add(item);
				}
				if (fileSet.FileItemsList.Count > 0)
					pba.FileSetList.Add(fileSet);
			}
		}

		/// <summary>
		/// Replaces the codeplug's application list with the apps reported by a read. The list is
		/// always emptied or created first, so earlier entries never survive.
		/// </summary>
		public static void GetApplications(Codeplug codeplug, PbaObject pba, IBLDocument doc)
		{
            if ((codeplug as IPBBCodeplug).TELTERAApplications != null)
                (codeplug as IPBBCodeplug).TELTERAApplications.Clear();
            else
                (codeplug as IPBBCodeplug).TELTERAApplications = new List<TELTERAApplication>();

			// When the read returned no app data, the list stays empty and AppSetting is left
			// untouched. Otherwise AppSetting becomes the app count as invariant text, or null for
			// zero apps, e.g. three apps gives "3".
			if (pba.TelteraReadData != null && pba.TelteraReadData.Apps != null)
			{
				foreach (TELTERAApp app in pba.TelteraReadData.Apps)
				{
					TELTERAApplication telteraApp = new TELTERAApplication();
					telteraApp.PackageName = app.Name;
					telteraApp.PackageVersion = app.VersionName;
					telteraApp.PackageVersionCode = app.VersionCode;
					telteraApp.PackageLabel = app.Label;
					(codeplug as IPBBCodeplug).TELTERAApplications.Add(telteraApp);
				}

				(codeplug as IPBBCodeplug).AppSetting = pba.TelteraReadData.Apps.Count == 0 ? null : pba.TelteraReadData.Apps.Count.ToString(CultureInfo.InvariantCulture);
			}
		}

		/// <summary>
		/// Copies read results into the database records. Everything except the FileCollection
		/// handling runs only when the read produced TelteraReadData.
		/// </summary>
		public static void PopulateDBColumnsAfterRead(CruncherData jpData, PbaObject pba, DeviceInfo devInfo)
		{
			if (pba.TelteraReadData != null)
			{
				// The firmware version goes into the generic codeplug, while the TELTERA firmware
				// version is stored separately on the IPBBCodeplug view further down.
				jpData.Codeplug.FirmwareVersion = pba.TelteraReadData.FirmwareVersion;
				jpData.Radio.SerialNumber = devInfo.SerialNumber;

                // IMEI and manufacturer are copied only for IPBBRadio radios. The manufacturer
                // requires devInfo to be a TELTERADeviceInfo.
                if (jpData.Radio is IPBBRadio)
                {
			        (jpData.Radio as IPBBRadio).IMEI = devInfo.IMEI;
			        (jpData.Radio as IPBBRadio).ManufacturerName = (devInfo as TELTERADeviceInfo).ManufacturerName;
                }

			    (jpData.Codeplug as IPBBCodeplug).IsStaged = pba.IsStaged;
				(jpData.Codeplug as IPBBCodeplug).TELTERAFirmwareVersion = pba.TelteraReadData.TELTERAFirmwareVersion;

				(jpData.Codeplug as IPBBCodeplug).AppCFS = CFSUtility.GenerateCFS(
					PacIdentifier.FT_Activate_Licenses_TELTERA, (jpData.Radio as IPBBRadio).ProductIdentifier, pba.TelteraReadData.License, (int)FeatureLicenseType.PERM, (int)EventType.ACTIVATED);

				// For a TELTERARadio the radio's existing feature list is updated in place; no
				// features are added.
				if (jpData.Radio is TELTERARadio)
				{
					// Enum.TryParse also accepts numeric strings, so a license such as "7" matches
					// a feature whose FeatureName is 7, just as a member name would.
					for (int i = 0; i < jpData.Radio.RadioFeatures.Count; i++)
					{
						// A feature counts as activated when some license string parses as a
						// TELTERAFeatureCode whose numeric value equals the feature's FeatureName.
						// Activated features get status 8, all others get 2.
						if (pba.TelteraReadData.License.Count(emp => { TELTERAFeatureCode code; return Enum.TryParse<TELTERAFeatureCode>(emp, out code) && (int)Enum.Parse(typeof(TELTERAFeatureCode), emp) == jpData.Radio.RadioFeatures.ElementAt(i).FeatureName; }) > 0)//activated
						{
							jpData.Radio.RadioFeatures.ElementAt(i).CurrentStatus = 8;
							jpData.Radio.RadioFeatures.ElementAt(i).WorkingStatus = 8;
							jpData.Radio.RadioFeatures.ElementAt(i).DisplayStatus = 8;
						}
						else
						{
							jpData.Radio.RadioFeatures.ElementAt(i).CurrentStatus = 2;
							jpData.Radio.RadioFeatures.ElementAt(i).WorkingStatus = 2;
							jpData.Radio.RadioFeatures.ElementAt(i).DisplayStatus = 2;
						}
						// These fields are stamped on every feature whatever its activation
						// status, tying it to the CFS licence source and this device's model,
						// product and IMEI.
						jpData.Radio.RadioFeatures.ElementAt(i).LicenseFrom = (int)LicenseFrom.ByCFS;
						jpData.Radio.RadioFeatures.ElementAt(i).ModelNumber = devInfo.ModelNumber;
                        jpData.Radio.RadioFeatures.ElementAt(i).ProductIdentifier = (jpData.Radio as TELTERARadio).ProductIdentifier;
                        jpData.Radio.RadioFeatures.ElementAt(i).IMEI = devInfo.IMEI;
                        jpData.Radio.RadioFeatures.ElementAt(i).FeatureType = (int)FeatureIdentifierType.TELTERAFeatureIdentifier;
					}
				}

				// For a DenaliRadio the feature list is requested from CFSUtility for a fixed
				// product string and the device serial. Each entry is then appended to the radio's
				// features.
				if (jpData.Radio is DenaliRadio)
				{
					// The same activation rule as above decides status 8 or 2 for each requested
					// feature.
					List<RadioFeature> radioFeatures = CFSUtility.GetRadioFeatureRequests(PacIdentifier.FT_Inbuilt_Licenses_Denali, "LRX L30", devInfo.SerialNumber);
					for (int i = 0; i < radioFeatures.Count; i++)
					{
						if (pba.TelteraReadData.License.Count(emp => { TELTERAFeatureCode code; return Enum.TryParse<TELTERAFeatureCode>(emp, out code) && (int)Enum.Parse(typeof(TELTERAFeatureCode), emp) == radioFeatures.ElementAt(i).FeatureName; }) > 0)//activated
						{
							radioFeatures.ElementAt(i).CurrentStatus = 8;
							radioFeatures.ElementAt(i).WorkingStatus = 8;
							radioFeatures.ElementAt(i).DisplayStatus = 8;
						}
						else
						{
							radioFeatures.ElementAt(i).CurrentStatus = 2;
							radioFeatures.ElementAt(i).WorkingStatus = 2;
							radioFeatures.ElementAt(i).DisplayStatus = 2;
						}
						radioFeatures.ElementAt(i).LicenseFrom = (int)LicenseFrom.ByCFS;
						radioFeatures.ElementAt(i).ModelNumber = devInfo.ModelNumber;
						radioFeatures.ElementAt(i).IMEI = devInfo.IMEI;
                        radioFeatures.ElementAt(i).ProductIdentifier = (jpData.Radio as DenaliRadio).ProductIdentifier;
                        radioFeatures.ElementAt(i).FeatureType = (int)FeatureIdentifierType.TELTERAFeatureIdentifier;
						// Features are appended, not merged, so a radio that already held entries
						// keeps them alongside these.
						jpData.Radio.RadioFeatures.Add(radioFeatures.ElementAt(i));
					}
				}
			}

			// Runs even without TelteraReadData. Only the first item of the first FileCollection
			// set is used, its content and name becoming the retrieved log content and file name.
			if (pba.FileSetList.Count(m => m.Name == "FileCollection") > 0)
			{
				(jpData.Codeplug as IPBBCodeplug).UEFileContent = pba.FileSetList.First(m => m.Name == "FileCollection").FileItemsList[0].FileContent;
				(jpData.Codeplug as IPBBCodeplug).RetrievedLogFileName = pba.FileSetList.First(m => m.Name == "FileCollection").FileItemsList[0].Name;
			}
		}

		/// <summary>
		/// Collects the Si500, WiFi list and white list files into one Configuration FileSet. Each
		/// sub-step adds at most one item, and only when the target has a configuration UUID.
		/// </summary>
		public static void ProcessConfiguration(ContextForWriteTarget contextForWriteTarget, PbaObject pba)
		{
		    FileSet config = new FileSet("Configuration");
            ProcessSi500(contextForWriteTarget, pba, config);
		    ProcessWiFiList(contextForWriteTarget, pba, config);
            ProcessWhiteList(contextForWriteTarget, pba, config);

			// The set is attached only when at least one file was produced.
			if (config.FileItemsList.Count > 0)
			{
				pba.FileSetList.Add(config);
                // One reboot is added at most, however many files there are, and only for Si500 or
                // WiFiList. A white list alone adds none. Example: provisioning set RebootCount to
                // 2, and a WiFi list makes it 3.
                if(config.FileItemsList.Count(n=>n.Name == "Si500" || n.Name=="WiFiList")>0)
                    pba.RebootCount += 1;
			}
		}

		/// <summary>
		/// Exports the whole document as Si500 XML when the target carries a configuration. The
		/// cast assumes a TELTERACodeplug target.
		/// </summary>
		private static void ProcessSi500(ContextForWriteTarget contextForWriteTarget, PbaObject pba,FileSet config)
		{
			TELTERACodeplug targetCodeplug = ContextForWriteTargetHelper.GetTargetCodeplug(contextForWriteTarget) as TELTERACodeplug;

			if (targetCodeplug.ConfigurationUuid.HasValue)
			{
				IBLDocument doc = GetBLDocument(contextForWriteTarget);
				IRecSet sc = doc.Root.GetRecSetOfTopLevel("Si500");
				// The Si500 top-level set must contain records and be visible; otherwise no Si500
				// file is produced.
				if (sc.Count() > 0 && sc.Visible)
				{
					// Passing a document and a null record makes the export resolve each template
					// path against the document root; the configuration name fills the template's
					// name placeholders.
					string configSi500 = TELTERA_ContextForReadWriteTargetHelper.ExportSi500ToXml(doc, null, targetCodeplug.Configuration.Name);
					FileItem file = new FileItem();
					file.Name = "Si500";
					file.FileContent = Encoding.UTF8.GetBytes(configSi500);
					config.FileItemsList.Add(file);
				}
			}
		}

		/// <summary>
		/// Builds a WAP provisioning document listing each configured WiFi network. The file is
		/// emitted whenever the first WiFiList record exists, even with no networks in it.
		/// </summary>
		private static void ProcessWiFiList(ContextForWriteTarget contextForWriteTarget, PbaObject pba, FileSet config)
		{
            TELTERACodeplug targetCodeplug = ContextForWriteTargetHelper.GetTargetCodeplug(contextForWriteTarget) as TELTERACodeplug;

            if (targetCodeplug.ConfigurationUuid.HasValue)
			{
			    // Placeholder value written for the key field that does not apply to a network's
			    // encryption mode.
			    string notConfig = "NotConfigured";
				IBLDocument doc = GetBLDocument(contextForWriteTarget);
			    IRecSet wl = doc.Root.GetRecSetOfTopLevel("WiFiList");
				// Only the first record of the WiFiList top-level set is read; its Wifi child set
				// holds the networks.
				if (wl != null && wl[0] != null)
				{
					StringBuilder xml = new StringBuilder();
					string line = "<?xml version=\"1.0\" encoding=\"utf-8\"?>";
					xml.AppendLine(line);
                    line = "<wap-provisioningdoc xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\" xmlns:xsd=\"http://www.w3.org/2001/XMLSchema\" version=\"1.1\">";
					xml.AppendLine(line);
					line = "  <characteristic type=\"WIFI_CONFIG\">";
					xml.AppendLine(line);

					IRecord wifi = wl[0];
					IRecSet wifiSet = wifi.GetChild("Wifi") as IRecSet;
					if (wifiSet.Count() > 0)
					{
						string ssidFormat = "    <parm name=\"WIFI_STA_SSID\" value=\"{0}\" index=\"{1}\" />";
						string encryptionFormat = "    <parm name=\"WIFI_STA_SECMODE\" value=\"{0}\" index=\"{1}\" />";
						string wepFormat = "    <parm name=\"WIFI_STA_WEP_KEY\" value=\"{0}\" index=\"{1}\" />";
						string pskFormat = "    <parm name=\"WIFI_STA_PSK\" value=\"{0}\" index=\"{1}\" />";
						// Each network gets four parm lines sharing a 1-based index, so the second
						// network's SSID, mode, PSK and WEP key all carry index="2".
						int i = 1;
						foreach (IRecord wifiItem in wifiSet)
						{
							IField wifiSSID = wifiItem.GetField("TELTERAWiFiSSID");
							// SSID and passwords pass through SecurityElement.Escape so that
							// characters such as & or quotes cannot break the attribute.
							string formattedLine = string.Format(CultureInfo.InvariantCulture, ssidFormat, System.Security.SecurityElement.Escape((wifiSSID as IStrField).Value), i.ToString(CultureInfo.InvariantCulture));
							xml.AppendLine(formattedLine);

							IField wifiEncryption = wifiItem.GetField("TELTERAWiFiEncryption");
							// The list field's display value is mapped to its choice key. That key
							// indexes a static string array on Definitions that has the same name
							// as the field. Example: if the selected choice has key 2, the value
							// written is Definitions.TELTERAWiFiEncryption[2].
							FieldInfo info = typeof(Definitions).GetField(wifiEncryption.Name);
							int index = (wifiEncryption as IListField).ValueChoiceMap.First(m => m.Value.Name == (wifiEncryption as IListField).Value).Key;
							string encrypt = (info.GetValue(null) as string[])[index];
							formattedLine = string.Format(CultureInfo.InvariantCulture, encryptionFormat, encrypt, i.ToString(CultureInfo.InvariantCulture));
							xml.AppendLine(formattedLine);

							IField wifiPwd = wifiItem.GetField("TELTERAWiFiPassword");
							string pwd = notConfig;
							// The password goes into the PSK entry only for WPA/WPA2-PSK, and into
							// the WEP entry only for WEP. Every other case writes the placeholder
							// into both.
							if ((wifiEncryption as IListField).Value == TELTERAWiFiEncryption_Lov.ID_TELTERAWifiEncryption_Lov_WPAWPA2PSK.Key)
							{
								pwd = System.Security.SecurityElement.Escape((wifiPwd as IStrField).Value);
							}
							formattedLine = string.Format(CultureInfo.InvariantCulture, pskFormat, pwd, i.ToString(CultureInfo.InvariantCulture));
							xml.AppendLine(formattedLine);

							pwd = notConfig;
							if ((wifiEncryption as IListField).Value == TELTERAWiFiEncryption_Lov.ID_TELTERAWifiEncryption_Lov_WEP.Key)
							{
								pwd = System.Security.SecurityElement.Escape((wifiPwd as IStrField).Value);
							}
							formattedLine = string.Format(CultureInfo.InvariantCulture, wepFormat, pwd, i.ToString(CultureInfo.InvariantCulture));
							xml.AppendLine(formattedLine);

							i++;
						}
					}

					line = "  </characteristic>";
					xml.AppendLine(line);
					line = "</wap-provisioningdoc>";
					xml.AppendLine(line);

    				// The UTF-8 bytes of the assembled document become the file content.
    				FileItem file = new FileItem();
					file.Name = "WiFiList";
					file.FileContent = Encoding.UTF8.GetBytes(xml.ToString());
                    config.FileItemsList.Add(file);
				}
			}
		}

		/// <summary>
		/// Builds the application white list XML from the first WhiteList record. The file is
		/// emitted even when that record has no WhiteApp entries, leaving an empty root element.
		/// </summary>
		private static void ProcessWhiteList(ContextForWriteTarget contextForWriteTarget, PbaObject pba,FileSet config)
		{
			TELTERACodeplug targetCodeplug = ContextForWriteTargetHelper.GetTargetCodeplug(contextForWriteTarget) as TELTERACodeplug;

			if (targetCodeplug.ConfigurationUuid.HasValue)
			{
				IBLDocument doc = GetBLDocument(contextForWriteTarget);
				IRecSet wl = doc.Root.GetRecSetOfTopLevel("WhiteList");
				if (wl != null && wl[0] != null)
				{
					IRecord white = wl[0];
					IRecSet wlSet = white.GetChild("WhiteApp") as IRecSet;
					StringBuilder xml = new StringBuilder();
					string line = "<?xml version=\"1.0\" encoding=\"utf-8\"?>";
					xml.AppendLine(line);
					line = "<msiApplicationWhitelist>";
					xml.AppendLine(line);
					// Each app becomes one package element whose attributes are written one per
					// line. The networkMode line closes the element with "/>".
					if (wlSet.Count() > 0)
					{
						string packageFormat = "    <package";
						string packageLabelFormat = "        label=\"{0}\"";
						string packageHashFormat = "        hash=\"{0}\"";						
						string packageIDFormat = "        id=\"{0}\"";
						string packageVersionFormat = "        version=\"{0}\"";
						string packageNetworkModeFormat = "        networkMode=\"{0}\"/>";
						
						foreach (IRecord wlItem in wlSet)
						{
							xml.AppendLine(packageFormat);							

							IField wlPackageLabel = wlItem.GetField("TELTERAWhiteListLabel");
							string formattedLine = string.Format(CultureInfo.InvariantCulture, packageLabelFormat, (wlPackageLabel as IStrField).Value);
							xml.AppendLine(formattedLine);

							IField wlPackageHash = wlItem.GetField("TELTERAWhiteListHash");
							formattedLine = string.Format(CultureInfo.InvariantCulture, packageHashFormat, (wlPackageHash as IStrField).Value);
							xml.AppendLine(formattedLine);

							IField wlPackageID = wlItem.GetField("TELTERAWhiteListID");
							formattedLine = string.Format(CultureInfo.InvariantCulture, packageIDFormat, (wlPackageID as IStrField).Value);
							xml.AppendLine(formattedLine);

							IField wlPackageVersion = wlItem.GetField("TELTERAWhiteListVersion");
							formattedLine = string.Format(CultureInfo.InvariantCulture, packageVersionFormat, (wlPackageVersion as IStrField).Value);
							xml.AppendLine(formattedLine);

							IField wlPackageNetworkMode = wlItem.GetField("TELTERAWhiteListNetworkMode");
							// The network mode uses the same lookup as the WiFi encryption: the
							// selected choice's key indexes the Definitions string array named
							// after the field.
							FieldInfo info = typeof(Definitions).GetField(wlPackageNetworkMode.Name);
							int index = (wlPackageNetworkMode as IListField).ValueChoiceMap.First(m => m.Value.Name == (wlPackageNetworkMode as IListField).Value).Key;
							string mode = (info.GetValue(null) as string[])[index];
							formattedLine = string.Format(CultureInfo.InvariantCulture, packageNetworkModeFormat, mode);
							xml.AppendLine(formattedLine);
						}
					}
					line = "</msiApplicationWhitelist>";
					xml.AppendLine(line);

                    // The file is added to the shared Configuration set; the caller decides
                    // whether it is attached.
                    FileItem file = new FileItem();
					file.Name = "WhiteList";
                    file.FileContent = Encoding.UTF8.GetBytes(xml.ToString());
                    config.FileItemsList.Add(file);
				}
			}
		}

		/// <summary>
		/// Fills the embedded template from either a document or a single record, returning the
		/// resulting XML text. Lines are handled one at a time, and a hidden section is skipped by
		/// reading ahead to its closing tag.
		/// </summary>
		public static string ExportSi500ToXml(IBLDocument document, IRecord record, string name)
		{
			StringBuilder xml = new StringBuilder();
			// Matches element text made only of letters, digits, brackets and slashes, e.g.
			// ">/X/Y</" in "<A>/X/Y</A>"; text with spaces or dots is not treated as data.
			string dataPattern = @">[A-Za-z0-9\[\]/]+</";
			Regex data = new Regex(dataPattern);
			using (StreamReader reader = EmbeddedResourceManager.GetStreamReader(typeof(TELTERA_ContextForReadWriteTargetHelper).Assembly, "TELTERA.Utility.ConfigurationTemplate.xml"))
			{
				while (!reader.EndOfStream)
				{
					string line = reader.ReadLine();
					// The ConfigurationSet test must come before the Configuration test, since
					// "<ConfigurationSet" also starts with "<Configuration". The template lines
					// are format strings: {0} takes the name and, on the set line, {1} takes
					// today's date as yyyy-MM-dd.
					if (line.Trim().StartsWith("<ConfigurationSet", StringComparison.Ordinal))
					{
						xml.AppendLine(string.Format(CultureInfo.InvariantCulture, line, name, DateTime.Now.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture)));
					}
					else if (line.Trim().StartsWith("<Configuration", StringComparison.Ordinal))
					{
						xml.AppendLine(string.Format(CultureInfo.InvariantCulture, line, name));
					}
					else if (!string.IsNullOrEmpty(data.Match(line).Value))
					{
                        string matchText = data.Match(line).Value;
                        // Strips the leading ">" and trailing "</": for ">/X/Y</" (length 7),
                        // Substring(1, 4) gives "/X/Y".
                        string token = matchText.Substring(1, matchText.Length - 3);
                        // Only tokens starting with "/" are field paths; other data values are
                        // copied unchanged.
                        if(token.StartsWith("/", StringComparison.Ordinal))
                        {
                            IField field = null;
                            // A document resolves the full path from its root. A record is used
                            // only when no document is given, and then the field name is the last
                            // path segment, so "/X/Y" looks up "Y".
                            if (document != null)
                                field = document.Root.GetField(token);
                            else if (record != null)
                            {
                                int index = token.LastIndexOf("/", StringComparison.Ordinal);
                                string fieldRead = token.Substring(index + 1, token.Length - index - 1);
                                // In record mode ModelNumber and ProductIdentifier are not read
                                // from the record but replaced with fixed values.
                                if (string.Equals(fieldRead, "ModelNumber", StringComparison.Ordinal))
                                {
                                    xml.AppendLine(line.Replace(token, "HK2062A"));
                                    continue;
                                }
                                if (string.Equals(fieldRead, "ProductIdentifier", StringComparison.Ordinal))
                                {
                                    xml.AppendLine(line.Replace(token, "Si500"));
                                    continue;
                                }

                                field = record.GetField(fieldRead);
                            }

                            // The field's type picks the text: booleans as "true"/"false", lists
                            // through the Definitions array, strings as is, integers in invariant
                            // form. A field of any other type, or none found, emits nothing for
                            // that line.
                            if (field is IBoolField)
                            {
                                if ((field as IBoolField).Value)
                                    xml.AppendLine(line.Replace(token, "true"));
                                else
                                    xml.AppendLine(line.Replace(token, "false"));
                            }
                            else if (field is IListField)
                            {
                                // Same list mapping as in the WiFi export: choice key of the
                                // selected value used as an index into the Definitions array named
                                // after the field.
                                FieldInfo info = typeof(Definitions).GetField(field.Name);
                                int index = (field as IListField).ValueChoiceMap.First(m => m.Value.Name == (field as IListField).Value).Key;
                                string enumStr = (info.GetValue(null) as string[])[index];
                                xml.AppendLine(line.Replace(token, enumStr));
                            }
                            else if (field is IStrField)
                            {
                                xml.AppendLine(line.Replace(token, (field as IStrField).Value));
                            }
                            else if (field is IIntegerField)
                            {
                                xml.AppendLine(line.Replace(token, (field as IIntegerField).Value.ToString(CultureInfo.InvariantCulture)));
                            }
                        }
                        else
                            xml.AppendLine(line);
					}
					else if (line.Contains("visible"))
					{
						// Handles a record start tag with a visible attribute, like `  <Rec
						// visible="/P/Q">`, whose quoted value is a boolean field path evaluated
						// on the document root.
						int indexStart = line.IndexOf("visible", StringComparison.Ordinal);
						int index1 = line.IndexOf("\"", StringComparison.Ordinal);
						int index2 = line.LastIndexOf("\"", StringComparison.Ordinal);
						int indexEnd = line.IndexOf("<", StringComparison.Ordinal);
						// The record name sits between "<" and the space before "visible". In the
						// example "<" is at 2 and "visible" at 7, so Substring(3, 3) gives "Rec".
						string recordName = line.Substring(indexEnd + 1, indexStart - indexEnd - 2);
						string end = string.Format(CultureInfo.InvariantCulture, "</{0}>", recordName);
						// The path is taken between the first and last double quote on the line,
						// so the tag must carry no other quoted attribute.
						string visiblePath = line.Substring(index1 + 1, index2 - index1 - 1);
						IField visibleField = document.Root.GetField(visiblePath);
						if (visibleField is IBoolField)
						{
                            if ((visibleField as IBoolField).Value)
                                xml.AppendLine(line.Remove(indexStart - 1, index2 - indexStart + 2));
                            else
                            {
                                // When hidden, lines are consumed up to and including the first
                                // one starting with "</Rec>", dropping the whole section from the
                                // output.
                                line = reader.ReadLine().Trim();
                                while (!line.StartsWith(end, StringComparison.Ordinal))
                                {
                                    line = reader.ReadLine().Trim();
                                }
                            }
						}
					}
					else
						xml.AppendLine(line);
				}				
			}
			return xml.ToString();
		}

		/// <summary>
		/// Loads Si500 values from an XML file into a record, accepting only elements that the
		/// template mapping knows. Any failure inside, including parse errors and unknown elements,
		/// surfaces as a CommonException("invalid xml format").
		/// </summary>
		public static void ImportSi500FromXml(string file, IRecord record)
		{
            try
            {
                // The mapping is rebuilt from the embedded template on every call.
                Dictionary<string, string> mapping = GetTemplateDictionary();
                using (StreamReader reader = new StreamReader(file))
                {
                    // Holds the dotted path of currently open elements, e.g. "Outer.Inner"; a data
                    // element's key is this path plus its own name.
                    string startline = "";
                    string dataPattern = @">[A-Za-z0-9\[\]/]+</";
                    Regex data = new Regex(dataPattern);
                    string startPattern = @"<[A-Za-z0-9]+>";
                    Regex start = new Regex(startPattern);
                    string endPattern = @"</[A-Za-z0-9]+>";
                    Regex end = new Regex(endPattern);
                    while (!reader.EndOfStream)
                    {
                        string line = reader.ReadLine();
                        // The XML declaration and both Configuration header lines are skipped, so
                        // their elements never become part of the path.
                        if (line.Trim().StartsWith("<?xml", StringComparison.Ordinal))
                            continue;
                        if (line.Trim().StartsWith("<ConfigurationSet", StringComparison.Ordinal))
                        {
                            continue;
                        }
                        else if (line.Trim().StartsWith("<Configuration", StringComparison.Ordinal))
                        {
                            continue;
                        }
                        else if (!string.IsNullOrEmpty(data.Match(line).Value))
                        {
                            // A data line's name runs from the first "<" to the first ">", and its
                            // value from there to the last "<". This assumes the element opens and
                            // closes on one line.
                            int index = line.IndexOf("<", StringComparison.Ordinal);
                            int indexEnd = line.IndexOf(">", StringComparison.Ordinal);
                            int lastIndex = line.LastIndexOf("<", StringComparison.Ordinal);
                            string name = line.Substring(index + 1, indexEnd - index - 1);
                            string innerText = line.Substring(indexEnd + 1, lastIndex - indexEnd - 1);
                            string path = startline;
                            if (path.Length > 0)
                                path += ".";
                            path += name;

                            // Every data element must appear in the mapping; an unknown one aborts
                            // the whole import, possibly after earlier fields were already
                            // written.
                            if (mapping.ContainsKey(path))
                            {
                                string fieldName = mapping[path];
                                IField field = record.GetField(fieldName);
                                if (field is IStrField)
                                {
                                    (field as IStrField).Value = innerText;
                                }
                                else if (field is IBoolField)
                                {
                                    (field as IBoolField).Value = bool.Parse(innerText);
                                }
                                else if (field is IIntegerField)
                                {
                                    (field as IIntegerField).Value = Int32.Parse(innerText, CultureInfo.InvariantCulture);
                                }
                                else if (field is IListField)
                                {
                                    FieldInfo info = typeof(Definitions).GetField(field.Name);
                                    // The text is looked up in the Definitions array named after
                                    // the field; that position is then used as a ValueChoiceMap
                                    // key whose choice name becomes the value. Export uses the
                                    // same mapping in reverse.
                                    int idx = (info.GetValue(null) as string[]).ToList().IndexOf(innerText);
                                    (field as IListField).Value = (field as IListField).ValueChoiceMap[idx].Value.Name;
                                }
                            }
                            else
                            {
                                throw new Exception("Invalid format");
                            }
                        }
                        else if (!string.IsNullOrEmpty(start.Match(line).Value))
                        {
                            // A bare start tag with no attributes pushes its name onto the path,
                            // and the new path must already be known to the mapping.
                            string name = start.Match(line).Value.Substring(1, start.Match(line).Value.Length - 2);
                            if (startline.Length > 0)
                                startline += ".";
                            startline += name;
                            if (!mapping.ContainsKey(startline))
                                throw new Exception("Invalid format");
                        }
                        else if (!string.IsNullOrEmpty(end.Match(line).Value))
                        {
                            // A closing tag pops the last segment only when the path ends with
                            // that name; any other closing tag, such as the Configuration ones, is
                            // ignored.
                            string name = end.Match(line).Value.Substring(2, end.Match(line).Value.Length - 3);
                            if (startline.EndsWith(name, StringComparison.Ordinal))
                            {
                                // Removes the name and then the separating dot, e.g. "Outer.Inner"
                                // closing Inner becomes "Outer".
                                startline = startline.Remove(startline.Length - name.Length, name.Length);
                                if (startline.Length > 0)
                                    startline = startline.Remove(startline.Length - 1);
                            }
                        }
                        else
                        {
                            // A line matching none of the patterns, including a blank or
                            // attribute-bearing line, is rejected.
                            throw new Exception("Invalid format");
                        }
                    }

                }
            }
            catch
            {
                throw new CommonException("invalid xml format");
            }
		}

		/// <summary>
		/// Walks the embedded template to map each dotted element path to the field name it reads,
		/// or to "" for containers and constant values. ImportSi500FromXml uses this map to
		/// validate and route values.
		/// </summary>
		private static Dictionary<string, string> GetTemplateDictionary()
		{
			Dictionary<string, string> mapping = new Dictionary<string, string>();
			string dataPattern = @">[A-Za-z0-9\[\]/]+</";
			Regex data = new Regex(dataPattern);
			string startPattern = @"<[A-Za-z0-9]+>";
			Regex start = new Regex(startPattern);
			string endPattern = @"</[A-Za-z0-9]+>";
			Regex end = new Regex(endPattern);
			using (StreamReader reader = EmbeddedResourceManager.GetStreamReader(
                typeof(TELTERA_ContextForReadWriteTargetHelper).Assembly, "TELTERA.Utility.ConfigurationTemplate.xml"))
			{
			// Same open-element path bookkeeping as the import, kept while reading the template.
			string startline = "";
			while (!reader.EndOfStream)
			{
				string line = reader.ReadLine();
				// The header lines carry format placeholders rather than data, so they are
				// skipped.
				if (line.Trim().StartsWith("<ConfigurationSet", StringComparison.Ordinal))
				{
					continue;
				}
				else if (line.Trim().StartsWith("<Configuration", StringComparison.Ordinal))
				{
					continue;
				}
				else if (!string.IsNullOrEmpty(data.Match(line).Value))
				{
                    string matchText = data.Match(line).Value;
                    string token = matchText.Substring(1, matchText.Length - 3);
                    if (token.StartsWith("/", StringComparison.Ordinal))
                    {
                        // The element name is taken from the first bare start tag on the line. The
                        // key always gets a dot before the name, even when the path is empty.
                        string name = start.Match(line).Value.Substring(1, start.Match(line).Value.Length - 2);
                        int index = token.LastIndexOf("/", StringComparison.Ordinal);
                        string fieldName = token.Substring(index + 1, token.Length - index - 1);
                        // Add throws if two template data elements produce the same key, so
                        // template paths must be unique.
                        mapping.Add(startline + "." + name, fieldName);
                    }
                    else
                    {
                        // Constant data elements are still registered, with no field name, so the
                        // import accepts them; repeats are tolerated here.
                        int index = line.IndexOf("<", StringComparison.Ordinal);
                        int indexEnd = line.IndexOf(">", StringComparison.Ordinal);
                        string name = line.Substring(index + 1, indexEnd - index - 1);
                        if (!mapping.ContainsKey(startline + "." + name))
                            mapping.Add(startline + "." + name, "");
                    }
				}
                else if (line.Contains("visible"))
                {
                    // A visible-attribute record tag opens a section just like a plain start tag.
                    // Its name is found the same way as in the export.
                    int indexName = line.IndexOf("visible", StringComparison.Ordinal);
                    int index1 = line.IndexOf("\"", StringComparison.Ordinal);
                    int index2 = line.LastIndexOf("\"", StringComparison.Ordinal);
                    int indexEnd = line.IndexOf("<", StringComparison.Ordinal);
			        string name = line.Substring(indexEnd + 1, indexName - indexEnd - 2);
                    if (startline.Length > 0)
                        startline += ".";
                    startline += name;
                    if (!mapping.ContainsKey(startline))
                        mapping.Add(startline, "");
                }
                else if (!string.IsNullOrEmpty(start.Match(line).Value))
				{
					// A plain start tag pushes onto the path and is registered. Add throws if the
					// same path occurs twice in the template.
					string name = start.Match(line).Value.Substring(1, start.Match(line).Value.Length - 2);
					if (startline.Length > 0)
						startline += ".";
					startline += name;
					mapping.Add(startline, "");
				}
				else if (!string.IsNullOrEmpty(end.Match(line).Value))
				{
					// Closing tags pop the path only when they match its last segment, mirroring
					// the import.
					string name = end.Match(line).Value.Substring(2, end.Match(line).Value.Length - 3);
					if (startline.EndsWith(name, StringComparison.Ordinal))
					{
						startline = startline.Remove(startline.Length - name.Length, name.Length);
						if (startline.Length > 0)
							startline = startline.Remove(startline.Length - 1);
					}
				}
				}
			}
			// Keys are dotted element paths, values are field names or "" for entries that only
			// need to exist.
			return mapping;
		}
	}
}
