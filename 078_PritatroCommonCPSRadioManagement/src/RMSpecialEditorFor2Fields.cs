/*
 * Edits two fields together and derives its IsValid value from both. When the control loads, it
 * reads the bindings already set on Field1 and Field2, builds a MultiBinding over each bound
 * path's IsVisible and IsValid members, and binds IsValidProperty through
 * FieldsToIsValidConverter. It then finds the child elements named FD1 and FD2 and passes each,
 * with its field property, to SetControlID. The visibility and TB1 properties hold values that
 * this class does not read itself.
 */
using System;
using System.Globalization;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using Pritatro.CommonCPS.RadioManagement.UIModels;

namespace Pritatro.CommonCPS.RadioManagement.Controls
{
    /// <summary>
    /// Class for setting control ID and EventID support for User Defined IDs Special Editor
    /// </summary>
    public class RMSpecialEditorFor2Fields : RMFieldEditor
    {
        public RMSpecialEditorFor2Fields()
        {
            // The work waits for Loaded because it reads the bindings placed on Field1 and Field2
            // and the named child elements as they stand at that point.
            this.Loaded += RMSpecialEditorFor2Fields_Loaded;
        }

        private void RMSpecialEditorFor2Fields_Loaded(object sender, RoutedEventArgs e)
        {
            // GetBinding returns null when a property is set directly or not at all; Field1 must
            // be bound, since its path is read below without a check, while Field2 may be left
            // unbound.
            Binding fd1Binding = BindingOperations.GetBinding(this, Field1Property);
            Binding fd2Binding = BindingOperations.GetBinding(this, Field2Property);

            // Only the Path of each source binding is copied; its Source, ElementName or converter
            // is not, so the new bindings resolve against this control's DataContext. For Field1
            // bound to Channel, the paths become Channel.IsVisible and Channel.IsValid.
            MultiBinding multiBinding = new MultiBinding
            {
                Converter = new FieldsToIsValidConverter()
            };

            // Order matters to the converter: it receives Field1's IsVisible, Field1's IsValid,
            // then Field2's pair when Field2 is bound, so two or four values in all.
            multiBinding.Bindings.Add(new Binding
            {
                Path = new PropertyPath(String.Format(CultureInfo.InvariantCulture, @"{0}.IsVisible", fd1Binding.Path.Path))
            });

            multiBinding.Bindings.Add(new Binding
            {
                Path = new PropertyPath(String.Format(CultureInfo.InvariantCulture, @"{0}.IsValid", fd1Binding.Path.Path))
            });

            if (fd2Binding != null)
            {
                multiBinding.Bindings.Add(new Binding
                {
                    Path = new PropertyPath(String.Format(CultureInfo.InvariantCulture, @"{0}.IsVisible", fd2Binding.Path.Path))
                });

                multiBinding.Bindings.Add(new Binding
                {
                    Path = new PropertyPath(String.Format(CultureInfo.InvariantCulture, @"{0}.IsValid", fd2Binding.Path.Path))
                });
            }

            // SetBinding replaces any earlier binding on IsValidProperty, so a repeated Loaded
            // rebuilds it from the bindings current at that time.
            SetBinding(IsValidProperty, multiBinding);

            // The handler is attached to this control's own Loaded event, so the cast yields this
            // instance; FindName searches its name scope and returns null for a name it cannot
            // find.
            RMSpecialEditorFor2Fields rmSpecialEditorFor2Fields = sender as RMSpecialEditorFor2Fields;
            FrameworkElement field1 = (FrameworkElement)rmSpecialEditorFor2Fields.FindName("FD1");
            FrameworkElement field2 = (FrameworkElement)rmSpecialEditorFor2Fields.FindName("FD2");

            // Each field property is paired with the child element of the same number.
            SetControlID(Field1Property, field1);
            SetControlID(Field2Property, field2);
        }

        /// <summary>
        /// Gets or sets Field 1.
        /// </summary>
        public IFieldEdit Field1
        {
            // Stored as a dependency property so it can be bound; the Loaded handler relies on
            // that binding for the validity paths.
            get { return (IFieldEdit)this.GetValue(Field1Property); }
            set { this.SetValue(Field1Property, value); }
        }

        /// <summary>
        /// The DependencyProperty for the Field1 property.
        /// </summary>
        public static readonly DependencyProperty Field1Property = DependencyProperty.Register("Field1",
                                                                                   typeof(IFieldEdit),
                                                                                   typeof(RMSpecialEditorFor2Fields),
                                                                                   new FrameworkPropertyMetadata(null));

        /// <summary>
        /// Gets or sets Field1 visibility.
        /// </summary>
        public Visibility Field1Visibility
        {
            // Defaults to Visible when never set.
            get { return (Visibility)this.GetValue(Field1VisibilityProperty); }
            set { this.SetValue(Field1VisibilityProperty, value); }
        }

        /// <summary>
        /// The DependencyProperty for the Field1Visibility property.
        /// </summary>
        public static readonly DependencyProperty Field1VisibilityProperty
            = DependencyProperty.Register("Field1Visibility"
                                                 , typeof(Visibility)
                                                 , typeof(RMSpecialEditorFor2Fields)
                                                 , new FrameworkPropertyMetadata(Visibility.Visible));



        /// <summary>
        /// Gets or sets Field 2.
        /// </summary>
        public IFieldEdit Field2
        {
            get { return (IFieldEdit)this.GetValue(Field2Property); }
            set { this.SetValue(Field2Property, value); }
        }
        /// <summary>
        /// The DependencyProperty for the Field2 property.
        /// </summary>
        public static readonly DependencyProperty Field2Property = DependencyProperty.Register("Field2",
                                                                                   typeof(IFieldEdit),
                                                                                   typeof(RMSpecialEditorFor2Fields),
                                                                                   new FrameworkPropertyMetadata(null));

        /// <summary>
        /// Gets or sets Field2 visibility.
        /// </summary>
        public Visibility Field2Visibility
        {
            get { return (Visibility)this.GetValue(Field2VisibilityProperty); }
            set { this.SetValue(Field2VisibilityProperty, value); }
        }

        /// <summary>
        /// The DependencyProperty for the Field2Visibility property.
        /// </summary>
        public static readonly DependencyProperty Field2VisibilityProperty
            = DependencyProperty.Register("Field2Visibility"
                                                 , typeof(Visibility)
                                                 , typeof(RMSpecialEditorFor2Fields)
                                                 , new FrameworkPropertyMetadata(Visibility.Visible));

        /// <summary>
        /// Gets or sets TB1.
        /// </summary>
        public string TB1
        {
            // Backed by TB1Porperty with an empty-string default.
            get { return (string)this.GetValue(TB1Porperty); }
            set { this.SetValue(TB1Porperty, value); }
        }
        /// <summary>
        /// The DependencyProperty for the TB1Porperty property.
        /// </summary>
        public static readonly DependencyProperty TB1Porperty = DependencyProperty.Register("TB1",
                                                                                   typeof(string),
                                                                                   typeof(RMSpecialEditorFor2Fields),
                                                                                    new FrameworkPropertyMetadata(string.Empty)); 
    }
}
