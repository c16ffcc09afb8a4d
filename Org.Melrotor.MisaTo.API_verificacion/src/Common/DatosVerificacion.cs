/*
 * Builds a display-ready verification summary for one signer. The constructor fills every field
 * with localized "Not available" defaults and then calls fillVerificationData. That method detects
 * the signature format, reads the signer and CA names, collects each creation time the signature
 * offers, and grades trust, revocation, integrity and file correspondence. Each grade is a
 * ValorCRIC holding an Estado plus a short and a long text, and gradoGeneral is derived from those
 * four grades. Trust and revocation read the chain flags of a signer and the time origins already
 * recorded in origenTiempo, so the time section must run before them. Each step has its own try
 * block, so a failing step prints its stack trace, keeps its defaults, and the later steps still
 * run.
 */
using System;
using System.Drawing;
using System.Text;
using System.Collections.Generic;

using Org.Melrotor.MisaTo.MelrotorCrypto;
using Org.Melrotor.MisaTo.MelrotorCrypto.Revocation;

using Org.BouncyCastle.X509;
using Org.BouncyCastle.Asn1.X509;
using Org.BouncyCastle.Cms;
using iTextSharp.text.pdf;

using Org.Melrotor.MisaTo.API_verificacion.Interfaces;
using Org.Melrotor.MisaTo.API_verificacion.CAdES;

namespace Org.Melrotor.MisaTo.API_verificacion.Common
{
    /// <summary>
    /// An instance is tied to one ICmsSigner and is fully populated by the time the constructor
    /// returns. All fields are public and mutable and have no accessor logic.
    /// </summary>
    public class DatosVerificacion
    {
        #region campos públicos y tipos públicos

        /// <summary>
        /// The container the signer came from, taken from the signer's ICms. Its tipo decides the
        /// format in detectTipoFirma.
        /// </summary>
        public firmaContenedor firma;
        public FileData2 filedata;
        /// <summary>
        /// The signer being verified. Every grade on this class comes from it; only the trust and
        /// revocation of a time-stamp token's signer, stored in the Sello entry of dic_tiempo, use
        /// another signer.
        /// </summary>
        public ICmsSigner elfirmante;
        /// <summary>
        /// Signer of the first time-stamp token returned by Utilities.getSelloTiempo. It stays null
        /// when there is no token or when the Sello section throws before reaching the assignment.
        /// </summary>
        public ICmsSigner elsellador;
        /// <summary>
        /// Set by detectTipoFirma at the start of fillVerificationData and read by later sections.
        /// For example, PDF signatures get a PDF time entry and are judged by globalMatch in the
        /// correspondence section.
        /// </summary>
        public tipoCMS tipoFirma;
        /// <summary>
        /// Display strings set by the format and name sections. textName has no constructor
        /// default, so it stays null if its section throws; the others stay at Not available.
        /// </summary>
        public string textFormat;
        public string textTipo;
        public string textName;
        public string textCA;
        public string textPeriodo;

        /// <summary>
        /// True only when the ICms reports itself as a time stamp. It switches the integrity,
        /// correspondence and hash sections to their time-stamp rules.
        /// </summary>
        public bool isTimeStamp;
        /// <summary>
        /// Generation time of the token, set only together with isTimeStamp. It is not converted to
        /// local time, unlike the Sello entry of dic_tiempo.
        /// </summary>
        public DateTime? sello = null;

        /// <summary>
        /// One candidate creation time of the signature with its titles. For a time-stamp token it
        /// also carries the token's validity, correspondence, trust and revocation, and the names
        /// of its signer and root CA. Instances are stored in dic_tiempo under their origin.
        /// </summary>
        [Serializable]
        public struct MiTiempo
        {
            public string tittleTimeShort;
            public string tittleTimeLong;

            public DateTime? tiempo;
            public Estado estado;

            public string validezLong;
            public string validezShort;

            public string textoCorrespondencia;
            public Estado estadoCorrespondencia;

            public ValorCRIC confianza;
            public ValorCRIC revocacion;

            public string textoFirmante;
            public string textoEntidad;

            /// <summary>
            /// Set when the token carries more than one signer; only the first signer's data fills
            /// this struct.
            /// </summary>
            public bool extraSigners;

            /// <summary>
            /// Starts every text at the localized Not available and every grade at incierto, so
            /// fields the time section never reaches still hold a defined value. The time itself
            /// comes from t and may be null.
            /// </summary>
            public MiTiempo(string mini, string maxi,
                DateTime? t, Estado state, DatosVerificacion reference)
            {
                tittleTimeShort = mini;
                tittleTimeLong = maxi;
                tiempo = t;
                estado = state;
                validezLong = Lang.getString("Not available");
                validezShort = Lang.getString("Not available");
                textoCorrespondencia = Lang.getString("Not available");
                estadoCorrespondencia = Estado.incierto;
                confianza = new ValorCRIC(Estado.incierto, Lang.getString("Not available"), Lang.getString("Not available"));
                revocacion = new ValorCRIC(Estado.incierto, Lang.getString("Not available"), Lang.getString("Not available"));
                textoFirmante = Lang.getString("Not available");
                textoEntidad = Lang.getString("Not available");
                extraSigners = false;
            }
        }

        /// <summary>
        /// Localized title set once in the constructor and not changed by fillVerificationData.
        /// </summary>
        public string tituloSelloExt;

        /// <summary>
        /// Accumulates the origins found: first set to NONE, then the Sello, Signer and PDF bits
        /// are added as each source yields a time. Both determina methods test whether it still
        /// equals NONE, and choose between "when the signature was created" wording and "unknown
        /// status" wording.
        /// </summary>
        public EnumFlags<origenTime> origenTiempo = new EnumFlags<origenTime>(origenTime.NONE);

        /// <summary>
        /// Holds the MiTiempo for each origin recorded in origenTiempo, including an entry under
        /// NONE that has no time. Entries are inserted with Add, which throws for a key already
        /// present, so each origin is stored at most once per instance.
        /// </summary>
        public Dictionary<origenTime, MiTiempo> dic_tiempo = new Dictionary<origenTime, MiTiempo>();

        [Serializable]
        public enum Estado
        {
            /// <summary>
            /// Ordered from worst to best with explicit values 0 to 3. ValorCRIC.LowToLevel
            /// compares these numbers, so a smaller value must always mean a worse result.
            /// </summary>
            invalido = 0, incierto = 1, mediovalido = 2, correcto = 3
        }

        /// <summary>
        /// Maps a state to a background colour. correcto and mediovalido share the green, incierto
        /// is yellow and invalido is red. A value outside the enum, such as (Estado)7, falls to
        /// Crimson.
        /// </summary>
        public static System.Drawing.Color getColor(Estado color)
        {
            switch (color)
            {
                case Estado.correcto:
                case Estado.mediovalido:
                    return Color.FromArgb(170, 239, 180);
                case Estado.incierto:
                    return Color.FromArgb(255, 225, 75);
                case Estado.invalido:
                    return Color.FromArgb(235, 100, 90);
                default:
                    return Color.Crimson;
            }
        }

        /// <summary>
        /// Folds several states into one, starting from mediovalido. A correcto upgrades the result
        /// only while it is still mediovalido, incierto replaces anything but invalido, and
        /// invalido is final. Examples: (correcto, incierto) goes to correcto, then incierto.
        /// (incierto, correcto) stays incierto. (mediovalido) alone stays mediovalido. Any invalido
        /// in the list yields invalido.
        /// </summary>
        public static Estado computaMultipleEstado(params Estado[] estados)
        {
            Estado value = Estado.mediovalido;
            foreach (Estado estado in estados)
            {
                if (estado == Estado.correcto && value == Estado.mediovalido)
                {
                    value = Estado.correcto;
                }
                else if (estado == Estado.incierto && value != Estado.invalido)
                {
                    value = Estado.incierto;
                }
                else if (estado == Estado.invalido)
                {
                    value = Estado.invalido;
                }
            }
            // An empty list skips the loop and would return the mediovalido seed, so it is forced
            // to invalido here.
            if (estados.Length == 0) value = Estado.invalido;
            return value;
        }

        /// <summary>
        /// Uses the same state-to-colour table as getColor, including the Crimson fallback for
        /// values outside the enum.
        /// </summary>
        public static System.Drawing.Color getExtendedColor(Estado color)
        {
            switch (color)
            {
                case Estado.correcto:
                case Estado.mediovalido:
                    return Color.FromArgb(170, 239, 180);
                case Estado.incierto:
                    return Color.FromArgb(255, 225, 75);
                case Estado.invalido:
                    return Color.FromArgb(235, 100, 90);
                default:
                    return Color.Crimson;
            }
        }

        [Serializable]
        [Flags]
        public enum origenTime
        {
            /// <summary>
            /// Distinct powers of two, so several origins combine in origenTiempo. NONE is zero and
            /// marks that no creation time has been added.
            /// </summary>
            NONE = 0, Sello = 1, Signer = 2, PDF = 4
        }

        /// <summary>
        /// Grade of one verification aspect: a state, a short text for summaries, and a long text
        /// that the determina methods build line by line.
        /// </summary>
        [Serializable]
        public struct ValorCRIC
        {
            public Estado estado;
            public string textShort;
            public string textLong;

            public ValorCRIC(Estado state, string mini, string maxi)
            {
                this.estado = state;
                this.textShort = mini;
                this.textLong = maxi;
            }

            /// <summary>
            /// Only ever makes the grade worse. Starting from correcto (3), LowToLevel(incierto)
            /// sets 1. A later LowToLevel(mediovalido) leaves it at 1 because 2 is not below 1. The
            /// determina methods rely on this to keep the worst problem seen across all flags.
            /// </summary>
            public void LowToLevel(Estado newEstado)
            {
                if (newEstado < estado)
                {
                    estado = newEstado;
                }
            }

        }

        /// <summary>
        /// Commitment and signature-policy details for display. Each text defaults to Not available
        /// and is replaced only when the matching has flag is copied as true from EpesData.
        /// </summary>
        [Serializable]
        public struct EpesInfo
        {
            public bool hasCommitment;
            public bool hasPolicy;
            public string commitmentText;
            public string policyIdText;
            public string policyHashText;
            public string policyURIText;

            public EpesInfo(bool tieneCommit, bool tienePolic, DatosVerificacion reference)
            {
                commitmentText = Lang.getString("Not available");
                policyIdText = Lang.getString("Not available");
                policyHashText = Lang.getString("Not available");
                policyURIText = Lang.getString("Not available");
                hasCommitment = tieneCommit;
                hasPolicy = tienePolic;
            }
        }


        /// <summary>
        /// Trust, revocation, integrity and file correspondence grades of the main signer. Each
        /// starts as incierto in the constructor and is overwritten by its own section of
        /// fillVerificationData unless that section throws.
        /// </summary>
        public ValorCRIC gradoConfianza;
        public ValorCRIC gradoRevocacion, gradoIntegridad, gradoCorrespondencia;

        /// <summary>
        /// Digest algorithm name and hex digests, filled in the correspondence section. nameOfFile
        /// holds the referenced file path or a localized description of attached content.
        /// </summary>
        public string algoritmoSigner;
        public string hashOfSign;
        public string hashOfFile;
        public string nameOfFile;

        /// <summary>
        /// Combined verdict derived from the four grades above, so its section must run after all
        /// of them.
        /// </summary>
        public ValorCRIC gradoGeneral;

        public EpesInfo gradoEpes;

        #endregion

        #region constructores y metodos públicos

        /// <summary>
        /// The signer and the container lookups run outside any try block, so a null signer or a
        /// failing getICms or getReference throws out of the constructor. Only failures inside
        /// fillVerificationData are caught.
        /// </summary>
        public DatosVerificacion(ICmsSigner misigner)
        {
            elfirmante = misigner;

            firma = misigner.getICms().getReference();
            filedata = firma.reference;


            textFormat = Lang.getString("Not available");
            textTipo = Lang.getString("Not available");

            textCA = Lang.getString("Not available");
            textPeriodo = Lang.getString("Not available");

            tituloSelloExt = Lang.getString("TimeStamp");

            gradoConfianza = new ValorCRIC(Estado.incierto, Lang.getString("Not available"), Lang.getString("Not available"));
            gradoRevocacion = new ValorCRIC(Estado.incierto, Lang.getString("Not available"), Lang.getString("Not available"));
            gradoIntegridad = new ValorCRIC(Estado.incierto, Lang.getString("Not available"), Lang.getString("Not available"));
            gradoCorrespondencia = new ValorCRIC(Estado.incierto, Lang.getString("Not available"), Lang.getString("Not available"));

            algoritmoSigner = Lang.getString("Not available");
            hashOfSign = Lang.getString("Not available");
            hashOfFile = Lang.getString("Not available");
            nameOfFile = Lang.getString("Not available");

            gradoGeneral = new ValorCRIC(Estado.incierto, Lang.getString("Not available"), Lang.getString("Not available"));

            // Defaults are assigned before this call so that any section that throws still leaves
            // a defined, localized value behind.
            fillVerificationData();
        }

        /// <summary>
        /// Runs the sections in a fixed order: format, names, time-stamp data, creation times,
        /// trust, revocation, integrity, correspondence and hashes, overall grade, then EPES. Later
        /// sections read fields set by earlier ones (tipoFirma, isTimeStamp, origenTiempo and the
        /// four grades), so moving a section changes its result. Each section catches its own
        /// exceptions and only writes the stack trace to the console.
        /// </summary>
        public void fillVerificationData() //nota: este método no solo recupera datos, los infiere según el resto de datos!
        {
            #region tipoFirma

            try
            {
                // detectTipoFirma casts PKCS7 signers to CmsSigner. If that cast throws, tipoFirma
                // keeps its default value, PKCS7 (the first enum member), and both texts stay Not
                // available.
                tipoFirma = detectTipoFirma(elfirmante, firma);
                switch (tipoFirma)
                {
                    case tipoCMS.PKCS7:
                        textFormat = "PKCS7";
                        textTipo = Lang.getString("Digital Signature");
                        break;
                    case tipoCMS.PKCS7yT:
                        textFormat = "PKCS7 / CAdES-T";
                        textTipo = Lang.getString("Digital Signature");
                        break;
                    case tipoCMS.CMS:
                        textFormat = "CMS";
                        textTipo = Lang.getString("Digital Signature");
                        break;
                    case tipoCMS.CAdES_BES:
                        textFormat = "CAdES-BES";
                        textTipo = Lang.getString("Digital Signature");
                        break;
                    case tipoCMS.CAdES_C:
                        textFormat = "CAdES-C";
                        textTipo = Lang.getString("Digital Signature");
                        break;
                    case tipoCMS.CAdES_T:
                        textFormat = "CAdES-T";
                        textTipo = Lang.getString("Digital Signature");
                        break;
                    case tipoCMS.CAdES_XL:
                        textFormat = "CAdES-XL";
                        textTipo = Lang.getString("Digital Signature");
                        break;
                    case tipoCMS.TSR:
                        textFormat = Lang.getString("TimeStamp");
                        textTipo = Lang.getString("TimeStamp");
                        break;
                    case tipoCMS.PDF:
                        textFormat = "PDF";
                        textTipo = Lang.getString("Digital PDF Signature");
                        break;
                    case tipoCMS.XMLDSig:
                        // XMLDSig formats take their label from the ICms itself and fall back to
                        // "XML" when it returns null.
                        textFormat = elfirmante.getICms().getFormat();
                        if (textFormat == null) textFormat = "XML";
                        textTipo = Lang.getString("XMLDSig/XAdES based signature");
                        break;
                    // Reached only by a value outside the ten named tipoCMS members.
                    default:
                        textFormat = "CMS";
                        textTipo = Lang.getString("Digital Signature");
                        break;
                }
            }
            catch (Exception e)
            {
                Console.WriteLine(e.StackTrace);
            }
            #endregion

            #region simpleDN and CA

            try
            {
                // textName is the signer's simple name. textCA is the subject of the last
                // certificate in the simple chain, used only when the current chain flags do not
                // report PARTIAL_CHAIN; otherwise the incomplete-chain text is shown instead.
                textName = CryptoUtils.getSimpleName(elfirmante.getSignerSubjectDN());

                X509Certificate[] cadena = elfirmante.getMGCert().GetSimpleChain();

                if (!elfirmante.getMGCert().chainFlagsOnNow.checkFlag(ManageCert._ChainFlagsEnum.PARTIAL_CHAIN))
                    textCA = CryptoUtils.getSimpleName(cadena[cadena.Length - 1].SubjectDN.ToString(true, X509Name.DefaultSymbols));
                else
                    textCA = Lang.getString("Incomplete certificate chain.");

                // The validity period joins NotBefore and NotAfter of the signer certificate with
                // " - ", each in the short date pattern of the current culture.
                textPeriodo = elfirmante.getMGCert().GetCertificateBC().NotBefore.ToShortDateString() + " - " + elfirmante.getMGCert().GetCertificateBC().NotAfter.ToShortDateString();
            }
            catch (Exception e)
            {
                Console.WriteLine(e.StackTrace);
            }
            #endregion

            #region sello y PDF


            try
            {
                // isTimeStamp and sello are set only here, and only when the ICms reports a time
                // stamp. GenTime of the parsed info object is preferred, and getTinfoTime is used
                // when no info object is available.
                if (elfirmante.getICms().isTimeStamp())
                {
                    if (elfirmante.getICms().getTinfo() != null)
                    {
                        sello = elfirmante.getICms().getTinfo().GenTime.ToDateTime();
                    }
                    else sello = elfirmante.getICms().getTinfoTime();

                    isTimeStamp = true;
                }
            }
            catch (Exception e)
            {
                Console.WriteLine(e.StackTrace);
            }


            #region tiempos


            //---tiempoNONE:
            try
            {
                // The NONE entry is recorded before any other origin and carries no time.
                // dic_tiempo therefore has an entry to fall back on even when no source yields a
                // time.
                origenTiempo.set(origenTime.NONE);
                MiTiempo NONE = new MiTiempo(Lang.getString("Not included."), Lang.getString("Signature has not creation time included."),
                    null, Estado.incierto, this);
                dic_tiempo.Add(origenTime.NONE, NONE);
            }
            catch (Exception e)
            {
                Console.WriteLine(e.StackTrace);
            }


            //---tiempoSello:
            try
            {
                // Looks up a time-stamp token for the signer. When none is returned, neither the
                // Sello flag nor a Sello entry is recorded.
                Cms sellodetiempo = Utilities.getSelloTiempo(elfirmante);

                if (sellodetiempo != null)
                {
                    MiTiempo Sello = new MiTiempo(Lang.getString("Not available"), Lang.getString("Not available"),
                                          null, Estado.incierto, this);
                    // The generation time is converted to local time, as is the Signer time below.
                    Sello.tiempo = sellodetiempo.tinfo.GenTime.ToDateTime().ToLocalTime();

                    Sello.tittleTimeLong = Lang.getString("Signature includes a time stamp created by a third part.");
                    Sello.tittleTimeShort = Lang.getString("TimeStamp");
                    if (sellodetiempo.signers.Count > 1)
                        Sello.extraSigners = true;

                    CmsSigner sig = null;
                    // Only the first signer of the token is examined, because the loop breaks
                    // after one pass. Its trust and revocation use the same methods as the main
                    // signer. At this point origenTiempo still holds only NONE, so those texts use
                    // the unknown-time wording.
                    foreach (CmsSigner sl in sellodetiempo.signers)
                    {
                        Sello.textoFirmante = CryptoUtils.getSimpleName(sl.match.signerCert.SubjectDN.ToString(true, X509Name.DefaultSymbols));

                        X509Certificate[] cadenaSel = sl.mgcert.GetSimpleChain();

                        if (!sl.mgcert.chainFlagsOnNow.checkFlag(ManageCert._ChainFlagsEnum.PARTIAL_CHAIN))
                            Sello.textoEntidad = CryptoUtils.getSimpleName(cadenaSel[cadenaSel.Length - 1].SubjectDN.ToString(true, X509Name.DefaultSymbols));
                        else
                            Sello.textoEntidad = Lang.getString("Incomplete certificate chain.");

                        Sello.confianza = determinaGradoConfianza(sl);
                        Sello.revocacion = determinaGradoRevocacion(sl);

                        sig = sl;
                        elsellador = sig;

                        break;

                    }

                    // Correspondence of the token follows the container's global match: a match is
                    // correcto, and anything else is only incierto here, although it makes the
                    // token invalid below.
                    if (sellodetiempo.globalMatch)
                    {
                        Sello.estadoCorrespondencia = Estado.correcto;
                        Sello.textoCorrespondencia = Lang.getString("Time stamp matchs the signature.");
                    }
                    else
                    {
                        Sello.estadoCorrespondencia = Estado.incierto;
                        Sello.textoCorrespondencia = Lang.getString("Time stamp doesn't match the signature.");
                    }

                    // Validity has three tiers. It is invalid when the token does not match
                    // globally, its trust or revocation is invalido, no signer was found, or the
                    // signer's data or attributes do not match. It is valid when there is a global
                    // match, trust is exactly correcto and the signer matches; a revocation grade
                    // other than invalido does not block this. Everything else is incierto, for
                    // example trust incierto from an untrusted root with every match true.
                    if (!sellodetiempo.globalMatch ||
                            Sello.confianza.estado.Equals(Estado.invalido) ||
                            Sello.revocacion.estado.Equals(Estado.invalido) ||
                            sig == null || !(sig.match.matchData && sig.match.matchAttributes) )
                    {
                        Sello.validezLong = Lang.getString("TimeStamp is not valid.");
                        Sello.validezShort = Sello.validezLong;
                        Sello.estado = Estado.invalido;
                    }
                    else if (sellodetiempo.globalMatch &&
                            Sello.confianza.estado.Equals(Estado.correcto) &&
                            sig != null && sig.match.matchData && sig.match.matchAttributes)
                    {
                        Sello.validezLong = Lang.getString("TimeStamp is valid.");
                        Sello.validezShort = Sello.validezLong;
                        Sello.estado = Estado.correcto;
                    }
                    else
                    {
                        Sello.validezLong = Lang.getString("Can't determine the validity of the TimeStamp.");
                        Sello.validezShort = Sello.validezLong;
                        Sello.estado = Estado.incierto;
                    }

                    // The flag and the entry are added together, and only after the whole MiTiempo
                    // is built, so a failure anywhere above leaves neither.
                    origenTiempo.add(origenTime.Sello);
                    dic_tiempo.Add(origenTime.Sello, Sello);

                }

            }
            catch (Exception e)
            {
                Console.WriteLine(e.StackTrace);
            }


            {//---tiempoSigner:
                try
                {
                    // The signing time comes from the signer. When it is null, neither the Signer
                    // flag nor an entry is added, and the MiTiempo built here is discarded.
                    MiTiempo Tsigner = new MiTiempo(Lang.getString("Not available"), Lang.getString("Not available"),
                                          null, Estado.incierto, this);
                    Tsigner.tiempo = elfirmante.getSigningTime();

                    if (Tsigner.tiempo != null)
                    {
                        Tsigner.tiempo = Tsigner.tiempo.Value.ToLocalTime();
                        Tsigner.tittleTimeShort = Lang.getString("Signer computer");
                        Tsigner.tittleTimeLong = Lang.getString("Signer has included a creation time for the signature, from its own computer clock.");

                        origenTiempo.add(origenTime.Signer);
                        dic_tiempo.Add(origenTime.Signer, Tsigner);
                    }
                }
                catch (Exception e)
                {
                    Console.WriteLine(e.StackTrace);
                }
            }

            //---tiempoPDF:
            try
            {
                // Only PDF signatures are asked for a PDF date, read through a cast to CmsSigner.
                // Unlike the Sello and Signer times, it is stored without conversion to local
                // time.
                if (tipoFirma.Equals(tipoCMS.PDF))
                {
                    MiTiempo Tpdf = new MiTiempo(Lang.getString("Not available"), Lang.getString("Not available"),
                                          null, Estado.incierto, this);
                    Tpdf.tiempo = ((CmsSigner)elfirmante).reference.pdfData.datePDF;

                    if (Tpdf.tiempo != null)
                    {
                        Tpdf.tittleTimeShort = Lang.getString("Signer computer");
                        Tpdf.tittleTimeLong = Lang.getString("PDF signature has included a creation time, from signers computer clock.");

                        origenTiempo.add(origenTime.PDF);
                        dic_tiempo.Add(origenTime.PDF, Tpdf);
                    }
                }
            }
            catch (Exception e)
            {
                Console.WriteLine(e.StackTrace);
            }

            #endregion

            #endregion

            try
            {
                // Trust and revocation run after every time origin is recorded, because their
                // texts and the revoked-at-signing decision depend on whether origenTiempo still
                // equals NONE.
                gradoConfianza = determinaGradoConfianza();
            }
            catch (Exception e)
            {
                Console.WriteLine(e.StackTrace);
            }

            try
            {
                gradoRevocacion = determinaGradoRevocacion();
            }
            catch (Exception e)
            {
                Console.WriteLine(e.StackTrace);
            }

            #region gradoIntegridad

            try
            {
                ValorCRIC valuetmp = new ValorCRIC(Estado.incierto, Lang.getString("Not available"), Lang.getString("Not available"));
                    // Integrity needs no match error and matching signed attributes. The data
                    // digest must also match, except for time stamps and PDF signatures, whose
                    // data is judged by globalMatch in the correspondence section. Example: a CMS
                    // whose attributes match but whose matchData is false is graded invalido here.
                    if (elfirmante.getMatch().error == SignMatch.Error.NO_ERROR && elfirmante.getMatch().matchAttributes)
                    {
                        if (isTimeStamp || tipoFirma.Equals(tipoCMS.PDF) || (!isTimeStamp && elfirmante.getMatch().matchData))
                        {
                            valuetmp.estado = Estado.correcto;
                            valuetmp.textShort = Lang.getString("Good signature structure.");
                            valuetmp.textLong = Lang.getString("Signature structure meets integrity requirements.");
                        }
                        else
                        {
                            valuetmp.estado = Estado.invalido;
                            valuetmp.textShort = Lang.getString("Bad signature structure.");
                            valuetmp.textLong = Lang.getString("Signature structure doesn't meet integrity requirements.");
                        }
                    }
                    else
                    {
                        valuetmp.estado = Estado.invalido;
                        valuetmp.textShort = Lang.getString("Bad signature structure.");
                        valuetmp.textLong = Lang.getString("Signature structure doesn't meet integrity requirements.");
                    }
                    gradoIntegridad = valuetmp;
            }
            catch (Exception e)
            {
                Console.WriteLine(e.StackTrace);
            }
            #endregion

            #region gradoCorrespondencia

            try
            {
                // There are two rule sets. Time stamps that are not PDFs are judged only by the
                // ICms global match. Everything else first rejects an external file given for a
                // signature with internal data, then uses globalMatch for PDFs and the signer's
                // matchData for other formats.
                ValorCRIC valuetmp = new ValorCRIC(Estado.incierto, Lang.getString("Not available"), Lang.getString("Not available"));

                if (isTimeStamp && !tipoFirma.Equals(tipoCMS.PDF))
                {
                    if (elfirmante.getICms().getGlobalMatch())
                    {
                        // A matching non-PDF time stamp without a file reference is graded
                        // correcto, but its texts and nameOfFile keep their Not available
                        // defaults.
                        valuetmp.estado = Estado.correcto;

                        String linkFich = elfirmante.getICms().getFileReference();

                        if (linkFich != null)
                        {
                            valuetmp.textLong = Lang.getString("Reference file") + " " + linkFich + " " + Lang.getString("has remained unchanged from the signature time.");
                            valuetmp.textShort = Lang.getString("Signature matchs with the file.");
                            nameOfFile = linkFich;
                        }
                    }
                    else
                    {
                        valuetmp.estado = Estado.invalido;

                        String linkFich = elfirmante.getICms().getFileReference();
                        if (linkFich != null)
                        {
                            valuetmp.textLong = Lang.getString("Reference file") + " " + linkFich + " " + Lang.getString("has been changed after the signature time.");
                            valuetmp.textShort = Lang.getString("Signature does not match with the file.");
                            nameOfFile = linkFich;
                        }
                        else
                        {
                            valuetmp.textLong = Lang.getString("Signed file can not be found.");
                            valuetmp.textShort = Lang.getString("Signature not associated with any file.");
                        }
                    }
                }
                else
                {
                    String linkFich = elfirmante.getICms().getFileReference();
                    // A file path that differs from the container's own path, given for a
                    // signature that cannot reference a file, cannot be compared. It is graded
                    // invalido before any match is looked at.
                    if (linkFich != null && !elfirmante.getICms().hasPossibleFileReference() &&
                                elfirmante.getICms().getReference().filePath != linkFich)
                    {
                        valuetmp.estado = Estado.invalido;
                        valuetmp.textLong = Lang.getString("Can't validate an external file against a signature with internal signed data.");
                        valuetmp.textShort = valuetmp.textLong;
                        nameOfFile = linkFich;
                    }
                    else if ((tipoFirma.Equals(tipoCMS.PDF) && elfirmante.getICms().getGlobalMatch()) ||
                             (!tipoFirma.Equals(tipoCMS.PDF) && elfirmante.getMatch().matchData))
                    {
                        valuetmp.estado = Estado.correcto;

                        if (elfirmante.getICms().hasFileReference())
                        {
                            valuetmp.textLong = Lang.getString("Reference file") + " " + linkFich + " " + Lang.getString("has remained unchanged from the signature time.");
                            valuetmp.textShort = Lang.getString("Signature matchs with the file.");
                            nameOfFile = linkFich;
                        }
                        else
                        {
                            ICms c = elfirmante.getICms();
                            bool hecho = false;
                            // For a PDF without an external file, a signature that neither covers
                            // the whole document nor is a document time stamp is graded
                            // mediovalido. gradoGeneral can still reach correcto with it when
                            // revocation and the other grades are correcto.
                            if (c is Cms && ((Cms)c).isPDF)
                            {
                                if (!((Cms)c).pdfData.wholeDocument && !((Cms)c).pdfData.isTS)
                                {
                                    valuetmp.estado = Estado.mediovalido;
                                    valuetmp.textLong = Lang.getString("Signature covers only part of the document.");
                                    valuetmp.textShort = Lang.getString("Signature covers only part of the document.");
                                    nameOfFile = Lang.getString("Signed content attached in the signature.");
                                }
                                else
                                {
                                    valuetmp.textLong = Lang.getString("Reference file") + " " + Lang.getString("has remained unchanged from the signature time.");
                                    valuetmp.textShort = Lang.getString("Signature matchs with signed content.");
                                    nameOfFile = Lang.getString("Signed content attached in the signature.");
                                }
                                hecho = true;
                            }

                            // Non-PDF signatures whose signed content is attached end here, with
                            // the attached-content texts.
                            if (!hecho)
                            {
                                valuetmp.textLong = Lang.getString("Reference file") + " " + Lang.getString("included in the signature itself") + " " + Lang.getString("has remained unchanged from the signature time.");
                                valuetmp.textShort = Lang.getString("Signature matchs with signed content.");
                                nameOfFile = Lang.getString("Signed content attached in the signature.");
                            }
                        }
                    }
                    else
                    {
                        valuetmp.estado = Estado.invalido;

                        // The failure text names one of three cases: an external file that has
                        // changed, attached content that has changed, or a signature that could
                        // reference a file although none was found.
                        if (elfirmante.getICms().hasFileReference())
                        {
                            valuetmp.textLong = Lang.getString("Reference file") + " " + linkFich + " " + Lang.getString("has been changed after the signature time.");
                            valuetmp.textShort = Lang.getString("Signature does not match with the file.");
                            nameOfFile = linkFich;
                        }
                        else if (!elfirmante.getICms().hasPossibleFileReference())
                        {
                            valuetmp.textLong = Lang.getString("Reference file") + " " + Lang.getString("included in the signature itself") + " " + Lang.getString("has been changed after the signature time.");
                            valuetmp.textShort = Lang.getString("Signature does not match with signed content.");
                            nameOfFile = Lang.getString("Signed content attached in the signature.");
                        }
                        else
                        {
                            valuetmp.textLong = Lang.getString("Signed file can not be found.");
                            valuetmp.textShort = Lang.getString("Signature not associated with any file.");
                        }
                    }
                }
                gradoCorrespondencia = valuetmp;

                // Hashes are computed in a nested try, so a failure here leaves the already
                // assigned gradoCorrespondencia in place. When getDataDigest returns null, all
                // three values keep Not available.
                try
                {

                    if (elfirmante.getDataDigest() != null)
                    {
                        // BouncyCastle's DigestUtilities turns the digest OID into an algorithm
                        // name, and Utilities.ToHex renders each hash.
                        algoritmoSigner = Org.BouncyCastle.Security.DigestUtilities.GetAlgorithmName(new Org.BouncyCastle.Asn1.DerObjectIdentifier(elfirmante.getDataDigest().digestAlg.id.Id));
                        // PDF and time-stamp signatures show the global CMS digest and its
                        // comparison digest, and fall back to the match digests when there is no
                        // global digest. Other signatures show their data digest and, when
                        // present, the digest of the external file.
                        if ( tipoFirma.Equals(tipoCMS.PDF) || isTimeStamp)
                        {
                            if ( elfirmante.getICms().getGlobalCmsDigest() != null)
                            {
                                hashOfSign = Utilities.ToHex(elfirmante.getICms().getGlobalCmsDigest().getHash());
                                if (elfirmante.getICms().getGlobalCmsDigestCMP() != null)
                                    hashOfFile = Utilities.ToHex(elfirmante.getICms().getGlobalCmsDigestCMP().getHash());
                            }
                            else
                            {
                                hashOfSign = Utilities.ToHex(elfirmante.getMatch().dataDigest.getHash());
                                hashOfFile = Utilities.ToHex(elfirmante.getMatch().dataDigestCMP.getHash());
                            }
                        }
                        else
                        {
                            hashOfSign = Utilities.ToHex(elfirmante.getDataDigest().getHash());
                            if (elfirmante.getExternalDigest() != null)
                                hashOfFile = Utilities.ToHex(elfirmante.getExternalDigest().getHash());
                        }
                    }

                }
                catch (Exception g)
                {
                    Console.WriteLine(g.StackTrace);
                }
            }
            catch (Exception e)
            {
                Console.WriteLine(e.StackTrace);
            }
            #endregion

            #region grados generales
            try
            {
                ValorCRIC valuetmp = new ValorCRIC(Estado.incierto, Lang.getString("Not available"), Lang.getString("Not available"));
                // The checks run in priority order. Any invalido among the four grades makes the
                // signature invalid. Otherwise, incierto in trust, correspondence or integrity
                // gives "with problems". Revocation incierto with everything else correcto
                // (correspondence may also be mediovalido) gives mediovalido and keeps the default
                // texts. Anything else is valid. Example: trust, integrity and correspondence
                // correcto with revocation incierto gives mediovalido; with revocation correcto it
                // gives correcto.
                if (gradoConfianza.estado == Estado.invalido || gradoCorrespondencia.estado == Estado.invalido ||
                    gradoIntegridad.estado == Estado.invalido || gradoRevocacion.estado == Estado.invalido)
                {
                    valuetmp.estado = Estado.invalido;
                    valuetmp.textLong = Lang.getString("Invalid signature.");
                    valuetmp.textShort = valuetmp.textLong;
                }
                else if (gradoConfianza.estado == Estado.incierto || gradoCorrespondencia.estado == Estado.incierto || gradoIntegridad.estado == Estado.incierto)
                {
                    valuetmp.estado = Estado.incierto;
                    valuetmp.textLong = Lang.getString("Signature with problems.");
                    valuetmp.textShort = valuetmp.textLong;
                }
                else if (gradoRevocacion.estado == Estado.incierto &&
                         (gradoCorrespondencia.estado == Estado.correcto || gradoCorrespondencia.estado == Estado.mediovalido) &&
                         gradoIntegridad.estado == Estado.correcto && gradoConfianza.estado == Estado.correcto)
                {
                    valuetmp.estado = Estado.mediovalido;
                }
                else
                {
                    valuetmp.estado = Estado.correcto;
                    valuetmp.textLong = Lang.getString("Valid signature.");
                    valuetmp.textShort = valuetmp.textLong;
                }

                gradoGeneral = valuetmp;

            }
            catch (Exception e)
            {
                Console.WriteLine(e.StackTrace);
            }
            #endregion

            #region EPES
            try
            {
                // Starts with both flags false and default texts, which are kept when the signer
                // returns no EpesData. A commitment type outside the six cases handled below
                // leaves commitmentText at Not available.
                EpesInfo valuetmp = new EpesInfo(false, false, this);
                EpesData testEpes = elfirmante.getEpes();

                if (testEpes != null)
                {
                    valuetmp.hasCommitment = testEpes.hasCommitment;
                    if (valuetmp.hasCommitment)
                    {
                        switch (testEpes.signerCommitment)
                        {
                            case SignerCommitments.proofOfCreation:
                                valuetmp.commitmentText = Lang.getString("The signer recognizes to have created, approved, and sent the message.");
                                break;
                            case SignerCommitments.proofOfReceipt:
                                valuetmp.commitmentText = Lang.getString("The signer recognizes to have received the content of the message.");
                                break;
                            case SignerCommitments.proofOfDelivery:
                                valuetmp.commitmentText = Lang.getString("The TSP providing that indication has delivered a message in a local store accessible to the recipient of the message.");
                                break;
                            case SignerCommitments.proofOfSender:
                                valuetmp.commitmentText = Lang.getString("The entity providing that indication has sent the message (but not necessarily created it).");
                                break;
                            case SignerCommitments.proofOfApproval:
                                valuetmp.commitmentText = Lang.getString("The signer has approved the content of the message.");
                                break;
                            case SignerCommitments.proofOfOrigin:
                                valuetmp.commitmentText = Lang.getString("The signer has created the message (but not necessarily approved, nor sent it).");
                                break;
                        }
                    }
                    valuetmp.hasPolicy = testEpes.hasPolicy;
                    if (valuetmp.hasPolicy)
                    {
                        valuetmp.policyIdText = testEpes.policyId;
                        // Any policy hash algorithm other than SHA1 is labelled SHA256.
                        string hashalgofixed = testEpes.policyHashAlg == PolicyHashAlg.SHA1 ? "SHA1" : "SHA256";
                        valuetmp.policyHashText = hashalgofixed + ": " + testEpes.policyHashValue;
                        valuetmp.policyURIText = testEpes.policyUri != null ? testEpes.policyUri : Lang.getString("Not available");
                    }
                }
                gradoEpes = valuetmp;
            }
            catch (Exception e)
            {
                Console.WriteLine(e.StackTrace);
            }
            #endregion
        }

        #endregion

        #region campos y metodos privados

        /// <summary>
        /// The full starting set in determinaGradoRevocacion, from which the ALL_OFFLINE flags are
        /// then removed.
        /// </summary>
        private const ManageCert._ChainFlagsEnum TODOS_LOS_FLAGS = (ManageCert._ChainFlagsEnum)0x3FFFFFFF;

        /// <summary>
        /// Maps the container type to a tipoCMS. Only PKCS7 containers need their attributes
        /// inspected, and their signer must then be a CmsSigner or the cast throws. Each comparison
        /// with null below tests whether that attribute is present.
        /// </summary>
        private tipoCMS detectTipoFirma(ICmsSigner mifirmante, firmaContenedor f)
        {
            switch (f.tipo)
            {
                case firmaContenedor.Tipo.PKCS7_BINARY:
                case firmaContenedor.Tipo.PKCS7_B64:
                case firmaContenedor.Tipo.PKCS7_PEM:
                    CmsSigner sig = (CmsSigner)mifirmante;
                    // A container that is directly a time stamp is reported as TSR even though it
                    // is PKCS7-encoded.
                    if (f.isDirectTS())
                        return tipoCMS.TSR;
                    else
                    if (sig.sig.SignedAttributes == null)
                    {
                        if (sig.sig.UnsignedAttributes != null &&
                            sig.sig.UnsignedAttributes[CryptoUtils.OID.getDOI("timeStampToken")] != null)
                        {
                            return tipoCMS.PKCS7yT;
                        }
                        return tipoCMS.PKCS7;
                    }

                    // CAdES grading requires a signing certificate attribute, either version, plus
                    // contentType and messageDigest; without them the result is CMS. Next,
                    // certificate and revocation refs give C, or XL when both value attributes are
                    // also present. Failing that, a token gives T, and otherwise BES. Example:
                    // refs present with certificateValues but no revocationValues gives CAdES_C.
                    if ((sig.sig.SignedAttributes[CryptoUtils.OID.getDOI("signingCertificate")] != null) ||
                        (sig.sig.SignedAttributes[CryptoUtils.OID.getDOI("signingCertificateV2")] != null))
                    {
                        //la firma incluye el signing cert.: jugamos en clara ventaja frente a las firmas PKCS7 anteriores:
                        if (sig.sig.SignedAttributes[CryptoUtils.OID.getDOI("contentType")] != null &&
                            sig.sig.SignedAttributes[CryptoUtils.OID.getDOI("messageDigest")] != null)
                        {
                            if (sig.sig.UnsignedAttributes != null)
                            {
                                //todas las CAdES C o firmas con extensiones dependientes de las C incluyen atributos sin firmar de referencias:
                                if (sig.sig.UnsignedAttributes[CryptoUtils.OID.getDOI("certificateRefs")] != null &&
                                    sig.sig.UnsignedAttributes[CryptoUtils.OID.getDOI("revocationRefs")] != null)
                                {
                                    //todas las CAdES XL (o posteriores) incluyen ya los datos:
                                    if (sig.sig.UnsignedAttributes[CryptoUtils.OID.getDOI("certificateValues")] != null &&
                                        sig.sig.UnsignedAttributes[CryptoUtils.OID.getDOI("revocationValues")] != null)
                                        return tipoCMS.CAdES_XL;
                                    else
                                        return tipoCMS.CAdES_C;
                                }
                                else
                                    if (sig.sig.UnsignedAttributes[CryptoUtils.OID.getDOI("timeStampToken")] != null)
                                        return tipoCMS.CAdES_T;
                            }
                            return tipoCMS.CAdES_BES;
                        }
                    }

                    return tipoCMS.CMS;

                case firmaContenedor.Tipo.TSR_BINARY:
                case firmaContenedor.Tipo.TSR_B64:
                    return tipoCMS.TSR;

                case firmaContenedor.Tipo.PDF_SIGNED:
                    return tipoCMS.PDF;
                case firmaContenedor.Tipo.XMLDSIG:
                    return tipoCMS.XMLDSig;
            }
            // Container types without a case above fall back to CMS.
            return tipoCMS.CMS;
        }

        /// <summary>
        /// Format labels produced by detectTipoFirma and turned into display text at the start of
        /// fillVerificationData. A new member without a case there is shown as CMS.
        /// </summary>
        public enum tipoCMS
        {
            PKCS7, CMS, TSR, PDF, CAdES_BES, CAdES_C, CAdES_T, PKCS7yT, CAdES_XL, XMLDSig
        }

        /// <summary>
        /// The parameterless overloads grade the main signer. The parameterised forms are also
        /// called for the time-stamp signer in the Sello section.
        /// </summary>
        private ValorCRIC determinaGradoConfianza() { return determinaGradoConfianza(elfirmante); }
        private ValorCRIC determinaGradoConfianza(ICmsSigner firmanteExplicito)
        {
            // Starts at correcto and can only be lowered by LowToLevel. The short and long texts
            // are replaced on every path that returns from the try block.
            ValorCRIC value = new ValorCRIC(Estado.correcto, Lang.getString("Not available"), Lang.getString("Not available"));
            try
            {
                // Builds the set of offline chain problems present at the signing date: the set is
                // cleared, filled with ALL_OFFLINE, then intersected with chainFlagsOnDate.
                EnumFlags<ManageCert._ChainFlagsEnum> temptestFlags = new EnumFlags<ManageCert._ChainFlagsEnum>();
                temptestFlags.delete(temptestFlags.enumValue);
                temptestFlags.add(ManageCert._ChainFlagsEnum.ALL_OFFLINE);
                temptestFlags.intersec(firmanteExplicito.getMGCert().chainFlagsOnDate.enumValue);


                // Records whether the certificate was already not yet valid or expired at the
                // signing date, as reported by checkFlag with its second argument set to true.
                bool timeinvalid = temptestFlags.checkFlag(ManageCert._ChainFlagsEnum.CERT_NOT_YET_VALID | ManageCert._ChainFlagsEnum.CERT_EXPIRED, true);

                // Expiry today is added even when the certificate was valid at the signing date,
                // so the loop reports it as "expired but was valid" rather than ignoring it.
                if (firmanteExplicito.getMGCert().chainFlagsOnNow.checkFlag(ManageCert._ChainFlagsEnum.CERT_EXPIRED))
                {
                    temptestFlags.add(ManageCert._ChainFlagsEnum.CERT_EXPIRED);
                }

                // With no offline problem in the set, the signer is trusted and the loop is
                // skipped.
                if (!temptestFlags.checkFlag(ManageCert._ChainFlagsEnum.ALL_OFFLINE, true))
                {
                    value.estado = Estado.correcto;
                    value.textShort = Lang.getString("Trusted signer.");
                    value.textLong = Lang.getString("Trusted signer.");

                    return value;
                }

                bool expirado = false;
                StringBuilder information = new StringBuilder();
                // Each flag yielded by the set lowers the grade through LowToLevel, so the result
                // is the worst state among all flags. Most flags also add one line to the long
                // text.
                foreach (ManageCert._ChainFlagsEnum entero in temptestFlags)
                {
                    switch (entero)
                    {
                        case ManageCert._ChainFlagsEnum.NOT_TIME_VALID:
                            value.LowToLevel(Estado.incierto);
                            if (!origenTiempo.enumValue.Equals(DatosVerificacion.origenTime.NONE))
                                information.AppendLine(Lang.getString("Some certificate of the chain was time invalid when the signature was created."));
                            else
                                information.AppendLine(Lang.getString("Some certificate of the chain is time invalid and has an unknown status when the signature was created."));
                            break;
                        case ManageCert._ChainFlagsEnum.CERT_PURPOSE_INVALID:
                            value.LowToLevel(Estado.invalido);
                            information.AppendLine(Lang.getString("Signer certificate has not digtal signature purpose."));
                            break;


                        case ManageCert._ChainFlagsEnum.CERT_NOT_YET_VALID:
                        case ManageCert._ChainFlagsEnum.CERT_EXPIRED:
                            // Expiry lowers the grade only if it already held at the signing date.
                            // Otherwise it is only noted and the grade stays correcto.
                            if (!timeinvalid)
                            {
                                expirado = true;
                                information.AppendLine(Lang.getString("Certificate is expired but was valid when the signature was created."));
                            }
                            else
                            {
                                value.LowToLevel(Estado.invalido);
                                if (!origenTiempo.enumValue.Equals(DatosVerificacion.origenTime.NONE))
                                    information.AppendLine(Lang.getString("Signer certificate was time invalid when the signature was created."));
                                else
                                    information.AppendLine(Lang.getString("Signer certificate is time invalid and has an unknown status when the signature was created."));
                            }
                            break;
                        case ManageCert._ChainFlagsEnum.NOT_SIGNATURE_VALID:
                            value.LowToLevel(Estado.invalido);
                            information.AppendLine(Lang.getString("Signer certificate has an invalid signature, so it can be manipulated and it's untrusted."));
                            break;
                        case ManageCert._ChainFlagsEnum.PARTIAL_CHAIN:
                            value.LowToLevel(Estado.incierto);
                            information.AppendLine(Lang.getString("Can't complete certificate chain. Missing intermediate certificates."));
                            break;
                        case ManageCert._ChainFlagsEnum.UNTRUSTED_ROOT:
                            value.LowToLevel(Estado.incierto);
                            information.AppendLine(Lang.getString("Signer certificate depends on an untrusted certificate autority. Maybe you must install CA certificates."));
                            break;
                        case ManageCert._ChainFlagsEnum.CERT_SELF_SIGNED:
                            // A self-signed certificate is tolerated without any text when
                            // UNTRUSTED_ROOT is not also present. With UNTRUSTED_ROOT it makes the
                            // grade invalido.
                            if (!temptestFlags.checkFlag(ManageCert._ChainFlagsEnum.UNTRUSTED_ROOT))
                            {
                                expirado = true;
                            }
                            else
                            {
                                value.LowToLevel(Estado.invalido);
                                information.AppendLine(Lang.getString("Signer certificate is self-signed and does not depend on a trusted certificate autority."));
                            }
                            break;
                        default:
                            value.LowToLevel(Estado.incierto);
                            information.AppendLine(Lang.getString("Trust problems found for signer."));
                            break;
                    }
                }

                // expirado marks the tolerated expiry and self-signed cases. When nothing lowered
                // the grade, the short text stays "Trusted signer.", and the long text uses that
                // same line if no other line was written, e.g. when only a tolerated self-signed
                // flag was iterated.
                if (expirado && value.estado == Estado.correcto)
                {
                    value.textShort = Lang.getString("Trusted signer.");
                    if (information.ToString().Equals(""))
                        information.AppendLine(Lang.getString("Trusted signer."));
                    value.textLong = information.ToString();
                }
                else
                {
                    value.textLong = information.ToString();
                    if (value.estado == Estado.invalido) value.textShort = Lang.getString("Untrusted signer.");
                    else value.textShort = Lang.getString("Problems were found in trust checks.");
                }

                return value;
            }
            catch (Exception)
            {
                return new ValorCRIC(Estado.incierto, Lang.getString("Not available"), Lang.getString("Not available"));
            }
        }

        private ValorCRIC determinaGradoRevocacion() { return determinaGradoRevocacion(elfirmante); }
        private ValorCRIC determinaGradoRevocacion(ICmsSigner firmanteExplicito)
        {
            ValorCRIC value = new ValorCRIC(Estado.correcto, Lang.getString("Not available"), Lang.getString("Not available"));

            try
            {
                // Keeps only the flags outside ALL_OFFLINE that are reported for the present time:
                // the full set minus ALL_OFFLINE, intersected with chainFlagsOnNow.
                EnumFlags<ManageCert._ChainFlagsEnum> nuevetestflags = new EnumFlags<ManageCert._ChainFlagsEnum>();
                nuevetestflags.add(TODOS_LOS_FLAGS);

                nuevetestflags.delete(ManageCert._ChainFlagsEnum.ALL_OFFLINE);
                nuevetestflags.intersec(firmanteExplicito.getMGCert().chainFlagsOnNow.enumValue);

                // With no such flag the certificate is graded not revoked. The long text depends
                // on whether any creation time was found, and it notes attached revocation data
                // when the signer reports having processed it.
                if (nuevetestflags.enumValue == ManageCert._ChainFlagsEnum.NONE)
                {
                    value.textShort = Lang.getString("Signer certificate is not revoked.");
                    StringBuilder ipendulator = new StringBuilder();
                    if (!origenTiempo.enumValue.Equals(origenTime.NONE))
                        ipendulator.AppendLine(Lang.getString("Signer certificate wasn't revoked when the signature was created.."));
                    else
                        ipendulator.AppendLine(Lang.getString("Signer certificate is not revoked now."));

                    if (firmanteExplicito.IsAttachedRevocation())
                        ipendulator.AppendLine(Lang.getString("Revocation data attached was processed."));

                    value.textLong = ipendulator.ToString();

                    return value;
                }

                StringBuilder information = new StringBuilder();
                foreach (ManageCert._ChainFlagsEnum entero in nuevetestflags)
                {
                    switch (entero)
                    {
                        case ManageCert._ChainFlagsEnum.CERT_REVOKED:
                            // A revoked certificate is invalido unless a creation time exists and
                            // the date-based flags show it was not yet revoked then. In that case
                            // the grade stays correcto and the text records the later revocation.
                            // Without any time origin, revocation is always invalido. The
                            // revocation date is read from the first certificate of the chain.
                            if (!origenTiempo.enumValue.Equals(origenTime.NONE) &&
                                firmanteExplicito.getMGCert().chainFlagsOnDate.checkFlag(ManageCert._ChainFlagsEnum.CERT_REVOKED))
                            {
                                value.LowToLevel(Estado.invalido);
                                information.AppendLine(Lang.getString("Signer certificate was revoked when the signature was created."));
                                information.AppendLine(Lang.getString("Revocation date: ") + firmanteExplicito.getMGCert().GetChain()[0].mainRevocationObject.revocationTime.ToString());
                            }
                            else if (!origenTiempo.enumValue.Equals(origenTime.NONE) &&
                                     !firmanteExplicito.getMGCert().chainFlagsOnDate.checkFlag(ManageCert._ChainFlagsEnum.CERT_REVOKED))
                            {
                                information.AppendLine(Lang.getString("Certificate was revoked after the signature was created."));
                                information.AppendLine(Lang.getString("Revocation date: ") + firmanteExplicito.getMGCert().GetChain()[0].mainRevocationObject.revocationTime.ToString());
                            }
                            else
                            {
                                value.LowToLevel(Estado.invalido);
                                information.AppendLine(Lang.getString("Signer certificate is revoked but has an unknown status for the time when the signature was created."));
                            }
                            break;

                        case ManageCert._ChainFlagsEnum.CERT_REV_NO_INFO:
                            value.LowToLevel(Estado.incierto);
                            information.AppendLine(Lang.getString("Signer certificate has no mechanism to check revocation status."));
                            break;
                        case ManageCert._ChainFlagsEnum.CERT_REV_INCOMPLETE_INFO:
                            value.LowToLevel(Estado.incierto);
                            information.AppendLine(Lang.getString("Signer certificate hasn't enough informatiom to check revocation status."));
                            break;
                        case ManageCert._ChainFlagsEnum.CERT_TEMP_FAIL:
                            value.LowToLevel(Estado.incierto);
                            information.AppendLine(Lang.getString("Temporal failure obtaining revocation status for signer certificate."));
                            break;
                        case ManageCert._ChainFlagsEnum.CERT_PERM_FAIL:
                            value.LowToLevel(Estado.incierto);
                            information.AppendLine(Lang.getString("Can't obtain revocation status for signer certificate."));
                            break;
                        case ManageCert._ChainFlagsEnum.OTHER_PERM_FAIL:
                            value.LowToLevel(Estado.incierto);
                            information.AppendLine(Lang.getString("Can't obtain revocation status for some certificate of the chain."));
                            break;
                        case ManageCert._ChainFlagsEnum.OTHER_TEMP_FAIL:
                            value.LowToLevel(Estado.incierto);
                            information.AppendLine(Lang.getString("Temporal failure obtaining revocation status for some certificate of the chain."));
                            break;
                        // Revocation-information gaps on other chain certificates only add text,
                        // whereas the OTHER_*_FAIL flags above also lower the grade to incierto.
                        case ManageCert._ChainFlagsEnum.OTHER_INCOMPLETE_REV_INFO:
                            information.AppendLine(Lang.getString("Some certificate of the chain has incomplete information to check revocation status."));
                            break;
                        case ManageCert._ChainFlagsEnum.OTHER_NO_REV_INFO:
                            information.AppendLine(Lang.getString("Some certificate of the chain has no mechanism to check revocation status."));
                            break;
                        // Flags without a case lower the grade without adding any text.
                        default:
                            value.LowToLevel(Estado.incierto);
                            break;
                    }
                }

                // In this method only CERT_REVOKED sets invalido, so the short text can say the
                // certificate is revoked. A result still correcto after the loop, as with a
                // revocation after signing, gets the not-revoked lines appended after the
                // revocation notes.
                if (value.estado == Estado.invalido)
                {
                    value.estado = Estado.invalido;
                    value.textShort = Lang.getString("Signer certificate is revoked.");
                    value.textLong = information.ToString();
                }
                else if (value.estado == Estado.correcto)
                {
                    value.estado = Estado.correcto;
                    value.textShort = Lang.getString("Signer certificate is not revoked.");
                    if (!origenTiempo.enumValue.Equals(origenTime.NONE))
                        information.AppendLine(Lang.getString("Signer certificate wasn't revoked when the signature was created.."));
                    else
                        information.AppendLine(Lang.getString("Signer certificate is not revoked now."));

                    if (firmanteExplicito.IsAttachedRevocation())
                        information.AppendLine(Lang.getString("Revocation data attached was processed."));

                    value.textLong = information.ToString();
                }
                else
                {
                    value.textShort = Lang.getString("Can't determine revocation status.");
                    value.textLong = information.ToString();
                }

                return value;
            }
            catch (Exception)
            {
                return new ValorCRIC(Estado.incierto, Lang.getString("Not available"), Lang.getString("Not available"));
            }
        }

        #endregion
    }
}
