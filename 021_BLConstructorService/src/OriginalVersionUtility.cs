/*
 * Works out, from field attributes, the earliest version in which a record set's fields appear for
 * each product family, and compares those versions with the supported maximums.
 * GetRecsetOriginalVerion splits a family mask into families and asks for each family's lowest
 * field version. That search recurses into nested reference sets, and families with no result are
 * dropped. CheckRecsetIfSupportted accepts the set if any family's version is within that family's
 * cached maximum. GetFieldOriginalVersion returns a single field's version entries for each
 * family.
 */
using BL.Constructor.Attribute;
using Pritatro.CommonCPS.Server.EntityModel;
using System;
using System.Collections.Generic;
using System.Linq;

namespace BL.Constructor.Service
{
    public class OriginalVersionUtility
    {
        public static Dictionary<ProductFamily, string> GetRecsetOriginalVerion(PACType curPac, ProductFamily productFamily, string recsetName)
        {
            Dictionary<ProductFamily, string> originalVersions = new Dictionary<ProductFamily, string>();
            // Splits the mask into separate families. Families with no versioned fields are left
            // out, so the result can be empty.
            List<ProductFamily> productFamilies = BL.Utility.Extension.ConvertProductFamilyMassToList(productFamily);
            foreach (ProductFamily item in productFamilies)
            {
                string version = GetRecsetOriginalVerionPerProductFamily(curPac, item, recsetName);
                if (!string.IsNullOrEmpty(version))
                {
                    originalVersions.Add(item, version);
                }
            }

            return originalVersions;
        }

        private static string GetRecsetOriginalVerionPerProductFamily(PACType curPac, ProductFamily productFamily, string recsetName)
        {
            string minVersion = string.Empty;
            DBNode structure = StructureCache.GetStructureWithChildNode(recsetName, curPac);
            // Only the first child of the structure is scanned, and its children are taken as the
            // set's fields and nested sets. The structure must have at least one child.
            foreach (DBNode node in structure.ChildNodesList[0].ChildNodesList)
            {
                string version = string.Empty;
                if (node is DBField || node is DBRefField)
                {
                    CPField fieldAttribute = BLAttrService.Instance(curPac).GetFieldAttribute(recsetName, node.Name);
                    // Common fields are skipped, even though their attribute has already been
                    // fetched.
                    if (BL.Constructor.ModelTiering.Extension.IsCommonField(node.Name))
                    {
                        continue;
                    }

                    // Takes the first original version whose mask shares any bit with the family.
                    // For example, mask 0b0011 against family 0b0010 gives 0b0010, which is
                    // greater than 0, so it matches.
                    OriginalVersion originalVersion = fieldAttribute.OriginalVersions.FirstOrDefault(o => (o.ProductFamily & productFamily) > 0);
                    if (originalVersion == null || string.IsNullOrEmpty(originalVersion.Version))
                    {
                        continue;
                    }

                    version = originalVersion.Version;
                }

                if (node is RefSet)
                {
                    // A nested reference set contributes its own lowest version, found by the same
                    // search over its structure.
                    version = GetRecsetOriginalVerionPerProductFamily(curPac, productFamily, node.Name);
                }

                if (string.IsNullOrEmpty(version))
                {
                    continue;
                }

                // The comparison is numeric per version part, so "9.0" sorts before "10.0".
                if (string.IsNullOrEmpty(minVersion) || new BLVersion(version) < new BLVersion(minVersion))
                {
                    // Keeps the lowest version found so far. Fields seen with 2.1, then 1.5, then
                    // 3.0 leave 1.5.
                    minVersion = version;
                }
            }

            return minVersion;
        }

        public static bool CheckRecsetIfSupportted(ProductFamily productFamily, Dictionary<ProductFamily, string> recsetOriginalVer)
        {
            foreach (KeyValuePair<ProductFamily, string> item in recsetOriginalVer)
            {
                // Both versions pass through Trim before they are compared. The first family whose
                // original version is at most its maximum gives true, for example 1.5 against 2.0.
                // An empty dictionary gives false.
                BLVersion maxVersion = BL.Utility.Extension.Trim(SupporttedVersionCache.GetMaxSupporttedVer(item.Key));
                BLVersion originalVersion = BL.Utility.Extension.Trim(new BLVersion(item.Value));
                if (originalVersion <= maxVersion)
                {
                    return true;
                }
            }

            return false;
        }

        public static Dictionary<ProductFamily, OriginalVersion> GetFieldOriginalVersion(ProductFamily productFamily, CPField fieldAttribute)
        {
            if (fieldAttribute == null)
            {
                // A null attribute gives null, not an empty dictionary, so callers must handle
                // both.
                return null;
            }

            Dictionary<ProductFamily, OriginalVersion> originalVersions = new Dictionary<ProductFamily, OriginalVersion>();
            List<ProductFamily> productFamilies = BL.Utility.Extension.ConvertProductFamilyMassToList(productFamily);
            foreach (ProductFamily item in productFamilies)
            {
                // The attribute's mask must contain every bit of the family. For example, mask
                // 0b0011 matches family 0b0010, but mask 0b0100 does not.
                OriginalVersion originalVersion = fieldAttribute.OriginalVersions.FirstOrDefault(o => (o.ProductFamily & item) == item);
                if (originalVersion != null)
                {
                    originalVersions.Add(item, originalVersion);
                }
            }

            return originalVersions;
        }
    }
}
