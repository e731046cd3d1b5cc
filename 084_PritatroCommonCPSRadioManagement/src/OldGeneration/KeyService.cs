using System;
using System.Collections.Generic;
using Microsoft.Practices.Prism.Events;
using Pritatro.CommonCPS.RadioManagement.Infrastructure.Models;
using Pritatro.CommonCPS.RadioManagement.Infrastructure.Server;
using Pritatro.CommonCPS.Server.EntityModel;

namespace Pritatro.CommonCPS.RadioManagement.Infrastructure.Services
{
    /// <summary>
    /// Lists, adds and changes one kind of PCR key on the RM server for the older key screens.
    /// </summary>
    public interface IKeyService
    {
        IPCRValidationService ValidationService { get; }

        void ConvertKeyRecord(KeyRecord keyRecord, MatrixKey matrixKey);

        void AddKeyRecord(KeyRecord keyRecord);

        IList<KeyRecord> ListKeyRecords(MatrixKeyType keyType);

        void UpdateKeyRecord(KeyRecord newKey, string editedFieldName, out string error);

        KeyRecord GetKeyRecordById(int keyRecordId, MatrixKeyType keyType);

        KeyRecord GetKeyRecordByAlias(string keyRecordAlias, MatrixKeyType keyType);

        KeyRecord GetKeyRecord(string keyRecordUuid);

        void DeleteKeyRecord(KeyRecord keyRecord);
    }

    public interface IPrivacyKeyService : IKeyService
    {
    }

    public interface ISymmetricKeyService : IKeyService
    {
    }

    /// <summary>
    /// The server and validation a key kind's service works through; the kind converts its own
    /// values.
    /// </summary>
    public abstract class KeyService : IKeyService
    {
        protected KeyService(IEventAggregator eventAggregator, IServerAccessor serverAccessor, IPCRValidationService validationService)
        {
            EventAggregator = eventAggregator;
            ServerAccessor = serverAccessor;
            ValidationService = validationService;
        }

        protected IEventAggregator EventAggregator { get; private set; }

        protected IServerAccessor ServerAccessor { get; private set; }

        public IPCRValidationService ValidationService { get; private set; }

        /// <summary>
        /// Copies the fields every key kind has.
        /// </summary>
        public virtual void ConvertKeyRecord(KeyRecord keyRecord, MatrixKey matrixKey)
        {
            keyRecord.MatrixKeyUuid = matrixKey.Uuid.ToString();
            keyRecord.Alias = matrixKey.Alias;
            keyRecord.Comments = matrixKey.Comment;
            keyRecord.ReferenceCount = matrixKey.ReferenceCount;
        }

        public abstract void AddKeyRecord(KeyRecord keyRecord);

        public abstract IList<KeyRecord> ListKeyRecords(MatrixKeyType keyType);

        public abstract void UpdateKeyRecord(KeyRecord newKey, string editedFieldName, out string error);

        public abstract KeyRecord GetKeyRecordById(int keyRecordId, MatrixKeyType keyType);

        public abstract KeyRecord GetKeyRecordByAlias(string keyRecordAlias, MatrixKeyType keyType);

        public abstract KeyRecord GetKeyRecord(string keyRecordUuid);

        public virtual void DeleteKeyRecord(KeyRecord keyRecord)
        {
            ServerAccessor.DeleteKeyRecord(keyRecord.MatrixKeyUuid);
        }
    }
}

namespace Pritatro.CommonCPS.RadioManagement.Infrastructure.Server
{
    /// <summary>
    /// The RM server as the older key screens reach it.
    /// </summary>
    public partial interface IServerAccessor
    {
        void AddKeyRecord(MatrixKey key);

        IList<MatrixKey> ListKeyRecords(MatrixKeyType keyType);

        void UpdateKeyRecord(MatrixKey key);

        void DeleteKeyRecord(string keyUuid);

        MatrixKey GetKeyRecord(string keyUuid);

        MatrixKey GetKeyRecordById(int keyId, MatrixKeyType keyType);

        MatrixKey GetKeyRecordByAlias(string alias, MatrixKeyType keyType);

        int GetJobContainerCount(string searchString);

        int GetJobContainerSummaryIndex(string jobContainerUuid, string searchString, OrderByOption[] orderByOptions);

        IList<JobContainerSummary> ListJobContainer(string searchString, OrderByOption[] orderByOptions, int pageNumber, int pageSize);

        IList<JobContainerSummary> ListJobContainerByJob(string jobUuid);

        JobContainerSummary GetJobContainer(string jobContainerUuid);

        List<ReadWriteJob> ListJobsByJobContanerUuid(string jobContainerUuid);

        ReadWriteJob GetJob(string jobUuid);
    }
}
