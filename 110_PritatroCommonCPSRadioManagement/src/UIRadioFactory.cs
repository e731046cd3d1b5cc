namespace Pritatro.CommonCPS.RadioManagement.UIModels
{
    /// <summary>
    /// Factory class to get new UI Radio instances
    /// </summary>
    public class UIRadioFactory
    {
        /// <summary>
        /// Each read builds a fresh ASTRORadio, so callers never share an instance.
        /// </summary>
        public static RadioBase NewRadio
        {
            get
            {
                var uiRadio = new ASTRORadio();
                return uiRadio;
            }
        }
    }
}
