using Newtonsoft.Json;

namespace Pritatro.CommonCPS.Common.CommonUtility
{
    public static class ObjectSeralizeUtility
    {
        /// <summary>
        /// The object a JSON text gives; null for an empty text.
        /// </summary>
        public static T JsonToObject<T>(string json)
        {
            return string.IsNullOrEmpty(json) ? default(T) : JsonConvert.DeserializeObject<T>(json);
        }
    }
}
