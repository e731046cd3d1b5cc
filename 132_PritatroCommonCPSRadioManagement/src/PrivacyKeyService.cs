/*
 * Specialises the key service for privacy keys, converting between server MatrixPrivacyKey objects
 * and client PrivacyKey records. The server holds the value as a nullable number and the client
 * holds it as an uppercase hex string: conversion formats it with "X", and adding or updating
 * parses it back with HexNumber. UpdateKeyRecord fetches the stored server object by UUID,
 * validates and applies only the named field, and sends an update only if that field passed. The
 * three lookup methods return null both when nothing is found and when the server call throws.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.Composition;

using Pritatro.CommonCPS.RadioManagement.Infrastructure.Server;
using Pritatro.CommonCPS.RadioManagement.Infrastructure.Services;
using Pritatro.CommonCPS.RadioManagement.Infrastructure.Models;
using Pritatro.CommonCPS.Server.EntityModel;
using ResourceRepository = Pritatro.CommonCPS.ResourceRepository;

using Microsoft.Practices.Prism.Events;

namespace Pritatro.CommonCPS.RadioManagement.Modules.PCRPrivacyKeyManagement
{
    [Export(typeof(IPrivacyKeyService))]
    public class PrivacyKeyService : KeyService, IPrivacyKeyService
    {

        [ImportingConstructor]
        public PrivacyKeyService(IEventAggregator eventAggregator, IServerAccessor serverAccessor, IPCRValidationService pcrValidationService)
            : base(eventAggregator, serverAccessor, pcrValidationService)
        {
        }

        public override void ConvertKeyRecord(KeyRecord keyRecord, MatrixKey matrixKey)
        {
            // The base fills the shared fields first; only the privacy-specific ID and value are
            // set here.
            base.ConvertKeyRecord(keyRecord, matrixKey);

            PrivacyKey pcrPrivacyKey = keyRecord as PrivacyKey;
            MatrixPrivacyKey matrixPrivacyKey = matrixKey as MatrixPrivacyKey;

            pcrPrivacyKey.KeyID = matrixPrivacyKey.Id;
            // A stored value of 255 becomes "FF", and a missing value becomes an empty string.
            pcrPrivacyKey.KeyValue = matrixPrivacyKey.Value.HasValue ? matrixPrivacyKey.Value.Value.ToString("X") : string.Empty;


        }

        /// <summary>
        /// The hex parse accepts only hex digits, so text such as "0x1F" or "G1" throws
        /// FormatException, and more than 16 digits throws OverflowException. "FF" becomes 255.
        /// </summary>
        public override void AddKeyRecord(KeyRecord temp)
        {
            PrivacyKey pcrPrivacyKey = temp as PrivacyKey;

            MatrixPrivacyKey newMatrixPrivacyKey = new MatrixPrivacyKey()
            {
                Alias = pcrPrivacyKey.Alias,
                Id = pcrPrivacyKey.KeyID,
                Value = Int64.Parse(pcrPrivacyKey.KeyValue, System.Globalization.NumberStyles.HexNumber)
            };

            ServerAccessor.AddKeyRecord(newMatrixPrivacyKey);
        }

        public override IList<KeyRecord> ListKeyRecords(MatrixKeyType keyType)
        {
            // A null server result produces an empty list, so callers never receive null from this
            // method.
            IList<MatrixKey> result = ServerAccessor.ListKeyRecords(keyType);
            IList<KeyRecord> resultList = new List<KeyRecord>();
            if (result != null)
            {
                foreach (MatrixKey key in result)
                {
                    PrivacyKey pcrKey = new PrivacyKey();
                    // Every entry is converted as a privacy key, whatever keyType was requested.
                    this.ConvertKeyRecord(pcrKey, key);

                    resultList.Add(pcrKey);
                }
            }
            return resultList;
        }

        /// <summary>
        /// editedFieldName selects the one field to validate and apply. An unrecognised name
        /// changes nothing and leaves error empty.
        /// </summary>
        public override void UpdateKeyRecord(KeyRecord newKey, string editedFieldName, out string error)
        {
            bool needUpdate = false;

            PrivacyKey newTocKey = newKey as PrivacyKey;

            error = string.Empty;

            IPCRValidationService pcrValidationService = ValidationService;
            // The stored server object is fetched fresh, so every field except the edited one
            // keeps its stored value when it is sent back.
            MatrixPrivacyKey existMatrixPrivacyKey = ServerAccessor.GetKeyRecord(newKey.MatrixKeyUuid) as MatrixPrivacyKey;
            switch (editedFieldName)
            {
                case "KeyID":
                    // The ID is first checked for validity; only a valid ID is then checked for
                    // duplicates.
                    if (!pcrValidationService.IsPrivacyKeyIDValid(newTocKey.KeyID))
                    {
                        error = ResourceRepository.Resources.Error_InvalidPrivacyKeyID;
                    }
                    else if (pcrValidationService.IsPrivacyKeyIDExist(newTocKey.KeyID))
                    {
                        error = ResourceRepository.Resources.Error_DuplicatePrivacyKeyID;
                    }
                    else
                    {
                        needUpdate = true;
                        existMatrixPrivacyKey.Id = newTocKey.KeyID;
                    }
                    break;
                case "KeyValue":
                    // On failure the service fills error. The hex parse runs only after validation
                    // succeeds.
                    if (!pcrValidationService.ValidatePrivacyKeyValue(newTocKey.KeyValue, out error))
                    {
                        break;
                    }
                    needUpdate = true;
                    existMatrixPrivacyKey.Value = Int64.Parse(newTocKey.KeyValue, System.Globalization.NumberStyles.HexNumber);
                    break;
                case "Alias":
                    if (!pcrValidationService.ValidatePrivacyKeyAlias(newKey.Alias, out error))
                    {
                        break;
                    }
                    needUpdate = true;
                    existMatrixPrivacyKey.Alias = newKey.Alias;
                    break;
                case "Comments":
                    // Comments are applied without any validation.
                    needUpdate = true;
                    existMatrixPrivacyKey.Comment = newKey.Comments;
                    break;

            }

            // No server call is made when validation failed or the field name was not recognised.
            if (needUpdate)
            {
                ServerAccessor.UpdateKeyRecord(existMatrixPrivacyKey);
            }
        }

        public override KeyRecord GetKeyRecordById(int keyRecordId, MatrixKeyType keyType)
        {
            try
            {
                PrivacyKey result = new PrivacyKey();
                MatrixKey privacyKey = ServerAccessor.GetKeyRecordById(keyRecordId, keyType);
                if (privacyKey != null)
                {
                    this.ConvertKeyRecord(result, privacyKey);
                    return result;
                }
                return null;
            }
            catch
            {
                return null;
            }
        }


        public override KeyRecord GetKeyRecordByAlias(string keyRecordAlias, MatrixKeyType keyType)
        {
            try
            {
                PrivacyKey result = new PrivacyKey();
                MatrixKey privacyKey = ServerAccessor.GetKeyRecordByAlias(keyRecordAlias, keyType);
                if (privacyKey != null)
                {
                    this.ConvertKeyRecord(result, privacyKey);
                    return result;
                }
                return null;
            }
            catch
            {
                return null;
            }
        }

        public override KeyRecord GetKeyRecord(string keyRecordUuid)
        {
            try
            {
                PrivacyKey result = new PrivacyKey();
                MatrixKey privacyKey = ServerAccessor.GetKeyRecord(keyRecordUuid);
                if (privacyKey != null)
                {
                    this.ConvertKeyRecord(result, privacyKey);
                    return result;
                }
                return null;
            }
            catch
            {
                return null;
            }
        }
    }
}
