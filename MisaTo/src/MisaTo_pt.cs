/*
 * Supplies the Portuguese strings for a gettext-style lookup. ReadResources fills the inherited
 * Table with pairs of exact source text and display text, and GetMsgidPluralTable returns a fresh
 * empty table for plural forms. The fill uses double-checked locking: the TableInitialized flag is
 * read once without a lock, then again while a Monitor lock on the instance is held. As a result,
 * concurrent first calls on one instance add the entries only once. The Hashtable's default string
 * comparison matches keys exactly, so leading and trailing spaces, case, embedded newlines,
 * punctuation, ampersands and suffixes in a key all decide whether a lookup succeeds.
 */
namespace MisaTo {
    /// <summary>
    /// Portuguese resource set for the gettext lookup. Each entry maps an exact source text to its
    /// Portuguese text, and the whole table is filled once per instance on first use.
    /// </summary>
    public class MisaTo_pt : global::GNU.Gettext.GettextResourceSet {
        /// <summary>
        /// Nothing to initialise here. The table is filled lazily in ReadResources, so constructing
        /// an instance costs nothing until a lookup needs the table.
        /// </summary>
        public MisaTo_pt() {
        }
        /// <summary>
        /// Fills the inherited Table with every source-to-Portuguese pair. The fill runs at most
        /// once per instance because TableInitialized is set only after the last Add, and every
        /// check of it happens under the instance lock.
        /// </summary>
        protected override void ReadResources() {
            // Fast path. Once the table is filled, callers return here without taking the lock.
            if (!TableInitialized) {
                // Points at the inherited Table once the null check below has run. Every Add goes
                // through this local, so the entries land in whichever Hashtable Table refers to
                // at that moment: the one that already existed, or the one created just before.
                global::System.Collections.Hashtable table;
                // Typed as this class but cast to object for both Monitor calls, so Enter and Exit
                // receive the same reference. Keeping it in a local means the release does not
                // depend on re-reading anything after the fill.
                global::MisaTo.MisaTo_pt lockTarget;
                // Locks on this instance, so only one thread fills a given resource set. The
                // object is kept in lockTarget so that Exit in the finally block releases exactly
                // the object that was entered. Enter sits before the try so that, if it throws,
                // the finally never calls Exit on a lock that was not taken.
                global::System.Threading.Monitor.Enter((object)(lockTarget = this));
                // For a given instance, only one thread at a time can be inside this block.
                // Separate instances of the class lock separate objects, so filling one instance's
                // table never blocks a thread that is filling another's.
                try {
                    // Second check under the lock. A thread that waited at Enter while another
                    // thread filled the table finds the flag set here and adds nothing. Without
                    // this check its first Add would throw on a duplicate key.
                    if (!TableInitialized) {
                        // The base Table may not exist yet. A Hashtable created here uses the
                        // default comparer, so keys are matched case-sensitively and character by
                        // character.
                        if (this.Table == null) {
                            // Created with the default capacity and grown as the Adds below insert
                            // entries, so nothing has to know the entry count ahead of time. If
                            // Table already held a table, that one is kept and the entries go into
                            // whatever it already contains. Any key already present there makes
                            // the matching Add throw.
                            this.Table = new global::System.Collections.Hashtable();
                        }
                        // Keys must be unique under exact comparison. Hashtable.Add throws
                        // ArgumentException on a key that is already present. The exception passes
                        // through the finally, which releases the lock, and leaves
                        // TableInitialized false with the table half filled. Keys that differ only
                        // in case, spacing or punctuation are separate entries and are allowed.
                        table = this.Table;
                        // The key starts with a newline. A lookup must pass that leading newline
                        // too, or it finds nothing.
                        table.Add((object)"\nYour MisaTo is going to be closed and updated.\n\nDo you want to continue?", (object)"\nMisaTo será fechada para ser atualizado.\n\nContinuar?");
                        // Leading spaces belong to the key. This entry and the next one with fewer
                        // spaces are two distinct keys, each with its own padded value, so the
                        // spacing of the calling text must match character for character.
                        table.Add((object)"         clear selection", (object)"         limpar lista");
                        // The padded "open file" label keeps its leading spaces in both key and
                        // value. A caller that trims the text, or pads it differently, gets no
                        // match, because no unpadded "open file" key exists anywhere in the table.
                        table.Add((object)"        open file", (object)"        veja arquivo");
                        // The value has fewer leading spaces than the key. Only the key has to
                        // match the caller; the value's padding is what ends up displayed.
                        table.Add((object)"        search file", (object)"      pesquisar arquivo");
                        // "select files" with this padding is a separate key from the four-space
                        // "select files" further down. The value's leading spaces differ from the
                        // key's, and since only the value is displayed, the shown text has the
                        // value's padding, not the caller's.
                        table.Add((object)"        select files", (object)"         selecionar arquivos");
                        // The padded, lower-case "output folder" is unrelated, for matching, to
                        // "Output folder" further down, which has no padding and starts with a
                        // capital O. A lookup of one never returns the other's value, even though
                        // both translate to the same Portuguese words.
                        table.Add((object)"       output folder", (object)"        pasta de saída");
                        // Compare with "Remove", "&Remove" and "Delete" further down. Those have
                        // no padding and map to "Remover", so this padded label and the plain
                        // button texts translate independently, into different Portuguese words.
                        table.Add((object)"       remove item", (object)"        remover elemento");
                        // "see certificate" appears here with leading spaces and again further
                        // down with trailing spaces instead. The two are separate keys. A caller
                        // gets "veja certificado" from either one only if its spacing matches that
                        // key exactly, and the padding it sees comes from whichever value matched.
                        table.Add((object)"       see certificate", (object)"     veja certificado");
                        // Identity entry. The source text is Spanish and maps to itself, so a
                        // lookup returns the same string unchanged.
                        table.Add((object)"       Ver certificado", (object)"       Ver certificado");
                        // "View File" with a capital F and leading padding. Its value uses the
                        // same Portuguese words as the padded "open file" entry above, so two
                        // different English labels show the same text in Portuguese while staying
                        // separate keys.
                        table.Add((object)"       View File", (object)"       veja arquivo");
                        // Distinct from the "clear selection" key with more leading spaces above.
                        // Both entries must stay, because the count of spaces is what tells them
                        // apart.
                        table.Add((object)"      clear selection", (object)"      limpar lista");
                        // Lower-case "remove item" with different spacing appears above. Case and
                        // spacing both make this a separate key.
                        table.Add((object)"     remove Item", (object)"      remover elemento");
                        // The embedded newline splits the label into two lines. The Portuguese
                        // value keeps a newline too, so the label still renders on two lines.
                        table.Add((object)"     smart\n verification", (object)" verificação\n  inteligente");
                        // A two-line label whose key puts its padding before each line. The value
                        // has a space after "carimbo" just before its newline. That space is only
                        // displayed and plays no part in matching, which depends on the key alone.
                        table.Add((object)"    digital\n  timestamp", (object)"   carimbo \n  de tempo");
                        // This padded two-line key and the one-line "manual verification" key
                        // further down are separate entries. A one-line caller gets "verificação
                        // manual". A caller with this exact two-line text gets the split value,
                        // which has extra spaces before the second line.
                        table.Add((object)"    manual\n  verification", (object)" verificação\n    manual");
                        // Differs from "    select files" below only by the trailing "s". Both
                        // keys are needed.
                        table.Add((object)"    select file", (object)"      selecionar arquivo");
                        // A second "select files" key with four leading spaces. The variant with
                        // eight spaces above is a separate entry.
                        table.Add((object)"    select files", (object)"       selecionar arquivos");
                        // A padded plural key whose value uses "selecione" rather than the
                        // "selecionar" of the nearby "select file" entries. The Portuguese verb
                        // form a user sees therefore depends on which exact key the control
                        // passed.
                        table.Add((object)"    select signatures", (object)"     selecione assinaturas");
                        // The padded "View Report" is a separate key from "Verification Report"
                        // and "VERIFICATION REPORT" further down. None of these three falls back
                        // to another, so each spelling a caller uses must have its own entry.
                        table.Add((object)"    View Report", (object)"     veja relatório");
                        // Each line of the key begins with two spaces, and each line of the value
                        // with one. A lookup must send the leading spaces, the newline and the
                        // spaces after the newline exactly as the key has them.
                        table.Add((object)"  electronic\n  signature", (object)" assinatura\n eletrônica");
                        // The leading dash and space are part of the key and are carried into the
                        // value.
                        table.Add((object)"- document verification", (object)"- verificação documento");
                        // As in the entry above, the dash and the space after it start the key. A
                        // lookup of "multiple verification" without them matches nothing, and the
                        // value keeps the same dash prefix.
                        table.Add((object)"- multiple verification", (object)"- verificação múltiplo");
                        // The ampersand is part of the key. In Windows Forms text it marks the
                        // next letter as the keyboard access key, and the value keeps it before
                        // the same letter "a".
                        table.Add((object)"&accept", (object)"&aceitar");
                        // Lower-case "&cancel" maps to "&cancelar", with the ampersand before the
                        // same letter "c". Plain "Cancel" and "Cancelar_new" are separate entries
                        // with their own values, so changing one leaves the others untouched.
                        table.Add((object)"&cancel", (object)"&cancelar");
                        // "&Remove" keeps the access-key marker before "R" in both languages.
                        // "Remove" without the ampersand, and "Delete", are separate keys that
                        // both give "Remover", with no access key.
                        table.Add((object)"&Remove", (object)"&Remover");
                        // The ampersand stays at the front of the word, so with the Portuguese
                        // text the access-key letter becomes "P" instead of "S". Any other control
                        // on the same form with "&P" would share that letter in Portuguese.
                        table.Add((object)"&Search", (object)"&Pesquisar");
                        // The key contains the single character "≥", not ">=". A caller that
                        // writes ">=" misses this entry.
                        table.Add((object)"* ( Values ≥ 16000 )", (object)"* ( Valores ≥ 16000 )");
                        // The key contains "\nIt", a newline with no space before the next
                        // sentence. The value puts a space before its newline, which does not
                        // affect matching.
                        table.Add((object)"* Note: It is recommended not to change these values.\nIt may cause malfunction of the application.", (object)"* Nota: Você não deve alterar esses valores. \nPode causar o mau funcionamento da aplicação.");
                        // The ":FAULT:" prefix is part of the key, so a lookup must include it.
                        // The Portuguese value does not carry the prefix.
                        table.Add((object)":FAULT:Aceptando lo introducido en este formulario todos los elementos listados en la pantalla anterior se eliminarán y solamente quedará pendiente de procesar esta nueva selección.", (object)"Aceitar o que você entrar nesta forma todos os elementos listados na tela anterior será removido e só estar ciente deste novo processo de seleção.");
                        // "Not available" differs from "Not available time." further down by the
                        // extra word and the final period. Each is its own key with a different
                        // Portuguese text, and neither lookup reaches the other.
                        table.Add((object)"Not available", (object)"Não está disponível");
                        // In C#, this literal is the four characters backslash, quote, backslash,
                        // quote, for both the key and the value. Matching happens on those four
                        // characters.
                        table.Add((object)"\\\"\\\"", (object)"\\\"\\\"");
                        // Identity entry for a single pipe character, so lookups of it return it
                        // unchanged.
                        table.Add((object)"|", (object)"|");
                        // An identity entry for one non-ASCII character. Matching compares that
                        // exact character, so a caller that passes a different arrow glyph or an
                        // ASCII substitute misses this entry.
                        table.Add((object)"►", (object)"►");
                        // Identity entry. Both sides are the same text, so a lookup returns the
                        // English unchanged.
                        table.Add((object)"1 of n", (object)"1 of n");
                        // Numeric strings mapped to themselves. Lookup gives back the same digits.
                        table.Add((object)"13", (object)"13");
                        // Like the entry above, these digit strings map to themselves. A lookup
                        // returns the same characters, and any other digit string has no entry at
                        // all.
                        table.Add((object)"15", (object)"15");
                        table.Add((object)"47004  -  Valladolid (Spain)", (object)"00000  -  Cidade Exemplo (Espanha)");
                        // The key holds the text of the key above as its tail, but the two are
                        // distinct strings and both must stay. This value joins the last two lines
                        // with a single newline where the key uses two.
                        table.Add((object)"A new Update for MisaTo is ready for install.\n\nYour MisaTo is going to be closed and updated.\n\nDo you want to continue?", (object)"Uma nova atualização está pronta para instalar MisaTo.\n\nMisaTo será fechada para ser atualizado.\nContinuar?");
                        // The space before the period and the "\n" inside the key must match the
                        // caller exactly. The trailing newline in the value affects only display.
                        table.Add((object)"A newer version of MisaTo has been detected .\nFOR YOUR SECURITY, you should update your computer.", (object)"Foi detectada uma nova versão do MisaTo.\nPARA SUA SEGURANÇA, você deve atualizar o seu computador.\n");
                        // A plain key with no padding or newline. The value keeps the name at the
                        // end unchanged and translates only the word in front of it.
                        table.Add((object)"About MisaTo", (object)"Sobre MisaTo");
                        // Maps plain "Accept" to "&Aceitar", so the translated button gains an
                        // access key that the English text lacks. "&accept" above is a separate
                        // lower-case key.
                        table.Add((object)"Accept", (object)"&Aceitar");
                        table.Add((object)"Access update", (object)"O acesso à atualização");
                        // The key ends in a colon, and so does its value. A caller that drops the
                        // colon, or adds a space before it, finds no entry.
                        table.Add((object)"Add associated signature or timestamp files:", (object)"Selecione as assinaturas e/ou carimbos do tempo:");
                        table.Add((object)"add library", (object)"adicionar biblioteca");
                        table.Add((object)"Add new", (object)"Adicionar novo");
                        table.Add((object)"Add TimeStamp to Electronic Signatures.", (object)"Adicionar Carimbo do Tempo a assinaturas electrónicas.");
                        // The three ">" characters and the space before them belong to the key.
                        // They are carried unchanged into the value, so the arrow still follows
                        // the translated word.
                        table.Add((object)"Define >>>", (object)"Definir >>>");
                        // This key and the next differ only in the capital "O". The default
                        // Hashtable comparer is case-sensitive, so both are kept.
                        table.Add((object)"Advanced options", (object)"Opções avançadas");
                        table.Add((object)"Advanced Options", (object)"Opções Avançadas");
                        // The two spaces and the arrow made of dashes and ">" are part of the key.
                        // The value keeps the same tail, so the arrow is spaced the same way after
                        // the Portuguese words.
                        table.Add((object)"Stablish Position by hand  -->", (object)"Estabelecer Posição à mão  -->");
                        // The text before and after the colon is matched as one string. The value
                        // keeps the same "label: detail" form, with one space after the colon.
                        table.Add((object)"Advise: Confirm operation required", (object)"Aviso: Confirmação de Operação");
                        table.Add((object)"All", (object)"Todos");
                        // "All" and "All files" are distinct keys. This one also differs from the
                        // dialog filter entry that follows, which carries the pattern and "|"
                        // separators and so needs its own exact key.
                        table.Add((object)"All files", (object)"Todos os arquivos");
                        // Filter text for a file dialog, made of description and pattern pairs
                        // joined by "|". The value keeps the same number of "|" separators and the
                        // same "*.*" pattern, so the pairs still line up.
                        table.Add((object)"All files  (*.*)|*.*", (object)"Todos os arquivos  (*.*)|*.*");
                        // A long sentence key. The asterisk inside it is plain text, as is the
                        // final period, so a caller that leaves out the period finds nothing.
                        table.Add((object)"All the fields marked with * must be introduced before accepting.", (object)"Eles preencheram todos os campos marcados com * antes de continuar.");
                        table.Add((object)"An exception occurred at the certificate selection", (object)"Uma excepção ocorreu no certificado de eleição");
                        table.Add((object)"Analyzing coincidences", (object)"Analisando correlação");
                        // Compare "Language" further down. The two keys map to different
                        // Portuguese words, "Idioma" here and "Linguagem" there, so which word a
                        // control shows depends on the exact key it passes.
                        table.Add((object)"Application Language", (object)"Idioma do Aplicativo");
                        table.Add((object)"Application PDF Manual", (object)"Manual PDF do aplicativo");
                        table.Add((object)"Apply", (object)"Aplicar");
                        // "Apply native signatures" and "Apply native timestamps" near the end are
                        // separate keys. Each has its own short value, built on a different
                        // Portuguese noun.
                        table.Add((object)"Apply native signatures", (object)"Assinaturas incluída PDF");
                        // Spanish placeholder texts mapped to themselves, so they display
                        // unchanged in Portuguese.
                        table.Add((object)"Aqui el nombre", (object)"Aqui el nombre");
                        table.Add((object)"Aqui la carpeta", (object)"Aqui la carpeta");
                        // The key ends in two newlines, and the identity value keeps them. The
                        // lookup therefore returns the string with those trailing newlines intact,
                        // and a caller without them gets no match.
                        table.Add((object)"Aqui se indica la ruta o si no se encontró un texto aclarativo\n\n", (object)"Aqui se indica la ruta o si no se encontró un texto aclarativo\n\n");
                        // Placeholder keys mapped to themselves. The lookup is a no-op for them.
                        table.Add((object)"asd1", (object)"asd1");
                        table.Add((object)"asd2", (object)"asd2");
                        table.Add((object)"asd3", (object)"asd3");
                        table.Add((object)"asd4", (object)"asd4");
                        table.Add((object)"asd5", (object)"asd5");
                        // The slash with a space on each side is part of the key. Several keys
                        // below use " / " the same way, and each must be passed with that spacing
                        // to match.
                        table.Add((object)"Associated signature(s) / timestamp(s)", (object)"Assinaturas / Carimbos associado");
                        table.Add((object)"Authenticated Mode", (object)"Modo Identificado");
                        table.Add((object)"Authentication required", (object)"Requer Autenticação");
                        // The space after the colon belongs to both the key and the value, so the
                        // Portuguese text ends in a space just as the English one does.
                        table.Add((object)"Authority: ", (object)"Autoridade: ");
                        // An identity entry. The same upper-case word is both key and value, so a
                        // lookup returns it unchanged, and the lower-case form has no entry.
                        table.Add((object)"AUTO", (object)"AUTO");
                        table.Add((object)"Auto-detect PDF and perform embeded PDF Signatures.", (object)"Auto-detectar PDF e realizar Assinaturas incorporadas PDF.");
                        // A Spanish key whose value is the same as that of "Certificate
                        // authority:" further down. The English and Spanish captions for this
                        // field give identical Portuguese text.
                        table.Add((object)"Autoridad certificadora:", (object)"Autoridade Certificadora:");
                        table.Add((object)"Back", (object)"Voltar");
                        // Pairs with "Good signature structure." further down. The keys differ
                        // only in their first word, and each gives its own value.
                        table.Add((object)"Bad signature structure.", (object)"Estrutura de assinatura incorreta.");
                        // The key contains ". \n(", a space before the newline. A caller without
                        // that space does not match.
                        table.Add((object)"Basic Electronic Signatures. \n( Profile -BES; e.g. CMS / CAdES-BES )", (object)"Assinaturas Electrónicas básicas.\n( Perfil -BES; ex. CMS / CAdES-BES )");
                        table.Add((object)"Basic PDF Signature. (PAdES-CMS / PAdES-BES)", (object)"Assinaturas PDF básicas. (PAdES-CMS / PAdES-BES)");
                        // Like the line above, the key keeps its parenthesised format name, and
                        // the value repeats that name unchanged after the translated words.
                        table.Add((object)"Basic XML Signature. (XMLDsig)", (object)"Assinaturas XML básicas. (XMLDsig)");
                        table.Add((object)"By default MisaTo starts up with the control panel.", (object)"Padrão MisaTo começou com o Painel de Controle.");
                        table.Add((object)"C/ Mantería, 16", (object)"C/ Exemplo, 1");
                        // One of three profile keys, together with "PAdES profiles" and "XAdES
                        // profiles" further down. Each maps to its own value, and the format name
                        // stays at the front of the Portuguese text.
                        table.Add((object)"CAdES profiles", (object)"CAdES perfis");
                        // As with "Accept", plain "Cancel" gains the access key "&" in Portuguese.
                        // "&cancel" above is a separate key.
                        table.Add((object)"Cancel", (object)"&Cancelar");
                        // The key has one embedded newline, and the value also breaks at a single
                        // newline, so the Portuguese text still spans two lines.
                        table.Add((object)"Cancel signature if selected certificate has access methods\nfor revocation info but fails obtaining data", (object)"Cancelar assinatura se certificado tem métodos de acesso\npara informação de revogação, mas não pode obter dados");
                        table.Add((object)"Cancel signature process if required TimeStamp is not available.", (object)"Cancelar assinatura se Carimbo do Tempo não está disponível.");
                        // The "_new" suffix belongs to the key. The caller must pass it, and the
                        // value carries no suffix.
                        table.Add((object)"Cancelar_new", (object)"Cancelar");
                        table.Add((object)"Can't complete certificate chain. Missing intermediate certificates.", (object)"Não foi possível completar a cadeia de confiança para o certificado assinante. Insuficiente certificada intermedios.");
                        table.Add((object)"Can't determine revocation status.", (object)"Não foi possível determinar o status de revogação.");
                        table.Add((object)"Can't determine the validity of the TimeStamp.", (object)"Não foi possível determinar a validade do carimbo do tempo.");
                        table.Add((object)"Can't find signed file. Must be selected manually.", (object)"Nós não encontrou o arquivo assinado. Você deve selecioná-lo manualmente.");
                        table.Add((object)"Can't found associated signature / time stamp.", (object)"Não foi possível processar a informação associada.");
                        table.Add((object)"Can't import background image for PDF signature stamp", (object)"Falha ao importar a imagem para o fundo da assinatura PDF");
                        table.Add((object)"Can't obtain included cert in PKCS7 license.", (object)"Não bem sucedidos na obtenção dos certificados incluídos no PKCS7.");
                        table.Add((object)"Can't obtain revocation status for signer certificate.", (object)"Não foi possível obter o status de revogação de certificado do assinante.");
                        table.Add((object)"Can't obtain revocation status for some certificate of the chain.", (object)"Não foi possível obter o status de revogação de um certificado na cadeia.");
                        // "Can't obtain TimeStamp" has no final period, and its value has none
                        // either. A caller that adds a period does not match.
                        table.Add((object)"Can't obtain TimeStamp", (object)"Não foi possível obter o carimbo do tempo");
                        table.Add((object)"Can't obtaing revocation values or references for the signature.", (object)"Não foi possível obter a revogação de acrescentar à assinatura.");
                        table.Add((object)"Can't select files from output directory", (object)"Não é possível selecionar arquivos na saída");
                        table.Add((object)"Can't validate an external file against a signature with internal signed data.", (object)"Tentamos validar um arquivo externo com uma assinatura que contém os seus próprios dados internamente assinados.");
                        // "Center" is a separate key from "MiddleCenter" further down, which maps
                        // to itself. Only the exact word "Center" gives "Centro".
                        table.Add((object)"Center", (object)"Centro");
                        table.Add((object)"Certificate authority:", (object)"Autoridade Certificadora:");
                        table.Add((object)"Certificate doesn't meet the stablished requirements", (object)"O certificado selecionado não está a cumprir os requisitos de validade estabelecidos");
                        table.Add((object)"Certificate has not a private key to sign", (object)"O certificado selecionado não tem uma chave privada para assinar");
                        table.Add((object)"Certificate is expired but was valid when the signature was created.", (object)"O certificado está expirado, mas era válido no momento da assinatura.");
                        table.Add((object)"Certificate Options", (object)"Opções de Certificado");
                        table.Add((object)"Certificate restrictions", (object)"Restrições de certificado");
                        // This key starts with a capital C and has no trailing spaces. The next
                        // key starts in lower case and ends in two spaces, with a value that ends
                        // in one. The two never share a lookup.
                        table.Add((object)"Certificate selection", (object)"Seleção certificado");
                        table.Add((object)"certificate selection  ", (object)"seleção certificado ");
                        table.Add((object)"Certificate selection warning", (object)"Aviso na seleção de certificado");
                        table.Add((object)"Certificate verification alert", (object)"Alerta de verificação de certificado");
                        table.Add((object)"Certificate was revoked after the signature was created.", (object)"O certificado foi revogado, mas após a assinatura.");
                        // "Certificates" is a separate key from "Certificate Options",
                        // "Certificate restrictions" and the other longer keys starting with the
                        // same word. A key is never matched by a prefix of the caller's text, or
                        // the other way round.
                        table.Add((object)"Certificates", (object)"Certificados");
                        table.Add((object)"Certified PDF. These documents can't be modified.", (object)"PDF certificado. Você não pode modificar os documentos certificados.");
                        table.Add((object)"Chain build but root certificate not corresponding with correct one.", (object)"Criou uma seqüência correta, mas não a raiz certificado interno predefinido");
                        table.Add((object)"Changes will take effect when a restart of MisaTo occurs.", (object)"As alterações terão efeito quando você reiniciar MisaTo.");
                        table.Add((object)"check for updates now", (object)"vê atualizações agora");
                        table.Add((object)"Check Online Revocation Status for selected Certificates", (object)"Verifique em linha o status de revogação de Certificados selecionados");
                        table.Add((object)"Check Online Status of the certificate when MisaTo starts", (object)"Verificar Status em linha do certificado, quando começa MisaTo");
                        table.Add((object)"Check the news for MisaTo app in the web", (object)"Veja o que há de novo no MisaTo web");
                        // The trailing dots are three ordinary periods, both in the key and in the
                        // value. A caller must send the same three characters for the lookup to
                        // succeed.
                        table.Add((object)"Checking Certificate Validity...", (object)"Verificar a validade de Certificado de ...");
                        table.Add((object)"Checking file type", (object)"Checagem de tipos");
                        table.Add((object)"Checking revocation", (object)"Verificação de revogação");
                        table.Add((object)"Choose your preferred TimeStamp Server:", (object)"Escolha seu Servidor de Carimbo do Tempo preferido:");
                        // Spanish key with the "_new" suffix included. The Portuguese value drops
                        // the suffix.
                        table.Add((object)"Cierre MisaTo y reintente la operación._new", (object)"Feche MisaTo e repita a operação.");
                        // "Clear All" is a separate key from the padded "clear selection" entries
                        // at the top. The two lead to different Portuguese words.
                        table.Add((object)"Clear All", (object)"Limpar tudo");
                        table.Add((object)"Computing verification data", (object)"Cálculo de verificação");
                        table.Add((object)"Configuration", (object)"Configuração");
                        table.Add((object)"Configuration option", (object)"Opções de Configuração");
                        // This key and the one above differ only by the final "s". Their values
                        // differ as well: "Configuração" is capitalised above and lower case here.
                        table.Add((object)"Configuration options", (object)"Opções de configuração");
                        table.Add((object)"configure default certificate", (object)"configurar certificado padrão");
                        table.Add((object)"configure output folder", (object)"configurar pasta de saída");
                        table.Add((object)"Contact Form", (object)"Contato via formulário");
                        table.Add((object)"Control Panel", (object)"Painel de controle");
                        // "Control Panel", "CONTROL PANEL" and "CONTROL_PANEL" are three separate
                        // keys that differ by case and underscore. All three map to the same
                        // upper-case Portuguese text.
                        table.Add((object)"CONTROL PANEL", (object)"PAINEL DE CONTROLE");
                        // The underscore form is its own key. A caller passing the spaced
                        // upper-case form hits the entry above, and this key gives the same
                        // upper-case value.
                        table.Add((object)"CONTROL_PANEL", (object)"PAINEL DE CONTROLE");
                        table.Add((object)"Correct Signature. Extracting license info.", (object)"A assinatura está correta. Passamos para extrair os dados assinados");
                        table.Add((object)"Co-Sign information", (object)"Informaçõe Co-Assinaturas");
                        table.Add((object)"Could not complete the operation. Please try again later.", (object)"Não foi possível concluir a operação. Por favor, tente novamente mais tarde.");
                        // The three spaces between "Mode" and the parenthesis are part of the key.
                        // The value also keeps three spaces before its parenthesis.
                        table.Add((object)"Custom Mode   (consult manual)", (object)"Modo Personalizado   (inspecção manual)");
                        // Placeholder key mapped to itself.
                        table.Add((object)"das6", (object)"das6");
                        // The whole sentence, question mark included, is the key. A caller that
                        // splits it into several lookups finds none of the pieces.
                        table.Add((object)"Data embedded in the signature has an executable format. You should only open it if you know and trust the source. Do you want to continue?", (object)"Os dados incorporados na assinatura tem um formato executável. Você só deve abri-lo se você conhece e confia na origem deles. Continuar?");
                        table.Add((object)"Date", (object)"Data");
                        // "Date and Time" and "Date" are separate keys. The longer one does not
                        // reach "Data" and has its own Portuguese text.
                        table.Add((object)"Date and Time", (object)"O tempo");
                        table.Add((object)"Date fixed by the TimeStamp:", (object)"Tempo definido no carimbo do tempo:");
                        table.Add((object)"Default Hash Algorithm:", (object)"Algoritmo Hash padrão:");
                        table.Add((object)"Default Mode", (object)"Modo por Padrão");
                        table.Add((object)"Default password for opening protected PDF files:", (object)"Senha padrão para abrir arquivos PDF protegidos:");
                        table.Add((object)"Delete", (object)"Remover");
                        // The key ends in ":\n" and the value has no trailing newline. Matching
                        // needs the newline, while the displayed Portuguese text simply ends at
                        // the colon.
                        table.Add((object)"Details of the current Output Folder :\n", (object)"Dados da pasta de saída atual:");
                        // This key ends with a space before the colon and has no newline, unlike
                        // the output-folder key just above, which ends in ":\n". The value here
                        // has no colon at all.
                        table.Add((object)"Details of the currently selected certificate :", (object)"Dados do certificado selecionado");
                        table.Add((object)"Digital PDF Signature", (object)"Assinatura incorporado no PDF");
                        // "Digital PDF Signature", "Digital Signature" and "Electronic Signature"
                        // further down are three separate keys with three different values.
                        table.Add((object)"Digital Signature", (object)"Assinatura Digital");
                        table.Add((object)"Direct Mode", (object)"Modo Simple");
                        table.Add((object)"Directory:", (object)"Diretório:");
                        // "Signature" is a distinct key from "Signatures" and from "Digital
                        // Signature". Each lookup must use the exact singular or plural form.
                        table.Add((object)"Signature", (object)"Assinatura");
                        // The three questions starting "Do you really want to" share their opening
                        // words, but each key is a whole sentence, so each needs its own entry.
                        table.Add((object)"Do you really want to perform a digital signature?", (object)"Ele vai continuar a assinar um documento. Continuar?");
                        table.Add((object)"Do you really want to sign new selected file?", (object)"Quer assinar o novo arquivo selecionado?");
                        table.Add((object)"Do you really want to verify new selected file?", (object)"Quer verificar o novo arquivo selecionado?");
                        table.Add((object)"Document Page Size:", (object)"Tamanho da página:");
                        table.Add((object)"Document verification", (object)"Verificar documento");
                        // The position keys here and in the "Up ..." group further down each map
                        // to a value starting with "Posição:". Some of those values have two
                        // spaces after the colon, so the displayed widths differ.
                        table.Add((object)"Down Foot position", (object)"Posição: Pés no chão");
                        table.Add((object)"Down Left position", (object)"Posição: Baixo Esquerda");
                        table.Add((object)"Down Right position", (object)"Posição: Baixo Direita");
                        // The key has a space before its embedded newline, and the value does not.
                        // Only the key's form matters for matching, and the value still breaks at
                        // one newline.
                        table.Add((object)"During the revocation cache time span, the revocation status \nfor an electronic certificate will be remembered:", (object)"Durante o intervalo de tempo de revogação de cache, o status da revogação\nde um certificado electrónico vai ser lembrado:");
                        table.Add((object)"Edit", (object)"Editar");
                        table.Add((object)"edit library", (object)"edição biblioteca");
                        // Spanish source with the "_new" suffix. The suffix is needed to match,
                        // and the value omits it.
                        table.Add((object)"El instalador ha detectado que MisaTo está en ejecución._new", (object)"O instalador detectou que MisaTo execução.");
                        table.Add((object)"Electronic Signature", (object)"Assinatura Eletrônica");
                        // "Electronic Signature" is also a prefix of this key and of the
                        // verification report key near the end. Since prefixes never match, each
                        // full string needs its own entry.
                        table.Add((object)"Electronic Signature Type", (object)"Tipo de Assinatura Eletrônica");
                        // The key has a space before its newline. The value puts both parts on one
                        // line with a space between them, so the Portuguese text shows on one line
                        // where the English showed two.
                        table.Add((object)"Electronic Signatures with certificate and revocation refs. \n( Profile -C; e.g. CAdES-C )", (object)"Assinaturas Eletrônicas com referências de certificado e de revogação. ( Perfil -C; ex. CAdES-C )");
                        // Here the key has no space before its newline. As in the entry above, the
                        // value joins both parts on a single line.
                        table.Add((object)"Electronic Signatures with certificate and revocation values.\n( Profile -XL; e.g. CAdES-XL )", (object)"Assinaturas Eletrônicas com valores de certificado e de revogação. ( Perfil -XL; ex. CAdES-XL )");
                        table.Add((object)"Enable log dump into configured file", (object)"Entrar para habilitar arquivo de log.");
                        table.Add((object)"Enable Pkcs11 functionality to use smart card certificates", (object)"Habilitar PKCS11 funcionalidade para o uso de cartões criptográficos");
                        table.Add((object)"Enable Signatures Log into configured file path", (object)"Ativar Registro de Assinaturas em caminho configurado");
                        table.Add((object)"Enable update warnings", (object)"Habilitar notificações de atualização");
                        // Language-name keys are upper case, and the values follow that case.
                        table.Add((object)"ENGLISH", (object)"INGLÊS");
                        table.Add((object)"Enter Password", (object)"Digite a senha");
                        // "Enter Password" and this longer key are distinct. This key has a space
                        // before its colon, and its value does not.
                        table.Add((object)"Enter Password (if necessary) :", (object)"Senha (se necessário):");
                        table.Add((object)"Enter PIN for module", (object)"Introduza o PIN para o módulo");
                        // This prompt and the next three end with "(*)". The marker and the space
                        // before it are part of each key and each value.
                        table.Add((object)"Enter the Descriptive Name for the PKCS11 Library: (*)", (object)"Digite o nome para a biblioteca PKCS11: (*)");
                        table.Add((object)"Enter the Descriptive Name for the TimeStamp server: (*)", (object)"Digite um nome descritivo para servidor de carimbo do tempo: (*)");
                        table.Add((object)"Enter the Path where the Library is located on your computer: (*)", (object)"Digite o caminho onde a biblioteca no seu computador: (*)");
                        table.Add((object)"Enter the URL of the TimeStamp server: (*)", (object)"Digite a URL do servidor de carimbo do tempo: (*)");
                        table.Add((object)"Enter User name (if necessary) :", (object)"Nome de usuário (se necessário):");
                        table.Add((object)"Enter your smart card PIN:", (object)"Digite o PIN do seu cartão:");
                        table.Add((object)"Error", (object)"Erro");
                        // "Error" and "Error information" are separate keys. The shorter one never
                        // returns the longer one's text.
                        table.Add((object)"Error information", (object)"Informaçõe sobre o erro");
                        table.Add((object)"Explicit association", (object)"Associação manual");
                        table.Add((object)"Extended search", (object)"Pesquisa estendido");
                        table.Add((object)"Failure accessing to digital certificate. If you are using a SmartCard, ensure it's well connected.", (object)"A falta de acesso ao certificado digital. Se estiver usando um cartão criptográfico controle que está conectado.");
                        table.Add((object)"File", (object)"Arquivo");
                        table.Add((object)"File associated with the signature", (object)"Arquivo associado à assinatura");
                        table.Add((object)"File embedded", (object)"Assinatura incluída");
                        // "File" and "File name" both give "Arquivo", and "Files" gives
                        // "Arquivos". Three keys, each matched on its own.
                        table.Add((object)"File name", (object)"Arquivo");
                        table.Add((object)"File type", (object)"Tipo do arquivo");
                        table.Add((object)"Files", (object)"Arquivos");
                        table.Add((object)"Filter:", (object)"Filtrar:");
                        // The key sits among the F entries. Entry order has no effect on lookups,
                        // because a Hashtable finds a key by its hash, not by its position.
                        table.Add((object)"Result", (object)"Resultado");
                        table.Add((object)"Finalized service. Use another TSA server.", (object)"Serviço terminou. Use um outro servidor TSA.");
                        // A Spanish key with the same value as "Signed by:" further down. Both
                        // caption variants show "Assinado por:".
                        table.Add((object)"Firmado por:", (object)"Assinado por:");
                        table.Add((object)"First Page of PDF", (object)"Primeira página do PDF");
                        table.Add((object)"Folder Mode", (object)"Modo Pasta");
                        table.Add((object)"For your Security", (object)"Para sua Segurança");
                        table.Add((object)"For your SECURITY it is strongly recomended to keep update warnings enabled.", (object)"Para sua SEGURANÇA, é altamente recomendável manter avisos de atualização.");
                        table.Add((object)"Format:", (object)"Formato:");
                        // "Format:" and "Format:  " differ by two trailing spaces. Each value
                        // keeps the same trailing padding as its key.
                        table.Add((object)"Format:  ", (object)"Formato:  ");
                        table.Add((object)"Found coincidence file.", (object)"Encontrado correspondência.");
                        table.Add((object)"Found signature / time stamp associated.", (object)"O arquivo tem assinaturas / carimbos focas.");
                        table.Add((object)"Frequently Asked Questions", (object)"Perguntas Frequentes");
                        table.Add((object)"General information", (object)"Informaçõe geral");
                        table.Add((object)"Global Configuration", (object)"Configurações Globais");
                        table.Add((object)"Global configuration option", (object)"Opção de configuração global");
                        table.Add((object)"Global options", (object)"Opções globais");
                        table.Add((object)"Good signature structure.", (object)"Estrutura assinatura correta.");
                        table.Add((object)"has been changed after the signature time.", (object)"não corresponde à assinatura.");
                        // This key and the one above are sentence endings that start in lower
                        // case. They match only when looked up as separate strings, not as the
                        // tail of a longer sentence.
                        table.Add((object)"has remained unchanged from the signature time.", (object)"corresponde à assinatura.");
                        table.Add((object)"Hash algorithm:", (object)"Algoritmo de resumo:");
                        table.Add((object)"Hash data for the file:", (object)"Dados Resumo do Arquivo:");
                        // "Hash data for the file:" and this key differ in their middle words.
                        // Both end in a colon, and both values keep it.
                        table.Add((object)"Hash data in the signature:", (object)"Dados Resumo da assinatura:");
                        table.Add((object)"Height:", (object)"Altura:");
                        table.Add((object)"Help", (object)"Ajuda");
                        // Two different keys, "Help" and "Help Center", both map to "Ajuda".
                        // Lookups by either key give the same text.
                        table.Add((object)"Help Center", (object)"Ajuda");
                        table.Add((object)"Host name", (object)"Endereço");
                        table.Add((object)"http://www.melrotor.com/", (object)"http://www.signsuite.example/");
                        table.Add((object)"If you have any other question about the operation of MisaTo or find out any incident, you can contact us at the following email address:", (object)"Se você tem alguma dúvida sobre o funcionamento do MisaTo ou encontrar quaisquer problemas, por favor contacte-nos através do seguinte endereço electrónico:");
                        table.Add((object)"Ignore Update", (object)"Ignorar atualização");
                        table.Add((object)"Image File", (object)"Arquivo imagem");
                        // The key ends in a colon, and its value has none. Matching still needs
                        // the colon in the caller's text.
                        table.Add((object)"Image for background of PDF visible Stamp:", (object)"Imagem para o fundo do marca visível PDF");
                        table.Add((object)"In this moment, there is not an available update for this version.", (object)"Atualmente não localizado qualquer atualização para esta versão.");
                        // A multi-line key. Every "\n" and the trailing newline must be reproduced
                        // exactly by the caller. The value keeps the same line layout, a header
                        // and a list of dash items.
                        table.Add((object)"In this Signatures Log file, it will be saved data related to \nall signatures and timestamp operations in CSV format:\n- signer\n- files signed\n- date and time of operation\n... and other information\n", (object)"Nos dados do arquivo de Registro de assinatura é armazenado \nàs operações de assinatura ou carimbo em CSV:\n- Assinante\n- Arquivos assinados\n- Data e hora da operação\n... e outras informações\n");
                        // A lower-case phrase key. A capitalised form of the same words has no
                        // entry.
                        table.Add((object)"included in the signature itself", (object)"incorporado na própria assinatura");
                        table.Add((object)"Incomplete certificate chain.", (object)"Cadeia de certificação não foi concluída");
                        table.Add((object)"Select PDF file for page previsualization:", (object)"Selecione o arquivo PDF para pré-visualização página:");
                        // A Spanish key with the same value as "Signer information" further down.
                        // Both caption variants show the same Portuguese text.
                        table.Add((object)"Información del firmante", (object)"Informaçõe assinante");
                        table.Add((object)"Input could be all documents, signatures and timestamps desired and the application tries to associate each one with its corresponding verification result.\n", (object)"Você pode inserir todos os arquivos, assinaturas e carimbos de tempo desejado e o aplicativo tenta associar cada um deles o resultado da verificação.\n");
                        table.Add((object)"Insert Localization/Region for PDF :", (object)"Introduza Localização / Região de PDF:");
                        table.Add((object)"Insert PDF Reason :", (object)"Introduza Razão PDF:");
                        // The key ends with trailing spaces after the colon, and the value's
                        // trailing padding differs from the key's. The shown width comes from the
                        // value.
                        table.Add((object)"Integrity:  ", (object)"Integridade:   ");
                        table.Add((object)"Invalid PDF password.", (object)"PDF senha não valida.");
                        table.Add((object)"Invalid result", (object)"Incorreto");
                        table.Add((object)"Invalid signature.", (object)"A assinatura é inválida.");
                        table.Add((object)"Invalid Signature. Verification problem.", (object)"A assinatura está nas incorrecta.Problemas verificação");
                        // A two-sentence key joined by one newline. The value also has one
                        // newline, so the text still spans two lines.
                        table.Add((object)"To record the existence of a document in a given date and hour, validity provided by the TSA.\nElectronic certificate is not required. Only select the files and start process.", (object)"Ele garante a existência de um arquivo ou documento em uma determinada data e hora.\nCertificado eletrônico não é necessário. Apenas selecione os arquivos e iniciar o processo.");
                        table.Add((object)"It is highly recommended to stay updated with any new security matter.\nAre you sure you want to turn off updates?", (object)"É altamente recomendável manter-se atualizado com qualquer nova garantia.\nTem certeza de que deseja desativar as atualizações?");
                        table.Add((object)"It might be activated upon request of MisaTo Technical Service.", (object)"Pode ser ativado a pedido de MisaTo Serviço Técnico.");
                        // The second line of the key is a parenthesised list of formats. The value
                        // translates the first line and keeps the list on a second line after one
                        // newline.
                        table.Add((object)"It performs an automatic matching between files and digital signatures and/or timestamps, providing the validity status of signatures, timestamps and files.\n( PKCS7 / CMS / CAdES, XMLDsig, XAdES, PDF signature / PAdES, Timestamps RFC3161 and OASIS XML TST )", (object)"Realiza uma correspondência automática entre arquivos e assinaturas digitais e/ou carimbos de tempo, fornecendo o status de validade de assinaturas, carimbos e arquivos.\n( PKCS7 / CMS / CAdES, XMLDsig, XAdES, PDF assinatura/PAdES, Carimbos tempo RFC3161, OASIS XML TST )");
                        table.Add((object)"Keep MisaTo always updated. The application is in constant development and supervision to adapt it quickly to any cryptographic new.", (object)"Mantenha MisaTo atualizado. O aplicativo está em constante desenvolvimento e supervisão, para se adaptar rapidamente a qualquer nova criptografia.");
                        // Placeholder control names mapped to themselves, so they display
                        // unchanged.
                        table.Add((object)"label10", (object)"label10");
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
                        // Each label entry is its own exact key. "label3" does not match "label30"
                        // or any other string it is a prefix of.
                        table.Add((object)"label3", (object)"label3");
                        table.Add((object)"label9", (object)"label9");
                        // Identity entry. The text displays unchanged.
                        table.Add((object)"labelFilePath", (object)"labelFilePath");
                        // Maps to "Linguagem", while "Application Language" above uses "Idioma".
                        // The word shown depends on which exact key a control passes.
                        table.Add((object)"Language", (object)"Linguagem");
                        table.Add((object)"Last Page of PDF", (object)"Última página do PDF");
                        // Another dialog filter. The key has a space before "|*.dll" and the value
                        // does not. Both keep two description and pattern pairs, so the dialog
                        // sees the same number of "|" separators either way.
                        table.Add((object)"Library |*.dll|All files|*.*", (object)"Biblioteca|*.dll|Todos os arquivos|*.*");
                        // The sentence ends in a period in the key but not in the value. A caller
                        // must include the period to match.
                        table.Add((object)"License cert chain not verified.", (object)"Não foi verificada cadeia de certificados presente no PKCS7");
                        table.Add((object)"License expired.", (object)"A licença expirou.");
                        table.Add((object)"List of personal available certificates", (object)"Lista de certificados pessoais disponíveis");
                        table.Add((object)"List of TimeStamp Servers", (object)"Lista de servidores do Carimbo do Tempo (TSA)");
                        table.Add((object)"Location", (object)"Localização");
                        // The key ends with a space and a newline, and both belong to the key.
                        table.Add((object)"Log file is used to track possible incidences in implementation. \n", (object)"O arquivo de log pode ser usado para apoio e tracker. \n");
                        table.Add((object)"Log options", (object)"Opções de Log");
                        table.Add((object)"Log path configuration:", (object)"Rota do arquivo Log:");
                        table.Add((object)"Login required", (object)"Requer logon");
                        table.Add((object)"manage timestamp server list", (object)"gerenciar servidores de carimbo do tempo");
                        // "manage timestamp server list" above and this key differ only in case.
                        // They give different Portuguese wording.
                        table.Add((object)"Manage TimeStamp Server list", (object)"Gerir lista do servidores de Carimbo do Tempo");
                        // Trailing spaces are part of the key. The value has none, so its
                        // displayed text is shorter.
                        table.Add((object)"manage TSA Server    ", (object)"gestão servidores TSA");
                        table.Add((object)"manual verification", (object)"verificação manual");
                        table.Add((object)"Match of the signature with the associated file", (object)"Correspondência da assinatura com o arquivo associado");
                        table.Add((object)"Match of the signature with the file:", (object)"Igualando o arquivo de assinatura:");
                        table.Add((object)"Match of the TimeStamp with the signature:", (object)"Correspondência com a assinatura do carimbo do tempo:");
                        // "Match:  " has two trailing spaces in the key and one in the value, so
                        // the Portuguese label is narrower by one space.
                        table.Add((object)"Match:  ", (object)"Correspondência: ");
                        // Identity entries for names such as "menuStrip1" and the alignment words
                        // below. The lookup returns them unchanged.
                        table.Add((object)"menuStrip1", (object)"menuStrip1");
                        table.Add((object)"MiddleCenter", (object)"MiddleCenter");
                        table.Add((object)"MiddleLeft", (object)"MiddleLeft");
                        table.Add((object)"MiddleRight", (object)"MiddleRight");
                        // Abbreviation mapped to itself.
                        table.Add((object)"min.", (object)"min.");
                        table.Add((object)"Name", (object)"Nome");
                        table.Add((object)"Name of selected file:", (object)"Nome do arquivo selecionado:");
                        table.Add((object)"Name of selected signatures / timestamps:", (object)"Nome de assinaturas / carimbos selecionados");
                        table.Add((object)"Name of the signatures to verify", (object)"Nome de assinaturas / carimbos para verificar");
                        // "Name" and "Name:" are separate keys, and both give "Nome" with no
                        // colon.
                        table.Add((object)"Name:", (object)"Nome");
                        table.Add((object)"Never remind me more this update", (object)"Não recordar esta atualização no início");
                        table.Add((object)"New Library Data can't have a repeated descriptive name.", (object)"A biblioteca PKCS11 novo não pode ter um nome descritivo que já existe.");
                        table.Add((object)"New TimeStamp Server can't have a repeated descriptive name.", (object)"Não pode ser dado um nome descritivo que já existe.");
                        table.Add((object)"Notices", (object)"Avisos");
                        table.Add((object)"Next params allow you to set up visible mark features", (object)"Configurar recursos do marca visível PDF");
                        // "No" and "NO" are separate keys because the comparison is
                        // case-sensitive.
                        table.Add((object)"No", (object)"Não");
                        table.Add((object)"NO", (object)"NÃO");
                        // The value is in Spanish, not Portuguese. A Portuguese lookup of this key
                        // returns the Spanish sentence.
                        table.Add((object)"None of the personal certificates was able to perform a digital signature", (object)"Ningún certificado del almacén personal es válido para firmar");
                        // Unlike "Not available" above, this key ends in a period and has the
                        // extra word. It gives a different Portuguese phrase.
                        table.Add((object)"Not available time.", (object)"Sem data e hora.");
                        table.Add((object)"Not coincidence file found.", (object)"Não houve correspondência.");
                        table.Add((object)"Not included.", (object)"Não indicado.");
                        table.Add((object)"Obtaining hash", (object)"Obtenção de resumo");
                        table.Add((object)"Offline Help Center", (object)"Centro de Ajuda Offline");
                        table.Add((object)"Only External Time Stamping", (object)"Apenas Carimbo do Tempo independente");
                        // This key and the next two share "Only use". Each is matched as a whole
                        // sentence, with its own capitalisation of "Expired", "Revoked" and
                        // "Certificates".
                        table.Add((object)"Only use Certificates with Digital Signature purpose", (object)"Só use Certificados com objetivo de Assinatura Digital");
                        table.Add((object)"Only use Not Expired certificates", (object)"Só uso Certificados não Expirados");
                        table.Add((object)"Only use Not Revoked certificates", (object)"Só uso Certificados não Revogados");
                        // A Spanish key, distinct from the English "Advanced options" entries. Its
                        // value adds the words for signature.
                        table.Add((object)"Opciones avanzadas Firma", (object)"Opções avançadas de Assinatura");
                        table.Add((object)"Operation Modes:", (object)"Modos de operação:");
                        table.Add((object)"Operation result", (object)"Resultado da operação");
                        table.Add((object)"Options", (object)"Opções");
                        table.Add((object)"Other contact data", (object)"Outras informações de contato:");
                        table.Add((object)"Other options", (object)"Outras opções");
                        table.Add((object)"Output directory selection advise", (object)"Aviso de Segurança seleção pasta de destino");
                        table.Add((object)"Output file name is too long. It can't be opened.", (object)"O ficheiro de saída tem um nome demasiado longo. Não ser aberto.");
                        table.Add((object)"Output folder", (object)"Pasta de saída");
                        table.Add((object)"Output Folder for signed Documents : ", (object)"Diretório de saída para a assinatura em documentos:");
                        table.Add((object)"Output Folder Options", (object)"Opções de pasta de saída");
                        table.Add((object)"Output mode", (object)"Modo de saída");
                        // "Output mode" and "Output Mode" differ only in case. Their values differ
                        // in the same way, lower case against title case.
                        table.Add((object)"Output Mode", (object)"Modo de Saída");
                        table.Add((object)"Output Options", (object)"Opções de Saída");
                        table.Add((object)"PAdES profiles", (object)"PAdES profis");
                        table.Add((object)"Page on PDF ...", (object)"Página em PDF ...");
                        table.Add((object)"Password", (object)"Senha");
                        // "Password" and "Password:" are separate keys. Each value keeps or drops
                        // the colon in the same way as its key.
                        table.Add((object)"Password:", (object)"Senha:");
                        table.Add((object)"Path of associated file:", (object)"Rota do arquivo associado à assinatura:");
                        // The key has two spaces between "PDF" and "Signatures". A caller with a
                        // single space there gets no match.
                        table.Add((object)"PDF  Signatures with certificate and revocation refs. ( PAdES-C )", (object)"Assinaturas Eletrônicas PDF com referências de certificado e de revogação. ( PAdES-C )");
                        table.Add((object)"PDF Advanced Configuration", (object)"PDF Configurações Avançadas");
                        // The parenthesised unit and the space before the colon belong to the key,
                        // and the value keeps both.
                        table.Add((object)"PDF Native Signature size reserved (Bytes) :", (object)"Tamanho reservada para assinatura nativo PDF (Bytes) :");
                        table.Add((object)"PDF Options", (object)"Opções de PDF");
                        table.Add((object)"PDF signature has included a creation time, from signers computer clock.", (object)"A assinatura do PDF incluiu o momento da criação, provenientes de computador do assinante.");
                        table.Add((object)"PDF information", (object)"Informações PDF");
                        table.Add((object)"PDF Signatures with certificate and revocation values. ( PAdES-XL )", (object)"Assinaturas Eletrônicas PDF com valores de certificado e de revogação. ( PAdES-XL )");
                        table.Add((object)"PDF Visible Signature", (object)"Assinatura Visível PDF");
                        table.Add((object)"PDF visible widget", (object)"Marca visível PDF");
                        table.Add((object)"PDF with Usage Rights cannot be modified.", (object)"O PDF tem direito de usar e não pode ser modificado.");
                        // A Spanish key with the same value as "Validity period:" further down.
                        table.Add((object)"Periodo de validez:", (object)"Prazo de validade:");
                        table.Add((object)"PKCS1 generation failed: probably you are using a certificate with wrong key, select another certificate", (object)"PKCS1 geração falhou: provavelmente um certificado usando a chave errada, selecione outro certificado");
                        table.Add((object)"PKCS11 libraries allow MisaTo to access smart cards as an alternative to CSP drivers", (object)"PKCS11 bibliotecas permitem MisaTo acessar cartões inteligentes como uma alternativa para drivers CSP");
                        table.Add((object)"Pkcs11 Library", (object)"PKCS11 biblioteca");
                        table.Add((object)"PKCS11 library options", (object)"PKCS11 opções de biblioteca");
                        // These keys write "Pkcs11" in mixed case, and the value writes "PKCS11"
                        // in capitals. Matching needs the key's casing, and the display uses the
                        // value's.
                        table.Add((object)"Pkcs11 Options", (object)"PKCS11 Opções");
                        // The key starts with "Please. " and ends with a newline. The value has
                        // neither, so only the key's form has to match the caller.
                        table.Add((object)"Please. Type the password of PDF file:\n", (object)"Digite a senha do arquivo PDF:");
                        table.Add((object)"Port number", (object)"Porto");
                        // A Spanish key. Its value differs only in the case of "Assinatura" from
                        // the value of "Signature preferences" further down.
                        table.Add((object)"Preferencias de la Firma", (object)"Preferências de Assinatura");
                        table.Add((object)"Preprocess completed", (object)"Pré-processamento completo");
                        table.Add((object)"Select PDF for visualization", (object)"Selecione PDF para visualização");
                        table.Add((object)"Previously selected certificate doesn't appear in the store. Please ensure that smart card is correctly inserted", (object)"O certificado pré-seleccionada não é na armazenamento. Certifique-se que o ecard está bem ligado");
                        table.Add((object)"Problem on file access", (object)"Problemas no acesso ao arquivo");
                        table.Add((object)"Problem reading license file. Invalid format.", (object)"Problemas de ler o arquivo de licença. Malformado");
                        table.Add((object)"Problems found checking revocation status.", (object)"Problemas encontrados verificar o status de revogação.");
                        table.Add((object)"Problems were found in trust checks.", (object)"Problemas confiar no assinante.");
                        table.Add((object)"Process completed.", (object)"Elemento processada.");
                        table.Add((object)"Processed", (object)"Processamento");
                        table.Add((object)"Processing verification", (object)"Processamento verificação");
                        // "Processed", "Processing verification" and "Processing..." are three
                        // separate keys. This one keeps its three trailing periods in the value.
                        table.Add((object)"Processing...", (object)"Processamento...");
                        table.Add((object)"Product Id:", (object)"Id Produto:");
                        table.Add((object)"Progress status", (object)"Estado operação");
                        table.Add((object)"Protected PDF failure.", (object)"Falha PDF protegidos.");
                        table.Add((object)"Proxy configuration", (object)"Configuração de Proxy");
                        table.Add((object)"Proxy options", (object)"Opções Proxy");
                        // "Prueba" and "Test", two different keys, both map to the lower-case
                        // "prueba".
                        table.Add((object)"Prueba", (object)"prueba");
                        table.Add((object)"Reason", (object)"Razão");
                        table.Add((object)"Received hash with an invalid format.", (object)"O hash recebido não corresponder ao formato esperado");
                        // "Reference file" and "Related File" further down are separate keys and
                        // give different Portuguese text.
                        table.Add((object)"Reference file", (object)"El arquivo");
                        // The "_new" suffix is part of the key. The value is the plain Portuguese
                        // text.
                        table.Add((object)"Reintentar_new", (object)"Tentar novamente");
                        table.Add((object)"Related File", (object)"Arquivo associado");
                        // "Remove" and "Delete" both give "Remover". They remain separate keys, so
                        // removing one leaves the other's lookup intact.
                        table.Add((object)"Remove", (object)"Remover");
                        table.Add((object)"remove library", (object)"remover biblioteca");
                        table.Add((object)"reset default options", (object)"restaurar opções padrão");
                        // "reset default options" above and "Reset default values" here differ in
                        // case and in their last word. They are separate keys with different
                        // values.
                        table.Add((object)"Reset default values", (object)"Restaurar valores");
                        // A Spanish key. Its value capitalises "Certificado", while the value of
                        // the English key "Certificate restrictions" above is lower case.
                        table.Add((object)"Restricciones de Certificados", (object)"Restrições de Certificado");
                        table.Add((object)"Revocation data attached was processed.", (object)"Processou a revogação incluído na assinatura.");
                        table.Add((object)"Revocation date: ", (object)"Data da revogação: ");
                        table.Add((object)"Revocation status of TimeStamp signer:", (object)"Estado de revogação do assinante do carimbo:");
                        table.Add((object)"Revocation status:", (object)"Estado de revogação:");
                        // "Revocation date: " and "Revocation: " keep a trailing space in both key
                        // and value, while "Revocation status:" has none. Each caller must match
                        // that spacing.
                        table.Add((object)"Revocation: ", (object)"Revogação: ");
                        table.Add((object)"Search", (object)"Pesquisar");
                        table.Add((object)"Searching new updates...", (object)"Olhando se há atualizações ...");
                        table.Add((object)"Security warning", (object)"Aviso de Segurança");
                        // Trailing spaces in both the key and the value. The value keeps padding,
                        // so the translated label stays roughly the width of the English one.
                        table.Add((object)"see certificate       ", (object)"veja certificado     ");
                        table.Add((object)"Select", (object)"Selecionar");
                        table.Add((object)"Select a certificate to sign", (object)"Selecione um certificado para assinar o documento");
                        table.Add((object)"Select a TimeStamp Server (TSA):", (object)"Selecione servidor de carimbo do tempo:");
                        table.Add((object)"Select document page for the visible stamp", (object)"Página do documento para o marca visível");
                        table.Add((object)"Select in the list the signer to analyze:", (object)"Selecione na lista o assinante para analisar:");
                        table.Add((object)"Select one or more files to sign", (object)"Selecione um ou mais arquivos para processar:");
                        // The key has trailing spaces and the value does not.
                        table.Add((object)"select output folder     ", (object)"seleção pasta saída");
                        table.Add((object)"Select position of the visible stamp", (object)"Posição do marca visível");
                        // The key's second line lists formats in parentheses after a newline. The
                        // value keeps that second line.
                        table.Add((object)"Select the file to verify and each one of the Signatures and / or external TimeStamps which the application must contrast with.\n( PKCS7 / CMS / CAdES, XMLDsig, XAdES, PDF signature / PAdES, Timestamps RFC3161 and OASIS XML TST )", (object)"Selecione o arquivo para verificar e cada uma das assinaturas e/ou carimbos de tempo externos que a aplicação deve contrastar com.\n( PKCS7 / CMS / CAdES, XMLDsig, XAdES, PDF signature / PAdES, Carimbo tempo RFC3161, OASIS XML TST )");
                        table.Add((object)"Select the file to verify:", (object)"Selecione o arquivo para verificar:");
                        // The paragraphs of this key are separated by pairs of newlines, and the
                        // key ends with two periods. The value keeps the paragraph breaks and ends
                        // with one period.
                        table.Add((object)"Select the position in the chart on the right.\n\nIf the selection is shown in red is invalid and it is not saved.\n\nThe dimensions are indicative and it will be moved in a relative way to the home page of the signed document..", (object)"Selecione o local no gráfico à direita.\n\nSe a seleção é mostrado em vermelho é inválido e não foi salvo.\n\nAs dimensões são aproximadas e se moverá em percentagem para a página do documento assinado.");
                        table.Add((object)"Select your Pkcs11 library", (object)"Selecione PKCS11 biblioteca");
                        table.Add((object)"Selected cert has a revocation status unknown.", (object)"O certificado selecionado tem um status de revogação desconhecido.");
                        table.Add((object)"Selected cert has an incomplete source data for obtaining revocation info. Revoked status can not be stablished.", (object)"O certificado selecionado não contém informações suficientes para localizar o status de revogação. Não foi possível determinar o status da revogação.");
                        table.Add((object)"Selected cert has an invalid digital signature.", (object)"O certificado selecionado é uma assinatura digital é inválida.");
                        table.Add((object)"Selected cert has not digital signature purpose.", (object)"O certificado selecionado não contém fins de assinatura digital e, portanto, não deve ser usado para assinar documentos.");
                        table.Add((object)"Selected cert has not revocation source available. Revoked status can not be stablished.", (object)"O certificado selecionado não tem nenhum mecanismo para determinar o status de revogação. Não é possível estabelecer o status da revogação.");
                        table.Add((object)"Selected cert is a selfsigned certificate and would not be recognized for a third authority.", (object)"O certificado selecionado é um certificado auto-assinado e, portanto, não é suportado por uma entidade reconhecida.");
                        table.Add((object)"Selected cert is endorsed by a not recognized authority.", (object)"O certificado selecionado é endossado por uma autoridade não reconhecida.");
                        table.Add((object)"Selected cert is expired.", (object)"O certificado expirou.");
                        table.Add((object)"Selected cert is part of a chain that can not be completed.", (object)"O certificado seleccionado é parte de uma cadeia que não pôde ser concluída.");
                        table.Add((object)"Selected cert is revoked.", (object)"O certificado selecionado é revogada.");
                        table.Add((object)"Selected certificate has not an RSA key, therefore any digital signature will be performed", (object)"O certificado selecionado tem uma chave RSA não é, portanto, não ser considerado uma assinatura eletrônica");
                        // The key ends with a space after the period, and the value does not. The
                        // caller's text must include that trailing space.
                        table.Add((object)"Selected certificate has not yet entered into its validity interval. ", (object)"O certificado selecionado ainda não entrou no seu período de validade.");
                        table.Add((object)"Selected Certificate to sign:", (object)"Certificado eletrônico escolhido:");
                        table.Add((object)"Selection items", (object)"Lista elementos");
                        table.Add((object)"Services", (object)"Serviços");
                        // A trailing space after the colon appears in both the key and the value.
                        table.Add((object)"Set the validity period for the revocation cache: ", (object)"Definir o período de validade do cache de revogação: ");
                        table.Add((object)"Set up the restrictions and requirements for the electronic certificates:", (object)"Configure as restrições e requisitos para os certificados electrónicos:");
                        table.Add((object)"Set up your default preferences for the signature process:", (object)"Configure suas preferências padrão para o processo de assinatura:");
                        table.Add((object)"Set up your preferences related to the format of electronic signatures:", (object)"Configurar suas preferências em relação ao formato de assinaturas electrónicas:");
                        // Algorithm names mapped to themselves. The lookup returns the same name,
                        // so code that compares the displayed name with these strings sees no
                        // change.
                        table.Add((object)"SHA-1", (object)"SHA-1");
                        table.Add((object)"SHA-256", (object)"SHA-256");
                        table.Add((object)"SHA-384", (object)"SHA-384");
                        table.Add((object)"SHA-512", (object)"SHA-512");
                        table.Add((object)"Show only the image on the PDF visible Stamp", (object)"Mostrar apenas a imagem no marca visível PDF");
                        table.Add((object)"Show Visible Mark on PDF Document", (object)"Incluir Marca visível em documento PDF");
                        // "SI" maps to "SIM". The key is the Spanish word in upper case, so a
                        // lookup of "YES" or "Yes" does not reach this entry.
                        table.Add((object)"SI", (object)"SIM");
                        table.Add((object)"Sign", (object)"Assinar");
                        // Upper-case "SIGN" is a separate key from "Sign" above.
                        table.Add((object)"SIGN", (object)"ASSINAR");
                        table.Add((object)"Sign process advise", (object)"Aviso no processo de assinatura");
                        table.Add((object)"Sign With TimeStamp", (object)"Assinar com Carimbo do Tempo");
                        // "Sign With TimeStamp" and "Sign Without Time-Stamp" write the stamp word
                        // differently. Each key must be passed with its own spelling and hyphen.
                        table.Add((object)"Sign Without Time-Stamp", (object)"Assinar sem Carimbo do Tempo");
                        table.Add((object)"Signature buffer not big enough.", (object)"Buffer para a assinatura muito pequeno.");
                        table.Add((object)"Signature covers only part of the document.", (object)"A assinatura cobre apenas uma parte do documento.");
                        // Same value as "Time of signature" further down. Two different keys give
                        // the same Portuguese caption.
                        table.Add((object)"Signature creation date", (object)"Tempo da assinatura");
                        table.Add((object)"Signature does not match with signed content.", (object)"A assinatura não corresponde ao conteúdo assinado.");
                        table.Add((object)"Signature does not match with the file.", (object)"A assinatura não corresponde ao arquivo.");
                        table.Add((object)"Signature files", (object)"Arquivos de assinatura");
                        // "Signature files" is a prefix of this key, but prefixes never match. The
                        // two are separate entries with different values.
                        table.Add((object)"Signature files or signed PDF", (object)"Arquivos de assinatura e PDF assinado");
                        table.Add((object)"Signature format", (object)"Formato de assinatura");
                        table.Add((object)"Signature has not creation time included.", (object)"Não indica o instante de tempo em que a assinatura.");
                        table.Add((object)"Signature includes a time stamp created by a third part.", (object)"Assinatura inclui um carimbo do tempo prestado por um terceiro.");
                        table.Add((object)"Signature matchs with signed content.", (object)"Assinatura corresponde ao conteúdo assinado.");
                        table.Add((object)"Signature matchs with the file.", (object)"Assinatura corresponde ao arquivo.");
                        table.Add((object)"Signature not accepted by the user.", (object)"Não aceitou a operação de assinatura");
                        table.Add((object)"Signature not associated with any file.", (object)"Não foi associado a um arquivo de assinatura.");
                        table.Add((object)"Signature Options", (object)"Opções Assinatura");
                        table.Add((object)"Signature preferences", (object)"Preferências de assinatura");
                        table.Add((object)"Signature structure doesn't meet integrity requirements.", (object)"A estrutura não atende aos requisitos de integridade.");
                        table.Add((object)"Signature structure meets integrity requirements.", (object)"A estrutura cumpre os requisitos da integridade.");
                        table.Add((object)"Signature with problems.", (object)"A assinatura tem problemas.");
                        // The slash with spaces is part of the key, and the value keeps the same
                        // separator.
                        table.Add((object)"Signature / Stamp completed", (object)"Assinatura / carimbo concluído");
                        table.Add((object)"Signatures", (object)"Assinaturas");
                        table.Add((object)"Signatures / TimeStamp to contrast", (object)"Assinaturas / Carimbos de Tempo para contraste");
                        // "Signatures log" and "Signatures Log" differ only in case, and both are
                        // needed.
                        table.Add((object)"Signatures log", (object)"Registro assinaturas");
                        table.Add((object)"Signatures Log", (object)"Registro assinaturas");
                        // The key has a space before its colon. The value replaces that with a
                        // dash phrase and ends in a colon with no space before it.
                        table.Add((object)"Signatures Log Path configuration :", (object)"Registro Assinaturas - configuração do caminho:");
                        table.Add((object)"signed", (object)"assinado");
                        table.Add((object)"Digitally signed by", (object)"Assinado digitalmente por");
                        table.Add((object)"Signed by:", (object)"Assinado por:");
                        // "Signed by:" and "Signed by: " differ only by the trailing space. Each
                        // value mirrors its key's trailing space.
                        table.Add((object)"Signed by: ", (object)"Assinado por: ");
                        table.Add((object)"Signed content attached in the signature.", (object)"Assinado conteúdo incluído na própria assinatura.");
                        table.Add((object)"Signed data included in the signature itself.", (object)"Os dados assinados estão incluídos dentro da assinatura em si.");
                        table.Add((object)"Signed file can not be found.", (object)"Nós não encontrar o arquivo para a assinatura.");
                        // Underscore key. The value keeps the underscore form.
                        table.Add((object)"signed_by", (object)"assinado_por");
                        table.Add((object)"Signer certificate depends on an untrusted certificate autority. Maybe you must install CA certificates.", (object)"O certificado de assinante é dependente de uma entidade que não é confiável. Você pode precisar instalar a raiz de autoridade de certificação do certificado.");
                        table.Add((object)"Signer certificate has an invalid signature, so it can be manipulated and it's untrusted.", (object)"O certificado de assinante tem uma assinatura inválida para que ele possa ser manipulado e não confiável.");
                        table.Add((object)"Signer certificate has no mechanism to check revocation status.", (object)"O certificado de assinante não tem nenhum mecanismo para consultar o status de revogação.");
                        table.Add((object)"Signer certificate has not digtal signature purpose.", (object)"O certificado de assinante não é necessária para fins de assinatura digital.");
                        table.Add((object)"Signer certificate hasn't enough informatiom to check revocation status.", (object)"O certificado de assinante não tem informações suficientes para verificar o status de revogação.");
                        table.Add((object)"Signer certificate is not revoked now.", (object)"O certificado de assinante não foi revogado neste momento.");
                        table.Add((object)"Signer certificate is not revoked.", (object)"O certificado de assinante não foi revogado.");
                        table.Add((object)"Signer certificate is revoked but has an unknown status for the time when the signature was created.", (object)"O certificado foi revogado seu status é desconhecido no momento da realização da assinatura.");
                        table.Add((object)"Signer certificate is revoked.", (object)"O certificado de assinante seja revogada.");
                        table.Add((object)"Signer certificate is self-signed and does not depend on a trusted certificate autority.", (object)"O certificado de assinante é auto-assinado.");
                        table.Add((object)"Signer certificate is time invalid and has an unknown status when the signature was created.", (object)"O certificado de assinante estiver fora de seu prazo de validade eo estado é desconhecido no momento da assinatura.");
                        table.Add((object)"Signer certificate was revoked when the signature was created.", (object)"O certificado assinante foi revogado no momento da assinatura.");
                        table.Add((object)"Signer certificate was time invalid when the signature was created.", (object)"O certificado de assinante tinha expirado ou não era válido no momento da assinatura.");
                        // The key ends with two periods, and matching requires both. The value
                        // ends with one.
                        table.Add((object)"Signer certificate wasn't revoked when the signature was created..", (object)"O certificado assinante era válido no momento da assinatura.");
                        table.Add((object)"Signer computer", (object)"Computador do assinante");
                        table.Add((object)"Signer has included a creation time for the signature, from its own computer clock.", (object)"Assinante tiver incluído um tempo de criação de assinatura, a partir do seu próprio computador.");
                        table.Add((object)"Signer information", (object)"Informaçõe assinante");
                        table.Add((object)"Signer of associated TimeStamp:", (object)"Assinante do carimbo do tempo associada:");
                        table.Add((object)"Signer trust:", (object)"A confiança na signatário:");
                        table.Add((object)"Signers:", (object)"Assinantes:");
                        table.Add((object)"Signing...", (object)"Assinatura...");
                        // The one-line form of the padded two-line "smart verification" label near
                        // the top. These are separate entries with different values.
                        table.Add((object)"smart verification", (object)"verificação inteligente");
                        table.Add((object)"Some cert on chain does not fulfil time requirements.", (object)"Um certificado da cadeia de certificados não atender os requisitos de validade temporária.");
                        table.Add((object)"Some certificate in certificate chain is revoked.", (object)"Um certificado da cadeia de confiança não está dentro do prazo de validade e é desconhecido de certificado eAlgún na cadeia foi revogado.");
                        table.Add((object)"Some certificate of the chain has incomplete information to check revocation status.", (object)"Um certificado da cadeia tem informações incompletas para consultar o status de revogação.");
                        table.Add((object)"Some certificate of the chain has no mechanism to check revocation status.", (object)"Um certificado da cadeia não tem mecanismos de consulta do status de revogação.");
                        table.Add((object)"Some certificate of the chain is time invalid and has an unknown status when the signature was created.", (object)"Um certificado da cadeia de confiança não está dentro do prazo de validade eo estado é desconhecido no momento da assinatura.");
                        table.Add((object)"Some certificate of the chain was time invalid when the signature was created.", (object)"Um certificado da cadeia de confiança não estava dentro do prazo de validade no momento da assinatura.");
                        table.Add((object)"Some computers or networks are configured to access Internet through a proxy.\nHere you can set up your proxy configuration, to grant Internet access for MisaTo", (object)"Alguns redes são configurados para acessar a Internet através de um proxy.\nAqui você pode configurar a sua configuração de acesso à Internet para MisaTo");
                        table.Add((object)"Some configuration options have been moved, in new MisaTo versions, to the control panel.\nYou can access it there from Global Options.", (object)"Diversas configurações mudaram-se para as novas versões MisaTo, pode ser acessado através das Opções gerais no Painel de Controle.");
                        // The key begins with "* " and has two embedded newlines. The value also
                        // has two, placed at different words.
                        table.Add((object)"* Some devices or plattforms are incompatible with some\nadvanced algorithms.\nIn this cases, we recommend to use default SHA1 hash algorithm.", (object)"* Alguns dispositivos e plataformas são incompatíveis com\nalguns algoritmos avançados.\nNestes casos, recomenda-se usar o algoritmo de hash SHA1 padrão.");
                        // Upper case, matching the style of "ENGLISH" above.
                        table.Add((object)"SPANISH", (object)"ESPANHOL");
                        // These two keys differ only by one trailing space, six spaces against
                        // five. Each needs its own entry, and the values keep different padding as
                        // well.
                        table.Add((object)"start  process     ", (object)"iniciar a operação       ");
                        table.Add((object)"start  process      ", (object)"iniciar a operação        ");
                        table.Add((object)"start and configuration", (object)"inicialização e configuração");
                        table.Add((object)"Start by default chosen application next time MisaTo starts up", (object)"Opção padrão de inicialização que você selecione abaixo da próxima vez que você executar o programa");
                        table.Add((object)"Starting...", (object)"Iniciando...");
                        table.Add((object)"Startup Application", (object)"Aplicativo de Inicialização");
                        table.Add((object)"Status", (object)"Estado");
                        table.Add((object)"Structure integrity:", (object)"Integridade da estrutura:");
                        // "(+)" and the space before it are part of both the key and the value.
                        table.Add((object)"subscribe (+)", (object)"subscrever (+)");
                        table.Add((object)"Subscribe to latest news", (object)"Subscrever à notícia");
                        table.Add((object)"Support", (object)"Suporte");
                        table.Add((object)"Technical support", (object)"Suporte técnico");
                        table.Add((object)"Temporal failure obtaining revocation status for signer certificate.", (object)"A obtenção do status de revogação para o certificado do assinante  falhou temporariamente.");
                        table.Add((object)"Temporal failure obtaining revocation status for some certificate of the chain.", (object)"A obtenção do status de revogação de um certificado na cadeia não temporariamente.");
                        table.Add((object)"Terms of Use", (object)"Licença de Uso");
                        table.Add((object)"Test", (object)"prueba");
                        table.Add((object)"The application auto-detects Operating System (OS) language and adapts to it.", (object)"La aplicação auto detecta o idioma do sistema operacional e se adapta a ele.");
                        // A two-line variant of the second sentence of the longer update key
                        // earlier. These are separate entries, and each must be matched whole.
                        table.Add((object)"The application is in constant development and supervision to\nadapt it quickly to any cryptographic new.", (object)"O aplicativo está em constante desenvolvimento e supervisão para\nadaptá-lo rapidamente a qualquer nova criptografia.");
                        table.Add((object)"The file can not be opened directly. Do you want to access file directory?", (object)"Não é possível abrir o arquivo diretamente. Você deseja acessar o diretório do arquivo?");
                        table.Add((object)"The file is not accesible. If it's open by any program, close it and try again.", (object)"O arquivo não está acessível. Se o arquivo for aberto por um programa, feche-o e tente novamente.");
                        table.Add((object)"There aren't personal certificates to perform signature", (object)"Não existem certificados pessoais para assinar");
                        table.Add((object)"There is another file with the same name", (object)"Há já um arquivo com o mesmo nome.");
                        table.Add((object)"There is not a preselected certificate", (object)"Nenhum certificado pré-selecionados");
                        table.Add((object)"There isn't any previous certificate selection", (object)"Não definir previamente um certificado");
                        table.Add((object)"There isn't any RSA key certificate within the certificate store", (object)"Nenhum certificado com a chave RSA no armazenamento de certificados");
                        table.Add((object)"There was a problem obtaining revocation information of selected certificate.", (object)"Não foi possível obter as informações de revogação do certificado selecionado.");
                        table.Add((object)"There was a problem obtaining revocation information of some certificate in certificate chain.", (object)"Não foi possível obter as informações de revogação de qualquer certificado na cadeia neste momento.");
                        table.Add((object)"Theres is not a preselected output directory", (object)"Não selecionou pasta de saída");
                        // The key ends with a newline, and so does the value.
                        table.Add((object)"These options are intended to be managed by advanced users.\n", (object)"Estas opções são destinadas a ser gerido por usuários avançados.\n");
                        table.Add((object)"This information will appear in the PDF signature / timestamp fields, as extra info related to it.", (object)"Esta informação vai aparecer nos campos de assinatura / carimbo em PDF, como informação extra relacionada");
                        // The paragraphs are separated by double newlines, and there is a final
                        // newline. The value keeps the same breaks.
                        table.Add((object)"This operation allows you to stablish the output file names for all signature or timestamp operations.\n\nFor more information about the modes, please consult the application user manual.\n", (object)"Esta operação permite-lhe configurar os nomes dos arquivos de saída para todos os processos de assinatura ou carimbo.\n\nPara mais informações, consulte o manual de aplicação.\n");
                        table.Add((object)"This option erases all the timestamps servers introduced by the user, remaining only the TSA included by default in MisaTo. Do you want to continue?", (object)"Esta opção remove todos os servidores de carimbo do tempo inseridos pelo usuário, e mantém apenas MisaTo o predefinido. Continuar?");
                        table.Add((object)"Time of signature", (object)"Tempo da assinatura");
                        table.Add((object)"Time stamp doesn't match the signature.", (object)"O carimbo do tempo não coincide com a assinatura.");
                        table.Add((object)"Time stamp matchs the signature.", (object)"O carimbo do tempo corresponde à assinatura.");
                        // "Timestamp", "TimeStamp" and "TIMESTAMP" are three separate
                        // case-sensitive keys. Removing one breaks lookups of that exact casing.
                        table.Add((object)"Timestamp", (object)"Carimbo do Tempo");
                        table.Add((object)"TimeStamp", (object)"Carimbo do Tempo");
                        table.Add((object)"TIMESTAMP", (object)"CARIMBO DO TEMPO");
                        table.Add((object)"TimeStamp certificate authority:", (object)"Autoridade de Carimbo do Tempo:");
                        table.Add((object)"TimeStamp is not valid.", (object)"O carimbo do tempo não é válido.");
                        table.Add((object)"TimeStamp is valid.", (object)"O carimbo do tempo é válido.");
                        table.Add((object)"TimeStamp Server", (object)"Servidor de Carimbo do tempo");
                        table.Add((object)"TimeStamp Server info:", (object)"Informação da Servidor de Carimbo do tempo:");
                        // "Timestamp server list" differs from "manage timestamp server list" and
                        // "List of TimeStamp Servers". Each is matched whole.
                        table.Add((object)"Timestamp server list", (object)"Servidores carimbo do tempo");
                        table.Add((object)"Timestamp server must have a syntax valid URL.", (object)"O Url para o servidor de carimbo do tempo deve ser uma URL válida.");
                        table.Add((object)"Timestamp service of a trusted Timestamp Authority (TSA) provided for MisaTo", (object)"Serviço de Carimbo do Tempo da entidade reconhecido previsto no MisaTo");
                        table.Add((object)"TimeStamp validity:", (object)"Validade de carimbo do tempo:");
                        // Single-word key. The value is written as one word with no space or
                        // separator.
                        table.Add((object)"timestamped", (object)"carimbotempo");
                        table.Add((object)"Trust of TimeStamp signer:", (object)"Confiança em que o signatário do carimbo do tempo:");
                        table.Add((object)"Trust problems found for signer.", (object)"Houve problemas em verificar o estado de confiança.");
                        table.Add((object)"Trust: ", (object)"Confiança: ");
                        table.Add((object)"Trusted signer.", (object)"Confiável assinante.");
                        table.Add((object)"TSA defined by user", (object)"TSA definido pelo usuário");
                        table.Add((object)"TSA included with MisaTo", (object)"TSA incluído com MisaTo");
                        table.Add((object)"TSA service of an authorized entity is ofered by Melrotor as a free service for MisaTo.", (object)"O Serviço do Carimbo do Tempo da entidade reconhecido é oferecido gratuitamente pela Melrotor para MisaTo.");
                        table.Add((object)"Type", (object)"Tipo");
                        table.Add((object)"Unable to verify online the revocation status of the selected cert.", (object)"Não foi possível verificar o status on-line da revogação do certificado selecionado.");
                        table.Add((object)"Untrusted signer.", (object)"Assinante não confiável.");
                        table.Add((object)"Up Head position", (object)"Posição:  Cabeçalho Top");
                        table.Add((object)"Up Left position", (object)"Posição: Alto Esquerda");
                        // This value and the "Up Head" value have two spaces after "Posição:", and
                        // the "Up Left" value has one. The padding comes only from the values.
                        table.Add((object)"Up Right position", (object)"Posição:  Alto Direita");
                        table.Add((object)"Update", (object)"Atualizar");
                        // The key mixes two languages around a slash. The value is a single
                        // Portuguese word with no slash.
                        table.Add((object)"Update / Actualización", (object)"Atualização");
                        table.Add((object)"Update options", (object)"Opções de Atualização");
                        table.Add((object)"Update Process", (object)"Processo de atualização");
                        table.Add((object)"Update ready for install", (object)"Atualize pronto para instalar");
                        table.Add((object)"URL of the timestamp", (object)"URL de carimbo do tempo");
                        // The key has a space before its colon, and the value does not.
                        table.Add((object)"URL of the Time-Stamp Server :", (object)"URL Servidor de carimbo do Tempo:");
                        table.Add((object)"Use Custom proxy settings", (object)"Configuração Conexão via Proxy");
                        table.Add((object)"Use Default Internet Explorer proxy settings", (object)"Use as configurações feitas em Internet Explorer");
                        table.Add((object)"Use Direct Connection (without proxy)", (object)"Use a Conexão Direta (sem proxy)");
                        table.Add((object)"User", (object)"Usuário");
                        table.Add((object)"User defined", (object)"Definido pelo usuário");
                        table.Add((object)"User explicitly indicates which file must contrast against a set of signatures and/or timestamps.", (object)"O usuário deve declarar explicitamente que documento foi validado com um conjunto de assinaturas e / ou marcas de tempo.");
                        table.Add((object)"User license", (object)"Licença de Uso");
                        table.Add((object)"User Manual", (object)"Manual do Usuário");
                        table.Add((object)"User name:", (object)"Nome de Usuário:");
                        table.Add((object)"Users can configure here their desired Output Folder for their MisaTo digital signatures.", (object)"Os usuários podem definir a pasta de saída para as assinaturas que desejam feita por MisaTo.");
                        // The value is a fixed text, not a copy of the key. The placeholder in the
                        // key is matched literally.
                        table.Add((object)"V X.X.X.X", (object)"v 1.0.0.0");
                        table.Add((object)"Valid result", (object)"Corrija");
                        table.Add((object)"Valid signature.", (object)"A assinatura é válida.");
                        table.Add((object)"Validity period:", (object)"Prazo de validade:");
                        table.Add((object)"Verification Legend", (object)"Lenda de verificação");
                        table.Add((object)"Verification Report", (object)"Relatório de Verificação");
                        // The upper-case key has its own upper-case value, separate from
                        // "Verification Report" above.
                        table.Add((object)"VERIFICATION REPORT", (object)"RELATÓRIO VERIFICAÇÃO");
                        table.Add((object)"Verify", (object)"Verificar");
                        // Upper-case variant of "Verify", kept as its own key.
                        table.Add((object)"VERIFY", (object)"VERIFICAR");
                        // "Version " keeps its trailing space in both key and value.
                        table.Add((object)"Version ", (object)"Versão ");
                        table.Add((object)"view configured certificate", (object)"ver certificado configurado");
                        table.Add((object)"view selected folder", (object)"ver pasta selecionada");
                        table.Add((object)"Visible signature", (object)"Assinatura visível");
                        table.Add((object)"Waiting for signature / stamp", (object)"Pendiende Assinatura / Carimbo");
                        table.Add((object)"Waiting for verification", (object)"Enquanto a verificação");
                        table.Add((object)"Warning", (object)"Aviso");
                        // "Warning" and "Warning result" are separate keys that give the same text
                        // "Aviso".
                        table.Add((object)"Warning result", (object)"Aviso");
                        table.Add((object)"Warning: Disabling Updates", (object)"Aviso: Desabilitar atualizações");
                        table.Add((object)"Warning: Invalid Selection", (object)"Aviso: Seleção inválida");
                        // Each "Warning: ..." key carries its own text after the colon. "Warning"
                        // alone does not match any of them.
                        table.Add((object)"Warning: Name conflict", (object)"Aviso: Conflito de nome");
                        table.Add((object)"Web site allocating MisaTo module has not permission to perform digital signature operations.", (object)"Nenhuma permissão para o site que abriga o controle firme Melrotor");
                        table.Add((object)"Welcome", (object)"Bem-vindo");
                        table.Add((object)"What do you want to do?", (object)"O que você quer fazer?");
                        table.Add((object)"Width:", (object)"Largura:");
                        table.Add((object)"Would you like to continue working with it?", (object)"Você quer continuar a trabalhar com o certificado escolhido?");
                        table.Add((object)"www.melrotor.com", (object)"www.signsuite.example");
                        table.Add((object)"XAdES profiles", (object)"XAdES profis");
                        table.Add((object)"XML Signature with certificate and revocation refs. (XAdES-C)", (object)"Assinaturas Eletrônicas XML com referências de certificado e de revogação. (XAdES-C)");
                        // Here the key and value have no space before the opening parenthesis. The
                        // spacing inside the parentheses is kept in both.
                        table.Add((object)"XML Signatures with certificate and revocation values.( XAdES-XL )", (object)"Assinaturas Eletrônicas XML com valores de certificado e de revogação.( XAdES-XL )");
                        table.Add((object)"XMLDSig/XAdES based signature", (object)"Assinatura baseada em XMLDsig/XAdES");
                        table.Add((object)"Melrotor is an intermediate so it's not responsible of temporal unavailabilities of the service.", (object)"Melrotor atua como um intermediário portanto não responsável pela interrupção oportuna de serviço.");
                        // Identity entries. The displayed text is the same in every language.
                        table.Add((object)"Melrotor Systems, S.A.", (object)"Melrotor Systems, S.A.");
                        table.Add((object)"MisaTo", (object)"MisaTo");
                        // The prefix before "Global Configuration" makes this a different key from
                        // the plain "Global Configuration" above.
                        table.Add((object)"MisaTo - Global Configuration", (object)"MisaTo - Configuração Global");
                        // The value drops the "MisaTo - " prefix that the key has, so the
                        // Portuguese caption is shorter.
                        table.Add((object)"MisaTo - PIN request", (object)"Pedido de PIN");
                        table.Add((object)"MisaTo - Sign", (object)"MisaTo - Assinar");
                        // This caption key ends with a space, and its value does not. The caller's
                        // text must include the trailing space.
                        table.Add((object)"MisaTo - Update Available ", (object)"MisaTo - Atualização disponível");
                        // The key has two spaces after "MisaTo" and an embedded newline. Both
                        // must match exactly.
                        table.Add((object)"MisaTo  Update notices ensure that protocols and algorithms used are valid.\nIf for some reason they were committed and MisaTo is not updated, you signatures may no longer be valid.", (object)"Os avisos de atualização garantir que os protocolos e algoritmos utilizados MisaTo válido.\nSe por algum motivo, eles foram cometidos e não atualizar MisaTo, suas assinaturas pode não ser mais válido.");
                        table.Add((object)"MisaTo - Verify", (object)"MisaTo - Verificar");
                        table.Add((object)"MisaTo access Internet to perform some operations like revocation checks...", (object)"MisaTo acesso à Internet para operações como verificações de revogação...");
                        table.Add((object)"MisaTo Configuration Panels", (object)"Configuração de MisaTo");
                        table.Add((object)"MisaTo has detected that some component \nhas been outdated.\nMisaTo must update this component now.", (object)"MisaTo detectou que um componente tem sido\ndesatualizado.\nEntão prossiga com sua atualização.");
                        // The key has a space before its first newline and has two newlines in
                        // all. The value breaks at three newlines, so it shows on four lines.
                        table.Add((object)"MisaTo has detected that there is an update of \nsome component.\nIt is HIGHLY RECOMMENDED to update now.", (object)"MisaTo detectou que uma atualização\num componente.\nFORTEMENTE proceder\na atualização.");
                        table.Add((object)"MisaTo works well with protected PDF. You only need to\nset up the protection password for the PDF to be operated.", (object)"MisaTo funciona bem com PDF protegidos. Você só precisa\nconfigurar a senha de proteção para o PDF.");
                        table.Add((object)"xs@melrotor.com", (object)"support@signsuite.example");
                        // Mixed-case "Yes" pairs with "No" above. The upper-case pair is "SI" and
                        // "NO".
                        table.Add((object)"Yes", (object)"Sim");
                        table.Add((object)"You are disabling update notices. If you want to restore them you must access Configuration menu.", (object)"Está desativando os avisos de atualização. Se você deseja restaurar deve, então, acessar o menu de configuração.");
                        table.Add((object)"You can also contact through our support form", (object)"Você também pode entrar em contato conosco pelo formulário web");
                        table.Add((object)"You can also select and fix your desired application language.", (object)"Você também pode selecionar e definir o idioma desejado aqui.");
                        table.Add((object)"You can not select the same directory for the files and their signatures", (object)"Você não pode selecionar o mesmo diretório dos arquivos e suas assinaturas");
                        // Each of the key's two newlines has a space before it. The value breaks
                        // at two newlines without those spaces.
                        table.Add((object)"You can select a default certificate to perform digital signatures. \nThis certificate appears at the start of MisaTo - Sign option as \nthe selected one.", (object)"Você pode selecionar um certificado padrão para realizar assinaturas digitais.\nEste certificado aparece no início de MisaTo - Assinar como\no selecionado.");
                        table.Add((object)"You can select between the available options the start up option for MisaTo.", (object)"Você pode selecionar entre as opções disponíveis de arranque para MisaTo.");
                        table.Add((object)"The visible mark links to the signature / timestamp embeded in the PDF documents", (object)"A marca visível liga à assinatura / carimbo do tempo incorporado nos documentos PDF");
                        table.Add((object)"You have not all permission to perform digital signature operations.", (object)"Não contém nenhuma permissão para executar todas as operações. Deixando");
                        table.Add((object)"You must configure the time-stamp server to perform this operation", (object)"Você deve definir o servidor de carimbo do tempo para realizar esta operação");
                        table.Add((object)"You must select a certificate with private key.", (object)"Deve selecionar um certificado com a chave privada");
                        table.Add((object)"You must select files to sign", (object)"Não selecionou arquivos para assinar");
                        table.Add((object)"You will need a certificate to perform digital signature", (object)"Você vai precisar de um certificado para assinatura digital");
                        // From here on the entries follow no alphabetical order. Order has no
                        // effect on lookups.
                        table.Add((object)"PDF Embedded Signatures in PAdES-BES mode.", (object)"Assinaturas PDF em modo PAdES-BES");
                        // The parentheses and the spaces inside them are part of the key, and the
                        // value keeps them.
                        table.Add((object)"( PAdES-BES supported only in Adobe Reader X and later )", (object)"( PAdES-BES suportado apenas no Adobe Reader X e posterior )");
                        table.Add((object)"Open signed revision", (object)"Abrir revisão assinado");
                        table.Add((object)"Open the whole document", (object)"Abra o documento inteiro");
                        table.Add((object)"WARNING: This signature doesn't cover the whole PDF document", (object)"ATENÇÃO: Esta assinatura não cobre todo o documento PDF");
                        table.Add((object)"WARNING: PDF Signature is only partial", (object)"AVISO: Assinatura em PDF é apenas parcial");
                        table.Add((object)"Invalid PIN. Please try again", (object)"PIN Inválido. Por favor, tente novamente");
                        table.Add((object)"Blocked PIN. Use the smart card tools to unblock your card", (object)"Bloqueado PIN. Use as ferramentas de smart card para desbloquear o cartão.");
                        table.Add((object)"Use adbe.pkcs7.sha1 filter for embedded PDF Signatures", (object)"Use adbe.pkcs7.sha1 filtro para Assinaturas incorporadas PDF");
                        // The filter names inside the key stay untranslated in the value. Only the
                        // surrounding words change.
                        table.Add((object)"Attach digest when using adbe.pkcs7.detached signatures", (object)"Anexar hash ao usar assinaturas adbe.pkcs7.detached");
                        table.Add((object)"(For compatibility with some non standard PDF readers or apps)", (object)"(Para compatibilidade com apps ou leitores de PDF nonstandard)");
                        table.Add((object)"Auto-detect PDF and perform embedded PDF TimeStamps.", (object)"Realizar carimbos de tempo incorporado PDF por padrão");
                        table.Add((object)"( PDF embedded TimeStamp supported only in Adobe Reader X and later )", (object)"( Suportado apenas no Adobe Reader X e posterior )");
                        table.Add((object)"Apply native timestamps", (object)"Carimbos incluídos PDF");
                        table.Add((object)"Visible stamp", (object)"Marca visível");
                        table.Add((object)"Set up your default preferences for independent timestamps:", (object)"Configure suas preferências padrão para o carimbos de tempo:");
                        table.Add((object)"File Verification Report", (object)"Relatório de Verificação de Arquivo");
                        table.Add((object)"Timestamp Verification Report", (object)"Relatório de Verificação de Carimbo de Tempo");
                        table.Add((object)"Electronic Signature Verification Report", (object)"Relatório de Verificação de Assinatura Eletrônica");
                        table.Add((object)"Name of file: ", (object)"Nome do arquivo: ");
                        table.Add((object)"Directory: ", (object)"Diretório: ");
                        table.Add((object)"In the next pages, there will be shown the verification reports for all the electronic signatures / timestamps associated with the verified file.", (object)"Nas páginas seguintes, os relatórios de verificação são exibidos para cada assinatura eletrônica / carimbo de tempo associado ao arquivo verificado.");
                        table.Add((object)"In the next pages, there will be shown the verification reports for the electronic signatures / timestamps.", (object)"Nas páginas seguintes, os relatórios de verificação são exibidos para assinatura eletrônica / carimbo de tempo.");
                        // The key starts with a newline and ends with a space. The caller must
                        // include both.
                        table.Add((object)"\nTime source: User computer. ", (object)"\nFonte de Time: O computador do usuário. ");
                        // Like the key above, this key starts with a newline, so it must be looked
                        // up with that leading newline.
                        table.Add((object)"\nTime source: UTC/ROA Spanish oficial Time Service", (object)"\nFonte de Time: UTC/ROA Serviço oficial Tempo - Espanha");
                        table.Add((object)"Report generation date: ", (object)"Data de geração de relatório: ");
                        // The space after the colon belongs to both the key and the value.
                        table.Add((object)"Signatures / Timestamps associated: ", (object)"Assinaturas / Carimbos de tempo associados: ");
                        table.Add((object)"General Information", (object)"Informação geral");
                        table.Add((object)"of the signature", (object)"da assinatura");
                        // "of the signature" and "of the timestamp" are lower-case fragment keys.
                        // They match only as standalone strings.
                        table.Add((object)"of the timestamp", (object)"de carimbo do tempo");
                        table.Add((object)"Match with the associated file", (object)"Correspondência com o arquivo associado");
                        table.Add((object)"A problem occurred while creating the PDF verification report.", (object)"Ocorreu um problema na criação do relatório de verificação PDF.");
                        // The key has a space before its newline, and the value keeps one too.
                        table.Add((object)"Verification report has been created. Do you want to open the file? \n(It requires a PDF reader application)", (object)"O relatório de verificação foi criado. Você quer abrir o arquivo? \n(Requer aplicativo leitor de PDF)");
                        table.Add((object)"Verification report created", (object)"Relatório de verificação criado");
                        table.Add((object)"Do you want to save the file?", (object)"Você quer salvar o arquivo?");
                        table.Add((object)"A problem occurred while saving the file.", (object)"Houve um problema ao salvar o arquivo.");
                        table.Add((object)"The signer recognizes to have created, approved, and sent the message.", (object)"O signatário reconhece ter criado, aprovado e enviou o mensagem.");
                        table.Add((object)"The signer recognizes to have received the content of the message.", (object)"O assinante reconhece ter recebido o conteúdo da mensagem.");
                        table.Add((object)"The TSP providing that indication has delivered a message in a local store accessible to the recipient of the message.", (object)"O TSP desde que a indicação tenha entregue uma mensagem em uma loja local acessível ao destinatário da mensagem.");
                        table.Add((object)"The entity providing that indication has sent the message (but not necessarily created it).", (object)"A entidade que fornece essa indicação enviou a mensagem (mas não necessariamente o criou).");
                        table.Add((object)"The signer has approved the content of the message.", (object)"O assinante aprovou o conteúdo da mensagem.");
                        table.Add((object)"The signer has created the message (but not necessarily approved, nor sent it).", (object)"O assinante criou a mensagem (mas não necessariamente aprovado, nem enviou).");
                        table.Add((object)"Commitment", (object)"Compromisso");
                        table.Add((object)"Signer commitment:", (object)"Compromisso do assinante:");
                        table.Add((object)"Signature Policy", (object)"Política de Assinatura");
                        // "Signature Policy" and "Signature policy" differ only in case. Their
                        // values differ in case in the same way.
                        table.Add((object)"Signature policy", (object)"Política de assinatura");
                        table.Add((object)"Policy ID should be a valid OID string", (object)"Id. da Política deve ser uma cadeia OID válido");
                        table.Add((object)"Policy Id. (OID):", (object)"Id. da Política (OID):");
                        table.Add((object)"Policy Id:", (object)"Id. da Política:");
                        table.Add((object)"Policy Hash:", (object)"Hash da Política:");
                        // The policy field labels each end in a colon. The values put the
                        // Portuguese noun first and keep the colon.
                        table.Add((object)"Policy URI:", (object)"URI da Política:");
                        table.Add((object)"Origin", (object)"Origem");
                        table.Add((object)"Receipt", (object)"Recebimento");
                        table.Add((object)"Delivery", (object)"Entrega");
                        table.Add((object)"Sender", (object)"Remetente");
                        table.Add((object)"Approval", (object)"Aprovação");
                        // Each of these single-word keys maps to one Portuguese word. None has
                        // padding or punctuation.
                        table.Add((object)"Creation", (object)"Criação");
                        table.Add((object)"Select signer's commitment for electronic signatures:", (object)"Selecione compromisso do assinante para as assinaturas electrónicas:");
                        table.Add((object)"Insert signer's commitment in electronic signatures", (object)"Inserir o compromisso do assinante na assinatura");
                        table.Add((object)"Define values for a specific electronic signature policy:", (object)"Definir valores para uma política de assinatura eletrônica:");
                        table.Add((object)"Insert policy values in electronic signatures", (object)"Insira valores da política na assinatura");
                        table.Add((object)"Hash Value:", (object)"Valor Hash:");
                        table.Add((object)"Hash value should be a valid Base64 string", (object)"O valor de Hash deve ser uma cadeia Base64 válida");
                        table.Add((object)"Hash value not valid for selected algorithm.", (object)"O valor de Hash não é válido para o algoritmo selecionado");
                        table.Add((object)"Policy URI should be a valid URI string", (object)"URL da política deve ser uma cadeia de URL válida");
                        table.Add((object)"There is no complete revocation info needed for LTV", (object)"Não há informações de revogação necessária para LTV");
                        table.Add((object)"TSA policy ID should be a valid OID string", (object)"Id da política TSA deve ser uma cadeia OID válido");
                        table.Add((object)"Enter TSA policy Id (if necessary):", (object)"Id da política TSA (se necessário):");
                        table.Add((object)"PDF requires a rebuilding process.", (object)"O documento PDF requer reconstrução.");
                        table.Add((object)"Unsupported protection algorithm.", (object)"Algoritmo de proteção não suportado.");
                        table.Add((object)"Signature field name to place the visible stamp:", (object)"Nome de campo de assinatura para colocar a marca visível:");
                        // The key begins with "* ", and the value keeps that prefix.
                        table.Add((object)"* Used by default if available", (object)"* Usado por padrão se estiver disponível");
                        table.Add((object)"Auto-detect XML - FacturaE and perform embedded signature.", (object)"Detectar XML - FacturaE e fazer a assinatura incorporado.");
                        table.Add((object)"Error processing XML document.", (object)"Erro ao processar o documento XML.");
                        table.Add((object)"Unrecognized XML format.", (object)"Formato XML não reconhecido.");
                        table.Add((object)"XML document already signed.", (object)"O documento XML é assinado.");
                        // The table ends here. Adding an entry means appending one more unique Add
                        // before the flag is set, because any duplicate key throws during the
                        // fill.
                        table.Add((object)"XML file has an invalid encoding", (object)"O arquivo XML tem uma codificação inválido");
                        table.Add((object)"The signature is too long for a PDF/A document.", (object)"Assinatura muito grande para um documento PDF/A.");
                        // "Ensure PDF/A max buffer size" and the message above both mention the
                        // format but are separate keys.
                        table.Add((object)"Ensure PDF/A max buffer size", (object)"Assegurar tamanho máximo do buffer para PDF/A");
                        table.Add((object)"Read about MisaTo funcionalities:", (object)"Aprender funcionalidades MisaTo:");
                        table.Add((object)"Consult our frequently asked questions:", (object)"Leia as perguntas frequentes:");
                        table.Add((object)"Send us your doubts or suggestions through our form:", (object)"Envie-nos as suas perguntas ou sugestões através do formulário:");
                        table.Add((object)"Include a validity mark within the visible stamp", (object)"Incluir sinal de validação na marca visível");
                        // A caller must pass the contraction exactly as written in the key,
                        // apostrophe included.
                        table.Add((object)"Don't include date and time of the computer in the visible stamp", (object)"Não incluir a data e hora do computador na marca visível");
                        table.Add((object)"Some options may not be compatible or visible within some PDF readers or versions.", (object)"Algumas opções podem não ser suportadas ou visível em alguns leitores de PDF");
                        table.Add((object)"The following options can adjust specific behaviors of the PDF electronic signature.", (object)"As seguintes opções podem definir comportamentos específicos de assinaturas PDF.");
                        table.Add((object)"PDF advanced options", (object)"Opções avançadas PDF");
                        table.Add((object)"Cancel signature for PDF documents with unsupported features", (object)"Cancelar assinatura de documentos PDF com recursos não suportados");
                        table.Add((object)"Canceled signature for dynamic PDF document", (object)"Assinatura cancelada por documento PDF dinâmico");
                        table.Add((object)"Hash algorithm for the TSA:", (object)"Algoritmo de hash para TSA:");
                        table.Add((object)"Include values for longevity as PAdES-LTV.", (object)"Incluir valores de longevidade como PAdES-LTV.");
                        table.Add((object)"PAdES format supported only in Adobe Reader X and later.", (object)"PAdES suportado apenas no Adobe Reader X e posterior.");
                        table.Add((object)"PAdES-LTV format replaces -XL profile in PDF.", (object)"PAdES-LTV substitui as informações do perfil -XL em PDF.");
                        // The last Add before the flag is set. Because every Add before it has
                        // succeeded by this point, reaching this line means the table holds the
                        // full set.
                        table.Add((object)"Apply .xsig extension for XML FacturaE signatures", (object)"Aplicar extensão .xsig para assinaturas formato XML FacturaE");
                        // Set only after every Add has succeeded. If an Add throws first, the flag
                        // stays false and no fast path is ever taken for this instance.
                        TableInitialized = true;
                    }
                } finally {
                    // Always runs, including when an Add throws, so the instance lock is never
                    // left held.
                    global::System.Threading.Monitor.Exit((object)lockTarget);
                }
            }
        }
        /// <summary>
        /// There are no plural forms for this language. Each call builds and returns a new, empty
        /// Hashtable, so anything a caller adds to it is not seen by other callers.
        /// </summary>
        public static global::System.Collections.Hashtable GetMsgidPluralTable() {
            // The static method touches no instance state and does not need ReadResources to have
            // run. It can be called before any lookup has happened.
            global::System.Collections.Hashtable table = new global::System.Collections.Hashtable();
            return table;
        }
    }
}
