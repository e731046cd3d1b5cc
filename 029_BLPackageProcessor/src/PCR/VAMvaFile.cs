/*
 * Represents an .mva voice file that is parsed on construction and, on ValidateFile, checked
 * against the single mu-law device format.
 */
using System.IO;
using Pritatro.Common.CustomException;

namespace BL.PackageProcessor.PCR
{
    internal class VAMvaFile : VAFile
    {
        protected MvaFile mvaFile;

        public VAMvaFile(string filePath, VAConfig config)
            : base(config)
        {
            this.filePath = filePath;

            this.mvaFile = new MvaFile(filePath);
        }

        public override int Duration
        {
            get
            {
                // Duration is derived from the file size on disk, not from the header's
                // dataLength.
                FileInfo fileInfo = new FileInfo(filePath);
                long fileSize = fileInfo.Length;

                return Utilities.CalculateMvaFilesDurantion(fileSize, 1);
            }
        }

        public override void ValidateFile()
        {
            base.ValidateFile();
            MvaHeader header = mvaFile.Header;

            // Only files with version eParadise2, mu-law encoding, MONO_8K_8Bits and the mu-law
            // start marker pass; a file built by MvaFile.CreateARM fails here.
            if (header.version != MvaVersion.eParadise2 ||
                header.encodeType != MvaEncodeType.eMuLaw
                || header.encodeParameter != (uint)MuLawEncodeParamter.MONO_8K_8Bits ||
                !Utilities.CompareBytes(mvaFile.VoiceStartData, MvaFile.MuLawStartData))
            {
                throw new CommonException(CommonErrorCode.Validation_InvalidPackageFile);
            }
        }
    }

}
