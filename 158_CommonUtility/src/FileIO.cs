using System.IO;

namespace CommonUtility
{
    public static class FileIO
    {
        /// <summary>
        /// Writes the content into a new file in the temporary folder and gives its path; the
        /// caller deletes it.
        /// </summary>
        public static string GerenateTemperaryFile(byte[] content)
        {
            string path = Path.GetTempFileName();
            File.WriteAllBytes(path, content);
            return path;
        }
    }
}
