using System.Collections.Generic;
using System.Globalization;
using System.IO;
using AcpBusinessLayer;
using AcpBusinessLayer.UndoRedo;
using SeldeTro;
using SeldeTro.UndoRedo;
using Pritatro.MackinawCPS.CoreFeatures.MissionCriticalGeofence;

namespace ConstraintHelper
{
    /// <summary>
    /// The map of a mission critical geofence: its coordinates in a text file, one point a line,
    /// "latitude,longitude" in decimal degrees (the form the page shows them in). The tree gives
    /// no map file, so this form is chosen here.
    /// </summary>
    public static partial class UtilityMack
    {
        private const int GeofenceFeatureId = 4174;

        /// <summary>
        /// Imports the map of the geofence with the alias name from a file the user picks, in
        /// place of its coordinates, or exports its coordinates to one
        /// </summary>
        public static void ImportExportMap(string aliasName, bool import)
        {
            General geofence = GeofenceNamed(aliasName);
            if (geofence == null)
            {
                return;
            }
            Microsoft.Win32.FileDialog dialog = import ? new Microsoft.Win32.OpenFileDialog() : new Microsoft.Win32.SaveFileDialog { FileName = aliasName };
            dialog.Filter = "Geofence map (*.txt)|*.txt|All files (*.*)|*.*";
            if (dialog.ShowDialog() != true)
            {
                return;
            }
            if (import)
            {
                ImportMap(geofence, File.ReadAllLines(dialog.FileName));
            }
            else
            {
                File.WriteAllLines(dialog.FileName, ExportMap(geofence));
            }
        }

        private static General GeofenceNamed(string aliasName)
        {
            IAcpRecordset geofences = FeatureManager.GetFeature(GeofenceFeatureId);
            for (int i = 0; geofences != null && i < geofences.Count; i++)
            {
                MissionCriticalGeofence geofence = geofences[i] as MissionCriticalGeofence;
                if (geofence != null && geofence.General.GeofenceAliasName_42867.Value == aliasName)
                {
                    return geofence.General;
                }
            }
            return null;
        }

        /// <summary>
        /// The geofence's points as lines of the map file
        /// </summary>
        public static List<string> ExportMap(General geofence)
        {
            ConvertCoorindates degrees = new ConvertCoorindates();
            List<string> lines = new List<string>();
            foreach (FeatureNode node in geofence.EmbeddedRecset)
            {
                CoordinatesInnerSection point = ((CoordinatesInner)node).CoordinatesInnerSection;
                lines.Add(degrees.Convert(point.McGeofenceLatitude_42894.Value, typeof(string), null, CultureInfo.InvariantCulture) + ","
                    + degrees.Convert(point.McGeofenceLongitude_42893.Value, typeof(string), null, CultureInfo.InvariantCulture));
            }
            return lines;
        }

        /// <summary>
        /// Puts the points of the map file's lines in place of the geofence's, as one change (its
        /// tasks are done as they are added); the points beyond the recordset's Max are left out
        /// </summary>
        public static void ImportMap(General geofence, IEnumerable<string> lines)
        {
            Recordset points = (Recordset)geofence.EmbeddedRecset;
            ConvertCoorindates degrees = new ConvertCoorindates();
            ContainerTask task = new ContainerTask("Import map");
            List<FeatureNode> old = new List<FeatureNode>();
            foreach (FeatureNode node in points)
            {
                old.Add(node);
            }
            int count = 0;
            foreach (string line in lines)
            {
                string[] parts = line.Split(',');
                if (parts.Length != 2 || points.Count >= points.Max)
                {
                    continue;
                }
                CoordinatesInner point = (CoordinatesInner)points.CreateDefaultRecord();
                point.CoordinatesInnerSection.McGeofenceLatitude_42894.Value = (int)degrees.ConvertBack(parts[0].Trim(), typeof(int), null, CultureInfo.InvariantCulture);
                point.CoordinatesInnerSection.McGeofenceLongitude_42893.Value = (int)degrees.ConvertBack(parts[1].Trim(), typeof(int), null, CultureInfo.InvariantCulture);
                task.AddTask(new AddRecordTask(point));
                count++;
            }
            if (count == 0)
            {
                return;
            }
            foreach (FeatureNode node in old)
            {
                task.AddTask(new DeleteRecordTask(node));
            }
        }
    }
}
