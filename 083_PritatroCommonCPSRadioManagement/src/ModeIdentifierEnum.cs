namespace Pritatro.CommonCPS.RadioManagement.Global
{
    /// <summary>
    /// The work mode the client runs in: the Radio Management modes (configuration or template)
    /// and the program it is part of (the CPS or the stand-alone RM client).
    /// </summary>
    public enum ModeIdentifier
    {
        Configuration,
        CONFIG = Configuration,
        Template,
        CPS,
        RMC,
        // Core (080): the CPS 2.0 client, whose help follows the active field and which offers
        // radio conversion and the set debugger; the on-premises client, which ends only on an
        // explicit shutdown.
        CPS2_0,
        OnPremises,
        OnlineMode,
        RAS,
        StandAloneMode,
        Astro,
        CodeplugMode,
        Digital,
        MCPCHSPM,
        EmergencyService,
        R56,
        DB,
        applicationWithCSS,
        fileBasedApplication,
        // Command (073)
        ConfigManagement,
        Editor,
        Lite,
        ManageMyRadio,
        NONASTRO,
        Online,
        OnlineWithRM,
        Otap,
        Subscriber,
        Viewer,
        ASTRO = Astro,
        // Job (087)
        ProgrammingMode,
    }

    /// <summary>
    /// Why the last connection to the RM server failed.
    /// </summary>
    public enum ConnectionFailureReasonID
    {
        None,
        CertificateAlreadyExistsWithDifferentID,
        CertificateAlreadyExistsWithTheSameID,
        CertificateAlreadyExistsWithTheSameIDButNotTrusted,
        CertificateFileNotValid,
        ClientIncompatible,
        ExchangeDataFailure,
        ServerClientVersionIncompatible,
        ServerDoesNotTrustCertificate,
        ServerIncompatible,
        SignatureValidationFailed,
        WrongUserNameOrPassword,
        // Core (080): the reasons its connect result handling and its shell tell apart.
        ActiveChannelProfileSelected,
        Incompatible,
        IncompatibleServerAndClient,
        InactiveIdentity,
        InvalidIdentity,
        NoIdentityDetected,
        NoCertificatesSection,
        InvalidCertificatesSection,
        NoValidCertificatesFound,
        MigrationOnGoing,
        NetworkEnvironmentIssue,
        ServerInitializing,
        SshEncCertificateException,
        SshEncPrivateKeyException
    }

    /// <summary>
    /// How far the migration of a legacy database has come.
    /// </summary>
    public enum MigrationProgress
    {
        MigrationStart,
        TemplateMigrationStarted,
        TemplateMigrationComplete,
        RadioAndCommonResourceMigrationComplete,
        RadioMigrationSkip,
        AllMigrationComplete,
        WaitingForConfirm,
        Resume
    }

    /// <summary>
    /// How the client signs in to the server.
    /// </summary>
    public enum AuthMethod
    {
        AnyMode,
        Saml,
        ServerCredential,
        Manual,
        CertificateAuthentication,
        UserName
    }
}
