/*
 * Chooses the license factory from a flashcode: a null or empty flashcode gets the name-based
 * factory, and any other value gets the flashcode-based one.
 */
namespace Pritatro.CommonCPS.RadioManagement.SoftwareLicenseAdapter
{
    class RadioSoftwareLicenseFactoryMethod
    {
        public static IRadioSoftwareLicenseFactory CreateFactory(string flashcode)
        {
            if (string.IsNullOrEmpty(flashcode))
                return new NameStyleRadioSoftwareLicenseFactory();

            return new FlashcodeRadioSoftwareLicenseFactory();
        }
    }
}
