/*
 * Represents a PCR radio software license that counts as the same license as another only when
 * both are this type and their names match regardless of case.
 */
namespace Pritatro.CommonCPS.RadioManagement.SoftwareLicenseAdapter
{
    public class PcrRadioSoftwareLicense : RadioSoftwareLicense
    {
        #region Variable Declaration

        string name;

        #endregion

        #region Properties

        /// <summary>
        /// Name of the radio software license
        /// </summary>
        public string Name
        {
            get { return name; }
            set { name = value; }
        }

       
       
        public override bool IsSameLicense(RadioSoftwareLicense license)
        {
            PcrRadioSoftwareLicense toCompare = license as PcrRadioSoftwareLicense;

            // Null or a license of another type gives false before any names are compared.
            if (toCompare == null)
            {
                return false;
            }

            if (object.ReferenceEquals(this, toCompare))
            {
                return true;
            }
            // Invariant culture ignoring case makes "ABC" match "abc", and two null names also
            // count as equal.
            return (string.Compare(Name, toCompare.Name, System.StringComparison.InvariantCultureIgnoreCase) == 0);
                   
        }
        #endregion
    }
}
