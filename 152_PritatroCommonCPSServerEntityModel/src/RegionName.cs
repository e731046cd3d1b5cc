namespace Pritatro.CommonCPS.Server.EntityModel
{
    /// <summary>
    /// The sales regions a model list can be filtered by; All and None stand for no filter.
    /// </summary>
    public enum RegionName
    {
        None = 0,
        Unknown,
        All,
        Universal,
        NA,
        NorthAmerica,
        LatinAmerica,
        EM,
        EMEA,
        Europe,
        EUHome,
        APAC,
    }
}
