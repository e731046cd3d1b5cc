using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using Pritatro.CommonCPS.RadioManagement.CommonBase.Constants;
using Pritatro.CommonCPS.RadioManagement.Global;
using Pritatro.CommonCPS.Server.CommonDBConstants;
using Pritatro.CommonCPS.Server.EntityModel;

namespace Pritatro.CommonCPS.RadioManagement.UIModels
{
    /// <summary>
    /// A node of a data-mining query as the query editor shows it: a group of child conditions,
    /// or a condition on one field of a set type (its UI name and the DB name, type and location
    /// it is stored under), an operator and a value (shown, and as stored), with the choices the
    /// editor offers for each.
    /// </summary>
    public class QueryCondition : UIModelBase, IDirty
    {
        public bool DirtyFlag { get; set; }

        public DataMiningQueryType QueryType { get; set; }

        private ObservableCollection<QueryCondition> nodeListForUI;
        public ObservableCollection<QueryCondition> NodeListForUI
        {
            get { return nodeListForUI; }
            set
            {
                nodeListForUI = value;
                RaisePropertyChanged("NodeListForUI");
            }
        }

        public QueryCondition ParentNode { get; set; }

        public List<QueryCondition> ChildNodeList { get; set; }

        private AndOR? andOr;
        public AndOR? AndOr
        {
            get { return andOr; }
            set
            {
                andOr = value;
                RaisePropertyChanged("AndOr");
            }
        }

        private ObservableCollection<AndOR> availableAndOr;
        public ObservableCollection<AndOR> AvailableAndOr
        {
            get { return availableAndOr; }
            set
            {
                availableAndOr = value;
                RaisePropertyChanged("AvailableAndOr");
            }
        }

        private Operator queryOperator;
        public Operator Operator
        {
            get { return queryOperator; }
            set
            {
                queryOperator = value;
                RaisePropertyChanged("Operator");
            }
        }

        private ObservableCollection<Operator> availableOperators;
        public ObservableCollection<Operator> AvailableOperators
        {
            get { return availableOperators; }
            set
            {
                availableOperators = value;
                RaisePropertyChanged("AvailableOperators");
            }
        }

        private string setTypeBinding;
        public string SetTypeBinding
        {
            get { return setTypeBinding; }
            set
            {
                setTypeBinding = value;
                RaisePropertyChanged("SetTypeBinding");
            }
        }

        private ObservableCollection<string> setTypeUIList;
        public ObservableCollection<string> SetTypeUIList
        {
            get { return setTypeUIList; }
            set
            {
                setTypeUIList = value;
                RaisePropertyChanged("SetTypeUIList");
            }
        }

        public Dictionary<string, string> SetTypeBindingUIDictionary { get; set; }

        private string setTypeUI;
        public string SetTypeUI
        {
            get { return setTypeUI; }
            set
            {
                setTypeUI = value;
                RaisePropertyChanged("SetTypeUI");
            }
        }

        public string SetTypeDB { get; set; }

        public string TargetSetTypeDB { get; set; }

        public int IndexDB { get; set; }

        public Set SetBinding { get; set; }

        private string fieldBindingName;
        public string FieldBindingName
        {
            get { return fieldBindingName; }
            set
            {
                fieldBindingName = value;
                RaisePropertyChanged("FieldBindingName");
            }
        }

        public FieldBase FieldBinding { get; set; }

        private string fieldUIName;
        public string FieldUIName
        {
            get { return fieldUIName; }
            set
            {
                fieldUIName = value;
                RaisePropertyChanged("FieldUIName");
            }
        }

        private ObservableCollection<string> fieldUINamesOfSet;
        public ObservableCollection<string> FieldUINamesOfSet
        {
            get { return fieldUINamesOfSet; }
            set
            {
                fieldUINamesOfSet = value;
                RaisePropertyChanged("FieldUINamesOfSet");
            }
        }

        public List<UIFieldInfo> UIFieldInfoList { get; set; }

        public string FieldDBName { get; set; }

        public DBFieldType FieldDataType { get; set; }

        public FieldLocation FieldLocation { get; set; }

        public Dictionary<string, string> ValueChoiceMap { get; set; }

        private ObservableCollection<string> availableValues;
        public ObservableCollection<string> AvailableValues
        {
            get { return availableValues; }
            set
            {
                availableValues = value;
                RaisePropertyChanged("AvailableValues");
            }
        }

        private ValueEditType valueEditType;
        public ValueEditType ValueEditType
        {
            get { return valueEditType; }
            set
            {
                valueEditType = value;
                RaisePropertyChanged("ValueEditType");
            }
        }

        private string valueUI;
        public string ValueUI
        {
            get { return valueUI; }
            set
            {
                valueUI = value;
                RaisePropertyChanged("ValueUI");
            }
        }

        public string ValueDB { get; set; }

        private string valueError;
        public string ValueError
        {
            get { return valueError; }
            set
            {
                valueError = value;
                RaisePropertyChanged("ValueError");
            }
        }

        /// <summary>
        /// A condition is valid while its value has no error.
        /// </summary>
        public bool IsValid
        {
            get { return string.IsNullOrEmpty(ValueError); }
        }

        private string toolTip;
        /// <summary>
        /// The grouping marks of the row: one mark per group the condition opens.
        /// </summary>
        private string groupClauses;
        public string GroupClauses
        {
            get { return groupClauses; }
            set
            {
                groupClauses = value;
                RaisePropertyChanged("GroupClauses");
            }
        }

        public string ToolTip
        {
            get { return toolTip; }
            set
            {
                toolTip = value;
                RaisePropertyChanged("ToolTip");
            }
        }

        /// <summary>
        /// The root has no parent; a group has children.
        /// </summary>
        public bool IsRootNode
        {
            get { return ParentNode == null; }
        }

        object IDirty.RootNode
        {
            get { return ParentNode == null ? this : ((IDirty)ParentNode).RootNode; }
        }

        public bool IsParentNode
        {
            get { return ChildNodeList != null; }
        }

        /// <summary>
        /// The number of ancestors of this node.
        /// </summary>
        public int Deep
        {
            get { return ParentNode == null ? 0 : ParentNode.Deep + 1; }
        }

        /// <summary>
        /// The number scale the GUI gives the field bound.
        /// </summary>
        public string FieldBindingNumberScale
        {
            get
            {
                return UIFieldInfoList == null ? null
                    : UIFieldInfoList.Where(info => info.FieldName == FieldBindingName).Select(info => info.NumberScale).FirstOrDefault();
            }
        }
    }
}
