/*
 * Manages radio groups for the UI: it turns the server's flat group list into a tree of UI Group
 * objects, caches that tree, and answers lookups by ID, by slash-separated path, and for full
 * paths. The cache is a static field, so all instances share it. Add, update and delete set it to
 * null, and the next read through GroupCache rebuilds it from the server. Group names are checked
 * against reserved words, a length limit, reserved characters and sibling duplicates. Import paths
 * are trimmed and checked segment by segment before use.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel.Composition;
using System.Linq;
using Pritatro.Common.CustomException;
using Pritatro.CommonCPS.RadioManagement.Global;
using EntityModel = Pritatro.CommonCPS.Server.EntityModel;
using Pritatro.CommonCPS.Server.CommonDBConstants;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using Resources = Pritatro.CommonCPS.ResourceRepository.Resources;
using System.Globalization;
using Pritatro.CommonCPS.RadioManagement.CommonBase.Utility;

namespace Pritatro.CommonCPS.RadioManagement.SharedServices
{
    [Export(typeof(IGroupService)), PartCreationPolicy(CreationPolicy.NonShared)]
    class GroupService : ServiceBase, IGroupService
    {
        #region Constructor
        [ImportingConstructor]
        public GroupService(IServerAccessor serverAccessor)
            : base(serverAccessor)
        {
        }
        #endregion

        #region Field
        /// <summary>
        /// Holds both the ASCII forms and their full-width counterparts, so a name is rejected
        /// whichever form it uses.
        /// </summary>
        private readonly string[] _reservedChars = { "\\", "/", ":", "*", "?", "'", "\"", "<", ">", "|", "＼", "／", "：", "＊", "？", "＇", "＂", "＜", "＞", "｜" };

        /// <summary>
        /// Static, so it is shared by every GroupService even though each MEF export is NonShared;
        /// null means the tree must be reloaded.
        /// </summary>
        private static ObservableCollection<Group> _groupCache = null;

        /// <summary>
        /// Reading the property when the cache is null calls GetGroupsTree, which stores a fresh
        /// tree through the setter before it is returned.
        /// </summary>
        private ObservableCollection<Group> GroupCache
        {
            get
            {
                if (_groupCache == null)
                {
                    GetGroupsTree();
                }
                return _groupCache;
            }
            set
            {
                _groupCache = value;
            }
        }
        #endregion

        #region Public Methods
        public Group AddGroup(Guid? parentGroupUuid)
        {
            // The cache is cleared after the server call so the new group shows up in the next
            // lookup; a null server result converts to null.
            Group addedGroup = ConvertGroupToUiObject(ServerAccessor.AddGroup(parentGroupUuid));
            _groupCache = null;
            return addedGroup;
        }

        public string GetGroupName(Guid? groupUuid)
        {
            // FindGroup returns a fresh Group when nothing matches, so a group whose ID has no
            // value is treated as not found and gives an empty name.
            Group group = FindGroup(groupUuid);
            if (group.ID.HasValue)
            {
                return group.Name;
            }
            else
            {
                return string.Empty;
            }
        }

        public void DeleteGroup(Guid groupUuid)
        {
            ServerAccessor.DeleteGroup(groupUuid);
            _groupCache = null;
        }

        public int GetRadioCount(Guid? groupUuid, WorkMode workMode, bool includeSubGroups = false)
        {
            return ServerAccessor.GetRadioCount(groupUuid, workMode, includeSubGroups);
        }

        public byte[] UpdatedGroup(Group group)
        {
            // Returns the timestamp the server assigns to the updated group; the cache is dropped
            // so the new name and parent are seen on the next read.
            byte[] timestamp = ServerAccessor.UpdateGroup(ConvertGroupToServerObject(group));
            _groupCache = null;
            return timestamp;
        }

        /// <summary>
        /// A null group reports the empty-name error. Otherwise the trimmed name must pass the
        /// format rules and must not equal, under CompareGroupName, any other group under the same
        /// parent. That sibling check reads the live server list, not the cache.
        /// </summary>
        public bool ValidateGroupName(Group group, string newName, out string err)
        {
            if (group == null)
            {
                err = Resources.RMC_Group_EmptyNameError;
                return false;
            }

            if (!IsGroupNameFormatCorrect(newName.Trim(), out err))
            {
                return false;
            }

            if (ServerAccessor.GetGroups().Any(g =>
                                    ((g.Uuid != group.ID) && (g.ParentGroupUuid == group.Parent.ID) && (CompareGroupName(newName.Trim(), g.Name)))))
            {
                err = Resources.RMC_GroupExist_Error;
                return false;
            }

            return true;
        }

        /// <summary>
        /// Works in two passes. The first converts every server group, each holding only a
        /// placeholder parent with an ID. The second replaces that placeholder with the real parent
        /// object and adds the group to the parent's Children. Groups with no parent ID become
        /// roots. Example: A (no parent) and B (parent A) give roots [A], A.Children [B] and
        /// B.Parent == A.
        /// </summary>
        public ObservableCollection<Group> GetGroupsTree()
        {
            IList<EntityModel.Group> serverGroups = ServerAccessor.GetGroups();
            ObservableCollection<Group> tempAllGroups = new ObservableCollection<Group>();
            ObservableCollection<Group> allGroupsTree;
            foreach (var item in serverGroups)
            {
                tempAllGroups.Add(ConvertGroupToUiObject(item));
            }
            allGroupsTree = new ObservableCollection<Group>();
            // The lookup keyed by ID lets each parent be found without rescanning the list.
            var lo = tempAllGroups.ToLookup(i => i.ID);
            foreach (var g in tempAllGroups)
            {
                if (g.Parent.ID.HasValue)
                {
                    // First() throws if a group's parent ID is not in the server list.
                    Group parent = lo[g.Parent.ID.Value].First();
                    parent.Children.Add(g);
                    g.Parent = parent;
                    continue;
                }
                allGroupsTree.Add(g);
            }
            GroupCache = allGroupsTree;
            return allGroupsTree;
        }

        public Group FindGroup(Guid? guid)
        {
            return FindGroupInCollection(guid, GroupCache);
        }

        /// <summary>
        /// new Guid throws FormatException for text that is not a GUID; null or empty text gives a
        /// fresh Group.
        /// </summary>
        public Group FindGroup(string guid)
        {
            if (!string.IsNullOrEmpty(guid))
            {
                return FindGroupInCollection(new Guid(guid), GroupCache);
            }
            return new Group();
        }

        /// <summary>
        /// Null or blank text gives null. The localized "None" text gives the Guid.Empty group, or
        /// a new one. Any other text is walked one '/' segment at a time, matching names exactly
        /// and case-sensitively among the current level's children. For "A/B", A is found among the
        /// roots and then B among A's children. A missing segment gives a fresh Group.
        /// </summary>
        public Group FindGroupByPath(string groupPath)
        {
            if (string.IsNullOrWhiteSpace(groupPath))
            {
                return null;
            }

            if (groupPath.Trim().Equals(Resources.Group_Field_None, StringComparison.CurrentCultureIgnoreCase))
            {
                return GroupCache.FirstOrDefault(g => g.ID == Guid.Empty) ?? new Group(Guid.Empty);
            }

            string[] groupNames = groupPath.Split('/');
            ObservableCollection<Group> tempGroups = GroupCache;
            Group targetGroup = null;

            foreach (string name in groupNames)
            {
                targetGroup = tempGroups.FirstOrDefault(g => g.Name == name);
                if (targetGroup == null)
                {
                    return new Group();
                }
                tempGroups = targetGroup.Children;
            }
            return targetGroup;
        }

        public string GetGroupFullPath(Guid? groupId)
        {
            if (!groupId.HasValue)
            {
                return null;
            }

            // If the group is not in the cache, the cache may be stale. It is cleared and the
            // search runs once more on a rebuilt tree; a second miss returns null.
            string path = BuildGroupFullPath(groupId.Value);
            if (path == null)
            {
                _groupCache = null;
                return BuildGroupFullPath(groupId.Value);
            }
            else
            {
                return path;
            }
        }

        public string CheckGroupNameBeforeImportingFromFile(string groupNameFromFile, Group currentGroup)
        {
            // Example: " /A / B/ " becomes "A/B". An empty result, or one IsDeleteChar accepts,
            // falls back to the current group's full path, or to an empty string if that group has
            // no name.
            string trimmedGroupName = TrimFirstAndLastSlashAndTrimAllGroupNames(groupNameFromFile);
            if (string.IsNullOrEmpty(trimmedGroupName) || trimmedGroupName.IsDeleteChar())
            {
                if (!string.IsNullOrEmpty(currentGroup?.Name))
                {
                    return GetGroupFullPath(currentGroup.ID);
                }
                return string.Empty;
            }

            // The localized "None" text, compared case-insensitively, means no group and gives an
            // empty string.
            if (trimmedGroupName.ToLower(CultureInfo.CurrentCulture).Equals(Resources.Group_Field_None.ToLower(CultureInfo.CurrentCulture).Trim()))
            {
                return string.Empty;
            }

            string[] groupNameArray = trimmedGroupName.Split('/');
            if (groupNameArray.Length != 0)
            {
                // Every segment is checked, and the path comes back rejoined with '/'.
                return CheckNestedGroupStructure(groupNameArray);
            }
            CheckGroupNameFormat(trimmedGroupName);
            return trimmedGroupName;
        }

        /// <summary>
        /// The walk starts at groupToCheck itself, so a group counts as its own ancestor when the
        /// IDs match; it then climbs Parent links until one is null.
        /// </summary>
        public bool CheckIfTheGroupIsParentOrAncestor(Group groupToCheck, Group possibleAncestor)
        {
            if (groupToCheck == null || possibleAncestor == null)
            {
                return false;
            }

            Group currentParent = groupToCheck;
            do
            {
                if (currentParent.ID == possibleAncestor.ID)
                {
                    return true;
                }

                currentParent = currentParent.Parent;
            }
            while (currentParent != null);

            return false;
        }
        #endregion

        #region private Methods
        /// <summary>
        /// Depth-first search. A null guid gives a fresh Group, and Guid.Empty gives new
        /// Group(Guid.Empty) without searching. A result from a child subtree is accepted only when
        /// its ID has a value, so an empty not-found result lets the search go on to the next
        /// sibling.
        /// </summary>
        private Group FindGroupInCollection(Guid? guid, IEnumerable<Group> collection)
        {
            Group targetGroup = new Group();

            if (!guid.HasValue)
            {
                return targetGroup;
            }

            if (guid == Guid.Empty)
            {
                return new Group(Guid.Empty);
            }

            foreach (Group item in collection)
            {
                if (item.ID == guid)
                {
                    return item;
                }

                targetGroup = FindGroupInCollection(guid, item.Children);
                if (targetGroup != null && targetGroup.ID != null)
                {
                    return targetGroup;
                }
            }

            return targetGroup;
        }

        /// <summary>
        /// Each root's name is pushed before its subtree is searched and popped if the target is
        /// not there. On success the stack holds the path with the target on top. Reversing it
        /// gives root-first order: target B under root A gives the stack B, A and the result "A/B".
        /// A root match returns its name alone, and no match returns null.
        /// </summary>
        private string BuildGroupFullPath(Guid groupId)
        {
            Stack<string> pathSegments = new Stack<string>();

            foreach (Group node in GroupCache)
            {
                pathSegments.Push(node.Name);

                if (node.ID == groupId)
                {
                    return node.Name;
                }

                if (FindGroupPath(groupId, node.Children, pathSegments))
                {
                    return string.Join("/", pathSegments.Reverse());
                }

                pathSegments.Pop();
            }

            return null;
        }

        /// <summary>
        /// Trims the whole text, strips leading and trailing slashes, then trims each segment; null
        /// or empty input is returned unchanged.
        /// </summary>
        private string TrimFirstAndLastSlashAndTrimAllGroupNames(string groupName)
        {
            if (!string.IsNullOrEmpty(groupName))
            {
                return string.Join("/",
                groupName.Trim()
                         .Trim('/')
                         .Split('/')
                         .Select(n => n.Trim()));
            }
            return groupName;
        }

        /// <summary>
        /// The rules are applied in order and the first failure sets err. An empty name fails
        /// first. "All" and "Unassigned", compared case-insensitively, fail with the group-exists
        /// error. A name over 128 characters fails, so exactly 128 passes. Any reserved character
        /// fails last.
        /// </summary>
        private bool IsGroupNameFormatCorrect(string groupName, out string err)
        {
            err = string.Empty;

            if (string.IsNullOrEmpty(groupName))
            {
                err = Resources.RMC_Group_EmptyNameError;
                return false;
            }

            if (groupName.Equals("All", StringComparison.CurrentCultureIgnoreCase) ||
                groupName.Equals("Unassigned", StringComparison.CurrentCultureIgnoreCase))
            {
                err = Resources.RMC_GroupExist_Error;
                return false;
            }

            if (groupName.Length > 128)
            {
                err = Resources.RMC_GroupNameLength_Error;
                return false;
            }

            foreach (var rc in _reservedChars)
            {
                if (groupName.Contains(rc))
                {
                    err = Resources.Error_InvalidGroupName;
                    return false;
                }
            }

            return true;
        }

        private void CheckGroupNameFormat(string groupName)
        {
            string err = null;

            if (!IsGroupNameFormatCorrect(groupName, out err))
            {
                // The format error message travels in the exception data under the
                // InvalidGroupName code.
                throw new CommonException(new CommonExceptionData(CommonErrorCode.InvalidGroupName, new String[] { err }));
            }
        }

        private string CheckNestedGroupStructure(string[] groupNames)
        {
            foreach (var item in groupNames)
            {
                // An empty segment, such as the middle one in "A//B", or one IsDeleteChar accepts,
                // fails with the general invalid-name error before the format rules run.
                if ((string.IsNullOrWhiteSpace(item)) || item.IsDeleteChar())
                {
                    throw new CommonException(new CommonExceptionData(CommonErrorCode.InvalidGroupName, new String[] { Resources.Error_InvalidGroupName }));
                }
                CheckGroupNameFormat(item);
            }
            return string.Join("/", groupNames);
        }

        /// <summary>
        /// Direct children are checked first. Then each child that has children is descended into,
        /// its name pushed before the search and popped on a miss, so on success pathSegments holds
        /// exactly the chain down to the target.
        /// </summary>
        private bool FindGroupPath(Guid targetGroupId, IEnumerable<Group> groups, Stack<string> pathSegments)
        {
            var matchedGroup = groups.FirstOrDefault(g => g.ID == targetGroupId);

            if (matchedGroup != null)
            {
                pathSegments.Push(matchedGroup.Name);
                return true;
            }

            foreach (var group in groups.Where(g => g.Children != null && g.Children.Count > 0))
            {
                pathSegments.Push(group.Name);
                if (FindGroupPath(targetGroupId, group.Children, pathSegments))
                {
                    return true;
                }
                pathSegments.Pop();
            }
            return false;
        }

        private bool CompareGroupName(string name1, string name2)
        {
            // A blank name never matches, so it is never counted as a duplicate.
            if (string.IsNullOrWhiteSpace(name1) || string.IsNullOrWhiteSpace(name2))
            {
                return false;
            }

            // Both names pass through StringToDBC and are upper-cased in the current culture
            // before comparing.
            name1 = name1.StringToDBC();
            name2 = name2.StringToDBC();
            return name2.ToUpper(CultureInfo.CurrentCulture).Equals(name1.ToUpper(CultureInfo.CurrentCulture));
        }

        private EntityModel.Group ConvertGroupToServerObject(Group group)
        {
            // group.Parent must not be null, since its ID becomes the server parent.
            EntityModel.Group serverGroup = new EntityModel.Group()
            {
                Name = group.Name,
                Timestamp = group.Timestamp,
                ParentGroupUuid = group.Parent.ID,
            };
            // Uuid is set only when the UI group has an ID; otherwise the server entity keeps its
            // default.
            if (group.ID.HasValue)
            {
                serverGroup.Uuid = group.ID.Value;
            }
            return serverGroup;
        }

        private Group ConvertGroupToUiObject(EntityModel.Group group)
        {
            if (group != null)
            {
                // Parent is filled through a nested initializer, so it is a placeholder holding
                // only the parent's ID until GetGroupsTree links the real parent.
                return new Group()
                {
                    ID = group.Uuid,
                    Name = group.Name,
                    Timestamp = group.Timestamp,
                    Parent =
                    {
                        ID = group.ParentGroupUuid
                    }
                };
            }
            return null;
        }
        #endregion
    }
}
