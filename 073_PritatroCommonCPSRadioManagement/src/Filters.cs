/*
 * Decides whether a list item passes a free-text search. Filter asks CreateMatchFunc for a
 * predicate chosen by the item's runtime type and an optional view name. It then turns the search
 * string into a SearchCondition and accepts the item only when every match condition hits and no
 * exclude condition does. Each Match overload ORs the item's columns through the MatchString
 * overloads. These render a value as display text (resource strings for enums, Yes/No for bools,
 * invariant dates, current-culture numbers) and look for the condition as a case-insensitive
 * substring under the current culture.
 */
using Pritatro.CommonCPS.RadioManagement.Converters;
using Pritatro.CommonCPS.RadioManagement.ConvertorExtensions;
using Pritatro.CommonCPS.RadioManagement.Global;
using Pritatro.CommonCPS.RadioManagement.ModelConvertor;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using Pritatro.CommonCPS.ResourceRepository;
using Pritatro.CommonCPS.Server.CommonDBConstants;
using Pritatro.CommonCPS.Server.RMDiscoveryServiceInterface;
using System;
using System.Globalization;
using System.Linq;
using Pritatro.CommonCPS.Server.EntityModel;
using Group = Pritatro.CommonCPS.RadioManagement.UIModels.Group;
using LanguageDetailInfo = Pritatro.CommonCPS.RadioManagement.UIModels.LanguageDetailInfo;

namespace Pritatro.CommonCPS.RadioManagement.Command
{
	public static partial class Filters
	{
		/// <summary>
		/// Marker that, when it occurs in a search string, splits the string into a prefix and the
		/// search text proper. CreateSearchConditionIfHasKSeparator re-attaches the prefix to every
		/// condition, so a column matches only if it contains the prefix, this marker and the
		/// condition in one string.
		/// </summary>
		public const string KSeparator = "[$%#@**!@#^%$&]";
		/// <summary>
		/// The item passes when any one of the listed columns contains the condition. The || chain
		/// stops at the first hit, so later columns are not converted to text once an earlier one
		/// matches.
		/// </summary>
		private static bool Match(this CACertificates item, string condition)
		{
			return (item.Name.MatchString(condition))
				|| (item.Size.MatchString(condition))
				|| (item.ImportTime.MatchString(condition))
				|| (item.ReferencesInConfigurationRadios.MatchString(condition))
				|| (item.ReferencesInTemplateRadios.MatchString(condition))
				|| (item.ReferencesInTemplate.MatchString(condition))
				|| (item.Comments.MatchString(condition));
		}

		/// <summary>
		/// Same column set as the ASTROProfileInfo and ASTROProfileRadioInfo matches below, so a
		/// profile is found the same way whichever of the three types a view lists.
		/// </summary>
		private static bool Match(this AstroDataProfile item, string condition)
		{
			return (item.SerialNumber.MatchString(condition))
				|| (item.TemplateName.MatchString(condition))
				|| (item.ConfigurationName.MatchString(condition))
				|| (item.RadioAlias.MatchString(condition))
				|| (item.ProfileName.MatchString(condition))
				|| (item.SystemType.MatchString(condition))
				|| (item.AutoGenerateIPs.MatchString(condition))
				|| (item.SubscriberIP.MatchString(condition))
				|| (item.PeerIP.MatchString(condition))
				|| (item.BluetoothDUNSubscriberIP.MatchString(condition))
				|| (item.BluetoothDUNPeerIP.MatchString(condition))
				|| (item.AirInterfaceIP.MatchString(condition))
				|| (item.ProfileName.MatchString(condition));
		}

		private static bool Match(this ASTROProfileInfo item, string condition)
		{
			return (item.SerialNumber.MatchString(condition))
				|| (item.TemplateName.MatchString(condition))
				|| (item.ConfigurationName.MatchString(condition))
				|| (item.RadioAlias.MatchString(condition))
				|| (item.ProfileName.MatchString(condition))
				|| (item.SystemType.MatchString(condition))
				|| (item.AutoGenerateIPs.MatchString(condition))
				|| (item.SubscriberIP.MatchString(condition))
				|| (item.PeerIP.MatchString(condition))
				|| (item.BluetoothDUNSubscriberIP.MatchString(condition))
				|| (item.BluetoothDUNPeerIP.MatchString(condition))
				|| (item.AirInterfaceIP.MatchString(condition))
				|| (item.ProfileName.MatchString(condition));
		}

		private static bool Match(this ASTROProfileRadioInfo item, string condition)
		{
			return (item.SerialNumber.MatchString(condition))
				|| (item.TemplateName.MatchString(condition))
				|| (item.ConfigurationName.MatchString(condition))
				|| (item.RadioAlias.MatchString(condition))
				|| (item.ProfileName.MatchString(condition))
				|| (item.SystemType.MatchString(condition))
				|| (item.AutoGenerateIPs.MatchString(condition))
				|| (item.SubscriberIP.MatchString(condition))
				|| (item.PeerIP.MatchString(condition))
				|| (item.BluetoothDUNSubscriberIP.MatchString(condition))
				|| (item.BluetoothDUNPeerIP.MatchString(condition))
				|| (item.AirInterfaceIP.MatchString(condition))
				|| (item.ProfileName.MatchString(condition));
		}

		private static bool Match(this Firmware item, string condition)
		{
			return (item.Name.MatchString(condition))
				|| (item.Version.MatchString(condition))
				|| (item.Size.MatchString(condition))
				|| (item.ImportTime.MatchString(condition))
				|| (item.MACE.MatchString(condition))
				|| (item.TargetModel.MatchString(condition))
				|| (item.Comments.MatchString(condition));
		}

		private static bool Match(this HistoricalJob job, string condition)
		{
			return (job.SuperJobName.MatchString(condition))
				|| (job.ExecutedDate.MatchString(condition))
				|| (job.JobStatus.MatchString(condition))
				|| (job.JobType.MatchString(condition))
				|| (job.CreateDate.MatchString(condition))
				|| (job.StartDateTime.MatchString(condition))
				|| (job.EndDateTime.MatchString(condition))
				|| (job.CodeplugFileName.MatchString(condition))
				|| (job.SoftwareVersion.MatchString(condition))
				|| (job.CodeplugVersion.MatchString(condition));
		}

		private static bool Match(this ImportedLanguagePack item, string condition)
		{
			return (item.Name.MatchString(condition))
				|| (item.Locale.MatchString(condition))
				|| (item.Version.MatchString(condition))
				|| (item.Size.MatchString(condition));
		}

		/// <summary>
		///  Match a job container by name, type, createdTime, startTime, endTime, status, totalCount, itemsCompleted
		/// </summary>
		private static bool Match(this JobContainer jbc, string condition)
		{
			return (jbc.ContainerName.MatchString(condition))
				|| (jbc.Type.MatchString(condition))
				|| (jbc.CreatedTime.MatchString(condition))
				|| (jbc.StartTime.MatchString(condition))
				|| (jbc.EndTime.MatchString(condition))
				|| (jbc.Status.MatchString(condition))
				|| (jbc.TotalCount.MatchString(condition))
				|| (jbc.ItemsCompleted.MatchString(condition));
		}

		/// <summary>
		/// Search a JobContainer by name, status in the tasks view
		/// </summary>
		private static bool MatchInTaskView(this JobContainer jbc, string condition)
		{
			return (jbc.ContainerName.MatchString(condition))
				|| (jbc.Status.MatchString(condition));
		}

		private static bool Match(this OpJob job, string condition)
		{
			return (job.Name.MatchString(condition))
				|| (job.UIJobStatus.MatchString(condition))
				|| (job.ExecutedDate.MatchString(condition))
				|| (job.Reason.MatchString(condition));
		}

		/// <summary>
		/// ProductIdentifier is tested for null before matching, so a job without one simply skips
		/// that column.
		/// </summary>
		private static bool Match(this ReadWriteDeviceJob job, string condition)
		{
			return (job.ModelNumber.MatchString(condition))
				|| (job.SerialNumber.MatchString(condition))
				|| (job.TemplateName.MatchString(condition))
				|| (job.ConfigurationName.MatchString(condition))
				|| (job.RadioAlias.MatchString(condition))
				|| (job.UIJobStatus.MatchString(condition))
				|| (job.ExecutedDate.MatchString(condition))
				|| (job.Reason.MatchString(condition))
				|| (job.ProductIdentifier != null && job.ProductIdentifier.MatchString(condition));
		}

		private static bool Match(this LanguagePack item, string condition)
		{
			return (item.Name.MatchString(condition))
				|| (item.Locale.MatchString(condition))
				|| (item.Version.MatchString(condition))
				|| (item.Size.MatchString(condition))
				|| (item.ImportTime.MatchString(condition))
				|| (item.Comments.MatchString(condition))
				|| (item.References.MatchString(condition));
		}

		/// <summary>
		/// Filter only actual "LanguagePack" and not recordkeping records.
		/// </summary>
		private static bool SelectLanguagePackMatch(this LanguagePack item, string condition)
		{
			return (item.Name.MatchString(condition))
				|| (item.Locale.MatchString(condition))
				|| (item.Version.MatchString(condition))
				|| (item.Size.MatchString(condition));
		}

		/// <summary>
		/// Same column set as the ASTROOtarProfileRadioInfo and ASTROOtarProfileInfo matches that
		/// follow.
		/// </summary>
		private static bool Match(this ASTROOtarProfile item, string condition)
		{
			return (item.SerialNumber.MatchString(condition))
				|| (item.TemplateName.MatchString(condition))
				|| (item.RadioAlias.MatchString(condition))
				|| (item.OtarProfileName.MatchString(condition))
				|| (item.IndependentList.MatchString(condition))
				|| (item.OtarID.MatchString(condition));
		}

		private static bool Match(this ASTROOtarProfileRadioInfo item, string condition)
		{
			return (item.SerialNumber.MatchString(condition))
				|| (item.TemplateName.MatchString(condition))
				|| (item.RadioAlias.MatchString(condition))
				|| (item.OtarProfileName.MatchString(condition))
				|| (item.IndependentList.MatchString(condition))
				|| (item.OtarID.MatchString(condition));
		}

		private static bool Match(this ASTROOtarProfileInfo item, string condition)
		{
			return (item.SerialNumber.MatchString(condition))
				|| (item.TemplateName.MatchString(condition))
				|| (item.RadioAlias.MatchString(condition))
				|| (item.OtarProfileName.MatchString(condition))
				|| (item.IndependentList.MatchString(condition))
				|| (item.OtarID.MatchString(condition));
		}

		/// <summary>
		/// Full-column search for a radio, used when no view name is given. The three stages give
		/// the same result as one long OR chain: common identity columns first, then the remaining
		/// ones, then the VRID, which alone depends on a user setting.
		/// </summary>
		private static bool Match(this ASTRORadio radio, string condition)
		{
			if (radio.SerialNumber.MatchString(condition)
				|| radio.RadioAlias.MatchString(condition)
				|| radio.TemplateName.MatchString(condition)
				|| radio.ModelNumber.MatchString(condition)
				|| radio.TuningVersion.MatchString(condition)
				|| radio.AstroPurchasedFlashCode.MatchString(condition)
				|| radio.ConfigurationName.MatchString(condition)
				|| radio.GroupName.MatchString(condition))
			{
				return true;
			}

			// OtarID is turned to text with ToString before matching. UIJobStatus and
			// PasswordPolicy are matched by their resource text, so a search must use the words
			// the user sees, and a radio with no job status skips that column.
			if (radio.OtarID.ToString().MatchString(condition)
				|| radio.ForeignIP.MatchString(condition)
				|| radio.SubscriberIP.MatchString(condition)
				|| radio.PeerIP.MatchString(condition)
				|| radio.BluetoothDUNPeerIP.MatchString(condition)
				|| radio.BluetoothDUNSubscriberIP.MatchString(condition)
				|| radio.FirmwareVersion.MatchString(condition)
				|| radio.BBFBundleVersion.MatchString(condition)
				|| radio.BluetoothFriendlyName.MatchString(condition)
				|| radio.UserName.MatchString(condition)
				|| radio.UserPIN.MatchString(condition)
				|| radio.UserLoginUnitID.MatchString(condition)
				|| radio.GroupDataJobId.MatchString(condition)
				|| radio.CodeplugVersion.MatchString(condition)
				|| radio.JobName.MatchString(condition)
				|| (radio.UIJobStatus.HasValue && Enum2ResourceString.ToResourceString(radio.UIJobStatus.Value).MatchString(condition))
				|| radio.Comments.MatchString(condition)
				|| radio.OwnerAdvKeyTypeForGUI.MatchString(condition)
				|| radio.OwnerSystemIdForGUI.MatchString(condition)
				|| Enum2ResourceString.ToResourceString(radio.PasswordPolicy).MatchString(condition)
				|| radio.LanguagePacksInfo.MatchString(condition)
				|| radio.VAFiles.MatchString(condition)
				|| radio.PasswordPerDevice.MatchString(condition)
				|| radio.AskRequired.MatchString(condition)
				|| radio.DisableWriteProtect.MatchString(condition))
			{
				return true;
			}

			// Reached only when no other column matched.
			return radio.VRID.MatchVRID(condition);
		}

		/// <summary>
		/// Renders the VRID the way the user enters it. With ASTROVRIDEntryFormat set to "H" (any
		/// case), 255 becomes "0xFF", so "ff" or "0xf" match but "255" does not. With any other
		/// setting it is searched as decimal "255". A missing VRID never matches.
		/// </summary>
		private static bool MatchVRID(this int? VRID, string condition)
		{
			if (!VRID.HasValue)
			{
				return false;
			}

			if (UserConfig.Settings.ASTROVRIDEntryFormat.Equals("H", StringComparison.OrdinalIgnoreCase))
			{
				// Format "X" gives uppercase hex digits with no padding; the IgnoreCase comparison
				// in MatchString still lets lowercase searches hit.
				return ("0x" + VRID.Value.ToString("X", CultureInfo.InvariantCulture)).MatchString(condition);
			}
			else
			{
				return VRID.MatchString(condition);
			}
		}

		/// <summary>
		/// Narrow search for the "Simple" view: only serial number, alias, group name and comments
		/// count, so a hit in any other column does not keep the radio in the list.
		/// </summary>
		private static bool MatchSimple(this ASTRORadio radio, string condition)
		{
			return radio.SerialNumber.MatchString(condition) || radio.RadioAlias.MatchString(condition) || radio.GroupName.MatchString(condition) || radio.Comments.MatchString(condition);
		}

		private static bool Match(this LanguageDetailInfo lpDetailInfo, string condition)
		{
			return (lpDetailInfo.PackageID.MatchString(condition)
				|| lpDetailInfo.PackageName.MatchString(condition)
				|| lpDetailInfo.PackageSize.MatchString(condition)
				|| lpDetailInfo.PackageVersion.MatchString(condition));
		}

		private static bool Match(this VoiceDetailInfo vaDetailInfo, string condition)
		{
			return (vaDetailInfo.PackageName.MatchString(condition)
				|| vaDetailInfo.PackageSize.MatchString(condition));
		}

		/// <summary>
		/// Match radio when using Model View Option filter which only find out SerialNumber,ModelNumber,CodeplugVersion,FlashCode.
		/// </summary>
		private static bool MatchMVO(this ASTRORadio radio, string condition)
		{
			return radio.SerialNumber.MatchString(condition)
				   || radio.ModelNumber.MatchString(condition)
				   || radio.CodeplugVersion.MatchString(condition)
				   || radio.AstroPurchasedFlashCode.MatchString(condition);
		}

		private static bool Match(this SelectWarningRadiostoScheduleJobContext.WarningRadio radio, string condition)
		{
			return (radio.SerialNumber.MatchString(condition)
				|| radio.Reason.MatchString(condition)
				|| radio.DeviceID.MatchString(condition));
		}

		/// <summary>
		/// Used by the "RuningRadio" view and reads only members declared on RadioBase, so it works
		/// for any radio type derived from it.
		/// </summary>
		private static bool MatchRuningRadio(this RadioBase radio, string condition)
		{
			return radio.SerialNumber.MatchString(condition)
				|| radio.RadioAlias.MatchString(condition)
				|| radio.UIJobStatus.MatchString(condition)
				|| radio.JobName.MatchString(condition)
				|| radio.ModelNumber.MatchString(condition);
		}

		private static bool Match(this RadioPair radioPair, string condition)
		{
			return radioPair.SerialNumber.MatchString(condition)
				|| radioPair.Reason.MatchString(condition);
		}

		/// <summary>
		/// The "SN" view searches by serial number alone; a radio with a null or blank serial
		/// number never matches, not even an empty condition.
		/// </summary>
		private static bool MatchSN(this RadioBase radio, string condition)
		{
			return radio.SerialNumber.MatchString(condition);
		}

		/// <summary>
		/// RadioID goes through MatchRadioId, so it follows the ASTROMDCEntryFormat setting, while
		/// the other columns use the plain MatchString overloads.
		/// </summary>
		private static bool Match(this AstroSystem item, string condition)
		{
			return (item.SerialNumber.MatchString(condition))
				|| (item.TemplateName.MatchString(condition))
				|| (item.ConfigurationName.MatchString(condition))
				|| (item.RadioAlias.MatchString(condition))
				|| (item.SystemType.MatchString(condition))
				|| (item.SubSystemType.MatchString(condition))
				|| (item.SystemName.MatchString(condition))
				|| (item.SystemId.MatchString(condition))
				|| (item.RadioID.MatchRadioId(condition))
				|| (item.AskRequired.MatchString(condition))
				|| (item.Comments.MatchString(condition));
		}

		/// <summary>
		/// Same rule as MatchVRID, but keyed on ASTROMDCEntryFormat. With "H", a radio ID of 4096
		/// is searched as "0x1000"; otherwise it is searched as decimal "4096". Null never matches.
		/// </summary>
		private static bool MatchRadioId(this int? radioId, string condition)
		{
			if (!radioId.HasValue)
			{
				return false;
			}

			if (UserConfig.Settings.ASTROMDCEntryFormat.Equals("H", StringComparison.OrdinalIgnoreCase))
			{
				return ("0x" + radioId.Value.ToString("X", CultureInfo.InvariantCulture)).MatchString(condition);
			}
			else
			{
				return radioId.MatchString(condition);
			}
		}

		/// <summary>
		/// RadioID here is matched with MatchString rather than MatchRadioId, so the
		/// ASTROMDCEntryFormat setting is not consulted for this type; the same holds for
		/// ASTROSystemRadioInfo below.
		/// </summary>
		private static bool Match(this ASTROSystemInfo item, string condition)
		{
			return (item.SerialNumber.MatchString(condition))
				|| (item.TemplateName.MatchString(condition))
				|| (item.ConfigurationName.MatchString(condition))
				|| (item.RadioAlias.MatchString(condition))
				|| (item.SystemType.MatchString(condition))
				|| (item.SubSystemType.MatchString(condition))
				|| (item.SystemName.MatchString(condition))
				|| (item.SystemId.MatchString(condition))
				|| (item.RadioID.MatchString(condition))
				|| (item.AskRequired.MatchString(condition));
		}

		private static bool Match(this ASTROSystemRadioInfo item, string condition)
		{
			return (item.SerialNumber.MatchString(condition))
				|| (item.TemplateName.MatchString(condition))
				|| (item.ConfigurationName.MatchString(condition))
				|| (item.RadioAlias.MatchString(condition))
				|| (item.SystemType.MatchString(condition))
				|| (item.SubSystemType.MatchString(condition))
				|| (item.SystemName.MatchString(condition))
				|| (item.SystemId.MatchString(condition))
				|| (item.RadioID.MatchString(condition));
		}

		private static bool Match(this ASTROTemplate item, string condition)
		{
			return (item.Name.MatchString(condition))
				|| (item.ModelNumber.MatchString(condition))
				|| (item.FirmwareVersion.MatchString(condition))
				|| (item.BBFBundleVersion.MatchString(condition))
				|| (item.LanguagePacksInfo.MatchString(condition))
				|| (item.VAFiles.MatchString(condition))
				|| (item.CodeplugVersion.MatchString(condition))
				|| (item.Comments.MatchString(condition))
				|| (item.RadioReferencedCount.MatchString(condition))
				|| (item.ModifiedDate.MatchString(condition));
		}

		/// <summary>
		/// The references column searched depends on the running mode: in Otap mode
		/// ConfigurationReferences replaces References, and the other columns are the same in both
		/// modes. RuntimeInfo is read on every call, so a mode change applies to the next filter
		/// pass.
		/// </summary>
		private static bool Match(this VoiceAnnouncement item, string condition)
		{
			if (RuntimeInfo.ModeIdentifier == ModeIdentifier.Otap)
			{
				return item.Name.MatchString(condition)
					   || item.ImportTime.MatchString(condition)
					   || item.Size.MatchString(condition)
					   || item.ConfigurationReferences.MatchString(condition)
					   || item.Comments.MatchString(condition);
			}
			return item.Name.MatchString(condition)
				   || item.ImportTime.MatchString(condition)
				   || item.Size.MatchString(condition)
				   || item.References.MatchString(condition)
				   || item.Comments.MatchString(condition);
		}

		/// <summary>
		/// Variant for the "InDialog" view: only name, size and comments, without import time or
		/// references.
		/// </summary>
		private static bool MatchInDialog(this VoiceAnnouncement item, string condition)
		{
			return item.Name.MatchString(condition)
				   || item.Size.MatchString(condition)
				   || item.Comments.MatchString(condition);
		}

		/// <summary>
		/// Either value of CapacityMaxLicense leads to a match on FeatureName or RadioCount.
		/// </summary>
		private static bool Match(this RadioLicenseFeatureViewBase radioLicenseFeatureView, string condition)
		{
			bool containsCondition;
			if (!radioLicenseFeatureView.CapacityMaxLicense)
			{
				containsCondition = radioLicenseFeatureView.FeatureName.MatchString(condition) || radioLicenseFeatureView.RadioCount.MatchString(condition);
			}
			else
			{
				containsCondition = radioLicenseFeatureView.FeatureName.MatchString(condition) || radioLicenseFeatureView.RadioCount.MatchString(condition);
			}

			return containsCondition;
		}

		private static bool Match(this ASTRORadioLicense radioLicense, string condition)
		{
			return radioLicense.SerialNumber.MatchString(condition)
				   || (radioLicense.RadioAlias.MatchString(condition))
				   || (radioLicense.ModelNumber.MatchString(condition))
				   || (radioLicense.FeatureName.MatchString(condition))
				   || (radioLicense.FeatureStatus.MatchString(condition))
				   || (radioLicense.FlashCode.MatchString(condition))
				   || (radioLicense.Comments.MatchString(condition));
		}

		private static bool Match(this ASTRORadioLicenseRadioView radioLicenseRadio, string condition)
		{
			return radioLicenseRadio.SerialNumber.MatchString(condition)
				|| (radioLicenseRadio.RadioAlias.MatchString(condition))
				|| (radioLicenseRadio.ModelNumber.MatchString(condition))
				|| (radioLicenseRadio.FlashCode.MatchString(condition))
				|| (radioLicenseRadio.FeatureCount.MatchString(condition));
		}

		private static bool Match(this ASTROEIDDetail eidDetail, string condition)
		{
			return (eidDetail.EntitlementID.MatchString(condition))
				|| (eidDetail.SourceModelNumber.MatchString(condition))
				|| (eidDetail.SourceFlashcode.MatchString(condition))
				|| (eidDetail.TargetFlashcode.MatchString(condition))
				|| (eidDetail.AvailableCount.MatchString(condition))
				|| (eidDetail.PurchasedCount.MatchString(condition));
		}

		/// <summary>
		/// &amp;&amp; binds tighter than ||, so the last term is one unit: the region counts only
		/// when it is set, is not RegionName.None, and its resource text contains the condition. A
		/// None region therefore never matches, even a search for its displayed name.
		/// </summary>
		private static bool Match(this EIDInfo eidInfo, string condition)
		{
			return eidInfo.Entitlement.MatchString(condition)
				   || eidInfo.FeatureName.MatchString(condition)
				   || eidInfo.QtyPurchased.MatchString(condition)
				   || eidInfo.Available.MatchString(condition)
				   || eidInfo.RadioCountUpdates.MatchString(condition)
				   || eidInfo.Region != null
						&& eidInfo.Region != RegionName.None
						&& eidInfo.Region.Value.MatchString(condition);
		}

		private static bool Match(this FeatureOptionStatus featureStatus, string condition)
		{
			return featureStatus.FeatureName.MatchString(condition) || featureStatus.FeatureStatus.MatchString(condition);
		}

		/// <summary>
		/// The "ASK" view searches serial number and alias only.
		/// </summary>
		private static bool MatchASK(this ASTRORadio radio, string condition)
		{
			return radio.SerialNumber.MatchString(condition) || radio.RadioAlias.MatchString(condition);
		}

		private static bool Match(this DBMigrationTemplateBasicInfo templateBasicInfo, string condition)
		{
			return templateBasicInfo.TemplateName.MatchString(condition);
		}

		/// <summary>
		/// The match function of the item's type. Where a type has several, the view names the one
		/// it searches with by its suffix (InTaskView, Simple, MVO, ASK, RuningRadio, SN,
		/// InDialog); a radio of no such view is matched on all its columns. Null for a type no
		/// view searches.
		/// </summary>
		private static Func<string, bool> CreateMatchFunc(object obj, string viewInfo)
		{
			// Cases are tried top to bottom and the first that fits wins, so each guarded case
			// (when viewInfo == ...) must stay above the unguarded case of the same type. If one
			// listed type derives from another, the derived type's case must also come first, or
			// its own match would never be chosen.
			switch (obj)
			{
				// Each return is a method group bound to item, which yields a delegate tied to
				// this one item; Filter then calls it once per condition.
				case JobContainer item when viewInfo == "InTaskView":
					return item.MatchInTaskView;
				case JobContainer item:
					return item.Match;
				case ASTRORadio item when viewInfo == "Simple":
					return item.MatchSimple;
				case ASTRORadio item when viewInfo == "MVO":
					return item.MatchMVO;
				case ASTRORadio item when viewInfo == "ASK":
					return item.MatchASK;
				// Only a null viewInfo reaches the full-column radio match. An ASTRORadio with a
				// view name not handled above carries on to the later cases and, if none fits,
				// yields null, which Filter treats as no match.
				case ASTRORadio item when viewInfo == null:
					return item.Match;
				// These cases test only the RadioBase type, so any item of that type or derived
				// from it that arrives with one of these view names uses these narrower matches.
				case RadioBase item when viewInfo == "RuningRadio":
					return item.MatchRuningRadio;
				case RadioBase item when viewInfo == "SN":
					return item.MatchSN;
				case VoiceAnnouncement item when viewInfo == "InDialog":
					return item.MatchInDialog;
				case VoiceAnnouncement item:
					return item.Match;
				case TemplateRadioPair item when viewInfo == "Simple":
					return item.MatchSimple;
				case TemplateRadioPair item:
					return item.Match;
				case ASTROEIDDetail item:
					return item.Match;
				case ASTROOtarProfileRadioInfo item:
					return item.Match;
				case ASTROOtarProfileInfo item:
					return item.Match;
				case ASTROOtarProfile item:
					return item.Match;
				case ASTROProfileRadioInfo item:
					return item.Match;
				case ASTROProfileInfo item:
					return item.Match;
				case ASTRORadioLicenseRadioView item:
					return item.Match;
				case ASTRORadioLicense item:
					return item.Match;
				case ASTROSystemRadioInfo item:
					return item.Match;
				case ASTROSystemInfo item:
					return item.Match;
				case ASTROTemplate item:
					return item.Match;
				case AstroDataProfile item:
					return item.Match;
				case AstroSystem item:
					return item.Match;
				case CACertificates item:
					return item.Match;
				case DBMigrationTemplateBasicInfo item:
					return item.Match;
				case EIDInfo item:
					return item.Match;
				case FeatureInfo item:
					return item.Match;
				case FeatureOptionStatus item:
					return item.Match;
				case FieldPasteWarningInfo item:
					return item.Match;
				case FilePassword item:
					return item.Match;
				case Firmware item:
					return item.Match;
				case GeneralPackage item:
					return item.Match;
				case Group item:
					return item.Match;
				case HistoricalJob item:
					return item.Match;
				case ImportedLanguagePack item:
					return item.Match;
				case LanguageDetailInfo item:
					return item.Match;
				case LanguagePack item:
					return item.Match;
				case OpJob item:
					return item.Match;
				case ReadWriteDeviceJob item:
					return item.Match;
				case RadioLicenseFeatureViewBase item:
					return item.Match;
				case RadioOption item:
					return item.Match;
				case RadioPair item:
					return item.Match;
				case SelectWarningRadiostoScheduleJobContext.WarningRadio item:
					return item.Match;
				case VoiceDetailInfo item:
					return item.Match;
				// A type not listed here has no match function; Filter then rejects the item for
				// any search string, including an empty one.
				default:
					return null;
			}
		}

		/// <summary>
		/// Returns true when the item passes the search. If the SearchCondition holds match
		/// conditions "abc" and "12" and exclude condition "x", the item passes only when some
		/// column contains "abc", some column (possibly another) contains "12", and no column
		/// contains "x". With no conditions at all, Any finds nothing and All is true, so the item
		/// passes.
		/// </summary>
		public static bool Filter(object obj, string searchString, string viewInfo = null)
		{
			var matchFunc = CreateMatchFunc(obj, viewInfo);
			if (matchFunc == null)
			{
				return false;
			}

			// A string carrying KSeparator gets its prefix re-attached to each condition. Any
			// other string, or one that does not split into exactly two pieces, falls back to the
			// plain SearchCondition built from the whole text.
			var searchCondition = CreateSearchConditionIfHasKSeparator(searchString);
			if (searchCondition == null)
			{
				searchCondition = new SearchCondition(searchString);
			}

			// Every match condition must hit some column; Any stops at the first condition that
			// fails, so the remaining ones are not tested.
			if (searchCondition.MatchConditions.Any(condition => !matchFunc(condition)))
			{
				return false;
			}
			else
			{
				// Reached only when all match conditions hit; a single exclude condition that
				// matches any column rejects the item.
				return searchCondition.ExcludeConditions.All(condition => !matchFunc(condition));
			}
		}

		/// <summary>
		/// Returns null unless the string contains KSeparator and splitting on it, with empty
		/// pieces dropped, leaves exactly two pieces. P + KSeparator + "abc" gives "P" and "abc",
		/// and each condition parsed from "abc" becomes P + KSeparator + condition. A string
		/// starting with the separator leaves one piece, and two separators with text around both
		/// leave three, so both return null.
		/// </summary>
		private static SearchCondition CreateSearchConditionIfHasKSeparator(string searchString)
		{
			SearchCondition searchCondition = null;

			if (!string.IsNullOrEmpty(searchString)
				&& searchString.Contains(KSeparator))
			{
				string[] conditions = searchString.Split(new string[] { KSeparator }, StringSplitOptions.RemoveEmptyEntries);
				if (conditions != null
					&& conditions.Length != 0
					&& conditions.Length == 2)
				{
					// Only the second piece is parsed into conditions; the first is kept as a
					// prefix and never searched on its own.
					searchCondition = new SearchCondition(conditions[1]);

					// Both lists are rewritten in place through their indexers, so the
					// SearchCondition returned to Filter already holds the prefixed forms.
					for (int i = 0; i < searchCondition.ExcludeConditions.Count; i++)
					{
						searchCondition.ExcludeConditions[i] = conditions[0] + KSeparator + searchCondition.ExcludeConditions[i];
					}

					for (int i = 0; i < searchCondition.MatchConditions.Count; i++)
					{
						searchCondition.MatchConditions[i] = conditions[0] + KSeparator + searchCondition.MatchConditions[i];
					}
				}
			}

			return searchCondition;
		}

		/// <summary>
		/// Core test that every other overload ends in: null, empty or whitespace-only source text
		/// never matches. Otherwise the condition is searched anywhere in the text, ignoring case,
		/// under the current culture's comparison rules, so "ABC" finds "xabcx". An empty condition
		/// matches any non-blank text because IndexOf returns 0 for it.
		/// </summary>
		private static bool MatchString(this string src, string searchStr)
		{
			if (string.IsNullOrWhiteSpace(src))
			{
				return false;
			}

			return 0 <= CultureInfo.CurrentCulture.CompareInfo.IndexOf(src, searchStr, CompareOptions.IgnoreCase);
		}

		private static bool MatchString(this bool src, string searchStr)
		{
			// A flag is searched by its localized Yes or No resource text, so the user types the
			// word shown in the current UI language, not "true" or "false".
			var yesNoText = src ? Resources.General_Yes : Resources.General_No;
			return yesNoText.MatchString(searchStr);
		}

		private static bool MatchString(this bool? src, string searchStr)
		{
			if (!src.HasValue)
			{
				return false;
			}

			return src.Value.MatchString(searchStr);
		}

		private static bool MatchString(this int? number, string searchStr)
		{
			return number.HasValue && number.Value.MatchString(searchStr);
		}

		/// <summary>
		/// Integers are rendered with the current culture and no format, which gives plain digits
		/// such as "1234" for 1234, so a search for "23" finds it.
		/// </summary>
		private static bool MatchString(this int number, string searchStr)
		{
			return number.ToString(CultureInfo.CurrentCulture).MatchString(searchStr);
		}

		private static bool MatchString(this long? number, string searchStr)
		{
			return number.HasValue && number.Value.MatchString(searchStr);
		}

		private static bool MatchString(this long number, string searchStr)
		{
			return number.ToString(CultureInfo.CurrentCulture).MatchString(searchStr);
		}

		private static bool MatchString(this DateTime? time, string searchStr)
		{
			return time.HasValue && time.Value.MatchString(searchStr);
		}

		/// <summary>
		/// Times use the invariant "G" pattern (month/day/year, then 24-hour time with seconds),
		/// independent of the user's culture, so a date typed in another day/month order may not
		/// hit.
		/// </summary>
		private static bool MatchString(this DateTime time, string searchStr)
		{
			return (time.ToString("G", CultureInfo.InvariantCulture)).MatchString(searchStr);
		}

		/// <summary>
		/// Enum values like this one are matched only by the resource text from ToResourceString,
		/// never by their numeric value or member name; a null value never matches.
		/// </summary>
		private static bool MatchString(this AstroSystemType? systemType, string searchStr)
		{
			if (!systemType.HasValue)
			{
				return false;
			}

			return systemType.ToResourceString().MatchString(searchStr);
		}

		private static bool MatchString(this AstroSystemSubType? systemType, string searchStr)
		{
			if (!systemType.HasValue)
			{
				return false;
			}

			return systemType.ToResourceString().MatchString(searchStr);
		}

		private static bool MatchString(this UIJobStatus? uiJobStatus, string searchStr)
		{
			if (!uiJobStatus.HasValue)
			{
				return false;
			}

			return uiJobStatus.Value.ToResourceString().MatchString(searchStr);
		}

		private static bool MatchString(this JobContainerStatus jobContainerStatus, string searchStr)
		{
			return jobContainerStatus.ToResourceString().MatchString(searchStr);
		}

		private static bool MatchString(this JobType jobType, string searchStr)
		{
			return jobType.ToResourceString().MatchString(searchStr);
		}

		private static bool MatchString(this JobType? jobType, string searchStr)
		{
			if (!jobType.HasValue)
			{
				return false;
			}

			return jobType.Value.MatchString(searchStr);
		}

		private static bool Match(this FilePassword filePwd, string condition)
		{
			return (filePwd.FileName.MatchString(condition))
				   || (filePwd.Password.MatchString(condition));
		}

		/// <summary>
		/// Returns true as soon as FeatureName or UIStatus matches. Otherwise it falls back to
		/// AppComments and then the region, which, as in the EIDInfo match, must be set and not
		/// RegionName.None.
		/// </summary>
		private static bool Match(this FeatureInfo info, string condition)
		{
			if (!info.FeatureName.MatchString(condition)
				&& !info.UIStatus.MatchString(condition))
			{
				return info.AppComments.MatchString(condition) || info.Region != null && info.Region != RegionName.None && info.Region.Value.MatchString(condition);
			}

			return true;
		}

		/// <summary>
		/// Used for the region terms of the EIDInfo and FeatureInfo matches, after those have ruled
		/// out null and None.
		/// </summary>
		private static bool MatchString(this RegionName region, string condition)
		{
			return region.ToResourceString().MatchString(condition);
		}

		/// <summary>
		/// Groups are found by name only.
		/// </summary>
		private static bool Match(this Group item, string condition)
		{
			return item.Name.MatchString(condition);
		}

		private static bool Match(this GeneralPackage item, string condition)
		{
			return (item.Name.MatchString(condition))
				|| (item.Description.MatchString(condition))
				|| (item.ManifestVersion.MatchString(condition))
				|| (item.Version.MatchString(condition))
				|| (item.Size.MatchString(condition))
				|| (item.References.MatchString(condition))
				|| (item.ImportTime.MatchString(condition))
				|| (item.Comments.MatchString(condition));
		}

		private static bool Match(this FieldPasteWarningInfo templateRadioPair, string condition)
		{
			return (templateRadioPair.FieldName.MatchString(condition))
				|| (templateRadioPair.Reason.MatchString(condition));
		}

		/// <summary>
		/// Columns are read from the wrapped Radio. The template name is searched only by the
		/// "Simple" variant below, which in turn ignores the alias and comments.
		/// </summary>
		private static bool Match(this TemplateRadioPair templateRadioPair, string condition)
		{
			return templateRadioPair.Radio.SerialNumber.MatchString(condition)
				|| templateRadioPair.Radio.RadioAlias.MatchString(condition)
				|| templateRadioPair.Radio.Comments.MatchString(condition);
		}

		private static bool MatchSimple(this TemplateRadioPair templateRadioPair, string condition)
		{
			return templateRadioPair.Radio.SerialNumber.MatchString(condition)
				|| templateRadioPair.TemplateName.MatchString(condition);
		}

		/// <summary>
		/// Matches on the radio wrapped in InnerRadio: serial number, alias or comments.
		/// </summary>
		private static bool Match(this RadioOption radioOption, string condition)
		{
			return radioOption.InnerRadio.SerialNumber.MatchString(condition)
				|| radioOption.InnerRadio.RadioAlias.MatchString(condition)
				|| radioOption.InnerRadio.Comments.MatchString(condition);
		}
	}
}
