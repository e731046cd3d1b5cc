/*
 * Declares the operations for looking up entitled licenses, submitting licenses to a radio, and
 * recovering a radio's current licenses.
 */
using System.Collections.Generic;

namespace Pritatro.CommonCPS.RadioManagement.SoftwareLicenseAdapter {
   public interface IRadioManagementSoftwareLicenseAdapter {
      List<RadioEntitledLicense> QueryLicensesFromEntitlementID(string eid);

      byte[] SubmitLicense(string radioSerialNumber, List<RadioSoftwareLicense> licenses);

      List<RadioSoftwareLicense> RecoverLicenses(string radioSerialNumber, out byte[] capabilityResponse);
   }
}
