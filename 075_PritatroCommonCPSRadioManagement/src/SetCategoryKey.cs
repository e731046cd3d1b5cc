/*
 * Supplies four record-set key categories that fill the hooks SetCategoryPCRKey<T> declares. Each
 * reads the key identifiers already stored in its record set to seed a view cache, fetches keys of
 * one matrix-key type from the server and converts them to UI models, writes a chosen key's values
 * into a new record's fields, and names an error code for when no key is available. The classes
 * differ only in the field names they touch, the server key type they request and the cache they
 * build, and none keeps state of its own beyond RecSet.
 */
using System.Collections.Generic;
using System.Linq;

using Pritatro.CommonCPS.RadioManagement.LocalService;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using Pritatro.CommonCPS.Server.EntityModel;
using BL.Core.Interface;

using Pritatro.CommonCPS.RadioManagement.SharedServices;
using Pritatro.Common.CustomException;

namespace Pritatro.CommonCPS.RadioManagement.ConfigManagement
{
    /// <summary>
    /// Reads and writes the AESPRI-prefixed columns, and shares the PCRSymmetricKey server type,
    /// cache type and no-key error code with SetCategoryMNISSymmetricKeys.
    /// </summary>
    internal class SetCategoryAESKeys : SetCategoryPCRKey<PCRSymmetricKey>
    {
        public SetCategoryAESKeys(IRecSet recSet)
            : base(recSet)
        {
        }

        #region implement abstract method

        protected override KeyBaseViewCache<PCRSymmetricKey> CreateKeyViewCache()
        {
            // ids stays null when the record set is empty, so the view cache receives null rather
            // than an empty list in that case.
            var ids = default(List<int>);
            if (this.RecSet.TotalNum > 0)
            {
                // Collects the integer key ID of every existing record in record-set order, and
                // repeated IDs are kept.
                ids = this.RecSet.Select(record => ((IIntegerField)record["AESPRI_PKEYID"]).Value).ToList();
            }
            return new SymmetricKeyViewCache(ids);
        }

        protected override List<PCRSymmetricKey> GetKeyList(int count)
        {
            // Asks the server for keys of the PCRSymmetricKey matrix type, passing count through
            // as the last argument.
            var keys = ServerAccessor.GetInstance(true).ListMatrixKeys(MatrixKeyType.PCRSymmetricKey, 0, count);
            // The as cast puts a null entry in the list, rather than throwing, when the converter
            // returns a model of another type.
            var list = keys.Select(rc => ModelConverter.ToUiModel(rc, true) as PCRSymmetricKey).ToList();
            return list;
        }

        //should fill all fields except Field_ID!
        protected override void SetKeyInfoToFields(IRecord newRecord, PCRSymmetricKey set)
        {
            ((IIntegerField)newRecord["AESPRI_PKEYID"]).Value = set.KeyID;
            ((IStrField)newRecord["AESPRI_PKEY"]).Value = set.KeyValue;
            ((IStrField)newRecord["AESPRI_PKEYALIAS"]).Value = set.Alias;
        }

        protected override CommonErrorCode GetNoKeyErrorCode()
        {
            return CommonErrorCode.PCRSymmetricKey_NoKeyError;
        }
        #endregion
    }

    /// <summary>
    /// Handles MNISENHPRI-prefixed columns, requests PCRPrivacyKey keys and builds a
    /// PrivacyKeyViewCache, but otherwise follows the same steps as SetCategoryAESKeys.
    /// </summary>
    internal class SetCategoryMNISEnhancedPrivacyKeys : SetCategoryPCRKey<PCRPrivacyKey>
    {
        public SetCategoryMNISEnhancedPrivacyKeys(IRecSet recSet)
            : base(recSet)
        {
        }

        #region implement abstract method


        protected override KeyBaseViewCache<PCRPrivacyKey> CreateKeyViewCache()
        {
            var ids = default(List<int>);
            if (this.RecSet.TotalNum > 0)
            {
                ids = this.RecSet.Select(record => ((IIntegerField)record["MNISENHPRI_PKEYID"]).Value).ToList();
            }
            return new PrivacyKeyViewCache(ids);
        }

        protected override List<PCRPrivacyKey> GetKeyList(int count)
        {
            var keys = ServerAccessor.GetInstance(true).ListMatrixKeys(MatrixKeyType.PCRPrivacyKey, 0, count);
            var list = keys.Select(rc => ModelConverter.ToUiModel(rc, true) as PCRPrivacyKey).ToList();
            return list;
        }

        //should fill all fields except Field_ID!
        protected override void SetKeyInfoToFields(IRecord newRecord, PCRPrivacyKey set)
        {
            ((IIntegerField)newRecord["MNISENHPRI_PKEYID"]).Value = set.KeyID;
            ((IStrField)newRecord["MNISENHPRI_PKEY"]).Value = set.KeyValue;
            ((IStrField)newRecord["MNISENHPRI_PKEYALIAS"]).Value = set.Alias;
        }

        protected override CommonErrorCode GetNoKeyErrorCode()
        {
            return CommonErrorCode.PCRPrivacyKey_NoKeyError;
        }
        #endregion

    }


    /// <summary>
    /// Same server key type, cache type and error code as SetCategoryAESKeys, but it works on the
    /// MNISSYM-prefixed columns.
    /// </summary>
    internal class SetCategoryMNISSymmetricKeys : SetCategoryPCRKey<PCRSymmetricKey>
    {
        public SetCategoryMNISSymmetricKeys(IRecSet recSet)
            : base(recSet)
        {
        }

        #region implement abstract method

        protected override KeyBaseViewCache<PCRSymmetricKey> CreateKeyViewCache()
        {
            var ids = default(List<int>);
            if (this.RecSet.TotalNum > 0)
            {
                ids = this.RecSet.Select(record => ((IIntegerField)record["MNISSYM_PKEYID"]).Value).ToList();
            }
            return new SymmetricKeyViewCache(ids);
        }


        protected override List<PCRSymmetricKey> GetKeyList(int count)
        {
            var keys = ServerAccessor.GetInstance(true).ListMatrixKeys(MatrixKeyType.PCRSymmetricKey, 0, count);

            var list = keys.Select(rc => ModelConverter.ToUiModel(rc, true) as PCRSymmetricKey).ToList();
            return list;
        }

        //should fill all fields except Field_ID!
        protected override void SetKeyInfoToFields(IRecord newRecord, PCRSymmetricKey set)
        {
            ((IIntegerField)newRecord["MNISSYM_PKEYID"]).Value = set.KeyID;
            ((IStrField)newRecord["MNISSYM_PKEY"]).Value = set.KeyValue;
            ((IStrField)newRecord["MNISSYM_PKEYALIAS"]).Value = set.Alias;
        }

        protected override CommonErrorCode GetNoKeyErrorCode()
        {
            return CommonErrorCode.PCRSymmetricKey_NoKeyError;
        }

        #endregion

    }



    /// <summary>
    /// RAS records are identified by their alias string rather than an integer key ID. The cache is
    /// therefore built from aliases, and no ID column is written for a new record.
    /// </summary>
    internal class SetCategoryRASKey : SetCategoryPCRKey<PCRRASKey>
    {
        public SetCategoryRASKey(IRecSet recSet)
            : base(recSet)
        {
        }

        #region implement abstract method

        protected override KeyBaseViewCache<PCRRASKey> CreateKeyViewCache()
        {
            var ids = default(List<string>);
            if (this.RecSet.TotalNum > 0)
            {
                // Each record's RASDATA_RASALIAS column is read as a string. These aliases are
                // what RASKeyViewCache receives in place of IDs.
                ids = this.RecSet.Select(record => record["RASDATA_RASALIAS"].StrValue()).ToList();
            }
            return new RASKeyViewCache(ids);
        }

        protected override List<PCRRASKey> GetKeyList(int count)
        {
            // Requests PCRRASKey-type keys, and any converted entry that is not a PCRRASKey
            // becomes null in the list.
            var keys = ServerAccessor.GetInstance(true).ListMatrixKeys(MatrixKeyType.PCRRASKey, 0, count);

            var list = keys.Select(rc => ModelConverter.ToUiModel(rc, true) as PCRRASKey).ToList();
            return list;
        }

        //should fill all fields except Field_ID!
        protected override void SetKeyInfoToFields(IRecord newRecord, PCRRASKey set)
        {
            ((IStrField)newRecord["RASDATA_RASKEY"]).Value = set.KeyValue;
            ((IStrField)newRecord["RASDATA_RASALIAS"]).Value = set.Alias;
        }

        protected override CommonErrorCode GetNoKeyErrorCode()
        {
            return CommonErrorCode.PCRRASKey_NoKeyError;
        }
        #endregion
    }

}
