/*
 * Hands out the config editor service through a static property that builds a new
 * ConfigEditorService on each read, not a shared singleton.
 */
namespace Pritatro.CommonCPS.RadioManagement.ConfigManagement
{
    
    /// <summary>
    /// ConfigEditorServiceFactory
    /// </summary>
    public static class ConfigEditorServiceFactory
    {
        /// <summary>
        /// Intance
        /// </summary>
        public static IConfigEditorService Instance
        {
            get
            {
                // Each access yields a separate object, so state held on one result is not visible
                // through a later read of Instance.
                return new ConfigEditorService();
            }
        }
    }
}
