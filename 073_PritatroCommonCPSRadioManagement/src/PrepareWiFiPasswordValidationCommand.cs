/*
 * Decides, before an ASTRO template is used, whether its WiFi passwords must be re-entered, and if
 * so shows the validation dialog and returns its outcome. ExecuteCmd resolves the template and
 * parses its stored network list. It then builds the shared context and an ASTROWiFiPWDValidation,
 * and asks NeedValidation. PopulateWiFiNetworkList extracts the same network data from a
 * configuration's node tree.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Data;
using Pritatro.CommonCPS.Common.CommonUtility;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using Pritatro.CommonCPS.Server.EntityModel;
using Pritatro.CommonCPS.RadioManagement.SharedServices;

namespace Pritatro.CommonCPS.RadioManagement.Command
{
	internal class PrepareWiFiPasswordValidationCommand : CommandBase
	{
		public bool ExtendRet = false;
		/// <summary>
		/// Extend CanExecute rule.
		/// </summary>
		/// <param name="paras">object array, use it to transfer datas between xaml and view model.</param>
		/// <returns>true or false.</returns>
		public override bool CanExecute(params object[] paras)
		{
			return true;
		}

		protected override object ExecuteCmd(params object[] paras)
		{
			// Only exact types match, so subclasses of APXTemplate or SelectTemplateContext fall
			// through to the null result.
			if (paras[0].GetType().Equals(typeof(APXTemplate)) || 
				paras[0].GetType().Equals(typeof(SelectTemplateContext)))
			{
				APXTemplate template = paras[0] as APXTemplate;
				if (template == null)
				{
					// For a selection context, the first selected template is loaded from the
					// server by its TemplateID and must be an APXTemplate.
					TemplateBase templateBase = (paras[0] as SelectTemplateContext).SelectedTemplates[0];
					template = ServerAccessor.GetInstance().GetTemplate(templateBase.TemplateID) as APXTemplate;
				}
				                
                // The template stores its networks as XML, which is converted here into
                // APXWiFiNetwork entities.
                List<APXWiFiNetwork> listApxWiFiNetwrok = RMCExportInterface.GetInstance().XMLToEntityCollections<APXWiFiNetwork>(template.WiFiNetworks).ToList();
				
				WiFiPasswordValidationContext wiFiPasswordValidationContext = new WiFiPasswordValidationContext(listApxWiFiNetwrok, template);
				// The constructor throws CommonException for an empty or repeated SSID among
				// secured networks.
				var asTROWiFiPWDValidation = new ASTROWiFiPWDValidation(wiFiPasswordValidationContext);
				// The dialog reaches the records through this view on the context, and ValidatePWD
				// later reads the entered passwords from the same context property.
				wiFiPasswordValidationContext.WiFiNetworks = CollectionViewSource.GetDefaultView(asTROWiFiPWDValidation.WifiNetworkItemSource);
				if(asTROWiFiPWDValidation.NeedValidation(template))
				{
				    if (Application.Current != null)
				    {
				        // Through the application dispatcher the dialog runs on the UI thread, and
				        // Wait blocks until that call completes before IsValidationPass is read;
				        // without a WPF application it is shown directly.
				        Application.Current.Dispatcher.BeginInvoke(() =>
                        {
                            Interaction.ShowWiFiPasswordValidationDialog(wiFiPasswordValidationContext);
                        }).Wait();
				    }
				    else
				    {
				        Interaction.ShowWiFiPasswordValidationDialog(wiFiPasswordValidationContext);
				    }

				    return wiFiPasswordValidationContext.IsValidationPass;
				}
				
				// When no check is due, the template counts as passed.
				return true;
            }

			// Any other parameter type yields null rather than true or false.
			return null;
		}

		/// <summary>
		/// Returns null when the DataWide node, the WiFi-enable field or the ConfiguredNetworksList
		/// node cannot be found; the enable field only has to exist, and its value is not checked
		/// here.
		/// </summary>
		private List<APXWiFiNetwork> PopulateWiFiNetworkList(DBNode inputnode)
		{           
			if (inputnode == null)
			{
				return null;
			}

			DBNode dataWideNode = null;
			if (!String.IsNullOrEmpty(inputnode.Name) && inputnode.Name == "DataWide")
			{
				dataWideNode = inputnode;
			}

			if (dataWideNode == null)
			{
				dataWideNode = Utility.BFSNodeByNodeName(inputnode, "DataWide");
			}

			if (dataWideNode == null)
			{
				return null;
			}

			DBNode tempNode = Utility.BFSNodeByNodeName(inputnode, "DataWideWIFIEnable_42506");
			if (tempNode == null)
			{
				return null;
			}

			tempNode = Utility.BFSNodeByNodeName(dataWideNode, "ConfiguredNetworksList");
			if (tempNode == null)
			{
				return null;
			}

			List<APXWiFiNetwork> listWifi = new List<APXWiFiNetwork>();

			// Each child of the list becomes one network, filled from its SSID, security-type and
			// encrypted-password fields; other fields are ignored.
			foreach (DBNode node in tempNode.ChildNodesList)
			{
				APXWiFiNetwork wi = new APXWiFiNetwork();

				foreach (DBNode fields in node.ChildNodesList)
				{
					DBField field = fields as DBField;

					if (field.Name == "DataWideWiFiNetworkSSID_42519")
					{
						wi.NetworkSSID = field.Value;
					}

					if (field.Name == "DataWideWiFiNetworkSecurityType_42516")
					{										
						// Security-type IDs map to the numeric codes below; an ID that matches
						// none leaves NetworkSecureType as the new entity set it.
						if (field.Value == "ID_NONE")
						{
							wi.NetworkSecureType = 0;
						}

						if (field.Value == "ID_WEP")
						{
							wi.NetworkSecureType = 1;
						}

						if (field.Value == "ID_WPA2WPA")
						{
							wi.NetworkSecureType = 2;
						}

						if (field.Value == "ID_WPA3")
						{
							wi.NetworkSecureType = 4;
						}
					}

					if (field.Name == "DataWideWiFiNetworkEncryptedNetworkPassword_42517")
					{
						wi.NetworkPWD = field.Value;
					}
				}

				listWifi.Add(wi);
			}
			return listWifi;
		}
	}
}
