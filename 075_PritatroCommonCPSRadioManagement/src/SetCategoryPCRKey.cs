using System;
using System.Collections.Generic;
using System.Linq;

using BL.Core.Interface;

using Pritatro.CommonCPS.RadioManagement.UIModels;
using Pritatro.CommonCPS.Server.EntityModel;
using Pritatro.CommonCPS.RadioManagement.LocalService;
using RMCBLL;
using Pritatro.CommonCPS.RadioManagement.SharedServices;
using Pritatro.Common.CustomException;

namespace Pritatro.CommonCPS.RadioManagement.ConfigManagement
{
    /// <summary>
    /// this class can deal with PCR keys from the server
    /// actually this is a base class that do the common jobs
    /// inherits from this class to handle Otap Key, Privacy Key
    /// </summary>
    internal abstract class SetCategoryPCRKey<T> : SetCategorNormal where T : PCRKeyBase
    {
        #region Abstract Method
        // GetErrorCode
        // the implemend class should return the 
        // exception
        protected abstract CommonErrorCode GetNoKeyErrorCode();

        //Create a ViewCache
        protected abstract KeyBaseViewCache<T> CreateKeyViewCache();

        // get a list of keys from server
        // the count is the count of sets
        // such as get the 18 otap keys for container
        protected abstract List<T> GetKeyList(int count);

        // set the key information to fields
        // bascially set the ID and Value for now
        protected abstract void SetKeyInfoToFields(IRecord newRecord, T @set);
        #endregion

        #region Constructor
        // constructor
        public SetCategoryPCRKey(IRecSet recSet)
            : base(recSet)
        {
        }      
        #endregion


        #region Overrided Methods

        public override AddSetsContext PreAddOneSet()
        {
            // The key cache is built before any set is added. This way a failure while fetching
            // keys happens before the radio data is modified.
            KeyBaseViewCache<T> keyViewCache = CreateKeyViewCache();
            AddKeyContext<T> addContext = new AddKeyContext<T>()
            {
                // a void exception cause ,get the key before add new set into radio
                KeyCollection = keyViewCache,
                // no new sets
                SelectedKeys = new System.Collections.ObjectModel.ObservableCollection<T>()
            };            
            return addContext;
        }

        public override void AddOneSet(AddSetsContext context = null)
        {
            AddKeyContext<T> addContext = (AddKeyContext<T>)context;
            // The document is marked as modified before any record is added, even when the list of
            // selected keys is empty.
            RecSet.Document.SetModifyFlag();
            foreach (var item in addContext.SelectedKeys)
            {
                // Add one set in BL layer
                RMCBLLFactory.Get_EditorOperations_SingleInstance().AddOneRecord(RecSet);
                // new set is the last one
                IRecord newSet = RecSet[RecSet.TotalNum - 1];
                SetKeyInfoToFields(newSet, item);
            }

            // revise the name of the set/subset added
            InitAddedSetName(RecSet, addContext.SelectedKeys.Count);

            // Reload all
            Refresh();

            // Sets.Last() throws if Refresh leaves no sets, so this relies on at least one set
            // existing after the add.
            this.ActiveSet = Sets.Last();
        }

        public override bool CanAddOneSet(AddSetsContext context)
        {
            if (!base.CanAddOneSet(context))
                return false;

            else if (context == null)
            {
                //normal or convSquads: not allow to add any set since we have no idea which key should be selected
                if (!this.TelePortMode && RecSet != null && ConfigEditorUtility.IsForceLoadType(RecSet.RecSetNatureType))
                {
                    return false;
                }
                return true;
            }
            else
            {
                AddKeyContext<T> addContext = (AddKeyContext<T>)context;
                // Adding is allowed only when at least one key is selected and the total stays
                // within the limit. For example, with MaxNum 18 and TotalNum 16, up to 2 keys may
                // be added.
                return addContext.SelectedKeys.Count > 0
                    && !(addContext.SelectedKeys.Count + RecSet.TotalNum > RecSet.MaxNum);
            }
        }

        public override bool CanPreAddMultipleSets()
        {
            // false
            return false;
        }

        public override bool CanPreAddOneSetCopies(Set set)
        {
            // false
            return false; 
        }

        public override bool CanAddOneSetCopies(AddSetCopiesContext context)
        {
            // false
            return false;
        }
        #endregion

        #region Public Method
        // the derived class can call this method
        // to get the key info from server
        /// <summary>
        /// for PCR OTAP/ENHPri, it will get sufficient information from server and set them to blModel.
        /// However, as about PCR KMF, it will just get the first Key from server, set it to blModel. The other blModel will be filled during download process.
        /// </summary>
        public void InitKeyInfo()
        {
            // total number of set in this set
            if (RecSet.TotalNum == 0) return;
            // One key is requested per existing record and assigned by position. If fewer keys
            // come back than there are records, an exception is thrown before any record is
            // changed.
            List<T> keys = GetKeyList(RecSet.TotalNum);            
            if(keys.Count < RecSet.TotalNum)
            {
                CommonErrorCode errorCode = GetNoKeyErrorCode();
                throw new CommonException(errorCode, "No Key existing in the Server");
            }
            for (int i = 0; i < RecSet.TotalNum; i++)
            {
                IRecord record = RecSet[i];
                SetKeyInfoToFields(record, keys[i]);
            }

        }       
        #endregion
    }

    internal class SetCategoryOTAPAuthenticationKey : SetCategoryPCRKey<PCROTAPKey>
    {
        #region Constructors
        public SetCategoryOTAPAuthenticationKey(IRecSet recSet)
            : base(recSet)
        {
        }
        #endregion


        #region SetCategoryPCRKey Methods

        protected override KeyBaseViewCache<PCROTAPKey> CreateKeyViewCache()
        {
            List<int> keyIDs = null;
            // With no records the ID list stays null rather than empty, and it is passed to the
            // cache as null.
            if (RecSet.TotalNum > 0)
                keyIDs = RecSet.Select(record => ((IIntegerField)record["OC_OTAPAUTHKEYID"]).Value).ToList();

            return new OtapKeyViewCache(keyIDs);

        }
        protected override List<PCROTAPKey> GetKeyList(int count)
        {
            // Requests up to count keys starting at offset 0, so repeated calls return keys from
            // the start of the server's list.
            IList<MatrixKey> mks = ServerAccessor.GetInstance(true).ListMatrixKeys(MatrixKeyType.OtapAuthKey, 0, count);
            return (from rc in mks
                    select (PCROTAPKey)ModelConverter.ToUiModel(rc, true)).ToList();
        }

        /// <summary>
        /// Copies the key's ID, value and alias into the record's fields.
        /// </summary>
        protected override void SetKeyInfoToFields(IRecord newRecord, PCROTAPKey set)
        {
            ((IIntegerField)newRecord["OC_OTAPAUTHKEYID"]).Value = set.KeyID;
            ((IStrField)newRecord["OC_OTAPCTMKEY"]).Value = set.KeyValue;
            ((IStrField)newRecord["OC_OTAPCTMKYALS"]).Value = set.Alias;
        }     
        protected override CommonErrorCode GetNoKeyErrorCode()
        {
            return CommonErrorCode.NoExistKey;
        }
        #endregion

    }

    internal class SetCategoryEnhancedPrivacyKeys : SetCategoryPCRKey<PCRPrivacyKey>
    {
        #region Constructors
        public SetCategoryEnhancedPrivacyKeys(IRecSet recSet)
            : base(recSet)
        {
        }
        #endregion


        #region SetCategoryOTAPKeys Methods

        protected override KeyBaseViewCache<PCRPrivacyKey> CreateKeyViewCache()
        {
            List<int> keyIDs = null;
            if (RecSet.TotalNum > 0)
                keyIDs = RecSet.Select(record => ((IIntegerField)record["ENHPRI_PKEYID"]).Value).ToList();

            return new PrivacyKeyViewCache(keyIDs);

        }
        protected override List<PCRPrivacyKey> GetKeyList(int count)
        {
            // Requests up to count privacy keys starting at offset 0.
            IList<MatrixKey> mks = ServerAccessor.GetInstance(true).ListMatrixKeys(MatrixKeyType.PrivacyKey, 0, count);
            return (from rc in mks
                    select (PCRPrivacyKey)ModelConverter.ToUiModel(rc, true)).ToList();
        }

        protected override void SetKeyInfoToFields(IRecord newRecord, PCRPrivacyKey set)
        {
            ((IIntegerField)newRecord["ENHPRI_PKEYID"]).Value = set.KeyID;
            ((IStrField)newRecord["ENHPRI_PKEY"]).Value = set.KeyValue;
            ((IStrField)newRecord["ENHPRI_PKEYALIAS"]).Value = set.Alias;

        }
        /// <summary>
        /// This error code is the one used when the server returns fewer privacy keys than there
        /// are records.
        /// </summary>
        protected override CommonErrorCode GetNoKeyErrorCode()
        {
            return CommonErrorCode.NoExistPrivacyKey;
        }
        #endregion
    }
}
