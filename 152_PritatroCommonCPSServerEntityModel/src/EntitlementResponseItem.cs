namespace Pritatro.CommonCPS.Server.EntityModel
{
    /// <summary>
    /// One product of an entitlement line item: its activation ID, counts and flash codes.
    /// </summary>
    public class EntitlementResponseItem
    {
        public string activationId;
        public string expirationDate;
        public bool isPermanent;
        public string productName;
        public string productVersion;
        public int availableCount;
        public int totalCount;
        public string modelNumber;
        public string currentFlashCode;
        public string newFlashCode;
        public bool isTrustedType;
        public string notice;

        public EntitlementResponseItem(string activationId, string expirationDate, bool isPermanent, string productName, string productVersion, int availableCount, int totalCount, string modelNumber, string currentFlashCode, string newFlashCode, bool isTrustedType, string notice)
        {
            this.activationId = activationId;
            this.expirationDate = expirationDate;
            this.isPermanent = isPermanent;
            this.productName = productName;
            this.productVersion = productVersion;
            this.availableCount = availableCount;
            this.totalCount = totalCount;
            this.modelNumber = modelNumber;
            this.currentFlashCode = currentFlashCode;
            this.newFlashCode = newFlashCode;
            this.isTrustedType = isTrustedType;
            this.notice = notice;
        }
    }
}
