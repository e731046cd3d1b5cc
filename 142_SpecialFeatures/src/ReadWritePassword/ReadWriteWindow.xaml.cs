/*
 * Runs a dialog for viewing and editing the radio's read, write and archive password-protection
 * flags, and the single password behind them, which are stored in the codeplug's radio-wide
 * feature. On construction it loads the three flags and decrypts the stored password into fields,
 * copies the flags into locked check boxes, and sets the Modify button caption. The Modify button
 * either creates a new password, which turns all three flags on, or asks for the current password
 * before it unlocks the check boxes. Change Password writes a new password at once, while flag
 * edits reach the codeplug only on OK, which writes the flags, then the encrypted password, then
 * the TLS-PSK data. The password entered during the session is shared through the
 * ReadWritePasswordApp singleton.
 */
#region using
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using SeldeTro;
using CommonResources;
using SpecialFeatures.Comms;
using SpecialFeatures.ReadWriteTlsPsk;
using String = System.String;
#endregion
namespace SpecialFeatures.ReadWritePassword
{
    /// <summary>
    /// Interaction logic for ReadWriteWindow.xaml
    /// </summary>
    public partial class ReadWriteWindow : Window
    {
        #region Private Fields
        /// <summary>
        /// These flags mirror the codeplug values and are what gets written back. The check boxes
        /// only feed into them through UIToPermissions, after OK is confirmed.
        /// </summary>
        bool m_readCheck;
        bool m_writeCheck;
        bool m_FileCheck;
        /// <summary>
        /// Plain-text password. It is decrypted on load and encrypted again only when it is written
        /// to the codeplug. Empty means no password is set.
        /// </summary>
        string m_codeplgPasswd = string.Empty;
        /// <summary>
        /// Encrypts and decrypts the codeplug password. It must exist before
        /// GetPasswordFieldsCodeplugValue runs.
        /// </summary>
        private ReadWriteUtil util;
        /// <summary>
        /// Writes or clears the TLS-PSK codeplug fields derived from the password.
        /// </summary>
        private readonly ReadWriteTlsPsk.ReadWriteTlsPskHelper _tlsPskHelper;
        /// <summary>
        /// Shared across dialogs. It holds the password entered this session and whether to keep
        /// it, so Modify can skip the prompt when that password matches the codeplug.
        /// </summary>
        private readonly ReadWritePasswordApp _readWritePasswordApp;
        #endregion Private Fields

        /// <summary>
        /// The order matters: util must exist before the stored password is decrypted, and the
        /// fields must be loaded before they are shown in the check boxes and caption. The boxes
        /// stay locked until the password is proven through Modify.
        /// </summary>
        public ReadWriteWindow()
        {
            this.InitializeComponent();
            AcpUI.Common.Utility.SetDirection(this);

            InitializeEncryptor();

            _tlsPskHelper = new ReadWriteTlsPskHelper();
            _readWritePasswordApp = ReadWritePasswordApp.GetInstance();

            GetPasswordFieldsCodeplugValue();
            PermissionsToUI();
            DisablePermissionCheckBoxes();
            UpdateInitializePermissionButtonCaption();
        }

        private void DisablePermissionCheckBoxes()
        {
            checkWrite.IsEnabled = false;
            checkRead.IsEnabled = false;
            checkSave.IsEnabled = false;
        }

        private void EnablePermissionCheckBoxes()
        {
            checkWrite.IsEnabled = true;
            checkRead.IsEnabled = true;
            checkSave.IsEnabled = true;
        }

        /// <summary>
        /// Copies the fields into the check boxes. It is used on load, after initializing a
        /// password, and to undo edits when the disable-all warning is cancelled.
        /// </summary>
        private void PermissionsToUI()
        {
            checkWrite.IsChecked = m_writeCheck;
            checkRead.IsChecked = m_readCheck;
            checkSave.IsChecked = m_FileCheck;
        }

        private void UIToPermissions()
        {
            m_writeCheck = (bool)checkWrite.IsChecked;
            m_readCheck = (bool)checkRead.IsChecked;
            m_FileCheck = (bool)checkSave.IsChecked;
        }

        private void InitializeEncryptor()
        {
            util = new ReadWriteUtil();
        }

        /// <summary>
        /// Read and write protection move together: the clicked box's new state is copied to both,
        /// so unchecking one also unchecks the other. The archive box is not touched.
        /// </summary>
        void OnCheckReadOrWrite(object sender, RoutedEventArgs e)
        {
            CheckBox theBox = sender as CheckBox;
            if (theBox != null)
            {
                checkRead.IsChecked = checkWrite.IsChecked = theBox.IsChecked.GetValueOrDefault();
            }
        }

        /// <summary>
        /// Takes the first radio-wide feature entry and copies its three enable flags into the
        /// fields. A non-empty stored password is decrypted and an empty one stays empty. If
        /// anything throws, the defaults remain (all flags false, empty password), so the dialog
        /// opens in its initialize state.
        /// </summary>
        private void GetPasswordFieldsCodeplugValue()
        {
            try
            {
                Pritatro.MackinawCPS.CoreFeatures.RadioWide.RadioWide radioWideFeature =
                    (Pritatro.MackinawCPS.CoreFeatures.RadioWide.RadioWide)FeatureManager.GetFeature(CoreFeatureIDs.F_2045_RADIO_WIDE_FEATURE)[0];
                if (radioWideFeature != null)
                {
                    m_readCheck = radioWideFeature.Labtool.RadWideLabtoolRadioReadPasswordEnable_A8869Value;
                    m_writeCheck = radioWideFeature.Labtool.RadWideLabtoolRadioWritePasswordEnable_A8889Value;
                    m_FileCheck = radioWideFeature.Labtool.RadWideLabtoolArchiveReadPasswordEnable_A7462Value;

                    if (radioWideFeature.Labtool.RadWideLabtoolRadioPassword_A8837Value != string.Empty)
                    {
                        m_codeplgPasswd = util.decryptMesg(radioWideFeature.Labtool.RadWideLabtoolRadioPassword_A8837Value);
                    }
                    else
                    {
                        m_codeplgPasswd = string.Empty;
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Writes the three flags and then the password. A non-empty password is encrypted before
        /// it is stored, and an empty one is stored as an empty string. Nothing is written if the
        /// feature is null.
        /// </summary>
        private void UpdatePasswordFieldsCodeplugValue()
        {
            try
            {
                Pritatro.MackinawCPS.CoreFeatures.RadioWide.RadioWide radioWideFeature =
                    (Pritatro.MackinawCPS.CoreFeatures.RadioWide.RadioWide)FeatureManager.GetFeature(CoreFeatureIDs.F_2045_RADIO_WIDE_FEATURE)[0];
                if (radioWideFeature == null)
                {
                    return;
                }

                radioWideFeature.Labtool.RadWideLabtoolRadioReadPasswordEnable_A8869.SetValue(m_readCheck);
                radioWideFeature.Labtool.RadWideLabtoolRadioWritePasswordEnable_A8889.SetValue(m_writeCheck);
                radioWideFeature.Labtool.RadWideLabtoolArchiveReadPasswordEnable_A7462.SetValue(m_FileCheck);

                if (!string.IsNullOrEmpty(m_codeplgPasswd))
                {
                    radioWideFeature.Labtool.RadWideLabtoolRadioPassword_A8837.SetValue(util.encryptMesg(m_codeplgPasswd));
                }
                else
                {
                    m_codeplgPasswd = string.Empty;
                    radioWideFeature.Labtool.RadWideLabtoolRadioPassword_A8837.SetValue(string.Empty);
                }

            }
            catch (Exception)
            {
            }
        }
        
        /// <summary>
        /// If both read and write are off, the TLS-PSK fields are reset, even when the archive flag
        /// is still on; for example read=false, write=false, archive=true still resets. Otherwise a
        /// hash is set from the plain-text password, but only when one exists.
        /// </summary>
        private void UpdateTlsPskFieldsCodeplugValue()
        {
            try
            {
                if (!m_readCheck && !m_writeCheck)
                {
                    // The "Disable All" button was pressed. Reset TLS-PSK fields.
                    _tlsPskHelper.ResetTlsPskFields(); 

                    return;
                }

                if (m_readCheck || m_writeCheck)
                {
                    if (!string.IsNullOrEmpty(m_codeplgPasswd))
                    {
                        _tlsPskHelper.SetTlsPskHashInCodeplug(m_codeplgPasswd);
                    }
                }
            }
            catch (Exception ex)
            {
                Logger.LogWithDateTime("Set TLS-PSK fields failed! Exception message: " + ex.Message);
            }
        }

        /// <summary>
        /// When no flag is set there is no password yet, so the button offers initialization and
        /// Change Password is disabled. Any set flag switches it to the modify caption.
        /// </summary>
        private void UpdateInitializePermissionButtonCaption()
        {
            if (!m_readCheck && !m_writeCheck && !m_FileCheck)
            {
                ModifyButton.Content = AppResources.Initialize_Permissions;             	// can be translated
                ChangePasswordButton.IsEnabled = false;             

            }
            else
            {
                ModifyButton.Content = AppResources.Modify_Permissions;   		// Can be translated
                ChangePasswordButton.IsEnabled = true;             

            }
        }

        private void OnClickCancel(object sender, RoutedEventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// If every box is unchecked, the user is warned first. Confirming clears the password so
        /// that the codeplug gets an empty password and a TLS-PSK reset. Cancelling the warning
        /// restores the boxes from the fields and keeps the dialog open.
        /// </summary>
        private void OnClick_OK(object sender, RoutedEventArgs e)
        {
            MessageBoxResult result = MessageBoxResult.OK;
            if (checkRead.IsChecked == false && checkWrite.IsChecked == false && checkSave.IsChecked == false)
            {
                result = MessageBox.Show(AppResources.You_Are_About_To_Disable_All_Read_Write_Protections, 
                                          AppResources.APX_CPS, 
                                          MessageBoxButton.OKCancel, 
                                          MessageBoxImage.Exclamation, 
                                          MessageBoxResult.OK);

                if (MessageBoxResult.OK == result)
                {
                    m_codeplgPasswd = string.Empty;
                }
            }
                

            if (MessageBoxResult.OK == result)
            {
                // The fields must be refreshed from the check boxes first, because both update
                // methods read the fields rather than the UI.
                UIToPermissions();
                
                UpdatePasswordFieldsCodeplugValue();
                UpdateTlsPskFieldsCodeplugValue();

                this.Close();

            }
            else
            {
                PermissionsToUI();
            }

        }

        /// <summary>
        /// Runs only when protections exist and a password is known. A non-empty new password is
        /// encrypted and written to the codeplug immediately, and the TLS-PSK hash is refreshed,
        /// unlike flag edits, which wait for OK. An empty or cancelled entry changes nothing.
        /// </summary>
        private void OnClickChangePassword(object sender, RoutedEventArgs e)
        {
            if (!m_readCheck && !m_writeCheck && !m_FileCheck)
            {
                return;
            }

            if (m_codeplgPasswd == string.Empty)
            {
                return;
            }


            ChangePassword cp = new ChangePassword(m_codeplgPasswd);
            cp.ShowDialog();

            if (string.IsNullOrEmpty(cp.UserEnteredPassword))
            {
                return;
            }

            m_codeplgPasswd = cp.UserEnteredPassword;

            MessageBox.Show(AppResources.Password_Accepted_Note, AppResources.APX_CPS, MessageBoxButton.OK, MessageBoxImage.Exclamation, MessageBoxResult.OK);

            try
            {
                Pritatro.MackinawCPS.CoreFeatures.RadioWide.RadioWide radioWideFeature =
                    (Pritatro.MackinawCPS.CoreFeatures.RadioWide.RadioWide)FeatureManager.GetFeature(CoreFeatureIDs.F_2045_RADIO_WIDE_FEATURE)[0];
                radioWideFeature.Labtool.RadWideLabtoolRadioPassword_A8837.SetValue(util.encryptMesg(m_codeplgPasswd));
            }
            catch (Exception)
            {
            }

            // Write TLS-PSK fields in the codeplug after changing password. 
            try
            {
                UpdateTlsPskFieldsCodeplugValue();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// The mode depends on the flags: with none set it creates a password, otherwise it asks
        /// for the current one before unlocking the permission check boxes.
        /// </summary>
        private void OnClickModifyPermissions(object sender, RoutedEventArgs e)
        {
            if (!m_readCheck && !m_writeCheck && !m_FileCheck)
            {
               // In initialize mode a non-empty entry turns all three flags on and unlocks the
               // boxes, but the codeplug is written only on OK. The session password is always
               // stored, while the remember flag is set only when its box is ticked.
               m_codeplgPasswd = string.Empty;

               InitReadWritePassword initReadWritePassword = new InitReadWritePassword();
               initReadWritePassword.ShowDialog();

               if (!string.IsNullOrEmpty(initReadWritePassword.UserEnteredPassword))
               {
                   m_codeplgPasswd = initReadWritePassword.UserEnteredPassword;
                   m_readCheck = true;
                   m_writeCheck = true;
                   m_FileCheck = true;

                   PermissionsToUI();
                   EnablePermissionCheckBoxes();

                   // Disabled after success so the same unlock or initialize step cannot be
                   // repeated in this dialog.
                   ModifyButton.IsEnabled = false;

                   UpdateInitializePermissionButtonCaption();

                   if (initReadWritePassword.RememberPasswordSession.IsChecked == true)
                   {
                       _readWritePasswordApp.IsPasswordStoredForCurrentSession = true;
                   }

                   _readWritePasswordApp.ReadWritePassword = initReadWritePassword.UserEnteredPassword;
               }


            }
            else
            {
               // If the session password already equals the codeplug password, the boxes unlock
               // without a prompt.
               if (!string.IsNullOrEmpty(_readWritePasswordApp.ReadWritePassword))
               {
                   if (_readWritePasswordApp.ReadWritePassword == m_codeplgPasswd)
                   {
                       EnablePermissionCheckBoxes();
                       return;
                   }
               }


               string serialNumber = ((Pritatro.MackinawCPS.CoreFeatures.RadioInformation.RadioInformation)FeatureManager.GetFeature(CoreFeatureIDs.F_2049_RADIO_INFORMATION_FEATURE)[0]).General.RadInfoGeneralSerialNumber_A9122Value;

               PromptReadWritePassword dialog;
               ReadWriteUtil util1 = new ReadWriteUtil();
               // The prompt repeats until the entry is accepted or the dialog is cancelled. A
               // wrong non-empty entry shows the incorrect-password message and prompts again.
               while (true)
                {
                    dialog = new PromptReadWritePassword(serialNumber);
                    dialog.CodeplugPasswordText.Content = AppResources.Please_Enter_Current_Password;
                    dialog.ShowDialog();

                    if (!string.IsNullOrEmpty(dialog.UserEnteredPassword))
                    {
                        // An entry that isHiddenPwd accepts unlocks without being compared to the
                        // codeplug password, and the remember box is ignored.
                        if (util1.isHiddenPwd(dialog.UserEnteredPassword, null))
                        {
                            _readWritePasswordApp.ReadWritePassword = dialog.UserEnteredPassword;

                            EnablePermissionCheckBoxes();

                            ModifyButton.IsEnabled = false;

                            return;
                        }
                        if (m_codeplgPasswd != dialog.UserEnteredPassword)
                        {
                            MessageBox.Show(AppResources.Incorrect_Password, 
                                AppResources.APX_CPS, 
                                MessageBoxButton.OK, 
                                MessageBoxImage.Exclamation, 
                                MessageBoxResult.OK);
                        }
                        else
                        {
                            if (dialog.RememberPasswordSession.IsChecked == true)
                            {
                                _readWritePasswordApp.IsPasswordStoredForCurrentSession = true;
                            }
                            _readWritePasswordApp.ReadWritePassword = dialog.UserEnteredPassword;

                            EnablePermissionCheckBoxes();

                            ModifyButton.IsEnabled = false;

                            return;
                        }
                    } 
                    // The cancel check runs after the non-empty check, so cancelling with an empty
                    // entry leaves silently and shows no error.
                    if (true == dialog.IsCanceled)
                    {
                        break;
                    }


                    // An empty entry that was not cancelled counts as incorrect and leads to
                    // another prompt.
                    if (null == dialog.UserEnteredPassword || string.Empty == dialog.UserEnteredPassword)
                    {
                        MessageBox.Show(AppResources.Incorrect_Password, 
                                AppResources.APX_CPS, 
                                MessageBoxButton.OK, 
                                MessageBoxImage.Exclamation, 
                                MessageBoxResult.OK);
                    }

                }
               


            }
        }

        /// <summary>
        /// The F1 help command is always allowed to run.
        /// </summary>
        private void F1HelpCommandCanExcute(object sender, CanExecuteRoutedEventArgs e)
        {
            e.CanExecute = true;
        }

        /// <summary>
        /// Closes any help window that is open before opening the permissions topic. Errors are
        /// ignored, so help never interrupts the dialog.
        /// </summary>
        private void OnHelpButton_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                ACPBrowser.Utility.CloseHelpWindowIfOpen();
                ACPBrowser.Utility.DisplayCPSHelpDITA("#fa90bcd4"); // bring up Permissions help window
            }
            catch (Exception) 
            {
            }
        }
    }
}
