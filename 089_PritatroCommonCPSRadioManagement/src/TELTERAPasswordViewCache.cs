/*
 * Loads the list of TELTERA passwords from the server as PBBUIPassword models for a ViewCache. The
 * provider fetches the whole list in one call when the first range is requested and answers later
 * ranges with an empty list. The total count fetches the full list again and counts it. Each model
 * gets its validator through its own SetValidator method.
 */
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq.Expressions;
using Pritatro.CommonCPS.RadioManagement.SharedServices;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using Pritatro.CommonCPS.RadioManagement.ViewCache;
using Pritatro.CommonCPS.Server.EntityModel;
using System.Data.Linq;


namespace Pritatro.CommonCPS.RadioManagement.LocalService
{
    public class TELTERAPasswordViewCache : ViewCache<PBBUIPassword>
    {
        public TELTERAPasswordViewCache()
            : base(new TelteraPasswordViewProvider(), null)
        { }

    }

    public class TelteraPasswordViewProvider : IItemsProvider<PBBUIPassword>
    {
        public TelteraPasswordViewProvider()
        {
            
        }

        #region IItemsProvider<PBBUIPassword> Members

        public IList<PBBUIPassword> FetchRange(int startIndex, int length, 
            out int milliseconds)
        {
            
            milliseconds = 0;
            // Only for single call
            if (startIndex == 0)
            {
                Stopwatch sw = new Stopwatch();
                sw.Start();
                List<TELTERAPassword> list = ServerAccessor.GetInstance(true).ListTELTERAPasswords();
                List<PBBUIPassword> result = new List<PBBUIPassword>();

                // A null list yields an empty result, and null entries are skipped rather than
                // converted.
                if (list != null)
                {
                    foreach (var item in list)
                    {
                        if (item!=null)
                        {
                            var conv = ModelConverter.ToUiModel(item);
                            result.Add(conv);
                        }
                    }
                }
                sw.Stop();
                milliseconds = (int)sw.ElapsedMilliseconds;
                return result;
            }
            else
            {
                return new List<PBBUIPassword>();
            }
        }


        public int GetTotalCount()
        {
            List<TELTERAPassword> list = ServerAccessor.GetInstance(true).ListTELTERAPasswords();
            // A null list counts as 0.
            return list != null ? list.Count : 0;
        }

        public void SetValidator(PBBUIPassword item)
        {
            item.SetValidator();
        }
        #endregion
    }
}
