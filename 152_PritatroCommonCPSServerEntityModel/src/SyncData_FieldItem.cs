namespace Pritatro.CommonCPS.Server.EntityModel
{
    /// <summary>
    /// One synced value: the entity property it goes to and its value, which is a list of further
    /// items for an embedded record set.
    /// </summary>
    public class SyncData_FieldItem
    {
        public SyncData_FieldItem(string fieldID, object fieldValue)
        {
            FieldID = fieldID;
            FieldValue = fieldValue;
        }

        public string FieldID { get; set; }

        public object FieldValue { get; set; }

        /// <summary>
        /// Set for radio-specific values, which belong to the radio rather than its configuration.
        /// </summary>
        public bool NotAboutConfiguration { get; set; }
    }
}
