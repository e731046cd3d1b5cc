/*
 * Holds a server address and port for editing, raising change notification only for real changes
 * made while IsLoading is false. Validation goes through an indexer that checks error strings
 * assigned from outside. CleanErrors clears both error strings, so it must run before new errors
 * are written.
 */
using System;
using Pritatro.CommonCPS.ResourceRepository;

namespace Pritatro.CommonCPS.RadioManagement.UIModels
{
	public class Connection : UIModelBase
	{
		private string address;
		private int port;

		public string Address
		{
			get
			{
				return address;
			}
			set
			{
				if (value != address)
				{
					address = value;
					if (!IsLoading)
					{
						RaisePropertyChanged(() => Address);
					}
				}
			}
		}

		public string AddressError { get; set; }

		public int Port
		{
			get
			{
				return port;
			}
			set
			{
				if (!value.Equals(port))
				{
					this.port = value;
					if (!IsLoading)
					{
						RaisePropertyChanged(() => Port);
					}
				}
			}
		}

		public string PortError { get; set; }

		/// <summary>
		/// Only Address and Port are checked: a false Validate on the property's error text returns
		/// the base Error, and every other case gives an empty string.
		/// </summary>
		public override string this[string propertyName]
		{
			get
			{
				// Property validation happens here
				switch (propertyName)
				{
					case "Address":
						if (!Validate(AddressError))
						{
							return Error;
						}
						break;
					case "Port":
						if (!Validate(PortError))
						{
							return Error;
						}
						break;
					default:
						return string.Empty;
				}

				return string.Empty;
			}
		}

		public override void CleanErrors()
		{
			base.CleanErrors();
			AddressError = string.Empty;
			PortError = string.Empty;
		}
	}
}
