/*
 * Picks the VAFile subclass for a path using the LPVAUtitity extension checks, trying the mva
 * check before the wav check, and throws Validation_InvalidPackageFile when neither matches.
 */
using CommonUtility;
using Pritatro.Common.CustomException;

namespace BL.PackageProcessor.PCR
{
    internal static class SoundFileFactory
    {
        public static VAFile CreateSoundFileInstance(string fileName, VAConfig config)
        {
            if (LPVAUtitity.IsMvaExtension(fileName))
            {
                // The VAMvaFile constructor parses the file immediately.
                return new VAMvaFile(fileName, config);
            }
            else if (LPVAUtitity.IsWavExtension(fileName))
            {
                return new VAWavFile(fileName, config);
            }
            else
            {
                throw new CommonException(CommonErrorCode.Validation_InvalidPackageFile);
            }
        }
    }
}
