/*
 * Lists the profiles assigned to one radio. The provider does not page the data. A fetch at index
 * 0 returns every profile the server gives for the radio, converted one by one. Any other start
 * index gets an empty list and zero milliseconds. The total count comes from its own server call.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using Pritatro.CommonCPS.RadioManagement.ModelConvertor;
using Pritatro.CommonCPS.RadioManagement.SharedServices;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using Pritatro.CommonCPS.RadioManagement.ViewCache;
using Pritatro.CommonCPS.Server.EntityModel;

namespace Pritatro.CommonCPS.RadioManagement.LocalService
{
    public class RadioToProfileViewCache : ViewCache<AstroDataProfile>
    {
        public RadioToProfileViewCache(Guid radioUuid) : base(new RadioToProfileViewProvider(radioUuid)) { }
    }

    public class RadioToProfileViewProvider : IItemsProvider<AstroDataProfile>
    {
        private Guid radioUuid;

        public RadioToProfileViewProvider(Guid radioUuid)
        {
            this.radioUuid = radioUuid;
        }

        public IList<AstroDataProfile> FetchRange(int startIndex, int length, out int milliseconds)
        {
            // It is set first so the out parameter is already 0 when a later page takes the empty
            // path.
            milliseconds = 0;
            // length is not used. For example, a request for items 0 to 49 still returns all
            // profiles of the radio, even if there are 120.
            if (startIndex == 0)
            {
                Stopwatch stopWatch = new Stopwatch();
                stopWatch.Start();
                IList<APXDataProfileSummary> profiles = ServerAccessor.GetInstance().ListProfilesByRadio(this.radioUuid);
                List<AstroDataProfile> result = new List<AstroDataProfile>();
                foreach (var item in profiles)
                {
                    var model = ModelConverter.ToUiModel(item);
                    result.Add(model);
                }
                stopWatch.Stop();
                milliseconds = (int)stopWatch.ElapsedMilliseconds;
                return result;
            }

            // Later pages come back empty, since page 0 already held everything.
            return new List<AstroDataProfile>();
        }

        public int GetTotalCount()
        {
            return ServerAccessor.GetInstance().GetProfileCountByRadio(this.radioUuid);
        }

        public void SetValidator(AstroDataProfile item)
        {
            UIModelValidatorFactory.SetValidator(item);
        }
    }
}
