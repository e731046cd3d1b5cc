namespace Pritatro.CommonCPS.RadioManagement.Controls
{
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Controls.Primitives;
    using Infragistics.Controls.Grids;
    using Pritatro.CommonCPS.RadioManagement.UIModels;

    /// <summary>
    /// FieldItemTemplateSelector.
    /// </summary>
    internal class FieldItemTemplateSelector : DataTemplateSelector
    {
        #region " Properties "

        /// <summary>
        /// Gets or sets boolField template.
        /// </summary>
        internal DataTemplate BoolFieldTemplate { get; set; }

        /// <summary>
        /// Gets or sets gridField Template.
        /// </summary>
        internal DataTemplate GridFieldTemplate { get; set; }

        /// <summary>
        /// Gets or sets link Field Template.
        /// </summary>
        internal DataTemplate LinkFieldTemplate { get; set; }

        /// <summary>
        /// Gets or sets list Field Template.
        /// </summary>
        internal DataTemplate ListFieldTemplate { get; set; }

        /// <summary>
        /// Gets or sets StringFieldTemplate.
        /// </summary>
        internal DataTemplate StringFieldTemplate { get; set; }

        #endregion

        #region " Methods "

        /// <summary>
        /// SelectTemplate.
        /// </summary>
        /// <param name="item">item.</param>
        /// <param name="container">container.</param>
        /// <returns>template selected.</returns>
        public override DataTemplate SelectTemplate(object item, DependencyObject container)
        {
            // Checks run in order and the first match wins. A type that derives from more than one
            // listed class gets the earlier template.
            if (item is BoolField)
            {
                return this.BoolFieldTemplate;
            }
            else if (item is CollectionField)
            {
                return this.GridFieldTemplate;
            }
            else if (item is ListField)
            {
                return this.ListFieldTemplate;
            }
            else if (item is StringField)
            {
                return this.StringFieldTemplate;
            }

            // Any other item gets null, which leaves the container to use its default content
            // display.
            return null;
        }
        #endregion
    }
}
