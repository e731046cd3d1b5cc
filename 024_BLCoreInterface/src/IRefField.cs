using System.Collections.Generic;
using System.ServiceModel;
namespace BL.Core.Interface
{
    /// <summary>
    /// Interface IRefField
    /// </summary>
    public interface IRefField : IField
    {
        /// <summary>
        /// Gets the valid set of options of what the option field can have as values.
        /// </summary>
        /// <value>The valid choices.</value>
        string[] ValidChoices { get; }

        /// <summary>
        /// Gets the set of all available choices plus current value ('current value' might not be in the list, 
        /// EG it can be a predefined value not define in the script/code level.)
        /// Use cases:
        /// 1: Cloning a record, when ref filed is created, it might have the value the user specify during the clone action.
        /// </summary>
        /// <value>All choices plus value.</value>
        string[] AllChoicesPlusValue { get; }
    
        /// <summary>
        /// Lists all records that available for selection in this refer field.
        /// </summary>
        /// <value>The set of all records can be selected at this time.</value>
        IList<IRecord> AllAvailableRecords { get; }

        /// <summary>
        /// Gets all options (IRecord) that available for selection.
        /// </summary>
        /// <value>all options selectable.</value>
        IList<IRecord> AllUISelectableRecords { get; }

        /// <summary>
        /// Gets all valid prepend key that is be available under current context.
        /// </summary>
        /// <value>The prepend keys.</value>
        IList<string> PrependKeys { get; }

        /// <summary>
        /// Validates the available record selection under current concept.
        /// This method can be used when the user tries to select a record from the list.
        /// </summary>
        /// <param name="record">The record to be evaluated.</param>
        /// <returns>true, if the record is an available record under current mutation rule changes.</returns>
        bool ValidateAvailableRecord(IRecord record);

        /// <summary>
        /// The method to be called when the user tries to select a prepend item instead of a concrete record.
        /// </summary>
        /// <param name="value">The prepend value to be validate.</param>
        /// <returns>ture value to indicate the validation passed otherwise the prepend value is invalid under current setting.</returns>
        bool ValidatePrependItem(string value);

        /// <summary>
        /// A supplemental function to ValidatePrependItem().
        /// The difference between those tow takes place at what stage the validation is triggered.
        /// Since it is especially for UI validation, the caller will pass in the prependValue instead of  
        /// formalized value to simply caller's implementation.
        /// </summary>
        /// <param name="prependValue">The prepend value.</param>
        /// <returns><c>true</c> if validation pass, <c>false</c> otherwise.</returns>
        bool UIValidatePrependItem(string prependValue);

        /// <summary>
        /// A supplemental function to ValidateAvailableRecord.
        /// The difference father hand of this two takes place at: this function will be always called when the user has
        /// some kind of interaction with the underlying client, the intended purpose of  this validation is to avoid the access of underlying data(EG records)
        /// since by the time this function get called, the following mutation in the system is performed:
        ///       --Mutation is executed
        ///       --Mutation is processed by the Adaptor
        ///            -- First, the original selected Record is get pruned due to the fault  data model.
        /// If we query the system to provide us the selected object, it will throw exception. That's the reason we introduce this validate method.
        /// </summary>
        /// <param name="record">The selected record</param>
        /// <returns><c>true</c> if validation pass, <c>false</c> otherwise.</returns>
        bool UIValidateAvailableRecord(IRecord record);


        /// <summary>
        /// Gets or sets the prepend key value.
        /// </summary>
        /// <value>An key value pairs;</value>
        IList<System.Collections.Generic.KeyValuePair<int, ValueChoiceInfo>> PrependKeyValueList { get; set; }

        /// <summary>
        /// Gets or sets the default value of the refer field.
        /// For now, it is working in tow scenario:
        ///  -- Specify the default value.
        ///  -- During clone operation, in which we will pass over the default value from the original record to the newly cloned record.
        /// To make sure it is truly a default value, it might restrict the value to be a prepend value. 
        /// In the clone scenario, it will be non a prepend value.
        /// </summary>
        /// <value>The default value to be set</value>
        string Default { get; set; }

        /// <summary>
        /// Get the latest stored default value.
        /// </summary>
        string DefaultOriginal { get; }

        /// <summary>
        /// Gets the name of the set which this field is referring to.
        /// </summary>
        /// <value>The name of the set.</value>
        string RecSetPath { get; }

        /// <summary>
        /// Gets or sets the path which might be used to find the master, by its nature, find the master does not requirement a relative
        /// path, however, this path might be useful for our tool. by having this, our tool could step through so that a full and correct path can be 
        /// formed.
        /// </summary>
        /// <value>The master field path.</value>
        IList<string> MasterFieldPath { get; set; }

        /// <summary>
        /// Gets the master IRefField instance for a dependent field.
        /// </summary>
        /// <value>The master field.</value>
        IRefField MasterField { get; }

        /// <summary>
        /// Represent the record currently referred to by the refer field.
        /// </summary>
        IRecord SelRecord { get; }

        /// <summary>
        /// Represent the current value of the refer field.
        /// If it is -1, it refers to, we can't find a valid record based on the current value.
        /// </summary>
        string Value { get; set; }

        /// <summary>
        /// Gets the available set type lst.
        /// </summary>
        /// <value>The available set type LST.</value>
        IList<string> AvaiRefSetTypeLst { get; }

        /// <summary>
        /// Gets or sets the available set type LST original.
        /// </summary>
        /// <value>The available set type LST original.</value>
        IList<string> AvaiRefSetTypeLstOriginal { get;  set; }

        /// <summary>
        /// Gets or sets the type of the current set.
        /// </summary>
        /// <value>The type of the cur top set.</value>
        string CurReferSetType { get; set; }

        /// <summary>
        /// Forces the set value as the new internal value. it changes the internal storage directly, not through the affecting the set.
        /// This edit will not trigger any on change  event either.
        /// </summary>
        /// <param name="setType">The type of the set.</param>
        /// <param name="Value">The new value.</param>
        void ForceSetValue(string setType, string Value);

        /// <summary>
        /// Return true if the newValue is an accepted value under the current context, else return false.
        /// For option this validation is only based on the the selection mode of its 'master' field. For reference
        /// field, the range need to be validated.
        /// </summary>
        /// <param name="newValue">The new value.</param>
        /// <returns><c>true</c> if this instance [can set value according to cur context] the specified new value; otherwise, <c>false</c>.</returns>
        bool CanSetValueAccordingToCurContext(string newValue);
        
        /// <summary>
        /// Gets the '"ValidSelRecord"' associated with the refer field as its constraint.
        /// </summary>
        /// <value>The valid sel record.</value>
        IList<ConsMethodInfo> ConValidSelRecord { get; }

        /// <summary>
        /// Gets the '"ValidPrependValue"' associated with the refer field as its constraint.
        /// </summary>
        /// <value>The valid prepend value.</value>
        IList<ConsMethodInfo> ConValidPrependValue { get; }

        /// <summary>
        /// Gets the refer setType list constraint. 
        /// This property helps to implement mutation-table changes over a polymorphic controlled tier wired refer field.
        /// For detailed information about refer setType/mutation table/polymorphic controlled tier wired refer field,
        /// please check the Smart Template documentation.
        /// </summary>
        /// <value>The constraint of the reference setType.</value>
        ConsMethodInfo ConReferSetTypeList { get; }

        /// <summary>
        /// Gets a value indicating whether the current value is a prepend value.
        /// </summary>
        /// <value><c>true</c> if the current value is a prepend choice, <c>false</c> otherwise.</value>
        bool IsValuePrepend { get; }
       
        /// <summary>
        /// Gets a value indicating whether the current value is invalid index.
        /// </summary>
        /// <value><c>true</c> if [is cur value is invalid index]; otherwise, <c>false</c>.</value>
        bool IsCurValueIsInvalidIndex { get; }
        
        /// <summary>
        /// Gets a value indicating whether [is cur value prepend value].
        /// </summary>
        /// <value><c>true</c> if [is cur value prepend value]; otherwise, <c>false</c>.</value>
        bool IsCurValuePrependValue { get; }

        /// <summary>
        /// Gets a value indicating whether [is cur sel record un available].
        /// </summary>
        /// <value><c>true</c> if [is cur value sel record un available]; otherwise, <c>false</c>.</value>
        bool isCurValueSelRecodUnAvailable { get; }

        /// <summary>
        /// Gets or sets a value indicating whether [use global reference range].
        /// Before overriding the global reference range, please double check if you really want to discard
        /// the global reference range configuration.
        /// </summary>
        /// <value><c>true</c> if [global Refer]; otherwise, <c>false</c>.</value>
        bool GlobalRefer { get; set; }
        
        /// <summary>
        /// Gets a value indicating whether this instance is  part of a node set method sequence dependent field.
        /// </summary>
        /// <value><c>true</c> if this instance is refer pool; otherwise, <c>false</c>.</value>
        bool IsRerferPool { get; }

        /// <summary>
        /// Gets a value indicating whether [ref set available].
        /// </summary>
        /// <value><c>true</c> if [ref set available]; otherwise, <c>false</c>.</value>
        bool RefSetAvailable { get; }

        /// <summary>
        /// Gets the item index in the enumerated list for this field.
        /// </summary>
        /// <returns></returns>
        int GetItemIndexOfField();

        /// <summary>
        /// Tries the parse string value to value.
        /// </summary>
        /// <param name="strValue">The string value.</param>
        /// <param name="referValue">The refer value.</param>
        /// <returns><c>true</c> if validation passed, <c>false</c> otherwise.</returns>
        bool TryParseStringValueToValue(string strValue, out string referValue);

        /// <summary>
        /// Determines whether [is cur default value prepend value].
        /// </summary>
        /// <returns><c>true</c> if [is cur default value prepend value]; otherwise, <c>false</c>.</returns>
        bool IsCurDefaultValuePrependValue();
    }
}
