/*
 * Presents another stream as a read-only, seekable view whose length is fixed at the length the
 * source had when the view was built. It keeps its own position and moves the source to it before
 * every read. Reads therefore stay in place even if something else moves the source, and bytes
 * added to the source afterwards are never returned.
 */
using System;
using System.IO;
namespace Org.Melrotor.MisaTo.API_Firma
{
    public class OverreadStream : Stream
    {
        Stream origStream;
        long origLength;
        long virtualPosition;
        public OverreadStream(Stream st)
        {
            this.origStream = st;
            // Length is captured once, so later growth of the source changes neither Length nor
            // what Read returns.
            this.origLength = st.Length;
        }
        public override bool CanRead
        {
            get
            {
                return true;
            }
        }

        public override bool CanSeek
        {
            get
            {
                return true;
            }
        }

        public override bool CanWrite
        {
            get
            {
                return false;
            }
        }

        public override void Flush()
        {
            origStream.Flush();
        }

        public override long Length
        {
            get
            {
                return origLength;
            }
        }

        public override long Position
        {
            get
            {
                return virtualPosition;
            }
            set
            {
                // Only the virtual position changes, and the source is moved to it at the next
                // Read. A position past the length is accepted and makes Read return 0.
                virtualPosition = value;
            }
        }

        public override int Read(byte[] buffer, int offset, int count)
        {
            // This needs a seekable source. It runs before the end check, so the source is moved
            // even when nothing is read.
            origStream.Position = virtualPosition;
            if (virtualPosition >= origLength)
                return 0;

            // When the request runs past the fixed length, count is cut to the bytes left.
            // Example: length 100, position 90, count 30 gives a count of 10.
            if (virtualPosition + count > origLength)
                count = (int)(origLength - virtualPosition);

            int read = origStream.Read(buffer, offset, count);
            virtualPosition += read;
            return read;
        }

        public override long Seek(long offset, SeekOrigin origin)
        {
            // Seeking goes through the source, so SeekOrigin.End is relative to the source's
            // current length rather than the captured one. The virtual position is then synced
            // from the source.
            long pos = origStream.Seek(offset, origin);
            virtualPosition = origStream.Position;
            return pos;
        }

        public override void SetLength(long value)
        {
            throw new IOException();
        }

        public override void Write(byte[] buffer, int offset, int count)
        {
            throw new NotImplementedException();
        }
    }
}
