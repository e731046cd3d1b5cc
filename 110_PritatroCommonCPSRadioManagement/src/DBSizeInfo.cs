/*
 * Carries three database size figures as bindable long values; each setter stores a new value and
 * raises change notification unless IsLoading is set.
 */
namespace Pritatro.CommonCPS.RadioManagement.UIModels
{
	public class DBSizeInfo : UIModelBase
	{
		private long dbSize;
		private long setSize;
		private long numberOfSets;

		public long DBSize
		{
			get
			{
				return dbSize;
			}
			set
			{
				// Returning early on an equal value keeps redundant notifications from reaching
				// bound views.
				if (value.Equals(dbSize)) return;

				dbSize = value;
				if (!IsLoading)
				{
					RaisePropertyChanged(() => DBSize);
				}
				
			}
		}

		public long SetSize
		{
			get
			{
				return setSize;
			}
			set
			{
				if (value.Equals(setSize)) return;

				setSize = value;
				if (!IsLoading)
				{
					RaisePropertyChanged(() => SetSize);
				}
			}
		}

		public long NumberOfSets
		{
			get
			{
				return numberOfSets;
			}
			set
			{
				if (value.Equals(numberOfSets)) return;

				numberOfSets = value;
				if (!IsLoading)
				{
					RaisePropertyChanged(() => NumberOfSets);
				}
			}
		}
	}
}
