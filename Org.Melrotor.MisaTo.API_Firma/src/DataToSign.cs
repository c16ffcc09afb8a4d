/*
 * Holds the input to be signed in one of three forms: an in-memory byte array, a file path, or an
 * already open stream. IsStream tells a caller which accessor applies: when it is true the data
 * comes from OpenStream, otherwise from GetData.
 */
using System.IO;

namespace Org.Melrotor.MisaTo.API_Firma
{
    public class DataToSign
    {
        private bool isStream;
        private Stream altStream;
        private byte [] data;
        private string fileName;

        public DataToSign(byte[] data)
        {
            this.isStream = false;
            this.fileName = null;
            this.data = data;
        }

        public DataToSign(string fileName)
        {
            this.isStream = true;
            this.fileName = fileName;
            this.data = null;
        }

        public DataToSign(Stream s)
        {
            this.isStream = true;
            this.fileName = null;
            this.altStream = s;
            this.data = null;
        }

        public bool IsStream()
        {
            return isStream;
        }

        /// <summary>
        /// Returns the supplied stream itself, at whatever position it is, on every call. With a
        /// file name it opens a new read-only FileStream each time and keeps no reference to it, so
        /// closing it is up to the caller.
        /// </summary>
        public Stream OpenStream()
        {
            if (altStream != null)
            {
                return this.altStream;
            }

            FileStream f = new FileStream(fileName, FileMode.Open, FileAccess.Read);
            return f;
        }

        public byte[] GetData()
        {
            return data;
        }

        public string FileName
        {
            get { return fileName; }
        }

        /**
         * Objeto donde se identificaran todos los streams que se quieren usar.
         */
        public IOStreams outStreams = new IOStreams();
    }
}
