// The WPF types that the Radio Management client's assemblies name in their members, for Mono only
// (see Types.cs): the bootstrapper (080) puts the modules' assemblies into its MEF catalog, which
// reads every type's members, and the client's tests compose that catalog under Mono.

namespace System.Windows.Controls
{
    public class RadioButton
    {
    }

    public class SelectionChangedEventArgs
    {
    }
}

namespace System.Windows.Documents
{
    public class FlowDocument
    {
    }

    public class TableRow
    {
    }
}

namespace System.Windows
{
    public class RoutedPropertyChangedEventArgs<T>
    {
    }

    public class SizeChangedEventArgs
    {
    }
}
