using System;
using System.IO;
using System.Text;
using IBtnWrapperLib;
using Xunit;

namespace Tests
{
    public class IButtonTests
    {
        private static byte[] FileEntry(string name, byte extension)
        {
            byte[] fentry = new byte[40];
            Encoding.ASCII.GetBytes(name, 0, 4, fentry, 0);
            fentry[4] = extension;
            return fentry;
        }

        [Fact]
        public void FileWrittenToFormattedButtonIsReadBackInANewSession()
        {
            string device = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".ibfs");
            Environment.SetEnvironmentVariable("IBFS_DEVICE", device);
            byte[] state = new byte[15360];
            byte[] data = Encoding.ASCII.GetBytes("flash key data that spans more than one page of the button");
            try
            {
                int session = TMEXAPI.TMExtendedStartSession(1, 2, new int[1]);
                Assert.NotEqual(TMEXConstants.INVALID_SESSIONHANDLE, session);
                Assert.Equal(1, TMEXAPI.TMFirst(session, state));
                Assert.Equal(TMEXConstants.XINVALID_DIRECTORY, TMEXAPI.TMOpenFile(session, state, FileEntry("MOTF", 0)));
                Assert.Equal(0, TMEXAPI.TMFormat(session, state));

                short maxwrite;
                short handle = TMEXAPI.TMCreateFile(session, state, out maxwrite, FileEntry("MOTF", 0));
                Assert.True(handle >= 0 && maxwrite >= data.Length);
                byte[] write = new byte[data.Length + 1];
                data.CopyTo(write, 0);
                Assert.Equal(data.Length, TMEXAPI.TMWriteFile(session, state, handle, write, (short)data.Length));
                Assert.Equal(0, TMEXAPI.TMCloseFile(session, state, handle));
                Assert.Equal(0, TMEXAPI.TMEndSession(session));

                session = TMEXAPI.TMExtendedStartSession(1, 2, new int[1]);
                Assert.Equal(1, TMEXAPI.TMFirst(session, state));
                Assert.Equal(TMEXConstants.XFILE_NOT_FOUND, TMEXAPI.TMOpenFile(session, state, FileEntry("MOTF", 1)));
                handle = TMEXAPI.TMOpenFile(session, state, FileEntry("MOTF", 0));
                byte[] read = new byte[256];
                short count = TMEXAPI.TMReadFile(session, state, handle, read, (short)read.Length);
                Assert.Equal(data, new ArraySegment<byte>(read, 0, count));
                TMEXAPI.TMCloseFile(session, state, handle);
                TMEXAPI.TMEndSession(session);
            }
            finally
            {
                Environment.SetEnvironmentVariable("IBFS_DEVICE", null);
                File.Delete(device);
            }
        }
    }
}
