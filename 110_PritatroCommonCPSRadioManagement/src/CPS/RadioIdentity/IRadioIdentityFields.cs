namespace Pritatro.CommonCPS.RadioManagement.UIModels.CPS.RadioIdentity
{
    using System.Collections.Generic;

    /// <summary>
    /// Radio Identity Fields used by CPS.
    /// </summary>
    public interface IRadioIdentityFields
    {
        /// <summary>
        /// Gets the fields.
        /// </summary>
        /// <value>
        /// The fields.
        /// </value>
        Dictionary<string, FieldBase> Fields { get; }

        /// <summary>
        /// Gets the PBA field list.
        /// </summary>
        /// <value>
        /// The PBA field list.
        /// </value>
        List<string> PbaFields { get; }

        /// <summary>
        /// Gets the UI field base by pba field identifier.
        /// </summary>
        /// <param name="pbaFieldId">The PBA field identifier.</param>
        /// <returns>UI FieldBase</returns>
        /// <exception cref="Cps2Exception"></exception>
        FieldBase GetFieldBase(string pbaFieldId);

        /// <summary>
        /// Gets the visibility by feature.
        /// </summary>
        /// <param name="feature">The feature.</param>
        /// <returns>Visibility</returns>
        bool GetVisibilityByFeature(RadioIdentityFeatureType feature);

        /// <summary>
        /// Combines the radio ip field.
        /// </summary>
        /// <param name="fieldValues">The field values.</param>
        void CombineRadioIpField(IDictionary<string, string> fieldValues);

    }
}
