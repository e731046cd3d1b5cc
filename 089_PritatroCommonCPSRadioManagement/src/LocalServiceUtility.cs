using Pritatro.Common.CustomException;
using Pritatro.CommonCPS.ResourceRepository;
using Pritatro.CommonCPS.RadioManagement.CommonBase.Utility;
using Pritatro.CommonCPS.RadioManagement.Converters;
using Pritatro.CommonCPS.RadioManagement.Global;
using Pritatro.CommonCPS.RadioManagement.SharedServices;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using Pritatro.CommonCPS.RadioManagement.ViewCache;
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Xml.Linq;
using Pritatro.CommonCPS.RadioManagement.ActivityBuilderLib;
using System.Threading.Tasks;
using EntityModel = Pritatro.CommonCPS.Server.EntityModel;

namespace Pritatro.CommonCPS.RadioManagement.LocalService
{
    /// <summary>
    /// Local Service tool class
    /// </summary>
    public static class LocalServiceUtility
    {
        #region Group View Modes

        /// <summary>
        /// Gets or sets the group view mode, which determines whether subgroups should be processed.
        /// </summary>
        public static GroupViewModes ViewMode { get; set; }

        /// <summary>
        /// Set while one call's subgroups are fetched; only the work that call starts sees it.
        /// </summary>
        private static readonly System.Threading.AsyncLocal<bool> fetchingSubgroups = new System.Threading.AsyncLocal<bool>();

        #endregion
        /// <summary>
        /// Special Columns Value converter for CSV Output
        /// </summary>
        /// <param name="fieldName">name of field</param>
        /// <param name="rd">radio object</param>
        /// <returns>string representation</returns>
        public static string SpecialFieldsConverterForCSV(string fieldName, RadioBase rd)
        {
            string result = string.Empty;

            switch (fieldName)
            {
                case "UIChangeIndicator":
                    // Only these two columns need conversion; any other field name yields an empty
                    // string, not the raw value.
                    result = ChangeIndivatorConverter.ConvertChangeIndicatorToString(rd.UIChangeIndicator);
                    break;
                case "UIJobStatus":
                    // A null job status also gives an empty string.
                    if (rd.UIJobStatus.HasValue)
                    {
                        result = ConvertorExtensions.Enum2ResourceString.ToResourceString(rd.UIJobStatus.Value);
                    }

                    break;
            }

            return result;
        }

        /// <summary>
        /// Converts a group ID.
        /// </summary>
        /// <param name="groupId">The original group ID (Guid).</param>
        /// <returns>
        /// The group ID, unchanged.
        /// </returns>
        public static Guid? ConvertGroupID(Guid? groupId)
        {
            return groupId;
        }

        /// <summary>
        /// Determines whether subgroups need to be processed.
        /// </summary>
        /// <param name="groupId">The group ID (Guid).</param>
        /// <returns>
        /// <see langword="true"/> if subgroups need to be processed; otherwise, <see
        /// langword="false"/>.
        /// </returns>
        public static bool NeedToProcessSubgroups(Guid? groupId)
        {
            // Subgroups are walked only outside "This" mode, not from inside a subgroup fetch, and
            // only for a real group ID; a null ID always returns false.
            return ViewMode != GroupViewModes.This && !fetchingSubgroups.Value && groupId.HasValue;
        }

        /// <summary>
        /// Processes all subgroups in the specified groups.
        /// </summary>
        /// <typeparam name="T">The type of items.</typeparam>
        /// <param name="groupId">The group ID (Guid) for which to get subgroups.</param>
        /// <param name="items">The target collection.</param>
        /// <param name="provider">The provider.</param>
        /// <returns>
        /// <see langword="true"/> if the method has handled the collection; <see
        /// langword="false"/> if the method has not handled the collection.
        /// </returns>
        public static bool ProcessSubgroups<T>(
            Guid? groupId,
            List<T> items,
            Func<Guid?, IItemsProvider<T>> provider)
        {
            // While the subgroups are fetched, a provider that checks NeedToProcessSubgroups returns
            // only its own group instead of recursing again. The flag flows only into this call's
            // own work, so other callers and the shared ViewMode are untouched, and it is cleared
            // even if the loop throws.
            if (NeedToProcessSubgroups(groupId))
            {
                fetchingSubgroups.Value = true;
                try
                {
                    // The root group is excluded here because the caller is expected to fill in
                    // its own items. Subgroups run in parallel, so the order of items in the list
                    // is not defined.
                    Parallel.ForEach(
                        GetSubgroupList(groupId).Where(x => x.Uuid != groupId),
                        subgroup => ProcessGroup(provider(subgroup.Uuid), items));
                }
                finally
                {
                    fetchingSubgroups.Value = false;
                }

                return true;
            }

            return false;
        }

        /// <summary>
        /// Processes all subgroups in the specified groups.
        /// </summary>
        /// <typeparam name="T">The type of items.</typeparam>
        /// <param name="group">The group for which to get subgroups.</param>
        /// <param name="items">The target collection.</param>
        /// <param name="provider">The provider.</param>
        /// <returns>
        /// <see langword="true"/> if the method has handled the collection; <see
        /// langword="false"/> if the method has not handled the collection.
        /// </returns>
        public static bool ProcessSubgroups<T>(
            Group group,
            List<T> items,
            Func<Group, IItemsProvider<T>> provider)
        {
            // Same flow as the Guid overload, but it works on the in-memory group tree instead of
            // querying the server.
            if (NeedToProcessSubgroups(group.ID))
            {
                fetchingSubgroups.Value = true;
                try
                {
                    Parallel.ForEach(
                        GetSubgroupList(group).Where(x => x.ID != group.ID),
                        subgroup => ProcessGroup(provider(subgroup), items));
                }
                finally
                {
                    fetchingSubgroups.Value = false;
                }

                return true;
            }

            return false;
        }

        /// <summary>
        /// Gets the list of all subgroups in the specified group. The specified group is included
        /// in the returned list, i.e. if the specified group doesn't have any subgroups, the <see
        /// cref="List{Group}"/> will contain the specified group.
        /// </summary>
        /// <param name="group">The group.</param>
        /// <returns>A <see cref="List{Group}"/> containing the group and all its subgroups.</returns>
        public static List<Group> GetSubgroupList(Group group)
        {
            // The tree walk keeps the parent before its children (depth first), and groups with a
            // null ID are skipped.
            return FetchSubgroups(group, g => g.Children, g => g.ID);
        }

        /// <summary>
        /// Gets the list of all subgroups in the specified group. The specified group is included
        /// in the returned list, i.e. if the specified group doesn't have any subgroups, the <see
        /// cref="List{Group}"/> will contain the specified group.
        /// </summary>
        /// <param name="groupId">The ID (Guid) of the group.</param>
        /// <returns>A <see cref="List{Group}"/> containing the group and all its subgroups.</returns>
        public static List<EntityModel.Group> GetSubgroupList(Guid? groupId)
        {
            // This fetches every group from the server and then searches for the ID. An unknown
            // ID, or a null group list, gives an empty list.
            var allGroups = ServerAccessor.GetInstance(true, false).GetGroups();

            return FetchSubgroups(
                allGroups?.FirstOrDefault(g => g.Uuid == groupId),
                g => g.Children,
                g => g.Uuid);
        }

        /// <summary>
        /// Processes all items in the specified group.
        /// </summary>
        /// <typeparam name="T">The type of items.</typeparam>
        /// <param name="provider">The items source.</param>
        /// <param name="collection">The target collection.</param>
        public static void ProcessGroup<T>(IItemsProvider<T> provider, List<T> collection)
        {
            // The count is read first and the whole range is then fetched in one call. A count of
            // zero or less adds nothing and never calls FetchRange.
            int totalCount = provider.GetTotalCount();
            if (totalCount > 0)
            {
                int total;
                var list = provider.FetchRange(0, totalCount, out total);

                // ProcessGroup runs concurrently from Parallel.ForEach, and List<T> is not thread
                // safe, so the add is done under a lock.
                lock (collection)
                {
                    collection.AddRange(list);
                }
            }
        }

        public static bool IsIntegrated(RadioBase validatedRadio)
        {
            // A radio counts as integrated exactly when it has a model number.
            return HasMVO(validatedRadio);
        }

        public static bool IsConfigurationMode()
        {
            return RuntimeInfo.ModeIdentifier == ModeIdentifier.Configuration;
        }

        /// <summary>
        /// Maps a validation error code to its localized message. Any code not listed, including an
        /// empty user name, throws NotImplementedException, so a new code needs a case here.
        /// </summary>
        public static string CommonConstrainErrorCodeToResource(CommonErrorCode CommonConstrainErrorCode)
        {
            switch (CommonConstrainErrorCode)
            {
                case CommonErrorCode.BluetoothDUNPeerIP_NoSame_PeerIP:
                    return Resources.BluetoothDUNPeerIP_NoSame_PeerIP;

                case CommonErrorCode.BluetoothDUNPeerIP_NoSame_SubIP:
                    return Resources.BluetoothDUNPeerIP_NoSame_SubIP;

                case CommonErrorCode.BluetoothDUNSubIP_NoSame_BDUNPeerIP:
                    return Resources.BluetoothDUNSubIP_NoSame_BDUNPeerIP;

                case CommonErrorCode.BluetoothDUNSubIP_NoSame_PeerIP:
                    return Resources.BluetoothDUNSubIP_NoSame_PeerIP;

                case CommonErrorCode.BluetoothDUNSubIP_NoSame_SubIP:
                    return Resources.BluetoothDUNSubIP_NoSame_SubIP;

                case CommonErrorCode.BluetoothName_Over14Chars:
                    return Resources.Validator_BluetoothName_Over14Chars;

                case CommonErrorCode.OTARIdInvalid:
                    return Resources.Error_InvalidOTARId;

                case CommonErrorCode.VRIdInvalid:
                    return Resources.Error_InvalidVRID;

                case CommonErrorCode.RadioAliasInvalid:
                    return Resources.Error_InvalidRadioAlias;
                case CommonErrorCode.IP_NoStartZero:
                    return Resources.IP_NoStartZero;

                case CommonErrorCode.IP_NotProperFormat:
                    return Resources.IP_NotProperFormat;

                case CommonErrorCode.IPFirstPart_NotProperNumber:
                    return Resources.IPFirstPart_NotProperNumber;

                case CommonErrorCode.IP_NotProperClassCFormat:
                    return Resources.IP_NotProperClassCFormat;

                case CommonErrorCode.IP_NotProperClassBFormat:
                    return Resources.IP_NotProperClassBFormat;

                case CommonErrorCode.IP_NotProperClassAFormat:
                    return Resources.IP_NotProperClassAFormat;

                case CommonErrorCode.PeerIP_NoSame_AirInterfaceIP:
                    return Resources.PeerIP_NoSame_AirInterfaceIP;

                case CommonErrorCode.ProfileBluetoothDUNPeerIP_NoSame_ProfilePeerIP:
                    return Resources.ProfileBluetoothDUNPeerIP_NoSame_ProfilePeerIP;

                case CommonErrorCode.ProfileBluetoothDUNPeerIP_NoSame_ProfileSubIP:
                    return Resources.ProfileBluetoothDUNPeerIP_NoSame_ProfileSubIP;

                case CommonErrorCode.ProfileBluetoothDUNSubIP_NoSame_ProfileBDUNPeerIP:
                    return Resources.ProfileBluetoothDUNSubIP_NoSame_ProfileBDUNPeerIP;

                case CommonErrorCode.ProfileBluetoothDUNSubIP_NoSame_ProfilePeerIP:
                    return Resources.ProfileBluetoothDUNSubIP_NoSame_ProfilePeerIP;

                case CommonErrorCode.ProfileBluetoothDUNSubIP_NoSame_ProfileSubIP:
                    return Resources.ProfileBluetoothDUNSubIP_NoSame_ProfileSubIP;

                case CommonErrorCode.ProfilePeerIP_NoSame_AirInterfaceIP:
                    return Resources.ProfilePeerIP_NoSame_AirInterfaceIP;

                case CommonErrorCode.ProfileSubIP_NoSame_AirInterfaceIP:
                    return Resources.ProfileSubIP_NoSame_AirInterfaceIP;

                case CommonErrorCode.ProfileSubIP_NoSame_AutomaticRegistrationServerAddressIP:
                    return Resources.ProfileSubIP_NoSame_AutomaticRegistrationServerAddressIP;

                case CommonErrorCode.ProfileSubIP_NoSame_ProfilePeerIP:
                    return Resources.ProfileSubIP_NoSame_ProfilePeerIP;

                case CommonErrorCode.SubAirInterfaceIP_NoSame_AutomaticRegistrationServerAddressIP:
                    return Resources.SubAirInterfaceIP_NoSame_AutomaticRegistrationServerAddressIP;

                case CommonErrorCode.SubAirInterfaceIP_NoSame_BlueToothDUNPeerIP:
                    return Resources.SubAirInterfaceIP_NoSame_BlueToothDUNPeerIP;

                case CommonErrorCode.SubAirInterfaceIP_NoSame_BlueToothDUNSubIP:
                    return Resources.SubAirInterfaceIP_NoSame_BlueToothDUNSubIP;

                case CommonErrorCode.SubAirInterfaceIP_NoSame_PeerIP:
                    return Resources.SubAirInterfaceIP_NoSame_PeerIP;

                case CommonErrorCode.SubAirInterfaceIP_NoSame_ProfileBlueToothDUNPeerIP:
                    return Resources.SubAirInterfaceIP_NoSame_ProfileBlueToothDUNPeerIP;

                case CommonErrorCode.SubAirInterfaceIP_NoSame_ProfileBlueToothDUNSubIP:
                    return Resources.SubAirInterfaceIP_NoSame_ProfileBlueToothDUNSubIP;

                case CommonErrorCode.SubAirInterfaceIP_NoSame_ProfilePeerIP:
                    return Resources.SubAirInterfaceIP_NoSame_ProfilePeerIP;

                case CommonErrorCode.SubAirInterfaceIP_NoSame_ProfileSubIP:
                    return Resources.SubAirInterfaceIP_NoSame_ProfileSubIP;

                case CommonErrorCode.SubAirInterfaceIP_NoSame_SubIP:
                    return Resources.SubAirInterfaceIP_NoSame_SubIP;

                case CommonErrorCode.SubIP_NoSame_AutomaticRegistrationServerAddressIP:
                    return Resources.SubIP_NoSame_AutomaticRegistrationServerAddressIP;

                case CommonErrorCode.SubIP_NoSame_LocationServerIPAddress:
                    return Resources.SubIP_NoSame_LocationServerIPAddress;

                case CommonErrorCode.BlueToothDunSubIP_NoSame_LocationServerIPAddress:
                    return Resources.BlueToothDunSubIP_NoSame_LocationServerIPAddress;
                case CommonErrorCode.ProfileSubIP_NoSame_LocationServerIPAddress:
                    return Resources.ProfileSubIP_NoSame_LocationServerIPAddress;
                case CommonErrorCode.ProfileBlueToothDunSubIP_NoSame_LocationServerIPAddress:
                    return Resources.ProfileBlueToothDunSubIP_NoSame_LocationServerIPAddress;
                case CommonErrorCode.SubAirInterfaceIP_NoSame_LocationServerIPAddress:
                    return Resources.SubAirInterfaceIP_NoSame_LocationServerIPAddress;

                case CommonErrorCode.SubIP_NoSame_PeerIP:
                    return Resources.SubIP_NoSame_PeerIP;

                case CommonErrorCode.SubIP_NoSame_ProfilePeerIP:
                    return Resources.SubIP_NoSame_ProfilePeerIP;

                case CommonErrorCode.UserLoginUnitIDCannotAllWhiteSpace:
                    return Resources.Wizard_Warning_UserLoginUnitID_CannotAllWhiteSpace;

                case CommonErrorCode.UserLoginUnitIDCannotExceed16Bytes:
                    return Resources.Validator_UserLoginUnitID_Exceed_User_Login_UnitID_Text_Size;

                case CommonErrorCode.EmptyUserLoginUnitID:
                    return Resources.Wizard_Warning_UserLoginUnitID;

                // don't handle emptyusername, this is already handled by wizard Control
                case CommonErrorCode.UserNameInvalidChars:
                    return Resources.Validator_UserName_InvalidChars;

                case CommonErrorCode.UserNameCannot16Bytes:
                    return Resources.Validator_UserName_OverChars;

                case CommonErrorCode.PinNotProperFormat:
                    return Resources.Wizard_Warning_PinFormatError;

                case CommonErrorCode.EmptyPin:
                    return Resources.Wizard_Warning_Pin;

                case CommonErrorCode.ProfilePeerIP_Same_DataWidePeerIP:
                    return Resources.ProfilePeerIP_Same_DataWidePeerIP;

                case CommonErrorCode.ProfileSubIP_Same_DataWideSubIP:
                    return Resources.ProfileSubIP_Same_DataWideSubIP;

                case CommonErrorCode.ProfileBluetoothDUNPeerIP_Same_DataWideBluetoothDUNPeerIP:
                    return Resources.ProfileBluetoothDUNPeerIP_Same_DataWideBluetoothDUNPeerIP;

                case CommonErrorCode.ProfileBluetoothDUNSubIP_Same_DataWideBluetoothDUNSubIP:
                    return Resources.ProfileBluetoothDUNSubIP_Same_DataWideBluetoothDUNSubIP;

                // For DataWideLink2
                case CommonErrorCode.Constrain_PeerIP_NoSame_PeerIPLink2:
                    return Resources.Constrain_PeerIP_NoSame_PeerIPLink2;
                case CommonErrorCode.Constrain_SubIP_NoSame_SubIPLink2:
                    return Resources.Constrain_SubIP_NoSame_SubIPLink2;
                case CommonErrorCode.Constrain_PeerIP_NoSame_SubIPLink2:
                    return Resources.Constrain_PeerIP_NoSame_SubIPLink2;
                case CommonErrorCode.Constrain_SubIP_NoSame_PeerIPLink2:
                    return Resources.Constrain_SubIP_NoSame_PeerIPLink2;
                case CommonErrorCode.BluetoothDUNPeerIP_NoSame_BluetoothPANNetworkBaseAddress:
                    return Resources.BluetoothDUNPeerIP_NoSame_BluetoothPANNetworkBaseAddress;
                case CommonErrorCode.BluetoothDUNSubIP_NoSame_BluetoothPANNetworkBaseAddress:
                    return Resources.BluetoothDUNSubIP_NoSame_BluetoothPANNetworkBaseAddress;
                case CommonErrorCode.PeerIP_NoSame_BluetoothPANNetworkBaseAddress:
                    return Resources.PeerIP_NoSame_BluetoothPANNetworkBaseAddress;
                case CommonErrorCode.ProfileBluetoothDUNPeerIP_NoSame_BluetoothPANNetworkBaseAddress:
                    return Resources.ProfileBluetoothDUNPeerIP_NoSame_BluetoothPANNetworkBaseAddress;
                case CommonErrorCode.ProfileBluetoothDUNSubIP_NoSame_BluetoothPANNetworkBaseAddress:
                    return Resources.ProfileBluetoothDUNSubIP_NoSame_BluetoothPANNetworkBaseAddress;
                case CommonErrorCode.ProfilePeerIP_NoSame_BluetoothPANNetworkBaseAddress:
                    return Resources.ProfilePeerIP_NoSame_BluetoothPANNetworkBaseAddress;
                case CommonErrorCode.SubAirInterfaceIP_NoSame_BluetoothPANNetworkBaseAddress:
                    return Resources.SubAirInterfaceIP_NoSame_BluetoothPANNetworkBaseAddress;
                case CommonErrorCode.SubscriberIP_NoSame_BluetoothPANNetworkBaseAddress:
                    return Resources.SubscriberIP_NoSame_BluetoothPANNetworkBaseAddress;
                case CommonErrorCode.ProfileSubIP_NoSame_BluetoothPANNetworkBaseAddress:
                    return Resources.ProfileSubIP_NoSame_BluetoothPANNetworkBaseAddress;
                default:
                    throw new NotImplementedException("error");
            }
        }

        #region Radio

        public static bool HasMVO(RadioBase radio)
        {
            // Null and empty model numbers are treated the same.
            if (string.IsNullOrEmpty(radio.ModelNumber))
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Get the maximum version of the latest group version
        /// </summary>
        /// <param name="versions">The versions to compare.</param>
        /// <returns>The highest version, or an empty string if there is none.</returns>
        private static string GetMaxVersion(IList<string> versions)
        {
            // Versions are compared from the second character on, ignoring the first one, as
            // strings under the current culture. This is not a numeric comparison, so "X10" sorts
            // before "X9". Entries that are null or only one character long are dropped. A null or
            // empty input gives an empty string.
            return versions?.Where(v => !string.IsNullOrEmpty(v) && v.Length > 1)
                    .OrderByDescending(v => v.Substring(1), StringComparer.CurrentCulture)
                    .FirstOrDefault()
                ?? string.Empty;
        }

        /// <summary>
        /// Uses only the locally held working codeplug versions and makes no server call.
        /// </summary>
        public static string GetMaximumCpWorkingVer(IList<RadioBase> devList)
        {
            if (devList == null || devList.Count == 0)
            {
                return string.Empty;
            }

            return GetMaxVersion(devList.Select(r => r.CodeplugVersion).ToList());
        }

        public static string GetMaximumCpCurrentVer(IList<RadioBase> devList)
        {
            // Re-reads every radio from the server. The first radio that is missing, or whose
            // timestamp differs from the local copy, throws and abandons the whole result.
            IDeviceService deviceService = ServiceContainer.Instance.RadioService;
            string maxVersion = string.Empty;
            if (devList != null && devList.Count > 0)
            {
                // The first radio's current version seeds the maximum, so a blank version there
                // would make the Substring calls below throw.
                EntityModel.Radio firstRadio = deviceService.GetRadio((Guid)devList[0].ID, true);
                if (firstRadio == null)
                {
                    throw new CommonException(CommonErrorCode.GetRadioFail);
                }

                if (!Utility.CompareTimeStamp(firstRadio.Timestamp, devList[0].RadioTimestamp))
                {
                    throw new CommonException(CommonErrorCode.MultiUserDetected);
                }

                // The loop starts again at index 0, so the first radio is fetched and checked
                // twice. Its firmware version is still compared inside the loop.
                maxVersion = firstRadio.CurrentCodeplug.CodeplugVersion;
                for (int i = 0; i < devList.Count; i++)
                {
                    EntityModel.Radio r = deviceService.GetRadio((Guid)devList[i].ID, true);
                    if (r == null)
                    {
                        throw new CommonException(CommonErrorCode.GetRadioFail);
                    }

                    if (!Utility.CompareTimeStamp(r.Timestamp, devList[i].RadioTimestamp))
                    {
                        throw new CommonException(CommonErrorCode.MultiUserDetected);
                    }

                    // Both the current codeplug version and the working firmware version take part
                    // in the maximum. Each is compared without its first character under the
                    // current culture; for example, "R02" beats "R01".
                    if (string.Compare(
                            maxVersion.Substring(1),
                            r.CurrentCodeplug.CodeplugVersion.Substring(1),
                            StringComparison.CurrentCulture) < 0)
                    {
                        maxVersion = r.CurrentCodeplug.CodeplugVersion;
                    }

                    if (string.Compare(
                            maxVersion.Substring(1),
                            r.WorkingCodeplug.FirmwareVersion.Substring(1),
                            StringComparison.CurrentCulture) < 0)
                    {
                        maxVersion = r.WorkingCodeplug.FirmwareVersion;
                    }
                }

                return maxVersion;
            }

            return string.Empty;
        }
        #endregion

        private static List<T> FetchSubgroups<T>(T group, Func<T, IEnumerable<T>> getChildren, Func<T, object> getId)
        {
            var list = new List<T>();

            // A null group, or one whose ID is null, gives an empty list rather than a list
            // holding the group.
            if (group == null
                || getId(group) == null)
            {
                return list;
            }

            list.Add(group);

            var subgroups = getChildren(group);

            if (subgroups == null
                || !subgroups.Any())
            {
                return list;
            }

            foreach (var subgroup in subgroups)
            {
                if (getId(subgroup) != null)
                {
                    // Recursion has no cycle check, so a group that is its own descendant would
                    // recurse without end.
                    list.AddRange(FetchSubgroups(subgroup, getChildren, getId));
                }
            }

            return list;
        }

        /// <summary>
        /// Whether a firmware upgrade may put an older firmware on a radio, as the user set it.
        /// </summary>
        public static bool IsAllowDowngrade()
        {
            return UserConfig.Settings.AllowFirmwareDowngrade;
        }

        #region Home set files

        /// <summary>
        /// Whether the edited activity set differs from the saved one: their scxml documents differ.
        /// </summary>
        public static bool IsActivitySetChanged(ActivitySet primaryActivitySet, ActivitySet currentActivitySet)
        {
            return !XNode.DeepEquals(BuildScxml(primaryActivitySet), BuildScxml(currentActivitySet));
        }

        /// <summary>
        /// The message that keeps the activity set from being saved; empty when it may be saved.
        /// </summary>
        public static string IsActivitySetValid(ActivitySet activitySet)
        {
            return activitySet == null || string.IsNullOrWhiteSpace(activitySet.Name)
                ? Resources.RMC_TELTERA_HomeSetName_CannotbeNull
                : string.Empty;
        }

        /// <summary>
        /// The folder a home set archive is built in, with its mhxconf folder.
        /// </summary>
        public static void CreateJarFolder(string path)
        {
            Directory.CreateDirectory(Path.Combine(path, "mhxconf"));
        }

        public static void CreateScxmlFile(string xmlFile, ActivitySet activitySet)
        {
            BuildScxml(activitySet).Save(xmlFile);
        }

        /// <summary>
        /// Packs the folder's mhxconf files into the archive the save commands upload: in the
        /// folder, named by the first 10 characters of the activity set's name, ".jar".
        /// </summary>
        public static void CreatJarFile(string path, ActivitySet activitySet)
        {
            string name = activitySet.Name.Length > 10 ? activitySet.Name.Substring(0, 10) : activitySet.Name;
            string jarFile = Path.Combine(path, name + ".jar");
            File.Delete(jarFile);
            using (ZipArchive archive = ZipFile.Open(jarFile, ZipArchiveMode.Create))
            {
                foreach (string file in Directory.GetFiles(Path.Combine(path, "mhxconf")))
                {
                    archive.CreateEntryFromFile(file, "mhxconf/" + Path.GetFileName(file));
                }
            }
        }

        /// <summary>
        /// The scxml document of an activity set, as the home set lists read it back: the home
        /// layout's panels ("screen") and widgets ("appwidget", "mapwidget") outside the states,
        /// one state per activity with its panel, widgets and transitions, the events last.
        /// </summary>
        private static XElement BuildScxml(ActivitySet activitySet)
        {
            XElement root = new XElement("scxml");
            if (activitySet == null)
            {
                return root;
            }
            root.Add(new XAttribute("name", activitySet.Name ?? string.Empty),
                new XAttribute("description", activitySet.Description ?? string.Empty));
            if (activitySet.HomeLayout != null)
            {
                XElement layout = new XElement("homelayout", new XAttribute("name", activitySet.HomeLayout.Name ?? string.Empty));
                foreach (HLPanel panel in activitySet.HomeLayout.LstHLPanel ?? new List<HLPanel>())
                {
                    layout.Add(BuildScreen(panel, new XAttribute("height", panel.height ?? string.Empty),
                        new XAttribute("pagenum", panel.pagenum ?? string.Empty)));
                }
                root.Add(layout);
            }
            if (activitySet.Activities != null)
            {
                root.Add(new XAttribute("initial", activitySet.Activities.Initial ?? string.Empty));
                foreach (Activity activity in activitySet.Activities.LstActivity ?? new List<Activity>())
                {
                    XElement state = new XElement("state", new XAttribute("id", activity.state_id ?? string.Empty),
                        BuildScreen(activity, new XAttribute("locked", activity.screen_locked ?? string.Empty),
                            new XAttribute("focused", activity.screen_focused ?? string.Empty),
                            new XAttribute("show", activity.screen_show ?? string.Empty),
                            new XAttribute("priority", activity.screen_priority ?? string.Empty)));
                    foreach (Transition transition in activity.Transitions ?? new List<Transition>())
                    {
                        state.Add(new XElement("transition", new XAttribute("event", transition._Event ?? string.Empty),
                            new XAttribute("target", transition.Target ?? string.Empty)));
                    }
                    root.Add(state);
                }
            }
            if (activitySet.Eventsets != null)
            {
                root.Add(new XElement("eventset", activitySet.Eventsets.Contents ?? string.Empty));
            }
            return root;
        }

        private static XElement BuildScreen(ActivityBase panel, params XAttribute[] attributes)
        {
            XElement screen = new XElement("screen", new XAttribute("name", panel.Name ?? string.Empty),
                new XAttribute("description", panel.Description ?? string.Empty), attributes);
            foreach (WidgetBase widget in panel.Widgets ?? new List<WidgetBase>())
            {
                XElement element = new XElement(widget is MapWidget ? "mapwidget" : "appwidget",
                    new XAttribute("name", widget.Name ?? string.Empty),
                    new XAttribute("type", widget.WidgetItemType),
                    new XAttribute("x", widget.X), new XAttribute("y", widget.Y),
                    new XAttribute("spanx", widget.SpanX), new XAttribute("spany", widget.SpanY));
                AppWidget app = widget as AppWidget;
                if (app != null)
                {
                    element.Add(new XAttribute("classname", app.ClassName ?? string.Empty),
                        new XAttribute("packname", app.PackageName ?? string.Empty));
                }
                MapWidget map = widget as MapWidget;
                if (map != null)
                {
                    element.Add(new XAttribute("maptype", map.MapType));
                }
                ShortcutWidget shortcut = widget as ShortcutWidget;
                if (shortcut != null)
                {
                    element.Add(new XAttribute("shortcut", shortcut.ShortcutName ?? string.Empty),
                        new XAttribute("packname", shortcut.PackageName ?? string.Empty));
                }
                WebKitWidget webKit = widget as WebKitWidget;
                if (webKit != null)
                {
                    element.Add(new XAttribute("url", webKit.Url ?? string.Empty));
                }
                screen.Add(element);
            }
            return screen;
        }

        #endregion
    }
}
