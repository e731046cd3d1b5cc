using System;
using System.Collections.Generic;
using System.Linq;

namespace Pritatro.Common.LogUtility.PerformanceMeasurement
{
    /// <summary>
    /// The kind of work a measurement times.
    /// </summary>
    public enum OperationType
    {
        UI,
        Ui = UI,
        Field,
        LoadCustomizableWindow,
        LoadData,
        ObjectCollectionCreationTime,
        Search,
        SubSystem,
        NAVIGATION,
        BatchCsvImportRecord,
        NotSet,
        Overall,
        ParseArchiveFile
    }

    /// <summary>
    /// What a measurement times: its kind, its name and named parameters written with it.
    /// </summary>
    public class OperationInfo
    {
        private readonly Dictionary<string, object> parameters = new Dictionary<string, object>();

        public OperationInfo(OperationType type, string name)
        {
            Type = type;
            Name = name;
        }

        public OperationInfo(OperationType type) : this(type, null)
        {
        }

        /// <summary>
        /// A step of a job, by its name and what it works on.
        /// </summary>
        public OperationInfo(string name, string detail = null) : this(OperationType.SubSystem, detail == null ? name : name + " " + detail)
        {
        }

        public OperationType Type { get; private set; }
        public string Name { get; private set; }

        /// <summary>
        /// Sets the parameter and returns this operation, so calls chain.
        /// </summary>
        public OperationInfo AddOrUpdateParameter(string name, object value)
        {
            parameters[name] = value;
            return this;
        }

        /// <summary>
        /// "Type Name" followed by "[name=value, ...]" when there are parameters.
        /// </summary>
        public override string ToString()
        {
            string text = String.Concat(Type, " ", Name);
            if (parameters.Count == 0)
                return text;
            return String.Concat(text, " [", String.Join(", ", parameters.Select(p => p.Key + "=" + p.Value)), "]");
        }
    }
}
