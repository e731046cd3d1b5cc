/*
 * Supplies the splash screen's status text, progress, product name and version label as bindable
 * values. Both constructors build the version as the splash-version resource, a space and the
 * given product version. The one-argument form also starts the status at the application-start
 * resource text.
 */
using Pritatro.CommonCPS.ResourceRepository;

namespace Pritatro.CommonCPS.RadioManagement.UIModels
{
	public class LoadingInfo : UIModelBase
	{
		private string _status;
		private int _progress;
		private string _productName;
		private string _version;

		/// <summary>
		/// The constructors write fields directly, so no change notification fires for these
		/// starting values.
		/// </summary>
		public LoadingInfo(string productVersion)
		{
			_status = Resources.RMC_Loading_StartAppliction;
			_version = Resources.RMC_SplashVersion + " " + productVersion;
		}

		public LoadingInfo(string status,string productVersion)
		{
			_status = status;
			_version = Resources.RMC_SplashVersion + " " + productVersion;
		}

		public string Status
		{
			get
			{
				return _status;
			}
			set
			{
				if (value == _status)
				{
					return;
				}

				_status = value;
                if (!IsLoading)
                {
                    RaisePropertyChanged(() => Status);
                }
			}
		}

		/// <summary>
		/// Progress starts at 0 and has no range check; any int is stored.
		/// </summary>
		public int Progress
		{
			get
			{
				return _progress;
			}
			set
			{
				if (value == _progress)
				{
					return;
				}

				_progress = value;
                if (!IsLoading)
                {
                    RaisePropertyChanged(() => Progress);
                }
			}
		}

		/// <summary>
		/// ProductName stays null until assigned, as no constructor sets it.
		/// </summary>
		public string ProductName
		{
			get
			{
				return _productName;
			}
			set
			{
				if (value == _productName)
				{
					return;
				}

				_productName = value;
                if (!IsLoading)
                {
                    RaisePropertyChanged(() => ProductName);
                }
			}
		}

		public string Version
		{
			get
			{
				return _version;
			}
			set
			{
				if (value == _version)
				{
					return;
				}

				_version = value;
                if (!IsLoading)
                {
                    RaisePropertyChanged(() => Version);
                }
			}
		}
	}
}
