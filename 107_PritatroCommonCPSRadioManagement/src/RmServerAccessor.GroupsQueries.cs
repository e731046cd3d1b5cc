using Configuration = Pritatro.CommonCPS.Server.EntityModel.Configuration;

namespace Pritatro.CommonCPS.RadioManagement.SharedServices
{
    #region Using Directives

    using Pritatro.Common.CustomException;
    using Pritatro.CommonCPS.RadioManagement.CommonBase.Utility;
    using Pritatro.CommonCPS.ResourceRepository;
    using Pritatro.CommonCPS.Server.CommonDBConstants;
    using Pritatro.CommonCPS.Server.EntityModel;
    using Pritatro.CommonCPS.Server.EntityModel.GenericModel.BatchOperationJobParameter;
    using System;
    using System.Collections.Generic;
    using System.Linq;

    #endregion
    /// <summary>
    /// Server Accessor for RM
    /// </summary>
    public partial class RmServerAccessor : IServerAccessor
    {
        #region Methods

        #region Members of IServerAccessor

        #region Radios

        /// <summary>
        /// Get radio by device id
        /// </summary>
        /// <param name="deviceID">device id</param>
        /// <param name="isDeep">isDeep</param>
        /// <returns>device</returns>
        public Radio GetRadioByDeviceID(string deviceID, bool isDeep = false)
        {
            try
            {
                // Every member follows this pattern: pass the call to RMServer, and on failure log
                // it under a method tag, let the helper rethrow a converted exception, and throw
                // the generic CommonException only if the helper returns.
                return this.RMServer.GetRadioByDeviceId(deviceID, isDeep);
            }
            catch (Exception ex)
            {
                // The log tag differs from this method's name, so search the logs for
                // GetRadioBySerialNumber to find failures here.
                Logger.Log("Method:GetRadioBySerialNumber", ex);
                CommonExceptionHelper.ConvertExceptiontAndThrow(ex);
                // Reached only if ConvertExceptiontAndThrow returns without throwing; it also
                // satisfies the compiler, since the catch block must not end without a return
                // value.
                throw new CommonException(CommonErrorCode.ExceptionMessage, this.genericErrorMessage);
            }
        }

        /// <summary>
        /// get the radio count
        /// </summary>
        /// <param name="groupUuid">group id</param>
        /// <param name="workMode">work mode</param>
        /// <param name="includeSubGroups">include sub gropus</param>
        /// <returns>radio count</returns>
        public int GetRadioCount(Guid? groupUuid, WorkMode workMode, bool includeSubGroups)
        {
            try
            {
                return this.RMServer.GetRadioCount(groupUuid, workMode, includeSubGroups);
            }
            catch (Exception ex)
            {
                Logger.Log("Method:GetRadioCount", ex);
                CommonExceptionHelper.ConvertExceptiontAndThrow(ex);
                throw new CommonException(CommonErrorCode.ExceptionMessage, this.genericErrorMessage);
            }
        }

        /// <summary>
        /// Get radio list by config
        /// </summary>
        /// <param name="configUuid">Config uuid</param>
        /// <param name="startIndex">The start index.</param>
        /// <param name="count">The count.</param>
        /// <returns>Radio list</returns>
        public List<RadioSummary> GetRadioListUsingConfig(Guid configUuid, int startIndex, int count)
        {
            try
            {
                return this.RMServer.GetRadioListUsingConfig(configUuid, startIndex, count);
            }
            catch (Exception ex)
            {
                Logger.Log("Method:GetRadioListUsingConfig", ex);
                CommonExceptionHelper.ConvertExceptiontAndThrow(ex);
                throw new CommonException(CommonErrorCode.ExceptionMessage, this.genericErrorMessage);
            }
        }

        /// <summary>
        /// Get radio count by config
        /// </summary>
        /// <param name="configUuid">Config uuid</param>
        /// <returns>Radio count</returns>
        public int GetRadiosCountUsingConfig(Guid configUuid)
        {
            try
            {
                return this.RMServer.GetRadiosCountUsingConfig(configUuid);
            }
            catch (Exception ex)
            {
                Logger.Log("Method:GetRadiosCountUsingConfig", ex);
                CommonExceptionHelper.ConvertExceptiontAndThrow(ex);
                throw new CommonException(CommonErrorCode.ExceptionMessage, this.genericErrorMessage);
            }
        }

        /// <summary>
        /// Get radio list by config which working codeplug
        /// </summary>
        /// <param name="configUuid">Config uuid</param>
        /// <param name="startIndex">The start index.</param>
        /// <param name="count">The count.</param>
        /// <returns>Radio list</returns>
        public List<RadioSummary> GetRadioListUsingConfigWithWorkingCodeplug(Guid configUuid, int startIndex, int count)
        {
            try
            {
                return this.RMServer.GetRadioListUsingConfigByWrkCp(configUuid, startIndex, count);
            }
            catch (Exception ex)
            {
                // The log tag is shared with GetRadioListUsingConfig, so log entries cannot tell
                // the two list calls apart.
                Logger.Log("Method:GetRadioListUsingConfig", ex);
                CommonExceptionHelper.ConvertExceptiontAndThrow(ex);
                throw new CommonException(CommonErrorCode.ExceptionMessage, this.genericErrorMessage);
            }
        }

        /// <summary>
        /// Get radio count by config which working codeplug
        /// </summary>
        /// <param name="configUuid">Config uuid</param>
        /// <returns>Radio count</returns>
        public int GetRadiosCountUsingConfigWithWorkingCodeplug(Guid configUuid)
        {
            try
            {
                return this.RMServer.GetRadiosCountUsingConfigByWrkCp(configUuid);
            }
            catch (Exception ex)
            {
                // The log tag is shared with GetRadiosCountUsingConfig, so the two count calls
                // look the same in the logs.
                Logger.Log("Method:GetRadiosCountUsingConfig", ex);
                CommonExceptionHelper.ConvertExceptiontAndThrow(ex);
                throw new CommonException(CommonErrorCode.ExceptionMessage, this.genericErrorMessage);
            }
        }
        /// <summary>
        /// IsFirmwareVersionModified
        /// </summary>
        /// <param name="radioSerialNumbers">radioSerialNumbers</param>
        /// <returns>IsFirmwareVersionModified</returns>
        public bool IsFirmwareVersionModified(List<string> radioSerialNumbers)
        {
            try
            {
                return this.RMServer.IsFirmwareVersionModified(radioSerialNumbers);
            }
            catch (Exception ex)
            {
                Logger.Log("Method:IsFirmwareVersionModified", ex);
                CommonExceptionHelper.ConvertExceptiontAndThrow(ex);
                // This fallback uses the resource text directly instead of genericErrorMessage, so
                // its message may differ from that of the other members.
                throw new CommonException(CommonErrorCode.ExceptionMessage, Resources.RMC_Generic_Error);
            }
        }

        #endregion Radios

        #region Groups

        /// <summary>
        /// Get all groups
        /// </summary>
        /// <returns>List of groups</returns>
        public IList<Group> GetGroups()
        {
            try
            {
                return this.RMServer.ListGroups();
            }
            catch (Exception ex)
            {
                Logger.Log("Method:GetGroups", ex);
                CommonExceptionHelper.ConvertExceptiontAndThrow(ex);
                throw new CommonException(CommonErrorCode.ExceptionMessage, this.genericErrorMessage);
            }
        }

        /// <summary>
        /// Add new group
        /// </summary>
        public Group AddGroup(Guid? parentGroupUuid = null)
        {
            try
            {
                // A null parent is passed to the server as is; how a parentless group is placed is
                // decided there.
                return this.RMServer.AddGroup(parentGroupUuid);
            }
            catch (Exception ex)
            {
                Logger.Log("Method:AddGroup", ex);
                CommonExceptionHelper.ConvertExceptiontAndThrow(ex);
                throw new CommonException(CommonErrorCode.ExceptionMessage, this.genericErrorMessage);
            }
        }

        /// <summary>
        /// Delete Group
        /// </summary>
        /// <param name="groupUuid">Id of the group to delete</param>
        public void DeleteGroup(Guid groupUuid)
        {
            try
            {
                this.RMServer.DeleteGroup(groupUuid);
            }
            catch (Exception ex)
            {
                Logger.Log("Method:DeleteGroup", ex);
                CommonExceptionHelper.ConvertExceptiontAndThrow(ex);
                throw new CommonException(CommonErrorCode.ExceptionMessage, this.genericErrorMessage);
            }
        }

        /// <summary>
        /// Update Group
        /// </summary>
        public byte[] UpdateGroup(Group group)
        {
            try
            {
                return this.RMServer.UpdateGroup(group);
            }
            catch (Exception ex)
            {
                Logger.Log("Method:UpdateGroup", ex);
                CommonExceptionHelper.ConvertExceptiontAndThrow(ex);
                throw new CommonException(CommonErrorCode.ExceptionMessage, this.genericErrorMessage);
            }
        }

        /// <summary>
        /// Move device from one group to  another.
        /// </summary>
        /// <param name="groupUuidTo">If to move to default group then groupUuidTo should be null</param>
        /// <param name="deviceUuid">Device Id</param>
        /// <returns>Instance of Radio Summary.</returns>
        public RadioSummary MoveDeviceFromGroup(Guid? groupUuidTo, Guid deviceUuid, ValidateEntitySet entitySet)
        {
            try
            {
                // A null target group is passed through as is; per the parameter notes, null means
                // the default group.
                return this.RMServer.MoveDevice(groupUuidTo, deviceUuid, entitySet);
            }
            catch (Exception ex)
            {
                Logger.Log("Method:MoveDeviceFromGroup", ex);
                CommonExceptionHelper.ConvertExceptiontAndThrow(ex);
                throw new CommonException(CommonErrorCode.ExceptionMessage, this.genericErrorMessage);
            }
        }

        /// <summary>
        /// move device bacth operation
        /// </summary>
        /// <param name="batchJobContainerUuid">batchJob uuid</param>
        /// <param name="groupUuidTo">target group uuid</param>
        /// <param name="radioUuid">radio uuid</param>
        /// <returns>The moved radio</returns>
        public RadioSummary MoveDevicesBatchOp(Guid batchJobContainerUuid, Guid? groupUuidTo, Guid radioUuid, ValidateEntitySet entitySet)
        {
            try
            {
                return this.RMServer.MoveDevicesBatchOp(batchJobContainerUuid, groupUuidTo, radioUuid, entitySet);
            }
            catch (Exception ex)
            {
                // The log tag is shared with MoveDeviceFromGroup, so single and batch moves cannot
                // be told apart in the logs.
                Logger.Log("Method:MoveDeviceFromGroup", ex);
                CommonExceptionHelper.ConvertExceptiontAndThrow(ex);
                throw new CommonException(CommonErrorCode.ExceptionMessage, this.genericErrorMessage);
            }
        }

        #endregion Groups
        #region Query

        /// <summary>
        /// Get count of all queries
        /// </summary>
        /// <returns>Total number of queries</returns>
        public int GetQueryCount(Guid? querygGroupUuid)
        {
            try
            {
                // A null query group id is passed to the server as is, and the server decides
                // which queries it counts.
                return this.RMServer.GetQueryCount(querygGroupUuid);
            }
            catch (Exception ex)
            {
                Logger.Log("Method:GetQueryCount", ex);
                CommonExceptionHelper.ConvertExceptiontAndThrow(ex);
                throw new CommonException(CommonErrorCode.ExceptionMessage, this.genericErrorMessage);
            }
        }

        /// <summary>
        /// Returns a list of query summaries for the query index and length specified.
        /// </summary>
        /// <param name="startIndex">Starting query index.</param>
        /// <param name="length">Number of queries to be returned.</param>
        /// <param name="queryGroupId">Session query group identifier.</param>
        /// <returns>List of all query summaries</returns>
        public IList<QuerySummary> GetQuerySummaries(int startIndex, int length, Guid? queryGroupId)
        {
            try
            {
                // Paging values are passed through unchecked, so range handling is left to the
                // server.
                return this.RMServer.GetQuerySummaries(startIndex, length, queryGroupId);
            }
            catch (Exception ex)
            {
                Logger.Log("Method:GetQuerySummaries", ex);
                CommonExceptionHelper.ConvertExceptiontAndThrow(ex);
                throw new CommonException(CommonErrorCode.ExceptionMessage, this.genericErrorMessage);
            }
        }

        /// <summary>
        /// delete query batch opearation
        /// </summary>
        /// <param name="batchJobContainerId">batch job container ID</param>
        /// <param name="queryUuid">query uuid</param>
        /// <param name="jobName">job name</param>
        /// <param name="set">record version</param>
        public bool DeleteQueryBatchOp(Guid batchJobContainerId, Guid queryUuid, string jobName, ValidateEntitySet set)
        {
            // Unlike the other members, this call and IsQueryNameDuplicate have no try/catch, so
            // server and transport exceptions reach the caller unconverted and unlogged.
            DeleteQueryBatchJobParameter queryBatchJobParameter = new DeleteQueryBatchJobParameter(batchJobContainerId);
            queryBatchJobParameter.queryId = queryUuid;
            queryBatchJobParameter.EntitySet = set;
            queryBatchJobParameter.JobDescription = jobName;
            // The job parameter carries the record version set, the job description and the query
            // id, and the server acts on all of them as one request.
            return this.RMServer.DeleteDataMiningQueryBatchOp(queryBatchJobParameter);
        }

        /// <summary>
        /// move the query to target group
        /// </summary>
        /// <param name="batchJobContainerUuid">batch job container ID</param>
        /// <param name="queryGroupUuidTo">target query group uuid</param>
        /// <param name="queryUuid">query uuid</param>
        /// <param name="jobName">job name</param>
        /// <returns>move query</returns>
        public QuerySummary MoveQuerysBatchOp(Guid batchJobContainerUuid, Guid? queryGroupUuidTo, Guid queryUuid, string jobName, ValidateEntitySet entitySet)
        {
            try
            {
                // All inputs are packed into one job parameter tied to the batch container, so
                // every move in the same batch shares that container id.
                MoveQuerysBatchJobParameter queryBatchJobParameter = new MoveQuerysBatchJobParameter(batchJobContainerUuid);
                queryBatchJobParameter.QueryGroupUuidTo = queryGroupUuidTo;
                queryBatchJobParameter.QueryUuid = queryUuid;
                queryBatchJobParameter.EntitySet = entitySet;
                queryBatchJobParameter.JobDescription = jobName;
                QuerySummary querySummaries = this.RMServer.MoveQuerysBatchOp(queryBatchJobParameter);
                return querySummaries;
            }
            catch (Exception ex)
            {
                Logger.Log("Method:MoveQuerysBatchOp", ex);
                CommonExceptionHelper.ConvertExceptiontAndThrow(ex);
                throw new CommonException(CommonErrorCode.ExceptionMessage, this.genericErrorMessage);
            }

        }

        /// <summary>
        /// Move query from one session to another
        /// </summary>
        /// <param name="groupUuidTo">Query group id to move to</param>
        /// <param name="queryUuid">Query id</param>
        /// <returns>QuerySummary instance</returns>
        public QuerySummary MoveQueryFromGroup(Guid? groupUuidTo, Guid queryUuid, ValidateEntitySet entitySet)
        {
            try
            {
                // The server method takes the query id before the target group, the reverse of
                // this method's own parameter order; keep the order when editing.
                return this.RMServer.MoveDataminingQuery(queryUuid, groupUuidTo, entitySet);
            }
            catch (Exception ex)
            {
                Logger.Log("Method:MoveQueryFromGroup", ex);
                CommonExceptionHelper.ConvertExceptiontAndThrow(ex);
                throw new CommonException(CommonErrorCode.ExceptionMessage, this.genericErrorMessage);
            }
        }

        /// <summary>
        /// saves the query.
        /// </summary>
        /// <param name="queryRawData">The query raw data.</param>
        /// <param name="queryConditionRawData">The query condition raw data.</param>
        /// <param name="set">validate set</param>
        /// <returns>inserted query</returns>
        public QuerySummary AddQuery(QuerySummary queryRawData, QueryNode queryConditionRawData, ValidateEntitySet set)
        {
            try
            {
                // The condition tree is serialized into the summary before the call, so the
                // caller's queryRawData object is changed even if the server call then fails.
                byte[] rawData = queryConditionRawData.Serialize();
                queryRawData.QueryNodeData = rawData;
                // The set argument is not sent to the server; only the summary carrying the
                // serialized node data is passed on.
                return RMServer.AddDataMiningQuery(queryRawData);
            }
            catch (Exception ex)
            {
                // The log tag uses the name SaveQuery, not AddQuery.
                Logger.Log("Method:SaveQuery", ex);
                CommonExceptionHelper.ConvertExceptiontAndThrow(ex);
                throw new CommonException(CommonErrorCode.ExceptionMessage, this.genericErrorMessage);
            }
        }

        /// <summary>
        /// verify wether is the query name duplicate
        /// </summary>
        /// <param name="querySummaryName">query name</param>
        /// <returns>result</returns>
        public bool IsQueryNameDuplicate(string querySummaryName)
        {
            // A null second argument is passed for every check, so the name is compared with all
            // existing queries.
            return this.RMServer.IsDataMiningNameDuplicate(querySummaryName, null);
        }

        /// <summary>
        /// edit query
        /// </summary>
        /// <param name="queryID">query ID</param>
        /// <param name="fieldValues">field values</param>
        /// <param name="entitySet">entity record version set</param>
        /// <returns>the updated query summary object</returns>
        public QuerySummary EditQuery(Guid queryID, System.Collections.Generic.IList<System.Collections.Generic.KeyValuePair<DatamingQuerySummaryFieldType, object>> fieldValues, ValidateEntitySet entitySet)
        {
            try
            {
                return this.RMServer.EditDataMiningQuery(queryID, fieldValues, entitySet);
            }
            catch (Exception ex)
            {
                Logger.Log("Method:EditQuery", ex);
                CommonExceptionHelper.ConvertExceptiontAndThrow(ex);
                throw new CommonException(CommonErrorCode.ExceptionMessage, this.genericErrorMessage);
            }
        }

        /// <summary>
        /// generates the default query name.
        /// </summary>
        /// <returns>query name</returns>
        public string GenerateDefaultQueryName()
        {
            try
            {
                // The dictionary is keyed by the query prefix, and its value pairs the same prefix
                // with a count of 1, asking the server for a single name.
                Dictionary<string, KeyValuePair<string, int>> prefixes = new Dictionary<string, KeyValuePair<string, int>>();
                prefixes.Add(Resources.QueryDefaultPrefix, new KeyValuePair<string, int>(Resources.QueryDefaultPrefix, 1));

                var nameLists = this.RMServer.GenerateDefaultEntityName(prefixes);

                // A null or empty answer from the server yields an empty string rather than an
                // error, so callers must treat an empty name as "none generated".
                if (nameLists != null && nameLists.Count > 0)
                {
                    var queryNameList = nameLists[0];
                    // Only the first entry and its first name are used; an entry whose name list
                    // is empty makes First throw, and the catch turns that into the common error.
                    return queryNameList.Value.ToList().First();
                }

                return string.Empty;
            }
            catch (Exception ex)
            {
                Logger.Log("Method:GenerateDefaultQueryName", ex);
                CommonExceptionHelper.ConvertExceptiontAndThrow(ex);
                throw new CommonException(CommonErrorCode.ExceptionMessage, this.genericErrorMessage);
            }
        }

        /// <summary>
        /// Gets the query node.
        /// </summary>
        /// <param name="queryId">The query id.</param>
        /// <param name="outSummary">The out summary.</param>
        /// <returns>the query node.</returns>
        public QueryNode GetQueryNode(Guid? queryId, out QuerySummary outSummary)
        {
            try
            {
                // queryId must have a value: a null id throws InvalidOperationException here,
                // which the catch below turns into the common error rather than returning null.
                outSummary = this.RMServer.GetDataMiningQuery(queryId.Value);

                if (outSummary != null)
                {
                    // A summary that comes back with no node data still reaches Deserialize; only
                    // a missing summary yields the null result below.
                    return outSummary.QueryNodeData.Deserialize();
                }



                // No stored query for this id gives a null node while outSummary stays null, so
                // callers must check both results.
                return null;

            }
            catch (Exception ex)
            {
                Logger.Log("Method:GetQueryNode", ex);
                CommonExceptionHelper.ConvertExceptiontAndThrow(ex);
                throw new CommonException(CommonErrorCode.ExceptionMessage, this.genericErrorMessage);
            }
        }

        /// <summary>
        /// Queries the configurations.
        /// </summary>
        /// <param name="query">The query.</param>
        /// <param name="node">The node.</param>
        /// <returns>the configuration id list</returns>
        public List<Guid> QueryConfigurations(QuerySummary query, QueryNode node)
        {
            try
            {
                // As in AddQuery, the node is written into the caller's query object, so the
                // passed summary keeps this node data after the call returns.
                byte[] rawData = node.Serialize();
                query.QueryNodeData = rawData;
                return this.RMServer.DataMiningQuery(query);
            }
            catch (Exception ex)
            {
                Logger.Log("Method:QueryConfigurations", ex);
                CommonExceptionHelper.ConvertExceptiontAndThrow(ex);
                throw new CommonException(CommonErrorCode.ExceptionMessage, this.genericErrorMessage);
            }
        }

        /// <summary>
        /// get the query groups list.
        /// </summary>
        /// <returns>query groups list</returns>
        public IList<QueryGroup> GetQueryGroups()
        {
            try
            {
                return this.RMServer.ListQueryGroups();
            }
            catch (Exception ex)
            {
                Logger.Log("Method:GetQueryGroups", ex);
                CommonExceptionHelper.ConvertExceptiontAndThrow(ex);
                throw new CommonException(CommonErrorCode.ExceptionMessage, this.genericErrorMessage);
            }
        }

        /// <summary>
        /// add query group.
        /// </summary>
        /// <returns>Query group instance which insert database.</returns>
        public QueryGroup AddQueryGroup()
        {
            try
            {
                return this.RMServer.AddQueryGroup();
            }
            catch (Exception ex)
            {
                Logger.Log("Method:AddqueryGroup", ex);
                CommonExceptionHelper.ConvertExceptiontAndThrow(ex);
                throw new CommonException(CommonErrorCode.ExceptionMessage, this.genericErrorMessage);
            }
        }

        /// <summary>
        /// Gets the query group.
        /// </summary>
        /// <param name="queryGroupUuid">query group Uuid</param>
        /// <returns> query group</returns>
        public QueryGroup GetQueryGroup(Guid queryGroupUuid)
        {
            try
            {
                return this.RMServer.GetQueryGroup(queryGroupUuid);
            }
            catch (Exception ex)
            {
                Logger.Log("Method:GetQueryGroup", ex);
                CommonExceptionHelper.ConvertExceptiontAndThrow(ex);
                throw new CommonException(CommonErrorCode.ExceptionMessage, this.genericErrorMessage);
            }
        }

        /// <summary>
        /// delete query group.
        /// </summary>
        /// <param name="queryGroup">query group object.</param>
        public void DeleteQueryGroup(QueryGroup queryGroup)
        {
            try
            {
                // The second argument is always true here, so callers cannot pick the other
                // deletion mode through this method.
                this.RMServer.DeleteQueryGroup(queryGroup, true);
            }
            catch (Exception ex)
            {
                Logger.Log("Method:DeleteQueryGroup", ex);
                CommonExceptionHelper.ConvertExceptiontAndThrow(ex);
                throw new CommonException(CommonErrorCode.ExceptionMessage, this.genericErrorMessage);
            }
        }

        /// <summary>
        /// Updates the query group.
        /// </summary>
        /// <param name="queryGroup">query group</param>
        /// <returns>update query group.</returns>
        public QueryGroup UpdateQueryGroup(QueryGroup queryGroup)
        {
            try
            {
                return this.RMServer.UpdateQueryGroup(queryGroup);
            }
            catch (Exception ex)
            {
                Logger.Log("Method:UpdateQueryGroup", ex);
                CommonExceptionHelper.ConvertExceptiontAndThrow(ex);
                throw new CommonException(CommonErrorCode.ExceptionMessage, this.genericErrorMessage);
            }
        }

        #endregion Query
        /// <summary>
        /// Gets the ASTRO data profile summary count.
        /// </summary>
        /// <returns>the data profile count</returns>
        public int GetAllDataProfilesCount(Guid? groupUuid)
        {
            try
            {
                // The trailing false is fixed, so every caller gets the same profile filter; the
                // list call below uses the same value to keep counts and pages in step.
                return this.RMServer.GetAPXDataProfilesCount(groupUuid, false);
            }
            catch (Exception ex)
            {
                Logger.Log("Method:GetAllDataProfilesCount", ex);
                CommonExceptionHelper.ConvertExceptiontAndThrow(ex);
                throw new CommonException(CommonErrorCode.ExceptionMessage, this.genericErrorMessage);
            }
        }

        /// <summary>
        /// Gets the ASTRO data profile summary object.
        /// </summary>
        /// <param name="startIndex">The start index.</param>
        /// <param name="count">The count.</param>
        /// <returns>ASTROProfiles</returns>
        public IList<APXDataProfileSummary> GetASTRODataProfiles(Guid? groupUUID, int startIndex, int count)
        {
            try
            {
                // Uses the same fixed false flag as the count above, so a page taken with
                // startIndex and count matches the total it reports.
                return this.RMServer.ListAPXDataProfiles(groupUUID, startIndex, count, false);
            }
            catch (Exception ex)
            {
                Logger.Log("Method:GetASTRODataProfiles", ex);
                CommonExceptionHelper.ConvertExceptiontAndThrow(ex);
                throw new CommonException(CommonErrorCode.ExceptionMessage, this.genericErrorMessage);
            }
        }

        /// <summary>
        /// Gets the radio count of APXDataProfileSummary.
        /// </summary>
        /// <param name="systemType">the system type.</param>
        /// <param name="profileName">the profile name.</param>
        /// <param name="groupUuid">the group id</param>
        /// <returns>the radio count.</returns>
        public int GetRadioCountByProfile(Guid? groupUuid, string profileName, int systemType)
        {
            try
            {
                return this.RMServer.GetRadioCountByProfile(groupUuid, profileName, systemType);
            }
            catch (Exception ex)
            {
                Logger.Log("Method:GetRadioCountByProfile", ex);
                CommonExceptionHelper.ConvertExceptiontAndThrow(ex);
                throw new CommonException(CommonErrorCode.ExceptionMessage, this.genericErrorMessage);
            }
        }

        /// <summary>
        /// List the radio using the APXDataProfileSummary.
        /// </summary>
        /// <param name="systemType">the system type.</param>
        /// <param name="profileName">the profile name.</param>
        /// <param name="startIndex">the start index.</param>
        /// <param name="count">the count.</param>
        /// <returns>the radio list.</returns>
        public IList<APXDataProfileSummary> ListRadiosByProfile(Guid? groupUUID, string profileName, int systemType, int startIndex, int count)
        {
            try
            {
                return this.RMServer.ListRadiosByProfile(groupUUID, profileName, systemType, startIndex, count);
            }
            catch (Exception ex)
            {
                Logger.Log("Method:ListRadiosByProfile", ex);
                CommonExceptionHelper.ConvertExceptiontAndThrow(ex);
                throw new CommonException(CommonErrorCode.ExceptionMessage, this.genericErrorMessage);
            }
        }

        /// <summary>
        /// Get Data Profile Count
        /// </summary>
        /// <returns>Data Profile Count</returns>
        public int GetDataProfileInfoCount(Guid? groupUuid)
        {
            try
            {
                return this.RMServer.GetDataProfileInfoCount(groupUuid);
            }
            catch (Exception ex)
            {
                Logger.Log("Method:GetDataProfileInfoCount", ex);
                CommonExceptionHelper.ConvertExceptiontAndThrow(ex);
                throw new CommonException(CommonErrorCode.ExceptionMessage, this.genericErrorMessage);
            }
           }

        /// <summary>
        /// List Data Profile Info
        /// </summary>
        /// <param name="groupUUID">UUID of the group</param>
        /// <param name="startIndex">the index to start with</param>
        /// <param name="count">Total number of records to retrieve</param>
        /// <returns>List of Data Profile </returns>
        public IList<DataProfileInfo> ListDataProfileInfo(Guid? groupUUID, int startIndex, int count)
        {
            try
            {
                return this.RMServer.ListDataProfileInfo(groupUUID, startIndex, count);
            }
            catch (Exception ex)
            {
                Logger.Log("Method:ListDataProfileInfo", ex);
                CommonExceptionHelper.ConvertExceptiontAndThrow(ex);
                throw new CommonException(CommonErrorCode.ExceptionMessage, this.genericErrorMessage);
            }
        }

        #region ProfileRadioInfoSummary

        /// <summary>
        /// Get Profile Radio Info Count
        /// </summary>
        /// <returns>Profile Radio Info Count</returns>
        public int GetProfileRadioInfoCount(Guid? groupUuid)
        {
            try
            {
                return this.RMServer.GetProfileRadioInfoCount(groupUuid);
            }
            catch (Exception ex)
            {
                Logger.Log("Method:GetProfileRadioInfoCount", ex);
                CommonExceptionHelper.ConvertExceptiontAndThrow(ex);
                throw new CommonException(CommonErrorCode.ExceptionMessage, this.genericErrorMessage);
            }
        }

        /// <summary>
        /// Get Profile Radio Info
        /// </summary>
        /// <param name="groupUUID">UUID of the group</param>
        /// <param name="startIndex">the index to start with</param>
        /// <param name="count">Total number of records to retrieve</param>
        /// <returns>List of ProfileRadioInfoSummary</returns>
        public IList<ProfileRadioInfoSummary> ListProfileRadioInfo(Guid? groupUUID, int startIndex, int count)
        {
            try
            {
                return this.RMServer.ListProfileRadioInfo(groupUUID, startIndex, count);
            }
            catch (Exception ex)
            {
                Logger.Log("Method:ListProfileRadioInfo", ex);
                CommonExceptionHelper.ConvertExceptiontAndThrow(ex);
                throw new CommonException(CommonErrorCode.ExceptionMessage, this.genericErrorMessage);
            }
        }


        /// <summary>
        /// Get Profile Count By Radio
        /// </summary>
        /// <returns>Profile Count</returns>
        public int GetProfileCountByRadio(Guid radioId)
        {
            try
            {
                return this.RMServer.GetProfileCountByRadio(radioId);
            }
            catch (Exception ex)
            {
                // The log tag is shared with GetProfileRadioInfoCount, so failures here are logged
                // under that name.
                Logger.Log("Method:GetProfileRadioInfoCount", ex);
                CommonExceptionHelper.ConvertExceptiontAndThrow(ex);
                throw new CommonException(CommonErrorCode.ExceptionMessage, this.genericErrorMessage);
            }
        }
        #endregion ProfileRadioInfoSummary

        #endregion Members of IServerAccessor
        #endregion Methods
    }
}
