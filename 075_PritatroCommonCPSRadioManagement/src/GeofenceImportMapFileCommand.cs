/*
 * Imports a KML or KMZ map picked by the user into the Coordinates records of the geofence profile
 * set that owns this command. Execute stores that parent set in geofenceProfSet, and ParseMapFile
 * later writes into it, so Execute must run first. A KMZ archive is unzipped to a temporary KML
 * file and then parsed the same way as a plain KML file. Parsing takes the first coordinates
 * element, splits it into points and checks them. It then replaces every existing coordinate
 * record with the new points. A closed 101-point ring that carries circle centre and radius data
 * is stored as one centre point plus a radius.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows;
using System.Xml;
using System.Xml.Linq;

using BL.Core.Interface;

using Pritatro.Common.CustomException;

using Pritatro.CommonCPS.RadioManagement.InteractionHelper;
using Pritatro.CommonCPS.RadioManagement.UIModels;

using RMCBLL;

namespace Pritatro.CommonCPS.RadioManagement.ConfigManagement
{
    /// <summary>
    /// This is used by MC Geofence profile
    /// Mainly used for import map button command
    /// </summary>
    internal class GeofenceImportMapFileCommand : CommandField
    {
        /// <summary>
        /// The command's parent as a Set, captured by Execute and read by ParseMapFile; if the
        /// parent is not a Set, the record update there fails and the failure surfaces as
        /// InvalidGeofenceMapFile.
        /// </summary>
        private Set geofenceProfSet;

        public override void Execute(Object parameter)
        {
            // Captured before the import starts because ParseMapFile writes the imported points
            // into this set and its radius field.
            geofenceProfSet = Parent as Set;
            ExecuteMapImport();
        }

        /// <summary>
        /// Execute the map import
        /// </summary>
        private void ExecuteMapImport()
        {
            // Every failure below, including the dialog itself and the InvalidXmlFile error thrown
            // by ParseMapFile, is replaced by InvalidGeofenceMapFile, so callers only ever see
            // that one code.
            try
            {
                string mapFullPathString = InteractionFactory.GetInstance().ShowOpenFileDialogueForMcGeofenceMapFile();
                // A cancelled dialog (null or empty path) does nothing; a path with any extension
                // other than .kml or .kmz is ignored without an error.
                if (!string.IsNullOrEmpty(mapFullPathString))
                {
                    //Parsing kml file
                    if (mapFullPathString.EndsWith(".kml", StringComparison.OrdinalIgnoreCase))
                    {
                        ParseMapFile(mapFullPathString);
                    }

                    //Parsing kmz file
                    else if (mapFullPathString.EndsWith(".kmz", StringComparison.OrdinalIgnoreCase))
                    {
                        UnzipKMZ(mapFullPathString);
                    }
                }
            }
            catch (Exception)
            {
                throw new CommonException(CommonErrorCode.InvalidGeofenceMapFile);
            }
        }

        /// <summary>
        /// Unzip the KMZ file
        /// </summary>
        /// <param name="mapFileFullPath"></param>
        private void UnzipKMZ(string mapFileFullPath)
        {
            string appDataDirectory = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData);
            // The first KML entry in the archive is extracted to this single fixed path; other
            // entries such as images and icons are skipped.
            string tempKmlFileFullPath = Path.Combine(appDataDirectory, @"Pritatro\Temp.kml");

            try
            {
                using (FileStream stream = new FileStream(mapFileFullPath, FileMode.Open))
                {
                    using (var zip = new ZipArchive(stream, ZipArchiveMode.Read))
                    {
                        foreach (var file in zip.Entries)
                        {
                            if (!file.FullName.EndsWith(".kml", StringComparison.OrdinalIgnoreCase))
                            {
                                continue;
                            }

                            // ExtractToFile without an overwrite flag throws when the target
                            // already exists, so a file left by an earlier import is removed
                            // first.
                            if (File.Exists(tempKmlFileFullPath))
                            {
                                File.Delete(tempKmlFileFullPath);
                            }

                            file.ExtractToFile(tempKmlFileFullPath);
                            // Only the first KML entry is extracted; the loop stops here.
                            break;
                        }
                    }
                }

                // An archive with no KML entry leaves no temp file, and in that case nothing is
                // parsed or imported.
                if (File.Exists(tempKmlFileFullPath))
                {
                    ParseMapFile(tempKmlFileFullPath);
                }

                // Reached only when parsing succeeded; if ParseMapFile throws, the temp file stays
                // until the next KMZ import removes it before extracting. Deleting a missing file
                // does not throw, so an archive without KML also passes here.
                File.Delete(tempKmlFileFullPath);
            }
            catch (Exception ex)
            {
                Debug.Print(ex.Message);
                // The rethrow keeps the original stack; ExecuteMapImport turns it into
                // InvalidGeofenceMapFile.
                throw;
            }
        }

        /// <summary>
        /// Parse the map file to get all coordinates, a kml file is actually a xml file.
        /// ':' has special use in xml element's name format: [mapping prefix]:[element name].
        /// So we need to use some methods to look up the element we are interesting
        /// </summary> 
        /// <param name="mapFileLocation"></param>
        private void ParseMapFile(string mapFileLocation)
        {
            // Stays 0 when the file has no coordinates text, which is rejected after parsing.
            int count = 0;

            string[] coordinates = new string[101];
            string coordinatesValue = "";

            // Add new mapped values for GEOFENCE centre and radius
            string geofenceCentre = "";
            string geofenceRadius = "";
            try
            {
                XDocument mapFileDoc;
                // DTDs are rejected and no external resources are resolved while loading the map.
                XmlReaderSettings readerSettings = new XmlReaderSettings { DtdProcessing = DtdProcessing.Prohibit, XmlResolver = null };
                using (XmlReader reader = XmlReader.Create(mapFileLocation, readerSettings))
                {
                    mapFileDoc = XDocument.Load(reader);
                }

                string xmlNamespace = "";
                // If the root has any attribute, it must include xmlns; otherwise the lookup fails
                // and the catch below reports InvalidXmlFile. With no attributes the empty
                // namespace is used, which matches unqualified element names.
                if (mapFileDoc.Root.HasAttributes)
                {
                    xmlNamespace = mapFileDoc.Root.Attribute("xmlns").Value;
                }

                XNamespace ns = XNamespace.Get(xmlNamespace);

                IEnumerable<XElement> result = mapFileDoc.Descendants(ns + "coordinates");
                foreach (XElement node in result)
                {
                    coordinatesValue = node.Value.Trim();
                    // Only the text of the first coordinates element in document order is used;
                    // coordinates of later placemarks are ignored.
                    break;
                }

                //Get the centre and radius from the KML File - only applies to circle based geo-fences
                IEnumerable<XElement> extDataResult = mapFileDoc.Descendants(ns + "ExtendedData");
                foreach (XElement node in extDataResult)
                {
                    IEnumerable<XElement> geofenceCentreRadiusResult = node.Elements(ns + "Data");

                    foreach (XElement dataElement in geofenceCentreRadiusResult)
                    {
                        // A Data element without a name attribute or a matching one without a
                        // Value child makes this fail with InvalidXmlFile. When several Data
                        // elements match, the last one wins.
                        if (dataElement.Attribute("name").Value == "MSI Circle Geofence")
                        {
                            geofenceCentre = dataElement.Element(ns + "Value").Value.Trim();
                        }

                        if (dataElement.Attribute("name").Value == "MSI Circle Radius")
                        {
                            geofenceRadius = dataElement.Element(ns + "Value").Value;
                        }
                    }
                }

            }
            catch (Exception)
            {
                throw new CommonException(CommonErrorCode.InvalidXmlFile);
            }

            // KML separates points with spaces and the parts of one point (longitude, latitude,
            // optional altitude) with commas; the split is on a single space character.
            Regex regex = new Regex(@" ");
            if (coordinatesValue != "")
            {
                coordinates = regex.Split(coordinatesValue);
                count = coordinates.Length;
            }

            // No points or more than 101 points rejects the file; 101 is also the point count
            // expected for a circle.
            if (count == 0 || count > 101)
            {
                throw new CommonException(CommonErrorCode.InvalidGeofenceMapFile);
            }

            // A 101-point list must be a closed ring whose first and last points match.
            if (count == 101)
            {
                //Circle coordinates, the first and last should be same coordinates
                if (!CoordinatesEqualsOrNot(coordinates[0], coordinates[count - 1]))
                {
                    throw new CommonException(CommonErrorCode.InvalidGeofenceMapFile);
                }
            }

            bool isCirclType = false;
            // Example: 101 ring points plus centre "10.5,20.25" and radius "150.7" make this a
            // circle; coordinates becomes ["10.5,20.25"] and count becomes 1.
            if (count == 101 && geofenceCentre != "" && geofenceRadius != "")
            {
                isCirclType = true;
                coordinates = regex.Split(geofenceCentre);

                // Coordinate count becomes the number of centre coordinates for a circle based geo-fence
                count = coordinates.Length;
            }

            //Validate the coordinates
            if (!ValidateCoorindates(coordinates))
            {
                // Reached when a point lies outside -180..180 longitude or -90..90 latitude; a
                // point that cannot be parsed throws inside ValidateCoorindates instead.
                throw new CommonException(CommonErrorCode.InvalidGeofenceMapFile);
            }

            (geofenceProfSet.Parent as SetCategory).RecSet.Document.SetModifyFlag();
            // From here on the profile changes: the document is marked modified, and the UUID of
            // every existing coordinate record is collected so all of them are removed, so the
            // import replaces the records instead of appending to them.
            var setOp = geofenceProfSet.Fields["Coordinates"] as CollectionField;
            List<string> uuids = new List<string>();
            for (int recNum = 0; recNum < setOp.SetCategory.RecSet.Count(); recNum++)
            {
                uuids.Add(setOp.SetCategory.RecSet[recNum].UUID);
            }

            ConfigEditorUtility.RemoveSets(setOp.SetCategory.RecSet, uuids);

            // A closed polygon repeats its first point at the end. Example: "10.5,20.25,0 11,21,0
            // 10.5,20.25,0" gives count 3, the last point matches the first, so only 2 records are
            // added.
            if (count > 1)
            {
                if (CoordinatesEqualsOrNot(coordinates[0], coordinates[count - 1]))
                {
                    count--;
                }
            }

            //Add records
            try
            {
                for (int index = 0; index < count; index++)
                {
                    Regex commaRegex = new Regex(@",");
                    string[] kv = commaRegex.Split(coordinates[index]);
                    // KML lists longitude first. Values are rounded to 7 decimals, e.g.
                    // 10.123456789 becomes 10.1234568.
                    decimal longitudeValue = Math.Round(decimal.Parse(kv[0].Trim(), cultureEn), 7);
                    decimal latitudeValue = Math.Round(decimal.Parse(kv[1].Trim(), cultureEn), 7);
                    RMCBLLFactory.Get_EditorOperations_SingleInstance().AddOneRecord(setOp.SetCategory.RecSet);

                    // AddOneRecord appends, so the new record is the last one, at TotalNum - 1.
                    IRecord newlyAddedRecord = setOp.SetCategory.RecSet[setOp.SetCategory.RecSet.TotalNum - 1];
                    IField longitudeField = newlyAddedRecord.GetField("McGeofenceLongitude_42893");
                    (longitudeField as IDecimalField).Value = longitudeValue;
                    IField latitudeField = newlyAddedRecord.GetField("McGeofenceLatitude_42894");
                    (latitudeField as IDecimalField).Value = latitudeValue;
                }

                if (isCirclType)
                {
                    double radius = 0;
                    // The radius is set only when the centre yields exactly one point. The cast
                    // drops the fraction, so "150.7" is stored as 150.
                    if (count == 1)
                    {
                        radius = Convert.ToDouble(geofenceRadius, cultureEn);
                        //Set the radius
                        (geofenceProfSet.Fields["McGeofenceRadiusInMeters_42890"].Node as IIntegerField).Value = (Int32)radius;                        
                    }
                }

                setOp.SetCategory.Refresh();
                // Fired on the radius field after every successful import, circle or not, so
                // editors showing the profile update.
                SetEditorUpdateNotifier.OnChangedOfField(geofenceProfSet.Fields["McGeofenceRadiusInMeters_42890"]);
            }
            catch (Exception)
            {
                throw new CommonException(CommonErrorCode.InvalidGeofenceMapFile);
            }
        }

        /// <summary>
        /// The "en" culture uses '.' as the decimal separator, so coordinates parse the same way
        /// whatever the user's locale.
        /// </summary>
        private readonly CultureInfo cultureEn = new CultureInfo("en");
        /// <summary>
        /// Validate the Coordinates' value is valid for MC's constraint
        /// </summary>
        /// <param name="coordinateSet"></param>
        /// <returns></returns>
        private bool ValidateCoorindates(String[] coordinateSet)
        {
            // Stays true unless a point is out of range; the loop stops at the first such point.
            // Example: "190,10" has longitude 190 > 180 and gives false.
            bool isTrue = true;

            try
            {
                for (int index = 0; index < coordinateSet.Length; index++)
                {
                    Regex regex = new Regex(@",");
                    // A point without a comma makes kv[1] throw, which becomes
                    // InvalidGeofenceMapFile rather than a false result.
                    string[] kv = regex.Split(coordinateSet[index]);
                    double longitudeValue = Math.Round(double.Parse(kv[0].Trim(), cultureEn), 7);
                    double latitudeValue = Math.Round(double.Parse(kv[1].Trim(), cultureEn), 7);
                    if (longitudeValue < -180 || longitudeValue > 180 || latitudeValue < -90 || latitudeValue > 90)
                    {
                        isTrue = false;
                        break;
                    }
                }
            }
            catch (Exception)
            {
                throw new CommonException(CommonErrorCode.InvalidGeofenceMapFile);
            }

            return isTrue;
        }

        /// <summary>
        /// Verify the longitudes and latitudes of the first and the last coordinate are equal.
        /// </summary>
        /// <param name="first"></param>
        /// <param name="last"></param>
        /// <returns></returns>
        private bool CoordinatesEqualsOrNot(string first, string last)
        {
            try
            {
                // Every comma-separated part, altitude included, is compared as a decimal, so
                // "10.5,20,0" equals "10.50,20,0", but "10.5,20" differs from "10.5,20,0" because
                // the part counts differ. Any parse failure counts as not equal.
                bool isEquals = true;

                Regex regex = new Regex(@",");
                string[] kv1 = regex.Split(first);
                string[] kv2 = regex.Split(last);

                if (kv1.Count() == kv2.Count())
                {
                    for (int i = 0; i < kv1.Count(); i++)
                    {
                        if (decimal.Parse(kv1[i], cultureEn) != decimal.Parse(kv2[i], cultureEn))
                        {
                            isEquals = false;
                            break;
                        }
                    }
                }
                else
                {
                    isEquals = false;
                }

                return isEquals;
            }
            catch (Exception)
            {
                return false;
            }
        }
    }
}
