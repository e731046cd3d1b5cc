/*
 * Exports a geofence profile as a KML 2.2 file. Execute takes the parent Set. PrepareData reads
 * its coordinate records: one or two points become a 101-point circle around the first point,
 * built by PrepareCircleData from the radius field, and three or more points become a closed
 * polygon ring. GenerateMap writes that ring into a styled Placemark, adding the circle's center
 * text and radius, at a path the user picks in a save dialog. An empty ring stops the export with
 * the EmptyMapFile error before any dialog is shown.
 */
using System;
using BL.Core.Interface;
using Pritatro.Common;
using Pritatro.Common.CustomException;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using System.Xml.Linq;
using LogUtility = Pritatro.Common.LogUtility;
using System.Globalization;
using Pritatro.CommonCPS.RadioManagement.InteractionHelper;

namespace Pritatro.CommonCPS.RadioManagement.ConfigManagement
{
    /// <summary>
    /// Command bound to a geofence profile Set; that Set must be the Parent when Execute runs,
    /// because every read in PrepareData goes through it.
    /// </summary>
    internal class GeofenceExportMapFileCommand : CommandField
    {
        /// <summary>
        /// Captured from Parent at each Execute; PrepareData reads the Coordinates collection and
        /// the radius field from it.
        /// </summary>
        private Set geofenceProfSet;

        /// <summary>
        /// The circle is sampled at CIRCLE_POINTS + 1 bearings from 0 to 2π inclusive, so the last
        /// point repeats the first and closes the ring; with 100 the step is 2π/100 = 3.6 degrees.
        /// </summary>
        private static int CIRCLE_POINTS = 100;
        /// <summary>
        /// Mean Earth radius in meters; dividing a radius in meters by it gives the angular
        /// distance in radians, e.g. 1000 m gives about 1.5696e-4 rad.
        /// </summary>
        private static double EARTH_RADIUS_IN_METERS = 6.3710087E6;
        private static double PI = Math.PI;
        /// <summary>
        /// Multiplying degrees by this gives radians, e.g. 90 degrees gives about 1.5708.
        /// </summary>
        private static double DEG_TO_RAD = PI / 180;

        /// <summary>
        /// Fixed culture for parsing and printing coordinates, so the decimal separator is a period
        /// whatever the UI culture; a comma separator would collide with the commas between KML
        /// tuple values.
        /// </summary>
        CultureInfo cultureEn = new CultureInfo("en");

        public override void Execute(object parameter)
        {
            // Re-read on every run, so the export follows whichever Set is attached as Parent at
            // that moment.
            this.geofenceProfSet = this.Parent as Set;
            this.ExecuteMapExport();
        }

        private void ExecuteMapExport()
        {
            // Filled by PrepareData only in the circle case, with the center text and the radius;
            // for a polygon they stay empty and 0, and GenerateMap still writes them.
            string coorindates = "";
            int radius =0;
            string data = this.PrepareData(ref coorindates, ref radius);
            // Zero coordinate records, or no Coordinates collection, yield an empty string, and
            // the export stops here before asking for a file name.
            if (data.Trim() == "")
            {
                throw new CommonException(CommonErrorCode.EmptyMapFile);
            }
            try
            {
                // A null or empty name means the dialog was cancelled, and nothing is written.
                string FileName = InteractionFactory.GetInstance().ShowSaveFileDialogueForMcGeofenceMapFile();
                if (!String.IsNullOrEmpty(FileName))
                {
                    GenerateMap(FileName, data, coorindates, radius.ToString(CultureInfo.InvariantCulture));
                }                
            }
            catch (Exception)
            {
                // Any failure while picking the file or building and saving the document is
                // reported with the same error code as an empty map; the original exception is not
                // kept.
                throw new CommonException(CommonErrorCode.EmptyMapFile);
            }            
        }

        /// <summary>
        /// Returns the KML coordinate text of the ring and, through the ref parameters, the circle
        /// center and radius. Each point is written as 'longitude,latitude,0 ', and the trailing
        /// space separates tuples. With one or two records, Coorindates gets the points in order,
        /// Radius is read from the profile, and the result is a circle around the first point. With
        /// three or more records, the result is every point in order followed by the first point
        /// again.
        /// </summary>
        private string PrepareData(ref string Coorindates, ref int Radius)
        {
            string strResult = "";
            CollectionField CoordinatesCollField = this.geofenceProfSet.Fields["Coordinates"] 
                as CollectionField;
            if (CoordinatesCollField != null)
            {
                if (CoordinatesCollField.Count == 1 || CoordinatesCollField.Count == 2)
                {
                    // Records are read by position from SetCategory.Sets, index 0 being the first
                    // point; each must be a SetNormal holding DecRangeField longitude and latitude
                    // fields.
                    FieldBase longitudeField = (CoordinatesCollField.SetCategory.Sets[0] as SetNormal).Fields["McGeofenceLongitude_42893"];
                    string longitude = string.Format(cultureEn, "{0:0.0000000}", (longitudeField as DecRangeField).Value.ToString(cultureEn));
                    FieldBase latitudeField = (CoordinatesCollField.SetCategory.Sets[0] as SetNormal).Fields["McGeofenceLatitude_42894"];
                    string latitude = string.Format(cultureEn, "{0:0.0000000}", (latitudeField as DecRangeField).Value.ToString(cultureEn));
                    Coorindates = Coorindates + longitude;
                    Coorindates = Coorindates + ",";
                    Coorindates = Coorindates + latitude;
                    Coorindates = Coorindates + ",";
                    Coorindates = Coorindates + "0";
                    Coorindates = Coorindates + " ";
                    if (CoordinatesCollField.Count == 2)
                    {
                        FieldBase longitudeField2 = (CoordinatesCollField.SetCategory.Sets[1] as SetNormal).Fields["McGeofenceLongitude_42893"];
                        string longitude2 = string.Format(cultureEn, "{0:0.0000000}", (longitudeField2 as DecRangeField).Value.ToString(cultureEn));
                        FieldBase latitudeField2 = (CoordinatesCollField.SetCategory.Sets[1] as SetNormal).Fields["McGeofenceLatitude_42894"];
                        string latitude2 = string.Format(cultureEn, "{0:0.0000000}", (latitudeField2 as DecRangeField).Value.ToString(cultureEn));
                        Coorindates = Coorindates + longitude2;
                        Coorindates = Coorindates + ",";
                        Coorindates = Coorindates + latitude2;
                        Coorindates = Coorindates + ",";
                        Coorindates = Coorindates + "0";
                        Coorindates = Coorindates + " ";
                    }

                    // Radius is converted to int here and widened to long when passed to
                    // PrepareCircleData; ExecuteMapExport also writes it as text into the
                    // ExtendedData.
                    Radius = Convert.ToInt32((this.geofenceProfSet.Fields["McGeofenceRadiusInMeters_42890"]
                        as IntRangeField).Value, cultureEn);

                    // The circle is always centered on the first point; a second point only
                    // appears in the Coorindates text.
                    strResult = PrepareCircleData(longitude, latitude, Radius);
                }
                else if (CoordinatesCollField.Count > 2)
                {
                    // Holds the first point's tuple so the ring can be closed by repeating it.
                    string firstCoordinates = "";
                    for (int i = 0; i < CoordinatesCollField.Count; i++)
                    {
                        DecRangeField longitudeField = (CoordinatesCollField.SetCategory.Sets[i] as SetNormal).Fields["McGeofenceLongitude_42893"] as DecRangeField;
                        string longitude = string.Format(cultureEn, "{0:0.0000000}", longitudeField.Value.ToString(cultureEn));
                        DecRangeField latitudeField = (CoordinatesCollField.SetCategory.Sets[i] as SetNormal).Fields["McGeofenceLatitude_42894"] as DecRangeField;
                        string latitude = string.Format(cultureEn, "{0:0.0000000}", latitudeField.Value.ToString(cultureEn));
                        strResult += longitude;
                        strResult += ",";
                        strResult += latitude;
                        strResult += ",";
                        strResult += "0 ";

                        // On the first pass strResult holds only point 0, so this captures exactly
                        // that point's 'lon,lat,0 ' tuple.
                        if (i == 0)
                        {
                            firstCoordinates = strResult;
                        }
                    }
                    // Appending the first tuple closes the ring, e.g. points A, B, C give 'A B C
                    // A'.
                    if (CoordinatesCollField.Count > 2)
                    {
                        strResult += firstCoordinates;
                    }
                }
            }
            return strResult;
        }

        /// <summary>
        /// For each bearing from 0 to 2π, computes the point lying 'distance' meters from the
        /// center along a great circle on a sphere of EARTH_RADIUS_IN_METERS, and returns the 101
        /// tuples in KML order. For example, i = 25 gives a bearing of 25·π/50 = π/2, which is due
        /// east of the center in this formula.
        /// </summary>
        private string PrepareCircleData(string centerLongigtude, string centerLatitude, long distance)
        {
            string strResult = "";
            for (int i = 0; i <= CIRCLE_POINTS; i++ )
            {
                double lon1 = double.Parse(centerLongigtude, cultureEn) * DEG_TO_RAD;
                double lat1 = double.Parse(centerLatitude, cultureEn) * DEG_TO_RAD;
                // CIRCLE_POINTS / 2 is integer division, giving 50, so bearing = i·π/50; i = 0 and
                // i = 100 give 0 and 2π, which is the same point.
                double bearing = (i * Math.PI / (CIRCLE_POINTS / 2));
                // angular distance covered on earth’s surface
                double anglularDistance = distance / EARTH_RADIUS_IN_METERS;
                // Spherical destination-point formula: the new latitude from the center latitude,
                // the angular distance and the bearing.
                double lat2 = Math.Asin(Math.Sin(lat1) * Math.Cos(anglularDistance) + Math.Cos(lat1) * Math.Sin(anglularDistance) * Math.Cos(bearing));
                // This is the longitude offset from the center, not an absolute longitude; it is
                // added to lon1 on the next line.
                double lon2 = Math.Atan2(Math.Sin(bearing) * Math.Sin(anglularDistance) * Math.Cos(lat1), Math.Cos(anglularDistance) - Math.Sin(lat1) * Math.Sin(lat2));
                // Shifts by π, wraps with % 2π and shifts back, so sums pushed past π come back
                // into range, e.g. lon1 + lon2 = 3.5 rad gives (3.5 + π) % 2π − π ≈ −2.7832 rad.
                double lonOut = (lon1 + lon2 + PI) % (2 * PI) - PI;

                //Transfer Radian to Degree.
                lat2 = Math.Round((lat2 * 180 / Math.PI), 7);
                lonOut = Math.Round((lonOut * 180 / Math.PI), 7);

                // Printed with cultureEn so each tuple reads 'lon,lat,0 ' with period decimals.
                strResult += lonOut.ToString(cultureEn);
                strResult += ",";
                strResult += lat2.ToString(cultureEn);
                strResult += ",";
                strResult += "0 ";
               
            }
            return strResult;
        }

        /// <summary>
        /// Builds the whole KML tree in memory and saves it to FileName in one step, replacing any
        /// existing file. strData becomes the coordinates text, and strExtendedData and strRadius
        /// are stored as named Data entries inside the LinearRing. Color values follow KML's
        /// aabbggrr hex order.
        /// </summary>
        private void GenerateMap(string FileName, string strData, string strExtendedData, string strRadius)
        {
            // Every element is created in the KML 2.2 namespace so readers treat the output as
            // KML; the Data name attributes stay unqualified.
            XNamespace nspace = "http://www.opengis.net/kml/2.2";
            XDocument doc = new XDocument(
                new object[]
                {
                    new XElement(
                        nspace + "kml",
                        new object[]
                        {
                            new XElement(
                                nspace + "Document",
                                new object[]
                                {
                                    new XElement(nspace + "Placemark",
                                        new object[]
                                        {
                                            new XElement(nspace + "Style",
                                                new object[]
                                                {
                                                    new XElement(nspace + "LineStyle",
                                                        new object[]
                                                        {
                                                            new XElement(nspace + "color", "FF7F55FF"),
                                                            new XElement(nspace + "width", "2")
                                                        }
                                                        ),
                                                    new XElement(nspace + "PolyStyle",
                                                        new object[]
                                                        {
                                                            new XElement(nspace + "color", "5F23FF2E")
                                                        }
                                                        ),
                                                }
                                                ),
                                            
                                            new XElement(nspace + "Polygon", 
                                                new XElement(nspace + "outerBoundaryIs",
                                                    new XElement(nspace + "LinearRing", 
                                                        new object[]
                                                        {
                                                            new XElement(nspace + "coordinates", strData),
                                                            new XElement(nspace + "ExtendedData",
                                                                new object[]
                                                                {
                                                                    new XElement(nspace + "Data",
                                                                        new object[]
                                                                        {
                                                                            new XAttribute("name", "MSI Circle Geofence"),
                                                                            new XElement(nspace + "Value", strExtendedData)
                                                                        }
                                                                    ),
                                                                    new XElement(nspace + "Data",
                                                                        new object[]
                                                                        {
                                                                            new XAttribute("name", "MSI Circle Radius"),
                                                                            new XElement(nspace + "Value", strRadius)
                                                                        }
                                                                    )
                                                                }
                                                            )
                                                        }
                                                    )
                                                )
                                            )                                            
                                        }
                                        
                                    
                                    )
                                }
                            )
                        }
                        
                    )
                }
            );
            // A failure here, such as an unwritable path, propagates to ExecuteMapExport, which
            // turns it into the EmptyMapFile error.
            doc.Save(FileName);
        }
    }
}
