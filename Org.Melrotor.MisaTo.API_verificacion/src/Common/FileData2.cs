using System.Collections.Generic;

namespace Org.Melrotor.MisaTo.API_verificacion.Common
{
    /// <summary>
    /// One input path of a verification run, with its signature container, its status and the
    /// signatures linked to it.
    /// </summary>
    public class FileData2
    {
        public enum status { TYPECHECKING, PROCESSING, PROCESSING_FINISHED, SIGNING, FINISHED, HASHING, ERROR }
        public enum fileTypeEnum { FILE, SIGN }

        public string filePath;
        public Verification reference;
        public firmaContenedor firmaAsociada;
        public status _status;
        public string statusText;
        public fileTypeEnum type;
        public bool processAsFile;
        public bool fromOutside;
        public List<FileData2> linkedFData = new List<FileData2>();
        private bool verified;

        public FileData2(string path, Verification reference)
        {
            filePath = path;
            this.reference = reference;
            firmaAsociada = new firmaContenedor(reference.globalMatches, this);
        }

        public void change_status(status s)
        {
            change_status(s, null);
        }

        public void change_status(status s, string text)
        {
            _status = s;
            statusText = text;
            if (reference.delStat != null) reference.delStat(this);
        }

        public void change_type(fileTypeEnum t)
        {
            type = t;
            if (reference.delType != null) reference.delType(this);
        }

        /// <summary>
        /// A document: chosen as one, a signed PDF, or a file in no signature format.
        /// </summary>
        public bool checkProcessAsFile()
        {
            return processAsFile || firmaAsociada.tipo == firmaContenedor.Tipo.PDF_SIGNED || !checkProcessAsSign();
        }

        public bool checkProcessAsSign()
        {
            return firmaAsociada.myCms != null && firmaAsociada.myCms.Count > 0;
        }

        public bool getVerified()
        {
            return verified;
        }

        public void setVerified()
        {
            verified = true;
        }

        /// <summary>
        /// Links every input signature whose reference is this file.
        /// </summary>
        public void searchSign()
        {
            foreach (FileData2 fd in reference.files)
            {
                if (fd != this && fd.checkProcessAsSign() && fd.firmaAsociada.hasFileReference(filePath))
                    AddLinkedFData(fd);
            }
        }

        public void AddLinkedFData(FileData2 fd)
        {
            if (!linkedFData.Contains(fd)) linkedFData.Add(fd);
        }
    }
}
