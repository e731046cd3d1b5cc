using System.Collections.Generic;
using System.Linq;
using BL.Constructor.Interface;
using BL.RFHooks;

namespace ASTRO.RadioFeatures.Consts
{
    /// <summary>
    /// The ASTRO lists of values: the ASTRO.RadioFeatures.Consts lists of this assembly, which
    /// RFHandlerFactory hands out as the ASTRO const manager.
    /// </summary>
    public class ASTROConstsManager : ConstManager
    {
        static string ConstAssemblyPath = typeof(ASTROConstsManager).Assembly.Location;

        public override Dictionary<string, List<KeyValuePair<T, ChoiceDesc>>> LoadLovDic<T>()
        {
            HashSet<string> astroLovs = new HashSet<string>(typeof(ASTROConstsManager).Assembly.GetTypes()
                .Where(t => t.Namespace == typeof(ASTROConstsManager).Namespace).Select(t => t.Name));
            return GetLovDicFromAssembly<T>(ConstAssemblyPath).Where(lov => astroLovs.Contains(lov.Key)).ToDictionary(lov => lov.Key, lov => lov.Value);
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
