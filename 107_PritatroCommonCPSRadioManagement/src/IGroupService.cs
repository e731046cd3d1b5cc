/*
 * Declares group-tree operations over Guid-keyed groups: adding under an optional parent, name
 * checks, deletion, lookup by Guid, Guid text or path, full-path building, radio counts per work
 * mode, and the whole tree as an ObservableCollection.
 */
using Pritatro.CommonCPS.RadioManagement.UIModels;
using System;
using System.Collections.ObjectModel;
using Pritatro.CommonCPS.Server.CommonDBConstants;

namespace Pritatro.CommonCPS.RadioManagement.SharedServices
{
    /// <summary>
    /// Contains the functionalities on the Group Explorer
    /// </summary>
    public interface IGroupService : IService
    {
        Group AddGroup(Guid? parentGroupUuid);

        string GetGroupName(Guid? groupUuid);

        void DeleteGroup(Guid groupUuid);

        /// <summary>
        /// includeSubGroups is false unless the caller passes it, and the signature allows a null
        /// group Guid.
        /// </summary>
        int GetRadioCount(Guid? groupUuid, WorkMode workMode, bool includeSubGroups = false);

        byte[] UpdatedGroup(Group group);

        bool ValidateGroupName(Group group, string newName, out string error);

        ObservableCollection<Group> GetGroupsTree();

        Group FindGroup(Guid? guid);

        /// <summary>
        /// Overload taking the Guid as a string, beside the Guid? form above.
        /// </summary>
        Group FindGroup(string guid);

        Group FindGroupByPath(string groupPath);

        string GetGroupFullPath(Guid? groupId);

        string CheckGroupNameBeforeImportingFromFile(string groupNameFromFile, Group currentGroupName);
        bool CheckIfTheGroupIsParentOrAncestor(Group groupToCheck, Group possibleAncestor); 
    }
}
