namespace AcpUI
{
    using System.Windows;

    /// <summary>
    /// The keys of the editor theme's styles that pages name (the Phone Wide page's grid, label,
    /// box and check box styles by column and row parity). No theme dictionary is in the tree, so
    /// no style is found under them and the controls keep their own look.
    /// </summary>
    public static class AcpThemeResources
    {
        public static readonly ComponentResourceKey ColumnsFiveGridTemplate = new ComponentResourceKey(typeof(AcpThemeResources), "ColumnsFiveGridTemplate");
        public static readonly ComponentResourceKey AcpCustomViewCheckboxEvenFirst = new ComponentResourceKey(typeof(AcpThemeResources), "AcpCustomViewCheckboxEvenFirst");
        public static readonly ComponentResourceKey AcpCustomViewCheckboxOddSecond = new ComponentResourceKey(typeof(AcpThemeResources), "AcpCustomViewCheckboxOddSecond");
        public static readonly ComponentResourceKey Column2EvenCheckBoxStyle = new ComponentResourceKey(typeof(AcpThemeResources), "Column2EvenCheckBoxStyle");
        public static readonly ComponentResourceKey DefaultColumn1EvenLabelsStyle = new ComponentResourceKey(typeof(AcpThemeResources), "DefaultColumn1EvenLabelsStyle");
        public static readonly ComponentResourceKey DefaultColumn1OddLabelsStyle = new ComponentResourceKey(typeof(AcpThemeResources), "DefaultColumn1OddLabelsStyle");
        public static readonly ComponentResourceKey DefaultColumn2EvenComboBoxStyle = new ComponentResourceKey(typeof(AcpThemeResources), "DefaultColumn2EvenComboBoxStyle");
        public static readonly ComponentResourceKey DefaultColumn2OddComboBoxStyle = new ComponentResourceKey(typeof(AcpThemeResources), "DefaultColumn2OddComboBoxStyle");
        public static readonly ComponentResourceKey DefaultColumn2EvenSpinnerStyle = new ComponentResourceKey(typeof(AcpThemeResources), "DefaultColumn2EvenSpinnerStyle");
        public static readonly ComponentResourceKey DefaultColumn2OddSpinnerStyle = new ComponentResourceKey(typeof(AcpThemeResources), "DefaultColumn2OddSpinnerStyle");
        public static readonly ComponentResourceKey DefaultColumn2EvenTextboxStyle = new ComponentResourceKey(typeof(AcpThemeResources), "DefaultColumn2EvenTextboxStyle");
        public static readonly ComponentResourceKey DefaultColumn2OddTextboxStyle = new ComponentResourceKey(typeof(AcpThemeResources), "DefaultColumn2OddTextboxStyle");
    }
}
