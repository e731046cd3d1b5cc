namespace Pritatro.CommonCPS.RadioManagement.Controls
{
    /// <summary>
    /// This enum contains information about the mode of the SetPresenter and the operations that it can perfrom
    /// 1. SetPresenterWorkMode.Editing - The operations in this mode:
    ///    Importing, Exporting and Editing - Adding Items, Adding and Removing  properties, Editing the available Items, Creatign Sets \n
    /// 2. SetPresenterWorkMode.Picking - Editing operation like editing items, creating Sets, Importing, Removed or adding proerties are not allowed
    ///                                   and the Picking operations like Ok and Cancel are available
    /// </summary>
    public enum SetPresenterWorkMode
    {
       /// <summary>
       /// Editing allows changes to items, properties and sets, while Picking only allows choosing
       /// with Ok or Cancel.
       /// </summary>
       Editing, Picking
    }
}
