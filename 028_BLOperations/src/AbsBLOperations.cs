/*
 * Base for an operation that callers check with CanExecute and run with Execute, which subclasses
 * supply. A caller can set a completion callback through the property, and OnOperationCompleted
 * passes its argument to that callback when one is set.
 */
namespace BL.Operations
{
    using BL.Core.Interface;
    using System;

    public abstract class AbsBLOperations
    {
        private Action<object> runOperationCompletedCallBack;

        public virtual bool CanExecute()
        {
            return true;
        }

        public abstract void Execute();

        public void OnOperationCompleted(object arg)
        {
            if (this.runOperationCompletedCallBack != null)
            {
                this.runOperationCompletedCallBack(arg);
            }
        }

        public Action<object> RunOperationCompletedCallBack
        {
            get
            {
                return this.runOperationCompletedCallBack;
            }
            set
            {
                this.runOperationCompletedCallBack = value;
            }
        }
    }
}
