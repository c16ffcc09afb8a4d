/*
 * Supplies Spanish text for the interface through the GNU.Gettext resource-set lookup, keyed by
 * the caller's English message exactly as written. ReadResources fills one Hashtable once per
 * instance, behind a flag and a lock, adding every pair with Hashtable.Add in a single pass. The
 * value stored under a key is the text displayed for it. Some keys are already Spanish, or are
 * symbols, numbers or identifiers, and most of these map to themselves so that a lookup still
 * finds text. GetMsgidPluralTable is static and stands apart from the instance table, returning a
 * new empty Hashtable on each call.
 */
using System;
using System.Collections;
using System.Resources;
using GNU.Gettext;

namespace MisaTo {
	/// <summary>
	/// Spanish catalogue for the GNU.Gettext resource-set lookup. Each key is the exact English
	/// message passed in by the interface, and each value is the text shown instead. The table is
	/// filled lazily on the first read, not in the constructor.
	/// </summary>
	public class MisaTo_es : GettextResourceSet {
		/// <summary>
		/// Nothing is loaded here. ReadResources fills the table later, so creating an instance
		/// costs nothing until a message is first looked up.
		/// </summary>
		public MisaTo_es() : 
				base() {
		}

		/// <summary>
		/// This can be reached from several threads at once. The flag checks and the lock ensure
		/// the entries are added only once per instance. Repeated Add calls on the same key would
		/// throw, so a second fill must never run.
		/// </summary>
		protected override void ReadResources() {
			// Fast path: once the table is filled, callers return without taking the lock.
			if (TableInitialized) return;
			// This locks on the instance itself, so any other code that locks this same object
			// competes with the fill.
			lock (this) {
				// Checked again inside the lock. A second thread may have waited here while the
				// first one filled the table, and it must not add everything a second time.
				if (!TableInitialized) {
					// The table may already have been created elsewhere. It is only created when
					// absent, so any existing object is kept and filled in place.
					if (Table == null)
						Table = new Hashtable();
					// Keys are compared exactly as written, case-sensitively, by default Hashtable
					// equality. Leading and trailing spaces, "\n" breaks and letter case all take
					// part in the match. For example, "Advanced options" and "Advanced Options"
					// are two separate entries, as are "No" and "NO", so both must stay.
					Hashtable t = Table;
					// Each Hashtable.Add throws ArgumentException if the key is already present.
					// Every English key in this list must therefore be unique, including its exact
					// whitespace and case. A repeated key stops the fill partway, and the flag at
					// the end is then never set.
					t.Add("\nYour MisaTo is going to be closed and updated.\n\nDo you want to continue?", "\nMisaTo va a cerrarse para ser actualizado.\n\n¿Desea continuar?");
					// The leading spaces in these button-style keys are part of the key. The
					// calling control must pass the same padding, or the lookup misses. The
					// Spanish padding is chosen separately and need not have the same length. For
					// example, "        search file" has 8 spaces, and its value "         buscar
					// archivo" has 9.
					t.Add("         clear selection", "         limpiar listado");
					// Here the padding matches exactly: eight spaces in the key and eight in the
					// value. "       View File" further down also yields "ver archivo", with its
					// own seven-space padding, so two different labels end up showing the same
					// Spanish words.
					t.Add("        open file", "        ver archivo");
					t.Add("        search file", "         buscar archivo");
					// This eight-space "select files" is a different key from the four-space "
					// select files" below. Each carries its own Spanish padding, nine spaces here,
					// so both entries must stay for both controls to be translated.
					t.Add("        select files", "         seleccionar archivos");
					// The key has seven leading spaces and the value has ten. The Spanish text is
					// indented further than the English one and also adds words, rendering the
					// English "output folder" as "ver carpeta salida".
					t.Add("       output folder", "          ver carpeta salida");
					// This key, "       remove item", differs from "     remove Item" a few
					// entries below in both padding (seven spaces against five) and letter case. A
					// lookup therefore finds exactly one of the two, and each needs its own entry.
					t.Add("       remove item", "        eliminar elemento");
					// The key has seven leading spaces and the value six, so this translation is
					// indented less than the English. "see certificate       " with trailing
					// spaces, further down, is yet another key for similar text.
					t.Add("       see certificate", "      ver certificado");
					// Here the key is already Spanish and maps to itself. The lookup still
					// succeeds, and the displayed text stays unchanged.
					t.Add("       Ver certificado", "       Ver certificado");
					// The English key is capitalised ("View File"), but the value is in lower case
					// ("ver archivo"). The displayed Spanish therefore does not keep the capitals
					// of the key.
					t.Add("       View File", "       ver archivo");
					// This six-space "clear selection" is separate from the nine-space one above.
					// Each keeps the same padding in its Spanish value, so the two controls stay
					// as far apart in Spanish as they are in English.
					t.Add("      clear selection", "      limpiar listado");
					// Five spaces in the key become six in the value. The capital "I" in "Item" is
					// part of the match, so a caller passing "remove item" with this padding finds
					// no entry.
					t.Add("     remove Item", "      eliminar elemento");
					// The "\n" inside these keys and values splits the label across two lines. The
					// translation places its own break and leading spaces to fit the same control,
					// so the line split does not have to match the English.
					t.Add("     smart\n verification", " verificación\n  inteligente");
					// The value has a space just before its "\n", so the first displayed line ends
					// in that space. The second line is indented two spaces, as in the key.
					t.Add("    digital\n  timestamp", "     sello \n  de tiempo");
					// As with "smart verification", the line break in the Spanish falls after the
					// noun, and "manual" moves to the second line. Here the second line is
					// indented four spaces.
					t.Add("    manual\n  verification", " verificación\n    manual");
					// Four leading spaces in the key become six in the value. This singular key is
					// separate from the plural "    select files" on the next line.
					t.Add("    select file", "      seleccionar archivo");
					// This key has the same four-space padding as the singular "    select file"
					// above, but it is a separate entry. Its value is padded with seven spaces.
					t.Add("    select files", "       seleccionar archivos");
					// The key has four leading spaces and the value five. Only the exact
					// four-space key finds this entry.
					t.Add("    select signatures", "     seleccionar firmas");
					// Both key and value have four leading spaces. The capital letters of "View
					// Report" are not carried into "ver informe".
					t.Add("    View Report", "    ver informe");
					// The word order is reversed across the "\n": "electronic" and "signature"
					// become "firma" and then "electrónica", each line carrying its own
					// indentation.
					t.Add("  electronic\n  signature", "     firma\n electrónica");
					// The leading "- " is kept in the value, so a list built from these labels
					// shows the same bullet style in both languages.
					t.Add("- document verification", "- verificar documento");
					// This follows the same "- " prefix as the entry above. The English "multiple
					// verification" keeps its noun-first order as "verificación múltiple".
					t.Add("- multiple verification", "- verificación múltiple");
					// The key is two literal double-quote characters, not an empty string, and it
					// maps to itself.
					t.Add("\"\"", "\"\"");
					// "&" marks the keyboard mnemonic in WinForms text. The Spanish value keeps
					// one "&" so the control still has an access key, here on the first letter of
					// the translated word.
					t.Add("&accept", "&aceptar");
					// The lower-case "&cancel" gives "&cancelar", also in lower case. "Cancel"
					// without an ampersand, further down, gives "&Cancelar" with a capital letter.
					// The two keys produce different text.
					t.Add("&cancel", "&cancelar");
					// "&Remove" keeps its mnemonic as "&Eliminar". The plain "Remove" further down
					// gives "Eliminar" with no "&", so only this key gives the control an access
					// key.
					t.Add("&Remove", "&Eliminar");
					// The access key moves from "S" in "Search" to "B" in "Buscar". The plain
					// "Search" key below gives "Buscar" without an ampersand.
					t.Add("&Search", "&Buscar");
					// The threshold number and the "≥" sign are copied unchanged. Only the
					// surrounding words are translated, so the figure shown stays the same in both
					// languages.
					t.Add("* ( Values ≥ 16000 )", "* ( Valores ≥ 16000 )");
					// The value starts "*Atención" with no space after the asterisk, and it ends
					// with a "\n" that the key does not have. The displayed Spanish therefore
					// carries one more trailing line break than the English.
					t.Add("* Note: It is recommended not to change these values.\nIt may cause malfunction of the application.", "*Atención: Se recomienda no modificar estos valores.\nSe pueden provocar fallos en el funcionamiento de la aplicación.\n");
					// The key carries a ":FAULT:" prefix that the value does not. A caller must
					// pass the prefixed key, and the text displayed never includes the prefix.
					t.Add(":FAULT:Aceptando lo introducido en este formulario todos los elementos listados en la pantalla anterior se eliminarán y solamente quedará pendiente de procesar esta nueva selección.", "Aceptando lo introducido en este formulario todos los elementos listados en la pantalla anterior se eliminarán y solamente quedará pendiente de procesar esta nueva selección.");
					// "Not available" is matched only as a whole. "Not available time." further
					// down is a separate key with a different Spanish value.
					t.Add("Not available", "No disponible");
					// The vertical bar maps to itself, so a lookup of the bare separator returns
					// the same single character.
					t.Add("|", "|");
					// The arrow glyph is returned unchanged. Being non-ASCII, it matches only when
					// the caller passes the exact same character.
					t.Add("►", "►");
					// Entries like this one and the following numeric ones map to identical text.
					// They keep the lookup returning the same string instead of missing.
					t.Add("1 of n", "1 of n");
					// Numeric strings map to themselves, so a number sent through translation
					// comes back as the same digits.
					t.Add("13", "13");
					// The same identity rule holds for "15". Any other number has no entry here,
					// so a lookup for it finds nothing in this table.
					t.Add("15", "15");
					t.Add("47004  -  Valladolid (Spain)", "00000  -  Villaejemplo (España)");
					// The key has "\n\n" before "Do you want to continue?", but the value has a
					// single "\n" before "¿Desea continuar?". The Spanish prompt is shorter by one
					// blank line there, while the two earlier breaks are kept.
					t.Add("A new Update for MisaTo is ready for install.\n\nYour MisaTo is going to be closed and updated.\n\nDo you want to continue?", "Una nueva actualización de MisaTo está lista para instalar.\n\nMisaTo va a cerrarse para ser actualizado.\n¿Desea continuar?");
					// The key has a space before the period in "detected ." and the caller must
					// pass it that way to match. The value also has a space before its "\n" and
					// ends with a "\n" of its own.
					t.Add("A newer version of MisaTo has been detected .\nFOR YOUR SECURITY, you should update your computer.", "Se ha detectado una versión más moderna de MisaTo. \nPOR SU SEGURIDAD, es conveniente que actualice su equipo.\n");
					// "MisaTo" is copied unchanged into the Spanish title. Only "About" is
					// translated.
					t.Add("About MisaTo", "Acerca de MisaTo");
					// Plain "Accept" gains a mnemonic in Spanish ("&Aceptar"), while "&accept"
					// above already had one. These are two keys with separately chosen values.
					t.Add("Accept", "&Aceptar");
					// "Access update" becomes "Acceder a la Actualización", with "Actualización"
					// capitalised in the value even though "update" is lower case in the key.
					t.Add("Access update", "Acceder a la Actualización");
					// The Spanish is worded as an instruction to select, not a literal rendering.
					// The trailing colon is kept, so a field placed after it reads the same in
					// both languages.
					t.Add("Add associated signature or timestamp files:", "Seleccione las firmas y/o sellos asociados:");
					t.Add("add library", "añadir librería");
					t.Add("Add new", "Añadir nuevo");
					// The value is a different sentence from the key rather than a word-for-word
					// rendering. Only the key's exact text, including its final period, finds it.
					t.Add("Add TimeStamp to Electronic Signatures.", "Seleccionar firma electrónica con sello de tiempo por defecto");
					// The ">>>" marker is copied into the value, so the label keeps the same
					// visual cue after "Definir".
					t.Add("Define >>>", "Definir >>>");
					t.Add("Advanced options", "Opciones avanzadas");
					t.Add("Advanced Options", "Opciones Avanzadas");
					// The two spaces before "-->" appear in both key and value. The key must keep
					// its exact spelling and spacing to match.
					t.Add("Stablish Position by hand  -->", "Establecer Posición Manualmente  -->");
					// The "Advise:" prefix becomes "Aviso:". The colon stays, so the heading keeps
					// its two-part form.
					t.Add("Advise: Confirm operation required", "Aviso: Confirmación de operación");
					t.Add("All", "Todos");
					// This plain label is distinct from the file-dialog filter string that
					// follows. A caller passing "All files" gets text with no pattern.
					t.Add("All files", "Todos los archivos");
					// In a file-dialog filter, "|" separates each description from its pattern.
					// The value must keep the same number of "|" separators and the same "*.*"
					// patterns, or the dialog rejects the filter or pairs the items wrongly.
					t.Add("All files  (*.*)|*.*", "Todos los archivos  (*.*)|*.*");
					// The "*" in the text refers to the required-field marker, and the Spanish
					// keeps the same symbol so the two stay matched.
					t.Add("All the fields marked with * must be introduced before accepting.", "Deben rellenarse todos los campos marcados con * antes de continuar.");
					// This message is shown as plain text, and the Spanish is a full sentence of
					// the same meaning.
					t.Add("An exception occurred at the certificate selection", "Ha ocurrido una excepción en la elección del certificado");
					t.Add("Analyzing coincidences", "Analizando correspondencias");
					t.Add("Application Language", "Idioma de la aplicación");
					t.Add("Application PDF Manual", "Manual PDF de la aplicación");
					t.Add("Apply", "Aplicar");
					t.Add("Apply native signatures", "Aplicar Firmas incrustadas");
					// This key is already Spanish and maps to itself, so a lookup returns it
					// unchanged.
					t.Add("Aqui el nombre", "Aqui el nombre");
					t.Add("Aqui la carpeta", "Aqui la carpeta");
					// The two "\n" at the end of this key are part of the match, and the value
					// repeats them. The shown text keeps both trailing breaks.
					t.Add("Aqui se indica la ruta o si no se encontró un texto aclarativo\n\n", "Aqui se indica la ruta o si no se encontró un texto aclarativo\n\n");
					// Five keys, "asd1" to "asd5", differ only in their last digit. Each maps to
					// itself, so each lookup returns its own string.
					t.Add("asd1", "asd1");
					t.Add("asd2", "asd2");
					t.Add("asd3", "asd3");
					t.Add("asd4", "asd4");
					t.Add("asd5", "asd5");
					// The "(s)" plural markers in the English are dropped. The Spanish uses plain
					// plurals joined by "/".
					t.Add("Associated signature(s) / timestamp(s)", "Firmas / Sellos asociados");
					// Both words of the value are capitalised, matching the title case of the key.
					t.Add("Authenticated Mode", "Modo Identificado");
					t.Add("Authentication required", "Requiere Autenticación");
					// The key and value both end with a space after the colon, so text joined
					// after this label stays separated by one space. This key is separate from
					// "Certificate authority:" and "Autoridad certificadora:".
					t.Add("Authority: ", "Autoridad: ");
					// "AUTO" in capitals maps to itself. A caller passing "Auto" or "auto" finds
					// no entry here.
					t.Add("AUTO", "AUTO");
					// As with several option labels, the Spanish restates the setting instead of
					// translating the English word for word.
					t.Add("Auto-detect PDF and perform embeded PDF Signatures.", "Seleccionar firma electrónica incrustada en PDF por defecto");
					// This Spanish key maps to itself, and "Certificate authority:" further down
					// maps to the same text. Two different keys therefore display identical
					// Spanish.
					t.Add("Autoridad certificadora:", "Autoridad certificadora:");
					t.Add("Back", "Volver");
					// This entry and "Good signature structure." further down form a pair of
					// opposite results. Each needs its own key, since a lookup matches the whole
					// sentence.
					t.Add("Bad signature structure.", "Estructura de firma incorrecta.");
					// The key has a space just before "\n", and the value keeps it. The profile
					// names inside the parentheses are copied, and only "Profile" and "e.g." are
					// translated.
					t.Add("Basic Electronic Signatures. \n( Profile -BES; e.g. CMS / CAdES-BES )", "Firmas electrónicas básicas. \n( Perfil -BES; ej. CMS / CAdES-BES )");
					// The standard profile names in parentheses are kept exactly, and only the
					// words before them are translated.
					t.Add("Basic PDF Signature. (PAdES-CMS / PAdES-BES)", "Firma PDF Básica. (PAdES-CMS / PAdES-BES)");
					// "XMLDsig" stays as written inside the parentheses, so the value differs from
					// the key only in the words before them.
					t.Add("Basic XML Signature. (XMLDsig)", "Firma XML Básica. (XMLDsig)");
					// "control panel" in lower case in the key becomes "Panel de Control" in the
					// value, capitalised as in the other control-panel entries.
					t.Add("By default MisaTo starts up with the control panel.", "Por defecto MisaTo arranca con el Panel de Control.");
					t.Add("C/ Mantería, 16", "C/ Ejemplo, 1");
					t.Add("CAdES profiles", "Perfiles CAdES");
					// "Cancel" without an ampersand gains "&Cancelar" in Spanish. This differs
					// from "&cancel", which yields the lower-case "&cancelar".
					t.Add("Cancel", "&Cancelar");
					// The key breaks its text once with "\n". The value breaks at a different
					// point and adds a final "\n", so the Spanish has one more trailing line
					// break.
					t.Add("Cancel signature if selected certificate has access methods\nfor revocation info but fails obtaining data", "Cancelar la firma si el certificado dispone de mecanismos de\nacceso a la información de revocación pero falla al obtenerla.\n");
					t.Add("Cancel signature process if required TimeStamp is not available.", "Cancelar la firma si el sellado de tiempo no está disponible");
					// This "_new" key returns "Cancelar" with no ampersand, while "Cancel" returns
					// "&Cancelar". The key the caller chooses decides whether the Spanish button
					// gets an access key.
					t.Add("Cancelar_new", "Cancelar");
					// The Spanish sentence is longer than the English. Only the exact English key,
					// including both periods, finds it.
					t.Add("Can't complete certificate chain. Missing intermediate certificates.", "No se pudo completar la cadena de confianza para el certificado firmante. Faltan certificados intermedios.");
					t.Add("Can't determine revocation status.", "No se puede determinar el estado de revocación.");
					t.Add("Can't determine the validity of the TimeStamp.", "No se puede determinar la validez del sello de tiempo.");
					t.Add("Can't find signed file. Must be selected manually.", "No se encontró el archivo firmado. Deberá seleccionarlo manualmente.");
					// The value is worded more generally than the key, but the lookup still
					// depends only on the exact English text.
					t.Add("Can't found associated signature / time stamp.", "No se ha podido procesar información asociada.");
					t.Add("Can't import background image for PDF signature stamp", "Fallo al importar la imagen para el fondo de firma PDF");
					t.Add("Can't obtain included cert in PKCS7 license.", "No ha sido correcta la obtención de los certificados incluidos en el PKCS7.");
					t.Add("Can't obtain revocation status for signer certificate.", "No se puede obtener el estado de revocación para el certificado firmante.");
					t.Add("Can't obtain revocation status for some certificate of the chain.", "No se puede obtener el estado de revocación para algún certificado de la cadena.");
					t.Add("Can't obtain TimeStamp", "No se pudo obtener el sello de tiempo");
					t.Add("Can't obtaing revocation values or references for the signature.", "No se pudo obtener la revocación para añadir a la firma.");
					t.Add("Can't select files from output directory", "No se pueden seleccionar archivos de la carpeta de salida");
					t.Add("Can't validate an external file against a signature with internal signed data.", "Se intentó validar un archivo externo con una firma que internamente ya contiene sus propios datos firmados.");
					// "Center" maps to itself and is not translated. "MiddleCenter", "MiddleLeft"
					// and "MiddleRight" further down work the same way.
					t.Add("Center", "Center");
					t.Add("Certificate authority:", "Autoridad certificadora:");
					t.Add("Certificate doesn't meet the stablished requirements", "El certificado seleccionado es no cumple los requisitos de validez establecidos");
					t.Add("Certificate has not a private key to sign", "El certificado seleccionado no posee clave privada para firmar");
					t.Add("Certificate is expired but was valid when the signature was created.", "El certificado está caducado pero era válido en el momento de la firma.");
					t.Add("Certificate Options", "Opciones de Certificado");
					t.Add("Certificate restrictions", "Restricciones de certificado");
					t.Add("Certificate selection", "Selección de certificado");
					// The key ends with two spaces and the value with one. A caller passing the
					// text without those two trailing spaces finds no entry.
					t.Add("certificate selection  ", "selección certificado ");
					t.Add("Certificate selection warning", "Aviso en selección de certificado");
					t.Add("Certificate verification alert", "Alerta de verificación de certificado");
					t.Add("Certificate was revoked after the signature was created.", "El certificado fue revocado pero en posterioridad a la firma.");
					t.Add("Certificates", "Certificados");
					t.Add("Certified PDF. These documents can't be modified.", "PDF certificado. No se pueden modificar los documentos certificados.");
					t.Add("Chain build but root certificate not corresponding with correct one.", "Se creó una cadena correcta pero no es raiz el certificado interno predefinido");
					t.Add("Changes will take effect when a restart of MisaTo occurs.", "Los cambios tendrán efecto al reiniciar MisaTo.");
					// The lower-case start of the key carries over to the Spanish value, "buscar
					// actualizaciones ahora".
					t.Add("check for updates now", "buscar actualizaciones ahora");
					t.Add("Check Online Revocation Status for selected Certificates", "Consultar online el estado de revocación de los certificados");
					t.Add("Check Online Status of the certificate when MisaTo starts", "Consultar la validez del certificado electrónico al arrancar");
					t.Add("Check the news for MisaTo app in the web", "Consulte las novedades de MisaTo en la web");
					t.Add("Checking Certificate Validity...", "Comprobando Validez del Certificado...");
					t.Add("Checking file type", "Comprobando tipos");
					t.Add("Checking revocation", "Comprobando revocación");
					t.Add("Choose your preferred TimeStamp Server:", "Selecciona el servidor de Sello de Tiempo predefinido:");
					// Keys ending in "_new" map to text without that suffix. Callers must pass the
					// suffixed key, and users only ever see the unsuffixed Spanish.
					t.Add("Cierre MisaTo y reintente la operación._new", "Cierre MisaTo y reintente la operación.");
					t.Add("Clear All", "Borrar todo");
					t.Add("Computing verification data", "Calculando verificación");
					t.Add("Configuration", "Configuración");
					t.Add("Configuration option", "Opción de configuración");
					t.Add("Configuration options", "Opciones de configuración");
					t.Add("configure default certificate", "configurar certificado por defecto");
					t.Add("configure output folder", "configurar carpeta de salida");
					t.Add("Contact Form", "Contacto vía formulario");
					// Title case, all capitals and the underscore form are three separate keys.
					// Title case here gives "Panel de Control".
					t.Add("Control Panel", "Panel de Control");
					// The all-capitals key gives the all-capitals "PANEL DE CONTROL", keeping the
					// case style of the English.
					t.Add("CONTROL PANEL", "PANEL DE CONTROL");
					// This identifier-style key, with an underscore, is separate from "CONTROL
					// PANEL" above, yet it yields the same Spanish text.
					t.Add("CONTROL_PANEL", "PANEL DE CONTROL");
					t.Add("Correct Signature. Extracting license info.", "La firma es correcta. Procedemos a extraer los datos firmados");
					t.Add("Co-Sign information", "Información Co-Firmas");
					t.Add("Could not complete the operation. Please try again later.", "No se pudo completar la operación. Inténtelo de nuevo más tarde.");
					t.Add("Custom Mode   (consult manual)", "Modo Personalizado   (consultar manual)");
					// "das6" maps to itself and is matched exactly like any other key.
					t.Add("das6", "das6");
					// The question at the end of the key is part of the match, and the Spanish
					// adds the opening "¿" mark.
					t.Add("Data embedded in the signature has an executable format. You should only open it if you know and trust the source. Do you want to continue?", "Los datos incrustados en la firma presentan un formato ejecutable. Sólo debería abrirlo si conoce y confía en el origen de los mismos. ¿Desea continuar?");
					t.Add("Date", "Fecha");
					t.Add("Date and Time", "Fecha y hora");
					// "Date fixed by the TimeStamp:" keeps its trailing colon in Spanish, so a
					// date shown after it reads the same way.
					t.Add("Date fixed by the TimeStamp:", "Hora establecida en el sello de tiempo:");
					t.Add("Default Hash Algorithm:", "Seleccione el algoritmo de resumen (hash) por defecto:");
					t.Add("Default Mode", "Modo por Defecto");
					t.Add("Default password for opening protected PDF files:", "Contraseña por defecto para la operación con PDF protegidos:");
					t.Add("Delete", "Eliminar");
					// The key ends with ":\n", but the value ends at ":" with no line break. The
					// Spanish label therefore drops the break the English has.
					t.Add("Details of the current Output Folder :\n", "Datos de la carpeta de salida actual :");
					t.Add("Details of the currently selected certificate :", "Datos del Certificado seleccionado actualmente:");
					t.Add("Digital PDF Signature", "Firma incrustada en PDF");
					t.Add("Digital Signature", "Firma digital");
					t.Add("Direct Mode", "Modo Simple");
					t.Add("Directory:", "Directorio:");
					// The Spanish splits the question into a statement and a shorter question. The
					// lookup still relies only on the exact English key.
					t.Add("Do you really want to perform a digital signature?", "Se va a proceder a firmar un documento. ¿Desea continuar?");
					t.Add("Do you really want to sign new selected file?", "¿Desea firmar el nuevo archivo seleccionado?");
					t.Add("Do you really want to verify new selected file?", "¿Desea verificar el nuevo archivo seleccionado?");
					t.Add("Document Page Size:", "Tamaño de página:");
					t.Add("Document verification", "Verificar documento");
					// Each of the position keys gains a "Posición: " prefix in Spanish, and the
					// English key has no such prefix.
					t.Add("Down Foot position", "Posición: Abajo Pie");
					// Like the entry above, this gets the "Posición: " prefix, followed by "Abajo
					// Izquierda".
					t.Add("Down Left position", "Posición: Abajo Izquierda");
					// Same "Posición: " prefix, with "Abajo Derecha" after it.
					t.Add("Down Right position", "Posición: Abajo Derecha");
					// The key has a space just before its "\n", while the value has none at that
					// point, putting its single break after "revocación".
					t.Add("During the revocation cache time span, the revocation status \nfor an electronic certificate will be remembered:", "Durante el periodo de la cache de revocación, el estado de revocación\nde un certificado electrónico será recordado:");
					t.Add("Edit", "Editar");
					t.Add("edit library", "editar librería");
					t.Add("El instalador ha detectado que MisaTo está en ejecución._new", "El instalador ha detectado que MisaTo está en ejecución.");
					t.Add("Electronic Signature", "Firma Electrónica");
					t.Add("Electronic Signature Type", "Tipo de Firma Electrónica");
					// The key's "\n" before "( Profile -C" has no match in the value, which uses a
					// space. The Spanish shows on one line what the English shows on two.
					t.Add("Electronic Signatures with certificate and revocation refs. \n( Profile -C; e.g. CAdES-C )", "Firmas electrónicas con referencias de certificados y revocación. ( Perfil -C; ej. CAdES-C )");
					// Here too the "\n" in the key becomes a space in the value, and the profile
					// name "-XL" is kept unchanged.
					t.Add("Electronic Signatures with certificate and revocation values.\n( Profile -XL; e.g. CAdES-XL )", "Firmas electrónicas completas con valores de certificados y revocación. ( Perfil -XL; ej. CAdES-XL )");
					t.Add("Enable log dump into configured file", "Habilitar volcado de Log en archivo.");
					t.Add("Enable Pkcs11 functionality to use smart card certificates", "Activar la funcionalidad Pkcs11 para el uso de tarjetas criptográficas");
					t.Add("Enable Signatures Log into configured file path", "Activar registro de firmas electrónicas y sellos de tiempo");
					t.Add("Enable update warnings", "Activar avisos de actualización");
					// "ENGLISH" maps to "INGLÉS". Language names are displayed in Spanish, and
					// "SPANISH" further down gives "ESPAÑOL".
					t.Add("ENGLISH", "INGLÉS");
					t.Add("Enter Password", "Introduzca contraseña");
					// The key has a space before its colon, "(if necessary) :", so the caller must
					// pass that space too. The value drops it.
					t.Add("Enter Password (if necessary) :", "Contraseña (si necesita):");
					t.Add("Enter PIN for module", "Introduzca PIN para módulo");
					// The "(*)" required marker stays at the end of both key and value, so it
					// still matches the asterisk rule stated on the form.
					t.Add("Enter the Descriptive Name for the PKCS11 Library: (*)", "Introduzca el nombre descriptivo para la librería Pkcs11: (*)");
					t.Add("Enter the Descriptive Name for the TimeStamp server: (*)", "Introduce un Nombre Descriptivo para el Servidor de Sello de Tiempo: (*)");
					// The "(*)" marker is copied here as well, so the required library path stays
					// flagged in Spanish.
					t.Add("Enter the Path where the Library is located on your computer: (*)", "Introduzca la ruta donde se encuentra la librería en su ordenador: (*)");
					// The URL field keeps "(*)" too. "URL" itself is left untranslated.
					t.Add("Enter the URL of the TimeStamp server: (*)", "Introduce la URL para el Servidor de Sello de Tiempo: (*)");
					t.Add("Enter User name (if necessary) :", "Nombre de usuario (si necesita):");
					t.Add("Enter your smart card PIN:", "Introduzca el PIN de su tarjeta:");
					// "Error" is spelled the same in both languages, so it maps to itself.
					t.Add("Error", "Error");
					t.Add("Error information", "Información de Error");
					t.Add("Explicit association", "Asociación manual");
					t.Add("Extended search", "Búsqueda extendida");
					t.Add("Failure accessing to digital certificate. If you are using a SmartCard, ensure it's well connected.", "Fallo de acceso al certificado digital. Si usa una tarjeta criptográfica compruebe que se encuentra conectada.");
					// "File" and "File name" further down both give "Archivo", so two labels show
					// identical Spanish text.
					t.Add("File", "Archivo");
					t.Add("File associated with the signature", "Archivo asociado con la firma");
					t.Add("File embedded", "Firma incrustada");
					t.Add("File name", "Archivo");
					t.Add("File type", "Tipo de archivo");
					t.Add("Files", "Archivos");
					t.Add("Filter:", "Filtrar:");
					t.Add("Finalized service. Use another TSA server.", "Servicio finalizado. Use otro servidor TSA.");
					// This Spanish key maps to itself, and the English "Signed by:" further down
					// gives the same value.
					t.Add("Firmado por:", "Firmado por:");
					t.Add("First Page of PDF", "Primera página del PDF");
					t.Add("Folder Mode", "Modo Carpeta");
					t.Add("For your Security", "Por su Seguridad");
					t.Add("For your SECURITY it is strongly recomended to keep update warnings enabled.", "Por su SEGURIDAD mantenga los avisos de actualizaciones habilitados.");
					// "Format:" and "Format:  " are different keys. The second has two trailing
					// spaces, kept in its value.
					t.Add("Format:", "Formato:");
					// The two trailing spaces after the colon are part of both key and value. A
					// caller passing "Format:" alone gets the entry above instead.
					t.Add("Format:  ", "Formato:  ");
					t.Add("Found coincidence file.", "Se encontró correspondencia.");
					t.Add("Found signature / time stamp associated.", "El archivo tiene firmas / sellos asociados.");
					t.Add("Frequently Asked Questions", "Preguntas Frecuentes");
					t.Add("General information", "Información general");
					t.Add("Global Configuration", "Configuración Global");
					t.Add("Global configuration option", "Opción global de configuración");
					t.Add("Global options", "Opciones globales");
					// This is the opposite of "Bad signature structure.". Both sentences must be
					// passed exactly, with their final periods.
					t.Add("Good signature structure.", "Estructura de firma correcta.");
					// The key starts in lower case with no subject, and the value likewise starts
					// in lower case, "no se corresponde".
					t.Add("has been changed after the signature time.", "no se corresponde con la firma.");
					// This is the positive partner of the entry above, also starting in lower case
					// in both languages.
					t.Add("has remained unchanged from the signature time.", "se corresponde con la firma.");
					t.Add("Hash algorithm:", "Algoritmo de resumen:");
					t.Add("Hash data for the file:", "Datos de resumen del archivo:");
					t.Add("Hash data in the signature:", "Datos de resumen en la firma:");
					t.Add("Height:", "Altura:");
					// "Help" and "Help Center" on the next line both give "Ayuda".
					t.Add("Help", "Ayuda");
					// "Help Center" gives just "Ayuda", the same text as "Help" above, while
					// "Offline Help Center" further down gives a longer value.
					t.Add("Help Center", "Ayuda");
					t.Add("Host name", "Dirección");
					t.Add("http://www.melrotor.com/", "http://www.vendor.example/");
					t.Add("If you have any other question about the operation of MisaTo or find out any incident, you can contact us at the following email address:", "Si tiene dudas acerca del funcionamiento de MisaTo o tiene alguna incidencia, contacte con nosotros en la siguiente dirección de correo:");
					t.Add("Ignore Update", "Ignorar Actualización");
					t.Add("Image File", "Archivo de Imagen");
					t.Add("Image for background of PDF visible Stamp:", "Imagen de fondo para la marca visible:");
					t.Add("In this moment, there is not an available update for this version.", "En estos momentos no se ha localizado ninguna actualización disponible para esta versión.");
					// The key and value each have a title line, four lines starting "- " or "...",
					// and a final "\n". The Spanish list keeps that same shape.
					t.Add("In this Signatures Log file, it will be saved data related to \nall signatures and timestamp operations in CSV format:\n- signer\n- files signed\n- date and time of operation\n... and other information\n", "En el Registro de Firmas se guardan datos relacionados \ncon las operaciones de firma o sello en formato CSV:\n- firmante\n- archivos firmados\n- fecha y hora de la operación\n... y otra información\n");
					t.Add("included in the signature itself", "incrustado en la propia firma");
					t.Add("Incomplete certificate chain.", "Cadena de certificación no completada");
					t.Add("Select PDF file for page previsualization:", "Seleccionar archivo PDF para previsualización de la página:");
					// This Spanish heading maps to itself, and the English "Signer information"
					// further down gives the same text.
					t.Add("Información del firmante", "Información del firmante");
					t.Add("Input could be all documents, signatures and timestamps desired and the application tries to associate each one with its corresponding verification result.\n", "Se pueden introducir todos los archivos, firmas y sellos de tiempo deseados y la aplicación intenta asociar a cada uno de ellos su resultado de verificación.\n");
					t.Add("Insert Localization/Region for PDF :", "Introduzca la ubicación / localidad para PDF:");
					t.Add("Insert PDF Reason :", "Introduzca el motivo de PDF :");
					t.Add("Integrity:  ", "Integridad:  ");
					t.Add("Invalid PDF password.", "Contraseña PDF inválida.");
					t.Add("Invalid result", "Incorrecto");
					t.Add("Invalid signature.", "La firma es inválida.");
					t.Add("Invalid Signature. Verification problem.", "La firma es incorrecta.Problemas en la verificación");
					t.Add("To record the existence of a document in a given date and hour, validity provided by the TSA.\nElectronic certificate is not required. Only select the files and start process.", "Para dejar constancia de la existencia de un documento o archivo en un instante de tiempo determinado. \nNo necesitas certificado electrónico. Sólo tienes que seleccionar los archivos e iniciar operación.");
					t.Add("It is highly recommended to stay updated with any new security matter.\nAre you sure you want to turn off updates?", "Es más que recomendable permanecer actualizado ante cualquier novedad de seguridad.\n¿Está Usted seguro de que desea desactivar las actualizaciones?");
					t.Add("It might be activated upon request of MisaTo Technical Service.", "El servicio de soporte técnico de MisaTo puede requerir su activación.");
					// The protocol list in parentheses keeps its names and "RFC3161". Only
					// "signature", "Timestamps" and "and" are translated inside it.
					t.Add("It performs an automatic matching between files and digital signatures and/or timestamps, providing the validity status of signatures, timestamps and files.\n( PKCS7 / CMS / CAdES, XMLDsig, XAdES, PDF signature / PAdES, Timestamps RFC3161 and OASIS XML TST )", "Se realiza un proceso automático de emparejamientos y asociaciones entre los archivos y las firmas electrónicas y/o sellos de tiempo, proporcionando el estado de validez de firmas, sellos y archivos.\n( PKCS7 / CMS / CAdES, XMLDsig, XAdES, Firma PDF / PAdES, Sello de Tiempo RFC3161 y OASIS XML TST )");
					t.Add("Keep MisaTo always updated. The application is in constant development and supervision to adapt it quickly to any cryptographic new.", "Mantenga siempre actualizado MisaTo. La aplicación está en constante desarrollo y supervisión, para adaptarse rápidamente a cualquier novedad criptográfica.");
					// Control-name keys such as these map to themselves. A lookup of a default
					// control name returns it unchanged rather than missing.
					t.Add("label10", "label10");
					t.Add("label11", "label11");
					t.Add("label18", "label18");
					t.Add("label19", "label19");
					t.Add("label20", "label20");
					t.Add("label21", "label21");
					t.Add("label22", "label22");
					t.Add("label23", "label23");
					t.Add("label24", "label24");
					t.Add("label25", "label25");
					t.Add("label26", "label26");
					t.Add("label27", "label27");
					t.Add("label28", "label28");
					t.Add("label29", "label29");
					t.Add("label3", "label3");
					t.Add("label9", "label9");
					// "labelFilePath" maps to itself like the numbered label names above it.
					t.Add("labelFilePath", "labelFilePath");
					t.Add("Language", "Idioma");
					t.Add("Last Page of PDF", "Última página del PDF");
					// The key has a space before its first "|", and the value has none. Both have
					// three "|" separators, splitting "*.dll" and "*.*" into two
					// description-and-pattern pairs.
					t.Add("Library |*.dll|All files|*.*", "Libreria|*.dll|Todos los archivos|*.*");
					t.Add("License cert chain not verified.", "No se ha verificado la cadena de certificados presente en el PKCS7");
					t.Add("License expired.", "La licencia ha caducado.");
					t.Add("List of personal available certificates", "Lista de Certificados personales disponibles");
					// The value adds "(TSA)", which the key does not have.
					t.Add("List of TimeStamp Servers", "Listado de Servidores de Sello de Tiempo (TSA)");
					t.Add("Location", "Localización");
					t.Add("Log file is used to track possible incidences in implementation. \n", "El archivo de log se podrá emplear para soporte y seguimiento de incidencias. \n");
					t.Add("Log options", "Opciones de Log");
					t.Add("Log path configuration:", "Ruta del archivo de Log:");
					t.Add("Login required", "Requiere inicio de sesión");
					t.Add("manage timestamp server list", "añadir o modificar servidores de Sello de Tiempo");
					t.Add("Manage TimeStamp Server list", "Gestionar lista de servidores de Sello de Tiempo");
					// Four trailing spaces in the key become one in the value. The caller must
					// pass all four to match.
					t.Add("manage TSA Server    ", "gestión servidores TSA ");
					t.Add("manual verification", "verificación manual");
					t.Add("Match of the signature with the associated file", "Correspondencia de la firma con el archivo asociado");
					t.Add("Match of the signature with the file:", "Coincidencia de la firma con el archivo:");
					t.Add("Match of the TimeStamp with the signature:", "Correspondencia del sello con la firma:");
					t.Add("Match:  ", "Correspondencia:  ");
					// The default menu-strip name maps to itself, as the label names above do.
					t.Add("menuStrip1", "menuStrip1");
					t.Add("MiddleCenter", "MiddleCenter");
					t.Add("MiddleLeft", "MiddleLeft");
					t.Add("MiddleRight", "MiddleRight");
					// The unit abbreviation "min." is the same in both languages and maps to
					// itself.
					t.Add("min.", "min.");
					t.Add("Name", "Nombre");
					t.Add("Name of selected file:", "Nombre del fichero seleccionado:");
					t.Add("Name of selected signatures / timestamps:", "Nombre de las firmas/sellos seleccionados:");
					t.Add("Name of the signatures to verify", "Nombre de las firmas/sellos a verificar");
					t.Add("Name:", "Nombre:");
					t.Add("Never remind me more this update", "No volver a recordar esta actualización al inicio");
					t.Add("New Library Data can't have a repeated descriptive name.", "La nueva librería PKCS11 no puede tener un nombre descriptivo ya existente.");
					t.Add("New TimeStamp Server can't have a repeated descriptive name.", "No se puede indicar un nombre descriptivo ya existente.");
					t.Add("Notices", "Avisos");
					t.Add("Next params allow you to set up visible mark features", "Configure las características de la marca visible:");
					// "No" maps to itself. The capitalised "NO" below is a separate key with its
					// own identity entry.
					t.Add("No", "No");
					// "NO" in capitals is a separate key from "No" above, because matching is
					// case-sensitive.
					t.Add("NO", "NO");
					t.Add("None of the personal certificates was able to perform a digital signature", "Ningún certificado del almacén personal es válido para firmar");
					t.Add("Not available time.", "Sin fecha y hora.");
					t.Add("Not coincidence file found.", "No se encontró correspondencia.");
					t.Add("Not included.", "No indicado.");
					t.Add("Obtaining hash", "Obteniendo resumen");
					t.Add("Offline Help Center", "Centro de Ayuda Offline");
					t.Add("Only External Time Stamping", "Sólo Sello de Tiempo Independiente");
					t.Add("Only use Certificates with Digital Signature purpose", "No permitir el uso de certificados sin propósito de firma digital");
					t.Add("Only use Not Expired certificates", "No permitir el uso de certificados electrónicos caducados");
					t.Add("Only use Not Revoked certificates", "No permitir el uso de certificados electrónicos revocados");
					// This Spanish key maps to itself. The English "Advanced options" gives
					// different text.
					t.Add("Opciones avanzadas Firma", "Opciones avanzadas Firma");
					t.Add("Operation Modes:", "Modos de funcionamiento:");
					t.Add("Operation result", "Resultado de la operación");
					t.Add("Options", "Opciones");
					// "Result" is separate from "Operation result" above, though both contain
					// "Resultado".
					t.Add("Result", "Resultado");
					t.Add("Other contact data", "Otros datos de contacto:");
					t.Add("Other options", "Otras configuraciones");
					t.Add("Output directory selection advise", "Aviso de seguridad en selección de carpeta destino");
					t.Add("Output file name is too long. It can't be opened.", "El archivo de salida tiene un nombre demasiado largo. No puede abrirse.");
					t.Add("Output folder", "Carpeta de salida");
					t.Add("Output Folder for signed Documents : ", "Directorio de Salida para los documentos firmados:");
					t.Add("Output Folder Options", "Opciones Carpeta de Salida");
					t.Add("Output mode", "Modo de salida");
					t.Add("Output Mode", "Modo de Salida");
					t.Add("Output Options", "Opciones de Salida");
					t.Add("PAdES profiles", "Perfiles PAdES");
					t.Add("Page on PDF ...", "Página en PDF ...");
					t.Add("Password", "Contraseña");
					t.Add("Password:", "Contraseña:");
					t.Add("Path of associated file:", "Ruta del archivo asociado con la firma:");
					t.Add("PDF  Signatures with certificate and revocation refs. ( PAdES-C )", "Firmas PDF con referencias de certificados y revocación ( PAdES-C )");
					t.Add("PDF Advanced Configuration", "PDF Configuración Avanzada");
					t.Add("PDF Native Signature size reserved (Bytes) :", "Tamaño reservado para la firma nativa PDF (Bytes) :");
					t.Add("PDF Options", "Opciones de PDF");
					t.Add("PDF signature has included a creation time, from signers computer clock.", "La firma de PDF lleva incluido el momento de la creación, procediendo del ordenador del firmante.");
					t.Add("PDF information", "Información de PDF");
					t.Add("PDF Signatures with certificate and revocation values. ( PAdES-XL )", "Firmas PDF con valores de certificados y revocación ( PAdES-XL )");
					t.Add("PDF Visible Signature", "Firma Visible de PDF");
					t.Add("PDF visible widget", "Marca visible de PDF");
					t.Add("PDF with Usage Rights cannot be modified.", "El PDF tiene Derechos de Uso y no puede ser modificado.");
					// This Spanish key maps to itself. "Validity period:" further down gives the
					// same text.
					t.Add("Periodo de validez:", "Periodo de validez:");
					t.Add("PKCS1 generation failed: probably you are using a certificate with wrong key, select another certificate", "Error al generar el PKCS1: probablemente esté empleando un certificado con clave incorrecta, seleccione otro certificado");
					t.Add("PKCS11 libraries allow MisaTo to access smart cards as an alternative to CSP drivers", "Las librerías PKCS11 permiten a MisaTo acceder a las tarjetas criptográficas de una forma alternativa a los drivers CSP.");
					t.Add("Pkcs11 Library", "Librería Pkcs11");
					t.Add("PKCS11 library options", "Opciones de librerías PKCS11");
					t.Add("Pkcs11 Options", "Opciones de PKCS11");
					// The key ends with "\n" and the value does not. The period after "Please" is
					// part of the key.
					t.Add("Please. Type the password of PDF file:\n", "Por favor, introduzca la contraseña del archivo PDF:");
					t.Add("Port number", "Puerto");
					// This Spanish key maps to itself. "Signature preferences" gives a similar
					// text with a lower-case "firma".
					t.Add("Preferencias de la Firma", "Preferencias de la Firma");
					t.Add("Preprocess completed", "Preprocesado completo");
					t.Add("Select PDF for visualization", "Seleccione PDF para visualización");
					t.Add("Previously selected certificate doesn't appear in the store. Please ensure that smart card is correctly inserted", "El certificado preseleccionado no se encuentra en el almacén. Asegurese de que la tarjeta electrónica está bien conectada");
					t.Add("Problem on file access", "Problemas en el acceso al archivo");
					t.Add("Problem reading license file. Invalid format.", "Problemas al leer el archivo de licencia. Formato incorrecto");
					t.Add("Problems found checking revocation status.", "Se encontraron problemas al consultar el estado de revocación.");
					t.Add("Problems were found in trust checks.", "Problemas en la confianza en el firmante.");
					t.Add("Process completed.", "Elemento procesado.");
					t.Add("Processed", "Procesado");
					t.Add("Processing verification", "Procesando verificación");
					t.Add("Processing...", "Procesando...");
					t.Add("Product Id:", "Id Producto:");
					t.Add("Progress status", "Estado de la operación");
					t.Add("Protected PDF failure.", "Fallo de PDF protegido.");
					t.Add("Proxy configuration", "Configuración de Proxy");
					t.Add("Proxy options", "Opciones de Proxy");
					// The capitalised "Prueba" maps to the lower-case "prueba". Because matching
					// is case-sensitive, the returned string is not identical to the key.
					t.Add("Prueba", "prueba");
					t.Add("Reason", "Motivo");
					t.Add("Received hash with an invalid format.", "El hash recibido no se corresponde con el formato esperado");
					t.Add("Reference file", "El archivo");
					// This "_new" key returns "Reintentar" without the suffix.
					t.Add("Reintentar_new", "Reintentar");
					t.Add("Related File", "Archivo asociado");
					t.Add("Remove", "Eliminar");
					t.Add("remove library", "eliminar librería");
					t.Add("reset default options", "restablecer valores por defecto");
					t.Add("Reset default values", "Restablecer valores");
					// This Spanish key maps to itself. The English "Certificate restrictions"
					// gives a singular form.
					t.Add("Restricciones de Certificados", "Restricciones de Certificados");
					t.Add("Revocation data attached was processed.", "Se procesó la revocación incluida en la firma.");
					// Key and value both end in a space after the colon, so a date joined after
					// the label stays separated.
					t.Add("Revocation date: ", "Fecha de revocación: ");
					t.Add("Revocation status of TimeStamp signer:", "Estado de revocación del firmante del sello:");
					t.Add("Revocation status:", "Estado de revocación:");
					t.Add("Revocation: ", "Revocación: ");
					t.Add("Search", "Buscar");
					t.Add("Searching new updates...", "Buscando actualizaciones...");
					t.Add("Security warning", "Aviso de Seguridad");
					// Seven trailing spaces in the key become five in the value. This is a
					// separate key from the forms with leading spaces above.
					t.Add("see certificate       ", "ver certificado     ");
					t.Add("Select", "Selecccionar");
					t.Add("Select a certificate to sign", "Seleccione un Certificado para firmar el documento");
					t.Add("Select a TimeStamp Server (TSA):", "Selecciona un Servidor de Sello de Tiempo:");
					t.Add("Select document page for the visible stamp", "Página para incluir la marca visible");
					t.Add("Select in the list the signer to analyze:", "Selecciona en la lista el firmante a analizar:");
					t.Add("Select one or more files to sign", "Seleccione uno o varios archivos a procesar:");
					// The key ends in five spaces and the value in four. Without all five, the
					// lookup misses.
					t.Add("select output folder     ", "selección carpeta    ");
					t.Add("Select position of the visible stamp", "Posición de la marca visible de la firma / sello");
					// The protocol list is repeated inside the parentheses. Only "Timestamps" and
					// "and" are translated there, and "PDF signature" is left in English.
					t.Add("Select the file to verify and each one of the Signatures and / or external TimeStamps which the application must contrast with.\n( PKCS7 / CMS / CAdES, XMLDsig, XAdES, PDF signature / PAdES, Timestamps RFC3161 and OASIS XML TST )", "Seleccione el archivo a verificar y las firmas y/o sellos de tiempo externos que la aplicación debe contrastar con el  archivo.\n( PKCS7 / CMS / CAdES, XMLDsig, XAdES, PDF signature / PAdES, Sello de tiempo RFC3161 y OASIS XML TST )");
					t.Add("Select the file to verify:", "Seleccione el archivo a verificar:");
					// The key ends with two periods and must be passed that way. The value ends
					// with one. The "\n\n" paragraph breaks are kept in both.
					t.Add("Select the position in the chart on the right.\n\nIf the selection is shown in red is invalid and it is not saved.\n\nThe dimensions are indicative and it will be moved in a relative way to the home page of the signed document..", "Seleccione la posición en el gráfico de la derecha.\n\nSi la selección se muestra en rojo es inválida y no se guardará.\n\nLas dimensiones son orientativas y se trasladarán de forma porcentual a la página del documento firmado.");
					t.Add("Select your Pkcs11 library", "Seleccione su librería Pkcs11");
					t.Add("Selected cert has a revocation status unknown.", "El certificado seleccionado tiene un estado de revocación desconocido.");
					t.Add("Selected cert has an incomplete source data for obtaining revocation info. Revoked status can not be stablished.", "El certificado seleccionado no contiene suficiente información para localizar el estado de revocación. No se puede determinar el estado de la revocación.");
					t.Add("Selected cert has an invalid digital signature.", "El certificado seleccionado tiene una firma digital que no es válida.");
					t.Add("Selected cert has not digital signature purpose.", "El certificado seleccionado no contiene el propósito de firma digital y por tanto no debería usarse para firmar documentos.");
					t.Add("Selected cert has not revocation source available. Revoked status can not be stablished.", "El certificado seleccionado no dispone de mecanismos para determinar el estado de revocación. No se puede establecer el estado de la revocación.");
					t.Add("Selected cert is a selfsigned certificate and would not be recognized for a third authority.", "El certificado seleccionado es un certificado autofirmado, y por ello no está avalado por una entidad reconocida.");
					t.Add("Selected cert is endorsed by a not recognized authority.", "El certificado seleccionado se encuentra avalado por una autoridad no reconocida.");
					t.Add("Selected cert is expired.", "El certificado ha caducado.");
					t.Add("Selected cert is part of a chain that can not be completed.", "El certificado seleccionado forma parte de una cadena que no ha podido completarse.");
					t.Add("Selected cert is revoked.", "El certificado seleccionado está revocado.");
					t.Add("Selected certificate has not an RSA key, therefore any digital signature will be performed", "El certificado seleccionado posee una clave no RSA, por ello no se computará la firma electrónica");
					t.Add("Selected certificate has not yet entered into its validity interval. ", "El certificado seleccionado aún no ha entrado en su periodo de validez.");
					t.Add("Selected Certificate to sign:", "Certificado electrónico seleccionado:");
					t.Add("Selection items", "Elemento listado");
					t.Add("Services", "Servicios");
					t.Add("Set the validity period for the revocation cache: ", "Duración temporal de la caché de revocación: ");
					t.Add("Set up the restrictions and requirements for the electronic certificates:", "Establece los requisitos para los certificados electrónicos:");
					t.Add("Set up your default preferences for the signature process:", "Escoja sus preferencias para el proceso de firma electrónica:");
					t.Add("Set up your preferences related to the format of electronic signatures:", "Seleccione sus preferencias para el formato de firma electrónica:");
					// Algorithm names are kept identical in both languages, so any code that
					// compares the displayed text with these names still matches.
					t.Add("SHA-1", "SHA-1");
					t.Add("SHA-256", "SHA-256");
					t.Add("SHA-384", "SHA-384");
					t.Add("SHA-512", "SHA-512");
					t.Add("Show only the image on the PDF visible Stamp", "Mostrar sólo la imagen de fondo en la marca visible");
					t.Add("Show Visible Mark on PDF Document", "Incluir marca visible en el documento PDF");
					// "SI" in capitals maps to itself. "Yes" further down gives "Si" in mixed
					// case.
					t.Add("SI", "SI");
					// "Sign" and "SIGN" on the next line are separate keys, and each keeps its own
					// case in Spanish.
					t.Add("Sign", "Firmar");
					// The all-capitals "SIGN" gives the all-capitals "FIRMAR".
					t.Add("SIGN", "FIRMAR");
					t.Add("Sign process advise", "Aviso en proceso de firma");
					t.Add("Sign With TimeStamp", "Firmar con Sello de Tiempo");
					t.Add("Sign Without Time-Stamp", "Firmar sin Sello de Tiempo");
					t.Add("Signature buffer not big enough.", "Buffer para firma demasiado pequeño.");
					t.Add("Signature covers only part of the document.", "La firma cubre solamente una parte del documento.");
					t.Add("Signature creation date", "Momento de la firma");
					t.Add("Signature does not match with signed content.", "La firma no se corresponde con el contenido firmado.");
					t.Add("Signature does not match with the file.", "La firma no se corresponde con el archivo.");
					t.Add("Signature files", "Archivos de firma");
					t.Add("Signature files or signed PDF", "Archivos de firma y PDF firmados");
					t.Add("Signature format", "Formato de la firma");
					t.Add("Signature has not creation time included.", "No se indica el instante de tiempo en el que se realizó la firma.");
					t.Add("Signature includes a time stamp created by a third part.", "El firmante incluye un sello de tiempo proporcionado por un tercero.");
					t.Add("Signature matchs with signed content.", "La firma se corresponde con el contenido firmado.");
					t.Add("Signature matchs with the file.", "La firma se corresponde con el archivo.");
					t.Add("Signature not accepted by the user.", "No se ha aceptado la operación de firma");
					t.Add("Signature not associated with any file.", "No se asoció un archivo a la firma.");
					t.Add("Signature Options", "Opciones de Firma");
					t.Add("Signature preferences", "Preferencias de la firma");
					t.Add("Signature structure doesn't meet integrity requirements.", "La estructura no cumple los requisitos de integridad.");
					t.Add("Signature structure meets integrity requirements.", "La estructura satisface los requisitos de integridad.");
					t.Add("Signature with problems.", "La firma presenta problemas.");
					// The slash between the two nouns is kept in the value.
					t.Add("Signature / Stamp completed", "Firma / Sello completado");
					t.Add("Signatures", "Firmas");
					t.Add("Signatures / TimeStamp to contrast", "Firmas / Sellos de tiempo para contrastar");
					// "Signatures log" and "Signatures Log" differ only by one capital letter, yet
					// they give different Spanish texts. Which one is shown depends on the exact
					// case the caller passes.
					t.Add("Signatures log", "Registro de firmas y sellos");
					// This capitalised "Log" key gives "Log de Firmas", which differs from the
					// lower-case key above.
					t.Add("Signatures Log", "Log de Firmas");
					t.Add("Signatures Log Path configuration :", "Ruta configurada para el Registro de firmas y sellos:");
					t.Add("signed", "firmado");
					t.Add("Digitally signed by", "Firmado digitalmente por");
					// "Signed by:" and "Signed by: " on the next line differ only by a trailing
					// space, and each value keeps the same spacing as its key.
					t.Add("Signed by:", "Firmado por:");
					// The trailing space after the colon is part of both key and value.
					t.Add("Signed by: ", "Firmado por: ");
					t.Add("Signed content attached in the signature.", "Contenido firmado incluido en la propia firma.");
					t.Add("Signed data included in the signature itself.", "Los datos firmados están incluidos dentro de la propia firma.");
					t.Add("Signed file can not be found.", "No se encontró el archivo correspondiente a la firma.");
					// These tokens have no spaces. They look like they are built into output file
					// names, so the Spanish value avoids spaces and accents as well, for example
					// "firmado_por" and "selladotiempo".
					t.Add("signed_by", "firmado_por");
					t.Add("Signer certificate depends on an untrusted certificate autority. Maybe you must install CA certificates.", "El certificado firmante depende de una entidad que no es de confianza. Tal vez deba instalar los certificados raíz de la autoridad de certificación.");
					t.Add("Signer certificate has an invalid signature, so it can be manipulated and it's untrusted.", "El certificado firmante tiene una firma inválida por lo que puede estar manipulado y no es confiable.");
					t.Add("Signer certificate has no mechanism to check revocation status.", "El certificado firmante no dispone de mecanismos de consulta del estado de revocación.");
					t.Add("Signer certificate has not digtal signature purpose.", "El certificado firmante no tiene los propósitos necesarios para realizar firma digitales.");
					t.Add("Signer certificate hasn't enough informatiom to check revocation status.", "El certificado firmante no dispone de suficiente información para consultar su estado de revocación.");
					t.Add("Signer certificate is not revoked now.", "El certificado firmante no está revocado en este momento.");
					t.Add("Signer certificate is not revoked.", "El certificado firmante no está revocado.");
					t.Add("Signer certificate is revoked but has an unknown status for the time when the signature was created.", "El certificado está revocado pero se desconoce su estado en el momento de realización de la firma.");
					t.Add("Signer certificate is revoked.", "El certificado firmante está revocado.");
					t.Add("Signer certificate is self-signed and does not depend on a trusted certificate autority.", "El certificado firmante está autofirmado.");
					t.Add("Signer certificate is time invalid and has an unknown status when the signature was created.", "El certificado firmante esta fuera de su periodo de validez y se desconoce su estado en el momento de la firma.");
					t.Add("Signer certificate was revoked when the signature was created.", "El certificado estaba revocado en el momento de la firma.");
					t.Add("Signer certificate was time invalid when the signature was created.", "El certificado firmante había caducado o no era válido en el momento de la firma.");
					// The key ends with two periods and must be passed exactly that way. The value
					// ends with one period.
					t.Add("Signer certificate wasn't revoked when the signature was created..", "El certificado era válido en el momento de la firma.");
					t.Add("Signer computer", "Ordenador del firmante");
					t.Add("Signer has included a creation time for the signature, from its own computer clock.", "El firmante indicó la fecha de realización de la firma según el reloj de su ordenador.");
					t.Add("Signer information", "Información del firmante");
					t.Add("Signer of associated TimeStamp:", "Firmante del sello de tiempo asociado:");
					t.Add("Signer trust:", "Confianza en el firmante:");
					t.Add("Signers:", "Firmantes:");
					t.Add("Signing...", "Firmando...");
					t.Add("smart verification", "verificación inteligente");
					t.Add("Some cert on chain does not fulfil time requirements.", "Un certificado de la cadena no cumple los requisitos de validez temporal.");
					t.Add("Some certificate in certificate chain is revoked.", "Algún certificado de la cadena ha sido revocado.");
					t.Add("Some certificate of the chain has incomplete information to check revocation status.", "Algún certificado de la cadena presenta información incompleta para la consulta del estado de revocación.");
					t.Add("Some certificate of the chain has no mechanism to check revocation status.", "Algún certificado de la cadena no dispone de mecanismos para la consulta del estado de revocación.");
					t.Add("Some certificate of the chain is time invalid and has an unknown status when the signature was created.", "Algún certificado de la cadena de confianza no se encuentra dentro del periodo de validez y se desconoce su estado en el momento de la firma.");
					t.Add("Some certificate of the chain was time invalid when the signature was created.", "Algún certificado de la cadena de confianza no se encontraba dentro del periodo de validez en el momento de la firma.");
					t.Add("Some computers or networks are configured to access Internet through a proxy.\nHere you can set up your proxy configuration, to grant Internet access for MisaTo", "Algunos ordenadores o redes tienen configurado el acceso a Internet a través de Proxy. Puede establecer aquí dichas opciones de Proxy.");
					t.Add("Some configuration options have been moved, in new MisaTo versions, to the control panel.\nYou can access it there from Global Options.", "Varias opciones de configuración se han movido en las nuevas versiones de MisaTo, puede acceder a ellas a través de las \"Opciones generales\" en el Panel de Control.");
					t.Add("* Some devices or plattforms are incompatible with some\nadvanced algorithms.\nIn this cases, we recommend to use default SHA1 hash algorithm.", "* Algunos dispositivos o plataformas son incompatibles\ncon algunos algoritmos de hash avanzados.\nEn estos casos, recomendamos utilizar el algoritmo por defecto SHA1.");
					// "SPANISH" gives "ESPAÑOL" in capitals, keeping the case of the key.
					t.Add("SPANISH", "ESPAÑOL");
					// This key has two spaces between "start" and "process" and five trailing
					// spaces. Its value has seven trailing spaces.
					t.Add("start  process     ", "iniciar operación       ");
					// This key differs from the one above only by one more trailing space, six
					// instead of five, and its value has one more too, eight instead of seven.
					t.Add("start  process      ", "iniciar operación        ");
					t.Add("start and configuration", "inicio y configuración");
					t.Add("Start by default chosen application next time MisaTo starts up", "Arrancar por defecto la opción que seleccione a continuación la próxima vez que ejecute el programa");
					t.Add("Starting...", "Iniciando...");
					t.Add("Startup Application", "Aplicación de Inicio");
					t.Add("Status", "Estado");
					t.Add("Structure integrity:", "Integridad de la estructura:");
					t.Add("subscribe (+)", "suscríbete (+)");
					t.Add("Subscribe to latest news", "Suscríbete a las novedades");
					t.Add("Support", "Soporte");
					t.Add("Technical support", "Soporte técnico");
					t.Add("Temporal failure obtaining revocation status for signer certificate.", "La obtención del estado de revocación para el certificado firmante falló temporalmente.");
					t.Add("Temporal failure obtaining revocation status for some certificate of the chain.", "La obtención del estado de revocación para algún certificado de la cadena falló temporalmente.");
					t.Add("Terms of Use", "Licencia de Uso");
					// "Test" also gives "prueba", the same text as "Prueba".
					t.Add("Test", "prueba");
					t.Add("The application auto-detects Operating System (OS) language and adapts to it.", "La aplicación auto detecta el idioma del sistema operativo y se adapta a él.");
					t.Add("The application is in constant development and supervision to\nadapt it quickly to any cryptographic new.", "La aplicación está en constante desarrollo y supervisión, para adaptarse \nrápidamente a cualquier novedad criptográfica.");
					t.Add("The file can not be opened directly. Do you want to access file directory?", "No se consiguió abrir el archivo directamente. ¿Desea acceder al directorio del archivo?");
					t.Add("The file is not accesible. If it's open by any program, close it and try again.", "El archivo no es accesible. Si el archivo está abierto por algún programa, ciérrelo e inténtelo de nuevo.");
					t.Add("There aren't personal certificates to perform signature", "No se han encontrado certificados personales para firmar");
					t.Add("There is another file with the same name", "Ya existe un archivo con el mismo nombre");
					t.Add("There is not a preselected certificate", "No hay certificado preseleccionado");
					t.Add("There isn't any previous certificate selection", "No se ha configurado ningún certificado previamente");
					t.Add("There isn't any RSA key certificate within the certificate store", "No hay ningún certificado con clave RSA dentro del almacén de certificados");
					t.Add("There was a problem obtaining revocation information of selected certificate.", "No se pudo obtener la información de revocación para el certificado seleccionado en este momento.");
					t.Add("There was a problem obtaining revocation information of some certificate in certificate chain.", "No se pudo obtener la información de revocación de algún certificado de la cadena en este momento.");
					t.Add("Theres is not a preselected output directory", "No ha seleccionado carpeta de salida");
					t.Add("These options are intended to be managed by advanced users.\n", "Estas opciones deben ser manejadas por usuarios avanzados.\n");
					t.Add("This information will appear in the PDF signature / timestamp fields, as extra info related to it.", "Esta información aparecerá en los campos de la firma / sello de PDF como información extra relacionada.");
					t.Add("This operation allows you to stablish the output file names for all signature or timestamp operations.\n\nFor more information about the modes, please consult the application user manual.\n", "Esta operación permite configurar los nombres de los archivos de salida para todos los procesos de firma o sello.\nPara más información acerca de los modos, consulte el manual de la aplicación.\n");
					t.Add("This option erases all the timestamps servers introduced by the user, remaining only the TSA included by default in MisaTo. Do you want to continue?", "Esta opción elimina todos los servidores de sello de tiempo introducidos por el usuario, y mantiene únicamente los predefinidos por MisaTo. ¿Desea continuar?");
					t.Add("Time of signature", "Momento de la firma");
					t.Add("Time stamp doesn't match the signature.", "El sello de tiempo no se corresponde con la firma.");
					t.Add("Time stamp matchs the signature.", "El sello de tiempo se corresponde con la firma.");
					// "Timestamp", "TimeStamp" and "TIMESTAMP" are three separate keys. The first
					// two give the same Spanish.
					t.Add("Timestamp", "Sello de Tiempo");
					t.Add("TimeStamp", "Sello de Tiempo");
					// The all-capitals key gives the all-capitals "SELLO DE TIEMPO".
					t.Add("TIMESTAMP", "SELLO DE TIEMPO");
					t.Add("TimeStamp certificate authority:", "Autoridad de sellado de tiempo:");
					t.Add("TimeStamp is not valid.", "El sello de tiempo no es válido.");
					t.Add("TimeStamp is valid.", "El sello de tiempo es válido.");
					t.Add("TimeStamp Server", "Servidor de Sello de Tiempo");
					t.Add("TimeStamp Server info:", "Información del servidor de Sello de Tiempo:");
					t.Add("Timestamp server list", "Servidores Sello de Tiempo");
					t.Add("Timestamp server must have a syntax valid URL.", "La ruta para el servidor de sello de tiempo debe ser una URL válida.");
					t.Add("Timestamp service of a trusted Timestamp Authority (TSA) provided for MisaTo", "Servicio de Sellado de Tiempo de autoridad de confianza (TSA) proporcionado para MisaTo");
					t.Add("TimeStamp validity:", "Validez del sello de tiempo:");
					t.Add("timestamped", "selladotiempo");
					t.Add("Trust of TimeStamp signer:", "Confianza en el firmante del sello de tiempo:");
					t.Add("Trust problems found for signer.", "Hubo problemas en la comprobación del estado de confianza.");
					t.Add("Trust: ", "Confianza: ");
					t.Add("Trusted signer.", "Firmante de confianza.");
					t.Add("TSA defined by user", "TSA definidos por el usuario");
					t.Add("TSA included with MisaTo", "TSA incluidos con MisaTo");
					t.Add("TSA service of an authorized entity is ofered by Melrotor as a free service for MisaTo.", "El servicio de Sellado de Tiempo de autoridad TSA reconocida es ofrecido por Melrotor con carácter gratuito para MisaTo.");
					t.Add("Type", "Tipo");
					t.Add("Unable to verify online the revocation status of the selected cert.", "No se ha podido verificar online el estado de la revocación del certificado seleccionado.");
					t.Add("Untrusted signer.", "Firmante no confiable.");
					t.Add("Up Head position", "Posición: Arriba Cabecera");
					t.Add("Up Left position", "Posición: Arriba Izquierda");
					t.Add("Up Right position", "Posición: Arriba Derecha");
					t.Add("Update", "Actualizar");
					// This bilingual key maps to itself, so both words are shown unchanged.
					t.Add("Update / Actualización", "Update / Actualización");
					t.Add("Update options", "Opciones de Actualización");
					t.Add("Update Process", "Proceso de Actualización");
					t.Add("Update ready for install", "Actualización lista para instalar");
					t.Add("URL of the timestamp", "URL del Sello de Tiempo");
					t.Add("URL of the Time-Stamp Server :", "URL del Servidor de Sello de Tiempo:");
					t.Add("Use Custom proxy settings", "Configurar Conexión a través de Proxy");
					t.Add("Use Default Internet Explorer proxy settings", "Usar configuración establecida en Internet Explorer");
					t.Add("Use Direct Connection (without proxy)", "Usar Conexión Directa (sin proxy)");
					t.Add("User", "Usuario");
					t.Add("User defined", "Definido por el Usuario");
					t.Add("User explicitly indicates which file must contrast against a set of signatures and/or timestamps.", "El usuario debe indicar explícitamente qué documento validar con un conjunto de firmas y/o sellos de tiempo.");
					t.Add("User license", "Licencia de Uso");
					t.Add("User Manual", "Manual de Usuario");
					t.Add("User name:", "Nombre de Usuario:");
					t.Add("Users can configure here their desired Output Folder for their MisaTo digital signatures.", "Los usuarios pueden configurar la Carpeta de Salida que deseen para las firmas realizadas por MisaTo.");
					// The key is a version-placeholder pattern, and its value is a fixed version
					// text. Whatever the caller passes in must match "V X.X.X.X" exactly for this
					// entry to apply.
					t.Add("V X.X.X.X", "v 1.0.0.0");
					t.Add("Valid result", "Correcto");
					t.Add("Valid signature.", "La firma es válida.");
					t.Add("Validity period:", "Periodo de validez:");
					t.Add("Verification Legend", "Leyenda verificación");
					t.Add("Verification Report", "Informe de Verificación");
					t.Add("VERIFICATION REPORT", "INFORME DE VERIFICACIÓN");
					t.Add("Verify", "Verificar");
					t.Add("VERIFY", "VERIFICAR");
					// "Version " with its trailing space maps to itself. The space separates it
					// from text joined after it.
					t.Add("Version ", "Version ");
					t.Add("view configured certificate", "ver certificado configurado");
					t.Add("view selected folder", "ver carpeta de salida");
					t.Add("Visible signature", "Firma visible");
					t.Add("Waiting for signature / stamp", "Pendiende de Firma / Sello");
					t.Add("Waiting for verification", "Pendiende de verificación");
					t.Add("Warning", "Aviso");
					t.Add("Warning result", "Advertencia");
					t.Add("Warning: Disabling Updates", "Aviso: Desactivando actualizaciones");
					t.Add("Warning: Invalid Selection", "Aviso: Selección inválida");
					t.Add("Warning: Name conflict", "Aviso: Conflicto de nombres");
					t.Add("Web site allocating MisaTo module has not permission to perform digital signature operations.", "No hay permisos para el sitio web donde se aloja el control de firma Melrotor");
					t.Add("Welcome", "Bienvenido");
					t.Add("What do you want to do?", "¿Qué desea hacer?");
					t.Add("Width:", "Anchura:");
					t.Add("Would you like to continue working with it?", "¿Desea continuar trabajando con el certificado escogido?");
					t.Add("www.melrotor.com", "www.vendor.example");
					t.Add("XAdES profiles", "Perfiles XAdES");
					t.Add("XML Signature with certificate and revocation refs. (XAdES-C)", "Firma XML con referencias de certificados y revocación. (XAdES-C)");
					t.Add("XML Signatures with certificate and revocation values.( XAdES-XL )", "Firma XML con valores de certificados y revocación.( XAdES-XL )");
					t.Add("XMLDSig/XAdES based signature", "Firma basada en XMLDsig/XAdES");
					t.Add("Melrotor is an intermediate so it's not responsible of temporal unavailabilities of the service.", "Melrotor actúa como intermediario por lo que no se responsabiliza de la interrupción puntual del servicio.");
					t.Add("Melrotor Systems, S.A.", "Melrotor Systems, S.A.");
					// The application name maps to itself and is never translated.
					t.Add("MisaTo", "MisaTo");
					t.Add("MisaTo - Global Configuration", "MisaTo - Configuración Global");
					// The "MisaTo - " prefix of the key is dropped from the value, so this title
					// shows only "Solicitud de PIN".
					t.Add("MisaTo - PIN request", "Solicitud de PIN");
					t.Add("MisaTo - Sign", "MisaTo - Firmar");
					// The key has a trailing space and the value has none. A caller passing the
					// title without that space finds no entry.
					t.Add("MisaTo - Update Available ", "MisaTo - Actualización Disponible");
					t.Add("MisaTo  Update notices ensure that protocols and algorithms used are valid.\nIf for some reason they were committed and MisaTo is not updated, you signatures may no longer be valid.", "Los avisos de actualización garantizan que MisaTo emplea protocolos y algoritmos válidos.\nSi por alguna razón éstos fueran comprometidos y no actualizara MisaTo, sus firmas podrían dejar de tener validez.");
					t.Add("MisaTo - Verify", "MisaTo - Verificar");
					t.Add("MisaTo access Internet to perform some operations like revocation checks...", "MisaTo accede a Internet para realizar operaciones como comprobación\ndel estado de revocación o solicitud de sellos de tiempo.");
					t.Add("MisaTo Configuration Panels", "Configuración de MisaTo");
					// The key breaks its text twice with "\n", and the value also twice, at points
					// chosen for the Spanish wording.
					t.Add("MisaTo has detected that some component \nhas been outdated.\nMisaTo must update this component now.", "Misato ha detectado que un componente ha quedado \ndesfasado.\nA continuación se procederá con su actualización.");
					// The key has two "\n" breaks, and the value has three, so the Spanish notice
					// takes one more line.
					t.Add("MisaTo has detected that there is an update of \nsome component.\nIt is HIGHLY RECOMMENDED to update now.", "Misato ha detectado que existe una actualización de \nun componente.\nSE RECOMIENDA ENCARECIDAMENTE proceder con \nla actualización.");
					t.Add("MisaTo works well with protected PDF. You only need to\nset up the protection password for the PDF to be operated.", "MisaTo también trabaja con PDF protegidos. Sólo es necesario \nindicar la contraseña de protección del PDF a firmar / sellar.");
					t.Add("xs@melrotor.com", "support@vendor.example");
					// "Yes" gives "Si" in mixed case. This is separate from the all-capitals "SI"
					// identity above.
					t.Add("Yes", "Si");
					t.Add("You are disabling update notices. If you want to restore them you must access Configuration menu.", "Está deshabilitando los avisos de actualización. Si desea posteriormente restaurarlos deberá acceder al menú de Configuración.");
					t.Add("You can also contact through our support form", "También puede contactar vía formulario web");
					t.Add("You can also select and fix your desired application language.", "También se puede seleccionar y fijar aquí el idioma deseado.");
					t.Add("You can not select the same directory for the files and their signatures", "No puede seleccionar el mismo directorio para los archivos y sus firmas");
					t.Add("You can select a default certificate to perform digital signatures. \nThis certificate appears at the start of MisaTo - Sign option as \nthe selected one.", "Selecciona un certificado electrónico por defecto para las firmas \nelectrónicas. Este certificado aparecerá al arrancar \nMisaTo - Firmar como certificado escogido.");
					t.Add("You can select between the available options the start up option for MisaTo.", "Puede configurar cualquiera de las siguientes opciones para \nsu arranque por defecto en MisaTo.");
					t.Add("The visible mark links to the signature / timestamp embeded in the PDF documents", "La marca visible enlaza con la firma / sello de tiempo incrustado en los documentos PDF");
					t.Add("You have not all permission to perform digital signature operations.", "No contiene permiso para realizar todas las operaciones. Saliendo");
					t.Add("You must configure the time-stamp server to perform this operation", "Debe configurar el servidor de sello de tiempo para realizar esta operación");
					t.Add("You must select a certificate with private key.", "Ha de seleccionar un certificado con clave privada");
					t.Add("You must select files to sign", "No ha seleccionado archivos para firmar");
					t.Add("You will need a certificate to perform digital signature", "Necesitará un certificado para realizar la firma digital");
					t.Add("PDF Embedded Signatures in PAdES-BES mode.", "Firma incrustada PDF en modo PAdES-BES");
					t.Add("( PAdES-BES supported only in Adobe Reader X and later )", "( PAdES-BES soportado en Adobe Reader X y posterior )");
					t.Add("Open signed revision", "Abrir revisión firmada");
					t.Add("Signature", "Firma");
					t.Add("Open the whole document", "Abrir documento completo");
					t.Add("WARNING: This signature doesn't cover the whole PDF document", "Advertencia: La firma no cubre todo el documento PDF");
					t.Add("WARNING: PDF Signature is only partial", "Advertencia: Firma de PDF sólo parcial");
					t.Add("Invalid PIN. Please try again", "El Pin es incorrecto. Inténtelo de nuevo");
					t.Add("Blocked PIN. Use the smart card tools to unblock your card", "El Pin se ha bloqueado. Use las herramientas de la tarjeta para desbloquearla.");
					// Filter identifiers such as "adbe.pkcs7.sha1" appear verbatim in both key and
					// value. Only the wording around them is translated.
					t.Add("Use adbe.pkcs7.sha1 filter for embedded PDF Signatures", "Usar filtro adbe.pkcs7.sha1 para firmas incrustadas PDF");
					t.Add("Attach digest when using adbe.pkcs7.detached signatures", "Incrustar hash cuando se utiliza firmas adbe.pkcs7.detached");
					t.Add("(For compatibility with some non standard PDF readers or apps)", "(Para compatibilidad con algunas apps o lectores PDF no estándar)");
					t.Add("Auto-detect PDF and perform embedded PDF TimeStamps.", "Realizar sellos de tiempo incrustados en PDF por defecto.");
					t.Add("( PDF embedded TimeStamp supported only in Adobe Reader X and later )", "( Solo soportado en Adobe Reader X y posterior )");
					t.Add("Apply native timestamps", "Aplicar Sellos incrustados");
					t.Add("Visible stamp", "Marca visible");
					t.Add("Set up your default preferences for independent timestamps:", "Escoja sus preferencias para el sellado de tiempo independiente:");
					t.Add("File Verification Report", "Informe de verificación de Archivo");
					t.Add("Timestamp Verification Report", "Informe de verificación de Sello de Tiempo");
					t.Add("Electronic Signature Verification Report", "Informe de verificación de Firma Electrónica");
					t.Add("Name of file: ", "Nombre del archivo: ");
					t.Add("Directory: ", "Directorio: ");
					t.Add("In the next pages, there will be shown the verification reports for all the electronic signatures / timestamps associated with the verified file.", "En las siguientes páginas se mostrarán los informes de verificación de cada una de las firmas electrónicas y/o sellos de tiempo cuya asociación con el archivo verificado ha sido establecida.");
					t.Add("In the next pages, there will be shown the verification reports for the electronic signatures / timestamps.", "En las siguientes páginas se mostrarán los informes de verificación de las firmas electrónicas y/o sellos de tiempo.");
					// Both key and value start with "\n", so the displayed text begins on a new
					// line. The trailing space after the period is kept in both.
					t.Add("\nTime source: User computer. ", "\nFuente de tiempo: Ordenador del usuario. ");
					// This also starts with "\n". The value is much longer than the key because it
					// spells out the time source in full.
					t.Add("\nTime source: UTC/ROA Spanish oficial Time Service", "\nFuente de tiempo: Hora UTC/ROA del Servicio Oficial de Tiempo del Real Instituto y Observatorio de la Armada (ROA - España)");
					t.Add("Report generation date: ", "Fecha de generación del informe: ");
					t.Add("Signatures / Timestamps associated: ", "Firmas / Sellos asociados: ");
					t.Add("General Information", "Información general");
					t.Add("of the signature", "de la firma");
					t.Add("of the timestamp", "del sello");
					t.Add("Match with the associated file", "Correspondencia con el archivo asociado");
					t.Add("A problem occurred while creating the PDF verification report.", "Ocurrió un problema al crear el archivo PDF de informe de verificación.");
					t.Add("Verification report has been created. Do you want to open the file? \n(It requires a PDF reader application)", "El informe de verificación ha sido creado. ¿Desea abrir el archivo? \n(Requiere aplicación de lectura de PDF)");
					t.Add("Verification report created", "Informe de verificación creado");
					t.Add("Do you want to save the file?", "¿Desea guardar el archivo?");
					t.Add("A problem occurred while saving the file.", "Ocurrió un problema al guardar el archivo PDF.");
					t.Add("The signer recognizes to have created, approved, and sent the message.", "El firmante reconoce haber creado, aprobado y enviado el mensaje.");
					t.Add("The signer recognizes to have received the content of the message.", "El firmante reconoce haber recibido el contenido del mensaje.");
					t.Add("The TSP providing that indication has delivered a message in a local store accessible to the recipient of the message.", "El TSP proveedor de esta indicación ha despachado el mensaje en un almacén accesible al destinatario del mensaje.");
					t.Add("The entity providing that indication has sent the message (but not necessarily created it).", "La entidad que provee esta indicación ha enviado el mensaje (pero no necesariamente creado).");
					t.Add("The signer has approved the content of the message.", "El firmante ha aprobado el contenido del mensaje.");
					t.Add("The signer has created the message (but not necessarily approved, nor sent it).", "El firmante ha creado el mensaje (pero no necesariamente aprobado o enviado).");
					t.Add("Commitment", "Compromiso");
					t.Add("Signer commitment:", "Compromiso del firmante:");
					t.Add("Signature Policy", "Política de Firma");
					t.Add("Signature policy", "Política de firma");
					// "OID" stays untranslated, so the identifier format named in the message
					// matches in both languages.
					t.Add("Policy ID should be a valid OID string", "Id. de la Política debe ser una cadena OID válida");
					t.Add("Policy Id. (OID):", "Id. de la Política (OID):");
					t.Add("Policy Id:", "Id. de la Política:");
					t.Add("Policy Hash:", "Hash de la Política:");
					t.Add("Policy URI:", "URI de la Política:");
					t.Add("Origin", "Origen");
					t.Add("Receipt", "Recepción");
					t.Add("Delivery", "Entrega");
					t.Add("Sender", "Remitente");
					t.Add("Approval", "Aprobación");
					t.Add("Creation", "Creación");
					t.Add("Select signer's commitment for electronic signatures:", "Seleccione el compromiso del firmante para las firmas electrónicas:");
					t.Add("Insert signer's commitment in electronic signatures", "Insertar el compromiso del firmante en la firma");
					t.Add("Define values for a specific electronic signature policy:", "Definir valores para una política de firma electrónica:");
					t.Add("Insert policy values in electronic signatures", "Insertar valores de política en la firma");
					t.Add("Hash Value:", "Valor de resumen:");
					// "Base64" is kept unchanged in the Spanish text.
					t.Add("Hash value should be a valid Base64 string", "El valor de Hash debe ser una cadena Base64 válida");
					t.Add("Hash value not valid for selected algorithm.", "El valor de Hash no es válido para el algoritmo seleccionado");
					t.Add("Policy URI should be a valid URI string", "La URL de la política debe ser una cadena URL válida");
					t.Add("There is no complete revocation info needed for LTV", "Falta información de revocación necesaria para LTV");
					t.Add("TSA policy ID should be a valid OID string", "Id de la política TSA debe ser una cadena OID válida");
					t.Add("Enter TSA policy Id (if necessary):", "Id de Política TSA (si necesita):");
					t.Add("PDF requires a rebuilding process.", "El documento PDF requiere reconstrucción.");
					t.Add("Unsupported protection algorithm.", "Algoritmo de protección no soportado.");
					t.Add("Signature field name to place the visible stamp:", "Nombre de campo de firma para colocar la marca visible:");
					t.Add("* Used by default if available", "* Usado por defecto si está disponible");
					t.Add("Auto-detect XML - FacturaE and perform embedded signature.", "Auto-detectar XML - FacturaE y realizar firma incrustada.");
					t.Add("Error processing XML document.", "Error procesando el documento XML.");
					t.Add("Unrecognized XML format.", "Formato XML no reconocido.");
					t.Add("XML document already signed.", "El documento XML ya está firmado.");
					t.Add("XML file has an invalid encoding", "El archivo XML tiene una codificación inválida");
					t.Add("The signature is too long for a PDF/A document.", "La firma es demasiado grande para PDF/A.");
					t.Add("Ensure PDF/A max buffer size", "Asegurar tamaño máximo de buffer para PDF/A");
					t.Add("Read about MisaTo funcionalities:", "Conozca las funcionalidades de MisaTo:");
					t.Add("Consult our frequently asked questions:", "Consulte nuestras preguntas frecuentes:");
					t.Add("Send us your doubts or suggestions through our form:", "Envíenos sus dudas o sugerencias a través de formulario:");
					t.Add("Include a validity mark within the visible stamp", "Incluir señal de validación en la marca visible");
					t.Add("Don't include date and time of the computer in the visible stamp", "No incluir fecha y hora del ordenador en la marca visible");
					t.Add("Some options may not be compatible or visible within some PDF readers or versions.", "Algunas opciones pueden no ser compatibles o visibles en algunos lectores PDF");
					t.Add("The following options can adjust specific behaviors of the PDF electronic signature.", "Las siguientes opciones pueden ajustar comportamientos específicos de la firma electrónica PDF.");
					t.Add("PDF advanced options", "Opciones avanzadas PDF");
					t.Add("Cancel signature for PDF documents with unsupported features", "Cancelar la firma de documentos PDF con características no soportadas");
					t.Add("Canceled signature for dynamic PDF document", "Firma cancelada para documento PDF dinámico");
					t.Add("Hash algorithm for the TSA:", "Algoritmo de hash para TSA:");
					t.Add("Include values for longevity as PAdES-LTV.", "Incluir valores de longevidad como PAdES-LTV.");
					t.Add("PAdES format supported only in Adobe Reader X and later.", "Formato PAdES solo soportado en Adobe Reader X y posterior.");
					t.Add("PAdES-LTV format replaces -XL profile in PDF.", "PAdES-LTV reemplaza la información del perfil -XL en PDF.");
					// The ".xsig" extension is copied unchanged, so the named file extension is
					// the same in both languages.
					t.Add("Apply .xsig extension for XML FacturaE signatures", "Establecer extensión .xsig para firmas XML formato FacturaE");
					// The updater's texts.
					t.Add("An error happened during install process. Try again later.", "Se produjo un error durante la instalación. Inténtelo más tarde.");
					// This key has no final period. The two similar update-process keys below
					// differ from each other only by a final period, so each is a separate entry.
					t.Add("An error happened during the copy of install file. Try again later", "Se produjo un error al copiar el archivo de instalación. Inténtelo más tarde");
					t.Add("An error happened during update process. Can't complete the update process Try again later.", "Se produjo un error durante la actualización. No se puede completar la actualización. Inténtelo más tarde.");
					// This key and the next are identical except that the next ends in a period.
					// Both entries are needed, and each value keeps the same ending as its key.
					t.Add("An error happened during update process. Try again later", "Se produjo un error durante la actualización. Inténtelo más tarde");
					t.Add("An error happened during update process. Try again later.", "Se produjo un error durante la actualización. Inténtelo más tarde.");
					t.Add("An error happened launching install process. Try again later.", "Se produjo un error al lanzar la instalación. Inténtelo más tarde.");
					t.Add("Completed Download. Checking downloaded files", "Descarga completada. Comprobando los archivos descargados");
					t.Add("Downloaded files correctly checked", "Archivos descargados comprobados correctamente");
					t.Add("Downloading required files...", "Descargando los archivos necesarios...");
					t.Add("Install process failed. Try again later.", "La instalación ha fallado. Inténtelo más tarde.");
					t.Add("Invalid or corrupt downloaded files. Can't complete update process. Try again later", "Archivos descargados no válidos o dañados. No se puede completar la actualización. Inténtelo más tarde");
					t.Add("Obtaining information for the update process...", "Obteniendo la información para la actualización...");
					t.Add("Operation failed", "La operación ha fallado");
					// "Start" gives "Iniciar". This is separate from the padded "start  process"
					// keys.
					t.Add("Start", "Iniciar");
					t.Add("Update install process is beginning", "Comienza la instalación de la actualización");
					t.Add("Update process - MisaTo", "Proceso de actualización - MisaTo");
					t.Add("Update process required information obtained", "Obtenida la información necesaria para la actualización");
					// The flag is set only after every Add has succeeded. Until then, the
					// fast-path check fails and callers go on to the locked block. If an Add
					// throws, this line is never reached.
					TableInitialized = true;
				}
			}
		}

		/// <summary>
		/// The plural-forms table is always empty. No message in this catalogue has a plural
		/// variant, so plural lookups find no entry here.
		/// </summary>
		public static Hashtable GetMsgidPluralTable() {
			// A new Hashtable is created on each call. Changes a caller makes to the returned
			// table are not seen by any other caller.
			Hashtable t = new Hashtable();
			// The new table has no entries, so its Count is 0 and the Hashtable indexer returns
			// null for any message looked up in it.
			return t;
		}
	}
}
