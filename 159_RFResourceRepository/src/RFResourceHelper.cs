using BL.RFHooks;
using Pritatro.CommonCPS.Server.EntityModel;

namespace RFResourceRepository
{
    /// <summary>
    /// Resolves the resource IDs of radio features (names of choices, default texts) to their
    /// texts, through the resource manager that the product's handlers supply. Before Init names
    /// a product, an ID resolves to itself.
    /// </summary>
    public class RFResourceHelper
    {
        private static readonly RFResourceHelper instance = new RFResourceHelper();
        private static PACType? currentPac;

        public static RFResourceHelper Instance()
        {
            return instance;
        }

        public static void Init(PACType pac)
        {
            currentPac = pac;
        }

        public string GetRFResourceValueByResourceID(string resourceID)
        {
            if (currentPac == null || string.IsNullOrEmpty(resourceID))
            {
                return resourceID;
            }
            return RFHandlerFactory.Instance().GetResourceManager(currentPac.Value).GetStrByResID(resourceID);
        }
    }
}
