/*
 * Splits a collection of sets into one observable bucket per SetType, using the SetTypes named by
 * a ListField's referenced categories. It returns a collection view over a single DataSourceSet
 * that maps each SetType to a view of its bucket. A CollectionChanged handler on the source keeps
 * the buckets in step on the UI dispatcher. The handler and its source are kept in fields, and
 * every Convert call first unsubscribes the handler of the previous call.
 */
namespace Pritatro.CommonCPS.RadioManagement.Converters
{
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.Collections.Specialized;
    using System.ComponentModel;
    using System.Globalization;
    using System.Linq;
    using System.Windows;
    using System.Windows.Data;
    using System.Windows.Threading;
    using Pritatro.CommonCPS.RadioManagement.UIModels;

    /// <summary>
    /// The converter is to update the CollectionView of Sets
    /// </summary>
    public class SelectSetsToDatasourceConverter : IMultiValueConverter
    {    
        // The sets of the last call and the change handler that call attached to them.
        private ObservableCollection<Set> handledSets;
        private NotifyCollectionChangedEventHandler handledSetsChanged;

        /// <summary>
        /// convert from Sets and Listfield to CollectionView of Sets
        /// </summary>
        /// <returns>CollectionView of Sets</returns>
        public object Convert(object[] values, Type targetType, object parameter, CultureInfo culture)
        {
            // A new evaluation of the binding replaces the last one, so its handler is detached.
            if (this.handledSets != null)
            {
                this.handledSets.CollectionChanged -= this.handledSetsChanged;
            }

            // Returns null when either binding source is unset or the list field is null. The
            // previous handler was already detached above, so the old buckets stop following their
            // sets.
            if ((values == null) || (values.Length != 2) || (values[0] == DependencyProperty.UnsetValue) || (values[1] == DependencyProperty.UnsetValue) || (values[1] == null))
            {
                return null;
            }

            var sets = values[0] as ObservableCollection<Set>;
            var aLF = values[1] as ListField;

            // With a single referenced category no split is needed, so the plain default view of
            // the sets is returned and no change handler is attached.
            if (aLF.ReferSetCategorysPreloadFieldNames.Count == 1)
            {
                return CollectionViewSource.GetDefaultView(sets);
            }

            // initialize the dictionary
            var setsDictionary = new Dictionary<string, ObservableCollection<Set>>();
            // Creates one empty bucket per SetType named by the list field's keys. A repeated
            // SetType makes Dictionary.Add throw.
            foreach (var keyValue in aLF.ReferSetCategorysPreloadFieldNames)
            {
                setsDictionary.Add(keyValue.Key.SetType, new ObservableCollection<Set>());
            }
            
            // load the data
            foreach (var aSet in sets)
            {
                // Each set goes into the bucket of its SetType. For example, keys A and B with
                // sets A1, B1, A2 give A: A1, A2 and B: B1. A set whose type has no bucket makes
                // the indexer throw KeyNotFoundException.
                setsDictionary[aSet.SetType].Add(aSet);
            }

            // handling the change event
            this.handledSets = sets;
            // The handler is stored so the next Convert can unsubscribe it. It closes over this
            // call's setsDictionary and sets.
            sets.CollectionChanged += this.handledSetsChanged = (sender, e) =>
                {
                    switch (e.Action)
                    {
                        case NotifyCollectionChangedAction.Add:
                            // Invoke runs the update synchronously on the UI dispatcher, so the
                            // buckets behind the views change on the UI thread even when the event
                            // is raised on another thread.
                            Application.Current.Dispatcher.Invoke(new Action(
                                    () =>
                                    {
                                        foreach (var item in e.NewItems)
                                        {
                                            var set = (Set)item;
                                            setsDictionary[set.SetType].Add(set);
                                        }
                                    }));
                            break;
                        case NotifyCollectionChangedAction.Remove:
                        // Removals, replacements and resets are not applied item by item. Every
                        // bucket is emptied and refilled from the current sets in source order,
                        // and a Move matches no case and leaves the buckets unchanged.
                        case NotifyCollectionChangedAction.Replace:
                        case NotifyCollectionChangedAction.Reset:
                            Application.Current.Dispatcher.Invoke(new Action(
                                    () =>
                                    {
                                        foreach (var kvalue in setsDictionary)
                                        {
                                            kvalue.Value.Clear();
                                        }

                                        foreach (var item in sets)
                                        {
                                            setsDictionary[item.SetType].Add(item);
                                        }
                                    }));
                            break;
                    }
                };

            // The result is a view over a one-item collection whose DataSourceSet maps each
            // SetType to the default view of its bucket.
            var collectionViewUpdated = new ObservableCollection<DataSourceSet>();
            var testCollection = new Dictionary<string, ICollectionView>();
            foreach (var item in setsDictionary)
            {
                testCollection.Add(item.Key, CollectionViewSource.GetDefaultView(item.Value));
            }

            collectionViewUpdated.Add(new DataSourceSet() { Setsdictionary = testCollection });
            return CollectionViewSource.GetDefaultView(collectionViewUpdated);                             
        }

        public object[] ConvertBack(object value, Type[] targetTypes, object parameter, CultureInfo culture)
        {
            throw new System.NotImplementedException();
        }
    }
}
