/*
 * Finds the PSK needed for a secure connection to a discovered device. It tries three sources in
 * order: a default PSK for the device's PSK id, then a password cached in the shared
 * ReadWritePasswordApp, then repeated password prompts until a connection succeeds or the user
 * cancels. After a prompt succeeds, it writes the password and the session flags back to
 * ReadWritePasswordApp, so later calls can take the cache path. Dispose only suppresses
 * finalization.
 */
using System;
using System.Windows;
using Pritatro.Common.Communication.CommonUtil;
using Pritatro.Common.Communication.Service;
using CommonResources;
using CommonUtility;
using SpecialFeatures.Comms;
using SpecialFeatures.ReadWritePassword;

namespace SpecialFeatures.ReadWriteTlsPsk
{
    public class TlsPskHandler : IDisposable
    {
        /// <summary>
        /// Shared state holding the cached password and its flags; the cache check reads it and a
        /// successful prompt updates it.
        /// </summary>
        private readonly ReadWritePasswordApp _readWritePasswordApp;

        public TlsPskHandler(ReadWritePasswordApp readWritePasswordApp)
        {
            _readWritePasswordApp = readWritePasswordApp;
        }

        /// <summary>
        /// On every normal return psk holds the key to use. Cancelling the prompt throws instead.
        /// </summary>
        public void HandlePsk(IDeviceDiscovery deviceDiscovery, DeviceInfo deviceInfo, out string psk)
        {
            var pskId = deviceDiscovery.GetPskId(deviceInfo);

            // A default PSK is returned without this method trying a connection with it.
            if (TlsPskUtility.TryGetDefaultPsk(pskId, out psk))
            {
                return;
            }
            if (IsCorrectPasswordRememberedInCache(deviceInfo, deviceDiscovery, out psk))
            {
                return;
            }

            var connectionEstablished = false;
            // The loop ends only by returning after a successful connection or by throwing on
            // cancel; a wrong or empty password leads to another prompt.
            while (!connectionEstablished)
            {
                var promptPassword = _readWritePasswordApp.ShowPopup(pskId, AppResources.Please_enter_password);
                if (promptPassword.IsCanceled)
                {
                    Logger.LogWithDateTime("Psk Prompt has been canceled");
                    throw CommonExceptionHelper.CreateDirectMessageCommonException(AppResources.OperationCanceled);
                }

                if (string.IsNullOrEmpty(promptPassword.UserEnteredPassword))
                {
                    MessageBox.Show(AppResources.Please_enter_a_valid_password, AppResources.APX_CPS, MessageBoxButton.OK, MessageBoxImage.Exclamation, MessageBoxResult.OK);
                    continue;
                }

                // The hash arguments match those in the cache path, so a password remembered here
                // later yields the same PSK.
                psk = TlsPskHashManager.Hash(promptPassword.UserEnteredPassword, 4000, 16);
                if (deviceDiscovery.EstablishSecureConnection(deviceInfo, psk))
                {
                    bool isPasswordRemembered = false;
                    // The checkbox belongs to the WPF popup, so it is read on the UI thread
                    // through the dispatcher.
                    Application.Current.Dispatcher.Invoke(() => isPasswordRemembered = promptPassword.RememberPasswordSession.IsChecked.Value);
                    _readWritePasswordApp.IsPasswordStoredForCurrentSession = isPasswordRemembered;
                    _readWritePasswordApp.ReadWritePassword = promptPassword.UserEnteredPassword;
                    // This flag lets the cache path reuse the password even when "remember for
                    // session" was left unchecked.
                    _readWritePasswordApp.IsPasswordValidatedForCurrentInteraction = true;
                    Logger.LogWithDateTime("Secure Connection has been established");
                    return;
                }

                // The warning is shown on the UI thread, owned by the main window, before the loop
                // prompts again.
                Application.Current.Dispatcher.Invoke(() =>
                {
                    var readWriteApp = Application.Current.MainWindow;
                    var messageBoxResult = MessageBox.Show(readWriteApp, AppResources.Incorrect_Password, AppResources.APX_CPS,
                        MessageBoxButton.OK,
                        MessageBoxImage.Exclamation, MessageBoxResult.OK);
                });
                Logger.LogWithDateTime("Provided password is incorrect");
            }
        }

        private bool IsCorrectPasswordRememberedInCache(DeviceInfo deviceInfo, IDeviceDiscovery deviceDiscovery, out string psk)
        {
            // The cache is used if either flag is set; with both false no connection is tried.
            if (!_readWritePasswordApp.IsPasswordStoredForCurrentSession && !_readWritePasswordApp.IsPasswordValidatedForCurrentInteraction)
            {
                Logger.LogWithDateTime("There is no password in cache");
                psk = null;
                return false;
            }

            Logger.LogWithDateTime("Password from cache");
            var hashPassword = TlsPskHashManager.Hash(_readWritePasswordApp.ReadWritePassword, 4000, 16);
            if (deviceDiscovery.EstablishSecureConnection(deviceInfo, hashPassword))
            {
                Logger.LogWithDateTime("Successfully established connection with the password from cache.");
                psk = hashPassword;
                return true;
            }

            // A failed cached password only returns false, which sends HandlePsk on to prompting;
            // the flags are not cleared here.
            Logger.LogWithDateTime("Can not establish connection");
            psk = null;
            return false;
        }

        public void Dispose()
        {
            GC.SuppressFinalize(this);
        }
    }
}
