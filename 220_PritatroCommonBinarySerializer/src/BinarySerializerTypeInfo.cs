namespace Pritatro.Common.BinarySerializer
{
    /// <summary>
    /// A type that a binary file may hold, by its full name and the assembly that now holds it
    /// </summary>
    public class BinarySerializerTypeInfo
    {
        public BinarySerializerTypeInfo(string typeName, string assemblyName)
        {
            TypeName = typeName;
            AssemblyName = assemblyName;
        }

        public string TypeName { get; private set; }

        public string AssemblyName { get; private set; }
    }
}
