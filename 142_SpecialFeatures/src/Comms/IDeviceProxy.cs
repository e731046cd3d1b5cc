using System;
using System.Collections.Generic;
using System.ComponentModel;
using Pritatro.Common.Communication.CommonUtil;
using Pritatro.Common.Communication.Pba;

namespace SpecialFeatures.Comms
{
    /// <summary>
    /// A connection to a radio, or to a saved codeplug standing in for one: reads and writes its
    /// codeplug and its device data.
    /// </summary>
    public interface IDeviceProxy : IDisposable
    {
        bool CurrentRadioIsConnected { get; }

        DeviceInfo CurrentDeviceInfo { get; }

        /// <summary>The whole codeplug of the radio.</summary>
        PbaObject Read(RadioParams radioPara, ProgressChangedEventHandler prgressIndicator);

        /// <summary>The blocks named by the headers; an ID of 65535 names every block of its type.</summary>
        PbaObject ReadBlock(RadioParams radioPara, List<IshHeader> blockList, ProgressChangedEventHandler prgressIndicator = null);

        bool Write(RadioParams radioPara, PbaObject targetPba, ProgressChangedEventHandler prgressIndicator = null);

        RadioParams ReadExtendedDeviceInfo();

        void UpdateDevice(RadioParams radioPara, PbaObject targetPba, ProgressChangedEventHandler prgressIndicator = null);

        void WriteLanguagePack(RadioParams radioParam, LanguagePackData languagePackData, ProgressChangedEventHandler prgressIndicator = null);

        void ValidateUpdate(RadioParams radioPara, ProgressChangedEventHandler prgressIndicator = null);

        bool UpdateSN(RadioParams radioPara, string serialNumber);

        bool LoadTxmCertificate(RadioParams radioParam, string path);

        string QueryTxmCertificate(RadioParams radioParam, string path);

        /// <summary>The codeplugs of a multi-codeplug radio; null for a radio of one codeplug.</summary>
        CommonUtility.MultiCodeplugInfo ReadCodeplugList();

        bool? SwitchCodeplug(int codeplugIndex);

        bool? DeleteCodeplug(int codeplugIndex);

        bool? ValidateCodeplugIndex(int codeplugIndex);

        bool APRadioReset(RadioParams currentRadioParams);
    }

    /// <summary>
    /// What a device proxy is opened for.
    /// </summary>
    public enum RadioOperation
    {
        UsbCpsReadAndWrite,
        ForceProgMode,
        ClonePrep,
        Flashport,
        TxmCertificate,
        READ_CODEPLUG_LIST,
    }
}
