using System.Collections.Generic;

namespace Pritatro.CommonCPS.Server.EntityModel
{
    /// <summary>
    /// The products of an entitlement on the licence server, one item each, with the last model
    /// number and flash codes found among its line items.
    /// </summary>
    public class EntitlementList
    {
        public string modelNumber;
        public string currentFlashCode;
        public string newFlashCode;
        public List<EntitlementResponseItem> entitlementItems = new List<EntitlementResponseItem>();
    }
}
