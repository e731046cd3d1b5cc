namespace ASTRO.RadioDataOperation
{
    using BL.MapOfSyncProperties;
    using Pritatro.CommonCPS.Server.EntityModel;

    /// <summary>
    /// The sync map of the ASTRO radios: the MapOfSyncFields resources beside this class.
    /// </summary>
    public class SyncMapHandler : BaseSyncMapHandler
    {
        protected override PACType CurrentPAC
        {
            get { return PACType.ASTRO; }
        }
    }
}
