namespace Pritatro.Cps.Acp.Communication
{
    using System;
    using System.Linq;

    /// <summary>
    /// Defines an interface for tuning operations on a radio.
    /// </summary>
    public interface ITunerSequenceManager : ISequenceManager
    {
        #region Methods

        #region TUNING
        #region Manufacturing services


        /// <summary>
        /// Softpot operation
        /// </summary>
        SequenceManagerResult SoftPot(byte operation, byte type, ref byte[] values);

        /// <summary>
        /// Requests Model Number from Radio or writes the Model Number passed to the radio.
        /// </summary>
        /// <param name="operation">Operation type. 1 = Write, 2 = Read</param>
        /// <param name="modelNumber">For a Request operation pass parameter as reference.  A method will be called to read Model number and provide it as the output.  For a save operation, pass the Model Number, it will be written to the radio as well as returned as an output parameter.</param>
        /// <returns>SequenceManagerResult object.</returns>
        SequenceManagerResult ReadWriteModelNumber(byte operation, ref string modelNumber);

        /// <summary>
        /// Requests Serial Number from Radio or writes the Serial Number passed to the radio.
        /// </summary>
        /// <param name="operation">Operation type. 1 = Write, 2 = Read</param>
        /// <param name="serialNumber">For a Request operation pass parameter as reference, a method will be called to read serial number and provide it as the output. For a save operation, pass the Serial Number, it will be written to the radio as well as returned as an output parameter.</param>
        /// <returns>SequenceManagerResult object.</returns>
        SequenceManagerResult ReadWriteSerialNumber(byte operation, ref string serialNumber);

        /// <summary>
        /// Returns Pritatro Serial Number
        /// </summary>
        SequenceManagerResult ReadUUID(out byte[] uuid);

        /// <summary>
        /// Resets the Radio
        /// </summary>
        Boolean RadioReset();
        #endregion

        #region Misc services
        /// <summary>
        /// Enters the radio in to Test mode.
        /// </summary>
        SequenceManagerResult EnterTestMode();

        /// <summary>
        /// Operates battery Savesaver control and reads RSSI and battery voltage
        /// </summary>
        /// <param name="condition">Batter Saver Control</param>
        /// <param name="value">RSSI and Battery Voltage values returned from Radio</param>
        SequenceManagerResult RadioStatus(byte condition, out byte[] value);

        /// <summary>
        /// To get or to write display integer variable.
        /// </summary>
        /// <param name="type">DSP, Host, Mace, Nautilus</param>         
        /// <param name="versionNumber">String Version number</param>         
        /// <returns>True or False</returns>
        SequenceManagerResult VersionInformation(byte type, out string versionNumber);
        #endregion
        #region IsH/Ish services
        /// <summary>
        /// Read/Write Ish Item should not be visible / exposed to CPS Application. Types are hardcoded
        /// for Serial Number, Model Number, PSDT, and UUID.
        /// </summary>
        SequenceManagerResult ReadIshItem(byte partition, ushort type, ushort id, ushort numOfBytes, ushort offSet, out ushort itemSize, out byte[] rxData);
        #endregion
        #region Power level index
        /// <summary>
        /// Sets power level according to index.
        /// </summary>
        /// <param name="level">Required paramater of tx power level index to set</param>
        SequenceManagerResult TxPowerLevelIndex(byte level);
        #endregion
        #region Receive and transmit services
        /// <summary>
        /// Tunes the target radio to receive on the currently programmed frequency and has the option of unmuting the radio's audio.
        /// </summary>
        /// <param name="speakerControl">This byte represents the speaker unmutting and volume settings.  All zeroes in this field will leave the speaker muted.</param>
        /// <returns>SequenceManagerResult which has the chance to be other than Success if the radio sent a NACK message.</returns>
        SequenceManagerResult Receive(byte speakerControl);

        /// <summary>
        /// Command the radio to transmit.
        /// </summary>
        /// <param name="microPhoneSelection">The microphonone selection.  0 = None, 1 = Internal Mic, 
        /// 2 = External AUX Mic, 6 = Audio Sweep, 8 = Alert Tone, 0x0A= Internal Mic and Audio Sweep, 
        /// 0x0B = External AUX Mic and Audio Sweep.</param>
        SequenceManagerResult Transmit(byte microPhoneSelection);

        /// <summary>
        /// Transmit Configuration of the radio
        /// </summary>
        SequenceManagerResult TransmitConfiguration(byte source, ushort? code);

        /// <summary>
        /// Receive configuration of the radio
        /// </summary>
        SequenceManagerResult ReceiveConfiguration(byte source, params byte[] type);
        #endregion
        #region Frequency services

        /// <summary>
        /// Allows the radio RF receive frequency to be set without performing a general radio re-configuration. 
        /// </summary>
        /// <param name="frequency">Receive Frequency to set (in Hertz).</param>
        SequenceManagerResult RxFrequency(uint frequency, byte bandwidth, byte secondIFFilter);

        /// <summary>
        /// Allows the radio RF transmit frequency to be set without performing a general radio re-configuration.  
        /// </summary>
        SequenceManagerResult TxFrequency(uint frequency, byte bandWidth, byte deviation);
        #endregion
        #region Pre/De Emphasis services
        /// <summary>
        /// Set Pre/Deemphasis
        /// </summary>
        /// <param name="control">Pre/Deemphasis Control</param>
        SequenceManagerResult PreEmphasisDeEmphasis(byte control);
        #endregion

        #region BER services
        /// <summary>
        /// BER Control
        /// </summary>
        SequenceManagerResult RxBERControl(byte operation, byte? frameCount);

        /// <summary>
        /// Rx BER Sync report
        /// </summary>
        SequenceManagerResult RxBERSyncReport(byte? slot, out byte[] berSynReply);
        #endregion

        #region PTT ID
        /// <summary>
        /// This sits under the PTT ID region and takes no arguments, so the date and time sent to
        /// the radio must be supplied by the implementation itself.
        /// </summary>
        SequenceManagerResult SetRadioDateTime();
        #endregion
        #endregion
        #endregion
    }

}
