/*
 * Names the three states of a download: on server, downloading, downloaded.
 */
namespace SpecialFeatures.DVRSFiles.List
{
    public enum TheDownloadStatuses
    {
        OnServer,
        Downloading,
        Downloaded,
    }
}
