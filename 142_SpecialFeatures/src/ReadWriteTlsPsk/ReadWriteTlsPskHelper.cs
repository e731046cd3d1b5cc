/*
 * Derives a TLS pre-shared key from a radio read/write password and stores it in the codeplug's
 * radio-wide TLS PSK field, or puts that field back to its default value. The static path reads
 * the two enable flags and the encrypted password from the Labtool section. It stops early unless
 * a flag is set and a password exists, then decrypts the password, hashes it and writes the
 * result. The instance methods hash a given plain password, or restore the default, and log rather
 * than throw when the field can't be set. Every path gets the RadioWide object through
 * GetRadioWideFeature, which throws InvalidOperationException when it can't.
 */
using System;
using AcpBusinessLayer;
using SeldeTro;
using CommonUtility;
using Pritatro.MackinawCPS.CoreFeatures.RadioWide;
using SpecialFeatures.Comms;
using SpecialFeatures.ReadWritePassword;

namespace SpecialFeatures.ReadWriteTlsPsk
{
    public class ReadWriteTlsPskHelper
    {
        /// <summary>
        /// Nothing is caught here, so a failed feature lookup in GetRadioWideFeature reaches the
        /// caller as InvalidOperationException.
        /// </summary>
        public static void SetTlsPskFromCodeplugPassword()
        {
            var radioWide = GetRadioWideFeature();
            var readWriteUtil = new ReadWriteUtil();

            var readPasswordEnabled = radioWide.Labtool.RadWideLabtoolRadioReadPasswordEnable_A8869Value;
            var writePasswordEnabled = radioWide.Labtool.RadWideLabtoolRadioWritePasswordEnable_A8889Value;
            var readWritePassword = radioWide.Labtool.RadWideLabtoolRadioPassword_A8837.Value;

            // Returning early leaves whatever PSK the codeplug already holds untouched.
            if (!IsPasswordEnabled(readPasswordEnabled, writePasswordEnabled, readWritePassword))
            {
                return;
            }

            // The stored value is decrypted first, so the key equals the hash of the plain
            // password. The same 4000 and 16 arguments appear at every hash call site, so a
            // password typed into TlsPskHandler yields the same PSK.
            var psk = TlsPskHashManager.Hash(readWriteUtil.decryptMesg(readWritePassword), 4000, 16);
            radioWide.General.RadWideGeneralTlsPsk_44841.SetValue(psk);
        }

        /// <summary>
        /// Example: read false, write true, value "x" gives true; both flags false gives false
        /// whatever the value; a null or "" value gives false even with both flags on.
        /// </summary>
        public static bool IsPasswordEnabled(bool readEnabled, bool writeEnabled, string encryptedPasswordValue)
        {
            var areMarkedItemsEnabled = readEnabled || writeEnabled;
            var readWritePasswordValueSpecified = !string.IsNullOrEmpty(encryptedPasswordValue);
            return areMarkedItemsEnabled && readWritePasswordValueSpecified;
        }

        /// <summary>
        /// Sets the TLS-PSK that has been derived from the password into the codeplug at the appropriate location.
        /// </summary>
        /// <param name="password">The password that has been used for the hash function.</param>
        public void SetTlsPskHashInCodeplug(string password)
        {
            // An empty string is rejected the same way as null: it is logged, then thrown as
            // ArgumentNullException.
            if (string.IsNullOrEmpty(password))
            {
                var argumentNullException = new ArgumentNullException(nameof(password), "Parameter can't be null or empty.");
                Logger.LogWithDateTime(argumentNullException.Message);
                throw argumentNullException;
            }

            // The hash is computed outside the try. Only InvalidOperationException from the
            // feature lookup or SetValue is logged and swallowed, and the caller isn't told the
            // field was left unchanged.
            var pskHash = GetPasswordHash(password);
            try
            {
                GetRadioWideFeature().General.RadWideGeneralTlsPsk_44841.SetValue(pskHash);
            }
            catch (InvalidOperationException e)
            {
                Logger.LogWithDateTime("Couldn't set the PSK-ID value exception was thrown. Exception message: " + e.Message);
            }
        }

        /// <summary>
        /// Resets the TLS-PSK value to its default value.
        /// </summary>
        public void ResetTlsPskFields()
        {
            // The lookup is inside the try too, so a missing feature is only logged here, never
            // thrown.
            try
            {
                var radioWide = GetRadioWideFeature();
                var pskDefaultValue = radioWide.General.RadWideGeneralTlsPsk_44841.DefaultValue;
                radioWide.General.RadWideGeneralTlsPsk_44841.SetValue(pskDefaultValue);
                Logger.LogWithDateTime("Tls Psk has been reset");
            }
            catch (InvalidOperationException e)
            {
                string exceptionMessage = "Couldn't set the PSK-ID value exception was thrown. Exception message: " + e.Message;
                Logger.LogWithDateTime(exceptionMessage);
            }
        }

        private static RadioWide GetRadioWideFeature()
        {
            // The "as" cast turns an entry that isn't a RadioWide into null, which then becomes
            // the logged InvalidOperationException below.
            var radioWide = FeatureManager.GetFeature(2045)[0] as RadioWide;
            if (radioWide == null)
            {
                var exception = new InvalidOperationException("Couldn't get the radio wide feature...");
                Logger.LogWithDateTime(exception.Message);
                throw exception;
            }

            return radioWide;
        }

        /// <summary>
        /// Returns the hash value of the given string. Uses the <see cref="TlsPskHashManager.Hash"/> method.
        /// </summary>
        /// <param name="password">Parameter that would be used to calculate the hash value.</param>
        private string GetPasswordHash(string password)
        {
            return TlsPskHashManager.Hash(password, 4000, 16);
        }
    }
}
