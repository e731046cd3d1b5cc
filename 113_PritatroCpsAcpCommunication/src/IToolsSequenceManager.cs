namespace Pritatro.Cps.Acp.Communication
{
    using System;
    using System.Linq;
    using Pritatro.Cps.Acp.Communication.FlashUtils;
    using Pritatro.Common.Communication.CommonUtil;

    /// <summary>
    /// This interface declares UnlockRadioPartition as void, whereas the CPS and flash contracts
    /// return a SequenceManagerResult. A failure cannot be reported back through the return value
    /// here.
    /// </summary>
    public interface IToolsSequenceManager : ISequenceManager
    {
        #region Methods

        /// <summary>
        /// Only the result code reports the outcome; there are no output parameters.
        /// </summary>
        SequenceManagerResult CbiProgram();

        #region IsH/Ish methods
        /// <summary>
        /// Reads an autonomous item from a radio.
        /// </summary>
        /// <param name="partition">Partition to read from.</param>
        /// <param name="type">Type to read.</param>
        /// <param name="id">Item id to read.</param>
        /// <param name="numOfBytes">Number of bytes to read.</param>
        /// <param name="offSet">Offset to read from.</param>
        /// <param name="itemSize">Size of the item that is read.</param>
        /// <param name="rxData">Data that is contained in the read item.</param>
        /// <returns>Returns the result of the read Ish item sequence.</returns>
        SequenceManagerResult ReadIshItem(byte partition, ushort type, ushort id, ushort numOfBytes, ushort offSet, out ushort itemSize, out byte[] rxData);

        /// <summary>
        /// Writes an autonomous item to a radio.
        /// </summary>
        /// <param name="partition">Partition to write to.</param>
        /// <param name="type">Ish item type to write.</param>
        /// <param name="id">Ish item id to write.</param>
        /// <param name="numOfBytes">Number of bytes to write.</param>
        /// <param name="offSet">Offset to write to.</param>
        /// <param name="itemSize">Size of the item that is to be written.</param>
        /// <param name="txData">Encoded item that is to be written.</param>
        /// <returns>Returns the result of the write Ish item sequence.</returns>
        SequenceManagerResult WriteIshItem(byte partition, ushort type, ushort id, ushort numOfBytes, ushort offSet, ushort itemSize, byte[] txData);
        #endregion

        #region Codeplug methods

        #region Read
        /// <summary>
        /// Read Codeplug sequence for Tools.
        /// </summary>
        /// <returns>IshItem Collection containing the codeplug contents.</returns>
        IshItemCollection ReadRadioCodeplug(params byte[] logicalPartitions);
        #endregion

        #region Write
        /// <summary>
        /// Write Codeplug sequence for Tools.
        /// </summary>
        /// <param name="ishItems">This list includes the Items along with the flags that indicates whether the items
        /// has to be added or replaced.</param>
        /// <param name="WriteType">The write flag.
        /// Indicates if the write operation is for rewriting the entire Ish Partition
        /// or individual elements are to be written.  Values: FULL or INDIVIDUAL.</param>
        void WriteRadioCodeplug(IshItemCollection ishItems, RadioParams lastParams, int WriteType);
        #endregion
        #endregion

        /// <summary>
        /// This method will enable write access to the radio for the specified partition for the current transaction.
        /// </summary>
        /// <param name="partition">Target partition</param>
        void UnlockRadioPartition(byte partition);
        #endregion
    }
}
