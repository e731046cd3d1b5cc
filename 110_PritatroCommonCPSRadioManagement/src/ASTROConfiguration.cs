using Pritatro.CommonCPS.Server.EntityModel;

namespace Pritatro.CommonCPS.RadioManagement.UIModels
{
    /// <summary>
    /// ASTRO specific configuration UI model: the model number and flash code of the radio the
    /// configuration was made from.
    /// </summary>
    public class ASTROConfiguration : Configuration
    {
        public ASTROConfiguration(APXConfiguration entity)
            : base(entity ?? new APXConfiguration())
        {
        }

        private APXConfiguration ApxConfiguration
        {
            get { return (APXConfiguration)Entity; }
        }

        public string OriginalModelNumber
        {
            get { return ApxConfiguration.OriginalModelNumber; }
            set { ApxConfiguration.OriginalModelNumber = value; }
        }

        public byte[] OriginalFlashCode
        {
            get { return ApxConfiguration.OriginalFlashCode; }
            set { ApxConfiguration.OriginalFlashCode = value; }
        }
    }
}
