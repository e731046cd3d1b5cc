/*
 * Declares the lookups available on a built constraint map. The set-field-method table is exposed
 * read-only here, while ConstraintMap also offers a setter and the class-method table.
 */
using System.Collections.Generic;
using BL.Core.Interface;
using System.Reflection;

namespace BL.Core.ConstraintsBuilder
{
    public interface IConstraintMap
    {
        IList<KeyValuePair<string, ConsMethodInfo>> RetreiveFieldConstraintMethods(string setName, string fieldName);
        void Initialize(List<Assembly> assemblies);
        IList<string> RetrieveSplitLogicData(string setName);
        ConsMethodInfo GetConsMethodInfo(string TestClass, string TestConstraint);
        IList<ConsMethodInfo> RetrievePerSetDepMethodInfo(string setName);
        IDictionary<string, IDictionary<string, IList<KeyValuePair<string, ConsMethodInfo>>>> DicSetFieldMethodMethodInfo { get; }
    }
}
