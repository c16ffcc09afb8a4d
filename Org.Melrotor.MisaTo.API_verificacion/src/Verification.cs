/*
 * Runs a batch verification over a set of input paths and returns a VerificationResult with one
 * VerificationResultFile per path. Each path is wrapped in a FileData2, its signature container is
 * started, and the file is classified as a document, a signature, or both. Smart mode searches for
 * the files that detached signatures cover and matches unresolved digest references against every
 * input. Manual mode instead tries every reference against one named document. Both modes clear
 * files, filesDic and globalMatches first, so an instance only holds the state of its latest run,
 * whose result UpdateVerification can later patch.
 */
using System;
using System.Collections.Generic;
using Org.Melrotor.MisaTo.MelrotorCrypto;
using System.Security.Cryptography.X509Certificates;
using Org.Melrotor.MisaTo.API_verificacion.Common;
using Org.Melrotor.MisaTo.API_verificacion.CAdES;
using Org.Melrotor.MisaTo.API_verificacion.Interfaces;

namespace Org.Melrotor.MisaTo.API_verificacion
{
    public class Verification
    {
        public GlobalCertStores globalCertStores;

        /// <summary>
        /// The constructor sets this to LogVoid, which discards the message, so Log can be called
        /// without a null check unless a caller assigns null.
        /// </summary>
        public LogDelegate Log;
        internal DelegateStatus delStat;
        internal DelegateType delType;

        /// <summary>
        /// Result of the most recent DoSmartVerification or DoManualVerification;
        /// UpdateVerification edits this object in place and returns null while it is still unset.
        /// </summary>
        private VerificationResult lastvr = null;

        /// <summary>
        /// VerificationResultFile calls this once per signer to build its data list.
        /// </summary>
        public DatosVerificacion GetDatosVerificacion(Interfaces.ICmsSigner sig) {
             return new DatosVerificacion(sig);
        }

        public delegate void LogDelegate(string data);

        private void LogVoid(string data) {
        }

        /// <summary>
        /// Collects the FileDigestReferences still unmatched after the first smart pass; it is
        /// cleaned at the start of each run so references from an earlier run cannot match new
        /// files.
        /// </summary>
        internal GlobalDigestsSearch globalMatches = new GlobalDigestsSearch();

        /// <summary>
        /// Keeps the input order, which sets the order of every pass and of the results; filesDic
        /// indexes the same objects by filePath.
        /// </summary>
        public List<FileData2> files = new List<FileData2>();

        public Dictionary<string, FileData2> filesDic = new Dictionary<string, FileData2>();

        public Verification()
        {
            Log = new LogDelegate(LogVoid);
        }

        public void SetDelegateStatus(DelegateStatus del)
        {
            delStat = del;
        }

        public void SetDelegateType(DelegateType type)
        {
            delType = type;
        }

        private static System.Resources.ResourceManager startResource()
        {
            try
            {
                System.Resources.ResourceManager ras = new System.Resources.ResourceManager("Org.Melrotor.MisaTo.Verificador.API_verificacion.Resources.info", System.Reflection.Assembly.GetExecutingAssembly());
                return ras;
            }
            catch { }
            return null;
        }

        /// <summary>
        /// Accepts signatures and signed files mixed together and runs four passes over them, in
        /// order: classify, gather pending references, match hashes, then search and link.
        /// </summary>
        public VerificationResult DoSmartVerification(params string[] pathSignaturesOrFiles) {
            VerificationResult res = new VerificationResult();
            res.modeVerification = VerificationResult.mode.Smart;
            res.v = this;
            Dictionary<string, VerificationResultFile> fileResults = new Dictionary<string, VerificationResultFile>();
            res.fileResults = fileResults;

            // State is shared with FileData2 and Cms through "this", so it must be reset before
            // any FileData2 is created.
            globalMatches.clean();
            files.Clear();
            filesDic.Clear();

            FileData2 temp;
            // In this mode a path given twice makes filesDic.Add throw an ArgumentException,
            // because the key already exists; manual mode skips duplicates instead.
            foreach (string pathSF in pathSignaturesOrFiles)
            {
                temp = new FileData2(pathSF, this);
                files.Add(temp);
                filesDic.Add(temp.filePath, temp);
            }

            // Pass one: start each signature container, then tag the file by type. A file may pass
            // both checks, so the SIGN type set second wins.
            foreach (FileData2 fd in files)
            {
                fd.change_status(FileData2.status.TYPECHECKING);
                fd.firmaAsociada.start(fd.filePath, fd);
                fd.change_status(FileData2.status.PROCESSING);

                if (fd.checkProcessAsFile())
                {
                    fd.change_type(FileData2.fileTypeEnum.FILE);
                }
                if (fd.checkProcessAsSign())
                {
                    // Only detached signatures that carry no explicit file reference are searched
                    // here; this first search passes true, and pass three repeats it with false.
                    if (fd.firmaAsociada.isSignDetach() && !fd.firmaAsociada.hasFileReference() )
                    {
                        foreach (ICms c in fd.firmaAsociada.myCms)
                        {
                            CAdES.Cms.searchFileSigned(c, true, this);
                        }
                    }
                    fd.change_type(FileData2.fileTypeEnum.SIGN);
                }


                fd.change_status(FileData2.status.PROCESSING_FINISHED);
            }

            // Pass two runs only after every container has been started, so the references of all
            // signatures are known before any are queued.
            foreach (FileData2 fd in files)
            {
                if (fd.checkProcessAsSign())
                {
                    foreach (ICms c in fd.firmaAsociada.myCms)
                    {
                        if (c.getExternalFileReferences() != null && c.getExternalFileReferences().Count > 0)
                        {
                            foreach (FileDigestReference fdr in c.getExternalFileReferences())
                            {
                                if (!fdr.found)
                                {
                                    globalMatches.addSigners(fdr);
                                }
                            }
                        }
                    }
                }
            }

            // Input files are registered only when some reference is pending, and all of them are
            // added before processHashes so each reference can be checked against every input.
            if (globalMatches.hashPendingMatches())
            {
                foreach (FileData2 fd in files)
                {
                    globalMatches.addFile(fd.filePath, fd);
                }
                globalMatches.processHashes();
            }

            // Pass three skips files already marked verified and records FINISHED status for the
            // rest.
            foreach (FileData2 fd in files)
            {

                if (!fd.getVerified())
                {
                    fd.change_status(FileData2.status.SIGNING);

                    if (fd.checkProcessAsSign())
                    {
                        fd.change_type(FileData2.fileTypeEnum.SIGN);
                        if (fd.firmaAsociada.isSignDetach() && !fd.firmaAsociada.hasFileReference()) // Busquedas sólo para firmas sin referencia explícita.
                        {
                            foreach (ICms c in fd.firmaAsociada.myCms)
                            {
                                CAdES.Cms.searchFileSigned(c, false, this);
                            }
                        }
                    }
                    if (fd.checkProcessAsFile())
                    {
                        fd.change_type(FileData2.fileTypeEnum.FILE);
                        fd.searchSign();
                    }

                    fd.change_status(FileData2.status.PROCESSING);

                    // A pure signature is marked verified here; a file that is also or only a
                    // document finishes without setVerified.
                    if (fd.checkProcessAsSign() && !fd.checkProcessAsFile())
                    {
                        fd.change_status(FileData2.status.FINISHED);
                        fd.setVerified();
                    }
                    else
                    {
                        fd.change_status(FileData2.status.FINISHED);
                    }
                }

                // Links a signature to the first other input whose path string equals its file
                // reference exactly, so a differently written path to the same file does not
                // match.
                if (fd.checkProcessAsSign() && fd.firmaAsociada.hasFileReference())
                {
                    foreach (FileData2 fd2 in files)
                    {
                        if (!fd2.Equals(fd) && fd2.filePath.Equals(fd.firmaAsociada.getFileReference()))
                        {
                            fd2.AddLinkedFData(fd);
                            break;
                        }
                    }
                }
            }
            // Results are built after all linking, so a document's entry already includes the
            // signers of its linked signatures.
            foreach (FileData2 fd in files)
            {
                fileResults.Add(fd.filePath, new VerificationResultFile(this, fd));
            }
            lastvr = res;
            return res;
        }

        /// <summary>
        /// pathFile names the document and pathSignatures lists the inputs. The document only gets
        /// an entry if its path also appears in pathSignatures, since only those paths are loaded.
        /// </summary>
        public VerificationResult DoManualVerification(string pathFile, params string[] pathSignatures)
        {
            VerificationResult res = new VerificationResult();
            res.modeVerification = VerificationResult.mode.Manual;
            res.v = this;
            Dictionary<string, VerificationResultFile> fileResults = new Dictionary<string, VerificationResultFile>();
            res.fileResults = fileResults;

            globalMatches.clean();
            files.Clear();
            filesDic.Clear();

            FileData2 temp;
            // Inputs whose filePath is null or already present are dropped, so each path appears
            // at most once.
            foreach (string pathSF in pathSignatures)
            {
                temp = new FileData2(pathSF, this);
                if ((temp != null) && (temp.filePath != null) && !filesDic.ContainsKey(temp.filePath))
                {
                    files.Add(temp);
                    filesDic.Add(temp.filePath, temp);
                }
            }
            // Forces the named document to be processed as a file whatever its own type check
            // gives.
            if ((pathFile != null) && filesDic.ContainsKey(pathFile))
            {
                filesDic[pathFile].processAsFile = true;
            }

            foreach (FileData2 fd in files)
            {
                fd.change_status(FileData2.status.TYPECHECKING);
                fd.firmaAsociada.start(fd.filePath, pathFile, fd);
                fd.change_status(FileData2.status.PROCESSING);

                // Every external digest reference is tried directly against pathFile, replacing
                // the global hash matching of smart mode.
                if ((fd.firmaAsociada != null) && (pathFile != null))
                    foreach (ICms c in fd.firmaAsociada.myCms)
                    {
                        if (c.getExternalFileReferences() != null && c.getExternalFileReferences().Count > 0)
                        {
                            foreach (FileDigestReference fdr in c.getExternalFileReferences())
                            {
                                fdr.tryFile(pathFile, true );
                            }
                        }
                    }

                if (fd.checkProcessAsFile())
                {
                    fd.change_type(FileData2.fileTypeEnum.FILE);
                }
                if (fd.checkProcessAsSign())
                {
                    if (fd.firmaAsociada.isSignDetach() && !fd.firmaAsociada.hasFileReference())
                    {
                        foreach (ICms c in fd.firmaAsociada.myCms)
                        {
                            CAdES.Cms.searchFileSigned(c, true, this);
                        }
                    }
                    fd.change_type(FileData2.fileTypeEnum.SIGN);
                }

                fd.change_status(FileData2.status.PROCESSING_FINISHED);
            }

            // Unlike smart mode, this pass runs no searchFileSigned or searchSign; it only sets
            // final status and links.
            foreach (FileData2 fd in files)
            {
                if (!fd.getVerified())
                {
                    fd.change_status(FileData2.status.PROCESSING);

                    if (fd.checkProcessAsSign() && !fd.checkProcessAsFile())
                    {
                        fd.change_status(FileData2.status.FINISHED);
                        fd.setVerified();
                    }
                    else
                    {
                        fd.change_status(FileData2.status.FINISHED);
                    }
                }

                if (fd.checkProcessAsSign() && fd.firmaAsociada.hasFileReference())
                {
                    foreach (FileData2 fd2 in files)
                    {
                        if (!fd2.Equals(fd) && fd2.filePath.Equals(fd.firmaAsociada.getFileReference()))
                        {
                            fd2.AddLinkedFData(fd);
                            break;
                        }
                    }
                }
                
            }

            // Every other input is linked to the document. For example, with pathFile "a.pdf" and
            // inputs "a.pdf", "s1.p7s" and "s2.p7s", both signatures are linked to "a.pdf".
            foreach(FileData2 fd in files)
            {
                if ((fd.filePath != pathFile) && (pathFile != null) && filesDic.ContainsKey(pathFile))
                {
                    filesDic[pathFile].AddLinkedFData(fd);
                }
            }

            foreach (FileData2 fd in files)
            {
                fileResults.Add(fd.filePath, new VerificationResultFile(this, fd));
            }
            lastvr = res;
            return res;
        }

        /// <summary>
        /// Rebuilds the entry for data.filePath in the last result and returns that same object. A
        /// path absent from the last run is added rather than rejected.
        /// </summary>
        public VerificationResult UpdateVerification(FileData2 data)
        {
            if (lastvr == null)
                return null;
            if (lastvr.fileResults.ContainsKey(data.filePath))
                lastvr.fileResults.Remove(data.filePath);
            lastvr.fileResults.Add(data.filePath, new VerificationResultFile(this, data));
            return lastvr;
        }
    }
}
