/*
 * Builds the Catalan translation table for a GNU gettext resource set, pairing each exact source
 * string with the Catalan text to return for it. The constructor does no work. ReadResources fills
 * the inherited Table under a monitor on the instance, adding entries one by one with
 * Hashtable.Add, and sets TableInitialized only after the last entry is in. Keys must therefore be
 * unique under exact, case-sensitive comparison, but several keys may share one value.
 * GetMsgidPluralTable is static and returns an empty table, so this catalogue supplies no plural
 * forms.
 */
namespace MisaTo {
    /// <summary>
    /// Catalan message catalogue. Each key is an English interface text (a few are Spanish or
    /// internal names) and the value is the Catalan wording. Lookups match keys exactly, so a key
    /// edited here must be edited identically at its call site, including leading spaces, trailing
    /// spaces, newlines and punctuation.
    /// </summary>
    public class MisaTo_ca : global::GNU.Gettext.GettextResourceSet {
        /// <summary>
        /// No work happens at construction. The table is built lazily in ReadResources on first
        /// use.
        /// </summary>
        public MisaTo_ca() {
        }
        /// <summary>
        /// Fills the table once per instance, using a check, then a lock, then a second check. The
        /// first check skips the lock once the table is filled. The second check stops a thread
        /// that waited on the lock from adding every entry again, which would throw on the first
        /// duplicate key.
        /// </summary>
        protected override void ReadResources() {
            // This unlocked read only avoids the lock cost. It is not trusted alone, because two
            // threads can both see false here.
            if (!TableInitialized) {
                // Local alias for this.Table. It points to the same Hashtable object, so every Add
                // through it goes into the table the base class holds.
                global::System.Collections.Hashtable table;
                // Declared outside the try so the finally block can reach it. It is assigned
                // inside the Monitor.Enter argument, so it holds exactly the object that was
                // locked.
                global::MisaTo.MisaTo_ca lockObject;
                // The lock is taken on this instance before the try. If Enter throws, the finally
                // never runs, so Exit is never called on a monitor that was not acquired.
                global::System.Threading.Monitor.Enter((object)(lockObject = this));
                // Everything from here to the finally runs while the monitor is held, including
                // several hundred Add calls. Another thread entering ReadResources on the same
                // instance blocks until the whole fill ends or throws.
                try {
                    // A thread that lost the race re-reads the flag while holding the lock and
                    // finds it true, so it adds nothing.
                    if (!TableInitialized) {
                        // Reuses a table the base class may already have created, and only creates
                        // one when none exists. Entries already in a reused table stay and can
                        // collide with the keys added below.
                        if (this.Table == null) {
                            // The default Hashtable constructor starts with a small capacity and
                            // grows as entries are added. Its key comparison uses the strings' own
                            // Equals and GetHashCode, which is ordinal and case-sensitive for
                            // string keys.
                            this.Table = new global::System.Collections.Hashtable();
                        }
                        // Hashtable.Add throws ArgumentException on a key that is already present.
                        // Keys compare with the default case-sensitive equality, so entries that
                        // differ only in case or whitespace are separate entries, not duplicates.
                        table = this.Table;
                        // The leading newline is part of the key. Text looked up without it gets
                        // no match, and the leading newline is kept in the translation.
                        table.Add((object)"\nYour MisaTo is going to be closed and updated.\n\nDo you want to continue?", (object)"\nMisaTo va a tancar-se per a ser actualitzat.\n\nVol continuar?");
                        // The leading spaces in these button texts belong to the key, and the
                        // translations keep padding of their own. The number of spaces differs
                        // between near-identical keys, so each padded variant is a separate entry.
                        table.Add((object)"         clear selection", (object)"         netejar llista");
                        // This eight-space key and the capitalised "View File" key further down
                        // both translate to "veure arxiu". Their values keep different padding, so
                        // each caption returns its own spacing.
                        table.Add((object)"        open file", (object)"        veure arxiu");
                        // The key has eight leading spaces and the value nine. Padding on each
                        // side is independent: changing the value's spaces changes only what is
                        // shown, while changing the key's spaces changes which call-site text
                        // matches.
                        table.Add((object)"        search file", (object)"         cercar arxiu");
                        // This eight-space "select files" and the four-space "select files" below
                        // are separate keys. This one returns the value with nine leading spaces
                        // and the four-space key returns seven, so a call site gets the padding of
                        // whichever form it passes.
                        table.Add((object)"        select files", (object)"         seleccionar arxiu");
                        // Both key and value carry seven leading spaces. The words "veure carpeta"
                        // are also the value for "view selected folder" near the end, with no
                        // padding there.
                        table.Add((object)"       output folder", (object)"       veure carpeta");
                        // This key has seven spaces and a lower-case "item", and the "remove Item"
                        // key below has five spaces and a capital I. They differ in two ways, so
                        // both can be added, and their values carry eight and six spaces.
                        table.Add((object)"       remove item", (object)"        elimina element");
                        // The same words appear again as "see certificate" with trailing spaces
                        // instead of leading ones. Leading and trailing padding make different
                        // strings, so the two are separate entries with separate values.
                        table.Add((object)"       see certificate", (object)"      veure certificat");
                        // The key is Spanish text with the same padding as its English neighbours.
                        // It maps to Catalan like any other key.
                        table.Add((object)"       Ver certificado", (object)"       Veure certificat");
                        // Capitalised "View File" is its own key, distinct from the lower-case
                        // "open file" entry above despite sharing the translated words.
                        table.Add((object)"       View File", (object)"       veure arxiu");
                        // Six leading spaces in key and value, against nine for the earlier "clear
                        // selection" entry. A lookup with the wrong number of spaces finds neither
                        // entry.
                        table.Add((object)"      clear selection", (object)"      netejar llista");
                        table.Add((object)"     remove Item", (object)"      elimina element");
                        // The embedded newlines split the caption over two lines, and the
                        // translation keeps one newline in the matching place.
                        table.Add((object)"     smart\n verification", (object)"  verificació\n  intel·ligent");
                        // The value has a space before its newline, so the first displayed line of
                        // the Catalan caption ends with a trailing space. The key has no such
                        // space.
                        table.Add((object)"    digital\n  timestamp", (object)"    segell \n de temps");
                        // The translation reverses the word order, so the newline now falls
                        // between "verificació" and "manual". The key still breaks between
                        // "manual" and "verification".
                        table.Add((object)"    manual\n  verification", (object)"  verificació\n    manual");
                        // Singular "select file" is a different key from the plural forms. It maps
                        // to the same Catalan words "seleccionar arxiu", padded with six spaces.
                        table.Add((object)"    select file", (object)"      seleccionar arxiu");
                        // Four leading spaces in the key and seven in the value. This is one of
                        // two padded "select files" keys, so the call site must match this exact
                        // width.
                        table.Add((object)"    select files", (object)"       seleccionar arxiu");
                        // Four-space key, three-space value. The translation uses a shorter noun
                        // phrase, and nothing in the table ties its length to the key's length.
                        table.Add((object)"    select signatures", (object)"   selecció signatures");
                        // Four leading spaces on both sides, so the caption keeps its offset after
                        // translation.
                        table.Add((object)"    View Report", (object)"    veure informe");
                        // As with the other two-line captions, the Catalan words swap order across
                        // the newline, and each line keeps its own leading spaces.
                        table.Add((object)"  electronic\n  signature", (object)"  signatura\n electrònica");
                        // The leading "- " is copied into the value, so list-style captions keep
                        // their dash after translation.
                        table.Add((object)"- document verification", (object)"- verificar document");
                        // Same dash prefix as the entry above. The two keys differ only in the
                        // word after the dash.
                        table.Add((object)"- multiple verification", (object)"- verificació múltiple");
                        // The key is two quote characters and maps to itself, so lookup returns
                        // the same two characters.
                        table.Add((object)"\"\"", (object)"\"\"");
                        // The ampersand stays in both key and value, so the marked letter survives
                        // translation. "&accept" and "Accept" are different keys, and only the
                        // value for "Accept" gains an ampersand.
                        table.Add((object)"&accept", (object)"&acceptar");
                        // The value contains the Catalan middle-dot character, which is an
                        // ordinary character in the string, so the whole word including the dot is
                        // what lookup returns.
                        table.Add((object)"&cancel", (object)"&cancel·lar");
                        // "&Remove" and the plain "Remove" key further down are separate. This one
                        // returns "&Eliminar" with its ampersand, while the plain one returns
                        // "Elimina" without one.
                        table.Add((object)"&Remove", (object)"&Eliminar");
                        // The ampersand form keeps the ampersand in its value. The plain "Search"
                        // key near the middle of the table returns "Cercar" with none.
                        table.Add((object)"&Search", (object)"&Cercar");
                        // Product and format names inside parentheses stay untranslated, so the
                        // wording keeps the same technical identifiers.
                        table.Add((object)"( PAdES-BES supported only in Adobe Reader X and later )", (object)"( PAdES-BES suportat en Adobe Reader X i posterior )");
                        // The number and the ≥ sign are copied unchanged. Only the surrounding
                        // word is translated.
                        table.Add((object)"* ( Values ≥ 16000 )", (object)"* ( Valors ≥ 16000 )");
                        // The translation ends with a newline that the key does not have, so the
                        // Catalan text is one line longer than the English.
                        table.Add((object)"* Note: It is recommended not to change these values.\nIt may cause malfunction of the application.", (object)"*Atenció: Es recomana no modificar aquests valors.\nEs poden provocar fallades en el funcionament de l\'aplicació.\n");
                        // The key starts with a ":FAULT:" prefix and is in Spanish. The prefix is
                        // part of the key and does not appear in the translation.
                        table.Add((object)":FAULT:Aceptando lo introducido en este formulario todos los elementos listados en la pantalla anterior se eliminarán y solamente quedará pendiente de procesar esta nueva selección.", (object)"Acceptant l\'introduït en aquest formulari tots els elements llistats en la pantalla anterior s\'eliminaran i solament quedarà pendent de processar aquesta nova selecció.");
                        // Identity entries: the lookup returns the key unchanged, so these texts
                        // read the same in Catalan.
                        table.Add((object)"|", (object)"|");
                        // A single arrow character maps to itself, so lookup of this symbol
                        // returns the same symbol.
                        table.Add((object)"►", (object)"►");
                        // Maps to itself, so "1 of n" stays in English.
                        table.Add((object)"1 of n", (object)"1 of n");
                        // Numeric keys map to the same digits.
                        table.Add((object)"13", (object)"13");
                        // Like "13" above, the key and value are the same digits.
                        table.Add((object)"15", (object)"15");
                        table.Add((object)"47004  -  Valladolid (Spain)", (object)"00000  -  Example Town (Espanya)");
                        // Several newlines separate paragraphs, and the translation keeps the same
                        // paragraph breaks.
                        table.Add((object)"A new Update for MisaTo is ready for install.\n\nYour MisaTo is going to be closed and updated.\n\nDo you want to continue?", (object)"Una nova actualització de MisaTo està llista per instal·lar.\n\nMisaTo va a tancar-se per ser actualitzat.\n\nDesitja continuar?");
                        // The translation ends with a newline that the key lacks.
                        table.Add((object)"A newer version of MisaTo has been detected .\nFOR YOUR SECURITY, you should update your computer.", (object)"S\'ha detectat una versió més moderna de MisaTo.\nPER A LA SEVA SEGURETAT, és convenient que actualitzi el seu equip.\n");
                        // The application name stays the same inside the value, and only the word
                        // before it is translated.
                        table.Add((object)"About MisaTo", (object)"Sobre MisaTo");
                        // "Accept" maps to a value with an ampersand, while "&accept" on a line
                        // above keeps its own ampersand. The two must be looked up by their exact
                        // keys.
                        table.Add((object)"Accept", (object)"&Acceptar");
                        // In a C# string literal \' is just an apostrophe, so the stored value
                        // contains no backslash. The same holds for every value written with \' in
                        // this table.
                        table.Add((object)"Access update", (object)"Accedir a l\'Actualització");
                        // The value is a free rewording rather than a word-for-word rendering.
                        // Lookup returns whatever value is stored, regardless of how closely it
                        // follows the key.
                        table.Add((object)"Add associated signature or timestamp files:", (object)"Seleccioni les signatures i/o segells associats:");
                        // Lower-case "add library" pairs with "edit library" and "remove library"
                        // further down. Each is a separate key, and their values use "afegir",
                        // "edita" and "elimina".
                        table.Add((object)"add library", (object)"afegir llibreria");
                        // Plain two-word key. Its value capitalises only the first word, following
                        // the key.
                        table.Add((object)"Add new", (object)"Afegir nou");
                        // The Catalan value is a longer sentence without a closing period while
                        // the key ends with one. The key's period must still be present at the
                        // call site for a match.
                        table.Add((object)"Add TimeStamp to Electronic Signatures.", (object)"Seleccionar signatura electrònica amb segell de temps per defecte");
                        // These two keys differ only in capitalisation, and case-sensitive
                        // matching keeps them as separate entries.
                        table.Add((object)"Advanced options", (object)"Opcions avançades");
                        table.Add((object)"Advanced Options", (object)"Opcions Avançades");
                        // The colon after "Advise" stays in the value, which uses "Avís:" the same
                        // way.
                        table.Add((object)"Advise: Confirm operation required", (object)"Avís: Confirmació d\'operació");
                        // "All" and "All files" are separate keys. Looking up "All" never returns
                        // the longer text.
                        table.Add((object)"All", (object)"Tots");
                        // This value reappears inside the file-filter strings below, but those are
                        // separate whole keys. Editing this entry does not change them.
                        table.Add((object)"All files", (object)"Tots els arxius");
                        // File dialog filter text alternates display names and patterns separated
                        // by "|". The patterns stay the same and only the display names are
                        // translated, so the separator count must stay the same.
                        table.Add((object)"All files  (*.*)|*.*", (object)"Tots els arxius  (*.*)|*.*");
                        // The asterisk mentioned here matches the "(*)" markers on the field
                        // labels further down, which are carried into their values unchanged.
                        table.Add((object)"All the fields marked with * must be introduced before accepting.", (object)"Han d\'emplenar-se tots els camps marcats amb * abans de continuar.");
                        table.Add((object)"An exception occurred at the certificate selection", (object)"Ha ocorregut una excepció en l\'elecció del certificat");
                        // A progress-style label. Its value is returned as stored, with no
                        // ellipsis added.
                        table.Add((object)"Analyzing coincidences", (object)"Analitzant correspondències");
                        // "Application Language" and the plain "Language" key further down are
                        // different keys with different values.
                        table.Add((object)"Application Language", (object)"Llengua de l\'aplicació");
                        table.Add((object)"Application PDF Manual", (object)"Manual PDF de l\'aplicació");
                        table.Add((object)"Apply", (object)"Aplicar");
                        // Parallel to "Apply native timestamps" near the end. The two differ in
                        // their last word, so each needs its own entry.
                        table.Add((object)"Apply native signatures", (object)"Aplicar Signaturas incrustats");
                        // Keys in Spanish, such as these, are matched as written and map to
                        // Catalan.
                        table.Add((object)"Aqui el nombre", (object)"Aquí el nom");
                        // Spanish key, like the one above it. It maps to Catalan with "carpeta"
                        // unchanged because the word is the same in both languages.
                        table.Add((object)"Aqui la carpeta", (object)"Aquí la carpeta");
                        // The key ends with two newlines and the value keeps both, so any text
                        // that follows starts after a blank line.
                        table.Add((object)"Aqui se indica la ruta o si no se encontró un texto aclarativo\n\n", (object)"Aquí s\'indica la ruta o si no es va trobar un text aclaridor\n\n");
                        // Placeholder keys that map to themselves. Lookup returns them unchanged.
                        table.Add((object)"asd1", (object)"asd1");
                        // Identity entry like the other "asd" keys. The digit suffix is what keeps
                        // the keys distinct.
                        table.Add((object)"asd2", (object)"asd2");
                        table.Add((object)"asd3", (object)"asd3");
                        table.Add((object)"asd4", (object)"asd4");
                        table.Add((object)"asd5", (object)"asd5");
                        // The "(s)" plural markers of the key are dropped in the value, which uses
                        // plural nouns instead.
                        table.Add((object)"Associated signature(s) / timestamp(s)", (object)"Signatures / Segells associats");
                        // One of several "Mode" keys, such as Default, Direct, Folder and Custom.
                        // Each maps to a "Manera ..." value.
                        table.Add((object)"Authenticated Mode", (object)"Manera Identificada");
                        table.Add((object)"Authentication required", (object)"Requereix Autenticació");
                        // The trailing space after the colon is in both key and value, so a space
                        // follows the label in the returned text.
                        table.Add((object)"Authority: ", (object)"Autoritat: ");
                        // Upper-case identifier that maps to itself.
                        table.Add((object)"AUTO", (object)"AUTO");
                        table.Add((object)"Auto-detect PDF and perform embeded PDF Signatures.", (object)"Seleccionar signatura electrònica incrustada en PDF per defecte");
                        // Spanish key that returns the same Catalan text as the English key
                        // "Certificate authority:" further down. Two keys sharing a value is
                        // allowed.
                        table.Add((object)"Autoridad certificadora:", (object)"Autoritat certificadora:");
                        // "Back" returns "Tornar", a verb form. The table holds no context, so one
                        // key always gets the one value.
                        table.Add((object)"Back", (object)"Tornar");
                        // Paired with "Good signature structure." further down, which differs only
                        // in its first word.
                        table.Add((object)"Bad signature structure.", (object)"Estructura de signatura incorrecta.");
                        // The translation keeps the newline of the key, so the profile line stays
                        // on its own line.
                        table.Add((object)"Basic Electronic Signatures. \n( Profile -BES; e.g. CMS / CAdES-BES )", (object)"Signatures electròniques bàsiques. \n( Perfil -BES; ex. CMS / CAdES-BES )");
                        // Format names inside the parentheses stay as written, and only "Basic PDF
                        // Signature" is translated.
                        table.Add((object)"Basic PDF Signature. (PAdES-CMS / PAdES-BES)", (object)"Signatura PDF Bàsica. (PAdES-CMS / PAdES-BES)");
                        // Same pattern as the PDF entry above, with the XML format name kept.
                        table.Add((object)"Basic XML Signature. (XMLDsig)", (object)"Signatura XML Bàsica. (XMLDsig)");
                        // Both key and value end in a sentence without a final period on the key
                        // side. The value adds one.
                        table.Add((object)"Blocked PIN. Use the smart card tools to unblock your card", (object)"Bloquejat PIN. Utilitzeu les eines de targeta intel·ligent per desbloquejar la targeta.");
                        // The application name and "control panel" wording appear in the value
                        // with capitals on "Panell de Control".
                        table.Add((object)"By default MisaTo starts up with the control panel.", (object)"Per defecte MisaTo arrenca amb el Panell de Control.");
                        table.Add((object)"C/ Mantería, 16", (object)"C/ Example, 1");
                        // The format name is kept and only "profiles" is translated. The PAdES and
                        // XAdES entries further down follow the same pattern.
                        table.Add((object)"CAdES profiles", (object)"Perfils CAdES");
                        // The value adds an ampersand that the key does not have, unlike "&cancel"
                        // above, which carries its own.
                        table.Add((object)"Cancel", (object)"&Cancel·lar");
                        // The key breaks its line after "access methods" and the value after
                        // "mecanismes". Each side places its newline independently.
                        table.Add((object)"Cancel signature if selected certificate has access methods\nfor revocation info but fails obtaining data", (object)"Cancel·lar la signatura si el certificat disposa de mecanismes\nd\'accés a la informació de revocació però falla en obtenir-la.");
                        // A single-line key and value. Compare the multi-line revocation entry
                        // just above.
                        table.Add((object)"Cancel signature process if required TimeStamp is not available.", (object)"Cancel·lar la signatura si el segellat de temps no està disponible.");
                        // The "_new" suffix is part of the key only. The translation has no
                        // suffix, so the key must be looked up with it.
                        table.Add((object)"Cancelar_new", (object)"Cancel·lar");
                        // The value is longer than the key and mentions the chain of trust, but it
                        // is still one sentence ending with a period, as in the key.
                        table.Add((object)"Can't complete certificate chain. Missing intermediate certificates.", (object)"No s\'ha pogut completar la cadena de confiança per al certificat signant. Falten certificats intermedis.");
                        table.Add((object)"Can't determine revocation status.", (object)"No es pot determinar l\'estat de revocació.");
                        table.Add((object)"Can't determine the validity of the TimeStamp.", (object)"No es pot determinar la validesa del segell de temps.");
                        table.Add((object)"Can't find signed file. Must be selected manually.", (object)"No s\'ha trobat el fitxer signat. S\'haurà de seleccionar manualment.");
                        // The value is a general sentence rather than a close rendering. Lookups
                        // rely only on the key text.
                        table.Add((object)"Can't found associated signature / time stamp.", (object)"No s\'ha pogut processar informació associada.");
                        table.Add((object)"Can't import background image for PDF signature stamp", (object)"Fallada en importar la imatge per al fons de signatura PDF");
                        // The format name PKCS7 appears in both key and value.
                        table.Add((object)"Can't obtain included cert in PKCS7 license.", (object)"No ha estat correcta l\'obtenció dels certificats inclosos en el PKCS7.");
                        table.Add((object)"Can't obtain revocation status for signer certificate.", (object)"No es pot obtenir l\'estat de revocació per al certificat signant.");
                        table.Add((object)"Can't obtain revocation status for some certificate of the chain.", (object)"No es pot obtenir l\'estat de revocació per a algun certificat de la cadena.");
                        table.Add((object)"Can't obtain TimeStamp", (object)"No s\'ha pogut obtenir el segell de temps");
                        table.Add((object)"Can't obtaing revocation values or references for the signature.", (object)"No s\'ha pogut obtenir la revocació per afegir a la signatura.");
                        // Negative messages that start with "Can't" each have their own key. The
                        // apostrophe in "Can't" is a plain character because no escape is used in
                        // these keys.
                        table.Add((object)"Can't select files from output directory", (object)"No es poden seleccionar fitxers de la carpeta de sortida");
                        // One of the longest single-sentence keys. Every character, including the
                        // final period, must match at the call site.
                        table.Add((object)"Can't validate an external file against a signature with internal signed data.", (object)"Es va intentar validar un arxiu extern amb una signatura que internament ja conté les seves pròpies dades signades.");
                        // Alignment word. Compare the "MiddleCenter" identity entries further
                        // down, which are not translated.
                        table.Add((object)"Center", (object)"Centre");
                        // Shares its value with the Spanish "Autoridad certificadora:" key above.
                        table.Add((object)"Certificate authority:", (object)"Autoritat certificadora:");
                        // A warning sentence. Its value adds "seleccionat" and "de validesa", and
                        // lookup returns that longer form as stored.
                        table.Add((object)"Certificate doesn't meet the stablished requirements", (object)"El certificat seleccionat no compleix els requisits de validesa establerts");
                        table.Add((object)"Certificate has not a private key to sign", (object)"El certificat seleccionat no té clau privada per signar");
                        table.Add((object)"Certificate is expired but was valid when the signature was created.", (object)"El certificat està caducat però era vàlid en el moment de la signatura.");
                        // Title-cased section name. Its value keeps capitals on both nouns.
                        table.Add((object)"Certificate Options", (object)"Opcions de Certificat");
                        // "Certificate restrictions" and the Spanish "Restricciones de
                        // Certificados" further down are separate keys whose values differ in
                        // capitalisation.
                        table.Add((object)"Certificate restrictions", (object)"Restriccions de certificat");
                        // "Certificate selection" and the lower-case "certificate selection  "
                        // below differ in case and trailing spaces, so both are present.
                        table.Add((object)"Certificate selection", (object)"Selecció de certificat");
                        // Two trailing spaces are kept in the value, so a button caption using
                        // this key keeps its right-hand padding.
                        table.Add((object)"certificate selection  ", (object)"selecció certificat  ");
                        // Title for a warning box about certificate choice.
                        table.Add((object)"Certificate selection warning", (object)"Avís en selecció de certificat");
                        table.Add((object)"Certificate verification alert", (object)"Alerta de verificació de certificat");
                        // Paired in meaning with the other revocation-time messages further down.
                        // Each sentence is a separate key.
                        table.Add((object)"Certificate was revoked after the signature was created.", (object)"El certificat va ser revocat però amb posterioritat a la signatura.");
                        table.Add((object)"Certificates", (object)"Certificats");
                        table.Add((object)"Certified PDF. These documents can't be modified.", (object)"PDF certificat. No es poden modificar els documents certificats.");
                        // The value ends with a period, matching the key.
                        table.Add((object)"Chain build but root certificate not corresponding with correct one.", (object)"Es va crear una cadena correcta però no és arrel el certificat intern predefinit.");
                        table.Add((object)"Changes will take effect when a restart of MisaTo occurs.", (object)"Els canvis tindran efecte en reiniciar MisaTo.");
                        // Lower-case command caption. The value is also lower case.
                        table.Add((object)"check for updates now", (object)"cercar actualitzacions ara");
                        table.Add((object)"Check Online Revocation Status for selected Certificates", (object)"Consultar en línia l\'estat de revocació dels certificats");
                        // The application name in the key is not present in the value.
                        table.Add((object)"Check Online Status of the certificate when MisaTo starts", (object)"Consultar la validesa del certificat electrònic en arrencar");
                        table.Add((object)"Check the news for MisaTo app in the web", (object)"Consulti les novetats de MisaTo al web");
                        // The value places a space before the ellipsis while the key has none.
                        table.Add((object)"Checking Certificate Validity...", (object)"Comprovar Validesa del Certificat ...");
                        table.Add((object)"Checking file type", (object)"Comprovant tipus");
                        // Progress label without trailing punctuation on either side.
                        table.Add((object)"Checking revocation", (object)"Comprovant revocació");
                        // The value ends with a colon like the key.
                        table.Add((object)"Choose your preferred TimeStamp Server:", (object)"Selecciona el servidor de Segellat de Temps predefinit:");
                        // The "_new" suffix belongs to the key, and the translation is plain
                        // Catalan text.
                        table.Add((object)"Cierre MisaTo y reintente la operación._new", (object)"Tanqui MisaTo i torni a intentar l\'operació.");
                        // "Clear All" differs from the padded "clear selection" captions in both
                        // words and padding.
                        table.Add((object)"Clear All", (object)"Esborrar tot");
                        table.Add((object)"Computing verification data", (object)"Calculant verificació");
                        table.Add((object)"Configuration", (object)"Configuració");
                        // Singular "Configuration option" and plural "Configuration options" below
                        // are separate keys.
                        table.Add((object)"Configuration option", (object)"Opció de configuració");
                        // Plural form with its own value "Opcions de configuració".
                        table.Add((object)"Configuration options", (object)"Opcions de configuració");
                        table.Add((object)"configure default certificate", (object)"configurar certificat per defecte");
                        table.Add((object)"configure output folder", (object)"configurar carpeta de sortida");
                        table.Add((object)"Contact Form", (object)"Contacte via formulari");
                        // The title-case key returns title-case Catalan. The upper-case spellings
                        // below return upper-case text.
                        table.Add((object)"Control Panel", (object)"Panell de Control");
                        // Three keys differ in case or use an underscore instead of a space, and
                        // all map to the same Catalan text. Each spelling still needs its own
                        // entry.
                        table.Add((object)"CONTROL PANEL", (object)"PANELL DE CONTROL");
                        // The underscore makes this a different key from "CONTROL PANEL" above
                        // even though both return the same value.
                        table.Add((object)"CONTROL_PANEL", (object)"PANELL DE CONTROL");
                        // The second sentence of the key is reworded in the value. The key's exact
                        // wording is what must match.
                        table.Add((object)"Correct Signature. Extracting license info.", (object)"La signatura és correcta. Procedim a extreure les dades signades");
                        table.Add((object)"Co-Sign information", (object)"Informació Co-Signatures");
                        table.Add((object)"Could not complete the operation. Please try again later.", (object)"No s\'ha pogut completar l\'operació. Intenti-ho de nou més tard.");
                        // The key has three spaces before the parenthesis and the value has one.
                        table.Add((object)"Custom Mode   (consult manual)", (object)"Manera Personalitzada (consultar manual)");
                        // Another identity key that maps to itself, like the "asd" entries.
                        table.Add((object)"das6", (object)"das6");
                        // A long confirmation question. Key and value both end with a question
                        // mark.
                        table.Add((object)"Data embedded in the signature has an executable format. You should only open it if you know and trust the source. Do you want to continue?", (object)"Les dades incrustats en la signatura presenten un format executable. Només hauria d\'obrir-ho si coneix i confia en l\'origen dels mateixos. Voleu continuar?");
                        // "Date" and "Date and Time" are separate keys.
                        table.Add((object)"Date", (object)"Data");
                        table.Add((object)"Date and Time", (object)"Data i hora");
                        // The value uses "Hora" where the key says "Date". Only the stored text is
                        // returned.
                        table.Add((object)"Date fixed by the TimeStamp:", (object)"Hora establerta en el segell de temps:");
                        // The value expands the label with "(hash)" in parentheses.
                        table.Add((object)"Default Hash Algorithm:", (object)"Seleccioni l\'algorisme de resum (hash) per defecte:");
                        table.Add((object)"Default Mode", (object)"Manera per Defecte");
                        // The value ends with a colon like the key.
                        table.Add((object)"Default password for opening protected PDF files:", (object)"Contrasenya per defecte per a l\'operació amb PDF protegits:");
                        // The ">>>" marker is copied unchanged into the value.
                        table.Add((object)"Define >>>", (object)"Definir >>>");
                        // "Delete" and "Remove" are different keys that both return "Elimina".
                        table.Add((object)"Delete", (object)"Elimina");
                        // Both sides end with a newline after the colon. The key has a space
                        // before the colon and the value does not.
                        table.Add((object)"Details of the current Output Folder :\n", (object)"Dades de la carpeta de sortida actual:\n");
                        // The colon stays at the end of the value. The key has a space before it
                        // and the value does not.
                        table.Add((object)"Details of the currently selected certificate :", (object)"Dades del certificat seleccionat actualment:");
                        table.Add((object)"Digital PDF Signature", (object)"Signatura incrustada PDF");
                        table.Add((object)"Digital Signature", (object)"Signatura digital");
                        table.Add((object)"Direct Mode", (object)"Manera Simple");
                        // "Directory:" and "Directory: " near the end differ only by a trailing
                        // space, so they are separate entries with matching values.
                        table.Add((object)"Directory:", (object)"Directori:");
                        // The value is a statement followed by a question, while the key is a
                        // single question.
                        table.Add((object)"Do you really want to perform a digital signature?", (object)"Es va a procedir a signar un document. Desitja continuar?");
                        // Two near-identical questions, one for signing and one for verifying.
                        // Each has its own key.
                        table.Add((object)"Do you really want to sign new selected file?", (object)"Desitja signar el nou arxiu seleccionat?");
                        table.Add((object)"Do you really want to verify new selected file?", (object)"Desitja verificar el nou arxiu seleccionat?");
                        // Label ending with a colon on both sides.
                        table.Add((object)"Document Page Size:", (object)"Grandària de pàgina:");
                        table.Add((object)"Document verification", (object)"Verificar document");
                        // Position keys add the prefix "Posició: " in the value. The "Up ..." keys
                        // further down follow the same pattern.
                        table.Add((object)"Down Foot position", (object)"Posició: Baix Peu");
                        // Same "Posició: " prefix as the entry above.
                        table.Add((object)"Down Left position", (object)"Posició: Baix Esquerra");
                        // Third of the "Down" position keys.
                        table.Add((object)"Down Right position", (object)"Posició: Baix Dreta");
                        // The line break inside the key is matched, and the translation keeps one
                        // line break.
                        table.Add((object)"During the revocation cache time span, the revocation status \nfor an electronic certificate will be remembered:", (object)"Durant el període de la memòria cau de revocació, l\'estat de revocació\nd\'un certificat electrònic serà recordat:");
                        // "Edit" here and "edit library" below are separate keys.
                        table.Add((object)"Edit", (object)"Edita");
                        // Lower-case library caption matching "add library" and "remove library".
                        table.Add((object)"edit library", (object)"edita llibreria");
                        // A Spanish installer message carrying the "_new" suffix. The suffix does
                        // not appear in the Catalan value.
                        table.Add((object)"El instalador ha detectado que MisaTo está en ejecución._new", (object)"L\'instal·lador ha detectat que MisaTo està en execució.");
                        // "Electronic Signature" and "Electronic Signature Type" are separate
                        // keys.
                        table.Add((object)"Electronic Signature", (object)"Signatura Electrònica");
                        table.Add((object)"Electronic Signature Type", (object)"Tipus de Signatura Electrònica");
                        // The key has a newline before the profile note, and the translation keeps
                        // it on one line.
                        table.Add((object)"Electronic Signatures with certificate and revocation refs. \n( Profile -C; e.g. CAdES-C )", (object)"Signatures electròniques amb referències de certificats i revocació. ( Perfil -C; ex. CAdES-C )");
                        // The newline before the profile note is dropped here too. The value also
                        // adds "completes", and lookup returns it as stored.
                        table.Add((object)"Electronic Signatures with certificate and revocation values.\n( Profile -XL; e.g. CAdES-XL )", (object)"Signatures electròniques completes amb valors de certificats i revocació. ( Perfil -XL; ex. CAdES-XL )");
                        // The value ends with a period that the key lacks.
                        table.Add((object)"Enable log dump into configured file", (object)"Habilitar bolcat de Log en arxiu.");
                        // The key writes "Pkcs11" and the value "PKCS11". Case in the value is
                        // independent of the key.
                        table.Add((object)"Enable Pkcs11 functionality to use smart card certificates", (object)"Activar la funcionalitat PKCS11 per a l\'ús de targetes criptogràfiques");
                        // The value names timestamps as well as signatures. It is still a
                        // single-line label.
                        table.Add((object)"Enable Signatures Log into configured file path", (object)"Activar registre de signatures electròniques i segells de temps");
                        table.Add((object)"Enable update warnings", (object)"Activar avisos d\'actualització");
                        // Upper-case language name. "SPANISH" further down follows the same
                        // pattern.
                        table.Add((object)"ENGLISH", (object)"ANGLÈS");
                        // "Enter Password" and "Password", "Password:" are separate keys with
                        // separate values.
                        table.Add((object)"Enter Password", (object)"Introdueixi contrasenya");
                        // The parenthesised note and trailing " :" of the key become "(si
                        // necessita):" in the value.
                        table.Add((object)"Enter Password (if necessary) :", (object)"Contrasenya (si necessita):");
                        // Prompt title for the smart card PIN entry.
                        table.Add((object)"Enter PIN for module", (object)"Introdueixi PIN per a mòdul");
                        // The "(*)" marker is copied to the value so the required-field rule still
                        // applies to the translated label.
                        table.Add((object)"Enter the Descriptive Name for the PKCS11 Library: (*)", (object)"Introdueixi el nom descriptiu per a la llibreria PKCS11: (*)");
                        // Same "(*)" marker as the entry above.
                        table.Add((object)"Enter the Descriptive Name for the TimeStamp server: (*)", (object)"Introdueixi un Nom Descriptiu per al Servidor de Segell de Temps: (*)");
                        // Same required-field marker at the end of the value.
                        table.Add((object)"Enter the Path where the Library is located on your computer: (*)", (object)"Introdueixi la ruta on es troba la llibreria en el seu ordinador: (*)");
                        // URL stays as the word "URL" in the value, and the marker is kept.
                        table.Add((object)"Enter the URL of the TimeStamp server: (*)", (object)"Introdueixi la URL per al Servidor de Segellat de Temps: (*)");
                        // Matches the password prompt pattern above with "(si necessita):".
                        table.Add((object)"Enter User name (if necessary) :", (object)"Nom d\'usuari (si necessita):");
                        // Ends with a colon on both sides.
                        table.Add((object)"Enter your smart card PIN:", (object)"Introdueixi el PIN de la seva targeta:");
                        // The word is the same in both languages, so the entry maps to itself.
                        table.Add((object)"Error", (object)"Error");
                        // Title-case key and value.
                        table.Add((object)"Error information", (object)"Informació d\'Error");
                        table.Add((object)"Explicit association", (object)"Associació manual");
                        table.Add((object)"Extended search", (object)"Cerca estesa");
                        // The key itself contains \', which in C# is just an apostrophe, so the
                        // call-site text must carry a plain apostrophe to match.
                        table.Add((object)"Failure accessing to digital certificate. If you are using a SmartCard, ensure it\'s well connected.", (object)"Error d\'accés al certificat digital. Si utilitza una targeta criptogràfica comprovi que es troba connectada.");
                        // "File" and "File name" both return "Arxiu".
                        table.Add((object)"File", (object)"Arxiu");
                        table.Add((object)"File associated with the signature", (object)"Arxiu associat a la signatura");
                        // The value translates as a signature term rather than word for word.
                        // Lookup returns the stored text.
                        table.Add((object)"File embedded", (object)"Signatura incrustada");
                        // Shares the value "Arxiu" with the "File" key above.
                        table.Add((object)"File name", (object)"Arxiu");
                        table.Add((object)"File type", (object)"Tipus d\'arxiu");
                        // Plural "Files" returns plural "Arxius".
                        table.Add((object)"Files", (object)"Arxius");
                        table.Add((object)"Filter:", (object)"Filtrar:");
                        // The abbreviation TSA is kept in the value.
                        table.Add((object)"Finalized service. Use another TSA server.", (object)"Servei finalitzat. Utilitzi un altre servidor TSA.");
                        // Spanish key that shares its value "Signat per:" with the English "Signed
                        // by:".
                        table.Add((object)"Firmado por:", (object)"Signat per:");
                        // "First Page of PDF" pairs with "Last Page of PDF" further down.
                        table.Add((object)"First Page of PDF", (object)"Primera pàgina del PDF");
                        table.Add((object)"Folder Mode", (object)"Manera Carpeta");
                        // "For your Security" and the longer "For your SECURITY ..." sentence
                        // below differ in case and length.
                        table.Add((object)"For your Security", (object)"Per a la seva Seguretat");
                        // The upper-case word in the key becomes upper-case "SEGURETAT" in the
                        // value.
                        table.Add((object)"For your SECURITY it is strongly recomended to keep update warnings enabled.", (object)"Per a la seva SEGURETAT mantingui els avisos d\'actualitzacions habilitats.");
                        // The word is the same in Catalan, so key and value are equal here.
                        table.Add((object)"Format:", (object)"Format:");
                        // The key has two trailing spaces. Its value differs from that of the
                        // "Format:" entry above.
                        table.Add((object)"Format:  ", (object)"Format::  ");
                        // Progress message ending with a period on both sides.
                        table.Add((object)"Found coincidence file.", (object)"S\'ha trobat correspondència.");
                        // The slash with spaces around it is kept in the value.
                        table.Add((object)"Found signature / time stamp associated.", (object)"L\'arxiu té signatures / segells associats.");
                        table.Add((object)"Frequently Asked Questions", (object)"Preguntes Freqüents");
                        // "General information" and "General Information" near the end differ only
                        // in case and map to the same Catalan text.
                        table.Add((object)"General information", (object)"Informació general");
                        // "Global Configuration", "Global configuration option" and "Global
                        // options" are three separate keys.
                        table.Add((object)"Global Configuration", (object)"Configuració Global");
                        table.Add((object)"Global configuration option", (object)"Opció global de configuració");
                        table.Add((object)"Global options", (object)"Opcions globals");
                        // Pairs with "Bad signature structure." above.
                        table.Add((object)"Good signature structure.", (object)"Estructura de signatura correcta.");
                        // The key begins in lower case and has no subject, and the whole fragment
                        // is the key. Only this exact fragment matches.
                        table.Add((object)"has been changed after the signature time.", (object)"no es correspon amb la signatura.");
                        // Same fragment form as the entry above, with the opposite meaning.
                        table.Add((object)"has remained unchanged from the signature time.", (object)"es correspon amb la signatura.");
                        // Hash labels end with a colon on both sides.
                        table.Add((object)"Hash algorithm:", (object)"Algorisme de resum:");
                        table.Add((object)"Hash data for the file:", (object)"Dades de resum de l\'arxiu:");
                        table.Add((object)"Hash data in the signature:", (object)"Dades de resum en la signatura:");
                        // "Height:" pairs with "Width:" further down.
                        table.Add((object)"Height:", (object)"Alçària:");
                        // "Help" and "Help Center" both return "Ajuda".
                        table.Add((object)"Help", (object)"Ajuda");
                        // Shares its value with "Help" above. A separate "Offline Help Center" key
                        // further down returns a different text.
                        table.Add((object)"Help Center", (object)"Ajuda");
                        // Proxy field label. "Port number" further down follows the same pattern.
                        table.Add((object)"Host name", (object)"Direcció");
                        // The address keys map to different values. Changing a key here changes
                        // which call-site text gets replaced.
                        table.Add((object)"http://www.melrotor.com/", (object)"http://www.vendor.example/");
                        table.Add((object)"If you have any other question about the operation of MisaTo or find out any incident, you can contact us at the following email address:", (object)"Si té dubtes sobre el funcionament de MisaTo o té alguna incidència, contacti amb nosaltres a la següent adreça de correu:");
                        table.Add((object)"Ignore Update", (object)"Ignorar Actualització");
                        table.Add((object)"Image File", (object)"Arxiu d\'Imatge");
                        table.Add((object)"Image for background of PDF visible Stamp:", (object)"Imatge de fons per a la marca visible:");
                        // The value rephrases the sentence. Lookup returns it as stored.
                        table.Add((object)"In this moment, there is not an available update for this version.", (object)"En aquests moments no s\'ha localitzat cap actualització disponible per a aquesta versió.");
                        // The key lists items on separate lines, and the translation keeps one
                        // item per line, ending with a trailing newline.
                        table.Add((object)"In this Signatures Log file, it will be saved data related to \nall signatures and timestamp operations in CSV format:\n- signer\n- files signed\n- date and time of operation\n... and other information\n", (object)"En el Registre de Signatures es guarden dades relacionades\namb les operacions de signatura o segell en format CSV:\n- signant\n- Arxius signats\n- Data i hora de l\'operació\n... i d\'altra informació\n");
                        // Lower-case fragment, like the "has been changed" pair above.
                        table.Add((object)"included in the signature itself", (object)"incrustat en la pròpia signatura");
                        table.Add((object)"Incomplete certificate chain.", (object)"Cadena de certificació no completada");
                        // Spanish key that shares its value with the English "Signer information".
                        table.Add((object)"Información del firmante", (object)"Informació del signant");
                        // Both key and value end with a newline.
                        table.Add((object)"Input could be all documents, signatures and timestamps desired and the application tries to associate each one with its corresponding verification result.\n", (object)"Es poden introduir tots els arxius, signatures i segells de temps desitjats i l\'aplicació intenta associar a cadascun d\'ells el seu resultat de verificació.\n");
                        // The key's space before the colon is kept as " :" in the value.
                        table.Add((object)"Insert Localization/Region for PDF :", (object)"Introdueixi la Ubicació / Localitat per a PDF:");
                        // Same " :" spacing as the entry above.
                        table.Add((object)"Insert PDF Reason :", (object)"Introdueixi el motiu de PDF:");
                        // Two trailing spaces after the colon in key and value. "Match:  " further
                        // down has the same padding.
                        table.Add((object)"Integrity:  ", (object)"Integritat:  ");
                        table.Add((object)"Invalid PDF password.", (object)"Contrasenya PDF invàlida.");
                        // The value is a short imperative phrase. The key's period and "Please"
                        // wording must match at the call site.
                        table.Add((object)"Invalid PIN. Please try again", (object)"Invàlid PIN. Per favor-ho a provar");
                        // "Invalid result", "Valid result" and "Warning result" further down each
                        // return a one-word status.
                        table.Add((object)"Invalid result", (object)"Incorrecte");
                        // "Invalid signature." and "Invalid Signature. Verification problem." are
                        // separate keys.
                        table.Add((object)"Invalid signature.", (object)"La signatura és invàlida.");
                        table.Add((object)"Invalid Signature. Verification problem.", (object)"La signatura és incorrecta. Problemes en la verificació.");
                        // The newline sits after the first sentence in both key and value.
                        table.Add((object)"It is highly recommended to stay updated with any new security matter.\nAre you sure you want to turn off updates?", (object)"És més que recomanable romandre actualitzat davant qualsevol novetat de seguretat.\nEstà Vostè segur que desitja desactivar les actualitzacions?");
                        table.Add((object)"It might be activated upon request of MisaTo Technical Service.", (object)"El servei de suport tècnic de MisaTo pot requerir la seva activació.");
                        // The parenthesised list of formats is mostly copied, with only
                        // "Timestamps" and "and" translated inside it.
                        table.Add((object)"It performs an automatic matching between files and digital signatures and/or timestamps, providing the validity status of signatures, timestamps and files.\n( PKCS7 / CMS / CAdES, XMLDsig, XAdES, PDF signature / PAdES, Timestamps RFC3161 and OASIS XML TST )", (object)"Es realitza un procés automàtic d\'apariaonaments i associacions entre els arxius i les signatures electròniques i/o segells de temps, proporcionant l\'estat de validesa de signatures, segells i arxius.\n( PKCS7 / CMS / CAdES, XMLDsig, XAdES, PDF signature / PAdES, Segell temps RFC3161 i OASIS XML TST )");
                        // A two-sentence key. Both sentences must match for the lookup to succeed.
                        table.Add((object)"Keep MisaTo always updated. The application is in constant development and supervision to adapt it quickly to any cryptographic new.", (object)"Mantingui sempre actualitzat MisaTo. L\'aplicació està en constant desenvolupament i supervisió, per adaptar-se ràpidament a qualsevol novetat criptogràfica.");
                        // Control-name keys map to themselves, so a lookup returns the control
                        // name unchanged.
                        table.Add((object)"label10", (object)"label10");
                        // Identity entry like the other control-name keys.
                        table.Add((object)"label11", (object)"label11");
                        table.Add((object)"label18", (object)"label18");
                        table.Add((object)"label19", (object)"label19");
                        table.Add((object)"label20", (object)"label20");
                        table.Add((object)"label21", (object)"label21");
                        table.Add((object)"label22", (object)"label22");
                        table.Add((object)"label23", (object)"label23");
                        table.Add((object)"label24", (object)"label24");
                        table.Add((object)"label25", (object)"label25");
                        table.Add((object)"label26", (object)"label26");
                        table.Add((object)"label27", (object)"label27");
                        table.Add((object)"label28", (object)"label28");
                        table.Add((object)"label29", (object)"label29");
                        table.Add((object)"label3", (object)"label3");
                        table.Add((object)"label9", (object)"label9");
                        // Control-name key without a number suffix. It also maps to itself.
                        table.Add((object)"labelFilePath", (object)"labelFilePath");
                        // "Language" and "Application Language" are separate keys.
                        table.Add((object)"Language", (object)"Llengua");
                        // Pairs with "First Page of PDF" above.
                        table.Add((object)"Last Page of PDF", (object)"Darrera pàgina del PDF");
                        // Filter pairs separated by "|": the "*.dll" and "*.*" patterns are kept
                        // as written, so the pattern fields stay valid.
                        table.Add((object)"Library |*.dll|All files|*.*", (object)"Llibreria |*.dll|Tots els arxius|*.*");
                        // The value names PKCS7 while the key does not. Lookup returns the stored
                        // value.
                        table.Add((object)"License cert chain not verified.", (object)"No s\'ha verificat la cadena de certificats present al PKCS7");
                        table.Add((object)"License expired.", (object)"La llicència ha caducat.");
                        table.Add((object)"List of personal available certificates", (object)"Llista de Certificats personals disponibles");
                        // The value adds "(TSA)" at the end.
                        table.Add((object)"List of TimeStamp Servers", (object)"Llistat de Servidors de Segell de Temps (TSA)");
                        table.Add((object)"Location", (object)"Localització");
                        // Both sides end with a space followed by a newline.
                        table.Add((object)"Log file is used to track possible incidences in implementation. \n", (object)"L\'arxiu de log es podrà utilitzar per a suport i seguiment d\'incidències. \n");
                        // "Log options" and "Log path configuration:" are separate keys.
                        table.Add((object)"Log options", (object)"Opcions de log");
                        table.Add((object)"Log path configuration:", (object)"Ruta de l\'arxiu de Log:");
                        table.Add((object)"Login required", (object)"Requereix inici de sessió");
                        // Lower-case "manage timestamp server list" and title-case "Manage
                        // TimeStamp Server list" below differ in case, so both are kept with
                        // different values.
                        table.Add((object)"manage timestamp server list", (object)"afegir o modificar servidors de Segell de Temps");
                        // Title-case form with its own value "Gestionar llista ...".
                        table.Add((object)"Manage TimeStamp Server list", (object)"Gestionar llista de servidors de Segell de Temps");
                        // Trailing spaces on both sides. The key must keep its four trailing
                        // spaces to match.
                        table.Add((object)"manage TSA Server    ", (object)"gestió servidors TSA   ");
                        // The plain "manual verification" differs from the padded two-line caption
                        // above, so both exist.
                        table.Add((object)"manual verification", (object)"verificació manual");
                        // "Match of the signature with the associated file" and "Match with the
                        // associated file" near the end are separate keys.
                        table.Add((object)"Match of the signature with the associated file", (object)"Correspondència de la signatura amb l\'arxiu associat");
                        // Label ending with a colon, unlike the similar key just above.
                        table.Add((object)"Match of the signature with the file:", (object)"Coincidència de la signatura amb l\'arxiu:");
                        // Same colon ending as the entry above.
                        table.Add((object)"Match of the TimeStamp with the signature:", (object)"Correspondència del segell amb la signatura:");
                        // Two trailing spaces, like "Integrity:  ".
                        table.Add((object)"Match:  ", (object)"Correspondència:  ");
                        // Internal names map to themselves and stay unchanged after lookup.
                        table.Add((object)"menuStrip1", (object)"menuStrip1");
                        // Alignment names map to themselves, so a caller using the lookup result
                        // gets the same identifier back.
                        table.Add((object)"MiddleCenter", (object)"MiddleCenter");
                        // Identity entry like "MiddleCenter".
                        table.Add((object)"MiddleLeft", (object)"MiddleLeft");
                        // Identity entry like "MiddleCenter".
                        table.Add((object)"MiddleRight", (object)"MiddleRight");
                        // Abbreviation with its period, mapped to itself.
                        table.Add((object)"min.", (object)"min.");
                        // "Name" and "Name:" differ by the colon, so both are present.
                        table.Add((object)"Name", (object)"Nom");
                        // Label ending with a colon on both sides.
                        table.Add((object)"Name of selected file:", (object)"Nom del fitxer seleccionat:");
                        table.Add((object)"Name of selected signatures / timestamps:", (object)"Nom de les signatures / segells seleccionats:");
                        table.Add((object)"Name of the signatures to verify", (object)"Nom de les signatures / segells a verificar");
                        // Colon form of "Name".
                        table.Add((object)"Name:", (object)"Nom:");
                        // The value adds "a l'inici", and lookup returns that longer form.
                        table.Add((object)"Never remind me more this update", (object)"No tornar a recordar aquesta actualització a l\'inici");
                        // Paired with the TimeStamp server message below. Both reject repeated
                        // descriptive names.
                        table.Add((object)"New Library Data can't have a repeated descriptive name.", (object)"La nova llibreria PKCS11 no pot tenir un nom descriptiu ja existent.");
                        // The value drops the server wording of the key.
                        table.Add((object)"New TimeStamp Server can't have a repeated descriptive name.", (object)"No es pot indicar un nom descriptiu ja existent.");
                        // "Notices" returns "Avisos".
                        table.Add((object)"Notices", (object)"Avisos");
                        // The value ends with a colon that the key lacks.
                        table.Add((object)"Next params allow you to set up visible mark features", (object)"Configuri les característiques de la marca visible:");
                        // "No" and "NO" are separate keys because matching is case-sensitive.
                        table.Add((object)"No", (object)"No");
                        // Upper-case "NO" maps to itself.
                        table.Add((object)"NO", (object)"NO");
                        // A single sentence without a final period on either side.
                        table.Add((object)"None of the personal certificates was able to perform a digital signature", (object)"Cap certificat del magatzem personal és vàlid per signar");
                        table.Add((object)"Not available", (object)"No disponible");
                        // Key and value end with a period.
                        table.Add((object)"Not available time.", (object)"Sense data i hora.");
                        table.Add((object)"Not coincidence file found.", (object)"No s\'ha trobat correspondència.");
                        // The value uses "indicat".
                        table.Add((object)"Not included.", (object)"No indicat.");
                        table.Add((object)"Obtaining hash", (object)"Obtenint resum");
                        // "Offline Help Center" has its own value, distinct from "Help Center".
                        table.Add((object)"Offline Help Center", (object)"Centre d\'Ajuda Offline");
                        table.Add((object)"Only External Time Stamping", (object)"Només Segell de Temps Independent");
                        // The value is phrased as a prohibition. The key text is what the call
                        // site must pass.
                        table.Add((object)"Only use Certificates with Digital Signature purpose", (object)"No permetre l\'ús de certificats sense propòsit de signatura digital");
                        // Same prohibition form as the entry above.
                        table.Add((object)"Only use Not Expired certificates", (object)"No permetre l\'ús de certificats electrònics caducats");
                        // Third of the "Only use" restriction keys.
                        table.Add((object)"Only use Not Revoked certificates", (object)"No permetre l\'ús de certificats electrònics revocats");
                        // Spanish key with a Catalan value.
                        table.Add((object)"Opciones avanzadas Firma", (object)"Opcions avançades Signatura");
                        // Label ending with a colon.
                        table.Add((object)"Operation Modes:", (object)"Maneres de funcionament:");
                        table.Add((object)"Operation result", (object)"Resultat de l\'operació");
                        // "Options" and "Other options" are separate keys.
                        table.Add((object)"Options", (object)"Opcions");
                        // The value ends with a colon that the key lacks.
                        table.Add((object)"Other contact data", (object)"Altres dades de contacte:");
                        table.Add((object)"Other options", (object)"Altres configuracions");
                        // The value is longer than the key and adds "de seguretat".
                        table.Add((object)"Output directory selection advise", (object)"Avís de seguretat en selecció de carpeta destí");
                        // Two sentences on both sides.
                        table.Add((object)"Output file name is too long. It can't be opened.", (object)"L\'arxiu de sortida té un nom massa llarg. No es pot obrir.");
                        table.Add((object)"Output folder", (object)"Carpeta de sortida");
                        // The trailing space after the colon is kept in the value.
                        table.Add((object)"Output Folder for signed Documents : ", (object)"Directori de sortida per als documents signats: ");
                        table.Add((object)"Output Folder Options", (object)"Opcions Carpeta de Sortida");
                        // "Output mode" and "Output Mode" below differ only in case, and their
                        // values differ the same way.
                        table.Add((object)"Output mode", (object)"Manera de sortida");
                        // Title-case form with title-case value.
                        table.Add((object)"Output Mode", (object)"Manera de Sortida");
                        table.Add((object)"Output Options", (object)"Opcions de Sortida");
                        table.Add((object)"PAdES profiles", (object)"Perfils PAdES");
                        // The key has a space before the ellipsis and the value does not.
                        table.Add((object)"Page on PDF ...", (object)"Pàgina en PDF...");
                        // "Password" and "Password:" are separate keys.
                        table.Add((object)"Password", (object)"Contrasenya");
                        // Colon form of "Password".
                        table.Add((object)"Password:", (object)"Contrasenya:");
                        table.Add((object)"Path of associated file:", (object)"Ruta de l\'arxiu associat amb la signatura:");
                        // The key has two spaces after "PDF", so a call site with one space would
                        // not match.
                        table.Add((object)"PDF  Signatures with certificate and revocation refs. ( PAdES-C )", (object)"Signatures PDF amb referències de certificats i revocació ( PAdES-C )");
                        table.Add((object)"PDF Advanced Configuration", (object)"Configuració Avançada PDF");
                        // The value writes the profile name with different case from the key.
                        table.Add((object)"PDF Embedded Signatures in PAdES-BES mode.", (object)"Signatura incrustada PDF en mode PADES-BES");
                        // "(Bytes)" and the " :" ending are kept in the value.
                        table.Add((object)"PDF Native Signature size reserved (Bytes) :", (object)"Mida reservada per a la signatura nativa PDF (Bytes) :");
                        table.Add((object)"PDF Options", (object)"Opcions de PDF");
                        // Key and value end with a period.
                        table.Add((object)"PDF signature has included a creation time, from signers computer clock.", (object)"La signatura de PDF inclou el moment de la seva creació, procedint de l\'ordinador del signant.");
                        table.Add((object)"PDF information", (object)"Informació de PDF");
                        // Profile name in parentheses is kept.
                        table.Add((object)"PDF Signatures with certificate and revocation values. ( PAdES-XL )", (object)"Signatures PDF amb valors de certificats i revocació ( PAdES-XL )");
                        table.Add((object)"PDF Visible Signature", (object)"Signatura Visible de PDF");
                        table.Add((object)"PDF visible widget", (object)"Marca visible PDF");
                        // The value rewords "Usage Rights" as "Drets d'Ús".
                        table.Add((object)"PDF with Usage Rights cannot be modified.", (object)"El PDF té Drets d\'Ús i no pot ser modificat.");
                        // Spanish key that shares its value with "Validity period:".
                        table.Add((object)"Periodo de validez:", (object)"Període de validesa:");
                        // The "PKCS1" identifier appears in both key and value.
                        table.Add((object)"PKCS1 generation failed: probably you are using a certificate with wrong key, select another certificate", (object)"Error en generar el PKCS1: probablement estigui emprant un certificat amb clau incorrecta, seleccioneu un altre certificat");
                        // The value ends with a period the key lacks.
                        table.Add((object)"PKCS11 libraries allow MisaTo to access smart cards as an alternative to CSP drivers", (object)"Les llibreries PKCS11 permeten a MisaTo accedir a les targetes criptogràfiques d\'una manera alternativa als controladors CSP.");
                        // The key writes "Pkcs11" and the value "PKCS11".
                        table.Add((object)"Pkcs11 Library", (object)"Llibreria PKCS11");
                        table.Add((object)"PKCS11 library options", (object)"Opcions de llibreries PKCS11");
                        table.Add((object)"Pkcs11 Options", (object)"Opcions de PKCS11");
                        // Both sides end with a newline. The key's "Please." with a period must be
                        // matched as written.
                        table.Add((object)"Please. Type the password of PDF file:\n", (object)"Si us plau, introdueixi la contrasenya de l\'arxiu PDF:\n");
                        table.Add((object)"Port number", (object)"Port");
                        // Spanish key with Catalan value.
                        table.Add((object)"Preferencias de la Firma", (object)"Preferències de la Signatura");
                        table.Add((object)"Preprocess completed", (object)"Preprocessat complet");
                        // A long two-sentence message. Both sentences must match.
                        table.Add((object)"Previously selected certificate doesn't appear in the store. Please ensure that smart card is correctly inserted", (object)"El certificat preseleccionat no es troba al magatzem. Asseguri\'s que la targeta electrònica està ben connectada");
                        table.Add((object)"Problem on file access", (object)"Problemes en l\'accés a l\'arxiu");
                        table.Add((object)"Problem reading license file. Invalid format.", (object)"Problemes en llegir el fitxer de llicència. Format incorrecte");
                        table.Add((object)"Problems found checking revocation status.", (object)"S\'han trobat problemes en consultar l\'estat de revocació.");
                        table.Add((object)"Problems were found in trust checks.", (object)"Problemes en la confiança en el signant.");
                        // Key and value end with a period.
                        table.Add((object)"Process completed.", (object)"Element processat.");
                        table.Add((object)"Processed", (object)"Processat");
                        table.Add((object)"Processing verification", (object)"Processant verificació");
                        // The value places a space before the ellipsis.
                        table.Add((object)"Processing...", (object)"Processant ...");
                        // Label ending with a colon.
                        table.Add((object)"Product Id:", (object)"Id Producte:");
                        table.Add((object)"Progress status", (object)"Estat de l\'operació");
                        table.Add((object)"Protected PDF failure.", (object)"Fallada de PDF protegit.");
                        table.Add((object)"Proxy configuration", (object)"Configuració de proxy");
                        table.Add((object)"Proxy options", (object)"Opcions de Proxy");
                        // Spanish "Prueba" and English "Test" further down both return "prova".
                        table.Add((object)"Prueba", (object)"prova");
                        table.Add((object)"Reason", (object)"Motiu");
                        table.Add((object)"Received hash with an invalid format.", (object)"El hash rebut no es correspon amb el format esperat");
                        // Short label whose value is "L'arxiu".
                        table.Add((object)"Reference file", (object)"L\'arxiu");
                        // Spanish key with the "_new" suffix. The value has no suffix.
                        table.Add((object)"Reintentar_new", (object)"Reintenta");
                        // "Related File" returns "Arxiu associat".
                        table.Add((object)"Related File", (object)"Arxiu associat");
                        // Plain "Remove" returns "Elimina" without an ampersand, unlike "&Remove".
                        table.Add((object)"Remove", (object)"Elimina");
                        // Lower-case library caption.
                        table.Add((object)"remove library", (object)"elimina llibreria");
                        // Lower-case "reset default options" and "Reset default values" below are
                        // different keys.
                        table.Add((object)"reset default options", (object)"restablir valors per defecte");
                        // Title-case reset label.
                        table.Add((object)"Reset default values", (object)"Restablir valors");
                        // Spanish key with Catalan value.
                        table.Add((object)"Restricciones de Certificados", (object)"Restriccions de Certificats");
                        table.Add((object)"Result", (object)"Resultat");
                        table.Add((object)"Revocation data attached was processed.", (object)"Es va processar la revocació inclosa en la signatura.");
                        // Trailing space after the colon in both key and value.
                        table.Add((object)"Revocation date: ", (object)"Data de revocació: ");
                        // Label ending with a colon.
                        table.Add((object)"Revocation status of TimeStamp signer:", (object)"Estat de revocació del signant del segell:");
                        table.Add((object)"Revocation status:", (object)"Estat de revocació:");
                        // Trailing space after the colon is kept.
                        table.Add((object)"Revocation: ", (object)"Revocació: ");
                        // Plain "Search" returns "Cercar", and "&Search" returns "&Cercar".
                        table.Add((object)"Search", (object)"Cercar");
                        // Key and value both end with an ellipsis.
                        table.Add((object)"Searching new updates...", (object)"Cercant actualitzacions...");
                        table.Add((object)"Security warning", (object)"Avís de Seguretat");
                        // The trailing spaces are part of the key, and the translation keeps a
                        // shorter padding.
                        table.Add((object)"see certificate       ", (object)"veure certificat     ");
                        // "Select" returns "Selecciona".
                        table.Add((object)"Select", (object)"Selecciona");
                        // The value adds "el document".
                        table.Add((object)"Select a certificate to sign", (object)"Seleccioni un Certificat per signar el document");
                        table.Add((object)"Select a TimeStamp Server (TSA):", (object)"Seleccioni un Servidor de Segellat de Temps:");
                        table.Add((object)"Select document page for the visible stamp", (object)"Pàgina per incloure la marca visible");
                        table.Add((object)"Select in the list the signer to analyze:", (object)"Seleccioni en la llista el signant a analitzar:");
                        // The value ends with a colon that the key lacks.
                        table.Add((object)"Select one or more files to sign", (object)"Seleccioni un o més fitxers a processar:");
                        // Trailing spaces are kept in both key and value.
                        table.Add((object)"select output folder     ", (object)"selecció carpeta    ");
                        // Label ending with a colon.
                        table.Add((object)"Select PDF file for page previsualization:", (object)"Seleccioni el fitxer PDF per a previsualització de la pàgina:");
                        table.Add((object)"Select PDF for visualization", (object)"Seleccioni PDF per a la visualització");
                        table.Add((object)"Select position of the visible stamp", (object)"Posició de la marca visible de la signatura / segell");
                        // The parenthesised list of formats is kept apart from "Timestamps" and
                        // "and".
                        table.Add((object)"Select the file to verify and each one of the Signatures and / or external TimeStamps which the application must contrast with.\n( PKCS7 / CMS / CAdES, XMLDsig, XAdES, PDF signature / PAdES, Timestamps RFC3161 and OASIS XML TST )", (object)"Seleccioneu el fitxer a verificar i les signatures i / o segells de temps externs que l\'aplicació ha de contrastar amb l\'arxiu.\n( PKCS7 / CMS / CAdES, XMLDsig, XAdES, PDF signature / PAdES, Segell de temps RFC3161 i OASIS XML TST )");
                        // Label ending with a colon.
                        table.Add((object)"Select the file to verify:", (object)"Seleccioni el fitxer a verificar:");
                        // The key ends with two periods, and the translation ends with one.
                        // Callers must pass the two-period form.
                        table.Add((object)"Select the position in the chart on the right.\n\nIf the selection is shown in red is invalid and it is not saved.\n\nThe dimensions are indicative and it will be moved in a relative way to the home page of the signed document..", (object)"Seleccioni la posició en el gràfic de la dreta.\n\nSi la selecció es mostra en vermell és invàlida i no es guardarà.\n\nLes dimensions són orientatives i es traslladaran de forma percentual a la pàgina del document signat.");
                        // The key writes "Pkcs11" and the value "PKCS11".
                        table.Add((object)"Select your Pkcs11 library", (object)"Seleccioni la llibreria PKCS11");
                        table.Add((object)"Selected cert has a revocation status unknown.", (object)"El certificat seleccionat té un estat de revocació desconegut.");
                        // Two sentences on both sides.
                        table.Add((object)"Selected cert has an incomplete source data for obtaining revocation info. Revoked status can not be stablished.", (object)"El certificat seleccionat no conté suficient informació per localitzar l\'estat de revocació. No es pot determinar l\'estat de la revocació.");
                        table.Add((object)"Selected cert has an invalid digital signature.", (object)"El certificat seleccionat té una signatura digital que no és vàlida.");
                        table.Add((object)"Selected cert has not digital signature purpose.", (object)"El certificat seleccionat no conté el propòsit de signatura digital i per tant no s\'hauria d\'utilitzar per signar documents.");
                        // Same two-sentence shape as the entry above.
                        table.Add((object)"Selected cert has not revocation source available. Revoked status can not be stablished.", (object)"El certificat seleccionat no disposa de mecanismes per determinar l\'estat de revocació. No es pot establir l\'estat de la revocació.");
                        table.Add((object)"Selected cert is a selfsigned certificate and would not be recognized for a third authority.", (object)"El certificat seleccionat és un certificat autosignat, i per això no està avalat per una entitat reconeguda.");
                        table.Add((object)"Selected cert is endorsed by a not recognized authority.", (object)"El certificat seleccionat es troba avalat per una autoritat no reconeguda.");
                        table.Add((object)"Selected cert is expired.", (object)"El certificat ha caducat.");
                        table.Add((object)"Selected cert is part of a chain that can not be completed.", (object)"El certificat seleccionat forma part d\'una cadena que no ha pogut completar-se.");
                        table.Add((object)"Selected cert is revoked.", (object)"El certificat seleccionat està revocat.");
                        // The value ends without a period, like the key.
                        table.Add((object)"Selected certificate has not an RSA key, therefore any digital signature will be performed", (object)"El certificat seleccionat té una clau no RSA, per això no es computarà la signatura electrònica");
                        // A trailing space after the period is kept in both key and value.
                        table.Add((object)"Selected certificate has not yet entered into its validity interval. ", (object)"El certificat seleccionat encara no ha entrat en el seu període de validesa. ");
                        table.Add((object)"Selected Certificate to sign:", (object)"Certificat electrònic seleccionat:");
                        table.Add((object)"Selection items", (object)"Element llistat");
                        table.Add((object)"Services", (object)"Serveis");
                        // Trailing space after the colon kept in the value.
                        table.Add((object)"Set the validity period for the revocation cache: ", (object)"Duració temporal de la memòria cau de revocació: ");
                        table.Add((object)"Set up the restrictions and requirements for the electronic certificates:", (object)"Estableixi els requisits per als certificats electrònics:");
                        table.Add((object)"Set up your default preferences for the signature process:", (object)"Triï les seves preferències per al procés de signatura electrònica:");
                        // Label ending with a colon on both sides.
                        table.Add((object)"Set up your preferences related to the format of electronic signatures:", (object)"Seleccioni les seves preferències per al format de signatura electrònica:");
                        // Algorithm names map to themselves and are never translated.
                        table.Add((object)"SHA-1", (object)"SHA-1");
                        // Algorithm name mapped to itself.
                        table.Add((object)"SHA-256", (object)"SHA-256");
                        // Algorithm name mapped to itself.
                        table.Add((object)"SHA-384", (object)"SHA-384");
                        // Algorithm name mapped to itself.
                        table.Add((object)"SHA-512", (object)"SHA-512");
                        table.Add((object)"Show only the image on the PDF visible Stamp", (object)"Mostrar només la imatge de fons en la marca visible");
                        // Title-case key with a sentence-case value.
                        table.Add((object)"Show Visible Mark on PDF Document", (object)"Incloure marca visible en el document PDF");
                        // An uppercase Spanish key that maps to itself.
                        table.Add((object)"SI", (object)"SI");
                        // "Sign" returns "Signar", and upper-case "SIGN" below returns "SIGNAR".
                        table.Add((object)"Sign", (object)"Signar");
                        // Upper-case form of "Sign" with an upper-case value.
                        table.Add((object)"SIGN", (object)"SIGNAR");
                        table.Add((object)"Sign process advise", (object)"Avís en procés de signatura");
                        table.Add((object)"Sign With TimeStamp", (object)"Signar amb Segell de Temps");
                        table.Add((object)"Sign Without Time-Stamp", (object)"Signar sense Segell de Temps");
                        // "Signature" and "Signatures" are separate keys.
                        table.Add((object)"Signature", (object)"Signatura");
                        table.Add((object)"Signature / Stamp completed", (object)"Signatura / Segell completat");
                        table.Add((object)"Signature buffer not big enough.", (object)"Buffer per a signatura massa petit.");
                        table.Add((object)"Signature covers only part of the document.", (object)"La signatura cobreix només una part del document.");
                        // Shares its value with "Time of signature" further down.
                        table.Add((object)"Signature creation date", (object)"Moment de la signatura");
                        // Paired with "Signature matchs with signed content." below.
                        table.Add((object)"Signature does not match with signed content.", (object)"La signatura no es correspon amb el contingut signat.");
                        // Paired with "Signature matchs with the file." below.
                        table.Add((object)"Signature does not match with the file.", (object)"La signatura no es correspon amb l\'arxiu.");
                        // "Signature files" and "Signature files or signed PDF" are separate keys.
                        table.Add((object)"Signature files", (object)"Arxius de signatura");
                        table.Add((object)"Signature files or signed PDF", (object)"Arxius de signatura i PDF signats");
                        table.Add((object)"Signature format", (object)"Format de la signatura");
                        table.Add((object)"Signature has not creation time included.", (object)"No s\'indica l\'instant de temps en què es va realitzar la signatura.");
                        table.Add((object)"Signature includes a time stamp created by a third part.", (object)"El signant inclou un segell de temps proporcionat per un tercer.");
                        // The key's wording is matched exactly as written.
                        table.Add((object)"Signature matchs with signed content.", (object)"La signatura es correspon amb el contingut signat.");
                        // Same "matchs" wording in the key as the entry above.
                        table.Add((object)"Signature matchs with the file.", (object)"La signatura es correspon amb l\'arxiu.");
                        // The value has no final period.
                        table.Add((object)"Signature not accepted by the user.", (object)"No s\'ha acceptat l\'operació de signatura");
                        table.Add((object)"Signature not associated with any file.", (object)"No es va associar un arxiu a la signatura.");
                        table.Add((object)"Signature Options", (object)"Opcions de Signatura");
                        table.Add((object)"Signature preferences", (object)"Preferències de la signatura");
                        table.Add((object)"Signature structure doesn't meet integrity requirements.", (object)"L\'estructura no compleix els requisits d\'integritat.");
                        table.Add((object)"Signature structure meets integrity requirements.", (object)"L\'estructura satisfà els requisits d\'integritat.");
                        table.Add((object)"Signature with problems.", (object)"La signatura presenta problemes.");
                        // The word is spelled the same in Catalan, so the entry maps to itself.
                        table.Add((object)"Signatures", (object)"Signatures");
                        table.Add((object)"Signatures / TimeStamp to contrast", (object)"Signatures / Segells de temps per contrastar");
                        // "Signatures log" and "Signatures Log" below differ only in case but
                        // return different values.
                        table.Add((object)"Signatures log", (object)"Registre de signatures");
                        // Capitalised form returning "Log de Signatures".
                        table.Add((object)"Signatures Log", (object)"Log de Signatures");
                        table.Add((object)"Signatures Log Path configuration :", (object)"Ruta configurada per al Registre de signatures i segells:");
                        // Lower-case "signed" and "timestamped" further down are single-word keys
                        // with single-word values.
                        table.Add((object)"signed", (object)"signat");
                        // This entry sits out of alphabetical order. Position in the table does
                        // not matter, because lookup is by key.
                        table.Add((object)"Digitally signed by", (object)"Signat digitalment per");
                        // "Signed by:" and "Signed by: " below differ by one trailing space and
                        // return values that differ the same way.
                        table.Add((object)"Signed by:", (object)"Signat per:");
                        // The trailing space is kept in the value.
                        table.Add((object)"Signed by: ", (object)"Signat per: ");
                        table.Add((object)"Signed content attached in the signature.", (object)"Contingut signat inclòs en la pròpia signatura.");
                        table.Add((object)"Signed data included in the signature itself.", (object)"Les dades signades estan incloses dins de la pròpia signatura.");
                        table.Add((object)"Signed file can not be found.", (object)"No s\'ha trobat el fitxer corresponent a la signatura.");
                        // The underscore form has its own key, and the value keeps an underscore.
                        table.Add((object)"signed_by", (object)"signat_per");
                        // Two sentences on both sides.
                        table.Add((object)"Signer certificate depends on an untrusted certificate autority. Maybe you must install CA certificates.", (object)"El certificat signant depèn d\'una entitat que no és de confiança. Tal vegada hagi d\'instal·lar els certificats arrel de l\'autoritat de certificació.");
                        table.Add((object)"Signer certificate has an invalid signature, so it can be manipulated and it's untrusted.", (object)"El certificat signant té una signatura invàlida per la qual cosa pot estar manipulat i no és fiable.");
                        table.Add((object)"Signer certificate has no mechanism to check revocation status.", (object)"El certificat signant no disposa de mecanismes de consulta de l\'estat de revocació.");
                        table.Add((object)"Signer certificate has not digtal signature purpose.", (object)"El certificat signant no té els propòsits necessaris per realitzar signatura digitals.");
                        table.Add((object)"Signer certificate hasn't enough informatiom to check revocation status.", (object)"El certificat signant no disposa de suficient informació per consultar el seu estat de revocació.");
                        // "Signer certificate is not revoked now." and "... is not revoked." below
                        // are separate keys.
                        table.Add((object)"Signer certificate is not revoked now.", (object)"El certificat signant no està revocat en aquest moment.");
                        table.Add((object)"Signer certificate is not revoked.", (object)"El certificat signant no està revocat.");
                        table.Add((object)"Signer certificate is revoked but has an unknown status for the time when the signature was created.", (object)"El certificat està revocat però es desconeix el seu estat en el moment de realització de la signatura.");
                        table.Add((object)"Signer certificate is revoked.", (object)"El certificat signant està revocat.");
                        // The value is much shorter than the key. Lookup still needs the full key.
                        table.Add((object)"Signer certificate is self-signed and does not depend on a trusted certificate autority.", (object)"El certificat signant està autofirmat.");
                        table.Add((object)"Signer certificate is time invalid and has an unknown status when the signature was created.", (object)"El certificat signant està fora del seu període de validesa i es desconeix el seu estat en el moment de la signatura.");
                        table.Add((object)"Signer certificate was revoked when the signature was created.", (object)"El certificat estava revocat en el moment de la signatura.");
                        table.Add((object)"Signer certificate was time invalid when the signature was created.", (object)"El certificat signant havia caducat o no era vàlid en el moment de la signatura.");
                        // The key ends with two periods. A one-period form of this text would not
                        // match.
                        table.Add((object)"Signer certificate wasn't revoked when the signature was created..", (object)"El certificat era vàlid en el moment de la signatura.");
                        // "Signer computer" returns "Ordinador del signant".
                        table.Add((object)"Signer computer", (object)"Ordinador del signant");
                        table.Add((object)"Signer has included a creation time for the signature, from its own computer clock.", (object)"El signant va indicar la data de realització de la signatura segons el rellotge del seu ordinador.");
                        // Shares its value with the Spanish "Información del firmante".
                        table.Add((object)"Signer information", (object)"Informació del signant");
                        table.Add((object)"Signer of associated TimeStamp:", (object)"Signant del segell de temps associat:");
                        table.Add((object)"Signer trust:", (object)"Confiança en el signant:");
                        table.Add((object)"Signers:", (object)"Signants:");
                        // Key and value end with an ellipsis.
                        table.Add((object)"Signing...", (object)"Signant...");
                        // Plain form distinct from the padded two-line "smart verification"
                        // caption above.
                        table.Add((object)"smart verification", (object)"verificació intel·ligent");
                        // The key's "fulfil" wording must be matched as written.
                        table.Add((object)"Some cert on chain does not fulfil time requirements.", (object)"Un certificat de la cadena no compleix els requisits de validesa temporals.");
                        table.Add((object)"Some certificate in certificate chain is revoked.", (object)"Algun certificat de la cadena ha estat revocat.");
                        table.Add((object)"Some certificate of the chain has incomplete information to check revocation status.", (object)"Algun certificat de la cadena presenta informació incompleta per a la consulta de l\'estat de revocació.");
                        table.Add((object)"Some certificate of the chain has no mechanism to check revocation status.", (object)"Algun certificat de la cadena no disposa de mecanismes per a la consulta de l\'estat de revocació.");
                        table.Add((object)"Some certificate of the chain is time invalid and has an unknown status when the signature was created.", (object)"Algun certificat de la cadena de confiança no es troba dins del període de validesa i es desconeix el seu estat en el moment de la signatura.");
                        table.Add((object)"Some certificate of the chain was time invalid when the signature was created.", (object)"Algun certificat de la cadena de confiança no es trobava dins del període de validesa en el moment de la signatura.");
                        // The value keeps the newline but drops the second clause of the key.
                        table.Add((object)"Some computers or networks are configured to access Internet through a proxy.\nHere you can set up your proxy configuration, to grant Internet access for MisaTo", (object)"Alguns ordinadors tenen configurat l\'accés a Internet a través de proxy.\nPot establir aquí les opcions de proxy.");
                        // The newline sits after the first sentence on both sides.
                        table.Add((object)"Some configuration options have been moved, in new MisaTo versions, to the control panel.\nYou can access it there from Global Options.", (object)"Diverses opcions de configuració han estat mogudes en les noves versions de MisaTo.\nPot accedir-ne mitjançant les Opcions generals del Panell de Control.");
                        // The key begins with "* ", and the translation keeps the asterisk and the
                        // line breaks.
                        table.Add((object)"* Some devices or plattforms are incompatible with some\nadvanced algorithms.\nIn this cases, we recommend to use default SHA1 hash algorithm.", (object)"* Determinats dispositius i plataformes són incompatibles amb\nalguns algorismes de hash avançats.\nEn aquests casos, es recomana utilitzar per defecte l\'algoritme SHA1.");
                        // Upper-case language name like "ENGLISH".
                        table.Add((object)"SPANISH", (object)"ESPANYOL");
                        // The "-->" marker and two spaces before it are kept in the value.
                        table.Add((object)"Stablish Position by hand  -->", (object)"Establir Posició a mà  -->");
                        // These two keys differ only in the number of trailing spaces, so each is
                        // its own entry with its own padded value.
                        table.Add((object)"start  process     ", (object)"iniciar operació       ");
                        // This key has six trailing spaces and the previous one five. Their values
                        // have eight and seven.
                        table.Add((object)"start  process      ", (object)"iniciar operació        ");
                        // Lower-case caption without padding.
                        table.Add((object)"start and configuration", (object)"inici i configuració");
                        table.Add((object)"Start by default chosen application next time MisaTo starts up", (object)"Arrencar per defecte l\'opció que seleccioni a continuació la propera vegada que executi el programa");
                        table.Add((object)"Starting...", (object)"Iniciant...");
                        table.Add((object)"Startup Application", (object)"Aplicació d\'Inici");
                        table.Add((object)"Status", (object)"Estat");
                        table.Add((object)"Structure integrity:", (object)"Integritat de l\'estructura:");
                        // "(+)" is copied into the value.
                        table.Add((object)"subscribe (+)", (object)"subscriu-te (+)");
                        table.Add((object)"Subscribe to latest news", (object)"Subscriu-te a les novetats");
                        table.Add((object)"Support", (object)"Suport");
                        table.Add((object)"Technical support", (object)"Suport tècnic");
                        table.Add((object)"Temporal failure obtaining revocation status for signer certificate.", (object)"L\'obtenció de l\'estat de revocació per al certificat signant va fallar temporalment.");
                        table.Add((object)"Temporal failure obtaining revocation status for some certificate of the chain.", (object)"L\'obtenció de l\'estat de revocació per algun certificat de la cadena va fallar temporalment.");
                        // Shares the value "Llicència d'Ús" with "User license".
                        table.Add((object)"Terms of Use", (object)"Llicència d\'Ús");
                        // Shares the value "prova" with "Prueba".
                        table.Add((object)"Test", (object)"prova");
                        table.Add((object)"The application auto-detects Operating System (OS) language and adapts to it.", (object)"L\'aplicació autodetecta l\'idioma del sistema operatiu i s\'adapta a ell.");
                        // The newline falls after "supervision to" in the key and after
                        // "adaptar-se" in the value.
                        table.Add((object)"The application is in constant development and supervision to\nadapt it quickly to any cryptographic new.", (object)"L\'aplicació està en constant desenvolupament i supervisió, per adaptar-se\nràpidament a qualsevol novetat criptogràfica.");
                        table.Add((object)"The file can not be opened directly. Do you want to access file directory?", (object)"No s\'ha aconseguit obrir el fitxer directament. Desitja accedir al directori de l\'arxiu?");
                        table.Add((object)"The file is not accesible. If it's open by any program, close it and try again.", (object)"L\'arxiu no és accessible. Si l\'arxiu està obert per algun programa, tanqui-ho i intenti-ho de nou.");
                        table.Add((object)"There aren't personal certificates to perform signature", (object)"No s\'han trobat certificats personals per signar");
                        table.Add((object)"There is another file with the same name", (object)"Ja existeix un fitxer amb el mateix nom");
                        table.Add((object)"There is not a preselected certificate", (object)"No hi ha certificat preseleccionat");
                        table.Add((object)"There isn't any previous certificate selection", (object)"No s\'ha configurat cap certificat prèviament");
                        table.Add((object)"There isn't any RSA key certificate within the certificate store", (object)"No hi ha cap certificat amb clau RSA dins del magatzem de certificats");
                        table.Add((object)"There was a problem obtaining revocation information of selected certificate.", (object)"No s\'ha pogut obtenir la informació de revocació per al certificat seleccionat en aquest moment.");
                        table.Add((object)"There was a problem obtaining revocation information of some certificate in certificate chain.", (object)"No s\'ha pogut obtenir la informació de revocació d\'algun certificat de la cadena en aquest moment.");
                        table.Add((object)"Theres is not a preselected output directory", (object)"No ha seleccionat carpeta de sortida");
                        // Both sides end with a newline.
                        table.Add((object)"These options are intended to be managed by advanced users.\n", (object)"Aquestes opcions han de ser gestionades per usuaris avançats.\n");
                        // The value adds a newline that the key does not have.
                        table.Add((object)"This information will appear in the PDF signature / timestamp fields, as extra info related to it.", (object)"Aquesta informació apareixerà en els camps de la signatura / segell de PDF\n com informació extra relacionada.");
                        // Both sides contain a blank line and end with a newline.
                        table.Add((object)"This operation allows you to stablish the output file names for all signature or timestamp operations.\n\nFor more information about the modes, please consult the application user manual.\n", (object)"Aquesta operació permet configurar els noms dels arxius de sortida per a tots els processos de signatura o segell.\n\nPer a més informació sobre les maneres, consulti el manual de l\'aplicació.\n");
                        table.Add((object)"This option erases all the timestamps servers introduced by the user, remaining only the TSA included by default in MisaTo. Do you want to continue?", (object)"Aquesta opció elimina tots els servidors de segell de temps introduïts per l\'usuari, i manté únicament els predefinits per MisaTo. Vol continuar?");
                        // Shares the value "Moment de la signatura" with "Signature creation
                        // date".
                        table.Add((object)"Time of signature", (object)"Moment de la signatura");
                        table.Add((object)"Time stamp doesn't match the signature.", (object)"El segell de temps no es correspon amb la signatura.");
                        table.Add((object)"Time stamp matchs the signature.", (object)"El segell de temps es correspon amb la signatura.");
                        // "Timestamp", "TimeStamp" and "TIMESTAMP" are three distinct keys. The
                        // first two return the same value.
                        table.Add((object)"Timestamp", (object)"Segell de Temps");
                        // Shares its value with "Timestamp" above.
                        table.Add((object)"TimeStamp", (object)"Segell de Temps");
                        // The upper-case key returns upper-case Catalan.
                        table.Add((object)"TIMESTAMP", (object)"SEGELL DE TEMPS");
                        table.Add((object)"TimeStamp certificate authority:", (object)"Autoritat de segellat de temps:");
                        table.Add((object)"TimeStamp is not valid.", (object)"El segell de temps no és vàlid.");
                        table.Add((object)"TimeStamp is valid.", (object)"El segell de temps és vàlid.");
                        table.Add((object)"TimeStamp Server", (object)"Servidor de Segell de Temps");
                        table.Add((object)"TimeStamp Server info:", (object)"Informació del servidor de Segell de Temps:");
                        // The value drops "list" and keeps the title-case nouns.
                        table.Add((object)"Timestamp server list", (object)"Servidors Segell de Temps");
                        // Key and value end with a period.
                        table.Add((object)"Timestamp server must have a syntax valid URL.", (object)"La ruta per al servidor de segell de temps ha de ser una URL vàlida.");
                        table.Add((object)"Timestamp service of a trusted Timestamp Authority (TSA) provided for MisaTo", (object)"Servei de Segellat de Temps d\'autoritat de confiança (TSA) proporcionat per MisaTo");
                        table.Add((object)"TimeStamp validity:", (object)"Validesa del segell de temps:");
                        table.Add((object)"timestamped", (object)"segellat");
                        // The newline splits the same two sentences on both sides.
                        table.Add((object)"To record the existence of a document in a given date and hour, validity provided by the TSA.\nElectronic certificate is not required. Only select the files and start process.", (object)"Per deixar constància de l\'existència d\'un document o arxiu en un instant de temps determinat.\nNo necessita certificat electrònic. Només ha de seleccionar els arxius i iniciar operació");
                        table.Add((object)"Trust of TimeStamp signer:", (object)"Confiança en el signant del segell de temps:");
                        table.Add((object)"Trust problems found for signer.", (object)"Va haver-hi problemes en la comprovació de l\'estat de confiança.");
                        table.Add((object)"Trust: ", (object)"Confiança: ");
                        table.Add((object)"Trusted signer.", (object)"Signant de confiança.");
                        // "TSA defined by user" and "TSA included with MisaTo" are a pair of list
                        // headings.
                        table.Add((object)"TSA defined by user", (object)"TSA definits per l\'usuari");
                        // The application name stays the same in the value.
                        table.Add((object)"TSA included with MisaTo", (object)"TSA inclosos amb MisaTo");
                        table.Add((object)"TSA service of an authorized entity is ofered by Melrotor as a free service for MisaTo.", (object)"El servei de Segellat de Temps d\'autoritat TSA reconeguda és ofert per Melrotor amb caràcter gratuït per a MisaTo.");
                        table.Add((object)"Type", (object)"Tipus");
                        table.Add((object)"Unable to verify online the revocation status of the selected cert.", (object)"No s\'ha pogut verificar en línia l\'estat de la revocació del certificat seleccionat.");
                        table.Add((object)"Untrusted signer.", (object)"Signant no fiable.");
                        // Same "Posició: " prefix as the "Down" position keys.
                        table.Add((object)"Up Head position", (object)"Posició: Dalt Capçalera");
                        // Position value with lower-case "esquerra".
                        table.Add((object)"Up Left position", (object)"Posició: Dalt esquerra");
                        // Third "Up" position key.
                        table.Add((object)"Up Right position", (object)"Posició: Dalt Dreta");
                        // "Update" and "Update / Actualización" are separate keys.
                        table.Add((object)"Update", (object)"Actualitzar");
                        // A key mixing English and Spanish around a slash returns Catalan only.
                        table.Add((object)"Update / Actualización", (object)"Actualització");
                        table.Add((object)"Update options", (object)"Opcions d\'Actualització");
                        table.Add((object)"Update Process", (object)"Procés d\'Actualització");
                        table.Add((object)"Update ready for install", (object)"Actualització llesta per instal·lar");
                        // "URL of the timestamp" and "URL of the Time-Stamp Server :" below are
                        // separate keys.
                        table.Add((object)"URL of the timestamp", (object)"URL del Segell de Temps");
                        // The key's space before the colon is dropped in the value.
                        table.Add((object)"URL of the Time-Stamp Server :", (object)"URL del Servidor de Segell de Temps:");
                        table.Add((object)"Use Custom proxy settings", (object)"Configuració de Connexió a través de proxy");
                        table.Add((object)"Use Default Internet Explorer proxy settings", (object)"Utilitzar configuració establerta a Internet Explorer");
                        // The parenthesis is kept in the value.
                        table.Add((object)"Use Direct Connection (without proxy)", (object)"Utilitzar Connexió Directa (sense proxy)");
                        table.Add((object)"User", (object)"Usuari");
                        table.Add((object)"User defined", (object)"Definit per l\'Usuari");
                        table.Add((object)"User explicitly indicates which file must contrast against a set of signatures and/or timestamps.", (object)"L\'usuari ha d\'indicar explícitament quin document validar amb un conjunt de signatures i / o segells de temps.");
                        // Shares its value with "Terms of Use".
                        table.Add((object)"User license", (object)"Llicència d\'Ús");
                        table.Add((object)"User Manual", (object)"Manual d\'Usuari");
                        table.Add((object)"User name:", (object)"Nom d\'usuari:");
                        // The value keeps the application name.
                        table.Add((object)"Users can configure here their desired Output Folder for their MisaTo digital signatures.", (object)"Els usuaris poden configurar la Carpeta de sortida que desitgin per a les signatures realitzades per MisaTo.");
                        // The key is a version placeholder and maps to a fixed value.
                        table.Add((object)"V X.X.X.X", (object)"v 1.0.0.0");
                        // Pairs with "Invalid result".
                        table.Add((object)"Valid result", (object)"Correcte");
                        table.Add((object)"Valid signature.", (object)"La signatura és vàlida.");
                        table.Add((object)"Validity period:", (object)"Període de validesa:");
                        table.Add((object)"Verification Legend", (object)"Llegenda verificació");
                        // "Verification Report" and "VERIFICATION REPORT" below differ only in
                        // case.
                        table.Add((object)"Verification Report", (object)"Informe de Verificació");
                        // Upper-case key and upper-case value.
                        table.Add((object)"VERIFICATION REPORT", (object)"INFORME DE VERIFICACIÓ");
                        // "Verify" and "VERIFY" below differ only in case.
                        table.Add((object)"Verify", (object)"Verificar");
                        // Upper-case form of "Verify".
                        table.Add((object)"VERIFY", (object)"VERIFICAR");
                        // Trailing space after the word is kept in the value.
                        table.Add((object)"Version ", (object)"Versió ");
                        table.Add((object)"view configured certificate", (object)"veure certificat configurat");
                        table.Add((object)"view selected folder", (object)"veure carpeta");
                        table.Add((object)"Visible signature", (object)"Signatura visible");
                        // The slash with spaces is kept in the value.
                        table.Add((object)"Waiting for signature / stamp", (object)"Pendent de Signatura / Segell");
                        table.Add((object)"Waiting for verification", (object)"Pendent de verificació");
                        table.Add((object)"Warning", (object)"Avís");
                        // Pairs with "Valid result" and "Invalid result".
                        table.Add((object)"Warning result", (object)"Advertència");
                        table.Add((object)"Warning: Disabling Updates", (object)"Avís: Desactivant actualitzacions");
                        table.Add((object)"Warning: Invalid Selection", (object)"Avís: Selecció invàlida");
                        table.Add((object)"Warning: Name conflict", (object)"Avís: Conflicte de noms");
                        // Upper-case "WARNING:" becomes upper-case "ADVERTÈNCIA:".
                        table.Add((object)"WARNING: PDF Signature is only partial", (object)"ADVERTÈNCIA: Signatura PDF és només parcial");
                        // This one uses "ATENCIÓ:" for the same upper-case prefix.
                        table.Add((object)"WARNING: This signature doesn't cover the whole PDF document", (object)"ATENCIÓ: Aquesta signatura no cobreix tot el document PDF");
                        table.Add((object)"Web site allocating MisaTo module has not permission to perform digital signature operations.", (object)"No hi ha permisos per al lloc web on s\'allotja el control de signatura Melrotor");
                        table.Add((object)"Welcome", (object)"Benvingut");
                        table.Add((object)"What do you want to do?", (object)"Què vol fer?");
                        table.Add((object)"Width:", (object)"Amplada:");
                        table.Add((object)"Would you like to continue working with it?", (object)"Voleu continuar treballant amb el certificat escollit?");
                        table.Add((object)"www.melrotor.com", (object)"www.vendor.example");
                        // Format name kept, "profiles" translated.
                        table.Add((object)"XAdES profiles", (object)"Perfils XAdES");
                        table.Add((object)"XML Signature with certificate and revocation refs. (XAdES-C)", (object)"Signatura XML amb referències de certificats i revocació. (XAdES-C)");
                        table.Add((object)"XML Signatures with certificate and revocation values.( XAdES-XL )", (object)"Signatura XML amb valors de certificats i revocació. ( XAdES-XL )");
                        // The slash gains spaces in the value.
                        table.Add((object)"XMLDSig/XAdES based signature", (object)"Signatura basada en XMLDsig / XAdES");
                        table.Add((object)"Melrotor is an intermediate so it's not responsible of temporal unavailabilities of the service.", (object)"Melrotor actua com a intermediari, per la qual cosa no es responsabilitza de la interrupció puntual del servei.");
                        table.Add((object)"Melrotor Systems, S.A.", (object)"Melrotor Systems, S.A.");
                        // The application name maps to itself.
                        table.Add((object)"MisaTo", (object)"MisaTo");
                        // The "MisaTo - " prefix is kept in the value.
                        table.Add((object)"MisaTo - Global Configuration", (object)"MisaTo - Configuració Global");
                        // The value is only "Sol·licitud de PIN", without the "MisaTo - " prefix
                        // the key carries.
                        table.Add((object)"MisaTo - PIN request", (object)"Sol·licitud de PIN");
                        table.Add((object)"MisaTo - Sign", (object)"MisaTo - Signar");
                        // The trailing space is kept in the value.
                        table.Add((object)"MisaTo - Update Available ", (object)"MisaTo - Actualització Disponible ");
                        // The key has two spaces after the application name and a newline, and the
                        // value keeps the newline.
                        table.Add((object)"MisaTo  Update notices ensure that protocols and algorithms used are valid.\nIf for some reason they were committed and MisaTo is not updated, you signatures may no longer be valid.", (object)"Els avisos d\'actualització garanteixen que MisaTo utilitza protocols i algoritmes vàlids.\nSi per alguna raó aquests fossin compromesos i no actualitzessin MisaTo, les seves signatures podrien deixar de tenir validesa.");
                        // The "MisaTo - " prefix is kept.
                        table.Add((object)"MisaTo - Verify", (object)"MisaTo - Verificar");
                        // The value ends with a period and names more operations than the key.
                        table.Add((object)"MisaTo access Internet to perform some operations like revocation checks...", (object)"MisaTo accedeix a Internet per realitzar operacions com comprovació de l\'estat de revocació o sol·licitud de segells de temps.");
                        table.Add((object)"MisaTo Configuration Panels", (object)"Configuració de MisaTo");
                        table.Add((object)"MisaTo has detected that some component \nhas been outdated.\nMisaTo must update this component now.", (object)"Misato ha detectat que un component ha quedat\ndesfasat.\nA continuació es procedirà amb la seva actualització.");
                        // The value has three newlines while the key has two.
                        table.Add((object)"MisaTo has detected that there is an update of \nsome component.\nIt is HIGHLY RECOMMENDED to update now.", (object)"Misato ha detectat que hi ha una actualització de\nun component.\nÉs MOLT RECOMENDABLE procedir amb\nl\'actualització.");
                        // The newline falls in a similar place in both key and value.
                        table.Add((object)"MisaTo works well with protected PDF. You only need to\nset up the protection password for the PDF to be operated.", (object)"MisaTo també treballa amb PDF protegits. Només cal\nindicar la contrasenya de protecció del PDF.");
                        table.Add((object)"xs@melrotor.com", (object)"support@vendor.example");
                        // "Yes" returns "Si", while the upper-case "SI" key maps to itself.
                        table.Add((object)"Yes", (object)"Si");
                        // Two sentences on both sides.
                        table.Add((object)"You are disabling update notices. If you want to restore them you must access Configuration menu.", (object)"Està deshabilitant els avisos d\'actualització. Per posteriorment restaurar haurà d\'accedir al menú de Configuració.");
                        table.Add((object)"You can also contact through our support form", (object)"També pot contactar via formulari web");
                        table.Add((object)"You can also select and fix your desired application language.", (object)"També es pot seleccionar i fixar aquí l\'idioma desitjat.");
                        table.Add((object)"You can not select the same directory for the files and their signatures", (object)"No pot seleccionar el mateix directori per als arxius i les seves signatures");
                        // Key and value each contain two newlines, placed at different words.
                        table.Add((object)"You can select a default certificate to perform digital signatures. \nThis certificate appears at the start of MisaTo - Sign option as \nthe selected one.", (object)"Selecciona un certificat electrònic per defecte per les signatures\nelectròniques. Aquest certificat apareixerà en arrencar\nMisaTo - Signar com certificat escollit.");
                        // The value adds a newline that the key lacks.
                        table.Add((object)"You can select between the available options the start up option for MisaTo.", (object)"Podeu configurar qualsevol de les següents opcions per\nseva arrencada per defecte en MisaTo.");
                        // This entry sits out of alphabetical order. Order among Add calls has no
                        // effect except the order in which duplicate keys would throw.
                        table.Add((object)"The visible mark links to the signature / timestamp embeded in the PDF documents", (object)"La marca visible enllaça amb la signatura / segell de temps incrustat en els documents PDF");
                        // The value adds "Sortint" after the sentence.
                        table.Add((object)"You have not all permission to perform digital signature operations.", (object)"No conté permís per realitzar totes les operacions. Sortint");
                        table.Add((object)"You must configure the time-stamp server to perform this operation", (object)"Heu de configurar el servidor de segell de temps per realitzar aquesta operació");
                        table.Add((object)"You must select a certificate with private key.", (object)"Ha de seleccionar un certificat amb clau privada");
                        // The value is phrased as a statement rather than an instruction.
                        table.Add((object)"You must select files to sign", (object)"No ha seleccionat arxius per signar");
                        table.Add((object)"You will need a certificate to perform digital signature", (object)"Necessitarà un certificat per realitzar la signatura digital");
                        // Entries from here on are not alphabetical. The duplicate rule still
                        // applies to every key in the table.
                        table.Add((object)"Open signed revision", (object)"Obriu revisió signat");
                        // "Open signed revision" and "Open the whole document" are paired choices.
                        table.Add((object)"Open the whole document", (object)"Obriu el document complet");
                        // The filter identifier "adbe.pkcs7.sha1" is copied unchanged.
                        table.Add((object)"Use adbe.pkcs7.sha1 filter for embedded PDF Signatures", (object)"Utilitzeu adbe.pkcs7.sha1 filtre per Signatures incrustats PDF");
                        // The identifier "adbe.pkcs7.detached" is copied unchanged.
                        table.Add((object)"Attach digest when using adbe.pkcs7.detached signatures", (object)"Incrustar hash quan s\'utilitza sginatures adbe.pkcs7.detached");
                        // Both sides are wholly in parentheses.
                        table.Add((object)"(For compatibility with some non standard PDF readers or apps)", (object)"(Per compatibilitat amb algunes apps o lectors PDF no estàndard)");
                        // The value drops the "Auto-detect" part of the key.
                        table.Add((object)"Auto-detect PDF and perform embedded PDF TimeStamps.", (object)"Realitzar segells de temps incrustats en PDF per defecte");
                        table.Add((object)"( PDF embedded TimeStamp supported only in Adobe Reader X and later )", (object)"( Només suportat en Adobe Reader X i posterior )");
                        // Pairs with "Apply native signatures".
                        table.Add((object)"Apply native timestamps", (object)"Aplicar Segells incrustats");
                        // "Visible stamp" and "Visible signature" are separate keys.
                        table.Add((object)"Visible stamp", (object)"Marca visible");
                        // Label ending with a colon.
                        table.Add((object)"Set up your default preferences for independent timestamps:", (object)"Triï les seves preferències per al procés de segell independent:");
                        // One of three report title keys, each with its own "Informe de
                        // verificació ..." value.
                        table.Add((object)"File Verification Report", (object)"Informe de verificació d\'Arxiu");
                        table.Add((object)"Timestamp Verification Report", (object)"Informe de verificació de Segell de Temps");
                        table.Add((object)"Electronic Signature Verification Report", (object)"Informe de verificació de Signatura Electrònica");
                        // Trailing space after the colon kept in the value.
                        table.Add((object)"Name of file: ", (object)"Nom del fitxer: ");
                        // The trailing-space form of "Directory:".
                        table.Add((object)"Directory: ", (object)"Directori: ");
                        // "In the next pages ..." has two variants, and this one mentions the
                        // verified file.
                        table.Add((object)"In the next pages, there will be shown the verification reports for all the electronic signatures / timestamps associated with the verified file.", (object)"En les següents pàgines es mostraran els informes de verificació de cada signatura electrònica / segell de temps associats amb l\'arxiu verificat.");
                        table.Add((object)"In the next pages, there will be shown the verification reports for the electronic signatures / timestamps.", (object)"En les següents pàgines es mostraran els informes de verificació de signatura electrònica / segell de temps.");
                        // The leading newline of the key is kept in the value, so the time-source
                        // line still starts on a new line.
                        table.Add((object)"\nTime source: User computer. ", (object)"\nFont de temps: Ordinador de l\'usuari. ");
                        // Leading newline kept, like the time-source entry above.
                        table.Add((object)"\nTime source: UTC/ROA Spanish oficial Time Service", (object)"\nFont de temps: UTC/ROA Servei oficial Temps - Espanya");
                        // Trailing space after the colon kept.
                        table.Add((object)"Report generation date: ", (object)"Data de generació de l\'informe: ");
                        // Trailing space after the colon kept.
                        table.Add((object)"Signatures / Timestamps associated: ", (object)"Signatures / Segells de temps associats: ");
                        // Capitalised form of "General information".
                        table.Add((object)"General Information", (object)"Informació general");
                        // Lower-case fragment paired with "of the timestamp" below.
                        table.Add((object)"of the signature", (object)"de la signatura");
                        // Fragment for the timestamp case.
                        table.Add((object)"of the timestamp", (object)"del segell de temps");
                        table.Add((object)"Match with the associated file", (object)"Correspondència amb l\'arxiu associat");
                        // Key and value end with a period.
                        table.Add((object)"A problem occurred while creating the PDF verification report.", (object)"S\'ha produït un problema en la creació de l\'arxiu PDF d\'informe de verificació.");
                        // A space before the newline and a parenthesised second line appear on
                        // both sides.
                        table.Add((object)"Verification report has been created. Do you want to open the file? \n(It requires a PDF reader application)", (object)"L\'informe de verificació ha estat creat. Voleu obrir el fitxer? \n(Requereix aplicació de lectura de PDF)");
                        table.Add((object)"Verification report created", (object)"Informe de verificació creat");
                        // The key and the value are the same Spanish text, so this lookup returns
                        // Spanish.
                        table.Add((object)"¿Desea guardar el archivo para poder acceder más adelante?", (object)"¿Desea guardar el archivo para poder acceder más adelante?");
                        // English save question distinct from the Spanish one above.
                        table.Add((object)"Do you want to save the file?", (object)"Voleu guardar l\'arxiu?");
                        table.Add((object)"A problem occurred while saving the file.", (object)"S\'ha produït un problema en guardar el fitxer.");
                        // The commitment descriptions below each have their own key.
                        table.Add((object)"The signer recognizes to have created, approved, and sent the message.", (object)"El signant reconeix haver creat, aprovat i enviat el missatge.");
                        table.Add((object)"The signer recognizes to have received the content of the message.", (object)"El signant reconeix haver rebut el contingut del missatge.");
                        table.Add((object)"The TSP providing that indication has delivered a message in a local store accessible to the recipient of the message.", (object)"El TSP que proporciona aquesta indicació ha lliurat un missatge en un local d\'accés per al destinatari del missatge.");
                        table.Add((object)"The entity providing that indication has sent the message (but not necessarily created it).", (object)"L\'entitat que proporciona aquesta indicació ha enviat el missatge (però no necessàriament l\'ha creà).");
                        table.Add((object)"The signer has approved the content of the message.", (object)"El signant ha aprovat el contingut del missatge.");
                        // Parentheses kept in the value.
                        table.Add((object)"The signer has created the message (but not necessarily approved, nor sent it).", (object)"El signant ha creat el missatge (però no necessàriament aprovat, ni enviat).");
                        // "Commitment" and "Signer commitment:" are separate keys.
                        table.Add((object)"Commitment", (object)"Compromís");
                        table.Add((object)"Signer commitment:", (object)"Compromís signant:");
                        // "Signature Policy" and "Signature policy" differ only in case and return
                        // values that differ the same way.
                        table.Add((object)"Signature Policy", (object)"Política de Signatura");
                        table.Add((object)"Signature policy", (object)"Política de signatura");
                        // "OID" is kept in the value.
                        table.Add((object)"Policy ID should be a valid OID string", (object)"Id. de la Política ha de ser una cadena OID vàlida");
                        // "(OID)" kept in the value.
                        table.Add((object)"Policy Id. (OID):", (object)"Id. de la Política (OID):");
                        table.Add((object)"Policy Id:", (object)"Id. de la Política:");
                        // Label ending with a colon.
                        table.Add((object)"Policy Hash:", (object)"Hash de la Política:");
                        table.Add((object)"Policy URI:", (object)"URI de la Política:");
                        // One of six short commitment names that follow.
                        table.Add((object)"Origin", (object)"Origen");
                        table.Add((object)"Receipt", (object)"Recepció");
                        table.Add((object)"Delivery", (object)"Lliurament");
                        table.Add((object)"Sender", (object)"Remitent");
                        table.Add((object)"Approval", (object)"Aprovació");
                        table.Add((object)"Creation", (object)"Creació");
                        // Label ending with a colon.
                        table.Add((object)"Select signer's commitment for electronic signatures:", (object)"Seleccioneu el compromís del signant per a la signatura electrònica:");
                        table.Add((object)"Insert signer's commitment in electronic signatures", (object)"Insereix el compromís del signant en la signatura");
                        // Label ending with a colon.
                        table.Add((object)"Define values for a specific electronic signature policy:", (object)"Definir valors per a una política de signatura electrònica:");
                        table.Add((object)"Insert policy values in electronic signatures", (object)"Insereix valors de política a la signatura");
                        // Label ending with a colon.
                        table.Add((object)"Hash Value:", (object)"Valor de resum:");
                        // "Base64" is kept in the value.
                        table.Add((object)"Hash value should be a valid Base64 string", (object)"El valor de Hash ha de ser una cadena Base64 vàlida");
                        table.Add((object)"Hash value not valid for selected algorithm.", (object)"El valor de Hash no és vàlid per l\'algoritme seleccionat");
                        // The value uses "URL" where the key says "URI".
                        table.Add((object)"Policy URI should be a valid URI string", (object)"La URL de la política ha de ser una cadena URL vàlida");
                        // The abbreviation LTV is kept.
                        table.Add((object)"There is no complete revocation info needed for LTV", (object)"Falta informació de revocació necessària per LTV");
                        // The value keeps "OID" and "TSA".
                        table.Add((object)"TSA policy ID should be a valid OID string", (object)"Id de la política TSA ha de ser una cadena OID vàlida");
                        // The parenthesis becomes "(si necessita):" as in the other optional-field
                        // prompts.
                        table.Add((object)"Enter TSA policy Id (if necessary):", (object)"Id de política TSA (si necessita):");
                        table.Add((object)"PDF requires a rebuilding process.", (object)"El document PDF requereix reconstrucció.");
                        table.Add((object)"Unsupported protection algorithm.", (object)"Algorisme de protecció no suportat.");
                        // Label ending with a colon.
                        table.Add((object)"Signature field name to place the visible stamp:", (object)"Nom de camp de signatura per col·locar la marca visible:");
                        // The leading "* " is kept in the value.
                        table.Add((object)"* Used by default if available", (object)"* Usat per defecte si està disponible");
                        // The value writes the format name with different case from the key.
                        table.Add((object)"Auto-detect XML - FacturaE and perform embedded signature.", (object)"Detectar XML - Facturae i realitzar signatura incrustada.");
                        table.Add((object)"Error processing XML document.", (object)"Error processant el document XML.");
                        table.Add((object)"Unrecognized XML format.", (object)"Format XML no reconegut.");
                        table.Add((object)"XML document already signed.", (object)"El document XML ja està signat.");
                        table.Add((object)"XML file has an invalid encoding", (object)"L\'arxiu XML té una codificació no vàlida");
                        // "PDF/A" is copied unchanged.
                        table.Add((object)"The signature is too long for a PDF/A document.", (object)"La signatura és tròp grand per a document PDF/A.");
                        // "PDF/A" is copied unchanged.
                        table.Add((object)"Ensure PDF/A max buffer size", (object)"Assegurar mida màxima de buffer per PDF/A");
                        table.Add((object)"Read about MisaTo funcionalities:", (object)"Conegui les funcionalitats de MisaTo:");
                        table.Add((object)"Consult our frequently asked questions:", (object)"Consulti les preguntes freqüents:");
                        // Label ending with a colon.
                        table.Add((object)"Send us your doubts or suggestions through our form:", (object)"Envieu-nos els seus dubtes o suggeriments a través de formulari:");
                        table.Add((object)"Include a validity mark within the visible stamp", (object)"Incloure senyal de validació a la marca visible");
                        table.Add((object)"Don't include date and time of the computer in the visible stamp", (object)"No incloure data i hora de l\'ordinador en la marca visible");
                        // The value ends with no period while the key has one.
                        table.Add((object)"Some options may not be compatible or visible within some PDF readers or versions.", (object)"Algunes opcions poden no ser compatibles o visibles en alguns lectors PDF");
                        table.Add((object)"The following options can adjust specific behaviors of the PDF electronic signature.", (object)"Les següents options poden ajustar comportaments específics de la signatura electrònica en PDF.");
                        table.Add((object)"PDF advanced options", (object)"PDF opcions avançades");
                        // Pairs with the "Canceled signature" message below.
                        table.Add((object)"Cancel signature for PDF documents with unsupported features", (object)"Cancel·lar la signatura de documents PDF amb característiques no suportades");
                        table.Add((object)"Canceled signature for dynamic PDF document", (object)"Signatura cancel·lada per document PDF dinàmic");
                        table.Add((object)"Hash algorithm for the TSA:", (object)"Algoritme de hash per TSA:");
                        // "PAdES-LTV" is copied unchanged.
                        table.Add((object)"Include values for longevity as PAdES-LTV.", (object)"Incloure valors de longevitat com PAdES-LTV.");
                        table.Add((object)"PAdES format supported only in Adobe Reader X and later.", (object)"PAdES suportat en Adobe Reader X i posterior.");
                        // Profile names are copied unchanged.
                        table.Add((object)"PAdES-LTV format replaces -XL profile in PDF.", (object)"PAdES-LTV reemplaça la informació del perfil -XL en PDF.");
                        // The ".xsig" extension is copied unchanged.
                        table.Add((object)"Apply .xsig extension for XML FacturaE signatures", (object)"Establir extensió .xsig per signatures XML format FacturaE");
                        // Set only after every Add has succeeded. If an Add throws, the flag stays
                        // false, the lock is released in finally, and the exception propagates to
                        // the caller.
                        TableInitialized = true;
                    }
                } finally {
                    // Releases the lock on the same object that was entered, on both the normal
                    // and the exception path.
                    global::System.Threading.Monitor.Exit((object)lockObject);
                }
            }
        }
        /// <summary>
        /// The catalogue has no plural forms. Each call returns a new, empty table, so changes made
        /// by a caller are not kept between calls.
        /// </summary>
        public static global::System.Collections.Hashtable GetMsgidPluralTable() {
            // The method is static, so it does not depend on any instance or on whether
            // ReadResources has run.
            global::System.Collections.Hashtable pluralTable = new global::System.Collections.Hashtable();
            return pluralTable;
        }
    }
}
