using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using BL.Core.Interface;
using BL.Utility;
using Pritatro.Common.CommonLib;
using Pritatro.CommonCPS.Server.EntityModel;
using Pritatro.CommonCPS.Server.EntityModel.DefineAttributes;
using Pritatro.CommonCPS.Server.EntityModel.GenericModel;

namespace BL.RadioDataHandler.Interface
{
    /// <summary>
    /// Base of all field converters: each instance is bound to one map item and to the creater, so
    /// that nested converters can be created by name.
    /// </summary>
    public abstract class CE_Base : IConvertEM2BLElementExecuter
    {
        protected ICE_Creater My_CE_Creater = null;
        protected MapOfSyncItem ThisMapOfSyncItem = null;

        public CE_Base(ICE_Creater ce_Creater,MapOfSyncItem thisMapOfSyncItem)
        {
            My_CE_Creater = ce_Creater;
            ThisMapOfSyncItem = thisMapOfSyncItem;
        }

        //For example, EntityModel have a 'Alias_Assign' property, which is a pair of Key and Value, current 
        //implementation of converting algorithm will call these function respectively. The Entity Live adaptor
        //replys on this implementation. So the precondition of writring a derived class is the order of 
        //properties in EntityModel should be complied with the adaptor. It means that we can't change the position
        //of 'Alias_Assign' when Key preciding Value.
        public abstract Dictionary<string, object> ConvertFromEM2BL(object emValue, 
            List<INode> blNode,
            object entityInstance);

        public abstract object ConvertFromBL2EM(List<INode> blNode);


    }

    /// <summary>
    /// One-way converters only go from business layer to entity model; the reverse direction is
    /// sealed to always return null, which callers treat as nothing to write back.
    /// </summary>
    public abstract class CE_Base_OneWay : CE_Base
    {
        public CE_Base_OneWay(ICE_Creater ce_Creater, MapOfSyncItem thisMapOfSyncItem)
            : base(ce_Creater,thisMapOfSyncItem)
        { }

        /// <param name="emValue"></param>
        /// <param name="blNodes"></param>
        /// <param name="entityInstance">An instance of Confiugration. All Radio Specific Values in Radio 'should' <see cref="Configuration"/>
        /// If it is not null, the current node is rado specific, the value(emValue) will be set to EntityModel Instance field.</param>
        public sealed override Dictionary<string, object> ConvertFromEM2BL(object emValue,
           List<INode> blNodes , object entityInstance)
        {
            // Null means that no business layer fields are updated from the entity model.
            return null;

        }

        public abstract override object ConvertFromBL2EM(List<INode> blNodes);

    }

    public class CE_VirtualRadioModel_ProductFamily : CE_Base_OneWay
    {

        public CE_VirtualRadioModel_ProductFamily(ICE_Creater ce_Creater, MapOfSyncItem thisMapOfSyncItem)
            : base(ce_Creater,thisMapOfSyncItem)
       { }

        public override object ConvertFromBL2EM(List<INode> blNodes)
        {
            SyncDataUtility.AssertOnlyOne(blNodes);
            INode blNode = blNodes[0];

            // special logic for virtual node named 'VirtualRadioModel' 
            IBLDocument doc = blNode.Document;
            // The value comes from the document's product line, not from the node's own value, so
            // only the node's document is used.
            int productFamily = (int)doc.ProductLine;
            return productFamily;
        }
    }

    public class CE_Default_OneWay : CE_Base_OneWay
    { 
        public CE_Default_OneWay(ICE_Creater ce_Creater, MapOfSyncItem thisMapOfSyncItem)
            : base(ce_Creater,thisMapOfSyncItem)
        { }

        public override object ConvertFromBL2EM(List<INode> blNodes)
        {
            /** SyncData --> EntityModel
             * Sync Data is a multi-layer container.
             ***********************************************************************/
            SyncDataUtility.AssertOnlyOne(blNodes);
            INode blNode = blNodes[0];
            // List fields are converted by CE_ListField, so the result is the list's value string
            // rather than a field value.
            if (blNode is IListField)
            {
                var ceListField = new CE_ListField(My_CE_Creater,ThisMapOfSyncItem);
                var entityPropertyValue = ceListField.ConvertFromBL2EM(new List<INode> { blNode });
                return entityPropertyValue;
            }
            else
            {
                if( blNode == null )
                {
                    LogManager.GetLogger("Exception_Logger").Error(
                    string.Format( CultureInfo.InvariantCulture,
                      "ConvertFromBL2EM, blNode is null. MapofItem recset name {0}, childname {1}, property name {2}",
                      ThisMapOfSyncItem.BLRecSetName , ThisMapOfSyncItem.ChildItemNames[0] , ThisMapOfSyncItem.PropertyInfoName ) );
                }
                else if( !( blNode is IField) )
                {
                    LogManager.GetLogger("Exception_Logger").Error(
                            string.Format( CultureInfo.InvariantCulture,
                              "ConvertFromBL2EM, blNode is not IField. MapofItem recset name {0}, childname {1}, property name {2}",
                              ThisMapOfSyncItem.BLRecSetName , ThisMapOfSyncItem.ChildItemNames[0] , ThisMapOfSyncItem.PropertyInfoName ) );
                }
                // Both checks above only log; this one stops the conversion, because a null node
                // and a non-field node would otherwise fail on the call below.
                if( (blNode as IField) == null)
                {
                   throw new Exception( string.Format( CultureInfo.InvariantCulture,
                              "ConvertFromBL2EM, (blNode as IField) is null object. MapofItem recset name {0}, childname {1}, property name {2}",
                              ThisMapOfSyncItem.BLRecSetName , ThisMapOfSyncItem.ChildItemNames[0] , ThisMapOfSyncItem.PropertyInfoName ) ); 
                }
                var converted = (blNode as IField).GetFieldValue();
                return converted;
            }
        }
    }
    
    public class CE_Default : CE_Base
    {
        public CE_Default(ICE_Creater ce_Creater, MapOfSyncItem thisMapOfSyncItem)
            : base(ce_Creater,thisMapOfSyncItem)
        { }

        ///<param name="emValue"></param>
        /// <param name="blNodes"></param>
        /// <param name="entityInstance">An instance of Confiugration. All Radio Specific Values in Radio 'should' <see cref="Configuration"/>
        /// If it is not null, the current node is rado specific, the value(emValue) will be set to EntityModel Instance field.</param>
        public override Dictionary<string, object> ConvertFromEM2BL(object emValue, 
            List<INode> blNodes, 
            object entityInstance)
        {
            // A null entity value leaves the business layer untouched and reports no changed
            // fields.
            if (emValue == null)
            {
                return null;
            }
            else if (blNodes != null)
            {
                SyncDataUtility.AssertOnlyOne(blNodes);
                INode blNode = blNodes[0];
                if (blNode is IListField)
                {
                    var ceListField = new CE_ListField(My_CE_Creater, ThisMapOfSyncItem);
                    return ceListField.ConvertFromEM2BL(emValue, new List<INode> { blNode }, entityInstance);
                }
                else
                {
                    (blNode as IField).SetFieldValue(emValue);
                    // The returned dictionary maps the node name to the value written, e.g.
                    // {"Zonename": "Zone 1"}.
                    return new Dictionary<string, object> { { blNode.Name, emValue } };
                }
            }
            else
            {
                // With no target nodes, the value is only reported under the first child item
                // name, and nothing is written.
                return new Dictionary<string, object>{{ThisMapOfSyncItem.ChildItemNames[0],emValue}};
            }
        }

        /// <summary>
        /// Default convert every value from SyncData(or MVO as key-value pair.) to BL Field.
        /// </summary>
        /// <param name="blNodes">only ONE node.</param>
        public override object ConvertFromBL2EM(List<INode> blNodes)
        {
            SyncDataUtility.AssertOnlyOne(blNodes);
            INode blNode = blNodes[0];
            if (blNode is IListField)
            {
                var ceListField = new CE_ListField(My_CE_Creater, ThisMapOfSyncItem);
                return ceListField.ConvertFromBL2EM(new List<INode> { blNode });
            }
            else
            {
                var entityPropertyValue = (blNode as IField).GetFieldValue();
                return entityPropertyValue;
            }
        }
    }

    /// <summary>
    /// This class is specially for convert embedded RecordSet. 
    /// For instance, the AstroRadio__R_C_Zones radioset, the BlockName in MapZonesDefine.xml file define each item;
    /// AstroRadio__R_C_Zones    (RecordSet Name)
    ///     AstroRadio__R_C_Zone      (Record Name)
    ///         AstroRadio__R_C_Zone__Zonename  (FieldName)
    /// per item fo MapZoneDefine.xml:
    ///     
    ///     <MapOfSyncItem EM_TYPE="VALUEITEM_STRING" DATA_USAGE="EntityData">
    ///        <PropertyInfoName>Zonename</PropertyInfoName>
    ///        <BLRecSetName>AstroRadio__R_C_Zones</BLRecSetName>
    ///        <ChildItemNames>AstroRadio__R_C_Zone__Zonename</ChildItemNames>
    ///      </MapOfSyncItem>
    /// </summary>
    [CLSCompliant(false)]
    public class CE_DefaultEmbeddedRecSet : CE_Base
    {
        /// <summary>
        /// BlockName in the item: <BLRecordSetDefinition BlockName="AstroRadio__R_C_Zone">.
        /// This block name is RadioSpecificFields directory Such as :
        ///     \RadioSpecificFields\VirtualRadio\Library2\RadioSpecificRecordSets\
        ///     	MapZoneDefine.xml
        /// We also can see it from RipherDefn(Mac) files, such as "AstroRadio__R_C_Zone.RipherDefn"
        /// </summary>
        private string MapItemsDefFile { 
            // The definition file name is matched as a substring of embedded resource names in
            // init, so it must be set before construction completes.
            get 
            {
                Debug.Assert( !string.IsNullOrEmpty( ThisMapOfSyncItem.ChildMapItemsDefFile ) );
                return ThisMapOfSyncItem.ChildMapItemsDefFile; 
        } }
        /// <summary>
        ///  We save the MapOfItems from Definition file(excel file or xml file)
        ///  and use it repeatly.
        /// </summary>
        protected List<MapOfSyncItem> CEMapItems;

        public override Dictionary<string, object> ConvertFromEM2BL(object emValue, List<INode> blNode, object entityInstance)
        {
            //All fields are radio specific fields
            return null;
        }

        public override object ConvertFromBL2EM(List<INode> blNodes)
        {
            /** SyncData --> EntityModel
            * Sync Data is a multi-layer container.
            * 
            * BLRecord --> RecordSetValueItem --> ListItem --> ValueItem, ValueItem ... 
            *                                              --> ListItem ...
            ***********************************************************************/
            SyncDataUtility.AssertOnlyOne(blNodes);

            var result = new List<SyncData_FieldItem>();

            // Each record of the embedded set becomes one "ListItem" entry whose value is the list
            // of converted fields for that record, in CEMapItems order.
            var recSet = blNodes[0] as IRecSet;
            // An empty record set yields an empty list, not null, so the calling handler still
            // adds the item.
            if (recSet.Count() > 0)
            {
                foreach (IRecord record in recSet)
                {
                    var listItem = new List<SyncData_FieldItem>();
                    foreach (MapOfSyncItem mapItem in CEMapItems)
                    {
                        var subNodeList = SyncDataUtility.GetChildren(record, mapItem);

                        // A new converter is created for every field of every record; no converter
                        // is reused across records.
                        var ceCreater = My_CE_Creater.CreateFieldValueConverter(mapItem);

                        object entityPropertyValue = ceCreater.ConvertFromBL2EM(subNodeList);
                        var itemOfValueItem = new SyncData_FieldItem(mapItem.PropertyInfoName,
                            entityPropertyValue);

                        //for Javascript Object Not Initialized Bug 1439359
                        if (mapItem.DataUsage == DataUsageEnum.RadioSpecificData)
                            itemOfValueItem.NotAboutConfiguration = true;

                        listItem.Add(itemOfValueItem);
                    }

                    result.Add(new SyncData_FieldItem("ListItem", listItem));
                }
            }

            return result;
        }

        /// <summary>
        /// All RadioSpecificData fields related to Embedded RecordSet.
        /// </summary>
        protected List<MapOfSyncItem> RadioSpecificItems
        {
            get
            {
                var result = from item in CEMapItems
                             where item.DataUsage == DataUsageEnum.RadioSpecificData
                             select item;

                return new List<MapOfSyncItem>(result);
            }
        }

        /// <summary>
        /// copy radio specific fileds from entityinstance to BLRecord 
        /// </summary>
        void CopyRadioSpecificFieldsFromEM2BL(IEntity entityInstance, IRecord blRecord)
        {
            // radio specific fiels
            foreach (var item in this.RadioSpecificItems)
            {
                // GetProperty returns null when the entity has no property of this name, so every
                // radio specific map item needs a matching property on the entity type.
                PropertyInfo pInfo = entityInstance.GetType().GetProperty(item.PropertyInfoName);
                var propVal = pInfo.GetValue(entityInstance,null);

                var childRecordSet = SyncDataUtility.GetChildren(blRecord, item);

                var cvter = My_CE_Creater.CreateFieldValueConverter(item);
                cvter.ConvertFromEM2BL(propVal, childRecordSet, entityInstance);
            }
        }

        public CE_DefaultEmbeddedRecSet(ICE_Creater ce_Creater,MapOfSyncItem thisMapOfSyncItem)
            :base(ce_Creater,thisMapOfSyncItem)
        {
            // The map items are loaded during construction, so ThisMapOfSyncItem must already be
            // set by the base constructor.
            init();
        }

        protected void init()
        {
            var currentAsm = GetCurrentAssembly();
            // First() throws when no embedded resource name contains the definition file name; if
            // several match, the first one returned is used.
            var mapFile = currentAsm.GetManifestResourceNames().Where(name => name.Contains(MapItemsDefFile)).First();

            //In current assembly
            using (Stream defStream = EmbeddedResourceManager.GetStream(currentAsm, mapFile))
            {
                var mapItems = MapOfOneTypeOfRecset.DeserializeFromXmlStream(defStream);
                CEMapItems = mapItems.ItemsList;
            }
        }

        protected Assembly GetCurrentAssembly()
        {
            Assembly currentAsm = Assembly.GetAssembly(this.GetType());
            return currentAsm;
        }
    }

    /// <summary>
    /// Just convert the list name to codeplug field. The Value field set in action file. 
    /// </summary>
    public class CE_ListField : CE_Base
    {
        public CE_ListField(ICE_Creater ce_Creater, MapOfSyncItem thisMapOfSyncItem)
            : base(ce_Creater, thisMapOfSyncItem)
        {}

        public override Dictionary<string, object> ConvertFromEM2BL(object emValue, List<INode> blNodes,object entityInstance)
        {
            if (emValue != null)
            {
                // The entity value must be a string; any other type makes the cast throw.
                var valueOfListField = (string)emValue;

                // update blnode
                if (blNodes != null)
                {
                    SyncDataUtility.AssertOnlyOne(blNodes);
                    INode blNode = blNodes[0];

                    (blNode as IListField).Value = valueOfListField;
                }

                // The result is keyed by the first child item name of the map, not by the node
                // name.
                return new Dictionary<string, object> { { ThisMapOfSyncItem.ChildItemNames[0], valueOfListField } };
            }
            else
            {
                return null;
            }
        }

        public override object ConvertFromBL2EM(List<INode> blNodes)
        {
            SyncDataUtility.AssertOnlyOne(blNodes);
            INode blNode = blNodes[0];

            // Codeplug may not has the listfield
            string result = (blNode as IListField).Value;
            return result;
        }
    }

    /// <summary>
    /// Use for cps files
    /// </summary>
    public class CE_MultiFields_ToXMLString_OneWay : CE_Base_OneWay
    {
        public CE_MultiFields_ToXMLString_OneWay(ICE_Creater ce_Creater, MapOfSyncItem thisMapOfSyncItem)
            : base(ce_Creater, thisMapOfSyncItem)
        { }

        public override object ConvertFromBL2EM(List<INode> blNodes)
        {
            // The fields are serialized as name and value pairs; the string this produces is what
            // CE_MultiFields_ToXMLString parses on the way back.
            var multiFieldsXML = new MultipleFieldsXML();

            foreach (var blField in blNodes)
            {
                if( blField.IsVirtual )
                {
                    // Ignore those virtual node, such as 0x1EEE0F12_0x00002000_0x00270004
                    continue;
                }

                // Non-field nodes make the cast null, and the Value read then throws, so every
                // non-virtual node given here must be a field.
                multiFieldsXML.NameAndValueList.Add(
                    new NameAndValue(blField.Name, (blField as IField).GetFieldValue()));
            }

            var propValueXML = multiFieldsXML.SerializeToXML(true);
            return propValueXML;
        }
    }

    public class CE_MultiFields_ToXMLString : CE_Base
    {
        public CE_MultiFields_ToXMLString(ICE_Creater ce_Creater, MapOfSyncItem thisMapOfSyncItem)
            : base(ce_Creater, thisMapOfSyncItem)
        { }

        public override Dictionary<string, object> ConvertFromEM2BL(object emValue, List<INode> blNodes, object entityInstance)
        {
            // because if has not changed, emValue will be null.
            if (emValue == null) return null;

            //emValue will be an XML string
            string valueOfMultiFields = (string)emValue;

            // set fields of blNodes
            MultipleFieldsXML multiFieldsXML = MultipleFieldsXML.DeserializeFromXML(valueOfMultiFields);


            if (blNodes != null)
            {
                foreach (INode node in blNodes)
                {
                    // Fields that are missing from the XML keep their current value instead of
                    // being cleared.
                    var multiFieldsValue = multiFieldsXML.GetValue(node.Name);
                    if (multiFieldsValue == null)
                    {
                        // Pay attention:
                        // 'PCI Great' not work for XTL2500 radio.
                        // Node blocknames of XTL2500 radio don't has the 'PCI Great' field.
                        continue;
                    }

                    (node as IField).SetFieldValue(multiFieldsValue);
                }
            }

            // All names in the XML are returned, including names for which no node was given.
            var result = multiFieldsXML.ConvertToDictionary();
            return result;
        }

        public override object ConvertFromBL2EM(List<INode> blNodes)
        {
            var multiFieldsXML = new MultipleFieldsXML();

            foreach (var blField in blNodes)
            {
                if (blField.IsVirtual)
                {
                    // Ignore those virtual node, such as 0x1EEE0F12_0x00002000_0x00270004
                    continue;
                }

                multiFieldsXML.NameAndValueList.Add(
                    new NameAndValue(blField.Name, (blField as IField).GetFieldValue()));
            }

            var propValueXML = multiFieldsXML.SerializeToXML(true);

            return propValueXML;
        }

    }
    

    public class CE_SingleInstanceRecSet_to_XMLString : CE_Base
    {
        public CE_SingleInstanceRecSet_to_XMLString(ICE_Creater ce_Creater,MapOfSyncItem thisMapOfSyncItem)
            : base(ce_Creater,thisMapOfSyncItem)
        { }

        public override Dictionary<string, object> ConvertFromEM2BL(object emValue, List<INode> blNodes, object entityInstance)
        { 
            // because if has not changed, emValue will be null.
            if (emValue == null) return null;

            //emValue will be an XML string
            string valueOfMultiFields = emValue as string;

            // set fields of blNodes
            MultipleFieldsXML multiFieldsXML = MultipleFieldsXML.DeserializeFromXML(valueOfMultiFields);
            var existFields = multiFieldsXML.ConvertToDictionary();

            if (blNodes != null)
            {
                SyncDataUtility.AssertOnlyOne(blNodes);
                IRecSet blRecordSet = blNodes[0] as IRecSet;

                // With no record there would be nowhere to write the values, so one record is
                // appended first; this keeps the record at index 0 valid.
                if (blRecordSet.TotalNum == 0)
                {
                    // 20121024: A bug was found by customer, 'If dealbeaker not in 
                    // CPS file, CPS will have no value for the recordset'.
                    // In this situation, reinstall the CPS can solve this problem.
                    // If called this function, it means single record was not much in CPS
                    // So we must append a record to it.
                    blRecordSet.AppendRecordWiChildSet();
                }

                var blRecord = blRecordSet[0];
                foreach (var node in blRecord.Children)
                {
                    if (node is IField)
                    {
                        //Ignore common field
                        if (SetCommonFieldConst.IsCommonField(node.Name))
                        {
                            continue;
                        }

                        IField idxdField = node as IField;

                        // Fields whose name is absent from the XML keep their current value.
                        if (existFields.ContainsKey(idxdField.Name))
                        {
                            idxdField.SetFieldValue(existFields[idxdField.Name]);
                        }
                        else
                        {
                            // virtual fields, there value not in Radio Instance.
                        }
                    }
                }
            }
            return existFields;
        }

        public override object ConvertFromBL2EM(List<INode> blNodes)
        {
            MultipleFieldsXML multiFieldsXML = new MultipleFieldsXML();

            SyncDataUtility.AssertOnlyOne(blNodes);
            IRecSet blRecordSet = blNodes[0] as IRecSet;

            // An empty record set serializes to an XML string with no fields, rather than throwing
            // on the index.
            if (blRecordSet.Count() > 0) // 20121023 fix a bug of CE_SingleInstanceRecSet_to_XMLString
            {
                var blRecord = blRecordSet[0];

                foreach (var node in blRecord.Children)
                {
                    if (node is IField)
                    {
                        //Ignore common field
                        if (SetCommonFieldConst.IsCommonField(node.Name))
                        {
                            continue;
                        }

                        if (node.IsVirtual)
                        {
                            // 20120517 for PIC delete virtual fields.
                            continue;
                        }

                        IField blField = node as IField;
                        multiFieldsXML.NameAndValueList.Add(
                            new NameAndValue(blField.Name, blField.GetFieldValue(), blField is IListField));
                    }
                }
            }

            var propValueXML = multiFieldsXML.SerializeToXML(true);
            return propValueXML;
        }

    }
}
