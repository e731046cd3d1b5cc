using System.Collections.Generic;

namespace Pritatro.CommonCPS.Server.EntityModel
{
    /// <summary>
    /// The features that a licence server response grants a device, with the model number and the
    /// flash codes that the response carries.
    /// </summary>
    public class FeatureList
    {
        public string modelNumber;
        public string currentFlashCode;
        public string newFlashCode;
        public List<FeatureItem> features = new List<FeatureItem>();
    }
}
