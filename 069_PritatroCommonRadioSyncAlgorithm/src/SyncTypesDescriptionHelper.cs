using BL.MapOfSyncProperties;
using BL.RadioDataHandler.Factory;
using Pritatro.CommonCPS.Server.EntityModel;
using Pritatro.CommonCPS.Server.EntityModel.GenericModel;

namespace Pritatro.Common.RadioSyncAlgorithm
{
    /// <summary>
    /// The entity types a PAC's radios sync, as its sync map handler describes them.
    /// </summary>
    public class SyncTypesDescriptionHelper
    {
        private static readonly SyncTypesDescriptionHelper instance = new SyncTypesDescriptionHelper();

        public static SyncTypesDescriptionHelper Instance
        {
            get { return instance; }
        }

        public SyncTypesDescription GetSyncTypesDescription(PACType pacType)
        {
            return ((BaseSyncMapHandler)RadioDataHandlerFactory.CreateSyncMapHandler(pacType)).syncTypesDescription;
        }
    }
}
