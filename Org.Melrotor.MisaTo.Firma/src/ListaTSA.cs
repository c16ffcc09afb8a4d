/*
 * A modal dialog that edits a private dictionary of TSA servers keyed by name, filled from the
 * group it is given. The list box shows the keys sorted, and each selection loads that entry into
 * the text boxes through show. Add/Modify (save) writes the boxes into an existing user entry or a
 * new one, then refills the list with that name selected. Remove deletes a user entry. System
 * entries (DeSistema) appear by name only, and neither save nor remove changes them. Cancel only
 * sets the dialog result, so the caller decides from that result whether to read
 * getConfiguredList.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

using Org.Melrotor.MisaTo.API_Firma;

namespace Org.Melrotor.MisaTo.Firma
{
    /// <summary>
    /// Edits a copy of the TSA list: the user adds, changes and removes their own servers; the
    /// system TSAs are listed but stay as they are. OK keeps the copy (getConfiguredList).
    /// </summary>
    public class ListaTSA : Form
    {
        /// <summary>
        /// Keys are the names the group reports. save also uses the trimmed name as the key of each
        /// new entry, so lookups by key and by Nombre agree for entries added here.
        /// </summary>
        private Dictionary<string, TSAServerData> lista = new Dictionary<string, TSAServerData>();
        private ListBox names = new ListBox();
        private TextBox tbName = new TextBox(), tbUrl = new TextBox(), tbUser = new TextBox(), tbPass = new TextBox(), tbPolicy = new TextBox();
        private CheckBox cbAuth = new CheckBox();

        public ListaTSA(TSAServerData.GrupoServidores servidores)
        {
            // The dictionary is filled before the controls are built because fill(null) at the end
            // lists its keys.
            foreach (KeyValuePair<string, TSAServerData> kv in servidores.getListaServidores())
                lista.Add(kv.Key, kv.Value.Clone());
            Text = Lang.getString("Timestamp servers");
            ClientSize = new Size(470, 260);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = MinimizeBox = false;
            StartPosition = FormStartPosition.CenterParent;
            names.Name = "names";
            names.SetBounds(10, 10, 170, 200);
            // Each selection change refreshes the boxes. This includes changes made by fill when
            // it clears and reselects the list.
            names.SelectedIndexChanged += delegate { show(); };
            Controls.Add(names);
            string[] labels = { "Name:", "URL:", "User:", "Password:", "Policy OID:" };
            TextBox[] boxes = { tbName, tbUrl, tbUser, tbPass, tbPolicy };
            string[] keys = { "tbName", "tbUrl", "tbUser", "tbPass", "tbPolicy" };
            // The three arrays run in parallel: index i gives the label text, the box and its
            // control name. Rows are 28 pixels apart, so i=4 (Policy OID) puts its box at y=122.
            for (int i = 0; i < boxes.Length; i++)
            {
                Label l = new Label();
                l.Text = Lang.getString(labels[i]);
                l.SetBounds(190, 13 + i * 28, 80, 20);
                boxes[i].Name = keys[i];
                boxes[i].SetBounds(270, 10 + i * 28, 190, 20);
                Controls.Add(l);
                Controls.Add(boxes[i]);
            }
            tbPass.UseSystemPasswordChar = true;
            cbAuth.Name = "cbAuth";
            cbAuth.Text = Lang.getString("Authentication required");
            cbAuth.SetBounds(270, 150, 190, 20);
            Controls.Add(cbAuth);
            addButton("save", "Add/Modify", 190, 180, delegate { save(); });
            addButton("remove", "Remove", 290, 180, delegate { remove(); });
            // Accept and Cancel get no click handler. Their DialogResult closes the modal dialog
            // with that result, and AcceptButton and CancelButton map Enter and Esc to them.
            Button ok = addButton("ok", "Accept", 270, 225, null);
            ok.DialogResult = DialogResult.OK;
            Button cancel = addButton("cancel", "Cancel", 370, 225, null);
            cancel.DialogResult = DialogResult.Cancel;
            AcceptButton = ok;
            CancelButton = cancel;
            // Nothing is selected at first, so the boxes start empty.
            fill(null);
        }

        private Button addButton(string name, string text, int x, int y, EventHandler click)
        {
            Button b = new Button();
            b.Name = name;
            b.Text = Lang.getString(text);
            b.SetBounds(x, y, 90, 26);
            if (click != null)
                b.Click += click;
            Controls.Add(b);
            return b;
        }

        private void fill(string select)
        {
            // List<string>.Sort uses the default string comparison. names.SelectedItem then
            // selects the given name, or nothing for null.
            List<string> l = new List<string>(lista.Keys);
            l.Sort();
            names.Items.Clear();
            names.Items.AddRange(l.ToArray());
            names.SelectedItem = select;
        }

        private TSAServerData selected()
        {
            // The list holds only lista's keys, so this lookup finds an entry for any selected
            // item.
            return names.SelectedItem == null ? null : lista[(string)names.SelectedItem];
        }

        /// <summary>System TSAs show their name only.</summary>
        private void show()
        {
            TSAServerData t = selected();
            // own is false both with no selection and for a system entry, and either case blanks
            // the URL, credentials, policy and check box.
            bool own = t != null && !t.DeSistema;
            tbName.Text = t == null ? "" : t.Nombre;
            tbUrl.Text = own ? t.Url : "";
            tbUser.Text = own ? t.Usuario : "";
            tbPass.Text = own ? t.Password : "";
            tbPolicy.Text = own ? t.PolicyId : "";
            cbAuth.Checked = own && t.Autenticado;
        }

        /// <summary>
        /// A new name adds a server, the name of one of the user's servers changes it. The URL
        /// must be an absolute http(s) URI; a system TSA's name is refused.
        /// </summary>
        private void save()
        {
            string name = tbName.Text.Trim();
            Uri uri;
            // An absolute URI is required, and its scheme must begin with "http", which admits
            // http and https. Relative text or an ftp URI shows the message and changes nothing.
            if (Utils.isEmpty(name) || !Uri.TryCreate(tbUrl.Text.Trim(), UriKind.Absolute, out uri) || !uri.Scheme.StartsWith("http"))
            {
                MessageBox.Show(this, Lang.getString("Introduce a name and a valid URL for the timestamp server"));
                return;
            }
            TSAServerData t;
            // Keys are compared case-sensitively, so a name that differs only in case adds a new
            // entry.
            if (lista.TryGetValue(name, out t))
            {
                if (t.DeSistema)
                {
                    MessageBox.Show(this, Lang.getString("System timestamp servers can not be modified"));
                    return;
                }
            }
            else
            {
                // A new entry is built from the name, "SHA256" and null or false for its other
                // arguments. The assignments below then set its URL, credentials, policy and
                // authentication flag.
                t = new TSAServerData(name, null, null, null, false, false, false, null, "SHA256");
                lista.Add(name, t);
            }
            // The parsed Uri's text is stored, not what was typed, so it can differ slightly; for
            // example, a bare host gains a trailing slash.
            t.Url = uri.ToString();
            t.Usuario = tbUser.Text;
            t.Password = tbPass.Text;
            // A blank policy is stored as null. The user and password are kept exactly as typed,
            // without trimming.
            t.PolicyId = Utils.isEmpty(tbPolicy.Text.Trim()) ? null : tbPolicy.Text.Trim();
            t.Autenticado = cbAuth.Checked;
            // Selecting the saved name reloads the boxes from the stored entry through show.
            fill(name);
        }

        private void remove()
        {
            TSAServerData t = selected();
            // An empty selection or a system entry is ignored without any message.
            if (t != null && !t.DeSistema)
            {
                lista.Remove(t.Nombre);
                fill(null);
            }
        }

        /// <summary>
        /// Returns the dialog's own dictionary, not a copy, whichever button closed the dialog.
        /// </summary>
        public Dictionary<string, TSAServerData> getConfiguredList()
        {
            return lista;
        }
    }
}
