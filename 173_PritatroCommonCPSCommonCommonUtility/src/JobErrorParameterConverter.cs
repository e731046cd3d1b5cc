using Newtonsoft.Json;

namespace Pritatro.CommonCPS.Common.CommonUtility
{
    /// <summary>
    /// The parameters of a job's error message as the job keeps them: one text, a JSON array.
    /// </summary>
    public static class JobErrorParameterConverter
    {
        public static string ConverterParameterArrayToString(string[] parameters)
        {
            return parameters == null ? null : JsonConvert.SerializeObject(parameters);
        }

        public static string[] ConverterStringToParameterArray(string parameters)
        {
            return string.IsNullOrEmpty(parameters) ? null : JsonConvert.DeserializeObject<string[]>(parameters);
        }
    }
}
