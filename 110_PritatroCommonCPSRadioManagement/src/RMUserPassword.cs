/*
 * Backs a password-change form with three SecureString password inputs, three plain string
 * counterparts and read-only server details. Every input setter writes the readiness field
 * directly after recomputing it. Outside loading, it then raises notification for both the changed
 * property and InputValidated. Server address, port and user name are only meaningful under
 * user-name authentication; under any other working method their getters return the NA resource
 * text.
 */
using System.Globalization;
using Pritatro.CommonCPS.ResourceRepository;
using RMGlobal = Pritatro.CommonCPS.RadioManagement.Global;
using System.Security;

namespace Pritatro.CommonCPS.RadioManagement.UIModels
{
	public class RMUserPassword : UIModelBase
	{
		#region Properties

		public SecureString SecureOldPassword
		{
			get
			{
				return secureOldPassword;
			}
			set
			{
				// The comparison is by reference, so handing in a new SecureString always counts
				// as a change even if its contents match.
				if (value != secureOldPassword)
				{
					secureOldPassword = value;
					inputValidated = ValidateInput();
					if (!IsLoading)
					{
						RaisePropertyChanged(() => SecureOldPassword);
						// InputValidated is announced after each input change even when its value
						// is unchanged, because the field is written directly and bypasses that
						// setter's comparison.
						RaisePropertyChanged(() => InputValidated);
					}
				}
			}
		}

		public SecureString SecureNewPassword
		{
			get
			{
				return secureNewPassword;
			}
			set
			{
				if (value != secureNewPassword)
				{
					secureNewPassword = value;
					inputValidated = ValidateInput();
					if (!IsLoading)
					{
						RaisePropertyChanged(() => SecureNewPassword);
						RaisePropertyChanged(() => InputValidated);
					}
				}
			}
		}

		public SecureString SecureConfirmedPassword
		{
			get
			{
				return secureConfirmedPassword;
			}
			set
			{
				if (value != secureConfirmedPassword)
				{
					secureConfirmedPassword = value;
					inputValidated = ValidateInput();
					if (!IsLoading)
					{
						RaisePropertyChanged(() => SecureConfirmedPassword);
						RaisePropertyChanged(() => InputValidated);
					}
				}
			}
		}

		public string ServerAddress
		{
			get
			{

				// The working method name is compared with the UserName enum member's name,
				// "UserName".
				if (Global.RuntimeInfo.WorkingAuthenticationMethodType.Equals(AuthenticationMethod.UserName.ToString()))
				{
					// A null configured address is shown as an empty string.
					return RMGlobal.UserConfig.Settings.ServerAddress != null
						? RMGlobal.UserConfig.Settings.ServerAddress
						: string.Empty;
				}
				else
				{
					return Resources.NA;
				}
			}
		}

		public string ServerPort
		{
			get
			{
				if (Global.RuntimeInfo.WorkingAuthenticationMethodType.Equals(AuthenticationMethod.UserName.ToString()))
				{

					// The port is formatted with the current culture rather than with invariant
					// formatting.
					return RMGlobal.UserConfig.Settings.ServerPort.ToString(CultureInfo.CurrentCulture);
				}
				else
				{
					return Resources.NA;
				}

			}
		}

		public string UserName
		{
			get
			{
				if (Global.RuntimeInfo.WorkingAuthenticationMethodType.Equals(AuthenticationMethod.UserName.ToString()))
				{

					return RMGlobal.RuntimeInfo.WorkingUserName;
				}
				else
				{
					return Resources.NA;
				}
			}

			set
			{
				if (value != userName)
				{
					userName = value;
					inputValidated = ValidateInput();
					if (!IsLoading)
					{
						RaisePropertyChanged(() => UserName);
						RaisePropertyChanged(() => InputValidated);
					}
				}
			}
		}

		public string OldPassword
		{
			get
			{
				return oldPassword;
			}
			set
			{
				if (value != oldPassword)
				{
					oldPassword = value;
					inputValidated = ValidateInput();
					if (!IsLoading)
					{
						RaisePropertyChanged(() => OldPassword);
						RaisePropertyChanged(() => InputValidated);
					}
				}
			}
		}

		public string NewPassword
		{
			get
			{
				return newPassword;
			}
			set
			{
				if (value != newPassword)
				{
					newPassword = value;
					inputValidated = ValidateInput();
					if (!IsLoading)
					{
						RaisePropertyChanged(() => NewPassword);
						RaisePropertyChanged(() => InputValidated);
					}
				}
			}
		}

		public string ConfirmedPassword
		{
			get
			{
				return confirmedPassword;
			}
			set
			{
				if (value != confirmedPassword)
				{
					confirmedPassword = value;
					inputValidated = ValidateInput();
					if (!IsLoading)
					{
						RaisePropertyChanged(() => ConfirmedPassword);
						RaisePropertyChanged(() => InputValidated);
					}
				}
			}
		}

		public bool InputValidated
		{
			get
			{
				return inputValidated;
			}
			// Setting this directly can override the computed flag until the next input change
			// recomputes it.
			set
			{
				if (value != inputValidated)
				{
					inputValidated = value;
					if (!IsLoading)
					{
						RaisePropertyChanged(() => InputValidated);
					}
				}
			}
		}

		#endregion

		#region Public Methods

		public RMUserPassword()
		{
			SecureOldPassword=new SecureString();
			SecureNewPassword = new SecureString();
			SecureConfirmedPassword = new SecureString();
		}
		#endregion

		#region Private Methods

		/// <summary>
		/// Returns true only when UserName, as its getter yields it, is non-empty and all three
		/// secure strings hold at least one character; for example, with old and new entered but
		/// the confirmation empty, the result is false.
		/// </summary>
		private bool ValidateInput()
		{
			if (string.IsNullOrEmpty(UserName) || SecureOldPassword.Length == 0 || SecureNewPassword.Length == 0 || SecureConfirmedPassword.Length==0)
			{
				return false;
			}
			else
			{
				return true;
			}
		}
		#endregion

		#region Private Fields

		string serverAddress=string.Empty;
		string serverPort=string.Empty;
		string userName=string.Empty;
		string oldPassword=string.Empty;
		string newPassword=string.Empty;
		string confirmedPassword = string.Empty;
		bool inputValidated = false;

		#endregion
		/// <summary>
		/// Private auto-properties hold the secure values behind the public Secure properties.
		/// </summary>
		SecureString secureOldPassword { get; set; }
		SecureString secureNewPassword { get; set; }
		SecureString secureConfirmedPassword { get; set; }
	}
}
