/*
 * List field for a string BL node whose choices are the records of the document's top-level
 * PCRLanguageList set. UpdateItemsProperty selects the item whose stored value equals the node's
 * current string. Assigning SelectedItem writes the chosen item's stored value back into the node
 * through DoModifyBlValue.
 */
using System.Collections.ObjectModel;
using System.Linq;
using BL.Core.Interface;
using PCR.RadioFeatures.Consts;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using Field = Pritatro.CommonCPS.RadioManagement.UIModels;

namespace Pritatro.CommonCPS.RadioManagement.ConfigManagement
{
    internal class PcrTTSLanguagePackField : Field.ListField
    {
        #region field

        /// <summary>Active items</summary>
        private readonly ObservableCollection<Field.ListFieldItem> _items;

        /// <summary>The selected item</summary>
        private Field.ListFieldItem _selectItem;

        #endregion

        /// <summary>
        /// Offers the language packs of the document's PCRLanguageList, shown by name and stored
        /// by their ID.
        /// </summary>
        public PcrTTSLanguagePackField(IField node)
            : base(node)
        {
            _items = new ObservableCollection<Field.ListFieldItem>();
            // If no top set is named PCRLanguageList, the list stays empty, so no item can ever
            // match or be chosen.
            IRecSet languages = node.Document.GetTopSetList().FirstOrDefault(x => x.Name == "PCRLanguageList");
            if (languages != null)
            {
                foreach (IRecord record in languages)
                {
                    // Every record must have string LanguageName and LanguageID fields, because
                    // the casts throw otherwise.
                    _items.Add(new Field.ListFieldItem(((IStrField)record["LanguageName"]).Value, ((IStrField)record["LanguageID"]).Value));
                }
            }
        }

        #region Properties

        /// <summary>
        /// gets the item
        /// </summary>
        public override ObservableCollection<Field.ListFieldItem> Items
        {
            get { return _items; }
        }

        /// <summary>
        /// Not a refer field
        /// </summary>
        public override bool IsReferField
        {
            get { return false; }
        }

        /// <summary>
        /// Gets or Sets the selected item.
        /// </summary>
        protected override Field.ListFieldItem SelectedItem
        {
            get
            {
                return _selectItem;
            }

            set
            {
                // Assigning the current item again does nothing.
                if (value != _selectItem)
                {
                    _selectItem = value;
                    // Null clears the selection but leaves the node value unchanged.
                    if (value != null)
                    {
                        DoModifyBlValue(
                            () =>
                            {
                                IStrField bl = (IStrField)this.Node;
                                bl.Value = value.BLStrValue;
                            });
                    }

                    // While IsLoading is set, the node is still written but no change is
                    // announced.
                    if (!IsLoading) { RaisePropertyChanged(() => this.SelectedItem); }
                }
            }
        }

        #endregion

        protected override void UpdateItemsProperty()
        {
            string voicePack = (Node as IField).StrValue();

            // The backing field is set directly, so matching the node's value does not write it
            // back. An ID not found in the list leaves the selection null.
            _selectItem = _items.Where(rc => rc.BLStrValue == voicePack).FirstOrDefault();

            UpdateSelectedItem(SelectedItem);
        }
    }
}
