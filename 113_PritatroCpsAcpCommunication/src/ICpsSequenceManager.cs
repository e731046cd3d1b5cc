namespace Pritatro.Cps.Acp.Communication
{
    using System.ServiceModel;
    using Pritatro.Common.Communication.CommonUtil;

    /// <summary>
    /// This contract inherits OpenPort, ClosePort and GetSpecificRadioInformation from
    /// ISequenceManager. Only ClosePort is marked terminating, so the session stays open across
    /// every call declared here.
    /// </summary>
    [ServiceContract]
    public interface ICpsSequenceManager : ISequenceManager
    {
        /// <summary>
        /// This value is read and written by clients. Keep it consistent with the size passed to
        /// ISuperBundleOptimizer.Optimize, because replies larger than the transport packet size
        /// come back as RcmpReplyTooBig.
        /// </summary>
        int MaxTransportPacketSize { get; set; }

        /// <summary>
        /// Progress is reported through this callback. It carries no OperationContract, so it is
        /// local state and is not sent over the service contract.
        /// </summary>
        ISequenceManagerCallback Callback { get; set; }

        #region Exposed Sequences
        #region Reading
        /// <returns>Either a RadioParams object containing radio parameter details or throws an exception.</returns>
        [OperationContract(IsTerminating = false, IsInitiating = false), 
        FaultContract(typeof(string), Action = "http://www.pritatro.com/Cps/Acp/Communication/ExceptionMessageString")]
        RadioParams BeginReadRadioCodeplug(int supportedCodeplugVersion, int supportSysRelVersion, int readType);


        #region Start And End Read Sequence
        /// <summary>
        /// End the read by calling this after BeginReadRadioCodeplug and any ReadIshPartition or
        /// ReadIshItems calls. It is not marked terminating, so the WCF session remains open
        /// afterwards.
        /// </summary>
        [OperationContract(IsInitiating = false, IsTerminating = false), 
        FaultContract(typeof(string), Action = "http://www.pritatro.com/Cps/Acp/Communication/ExceptionMessageString")]
        void EndReadRadioCodeplug();

        /// <summary>
        /// Reads the current contents of an ISH Partition.
        /// </summary>
        /// <param name="logicalPartition">The desired logical partition to be read.</param>
        /// <returns>Returns an IshItemCollection containing all Ish Items read, or null (Nothing in VB) if an exception occurred or the list is empty.</returns>
        [OperationContract(IsInitiating = false, IsTerminating = false), 
        FaultContract(typeof(string), Action = "http://www.pritatro.com/Cps/Acp/Communication/ExceptionMessageString")]
        IshItemCollection ReadIshPartition(byte logicalPartition);

        /// <summary>
        /// Reads all the ish items passed to the method.
        /// </summary>
        /// <param name="shoppingList">List of the ISH Items to read.</param>
        [OperationContract(IsInitiating = false, IsTerminating = false), 
        FaultContract(typeof(string), Action = "http://www.pritatro.com/Cps/Acp/Communication/ExceptionMessageString")]
        void ReadIshItems(IshItemCollection shoppingList);
        #endregion

        /// <returns>Returns the codeplug contents on success or throws an exception</returns>
        /// <exception cref="System.ServiceModel.FaultException">Thrown if reading the codeplug fails</exception>
        [OperationContract(IsInitiating = false, IsTerminating = false), 
        FaultContract(typeof(string), Action = "http://www.pritatro.com/Cps/Acp/Communication/ExceptionMessageString")]
        IshItemCollection ReadRadioCodeplug(int ReadType);
        #endregion

        #region Writing
        /// <summary>
        /// A true Read-Edit-Write sequence.  This method will read the current Contents of the Ish Partition into
        /// the passed in undecoded Items (rcpShoppingList) and return the Revision information and Validation status
        /// of the target Partition.  The subsequent Write portion of this sequence is through the 
        /// <see cref="ICpsSequenceManager.WriteRadioCodeplug"/> call.
        /// </summary>
        /// <param name="appCodeplugVersion">Supported Codeplug Version</param>
        /// <param name="writeType">Write Type</param>
        /// <returns>Either a RadioParams object containing radio parameter details or throws an exception.</returns>
        [OperationContract(IsInitiating = false,
        IsTerminating = false),
        FaultContract(typeof(string), Action = "http://www.pritatro.com/Cps/Acp/Communication/ExceptionMessageString")]
        RadioParams BeginWriteRadioCodeplug(int appCodeplugVersion, RadioParams expectedRadioParams, int writeType);

        /// <summary>
        /// Pairs with BeginWriteRadioCodeplug. Call WriteRadioCodeplug between the two, passing it
        /// the RadioParams returned by BeginWriteRadioCodeplug.
        /// </summary>
        [OperationContract(IsInitiating = false,
        IsTerminating = false),
        FaultContract(typeof(string), Action = "http://www.pritatro.com/Cps/Acp/Communication/ExceptionMessageString")]
        void EndWriteRadioCodeplug(int OtapParam);

        /// <summary>
        /// This method writes the list of items to the given radius codeplug.
        /// </summary>
        /// <param name="ishItems">This list includes the Items along with the flags that indicates whether the items
        /// has to be added or replaced.</param>
        /// <param name="lastParams">Radio parameters (Version, revision, etc.) that were returned from the last 
        /// flash sequence call.</param>
        /// <param name="WriteType">The type of write CPS utility that should be performed.
        /// In BTest this would be a debug or an Manufacturing write option.</param>
        [OperationContract(IsInitiating = false,
        IsTerminating = false),
        FaultContract(typeof(string), Action = "http://www.pritatro.com/Cps/Acp/Communication/ExceptionMessageString")]
        void WriteRadioCodeplug(IshItemCollection ishItems, RadioParams lastParams, int WriteType);
        #endregion

        /// <summary>
        /// This method will enable write access to the radio for the specified partition for the current transaction.
        /// </summary>
        /// <param name="partition">Target partition</param>
        /// <returns>SequenceManagerResult</returns>
        [OperationContract(IsInitiating = false,
        IsTerminating = false),
        FaultContract(typeof(string), Action = "http://www.pritatro.com/Cps/Acp/Communication/ExceptionMessageString")]
        SequenceManagerResult UnlockRadioPartition(byte partition);

        /// <summary>
        /// Requests Serial Number from Radio or writes the Serial Number passed to the radio.
        /// </summary>
        /// <param name="operation">Operation type. 1 = Write, 2 = Read</param>
        /// <param name="serialNumber">For a Request operation pass parameter as reference, a method will be called to read serial number and provide it as the output. For a save operation, pass the Serial Number, it will be written to the radio as well as returned as an output parameter.</param>
        /// <returns>SequenceManagerResult object.</returns>
        SequenceManagerResult ReadWriteSerialNumber(byte operation, ref string serialNumber);
        #endregion
    }
}
