/*
 * Holds up to two licensing interface instances, one for trusted storage and one without, and
 * hands out, replaces or disposes the one chosen by a boolean flag. Dispose releases whichever of
 * the two slots are set.
 */
using System;
using CommonLicenseInterfaceWrapper;

namespace commonLicensing
{
    internal class CommonClientLicensingInterfaceContainer : IDisposable
    {
        private CommonClientLicensingInterface CommonClientLicensingInterfaceWithoutTrustedStorage;
        private CommonClientLicensingInterface CommonClientLicensingInterfaceWithTrustedStorage;

        public void Dispose()
        {
            this.CommonClientLicensingInterfaceWithoutTrustedStorage?.Dispose();
            this.CommonClientLicensingInterfaceWithTrustedStorage?.Dispose();
        }

        /// <summary>
        /// The new reference simply takes the place of whatever the chosen slot held before.
        /// </summary>
        public void SetCCLIObject(CommonClientLicensingInterface ccli, bool useTrustedStorage)
        {
            if (useTrustedStorage)
                this.CommonClientLicensingInterfaceWithTrustedStorage = ccli;
            else
                this.CommonClientLicensingInterfaceWithoutTrustedStorage = ccli;
        }
        /// <summary>
        /// Returns null until SetCCLIObject has filled the matching slot; InitializeLicensing
        /// relies on that null to decide whether to build a new instance.
        /// </summary>
        public CommonClientLicensingInterface GetCCLIObject(bool useTrustedStorage)
        {
            if (useTrustedStorage)
                return this.CommonClientLicensingInterfaceWithTrustedStorage;
            return this.CommonClientLicensingInterfaceWithoutTrustedStorage;
        }

        public void CleanupCCLIObject(bool useTrustedStorage)
        {
            if (useTrustedStorage)
                this.CommonClientLicensingInterfaceWithTrustedStorage?.Dispose();
            else
                this.CommonClientLicensingInterfaceWithoutTrustedStorage?.Dispose();
        }
    }
}
