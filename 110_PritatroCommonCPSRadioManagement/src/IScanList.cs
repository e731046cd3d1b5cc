namespace Pritatro.CommonCPS.RadioManagement.UIModels
{
    using System.Windows.Input;

    /// <summary>
    /// Defines the Scan List editor
    /// </summary>
    public interface IScanList : IMultiSelectionListEdit
    {
         /// <summary>
        /// Gets First Priority Channel.
        /// </summary>
        ListFieldItem FirstPriority { get; }

        /// <summary>
        /// Gets Second Priority Channel.
        /// </summary>
        ListFieldItem SecondPriority { get; }

        /// <summary>
        /// Gets the set first priority command.
        /// </summary>
        ICommand SetFirstPriorityCommand { get; }

        /// <summary>
        /// Gets the set second priority command.
        /// </summary>
        ICommand SetSecondPriorityCommand { get; }

        /// <summary>
        /// Gets a value indicating whether this instance is set Priority.
        /// </summary>
        /// <value>
        /// <c>true</c> if this instance is Priority; otherwise, <c>false</c>.
        /// </value>
        bool IsCanSetPriority { get; }

        /// <summary>
        /// Gets a value indicating whether [show Affiliation fileds in the Channel field].
        /// </summary>
        /// <value>
        /// <c>true</c> if [show Affiliation fileds in the Channel field]; otherwise, <c>false</c>.
        /// </value>
        bool IsShowAffiliation { get; }
    }
}
