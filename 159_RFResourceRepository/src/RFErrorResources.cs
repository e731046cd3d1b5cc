using System.Resources;

namespace RFResourceRepository
{
    /// <summary>
    /// The error texts of the radio features' rules, from RFErrorResources.resx.
    /// </summary>
    public class RFErrorResources
    {
        private static ResourceManager resourceManager;

        public static ResourceManager ResourceManager
        {
            get
            {
                if (resourceManager == null)
                {
                    resourceManager = new ResourceManager("RFResourceRepository.RFErrorResources", typeof(RFErrorResources).Assembly);
                }
                return resourceManager;
            }
        }
    }
}
