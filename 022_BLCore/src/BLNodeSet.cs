/*
 * Holds a node's children in a dictionary keyed by name and serves them as an array, as filtered
 * field or set dictionaries, and through a field indexer. The public AddChild works only while
 * DocumentHelper reports construct mode. It hands the child to the private AddChild, which stores
 * it, sets its Parent and turns a duplicate name into a CommonException; record sets are then also
 * registered with DocumentHelper. Visitors see a header call, then each child in turn, then a
 * closing call. Clone rebuilds the map from cloned children, and Dispose disposes each child
 * before dropping the map.
 */
namespace BL.Core
{
    using System;
    using System.Collections.Generic;
    using System.Globalization;
    using System.Runtime.Serialization;

    using BL.Core.Interface;
    using BL.Utility;

    using Pritatro.Common.CustomException;

    /// <summary>
    /// Base class for nodes that contain children (fields and record sets).
    /// The children are held in a dictionary keyed by their names.
    /// </summary>
    [Serializable]
    [DataContract(IsReference = true)]
    public class BLNodeSet : BLNode, INodeSet
    {
        /// <summary>
        /// The ChildrenMap.
        /// </summary>
        internal IDictionary<string, BLNode> ChildrenMap
        {
            get
            {
                return this.childrenMap;
            }

            set
            {
                this.childrenMap = value;
            }
        }
        
        /// <summary>
        /// _IsRootNode
        /// </summary>
        [DataMember]
        internal bool _IsRootNode = false;

        /// <summary>
        /// children containers
        /// </summary>
        [DataMember]
        private volatile IDictionary<string, BLNode> childrenMap = new Dictionary<string, BLNode>();

        public BLNodeSet(string name)
            : base(name)
        {
        }

        /// <summary>
        /// Returns the _IsRootNode flag as it stands.
        /// </summary>
        public override bool IsTheRootNode()
        {
            if (this._IsRootNode)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Copies the dictionary values into a new array sized to Count; the order is the
        /// dictionary's enumeration order, which Dictionary does not tie to insertion.
        /// </summary>
        public override INode[] Children
        {
            get
            {
                INode[] ret = new INode[this.childrenMap.Count];
                int i = 0;
                var enumerator = this.childrenMap.GetEnumerator();
                while (enumerator.MoveNext())
                {
                    ret[i] = enumerator.Current.Value;
                    ++i;
                }

                return ret;
            }
        }

        /// <summary>
        /// Returns null rather than throwing when no child has the name.
        /// </summary>
        public override INode GetChild(string name)
        {
            if (this.childrenMap.ContainsKey(name))
            {
                return this.childrenMap[name];
            }

            return null;
        }

        public override bool IsExistingChild(string name)
        {
            return this.childrenMap.ContainsKey(name);
        }

        /// <summary>
        /// Add the child to recSet
        /// </summary>
        /// <param name="child">field or recSet</param>
        public override void AddChild(INode child)
        {
            // Children may be added only during document construction; outside it the call throws
            // before the map is touched.
            if (!DocumentHelper.IsInConstruct)
            {
                throw new CommonException(CommonErrorCode.RecordTemplateRecordsAssertionNoClone, "you could not add child if not in construct mode to recSet");
            }

            // The cast selects the private overload, which stores the child under its Name and
            // points its Parent here.
            BLNode part = child as BLNode;
            this.AddChild(part);
            // Registration with DocumentHelper happens after linking, so the record set already
            // has its parent when registered.
            if (child is IRecSet)
            {
                DocumentHelper.UpdateDicSet(child as IRecSet);
            }
        }

        /// <summary>
        /// Builds a new dictionary on each call, keeping only children that implement IField under
        /// their existing keys; a null map gives an empty dictionary.
        /// </summary>
        public IDictionary<string, IField> FieldsCollection
        {
            get
            {
                IDictionary<string, IField> ret = new Dictionary<string, IField>();
                if (this.ChildrenMap != null)
                {
                    var enumerator = this.ChildrenMap.GetEnumerator();
                    while (enumerator.MoveNext())
                    {
                        if (enumerator.Current.Value is IField)
                        {
                            ret.Add(enumerator.Current.Key, enumerator.Current.Value as IField);
                        }
                    }
                }

                return ret;
            }
        }

        /// <summary>
        /// Same filtering as FieldsCollection, keeping only children that implement ISet.
        /// </summary>
        public IDictionary<string, ISet> SetsCollection
        {
            get
            {
                IDictionary<string, ISet> ret = new Dictionary<string, ISet>();
                if (this.ChildrenMap != null)
                {
                    var enumerator = this.ChildrenMap.GetEnumerator();
                    while (enumerator.MoveNext())
                    {
                        if (enumerator.Current.Value is ISet)
                        {
                            ret.Add(enumerator.Current.Key, enumerator.Current.Value as ISet);
                        }
                    }
                }

                return ret;
            }
        }

        /// <summary>
        /// VisitRootNodeHeader runs before any child and VisitRootNode after all of them, so the
        /// visitor can open and close this node around its whole subtree.
        /// </summary>
        public override void Accept(Visitor v)
        {
            v.VisitRootNodeHeader(this);
            foreach (BLNode child in this.ChildrenMap.Values)
            {
                child.Accept(v);
            }

            v.VisitRootNode(this);
        }

        /// <summary>
        /// Upward traversal ends at a root node, which returns quietly; reaching a non-root set
        /// this way throws.
        /// </summary>
        public override void AcceptFromLeaf2Top(Visitor v)
        {
            if (this._IsRootNode)
            {
                return;
            }

            throw new CommonException(CommonErrorCode.RecordTemplateAcceptRed, "enter unknown path");
        }

        /// <summary>
        /// TryGetValue leaves ret null for a missing key, and the cast gives null for a child that
        /// is not a field, so both cases return null.
        /// </summary>
        public IField this[string key]
        {
            get
            {
                BLNode ret;
                this.childrenMap.TryGetValue(key, out ret);
                return ret as IField;
            }
        }

        [Constraint("ActiveValueSetter")]
        public ConsMethodInfo ConActiveValueSetter
        {
            get
            {
                return this.RetrieveSingleConsMethodInfo("ActiveValueSetter");
            }
        }

        /// <summary>
        /// The clone gets a fresh map so it shares no children with the source. Each child is
        /// cloned and added through the private AddChild, which sets the copy's Parent to the clone
        /// and skips the construct-mode check.
        /// </summary>
        public override object Clone()
        {
            BLNodeSet clone = base.Clone() as BLNodeSet;
            clone.childrenMap = new Dictionary<string, BLNode>();
            foreach (BLNode child in this.ChildrenMap.Values)
            {
                clone.AddChild(child.Clone() as BLNode);
            }

            return clone;
        }

        /// <summary>
        /// A plain node set always reports itself valid for the UI.
        /// </summary>
        public override bool UIValid
        {
            get
            {
                return true;
            }
        }

        /// <summary>
        /// Only nodes that are also IRecord get a VisitRecord call, but every child is walked
        /// whatever this node's type.
        /// </summary>
        public override void AcceptStructureOnly(Visitor v)
        {
            if (this is IRecord)
            {
                v.VisitRecord(this as IRecord);
            }

            foreach (BLNode child in this.ChildrenMap.Values)
            {
                child.AcceptStructureOnly(v);
            }
        }

        /// <summary>
        /// Dictionary.Add throws on a duplicate name; that exception is logged with the name and
        /// rethrown wrapped as RecordTemplateAddExist. Parent is set only after the add succeeds,
        /// so a rejected child keeps its old parent.
        /// </summary>
        private void AddChild(BLNode part)
        {
            try
            {
                this.childrenMap.Add(part.Name, part);
                part.Parent = this;
            }
            catch (Exception innerExeption)
            {
                LogManager.GetLogger("Exception_Logger").Error(string.Format(CultureInfo.InvariantCulture, "AddChild Failed. Part.Name: '{0}'.", part.Name));
                throw new CommonException(CommonErrorCode.RecordTemplateAddExist, innerExeption);
            }
        }

        /// <summary>
        /// Resolves one path step by child name, giving null when no child has that name.
        /// </summary>
        protected override BLNode GoToNextNodeByName(string name)
        {
            BLNode nextNode = null;
            if (this.childrenMap.ContainsKey(name))
            {
                nextNode = this.childrenMap[name];
            }

            return nextNode;
        }

        /// <summary>
        /// With disposing true, each child is disposed and then the map is cleared and set to null;
        /// a second call finds null and skips the children.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (this.childrenMap != null)
                {
                    var e = this.childrenMap.Values.GetEnumerator();
                    while (e.MoveNext())
                    {
                        e.Current.Dispose();
                    }

                    this.childrenMap.Clear();
                    this.childrenMap = null;
                }
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Empties the map without disposing the children or resetting their Parent.
        /// </summary>
        public void Clean()
        {
            this.childrenMap.Clear();
        }
    }
}
