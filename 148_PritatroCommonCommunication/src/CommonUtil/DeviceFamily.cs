namespace Pritatro.Common.Communication.CommonUtil
{
    /// <summary>
    /// The product family a radio reports, under the product family names of the entity model.
    /// </summary>
    public enum DeviceFamily
    {
        Unknown,
        P25,
        ASTRO,
        APX,
        AAHX,
        TELTERA,
        APXDataOnly
    }
}
