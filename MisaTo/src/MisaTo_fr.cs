/*
 * Supplies the French translations of the program's user-interface strings as a gettext resource
 * set: a Hashtable keyed by the exact source text, or message id, whose values are the French
 * strings to show. ReadResources fills the inherited Table once, guarded by the TableInitialized
 * flag, which it checks both outside and inside a lock on the instance. The static
 * GetMsgidPluralTable reports which ids have plural forms, and here it returns none. Lookups are
 * exact, case-sensitive string matches, so every space, newline, ampersand and capital letter in a
 * key is part of the id a caller must pass.
 */
using System;
using System.Collections;
using GNU.Gettext;

namespace MisaTo {
  /// <summary>
  /// Declares no fields of its own. All its state lives in the inherited Table and TableInitialized
  /// members, which ReadResources fills and then marks as done.
  /// </summary>
  public class MisaTo_fr : GettextResourceSet {
    /// <summary>
    /// Does nothing beyond the base constructor, so the table stays unfilled until ReadResources
    /// runs.
    /// </summary>
    public MisaTo_fr() : base() {
    }
    /// <summary>
    /// Loads every translation pair into Table using double-checked locking. The first check skips
    /// the lock once loading has finished. The second check, made inside the lock, stops a thread
    /// that waited from loading the pairs a second time. Calling it again after a successful load
    /// does nothing.
    /// </summary>
    protected override void ReadResources() {
      // This is the fast path. Once the flag is true, no lock is taken and nothing is added.
      if (!TableInitialized) {
        // Every Add below goes through this local reference to the inherited Table.
        Hashtable table;
        // The lock is taken on the resource set instance itself, so any other code that locks on
        // the same object waits for the whole load to finish.
        lock (this) {
          // Without this second check, a thread that blocked on the lock while another thread
          // loaded would run every Add again. Hashtable.Add throws ArgumentException for a key
          // already present, so that second run would fail on the very first entry.
          if (!TableInitialized) {
            // An existing Table is reused rather than replaced. Pairs are added into it, so if it
            // already holds any of the keys below, that Add throws.
            if (Table == null)
              Table = new Hashtable();
            table = Table;
            // The key starts with a newline and contains blank lines. A caller must pass exactly
            // the same "\n" sequence for the lookup to find this French text.
            table.Add("\nYour MisaTo is going to be closed and updated.\n\nDo you want to continue?", "\nMisaTo sera fermée pour la mise à jour.\n\nContinuer?");
            // Leading spaces belong to the key. This entry, with nine leading spaces, and the
            // entry further down for "      clear selection", with six, are two separate ids with
            // differently padded values.
            table.Add("         clear selection", "      éliminer la liste");
            // The padding in each value is chosen on its own and need not match the key's padding:
            // here eight leading spaces in the key give eight in the value.
            table.Add("        open file", "        voir fichier");
            table.Add("        search file", "         recherche de fichiers");
            table.Add("        select files", "         sélectionner fichiers");
            table.Add("       output folder", "        voir dossier sortie");
            // "       remove item" and the later "     remove Item" differ in both leading spaces
            // and case, so both are needed as separate keys even though their values read the
            // same.
            table.Add("       remove item", "        supprimer élément");
            table.Add("       see certificate", "       voir certificat");
            // Keys are whatever text the calling code passes, not only English. This key is
            // Spanish and still maps to French.
            table.Add("       Ver certificado", "       Voir certificat");
            table.Add("       View File", "       voir fichier");
            table.Add("      clear selection", "   éliminer la liste");
            table.Add("     remove Item", "      supprimer élément");
            // A newline in the middle of a key is part of the id. The value also holds a newline,
            // so the text still breaks over two lines after translation.
            table.Add("     smart\n verification", " vérification\n intelligente");
            // A two-line key may map to a one-line value. Only the key has to match exactly; the
            // value's shape is free.
            table.Add("    digital\n  timestamp", "horodatage");
            table.Add("    manual\n  verification", " vérification\n    manuelle");
            table.Add("    select file", "      sélectionner fichier");
            table.Add("    select files", "       sélectionner fichiers");
            table.Add("    select signatures", "     sélection signatures");
            table.Add("    View Report", "    voir rapport");
            table.Add("  electronic\n  signature", " signature\n électronique");
            table.Add("- document verification", "- vérifiez document");
            table.Add("- multiple verification", "- vérificatión multiple");
            // The ampersand is part of the key, and the value keeps one ampersand before a letter.
            // "&accept" is a different key from "Accept" further down.
            table.Add("&accept", "&accepter");
            // The ampersand may sit before a different letter in the value than in the key. Here
            // it moves from the first letter to the second ("a&nnuler").
            table.Add("&cancel", "a&nnuler");
            table.Add("&Remove", "&Éliminer");
            table.Add("&Search", "&Rechercher");
            // The key holds a non-ASCII "≥". String keys compare by their UTF-16 characters, so
            // the caller's text must use the same character.
            table.Add("* ( Values ≥ 16000 )", "* ( Valeurs ≥ 16000 )");
            table.Add("* Note: It is recommended not to change these values.\nIt may cause malfunction of the application.", "*Attention: Il est conseillé ne pas changer ces valeurs.\nCela peut provoquer un dysfonctionnement de l'application.\n");
            // The ":FAULT:" prefix is part of this key. A caller that passes the Spanish sentence
            // without it gets no match from this entry.
            table.Add(":FAULT:Aceptando lo introducido en este formulario todos los elementos listados en la pantalla anterior se eliminarán y solamente quedará pendiente de procesar esta nueva selección.", "Accepter ce que vous entrez dans ce formulaire tous les éléments énumérés à l'écran précédent sera supprimé et ne serait au courant de ce nouveau processus de sélection.");
            table.Add("Not available", "Non disponible");
            // In C# source this key is four characters: backslash, quote, backslash, quote. The
            // value is the same four characters, so looking it up returns its input.
            table.Add("\\\"\\\"", "\\\"\\\"");
            // Identity entries like this one map a key to itself. A lookup returns the same text
            // it was given, so removing such an entry does not change what is shown, as long as
            // the caller falls back to the key.
            table.Add("|", "|");
            table.Add("►", "►");
            // "1 of n" maps to itself, so this string appears untranslated in the French
            // interface.
            table.Add("1 of n", "1 of n");
            table.Add("13", "13");
            table.Add("15", "15");
            table.Add("47004  -  Valladolid (Spain)", "00000  -  Example City");
            table.Add("A new Update for MisaTo is ready for install.\n\nYour MisaTo is going to be closed and updated.\n\nDo you want to continue?", "Une nouvelle mise à jour est prêt à installer MisaTo.\n\nMisaTo sera fermée à la mise à jour.\nContinuer?");
            table.Add("A newer version of MisaTo has been detected .\nFOR YOUR SECURITY, you should update your computer.", "Il a détecté une version plus récente de MisaTo. \nPOUR VOTRE SÉCURITÉ, vous devez mettre à jour votre ordinateur.");
            table.Add("About MisaTo", "Sur MisaTo");
            // "Accept" maps to a value that contains an ampersand even though the key has none,
            // and it is a separate key from "&accept" above.
            table.Add("Accept", "&Accepter");
            table.Add("Access update", "Accéder à la mise à jour");
            table.Add("Add associated signature or timestamp files:", "Sélectionnez signatures et l'horodatages associés:");
            table.Add("add library", "ajouter librairie");
            table.Add("Add new", "Ajouter nouveaux");
            table.Add("Add TimeStamp to Electronic Signatures.", "Ajouter Horodatage pour les signatures électroniques.");
            table.Add("Define >>>", "Définir >>>");
            // "Advanced options" and "Advanced Options" differ only in case and are both present.
            // A case-sensitive Hashtable treats them as two ids with different values.
            table.Add("Advanced options", "Options avancées");
            table.Add("Advanced Options", "Options Avancées");
            table.Add("Stablish Position by hand  -->", "Établir la Position manuellement  -->");
            table.Add("Advise: Confirm operation required", "Avertissement: Confirmation d'Opération");
            table.Add("All", "Tous");
            table.Add("All files", "Tous les fichiers");
            // Key and value both have the form description, pipe, pattern. The value keeps the
            // "|*.*" half unchanged, so splitting on "|" still gives two parts.
            table.Add("All files  (*.*)|*.*", "Tous les fichiers  (*.*)|*.*");
            table.Add("All the fields marked with * must be introduced before accepting.", "Vous devez remplir tous les champs marqués d'une * avant de poursuivre.");
            table.Add("An exception occurred at the certificate selection", "Une exception s'est produite dans l'élection du certificat");
            table.Add("Analyzing coincidences", "Analyse des correspondances");
            table.Add("Application Language", "Langue de l'application");
            table.Add("Application PDF Manual", "Manuel PDF du logiciel");
            table.Add("Apply", "Appliquer");
            table.Add("Apply native signatures", "Faire Signature intégré");
            // These Spanish placeholder keys, and the "asd" keys that follow, map to themselves
            // and so pass through untranslated.
            table.Add("Aqui el nombre", "Aqui el nombre");
            table.Add("Aqui la carpeta", "Aqui la carpeta");
            table.Add("Aqui se indica la ruta o si no se encontró un texto aclarativo\n\n", "Aqui se indica la ruta o si no se encontró un texto aclarativo\n\n");
            table.Add("asd1", "asd1");
            table.Add("asd2", "asd2");
            table.Add("asd3", "asd3");
            table.Add("asd4", "asd4");
            table.Add("asd5", "asd5");
            // Key and value need not use the same punctuation: the value ends in a colon that the
            // key lacks.
            table.Add("Associated signature(s) / timestamp(s)", "Signatures / Horodatages associés:");
            table.Add("Authenticated Mode", "Mode Identifié");
            table.Add("Authentication required", "Requiert Authentification");
            table.Add("Authority: ", "Autorité: ");
            table.Add("AUTO", "AUTO");
            table.Add("Auto-detect PDF and perform embeded PDF Signatures.", "Auto-détection PDF et effectuer intégrées Signatures PDF.");
            table.Add("Autoridad certificadora:", "Autorité de certification:");
            table.Add("Back", "Retour");
            table.Add("Bad signature structure.", "Structure de la signature incorrecte.");
            table.Add("Basic Electronic Signatures. \n( Profile -BES; e.g. CMS / CAdES-BES )", "Signatures Électroniques élémentaires.\n( Profil -BES; ex. CMS / CAdES-BES )");
            table.Add("Basic PDF Signature. (PAdES-CMS / PAdES-BES)", "PDF Signature élémentaire. (PAdES-CMS / PAdES-BES)");
            table.Add("Basic XML Signature. (XMLDsig)", "XML Signature élémentaire. (XMLDsig)");
            table.Add("By default MisaTo starts up with the control panel.", "Défault MisaTo a commencé avec le Panneau de Contrôle.");
            table.Add("C/ Mantería, 16", "Example Street, 1");
            table.Add("CAdES profiles", "CAdES profils");
            // "Cancel" and "Cancelar_new" map to almost the same text but are separate keys. The
            // "_new" suffix is part of the id and has to be passed as written.
            table.Add("Cancel", "A&nnuler");
            table.Add("Cancel signature if selected certificate has access methods\nfor revocation info but fails obtaining data", "Annuler la signature si le certificat sélectionné a des méthodes\nde révocation mais ne parvient pas à obtenir des données");
            table.Add("Cancel signature process if required TimeStamp is not available.", "Annuler signature si l'Horodatage n'est pas disponible.");
            table.Add("Cancelar_new", "Annuler");
            table.Add("Can't complete certificate chain. Missing intermediate certificates.", "Impossible de terminer la chaîne de confiance pour le certificat du signataire. Manquant certificats intermédiaires.");
            table.Add("Can't determine revocation status.", "Impossible de déterminer l'état de révocation.");
            table.Add("Can't determine the validity of the TimeStamp.", "Impossible de déterminer la validité de l'horodatage.");
            table.Add("Can't find signed file. Must be selected manually.", "Il n'y a pas trouvé le fichier signé. Vous devez le sélectionner manuellement.");
            table.Add("Can't found associated signature / time stamp.", "Impossible de traiter l'information associée.");
            table.Add("Can't import background image for PDF signature stamp", "Impossible d'importer l'image vers le bas de la signature PDF");
            table.Add("Can't obtain included cert in PKCS7 license.", "Échoué l'obtention des certificats inclus dans le PKCS7.");
            table.Add("Can't obtain revocation status for signer certificate.", "Impossible d'obtenir l'état de révocation pour le signataire du certificat.");
            table.Add("Can't obtain revocation status for some certificate of the chain.", "Impossible d'obtenir l'état de révocation d'un certificat de la chaîne.");
            table.Add("Can't obtain TimeStamp", "Impossible d'obtenir l'horodatage");
            table.Add("Can't obtaing revocation values or references for the signature.", "Impossible d'obtenir la révocation d'ajouter à la signature.");
            table.Add("Can't select files from output directory", "Impossible de sélectionner les fichiers dans la sortie");
            table.Add("Can't validate an external file against a signature with internal signed data.", "Nous avons tenté de valider un fichier externe avec une signature qui contient ses propres données en interne comme signés.");
            table.Add("Center", "Centre");
            table.Add("Certificate authority:", "Autorité de certification:");
            table.Add("Certificate doesn't meet the stablished requirements", "Le certificat sélectionné ne répond pas aux exigences de validité établis");
            table.Add("Certificate has not a private key to sign", "Le certificat sélectionné n'a pas de clé privée pour signer");
            table.Add("Certificate is expired but was valid when the signature was created.", "Le certificat est expiré, mais était valide au moment de la signature.");
            table.Add("Certificate Options", "Options de Certificat");
            table.Add("Certificate restrictions", "Restrictions de Certificat");
            table.Add("Certificate selection", "Sélection de Certificat");
            table.Add("certificate selection  ", "sélection certificat  ");
            table.Add("Certificate selection warning", "Avertissement dans la sélection de certificat");
            table.Add("Certificate verification alert", "Certificat de vérification d'alerte");
            table.Add("Certificate was revoked after the signature was created.", "Le certificat a été révoqué, mais après la signature.");
            table.Add("Certificates", "Certificats");
            table.Add("Certified PDF. These documents can't be modified.", "PDF certifié. Vous ne pouvez pas modifier les documents certifiés.");
            table.Add("Chain build but root certificate not corresponding with correct one.", "Création d'un chaîne correcte, mais le certificat racine interne n'est pas prédéfini.");
            table.Add("Changes will take effect when a restart of MisaTo occurs.", "Les modifications prennent effet au relancement du MisaTo.");
            table.Add("check for updates now", "vérifier les mises à jour maintenant");
            table.Add("Check Online Revocation Status for selected Certificates", "Vérifier en ligne l'état de révocation des certificats sélectionnés");
            table.Add("Check Online Status of the certificate when MisaTo starts", "Vérifier l'état en ligne du certificat lorsque MisaTo commence");
            table.Add("Check the news for MisaTo app in the web", "Voir ce qui est nouveau sur le web MisaTo");
            table.Add("Checking Certificate Validity...", "Vérification de la validité du certificat...");
            table.Add("Checking file type", "Vérification des types");
            table.Add("Checking revocation", "Vérification de révocation");
            table.Add("Choose your preferred TimeStamp Server:", "Choisissez votre serveur d'Horodatage préféré:");
            // The "_new" suffix is part of this Spanish key as well. The value contains no suffix.
            table.Add("Cierre MisaTo y reintente la operación._new", "Fermer MisaTo et recommencez l'opération.");
            table.Add("Clear All", "Effacer tout");
            table.Add("Computing verification data", "Calcul de vérification");
            table.Add("Configuration", "Configuration");
            table.Add("Configuration option", "Option de Configuration");
            table.Add("Configuration options", "Option de Configuration");
            table.Add("configure default certificate", "configurer certificat par défault");
            table.Add("configure output folder", "configurer dossier de sortie");
            table.Add("Contact Form", "Contactez via formulaire");
            table.Add("Control Panel", "Panneau de Contrôle");
            // "CONTROL PANEL" and "CONTROL_PANEL", which differ by a space versus an underscore,
            // both map to the same French text, as does "Control Panel" (by case) above.
            table.Add("CONTROL PANEL", "PANNEAU DE CONTRÔLE");
            table.Add("CONTROL_PANEL", "PANNEAU DE CONTRÔLE");
            table.Add("Correct Signature. Extracting license info.", "La signature est correcte. Nous procédons à l'extraction des données signées");
            table.Add("Co-Sign information", "Information sur les Co-Signatures");
            table.Add("Could not complete the operation. Please try again later.", "Impossible de terminer l'opération. S'il vous plaît réessayer plus tard.");
            table.Add("Custom Mode   (consult manual)", "Mode Personnalisé    (voir le manuel)");
            table.Add("das6", "das6");
            table.Add("Data embedded in the signature has an executable format. You should only open it if you know and trust the source. Do you want to continue?", "Les données intégrées dans la signature ont un format exécutable. Vous ne devez l'ouvrir si vous ne connaissez pas et approuvez la source d'entre eux. Continuer?");
            table.Add("Date", "Date");
            table.Add("Date and Time", "Date et temps");
            table.Add("Date fixed by the TimeStamp:", "Temps mis dans l'horodatage:");
            table.Add("Default Hash Algorithm:", "Algorithme de hachage par défault:");
            table.Add("Default Mode", "Mode par Default");
            table.Add("Default password for opening protected PDF files:", "Mot de passe par défault pour ouvrir les fichiers PDF protégés:");
            table.Add("Delete", "Éliminer");
            table.Add("Details of the current Output Folder :\n", "Données de l'actuel dossier de sortie:");
            table.Add("Details of the currently selected certificate :", "Données du certificat sélectionné::");
            table.Add("Digital PDF Signature", "Signature intégré dans le PDF");
            table.Add("Digital Signature", "Signature électronique");
            table.Add("Direct Mode", "Mode Simple");
            table.Add("Directory:", "Dossier:");
            // Entries are not kept in any order. A Hashtable does not keep insertion order, so the
            // position of an Add here has no effect on lookup. The only rule is that no key
            // appears twice.
            table.Add("Signature", "Signature");
            table.Add("Do you really want to perform a digital signature?", "Il va procéder à la signature d'un document. Continuer?");
            table.Add("Do you really want to sign new selected file?", "Voulez-vous signer le nouveau fichier sélectionné?");
            table.Add("Do you really want to verify new selected file?", "Voulez-vous vérifier le nouveau fichier sélectionné?");
            table.Add("Document Page Size:", "Taille de la page:");
            table.Add("Document verification", "Vérifier document");
            table.Add("Down Foot position", "Position: En bas");
            table.Add("Down Left position", "Position: En bas à gauche");
            table.Add("Down Right position", "Position: En bas à droite");
            table.Add("During the revocation cache time span, the revocation status \nfor an electronic certificate will be remembered:", "Pendant le laps de temps révocation cache, l'état de révocation\npour un certificat électronique se souviendra:");
            table.Add("Edit", "Éditer");
            table.Add("edit library", "edit librairie");
            table.Add("El instalador ha detectado que MisaTo está en ejecución._new", "Le programme d'installation a détecté MisaTo en cours d'exécution.");
            table.Add("Electronic Signature", "Signature Électronique");
            table.Add("Electronic Signature Type", "Type de Signature Électronique");
            table.Add("Electronic Signatures with certificate and revocation refs. \n( Profile -C; e.g. CAdES-C )", "Signatures Électroniques avec des réferences de certificats et de révocation. ( Profil -C; ex. CAdES-C )");
            table.Add("Electronic Signatures with certificate and revocation values.\n( Profile -XL; e.g. CAdES-XL )", "Signatures Électroniques avec des valeurs de certificats et de révocation. ( Profil -XL; ex. CAdES-XL )");
            table.Add("Enable log dump into configured file", "Permettre le Log dans un fichier.");
            table.Add("Enable Pkcs11 functionality to use smart card certificates", "Activer PKCS11 fonctionnalité pour l'utilisation de cryptographiques cartes");
            table.Add("Enable Signatures Log into configured file path", "Activer le Reistre des Signatures dans le chemin du fichier");
            table.Add("Enable update warnings", "Activer avis mise à jour");
            // Language names are translated like any other text. The same applies to "SPANISH"
            // further down.
            table.Add("ENGLISH", "ANGLAIS");
            table.Add("Enter Password", "Entrez mot de passe");
            table.Add("Enter Password (if necessary) :", "Mot de passe (si nécessaire):");
            table.Add("Enter PIN for module", "Entrez PIN pur le module");
            table.Add("Enter the Descriptive Name for the PKCS11 Library: (*)", "Entrez un nom descriptif pur la libraire Pkcs11: (*)");
            table.Add("Enter the Descriptive Name for the TimeStamp server: (*)", "Entrez un nom descriptif pour le Serveur d'Horodatage: (*)");
            table.Add("Enter the Path where the Library is located on your computer: (*)", "Entrez la route où la libraire dans votre ordinateur: (*)");
            table.Add("Enter the URL of the TimeStamp server: (*)", "Entrez l'URL pour le Serveur d'Horodatage: (*)");
            table.Add("Enter User name (if necessary) :", "Nom d'utilizater (si nécessaire)");
            table.Add("Enter your smart card PIN:", "Entrez le PIN de votre card:");
            table.Add("Error", "Erreur");
            table.Add("Error information", "Information sur l'erreur");
            table.Add("Explicit association", "Association manuelle");
            table.Add("Extended search", "Recherche avancée");
            table.Add("Failure accessing to digital certificate. If you are using a SmartCard, ensure it's well connected.", "Défault d'accès au certificat électronique. Si vous utilisez une carte cryptographique de vérification vérifie qui est connecté.");
            // Several keys ("File", "File name", "Files") map to related French words. Each has to
            // be listed separately because lookup has no notion of stems or plurals.
            table.Add("File", "Archive");
            table.Add("File associated with the signature", "Archive associé avec la signature");
            table.Add("File embedded", "Signature intégré");
            table.Add("File name", "Archive");
            table.Add("File type", "Type de fichier");
            table.Add("Files", "Archives");
            table.Add("Filter:", "Filtrer:");
            table.Add("Result", "Résultat");
            table.Add("Finalized service. Use another TSA server.", "Service fini. Utilisez un autre TSA serveur.");
            table.Add("Firmado por:", "Firmado por:");
            table.Add("First Page of PDF", "Première page du PDF");
            table.Add("Folder Mode", "Mode Dossier");
            table.Add("For your Security", "Pour votre Sécurité");
            table.Add("For your SECURITY it is strongly recomended to keep update warnings enabled.", "Pour votre SÉCURITÉ, il est conseillé de garder le mise à jour activé.");
            // "Format:" and "Format:  " (with two trailing spaces) are different keys. Each value
            // keeps its key's trailing spaces, so anything appended after it lines up the same
            // way.
            table.Add("Format:", "Format:");
            table.Add("Format:  ", "Format:  ");
            table.Add("Found coincidence file.", "Trouvé correspondance.");
            table.Add("Found signature / time stamp associated.", "Le fichier a des signatures et des horodatages joints.");
            table.Add("Frequently Asked Questions", "Questions Fréquentes");
            table.Add("General information", "Information general");
            table.Add("Global Configuration", "Configuración globaux");
            table.Add("Global configuration option", "Option de configuration globale");
            table.Add("Global options", "Options générales");
            table.Add("Good signature structure.", "Structure de la signature correcte.");
            table.Add("has been changed after the signature time.", "ne correspond pas à la signature.");
            table.Add("has remained unchanged from the signature time.", "correspond à la signature.");
            table.Add("Hash algorithm:", "Algorithme de hachage:");
            table.Add("Hash data for the file:", "Données de hachage du fichier:");
            table.Add("Hash data in the signature:", "Données de hachage á la signature:");
            table.Add("Height:", "Hauteur:");
            table.Add("Help", "Aide");
            table.Add("Help Center", "Centre d'Aide");
            table.Add("Host name", "Adresse");
            table.Add("http://www.melrotor.com/", "http://www.vendor.example/");
            table.Add("If you have any other question about the operation of MisaTo or find out any incident, you can contact us at the following email address:", "Si vous avez des questions concernant le fonctionnement de MisaTo ou vous rencontrez des problèmes, s'il vous plaît contactez-nous via l'adresse e-mail:");
            table.Add("Ignore Update", "Ignorer Mise à jour");
            table.Add("Image File", "Archive d'Image");
            table.Add("Image for background of PDF visible Stamp:", "Image pour le fond du marque visible PDF:");
            table.Add("In this moment, there is not an available update for this version.", "Il n'y a pas encore de mise à jour pour cette version.");
            // A long key with several embedded newlines and a trailing newline. The value keeps
            // the same list layout, one item per line after the header.
            table.Add("In this Signatures Log file, it will be saved data related to \nall signatures and timestamp operations in CSV format:\n- signer\n- files signed\n- date and time of operation\n... and other information\n", "Dans le Registre des Signatures, les données des opérations \nde signature ou d'horodatage sont enregistrées au format CSV:\n- Signer\n- Les fichiers signés\n- Date et heure de l'opération\n... et d'autres informations\n");
            table.Add("included in the signature itself", "intégré dans la signature elle-même");
            table.Add("Incomplete certificate chain.", "Chaîne de certification n'est pas complété");
            table.Add("Select PDF file for page previsualization:", "Sélectionnez le fichier PDF pour la prévisualisation du page:");
            table.Add("Información del firmante", "Information sur le signataire");
            table.Add("Input could be all documents, signatures and timestamps desired and the application tries to associate each one with its corresponding verification result.\n", "Vous pouvez entrer tous les fichiers, les signatures et les horodatages désirés et l'application tente d'associer chacun d'eux le résultat de la vérification.\n");
            table.Add("Insert Localization/Region for PDF :", "Insérez Localisation / Région pour PDF:");
            table.Add("Insert PDF Reason :", "Insérez Motif de PDF:");
            table.Add("Integrity:  ", "Intégrité: ");
            table.Add("Invalid PDF password.", "Mot de passe PDF invalide.");
            table.Add("Invalid result", "Incorrect");
            table.Add("Invalid signature.", "La signature n'est pas valide.");
            table.Add("Invalid Signature. Verification problem.", "La signature est incorrecte. Problèmes de vérification");
            table.Add("To record the existence of a document in a given date and hour, validity provided by the TSA.\nElectronic certificate is not required. Only select the files and start process.", "Cela assure l'existence d'un fichier ou d'un document à une date et une heure donnée\nCertificat électronique n'est pas requise. Sélectionnez les fichiers et lancer le processus");
            table.Add("It is highly recommended to stay updated with any new security matter.\nAre you sure you want to turn off updates?", "Il est fortement conseillé rester à jour avec une nouvelle de sécurité.\nEtes-vous sûr de vouloir désactiver les mises à jour?");
            table.Add("It might be activated upon request of MisaTo Technical Service.", "Il peut être activé à la demande du service technique MisaTo.");
            table.Add("It performs an automatic matching between files and digital signatures and/or timestamps, providing the validity status of signatures, timestamps and files.\n( PKCS7 / CMS / CAdES, XMLDsig, XAdES, PDF signature / PAdES, Timestamps RFC3161 and OASIS XML TST )", "Cela effectue une mise en correspondance automatique entre les fichiers et les signatures et/ou l'horodatage attestant le statut de validité des signatures, l'horodatage et des fichiers.\n( PKCS7 / CMS / CAdES, XMLDsig, XAdES, PDF signature / PAdES, Horodatage RFC3161 et OASIS XML TST )");
            table.Add("Keep MisaTo always updated. The application is in constant development and supervision to adapt it quickly to any cryptographic new.", "Gardez MisaTo mise à jour. L'application est en constant développement et supervision, pour s'adapter rapidement à toute nouvelle cryptographique.");
            // The label and menuStrip1 entries from here down map to themselves, so any such text
            // reaches the screen unchanged.
            table.Add("label10", "label10");
            table.Add("label11", "label11");
            table.Add("label18", "label18");
            table.Add("label19", "label19");
            table.Add("label20", "label20");
            table.Add("label21", "label21");
            table.Add("label22", "label22");
            table.Add("label23", "label23");
            table.Add("label24", "label24");
            table.Add("label25", "label25");
            table.Add("label26", "label26");
            table.Add("label27", "label27");
            table.Add("label28", "label28");
            table.Add("label29", "label29");
            table.Add("label3", "label3");
            table.Add("label9", "label9");
            table.Add("labelFilePath", "labelFilePath");
            table.Add("Language", "Langue");
            table.Add("Last Page of PDF", "Dernière page de PDF");
            // Splitting key and value on "|" gives four parts each: two description and pattern
            // pairs. The patterns "*.dll" and "*.*" are copied unchanged, and only the
            // descriptions are translated.
            table.Add("Library |*.dll|All files|*.*", "Libraire|*.dll|Tous les archives|*.*");
            table.Add("License cert chain not verified.", "N'a pas été vérifié la chaîne de certificats dans le PKCS7");
            table.Add("License expired.", "La licence a expiré.");
            table.Add("List of personal available certificates", "Liste des certificats personnels disponibles");
            table.Add("List of TimeStamp Servers", "Liste des serveurs d'horodatage (TSA)");
            table.Add("Location", "Lieu");
            table.Add("Log file is used to track possible incidences in implementation. \n", "Le fichier du log peut être utilisé pour le soutien et le tracker.\n");
            table.Add("Log options", "Options de Log");
            table.Add("Log path configuration:", "Route du fichier de Log:");
            table.Add("Login required", "Requiert login");
            table.Add("manage timestamp server list", "gérer la liste des serveurs d'horodatage");
            table.Add("Manage TimeStamp Server list", "Gestion de la liste de serveurs d'Horodatage");
            table.Add("manage TSA Server    ", "gestion des serveurs TSA ");
            table.Add("manual verification", "vérification manuelle");
            table.Add("Match of the signature with the associated file", "Correspondance de la signature avec le fichier associé");
            table.Add("Match of the signature with the file:", "Matching de fichier et de signature:");
            table.Add("Match of the TimeStamp with the signature:", "Correspondance de l'horodatage avec la signature");
            table.Add("Match:  ", "Correspondance:  ");
            table.Add("menuStrip1", "menuStrip1");
            // These alignment words map to themselves, so they pass through untranslated.
            table.Add("MiddleCenter", "MiddleCenter");
            table.Add("MiddleLeft", "MiddleLeft");
            table.Add("MiddleRight", "MiddleRight");
            table.Add("min.", "min.");
            table.Add("Name", "Nom");
            table.Add("Name of selected file:", "Nom du fichier sélectionné:");
            table.Add("Name of selected signatures / timestamps:", "Nom de signatures et horodatages sélectionnés:");
            table.Add("Name of the signatures to verify", "Nom de signatures et horodatages á vérifier");
            table.Add("Name:", "Nom:");
            table.Add("Never remind me more this update", "Pas de rappeler cette mise à jour au début");
            table.Add("New Library Data can't have a repeated descriptive name.", "La nouvelle libraire PKCS11 ne peut pas avoir un nom descriptif qui existe déjà.");
            table.Add("New TimeStamp Server can't have a repeated descriptive name.", "Ne peut pas être donné un nom descriptif qui existe déjà.");
            table.Add("Notices", "Avis");
            table.Add("Next params allow you to set up visible mark features", "Configurer la marque visible du PDF");
            // "No" and "NO" are two keys because of case, and each gets a value in its own case.
            table.Add("No", "Non");
            table.Add("NO", "NON");
            table.Add("None of the personal certificates was able to perform a digital signature", "Aucun certificat dans le store est valable pour signer");
            table.Add("Not available time.", "Pas de date et l'heure.");
            table.Add("Not coincidence file found.", "Il n'y avait pas de correspondance.");
            table.Add("Not included.", "Non rapporté.");
            table.Add("Obtaining hash", "Obtenir hachage");
            table.Add("Offline Help Center", "Centre d'aide offline");
            table.Add("Only External Time Stamping", "Seulement Horodatage indépendant");
            table.Add("Only use Certificates with Digital Signature purpose", "N'utilisez que des certificats avec objet de signature électronique");
            table.Add("Only use Not Expired certificates", "N'utilisez que des certificats Pas Expirés");
            table.Add("Only use Not Revoked certificates", "N'utilisez que des certificats Pas Révoqués");
            table.Add("Opciones avanzadas Firma", "Option avancée de Signature");
            table.Add("Operation Modes:", "Modes d'opération:");
            table.Add("Operation result", "Résultat de l'opération");
            table.Add("Options", "Options");
            table.Add("Other contact data", "Autres coordonnées:");
            table.Add("Other options", "Autres options");
            table.Add("Output directory selection advise", "Avertissement de Securité dans la sélection de destination");
            table.Add("Output file name is too long. It can't be opened.", "Le fichier de sortie a un nom trop long. Ne pas être ouvert.");
            table.Add("Output folder", "Dossier de Sortie");
            table.Add("Output Folder for signed Documents : ", "Dossier de sortie pour les documents signés:");
            table.Add("Output Folder Options", "Options de Dossier de Sortie");
            table.Add("Output mode", "Mode de Sortie");
            table.Add("Output Mode", "Mode de Sortie");
            table.Add("Output Options", "Options de Sortie");
            table.Add("PAdES profiles", "PAdES profils");
            table.Add("Page on PDF ...", "Page au PDF ...");
            table.Add("Password", "Mot de passe");
            table.Add("Password:", "Mot de passe:");
            table.Add("Path of associated file:", "Route du fichier associé à la signature:");
            table.Add("PDF  Signatures with certificate and revocation refs. ( PAdES-C )", "Signatures PDF avec références de certificat et de révocation. ( PAdES-C )");
            table.Add("PDF Advanced Configuration", "PDF Paramètres Avancés");
            table.Add("PDF Native Signature size reserved (Bytes) :", "Taille pour la signature PDF (Bytes):");
            table.Add("PDF Options", "Options de PDF");
            table.Add("PDF signature has included a creation time, from signers computer clock.", "La signature de PDF a inclus le moment de la création, en partant de l'ordinateur du signataire.");
            table.Add("PDF information", "Informations de PDF");
            table.Add("PDF Signatures with certificate and revocation values. ( PAdES-XL )", "Signatures PDF avec valeurs de certificat et de révocation. ( PAdES-XL )");
            table.Add("PDF Visible Signature", "Signature Visible PDF");
            table.Add("PDF visible widget", "Marque visible PDF");
            table.Add("PDF with Usage Rights cannot be modified.", "Le PDF a des Droits d'Utilisation et ne peut pas être modifié.");
            table.Add("Periodo de validez:", "Période de validité:");
            table.Add("PKCS1 generation failed: probably you are using a certificate with wrong key, select another certificate", "PKCS1 génération a échoué: probablement un certificat en utilisant avec une mot de passe invalide, sélectionnez un autre certificat");
            table.Add("PKCS11 libraries allow MisaTo to access smart cards as an alternative to CSP drivers", "PKCS11 libraires permettent à MisaTo d'accéder une smart card comme une alternative aux driver CSP");
            table.Add("Pkcs11 Library", "Libraire Pkcs11");
            table.Add("PKCS11 library options", "PKCS11 options de librairies");
            table.Add("Pkcs11 Options", "Options Pkcs11");
            table.Add("Please. Type the password of PDF file:\n", "S'il vous plaît entrez le mot de passe du fichier PDF:");
            table.Add("Port number", "Port");
            table.Add("Preferencias de la Firma", "Préférences de Signature");
            table.Add("Preprocess completed", "Prétraitement complet");
            table.Add("Select PDF for visualization", "Sélectionnez PDF pour visualisation");
            table.Add("Previously selected certificate doesn't appear in the store. Please ensure that smart card is correctly inserted", "Le certificat n'est pas prédéfini dans le magasin. Assurez-vous que la carte est bien connecté.");
            table.Add("Problem on file access", "Problèmes d'accès au fichier");
            table.Add("Problem reading license file. Invalid format.", "Problèmes de lecture du fichier de licence. Malformée");
            table.Add("Problems found checking revocation status.", "Problèmes rencontrés vérifier l'état de révocation.");
            table.Add("Problems were found in trust checks.", "Problèmes confiance au signataire.");
            table.Add("Process completed.", "Élément traité.");
            table.Add("Processed", "Traité");
            table.Add("Processing verification", "Traitement vérification");
            table.Add("Processing...", "Traitement...");
            table.Add("Product Id:", "Id Produit:");
            table.Add("Progress status", "État de l'operation");
            table.Add("Protected PDF failure.", "Défault PDF protégé.");
            table.Add("Proxy configuration", "Configuration du Proxy");
            table.Add("Proxy options", "Options de Proxy");
            table.Add("Prueba", "prueba");
            table.Add("Reason", "Motif");
            table.Add("Received hash with an invalid format.", "Le hachage reçu ne correspond pas au format attendu");
            table.Add("Reference file", "Le fichier");
            table.Add("Reintentar_new", "Réessayer");
            table.Add("Related File", "Archive associé");
            // "Remove" here, "&Remove" above and "       remove item" are three keys. Two of them
            // share the value "Éliminer", and the other is padded differently.
            table.Add("Remove", "Éliminer");
            table.Add("remove library", "éliminer librairie");
            table.Add("reset default options", "rétablir options par défault");
            table.Add("Reset default values", "Restaurer les valeurs");
            table.Add("Restricciones de Certificados", "Certificat restrictions");
            table.Add("Revocation data attached was processed.", "Il a traité la révocation inclus dans la signature.");
            table.Add("Revocation date: ", "Date de revocation: ");
            table.Add("Revocation status of TimeStamp signer:", "État de révocation du signataire:");
            table.Add("Revocation status:", "État de révocation:");
            table.Add("Revocation: ", "Révocatión: ");
            table.Add("Search", "Rechercher");
            table.Add("Searching new updates...", "Vérification des mises à jour...");
            table.Add("Security warning", "Avertissement de Securité");
            // The trailing spaces in this key are part of the id. The value carries its own
            // trailing padding, of a different length.
            table.Add("see certificate       ", "voir certificat         ");
            table.Add("Select", "Sélectionner");
            table.Add("Select a certificate to sign", "Sélectionnez un certificat pour signer le document");
            table.Add("Select a TimeStamp Server (TSA):", "Choisissez un serveur d'horodatage:");
            table.Add("Select document page for the visible stamp", "Sélectionnez la page pour la marque visible");
            table.Add("Select in the list the signer to analyze:", "Sélectionnez dans la liste le signataire d'analyser:");
            table.Add("Select one or more files to sign", "Sélectionnez un ou plusieurs fichiers à traiter:");
            // Another key with trailing spaces. A caller passing the trimmed text "select output
            // folder" gets no match.
            table.Add("select output folder     ", "sélection dossier    ");
            table.Add("Select position of the visible stamp", "Sélectionnez la position de la marque visible");
            // This key contains a newline before the parenthesised list, and the value keeps that
            // break and the list of format names unchanged.
            table.Add("Select the file to verify and each one of the Signatures and / or external TimeStamps which the application must contrast with.\n( PKCS7 / CMS / CAdES, XMLDsig, XAdES, PDF signature / PAdES, Timestamps RFC3161 and OASIS XML TST )", "Sélectionnez le fichier à vérifier et à chacun des signatures et/ou l'horodatage externes laquelle la demande doit contraster avec.\n( PKCS7 / CMS / CAdES, XMLDsig, XAdES, PDF signature / PAdES, Horodatage RFC3161 et OASIS XML TST )");
            table.Add("Select the file to verify:", "Sélectionnez le fichier à vérifier:");
            table.Add("Select the position in the chart on the right.\n\nIf the selection is shown in red is invalid and it is not saved.\n\nThe dimensions are indicative and it will be moved in a relative way to the home page of the signed document..", "Sélectionnez l'emplacement sur \u200B\u200Ble graphique vers la droite.\n\nSi la sélection est affichée en rouge n'est pas valide et n'est pas enregistré.\n\nLes dimensions sont approximatives et se déplacera en pour cent à la page du document signé.");
            table.Add("Select your Pkcs11 library", "Sélectionnez PKCS11 libraire");
            table.Add("Selected cert has a revocation status unknown.", "Le certificat sélectionné a un état de révocation inconnu.");
            table.Add("Selected cert has an incomplete source data for obtaining revocation info. Revoked status can not be stablished.", "Le certificat sélectionné ne contient pas suffisamment d'informations pour localiser létat de révocation. Impossible de déterminer l'état de la révocation.");
            table.Add("Selected cert has an invalid digital signature.", "Le certificat sélectionné a une signature invalide.");
            table.Add("Selected cert has not digital signature purpose.", "Le certificat sélectionné ne contient pas de fins de signature donc ne devrait pas être utilisé pour signer des documents.");
            table.Add("Selected cert has not revocation source available. Revoked status can not be stablished.", "Le certificat sélectionné n'a pas de mécanisme pour déterminer l'état de révocation. Impossible d'établir l'état de la révocation.");
            table.Add("Selected cert is a selfsigned certificate and would not be recognized for a third authority.", "Le certificat sélectionné est un certificat auto-signé, donc n'est pas avalé par une entité reconnue.");
            table.Add("Selected cert is endorsed by a not recognized authority.", "Le certificat sélectionné est approuvé par une autorité non reconnus.");
            table.Add("Selected cert is expired.", "Le certificat a expiré.");
            table.Add("Selected cert is part of a chain that can not be completed.", "Le certificat sélectionné fait partie d'une chaîne qui n'a pas pu être achevé.");
            table.Add("Selected cert is revoked.", "Le certificat sélectionné est révoqué.");
            table.Add("Selected certificate has not an RSA key, therefore any digital signature will be performed", "Le certificat sélectionné dispose d'une clé non-RSA donc il ne peut pas être considérée pour faire une signature électronique");
            table.Add("Selected certificate has not yet entered into its validity interval. ", "Le certificat sélectionné n'a pas encore entré dans sa période de validité.");
            table.Add("Selected Certificate to sign:", "Certificat électronique sélectionné:");
            table.Add("Selection items", "Élément listé");
            table.Add("Services", "Services");
            table.Add("Set the validity period for the revocation cache: ", "Configurez la validité de la mémoire de révocation: ");
            table.Add("Set up the restrictions and requirements for the electronic certificates:", "Configurez des restrictions pour les certificats électroniques:");
            table.Add("Set up your default preferences for the signature process:", "Configurez vos préférences pour le processus de signature:");
            table.Add("Set up your preferences related to the format of electronic signatures:", "Configurez vos préférences relatives au format des signatures électroniques:");
            // The hash algorithm names on this and the next three lines map to themselves, so they
            // appear the same in every language.
            table.Add("SHA-1", "SHA-1");
            table.Add("SHA-256", "SHA-256");
            table.Add("SHA-384", "SHA-384");
            table.Add("SHA-512", "SHA-512");
            table.Add("Show only the image on the PDF visible Stamp", "Voir seulement l'image sur la marque visible PDF");
            table.Add("Show Visible Mark on PDF Document", "Inclure Marque visible sur le document PDF");
            // "SI" and "Yes" are different keys that both map to "OUI". Many keys may share one
            // value; only keys must be unique.
            table.Add("SI", "OUI");
            table.Add("Sign", "Signer");
            table.Add("SIGN", "SIGNER");
            table.Add("Sign process advise", "Avertissement dans le processus de signature");
            table.Add("Sign With TimeStamp", "Signer avec Horodatage");
            table.Add("Sign Without Time-Stamp", "Signer sans Horodatage");
            table.Add("Signature buffer not big enough.", "Buffer trop petit pour la signature.");
            table.Add("Signature covers only part of the document.", "La signature couvre seulement une partie du document.");
            table.Add("Signature creation date", "Lors de la signature");
            table.Add("Signature does not match with signed content.", "La signature ne correspond pas au contenu signé.");
            table.Add("Signature does not match with the file.", "La signature ne correspond pas au fichier.");
            table.Add("Signature files", "Archives de signature");
            table.Add("Signature files or signed PDF", "Archives de signature et PDF signés");
            table.Add("Signature format", "Format de Signature");
            table.Add("Signature has not creation time included.", "N'indique pas l'instant auquel la signature etait fait.");
            table.Add("Signature includes a time stamp created by a third part.", "Le signataire comprend un horodatage fourni par une TSA.");
            table.Add("Signature matchs with signed content.", "La signature correspond au contenu signé.");
            table.Add("Signature matchs with the file.", "La signature correspond au fichier.");
            table.Add("Signature not accepted by the user.", "Non accepté l'opération de signature");
            table.Add("Signature not associated with any file.", "Aucun fichier associée à la signature.");
            table.Add("Signature Options", "Options de Signature");
            table.Add("Signature preferences", "Signature préférences");
            table.Add("Signature structure doesn't meet integrity requirements.", "La structure ne répond pas aux exigences d'intégrité.");
            table.Add("Signature structure meets integrity requirements.", "La structure répond aux exigences d'intégrité.");
            table.Add("Signature with problems.", "La signature a des problèmes.");
            table.Add("Signature / Stamp completed", "Signature / Horodatage fini");
            table.Add("Signatures", "Signatures");
            table.Add("Signatures / TimeStamp to contrast", "Signatures / Horodatages pour contraster");
            table.Add("Signatures log", "Registre signatures");
            table.Add("Signatures Log", "Registre de Signatures");
            table.Add("Signatures Log Path configuration :", "Registre de Signatures - chemin de configuration:");
            table.Add("signed", "signé");
            table.Add("Digitally signed by", "Signé numériquement par");
            table.Add("Signed by:", "Firmado por:");
            // "Signed by:" and "Signed by: " differ by one trailing space and are stored as two
            // separate ids.
            table.Add("Signed by: ", "Signé par: ");
            table.Add("Signed content attached in the signature.", "Contenu signé inclus dans la signature.");
            table.Add("Signed data included in the signature itself.", "es données signées sont inclus au signature.");
            table.Add("Signed file can not be found.", "Il n'y a pas trouvé le fichier pour la signature.");
            table.Add("signed_by", "signe_par");
            table.Add("Signer certificate depends on an untrusted certificate autority. Maybe you must install CA certificates.", "Le certificat du signataire est tributaire d'une entité qui n'est pas fiable. Vous aurez besoin d'installer l'autorité de certification racine.");
            table.Add("Signer certificate has an invalid signature, so it can be manipulated and it's untrusted.", "Le certificat du signataire a une signature invalide donc peut être manipulée et n'est pas fiable.");
            table.Add("Signer certificate has no mechanism to check revocation status.", "Le certificat du signataire n'a pas de mécanisme pour la consultation de l'état de révocation.");
            table.Add("Signer certificate has not digtal signature purpose.", "Le certificat du signataire n'est pas requise pour la signature des documents.");
            table.Add("Signer certificate hasn't enough informatiom to check revocation status.", "Le certificat du signataire n'a pas suffisamment d'informations pour vérifier l'état de révocation.");
            table.Add("Signer certificate is not revoked now.", "Le certificat du signataire n'est pas révoquée à ce moment.");
            table.Add("Signer certificate is not revoked.", "Le certificat du signataire n'est pas révoqué.");
            table.Add("Signer certificate is revoked but has an unknown status for the time when the signature was created.", "Le certificat est révoqué mais son état est inconnu au moment de la réalisation de l'entreprise.");
            table.Add("Signer certificate is revoked.", "Le certificat du signataire est révoqué.");
            table.Add("Signer certificate is self-signed and does not depend on a trusted certificate autority.", "Le certificat est auto-signé.");
            table.Add("Signer certificate is time invalid and has an unknown status when the signature was created.", "Le certificat du signataire est hors de sa période de validité et l'état est inconnu au moment de la signature.");
            table.Add("Signer certificate was revoked when the signature was created.", "Le certificat a été révoqué au moment de la signature.");
            table.Add("Signer certificate was time invalid when the signature was created.", "Le certificat du signataire avait expiré ou était invalide au moment de la signature.");
            table.Add("Signer certificate wasn't revoked when the signature was created..", "Le certificat était valide au moment de la signature.");
            table.Add("Signer computer", "Ordinateur du signataire");
            table.Add("Signer has included a creation time for the signature, from its own computer clock.", "Le signataire a dit la date de la signature par l'horloge de son ordinateur.");
            table.Add("Signer information", "Information sur le signataire");
            table.Add("Signer of associated TimeStamp:", "Signataire de l'horodatage associé:");
            table.Add("Signer trust:", "Confiance dans le signataire:");
            table.Add("Signers:", "Signataires:");
            table.Add("Signing...", "Signature...");
            table.Add("smart verification", "vérification intelligente");
            table.Add("Some cert on chain does not fulfil time requirements.", "Un certificat de la chaîne ne satisfait pas aux exigences de validité temporaire.");
            table.Add("Some certificate in certificate chain is revoked.", "Un certificat de la chaîne a été révoqué.");
            table.Add("Some certificate of the chain has incomplete information to check revocation status.", "Un certificat de la chaîne dispose d'informations incomplètes pour interroger l'état de révocation.");
            table.Add("Some certificate of the chain has no mechanism to check revocation status.", "Un certificat de la chaîne ne dispose pas de mécanismes de consultation de l'état de révocation.");
            table.Add("Some certificate of the chain is time invalid and has an unknown status when the signature was created.", "Un certificat de la chaîne de confiance n'est pas dans le période de validité et l'état est inconnu au moment de la signature.");
            table.Add("Some certificate of the chain was time invalid when the signature was created.", "Un certificat de la chaîne de confiance n'était pas dans le période de validité au moment de la signature.");
            table.Add("Some computers or networks are configured to access Internet through a proxy.\nHere you can set up your proxy configuration, to grant Internet access for MisaTo", "Certains ordinateurs ou réseaux sont configurés pour accéder à Internet via proxy.\nVous pouvez configurer votre proxy, pour l'accès à Internet du MisaTo");
            table.Add("Some configuration options have been moved, in new MisaTo versions, to the control panel.\nYou can access it there from Global Options.", "Plusieurs paramètres sont entrés dans les nouvelles versions de MisaTo, peut être consulté via les \nOptions générales du Panneau de Contrôle.");
            // The key begins with "* " and breaks over three lines, and the value keeps the
            // leading asterisk and its own line breaks.
            table.Add("* Some devices or plattforms are incompatible with some\nadvanced algorithms.\nIn this cases, we recommend to use default SHA1 hash algorithm.", "* Certains périphériques et plateformes sont incompatibles\navec certains algorithmes avancés.\nDans ce cas, nous vous recommandons d'utiliser par défault l'algorithme SHA1.");
            table.Add("SPANISH", "ESPAGNOL");
            // This key has five trailing spaces and the next one has six. Both are needed because
            // Hashtable keys must match exactly, and both map to the same padded value.
            table.Add("start  process     ", "commencer       ");
            table.Add("start  process      ", "commencer       ");
            table.Add("start and configuration", "initiation et configuration");
            table.Add("Start by default chosen application next time MisaTo starts up", "Option de lancement par défault que vous sélectionnez ci-dessous la prochaine fois que vous exécutez le programme");
            table.Add("Starting...", "Lancement...");
            table.Add("Startup Application", "Application de Lancement");
            table.Add("Status", "État");
            table.Add("Structure integrity:", "Intégrité de la structure:");
            table.Add("subscribe (+)", "souscrire (+)");
            table.Add("Subscribe to latest news", "Souscrire aux nouvelles");
            table.Add("Support", "Support");
            table.Add("Technical support", "Support technique");
            table.Add("Temporal failure obtaining revocation status for signer certificate.", "Obtention de l'état de révocation pour le certificat du signataire a échoué temporairement.");
            table.Add("Temporal failure obtaining revocation status for some certificate of the chain.", "Obtention de l'état de révocation d'un certificat de la chaîne a échoué temporairement.");
            table.Add("Terms of Use", "Licence d'Utilisation");
            table.Add("Test", "prueba");
            table.Add("The application auto-detects Operating System (OS) language and adapts to it.", "L'application auto-détecte la langue du système d'exploitation et s'y adapte.");
            table.Add("The application is in constant development and supervision to\nadapt it quickly to any cryptographic new.", "L'application est en constant développement et supervision pour\nl'adapter rapidement à toute nouvelle cryptographique.");
            table.Add("The file can not be opened directly. Do you want to access file directory?", "Pas capable d'ouvrir le fichier directement. Voulez-vous accéder au répertoire du fichier?");
            table.Add("The file is not accesible. If it's open by any program, close it and try again.", "Le fichier n'est pas accessible. Si le fichier est ouvert par un programme, fermez-le et essayez à nouveau.");
            table.Add("There aren't personal certificates to perform signature", "Il n'y a pas des certificats personnels pour signer");
            table.Add("There is another file with the same name", "Il y a un fichier portant le même nom");
            table.Add("There is not a preselected certificate", "Aucun certificat présélectionné");
            table.Add("There isn't any previous certificate selection", "Non défini toute préalablement certifiées");
            table.Add("There isn't any RSA key certificate within the certificate store", "Aucun certificat avec une clé RSA dans le store de certificats");
            table.Add("There was a problem obtaining revocation information of selected certificate.", "Impossible d'obtenir les informations de révocation du certificat actuellement sélectionné.");
            table.Add("There was a problem obtaining revocation information of some certificate in certificate chain.", "Impossible d'obtenir les informations de révocation d'un certificat dans la chaîne à ce moment.");
            table.Add("Theres is not a preselected output directory", "Vous n'avez pas sélectionné le dossier de sortie");
            table.Add("These options are intended to be managed by advanced users.\n", "Ces options doivent être gérées par des utilisateurs expérimentés.\n");
            table.Add("This information will appear in the PDF signature / timestamp fields, as extra info related to it.", "Ces informations apparaîtront dans les champs de signature / horodatage PDF, comme info supplémentaire.");
            table.Add("This operation allows you to stablish the output file names for all signature or timestamp operations.\n\nFor more information about the modes, please consult the application user manual.\n", "Cette option vous permet de configurer les noms des fichiers de sortie pour les signatures ou d'horodatage.\nPour plus d'informations, consultez le manuel d'utilisateur.\n\n");
            table.Add("This option erases all the timestamps servers introduced by the user, remaining only the TSA included by default in MisaTo. Do you want to continue?", "Cette option supprime tous les serveurs d'horodatage entrées par l'utilisateur, et maintient que l'MisaTo prédéfini. Continuer?");
            table.Add("Time of signature", "Lors de la signature");
            // The value contains zero-width spaces after "ne". They are kept in the returned
            // string.
            table.Add("Time stamp doesn't match the signature.", "L'horodatage ne \u200B\u200Bcorrespond pas à la signature.");
            table.Add("Time stamp matchs the signature.", "L'horodatage correspond à la signature.");
            // "Timestamp", "TimeStamp" and "TIMESTAMP" are three separate keys because of case.
            // Two of the values share the same casing and the third is upper case.
            table.Add("Timestamp", "Horodatage");
            table.Add("TimeStamp", "Horodatage");
            table.Add("TIMESTAMP", "HORODATAGE");
            table.Add("TimeStamp certificate authority:", "Horodatage autorité:");
            table.Add("TimeStamp is not valid.", "L'horodatage n'est pas valide.");
            table.Add("TimeStamp is valid.", "L'horodatage est valide.");
            table.Add("TimeStamp Server", "Serveur d'Horodatage");
            table.Add("TimeStamp Server info:", "Info serveur d'horodatage:");
            table.Add("Timestamp server list", "Liste serveurs d'horodatage");
            table.Add("Timestamp server must have a syntax valid URL.", "La route d'accès au serveur d'horodatage doit être une URL valide.");
            table.Add("Timestamp service of a trusted Timestamp Authority (TSA) provided for MisaTo", "Service d'Horodatage d'une autorité de confiance (TSA) prévu par MisaTo");
            table.Add("TimeStamp validity:", "Validité de l'horodatage:");
            table.Add("timestamped", "horodatage");
            table.Add("Trust of TimeStamp signer:", "Confiance dans le signataire de l'horodatage:");
            table.Add("Trust problems found for signer.", "Problèmes de vérification de l'état \u200B\u200Bde confiance.");
            table.Add("Trust: ", "Confiance: ");
            table.Add("Trusted signer.", "Signataire de confiance.");
            table.Add("TSA defined by user", "TSA définie par l'utilisateur");
            table.Add("TSA included with MisaTo", "TSA fourni avec MisaTo");
            table.Add("TSA service of an authorized entity is ofered by Melrotor as a free service for MisaTo.", "Le service d'horodatage d'une entité TSA reconnu est offert gratuitement par Melrotor à MisaTo.");
            table.Add("Type", "Type");
            table.Add("Unable to verify online the revocation status of the selected cert.", "Impossible de vérifier en ligne l'état de la révocation du certificat sélectionné.");
            table.Add("Untrusted signer.", "Signataire pas confiable.");
            table.Add("Up Head position", "Position: Entête");
            table.Add("Up Left position", "Position: En haut à gauche");
            table.Add("Up Right position", "Position: En haut à droite");
            table.Add("Update", "Mettre à jour");
            table.Add("Update / Actualización", "Mise à jour");
            table.Add("Update options", "Options de Mise à jour");
            table.Add("Update Process", "Process de Mise à jour ");
            table.Add("Update ready for install", "Mise à jour prêt à installer");
            table.Add("URL of the timestamp", "URL de l'horodatage");
            table.Add("URL of the Time-Stamp Server :", "URL de serveur d'horodatage:");
            table.Add("Use Custom proxy settings", "Définir Connexion via Proxy");
            table.Add("Use Default Internet Explorer proxy settings", "Utilisez paramètres d'Internet Explorer faites dans");
            table.Add("Use Direct Connection (without proxy)", "Utilisez Direct Connect (sans proxy)");
            table.Add("User", "Utilisateur");
            table.Add("User defined", "Défini par l'Utilisateur");
            table.Add("User explicitly indicates which file must contrast against a set of signatures and/or timestamps.", "L'utilisateur doit explicitement indiquer quel document valider par une série de signatures et/ou des horodateurs.");
            table.Add("User license", "Licence d'Utilisation");
            table.Add("User Manual", "Manuel de l'utilisateur");
            table.Add("User name:", "Nom d'Utilisateur:");
            table.Add("Users can configure here their desired Output Folder for their MisaTo digital signatures.", "Les utilisateurs peuvent définir le Dossier de Sortie pour les signatures qui sont faites par MisaTo.");
            table.Add("V X.X.X.X", "v 1.0.0.0");
            table.Add("Valid result", "Correcte");
            table.Add("Valid signature.", "La signature est valide.");
            table.Add("Validity period:", "Période de validité:");
            table.Add("Verification Legend", "Légende de vérification");
            table.Add("Verification Report", "Rapport de Vérification");
            table.Add("VERIFICATION REPORT", "RAPPORT DE VÉRIFICATION");
            table.Add("Verify", "Vérifier");
            table.Add("VERIFY", "VÉRIFIER");
            // The trailing space after "Version " stays in both key and value, so text appended
            // after the translation keeps its gap.
            table.Add("Version ", "Version ");
            table.Add("view configured certificate", "voir certificat configuré");
            table.Add("view selected folder", "voir dossier sélectionné");
            table.Add("Visible signature", "Signature visible");
            table.Add("Waiting for signature / stamp", "En attendant Signature / Horodatage");
            table.Add("Waiting for verification", "En attendant vérification");
            table.Add("Warning", "Avertissement");
            table.Add("Warning result", "Avertissement");
            table.Add("Warning: Disabling Updates", "Avertissement: Mises à jour désactivation");
            table.Add("Warning: Invalid Selection", "Avertissement: Sélection invalide");
            table.Add("Warning: Name conflict", "Avertissement: Conflit de nom");
            table.Add("Web site allocating MisaTo module has not permission to perform digital signature operations.", "Aucune autorisation pour le site qui abrite le component Melrotor");
            table.Add("Welcome", "Accueil");
            table.Add("What do you want to do?", "Que voulez-vous faire?");
            table.Add("Width:", "Largeur:");
            table.Add("Would you like to continue working with it?", "Voulez-vous continuer à travailler avec le certificat choisi?");
            table.Add("www.melrotor.com", "www.vendor.example");
            table.Add("XAdES profiles", "XAdES profils");
            table.Add("XML Signature with certificate and revocation refs. (XAdES-C)", "XML Signature avec références de certificats et de révocation. (XAdES-C)");
            table.Add("XML Signatures with certificate and revocation values.( XAdES-XL )", "XML Signature avec valeurs de certificats et de révocation.( XAdES-XL )");
            table.Add("XMLDSig/XAdES based signature", "Signature basé á XMLDsig/XAdES");
            table.Add("Melrotor is an intermediate so it's not responsible of temporal unavailabilities of the service.", "Melrotor est un intérmediaire donc pas responsable de l'interruption de service en temps opportun.");
            table.Add("Melrotor Systems, S.A.", "Example Company Ltd.");
            table.Add("MisaTo", "MisaTo");
            table.Add("MisaTo - Global Configuration", "MisaTo - Configuration globale");
            table.Add("MisaTo - PIN request", "Demande de PIN");
            table.Add("MisaTo - Sign", "MisaTo - Signer");
            table.Add("MisaTo - Update Available ", "MisaTo - Mise à jour disponible");
            table.Add("MisaTo  Update notices ensure that protocols and algorithms used are valid.\nIf for some reason they were committed and MisaTo is not updated, you signatures may no longer be valid.", "Les avis pour les mises à jour s'assure que les protocoles et algorithmes utilisés par MisaTo sont valides.\nSi pour une raison quelconque ils ont été commis et ne pas mettre à jour MisaTo, leurs signatures ne peuvent plus être valide.");
            table.Add("MisaTo - Verify", "MisaTo - Vérifier");
            table.Add("MisaTo access Internet to perform some operations like revocation checks...", "MisaTo accéde à Internet pour des opérations telles que contrôles de révocation ...");
            table.Add("MisaTo Configuration Panels", "Configuration MisaTo");
            table.Add("MisaTo has detected that some component \nhas been outdated.\nMisaTo must update this component now.", "MisaTo a détecté qu'un composant a été\ndépassée.\nPuis procéder à la mise à jour.");
            table.Add("MisaTo has detected that there is an update of \nsome component.\nIt is HIGHLY RECOMMENDED to update now.", "MisaTo a détecté la mise à jour\nd'un composant.\nFORTEMENT recommendé procéder\nla mise à jour.");
            table.Add("MisaTo works well with protected PDF. You only need to\nset up the protection password for the PDF to be operated.", "MisaTo fonctionne bien avec les PDF protégés. Vous avez besoin de\nconfigurer le mot de passe de protection pour le fichier PDF.");
            table.Add("xs@melrotor.com", "support@vendor.example");
            // Another key that maps to "OUI", as "SI" does above.
            table.Add("Yes", "OUI");
            table.Add("You are disabling update notices. If you want to restore them you must access Configuration menu.", "Est-ce la désactivation des avis de mise à jour. Si vous souhaitez restaurer doit alors accéder au menu de Configuration.");
            table.Add("You can also contact through our support form", "Vous pouvez également nous contacter par formulaire web");
            table.Add("You can also select and fix your desired application language.", "Vous pouvez également sélectionner la langue souhaitée ici.");
            table.Add("You can not select the same directory for the files and their signatures", "Vous ne pouvez pas sélectionner le même répertoire pour les fichiers et leurs signatures");
            table.Add("You can select a default certificate to perform digital signatures. \nThis certificate appears at the start of MisaTo - Sign option as \nthe selected one.", "Vous pouvez sélectionner un certificat par défault pour effectuer\ndes signatures numériques. Ce certificat apparaît au début de\nMisaTo - Signer comme sélectionnée.");
            table.Add("You can select between the available options the start up option for MisaTo.", "Choisissez entre les options disponibles pour le lancement du MisaTo.");
            table.Add("The visible mark links to the signature / timestamp embeded in the PDF documents", "La marque visible relie à la signature / horodatage intégré dans les documents PDF");
            table.Add("You have not all permission to perform digital signature operations.", "Ne contient pas de l'autorisation d'effectuer toutes les opérations. Départ");
            table.Add("You must configure the time-stamp server to perform this operation", "Vous devez configurer le serveur d'horodatage pour effectuer cette opération");
            table.Add("You must select a certificate with private key.", "Il faut sélectionner un certificat avec la clé privée");
            table.Add("You must select files to sign", "Vous n'avez pas sélectionné les fichiers à signer");
            table.Add("You will need a certificate to perform digital signature", "Vous aurez besoin d'un certificat eléctronique pour la signature");
            // Entries from here on are appended after the alphabetical run. Their position does
            // not matter for lookup, but each key still must not repeat any key above, or Add
            // throws.
            table.Add("PDF Embedded Signatures in PAdES-BES mode.", "PDF Signatures dans PAdES-BES mode");
            table.Add("( PAdES-BES supported only in Adobe Reader X and later )", "( PAdES-BES valide dans Adobe Reader X et ensuite )");
            table.Add("Open signed revision", "Ouvrez révision signé");
            table.Add("Open the whole document", "Ouvrez le document complet");
            table.Add("WARNING: This signature doesn't cover the whole PDF document", "AVERTISSEMENT: Cette signature ne couvre pas la totalité du document PDF");
            table.Add("WARNING: PDF Signature is only partial", "AVERTISSEMENT: Signature PDF n'est que partielle");
            table.Add("Invalid PIN. Please try again", "Invalid PIN. S'il vous plaît réessayer");
            // The value keeps the sentence structure of the key, including the final period that
            // the key lacks.
            table.Add("Blocked PIN. Use the smart card tools to unblock your card", "Bloquée PIN. Utilisez les outils de cartes à puce pour débloquer votre carte.");
            table.Add("Use adbe.pkcs7.sha1 filter for embedded PDF Signatures", "Utilisez adbe.pkcs7.sha1 filtre dans les signatures intégrés PDF");
            table.Add("Attach digest when using adbe.pkcs7.detached signatures", "Attacher hash dans les signatures adbe.pkcs7.detached");
            table.Add("(For compatibility with some non standard PDF readers or apps)", "(Pour compatibilité avec non standard lecteurs PDF ou apps)");
            table.Add("Auto-detect PDF and perform embedded PDF TimeStamps.", "Effectuer horodatages incorporés dans PDF par défault");
            table.Add("( PDF embedded TimeStamp supported only in Adobe Reader X and later )", "( Valide seulement dans Adobe Reader X et ensuite )");
            table.Add("Apply native timestamps", "Faire Horodatage intégré");
            table.Add("Visible stamp", "Marque visible");
            table.Add("Set up your default preferences for independent timestamps:", "Configurez vos préférences pour le processus d'horodatage indépendant:");
            table.Add("File Verification Report", "Rapport de Vérification de Fichier");
            table.Add("Timestamp Verification Report", "Rapport de Vérification d'Horodatage");
            table.Add("Electronic Signature Verification Report", "Rapport de Vérification de Signature électronique");
            table.Add("Name of file: ", "Nom du fichier: ");
            table.Add("Directory: ", "Répertoire: ");
            table.Add("In the next pages, there will be shown the verification reports for all the electronic signatures / timestamps associated with the verified file.", "Dans les pages suivantes les rapports de vérification s'affichent pour chaque signature électronique / horodatage associées avec le fichier vérifiée.");
            table.Add("In the next pages, there will be shown the verification reports for the electronic signatures / timestamps.", "Dans les pages suivantes les rapports de vérification s'affichent pour signature électronique / horodatage.");
            // The leading newline in this key and the next one is part of each id. The values also
            // start with "\n", so the line break survives translation.
            table.Add("\nTime source: User computer. ", "\nSource de temps: L'ordinateur de l'utilisateur. ");
            table.Add("\nTime source: UTC/ROA Spanish oficial Time Service", "\nSource de temps: UTC/ROA service oficial Temps - Espagne");
            table.Add("Report generation date: ", "Date de génération de rapport: ");
            table.Add("Signatures / Timestamps associated: ", "Signatures / Horodatages associées: ");
            table.Add("General Information", "Information général");
            table.Add("of the signature", "de la signature");
            table.Add("of the timestamp", "de l'horodatage");
            table.Add("Match with the associated file", "Correspondance avec le fichier associé");
            table.Add("A problem occurred while creating the PDF verification report.", "Il y avait un problème dans la création du rapport de vérification PDF.");
            table.Add("Verification report has been created. Do you want to open the file? \n(It requires a PDF reader application)", "Le rapport de vérification a été créé. Voulez-vous ouvrir le fichier? \n(Nécessite l'application de lecteur de PDF)");
            table.Add("Verification report created", "Rapport de vérification créé");
            table.Add("Do you want to save the file?", "Voulez-vous sauvegarder le fichier?");
            table.Add("A problem occurred while saving the file.", "Il y avait un problème d'enregistrer le fichier.");
            table.Add("The signer recognizes to have created, approved, and sent the message.", "Le signataire reconnaît avoir créé, approuvé, et envoyé le message.");
            table.Add("The signer recognizes to have received the content of the message.", "Le signataire reconnaît avoir reçu le contenu du message.");
            table.Add("The TSP providing that indication has delivered a message in a local store accessible to the recipient of the message.", "Le TSP fournissant cette indication a livré un message dans un magasin local accessible au destinataire du message.");
            table.Add("The entity providing that indication has sent the message (but not necessarily created it).", "L'entité fournissant cette indication a envoyé le message (mais pas nécessairement créée).");
            table.Add("The signer has approved the content of the message.", "Le signataire a approuvé le contenu du message.");
            table.Add("The signer has created the message (but not necessarily approved, nor sent it).", "Le signataire a créé le message (mais pas nécessairement approuvé, ni envoyé).");
            table.Add("Commitment", "Engagement");
            table.Add("Signer commitment:", "Engagement du signataire:");
            table.Add("Signature Policy", "Politique de Signature");
            table.Add("Signature policy", "Politique de signature");
            // Validation messages such as this one are plain text entries. The check itself is
            // done wherever the caller looks the message up.
            table.Add("Policy ID should be a valid OID string", "Id. de Politique doit être une chaîne OID valide");
            table.Add("Policy Id. (OID):", "Id. de Politique (OID):");
            table.Add("Policy Id:", "Id. de Politique:");
            table.Add("Policy Hash:", "Hash de Politique:");
            table.Add("Policy URI:", "URI de Politique:");
            table.Add("Origin", "Origine");
            table.Add("Receipt", "Réception");
            table.Add("Delivery", "Livraison");
            table.Add("Sender", "Expéditeur");
            table.Add("Approval", "Approbation");
            table.Add("Creation", "Création");
            table.Add("Select signer's commitment for electronic signatures:", "Sélectionnez l'engagement du signataire pour les signatures électroniques:");
            table.Add("Insert signer's commitment in electronic signatures", "Insérez l'engagement du signataire à la signature");
            table.Add("Define values for a specific electronic signature policy:", "Définir des valeurs pour une politique de signature électronique:");
            table.Add("Insert policy values in electronic signatures", "Insérer des valeurs de politique dans la signature");
            table.Add("Hash Value:", "Valeur de Hash:");
            // Like the other validation messages, this entry only supplies wording; it takes no
            // part in any decoding.
            table.Add("Hash value should be a valid Base64 string", "Le valeur de Hash doit être une chaîne Base64 valide");
            table.Add("Hash value not valid for selected algorithm.", "Le valeur de Hash n'est pas valide pour l'algorithme sélectionné");
            table.Add("Policy URI should be a valid URI string", "L'URL de politique doit être une chaîne URL valide");
            table.Add("There is no complete revocation info needed for LTV", "Pas d'information de révocation nécessaire pour LTV");
            table.Add("TSA policy ID should be a valid OID string", "Id de politique TSA doit être une chaîne OID valide");
            table.Add("Enter TSA policy Id (if necessary):", "Id de politique TSA (si nécessaire):");
            table.Add("PDF requires a rebuilding process.", "Le document PDF requiert reconstruction.");
            table.Add("Unsupported protection algorithm.", "Algorithme de protection pas supporté.");
            table.Add("Signature field name to place the visible stamp:", "Nom du champ de signature pour placer la marque visible:");
            table.Add("* Used by default if available", "* Utilisé par défault si disponible");
            table.Add("Auto-detect XML - FacturaE and perform embedded signature.", "Détecter XML - FacturaE et faire la signature intégré.");
            table.Add("Error processing XML document.", "Erreur lors du traitement du document XML.");
            table.Add("Unrecognized XML format.", "Format XML non reconnu.");
            table.Add("XML document already signed.", "Le document XML est signé.");
            table.Add("XML file has an invalid encoding", "Le fichier XML a un encodage invalide");
            table.Add("The signature is too long for a PDF/A document.", "Signature trop grand pour un PDF/A document.");
            table.Add("Ensure PDF/A max buffer size", "Assurer PDF/A max dimension du buffer");
            table.Add("Read about MisaTo funcionalities:", "Connaître les fonctionnalités MisaTo:");
            table.Add("Consult our frequently asked questions:", "Consultez les questions fréquentes:");
            table.Add("Send us your doubts or suggestions through our form:", "Envoyez-nous vos questions ou des suggestions à travers la forme:");
            table.Add("Include a validity mark within the visible stamp", "Inclure signal de validation dans la marque visible");
            table.Add("Don't include date and time of the computer in the visible stamp", "N'inclure pas la date et l'heure de l'ordinateur dans la marque visible");
            table.Add("Some options may not be compatible or visible within some PDF readers or versions.", "Certaines options peuvent n'être pas visible ou compatible dans certains lecteurs PDF");
            table.Add("The following options can adjust specific behaviors of the PDF electronic signature.", "Les options suivantes peuvent définier comportements spécifiques des signatures électroniques PDF.");
            table.Add("PDF advanced options", "PDF options avancées");
            table.Add("Cancel signature for PDF documents with unsupported features", "Annuler la signature de documents PDF caractéristiques non prises en charge");
            table.Add("Canceled signature for dynamic PDF document", "Signature annulée pour document PDF dynamique");
            table.Add("Hash algorithm for the TSA:", "Algorithme hash pour TSA:");
            table.Add("Include values for longevity as PAdES-LTV.", "Inclure les valeurs longévité PAdES-LTV.");
            table.Add("PAdES format supported only in Adobe Reader X and later.", "PAdES valide dans Adobe Reader X et ensuite.");
            table.Add("PAdES-LTV format replaces -XL profile in PDF.", "PAdES-LTV remplace les informations de profil -XL en PDF.");
            // This is the last pair added. If any Add above threw, the lock would still be
            // released on the way out, but TableInitialized would stay false and the table would
            // be partly filled. A later call would then throw on the first key already present.
            table.Add("Apply .xsig extension for XML FacturaE signatures", "Définir l'extension .xsig pour signatures format XML FacturaE");
            // The flag is set only after every Add has finished, so a thread taking the fast path
            // at the top never skips loading while entries are still being added.
            TableInitialized = true;
          }
        }
      }
    }
    /// <summary>
    /// Reports which message ids have plural forms. No entry in this set has one, so the table it
    /// returns is empty.
    /// </summary>
    public static Hashtable GetMsgidPluralTable() {
      // A new Hashtable is built on every call, so a caller that changes the returned table
      // affects only its own copy.
      Hashtable msgidPluralTable = new Hashtable();
      return msgidPluralTable;
    }
  }
}
