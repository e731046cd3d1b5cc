using System;
using System.IO;
using System.Security;
using System.Windows.Media.Imaging;
using Pritatro.Common.Communication;
using Pritatro.CommonCPS.Server.CommonDBConstants;
using Pritatro.CommonCPS.Server.EntityModel;
using Pritatro.CommonCPS.Server.EntityModel.GenericModel.DBNodeDataModels;

namespace Pritatro.CommonCPS.RadioManagement.Global
{
    public static class RuntimeInfo
    {
        public const string AuthUserName = "UserName";
        public const string AuthWindows = "Windows";
        public const string CPS = "{8442AEE9-C610-4FEB-8577-2977C98C6DE2}";
        public const string RMDiscoveryServer = "RMDiscoveryServer";
        /// <summary>
        /// Backing field for IsConnected; only the setter changes it, so the change event fires
        /// once per real transition.
        /// </summary>
        private static bool isConnected;
        public delegate void ConnectionChangeEventHandler(ConnectionChangeEvent e);
        // Held as object: a static field of a WPF type would keep the session state from loading
        // where WPF is absent (the services and tests under Mono).
        private static object _applicationIcon = null;

        public class ConnectionChangeEvent : EventArgs
        {
            private bool isConnected;

            public ConnectionChangeEvent(bool IsConnected)
            {
                isConnected = IsConnected;
            }

            public bool IsConnected
            {
                get { return isConnected; }
                set { isConnected = value; }
            }
        }

        /// <summary>
        /// The product the client serves; None until the host names one.
        /// </summary>
        public static PACIdentifier PACIdentifier { get; set; }

        public static object ActiveDataContext { get; set; }
        public static object CachedDataContext { get; set; }
        public static string ActiveMainModule { get; set; }

        /// <summary>
        /// Set while a batch operation runs; the older job screens (131) hold the server's job
        /// changes back meanwhile.
        /// </summary>
        public static bool IsInBatchOperation { get; set; }
        public static string ActiveMainView { get; set; }
        public static ConnectionFailureReasonID ConnectionFailureReason { get; set; }
        public static string AutoUpdate { get; set; }

        /// <summary>
        /// A single delegate rather than an event, so assigning it replaces any earlier handler
        /// instead of adding one.
        /// </summary>
        public static ConnectionChangeEventHandler RaiseConnectionChangeEvent { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether this instance is connected.
        /// (Can not use this value to indicate something)
        /// </summary>
        /// <value>
        /// 	<c>true</c> if this instance is connected; otherwise, <c>false</c>.
        /// </value>
        public static bool IsConnected
        {
            get { return isConnected; }
            set
            {
                // Setting the same value again raises nothing, so handlers see only changes.
                if (value != isConnected)
                {
                    isConnected = value;

                    // With no handler assigned, the state still changes but no one is told.
                    if (RaiseConnectionChangeEvent != null)
                    {
                        ConnectionChangeEvent e = new ConnectionChangeEvent(value);
                        RaiseConnectionChangeEvent(e);
                    }
                }
            }
        }

        /// <summary>
        ///  Store the connect statue of the last currect a session.
        /// </summary>
        public static bool IsCurrentSessionConnected { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether this instance is connecting.
        /// </summary>
        /// <value>
        /// 	<c>true</c> if this instance is connecting; otherwise, <c>false</c>.
        /// </value>
        public static bool IsConnecting { get; set; }

        /// <summary>
        /// For value "IsNotSetup", this value is only used in CPS Console.
        /// Gets or sets a value indicating whether this instance is not setup yet.
        /// </summary>
        /// <value>
        /// 	<c>true</c> if this instance is not setup; otherwise, <c>false</c>.
        /// </value>
        public static bool IsNotSetup { get; set; }

        /// <summary>
        /// Static shared state: every window and module reads and writes the same values, so
        /// changes are visible across the app.
        /// </summary>
        public static bool IsCancelled { get; set; }

        //1 set has one shareable set or not shareable, for now it is hardcoding to true
        public static bool IsReduceShareableSetMode
        {
            get
            {
                return true;
            }
        }

        
        /// <summary>
        /// Gets or sets the server address.
        /// </summary>
        /// <value>
        /// The server address.
        /// </value>
        public static string ServerAddress { get; set; }
        
        /// <summary>
        /// Gets or sets the server port.
        /// </summary>
        /// <value>
        /// The server port.
        /// </value>
        public static int ServerPort { get; set; }

        /// <summary>
        /// Gets or sets the authentication method type.
        /// </summary>
        /// <value>
        /// The authentication method type.
        /// </value>
        public static string AuthenticationMethodType { get; set; }

        public static string WorkingAuthenticationMethodType { get; set; }
        public static string ComponentName_CPS = "CPS";
        public static string ComponentName_RMC = "RMC";

        /// <summary>
        /// Gets or sets the name of the user.
        /// </summary>
        /// <value>
        /// The name of the user.
        /// </value>
        public static string UserName { get; set; }
        public static string PreferredUsernameFromToken { get; set; }

        /// <summary>
        /// Gets or sets the password.
        /// </summary>
        /// <value>
        /// The password.
        /// </value>
        public static SecureString SecurePassword { get; set; }

        /// <summary>
        /// Credentials actually in use for the session, kept apart from UserName and SecurePassword
        /// entered at login.
        /// </summary>
        public static string WorkingUserName { get; set; }
        public static SecureString WorkingSecurePassword { get; set; }

        public static bool IsDASTRO()
        {
            return VersionInfoHelper.IsDFlagExisted(Common.Communication.CommonUtil.DFlagType.IsDASTRO);
        }

        public static ModeIdentifier ModeIdentifier { get; set; }
        public static ProductFamily ProductFamily { get; set; }
        public static bool IsMaintenanceMode { get; set; }

        /// <summary>
        /// Is in configuration mode.
        /// Can Convert between template and configuration.
        /// </summary>
        public static bool IsRadioConversionSupported
        {
            get
            {
                return ModeIdentifier == ModeIdentifier.Configuration;
            }
        }

        /// <summary>
        /// Is in configuration mode.
        /// </summary>
        public static bool IsConfigMode
        {
            get
            {
                return ModeIdentifier == ModeIdentifier.Configuration;
            }
        }      

        public static BitmapFrame ApplicationIcon
        {
            get
            {
                // Built once on first read and cached; changing ProductFamily later does not
                // change the icon already returned.
                if (_applicationIcon == null)
                {
                    string iconName;
                    // MOTOPMR gets its own icon; every other family uses rm.ico.
                    if (ProductFamily == ProductFamily.MOTOPMR)
                    {
                        iconName = "ps_rm.ico";
                    }
                    else
                    {
                        iconName = "rm.ico";
                    }
                    // Pack URI into the Icons assembly, so that assembly must ship with the app
                    // and contain RMC/ps_rm.ico and RMC/rm.ico.
                    _applicationIcon = BitmapFrame.Create(new Uri("pack://application:,,,/" +
                                                         "Pritatro.CommonCPS.RadioManagement.Icons" + ";component/" + "RMC/" + iconName, UriKind.RelativeOrAbsolute));

                }
                return (BitmapFrame)_applicationIcon;
            }
        }

        /// <summary>
        /// Redirect to Neptune after close RMC when start from CPS or not.
        /// </summary>
        public static bool RedirectWhenStartFromCPS
        {
            get;
            set;
        }

        /// <summary>
        /// Indicates if a system configuration has been updated in another client in real time mode and this client should reload a new one.
        /// In old code base, it is used to show the reload dialog (this thing has been removed), now it is not used for display message popup.
        /// </summary>
        public static bool ReloadConfiguration { get; set; }

        /// <summary>
        /// Inform the migration Info
        /// </summary>
        public static DBMigrationInfo DBMigrationInfo { get; set; }

        public static DBUpgradeVersionInfo DBUpgradeVersionInfo { get; set; }

        public static readonly bool IsNewConvertTemplateToConfigEnabled = true;

        /// <summary>
        /// same as the Id of PSDBServerHostInfo, c85c043f-2d82-4476-b034-a44170e92951 , or 97c89f26-5e98-4132-ba5e-18c6028e6ab5, etc.
        /// </summary>
        public static string ServerHostID { get; set; }

        public static bool IsRefreshWholeSetWhenNotifyAllTopLevelSetCategorysRefresh { get; set; }
       
        /// <summary>
        /// Public mutable static field, not a property, so it is read and written directly.
        /// </summary>
        public static long ElapsedMillisecondsToUI = 0;
    }
}
