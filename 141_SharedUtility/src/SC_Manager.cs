/*
 * Builds, once per process, a registry of constraint methods found by reflection and looks them up
 * by identifier and product version. The private constructor scans this assembly when the Instance
 * property is first read, and every later lookup filters that same list. GetConstraint needs
 * exactly one method whose version sections match the requested product and version, and throws
 * otherwise. GetConstraintDefault chooses among methods with no version sections and returns null
 * when there are none.
 */
using Pritatro.Common.CustomException;
using Pritatro.CommonCPS.Server.CommonDBConstants;
using Pritatro.CommonCPS.Server.EntityModel;
using SharedUtility.Attributes;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;

namespace SharedUtility
{
    public class SC_Manager
    {
        /// <summary>
        /// Created lazily by Instance; holds the single registry whose list is filled in the
        /// constructor.
        /// </summary>
        private static SC_Manager _Instance;
        /// <summary>
        /// Filled only by Init; each entry pairs one reflected method with its constraint
        /// identifier and version sections, and nothing removes entries after construction.
        /// </summary>
        private List<SharedConstraintMethodInfo> ListOfConstraints = new List<SharedConstraintMethodInfo>();
        //============================================================================================
        // (+) Method
        //============================================================================================
        private SC_Manager()
        {
            // Init runs before Instance returns the object, so lookups always see the completed
            // list.
            Init();
        }

        /// <summary>
        /// This function to get instance
        /// </summary>
        public static SC_Manager Instance
        {
            get
            {
                if (_Instance == null)
                {
                    _Instance = new SC_Manager();
                }
                return _Instance;
            }
        }


        private void Init()
        {
            // Selects every type in this assembly whose full name contains this text, so any
            // namespace or type name that merely contains it is scanned too.
            var allTypes = this.GetType().Assembly.GetTypes().Where(item => item.FullName.Contains("SharedUtility.SharedConstrains"));
            foreach (var t in allTypes)
            {
                // Only public static methods are taken, matching the adapter, which invokes them
                // with a null target.
                var allMethods = t.GetMethods(BindingFlags.Public | BindingFlags.Static);
                foreach (var method in allMethods)
                {
                    SharedConstraintMethodInfo methodInfo = new SharedConstraintMethodInfo();
                    var allAtt = method.GetCustomAttributes(typeof(ConstraintIDAttribute));
                    // A method is registered only when it carries exactly one identifier
                    // attribute; methods with none or several are skipped.
                    if (allAtt.Count() == 1)
                    {
                        // A method may carry several version attributes, and each one adds a
                        // section. With none, the list stays empty and the method becomes a
                        // candidate for GetConstraintDefault.
                        var allVerison = method.GetCustomAttributes(typeof(ProductCPVersionAttribute));
                        methodInfo.ConstraintID = (allAtt.First() as ConstraintIDAttribute).Cons_ID;
                        foreach (var item in allVerison)
                        {
                            methodInfo.List_ProductCPVersion.Add((item as ProductCPVersionAttribute).ProductCPVersoin);
                        }
                        methodInfo.methodInfo = method;
                        ListOfConstraints.Add(methodInfo);
                    }
                }
            }
        }

        /// <summary>
        /// This function to get shared constraint method
        /// </summary>
        /// <param name="cons_ID">cons id</param>
        /// <param name="productCPVersion">product CP version</param>
        /// <returns>method info</returns>
        public MethodInfo GetConstraint(string cons_ID, string productCPVersion)
        {
            // Wraps the version string in an attribute without setting Product, so the match uses
            // that attribute's default product value.
            return GetConstraint(cons_ID, new ProductCPVersionAttribute() { Version = productCPVersion });
        }

        /// <summary>
        /// This function to get shared constraint method
        /// </summary>
        /// <param name="cons_ID">cons id</param>
        /// <param name="productCPVersion">product CP version</param>
        /// <returns>method info</returns>
        public MethodInfo GetConstraint(string cons_ID, ProductCPVersionAttribute productCPVersion)
        {
            // Keeps an entry when its identifier equals the requested one and at least one of its
            // sections matches; the query is lazy and is re-run by each Count and First below.
            var q = ListOfConstraints.Where(item =>
            {
                if (item.ConstraintID == cons_ID)
                {
                    foreach (var cp in item.List_ProductCPVersion)
                    {
                        // Parses the requested version into a BLVersion for each section compared.
                        if (cp.IsMatch(productCPVersion.Product, new BLVersion(productCPVersion.Version)))
                        {
                            return true;
                        }
                    }
                }
                return false;
            });
            // Exactly one match is required. For example, two methods registered under the same
            // identifier whose sections both match make the count 2 and throw; zero matches also
            // throw.
            if (q.Count() < 1)
            {
                throw new CommonException(string.Format(CultureInfo.InvariantCulture, "Cannot found constraint {0} with version {1}.", cons_ID, productCPVersion.Version));
            }
            else if (q.Count() > 1)
            {
                throw new CommonException(string.Format(CultureInfo.InvariantCulture, "Found too many constraints {0} with version {1}.", cons_ID, productCPVersion.Version));
            }
            return q.First().methodInfo;
        }

        /// <summary>
        /// For default constraint
        /// </summary>
        /// <param name="Cons_ID"></param>
        /// <returns></returns>
        internal MethodInfo GetConstraintDefault(string Cons_ID)
        {
            // Returns the single method of this identifier with no version sections, or null when
            // there is none. More than one throws.
            var q = ListOfConstraints.Where(item =>
            {
                // An entry counts as default when its section list is null or empty.
                return item.ConstraintID == Cons_ID && (item.List_ProductCPVersion == null || item.List_ProductCPVersion.Count() == 0);
            });
            if (q.Count() > 1)
            {
                throw new CommonException(string.Format(CultureInfo.InvariantCulture, "Found too many constraints with no ProductCPVersion."));
            }
            else if (q.Count() == 1)
            {
                return q.First().methodInfo;
            }
            else
            {
                return null;
            }
        }
    }
}
