namespace Pritatro.CommonCPS.Server.EntityModel
{
    /// <summary>
    /// A configuration of the Denali family, which is of the APX family (as DenaliRadio is an
    /// APXRadio) and keeps the model number it was made for.
    /// </summary>
    public class DenaliConfiguration : APXConfiguration
    {
    }

    /// <summary>
    /// A configuration of the PCR (Matrix) family.
    /// </summary>
    public class MatrixConfiguration : Configuration
    {
    }

    /// <summary>
    /// A configuration of the TELTERA family.
    /// </summary>
    public class TELTERAConfiguration : Configuration
    {
    }
}
