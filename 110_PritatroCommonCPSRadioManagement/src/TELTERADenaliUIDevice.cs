using System;

namespace Pritatro.CommonCPS.RadioManagement.UIModels
{
    /// <summary>
    /// What the TELTERA devices and the Denali (converged) radios share in the grids and the
    /// package pickers: the product (model) and the firmware, provisioning package and home set
    /// the device holds.
    /// </summary>
    public interface TELTERADenaliUIDevice
    {
        string ProductIdentifier { get; set; }

        Guid? FirmwareUuid { get; set; }

        Guid? ProvisioningPackageUuid { get; set; }

        Guid? HomeSetPackageUuid { get; set; }
    }
}
