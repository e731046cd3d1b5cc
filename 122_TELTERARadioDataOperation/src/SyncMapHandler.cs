using Pritatro.CommonCPS.Server.EntityModel;
using BL.MapOfSyncProperties;
using BL.RadioDataHandler.Interface;
using Pritatro.CommonCPS.Server.EntityModel.DefineAttributes;

namespace TELTERA.RadioDataOperation
{
    /// <summary>
    /// Map处理同步
    /// </summary>
    public class SyncMapHandler : BaseSyncMapHandler
    {
        protected override PACType CurrentPAC
        {
            // Names this product line's entries in the shared synchronisation map.
            get { return PACType.TELTERA; }
        }

        public override bool IfRecordModificationImpactWholeConfigurationSync(string TopRecSetName, DataUsageEnum dataUsageEnum = DataUsageEnum.Both)
        {
            // Adds no rule; the common logic decides for every record set.
            return base.IfRecordModificationImpactWholeConfigurationSync(TopRecSetName, dataUsageEnum);
        }
    }

    /// <summary>
    /// Makes the converters and record handlers the TELTERA sync map names (none: the map is the
    /// default one), from this assembly's TELTERA.RadioDataOperation namespace.
    /// </summary>
    public class CECreater : BaseCECreater
    {
        public CECreater()
        {
            this.CurrentPAC = PACType.TELTERA;
        }
    }
}
