/*
 * Exports a PBA for the database node given to the constructor through the feature-operations
 * singleton. It records whether the export passed and keeps the result object. After each call a
 * finally block resets the input node, the family, the version and the message flag. A second
 * DoAction on the same instance therefore finds input null and throws, as does any instance built
 * with the parameterless constructor.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Forms;
using BL.Compile.Metadata;
using BL.Operations;


using Pritatro.CommonCPS.Server.EntityModel;  

using BL.Compile.Interface;
using Microsoft.Win32;
using RadioFeatures.TestTool;
using BL.Core.Interface;
using Client.Controller;
using RMCBLL;
using Pritatro.Common.Communication.CommonUtil;

namespace Client.Commands.CompileTest
{
	public class CmdExportPBA:IMenuCommand
	{
        private KeyValuePair<Pritatro.CommonCPS.Server.EntityModel.Radio, Pritatro.CommonCPS.Server.EntityModel.Codeplug> EMRadioOnServer;
		protected ProductFamily productFamily = ProductFamily.All;
	    protected string CPVersion = String.Empty;
        private bool export2File = true;
        private DBNode input = null;
        private bool passed = false;
        public bool Passed { get { return passed; } }
		public CmdExportPBA( )
		: base()
		{
        }

        public CmdExportPBA(DBNode _input, KeyValuePair<Pritatro.CommonCPS.Server.EntityModel.Radio, Pritatro.CommonCPS.Server.EntityModel.Codeplug> _EMRadioOnServer, bool _export2File)
        {
            input = _input;
            EMRadioOnServer = _EMRadioOnServer;
            export2File = _export2File;
        }
		
		/// <summary>
		/// Passed becomes true only when a result came back, it has no invalid fields and its
		/// PbaObject is set. Any exception leaves Passed false and is rethrown unchanged after the
		/// optional message.
		/// </summary>
		public void DoAction(object arg)
		{
            passed = false;
            result = null;
			try
			{
                if (input == null)
                {
                    throw new NotImplementedException();
                }
			try
			{
                Configuration cfg = new Configuration();
                cfg.DBNode = input ;
                result = RMCBLLFactory.Get_FeatureOperations_SingleInstance().ExportPBA(cfg, null, EMRadioOnServer, null, null);
                passed = (result != null && (!result.HasInvalidFields) && result.PbaObject != null);
                // In the code shown, export2File only decides whether the success and failure
                // message boxes appear.
                if (export2File)
                {
                    System.Windows.Forms.MessageBox.Show("Export xpba done.");
                }
            }
			catch (Exception e)
			{
                if (export2File)
                {
                    System.Windows.Forms.MessageBox.Show("Export xpba failed. \n" + e.Message);
                }
                throw;
			}
			}
			finally
			{
				input = null ;
				 productFamily = ProductFamily.All;
	             CPVersion = String.Empty;

                export2File = true;
			}
		}
        /// <summary>
        /// Subclasses can override this to set a different start folder or filter. The folder given
        /// here is a relative path, so it depends on the current working directory.
        /// </summary>
        protected virtual void InitSaveDialog(System.Windows.Forms.SaveFileDialog dialog)
        {
            dialog.InitialDirectory = @"..\..\Code\Platform\Compile\BL.Compile.Data\PBAFiles";
            dialog.Filter = "PBA Files (*.pba)|*.pba";
        }

		/// <summary>
		/// Looks only at the UI's current document, which needs a configuration set and a radio
		/// set. It does not check the node passed to the constructor.
		/// </summary>
		public bool CanAction()
        {
            var doc = PureUIControllerSingleTon.Instance.BLDocument;
            if (doc == null)
                return false;

            var configRecSet = PureUIControllerSingleTon.Instance.BLDocument.ConfigurationSet;
            if (configRecSet == null)
                return false;

            var radioRecSet = PureUIControllerSingleTon.Instance.BLDocument.RadioSet;
            if (radioRecSet == null)
                return false;

            return true;

        }

        /// <summary>
        /// Set to null at the start of each DoAction and kept after it, including after a failure,
        /// so Result reflects only the latest call.
        /// </summary>
        private ResultOfExportPBA result = null;
        public ResultOfExportPBA Result { get { return result; } }
    }
}
