using System.Collections.Generic;
using BL.Compile.Interface;
using BL.Core.Interface;
using ASTRO.RadioFeatures.CompileLogic.Consts;

namespace ASTRO.RadioFeatures.CompileLogic.Locators
{
    /// <summary>
    /// Finds the BL sets of CP list entries.
    /// </summary>
    public static class BLRecsetResolverUtility
    {
        /// <summary>
        /// A trunking system's CP record names its copy of an FNE's embedded list by the list's
        /// item ID in a field: the entry belongs to that embedded set of the FNE (of the given FNE
        /// set) that the system's CP record holds.
        /// </summary>
        public static List<BLRecordDescriptor> FindMappedBLRecset_forEmbeddedPolySet_SingleContainer_FromCPListEntry(ICPListEntry cpLstEntry, IBLDocument blDoc, string listItemIdField, string fneSet, string embeddedSet)
        {
            ICPRecord cpEmbeddedSetRec = cpLstEntry.Parent as ICPRecord;
            ICPDocument cpDoc = cpEmbeddedSetRec.Parent.Parent as ICPDocument;
            List<BLRecordDescriptor> blDescriptors = new List<BLRecordDescriptor>();
            foreach (ICPRecord sysRec in cpDoc[CPBlockNames.TRK_SYS_CDA])
            {
                if (((IshItemName)sysRec[listItemIdField].CPValue).Id != cpEmbeddedSetRec.IshItem.Id)
                {
                    continue;
                }

                foreach (IRecord blRec in sysRec.MappedBLRecords)
                {
                    if (blRec.Parent.Name == fneSet)
                    {
                        blDescriptors.Add(new BLRecordDescriptor { RecsetPath = (blRec.GetChild(embeddedSet) as IRecSet).FullName, Index = cpLstEntry.Index });
                        return blDescriptors;
                    }
                }
            }

            return blDescriptors;
        }
    }
}
