/*
 * Keeps one running digest per hash algorithm and maps each reference to one of them, so several
 * references that ask for the same algorithm share a single digest. updateBlock feeds the same
 * bytes to every distinct digest in the list. Afterwards the indexer or the enumerator returns the
 * digest linked to each reference.
 */
using System.Collections;
using System.Collections.Generic;
using Org.BouncyCastle.Asn1;
using Org.Melrotor.MisaTo.MelrotorCrypto;

namespace Org.Melrotor.MisaTo.API_verificacion.Common
{
    public class DigestsGroup<DigestLinkType> : IEnumerable<KeyValuePair<DigestLinkType, BaseDigest>>
    {
        /// <summary>
        /// Distinct digests in the order they were added. This list, not the dictionary, is what
        /// updateBlock iterates.
        /// </summary>
        List<BaseDigest> listDigests = new List<BaseDigest>();
        /// <summary>
        /// The first digest registered for each reference.
        /// </summary>
        Dictionary<DigestLinkType, BaseDigest> dic = new Dictionary<DigestLinkType, BaseDigest>();

        public DigestsGroup()
        {
        }

        public void addDigest(DigestLinkType reference, DerObjectIdentifier algorithm)
        {
            addDigest(reference, new DigestAlgorithm(algorithm));
        }

        public void addDigest(DigestLinkType reference, DigestAlgorithm algorithm)
        {
            // Algorithms are matched by OID. If two references both ask for one algorithm, the
            // second gets the existing instance, so the data is hashed once.
            BaseDigest digest = getDigest(algorithm);
            if (digest == null)
            {
                digest = new Digest(algorithm);
                listDigests.Add(digest);
            }
            addDigestFinale(reference, digest);
        }

        /// <summary>
        /// The given digest is stored for the reference as it is. It joins the update list unless
        /// that same digest is already in it.
        /// </summary>
        public void addDigest(DigestLinkType reference, BaseDigest digest)
        {
            if (!listDigests.Contains(digest))
            {
                listDigests.Add(digest);
            }
            addDigestFinale(reference, digest);
        }

        private void addDigestFinale(DigestLinkType reference, BaseDigest digest)
        {
            // The first registration wins. A later call for the same reference can still add a
            // digest to listDigests, which then gets updated but is not reachable through this
            // reference.
            if (dic.ContainsKey(reference))
            {
                return;
            }
            dic.Add(reference, digest);
        }

        public void updateBlock(byte[] data)
        {
            foreach (BaseDigest  digest in listDigests)
            {
                digest.updateBlock(data);
            }
        }

        public void updateBlock(byte[] data, int pos, int len)
        {
            foreach (BaseDigest digest in listDigests)
            {
                digest.updateBlock(data, pos, len);
            }
        }

        public BaseDigest this[DigestLinkType index]
        {
            get
            {
                // Returns null, not an exception, for an unknown reference.
                if (!dic.ContainsKey(index)) return null;
                return dic[index];
            }
        }

        BaseDigest getDigest(DigestAlgorithm digest)
        {
            foreach (BaseDigest d in listDigests)
            {
                // Compares the dotted OID strings.
                if (d.digestAlg.id.Id == digest.id.Id)
                {
                    return d;
                }
            }
            return null;
        }

        public IEnumerator<KeyValuePair<DigestLinkType, BaseDigest>> GetEnumerator()
        {
            foreach (KeyValuePair<DigestLinkType, BaseDigest> pair in dic)
            {
                yield return pair;
            }
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }
}
