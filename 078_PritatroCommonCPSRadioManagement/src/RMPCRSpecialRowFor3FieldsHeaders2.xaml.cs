/*
 * Holds header captions for a row layout as an RMSpecialEditorHeader subclass. Column 0 and three
 * further columns each get a string dependency property that defaults to empty, so unset headers
 * show no text. The constructor only loads the component, and each wrapper property reads or
 * writes its own dependency property.
 */
using System.Windows;
using Pritatro.CommonCPS.RadioManagement.Global;

namespace Pritatro.CommonCPS.RadioManagement.Controls
{
    /// <summary>
    /// Interaction logic for RMPCRSpecialRowFor3FieldsHeaders2.xaml
    /// </summary>
    public partial class RMPCRSpecialRowFor3FieldsHeaders2 : RMSpecialEditorHeader
    {
        #region Field

        /// <summary>
        /// Caption for column 0; columns 1 to 3 follow the same pattern below, each stored
        /// separately.
        /// </summary>
        public static readonly DependencyProperty TitleColumn0Property = DependencyProperty.Register(
            "TitleColumn0", typeof(string), typeof(RMPCRSpecialRowFor3FieldsHeaders2),
            new FrameworkPropertyMetadata(string.Empty));

        public static readonly DependencyProperty TitleColumn1Property =
            DependencyProperty.Register(
                "TitleColumn1", typeof(string), typeof(RMPCRSpecialRowFor3FieldsHeaders2),
                new FrameworkPropertyMetadata(string.Empty));

        public static readonly DependencyProperty TitleColumn2Property =
            DependencyProperty.Register("TitleColumn2", typeof(string), typeof(RMPCRSpecialRowFor3FieldsHeaders2),
                                        new FrameworkPropertyMetadata(string.Empty));

        public static readonly DependencyProperty TitleColumn3Property =
            DependencyProperty.Register("TitleColumn3", typeof(string), typeof(RMPCRSpecialRowFor3FieldsHeaders2),
                                        new FrameworkPropertyMetadata(string.Empty));

        #endregion

        public RMPCRSpecialRowFor3FieldsHeaders2()
        {
            InitializeComponent();
        }

        #region Properties

        public string TitleColumn0
        {
            get { return (string)GetValue(TitleColumn0Property); }
            set { SetValue(TitleColumn0Property, value); }
        }

        public string TitleColumn1
        {
            get { return (string)GetValue(TitleColumn1Property); }
            set { SetValue(TitleColumn1Property, value); }
        }

        public string TitleColumn2
        {
            get { return (string)GetValue(TitleColumn2Property); }
            set { SetValue(TitleColumn2Property, value); }
        }

        public string TitleColumn3
        {
            get { return (string)GetValue(TitleColumn3Property); }
            set { SetValue(TitleColumn3Property, value); }
        }

        #endregion
    }
}
