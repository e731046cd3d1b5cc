/*
 * Reads feature and dependency data out of configuration documents by calling
 * OperationFactory.Instance and the data access facade. DepCodeplugDBNodes gathers the first
 * record of each dependent set under a node's top record and passes that list back to the factory.
 * GetFeatureFromCodeset opens a stored configuration set, converts its radio configuration record,
 * and closes the document before returning. The other members forward their arguments, and
 * CanUpdFeature always reports that an update is allowed.
 */
using System;
using System.Collections.Generic;
using BL.Operations;
using BL.Operations.Interfaces;
using BL.RadioDataHandler.Interface;
using RMCBLL;
using RMCBLL.Interfaces;
using BL.Core.Interface;
using Pritatro.CommonCPS.Server.EntityModel;
using Pritatro.Common.BL;
using Pritatro.Common;
using Pritatro.CommonCPS.Server.EntityModel.GenericModel;
using Pritatro.CommonCPS.Server.BL;

namespace RMCBLL
{
    public partial class FeatureOperations: IFeatureOperations
    {
        public IList<String> DepCodeplugDBNodes(PACType curPac, DBNode dbNode)
        {
            List<IRecord> recordList = new List<IRecord>();
            var dependSetList = OperationFactory.Instance.GetDependentSetList(curPac, dbNode);
            IRecord dbRecord = OperationFactory.Instance.GetTopReocrd(dbNode);
            // Each Guid in the dependent set list names an embedded set on the top record, and
            // only record 0 of each set is taken, so three Guids produce a list of three records.
            foreach (Guid setguid in dependSetList)
            {
                IRecord node = ((IRecSet)dbRecord.GetEmbeddedObject(setguid)).GetRecord(0);
                recordList.Add(node);
            }
            return OperationFactory.Instance.GetDepCodeplugDBNodes(recordList);            
        }

        public RequestDataFeatureV2 GetFeatureFromCodeset(PACType curPac, string featurecode, Guid dataid, RelationShipType codeplugDBNodeType)
        {
            var dataAccess = BL.DataAcessModule.DataAccessFacade.Instance;
            var codeplugDBNode = dataAccess.GetCodeplugDBNode(curPac, dataid, codeplugDBNodeType);
            IBLDocument blDoc = OperationFactory.Instance.OpenConfigurationSet(codeplugDBNode, curPac);
            IRecord record = OperationFactory.Instance.GetTopReocrd(codeplugDBNode);
            var rec = ((IRecSet)record.GetEmbeddedObject(RelationShipType.CodeRules_RadioConfiguration)).GetRecord(0);
            var featureList = OperationFactory.Instance.GetFeatureOperation().ConvertRadioConfiguration(rec);
            // Only the first converted feature is returned, so the conversion must yield at least
            // one; the document opened above is closed after that feature is read.
            RequestDataFeatureV2 feature = featureList[0];
            blDoc.Close();
            return feature;
        }

        public IList<RequestDataFeatureV2> ConvertRadioConfiguration(IRecord record)
        {
            return OperationFactory.Instance.GetFeatureOperation().ConvertRadioConfiguration(record);
        }

        public RelationShipType? GetSetTypeForStringFeaturecode(PACType curPac, string featurecode)
        {
            return OperationFactory.Instance.GetFeatureOperation().GetSetTypeForStringFeaturecode(curPac, featurecode);
        }

        public bool CanUpdFeature(IBLDocument blDoc)
        {
            // do nothing here
            return true;
        }

        /// <summary>
        /// The out list is always a new empty list, and the result is whatever the one-argument
        /// overload returns, which is currently true.
        /// </summary>
        public bool CanUpdFeature(IBLDocument blDoc, out List<CPSMessage> messages)
        {
            messages = new List<CPSMessage>();
            return CanUpdFeature(blDoc);
        }
    }
}
