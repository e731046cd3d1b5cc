/*
 * Holds the editable settings for a settings view as a set of sub-setting objects, each exposed
 * through a property that raises a change notification only when a different instance is assigned.
 * Alongside them it keeps two connection flags copied from the global RuntimeInfo state. Both
 * flags are computed once in the constructor and recomputed whenever RuntimeInfo raises its
 * connection-change event, which the constructor subscribes to. IsSaved is a plain flag with no
 * notification.
 */
using Pritatro.CommonCPS.RadioManagement.Global;

namespace Pritatro.CommonCPS.RadioManagement.UIModels
{
    public class SettingsContext : ContextBase
    {
        private Connection connection;
        private RMUserPassword rmUserPassword;
        private Langauge appLanguage;
        private ButtonBarMode buttonBarMode;
        private DealerInfo dealerInfo;
        private DBSizeInfo dbSizeInfo;
        private HiddenMessage hiddenMessage;
        private LogSetting _logSetting;

        /// <summary>
        /// Both flags are derived from RuntimeInfo rather than set by the view; they are written by
        /// the constructor and by ConnectionChangeEventHandler.
        /// </summary>
        private bool serverConnectedWithUserName;
        private bool isConnected;

        public SettingsContext()
        {
            // Every sub-setting starts as a fresh default instance, so the getters return null
            // only if a caller later assigns null.
            connection = new Connection();
            rmUserPassword = new RMUserPassword();
            appLanguage = new Langauge();
            buttonBarMode = new ButtonBarMode();
            dealerInfo = new DealerInfo();
            // Unlike its neighbours, this line assigns through the DBSizeInfo property, so the
            // setter's comparison against the initial null succeeds and a DBSizeInfo change
            // notification is raised during construction.
            DBSizeInfo = new DBSizeInfo();
            hiddenMessage = new HiddenMessage();
            _logSetting = new LogSetting();

            // The username flag needs both conditions: the authentication method string must equal
            // "UserName" exactly, since the == comparison is case-sensitive, and RuntimeInfo must
            // report a connection; for example "UserName" while disconnected gives false.
            if (Pritatro.CommonCPS.RadioManagement.Global.RuntimeInfo.WorkingAuthenticationMethodType == "UserName" && Pritatro.CommonCPS.RadioManagement.Global.RuntimeInfo.IsConnected)
            {
                ServerConnectedWithUserName = true;
            } 
            else
            {
                ServerConnectedWithUserName = false;  
            }

            IsConnected = Pritatro.CommonCPS.RadioManagement.Global.RuntimeInfo.IsConnected;
            
            // Subscribing here keeps both flags current after construction; the handler repeats
            // the same computation each time RuntimeInfo raises the event.
            RuntimeInfo.RaiseConnectionChangeEvent += new RuntimeInfo.ConnectionChangeEventHandler(this.ConnectionChangeEventHandler);
        }

        public Connection Connection
        {
            get
            {
                return connection;
            }
            set
            {
                // The != check means reassigning the same instance raises no notification; the
                // same pattern repeats in each notifying setter below.
                if (value != connection)
                {
                    connection = value;
                    RaisePropertyChanged(() => Connection);
                }
            }
        }

        public RMUserPassword RMUserPassword
        {
            get
            {
                return rmUserPassword;
            }
            set
            {
                if (value != rmUserPassword)
                {
                    rmUserPassword = value;
                    RaisePropertyChanged(() => RMUserPassword);
                }
            }
        }

        public Langauge Language
        {
            get
            {
                return appLanguage;
            }
            set
            {
                if (value != appLanguage)
                {
                    appLanguage = value;
                    RaisePropertyChanged(() => Language);
                }
            }
        }

        public ButtonBarMode ButtonBarMode
        {
            get
            {
                return buttonBarMode;
            }
            set
            {
                if (value != buttonBarMode)
                {
                    buttonBarMode = value;
                    RaisePropertyChanged(() => ButtonBarMode);
                }
            }
        }

        public DealerInfo DealerInfo
        {
            get
            {
                return dealerInfo;
            }
            set
            {
                if (value != dealerInfo)
                {
                    dealerInfo = value;
                    RaisePropertyChanged(() => DealerInfo);
                }
            }
        }

        public DBSizeInfo DBSizeInfo
        {
            get
            {
                return dbSizeInfo;
            }
            set
            {
                if (value != dbSizeInfo)
                {
                    dbSizeInfo = value;
                    RaisePropertyChanged(() => DBSizeInfo);
                }
            }
        }

        public HiddenMessage HiddenMessage
        {
            get
            {
                return hiddenMessage;
            }
            set
            {
                if (value != hiddenMessage)
                {
                    hiddenMessage = value;
                    RaisePropertyChanged(() => HiddenMessage);
                }
            }
        }

        public bool IsConnected
        {
            get
            {
                return isConnected;
            }
            set
            {
                if(value != isConnected)
                {
                    isConnected = value;
                    RaisePropertyChanged(() => IsConnected);
                }
            }
        }

        public bool ServerConnectedWithUserName
        {
            get
            {
                return serverConnectedWithUserName;
            }
            set
            {
                if(value != serverConnectedWithUserName)
                {
                    serverConnectedWithUserName = value;
                    RaisePropertyChanged(() => ServerConnectedWithUserName);
                }
            }
        }

        public LogSetting LogSetting
        {
            get
            {
               return _logSetting;
             }

            set
            {
                if(value !=_logSetting)
                {
                    _logSetting = value;
                    RaisePropertyChanged(() => LogSetting);
                }
            }
        }

        /// <summary>
        /// Plain auto-property: setting it raises no change notification.
        /// </summary>
        public bool IsSaved { get; set; }

        /// <summary>
        /// Ignores the event argument and reads the current state straight from RuntimeInfo.
        /// ServerConnectedWithUserName is updated before IsConnected, so a listener reacting to the
        /// first notification still sees the previous IsConnected value.
        /// </summary>
        public void ConnectionChangeEventHandler(RuntimeInfo.ConnectionChangeEvent e)
        {
            if (Pritatro.CommonCPS.RadioManagement.Global.RuntimeInfo.WorkingAuthenticationMethodType == "UserName" && Pritatro.CommonCPS.RadioManagement.Global.RuntimeInfo.IsConnected)
            {
                ServerConnectedWithUserName = true;
            } 
            else
            {
                ServerConnectedWithUserName = false;  
            }
            IsConnected = Pritatro.CommonCPS.RadioManagement.Global.RuntimeInfo.IsConnected;  
        }
    }
}
