/*
 * Attribute allowed only on properties, carrying one string, ConTarget, set by its constructor and
 * writable afterwards.
 */
using System ;
namespace BL.Core
{
	[AttributeUsage(AttributeTargets.Property)]
	sealed class ConstraintAttribute : Attribute
	{
		//Node类型
		//对属性进行校验的node类型，比如domain(IRecSet)
		string conTarget;
		public ConstraintAttribute(string conTarget)
		{
			this.ConTarget = conTarget;
		}
		public string ConTarget
		{
			get
			{
				return conTarget;
			}
			set
			{
				conTarget = value;
			}
		}
	}
}
