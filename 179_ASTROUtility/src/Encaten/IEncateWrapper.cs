namespace Encaten
{
    /// <summary>
    /// The calls made on the Encaten component, whatever its bitness.
    /// </summary>
    public interface IEncateWrapper
    {
        void extractCurrentFileToFile(string filePath);

        int openAndGetFilePackage(string upgradeFilePath, string cstrEncUUID, out string fileContent);

        void getFilePackageEncryptionStatus(out bool encrypted);
    }
}
