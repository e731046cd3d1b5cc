/*
 * Presents one server record summary as a node in the configuration tree. Name, comments, type,
 * modification date and ID are read from and written to the wrapped RecordSummary. Field and
 * preload-field collections are built lazily by delegates the owner assigns, then cached. Copy and
 * paste go through XML: the set writes or reads a "set" element and hands each child element to
 * the field with the matching name. A set nested under a non-top category finds its top-level set
 * by walking Parent links and shares that set's invalid and warning views. Most setters notify
 * only when the value changes and IsLoading is false.
 */
using BL.Core.Interface;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using System.Xml.Linq;
using System.Windows.Data;
using Pritatro.CommonCPS.RadioManagement.CommonBase.Utility;
using Pritatro.CommonCPS.RadioManagement.UIModels.ConfigurationEditor.CopyPaste;
using System.Diagnostics;
using Bitmap = System.Drawing.Bitmap;

namespace Pritatro.CommonCPS.RadioManagement.UIModels
{
    [DebuggerDisplay("SetType: {SetType}")]
    public class Set : EntityWrapper<Server.EntityModel.RecordSummary>, ITreeNode
    {
        /// <summary>
        /// Both flags start true, so a new set is editable and valid until told otherwise.
        /// </summary>
        private bool _isEditable = true;
        private bool _isValid = true;
        private string _activeFieldName;
        /// <summary>
        /// Created in the constructor. Warnings shows its default view only when this set is not
        /// below a non-top category.
        /// </summary>
        private ObservableCollectionFast<WarningResultItem> _warningsCollection;
        private readonly ObservableCollection<InvalidResultItem> _invalidsCollection = new ObservableCollection<InvalidResultItem>();

        /// <summary>
        /// A null summary is replaced by an empty one, so EfSetSummary never hands null to the
        /// property accessors below. TelePortMode starts true.
        /// </summary>
        public Set(Server.EntityModel.RecordSummary efSetSummary)
            : base(efSetSummary ?? new Server.EntityModel.RecordSummary())
        {
            TelePortMode = true;
            _warningsCollection = new ObservableCollectionFast<WarningResultItem>();            
        }

        /// <summary>
        /// Called with this set on the first read of Fields. Its result is cached in _fields until
        /// ClearFields resets it.
        /// </summary>
        public Func<Set, FieldCollection> FieldsBuilder { get; set; }

        /// <summary>
        /// The business-layer record the set shows.
        /// </summary>
        public IRecord BLRecord { get; set; }

        /// <summary>
        /// The getter is private, so other code can only assign the builder.
        /// IsSetPreloadFieldsBuilder reports whether one is present.
        /// </summary>
        public Func<Set, FieldCollection> PreloadFieldsBuilder
        {
            private get; 
            set; 
        }

        public bool TelePortMode { get; set; }

        /// <summary>
        /// The set's key in a GUI path ("SetType:key"): its ID.
        /// </summary>
        public string KeyValue
        {
            // Empty rather than null when the summary has no UUID.
            get { return ID.HasValue ? ID.Value.ToString() : string.Empty; }
        }

        /// <summary>
        /// Parsed from the summary's UUID string on every read. new Guid throws FormatException
        /// when the stored text is not a GUID.
        /// </summary>
        public override Guid? ID
        {
            get
            {
                if (String.IsNullOrEmpty(EfSetSummary.UUID))
                {
                    return null;
                }
                else
                {
                    return new Guid(EfSetSummary.UUID);
                }
            }
            set
            {
                // Assigning null stores an empty string, because Nullable<Guid>.ToString returns
                // empty when no value is present. The getter then reads it back as null.
                EfSetSummary.UUID = value.ToString();
            }
        }       
        
        public virtual int? ConfigurationCount
        {
            get { return EfSetSummary.ReferedCount; }
        }

        /// <summary>
        /// Holds a validation message rather than computing one. The indexer checks it for the
        /// ConfigurationCount property, and CleanErrors resets it.
        /// </summary>
        public string ConfigurationCountError
        {
            get
            {
                return _configurationCountError;
            }
            set
            {
                if (value != _configurationCountError)
                {
                    _configurationCountError = value;
                    if (!IsLoading)
                    {
                        RaisePropertyChanged(() => this.ConfigurationCountError);
                    }
                }
            }
        }

        private string _configurationCountError;

        private FieldCollection _fields;
        public virtual FieldCollection Fields
        {
            get
            {
                // With no builder the field stays null and the check repeats on the next read, so
                // a builder assigned later still takes effect. Once built, the collection is
                // reused until ClearFields.
                if (_fields == null)
                {
                    if (FieldsBuilder != null)
                    {
                        _fields = FieldsBuilder(this);
                    }
                    else
                    {
                        _fields = null;
                    }
                }

                return _fields;
            }
            private set
            {
                _fields = value;
                if (!IsLoading)
                {
                    RaisePropertyChanged(() => Fields);
                }
            }
        }

        /// <summary>
        /// Pastes a copied "set" element onto this set's existing fields. Each child named set,
        /// field, collection or multifield is matched by its name attribute to a field and passed
        /// to that field's PasteFrom, together with the setsToAdd/setsToRemove lists the fields may
        /// fill. Other child names, and names with no matching field, are reported through
        /// pasteContext.Statuses and skipped. Example: three matched fields of which one changes
        /// give Changed; no changes give Unchanged.
        /// </summary>
        public PasteResult PasteFrom(XElement xmlElement, ref List<Tuple<SetCategory, XElement>> setsToAdd, ref List<Tuple<SetCategory, List<Set>>> setsToRemove, PasteContext pasteContext)
        {
            int changed = 0;
            foreach (var setFieldElement in xmlElement.Elements())
            {
                if (setFieldElement.Name.ToString().Equals("set")  || setFieldElement.Name.ToString().Equals("field")
                    || setFieldElement.Name.ToString().Equals("collection") || setFieldElement.Name.ToString().Equals("multifield"))
                {
                    // A child without a name attribute yields null here, which matches only a
                    // field whose Name is null.
                    var fieldName = setFieldElement.Attribute("name")?.Value;
                    var field = this.Fields.FirstOrDefault(fld => fld.Name == fieldName);
                    if (field == null)
                    {
                        pasteContext.Statuses.FieldNotFound(this, fieldName);
                    }
                    else
                    {
                        if (PasteResult.Changed == field.PasteFrom(setFieldElement, ref setsToAdd, ref setsToRemove, pasteContext))
                        {
                            ++changed;
                        }
                    }
                }
                else
                {
                    pasteContext.Statuses.InvalidXmlNodeName(this, setFieldElement.Name.ToString());
                }
            }
            
            return (changed > 0) ? PasteResult.Changed : PasteResult.Unchanged;            
        }

        public virtual void RefreshAllFields()
        {
            // Reads the backing field, so an unbuilt collection is not built just to be refreshed.
            if (this._fields != null)
            {
                foreach (FieldBase field in this._fields)
                {
                    field.RaisePropertyChanged();
                }
            }
        }

        private FieldCollection _preLoadFields;
        public FieldCollection PreloadFields
        {
            get
            {
                // Built once from PreloadFieldsBuilder and cached. With no builder it stays null
                // and is retried on the next read.
                if (_preLoadFields == null)
                {
                    if (PreloadFieldsBuilder != null)
                    {
                        _preLoadFields = PreloadFieldsBuilder(this);
                    }
                    else
                    {
                        _preLoadFields = null;
                    }
                }

                return _preLoadFields;
            }
            private set
            {
                _preLoadFields = value;
                if (!IsLoading)
                {
                    RaisePropertyChanged(() => PreloadFields);
                }
            }
        }

        public bool IsSetPreloadFieldsBuilder
        {
            get { return PreloadFieldsBuilder != null; }
        }

        /// <summary>
        /// The base set never reports itself dirty; the property is virtual so derived sets can
        /// answer otherwise.
        /// </summary>
        public virtual bool IsDirty
        {
            get { return false; }
        }

        public string ActiveFieldName
        {
            get
            {
                return _activeFieldName;
            }
            set
            {
                // As with the other notifying setters in this class, an unchanged value or an
                // IsLoading state raises no PropertyChanged.
                if (value != _activeFieldName)
                {
                    _activeFieldName = value;
                    if (!IsLoading)
                    {
                        RaisePropertyChanged(() => ActiveFieldName);
                    }
                }
            }
        }

        private bool _isSelected;
        public bool IsSelected
        {
            get
            {
                return _isSelected;
            }
            set
            {
                if (value != _isSelected)
                {
                    _isSelected = value;
                    if (!IsLoading)
                    {
                        RaisePropertyChanged(() => IsSelected);
                    }
                }
            }
        }

        public virtual bool IsValid
        {
            get
            {
                return _isValid;
            }
            set
            {
                if (value != _isValid)
                {
                    _isValid = value;
                    if (!IsLoading)
                    {
                        RaisePropertyChanged(() => IsValid);
                    }
                }
            }
        }

        public virtual bool IsVisible
        {
            get { return true; }
        }

        public bool IsEditable
        {
            get
            {
                return _isEditable;
            }
            set
            {
                if (value != _isEditable)
                {
                    _isEditable = value;
                    if (!IsLoading)
                    {
                        RaisePropertyChanged(() => IsEditable);
                    }
                }
            }
        }

        public Bitmap TypeIcon
        {
            get { return _typeIcon; }
            set
            {
                if (value != _typeIcon)
                {
                    _typeIcon = value;
                    if (!IsLoading)
                    {
                        RaisePropertyChanged(() => TypeIcon);
                    }
                }
            }
        }

        public virtual string Name
        {
            get
            {
                return EfSetSummary.SetName;
            }
            set
            {
                if (value != EfSetSummary.SetName)
                {
                    EfSetSummary.SetName = value;
                    if (!IsLoading)
                    {
                        RaisePropertyChanged(() => Name);
                    }
                }
            }
        }

        public override string Comments
        {
            get { return EfSetSummary.Comments; }
            set
            {
                if (value != EfSetSummary.Comments)
                {
                    EfSetSummary.Comments = value;
                    if (!IsLoading)
                    {
                        RaisePropertyChanged(() => Comments);
                    }
                }
            }
        }

        public virtual string Date
        {
            get 
            {
                // DateTime.MinValue is treated as "no date" and shown as empty text.
                if (EfSetSummary.LastModifiedDate == DateTime.MinValue)
                {
                    return string.Empty;
                }

                var localTime = this.EfSetSummary.LastModifiedDate;
                // Converted with ToLocalTime and formatted with the invariant "G" pattern, which
                // gives text of the form MM/dd/yyyy HH:mm:ss.
                localTime = localTime.ToLocalTime();
                return localTime.ToString("G", CultureInfo.InvariantCulture); 
            }
            set
            {
                DateTime temp;
                // Text that DateTime.TryParse rejects under the current culture is ignored without
                // error. An accepted value is stored as TryParse returned it, and an equal value
                // raises nothing.
                if (DateTime.TryParse(value, out temp) && (EfSetSummary.LastModifiedDate != temp))
                {
                    EfSetSummary.LastModifiedDate = temp;
                    if (!IsLoading)
                    {
                        RaisePropertyChanged(() => this.Date);
                    }
                }
            }
        }

        public string SetType
        {
            get { return EfSetSummary.RecordType; }
            // Writes go straight to the summary without change notification.
            set
            {
                if (value != EfSetSummary.RecordType)
                {
                    EfSetSummary.RecordType = value;
                }
            }
        }

        public string UISetType
        {
            get
            {   
                // An empty type gives empty text with no lookup. Otherwise the resource ID is
                // "ID_Set_" plus the type, e.g. "ID_Set_Zone" for a type of "Zone".
                if (string.IsNullOrEmpty(SetType))
                {
                    return string.Empty;
                }

                return CommonBase.PacResourceFactory.Instance().GetStringByResourceID("ID_Set_" + this.SetType);
            }
        }

        private string _nameError;

        public string NameError
        {
            get 
            { 
                return _nameError;
            }
            set 
            {
                if (value != _nameError)
                {
                    _nameError = value;
                    if (!IsLoading)
                    {
                        RaisePropertyChanged(() => this.NameError);
                    }
                }
            }
        }

        public byte[] Timestamp
        {
            // The byte array reference is passed through in both directions, so callers share the
            // summary's array.
            get { return EfSetSummary.Timestamp; }
            set { EfSetSummary.Timestamp = value; }
        }

        /// <summary>
        /// A set nested below a non-top category shares the top-level set's invalid rows; a
        /// top-level set returns the default view of its own.
        /// </summary>
        public ICollectionView Invalids
        {
            get
            {
                // For a set below a non-top category, the call goes to the set that GetTopSet
                // finds from that category. All nested sets under one top-level set therefore bind
                // to a single list.
                var sc = (Parent as SetCategory);
                if (sc != null && !sc.IsTopSet)
                {
                    return GetTopSet(sc).Invalids;
                }
                return CollectionViewSource.GetDefaultView(_invalidsCollection);
            }
        }

        /// <summary>
        /// The invalid nodes of a top-level set's record with their rows, and those of the sets
        /// it refers to that are not loaded, by UUID.
        /// </summary>
        public IDictionary<INode, InvalidResultItem> InvalidNodesDictionary { get; } = new Dictionary<INode, InvalidResultItem>();

        public IDictionary<string, InvalidResultItem> UnloadNodesDictionary { get; } = new Dictionary<string, InvalidResultItem>();

        private Bitmap _typeIcon;

        private bool _isNeedUpdateInvalids;

        public ICollectionView Warnings
        {
            get
            {
                var sc = (Parent as SetCategory);
                if (sc != null && !sc.IsTopSet)
                {
                    // Delegates to the top-level set in the same way as Invalids, for the warnings
                    // list.
                    return GetTopSet(sc).Warnings;
                }
                return CollectionViewSource.GetDefaultView(_warningsCollection);
            }
        }

        public virtual int Position
        {
            get { return 0; }
        }

        public System.Collections.IList Children
        {
            get
            {
                // Returns a new List copied from Fields on every read, so changing it leaves the
                // field collection untouched.
                return Fields.ToList();
            }
        }

        public int ChildrenCount
        {
            get { return Fields.Count; }
        }

        /// <summary>
        /// SetCategory.ActiveSet raises ActiveSetChanging only for sets whose IsNew is false.
        /// </summary>
        public bool IsNew
        {
            get { return false; }
        }

        public bool IsNeedUpdateInvalids
        {
            get
            {
                return _isNeedUpdateInvalids;
            }
            set
            {
                if (value != _isNeedUpdateInvalids)
                {
                    _isNeedUpdateInvalids = value;
                    if (!IsLoading)
                    {
                        RaisePropertyChanged(() => this.IsNeedUpdateInvalids);
                    }
                }
            }
        }


        public virtual bool IsRoot
        {
            get { return false; }
        }

        /// <summary>
        /// Defaults to Name. ToCopy writes it as the alias attribute when the set is identified by
        /// alias.
        /// </summary>
        public virtual string Alias
        {
            get
            {
                return this.Name;
            }
        }

        public ITreeNode Parent { get; set; }

        protected Server.EntityModel.RecordSummary EfSetSummary
        {
            get { return Entity; }
        }

        /// <summary>
        /// Only ConfigurationCount and Name are checked. Each returns the base Error text when
        /// Validate rejects its stored message (ConfigurationCountError or NameError); any other
        /// property name gets empty text.
        /// </summary>
        public override string this[string propertyName]
        {
            get
            {
                switch (propertyName)
                {
                    case "ConfigurationCount":
                        if (!Validate(ConfigurationCountError))
                        {
                            return Error;
                        }
                        break;
                    case "Name":
                            if (!Validate(NameError))
                            {
                                return Error;
                            }
                            break;
                    default:
                        return string.Empty;
                }
                return string.Empty;
            }
        }

        public void Accept(UIVisitor v, Object context)
        {
            // Visits the fields only; the set itself is not passed to the visitor.
            // SetCategory.Accept visits the category before calling this for each set.
            foreach (FieldBase f in Fields)
            {
                f.Accept(v, context);
            }
        }

        public override void CleanErrors()
        {
            base.CleanErrors();
            // Resets through the setters, so bindings are notified unless IsLoading.
            this.ConfigurationCountError = string.Empty;
            this.NameError = string.Empty;
        }

        /// <summary>
        /// Takes the source's entity through ToEntity, then copies the source's public properties
        /// except Validator onto this set. The Validator is detached during the copy and restored
        /// afterwards, so this set keeps its own. PropertyChanged is then raised for every copied
        /// property name, regardless of IsLoading. The source must be a Set.
        /// </summary>
        public override void CopyFrom(UIModelBase source)
        {
            Set from = source as Set;
            this.Entity = from.ToEntity();
            IUIModelValidate backup = this.Validator;
            this.Validator = null;
            Utility.CopyObjectPublicProperties(source, this, "Validator");
            this.Validator = backup;
            var pullpeties = Utility.GetObjectPublicProperties(source, "Validator");
            foreach (var p in pullpeties)
            {
                RaisePropertyChanged(p);
            }
        }

        public virtual void ClearFields()
        {
            // Drops the cached collection without notification. The next Fields read rebuilds it
            // through FieldsBuilder.
            this._fields = null;
        }

        public virtual void RaisePropertyChanged()
        {
            // Raises PropertyChanged for nine display properties at once, regardless of IsLoading.
            this.RaisePropertyChanged("IsEditable");
            this.RaisePropertyChanged("IsValid");
            this.RaisePropertyChanged("IsDirty");
            this.RaisePropertyChanged("IsVisible");
            this.RaisePropertyChanged("Position");
            this.RaisePropertyChanged("Alias");
            this.RaisePropertyChanged("Name");
            this.RaisePropertyChanged("Date");
            this.RaisePropertyChanged("Comments");
        }

        public override string ToString()
        {
            try
            {
                // Any exception while reading the name is swallowed and reported as empty text.
                return EfSetSummary.SetName;
            }
            catch (Exception)
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// Builds the XML that PasteFrom reads back: a "set" element named by SetType, with an
        /// alias attribute when CopyPasteUtility identifies this set by alias, followed by each
        /// field's ToCopy element. A set whose IsVisible is false yields null.
        /// </summary>
        public XElement ToCopy()
        {
            if (!IsVisible)
            {
                return null;
            }

            var xml = new XElement("set", new XAttribute("name", this.SetType));
            if (CopyPasteUtility.IsIdentifiedByAlias(this))
            {
                xml.Add(new XAttribute("alias", this.Alias));
            }

            foreach (var field in Fields)
            {
                // XElement.Add ignores null content, so a field that returns null adds nothing.
                xml.Add(field.ToCopy());
            }

            return xml;
        }

        /// <summary>
        /// Walks Parent links to the top-level set. A top category yields null, and a non-top
        /// category or a field defers to its parent. A set returns itself when its parent is a top
        /// category or missing. Example: with set A under top category T, a field of A whose Parent
        /// is A, and a non-top category C under that field, GetTopSet(C) goes from C to the field
        /// to A and returns A. Any other node type yields null.
        /// </summary>
        private Set GetTopSet(ITreeNode uiNode)
        {
            Set uiSet = null;

            if (((uiNode is SetCategory) && ((uiNode as SetCategory).IsTopSet)))
            {
                return uiSet;
            }
            else if (uiNode is SetCategory)
            {
                uiSet = GetTopSet(uiNode.Parent);
            }
            else if (uiNode is Set)
            {

                if (((uiNode.Parent is SetCategory) && ((uiNode.Parent as SetCategory).IsTopSet)) || uiNode.Parent == null)
                {
                    uiSet = (uiNode as Set);
                }
                else
                {
                    uiSet = GetTopSet(uiNode.Parent);
                }
            }
            else if (uiNode is FieldBase)
            {
                uiSet = GetTopSet(uiNode.Parent);
            }

            return uiSet;
        }
    }    
}
