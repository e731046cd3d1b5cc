/*
 * Reports general radio identity data: it reads the radio information feature, builds one table of
 * model number, serial number and FLASH code rows with labels localized to the report language,
 * and appends it to the report XML data. Each row is a record set wrapping one UI field holding
 * one value. Nothing is added when the feature entry is not a RadioInformation.
 */
using System.Text;
using System.Globalization;

using SeldeTro;
using Pritatro.MackinawCPS.CoreFeatures.RadioInformation;

namespace SpecialFeatures.AcpXMLCoreEngineLib
{
    public partial class AddRadHandoutTablesFuncs : IAddRadHandouttables
    {

        public void AddGeneral(ref _XMLData RptXMLData)
        {

            _table newTable = new _table();
            _RecSet newRecSet = new _RecSet();
            _Value newValue = new _Value();
            _UIFields newUIFields = new _UIFields();

            RadioInformation _radInformation = null;
            // add _table  name if required
            CultureInfo enuInstance = new CultureInfo(AppInfoManager.ReportsLangSelection);
            bool rtl = enuInstance.TextInfo.IsRightToLeft;


            // Only the first feature entry is used; the 'as' cast yields null for any other type,
            // which skips the whole table.
            _radInformation = FeatureManager.GetFeature(2049)[0] as RadioInformation;
 
            if (_radInformation != null)
            {
                // The internal title stays fixed while the visible column title is localized.
                newTable.TableTitle = "GeneralHidden";
                string tableTitle = CommonResources.AcgResources.ResourceManager.GetString("ID_GENERAL", enuInstance);
                newTable.ColTitle.Add(tableTitle);


                //add News Records text items here

                newRecSet.RecTitle = "B";
                newRecSet.RecNo = "0";
                

                IAcpField fieldTemp = null;
                fieldTemp = _radInformation.General.RadInfoGeneralModelNumber_A8539;
                // A null field drops its record set entirely, but RecNo values are fixed, so a
                // missing serial number leaves records 0 and 2.
                if (fieldTemp != null)
                {
                    newValue.FieldValue = fieldTemp.ToString();
                    newUIFields.values.Add(newValue);
                    newUIFields.UIFieldName = fieldTemp.Name;
                    newUIFields.UIFieldDes = CommonResources.AcgResources.ResourceManager.GetString("ID_MODELNUMBER", enuInstance); 
                    newRecSet.UIFields.Add(newUIFields);

                    newTable.RecSet.Add(newRecSet);
                }
                                
                // Fresh instances are needed because the previous ones are already held by the
                // table; reusing them would overwrite the row just added.
                newRecSet = new _RecSet();
                newValue = new _Value();
                newUIFields = new _UIFields();
                fieldTemp = null;
                newRecSet.RecTitle = "C";
                newRecSet.RecNo = "1";
                fieldTemp = _radInformation.General.RadInfoGeneralSerialNumber_A9122;
                if (fieldTemp != null)
                {
                    newValue.FieldValue = fieldTemp.ToString();
                    newUIFields.values.Add(newValue);
                    newUIFields.UIFieldName = fieldTemp.Name;
                    newUIFields.UIFieldDes = CommonResources.AcgResources.ResourceManager.GetString("ID_SERIALNUMBER", enuInstance);
                    newRecSet.UIFields.Add(newUIFields);

                    newTable.RecSet.Add(newRecSet);
                }
                
                newRecSet = new _RecSet();
                newValue = new _Value();
                newUIFields = new _UIFields();
                fieldTemp = null;
                newRecSet.RecTitle = "D";
                newRecSet.RecNo = "2";
                fieldTemp = _radInformation.FLASHport.RadInfoFLASHportFLASHcode_A8132;
                if (fieldTemp != null)
                {
                    newValue.FieldValue = fieldTemp.ToString();
                    newUIFields.values.Add(newValue);
                    newUIFields.UIFieldName = fieldTemp.Name; 
                    newUIFields.UIFieldDes = CommonResources.AcgResources.ResourceManager.GetString("ID_FLASHCODE", enuInstance);
                    newRecSet.UIFields.Add(newUIFields);

                    newTable.RecSet.Add(newRecSet);
                }
                                
                // The table is added whenever radio information exists, even if all three fields
                // were null and it has no rows.
                RptXMLData.tables.Add(newTable);
            }
        }
    }
}
