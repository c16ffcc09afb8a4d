/*
 * Builds the global options dialog in code and moves a GlobalConfig in and out of it. InitValues
 * stores the current config and the defaults, then calls show, which fills the controls and a
 * private list of library clones. Add and remove edit that list, and fillList redraws the ListView
 * from it. ok_Click clones the stored config, writes the controls and the list into the clone and
 * sets the OK result. InitValues must run before the dialog is used, since show, Reset, Accept and
 * the library buttons all need what it stores.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Org.Melrotor.MisaTo.PKCS11_proxy;

namespace Org.Melrotor.MisaTo.ACenter
{
    /// <summary>
    /// The global options dialog: start-up plugin, log and PKCS#11 libraries. OK leaves the edited
    /// copy in GC_FutureConfig; the config given to InitValues is never changed.
    /// </summary>
    public class Configurator : Form
    {
        /// <summary>
        /// Stays null until Accept is pressed; Cancel leaves it as it was.
        /// </summary>
        public GlobalConfig GC_FutureConfig;
        /// <summary>
        /// Basis of the clone made on Accept, so settings the dialog does not show are carried
        /// over.
        /// </summary>
        public GlobalConfig GC_OldConfig;
        private GlobalConfig def;
        /// <summary>
        /// Working list of libraries; fillList keeps ListView rows in the same order, so a row
        /// index is also an index into this list.
        /// </summary>
        private List<PKCS11Library> libs;
        /// <summary>Plugin names in the order of the start-up list; null is the control panel.</summary>
        private static readonly string[] apps = { null, "sign", "verify", "timestamp" };
        /// <summary>
        /// Item order must match apps: item i stores apps[i] on Accept.
        /// </summary>
        private ComboBox comboStart = new ComboBox();
        private CheckBox checkLog = new CheckBox();
        private TextBox textLog = new TextBox();
        private CheckBox checkP11 = new CheckBox();
        private ListView listP11 = new ListView();
        private TextBox textLibName = new TextBox();
        private TextBox textLibPath = new TextBox();

        public Configurator()
        {
            Text = "MisaTo - Global Configuration";
            ClientSize = new Size(540, 470);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = MinimizeBox = false;
            StartPosition = FormStartPosition.CenterParent;
            // Groups stack down the form (10–70, 80–170, 180–420) and leave room for the bottom
            // buttons at 435.
            GroupBox start = box("Startup Application", 10, 60);
            comboStart.Name = "comboStart";
            comboStart.DropDownStyle = ComboBoxStyle.DropDownList;
            comboStart.Items.AddRange(new object[] { "Control Panel", "Sign", "Verify", "TimeStamp" });
            comboStart.Bounds = new Rectangle(15, 25, 250, 22);
            start.Controls.Add(comboStart);
            GroupBox log = box("Log options", 80, 90);
            put(log, checkLog, "checkLog", "Enable log dump into configured file", 15, 22, 490);
            log.Controls.Add(new Label { Text = "Log path configuration:", Bounds = new Rectangle(15, 52, 150, 20) });
            put(log, textLog, "textLog", "", 170, 50, 330);
            GroupBox p11 = box("Pkcs11 Options", 180, 240);
            put(p11, checkP11, "checkP11", "Enable Pkcs11 functionality to use smart card certificates", 15, 22, 490);
            listP11.Name = "listP11";
            listP11.View = View.Details;
            listP11.FullRowSelect = true;
            listP11.HideSelection = false;
            listP11.Columns.Add(Lang.getString("Name"), 150);
            listP11.Columns.Add(Lang.getString("Pkcs11 Library"), 330);
            listP11.Bounds = new Rectangle(15, 50, 490, 110);
            p11.Controls.Add(listP11);
            p11.Controls.Add(new Label { Text = "Name", Bounds = new Rectangle(15, 166, 150, 18) });
            p11.Controls.Add(new Label { Text = "Pkcs11 Library", Bounds = new Rectangle(170, 166, 300, 18) });
            put(p11, textLibName, "textLibName", "", 15, 184, 150);
            put(p11, textLibPath, "textLibPath", "", 170, 184, 335);
            button(p11, "buttonAdd", "add library", 285, 208, add_Click);
            button(p11, "buttonRemove", "remove library", 395, 208, remove_Click);
            // Reset redisplays the defaults through show, which clones their libraries, so later
            // edits never reach def; nothing is kept unless Accept follows.
            button(this, "buttonReset", "Reset default values", 10, 435, delegate { show(def); });
            Button ok = button(this, "buttonOK", "Accept", 320, 435, ok_Click);
            // No click handler: its DialogResult alone closes the form.
            Button cancel = button(this, "buttonCancel", "Cancel", 430, 435, null);
            cancel.DialogResult = DialogResult.Cancel;
            AcceptButton = ok;
            CancelButton = cancel;
            Lang.changeFormLang(this);
            Lang.changeComboBox(comboStart);
        }

        /// <summary>
        /// Shows cur; def is what "Reset default values" shows. The options fit in one page, so
        /// there is no section to open and the first argument is not used.
        /// </summary>
        public void InitValues(string section, GlobalConfig cur, GlobalConfig def)
        {
            GC_OldConfig = cur;
            this.def = def;
            show(cur);
        }

        private void show(GlobalConfig c)
        {
            // An unknown plugin name gives -1, which is raised to 0, the control panel. A null
            // name matches index 0 directly, and "verify" gives 2.
            comboStart.SelectedIndex = Math.Max(0, Array.IndexOf(apps, c.startAppSt));
            checkLog.Checked = c.enabledLOG;
            textLog.Text = c.PathLOG;
            checkP11.Checked = c.enabledP11;
            // A null library list shows as empty; otherwise each library is cloned so add and
            // remove never touch c's own list.
            libs = c.libreriasP11 == null ? new List<PKCS11Library>() : c.libreriasP11.ConvertAll(delegate(PKCS11Library l) { return (PKCS11Library)l.Clone(); });
            fillList();
        }

        private void fillList()
        {
            listP11.Items.Clear();
            foreach (PKCS11Library lib in libs)
            {
                listP11.Items.Add(new ListViewItem(new string[] { lib.Nombre, lib.Ruta }));
            }
        }

        private void add_Click(object sender, EventArgs e)
        {
            string name = textLibName.Text.Trim();
            string path = textLibPath.Text.Trim();
            // Both fields are required after trimming; nothing is added otherwise.
            if (name.Length == 0 || path.Length == 0)
            {
                MessageBox.Show(this, Lang.getString("All the fields marked with * must be introduced before accepting."), Lang.getString("Warning"));
                return;
            }
            // Names are compared with ==, so case matters: "Card" and "card" may both be added.
            if (libs.Exists(delegate(PKCS11Library l) { return l.Nombre == name; }))
            {
                MessageBox.Show(this, Lang.getString("New Library Data can't have a repeated descriptive name."), Lang.getString("Warning"));
                return;
            }
            libs.Add(new PKCS11Library { Nombre = name, Ruta = path });
            textLibName.Text = textLibPath.Text = "";
            fillList();
        }

        private void remove_Click(object sender, EventArgs e)
        {
            // With nothing selected this does nothing; with several rows selected only the first
            // selected one is removed.
            if (listP11.SelectedIndices.Count > 0)
            {
                libs.RemoveAt(listP11.SelectedIndices[0]);
                fillList();
            }
        }

        private void ok_Click(object sender, EventArgs e)
        {
            // Starting from a clone keeps every option this dialog does not edit.
            GlobalConfig c = GC_OldConfig.Clone();
            // DropDownList plus show always leave an index from 0 to 3, the range of apps.
            c.startAppSt = apps[comboStart.SelectedIndex];
            c.enabledLOG = checkLog.Checked;
            // An empty path is stored as empty; nothing here fills in a default.
            c.PathLOG = textLog.Text.Trim();
            c.enabledP11 = checkP11.Checked;
            // The clone takes the dialog's working list itself, not a further copy.
            c.libreriasP11 = libs;
            GC_FutureConfig = c;
            DialogResult = DialogResult.OK;
        }

        private GroupBox box(string text, int y, int height)
        {
            // Each group spans 520 of the 540-pixel client width, leaving 10 on each side.
            GroupBox g = new GroupBox { Text = text, Bounds = new Rectangle(10, y, 520, height) };
            Controls.Add(g);
            return g;
        }

        private static void put(Control parent, Control c, string name, string text, int x, int y, int width)
        {
            c.Name = name;
            c.Text = text;
            // Every control placed by put is 22 pixels high; only position and width vary.
            c.Bounds = new Rectangle(x, y, width, 22);
            parent.Controls.Add(c);
        }

        private static Button button(Control parent, string name, string text, int x, int y, EventHandler click)
        {
            Button b = new Button { Name = name, Text = text, Bounds = new Rectangle(x, y, 100, 26) };
            // A null handler gives a button that acts only through its DialogResult, as Cancel
            // does.
            if (click != null)
            {
                b.Click += click;
            }
            parent.Controls.Add(b);
            return b;
        }
    }
}
