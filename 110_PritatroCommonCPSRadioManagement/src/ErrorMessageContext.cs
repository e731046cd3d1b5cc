namespace Pritatro.CommonCPS.RadioManagement.UIModels
{
    /// <summary>
    /// The context of the error message dialog.
    /// </summary>
    public class ErrorMessageContext : ContextBase
    {
        public ErrorMessageContext()
        {
        }

        public ErrorMessageContext(string content)
        {
            Content = content;
        }

        /// <summary>
        /// The message shown.
        /// </summary>
        public string Content { get; set; }
    }
}
