/*
 * Base for UI fields that show a business-layer node. It reads the node's applicability,
 * visibility, validity, editability and MVO flags once, caches them in nullable fields, and serves
 * the cached values until RaisePropertyChanged clears the cache and notifies the UI. Copy and
 * paste go through ToCopy and PasteFrom, which apply the shared rules (copyable, pasteable, the
 * mvo attribute) and then defer to the virtual ToCopyOverride and PasteFromOverride. Paste work
 * that adds or removes sets is not done here; it is collected in the caller's setsToAdd and
 * setsToRemove lists.
 */
using BL.Core.Interface;
using System;
using System.Collections.Generic;
using System.Xml.Linq;

using Pritatro.CommonCPS.RadioManagement.UIModels.ConfigurationEditor.CopyPaste;
using System.Collections;

namespace Pritatro.CommonCPS.RadioManagement.UIModels
{
    [System.Diagnostics.DebuggerDisplay("Name: {Name}")]
    public abstract class FieldBase : UIModelBase, IFieldEdit,ITreeNode
    {
        private string label;
        /// <summary>
        /// Cached node flags: null means not read yet. Each is filled on first access of its Bl
        /// property and reset by CleanCacheData.
        /// </summary>
        protected bool? blEditable = null;
        private bool? blApplicable = null;
        private bool? blUIValid = null;
        protected bool? blVisible = null;
        private bool? blUseMVODefault = null;
        private bool? blIsMvoDynamic = null;

        public FieldBase()
            : base()
        {
        }

        /// <summary>
        /// A field over a business-layer node takes the node's name.
        /// </summary>
        public FieldBase(INode node)
            : this()
        {
            this.Node = node;
            if (node != null)
            {
                this.Name = node.Name;
            }
        }

        /// <summary>
        /// The business-layer node the field shows; null for a field of no node.
        /// </summary>
        public INode Node { get; private set; }

        protected bool BlApplicable
        {
            // With no node every flag defaults to true, so a field whose Node is null is
            // applicable, visible and valid.
            get { return (blApplicable ?? (blApplicable = Node == null || Node.Applicable)).Value; }
        }

        protected bool BlVisible
        {
            get { return (blVisible ?? (blVisible = Node == null || Node.UIVisible)).Value; }
        }

        protected bool BlUIValid
        {
            get { return (blUIValid ?? (blUIValid = Node == null || Node.UIValid)).Value; }
        }

        protected bool BlEditable
        {
            // A node that is not an IField counts as editable; only an IField node can make this
            // false.
            get { return (blEditable ?? (blEditable = !(Node is IField) || ((IField)Node).Editable)).Value; }
        }

        /// <summary>
        /// Returns a new NullField on each access, so two reads give two distinct objects.
        /// </summary>
        public static FieldBase Null
        {
            get
            {
                return new NullField();
            }
        }

        public bool IsSelfChangeOnly
        {
            get;
            set;
        }

        /// <summary>
        /// This field shoud not visible
        /// </summary>
        public virtual bool IsApplicable
        {
            get
            {
                return BlApplicable;
            }
        }

        /// <summary>
        /// Decide if the content of this field should be display in edit mode
        /// </summary>
        private bool isEditable = true;
        /// <summary>
        /// Both the local switch and the node must allow editing. The setter changes only the local
        /// switch, and it raises a notice even when the value is unchanged.
        /// </summary>
        public virtual bool IsEditable
        {
            get
            {                
                return isEditable && BlEditable;
            }
            set
            {      
                isEditable = value;
                this.RaisePropertyChanged("IsEditable");
            }
        }

        public virtual bool IsValid
        {
            get
            {
                return BlUIValid;
            }
        }
        private bool isDisplayAllowed = true;
        /// <summary>
        /// Setting this raises no property change, so the UI sees the new value only after another
        /// notice such as RaisePropertyChanged().
        /// </summary>
        public bool IsDisplayAllowed
        {
            get => isDisplayAllowed;
            set
            {
                if (isDisplayAllowed != value)
                {
                    isDisplayAllowed = value;
                }
            }
        }
        public virtual bool IsVisible 
        {
            get
            {
                // A display veto wins over the node's own visibility.
                if (IsDisplayAllowed == false)
                {
                    return false;
                }
                return BlVisible;
            }
        }

        public string Name
        {
            get;
            set;
        }
        /// <summary>
        /// Propertie to define a custom display text instead of display the original value
        /// </summary>
        public string Label
        {
            get
            {
                return this.label;
            }
            set
            {
                if (value != this.label)
                {
                    this.label = value;
                    // No notice is raised while IsLoading, so labels set during loading fire no
                    // events.
                    if (!IsLoading)
                    {
                        this.RaisePropertyChanged("Label");
                    }
                }
            }
        }

        public bool UseMVODefault
        {
            get
            {
                // False for any node that is not an IField; the same holds for IsMVODynamic.
                return (blUseMVODefault ?? (blUseMVODefault = Node is IField && ((IField)Node).UseMVODefault)).Value;
            }
        }

        public bool IsMVODynamic
        {
            get
            {
                return (blIsMvoDynamic ?? (blIsMvoDynamic = Node is IField && ((IField)Node).IsMVODynamic)).Value;
            }
        }

        /// <summary>
        /// Determines if the value should show
        /// </summary>
        public bool IsValueVisible
        {
            get
            {
                return true;
            }
        }

        public virtual bool IsPasteable
        {
            //These two quality with each other
            get { return IsVisible && IsEditable; }
        }

        public virtual bool IsCopyable
        {
            //These two quality with each other
            get { return IsVisible; }
        }

        public bool TelePortMode { get; set; }
        public Action<FieldBase> FieldValueChangedHandler { get; set; }

        /// <summary>
        /// Fields that take part in comparison override this. The base writes the field name to the
        /// console and returns an empty string.
        /// </summary>
        public virtual string ValueForCompare
        {
            get
            {
                Console.WriteLine("Need to handle this type field for compare.Name = " + Name);

                return string.Empty;
            }
        }

        
        public bool IsCps2Only
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// Returns null when the field is not copyable or the override returns null, so callers
        /// must check for null. For an MVO-dynamic field, the mvo attribute records whether the MVO
        /// default is in use, and PasteFrom reads it back.
        /// </summary>
        public XElement ToCopy()
        {
            if (this.IsCopyable)
            {
                var returnElement = this.ToCopyOverride();
                if(returnElement != null && this.IsMVODynamic)
                {
                    returnElement.SetAttributeValue("mvo", this.UseMVODefault);
                }
                return returnElement;
            }

            return null;
        }

        protected virtual XElement ToCopyOverride()
        {
            // Default copy element: a field element with a name attribute and the field's
            // ToString() text as its content.
            return new XElement("field", new XAttribute("name", this.Name), this.ToString());
        }

        public IList Children
        {
            get { return null; }
        }

        public int ChildrenCount
        {
            get { return 0; }
        }

        public Type ChildType
        {
            get { return null; }
        }

        public Type CurrentType
        {
            get { return null; }
        }

        public ITreeNode Parent
        {
            get;
            set;
        }

        /// <summary>
        /// Accept a visitor's visit
        /// visitor design pattern (behavior pattern), all the visitor can use a same call
        /// </summary>
        /// <param name="v">The visitor accepted by this object.</param>
        public virtual void Accept(UIVisitor v, object context)
        {
            v.VisitField(this, context);
        }

        /// <summary>
        /// Clears the cache first so that the notified properties are read fresh from the node. It
        /// sets IsSelfChangeOnly, which this class never resets.
        /// </summary>
        public virtual void RaisePropertyChanged()
        {
            this.CleanCacheData();
            this.IsSelfChangeOnly = true;
            this.RaisePropertyChanged("IsApplicable");
            this.RaisePropertyChanged("IsEditable");
            this.RaisePropertyChanged("IsValid");
            this.RaisePropertyChanged("IsVisible");
            this.RaisePropertyChanged("IsValueVisible");
            this.RaisePropertyChanged("UseMVODefault");
        }

        /// <summary>
        /// Checks run in this order: a field that is not pasteable gives Unchanged; an mvo
        /// attribute that differs from the current UseMVODefault marks a change; a field using the
        /// MVO default skips its own value paste. For example, UseMVODefault true with mvo="false"
        /// returns Changed without calling the override.
        /// </summary>
        public PasteResult PasteFrom(XElement xmlElement,
            ref List<Tuple<SetCategory, XElement>> setsToAdd, ref List<Tuple<SetCategory, List<Set>>> setsToRemove, PasteContext pasteContext)
        {
            if(!this.IsPasteable)
            {
                return PasteResult.Unchanged;
            }

            bool isMvoDefaultChanged = false;

            if (this.IsMVODynamic)
            {
                var mvoAtt = xmlElement.Attribute("mvo");
                // Convert.ToBoolean throws FormatException for any text other than true or false,
                // in any letter case.
                if(mvoAtt != null && Convert.ToBoolean(mvoAtt.Value) != this.UseMVODefault)
                {
                    isMvoDefaultChanged = true;
                }
            }

            if (this.UseMVODefault)
            {
                if(!isMvoDefaultChanged)
                {
                    return PasteResult.Unchanged;
                }
                else
                {
                    return PasteResult.Changed;
                }
            }

            // Only fields not on the MVO default reach the override, and a differing mvo flag
            // still forces the result to Changed.
            var pasteResult = this.PasteFromOverride(xmlElement, ref setsToAdd, ref setsToRemove, pasteContext);
            if (!isMvoDefaultChanged)
            {
                return pasteResult;

            }
            else
            {
                return PasteResult.Changed;
            }
        }

        protected virtual PasteResult PasteFromOverride(XElement xmlElement, ref List<Tuple<SetCategory, XElement>> setsToAdd,
            ref List<Tuple<SetCategory, List<Set>>> setsToRemove, PasteContext pasteContext)
        {
            return PasteResult.Unchanged;
        }

        /// <summary>
        /// Resets every cached flag so that the next read queries the node again.
        /// </summary>
        protected virtual void CleanCacheData()
        {
            this.blEditable = null;
            this.blApplicable = null;
            this.blUIValid = null;
            this.blVisible = null;
            this.blUseMVODefault = null;
            this.blIsMvoDynamic = null;
        }



        /// <summary>
        /// Runs the change and then notifies the handler; if the action throws, no notice is sent.
        /// </summary>
        protected void DoModifyBlValue(Action action)
        {
            action();
            OnFieldValueChanged();
        }


        protected void OnFieldValueChanged()
        {
            // The handler is optional; with none registered, the change goes unannounced.
            if (this.FieldValueChangedHandler != null)
            {
                this.FieldValueChangedHandler(this);
            }
        }
    }
}
