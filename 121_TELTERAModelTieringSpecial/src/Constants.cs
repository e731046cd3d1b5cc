/*
 * Option keys that ModelTiering stores beside the model number.
 */
namespace TELTERA.ModelTiering.Special
{
    public class Constants
    {
        public const string STRING_OPTION_NOMVO = "NOMVO";
        public const string STRING_OPTION_DEFAULT = "DEFAULT";
    }

}
