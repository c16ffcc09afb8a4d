using System;
using System.Collections.Generic;
using Org.BouncyCastle.Asn1.Tsp;
using Org.BouncyCastle.X509;
using Org.Melrotor.MisaTo.MelrotorCrypto;
using Org.Melrotor.MisaTo.MelrotorCrypto.Revocation;
using Org.Melrotor.MisaTo.API_verificacion.Common;

namespace Org.Melrotor.MisaTo.API_verificacion.Interfaces
{
    /// <summary>
    /// One signature container as the verifier sees it: a CMS structure or an XML signature.
    /// </summary>
    public interface ICms
    {
        List<FileDigestReference> getExternalFileReferences();
        List<ICmsSigner> getSigners();
        bool isDirectTS();
        bool isNormalSignDetach();
        bool isSignDetach();
        bool hasFileReference();
        bool hasFileReference(string s);
        bool hasPossibleFileReference();
        bool isTimeStamp();
        bool getGlobalMatch();
        string getFileReference();
        string getFormat();
        firmaContenedor getReference();
        TstInfo getTinfo();
        DateTime getTinfoTime();
        BaseDigest getGlobalCmsDigest();
        BaseDigest getGlobalCmsDigestCMP();
        List<X509Certificate> getAllInternalX509Recursive();
    }

    /// <summary>
    /// One signer of an ICms, with its match results and its certificate chain.
    /// </summary>
    public interface ICmsSigner
    {
        ICms getICms();
        string getSignerSubjectDN();
        ManageCert getMGCert();
        DateTime? getSigningTime();
        SignMatch getMatch();
        BaseDigest getDataDigest();
        BaseDigest getExternalDigest();
        bool IsAttachedRevocation();
        EpesData getEpes();
    }
}
