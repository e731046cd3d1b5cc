namespace BL.Operations
{
    using Pritatro.CommonCPS.Server.EntityModel;
    using BL.Core.Interface;

    /// <summary>
    /// define an interface to add support to save
    /// </summary>
    public interface ISaveOperaton
    {
        /// <summary>
        /// Indicate whether a document is ready to be saved into server pool
        /// </summary>
        /// <param name="curPac">PAC type</param>
        /// <param name="doc">the document to be saved</param>
        /// <returns>true:  ready to save; false: not ready to be saved</returns>
        bool CanSaveDoc(PACType curPac, IBLDocument doc);

        /// <summary>
        /// Get save data Argument from document
        /// </summary>
        /// <param name="curPac">the pac type instance</param>
        /// <param name="doc">bl document</param>
        /// <param name="isSubmitToServer">if data is saved to server or not </param>
        /// <returns>BLEditSaveDataArg object</returns>
        BLEditSaveDataArg GetSaveDataFromDoc(PACType curPac, IBLDocument doc, bool isSubmitToServer = false);

        /// <summary>
        /// check whether the document has impacted the configuration or not
        /// </summary>
        /// <param name="doc">bl doc</param>
        /// <returns>true or false</returns>
        bool HasImpactConfiguration(IBLDocument doc);
    }
}
