using Infragistics.Windows.DataPresenter;
using SeldeTro;

namespace AcpUILib
{
    /// <summary>
    /// The record-navigation toolbar of a page: the recordset it walks, the grid that shows it and,
    /// when comparing, the recordset of the other codeplug.
    /// </summary>
    public interface IAcpRecNavToolbar
    {
        IAcpRecordset MyRecordsetDataSource { get; set; }

        IAcpRecordset MySecondaryRecordsetDataSource { get; set; }

        DataPresenterBase MyDataPresenter { get; set; }

        /// <summary>
        /// Points the grid and the current record at the toolbar's recordset again.
        /// </summary>
        void SyncDataSources();
    }
}
