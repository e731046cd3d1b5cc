using System;
using System.IO;
using System.Reflection;

namespace CMNTestManager
{
    /// <summary>
    /// A test method that a job names: the public method MethodName of the class ClassName in the
    /// assembly AssemblyFile (a file of the application base folder). Run calls it on a new
    /// instance of the class (none for a static method); it fails when it throws or returns false.
    /// </summary>
    public class Method
    {
        public string Name = "";
        public string AssemblyFile = "";
        public string ClassName = "";
        public string MethodName = "";

        //Set by Run: whether the method passed, and the failure's text.
        public bool Passed = false;
        public string Message = "";

        public virtual void Run()
        {
            try
            {
                Assembly asm = Assembly.LoadFrom(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, AssemblyFile));
                Type type = asm.GetType(ClassName, true);
                MethodInfo method = type.GetMethod(MethodName, Type.EmptyTypes);
                if (method == null)
                {
                    throw new MissingMethodException(ClassName, MethodName);
                }
                object target = method.IsStatic ? null : Activator.CreateInstance(type);
                object result = method.Invoke(target, null);
                Passed = !(result is bool) || (bool)result;
                Message = Passed ? string.Empty : MethodName + " returned false";
            }
            catch (Exception ex)
            {
                Passed = false;
                Message = (ex is TargetInvocationException && ex.InnerException != null ? ex.InnerException : ex).ToString();
            }
        }
    }
}
