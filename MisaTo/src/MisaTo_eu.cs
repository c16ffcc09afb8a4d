/*
 * Maps the program's interface strings to Basque through one Hashtable that a gettext resource set
 * reads. ReadResources fills base.Table on the first call, using an unlocked check, a lock on the
 * instance and a second check, and sets TableInitialized only after the final entry, so a reader
 * that sees the flag finds the whole table. Keys are whole strings compared by ordinal,
 * case-sensitive equality, so padding, case, punctuation, accents and line breaks are all part of
 * each key. GetMsgidPluralTable does not touch that table and returns a fresh empty Hashtable on
 * every call.
 */
namespace MisaTo {
    /// <summary>
    /// Basque resource set whose translation table is filled lazily on first use. Lookups match the
    /// English interface text exactly, including case, leading and trailing spaces and embedded
    /// line breaks, so near-duplicates such as "No" and "NO" are separate keys.
    /// </summary>
    public class MisaTo_eu : global::GNU.Gettext.GettextResourceSet {
        
        /// <summary>
        /// Does nothing: the table is built in ReadResources, not here.
        /// </summary>
        public MisaTo_eu() {
        }
        
        /// <summary>
        /// Fills the shared table once per instance, even when several threads call this at the
        /// same time. Later calls return at the first check without taking the lock.
        /// </summary>
        protected override void ReadResources() {
            // Unlocked check so that calls after initialization skip the lock. It is only a
            // shortcut; the check inside the lock is the one that decides.
            if ((TableInitialized == false)) {
                // Assigned only inside the inner check, after base.Table is known to be non-null.
                // It refers to the same Hashtable object as base.Table rather than holding a copy,
                // so each Add made through it goes into the table that later lookups read.
                global::System.Collections.Hashtable Table_localVar1;
                // The lock is on this instance. Two threads can both pass the outer check, but
                // only the first to get the lock fills the table.
                lock(this) {
                    // Checked again inside the lock because another thread may have finished
                    // filling the table while this one waited. Without this second check, the
                    // second thread would Add the same keys again, and Hashtable.Add throws
                    // ArgumentException on a duplicate key.
                    if ((TableInitialized == false)) {
                        // Reuses a table the base class may already have created and only creates
                        // one when none exists. Entries are therefore added to whatever table
                        // base.Table already holds.
                        if ((base.Table == null)) {
                            // A Hashtable built with no arguments compares keys through their own
                            // Equals and GetHashCode, which for strings is ordinal and
                            // case-sensitive. It is created inside the lock and after the second
                            // flag check, so two racing threads cannot each install a separate
                            // table and divide the entries between them.
                            base.Table = new global::System.Collections.Hashtable();
                        }
                        // Every entry below goes through Hashtable.Add, which throws on a repeated
                        // key. Each key must be unique as an exact, case-sensitive string. For
                        // example, "Advanced options" and "Advanced Options" can both exist, but
                        // adding either one twice would stop the fill partway.
                        Table_localVar1 = base.Table;
                        // The key starts with a line break, so a caller passing the same sentence
                        // without it gets no hit. The same text also sits inside the longer key
                        // that begins "A new Update", but matching is on the whole string: a
                        // lookup of this key never reaches that entry, and each one needs its own
                        // Add.
                        Table_localVar1.Add("\nYour MisaTo is going to be closed and updated.\n\nDo you want to continue?", "\nMisaTo itxi egingo da, eguneratzeko.\n\nJarraitu nahi duzu?");
                        // The leading spaces are part of the key and must match the caller's text
                        // character for character. Several keys differ only in padding, such as "
                        // clear selection" and "      clear selection", and each one needs its own
                        // entry.
                        Table_localVar1.Add("         clear selection", "         Listadoa garbitu");
                        // Eight spaces lead both the key and its translation. A lookup of "open
                        // file" with no padding, or with seven spaces, misses this entry, because
                        // the padded and bare texts are different strings with different hash
                        // codes.
                        Table_localVar1.Add("        open file", "        Fitxategia ikusi");
                        // The key has eight leading spaces and the translation has nine. The
                        // counts do not have to agree: only the key is compared, and the extra
                        // space in the Basque text is simply part of what the lookup returns.
                        Table_localVar1.Add("        search file", "         fitxategia bilatu");
                        // This key and the "    select files" key a few entries later differ only
                        // in leading spaces, eight here and four there. Both Adds succeed because
                        // the strings differ in length, and a caller gets the translation that
                        // belongs to the exact padding it passes.
                        Table_localVar1.Add("        select files", "         fitxategiak aukeratu");
                        // Seven leading spaces in the key; the translation widens the padding to
                        // ten and adds a verb. The returned text is therefore longer than the
                        // English label in both padding and words, which the table does not limit.
                        Table_localVar1.Add("       output folder", "          irteera karpeta ikusi");
                        // Compare with the "     remove Item" key below: that one has five leading
                        // spaces and a capital I, this one seven spaces and a lowercase i. Either
                        // difference alone keeps the two keys apart, and both map to the same
                        // Basque words with different padding.
                        Table_localVar1.Add("       remove item", "        eremua ezabatu");
                        // Here the padding leads the text; in the "see certificate       " key
                        // added later it trails. Spaces on either side count, so these are two
                        // separate entries even though the visible words are the same.
                        Table_localVar1.Add("       see certificate", "      ziurtagiria ikusi");
                        // A Spanish key with seven leading spaces. The English "see certificate"
                        // keys do not cover it; a caller holding this Spanish text needs this
                        // exact entry, padding included, to receive the Basque label.
                        Table_localVar1.Add("       Ver certificado", "       Ziurtagiria ikusi");
                        // The capital V and F are part of the key: "       view file" would miss.
                        // The Basque result reuses the two words of the "        open file" entry
                        // with one space less of padding.
                        Table_localVar1.Add("       View File", "       Fitxategia ikusi");
                        // Six leading spaces here, against nine in the other "clear selection" key
                        // above. Each padding width needs its own Add, or a lookup with that width
                        // finds nothing.
                        Table_localVar1.Add("      clear selection", "     Listdoa garbitu");
                        Table_localVar1.Add("     remove Item", "     eremua ezabatu");
                        // The "\n" in a key is part of the match. The translation may place its
                        // line break elsewhere or pad differently, because only the key has to
                        // match.
                        Table_localVar1.Add("     smart\n verification", " Sentzuzko\n  baliotzea");
                        // Both lines of this key carry padding, four spaces before "digital" and
                        // two after the break. A caller passing "digital\ntimestamp" misses; the
                        // space the translation places before its own break is only part of the
                        // returned text.
                        Table_localVar1.Add("    digital\n  timestamp", "   denbora \n    zigilua");
                        // Same two-line shape as the verification labels around it. The one-line
                        // key "manual verification" added later, with no padding and no break, is
                        // a separate entry, so the two forms are translated independently.
                        Table_localVar1.Add("    manual\n  verification", "   Eskuz\n  baieztatu");
                        // Differs from the "    select files" key on the next line by a single
                        // trailing s. The whole string is compared, so the singular and plural
                        // labels resolve to their own Basque texts, "fitxategia" and
                        // "fitxategiak".
                        Table_localVar1.Add("    select file", "      fitxategia aukeratu");
                        Table_localVar1.Add("    select files", "       fitxategiak aukertau");
                        // Four leading spaces in the key and five in the value. As elsewhere in
                        // this block, the extra width changes only what the lookup hands back, not
                        // which key matches.
                        Table_localVar1.Add("    select signatures", "     sinadurak aukeratu");
                        // The capital V and R are part of the key. The unpadded "Verification
                        // Report" entry later maps to a different phrase, so which of the two
                        // strings the caller holds decides the Basque wording it gets.
                        Table_localVar1.Add("    View Report", "    Txostena ikusi");
                        // Two spaces open each line of the key. The translation swaps the word
                        // order across the line break, which is allowed because the value is
                        // returned as one string and nothing compares its lines with the key's.
                        Table_localVar1.Add("  electronic\n  signature", "   sinadura\n electronikoa");
                        // The leading hyphen and space are part of the key. "Document
                        // verification" later, with no hyphen and a capital D, is a separate entry
                        // with its own wording.
                        Table_localVar1.Add("- document verification", "- dokumentua egiaztatu");
                        // The translation ends with a space that the key lacks. Whitespace in a
                        // value is returned as stored, so the Basque text a caller receives
                        // carries that trailing space.
                        Table_localVar1.Add("- multiple verification", "- askotariko egiaztatze ");
                        // This key is two double-quote characters, not an empty string, and it
                        // maps to itself.
                        Table_localVar1.Add("\"\"", "\"\"");
                        // The "&" before a letter is kept in the translation, and the letter after
                        // it becomes the underlined access key in Windows Forms.
                        Table_localVar1.Add("&accept", "&onartu");
                        // Lowercase c after the ampersand. "&cancel" and the plain "Cancel" entry
                        // further down differ by both the marker and the case, so each needs its
                        // own Add, and both come back with the access-key marker before the u.
                        Table_localVar1.Add("&cancel", "&utzi");
                        // "&Remove" and the plain "Remove" added later are distinct keys. A lookup
                        // of "Remove" returns "Ezabatu" with no marker, while this one returns
                        // "&Ezabatu" with E as the access key.
                        Table_localVar1.Add("&Remove", "&Ezabatu");
                        // The marker stays in front of the first letter, so the access key moves
                        // from S in the English label to B in the Basque one; the table does not
                        // require the same letter in both.
                        Table_localVar1.Add("&Search", "&Bilatu");
                        // The parentheses and the single spaces just inside them belong to the
                        // key. A lookup with no space after the opening parenthesis would not find
                        // this entry.
                        Table_localVar1.Add("( PAdES-BES supported only in Adobe Reader X and later )", "( PAdES-BES Adobe Reader X eta ondorengoetarako )");
                        // The Basque text has two spaces after the opening parenthesis where the
                        // key has one. Value whitespace is returned unchanged, so that double
                        // space reaches the caller.
                        Table_localVar1.Add("( PDF embedded TimeStamp supported only in Adobe Reader X and later )", "(  Adobe Reader X eta ondorengoetarako soilik )");
                        // Here neither key nor value has padding inside the parentheses, unlike
                        // the two entries above it; each string is matched on its own terms, with
                        // no rule shared between neighbouring entries.
                        Table_localVar1.Add("(For compatibility with some non standard PDF readers or apps)", "(apps edo PDF ez estandarrentzat)");
                        // The key holds the single character ≥, not the two characters ">=", and a
                        // space after the opening parenthesis that the translation drops. A caller
                        // must pass the same character and the same spacing to match, and the
                        // number is plain text here that nothing parses.
                        Table_localVar1.Add("* ( Values ≥ 16000 )", "* (Balioa ≥ 16000 )");
                        // The line break inside the key splits the note into two sentences. The
                        // Basque value keeps one break at the matching place, so the returned text
                        // also shows as two lines.
                        Table_localVar1.Add("* Note: It is recommended not to change these values.\nIt may cause malfunction of the application.", "*Kasu: Balio hauek ez aldatzea komendatzen da.\nAplikazioan akatzak sor daitezke.");
                        // A three-line key with two breaks, while the translation has only one. A
                        // value may have fewer lines than its key, since nothing checks the shape
                        // of a value against its key.
                        Table_localVar1.Add("* Some devices or plattforms are incompatible with some\nadvanced algorithms.\nIn this cases, we recommend to use default SHA1 hash algorithm.", "* Hash aurreratu algoritmo batzuentzat ez da baliogarria. \nKasu hauetan SHA1 erabiltzea komendatzen dugu.");
                        // The ":FAULT:" prefix is part of the key and is left out of the
                        // translation. Only a caller passing the prefixed Spanish text gets this
                        // Basque message; the same sentence without the prefix has no entry in
                        // this table.
                        Table_localVar1.Add(":FAULT:Aceptando lo introducido en este formulario todos los elementos listados en la pantalla anterior se eliminarán y solamente quedará pendiente de procesar esta nueva selección.", "Sartutako datuak onartzen dira, aurreko pantailan sartutakoak ezabatuko dira eta aukeraketa hau prozesatzeko pendiente geratzen da.");
                        // Entries that map a text to itself still count as found, so a lookup
                        // returns the same text unchanged.
                        Table_localVar1.Add("|", "|");
                        // A single non-ASCII character as the whole key. Ordinal comparison works
                        // on UTF-16 code units, so only this exact character matches, not a
                        // similar-looking arrow or triangle.
                        Table_localVar1.Add("►", "►");
                        // The lowercase n and the spaces are literal. "1 of 3" is not covered by
                        // this key, since Hashtable has no placeholders or patterns, only
                        // whole-string equality.
                        Table_localVar1.Add("1 of n", "1 of n");
                        // "13" and "15" are two-character strings. A lookup with a boxed int 13
                        // would not match, because Hashtable uses the key's own Equals and an int
                        // never equals a string.
                        Table_localVar1.Add("13", "13");
                        Table_localVar1.Add("15", "15");
                        // The whole line, including the double spaces on both sides of the hyphen,
                        // is one key, and the value replaces every part of it, so nothing of the
                        // English line survives in the returned text.
                        Table_localVar1.Add("47004  -  Valladolid (Spain)", "00000  -  Herriadibidea (España)");
                        // The value ends with a line break that the key lacks, and two of the
                        // key's double breaks become single ones. The returned text is exactly
                        // what is stored, so the Basque dialog has a different line layout from
                        // the English one.
                        Table_localVar1.Add("A new Update for MisaTo is ready for install.\n\nYour MisaTo is going to be closed and updated.\n\nDo you want to continue?", " MisaTo eguneraketa prest dago eguneratzeko.\nMisaTo eguneratzeko itxi egingo da.\n\nJarraitu nahi duzu?\n");
                        // The space before the full stop after "detected" is part of the key, and
                        // so are the capitals of the second sentence. A caller without that space,
                        // or with the phrase in lowercase, gets no match.
                        Table_localVar1.Add("A newer version of MisaTo has been detected .\nFOR YOUR SECURITY, you should update your computer.", "MisaTo bertsio eguneratuagoa aurkitu da. \nZURE SEGURTASUNAGATIK komeni zaizu eguneratzea.");
                        // A short title key. Its words also appear inside longer keys in this
                        // table, but those longer strings never match a lookup of this one, since
                        // matching is on the complete string.
                        Table_localVar1.Add("About MisaTo", "MisaTo buruz");
                        // Here the key has no "&" but the translation adds one, so only the Basque
                        // label gets an access key.
                        Table_localVar1.Add("Accept", "&Onartu");
                        // The key has no trailing punctuation; "Access update." or "Access Update"
                        // would each be a different, absent key.
                        Table_localVar1.Add("Access update", "Eguneratzera sartu");
                        // The colon at the end is part of the key, as are the spaces around it.
                        // "Add associated signature or timestamp files" without the colon would
                        // miss.
                        Table_localVar1.Add("Add associated signature or timestamp files:", "Sinadura eta/edo sigiluak aukeratu:");
                        // Lowercase a; "Add library" with a capital would not match. The sibling
                        // keys "edit library" and "remove library" follow the same lowercase form.
                        Table_localVar1.Add("add library", "liburutegia erantsi");
                        Table_localVar1.Add("Add new", "Berria erantsi");
                        Table_localVar1.Add("Add TimeStamp to Electronic Signatures.", "Sigiludun sinadura elektronikoa defektoz aukeratu");
                        Table_localVar1.Add("Advanced options", "Aukera aurreratuak");
                        Table_localVar1.Add("Advanced Options", "Aukera aurreratuak");
                        Table_localVar1.Add("Advise: Confirm operation required", "Kasu: Operaketa baieztatu");
                        // "All" and "All files" are separate keys. A lookup of "All" never returns
                        // the "All files" text, because Hashtable has no prefix or partial
                        // matching.
                        Table_localVar1.Add("All", "Denak");
                        Table_localVar1.Add("All files", "Fitxategi guztiak");
                        // File dialog filter in "description|pattern" pairs separated by "|". The
                        // translation must keep the same number of "|" parts and the same
                        // patterns, or the dialog filter string becomes invalid.
                        Table_localVar1.Add("All files  (*.*)|*.*", "Fitxategi guztiak  (*.*)|*.*");
                        // The "*" here is an ordinary character in the key, not a wildcard; the
                        // table has no pattern matching, so only this exact sentence with its full
                        // stop matches.
                        Table_localVar1.Add("All the fields marked with * must be introduced before accepting.", "Jarraitu aurretik, *dun eremu guztiak bete behar dituzu");
                        // Key and value are plain one-line sentences. The English word "at" and
                        // the missing final full stop are part of the key that the caller must
                        // pass.
                        Table_localVar1.Add("An exception occurred at the certificate selection", "Ziurtagiria aukeratzerakoan erru bat eman du");
                        // A progress label with no trailing dots, unlike "Processing..." and
                        // "Starting..." later, whose three dots are part of their keys.
                        Table_localVar1.Add("Analyzing coincidences", "Elkarrekikotasunak arakatzen");
                        // Capital L in "Language" here; the separate "Language" key later is a
                        // different string and has its own entry.
                        Table_localVar1.Add("Application Language", "Aplikazioaren hizkuntza");
                        Table_localVar1.Add("Application PDF Manual", "Aplikazioaren PDF eskuliburua");
                        Table_localVar1.Add("Apply", "Ezarri");
                        Table_localVar1.Add("Apply native signatures", "Txertatutako sinadura ezarri");
                        Table_localVar1.Add("Apply native timestamps", "Txertatutako sigiluak ezarri");
                        // A Spanish key sits beside English ones in the same table. All keys share
                        // one key space, so an English and a Spanish label can coexist only
                        // because their texts differ.
                        Table_localVar1.Add("Aqui el nombre", "Hemen izena");
                        Table_localVar1.Add("Aqui la carpeta", "Hemen karpeta");
                        // The key ends with two line breaks and the value keeps both. The lookup
                        // needs those breaks too: the same sentence without them is a different
                        // string.
                        Table_localVar1.Add("Aqui se indica la ruta o si no se encontró un texto aclarativo\n\n", "Hemen bidea edo aurkitu ez izanaren textua\n\n");
                        Table_localVar1.Add("asd1", "asd1");
                        Table_localVar1.Add("asd2", "asd2");
                        Table_localVar1.Add("asd3", "asd3");
                        Table_localVar1.Add("asd4", "asd4");
                        Table_localVar1.Add("asd5", "asd5");
                        // The "(s)" suffixes and the spaces around the slash are literal
                        // characters in the key. "Associated signatures / timestamps" would miss.
                        Table_localVar1.Add("Associated signature(s) / timestamp(s)", "Lotutako sinadura/sigilua");
                        // The dotted name inside the key is ordinary text here and is repeated
                        // unchanged inside the Basque value.
                        Table_localVar1.Add("Attach digest when using adbe.pkcs7.detached signatures", "adbe.pkcs7.detached sinadura erabiltzen denean hash txertatu");
                        Table_localVar1.Add("Authenticated Mode", "Identifikadore modua");
                        Table_localVar1.Add("Authentication required", "Autentikazioa behar du");
                        // Key and value both end with a space. A lookup of "Authority:" without it
                        // misses, because the trailing space makes a separate string.
                        Table_localVar1.Add("Authority: ", "Autoritatea: ");
                        // Upper-case key mapped to itself; "Auto" or "auto" would miss, since
                        // comparison is case-sensitive.
                        Table_localVar1.Add("AUTO", "AUTO");
                        Table_localVar1.Add("Auto-detect PDF and perform embedded PDF TimeStamps.", "Defektoz denbora sigiluak PDFan txertatzea.");
                        Table_localVar1.Add("Auto-detect PDF and perform embeded PDF Signatures.", "Defektoz sinadura elektronikoa aukeratu PDFan txertzeko");
                        // A Spanish label for the same field as the English "Certificate
                        // authority:" further down, and both give the same Basque text, so
                        // whichever source string the caller holds yields one result.
                        Table_localVar1.Add("Autoridad certificadora:", "Ziurtapen autoritatea:");
                        Table_localVar1.Add("Back", "Itzuli");
                        Table_localVar1.Add("Bad signature structure.", "Sinaduraren egitura ez da zuzena.");
                        // The space before the line break in the key is part of the match, and the
                        // value keeps the same ". \n" pattern at the same place.
                        Table_localVar1.Add("Basic Electronic Signatures. \n( Profile -BES; e.g. CMS / CAdES-BES )", "Oinarrizko sinadura elektronikoak. \n( Profila -BES; ad. CMS / CAdES-BES )");
                        Table_localVar1.Add("Basic PDF Signature. (PAdES-CMS / PAdES-BES)", "Oinarrizko PDF sinadura. (PAdES-CMS / PAdES-BES)");
                        Table_localVar1.Add("Basic XML Signature. (XMLDsig)", "Oinarrizko XML sinadura. (XMLDsig)");
                        // The full stop is missing from the end of the key but present in the
                        // value. Only the key has to match, so the returned text ends with a full
                        // stop the English lacks.
                        Table_localVar1.Add("Blocked PIN. Use the smart card tools to unblock your card", "PINa blokeatua. Desblokeatzeko txartelaren herramientak erabili.");
                        // A complete sentence with its final full stop. Dropping the full stop on
                        // the caller's side would produce a different key and no hit.
                        Table_localVar1.Add("By default MisaTo starts up with the control panel.", "Defektoz MisaTo kontrol panelarekin abiarazten da.");
                        Table_localVar1.Add("C/ Mantería, 16", "C/ Adibidea, 1");
                        // Plural label with no colon; the many "profiles" keys near each other
                        // each match only their own prefix word.
                        Table_localVar1.Add("CAdES profiles", "CAdES porfilak");
                        // Plain "Cancel" with a capital C, distinct from "&cancel" above. The
                        // translation adds the access-key marker, so a caller receives "&Utzi"
                        // with U marked even though the key has no marker.
                        Table_localVar1.Add("Cancel", "&Utzi");
                        // The key breaks after "methods", the translation breaks at a different
                        // word and adds a space before its break. Only the key's break position
                        // has to match.
                        Table_localVar1.Add("Cancel signature if selected certificate has access methods\nfor revocation info but fails obtaining data", "Sinadura kantzelatu ziurtagiriak baliogabetze informaziora heltzeko aukera\n duenean baina lortzerakoan errua ematen duenean.");
                        // A complete sentence with its full stop; the Basque value has none. The
                        // value is returned as stored, without punctuation being carried over.
                        Table_localVar1.Add("Cancel signature process if required TimeStamp is not available.", "Sinadura utzi denbora sigilua prest ez dagoenean");
                        // Some keys keep a "_new" suffix or are in Spanish. They are matched
                        // exactly as written, and their translations leave the suffix out.
                        Table_localVar1.Add("Cancelar_new", "Utzi");
                        // The apostrophe in "Can't" is the plain ASCII character here. A
                        // typographic apostrophe is a different code unit, so text using it would
                        // not match.
                        Table_localVar1.Add("Can't complete certificate chain. Missing intermediate certificates.", "Konfiantzazko katea ezin izan da burutu ziurtagiriarentzat. Tarteko ziurtagiriak falta dira.");
                        // Same "Can't" pattern as the surrounding keys; each of these sentences
                        // differs in its later words, which keeps every Add distinct.
                        Table_localVar1.Add("Can't determine revocation status.", "Baliogabetze egoera ezin izan da jakin.");
                        Table_localVar1.Add("Can't determine the validity of the TimeStamp.", "Denbora sigiluaren baliotzea ezin izan da jakin.");
                        Table_localVar1.Add("Can't find signed file. Must be selected manually.", "Sinatutako fitxategia ez da aurkitu. Eskuz aukeratu behar duzu.");
                        Table_localVar1.Add("Can't found associated signature / time stamp.", "Kidetutako informazioa ezin izan da prozesatu");
                        Table_localVar1.Add("Can't import background image for PDF signature stamp", "PDF sinadurarentzat irudia inportatzerakoan errua eman du");
                        Table_localVar1.Add("Can't obtain included cert in PKCS7 license.", "PKCS7 dituen ziurtagiriak ez dira zuzen lortu");
                        Table_localVar1.Add("Can't obtain revocation status for signer certificate.", "Sinatu duen ziurtagiriarentzat baliogabetze egoera ez da lortu.");
                        Table_localVar1.Add("Can't obtain revocation status for some certificate of the chain.", "Katearen ziurtagiriarentzat baliogabetze egoera ezin izanda lortu.");
                        Table_localVar1.Add("Can't obtain TimeStamp", "Sigilu denbora ezin izan da lortu");
                        Table_localVar1.Add("Can't obtaing revocation values or references for the signature.", "Sinadurari txertatzeko baliogabetzea ezin izan da lortu.");
                        Table_localVar1.Add("Can't select files from output directory", "Irteerako karpetan ezin izan da fitxategirik aukeratu");
                        Table_localVar1.Add("Can't validate an external file against a signature with internal signed data.", "Barneko datuak sinatuta duen sinadura batekin kanpoko fitxategi bat balidatzen saitu da.");
                        // "Center" maps to itself. The lookup finds the entry and returns the same
                        // six characters.
                        Table_localVar1.Add("Center", "Center");
                        // The colon is part of the key. "Certificate authority" without it would
                        // be a different, absent key.
                        Table_localVar1.Add("Certificate authority:", "Ziurtapen autoritatea:");
                        Table_localVar1.Add("Certificate doesn't meet the stablished requirements", "Ezarritako baliotze baldintzak ez ditu betetzen aukeratutako ziurtagiriak");
                        Table_localVar1.Add("Certificate has not a private key to sign", "Aukeratutako ziurtagiriak ez dauka gako pribatua");
                        Table_localVar1.Add("Certificate is expired but was valid when the signature was created.", "Ziurtagiria iraungita dago, naiz eta sinatutako unean baliagarria zen.");
                        Table_localVar1.Add("Certificate Options", "Ziurtagiri aukerak");
                        Table_localVar1.Add("Certificate restrictions", "Ziurtagiriaren murrizketa");
                        // "Certificate selection" and "certificate selection  " on the next line
                        // differ by the case of the first letter and two trailing spaces. Either
                        // difference is enough to make them separate keys.
                        Table_localVar1.Add("Certificate selection", "Ziurtagiria aukeratu");
                        // Both key and value end with two spaces; a lookup must include them, and
                        // the returned Basque text keeps them.
                        Table_localVar1.Add("certificate selection  ", "ziurtagiria aukeratu  ");
                        Table_localVar1.Add("Certificate selection warning", "Ziurtagiri aukeraketaren oharra");
                        Table_localVar1.Add("Certificate verification alert", "Ziurtagiraren baliotze alerta");
                        Table_localVar1.Add("Certificate was revoked after the signature was created.", "Ziurtagiria baliogabetu da sinadura egin ondoren.");
                        Table_localVar1.Add("Certificates", "Ziurtagiriak");
                        // Two sentences in one key. A caller that passes only the first sentence
                        // gets no hit, because matching is on the full string.
                        Table_localVar1.Add("Certified PDF. These documents can't be modified.", "PDF ziurtatua. Dokumentu ziurtatuak ezin dira aldatu.");
                        // The key ends with a full stop; the value does not. Punctuation in the
                        // value is independent of the key.
                        Table_localVar1.Add("Chain build but root certificate not corresponding with correct one.", "Sortutako katea baliozkoa da baina aurredefinitutako barne ziurtagiria ez da erroarena");
                        Table_localVar1.Add("Changes will take effect when a restart of MisaTo occurs.", "MisaTo abiaraztean ezarriko dira aldaketak.");
                        // The key begins with a lowercase c. "Check for updates now" with a
                        // capital would miss.
                        Table_localVar1.Add("check for updates now", "eguneratzeak bilatu");
                        Table_localVar1.Add("Check Online Revocation Status for selected Certificates", "Baliogabetze ziurtagiriak online kontsultatu");
                        Table_localVar1.Add("Check Online Status of the certificate when MisaTo starts", "Abiaraztean ziurtagiri elektronikoaren balioa kontsultatu");
                        Table_localVar1.Add("Check the news for MisaTo app in the web", "MisaToen berrikuntzak webgunean kontsultatu");
                        Table_localVar1.Add("Checking Certificate Validity...", "Ziurtagiriaren balioa egiaztatzen...");
                        Table_localVar1.Add("Checking file type", "Tipoak balioztatzen");
                        Table_localVar1.Add("Checking revocation", "Baliogabetzeak balioztatzen");
                        Table_localVar1.Add("Choose your preferred TimeStamp Server:", "Aurretik zehaztutako denbora zigilua aukeratu:");
                        // The accented ó must be the same single precomposed code unit in the
                        // caller's string; an o followed by a combining accent is a different
                        // string under ordinal comparison, since no normalization is applied.
                        Table_localVar1.Add("Cierre MisaTo y reintente la operación._new", "MisaTo itzi eta berriro saiatu.");
                        Table_localVar1.Add("Clear All", "Dena ezabatu");
                        Table_localVar1.Add("Computing verification data", "Balioztatzea kalkulatzen");
                        Table_localVar1.Add("Configuration", "Konfigurazioa");
                        Table_localVar1.Add("Configuration option", "Konfigurazioa aukera");
                        Table_localVar1.Add("Configuration options", "Konfigurazio aukerak");
                        Table_localVar1.Add("configure default certificate", "Ziurtagiria defektoz konfiguratu");
                        Table_localVar1.Add("configure output folder", "Irteerako karpeta konfiguratu");
                        Table_localVar1.Add("Contact Form", "Formularioa bidez harremana");
                        // "Control Panel", "CONTROL PANEL" and "CONTROL_PANEL" are three keys.
                        // Each differs by case or by an underscore in place of the space, and each
                        // needs its own Add.
                        Table_localVar1.Add("Control Panel", "Control panela");
                        Table_localVar1.Add("CONTROL PANEL", "KONTROL PANELA");
                        // The underscore form returns the same Basque text as the upper-case form
                        // with a space; the underscore does not appear in the value.
                        Table_localVar1.Add("CONTROL_PANEL", "KONTROL PANELA");
                        Table_localVar1.Add("Correct Signature. Extracting license info.", "Sinadura ona da. Sinatutako datuak aterako ditugu");
                        Table_localVar1.Add("Co-Sign information", "Ko-sinaduren informazioa");
                        Table_localVar1.Add("Could not complete the operation. Please try again later.", "Ezin izanda bukatu. Saiatu zaitez beranduago");
                        // Three spaces come before "(consult manual)" in the key and one in the
                        // value. Padding in the value is returned as written.
                        Table_localVar1.Add("Custom Mode   (consult manual)", "Modu pertsonalizatua (Eskuliburua kontsultatu)");
                        Table_localVar1.Add("das6", "das6");
                        // A key this long still takes one Add. Its hash covers the whole string,
                        // so a change to any character, including the closing question mark, makes
                        // the caller miss.
                        Table_localVar1.Add("Data embedded in the signature has an executable format. You should only open it if you know and trust the source. Do you want to continue?", "Sinaduran txertatutako datuak ejekutable formatoan daude, Datuak ezagunak badira eta nondik datozen ezagutzen baduzu bakarrik ireki beharko zenuke. Jarraitu nahi duzu?");
                        // "Date" and "Date and Time" are separate keys; the shorter never matches
                        // the longer.
                        Table_localVar1.Add("Date", "Data");
                        Table_localVar1.Add("Date and Time", "Data eta ordua");
                        Table_localVar1.Add("Date fixed by the TimeStamp:", "Denbora zigiluan ezarritako data:");
                        Table_localVar1.Add("Default Hash Algorithm:", "Defektoz hash algoritmoa aukeratu:");
                        Table_localVar1.Add("Default Mode", "Defektuzko aukera");
                        Table_localVar1.Add("Default password for opening protected PDF files:", "Defektuzko pasahitza babestutako PDFentzat:");
                        // The " >>>" ending is literal text and stays in the value.
                        Table_localVar1.Add("Define >>>", "Definitu >>>");
                        Table_localVar1.Add("Delete", "Ezabatu");
                        // The key ends with a space, a colon and a line break, and the value ends
                        // with a colon and a line break. The key's space before the colon must be
                        // present for a match.
                        Table_localVar1.Add("Details of the current Output Folder :\n", "Irteerako karpetaren datuak:\n");
                        Table_localVar1.Add("Details of the currently selected certificate :", "Aukeratutako ziurtagiriaren datuak:");
                        Table_localVar1.Add("Digital PDF Signature", "PDFan txertatutako sinadura");
                        Table_localVar1.Add("Digital Signature", "Sinadura digitala");
                        Table_localVar1.Add("Direct Mode", "Modu sinplea");
                        // Compare with "Directory: " near the end of the table: that key has a
                        // trailing space and a different Basque value, so whether the caller
                        // passes the space changes which spelling is returned.
                        Table_localVar1.Add("Directory:", "Directorioa:");
                        // A full question with its question mark. The Basque value restructures
                        // the sentence, which the table allows since values are opaque.
                        Table_localVar1.Add("Do you really want to perform a digital signature?", "Sinatzera zoaz. Jarraitu nahi duzu?");
                        Table_localVar1.Add("Do you really want to sign new selected file?", "Aukeratutako fitxategia sinatu nahi duzu?");
                        Table_localVar1.Add("Do you really want to verify new selected file?", "Aukeratutako fitxategia balioztatu nahi duzu?");
                        Table_localVar1.Add("Document Page Size:", "Orriaren neurria:");
                        // Capital D and no hyphen; "- document verification" at the start of the
                        // table is a different key.
                        Table_localVar1.Add("Document verification", "Dokumnetua baieztatu");
                        Table_localVar1.Add("Down Foot position", "Posizioa: Behean oinean");
                        Table_localVar1.Add("Down Left position", "Posizioa: Behean ezkerrean");
                        Table_localVar1.Add("Down Right position", "Posizioa: Behean eskuman");
                        // A space comes before the line break in the key. The value also has one
                        // space before its break, but only the key's spacing affects matching.
                        Table_localVar1.Add("During the revocation cache time span, the revocation status \nfor an electronic certificate will be remembered:", "Baliogabetze catxearen aldian, ziurtagiriaren baliogabetze \negoera gogoratuko da:");
                        Table_localVar1.Add("Edit", "Editatu");
                        Table_localVar1.Add("edit library", "liburutegia editatu");
                        // Spanish key with the accented á and the "_new" suffix; both must be
                        // present exactly for this entry to match.
                        Table_localVar1.Add("El instalador ha detectado que MisaTo está en ejecución._new", "Instalatzaileak MisaTo martxan dagoela ikusi du.");
                        Table_localVar1.Add("Electronic Signature", "Sinadura elektronikoa");
                        Table_localVar1.Add("Electronic Signature Type", "Sinadura elektroniko mota");
                        // The key has ". \n(" with a space before the line break, and the value
                        // keeps the same pattern.
                        Table_localVar1.Add("Electronic Signatures with certificate and revocation refs. \n( Profile -C; e.g. CAdES-C )", "Ziurtagiri eta balogabetze erreferentziadun sinadurak. \n( Profila -C; ad. CAdES-C )");
                        // The key breaks before "( Profile", while the value is a single line. A
                        // caller passing the key with a space in place of the break would miss.
                        Table_localVar1.Add("Electronic Signatures with certificate and revocation values.\n( Profile -XL; e.g. CAdES-XL )", "Sinadura elektroniko osoak, ziurtagiri eta baliogabetze balioekin. ( Profila -XL; ad. CAdES-XL )");
                        Table_localVar1.Add("Enable log dump into configured file", "Log fitxategia aktibatu.");
                        // Capitalisation inside "Pkcs11" is part of the key; "PKCS11" spellings
                        // elsewhere in the table are separate strings.
                        Table_localVar1.Add("Enable Pkcs11 functionality to use smart card certificates", "Pkcs11 funtzionalitatea aktibatu txartela kriptografikoentzat");
                        Table_localVar1.Add("Enable Signatures Log into configured file path", "sinadura elektronikoa eta denbora zigiluaren registroa aktibatu");
                        Table_localVar1.Add("Enable update warnings", "Eguneratze aoharrak aktibatu");
                        // Upper-case key with an upper-case value. "SPANISH" later follows the
                        // same pattern.
                        Table_localVar1.Add("ENGLISH", "INGELERA");
                        Table_localVar1.Add("Enter Password", "Pasahitza sartu");
                        Table_localVar1.Add("Enter Password (if necessary) :", "Pasahitza (behar badu):");
                        // No colon at the end of the key. Compare "Enter your smart card PIN:"
                        // below, which has one and is a separate entry.
                        Table_localVar1.Add("Enter PIN for module", "PINs sartu");
                        Table_localVar1.Add("Enter the Descriptive Name for the PKCS11 Library: (*)", "Pkcs11: (*) liburutegirako izena sartu");
                        Table_localVar1.Add("Enter the Descriptive Name for the TimeStamp server: (*)", "Zigilu denboraren zerbitzariaren izena sartu: (*)");
                        // The "(*)" mark and the space before it are part of the key, as in the
                        // other "Enter the" prompts around it.
                        Table_localVar1.Add("Enter the Path where the Library is located on your computer: (*)", "Zure konputagailuan liburutegia dagoen ruta sartu: (*)");
                        Table_localVar1.Add("Enter the URL of the TimeStamp server: (*)", "Zigilu denboraren zerbitzarirakoURLa sartu: (*)");
                        Table_localVar1.Add("Enter User name (if necessary) :", "Erabiltzaile izena (behar badu):");
                        Table_localVar1.Add("Enter your smart card PIN:", "Txartelaren PINa sartu:");
                        // Short key mapped to a longer Basque word. "Error information" below is a
                        // separate key, not a match on this one.
                        Table_localVar1.Add("Error", "Errorea");
                        Table_localVar1.Add("Error information", "Errorearen informazioa");
                        Table_localVar1.Add("Explicit association", "Eskuzko lotura");
                        Table_localVar1.Add("Extended search", "Bilaketa zabala");
                        Table_localVar1.Add("Failure accessing to digital certificate. If you are using a SmartCard, ensure it's well connected.", "Ziurtagiria ez du aurkitu. Txartela barruan dagoela egiaztatu.");
                        Table_localVar1.Add("File", "Fitxategia");
                        Table_localVar1.Add("File associated with the signature", "Sinadurari lotutako fitxategia");
                        Table_localVar1.Add("File embedded", "Txertatutako sinadura");
                        // "File name" and "File" are separate keys and happen to return the same
                        // Basque word.
                        Table_localVar1.Add("File name", "Fitxategia");
                        Table_localVar1.Add("File type", "Fitxategi mota");
                        Table_localVar1.Add("Files", "Fitxategiak");
                        Table_localVar1.Add("Filter:", "Iragazi:");
                        Table_localVar1.Add("Finalized service. Use another TSA server.", "Zerbitzua bukatua. Beste TSA bat erabili.");
                        // A Spanish key with a colon; the Basque value starts with a hyphen and
                        // drops the colon. The lookup returns that text as it is, hyphen first.
                        Table_localVar1.Add("Firmado por:", "-k sinatua");
                        Table_localVar1.Add("First Page of PDF", "PDFaren lehenengo orria");
                        Table_localVar1.Add("Folder Mode", "Karpeta modua");
                        Table_localVar1.Add("For your Security", "Segurtasunagatik");
                        Table_localVar1.Add("For your SECURITY it is strongly recomended to keep update warnings enabled.", "Oharren abisuak eguneratuak mantendu segurtasun arrazoiengatik.");
                        Table_localVar1.Add("Format:", "Formatoa:");
                        // "Format:" above and "Format:  " here differ by two trailing spaces. The
                        // value on this line keeps those spaces.
                        Table_localVar1.Add("Format:  ", "Formatoa:  ");
                        Table_localVar1.Add("Found coincidence file.", "Berdintasuna aurkitu du.");
                        Table_localVar1.Add("Found signature / time stamp associated.", "Fitxategiak sinadura / zigilua du.");
                        Table_localVar1.Add("Frequently Asked Questions", "Ohizko Galderak");
                        Table_localVar1.Add("General information", "Informazio orokorra");
                        Table_localVar1.Add("Global Configuration", "Konfigurazio orokorra");
                        Table_localVar1.Add("Global configuration option", "Konfigurazio orokorraren aukera");
                        Table_localVar1.Add("Global options", "Aukera orokorrak");
                        Table_localVar1.Add("Good signature structure.", "Sinadura egokiaren egitura.");
                        // A lowercase sentence fragment as key. A full sentence that contains this
                        // fragment does not match, since lookup compares whole strings.
                        Table_localVar1.Add("has been changed after the signature time.", "Ez dator bat sinadurarekin.");
                        // Same fragment pattern as the line above; the two keys differ in their
                        // opening words, so both Adds succeed.
                        Table_localVar1.Add("has remained unchanged from the signature time.", "Bat dator sinadurarekin.");
                        Table_localVar1.Add("Hash algorithm:", "Laburpen algoritmoa:");
                        Table_localVar1.Add("Hash data for the file:", "Fitxategiaren datuen laburpena:");
                        Table_localVar1.Add("Hash data in the signature:", "Sinaduraren datuen laburpena:");
                        Table_localVar1.Add("Height:", "Altuera:");
                        Table_localVar1.Add("Help", "Laguntza");
                        Table_localVar1.Add("Help Center", "Laguntza");
                        // Two words and no colon; "Host name:" would be a different, absent key.
                        Table_localVar1.Add("Host name", "Hots izena");
                        Table_localVar1.Add("http://www.melrotor.com/", "http://www.vendor.example/");
                        Table_localVar1.Add("If you have any other question about the operation of MisaTo or find out any incident, you can contact us at the following email address:", "MisaTo erabileraren galderarik baduzu, helbide honekin harremanetan jar zaitez:");
                        Table_localVar1.Add("Ignore Update", "Eguneraketari kasurik ez");
                        Table_localVar1.Add("Image File", "Imagen fitxategia");
                        Table_localVar1.Add("Image for background of PDF visible Stamp:", "Ikusten den markaren imagena:");
                        Table_localVar1.Add("In this moment, there is not an available update for this version.", "Bertsio honetarako ez dago eguneraketarik.");
                        // Several line breaks, each followed by "- " for a list item, are all part
                        // of the key. The value keeps a list shape but its breaks sit at different
                        // points, which is allowed.
                        Table_localVar1.Add("In this Signatures Log file, it will be saved data related to \nall signatures and timestamp operations in CSV format:\n- signer\n- files signed\n- date and time of operation\n... and other information\n", "Sinaduren erregistroan sinadura edo zigiluaren\n datuak gordetzen dira CSV formatoan:\n- sinatzailea\n- sinatutako fitxategiak\n- Egikeraren eguna eta ordua\n... beste batzuk\n");
                        Table_localVar1.Add("included in the signature itself", "Sinaduran txertatua");
                        Table_localVar1.Add("Incomplete certificate chain.", "Ziurtapen katea ez da zuzena");
                        // The accented ó in the key has to match as the same code unit, like the
                        // other Spanish keys.
                        Table_localVar1.Add("Información del firmante", "Sinatzailearen informazioa");
                        Table_localVar1.Add("Input could be all documents, signatures and timestamps desired and the application tries to associate each one with its corresponding verification result.\n", "Fitxategi, sinadura eta denbora zigilu guztiak sar daitezke eta aplikazioak baietztuko ditu.\n");
                        Table_localVar1.Add("Insert Localization/Region for PDF :", "PDFarentzat kokapena sar ezazu:");
                        Table_localVar1.Add("Insert PDF Reason :", "PDFaren xioa sar ezazu:");
                        // Two trailing spaces in key and value. "Integrity:" without them is a
                        // different string and is not in this table.
                        Table_localVar1.Add("Integrity:  ", "Intregitatea:  ");
                        Table_localVar1.Add("Invalid PDF password.", "PDF pasahitza ez da baliozkoa.");
                        Table_localVar1.Add("Invalid PIN. Please try again", "PINa ez da zuzena. Berriro saiatu");
                        Table_localVar1.Add("Invalid result", "Ez da zuzena");
                        Table_localVar1.Add("Invalid signature.", "Sinadura ez da baliozkoa.");
                        Table_localVar1.Add("Invalid Signature. Verification problem.", "Sinadura ez da ona. Baieztatze arazoak");
                        // The key has one line break in the middle; the value has none there and
                        // ends with a break. Only the key's layout matters for matching.
                        Table_localVar1.Add("It is highly recommended to stay updated with any new security matter.\nAre you sure you want to turn off updates?", "Programa eguneratua izatea komenigarria da. Ziur zaude eguneraketak desaktibatu nahi dituzula?\n");
                        Table_localVar1.Add("It might be activated upon request of MisaTo Technical Service.", "MisaTok aktibatzea beharrezkoa ikusten du.");
                        Table_localVar1.Add("It performs an automatic matching between files and digital signatures and/or timestamps, providing the validity status of signatures, timestamps and files.\n( PKCS7 / CMS / CAdES, XMLDsig, XAdES, PDF signature / PAdES, Timestamps RFC3161 and OASIS XML TST )", "Fitxategi, sinadura eta zigiluen arteko erkatze eta lotura automatikoa egingo da, sinadura, zigilu eta fitxategiaren balioa emango duelarik.\n( PKCS7 / CMS / CAdES, XMLDsig, XAdES, PDF sinadura/ PAdES, denbora zigilua RFC3161 eta OASIS XML TST )");
                        // A two-sentence key. Its second sentence also opens another key later,
                        // with a line break in it, and each key is matched only as a whole.
                        Table_localVar1.Add("Keep MisaTo always updated. The application is in constant development and supervision to adapt it quickly to any cryptographic new.", "MisaTo eguneratu izan ezazu. Aplikazio sarriran eguneratzen dugu berrikuntzan sartuz.");
                        // Control names used as keys map to themselves, so looking them up gives
                        // the name back.
                        Table_localVar1.Add("label10", "label10");
                        Table_localVar1.Add("label11", "label11");
                        Table_localVar1.Add("label18", "label18");
                        Table_localVar1.Add("label19", "label19");
                        Table_localVar1.Add("label20", "label20");
                        Table_localVar1.Add("label21", "label21");
                        Table_localVar1.Add("label22", "label22");
                        Table_localVar1.Add("label23", "label23");
                        Table_localVar1.Add("label24", "label24");
                        Table_localVar1.Add("label25", "label25");
                        Table_localVar1.Add("label26", "label26");
                        Table_localVar1.Add("label27", "label27");
                        Table_localVar1.Add("label28", "label28");
                        Table_localVar1.Add("label29", "label29");
                        Table_localVar1.Add("label3", "label3");
                        Table_localVar1.Add("label9", "label9");
                        // Mixed-case control name mapped to itself; "labelfilepath" in lower case
                        // would miss.
                        Table_localVar1.Add("labelFilePath", "labelFilePath");
                        Table_localVar1.Add("Language", "Hizkuntza");
                        Table_localVar1.Add("Last Page of PDF", "PDFaren azken orria");
                        // Same filter rule: two description|pattern pairs. The translated version
                        // keeps "*.dll" and "*.*" in the same positions.
                        Table_localVar1.Add("Library |*.dll|All files|*.*", "Libreria|*.dll|Fitxategi guztiak|*.*");
                        // The value names the container format instead of "License", which does
                        // not affect matching; only the key's exact English text is compared.
                        Table_localVar1.Add("License cert chain not verified.", "PKCS7 dauden ziurtagiriaren katea ez da baieztatu");
                        Table_localVar1.Add("License expired.", "Lizentzia iraungitu da");
                        Table_localVar1.Add("List of personal available certificates", "Ziurtagiri pertsonalen zerrenda");
                        Table_localVar1.Add("List of TimeStamp Servers", "Denbora zigiluen (TSA) zerbitzariak");
                        Table_localVar1.Add("Location", "Kokapena");
                        // The key ends with a space and a line break, and the value keeps both.
                        Table_localVar1.Add("Log file is used to track possible incidences in implementation. \n", "Log fitxategia inzidentzien jarraipena egiteko erabili ahal izango da. \n");
                        Table_localVar1.Add("Log options", "Log aukerak");
                        Table_localVar1.Add("Log path configuration:", "Log fitxategiaren kokapena:");
                        Table_localVar1.Add("Login required", "Abiatzea beharrezko da");
                        // "manage timestamp server list" and "Manage TimeStamp Server list" on the
                        // next line differ in case in three places, enough to keep them separate,
                        // and each has its own wording.
                        Table_localVar1.Add("manage timestamp server list", "Denbora zigiluen zerbitzariak gehitu edo aldatu");
                        Table_localVar1.Add("Manage TimeStamp Server list", "Denbora zigiluen zerbitzari zerrenda kudeatu");
                        // Four trailing spaces in the key and two in the value. The lookup must
                        // include all four.
                        Table_localVar1.Add("manage TSA Server    ", "TSA zerbitzariak kudeatu  ");
                        Table_localVar1.Add("manual verification", "Eskuz baieztatu");
                        Table_localVar1.Add("Match of the signature with the associated file", "Fitxategia eta sinadura bat datoz");
                        Table_localVar1.Add("Match of the signature with the file:", "Fitxategia eta sinadura bat datoz:");
                        Table_localVar1.Add("Match of the TimeStamp with the signature:", "Fitxategia eta zigilu denbora bat datoz:");
                        // Two trailing spaces are part of the key, as with "Format:  " and
                        // "Integrity:  ".
                        Table_localVar1.Add("Match:  ", "Erkatzea:  ");
                        Table_localVar1.Add("menuStrip1", "menuStrip1");
                        // Self-mapped key; the lookup returns the same text, so callers that look
                        // it up get it unchanged.
                        Table_localVar1.Add("MiddleCenter", "MiddleCenter");
                        Table_localVar1.Add("MiddleLeft", "MiddleLeft");
                        Table_localVar1.Add("MiddleRight", "MiddleRight");
                        // The full stop after "min" is part of the key; "min" alone would miss.
                        Table_localVar1.Add("min.", "min.");
                        Table_localVar1.Add("Name", "Izena");
                        Table_localVar1.Add("Name of selected file:", "Aukeratutako fitxategiaren izena:");
                        Table_localVar1.Add("Name of selected signatures / timestamps:", "Aukeratutako sinadura/zigiluaren izena:");
                        Table_localVar1.Add("Name of the signatures to verify", "Baieztatu beharreko sinaduraren izena");
                        // "Name" and "Name:" are separate keys with separate values, the second
                        // keeping the colon.
                        Table_localVar1.Add("Name:", "Izena:");
                        // The whole sentence must match, with no final full stop.
                        Table_localVar1.Add("Never remind me more this update", "Abiatzerakoan berriro ez eskatu");
                        // Keys must be unique, but translations need not be. Several different
                        // keys share one Basque text.
                        Table_localVar1.Add("New Library Data can't have a repeated descriptive name.", "La nueva librería PKCS11 libreri berriaren izena errepikatua dago, ezinezkoa da.");
                        // The value is shorter than the key and does not mention a server; values
                        // are free text.
                        Table_localVar1.Add("New TimeStamp Server can't have a repeated descriptive name.", "Existitzen den izena ezin da erabili.");
                        Table_localVar1.Add("Notices", "Berrikuntzak");
                        Table_localVar1.Add("Next params allow you to set up visible mark features", "Ikusten den marka jar ditzakezu:");
                        // "No" maps to "Ez" and "NO" on the next line to "EZ", so the case of the
                        // returned word follows the key that matched.
                        Table_localVar1.Add("No", "Ez");
                        Table_localVar1.Add("NO", "EZ");
                        // No full stop at the end of the key; the caller's text must also end
                        // without one.
                        Table_localVar1.Add("None of the personal certificates was able to perform a digital signature", "Biltegi pertsonaleko ziurtagiriak ez dute sinatzeko balio");
                        Table_localVar1.Add("Not available", "Ez dago eskura");
                        Table_localVar1.Add("Not available time.", "Data eta ordurik gabe.");
                        Table_localVar1.Add("Not coincidence file found.", "ez da erkatzea aurkitu.");
                        Table_localVar1.Add("Not included.", "Ez dago.");
                        Table_localVar1.Add("Obtaining hash", "Laburpena sortzen");
                        Table_localVar1.Add("Offline Help Center", "Offline laguntza zentroa");
                        Table_localVar1.Add("Only External Time Stamping", "Kanpoko denbora zigilua bakarrik");
                        Table_localVar1.Add("Only use Certificates with Digital Signature purpose", "Sinadura digitala egiteko erabili bakarrik ziurtagiria");
                        // "Not Expired" and "Not Revoked" on the next line use capitals in the
                        // middle of the key, and those capitals must match.
                        Table_localVar1.Add("Only use Not Expired certificates", "Iraungitako ziurtagiri digitalak ezin dira erabili");
                        Table_localVar1.Add("Only use Not Revoked certificates", "Ezeztatuko ziurtagiriak ezin dira erabili");
                        // A Spanish key sharing the table with English signature labels; no key
                        // here is translated from another, each entry stands alone.
                        Table_localVar1.Add("Opciones avanzadas Firma", "Sinadura aurreratuaren aukera");
                        Table_localVar1.Add("Open signed revision", "Sinatutako rebisioa ireki");
                        Table_localVar1.Add("Open the whole document", "Fitxategi osoa zabaldu");
                        Table_localVar1.Add("Operation Modes:", "Erabiltzeko moduak:");
                        Table_localVar1.Add("Operation result", "Operazioaren emaitza");
                        Table_localVar1.Add("Options", "Aukerak");
                        Table_localVar1.Add("Other contact data", "Harremanetarako beste aukera:");
                        Table_localVar1.Add("Other options", "Beste aukerak");
                        Table_localVar1.Add("Output directory selection advise", "Irteera direktoria aukeratzerakoan");
                        Table_localVar1.Add("Output file name is too long. It can't be opened.", "Irteera fitxategiaren izena luzeegia da. Ezin da ireki");
                        Table_localVar1.Add("Output folder", "Irteera karpeta");
                        Table_localVar1.Add("Output Folder for signed Documents : ", "Sinatutako dokumentuen karpetaren izena: ");
                        Table_localVar1.Add("Output Folder Options", "Irteerako karpetaren aukerak");
                        // "Output mode" and "Output Mode" on the next line differ only in the case
                        // of m and both return "Irteera modua".
                        Table_localVar1.Add("Output mode", "Irteera modua");
                        Table_localVar1.Add("Output Mode", "Irteera modua");
                        Table_localVar1.Add("Output Options", "Irteera aukerak");
                        Table_localVar1.Add("PAdES profiles", "PAdES profilak");
                        Table_localVar1.Add("Page on PDF ...", "... orria PDFan");
                        // "Password" and "Password:" are separate keys; the colon carries over
                        // into the second value.
                        Table_localVar1.Add("Password", "Pasahitza");
                        Table_localVar1.Add("Password:", "Pasahitza:");
                        Table_localVar1.Add("Path of associated file:", "Sinaduri lotutako bidea:");
                        // Two spaces after "PDF" in the key. A single space would give a different
                        // string and no match.
                        Table_localVar1.Add("PDF  Signatures with certificate and revocation refs. ( PAdES-C )", "PDF sinadurak ziurtagiri eta rebokazioa erreferentziekin ( PAdES-C )");
                        Table_localVar1.Add("PDF Advanced Configuration", "PDF konfigurazio aurreratua");
                        Table_localVar1.Add("PDF Embedded Signatures in PAdES-BES mode.", "Txertatutako sinadura PDF PAdES-BES modura");
                        Table_localVar1.Add("PDF information", "PDF informazioa");
                        // The "(Bytes)" text and the spaces around the final colon are part of the
                        // key.
                        Table_localVar1.Add("PDF Native Signature size reserved (Bytes) :", "Sinadurantzako gordetako tamaina PDF (Bytes) :");
                        Table_localVar1.Add("PDF Options", "PDF aukerak");
                        Table_localVar1.Add("PDF signature has included a creation time, from signers computer clock.", "PDF sinadurak sortze unea eta sinatzailea du barnean.");
                        Table_localVar1.Add("PDF Signatures with certificate and revocation values. ( PAdES-XL )", "PDF sinadurak ziuragiri eta rebokazio baloreekin ( PAdES-XL )");
                        Table_localVar1.Add("PDF Visible Signature", "Ikus daiteken PDF sinadura");
                        Table_localVar1.Add("PDF visible widget", "Ikus daiteken marka PDF");
                        Table_localVar1.Add("PDF with Usage Rights cannot be modified.", "PDFak erabiltze eskubidea du eta ezin daiteke aldatu.");
                        // Spanish key with an accented é, matched exactly like the other Spanish
                        // keys.
                        Table_localVar1.Add("Periodo de validez:", "Balio epea:");
                        Table_localVar1.Add("PKCS1 generation failed: probably you are using a certificate with wrong key, select another certificate", "PKCS1 sortzerakoan errua: ziurrenik bailo ez duen gakoa ari zara erabiltzen, aukera ezazu beste ziurtagiri bat");
                        Table_localVar1.Add("PKCS11 libraries allow MisaTo to access smart cards as an alternative to CSP drivers", "PKCS11 liburutegiak MisaToi kriptografi txarteletara sartzeko beste aukera bat emoten die, CSP driveretara.");
                        Table_localVar1.Add("Pkcs11 Library", "Pkcs11 liburutegia");
                        Table_localVar1.Add("PKCS11 library options", "PKCS11 liburutegien aukerak");
                        Table_localVar1.Add("Pkcs11 Options", "PKCS11 aukerak");
                        // A full stop after "Please" and a line break at the end are both in the
                        // key. The value keeps the break.
                        Table_localVar1.Add("Please. Type the password of PDF file:\n", "PDF fitxategiaren pasahitza sar ezazu:\n");
                        Table_localVar1.Add("Port number", "Portua");
                        // Spanish key; compare "Signature preferences" later, an English key with
                        // close meaning and a separate entry.
                        Table_localVar1.Add("Preferencias de la Firma", "Sinaduraren lehenetziak");
                        Table_localVar1.Add("Preprocess completed", "Aurreprozesua bukatu da");
                        Table_localVar1.Add("Previously selected certificate doesn't appear in the store. Please ensure that smart card is correctly inserted", "Aukeratutako ziurtagiria ez dago biltegian. Ziurtatu ezazu txartel elektronikoa ondo sartuta dagoela");
                        Table_localVar1.Add("Problem on file access", "Fitxategia aurkitzeko arazoak");
                        Table_localVar1.Add("Problem reading license file. Invalid format.", "Lizentzi fitxategia irakurtzerakoan arazoak. Formatoa ez da zuzena");
                        Table_localVar1.Add("Problems found checking revocation status.", "Rebokazioa kontsultatzerakoan arazoak aurkitu dira.");
                        Table_localVar1.Add("Problems were found in trust checks.", "Sinatzailearen konfidantzan arazoak.");
                        Table_localVar1.Add("Process completed.", "Prozesatutako elementua.");
                        Table_localVar1.Add("Processed", "Prozesatua");
                        Table_localVar1.Add("Processing verification", "Baliostatzea prozesatzen");
                        Table_localVar1.Add("Processing...", "Prozesatzen...");
                        Table_localVar1.Add("Product Id:", "Id Produktua:");
                        Table_localVar1.Add("Progress status", "Operazioaren egoera");
                        Table_localVar1.Add("Protected PDF failure.", "Babestutako PDFa errua.");
                        Table_localVar1.Add("Proxy configuration", "Proxyaren konfigurazioa");
                        Table_localVar1.Add("Proxy options", "Proxyaren aukerak");
                        // "Prueba" maps to "Froga" with a capital F, while "Test" later maps to
                        // lowercase "froga"; each key has its own value.
                        Table_localVar1.Add("Prueba", "Froga");
                        Table_localVar1.Add("Reason", "Arrazoia");
                        Table_localVar1.Add("Received hash with an invalid format.", "Jasotako hashak ez du espero zen formatoa");
                        Table_localVar1.Add("Reference file", "Fitxategia");
                        // Spanish key with the "_new" suffix; the value drops it.
                        Table_localVar1.Add("Reintentar_new", "Berriz saiatu");
                        Table_localVar1.Add("Related File", "Loturiko fitxategia");
                        // Plain "Remove" returns "Ezabatu", with no access-key marker, unlike
                        // "&Remove" above.
                        Table_localVar1.Add("Remove", "Ezabatu");
                        Table_localVar1.Add("remove library", "Liburutegia ezabatu");
                        // "reset default options" and "Reset default values" on the next line
                        // differ in case and in the last word, so they are separate keys.
                        Table_localVar1.Add("reset default options", "defektozko baloreak berriro jarri");
                        Table_localVar1.Add("Reset default values", "Baloreak berriro jarri");
                        Table_localVar1.Add("Restricciones de Certificados", "Ziurtagirien mugak");
                        Table_localVar1.Add("Result", "Emaitza");
                        Table_localVar1.Add("Revocation data attached was processed.", "Sinaduran dagoen rebokazioa egin da.");
                        // Key and value both end with a space after the colon, like "Authority: "
                        // and "Revocation: ".
                        Table_localVar1.Add("Revocation date: ", "Rebokazio data: ");
                        Table_localVar1.Add("Revocation status of TimeStamp signer:", "Zigiluaren sinatzaileran egoera rebokatua:");
                        Table_localVar1.Add("Revocation status:", "Rebokazioaren egoera:");
                        Table_localVar1.Add("Revocation: ", "Rebokazioa: ");
                        Table_localVar1.Add("Search", "Bilatu");
                        Table_localVar1.Add("Searching new updates...", "Eguneraketak bilatzen...");
                        Table_localVar1.Add("Security warning", "Segurtasun oharra");
                        // Seven trailing spaces in the key and five in the value. A lookup with
                        // different trailing padding misses.
                        Table_localVar1.Add("see certificate       ", "ziurtagiria ikusi     ");
                        Table_localVar1.Add("Select", "Aukeratu");
                        Table_localVar1.Add("Select a certificate to sign", "Ziurtagiri bat aukeratu sinatzeko");
                        Table_localVar1.Add("Select a TimeStamp Server (TSA):", "Denbora zigilu zerbitzaria aukeratu:");
                        Table_localVar1.Add("Select document page for the visible stamp", "Ikusgai den marka sartzeko orria aukeratu");
                        Table_localVar1.Add("Select in the list the signer to analyze:", "Arakatu beharreko sinatzailea zerrendatik aukeratu:");
                        Table_localVar1.Add("Select one or more files to sign", "Aukeratu bat edo fitxategi gehiaho:");
                        // Five trailing spaces in the key; the padding has to match exactly.
                        Table_localVar1.Add("select output folder     ", "karpeta aukeratu    ");
                        Table_localVar1.Add("Select PDF file for page previsualization:", "orria ikusteko PDF fitxategia aukeratu:");
                        Table_localVar1.Add("Select PDF for visualization", "Ikusteko PDFa aurkeratu");
                        Table_localVar1.Add("Select position of the visible stamp", "Ikusgai den markaren posizio");
                        Table_localVar1.Add("Select the file to verify and each one of the Signatures and / or external TimeStamps which the application must contrast with.\n( PKCS7 / CMS / CAdES, XMLDsig, XAdES, PDF signature / PAdES, Timestamps RFC3161 and OASIS XML TST )", "Baieztatzeko sinadura aukeratu eta sinadura edo/ta kanpoko zigilu denbora fitxategiarekin erkatu behar dena.\n(PKCS7 / CMS / CAdES, XMLDsig, XAdES, PDF signature/PAdES, denbora zigilua RFC3161 eta OASIS XML TST)");
                        Table_localVar1.Add("Select the file to verify:", "Baieztatu behar den fitxategia aukeratu:");
                        // The key has two pairs of line breaks and ends with two full stops. The
                        // value keeps the pairs but ends with one full stop.
                        Table_localVar1.Add("Select the position in the chart on the right.\n\nIf the selection is shown in red is invalid and it is not saved.\n\nThe dimensions are indicative and it will be moved in a relative way to the home page of the signed document..", "Eskumako grafikoan posizioa aukeratu.\n\nAukeratutako gorriz ikusten bada balekoa da.\n\nNeurria gutxi beherakoa da eta sinatutako fitxategiara ehunekoetan pasako da.");
                        Table_localVar1.Add("Select your Pkcs11 library", "Pkcs11 liburutegia aukeratu");
                        Table_localVar1.Add("Selected cert has a revocation status unknown.", "Aukeratutako ziurtagiria ezagutzen ez den rebokazio egoera du.");
                        Table_localVar1.Add("Selected cert has an incomplete source data for obtaining revocation info. Revoked status can not be stablished.", "Aukeratutako ziurtagiriak rebokazio egoera kokatzeko nahiko informaziorik ez du. Ezin da rebokazioaren egoera ezarri.");
                        Table_localVar1.Add("Selected cert has an invalid digital signature.", "Aukeratutako ziurtagiria baliozkoa ez den sinadura digitala du.");
                        Table_localVar1.Add("Selected cert has not digital signature purpose.", "Aukeratutako ziurtagiriak ez dauka sinaduraren propositoa, beraz ez erabili sinatzeko.");
                        Table_localVar1.Add("Selected cert has not revocation source available. Revoked status can not be stablished.", "Aukeratutako ziurtagiria ez dauka rebokazio egoera jakiterik.");
                        Table_localVar1.Add("Selected cert is a selfsigned certificate and would not be recognized for a third authority.", "Aukerartutako ziurtagiria autosinatuitakoa da, beraz ez du onartutako autoritate batek bermatzen.");
                        Table_localVar1.Add("Selected cert is endorsed by a not recognized authority.", "Aukaeratutako ziutagiria onartu bageko autoritate batek bermatu du.");
                        Table_localVar1.Add("Selected cert is expired.", "Ziurtagiria iraungita dago");
                        Table_localVar1.Add("Selected cert is part of a chain that can not be completed.", "Aukeratutako ziurtagiria bukatu gabeko kate bateko da.");
                        Table_localVar1.Add("Selected cert is revoked.", "Aukerartutako ziurtagiria rebokatuta dago.");
                        Table_localVar1.Add("Selected certificate has not an RSA key, therefore any digital signature will be performed", "Aukeratutako ziurtagiria RSA ez den klabea du, horrexegatik ez da sinadura egingo");
                        Table_localVar1.Add("Selected certificate has not yet entered into its validity interval. ", "Aukeratutako ziurtagiria oraindik ez da balio epean sartu. ");
                        Table_localVar1.Add("Selected Certificate to sign:", "Aukeratutako ziurtagiria:");
                        Table_localVar1.Add("Selection items", "Aukeratutako eremuak");
                        Table_localVar1.Add("Services", "Zerbitzuak");
                        Table_localVar1.Add("Set the validity period for the revocation cache: ", "Rebokazio katxearen iraupena ");
                        Table_localVar1.Add("Set up the restrictions and requirements for the electronic certificates:", "Ziurtagiren balditzak ezarri");
                        Table_localVar1.Add("Set up your default preferences for independent timestamps:", "Denbora zigilua lehenstea aukeratu:");
                        Table_localVar1.Add("Set up your default preferences for the signature process:", "Sinadura elektronikoa ezartzeko aukera lehenetsi:");
                        Table_localVar1.Add("Set up your preferences related to the format of electronic signatures:", "Sinadura elektronikoaren formatoa ezartzeko aukera lehenetsi:");
                        // Algorithm names are the same in both languages and stay unchanged.
                        Table_localVar1.Add("SHA-1", "SHA-1");
                        // The hyphen is part of the key; "SHA256" would not match this entry.
                        Table_localVar1.Add("SHA-256", "SHA-256");
                        Table_localVar1.Add("SHA-384", "SHA-384");
                        Table_localVar1.Add("SHA-512", "SHA-512");
                        Table_localVar1.Add("Show only the image on the PDF visible Stamp", "PDF iksugai den imagena erakutsi soilik");
                        Table_localVar1.Add("Show Visible Mark on PDF Document", "PDF dokumentuan ikusgai den marka sartu");
                        // Spanish "SI" maps to "BAI", while English "Yes" later maps to "Bai";
                        // case in each value follows its own key.
                        Table_localVar1.Add("SI", "BAI");
                        // "Sign" and "SIGN" on the next line are separate keys; the upper-case one
                        // returns upper-case Basque.
                        Table_localVar1.Add("Sign", "Sinatu");
                        Table_localVar1.Add("SIGN", "SINATU");
                        Table_localVar1.Add("Sign process advise", "Sinadura prozesuan oharra");
                        Table_localVar1.Add("Sign With TimeStamp", "Denbora zigiluarekin sinatu");
                        Table_localVar1.Add("Sign Without Time-Stamp", "Denbora zigilu gabe sinatu");
                        Table_localVar1.Add("Signature", "Sinadura");
                        Table_localVar1.Add("Signature / Stamp completed", "Sinadura/Zigilua egina");
                        Table_localVar1.Add("Signature buffer not big enough.", "Sinadurako buffera txikiegia");
                        Table_localVar1.Add("Signature covers only part of the document.", "Dokumentuaren zati bat bakarrik estaltzen du sinadurak.");
                        Table_localVar1.Add("Signature creation date", "Sinaduraren data");
                        Table_localVar1.Add("Signature does not match with signed content.", "Sinadura ez dator bat sinatutako edukiarekin.");
                        Table_localVar1.Add("Signature does not match with the file.", "Sinadura ez dator bat fitxategiarekin.");
                        Table_localVar1.Add("Signature files", "Sinadura fitxategiak");
                        Table_localVar1.Add("Signature files or signed PDF", "Sinadura fitxategiak edo sinatutako PDFa");
                        Table_localVar1.Add("Signature format", "Sinadura formatoa");
                        Table_localVar1.Add("Signature has not creation time included.", "Zein unean sinatu zen ez da azaltzen");
                        Table_localVar1.Add("Signature includes a time stamp created by a third part.", "Hirugarren batek emandako denbora zigilua.");
                        Table_localVar1.Add("Signature matchs with signed content.", "Sinadura sinatutako edukiekin bat dator.");
                        Table_localVar1.Add("Signature matchs with the file.", "Sinadura fitxategiarekin bat dator.");
                        Table_localVar1.Add("Signature not accepted by the user.", "Sinadura operazioa ez da onartu");
                        Table_localVar1.Add("Signature not associated with any file.", "Sinadurari ez zaio fitxategirik atxikitu.");
                        Table_localVar1.Add("Signature Options", "Sinadura aukerak");
                        Table_localVar1.Add("Signature preferences", "Sinaduraren lehenetsiak");
                        Table_localVar1.Add("Signature structure doesn't meet integrity requirements.", "Egiturak ez du integritate baldintzak betetzen.");
                        Table_localVar1.Add("Signature structure meets integrity requirements.", "Intregitate baldintzak egitura betetzen du.");
                        Table_localVar1.Add("Signature with problems.", "Sinadurak arazoak sortzen ditu");
                        Table_localVar1.Add("Signatures", "Sinadurak");
                        Table_localVar1.Add("Signatures / TimeStamp to contrast", "Sinadura/Denbora Zigilua kontrastatzeko");
                        // "Signatures log" and "Signatures Log" on the next line differ by the
                        // case of L and return different Basque texts, so the caller's casing
                        // decides the wording.
                        Table_localVar1.Add("Signatures log", "Sinadura eta zigiluen erregistroa");
                        Table_localVar1.Add("Signatures Log", "Sinadura logak");
                        Table_localVar1.Add("Signatures Log Path configuration :", "Sinadura eta zigiluen erregistrorako konfiguratutako bidea:");
                        Table_localVar1.Add("signed", "sinatuta");
                        // "Digitally signed by", "Signed by:", "Signed by: " and "signed_by" are
                        // four distinct keys; the trailing space and the underscore each make a
                        // separate string.
                        Table_localVar1.Add("Digitally signed by", "-K digitalki sinatuta");
                        Table_localVar1.Add("Signed by:", "-K sinatuta");
                        // Trailing space in key and value; "Signed by:" on the line above is the
                        // form without it.
                        Table_localVar1.Add("Signed by: ", "-K sinatuta ");
                        Table_localVar1.Add("Signed content attached in the signature.", "Sinaduraren barne dago sinatutako edukia.");
                        Table_localVar1.Add("Signed data included in the signature itself.", "Sinaduraren barne daude sinatutako datuak.");
                        Table_localVar1.Add("Signed file can not be found.", "Sinaduraren fitxategia ez da aurkitu.");
                        // The underscore form returns the same Basque text as "Signed by:".
                        Table_localVar1.Add("signed_by", "-K sinatuta");
                        Table_localVar1.Add("Signer certificate depends on an untrusted certificate autority. Maybe you must install CA certificates.", "Ziurtagiria konfiantzazkoa ez den entitatea batena da. Behar bada ziurtagiri autoritatearen erroko ziurtagiriak instalatu beharko zenituzke.");
                        Table_localVar1.Add("Signer certificate has an invalid signature, so it can be manipulated and it's untrusted.", "Ziurtagiria balio ez duen sinadura du, manipulatua egon daiteke eta konfiantzakoa ez izan.");
                        Table_localVar1.Add("Signer certificate has no mechanism to check revocation status.", "Ziurtagiriak rebokazio kontsulta egiteko aukerarik ez du.");
                        Table_localVar1.Add("Signer certificate has not digtal signature purpose.", "Ziurtagiriak sinadura egin ahal izateko behar dituen propositoak ez ditu.");
                        Table_localVar1.Add("Signer certificate hasn't enough informatiom to check revocation status.", "Ziurtagiriak rebokazio kontsulta egiteko nahiko informaziorik ez du.");
                        Table_localVar1.Add("Signer certificate is not revoked now.", "Ziurtagiria ez dago une honetan rebokatua.");
                        Table_localVar1.Add("Signer certificate is not revoked.", "Ziurtagiria ez dela rebokatua.");
                        Table_localVar1.Add("Signer certificate is revoked but has an unknown status for the time when the signature was created.", "Ziurtagiria rebokatua dago baina sinadura egin zan uneko egoera ezin daiteke jakin.");
                        Table_localVar1.Add("Signer certificate is revoked.", "Ziurtagiria rebokatua dago.");
                        Table_localVar1.Add("Signer certificate is self-signed and does not depend on a trusted certificate autority.", "Ziurtagiria autosinatua dago.");
                        Table_localVar1.Add("Signer certificate is time invalid and has an unknown status when the signature was created.", "Ziurtagiria bere balio epetik kanpo dago eta sinaduraren unearen egoera ezin daiteke jakin.");
                        Table_localVar1.Add("Signer certificate was revoked when the signature was created.", "Ziurtagiria rebokatua dago zen sinadura egin zenean.");
                        Table_localVar1.Add("Signer certificate was time invalid when the signature was created.", "Ziurtagiria denbora baliogabea zen sinadura egin zenean.");
                        // The key ends with two full stops. A caller with a single full stop gets
                        // no match.
                        Table_localVar1.Add("Signer certificate wasn't revoked when the signature was created..", "Ziurtagiria baliozkoa zen sinadura egin zenean.");
                        Table_localVar1.Add("Signer computer", "Sinatzailearen konputagailua");
                        Table_localVar1.Add("Signer has included a creation time for the signature, from its own computer clock.", "Sinatzaileak sinaduraren unea bere konputagailuaren erlojuaren orduarekin egina dago.");
                        Table_localVar1.Add("Signer information", "Sinatzailearen informazioa");
                        Table_localVar1.Add("Signer of associated TimeStamp:", "Denbora zigiluaren lotutako sinatzailea:");
                        Table_localVar1.Add("Signer trust:", "Sinatzaileanganako konfidantza:");
                        // The key ends with a colon that the value does not keep.
                        Table_localVar1.Add("Signers:", "Sinatzaileak");
                        Table_localVar1.Add("Signing...", "Sinatua...");
                        Table_localVar1.Add("smart verification", "Sentzuzko baliotzea");
                        Table_localVar1.Add("Some cert on chain does not fulfil time requirements.", "Katearen ziurtagiri batek denbora baldintzak ez ditu betetzen.");
                        Table_localVar1.Add("Some certificate in certificate chain is revoked.", "Kateko ziurtagirien bat rebokatua izan da.");
                        Table_localVar1.Add("Some certificate of the chain has incomplete information to check revocation status.", "Kateko ziurtagiriren batek rebokazioaren egoera kontsulta egiteko informazio osoa ez du");
                        Table_localVar1.Add("Some certificate of the chain has no mechanism to check revocation status.", "Kateko ziurtagiriren batek rebokazioaren egoera kontsulta egiteko biderik ez du.");
                        Table_localVar1.Add("Some certificate of the chain is time invalid and has an unknown status when the signature was created.", "Kateko konfiantzako ziurtagiriren bat balio epetik kanpo dago eta sinadura uneko egoera ezin daiteke jakin");
                        Table_localVar1.Add("Some certificate of the chain was time invalid when the signature was created.", "Kateko konfianztazko ziurtagiriren bat balio epetik kanpo zegoen sinatu zen unean.");
                        Table_localVar1.Add("Some computers or networks are configured to access Internet through a proxy.\nHere you can set up your proxy configuration, to grant Internet access for MisaTo", "Konputagailu edo sare batzuk Proxy bidez ateratzen dira Internetera. \nProxyaren aukerak hemen ezarri ditzakezu.");
                        // The value contains escaped double quotes around a phrase; they are part
                        // of the returned text, not delimiters.
                        Table_localVar1.Add("Some configuration options have been moved, in new MisaTo versions, to the control panel.\nYou can access it there from Global Options.", "Konfigurazio aukera batzuk aldatu egin dira MisaTo bertsio berrietan,\nKontrol paneletik sar zaitezke \"Aukera orokorrak\" bidez.");
                        Table_localVar1.Add("SPANISH", "ESPAINERA");
                        Table_localVar1.Add("Stablish Position by hand  -->", "Posizioa eskuz ezarri  -->");
                        // Two spaces between "start" and "process", then five trailing spaces. The
                        // next line has six trailing spaces and is a separate key.
                        Table_localVar1.Add("start  process     ", "Operazioa hasi    ");
                        // Six trailing spaces; one space more or less than this and the previous
                        // key would miss both entries.
                        Table_localVar1.Add("start  process      ", "Operazioa hasi        ");
                        Table_localVar1.Add("start and configuration", "Abiatu eta konfigurazioa");
                        Table_localVar1.Add("Start by default chosen application next time MisaTo starts up", "Programa hurrengoan ejekutatzen duzunean aukeratu duzun aukera defektoz azalduko da");
                        Table_localVar1.Add("Starting...", "Abiarazten...");
                        Table_localVar1.Add("Startup Application", "Abiatze aplikazioa");
                        Table_localVar1.Add("Status", "Egoera");
                        Table_localVar1.Add("Structure integrity:", "Egituraren integritatea:");
                        Table_localVar1.Add("subscribe (+)", "harpidetu (+)");
                        Table_localVar1.Add("Subscribe to latest news", "Berrikuntzetara harpidetu");
                        Table_localVar1.Add("Support", "Euskarria");
                        Table_localVar1.Add("Technical support", "Euskarri teknikoa");
                        Table_localVar1.Add("Temporal failure obtaining revocation status for signer certificate.", "Sinatu duen ziurtagiriaren egoera lortzeko saioak huts  egin du.");
                        Table_localVar1.Add("Temporal failure obtaining revocation status for some certificate of the chain.", "Kateko ziurtagiriren baten egoera lorzteko saioak huts egin du.");
                        Table_localVar1.Add("Terms of Use", "Erabiltzaile lizentzia");
                        // "Test" returns lowercase "froga", unlike "Prueba" above, which returns
                        // it capitalised.
                        Table_localVar1.Add("Test", "froga");
                        Table_localVar1.Add("The application auto-detects Operating System (OS) language and adapts to it.", "Aplikazioak sistema eragilearen hizkuntza hartu du.");
                        Table_localVar1.Add("The application is in constant development and supervision to\nadapt it quickly to any cryptographic new.", "Aplikazioa etengabe eguneratzen da berrikuntza \nkriptografikoetara egokitzeko.");
                        Table_localVar1.Add("The file can not be opened directly. Do you want to access file directory?", "Fitxategia irekitzea ez da lortu. Fitxategiaren direktoriora joan nahi duzu?");
                        Table_localVar1.Add("The file is not accesible. If it's open by any program, close it and try again.", "Fitxategia ezin da ireki. Fitxategia beste programaren batek irekia badu, itxi eta berriro saiatu.");
                        Table_localVar1.Add("There aren't personal certificates to perform signature", "Sinatzeko ziurtagiri pertsonalak ez dira aurkitu");
                        Table_localVar1.Add("There is another file with the same name", "Izen horrekin badago beste fitxategi bat");
                        Table_localVar1.Add("There is not a preselected certificate", "Ez duzu ziurgairirik aukeratu");
                        Table_localVar1.Add("There isn't any previous certificate selection", "Ez da ziurtagiririk aurre konfiguratu");
                        Table_localVar1.Add("There isn't any RSA key certificate within the certificate store", "Ziurtagirien biltegian RSA ziurtagiririk ez dago");
                        Table_localVar1.Add("There was a problem obtaining revocation information of selected certificate.", "Ezin izan da aukeratu duzun ziurtagiriaren rebokazio informazio lortu.");
                        Table_localVar1.Add("There was a problem obtaining revocation information of some certificate in certificate chain.", "Ezin izan da kateko ziurtagiriren baten rebokazio informazioa lortu.");
                        Table_localVar1.Add("Theres is not a preselected output directory", "Irteerako karpetarik ez duzu aukeratu");
                        Table_localVar1.Add("These options are intended to be managed by advanced users.\n", "Aukera hauek erabiltzaile aurreratu batek kudeatu behar ditu.\n");
                        Table_localVar1.Add("This information will appear in the PDF signature / timestamp fields, as extra info related to it.", "Informazio hau PDFaren sinadura/zigilu eremuetan azalduko da lotutako informazio bezala.");
                        Table_localVar1.Add("This operation allows you to stablish the output file names for all signature or timestamp operations.\n\nFor more information about the modes, please consult the application user manual.\n", "Operazio honek irteerako fitxategien izenak konfiguratzea ahal bideratzen du, sinadura edo zigilu prozesu guztientzat. \n\nInformazio gehiago behar baduzu eskuliburuan duzu.\n");
                        Table_localVar1.Add("This option erases all the timestamps servers introduced by the user, remaining only the TSA included by default in MisaTo. Do you want to continue?", "Aukera honek zigilu denbora zerbitzari guztiak ezabatzen ditu eta MisaToek ezarritakoak mantentzen ditu. Jarraitu nahi duzu?");
                        Table_localVar1.Add("Time of signature", "Sinaduraren unea");
                        Table_localVar1.Add("Time stamp doesn't match the signature.", "Denbora zigilua ez dator bat sinadurarekin.");
                        Table_localVar1.Add("Time stamp matchs the signature.", "Denbora zigilua bat dator sinadurarekin.");
                        // "Timestamp", "TimeStamp" and "TIMESTAMP" are three keys. The first two
                        // share one value and the upper-case one returns upper-case Basque.
                        Table_localVar1.Add("Timestamp", "Denbora zigilua");
                        Table_localVar1.Add("TimeStamp", "Denbora zigilua");
                        Table_localVar1.Add("TIMESTAMP", "DENBORA ZIGILUA");
                        Table_localVar1.Add("TimeStamp certificate authority:", "Denbora zigilu Autoritatea:");
                        Table_localVar1.Add("TimeStamp is not valid.", "Denbora zigilua ez da baliozkoa.");
                        Table_localVar1.Add("TimeStamp is valid.", "Denbora zigilua baliozkoa da.");
                        Table_localVar1.Add("TimeStamp Server", "Denbora zigilu zerbitzaria");
                        Table_localVar1.Add("TimeStamp Server info:", "Denbora zigiluaren zerbitzariaren informazioa:");
                        Table_localVar1.Add("Timestamp server list", "Denbora zigilu zerbitzariak");
                        Table_localVar1.Add("Timestamp server must have a syntax valid URL.", "Denbora zigiluaren zerbitzariaren bidea baliozko URLa izan behar du.");
                        Table_localVar1.Add("Timestamp service of a trusted Timestamp Authority (TSA) provided for MisaTo", "TSA batek eman du MisaToentzat emandako denbora zigiluaren zerbitzua");
                        Table_localVar1.Add("TimeStamp validity:", "Denbora zigiluaren balioa:");
                        // Lowercase "timestamped" is its own key; it returns the same Basque
                        // phrase as "Timestamp".
                        Table_localVar1.Add("timestamped", "Denbora zigilua");
                        Table_localVar1.Add("To record the existence of a document in a given date and hour, validity provided by the TSA.\nElectronic certificate is not required. Only select the files and start process.", "Dokumentu edo fitxategi bat existitzen den lekukotasunerako\nEz duzu ziurgairi elektronikorik behar. Fitxategiak aukeratu eta operazioa abierazi behar duzu.");
                        Table_localVar1.Add("Trust of TimeStamp signer:", "Denbora zigiluaren zinatzailerekiko konfidantza:");
                        Table_localVar1.Add("Trust problems found for signer.", "Konfiantza egoera egiaztatzean arazoak.");
                        Table_localVar1.Add("Trust: ", "Konfiantza: ");
                        Table_localVar1.Add("Trusted signer.", "Konfiantzako sinatzailea.");
                        Table_localVar1.Add("TSA defined by user", "Erabiltzaileak ezarritako TSA");
                        Table_localVar1.Add("TSA included with MisaTo", "MisaToek sartu ditu TSAk");
                        Table_localVar1.Add("TSA service of an authorized entity is ofered by Melrotor as a free service for MisaTo.", "TSA Autoritatearem denbora zigilu zerbitzua Xolidok ematen dizu dohainik MisaToen erabiltzeko.");
                        Table_localVar1.Add("Type", "Mota");
                        Table_localVar1.Add("Unable to verify online the revocation status of the selected cert.", "Aukeratu duzun ziurtagiriaren egoera ezin izan da online balioztatatu");
                        Table_localVar1.Add("Untrusted signer.", "Sinatzailea ez da fidagarria.");
                        Table_localVar1.Add("Up Head position", "kokapena: Goian buruan");
                        Table_localVar1.Add("Up Left position", "Kokapena: Goian ezkerratara");
                        Table_localVar1.Add("Up Right position", "Kokapena: Goian eskumatara");
                        Table_localVar1.Add("Update", "Eguneratu");
                        // Mixed-language key: the part after " / " is already Spanish, and only
                        // the English part is translated.
                        Table_localVar1.Add("Update / Actualización", "Update / Eguneratzea");
                        Table_localVar1.Add("Update options", "Eguneratze aukerak");
                        Table_localVar1.Add("Update Process", "Eguneratze prozesua");
                        Table_localVar1.Add("Update ready for install", "Eguneratzea prest instalatzeko");
                        Table_localVar1.Add("URL of the timestamp", "Denbora zigiluaren URLa");
                        // "Time-Stamp" with a hyphen here and "timestamp" on the line above are
                        // separate strings; the hyphen and case must both match.
                        Table_localVar1.Add("URL of the Time-Stamp Server :", "Denbora Zigiluaren zerbitzariaren URLa:");
                        Table_localVar1.Add("Use adbe.pkcs7.sha1 filter for embedded PDF Signatures", "adbe.pkcs7.sha1 filtroa erabili PDF sinaduran txertatzeko");
                        Table_localVar1.Add("Use Custom proxy settings", "Proxy bidez konexioa konfiguratu");
                        Table_localVar1.Add("Use Default Internet Explorer proxy settings", "Internet Exploreren ezarritako konfigurazioa erabili");
                        Table_localVar1.Add("Use Direct Connection (without proxy)", "Proxygabeko konexioa erabili");
                        Table_localVar1.Add("User", "Erabiltzailea");
                        Table_localVar1.Add("User defined", "Erabiltzaileak definitutakoa");
                        Table_localVar1.Add("User explicitly indicates which file must contrast against a set of signatures and/or timestamps.", "Zein dokumentu balioztatu behar den esan behar du erabiltzaileak zein Sinadura edo/ta denbora zigiluarekin.");
                        Table_localVar1.Add("User license", "Erabiltzaile lizentzia");
                        Table_localVar1.Add("User Manual", "Erabiltzailearen eskuliburua");
                        Table_localVar1.Add("User name:", "Erabiltzaile izena:");
                        Table_localVar1.Add("Users can configure here their desired Output Folder for their MisaTo digital signatures.", "MisaToek egindako sinadurentzat erabiltzaileak nahi duen irteera karpeta ezarri dezake.");
                        // The key holds a placeholder pattern, and the translation gives a
                        // concrete version text in its place.
                        Table_localVar1.Add("V X.X.X.X", "v 1.0.0.0");
                        // "Valid result" is distinct from "Invalid result" and "Warning result";
                        // no key matches as part of another.
                        Table_localVar1.Add("Valid result", "Balekoa");
                        Table_localVar1.Add("Valid signature.", "Sinadura balekoa da");
                        Table_localVar1.Add("Validity period:", "Baliozkoa epea:");
                        Table_localVar1.Add("Verification Legend", "Balioztatze leienda");
                        Table_localVar1.Add("Verification Report", "Balioztatze txostena");
                        // Upper-case key with upper-case value; "Verification Report" above is
                        // separate.
                        Table_localVar1.Add("VERIFICATION REPORT", "BALIOZTATZE TXOSTENA");
                        Table_localVar1.Add("Verify", "Balioztatu");
                        Table_localVar1.Add("VERIFY", "BALIOZTATU");
                        // Trailing space in key and value; "Version" without it would miss.
                        Table_localVar1.Add("Version ", "Bertsioa ");
                        Table_localVar1.Add("view configured certificate", "Konfiguratutako ziurtagiria ikusi");
                        Table_localVar1.Add("view selected folder", "Irteera karpeta ikusi");
                        Table_localVar1.Add("Visible signature", "Sinadura ikusgai");
                        Table_localVar1.Add("Visible stamp", "Marka ikusgai");
                        Table_localVar1.Add("Waiting for signature / stamp", "Sinadura/Zigiluaren zain");
                        Table_localVar1.Add("Waiting for verification", "Balioztatzearen zain");
                        Table_localVar1.Add("Warning", "Oharra");
                        Table_localVar1.Add("Warning result", "Kontuz");
                        Table_localVar1.Add("Warning: Disabling Updates", "Oharra: Eguneratzeak desaktibatzen");
                        Table_localVar1.Add("Warning: Invalid Selection", "Oharra: Aukeraketa baliogabetua");
                        Table_localVar1.Add("Warning: Name conflict", "Oharra: Izenen gatazka");
                        Table_localVar1.Add("WARNING: PDF Signature is only partial", "Kontuz: PDFaren sinadura partziala");
                        Table_localVar1.Add("WARNING: This signature doesn't cover the whole PDF document", "Kontuz: Sinadurak ez du PDF dokumentu osoa betetzen");
                        Table_localVar1.Add("Web site allocating MisaTo module has not permission to perform digital signature operations.", "Melrotor sinadura kontrola dagoen Web siterako ez dago baimenik");
                        Table_localVar1.Add("Welcome", "Ongi etorri");
                        Table_localVar1.Add("What do you want to do?", "Zer egin nahi duzu?");
                        Table_localVar1.Add("Width:", "Zabalera:");
                        Table_localVar1.Add("Would you like to continue working with it?", "Aukaretuta ziurtagiriarekin lanean jarraitu nahi duzu?");
                        Table_localVar1.Add("www.melrotor.com", "www.vendor.example");
                        Table_localVar1.Add("XAdES profiles", "XAdES profileak");
                        Table_localVar1.Add("XML Signature with certificate and revocation refs. (XAdES-C)", "XML sinadura ziurtagiria eta rebokazio referentziekin. (XAdES-C)");
                        Table_localVar1.Add("XML Signatures with certificate and revocation values.( XAdES-XL )", "XML sinadura ziurtagiri eta rebokazio balioekin.( XAdES-XL )");
                        Table_localVar1.Add("XMLDSig/XAdES based signature", "XMLDsig/XAdESen oinarritutako sinadura");
                        Table_localVar1.Add("Melrotor is an intermediate so it's not responsible of temporal unavailabilities of the service.", "Melrotor tartekaria da, beraz zerbitzuaren etenaren ardura ez du hartzen.");
                        Table_localVar1.Add("Melrotor Systems, S.A.", "Melrotor Systems, E.A.");
                        // The key maps to itself, so a lookup returns the same text unchanged.
                        Table_localVar1.Add("MisaTo", "MisaTo");
                        Table_localVar1.Add("MisaTo - Global Configuration", "MisaTo - Konfigurazio globala");
                        // The value drops the program name and hyphen that begin the key; values
                        // do not have to keep any part of the key.
                        Table_localVar1.Add("MisaTo - PIN request", "PIN eskaera");
                        Table_localVar1.Add("MisaTo - Sign", "MisaTo - Sinatu");
                        // The key ends with a space, and the value keeps one.
                        Table_localVar1.Add("MisaTo - Update Available ", "MisaTo - Eguneratzea eskuragarri ");
                        // Two spaces follow the program name at the start of the key, and a line
                        // break splits it into two sentences.
                        Table_localVar1.Add("MisaTo  Update notices ensure that protocols and algorithms used are valid.\nIf for some reason they were committed and MisaTo is not updated, you signatures may no longer be valid.", "Eguneratze oharrak MisaTok baliozko protokolo eta algoritmoak  bermatzen ditu.\nArrazoi batengatik ez bada MisaTo eguneratzen, zure sinadurak balioa gal dezake.");
                        Table_localVar1.Add("MisaTo - Verify", "MisaTo - Egiaztatu");
                        Table_localVar1.Add("MisaTo access Internet to perform some operations like revocation checks...", "MisaTo Internetera doa rebokazio egoera edo denbora zigilua baliostatzeko.");
                        Table_localVar1.Add("MisaTo Configuration Panels", "MisaTo konfigurazioa");
                        // Two line breaks inside the key; the value has one, at a different place.
                        Table_localVar1.Add("MisaTo has detected that some component \nhas been outdated.\nMisaTo must update this component now.", "Misato ohartu da osagai bat lekuz kanpo dagoela.\nJarraian eguneratuko da.");
                        Table_localVar1.Add("MisaTo has detected that there is an update of \nsome component.\nIt is HIGHLY RECOMMENDED to update now.", "Misatok osagai baten eguneratzea dagoela \nohartu da.\nEguneratzea GOMENDATZEN da.");
                        Table_localVar1.Add("MisaTo works well with protected PDF. You only need to\nset up the protection password for the PDF to be operated.", "MisaTo babestutako PDFekin ere lan egiten du. Sinatu / zigilua jarri \nduzun pasahitza jartzerik besterik ez duzu.");
                        Table_localVar1.Add("xs@melrotor.com", "support@vendor.example");
                        Table_localVar1.Add("Yes", "Bai");
                        Table_localVar1.Add("You are disabling update notices. If you want to restore them you must access Configuration menu.", "Eguneratze oharra desaktibatuta daude. Ezarri nahi badituzu konfigurazio menura sartu behar zara.");
                        Table_localVar1.Add("You can also contact through our support form", "Web formulario bidez jar zaitezke harremanetan");
                        Table_localVar1.Add("You can also select and fix your desired application language.", "Hizkuntza hemn aukeratu eta finkatu dezakezu.");
                        Table_localVar1.Add("You can not select the same directory for the files and their signatures", "Fitxategi eta beraien sinadurentzat ezin duzu direktorio berdina aukeratu");
                        Table_localVar1.Add("You can select a default certificate to perform digital signatures. \nThis certificate appears at the start of MisaTo - Sign option as \nthe selected one.", "Sinadura elektronikoentzat defektoz ziurtagiri elektronikoa aukeratu. \nZiurtagiria hau MisaTo abiatzerakoan azalduko \nda- Aukeratutako ziurtagiriarekin sinatu.");
                        Table_localVar1.Add("You can select between the available options the start up option for MisaTo.", "Defektoz MisaTo abiarazterakoan azalduko diren aukerak konfiguratu ditzakezu.");
                        Table_localVar1.Add("The visible mark links to the signature / timestamp embeded in the PDF documents", "Ikusgai marka sinadura / dembora-zigilua PDF dokumentu barneratua loturak");
                        Table_localVar1.Add("You have not all permission to perform digital signature operations.", "Operazioa egiteko ez duzu baimenik. Irtetzen");
                        Table_localVar1.Add("You must configure the time-stamp server to perform this operation", "Operazio hau egiteko denbora zigiluaren zerbitzaria konfiguratu behar duzu");
                        Table_localVar1.Add("You must select a certificate with private key.", "Gako pribatua duen ziurtagiria aukeratu behar duzu");
                        Table_localVar1.Add("You must select files to sign", "Ez duzu sinatzeko fitxategirik aukeratu");
                        Table_localVar1.Add("You will need a certificate to perform digital signature", "Sinadura digitala egiteko ziurtagiri bat beharko duzu");
                        // One of three report titles that share an ending. Each is a whole key, so
                        // none matches the others.
                        Table_localVar1.Add("File Verification Report", "Fitxategia Egiaztapen txostena");
                        Table_localVar1.Add("Timestamp Verification Report", "Denbora zigilua Egiaztapen txostena");
                        Table_localVar1.Add("Electronic Signature Verification Report", "Sinadura electronikoa Egiaztapen txostena");
                        Table_localVar1.Add("Name of file: ", "Fitxategiaren izena: ");
                        // "Directory: " with a trailing space, unlike "Directory:" earlier; the
                        // two return different spellings.
                        Table_localVar1.Add("Directory: ", "Direktoria: ");
                        Table_localVar1.Add("In the next pages, there will be shown the verification reports for all the electronic signatures / timestamps associated with the verified file.", "Orri hauetan egiaztapen txostenak bakoitzean bistaratuko diren sinadura electronikoa / denbora zigilua egiaztatuko fitxategia lotutako.");
                        Table_localVar1.Add("In the next pages, there will be shown the verification reports for the electronic signatures / timestamps.", "Orri hauetan egiaztapen txostenak bakoitzean dira sinadura electronikoa / denbora zigilua.");
                        // The key starts with a line break, and so does the value.
                        Table_localVar1.Add("\nTime source: User computer. ", "\nDenbora iturri: Ordenagailu Erabiltzaile. ");
                        // Same leading line break as the entry above; the two keys differ after
                        // "Time source:".
                        Table_localVar1.Add("\nTime source: UTC/ROA Spanish oficial Time Service", "\nDenbora iturri: Denbora UTC/ROA Ofiziala (Espainia)");
                        Table_localVar1.Add("Report generation date: ", "Txosten belaunaldiko data: ");
                        Table_localVar1.Add("Signatures / Timestamps associated: ", "Sinaduras / Denborak zigilua lotutako: ");
                        Table_localVar1.Add("General Information", "Informazio orokorra");
                        Table_localVar1.Add("of the signature", "sinadura");
                        Table_localVar1.Add("of the timestamp", "denbora zigilua");
                        Table_localVar1.Add("Match with the associated file", "Fitxategia bat datoz");
                        Table_localVar1.Add("A problem occurred while creating the PDF verification report.", "PDF egiaztapen txosten sortzeko arazo bat egon da.");
                        // A space comes before the line break in the key, then a parenthesised
                        // note on the second line.
                        Table_localVar1.Add("Verification report has been created. Do you want to open the file? \n(It requires a PDF reader application)", "Egiaztapen txostena sortu zen. Ez ireki fitxategia nahi al duzu? \n(PDF irakurle aplikazioa eskatzen)");
                        Table_localVar1.Add("Verification report created", "Egiaztapen txostena sortutako");
                        // The full question, ending in its question mark, is the key.
                        Table_localVar1.Add("Do you want to save the file?", "Ez fitxategia gorde nahi duzu?");
                        Table_localVar1.Add("A problem occurred while saving the file.", "Arazo bat fitxategia gordetzean.");
                        Table_localVar1.Add("The signer recognizes to have created, approved, and sent the message.", "Sinatzaileak aitortzen sortu dute, onartu, eta mezua bidali.");
                        Table_localVar1.Add("The signer recognizes to have received the content of the message.", "Sinatzailearen mezuaren edukia jaso dute aitortzen.");
                        Table_localVar1.Add("The TSP providing that indication has delivered a message in a local store accessible to the recipient of the message.", "TSP zantzurik duten eskaintzen duten tokiko denda batean mezu bat eskuragarria entregatu dizkio hartzaileari Mezuaren.");
                        Table_localVar1.Add("The entity providing that indication has sent the message (but not necessarily created it).", "Entitatearen zantzurik duten emanez mezua bidali ditu (baina ez nahitaez sortu da).");
                        Table_localVar1.Add("The signer has approved the content of the message.", "Sinatzailearen mezuaren edukiaren onetsi du.");
                        Table_localVar1.Add("The signer has created the message (but not necessarily approved, nor sent it).", "Sinatzailearen mezua sortu du (baina ez nahitaez onartu, ezta bidaliko da).");
                        Table_localVar1.Add("Commitment", "Konpromisoa");
                        Table_localVar1.Add("Signer commitment:", "Sinatzaileak konpromisoa:");
                        // "Signature Policy" and "Signature policy" on the next line differ in the
                        // case of p, and each value follows that case.
                        Table_localVar1.Add("Signature Policy", "Sinadura-Politika");
                        Table_localVar1.Add("Signature policy", "Sinadura-politika");
                        // "ID" in capitals here; "Policy Id:" below uses different case and is a
                        // separate key.
                        Table_localVar1.Add("Policy ID should be a valid OID string", "Politikaren Id. baliozko OID katea izan behar du");
                        Table_localVar1.Add("Policy Id. (OID):", "Politikaren Id. (OID):");
                        Table_localVar1.Add("Policy Id:", "Politikaren Id.:");
                        Table_localVar1.Add("Policy Hash:", "Politika Hash:");
                        Table_localVar1.Add("Policy URI:", "Politika URI:");
                        // One-word labels, each its own key; "Origin" does not match longer keys
                        // that begin with the same letters.
                        Table_localVar1.Add("Origin", "Jatorri");
                        Table_localVar1.Add("Receipt", "Ordainagiria");
                        Table_localVar1.Add("Delivery", "Entregatzeko");
                        Table_localVar1.Add("Sender", "Bidaltzailea");
                        Table_localVar1.Add("Approval", "Onarpena");
                        Table_localVar1.Add("Creation", "Sorkuntza");
                        Table_localVar1.Add("Select signer's commitment for electronic signatures:", "Aukeratu sinatzailea sinadura elektroniko konpromisoa:");
                        Table_localVar1.Add("Insert signer's commitment in electronic signatures", "Sinatzaileak konpromisoa sinadura sartzerakoan");
                        Table_localVar1.Add("Define values for a specific electronic signature policy:", "Balioak definitzeko sinadura elektronikoa politika bati:");
                        Table_localVar1.Add("Insert policy values in electronic signatures", "Txertatzeko sinadura politikaren balioak");
                        Table_localVar1.Add("Hash Value:", "Hash balioa:");
                        // "Base64" is literal text in the key and the value.
                        Table_localVar1.Add("Hash value should be a valid Base64 string", "Hash balioa baliozko Base64 kate bat izan behar");
                        Table_localVar1.Add("Hash value not valid for selected algorithm.", "Hash balioa ez dago aukeratutako algoritmoa baliozko");
                        Table_localVar1.Add("Policy URI should be a valid URI string", "Politika URL baliozko URL katea izan behar du");
                        Table_localVar1.Add("There is no complete revocation info needed for LTV", "Ez dago errebokazio info osoa LTV egiteko beharrezko");
                        Table_localVar1.Add("TSA policy ID should be a valid OID string", "TSA Politikaren Id baliozko OID katea izan behar du");
                        Table_localVar1.Add("Enter TSA policy Id (if necessary):", "TSA Politikaren Id (behar badu):");
                        Table_localVar1.Add("PDF requires a rebuilding process.", "PDF dokumentua berreraikuntza eskatzen.");
                        Table_localVar1.Add("Unsupported protection algorithm.", "Babesteko algoritmoa onartzen.");
                        Table_localVar1.Add("Signature field name to place the visible stamp:", "Izena eremuan ikusgai sinadura marka jartzea:");
                        // The leading "* " is literal, as in the other starred notes.
                        Table_localVar1.Add("* Used by default if available", "* Defektoz dago eskuragarri erabilia");
                        Table_localVar1.Add("Auto-detect XML - FacturaE and perform embedded signature.", "Detektatu XML - FacturaE eta txertatutako sinadura egin.");
                        Table_localVar1.Add("Error processing XML document.", "Akatsa XMLtik dokumentua prozesatzean.");
                        Table_localVar1.Add("Unrecognized XML format.", "XML formatuan ezezaguna.");
                        Table_localVar1.Add("XML document already signed.", "XML dokumentua sinatuta dago.");
                        Table_localVar1.Add("XML file has an invalid encoding", "XML fitxategia kodeketa baliogabea du");
                        // The slash in "PDF/A" is an ordinary character in the key.
                        Table_localVar1.Add("The signature is too long for a PDF/A document.", "Firma too a PDF/A dokumentu baten big da.");
                        Table_localVar1.Add("Ensure PDF/A max buffer size", "Ziurtatu gehienezko bufferraren tamaina PDF/A");
                        Table_localVar1.Add("Read about MisaTo funcionalities:", "Argibide funtzionalitate MisaTo:");
                        Table_localVar1.Add("Consult our frequently asked questions:", "Irakurri gure ohizko galderak:");
                        Table_localVar1.Add("Send us your doubts or suggestions through our form:", "Bidali zure galdera edo iradokizunak formulario bidez:");
                        Table_localVar1.Add("Include a validity mark within the visible stamp", "Besteak beste baliozkotze ikusgai marka seinalea");
                        Table_localVar1.Add("Don't include date and time of the computer in the visible stamp", "Ez data eta ordua ordenagailuaren artean, ikusgai marka ere");
                        Table_localVar1.Add("Some options may not be compatible or visible within some PDF readers or versions.", "Aukera batzuk ez onartzea edo ikusgai PDF irakurle batzuk ere");
                        Table_localVar1.Add("The following options can adjust specific behaviors of the PDF electronic signature.", "Ondorengo aukerak ezar daiteke sinadura elektronikoa PDF jokabide zehatzak.");
                        Table_localVar1.Add("PDF advanced options", "PDF aukera aurreratuak");
                        Table_localVar1.Add("Cancel signature for PDF documents with unsupported features", "Utzi sinadura eginbide batekin PDF dokumentuen");
                        Table_localVar1.Add("Canceled signature for dynamic PDF document", "Ezeztatua PDF dokumentu dinamikoa sinadura");
                        Table_localVar1.Add("Hash algorithm for the TSA:", "TSA da hash algoritmoa:");
                        Table_localVar1.Add("Include values for longevity as PAdES-LTV.", "Sinadura PAdES-LTV longevas formatuaren.");
                        Table_localVar1.Add("PAdES format supported only in Adobe Reader X and later.", "PAdES formaturen Adobe Reader X eta ondorengoetarako soilik.");
                        Table_localVar1.Add("PAdES-LTV format replaces -XL profile in PDF.", "PAdES-LTV profila -XL informazioa ordezten.");
                        // The last Add before the flag is set. Any new entry goes before the flag
                        // line, as a later one would not be in the table when other threads see
                        // the flag.
                        Table_localVar1.Add("Apply .xsig extension for XML FacturaE signatures", "Ezarri .xsig luzapena XML FacturaE formatuan sinadurak");
                        // Set only after every Add has finished, so a thread passing the unlocked
                        // check never sees a half-filled table. If an Add throws before this line,
                        // the flag stays false and the next call enters the fill again.
                        TableInitialized = true;
                    }
                }
            }
        }
        
        /// <summary>
        /// No Basque text here has plural forms, so this returns a new, empty table on each call
        /// and allocates nothing else. A plural lookup therefore finds no entry for any msgid.
        /// </summary>
        public static global::System.Collections.Hashtable GetMsgidPluralTable() {
            // A new Hashtable on each call, kept in no field. A caller that adds to the returned
            // table changes nothing that the next call returns.
            global::System.Collections.Hashtable Table = new global::System.Collections.Hashtable();
            // Returns the table with zero entries.
            return Table;
        }
    }
}
