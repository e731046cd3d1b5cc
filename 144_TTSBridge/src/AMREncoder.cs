/*
 * Wraps a native AMR encoder handle. start acquires the handle, writeSample encodes one block of
 * 16-bit samples into a reused 32-byte buffer, and stop releases the handle. Dispose and the
 * finalizer both route to stop.
 */
using System;
using System.Text;

namespace TTSBridge
{
	internal class AMREncoder : IDisposable
	{
		private IntPtr mAMRPtr = IntPtr.Zero;

		private bool mIsStarted = false;

		private byte[] mEncodedBuf = new byte[32];

		public struct Packet
		{
			public byte[] buffer;
			public int length;
		}

		public void start()
		{
			if (!mIsStarted)
			{
				mAMRPtr = TTSFunctions.amr_EncoderInit();

				if (mAMRPtr != IntPtr.Zero)
				{
					// Only a non-zero handle counts as started, so after a failed init writeSample
					// throws and start can be called again.
					mIsStarted = true;
				}
			}
		}

		public Packet writeSample(Int16[] sample)
		{
			if (mEncodedBuf.Length > 160)
			{
				throw new Exception("Sample size larger than 160 samples!");
			}

			if (!mIsStarted)
			{
				throw new Exception("Encoder not started!");
			}

			Packet packet = new Packet();
			// The packet shares mEncodedBuf, so the next writeSample call overwrites its bytes.
			packet.buffer = mEncodedBuf;
			packet.length = TTSFunctions.amr_EncoderWriteSample(mAMRPtr, sample, mEncodedBuf);
			return packet;
		}

		public void stop()
		{
			if (mIsStarted)
			{
				TTSFunctions.amr_EncoderDestroy(mAMRPtr);
				mAMRPtr = IntPtr.Zero;
				mIsStarted = false;
			}
		}

		public void Dispose()
		{
			stop();
		}

		~AMREncoder()
		{
			this.Dispose();
		}
	}
}
