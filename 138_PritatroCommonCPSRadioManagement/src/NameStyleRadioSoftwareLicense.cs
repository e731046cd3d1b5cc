/*
 * Models a license known only by its name: it matches another license only when that one is the
 * same type and the names are equal ignoring case.
 */
using System;

namespace Pritatro.CommonCPS.RadioManagement.SoftwareLicenseAdapter
{
    public class NameStyleRadioSoftwareLicense : RadioSoftwareLicense
    {
        private string _name;

        public string Name { get => _name; set => _name = value; }


        public override bool IsSameLicense(RadioSoftwareLicense license)
        {
            NameStyleRadioSoftwareLicense styleRadioSoftware = license as NameStyleRadioSoftwareLicense;
            if (styleRadioSoftware == null) return false;

            if (ReferenceEquals(this, styleRadioSoftware)) return true;

            // string.Equals treats two null names as equal, so "Basic" matches "BASIC", and two
            // unnamed licenses also match.
            return (string.Equals(Name, styleRadioSoftware.Name, StringComparison.OrdinalIgnoreCase));
        }

        public override bool CanValidateResponseByAID { get { return true; } }
    }
}
