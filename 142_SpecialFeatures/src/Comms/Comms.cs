/*
 * Drives codeplug reads, write checks and writes to a radio through one IDeviceProxy connection
 * held in deviceProxy. RadioTransportSelect opens a USB, OTAP, Bluetooth or headless link and
 * fetches the radio's parameters. ReadRadio then pulls the full codeplug and closes the link.
 * BlockRadioWrite reads selected blocks, runs inhibit, kill, capability, version and access
 * checks, and leaves the link open when they pass. WriteRadio needs that open link and
 * m_readRadioParams, so BlockRadioWrite must come first. Progress goes out through the static
 * UpdateStatus event, and OTAP and serial-number dialogs answer through callbacks and named
 * semaphores.
 */
using AcpBusinessLayer;
using SeldeTro;
using CommonResources;
using CommonUtility;
using Pritatro.Acp.PackUnpack.Ish;
using Pritatro.Common;
using Pritatro.Common.Communication.CommonUtil;
using Pritatro.Common.Communication.Pba;
using Pritatro.Common.CustomException;
using Pritatro.Acp.Codeplug;
using Pritatro.MackinawCPS.CoreFeatures.DataWide;
using Pritatro.MackinawCPS.CoreFeatures.DisplayAndMenu;
using Pritatro.MackinawCPS.CoreFeatures.PackExec;
using Pritatro.MackinawCPS.CoreFeatures.RadioInformation;
using Pritatro.MackinawCPS.CoreFeatures.RadioWide;
using Pritatro.MackinawCPS.CoreFeatures.TrunkingSystem;
using SpecialFeatures.Comms.Util;
using SpecialFeatures.Programming;
using SpecialFeatures.RadioLanguagePack;
using SpecialFeatures.Security;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using System.Windows;
using Codeplug = BL.Compile.Core.Ish.Codeplug;
using ConnectionType = Pritatro.Common.Communication.CommonUtil.ConnectionType;
using Partition = BL.Compile.Core.Ish.Partition;
using ProductFamily = Pritatro.CommonCPS.Server.EntityModel.ProductFamily;

namespace SpecialFeatures.Comms
{
    /// <summary>
    /// Wrapper class around Comms.dll library. This class specifically uses the I4C protocol
    /// </summary>
    public class Comms : IDisposable
    {
        /// <summary>
        /// Radio parameters saved from last read radio
        /// </summary>
        public RadioParams m_readRadioParams;

        /// <summary>
        /// Set only in the command-line branch of BlockRadioWrite, from the security partition of a
        /// full read of the open codeplug; it stays null otherwise and can also be null when that
        /// read has no security partition.
        /// </summary>
        protected Pritatro.Common.Communication.Pba.DataPartition oldSecurityPartition;
        /// <summary>
        /// Radio trunking system names, types and unit IDs, keyed by string. ReadRadio refreshes it
        /// from the full codeplug read, and BlockRadioWrite refreshes it from its block read on
        /// clone operations only.
        /// </summary>
        protected Dictionary<string, int[]> m_RadioSystemIds;
        /// <summary>
        /// Conventional system IDs from the radio, filled in the same two places as
        /// m_RadioSystemIds.
        /// </summary>
        protected Dictionary<string, int[]> m_RadioCnvSysIds;
        /// <summary>
        /// IDs parsed by ParseDataHelper.ReadAstroOtarRadioIds, filled in the same two places as
        /// m_RadioSystemIds.
        /// </summary>
        protected Dictionary<string, int> m_AstroOtarRadioIds;
        /// <summary>
        /// Filled only when the radio reports itself killed. GetConvCustomerIDValue reads one fixed
        /// key from it and falls back to 0 when that key is absent.
        /// </summary>
        protected Dictionary<string, int> m_CustomerId;
        /// <summary>
        /// Inhibit flags parsed from the radio's blocks. GetRadioTrunkingInhibitedValue looks up
        /// one fixed key, so a null dictionary or a missing key reads as not inhibited.
        /// </summary>
        protected Dictionary<string, bool> m_RadioInhibitedTrunking;
        /// <summary>
        /// Kill flags parsed the same way. GetRadioKilledValue treats a null dictionary or a
        /// missing key as not killed.
        /// </summary>
        protected Dictionary<string, bool> m_RadioKilled;
        /// <summary>
        /// Data profile IP addresses of the target radio. BlockRadioWrite captures them on clone
        /// operations only, together with the soft IDs, the Bluetooth friendly name and the encrypt
        /// password below.
        /// </summary>
        protected DataProfIP[] m_RadioDataProfIPs;
        protected string[] m_SoftIds;
        protected string m_BluetoothFriendlyName;
        /// <summary>
        /// Read from the radio on every BlockRadioWrite that passes all checks, for writes and
        /// clones alike. m_EncryptPassword below is read only for clones.
        /// </summary>
        protected bool m_EncryptPasswordFlag;       //#Crypto#
        protected string m_EncryptPassword;         //
        protected string m_FwVerInRadio = "";
        /// <summary>
        /// Create delegate and event to display progress... 
        /// </summary>
        public delegate void DisplayUpdateStatus(double n, string stat);
        /// <summary>
        /// Static, so every Comms instance reports to the same subscribers. Most calls in this
        /// class invoke it without a null check, so a handler must be attached before any radio
        /// operation. Only PackToCodeplug, DispalyUpdateStatusChanged and the outer catch of
        /// RadioTransportSelect test for null first.
        /// </summary>
        public static event DisplayUpdateStatus UpdateStatus;

        //create a delegate to handle CBI event asynchronously
        public delegate void CBIReturn(string radioSN);
        public delegate void MainUIDisplayCBI(CBIReturn CbiSN);
        /// <summary>
        /// Raised by CbiRadioSN with CbiReturnSN as the callback. CbiRadioSN reads
        /// m_UserEnteredCBISN only after its wait, so the subscriber hands the entered serial
        /// number back by calling that callback.
        /// </summary>
        public static event MainUIDisplayCBI DisplayCBI;
        // store the result from CBI dialog
        private string m_UserEnteredCBISN = "";

        // create protperties to handle OTAP events asynchronously
        private OTAPProgrammingParameters m_LastCommsOTAPUserState = null;
        /// <summary>
        /// This field and the presence result below are written by OTAPRadioResult, possibly from
        /// another thread. RadioTransportSelect reads them only after it gets past the
        /// OTAPDisplayWait semaphore, or straight away in command-line mode.
        /// </summary>
        private bool? m_otapDialogResult = null;
        private OTAPPrescenceResult m_RadioPrescenceResult = null;
        /// <summary>
        /// Holds the message from the language pack compatibility check or from the warning after a
        /// language pack write. It is reset to null at the start of each
        /// DownloadRadioLanguagePacks.
        /// </summary>
        public string m_LastLPKUserState = null;

        //create a function pointer for Radio OTAP operation
        public delegate void RadioOTAPObject(bool? otapDialogResult, OTAPProgrammingParameters RadioProgrammingParameters, OTAPPrescenceResult RadioPrescenceResult );
        public delegate void MainUIDisplayOTAP(ProgrammingOperation ProgOp, OTAPProgrammingParameters LastCommsOTAPUserState, RadioOTAPObject radioObject);
        /// <summary>
        /// Raised by RadioTransportSelect for OTAP types when Headless is 0. It passes
        /// OTAPRadioResult as the callback that returns the dialog outcome, the user's parameters
        /// and the radio's network presence.
        /// </summary>
        public static event MainUIDisplayOTAP DisplayOTAP;
        /// <summary>
        /// The single open radio connection. RadioTransportSelect creates it, and a passing
        /// BlockRadioWrite leaves it open for WriteRadio. FreeDeviceProxy disposes it and sets it
        /// to null; ReadRadio, WriteRadio, LoadTxmCertificate and a blocked BlockRadioWrite each
        /// call it when they finish.
        /// </summary>
        private IDeviceProxy deviceProxy;
        /// <summary>
        /// Validation fields sent with the write. BlockRadioWrite fills it from the radio in
        /// command-line mode and sets an empty list otherwise, and WriteRadio attaches it to the
        /// outgoing PbaObject.
        /// </summary>
        private List<ValidationField> writeValidationFields;

        // create a function pointer for Overwrite write protected radio operat
        public delegate void RadioRtn(System.Windows.MessageBoxResult RadioRtn);
        public delegate void WriteRadioQuery(RadioRtn info);

        ///disclaimer , some variables are unintuitive due to the Radio's message mechanism
        //ex. ReadPasswordEnable = True means readpassword was enable therefore the RSP message is
        //telling you "not Enable" and if the passwordenable variables is not Enable there could
        //be an identical password written there still. Best to never reference these variables
        //and always call GetReadWritePassword
        protected bool ReadPasswordEnable;
        protected bool WritePasswordEnable;
        protected bool ArchivePasswordEnable;
        /// <summary>
        /// The password text and the three flags above are filled by SetReadWritePasswordIshItem
        /// from the archive password item. They keep their previous values when a block read has no
        /// such item.
        /// </summary>
        protected string ReadWritePassword;

        /// <summary>
        /// Static capability bit taken from the last BlockRadioWrite that passed the earlier
        /// checks. ValidateCodeplugSize(long, COMMS_OP) passes it to the size limit check, so a
        /// write relies on BlockRadioWrite having run first. Being static, it is shared by all
        /// instances.
        /// </summary>
        private static bool expandedVATTSFileExpandedPCIBit;

        /// <summary>
        /// The partitions of the codeplug by their image in the radio's codeplug: the converter's
        /// images 0 and 1, the radio's partitions 208 and 210.
        /// </summary>
        private static readonly BL.Compile.Interface.PartitionType[] ImagePartitions = { BL.Compile.Interface.PartitionType.Customer_Configurable_Blocks, BL.Compile.Interface.PartitionType.CPS_UCL_Backup };

        /// <summary>
        /// Radio Read
        /// </summary>
        /// <param name="readType">Type of Rread</param>
        /// <param name="lastCommsUserState">User OTAP state</param>
        /// <returns>Codeplug read from Radio</returns>
        public IshItemCollection ReadRadio(COMMS_OP readType, object lastCommsUserState)
        {
            // Clears the previous radio's parameters, so a failed transport selection leaves none
            // behind. The inner overload sets them again once a radio answers.
            m_readRadioParams = null;

            // Only OTAP reads take the caller's OTAP parameters. A value of another type becomes
            // null through the as cast, and non-OTAP reads leave the stored state untouched.
            if (readType == COMMS_OP.OTAP_READ_WRITE)
            {
                if (lastCommsUserState != null)
                {
                    m_LastCommsOTAPUserState = lastCommsUserState as OTAPProgrammingParameters;
                }
                else
                {
                    m_LastCommsOTAPUserState = null;
                }
            }

            // The error text is discarded here. Callers who need the inhibited or killed message
            // must use the other overload.
            string errorMsg = string.Empty;
            return ReadRadio(readType, ref errorMsg);
        }

        /// <summary>
        /// Radio Read
        /// </summary>
        /// <param name="readType">Type of Rread</param>
        /// <returns>Codeplug read from Radio</returns>
        public IshItemCollection ReadRadio(COMMS_OP readType, ref string errorMsg, bool isCruncherWriteCheckPBA = false, bool isCruncherMode = false)
        {
            // Returns the full codeplug or null. A failed connection, a failed check or any
            // exception ends in null, because exceptions are caught here and reported through
            // UpdateStatus instead of being passed to the caller. errorMsg is set only for the
            // inhibited and killed cases.
            IshItemCollection radioCodeplug = null;
            bool bRtn = false;
            RadioParams radioPara = null;

            // Opens the link with ReadOp true, so an OTAP dialog presents the operation as a read,
            // and requests RadioOperation.ClonePrep.
            bRtn = RadioTransportSelect(readType, ref radioPara, true, RadioOperation.ClonePrep);
            if (bRtn)
            {
                // Stored before the reads because CbiRadioSN's serial update, the certificate
                // query, and later PackToCodeplug or UnpackFromRadio calls all use
                // m_readRadioParams rather than the local copy.
                m_readRadioParams = radioPara;

                try
                {
                    UpdateStatus(1.0, AppResources.Open_Port_Complete);

                    UpdateStatus(0.0, AppResources.Read_Radio_Info);

                    //Read the special part of codeplug for ASK
                    var blockList = new List<IshHeader>();
                    // Asks first for only three blocks: alias information, archive password
                    // information and item type 1030. The inhibit, kill and password state below
                    // is parsed from this small read, before the long full transfer.
                    var header = new IshHeader((byte)PBAPartition.RadioGenericAliasMemory, (ushort)ItemType.AliasInformation, 0);
                    blockList.Add(header);
                    header = new IshHeader((byte)PBAPartition.RadioGenericAliasMemory, (ushort)ItemType.ArchivePasswordInformation, 0);
                    blockList.Add(header);
                    header = new IshHeader((byte)PBAPartition.RadioGenericAliasMemory, 1030, 0);
                    blockList.Add(header);
                    var radioPBA = deviceProxy.ReadBlock(radioPara, blockList, new System.ComponentModel.ProgressChangedEventHandler(ReadRadioProgress));

                    // Both flag dictionaries and the password fields are refreshed from this
                    // partial read. They stay set for later GetReadWritePassword calls even when
                    // the read is stopped below.
                    m_RadioInhibitedTrunking = ParseDataHelper.IsRadioInhibitedTrunking(radioPBA);
                    m_RadioKilled = ParseDataHelper.IsRadioKilled(radioPBA);
                    SetReadWritePasswordIshItem(radioPBA); //Get password information

                    // An inhibited radio stops the read, unless the caller passes
                    // isCruncherWriteCheckPBA, which skips only this check.
                    if (!isCruncherWriteCheckPBA && GetRadioTrunkingInhibitedValue())
                    {
                        errorMsg = AppResources.The_radio_being_read_is_INHIBITED;
                        AppInfoManager.StatusMsgReport.RegisterMessage(StatusMsgType.Information, errorMsg);
                        UpdateStatus(0.0, errorMsg);
                        bRtn = false;
                    }

                    // Checked only while the read is still allowed. A killed radio can still be
                    // read when its customer ID passes
                    // RadioAccessValidator.CheckIfCustomerIDIsInACK. The customer ID dictionary is
                    // parsed only here, on demand.
                    if (GetRadioKilledValue()  && bRtn)
                    {
                        m_CustomerId = ParseDataHelper.ReadCustomerID(radioPBA);
                        if (!RadioAccessValidator.CheckIfCustomerIDIsInACK(GetConvCustomerIDValue()))
                        {
                            errorMsg = AppResources.The_radio_being_read_is_KILLED;
                            AppInfoManager.StatusMsgReport.RegisterMessage(StatusMsgType.Information, errorMsg);
                            UpdateStatus(0.0, errorMsg);
                            bRtn = false;
                        }
                    }

                    if (bRtn)
                    {
                        // For a serial number that SerialNumberValidator treats as CBI, CbiRadioSN
                        // prompts for a replacement and returns false. The read therefore ends
                        // here without the full codeplug transfer, even after a successful serial
                        // update.
                        bRtn = CbiRadioSN(readType, radioPara.SerialNumber);
                    }

                    if (bRtn)
                    {
                        UpdateStatus(1.0, AppResources.Read_Radio_Info_Complete);

                        // Runs only when ConstraintHelper.UtilityMack.IsTXM3000 holds and cruncher
                        // mode is off. The installed certificate name goes straight into the open
                        // codeplug's RadioInformation, and a null answer is shown as
                        // AcgResources.ID_NONE.
                        if (ConstraintHelper.UtilityMack.IsTXM3000 && !isCruncherMode)
                        {
                            const string certPath = "/CLIENT_CERT/TXM_CERT/";
                            string certFileName = deviceProxy.QueryTxmCertificate(m_readRadioParams, certPath);
                            RadioInformation txm3000 = FeatureManager.GetFeature(FeatureId.RadioInformation)[0] as RadioInformation;
                            if (certFileName == null)
                            {
                                txm3000.General.RadInfoGeneralInstalledTxmCertificate_UIValue = AcgResources.ID_NONE;
                            }
                            else
                            {
                                txm3000.General.RadInfoGeneralInstalledTxmCertificate_UIValue = certFileName;
                            }
                        }

                        //Read all codeplug data from radio
                        UpdateStatus(0.0, AppResources.ReadRadio_Reading_codeplug_from_radio);
                        // The full read reuses ReadRadioProgress, so the progress shown starts
                        // again from zero for this transfer.
                        PbaObject updatedRadioPBA = deviceProxy.Read(radioPara, new System.ComponentModel.ProgressChangedEventHandler(ReadRadioProgress));
                        if (updatedRadioPBA != null)
                        {
                            //Get radio codeplug
                            radioCodeplug = updatedRadioPBA.GetCodeplugInIshItemCollection();
                            // The identity dictionaries are refreshed from the full read. They
                            // replace whatever an earlier BlockRadioWrite left there.
                            m_RadioSystemIds = ParseDataHelper.ReadRadioTrkSystemNamesTypesAndUnitIds(updatedRadioPBA.GetCodeplugInIshItemCollection());
                            m_RadioCnvSysIds = ParseDataHelper.ReadConvSysIds(updatedRadioPBA);
                            m_AstroOtarRadioIds = ParseDataHelper.ReadAstroOtarRadioIds(updatedRadioPBA);
                        }
                        else
                        {
                            // A null result is turned into an exception, so the general catch
                            // below reports it and the method returns null.
                            throw new Exception(AppResources.Read_radio_PBA_is_null);
                        }

                    }
                }
                catch (CommonException ex)
                {
                    // CommonException messages are shown as they are. The method then returns
                    // radioCodeplug, which is still null if the failure came before the full read
                    // finished.
                    UpdateStatus(0.0, ex.Message);
                }
                catch (Exception e)
                {
                    // Other exceptions fall back to a generic message when their text is empty,
                    // and they are also logged.
                    if (!string.IsNullOrEmpty(e.Message))
                        UpdateStatus(0.0, e.Message);
                    else
                        UpdateStatus(0.0, AppResources.Failed_to_communicate_with_the_radio);

                    Logger.Log($"[{DateTime.Now} - {e.Message}]");
                }
                finally
                {
                    try
                    {
                        // The reset uses deviceProxy, so it must run before FreeDeviceProxy. Its
                        // own failures are ignored so that the proxy is still freed.
                        ResetApRadioIfPossible(readType, radioPara);
                    }
                    catch { }

                    if (readType == COMMS_OP.USB_READ_WRITE) // check COMMS-4484: Cpsdownlodersr.exe stopped working while reading codeplug from Radio over USB.
                    {
                        Thread.Sleep(500);
                    }

                    FreeDeviceProxy();
                }

                // Reached after the finally block, so the proxy is already freed and the returned
                // codeplug is the only result of this connection.
                return radioCodeplug;
            }
            else
            {
                Logger.Log($"[{DateTime.Now} - Read radio failed.]");
            }

            return null;
        }

        /// <summary>
        /// Maps the proxy's percentage onto the 0 to 1 scale that UpdateStatus uses: 45 becomes
        /// 0.45. Exactly 100 reports 1.0 with the end-of-read message instead of the reading text.
        /// </summary>
        private void ReadRadioProgress(object sender, System.ComponentModel.ProgressChangedEventArgs e)
        {
            if (e.ProgressPercentage == 100)
            {
                UpdateStatus(1.0, AppResources.ReadRadio_Calling_End_Read_Radio);
            }
            else
            {
                UpdateStatus(e.ProgressPercentage * 0.01, AppResources.Reading_radio_codeplug_);
            }
        }

        /// <summary>
        /// Writes the codeplug to specified radio.
        /// </summary>
        /// <param name="radioCodeplug">IShItemCollection to be written.</param>
        /// <param name="writeType">Write type; USB, OTAP,BLUETOOTH</param>
        /// <param name="lastCommsUserState">Last user state of OTAP programming.</param>
        public bool WriteRadio(IshItemCollection radioCodeplug, long codeplugPackedSize, COMMS_OP WriteType, object lastCommsUserState, bool inbatchMode = false)
        {
            // As in ReadRadio, only OTAP writes take the caller's parameters. They are kept for
            // later transport selections, because the write itself uses the link BlockRadioWrite
            // left open.
            if (WriteType == COMMS_OP.OTAP_READ_WRITE)
            {
                if (lastCommsUserState != null)
                {
                    m_LastCommsOTAPUserState = lastCommsUserState as OTAPProgrammingParameters;
                }
                else
                {
                    m_LastCommsOTAPUserState = null;
                }
            }

            return WriteRadio(radioCodeplug, codeplugPackedSize, WriteType, inbatchMode);

        }

        /// <summary>
        /// Writes the codeplug to specified radio.
        /// </summary>
        /// <param name="radioCodeplug">IShItemCollection to be written.</param>
        /// <param name="writeType">Write type; USB, OTAP,BLUETOOTH</param>
        public bool WriteRadio(IshItemCollection radioCodeplug, long codeplugPackedSize, COMMS_OP WriteType, bool inbatchMode = false)
        {
            // Needs the open proxy and m_readRadioParams from a passing BlockRadioWrite. Without
            // them it reports a failure and returns false. It returns true only after
            // deviceProxy.Write and the release of the proxy have both succeeded.
            bool bRtn = false;
            bool freedeviceproxyincascade = false;
            try
            {
                if (deviceProxy == null)
                {
                    throw new Exception(AppResources.Failed_to_communicate_with_the_radio);
                }

                // A proxy that has lost its radio since the checks gets the no-USB-radio message,
                // whatever the write type.
                if (!deviceProxy.CurrentRadioIsConnected)
                {
                    throw new Exception(AppResources.Could_not_find_a_radio_connected_to_a_USB_port);
                }

                if (m_readRadioParams != null)
                {
                    //Set the codeplug information.
                    PbaObject pbaObj = new PbaObject();
                    // The caller's collection is wrapped in a new PbaObject, and the CPS version
                    // is stamped into its codeplug data before it is sent.
                    pbaObj.SetCodeplug(radioCodeplug);
                    pbaObj.CodeplugData.CPVersion = AppInfoManager.AppVersion; //write to Shared codeplug block the version of CPS used for write to radio

                    // Command-line writes carry the validation fields read from the radio during
                    // BlockRadioWrite. Other writes carry an empty list.
                    pbaObj.ValidationFields = writeValidationFields;

                    //download radio languages
                    if (string.IsNullOrEmpty(m_readRadioParams.HostVersion))
                    {
                        // Without a host version the language pack step is skipped with a status
                        // message, and the codeplug write still goes ahead.
                        UpdateStatus(0, AppResources.LP_Cannot_Determine_Host_Version);
                    }
                    else if (!ConstraintHelper.UtilityMack.IsAPXNextOrAloha)  // Don't download or check radio language packs for Beasts
                    {
                        // Language packs go out before the codeplug, over the same proxy. An
                        // exception here skips the codeplug write and lands in the catch blocks
                        // below.
                        DownloadRadioLanguagePacks(inbatchMode);
                    }

                    //Write the codeplug.
                    UpdateStatus(0.0, AppResources.WriteRadio_Writing_codeplug_to_radio);

                    // Runs before deviceProxy.Write. An oversize codeplug makes
                    // ThrowCodeplugTooLargeError throw a CommonException, so the write never
                    // starts and the CommonException handler resets the radio where that is
                    // allowed.
                    ValidateCodeplugSize(codeplugPackedSize, WriteType);

                    ///send modified codeplug to radio
                    deviceProxy.Write(m_readRadioParams, pbaObj, new System.ComponentModel.ProgressChangedEventHandler(WriteRadioProgress));

                    bRtn = true;

                    // If releasing the proxy fails, the write has already happened but the method
                    // reports false. The flag stops the finally block from releasing again, and
                    // the rethrow reaches the outer catch blocks, which report the failure.
                    try
                    {
                        FreeDeviceProxy();
                    }
                    catch
                    {
                        bRtn = false;
                        freedeviceproxyincascade = true;
                        throw;
                    }
                    // Returning here still runs the finally block, where FreeDeviceProxy finds the
                    // field already null and does nothing.
                    return bRtn;
                }
                else
                {
                    UpdateStatus(0.0, AppResources.Unable_to_read_Radio_Parameters);
                }
            }
            catch (CommonException ex)
            {
                // CommonExceptions, including the oversize error, are reported and logged. The
                // radio is then reset where ResetApRadioIfPossible allows it, before the finally
                // block frees the proxy.
                UpdateStatus(0.0, ex.Message);
                Logger.Log($"[{DateTime.Now} - {ex.Message}]");
                // [for write we should be able to reconnect since in progmode]
                ResetApRadioIfPossible(WriteType, m_readRadioParams);
            }
            catch (Exception e)
            {
                // Empty exception text falls back to the generic communication message, as in
                // ReadRadio.
                if (string.IsNullOrEmpty(e.Message))
                {
                    UpdateStatus(0.0, AppResources.Failed_to_communicate_with_the_radio);
                }
                else
                {
                    UpdateStatus(0.0, e.Message);
                }

                Logger.Log($"[{DateTime.Now} - {e.Message}]");
                // [for write we should be able to reconnect since in progmode]
                ResetApRadioIfPossible(WriteType, m_readRadioParams);
            }
            finally
            {
                // Skipped only when the release inside the try has already failed once.
                if (!freedeviceproxyincascade)
                {
                    FreeDeviceProxy();
                }
            }

            // False on every path that did not reach the successful release above.
            return bRtn;
        }


        /// <summary>
        /// Sends language packs matching the radio's host firmware version. It does so unless the
        /// application runs in command-line mode or the compatibility check rejects the firmware
        /// and the codeplug's language selection value. In that case the reason left in
        /// m_LastLPKUserState is shown instead, and the codeplug write that follows still runs.
        /// </summary>
        private void DownloadRadioLanguagePacks(bool inbatchMode)
        {
            // The language selection value comes from the open codeplug's display and menu
            // feature. It is passed to the compatibility check together with the host version.
            int LPBitInCP = ((DisplayAndMenu)FeatureManager.GetFeature(FeatureId.DisplayMenu)[0]).Advanced.DispMenuAdvancedLanguageSelection_A8386.Value;
            bool isPortablePro = ConstraintHelper.UtilityMack.IsPortablePro;

            //using m_readRadioParams.HostVersion to identify FW version in radio and not AppResources.RadioRequestedFWVersion, if Radio requests correct FW then it will prompt the user to do preprog
            m_LastLPKUserState = null;
            // The command-line test comes first, so in that mode the compatibility check never
            // runs. The else branch then reports m_LastLPKUserState, which is still null. The
            // Properties entry must hold a bool, because it is unboxed directly.
            if (!(bool)Application.Current.Properties["CommandLineCPS"] && LanguagePackHelper.IsFirmwareLPCompatible(m_readRadioParams.HostVersion, ref m_LastLPKUserState, LPBitInCP, isPortablePro))
            {
                UpdateStatus(0.0, AppResources.LP_Begin_Language_Pack_Update);

                // Pack data is built from the host version. The model type is then set to
                // MODEL_PRO82xx when ConstraintHelper reports IsPortablePro, and to MODEL_ALL
                // otherwise.
                LanguagePackData languageData = LanguagePackHelper.BuildWriteLanguageData(m_readRadioParams.HostVersion, false);

                languageData.ModelType = isPortablePro ? ModelType.MODEL_PRO82xx : ModelType.MODEL_ALL;

                // Progress of this write reaches WriteRadioProgress, which maps the language pack
                // tokens it receives to the language pack messages.
                deviceProxy.WriteLanguagePack(m_readRadioParams, languageData, new System.ComponentModel.ProgressChangedEventHandler(WriteRadioProgress));
                // A warning left in LanguagePackHelper after the write replaces
                // m_LastLPKUserState. It is shown straight away only in batch mode.
                if (!string.IsNullOrEmpty(LanguagePackHelper.warningOTAPMessage))
                {
                    m_LastLPKUserState = LanguagePackHelper.warningOTAPMessage;
                    if (inbatchMode)
                        UpdateStatus(0.0, LanguagePackHelper.warningOTAPMessage);
                }
            }
            else
            {
                UpdateStatus(0.0, m_LastLPKUserState);
                Logger.Log($"[{DateTime.Now} - Unsuppoerted LPK upgrade based on FW version]");
            }
        }


        /// <summary>
        /// A delegate of write radio progress.
        /// </summary>
        /// <param name="sender">The internal write object</param>
        /// <param name="e">Write args include message and percentage (100 if complete).</param>
        private void WriteRadioProgress(object sender, System.ComponentModel.ProgressChangedEventArgs e)
        {
            // Chooses the message from the UserState token. At 100 percent only
            // WriteLanguagesDone, WriteCPDone and EraseCPDone report anything, each at 1.0. Below
            // 100, ErasingCP and WritingLanguages get their own texts and any other token counts
            // as codeplug writing. For example, 30 with ErasingCP reports 0.3 with the
            // erase-in-progress message.
            if (e.ProgressPercentage == 100)
            {
                if (e.UserState.ToString().Equals("WriteLanguagesDone"))
                {
                    UpdateStatus(1.0, AppResources.LP_Language_Pack_Update_Success);
                }
                else if (e.UserState.ToString().Equals("WriteCPDone"))
                {
                    UpdateStatus(1.0, AppResources.Writing_radio_codeplug_completed);
                }
                else if (e.UserState.ToString().Equals("EraseCPDone"))
                {
                    UpdateStatus(1.0, AppResources.Radio_Erasing_CP_Completed);
                }
            }
            else
            {
                if (e.UserState.ToString().Equals("ErasingCP"))
                {
                    UpdateStatus(e.ProgressPercentage * 0.01, AppResources.Radio_Erase_in_Progress_please_wait);
                }
                else if (e.UserState.ToString().Equals("WritingLanguages"))
                {
                    UpdateStatus(e.ProgressPercentage * 0.01, AppResources.LP_Begin_Language_Pack_Update);
                }
                else
                {
                    UpdateStatus(e.ProgressPercentage * 0.01, AppResources.Writing_radio_codeplug);
                }
            }
        }


        /// <summary>
        /// Loads a certificate file into the radio after VerifyTxmRadio has opened the link and
        /// passed its checks. Only USB goes further; every other write type returns false.
        /// </summary>
        public bool LoadTxmCertificate(string fileName, COMMS_OP WriteType)
        {
            if (!VerifyTxmRadio(WriteType, out RadioParams currentRadioParams))
                return false;

            // Stored before the load, because deviceProxy.LoadTxmCertificate receives
            // m_readRadioParams rather than the local copy.
            m_readRadioParams = currentRadioParams;

            if (WriteType == COMMS_OP.USB_READ_WRITE)
            {
                try
                {
                    // Only a failure matters here: the status report is cleared, one error is
                    // registered and the method returns false. The load below goes through the
                    // deviceProxy field.
                    CreateDeviceProxyInstance(currentRadioParams, RadioOperation.TxmCertificate);
                }
                catch (Exception)
                {
                    AppInfoManager.StatusMsgReport.Clear();
                    const StatusMsgType infoType = StatusMsgType.Error;
                    AppInfoManager.StatusMsgReport.RegisterMessage(infoType, AppResources.Load_Txm_Cert_Failed);

                    return false;
                }

                // The load result is returned after the proxy is freed, so each certificate load
                // opens and closes its own connection.
                bool rtn = deviceProxy.LoadTxmCertificate(m_readRadioParams, fileName);
                FreeDeviceProxy();
                return rtn;

            }
            //Command Line not defined for these operations
            else
            {
                return false;
            }
        }


        /// <summary>
        /// A function to validate a TXM Certificate write  and confirm it can occur throught the current active writetype
        /// </summary>
        /// <param name="WriteType">Current Radio Write Type; USB, OTAP,BLUETOOTH</param>
        /// <param name="currentRadioParams"> Out parameters containing the radio paramters such as current model number</param>
        public bool VerifyTxmRadio(COMMS_OP WriteType, out RadioParams currentRadioParams)
        {
            // Runs three checks in order and stops at the first failure. A radio must answer on
            // the chosen transport, ConstraintHelper.UtilityMack.IsTXM3000 must hold, and the
            // radio's codeplug version must pass AcpDocument.ValidCodeplugVersion. Each failure
            // clears the status report and registers a single error. RadioTransportSelect replaces
            // the new RadioParams when a radio answers, and on success the link stays open for the
            // caller.
            currentRadioParams = new RadioParams();

            if (!RadioTransportSelect(WriteType, ref currentRadioParams, false, RadioOperation.TxmCertificate))
            {
                AppInfoManager.StatusMsgReport.Clear();
                const StatusMsgType infoType = StatusMsgType.Error;
                AppInfoManager.StatusMsgReport.RegisterMessage(infoType, AppResources.Could_not_find_a_radio_connected_to_a_USB_port);

                return false;
            }

            if (!ConstraintHelper.UtilityMack.IsTXM3000)
            {
                AppInfoManager.StatusMsgReport.Clear();
                const StatusMsgType infoType = StatusMsgType.Error;
                AppInfoManager.StatusMsgReport.RegisterMessage(infoType, AppResources.Txm_Not_Connected_Error_Message);

                return false;
            }
            if (!AcpDocument.ValidCodeplugVersion(currentRadioParams.CodeplugVersion, false))
            {
                AppInfoManager.StatusMsgReport.Clear();
                string msg = AppResources.Newer_CPS_Version_Required;
                const StatusMsgType infoType = StatusMsgType.Error;
                AppInfoManager.StatusMsgReport.RegisterMessage(infoType, msg);

                return false;
            }

            return true;
        }



        /// <summary>
        /// Opens the link again in ForceProgMode and accepts the radio only when its serial number
        /// equals the one given, compared as exact strings; only then is m_readRadioParams
        /// replaced. A mismatch or a failed connection returns false and leaves m_readRadioParams
        /// as it was. With headless 8 and an OTAP type the address is used directly, and with
        /// headless 0 OTAP types show the dialog again.
        /// </summary>
        public bool Reconnect(COMMS_OP connectionType, string serialNumber, int headless = 0, string headlessAddress = "0.0.0.0")
        {
            RadioParams newRadio = null;
            if (!RadioTransportSelect(connectionType, ref newRadio, false, RadioOperation.ForceProgMode, headless, headlessAddress))
            {
                return false;
            }

            if (serialNumber != newRadio.SerialNumber)
            {
                return false;
            }

            m_readRadioParams = newRadio;
            return true;
        }

        /// <summary>
        /// A function to block a radio write base on PBA data. The
        /// blocked radio will not be allow to write.
        /// </summary>
        /// <param name="WriteType">Current Radio Write Type; USB, OTAP,BLUETOOTH</param>
        /// <param name="lastCommsUserState">User OTAP state</param>
        /// <returns>True if the writing should be blocked</returns>
        /// <returns>False if the writing should be allowed</returns>
        public bool BlockRadioWrite(COMMS_OP WriteType, object lastCommsUserState, int Headless = 0, string HeadlessAddr = "0.0.0.0", bool WriteProtecWriteProtectedRadio = false, bool otapBatchProgramming = false)
        {
            // Unlike ReadRadio and WriteRadio, both OTAP read-write and OTAP clone keep the
            // caller's parameters here. RadioTransportSelect passes them to the OTAP dialog for
            // either type.
            if (WriteType == COMMS_OP.OTAP_READ_WRITE || WriteType == COMMS_OP.OTAP_CLONE)
            {
                if (lastCommsUserState != null)
                {
                    m_LastCommsOTAPUserState = lastCommsUserState as OTAPProgrammingParameters;
                }
                else
                {
                    m_LastCommsOTAPUserState = null;
                }
            }

            // This overload does not expose updateWriteProtect, so that flag stays false.
            return BlockRadioWrite(WriteType, Headless, HeadlessAddr, WriteProtecWriteProtectedRadio, otapBatchProgramming);
        }

        /// <summary>
        /// A function to block a radio write base on PBA data. The
        /// blocked radio will not be allow to write.
        /// </summary>
        /// <param name="WriteType">Current Radio Write Type; USB, OTAP,BLUETOOTH</param>
        /// <param name="Headless">Flag to check if we are in headless mode</param>
        /// <param name="HeadlessAddr">Address used when in headless mode</param>
        /// <returns>True if the writing should be blocked</returns>
        /// <returns>False if the writing should be allowed</returns>
        public bool BlockRadioWrite(COMMS_OP WriteType, int Headless = 0, string HeadlessAddr = "0.0.0.0", bool WriteProtecWriteProtectedRadio = false, bool otapBatchProgramming = false, bool updateWriteProtect = false)
        {
            // Returns true to block and false to allow. When it allows, the proxy stays open,
            // m_readRadioParams holds the radio, and the identity fields, validation fields and
            // the static VATTS bit are set for WriteRadio. When it blocks after connecting, the
            // radio is reset where allowed and the proxy is freed. From the kill check on, each
            // check runs only while nothing has blocked, so at most one of those later messages is
            // shown.
            bool bRtn = false;
            RadioParams radioPara = null;

            // Cleared first, so a failed connection leaves no stale parameters for WriteRadio to
            // use.
            m_readRadioParams = null;

            if (RadioTransportSelect(WriteType, ref radioPara, false, RadioOperation.ForceProgMode, Headless, HeadlessAddr))
            {
                m_readRadioParams = radioPara;

                try
                {
                    if (WriteType == COMMS_OP.OTAP_CLONE)
                    {
                        Thread.Sleep(1000);
                    }

                    // Values from the open codeplug, used later by CompareRadioParams, by the DINC
                    // preservation check and by the clone compatibility checks. The serial number
                    // here is the Base64 form that GetCodeplugSerialNumber returns.
                    RadioParams RadioParaInCodeplug = new RadioParams
                    {
                        ModelNumber = GetCodeplugModelNumber(),
                        SerialNumber = GetCodeplugSerialNumber(),
                        FlashCode = ParseDataHelper.GetCodeplugFlashCode()
                    };

                    UpdateStatus(1.0, AppResources.Open_Port_Complete);

                    var blockList = new List<IshHeader>();
                    // Twenty-two blocks are requested, some with ID 0 and some with
                    // ushort.MaxValue. The checks below parse only radioPBA, so a new check that
                    // needs other radio data must add its block to this list.
                    blockList.Add(new IshHeader((byte)PBAPartition.RadioGenericAliasMemory, (ushort)ItemType.BasicPrivate, 0));             //RPL address -1
                    blockList.Add(new IshHeader((byte)PBAPartition.RadioGenericAliasMemory, (ushort)ItemType.AliasInformation, 0));        //RPL address - 2
                    blockList.Add(new IshHeader((byte)PBAPartition.RadioGenericAliasMemory, (ushort)ItemType.BitFields, 0));               //RPL address - 3
                    blockList.Add(new IshHeader((byte)PBAPartition.AliasMemory, (ushort)ItemType.GenericAlias, ushort.MaxValue));          //RPL address - 4

                    blockList.Add(new IshHeader((byte)PBAPartition.Scan, (ushort)ItemType.ScanBits, 0));                                   // Scan partition is added here because "ACE3600 label Encoded in TSP" is dependent on Scan partition (Range check)
                    blockList.Add(new IshHeader((byte)PBAPartition.Systems, (ushort)ItemType.NonConvSysBitFields, 0));                      // Scan partition is added here because "ACE3600 label Encoded in TSP" is dependent on Scan partition (Range check)

                    blockList.Add(new IshHeader((byte)PBAPartition.ZoneChannels, (ushort)ItemType.GenericZones, ushort.MaxValue));          //RPL address -5
                    blockList.Add(new IshHeader((byte)PBAPartition.ZoneChannels, (ushort)ItemType.SmartZoneChannelList, ushort.MaxValue)); //RPL address -6

                    blockList.Add(new IshHeader((byte)PBAPartition.General, (ushort)ItemType.BitFields, 0));                               //RPL address -7
                    blockList.Add(new IshHeader((byte)PBAPartition.Systems, (ushort)ItemType.TrunkingSite, ushort.MaxValue));              //RPL address -8


                    blockList.Add(new IshHeader((byte)PBAPartition.Security, (ushort)ItemType.RadioSecurityPin, 0));                       //RPL address -9
                    blockList.Add(new IshHeader((byte)PBAPartition.RadioGenericAliasMemory, (ushort)ItemType.DataDTMFFeatures, 0));        //RPL address -10
                    blockList.Add(new IshHeader((byte)PBAPartition.RadioGenericAliasMemory, (ushort)ItemType.DataConfiguration, 0));       //RPL address -11
                    blockList.Add(new IshHeader((byte)PBAPartition.Scan, (ushort)ItemType.BasicScanLists, ushort.MaxValue));               //RPL address -12

                    blockList.Add(new IshHeader((byte)PBAPartition.HWFW_Version, 257, 0));                                          //RPL address -13
                    blockList.Add(new IshHeader((byte)PBAPartition.MaritimeData, (ushort)ItemType.MaritimeBitFieldsv2, 0));                 //RPL address -14
                    blockList.Add(new IshHeader((byte)PBAPartition.RadioGenericAliasMemory, (ushort)ItemType.EditableTextMessageLibrary, ushort.MaxValue));       //RPL address -15

                    blockList.Add(new IshHeader((byte)PBAPartition.HWFW_Version, (ushort)ItemType.ModelInformation, 0));                    //RPL address -16
                    blockList.Add(new IshHeader((byte)PBAPartition.General, (ushort)ItemType.RadioIDList, ushort.MaxValue));                //RPL address -17
                    blockList.Add(new IshHeader((byte)PBAPartition.RadioGenericAliasMemory, (ushort)ItemType.DataAlias, ushort.MaxValue));  //RPL address -18

                    blockList.Add(new IshHeader((byte)PBAPartition.Systems, (ushort)ItemType.TrunkingSystemShuffledTableall, ushort.MaxValue)); //RPL address -19
                    blockList.Add(new IshHeader((byte)PBAPartition.OptionBoard, (ushort)ItemType.OptionBoardHWFW, ushort.MaxValue));        //RPL address -20

                    // RadioOperationValidator.CheckAndReviseBlockList may change the list before
                    // it is sent.
                    RadioOperationValidator.CheckAndReviseBlockList(blockList);

                    // A null result is thrown as an exception. The catch blocks turn it into a
                    // block, reset the radio where allowed and free the proxy.
                    var radioPBA = deviceProxy.ReadBlock(radioPara, blockList, null) ?? throw new Exception(AppResources.Read_block_failed);

                    UpdateStatus(0.0, AppResources.Read_Radio_Info);

                    //------- FlashCode Check START-------//
                    RadioOperationValidator.RadioFlashCodeCheck(radioPBA, WriteType);
                    //------- FlashCode Check END -------//

                    //------- CPS version Check START-------//
                    if (!SerialNumberValidator.IsCBISerialNumber(radioPara.SerialNumber))
                    {
                        // Serial numbers that SerialNumberValidator treats as CBI skip the
                        // comparison of the codeplug's model, serial and flash code with the
                        // radio's. Any exception from the validator, or from the flash code check
                        // above, ends in the catch blocks as a block.
                        RadioOperationValidator.CompareRadioParams(RadioParaInCodeplug, radioPara, WriteType);
                    }
                    //------- CPS version Check END-------//

                    SetReadWritePasswordIshItem(radioPBA); //Get password information

                    //------- Mixed 800 Modes Check START-------//
                    if (BlockCloneBetweenSoldierMACFCCandRTTECpg(radioPBA))
                    {
                        // This check and the inhibited check after it run whatever the earlier
                        // results were, so both can post a message. The message wording depends on
                        // whether the operation is a clone or a write.
                        string msg = string.Empty;
                        if (WriteType is COMMS_OP.USB_CLONE or COMMS_OP.OTAP_CLONE or COMMS_OP.BLUETOOTH_CLONE)
                        {
                            msg = AppResources.Clone_Between_SoldierMAC_FCC_And_RTTE_Cpg;
                        }
                        else
                        {
                            msg = AppResources.Write_Between_SoldierMAC_FCC_And_RTTE_Cpg;
                        }

                        UpdateStatus(0.0, msg);
                        bRtn = true;
                    }
                    //------- Mixed 800 Modes Check END -------//


                    //------- Radio Trunking Inhibited Check START-------//
                    m_RadioInhibitedTrunking = ParseDataHelper.IsRadioInhibitedTrunking(radioPBA);
                    // The inhibit flags are parsed again from this read, overwriting what
                    // ReadRadio stored, and an inhibited radio always blocks.
                    if (GetRadioTrunkingInhibitedValue())
                    {
                        string msg = AppResources.The_radio_being_written_to_is_INHIBITED;
                        UpdateStatus(0.0, msg);
                        bRtn = true;
                    }
                    //------- Radio Trunking Inhibited Check END -------//


                    //------- Radio Killed Check START-------//
                    m_RadioKilled = ParseDataHelper.IsRadioKilled(radioPBA);
                    // As in ReadRadio, a killed radio is allowed only when its customer ID passes
                    // CheckIfCustomerIDIsInACK. The customer IDs are parsed only when the radio is
                    // killed and nothing has blocked yet.
                    if (GetRadioKilledValue() && !bRtn)
                    {
                        m_CustomerId = ParseDataHelper.ReadCustomerID(radioPBA);
                        if (!RadioAccessValidator.CheckIfCustomerIDIsInACK(GetConvCustomerIDValue()))
                        {
                            string msg = AppResources.The_radio_being_written_to_is_KILLED;
                            AppInfoManager.StatusMsgReport.RegisterMessage(StatusMsgType.Information, msg);
                            UpdateStatus(0.0, msg);
                            bRtn = true;

                        }
                    }
                    //------- Radio Trunking Radio Killed Check END -------//

                    //------- PCI and FreqBand Check START-------//
                    if (!bRtn)
                    {
                        // From here on, each capability check runs only while nothing has blocked.
                        // It reads one bit of the radio's PCI data by partition and bit index and
                        // compares it with the open codeplug. This one works in one direction
                        // only: a codeplug marked Extended UHF R1 capable needs the radio's UHF
                        // bit 1, but a radio with that bit still accepts a codeplug without the
                        // mark.
                        bool RadioExtendedUHFPCI = ParseDataHelper.GetIshItemPCICapable(radioPBA, (int)ParseDataHelper.Partitions.UHF, 1);
                        if (((RadioInformation)FeatureManager.GetFeature(FeatureId.RadioInformation)[0]).FrequencyRanges.RadInfoFrequencyRangesExtendedUHFR1Capable_A41443.Value && !RadioExtendedUHFPCI)
                        {
                            string msg = string.Format(AppResources.PCI_Compatibility_Error_For_Clone_Write_Radio, AppResources.Extended_UHF_R1_Capable);
                            UpdateStatus(0.0, msg);
                            bRtn = true;
                        }
                    }

                    if (!bRtn)
                    {
                        // UHF bits 3 and 4 must both be set for the radio to count as capable.
                        // Unlike the check above, the codeplug flag must equal that result
                        // exactly, so a capable radio with a non-capable codeplug also blocks. For
                        // example, bit 3 set and bit 4 clear give false, which blocks a codeplug
                        // whose flag is true.
                        bool RadioExtendedUHF1480MHzPCI = ParseDataHelper.GetIshItemPCICapable(radioPBA, (int)ParseDataHelper.Partitions.UHF, 3)
                                                              && ParseDataHelper.GetIshItemPCICapable(radioPBA, (int)ParseDataHelper.Partitions.UHF, 4);
                        if (((RadioInformation)FeatureManager.GetFeature(FeatureId.RadioInformation)[0]).FrequencyRanges.RadInfoFrequencyRangesExtendedUHFR1480MHzCapable_A43578.Value != RadioExtendedUHF1480MHzPCI)
                        {
                            string msg = string.Format(AppResources.PCI_Compatibility_Error_For_Clone_Write_Radio, AppResources.Extended_UHFR1480MHz_Capable);
                            UpdateStatus(0.0, msg);
                            bRtn = true;
                        }
                    }
                    //------- PCI and FreqBand Check END-------//


                    //------- PCI and Ultra Low Power Check START-------//
                    if (!bRtn)
                    {
                        // Works in both directions: the codeplug's ultra low power labtool flag
                        // must equal the radio's UHF bit 2.
                        bool RadioULP = ParseDataHelper.GetIshItemPCICapable(radioPBA, (int)ParseDataHelper.Partitions.UHF, 2);
                        if (((RadioWide)FeatureManager.GetFeature(FeatureId.RadioWide)[0]).Labtool.RadWideLabtoolUltraLowPowerSoldierMacCapable_A41710.Value != RadioULP)
                        {
                            string msg = string.Format(AppResources.PCI_Compatibility_Error_For_Clone_Write_Radio, AppResources.Ultra_Low_Power_Capable);
                            UpdateStatus(0.0, msg);
                            bRtn = true;
                        }
                    }
                    //------- PCI and Ultra Low Power Check END-------//


                    //------- Expanded MDC1200 CapableCheck START-------//
                    if (!bRtn)
                    {
                        // Blocks when PCIGatings.ExpandedMDC1200Excised() is true but the radio's
                        // UHF bit 4 is clear. The same bit also feeds the 480 MHz pair above.
                        bool RadioEMDC = ParseDataHelper.GetIshItemPCICapable(radioPBA, (int)ParseDataHelper.Partitions.UHF, 4);
                        if (RadioFeatureSet.PCIGatings.ExpandedMDC1200Excised() && !RadioEMDC)
                        {
                            string msg = string.Format(AppResources.PCI_Compatibility_Error_For_Clone_Write_Radio, AppResources.Expanded_MDC_ID_Capable);
                            UpdateStatus(0.0, msg);
                            bRtn = true;
                        }
                    }
                    //------- Expanded MDC1200 CapableCheck END-------//


                    //------- Disable Emergency Call Indications Check START-------//
                    if (!bRtn)
                    {
                        // Blocks when PCIGatings.DisableEmergencyCallIndicationsExcised() is true
                        // but the radio's Data bit 1 is clear.
                        bool RadioDisableEmergencyCallIndications = ParseDataHelper.GetIshItemPCICapable(radioPBA, (int)ParseDataHelper.Partitions.Data, 1);
                        if (RadioFeatureSet.PCIGatings.DisableEmergencyCallIndicationsExcised() && !RadioDisableEmergencyCallIndications)
                        {
                            string msg = string.Format(AppResources.PCI_Compatibility_Error_For_Clone_Write_Radio, AppResources.Disable_Emergency_Call_Indications_Capable);
                            UpdateStatus(0.0, msg);
                            bRtn = true;
                        }
                    }
                    //------- Disable Emergency Call Indications Check END-------//


                    //------- Emergency Revert Check START-------//
                    if (!bRtn)
                    {
                        // UHF bit 3 serves this check as well as the 480 MHz pair above. Here it
                        // only has to be set when the codeplug uses multi emergency revert.
                        bool RadioMultiEmergencyRevertPCI = ParseDataHelper.GetIshItemPCICapable(radioPBA, (int)ParseDataHelper.Partitions.UHF, 3);
                        if (RadioFeatureSet.PCIGatings.IsMulitEmergencyRevertUsed() && !RadioMultiEmergencyRevertPCI)
                        {
                            string msg = string.Format(AppResources.PCI_Compatibility_Error_For_Clone_Write_Radio, AppResources.Emergency_Revert_Capable);
                            UpdateStatus(0.0, msg);
                            bRtn = true;
                        }
                    }
                    //------- Emergency Revert Check END-------//


                    //------- Man Down Per Cfg Cap Check START-------//
                    if (!bRtn)
                    {
                        // This and most checks below follow the same one-way pattern. A check
                        // fails only when its PCIGatings query reports the feature in use and the
                        // radio's bit is clear, so a radio with extra capability never blocks.
                        // Here UHF bit 6 gates man down per configuration.
                        bool RadioManDownPerCfgCapPCI = ParseDataHelper.GetIshItemPCICapable(radioPBA, (int)ParseDataHelper.Partitions.UHF, 6);
                        if (RadioFeatureSet.PCIGatings.IsManDownPerCfgCapUsed() && !RadioManDownPerCfgCapPCI)
                        {
                            string msg = string.Format(AppResources.PCI_Compatibility_Error_For_Clone_Write_Radio, AcgResources.ID_MANDOWNEMERGENCYPROFILECONFIGURABILITY);
                            UpdateStatus(0.0, msg);
                            bRtn = true;
                        }
                    }
                    //------- Man Down Per Cfg Cap Check END-------//


                    //------- Pass Alarm Filter Check START-------//
                    if (!bRtn)
                    {
                        // Data bit 6 must be set on the radio when the pass alarm filter is used.
                        bool RadioPassAlarmFilterPCI = ParseDataHelper.GetIshItemPCICapable(radioPBA, (int)ParseDataHelper.Partitions.Data, 6);
                        if (RadioFeatureSet.PCIGatings.IsPassAlarmFilterUsed() && !RadioPassAlarmFilterPCI)
                        {
                            string msg = string.Format(AppResources.PCI_Compatibility_Error_For_Clone_Write_Radio, AcgResources.ID_PASSALARMFILTERCAPABLE);
                            UpdateStatus(0.0, msg);
                            bRtn = true;
                        }
                    }
                    //------- Pass Alarm Filter Check END-------//


                    //------- Beacon Routing Check START-------//
                    if (!bRtn)
                    {
                        // UHF bit 5 gates beacon routing.
                        bool RadioBeaconRoutingPCI = ParseDataHelper.GetIshItemPCICapable(radioPBA, (int)ParseDataHelper.Partitions.UHF, 5);
                        if (RadioFeatureSet.PCIGatings.IsBeaconRoutingUsed() && !RadioBeaconRoutingPCI)
                        {
                            string msg = string.Format(AppResources.PCI_Compatibility_Error_For_Clone_Write_Radio, AcgResources.ID_AUDIBLEEMERGENCYBEACONROUTING);
                            UpdateStatus(0.0, msg);
                            bRtn = true;
                        }
                    }
                    //------- Beacon Routing Check END-------//


                    //------- Maritime Radio SW Check START-------//
                    if (!bRtn)
                    {
                        // This check reads the labtool flag directly and allows a missing
                        // RadioWide feature, Labtool section or field. Any of these simply lets
                        // the check pass.
                        bool RadioMaritimeRadioSoftwarePCI = ParseDataHelper.GetIshItemPCICapable(radioPBA, (int)ParseDataHelper.Partitions.Data, 2);
                        var radioWide = (RadioWide)FeatureManager.GetFeature(FeatureId.RadioWide)[0];
                        if (radioWide != null && radioWide.Labtool != null && radioWide.Labtool.RadWideLabtoolMaritimeRadioSoftware_A42191 != null && radioWide.Labtool.RadWideLabtoolMaritimeRadioSoftware_A42191.Value && !RadioMaritimeRadioSoftwarePCI)
                        {
                            string msg = string.Format(AppResources.PCI_Compatibility_Error_For_Clone_Write_Radio, AcgResources.ID_MARITIMERADIOSOFTWARE);
                            UpdateStatus(0.0, msg);
                            bRtn = true;
                        }
                    }
                    //------- Maritime Radio SW Check END-------//


                    //------- APX 6000 P25 Radio Check START-------//
                    if (!bRtn)
                    {
                        // Works in both directions: the radio's Data bit 0 must equal the
                        // codeplug's P25 radio labtool flag, so a mismatch either way blocks.
                        bool RadioAPX700P25PCI = ParseDataHelper.GetIshItemPCICapable(radioPBA, (int)ParseDataHelper.Partitions.Data, 0);
                        var radioWide = (RadioWide)FeatureManager.GetFeature(FeatureId.RadioWide)[0];
                        if (RadioAPX700P25PCI != radioWide.Labtool.RadWideLabtoolAPX6000P25Radio_A42121.Value)
                        {
                            string msg = string.Format(AppResources.PCI_Compatibility_Error_For_Clone_Write_Radio, AppResources.APX6000_P25_Radio);
                            UpdateStatus(0.0, msg);
                            bRtn = true;
                        }
                    }
                    //------- APX 6000 P25 Radio Check END-------//


                    //------- MFK Emergency Access Check START-------//
                    if (!bRtn)
                    {
                        // Data bit 4 gates MFK emergency access.
                        bool RadioMFKEmergencyAccessPCI = ParseDataHelper.GetIshItemPCICapable(radioPBA, (int)ParseDataHelper.Partitions.Data, 4);
                        if (RadioFeatureSet.PCIGatings.IsMFKEmergencyAccessUsed() && !RadioMFKEmergencyAccessPCI)
                        {
                            string msg = string.Format(AppResources.PCI_Compatibility_Error_For_Clone_Write_Radio, AcgResources.ID_MFKEMERGENCYACCESS);
                            UpdateStatus(0.0, msg);
                            bRtn = true;
                        }
                    }
                    //------- MFK Emergency Access Check END-------//


                    //------- Emergency Hot Mic Check START-------//
                    if (!bRtn)
                    {
                        // Data bit 3 gates emergency hot mic.
                        bool RadioEmergencyHotMicPCI = ParseDataHelper.GetIshItemPCICapable(radioPBA, (int)ParseDataHelper.Partitions.Data, 3);
                        if (RadioFeatureSet.PCIGatings.IsEmergencyHotMicUsed() && !RadioEmergencyHotMicPCI)
                        {
                            string msg = string.Format(AppResources.PCI_Compatibility_Error_For_Clone_Write_Radio, AppResources.Emergency_Hot_Aux_Mic_ID);
                            UpdateStatus(0.0, msg);
                            bRtn = true;
                        }
                    }
                    //------- Emergency Hot Mic Check END-------//


                    //------- Audible Emergency Beacon Check START-------//
                    if (!bRtn)
                    {
                        // Data bit 5 gates the audible emergency beacon.
                        bool RadioAudibleEmergencyBeaconPCI = ParseDataHelper.GetIshItemPCICapable(radioPBA, (int)ParseDataHelper.Partitions.Data, 5);
                        if (RadioFeatureSet.PCIGatings.IsAudibleEmergencyBeaconUsed() && !RadioAudibleEmergencyBeaconPCI)
                        {
                            string msg = string.Format(AppResources.PCI_Compatibility_Error_For_Clone_Write_Radio, AppResources.Audible_Emergency_Beacon_ID);
                            UpdateStatus(0.0, msg);
                            bRtn = true;
                        }
                    }
                    //------- Audible Emergency Beacon Check END-------//


                    //------- Key Extender Check START-------//
                    if (!bRtn && !ConstraintHelper.UtilityMack.IsAPX900Radio)
                    {
                        // Skipped for radios that ConstraintHelper reports as IsAPX900Radio. For
                        // all other radios, Optional bit 0 must equal the codeplug's dual knobs
                        // labtool flag in both directions.
                        bool RadioKeyExtenderPCI = ParseDataHelper.GetIshItemPCICapable(radioPBA, (int)ParseDataHelper.Partitions.Optional, 0);
                        if (((RadioWide)FeatureManager.GetFeature(FeatureId.RadioWide)[0]).Labtool.RadWideLabtoolAPXDualKnobs_A42537.Value != RadioKeyExtenderPCI)
                        {
                            string msg = string.Format(AppResources.PCI_Compatibility_Error_For_Clone_Write_Radio, AppResources.WWP_2_Knobs_Capable);
                            UpdateStatus(0.0, msg);
                            bRtn = true;
                        }
                    }
                    //------- Key Extender Check END-------//


                    //------- Audio Enhancement Check START-------//
                    if (!bRtn)
                    {
                        // Optional bits 1 to 5 gate, in turn, audio enhancement, dynamic zone
                        // scan, DVRS trunking status, the IsMOSCADIsUsed check and personnel
                        // accountability alert. Bit 7 then gates user selectable PL, and bit 6
                        // consolidated actions.
                        bool RadioAudioEnhancementPCI = ParseDataHelper.GetIshItemPCICapable(radioPBA, (int)ParseDataHelper.Partitions.Optional, 1);
                        if (RadioFeatureSet.PCIGatings.IsAudioEnhacementUsed() && !RadioAudioEnhancementPCI)
                        {
                            string msg = string.Format(AppResources.PCI_Compatibility_Error_For_Clone_Write_Radio, AcgResources.ID_AUDIOENHANCEMENT);
                            UpdateStatus(0.0, msg);
                            bRtn = true;
                        }
                    }
                    //------- Audio Enhancement Check END-------//


                    //------- Dynamic Zone Scan Check START-------//
                    if (!bRtn)
                    {
                        bool RadioDynamicZoneScanPCI = ParseDataHelper.GetIshItemPCICapable(radioPBA, (int)ParseDataHelper.Partitions.Optional, 2);
                        if (RadioFeatureSet.PCIGatings.IsDynamicZoneScanCapabilityUsed() && !RadioDynamicZoneScanPCI)
                        {
                            string msg = string.Format(AppResources.PCI_Compatibility_Error_For_Clone_Write_Radio, AcgResources.ID_DYNAMICZONESCANCAPABILITY);
                            UpdateStatus(0.0, msg);
                            bRtn = true;
                        }
                    }
                    //------- Dynamic Zone Scan Check END-------//


                    //------- DVRS Trunking Status Check START-------//
                    if (!bRtn)
                    {
                        bool RadioDVRStrunkStatusPCI = ParseDataHelper.GetIshItemPCICapable(radioPBA, (int)ParseDataHelper.Partitions.Optional, 3);
                        if (RadioFeatureSet.PCIGatings.IsDVRSTRKStatusCapabilityUsed() && !RadioDVRStrunkStatusPCI)
                        {
                            string msg = string.Format(AppResources.PCI_Compatibility_Error_For_Clone_Write_Radio, AppResources.DVRS_Trunking_Status_ID);
                            UpdateStatus(0.0, msg);
                            bRtn = true;
                        }
                    }
                    //------- DVRS Trunking Status Check END-------//


                    //------- MOSCAD Check START-------//
                    if (!bRtn)
                    {
                        bool RadioMoscadPCI = ParseDataHelper.GetIshItemPCICapable(radioPBA, (int)ParseDataHelper.Partitions.Optional, 4);
                        if (RadioFeatureSet.PCIGatings.IsMOSCADIsUsed() && !RadioMoscadPCI)
                        {
                            string msg = string.Format(AppResources.PCI_Compatibility_Error_For_Clone_Write_Radio, AcgResources.ID_MOSCADACE3600CAPABLE);
                            UpdateStatus(0.0, msg);
                            bRtn = true;
                        }
                    }
                    //------- MOSCAD Check END-------//


                    //------- Personnel Accountability Alert Check START-------//
                    if (!bRtn)
                    {
                        bool RadioPersonnelAccountabilityAlertPCI = ParseDataHelper.GetIshItemPCICapable(radioPBA, (int)ParseDataHelper.Partitions.Optional, 5);
                        if (RadioFeatureSet.PCIGatings.IsPersonnelAccountabilityAlertUsed() && !RadioPersonnelAccountabilityAlertPCI)
                        {
                            string msg = string.Format(AppResources.PCI_Compatibility_Error_For_Clone_Write_Radio, AcgResources.ID_PERSONNELACCOUNTABILITYALERTCAPABLE);
                            UpdateStatus(0.0, msg);
                            bRtn = true;
                        }
                    }
                    //------- Personnel Accountability Alert Check END-------//


                    //------- User Selectable PL Enhancement Check START-------//
                    if (!bRtn)
                    {
                        // Bit 7 is checked before bit 6. Since any failure stops the later checks,
                        // the order only decides which of the two messages appears when both
                        // features fail.
                        bool RadioUserSelectablePLEnhancementPCI = ParseDataHelper.GetIshItemPCICapable(radioPBA, (int)ParseDataHelper.Partitions.Optional, 7);
                        if (RadioFeatureSet.PCIGatings.IsUserSelectablePLEnhancementUsed() && !RadioUserSelectablePLEnhancementPCI)
                        {
                            string msg = string.Format(AppResources.PCI_Compatibility_Error_For_Clone_Write_Radio, AcgResources.ID_USERSELECTABLEPLENHANCEMENT);
                            UpdateStatus(0.0, msg);
                            bRtn = true;
                        }
                    }
                    //------- User Selectable PL Enhancement Check END-------//


                    //------- Consolidated Actions Enhancement Check START-------//
                    if (!bRtn)
                    {
                        bool RadioConsolidatedActionsEnhancementPCI = ParseDataHelper.GetIshItemPCICapable(radioPBA, (int)ParseDataHelper.Partitions.Optional, 6);
                        if (RadioFeatureSet.PCIGatings.IsConsolidatedActionsEnhancementUsed() && !RadioConsolidatedActionsEnhancementPCI)
                        {
                            string msg = string.Format(AppResources.PCI_Compatibility_Error_For_Clone_Write_Radio, AcgResources.ID_CONSOLIDATEDACTIONSENHANCEMENT);
                            UpdateStatus(0.0, msg);
                            bRtn = true;
                        }
                    }
                    //------- Consolidated Actions Enhancement Check END-------//


                    //------- Limited I-SSI DVRS Operation Capable Check START-------//
                    if (!bRtn)
                    {
                        // ZoneChannels bits 0 to 7 gate the next eight features one-way. A
                        // disable-encryption check on the Scan partition sits between bits 5 and
                        // 6.
                        bool RadioLimitedISSIDVRSOperationCapablePCI = ParseDataHelper.GetIshItemPCICapable(radioPBA, (int)ParseDataHelper.Partitions.ZoneChannels, 0);
                        if (RadioFeatureSet.PCIGatings.IsLimitedISSIDVRSOperationCapableUsed() && !RadioLimitedISSIDVRSOperationCapablePCI)
                        {
                            string msg = string.Format(AppResources.PCI_Compatibility_Error_For_Clone_Write_Radio, AcgResources.ID_LIMITEDISSIDVRSOPERATIONCAPABLE);
                            UpdateStatus(0.0, msg);
                            bRtn = true;
                        }
                    }
                    //------- Limited I-SSI DVRS Operation Capable Check END-------//


                    //------- Active Mic For PTT Check START-------//
                    if (!bRtn)
                    {
                        bool RadioActiveMicForPTTPCI = ParseDataHelper.GetIshItemPCICapable(radioPBA, (int)ParseDataHelper.Partitions.ZoneChannels, 1);
                        if (RadioFeatureSet.PCIGatings.IsActiveMicForPTTUsed() && !RadioActiveMicForPTTPCI)
                        {
                            string msg = string.Format(AppResources.PCI_Compatibility_Error_For_Clone_Write_Radio, AcgResources.ID_ACTIVEMICFORBLUETOOTHPTTCAPABLE);
                            UpdateStatus(0.0, msg);
                            bRtn = true;
                        }
                    }
                    //------- Active Mic For PTT Check END-------//


                    //------- APX Singletone Capable Check START-------//
                    if (!bRtn)
                    {
                        bool RadioAPXSingletoneCapablePCI = ParseDataHelper.GetIshItemPCICapable(radioPBA, (int)ParseDataHelper.Partitions.ZoneChannels, 2);
                        if (RadioFeatureSet.PCIGatings.IsAPXSingletoneCapableUsed() && !RadioAPXSingletoneCapablePCI)
                        {
                            string msg = string.Format(AppResources.PCI_Compatibility_Error_For_Clone_Write_Radio, AcgResources.ID_APXSINGLETONECAPABLE);
                            UpdateStatus(0.0, msg);
                            bRtn = true;
                        }
                    }
                    //------- APX Singletone Capable Check END-------//


                    //------- Enhanced ARS Capable Check START-------//
                    if (!bRtn)
                    {
                        bool RadioEnhancedARSCapablePCI = ParseDataHelper.GetIshItemPCICapable(radioPBA, (int)ParseDataHelper.Partitions.ZoneChannels, 3);
                        if (RadioFeatureSet.PCIGatings.IsEnhancedARSUsed() && !RadioEnhancedARSCapablePCI)
                        {
                            string msg = string.Format(AppResources.PCI_Compatibility_Error_For_Clone_Write_Radio, AcgResources.ID_ENHANCEDARS);
                            UpdateStatus(0.0, msg);
                            bRtn = true;
                        }
                    }
                    //------- Enhanced ARS Capable Check END-------//


                    //------- Emergency Call Only with Hot Mic Capable Check START-------//
                    if (!bRtn)
                    {
                        bool RadioEmergencyCallOnlywithHotMicCapablePCI = ParseDataHelper.GetIshItemPCICapable(radioPBA, (int)ParseDataHelper.Partitions.ZoneChannels, 4);
                        if (RadioFeatureSet.PCIGatings.IsEmergencyCallOnlywithHotMicCapableUsed() && !RadioEmergencyCallOnlywithHotMicCapablePCI)
                        {
                            string msg = string.Format(AppResources.PCI_Compatibility_Error_For_Clone_Write_Radio, AcgResources.ID_EMERGENCYCALLONLYWITHHOTMICCAPABLE);
                            UpdateStatus(0.0, msg);
                            bRtn = true;
                        }
                    }
                    //------- Emergency Call Only with Hot Mic Capable Check END-------//


                    //------- Zone Clone Capable Check START-------//
                    if (!bRtn)
                    {
                        bool RadioZoneCloneCapablePCI = ParseDataHelper.GetIshItemPCICapable(radioPBA, (int)ParseDataHelper.Partitions.ZoneChannels, 5);
                        if (RadioFeatureSet.PCIGatings.IsZoneCloneCapableUsed() && !RadioZoneCloneCapablePCI)
                        {
                            string msg = string.Format(AppResources.PCI_Compatibility_Error_For_Clone_Write_Radio, AcgResources.ID_ZONECLONECAPABLE);
                            UpdateStatus(0.0, msg);
                            bRtn = true;
                        }
                    }
                    //------- Zone Clone Capable Check END-------//


                    //------- PCI & UltraLRadio LabTool DisableEncryption Check START-------//
                    if (!bRtn)
                    {
                        // The direction is reversed here: a radio whose Scan bit 0 is set blocks
                        // unless the codeplug's disable encryption labtool flag is also set. A
                        // codeplug with the flag and a radio without the bit passes.
                        bool RadioDisableEncryption = ParseDataHelper.GetIshItemPCICapable(radioPBA, (int)ParseDataHelper.Partitions.Scan, 0);
                        var radioWide = (RadioWide)FeatureManager.GetFeature(FeatureId.RadioWide)[0];
                        if (RadioDisableEncryption && !radioWide.Labtool.RadWideLabtoolDisableEncryption_43371.Value)
                        {
                            string msg = string.Format(AppResources.PCI_Compatibility_Error_For_Clone_Write_Radio, AcgResources.ID_DISABLEENCRYPTION);
                            UpdateStatus(0.0, msg);
                            bRtn = true;
                        }
                    }
                    //------- PCI & UltraLRadio LabTool DisableEncryption Check END-------//


                    //------- IPS Capable Check START-------//
                    if (!bRtn)
                    {
                        bool RadioIPSCapablePCI = ParseDataHelper.GetIshItemPCICapable(radioPBA, (int)ParseDataHelper.Partitions.ZoneChannels, 6);
                        if (RadioFeatureSet.PCIGatings.IsIPSCapableUsed() && !RadioIPSCapablePCI)
                        {
                            string msg = string.Format(AppResources.PCI_Compatibility_Error_For_Clone_Write_Radio, AcgResources.ID_INTELLIGENTPRIORITYSCANCAPABLE);
                            UpdateStatus(0.0, msg);
                            bRtn = true;
                        }
                    }
                    //------- IPS Capable Check END-------//


                    //------- Emergency Call Termination Capable Check START-------//
                    if (!bRtn)
                    {
                        bool RadioEmergencyCallTerminationCapablePCI = ParseDataHelper.GetIshItemPCICapable(radioPBA, (int)ParseDataHelper.Partitions.ZoneChannels, 7);
                        if (RadioFeatureSet.PCIGatings.IsEmergencyCallTerminationCapableUsed() && !RadioEmergencyCallTerminationCapablePCI)
                        {
                            string msg = string.Format(AppResources.PCI_Compatibility_Error_For_Clone_Write_Radio, AcgResources.ID_EMERGENCYCALLTERMINATION);
                            UpdateStatus(0.0, msg);
                            bRtn = true;
                        }
                    }
                    //------- Emergency Call Termination Capable Check END-------//


                    //------- Radio Lock Extension Capable Check START-------//
                    if (!bRtn)
                    {
                        // UHF bit 7 gates the radio lock password extension.
                        bool RadioLockExtensionCapablePCI = ParseDataHelper.GetIshItemPCICapable(radioPBA, (int)ParseDataHelper.Partitions.UHF, 7);
                        if (RadioFeatureSet.PCIGatings.IsRadioLockExtensionCapableUsed() && !RadioLockExtensionCapablePCI)
                        {
                            string msg = string.Format(AppResources.PCI_Compatibility_Error_For_Clone_Write_Radio, AcgResources.ID_RADIOLOCKPASSWORDEXTENSIONCAPABLE);
                            UpdateStatus(0.0, msg);
                            bRtn = true;
                        }
                    }
                    //------- Radio Lock Extension Capable Check END-------//


                    //------- Indirect PTT Audio Routing Check START-------//
                    if (!bRtn)
                    {
                        // Systems bit 2 gates indirect PTT audio routing. Bit 1 then gates analog
                        // wideband data, and bit 7 the UCL contacts enhancement.
                        bool RadioIndirectPTTAudioRoutingPCI = ParseDataHelper.GetIshItemPCICapable(radioPBA, (int)ParseDataHelper.Partitions.Systems, 2);
                        if (RadioFeatureSet.PCIGatings.IsIndirectPTTAudioRoutingUsed() && !RadioIndirectPTTAudioRoutingPCI)
                        {
                            string msg = string.Format(AppResources.PCI_Compatibility_Error_For_Clone_Write_Radio, AcgResources.ID_INDIRECTPTTAUDIOROUTINGPCI);
                            UpdateStatus(0.0, msg);
                            bRtn = true;
                        }
                    }
                    //------- Indirect PTT Audio Routing Check END-------//


                    //------- Analog Wideband Data PCI Routing Check START-------//
                    if (!bRtn)
                    {
                        bool RadioAnalogWidebandDataPCIRoutingPCI = ParseDataHelper.GetIshItemPCICapable(radioPBA, (int)ParseDataHelper.Partitions.Systems, 1);
                        if (RadioFeatureSet.PCIGatings.IsAnalogWidebandDataPCIRoutingUsed() && !RadioAnalogWidebandDataPCIRoutingPCI)
                        {
                            string msg = string.Format(AppResources.PCI_Compatibility_Error_For_Clone_Write_Radio, AcgResources.ID_ANALOGWIDEBANDDATAPCI);
                            UpdateStatus(0.0, msg);
                            bRtn = true;
                        }
                    }
                    //------- Analog Wideband Data PCI Routing Check END-------//


                    //------- UCLContacts Limitation Enhancement Check START-------//
                    if (!bRtn)
                    {
                        bool RadioUCLContactsLimitationEnhancementPCI = ParseDataHelper.GetIshItemPCICapable(radioPBA, (int)ParseDataHelper.Partitions.Systems, 7);
                        if (RadioFeatureSet.PCIGatings.IsUCLContactsLimitationEnhancementUsed() && !RadioUCLContactsLimitationEnhancementPCI)
                        {
                            string msg = string.Format(AppResources.PCI_Compatibility_Error_For_Clone_Write_Radio, AcgResources.ID_UCLCONTACTSLIMITATIONENHANCEMENT);
                            UpdateStatus(0.0, msg);
                            bRtn = true;
                        }
                    }
                    //------- UCLContacts Limitation Enhancement Check END -------//


                    //------- Remote Mount O3 Capable Check START-------//
                    if (!bRtn)
                    {
                        //Populate this field only if the UI feature is going to be excised.  Don't want to query the features if
                        //we don't need to.  
                        if (RadioFeatureSet.PCIGatings.IsRemoteMountO3Capable())
                        {
                            // The radio bit is fetched only when IsRemoteMountO3Capable is true.
                            // The labtool section is looked up by index 10093 on the RadioWide
                            // feature, and the check passes when that lookup does not give a
                            // Labtool. Otherwise the radio's Data bit 1 must equal the labtool's
                            // O3 control head PCI bit in both directions.
                            bool RemoteMountO3PCI = ParseDataHelper.GetIshItemPCICapable(radioPBA, (int)ParseDataHelper.Partitions.Data, 1);
                            var labtoolFeature = ((RadioWide)FeatureManager.GetFeature(FeatureId.RadioWide)[0])[10093] as Pritatro.MackinawCPS.CoreFeatures.RadioWide.Labtool;
                            if (labtoolFeature != null && RemoteMountO3PCI != labtoolFeature.RadWideLabtoolSupportO3ControlHeadPCIBit_Value)
                            {
                                string msg = string.Format(AppResources.PCI_Compatibility_Error_For_Clone_Write_Radio, AcgResources.ID_REMOTEMOUNTO3CH);
                                UpdateStatus(0.0, msg);
                                bRtn = true;
                            }
                        }
                    }
                    //------- Remote Mount O3 Capable Check END-------//


                    //------- Allow PSU Secure Check START-------//
                    if (!bRtn)
                    {
                        // Systems bit 5 gates Allow PSU Secure, and bit 6 gates the DVRS range
                        // extension in the next check.
                        bool RadioAllowPSUSecurePCI = ParseDataHelper.GetIshItemPCICapable(radioPBA, (int)ParseDataHelper.Partitions.Systems, 5);
                        if (RadioFeatureSet.PCIGatings.IsAllowPSUSecureUsed() && !RadioAllowPSUSecurePCI)
                        {
                            string msg = string.Format(AppResources.PCI_Compatibility_Error_For_Clone_Write_Radio, AcgResources.ID_ALLOWPSUSECURE);
                            UpdateStatus(0.0, msg);
                            bRtn = true;
                        }
                    }
                    //------- Allow PSU Secure Check END -------//


                    //------- DVRS Range Ext Check START-------//
                    if (!bRtn)
                    {
                        bool RadioDVRSRangeExtPCI = ParseDataHelper.GetIshItemPCICapable(radioPBA, (int)ParseDataHelper.Partitions.Systems, 6);
                        if (RadioFeatureSet.PCIGatings.IsDVRSRangeExtUsed() && !RadioDVRSRangeExtPCI)
                        {
                            string msg = string.Format(AppResources.PCI_Compatibility_Error_For_Clone_Write_Radio, AcgResources.ID_DVRSRANGEEXT);
                            UpdateStatus(0.0, msg);
                            bRtn = true;
                        }
                    }
                    //------- DVRS Range Ext Check END -------//


                    //------- ADP Check START-------//
                    if (!bRtn)
                    {
                        // This check reverses the usual condition. It applies only when the
                        // codeplug uses ADP in a high or mid tier device and the radio's Systems
                        // bit 7 is set. It then requires the option board character of the radio's
                        // flash code to appear in the list below.
                        bool RadioADPCapablePCI = ParseDataHelper.GetIshItemPCICapable(radioPBA, (int)ParseDataHelper.Partitions.Systems, 7);
                        if (RadioFeatureSet.PCIGatings.IsADPUsedInHighOrMidTierDevice() && RadioADPCapablePCI)
                        {
                            var supported_option_board_for_ADP = new List<string>(32) {

                                    "G",
                                    "H",
                                    "J",
                                    "K",
                                    "L",
                                    "M",
                                    "N",
                                    "P",
                                    "Q",
                                    "R",
                                    "S",
                                    "T",
                                    "U",
                                    "V",
                                    "W",
                                    "X",

                                    "r",
                                    "s",
                                    "t",
                                    "u",
                                    "v",
                                    "w",
                                    "x",
                                    "y",
                                    "z",

                                    "#",
                                    "(",
                                    "+",
                                    "$",
                                    ")",
                                    "&",
                                    "%"
                                };

                            // Takes the single character at the OptionBoard position of the flash
                            // code derived from the radio's FDB data. A flash code too short for
                            // that position throws, and the catch blocks then block the operation.
                            var radioOptionBoardFlashCode = ParseDataHelper.GetRadioFlashcodeFromFBD(ParseDataHelper.GetFDB(radioPBA)).ElementAt((int)ParseDataHelper.FurtherBandValue.OptionBoard).ToString();
                            string msg = string.Empty;

                            // A character missing from the list blocks the clone or write; the
                            // comparison is exact and case-sensitive.
                            if (!supported_option_board_for_ADP.Contains(radioOptionBoardFlashCode))
                            {
                                msg = string.Format(AppResources.PCI_Compatibility_Error_For_Clone_Write_Radio, AcgResources.ID_ADPCLONINGINCOMPATIBILITY);
                                UpdateStatus(0.0, msg);
                                bRtn = true;
                            }
                        }

                    }
                    //------- ADP Check END -------//


                    //------- MACE ADP Key Loading Check START-------//
                    if (!bRtn)
                    {
                        // Systems bit 3 gates MACE ADP key loading, and bit 4 gates cloud services
                        // disablement in the next check.
                        bool RadioMaceAdpKeyLoadingCapablePCI = ParseDataHelper.GetIshItemPCICapable(radioPBA, (int)ParseDataHelper.Partitions.Systems, 3);
                        if (RadioFeatureSet.PCIGatings.IsMaceAdpKeyLoadingCapablePCIUsed() && !RadioMaceAdpKeyLoadingCapablePCI)
                        {
                            string msg = string.Format(AppResources.PCI_Compatibility_Error_For_Clone_Write_Radio, AcgResources.ID_MACE_ADP_KEY_LOADING_CLONING_INCOMPATIBILITY);
                            UpdateStatus(0.0, msg);
                            bRtn = true;
                        }
                    }
                    //------- MACE ADP Key Loading Check END-------//


                    //------- CloudServices Disablement Check START-------//
                    if (!bRtn)
                    {
                        bool RadioCloudServicesDisablementCapablePCI = ParseDataHelper.GetIshItemPCICapable(radioPBA, (int)ParseDataHelper.Partitions.Systems, 4);
                        if (RadioFeatureSet.PCIGatings.IsCloudServicesDisablementUsed() && !RadioCloudServicesDisablementCapablePCI)
                        {
                            string msg = string.Format(AppResources.PCI_Compatibility_Error_For_Clone_Write_Radio, AcgResources.ID_CLOUDSERVICESDISABLEMENT);
                            UpdateStatus(0.0, msg);
                            bRtn = true;
                        }
                    }
                    //------- CloudServices Disablement Check END-------//


                    //------- Expanded VATTS File Expanded PCI Bit Check START-------//
                    if (!bRtn)
                    {
                        // Not a blocking check. It records the radio's Systems bit 5 in the static
                        // field, so ValidateCodeplugSize(long, COMMS_OP) can pass it to the size
                        // limit during WriteRadio. When an earlier check has blocked, the field
                        // keeps its previous value.
                        expandedVATTSFileExpandedPCIBit = ParseDataHelper.GetIshItemPCICapable(radioPBA, (int)ParseDataHelper.Partitions.Systems, 5);
                    }
                    //------- Expanded VATTS File Expanded PCI Bit Check END-------//


                    //------- Silent Emergency Check START-------//
                    if (!bRtn)
                    {
                        // Systems bit 6 gates silent emergency, and bit 7 the four power level
                        // feature in the next check.
                        bool RadioSilentEmergencyCapablePCI = ParseDataHelper.GetIshItemPCICapable(radioPBA, (int)ParseDataHelper.Partitions.Systems, 6);
                        if (RadioFeatureSet.PCIGatings.IsSilentEmergencyUsed() && !RadioSilentEmergencyCapablePCI)
                        {
                            string msg = string.Format(AppResources.PCI_Compatibility_Error_For_Clone_Write_Radio, AcgResources.ID_SILENTEMERGENCY_PCI);
                            UpdateStatus(0.0, msg);
                            bRtn = true;
                        }
                    }
                    //------- Silent Emergency Check END-------//


                    //------- TX_PowerLevel Check START-------//
                    if (!bRtn)
                    {
                        bool Radio4PowerLevelCapablePCI = ParseDataHelper.GetIshItemPCICapable(radioPBA, (int)ParseDataHelper.Partitions.Systems, 7);
                        if (RadioFeatureSet.PCIGatings.Is4PowerLevelUsed() && !Radio4PowerLevelCapablePCI)
                        {
                            string msg = string.Format(AppResources.PCI_Compatibility_Error_For_Clone_Write_Radio, AcgResources.ID_4POWERLEVELCAPABLE_PCI);
                            UpdateStatus(0.0, msg);
                            bRtn = true;
                        }
                    }
                    //------- TX_PowerLevel  Check END-------//


                    //------- RadWideLabtool Wireless Mic With FallBack To Wired RSM Check START-------//
                    if (!bRtn)
                    {
                        // Data bit 7 gates wireless mic with fallback to wired RSM. OptionBoard
                        // bits 0, 1 and 2 then gate the location display format, silent emergency
                        // per profile and smart messaging 2.
                        bool RadioWirelessMicWithFallBackToWiredRSMPCICapable = ParseDataHelper.GetIshItemPCICapable(radioPBA, (int)ParseDataHelper.Partitions.Data, 7);
                        if (RadioFeatureSet.PCIGatings.IsRadWideLabtoolWirelessMicWithFallBackToWiredRSMPCIBitUsed()
                            && !RadioWirelessMicWithFallBackToWiredRSMPCICapable)
                        {
                            string msg = string.Format(AppResources.PCI_Compatibility_Error_For_Clone_Write_Radio, AcgResources.ID_PCI_WIRELESS_MIC_WITH_FALLBACK_TO_WIRED_RSM_CLONING_INCOMPATIBILITY);
                            UpdateStatus(0.0, msg);
                            bRtn = true;
                        }
                    }
                    //------- RadWideLabtool Wireless Mic With FallBack To Wired RSM  Check END-------//


                    //------- RadWideLabtool Malaysian Location Display Format Check START-------//
                    if (!bRtn)
                    {
                        bool RadioMalaysianLocationDisplayFormatPCICapable = ParseDataHelper.GetIshItemPCICapable(radioPBA, (int)ParseDataHelper.Partitions.OptionBoard, 0);
                        if (RadioFeatureSet.PCIGatings.IsRadWideLabtoolMalaysianLocationDisplayFormatPCIBitUsed()
                            && !RadioMalaysianLocationDisplayFormatPCICapable)
                        {
                            string msg = string.Format(AppResources.PCI_Compatibility_Error_For_Clone_Write_Radio, AcgResources.ID_MALAYSIAN_LOCATION_DISPLAY_FORMAT_PCI);
                            UpdateStatus(0.0, msg);
                            bRtn = true;
                        }
                    }
                    //------- RadWideLabtool Malaysian Location Display Format  Check END-------//


                    //------- RadWideLabtool Silent Emergency Per Profile  Check START-------//
                    if (!bRtn)
                    {
                        bool RadioSilentEmergencyPerProfilePCICapable = ParseDataHelper.GetIshItemPCICapable(radioPBA, (int)ParseDataHelper.Partitions.OptionBoard, 1);
                        if (RadioFeatureSet.PCIGatings.IsRadWideLabtoolSilentEmergencyPerProfilePCIBitUsed()
                            && !RadioSilentEmergencyPerProfilePCICapable)
                        {
                            string msg = string.Format(AppResources.PCI_Compatibility_Error_For_Clone_Write_Radio, AcgResources.ID_SILENT_EMERGENCY_PER_PROFILE_PCI);
                            UpdateStatus(0.0, msg);
                            bRtn = true;
                        }
                    }
                    //------- RadWideLabtool Silent Emergency Per Profile   Check END-------//

                    //------- RadWideLabtool SmartMessaging2PCIBit Check START-------//
                    if (!bRtn)
                    {
                        bool RadioSmartMessaging2PCIBitCapablePCI = ParseDataHelper.GetIshItemPCICapable(radioPBA, (int)ParseDataHelper.Partitions.OptionBoard, 2);
                        if (RadioFeatureSet.PCIGatings.IsRadWideLabtoolSmartMessaging2PCIBitUsed() && !RadioSmartMessaging2PCIBitCapablePCI)
                        {
                            string msg = string.Format(AppResources.PCI_Compatibility_Error_For_Clone_Write_Radio, AcgResources.ID_SMARTMESSAGING2_PCI);
                            UpdateStatus(0.0, msg);
                            bRtn = true;
                        }
                    }
                    //------- RadWideLabtool SmartMessaging2PCIBit  Check END-------//

                    //------- RadWideLabtool DINCvalue Preservation Check START-------//
                    if (!bRtn)
                    {
                        // OptionBoard bit 3 is required only when AllowCloning reports the
                        // codeplug and radio model numbers as a supported single configuration.
                        bool RadioDINCPreservationPCICapable = ParseDataHelper.GetIshItemPCICapable(radioPBA, (int)ParseDataHelper.Partitions.OptionBoard, 3);
                        bool isSupportedApxNextConfiguration = Clone_Configuration.Common.AllowCloning.IsSupportedApxNextSingleConfiguration(RadioParaInCodeplug.ModelNumber, radioPara.ModelNumber);
                        if (isSupportedApxNextConfiguration && !RadioDINCPreservationPCICapable)
                        {
                            string msg = string.Format(AppResources.PCI_Compatibility_Error_For_Clone_Write_Radio, AcgResources.ID_DINCVALUEPRESERVATION_PCI);
                            UpdateStatus(0.0, msg);
                            bRtn = true;
                        }
                        // With a supported configuration, the bit set and a radio model ending in
                        // BN, LTE disablement is switched on in the open codeplug before the
                        // write. The null-conditional chain does nothing when the feature or field
                        // is absent.
                        if (isSupportedApxNextConfiguration && RadioDINCPreservationPCICapable && radioPara.ModelNumber.EndsWith("BN"))
                        {
                            (FeatureManager.GetFeature(FeatureId.DataWide)[0] as DataWide)?.LTE?.DataWideLTEDisablementEnable?.SetValue(true);
                        }
                    }
                    //------- RadWideLabtool DINCvalue  Check END-------//


                    //------- CP version Check START-------//
                    if (!bRtn)
                    {
                        // Applies only when this application's version string starts with R.
                        // Characters 1 to 2 give the release and characters 4 to 5 the minor
                        // number, for both the application version and the radio's codeplug
                        // version. The operation blocks when the radio is newer: app R02.10
                        // against radio R02.12 blocks on minor 10 < 12, while R03.00 against
                        // R02.12 passes on release. Non-numeric or short strings throw, which the
                        // catch blocks treat as a block.
                        string codeplugVersion = AppInfoManager.AppVersion;
                        if (codeplugVersion.StartsWith("R"))  // for MOTOTRBO codeplugs
                        {
                            int RadioCPReleaseVersion = Convert.ToInt16(radioPara.CodeplugVersion.Substring(1, 2), 10);
                            int CPSCPReleaseVersion = Convert.ToInt16(codeplugVersion.Substring(1, 2), 10);
                            int RadioCPVersionMinor = Convert.ToInt16(radioPara.CodeplugVersion.Substring(4, 2), 10);
                            int CPSCPVersionMinor = Convert.ToInt16(codeplugVersion.Substring(4, 2), 10);

                            if (CPSCPReleaseVersion < RadioCPReleaseVersion || (CPSCPReleaseVersion == RadioCPReleaseVersion && CPSCPVersionMinor < RadioCPVersionMinor))
                            {
                                string msg = AppResources.Codeplug_version_is_older_than_radio_codeplug_version;
                                UpdateStatus(0.0, msg);
                                bRtn = true;
                            }
                        }
                    }
                    //------- CP version Check END -------//

                    //------- Mother Board Hardware Check for APXNext START-------//

                    if (!bRtn)
                    {
                        string msg = string.Empty;
                        // Only clone types run the hardware compatibility checks. A false result
                        // from the validator becomes a block, and the message it filled in is
                        // shown.
                        switch (WriteType)
                        {
                            case COMMS_OP.USB_CLONE:
                            case COMMS_OP.OTAP_CLONE:
                            case COMMS_OP.BLUETOOTH_CLONE:
                                bRtn = !RadioOperationValidator.PerformCompatibilityChecks(
                                     radioPBA, RadioParaInCodeplug.ModelNumber, radioPara.ModelNumber, ref msg);
                                if (bRtn)
                                {
                                    UpdateStatus(0.0, msg);
                                }
                                break;
                        }
                    }

                    if (!bRtn)
                    {
                        // A value of -1 is left out. Any other value is copied into the open
                        // codeplug's programming path before the write, again doing nothing when
                        // the feature or field is missing.
                        int programmingPath = ParseDataHelper.ReadProgrammingPathValue(radioPBA);
                        if (programmingPath != -1)
                        {
                            (FeatureManager.GetFeature(FeatureId.RadioWide)[0] as RadioWide)?.General?.RadWideGeneralProgrammingPath_44845?.SetValue(programmingPath);
                        }
                    }

                    //------- Mother Board Hardware Check for APXNext END-------//

                    //------- Verify the operation is allowed by Radio Access Control Area and Write Disable Bit.-------//
                    if (!bRtn)
                    {
                        // The access check needs the radio's security data; without it the
                        // operation blocks with a fixed message. RadioWriteSecurityCheck returns
                        // true to allow and otherwise fills errorMsg. The caller's write-protect,
                        // batch and update flags are passed to it unchanged.
                        string errorMsg = null;

                        RadioSecurityData radioSecuirtyData = ParseDataHelper.GetRadioSecurityData(radioPara, radioPBA);
                        if (radioSecuirtyData != null)
                        {
                            // Stays null unless all three conditions in the comment below hold,
                            // and RadioWriteSecurityCheck receives null in that case.
                            Collection<TrkSysBandPlan> radioTrkSysShuffledBandPlans = null;

                            //Only needed when:
                            //1. Not a cpg only product,
                            //2. any Type II Trunking system exists in the codeplug
                            //3. 800 MHz Band is enabled in the radio
                            if (!RadioAccessValidator.IsCpgConvOnly() && HasTypeIITrkSystemInCpg() && RadioOperationValidator.Is800MHzBandEnabledInRadio(radioPara, radioPBA))
                            {
                                //Read shuffled band band plans.
                                radioTrkSysShuffledBandPlans = ParseDataHelper.GetRadioTrkSystemShuffledBandPlans(radioPBA);
                            }

                            //Read radio ask programming history.
                            IshItemCollection radioAccessControlHistory = ParseDataHelper.GetRadioASKProgrammingHistoryList(radioPBA);

                            bRtn = !RadioAccessValidator.RadioWriteSecurityCheck(WriteType, radioSecuirtyData, radioAccessControlHistory, radioTrkSysShuffledBandPlans, out errorMsg, WriteProtecWriteProtectedRadio, otapBatchProgramming, updateWriteProtect);
                        }
                        else
                        {
                            errorMsg = AppResources.Could_not_retrieve_Radio_Securtiry_Information;
                            bRtn = true;
                        }

                        if (bRtn)
                        {
                            UpdateStatus(0.0, errorMsg);
                        }

                    }
                    //------- Verify the operation is allowed by Radio Access Control Area

                    //------- Customize operation for In-service Read-Only Radio (START)-------//
                    if (!bRtn)
                    {
                        // Runs only when every check passed. A radio with no model number skips
                        // the captures and leaves writeValidationFields as it was.
                        if (radioPara != null && radioPara.ModelNumber != null)
                        {
                            m_EncryptPasswordFlag = ParseDataHelper.ReadEncryptPasswordFlag(radioPBA);      //#Crypto#
                            // Clone types capture the target radio's own identity values from this
                            // read, replacing those a previous ReadRadio stored. Writes leave them
                            // as they were.
                            if (WriteType is COMMS_OP.USB_CLONE or COMMS_OP.OTAP_CLONE or COMMS_OP.BLUETOOTH_CLONE)
                            {
                                m_RadioSystemIds = ParseDataHelper.ReadRadioTrkSystemNamesTypesAndUnitIds(radioPBA.GetCodeplugInIshItemCollection());
                                m_RadioCnvSysIds = ParseDataHelper.ReadConvSysIds(radioPBA);
                                m_AstroOtarRadioIds = ParseDataHelper.ReadAstroOtarRadioIds(radioPBA);
                                m_RadioDataProfIPs = ParseDataHelper.ReadDataProfIPaddr(radioPBA);
                                m_SoftIds = ParseDataHelper.ReadSoftId(radioPBA);
                                m_BluetoothFriendlyName = ParseDataHelper.ReadBluetoothFriendlyName(radioPBA);
                                m_EncryptPassword = ParseDataHelper.ReadEncryptPassword(radioPBA);              //#Crypto#
                            }

                            // In command-line mode the validation fields come from the radio, and
                            // SetCodeplugVersions and the flash code overwrite the open codeplug's
                            // radio information with the radio's values. The Properties entry must
                            // hold a bool, because it is unboxed directly.
                            if ((bool)Application.Current.Properties["CommandLineCPS"])
                            {
                                writeValidationFields = RadioOperationValidator.PopulateWriteValidationFields(radioPBA);

                                //Codeplug does not have a valid modem firmware version, pull it from the radio.
                                SetCodeplugVersions(radioPara);
                                RadioInformation ri = FeatureManager.GetFeature(FeatureId.RadioInformation)[0] as RadioInformation;
                                string FlashCodeFromFBD = ParseDataHelper.GetRadioFlashcodeFromFBD(ParseDataHelper.GetFDB(radioPBA));
                                ri.FLASHport.RadInfoFLASHportFLASHcode_A8132.SetValue(FlashCodeFromFBD);

                                //for spp radios we need the "old" security partition to be expanded into the codeplug before doing the validation since in CLI mode user is not given the option to change the security parameters
                                PbaObject fullPBAFromCodeplug = deviceProxy.Read(null, null);   // saving this PBA that contains the fully expanded Codeplug. This is used to validate the information and in case on WO protected readio the the code will use it to populate the PBA for to be written
                                // List.Find returns null when the full read has no security
                                // partition, so oldSecurityPartition can be null after this line.
                                oldSecurityPartition = fullPBAFromCodeplug.CodeplugData.DataPartitions.Find(s => { return s.PartitionID == (byte)PBAPartition.Security; });
                            }
                            else
                            {
                                // Outside command-line mode, WriteRadio sends an empty validation
                                // list.
                                writeValidationFields = new List<ValidationField>();
                            }
                        }
                    }//endif(!bRtn)
                    else
                    {
                        //Something went wrong, return correct device proxy.
                        ResetApRadioIfPossible(WriteType, radioPara);
                        // A block after a successful connection resets the radio where allowed and
                        // frees the proxy, so a following WriteRadio finds no proxy and fails.
                        FreeDeviceProxy();
                    }
                    //------- Customize operation for In-service Read-Only Radio (START)-------//
                }
                catch (CommonException ex)
                {
                    UpdateStatus(0.0, ex.Message);
                    Logger.Log($"[{DateTime.Now} - {ex.Message}]");
                    // Any exception during the checks counts as a block. The radio is reset where
                    // allowed and the proxy is freed, as in the blocked path; only
                    // CommonExceptions are also logged.
                    bRtn = true;
                    ResetApRadioIfPossible(WriteType, radioPara);
                    FreeDeviceProxy();
                }
                catch (Exception e)
                {
                    UpdateStatus(0.0, e.Message);
                    bRtn = true;
                    ResetApRadioIfPossible(WriteType, radioPara);
                    FreeDeviceProxy();
                }
            }
            else
            {
                //The radio is not connected
                bRtn = true;
            }

            // The completion message is shown only when the operation is allowed.
            if (!bRtn)
            {
                UpdateStatus(1.0, AppResources.Read_Radio_Info_Complete);
            }

            return bRtn;
        }

        /// <summary>
        /// Resets the AP Display radio if we are not in TinyApp mode.
        /// </summary>
        /// <param name="writeType">The write type.</param>
        public void ResetApRadioIfPossible(COMMS_OP writeType, RadioParams radioParams, IDeviceProxy incomingDeviceProxy = null)
        {
            // Resets only when four conditions hold: IsAmpCodeplug is true for the radio's model,
            // the application is not in command-line mode, the operation is USB or OTAP
            // read-write, and the radio reports an active codeplug number. The reset is sent with
            // m_readRadioParams through incomingDeviceProxy, or through deviceProxy when none is
            // given. Every failure, including a null proxy, is swallowed by the catch below.
            bool retVal = false;
            //If Command Line Call ,do nothing
            if ((ConstraintHelper.UtilityMack.IsAmpCodeplug(radioParams?.ModelNumber)) &&
                !(bool)Application.Current.Properties["CommandLineCPS"])
            {
                switch (writeType)
                {
                    case COMMS_OP.USB_READ_WRITE:
                    case COMMS_OP.OTAP_READ_WRITE:
                        retVal = true;
                        break;
                    default:
                        retVal = false;
                        break;
                }
            }

            if (!retVal || radioParams?.ActiveCodeplugNumber == null)
            {
                return;
            }

            if (incomingDeviceProxy == null)
            {
                incomingDeviceProxy = deviceProxy;
            }

            try
            {
                incomingDeviceProxy.APRadioReset(m_readRadioParams);
            }
            catch { }
        }



        #region Codeplug Size Validation
        /// <summary>
        /// Validates the codeplug size and shows an error message if the codeplug exceeds the maximum codeplug size.
        /// </summary>
        /// <param name="codeplugPackedSize">Poackes size of the codeplug image.</param>
        /// <param name="writeType">Type of write operation performed.</param>
        /// <returns>True if the codeplug is within the maximum limit, else false</returns>
        public bool ValidateCodeplugSize(long codeplugPackedSize, COMMS_OP writeType)
        {
            // Checks the packed size against the limit BigCodeplugHelper derives from IsFreonRadio
            // and from the VATTS bit BlockRadioWrite stored. An oversize codeplug leaves through
            // the CommonException that ThrowCodeplugTooLargeError throws. A codeplug within the
            // limit has its size information shown and returns true.
            bool isFreon = ConstraintHelper.UtilityMack.IsFreonRadio;
            if (!BigCodeplugHelper.ValidateCodeplugSize(codeplugPackedSize, isFreon, expandedVATTSFileExpandedPCIBit))
            {
                ThrowCodeplugTooLargeError(writeType);
                return false;
            }

            BigCodeplugHelper.ShowCodeplugSizeInformation(codeplugPackedSize);

            return true;
        }

        /// <summary>
        /// Checks the size of the open codeplug without a radio. It packs only the size indicator
        /// partition for the codeplug's model number and measures it. Unlike the overload above, it
        /// takes the VATTS capability from the codeplug's own labtool PCI bit rather than from the
        /// last radio check. An oversize codeplug returns false, with no status message and no
        /// exception.
        /// </summary>
        public bool ValidateCodeplugSize()
        {

            var packHandler = new PackUnpackExecutor();

            packHandler.PrePackHandler();

            string modelNumber = ((RadioInformation)(FeatureManager.GetFeature(FeatureId.RadioInformation)[0])).General.RadInfoGeneralModelNumber_A8539Value;
            Codeplug codeplugsizeindicatorpartition = packHandler.CodeplugSizeIndicatorPack(modelNumber);
            long codeplugPackedSize = packHandler.CodeplugPackedSize(codeplugsizeindicatorpartition);   // Read the Codeplug size after flushing the Stream before reading (done in CodeplugPackedSize method) 

            bool ExpandedVATTSFileExpandedPCIBit = ((RadioWide)(FeatureManager.GetFeature(FeatureId.RadioWide))[0]).Labtool.RadWideLabtoolExpandedVATTSFileCapablePCIBit.Value;
            bool IsFreon = ConstraintHelper.UtilityMack.IsFreonRadio;
            if (!BigCodeplugHelper.ValidateCodeplugSize(codeplugPackedSize, IsFreon, ExpandedVATTSFileExpandedPCIBit))
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Throws an exception if the codeplug size exceeds the supported codeplug size. 
        /// </summary>
        /// <param name="writeType">Type of write operation performed.</param>
        private void ThrowCodeplugTooLargeError(COMMS_OP writeType)
        {
            // Reports the oversize error both on the status line and in the status report, then
            // throws it as a CommonException so the caller's write stops. Clone types get the
            // clone wording and every other type gets the write wording.
            string errMsg;
            //Don't show write specific message if clone is performed.
            switch (writeType)
            {
                case COMMS_OP.USB_CLONE:
                case COMMS_OP.OTAP_CLONE:
                case COMMS_OP.BLUETOOTH_CLONE:
                    errMsg = AppResources.Codeplug_Exceeds_Size_Limit_On_Clone;
                    break;
                default:
                    errMsg = AppResources.Codeplug_Exceeds_Size_Limit_On_Write;
                    break;
            }

            UpdateStatus(0.0, errMsg);
            AppInfoManager.StatusMsgReport.RegisterMessage(StatusMsgType.Error, errMsg);

            throw new CommonException(errMsg);
        }
        #endregion


        #region Radio Operation Security Validation

        /// <summary>
        /// Checks if the clone operation needs to be blocked because
        /// we are trying to customize the 
        /// soldier mac 800 and fcc radios.
        /// </summary>
        /// <param name="xpbaCodeplug">PBA Object of the radio being checked.</param>
        /// <returns>True if the radio is in the middle of a customization operation.
        /// False otherwise.
        /// </returns>
        private bool BlockCloneBetweenSoldierMACFCCandRTTECpg(PbaObject xpbaCodeplug)
        {
            // Returns true only when the open codeplug's product model identifier is 8 and the
            // transmit power level configuration type read from the radio differs from the
            // codeplug's. Any other identifier never blocks.
            RadioWide radioWide = (RadioWide)FeatureManager.GetFeature(FeatureId.RadioWide)[0];
            if (((RadioInformation)FeatureManager.GetFeature(FeatureId.RadioInformation)[0]).Labtool.RadInfoLabtoolProductModelIdentifier_A37178.Value == 8)
            {
                if (ParseDataHelper.ReadTxPowerLevelsCFGType(xpbaCodeplug) != radioWide.TransmitPowerLevels.RadWideTransmitPowerLevelsTxPowerLevelConfigType_A41179.Value)
                    return true;
            }
            return false;
        }

        /// <summary>
        /// Returns the codeplug's model number, or an empty string when the first entry of the
        /// RadioInformation feature is not of that type.
        /// </summary>
        private string GetCodeplugModelNumber()
        {
            RadioInformation ri = FeatureManager.GetFeature(FeatureId.RadioInformation)[0] as RadioInformation;

            if (ri != null)
            {
                return ri.General.RadInfoGeneralModelNumber_A8539.ToString();
            }
            else
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// Returns the codeplug's serial number as Base64 of its ASCII bytes; for example, ABC
        /// becomes QUJD. Characters outside ASCII turn into question marks before encoding. Returns
        /// an empty string when no RadioInformation is available.
        /// </summary>
        private string GetCodeplugSerialNumber()
        {
            string serialNum = "";
            RadioInformation ri = FeatureManager.GetFeature(FeatureId.RadioInformation)[0] as RadioInformation;

            if (ri != null)
            {
                // the serial number feature is stored in as0 string
                serialNum = ri.General.RadInfoGeneralSerialNumber_A9122.ToString();
                serialNum = Convert.ToBase64String(Encoding.ASCII.GetBytes(serialNum));
            }

            return serialNum;
        }

        /// <summary>
        /// Looks up the single inhibit entry by its fixed key. With a null dictionary the
        /// null-conditional call is skipped and the value stays false.
        /// </summary>
        private bool GetRadioTrunkingInhibitedValue()
        {
            bool radioInhibited = false;
            m_RadioInhibitedTrunking?.TryGetValue("Partition=208, Type=1026, ID=0, Index=20", out radioInhibited);
            return radioInhibited;
        }

        /// <summary>
        /// Same lookup as above for the kill flag, with the same default of false.
        /// </summary>
        private bool GetRadioKilledValue()
        {
            bool RadioKilled = false;
            m_RadioKilled?.TryGetValue("Partition=208, Type=1026, ID=0, Index=18", out RadioKilled);
            return RadioKilled;
        }

        /// <summary>
        /// Returns the customer ID stored under its fixed key, or 0 when the key is absent.
        /// </summary>
        private int GetConvCustomerIDValue()
        {
            int CustomerId = 0;
            if (m_RadioInhibitedTrunking != null)
            {
                m_CustomerId.TryGetValue("Partition=208, Type=1030, ID=0, Index=13", out CustomerId);
            }
            return CustomerId;
        }
        #endregion



        /// <summary>
        /// Selects the radio transport type based on the specified write type.
        /// </summary>
        /// <param name="WriteType">The write type.</param>
        /// <returns>True if the transport was successfully selected, false otherwise.</returns>
        private bool RadioTransportSelect(COMMS_OP WriteType, ref RadioParams radioPara, bool ReadOp, RadioOperation radioOperation = RadioOperation.ForceProgMode, int Headless = 0, string HeadlessAddr = "0.0.0.0")
        {
            // Opens a proxy for the requested transport and fills radioPara from
            // ReadExtendedDeviceInfo, returning true only when a radio answered. USB types always
            // connect over USB, and Bluetooth types connect whatever Headless is. For OTAP types,
            // Headless 0 shows the dialog and 8 connects straight to HeadlessAddr; any other value
            // returns false without a message. Most failures are reported, logged and free the
            // proxy.
            bool retVal = false;
            // Settings are loaded on every call, because the OTAP branch may correct and save the
            // inactivity timer.
            SpecialFeaturesSettings settings = new SpecialFeaturesSettings();
            Semaphore semCBI = null;
            try
            {
                switch (WriteType)
                {
                    case COMMS_OP.USB_READ_WRITE:
                    case COMMS_OP.USB_CLONE:
                        {
                            try
                            {
                                // USB parameters carry no address. The UniqueAddress in the
                                // radio's answer decides below whether a radio was found.
                                RadioParams para = new RadioParams
                                {
                                    Family = ProductFamily.ASTRO,
                                    ConnectionInfo = new ConnectionInfo
                                    {
                                        ConnectionType = ConnectionType.USB,
                                    }
                                };

                                // CreateDeviceProxyInstance reuses a proxy that is still
                                // connected. A link left open by an earlier operation is then used
                                // again, and these parameters and radioOperation are ignored.
                                deviceProxy = CreateDeviceProxyInstance(para, radioOperation);

                                radioPara = deviceProxy.ReadExtendedDeviceInfo();

                                if (null != radioPara)
                                {
                                    retVal = true;
                                }
                            }
                            catch (CommonException ex)
                            {
                                retVal = false;
                                UpdateStatus(0.0, ex.Message);
                                Logger.Log($"[{DateTime.Now} - {ex.Message}]");
                                FreeDeviceProxy();
                            }
                            catch (Exception e)
                            {
                                Logger.Log($"[{DateTime.Now} - {e.Message}]");
                                UpdateStatus(0.0, e.Message);

                                retVal = false;
                                FreeDeviceProxy();
                            }

                            // A radio that answered without a unique address counts as no USB
                            // radio connected.
                            if (retVal && string.IsNullOrEmpty(radioPara.ConnectionInfo.UniqueAddress))
                            {
                                retVal = false;
                                UpdateStatus(0.0, AppResources.Could_not_find_a_radio_connected_to_a_USB_port);
                            }
                        }
                        break;
                    default:
                        {
                            if (Headless == 0)
                            {
                                if (WriteType == COMMS_OP.OTAP_READ_WRITE || WriteType == COMMS_OP.OTAP_CLONE)
                                {
                                    OTAPPrescenceResult RadioPrescenceResult = null;

                                    //initialize the comms call back to handle the OTAP operarion
                                    ProgrammingOperation progOp;

                                    // ReadOp only decides whether the dialog presents the
                                    // operation as a read or as a write.
                                    if (ReadOp)
                                    {
                                        progOp = ProgrammingOperation.PROGRAMMING_OPERATION_READ;
                                    }
                                    else
                                    {
                                        progOp = ProgrammingOperation.PROGRAMMING_OPERATION_WRITE;
                                    }

                                    // The dialog is raised synchronously, with OTAPRadioResult as
                                    // its callback. With no subscriber the call throws, and the
                                    // outer catch turns that into false.
                                    DisplayOTAP(progOp, m_LastCommsOTAPUserState, OTAPRadioResult);

                                    //semaphore sync if it is for command line, skip check
                                    if (!(bool)Application.Current.Properties["CommandLineCPS"])
                                    {
                                        // Opens the semaphore
                                        semCBI = Semaphore.OpenExisting("OTAPDisplayWait");
                                        semCBI.WaitOne();
                                    }

                                    bool? dialogResult = m_otapDialogResult;
                                    RadioPrescenceResult = m_RadioPrescenceResult;

                                    // A null or false dialog result aborts with the POP25 aborted
                                    // message. Only true goes on to the presence result, which
                                    // must then be non-null.
                                    if (dialogResult.HasValue && dialogResult.Value)
                                    {
                                        if (RadioPrescenceResult.DevicePrescence == OTAP_SUBSCRIBER_NETWORK_PRESCENCE.OTAP_RADIO_STATUS_AVAILABLE ||
                                            RadioPrescenceResult.DevicePrescence == OTAP_SUBSCRIBER_NETWORK_PRESCENCE.OTAP_RADIO_STATUS_USER_ENTERED)
                                        {
                                            try
                                            {
                                                // The inactivity timer setting is kept between 1 and
                                                // 4 minutes. A value outside that range, such as 10
                                                // or 0, is replaced by 3 and saved back. The minutes
                                                // are sent as seconds, so 3 becomes 180. A
                                                // non-numeric setting throws here and is reported as
                                                // an undetermined network address.
                                                int cpsInactivityTimerInMins = Convert.ToInt16(settings.OTAP_CPS_SESSION_INACTIVITY_TIMER);
                                                if (cpsInactivityTimerInMins > 4 || cpsInactivityTimerInMins < 1)
                                                {
                                                    cpsInactivityTimerInMins = 3;
                                                    settings.OTAP_CPS_SESSION_INACTIVITY_TIMER = cpsInactivityTimerInMins.ToString();
                                                    settings.Save();
                                                }

                                                RadioParams para = new RadioParams
                                                {
                                                    Family = ProductFamily.ASTRO,
                                                    ConnectionInfo = new ConnectionInfo
                                                    {
                                                        UniqueAddress = RadioPrescenceResult.DeviceIPAddress,
                                                        ConnectionType = ConnectionType.OTAP,
                                                        InactivityTimeout = cpsInactivityTimerInMins * 60
                                                    },

                                                };
                                                deviceProxy = CreateDeviceProxyInstance(para, radioOperation);

                                                radioPara = deviceProxy.ReadExtendedDeviceInfo();
                                                // Also written onto the returned parameters, because
                                                // later reads and writes receive radioPara rather
                                                // than the request's parameters.
                                                radioPara.ConnectionInfo.InactivityTimeout = cpsInactivityTimerInMins * 60;

                                                retVal = true;
                                            }
                                            catch (CommonException ex)
                                            {
                                                retVal = false;
                                                UpdateStatus(0.0, ex.Message);
                                                Logger.Log($"[{DateTime.Now} - {ex.Message}]");
                                                FreeDeviceProxy();
                                            }
                                            catch (Exception e)
                                            {
                                                Logger.Log($"[{DateTime.Now} - {e.Message}]");
                                                retVal = false;
                                                UpdateStatus(0.0, AppResources.The_radio_network_address_could_not_be_determined);
                                                FreeDeviceProxy();
                                            }
                                        }
                                        else if (RadioPrescenceResult.DevicePrescence == OTAP_SUBSCRIBER_NETWORK_PRESCENCE.OTAP_RADIO_STATUS_ABSENT)
                                        {
                                            // An absent radio, an ARS timeout and any other
                                            // presence value each end with their own message and
                                            // false.
                                            UpdateStatus(0.0, AppResources.The_radio_is_not_on_the_network);
                                            retVal = false;
                                        }
                                        else if (RadioPrescenceResult.DevicePrescence == OTAP_SUBSCRIBER_NETWORK_PRESCENCE.OTAP_RADIO_STATUS_TIMEOUT)
                                        {
                                            UpdateStatus(0.0, AppResources.The_application_could_not_communicate_with_the_Automatic_Registration_Server_ARS);
                                            retVal = false;
                                        }
                                        else
                                        {
                                            Logger.Log($"[{DateTime.Now} - {AppResources.The_radio_network_address_could_not_be_determined}]");
                                            UpdateStatus(0.0, AppResources.The_radio_network_address_could_not_be_determined);
                                            retVal = false;
                                        }
                                    }
                                    else
                                    {
                                        retVal = false;
                                        UpdateStatus(0.0, " " + AppResources.POP25_operation_was_aborted);
                                    }
                                }
                            }

                            // Checked after the OTAP block and independently of Headless. The PAN
                            // address depends on whether the operation is a clone or a read-write.
                            if (WriteType == COMMS_OP.BLUETOOTH_CLONE || WriteType == COMMS_OP.BLUETOOTH_READ_WRITE )
                            {
                                try
                                {
                                    RadioParams para = new RadioParams
                                    {
                                        Family = ProductFamily.ASTRO,
                                        ConnectionInfo = new ConnectionInfo
                                        {
                                            ConnectionType = ConnectionType.BluetoothPAN,
                                            UniqueAddress = GetBluetoothPANIPAddress(WriteType)
                                        }
                                    };

                                    deviceProxy = CreateDeviceProxyInstance(para, radioOperation);

                                    radioPara = deviceProxy.ReadExtendedDeviceInfo();

                                    if (null != radioPara)
                                    {
                                        retVal = true;
                                    }
                                }
                                catch (CommonException ex)
                                {
                                    retVal = false;
                                    UpdateStatus(0.0, ex.Message);
                                    Logger.Log($"[{DateTime.Now} - {ex.Message}]");
                                    FreeDeviceProxy();
                                }
                                catch (Exception e)
                                {
                                    Logger.Log($"[{DateTime.Now} - {e.Message}]");
                                    UpdateStatus(0.0, e.Message);

                                    retVal = false;
                                    FreeDeviceProxy();
                                }
                            }

                            // Headless 8 connects straight to HeadlessAddr over OTAP, with no
                            // dialog and no inactivity timeout. Any failure other than a
                            // CommonException reports an undetermined network address.
                            if (Headless == 8)
                            {
                                if (WriteType == COMMS_OP.OTAP_READ_WRITE || WriteType == COMMS_OP.OTAP_CLONE)
                                {
                                    // For Headless Operation

                                    try
                                    {
                                        RadioParams para = new RadioParams
                                        {
                                            Family = ProductFamily.ASTRO,
                                            ConnectionInfo = new ConnectionInfo
                                            {
                                                UniqueAddress = HeadlessAddr,
                                                ConnectionType = ConnectionType.OTAP,
                                            }
                                        };

                                        deviceProxy = CreateDeviceProxyInstance(para, radioOperation);

                                        radioPara = deviceProxy.ReadExtendedDeviceInfo();

                                        retVal = true;
                                    }
                                    catch (CommonException ex)
                                    {
                                        retVal = false;
                                        UpdateStatus(0.0, ex.Message);
                                        Logger.Log($"[{DateTime.Now} - {ex.Message}]");
                                        FreeDeviceProxy();
                                    }
                                    catch
                                    {
                                        retVal = false;
                                        UpdateStatus(0.0, AppResources.The_radio_network_address_could_not_be_determined);
                                        FreeDeviceProxy();
                                    }
                                }
                            }
                        }
                        break;
                }

                return retVal;
            }
            catch (Exception e)
            {
                // Catches failures outside the per-transport handlers, such as a missing
                // semaphore, a missing OTAP dialog subscriber, a null presence result or the bool
                // unboxing of CommandLineCPS. It frees the proxy and returns false.
                Logger.Log($"[{DateTime.Now} - {e.Message}]");
                if (UpdateStatus != null)
                    UpdateStatus(0.0, e.Message);

                FreeDeviceProxy();

                return false;
            }
            finally
            {
                // Disposing only closes this handle to the named semaphore; it does not release
                // it.
                semCBI?.Dispose();
            }
        }


        /// <summary>
        /// A function to recieve sent values from another thread
        /// containing the OTAP dialog entries
        /// </summary>
        /// <param name="otapDialogResult">Result of the OTAP dialog</param>
        /// <param name="RadioProgrammingParameters">User entered OTAP programming parameters</param>
        /// <param name="RadioPrescenceResult">Network presence of the radio</param>
        public void OTAPRadioResult(bool? otapDialogResult, OTAPProgrammingParameters RadioProgrammingParameters, OTAPPrescenceResult RadioPrescenceResult)
        {
            // Stores the dialog outcome, which RadioTransportSelect reads after its semaphore
            // wait. The user's parameters also replace m_LastCommsOTAPUserState, so a later
            // DisplayOTAP receives them unless a caller passes new parameters first.
            m_otapDialogResult = otapDialogResult;
            m_LastCommsOTAPUserState = RadioProgrammingParameters;
            m_RadioPrescenceResult = RadioPrescenceResult;
        }

        /// <summary>
        /// gets the current read/write passwords and enable flags
        /// </summary>
        /// <param name="read">current value of read password enable</param>
        /// <param name="write">current value of write password enable</param>
        /// <param name="password">current value of write passwords</param>
        /// <param name="archive">current value of Archive password Enable</param>
        public void GetReadWritePassword(ref bool read, ref bool write, ref bool archive, ref string password)
        {
            // Copies out the values SetReadWritePasswordIshItem last parsed. Before any read or
            // check they are false and null. The flags keep the inverted meaning described at
            // their declaration.
            read = ReadPasswordEnable;
            write = WritePasswordEnable;
            archive = ArchivePasswordEnable;
            password = ReadWritePassword;
        }

        /// <summary>
        /// Sets the value for Readwrite passwowrd from the Pba object
        /// </summary>
        /// <param name="pba">PbaObject passed</param>
        private void SetReadWritePasswordIshItem(PbaObject pba)
        {
            // Uses the first archive password item found and ignores the rest; with no such item,
            // every field keeps its previous value. Byte 1 holds the flags, 0x80 for read, 0x40
            // for write and 0x20 for archive, so 0xC0 sets read and write and clears archive.
            // Bytes 2 to 33 hold the ASCII password, with NUL padding trimmed from both ends, so
            // the item needs at least 34 data bytes.
            IshItemCollection rawDatas = pba.GetCodeplugInIshItemCollection();

            if (rawDatas.Count > 0)
            {
                foreach (KeyValuePair<IshHeader, IshItem> rawData in rawDatas)
                {
                    if (rawData.Key.IshType == (int)ItemType.ArchivePasswordInformation)
                    {
                        ReadWritePassword = Encoding.ASCII.GetString(rawData.Value.Data, 2, 32).Trim(new char[] { '\0' });
                        //read = true => disabled ; read = false => password not disable
                        ReadPasswordEnable = (rawData.Value.Data[1] & 128) != 0;
                        //write = true => disabled ; write = false => password not disable
                        WritePasswordEnable = (rawData.Value.Data[1] & 64) != 0;
                        //archive = true => disabled; archive = false => password not disable
                        ArchivePasswordEnable = (rawData.Value.Data[1] & 32) != 0;

                        return;
                    }
                }
            }

            return;
        }


        /// <summary>
        /// Packs the ISHPbaObject(PbaObject) format into Ish codeplug(well-formatted partitions) and codeplug to Comms codeplug(IshItemCollection)
        /// Note: although the ISHPba format has a comms codeplug(IshItemCollection) but it is required to have stream partitions to pack it as Comms format
        /// </summary>
        /// <param name="modelNumber">Current codeplug model</param>
        /// <returns>A pair of comms codeplug and comms codeplug's size</returns>
        public (IshItemCollection, long) PackToCodeplug(string modelNumber = null, bool updateLastProgrammedSource = true)
        {
            // Packs the open codeplug for the given model, or for the last connected radio's model
            // when none is given, which needs m_readRadioParams to be set. Each packed partition
            // image becomes a stream keyed by its index in ImagePartitions, and
            // CodeplugFormatConverter turns those streams into the collection WriteRadio takes. A
            // pack failure returns a null collection and size 0, except the oversize error, which
            // is rethrown as a CommonException.
            if (modelNumber == null)
            {
                modelNumber = m_readRadioParams.ModelNumber;
            }
            bool bRtn = true;
            Dictionary<int, MemoryStream> memPartitions = new Dictionary<int, MemoryStream>();
            IshItemCollection radioCodeplug = null;
            MemoryStream spec;
            PackUnpackExecutor packHandler = new PackUnpackExecutor();
            long codeplugPackedSize = 0;
            Codeplug codeplug = new Codeplug();

            using (codeplug)
            {
                try
                {
                    codeplug = packHandler.Pack(modelNumber, updateLastProgrammedSource, true); //have to send updateLastProgrammedSource in Pack method, to inform pack operation is for writing codeplug to radio

                    //Read the Codeplug size after flushing the Stream before reading (done in CodeplugPackedSize method) 
                    codeplugPackedSize = packHandler.CodeplugPackedSize(codeplug);
                }
                catch (Exception ex)
                {
                    UpdateStatus?.Invoke(0, AppResources.Pack_Failure_During_Write);
                    // The oversize case is recognised by comparing the message with the resource
                    // string, so only an exception carrying exactly that text is rethrown. Every
                    // other failure is swallowed after the status message.
                    if (ex.Message == AppResources.Codeplug_Exceeds_Size_Limit_On_Write)
                    {
                        throw new CommonException(AppResources.Codeplug_Exceeds_Size_Limit_On_Write);
                    }
                    bRtn = false;
                }

                if (bRtn)
                {
                    // Creating Dictionary Partition[signed int] Stream[MemoryStream]
                    foreach (Partition part in codeplug.Partitions)
                    {
                        // GetBuffer can return more bytes than the image holds, so SetLength cuts
                        // the new stream to the image length. The stream wraps the image's buffer
                        // rather than copying it.
                        spec = new MemoryStream(part.Image.GetBuffer());
                        spec.SetLength(part.Image.Length);
                        // A partition type that is not in ImagePartitions maps to -1. Two
                        // partitions with the same key make Add throw out of this method.
                        memPartitions.Add(Array.IndexOf(ImagePartitions, part.PartitionType), spec);
                    }
                    //MemoryStream gets converted into an IshItemCollection which holds IshHeader
                    CodeplugFormatConverter codeplugFormatConverter = new CodeplugFormatConverter();
                    radioCodeplug = codeplugFormatConverter.Convert(memPartitions);
                }

                return (radioCodeplug, codeplugPackedSize);
            }
        }


        /// <summary>
        /// Unpacks the comms codeplug to the ISHPbaObject format
        /// </summary>
        /// <param name="radioCodeplug">Comms codeplug</param>
        /// <returns>Comms codeplug's size</returns>
        public long UnpackFromRadio(IshItemCollection radioCodeplug)
        {
            //Partition Dictionary[sigd int] a set of partitions containing partition Id mapped to byte array with partition data 
            Dictionary<int, byte[]> partitions = new Dictionary<int, byte[]>();

            //convert a comms codeplug (IshItemCollection) to partition byte array
            CodeplugFormatConverter codeplugFormatConverter = new CodeplugFormatConverter();
            // Reverses PackToCodeplug: the converter yields streams keyed by image index, indexes
            // 0 and 1 map back to their partition types, and any higher index is dropped. The size
            // is then measured, and the partitions are unpacked into the open codeplug for the
            // model in m_readRadioParams, which must be set. A failure reports the unpack message
            // and is rethrown.
            Dictionary<int, MemoryStream> memPartitions = codeplugFormatConverter.Convert(radioCodeplug);

            long codeplugPackedSize = 0;
            foreach (KeyValuePair<int, MemoryStream> pair in memPartitions)
            {
                byte[] destination = new byte[pair.Value.Length];
                destination = pair.Value.GetBuffer();
                if (pair.Key < ImagePartitions.Length)
                {
                    partitions.Add((int)ImagePartitions[pair.Key], destination);
                }
            }
            try
            {
                PackUnpackExecutor packHandler = new PackUnpackExecutor();
                //calculate the codeplug size
                codeplugPackedSize = packHandler.CodeplugPackedSize(partitions);

                //extract the data from the byte array partitions and put them in ISHPbaObject
                packHandler.Unpack(partitions, m_readRadioParams.ModelNumber);
            }
            catch (Exception)
            {
                UpdateStatus.Invoke(0.0, AppResources.Unpack_failure_during_read);
                throw;
            }

            return codeplugPackedSize;
        }

        /// <summary>
        /// A function to compare SN on radio to SN user input to verify the user
        /// has the correct Radio, only runs on Non-production SN
        /// </summary>
        /// <param name="readType">Current Radio Read Type; USB, OTAP,BLUETOOTH</param>
        /// <returns>"true" if the operation should be continued</returns>
        /// <returns>"false" if user canceled the operation</returns>
        private bool CbiRadioSN(COMMS_OP readType, string RadioSN)
        {
            // Returns true straight away for a non-CBI serial number and false for an empty one.
            // For a CBI serial it returns false on every path. Read-write types raise DisplayCBI,
            // wait on CBIDisplayWait outside command-line mode, and write any entered serial with
            // UpdateSN. Other types only report that a CBI radio must be read first. A failed
            // update throws and is reported as a failed serial number update.
            bool retVal = true;
            Semaphore semCBI = null;
            try
            {
                //we don't want hotfix specific code so we check for the valid radio serial number type here
                if (!string.IsNullOrEmpty(RadioSN))
                {
                    if (SerialNumberValidator.IsCBISerialNumber(RadioSN))
                    {
                        retVal = false;
                        switch (readType)
                        {
                            case COMMS_OP.USB_READ_WRITE:
                            case COMMS_OP.OTAP_READ_WRITE:
                            case COMMS_OP.BLUETOOTH_READ_WRITE:
                                DisplayCBI(CbiReturnSN);

                                // Opens the semaphore
                                if (!(bool)Application.Current.Properties["CommandLineCPS"])            //skip check if it is for command line and return empty radio SN
                                {
                                    semCBI = Semaphore.OpenExisting("CBIDisplayWait");
                                    semCBI.WaitOne();       //makes this method wait until mainUI gets a user response
                                }

                                // An empty answer skips the update. In command-line mode the
                                // answer is whatever the subscriber stored before DisplayCBI
                                // returned.
                                if (m_UserEnteredCBISN != "")
                                {
                                    //only writes the radio SN if the user has entered a user defined serial number
                                    if (deviceProxy.UpdateSN(m_readRadioParams, m_UserEnteredCBISN))
                                        UpdateStatus(0.0, AppResources.Radio_Serial_Number_updated);
                                    else
                                        throw CommonExceptionHelper.CreateDirectMessageCommonException(AppResources.Radio_Serial_Number_update_failed);

                                }

                                break;
                            default:
                                UpdateStatus(0.0, AppResources.Read_CBI_Initialized_Radio_First);
                                break;
                        }
                    }
                }
                else
                {
                    UpdateStatus(0.0, AppResources.Failed_Radio_Serial_Number_read);
                    retVal = false;
                }
            }
            catch (Exception)
            {
                retVal = false;
                UpdateStatus(0.0, AppResources.Radio_Serial_Number_update_failed);
            }
            finally
            {
                semCBI?.Dispose();
            }
            return retVal;
        }

        /// <summary>
        /// Assign the radioSN dialog result from MainUI to this thread
        /// </summary>
        /// <param name="RadioSN">User entered serial number</param>
        public void CbiReturnSN(string RadioSN)
        {
            // Stores the serial number that CbiRadioSN reads after its wait; an empty string means
            // no update is made.
            m_UserEnteredCBISN = RadioSN;
        }

        /// <summary>
        /// Get the radio parameters
        /// </summary>
        /// <returns>RadioParams</returns>
        public RadioParams GetRadioParams()
        {
            return m_readRadioParams;
        }

        /// <summary>
        /// Get the last user OTAP state
        /// </summary>
        /// <returns>Last user OTAP state</returns>
        public object GetLastCommsOTAPUserState()
        {
            // Returns the parameters stored by the public overloads or by OTAPRadioResult, typed
            // as object.
            return m_LastCommsOTAPUserState;
        }

        /// <summary>
        /// It sets the Codeplug Version object properties
        /// </summary>
        public bool SetCodeplugVersions(RadioParams radioVersions)
        {
            // Copies the connected radio's identity and version values into the open codeplug's
            // RadioInformation. Model, serial, electronic serial, firmware, DSP, PSDT, bootloader,
            // codeplug and tuning versions are always overwritten. The UCM version, option board
            // and secure hardware fields change only when the radio reports a non-empty value, so
            // otherwise the codeplug keeps its own. Always returns true, even when no
            // RadioInformation is found.
            var CpgSRecord = ParseDataHelper.RadioSNToString(radioVersions.SerialNumber);
            // A null electronic serial number becomes an empty string; any other value is stored
            // as hex text.
            var CpgESRecord = radioVersions.ESerialNumber == null ? string.Empty : Pritatro.CommonCPS.Common.CommonUtility.AESCryptoUtil.HEXString(radioVersions.ESerialNumber);

            RadioInformation ri = FeatureManager.GetFeature(FeatureId.RadioInformation)[0] as RadioInformation;
            if (ri != null)
            {
                ri.General.RadInfoGeneralModelNumber_A8539Value = radioVersions.ModelNumber;
                ri.General.RadInfoGeneralSerialNumber_A9122Value = CpgSRecord;
                ri.General.RadInfoGeneralElectronicSerialNumber_A41744Value = CpgESRecord;
                ri.General.RadInfoGeneralFirmwareVersion_A8124Value = radioVersions.HostVersion;
                ri.General.RadInfoGeneralDSPVersion_A7892Value = radioVersions.DspVersion;
                if (!string.IsNullOrEmpty(radioVersions.MaceFlashVersion))
                {
                    ri.General.RadInfoGeneralUCMVersion_A9591Value = radioVersions.MaceFlashVersion;
                }
                ri.General.RadInfoGeneralPSDTVersion_A8768Value = radioVersions.PsdtVersion;
                ri.General.RadInfoGeneralBootloaderVersion_A7567Value = radioVersions.BootAppVersion;
                ri.General.RadInfoGeneralCodeplugVersion_A7683Value = radioVersions.CodeplugVersion.ToString();
                ri.General.RadInfoGeneralTuningVersion_A9509Value = radioVersions.TuneVersion;

                /* Get Option Board and Mace Hardware version information */
                if (!string.IsNullOrEmpty(radioVersions.OptBrdHardwareType))
                {
                    ri.OptionExpansionBoard.RadInfoOptionExpansionBoardBoardType_A37049Value = radioVersions.OptBrdHardwareType;
                }
                if (!string.IsNullOrEmpty(radioVersions.OptBrdHwHostVersion))
                {
                    ri.OptionExpansionBoard.RadInfoOptionExpansionBoardBoardFirmwareVersion_A37048Value = radioVersions.OptBrdHwHostVersion;
                }
                if (!string.IsNullOrEmpty(radioVersions.OptBoardName))
                {
                    ri.OptionExpansionBoard.RadInfoOptionExpansionBoardBoardName_A37549Value = radioVersions.OptBoardName;
                }
                if (!string.IsNullOrEmpty(radioVersions.MaceHardwareType))
                {
                    ri.General.RadInfoGeneralSecureHardwareTypeValue = radioVersions.MaceHardwareType;
                }
                if (!string.IsNullOrEmpty(radioVersions.MaceHardwareVersion))
                {
                    ri.General.RadInfoGeneralSecureHardwareVersionValue = radioVersions.MaceHardwareVersion;
                }
            }

            return true;
        }

        /// <summary>
        /// Forces the close of proxy device communication.
        /// </summary>
        public void ForceClose()
        {
            // Lets callers drop a link left open, such as the one a passing BlockRadioWrite keeps
            // for WriteRadio.
            FreeDeviceProxy();
        }

        /// <summary>
        /// Static pass-through that lets other code post to the UpdateStatus subscribers. It does
        /// nothing when none are attached.
        /// </summary>
        public static void DispalyUpdateStatusChanged(double n, string status)
        {
            UpdateStatus?.Invoke(n, status);
        }

        /// <summary>
        /// Retrieves the radio alias from the radio
        /// </summary>
        /// <returns>Radio alias, empty string if failed to retrieve information from radio.</returns>
        protected string GetRadioAlias()
        {
            // Reads the alias information block over the open link and decodes 34 bytes from
            // offset 59 as big-endian UTF-16. That gives up to 17 characters, with trailing NUL,
            // space and line-break characters removed. It needs deviceProxy and m_readRadioParams.
            // Any failure frees the proxy and returns an empty string, as does a block without
            // that item.
            string radioAlias = string.Empty;

            var blockList = new List<IshHeader>();
            var header = new IshHeader((byte)PBAPartition.RadioGenericAliasMemory, (ushort)ItemType.AliasInformation, 0);
            blockList.Add(header);

            try
            {
                IshItemCollection dataCollection = deviceProxy.ReadBlock(m_readRadioParams, blockList, null).GetCodeplugInIshItemCollection();

                if (dataCollection.Count > 0)
                {
                    foreach (KeyValuePair<IshHeader, IshItem> rawData in dataCollection)
                    {
                        if (rawData.Key.IshType == (int)ItemType.AliasInformation)
                        {
                            int rpiOffset = 59;
                            int rpiLen = 34;
                            char[] trimchar = new char[] { '\0', ' ', '\r', '\n' };

                            radioAlias = Encoding.BigEndianUnicode.GetString(rawData.Value.Data, rpiOffset, rpiLen).TrimEnd(trimchar);
                            break;
                        }
                    }
                }
            }
            catch
            {
                FreeDeviceProxy();
            }

            return radioAlias;
        }

        /// <summary>
        /// Update PIN/Password for Read/Write operation.
        /// </summary>
        public void UpdatePINPasswordBeforeWrite()
        {
            // Copies the user PIN password from the open codeplug into the labtool encrypted PIN
            // password field, so both hold the same text.
            var radioWide = (RadioWide)FeatureManager.GetFeature(FeatureId.RadioWide)[0];

            string password = radioWide.UserInformationAndPasswords.RadWideUserInformationandPINPassword_41303.Value;

            radioWide.Labtool.RadWideLabtoolEncryptedPINPassword_A41702.SetValue(password);
        }

        /// <summary>
        /// This method determines if there exists atleast oneType II Trunking system in the codeplug radio write.
        /// </summary>
        /// <returns></returns>
        private bool HasTypeIITrkSystemInCpg()
        {
            // Scans the codeplug's trunking systems and stops at the first whose system type value
            // is 2. Returns false when the feature is not a TrunkingSystemRecset.
            bool HasTypeIITrkSystem = false;
            var trkSysRecords = FeatureManager.GetFeature(FeatureId.TrunkingSystem) as TrunkingSystemRecset;

            if (trkSysRecords != null)
            {
                //perform actual work
                foreach (TrunkingSystem trkSys in trkSysRecords.Cast<TrunkingSystem>())
                {
                    //if atleast one Type II exists
                    if (trkSys.General.TrkSysGeneralSystemType_A9252Value == 2)
                    {
                        HasTypeIITrkSystem = true;
                        break;
                    }
                }
            }

            return HasTypeIITrkSystem;
        }

        /// <summary>
        /// Creates a new instance of the device proxy when a read/write operation needs to be 
        /// performed. If it already exists, returns the existing object.
        /// </summary>
        /// <param name="para">Radio params with connection information to connect to the radio.</param>
        /// <returns>Radio device proxy the client can use to communicate and retrieve information.</returns>
        private IDeviceProxy CreateDeviceProxyInstance(RadioParams para, RadioOperation radioOperation)
        {
            // Creates a proxy through DeviceManagerSingleTon only when there is none or the
            // current one has lost its radio. When a connected proxy already exists, the given
            // parameters and operation are ignored.
            if (deviceProxy == null || (deviceProxy != null && !deviceProxy.CurrentRadioIsConnected))
            {
                return DeviceManagerSingleTon.Instance.CreateDeviceProxy(para, radioOperation);
            }
            else
            {
                return deviceProxy;
            }
        }

        /// <summary>
        /// Dispose(false) does nothing, so the finalizer never touches the proxy; only an explicit
        /// Dispose releases it.
        /// </summary>
        ~Comms()
        {
            Dispose(false);
        }
        /// <summary>
        /// Disposes of IDeviceProxy interface.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Only the explicit path releases the proxy and clears the field, so Dispose can be called
        /// more than once.
        /// </summary>
        private void Dispose(bool disposing)
        {
            // If deviceProxy has been created, Get rid of it.
            if (disposing)
            {
                deviceProxy?.Dispose();
                deviceProxy = null;
            }
        }

        /// <summary>
        /// Frees the device proxy.
        /// </summary>
        private void FreeDeviceProxy()
        {
            // Can run any number of times: after the first call the field is null and later calls
            // do nothing.
            deviceProxy?.Dispose();
            deviceProxy = null;
        }
        /// <summary>
        /// Returns the PAN address configured for Bluetooth clone or for Bluetooth read-write, and
        /// null for any other operation.
        /// </summary>
        public string GetBluetoothPANIPAddress(COMMS_OP WriteType)
        {
            if (WriteType == COMMS_OP.BLUETOOTH_CLONE)
            {
                return BluetoothPANProgramming.BluetoothPANIPForClone;
            }
            if (WriteType == COMMS_OP.BLUETOOTH_READ_WRITE)
            {
                return BluetoothPANProgramming.BluetoothPANIPForWR;
            }

            return null;
        }

    }
}
