namespace BL.Core
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Runtime.Serialization;
    using BL.Core.Interface;
    using Pritatro.Common.CustomException;
    using Pritatro.CommonCPS.Server.EntityModel;

    /// <summary>
    /// Holds the key fields of one record set and rebuilds their value data, so duplicate and
    /// distinct values can be checked.
    /// </summary>
    [Serializable]
    [DataContract(IsReference = true)]
    public class KeyFieldSetManager
    {
        /// <summary>
        /// Validates the rec set shall check key fields.
        /// </summary>
        /// <param name="recSet">The rec set.</param>
        /// <param name="triggerNode">The trigger node.</param>
         public void ValidateRecSetShallCheckKeyFields(BLRecSet recSet, INode triggerNode = null)
        {
            // Key checking needs a built document, so calling it while the document is still in
            // construct mode is a sequence error.
            if (recSet.DocOperationMode == OperationMode.Construct)
            {
                throw new CommonException(CommonErrorCode.SQRDocEngineDocCallSequenceError,
                                          "calling sequence error.");
            }

            if (!ShallCheck)
            {
                // if keyFieldRange is has zero member 
                return;
            }

            // A change from a child node matters only if that node is one of the key fields; a
            // null trigger or the set itself always checks.
            if (triggerNode != null && triggerNode != recSet)
            {
                if (!this.AllKeyFields.Contains(triggerNode.Name))
                {
                    return;
                }
            }

            // Data is rebuilt before checking so every key field sees current values, not the
            // state from an earlier validation.
            ReInitializeSetKeyManagerIfHas(recSet);

            // all keyfield defined in the set need to be checked, data maybe changed by a key field, but this key field is not the one trigger this set validating
            // the first key filed changing may failed, but the second one passing, and then check is skip.
            ValidateCheckForAllKeyFieldsOfSetIfHas(recSet);

        }

        /// <summary>
        /// Reconstructs the set key manager if has.
        /// </summary>
        /// <param name="recSet">The rec set.</param>
        public void ReInitializeSetKeyManagerIfHas(BLRecSet recSet)
        {
            if (!this.ShallCheck)
            {
                // if keyFieldRange is has zero member 
                return;
            }

            // do reconstruct
            this.ConstructKeyCollection(recSet);
        }

        /// <summary>
        /// Gets a value indicating whether [shall check].
        /// </summary>
        /// <value>
        /// 	<c>true</c> if [shall check]; otherwise, <c>false</c>.
        /// </value>
        public bool ShallCheck
        {
            // False when no key field was ever added, which makes all checks in this class no-ops.
            get
            {
                return keyFieldCollection != null &&  keyFieldCollection.Count > 0;
            }
        }

        /// <summary>
        /// enumlate, and add update key field value to KeyFiledCollection.
        /// </summary>
        /// <param name="name"></param>
        /// <param name="set"></param>
        public void AddKey(IRecSet set, string name, bool limited)
        {
            if (keyFieldCollection == null)
            {
                keyFieldCollection = new List<KeyFieldData>();
            }

            KeyFieldData kData = null;
            if (set.RecSetType != SetType.ServiceElementPack)
            {
                kData = new KeyFieldDataSingleSet(name);
            }
            else
            {
                if (set.RecSet.MaxNumOriginal == 1)
                {
                    kData = new KeyFieldDataSingleSet(name);
                }
                else
                {
                    if (limited)
                    {
                        kData = new KeyFieldDataMultipleSet(name);
                    }
                    else
                    {
                        kData = new KeyFieldDataVirtualSet(name);
                    }
                }
            }

            keyFieldCollection.Add(kData);
        }

        /// <summary>
        /// Retrieves the dup data.
        /// </summary>
        /// <param name="name">The name.</param>
        /// <param name="curSet">The set.</param>
        /// <returns></returns>
        public IList<object> RetrieveDupData(string name, IRecSet curSet)
        {
            if (this.keyFieldCollection == null)
            {
                return null;
            }
            // SingleOrDefault throws if two key fields share a name, so names must be unique per
            // manager.
            KeyFieldData keyFieldData=this.keyFieldCollection.SingleOrDefault(item => item.KeyFieldName == name);

            if (keyFieldData != null)
            {
                return keyFieldData.GetDupValueList(curSet);
            }
            return null;
        }

        /// <summary>
        /// Retrieves the dist data.
        /// </summary>
        /// <param name="name">The name.</param>
        /// <returns></returns>
        public HashSet<object> RetrieveDistData(string name,IRecSet curSet)
        {
            if (this.keyFieldCollection == null)
            {
                return null;
            }
            KeyFieldData keyFieldData = this.keyFieldCollection.SingleOrDefault(item => item.KeyFieldName == name);
            if (keyFieldData != null)
            {
                return keyFieldData.GetDistValueList(curSet);
            }

            return null;
        }

        /// <summary>
        /// all the key fields in the master set
        /// </summary>
        public IList<string> AllKeyFields
        {
            // Throws if no key was ever added, since the collection is still null; callers first
            // check ShallCheck.
            get
            {
                return this.keyFieldCollection.Select(item => item.KeyFieldName).ToList();
            }
        }

        /// <summary>
        /// Constructs the key data collection.
        /// </summary>
        /// <param name="recSet">The rec set.</param>
        private void ConstructKeyCollection(IRecSet recSet)
        {
            // Constraint checking is off while key data is rebuilt and turned back on in finally
            // even if building throws; recSet must be a BLRecSet.
            try
            {
                ((recSet as BLRecSet).ConManager.ConsChecking).DisableConsChecking();

                foreach (KeyFieldData kdata in this.keyFieldCollection)
                {
                    kdata.ConstructKeyData((recSet as BLRecSet));
                }
            }
            finally
            {
                (recSet as BLRecSet).ConManager.ConsChecking.EnableConsChecking();
            }
        }

        /// <summary>
        /// Validates the check for all key fields of set if has.
        /// </summary>
        /// <param name="recSet">The rec set.</param>
        private void ValidateCheckForAllKeyFieldsOfSetIfHas(BLRecSet recSet)
        {
            if (this.ShallCheck)
            {
                foreach (KeyFieldData kData in this.keyFieldCollection)
                {
                    kData.WillValidateCheck(recSet);
                }
            }
        }

        /// <summary>
        /// The key field data of this set.
        /// </summary>
        [DataMember]
        private IList<KeyFieldData> keyFieldCollection = null;
    }
}
