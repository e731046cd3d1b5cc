using System.Collections.Generic;
using System.Linq;
using Microsoft.Practices.Prism.Events;
using Microsoft.Practices.Prism.Interactivity.InteractionRequest;
using Pritatro.CommonCPS.RadioManagement.Infrastructure.Models;
using Pritatro.CommonCPS.RadioManagement.Infrastructure.Server;
using Pritatro.CommonCPS.RadioManagement.Infrastructure.Services;
using Pritatro.CommonCPS.RadioManagement.Modules.PCRPrivacyKeyManagement;
using Pritatro.CommonCPS.ResourceRepository;
using Pritatro.CommonCPS.Server.EntityModel;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The older PCR privacy key screen (132): its add dialog and its key service, on the key
    /// validation of the older infrastructure, over a server that keeps keys in a list.
    /// </summary>
    public class RadioManagementOldScreensTests
    {
        /// <summary>
        /// Keeps the keys as the RM server would; the older screens' server access reads through it.
        /// </summary>
        private class KeyServer : IServerAccessor
        {
            public readonly List<MatrixKey> Keys = new List<MatrixKey>();
            public int Updates;

            public void AddKeyRecord(MatrixKey key) { Keys.Add(key); }
            public IList<MatrixKey> ListKeyRecords(MatrixKeyType keyType) { return Keys.Where(k => keyType == MatrixKeyType.PrivacyKey ? k is MatrixPrivacyKey : k is MatrixSymmetricKey).ToList(); }
            public void UpdateKeyRecord(MatrixKey key) { Updates++; }
            public MatrixKey GetKeyRecord(string keyUuid) { return Keys.FirstOrDefault(k => k.Uuid.ToString() == keyUuid); }
            public MatrixKey GetKeyRecordById(int keyId, MatrixKeyType keyType) { return ListKeyRecords(keyType).OfType<MatrixPrivacyKey>().FirstOrDefault(k => k.Id == keyId); }
            public MatrixKey GetKeyRecordByAlias(string alias, MatrixKeyType keyType) { return ListKeyRecords(keyType).FirstOrDefault(k => k.Alias == alias); }
            public void DeleteKeyRecord(string keyUuid) { Keys.RemoveAll(k => k.Uuid.ToString() == keyUuid); }
        }

        private static PrivacyKeyService Service(KeyServer server)
        {
            server.Keys.Add(new MatrixPrivacyKey { Uuid = System.Guid.NewGuid(), Alias = "first", Id = 1, Value = 0xAB });
            server.Keys.Add(new MatrixPrivacyKey { Uuid = System.Guid.NewGuid(), Alias = "second", Id = 2, Value = 0xCD });
            return new PrivacyKeyService(new EventAggregator(), server, new PCRValidationService(server));
        }

        [Fact]
        public void AddDialogProposesTheFirstFreeIdAndChecksIdAliasAndValueInTurn()
        {
            KeyServer server = new KeyServer();
            PrivacyKeyService service = Service(server);
            AddPrivacyKeyViewModel dialog = new AddPrivacyKeyViewModel((IPCRValidationService)service.ValidationService, service);
            List<string> messages = new List<string>();
            ((InteractionRequest<Notification>)dialog.ComplicatedNotificationRequest).Raised += (s, e) => messages.Add((string)e.Context.Content);

            Assert.Equal("3", dialog.PrivacyKeyID);
            Assert.Equal("1", dialog.PrivacyKeyValue);

            dialog.PrivacyKeyID = "2";
            dialog.OkCommand.Execute(null);
            dialog.PrivacyKeyID = "3";
            dialog.PrivacyKeyAlias = "second";
            dialog.OkCommand.Execute(null);
            dialog.PrivacyKeyAlias = "third";
            dialog.PrivacyKeyValue = "1g";
            dialog.OkCommand.Execute(null);
            Assert.False(dialog.Confirmed);
            Assert.Equal(new[] { Resources.Error_DuplicatePrivacyKeyID, Resources.Error_DuplicateKeyAlias, Resources.Error_InvalidPrivacyKeyValue }, messages);

            dialog.PrivacyKeyValue = "1f";
            dialog.OkCommand.Execute(null);
            Assert.True(dialog.Confirmed);
            Assert.Equal("1F", dialog.PrivacyKeyValue);
        }

        [Fact]
        public void ServiceListsKeysWithHexValuesAndSendsOnlyValidEdits()
        {
            KeyServer server = new KeyServer();
            PrivacyKeyService service = Service(server);

            PrivacyKey key = (PrivacyKey)service.ListKeyRecords(MatrixKeyType.PrivacyKey).Single(k => k.Alias == "second");
            Assert.Equal("CD", key.KeyValue);
            Assert.Equal(2, key.KeyID);

            string error;
            key.KeyValue = "XYZ";
            service.UpdateKeyRecord(key, "KeyValue", out error);
            Assert.Equal(Resources.Error_InvalidPrivacyKeyValue, error);
            key.KeyID = 1;
            service.UpdateKeyRecord(key, "KeyID", out error);
            Assert.Equal(Resources.Error_DuplicatePrivacyKeyID, error);
            Assert.Equal(0, server.Updates);

            key.KeyValue = "1234";
            service.UpdateKeyRecord(key, "KeyValue", out error);
            Assert.Equal(string.Empty, error);
            Assert.Equal(1, server.Updates);
            Assert.Equal(0x1234, ((MatrixPrivacyKey)server.GetKeyRecord(key.MatrixKeyUuid)).Value);
        }
    }
}
