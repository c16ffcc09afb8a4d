/*
 * Matches the external-file digests held by signatures against the input files of a run.
 * References are registered with addSigners and candidate paths with addFile. processHashes then
 * offers each file, in order, to each reference still unresolved, and the first file whose hash
 * matches becomes that reference's file. A FileDigestReference reads a file once, computing every
 * digest algorithm its entries need, and reports each entry's outcome through its callback when
 * one is set.
 */
using System.Collections.Generic;
using System.IO;
using Org.Melrotor.MisaTo.MelrotorCrypto;
using Org.Melrotor.MisaTo.API_verificacion.MelrotorCryptoExp.Delegates;

namespace Org.Melrotor.MisaTo.API_verificacion.Common
{
    /// <summary>
    /// The external references still unresolved in a run, and the input files to hash against
    /// them.
    /// </summary>
    public class GlobalDigestsSearch
    {
        public List<string> files = new List<string>();
        /// <summary>
        /// References stay here after being found until clean runs, and processHashes skips the
        /// found ones.
        /// </summary>
        private List<FileDigestReference> pending = new List<FileDigestReference>();

        public void clean()
        {
            files.Clear();
            pending.Clear();
        }

        /// <summary>
        /// FileDigestReference has no equality override, so a duplicate is caught only when it is
        /// the same object.
        /// </summary>
        public void addSigners(FileDigestReference fdr)
        {
            if (!pending.Contains(fdr)) pending.Add(fdr);
        }

        /// <summary>
        /// True while any reference is registered, whether found or not.
        /// </summary>
        public bool hashPendingMatches()
        {
            return pending.Count > 0;
        }

        public void addFile(string path, FileData2 fd)
        {
            if (!files.Contains(path)) files.Add(path);
        }

        public void processHashes()
        {
            foreach (string f in files)
            {
                foreach (FileDigestReference fdr in pending)
                {
                    if (!fdr.found) fdr.tryFile(f);
                }
            }
        }
    }

    /// <summary>
    /// The digests a signature holds of one outside file, and the file they were found in.
    /// </summary>
    public class FileDigestReference
    {
        public class DigestEntry
        {
            public BaseDigest digest;
            public object reference;
        }

        public bool found;
        public string filePath;
        public List<DigestEntry> listDigest = new List<DigestEntry>();
        /// <summary>
        /// Called with this reference, the expected digest, the entry's reference object, whether
        /// it matched, and the digest computed from the file.
        /// </summary>
        public Proc<FileDigestReference, BaseDigest, object, bool, BaseDigest> callback;

        public FileDigestReference(string filePath)
        {
            this.filePath = filePath;
        }

        public void addDigest(BaseDigest digest, object reference)
        {
            DigestEntry e = new DigestEntry();
            e.digest = digest;
            e.reference = reference;
            listDigest.Add(e);
        }

        public void tryFile(string path)
        {
            tryFile(path, false);
        }

        /// <summary>
        /// Hashes the file and compares. On a match, or always when linkAnyway is set, the file
        /// becomes the reference and the callback gets each result.
        /// </summary>
        public void tryFile(string path, bool linkAnyway)
        {
            if (found && !linkAnyway) return;
            // Keyed by entry index, so one pass over the file computes the algorithm of each
            // entry.
            DigestsGroup<int> dg = new DigestsGroup<int>();
            for (int i = 0; i < listDigest.Count; i++)
            {
                dg.addDigest(i, listDigest[i].digest.digestAlg);
            }
            try
            {
                using (FileStream fs = new FileStream(path, FileMode.Open, FileAccess.Read))
                {
                    byte[] buffer = new byte[65536];
                    int n;
                    while ((n = fs.Read(buffer, 0, buffer.Length)) > 0)
                        dg.updateBlock(buffer, 0, n);
                }
            }
            catch (IOException)
            {
                // A missing or unreadable file is skipped (FileNotFoundException is an
                // IOException) and found stays as it was; other exceptions propagate.
                return;
            }
            bool any = false;
            bool[] ok = new bool[listDigest.Count];
            for (int i = 0; i < listDigest.Count; i++)
            {
                ok[i] = listDigest[i].digest.compare(dg[i]);
                any |= ok[i];
            }
            // With two entries of which one matches, the file is linked, and the callback gets
            // true for one entry and false for the other.
            if (!any && !linkAnyway) return;
            found = true;
            filePath = path;
            // Without a callback, the link is still recorded.
            if (callback == null) return;
            for (int i = 0; i < listDigest.Count; i++)
            {
                callback(this, listDigest[i].digest, listDigest[i].reference, ok[i], dg[i]);
            }
        }
    }
}
