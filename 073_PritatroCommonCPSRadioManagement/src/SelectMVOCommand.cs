/*
 * Applies a chosen MVO to the target radios held in a SelectMVOContext. In AddNewRadio mode it
 * generates a source radio and codeplug from the selected model, identifier and version. In
 * UsingExistedRadio mode it derives them from a stored radio whose radio and codeplug timestamps
 * must still match the listed ones. Either way the resulting pair is run through an
 * ApplyMVOBatchOp over the targets and then returned. Failures are raised as CommonException with
 * a specific error code.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Pritatro.Common.CustomException;
using Pritatro.CommonCPS.RadioManagement.BatchOp;
using Pritatro.CommonCPS.RadioManagement.CommonBase.Utility;
using Pritatro.CommonCPS.RadioManagement.Global;
using Pritatro.CommonCPS.RadioManagement.LocalService;
using Pritatro.CommonCPS.RadioManagement.SharedServices;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using Pritatro.CommonCPS.Server.EntityModel;



namespace Pritatro.CommonCPS.RadioManagement.Command
{
    public class SelectMVOCommand : CommandBase
    {
        public override bool CanExecute(params object[] paras)
        {
            if (paras != null && paras.Count() > 0)
            {
                var context = paras[0] as SelectMVOContext;
                if (context != null && context.RadiosToApplyMVO != null && context.RadiosToApplyMVO.Count > 0)
                {
                    // AddNewRadio needs non-empty model number, product identifier and version
                    // strings, plus a PAC other than None; the family and region are not checked
                    // here.
                    if (context.CurrentMode == SelectMVOContext.SelectMVOMode.AddNewRadio && !string.IsNullOrEmpty(context.SelectedModelNumber) && !string.IsNullOrEmpty(context.SelectedProductIdentifier) && !string.IsNullOrEmpty(context.SelectedVersion))
                    {
                        if (RuntimeInfo.PACIdentifier == PACIdentifier.None)
                        {
                            return false;
                        }
                        return true;
                    }
                    else if (context.CurrentMode == SelectMVOContext.SelectMVOMode.UsingExistedRadio && context.SelectedMVORadio != null)
                    {
                        return true;
                    }
                }
            }

            return false;
        }

        /// <summary>
        /// ExecuteCmd for SelectMVOApplyCommand
        /// </summary>
        /// <param name="paras">paras[0] is the SelectMVOContext object</param>
        /// <returns></returns>
        protected override object ExecuteCmd(params object[] paras)
        {
            // With no parameters nothing runs and null is returned.
            if (paras != null && paras.Length > 0)
            {
                var context = paras[0] as SelectMVOContext;

                KeyValuePair<Radio, Codeplug> source;
                if (context.CurrentMode == SelectMVOContext.SelectMVOMode.AddNewRadio)
                {
                    // When a flash code is given, AvailableOptions is replaced with a flat list
                    // from GetAstroAvailableOptions, with no parent/child grouping. This happens
                    // before ToServerModel is called.
                    if (!string.IsNullOrEmpty(context.FlashCode))
                    {
                        var optionsResult = (RadioFeatureOperationFactory.GetInstance() as IConfigOperation).GetAstroAvailableOptions(context.SelectedModelNumber, context.FlashCode);
                        if (optionsResult != null)
                        {
                            context.AvailableOptions.Clear();
                            foreach (var item in optionsResult.OptionsList)
                            {
                                context.AvailableOptions.Add(item.ToUIModel());
                            }
                        }
                        else
                        {
                            // A null options result aborts before any radio is generated.
                            throw new CommonException(CommonErrorCode.LoadOptionsFailed);
                        }
                    }

                    var paraMVOArguments = context.ToServerModel();
                    //Call service sync method.
                    source = (RadioFeatureOperationFactory.GetInstance() as IConfigOperation).GenerateDefaultEMRadioByMVO(paraMVOArguments, context.SelectedProductFamily);
                }
                else // SelectMVOMode.UsingExistedRadio
                {
                    RadioBase radioBaseToMVO = context.SelectedMVORadio;
                    Radio raidoToMVO = ServiceContainer.Instance.RadioService.GetRadioRawData(radioBaseToMVO.ID.Value, true);
                    //Compare the Timestamp.
                    if (raidoToMVO == null || !Utility.CompareTimeStamp(raidoToMVO.Timestamp, radioBaseToMVO.RadioTimestamp) || !Utility.CompareTimeStamp(raidoToMVO.CurrentCodeplug.Timestamp, radioBaseToMVO.CodeplugTimestamp))
                    {
                        //Error warning.
                        throw new CommonException(CommonErrorCode.RadioAndCodeplugNotFound);
                    }

                    source = (RadioFeatureOperationFactory.GetInstance() as IConfigOperation).GenerateNewEMRadioByAnotherRadio(new KeyValuePair<Radio, Codeplug>(raidoToMVO, raidoToMVO.CurrentCodeplug));
                }
                
                // If either half of the generated pair is null, no batch is started.
                if (source.Key == null || source.Value == null)
                {
                    throw new CommonException(CommonErrorCode.MVOFailed);
                }

                // When the context came from PrepareSelectMVOCommand, these targets are the cloned
                // radios it added.
                var result = new ApplyMVOBatchOp(source, context.RadiosToApplyMVO.ToList());
                //Execute Batch Operation.
                ExecuteBatchOp(result);

                 //Return Add EMRadio Success.
                return source;
            }

            return null;
        }
    }
}
