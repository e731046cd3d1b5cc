/*
 * Builds report tables that describe the radio, for handing to a report's XML data. Each Add
 * method looks up the RadioInformation feature and, when it is found, creates one _table, adds one
 * _RecSet row for each field that is not null, and appends the table to the caller's _XMLData.
 * Each row holds a single _UIFields with the field's name, a description and one _Value carrying
 * the field's text. The classes at the bottom form the tree _XMLData → _table → _RecSet →
 * _UIFields → _Value. The methods keep no shared state, so the order the caller uses them in sets
 * the order of the tables.
 */
using System;
using System.Collections.Generic;
using System.Text;

using Pritatro.MackinawCPS.CoreFeatures.RadioInformation;
using AcpBusinessLayer;
using SeldeTro;
using Pritatro.MackinawCPS.CoreFeatures.FOV;
using Pritatro.MackinawCPS.CoreFeatures.Telemetry;

namespace SpecialFeatures.AcpXMLCoreEngineLib
{
    /// <summary>
    /// Holds no fields, so each call reads the current feature data afresh and one instance can
    /// serve any number of reports.
    /// </summary>
    public class AddRadInfotablesFuncs:IAddRadInfotables
    {
        /// <summary>
        /// Groups GENERAL section for non N3 radios
        /// </summary>
        /// <param name="RptXMLData"></param>
        public void AddGeneral(ref _XMLData RptXMLData)
        {
            _table t = new _table();
            _RecSet r = new _RecSet();
            _Value v = new _Value();
            _UIFields f = new _UIFields();            
            // The culture comes from the report language selection and is used for every resource
            // lookup below; a name .NET does not recognise makes the CultureInfo constructor throw
            // CultureNotFoundException.
            System.Globalization.CultureInfo cLng = new System.Globalization.CultureInfo(AppInfoManager.ReportsLangSelection);

            RadioInformation rad = null;
            // The as cast yields null when the first entry is not a RadioInformation, and then
            // nothing at all is appended to RptXMLData.
            rad = FeatureManager.GetFeature(2049)[0] as RadioInformation;
            if (rad != null)
            {
                t.TableTitle = "GeneralHidden";
                // ColTitle gets a single localized heading for the table.
                t.ColTitle.Add(CommonResources.AcgResources.ResourceManager.GetString("ID_GENERAL", cLng));
                IAcpField af = null;

                // Each row follows the same steps: read one field, and only if it is not null fill
                // a value, take the field's name, fetch a localized description and add the row. A
                // skipped field leaves no row, so RecNo can have gaps; for example, a missing
                // serial number leaves rows 0, 2 and 3.
                af = rad.General.RadInfoGeneralModelNumber_A8539;
                if (af != null)
                {
                    r.RecTitle = "A";
                    r.RecNo = "0";
                    v.FieldValue = af.ToString();
                    f.values.Add(v);
                    f.UIFieldName = af.Name;
                    f.UIFieldDes = CommonResources.AcgResources.ResourceManager.GetString("ID_MODELNUMBER", cLng);
                    r.UIFields.Add(f);
                    t.RecSet.Add(r);
                }


                // Fresh objects are needed because the previous r, v and f are already referenced
                // from t.RecSet; setting values on them again would change the row that was
                // already added.
                r = new _RecSet();
                v = new _Value();
                f = new _UIFields();
                af = null;
                r.RecTitle = "B";
                r.RecNo = "1";
                af = rad.General.RadInfoGeneralSerialNumber_A9122;
                if (af != null)
                {
                    v.FieldValue = af.ToString();
                    f.values.Add(v);
                    f.UIFieldName = af.Name;
                    f.UIFieldDes = CommonResources.AcgResources.ResourceManager.GetString("ID_SERIALNUMBER", cLng);
                    r.UIFields.Add(f);
                    t.RecSet.Add(r);
                }

                r = new _RecSet();
                v = new _Value();
                f = new _UIFields();
                af = null;
                r.RecTitle = "C";
                r.RecNo = "2";
                // This row reads from the FLASHport group, not from General, though it sits in the
                // General table.
                af = rad.FLASHport.RadInfoFLASHportFLASHcode_A8132;
                if (af != null)
                {
                    v.FieldValue = af.ToString();
                    f.values.Add(v);
                    f.UIFieldName = af.Name;
                    f.UIFieldDes = CommonResources.AcgResources.ResourceManager.GetString("ID_FLASHCODE", cLng);
                    r.UIFields.Add(f);
                    t.RecSet.Add(r);
                }

                r = new _RecSet();
                v = new _Value();
                f = new _UIFields();
                af = null;
                r.RecTitle = "D";
                r.RecNo = "3";
                af = rad.General.RadInfoGeneralCodeplugAlias_A7684;
                if (af != null)
                {
                    v.FieldValue = af.ToString();
                    f.values.Add(v);
                    f.UIFieldName = af.Name;
                    f.UIFieldDes = CommonResources.AcgResources.ResourceManager.GetString("ID_CODEPLUGALIAS", cLng);
                    r.UIFields.Add(f);
                    t.RecSet.Add(r);
                }

                // The table is appended whenever the feature exists, even if every field was null;
                // it then has a title and heading but no rows.
                RptXMLData.tables.Add(t);
            }

        }
        /// <summary>
        /// Groups TRACKING section for non N3 radios        
        /// </summary>
        /// <param name="RptXMLData"></param>
        public void AddTracking(ref _XMLData RptXMLData)
        {
            _table t = new _table();
            
            string strCulture = AppInfoManager.ReportsLangSelection;
            // Only this method maps "ar" to the specific culture "ar-KW"; the culture drives both
            // the resource lookups and the date conversion below.
            if (strCulture == "ar")
                    strCulture = "ar-KW";
            System.Globalization.CultureInfo cLng = new System.Globalization.CultureInfo(strCulture);
            
            RadioInformation rad = null;
            rad = FeatureManager.GetFeature(2049)[0] as RadioInformation;
            if (rad != null)
            {
                t.TableTitle = "TrackingHidden";
                t.ColTitle.Add(CommonResources.AcgResources.ResourceManager.GetString("ID_TRACKING", cLng));
                IAcpField af = null;

                _RecSet r = new _RecSet();
                _Value v = new _Value();
                _UIFields f = new _UIFields();
                af = null;
                r.RecTitle = "A";
                // RecNo in this table runs from "1" to "5", while the General table runs from "0"
                // to "3".
                r.RecNo = "1";
                // The cast requires the field to be an AcpField<Int64>; any other type throws
                // InvalidCastException. The raw Int64 value is read before conversion.
                Int64 dt = ((AcpField<Int64>)rad.Tracking.RadInfoLabtoolLastProgrammedDateDBValue_A8411).Value;
                // The field's own converter turns the stored number into display text for cLng;
                // the row is added only when that text is not null.
                String strStaticText = (String)rad.Tracking.RadInfoLabtoolLastProgrammedDateDBValue_A8411.Converter.Convert(dt, null, null, cLng);                
                if (strStaticText != null)
                {

                    v.FieldValue = strStaticText;
                    f.values.Add(v);
                    f.UIFieldName = ((AcpFieldBase)rad.Tracking.RadInfoLabtoolLastProgrammedDateDBValue_A8411).Name;                    
                    f.UIFieldDes = CommonResources.AcgResources.ResourceManager.GetString("ID_LASTPROGRAMMEDINFORMATIONLASTPROGRAMMEDTIMEANDDATE", cLng);                    
                    r.UIFields.Add(f);
                    t.RecSet.Add(r);
                }


                r = new _RecSet();
                v = new _Value();
                f = new _UIFields();
                af = null;
                r.RecTitle = "B";
                r.RecNo = "2";
                af = rad.Tracking.RadInfoTrackingSource1_A9171;
                if (af != null)
                {
                    v.FieldValue = af.ToString();
                    f.values.Add(v);
                    f.UIFieldName = af.Name;
                    f.UIFieldDes = CommonResources.AcgResources.ResourceManager.GetString("ID_LASTPROGRAMMEDINFORMATIONSOURCE", cLng);
                    r.UIFields.Add(f);
                    t.RecSet.Add(r);
                }


                r = new _RecSet();
                v = new _Value();
                f = new _UIFields();
                af = null;
                r.RecTitle = "C";
                r.RecNo = "3";
                // The born-on date uses the same conversion as the last programmed date.
                // strStaticText is reassigned before the check, so the earlier date's text cannot
                // leak into this row.
                Int64 dt1 = ((AcpField<Int64>)rad.Tracking.RadInfoLabtoolBornOnDateDBValue_A7568).Value;
                strStaticText = (String)rad.Tracking.RadInfoLabtoolBornOnDateDBValue_A7568.Converter.Convert(dt1, null, null, cLng);
                if (strStaticText != null)
                {
                    v.FieldValue = strStaticText;
                    f.values.Add(v);
                    f.UIFieldName = ((AcpFieldBase)rad.Tracking.RadInfoLabtoolBornOnDateDBValue_A7568).Name;
                    f.UIFieldDes = CommonResources.AcgResources.ResourceManager.GetString("ID_ORIGINALPROGRAMMEDINFORMATIONBORNONTIMEANDDATE", cLng);
                    r.UIFields.Add(f);
                    t.RecSet.Add(r);
                }


                r = new _RecSet();
                v = new _Value();
                f = new _UIFields();
                af = null;
                r.RecTitle = "D";
                r.RecNo = "4";
                af = rad.Tracking.RadInfoTrackingCodeplugVersion_A7688;
                if (af != null)
                {
                    v.FieldValue = af.ToString();
                    f.values.Add(v);
                    f.UIFieldName = af.Name;
                    f.UIFieldDes = CommonResources.AcgResources.ResourceManager.GetString("ID_ORIGINALPROGRAMMEDINFORMATIONCODEPLUGVERSION", cLng);
                    r.UIFields.Add(f);
                    t.RecSet.Add(r);
                }


                r = new _RecSet();
                v = new _Value();
                f = new _UIFields();
                af = null;
                r.RecTitle = "E";
                r.RecNo = "5";
                af = rad.Tracking.RadInfoTrackingSource2_A8625;
                if (af != null)
                {
                    v.FieldValue = af.ToString();
                    f.values.Add(v);
                    f.UIFieldName = af.Name;
                    f.UIFieldDes = CommonResources.AcgResources.ResourceManager.GetString("ID_ORIGINALPROGRAMMEDINFORMATIONSOURCE", cLng);
                    r.UIFields.Add(f);
                    t.RecSet.Add(r);
                }

                // As in the other methods, the table is appended even when no row was added.
                RptXMLData.tables.Add(t);
            }

        }
        /// <summary>
        /// Groups FLASHPORT section        
        /// </summary>
        /// <param name="RptXMLData"></param>
        public void AddFlashPort(ref _XMLData RptXMLData)
        {
            _table t = new _table();
            // Unlike AddTracking, the culture name is used here as it stands, with no "ar"
            // mapping.
            System.Globalization.CultureInfo cLng = new System.Globalization.CultureInfo(AppInfoManager.ReportsLangSelection);
            RadioInformation rad = null;
            rad = FeatureManager.GetFeature(2049)[0] as RadioInformation;
            if (rad != null)
            {
                // The FlashPort table lists the flash count, the iButton and the last upgrade
                // source, each only when its field is not null.
                t.TableTitle = "FlashPortHidden";
                t.ColTitle.Add(CommonResources.AcgResources.ResourceManager.GetString("ID_FLASHPORT", cLng));
                IAcpField af = null;



                _RecSet r = new _RecSet();
                _Value v = new _Value();
                _UIFields f = new _UIFields();
                af = null;
                r.RecTitle = "A";
                r.RecNo = "1";
                af = rad.FLASHport.RadInfoFLASHportNumberofTimesFlashed_A8581;
                if (af != null)
                {
                    v.FieldValue = af.ToString();
                    f.values.Add(v);
                    f.UIFieldName = af.Name;
                    f.UIFieldDes = CommonResources.AcgResources.ResourceManager.GetString("ID_NUMBEROFTIMESFLASHED", cLng);
                    r.UIFields.Add(f);
                    t.RecSet.Add(r);
                }


                r = new _RecSet();
                v = new _Value();
                f = new _UIFields();
                af = null;
                r.RecTitle = "B";
                r.RecNo = "2";
                af = rad.FLASHport.RadInfoFLASHportIButton_A8217;
                if (af != null)
                {
                    v.FieldValue = af.ToString();
                    f.values.Add(v);
                    f.UIFieldName = af.Name;
                    f.UIFieldDes = CommonResources.AcgResources.ResourceManager.GetString("ID_IBUTTON", cLng);
                    r.UIFields.Add(f);
                    t.RecSet.Add(r);
                }

                r = new _RecSet();
                v = new _Value();
                f = new _UIFields();
                af = null;
                r.RecTitle = "C";
                r.RecNo = "3";
                af = rad.FLASHport.RadInfoFLASHportLastUpgradeSource_A8387;
                if (af != null)
                {
                    v.FieldValue = af.ToString();
                    f.values.Add(v);
                    f.UIFieldName = af.Name;
                    f.UIFieldDes = CommonResources.AcgResources.ResourceManager.GetString("ID_LASTUPGRADESOURCE", cLng);
                    r.UIFields.Add(f);
                    t.RecSet.Add(r);
                }

                RptXMLData.tables.Add(t);
            }

        }
        /// <summary>
        /// Groups Software versions section
        /// </summary>
        /// <param name="RptXMLData"></param>
        public void AddVersion(ref _XMLData RptXMLData)
        {
            _table t = new _table();            

            RadioInformation rad = null;
            rad = FeatureManager.GetFeature(2049)[0] as RadioInformation;
            if (rad != null)
            {
                // No culture is built and no ColTitle is added here: each description comes from
                // the field's own UIName, not from the resource strings.
                t.TableTitle = "Version Information Hidden";
                IAcpField af = null;                

                _RecSet r = new _RecSet();
                _Value v = new _Value();
                _UIFields f = new _UIFields();
                r.RecTitle = "A";
                r.RecNo = "1";
                af = rad.General.RadInfoGeneralCodeplugVersion_A7683;
                if (af != null)
                {
                    v.FieldValue = af.ToString();
                    f.values.Add(v);
                    f.UIFieldName = af.Name;
                    // UIName takes the place of the resource lookup that the other tables use, so
                    // the text shown is whatever the field supplies.
                    f.UIFieldDes = af.UIName;
                    r.UIFields.Add(f);
                    t.RecSet.Add(r);
                }

                r = new _RecSet();
                v = new _Value();
                f = new _UIFields();
                af = null;
                r.RecTitle = "B";
                r.RecNo = "2";
                af = rad.General.RadInfoGeneralDSPVersion_A7892;
                if (af != null)
                {
                    v.FieldValue = af.ToString();
                    f.values.Add(v);
                    f.UIFieldName = af.Name;
                    f.UIFieldDes = af.UIName;
                    r.UIFields.Add(f);
                    t.RecSet.Add(r);
                }

                r = new _RecSet();
                v = new _Value();
                f = new _UIFields();
                af = null;
                r.RecTitle = "C";
                r.RecNo = "3";
                af = rad.General.RadInfoGeneralFirmwareVersion_A8124;
                if (af != null)
                {
                    v.FieldValue = af.ToString();
                    f.values.Add(v);
                    f.UIFieldName = af.Name;
                    f.UIFieldDes = af.UIName;
                    r.UIFields.Add(f);
                    t.RecSet.Add(r);
                }

                r = new _RecSet();
                v = new _Value();
                f = new _UIFields();
                af = null;
                r.RecTitle = "D";
                r.RecNo = "4";
                af = rad.General.RadInfoGeneralUCMVersion_A9591;
                if (af != null)
                {
                    v.FieldValue = af.ToString();
                    f.values.Add(v);
                    f.UIFieldName = af.Name;
                    f.UIFieldDes = af.UIName;
                    r.UIFields.Add(f);
                    t.RecSet.Add(r);
                }

                r = new _RecSet();
                v = new _Value();
                f = new _UIFields();
                af = null;
                r.RecTitle = "E";
                r.RecNo = "5";
                af = rad.General.RadInfoGeneralTuningVersion_A9509;
                if (af != null)
                {
                    v.FieldValue = af.ToString();
                    f.values.Add(v);
                    f.UIFieldName = af.Name;
                    f.UIFieldDes = af.UIName;
                    r.UIFields.Add(f);
                    t.RecSet.Add(r);
                }

                // The version table is appended even if all five fields were null.
                RptXMLData.tables.Add(t);
            }

        }
        /// <summary>
        /// Groups features that are allowed to be printed in the Rad Info Report
        /// </summary>
        /// <param name="RptXMLData"></param>
        public void AddFeatures(ref _XMLData RptXMLData)
        {
        }
    }
    #region classes used to form the xml data
    /// <summary>
    /// Class holding field name, field description, and its value
    /// </summary>
    public class _UIFields
    {
        /// <summary>
        /// All string members start as empty strings rather than null, so an unset name or
        /// description still reads as a string.
        /// </summary>
        private string uiFieldName = "";
        internal string UIFieldName
        {
            get { return uiFieldName; }
            set { uiFieldName = value; }
        }
        private string uiFieldDes = "";
        internal string UIFieldDes
        {
            get { return uiFieldDes; }
            set { uiFieldDes = value; }
        }
        /// <summary>
        /// A list of values, though every row built above adds exactly one _Value.
        /// </summary>
        internal List<_Value> values = new List<_Value>();
    }
    /// <summary>
    /// class holding the value of a field
    /// </summary>
    public class _Value
    {
        private string fieldValue = "";
        internal string FieldValue
        {
            get { return fieldValue; }
            set { fieldValue = value; }
        }
    }
    /// <summary>
    /// Holds the headline of a record set
    /// </summary>
    public class _RecSet
    {
        /// <summary>
        /// RecTitle holds the letter and RecNo the position text of a row, both set by the Add
        /// methods.
        /// </summary>
        private string recTitle = "";
        internal string RecTitle
        {
            get { return recTitle; }
            set { recTitle = value; }
        }
        private string recNo = "";
        internal string RecNo
        {
            get { return recNo; }
            set { recNo = value; }
        }
        /// <summary>
        /// Each row built above holds exactly one _UIFields entry.
        /// </summary>
        internal List<_UIFields> UIFields = new List<_UIFields>();
    }
    /// <summary>
    /// Holds the headline for a table
    /// </summary>
    public class _table : _RecSet
    {
        /// <summary>
        /// _table derives from _RecSet, so it also carries RecTitle, RecNo and UIFields next to its
        /// own rows and headings.
        /// </summary>
        private string tableTitle = "";
        internal string TableTitle
        {
            get { return tableTitle; }
            set { tableTitle = value; }
        }
        /// <summary>
        /// The rows in the order they were added; a field that was null contributed no entry.
        /// </summary>
        internal List<_RecSet> RecSet = new List<_RecSet>();
        /// <summary>
        /// Column headings; the Add methods here put in at most one.
        /// </summary>
        internal List<string> ColTitle = new List<string>();
    }
    /// <summary>
    /// Holds the headline and tables for the XML
    /// </summary>
    public class _XMLData
    {
        private string pageTitle = "";
        internal string PageTitle
        {
            get { return pageTitle; }
            set { pageTitle = value; }
        }
        /// <summary>
        /// The root's tables, in the order the Add methods were called on this _XMLData.
        /// </summary>
        internal List<_table> tables = new List<_table>();
    }
    #endregion
}
