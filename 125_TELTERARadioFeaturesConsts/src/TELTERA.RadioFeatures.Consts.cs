/*
 * Defines numbered choice lists and field-name constants for radio feature settings, plus a
 * manager that loads choice descriptions from a DLL. Each *_Lov class holds static pairs of an
 * identifier string and a hand-written number that counts up from 0 in field order. The *Set
 * classes hold only string constants that name sets and fields. TELTERAConstsManager looks for
 * TELTERA.RadioFeatures.Consts.dll in the folder of the assembly that holds it. On the first
 * request for an element type it builds a dictionary through the inherited GetLovDicFromAssembly,
 * then keeps it in a static cache that later calls reuse.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.IO;
using System.Reflection;
using BL.RFHooks;
using BL.Constructor.Interface;

namespace TELTERA.RadioFeatures.Consts
{
    #region Custom Lov
    /// <summary>
    /// The sizes are numbered 0, 1 and 2 from smallest to largest; a new entry needs the next
    /// unused number so that existing numbers keep pointing at the same choice.
    /// </summary>
    [Serializable]
    public sealed class PhotoSize_Lov
    {
        public PhotoSize_Lov() { }
        /// <summary>
        /// The int? value is the choice's position in the list, not a pixel count.
        /// </summary>
        public static KeyValuePair<string, int?> ID_864x480 = new KeyValuePair<string, int?>("ID_864x480", 0);
        public static KeyValuePair<string, int?> ID_1280x720 = new KeyValuePair<string, int?>("ID_1280x720", 1);
        public static KeyValuePair<string, int?> ID_1920x1080 = new KeyValuePair<string, int?>("ID_1920x1080", 2);
    }

    /// <summary>
    /// The list has a single choice, so 0 is its only valid number.
    /// </summary>
    [Serializable]
    public sealed class PhotoEncoding_Lov
    {
        public PhotoEncoding_Lov() { }
        public static KeyValuePair<string, int?> ID_JPG = new KeyValuePair<string, int?>("ID_JPG", 0);
    }

    [Serializable]
    public sealed class PairedRadioType_Lov
    {
        public PairedRadioType_Lov() { }
        public static KeyValuePair<string, int?> ID_ASTRO = new KeyValuePair<string, int?>("ID_ASTRO", 0);
        public static KeyValuePair<string, int?> ID_TETRA = new KeyValuePair<string, int?>("ID_TETRA", 1);
    }

    [Serializable]
    public sealed class PairedRadioConnectionType_Lov
    {
        public PairedRadioConnectionType_Lov() { }
        public static KeyValuePair<string, int?> ID_BLUETOOTH = new KeyValuePair<string, int?>("ID_BLUETOOTH", 0);
        public static KeyValuePair<string, int?> ID_Wired = new KeyValuePair<string, int?>("ID_Wired", 1);
        /// <summary>
        /// The key string is upper case "ID_NONE" while the field name is mixed case, so a lookup
        /// by string has to use "ID_NONE".
        /// </summary>
        public static KeyValuePair<string, int?> ID_None = new KeyValuePair<string, int?>("ID_NONE", 2);
    }

    [Serializable]
    public sealed class DeviceDistributionType_Lov
    {
        public DeviceDistributionType_Lov() { }
        public static KeyValuePair<string, int?> ID_PERSONAL = new KeyValuePair<string, int?>("ID_PERSONAL", 0);
        public static KeyValuePair<string, int?> ID_SHARED = new KeyValuePair<string, int?>("ID_SHARED", 1);
    }

    [Serializable]
    public sealed class Recording_Lov
    {
        public Recording_Lov() { }
        public static KeyValuePair<string, int?> ID_VIDEOWITHAUDIO = new KeyValuePair<string, int?>("ID_VIDEOWITHAUDIO", 0);
        public static KeyValuePair<string, int?> ID_VIDEOWITHOPTIONALAUDIO = new KeyValuePair<string, int?>("ID_VIDEOWITHOPTIONALAUDIO", 1);
    }

    [Serializable]
    public sealed class Resolution_Lov
    {
        public Resolution_Lov() { }
        /// <summary>
        /// The numbers are list positions: ID_1080 has the value 2, not 1080.
        /// </summary>
        public static KeyValuePair<string, int?> ID_480 = new KeyValuePair<string, int?>("ID_480", 0);
        public static KeyValuePair<string, int?> ID_720 = new KeyValuePair<string, int?>("ID_720", 1);
        public static KeyValuePair<string, int?> ID_1080 = new KeyValuePair<string, int?>("ID_1080", 2);
    }

    [Serializable]
    public sealed class PreBuffering_Lov
    {
        public PreBuffering_Lov() { }
        /// <summary>
        /// The values are indexes, not seconds: ID_60 maps to 2 and ID_30 maps to 1.
        /// </summary>
        public static KeyValuePair<string, int?> ID_0 = new KeyValuePair<string, int?>("ID_0", 0);
        public static KeyValuePair<string, int?> ID_30 = new KeyValuePair<string, int?>("ID_30", 1);
        public static KeyValuePair<string, int?> ID_60 = new KeyValuePair<string, int?>("ID_60", 2);
    }

    [Serializable]
    public sealed class EmergencyPress_Lov
    {
        public EmergencyPress_Lov() { }
        /// <summary>
        /// ID_FORWARDTORADIO is 0 here but 1 in P1Press_Lov, so the same key string carries a
        /// different number in each list.
        /// </summary>
        public static KeyValuePair<string, int?> ID_FORWARDTORADIO = new KeyValuePair<string, int?>("ID_FORWARDTORADIO", 0);
    }

    [Serializable]
    public sealed class P1Press_Lov
    {
        public P1Press_Lov() { }
        /// <summary>
        /// A value of 0 selects ID_UNPROGRAMMED, so a setting that has never been given a number
        /// falls on the unprogrammed choice.
        /// </summary>
        public static KeyValuePair<string, int?> ID_UNPROGRAMMED = new KeyValuePair<string, int?>("ID_UNPROGRAMMED", 0);
        public static KeyValuePair<string, int?> ID_FORWARDTORADIO = new KeyValuePair<string, int?>("ID_FORWARDTORADIO", 1);
        public static KeyValuePair<string, int?> ID_VIDEOPREVIEW = new KeyValuePair<string, int?>("ID_VIDEOPREVIEW", 2);
        public static KeyValuePair<string, int?> ID_PHOTOCAPTURE_MEDIAMARK = new KeyValuePair<string, int?>("ID_PHOTOCAPTURE_MEDIAMARK", 3);
        public static KeyValuePair<string, int?> ID_AUDIORECORDING = new KeyValuePair<string, int?>("ID_AUDIORECORDING", 4);
        public static KeyValuePair<string, int?> ID_AUDIOMUTE_UNMATEWHENVIDEORECORDING = new KeyValuePair<string, int?>("ID_AUDIOMUTE_UNMATEWHENVIDEORECORDING", 5);
        public static KeyValuePair<string, int?> ID_CONVERTMODE_ON_OFF = new KeyValuePair<string, int?>("ID_CONVERTMODE_ON_OFF", 6);
    }

    [Serializable]
    public sealed class EnableAudioWhilePreBuffering_Lov
    {
        public EnableAudioWhilePreBuffering_Lov() { }
        /// <summary>
        /// ID_ON is 0 and ID_OFF is 1, so these numbers cannot be read as a boolean in which a
        /// nonzero value means on.
        /// </summary>
        public static KeyValuePair<string, int?> ID_ON = new KeyValuePair<string, int?>("ID_ON", 0);
        public static KeyValuePair<string, int?> ID_OFF = new KeyValuePair<string, int?>("ID_OFF", 1);
    }

    [Serializable]
    public sealed class TELTERAWiFiEncryption_Lov
    {
        public TELTERAWiFiEncryption_Lov() { }
        /// <summary>
        /// Each key string repeats the list's own prefix, which keeps it distinct from similarly
        /// named keys in other lists.
        /// </summary>
        public static KeyValuePair<string, int?> ID_TELTERAWifiEncryption_Lov_NONE = new KeyValuePair<string, int?>("ID_TELTERAWifiEncryption_Lov_NONE", 0);
        public static KeyValuePair<string, int?> ID_TELTERAWifiEncryption_Lov_WEP = new KeyValuePair<string, int?>("ID_TELTERAWifiEncryption_Lov_WEP", 1);
        public static KeyValuePair<string, int?> ID_TELTERAWifiEncryption_Lov_WPAWPA2PSK = new KeyValuePair<string, int?>("ID_TELTERAWifiEncryption_Lov_WPAWPA2PSK", 2);
    }

    [Serializable]
    public sealed class TELTERAWhiteListNetworkMode_Lov
    {
        public TELTERAWhiteListNetworkMode_Lov() { }
        /// <summary>
        /// There are four modes, numbered 0 to 3, and BOTH sits between PRIVATE and INHIBIT.
        /// </summary>
        public static KeyValuePair<string, int?> ID_TELTERAWhiteListNetworkMode_Lov_PUBLIC = new KeyValuePair<string, int?>("ID_TELTERAWhiteListNetworkMode_Lov_PUBLIC", 0);
        public static KeyValuePair<string, int?> ID_TELTERAWhiteListNetworkMode_Lov_PRIVATE = new KeyValuePair<string, int?>("ID_TELTERAWhiteListNetworkMode_Lov_PRIVATE", 1);
        public static KeyValuePair<string, int?> ID_TELTERAWhiteListNetworkMode_Lov_BOTH = new KeyValuePair<string, int?>("ID_TELTERAWhiteListNetworkMode_Lov_BOTH", 2);
        public static KeyValuePair<string, int?> ID_TELTERAWhiteListNetworkMode_Lov_INHIBIT = new KeyValuePair<string, int?>("ID_TELTERAWhiteListNetworkMode_Lov_INHIBIT", 3);
    }
    #endregion

    public class TELTERAConstsManager : ConstManager
    {
        /// <summary>
        /// Resolved once, when the type is initialized, from the Location of the assembly that
        /// contains this class; with a folder X, ConstAssemblyPath becomes X combined with
        /// TELTERA.RadioFeatures.Consts.dll.
        /// </summary>
        static string ConstBaseFolder = System.IO.Path.GetDirectoryName(Assembly.GetAssembly(typeof(TELTERAConstsManager)).Location);
        static string ConstAssemblyPath = System.IO.Path.Combine(ConstBaseFolder, "TELTERA.RadioFeatures.Consts.dll");

        /// <summary>
        /// Both caches are static and so shared by every instance; null means the dictionary for
        /// that element type has not been built yet.
        /// </summary>
        static Dictionary<string, List<KeyValuePair<int, ChoiceDesc>>> lovDic = null;
        static Dictionary<string, List<KeyValuePair<decimal, ChoiceDesc>>> lovDecimalDic = null;

        public override Dictionary<string, List<KeyValuePair<T, ChoiceDesc>>> LoadLovDic<T>()
        {
            // Types are compared by Type.Name ("Int32" or "Decimal"). A cache is loaded only while
            // it is still null, so the first call for int reads the assembly and later calls skip
            // straight to the return.
            if (typeof(T).Name == typeof(int).Name && lovDic == null)
                lovDic = GetLovDicFromAssembly<int>(ConstAssemblyPath);
            else if (typeof(T).Name == typeof(decimal).Name && lovDecimalDic == null)
                lovDecimalDic = GetLovDicFromAssembly<decimal>(ConstAssemblyPath);

            // The as cast succeeds because T is exactly int or decimal in these branches. Any
            // other T, such as long ("Int64") or int? ("Nullable`1"), matches neither branch and
            // throws NotSupportedException.
            if (typeof(T).Name == typeof(int).Name)
                return lovDic as Dictionary<string, List<KeyValuePair<T, ChoiceDesc>>>;
            else if (typeof(T).Name == typeof(decimal).Name)
                return lovDecimalDic as Dictionary<string, List<KeyValuePair<T, ChoiceDesc>>>;
            else
                throw new NotSupportedException();
        }

        /// <summary>
        /// Gives the base class the same path that LoadLovDic passes to GetLovDicFromAssembly.
        /// </summary>
        protected override string ConstAssemblyFilePath
        {
            get
            {
                return ConstAssemblyPath;
            }
        }
    }

    #region Custom Sets
    /// <summary>
    /// Holds only field-name strings; the empty constructor leaves nothing to set up.
    /// </summary>
    [Serializable]
    public class SimpleTouchSet
    {
        public const string HomeLayout = "HomeLayout";
        public const string Size = "Size";
        public const string SimpleTouchField = "SimpleTouchField";
        public SimpleTouchSet() { }
    }

    /// <summary>
    /// The Position constant's name differs from its string value "TELTERAWhiteListNum", so any
    /// code that matches on the string has to use the value, not the name.
    /// </summary>
    [Serializable]
    public sealed class TELTERAWhiteListSet
    {
        // This is used for the white list label.
        public const string TELTERAWhiteListLabel = "TELTERAWhiteListLabel";
        // This is used for the white list ID.
        public const string TELTERAWhiteListID = "TELTERAWhiteListID";
        // This is used for the white list version.
        public const string TELTERAWhiteListVersion = "TELTERAWhiteListVersion";
        // This is used for the white network mode: Public, Private,.....
        public const string TELTERAWhiteListNetworkMode = "TELTERAWhiteListNetworkMode";
        // This is used for the white hash.
        public const string TELTERAWhiteListHash = "TELTERAWhiteListHash";
        // Those set use the following field's name, so do not use the name as setid.
        public const string Position = "TELTERAWhiteListNum";

        public TELTERAWhiteListSet() { }
    }

    /// <summary>
    /// Field names for one row of the Wi-Fi table named by SharedSets.WiFiList; the encryption
    /// field takes values from TELTERAWiFiEncryption_Lov.
    /// </summary>
    [Serializable]
    public sealed class TELTERAWifiListSet
    {
        // This is used for the wifi name.
        public const string TELTERAWiFiSSID = "TELTERAWiFiSSID";
        // This is used for the wifi encryption: None, WEP,.....
        public const string TELTERAWiFiEncryption = "TELTERAWiFiEncryption";
        // This is used for the wifi password.
        public const string TELTERAWiFiPassword = "TELTERAWiFiPassword";
        // This is used for the wifi comments.
        public const string TELTERAWiFiComments = "TELTERAWiFiComments";
        
        public TELTERAWifiListSet() { }
    }

    /// <summary>
    /// Names the sets themselves, while the *Set classes name the fields inside them; Wifi and
    /// WiFiList differ only in case and wording, so each must be spelled exactly.
    /// </summary>
    [Serializable]
    public sealed class SharedSets
    {
        // Si500
        public const string Si500 = "Si500";
        // This is used for the wifi.
        public const string Wifi = "Wifi";
        // This is a wifi table is used for store wifi list.
        public const string WiFiList = "WiFiList";
        // This is a white app sets.
        public const string WhiteApp = "WhiteApp";
        // This is a white app table is used for store white app list.
        public const string WhiteList = "WhiteList";
        // This is a simple touch.
        public const string SimpleTouch = "SimpleTouch";

        public SharedSets() { }
    }
    #endregion
    #region Si500 Sets
    /// <summary>
    /// Field names for the set named by SharedSets.Si500. Several names match a choice list, for
    /// example PairedRadioType with PairedRadioType_Lov.
    /// </summary>
    [Serializable]
    public class Si500Set
    {
        /// <summary>
        /// The paired radio and distribution fields line up with PairedRadioType_Lov,
        /// PairedRadioConnectionType_Lov and DeviceDistributionType_Lov.
        /// </summary>
        public const string PairedRadioType = "PairedRadioType";
        public const string PairedRadioConnectionType = "PairedRadioConnectionType";
        public const string DeviceDistributionType = "DeviceDistributionType";
        public const string AllLEDs = "AllLEDs";
        public const string AudioRecording = "AudioRecording";
        public const string CovertMode = "CovertMode";
        public const string PhotoCapture = "PhotoCapture";
        public const string IncidentTimeout = "IncidentTimeout";
        public const string EmergencyShortPress = "EmergencyShortPress";
        public const string EmergencyLongPress = "EmergencyLongPress";
        /// <summary>
        /// Only P1 has a choice list of its own here (P1Press_Lov); P2 and the emergency presses
        /// are named, but the only other press list is EmergencyPress_Lov.
        /// </summary>
        public const string P1ShortPress = "P1ShortPress";
        public const string P1LongPress = "P1LongPress";
        public const string P2ShortPress = "P2ShortPress";
        public const string P2LongPress = "P2LongPress";

        /// <summary>
        /// These three names equal the prefixes of Recording_Lov, Resolution_Lov and
        /// PreBuffering_Lov.
        /// </summary>
        public const string Recording = "Recording";
        public const string Resolution = "Resolution";
        public const string PreBuffering = "PreBuffering";

        public const string Emergency = "Emergency";
        /// <summary>
        /// This string is the same "Size" used in SimpleTouchSet, so the field name alone does not
        /// tell which set a value belongs to.
        /// </summary>
        public const string Size = "Size";
        /// <summary>
        /// Encoding sits beside Size; PhotoEncoding_Lov offers only ID_JPG with the value 0.
        /// </summary>
        public const string Encoding = "Encoding";

        public Si500Set() { }
    }
    #endregion
}
