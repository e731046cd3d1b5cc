/*
 * Picks at run time which of two COM component wrappers to hand out: the 64-bit interop type when
 * the process runs as 64-bit, otherwise the 32-bit type. Both wrappers implement IEncateWrapper by
 * forwarding each call unchanged to a component instance created in their constructor, so callers
 * work only through the interface.
 */
namespace Encaten
{
    using System;
    using ENCATENCOMPONENTLib;

    public class EncatenWrapperFactory
    {
        /// <summary>
        /// Each call creates a new wrapper and so a new component instance; the choice follows the
        /// process bitness, not the operating system's.
        /// </summary>
        public static IEncateWrapper CreateEncatenWrapper()
        {
            if (Environment.Is64BitProcess)
                return new Encaten64Wrapper();
            else
                return new EncatenWrapper();
        }
    }

    internal class EncatenWrapper : IEncateWrapper
    {
        /// <summary>
        /// Created once per wrapper and backs every forwarded call of that wrapper.
        /// </summary>
        private ENCATENCOMPONENTLib.Encaten encaten = null;
        internal EncatenWrapper()
        {
            this.encaten = new ENCATENCOMPONENTLib.Encaten();
        }
        #region IEncateWrapper Members

        public void extractCurrentFileToFile(string filePath)
        {
            encaten.extractCurrentFileToFile(filePath);
        }

        public int openAndGetFilePackage(string upgradeFilePath, string cstrEncUUID, out string fileContent)
        {
            return encaten.openAndGetFilePackage(upgradeFilePath, cstrEncUUID, out fileContent);
        }

        public void getFilePackageEncryptionStatus(out bool encrypted)
        {
            encaten.getFilePackageEncryptionStatus(out encrypted);
        }

        #endregion
    }

    internal class Encaten64Wrapper : IEncateWrapper 
    {
        /// <summary>
        /// Same forwarding as EncatenWrapper, but backed by the 64-bit component library.
        /// </summary>
        private interop.ENCATENCOMPONENT64Lib.Encaten encaten64 = null;
        internal Encaten64Wrapper()
        {
            this.encaten64 = new interop.ENCATENCOMPONENT64Lib.Encaten();
        }
        #region IEncateWrapper Members

        public void extractCurrentFileToFile(string filePath)
        {
            encaten64.extractCurrentFileToFile(filePath);
        }

        public int openAndGetFilePackage(string upgradeFilePath, string cstrEncUUID, out string fileContent)
        {
            return encaten64.openAndGetFilePackage(upgradeFilePath, cstrEncUUID, out fileContent);
        }

        public void getFilePackageEncryptionStatus(out bool encrypted)
        {
            encaten64.getFilePackageEncryptionStatus(out encrypted);
        }

        #endregion
    }
}
