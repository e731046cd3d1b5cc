using System;

namespace AcpBusinessLayer
{
    /// <summary>
    /// Marks a feature section whose generated pieces are shown in the debugger as one section
    /// </summary>
    [AttributeUsage(AttributeTargets.Class, Inherited = false)]
    public sealed class DebuggerCommonDisplayAttribute : Attribute
    {
    }
}
