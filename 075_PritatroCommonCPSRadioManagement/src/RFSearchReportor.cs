using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using Pritatro.CommonCPS.RadioManagement.CommonBase.Utility;

namespace Pritatro.CommonCPS.RadioManagement.ConfigManagement
{
    /// <summary>
    /// Runs keyword searches over radio configuration fields and posts the matches to the UI. One
    /// shared instance is created on first use.
    /// </summary>
    public class RFSearchReportor : IDisposable
    {
        static RFSearchReportor _singletonInstance = null;

        RFGuiFieldNameAndValueVisitor _fieldVisitor = null;

        #region constructor & dispose

        private RFSearchReportor()
        {
        }


        public static RFSearchReportor GetInstance()
        {
            if (_singletonInstance == null)
            {
                _singletonInstance = new RFSearchReportor();
            }

            return _singletonInstance;
        }

        bool disposed = false;

        // Implement IDisposable.
        // Do not make this method virtual.
        // A derived class should not be able to override this method.
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        // Dispose(bool disposing) executes in two distinct scenarios.
        // If disposing equals true, the method has been called directly
        // or indirectly by a user's code. Managed and unmanaged resources
        // can be disposed.
        // If disposing equals false, the method has been called by the
        // runtime from inside the finalizer and you should not reference
        // other objects. Only unmanaged resources can be disposed.
        protected virtual void Dispose(bool disposing)
        {
            // Check to see if Dispose has already been called.
            if (!disposed)
            {
                // If disposing equals true, dispose all managed
                // and unmanaged resources.
                if (disposing)
                {
                    // The visitor is a managed object, so it is released only on the Dispose path
                    // and never from the finalizer.
                    DisposeVisitor();
                }

                // Note disposing has been done.
                disposed = true;
            }
        }

        private void DisposeVisitor()
        {
            if (_fieldVisitor != null)
            {
                _fieldVisitor.Dispose();
                _fieldVisitor = null;
            }
        }

        // Use C# destructor syntax for finalization code.
        // This destructor will run only if the Dispose method
        // does not get called.
        ~RFSearchReportor()
        {
            Dispose(false);
        }

        #endregion //constructor & dispose

        #region UI API

        /// <summary>
        /// Search specified scope for specified properties and their values, generate search results and post the
        /// result to UI.
        /// </summary>
        /// <param name="context">Search context; its target node may be a Configuration or a Set</param>
        public void BatchSearchField(RFSearchSummariesContext context)
        {
            // Prepare 
            Stopwatch _watch = new Stopwatch();
            _watch.Start();
            ((IList)context.RFSearchResults.SourceCollection).Clear();

            // Each search builds a new visitor, so results from an earlier search never carry into
            // this one.
            _fieldVisitor = new RFGuiFieldNameAndValueVisitor(context.SearchOption, context.MatchWholeWord);

            // Begin to search
            if (context.TargetNode is Configuration) 
            {
                // Any node that is neither a Configuration nor a Set is not searched, and the
                // results stay empty.
                context.TargetNode.Accept(_fieldVisitor, context.SearchKeywords);

                Configuration generalConfiguration = context.TargetNode as Configuration;
                foreach (SetCategory stCate in generalConfiguration.TopSetCategories)
                {
                    // The active category keeps its loaded fields; the sets of every other
                    // top-level category release what the search loaded into them.
                    if (stCate == generalConfiguration.ActiveSetCategory)//don't clear active set category(should be one)
                        continue;

                    foreach (Set st in stCate.Sets)
                    {
                        st.ClearFields();
                    }
                }
            }
            else if (context.TargetNode is Set)
            {
                Set generalSet = context.TargetNode as Set;
                if (!ConfigEditorUtility.IsTopLevel(generalSet))
                {
                    // A search started on a nested set always covers its whole top-level set, so
                    // results can include fields outside the selected set.
                    generalSet = ConfigEditorUtility.GetTopLevelSet(generalSet);
                }

                generalSet.Accept(_fieldVisitor, context.SearchKeywords);
            }
            else
            {
                // not valid node type, do nothing.
            }

            // Post search results to gui context.
            PostToGuiSummaryContext(context, _fieldVisitor.SearchResultList);
            _watch.Stop();
            // The time covers clearing, searching, releasing fields and posting.
            Debug.WriteLine("Search RF field cost {0}ms", _watch.ElapsedMilliseconds);
        }

        private void PostToGuiSummaryContext(RFSearchSummariesContext guiSummariesContext, IList<RFSearchResultItem> sourceResultItemList = null)
        {
            // With no results, the display stays cleared by the earlier Clear call.
            if (sourceResultItemList != null && sourceResultItemList.Count > 0)
            {
                ObservableCollectionMT<RFSearchResultItem> ocMTMain =
                    guiSummariesContext.RFSearchResults.SourceCollection as ObservableCollectionMT<RFSearchResultItem>;

                // SourceCollection must be an ObservableCollectionMT of RFSearchResultItem,
                // because the cast uses "as" and is not checked.
                ocMTMain.AddRange(sourceResultItemList);
            }
        }

        #endregion //UI API
    }
}
