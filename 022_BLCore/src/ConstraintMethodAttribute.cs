using System;

namespace BL.Core
{
    [AttributeUsage(AttributeTargets.Method)]
    public sealed class ConstraintMethodAttribute : Attribute
    {
        private MethodFlagType _flag = MethodFlagType.None;
       
        // MethodFlag type
        internal enum MethodFlagType
        {
            None,
            /// <summary>
            /// This means current message method will 
            /// overload the orignal 's record invalidate
            /// </summary>
            OverWrite
        }
        /// <summary>
        /// constraintMessage method flag 
        /// </summary>
        /// <param name="flag">flag value | type</param>
        public ConstraintMethodAttribute(String flag)
        {
            // The flag string must match an enum member name exactly, such as "OverWrite"; any
            // other text asserts in debug builds and the parse exception is rethrown.
            try
            {
                this._flag = (MethodFlagType)Enum.Parse(typeof(MethodFlagType), flag); ;
            }
            catch
            {
                System.Diagnostics.Debug.Assert(false);
                throw;
            }
        }

        internal MethodFlagType Flag
        {
            get { return this._flag; }
        }
    }
}
