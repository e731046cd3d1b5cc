/*
 * Popup view model that mirrors the template selection into
 * TemplateConversionContext.SelectedTemplates and forwards requests to show a template's
 * language-pack or VA details to the command handler. FieldCheckChangedCommand updates the
 * selection for one template and SelectedAllCheckChangedCommand for all at once. The context must
 * be non-null when the constructor runs, since its SelectedTemplates collection is subscribed to
 * there.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using Infragistics.Windows.DataPresenter;
using Pritatro.CommonCPS.RadioManagement.Infrastructure;
using Microsoft.Practices.Prism.Commands;
using Microsoft.Practices.Prism.Events;
using Pritatro.CommonCPS.RadioManagement.Command;
using Pritatro.CommonCPS.RadioManagement.UIModels;

namespace Pritatro.CommonCPS.RadioManagement.Common
{
    public class TemplateConversionViewMode : PopoupViewModelBase
    {
        public TemplateConversionContext TemplateConversionContext { get; set; }
        public TemplateConversionViewMode(IEventAggregator eventAggregator, ICommandHandler commandHandler, TemplateConversionContext context)
            : base(eventAggregator, commandHandler)
        {
            TemplateConversionContext = context;
            TemplateConversionContext.SelectedTemplates.CollectionChanged += SelectedTemplates_CollectionChanged;
            
            FieldCheckChangedCommand = new DelegateCommand<object[]>(FieldCheckChanged);
            SelectedAllCheckChangedCommand = new DelegateCommand<object>(SelectedAllCheckChanged);

            PrepareShowTemplateLanguagePacksDetailInfoCommand = new DelegateCommand<TemplateBase>(this.PrepareShowTemplateLanguagePacksDetailInfo);
            PrepareShowTemplateVADetailInfoCommand = new DelegateCommand<TemplateBase>(this.PrepareShowTemplateVAPacksDetailInfo);
        }

        void SelectedTemplates_CollectionChanged(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
        }

        public DelegateCommand<object[]> FieldCheckChangedCommand { get; private set; }
        public DelegateCommand<object> SelectedAllCheckChangedCommand { get; private set; }

        /// <summary>
        /// Expects paras[0] to be the template and paras[2] the boxed check state; paras[1] is not
        /// read. Checking adds the template and unchecking removes it.
        /// </summary>
        void FieldCheckChanged(object[] paras)
        {
            var template = paras[0] as TemplateBase;
            bool isChecked = (bool)paras[2];

            if (isChecked)
            {
                TemplateConversionContext.SelectedTemplates.Add(template);
            }
            else
            {
                TemplateConversionContext.SelectedTemplates.Remove(template);
            }
        }

        /// <summary>
        /// Accepts two shapes of argument. A bare bool?, as sent by the view when its records
        /// change, selects every template in the context when true and clears the selection when
        /// false or null. An object array holds the flag at index 0 and a List&lt;UIModelBase&gt;
        /// of records at index 1, and selects just those records when the flag is true.
        /// </summary>
        void SelectedAllCheckChanged(object parameters)
        {
            var paras = parameters as object[];

            // Example: the view passes false; it is not an object[], so paras is null, the unboxed
            // value is false and the selection is cleared.
            if (paras == null)
            {
                if ((bool?)parameters == true)
                {
                    foreach (TemplateBase template in TemplateConversionContext.Templates)
                    {
                        TemplateConversionContext.SelectedTemplates.Add(template);
                    }
                }
                else
                {
                    TemplateConversionContext.SelectedTemplates.Clear();
                }

                return;
            }

            var isSelectAll = (bool?)paras[0];
            var records = paras[1] as List<UIModelBase>;

            if (isSelectAll == true)
            {
                foreach (var temp in records)
                {
                    TemplateConversionContext.SelectedTemplates.Add(temp as TemplateBase);
                }
            }
            else
            {
                TemplateConversionContext.SelectedTemplates.Clear();
            }
        }

        public DelegateCommand<TemplateBase> PrepareShowTemplateLanguagePacksDetailInfoCommand { get; private set; }
        public DelegateCommand<TemplateBase> PrepareShowTemplateVADetailInfoCommand { get; private set; }
       
        void PrepareShowTemplateLanguagePacksDetailInfo(TemplateBase template)
        {
            // Errors from the command are reported through ExceptionHandler instead of propagating
            // to the caller.
            try
            {
                this.CommandHandler.ShowTemplateLanguageDetailInfoCommand.Execute(new object[] { template });
            }
            catch (Exception ex)
            {
                ExceptionHandler.Receive(ex, true, false);
            }
        }

        void PrepareShowTemplateVAPacksDetailInfo(TemplateBase template)
        {
            try
            {
                // As above, the template is passed as the single element of an object array.
                this.CommandHandler.ShowTemplateVADetailInfoCommand.Execute(new object[] { template });
            }
            catch (Exception ex)
            {
                ExceptionHandler.Receive(ex, true, false);
            }
        }
    }
}
