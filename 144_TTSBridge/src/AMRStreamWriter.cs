/*
 * Produces an AMR stream. Construction writes the header and starts an encoder, and each
 * writePCMChunk encodes the buffer and appends the packet's bytes. finish stops the encoder and
 * closes the stream, while Dispose and the finalizer both call finish.
 */
using System;
using System.Text;
using System.IO;

namespace TTSBridge
{
	internal class AMRStreamWriter : IDisposable, IAudioWriter
	{
		private static byte[] AMR_HEADER = Encoding.UTF8.GetBytes("#!AMR\n");

		protected Stream mStream;
		protected bool mFinished = false;
		private AMREncoder mAMREncoder;

		public AMRStreamWriter(string outputFile)
		{
            mStream = new FileStream(outputFile, FileMode.Create, FileAccess.ReadWrite);
            start();
		}

		public AMRStreamWriter(MemoryStream stream)
		{
			mStream = stream;
            start();
        }

		/// <summary>
		/// Both constructors call this virtual method, so an override runs before the body of any
		/// subclass constructor.
		/// </summary>
		protected virtual void start()
		{
			initializeHeader();

			mAMREncoder = new AMREncoder();
			mAMREncoder.start();
		}

		protected virtual void initializeHeader()
		{
			mStream.Write(AMR_HEADER, 0, AMR_HEADER.Length);
		}

		public void writePCMChunk(Int16[] buffer, int offset, int size)
		{
			AMREncoder.Packet packet = mAMREncoder.writeSample(buffer); 
			mStream.Write(packet.buffer, 0, packet.length);
		}

		public virtual void finish()
		{
			if (!mFinished)
			{
				// The flag is set first, so repeated Dispose or finish calls skip the stop and
				// close.
				mFinished = true;

				mAMREncoder.stop();
                
				mStream.Close();
			}
		}

		~AMRStreamWriter()
		{
			this.Dispose();
		}

        public void Dispose()
		{
			finish();
		}
	}
}
