using System.Collections.Specialized;
using System.Windows;
namespace Pritatro.CommonCPS.RadioManagement.Controls
{
    /// <summary>
    /// This class is just a collection of PushBindings.  It knows the target object, so
    /// it can auto-setup the targets of the bindings.
    /// </summary>
    public class PushBindingCollection : FreezableCollection<PushBinding>
    {
        /// <summary>
        /// Has no target object and no change handler, so added bindings are not set up.
        /// </summary>
        public PushBindingCollection()
            : base()
        { }

        public PushBindingCollection(DependencyObject targetObject)
        {
            TargetObject = targetObject;

            ((INotifyCollectionChanged)this).CollectionChanged += CollectionChanged;
        }

        void CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            // Only added bindings are set up; removed or replaced bindings are left as they are.
            if(e.Action == NotifyCollectionChangedAction.Add)
            {
                foreach(PushBinding binding in e.NewItems)
                    binding.SetupTargetBinding(TargetObject);
            }
        }

        public DependencyObject TargetObject { get; private set; }
    }
}
