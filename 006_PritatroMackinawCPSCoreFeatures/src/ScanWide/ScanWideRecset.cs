/*
 * Defines the recordset for the Scan Wide feature. Both constructors call SetValues to set the
 * same fixed identity and UI metadata. CreateDefaultRecord supplies a new ScanWide node bound to
 * this recordset.
 */
#pragma warning disable 1591

#region Using Directives

using System;
using AcpBusinessLayer;
using SeldeTro;
using CommonResources;
using System.Runtime.Serialization;

#endregion

namespace Pritatro.MackinawCPS.CoreFeatures.ScanWide
{
	#region Recordset

	[Serializable]
	public class ScanWideRecset : Recordset
	{
        public ScanWideRecset()
            : base("Scan Wide")
		{
            SetValues();
		}

        /// <summary>
        /// Deserialization constructor. SetValues runs after the base has restored its state, so
        /// the fixed metadata is set the same way as in the parameterless constructor.
        /// </summary>
        public ScanWideRecset(SerializationInfo info, StreamingContext context)
            : base(info, context)
		{
            // Rejects a null info before SetValues runs.
            if (info == null)
            {
                throw new ArgumentNullException(CommonResources.AcgResources.ID_INFO);
            }

            SetValues();
		}

		public override FeatureNode CreateDefaultRecord()
		{
            return new ScanWide(this);
		}

		/// <summary>
		/// The values are constants, so calling this again gives the same result.
		/// </summary>
		internal void SetValues()
		{
            this.Id = 2023;
            this.SingleInstance = true;
            this.UIPagePath = @"AllFeatures;Component\Scan Configuration\Scan Wide\ScanWide.xaml";
            this.UIName = CommonResources.AcgResources.ID_SCANWIDE;
            this.DataTransferOrder = 12;
		}
  	}
	#endregion // Recordset
}
#pragma warning restore 1591
