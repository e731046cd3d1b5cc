namespace SpecialFeatures.Security
{
    /// <summary>
    /// A trunking system of the radio and whether its Type II channel setup uses the shuffled
    /// band plan, as read from the radio before a write.
    /// </summary>
    public class TrkSysBandPlan
    {
        public TrkSysBandPlan(int systemType, int systemId, bool shuffledBandPlan)
        {
            SystemType = systemType;
            SystemId = systemId;
            ShuffledBandPlan = shuffledBandPlan;
        }

        public int SystemType { get; }

        public int SystemId { get; }

        public bool ShuffledBandPlan { get; }
    }
}
