/*
 * Names the three states of a download: on server, downloading, downloaded.
 */
namespace SpecialFeatures.SystemCertificates.List
{
    public enum TheDownloadStatuses
    {
        OnServer,
        Downloading,
        Downloaded,
    }
}
