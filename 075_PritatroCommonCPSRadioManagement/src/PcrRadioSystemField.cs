/*
 * Offers a list field whose choices are the controller IDs of the PCR radio systems that the
 * server reports for the record three levels above the field node. The item list is filled once in
 * the constructor, and the initial selection is the item whose value equals the node's string
 * value, or null when none does. Choosing an item writes its number both to this integer field and
 * to the sibling Server_ID field.
 */
using BL.Core.Interface;
using System.Collections.ObjectModel;
using System.Linq;
using Pritatro.CommonCPS.RadioManagement.Interface;
using Pritatro.CommonCPS.RadioManagement.SharedServices;
using Pritatro.CommonCPS.RadioManagement.UIModels;

namespace Pritatro.CommonCPS.RadioManagement.ConfigManagement
{
    internal  class PcrRadioSystemField : ListField
    {

        private readonly ObservableCollection<ListFieldItem> _items;
        private ListFieldItem _selectItem;

        public PcrRadioSystemField(BL.Core.Interface.IField node)
            : base(node)
        {
            _items = new ObservableCollection<ListFieldItem>();

            // The ancestor record's UUID must parse as a Guid, or construction throws.
            var systemId = new System.Guid(((BL.Core.BLRecord)node.Parent.Parent.Parent).UUID);
            var summarys = ServerAccessor.GetInstance(true).GetPCRRadioSystemByDMR3System(systemId);

            if (summarys.Count > 0)
            {
                foreach (var summary in summarys)
                {
                    var value = summary.ControllerId;
                    // The display text and the stored value are both the controller ID, and every
                    // item starts valid, visible and editable.
                    var item = new ListFieldItem(
                        value.ToString(),
                        value.ToString(),
                        true,
                        true, 
                        isReadonly: false);
                    _items.Add(item);
                }
            }

            var refFieldValue = (Node as BL.Core.Interface.IField).StrValue();
            var firstSelectItem = _items.Where(rc => rc.BLStrValue == refFieldValue).FirstOrDefault();

            _selectItem = firstSelectItem;

        }



        public override ObservableCollection<ListFieldItem> Items
        {
            get { return _items; }
        }

        public override bool IsReferField
        {
            get { return false; }
        }

        protected override ListFieldItem SelectedItem
        {
            get { return _selectItem; }
            set
            {
                // Only a different item reference is acted on; null clears the selection without
                // writing to any field.
                if (value == _selectItem)
                    return;
                    
                    _selectItem = value;
                    if(value != null)
                    {
                        DoModifyBlValue(() =>
                        {
                            var rssStr = (BL.Core.Interface.IIntegerField)Node; 
                            // BLStrValue holds the controller ID as text, so int.Parse turns it
                            // back into the number written to both fields.
                            rssStr.Value = int.Parse(value.BLStrValue);

                            var serverStr = (BL.Core.Interface.IField)Node.GetSibling("Server_ID");
                            (serverStr as BL.Core.Interface.IIntegerField).Value = int.Parse(value.BLStrValue);
                        });
                    }
                    if (!IsLoading) RaisePropertyChanged(() => SelectedItem);
                }
        }

        protected override void UpdateItemsProperty()
        {
            UpdateSelectedItem(SelectedItem);
        }

    }

}
