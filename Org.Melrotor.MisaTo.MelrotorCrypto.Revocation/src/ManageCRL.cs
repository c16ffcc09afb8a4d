/*
 * Fetches CRLs over HTTP or LDAP, parses them with BouncyCastle and checks a certificate serial
 * against them, reporting through the CRLRevocationInfo passed in. obtainCRL and obtainCRL_ldap
 * both leave the parsed CRL in the crl field and in ri.data. processCRL must then run on the same
 * instance, or after crl is set directly as CRLRevocationInfo.tryGetInfo does. Failures are not
 * thrown; they become ServerRevocationInformation values on ri. The HTTP connection object is
 * static and shared by all instances.
 */
using System;
using System.Net.Sockets;
using System.Security.Cryptography;
using Org.BouncyCastle.Asn1.Crmf;
using Org.BouncyCastle.Asn1.Esf;
using Org.BouncyCastle.Asn1.X509;
using Org.BouncyCastle.Cms;
using Org.BouncyCastle.Crypto;
using Org.BouncyCastle.Crypto.Parameters;
using Org.BouncyCastle.Pkcs;
using Org.BouncyCastle.Utilities;
using Org.BouncyCastle.Math;
using Org.BouncyCastle.Asn1;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Org.BouncyCastle.X509.Store;
using System.Security.Cryptography.X509Certificates;
using Org.BouncyCastle.X509;
using Org.BouncyCastle.Ocsp;
using Org.BouncyCastle.Utilities.Date;
using System.DirectoryServices.Protocols;
using System.Web;

namespace Org.Melrotor.MisaTo.MelrotorCrypto.Revocation
{
    /// <summary>
    /// This class handles the interaction with a CRL server
    /// </summary>
    public class ManageCRL
    {
        /// <summary>
        /// Shared by every instance; obtainCRL calls DoGet with the URL and gets the HTTP status
        /// back through the ref argument.
        /// </summary>
        private static Connection conexion = new Connection();

        public X509Crl crl;

        /// <summary>
        /// Raw bytes of the last CRL read over HTTP or LDAP; each fetch overwrites it.
        /// </summary>
        private byte[] binaryResp = null;

        /// <summary>
        /// Verifies crl against the issuer key, then searches its entries for sn. A failed
        /// signature sets compromised_data and returns with state unchanged. Otherwise state
        /// becomes REVOKED, with the entry's revocation date, when a matching serial is found, or
        /// GOOD when none is, and timeOfRevocationCached takes the current local time.
        /// </summary>
        public void processCRL(AsymmetricKeyParameter isskey, BigInteger sn, CRLRevocationInfo ri)
        {
            try
            {
                crl.Verify(isskey);
                // Both flags are set together by the one Verify call; the authority is not checked
                // separately.
                ri.signaturevalid = true;
                ri.authorityvalid = true;
            }
            catch (Exception e)
            {
                ri.addExtraInfo(e.Message);
                ri.serverInfo = ServerRevocationInformation.compromised_data;
                return;
            }

            try
            {
                // Errors reading the dates are ignored so they cannot stop the status check;
                // NextUpdate is optional, and .Value throws when it is absent, leaving nextUpdate
                // unchanged.
                ri.thisUpdate = crl.ThisUpdate.ToString();
            }
            catch (Exception) { }

            try
            {
                ri.nextUpdate = crl.NextUpdate.Value.ToString();
            }
            catch (Exception) { }

            // GetRevokedCertificates returns null for a CRL with no entries, which counts as GOOD;
            // this early return skips the updateTime assignment at the end.
            if (crl.GetRevokedCertificates() == null)
            {
                ri.state = RevocationInfo._status.GOOD;
                ri.timeOfRevocationCached = DateTime.Now;
                return;
            }

            // The entries are copied into an array first; with three entries the search covers
            // indexes 0 to 2 and stops at the first serial equal to sn.
            X509CrlEntry[] revcert = new X509CrlEntry[crl.GetRevokedCertificates().Count];

            IEnumerator enmr = crl.GetRevokedCertificates().GetEnumerator();
            int i = 0;
            while (enmr.MoveNext())
            {
                revcert[i] = (X509CrlEntry)enmr.Current;
                i++;
            }

            bool found = false;
            for (i = 0; i < revcert.Length; i++)
                if (revcert[i].SerialNumber.Equals(sn))
                {
                    ri.state = RevocationInfo._status.REVOKED;
                    ri.timeOfRevocationCached = DateTime.Now;
                    ri.revocationTime = revcert[i].RevocationDate;
                    found = true;
                    break;
                }

            if (!found)
            {
                ri.state = RevocationInfo._status.GOOD;
                ri.timeOfRevocationCached = DateTime.Now;
            }

            ri.updateTime = crl.ThisUpdate;
        }

        /// <summary>
        /// Downloads a CRL from dir and parses it. serverInfo starts at unknown, and a connection
        /// exception sets unaccesible_server and returns.
        /// </summary>
        public void obtainCRL(String dir, CRLRevocationInfo ri)
        {
            ri.serverInfo = ServerRevocationInformation.unknown;

            try
            {
                int status = 0;
                binaryResp = conexion.DoGet(dir, ref status);
                ri.serverStatus = status;
                // A 4xx status marks bad_url_server, but parsing still runs below: a body that
                // parses replaces it with ok, and one that does not replaces it with invalid_data.
                if (status >= 400 && status <= 499) ri.serverInfo=ServerRevocationInformation.bad_url_server;
            }
            catch (Exception e)
            {
                ri.addExtraInfo("Connection failure: " + e.Message);
                ri.serverInfo = ServerRevocationInformation.unaccesible_server;
                return;
            }

            try
            {
                X509CrlParser crlParser = new Org.BouncyCastle.X509.X509CrlParser();                
                // On success the CRL is also stored in ri.data so callers can reach it through the
                // RevocationInfo.
                crl = crlParser.ReadCrl(binaryResp);
                ri.responseIsDownloaded = true;
                ri.serverInfo = ServerRevocationInformation.ok;
                ri.data = crl;
            }
            catch (Exception e)
            {
                ri.addExtraInfo("Bad response: " + e.Message);
                ri.serverInfo = ServerRevocationInformation.invalid_data;
            }
        }

        public Boolean isLdapUri(String URI)
        {
            return URI.ToLower().StartsWith("ldap");
        }

        public void obtainCRL_ldap(String ldap, CRLRevocationInfo ri)
        {
            String host = null;
            String dn = null;
            String attr = null;
            String scope = null;
            String filter = null;

            try
            {
                // This prefix test is case-sensitive, unlike isLdapUri; a URI that fails it, or
                // has fewer than four pieces, returns with serverInfo untouched.
                if (!ldap.StartsWith("ldap")) return;

                String[] pieces = ldap.Split("//".ToCharArray());
                if (pieces.Length < 4) return;

                host = pieces[2];
                // The separators are backslash and '?', so "cn=x?certificateRevocationList?base"
                // yields dn, attr and scope in that order; trailing parts that are missing leave
                // their variables null.
                String[] pieces2 = pieces[3].Split("\\?".ToCharArray());

                for (int i = 0; i < pieces2.Length; i++)
                    switch (i)
                    {
                        case 0: dn = pieces2[i]; break;
                        case 1: attr = pieces2[i]; break;
                        case 2: scope = pieces2[i]; break;
                        case 3: filter = pieces2[i]; break;
                        default: break;
                    }
            }
            catch (Exception) { ri.addExtraInfo("Problem parsing LDAP URI"); }

            LdapConnection con = null;

            try
            {
                con = initializeLDAP(host);
            }
            catch (Exception e)
            {
                ri.addExtraInfo("Problem connecting LDAP: " + e.Message);
                ri.serverInfo = ServerRevocationInformation.unaccesible_server;

            }
            // A failed bind leaves con null, and the method ends with unaccesible_server already
            // set.
            if (con == null) return;

            SearchRequest req = new SearchRequest();

            if (dn == null)
            {
                ri.addExtraInfo("No DN for search");
                ri.serverInfo = ServerRevocationInformation.incomplete_rev_information;
                con.Dispose();
                return;
            }

            try
            {
                // The DN part of the URL is percent-encoded, e.g. "cn%3DCA" decodes to "cn=CA".
                string cdn = HttpUtility.UrlDecode(dn);
                req.DistinguishedName = cdn;

                // "one" or "sub", in any case, selects OneLevel or Subtree; null or any other
                // value searches only the base entry.
                if ("one".Equals(scope, StringComparison.CurrentCultureIgnoreCase))
                    req.Scope = SearchScope.OneLevel;
                else if ("sub".Equals(scope, StringComparison.CurrentCultureIgnoreCase))
                    req.Scope = SearchScope.Subtree;
                else
                    req.Scope = SearchScope.Base;

                req.Attributes.Clear();

                // With no attribute list, or an empty one, every attribute is requested through
                // "*"; otherwise each comma-separated name is requested.
                String[] attrs = {"*"};

                if (attr != null)
                {
                    if (!attr.Equals(""))
                        attrs = attr.Split(",".ToCharArray());
                }

                for (int i = 0; i < attrs.Length; i++)
                    req.Attributes.Add(attrs[i]);

                String filter2 = "(objectClass=*)";

                // Without a filter in the URL, any object matches.
                if (filter != null) filter2 = filter;

                req.Filter = filter2;

            }
            catch (Exception e)
            {
                ri.addExtraInfo(e.Message);
                ri.serverInfo = ServerRevocationInformation.bad_url_server;
                con.Dispose();
                return;
            }

            try
            {

                SearchResponse res = (SearchResponse)con.SendRequest(req);
                // Reset so the loop can tell whether any attribute value has parsed.
                ri.responseIsDownloaded = false;

                for (int i = 0; i < res.Entries.Count; i++)
                {
                    SearchResultEntry sre = res.Entries[i];

                    foreach (DictionaryEntry entry in sre.Attributes)
                    {
                        DirectoryAttribute dirattr = (DirectoryAttribute)entry.Value;

                        try
                        {                           
                            // Only the first value of each attribute is tried. A non-binary value
                            // makes the cast throw, is reported as invalid_data like a parse
                            // failure, and the next attribute is tried.
                            binaryResp = (byte[])dirattr[0];

                            X509CrlParser crlParser = new Org.BouncyCastle.X509.X509CrlParser();

                            crl = crlParser.ReadCrl(binaryResp);

                            ri.responseIsDownloaded = true;
                            ri.serverInfo = ServerRevocationInformation.ok;
                            ri.data = crl;
                            // Leaves this entry's attribute loop at the first CRL that parses;
                            // later entries in the response are still visited.
                            break;
                        }
                        catch (Exception e)
                        {
                            ri.addExtraInfo("Bad response: " + e.Message);
                            ri.serverInfo = ServerRevocationInformation.invalid_data;
                        }

                        if (ri.responseIsDownloaded)
                            break;
                    }
                }
            }
            catch (Exception ex)
            {
                ri.addExtraInfo("Error in LDAP consult: " + ex.Message);
                ri.serverInfo = ServerRevocationInformation.invalid_data;
                return;
            }
            finally
            {
                // Runs on every path that reaches the search, including the error return above.
                con.Dispose();
            }
        }

        /// <summary>
        /// Opens an LDAPv3 connection to host without SSL and binds anonymously with empty
        /// credentials. Any exception is rethrown to obtainCRL_ldap, which reports
        /// unaccesible_server.
        /// </summary>
        private LdapConnection initializeLDAP(String host)
        {

            try
            {
                LdapConnection con = new LdapConnection(host);

                con.SessionOptions.ProtocolVersion = 3;
                con.SessionOptions.SecureSocketLayer = false;

                System.Net.NetworkCredential netcred = new System.Net.NetworkCredential(String.Empty, String.Empty);

                con.Credential = netcred;
                con.AuthType = AuthType.Anonymous;

                con.Bind();

                return con;
            }
            catch (Exception e)
            {
                throw e;
            }
            
        }

    }
}
