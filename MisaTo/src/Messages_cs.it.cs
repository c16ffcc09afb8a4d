/*
 * Holds the Italian strings that GNU Gettext for .NET looks up for this assembly, keyed by the
 * text the program passes in. Most keys are English, some are Spanish, and a few are control names
 * or symbols that map to themselves. The first ReadResources call fills the inherited Table under
 * a lock and then sets TableInitialized, so every later lookup reads a finished table. Each key is
 * compared as a whole string, so spaces, newlines, case, underscores and ampersands all decide
 * which entry matches. GetMsgidPluralTable is static and gives back an empty table, because none
 * of these entries has plural forms.
 */
using System;
using System.Collections;
using System.Reflection;
using System.Resources;
using GNU.Gettext;

namespace MisaTo 
{
	/// <summary>
	/// Italian resource set that GNU Gettext for .NET consults for this assembly. ReadResources
	/// fills the inherited Table once, mapping each English msgid to its Italian text.
	/// GetMsgidPluralTable reports that there are no plural forms.
	/// </summary>
	public class MisaTo_it : GettextResourceSet
	{
		/// <summary>
		/// No set-up happens here. The table is built lazily by ReadResources, not in the
		/// constructor.
		/// </summary>
		public MisaTo_it () : base ()
		{
		}

#region ReadResources
		/// <summary>
		/// Builds the lookup table on first use. It may be called more than once and from several
		/// threads, so the double-checked flag and the lock below make sure the entries are added
		/// only once per instance.
		/// </summary>
		protected override void ReadResources ()
		{
			// This check runs outside the lock so that calls after initialization return without
			// taking the lock.
			if (!TableInitialized) {
				// Locks on this instance, so two threads filling the same resource set are
				// serialized. Separate instances each fill their own Table.
				lock (this) {
					// Checked again under the lock because another thread may have finished
					// filling the table while this one waited. Without this second check the Add
					// calls would run twice, and Hashtable.Add throws ArgumentException on the
					// first key that is already present.
					if (!TableInitialized) {
						// Any table that already exists is kept and added to rather than replaced.
						// Entries in it must not share a key with the list below, or Add throws.
						if (Table == null)
							Table = new Hashtable ();
						// Every key is an exact msgid and lookups compare strings ordinally.
						// Leading and trailing spaces, embedded newlines and letter case all
						// count, so each spacing or casing variant the forms pass in needs its own
						// entry. Hashtable.Add throws on an exact duplicate, so every key in this
						// block must be unique.
						Hashtable t = Table;
						// The leading and embedded "\n" belong to the key. A caller asking for the
						// same text without the leading newline would not match this entry.
						t.Add ("\nYour MisaTo is going to be closed and updated.\n\nDo you want to continue?", "\nMisaTo sarà chiuso per essere aggiornato.\n\nContinuare?");
						// This key and the one further down with fewer leading spaces are separate
						// msgids. Both must stay, and each translation carries its own padding to
						// fit its button layout.
						t.Add ("         clear selection", "         ripulire lista");
						// Key and value are padded differently: eight leading spaces in the key,
						// seven in the value. Only the key's spaces decide whether a caller finds
						// this entry. Only the value's spaces reach the control. Trimming the key
						// would stop a caller that passes the padded caption from matching, while
						// trimming the value only moves the Italian text.
						t.Add ("        open file", "       vedi file");
						// Here the value has one more leading space than the key, nine against
						// eight. Because the padding on each side is separate, a longer Italian
						// caption can be shifted without touching the English text that callers
						// pass in.
						t.Add ("        search file", "         cerca archivio");
						// The leading spaces differ from the other "select files" key further
						// down. Removing either one would leave one caller untranslated.
						t.Add ("        select files", "         selezionare file");
						// The Italian caption is longer than the English one and also has more
						// leading spaces. Changing that padding moves only the Italian layout, and
						// callers still find the entry through the seven-space key.
						t.Add ("       output folder", "          vedi cartella uscita");
						// This key and the five-space "remove Item" key below differ both in
						// padding and in the case of the I, so neither can stand in for the other.
						// Each gives the same Italian words with padding one space wider than its
						// own key: seven becomes eight here, and five becomes six below.
						t.Add ("       remove item", "        eliminare elemento");
						// This English key and the Spanish key after it lead to the same Italian
						// words. The two values differ only in the capital V, so the two captions
						// look slightly different in Italian even though they say the same thing.
						t.Add ("       see certificate", "       vedi certificato");
						t.Add ("       Ver certificado", "       Vedi certificato");
						// This key and the eight-space "open file" key above both return the words
						// "vedi file", with six and seven leading spaces. A lookup of "View File"
						// with any other padding, or of "view file" in lower case, finds neither
						// entry.
						t.Add ("       View File", "      vedi file");
						// The six-space form of "clear selection". Its value keeps the same six
						// spaces. The nine-space key above keeps nine in its value. Both entries
						// are needed because each padding is a separate key.
						t.Add ("      clear selection", "      ripulire lista");
						t.Add ("     remove Item", "      eliminare elemento");
						// The newlines split a button caption over two lines. The Italian text
						// keeps a newline in the same role so the caption still wraps.
						t.Add ("     smart\n verification", "    verifica\n  intelligente");
						// The first line of the value ends with a space before the newline, so the
						// wrapped Italian caption has a trailing blank on its top line. The key's
						// two lines split after "digital".
						t.Add ("    digital\n  timestamp", "  sigillato \n  di tempo");
						// The same two-line caption pattern as "smart verification": one newline
						// in the key and one in the value. The spaces before each line are chosen
						// to suit the Italian words.
						t.Add ("    manual\n  verification", "   verifica\n   manuale");
						// Three captions ask the user to pick files: this singular key with four
						// spaces, the plural key with four spaces below it, and the plural key
						// with eight spaces above. All three return the same Italian words, so the
						// singular and plural read alike in Italian, but each caption keeps its
						// own padding.
						t.Add ("    select file", "      selezionare file");
						t.Add ("    select files", "       selezionare file");
						// Another padded button caption. The value has one more leading space than
						// the key, five against four.
						t.Add ("    select signatures", "     selezionare firme");
						// The value keeps the key's four leading spaces but starts the first word
						// in lower case.
						t.Add ("    View Report", "    vedi rapporto");
						// The key has two leading spaces on each of its two lines. The value has
						// five on the first line and one on the second, so the Italian caption is
						// spaced differently from the English one.
						t.Add ("  electronic\n  signature", "     firma\n elettronica");
						// The leading dash and space belong to the key, so looking up the words
						// alone misses this entry. The value keeps the same prefix.
						t.Add ("- document verification", "- verifica documento");
						// Like the entry above, the dash prefix has to be passed exactly. The two
						// keys differ only in their first word, so each selects its own Italian
						// phrase.
						t.Add ("- multiple verification", "- verifica multiplo");
						// In WinForms "&" marks the following letter as the keyboard access key.
						// The translation keeps exactly one "&" so the control still has a
						// mnemonic.
						t.Add ("&accept", "&accettare");
						// The letter after the ampersand stays c in Italian, so the access key is
						// Alt+C in both languages.
						t.Add ("&cancel", "&cancellare");
						// The mnemonic letter is R in both languages, so Alt+R still reaches this
						// control after the language changes.
						t.Add ("&Remove", "&Rimuovere");
						// The mnemonic moves from S to C: Alt+S reaches this control in English
						// and Alt+C in Italian. If another control on the same form also uses C as
						// its access key in Italian, the two end up sharing it.
						t.Add ("&Search", "&Cerca");
						// The number must be the same in both languages because it describes a
						// limit the application applies. Only the surrounding words are
						// translated.
						t.Add ("* ( Values ≥ 16000 )", "* ( Valori ≥ 16000 )");
						// The Italian value ends with a newline that the key does not have, so the
						// translated note has one extra line break at its end. Both keep the
						// newline between the two sentences.
						t.Add ("* Note: It is recommended not to change these values.\nIt may cause malfunction of the application.", "* Nota: Si consiglia di non modificare questi valori.\nEssa può causare malfunzionamenti dell'applicazione.\n");
						// The key includes its ":FAULT:" prefix as written. The lookup only
						// matches if the caller passes that prefix too.
						t.Add (":FAULT:Aceptando lo introducido en este formulario todos los elementos listados en la pantalla anterior se eliminarán y solamente quedará pendiente de procesar esta nueva selección.", "Accettare ciò che si entra in questa forma tutti gli elementi elencati nella schermata precedente, verrà rimosso e solo essere consapevoli di questo nuovo processo di selezione.");
						// This key and "Not available time." further down are separate msgids. The
						// extra word and the full stop mean a lookup of one never returns the
						// other's value.
						t.Add ("Not available", "Non disponibile");
						// The C# escapes produce backslash and quote characters in the runtime
						// string. Key and value are identical, so the lookup returns the text
						// unchanged.
						t.Add ("\\\"\\\"", "\\\"\\\"");
						// Entries whose key and value are the same still count as found. The
						// caller gets the text back through the normal lookup path rather than
						// through a missing-entry fallback.
						t.Add ("|", "|");
						// A single non-ASCII character used as a key. Hashtable matches it by
						// string equality, so the exact code point must be passed; an arrow that
						// only looks similar would not find this entry.
						t.Add ("►", "►");
						// Left untranslated on purpose: the value equals the key.
						t.Add ("1 of n", "1 of n");
						// Numbers are stored here as text. Looking up "13" returns the string
						// "13", and a lookup with a leading zero such as "013" finds nothing.
						t.Add ("13", "13");
						t.Add ("15", "15");
						t.Add ("47004  -  Valladolid (Spain)", "00000  -  Sample City (Spagna)");
						// This longer prompt ends with the same sentences as the first key in the
						// table, but only whole keys are matched. A lookup of this text returns
						// this value and never the shorter entry's value. The value also replaces
						// the key's last blank line with a single newline, so the Italian prompt
						// is one line shorter at the end.
						t.Add ("A new Update for MisaTo is ready for install.\n\nYour MisaTo is going to be closed and updated.\n\nDo you want to continue?", "Un nuovo aggiornamento è pronto per l'installazione MisaTo.\n\nMisaTo sarà chiuso per essere aggiornato.\nContinuare?");
						// The key has a space before its first full stop, and a lookup must
						// include that space. The value adds a trailing newline that the key
						// lacks.
						t.Add ("A newer version of MisaTo has been detected .\nFOR YOUR SECURITY, you should update your computer.", "E ha rilevato una nuova versione di MisaTo.\nPER LA VOSTRA SICUREZZA, è necessario aggiornare il computer.\n");
						t.Add ("About MisaTo", "Circa MisaTo");
						// The key has no "&", but the Italian value adds one, so the translated
						// button gains an access key that the English one does not have.
						t.Add ("Accept", "&Accettare");
						// The key is plain two-word text with no padding or markers, so a caller
						// passing exactly "Access update" gets the Italian phrase.
						t.Add ("Access update", "Accesso alla Aggiornamento");
						t.Add ("Add associated signature or timestamp files:", "Selezionare le firme e/o sigillato associato:");
						t.Add ("add library", "aggiungi libreria");
						t.Add ("Add new", "Aggiungi nuovo");
						t.Add ("Add TimeStamp to Electronic Signatures.", "Aggiungi Sigillato di Tempo alle firme elettroniche.");
						// The three greater-than signs belong to the key and are kept unchanged in
						// the value.
						t.Add ("Define >>>", "Definire >>>");
						// "Advanced options" and the title-case "Advanced Options" below are
						// separate keys, and their values differ in the same way. A lookup of
						// "ADVANCED OPTIONS" would match neither.
						t.Add ("Advanced options", "Opzioni avanzate");
						t.Add ("Advanced Options", "Opzioni Avanzate");
						// The two spaces and the arrow at the end of the key are kept in the
						// value, so the Italian text still ends with the same arrow.
						t.Add ("Stablish Position by hand  -->", "Stabilire Posizione manuale  -->");
						t.Add ("Advise: Confirm operation required", "Avviso: Conferma operazione");
						t.Add ("All", "Tutti");
						t.Add ("All files", "Tutti i file");
						// File dialog filter text has the form description|pattern, repeated. The
						// translation keeps the same number of "|" separators, because
						// FileDialog.Filter throws ArgumentException when the pieces do not pair
						// up.
						t.Add ("All files  (*.*)|*.*", "Tutti i file  (*.*)|*.*");
						t.Add ("All the fields marked with * must be introduced before accepting.", "Essi riempirono tutti i campi contrassegnati con * prima di continuare.");
						t.Add ("An exception occurred at the certificate selection", "Un'eccezione si è verificata ne la scelta del certificato");
						t.Add ("Analyzing coincidences", "Analisi di correlazione");
						t.Add ("Application Language", "Lingua dell'Applicazione");
						t.Add ("Application PDF Manual", "Manuale PDF della applicazione");
						t.Add ("Apply", "Applicare");
						t.Add ("Apply native signatures", "Firma incorporati PDF");
						// Spanish source text passed through unchanged: the key and value are the
						// same.
						t.Add ("Aqui el nombre", "Aqui el nombre");
						t.Add ("Aqui la carpeta", "Aqui la carpeta");
						// Key and value both end with two newlines. The newlines are compared too,
						// so a caller that passes the sentence without them gets no match.
						t.Add ("Aqui se indica la ruta o si no se encontró un texto aclarativo\n\n", "Aqui se indica la ruta o si no se encontró un texto aclarativo\n\n");
						// Identity entries like these return the key text as is.
						t.Add ("asd1", "asd1");
						t.Add ("asd2", "asd2");
						t.Add ("asd3", "asd3");
						t.Add ("asd4", "asd4");
						t.Add ("asd5", "asd5");
						// The key's "(s)" endings are part of the msgid, so a caller passing the
						// plain singular or plural form misses this entry.
						t.Add ("Associated signature(s) / timestamp(s)", "Firmas / sigillatos associato");
						t.Add ("Authenticated Mode", "Modo Identificata");
						t.Add ("Authentication required", "Richiede l'Autenticazione");
						// The key ends with one space and the value with two, so the Italian label
						// is one character wider at its end than the English one.
						t.Add ("Authority: ", "Autorità:  ");
						// Kept as "AUTO" in both languages.
						t.Add ("AUTO", "AUTO");
						t.Add ("Auto-detect PDF and perform embeded PDF Signatures.", "Rileva PDF ed eseguire firme integrata PDF.");
						// This Spanish key and the English "Certificate authority:" key further
						// down both return "Autorità di certificazione:". Two callers that use
						// different source languages for the same label therefore show the same
						// Italian text.
						t.Add ("Autoridad certificadora:", "Autorità di certificazione:");
						t.Add ("Back", "Ritorno");
						t.Add ("Bad signature structure.", "Struttura della firma non corretta.");
						// In the key the first line ends with a space before the newline, and in
						// the value it does not. The profile names in parentheses keep their
						// English abbreviations in both.
						t.Add ("Basic Electronic Signatures. \n( Profile -BES; e.g. CMS / CAdES-BES )", "Firme Elettroniche base.\n( Profilo -BES; es. CMS / CAdES-BES )");
						t.Add ("Basic PDF Signature. (PAdES-CMS / PAdES-BES)", "Firme elettroniche di PDF base. (PAdES-CMS / PAdES-BES)");
						t.Add ("Basic XML Signature. (XMLDsig)", "Firme elettroniche XML base. (XMLDsig)");
						t.Add ("By default MisaTo starts up with the control panel.", "Predefinito MisaTo iniziato con il Pannello di controllo.");
						t.Add ("C/ Mantería, 16", "C/ Sample Street, 1");
						// Profile family names such as CAdES, PAdES and XAdES are kept as written.
						// Only the word for profiles is translated, and it moves after the name.
						t.Add ("CAdES profiles", "CAdES profili");
						// "Cancel" and "&cancel" above are different keys. Only this value carries
						// the access key marker at the start.
						t.Add ("Cancel", "&Cancellare");
						// The newline falls at the same point in the sentence in both languages,
						// after the words for access methods, so the two-line layout keeps its
						// split.
						t.Add ("Cancel signature if selected certificate has access methods\nfor revocation info but fails obtaining data", "Cancella firma se il certificato selezionato è metodi di accesso\nper info revoca, ma non riesce ottenere dati");
						t.Add ("Cancel signature process if required TimeStamp is not available.", "Cancella firma, se Sigillato di Tempo richiesto non è disponibile.");
						// The "_new" suffix is part of the key. Callers must pass it exactly, and
						// the translated text drops it.
						t.Add ("Cancelar_new", "Cancellare");
						t.Add ("Can't complete certificate chain. Missing intermediate certificates.", "Impossibile completare la catena di fiducia per il firmatario del certificato. Manca certificati intermedi.");
						t.Add ("Can't determine revocation status.", "Impossibile determinare lo stato di revoca.");
						t.Add ("Can't determine the validity of the TimeStamp.", "Impossibile determinare la validità del sigillato di tempo.");
						t.Add ("Can't find signed file. Must be selected manually.", "Non abbiamo trovato il file firmato. È necessario selezionare manualmente.");
						// The value is a shorter, general message. A lookup still needs the key's
						// exact wording, including its first word, to reach it.
						t.Add ("Can't found associated signature / time stamp.", "Impossibile elaborare le informazioni associate.");
						t.Add ("Can't import background image for PDF signature stamp", "Impossibile importare l'immagine verso il basso della firma PDF");
						t.Add ("Can't obtain included cert in PKCS7 license.", "Non è riuscito ad ottenere i certificati inclusi nel PKCS7.");
						t.Add ("Can't obtain revocation status for signer certificate.", "Impossibile ottenere lo stato di revoca per il firmatario del certificato.");
						t.Add ("Can't obtain revocation status for some certificate of the chain.", "Impossibile ottenere lo stato di revoca di un certificato della catena.");
						t.Add ("Can't obtain TimeStamp", "Impossibile ottenere il sigillato di tempo");
						t.Add ("Can't obtaing revocation values or references for the signature.", "Impossibile ottenere la revoca da aggiungere alla firma.");
						t.Add ("Can't select files from output directory", "Non è possibile selezionare i file in uscita");
						t.Add ("Can't validate an external file against a signature with internal signed data.", "Abbiamo tentato di convalidare un file esterno con una firma che contiene i propri dati internamente come firmati.");
						t.Add ("Center", "Centro");
						t.Add ("Certificate authority:", "Autorità di certificazione:");
						t.Add ("Certificate doesn't meet the stablished requirements", "Il certificato selezionato non è conforme ai requisiti di validità stabiliti");
						t.Add ("Certificate has not a private key to sign", "Il certificato selezionato non dispone di chiave privata per firmare");
						t.Add ("Certificate is expired but was valid when the signature was created.", "Il certificato è scaduto, ma era valido al momento della firma.");
						t.Add ("Certificate Options", "Opzioni Certificato");
						t.Add ("Certificate restrictions", "Certificato restrizioni");
						t.Add ("Certificate selection", "Certificato selezione");
						// This lower-case key has two trailing spaces and its value has one. It is
						// separate from "Certificate selection" above, which has no trailing
						// spaces and a capital C, and the two values use opposite word order.
						t.Add ("certificate selection  ", "selezione certificato ");
						t.Add ("Certificate selection warning", "Avviso in selezione del certificato");
						t.Add ("Certificate verification alert", "Avviso verifica di certificato");
						t.Add ("Certificate was revoked after the signature was created.", "Il certificato è stato revocato, ma dopo la firma.");
						// Plural key with a value that differs from the other certificate wording.
						// The lookup is exact, so changing the value only affects callers that
						// pass this exact key.
						t.Add ("Certificates", "Certificate");
						t.Add ("Certified PDF. These documents can't be modified.", "PDF certificato. Non è possibile modificare i documenti certificati.");
						t.Add ("Chain build but root certificate not corresponding with correct one.", "Creata una stringa corretta, ma non la radice certificato interno predefinito");
						t.Add ("Changes will take effect when a restart of MisaTo occurs.", "Le modifiche avranno effetto al riavvio MisaTo.");
						// Lower-case captions like this one are separate keys from any capitalised
						// wording elsewhere in the table, and their values stay in lower case too.
						t.Add ("check for updates now", "cercare aggiornamenti ora");
						t.Add ("Check Online Revocation Status for selected Certificates", "Verifica dello stato di revoca on-line per i certificati selezionati");
						t.Add ("Check Online Status of the certificate when MisaTo starts", "Controllare lo stato online del certificato quando si avvia MisaTo");
						t.Add ("Check the news for MisaTo app in the web", "Scopri le novità sul web MisaTo");
						t.Add ("Checking Certificate Validity...", "Verificare la validità del certificato...");
						t.Add ("Checking file type", "Controllo dei tipi");
						t.Add ("Checking revocation", "Verifica la revoca");
						t.Add ("Choose your preferred TimeStamp Server:", "Seleziona server de Sigillato di Tempo preferito:");
						// This key ends in "_new" like the one above. The suffix must match what
						// the caller passes, and the translation omits it.
						t.Add ("Cierre MisaTo y reintente la operación._new", "Chiudere MisaTo e ripetere l'operazione.");
						t.Add ("Clear All", "Cancella tutto");
						t.Add ("Computing verification data", "Calcolo di verifica");
						t.Add ("Configuration", "Configurazione");
						// "Configuration option" and "Configuration options" differ by one letter.
						// Their values differ only in the case of the last word, so the plural key
						// does not produce a plural Italian word.
						t.Add ("Configuration option", "Opzione di Configurazione");
						t.Add ("Configuration options", "Opzione di configurazione");
						t.Add ("configure default certificate", "configurare certificato predefinito");
						t.Add ("configure output folder", "configurare cartella di uscita");
						t.Add ("Contact Form", "Contattaci via forma web");
						t.Add ("Control Panel", "Pannello di Controllo");
						// "CONTROL PANEL", "CONTROL_PANEL" and "Control Panel" are three distinct
						// keys because of case and the underscore. Each needs its own entry.
						t.Add ("CONTROL PANEL", "PANNELLO DI CONTROLLO");
						t.Add ("CONTROL_PANEL", "PANELLO DI CONTROLLO");
						t.Add ("Correct Signature. Extracting license info.", "La firma è corretta. Si procede per estrarre i dati firmati");
						t.Add ("Co-Sign information", "Informazioni Co-firme");
						t.Add ("Could not complete the operation. Please try again later.", "Impossibile completare l'operazione. Riprova più tardi.");
						// The key has three spaces before the parenthesis and the value has one. A
						// caller must still pass all three spaces for the lookup to match.
						t.Add ("Custom Mode   (consult manual)", "Modo Personalizzato (vedi manuale)");
						// An identity entry like the "asd" keys above: looking up "das6" returns
						// "das6".
						t.Add ("das6", "das6");
						t.Add ("Data embedded in the signature has an executable format. You should only open it if you know and trust the source. Do you want to continue?", "I dati incorporati in la firma hanno un formato eseguibile. Si deve solo aprirlo se si conosce l'origine e la fiducia di loro. Continuare?");
						t.Add ("Date", "Data");
						t.Add ("Date and Time", "Data e tempo");
						t.Add ("Date fixed by the TimeStamp:", "Tempo impostato nel sigillato di tempo:");
						t.Add ("Default Hash Algorithm:", "Algoritmo di Hash Predefinito:");
						// "Default Mode", "Direct Mode" and "Folder Mode" further down name modes
						// of operation. Each is its own key, and each value keeps the key's
						// capitals on its words.
						t.Add ("Default Mode", "Modi default");
						t.Add ("Default password for opening protected PDF files:", "Password di default per l'apertura dei file PDF protetti:");
						t.Add ("Delete", "Eliminare");
						// The key has a space before the colon and the value has a space after it.
						// Both end with one newline.
						t.Add ("Details of the current Output Folder :\n", "Dati dalla cartella di uscita attuale: \n");
						t.Add ("Details of the currently selected certificate :", "Dati del certificato selezionato:");
						t.Add ("Digital PDF Signature", "Firma integrata PDF");
						t.Add ("Digital Signature", "Firma digitale");
						t.Add ("Direct Mode", "Modi Semplice");
						t.Add ("Directory:", "Repertorio:");
						// "Signature" and "Sign" further down both return "Firma", so two
						// different English captions read the same in Italian.
						t.Add ("Signature", "Firma");
						t.Add ("Do you really want to perform a digital signature?", "Si procederà a firmare un documento. Continuare?");
						t.Add ("Do you really want to sign new selected file?", "Vuoi firmare il nuovo file selezionato?");
						t.Add ("Do you really want to verify new selected file?", "Vuoi verificare il nuovo file selezionato?");
						t.Add ("Document Page Size:", "Dimensioni pagina:");
						t.Add ("Document verification", "Verificare documento");
						// One of six placement captions: three "Down" ones here and three "Up"
						// ones further down. Each value starts with "Posizione:", so the six
						// Italian labels share a prefix that the English keys do not have.
						t.Add ("Down Foot position", "Posizione: Piede");
						t.Add ("Down Left position", "Posizione: Basso a Sinistra");
						t.Add ("Down Right position", "Posizione: Basso a Destra");
						// The key breaks after "status" with a space before the newline, and the
						// value breaks after the same word without that space. Both end with a
						// colon.
						t.Add ("During the revocation cache time span, the revocation status \nfor an electronic certificate will be remembered:", "Durante l'intervallo di tempo di revoca della cache, la revoca dello stato\nper un certificato elettronico sarà ricordato:");
						t.Add ("Edit", "Modifica");
						t.Add ("edit library", "modifica libreria");
						// A Spanish msgid with the same "_new" suffix as the other entries of that
						// kind. The Italian text drops the suffix.
						t.Add ("El instalador ha detectado que MisaTo está en ejecución._new", "Il programma di installazione ha rilevato che MisaTo esecuzione.");
						t.Add ("Electronic Signature", "Firma Elettroniche");
						t.Add ("Electronic Signature Type", "Tipo Firma elettronica");
						t.Add ("Electronic Signatures with certificate and revocation refs. \n( Profile -C; e.g. CAdES-C )", "Firme Elettroniche con referenzas de certificato e revoca.\n( Profilo -C; es. CAdES-C )");
						t.Add ("Electronic Signatures with certificate and revocation values.\n( Profile -XL; e.g. CAdES-XL )", "Firme Elettroniche con valori de certificato e revoca.\n( Profilo -XL; es. CAdES-XL )");
						// This log option and the signatures log option two entries down are
						// separate keys with separate values. The first value ends with a full
						// stop that its key lacks.
						t.Add ("Enable log dump into configured file", "Consentire a file di log.");
						t.Add ("Enable Pkcs11 functionality to use smart card certificates", "Abilita PKCS11 funzionalità per l'utilizzo di carte crittografiche");
						t.Add ("Enable Signatures Log into configured file path", "Abilita Registro di Firme nel percorso configurato");
						t.Add ("Enable update warnings", "Abilita avvisi di aggiornamento");
						// Language names are kept in capitals to match the casing of the key.
						t.Add ("ENGLISH", "INGLESE");
						t.Add ("Enter Password", "Inserire la password");
						// The hint in parentheses and the space before the colon both belong to
						// the key.
						t.Add ("Enter Password (if necessary) :", "Password (se necessario):");
						t.Add ("Enter PIN for module", "Inserisci il PIN per il modulo");
						t.Add ("Enter the Descriptive Name for the PKCS11 Library: (*)", "Inserisci il nome per la libreria PKCS11: (*)");
						t.Add ("Enter the Descriptive Name for the TimeStamp server: (*)", "Inserisci un Nome Descrittivo per il Server di Sigillato di Tempo: (*)");
						t.Add ("Enter the Path where the Library is located on your computer: (*)", "Inserire il percorso in cui la libreria sul proprio computer: (*)");
						t.Add ("Enter the URL of the TimeStamp server: (*)", "Inserisci l'URL per il Server di Sigillato di Tempo: (*)");
						t.Add ("Enter User name (if necessary) :", "Nome de utente (se necessario):");
						t.Add ("Enter your smart card PIN:", "Inserire il PIN della tua carta:");
						t.Add ("Error", "Errore");
						t.Add ("Error information", "Informazioni sugli Errori");
						t.Add ("Explicit association", "Associazione manuale");
						t.Add ("Extended search", "Cerca avanzata");
						t.Add ("Failure accessing to digital certificate. If you are using a SmartCard, ensure it's well connected.", "Il mancato accesso al certificato digitale. Se si utilizza una scheda di controllo crittografico che è collegato.");
						// "File" and "File name" both return "Archivio", so the two captions read
						// the same in Italian.
						t.Add ("File", "Archivio");
						t.Add ("File associated with the signature", "Archivio associato con la firma");
						t.Add ("File embedded", "Firma integrata");
						t.Add ("File name", "Archivio");
						t.Add ("File type", "Tipo di file");
						t.Add ("Files", "Archivios");
						t.Add ("Filter:", "Filtra:");
						t.Add ("Result", "Risultato");
						t.Add ("Finalized service. Use another TSA server.", "Servizio finita. Utilizzare un altro TSA server.");
						// The Spanish "Firmado por:" and the English "Signed by:" further down
						// give the same Italian value. A third key, "Signed by: " with a trailing
						// space, keeps that space in its value.
						t.Add ("Firmado por:", "Firmato per:");
						t.Add ("First Page of PDF", "Prima pagina del PDF");
						t.Add ("Folder Mode", "Modo Carpeta");
						t.Add ("For your Security", "Per vostra Sicurezza");
						t.Add ("For your SECURITY it is strongly recomended to keep update warnings enabled.", "Per SICUREZZA è molto consigliato di mantenere gli avvisi di aggiornamento attivato.");
						// "Format:" has a twin on the next entry with two trailing spaces. Each
						// value keeps the padding of its own key, so "Format:  " returns
						// "Formato:" followed by the same two spaces.
						t.Add ("Format:", "Formato:");
						t.Add ("Format:  ", "Formato:  ");
						t.Add ("Found coincidence file.", "Trovato corrispondenza.");
						t.Add ("Found signature / time stamp associated.", "Il file ha le firme e partner sigilli.");
						t.Add ("Frequently Asked Questions", "Domande Frequenti");
						t.Add ("General information", "Informazioni generale");
						t.Add ("Global Configuration", "Configurazione Globali");
						t.Add ("Global configuration option", "Opzione di configurazione globale");
						t.Add ("Global options", "Opzioni globale");
						t.Add ("Good signature structure.", "Struttura della firma corretta.");
						// This key starts in lower case with no subject, and its counterpart
						// follows it. The two differ in most of their words, and since only whole
						// keys are compared, a lookup of one never returns the other's value.
						t.Add ("has been changed after the signature time.", "non corrisponde alla firma.");
						t.Add ("has remained unchanged from the signature time.", "corrisponde alla firma.");
						t.Add ("Hash algorithm:", "Algoritmo di hash:");
						t.Add ("Hash data for the file:", "Dati di hash di file:");
						t.Add ("Hash data in the signature:", "Dati di hash nella firma:");
						t.Add ("Height:", "Altezza:");
						t.Add ("Help", "Aiuto");
						// "Help" and "Help Center" both return "Aiuto", so the single Italian word
						// stands for both captions.
						t.Add ("Help Center", "Aiuto");
						t.Add ("Host name", "Indirizzo");
						// Key and value are both web addresses and are shown as text. The value is
						// the address displayed in the Italian interface.
						t.Add ("http://www.melrotor.com/", "http://www.signing-vendor.example/");
						t.Add ("If you have any other question about the operation of MisaTo or find out any incident, you can contact us at the following email address:", "Se avete domande sul funzionamento di MisaTo o in caso di eventuali problemi, vi preghiamo di contattarci tramite il seguente indirizzo email:");
						t.Add ("Ignore Update", "Ignora Aggiornamento");
						t.Add ("Image File", "Archivio immagine");
						t.Add ("Image for background of PDF visible Stamp:", "Immagine di sfondo per il marchio visibile:");
						t.Add ("In this moment, there is not an available update for this version.", "Al momento non si trova alcun aggiornamento per questa versione.");
						// Key and value both have a sentence split over two lines, three hyphen
						// items each on its own line, an ellipsis line and a final newline. The
						// Italian keeps that shape line for line, so the block has the same height
						// in both languages.
						t.Add ("In this Signatures Log file, it will be saved data related to \nall signatures and timestamp operations in CSV format:\n- signer\n- files signed\n- date and time of operation\n... and other information\n", "Nei dati Signature Roster file viene salvato in merito alle operazioni \ndi firma o sigillo in formato CSV:\n- Firmatario\n- I file firmati\n- Data e ora dell'operazione\n... e altre informazioni\n");
						t.Add ("included in the signature itself", "integrata nella stessa firma");
						t.Add ("Incomplete certificate chain.", "Cadena di certificazione non completato");
						t.Add ("Select PDF file for page previsualization:", "Selezionare il file PDF per la previsualizzazione di pagina:");
						t.Add ("Información del firmante", "Informazioni sugli firmatario");
						t.Add ("Input could be all documents, signatures and timestamps desired and the application tries to associate each one with its corresponding verification result.\n", "È possibile inserire tutti i file, firme e sigillato di tempo desiderato e l'applicazione cerca di associare ognuno di essi i risultati della verifica.\n");
						t.Add ("Insert Localization/Region for PDF :", "Inserire Localizzazione / Regione per PDF :");
						t.Add ("Insert PDF Reason :", "Inserire Motivo in PDF:");
						// The two spaces after the colon are kept in the value, as they are for
						// "Match:  " further down. Both keys need that exact spacing to match.
						t.Add ("Integrity:  ", "Integrità:  ");
						t.Add ("Invalid PDF password.", "Password PDF non valido.");
						// "Invalid result" and "Valid result" map to the single words "Scorretto"
						// and "Corretto". "Warning result" further down keeps the English word
						// "Warning" as its value.
						t.Add ("Invalid result", "Scorretto");
						t.Add ("Invalid signature.", "La firma non è valida.");
						t.Add ("Invalid Signature. Verification problem.", "La firma non è corretto. Problemi di verifica");
						// The value leaves out the clause about the TSA but keeps the single
						// newline between the two sentences, as the key has it.
						t.Add ("To record the existence of a document in a given date and hour, validity provided by the TSA.\nElectronic certificate is not required. Only select the files and start process.", "Garantisce l'esistenza di un file o un documento in una determinata data e ora.\nCertificato elettronico non è necessario. Solo selezionare i file e avviare il processo.");
						t.Add ("It is highly recommended to stay updated with any new security matter.\nAre you sure you want to turn off updates?", "Si raccomanda di rimanere aggiornati con ogni nuovo titolo.\nSei sicuro di voler disattivare gli aggiornamenti?");
						t.Add ("It might be activated upon request of MisaTo Technical Service.", "Potrebbe essere attivato su richiesta del servizio MisaTo tecnica.");
						// The second part, in parentheses, lists format and standard names such as
						// PKCS7, CMS, XMLDsig and RFC3161. The value keeps those names and
						// translates only the word for timestamps.
						t.Add ("It performs an automatic matching between files and digital signatures and/or timestamps, providing the validity status of signatures, timestamps and files.\n( PKCS7 / CMS / CAdES, XMLDsig, XAdES, PDF signature / PAdES, Timestamps RFC3161 and OASIS XML TST )", "Si esegue una corrispondenza automatica tra i file e le firme digitali e/o sigillato di tempo, fornendo lo stato di validità di firme, sigillato e file.\n( PKCS7 / CMS / CAdES, XMLDsig, XAdES, PDF firme / PAdES, Sigillato di tempo RFC3161 e OASIS XML TST )");
						t.Add ("Keep MisaTo always updated. The application is in constant development and supervision to adapt it quickly to any cryptographic new.", "Tenere MisaTo aggiornato. L'applicazione è in costante sviluppo e supervisione, di adattarsi rapidamente ad ogni nuova crittografia.");
						// Designer default control names used as keys. They map to themselves so
						// any lookup of them returns the same text.
						t.Add ("label10", "label10");
						t.Add ("label11", "label11");
						t.Add ("label18", "label18");
						t.Add ("label19", "label19");
						t.Add ("label20", "label20");
						t.Add ("label21", "label21");
						t.Add ("label22", "label22");
						t.Add ("label23", "label23");
						t.Add ("label24", "label24");
						t.Add ("label25", "label25");
						t.Add ("label26", "label26");
						t.Add ("label27", "label27");
						t.Add ("label28", "label28");
						t.Add ("label29", "label29");
						t.Add ("label3", "label3");
						t.Add ("label9", "label9");
						t.Add ("labelFilePath", "labelFilePath");
						t.Add ("Language", "Lingua");
						t.Add ("Last Page of PDF", "Ultima pagina del PDF");
						// This is a filter string too: description|pattern pairs. It needs two
						// pairs, four pieces, in both key and value.
						t.Add ("Library |*.dll|All files|*.*", "Libreria|*.dll|Tutti i file|*.*");
						t.Add ("License cert chain not verified.", "Non è stata verificata la catena di certificato presente nel PKCS7");
						t.Add ("License expired.", "La licenza è scaduta.");
						t.Add ("List of personal available certificates", "Elenco dei certificati personali disponibili");
						t.Add ("List of TimeStamp Servers", "Elenco dei Server di Sigillato di Tempo");
						t.Add ("Location", "Localizzazione");
						// Key and value both end with a newline. The key also has a space just
						// before it, which a caller must pass for the lookup to match.
						t.Add ("Log file is used to track possible incidences in implementation. \n", "Il file di log può essere utilizzato per sostegno e tracker.\n");
						t.Add ("Log options", "Opzioni di Registro");
						t.Add ("Log path configuration:", "Percorso del file di Log:");
						t.Add ("Login required", "Richiede effettuare il login");
						t.Add ("manage timestamp server list", "gestire l'elenco dei server sigillato di tempo");
						t.Add ("Manage TimeStamp Server list", "Gestisci elenco di server di Sigillato di Tempo");
						// Four trailing spaces belong to the key. The value has none, so the
						// Italian caption has no padding at its end.
						t.Add ("manage TSA Server    ", "gestione dei server sigillato di tempo");
						t.Add ("manual verification", "verifica manuale");
						t.Add ("Match of the signature with the associated file", "Correspondenza della firma con il file associato");
						t.Add ("Match of the signature with the file:", "Adattamento de la firma con il file:");
						t.Add ("Match of the TimeStamp with the signature:", "Correspondenza di sigillato di tempo con la firma");
						t.Add ("Match:  ", "Correspondenza:  ");
						// A control name kept identical in both languages.
						t.Add ("menuStrip1", "menuStrip1");
						// The alignment names are returned unchanged, so any code that reads these
						// values back gets the same text it passed in.
						t.Add ("MiddleCenter", "MiddleCenter");
						t.Add ("MiddleLeft", "MiddleLeft");
						t.Add ("MiddleRight", "MiddleRight");
						// An abbreviation kept as it is. The lookup returns "min." with its full
						// stop.
						t.Add ("min.", "min.");
						t.Add ("Name", "Nome");
						t.Add ("Name of selected file:", "Nome del file selezionato:");
						t.Add ("Name of selected signatures / timestamps:", "Nombre de las firmas/sellos selezionati:");
						t.Add ("Name of the signatures to verify", "Nome di firme / sigilli per verificare");
						t.Add ("Name:", "Nome:");
						t.Add ("Never remind me more this update", "Non ricordare questo aggiornamento all'inizio");
						t.Add ("New Library Data can't have a repeated descriptive name.", "La nuova libreria PKCS11 non può avere un nome descrittivo che esiste già.");
						t.Add ("New TimeStamp Server can't have a repeated descriptive name.", "Non può essere dato un nome descrittivo che esiste già.");
						t.Add ("Notices", "Avvisi");
						t.Add ("Next params allow you to set up visible mark features", "Configurare le segno visibile di PDF");
						// "No" and "NO" are separate keys because the lookup is case-sensitive.
						t.Add ("No", "No");
						t.Add ("NO", "NO");
						t.Add ("None of the personal certificates was able to perform a digital signature", "Nessun certificato è valido nel archivio personale per firmare");
						t.Add ("Not available time.", "Nessuna data e ora.");
						t.Add ("Not coincidence file found.", "Non c'era alcuna corrispondenza.");
						t.Add ("Not included.", "Non indicato.");
						t.Add ("Obtaining hash", "Ottenere hash");
						t.Add ("Offline Help Center", "Centro assistenza Offline");
						t.Add ("Only External Time Stamping", "Unica Sigillato di Tempo indipendenti");
						t.Add ("Only use Certificates with Digital Signature purpose", "Utilizzare solo certificati con fini de firma digitale");
						t.Add ("Only use Not Expired certificates", "Utilizzare solo Non Scaduti certificati");
						t.Add ("Only use Not Revoked certificates", "Utilizzare solo Not Revocati certificati");
						t.Add ("Opciones avanzadas Firma", "Opzioni avanzate de Firma");
						t.Add ("Operation Modes:", "Modi di Funzionamento:");
						t.Add ("Operation result", "Risultato dell'operazione");
						t.Add ("Options", "Opzioni");
						t.Add ("Other contact data", "Ulteriori informazioni contattare:");
						t.Add ("Other options", "Altre opzioni");
						t.Add ("Output directory selection advise", "Avviso di Sicurezza nella selezione cartella di uscita");
						t.Add ("Output file name is too long. It can't be opened.", "Il file di uscita ha un nome troppo lungo. Non può essere aperto.");
						t.Add ("Output folder", "Cartella uscita");
						t.Add ("Output Folder for signed Documents : ", "Cartella di uscita per i documenti firmati:");
						t.Add ("Output Folder Options", "Opzioni di Cartella di Uscita");
						// "Output mode" and "Output Mode" below are two keys for one value, so
						// either casing returns "Modalità di Uscita".
						t.Add ("Output mode", "Modalità di Uscita");
						t.Add ("Output Mode", "Modalità di Uscita");
						t.Add ("Output Options", "Opzioni Uscita");
						t.Add ("PAdES profiles", "PAdES profili");
						t.Add ("Page on PDF ...", "Pagina su PDF ...");
						// Same word in both languages, but still listed so that the lookup finds
						// it.
						t.Add ("Password", "Password");
						t.Add ("Password:", "Password:");
						t.Add ("Path of associated file:", "Percorso del file associato alla firma:");
						// The key has two spaces after "PDF" and a space between the full stop and
						// the parenthesis. The value has no space there. A caller must pass both
						// of the key's spaces.
						t.Add ("PDF  Signatures with certificate and revocation refs. ( PAdES-C )", "Firme Elettroniche PDF con referenzas de certificato e revoca.( PAdES-C )");
						t.Add ("PDF Advanced Configuration", "PDF Configurazione Avanzate");
						// The unit stays in parentheses as "Bytes", untranslated, before the final
						// colon.
						t.Add ("PDF Native Signature size reserved (Bytes) :", "Dimensione riservata ai firma nativo PDF (Bytes) :");
						t.Add ("PDF Options", "Opzioni  PDF");
						t.Add ("PDF signature has included a creation time, from signers computer clock.", "La firma di PDF ha incluso al momento della creazione, procedendo dal computer del firmatario.");
						t.Add ("PDF information", "Informazioni PDF");
						t.Add ("PDF Signatures with certificate and revocation values. ( PAdES-XL )", "Firme PDF con valori de certificato e revoca. ( PAdES-XL )");
						t.Add ("PDF Visible Signature", "PDF Firme Visibile");
						t.Add ("PDF visible widget", "PDF marchio visibile");
						t.Add ("PDF with Usage Rights cannot be modified.", "Il PDF ha i diritti d'uso e non può essere modificato.");
						t.Add ("Periodo de validez:", "Periodo di validità:");
						t.Add ("PKCS1 generation failed: probably you are using a certificate with wrong key, select another certificate", "PKCS1 generazione non riuscita: probabilmente un certificato utilizzando il tasto sbagliato, selezionare un altro certificato");
						t.Add ("PKCS11 libraries allow MisaTo to access smart cards as an alternative to CSP drivers", "PKCS11 librerie consentono di accedere MisaTo smart card come alternativa ai driver CSP");
						t.Add ("Pkcs11 Library", "Libreria Pkcs11");
						t.Add ("PKCS11 library options", "Opzioni di libreria PKCS11");
						t.Add ("Pkcs11 Options", "Opzioni  Pkcs11");
						// The key ends with "\n" and the value does not. The translated prompt
						// loses that trailing line break.
						t.Add ("Please. Type the password of PDF file:\n", "Si prega di inserire la password del file PDF:");
						t.Add ("Port number", "Porta");
						t.Add ("Preferencias de la Firma", "Firma Preferenze");
						t.Add ("Preprocess completed", "Preprocessamento completo");
						t.Add ("Select PDF for visualization", "Selezionare PDF per visualizzazione");
						t.Add ("Previously selected certificate doesn't appear in the store. Please ensure that smart card is correctly inserted", "Il certificato non è preimpostato nel negozio. Assicurarsi che la ecard è ben collegato");
						t.Add ("Problem on file access", "Problemi di accesso al file");
						t.Add ("Problem reading license file. Invalid format.", "Problemi di lettura del file di licenza. Malformato");
						t.Add ("Problems found checking revocation status.", "Problemi incontrati controllare lo stato di revoca.");
						t.Add ("Problems were found in trust checks.", "Problemi sulla fiducia del firmatario.");
						t.Add ("Process completed.", "Elemento ellaborati.");
						t.Add ("Processed", "Trattati");
						t.Add ("Processing verification", "Trattamento di verifica");
						t.Add ("Processing...", "Trattamento...");
						t.Add ("Product Id:", "Id Prodotto:");
						t.Add ("Progress status", "Stato di l'operzione");
						t.Add ("Protected PDF failure.", "Fault PDF protetti.");
						t.Add ("Proxy configuration", "Configurazione Proxy");
						t.Add ("Proxy options", "Opzioni Proxy");
						// "Prueba" and "Test" below map to the same lowercase value. Distinct keys
						// may share a value.
						t.Add ("Prueba", "prueba");
						t.Add ("Reason", "Motivo");
						t.Add ("Received hash with an invalid format.", "Hash ricevuto non corrisponde al formato previsto");
						t.Add ("Reference file", "Il file");
						// Another "_new" key. Like the others, it maps to a plain Italian word
						// with no suffix.
						t.Add ("Reintentar_new", "Riprova");
						t.Add ("Related File", "Archivio associato");
						t.Add ("Remove", "Eliminare");
						t.Add ("remove library", "rimuovi libreria");
						// "reset default options" and "Reset default values" are different keys
						// with different values. The lower-case key keeps a lower-case value.
						t.Add ("reset default options", "resettare opzioni di default");
						t.Add ("Reset default values", "Ripristino valori");
						t.Add ("Restricciones de Certificados", "Restrizioni Certificato");
						t.Add ("Revocation data attached was processed.", "E 'trattati la revoca incluso nella firma.");
						t.Add ("Revocation date: ", "Data di revoca: ");
						t.Add ("Revocation status of TimeStamp signer:", "Stato di revoca del firmatario del sigillato di tempo:");
						t.Add ("Revocation status:", "Stato di revoca:");
						t.Add ("Revocation: ", "Revoca: ");
						t.Add ("Search", "Cerca");
						t.Add ("Searching new updates...", "Cercando aggiornamenti...");
						t.Add ("Security warning", "Avviso di Sicurezza");
						// The trailing spaces in the key must match the caller exactly. The value
						// keeps its own trailing spaces for layout.
						t.Add ("see certificate       ", "vedi certificato      ");
						t.Add ("Select", "Selezionare");
						t.Add ("Select a certificate to sign", "Selezionare un certificato per firmare il documento");
						t.Add ("Select a TimeStamp Server (TSA):", "Selezionare un server di Sigillato di Tempo:");
						t.Add ("Select document page for the visible stamp", "Selezionare page per il marchio visibile");
						t.Add ("Select in the list the signer to analyze:", "Selezionare dalla lista il firmatario di analizzare:");
						// The value ends with a colon that the key lacks.
						t.Add ("Select one or more files to sign", "Selezionare uno o più file per processi:");
						// Five trailing spaces belong to this key. The value has none.
						t.Add ("select output folder     ", "selezione cartella");
						t.Add ("Select position of the visible stamp", "Selezionare Posizione per il marchio visibile");
						// The second paragraph lists signature formats in parentheses, as in the
						// smart verification text above. The value keeps the names and the newline
						// before them.
						t.Add ("Select the file to verify and each one of the Signatures and / or external TimeStamps which the application must contrast with.\n( PKCS7 / CMS / CAdES, XMLDsig, XAdES, PDF signature / PAdES, Timestamps RFC3161 and OASIS XML TST )", "Selezionare il file da verificare e ciascuna delle firme e/o il sigillato esterna che l'applicazione dovrà risultare in contrasto.\n( PKCS7 / CMS / CAdES, XMLDsig, XAdES, PDF signature/PAdES, Sigillato tempo RFC3161, OASIS XML TST )");
						t.Add ("Select the file to verify:", "Selezionare il file e verificare:");
						// The key holds three paragraphs split by two pairs of newlines. The value
						// keeps both pairs, so the Italian text has the same paragraph breaks.
						t.Add ("Select the position in the chart on the right.\n\nIf the selection is shown in red is invalid and it is not saved.\n\nThe dimensions are indicative and it will be moved in a relative way to the home page of the signed document..", "Selezionare la posizione sul grafico a destra.\n\nSe la selezione viene visualizzato in rosso non è valido e non salvato.\n\nLe dimensioni sono approssimative e si sposterà in percentuale alla pagina del documento firmato.");
						t.Add ("Select your Pkcs11 library", "Selezionare sua libreria PKCS11");
						t.Add ("Selected cert has a revocation status unknown.", "Il certificato selezionato ha uno status sconosciuto revoca.");
						t.Add ("Selected cert has an incomplete source data for obtaining revocation info. Revoked status can not be stablished.", "Il certificato selezionato non contiene informazioni sufficienti per individuare lo stato di revoca. Impossibile determinare lo stato della revoca.");
						t.Add ("Selected cert has an invalid digital signature.", "Il certificato selezionato è una firma digitale non è valida.");
						t.Add ("Selected cert has not digital signature purpose.", "Il certificato selezionato non contiene finalità di firma digitale e pertanto non deve essere utilizzato per firmare i documenti.");
						t.Add ("Selected cert has not revocation source available. Revoked status can not be stablished.", "Il certificato selezionato non ha alcun meccanismo per determinare lo stato di revoca. Impossibile stabilire lo stato della revoca.");
						t.Add ("Selected cert is a selfsigned certificate and would not be recognized for a third authority.", "Il certificato selezionato è un certificato auto firmato, e quindi non è supportata da un ente riconosciuto.");
						t.Add ("Selected cert is endorsed by a not recognized authority.", "Il certificato selezionato viene approvato da un'autorità non riconosciuta.");
						t.Add ("Selected cert is expired.", "Il certificato è scaduto.");
						t.Add ("Selected cert is part of a chain that can not be completed.", "Il certificato selezionato è parte di una catena che non può essere completata.");
						t.Add ("Selected cert is revoked.", "Il certificato selezionato viene revocato.");
						t.Add ("Selected certificate has not an RSA key, therefore any digital signature will be performed", "Il certificato ha scelto una chiave non RSA, pertanto, non essere considerata una firma elettronica");
						t.Add ("Selected certificate has not yet entered into its validity interval. ", "Il certificato selezionato non è ancora entrato nel suo periodo di validità.");
						t.Add ("Selected Certificate to sign:", "Certificato elettronico selezionato:");
						t.Add ("Selection items", "Elemento della lista");
						t.Add ("Services", "Servizi");
						// Both key and value end with a colon and one space.
						t.Add ("Set the validity period for the revocation cache: ", "Periodo di validità per la cache di revoca: ");
						t.Add ("Set up the restrictions and requirements for the electronic certificates:", "Impostare le restrizioni e requisiti per i certificati elettronici:");
						t.Add ("Set up your default preferences for the signature process:", "Impostare le preferenze predefinite per il processo di firma:");
						t.Add ("Set up your preferences related to the format of electronic signatures:", "Impostare le preferenze relative al formato delle firme elettroniche:");
						// Algorithm names are identical in both columns. Any code that compares
						// the displayed text with these names keeps working in Italian.
						t.Add ("SHA-1", "SHA-1");
						t.Add ("SHA-256", "SHA-256");
						t.Add ("SHA-384", "SHA-384");
						t.Add ("SHA-512", "SHA-512");
						t.Add ("Show only the image on the PDF visible Stamp", "Mostra solo l'immagine visibile sul marchio visibile");
						t.Add ("Show Visible Mark on PDF Document", "Includere Marchio Visibile sul documento PDF");
						// The accented capital is only in the value. The key stays plain "SI".
						t.Add ("SI", "SÌ");
						t.Add ("Sign", "Firma");
						// All-caps keys are separate from the mixed-case "Sign" above.
						t.Add ("SIGN", "FIRMA");
						t.Add ("Sign process advise", "Avviso nel processo di firma");
						t.Add ("Sign With TimeStamp", "Firma con Sigillato di Tempo");
						t.Add ("Sign Without Time-Stamp", "Firma senza Sigillato di Tempo");
						t.Add ("Signature buffer not big enough.", "Buffer troppo piccolo per la firma.");
						t.Add ("Signature covers only part of the document.", "La firma copre solo una parte del documento.");
						t.Add ("Signature creation date", "Momento della firma");
						t.Add ("Signature does not match with signed content.", "La firma non corrisponde al contenuto firmato.");
						t.Add ("Signature does not match with the file.", "La firma non corrisponde al file.");
						// "Signature files" and "Signature files or signed PDF" are two keys.
						// Looking up the shorter one never returns the longer one's value, because
						// only whole keys match.
						t.Add ("Signature files", "Archivios de firma");
						t.Add ("Signature files or signed PDF", "Archivios de firma y PDF firmato");
						t.Add ("Signature format", "Formato di Firma");
						t.Add ("Signature has not creation time included.", "Non indica l'istante di tempo in cui la firma.");
						t.Add ("Signature includes a time stamp created by a third part.", "Un firmatario include un timestamp fornito da terzi.");
						t.Add ("Signature matchs with signed content.", "La firma corrisponde al contenuto firmato.");
						t.Add ("Signature matchs with the file.", "La firma corrisponde al file.");
						t.Add ("Signature not accepted by the user.", "Non si accettano l'operazione di firma");
						t.Add ("Signature not associated with any file.", "Non è stato associato la firma con un file.");
						t.Add ("Signature Options", "Opzioni Firma");
						t.Add ("Signature preferences", "Preferenze di Firma");
						t.Add ("Signature structure doesn't meet integrity requirements.", "La struttura non soddisfa i requisiti di integrità.");
						t.Add ("Signature structure meets integrity requirements.", "La struttura soddisfa i requisiti di integrità.");
						t.Add ("Signature with problems.", "La firma ha dei problemi.");
						// The slash with a space on each side belongs to the key, as it does in
						// the other signature / stamp captions.
						t.Add ("Signature / Stamp completed", "Firma / sigillato completato");
						t.Add ("Signatures", "Firme");
						t.Add ("Signatures / TimeStamp to contrast", "Firme / Sigillate di tempo a contrasto");
						// "Signatures log" and "Signatures Log" below differ only in the L and
						// return the same value.
						t.Add ("Signatures log", "Registro di Firme");
						t.Add ("Signatures Log", "Registro di Firme");
						t.Add ("Signatures Log Path configuration :", "Configurazione del percorso per il registro di firme:");
						// Lowercase single words like this one may be used to build output names.
						// The translation is a single word with no spaces.
						t.Add ("signed", "firmato");
						// "Digitally signed by" has no colon, unlike "Signed by:" below, and its
						// value has none either.
						t.Add ("Digitally signed by", "Firmato digitalmente da");
						t.Add ("Signed by:", "Firmato per:");
						t.Add ("Signed by: ", "Firmato per: ");
						t.Add ("Signed content attached in the signature.", "Contenuto firmato incluso nella stessa firma.");
						t.Add ("Signed data included in the signature itself.", "I dati firmati sono inclusi all'interno della stessa firma.");
						t.Add ("Signed file can not be found.", "Non abbiamo trovato il file per la firma digitale.");
						// The underscore is kept in the translated value, so a name built from it
						// has no spaces.
						t.Add ("signed_by", "firmato_per");
						t.Add ("Signer certificate depends on an untrusted certificate autority. Maybe you must install CA certificates.", "Il certificato firmatario dipende da un'entità che non è attendibile. Potrebbe essere necessario installare il certificato di autorità di certificazione principale.");
						t.Add ("Signer certificate has an invalid signature, so it can be manipulated and it's untrusted.", "Il certificato del firmatorio ha una firma non valida in modo che possa essere manipolato e inaffidabili.");
						t.Add ("Signer certificate has no mechanism to check revocation status.", "Il certificato del firmatario non ha alcun meccanismo di consultazione dello stato di revoca.");
						t.Add ("Signer certificate has not digtal signature purpose.", "Il certificato del firmatorio non è richiesto per la firma digitale scopi.");
						t.Add ("Signer certificate hasn't enough informatiom to check revocation status.", "Il certificato del firmatario non dispone di informazioni sufficienti per controllare lo stato di revoca.");
						t.Add ("Signer certificate is not revoked now.", "Il certificato del firmatario non è stato revocato in questo momento.");
						t.Add ("Signer certificate is not revoked.", "Il certificato del firmatorio non è stato revocato.");
						t.Add ("Signer certificate is revoked but has an unknown status for the time when the signature was created.", "Il certificato è stato revocato lo stato è sconosciuto al momento della realizzazione della firma.");
						t.Add ("Signer certificate is revoked.", "Il certificato del firmatario è stato revocato.");
						t.Add ("Signer certificate is self-signed and does not depend on a trusted certificate autority.", "Il certificato del firmatario è autofirmato.");
						t.Add ("Signer certificate is time invalid and has an unknown status when the signature was created.", "Il certificato del firmatario è fuori del suo periodo di validità e lo stato è sconosciuto al momento della firma.");
						t.Add ("Signer certificate was revoked when the signature was created.", "Il certificato è stato revocato al momento della firma.");
						t.Add ("Signer certificate was time invalid when the signature was created.", "Il certificato del firmatario non era nel suo periodo di validità al momento della firma.");
						t.Add ("Signer certificate wasn't revoked when the signature was created..", "Il certificato era valido al momento della firma");
						t.Add ("Signer computer", "Computer di firmatario");
						t.Add ("Signer has included a creation time for the signature, from its own computer clock.", "Il firmatario ha detto che la data di completamento della firma l'orologio sul tuo computer.");
						t.Add ("Signer information", "Informazioni sugli firmatario");
						t.Add ("Signer of associated TimeStamp:", "Firmatario del sigillato di tempo associato.");
						t.Add ("Signer trust:", "Confidenza nella firmatario:");
						t.Add ("Signers:", "Firmatarios:");
						// The ellipsis is three full stops in both key and value. A key written
						// with a single ellipsis character would not match this entry.
						t.Add ("Signing...", "Firma...");
						t.Add ("smart verification", "verifica intelligente");
						t.Add ("Some cert on chain does not fulfil time requirements.", "Una certificato della catena non soddisfa i requisiti di validità temporanea.");
						t.Add ("Some certificate in certificate chain is revoked.", "Un certificato della catena è stato revocato.");
						t.Add ("Some certificate of the chain has incomplete information to check revocation status.", "Un certificato della catena dispone di informazioni incomplete per interrogare lo stato di revoca.");
						t.Add ("Some certificate of the chain has no mechanism to check revocation status.", "Un certificato della catena non ha meccanismi di consultazione dello stato di revoca.");
						t.Add ("Some certificate of the chain is time invalid and has an unknown status when the signature was created.", "Un certificato nella catena della fiducia non è entro il periodo di validità e lo stato è sconosciuto al momento della firma.");
						t.Add ("Some certificate of the chain was time invalid when the signature was created.", "Un certificato nella catena di fiducia non era nel periodo di validità al momento della firma.");
						// The newline after "proxy" in the key matches one after "proxy" in the
						// value, so the text splits into two lines at the same place in both
						// languages.
						t.Add ("Some computers or networks are configured to access Internet through a proxy.\nHere you can set up your proxy configuration, to grant Internet access for MisaTo", "Alcuni computer o reti sono configurati per accedere a Internet tramite un proxy.\nQui è possibile la configurazione del proxy per l'accesso a Internet per MisaTo");
						// The key has one newline, before its second sentence. The value has none,
						// so the Italian text is a single line.
						t.Add ("Some configuration options have been moved, in new MisaTo versions, to the control panel.\nYou can access it there from Global Options.", "Diverse configurazione si sono trasferiti nelle nuove versioni di MisaTo, è possibile accedere tramite i Opzioni globale nel Pannello di controllo.");
						// The leading asterisk and space belong to the key, like the other starred
						// notes in the table. Key and value each split into three lines with two
						// newlines.
						t.Add ("* Some devices or plattforms are incompatible with some\nadvanced algorithms.\nIn this cases, we recommend to use default SHA1 hash algorithm.", "* Alcuni dispositivi e le piattaforme non sono \ncompatibili con alcuni algoritmi avanzati.\nIn questi casi, si consiglia di utilizzare di default algoritmo SHA1.");
						// The value is the language's own name, not an Italian translation.
						t.Add ("SPANISH", "ESPAÑOL");
						// This key and the next differ only in the number of trailing spaces.
						// Hashtable treats them as different keys; two identical keys would make
						// Add throw.
						t.Add ("start  process     ", "avvio operazione     ");
						// Both "start process" keys map to the same value, which ends with five
						// spaces.
						t.Add ("start  process      ", "avvio operazione     ");
						t.Add ("start and configuration", "avvio e configurazione");
						t.Add ("Start by default chosen application next time MisaTo starts up", "Di default l'opzione di boot si seleziona sotto la prossima volta che si esegue il programma");
						// The value has a space before the ellipsis that the key does not have.
						t.Add ("Starting...", "Avvio di ...");
						t.Add ("Startup Application", "Applicazione di avvio");
						t.Add ("Status", "Stato");
						t.Add ("Structure integrity:", "Integrità della struttura:");
						t.Add ("subscribe (+)", "sottoscrivi (+)");
						t.Add ("Subscribe to latest news", "Sottoscrivi alla novità");
						t.Add ("Support", "Supporto");
						t.Add ("Technical support", "Supporto tecnico");
						t.Add ("Temporal failure obtaining revocation status for signer certificate.", "Ottenere lo stato di revoca per il certificato del firmatario fallito temporaneamente.");
						t.Add ("Temporal failure obtaining revocation status for some certificate of the chain.", "Ottenere lo stato di revoca di un certificato della catena fallito temporaneamente.");
						t.Add ("Terms of Use", "Licenza d'Uso");
						// "Test" returns the same lower-case Spanish word as "Prueba" above.
						t.Add ("Test", "prueba");
						t.Add ("The application auto-detects Operating System (OS) language and adapts to it.", "L'applicazione rileva automaticamente la lingua del sistema operativo e si adatta.");
						// The newline falls after "to" in the key and after "a" in the value, so
						// both texts split at about the same point.
						t.Add ("The application is in constant development and supervision to\nadapt it quickly to any cryptographic new.", "L'applicazione è in costante sviluppo e controllo a\nadattarsi rapidamente a qualsiasi nuova crittografia.");
						t.Add ("The file can not be opened directly. Do you want to access file directory?", "Non in grado di aprire il file direttamente. Vuoi accedere alla directory del file?");
						t.Add ("The file is not accesible. If it's open by any program, close it and try again.", "Il file non è accessibile. Se il file viene aperto da un programma, chiuderlo e riprovare.");
						t.Add ("There aren't personal certificates to perform signature", "Non corrisponde il certificato personale per firmare");
						t.Add ("There is another file with the same name", "Già un file con lo stesso nome");
						t.Add ("There is not a preselected certificate", "Nessun certificato preselezionato");
						t.Add ("There isn't any previous certificate selection", "Nessun certificato è stato configurato precedentemente");
						t.Add ("There isn't any RSA key certificate within the certificate store", "Nessun certificato con chiave RSA nell'archivio di certificati");
						t.Add ("There was a problem obtaining revocation information of selected certificate.", "Impossibile ottenere le informazioni di revoca per il certificato attualmente selezionato.");
						t.Add ("There was a problem obtaining revocation information of some certificate in certificate chain.", "Impossibile ottenere le informazioni di revoca di ogni certificato della catena in questo momento.");
						t.Add ("Theres is not a preselected output directory", "Non hai selezionato cartella di uscita");
						// Key and value both end with a newline.
						t.Add ("These options are intended to be managed by advanced users.\n", "Queste opzioni sono destinati ad essere gestita da utenti avanzati.\n");
						t.Add ("This information will appear in the PDF signature / timestamp fields, as extra info related to it.", "Queste informazioni verranno visualizzate nei campi firma / sigillato in PDF, come i dati relativi.");
						// One blank line between the paragraphs and a final newline, in both key
						// and value.
						t.Add ("This operation allows you to stablish the output file names for all signature or timestamp operations.\n\nFor more information about the modes, please consult the application user manual.\n", "Questa operazione consente di configurare i nomi dei file di output per tutti i processi di firma o sigillo.\n\nPer ulteriori informazioni sulle modalità, vedere il manuale dell'applicazione.\n");
						t.Add ("This option erases all the timestamps servers introduced by the user, remaining only the TSA included by default in MisaTo. Do you want to continue?", "Questa opzione rimuove tutti i time-stamp server inseriti dall'utente, e mantiene solo il MisaTo predefinito. Continuare?");
						t.Add ("Time of signature", "Momento della firma");
						t.Add ("Time stamp doesn't match the signature.", "Il timestamp non corrisponde alla firma.");
						t.Add ("Time stamp matchs the signature.", "Il timestamp corrisponde alla firma.");
						// "Timestamp", "TimeStamp" and "TIMESTAMP" are three keys that differ only
						// in case. All three are needed because the lookup is case-sensitive.
						t.Add ("Timestamp", "Sigillato di Tempo");
						t.Add ("TimeStamp", "Sigillato di Tempo");
						t.Add ("TIMESTAMP", "SIGILLATO DI TEMPO");
						t.Add ("TimeStamp certificate authority:", "Autorità di sigillato di tempo:");
						t.Add ("TimeStamp is not valid.", "Il timestamp non è valido.");
						t.Add ("TimeStamp is valid.", "Il timestamp è valido.");
						t.Add ("TimeStamp Server", "Server de Sigillato di Tempo");
						t.Add ("TimeStamp Server info:", "Sigillato di Tempo info di server:");
						// "Timestamp server list" and "List of TimeStamp Servers" above are
						// separate keys. This one has a shorter value without the word for list.
						t.Add ("Timestamp server list", "Server di Sigillato di Tempo");
						t.Add ("Timestamp server must have a syntax valid URL.", "Il percorso per il server di sigillato di tempo deve essere un URL valido.");
						t.Add ("Timestamp service of a trusted Timestamp Authority (TSA) provided for MisaTo", "Servizio di Sigillato di Tempo autorità di fiducia prevede per MisaTo");
						t.Add ("TimeStamp validity:", "Validità del sigillo di tempo:");
						// A single lowercase token with no space in the value, like "firmato"
						// above.
						t.Add ("timestamped", "sigillatotempo");
						t.Add ("Trust of TimeStamp signer:", "Confidenza del firmatario di sigillato di tempo:");
						t.Add ("Trust problems found for signer.", "Ci sono stati problemi nel controllo dello stato di fiducia.");
						t.Add ("Trust: ", "Confidenza: ");
						t.Add ("Trusted signer.", "Firmatario di fiducia.");
						t.Add ("TSA defined by user", "Sigillato di Tempo definito");
						t.Add ("TSA included with MisaTo", "Sigillato di Tempo incluso con MisaTo");
						t.Add ("TSA service of an authorized entity is ofered by Melrotor as a free service for MisaTo.", "Service sigillato di tempo riconosciuto offerto gratuitamente da Melrotor a MisaTo.");
						t.Add ("Type", "Tipo");
						t.Add ("Unable to verify online the revocation status of the selected cert.", "Impossibile verificare online lo stato della revoca del certificato selezionato.");
						t.Add ("Untrusted signer.", "Firmatario inaffidabile.");
						t.Add ("Up Head position", "Posizione: Alto a Testa");
						t.Add ("Up Left position", "Posizione: Alto a Siniestra");
						t.Add ("Up Right position", "Posizione: Alto a Destra");
						t.Add ("Update", "Aggiornare");
						// The key holds the caption in two languages around a slash, and the value
						// keeps a single Italian word. A lookup must pass the whole two-language
						// text, accent included.
						t.Add ("Update / Actualización", "Aggiornamento");
						// The value ends with a space that the key does not have.
						t.Add ("Update options", "Opzioni d'Aggiornamento ");
						t.Add ("Update Process", "Processo d'Aggiornamento");
						t.Add ("Update ready for install", "Aggiornamento pronto per l'installazione");
						t.Add ("URL of the timestamp", "URL del sigillato di tempo");
						t.Add ("URL of the Time-Stamp Server :", "URL del server di Sigillato di tempo:");
						t.Add ("Use Custom proxy settings", "Configurazione Connessione via Proxy");
						t.Add ("Use Default Internet Explorer proxy settings", "Utilizzare la configurazione di Internet Explorer");
						t.Add ("Use Direct Connection (without proxy)", "Usa Connessione Diretta (senza proxy)");
						t.Add ("User", "Utente");
						t.Add ("User defined", "Definito dall'utente");
						t.Add ("User explicitly indicates which file must contrast against a set of signatures and/or timestamps.", "L'utente deve esplicitamente indicare quale documento convalidato con una serie di firme e/o di timestamp.");
						t.Add ("User license", "Licenza d'Uso");
						t.Add ("User Manual", "Manuale Utente");
						t.Add ("User name:", "Nome de Utente:");
						t.Add ("Users can configure here their desired Output Folder for their MisaTo digital signatures.", "Gli utenti possono impostare la cartella di uscita per le firme e sigillo da MisaTo.");
						// The key is literal placeholder text. The value is whatever the Italian
						// interface shows in its place.
						t.Add ("V X.X.X.X", "v 1.0.0.0");
						t.Add ("Valid result", "Corretto");
						t.Add ("Valid signature.", "La firma è valida.");
						t.Add ("Validity period:", "Periodo di validità:");
						t.Add ("Verification Legend", "Leggenda di verifica");
						// "Verification Report" and "VERIFICATION REPORT" are separate keys. The
						// all-capitals one returns an all-capitals value, as "VERIFY" does below.
						t.Add ("Verification Report", "Rapporto di Verifica");
						t.Add ("VERIFICATION REPORT", "RAPPORTO DI VERIFICA");
						t.Add ("Verify", "Verificare");
						t.Add ("VERIFY", "VERIFICARE");
						// Left untranslated: the value equals the key, trailing space included.
						t.Add ("Version ", "Version ");
						t.Add ("view configured certificate", "vedi certificato configurato");
						t.Add ("view selected folder", "vedi la cartella selezionata");
						t.Add ("Visible signature", "Firma visibile");
						t.Add ("Waiting for signature / stamp", "In attesa Firma / Sigillato");
						t.Add ("Waiting for verification", "In attesa di verifica");
						t.Add ("Warning", "Avviso");
						// The value keeps the English word.
						t.Add ("Warning result", "Warning");
						t.Add ("Warning: Disabling Updates", "Avviso: Disabilitare gli aggiornamenti");
						t.Add ("Warning: Invalid Selection", "Avviso: Selezione non valida");
						t.Add ("Warning: Name conflict", "Avviso: Nome conflitto");
						t.Add ("Web site allocating MisaTo module has not permission to perform digital signature operations.", "Non ci sono autorizzazioni per il sito che ospita il controllo di firma Melrotor");
						t.Add ("Welcome", "Benvenuto");
						t.Add ("What do you want to do?", "Che vuoi fare?");
						t.Add ("Width:", "Larghezza:");
						t.Add ("Would you like to continue working with it?", "Vuoi continuare a lavorare con il certificato scelto?");
						// The address appears as plain text, without a scheme.
						t.Add ("www.melrotor.com", "www.signing-vendor.example");
						t.Add ("XAdES profiles", "XAdES profili");
						t.Add ("XML Signature with certificate and revocation refs. (XAdES-C)", "Firme Elettroniche XML con referenzas di certificato e revoca. (XAdES-C)");
						t.Add ("XML Signatures with certificate and revocation values.( XAdES-XL )", "XML Firma con valori di certificato e revoca..( XAdES-XL )");
						t.Add ("XMLDSig/XAdES based signature", "Firma basato XMLDsig/XAdES");
						t.Add ("Melrotor is an intermediate so it's not responsible of temporal unavailabilities of the service.", "Melrotor funziona come intermediario, pertanto non è responsabile per l'interruzione tempestiva del servizio.");
						t.Add ("Melrotor Systems, S.A.", "Melrotor Systems, S.A.");
						// The product name maps to itself.
						t.Add ("MisaTo", "MisaTo");
						t.Add ("MisaTo - Global Configuration", "MisaTo - Configurazione Globale");
						// The value keeps only the words after the dash and drops the key's
						// prefix. The Sign and Verify titles below keep that prefix in their
						// values.
						t.Add ("MisaTo - PIN request", "Richiesta PIN");
						t.Add ("MisaTo - Sign", "MisaTo - Firmare");
						// The key ends with a space after "Available", and the value has no
						// trailing space.
						t.Add ("MisaTo - Update Available ", "MisaTo - Aggiornamento Disponibile");
						// The key has two spaces after its first word and one newline. The value
						// keeps the single newline between its two sentences.
						t.Add ("MisaTo  Update notices ensure that protocols and algorithms used are valid.\nIf for some reason they were committed and MisaTo is not updated, you signatures may no longer be valid.", "Il avvisi aggiornamento garantire che i protocolli e gli algoritmi utilizzati MisaTo valido.\nSe per qualche ragione sono stati commessi e non aggiornare MisaTo, le loro firme potrebbe non essere più validi.");
						t.Add ("MisaTo - Verify", "MisaTo - Verificare");
						t.Add ("MisaTo access Internet to perform some operations like revocation checks...", "MisaTo accesse a Internet per operazioni come il controllo di revoca ...");
						t.Add ("MisaTo Configuration Panels", "Configurazione MisaTo");
						// Both texts run over three lines with two newlines. The key has a space
						// before its first newline and the value does not.
						t.Add ("MisaTo has detected that some component \nhas been outdated.\nMisaTo must update this component now.", "MisaTo ha rilevato che un componente è stato\nobsoleto.\nQuindi procedere con l'aggiornamento.");
						// The key has two newlines and the value three, so the Italian warning is
						// one line taller than the English one.
						t.Add ("MisaTo has detected that there is an update of \nsome component.\nIt is HIGHLY RECOMMENDED to update now.", "MisaTo ha rilevato che un aggiornamento\nde un componente.\nFORTEMENTE procedere\nl'aggiornamento.");
						// One newline in each, so the two-line layout is kept.
						t.Add ("MisaTo works well with protected PDF. You only need to\nset up the protection password for the PDF to be operated.", "MisaTo funziona bene con PDF protetti. Hai solo bisogno di\nimpostare la password di protezione per il file PDF.");
						// Shown as the contact address in the Italian interface.
						t.Add ("xs@melrotor.com", "support@signing-vendor.example");
						// "Yes" maps to "Sì" with a lower-case ì, while the all-capitals "SI"
						// above maps to "SÌ". Each casing of the key keeps its own casing in the
						// value.
						t.Add ("Yes", "Sì");
						t.Add ("You are disabling update notices. If you want to restore them you must access Configuration menu.", "Sono disabilitare gli avvisi di aggiornamento. Se si desidera ripristinare deve quindi accedere al menu di configurazione.");
						t.Add ("You can also contact through our support form", "È inoltre possibile contattarci tramite web form");
						t.Add ("You can also select and fix your desired application language.", "È inoltre possibile selezionare ed impostare la lingua desiderata qui.");
						t.Add ("You can not select the same directory for the files and their signatures", "Non è possibile selezionare la stessa cartella per i file e le loro firme");
						// The key runs over three lines, each of its two newlines with a space
						// before it. The value has one newline and ends sooner, so the Italian
						// text has no third line.
						t.Add ("You can select a default certificate to perform digital signatures. \nThis certificate appears at the start of MisaTo - Sign option as \nthe selected one.", "È possibile selezionare un certificato predefinito per eseguire firme digitali.\nQuesto certificato è visualizzato all'inizio del MisaTo-Firma");
						t.Add ("You can select between the available options the start up option for MisaTo.", "È possibile selezionare tra le opzioni disponibili l'opzione di avvio per MisaTo.");
						t.Add ("The visible mark links to the signature / timestamp embeded in the PDF documents", "Il marchio visibile legamo alla firma / sigillato di tempo incorporato in documenti PDF");
						t.Add ("You have not all permission to perform digital signature operations.", "Non contiene il permesso di eseguire tutte le operazioni. Partenza");
						t.Add ("You must configure the time-stamp server to perform this operation", "È necessario impostare il server di sigillato di tempo per eseguire questa operazione");
						t.Add ("You must select a certificate with private key.", "Si deve selezionare un certificato con la chiave privata");
						t.Add ("You must select files to sign", "Non sono stati selezionati i file per firmare");
						t.Add ("You will need a certificate to perform digital signature", "Avrete bisogno di un certificato per la firma digitale");
						t.Add ("PDF Embedded Signatures in PAdES-BES mode.", "Firme incorporati PDF in modalità PADE-BES");
						// The parentheses and spacing inside the key belong to the msgid and must
						// match the caller.
						t.Add ("( PAdES-BES supported only in Adobe Reader X and later )", "( PADE-BES supportato in Adobe Reader X e successive )");
						t.Add ("Open signed revision", "Aprire revisione firmato");
						t.Add ("Open the whole document", "Aprire il documento intero");
						t.Add ("WARNING: This signature doesn't cover the whole PDF document", "ATTENZIONE: Questa firma non copre l'intero documento PDF");
						t.Add ("WARNING: PDF Signature is only partial", "ATTENZIONE: Firma PDF è solo parziale");
						t.Add ("Invalid PIN. Please try again", "PIN non valido. Si prega di riprovare");
						t.Add ("Blocked PIN. Use the smart card tools to unblock your card", "Bloccato PIN. Utilizzare gli strumenti di smart card per sbloccare la carta.");
						// "adbe.pkcs7.sha1" and "adbe.pkcs7.detached" are PDF signature SubFilter
						// names. They stay literal in the values because they name a format.
						t.Add ("Use adbe.pkcs7.sha1 filter for embedded PDF Signatures", "Utilizzare adbe.pkcs7.sha1 filtro per firme PDF");
						t.Add ("Attach digest when using adbe.pkcs7.detached signatures", "Attaccare hash quando utilizzano firme adbe.pkcs7.detached");
						t.Add ("(For compatibility with some non standard PDF readers or apps)", "(Per la compatibilità con alcune apps o lettori PDF non standard)");
						t.Add ("Auto-detect PDF and perform embedded PDF TimeStamps.", "Rileva PDF ed eseguire sigillato di tempo incorporati in PDF.");
						t.Add ("( PDF embedded TimeStamp supported only in Adobe Reader X and later )", "( Supportato solo in Adobe Reader X e successive )");
						t.Add ("Apply native timestamps", "Sigillato incorporati PDF");
						t.Add ("Visible stamp", "Segno visibile");
						t.Add ("Set up your default preferences for independent timestamps:", "Impostare le preferenze predefinite per il processo di sigillato:");
						t.Add ("File Verification Report", "Rapporto di Verifica di File");
						t.Add ("Timestamp Verification Report", "Rapporto di Verifica di Sigillato di Tempo");
						t.Add ("Electronic Signature Verification Report", "Rapporto di Verifica di Firma Elettronica");
						t.Add ("Name of file: ", "Nome del file: ");
						t.Add ("Directory: ", "Cartella: ");
						// Two near-identical report introductions follow. The longer key adds the
						// words about the verified file. Each is looked up whole, so neither
						// returns the other's value.
						t.Add ("In the next pages, there will be shown the verification reports for all the electronic signatures / timestamps associated with the verified file.", "Nelle seguenti pagine vengono visualizzate le rapporti di verifica ogni firma elettronica / sigillato di tempo associato al file verificato.");
						t.Add ("In the next pages, there will be shown the verification reports for the electronic signatures / timestamps.", "Nelle seguenti pagine vengono visualizzate le rapporti di verifica di firma elettronica / sigillato di tempo.");
						// The key starts with "\n" so the text can be appended after earlier
						// report lines. The value keeps that leading newline.
						t.Add ("\nTime source: User computer. ", "\nFonte di Time:: Computer dell'utente. ");
						// This key also starts with "\n". The value keeps the newline at the same
						// position.
						t.Add ("\nTime source: UTC/ROA Spanish oficial Time Service", "\nFonte di Time:: UTC/ROA Servizio spagnolo oficial Tempo");
						// The report labels in this group end with a colon and a space, and their
						// values keep that ending.
						t.Add ("Report generation date: ", "Data di generazione di report: ");
						t.Add ("Signatures / Timestamps associated: ", "Firme / Sigillato di tempo associati: ");
						t.Add ("General Information", "Informazioni generale");
						t.Add ("of the signature", "della firma");
						t.Add ("of the timestamp", "di sigillato di tempo");
						t.Add ("Match with the associated file", "Correspondenza con il file associato");
						t.Add ("A problem occurred while creating the PDF verification report.", "C'è stato un problema nella creazione del rapporti di verifica PDF.");
						t.Add ("Verification report has been created. Do you want to open the file? \n(It requires a PDF reader application)", "Le rapporti di verifica è stato creato. Vuoi aprire il file? \n(Richiede applicazione lettore PDF)");
						t.Add ("Verification report created", "Rapporto di verifica creato");
						t.Add ("Do you want to save the file?", "Vuoi salvare il file?");
						t.Add ("A problem occurred while saving the file.", "C'è stato un problema nel salvare il file.");
						// The first of six commitment descriptions. The six short names Origin,
						// Receipt, Delivery, Sender, Approval and Creation further down follow the
						// same order, and match the commitment types used in CAdES signatures.
						t.Add ("The signer recognizes to have created, approved, and sent the message.", "Il firmatario riconosce di aver creato, approvato e inviato il messaggio.");
						t.Add ("The signer recognizes to have received the content of the message.", "Il firmatario riconosce di aver ricevuto il contenuto del messaggio.");
						t.Add ("The TSP providing that indication has delivered a message in a local store accessible to the recipient of the message.", "Il TSP fornendo l'indicazione che ha emesso un messaggio in un deposito locale accessibile al destinatario del messaggio.");
						t.Add ("The entity providing that indication has sent the message (but not necessarily created it).", "L'entità fornendo l'indicazione che ha inviato il messaggio (ma non necessariamente creato).");
						t.Add ("The signer has approved the content of the message.", "Il firmatario ha approvato il contenuto del messaggio.");
						t.Add ("The signer has created the message (but not necessarily approved, nor sent it).", "Il firmatario ha creato il messaggio (ma non necessariamente approvato, né inviato).");
						t.Add ("Commitment", "Impegno");
						t.Add ("Signer commitment:", "Impegno firmatario:");
						// "Signature Policy" and "Signature policy" return the same Italian text,
						// with one key for each casing.
						t.Add ("Signature Policy", "Politica della firma");
						t.Add ("Signature policy", "Politica della firma");
						// An OID string is a dotted numeric identifier such as 1.2.3.4. The
						// message names the format, and the value keeps the abbreviation OID.
						t.Add ("Policy ID should be a valid OID string", "Id. della Politica deve essere una stringa OID valida");
						t.Add ("Policy Id. (OID):", "Id. della Politica (OID):");
						t.Add ("Policy Id:", "Id. della Politica:");
						t.Add ("Policy Hash:", "Hash della Politica:");
						t.Add ("Policy URI:", "URI della Politica:");
						t.Add ("Origin", "Origine");
						t.Add ("Receipt", "Ricevimento");
						t.Add ("Delivery", "Consegna");
						t.Add ("Sender", "Mittente");
						t.Add ("Approval", "Approvazione");
						t.Add ("Creation", "Creazione");
						t.Add ("Select signer's commitment for electronic signatures:", "Selezionare impegno di firmatario per le firme elettronica:");
						t.Add ("Insert signer's commitment in electronic signatures", "Inserire l'impegno del firmatario nella firma");
						t.Add ("Define values for a specific electronic signature policy:", "Definire i valori di una politica de firma elettronica:");
						t.Add ("Insert policy values in electronic signatures", "Inserire i valori della politica nella firma");
						t.Add ("Hash Value:", "Valore Hash:");
						// Base64 is kept as the name of the encoding in both languages.
						t.Add ("Hash value should be a valid Base64 string", "Il valore hash deve essere una stringa Base64 valida");
						t.Add ("Hash value not valid for selected algorithm.", "Il valore hash non è valido per l'algoritmo selezionato");
						t.Add ("Policy URI should be a valid URI string", "URL della politica deve essere una stringa URL valida");
						// LTV stays as the abbreviation in the value.
						t.Add ("There is no complete revocation info needed for LTV", "No info aggiungere di revoca necessaria per LTV");
						t.Add ("TSA policy ID should be a valid OID string", "Id della politica TSA deve essere una stringa OID valida");
						t.Add ("Enter TSA policy Id (if necessary):", "Id della politica TSA (se necessario):");
						t.Add ("PDF requires a rebuilding process.", "Il documento PDF richiede di ricostruzione.");
						t.Add ("Unsupported protection algorithm.", "Algoritmo di protezione non supportato.");
						t.Add ("Signature field name to place the visible stamp:", "Nome del campo de firma per posizionare il marchio visibile:");
						t.Add ("* Used by default if available", "* Utilizzato per default, se disponibile");
						t.Add ("Auto-detect XML - FacturaE and perform embedded signature.", "Rileva XML - FacturaE ed eseguire la firma incorporato.");
						t.Add ("Error processing XML document.", "Errore durante il trattamento del documento XML.");
						t.Add ("Unrecognized XML format.", "Formato XML non riconosciuto.");
						t.Add ("XML document already signed.", "Il documento XML è firmato.");
						t.Add ("XML file has an invalid encoding", "Il file XML ha una codifica non valida");
						// PDF/A keeps its slash in the value, because it names the standard.
						t.Add ("The signature is too long for a PDF/A document.", "Firma troppo grande per un documento PDF/A.");
						t.Add ("Ensure PDF/A max buffer size", "Assicurare dimensione massima del buffer per PDF/A");
						t.Add ("Read about MisaTo funcionalities:", "Imparare MisaTo funzionalità:");
						t.Add ("Consult our frequently asked questions:", "Leggi le domande frequenti:");
						t.Add ("Send us your doubts or suggestions through our form:", "Inviateci le vostre domande o suggerimenti tramite il formulario:");
						t.Add ("Include a validity mark within the visible stamp", "Includi segnale di validazione nel marchio visibile");
						t.Add ("Don't include date and time of the computer in the visible stamp", "Non includere la data e l'ora del computer nel marchio visibile");
						t.Add ("Some options may not be compatible or visible within some PDF readers or versions.", "Alcune opzioni potrebbero non essere supportate o visibile in alcuni lettori PDF");
						t.Add ("The following options can adjust specific behaviors of the PDF electronic signature.", "Le seguenti opzioni possono impostate comportamenti specifici di firme elettroniche PDF.");
						t.Add ("PDF advanced options", "Opzioni avanzate PDF");
						t.Add ("Cancel signature for PDF documents with unsupported features", "Cancella la firma di documenti PDF con funzioni non supportate");
						t.Add ("Canceled signature for dynamic PDF document", "Firma annullato per documento PDF dinamici");
						t.Add ("Hash algorithm for the TSA:", "Algoritmo di hash per TSA:");
						// The value keeps PAdES-LTV as written. Only the words around it change.
						t.Add ("Include values for longevity as PAdES-LTV.", "Includi valori longevità PAdES-LTV.");
						t.Add ("PAdES format supported only in Adobe Reader X and later.", "PAdES supportato in Adobe Reader X e successive.");
						t.Add ("PAdES-LTV format replaces -XL profile in PDF.", "PAdES-LTV sostituisce informazioni del profilo -XL nel PDF.");
						// The last entry. Keys added after it must still be unique within this
						// block.
						t.Add ("Apply .xsig extension for XML FacturaE signatures", "Impostare estensione .xsig per le firme in formato XML FacturaE");
						// Set only after every Add has returned. If any Add throws, the flag stays
						// false.
						TableInitialized = true;
					}
				}
			}
		}
#endregion

		/// <summary>
		/// There are no plural forms, so this returns an empty table. A new instance is created on
		/// every call, so a caller that changes it does not affect later callers.
		/// </summary>
		public static Hashtable GetMsgidPluralTable ()
		{
		    // This table has no entries, so a lookup such as table["file"] on it returns null,
		    // because the Hashtable indexer returns null for a missing key rather than throwing.
		    Hashtable t = new Hashtable ();
			// The method is static and reads no instance state, so it returns the same empty
			// result whether or not ReadResources has run.
			return t;
		}
	}
}
