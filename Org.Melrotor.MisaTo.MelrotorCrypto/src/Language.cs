/*
 * Translates user-interface text through a gettext catalog held in one static field, so the
 * catalog is shared by every Language instance. getString builds that catalog on first use through
 * restartLang, and returns the input text unchanged when no catalog can be built. changeFormLang
 * and changeComboBox walk Windows Forms controls and replace their visible text with the catalog's
 * translation. The catalog's keys must therefore match the designer text, with CRLF line breaks
 * turned into LF.
 */
using System;
using System.Windows.Forms;
using System.Threading;


using GNU.Gettext;

namespace Org.Melrotor.MisaTo.MelrotorCrypto
{
    public class Language
    {
        public string name;
        public string lang;
        public string uiCulture;
        public string culture;
        public string messageAccept;
        public string messageCancel;
        public string acceptSt;
        public string cancelSt;
        
        /// <summary>
        /// Static, so the catalog built by any instance, using that instance's basename, serves
        /// getString calls on all instances.
        /// </summary>
        private static GettextResourceManager catalog;
        public string basename = null;

        public Language()
        {
            //Default
        }

        public Language(string basename)
        {
            this.basename = basename;

        }

        public Language(string lang, string name, string uiCulture, string culture) : this()
        {
            this.lang = lang;
            this.name = name;
            this.uiCulture = uiCulture;
            this.culture = culture;
        }

        /// <summary>
        /// Returns true once the catalog is built, and false only when building it throws. As a
        /// side effect, culture and uiCulture are overwritten with the current thread's culture
        /// names, replacing any values given to the constructor.
        /// </summary>
        public bool restartLang()
        {
            try
            {
                if (basename == null)
                {
                    catalog = new GettextResourceManager();
                }
                else
                {
                    catalog = new GettextResourceManager(basename);

                }

                try
                {

                    culture = Thread.CurrentThread.CurrentCulture.Name;
                    uiCulture = Thread.CurrentThread.CurrentUICulture.Name;


                }
                catch {

                }
                return true;
            }
            catch
            {
                
            }
            return false;
        }

        public string getString(string st)
        {
            // The catalog is built on the first lookup. If that fails, the key itself is returned,
            // and the next call tries again.
            if (catalog == null && !restartLang())
            {
                return st;
            }

            if (catalog == null)
                return st;
            


            return catalog.GetString(st);



        } 

        /**
         * Change text from text in form 
         */
        public void changeFormLang(Control c)
        {
            //Recursive
            if (c.Controls != null)
            {
                foreach (Control ctrl in c.Controls)
                {
                    changeFormLang(ctrl);
                }
            }

            if (c is ToolStrip)
            {
                ToolStrip ts = (ToolStrip) c;

                //Recursive function for ToolstripMenuItems
                
                Utils.Proc<ToolStripItemCollection> doStrip = null;
                // doStrip is assigned after it is declared so the anonymous method can call itself
                // for nested drop-down menus. Each item's children are translated before the
                // item's own text.
                doStrip = delegate(ToolStripItemCollection tsCol)
                {
                    foreach (ToolStripItem comp in tsCol)
                    {
                        if (comp is ToolStripMenuItem)
                        {
                            ToolStripMenuItem menuItem = (ToolStripMenuItem)comp;
                            if (menuItem.DropDownItems != null)
                            {
                                doStrip(menuItem.DropDownItems);
                            }
                        }
                        comp.Text = getString(FixBR(comp.Text));
                    }
                };
                doStrip(ts.Items);

            }
            else if (c is Button || c is Label || c is GroupBox || c is RadioButton || c is CheckBox || c is ToolStrip || c is Form)
            {
                c.Text = getString(FixBR(c.Text)) ;
            }
        }

        /// <summary>
        /// Example: designer text "Line1\r\nLine2" is looked up as "Line1\nLine2".
        /// </summary>
        private static string FixBR(string p)
        {
            return p.Replace("\r\n", "\n");
        }

        public void changeComboBox(ComboBox comboBox)
        {
            if (comboBox.Items == null)
                return;

            if (comboBox.Items.Count <= 0)
                return;

            for (int i = 0; i < comboBox.Items.Count; i++)
            {
                // Only string items are translated and replaced in place; items of other types
                // keep their display text.
                if (comboBox.Items[i] != null && comboBox.Items[i] is string )
                {
                    comboBox.Items[i] = getString((string)comboBox.Items[i]);
                }          
            }
        }
    }
}
