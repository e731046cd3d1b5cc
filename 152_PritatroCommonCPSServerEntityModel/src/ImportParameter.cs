namespace Pritatro.CommonCPS.Server.EntityModel
{
    /// <summary>
    /// How a codeplug image is imported: the codeplug password, and whether it must be checked.
    /// </summary>
    public class ImportParameter
    {
        public string Password { get; set; }

        public bool IsPasswordRequired { get; set; }
    }
}
