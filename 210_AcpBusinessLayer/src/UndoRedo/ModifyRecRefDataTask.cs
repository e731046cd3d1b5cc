using System.Linq;
using SeldeTro;

namespace AcpBusinessLayer.UndoRedo
{
    /// <summary>
    /// Points a reference field at the record whose key is shown
    /// </summary>
    public class ModifyRecRefDataTask : ModifyDataTask<int>
    {
        public ModifyRecRefDataTask(IAcpField field, string uiValue)
            : base(field, ValueOf((AcpRecRefField)field, uiValue))
        {
        }

        /// <summary>
        /// Value of the choice shown as uiValue, or the field's value when there is none
        /// </summary>
        private static int ValueOf(AcpRecRefField field, string uiValue)
        {
            int index = field.Items.IndexOf(field.Items.FirstOrDefault(i => i.ItemName == uiValue));
            return index < 0 ? field.Value : field.ValueAt(index);
        }
    }
}
