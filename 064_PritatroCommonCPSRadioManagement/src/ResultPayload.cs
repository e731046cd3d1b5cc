namespace Pritatro.CommonCPS.RadioManagement.Events
{
    /// <summary>
    /// ResultPayload is used for event to notify subscriber function result as event payload.
    /// After subscriber handle the event, the event raising function could get the result.
    /// No thread safety improved!!!
    /// </summary>
    public class ResultPayload<ReturnType>
    {
        /// <summary>
        /// This is a public field, not a property. It stays default, which is null for reference
        /// types, when no subscriber sets it, so callers must check for that.
        /// </summary>
        public ReturnType Result;
        
        public ResultPayload()
        {
            this.Result = default(ReturnType);
        }
    }
}
