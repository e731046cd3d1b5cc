/*
 * Turns an editable ComboBox into a search box that raises SearchTriggered when the user types,
 * pastes, presses Enter, picks a history entry or clears the text. Typing and pasting search at
 * once, or after a delay when IsSearchTimerEnabled is set. Each search is followed, through the
 * dispatcher, by an update of a history list of up to ten entries, shown newest first as the
 * ItemsSource. A second timer decides how long further typing replaces the latest history entry
 * instead of adding a new one. For some modules and view models the text is also kept in a static
 * cache shared by all instances. That cache is restored on load or through LoadSearchCache.
 */
using Microsoft.Xaml.Behaviors;
using Pritatro.CommonCPS.RadioManagement.Controls.UiHelpers;
using Pritatro.CommonCPS.RadioManagement.Global;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Timers;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;

namespace Pritatro.CommonCPS.RadioManagement.Controls
{
    /// <summary>
    ///     Represents a control that is a  input box with history with auto complete
    /// </summary>
    public class RMSearchBox : ComboBox
    {
        /// <summary>
        /// Most history entries kept; when the list is full, the oldest is dropped before a new one
        /// is added.
        /// </summary>
        private const int HistoricalSearchCapacity = 10;
        /// <summary>
        /// Default, in milliseconds, for both the typing delay and the last-value expiry.
        /// </summary>
        private const double DefaultTimerValue = 1000;
        /// <summary>
        /// Lower bound in milliseconds: any delay at or below it is stored as exactly this value.
        /// </summary>
        private const double MinimalTimerValue = 100;

        /// <summary>
        /// Delays the search after typing or pasting; its Elapsed handler is attached in Loaded
        /// only if IsSearchTimerEnabled is true at that time.
        /// </summary>
        private readonly Timer _typingDelaytimer;
        /// <summary>
        /// While it runs, new text that starts with _lastEnteredValue replaces the latest history
        /// entry; when it elapses, _lastEnteredValue is cleared.
        /// </summary>
        private readonly Timer _lastEnteredValueTimer;
        /// <summary>
        /// Search history, oldest first and newest last; ItemsSource shows a reversed copy.
        /// </summary>
        private readonly List<string> _historicalSearchOptions;
        /// <summary>
        /// Type names of hosting view models whose boxes never read or write the shared search
        /// cache.
        /// </summary>
        private readonly List<string> _excludedViewModels = new List<string>
                                                       {
                                                           @"SaveTemplateAsViewModel",
                                                           @"TasksViewModel",
                                                           @"DetailsViewModel",
                                                           @"JobDetailsViewModel",
                                                           @"RadioJobsViewModel",
                                                           @"ShowVAPacksViewModel",
                                                           @"ShowLanguagePacksViewModel",
                                                           @"SelectTemplateViewModel"
                                                       };

        /// <summary>
        /// Values of RuntimeInfo.ActiveMainModule for which the shared search cache is used.
        /// </summary>
        private readonly List<string> _includedModules = new List<string>
                                                       {
                                                           @"ASTROSystem",
                                                           @"ASTROOtarProfile",
                                                           @"ASTRODataProfile",
                                                           @"Radio",
                                                           @"Job"
                                                       };
        public event EventHandler<EventArgs> SearchTriggered;
        private TextBox _textBox;
        /// <summary>
        /// Text of the latest history entry while it can still be extended; empty once the expiry
        /// timer elapses and null after Unloaded.
        /// </summary>
        private string _lastEnteredValue = string.Empty;
        private RMLinkButton _clearSearchTermButton;
        private Button _magnifierButton;
        /// <summary>
        /// Static, so one cached search text is shared by every RMSearchBox instance.
        /// </summary>
        private static string searchCache = string.Empty;
        /// <summary>
        /// Type name of the DataContext of the box's visual parent, set in Loaded and checked
        /// against _excludedViewModels.
        /// </summary>
        private string viewModelUsingRMSearchBox = string.Empty;
        /// <summary>
        /// Key last seen by OnPreviewKeyDown: Back keeps text out of history, Delete and Space keep
        /// the caret where it is, and a paste resets it to None.
        /// </summary>
        private Key _lastPressedKey;
        /// <summary>
        /// Box that last loaded or refreshed its text; the static LoadSearchCache acts on it.
        /// </summary>
        private static RMSearchBox _instance;
        /// <summary>
        /// Typing delay in milliseconds; values set through bindings, styles or XAML are clamped by
        /// OnTimerDelayChanged.
        /// </summary>
        public static readonly DependencyProperty TimerDelayProperty =
            DependencyProperty.Register("TimerDelay", typeof(double), typeof(RMSearchBox),
                                        new PropertyMetadata(DefaultTimerValue, OnTimerDelayChanged));

        public static readonly DependencyProperty IsSearchTimerEnabledProperty =
            DependencyProperty.Register("IsSearchTimerEnabled", typeof(bool), typeof(RMSearchBox),
                                        new PropertyMetadata(false, OnIsSearchTimerDelayEnabledChanged));
        public static readonly DependencyProperty LastValueExpirationTimerDelayProperty =
            DependencyProperty.Register("LastValueExpirationTimerDelay", typeof(double), typeof(RMSearchBox),
                                        new PropertyMetadata(DefaultTimerValue,
                                                             OnLastValueExpirationTimerDelayChanged));

        static RMSearchBox()
        {
            DefaultStyleKeyProperty.OverrideMetadata(typeof(RMSearchBox), new FrameworkPropertyMetadata(typeof(RMSearchBox)));
        }

        public RMSearchBox()
        {
            // Text search is turned off so that typing does not auto-select a matching history
            // item.
            IsEditable = true;
            IsTextSearchEnabled = false;
            // The control is its own DataContext, which is why Loaded reads the hosting view model
            // from the parent instead.
            DataContext = this;

            _historicalSearchOptions = new List<string>();
            // Reading this property runs RefreshTextBoxValue, which here sets Text to the empty
            // _lastEnteredValue, since no text box has been found yet.
            ItemsSource = ReversedHistoricalSearchOptions;

            // Both timers fire once per start (AutoReset false) and take the 1000 ms defaults from
            // the dependency properties at this point.
            _typingDelaytimer = new Timer(TimerDelay) { AutoReset = false };
            _lastEnteredValueTimer = new Timer(LastValueExpirationTimerDelay) { AutoReset = false };
            _lastEnteredValueTimer.Elapsed += LastEnteredValueTimer_Elapsed;
            LostFocus += RMSearchableComboBox_LostFocus;
            Unloaded += RMSearchBox_Unloaded;
            Loaded += RMSearchBox_Loaded;
            DropDownOpened += RMSearchBox_DropDownOpened;
            MouseLeftButtonDown += RMSearchBox_MouseLeftButtonDown;
            MouseRightButtonDown += RMSearchBox_MouseRightButtonDown;
            ContextMenuOpening += RMSearchBox_ContextMenuOpening;
        }

        /// <summary>
        ///     Control search timer delay
        /// </summary>
        public double TimerDelay
        {
            get { return (double)GetValue(TimerDelayProperty); }
            set
            {
                var tempValue = value;
                // Example: 50 and 100 both become 100, while 250 stays 250. The timer's Interval
                // follows only while IsSearchTimerEnabled is true.
                if (value <= MinimalTimerValue)
                {
                    tempValue = MinimalTimerValue;
                }
                SetValue(TimerDelayProperty, tempValue);
                if (IsSearchTimerEnabled)
                {
                    _typingDelaytimer.Interval = tempValue;
                }
            }
        }

        /// <summary>
        ///     Determines if user via key word timer is enabled
        /// </summary>
        public bool IsSearchTimerEnabled
        {
            get { return (bool)GetValue(IsSearchTimerEnabledProperty); }
            set { SetValue(IsSearchTimerEnabledProperty, value); }
        }

        /// <summary>
        ///     Determines how long the last entered value is kept
        /// </summary>
        public double LastValueExpirationTimerDelay
        {
            get { return (double)GetValue(LastValueExpirationTimerDelayProperty); }
            set
            {
                var tempValue = value;
                if (value <= MinimalTimerValue)
                {
                    tempValue = MinimalTimerValue;
                }
                SetValue(LastValueExpirationTimerDelayProperty, tempValue);
                // Unlike TimerDelay, this always updates the timer's Interval.
                _lastEnteredValueTimer.Interval = tempValue;
            }
        }

        public IEnumerable<string> ReversedHistoricalSearchOptions
        {
            get
            {
                // Copied before reversing, so the stored oldest-first order is untouched and the
                // drop-down shows the newest entry first.
                var reversedList = _historicalSearchOptions.ToList();
                reversedList.Reverse();
                // Side effect on every read: Text is reset to _lastEnteredValue, so rebinding
                // ItemsSource in AddHistoricalSearchOption also restores the text and caret.
                RefreshTextBoxValue();
                return reversedList;
            }
        }

        private void OnPaste(object sender, DataObjectPastingEventArgs e)
        {
            // Clears a recorded Back so that pasted text can still enter the history.
            _lastPressedKey = Key.None;
            if (IsSearchTimerEnabled)
            {
                RestartTimer(_typingDelaytimer);
                return;
            }

            TriggerSearch();
        }

        private static void RMSearchBox_ContextMenuOpening(object sender, ContextMenuEventArgs e)
        {
            var dependecyObject = Mouse.DirectlyOver as UIElement;

            // The context menu is suppressed unless a TextBox is among GetSelfAndAncestors of the
            // element under the mouse, so it appears only over the text area.
            if (dependecyObject?.GetSelfAndAncestors().FirstOrDefault(x => x is TextBox) == null)
            {
                e.Handled = true;
            }
        }

        protected override void OnPreviewKeyDown(KeyEventArgs e)
        {
            // Runs the ComboBox key handling already in the preview phase, before Enter is turned
            // into a search.
            OnKeyDown(e);

            if (e.Key == Key.Return)
            {
                TriggerSearch();
            }
            // Recorded after TriggerSearch, but the history update that TriggerSearch queues runs
            // later on the dispatcher and so sees this key.
            _lastPressedKey = e.Key;
        }

        private void RMSearchBox_DropDownOpened(object sender, EventArgs e)
        {
            // With no history there is nothing to show, so pending timers stop and the drop-down
            // is closed at once.
            if (!HasItems)
            {
                if (IsSearchTimerEnabled)
                {
                    _typingDelaytimer.Stop();
                }
                _lastEnteredValueTimer.Stop();
                IsDropDownOpen = false;
            }
        }

        protected override void OnSelectionChanged(SelectionChangedEventArgs e)
        {
            base.OnSelectionChanged(e);
            // Picking a history item searches at once, whatever the typing timer setting.
            TriggerSearch();
            IsDropDownOpen = false;
            // With no text box, null != 0 holds and the method returns; otherwise a caret left at
            // the start loses any selection and moves to the end.
            if (_textBox?.CaretIndex != 0) return;
            _textBox.Select(0, 0);
            _textBox.CaretIndex = _textBox.Text.Length;
        }

        private void RMSearchBox_MouseRightButtonDown(object sender, MouseButtonEventArgs e)
        {
            Focus();
        }

        private void RMSearchBox_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            Focus();
        }

        private void RMSearchBox_Loaded(object sender, RoutedEventArgs e)
        {
            // Recorded so that LoadSearchCache works on the box loaded last.
            _instance = this;

            if (IsSearchTimerEnabled)
            {
                // Removed before being added, so a second Loaded does not attach the handler
                // twice; the other handlers below follow the same pattern.
                _typingDelaytimer.Elapsed -= Timer_Elapsed;
                _typingDelaytimer.Elapsed += Timer_Elapsed;
            }

            _textBox = UiHelper.FindChild<TextBox>(this);
            // Template parts are looked up by name; if either is missing, TextBox_TextChanged
            // returns at once and typing starts no search.
            _clearSearchTermButton = GetTemplateChild("ClearSearchTermButton") as RMLinkButton;
            _magnifierButton = GetTemplateChild("MagnifierImage") as Button;
            if (null != _clearSearchTermButton)
            {
                _clearSearchTermButton.Click -= ClearSearchTermButton_Click;
                _clearSearchTermButton.Click += ClearSearchTermButton_Click;
            }
            // Without the inner text box, no cache, text-change or paste handling is set up.
            if (_textBox == null) return;

            // The control's own DataContext is itself, so the hosting view model is read from the
            // parent of the event source; a null name counts as not excluded.
            var sourceParent = VisualTreeHelper.GetParent(e.Source as DependencyObject) as FrameworkElement;
            viewModelUsingRMSearchBox = sourceParent?.DataContext?.GetType().Name;
            if (IsModuleIncludedInSearchCache())
            {
                InitializeSearchCache();
            }
            _textBox.TextChanged -= TextBox_TextChanged;
            _textBox.TextChanged += TextBox_TextChanged;

            DataObject.RemovePastingHandler(_textBox, OnPaste);
            DataObject.AddPastingHandler(_textBox, OnPaste);
        }

        void TextBox_TextChanged(object sender, TextChangedEventArgs e)
        {
            if (null == _magnifierButton)
            {
                return;
            }

            if (null == _clearSearchTermButton)
            {
                return;
            }

            // The clear button replaces the magnifier whenever there is text.
            if (!string.IsNullOrEmpty(Text))
            {
                _magnifierButton.Visibility = Visibility.Collapsed;
                _clearSearchTermButton.Visibility = Visibility.Visible;
            }
            else
            {
                _clearSearchTermButton.Visibility = Visibility.Collapsed;
                _magnifierButton.Visibility = Visibility.Visible;
            }

            // With the timer on, each change restarts the delay, so the search runs once typing
            // pauses; otherwise every change searches at once.
            if (IsSearchTimerEnabled)
            {
                RestartTimer(_typingDelaytimer);
                return;
            }

            TriggerSearch();
        }

        void ClearSearchTermButton_Click(object sender, RoutedEventArgs e)
        {
            Text = string.Empty;

            // With nothing selected, a search is started here; otherwise clearing SelectedValue
            // raises OnSelectionChanged, which searches.
            if (this.SelectedValue == null)
            {
                this.TriggerSearch();
            }
            else
            {
                this.SelectedValue = null;
            }
        }

        private void RefreshTextBoxValue()
        {
            _instance = this;
            // Text is set to the latest history value on every call, even when that value is empty
            // or null.
            Text = _lastEnteredValue;

            if (_textBox == null)
                return;
            _textBox.Focus();
            // The caret moves to the end only when it sits at the start and the last key was not
            // Delete or Space, so those edits keep their caret position.
            if (_textBox.CaretIndex == 0 && _lastPressedKey != Key.Delete && _lastPressedKey != Key.Space)
            {
                _textBox.CaretIndex = _textBox.Text.Length;
            }
        }

        private void RMSearchBox_Unloaded(object sender, RoutedEventArgs e)
        {
            _lastEnteredValueTimer.Close();
            _typingDelaytimer.Close();
            _lastEnteredValue = null;
        }

        private void LastEnteredValueTimer_Elapsed(object sender, ElapsedEventArgs e)
        {
            // System.Timers.Timer raises Elapsed on a thread-pool thread, so the state change is
            // marshalled to the UI thread.
            Dispatcher.BeginInvoke(new Action(() =>
                                              {
                                                  // Ends the current history entry: the next typed
                                                  // value is added as a new entry instead of replacing
                                                  // this one.
                                                  _lastEnteredValue = string.Empty;
                                                  _lastEnteredValueTimer.Close();
                                              }));
        }

        private void RMSearchableComboBox_LostFocus(object sender, RoutedEventArgs e)
        {
            // The last value does not expire while the box lacks focus.
            _lastEnteredValueTimer.Stop();
        }

        /// <summary>
        /// Runs the CLR setter when the value comes from bindings, styles or XAML, so clamping and
        /// the timer Interval apply. For example, 50 is stored as 100, which raises this callback
        /// again with 100, and setting 100 a second time changes nothing, ending the loop.
        /// </summary>
        private static void OnLastValueExpirationTimerDelayChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            if (d is RMSearchBox view)
            {
                view.LastValueExpirationTimerDelay = (double)e.NewValue;
            }
        }
        /// <summary>
        /// Same round trip as above for the typing delay, including its clamping.
        /// </summary>
        private static void OnTimerDelayChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            if (d is RMSearchBox view)
            {
                view.TimerDelay = (double)e.NewValue;
            }
        }

        private static void OnIsSearchTimerDelayEnabledChanged(DependencyObject d,
                                                               DependencyPropertyChangedEventArgs e)
        {
            if (d is RMSearchBox view)
            {
                // Writes the new value back through the CLR setter, which stores the same value
                // again.
                view.IsSearchTimerEnabled = (bool)e.NewValue;
            }
        }

        private void Timer_Elapsed(object sender, ElapsedEventArgs e)
        {
            // On the UI thread, first records the typed value in history, then searches, which
            // queues a second history update.
            Dispatcher.BeginInvoke(new Action(() =>
                                              {
                                                  AddHistoricalSearchOption();
                                                  TriggerSearch();
                                              }));
        }

        private static void RestartTimer(Timer timer)
        {
            // Used by both timers to start the wait again after an edit or a new history entry.
            timer.Close();
            timer.Start();
        }

        private void TriggerSearch()
        {
            // Cancels any pending delayed search so that this search is not followed by a second
            // one.
            _typingDelaytimer.Close();
            if (IsModuleIncludedInSearchCache())
            {
                // Only boxes in included modules and not in excluded view models write the shared
                // cache.
                searchCache = _textBox.Text;
            }

            // Handlers run synchronously, before the history update, which is queued on the
            // dispatcher.
            SearchTriggered?.Invoke(this, EventArgs.Empty);
            Dispatcher.BeginInvoke(new Action(AddHistoricalSearchOption));
        }

        public static void LoadSearchCache()
        {
            // Does nothing until some box has loaded with a text box; setting Text raises
            // TextChanged, which normally starts a search.
            if (_instance?._textBox == null) return;
            if (_instance.IsModuleIncludedInSearchCache())
            {
                _instance._textBox.Text = searchCache;
            }
        }

        private void AddHistoricalSearchOption()
        {
            try
            {
                // Extending the current entry replaces it. For example, with history [..., "ab"]
                // and _lastEnteredValue "ab", typing "abc" removes "ab" here and adds "abc" below.
                // Only the last entry is removed.
                if (_historicalSearchOptions.Any() && !string.IsNullOrEmpty(_lastEnteredValue) &&
                    Text.StartsWith(_lastEnteredValue))
                {
                    _historicalSearchOptions.RemoveAt(_historicalSearchOptions.Count - 1);
                }

                var currentValue = Text.Trim();
                // A duplicate is moved to the newest position instead of appearing twice.
                if (_historicalSearchOptions.Contains(currentValue))
                {
                    var index = _historicalSearchOptions.IndexOf(currentValue);
                    _historicalSearchOptions.RemoveAt(index);
                }
                // Empty text and text left by Backspace are not added, though the removals above
                // have already happened.
                if (!string.IsNullOrEmpty(currentValue) && _lastPressedKey != Key.Back)
                {
                    // At ten entries the oldest one, at index 0, is dropped first.
                    if (_historicalSearchOptions.Count == HistoricalSearchCapacity)
                    {
                        _historicalSearchOptions.RemoveAt(0);
                    }
                    _historicalSearchOptions.Add(currentValue);
                    // Starts the window in which further typing extends this entry.
                    RestartTimer(_lastEnteredValueTimer);
                    _lastEnteredValue = Text;
                    // Set to null first so that the control rebuilds its items from a fresh
                    // reversed copy.
                    ItemsSource = null;
                    ItemsSource = ReversedHistoricalSearchOptions;
                }
            }
            catch (Exception e)
            {
                // Any exception is written to the console and the rest of the history update is
                // skipped.
                Console.WriteLine(e.Message);
            }
        }

        private void InitializeSearchCache()
        {
            // Order matters: a non-empty box first overwrites the cache, then an empty box is
            // filled from it. For example, with cache "abc", an empty box shows "abc", while a box
            // holding "x" makes the cache "x".
            UpdateSearchCache();
            RestoreSearchCache();
        }
        private bool IsModuleIncludedInSearchCache()
        {
            // RuntimeInfo.ActiveMainModule must be listed in _includedModules, and the view model
            // name must not be listed in _excludedViewModels.
            var isModuleIncludedInSearchCache = _includedModules.Contains(RuntimeInfo.ActiveMainModule);
            var isViewModelExcludedFromSearchCache = _excludedViewModels.Contains(viewModelUsingRMSearchBox);
            return isModuleIncludedInSearchCache && !isViewModelExcludedFromSearchCache;
        }
        private void UpdateSearchCache()
        {
            if (_textBox == null) return;
            if (!string.IsNullOrEmpty(_textBox.Text) && searchCache != _textBox.Text)
            {
                searchCache = _textBox.Text;
            }
        }
        private void RestoreSearchCache()
        {
            if (_textBox == null) return;
            if (!string.IsNullOrEmpty(searchCache) && string.IsNullOrEmpty(_textBox.Text))
            {
                _textBox.Text = searchCache;
            }
        }
    }
}
