/*
 * Tracks a virtual position and length for the caller, while only bytes at or past the original
 * length are stored in a MemoryStream. A write that starts inside the original region drops the
 * overlapping prefix, and the buffer offset is always the virtual position minus the original
 * size, floored at zero. Close seeks the original stream to its end, appends the buffer and closes
 * it. After DiscardOverride, Close only closes the original.
 */
using System;
using System.IO;

namespace Org.Melrotor.MisaTo.API_Firma
{
	/// <summary>
	/// Write-only stream over an existing stream.
	/// Bytes written inside the original length are discarded; bytes beyond it
	/// are buffered and appended to the original stream when it is closed
	/// </summary>
	public class OverwriteStream : Stream
	{
		Stream originalStream;
		MemoryStream bufferStream;
		/// <summary>
		/// Starts at zero, so Length reports only what has been written or set, not the original
		/// size.
		/// </summary>
		long internalLen;
		long internalPosition;
		long realPosition;
		long bufferPosition;
		long originalSize;

		public OverwriteStream(Stream orig)
		{
			bufferStream = new MemoryStream();
			originalStream = orig;
			// Captured once here, so any later growth of the original stream does not move the
			// boundary.
			originalSize = orig.Length;
		}

		public override bool CanRead
		{
			get { return false; }
		}

		public override bool CanSeek
		{
			get { return originalStream.CanSeek; }
		}

		public override bool CanWrite
		{
			get { return true; }
		}

		public override void Flush()
		{
			originalStream.Flush();
		}

		public override long Length
		{
			get { return internalLen; }
		}

		public override long Position
		{
			get
			{
				return internalPosition;
			}
			set
			{
				internalPosition = value;
				SetRealPosition(internalPosition);
			}
		}

		/// <summary>
		/// With originalSize 100, p = 130 gives bufferPosition 30, and p = 40 gives 0.
		/// </summary>
		void SetRealPosition(long p)
		{
			if (p < originalSize)
				realPosition = originalSize;
			else
				realPosition = p;

			if (p < originalSize)
				bufferPosition = 0;
			else
				bufferPosition = p - originalSize;
		}

		public override int Read(byte[] buffer, int offset, int count)
		{
			throw new IOException();
		}

		public override long Seek(long offset, SeekOrigin origin)
		{
			switch (origin)
			{
				case SeekOrigin.Begin:
					Position = offset;
					break;
				case SeekOrigin.Current:
					Position = internalPosition + offset;
					break;
				// The End origin is measured from the virtual Length, not from the original
				// stream's length.
				default:
					Position = Length + offset;
					break;
			}
			return internalPosition;
		}

		/// <summary>
		/// With originalSize 100, a value of 150 sizes the buffer to 50 bytes; any value below 100
		/// empties it.
		/// </summary>
		public override void SetLength(long value)
		{
			internalLen = value;
			if (internalLen >= originalSize)
				bufferStream.SetLength(internalLen - originalSize);
			else
				bufferStream.SetLength(0);
		}

		void EnsurePosition()
		{
			// Repositions the buffer only when it is out of step, clamping to offset 0 while the
			// position is inside the original region.
			if (bufferStream.Position != Math.Max(0, internalPosition - originalSize))
			{
				if (internalPosition < originalSize)
					bufferStream.Seek(0, SeekOrigin.Begin);
				else
					bufferStream.Seek(internalPosition - originalSize, SeekOrigin.Begin);
			}
		}

		public override void Write(byte[] buffer, int offset, int count)
		{
			EnsurePosition();

			byte[] toWrite = buffer;
			if (internalPosition < originalSize)
			{
				// With originalSize 100, position 90 and count 20: skipped is 10, the last 10
				// bytes go to buffer offset 0, and the position ends at 110.
				if (internalPosition + count > originalSize)
				{
					//Only the part beyond the original size is kept
					int skipped = (int)(originalSize - internalPosition);
					toWrite = new byte[count - skipped];
					Array.Copy(buffer, skipped + offset, toWrite, 0, toWrite.Length);
					count -= skipped;
					offset = 0;
					internalPosition += skipped;
				}
				else
				{
					// A write that falls wholly inside the original region stores nothing and only
					// advances the position and length.
					internalPosition += count;
					if (internalPosition > internalLen)
						internalLen = internalPosition;
					return;
				}
			}

			bufferStream.Write(toWrite, offset, count);
			internalPosition += count;
			if (internalPosition > internalLen)
				internalLen = internalPosition;
		}

		/// <summary>
		/// Drops the buffered data, so nothing is appended on close
		/// </summary>
		public void DiscardOverride()
		{
			// With the buffer gone, Write can no longer be used and Close only closes the original
			// stream.
			bufferStream.Dispose();
			bufferStream = null;
		}

		public override void Close()
		{
			// Copies the buffer in 64 KiB chunks, so the original stream must support seeking and
			// writing.
			byte[] chunk = new byte[65536];
			if (bufferStream != null)
			{
				bufferStream.Seek(0, SeekOrigin.Begin);
				originalStream.Seek(0, SeekOrigin.End);
				while (true)
				{
					int read = bufferStream.Read(chunk, 0, chunk.Length);
					if (read <= 0)
						break;
					originalStream.Write(chunk, 0, read);
				}
				bufferStream.Close();
				bufferStream.Dispose();
				bufferStream = null;
			}
			originalStream.Close();
		}
	}
}
