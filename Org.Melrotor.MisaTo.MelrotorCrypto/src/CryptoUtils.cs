/*
 * Helpers for CMS signatures built on BouncyCastle, mostly used to read signed and unsigned
 * attributes. A two-way table maps attribute and content-type OIDs to readable names. The generic
 * reader getAttributes resolves a name through that table and returns the attribute's values, and
 * typed readers build on it: signing time, signing certificate, message digest and embedded
 * SignedData tokens. The helpers also map digest and signature algorithm names to OIDs and digest
 * objects, and convert between .NET and BouncyCastle certificates. Other helpers compare and
 * inspect certificates, find a signer's certificate among those carried in the CMS, shorten
 * distinguished names and create folders.
 */
using System;
using System.Text.RegularExpressions;
using System.Collections.Generic;
using System.Collections;
using System.Security.Cryptography.X509Certificates;
using System.IO;

using Org.BouncyCastle.Asn1;
using Org.BouncyCastle.Asn1.Cms;
using Org.BouncyCastle.Asn1.Ess;
using Org.BouncyCastle.Asn1.X509;
using Org.BouncyCastle.Asn1.Esf;
using Org.BouncyCastle.Crypto;
using Org.BouncyCastle.Crypto.Digests;
using Org.BouncyCastle.X509;
using Org.BouncyCastle.X509.Store;
using Org.BouncyCastle.Cms;
using Org.BouncyCastle.Security;
using Org.BouncyCastle.Utilities.Collections;
using System.Linq;


using Attribute = Org.BouncyCastle.Asn1.Cms.Attribute;
using X509Certificate = Org.BouncyCastle.X509.X509Certificate;
using AttributeTable = Org.BouncyCastle.Asn1.Cms.AttributeTable;

namespace Org.Melrotor.MisaTo.MelrotorCrypto
{
    /// <summary>
    /// Stateless helpers; every method is static and shares no fields, so calls can be made in any
    /// order.
    /// </summary>
    public static class CryptoUtils
    {
        /// <summary>
        /// Two hand-kept switch tables that must stay in step: each name returned by getName for an
        /// OID is the name getDOI turns back into that OID.
        /// </summary>
        public static class OID
        {
            /// <summary>
            /// Wraps the dotted string in a DerObjectIdentifier and delegates to the overload
            /// below, so both overloads share one table.
            /// </summary>
            public static string getName(string idSt)
            {
                return getName(new DerObjectIdentifier(idSt));
            }
            /// <summary>
            /// Matches on the dotted form in doi.Id, so two identifier objects with the same arcs
            /// give the same name.
            /// </summary>
            public static string getName(DerObjectIdentifier doi)
            {
                switch (doi.Id)
                {
                    case "1.2.840.113549.1.9.4": return "messageDigest";
                    case "1.2.840.113549.1.9.3": return "contentType";
                    case "1.2.840.113549.1.9.5": return "signingTime";
                    case "1.2.840.113549.1.9.6": return "counterSignature";                
                    case "1.2.840.113549.1.9.16.2.12": return "signingCertificate";
                    case "1.2.840.113549.1.9.16.2.14": return "timeStampToken";
                    case "1.2.840.113549.1.9.16.2.16": return "commitmentType";
                    case "1.2.840.113549.1.9.16.2.22": return "revocationRefs";
                    case "1.3.6.1.4.1.35788.1.1.1.1": return "melrotorRevocationRef";
                    case "1.3.6.1.4.1.35788.1.1.1.2": return "melrotorRevocationVals";
                    case "1.3.6.1.4.1.35788.1.1.1.3": return "melrotorRevInfoSigned";
                    case "1.3.6.1.4.1.35788.1.1.1.4": return "melrotorRevInfoPDFSigned";
                    case "1.3.6.1.4.1.35788.1.1.1.100": return "misaToVersion";
                    case "1.2.840.113549.1.9.16.2.23": return "certificateValues";
                    case "1.2.840.113549.1.9.16.2.24": return "revocationValues";
                    case "1.2.840.113549.1.9.16.2.25": return "escTimeStamp";
                    case "1.2.840.113549.1.9.16.2.21": return "certificateRefs";
                    case "1.2.840.113549.1.9.16.2.47": return "signingCertificateV2";
                    case "1.2.840.113549.1.9.16.2.19": return "otherSigCert";
                    case "1.2.840.113549.1.9.16.2.20": return "content-time-Stamp";
                    case "1.2.840.113549.1.9.16.2.15": return "idSigningPolicy";
                    case "1.2.840.113549.1.9.16.2.48": return "archiveTimestampV2";
                    case "1.2.840.113549.1.9.16.2.27": return "archiveTimeStamp";
                    case "1.2.840.113583.1.1.8" : return "revocationInfoArchival";
                    case "1.2.840.113549.1.9.16.1.6": return "contentInfo";
                    case "1.2.840.113549.1.7.1": return "data";
                    case "1.2.840.113549.1.7.2": return "signedData";
                    case "1.2.840.113549.1.7.3": return "envelopedData";
                    case "1.2.840.113549.1.7.5": return "digestedData";
                    case "1.2.840.113549.1.7.6": return "encryptedData";
                    case "1.3.6.1.4.1.35788.1.1.1.101": return "misaToedDataSize";
                    case "1.2.840.113549.1.9.16.6.1": return "proofOfOrigin";
                    case "1.2.840.113549.1.9.16.6.2": return "proofOfReceipt";
                    case "1.2.840.113549.1.9.16.6.3": return "proofOfDelivery";
                    case "1.2.840.113549.1.9.16.6.4": return "proofOfSender";
                    case "1.2.840.113549.1.9.16.6.5": return "proofOfApproval";
                    case "1.2.840.113549.1.9.16.6.6": return "proofOfCreation";
                    case "1.2.840.113549.1.9.16.5.1": return "sigPolicyQualifierURI";

                    // Unknown OIDs give this fixed Spanish text instead of null, so callers can
                    // print the result directly but cannot tell it from a real name by a null
                    // check.
                    default: return "OID no registrado";
                }
            }
            /// <summary>
            /// Reverse lookup used by getAttributes and obtainCertificateValues; the match is exact
            /// and case-sensitive, so "SigningTime" does not match "signingTime".
            /// </summary>
            public static DerObjectIdentifier getDOI(string cad)
            {
                switch (cad)
                {
                    case "messageDigest": return new DerObjectIdentifier("1.2.840.113549.1.9.4");
                    case "contentType": return new DerObjectIdentifier("1.2.840.113549.1.9.3");
                    case "signingTime": return new DerObjectIdentifier("1.2.840.113549.1.9.5");
                    case "counterSignature": return new DerObjectIdentifier("1.2.840.113549.1.9.6");
                    case "signingCertificate": return new DerObjectIdentifier("1.2.840.113549.1.9.16.2.12");
                    case "timeStampToken": return new DerObjectIdentifier("1.2.840.113549.1.9.16.2.14");
                    case "commitmentType": return new DerObjectIdentifier("1.2.840.113549.1.9.16.2.16");
                    case "revocationRefs": return new DerObjectIdentifier("1.2.840.113549.1.9.16.2.22");
                    case "melrotorRevocationRef": return new DerObjectIdentifier("1.3.6.1.4.1.35788.1.1.1.1");
                    case "melrotorRevocationVals": return new DerObjectIdentifier("1.3.6.1.4.1.35788.1.1.1.2");
                    case "melrotorRevInfoSigned": return new DerObjectIdentifier("1.3.6.1.4.1.35788.1.1.1.3");
                    case "melrotorRevInfoPDFSigned": return new DerObjectIdentifier("1.3.6.1.4.1.35788.1.1.1.4");
                    case "misaToVersion": return new DerObjectIdentifier("1.3.6.1.4.1.35788.1.1.1.100");
                    case "misaToedDataSize": return new DerObjectIdentifier("1.3.6.1.4.1.35788.1.1.1.101");
                    case "certificateValues": return new DerObjectIdentifier("1.2.840.113549.1.9.16.2.23");
                    case "revocationValues": return new DerObjectIdentifier("1.2.840.113549.1.9.16.2.24");
                    case "escTimeStamp": return new DerObjectIdentifier("1.2.840.113549.1.9.16.2.25");
                    case "certificateRefs": return new DerObjectIdentifier("1.2.840.113549.1.9.16.2.21");
                    case "signingCertificateV2": return new DerObjectIdentifier("1.2.840.113549.1.9.16.2.47");
                    case "otherSigCert": return new DerObjectIdentifier("1.2.840.113549.1.9.16.2.19");
                    case "content-time-Stamp": return new DerObjectIdentifier("1.2.840.113549.1.9.16.2.20");
                    case "idSigningPolicy": return new DerObjectIdentifier("1.2.840.113549.1.9.16.2.15");
                    case "archiveTimestampV2": return new DerObjectIdentifier("1.2.840.113549.1.9.16.2.48");
                    case "archiveTimeStamp": return new DerObjectIdentifier("1.2.840.113549.1.9.16.2.27");
                    case "revocationInfoArchival": return new DerObjectIdentifier("1.2.840.113583.1.1.8");
                    case "contentInfo": return new DerObjectIdentifier("1.2.840.113549.1.9.16.1.6");
                    case "data": return new DerObjectIdentifier("1.2.840.113549.1.7.1");
                    case "signedData": return new DerObjectIdentifier("1.2.840.113549.1.7.2");
                    case "envelopedData": return new DerObjectIdentifier("1.2.840.113549.1.7.3");
                    case "digestedData": return new DerObjectIdentifier("1.2.840.113549.1.7.5");
                    case "encryptedData": return new DerObjectIdentifier("1.2.840.113549.1.7.6");
                    case "proofOfOrigin": return new DerObjectIdentifier("1.2.840.113549.1.9.16.6.1");
                    case "proofOfReceipt": return new DerObjectIdentifier("1.2.840.113549.1.9.16.6.2");
                    case "proofOfDelivery": return new DerObjectIdentifier("1.2.840.113549.1.9.16.6.3");
                    case "proofOfSender": return new DerObjectIdentifier("1.2.840.113549.1.9.16.6.4");
                    case "proofOfApproval": return new DerObjectIdentifier("1.2.840.113549.1.9.16.6.5");
                    case "proofOfCreation": return new DerObjectIdentifier("1.2.840.113549.1.9.16.6.6");
                    case "sigPolicyQualifierURI": return new DerObjectIdentifier("1.2.840.113549.1.9.16.5.1");

                    // Unknown names yield null rather than an exception; callers pass that null
                    // straight on as the attribute key.
                    default: return null;
                }
            }

        }

        // indica si el primer firmante tiene el atributo pedido, entre los firmados o los no firmados
        public static bool isRequestedAttribute(DerObjectIdentifier doi, CmsSignedData cms, bool isSigned)
        {
                // obtener el signer information
                SignerInformationStore sis = cms.GetSignerInfos();
                // Only the first signer in the store's order is examined; the loop exits after one
                // assignment, and other signers never affect the answer.
                var signers = sis.GetSigners();
                SignerInformation si = null;
                foreach (SignerInformation signer in signers)
                {
                    si = signer;  // solo me interesa el primero
                    break;
                }
                // isSigned chooses the signed or the unsigned attribute table; both branches then
                // apply the same test.
                if (isSigned)
                {
                    // recorrer los atributos de firma
                    if (si.SignedAttributes != null)
                    {
                        AttributeTable hAttrs = si.SignedAttributes;
                        // An attribute counts as present only if it exists and has at least one
                        // value; a table without the attribute, or an attribute with an empty
                        // value set, both give false.
                        if(hAttrs[doi] == null || ((Attribute)hAttrs[doi]).AttrValues.Count == 0){
                            return false;
                        }else{
                            return true;
                        }
                    }else{
                        return false;   
                    }
                }
                else
                {
                        // recorrer los atributos sin firmar
                        if (si.UnsignedAttributes != null)
                        {
                            AttributeTable hAttrs = si.UnsignedAttributes;
                            if(hAttrs[doi] == null || ((Attribute)hAttrs[doi]).AttrValues.Count == 0){
                            return false;
                            }else{
                                return true;
                            }
                        }else{
                            return false;   
                        }
                }
        }
        /// <summary>
        /// Collects every value of the named attribute as a parsed CMS SignedData, for example each
        /// token under "timeStampToken"; returns null when the table or the attribute is absent.
        /// </summary>
        public static List<CmsSignedData> getSignedData(AttributeTable aTable, string typeToken)
        {
            
                if (aTable == null){
                    return null;
                }
                
                List<Asn1Encodable> attrs = getAttributes(aTable, typeToken);
                
                if (attrs == null){
                    return null;
                }
                
                List<CmsSignedData> tokens = new List<CmsSignedData>();
                
                if (attrs == null) return null;
                foreach (Asn1Encodable attr in attrs)
                {
                    // Each value is re-encoded to DER and parsed as a complete SignedData; a value
                    // that is not one raises an exception here, which this method does not catch.
                    CmsSignedData tokenCms = new CmsSignedData(attr.GetEncoded());
                    tokens.Add(tokenCms);
                }
                
                return tokens;
             
        }
        /// <summary>
        /// Returns the signingTime attribute as a DateTime, or null when it is missing, has several
        /// values, has an unexpected type, or fails to convert.
        /// </summary>
        public static DateTime? getSigningTime(AttributeTable aTable)
        {
            try{
                DateTime? signingTime = null;
                List<Asn1Encodable> attrs = getAttributes(aTable, "signingTime");
                // Exactly one value is required; an attribute holding two times is treated like a
                // missing one and yields null.
                if (attrs != null && attrs.Count == 1)
                {
                    if(attrs[0] is Asn1UtcTime){
                        signingTime = ((Asn1UtcTime)attrs[0]).ToDateTime();
                    }else if(attrs[0] is Asn1GeneralizedTime){

                        signingTime = ((Asn1GeneralizedTime)attrs[0]).ToDateTime();
                    }
                }
                return signingTime;
            }catch (Exception)
            {
                return null;
            }
        }
        /// <summary>
        /// Core reader used by the typed getters: turns the name into an OID through OID.getDOI and
        /// copies the attribute's values into a list in set order.
        /// </summary>
        public static List<Asn1Encodable> getAttributes(AttributeTable aTable, string typeToken)
        {

            if (aTable == null) return null; // no table -> no sign!
            // The name must be one of the names in OID.getDOI; otherwise the lookup key is null.
            Attribute a = aTable[OID.getDOI(typeToken)];
            if (a == null) return null; // no ats!
            Org.BouncyCastle.Asn1.Asn1Set asnSet = a.AttrValues;

            if (asnSet == null) return null; // no vals
            List<Asn1Encodable> tmpatr = new List<Asn1Encodable>();
            // Copies the Asn1Set element by element so callers get a plain List they can index and
            // count.
            for (int i = 0; i < asnSet.Count; i++)
            {
                tmpatr.Add(asnSet[i]);
            }
            // An empty value set gives null instead of an empty list, so callers only need the
            // null check; the typed getters still add a Count test.
            if (tmpatr.Count == 0) return null; // no vals

            return tmpatr;


        }
        /// <summary>
        /// Reads the first value of signingCertificate as an ESS SigningCertificate; a missing
        /// attribute or a value that does not parse both give null.
        /// </summary>
        public static SigningCertificate getSigningCertificate(AttributeTable aTable)
        {
            List<Asn1Encodable> attrs = getAttributes(aTable, "signingCertificate");
            if (attrs == null || attrs.Count == 0) return null;
            try
            {
                // Only the first value is used; the empty catch turns any parse error into the
                // null returned below.
                SigningCertificate sc = SigningCertificate.GetInstance(attrs[0]);
                return sc;
            }catch 
            {
            
            }
            return null;
        }

        public static SigningCertificateV2 getSigningCertificateV2(AttributeTable aTable)
        {
            List<Asn1Encodable> attrs = getAttributes(aTable, "signingCertificateV2");
            if (attrs == null || attrs.Count == 0) return null;
            try
            {
                SigningCertificateV2 sc = SigningCertificateV2.GetInstance(attrs[0]);
                return sc;
            }
            catch
            {

            }
            return null;
        }

        /// <summary>
        /// Returns the raw digest bytes from the messageDigest attribute, or null if the table or
        /// attribute is missing.
        /// </summary>
        public static byte[] getMessageDigest(AttributeTable aTable)
        {
            List<Asn1Encodable> attrs = getAttributes(aTable, "messageDigest");
            if (attrs == null) return null;
            // Takes the first value as an OCTET STRING; unlike the certificate getters, a wrong
            // value type here throws to the caller.
            return Asn1OctetString.GetInstance(attrs[0]).GetOctets();
        }


        /// <summary>
        /// Maps an algorithm name to a new BouncyCastle digest engine; each call returns a fresh
        /// instance, so callers can use it without sharing state.
        /// </summary>
        public static IDigest GenerateDigest(string digestAlg)
        {
            switch (digestAlg)
            {
                // Only SHA-1 and SHA-256 are accepted both with and without the hyphen; SHA-224,
                // SHA-384 and SHA-512 must carry it, and matching is case-sensitive.
                case "SHA-1":
                case "SHA1":
                    return new Sha1Digest();
                case "SHA256":
                case "SHA-256":
                    return new Sha256Digest();
                case "GOST3411":
                    return new Gost3411Digest();
                case "MD2":
                    return new MD2Digest();
                case "MD4":
                    return new MD4Digest();
                case "MD5":
                    return new MD5Digest();
                case "RIPEMD128":
                    return new RipeMD128Digest();
                case "RIPEMD160":
                    return new RipeMD160Digest();
                case "RIPEMD256":
                    return new RipeMD256Digest();
                case "RIPEMD320":
                    return new RipeMD320Digest();
                case "SHA-224":
                    return new Sha224Digest();
                case "SHA-384":
                    return new Sha384Digest();
                case "SHA-512":
                    return new Sha512Digest();
                case "TIGER":
                    return new TigerDigest();
                case "WHIRLPOOL":
                    return new WhirlpoolDigest();
                // Unknown names throw InvalidCipherTextException rather than returning null, so
                // callers must handle the exception.
                default:
                    throw new InvalidCipherTextException("Algoritmo inválido");
            }
        }

        /* Función que devuelve un nombre de la cadena recibida. Se ayuda con una tabla de OIDs para hacerlo */
        public static String getSimpleName(String nameComplete)
        {
            // Returns the most relevant part of a distinguished name: the first CN, else the first
            // OU, else the first O, else the whole input. BouncyCastle parsing is tried first, and
            // the hand-written regex below runs only if that throws.
            try
            {
                // For example, "CN=Test, O=Org" parses here and yields "Test" at once.
                X509Name xn = new X509Name(nameComplete);
                // prioridad a cn
                IList<string> cns = xn.GetValueList(X509Name.CN);
                if (cns != null && cns.Count > 0)
                {
                    return (string)cns[0];
                }
                cns = xn.GetValueList(X509Name.OU);
                if (cns != null && cns.Count > 0)
                {
                    return (string)cns[0];
                }
                cns = xn.GetValueList(X509Name.O);
                if (cns != null && cns.Count > 0)
                {
                    return (string)cns[0];
                }
                // The name parsed but has none of the three attributes, so the input is returned
                // unchanged and the fallback never runs.
                return nameComplete;
            }
            catch
            {
            }
            string aux = nameComplete;
            // separar el nombre del mas relevante

            Regex regex = new Regex("^([ \\t]*(([a-zA-Z_-][a-zA-Z0-9_-]*)|(([0-9]+)([.][0-9]+)*))[ \\t]*=[ \\t]*((\"[^\"]*\")|([^,\"]((\\\\,)|[^,])+))?)(,.*)?$");

            // Maps each key text to an ArrayList of its values in order of appearance, so repeated
            // keys such as two OU entries are all kept.
            System.Collections.Hashtable resultados = new System.Collections.Hashtable();
            string key = "";
            string value = "";
            // Each pass reads one key=value pair at the start of aux, then cuts that pair and the
            // following comma off aux before the next pass.
            while (true)
            {
                // In the pattern, group 1 is the whole first pair, group 2 its key (an attribute
                // name or a dotted number) and group 7 its value.
                Match m = regex.Match(aux, 0);
                if (m.Groups.Count < 2)
                {
                    break;
                }
                for (int i = 0; i < m.Groups.Count; i++)
                {
                    if (!m.Groups[i].Value.Equals(""))
                    {
                        // key is set when group 2 is seen and is then reused by group 7 within the
                        // same match, because groups are visited in index order.
                        if (i == 2)
                        {
                            key = m.Groups[i].Value;
                        }
                        else if (i == 7)
                        {
                            // es el valor, la clave puede estar o no estar puesta
                            if (m.Groups[i].Value[0] == '"')
                            {
                                // A quoted value loses its surrounding quotes: "\"A, B\"" becomes
                                // "A, B", so commas inside quotes stay part of the value.
                                value = m.Groups[i].Value.Substring(1, m.Groups[i].Value.Length - 2); // el valor puede estar entrecomillado
                            }
                            else
                            {
                                // In an unquoted value an escaped comma "\," is turned back into a
                                // plain comma.
                                value = m.Groups[i].Value.Replace("\\,", ",");
                            }
                            if (!resultados.ContainsKey(key))
                            {
                                resultados[key] = new System.Collections.ArrayList();
                            }

                            System.Collections.ArrayList list = (System.Collections.ArrayList)resultados[key];
                            list.Add(value);

                        }
                    }
                }
                // Stops once no text remains beyond the current pair; otherwise skips the pair
                // plus one separator character, e.g. "CN=Test, O=Org" leaves " O=Org" for the next
                // pass, whose leading space the pattern allows.
                if (aux.Length < m.Groups[1].Length + 1) break;
                aux = aux.Substring(m.Groups[1].Length + 1);
            }
            // Same CN, then OU, then O priority as the parsed path above; keys are matched
            // case-sensitively, so "cn=" entries are not picked up here.
            if (resultados.ContainsKey("CN"))
            {
                return (string)((System.Collections.ArrayList)resultados["CN"])[0];
            }
            else if (resultados.ContainsKey("OU"))
            {
                return (string)((System.Collections.ArrayList)resultados["OU"])[0];
            }else if (resultados.ContainsKey("O"))
            {
                return (string)((System.Collections.ArrayList)resultados["O"])[0];
            }          
            return nameComplete;
        }
        /// <summary>
        /// Gives the dotted digest OID for a name; SHA-1 and SHA-256 are answered from the switch,
        /// other names through BouncyCastle's DigestUtilities.
        /// </summary>
        public static string getDigestOid(string digestAlg)
        {
            switch (digestAlg)
            {
                case "SHA-1":
                case "SHA1": return "1.3.14.3.2.26";
                case "SHA256":
                case "SHA-256": return "2.16.840.1.101.3.4.2.1";
            }
            try
            {
                // A name DigestUtilities does not know makes this lookup fail; the empty catch
                // sends that case on to the exception below.
                string id = DigestUtilities.GetObjectIdentifier(digestAlg).Id;
                return id;
            }
            catch
            {
            }
            throw new InvalidCipherTextException("Algoritmo inválido");
        }
        /// <summary>
        /// Inverse of getDigestOid: the two common OIDs map to "SHA1" and "SHA256", and any other
        /// input goes through DigestUtilities and DigestAlgorithm.
        /// </summary>
        public static string getDigestName(string digestAlg)
        {
            switch (digestAlg)
            {
                case "1.3.14.3.2.26": return "SHA1";
                case "2.16.840.1.101.3.4.2.1": return "SHA256";
            }
            try
            {
                // The input string is passed to DigestUtilities.GetObjectIdentifier, the result is
                // wrapped in DigestAlgorithm, and GetName supplies the returned name.
                string id = new DigestAlgorithm(DigestUtilities.GetObjectIdentifier(digestAlg)).GetName();
                return id;
            }
            catch
            {
            }
            throw new InvalidCipherTextException("OID inválido");
        }
        /// <summary>
        /// Joins cipher and digest as "cipher/digest", so ("SHA1", "RSA") becomes "RSA/SHA1" and
        /// yields "1.3.14.3.2.29".
        /// </summary>
        public static string getEncDigestOid(string digestAlg, string cipherAlg)
        {
            return getEncDigestOid(cipherAlg + "/" + digestAlg);
        }
        /// <summary>
        /// Only the three combined names below are known; any other combination, including those
        /// with SHA-256, throws.
        /// </summary>
        public static string getEncDigestOid(string encAlg)
        {
            switch (encAlg)
            {
                case "RSA/SHA-1":
                case "RSA/SHA1": return "1.3.14.3.2.29";
                case "DSA/SHA1": return "1.3.14.3.2.27";
            }
            throw new InvalidCipherTextException("Algoritmo inválido");
        }
        /// <summary>
        /// Only "RSA" is mapped; every other name throws InvalidCipherTextException.
        /// </summary>
        public static string getEncryptionOid(string encAlg)
        {
            switch (encAlg)
            {
                case "RSA": return "1.2.840.113549.1.1.1";
            }
            throw new InvalidCipherTextException("Algoritmo inválido");
        }
        /// <summary>
        /// Converts a .NET certificate to a BouncyCastle one by re-parsing its raw DER bytes.
        /// </summary>
        public static X509Certificate X509_MS2BC(X509Certificate2 X509)
        {
            X509CertificateParser x509CertificateParser = new X509CertificateParser();
            return x509CertificateParser.ReadCertificate(X509.GetRawCertData());
        }
        public static X509Certificate2 X509_BC2MS(X509Certificate X509)
        {
            return new X509Certificate2(X509.GetEncoded());
        }
        /// <summary>
        /// Every element must be an X509Certificate2; any other element type makes the cast throw.
        /// The output array keeps the input order.
        /// </summary>
        public static X509Certificate[] IList2X509BC(System.Collections.IList IList)
        {
            X509Certificate[] X509s = new X509Certificate[IList.Count];
            for (int i = 0; i < IList.Count; i++)
            {
                X509s[i] = X509_MS2BC((X509Certificate2)IList[i]);
            }
            return X509s;
        }

        /// <summary>
        /// Returns the decoded content of a certificate extension, or null when the certificate or
        /// the extension is missing.
        /// </summary>
        public static Asn1Object GetExtensionValue(X509Certificate cert, string oid)
        {
            if (cert == null)
            {
                return null;
            }

            Asn1OctetString extension = cert.GetExtensionValue(new DerObjectIdentifier(oid));
            if (extension == null)
            {
                return null;
            }
            byte[] bytes = extension.GetOctets();
            if (bytes == null)
            {
                return null;
            }
            // The extension arrives as an OCTET STRING that wraps DER bytes, so the bytes are
            // parsed again and the first ASN.1 object read is returned.
            Asn1InputStream aIn = new Asn1InputStream(bytes);
            return aIn.ReadObject();
        }
        /// <summary>
        /// Decides by the runtime type name of the public key object, so a key of type
        /// RsaKeyParameters gives true and any key type whose name lacks "rsa" gives false.
        /// </summary>
        public static bool isRSA(X509Certificate x509)
        {
            String sAlgo = x509.GetPublicKey().GetType().ToString().ToLower();
            if (sAlgo.Contains("rsa"))
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Certificates count as equal only when all of these fields match: unique IDs, serial
        /// number, subject and issuer names, and public key. Each check returns false as soon as
        /// one field differs.
        /// </summary>
        public static bool compareCerts(X509Certificate cert, X509Certificate cert2)
        {
            // subjectUniqueID compare
            if (!(cert.SubjectUniqueID == null) ^ !(cert2.SubjectUniqueID == null))
            {
                // The XOR is true when exactly one of the two certificates has a subject unique
                // ID, which counts as a mismatch; when both lack one, the check passes.
                return false;
            }
            if (cert.SubjectUniqueID != null && !cert.SubjectUniqueID.Equals(cert2.SubjectUniqueID))
            {
                return false;
            }
            // IsuerUniqueID
            if (!(cert.IssuerUniqueID == null) ^ !(cert2.IssuerUniqueID == null))
            {
                return false;
            }
            if (cert.IssuerUniqueID != null && !cert.IssuerUniqueID.Equals(cert2.IssuerUniqueID))
            {
                return false;
            }
            // serialNumber
            if (!cert.SerialNumber.Equals(cert2.SerialNumber))
            {
                // Serial numbers are compared as values, so the same number in two different
                // encodings still matches.
                return false;
            }
            // subjectDN
            if (!cert.SubjectDN.Equivalent(cert2.SubjectDN, true))
            {
                // Equivalent with true compares the names with the order of their parts taken into
                // account.
                return false;
            }
            // issuerDN
            if (!cert.IssuerDN.Equivalent(cert2.IssuerDN, true))
            {
                return false;
            }
            // publickey
            if (!cert.GetPublicKey().Equals(cert2.GetPublicKey()))
            {
                // The last check compares the public key objects; reaching the end means every
                // field matched.
                return false;
            }
            return true;
        }

        // devuelve true si un certificado esta autofirmado
        public static bool isSelfSigned(X509Certificate cert)
        {
            try
            {
                // A certificate counts as self-signed if its signature verifies with its own
                // public key; any exception from Verify, for any reason, results in false.
                cert.Verify(cert.GetPublicKey());
                return true;
            }
            catch (Exception)
            {
            }
            return false;
        }
        /// <summary>
        /// Finds the certificate that matches the signer's SignerID among the certificates in the
        /// CMS and in the signer's certificateValues attribute, or returns null.
        /// </summary>
        public static X509Certificate FindX509(CmsSignedData cms, SignerInformation si)
        {
            List<X509Certificate> ls = CryptoUtils.getAllInternalX509(cms, si);

            System.Collections.ArrayList certList = new System.Collections.ArrayList();

            foreach (X509Certificate cer in ls)
            {
                certList.Add(cer); // los aniade a una coleccion para poder utilizar el selector y elegir el que corresponda con el signerid
            }
            // elegir el certificado que corresponde con el signerid
            if (si.SignerID != null)
            {
                // Wraps the candidates in a BouncyCastle store so the SignerID can act as a
                // selector for EnumerateMatches.
                var x509Certs = CollectionUtilities.CreateStore(certList.Cast<X509Certificate>());
                System.Collections.ICollection certColl = new List<X509Certificate>(x509Certs.EnumerateMatches(si.SignerID));
                // A certificate is returned only when exactly one candidate matches; no match, or
                // several matches (for example the same certificate in both sources), gives null.
                if (certColl.Count == 1)
                {
                    foreach (X509Certificate xCert in certColl)
                    {
                        return xCert;
                    }

                }
            }
            return null;
        }

        /// <summary>
        /// Compares two byte arrays element by element; a null on either side gives false, even
        /// when both are null.
        /// </summary>
        public static bool CompareArray(byte[] a, byte[] b)
        {
            if (a == null || b == null) return false;
            if (a.Length != b.Length) return false;
            for (int i = 0; i < a.Length; i++)
            {
                if (a[i] != b[i])
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Reads the certificates from the unsigned certificateValues attribute of a signer, using
        /// only its first value.
        /// </summary>
        private static List<X509Certificate> obtainCertificateValues(SignerInformation si)
        {
            try
            {
                // ES necesario tomar los certificados del atributo certificateValues
                Attribute attrCert = (Attribute)si.UnsignedAttributes[CryptoUtils.OID.getDOI("certificateValues")];
                // If there are no unsigned attributes, the attribute is missing, or the value does
                // not parse, an exception is raised here and caught below.
                CertificateValues cVals = CertificateValues.GetInstance(attrCert.AttrValues[0]);

                X509CertificateStructure[] certArray = cVals.GetCertificates();
                List<X509Certificate> res = new List<X509Certificate>(certArray.Length);
                for (int i = 0; i < certArray.Length; i++)
                {
                    res.Add(new X509Certificate(certArray[i]));
                }
                return res;
            }
            catch (Exception)
            {
                // Every failure gives an empty list, so callers can always add the result without
                // a null check.
                return new List<X509Certificate>(0);

            }
        }

        /// <summary>
        /// Gathers every certificate the signature carries: first the SignedData certificate set,
        /// then the signer's certificateValues attribute; duplicates are not removed.
        /// </summary>
        public static List<X509Certificate> getAllInternalX509(CmsSignedData cms, SignerInformation si)
        {
            IStore<X509Certificate> cmsStore = cms.GetCertificates();
            List<X509Certificate> res = new List<X509Certificate>();
            if (cmsStore == null)
            {
                return res;
            }
            // A null selector makes EnumerateMatches return every certificate in the store.
            foreach (X509Certificate cert in cmsStore.EnumerateMatches(null))
            {
                res.Add(cert);
            }
            // tomar los que vienen en el attributo certificatevalues si los hay
            List<X509Certificate> certValues = obtainCertificateValues(si);
            // These are added only when the store exists; with a null store the method has already
            // returned without reading certificateValues.
            for (int i = 0; i < certValues.Count; i++)
            {
                res.Add(certValues[i]);
            }
            return res;
        }



        /// <summary>
        /// Creates a folder and any missing parents, from the top down, by recursing on the parent
        /// before creating the path itself.
        /// </summary>
        public static void createRecursiveFolder(string path)
        {
            // The lambda calls itself through this variable, so the variable is declared before it
            // is assigned.
            Utils.Proc<string> pathCreateRecursive = null;

            pathCreateRecursive = (pathRec) =>
            {
                string parent = "";
                try
                {
                    // If GetParent fails, for example at a drive root, the exception is swallowed
                    // and parent stays empty, which ends the recursion.
                    parent = Directory.GetParent(pathRec).ToString();
                }
                catch
                {
                }
                // Recursion continues only while a parent exists, differs from the path, and is
                // not already on disk, so it stops at the first existing ancestor.
                if (!parent.Equals("") && !parent.Equals(pathRec) && !Directory.Exists(parent))
                {
                    pathCreateRecursive(parent);
                }
                // The existence check lets this be called on a folder that is already present
                // without any effect.
                if (!Directory.Exists(pathRec))
                {
                    Directory.CreateDirectory(pathRec);
                }
            };
            pathCreateRecursive(path);
        }

    }
}
