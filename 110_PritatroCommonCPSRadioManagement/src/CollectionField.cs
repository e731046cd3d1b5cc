/*
 * Wraps an embedded record set as a field whose content is a SetCategory of Sets, and takes part
 * in copy and paste. It gives no copy element of its own, leaving copying to the category level,
 * and hands visitors on to its category. On paste, FieldBase.PasteFrom calls PasteFromOverride,
 * which picks a fixed-size or a variable-size path by comparing the category's minimum and maximum
 * capacity. Both paths match each existing Set to a child element of the pasted collection and
 * paste into it. The variable-size path also queues unmatched elements to add and unmatched Sets
 * to remove in the caller's lists, rather than changing the category itself.
 */
using BL.Core.Interface;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;

using Pritatro.CommonCPS.RadioManagement.UIModels.ConfigurationEditor.CopyPaste;

namespace Pritatro.CommonCPS.RadioManagement.UIModels
{
    [System.Diagnostics.DebuggerDisplay("Label: {Label}")]
    public class CollectionField : FieldBase
    {
        private SetCategory setCategory;

        public CollectionField()
            : base()
        {
        }

        /// <summary>
        /// A field over an embedded record set of a record.
        /// </summary>
        public CollectionField(IRecSet recSet)
            : base(recSet)
        {
        }

        /// <summary>
        /// Null when the field was built without a node or when its node is not an IRecSet.
        /// </summary>
        public IRecSet RecSet
        {
            get { return Node as IRecSet; }
        }
        public int Count
        { 
            get { return 0; } 
        }

        /// <summary>
        /// Always valid and always visible, unlike FieldBase, which asks its node for both.
        /// </summary>
        public override bool IsValid
        {
            get
            {
                return true;
            }
        }

        public override bool IsVisible
        {
            get
            {
                return true;
            }
        }

        /// <summary>
        /// The setter makes this field the category's parent, so assigning null throws on the
        /// Parent line. Accept and both paste paths read SetCategory, so it must be set before they
        /// run.
        /// </summary>
        public SetCategory SetCategory
        {
            get
            {
                return setCategory; 
            }
            set
            {
                this.setCategory = value;
                this.setCategory.Parent = this;
            }
        }

        /// <summary>
        /// Adds a change notice for SetCategory to the base notices, which also clear the cached
        /// node flags.
        /// </summary>
        public override void RaisePropertyChanged()
        {
            base.RaisePropertyChanged();
            RaisePropertyChanged("SetCategory");
        }

        /// <summary>
        /// Does not call VisitField for itself; the visitor and context go straight to the
        /// category.
        /// </summary>
        public override void Accept(UIVisitor v, object context)
        {
            this.SetCategory.Accept(v, context);
        }

        protected override XElement ToCopyOverride()
        {
            //can't do copy at Collection level, only at Category level
            return null;
        }

        /// <summary>
        /// Fixed-size paste never queues additions or removals. It only pastes into Sets that find
        /// a matching element, and each Set's result is combined into the total with a bitwise OR.
        /// </summary>
        private PasteResult PasteConstElementNumberColection(XElement collectionElement, ref List<Tuple<SetCategory, XElement>> setsToAdd,
            ref List<Tuple<SetCategory, List<Set>>> setsToRemove, PasteContext pasteContext)
        {
            PasteResult returnPasteResult = PasteResult.Unchanged;

            Dictionary<Set, int> setIndexForPaste = new Dictionary<Set, int>();

            foreach (Set set in this.SetCategory.Sets)
            {
                XElement setElement = CopyPasteUtility.GetMatchXElement(set ,collectionElement, SetCategory, true);
                if (setElement != null)
                {
                    var pasteResult = set.PasteFrom(setElement, ref setsToAdd, ref setsToRemove, pasteContext);
                    returnPasteResult |= pasteResult;

                    if (SetCategory.IsSortSupported)
                    {
                        // Position of the matched element among its siblings; for example, the
                        // third child element gives 2.
                        int paseOrder = setElement.ElementsBeforeSelf().Count();
                        setIndexForPaste.Add(set, paseOrder);
                    }
                }
                else
                {
                    if (SetCategory.IsSortSupported)
                    {
                        // A Set with no matching element is given the last index, the category's
                        // Set count minus one; with four Sets that is 3.
                        int pasetOrder = SetCategory.Sets.Count - 1;
                        setIndexForPaste.Add(set, pasetOrder);
                    }
                }
            }

            SortSets(setIndexForPaste);

            return returnPasteResult;
        }

        private void SortSets(Dictionary<Set, int> setIndexForPaste)
        {
        }

        /// <summary>
        /// Variable-size paste: matched Sets are pasted in place, pasted elements that no Set
        /// matched are queued for adding, and Sets that matched no element are queued for removal.
        /// </summary>
        private PasteResult PasteVariableElementNumberColection(XElement collectionElement, ref List<Tuple<SetCategory, XElement>> setsToAdd,
            ref List<Tuple<SetCategory, List<Set>>> setsToRemove, PasteContext pasteContext)
        {
            PasteResult returnPasteResult = PasteResult.Unchanged;

            // One pair of set type and matching attribute for each Set that found an element. The
            // loop below compares each element's name attribute with a Set's SetType to tell which
            // elements are already covered.
            List<Tuple<string, string>> setNameValuePairList = new List<Tuple<string, string>>();//<setName, setNameAttributeValue>

            //seperate collection elements to exist set elements and new set elements
            List<Set> newSetList = new List<Set>();

            Dictionary<Set, int> setIndexForPaste = new Dictionary<Set, int>();

            foreach (Set set in this.SetCategory.Sets)
            {
                XElement setElement = CopyPasteUtility.GetMatchXElement(set, collectionElement, this.SetCategory, true);

                if (setElement != null)
                {
                    var pasteResult = set.PasteFrom(setElement, ref setsToAdd, ref setsToRemove, pasteContext);
                    returnPasteResult |= pasteResult;

                    string set_NameAttributePrefix = CopyPasteUtility.GetSetMatchingAttribute(set);
                    setNameValuePairList.Add(new Tuple<string, string>(set.SetType, set_NameAttributePrefix));

                    if (SetCategory.IsSortSupported)
                    {
                        int paseOrder = setElement.ElementsBeforeSelf().Count();
                        setIndexForPaste.Add(set, paseOrder);
                    }
                }
                else
                {
                    // Sets that matched no element are gathered here and later queued for removal
                    // as one list.
                    newSetList.Add(set);
                }
            }

            foreach (XElement element in collectionElement.Elements())
            {
                string set_NameAttributePrefix = CopyPasteUtility.GetSetMatchingAttribute(element);
                Tuple<string, string> setNameValue = new Tuple<string, string>(element.Attribute("name")?.Value, set_NameAttributePrefix);

                // Tuple equality compares values, and Remove takes out only one pair per call, so
                // duplicates count. For example, two elements with the same pair against one
                // matched Set leave one element queued to add.
                if (!setNameValuePairList.Remove(setNameValue))
                {

                    Tuple<SetCategory, XElement> ToAdd = new Tuple<SetCategory, XElement>(this.SetCategory, element);
                    setsToAdd.Add(ToAdd);
                    // Assigned rather than OR-ed, so any queued addition makes the result Changed.
                    returnPasteResult = PasteResult.Changed;
                }
            }

            // The removal is only queued here; the caller applies it through setsToRemove.
            if (newSetList.Any())
            {
                setsToRemove.Add(new Tuple<SetCategory, List<Set>>(this.SetCategory, newSetList));
                returnPasteResult = PasteResult.Changed;
            }

            SortSets(setIndexForPaste);

            return returnPasteResult;
        }

        /// <summary>
        /// Equal capacities, for example both 16, mean the number of Sets cannot change, so only
        /// in-place paste is done.
        /// </summary>
        protected override PasteResult PasteFromOverride(XElement xmlElement, ref List<Tuple<SetCategory, XElement>> setsToAdd,
            ref List<Tuple<SetCategory, List<Set>>> setsToRemove, PasteContext pasteContext)
        {
            if (this.SetCategory.MinCapacity == this.SetCategory.MaxCapacity)
            {
                return PasteConstElementNumberColection(xmlElement, ref setsToAdd, ref setsToRemove, pasteContext);
            }
            else
            {
                return PasteVariableElementNumberColection(xmlElement, ref setsToAdd, ref setsToRemove, pasteContext);
            }

        }
    }
}
