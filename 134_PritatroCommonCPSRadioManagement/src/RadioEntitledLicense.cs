/*
 * Holds one entitlement entry: the entitlement ID it was queried with, the license it grants, and
 * the total and available counts copied from the licensing response.
 */
namespace Pritatro.CommonCPS.RadioManagement.SoftwareLicenseAdapter {
   public class RadioEntitledLicense {
      private string _EID;
      public string EID {
         get { return _EID; }
         set { _EID = value; }
      }

      private RadioSoftwareLicense _license;
      public RadioSoftwareLicense License {
         get { return _license; }
         set { _license = value; }
      }

      private int _totalLicenseCount;
      public int TotalLicenseCount {
         get { return _totalLicenseCount; }
         set { _totalLicenseCount = value; }
      }

      /// <summary>
      /// Filled from the entitlement item's availableCount with no adjustment.
      /// </summary>
      private int _availableLicenseCount;
      public int AvailableLicenseCount {
         get { return _availableLicenseCount; }
         set { _availableLicenseCount = value; }
      }
   }
}
