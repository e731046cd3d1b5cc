using System;
using System.Linq;
using System.Runtime.InteropServices;


namespace IBtnWrapperLib
{
    /// <summary>
    /// Static facade over the native 1-Wire driver. Every public method forwards to either the
    /// 32-bit or the 64-bit import of the same entry point, chosen per call by the bitness of the
    /// current process, so callers never pick a DLL themselves. Handles, buffers and return codes
    /// pass through unchanged and are never checked here.
    /// </summary>
    public class TMEXAPI
    {
        /// <summary>
        /// File name of the driver loaded into a 32-bit process. DllImport resolves it by name at
        /// the first call, so a missing file shows up then as DllNotFoundException rather than when
        /// the class loads.
        /// </summary>
        public const string tmexapi32 = "ibfs32.dll";
        /// <summary>
        /// File name of the driver loaded into a 64-bit process. Both imports share entry point
        /// names, so only this file name separates the two sets of bindings.
        /// </summary>
        public const string tmexapi64 = "ibfs64.dll";

	/* TMReadFile reads a specified number of bytes from a file
	   inputs:
	     session_handle the TMEX session handle returned from a 
	       TMExtendedStationSession
	     state_buffer   The file system state buffer  exclusive access
	       function 
	     file_handle  the byte number of the file to read either starting
	       at file offset 0 or the where the byte number is set by the
	       TMChangeBytePtr function
	     num_byte   the number of bytes to read

	   outputs:
	     read_buffer  the bytes read from the file which must be at least
	       one byte larger than the num_bytes to read

	   See also:  TMExtendedStartSession, TMGetState, TMGetiandIFirstFile, 
	   TMSetiandIFindPrefix, TMSetiandIFile, TMOpenFile, TMChangeBytePtr,
	   TMWriteFile
	*/

	[DllImport(tmexapi32, EntryPoint = "TMReadFile", SetLastError = true)]
	private static extern short TMReadFile32(int session_handle,
					  byte[] state_buffer, 
					  short file_handle,
					  byte[] read_buffer,
					  short buff_size);

	/// <summary>
	/// The 64-bit twin of TMReadFile32 with an identical signature. Each pair must keep matching
	/// parameter lists, because the public wrapper passes the same arguments to whichever one it
	/// calls.
	/// </summary>
	[DllImport(tmexapi64, EntryPoint = "TMReadFile", SetLastError = true)]
	private static extern short TMReadFile64(int session_handle,
					  byte[] state_buffer,
					  short file_handle,
					  byte[] read_buffer,
					  short buff_size);

	/************************************************************************/
	/* TMExtendedStartSession
	 * inputs: 
	 * Portnum       the port number of the missile card or virtual com port
	 *               when using a network connection.
	 * PortType       the type of port
	 *		DS2480         = 0
	 *		Direct         = 1
	 *		DS1402(DS2401) = 2
	 *		Universal      = 3
	 *		NET		       = 4
	 *		Clamshell      = 5
	 *		For using Cami software use: ODIPORT1 = 0x00000001,
	 *	    ODIPORT2 = 0x00000002, ODIPORT3 = 0x00000004,  
	 *	    PTSERIALPORT = 0x00000040, NETPORT =0x00001000, 	    
	 *		RAWSERIAL = 0x00001001
	 * Enhanced Options_buffer      Options buffer 
	 *      FLEX = 0x00000008,
	 *	    OVERDRIVE = 0x00000010,
	 *	    HYPERDRIVE = 0x00000020,
         *	    STANDARD = 0x00000100,
	 *		2COLORBREAK = 0x00000200,
	 *		RELAXED = 0x00000400,
	 *		SERDSPKITTY = 0x00000001,
	 *		SERDSPKITTYMOD = 0x00000002, 
	 *	    AUTO = 0x00000004,
 	 *		AUTOPROTONLY = 0x00000800,
 *	        FORCEONEWIREMODE = 0x00010000,
 	 *	    FORCECOMMONPORT = 0x00020000,
 	*		FORCESEM16MODE = 0x00040000,
 	*		FASTREAD = 0x00080000,
	 *		FORCE1WCOMMOVERRIDE =0x00100000,
	 *		BLOCKITSPEED = 0x00200000
	 *
	 * outputs:
	 *   return - the session_handle for use in all later function calls or 
	 *          0 indicationg an error
	 *
	 * Description:  This function allocates and sets up all session resources
	 * needed to communicate to a iButton, Touch Memory, or 1-Wire com device. 
	 * This must be the first function called before any others are supported.
	 */

	[DllImport(tmexapi32, EntryPoint = "TMExtendedStartSession", SetLastError = true)]
	private static extern int TMExtendedStartSession32(short PortNum, 
													   short PortType, 
													   int [] EnhancedOptions);

	/// <summary>
	/// The options travel as an int array, which the marshaler passes as a pointer to its first
	/// element. The driver may therefore read more than one entry, so the caller should size the
	/// array to what the driver expects.
	/// </summary>
	[DllImport(tmexapi64, EntryPoint = "TMExtendedStartSession", SetLastError = true)]
	private static extern int TMExtendedStartSession64(short PortNum,
			short PortType, int[] EnhancedOptions);

	/* TMEndSession
	 * inputs:
	 *  session_handle  is the TMEX session handle returned from TMExtendedStartSession
	 *
	 * outputs:
	 *  return - 0 for success, otherwise <0
	 *
	 * Description: This function frees up the TMex driver resources that were taken
	 * up by TMExtendedStartSession. If a session is ended when a file is still 
	 * open, that file is automatically closed and file information is saved to 
	 * non-volatile memory and its file lock is released.
	 *
	 * See also: TMExtendedStartSession
	 */

	[DllImport(tmexapi32, EntryPoint = "TMEndSession", SetLastError = true)]
	private static extern short TMEndSession32(int sessionHandle);

	/// <summary>
	/// The 64-bit binding of TMEndSession. The session handle is a 32-bit int in both builds, so a
	/// handle never widens to pointer size here.
	/// </summary>
	[DllImport(tmexapi64, EntryPoint = "TMEndSession", SetLastError = true)]
	private static extern short TMEndSession64(int sessionHandle);


	/*
	 * TMValidSession verifies the pointer and the mapped session array 
	 * position value passed to it.
	 *
	 * sessionHandle - The handle used to test is valid. (input)
	 *
	 * returns TMEX_TRUE if valid Sesssion or TMEX_FALSE if invalid session
	 *
	 */
	[DllImport(tmexapi32, EntryPoint = "TMValidSession", SetLastError = true)]
	private static extern short TMValidSession32(int sessionHandle);

	/// <summary>
	/// The 64-bit binding of TMValidSession. By the comment above, it returns TMEX_TRUE or
	/// TMEX_FALSE rather than an error code.
	/// </summary>
	[DllImport(tmexapi64, EntryPoint = "TMValidSession", SetLastError = true)]
	private static extern short TMValidSession64(int sessionHandle);


	/*********************************************************************/
	/* TMSetup
	 * inputs:
	 * sessionHandle      the TMEX session handle returned from TMExtendedStartSession
	 * port number - This value is set in TMExtendedStartSession
	 *
	 * outputs:
	 *  return - 0 for success, otherwise <0
	 *
	 * Description:  This function sets the 1-Wire com driver up the with current 
	 *	Transfer time, and program pulse settings.
	 *
	 * See also: TMExtendedStartSession
	 */

	[DllImport(tmexapi32, EntryPoint = "TMSetup", SetLastError = true)]
	private static extern short TMSetup32(int sessionHandle);

	/// <summary>
	/// The 64-bit binding of TMSetup. It takes only the handle, because the port was fixed when the
	/// session started.
	/// </summary>
	[DllImport(tmexapi64, EntryPoint = "TMSetup", SetLastError = true)]
	private static extern short TMSetup64(int sessionHandle);

	/* TMFamilySearchSetup
	   inputs: 
	     session_handle  the TMEX  session handle returned from a 
	       TMExtendedStationSession
             state_buffer                The ouput of TMGetState
	     family_type    the type family to do first and next searches on
	       always FAMILY_WILDCARD for real file systsem usage.

	   outputs:
	     None

	   Description:  This function sets up a family code to search on for 
	   either an AddressFirst() and AddressNext() combination or TMFirst() and 
	   TMNext() combinations when FAMILY_SET in the config register, if any. This
	   family code setting only effects opening files like the find file functions.

	   See Also:  TMGetState, TMExtendedStartSession, TMGetiandIFile,
	   TMSetiandIFile, TMOpenFile, TMFirst, TMNext, AddressFirst, 
	   AddressNext
	*/
	[DllImport(tmexapi32, EntryPoint = "TMFamilySearchSetup", SetLastError = true)]
	private static extern short TMFamilySearchSetup32(int session_handle,
													  byte[] state_buffer,
													  short family_type);

	/// <summary>
	/// The 64-bit binding of TMFamilySearchSetup. The family code is passed as a short, not as a
	/// byte.
	/// </summary>
	[DllImport(tmexapi64, EntryPoint = "TMFamilySearchSetup", SetLastError = true)]
	private static extern short TMFamilySearchSetup64(int session_handle,
			byte[] state_buffer, short family_type);

	/* TMCreateFile
	   inputs:
	     session_handle  the TMEX session handle returned from a 
	     TMExtendedStationSession
	     state_buffer  the output of TMGetState
	     fentry  The file directory entry of the file to create

	   outputs:
	     maxwrite  the maxium number of bytes paged size can write to (don't 
	       make a write larger than 25!)
	     fentry  the modified file identifier including the last_page value (max 
	     size the file can grow to);
	*/

   [DllImport(tmexapi32, EntryPoint = "TMCreateFile", SetLastError = true)]
   private static extern short TMCreateFile32(int session_handle,
					 byte[] state_buffer, 
					 out short maxwrite,
					 byte[] fentry);

   /// <summary>
   /// maxwrite is an out parameter, so it is always assigned when the call returns, whichever
   /// binding runs. fentry is a plain array that the driver fills in place.
   /// </summary>
   [DllImport(tmexapi64, EntryPoint = "TMCreateFile", SetLastError = true)]
   private static extern short TMCreateFile64(int session_handle,
					 byte[] state_buffer, 
					 out short maxwrite,
					 byte[] fentry);

	/* TMWriteFile
	   inputs:
	     session_handle   the TMEX session handle returned from a 
	       TMExtendedStationSession
	     state_buffer  the output of TMGetState
	     file_handle  the byte number of the file to write either starting
	       at file offset 0 or the where the byte number is set by the
	       TMChangeBytePtr function

	     write_buffer  an array of bytes to write at least one byte larger 
	       then the num_write to allow for a terminating null byte
	     num_write  the number of bytes from write_buffer to write to the file 

	   outputs:
	     none
	*/

  [DllImport(tmexapi32, EntryPoint = "TMWriteFile", SetLastError = true)]
  private static extern short TMWriteFile32(int session_handle,
					 byte[] state_buffer, 
					 short file_handle,
					 byte[] write_buffer,
					 short num_write);

   /// <summary>
   /// The 64-bit binding of TMWriteFile. Per the comment above, write_buffer should be at least one
   /// byte longer than num_write.
   /// </summary>
   [DllImport(tmexapi64, EntryPoint = "TMWriteFile", SetLastError = true)]
   private static extern short TMWriteFile64(int session_handle,
					 byte[] state_buffer, 
					 short file_handle,
					 byte[] write_buffer,
					 short num_write);


	/* TMFirst
	   inputs: 
	     session_handle  the the TMEX session handle returned from a TMExtendedSationSession
	       state_buffer                The ouput of TMGetState

	   outputs:
     	     ROM   	the 1-Wire search address of the first iButton, Touch Memory, 
			or 1-Wire device on the 1-Wire Network matching the
			family code in the search mask. The byte order of
			the value returned is LSB to MSB.
	   See Also: TMGetiandIFile, TMSetiandIFile, TMNext, TMFamilySearchSetup, SearchAccess
	*/

   [DllImport(tmexapi32, EntryPoint = "TMFirst", SetLastError = true)]
   private static extern short TMFirst32(int session_handle, 
					 byte[] state_buffer);

   /// <summary>
   /// The 64-bit binding of TMFirst. It passes no ROM buffer, so the address it finds stays inside
   /// the driver's session state.
   /// </summary>
   [DllImport(tmexapi64, EntryPoint = "TMFirst", SetLastError = true)]
   private static extern short TMFirst64(int session_handle, 
					 byte[] state_buffer);

	/* TMNext
	   inputs:  
	     session_handle  the the TMEX session handle returned from a TMExtendedSationSession
	     state_buffer  the output of TMGetState

	   outputs:
	     ROM   One 1-Wire search addresses of the each iButton, Touch Memory, 
			or 1-Wire device on the 1-Wire Network matching the
			family code in the search mask. The byte order of
			the value returned is LSB to MSB.
	   See Also: TMGetiandIFile, TMSetInd, TMFirst, TMFamilySearchSetup, SearchAccess
	*/

   [DllImport(tmexapi32, EntryPoint = "TMNext", SetLastError = true)]
   private static extern short TMNext32(int session_handle, 
												 byte[] state_buffer);

   /// <summary>
   /// The 64-bit binding of TMNext, the continuation of TMFirst. Both must use the same
   /// state_buffer so the search can carry on from where it stopped.
   /// </summary>
   [DllImport(tmexapi64, EntryPoint = "TMNext", SetLastError = true)]
   private static extern short TMNext64(int session_handle, 
												 byte[] state_buffer);


	/* TMRom
	   inputs: 
	     session_handle  the the TMEX session handle returned from a TMExtendedSationSession
	       state_buffer                The ouput of TMGetState
	     ROM  The current value in the file configuration ROM.  this 
	       indicatets the default Silicon Serial Number to use when 
	       communcatting to a device on the 1-Wire Newwork.

	   outputs:
	     ROM   the value of configuration ROM from the currently opened
	       file. The content are aligned right justifed in this field.
	       The first byte is the one-wire family code, the following
	       six bytes are the lasered serial number, and the last is
	       an 8-bit CRC. The byte order is LSB to MSB. The ID field
	       in a Flex configured file is an arbitrary string.
	    */

   [DllImport(tmexapi32, EntryPoint = "TMRom", SetLastError = true)]
   private static extern short TMRom32(int session_handle, 
				       byte[] state_buffer,
				       short[] ROM);

   /// <summary>
   /// ROM is a short array, one element per ROM byte. For the 8-byte serial number that is 8
   /// shorts.
   /// </summary>
   [DllImport(tmexapi64, EntryPoint = "TMRom", SetLastError = true)]
   private static extern short TMRom64(int session_handle, 
				       byte[] state_buffer,
				       short[] ROM);

	/* TMOpenFile
	   inputs:
	     session_handle  the TMEX session handle returned from a TMExtendedStationSession
	     state_buffer  the output of TMGetState
	     fentry        The file directory entry of the file to open
  	
	   outputs:
	     fentry        the modified file directory entry with state information from the
	       driver.
	*/

	[DllImport(tmexapi32, EntryPoint = "TMOpenFile", SetLastError = true)]
	private static extern short TMOpenFile32(int session_handle,
					  byte[] state_buffer, 
					  byte[] fentry);

	/// <summary>
	/// The 64-bit binding of TMOpenFile. The driver writes state back into fentry, so the caller
	/// must keep that same array for later calls.
	/// </summary>
	[DllImport(tmexapi64, EntryPoint = "TMOpenFile", SetLastError = true)]
	private static extern short TMOpenFile64(int session_handle,
					  byte[] state_buffer, 
					  byte[] fentry);

	/* TMCloseFile
	   inputs:
	     session_handle   the TMEX session handle returned from a 
	       TMExtendedStationSession
	     state_buffer   the output of TMGetState
	     file_handle  the byte number of the file to close

	   outputs:
	     none

	   Description:  This method frees an  open file accesses and resources 
	   to another user and updates directory information in the file system.
	*/

	[DllImport(tmexapi32, EntryPoint = "TMCloseFile", SetLastError = true)]
	private static extern short TMCloseFile32(int session_handle,
					  byte[] state_buffer, 
					  short file_handle);

	/// <summary>
	/// The 64-bit binding of TMCloseFile. It takes the short file handle, not the directory entry.
	/// </summary>
	[DllImport(tmexapi64, EntryPoint = "TMCloseFile", SetLastError = true)]
	private static extern short TMCloseFile64(int session_handle,
					  byte[] state_buffer, 
					  short file_handle);

	/* TMDeleteFile
	   inputs:
	     session_handle  the TMEX session handle returned from a 
	       TMExtendedStationSession
	     state_buffer   the output of TMGetState
	     fentry        The Flie Directory Entry fo the file to delete

	   outputs:
	     none
	*/

	[DllImport(tmexapi32, EntryPoint = "TMDeleteFile", SetLastError = true)]
	private static extern short TMDeleteFile32(int session_handle,
					  byte[] state_buffer, 
					  byte[] fentry);

	/// <summary>
	/// The 64-bit binding of TMDeleteFile, which identifies the file by its directory entry.
	/// </summary>
	[DllImport(tmexapi64, EntryPoint = "TMDeleteFile", SetLastError = true)]
	private static extern short TMDeleteFile64(int session_handle,
					  byte[] state_buffer, 
					  byte[] fentry);

	/* TMFormat
	   inputs:
	     session_handle  the TMEX session handle returned from a 
	       TMExtendedStationSession
	     state_buffer   the output of TMGetState

	   outputs:
	     none
	*/

	[DllImport(tmexapi32, EntryPoint = "TMFormat", SetLastError = true)]
	private static extern short TMFormat32(int session_handle,
					  byte[] state_buffer);

	/// <summary>
	/// The 64-bit binding of TMFormat. It has no file argument and acts on the device selected in
	/// the session state.
	/// </summary>
	[DllImport(tmexapi64, EntryPoint = "TMFormat", SetLastError = true)]
	private static extern short TMFormat64(int session_handle,
					  byte[] state_buffer);

	/* TMFirstFile
	   inputs: 
	     session_handle  the TMEX session handle returned from a 
	       TMExtendedStationSession
	       state_buffer                The ouput of TMGetState

	   outputs:
	     fentry        The first Flie Directory Entry from the Newtowrk that matches
	       the family, ifand mask set. The id field in buffer contains Silicon Serial
	       Number with the lasered number the first and the family code the last.
	       See "TMEX 1-Wire File Format" section 4.2.1 for more information.
	*/

	[DllImport(tmexapi32, EntryPoint = "TMFirstFile", SetLastError = true)]
	private static extern short TMFirstFile32(int session_handle,
					  byte[] state_buffer, 
					  byte[] fentry);

	/// <summary>
	/// The 64-bit binding of TMFirstFile, which starts a file enumeration by filling fentry.
	/// </summary>
	[DllImport(tmexapi64, EntryPoint = "TMFirstFile", SetLastError = true)]
	private static extern short TMFirstFile64(int session_handle,
					  byte[] state_buffer, 
					  byte[] fentry);

	/* TMNextFile
	   inputs:  
	     session_handle  the TMEX the TMEX session handle returned from a
	       TMExtendedStationSession
	     state_buffer   the output of TMGetState

	   outputs:
	     fentry  One Flie Directory Entry from the Newtowrk per call (Without "find-while"
	     looping) that matches  the family, ifand mask set Repetetive calls to this
	     function in some thing like a "while" loop would indicate all the devices.
	     The id field in buffer contains Silicon  Serial Number with the lasered number
	     the first and the family code the last.
	     See "TMEX 1-Wire File Format" section 4.2.1 for more information.
	*/

	[DllImport(tmexapi32, EntryPoint = "TMNextFile", SetLastError = true)]
	private static extern short TMNextFile32(int session_handle,
					  byte[] state_buffer, 
					  byte[] fentry);

	/// <summary>
	/// The 64-bit binding of TMNextFile. It yields one entry per call and is meant to be called
	/// repeatedly after TMFirstFile.
	/// </summary>
	[DllImport(tmexapi64, EntryPoint = "TMNextFile", SetLastError = true)]
	private static extern short TMNextFile64(int session_handle,
					  byte[] state_buffer, 
					  byte[] fentry);

	/* TMStrongAccess
	   inputs:
	     session_handle the TMEX session handle returned from a 
	       TMExtendedStationSession
	     state_buffer   the output of TMGetState

	   outputs:
	     None

	   See Also: TMFirst, TMNext
	*/

	[DllImport(tmexapi32, EntryPoint = "TMStrongAccess", SetLastError = true)]
	private static extern short TMStrongAccess32(int session_handle,
					  byte[] state_buffer);


	/// <summary>
	/// The 64-bit binding of TMStrongAccess.
	/// </summary>
	[DllImport(tmexapi64, EntryPoint = "TMStrongAccess", SetLastError = true)]
	private static extern short TMStrongAccess64(int session_handle,
					  byte[] state_buffer);

	/* TMBlockStream
	   Purpose: Send a command block and read a response block
	   inputs:
	     sessionHandle  the TMEX session handle returned from a 
	                    TMExtendedStartSession
	     dataBlock      pointer to a buffer of 1-wire data
	     len            number of bytes in dataBlock

	   output:
	     dataBlock      the input dataBlock modified by the values
	                    read from the response block
	  returns:
	     length of response or <0 for an error condition

	  Description: This function will send a command block to the 1-Wire device
	  and read back a response block. By repeatedly calling this function a 
	  one-wire transaction can be accomplished. This function uses OverDrive if
	  possible with the device
	*/

	[DllImport(tmexapi32, EntryPoint = "TMBlockStream", SetLastError = true)]
	private static extern short TMBlockStream32(int sessionHandle,
										byte[] dataBlock,
										short len);

	/// <summary>
	/// dataBlock is both input and output, and the driver overwrites it with the response. len must
	/// not exceed the array length.
	/// </summary>
	[DllImport(tmexapi64, EntryPoint = "TMBlockStream", SetLastError = true)]
	private static extern short TMBlockStream64(int sessionHandle,
										byte[] dataBlock,
										short len);


	/* TMOneWireCom
	   Purpose: This 1-Wire bus primitive function will allow the PC's bus 
	   master to send 1-Wire bus commands to 1-Wire network devices.    
	   This function is a low level function. Normally applications 
	   will not used this function.

	   Inputs:
	   sessionHandle -  the TMEX session handle returned from a 
	                    TMExtendedStartSession

	   Outputs:
	   command -	This value can be the file system command listed bellow
	   or a low level 1-Wire ROM, Function or Special Speed level command(s).
	   The driver functions that supports the file system commands are listed
	   below.

			FS_READ_FILE	TMReadFile
			FS_CREATE_FILE	TMCreateFile
			FS_WRITE_FILE	TMWriteFile
			FS_DETAIL_FILE	TMFileDetails
			FS_MODIFY_FILE	TMModifyRecord
			FS_DELETE_FILE	TMDeleteFile
			FS_FORMAT_FS	TMFormat			
			FS_STRONG_ACCESS TMStrongAccess
			FS_CLOSE_FILE	TMCloseFile

	   ADDRESS_READ 1-Wire Read ROM command
	   ADDRESS_MATCH 1-Wire Match ROM Command
	   ADDRESS_WREAD 1-Wire Write then Read ROM command
			 	 These values are the low level 1-Wire device
	   commands supported by the driver functions AddressFirst and AddressNext.
	   BASIC_LEV_SET(3),
			BASIC_LEV_READ(4) Low level device command for support driver
	   functions TMSetupLevel and TMGetLevel.  
	   
	   TMEX does support the low level 1-Wire
	   function commands, if they are issued draw errors will be generated.
	   
	   Low level clock and timing commands are supported by 
	   TMSetSpeed and TMGetSpeed.  Speed and level settings should be
	   set before any transactions with an 1-Wire device are attempted.

	   The values in argument for Basic_lev_set are LOW,HIGH,and NORMAL.	
			 LOW - Is used to place 1-Wire Devices into program mode.
	   This is used  to make permanent changes in the 1-Wire Device 	
	   and will output 14-16 volt on the 1-Wire Port.
			 HIGH - Is currently not used.
			 NORMAL - Should be set after determing the 1-Wire devices
	   on the Net work before and after 12-15 volts is used on the 
	   Net. This sets the 1-Wire circuity into normal level mode on
	   the 1-Wire port. Which mean 5 volts.

	   The values in argument for Basic_lev_read will return LOW,
	   HIGH, and NORMAL. Applications should not set the proramming
	   voltage if it returns HIGH, which means the 12-16 volts 
	   may still be present on the 1-Wire port.

	   The primed values used by TMSetupLevel and TMGetLevl are 
	   PRIMED_NONE (0), PRIMED_BIT (1), and PRIMED_BYTE(2). 
	   PRIMED_NONE	 now prime or read between level changes.
	   PRIMED_BIT    send a read time slot before the level change	
	   PRIMED_BYTE   send a read byte after the level change.

	   argument - This value is determined by 1-Wire command in the
	   command argument. This value will specify a device ROM, 
	   Function, or Speed setting issued to the 1-Wire bus. The setting
	   supported by the driver function described above.

; 	*/

	[DllImport(tmexapi32, EntryPoint = "TMOneWireCom", SetLastError = true)]
  private static extern short TMOneWireCom32(int  sessionHandle,
					  short command,
					  short argument);

	/// <summary>
	/// The 64-bit binding of TMOneWireCom. Both command and argument are 16-bit values.
	/// </summary>
	[DllImport(tmexapi64, EntryPoint = "TMOneWireCom", SetLastError = true)]
	private static extern short TMOneWireCom64(int  sessionHandle,
					  short command,
					  short argument);


	/* TMTouchReset
	   inputs: 
	     session_handle  the TMEX session handle returned from a 
	       TMExtendedStationSession

	   outputs:
	       -1 short Also 1-Wire bus error (no presence)
	        0 short Normal

	   Send a reset to 1-Wire Net. 

	     session_handle  the TMEX session handle returned from a 
	     TMExtendedSatationSession
	   See also:  TMExtendedStationSession
	*/

	[DllImport(tmexapi32, EntryPoint = "TMTouchReset", SetLastError = true)]
	private static extern short TMTouchReset32(int session_handle);

	/// <summary>
	/// The 64-bit binding of TMTouchReset. It returns -1 when no presence is seen and 0 otherwise.
	/// </summary>
	[DllImport(tmexapi64, EntryPoint = "TMTouchReset", SetLastError = true)]
	private static extern short TMTouchReset64(int session_handle);

	/* TMTouchByte(): 
	   inputs: 
	     session_handle  the TMEX session handle returned from a 
	     TMExtendedSatationSession

	   ouputs:
	       -1 short Also 1-Wire bus error
	       >0 0x00ff Normal returned byte
	 */


	[DllImport(tmexapi32, EntryPoint = "TMTouchByte", SetLastError = true)]
	private static extern short TMTouchByte32(int session_handle,
										short outbyte);

	/// <summary>
	/// The 64-bit binding of TMTouchByte. A byte is sent as a short, and the reply is the returned
	/// byte or -1.
	/// </summary>
	[DllImport(tmexapi64, EntryPoint = "TMTouchByte", SetLastError = true)]
	private static extern short TMTouchByte64(int session_handle,
										short outbyte);

	/* TMCRC:
	   inputs:
	     length  the length to calculate a CRC of
	     buf  The buffer of bytes 
	     seed  The first value to sue in the calculation  ususally 0
	     Type  the type of algotithm to use 
	       CRC_1WIRE  1-Wire CRC value 
	       CRC_16   Universal Version 16-bit algorithm

	   outputs:
	     return value  The calculated CRC of the buffer

	   Description:
	   This function calculates a 1-Wire CRC value from a buffer and seed
	   using either the 1-Wire or the universal 16-bit CRC algorithm. The
	   lookup-table for each algorithm has already been calculated.

	   This function uses the CRC lookup-table method. It performs the function 
	   faster than the discrete element shift-register method. The lookup-
	   table method uses more memory to hold the lookup tables. The two 
	   methods are listed below.
	*/

	[DllImport(tmexapi32, EntryPoint = "TMCRC", SetLastError = true)]
	private static extern short TMCRC32(short length,
					   byte[] buf,
					   ushort seed,
					   short Type);

	/// <summary>
	/// seed is unsigned but the result is returned as a signed short. A 16-bit CRC at or above
	/// 0x8000 therefore reads as negative; 0xC001, for example, comes back as -16383.
	/// </summary>
	[DllImport(tmexapi64, EntryPoint = "TMCRC", SetLastError = true)]
	private static extern short TMCRC64(short length,
					   byte[] buf,
					   ushort seed,
					   short Type);




	// Public Function/Subroutine
	public static short TMReadFile(int session_handle, byte[] state_buffer, short file_handle, byte[] read_buffer, short buff_size)
	{
	    // Checked on every call instead of once, so no cached state can disagree with the running
	    // process.
	    if (Environment.Is64BitProcess)
	    {
			// Only one driver ever loads in a process, because DllImport binds lazily and the
			// branch not taken never touches its DLL.
			return TMReadFile64(session_handle, state_buffer, file_handle, read_buffer, buff_size);
	    }
		// The 32-bit path. It is also taken on a 64-bit OS when the process itself runs as 32-bit.
		return TMReadFile32(session_handle, state_buffer, file_handle, read_buffer, buff_size);
	}

	/// <summary>
	/// Starts a session and returns its handle. Zero means failure, matching INVALID_SESSIONHANDLE,
	/// and that handle must not be used in later calls.
	/// </summary>
	public static int TMExtendedStartSession(short PortNum, short PortType, int []EnhancedOptions)
	{
	  // This choice of driver decides which driver owns the session. Every later call in the same
	  // process takes the same branch, so handles never cross between the two DLLs.
	  if (Environment.Is64BitProcess)
	  {
			// The 64-bit path.
			return TMExtendedStartSession64(PortNum, PortType, EnhancedOptions);
	  }
	  // The 32-bit path.
	  return TMExtendedStartSession32(PortNum, PortType, EnhancedOptions);
	}

	// Public Function/Subroutine
	public static short TMEndSession(int sessionHandle)
	{
	  // Same bitness switch as every wrapper. The handle must come from this process's
	  // TMExtendedStartSession.
	  if (Environment.Is64BitProcess)
	  {
		// The 64-bit path.
		return TMEndSession64(sessionHandle);
	  }
	  // The 32-bit path.
	  return TMEndSession32(sessionHandle);
	}

	// Public Function/Subroutine
	public static short TMValidSession(int sessionHandle)
	{
	  // Same bitness switch.
	  if (Environment.Is64BitProcess)
	  {
		// The 64-bit path.
		return TMValidSession64(sessionHandle);
	  }
	  // The 32-bit path.
	  return TMValidSession32(sessionHandle);
	}

	// Public Function/Subroutine
	public static short TMSetup(int sessionHandle)
	{
	  // Same bitness switch.
	  if (Environment.Is64BitProcess)
	  {
		// The 64-bit path.
		return TMSetup64(sessionHandle);
	  }
	  // The 32-bit path.
	  return TMSetup32(sessionHandle);
	}

	// Public Function/Subroutine
	public static short TMFamilySearchSetup(int session_handle, byte[] state_buffer, short family_type)
	{
	  // Same bitness switch.
	  if (Environment.Is64BitProcess)
	  {
		// The 64-bit path.
		return TMFamilySearchSetup64(session_handle, state_buffer, family_type);
	  }
	  // The 32-bit path.
	  return TMFamilySearchSetup32(session_handle, state_buffer, family_type);
	}

	// Public Function/Subroutine
	public static short TMCreateFile(int session_handle, byte[] state_buffer, out short maxwrite, byte[] fentry)
	{
	  // maxwrite is assigned by whichever binding runs, which satisfies the out rule on both
	  // paths.
	  if (Environment.Is64BitProcess)
	  {
		// The 64-bit path.
		return TMCreateFile64(session_handle, state_buffer, out maxwrite, fentry);
	  }
	  // The 32-bit path.
	  return TMCreateFile32(session_handle, state_buffer, out maxwrite, fentry);
	}

	// Public Function/Subroutine
	public static short TMWriteFile(int session_handle, byte[] state_buffer, short file_handle, byte[] write_buffer, short num_write)
	{
	  // Same bitness switch.
	  if (Environment.Is64BitProcess)
	  {
		// The 64-bit path.
		return TMWriteFile64(session_handle, state_buffer, file_handle, write_buffer, num_write);
	  }
	  // The 32-bit path.
	  return TMWriteFile32(session_handle, state_buffer, file_handle, write_buffer, num_write);
	}

	// Public Function/Subroutine
	public static short TMFirst(int session_handle, byte[] state_buffer)
	{
	  // Same bitness switch.
	  if(Environment.Is64BitProcess)
	  {
		// The 64-bit path.
		return TMFirst64(session_handle, state_buffer);
	  }
	  // The 32-bit path.
	  return TMFirst32(session_handle, state_buffer);
	}

	// Public Function/Subroutine
	public static short TMNext(int session_handle, byte[] state_buffer)
	{
	  // Same bitness switch.
	  if(Environment.Is64BitProcess)
	  {
		// The 64-bit path.
		return TMNext64(session_handle, state_buffer);
	  }
	  // The 32-bit path.
	  return TMNext32(session_handle, state_buffer);
	}

	// Public Function/Subroutine
	public static short TMRom(int session_handle, byte[] state_buffer, short[] ROM)
	{
	  // Same bitness switch.
	  if (Environment.Is64BitProcess)
	  {
		// The 64-bit path.
		return TMRom64(session_handle, state_buffer, ROM);
	  }
	  // The 32-bit path.
	  return TMRom32(session_handle, state_buffer, ROM);
	}

	// Public Function/Subroutine
	public static short TMOpenFile(int session_handle, byte[] state_buffer, byte[] fentry)
	{
	  // Same bitness switch.
	  if (Environment.Is64BitProcess)
	  {
		// The 64-bit path.
		return TMOpenFile64(session_handle, state_buffer, fentry);
	  }
	  // The 32-bit path.
	  return TMOpenFile32(session_handle, state_buffer, fentry);
	}


	// Public Function/Subroutine
	public static short TMCloseFile(int session_handle, byte[] state_buffer, short file_handle)
	{
	  // Same bitness switch.
	  if (Environment.Is64BitProcess)
	  {
		// The 64-bit path.
		return TMCloseFile64(session_handle, state_buffer, file_handle);
	  }
	  // The 32-bit path.
	  return TMCloseFile32(session_handle, state_buffer, file_handle);
	}

	// Public Function/Subroutine
	public static short TMDeleteFile(int session_handle, byte[] state_buffer, byte[] fentry)
	{
	  // Same bitness switch.
	  if (Environment.Is64BitProcess)
	  {
		// The 64-bit path.
		return TMDeleteFile64(session_handle, state_buffer, fentry);
	  }
	  // The 32-bit path.
	  return TMDeleteFile32(session_handle, state_buffer, fentry);
	}

	// Public Function/Subroutine
	public static short TMFormat(int session_handle, byte[] state_buffer)
	{
	  // Same bitness switch.
	  if (Environment.Is64BitProcess)
	  {
		// The 64-bit path.
		return TMFormat64(session_handle, state_buffer);
	  }
	  // The 32-bit path.
	  return TMFormat32(session_handle, state_buffer);
	}

	// Public Function/Subroutine
	public static short TMFirstFile(int session_handle, byte[] state_buffer, byte[] fentry)
	{
	  // Same bitness switch.
	  if (Environment.Is64BitProcess)
	  {
		// The 64-bit path.
		return TMFirstFile64(session_handle, state_buffer, fentry);
	  }
	  // The 32-bit path.
	  return TMFirstFile32(session_handle, state_buffer, fentry);
	}

	// Public Function/Subroutine
	public static short TMNextFile(int session_handle, byte[] state_buffer, byte[] fentry)
	{
	  // Same bitness switch.
	  if (Environment.Is64BitProcess)
	  {
		// The 64-bit path.
		return TMNextFile64(session_handle, state_buffer, fentry);
	  }
	  // The 32-bit path.
	  return TMNextFile32(session_handle, state_buffer, fentry);
	}

	// Public Function/Subroutine
	public static short TMStrongAccess(int session_handle, byte[] state_buffer)
	{
	  // Same bitness switch.
	  if (Environment.Is64BitProcess)
	  {
		// The 64-bit path.
		return TMStrongAccess64(session_handle, state_buffer);
	  }
	  // The 32-bit path.
	  return TMStrongAccess32(session_handle, state_buffer);
	}

	// Public Function/Subroutine
	public static short TMBlockStream(int sessionHandle, byte[] dataBlock, short len)
	{
	  // Same bitness switch.
	  if (Environment.Is64BitProcess)
	  {
		// The 64-bit path.
		return TMBlockStream64(sessionHandle, dataBlock, len);
	  }
	  // The 32-bit path.
	  return TMBlockStream32(sessionHandle, dataBlock, len);
	}
	// Public Function/Subroutine
	public static short TMOneWireCom(int sessionHandle, short command, short argument)
	{
	  // Same bitness switch.
	  if (Environment.Is64BitProcess)
	  {
		// The 64-bit path.
		return TMOneWireCom64(sessionHandle, command, argument);
	  }
	  // The 32-bit path.
	  return TMOneWireCom32(sessionHandle, command, argument);
	}

	// Public Function/Subroutine
	public static short TMTouchReset(int session_handle)
	{
	  // Same bitness switch.
	  if (Environment.Is64BitProcess)
	  {
		// The 64-bit path.
		return TMTouchReset64(session_handle);
	  }
	  // The 32-bit path.
	  return TMTouchReset32(session_handle);
	}


	// Public Function/Subroutine
	public static short TMTouchByte(int session_handle, short outbyte)
	{
	  // Same bitness switch.
	  if (Environment.Is64BitProcess)
	  {
		// The 64-bit path.
		return TMTouchByte64(session_handle, outbyte);
	  }
	  // The 32-bit path.
	  return TMTouchByte32(session_handle, outbyte);
	}


	// Public Function/Subroutine
	public static short TMCRC(short length, byte[] buf, ushort seed, short Type)
	{
	  // Same bitness switch.
	  if (Environment.Is64BitProcess)
	  {
		// The 64-bit path.
		return TMCRC64(length, buf, seed, Type);
	  }
	  // The 32-bit path.
	  return TMCRC32(length, buf, seed, Type);
	}

    }

    /// <summary>
    /// Has no members and is internal, so no code outside this assembly can use it. Error codes
    /// live in TMEXConstants.
    /// </summary>
    class TMEXAPIErrors
    {
    }

}
