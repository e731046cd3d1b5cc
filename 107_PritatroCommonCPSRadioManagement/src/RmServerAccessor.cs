/*
 * Client-side accessor, exported through MEF as IServerAccessor, that opens a duplex WCF session
 * to the radio-management server and forwards calls to it. Connect builds an RMCInfo, creates a
 * channel factory through SamlTokenHelper and opens a session. It then swaps the new channel into
 * rmServer, records version, migration and upgrade data in RuntimeInfo and raises
 * ServerConnectedEventHandler. On failure it maps the exception to a
 * RuntimeInfo.ConnectionFailureReason instead of throwing. Data methods reach the server through
 * the RMServer property, which reacts to IsConnected being false, or through the rmServer field
 * directly, and log then convert any failure through CommonExceptionHelper. A separate
 * service-management channel serves password changes and system key uploads.
 */
using ASK.Interface;
using AutoUpdate;
using Pritatro.Common.CustomException;
using Pritatro.Common.LogUtility;
using Pritatro.CommonCPS.RadioManagement.CommonBase;
using Pritatro.CommonCPS.RadioManagement.CommonBase.Utility;
using Pritatro.CommonCPS.RadioManagement.Global;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using Pritatro.CommonCPS.ResourceRepository;
using Pritatro.CommonCPS.Server.CommonDBConstants;
using Pritatro.CommonCPS.Server.EntityModel;
using Pritatro.CommonCPS.Server.EntityModel.DBNodeDataModels;
using Pritatro.CommonCPS.Server.RMServerContract;
using Pritatro.CommonCPS.Server.RMDiscoveryServiceInterface;
using Pritatro.Security.SamlTokenComponent;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Net.NetworkInformation;
using System.Security;
using System.Threading;
using System.ComponentModel.Composition;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.ServiceModel;
using System.Collections.Concurrent;
using System.Linq;
using System.Threading.Tasks;
using System.ServiceModel.Description;
using Pritatro.CommonCPS.Server.EntityModel.CallBacks;
using RFResourceRepository;

namespace Pritatro.CommonCPS.RadioManagement.SharedServices
{
    [Export(typeof(IServerAccessor))]
    public partial class RmServerAccessor : IServerAccessor
    {
        #region Private members
        /// <summary>
        /// Created once per instance and sent as the ClientId in every OpenSession this instance
        /// makes, so each reconnect presents the same id to the server.
        /// </summary>
        private string clientId = Guid.NewGuid().ToString();
        /// <summary>
        /// Resolved once at construction; it is the message of the fallback CommonException that
        /// the data methods throw after a failed call.
        /// </summary>
        private string genericErrorMessage = ResourceHelper.GetCommonErrorMessageByID("RMC_Generic_Error", null);
        /// <summary>
        /// The live session channel. Connect replaces it only after the new channel's OpenSession
        /// has succeeded, and it stays null until the first successful connect.
        /// </summary>
        private IRMServer rmServer;
        /// <summary>
        /// Overwritten on every Connect attempt, whether or not that attempt's session opens.
        /// </summary>
        private DuplexChannelFactory<IRMServer> duplexChannelFactory;

        // servicemanagement
        private ChannelFactory<IRMServiceManagement> channel = null;
        /// <summary>
        /// Cached by UploadSystemKeys and reused for as long as it is non-null; ChangePassword
        /// declares a local of the same name and never touches this field.
        /// </summary>
        private IRMServiceManagement rmServiceManagement = null;
        /// <summary>
        /// Rebuilt at the start of every Connect attempt, so a value assigned through the RMCInfo
        /// property is replaced on the next connect.
        /// </summary>
        private RMCInfo clientInfo = null;
        /// <summary>
        /// Filled from the ServerInfo that OpenSession returns; until a session opens it keeps its
        /// default value.
        /// </summary>
        private BLVersion RMServerVersion;
        /// <summary>
        /// Passed to SamlTokenHelper when resolving the default authentication method, when
        /// creating the server channel and when querying upgrade path info.
        /// </summary>
        private const string CLIENT_TOKEN = "{00000000-0000-0000-0000-000000000000}"; // this needs to be consistent with the server side to interop properly.

        #endregion

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="RmServerAccessor"/> class.
        /// </summary>
        internal RmServerAccessor(bool needConnect = true)
        {
            // Passing false lets a caller build the accessor without contacting the server;
            // Connect can then be called later.
            if (needConnect)
            {
                // Runs the foreground path, which chooses the authentication method and connects
                // synchronously on the constructing thread. Most failures end up in
                // RuntimeInfo.ConnectionFailureReason, and the bool result is ignored here.
                Connect(false);
            }
        }
        #endregion


        /// <summary>
        /// Property to check whether the RM client is connected to Server RM
        /// </summary>
        public bool IsConnected { get; set; }

        /// <summary>
        /// Compatibility issues when connecting to server.
        /// Set by Server helper
        /// </summary>
        public CommonErrorCode CompatibilityErrorCode
        {
            // Reset to Default at the start of each Connect attempt and set to the raw
            // CommonException error code when a foreground attempt fails.
            get;
            set;
        }
        /// <summary>
        /// Event being raised on events on server
        /// </summary>
        public ServerEventHandler ServerEventArrived
        {
            // Invoked by rmServerCallback_ServerEventArrived for every event the server pushes
            // through the callback channel.
            get;
            set;
        }

        /// <summary>
        /// Event for compatability detection.
        /// </summary>
        public IncompatibilityHandler IncompatiblityDetected
        {
            // Raised by the RMServer getter just before it throws, with the same error code the
            // exception carries.
            get;
            set;
        }

        /// <summary>
        /// Event for connection closed or faulted.
        /// </summary>
        public ConnectionClosedFaulted ConnectionClosedFaulted
        {
            get;
            set;
        }

        #region Server Interface Accessor

        /// <summary>
        /// Gets the server channel, connecting first when not connected.
        /// </summary>
        private IRMServer RMServer
        {
            // Every member that reads RMServer instead of rmServer goes through this check. While
            // IsConnected is true it returns the cached channel without inspecting its state, so
            // only IsConnected decides whether a reconnect is attempted.
            get
            {
                //Connect only when IsConnected is false. This is to avoid multiple calls to Connect
                if (!IsConnected)
                {
                    // Connect(bool) with true takes its background branch: it queues the reconnect
                    // with Task.Run unless one is already running, then returns false.
                    if (this.Connect(true))
                    {
                        return rmServer;
                    }
                    else
                    {
                        // A version mismatch gets its own error code and resource message, so the
                        // UI can tell it apart from a plain connection failure. Listeners hear
                        // about it before the exception is thrown.
                        if (RuntimeInfo.ConnectionFailureReason == ConnectionFailureReasonID.ServerClientVersionIncompatible)
                        {
                            IncompatiblityDetected?.Invoke(CommonErrorCode.RMC_Server_Client_Version_Incompatible);
                            throw new CommonException(CommonErrorCode.RMC_Server_Client_Version_Incompatible, Resources.SERVER_CLIENT_VERSION_INCOMPATIBLE);
                        }
                        // Any other failure reason, including None, is reported as
                        // ServerConnection_Failure with the generic message.
                        IncompatiblityDetected?.Invoke(CommonErrorCode.ServerConnection_Failure);
                        throw new CommonException(CommonErrorCode.ServerConnection_Failure, genericErrorMessage);
                    }
                }
                else
                {
                    return rmServer;
                }
            }
        }

        /// <summary>
        /// Gets or sets the RMC Info.
        /// </summary>
        public RMCInfo RMCInfo
        {
            get
            {
                return clientInfo;
            }
            set
            {
                // Only replaces the object reference; Connect builds a fresh RMCInfo before
                // opening a session, so this value is not what the server receives.
                clientInfo = value;
            }
        }

        /// <summary>
        /// Gets the system key permissions.
        /// </summary>
        /// <returns>>The collection of system key permissions being imported</returns>
        public IList<String> GetSystemKeyPermissions()
        {
            try
            {
                // Goes through RMServer, so a disconnected accessor surfaces a CommonException
                // from the getter here, which is then logged and converted like any other failure.
                return RMServer.GetSystemKeyPermissions();
            }
            catch (Exception ex)
            {
                CommonBase.Utility.Logger.Log("Method:GetSystemKeyPermissions", ex, LogLevel.Error);
                // Expected to rethrow the exception in converted form; the throw after the catch
                // is reached only if this call returns normally.
                CommonExceptionHelper.ConvertExceptiontAndThrow(ex);
            }
            // Gives the method an exit when the conversion helper returns without throwing, using
            // ExchangeData_Failure and the generic message.
            throw new CommonException(CommonErrorCode.ExchangeData_Failure, genericErrorMessage);
        }



        #endregion Server Interface Accessor

        /// <summary>
        /// Initiates connection to the server.
        /// </summary>
        /// <param name="backgroundconnection">Whether the connection is made in the background.</param>
        public bool Connect(bool backgroundconnection = false)
        {
            // Need to upgrade to carried over the server port: ProdDEF-1976
            if (UserConfig.Settings.SettingUpgraded == false)
            {
                // Upgrade() may overwrite ServerPort, so the port is read first and written back
                // after it. The flag is set and saved so this block runs only while
                // SettingUpgraded is false.
                int serverPort = UserConfig.Settings.ServerPort;
                UserConfig.Settings.Upgrade();
                UserConfig.Settings.SettingUpgraded = true;
                UserConfig.Settings.ServerPort = serverPort;
                UserConfig.Settings.Save();
            }

            // Only a user-initiated connect chooses the authentication method; the background path
            // reuses RuntimeInfo.WorkingAuthenticationMethodType from an earlier session.
            if (!backgroundconnection)
            {
                // A server on the local host or an Active Directory environment uses Windows
                // authentication; any other address uses user name and password.
                if (Utility.CheckIfLocalHost(UserConfig.Settings.ServerAddress) || Utility.CheckIfActiveDirectory())
                {
                    RuntimeInfo.AuthenticationMethodType = "Windows";
                }
                else
                {
                    RuntimeInfo.AuthenticationMethodType = "UserName";
                }
                // The server address doubles as the authentication address. The caller's
                // SynchronizationContext is handed over so server callbacks are posted to it, and
                // the result of the connect is returned synchronously.
                return Connect(UserConfig.Settings.ServerAddress, UserConfig.Settings.ServerPort, UserConfig.Settings.ServerAddress, RuntimeInfo.AuthenticationMethodType, SynchronizationContext.Current, RuntimeInfo.WorkingUserName, RuntimeInfo.WorkingSecurePassword, backgroundconnection);
            }
            else
            {
                // Skips queuing when a connect is already under way. The context is captured on
                // the calling thread because code inside Task.Run runs on a thread-pool thread,
                // which normally has no SynchronizationContext.
                if (!RuntimeInfo.IsConnecting)
                {
                    var context = SynchronizationContext.Current;
                    Task.Run(() => Connect(UserConfig.Settings.ServerAddress, UserConfig.Settings.ServerPort, UserConfig.Settings.ServerAddress, RuntimeInfo.WorkingAuthenticationMethodType, context, RuntimeInfo.WorkingUserName, RuntimeInfo.WorkingSecurePassword, true));
                }
                // Always false on this path, whatever the queued attempt later does; its outcome
                // shows up in RuntimeInfo and through ServerConnectedEventHandler.
                return false;
            }
        }

        /// <summary>
        /// Initiates connection to the server with multiple parameters.
        /// </summary>
        /// <param name="address">The server IP.</param>
        /// <param name="port">The server port.</param>
        public bool Connect(string address, int port, string authAddress, string authMethod, SynchronizationContext synchronizationContext, string userName = "", SecureString password = null, bool backgroundconnection = false)
        {
            // A concurrent attempt leaves the earlier attempt's failure reason untouched and
            // reports false.
            if (RuntimeInfo.IsConnecting)
            {
                return false;
            }

            // IsConnecting is set before the lock is taken, and the finally block below clears it
            // on every exit path, including an exception that leaves Connect.
            RuntimeInfo.IsConnecting = true;
            // connectLock serializes the bodies of overlapping Connect calls so only one of them
            // builds and swaps channels at a time.
            lock (connectLock)
            {
                // Clears the outcome of the previous attempt so a success does not keep a stale
                // error code or failure reason.
                CompatibilityErrorCode = CommonErrorCode.Default;
                RuntimeInfo.ConnectionFailureReason = ConnectionFailureReasonID.None;
                // Each kind of attempt clears only its own flag, and the matching branch after a
                // successful OpenSession sets that same flag back to true.
                if (backgroundconnection)
                {
                    RuntimeInfo.IsConnected = false; //Background connection implilies the reconnection
                }
                else
                {
                    RuntimeInfo.IsCurrentSessionConnected = false; //User initated connection
                }

                // Delete all auto update outdated files
                AutoUpdateHelper.DeleteAutoUpdateOutdatedFiles(UserConfig.Settings.OffsetHoursToDelete);

                // Declared outside the try so the finally block can abort a channel that was
                // created but never installed.
                IRMServer newRMServer = null;
                try
                {
                    clientInfo = new RMCInfo();
                    clientInfo.ClientType = ClientType.PritatroRadioMgrCps;
                    // The server is told RAS when the client runs in RAS mode and PROGRAMMING in
                    // every other mode.
                    clientInfo.WorkMode = RuntimeInfo.ModeIdentifier == ModeIdentifier.RAS ? WorkMode.RAS : WorkMode.PROGRAMMING;
                    clientInfo.ClientVersion = CommonBase.Global.RMClientVersion;
                    clientInfo.ClientId = clientId;
                    clientInfo.productFamily = RuntimeInfo.ProductFamily;
                    clientInfo.Pac = PacIdentifier.PAC;

                    // A new callback object is created per attempt and bound to the given context;
                    // its events are relayed to ServerEventArrived.
                    RMServerCallback rmServerCallback = new RMServerCallback(synchronizationContext);
                    rmServerCallback.ServerEventArrived += rmServerCallback_ServerEventArrived;
                    InstanceContext instanceContext = new InstanceContext(rmServerCallback);

                    // "Default" is not a concrete method, so SamlTokenHelper resolves it before
                    // the channel is built; the resolved value is reused for the upgrade path
                    // query on failure.
                    if (authMethod == "Default")
                    {
                        authMethod = SamlTokenHelper.GetDefaultAuthenticationMethod(CLIENT_TOKEN);
                    }
                    ILog log = Pritatro.Common.LogUtility.LogManager.GetLogger("RMC_Performance_Logger");

                    log.Performance("Discover Service", "Begin Connect: Discover");
                    // The logged line includes the user name but not the password.
                    String msg = string.Format("authMethod: {0}  address:{1}  port:{2} UserName:{3}", authMethod, address, port, userName);
                    log.Performance("Connect", msg);
                    duplexChannelFactory = SamlTokenHelper.CreateClientChannelEx<IRMServer>(CLIENT_TOKEN, authMethod, instanceContext, address, port, "RMServer", "ASTRO", userName, password, false);
                    log.Performance("Discover Service", "End Connect: Discover");
                    log.Performance("IRMServer", "Begin Connect: IRMServer");
                    newRMServer = duplexChannelFactory.CreateChannel();
                    // Opening the session is the first real round trip to the server; a refusal
                    // here (authentication, version, certificate) arrives as one of the exceptions
                    // handled below.
                    ServerInfo serverInfo = newRMServer.OpenSession(clientInfo.ClientId, clientInfo, true);
                    RMServerVersion = new BLVersion(serverInfo.ServerVersion.RMVersion);

                    log.Performance("IRMServer", "End Connect: IRMServer");

                    // The old channel is closed only after the new session is open, so a failed
                    // attempt leaves the existing connection in place. Disconnect clears
                    // IsConnected, which is set again a few lines below.
                    if (rmServer != null)
                    {
                        this.Disconnect(); //Disconnect old channel and reconnect to the new IRMServer.
                    }

                    rmServer = newRMServer;

                    // Closed and Faulted are both routed to one handler, so either way of losing
                    // the channel is treated alike.
                    ICommunicationObject comObj = rmServer as ICommunicationObject;
                    comObj.Closed += new EventHandler(ServerAccessor_ConnectionClosed);
                    comObj.Faulted += new EventHandler(ServerAccessor_ConnectionClosed);

                    IsConnected = true;
                    RuntimeInfo.ServerHostID = string.Empty;
                    if (backgroundconnection)
                    {
                        RuntimeInfo.IsConnected = true;
                    }
                    else
                    {
                        RuntimeInfo.IsCurrentSessionConnected = true;
                    }

                    // Without a migration record the field is set to null, so migration data from
                    // an earlier server or session is not left behind.
                    if (serverInfo.MigrationRecord != null)
                    {
                        RuntimeInfo.DBMigrationInfo = new DBMigrationInfo();
                        RuntimeInfo.DBMigrationInfo.LegacyDBVersion = serverInfo.MigrationRecord.Version;
                        RuntimeInfo.DBMigrationInfo.CurrentProgress = (MigrationProgress)serverInfo.MigrationRecord.MigrationStatus;
                    }
                    else
                    {
                        RuntimeInfo.DBMigrationInfo = null;
                    }

                    // Copied as returned by the server, null included.
                    RuntimeInfo.DBUpgradeVersionInfo = serverInfo.DBUpgradeVersionInfo;

                    // In RAS mode, user permissions and system keys are loaded before
                    // ServerConnectedEventHandler fires, so handlers can rely on them.
                    if (RuntimeInfo.ModeIdentifier == ModeIdentifier.RAS)
                    {
                        log.Performance("LoadSystemKeys", "Begin : LoadSystemKeys");
                        LoadSystemKeys();
                        log.Performance("LoadSystemKeys", "End : LoadSystemKeys");
                    }

                    // Handlers run synchronously on the connecting thread, which is a thread-pool
                    // thread for a background reconnect.
                    OnServerConnected();

                    return true;
                }
                catch (CommonException commonExp)
                {
                    // Logs the exception itself, then writes up to two levels of inner exceptions
                    // to the event log.
                    LogManager.GetLogger(LoggerName.RMCLoggerName).Error(commonExp, commonExp.Message);


                    if (commonExp.InnerException != null)
                    {
                        LogManager.GetLogger(LoggerName.RMCLoggerName).WriteEventEntry(commonExp.InnerException);
                        if (commonExp.InnerException.InnerException != null)
                        {
                            LogManager.GetLogger(LoggerName.RMCLoggerName).WriteEventEntry(commonExp.InnerException.InnerException);

                        }
                    }
                    // A failed background reconnect leaves CompatibilityErrorCode at Default and
                    // ConnectionFailureReason at None, as reset at the start.
                    if (backgroundconnection)
                    {
                        return false;
                    }

                    // Keeps the raw error code for compatibility checks; the branches below
                    // translate it into the reason the UI shows.
                    CompatibilityErrorCode = commonExp.ErrorCode;
                    if (commonExp.ErrorCode == CommonErrorCode.AuthenticationFailed)
                    {
                        // For AuthenticationFailed, the reason depends on the authentication
                        // method; any method other than certificate or user name (Windows, for
                        // one) is reported as an exchange data failure.
                        if (RuntimeInfo.AuthenticationMethodType == Global.AuthMethod.CertificateAuthentication.ToString())
                        {
                            RuntimeInfo.ConnectionFailureReason = ConnectionFailureReasonID.CertificateFileNotValid;
                        }
                        else if (RuntimeInfo.AuthenticationMethodType == Global.AuthMethod.UserName.ToString())
                        {
                            RuntimeInfo.ConnectionFailureReason = ConnectionFailureReasonID.WrongUserNameOrPassword;
                        }
                        else
                        {
                            RuntimeInfo.ConnectionFailureReason = ConnectionFailureReasonID.ExchangeDataFailure;
                        }
                    }
                    else if (commonExp.ErrorCode == CommonErrorCode.ClientInCompatible)
                    {
                        RuntimeInfo.ConnectionFailureReason = ConnectionFailureReasonID.ClientIncompatible;
                    }
                    else if (commonExp.ErrorCode == CommonErrorCode.GetUpgradePathInfo_Failed_MinServerSupport)
                    {
                        // The reason is set before the upgrade path query and again after it. If
                        // the query throws, that exception leaves Connect while the reason already
                        // reads ServerClientVersionIncompatible, and the finally block still runs.
                        RuntimeInfo.ConnectionFailureReason = ConnectionFailureReasonID.ServerClientVersionIncompatible;

                        // Queries the same address, port and credentials for an upgrade path and
                        // keeps only its AutoUpdate part for later use.
                        RuntimeInfo.AutoUpdate = SamlTokenHelper.GetUpgradePathInfo(CLIENT_TOKEN, authMethod, address, port, "ASTRO", userName, password).AutoUpdate;
                        RuntimeInfo.ConnectionFailureReason = ConnectionFailureReasonID.ServerClientVersionIncompatible;
                    }
                    else if (commonExp.ErrorCode == CommonErrorCode.ServerInCompatible || commonExp.ErrorCode == CommonErrorCode.LDAPConfigError)
                    {
                        // An LDAP configuration error is reported to the user as server
                        // incompatibility.
                        RuntimeInfo.ConnectionFailureReason = ConnectionFailureReasonID.ServerIncompatible;
                    }
                    else if (commonExp.ErrorCode == CommonErrorCode.CertificateAlreadyExistsWithTheSameID)
                    {
                        RuntimeInfo.ConnectionFailureReason = ConnectionFailureReasonID.CertificateAlreadyExistsWithTheSameID;
                    }
                    else if (commonExp.ErrorCode == CommonErrorCode.CertificateAlreadyExistsWithTheSameIDButNotTrusted)
                    {
                        RuntimeInfo.ConnectionFailureReason = ConnectionFailureReasonID.CertificateAlreadyExistsWithTheSameIDButNotTrusted;
                    }
                    else if (commonExp.ErrorCode == CommonErrorCode.CertificateAlreadyExistsWithDifferentID)
                    {
                        RuntimeInfo.ConnectionFailureReason = ConnectionFailureReasonID.CertificateAlreadyExistsWithDifferentID;
                    }
                    else if (commonExp.ErrorCode == CommonErrorCode.NoIPAddress)
                    {
                        // A missing IP address is reported as a data exchange failure.
                        RuntimeInfo.ConnectionFailureReason = ConnectionFailureReasonID.ExchangeDataFailure;
                    }
                    else if (RuntimeInfo.AuthenticationMethodType.Equals(Global.AuthMethod.CertificateAuthentication.ToString()))
                    {
                        RuntimeInfo.ConnectionFailureReason = ConnectionFailureReasonID.CertificateFileNotValid;
                    }
                    else if (RuntimeInfo.AuthenticationMethodType.Equals(Global.AuthMethod.UserName.ToString()))
                    {
                        RuntimeInfo.ConnectionFailureReason = ConnectionFailureReasonID.WrongUserNameOrPassword;
                    }
                    else
                    {
                        RuntimeInfo.ConnectionFailureReason = ConnectionFailureReasonID.ExchangeDataFailure;
                    }

                    return false;

                }
                catch (FaultException<CommonExceptionData> fex)
                {
                    // Service faults that carry CommonExceptionData are logged to the event log
                    // and the error log; Detail is checked for null before its code is read.
                    LogManager.GetLogger(LoggerName.RMCLoggerName).WriteEventEntry(fex);
                    LogManager.GetLogger(LoggerName.RMCLoggerName).Error(fex, fex.Message);
                    if (backgroundconnection)
                    {
                        return false;
                    }

                    // Only these two fault codes have their own reason; any other fault, or one
                    // without detail, becomes ExchangeDataFailure.
                    if (fex.Detail != null && fex.Detail.ErrorCode == CommonErrorCode.InvalidTokenSignature)
                    {
                        RuntimeInfo.ConnectionFailureReason = ConnectionFailureReasonID.SignatureValidationFailed;
                    }
                    else if (fex.Detail != null && fex.Detail.ErrorCode == CommonErrorCode.ServerDoesNotTrustCertificate)
                    {
                        RuntimeInfo.ConnectionFailureReason = ConnectionFailureReasonID.ServerDoesNotTrustCertificate;
                    }
                    else
                    {
                       RuntimeInfo.ConnectionFailureReason = ConnectionFailureReasonID.ExchangeDataFailure;
                    }
                    return false;
                }
                catch (Exception ex)
                {
                    // Any other exception, such as a communication or timeout error, is reported
                    // as ExchangeDataFailure on a foreground attempt.
                    LogManager.GetLogger(LoggerName.RMCLoggerName).WriteEventEntry(ex);
                    LogManager.GetLogger(LoggerName.RMCLoggerName).Error(ex, ex.Message);
                    if (backgroundconnection)
                    {
                        return false;
                    }
                    RuntimeInfo.ConnectionFailureReason = ConnectionFailureReasonID.ExchangeDataFailure;
                    return false;
                }
                finally
                {
                    // A session that did not open is closed: its connection stays open otherwise,
                    // and the server takes only so many at once.
                    if (newRMServer != null && newRMServer != rmServer)
                    {
                        ((ICommunicationObject)newRMServer).Abort();
                    }
                    RuntimeInfo.IsConnecting = false;
                }
            }
        }

        /// <summary>
        /// Load User's Permissions and field permissions.
        /// </summary>
        public void LoadSystemKeys()
        {
            // User permissions are loaded before system keys from the server.
            LoadUserPermissions();
            LoadSystemKeysFromServer();
        }

        /// <summary>
        /// Update the language pack on the given list of Radio UUIDs
        /// </summary>
        /// <param name="radioUuids">List of Radio UUIDs to update LanguagePack.</param>
        /// <returns>The radios that were unsuccessful to update the language pack</returns>
        public Dictionary<Server.EntityModel.RadioSummary, CommonErrorCode> UpdateLanguagePackOnRadios(List<Guid> radioUuids)
        {
            // Uses rmServer directly, so there is no reconnect check and no conversion or logging;
            // server exceptions reach the caller unchanged. The result maps each radio that failed
            // to its error code.
            return rmServer.UpdateLanguagePackOnRadios(radioUuids);
        }

        /// <summary>
        /// Opens a short-lived service-management channel through the discovery service for a
        /// single password change and aborts it afterwards. Any failure while creating the channel
        /// becomes RMDiscoverInvalidService, and any failure of the call becomes
        /// RMDiscoverInvalidChangePassword, with the original exception dropped in both cases.
        /// </summary>
        public int ChangePassword(string oldPassword, string newPassword, string currentUserType, string authType, string discoveryHost, int discoveryPort, string svcType, string userName = null, SecureString pswd = null, bool activating = false)
        {
            int result = -1;
            // This local shadows the cached field, so the channel made here is never reused by
            // UploadSystemKeys.
            IRMServiceManagement rmServiceManagement = null;
            try
            {
                channel = SamlTokenHelper.CreateClientChannelEx2<IRMServiceManagement>(currentUserType, authType, discoveryHost, discoveryPort, "RMDiscoveryServer", "ASTRO", userName, pswd, activating);
                rmServiceManagement = channel.CreateChannel();
            }
            catch
            {
                throw new CommonException(CommonErrorCode.RMDiscoverInvalidService);
            }

            try
            {
                // result always holds the server's value when the method returns normally, because
                // both failure paths throw.
                result = rmServiceManagement.ChangePassword(oldPassword, newPassword);
            }
            catch
            {
                throw new CommonException(CommonErrorCode.RMDiscoverInvalidChangePassword);
            }
            finally
            {
                ((ICommunicationObject)rmServiceManagement).Abort();
            }

            return result;
        }
        /// <summary>
        /// Creates the service-management channel on first use through GetDiscoveryObject and
        /// caches it in the field. Later calls reuse it and ignore their connection parameters
        /// until the field is null again.
        /// </summary>
        public List<SystemKeyOperationResult> UploadSystemKeys(List<SystemKeyPermissionData> syskeyPermissions, string currentUserType, string authType, string discoveryHost, int discoveryPort, string svcType, string pac, string userName = null, SecureString pswd = null)
        {
            try
            {
                if (rmServiceManagement == null)
                {
                    try
                    {
                        rmServiceManagement = GetDiscoveryObject(currentUserType, authType, discoveryHost, discoveryPort, svcType, pac, userName, pswd);

                        ICommunicationObject comObj = rmServiceManagement as ICommunicationObject;
                        // Closed and Faulted of the cached channel both go to
                        // ServiceManagement_ConnectionClosed.
                        comObj.Closed += new EventHandler(ServiceManagement_ConnectionClosed);
                        comObj.Faulted += new EventHandler(ServiceManagement_ConnectionClosed);
                    }
                    catch
                    {
                        // This CommonException is caught by the outer catch, logged and passed to
                        // ConvertExceptiontAndThrow like a failure of the upload itself.
                        throw new CommonException(CommonErrorCode.RMDiscoveryCreateServiceManagementChannelFailed);
                    }
                }
                // Returns the server's per-key results for the uploaded permissions.
                return rmServiceManagement.UpLoadSystemKeys(syskeyPermissions);
            }
            catch (Exception ex)
            {
                CommonBase.Utility.Logger.Log("Method:UploadSystemKeys", ex, LogLevel.Error);
                CommonExceptionHelper.ConvertExceptiontAndThrow(ex);
            }
            throw new CommonException(CommonErrorCode.ExchangeData_Failure, genericErrorMessage);
        }

        /// <summary>
        /// Declaration of Server Event
        /// </summary>
        /// <param name="e">Server Event Arrived</param>
        private void rmServerCallback_ServerEventArrived(ClientEventInfo e)
        {
            // The null-conditional call makes an event with no subscriber a no-op.
            this.ServerEventArrived?.Invoke(e);
        }

        /// <summary>
        /// Gets the server database space status.
        /// </summary>
        /// <returns></returns>
        public DatabaseSpaceLevel GetDatabaseSpaceStatus()
        {
            try
            {
                // Uses rmServer directly, so no reconnect is attempted; a null or broken channel
                // is handled by the catch like any other failure.
                return rmServer.GetDatabaseSpaceLevel();
            }
            catch (Exception ex)
            {
                CommonBase.Utility.Logger.Log("Method:GetDatabaseSpaceStatus", ex, LogLevel.Error);
                CommonExceptionHelper.ConvertExceptiontAndThrow(ex);
            }
            throw new CommonException(CommonErrorCode.ExchangeData_Failure, genericErrorMessage);

        }

        /// <summary>
        /// Checks the compatibility, we would need to support multiple versions
        /// </summary>
        public void CheckCompatibility()
        {
            try
            {
                RMCInfo clientInfo = new RMCInfo();
                clientInfo.ClientType = Server.CommonDBConstants.ClientType.PritatroRadioMgrCps;
                clientInfo.ClientVersion = CommonBase.Global.RMClientVersion;
                clientInfo.ClientId = Environment.MachineName;
                clientInfo.Pac = PacIdentifier.PAC;
            }
            catch (Exception ex)
            {
                CommonBase.Utility.Logger.Log("Method:CheckCompatibility", ex, LogLevel.Error);
                CommonExceptionHelper.ConvertExceptiontAndThrow(ex);
                throw new CommonException(CommonErrorCode.ExchangeData_Failure, genericErrorMessage);
            }
        }

        public BLVersion GetServerVersion()
        {
            try
            {
                // Returns the version cached by the last successful Connect; no server call is
                // made.
                return RMServerVersion;
            }
            catch (Exception ex)
            {
                CommonBase.Utility.Logger.Log("Method:GetServerVersion", ex, LogLevel.Error);
                CommonExceptionHelper.ConvertExceptiontAndThrow(ex);
            }
            throw new CommonException(CommonErrorCode.ExchangeData_Failure, genericErrorMessage);

        }
        /// <summary>
        /// Event handler to raise event after server is connected
        /// </summary>        
        public EventHandler ServerConnectedEventHandler { get; set; }

        /// <summary>
        /// Method to raise ServerConnectedEvent.
        /// </summary>
        private void OnServerConnected()
        {
            // Raised with this as sender and null event arguments, so handlers must not read the
            // arguments.
            ServerConnectedEventHandler?.Invoke(this, null);
        }

        /// <summary>
        /// Disconnects this instance.
        /// </summary>
        public void Disconnect()
        {
            try
            {
                // Both flags are cleared before the session is closed, so the accessor reports
                // disconnected even if CloseSession throws. Every exception in this method is
                // swallowed.
                this.IsConnected = false;
                RuntimeInfo.IsConnected = false;
                if (rmServer != null)
                {
                    // The server session is ended first, then the channel is aborted rather than
                    // closed.
                    rmServer.CloseSession();
                    ((ICommunicationObject)rmServer).Abort();
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Get  radio summaries
        /// </summary>
        /// <param name="startIndex">The start index.</param>
        /// <param name="length">The length.</param>
        /// <param name="groupId">The group id.</param>
        /// <param name="workMode">Work Mode.</param>
        /// <returns>BASE_LIST of Radios</returns>
        public IList<Server.EntityModel.RadioSummary> GetRadioSummaries(int startIndex, int length, Guid? groupId, WorkMode workMode)
        {
            try
            {
                // The server returns the list serialized and compressed, and DeserializeAndUnzip
                // turns it back into RadioSummary objects. This call uses rmServer directly rather
                // than RMServer, so it makes no reconnect check.
                return ConfigurationDataModelUtils.DeserializeAndUnzip<List<Server.EntityModel.RadioSummary>>(rmServer.ListRadioSummary(startIndex, length, groupId, workMode, false));
            }
            catch (Exception ex)
            {
                CommonBase.Utility.Logger.Log("Method:GetRadioSummaries", ex, LogLevel.Error);
                CommonExceptionHelper.ConvertExceptiontAndThrow(ex);
            }
            throw new CommonException(CommonErrorCode.ExchangeData_Failure, genericErrorMessage);

        }

        /// <summary>
        /// Gets radio summaries by specific ids as inparameter.
        /// </summary>
        /// <param name="radioSummaryIds">The radio summary ids.</param>
        /// <returns>BASE_LIST of Radios</returns>
        public IList<Server.EntityModel.RadioSummary> ListRadioSummaryByIds(List<Guid> radioSummaryIds)
        {
            try
            {
                // Same payload handling as GetRadioSummaries, but through RMServer, so a
                // disconnected accessor throws from the getter instead.
                return ConfigurationDataModelUtils.DeserializeAndUnzip<List<Server.EntityModel.RadioSummary>>(RMServer.ListRadioSummaryByIds(radioSummaryIds));
            }
            catch (Exception ex)
            {
                CommonBase.Utility.Logger.Log("Method:ListRadioSummaryByIds", ex, LogLevel.Error);
                CommonExceptionHelper.ConvertExceptiontAndThrow(ex);
            }
            throw new CommonException(CommonErrorCode.ExchangeData_Failure, genericErrorMessage);

        }

        /// <summary>
        /// Method to Get  radio summary based on Radio ID
        /// </summary>
        /// <param name="radioId">Guid of Radio</param>
        /// <returns>Radio Summary</returns>
        public List<RecordSummary> ListUnusedSets()
        {
            try
            {
                // Goes through RMServer and returns the server's list as is, with no decompression
                // step.
                return RMServer.ListUnusedSets();
            }
            catch (Exception ex)
            {
                CommonBase.Utility.Logger.Log("Method:ListUnusedSets", ex, LogLevel.Error);
                CommonExceptionHelper.ConvertExceptiontAndThrow(ex);
            }
            throw new CommonException(CommonErrorCode.ExchangeData_Failure, genericErrorMessage);
        }

        public Server.EntityModel.RadioSummary TurnOffMNISCPIndicatior(string deviceId)
        {
            try
            {
                // Returns the RadioSummary the server sends back for the device.
                return RMServer.TurnOffMNISCPIndicatior(deviceId);
            }
            catch (Exception ex)
            {
                CommonBase.Utility.Logger.Log("Method:TurnOffMNISCPIndicatior", ex, LogLevel.Error);
                CommonExceptionHelper.ConvertExceptiontAndThrow(ex);
            }
            throw new CommonException(CommonErrorCode.ExchangeData_Failure, genericErrorMessage);
        }

        public Server.EntityModel.RadioSummary GetRadioSummary(Guid radioId)
        {
            try
            {
                // Calls the server's GetRadioSumary operation through RMServer.
                return RMServer.GetRadioSumary(radioId);
            }
            catch (Exception ex)
            {
                CommonBase.Utility.Logger.Log("Method:GetRadioSummary", ex, LogLevel.Error);
                CommonExceptionHelper.ConvertExceptiontAndThrow(ex);
            }
            throw new CommonException(CommonErrorCode.ExchangeData_Failure, genericErrorMessage);
        }

        /// <summary>
        /// method to Get radios
        /// </summary>
        /// <param name="radioID">see param name</param>
        /// <returns>see method name</returns>
        public Radio GetRadioByDeviceUuid(Guid radioID, bool deepLoad = true)
        {
            try
            {
                // Requests a one-element id list and takes the first match, so the result is null
                // when the server returns no radio for that id. deepLoad is passed through
                // unchanged.
                return RMServer.GetRadioList(new List<Guid> { radioID }, deepLoad).FirstOrDefault();
            }
            catch (Exception ex)
            {
                CommonBase.Utility.Logger.Log("Method:GetRadioByDeviceUuid", ex, LogLevel.Error);
                CommonExceptionHelper.ConvertExceptiontAndThrow(ex);
            }
            throw new CommonException(CommonErrorCode.ExchangeData_Failure, genericErrorMessage);
        }
    }
}
