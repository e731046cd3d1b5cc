/*
 * Reads the first flashkey it finds, validates it, and builds one FlashkeyConfiguration record
 * inside a new FlashkeyConfigurationRecset. That recset is passed to FlashDataManager and exposed
 * through FlashkeyRecset, so ReadFlashkey must run before the property holds anything. A refresh
 * key gets placeholder values and a hidden feature table. Any other key gets a feature table with
 * a flashcode row first, then one row for each option enabled in the current or the new flashcode.
 * Whether the read succeeds or fails, the finally block calls RestoreUtilityMackIfErrorOccurs with
 * the mobile PRO flag captured at the start.
 */
using System;
using SeldeTro;
using SpecialFeatures.Flashport.FlashkeyLib;
using SpecialFeatures.Flashport.FlashRadio;
using SpecialFeatures.Model_Configuration;
using CommonResources;

namespace SpecialFeatures.Flashport.FlashkeyConfiguration
{
    /// <summary>
    /// Read flashkey and put in in flashkeyConfig
    /// </summary>
    public class ReadFlashkeyConfiguration : IDisposable
    {
        /// <summary>
        /// Null until ReadFlashkey creates a recset; each call that gets that far replaces it with
        /// a new one.
        /// </summary>
        private FlashkeyConfigurationRecset fkeyRecSet;
        /// <summary>
        /// Set after the first Dispose so later calls return at once.
        /// </summary>
        private bool disposed;

        /// <summary>
        /// FlashkeyConfigurationReadFlashkey
        /// </summary>
        public ReadFlashkeyConfiguration()
        {
            disposed = false;
            fkeyRecSet = null; // init flashkey recset
        }

        /// <summary>
        /// Read flashkey and put in in flashkeyRecSet
        /// </summary>
        /// <returns>success</returns>
        public bool ReadFlashkey()
        {
            bool retStatus = false;
            // Captured before any ModelTiering call can change the utility state, so the finally
            // block can pass the original value back for restoring.
            bool isCurrentRadioMobilePRO = ConstraintHelper.UtilityMack.IsMobilePro;
            // Stays null if no key is found or an exception comes before the tiering step; the
            // finally block uses this to choose which instance restores state.
            ModelTiering modelTiering = null;
            try
            {
                FlashkeyManager fkeyMgr = new FlashkeyManager();
                // If no key is found, nothing is built, no message is reported, and the method
                // returns false.
                if (fkeyMgr.FindFlashkey(string.Empty, string.Empty, FindType.FindAny))
                {
                    // An exception from validation or from any read below goes to the catch block
                    // and leaves retStatus false.
                    fkeyMgr.ValidateKey();
                    string factoryOrderNumber = (string)fkeyMgr.GetValue(FieldType.FactOrderNo);                            // Factory Order Number
                    string currentFlashcode = (string)fkeyMgr.GetValue(FieldType.Flashcode);                                // Flashcode
                    string newFlashcode = (string)fkeyMgr.GetValue(FieldType.FlashcodeNew);                                 // Flashcode after Upgrade
                    string currentModelNumber = (string)fkeyMgr.GetValue(FieldType.ModelNumber);                            // Model Number
                    string newModelNumber = (string)fkeyMgr.GetValue(FieldType.ModelNumberNew);                             // Model Number after Upgrade
                    string dataCodeString = (string)fkeyMgr.GetValue(FieldType.DateCode);                                   // Date Code String
                    // The counters are read as boxed ints and turned into decimal strings, so 3
                    // becomes "3"; any other boxed type throws here and is caught below.
                    string upgradesPurchased = Convert.ToString((int)fkeyMgr.GetValue(FieldType.UpgradesPurchased), 10);    // Upgrades Purchased
                    string upgradesRemaining = Convert.ToString((int)fkeyMgr.GetValue(FieldType.UpgradesRemaining), 10);    // Upgrades Remaining

                    // Created before the configuration because the configuration is constructed
                    // over this recset, although the record is only added at the end.
                    fkeyRecSet = new FlashkeyConfigurationRecset();
                    FlashkeyConfiguration fkeyConfig = new FlashkeyConfiguration(fkeyRecSet);
                    // Defaults to N/A and is replaced only for model upgrade keys.
                    fkeyConfig.General.FkeyConfigNewModelNumberValue = AppResources.N_A;
                    fkeyConfig.General.FkeyConfigFactoryOrderNumberValue = factoryOrderNumber;
                    char[] charsToTrim = { '\0', ' ', '\r', '\n' }; // remove NUL, CR-LF and space whitespaces
                    // Only trailing characters are removed, so "ABC\0\0 " becomes "ABC"; the
                    // trimmed value is also what ModelTiering and InitTable receive.
                    currentModelNumber = currentModelNumber.TrimEnd(charsToTrim);
                    fkeyConfig.General.FkeyConfigCurrentModelNumberValue = currentModelNumber;
                    fkeyConfig.General.FkeyConfigCurrentFlashcodeValue = currentFlashcode;
                    fkeyConfig.General.FkeyConfigNewFlashcodeValue = newFlashcode;
                    fkeyConfig.General.FkeyConfigUpgradesRemainingValue = upgradesRemaining;
                    fkeyConfig.General.FkeyConfigUpgradesPurchasedValue = upgradesPurchased;

                    // display "REFRESH KEY" in the first column once receive a Refresh Key 
                    if (fkeyMgr.IsRefreshKey())
                    {
                        fkeyConfig.General.FkeyConfigFactoryOrderNumberValue = factoryOrderNumber;
                        // The model column shows the refresh key text, and both flashcode columns
                        // show N/A even though the raw flashcodes were read.
                        fkeyConfig.General.FkeyConfigCurrentModelNumberValue = AppResources.REFRESH_KEY;
                        fkeyConfig.General.FkeyConfigCurrentFlashcodeValue = AppResources.N_A;
                        fkeyConfig.General.FkeyConfigNewFlashcodeValue = AppResources.N_A;
                        fkeyConfig.General.FkeyConfigUpgradesRemainingValue = upgradesRemaining;
                        fkeyConfig.General.FkeyConfigUpgradesPurchasedValue = upgradesPurchased;

                        // For a refresh key the feature table stays hidden and gets no rows.
                        fkeyConfig.FlashkeyConfigurationFeatures.IsVisible = false;                       
                    }
                    else
                    {
                        fkeyConfig.FlashkeyConfigurationFeatures.IsVisible = true;
                        Recordset fkeyConfigFeaturesRecset = fkeyConfig.FlashkeyConfigurationFeatures.EmbeddedRecset;
                        FlashkeyConfigurationFeaturesInner fkeyConfigFeaturesInner = new FlashkeyConfigurationFeaturesInner(fkeyConfigFeaturesRecset);
                        // The first row holds the raw current and new flashcodes under the
                        // flashcode label, ahead of the option rows.
                        fkeyConfigFeaturesInner.FlashkeyConfigurationFeaturesInnerSection.FkeyConfigFeatureNameValue = AppResources.FLASHcode_Id;
                        fkeyConfigFeaturesInner.FlashkeyConfigurationFeaturesInnerSection.FkeyConfigNewFlashcodeValueValue = newFlashcode;
                        fkeyConfigFeaturesInner.FlashkeyConfigurationFeaturesInnerSection.FkeyConfigCurrentFlashcodeValueValue = currentFlashcode;
                        fkeyConfigFeaturesRecset.AddRecord(fkeyConfigFeaturesInner);

                        modelTiering = new ModelTiering(currentModelNumber, string.Empty);
                        // Changes the shared utility model type to match the key's model; the
                        // finally block calls the restore method on this same instance.
                        modelTiering.UpdateUtilityMackModelType();

                        // The using block disposes the table when the loop ends or throws.
                        using (FlashcodeTable flashcodeTable = new FlashcodeTable(true))
                        {
                            bool enabledInCurrFlashcode = false, enabledInNewFlashcode = false;
                            string currFlashcodeFeatureState = AppResources.Disabled_Id, newFlashcodeFeatureState = AppResources.Disabled_Id;

                            // Set up for the key's current model number, so the loop covers that
                            // model's options.
                            flashcodeTable.InitTable(false, currentModelNumber, false, false);

                            foreach (Option flashcodeOption in flashcodeTable.FLASHcode)
                            {
                                // Reset for every option so one option's state never carries over
                                // to the next.
                                enabledInCurrFlashcode = false;
                                enabledInNewFlashcode = false;
                                currFlashcodeFeatureState = AppResources.Disabled_Id;
                                newFlashcodeFeatureState = AppResources.Disabled_Id;
                                // A row object is made for every option but is added only when it
                                // is used.
                                FlashkeyConfigurationFeaturesInner fkeyConfigFeaturesInnerTemp = new FlashkeyConfigurationFeaturesInner(fkeyConfigFeaturesRecset);

                                if (flashcodeTable.IsOptionEnabledInFlashcode(flashcodeOption, currentFlashcode))
                                {
                                    enabledInCurrFlashcode = true;
                                    currFlashcodeFeatureState = AppResources.Enabled_Id;
                                }
                                if (flashcodeTable.IsOptionEnabledInFlashcode(flashcodeOption, newFlashcode))
                                {
                                    enabledInNewFlashcode = true;
                                    newFlashcodeFeatureState = AppResources.Enabled_Id;
                                }
                                // Options disabled in both flashcodes are left out; an option
                                // enabled only in the new flashcode gives a row reading Disabled,
                                // then Enabled.
                                if (enabledInCurrFlashcode || enabledInNewFlashcode)
                                {
                                    fkeyConfigFeaturesInnerTemp.FlashkeyConfigurationFeaturesInnerSection.FkeyConfigFeatureNameValue = flashcodeOption.ToString();                                    
                                    fkeyConfigFeaturesInnerTemp.FlashkeyConfigurationFeaturesInnerSection.FkeyConfigCurrentFlashcodeValueValue = currFlashcodeFeatureState;
                                    fkeyConfigFeaturesInnerTemp.FlashkeyConfigurationFeaturesInnerSection.FkeyConfigNewFlashcodeValueValue = newFlashcodeFeatureState;
                                    fkeyConfigFeaturesRecset.AddRecord(fkeyConfigFeaturesInnerTemp);
                                }
                            }
                        }
                    }

                    // Checked for refresh keys and normal keys alike.
                    if (fkeyMgr.IsModelUpgradeKey())
                    {
                        fkeyConfig.General.FkeyConfigNewModelNumberValue = newModelNumber;
                    }

                    fkeyRecSet.AddRecord(fkeyConfig);
                    // Reached only after the whole record is built, so FlashDataManager gets a
                    // finished recset from this path.
                    FlashDataManager.AddFeature(fkeyRecSet);
                    retStatus = true;
                }
            }
            catch (Exception ex)
            {
                // The exception text is reported as an error status and the method returns false,
                // but FlashkeyRecset may already hold a partly filled recset.
                AppInfoManager.StatusMsgReport.RegisterMessage(StatusMsgType.Error, ex.Message);
            }
            finally
            {
                if (modelTiering != null)
                {
                    modelTiering.RestoreUtilityMackIfErrorOccurs(isCurrentRadioMobilePRO);
                }
                else
                {
                    // With no tiering instance created, a temporary one with a fixed model number
                    // is built only to call the restore method with the captured flag.
                    ModelTiering tempModelTier = new ModelTiering("H97TGD9PW1AN", string.Empty);
                    tempModelTier.RestoreUtilityMackIfErrorOccurs(isCurrentRadioMobilePRO);
                }
            }

            // True only when a key was found, every field was read, and the record was handed to
            // FlashDataManager.
            return retStatus;
        }

        /// <summary>
        /// Gets FlashkeyRecset
        /// </summary>
        public FlashkeyConfigurationRecset FlashkeyRecset
        {
            get
            {
                // Returns whatever the last ReadFlashkey call left, which is null if no call got
                // as far as creating the recset.
                return fkeyRecSet;
            }
        }

        #region "Dispose Pattern"

        /// <summary>
        /// Dispose
        /// </summary>
        public void Dispose()
        {
            if (disposed)
                return;

            Dispose(true);
            disposed = true;
            // Called after the disposed flag is set, so the runtime skips finalization for this
            // object.
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Dispose release unmanaged resource
        /// </summary>
        /// <param name="disposing">disposing</param>
        protected virtual void Dispose(bool disposing)
        {
        }
        #endregion
    }
}
