using System.Collections.ObjectModel;
using System.Globalization;

namespace Pritatro.CommonCPS.RadioManagement.UIModels
{
    /// <summary>
    /// One queue priority a SAC or TGSA record may take, as the grids offer it. The tree names no
    /// range: 1 (highest) to 10 is chosen here.
    /// </summary>
    public class PCRQueuePriority : UIModelBase
    {
        public const int Highest = 1;
        public const int Lowest = 10;

        public int Value { get; set; }

        public string Name
        {
            get { return Value.ToString(CultureInfo.CurrentCulture); }
        }

        public static ObservableCollection<PCRQueuePriority> MakePriorityQueue()
        {
            var priorities = new ObservableCollection<PCRQueuePriority>();
            for (int value = Highest; value <= Lowest; value++)
            {
                priorities.Add(new PCRQueuePriority { Value = value });
            }
            return priorities;
        }
    }
}
