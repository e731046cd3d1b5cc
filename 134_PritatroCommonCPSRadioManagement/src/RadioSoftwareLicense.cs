/*
 * Defines the license types the adapter works with: an abstract base carrying an activation ID and
 * an equality test, and a flash-code variant identified by model number and source and target
 * flash codes.
 */
namespace Pritatro.CommonCPS.RadioManagement.SoftwareLicenseAdapter {
   public abstract class RadioSoftwareLicense {
      /// <summary>
      /// The adapter uses this test both to drop repeated recovered features and to refuse
      /// submitting a license the radio already has.
      /// </summary>
      public abstract bool IsSameLicense(RadioSoftwareLicense license);

      /// <summary>
      /// SubmitLicense sends this as the activation ID and validates the server response against
      /// it; licenses built during recovery leave it unset.
      /// </summary>
      private string _aid;
      public string AID {
         get { return _aid; }
         set { _aid = value; }
      }

      /// <summary>
      /// Whether the licence server's response confirms this licence by its activation ID.
      /// </summary>
      public virtual bool CanValidateResponseByAID { get { return false; } }
   }

   public class FlashcodeRadioSoftwareLicense : RadioSoftwareLicense {
      private string _modelNumber;
      public string ModelNumber {
         get { return _modelNumber; }
         set { _modelNumber = value; }
      }

      private string _sourceFlashCode;
      public string SourceFlashCode {
         get { return _sourceFlashCode; }
         set { _sourceFlashCode = value; }
      }

      private string _targetFlashCode;
      public string TargetFlashCode {
         get { return _targetFlashCode; }
         set { _targetFlashCode = value; }
      }

      public override bool IsSameLicense(RadioSoftwareLicense license) {
         var aLicense = license as FlashcodeRadioSoftwareLicense;
         if (aLicense == null) {// try to compare two object of different types
            return false;
         }

         if (object.ReferenceEquals(this, aLicense)) {// cater very very odd case where license is being compared with itself
            return true;
         }

         // Comparison is case-insensitive under the invariant culture, so "ABC" matches "abc"; two
         // null fields compare equal, while null against an empty string does not. AID plays no
         // part in the comparison.
         return string.Compare(ModelNumber, aLicense.ModelNumber, System.StringComparison.InvariantCultureIgnoreCase) == 0 &&
                string.Compare(SourceFlashCode, aLicense.SourceFlashCode, System.StringComparison.InvariantCultureIgnoreCase) == 0 &&
                string.Compare(TargetFlashCode, aLicense.TargetFlashCode, System.StringComparison.InvariantCultureIgnoreCase) == 0;
      }
   }
}
