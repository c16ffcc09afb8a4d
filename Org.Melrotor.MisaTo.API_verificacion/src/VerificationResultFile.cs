/*
 * Turns one FileData2 into a result type plus a list of DatosVerificacion, one per signer. The
 * signers come from the file's own signature container and, for documents, from every linked
 * file's container. Exceptions are swallowed, so a failure partway leaves a partly filled list.
 */
using System.Collections.Generic;
using Org.Melrotor.MisaTo.API_verificacion.Interfaces;
using Org.Melrotor.MisaTo.API_verificacion.Common;
using Org.Melrotor.MisaTo.MelrotorCrypto;
using Org.Melrotor.MisaTo.API_verificacion.CAdES;

namespace Org.Melrotor.MisaTo.API_verificacion
{
    public class VerificationResultFile
    {
        private string filePath;
        public typeResult type;
        public List<DatosVerificacion> data;

        /// <summary>
        /// Gathers the signers of all CMS structures in order, skipping a null myCms or a null
        /// signer list. On any exception it returns the signers gathered so far; a null container
        /// yields an empty list.
        /// </summary>
        private static List<ICmsSigner> GetSigners(firmaContenedor f)
        {
            List<ICmsSigner> signers = new List<ICmsSigner>();
            try
            {
                if(f.myCms != null)
                {
                    foreach (ICms c in f.myCms)
                    {
                        List<ICmsSigner> cs = c.getSigners();
                        if (cs != null)
                            foreach (ICmsSigner cs2 in cs)
                            {
                                signers.Add(cs2);
                            }
                    }
                }
            }
            catch { }
            return signers;
        }

        public VerificationResultFile(Verification ver, FileData2 f)
        {
            this.data = new List<DatosVerificacion>();
            typeResult t = typeResult.unknown;
            this.filePath = f.filePath;

            try
            {
                // When both checks pass, Document wins over Sign.
                if (f.checkProcessAsFile())
                {
                    t = typeResult.Document;
                }
                else if (f.checkProcessAsSign())
                {
                    t = typeResult.Sign;
                }

                // A file of unknown type still reports its own signers if it has a signature
                // container.
                if (t == typeResult.Document || t == typeResult.Sign || f.firmaAsociada != null)
                {
                    foreach(ICmsSigner c in GetSigners(f.firmaAsociada))
                    {
                        this.data.Add(ver.GetDatosVerificacion(c));
                    }
                }

                // Only documents also report the signers of their linked files, so a document
                // signed by two linked signatures lists those signers after its own.
                if (t == typeResult.Document)
                {
                    if (f.linkedFData != null)
                    {
                        foreach (FileData2 lf in f.linkedFData)
                        {
                            foreach (ICmsSigner c in GetSigners(lf.firmaAsociada))
                            {
                                this.data.Add(ver.GetDatosVerificacion(c));
                            }
                        }
                    }
                }

            }
            catch { }

            // This is set after the try block, so type keeps whatever was decided before any
            // exception.
            this.type = t;
        }
    }
}
