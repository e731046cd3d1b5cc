using Pritatro.CommonCPS.Server.CommonDBConstants;

namespace Pritatro.CommonCPS.RadioManagement.UIModels
{
    /// <summary>
    /// The progress of clearing one kind of old data, as the clear-old-data dialog lists it.
    /// </summary>
    public class ClearDataProgressUIItem : UIModelBase
    {
        private string taskName;
        private int totalCount;
        private int finishedCount;
        private string reason;

        public ClearDataProgressUIItem(ClearDataType dataType)
        {
            this.DataType = dataType;
        }

        public ClearDataType DataType { get; private set; }

        public string TaskName
        {
            get { return this.taskName; }
            set
            {
                if (value != this.taskName)
                {
                    this.taskName = value;
                    this.RaisePropertyChanged(() => this.TaskName);
                }
            }
        }

        public int TotalCount
        {
            get { return this.totalCount; }
            set
            {
                if (value != this.totalCount)
                {
                    this.totalCount = value;
                    this.RaisePropertyChanged(() => this.TotalCount);
                }
            }
        }

        public int FinishedCount
        {
            get { return this.finishedCount; }
            set
            {
                if (value != this.finishedCount)
                {
                    this.finishedCount = value;
                    this.RaisePropertyChanged(() => this.FinishedCount);
                }
            }
        }

        public string Reason
        {
            get { return this.reason; }
            set
            {
                if (value != this.reason)
                {
                    this.reason = value;
                    this.RaisePropertyChanged(() => this.Reason);
                }
            }
        }
    }
}
