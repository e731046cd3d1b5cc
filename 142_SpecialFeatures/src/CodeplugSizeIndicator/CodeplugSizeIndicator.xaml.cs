/*
 * Shows how full a codeplug is as a 400-unit-wide bar split into core, UCL and voice-announcement
 * partitions, plus a remaining-space or overcapacity region, and builds the matching percentage
 * texts and tooltip. The constructor creates a CodeplugSizeIndicatorPacker for the byte counts,
 * makes the window its own DataContext and runs one pass: ValidateMaxCapacity decides whether the
 * size exceeds the capacity, then SetPartitionWidths computes widths and takes either the over- or
 * under-capacity path. Every result is stored in a property whose setter raises PropertyChanged,
 * so the XAML bindings refresh as each value is assigned.
 */
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Windows;
using Infragistics.Windows.DataPresenter;
using CommonResources;
using System;
using System.Windows.Media;

namespace SpecialFeatures.CodeplugSizeIndicator
{
    /// <summary>
    /// Interaction logic for CodeplugSizeIndicator.xaml
    /// </summary>
    public partial class CodeplugSizeIndicator : Window, INotifyPropertyChanged
    {
        /// <summary>
        /// Set only by ValidateMaxCapacity and read by SetPartitionWidths and CreateToolTipString;
        /// being a field, changing it raises no PropertyChanged.
        /// </summary>
        public bool ExceedsMaxCapacity = false;
        private CodeplugSizeIndicatorPacker _codeplug;
        /// <summary>
        /// Ratio of the maximum capacity to the actual size, below 1 when over capacity; it stays
        /// at its default of 0 otherwise and is only read on the over-capacity path.
        /// </summary>
        private double _scalePercentage;
        private string _totalPercentageText;
        private string _partitionPercentages;
        private string _corePartitionPercentage;
        private string _uclPartitionPercentage;
        private string _voiceAnnouncementsPartitionPercentage;
        private string _remainingSpacePercentage;
        private string _remainingSpaceText;
        private double _voiceAnnouncementsPartitionWidth;
        private double _uclPartitionWidth;
        private double _corePartitionWidth;
        private int _maxCapacityLineWidth;
        private int _maxCapacityHatchWidth;
        private Thickness _maxCapacityLineMargin;
        private Thickness _maxCapacityHatchMargin;
        private Brush _totalPercentageTextColor;
        private Brush _remainingSpaceLegendBrush;

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// The packer must exist before CreateCodeplugPartitions, since every later step reads its
        /// byte counts.
        /// </summary>
        public CodeplugSizeIndicator()
        {
            InitializeComponent();
            _codeplug = new CodeplugSizeIndicatorPacker();
            DataContext = this;

            CreateCodeplugPartitions();
        }

        private void CreateCodeplugPartitions()
        {
            // Must run first: it sets ExceedsMaxCapacity and _scalePercentage, which
            // SetPartitionWidths relies on.
            ValidateMaxCapacity(_codeplug.CodeplugSizeInBytes);
            SetPartitionWidths();
        }

        private void SetPartitionWidths()
        {
            // Widths are computed unscaled first; the over-capacity branch then shrinks them in
            // place, so this order must be kept.
            CalculatePartitionWidths(_codeplug.CodeplugMaxCapacity);

            if (ExceedsMaxCapacity)
            {               
                ExceedMaxCapacityPartitionWidths();
                ExceedsMaxCapacityPartitionPercentages();
            }
            else
            {
                UnderMaxCapacityPartitionPercentages();
            }
        }

        /// <summary>
        /// Maps each partition's share of the maximum capacity onto the 400-unit bar, with
        /// CheckPartitionWidth raising any width below 4 to 4.
        /// </summary>
        private void CalculatePartitionWidths(long maxCodeplugSize)
        {
            CorePartitionWidth = CheckPartitionWidth((_codeplug.CorePartitionInBytes / maxCodeplugSize) * 400);
            UCLPartitionWidth = CheckPartitionWidth((_codeplug.UCLPartitionInBytes / maxCodeplugSize) * 400);
            VoiceAnnouncementsPartitionWidth = CheckPartitionWidth((_codeplug.VoiceAnnouncementsPartitionInBytes / maxCodeplugSize) * 400);
        }

        /// <summary>
        /// Sets the four per-partition percentage strings as a side effect and returns a four-line
        /// tooltip; its last line is labelled overcapacity or free depending on ExceedsMaxCapacity.
        /// </summary>
        private string CreateToolTipString(int corePercentage, int uclPercentage, int voiceAnnouncementsPercentage, double remainingPercentage)
        {
            CorePartitionPercentage = string.Format("{0}%", corePercentage);
            UCLPartitionPercentage = string.Format("{0}%", uclPercentage);
            VoiceAnnouncementsPartitionPercentage = string.Format("{0}%", voiceAnnouncementsPercentage);
            RemainingSpacePercentage = string.Format("{0}%", remainingPercentage);

            string core = string.Format("{0} {1}%\n", AppResources.Core_Text, corePercentage);
            string ucl = string.Format("{0} {1}%\n", AppResources.UCL_Text, uclPercentage);
            string voiceAnnouncements = string.Format("{0} {1}%\n", AppResources.Voice_Announcements_Text, voiceAnnouncementsPercentage);
            string remainingSpace = ExceedsMaxCapacity ? string.Format("{0} {1}%", AppResources.Overcapacity_Text, remainingPercentage)
                                                      : string.Format("{0} {1}%", AppResources.Free_Text, remainingPercentage);

            return core + ucl + voiceAnnouncements + remainingSpace;
        }

        /// <summary>
        /// Converts each width back to a percentage of the bar, e.g. widths 120, 80 and 4 give 30%,
        /// 20% and 1%, leaving 49% free and a total of 51%.
        /// </summary>
        private void UnderMaxCapacityPartitionPercentages()
        {
            int corePercent = RoundPercentage(CorePartitionWidth / 400 * 100);
            int uclPercent = RoundPercentage(UCLPartitionWidth / 400 * 100);
            int voiceAnnouncementsPercent = RoundPercentage(VoiceAnnouncementsPartitionWidth / 400 * 100);
            // Applying RoundPercentage to these already whole numbers between 0 and 100 leaves
            // them unchanged, so remaining is simply 100 minus their sum.
            int remainingPercent = RoundPercentage(100 - RoundPercentage(corePercent) - RoundPercentage(uclPercent) - RoundPercentage(voiceAnnouncementsPercent));

            TotalPercentageText = string.Format("{0} {1}%", "Current Capacity:", corePercent + uclPercent + voiceAnnouncementsPercent);

            RemainingSpaceText = AppResources.Free_Text;
            RemainingSpaceLegendBrush = Brushes.White;
            PartitionPercentages = CreateToolTipString(corePercent, uclPercent, voiceAnnouncementsPercent, remainingPercent);
        }

        private void ExceedsMaxCapacityPartitionPercentages()
        {
            // Colour is parsed from a fixed hex string; the under-capacity path sets black instead
            // in ValidateMaxCapacity.
            TotalPercentageTextColor = new SolidColorBrush((Color)ColorConverter.ConvertFromString("#920000"));
            // FindResource throws if no resource with this key is reachable from the window.
            RemainingSpaceLegendBrush = (Brush)FindResource("OverCapacityHatchBrush");

            // Widths were already scaled, so these percentages are of the scaled bar; core takes
            // whatever makes the three add up to exactly 100.
            int voiceAnnouncementsPercent = RoundPercentage(VoiceAnnouncementsPartitionWidth / 400 * 100);
            int uclPercent = RoundPercentage(UCLPartitionWidth / 400 * 100);
            int corePercent = 100 - voiceAnnouncementsPercent - uclPercent;
            // Actual size as a percentage of capacity, rounded to two decimals and above 100 on
            // this path.
            double currentByteSize = Math.Round(_codeplug.CodeplugSizeInBytes / _codeplug.CodeplugMaxCapacity * 100, 2);
            // Since the three partitions sum to 100, this is the overshoot, e.g. 137.5 gives 37.5,
            // which RoundPercentage truncates to 37.
            double remainingPercent = RoundPercentage(currentByteSize - voiceAnnouncementsPercent - uclPercent - corePercent);

            RemainingSpaceText = AppResources.Overcapacity_Text;
            TotalPercentageText = string.Format("{0} {1}%", "Current Capacity:", currentByteSize);
            PartitionPercentages = CreateToolTipString(corePercent, uclPercent, voiceAnnouncementsPercent, remainingPercent);
        }

        /// <summary>
        /// Only three fixed capacities are recognised; any other capacity, or a size not above the
        /// capacity, falls to the else branch and leaves ExceedsMaxCapacity unchanged.
        /// </summary>
        public void ValidateMaxCapacity(double CodeplugSizeInBytes)
        {
            if(_codeplug.CodeplugMaxCapacity == 3145728 && CodeplugSizeInBytes > 3145728)
            {
                ExceedsMaxCapacity = true;
                // A size of 6291456 bytes against this capacity gives a scale of 0.5.
                _scalePercentage = 3145728 / CodeplugSizeInBytes;
            }
            else if (_codeplug.CodeplugMaxCapacity == 3879731 && CodeplugSizeInBytes > 3879731)
            {
                ExceedsMaxCapacity = true;
                _scalePercentage = 3879731 / CodeplugSizeInBytes;
            }
            else if (_codeplug.CodeplugMaxCapacity == 10171187 && CodeplugSizeInBytes > 10171187)
            {
                ExceedsMaxCapacity = true;
                _scalePercentage = 10171187 / CodeplugSizeInBytes;
            }
            else
            {
                TotalPercentageTextColor = Brushes.Black;
            }
        }

        /// <summary>
        /// Shrinks all partitions by the same ratio so the full size fits within 400 units, then
        /// draws a 1-unit line where capacity ends and a hatch from there to the right edge; with
        /// scale 0.8 both start at 320 and the hatch is 80 wide.
        /// </summary>
        private void ExceedMaxCapacityPartitionWidths()
        {
            CorePartitionWidth *= _scalePercentage;
            UCLPartitionWidth *= _scalePercentage;
            VoiceAnnouncementsPartitionWidth *= _scalePercentage;
            MaxCapacityLineWidth = 1;
            MaxCapacityLineMargin = new Thickness(400 * _scalePercentage, 0, 0, 0);
            MaxCapacityHatchWidth = 400 - (int)(400 * _scalePercentage);
            MaxCapacityHatchMargin = new Thickness(400 * _scalePercentage, 0, 0, 0);
        }

        /// <summary>
        /// Values strictly between 0 and 1 become 1 and those strictly between 99 and 100 become
        /// 99, so a non-empty partition never shows 0% and a partial one never shows 100%.
        /// </summary>
        private int RoundPercentage(double partitionPercentage)
        {
            if (partitionPercentage > 0 && partitionPercentage < 1)
            {
                return 1;
            }
            else if (partitionPercentage > 99 && partitionPercentage < 100) 
            {
                return 99;
            }

            // The cast truncates after rounding to two decimals, so 45.678 becomes 45.68 and then
            // 45.
            return (int)Math.Round(partitionPercentage, 2);
        }

        /// <summary>
        /// Sets a floor of 4 units, so even an empty partition is drawn 4 wide; on the
        /// over-capacity path the scaling can later take a width below 4.
        /// </summary>
        private double CheckPartitionWidth(double partitionWidth)
        {
            if (partitionWidth < 4)
            {
                return 4;
            }

            return partitionWidth;
        }

        /// <summary>
        /// This and every following property raise PropertyChanged on each assignment, even when
        /// the value is unchanged.
        /// </summary>
        public string TotalPercentageText
        {
            get { return _totalPercentageText; }
            set
            {
                _totalPercentageText = value;
                OnPropertyChanged("TotalPercentageText");
            }
        }

        /// <summary>
        /// Holds the multi-line tooltip text from CreateToolTipString.
        /// </summary>
        public string PartitionPercentages
        {
            get { return _partitionPercentages; }
            set
            {
                _partitionPercentages = value;
                OnPropertyChanged("PartitionPercentages");
            }
        }

        public string VoiceAnnouncementsPartitionPercentage
        {
            get { return _voiceAnnouncementsPartitionPercentage; }
            set
            {
                _voiceAnnouncementsPartitionPercentage = value;
                OnPropertyChanged("VoiceAnnouncementsPartitionPercentage");
            }
        }

        public string UCLPartitionPercentage
        {
            get { return _uclPartitionPercentage; }
            set
            {
                _uclPartitionPercentage = value;
                OnPropertyChanged("UCLPartitionPercentage");
            }
        }

        public string CorePartitionPercentage
        {
            get { return _corePartitionPercentage; }
            set
            {
                _corePartitionPercentage = value;
                OnPropertyChanged("CorePartitionPercentage");
            }
        }

        public string RemainingSpacePercentage
        {
            get { return _remainingSpacePercentage; }
            set
            {
                _remainingSpacePercentage = value;
                OnPropertyChanged("RemainingSpacePercentage");
            }
        }

        public string RemainingSpaceText
        {
            get { return _remainingSpaceText; }
            set
            {
                _remainingSpaceText = value;
                OnPropertyChanged("RemainingSpaceText");
            }
        }

        /// <summary>
        /// The three width properties share the 400-unit scale used throughout the calculations.
        /// </summary>
        public double VoiceAnnouncementsPartitionWidth
        {
            get { return _voiceAnnouncementsPartitionWidth; }
            set
            {
                _voiceAnnouncementsPartitionWidth = value;
                OnPropertyChanged("VoiceAnnouncementsPartitionWidth");
            }
        }

        public double UCLPartitionWidth
        {
            get { return _uclPartitionWidth; }
            set
            {
                _uclPartitionWidth = value;
                OnPropertyChanged("UCLPartitionWidth");
            }
        }

        public double CorePartitionWidth
        {
            get { return _corePartitionWidth; }
            set
            {
                _corePartitionWidth = value;
                OnPropertyChanged("CorePartitionWidth");
            }
        }

        public int MaxCapacityLineWidth
        {
            get { return _maxCapacityLineWidth; }
            set
            {
                _maxCapacityLineWidth = value;
                OnPropertyChanged("MaxCapacityLineWidth");
            }
        }

        /// <summary>
        /// Stays at its default of 0 unless the over-capacity path runs, so no hatch is shown under
        /// capacity.
        /// </summary>
        public int MaxCapacityHatchWidth
        {
            get { return _maxCapacityHatchWidth; }
            set
            {
                _maxCapacityHatchWidth = value;
                OnPropertyChanged("MaxCapacityHatchWidth");
            }
        }

        /// <summary>
        /// Only the left edge is set, placing the capacity line at 400 times _scalePercentage from
        /// the bar's start.
        /// </summary>
        public Thickness MaxCapacityLineMargin
        {
            get { return _maxCapacityLineMargin; }
            set
            {
                _maxCapacityLineMargin = value;
                OnPropertyChanged("MaxCapacityLineMargin");
            }
        }

        public Thickness MaxCapacityHatchMargin
        {
            get { return _maxCapacityHatchMargin; }
            set
            {
                _maxCapacityHatchMargin = value;
                OnPropertyChanged("MaxCapacityHatchMargin");
            }
        }

        public Brush TotalPercentageTextColor
        {
            get { return _totalPercentageTextColor; }
            set
            {
                _totalPercentageTextColor = value;
                OnPropertyChanged("TotalPercentageTextColor");
            }
        }

        public Brush RemainingSpaceLegendBrush
        {
            get { return _remainingSpaceLegendBrush; }
            set
            {
                _remainingSpaceLegendBrush = value;
                OnPropertyChanged("RemainingSpaceLegendBrush");
            }
        }

        /// <summary>
        /// Setters pass their names explicitly, so CallerMemberName only matters for calls that
        /// pass no argument.
        /// </summary>
        protected virtual void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
