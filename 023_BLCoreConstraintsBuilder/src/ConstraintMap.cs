/*
 * Builds two lookup tables of constraint methods from the types in a list of assemblies, then
 * answers queries against them. Initialize looks at every class that declares exactly one
 * ConstraintSettingClassAttribute. For each public method with a HostNodeAttribute, it builds a
 * ConsMethodInfo from the method's other attributes. Each HostNode attribute then adds a clone of
 * that info, keyed by set name and field name, while the base info is also stored by class name
 * and method name. The retrieval methods only read these tables, so Initialize must run before any
 * of them.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using BL.Core.Interface;
using BL.RFHooks;
using BL.Utility;
using Pritatro.CommonCPS.Server.EntityModel;
using System.Globalization;

namespace BL.Core.ConstraintsBuilder
{
    public class ConstraintMap : IConstraintMap
    {
        /// <summary>
        /// Maps set name, then field name, to the list of (constraint type, method info) pairs
        /// hosted on that field; one list may hold several pairs with the same constraint type, one
        /// per HostNode attribute.
        /// </summary>
        private IDictionary<string, IDictionary<string, IList<KeyValuePair<string, ConsMethodInfo>>>> dicSetFieldMethodMethodInfo;

        /// <summary>
        /// The setter lets callers replace the whole table; a later Initialize call replaces it
        /// again.
        /// </summary>
        public IDictionary<string, IDictionary<string, IList<KeyValuePair<string, ConsMethodInfo>>>> DicSetFieldMethodMethodInfo
        {
            get { return dicSetFieldMethodMethodInfo; }
            set { dicSetFieldMethodMethodInfo = value; }
        }
        /// <summary>
        /// Maps the short class name, then the method name, to the ConsMethodInfo built for that
        /// method before any per-HostNode clone is made.
        /// </summary>
        private IDictionary<string, IDictionary<string, ConsMethodInfo>> dicClassMethodMethodInfo;

        public IDictionary<string, IDictionary<string, ConsMethodInfo>> DicClassMethodMethodInfo
        {
            get { return dicClassMethodMethodInfo; }
            set { dicClassMethodMethodInfo = value; }
        }
        
        /// <summary>
        /// Returns the list held by the map itself, so changes a caller makes to it change the map;
        /// returns null when either the set or the field has no entry.
        /// </summary>
        public IList<KeyValuePair<string, ConsMethodInfo>> RetreiveFieldConstraintMethods(string setName, string fieldName)
        {
            if (dicSetFieldMethodMethodInfo.Keys.Contains(setName) && dicSetFieldMethodMethodInfo[setName].Keys.Contains(fieldName))
            {
                return dicSetFieldMethodMethodInfo[setName][fieldName];
            }
            return null;
        }

        /// <summary>
        /// Both tables are replaced with empty ones before scanning, so a second call rebuilds from
        /// scratch instead of merging. A class with a constraint level other than CustFunction or
        /// RecSet stops the whole scan with an exception, leaving the tables partly filled.
        /// </summary>
        public void Initialize(List<Assembly> assemblies)
        {

            dicSetFieldMethodMethodInfo = new Dictionary<string, IDictionary<string, IList<KeyValuePair<string, ConsMethodInfo>>>>();
            dicClassMethodMethodInfo = new Dictionary<string, IDictionary<string, ConsMethodInfo>>();

            foreach (var asemb in assemblies)
            {
                var classTypes = asemb.GetTypes();
                foreach (var aClassType in classTypes)
                {
                    var classname = aClassType.Name;
                    // Interfaces, structs and enums are skipped; only classes can contribute
                    // constraint methods.
                    if (!aClassType.IsClass)
                    {
                        continue;
                    }
                    var attrs = aClassType.GetCustomAttributes(typeof(ConstraintSettingClassAttribute), false) as Attribute[];
                    // Only attributes declared on the class itself count (inherit is false), and
                    // classes with zero such attributes, or more than one, are skipped without
                    // error.
                    if (attrs.Length == 1)
                    {
                        var attr = attrs[0] as ConstraintSettingClassAttribute;
                        if (attr == null)
                        {
                            continue;
                        }

                        // The set name from the class attribute becomes the outer key for every
                        // method this class contributes.
                        if (attr.ConLevel == ConstraintLevel.CustFunction || attr.ConLevel == ConstraintLevel.RecSet)
                        {
                            RetrieveMethodsOfTheClass(attr.SetName, aClassType, attr.ConLevel);
                        }
                        else
                        {
                            throw new InvalidOperationException(string.Format(CultureInfo.InvariantCulture, " [ConsChecking - BC2009 ] {0}: Invalid class defintion,no refer set.", aClassType.Name));
                        }
                    }
                }
            }
        }


        /// <summary>
        /// Methods without a HostNode attribute, and those for which ConstructConsMethodInfo
        /// returns null, are left out of both tables.
        /// </summary>
        private void RetrieveMethodsOfTheClass(string setName, Type typeClass, ConstraintLevel level)
        {
            // GetMethods returns only public methods, including inherited ones; object's own
            // methods carry no HostNode attribute and are filtered out below.
            MethodInfo[] methods = typeClass.GetMethods();

            //get method definitions
            if (methods == null || methods.Length <= 0)
            {
                return;
            }

            foreach (MethodInfo method in methods)
            {
                var methodName = method.Name;

                if (!CheckHostNodeExisting(method))
                {
                    continue;
                }
                // Built once per method; the dependency map stores per-attribute clones of it,
                // while the test table stores this instance.
                var baseConsMethodInfo = ConstructConsMethodInfo(level, typeClass.Name, method, setName);

                if (baseConsMethodInfo == null)
                {
                    continue;
                }

                //Add the info to the dependency map
                AddAMethodToDependencyMap(setName, method, level, typeClass.Name, baseConsMethodInfo);
                //Add the info for test
                AddAMethodToDicForTest(typeClass.Name, method, setName, level, baseConsMethodInfo);
            }
        }

        /// <summary>
        /// True when the method itself declares at least one HostNodeAttribute; attributes on
        /// base-class declarations of the method are not looked at.
        /// </summary>
        private bool CheckHostNodeExisting(MethodInfo method)
        {
            var attrs = method.GetCustomAttributes(typeof(HostNodeAttribute), false) as HostNodeAttribute[];
            if (attrs == null || attrs.Length == 0)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// The first method registered under a name wins, so later overloads with the same name in
        /// the same class are ignored. Classes are keyed by Type.Name, so same-named classes from
        /// different namespaces or assemblies share one inner table.
        /// </summary>
        private void AddAMethodToDicForTest(string testCaseClassName, MethodInfo method, string setName,
            ConstraintLevel level, ConsMethodInfo consMethodInfo)
        {
            IDictionary<string, ConsMethodInfo> dicMethod;

            if (dicClassMethodMethodInfo.Keys.Contains(testCaseClassName))
            {
                dicMethod = dicClassMethodMethodInfo[testCaseClassName];
                if (!dicMethod.Keys.Contains(method.Name))
                {
                    dicMethod.Add(method.Name, consMethodInfo);
                }
            }
            else
            {
                dicMethod = new Dictionary<string, ConsMethodInfo>();
                dicMethod.Add(method.Name, consMethodInfo);
                dicClassMethodMethodInfo.Add(testCaseClassName, dicMethod);
            }
        }

        /// <summary>
        /// add a method definition to dependency map
        /// </summary>
        private void AddAMethodToDependencyMap(string setName, MethodInfo method,
                                                        ConstraintLevel level, string className, ConsMethodInfo baseConsMethodInfo)
        {
            // Each HostNode attribute on the method yields one entry, so a method hosted on three
            // fields, or three times on one field, appears three times. The per-attribute trigger,
            // record position, enforced and overwritable values are written to the object returned
            // by Clone, not to the base info.
            try
            {
                HostNodeAttribute[] attrsNodesToHost = null;

                attrsNodesToHost = method.GetCustomAttributes(typeof(HostNodeAttribute), false) as HostNodeAttribute[];

                if (attrsNodesToHost.Length == 0)
                {
                    return;
                }
                foreach (var attrNodeToHost in attrsNodesToHost)
                {
                    var fieldName = attrNodeToHost.FieldName;

                    var conType = attrNodeToHost.ConType;

                    var trigger = attrNodeToHost.Trigger;

                    var enforced = attrNodeToHost.Enforced;

                    var overwritable = attrNodeToHost.Overwritable;

                    var consMethodInfo = baseConsMethodInfo.Clone() as ConsMethodInfo;
                    consMethodInfo.TriggerName = trigger;
                    consMethodInfo.RecordPos = attrNodeToHost.RecordPos;
                    consMethodInfo.Enforced = enforced;
                    consMethodInfo.Overwritable = overwritable;

                    // C1 Changed: Readonly Check Add
                    if (GlobalConst.TestCategories == TestCategory.NO_VALIDATION_VERIFY_CHECK 
                        && !(!conType.Contains("Valid") && !conType.Contains("ValidAll") && !conType.Contains("Valid_ItemValue") && !conType.Contains("Valid_PrependValue") && !conType.Contains("Valid_Record")))
                    {
                        // Reached only under the NO_VALIDATION_VERIFY_CHECK test category when the
                        // constraint type contains "Valid". Every other listed name also contains
                        // "Valid", so the condition reduces to that one substring test. Entries
                        // such as "ValidAll" or "Valid_Record" are then left out of the dependency
                        // map.
                        continue;
                    }
                    // C1 Changed End

                    //Check dependency set. AC10 No Support SplitLogic for Record Level now
                    if (level == ConstraintLevel.CustFunction && fieldName != "RecSet")
                    {
                        // Only CustFunction-level methods not hosted on the field named "RecSet"
                        // must have dependency sets; RecSet-level classes pass without any.
                        if (consMethodInfo.LstDepSets == null || consMethodInfo.LstDepSets.Count == 0)
                        {
                            throw new InvalidOperationException(string.Format(CultureInfo.InvariantCulture, " [ConsChecking - BC2005 ] {0}: Invalid constraint,no refer set.", consMethodInfo.MethodName));
                        }
                    }

                    // The set and field levels are created on first use, so a set or field appears
                    // in the map only once some surviving method is hosted on it.
                    IDictionary<string, IList<KeyValuePair<string, ConsMethodInfo>>> dicFieldAsKeyMethodNameAsValue = null;
                    if (dicSetFieldMethodMethodInfo.Keys.Contains(setName))
                    {
                        dicFieldAsKeyMethodNameAsValue = dicSetFieldMethodMethodInfo[setName];
                    }
                    else
                    {
                        dicFieldAsKeyMethodNameAsValue = new Dictionary<string, IList<KeyValuePair<string, ConsMethodInfo>>>();
                        dicSetFieldMethodMethodInfo.Add(setName, dicFieldAsKeyMethodNameAsValue);
                    }

                    IList<KeyValuePair<string, ConsMethodInfo>> lstConTypeMethodInfos = null;
                    if (dicFieldAsKeyMethodNameAsValue.Keys.Contains(fieldName))
                    {
                        lstConTypeMethodInfos = dicFieldAsKeyMethodNameAsValue[fieldName];
                    }
                    else
                    {
                        lstConTypeMethodInfos = new List<KeyValuePair<string, ConsMethodInfo>>();
                        dicFieldAsKeyMethodNameAsValue.Add(fieldName, lstConTypeMethodInfos);
                    }
                    // Appended without a duplicate check; RetrieveSplitLogicData reports repeated
                    // constraint types afterwards.
                    lstConTypeMethodInfos.Add(new KeyValuePair<string, ConsMethodInfo>(conType, consMethodInfo));
                }
            }
            catch (Exception)
            {
                // Rethrows unchanged, keeping the original stack trace.
                throw;
            }
        }
        /// <summary>
        /// Build a ConsMethodInfo, set it's Level
        /// </summary>
        private ConsMethodInfo ConstructConsMethodInfo(ConstraintLevel level, string className, MethodInfo method, string setName)
        {
            // Reads only attributes declared on the method itself. Returns null, which makes the
            // caller skip the method, when PhoenixTempRemove.IsConsForPhoenixOnly holds for the
            // product-version attributes; otherwise those attributes are passed to RemovePhonix
            // before being read below.
            var attrsReferSets = method.GetCustomAttributes(typeof(ReferSetAttribute), false) as ReferSetAttribute[];
            var attrsVerProducts = method.GetCustomAttributes(typeof(ProductCPVersionAttribute), false) as ProductCPVersionAttribute[];
            var attrsVerReleases = method.GetCustomAttributes(typeof(ReleaseVersionAttribute), false) as ReleaseVersionAttribute[];
            var attrsConsExcps = method.GetCustomAttributes(typeof(ConsExceptionAttribute), false) as ConsExceptionAttribute[];

            if (attrsVerProducts != null && attrsVerProducts.Length>0)
            {
                if (PhoenixTempRemove.IsConsForPhoenixOnly(attrsVerProducts))
                {
                    return null;
                }

                PhoenixTempRemove.RemovePhonix(attrsVerProducts);
            }

            List<string> lstSetNames = null;
            List<string> lstImportSets = null;
            // Every ReferSet attribute goes into the set-name list, and only non-optional ones go
            // into the import list. With no ReferSet attribute, both lists stay null rather than
            // empty. Example: ReferSet A plus an optional ReferSet B give names [A, B] and imports
            // [A].
            if (attrsReferSets.Length > 0)
            {
                lstSetNames = new List<string>();
                lstImportSets = new List<string>();

                foreach (var attr in attrsReferSets)
                {
                    lstSetNames.Add(attr.SetName);

                    if (!attr.Optional)
                    {
                        lstImportSets.Add(attr.SetName);
                    }
                }
            }

            var consMethodInfo = new ConsMethodInfo(level, lstImportSets, lstSetNames, method, className, setName);

            // Only the first ConsException attribute's Source is kept; any further ones are
            // ignored.
            if (attrsConsExcps.Length > 0)
            {
                consMethodInfo.ConstraintExceptionType = attrsConsExcps[0].Source;
            }
           

            #region Get Category Info

            if (attrsVerProducts != null && attrsVerProducts.Length > 0)
            {
                foreach (var attrVerProduct in attrsVerProducts)
                {
                    // Reads the product-version array as it stands after the RemovePhonix call
                    // above.
                    consMethodInfo.AddProductCPVersionSection(attrVerProduct.ProductCPVersoin);
                }
            }

            if (attrsVerReleases != null && attrsVerReleases.Length > 0)
            {

                foreach (var attrVerRelease in attrsVerReleases)
                {
                    consMethodInfo.AddReleaseVersionSection(attrVerRelease.ReleaseVersoin);
                }
            }

            #endregion

            return consMethodInfo;
        }

        /// <summary>
        /// For each field of the set, reports each of seven fixed constraint types that has more
        /// than one entry on that field, one line per field and type. Matching is exact, so
        /// "ValidAll" entries do not count toward "Valid". Example: two "Valid" entries on field
        /// Amount give " Amount  -Valid". An unknown set gives an empty list.
        /// </summary>
        public IList<string> RetrieveSplitLogicData(string setName)
        {
            IList<string> lstExceptionInfo = new List<string>();
            if (dicSetFieldMethodMethodInfo.Keys.Contains(setName))
            {
                var dicFieldAsKeyMethodNameAsValue = dicSetFieldMethodMethodInfo[setName];

                foreach (var dicRow in dicFieldAsKeyMethodNameAsValue.Keys)
                {
                    var lstMethods = dicFieldAsKeyMethodNameAsValue[dicRow];
                    if (lstMethods.Count(t => t.Key == "Applicable") > 1)
                    {
                        lstExceptionInfo.Add(string.Format(CultureInfo.InvariantCulture, " {0}  -{1}", dicRow, "Applicable"));
                    }

                    if (lstMethods.Count(t => t.Key == "Editable") > 1)
                    {
                        lstExceptionInfo.Add(string.Format(CultureInfo.InvariantCulture, " {0}  -{1}", dicRow, "Editable"));
                    }

                    if (lstMethods.Count(t => t.Key == "Visible") > 1)
                    {
                        lstExceptionInfo.Add(string.Format(CultureInfo.InvariantCulture, " {0}  -{1}", dicRow, "Visible"));
                    }

                    if (lstMethods.Count(t => t.Key == "Valid") > 1)
                    {
                        lstExceptionInfo.Add(string.Format(CultureInfo.InvariantCulture, " {0}  -{1}", dicRow, "Valid"));
                    }

                    if (lstMethods.Count(t => t.Key == "Valid_ItemValue") > 1)
                    {
                        lstExceptionInfo.Add(string.Format(CultureInfo.InvariantCulture, " {0}  -{1}", dicRow, "Valid_ItemValue"));
                    }

                    if (lstMethods.Count(t => t.Key == "Valid_PrependValue") > 1)
                    {
                        lstExceptionInfo.Add(string.Format(CultureInfo.InvariantCulture, " {0}  -{1}", dicRow, "Valid_PrependValue"));
                    }

                    if (lstMethods.Count(t => t.Key == "SelRecord") > 1)
                    {
                        lstExceptionInfo.Add(string.Format(CultureInfo.InvariantCulture, " {0}  -{1}", dicRow, "SelRecord"));
                    }


                }

                return lstExceptionInfo;
            }

            return lstExceptionInfo;
        }

        /// <summary>
        /// Flattens every field list of the set, so one method can appear several times, once per
        /// HostNode entry it kept. An unknown set gives an empty list, never null.
        /// </summary>
        public IList<ConsMethodInfo> RetrievePerSetDepMethodInfo(string setName)
        {
            IList<ConsMethodInfo> lstConsMethods = new List<ConsMethodInfo>();
            if (!dicSetFieldMethodMethodInfo.Keys.Contains(setName))
            {
                return lstConsMethods;
            }

            var dicFieldAsKeyMethodNameAsValue = dicSetFieldMethodMethodInfo[setName];

            foreach (var lstMethods in dicFieldAsKeyMethodNameAsValue.Values)
            {
                foreach (var methodConType in lstMethods)
                {

                    var methodInfo = methodConType.Value;
                    lstConsMethods.Add(methodInfo);
                }
            }
            return lstConsMethods;
        }
        /// <summary>
        /// Looks up by short class name and method name in the table filled by
        /// AddAMethodToDicForTest; returns null when either is missing.
        /// </summary>
        public ConsMethodInfo GetConsMethodInfo(string TestClass, string TestConstraint)
        {
            ConsMethodInfo curMethodInfo = null;
            if (dicClassMethodMethodInfo.Keys.Contains(TestClass))
            {
                var dicMethods = dicClassMethodMethodInfo[TestClass];
                if (dicMethods.Keys.Contains(TestConstraint))
                {
                    curMethodInfo = dicMethods[TestConstraint];
                }
            }

            return curMethodInfo;
        }
    }
}
