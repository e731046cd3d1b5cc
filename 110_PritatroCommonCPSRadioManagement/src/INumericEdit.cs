namespace Pritatro.CommonCPS.RadioManagement.UIModels
{
    using System.Collections.Generic;

    /// <summary>
    /// Defines the property of numeric editor
    /// </summary>
    public interface INumericEdit
    {
        /// <summary>
        /// Gets the max value of the numeric
        /// </summary>
        /// <value>
        /// The max.
        /// </value>
        decimal Max { get; }

        /// <summary>
        /// Gets the min value of the numeric
        /// </summary>
        /// <value>
        /// The min.
        /// </value>
        decimal Min { get; }

        /// <summary>
        /// Gets the range section.
        /// eg: [[1, 2], [3, 6]] means valid range is 1-2,3-6
        /// </summary>
        /// <value>The range section.</value>
        decimal[][] RangeSection { get; }

        /// <summary>
        /// Gets the step.
        /// </summary>
        /// <value>
        /// The step.
        /// </value>
        decimal Step { get; }

        /// <summary>
        /// Gets or sets the value.
        /// </summary>
        decimal Value { get; set; }

        /// <summary>
        /// Gets the custom value choice map.
        /// eg:[ [0, OFF], [1.5 5k], [2.5, 10k]] means "0" -> "OFF",  "1.5" -> "5k", "2.5" -> "10k",  
        /// "5k" -> "1.5" "10k" -> "2.5" 
        /// the value change and value choice change
        /// </summary>
        /// <value>The custom value choice map.</value>
        IList<KeyValuePair<decimal, string>> CustomValueChoiceMap { get; }

        /// <summary>
        /// Increases the specified editor's value.
        /// </summary>
        void Increase();

        /// <summary>
        /// Decreases the specified editor's value.
        /// </summary>
        void Decrease();
    }
}
