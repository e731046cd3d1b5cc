/*
 * Prepares and opens the MVO selection dialog for a set of existing radios. CanExecute allows it
 * only in subscriber mode and only for a non-empty radio collection that UIValidateService
 * accepts. ExecuteCmd builds a SelectMVOContext from clones of those radios. Under the Denali PAC
 * it also fills the region and product family choices and subscribes four selection-changed
 * handlers. Those handlers form a cascade: family reloads versions, version reloads product
 * identifiers, identifier reloads model numbers, and model number reloads the option tree. Each
 * reload sets the next selection to its first entry, and every lookup goes through the
 * IConfigOperation from RadioFeatureOperationFactory.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using Pritatro.Common.CustomException;
using Pritatro.Common.LogUtility;
using Pritatro.CommonCPS.RadioManagement.Global;
using Pritatro.CommonCPS.RadioManagement.LocalService;
using Pritatro.CommonCPS.RadioManagement.SharedServices;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using Pritatro.CommonCPS.Server.EntityModel;
using Pritatro.CommonCPS.Server.EntityModel.GenericModel;
using System.Collections.ObjectModel;

namespace Pritatro.CommonCPS.RadioManagement.Command
{
    public class PrepareSelectMVOCommand : CommandBase
    {
        /// <summary>
        /// Maps a PAC to the product families the dialog may offer. Only Denali has an entry
        /// (Apx6XXX and Apx7XXX), so RetreiveValidProductFamilies returns null for any other PAC.
        /// </summary>
        private static readonly Dictionary<PACIdentifier, List<ProductFamily>> ProductFamilyForSelectMVO = new Dictionary<PACIdentifier, List<ProductFamily>>()
        {
            {PACIdentifier.Denali,new List<ProductFamily>()
                {
                    ProductFamily.Apx6XXX,
                    ProductFamily.Apx7XXX
                }
            }
        };

        /// <summary>
        /// Handler of SelectedProductIdentifierPropertyChanged event
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void SelectedProductIdentifierPropertyChangedHandler(object sender, PropertyChangedEventArgs e)
        {
            // The sender is expected to be the context whose identifier changed; the reload reads
            // its family, version, identifier and region.
            var sendContext = sender as SelectMVOContext;
            ReloadAvailableModelNumbers(sendContext);
        }


        /// <summary>
        /// Handler of SelectedVersionPropertyChanged event
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void SelectedVersionPropertyChangedHandler(object sender, PropertyChangedEventArgs e)
        {
            var sendContext = sender as SelectMVOContext;
            // A version change reloads product identifiers, not model numbers; model numbers
            // follow through the identifier handler once the new identifier is set.
            ReloadAvailableProductIdentifiers(sendContext);
        }

        /// <summary>
        /// Handler of SelectedProductFamilyPropertyChanged event
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void SelectedProductFamilyPropertyChangedHandler(object sender, PropertyChangedEventArgs e)
        {
            var sendContext = sender as SelectMVOContext;
            // A family change is the entry point of the cascade, because versions are the first
            // list that depends on the family.
            ReloadAvailableVersions(sendContext);
        }

        /// <summary>
        /// Handler of SelectedModelNumberPropertyChanged event
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void SelectedModelNumberPropertyChangedHandler(object sender, PropertyChangedEventArgs e)
        {
            var sendContext = sender as SelectMVOContext;
            // This is the last step: ReloadAvailableOptions sets no selection, so the chain of
            // reloads ends here.
            ReloadAvailableOptions(sendContext);
        }

        /// <summary>
        /// Returns true only when the mode is Subscriber, paras[0] is a non-empty
        /// ObservableCollection&lt;RadioBase&gt; and UIValidateService.CanSelectMVO accepts it. A
        /// null or empty array, a collection of another type or an empty collection all give false.
        /// </summary>
        public override bool CanExecute(params object[] paras)
        {
            if (RuntimeInfo.ModeIdentifier != ModeIdentifier.Subscriber)
            {
                return false;
            }
            if (paras != null && paras.Count() > 0)
            {
                var radios = paras[0] as ObservableCollection<RadioBase>;
                if (radios != null && radios.Count > 0)
                {
                    return UIValidateService.CanSelectMVO(radios);
                }
            }
            return false;
        }

        /// <summary>
        /// ExcuteMVO - ShowSelectMVOView
        /// </summary>
        /// <param name="paras">paras[0] is the collection of radios to apply MVO to</param>
        /// <returns></returns>
        protected override object ExecuteCmd(params object[] paras)
        {
            // The dialog opened here always starts in UsingExistedRadio mode; AddNewRadio is not
            // set by this command.
            var context = new SelectMVOContext();
            context.CurrentMode = SelectMVOContext.SelectMVOMode.UsingExistedRadio;

            var srcRadios = paras[0] as ObservableCollection<RadioBase>;

            foreach (var item in srcRadios)
            {
                // Each target is added as the result of Clone() rather than the caller's own
                // instance.
                context.RadiosToApplyMVO.Add((RadioBase)item.Clone());
            }

            context.RadiosHaveMVO = new SelectMVOViewCache();

            // Only Denali gets the region list, the cascade handlers and product families. For any
            // other PAC the dialog opens with just the target radios and an empty cache.
            if (RuntimeInfo.PACIdentifier == PACIdentifier.Denali)
            {
                //get PCR region list from local data
                context.RegionList = ((LocalServiceProxy.GetInstance().LocalService as IPCRLocalService).GetRegionList());

                // The region is set before any cascade runs, because the identifier, model number
                // and option lookups all pass SelectedRegion.
                context.SelectedRegion = GetDefaultOrReservedRegion();

                // The handlers are subscribed before SelectedProductFamily is assigned below, so
                // that assignment can start the cascade.
                context.SelectedProductFamilyPropertyChanged += this.SelectedProductFamilyPropertyChangedHandler;
                context.SelectedVersionPropertyChanged += SelectedVersionPropertyChangedHandler;
                context.SelectedProductIdentifierPropertyChanged += SelectedProductIdentifierPropertyChangedHandler;
                context.SelectedModelNumberPropertyChanged += SelectedModelNumberPropertyChangedHandler;

                var pfs = RetreiveValidProductFamilies();
                if (pfs != null && pfs.Any())
                {
                    // The first family becomes the selection before the available list is filled,
                    // in the order returned by RetreiveValidProductFamilies.
                    context.SelectedProductFamily = pfs.FirstOrDefault();
                    //add available product family.
                    foreach (var item in pfs)
                    {
                        context.AvailableProductFamily.Add(item);
                    }
                }
            }
            
            // The same context is returned after the dialog, so the caller sees whatever the user
            // selected in it.
            Interaction.ShowSelectMVODialog(context);
            return context;
        }

        /// <summary>
        /// Picks the initial region in order of precedence. A stored LastRegionForNewRadio is used
        /// if it names a RegionName member in any letter case. A stored value that does not parse
        /// leaves NA and does not fall back to the service default. With nothing stored, the radio
        /// service default is used unless it is null or None.
        /// </summary>
        private global::Pritatro.CommonCPS.Server.EntityModel.RegionName GetDefaultOrReservedRegion()
        {
            var defaultResult = RegionName.NA;
            var service = ServiceContainer.Instance.RadioService;
            LogManager.GetLogger("RMC_Logger").Error("GetDefaultOrReservedRegion");
            if (!string.IsNullOrEmpty(UserConfig.Settings.LastRegionForNewRadio))
            {
                //get valid enum value.
                LogManager.GetLogger("RMC_Logger").Error("LastRegionForNewRadio is {0}", UserConfig.Settings.LastRegionForNewRadio);
                RegionName regionName = RegionName.NA;

                if (Enum.TryParse(UserConfig.Settings.LastRegionForNewRadio, true, out regionName))
                {
                    defaultResult = regionName;
                }
            }
            else
            {
                LogManager.GetLogger("RMC_Logger").Error("LastRegionForNewRadio is null");
                //get default region.
                var defaultRegion = service.GetDefaultRegion();
                // A missing or None default leaves the result at NA.
                if (defaultRegion.HasValue && defaultRegion != RegionName.None)
                    defaultResult = defaultRegion.Value;
            }

            return defaultResult;
        }

        /// <summary>
        /// load valid product families for the current PAC
        /// </summary>
        protected List<ProductFamily> RetreiveValidProductFamilies()
        {
            // Returns null when the factory gives no list or the PAC has no entry in the map, and
            // an empty list when nothing matches; the caller checks both cases.
            List<ProductFamily> result = null;

            var allPF = (RadioFeatureOperationFactory.GetInstance() as IConfigOperation).GetAvailableProductFamilies();
            if (allPF != null && ProductFamilyForSelectMVO.ContainsKey(RuntimeInfo.PACIdentifier))
            {
                // Filters while keeping the factory's order. For example, a result of [Apx7XXX, an
                // unlisted family, Apx6XXX] becomes [Apx7XXX, Apx6XXX], and Apx7XXX becomes the
                // default selection.
                result = allPF.Where(pf => ProductFamilyForSelectMVO[RuntimeInfo.PACIdentifier].Contains(pf)).ToList();
            }
            return result;
        }

        private void ReloadAvailableVersions(SelectMVOContext context)
        {
            var availableResult = (RadioFeatureOperationFactory.GetInstance() as IConfigOperation).GetAvailableVersions(context.SelectedProductFamily);
            // When the lookup returns null the old list is kept, but the selection is still reset
            // to that list's first entry.
            if (availableResult != null)
            {
                context.AvailableVersions.Clear();
                foreach (var item in availableResult)
                {
                    context.AvailableVersions.Add(item);
                }
            }
            // FirstOrDefault yields the default value when the list is empty, and that value is
            // what the next handler in the cascade receives.
            context.SelectedVersion = context.AvailableVersions.FirstOrDefault();
        }

        private void ReloadAvailableProductIdentifiers(SelectMVOContext context)
        {
            // Unlike versions, product identifiers also depend on the selected region.
            var availableResult = (RadioFeatureOperationFactory.GetInstance() as IConfigOperation).GetAvailableProductIdentifiers(context.SelectedProductFamily, context.SelectedVersion, context.SelectedRegion);
            if (availableResult != null)
            {
                context.AvailableProductIdentifiers.Clear();
                foreach (var item in availableResult)
                {
                    context.AvailableProductIdentifiers.Add(item);
                }
            }
            context.SelectedProductIdentifier = context.AvailableProductIdentifiers.FirstOrDefault();
        }

        private void ReloadAvailableModelNumbers(SelectMVOContext context)
        {
            // Model numbers are keyed by family, version, identifier and region, so a change to
            // any earlier selection must come back through this reload.
            var availableResult = (RadioFeatureOperationFactory.GetInstance() as IConfigOperation).GetAvailableModelNumbers(context.SelectedProductFamily, context.SelectedVersion, context.SelectedProductIdentifier, context.SelectedRegion);
            if (availableResult != null)
            {
                context.AvailableModelNumbers.Clear();
                foreach (var item in availableResult)
                {
                    context.AvailableModelNumbers.Add(item);
                }
            }
            context.SelectedModelNumber = context.AvailableModelNumbers.FirstOrDefault();
        }

        private void ReloadAvailableOptions(SelectMVOContext context)
        {
            // Unlike the other reloads, a null result leaves the existing options untouched and
            // sets no selection.
            var availableResult = (RadioFeatureOperationFactory.GetInstance() as IConfigOperation).GetAvailableOptions(context.SelectedProductFamily, context.SelectedVersion, context.SelectedModelNumber, context.SelectedRegion);
            if (availableResult != null)
            {
                context.AvailableOptions.Clear();
                // Builds a two-level tree: options with no ParentOptionID are roots, and the rest
                // are attached under the root whose OptionID equals their ParentOptionID. A child
                // whose parent is not a root is not added anywhere.
                var defaultNodes = availableResult.OptionsList.Where(q => q.ParentOptionID == null).ToList();
                var otherNodes = availableResult.OptionsList.Where(q => q.ParentOptionID != null).ToList();
                foreach (var item in defaultNodes)
                {
                    var parentNode = item;
                    var optionResult = parentNode.ToUIModel();

                    // Equals is called on the root's OptionID, so a child is matched only when its
                    // ParentOptionID equals that ID.
                    var childrenNode = otherNodes.Where(q => parentNode.OptionID.Equals(q.ParentOptionID)).ToList();
                    foreach (var child in childrenNode)
                    {
                        optionResult.ChildrenOptions.Add(child.ToUIModel());
                    }
                    context.AvailableOptions.Add(optionResult);
                }
            }
        }

    }
}
