/*
 * Holds a signed object whose content is recovered outside the normal reference path, with an
 * integrity flag and exposed data, MIME type and file name.
 */
using Org.Melrotor.MisaTo.API_verificacion.Common;

namespace Org.Melrotor.MisaTo.API_verificacion.XAdES
{
    public class SpecialSigned : ObjSigned
    {
        public bool integrity = true;
        public string nameFound;
        public string mimeType;
        public byte[] data = null;

        public byte[] getData()
        {
            return data;
        }

        public string getMimeType()
        {
            return mimeType;
        }

        public string getFileName()
        {
            return nameFound;
        }
    }
}
