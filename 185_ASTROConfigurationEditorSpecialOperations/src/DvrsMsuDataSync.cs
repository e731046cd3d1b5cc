using System.Linq;
using System.Text;
using ASTRO.RadioFeatures.Consts;
using BL.Core.Interface;

namespace ASTRO.ConfigurationEditor.SpecialOperations
{
    /// <summary>
    /// The data that a DVRS and the mobile radio (MSU) it works with must agree on: every zone
    /// channel whose personality has a DVRS profile, with its zone, name, number, type and
    /// profile. The radio keeps the CRC-32 of that data, so the DVRS can tell whether it is still
    /// in step.
    /// </summary>
    public class DvrsMsuDataSync
    {
        private const string ChannelName = "ZnChanCfgChannelsChannelName_A7659";
        private const string ChannelType = "ZnChanCfgChannelsChannelType_A22241";
        private const string ConventionalChannel = "ZnChanCfgChannelsConventionalChannelReference_A20560";
        private const string TrunkingPersonality = "ZnChanCfgChannelsPersonality_A8698";
        private const string ConventionalDVRSProfile = "CnvPerFeaturesDVRSProf_A41794";
        private const string TrunkingDVRSProfile = "TrkPerFeaturesDVRSProf_A41796";

        private readonly StringBuilder data = new StringBuilder();

        public uint HashCode { get; private set; }

        public void Build(IBLDocument doc)
        {
            data.Clear();
            IRecSet zones = doc.Root.GetRecSetOfTopLevel(TopSetID.Zones);
            foreach (IRecord zone in zones ?? Enumerable.Empty<IRecord>())
            {
                foreach (IRecord channel in zone.GetRecSetFromSelf(ChildSetID.ZoneChannelConfigChannels))
                {
                    IRecord profile = GetDVRSProfile(channel);
                    if (profile != null)
                    {
                        data.AppendLine(string.Join("|", (zone.GetField(ZonesSet.ZoneName) as IStrField).Value, zone.RecNum,
                            (channel.GetField(ChannelName) as IStrField).Value, channel.RecNum,
                            (channel.GetField(ChannelType) as IListField).Value, profile.RecNum));
                    }
                }
            }

            byte[] bytes = Encoding.UTF8.GetBytes(data.ToString());
            HashCode = ZalraTia.ACPMotVoiceAnnouncementFileClass.CalculateHashcode(bytes, 0, bytes.Length);
        }

        /// <summary>
        /// The DVRS profile of the channel's personality: a conventional channel refers to a
        /// channel of its personality, a trunking channel to the personality itself.
        /// </summary>
        private static IRecord GetDVRSProfile(IRecord channel)
        {
            IRefField conventional = channel.GetField(ConventionalChannel) as IRefField;
            if (conventional != null && conventional.SelRecord != null)
            {
                IRecord personality = conventional.SelRecord.Parent.Parent as IRecord;
                return (personality?.GetField(ConventionalDVRSProfile) as IRefField)?.SelRecord;
            }

            IRecord trunkingPersonality = (channel.GetField(TrunkingPersonality) as IRefField)?.SelRecord;
            return (trunkingPersonality?.GetField(TrunkingDVRSProfile) as IRefField)?.SelRecord;
        }
    }
}
