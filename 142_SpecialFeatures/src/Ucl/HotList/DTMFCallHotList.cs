/*
 * Defines a hot-list record node for the DTMF recordset. Its constructor adds one
 * DTMFCallHotListHotListSection, and the HotListDTMF property retrieves that section by key.
 */
using System.Collections.Generic;
using System.Security.Permissions;
using AcpBusinessLayer;
using SeldeTro;
using System;
using System.Runtime.Serialization;
using SpecialFeatures.Ucl.Contact;
using CommonResources;

namespace SpecialFeatures.Ucl.HotList
{
	/// <summary>
	/// Node of HotListDTMF
	/// </summary>
	[Serializable()]
	public class DTMFCallHotList : FeatureNode
	{
		#region Constructors

		/// <summary>
		/// Parameterless constructor that chains to the recordset constructor with a null parent.
		/// </summary>
		private DTMFCallHotList() : this(null)
		{

		}
		
		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="parent">Parent</param>
		internal DTMFCallHotList(Recordset parent)
			: base(parent)
		{
			FeatureName = "Hot List";
			AddFeatureSection(new DTMFCallHotListHotListSection(this));
		}

		#endregion

		#region Serialization Support

		public override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			base.GetObjectData(info, context);
		}

		/// <summary>
		/// Constructor used for Deserialization
		/// </summary>
		protected DTMFCallHotList(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
		}

		#endregion

		public DTMFCallHotListHotListSection HotListDTMF
		{
			// 10424 equals 0x28B8, the Id that DTMFCallHotListHotListSection.Init assigns; the
			// hard cast throws if a section of another type is stored under that key.
			get { return (DTMFCallHotListHotListSection)this[10424]; }
		}

	}
}
