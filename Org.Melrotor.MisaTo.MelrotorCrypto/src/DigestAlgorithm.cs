using System;
using System.Collections.Generic;
using Org.BouncyCastle.Asn1;
using Org.BouncyCastle.Security;
using Org.BouncyCastle.Asn1.X509;

namespace Org.Melrotor.MisaTo.MelrotorCrypto
{
    /// <summary>
    /// Simple DigestAlgorithm, includes the algorithm identifier and the parameters
    /// </summary>
    public class DigestAlgorithm
    {
        /// <summary>
        /// The id
        /// </summary>
        public DerObjectIdentifier id;

        /// <summary>
        /// The parameters
        /// </summary>
        public object parameters;

        /// <summary>
        /// Direct equality comparer to use in dictionaries
        /// </summary>
        public class DirectEqualityComparer : IEqualityComparer<DigestAlgorithm>
        {
            /// <summary>
            /// Delegates to the overloaded ==, so two different instances with the same id and
            /// parameters are equal.
            /// </summary>
            public bool Equals(DigestAlgorithm x, DigestAlgorithm y)
            {
                return x == y;
            }

            /// <summary>
            /// Hashes the id only, which agrees with ==. Throws on a null obj or a null id.
            /// </summary>
            public int GetHashCode(DigestAlgorithm obj)
            {
                return obj.GetHashCode();
            }
        }

        public DigestAlgorithm()
        {
        }

        /// <summary>
        /// Initialize a DigestAlgoritm just with the algorithm Id
        /// </summary>
        /// <param name="id">The DerObjectIdentifier that explicits the digest algorithm</param>
        public DigestAlgorithm(DerObjectIdentifier id)
        {
            this.id = id;
        }

        /// <summary>
        /// Initialize a DigestAlgorithm just with the algorithm Id and parameters
        /// </summary>
        /// <param name="id">The DerObjectIdentifier that explicits the digest algorithm</param>
        /// <param name="parameters">Parameters of the digest (usually null)</param>
        public DigestAlgorithm(DerObjectIdentifier id, object parameters)
        {
            this.id = id;
            this.parameters = parameters;
        }

        /// <summary>
        /// Compare two digest algorithms
        /// </summary>
        /// <param name="d1">One digestAlgorithm</param>
        /// <param name="d2">Another digestAlgorithm</param>
        /// <returns>If the digest algorithms are the same</returns>
        public static bool operator ==(DigestAlgorithm d1, DigestAlgorithm d2)
        {
            if (((object)d1 == null) && ((object)d2 == null))
            {
                return true;
            }
            if ((((object)d1 == null) && ((object)d2 != null)) ||
               (((object)d1 != null) && ((object)d2 == null)))
            {
                return false;
            }
            if ((d1.parameters == null && d2.parameters != null) ||
               (d1.parameters != null && d2.parameters == null))
            {
                return false;
            }
            if ((d1.parameters != null) && !d1.parameters.Equals(d2.parameters))
            {
                return false;
            }
            // Parameters must both be null or compare equal with Equals. Each id is then compared
            // by its dotted string, and a null id throws here.
            return d1.id.Id == d2.id.Id;
        }

        /// <summary>
        /// Compare two digest algorithms
        /// </summary>
        /// <param name="d1">One digestAlgorithm</param>
        /// <param name="d2">Another digestAlgorithm</param>
        /// <returns>If the digest algorithms are different</returns>
        public static bool operator !=(DigestAlgorithm d1, DigestAlgorithm d2)
        {
            return !(d1 == d2);
        }

        /// <summary>
        /// Generic redefinition of Object.GetHashCode
        /// </summary>
        /// <returns></returns>
        public override int GetHashCode()
        {
            // Only id takes part in the hash, so objects differing only in parameters fall into
            // the same bucket. That keeps hashing consistent with ==.
            return this.id.Id.GetHashCode();
        }

        /// <summary>
        /// Geneirc redefinition of Object.Equals
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public override bool Equals(object obj)
        {
            if (!(obj is DigestAlgorithm))
            {
                return false;
            }
            return (((DigestAlgorithm)obj) == this);
        }

        /// <summary>
        /// Construct a DigestAlgorithm using a digest string name
        /// </summary>
        /// <param name="algName">the digest name</param>
        /// <returns>A digestAlgorithm object with the digest algorithm name</returns>
        public static DigestAlgorithm FromName(string algName) 
        {
            // Unknown names give a null oid. The resulting DigestAlgorithm throws in GetHashCode,
            // GetName and == once it is used.
            DerObjectIdentifier oid = DigestUtilities.GetObjectIdentifier(algName);
            return new DigestAlgorithm(oid);
        }


        /// <summary>
        /// An instance property over a static cache. First use from several threads at once may
        /// fill it twice, and Add may throw on the second fill.
        /// </summary>
        private Dictionary<string, string> MapInverse
        {
            get
            {
                if (mapInverse == null)
                {
                    mapInverse = new Dictionary<string, string>();
                    // This table takes precedence over the library's name lookup so the usual
                    // names come out, e.g. "1.3.14.3.2.26" gives "SHA1". It also holds some cipher
                    // OIDs that are not digests.
                    mapInverse.Add("1.3.14.3.2.26", "SHA1");
                    mapInverse.Add("2.16.840.1.101.3.4.2.1", "SHA256");
                    mapInverse.Add("2.16.840.1.101.3.4.2.2", "SHA384");
                    mapInverse.Add("2.16.840.1.101.3.4.2.3", "SHA512");
                    mapInverse.Add("1.3.36.3.2.1", "RIPEMD160");
                    mapInverse.Add("1.2.840.113549.2.5", "MD5");
                    mapInverse.Add("1.2.840.113549.1.9.16.3.6", "TripleDESKeyWrap");
                    mapInverse.Add("1.2.840.113549.3.2", "RC2");
                    mapInverse.Add("1.3.14.3.2.7", "DES");
                    mapInverse.Add("1.2.840.113549.3.7", "TripleDES");
                }
                return mapInverse;
            }
        }

        private static Dictionary<string, string> mapInverse;

        /// <summary>
        /// Returns the digest algorithm name
        /// </summary>
        /// <returns>The digest name, maps to digest name, e.g. MD5</returns>
        public string GetName()
        {
            if (this.MapInverse.ContainsKey(this.id.Id))
            {
                string value = this.MapInverse[this.id.Id];
                if (value != null)
                {
                    return value;
                }
            }
            return DigestUtilities.GetAlgorithmName(this.id);
        }
    }
}
