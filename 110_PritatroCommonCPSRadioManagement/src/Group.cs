/*
 * Models a named node in a group tree with children, a parent and a row timestamp. It can turn
 * itself into a ValidatedField tagged as a group name for server-side checks. Its name is what
 * ToString shows.
 */
using System;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;
using Pritatro.CommonCPS.ResourceRepository;
using Pritatro.CommonCPS.Server.EntityModel;

namespace Pritatro.CommonCPS.RadioManagement.UIModels
{
	public class Group : UIModelBase
	{
		#region Constructors

		public Group()
		{
		}

		public Group(Guid guid)
		{
			ID = guid;
		}
		
		#endregion       

		public ObservableCollection<Group> Children { get; set; } = new ObservableCollection<Group>();
		/// <summary>
		/// The default parent is created without running any constructor or field initializer, so
		/// its Children, Parent and name start null.
		/// </summary>
		public Group Parent { get; set; } = (Group)FormatterServices.GetUninitializedObject(typeof(Group));

		private string _name = Resources.Group_Field_None;
		public string Name
		{
			get
			{
				return _name;
			}
			set
			{
                if (value != _name) 
                {
                    _name = value;
                    if (!IsLoading)
                    {
                        RaisePropertyChanged(() => Name);
                    }
                }               
			}
		}
		
		public byte[] Timestamp
		{
			get;
			set;
		}

        public ValidatedField AsValidatedField()
        {
	        // ID must hold a value here, since its Value is read.
	        return new ValidatedField(ID.Value,
		        Server.CommonDBConstants.ValidateFieldType.groupName,
		        Timestamp
	        );
        }

		public override string ToString()
		{
			return _name;
		}
	}
}
