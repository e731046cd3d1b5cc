/*
 * Rebuilds the firmware choices when the selected codeplug version changes, keeping only firmware
 * that the radio feature service reports as supported for that version. The filtered, sorted list
 * replaces the model's Firmwares collection. The selection is kept if it is still offered;
 * otherwise it moves to the first entry, or is cleared when none remain.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using Pritatro.CommonCPS.RadioManagement.SharedServices;
using System.ComponentModel;
using System.Collections.ObjectModel;

namespace Pritatro.CommonCPS.RadioManagement.LocalService
{
    /// <summary>
    /// Used for validating the UI model objects of SelectFirmwareContext to return done the errors to be reflected on the UI
    /// If any validation for specific SelectFirmwareContext is not confirming with this, you can override this into new classes.
    /// </summary>
    public class SelectFirmwareContextValidator : IUIModelValidate
    {
        #region IUIModelValidate Members
        public virtual void Validate(UIModelBase uiModel, System.ComponentModel.PropertyChangedEventArgs e)
        {
            SelectFirmwareContext context = (SelectFirmwareContext)uiModel;
            if (null != e)
            {
                if (e.PropertyName == "SelectedCodeplug")
                {
                    string selectedCodeplug = null;
                    // The entry "Always latest version" is not a version string, so it is replaced
                    // by MaxCodeplugVersion before filtering.
                    if (context.SelectedCodeplug == "Always latest version")
                    {//use max codeplug version to filter firmware.
                        selectedCodeplug = context.MaxCodeplugVersion;
                    }
                    else
                    {
                        selectedCodeplug = context.SelectedCodeplug;
                    }

                    // Filtering always starts from FirmwaresForMaxCodeplugVersion, not from the
                    // current Firmwares, so picking a newer codeplug after an older one can bring
                    // entries back.
                    ObservableCollection<Firmware> availableFirmwares = getAvailablePackages(context.FirmwaresForMaxCodeplugVersion, selectedCodeplug);
                    context.Firmwares = availableFirmwares;
                    if (context.Firmwares.Contains(context.SelectedFirmware) == false)
                    {
                        if (context.Firmwares.Count > 0)
                        {
                            context.SelectedFirmware = context.Firmwares[0];
                        }
                        else
                        {
                            context.SelectedFirmware = null;
                        }
                    }
                    else
                    {
                        // Contains and IndexOf both match by Firmware equality, so this assigns
                        // the equal element held in the new collection, and SelectedFirmware then
                        // refers to an item the list actually contains.
                        context.SelectedFirmware = context.Firmwares[context.Firmwares.IndexOf(context.SelectedFirmware)];
                    }
                }
            }
        }

        /// <summary>
        /// Calls the compatibility check once for each firmware in input order, then sorts the
        /// matches by Firmware's default ordering; an empty input yields an empty collection.
        /// </summary>
        private ObservableCollection<Firmware> getAvailablePackages(ObservableCollection<Firmware> FirmwaresForMaxCodeplugVersion, string codeplugVersion)
        {
            List<Firmware> restultFirmwares = new List<Firmware>();
            foreach (Firmware firmware in FirmwaresForMaxCodeplugVersion)
            {
                if (RadioFeatureOperationFactory.GetInstance().CheckAstroUpgradeFWIsSupported(firmware.Version, codeplugVersion))
                {
                    restultFirmwares.Add(firmware);
                }
            }
            restultFirmwares.Sort();
            return new ObservableCollection<Firmware>(restultFirmwares);
        }

        #endregion
    }
}
