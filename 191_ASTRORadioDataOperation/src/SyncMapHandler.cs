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

    /// <summary>
    /// The sync data of a top record of a set the ASTRO sync map names, by its items of the data
    /// usage asked (the virtual sets' items only convert the radio, so a configuration takes none).
    /// </summary>
    public class RecordSyncHandler : Base_RecordSyncHandler
    {
        public RecordSyncHandler(MapOfOneTypeOfRecset thisMapOfRecSet)
            : base(thisMapOfRecSet)
        {
        }
    }
}
