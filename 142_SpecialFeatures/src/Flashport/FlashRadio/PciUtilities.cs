/*
 * Reads a list of named boolean fields from a model-tiering lookup, keyed by model number, flash
 * code and upgrade version. It can return that list, write each value into the matching field of
 * the loaded feature recordsets, or check that the fields already hold those values. Writing and
 * checking walk FeatureManager.Features the same way: each feature section of a recordset's first
 * node is searched first through the first node of its embedded recordset, then through its own
 * fields. Field names are matched by case-sensitive ordinal equality, and both paths work on the
 * same shared feature data.
 */
using SeldeTro;
using SpecialFeatures.Model_Configuration;
using System;
using System.Collections.Generic;

namespace SpecialFeatures.Flashport.FlashRadio
{
    public static class PciUtilities
    {
        /// <summary>
        /// Gets the list of PCIs to be set before flashing the radio.
        /// </summary>
        public static List<KeyValuePair<string, bool>> GetListOfPCIsToBeSet(string modelNumber, string upgradeFileVersion, string flashcode = "")
        {
            List<KeyValuePair<string, bool>> PciList = null;
            // The list is read inside the using block, so the ModelTiering instance is disposed
            // before the method returns, and the result is passed back without a null check.
            using (var modelTech = new ModelTiering(modelNumber, flashcode))
            {
                PciList = modelTech.GetPCIBitsToBeSet(upgradeFileVersion);
            }
            return PciList;
        }


        /// <summary>
        /// Unlike the other two entry points, this one takes upgradeFileVersion first and
        /// modelNumber last, and it uses the new flash code to choose which fields to set.
        /// </summary>
        public static void SetPCIFields(string upgradeFileVersion, string newFlashCode, string modelNumber)
        {
            List<KeyValuePair<string, bool>> listPciField = null;
            using (var modelTech = new ModelTiering(modelNumber, newFlashCode))
            {
                listPciField = modelTech.GetPCIBitsToBeSet(upgradeFileVersion);
            }

            // If the list is null, no field is touched.
            if (listPciField != null)
            {
                foreach (KeyValuePair<string, bool> fieldDetail in listPciField)
                {
                    // Each pair updates at most one field, the first match found; a name that no
                    // field carries is skipped without notice.
                    FindAndSetFieldValue(fieldDetail);
                }
            }
        }

        /// <summary>
        /// This method checks whether the pci fields have been set to their listed values.
        /// </summary>
        public static bool CheckPCIFieldsValue(string modelNumber, string upgradeFileVersion, string flashcode = "")
        {
            List<KeyValuePair<string, bool>> listPciField = null;
            using (var modelTech = new ModelTiering(modelNumber, flashcode))
            {
                listPciField = modelTech.GetPCIBitsToBeSet(upgradeFileVersion);
            }

            // A null or empty list yields true, because only a found field holding a different
            // value counts as a mismatch.
            if (listPciField != null)
            {
                foreach (KeyValuePair<string, bool> fieldDetail in listPciField)
                {
                    // Every listed field is checked against the value the list pairs with it.
                    if (!FindAndcheckPCIFieldValue(fieldDetail.Key, fieldDetail.Value))
                    {
                        // Checking stops at the first pair whose field differs.
                        return false;
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// This finds and sets the field value.
        /// </summary>
        public static void FindAndSetFieldValue(KeyValuePair<string, bool> fieldAndVal)
        {
            // Search order is recordsets in sequence, then the sections of each recordset's first
            // node, and within a section its embedded recordset before its own fields.
            foreach (var recordset in FeatureManager.Features)
            {
                if (recordset != null)
                {
                    // Only index 0 of each recordset is searched.
                    foreach (IAcpFeatureSection feature in recordset[0].FeatureSectionsCollection)
                    {
                        if (feature.EmbeddedRecset != null && feature.HasEmbeddedRecset) 
                        {
                            // Only the first node of the embedded recordset is examined.
                            var node = feature.EmbeddedRecset[0];
                            if (node != null)
                            {
                                foreach (IAcpFeatureSection fsection in node.FeatureSectionsCollection)
                                {
                                    foreach (IAcpField field in fsection.FieldsCollection)
                                    {
                                        if (field.Name.Equals(fieldAndVal.Key))
                                        {
                                            // The bool is written as the lowercase text "true" or
                                            // "false", and the field parses that text itself.
                                            if (fieldAndVal.Value)
                                            {
                                                field.ParseValueFrom("true");
                                            }
                                            else
                                            {
                                                field.ParseValueFrom("false");
                                            }
                                            // Returning here means only the first field with this
                                            // name is set, even if a later section or recordset
                                            // holds another field with the same name.
                                            return;
                                        }
                                    }
                                }
                            }
                           
                        }
                       
                        // This runs for every section whether or not it had an embedded recordset,
                        // so a section's own fields are searched only after its embedded ones
                        // found no match.
                        foreach (IAcpField field in feature.FieldsCollection)
                        {
                            if (field.Name.Equals(fieldAndVal.Key))
                            {
                                if (fieldAndVal.Value)
                                {
                                    field.ParseValueFrom("true");
                                }
                                else
                                {
                                    field.ParseValueFrom("false");
                                }
                                return;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// This finds the field and checks its value.
        /// </summary>
        public static bool FindAndcheckPCIFieldValue(string fieldName, bool fieldValue)
        {

            // This is the same walk as FindAndSetFieldValue, but every field with the name is
            // checked rather than only the first, and index 0 of each recordset is null-checked
            // before use.
            foreach (var recordset in FeatureManager.Features)
            {
                if (recordset != null)
                {
                    var fNode = recordset[0];
                    if (fNode != null)
                    {
                        foreach (IAcpFeatureSection feature in fNode.FeatureSectionsCollection)
                        {
                            if (feature.EmbeddedRecset != null && feature.HasEmbeddedRecset)
                            {
                                var node = feature.EmbeddedRecset[0];
                                if (node != null)
                                {
                                    foreach (IAcpFeatureSection fsection in node.FeatureSectionsCollection)
                                    {
                                        foreach (IAcpField field in fsection.FieldsCollection)
                                        {
                                            if (field.Name.Equals(fieldName))
                                            {
                                                // bool.ToString() gives "True" or "False", and the
                                                // comparison is ordinal, so for fieldValue true the
                                                // field must render exactly "True" to count as
                                                // equal.
                                                if (field.ToString() != fieldValue.ToString())
                                                {
                                                    return false;
                                                }
                                            }
                                        }
                                    }
                                }

                            }

                            foreach (IAcpField field in feature.FieldsCollection)
                            {
                                if (field.Name.Equals(fieldName))
                                {
                                    if (field.ToString() != fieldValue.ToString())
                                    {
                                        return false;
                                    }
                                }
                            }
                        }
                    }
                }
            }
            // Returns true when no found field differs, including when no field has the name at
            // all.
            return true;
        }
            
    }
}
