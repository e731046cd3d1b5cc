/*
 * Lists the systems a single radio belongs to as AstroSystem rows for a ViewCache. FetchRange
 * loads the whole list from the server on the first page and converts each summary. GetTotalCount
 * comes from a separate server count for the same radio.
 */
using Pritatro.Common.LogUtility.PerformanceMeasurement;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using Pritatro.CommonCPS.RadioManagement.ViewCache;
using Pritatro.CommonCPS.Server.EntityModel;
using System;
using System.Collections.Generic;
using System.Diagnostics;

namespace Pritatro.CommonCPS.RadioManagement.LocalService
{
    public class RadioToSystemViewProvider : IItemsProvider<AstroSystem>
    {
        private Guid radioUuid;
        public RadioToSystemViewProvider(Guid radioUuid)
        {
            this.radioUuid = radioUuid;
        }
        #region IItemsProvider<AstroSystem> Members
        public IList<AstroSystem> FetchRange(int startIndex, int length, out int milliseconds)
        {
            // Pages after the first report zero milliseconds, because no work is timed for them.
            milliseconds = 0;
            // The length argument is ignored. A request at index 0 returns every system for the
            // radio in one list, so later pages have nothing left to supply.
            if (0 == startIndex)
            {
                Stopwatch st = new Stopwatch();
                st.Start();
                List<APXRadioSystemSummary> systemInfoSummary = Pritatro.CommonCPS.RadioManagement.SharedServices.ServerAccessor.GetInstance().ListSystemsByRadio(radioUuid);
                List<AstroSystem> radios = new List<AstroSystem>();
                foreach (APXRadioSystemSummary system in systemInfoSummary)
                {
                    AstroSystem astroSystem = ModelConverter.ToUiModel(system);
                    radios.Add(astroSystem);
                }
                st.Stop();
                milliseconds = (int)st.ElapsedMilliseconds;

                return radios;
            }
            else
            {
                // Any nonzero start index, such as 50, yields an empty list.
                return new List<AstroSystem>();
            }

        }

        public int GetTotalCount()
        {
            return Pritatro.CommonCPS.RadioManagement.SharedServices.ServerAccessor.GetInstance().GetSystemCountByRadio(radioUuid);
        }

        public void SetValidator(AstroSystem item)
        {
            UIModelValidatorFactory.SetValidator(item);
        }
        #endregion IItemsProvider<AstroSystem> Members
    }

}
