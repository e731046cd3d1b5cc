/*
 * Carries a name and visibility flag as a serializable data contract, with value equality so
 * instances match when both fields match.
 */
namespace BL.Core.Interface
{
	using System.Runtime.Serialization;
	using System.ServiceModel;
	
	
	[DataContractAttribute(Name="ValueChoiceInfo", IsReference=true)]
	public class ValueChoiceInfo
	{
		
		private string name;
		
		private bool visibility;
		
		[DataMemberAttribute()]
		public string Name
		{
			get
			{
				return this.name;
			}
			set
			{
				this.name = value;
			}
		}
		
		[DataMemberAttribute()]
		public bool Visibility
		{
			get
			{
				return this.visibility;
			}
			set
			{
				this.visibility = value;
			}
		}
		
		public override bool Equals(object obj)
		{
			ValueChoiceInfo instance = obj as ValueChoiceInfo;
			if (instance == null)
			{
				return false;
			}
			// String == compares by value, so two null names count as equal.
			return this.Name == instance.Name && Visibility == instance.Visibility;
		}
		
		public override int GetHashCode()
		{
			// A null Name hashes as 0, so instances with null names stay consistent with Equals.
			return (this.Name == null ? 0 : this.Name.GetHashCode()) ^ this.Visibility.GetHashCode();
		}
	}
}
