/*
 * Returns the key and list of type names that GetTypesOfSet gives for the record set currently
 * selected in the UI.
 */
using System.Collections.Generic;
using System.Windows;
using Client.Controller;
using BL.Core.Interface;
using BL.Operations;
using BL.OperationsForTest;
using BL.Constructor.Interface;
using System.Resources;
using RFResourceRepository;

namespace Client.Commands.BEdit
{
    public class CmdGetTypesOfSet
    {
        public KeyValuePair<string, IList<string>> Get()
        {
            return BLOperationsForTest_Factory.SingleInstance.GetTypesOfSet(PureUIControllerSingleTon.Instance.CurSelectedRecSet);
        }
    }
}
