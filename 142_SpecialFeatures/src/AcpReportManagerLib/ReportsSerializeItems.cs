using AlteNex;
using CommonResources;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Runtime.Serialization;
using System.Windows;

namespace SpecialFeatures.AcpReportManagerLib
{
    /// <summary>
    /// Report template options. Saving always writes JSON, while the ISerializable members handle
    /// templates in the binary layout.
    /// </summary>
    [Serializable]
    public sealed class ReportsSerializeItems : ISerializable
    {
		/// <summary>
		/// Maps field name to value. JsonProperty makes Json.NET include this internal field.
		/// </summary>
		[JsonProperty]
		internal Dictionary<string, int> sField = new Dictionary<string, int>();

        public ReportsSerializeItems()
        {
        }
               
        /// <summary>
        /// Serializer function for the reports options
        /// </summary>
        public void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            // Any failure is shown in a message box and is not rethrown.
            try
            {
                 // now write the template version number
                info.AddValue("PrintTemplateVersion", 1);

                // Write the field
                info.AddValue("ReportFeature", sField);
            }
            catch (Exception exc)
            {                               
                ShowError(exc);
            }
        }

        /// <summary>
        /// Creating the sserializer
        /// </summary>
        /// <param name="info">The serialization info objcet</param>
        /// <param name="context">The streaming context</param>
        internal ReportsSerializeItems(SerializationInfo info, StreamingContext context)
        {
            if (info == null)
            {
                throw new ArgumentNullException("info");
            }
            

            // Get the template version and decide what to read based on that version - allowing for this to be empty
            try
            {
                // The version is kept in shared Global state and falls back to 0 when the entry is
                // missing, as in older files.
                Global.printTemplateVersion = info.GetInt16("PrintTemplateVersion");
            }
#pragma warning disable CS0168 // The variable 'exc' is declared but never used
            catch (Exception exc)
#pragma warning restore CS0168 // The variable 'exc' is declared but never used
            {
                Global.printTemplateVersion = 0;
            }

            // Get the feature Name , this is done to preserve backward compatibility  it is no longer used
            try
            {
                // This uses the same key as the dictionary read below. The value is discarded, and
                // a failed read is only traced, so the dictionary read still runs.
                string rName = info.GetString("ReportFeature");

            }
            catch (Exception exc)
            {
                Trace.WriteLine(AcpStringExtensions.AcpStringFormat("Feature Name Error - {0}", exc));
            }

            
            // get the Dictionary
            try
            {
                // If this fails, sField keeps its empty initial dictionary and the user sees a
                // message.
                sField = (Dictionary<string, int>)info.GetValue("ReportFeature", typeof(Dictionary<string, int>));
            }
            catch (Exception exc)
            {                
                ShowError(exc);
            }
        }

        /// <summary>
        /// Shows a read or write failure; kept apart so that the members above run where WPF is missing
        /// </summary>
        private static void ShowError(Exception exc)
        {
            MessageBox.Show(AcpStringExtensions.AcpStringFormat("{0} - {1}", AppResources.Feature_Name_Error, exc));
        }
    }
}
