/*
 * Writes one semicolon-separated CSV record per signing operation to a log file. A caller clears
 * the public fields with StartOperation, fills them in, then calls FinishOperation, which does
 * nothing unless logging is active and a path is set. The open FileStream is static and so shared
 * by every instance, while the opened flag belongs to each instance. An instance that has not
 * opened the file yet closes whatever shared stream exists and reopens the file in append mode.
 * Clone carries over only the active flag and the path.
 */
using System;
using System.Text;
using System.IO;

using Org.Melrotor.MisaTo.MelrotorCrypto;

namespace Org.Melrotor.MisaTo.API_Firma
{
    public class LogSign
    {
        private Boolean logIsActive = false;
        private Boolean logIsOpened = false;
        /// <summary>
        /// Static, so one stream serves all instances; closing it through any instance affects the
        /// others.
        /// </summary>
        private static FileStream logFile = null;

        public String nfile;
        public String cn;
        public String hashCert;
        public String hashFile;
        public String fechaHora;
        public String idOperacion;
        public String tipoFile;
        public String resultOperacion;

        String path;
        private UTF8Encoding encoder = new UTF8Encoding();

        /// <summary>
        /// Builds the default log location from the user's Personal folder and MisaTo.csv, joined
        /// with the platform directory separator.
        /// </summary>
        public static String getDefaultPath()
        {
            String pt = System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal);
            char slash = Path.DirectorySeparatorChar;
            String fixedPath = pt + slash + "MisaTo.csv";
            return fixedPath;
        }

        private String getPath()
        {
            return this.path;
        }
        internal void setPath(String path)
        {
            this.path = path;
        }

        public Boolean isActive
        {
            get
            {
                return this.logIsActive;
            }
            set
            {
                // Only a change from active to inactive closes the log, and only if this instance
                // opened it. The static reference is cleared so the next write reopens the file.
                if (this.logIsActive && (value == false))
                {
                    if (this.logIsOpened)
                    {
                        LogSign.logFile.Close();
                        LogSign.logFile = null;

                        this.logIsOpened = false;
                    }
                }

                this.logIsActive = value;
            }
        }

        public void StartOperation()
        {
            this.nfile = "";
            this.cn = "";
            this.hashCert = "";
            this.hashFile = "";
            this.fechaHora = "";
            this.idOperacion = "";
            this.tipoFile = "";
            this.resultOperacion = "";
        }
        /// <summary>
        /// Doubles embedded quotes for CSV quoting and turns null into an empty field. For example,
        /// a"b becomes a""b, which the caller wraps as "a""b".
        /// </summary>
        private String getStringCSV(String val)
        {
            if (val == null) return "";
            return val.Replace("\"", "\"\"");
        }
        /// <summary>
        /// The field order here must match the header from getTitleCSV. Each value is quoted and
        /// separated by semicolons, and the record ends with CRLF.
        /// </summary>
        private String getLogCSV()
        {
            StringBuilder bf = new StringBuilder();
            bf.Append("\"").Append(getStringCSV(this.idOperacion)).Append("\";");
            bf.Append("\"").Append(getStringCSV(this.nfile)).Append("\";");
            bf.Append("\"").Append(getStringCSV(this.hashFile)).Append("\";");
            bf.Append("\"").Append(getStringCSV(this.resultOperacion)).Append("\";");
            bf.Append("\"").Append(getStringCSV(this.fechaHora)).Append("\";");
            bf.Append("\"").Append(getStringCSV(this.tipoFile)).Append("\";");
            bf.Append("\"").Append(getStringCSV(this.cn)).Append("\";");
            bf.Append("\"").Append(getStringCSV(this.hashCert)).Append("\"\r\n");
            return bf.ToString();
        }
        private String getTitleCSV()
        {
            StringBuilder bf = new StringBuilder();
            bf.Append("\"").Append("ID de Operacion").Append("\";");
            bf.Append("\"").Append("Nombre de archivo").Append("\";");
            bf.Append("\"").Append("Resumen de los datos firmados").Append("\";");
            bf.Append("\"").Append("Resultado de la operacion").Append("\";");
            bf.Append("\"").Append("Fecha y hora").Append("\";");
            bf.Append("\"").Append("Tipo de firma").Append("\";");
            bf.Append("\"").Append("Nombre del certificado").Append("\";");
            bf.Append("\"").Append("Resumen del certificado").Append("\"\r\n");
            return bf.ToString();
        }
        public void FinishOperation()
        {
            if (!logIsActive) return;
            if (Utils.isEmpty(getPath())) return;
            try
            {
                // Opens the file the first time this instance writes, or whenever the shared
                // stream is missing.
                if (LogSign.logFile == null || (!this.logIsOpened))
                {
                    if (LogSign.logFile != null)
                    {
                        LogSign.logFile.Close();
                        LogSign.logFile = null;
                    }
                    // Creates the chain of parent folders when it is absent, because opening a
                    // FileStream in a directory that does not exist fails.
                    if (!System.IO.Directory.Exists(System.IO.Directory.GetParent(getPath()).ToString()))
                        CryptoUtils.createRecursiveFolder(System.IO.Directory.GetParent(getPath()).ToString());

                    // An existing file is appended to without a header, while a new file gets the
                    // header row first, so the header appears once per file.
                    if (System.IO.File.Exists(getPath()))
                    {
                        LogSign.logFile = new FileStream(getPath(), FileMode.Append);
                    }
                    else
                    {
                        LogSign.logFile = new FileStream(getPath(), FileMode.CreateNew);
                        String cabecera = this.getTitleCSV();
                        Byte[] cBuff = this.encoder.GetBytes(cabecera);
                        LogSign.logFile.Write(cBuff, 0, cBuff.Length);
                        LogSign.logFile.Flush();
                    }
                    this.logIsOpened = true;
                }
                String cadena = this.getLogCSV();
                Byte[] buff = this.encoder.GetBytes(cadena);
                LogSign.logFile.Write(buff, 0, buff.Length);
                // Flushing after each record keeps the file current even though the stream stays
                // open between operations.
                LogSign.logFile.Flush();
            }
            catch (Exception ex)
            {
                // Any failure while opening or writing is swallowed here, so logging problems do
                // not reach the caller.
                ex.Message.ToString();
            }
        }

        public LogSign Clone()
        {
            // The initializer runs the isActive setter on a fresh, inactive instance, so the
            // setter only assigns. The clone starts with logIsOpened false and with null record
            // fields until StartOperation.
            return new LogSign() { isActive = this.isActive, path = this.path };
        }
    }
}
