using BL.Core.Interface;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using Pritatro.CommonCPS.RadioManagement.UIModels.ConfigurationEditor.CopyPaste;
using Pritatro.CommonCPS.RadioManagement.Global;

namespace Pritatro.CommonCPS.RadioManagement.UIModels
{
    /// <summary>
    /// Model for the text field in the UI
    /// </summary>
    public class StringField : FieldBase, IStringEdit
    {
        private string blValue;
        private int blMaxLength;

        /// <summary>
        /// <see cref="StringField" /> class Constructor.
        /// </summary>
        public StringField()
        {

        }

        /// <summary>
        /// A text box over a business-layer string field: it reads and writes the field's value
        /// and takes its maximum length.
        /// </summary>
        public StringField(IStrField field)
            : base(field)
        {
            if (field != null)
            {
                blValue = field.Value;
                blMaxLength = field.MaxLength;
            }
        }

        /// <summary>
        /// Gets the length of the max.
        /// </summary>
        /// <value>
        /// The length of the max.
        /// </value>
        public virtual int MaxLength 
        {
            get
            {
                // int.MaxValue is treated as unlimited and reported as 0.
                if (blMaxLength == int.MaxValue)
                {
                    return 0;
                }
                // The limit is capped at 5000 but never falls below the current text length, so
                // existing longer text is not cut off. For example, a limit of 10 with 12
                // characters stored gives 12.
                var result = Math.Min(blMaxLength, 5000);
                var currentText = blValue;
                var currentLength = 0;
                if (!string.IsNullOrEmpty(currentText))
                {
                    currentLength = currentText.Length;
                }

                result = Math.Max(result, currentLength);
                 return result;
            }
        }

        /// <summary>
        /// Gets the text of the element.
        /// </summary>
        public virtual string Text
        {
            get { return blValue; }
            set
            {
                // Ordinal comparison; null and empty count as different, so setting one over the
                // other is a real change.
                if (!string.Equals(value, blValue))
                {
                    DoModifyBlValue(() =>
                    {
                        if (Node is IStrField)
                        {
                            ((IStrField)Node).Value = value;
                        }
                        blValue = value;
                        // No notification is raised while loading; the change is picked up by the
                        // full refresh afterwards.
                        if (!IsLoading)
                        {
                            RaisePropertyChanged("Text");
                        }
                    });
                    
                }
            }
        }

        /// <summary>
        /// <see cref="ToString"/> returns the text in the field.
        /// </summary>
        /// <returns>
        /// A <see cref="System.String"/> that represents this instance.
        /// </returns>
        public override string ToString()
        {
            try
            {
                // Can return null when no value has been set.
                return Text;
            }
            catch 
            {
                return string.Empty;   
            }
            
        }

        /// <summary>
        /// Raise the PropertyChanged event to alert the UserIterface to update the 
        /// information on the form.
        /// </summary>
        public override void RaisePropertyChanged()
        {
            base.RaisePropertyChanged();
            RaisePropertyChanged("Text");
            // MaxLength is raised too, because it depends on the current text length.
            RaisePropertyChanged("MaxLength");
            IsSelfChangeOnly = false;
        }

        /// <summary>
        /// Cleans the cache data.
        /// </summary>
        protected override void CleanCacheData()
        {
            base.CleanCacheData();
            // Dropping the cached value makes Text null until it is set again; a field over a
            // business-layer node reads the node's value again.
            blValue = Node is IStrField ? ((IStrField)Node).Value : null;
        }
        /// <summary>
        /// Gets the value for compare.
        /// </summary>
        /// <value>
        /// The value for compare.
        /// </value>
        public override string ValueForCompare
        {
            get { return Text; }
        }

        /// <summary>
        /// Datacontext specific paste operation. Determines whether or not it should be pasted in based on the datacontext it is one.  Should be overriden in derived 
        /// classes.
        /// </summary>
        /// <param name="xmlElement">The XML element to paste from.</param>
        /// <param name="setsToAdd">The sets to add.</param>
        /// <param name="setsToRemove">The sets to remove.</param>
        /// <param name="pasteContext">The status that reflects errors found about how a value is being or has been pasted.</param>
        /// <returns> A status that indicates if the item was pasted and if there was any error in trying to paste.</returns>
        protected override PasteResult PasteFromOverride(XElement xmlElement, ref List<Tuple<SetCategory, XElement>> setsToAdd, ref List<Tuple<SetCategory, List<Set>>> setsToRemove, PasteContext pasteContext)
        {
            var value = xmlElement.Value;
            // Paste assigns any string with no length check and no error status, unlike the list
            // field.
            if (this.Text != value)
            {
                this.Text = value;
                return PasteResult.Changed;
            }
            return PasteResult.Unchanged;
        }
    }
}
