/*
 * Lists the systems linked to one radio, identified by its UUID, for a ViewCache of PCRSystem
 * models. The provider loads the whole list in one server call on the first range request and
 * answers every later range with an empty list. The total comes from a separate count call.
 */
using System;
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
    public class PCRRadioToSystemViewCache : ViewCache<PCRSystem>
    {
        public PCRRadioToSystemViewCache(Guid radioUuid)
            : base(new PCRRadioToSystemViewProvider(radioUuid), null)
        { }
    }

    public class PCRRadioToSystemViewProvider : IItemsProvider<PCRSystem>
    {
        private Guid radioUuid;

        public PCRRadioToSystemViewProvider(Guid radioUuid)
        {
            this.radioUuid = radioUuid;
        }

        #region IItemsProvider<PCRSystem> Members

        public IList<PCRSystem> FetchRange(int startIndex, int length, out int milliseconds)
        {
            milliseconds = 0;
            // Only for single call
            if (startIndex == 0)
            {
                Stopwatch sw = new Stopwatch();
                sw.Start();
                List<PCRRadioSystemSummary> list = ServerAccessor.GetInstance(true).ListPCRSystemsByRadio(radioUuid);
                List<PCRSystem> result = new List<PCRSystem>();

                foreach (var item in list)
                {
                    var conv = ModelConverter.ToUiModel(item, true);
                    result.Add(conv);
                }
                sw.Stop();
                milliseconds = (int)sw.ElapsedMilliseconds;
                return result;
            }
            else
            {
                return new List<PCRSystem>();
            }
        }


        public int GetTotalCount()
        {
            // Counted by its own server call rather than taken from the fetched list.
            return ServerAccessor.GetInstance(true).GetPCRSystemCountByRadio(radioUuid);
        }

        public void SetValidator(PCRSystem item)
        {
            UIModelValidatorFactory.SetValidator(item);
        }
        #endregion
    }



}
