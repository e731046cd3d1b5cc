namespace ASTRO.RadioDataOperation
{
    using BL.MapOfSyncProperties;
    using BL.RadioDataHandler.Interface;
    using Pritatro.CommonCPS.Server.EntityModel;

    /// <summary>
    /// The ASTRO sync map: the MapOfSyncFields resources embedded in this assembly.
    /// </summary>
    public class SyncMapHandler : BaseSyncMapHandler
    {
        protected override PACType CurrentPAC
        {
            get { return PACType.ASTRO; }
        }
    }

    /// <summary>
    /// Makes the converters and record handlers the ASTRO sync map names, from this assembly's
    /// ASTRO.RadioDataOperation namespace.
    /// </summary>
    public class CECreater : BaseCECreater
    {
        public CECreater()
        {
            this.CurrentPAC = PACType.ASTRO;
        }
    }
}
