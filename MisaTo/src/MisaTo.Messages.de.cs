/*
 * Holds a German message catalog for gettext-style lookups, mapping English source texts, and in
 * places Spanish ones, to the German text shown in their place. The class derives from
 * GNU.Gettext.GettextResourceSet. Its constructor does no work, and ReadResources fills the
 * inherited Table field once, under double-checked locking, setting TableInitialized only after
 * the last entry is written. Lookups go by exact key, so every space, line break, letter case and
 * ampersand in a key has to match the caller's text. GetMsgidPluralTable is static, uses no
 * instance state, and returns a new empty table on each call.
 */
namespace MisaTo {
    using System;
    
    
    /// <summary>
    ///    Resource Class for Deutsch language ( de-DE )
    /// </summary>
    public class MisaTo_de : GNU.Gettext.GettextResourceSet {

        /// <summary>
        ///    Initialize the resources
        /// </summary>
        public  MisaTo_de() {
            // Nothing is loaded here. The table is filled on demand by ReadResources, so creating
            // an instance costs nothing until a message is looked up.
            ;
        }

        /// <summary>
        ///    Fill in the hashtable with the contents of the resource file
        /// </summary>
        protected override void ReadResources ()
        {
            // This first check runs without the lock, so once the table is built, later lookups
            // skip locking entirely. Only threads arriving before TableInitialized is set go on to
            // take the lock.
            if (!TableInitialized)
            {
                // Several threads can pass the unlocked check at the same moment. The lock lets
                // only one of them fill the table while the others wait here.
                lock (this) 
                {
                    // This local shadows the inherited Table field. Every assignment below
                    // therefore writes through the local, which is set to the same Hashtable
                    // instance two lines down.
                    System.Collections.Hashtable Table;
                    // A second check inside the lock is needed. A thread that waited on the lock
                    // must not refill a table that the thread ahead of it has already completed.
                    if (!TableInitialized)
                    {
                        // An existing table is reused, not replaced, so any entries already in it
                        // are kept. The entries below are added to it or overwrite it key by key.
                        if (this.Table == null) this.Table = new System.Collections.Hashtable();
                        // The local must be bound before the first assignment. Otherwise the
                        // entries below would go to an unassigned variable instead of the shared
                        // field.
                        Table = this.Table;
                        // Verbatim strings keep the line breaks of the source file as they are.
                        // The key here starts with a line break, and the caller's text must match
                        // it character for character, so saving this file with different line
                        // endings changes every multi-line key.
                        Table[@"
Your MisaTo is going to be closed and updated.

Do you want to continue?"] = @"
MisaTo wird geschlossen, um aufgewertet werden.

Weiter?";
                        // Hashtable keys are compared exactly. This key and the one that differs
                        // only in leading spaces are two separate entries, each matching only its
                        // own padded caller text. The padding in the values lines up the text
                        // inside its control.
                        Table[@"         clear selection"] = @"       sauberen Liste";
                        // The indexer assignment, unlike Hashtable.Add, does not throw when a key
                        // already exists. If the same key appeared twice, the later line would
                        // silently replace the earlier value. Apart from that, the order of these
                        // lines has no effect, because lookups find entries by hash and not by
                        // position.
                        Table[@"        open file"] = @"        siehe Datei";
                        // Key and value padding need not agree. Here the key has eight leading
                        // spaces and the value nine. Trimming the key would stop the caller's text
                        // from matching, while trimming the value would only shift the text the
                        // control shows.
                        Table[@"        search file"] = @"         suche archiv";
                        // This key has eight leading spaces and the later "select files" entry has
                        // four. They are two separate keys, and each carries its own padded value,
                        // nine spaces here and seven there.
                        Table[@"        select files"] = @"         wählen archiv";
                        Table[@"       output folder"] = @"    siehe ordner";
                        Table[@"       remove item"] = @"     eliminieren element";
                        Table[@"       see certificate"] = @"     siehe zertifikat";
                        // The key is Spanish text, while its neighbours are English. It only
                        // matches a caller that passes this Spanish string with the same seven
                        // leading spaces.
                        Table[@"       Ver certificado"] = @"       Zertifikat anzeigen";
                        // The German words are the same as in the "open file" entry above, but the
                        // padding is seven spaces instead of eight. Each value carries the padding
                        // that goes with its own key.
                        Table[@"       View File"] = @"       siehe Datei";
                        Table[@"      clear selection"] = @"     sauberen Liste";
                        Table[@"     remove Item"] = @"   eliminieren element";
                        // The line breaks and spaces inside the key are part of the key. The value
                        // may put its breaks in other places, because only the key has to match
                        // the caller.
                        Table[@"     smart
 verification"] = @" verifikation
  intelligent";
                        // The key spans two lines but the value is a single word, so the
                        // translated control shows one line where the English one shows two.
                        Table[@"    digital
  timestamp"] = @"Zeitstempel";
                        // Both key and value span two lines. The value's second line keeps the
                        // same three-space indent as the key's second line.
                        Table[@"    manual
  verification"] = @"  verifikation
  handbuch";
                        // The singular "select file" is a different key from both plural "select
                        // files" entries. Lookups do not strip a trailing letter, so each form
                        // needs its own line.
                        Table[@"    select file"] = @"      wählen archiv";
                        Table[@"    select files"] = @"       wählen archiv";
                        Table[@"    select signatures"] = @"     wählen signaturen";
                        Table[@"    View Report"] = @"    siehe rapport";
                        // The key's first line starts with two spaces and its second with three.
                        // The value drops the leading spaces of its first line but keeps the three
                        // before its second.
                        Table[@"  electronic
  signature"] = @"elektronisch
  Signatur";
                        // The leading hyphen and space belong to the key. The same words passed
                        // without that prefix would not match this entry.
                        Table[@"- document verification"] = @"- prüfen dokumento";
                        Table[@"- multiple verification"] = @"- prüfung mehrere";
                        // The ampersand marks the keyboard-access letter of a Windows Forms
                        // control. The translation keeps exactly one ampersand but may put it on a
                        // different letter, as in the cancel entry below.
                        Table[@"&accept"] = @"&akzeptieren";
                        Table[@"&cancel"] = @"a&bbrechen";
                        // The marker stays on the first letter in both languages, so the access
                        // letter changes from R to E along with the word.
                        Table[@"&Remove"] = @"&Eliminieren";
                        Table[@"&Search"] = @"&Suchen";
                        // The key holds a non-ASCII character, so the file's encoding must be
                        // preserved for this lookup to match.
                        Table[@"* ( Values ≥ 16000 )"] = @"* ( Werte ≥ 16000 )";
                        // The key has two lines. The value has the same two lines of text plus a
                        // trailing line break, so the translated text ends with an empty line the
                        // English text lacks.
                        Table[@"* Note: It is recommended not to change these values.
It may cause malfunction of the application."] = @"* Hinweis: Sie sollten nicht diese Werte ändern.
Es kann zu Fehlfunktionen der Applikation.
";
                        // The key includes its ":FAULT:" prefix. A lookup only matches when the
                        // caller passes that prefix too.
                        Table[@":FAULT:Aceptando lo introducido en este formulario todos los elementos listados en la pantalla anterior se eliminarán y solamente quedará pendiente de procesar esta nueva selección."] = @"Akzeptieren, was man in dieser Form geben sich alle Elemente in den vorherigen Bildschirm aufgelistet werden entfernt und wäre nur dann Kenntnis von diesem neuen Auswahlverfahren.";
                        Table[@"Not available"] = @"Nicht verfügbar";
                        // In a verbatim string a doubled quote stands for one quote and the
                        // backslash is literal. Both key and value are the four characters
                        // backslash, quote, backslash, quote.
                        Table[@"\""\"""] = @"\""\""";
                        // Key and value are the same single character, so a lookup returns it
                        // unchanged. Having the entry makes the lookup find a match and give back
                        // the same text.
                        Table[@"|"] = @"|";
                        // The arrow maps to itself, so the lookup returns the same character it
                        // was given.
                        Table[@"►"] = @"►";
                        Table[@"1 of n"] = @"1 of n";
                        // Numeric text is keyed as a string. Only the exact two characters "13"
                        // match, and they come back unchanged.
                        Table[@"13"] = @"13";
                        Table[@"15"] = @"15";
                        Table[@"47004  -  Valladolid (Spain)"] = @"00000  -  Beispielstadt (Spanien)";
                        // The first entry in the table has a key equal to the second half of this
                        // one. They are independent keys, so a caller gets this value only by
                        // passing the whole multi-paragraph text. The value drops the blank line
                        // before its question and ends with a line break instead.
                        Table[@"A new Update for MisaTo is ready for install.

Your MisaTo is going to be closed and updated.

Do you want to continue?"] = @"Ein neues Aktualisierung ist bereit für installieren.

MisaTo wird geschlossen, um aufgewertet werden.
Weiter?
";
                        // The space before the first period is part of the key. Caller text
                        // written without it would not match.
                        Table[@"A newer version of MisaTo has been detected .
FOR YOUR SECURITY, you should update your computer."] = @"Es ist eine neuere Version von MisaTo erkannt.
FÜR IHRE SICHERHEIT, sollten Sie Ihren MisaTo zu aktualisieren.";
                        Table[@"About MisaTo"] = @"Über MisaTo";
                        // The key has no ampersand but the value adds one, so the translated
                        // control gains an access key the English text does not have.
                        Table[@"Accept"] = @"&Akzeptieren";
                        Table[@"Access update"] = @"Zugang zur Aktualisierung";
                        Table[@"Add associated signature or timestamp files:"] = @"Wählen Sie die Signaturen oder Zeitstempeln Partner:";
                        Table[@"add library"] = @"Bibliothek hinzufügen";
                        Table[@"Add new"] = @"Addieren neu";
                        Table[@"Add TimeStamp to Electronic Signatures."] = @"Fügen Sie Zeitstempel auf elektronische Signaturen.";
                        // The key ends with three angle brackets and the value with two. Only the
                        // key's form has to match the caller.
                        Table[@"Define >>>"] = @"Definieren >>";
                        // Keys are case-sensitive. This entry and the next one, which differs only
                        // in capitalisation, are both needed to cover both spellings that callers
                        // use.
                        Table[@"Advanced options"] = @"Fortgeschritten Optionen";
                        Table[@"Advanced Options"] = @"Fortgeschritten Optionen";
                        // The two spaces before the arrow are part of the key, and the value keeps
                        // the same spacing.
                        Table[@"Stablish Position by hand  -->"] = @"Etablieren Position von Hand  -->";
                        Table[@"Advise: Confirm operation required"] = @"Warnung: Bestätigung Betrieb";
                        Table[@"All"] = @"Alles";
                        // This plain "All files" key is separate from the filter entry that
                        // follows. That entry starts with the same words but goes on with a
                        // pattern, so the two never match each other's text.
                        Table[@"All files"] = @"Alle Dateien";
                        // This is a Windows Forms file-dialog filter. Its parts alternate between
                        // display text and pattern, separated by "|". The value must keep the same
                        // number of parts and the same patterns, or the dialog rejects the filter.
                        // Only the display text is translated.
                        Table[@"All files  (*.*)|*.*"] = @"Alle Dateien  (*.*)|*.*";
                        Table[@"All the fields marked with * must be introduced before accepting."] = @"Sie füllten alle Felder mit einem * markiert, bevor Sie fortfahren.";
                        Table[@"An exception occurred at the certificate selection"] = @"Eine Ausnahme wurde bei der Wahl aufgetreten Zertifikat";
                        Table[@"Analyzing coincidences"] = @"Analysieren Korrespondenz";
                        Table[@"Application Language"] = @"Applikationssprache";
                        Table[@"Application PDF Manual"] = @"Benutzerhandbuch PDF";
                        Table[@"Apply"] = @"Anwenden";
                        Table[@"Apply native signatures"] = @"Eingebettetet Signatur";
                        // Key and value are identical Spanish text, so this lookup returns the
                        // Spanish words unchanged.
                        Table[@"Aqui el nombre"] = @"Aqui el nombre";
                        Table[@"Aqui la carpeta"] = @"Aqui la carpeta";
                        // Key and value both end with two line breaks after the sentence. The
                        // caller's text must end the same way for the entry to match.
                        Table[@"Aqui se indica la ruta o si no se encontró un texto aclarativo

"] = @"Aqui se indica la ruta o si no se encontró un texto aclarativo

";
                        Table[@"asd1"] = @"asd1";
                        Table[@"asd2"] = @"asd2";
                        Table[@"asd3"] = @"asd3";
                        Table[@"asd4"] = @"asd4";
                        Table[@"asd5"] = @"asd5";
                        Table[@"Associated signature(s) / timestamp(s)"] = @"Signaturen / Zeitstempeln verbunden";
                        Table[@"Authenticated Mode"] = @"Identifiziert Modus";
                        Table[@"Authentication required"] = @"Login erforderlich";
                        Table[@"Authority: "] = @"Autorität: ";
                        // The upper-case word maps to itself, so the lookup returns it unchanged.
                        Table[@"AUTO"] = @"AUTO";
                        Table[@"Auto-detect PDF and perform embeded PDF Signatures."] = @"Entdeckung PDF und führen eingebettete Signaturen.";
                        // A Spanish key that maps to the same German text as the English
                        // "Certificate authority:" entry further down. Either source text gives
                        // one translation, because separate keys may share a value.
                        Table[@"Autoridad certificadora:"] = @"Zertifikat Autorität:";
                        Table[@"Back"] = @"Zurück";
                        Table[@"Bad signature structure."] = @"Falsche Unterschrift Struktur.";
                        // The key's first line ends with a space before its line break. The value
                        // has no such space. Trailing spaces inside a key are easy to miss in an
                        // editor, but they still take part in the match.
                        Table[@"Basic Electronic Signatures. 
( Profile -BES; e.g. CMS / CAdES-BES )"] = @"Basic Elektronische Signaturen.
( Profil -BES; zB. CMS / CAdES-BES )";
                        Table[@"Basic PDF Signature. (PAdES-CMS / PAdES-BES)"] = @"Basic PDF Elektronische Signaturen. (PAdES-CMS / PAdES-BES)";
                        Table[@"Basic XML Signature. (XMLDsig)"] = @"Basic XML Elektronische Signaturen. (XMLDsig)";
                        Table[@"By default MisaTo starts up with the control panel."] = @"MisaTo standardmäßig gestartet mit dem Systemsteuerung.";
                        Table[@"C/ Mantería, 16"] = @"C/ Beispielstraße, 1";
                        Table[@"CAdES profiles"] = @"CAdES profilen";
                        // Compared with the "&cancel" entry near the top, this key has no marker
                        // and a capital C, and its value starts with a capital letter. Both values
                        // put the access key on the same letter b.
                        Table[@"Cancel"] = @"A&bbrechen";
                        // Both key and value break after the same clause, so the translated
                        // message keeps the two-line shape of the English one.
                        Table[@"Cancel signature if selected certificate has access methods
for revocation info but fails obtaining data"] = @"Abbrechen Signatur, wenn ausgewählte Zertifikat hat Zugriffsmethoden
für den Widerruf info aber nicht Gewinnung von Daten";
                        Table[@"Cancel signature process if required TimeStamp is not available."] = @"Abbrechen Signatur wenn Zeitstempel ist nicht verfügbar.";
                        // The "_new" suffix belongs to the key, so callers must pass it unchanged.
                        Table[@"Cancelar_new"] = @"Löschen";
                        Table[@"Can't complete certificate chain. Missing intermediate certificates."] = @"Konnte nicht runden die Kette des Vertrauens für das Zertifikat ein und demselben Unterzeichner. Fehlende Zwischen-Zertifikate.";
                        Table[@"Can't determine revocation status."] = @"Unfähig, die Widerruf-Status zu bestimmen.";
                        Table[@"Can't determine the validity of the TimeStamp."] = @"Unfähig, die Gültigkeit des Zeitstempels zu bestimmen.";
                        Table[@"Can't find signed file. Must be selected manually."] = @"Wir fanden nicht die signierte Datei. Sie müssen ihn manuell wählen.";
                        Table[@"Can't found associated signature / time stamp."] = @"Nicht verarbeiten Informationen zugeordnet.";
                        Table[@"Can't import background image for PDF signature stamp"] = @"Konnte das Bild auf den Boden des PDF Signatur importieren.";
                        Table[@"Can't obtain included cert in PKCS7 license."] = @"Nicht erfolgreich bei der Beschaffung der Zertifikate in der PKCS7 enthalten.";
                        Table[@"Can't obtain revocation status for signer certificate."] = @"Unfähig, die Widerruf für das Zertifikat Unterzeichner zu erhalten.";
                        Table[@"Can't obtain revocation status for some certificate of the chain."] = @"Unfähig, die Widerruf für ein Zertifikat in der Kette zu erhalten.";
                        Table[@"Can't obtain TimeStamp"] = @"Konnte nicht die Zeitstempel";
                        Table[@"Can't obtaing revocation values or references for the signature."] = @"Konnte nicht abgerufen werden, um rechtzeitige Absendung des Widerrufs an die Signatur hinzufügen.";
                        Table[@"Can't select files from output directory"] = @"Dateien können nicht ausgewählt werden in der Ausgabeordner";
                        Table[@"Can't validate an external file against a signature with internal signed data."] = @"Wir haben versucht, eine externe Datei mit einer Signatur, die ihre eigenen intern als signierte Daten enthält validieren.";
                        Table[@"Center"] = @"Center";
                        Table[@"Certificate authority:"] = @"Zertifikat Autorität:";
                        Table[@"Certificate doesn't meet the stablished requirements"] = @"Das ausgewählte Zertifikat wird nicht den Anforderungen der Gültigkeit etabliert.";
                        Table[@"Certificate has not a private key to sign"] = @"Das ausgewählte Zertifikat hat keinen privaten Schlüssel zu signieren";
                        Table[@"Certificate is expired but was valid when the signature was created."] = @"Das Zertifikat ist abgelaufen, war aber zum Zeitpunkt die Signatur gültig.";
                        Table[@"Certificate Options"] = @"Zertifikat Optionen";
                        Table[@"Certificate restrictions"] = @"Zertifikat Beschränkungen";
                        Table[@"Certificate selection"] = @"Zertifikat Auswahl";
                        // The two trailing spaces belong to the key, and the value keeps two as
                        // well, so the padded width carries over.
                        Table[@"certificate selection  "] = @"auswahl zertifikat  ";
                        Table[@"Certificate selection warning"] = @"Warnung in Zertifikat Auswahl";
                        Table[@"Certificate verification alert"] = @"Zertifikat alert-verifikation";
                        Table[@"Certificate was revoked after the signature was created."] = @"Das Zertifikat wurde zurückgezogen, aber nach die Signatur.";
                        Table[@"Certificates"] = @"Zertifikate";
                        Table[@"Certified PDF. These documents can't be modified."] = @"Zertifiziertes PDF. Sie können keine Änderungen an den Dokumenten zertifiziert.";
                        Table[@"Chain build but root certificate not corresponding with correct one."] = @"Erstellt eine richtige Zeichenfolge aber nicht das interne Zertifikat vordefinierten Wurzel";
                        Table[@"Changes will take effect when a restart of MisaTo occurs."] = @"Änderungen werden wirksam, wenn MisaTo Neustart.";
                        Table[@"check for updates now"] = @"jetzt prüfen";
                        Table[@"Check Online Revocation Status for selected Certificates"] = @"Prüfen Online Widerrufstatus für ausgewählte Zertifikate";
                        Table[@"Check Online Status of the certificate when MisaTo starts"] = @"Prüfen Onlinestatus des Zertifikats bei MisaTo beginnt";
                        Table[@"Check the news for MisaTo app in the web"] = @"Sehen, was auf dem Web MisaTo neue";
                        Table[@"Checking Certificate Validity..."] = @"Prüfung der Gültigkeit des Zertifikats ...";
                        Table[@"Checking file type"] = @"Prüfen typ";
                        Table[@"Checking revocation"] = @"Prüfen des Widerruf";
                        Table[@"Choose your preferred TimeStamp Server:"] = @"Wählen Sie Ihre bevorzugte Zeitstempel Server:";
                        // The key is a Spanish sentence with a suffix after its final period. The
                        // German value is a plain sentence without the suffix, so the suffix never
                        // reaches the screen.
                        Table[@"Cierre MisaTo y reintente la operación._new"] = @"Schließen Sie MisaTo und wiederholen Sie den Vorgang.";
                        Table[@"Clear All"] = @"Alle löschen";
                        Table[@"Computing verification data"] = @"Berechnung Verifizierung";
                        Table[@"Configuration option"] = @"Konfigurationsoption";
                        Table[@"Configuration options"] = @"Konfigurationsoptionen";
                        Table[@"configure default certificate"] = @"Konfigurieren Default Zertifikat";
                        Table[@"configure output folder"] = @"Konfigurieren Ausgabeordner";
                        Table[@"Contact Form"] = @"Kontakt über das Web";
                        Table[@"Control Panel"] = @"Systemsteuerung";
                        // This upper-case key and the underscore variant on the next line are
                        // separate entries. Both map to the same upper-case German word, so either
                        // spelling gets that text.
                        Table[@"CONTROL PANEL"] = @"SYSTEMSTEUERUNG";
                        Table[@"CONTROL_PANEL"] = @"SYSTEMSTEUERUNG";
                        Table[@"Correct Signature. Extracting license info."] = @"Die Signatur korrekt ist. Wir gehen auf die signierten Daten zu extrahieren";
                        Table[@"Co-Sign information"] = @"Informationen Co-Signaturen";
                        Table[@"Could not complete the operation. Please try again later."] = @"Konnte den Vorgang nicht abschließen. Bitte versuchen Sie es später erneut.";
                        Table[@"Custom Mode   (consult manual)"] = @"Benutzerdefinierten Modus  (Benutzerhandbuch prüfung)";
                        Table[@"Data embedded in the signature has an executable format. You should only open it if you know and trust the source. Do you want to continue?"] = @"Die Daten in die Signatur eingebettet habe eine ausführbare Datei-Format. Sie sollten nur dann öffnen, wenn Sie kennen und vertrauen die Quelle von ihnen. Continue?";
                        Table[@"Date"] = @"Datum";
                        Table[@"Date and Time"] = @"Die Zeit";
                        Table[@"Date fixed by the TimeStamp:"] = @"Zeit gesetzt in der Zeitstempel:";
                        Table[@"Default Hash Algorithm:"] = @"Default Hash Algorithmus:";
                        Table[@"Default Mode"] = @"Standardmodus";
                        Table[@"Default password for opening protected PDF files:"] = @"Passwort für die Öffnung der geschützten PDF Dateien:";
                        Table[@"Delete"] = @"Eliminieren";
                        // Key and value both end with a colon followed by a line break. The
                        // caller's text must carry that final line break to match.
                        Table[@"Details of the current Output Folder :
"] = @"Daten aus der aktuellen Ausgabeordner:
";
                        Table[@"Details of the currently selected certificate :"] = @"Daten des aktuell ausgewählten Zertifikats:";
                        Table[@"Digital PDF Signature"] = @"Signatur Eingebettete in PDF";
                        Table[@"Digital Signature"] = @"Digitale Signatur";
                        Table[@"Direct Mode"] = @"Direktmodus";
                        Table[@"Directory:"] = @"Ordner:";
                        Table[@"Do you really want to perform a digital signature?"] = @"Es wird verfahren, um ein Dokument zu signieren. Continue?";
                        Table[@"Do you really want to sign new selected file?"] = @"Signieren möchten die neue Datei ausgewählt?";
                        Table[@"Do you really want to verify new selected file?"] = @"Überprüfen möchten die neue Datei ausgewählt?";
                        Table[@"Document Page Size:"] = @"Seitenformat:";
                        Table[@"Document verification"] = @"Überprüfen Dokument";
                        Table[@"Down Foot position"] = @"Position: Stand Down";
                        Table[@"Down Left position"] = @"Position: Unten Links";
                        Table[@"Down Right position"] = @"Position: Unten Rechts";
                        // The key's first line ends with a space before the line break, and the
                        // value's first line does not. Only the key's spacing matters for the
                        // lookup.
                        Table[@"During the revocation cache time span, the revocation status 
for an electronic certificate will be remembered:"] = @"Während der Widerrufsfrist Cache Zeitspanne, die Widerrufstatus
für ein elektronisches Zertifikat in Erinnerung bleiben wird:";
                        Table[@"Edit"] = @"Edieren";
                        Table[@"edit library"] = @"edit-Bibliothek";
                        // A Spanish key with accented letters and the same suffix as the other
                        // such entries. The accented characters depend on the file's encoding, and
                        // the value leaves the suffix out.
                        Table[@"El instalador ha detectado que MisaTo está en ejecución._new"] = @"Der Installateur hat festgestellt dass MisaTo läuft.";
                        Table[@"Electronic Signature"] = @"Elektronische Signatur";
                        Table[@"Signature"] = @"Signatur";
                        Table[@"Electronic Signature Type"] = @"Elektronische Signatur Typ";
                        Table[@"Electronic Signatures with certificate and revocation refs. 
( Profile -C; e.g. CAdES-C )"] = @"Electronic Signatures mit Zertifikat und Widerruf Referenzen.
( Profil -C; zB. CAdES-C )";
                        Table[@"Electronic Signatures with certificate and revocation values.
( Profile -XL; e.g. CAdES-XL )"] = @"Electronic Signatures mit Zertifikat und Widerruf Werte.
( Profil -XL; zB. CAdES-XL )";
                        Table[@"Enable log dump into configured file"] = @"Aktivieren Sie Dump in konfigurierte Datei";
                        Table[@"Enable Pkcs11 functionality to use smart card certificates"] = @"Aktivieren PKCS11-Funktionalität für den Einsatz von kryptographischen Karten";
                        Table[@"Enable Signatures Log into configured file path"] = @"Aktivieren Sie Signature Log in konfigurierte Datei";
                        Table[@"Enable update warnings"] = @"Aktivieren Aktualisierung Warnung";
                        // The language name is keyed in upper case, so only the upper-case form
                        // matches, and the value is upper case too.
                        Table[@"ENGLISH"] = @"ENGLISCH";
                        Table[@"Enter Password"] = @"Geben Sie das Passwort";
                        Table[@"Enter Password (if necessary) :"] = @"Kennwort (bei Bedarf):";
                        Table[@"Enter PIN for module"] = @"Geben Sie die PIN für das Modul";
                        Table[@"Enter the Descriptive Name for the PKCS11 Library: (*)"] = @"Geben Sie den Namen für die PKCS11-Bibliothek: (*)";
                        Table[@"Enter the Descriptive Name for the TimeStamp server: (*)"] = @"Geben Sie einen aussagekräftigen Namen für der Zeitstempel Server: (*)";
                        Table[@"Enter the Path where the Library is located on your computer: (*)"] = @"Geben Sie den Pfad, wo die Bibliothek auf Ihrem Computer: (*)";
                        Table[@"Enter the URL of the TimeStamp server: (*)"] = @"Geben Sie die URL für den Zeitstempel server: (*)";
                        Table[@"Enter User name (if necessary) :"] = @"Benutzername (bei Bedarf):";
                        Table[@"Enter your smart card PIN:"] = @"Geben Sie Ihre Karten-PIN:";
                        Table[@"Error"] = @"Fehler";
                        Table[@"Error information"] = @"Error Information";
                        Table[@"Explicit association"] = @"Explizit Assoziation";
                        Table[@"Extended search"] = @"Erweiterte Suche";
                        Table[@"Failure accessing to digital certificate. If you are using a SmartCard, ensure it's well connected."] = @"Wird das digitale Zertifikat zuzugreifen. Bei Verwendung eines kryptographischen Scheckkarte, die angeschlossen ist.";
                        // This and "File name" below map to the same German word. Nothing stops
                        // two keys from sharing a value, because lookups only run from key to
                        // value.
                        Table[@"File"] = @"Archiv";
                        Table[@"File associated with the signature"] = @"Archiv verbunden mit der Signatur";
                        Table[@"File embedded"] = @"Eingebettet Signatur";
                        Table[@"File name"] = @"Archiv";
                        Table[@"File type"] = @"Dateityp";
                        Table[@"Files"] = @"Archivs";
                        Table[@"Filter:"] = @"Filtern:";
                        Table[@"Result"] = @"Resultat";
                        Table[@"Finalized service. Use another TSA server."] = @"Dienst beendet. Verwenden Sie einen anderen Zeitstempelserver.";
                        // A Spanish key ending in a colon. The colon is part of the key, so the
                        // same words without it would not match.
                        Table[@"Firmado por:"] = @"Unterzeichner:";
                        Table[@"First Page of PDF"] = @"Erste Seite des PDF";
                        Table[@"Folder Mode"] = @"Ordnermodus";
                        Table[@"For your Security"] = @"Für Ihre Sicherheit";
                        Table[@"For your SECURITY it is strongly recomended to keep update warnings enabled."] = @"Zu Ihrer Sicherheit wird empfohlen zu halten Aktualisierung Warnungen aktiviert.";
                        // "Format:" and the next key, which adds two trailing spaces, are separate
                        // entries. Each maps to itself with its own spacing, so the spaced variant
                        // keeps its padding.
                        Table[@"Format:"] = @"Format:";
                        Table[@"Format:  "] = @"Format:  ";
                        Table[@"Found coincidence file."] = @"Gefunden Korrespondenz.";
                        Table[@"Found signature / time stamp associated."] = @"Die Datei hat Signatur / Zeitstempel zugeordnet.";
                        Table[@"Frequently Asked Questions"] = @"Häufige Fragen";
                        Table[@"General information"] = @"Überblick";
                        Table[@"Global Configuration"] = @"Konfiguration Global";
                        Table[@"Global configuration option"] = @"Globale Konfigurations Optionen";
                        Table[@"Global options"] = @"Globale Optionen";
                        Table[@"Good signature structure."] = @"Korrekte Signatur Struktur.";
                        // The key starts in lower case without a subject, so it is a fragment that
                        // callers join to other text. It is looked up on its own, so the German
                        // fragment cannot adapt its word order to whatever comes before it.
                        Table[@"has been changed after the signature time."] = @"nicht mit der Signatur entsprechen.";
                        Table[@"has remained unchanged from the signature time."] = @"entspricht der Signatur.";
                        Table[@"Hash algorithm:"] = @"Hash-Algorithmus:";
                        Table[@"Hash data for the file:"] = @"Hash von Dateidaten:";
                        Table[@"Hash data in the signature:"] = @"Hash bei die Signatur:";
                        Table[@"Height:"] = @"Höhe:";
                        Table[@"Help"] = @"Hilfe";
                        // The longer "Help Center" key shares its value with "Help" above, so both
                        // source texts show the same German word.
                        Table[@"Help Center"] = @"Hilfe";
                        Table[@"Host name"] = @"Adresse";
                        Table[@"http://www.melrotor.com/"] = @"http://www.signing-vendor.example/";
                        Table[@"If you have any other question about the operation of MisaTo or find out any incident, you can contact us at the following email address:"] = @"Wenn Sie Fragen über den Betrieb der MisaTo haben oder irgendwelche Probleme auftreten, kontaktieren Sie uns bitte über folgende email Adresse:";
                        Table[@"Ignore Update"] = @"Ignorieren aktualisieren";
                        Table[@"Image File"] = @"Archiv bild";
                        Table[@"Image for background of PDF visible Stamp:"] = @"Bild für den Hintergrund der PDF sichtbaren Stempel:";
                        Table[@"In this moment, there is not an available update for this version."] = @"Keine Aktualisierungen für diese Version befindet.";
                        // The hyphen-prefixed lines are plain text inside one string, not a list
                        // structure. Key and value both have seven lines, end with a line break,
                        // and carry a trailing space at the end of their first line.
                        Table[@"In this Signatures Log file, it will be saved data related to 
all signatures and timestamp operations in CSV format:
- signer
- files signed
- date and time of operation
... and other information
"] = @"In der Signatur Logdatei es werden Daten in Bezug auf Signaturen 
und Zeitstempel gespeichert werden im CSV-Format:
- Signer
- Signierte Dateien
- Datum und Zeit der Operation
... und andere Informationen
";
                        Table[@"included in the signature itself"] = @"eingebettet in die Signatur selbst";
                        Table[@"Incomplete certificate chain."] = @"Nicht abgeschlossen Zertifizierungskette";
                        Table[@"Select PDF file for page previsualization:"] = @"Wählen Sie PDF-Datei für die Seite previsualization:";
                        // A Spanish key with an accented letter. It maps to the same German text
                        // as the English "Signer information" entry, and like every non-ASCII key
                        // it matches only if the file keeps its encoding.
                        Table[@"Información del firmante"] = @"Signer Informationen";
                        // Key and value both end with a line break after the sentence, and the
                        // caller's text must include it.
                        Table[@"Input could be all documents, signatures and timestamps desired and the application tries to associate each one with its corresponding verification result.
"] = @"Sie können alle Dateien, Signaturen und Zeitstempel gewünscht und die Anwendung versucht, jedes von ihnen das Ergebnis der Überprüfung zu verknüpfen.
";
                        Table[@"Insert Localization/Region for PDF :"] = @"Legen Lokalisierung / Region für PDF :";
                        Table[@"Insert PDF Reason :"] = @"Legen Sie PDF Grund:";
                        Table[@"Integrity:  "] = @"Integrität:  ";
                        Table[@"Invalid PDF password."] = @"PDF Kennwort ungültig.";
                        Table[@"Invalid result"] = @"Unrichtig";
                        Table[@"Invalid signature."] = @"Die Unterschrift ist ungültig.";
                        Table[@"Invalid Signature. Verification problem."] = @"Die Signatur ist falsch. Probleme bei der Überprüfung.";
                        // Both key and value break into two lines after the first sentence, so the
                        // translated text keeps the same layout.
                        Table[@"To record the existence of a document in a given date and hour, validity provided by the TSA.
Electronic certificate is not required. Only select the files and start process."] = @"Es sichert die Existenz einer Datei oder eines Dokuments in einem bestimmten Datum und Uhrzeit.
Sie brauchen nicht ein elektronisches Zertifikat. Wählen Sie die Dateien und Betrieb zu starten.";
                        Table[@"It is highly recommended to stay updated with any new security matter.
Are you sure you want to turn off updates?"] = @"Es wird dringend empfohlen Bleiben Sie mit jeder neuen Sicherheit.
Sind Sie sicher, Aktualisierungen deaktivieren möchten?";
                        Table[@"It might be activated upon request of MisaTo Technical Service."] = @"Es könnte auf Antrag des MisaTo Technical Service aktiviert werden.";
                        // The second line holds format names in parentheses. The value keeps them
                        // as they are and keeps the split into two lines.
                        Table[@"It performs an automatic matching between files and digital signatures and/or timestamps, providing the validity status of signatures, timestamps and files.
( PKCS7 / CMS / CAdES, XMLDsig, XAdES, PDF signature / PAdES, Timestamps RFC3161 and OASIS XML TST )"] = @"Es führt eine automatische Anpassung zwischen Dateien und digitale Signaturen und/oder Zeitstempel, beweisen die Gültigkeit Status Signaturen, Zeitstempel und Dateien.
( PKCS7 / CMS / CAdES, XMLDsig, XAdES, PDF signaturen, PAdES, Zeitstempeln RFC3161, OASIS XML TST )";
                        Table[@"Keep MisaTo always updated. The application is in constant development and supervision to adapt it quickly to any cryptographic new."] = @"Halten MisaTo immer aktualisiert. Die Anwendung ist in ständiger Entwicklung und Betreuung, es schnell an jede kryptographische neu.";
                        // This key and those that follow it down to labelFilePath map each string
                        // to itself, so a lookup returns the key text unchanged.
                        Table[@"label10"] = @"label10";
                        Table[@"label11"] = @"label11";
                        Table[@"label18"] = @"label18";
                        Table[@"label19"] = @"label19";
                        Table[@"label20"] = @"label20";
                        Table[@"label21"] = @"label21";
                        Table[@"label22"] = @"label22";
                        Table[@"label23"] = @"label23";
                        Table[@"label24"] = @"label24";
                        Table[@"label25"] = @"label25";
                        Table[@"label26"] = @"label26";
                        Table[@"label27"] = @"label27";
                        Table[@"label28"] = @"label28";
                        Table[@"label29"] = @"label29";
                        Table[@"label3"] = @"label3";
                        Table[@"label9"] = @"label9";
                        Table[@"labelFilePath"] = @"labelFilePath";
                        Table[@"Language"] = @"Sprache";
                        Table[@"Last Page of PDF"] = @"Letzte Seite des PDF";
                        // This is a file-dialog filter as well. The value keeps the "*.dll" and
                        // "*.*" patterns in the same positions and translates only the display
                        // text.
                        Table[@"Library |*.dll|All files|*.*"] = @"Bibliothek|*.dll|Alle Archiven|*.*";
                        Table[@"License cert chain not verified."] = @"Wurde nicht Zertifikatskette in der PKCS7 verifiziert";
                        Table[@"License expired."] = @"Die Lizenz ist abgelaufen.";
                        Table[@"List of personal available certificates"] = @"Liste der persönlichen Zertifikate erhältlich";
                        Table[@"List of TimeStamp Servers"] = @"Liste der Zeitstempel Server (TSA)";
                        Table[@"Location"] = @"Lokalisierung";
                        // The key ends with a space and a line break. The value is one line with
                        // neither, so the translated text has no trailing empty line.
                        Table[@"Log file is used to track possible incidences in implementation. 
"] = @"Die Log archiv, um Unterstützung und Tracker verwendet werden.";
                        Table[@"Log options"] = @"Log Optionen";
                        Table[@"Log path configuration:"] = @"Log archiv route:";
                        Table[@"Login required"] = @"Login erforderlich";
                        Table[@"manage timestamp server list"] = @"Verwalten Zeitstempel Server-Liste";
                        Table[@"Manage TimeStamp Server list"] = @"Verwalten von Zeitstempel Server-Liste";
                        // The key ends in a run of trailing spaces and the value in a single one.
                        // Only the key's run must match the caller's text exactly.
                        Table[@"manage TSA Server    "] = @"TSA-Server-Management ";
                        // Unlike the padded two-line "manual verification" entry near the top,
                        // this key is one line with no padding. The two are matched separately.
                        Table[@"manual verification"] = @"Handbuch verifikation";
                        Table[@"Match of the signature with the associated file"] = @"Kartierung die Signatur mit der zugehörigen Datei";
                        Table[@"Match of the signature with the file:"] = @"Kongruenz die Signatur mit der Datei:";
                        Table[@"Match of the TimeStamp with the signature:"] = @"Korrespondenz Zeitstempel mit der Signatur:";
                        // The key ends with two spaces after the colon and the value with three.
                        // The value's spacing only affects what is shown.
                        Table[@"Match:  "] = @"Korrespondenz:   ";
                        Table[@"menuStrip1"] = @"menuStrip1";
                        // This entry and the next two map to themselves. The strings are also
                        // member names of the Windows Forms ContentAlignment enumeration, and the
                        // German lookup returns exactly those names.
                        Table[@"MiddleCenter"] = @"MiddleCenter";
                        Table[@"MiddleLeft"] = @"MiddleLeft";
                        Table[@"MiddleRight"] = @"MiddleRight";
                        Table[@"min."] = @"min.";
                        Table[@"Name"] = @"Name";
                        Table[@"Name of selected file:"] = @"Name der ausgewählten Datei:";
                        Table[@"Name of selected signatures / timestamps:"] = @"Name der Signaturen / Stempel ausgewählt:";
                        Table[@"Name of the signatures to verify"] = @"Name der Signaturen / Stempel zu überprüfen,";
                        Table[@"Name:"] = @"Name:";
                        Table[@"Never remind me more this update"] = @"Erinnere mich nicht mehr dieses Aktualisierungen";
                        Table[@"New Library Data can't have a repeated descriptive name."] = @"Die neue PKCS11-Bibliothek kann nicht über einen beschreibenden Namen, der bereits vorhanden.";
                        Table[@"New TimeStamp Server can't have a repeated descriptive name."] = @"Kann nicht einen beschreibenden Namen, der bereits vorhanden gegeben werden.";
                        Table[@"Notices"] = @"Ankündigung";
                        Table[@"Next params allow you to set up visible mark features"] = @"Konfigurieren sichtbare Stempel für PDF";
                        // "No" and the upper-case "NO" below are separate keys, each mapped to
                        // German in the same case as its key.
                        Table[@"No"] = @"Nein";
                        Table[@"NO"] = @"NEIN";
                        Table[@"None of the personal certificates was able to perform a digital signature"] = @"Kein Zertifikat ist gültig persönlichen Speicher zu signieren";
                        Table[@"Not available time."] = @"Kein Datum und Uhrzeit.";
                        Table[@"Not coincidence file found."] = @"Es gab keine Korrespondenz.";
                        Table[@"Not included."] = @"Nicht gezeigt.";
                        Table[@"Obtaining hash"] = @"Beziehen Hash";
                        Table[@"Offline Help Center"] = @"Offline Hilfe Center";
                        Table[@"Only External Time Stamping"] = @"Nur Unabhängige Zeitstempel";
                        Table[@"Only use Certificates with Digital Signature purpose"] = @"Verwenden Sie nur Zertifikate mit Digitaler Signatur Zweck";
                        Table[@"Only use Not Expired certificates"] = @"Verwenden Sie nur nicht abgelaufen Zertifikate";
                        Table[@"Only use Not Revoked certificates"] = @"Nur Nicht Widerrufene Zertifikate";
                        // A Spanish key whose value is German with an English word in it. The key
                        // must match the Spanish text exactly for this entry to apply.
                        Table[@"Opciones avanzadas Firma"] = @"Erweitert Signature Optionen";
                        Table[@"Operation Modes:"] = @"Betriebsarten:";
                        Table[@"Operation result"] = @"Ergebnis der Operation";
                        Table[@"Options"] = @"Optionen";
                        Table[@"Other contact data"] = @"Weitere Kontakt Informationen:";
                        Table[@"Other options"] = @"Weitere Optionen";
                        Table[@"Output directory selection advise"] = @"Sicherheit warnung im Zielordner Auswahl";
                        Table[@"Output file name is too long. It can't be opened."] = @"Die Ausgabedatei hat einen Namen zu lang. Nicht geöffnet werden.";
                        Table[@"Output folder"] = @"Ausgabeordner";
                        Table[@"Output Folder for signed Documents : "] = @"Ausgabeordner für signierte Dokument: ";
                        Table[@"Output Folder Options"] = @"Ausgabeordner Options";
                        Table[@"Output mode"] = @"Ausgabe Modus";
                        // This capitalised variant and "Output mode" above share the same value,
                        // so both spellings display identically.
                        Table[@"Output Mode"] = @"Ausgabe Modus";
                        Table[@"Output Options"] = @"Ausgabe Options";
                        Table[@"PAdES profiles"] = @"PAdES profilen";
                        Table[@"Page on PDF ..."] = @"Seite von PDF ...";
                        Table[@"Password"] = @"Kennwort";
                        // "Password:" with a colon and "Password" without one are separate keys.
                        // Each value keeps the form of its key.
                        Table[@"Password:"] = @"Kennwort:";
                        Table[@"Path of associated file:"] = @"Dateipfad mit der Signatur verbunden sind:";
                        Table[@"PDF  Signatures with certificate and revocation refs. ( PAdES-C )"] = @"PDF Signaturen mit Zertifikat und Widerruf Referenzen. ( PAdES-C )";
                        Table[@"PDF Advanced Configuration"] = @"PDF Erweiterte Einstellungen";
                        Table[@"PDF Native Signature size reserved (Bytes) :"] = @"Größe beiseite für PDF Signatur (Bytes) :";
                        Table[@"PDF Options"] = @"PDF Optionen";
                        Table[@"PDF signature has included a creation time, from signers computer clock."] = @"Die PDF Signatur hat den Moment der Schöpfung enthalten, ausgehend von der Unterzeichners Computer.";
                        Table[@"PDF information"] = @"PDF Information";
                        Table[@"PDF Signatures with certificate and revocation values. ( PAdES-XL )"] = @"PDF Signaturen mit Zertifikat und Widerruf Werte. ( PAdES-XL )";
                        Table[@"PDF Visible Signature"] = @"Sichtbare Signatur PDF";
                        Table[@"PDF visible widget"] = @"PDF sichtbare Stempel";
                        Table[@"PDF with Usage Rights cannot be modified."] = @"Das PDF hat Rechte zur Nutzung und kann nicht geändert werden.";
                        // A Spanish key that maps to the same German text as the English "Validity
                        // period:" entry further down.
                        Table[@"Periodo de validez:"] = @"Gültigkeitsdauer:";
                        Table[@"PKCS1 generation failed: probably you are using a certificate with wrong key, select another certificate"] = @"PKCS1 Generation gescheitert: Wahrscheinlich ein Zertifikat über die falsche Taste, wählen Sie ein anderes Zertifikat";
                        Table[@"PKCS11 libraries allow MisaTo to access smart cards as an alternative to CSP drivers"] = @"MisaTo PKCS11 Library erlauben den Zugriff auf Smartcards als Alternative zu CSP-Treiber";
                        Table[@"Pkcs11 Library"] = @"PKCS11-Bibliothek";
                        Table[@"PKCS11 library options"] = @"PKCS11 Library-Optionen";
                        Table[@"Pkcs11 Options"] = @"Pkcs11 Optionen";
                        // Key and value both end with a line break after the colon, which the
                        // caller's text must also carry.
                        Table[@"Please. Type the password of PDF file:
"] = @"Bitte geben Sie das Passwort von PDF Datei:
";
                        Table[@"Port number"] = @"Port";
                        Table[@"Preferencias de la Firma"] = @"Signature Einstellungen";
                        Table[@"Preprocess completed"] = @"Vollständige Vorverarbeitung";
                        Table[@"Select PDF for visualization"] = @"Wählen Sie PDF zur Visualisierung";
                        Table[@"Previously selected certificate doesn't appear in the store. Please ensure that smart card is correctly inserted"] = @"Das Zertifikat ist nicht voreingestellt in der Zertifikatsspeicher. Achten Sie darauf, die Platine auch angeschlossen";
                        Table[@"Problem on file access"] = @"Probleme bei Zugriff auf die Datei";
                        Table[@"Problem reading license file. Invalid format."] = @"Probleme beim Lesen der Lizenzdatei. Malformed";
                        Table[@"Problems found checking revocation status."] = @"Aufgetretene Probleme Überprüfen den Widerrufstatus.";
                        Table[@"Problems were found in trust checks."] = @"Probleme vertrauen den Unterzeichner.";
                        Table[@"Process completed."] = @"Verarbeitungselement.";
                        Table[@"Processed"] = @"Verarbeitung";
                        Table[@"Processing verification"] = @"Überprüfen Verarbeitung";
                        Table[@"Processing..."] = @"Verarbeitung...";
                        Table[@"Product Id:"] = @"Produkt-ID:";
                        Table[@"Progress status"] = @"Status betrieb";
                        Table[@"Protected PDF failure."] = @"PDF Fehler geschützt.";
                        Table[@"Proxy configuration"] = @"Proxy-Konfiguration";
                        Table[@"Proxy options"] = @"Proxy Optionen";
                        Table[@"Prueba"] = @"prueba";
                        Table[@"Reason"] = @"Grund";
                        Table[@"Received hash with an invalid format."] = @"Das empfangene Hash stimmt nicht mit dem erwarteten Format";
                        Table[@"Reference file"] = @"Die Datei";
                        Table[@"Reintentar_new"] = @"Wiederholen";
                        Table[@"Related File"] = @"Archiv verbunden";
                        Table[@"Remove"] = @"Eliminieren";
                        Table[@"remove library"] = @"Library entfernen";
                        Table[@"reset default options"] = @"Rücksetzen Default Optionen";
                        Table[@"Reset default values"] = @"Rücksetzen Default Werte";
                        Table[@"Restricciones de Certificados"] = @"Zertifikat restrictions";
                        Table[@"Revocation data attached was processed."] = @"Es verarbeitet den Widerruf in der Signatur enthalten.";
                        Table[@"Revocation date: "] = @"Datum des Widerrufs: ";
                        Table[@"Revocation status of TimeStamp signer:"] = @"Widerruf Funktionsbezeichnung des Unterzeichners der Zeitstempel:";
                        Table[@"Revocation status:"] = @"Widerruf Status:";
                        Table[@"Revocation: "] = @"Widerruf: ";
                        Table[@"Search"] = @"Suche";
                        Table[@"Searching new updates..."] = @"Suchen nach Aktualisierung...";
                        Table[@"Security warning"] = @"Sicherheit warnung";
                        // The key and value both end in a run of trailing spaces. Their lengths
                        // differ, which only changes the padding shown.
                        Table[@"see certificate       "] = @"siehe zertifikat      ";
                        Table[@"Select"] = @"Wählen";
                        Table[@"Select a certificate to sign"] = @"Wählen Sie ein Zertifikat, um das Dokument zu signieren";
                        Table[@"Select a TimeStamp Server (TSA):"] = @"Wählen Sie einen Zeitstempel-Server:";
                        Table[@"Select document page for the visible stamp"] = @"Wählen Sie Dokument Seite für sichtbare Stempel";
                        Table[@"Select in the list the signer to analyze:"] = @"Wählen Sie aus der Liste der Unterzeichner zu analysieren:";
                        Table[@"Select one or more files to sign"] = @"Wählen Sie eine oder mehrere Dateien zu verarbeiten:";
                        // Key and value end with the same run of trailing spaces, so the padded
                        // width of the text carries over.
                        Table[@"select output folder     "] = @"auswahl ordner     ";
                        Table[@"Select position of the visible stamp"] = @"Wählen Sie Position des PDF sichtbaren Stempel";
                        Table[@"Select the file to verify and each one of the Signatures and / or external TimeStamps which the application must contrast with.
( PKCS7 / CMS / CAdES, XMLDsig, XAdES, PDF signature / PAdES, Timestamps RFC3161 and OASIS XML TST )"] = @"Wählen Sie die Datei zu überprüfen und jeweils eine der Signaturen und / oder die externe Anwendung TimeStamps die mit kontrastieren müssen.
( PKCS7 / CMS / CAdES, XMLDsig, XAdES, PDF signature/PAdES, Zeitstempeln RFC3161, OASIS XML TST )";
                        Table[@"Select the file to verify:"] = @"Wählen Sie die Datei, um zu überprüfen:";
                        // Key and value each have five lines, two of them empty, so the paragraph
                        // layout of the translated text matches the English one.
                        Table[@"Select the position in the chart on the right.

If the selection is shown in red is invalid and it is not saved.

The dimensions are indicative and it will be moved in a relative way to the home page of the signed document.."] = @"Wählen Sie den Speicherort auf dem Diagramm auf der rechten Seite.

Wenn die Auswahl in rot dargestellt wird, ist ungültig und nicht gespeichert.

Abmessungen sind Näherungswerte und wird in Prozent auf der Seite des signierten Dokuments zu bewegen.";
                        Table[@"Select your Pkcs11 library"] = @"Wählen PKCS11-Bibliothek";
                        Table[@"Selected cert has a revocation status unknown."] = @"Das ausgewählte Zertifikat hat einen unbekannten Widerruf status.";
                        Table[@"Selected cert has an incomplete source data for obtaining revocation info. Revoked status can not be stablished."] = @"Das ausgewählte Zertifikat enthält nicht genügend Informationen, um den Wiederruf zu lokalisieren. Kann den Status der Widerruf zu bestimmen.";
                        Table[@"Selected cert has an invalid digital signature."] = @"Das ausgewählte Zertifikat ist eine digitale Signatur ist ungültig.";
                        Table[@"Selected cert has not digital signature purpose."] = @"Das ausgewählte Zertifikat enthält keine digitale Signatur Zwecken und sollten daher nicht verwendet werden, um Dokumente zu unterzeichnen.";
                        Table[@"Selected cert has not revocation source available. Revoked status can not be stablished."] = @"Das ausgewählte Zertifikat hat keinen Mechanismus, um den Widerruf Status zu bestimmen. Kann den Status der Widerruf zu etablieren.";
                        Table[@"Selected cert is a selfsigned certificate and would not be recognized for a third authority."] = @"Das ausgewählte Zertifikat ist ein selbst signiertes Zertifikat, und wird daher nicht von einer anerkannten Einrichtung unterstützt.";
                        Table[@"Selected cert is endorsed by a not recognized authority."] = @"Das ausgewählte Zertifikat wird von einer Behörde nicht anerkannt, gebilligt.";
                        Table[@"Selected cert is expired."] = @"Das Zertifikat ist abgelaufen.";
                        Table[@"Selected cert is part of a chain that can not be completed."] = @"Das ausgewählte Zertifikat ist Teil einer Kette, die nicht geführt werden konnte.";
                        Table[@"Selected cert is revoked."] = @"Das ausgewählte Zertifikat wird widerrufen.";
                        Table[@"Selected certificate has not an RSA key, therefore any digital signature will be performed"] = @"Das ausgewählte Zertifikat hat ein RSA-Schlüssel wird nicht deshalb nicht als eine elektronische Signatur werden";
                        Table[@"Selected certificate has not yet entered into its validity interval. "] = @"Das ausgewählte Zertifikat hat noch nicht seine Gültigkeitsdauer eingetragen.";
                        Table[@"Selected Certificate to sign:"] = @"Elektronisches Zertifikat ausgewählt:";
                        Table[@"Selection items"] = @"Element der Liste";
                        Table[@"Services"] = @"Dienste";
                        Table[@"Set the validity period for the revocation cache: "] = @"Gültigkeitsdauer für den Widerruf cache: ";
                        Table[@"Set up the restrictions and requirements for the electronic certificates:"] = @"Richten Sie die Einschränkungen und Anforderungen für die elektronische Zertifikate:";
                        Table[@"Set up your default preferences for the signature process:"] = @"Richten Sie Ihre Präferenzen für die Signatur-Prozess:";
                        Table[@"Set up your preferences related to the format of electronic signatures:"] = @"Richten Sie Ihre Präferenzen in Bezug auf das Format der elektronischen Signaturen:";
                        // Hash algorithm names map to themselves, so this lookup returns the same
                        // names as the English text.
                        Table[@"SHA-1"] = @"SHA-1";
                        Table[@"SHA-256"] = @"SHA-256";
                        Table[@"SHA-384"] = @"SHA-384";
                        Table[@"SHA-512"] = @"SHA-512";
                        Table[@"Show only the image on the PDF visible Stamp"] = @"Nur das Bild auf dem PDF sichtbaren Stempel";
                        Table[@"Show Visible Mark on PDF Document"] = @"Zeige sichtbare stempeln am PDF Dokument";
                        // The key is the upper-case Spanish word for yes, and the value is the
                        // upper-case German one. Its English counterpart is the separate "Yes"
                        // entry near the end.
                        Table[@"SI"] = @"JA";
                        Table[@"Sign"] = @"Signieren";
                        // The upper-case "SIGN" is separate from "Sign" above, and the value keeps
                        // the upper case.
                        Table[@"SIGN"] = @"SIGNIEREN";
                        Table[@"Sign process advise"] = @"Warnung in den Signatur Prozess";
                        Table[@"Sign With TimeStamp"] = @"Signieren mit Zeitstempel";
                        Table[@"Sign Without Time-Stamp"] = @"Signieren kein Zeitstempel";
                        Table[@"Signature buffer not big enough."] = @"Buffer zu klein für die Signatur.";
                        Table[@"Signature covers only part of the document."] = @"Die Firma deckt nur einen Teil des Dokument.";
                        Table[@"Signature creation date"] = @"Zeitpunkt die Signatur";
                        Table[@"Signature does not match with signed content."] = @"Die Signatur gilt nicht für die signierten Inhalt entsprechen.";
                        Table[@"Signature does not match with the file."] = @"Die Signatur stimmt nicht mit der Datei.";
                        Table[@"Signature files"] = @"Archiven bei signatur";
                        Table[@"Signature files or signed PDF"] = @"Signatur archiven und signierte PDF";
                        Table[@"Signature format"] = @"Signaturen Format";
                        Table[@"Signature has not creation time included."] = @"Zeigt nicht die Zeit zu die Signatur.";
                        Table[@"Signature includes a time stamp created by a third part."] = @"Der Unterzeichner hat einen Zeitstempel von einem Dritten geleistet wurde.";
                        Table[@"Signature matchs with signed content."] = @"Die Signatur entspricht des signierten Inhalts.";
                        Table[@"Signature matchs with the file."] = @"Die Signatur entspricht der Datei.";
                        Table[@"Signature not accepted by the user."] = @"Nicht akzeptiert die Signatur-Betrieb";
                        Table[@"Signature not associated with any file."] = @"Wurde nicht mit einer Datei zur Signatur assoziiert.";
                        Table[@"Signature Options"] = @"Signatur Optionen";
                        Table[@"Signature preferences"] = @"Signaturen festlegen";
                        Table[@"Signature structure doesn't meet integrity requirements."] = @"Die Struktur entspricht nicht den Anforderungen an Integrität.";
                        Table[@"Signature structure meets integrity requirements."] = @"Die Struktur entspricht den Anforderungen der Integrität.";
                        Table[@"Signature with problems."] = @"Die Signature hat Probleme.";
                        Table[@"Signature / Stamp completed"] = @"Signatur / stempel fertiggestellt";
                        Table[@"Signatures"] = @"Signaturen";
                        Table[@"Signatures / TimeStamp to contrast"] = @"Signaturen / Zeitstempel um den Kontrast";
                        Table[@"Signatures log"] = @"Signature Logdatei";
                        Table[@"Signatures Log"] = @"Signature Logdatei";
                        Table[@"Signatures Log Path configuration :"] = @"Signature Logdatei Pfadkonfiguration:";
                        Table[@"signed"] = @"unterzeichnet";
                        Table[@"Digitally signed by"] = @"Digital unterzeichnet von";
                        Table[@"Signed by:"] = @"Unterzeichnet von:";
                        // This key adds a trailing space to the previous one. The value keeps that
                        // space, so any text placed right after it stays separated by one space.
                        Table[@"Signed by: "] = @"Unterzeichnet von: ";
                        Table[@"Signed content attached in the signature."] = @"Signed-Gehalt in der Signatur selbst enthalten.";
                        Table[@"Signed data included in the signature itself."] = @"Die signierten Daten werden innerhalb die Signatur selbst enthalten.";
                        Table[@"Signed file can not be found."] = @"Wir fanden nicht, die Datei für die Signatur.";
                        // The underscore is part of the key, and the value keeps an underscore
                        // between its two words.
                        Table[@"signed_by"] = @"unterzeichnet_von";
                        Table[@"Signer certificate depends on an untrusted certificate autority. Maybe you must install CA certificates."] = @"Der Unterzeichner-Zertifikat ist abhängig von einem Unternehmen, das nicht vertrauenswürdig ist. Möglicherweise müssen Sie das Root-Zertifikat Certification Authority zu installieren.";
                        Table[@"Signer certificate has an invalid signature, so it can be manipulated and it's untrusted."] = @"Der Unterzeichner Zertifikat hat eine ungültige Signatur so dass es manipuliert werden kann und unzuverlässig.";
                        Table[@"Signer certificate has no mechanism to check revocation status."] = @"Der Unterzeichner Zertifikat hat keinen Mechanismus für die Konsultation des Widerruf-Status.";
                        Table[@"Signer certificate has not digtal signature purpose."] = @"Der Unterzeichner Zertifikat wird nicht für Zwecke digitale Signatur.";
                        Table[@"Signer certificate hasn't enough informatiom to check revocation status."] = @"Der Unterzeichner Zertifikat verfügt nicht über genügend Informationen, um den Sperrstatus überprüfen.";
                        Table[@"Signer certificate is not revoked now."] = @"Der Unterzeichner-Zertifikat wird zu diesem Zeitpunkt nicht widerrufen wird.";
                        Table[@"Signer certificate is not revoked."] = @"Der Unterzeichner Zertifikat nicht widerrufen wird.";
                        Table[@"Signer certificate is revoked but has an unknown status for the time when the signature was created."] = @"Das Zertifikat wird widerrufen aber seinen Status unbekannt ist zum Zeitpunkt der Realisierung die Signatur.";
                        Table[@"Signer certificate is revoked."] = @"Der Unterzeichner Zertifikat ist widerrufen.";
                        Table[@"Signer certificate is self-signed and does not depend on a trusted certificate autority."] = @"Der Unterzeichner ist selbst signiertes Zertifikat.";
                        Table[@"Signer certificate is time invalid and has an unknown status when the signature was created."] = @"Der Unterzeichner-Zertifikat ist aus ihrer Gültigkeitsdauer und Status zum Zeitpunkt die Signatur nicht bekannt.";
                        Table[@"Signer certificate was revoked when the signature was created."] = @"Das Zertifikat wurde zum Zeitpunkt die Signatur widerrufen.";
                        Table[@"Signer certificate was time invalid when the signature was created."] = @"Das Zertifikat des Unterzeichners war zum Zeitpunkt der Signatur abgelaufen oder ungültig.";
                        Table[@"Signer certificate wasn't revoked when the signature was created.."] = @"Das Zertifikat war zum Zeitpunkt die Signatur gültig.";
                        Table[@"Signer computer"] = @"Signers Computer";
                        Table[@"Signer has included a creation time for the signature, from its own computer clock."] = @"Der Unterzeichnete hat die Fertigstellung Datum der Unterzeichnung durch die Uhr auf Ihrem Computer angezeigt.";
                        Table[@"Signer information"] = @"Signer Informationen";
                        Table[@"Signer of associated TimeStamp:"] = @"Signer des zugehörigen Zeitstempel:";
                        Table[@"Signer trust:"] = @"Das Vertrauen in den Unterzeichnerstaaten:";
                        Table[@"Signers:"] = @"Unterzeichner:";
                        Table[@"Signing..."] = @"Unterzeichnung...";
                        // Unlike the padded two-line "smart verification" entry near the top, this
                        // key is one line without padding, so the two are matched separately.
                        Table[@"smart verification"] = @"Intelligent verifikation";
                        Table[@"Some cert on chain does not fulfil time requirements."] = @"Eine Zertifikatskette erfüllt nicht die Anforderungen der temporäre Gültigkeit.";
                        Table[@"Some certificate in certificate chain is revoked."] = @"Ein Zertifikat in der Kette wurde widerrufen.";
                        Table[@"Some certificate of the chain has incomplete information to check revocation status."] = @"Ein Zertifikat in der Kette hat unvollständiger Informationen verursacht wurden, um den Widerruf Status abzufragen.";
                        Table[@"Some certificate of the chain has no mechanism to check revocation status."] = @"Ein Zertifikat in der Kette hat bisher keine Mechanismen für die Anhörung des Widerruf-Status.";
                        Table[@"Some certificate of the chain is time invalid and has an unknown status when the signature was created."] = @"Ein Zertifikat in der Kette des Vertrauens ist nicht innerhalb der Gültigkeitsdauer und der Status ist zum Zeitpunkt der Signatur nicht bekannt.";
                        Table[@"Some certificate of the chain was time invalid when the signature was created."] = @"Ein Zertifikat in der Kette des Vertrauens sei nicht innerhalb der Gültigkeitsdauer zum Zeitpunkt der Signatur.";
                        Table[@"Some computers or networks are configured to access Internet through a proxy.
Here you can set up your proxy configuration, to grant Internet access for MisaTo"] = @"Einige Computer oder Netzwerke sind konfiguriert für Internet über Proxy zugreifen.
Hier können Sie Ihre Proxy-Konfiguration, den Zugang zum Internet für MisaTo.";
                        // The value's first line ends with a space before its line break. Trailing
                        // spaces in values affect only the shown text, not the lookup.
                        Table[@"Some configuration options have been moved, in new MisaTo versions, to the control panel.
You can access it there from Global Options."] = @"Mehrere Einstellungen sind in die neuen Versionen von MisaTo bewegt, kann durch 
die Globale Optionen in der Systemsteuerung werden kann.";
                        // The key starts with an asterisk and a space and spans three lines. The
                        // value keeps both the prefix and the three-line split.
                        Table[@"* Some devices or plattforms are incompatible with some
advanced algorithms.
In this cases, we recommend to use default SHA1 hash algorithm."] = @"* Einige Geräte und Plattformen sind unvereinbar mit
einigen fortgeschrittenen Algorithmen.
In diesen Fällen empfehlen wir, default SHA1 Hash-Algorithmus verwenden.";
                        // The upper-case language name is keyed exactly as written, and the value
                        // is upper case as well.
                        Table[@"SPANISH"] = @"SPANISCH";
                        // The two "start process" keys differ only in one trailing space and are
                        // separate entries. Both map to the same value, so either spelling gets
                        // the same German text.
                        Table[@"start  process     "] = @"Betrieb starten     ";
                        Table[@"start  process      "] = @"Betrieb starten     ";
                        Table[@"start and configuration"] = @"Starten und Konfiguration";
                        Table[@"Start by default chosen application next time MisaTo starts up"] = @"Default Boot Option wählen Sie unten das nächste Mal, wenn Sie das Programm ausführen";
                        Table[@"Starting..."] = @"Starten...";
                        Table[@"Startup Application"] = @"Anfang Anwendung";
                        Table[@"Status"] = @"Status";
                        Table[@"Structure integrity:"] = @"Integrität der Struktur:";
                        Table[@"subscribe (+)"] = @"zeichnen (+)";
                        Table[@"Subscribe to latest news"] = @"Nachrichten zeichnen";
                        Table[@"Support"] = @"Unterstützen";
                        Table[@"Technical support"] = @"Technische unterstützen";
                        Table[@"Temporal failure obtaining revocation status for signer certificate."] = @"Abrufen des Widerruf status für das Zertifikat Unterzeichner vorübergehend ausgefallen.";
                        Table[@"Temporal failure obtaining revocation status for some certificate of the chain."] = @"Abrufen des Widerruf status für ein Zertifikat in der Kette nicht vorübergehend.";
                        Table[@"Terms of Use"] = @"Benutzerlizenz";
                        Table[@"Test"] = @"prueba";
                        Table[@"The application auto-detects Operating System (OS) language and adapts to it."] = @"Die Anwendung erkennt automatisch die Sprache des Betriebssystems und passt ihn.";
                        Table[@"The application is in constant development and supervision to
adapt it quickly to any cryptographic new."] = @"Die Anwendung ist in ständiger Entwicklung und Aufsicht
passen sie schnell auf jede kryptographische neu.";
                        Table[@"The file can not be opened directly. Do you want to access file directory?"] = @"Nicht in der Lage, die Datei direkt öffnen. Wollen Sie die Datei-Verzeichnis zugreifen?";
                        Table[@"The file is not accesible. If it's open by any program, close it and try again."] = @"Die Datei kann nicht zugegriffen werden. Wenn die Datei von einem Programm geöffnet wird, schließen Sie ihn und versuchen Sie es erneut.";
                        Table[@"There aren't personal certificates to perform signature"] = @"Stimmt nicht mit dem persönlichen Zertifikat zum Signieren";
                        Table[@"There is another file with the same name"] = @"Eine Datei mit dem gleichen Namen";
                        Table[@"There is not a preselected certificate"] = @"Kein Zertifikat vorgewählt";
                        Table[@"There isn't any previous certificate selection"] = @"Nicht gesetzt, alle bereits zertifiziert";
                        Table[@"There isn't any RSA key certificate within the certificate store"] = @"Kein Zertifikat mit RSA-Schlüssel im Zertifikatspeicher";
                        Table[@"There was a problem obtaining revocation information of selected certificate."] = @"Konnte nicht die Widerruf-Informationen für die aktuell ausgewählte Zertifikat.";
                        Table[@"There was a problem obtaining revocation information of some certificate in certificate chain."] = @"Konnte nicht abgerufen werden Widerruf jedes Zertifikat in der Kette zu diesem Zeitpunkt.";
                        Table[@"Theres is not a preselected output directory"] = @"Sie haben kein Ausgabeordner ausgewählt";
                        // Key and value both end with a line break after the sentence, which the
                        // caller's text must include for a match.
                        Table[@"These options are intended to be managed by advanced users.
"] = @"Diese Optionen sollen von fortgeschrittenen Benutzern verwaltet werden.
";
                        Table[@"This information will appear in the PDF signature / timestamp fields, as extra info related to it."] = @"Diese Info werden in den PDF Signatur / Zeitstempel erscheinen, wie Info im Zusammenhang mit dem.";
                        // Key and value each have a blank second line and a final line break, so
                        // the paragraph spacing carries over.
                        Table[@"This operation allows you to stablish the output file names for all signature or timestamp operations.

For more information about the modes, please consult the application user manual.
"] = @"Diese Optionen können Sie die Ausgabe-Datei-Namen für alle Signaturen oder Zeitstempel zu etablieren.

Weitere Informationen zu den Modi finden Sie in der Benutzerhandbuch.
";
                        Table[@"This option erases all the timestamps servers introduced by the user, remaining only the TSA included by default in MisaTo. Do you want to continue?"] = @"Diese Option entfernt alle Zeitstempel-Server durch den Benutzer eingegeben, und hält nur den vordefinierten MisaTo. Continue?";
                        Table[@"Time of signature"] = @"Zeitpunkt die Signatur";
                        Table[@"Time stamp doesn't match the signature."] = @"Der Zeitstempel stimmt nicht mit die Signatur.";
                        Table[@"Time stamp matchs the signature."] = @"Der Zeitstempel entspricht die Signatur.";
                        Table[@"Timestamp"] = @"Zeitstempel";
                        // "Timestamp", "TimeStamp" and the upper-case form on the next line are
                        // three separate keys. The first two share one value, and the upper-case
                        // key gets an upper-case value.
                        Table[@"TimeStamp"] = @"Zeitstempel";
                        Table[@"TIMESTAMP"] = @"ZEITSTEMPEL";
                        Table[@"TimeStamp certificate authority:"] = @"Zeitstempel-Autorität:";
                        Table[@"TimeStamp is not valid."] = @"Der Zeitstempel ist nicht gültig.";
                        Table[@"TimeStamp is valid."] = @"Der Zeitstempel gültig ist.";
                        Table[@"TimeStamp Server"] = @"Zeitstempelserver";
                        Table[@"TimeStamp Server info:"] = @"Zeitstempel Server info:";
                        Table[@"Timestamp server list"] = @"Zeitstempel Server Liste";
                        Table[@"Timestamp server must have a syntax valid URL."] = @"Der Pfad zum Server Zeitstempel sollte eine gültige URL sein.";
                        Table[@"Timestamp service of a trusted Timestamp Authority (TSA) provided for MisaTo"] = @"Zeitstempeldienst Autorität (TSA) für MisaTo zur Verfügung gestellt";
                        Table[@"TimeStamp validity:"] = @"Gültigkeit des Zeitstempels:";
                        Table[@"timestamped"] = @"zeitstempel";
                        Table[@"Trust of TimeStamp signer:"] = @"Das Vertrauen in die Unterzeichner des Zeitstempels:";
                        Table[@"Trust problems found for signer."] = @"Es gab Probleme bei der Prüfung der Zustand des Vertrauens.";
                        Table[@"Trust: "] = @"Vertrauen: ";
                        Table[@"Trusted signer."] = @"Signer zuverlässig.";
                        Table[@"TSA defined by user"] = @"Benutzerdefinierte TSA";
                        Table[@"TSA included with MisaTo"] = @"TSA im Lieferumfang MisaTo";
                        Table[@"TSA service of an authorized entity is ofered by Melrotor as a free service for MisaTo."] = @"Service von Zeitstempel Autorität anerkannt wird kostenlos angeboten, von Melrotor zu MisaTo.";
                        Table[@"Type"] = @"Typ";
                        Table[@"Unable to verify online the revocation status of the selected cert."] = @"Kann das Online Widerruf Status der ausgewählte Zertifikat nicht.";
                        Table[@"Untrusted signer."] = @"Signer unzuverlässig.";
                        Table[@"Up Head position"] = @"Position: Top-Header";
                        Table[@"Up Left position"] = @"Position: Oben links";
                        Table[@"Up Right position"] = @"Position: Oben Rechts";
                        Table[@"Update"] = @"Aktualisieren";
                        // The key holds both English and Spanish words, with an accented letter,
                        // and the whole string must match. The value is a single German word.
                        Table[@"Update / Actualización"] = @"Aktualisieren";
                        Table[@"Update options"] = @"Aktualisierung Optionen";
                        Table[@"Update Process"] = @"Aktualisierung Prozess";
                        Table[@"Update ready for install"] = @"Aktualisieren Sie zur Installation bereit";
                        Table[@"URL of the timestamp"] = @"URL des Zeitstempels";
                        Table[@"URL of the Time-Stamp Server :"] = @"URL der Zeitstempel Server:";
                        Table[@"Use Custom proxy settings"] = @"Konfigurieren Verbindung über Proxy";
                        Table[@"Use Default Internet Explorer proxy settings"] = @"Verwenden Sie Internet Explorer Einstellungen vorgenommen in";
                        Table[@"Use Direct Connection (without proxy)"] = @"Verwenden Sie Direct Connect (ohne Proxy)";
                        Table[@"User"] = @"Benutzer";
                        Table[@"User defined"] = @"Benutzer bestimmt";
                        Table[@"User explicitly indicates which file must contrast against a set of signatures and/or timestamps."] = @"Der Benutzer muss explizit angegeben werden, welches Dokument mit einem Satz von Signaturen und / oder Zeitstempel validiert.";
                        Table[@"User license"] = @"Benutzerlizenz";
                        Table[@"User Manual"] = @"Benutzerhandbuch";
                        Table[@"User name:"] = @"Benutzername:";
                        Table[@"Users can configure here their desired Output Folder for their MisaTo digital signatures."] = @"Benutzer können hier konfigurieren ihre gewünschte Ausgabeordner.";
                        Table[@"V X.X.X.X"] = @"v 1.0.0.0";
                        Table[@"Valid result"] = @"Richtig";
                        Table[@"Valid signature."] = @"Die Signatur ist gültig.";
                        Table[@"Validity period:"] = @"Gültigkeitsdauer:";
                        Table[@"Verification Legend"] = @"Legend Verifikation";
                        Table[@"Verification Report"] = @"Verification Report";
                        Table[@"VERIFICATION REPORT"] = @"VERIFICATION REPORT";
                        Table[@"Verify"] = @"Überprüfen";
                        Table[@"VERIFY"] = @"ÜBERPRÜFEN";
                        Table[@"Version "] = @"Version ";
                        Table[@"view configured certificate"] = @"siehe ausgewählten Zertifikat";
                        Table[@"view selected folder"] = @"siehe ausgewählten Ordner";
                        Table[@"Visible signature"] = @"Sichtbare Signatur";
                        Table[@"Waiting for signature/stamp"] = @"Bis zur Signatur / Stempel";
                        Table[@"Waiting for verification"] = @"Bis zur Überprüfung";
                        Table[@"Warning"] = @"Warnung";
                        Table[@"Warning result"] = @"Warnung";
                        Table[@"Warning: Disabling Updates"] = @"Warnung: Deaktivieren der Aktualisierungen";
                        Table[@"Warning: Invalid Selection"] = @"Warnung: Auswahl ungültig";
                        Table[@"Warning: Name conflict"] = @"Warnung: Namenskonflikt";
                        Table[@"Web site allocating MisaTo module has not permission to perform digital signature operations."] = @"Keine Berechtigungen für die Website, die die feste Kontrolle Melrotor beherbergt";
                        Table[@"Welcome"] = @"Willkommen";
                        Table[@"What do you want to do?"] = @"Was wollen Sie mach?";
                        Table[@"Width:"] = @"Breite:";
                        Table[@"Would you like to continue working with it?"] = @"Wollen Sie weiterhin mit dem gewählten Zertifikat?";
                        Table[@"www.melrotor.com"] = @"www.signing-vendor.example";
                        Table[@"XAdES profiles"] = @"XAdES profilen";
                        Table[@"XML Signature with certificate and revocation refs. (XAdES-C)"] = @"XML Signature mit Zertifikat und Widerruf Referenzen. (XAdES-C)";
                        Table[@"XML Signatures with certificate and revocation values.( XAdES-XL )"] = @"XML-Signaturen mit Zertifikat und Widerruf Werte. ( XAdES-XL )";
                        Table[@"XMLDSig/XAdES based signature"] = @"Signatur XMLDsig/XAdES";
                        Table[@"Melrotor is an intermediate so it's not responsible of temporal unavailabilities of the service."] = @"Fungiert als Vermittler Melrotor daher nicht für die rechtzeitige Unterbrechung des Dienstes.";
                        Table[@"Melrotor Systems, S.A."] = @"Melrotor Systems, S.A.";
                        Table[@"MisaTo"] = @"MisaTo";
                        Table[@"MisaTo - Global Configuration"] = @"MisaTo - Global Konfiguration";
                        Table[@"MisaTo - PIN request"] = @"PIN-Abfrage";
                        Table[@"MisaTo - Sign"] = @"MisaTo - Signieren";
                        Table[@"MisaTo - Update Available "] = @"MisaTo - Aktualisierung verfügbar ";
                        // The key has two spaces after its first word, and that spacing is part of
                        // the key.
                        Table[@"MisaTo  Update notices ensure that protocols and algorithms used are valid.
If for some reason they were committed and MisaTo is not updated, you signatures may no longer be valid."] = @"Das Aktualisierungen Hinweise dafür, dass Protokolle und Algorithmen MisaTo gültig verwendet.
Wenn aus irgendeinem Grund sie begangen wurden und nicht aktualisiert haben MisaTo, können ihre Unterschrift nicht mehr gültig.";
                        Table[@"MisaTo - Verify"] = @"MisaTo - Überprüfen";
                        Table[@"MisaTo access Internet to perform some operations like revocation checks..."] = @"MisaTo das Internet zugreifen, um einige Operationen, wie Widerruf, durchführen ...";
                        Table[@"Configuration"] = @"Konfiguration";
                        Table[@"MisaTo Configuration Panels"] = @"Konfiguration MisaTo";
                        // The key's first line ends with a space before the line break. Both key
                        // and value span three lines.
                        Table[@"MisaTo has detected that some component 
has been outdated.
MisaTo must update this component now."] = @"MisaTo hat festgestellt, dass eine Komponente hat
überholt.
Dann mit dem Upgrade fortfahren.";
                        Table[@"MisaTo has detected that there is an update of 
some component.
It is HIGHLY RECOMMENDED to update now."] = @"MisaTo hat festgestellt, dass ein Update
eine Komponente.
DRINGEND vorgehen das Aktualisierung.";
                        Table[@"MisaTo works well with protected PDF. You only need to
set up the protection password for the PDF to be operated."] = @"MisaTo funktioniert gut mit geschützten PDF. Sie brauchen nur
Einrichten des Schutzes Passwort für die PDF.";
                        Table[@"xs@melrotor.com"] = @"support@signing-vendor.example";
                        Table[@"Yes"] = @"Ja";
                        Table[@"You are disabling update notices. If you want to restore them you must access Configuration menu."] = @"Sind die Deaktivierung der Aktualisierung-Benachrichtigungen. Wenn Sie wiederherstellen möchten, müssen dann auf das Setup-Menü.";
                        Table[@"You can also contact through our support form"] = @"Sie können auch durch unser unterstützen form kontaktieren";
                        Table[@"You can also select and fix your desired application language."] = @"Sie können auch auswählen und die gewünschte Sprache hier.";
                        Table[@"You can not select the same directory for the files and their signatures"] = @"Sie können nicht das gleiche Verzeichnis für Dateien und deren Signaturen";
                        // The first two lines of the key end with a space before their line
                        // breaks, while the value's lines do not. Only the key's trailing spaces
                        // affect matching.
                        Table[@"You can select a default certificate to perform digital signatures. 
This certificate appears at the start of MisaTo - Sign option as 
the selected one."] = @"Sie können eine Default Zertifikat auf digitale Signaturen verwendet.
Dieses Zertifikat wird zu Beginn des MisaTo - Signieren Option
die ausgewählte.";
                        Table[@"You can select between the available options the start up option for MisaTo."] = @"Sie können zwischen den verfügbaren Optionen die Startoption für MisaTo wählen.";
                        Table[@"The visible mark links to the signature / timestamp embeded in the PDF documents"] = @"Der sichtbare Markierung verknüpft mit der Signatur / Zeitstempel in den PDF-Dokumente eingebettet";
                        Table[@"You have not all permission to perform digital signature operations."] = @"Enthält keine Berechtigung, alle Operationen durchzuführen. Verlassen";
                        Table[@"You must configure the time-stamp server to perform this operation"] = @"Sie müssen die Zeitstempel-Server, um diesen Vorgang auszuführen";
                        Table[@"You must select a certificate with private key."] = @"Es muss wählen Sie ein Zertifikat mit einem privaten Schlüssel";
                        Table[@"You must select files to sign"] = @"Sie haben keine Dateien ausgewählt zu signieren";
                        Table[@"You will need a certificate to perform digital signature"] = @"Sie benötigen ein Zertifikat für digitale Signatur";
                        Table[@"PDF Embedded Signatures in PAdES-BES mode."] = @"PDF Eingebettet Signaturen in PAdES-BES Modus.";
                        Table[@"( PAdES-BES supported only in Adobe Reader X and later )"] = @"( PAdES-BES nur in Adobe X und höher unterstützt )";
                        Table[@"Open signed revision"] = @"Öffnen unterzeichneten Revision";
                        Table[@"Open the whole document"] = @"Öffnen das gesamte Dokument";
                        Table[@"WARNING: This signature doesn't cover the whole PDF document"] = @"WARNUNG: Diese Signatur nicht das gesamte PDF-Dokument";
                        Table[@"WARNING: PDF Signature is only partial"] = @"WARNUNG: PDF Signatur ist nur teilweise";
                        Table[@"Invalid PIN. Please try again"] = @"Ungültige PIN. Bitte versuchen Sie es erneut";
                        Table[@"Blocked PIN. Use the smart card tools to unblock your card"] = @"Blockierte PIN. Verwenden Sie die Smartcard Tools, um Ihre Karte zu entsperren.";
                        Table[@"Use adbe.pkcs7.sha1 filter for embedded PDF Signatures"] = @"Verwenden adbe.pkcs7.sha1 Filter für eingebettete PDF-Signaturen";
                        Table[@"Attach digest when using adbe.pkcs7.detached signatures"] = @"Anhängen Sie hash, wenn Sie adbe.pkcs7.detached Signaturen";
                        Table[@"(For compatibility with some non standard PDF readers or apps)"] = @"(Um die Kompatibilität mit Nicht-Standard PDF Reader oder Apps)";
                        Table[@"Auto-detect PDF and perform embedded PDF TimeStamps."] = @"Führen Zeitstempel in PDF standardmäßig eingebettet";
                        Table[@"( PDF embedded TimeStamp supported only in Adobe Reader X and later )"] = @"( Nur in Adobe X und höher unterstützt )";
                        Table[@"Apply native timestamps"] = @"Eingebettet Zeitstempeln";
                        Table[@"Visible stamp"] = @"Sichtbar machen";
                        Table[@"Set up your default preferences for independent timestamps:"] = @"Richten Sie Ihre Präferenzen für die Zeitstempeln-Prozess:";
                        Table[@"File Verification Report"] = @"Archiv Verification Report";
                        Table[@"Timestamp Verification Report"] = @"Zeitstempel Verification Report";
                        Table[@"Electronic Signature Verification Report"] = @"Elektronisch Signatur Verification Report";
                        Table[@"Name of file: "] = @"Name der Datei: ";
                        // "Directory: " with a trailing space is a separate key from "Directory:"
                        // without one. Each value keeps the form of its key, so text appended
                        // after the spaced form stays separated.
                        Table[@"Directory: "] = @"Ordner: ";
                        Table[@"In the next pages, there will be shown the verification reports for all the electronic signatures / timestamps associated with the verified file."] = @"Auf den folgenden Seiten werden für jede Verification Report angezeigt Elektronisch Signatur / Zeitstempel mit der Datei überprüft verbunden.";
                        Table[@"In the next pages, there will be shown the verification reports for the electronic signatures / timestamps."] = @"Auf den folgenden Seiten werden für Verification Report angezeigt Elektronisch Signatur / Zeitstempel.";
                        // The key and value both start with a line break, so the returned text
                        // begins on a new line, as the English text does.
                        Table[@"
Time source: User computer. "] = @"
Zeitquelle: Computerbenutzer. ";
                        // This second key starting with a line break differs from the previous one
                        // after its first line. Each is matched as a whole string, leading line
                        // break included.
                        Table[@"
Time source: UTC/ROA Spanish oficial Time Service"] = @"
Zeitquelle: UTC/ROA oficial Zeitdienst - Spanien";
                        // The trailing space after the colon is kept in the value, so text placed
                        // right after it stays separated.
                        Table[@"Report generation date: "] = @"Datum der Berichterstellung: ";
                        Table[@"Signatures / Timestamps associated: "] = @"Signatur / Zeitstempel verbunden: ";
                        Table[@"General Information"] = @"Information allgemeinen";
                        Table[@"of the signature"] = @"die Signatur";
                        Table[@"of the timestamp"] = @"den Zeitstempel";
                        Table[@"Match with the associated file"] = @"Kartierung mit der zugehörigen Datei";
                        Table[@"A problem occurred while creating the PDF verification report."] = @"Es gab ein Problem bei der Erstellung der PDF Verification Report.";
                        // The key's first line ends with a space before the line break, and the
                        // value keeps that space in the same place.
                        Table[@"Verification report has been created. Do you want to open the file? 
(It requires a PDF reader application)"] = @"Der Verification Report wurde erstellt.. Wollen Sie die Datei öffnen? 
(Benötigt PDF-Reader-Anwendung)";
                        Table[@"Verification report created"] = @"Verification Report erstellt";
                        Table[@"Do you want to save the file?"] = @"Wollen Sie die Datei speichern möchten?";
                        Table[@"A problem occurred while saving the file."] = @"Es gab ein Problem beim Speichern der Datei.";
                        Table[@"The signer recognizes to have created, approved, and sent the message."] = @"Der Unterzeichner erkennt geschaffen zu haben, genehmigt, und die Nachricht gesendet hat.";
                        Table[@"The signer recognizes to have received the content of the message."] = @"Der Unterzeichner erkennt, den Inhalt der Nachricht empfangen wurden.";
                        Table[@"The TSP providing that indication has delivered a message in a local store accessible to the recipient of the message."] = @"Der TSP Bereitstellung dieser Anzeige hat eine Nachricht in einem lokalen Speicher zugänglich für die Empfänger der Nachricht übermittelt.";
                        Table[@"The entity providing that indication has sent the message (but not necessarily created it)."] = @"Die Stelle, die Angabe, dass die Nachricht gesendet (aber es nicht unbedingt angelegt).";
                        Table[@"The signer has approved the content of the message."] = @"Der Unterzeichner den Inhalt der Nachricht genehmigt.";
                        Table[@"The signer has created the message (but not necessarily approved, nor sent it)."] = @"Der Unterzeichner hat die Botschaft erstellt (aber nicht unbedingt zugelassen, noch schickte es).";
                        Table[@"Commitment"] = @"Engagement";
                        Table[@"Signer commitment:"] = @"Unterzeichner Engagement:";
                        Table[@"Signature Policy"] = @"Signatur Politik";
                        // "Signature policy" differs from the previous key only in the case of one
                        // letter. Both are needed to cover both spellings, and they share a value.
                        Table[@"Signature policy"] = @"Signatur Politik";
                        Table[@"Policy ID should be a valid OID string"] = @"Politik Id. muss eine gültige OID String sein";
                        Table[@"Policy Id. (OID):"] = @"Politik Id. (OID):";
                        Table[@"Policy Id:"] = @"Politik Id.:";
                        Table[@"Policy Hash:"] = @"Politik Hash:";
                        Table[@"Policy URI:"] = @"Politik URI:";
                        Table[@"Origin"] = @"Herkunft";
                        Table[@"Receipt"] = @"Empfang";
                        Table[@"Delivery"] = @"Lieferung";
                        Table[@"Sender"] = @"Absender";
                        Table[@"Approval"] = @"Zustimmung";
                        Table[@"Creation"] = @"Schöpfung";
                        Table[@"Select signer's commitment for electronic signatures:"] = @"Wählen Unterzeichner Engagement für elektronische Signaturen:";
                        Table[@"Insert signer's commitment in electronic signatures"] = @"Legen Sie das Engagement der Unterzeichner in der Signatur";
                        Table[@"Define values for a specific electronic signature policy:"] = @"Definieren Sie Werte für eine elektronische Signatur Politik:";
                        Table[@"Insert policy values in electronic signatures"] = @"Legen Sie Politik Werte in der Signatur";
                        Table[@"Hash Value:"] = @"Hash-Wert:";
                        Table[@"Hash value should be a valid Base64 string"] = @"Der Hash-Wert muss eine gültige Base64 String sein";
                        Table[@"Hash value not valid for selected algorithm."] = @"Der Hash-Wert ist nicht gültig für den ausgewählten Algorithmus";
                        Table[@"Policy URI should be a valid URI string"] = @"Politik URI muss eine gültige URI String sein";
                        Table[@"There is no complete revocation info needed for LTV"] = @"Es gibt keine vollständige Widerrufs-Info für LTV benötigt";
                        Table[@"TSA policy ID should be a valid OID string"] = @"TSA Politik Id muss eine gültige OID String sein";
                        Table[@"Enter TSA policy Id (if necessary):"] = @"TSA Politik Id (bei Bedarf):";
                        Table[@"PDF requires a rebuilding process."] = @"Das PDF-Dokument erfordert Rekonstruktion.";
                        Table[@"Unsupported protection algorithm."] = @"Schutzalgorithmus nicht unterstützt.";
                        Table[@"Signature field name to place the visible stamp:"] = @"Signaturfeldnamen, um die sichtbare Markierung zu platzieren:";
                        Table[@"* Used by default if available"] = @"* Standardmäßig, wenn verfügbar";
                        Table[@"Auto-detect XML - FacturaE and perform embedded signature."] = @"Detect XML - FacturaE und machen die Embedded-Signatur.";
                        Table[@"Error processing XML document."] = @"Error bei der Verarbeitung der XML-Dokument.";
                        Table[@"Unrecognized XML format."] = @"XML-Format nicht erkannt.";
                        Table[@"XML document already signed."] = @"Das XML-Dokument ist unterzeichnet.";
                        Table[@"XML file has an invalid encoding"] = @"Die XML-Datei enthält eine ungültige Kodierung";
                        Table[@"The signature is too long for a PDF/A document."] = @"Die Signatur ist zu lang für einen PDF/A Dokument.";
                        Table[@"Ensure PDF/A max buffer size"] = @"Stellen Sie sicher maximale Puffergröße für PDF/A";
                        Table[@"Read about MisaTo funcionalities:"] = @"Lernen Sie Funktionalität MisaTo:";
                        Table[@"Consult our frequently asked questions:"] = @"Lesen Sie Häufige Fragen:";
                        Table[@"Send us your doubts or suggestions through our form:"] = @"Senden Sie uns Ihre Fragen oder Anregungen durch die Form:";
                        Table[@"Include a validity mark within the visible stamp"] = @"Fügen Sie Validierungssignal im sichtbaren Markierung";
                        Table[@"Don't include date and time of the computer in the visible stamp"] = @"Nicht Datum und Uhrzeit des Computer im sichtbaren Markierung enthalten";
                        Table[@"Some options may not be compatible or visible within some PDF readers or versions."] = @"Einige Optionen können nicht in einigen PDF-Reader unterstützt oder sichtbar werden";
                        Table[@"The following options can adjust specific behaviors of the PDF electronic signature."] = @"Die folgenden Optionen können bestimmte Verhaltensweisen von elektronischen Signaturen PDF eingestellt werden.";
                        Table[@"PDF advanced options"] = @"PDF erweiterten Optionen";
                        Table[@"Cancel signature for PDF documents with unsupported features"] = @"Abbrechen Signatur für PDF-Dokumente mit nicht unterstützten Funktionen";
                        Table[@"Canceled signature for dynamic PDF document"] = @"Abgebrochen Signatur für dynamische PDF-Dokument";
                        Table[@"Hash algorithm for the TSA:"] = @"Hash-Algorithmus für TSA:";
                        Table[@"Include values for longevity as PAdES-LTV."] = @"Fügen Sie Werte Langlebigkeit als PAdES-LTV.";
                        Table[@"PAdES format supported only in Adobe Reader X and later."] = @"PAdES nur in Adobe X und höher unterstützt.";
                        Table[@"PAdES-LTV format replaces -XL profile in PDF."] = @"PAdES-LTV ersetzt -XL Profilinformationen in PDF.";
                        // Any new entry must go above the TableInitialized assignment that
                        // follows. A line placed after it would be written while other threads may
                        // already be reading the table without the lock.
                        Table[@"Apply .xsig extension for XML FacturaE signatures"] = @"Bewerben .xsig Erweiterung für XML FacturaE Unterschriften";
                        // The flag is set only after the last entry has been written. A thread
                        // that sees it set, and so skips the lock, finds the table already
                        // complete. If the flag were set before the entries, such a thread could
                        // read a half-filled table.
                        TableInitialized = true;
                    }
                }
            }
        }
        
        /// <summary>
        ///    Return the table of all plural messages in this resource set
        /// </summary>
        public static System.Collections.Hashtable GetMsgidPluralTable ()
        {
            // A new, empty table is returned on every call. This resource set defines no plural
            // messages, and because no instance is shared, a caller that changes the returned
            // table affects nothing else.
            System.Collections.Hashtable Table = new System.Collections.Hashtable();
            // The method is static, so this local has no link to the inherited instance field of
            // the same name. It is a new empty table created by the line above.
            return Table;
        }
    }
}
