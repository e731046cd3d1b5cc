namespace Pritatro.Cps.Acp.Communication
{
    using System.ServiceModel;
using System;

    /// <summary>
    /// An ISequenceManager is a collection of methods to perform an operation or sequence of operations on a radio.
    /// </summary>
    [ServiceContract]
    public interface ISequenceManager
    {
        #region Port initialization and reset

        #region Port initialization and reset
        /// <summary>
        /// Opens the COM port and prepares it for transporting RCMP messages.
        /// </summary>
        /// <exception cref="CommandFailedException">Thrown if the specified port could not be opened.</exception>
        [OperationContract( IsTerminating = false, IsInitiating = false ), 
        FaultContractAttribute( typeof( string ), Action = "http://www.pritatro.com/Cps/Acp/Communication/ExceptionMessageString")]
        void OpenPort();

        /// <summary>
        /// Closes the port.
        /// </summary>
        [OperationContract( IsTerminating = true, IsInitiating = false ), 
        FaultContract( typeof( string ), Action = "http://www.pritatro.com/Cps/Acp/Communication/ExceptionMessageString")]
        void ClosePort();
        #endregion

        #endregion

        #region Exposed Sequences

        /// <summary>
        /// Get a specific type of information from the radio, based on the RCMP message.
        /// </summary>
        /// <param name="rcmpMessage">RCMP message that requests a specific type of information from the radio.</param>
        /// <returns>Returns the radio information as an array of bytes.</returns>
        /// <exception cref="System.ArgumentNullException">Thrown if the message is null.</exception>
        /// <exception cref="System.ArgumentOutOfRangeException">Thrown if the message is less than the required length.</exception>
        [OperationContract( IsInitiating = false )]
        [FaultContract( typeof( string ), Action = "http://www.pritatro.com/Cps/Acp/Communication/ExceptionMessageString" )]
        byte[] GetSpecificRadioInformation( byte[] rcmpMessage );

        #endregion
    }
}
