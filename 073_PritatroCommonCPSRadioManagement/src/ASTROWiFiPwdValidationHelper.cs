/*
 * Checks the WiFi passwords a user types against the passwords stored for an ASTRO template or
 * configuration, and slows down repeated failures. The constructor indexes each secured network's
 * stored password by SSID and creates one editable WiFiRecord per network. NeedValidation uses a
 * per-host, per-template session timer on the server to decide whether a check is due. ValidatePWD
 * calls NeedValidation itself, which sets the session key it later uses. It then compares each
 * record with the index and marks mismatches. Finally it either refreshes the timer or sleeps for
 * a wait count that doubles after each failure.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Globalization;
using System.Threading;
using System.Windows;
using Microsoft.Practices.Prism.ViewModel;
using Pritatro.Common.Communication.CommonUtil;
using Pritatro.Common.CustomException;
using Pritatro.CommonCPS.RadioManagement.CommonBase.Utility;
using Pritatro.CommonCPS.RadioManagement.SharedServices;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using Pritatro.CommonCPS.ResourceRepository;
using Pritatro.CommonCPS.Server.EntityModel;


namespace Pritatro.CommonCPS.RadioManagement.Command
{
	public class ASTROWiFiPWDValidation : NotificationObject
	{
		/// <summary>
		/// Milliseconds slept per unit of the server's wait count after a failed check.
		/// </summary>
		private const int WAITINTERVAL = 1000;
		/// <summary>
		/// Host identifier computed once per process by the static constructor and prefixed to
		/// every session key.
		/// </summary>
		private static string hostID;

		// Fields
		private ObservableCollection<WiFiRecord> wifiNetworkItemSource = new ObservableCollection<WiFiRecord>();
		/// <summary>
		/// Stored password per SSID, for secured networks only; ValidatePWD indexes it by each
		/// record's SSID, so a record whose SSID is not a key makes the lookup throw
		/// KeyNotFoundException.
		/// </summary>
		private Dictionary<string, string> wifiHashTable = new Dictionary<string, string>();
		private WiFiPasswordValidationContext wiFiPasswordValidationContext;        
		/// <summary>
		/// Session key of the form hostID_templateID, set by NeedValidation(string, string) and
		/// reused by ValidatePWD to refresh the timer or to read and store the wait count.
		/// </summary>
		private string templateIDPlusHostID;
		private bool hasInvalidPWD;
		private string apxTemplateName;

		static ASTROWiFiPWDValidation()
		{
			hostID = string.Empty;
			hostID = commonLicensing.HostID.GetNewHostID("RMC");
		}

		// Constructor
		public ASTROWiFiPWDValidation(WiFiPasswordValidationContext wiFiPasswordValidationContext)
		{
			// Networks whose security type is NONE are skipped, so they appear in neither the list
			// nor the index; for the rest, an empty SSID or an SSID seen twice aborts construction
			// with a CommonException, and each record starts with an empty password and IsValid
			// true.
			List<APXWiFiNetwork> apxWiFiNetworks = wiFiPasswordValidationContext.ListAPXWiFiNetwork;
			this.wiFiPasswordValidationContext = wiFiPasswordValidationContext;

			foreach(APXWiFiNetwork apx in apxWiFiNetworks)
			{
				if (apx.NetworkSecureType != APXWiFiNetwork.SECURITY_TYPE_NONE)
				{
					if (String.IsNullOrEmpty(apx.NetworkSSID))
					{
						throw new CommonException(Resources.RMC_WiFi_Network_SSID_Can_Not_Be_Empty);
					}

					WiFiRecord wiFiRecord = new WiFiRecord { NetworkSSID = apx.NetworkSSID, NetworkPWD = string.Empty, IsValid = true };
					wifiNetworkItemSource.Add(wiFiRecord);

					if (wifiHashTable.ContainsKey(apx.NetworkSSID))
					{
						throw new CommonException(String.Format(CultureInfo.CurrentCulture, Resources.RMC_WiFi_Two_Same_Network_SSID, apx.NetworkSSID));
					}

					wifiHashTable.Add(apx.NetworkSSID, apx.NetworkPWD);
				}
			}                                        
		}

		/// <summary>
		/// While the context has no WiFiNetworks, this returns the collection built by the
		/// constructor; once it has one, each read returns a new collection copied from the
		/// context's entries, so a value given to the setter is only seen while the context's list
		/// is null.
		/// </summary>
		public ObservableCollection<WiFiRecord> WifiNetworkItemSource
		{
			get
			{
				if (this.wiFiPasswordValidationContext.WiFiNetworks == null)
				{
					return this.wifiNetworkItemSource;
				}
				else
				{
					var wifiNetworks = new ObservableCollection<WiFiRecord>();
					foreach (WiFiRecord entry in wiFiPasswordValidationContext.WiFiNetworks)
					{
						wifiNetworks.Add(entry);
					}
					return wifiNetworks;                    
				}
			}
			set {this.wifiNetworkItemSource = value;}
		}


		public bool HasInvalidPWD
		{
			get { return hasInvalidPWD; }
			set { hasInvalidPWD = value; RaisePropertyChanged(()=>HasInvalidPWD); }
		}

		public string ApxTemplateName
		{
			get { return apxTemplateName; }
			// Stores the value prefixed with the localized template-name label, so reading it back
			// gives "label: name" rather than the raw name.
			set { apxTemplateName = string.Format(CultureInfo.CurrentCulture, "{0}: {1}",Resources.General_Template_Name, value); RaisePropertyChanged(()=>ApxTemplateName);}
		}

		/// <summary>
		/// Returns false without contacting the server when there are no secured networks;
		/// otherwise asks whether this host-and-template session has timed out, and if not,
		/// refreshes the timer and returns false, else sets the displayed template name and returns
		/// true.
		/// </summary>
		public bool NeedValidation(string templateID, string templateName)
		{
			if (wifiNetworkItemSource.Count == 0)
			{
				return false;
			}

			templateIDPlusHostID = string.Format(CultureInfo.CurrentCulture, "{0}_{1}", ASTROWiFiPWDValidation.hostID, templateID);
			bool needValidation = ServerAccessor.GetInstance().IsSessionOutOfTime(templateIDPlusHostID);            

			if (!needValidation)
			{
				ServerAccessor.GetInstance().RefreshSessionTimer(templateIDPlusHostID);
				return needValidation;
			}

			ApxTemplateName = templateName;
			return needValidation;
		}

		public bool NeedValidation(APXTemplate template)
		{
			return NeedValidation(template.Uuid.ToString(), template.Name);
		}

		public bool NeedValidation(TemplateBase templateBase)
		{
			return NeedValidation(templateBase.ID.ToString(), templateBase.Name);
		}

		public bool NeedValidation(ConfigurationViewSummary recordSummary)
		{
			// A configuration whose WiFi-enable field reads False in any letter case needs no
			// check; otherwise the first child of the DataWide node, when it is a Record with both
			// a UUID and a set name, supplies the session key, with the summary's own UUID and
			// name as the fallback.
			DBNode dbNode = ServerAccessor.GetInstance().GetDBNodeContainedByConfiguration(recordSummary.Uuid, "DataWide");

			if (dbNode != null)
			{
				DBNode wiFiEnableNode = Common.CommonUtility.Utility.BFSNodeByNodeName(dbNode, "DataWideWIFIEnable_42506");

				if (wiFiEnableNode != null && (wiFiEnableNode as DBField).Value.ToUpper(CultureInfo.InvariantCulture) == bool.FalseString.ToUpper(CultureInfo.InvariantCulture))
				{
					return false;
				}
			}

			if (dbNode != null)
			{
				DBNode dataWideNode = Common.CommonUtility.Utility.BFSNodeByNodeName(dbNode, "DataWide");
				if (dataWideNode != null)
				{
					Record record = dataWideNode.ChildNodesList[0] as Record;
					if (record != null && (!string.IsNullOrEmpty(record.UUID) && !string.IsNullOrEmpty(record.SetName)))
					{
						return NeedValidation(record.UUID, record.SetName);
					}

				}
			}

			return NeedValidation(recordSummary.Uuid.ToString(), recordSummary.Name);
		}

		// MemberFunctions
		public bool ValidatePWD()
		{
			// A context with an APXTemplate takes precedence over a ConfigurationViewSummary; if
			// the chosen NeedValidation reports no check due, the method returns true at once.
			WiFiPasswordValidationContext context = this.wiFiPasswordValidationContext;
			if (context.APXTemplate != null)
			{
				if (!NeedValidation(context.APXTemplate))
				{
					return true;
				}
			}
			else if (context.ConfigurationViewSummary != null)
			{
				if (!NeedValidation(context.ConfigurationViewSummary))
				{
					return true;
				}
			}

			string encryptedPassword = null;
			bool hasInvalidPwd = false;
			foreach (WiFiRecord entry in wiFiPasswordValidationContext.WiFiNetworks)
			{
				//Convey the difference of password encrypt between CPS and ASTRO
				// 1. if it's a view type of ConfigurationViewSummary, the password is original password and needn't to encrypt
				if (wiFiPasswordValidationContext.ConfigurationViewSummary != null)
				{
					encryptedPassword = entry.NetworkPWD;
				}
				// 2. if it's a view type of APXTemplate, the password has been encrypted and needs to encrypt
				else
				{
					encryptedPassword = Pritatro.CommonCPS.Common.CommonUtility.AESCryptoUtil.AESEncryptWithDefKey_ForWiFiPassword(entry.NetworkPWD);
				}
			    
				// A null result is compared as an empty string, which matches only a stored empty
				// string.
				if (encryptedPassword == null) encryptedPassword = string.Empty;

				entry.IsValid = encryptedPassword.Equals(wifiHashTable[entry.NetworkSSID]);
				if (!entry.IsValid)
				{
					hasInvalidPwd = true;
				}
			}

			// Setting the property raises change notification so bound views can show the invalid
			// state.
			this.HasInvalidPWD = hasInvalidPwd;
			if (!this.HasInvalidPWD)
			{
                // A fully correct entry refreshes the session timer, so NeedValidation reports no
                // check due until that session times out again.
                ServerAccessor.GetInstance().RefreshSessionTimer(templateIDPlusHostID);                
			}
			else
			{
                int waitCount = ServerAccessor.GetInstance().GetWaitCount(templateIDPlusHostID);
                // save the current actual value of the Current Mouse Cursor
                var originalCursor = System.Windows.Input.Mouse.OverrideCursor;
                // override the Current Mouse Cursor with the waiting cursor
                System.Windows.Input.Mouse.OverrideCursor = System.Windows.Input.Cursors.Wait;
                // Blocks the calling thread for WAITINTERVAL × waitCount ms; if the server returns
                // 1, this sleeps 1000 ms and stores 2, so the next failure sleeps 2000 ms and
                // stores 4.
                Thread.Sleep(ASTROWiFiPWDValidation.WAITINTERVAL * waitCount);
                
				// restore the original value of the Current Mouse Cursor
				System.Windows.Input.Mouse.OverrideCursor = originalCursor;

				// Calculate the Exponential wait count for next incorrect WiFi password entering.
				waitCount *= 2;
				ServerAccessor.GetInstance().SetWaitCount(templateIDPlusHostID, waitCount);                
			}

			return !hasInvalidPwd;
		}  
	}

	/// <summary>
	/// One row per secured network: its SSID, the password the user enters, and whether that
	/// password passed the last check.
	/// </summary>
	public class WiFiRecord : NotificationObject
	{
		private string networkSSID;
		private string networkPWD;
		private bool isValid;

		public string NetworkSSID
		{
			get
			{
				return networkSSID;
			}
			set
			{
				// Each setter raises change notification only when the value actually changes.
				if (value != networkSSID)
				{
					networkSSID = value;
					RaisePropertyChanged(() => NetworkSSID);
				}
			}
		}

		public string NetworkPWD
		{
			get
			{
				return networkPWD;
			}
			set
			{
				if (value != networkPWD)
				{
					networkPWD = value;
					RaisePropertyChanged(() => NetworkPWD);

					// Typing a new password clears an invalid mark, so a row flagged by
					// ValidatePWD returns to valid as soon as it is edited.
					if (!this.IsValid)
					{
						this.IsValid = true;
					}
				}
			}
		}

		public bool IsValid
		{
			get { return isValid; }
			set
			{
				if (value != isValid)
				{
					isValid = value;
					RaisePropertyChanged(() => IsValid);
				}
			}
		}
	}
    
}
