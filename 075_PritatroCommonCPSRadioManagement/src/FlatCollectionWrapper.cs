/*
 * Turns a list of parent sets into one flat list of parent/child row pairs. Each parent
 * contributes one row per set found in its collection fields, or a single row holding an "Empty"
 * placeholder when it has none. Rows of one parent stay adjacent and in parent order, and every
 * index helper here relies on that grouping. The constructor builds the rows and then listens to
 * the parent collection, while each parent's merged child collection gets its own handler when its
 * rows are inserted; both kinds of handler edit the same flat collection in place. Child
 * collections are merged by a nested wrapper that also swaps its first item for a placeholder
 * while no source set is visible.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Diagnostics;
using System.Linq;
using Pritatro.CommonCPS.RadioManagement.CommonBase.Utility;
using Pritatro.CommonCPS.RadioManagement.UIModels;

namespace Pritatro.CommonCPS.RadioManagement.ConfigManagement
{
    /*
     * Flat collection wrapper :
     * This class is to flat nested list.
     * Use case sample is : list/list cross product.
     * Source collection is list<item>, each item is a list
     * After flat by this class will become list<item1<item2>>
     */
    class FlatCollectionWrapper
    {
        /// <summary>
        /// SetType given to the per-parent placeholder row. IsDummaySet requires it, which
        /// separates those rows from the hidden-set placeholders made with a plain new NullSet().
        /// </summary>
        private const string NullSET = "Empty";

        private ObservableCollection<Set> parentSetsCollection;
        /*
         * parameter : parent set, is a set which will be flated
         */
        public FlatCollectionWrapper(ObservableCollection<Set> parentSetsCollection)
        {
            // Times the initial build and writes the Milliseconds component of the elapsed span to
            // the debug output.
            var sTime = DateTime.Now;
            this.ParentSetsCollection = parentSetsCollection;
            // Rows for all current parents are built before the handler is attached, because the
            // handler's move, remove and replace paths look up rows that must already exist.
            OnInit(parentSetsCollection);
            parentSetsCollection.CollectionChanged += OnParentSetCollectonChanged;
            var ts = DateTime.Now - sTime;
            Debug.WriteLine("FlatCollectionWrapper:" + ts.Milliseconds);
        }



        /// <summary>
        /// Invariant: rows of one parent are adjacent, parents appear in the parent collection's
        /// order, and every parent has at least one row.
        /// </summary>
        private readonly ObservableCollectionFast<FlatParentChildSet> flatCollection = new ObservableCollectionFast<FlatParentChildSet>();
        public ObservableCollection<FlatParentChildSet> FlatCollection
        {
            get { return flatCollection; }
        }

        public ObservableCollection<Set> ParentSetsCollection
        {
            get => parentSetsCollection;
            private set => parentSetsCollection = value;
        }

        /// <summary>
        /// True when no row with a real child matches the first set of its parent's current
        /// embedded sets, as decided by StayInSameActiveSetcategory.
        /// </summary>
        public bool NeedRenew()
        {
            return !StayInSameActiveSetcategory();
        }

        /// <summary>
        /// Removes only the parent collection handler; the handlers added per parent to child
        /// collections are not touched here.
        /// </summary>
        public void UnSubscribeEvent()
        {
            ParentSetsCollection.CollectionChanged -= OnParentSetCollectonChanged;
        }

        /// <summary>
        /// Walks the rows in order and skips NullSet children. For each other row it returns false
        /// if the parent now has no embedded sets, and true if the child == the first embedded set;
        /// otherwise it tries the next row. With only placeholder rows, or no match at all, the
        /// result is false.
        /// </summary>
        public bool StayInSameActiveSetcategory()
        {
            foreach (var item in FlatCollection)
            {
                Set set = item.ChildSet;
                if (set is NullSet) continue;
                // Builds a fresh merged collection from the parent's current fields on every call.
                var embeds = GetEmbeddedSets(item.ParentSet);
                if (embeds.Count == 0)
                {
                    return false;
                }
                if (set == embeds[0])
                {
                    return true;
                }
            }
            return false;

        }

        //-----------Internal Utility--------
        internal static List<FlatParentChildSet> CreateFlatSet(Set parentSet, IList<Set> childSetsCollection)
        {
            var flatCollection = new List<FlatParentChildSet>();
            FlatParentChildSet flatSet;
            if (childSetsCollection.Count == 0)
            {
                flatSet = MakeFlatDummySet(parentSet);
                flatCollection.Add(flatSet);
            }
            else
            {
                for (int set = 0; set < childSetsCollection.Count; set++)
                {
                    flatSet = MakeFlatSets(parentSet, childSetsCollection[set]);
                    flatCollection.Add(flatSet);
                }
            }
            return flatCollection;
        }

        /// <summary>
        /// Removes the adjacent run of rows whose parent ID matches and returns the index where the
        /// run began, or -1 if none matched. The index is not advanced after a removal, so the next
        /// row slides into place. For example, rows [P1, P2, P2, P3] with P2 removed delete index 1
        /// twice, then the loop sees P3 and returns 1.
        /// </summary>
        private static int OnRemovedParentSet(Set set, ObservableCollection<FlatParentChildSet> flatCollection)
        {
            int idx = -1;
            for (int flatIdx = 0; flatIdx < flatCollection.Count;)
            {
                if (flatCollection[flatIdx].ParentSet.ID == set.ID)
                {
                    idx = flatIdx;
                    flatCollection.RemoveAt(flatIdx);
                }
                else if (idx != -1)
                {
                    // Stops at the first non-matching row after the run, which relies on rows of
                    // one parent being adjacent.
                    return idx;
                }
                else
                {
                    flatIdx++;
                }
            }
            return idx;
        }

        /// <summary>
        /// Moves a parent's whole run of rows. GetNewStartIndex turns the change in set position
        /// (new minus old) into a flat index, and the run length is counted forward from the
        /// current start before MoveRange is called.
        /// </summary>
        private static void OnMovePareentSet(Set set, int oldSetIndex, int newSetIndex, ObservableCollectionFast<FlatParentChildSet> flatCollection)
        {
            // set.ID.Value selects the Guid overload, which finds the first row of this parent.
            int oldFlatIdx =
                GetStartIndexInFlatCollection(flatCollection, set.ID.Value);
            int newFlatIdx = GetNewStartIndex(flatCollection, oldFlatIdx, newSetIndex - oldSetIndex);

            int moveCount = 0;
            while (flatCollection.Count > oldFlatIdx + moveCount && flatCollection[oldFlatIdx + moveCount].ParentSet.ID == set.ID)
            {
                moveCount++;
            }
            flatCollection.MoveRange(oldFlatIdx, newFlatIdx, moveCount);
        }

        private static void OnReplaceParentSet(Set oldSet, Set newSet, ObservableCollectionFast<FlatParentChildSet> flatCollection)
        {
            Debug.Assert(!oldSet.TelePortMode, "Happens only in Teleport mode");
            // The same instance means nothing changes. Otherwise the old parent's rows are removed
            // and the new parent's rows go in where the old run began, which keeps the position.
            if (oldSet == newSet) return;
            var removedIndex = OnRemovedParentSet(oldSet, flatCollection);
            AddParentSetConfigMode(newSet, flatCollection, removedIndex);
        }

        /// <summary>
        /// Inserts the parent's rows at startFlatIdx and only then attaches the child handler, so
        /// the handler only ever sees a parent that already has rows.
        /// </summary>
        private static void AddParentSetConfigMode(Set parentSet, ObservableCollectionFast<FlatParentChildSet> flatCollection, int startFlatIdx)
        {
            var embSets = GetEmbeddedSets(parentSet);
            AddAllChildSets(parentSet, flatCollection, startFlatIdx, embSets);
            SetChildSetCollectionEvent(parentSet, flatCollection, embSets);
        }

        /// <summary>
        /// The handler closes over parentSet and the flat collection. It looks up the parent's
        /// first row by ID on every event, so it stays correct after earlier rows shift. Child
        /// positions from the event become flat indexes by adding them to that start, which works
        /// because each child occupies exactly one row.
        /// </summary>
        private static void SetChildSetCollectionEvent(Set parentSet, ObservableCollectionFast<FlatParentChildSet> flatCollection, ObservableCollection<Set> childSetsCollection)
        {
            childSetsCollection.CollectionChanged += (sender, e) =>
            {
                ObservableCollection<Set> newCollection = (ObservableCollection<Set>)sender;
                var parentSetStartFlatIdx = GetStartIndexInFlatCollection(flatCollection, parentSet.ID.Value);
                switch (e.Action)
                {
                    case NotifyCollectionChangedAction.Add:
                        // A parent with no children holds one Empty row. The first added child
                        // replaces that row, so insertion starts at the parent's first row instead
                        // of at an offset.
                        if (IsDummaySet(flatCollection[parentSetStartFlatIdx]))
                        {
                            Debug.Assert(e.NewStartingIndex == 0, "no child set, before");
                            flatCollection.RemoveAt(parentSetStartFlatIdx);
                        }
                        else
                        {
                            // For example, parent rows start at flat index 4 and a child is added
                            // at position 1: insertion begins at 5, and several new items go to 5,
                            // 6 and so on in order.
                            parentSetStartFlatIdx += e.NewStartingIndex;
                        }

                        foreach (Set newItem in e.NewItems)
                        {
                            var newFlatSet = MakeFlatSets(parentSet, newItem);
                            flatCollection.Insert(parentSetStartFlatIdx++, newFlatSet);
                        }
                        break;
                    case NotifyCollectionChangedAction.Move:
                        Debug.Assert(e.OldItems.Count == 1);
                        int oldChildSetFlatIdx = parentSetStartFlatIdx + e.OldStartingIndex;
                        // If the row at the old position still holds the moved set, that row is
                        // moved. If the row at the new position already holds it, the rows are
                        // taken as already in order. Any other case drops all of this parent's
                        // rows and rebuilds them from the sender.
                        int newChildSetFlatIdx = parentSetStartFlatIdx + e.NewStartingIndex;
                        //Case 1, move from left to right
                        if (flatCollection[oldChildSetFlatIdx].ChildSet.ID == (e.OldItems[0] as Set).ID)
                        {
                            flatCollection.Move(oldChildSetFlatIdx, newChildSetFlatIdx);
                        }
                        //Case 2, move from right to left 
                        else if (flatCollection[newChildSetFlatIdx].ChildSet.ID == (e.OldItems[0] as Set).ID)
                        {
                            // no operation need
                        }
                        else
                        {
                            //Case3 : error case
                            Debug.Assert(false, "unexpended move happen, refresh all");
                            // Rebuild path: deletes the parent's adjacent run, then reinserts rows
                            // for every current child at the same start.
                            while (parentSetStartFlatIdx < flatCollection.Count && flatCollection[parentSetStartFlatIdx].ParentSet.ID == parentSet.ID)
                            {
                                flatCollection.RemoveAt(parentSetStartFlatIdx);
                            }
                            AddAllChildSets(parentSet, flatCollection,
                                parentSetStartFlatIdx, (ObservableCollection<Set>)sender);
                        }

                        break;
                    case NotifyCollectionChangedAction.Remove:
                        Debug.Assert(e.OldItems.Count == 1);
                        // When the last child goes, the parent's row becomes an Empty placeholder
                        // instead of being removed, so the parent keeps one row; only the first
                        // row of the run is overwritten.
                        if (newCollection.Count == 0)
                        {
                            flatCollection[parentSetStartFlatIdx] = MakeFlatDummySet(flatCollection[parentSetStartFlatIdx].ParentSet);
                        }
                        else
                        {
                            // Otherwise the row at the child's old position within the run is
                            // removed.
                            flatCollection.RemoveAt(parentSetStartFlatIdx + e.OldStartingIndex);
                        }
                        break;
                    case NotifyCollectionChangedAction.Replace:
                        Debug.Assert(e.OldItems.Count == 1);
                        var flatSetReplacedIdx = parentSetStartFlatIdx + e.OldStartingIndex;
                        Debug.Assert(flatSetReplacedIdx < flatCollection.Count);
                        // Keeps the existing row's parent and swaps only the child, so the run
                        // length is unchanged.
                        flatCollection[flatSetReplacedIdx] = MakeFlatSets(flatCollection[flatSetReplacedIdx].ParentSet, (Set)e.NewItems[0]);
                        break;
                    case NotifyCollectionChangedAction.Reset:
                        // The merged child wrapper below raises Reset when one of its sources
                        // changes or visibility flips, so those changes arrive here.
                        OnChildSetsReset(flatCollection, parentSetStartFlatIdx, parentSet, newCollection);
                        break;
                    default:
                        break;
                }

            };
        }

        /// <summary>
        /// Rebuilds one parent's run in the new child order and keeps existing row objects. Rows of
        /// the run are indexed by child set, then each child of the new collection reuses its old
        /// row or gets a new one. An empty collection yields a single Empty row. A parent that is
        /// not found (start -1) is ignored.
        /// </summary>
        private static void OnChildSetsReset(ObservableCollectionFast<FlatParentChildSet> flatCollection, int parentSetStartFlatIdx, Set parentSet, ObservableCollection<Set> newCollection)
        {
            if (parentSetStartFlatIdx < 0) return;
            var removeCount = 0;

            // Dictionary.Add throws on a repeated key, so each child set may appear only once in
            // the run.
            var removedSets = new Dictionary<Set, int>();
            while (parentSetStartFlatIdx + removeCount < flatCollection.Count)
            {
                var idx = parentSetStartFlatIdx + removeCount;
                if (flatCollection[idx].ParentSet.ID == parentSet.ID)
                {
                    var set = flatCollection[idx].ChildSet;
                    Debug.Assert(!removedSets.ContainsKey(set));
                    removedSets.Add(set, idx);
                }
                else
                {
                    break;
                }
                // removeCount ends as the length of the current run, which is the span handed to
                // ResetRange.
                removeCount++;
            }

            var flatNewSets = new ObservableCollection<FlatParentChildSet>();
            if (newCollection.Count == 0)
            {
                var flatSet = MakeFlatDummySet(parentSet);
                flatNewSets.Add(flatSet);
            }
            else
            {
                foreach (var newItem in newCollection)
                {
                    Set set = newItem;
                    FlatParentChildSet flatSet;
                    if (removedSets.ContainsKey(set))
                    {
                        // Reuses the existing row object for a child that is already present.
                        flatSet = flatCollection[removedSets[set]];
                    }
                    else
                    {
                        flatSet = MakeFlatSets(parentSet, set);
                    }
                    flatNewSets.Add(flatSet);
                }
            }
            flatCollection.ResetRange(parentSetStartFlatIdx, removeCount, flatNewSets);
        }

        /// <summary>
        /// Builds the parent's rows, or its single Empty row, and inserts them as one range at
        /// startFlatIdx.
        /// </summary>
        private static void AddAllChildSets(Set parentSet, ObservableCollectionFast<FlatParentChildSet> flatCollection, int startFlatIdx, IList<Set> childSetsCollection)
        {
            var flatSets = CreateFlatSet(parentSet, childSetsCollection);
            flatCollection.InsertRange(startFlatIdx, flatSets);
        }

        /// <summary>
        /// Maps a parent position to the flat index where that parent's rows start, counting parent
        /// changes between adjacent rows by reference. Position 0 or an empty list gives 0, and a
        /// negative position gives Count, which appends. For example, rows [P1, P1, P2, P3] with
        /// position 2 find boundaries at indexes 2 and 3; the second reaches 2, so the result is 3.
        /// A position past the last parent yields Count.
        /// </summary>
        private static int GetStartIndexInFlatCollection(ObservableCollection<FlatParentChildSet> flatCollection, int newSetIndex)
        {
            int newStartFlatIdx = 0;
            if (newSetIndex == 0 || flatCollection.Count == 0)
            {
                newStartFlatIdx = 0;
            }
            else if (newSetIndex < 0)
            {
                newStartFlatIdx = flatCollection.Count;
            }
            else
            {
                Set curParentSet = flatCollection[0].ParentSet;
                int curSetIdx = 0;
                for (newStartFlatIdx = 1; newStartFlatIdx < flatCollection.Count && curSetIdx < newSetIndex; newStartFlatIdx++)
                {
                    if (curParentSet != flatCollection[newStartFlatIdx].ParentSet)
                    {
                        curSetIdx++;
                        curParentSet = flatCollection[newStartFlatIdx].ParentSet;
                        if (curSetIdx == newSetIndex) break;
                    }
                }
            }
            return newStartFlatIdx;
        }

        /// <summary>
        /// Returns the first row whose parent has this ID, or -1 when the parent has no rows.
        /// </summary>
        private static int GetStartIndexInFlatCollection(ObservableCollection<FlatParentChildSet> flatCollection, Guid parentSetID)
        {
            int index = -1;
            for (int idx = 0; idx < flatCollection.Count; idx++)
            {
                if (flatCollection[idx].ParentSet.ID == parentSetID)
                {
                    index = idx;
                    break;
                }
            }
            return index;
        }

        /// <summary>
        /// Turns a move of setMoveOffset parent positions into a target flat index by counting
        /// parent-ID changes while walking from the current row. Backward, each change uses up one
        /// step; once none are left, the walk goes on to the front of that parent's run and returns
        /// its first index, or 0 at the list start. Forward, it returns the index where the
        /// offset-th following parent begins, or Count if the list ends first.
        /// </summary>
        private static int GetNewStartIndex(ObservableCollection<FlatParentChildSet> flatCollection, int currentFlatIndx, int setMoveOffset)
        {
            var parentSetID = flatCollection[currentFlatIndx].ParentSet.ID;
            if (setMoveOffset == 0) return currentFlatIndx;
            if (setMoveOffset < 0)
            {
                // For example, rows [P1, P1, P2, P3, P3] with P3 at 3 moved by -2: P2 at index 2
                // makes the offset -1, P1 at index 1 makes it 0, index 0 is still P1, so the loop
                // ends and 0 is returned.
                for (int index = currentFlatIndx; index >= 0; index--)
                {
                    if (setMoveOffset == 0)
                    {
                        if (flatCollection[index].ParentSet.ID != parentSetID)
                            return index + 1;
                    }
                    else if (flatCollection[index].ParentSet.ID !=
                             parentSetID)
                    {
                        parentSetID = flatCollection[index].ParentSet.ID;
                        setMoveOffset++;
                    }
                }
                return 0;
            }
            else
            {
                // For example, rows [P1, P1, P2, P3] with P1 at 0 moved by +1: the change to P2 at
                // index 2 brings the offset to 0, and 2 is returned.
                for (int index = currentFlatIndx; index < flatCollection.Count; index++)
                {
                    if (flatCollection[index].ParentSet.ID != parentSetID)
                    {
                        parentSetID = flatCollection[index].ParentSet.ID;
                        setMoveOffset--;
                        if (setMoveOffset == 0) return index;
                    }
                }
                return flatCollection.Count;
            }

        }
        /// <summary>
        /// Collects, in field order, the Sets of every CollectionField's SetCategory and merges
        /// them into one observable list; a parent without such fields gets a plain empty
        /// collection.
        /// </summary>
        private static ObservableCollection<Set> GetEmbeddedSets(Set parentSet)
        {
            var embColList =
                (from embCol in parentSet.Fields
                    where embCol is CollectionField
                    select ((CollectionField)embCol).SetCategory.Sets).ToList() ;
            return MultiObserCollectionWrapper.Make(embColList);
        }
        private static FlatParentChildSet MakeFlatSets(Set parentSet, Set set)
        {
            FlatParentChildSet flatSet = new FlatParentChildSet
            {
                ParentSet = parentSet,
                ChildSet = set
            };
            return flatSet;
        }
        private static FlatParentChildSet MakeFlatDummySet(Set parentSet)
        {
            // Each call makes a new NullSet with the Empty SetType, so placeholder rows never
            // share a child instance.
            return MakeFlatSets(parentSet, new NullSet { SetType = NullSET });
        }

        private static bool IsDummaySet(FlatParentChildSet flatSet)
        {
            // Both checks are needed because hidden-set placeholders are also NullSet instances
            // but are not assigned the Empty SetType here.
            return flatSet.ChildSet is NullSet && flatSet.ChildSet.SetType == NullSET;
        }

        //-----------Event Handler in Nested List -------
        private void OnParentSetCollectonChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            switch (e.Action)
            {
                case NotifyCollectionChangedAction.Add:
                    // A batch add carries one starting position, and each item goes one parent
                    // position after the previous one. A negative start appends through
                    // GetStartIndexInFlatCollection.
                    var newParentSetIdx = e.NewStartingIndex;
                    foreach (var newItem in e.NewItems)
                    {
                        var parentSet = (Set)newItem;
                        OnNewParentSet(parentSet, newParentSetIdx++);
                    }
                    break;
                case NotifyCollectionChangedAction.Move:
                    Debug.Assert(e.OldItems.Count == 1);
                    OnMovePareentSet((Set)e.OldItems[0], e.OldStartingIndex, e.NewStartingIndex, this.flatCollection);
                    break;
                case NotifyCollectionChangedAction.Remove:
                    // Each removed parent's run is found and deleted by parent ID, so the event's
                    // positions are not used.
                    foreach (var removedItem in e.OldItems)
                    {
                        var removed = (Set)removedItem;
                        OnRemovedParentSet(removed, flatCollection);
                    }
                    break;
                case NotifyCollectionChangedAction.Replace:
                    Debug.Assert(e.OldItems.Count == 1);
                    OnReplaceParentSet((Set)e.OldItems[0], (Set)e.NewItems[0], flatCollection);
                    break;
                case NotifyCollectionChangedAction.Reset:
                    // The sender is the parent collection after the reset, and its current order
                    // drives the rebuild.
                    OnResetParentSet((ObservableCollection<Set>)sender);
                    break;
                default:
                    break;
            }
        }
     /// <summary>
     /// Builds rows for the parents in their current order, appending each run to the end.
     /// </summary>
     private void OnInit(ObservableCollection<Set> parentSetsCollection)
        {
            for (int index = 0; index < parentSetsCollection.Count; index++)
            {
                Set parentSet = parentSetsCollection[index];
                OnNewParentSet(parentSet);
            }

        }
        // create flat sets from target parent and add into flatsets collection
        private void OnNewParentSet(Set parentSet, int? newParentSetIdx = null)
        {
            // Without a position the run is appended; with one, the parent position is mapped to a
            // flat start index.
            int flatIndex = flatCollection.Count;
            if (newParentSetIdx != null)
            {
                flatIndex = GetStartIndexInFlatCollection(flatCollection, newParentSetIdx.Value);
            }
            AddParentSetConfigMode(parentSet, flatCollection, flatIndex);
        }
        /// <summary>
        /// Rebuilds the whole flat list in the parent collection's new order. Rows of parents
        /// already present are reused, and rows plus a child handler are built only for new
        /// parents. Parents missing from the new collection lose their rows because only listed
        /// parents are copied. The result is handed to Reset in one call.
        /// </summary>
        private void OnResetParentSet(ObservableCollection<Set> parentSetsCollection)
        {
            //1. map parent set id to start flatidx in flat collection
            var parentSetMap = new Dictionary<Guid, int>();
            // Records the first row of each parent. Because runs are adjacent, a parent's run goes
            // from that index until the parent ID changes.
            for (var idx = 0; idx < flatCollection.Count; idx++)
            {
                  var parentSetID = flatCollection[idx].ParentSet.ID.Value;
                if (!parentSetMap.ContainsKey(parentSetID))
                    parentSetMap.Add(parentSetID, idx);
            }

            //2. Create new list in new order
            var allSets = new List<FlatParentChildSet>();
            foreach (var parentSet in (IList<Set>)parentSetsCollection)
            {
                if (!parentSetMap.ContainsKey(parentSet.ID.Value))
                {
                    // Marks a new parent as seen with the index Count, where no rows exist, so a
                    // second listing of the same parent copies nothing.
                    parentSetMap.Add(parentSet.ID.Value, flatCollection.Count);
                    var embeddedSets = GetEmbeddedSets(parentSet);
                    var flatsSetForParent = CreateFlatSet(parentSet, embeddedSets);
                    allSets.AddRange(flatsSetForParent);
                    // New parents get their child handler here; existing parents keep the one
                    // attached when their rows were first built.
                    SetChildSetCollectionEvent(parentSet, flatCollection, embeddedSets);
                }
                else
                {
                    for (var idx = parentSetMap[parentSet.ID.Value]; idx < flatCollection.Count; idx++)
                    {
                        if (flatCollection[idx].ParentSet.ID != parentSet.ID)
                        {
                            break;
                        }
                        allSets.Add(flatCollection[idx]);
                    }
                }
            }
            flatCollection.Reset(allSets);
        }

        /// <summary>
        /// Presents several Set collections as one list in source order. Any change in a source
        /// rebuilds that source's segment and raises a single Reset. While no source holds a
        /// visible set, the first item is replaced by a NullSet placeholder, and the real set is
        /// kept in hidenSet until a visible set returns.
        /// </summary>
        private class MultiObserCollectionWrapper : ObservableCollectionFast<Set>
        {
            private readonly IList<ObservableCollection<Set>> colList;
            /// <summary>
            /// Holds the real first item while a placeholder stands in its place; otherwise null.
            /// </summary>
            Set hidenSet;
            /// <summary>
            /// Records whether the last HandleHidenSet call swapped an item in a way that listeners
            /// must hear about.
            /// </summary>
            bool hidenSetChanged;
            private MultiObserCollectionWrapper(IList<ObservableCollection<Set>> colList)
            {
                this.colList = colList;
                // Items are copied before the handlers are attached, so the wrapper starts as the
                // concatenation of its sources.
                foreach (var collection in colList)
                {
                    for (int idx = 0; idx < collection.Count; idx++)
                    {
                        this.Add(collection[idx]);
                    }

                    collection.CollectionChanged += emb_CollectionChanged;
                    // Only the SetCategory that owns the first item of each non-empty source is
                    // watched for Visible changes; a source that is empty at construction gets no
                    // such watch.
                    if (collection.Count > 0 && collection[0].Parent != null && collection[0].Parent is SetCategory)
                    {
                        (collection[0].Parent as SetCategory).PropertyChanged += (sender, e) =>
                        {
                            if (e.PropertyName == "Visible" && sender is SetCategory)
                            {
                                HandleHidenSet();
                                // A Reset is raised only when hiding or restoring changed an item.
                                if (hidenSetChanged)
                                {
                                    this.OnPropertyChanged(new PropertyChangedEventArgs("Count"));
                                    this.OnPropertyChanged(new PropertyChangedEventArgs("Item[]"));
                                    this.OnCollectionChanged(new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Reset));
                                }
                            }
                        };
                    }
                }
                // Applies the hiding rule once after the initial copy.
                HandleHidenSet();
            }
            //IF only one Set has one empty child Set type field, then return emptyset collection
            public static ObservableCollection<Set> Make(IList<ObservableCollection<Set>> colList)
            {
                // With no collection fields there is nothing to merge, so a plain empty collection
                // is returned and no handlers are attached.
                if (colList.Count == 0)
                {
                    return new ObservableCollection<Set>();
                }
                return new MultiObserCollectionWrapper(colList);
            }

            /// <summary>
            /// A set counts as visible when both it and its SetCategory are visible. If the
            /// category belongs to a CollectionField, the field's IsVisible alone decides.
            /// </summary>
            private static bool IsSetVisible(Set set)
            {
                var result = set.IsVisible && set.Parent != null &&
                                            (set.Parent as SetCategory).Visible;
                if ((set.Parent as SetCategory).Parent is CollectionField)
                {
                    return ((set.Parent as SetCategory).Parent as CollectionField).IsVisible;
                }
                else
                    return result;
            }
            /// <summary>
            /// Recomputes the changed source's segment from counts instead of using the event
            /// details. startIdx is the total size of the sources before it. delCount is this
            /// wrapper's Count minus the current sizes of all other sources, which is the segment's
            /// old length. For example, sources X (2) and Y (grown from 2 to 3) with wrapper Count
            /// 4 give startIdx 2 and delCount 4 - 2 = 2, so two items are removed at 2 and Y's
            /// three items are inserted there.
            /// </summary>
            void emb_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
            {
				var changedSet = (ObservableCollection<Set>)sender;
                int startIdx = 0;
				for (int c = 0; c < colList.Count; c++)
                {
					if (colList[c] == changedSet)
					{
						break;
					}
                    startIdx += colList[c].Count;
				}

				int delIdx = 0;
				for (int c = 0; c < colList.Count; c++)
				{
					if (colList[c] == changedSet)
					{
					}
					else
						delIdx += colList[c].Count;
				}

				int delCount = Count - delIdx;//real this collection count
				for (int i = 0; i < delCount; i++)
				{
					// Edits the underlying Items list so that no per-item notifications go out;
					// one Reset follows at the end.
					Items.RemoveAt(startIdx);
				}
				for (int c = 0; c < changedSet.Count; c++)
				{
					Items.Insert(startIdx++, changedSet[c]);
				}

                // The hiding rule is reapplied to the new contents before listeners are told.
                HandleHidenSet();
                this.OnPropertyChanged(new PropertyChangedEventArgs("Count"));
                this.OnPropertyChanged(new PropertyChangedEventArgs("Item[]"));
                this.OnCollectionChanged(new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Reset));
            }

            /// <summary>
            /// Keeps the hiding rule. With no visible set in any source, item 0 is a NullSet and
            /// the real item is held in hidenSet. When a visible set exists again, the held set
            /// goes back into the first NullSet slot. An empty wrapper drops any held set.
            /// </summary>
            private void HandleHidenSet()
            {
                if (Count == 0)
                {
                    hidenSet = null;
                    return;
                }
                bool isThereVisibleSet = IsThereVisibleSet();
                if (hidenSet != null)
                {
                    if (isThereVisibleSet)
                    {
                        for (int idx = 0; idx < this.Count; idx++)
                        {
                            if (this[idx] is NullSet)
                            {
                                this.Items[idx] = hidenSet;
                                hidenSet = null;
                                hidenSetChanged = true;
                                break;
                            }
                        }
                    }
                    else
                    {
                        // Captures item 0 only when it is a real set, so an existing placeholder
                        // does not overwrite the held set.
                        if (!(this[0] is NullSet))
                        {
                            hidenSet = this[0];
                        }
                        this.Items[0] = new NullSet();
                        hidenSetChanged = false;
                    }
                }
                else
                {
                    if (!isThereVisibleSet)
                    {
                        hidenSet = this[0];
                        this.Items[0] = new NullSet();
                        hidenSetChanged = true;
                    }
                    else
                    {
                        hidenSetChanged = false;
                    }
                }
            }

            /// <summary>
            /// Scans the source collections rather than this list, skips NullSet entries and stops
            /// at the first visible set.
            /// </summary>
            private bool IsThereVisibleSet()
            {
                var result = false;
                foreach (ObservableCollection<Set> item in this.colList)
                {
                    foreach (Set set in item)
                    {
                        if (set is NullSet)
                        {
                            continue;
                        }
                        if (IsSetVisible(set))
                        {
                            result = true;
                            break;
                        }
                    }

                    if (result)
                    {
                        break;
                    }
                }

                return result;
            }
        }

        /// <summary>
        /// Placeholder child: each instance has a fresh random UUID, no fields and Position -1.
        /// </summary>
        private class NullSet : Set
        {
            public NullSet()
                : base(new Pritatro.CommonCPS.Server.EntityModel.RecordSummary { UUID = Guid.NewGuid().ToString() }) { }
            public override FieldCollection Fields { get { return FieldCollection.Null; } }
            public override int Position { get { return -1; } }
        }
    }
}
