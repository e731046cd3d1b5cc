using System.Collections.Generic;
using System.ServiceModel;
using Pritatro.CommonCPS.Server.EntityModel;
namespace BL.Core.Interface
{
    /// <summary>
    /// IRecord interface.
    /// </summary>
    [ServiceContract]
 	public interface IRecord : INodeSet
    {
        /// <summary>
        /// Gets the RecNum for this instance of the record
        /// </summary>
        int RecNum { get; }

        /// <summary>
        /// Gets or sets the uuid of the record.
        /// </summary>
        /// <value>The UUID.</value>
        string UUID { get; set; }

        /// <summary>
        /// Gets the alias of the record.
        /// </summary>
        /// <value>The alias.</value>
        string Alias { get; }

        /// <summary>
        /// Gets or sets the record timestamp.
        /// </summary>
        /// <value>The timestamp.</value>
        byte[] Timestamp { get; set; }

        /// <summary>
        /// Gets or sets the orignal minimum option. 
        /// </summary>
        /// <value>The orignal minimum option.</value>
        OptionsCollection OrignalMinimumOption { get; set; }

        /// <summary>
        /// Get or set the property which controls whether to create the rel object needed for the data persistence
        /// </summary>        
        CreateRelationship CreateRel { get; set; }

        /// <summary>
        /// List all the refer field in the current record. 
        /// Element will be arrange according to depth first order.
        /// </summary>
        /// <returns>A list containing all refer field instances.</returns>
        IList<IRefField> ListAllReferFields();

        /// <summary>
        /// List all the refer fields under the current record which refer to the 
        /// specified set.
        /// </summary>
        /// <param name="setName">the set name.</param>
        /// <returns>A list containing all the refer fields which refers to the specified set</returns>
        IList<IRefField> ListAllReferFieldsInSet(string setName);

        IField GetField(string path);
    }
}
