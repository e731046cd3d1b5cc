/*
 * Holds the Zones fixups for one product family: the base fixup has an empty body, and the variant
 * tagged with a version string runs it and then blanks channel names. Blanking happens only when
 * the radio's VirtualRadioOptions record reports the dynamic zone scan capability. Even then, it
 * touches only inactive channels inside zones that have dynamic zone enabled.
 */
using BL.Compile.Interface;
using BL.Core.Interface;
using BL.Core;
using RFResourceRepository;
using Pritatro.CommonCPS.Server.EntityModel;

namespace ASTRO.RadioFeatures.CompileLogic.Fixups.Unpacking
{
    [OperationLogicAttribute]
    public class Zones
    {
        [OperationLogicAttribute(OperationLogicType.OperationOperationDone, true, (ProductFamily)4161, "", 0)]
        [UpdatedTopSet("Zones")]
        public static void ZoneInit(IBLDocument doc, IFixupService sender)
        {

        }

        [OperationLogicAttribute(OperationLogicType.OperationOperationDone, true, (ProductFamily)4161, "14.00.00", 0)]
        [UpdatedTopSet("Zones")]
        public static void ZoneInit_140000(IBLDocument doc, IFixupService sender)
        {
            // The base fixup runs before the name refresh, so the version-specific step is layered
            // on top of it.
            ZoneInit(doc, sender);
            RefreshDynChannelName(doc);
        }

        /// <summary>
        /// Active channels, and channels in zones without dynamic zone enabled, keep their names.
        /// </summary>
        private static void RefreshDynChannelName(IBLDocument doc)
        {
            IRecord radIdtyRec = doc.Root.GetRadioIdentityModelOptionRecord("VirtualRadioOptions");

            // A missing options record skips the whole refresh, and so does a false capability
            // flag.
            if (radIdtyRec != null && (radIdtyRec.GetField("RadWideLabtoolDynamicZoneScanCapability_42749") as IBoolField).Value == true)
            {
                IRecSet zoneRecSet = doc.Root.GetRecSetOfTopLevel("Zones");
                if (zoneRecSet != null)
                {
                    foreach (IRecord zoneRecord in zoneRecSet)
                    {
                        if ((zoneRecord.GetField("ZnChanCfgZoneDynamicZoneEnable_A41257") as IBoolField).Value)
                        {
                            IRecSet chanRecSet = zoneRecord.GetRecSetByAbsOrRelPath("Channel");
                            foreach (IRecord chanRecord in chanRecSet)
                            {
                                // The name of an inactive channel is set to a single space rather
                                // than to an empty string.
                                if (!(chanRecord.GetField("ChannelsActiveChannel") as IBoolField).Value)
                                {
                                    (chanRecord.GetField("ZnChanCfgChannelsChannelName_A7659") as IStrField).Value = " ";
                                }
                            }
                        }
                    }
                }
            }
        }
    }
}
