namespace Pritatro.CommonCPS.Server.EntityModel
{
    /// <summary>
    /// A reference field whose record is still to be loaded: the record it names and that record's
    /// set.
    /// </summary>
    public class ReferFieldInfo
    {
        public string ReferenceUUID { get; set; }

        public string ReferSetName { get; set; }

        public bool IsEmbeddedSet { get; set; }
    }
}
