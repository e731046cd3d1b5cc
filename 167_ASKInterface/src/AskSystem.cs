namespace ASK.Interface
{
    /// <summary>
    /// The coverage type of a trunking system as the key checks see it.
    /// </summary>
    public enum AskTrkSysCoverageType
    {
        Type2,
        Type2SmartZoneOmnilink,
        Type2WacnRoaming,
        Type2InterWacnRoaming,
        IdenSmartNet,
        WideRegion
    }

    public enum AskSystemType
    {
        Astro
    }

    public enum AskSystemSubType
    {
        ASTRO25,
        TypeII
    }

    /// <summary>
    /// The protection of a radio's features: by model and flashcode.
    /// </summary>
    public enum ProtectionOption
    {
        Standard,
        PrivacyPlus,
        AES,
        ASK,
        ASKAdvanced,
        ASKRequired_cp_flash,
        NotSupport
    }

    /// <summary>
    /// A trunking system of a radio whose individual ID a key must cover.
    /// </summary>
    public interface IAskSystem
    {
        string Name { get; }

        int SystemId { get; }

        int WacnId { get; }

        int IndividualId { get; }

        AskTrkSysCoverageType CoverageType { get; }
    }

    public class AskSystem : IAskSystem
    {
        public AskSystem(string uuid, string name, int systemId, int wacnId, int individualId, AskSystemType systemType,
            AskSystemSubType systemSubType, AskTrkSysCoverageType coverageType, bool shuffledBandPlanEnabled, bool isRoaming)
        {
            this.Name = name;
            this.SystemId = systemId;
            this.WacnId = wacnId;
            this.IndividualId = individualId;
            this.CoverageType = coverageType;
        }

        public string Name { get; private set; }

        public int SystemId { get; private set; }

        public int WacnId { get; private set; }

        public int IndividualId { get; private set; }

        public AskTrkSysCoverageType CoverageType { get; private set; }
    }

    /// <summary>
    /// The security data of a radio or codeplug that a write is checked against.
    /// </summary>
    public interface IRadioSecurityData
    {
        bool ASKRequired { get; set; }

        int OwnerSystemID { get; set; }

        bool WriteProtected { get; set; }

        System.Collections.Generic.List<IAskSystem> Systems { get; set; }
    }
}
