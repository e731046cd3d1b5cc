namespace Pritatro.CommonCPS.RadioManagement.UIModels
{
    /// <summary>
    /// Authentication method
    /// </summary>
    public enum AuthenticationMethod
    {
        /// <summary>
        /// Authentication through certificate.
        /// </summary>
        Certificate,

        /// <summary>
        /// Authentication through a windows account plus password.
        /// </summary>
        Windows,

        /// <summary>
        /// Authentication through username and password mode.
        /// </summary>
        UserName,

        /// <summary>
        /// Sign-in through an active channel profile, with which the client does not connect.
        /// </summary>
        ACP,
    }
}
