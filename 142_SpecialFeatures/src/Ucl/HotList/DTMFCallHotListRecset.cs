/*
 * Recordset that holds DTMF call hot-list records under Id 2217 and creates each new default
 * record as a DTMFCallHotList attached to itself.
 */
using System;
using System.Runtime.Serialization;
using AcpBusinessLayer;
using SeldeTro;

using CommonResources;

namespace SpecialFeatures.Ucl.HotList
{
	/// <summary>
	/// DTMFCallHotListRecset
	/// </summary>	
	[Serializable()]
	public class DTMFCallHotListRecset : Recordset
	{
		/// <summary>
		/// DTMFCallHotListRecset
		/// </summary>	
		public DTMFCallHotListRecset()
			: base(AppResources.DTMF_Call_Hot_List)
		{
			Id = 2217;
			UIName = AppResources.DTMF_Call_Hot_List;
		}

		/// <summary>
		/// For deserialization
		/// </summary>
		protected DTMFCallHotListRecset(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// Runs only after the base deserialization constructor has already received info, so
			// this check guards just the UIName assignment below; Id is not set on this path.
			if (info == null)
				throw new ArgumentNullException("info");


			UIName = AppResources.DTMF_Call_Hot_List;
		}

		public override FeatureNode CreateDefaultRecord()
		{
			// Each new record gets this recordset as its parent.
			return new DTMFCallHotList(this);
		}
	}
}
