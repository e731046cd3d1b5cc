/*
 * Builds Infragistics grid column definitions from field-editor descriptions: DataPresenter Field
 * objects and XamGrid UnboundColumn objects, each reading its value by name from a per-record
 * Fields or PreloadFields indexer rather than from a bound property. For each editor type it
 * creates an edit template that hosts the matching editor control. The display template comes
 * either from an application resource or from a second editor instance flagged as a cell value
 * presenter. The Field overloads share SetFieldEditor, which picks the templates by editor type
 * and can replace the field with null. Resources are read through Application.Current, so these
 * methods expect a running application whose resources define the named keys.
 */
using System;
using Infragistics.Windows.DataPresenter;
using Infragistics.Controls.Grids;
using System.Globalization;
using System.Text.RegularExpressions;
using System.Windows;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using System.Windows.Data;
using System.Windows.Controls;
using Infragistics.Windows.Editors;
namespace Pritatro.CommonCPS.RadioManagement.Controls
{
    /// <summary>
    /// Holds only static factory methods and one shared read-only regex, so it keeps no state
    /// between calls. Each call builds fresh bindings, styles and templates for a single column.
    /// </summary>
    public class DatagridFieldCreator
    {
        /// <summary>
        /// Recognises masks of the shape {double:N.M}. N is one digit with an optional leading
        /// minus, M is one digit, and the two are separated by any single character. For example
        /// {double:3.2} and {double:-1.0} match, while {double:12.2} does not. When a mask matches,
        /// it is put on the editor's Tag; for string columns a match also selects the numeric
        /// display template.
        /// </summary>
        private static readonly Regex regex = new Regex(@"^{double\:(-?\d).(\d)}$");
        #region Field
        /// <summary>
        /// Builds a DataPresenter field that is not bound to a record property but reads its value
        /// through the record's Fields indexer by the editor's name. It then hands the field to
        /// SetFieldEditor for edit and display templates. The result can be null: SetFieldEditor
        /// clears the field when the editor is none of the handled types and reports no preview
        /// mode.
        /// </summary>
        public static Field GetUnboundField(RMCellPresentableFieldEditor fieldEditor)
        {
            Binding alternativeBinding = new Binding();
            // The alternate binding path resolves against the data item; for an editor named Power
            // it becomes Fields[Power], so the data item must expose an indexer that accepts that
            // name.
            alternativeBinding.Path = new PropertyPath(string.Format(CultureInfo.InvariantCulture, "Fields[{0}]", fieldEditor.Name));
            // Stretch alignment lets the hosted editor fill the full cell width instead of sizing
            // to its content.
            Field field = new Field
            {
                Name = fieldEditor.Name,
                Label = fieldEditor.Label,
                Width = fieldEditor.FieldWidth,
                BindingType = BindingType.UseAlternateBinding,
                AlternateBinding = alternativeBinding,
                HorizontalContentAlignment = HorizontalAlignment.Stretch,
            };
            // Passed by ref because SetFieldEditor may assign null to the field, so callers of
            // this method must check the returned value.
            SetFieldEditor(fieldEditor, ref field);
            return field;
        }

        /// <summary>
        /// Same as the single-argument overload, but also places the field at startColumnIndex. It
        /// passes IsEnable on, so every editor instance created for the column is enabled or
        /// disabled accordingly. It can return null for the same reason as the other overload.
        /// </summary>
        public static Field GetUnboundField(RMCellPresentableFieldEditor fieldEditor,int startColumnIndex, bool IsEnable = true)
        {
            Binding alternativeBinding = new Binding();
            alternativeBinding.Path = new PropertyPath(string.Format(CultureInfo.InvariantCulture, "Fields[{0}]", fieldEditor.Name));
            Field field = new Field
            {
                Name = fieldEditor.Name,
                Label = fieldEditor.Label,
                Width = fieldEditor.FieldWidth,
                Column = startColumnIndex,
                BindingType = BindingType.UseAlternateBinding,
                AlternateBinding = alternativeBinding,
                HorizontalContentAlignment = HorizontalAlignment.Stretch
            };
            SetFieldEditor(fieldEditor, ref field, IsEnable);
            return field;
        }
        #endregion
        #region render bool in topset fieldeditor
        /// <summary>
        /// Builds a field for a boolean editor with two separate templates. The bordered display
        /// template comes from the BoolEditorHasBorderTemplateForTopSetEditing resource, and the
        /// edit template hosts an RMBoolFieldEditor. The bool branch of SetFieldEditor differs: it
        /// uses the editor itself as the display template and sets no edit template.
        /// </summary>
        internal static Field GetUnboundFieldForBoolFieldEditor(RMBoolFieldEditor fieldEditor,bool isEnable = true)
        {
            Binding alternativeBinding = new Binding();
            alternativeBinding.Path = new PropertyPath(string.Format(CultureInfo.InvariantCulture, "Fields[{0}]", fieldEditor.Name));
            Field field = new Field
            {
                Name = fieldEditor.Name,
                Label = fieldEditor.Label,
                Width = fieldEditor.FieldWidth,
                BindingType = BindingType.UseAlternateBinding,
                AlternateBinding = alternativeBinding,
                HorizontalContentAlignment = HorizontalAlignment.Stretch
            };
            // The style targets CustomValueEditor because the field's EditorType is set to that
            // type further down, so the grid applies this style to the editor it creates for each
            // cell.
            Style style = new Style(typeof(CustomValueEditor));
            FrameworkElementFactory factory = new FrameworkElementFactory(typeof(RMBoolFieldEditor));
            // Values set on the factory are applied to every editor the template creates. Here
            // they mark it editor-only and as a cell value presenter, copy VisibleIn from the
            // source editor and take the enable state from the argument.
            factory.SetValue(RMFieldEditor.IsEditorOnlyProperty, true);
            factory.SetValue(RMFieldEditor.VisibleInProperty, fieldEditor.VisibleIn);
            factory.SetValue(RMFieldEditor.IsEnabledProperty, isEnable);
            factory.SetValue(RMCellPresentableFieldEditor.IsCellValuePresenterProperty, true);
            // The path starts at DataItem, so the data context inherited by the template must
            // expose a DataItem whose Fields indexer accepts the field name. For a field named
            // Power it becomes DataItem.Fields[Power], the same entry the alternate binding reads.
            Binding binding = new Binding()
            {
                Path = new PropertyPath(string.Format(CultureInfo.InvariantCulture, "DataItem.Fields[{0}]", field.Name))
            };
            factory.SetBinding(RMFieldEditor.DataContextProperty, binding);
            ControlTemplate boolEditTemplate = new ControlTemplate(typeof(CustomValueEditor));
            boolEditTemplate.VisualTree = factory;
            // ValueEditor uses EditTemplate while the cell is in edit mode and Template otherwise.
            // So the RMBoolFieldEditor appears only while editing, and the resource template draws
            // the cell the rest of the time.
            style.Setters.Add(new Setter(Infragistics.Windows.Editors.ValueEditor.EditTemplateProperty, boolEditTemplate));
            style.Setters.Add(new Setter(Control.TemplateProperty, System.Windows.Application.Current.Resources["BoolEditorHasBorderTemplateForTopSetEditing"]));
            // EditAsType is FieldBase, the type the editor is told to treat the Fields entry as;
            // EditorType selects CustomValueEditor so the style built above is the one applied.
            field.EditAsType = typeof(FieldBase);
            field.EditorType = typeof(CustomValueEditor);
            field.Settings.EditorStyle = style;
            return field;
        }
        #endregion
        #region Hyperlink
        /// <summary>
        /// Builds a field whose alternate binding path is '.', so the cell value is the whole data
        /// item rather than one Fields entry. The display uses the
        /// hyperlinkEditorTemplateForTopSetEditing resource. The label comes from the argument, not
        /// the editor, and no width or column is set, so the grid's defaults apply.
        /// </summary>
        internal static Field GetUnboundFieldForHyperlinkInTopSet(RMFieldEditor editor,string label)
        {
            Style hyperlinkTemplateInCommonTopSet = new Style(typeof(CustomValueEditor));
            // Only Control.Template is set and no EditTemplate, so this column has no separate
            // edit-mode visual.
            hyperlinkTemplateInCommonTopSet.Setters.Add(new Setter(Control.TemplateProperty, System.Windows.Application.Current.Resources["hyperlinkEditorTemplateForTopSetEditing"]));
            Binding readonlyTextBinding = new Binding();
            readonlyTextBinding.Path = new PropertyPath(".");
            var topsetField = new Field
            {
                Name = editor.Name,
                Label = label,
                BindingType = BindingType.UseAlternateBinding,
                AlternateBinding = readonlyTextBinding,
                HorizontalContentAlignment = HorizontalAlignment.Stretch,
                EditAsType = typeof(object),
                EditorType = typeof(CustomValueEditor),
            };
            topsetField.Settings.EditorStyle = hyperlinkTemplateInCommonTopSet;
            return topsetField;
        }
        #endregion
        #region AKAs_Notes
        /// <summary>
        /// Builds a string-editing field from a bare name and label rather than an editor
        /// description, reading through Fields[fieldName]. The edit template hosts an
        /// RMStringFieldEditor with wrapping off and the enable state from IsEnable. The display
        /// template is the stringEditorHasBorderTemplate resource. No VisibleIn or mask is passed,
        /// so the hosted editor keeps its own values for them.
        /// </summary>
        public static Field GetUnboundFieldByFieldName(string fieldName, string fieldLabel, int startColumnIndex, int maxLength, bool IsEnable = true)
        {
            Binding alternativeBinding = new Binding();
            alternativeBinding.Path = new PropertyPath(string.Format(CultureInfo.InvariantCulture, "Fields[{0}]", fieldName));
            Field field = new Field
            {
                Name = fieldName,
                Label = fieldLabel,
                Column = startColumnIndex,
                BindingType = BindingType.UseAlternateBinding,
                AlternateBinding = alternativeBinding
            };
            Style style = new Style(typeof(CustomValueEditor));
            FrameworkElementFactory factory = new FrameworkElementFactory(typeof(RMStringFieldEditor));
            factory.SetValue(RMFieldEditor.IsEditorOnlyProperty, true);
            factory.SetValue(RMFieldEditor.IsEnabledProperty, IsEnable);
            // Text wrapping is turned off so the editor stays on one line inside the row height.
            factory.SetValue(RMStringFieldEditor.TextWarppingProperty, false);
            Binding binding = new Binding()
            {
                Path = new PropertyPath(string.Format(CultureInfo.InvariantCulture, "DataItem.Fields[{0}]", fieldName))
            };
            factory.SetBinding(RMFieldEditor.DataContextProperty, binding);
            ControlTemplate boolEditTemplate = new ControlTemplate(typeof(CustomValueEditor));
            boolEditTemplate.VisualTree = factory;
            style.Setters.Add(new Setter(Infragistics.Windows.Editors.ValueEditor.EditTemplateProperty, boolEditTemplate));
            style.Setters.Add(new Setter(Control.TemplateProperty, System.Windows.Application.Current.Resources["stringEditorHasBorderTemplate"]));
            // ValueType on the style and EditAsType on the field are both FieldBase, so the editor
            // and the field agree that the value is a Fields entry.
            style.Setters.Add(new Setter(Infragistics.Windows.Editors.ValueEditor.ValueTypeProperty, typeof(FieldBase)));
            field.EditAsType = typeof(FieldBase);
            field.EditorType = typeof(CustomValueEditor);
            field.Settings.EditorStyle = style;
            return field;
        }

        /// <summary>
        /// Works like GetUnboundFieldByFieldName but reads from the record's PreloadFields indexer
        /// instead of Fields. Its display template is a second RMStringFieldEditor rather than a
        /// resource. For a field named Power, the alternate binding and both editor DataContext
        /// bindings point at PreloadFields[Power], so display and edit show the same entry.
        /// </summary>
        public static Field GetUnboundPreloadFieldByFieldName(string fieldName, string fieldLabel, int startColumnIndex, int maxLength, bool IsEnable = true)
        {
            Binding alternativeBinding = new Binding();
            alternativeBinding.Path = new PropertyPath(string.Format(CultureInfo.InvariantCulture, "PreloadFields[{0}]", fieldName));
            Field field = new Field
            {
                Name = fieldName,
                Label = fieldLabel,
                Column = startColumnIndex,
                BindingType = BindingType.UseAlternateBinding,
                AlternateBinding = alternativeBinding
            };
            // One style carries both templates: EditTemplate for edit mode and Template for the
            // normal display.
            Style style = new Style(typeof(CustomValueEditor));
            FrameworkElementFactory editFactory = new FrameworkElementFactory(typeof(RMStringFieldEditor));
            editFactory.SetValue(RMFieldEditor.IsEditorOnlyProperty, true);
            editFactory.SetValue(RMFieldEditor.IsEnabledProperty, IsEnable);
            editFactory.SetValue(RMStringFieldEditor.TextWarppingProperty, false);
            Binding binding = new Binding()
            {
                Path = new PropertyPath(string.Format(CultureInfo.InvariantCulture, "DataItem.PreloadFields[{0}]", fieldName))
            };
            editFactory.SetBinding(RMFieldEditor.DataContextProperty, binding);
            ControlTemplate EditTemplate = new ControlTemplate(typeof(CustomValueEditor));
            EditTemplate.VisualTree = editFactory;
            style.Setters.Add(new Setter(Infragistics.Windows.Editors.ValueEditor.EditTemplateProperty, EditTemplate));

            // The display editor is flagged as a cell value presenter and gets no IsEnabled value,
            // so only the edit-mode instance follows IsEnable.
            FrameworkElementFactory previewFactory = new FrameworkElementFactory(typeof(RMStringFieldEditor));
            previewFactory.SetValue(RMFieldEditor.IsEditorOnlyProperty, true);
            previewFactory.SetValue(RMCellPresentableFieldEditor.IsCellValuePresenterProperty, true);
            previewFactory.SetValue(RMStringFieldEditor.TextWarppingProperty, false);
            Binding preview_binding = new Binding()
            {
                Path = new PropertyPath(string.Format(CultureInfo.InvariantCulture, "DataItem.PreloadFields[{0}]", fieldName))
            };
            previewFactory.SetBinding(RMFieldEditor.DataContextProperty, preview_binding);
            ControlTemplate PreviewTemplate = new ControlTemplate(typeof(CustomValueEditor));
            PreviewTemplate.VisualTree = previewFactory;
            // The display editor replaces the editor's whole Template, so the cell shows an
            // RMStringFieldEditor even when not editing.
            style.Setters.Add(new Setter(Control.TemplateProperty, PreviewTemplate));
            
            field.Settings.EditorStyle = style;
            return field;
        }
        #endregion
        #region Unbound Fields
        /// <summary>
        /// create unbound columns and set edit style and preview style.
        /// NOTE!!! if you change any edit style settings, please synchronize this changes to region.Field in DataGridCellCreator.
        /// It is because in topset, Field and UnboundField share many same edit styles.
        /// </summary>
        /// <param name="fieldEditor"></param>
        /// <param name="currentField"></param>
        private static void SetFieldEditor(RMCellPresentableFieldEditor fieldEditor, ref Field currentField, bool isEnable = true)
        {
            // Dispatch is a chain of type checks that each return, tried in the order list, bool,
            // numeric, string, password; if one of these editor types derives from another, the
            // earlier check claims it. Any other editor falls through to the preview-mode handling
            // at the end, or the field is cleared.
            if (fieldEditor is RMListFieldEditor)
            {
                // List editors get an edit template hosting an RMListFieldEditor that copies
                // VisibleIn and IsSortRequired from the source editor. The display reuses the
                // bordered string template.
                Style style = new Style(typeof(CustomValueEditor));
                FrameworkElementFactory factory = new FrameworkElementFactory(typeof(RMListFieldEditor));
                factory.SetValue(RMFieldEditor.IsEditorOnlyProperty, true);
                factory.SetValue(RMFieldEditor.VisibleInProperty, (fieldEditor as RMListFieldEditor).VisibleIn);
                factory.SetValue(RMListFieldEditor.IsSortRequiredProperty, (fieldEditor as RMListFieldEditor).IsSortRequired);
                factory.SetValue(UIElement.IsEnabledProperty, isEnable);
                // As in every branch of this method, the hosted editor's DataContext is
                // DataItem.Fields[name] for the current field, so it edits the same entry the
                // alternate binding reads.
                Binding binding = new Binding()
                {
                    Path = new PropertyPath(string.Format(CultureInfo.InvariantCulture, "DataItem.Fields[{0}]", currentField.Name))
                };
                factory.SetBinding(FrameworkElement.DataContextProperty, binding);
                ControlTemplate comboBoxEditTemplate = new ControlTemplate(typeof(CustomValueEditor));
                comboBoxEditTemplate.VisualTree = factory;
                style.Setters.Add(new Setter(Infragistics.Windows.Editors.ValueEditor.EditTemplateProperty, comboBoxEditTemplate));
                style.Setters.Add(new Setter(Control.TemplateProperty, System.Windows.Application.Current.Resources["stringEditorHasBorderTemplate"]));
                style.Setters.Add(new Setter(Infragistics.Windows.Editors.ValueEditor.ValueTypeProperty, typeof(FieldBase)));
                currentField.EditAsType = typeof(FieldBase);
                currentField.EditorType = typeof(CustomValueEditor);
                currentField.Settings.EditorStyle = style; 
                return;
            }
            if (fieldEditor is RMBoolFieldEditor)
            {
                // This branch puts the editor itself in Control.Template and sets no EditTemplate
                // or ValueType. So one RMBoolFieldEditor, marked as a cell value presenter, draws
                // the cell whether or not it is in edit mode.
                Style style = new Style(typeof(CustomValueEditor));
                FrameworkElementFactory factory = new FrameworkElementFactory(typeof(RMBoolFieldEditor));
                factory.SetValue(RMFieldEditor.IsEditorOnlyProperty, true);
                factory.SetValue(RMFieldEditor.VisibleInProperty, (fieldEditor as RMBoolFieldEditor).VisibleIn);
                factory.SetValue(RMFieldEditor.IsEnabledProperty, isEnable);
                factory.SetValue(RMCellPresentableFieldEditor.IsCellValuePresenterProperty, true);
                Binding binding = new Binding()
                {
                    Path = new PropertyPath(string.Format(CultureInfo.InvariantCulture, "DataItem.Fields[{0}]", currentField.Name))
                };
                factory.SetBinding(FrameworkElement.DataContextProperty, binding);
                ControlTemplate boolEditTemplate = new ControlTemplate(typeof(CustomValueEditor));
                boolEditTemplate.VisualTree = factory;
                style.Setters.Add(new Setter(Control.TemplateProperty, boolEditTemplate));
                currentField.EditAsType = typeof(FieldBase);
                currentField.EditorType = typeof(CustomValueEditor);
                currentField.Settings.EditorStyle = style;
                return;
            }
            if (fieldEditor is RMNumericFieldEditor)
            {
                // Numeric editors always get an edit template with every mask, step and radix
                // setting copied from the source editor. What the cell shows outside edit mode
                // depends on which radix editors are enabled.
                Style style = new Style(typeof(CustomValueEditor));
                FrameworkElementFactory editFactory = new FrameworkElementFactory(typeof(RMNumericFieldEditor));
                editFactory.SetValue(RMFieldEditor.IsEditorOnlyProperty, true);
                editFactory.SetValue(RMFieldEditor.VisibleInProperty, (fieldEditor as RMNumericFieldEditor).VisibleIn);
                editFactory.SetValue(RMNumericFieldEditor.MaskProperty, (fieldEditor as RMNumericFieldEditor).Mask);
                editFactory.SetValue(RMNumericFieldEditor.IsStepIgnoredProperty, (fieldEditor as RMNumericFieldEditor).IsStepIgnored);
                editFactory.SetValue(RMNumericFieldEditor.HexMaskProperty, (fieldEditor as RMNumericFieldEditor).HexMask);
                editFactory.SetValue(RMNumericFieldEditor.ShowDecimalEditorProperty, (fieldEditor as RMNumericFieldEditor).ShowDecimalEditor);
                editFactory.SetValue(RMNumericFieldEditor.ShowHexEditorProperty, (fieldEditor as RMNumericFieldEditor).ShowHexEditor);
                editFactory.SetValue(RMNumericFieldEditor.ShowOctEditorProperty, (fieldEditor as RMNumericFieldEditor).ShowOctEditor);
                editFactory.SetValue(RMNumericFieldEditor.IsHexProperty, (fieldEditor as RMNumericFieldEditor).IsHex);
                editFactory.SetValue(RMFieldEditor.IsEnabledProperty, isEnable);
                Binding binding = new Binding()
                {
                    Path = new PropertyPath(string.Format(CultureInfo.InvariantCulture, "DataItem.Fields[{0}]", currentField.Name))
                };
                editFactory.SetBinding(RMFieldEditor.DataContextProperty, binding);
                ControlTemplate editTemplate = new ControlTemplate(typeof(CustomValueEditor));
                editTemplate.VisualTree = editFactory;
                style.Setters.Add(new Setter(Infragistics.Windows.Editors.ValueEditor.EditTemplateProperty, editTemplate));

                // Only a decimal-only editor (decimal on, hex and octal off) displays through the
                // shared numericEditorTemplate resource. For example, decimal on with hex on takes
                // the else branch and shows a second numeric editor instead.
                if ((fieldEditor as RMNumericFieldEditor).ShowDecimalEditor
                     && !(fieldEditor as RMNumericFieldEditor).ShowHexEditor
                     && !(fieldEditor as RMNumericFieldEditor).ShowOctEditor)
                {
                    // The null check comes first because Regex.IsMatch throws on a null input. The
                    // mask reaches the resource template through Tag only when it has the
                    // {double:N.M} shape.
                    if ((fieldEditor as RMNumericFieldEditor).Mask != null && regex.IsMatch((fieldEditor as RMNumericFieldEditor).Mask))
                    {
                        style.Setters.Add(new Setter(FrameworkElement.TagProperty, (fieldEditor as RMNumericFieldEditor).Mask));
                    }
                    style.Setters.Add(new Setter(Control.TemplateProperty, System.Windows.Application.Current.Resources["numericEditorTemplate"]));
                    style.Setters.Add(new Setter(Infragistics.Windows.Editors.ValueEditor.ValueTypeProperty, typeof(FieldBase)));
                    currentField.EditAsType = typeof(FieldBase);
                    currentField.EditorType = typeof(CustomValueEditor);
                }
                else
                {
                    // The display editor repeats all of the edit editor's settings and adds
                    // IsCellValuePresenter, so hex or octal values are drawn by the editor itself
                    // rather than by the decimal resource template.
                    FrameworkElementFactory factory = new FrameworkElementFactory(typeof(RMNumericFieldEditor));
                    factory.SetValue(RMFieldEditor.IsEditorOnlyProperty, true);
                    factory.SetValue(RMFieldEditor.VisibleInProperty, (fieldEditor as RMNumericFieldEditor).VisibleIn);
                    factory.SetValue(RMNumericFieldEditor.MaskProperty, (fieldEditor as RMNumericFieldEditor).Mask);
                    factory.SetValue(RMNumericFieldEditor.IsStepIgnoredProperty, (fieldEditor as RMNumericFieldEditor).IsStepIgnored);
                    factory.SetValue(RMNumericFieldEditor.HexMaskProperty, (fieldEditor as RMNumericFieldEditor).HexMask);
                    factory.SetValue(RMNumericFieldEditor.ShowDecimalEditorProperty, (fieldEditor as RMNumericFieldEditor).ShowDecimalEditor);
                    factory.SetValue(RMNumericFieldEditor.ShowHexEditorProperty, (fieldEditor as RMNumericFieldEditor).ShowHexEditor);
                    factory.SetValue(RMNumericFieldEditor.ShowOctEditorProperty, (fieldEditor as RMNumericFieldEditor).ShowOctEditor);
                    factory.SetValue(RMNumericFieldEditor.IsHexProperty, (fieldEditor as RMNumericFieldEditor).IsHex);
                    factory.SetValue(RMFieldEditor.IsEnabledProperty, isEnable);
                    factory.SetValue(RMCellPresentableFieldEditor.IsCellValuePresenterProperty, true);
                    Binding preview_binding = new Binding()
                    {
                        Path = new PropertyPath(string.Format(CultureInfo.InvariantCulture, "DataItem.Fields[{0}]", currentField.Name))
                    };
                    factory.SetBinding(RMFieldEditor.DataContextProperty, preview_binding);
                    ControlTemplate previewTemplate = new ControlTemplate(typeof(CustomValueEditor));
                    previewTemplate.VisualTree = factory;
                    style.Setters.Add(new Setter(Control.TemplateProperty, previewTemplate));
                }
                currentField.Settings.EditorStyle = style;
                // Sorting uses RangeFieldComparer in both display variants, replacing the grid's
                // default comparison of cell values.
                currentField.Settings.SortComparer = new RangeFieldComparer();
                return;
            }
            if (fieldEditor is RMStringFieldEditor)
            {
                // String editors pass mask, upper-case-only and play-button settings into the edit
                // template and turn wrapping off.
                Style style = new Style(typeof(CustomValueEditor));
                FrameworkElementFactory factory = new FrameworkElementFactory(typeof(RMStringFieldEditor));
                factory.SetValue(RMFieldEditor.IsEditorOnlyProperty, true);
                factory.SetValue(RMFieldEditor.VisibleInProperty, (fieldEditor as RMStringFieldEditor).VisibleIn);
                factory.SetValue(RMStringFieldEditor.MaskProperty, (fieldEditor as RMStringFieldEditor).Mask);
                factory.SetValue(RMStringFieldEditor.UpperCaseOnlyProperty, (fieldEditor as RMStringFieldEditor).UpperCaseOnly);
                factory.SetValue(RMFieldEditor.IsEnabledProperty, isEnable);
                factory.SetValue(RMStringFieldEditor.TextWarppingProperty, false);
                factory.SetValue(RMStringFieldEditor.PlayButtonVisibleProperty, (fieldEditor as RMStringFieldEditor).PlayButtonVisible);
                Binding binding = new Binding()
                {
                    Path = new PropertyPath(string.Format(CultureInfo.InvariantCulture, "DataItem.Fields[{0}]", currentField.Name))
                };
                factory.SetBinding(RMFieldEditor.DataContextProperty, binding);
                ControlTemplate editTemplate = new ControlTemplate(typeof(CustomValueEditor));
                editTemplate.VisualTree = factory;
                style.Setters.Add(new Setter(Infragistics.Windows.Editors.ValueEditor.EditTemplateProperty, editTemplate));
                // A mask of the {double:N.M} shape, such as {double:3.2}, makes a string column
                // display through numericEditorTemplate with the mask in Tag. Any other mask,
                // including null, uses the bordered string template.
                if ((fieldEditor as RMStringFieldEditor).Mask != null && regex.IsMatch((fieldEditor as RMStringFieldEditor).Mask))
                {
                    style.Setters.Add(new Setter(FrameworkElement.TagProperty, (fieldEditor as RMStringFieldEditor).Mask));
                    style.Setters.Add(new Setter(Control.TemplateProperty, System.Windows.Application.Current.Resources["numericEditorTemplate"]));
                }
                else
                {
                    style.Setters.Add(new Setter(Control.TemplateProperty, System.Windows.Application.Current.Resources["stringEditorHasBorderTemplate"]));
                }
                // All string columns edit the Fields entry as FieldBase, whichever display
                // template was chosen above.
                style.Setters.Add(new Setter(Infragistics.Windows.Editors.ValueEditor.ValueTypeProperty, typeof(FieldBase)));
                currentField.EditAsType = typeof(FieldBase);
                currentField.EditorType = typeof(CustomValueEditor);
                currentField.Settings.EditorStyle = style;
                // if the field is a decimal string, set the sort comparer.
                if ((fieldEditor as RMStringFieldEditor).IsSortAsDecimal)
                {
                    currentField.Settings.SortComparer = new DecimalComparer();
                }
                return;
            }
            if (fieldEditor is RMPasswordFieldEditor)
            {
                // Password editors get separate edit and display instances. Both carry the mask,
                // VisibleIn, enable state and eye-button setting, and only the display copy is
                // marked as a cell value presenter.
                Style style = new Style(typeof(CustomValueEditor));
                FrameworkElementFactory factory = new FrameworkElementFactory(typeof(RMPasswordFieldEditor));
                factory.SetValue(RMFieldEditor.IsEditorOnlyProperty, true);
                factory.SetValue(RMFieldEditor.VisibleInProperty, (fieldEditor as RMPasswordFieldEditor).VisibleIn);
                factory.SetValue(RMPasswordFieldEditor.MaskProperty, (fieldEditor as RMPasswordFieldEditor).Mask);
                factory.SetValue(RMFieldEditor.IsEnabledProperty, isEnable);
                factory.SetValue(RMPasswordFieldEditor.IsShowingEyeButtonProperty, (fieldEditor as RMPasswordFieldEditor).IsShowingEyeButton);
                Binding binding = new Binding()
                {
                    Path = new PropertyPath(string.Format(CultureInfo.InvariantCulture, "DataItem.Fields[{0}]", currentField.Name))
                };
                factory.SetBinding(RMFieldEditor.DataContextProperty, binding);
                ControlTemplate editTemplate = new ControlTemplate(typeof(CustomValueEditor));
                editTemplate.VisualTree = factory;
                style.Setters.Add(new Setter(Infragistics.Windows.Editors.ValueEditor.EditTemplateProperty, editTemplate));

                FrameworkElementFactory previewFactory = new FrameworkElementFactory(typeof(RMPasswordFieldEditor));
                previewFactory.SetValue(RMFieldEditor.IsEditorOnlyProperty, true);
                previewFactory.SetValue(RMFieldEditor.VisibleInProperty, (fieldEditor as RMPasswordFieldEditor).VisibleIn);
                previewFactory.SetValue(RMPasswordFieldEditor.MaskProperty, (fieldEditor as RMPasswordFieldEditor).Mask);
                previewFactory.SetValue(RMFieldEditor.IsEnabledProperty, isEnable);
                previewFactory.SetValue(RMCellPresentableFieldEditor.IsCellValuePresenterProperty, true);
                previewFactory.SetValue(RMPasswordFieldEditor.IsShowingEyeButtonProperty, (fieldEditor as RMPasswordFieldEditor).IsShowingEyeButton);
                Binding preview_binding = new Binding()
                {
                    Path = new PropertyPath(string.Format(CultureInfo.InvariantCulture, "DataItem.Fields[{0}]", currentField.Name))
                };
                previewFactory.SetBinding(RMFieldEditor.DataContextProperty, preview_binding);
                ControlTemplate previewTemplate = new ControlTemplate(typeof(CustomValueEditor));
                previewTemplate.VisualTree = previewFactory;
                style.Setters.Add(new Setter(Control.TemplateProperty, previewTemplate));
                // Clicking the column label takes no action, so this column cannot be sorted or
                // selected from its header.
                currentField.Settings.LabelClickAction = LabelClickAction.Nothing;
                currentField.Settings.EditorStyle = style;
                return;
            }
            // Handles any other editor type. The column is drawn through CellValuePresenterStyle
            // with a content template rather than through an EditorStyle, and only when the editor
            // reports IsPreviewModeSupport.
            RMCellPresentableFieldEditor editor = fieldEditor;
            if (editor.IsPreviewModeSupport)
            {
                // The factory creates the runtime type of the source editor.
                // SetPreviewModeProperties lets that editor put its own values on the factory
                // before the bindings are added.
                FrameworkElementFactory previewFactory = new FrameworkElementFactory(fieldEditor.GetType());
                editor.SetPreviewModeProperties(previewFactory);
                // If the source editor's ContentText is data-bound, the binding is rebuilt for the
                // template, keeping the original converter. Its path is prefixed with
                // Record.DataItem and resolved from the ancestor CellValuePresenter, so a source
                // path Name becomes Record.DataItem.Name. An unbound ContentText gets no binding
                // here.
                if (BindingOperations.GetBinding(editor, RMCellPresentableFieldEditor.ContentTextProperty) is Binding textBinding)
                {
                    Binding cellValuePreviewTextBinding = new Binding
                    {
                        Path = new PropertyPath(string.Format(CultureInfo.InvariantCulture, "Record.DataItem.{0}", textBinding.Path.Path)),
                        Converter = textBinding.Converter,
                        RelativeSource = new RelativeSource { AncestorType = typeof(CellValuePresenter) }
                    };

                    previewFactory.SetBinding(RMCellPresentableFieldEditor.ContentTextProperty, cellValuePreviewTextBinding);
                }

                // The DataContext is found through the ancestor CellValuePresenter as
                // Record.DataItem.Fields[name]. For a field named Power that is
                // Record.DataItem.Fields[Power].
                Binding cellValuePreviewBinding = new Binding
                {
                    Path = new PropertyPath(string.Format(CultureInfo.InvariantCulture, "Record.DataItem.Fields[{0}]", currentField.Name)),
                    RelativeSource = new RelativeSource { AncestorType = typeof(CellValuePresenter) }
                };
                previewFactory.SetBinding(RMFieldEditor.DataContextProperty, cellValuePreviewBinding);

                // The preview editor becomes the presenter's ContentTemplate, and the presenter's
                // border is zeroed so the editor is the only visible cell content.
                DataTemplate cellValuePreviewDataTemplate = new DataTemplate { VisualTree = previewFactory };
                Style cellValuePresenterStyle = new Style(typeof(CellValuePresenter));
                cellValuePresenterStyle.Setters.Add(new Setter(ContentControl.ContentTemplateProperty, cellValuePreviewDataTemplate));
                cellValuePresenterStyle.Setters.Add(new Setter(Control.BorderThicknessProperty, new Thickness(0)));
                currentField.Settings.CellValuePresenterStyle = cellValuePresenterStyle;
            }
            else
            {
                // With no preview support the caller's field reference is set to null, so
                // GetUnboundField returns null for this editor.
                currentField = null;
            }
        }

        /// <summary>
        /// get unbound column. set the value of property named specialIdentifier .eg. ParentSet.ChannelRX. specialIdentifier should point out which set is currently being edited.
        /// </summary>
        /// <param name="fieldEditor"></param>
        /// <param name="isTopset"></param>
        /// <returns></returns>
        public static UnboundColumn GetUnboundColumnByFieldEditor(RMCellPresentableFieldEditor fieldEditor, int startColumnIndex, bool isTopset, bool isEnable = true)
        {
            // Builds a XamGrid unbound column keyed by the editor name. Each row value passes
            // through UnboundColumnValueConverter with a parameter naming the set and the field,
            // and the templates then bind to Value. Only string, bool, list and numeric editors
            // get templates. Any other type returns the column with just key, header, alignment
            // and converter.
            UnboundColumn unboundColumn = new UnboundColumn
            {
                Key = fieldEditor.Name,
                HeaderText = fieldEditor.Label,
                VerticalContentAlignment = VerticalAlignment.Stretch,
                HorizontalContentAlignment = HorizontalAlignment.Stretch,
            };

            unboundColumn.ValueConverter = new UnboundColumnValueConverter();
            // The parameter joins the set name and editor name with a bar. With isTopset true and
            // an editor named Power it is ParentSet|Power; with false it is ChildSet|Power.
            unboundColumn.ValueConverterParameter = string.Format(CultureInfo.InvariantCulture, "{0}|{1}", isTopset ? "ParentSet" : "ChildSet", fieldEditor.Name);
            if (fieldEditor is RMStringFieldEditor)
            {
                // The merged-cell template is a plain Control styled by
                // mergeCellContentControlStyle. It binds through Value.ParentSet.Fields[name] or
                // Value.ChildSet.Fields[name], reaching into the set, while the editor template
                // below binds to Value as a whole.
                FrameworkElementFactory mergeFactory = new FrameworkElementFactory(typeof(Control));
                mergeFactory.SetValue(Control.StyleProperty, System.Windows.Application.Current.Resources["mergeCellContentControlStyle"]);
                Binding mergeItemBinding = new Binding()
                {
                    Path = new PropertyPath(string.Format(CultureInfo.InvariantCulture, "Value.{0}.Fields[{1}]", isTopset ? "ParentSet" : "ChildSet", fieldEditor.Name))
                };
                mergeFactory.SetBinding(Control.DataContextProperty, mergeItemBinding);
                DataTemplate mergeTemplate = new DataTemplate();
                mergeTemplate.VisualTree = mergeFactory;
                // Seal locks the finished template against further changes before it is assigned
                // to the column.
                mergeTemplate.Seal();
                unboundColumn.MergedItemTemplate = mergeTemplate;

                // Normal display uses the shared StringEditorDataTemplate resource. The
                // RMStringFieldEditor appears only in the editor template, with its border hidden,
                // a fixed height of 24 and 4-unit left and right margins.
                unboundColumn.ItemTemplate = System.Windows.Application.Current.Resources["StringEditorDataTemplate"] as DataTemplate;
                FrameworkElementFactory factory = new FrameworkElementFactory(typeof(RMStringFieldEditor));
                factory.SetValue(RMFieldEditor.IsEditorOnlyProperty, true);
                factory.SetValue(RMCellPresentableFieldEditor.IsHideBorderProperty, true);
                factory.SetValue(RMFieldEditor.VisibleInProperty, (fieldEditor as RMStringFieldEditor).VisibleIn);
                factory.SetValue(RMStringFieldEditor.MaskProperty, (fieldEditor as RMStringFieldEditor).Mask);
                factory.SetValue(RMStringFieldEditor.UpperCaseOnlyProperty, (fieldEditor as RMStringFieldEditor).UpperCaseOnly);
                factory.SetValue(RMFieldEditor.IsEnabledProperty, isEnable);
                factory.SetValue(Control.HeightProperty, 24.0);
                factory.SetValue(Control.MarginProperty, new Thickness(4, 0, 4, 0));
                Binding binding = new Binding()
                {
                    Path = new PropertyPath("Value")
                };
                factory.SetBinding(RMFieldEditor.DataContextProperty, binding);
                DataTemplate editTemplate = new DataTemplate();
                editTemplate.VisualTree = factory;
                editTemplate.Seal();
                unboundColumn.EditorTemplate = editTemplate;
            }
            else if (fieldEditor is RMBoolFieldEditor)
            {
                // For bool editors even the merged cell shows an RMBoolFieldEditor flagged as a
                // cell value presenter rather than the styled Control used by the other types.
                FrameworkElementFactory mergeFactory = new FrameworkElementFactory(typeof(RMBoolFieldEditor));
                mergeFactory.SetValue(RMFieldEditor.IsEditorOnlyProperty, true);
                mergeFactory.SetValue(RMCellPresentableFieldEditor.IsCellValuePresenterProperty, true);
                Binding mergeItemBinding = new Binding()
                {
                    Path = new PropertyPath(string.Format(CultureInfo.InvariantCulture, "Value.{0}.Fields[{1}]", isTopset ? "ParentSet" : "ChildSet", fieldEditor.Name))
                };
                mergeFactory.SetBinding(Control.DataContextProperty, mergeItemBinding);
                DataTemplate mergeTemplate = new DataTemplate();
                mergeTemplate.VisualTree = mergeFactory;
                mergeTemplate.Seal();
                unboundColumn.MergedItemTemplate = mergeTemplate;
                FrameworkElementFactory factory = new FrameworkElementFactory(typeof(RMBoolFieldEditor));
                factory.SetValue(RMFieldEditor.IsEditorOnlyProperty, true);
                factory.SetValue(RMCellPresentableFieldEditor.IsHideBorderProperty, true);
                factory.SetValue(RMFieldEditor.VisibleInProperty, (fieldEditor as RMBoolFieldEditor).VisibleIn);
                factory.SetValue(RMFieldEditor.IsEnabledProperty, isEnable);
                Binding binding = new Binding()
                {
                    Path = new PropertyPath("Value")
                };
                // The bool editor goes into ItemTemplate and no EditorTemplate is set, so the cell
                // always displays the editor itself instead of a separate display template.
                factory.SetBinding(RMFieldEditor.DataContextProperty, binding);
                DataTemplate editTemplate = new DataTemplate();
                editTemplate.VisualTree = factory;
                editTemplate.Seal();
                unboundColumn.ItemTemplate = editTemplate;
            }
            else if(fieldEditor is RMListFieldEditor)
            {
                // List columns follow the string layout: a styled Control for merged cells and
                // StringEditorDataTemplate for display. The editor template holds an
                // RMListFieldEditor carrying VisibleIn and IsSortRequired.
                FrameworkElementFactory mergeListFactory = new FrameworkElementFactory(typeof(Control));
                mergeListFactory.SetValue(Control.StyleProperty, System.Windows.Application.Current.Resources["mergeCellContentControlStyle"]);
                Binding mergeListItemBinding = new Binding()
                {
                    Path = new PropertyPath(string.Format(CultureInfo.InvariantCulture, "Value.{0}.Fields[{1}]", isTopset ? "ParentSet" : "ChildSet", fieldEditor.Name))
                };
                mergeListFactory.SetBinding(Control.DataContextProperty, mergeListItemBinding);
                DataTemplate mergeListTemplate = new DataTemplate();
                mergeListTemplate.VisualTree = mergeListFactory;
                mergeListTemplate.Seal();
                unboundColumn.MergedItemTemplate = mergeListTemplate;

                unboundColumn.ItemTemplate = System.Windows.Application.Current.Resources["StringEditorDataTemplate"] as DataTemplate;
                FrameworkElementFactory factory = new FrameworkElementFactory(typeof(RMListFieldEditor));
                factory.SetValue(RMListFieldEditor.IsEditorOnlyProperty, true);
                factory.SetValue(RMCellPresentableFieldEditor.IsHideBorderProperty, true);
                factory.SetValue(RMFieldEditor.VisibleInProperty, (fieldEditor as RMListFieldEditor).VisibleIn);
                factory.SetValue(RMListFieldEditor.IsSortRequiredProperty, (fieldEditor as RMListFieldEditor).IsSortRequired);
                factory.SetValue(RMFieldEditor.IsEnabledProperty, isEnable);
                factory.SetValue(Control.HeightProperty, 24.0);
                factory.SetValue(Control.MarginProperty, new Thickness(4, 0, 4, 0));
                Binding binding = new Binding()
                {
                    Path = new PropertyPath("Value")
                };
                factory.SetBinding(RMFieldEditor.DataContextProperty, binding);
                DataTemplate editTemplate = new DataTemplate();
                editTemplate.VisualTree = factory;
                editTemplate.Seal();
                unboundColumn.EditorTemplate = editTemplate;
            }
            else if(fieldEditor is RMNumericFieldEditor)
            {
                // Numeric columns follow the same layout, with the editor template copying mask,
                // step and radix settings. Unlike SetFieldEditor, there is no decimal-only special
                // case here and no sort comparer is set.
                FrameworkElementFactory mergeFactory = new FrameworkElementFactory(typeof(Control));
                mergeFactory.SetValue(Control.StyleProperty, System.Windows.Application.Current.Resources["mergeCellContentControlStyle"]);
                Binding mergeItemBinding = new Binding()
                {
                    Path = new PropertyPath(string.Format(CultureInfo.InvariantCulture, "Value.{0}.Fields[{1}]", isTopset ? "ParentSet" : "ChildSet", fieldEditor.Name))
                };
                mergeFactory.SetBinding(Control.DataContextProperty, mergeItemBinding);
                DataTemplate mergeTemplate = new DataTemplate();
                mergeTemplate.VisualTree = mergeFactory;
                mergeTemplate.Seal();
                unboundColumn.MergedItemTemplate = mergeTemplate;

                unboundColumn.ItemTemplate = System.Windows.Application.Current.Resources["StringEditorDataTemplate"] as DataTemplate;
                FrameworkElementFactory factory = new FrameworkElementFactory(typeof(RMNumericFieldEditor));
                factory.SetValue(RMFieldEditor.IsEditorOnlyProperty, true);
                factory.SetValue(RMCellPresentableFieldEditor.IsHideBorderProperty, true);
                factory.SetValue(RMFieldEditor.VisibleInProperty, (fieldEditor as RMNumericFieldEditor).VisibleIn);
                factory.SetValue(RMNumericFieldEditor.MaskProperty, (fieldEditor as RMNumericFieldEditor).Mask);
                factory.SetValue(RMNumericFieldEditor.IsStepIgnoredProperty, (fieldEditor as RMNumericFieldEditor).IsStepIgnored);
                factory.SetValue(RMNumericFieldEditor.HexMaskProperty, (fieldEditor as RMNumericFieldEditor).HexMask);
                factory.SetValue(RMNumericFieldEditor.ShowDecimalEditorProperty, (fieldEditor as RMNumericFieldEditor).ShowDecimalEditor);
                factory.SetValue(RMNumericFieldEditor.ShowHexEditorProperty, (fieldEditor as RMNumericFieldEditor).ShowHexEditor);
                factory.SetValue(RMNumericFieldEditor.ShowOctEditorProperty, (fieldEditor as RMNumericFieldEditor).ShowOctEditor);
                factory.SetValue(RMNumericFieldEditor.IsHexProperty, (fieldEditor as RMNumericFieldEditor).IsHex);
                factory.SetValue(RMFieldEditor.IsEnabledProperty, isEnable);
                factory.SetValue(Control.HeightProperty, 24.0);
                factory.SetValue(Control.MarginProperty, new Thickness(4, 0, 4, 0));
                Binding binding = new Binding()
                {
                    Path = new PropertyPath("Value")
                };
                factory.SetBinding(RMFieldEditor.DataContextProperty, binding);
                DataTemplate editTemplate = new DataTemplate();
                editTemplate.VisualTree = factory;
                editTemplate.Seal();
                unboundColumn.EditorTemplate = editTemplate;
            }
            // The column is returned even when no editor-type branch matched, in which case it has
            // no templates of its own.
            return unboundColumn;
        }
        #endregion
    }
}
