using System.Collections.Generic;
using System.Linq;
using BL.Constructor.Interface;
using BL.RFHooks;

namespace Common.RadioFeatures.Consts
{
    /// <summary>
    /// The lists of values every PAC shares: the Common.RadioFeatures.Consts lists of this
    /// assembly, which RFHandlerFactory hands out as the COMMON const manager. A PAC's own list of
    /// the same name wins over these. A PAC's manager derived from it takes the lists of its own
    /// namespace.
    /// </summary>
    public class CommonConstsManager : ConstManager
    {
        static string ConstAssemblyPath = typeof(CommonConstsManager).Assembly.Location;

        public override Dictionary<string, List<KeyValuePair<T, ChoiceDesc>>> LoadLovDic<T>()
        {
            HashSet<string> commonLovs = new HashSet<string>(typeof(CommonConstsManager).Assembly.GetTypes()
                .Where(t => t.Namespace == GetType().Namespace).Select(t => t.Name));
            return GetLovDicFromAssembly<T>(ConstAssemblyPath).Where(lov => commonLovs.Contains(lov.Key)).ToDictionary(lov => lov.Key, lov => lov.Value);
        }

        protected override string ConstAssemblyFilePath
        {
            get
            {
                return ConstAssemblyPath;
            }
        }
    }
}
