using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Windows.Data;
using Pritatro.CommonCPS.RadioManagement.CommonBase.Utility;

namespace Pritatro.CommonCPS.RadioManagement.UIModels
{
    /// <summary>
    /// The one context of the set editor's search pane: the node searched, the keywords (with the
    /// history of earlier ones), how they match, and the results found.
    /// </summary>
    public class RFSearchSummariesContext : ContextBase
    {
        static RFSearchSummariesContext instance;

        public static RFSearchSummariesContext GetInstance()
        {
            return instance ?? (instance = new RFSearchSummariesContext());
        }

        private RFSearchSummariesContext()
        {
            HistorySearchKeyWord = new ObservableCollection<string>();
            RFSearchResults = new ListCollectionView(new ObservableCollectionMT<RFSearchResultItem>());
        }

        public ITreeNode TargetNode { get; set; }

        public string SearchKeywords { get; set; }

        public ObservableCollection<string> HistorySearchKeyWord { get; private set; }

        public RFSearchOption SearchOption { get; set; }

        public bool MatchWholeWord { get; set; }

        public ICollectionView RFSearchResults { get; private set; }

        /// <summary>
        /// Empties the results (the keywords and their history stay).
        /// </summary>
        public void ClearSearchResult()
        {
            ((System.Collections.IList)((ListCollectionView)RFSearchResults).SourceCollection).Clear();
        }
    }
}
