/*
 * Event handlers for the output pages of the settings form. Most handlers copy a control's value
 * into the pending settings object sc_temp (its pdfConfig or genericConfig part) and then call
 * enableApplyButton, which forwards to enableApply. Text boxes are handled on Leave, and the
 * Modified flag decides whether Apply is enabled; the flag is then cleared. Reset buttons hand off
 * to reset helpers. The output-folder handlers refresh the open-folder button after the path
 * changes. Dispose releases the designer's components container before the base form cleanup.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Windows.Forms;
using System.IO;

using Org.Melrotor.MisaTo.PluginBase;
using Org.Melrotor.MisaTo.PluginBase.Delegates;
using Org.Melrotor.MisaTo.API_Firma;

namespace Org.Melrotor.MisaTo.Firma
{
    public partial class ConfiguratorPanels : Form
    {
		#region Events & Delegates
        #region PDF sign window/signerDetails
        void cb_excludeDateTimePDF_CheckedChanged(object sender, EventArgs e)
        {
            sc_temp.pdfConfig.excludeDateTime = cb_excludeDateTimePDF.Checked;
            this.enableApplyButton();
        }
        void fieldPDF_tb_Leave(object sender, EventArgs e)
        {
            // namefield is copied on every Leave, even when nothing was typed; only enabling Apply
            // depends on Modified.
            sc_temp.pdfConfig.namefield = fieldPDF_tb.Text;
            TextBox tb = (TextBox)sender;
            if (tb.Modified)
            {
                this.enableApplyButton();
                // Clearing Modified means that leaving the box again without typing will not
                // enable Apply a second time.
                tb.Modified = false;
            }
        }
        void resetDefApp_Click(object sender, EventArgs e)
        {
            // Unlike the other reset buttons, this handler does not call enableApplyButton itself.
            resetWidgPdf();
        }
        void cb_pdfTick_CheckedChanged(object sender, EventArgs e)
        {
            sc_temp.pdfConfig.validityCheck = cb_pdfTick.Checked;
            this.enableApplyButton();
        }
        void cb_forceValidPDFA_CheckedChanged(object sender, EventArgs e)
        {
            sc_temp.pdfConfig.forceValidPDFA = cb_forceValidPDFA.Checked;
            this.enableApplyButton();
        }
        void cb_cancelSpecialPDF_CheckedChanged(object sender, EventArgs e)
        {
            sc_temp.pdfConfig.cancelSpecialPDF = cb_cancelSpecialPDF.Checked;
            this.enableApplyButton();
        }
        void resetAdvPDFbutton_Click(object sender, EventArgs e)
        {
            this.resetAdvPDF();
            this.enableApplyButton();
        }
        #endregion

        #region OutputDir
        void confOutputDir_Click(object sender, EventArgs e)
        {
            this.changeDirOutput();
            this.refreshOutDirConfButtons();
            this.enableApplyButton();
        }
        void seeCarpet_Click(object sender, EventArgs e)
        {
            // If the configured folder does not exist on disk, the click does nothing.
            if (Directory.Exists(sc_temp.genericConfig.PathCarpetaSalida)) MelrotorCrypto.WinExports.ShellOpen(sc_temp.genericConfig.PathCarpetaSalida);
        }
        void resetOutputDir_Click(object sender, EventArgs e)
        {
            this.resetDirOut();
            this.refreshOutDirConfButtons();
            this.enableApplyButton();
        }
        void textCarp_GotFocus(object sender, EventArgs e)
        {
            // Focus is moved to the confCarp button, so the path box does not keep the caret and
            // the path is chosen through the folder dialog instead.
            this.confCarp.Focus();
        }
        /// <summary>
        /// On OK, the selected path is stored in sc_temp, shown in textCarp and tinted light green.
        /// On Cancel, nothing changes. Any exception is logged and not rethrown, so the callers go
        /// on to refresh buttons and enable Apply in either case.
        /// </summary>
        private void changeDirOutput()
        {
            try
            {
                FolderBrowserDialog d = new FolderBrowserDialog();
                if (d.ShowDialog() == DialogResult.OK)
                {
                    sc_temp.genericConfig.PathCarpetaSalida = d.SelectedPath;
                    textCarp.Text = d.SelectedPath;
                    textCarp.BackColor = Color.FromArgb(220, 255, 220);
                }
            }
            catch (Exception ex)
            {
                PluginConnect.Log(ex);
            }
        }
        /// <summary>
        /// seeCarpet is enabled only while the configured output path exists as a directory. A path
        /// that is deleted later disables it on the next refresh.
        /// </summary>
        private void refreshOutDirConfButtons()
        {
            if (Directory.Exists(sc_temp.genericConfig.PathCarpetaSalida))
            {
                seeCarpet.Enabled = true;
            }
            else
            {
                seeCarpet.Enabled = false;
            }
        }
        #endregion

        #region ModeOut
        void radioModeSimple_CheckedChanged(object sender, EventArgs e)
        {
            // The mode is set without checking the radio button's Checked value, then passed to
            // activeTextExpression so that the expression box matches it.
            sc_temp.genericConfig.modoDeSalida.modeExpression = ModoDeSalida.modeExpressionValues.SIMPLE;
            this.activeTextExpression(sc_temp.genericConfig.modoDeSalida.modeExpression);
            this.enableApplyButton();
        }
        void radioModeDefault_CheckedChanged(object sender, EventArgs e)
        {
            sc_temp.genericConfig.modoDeSalida.modeExpression = ModoDeSalida.modeExpressionValues.DEFAULT;
            this.activeTextExpression(sc_temp.genericConfig.modoDeSalida.modeExpression);
            this.enableApplyButton();
        }
        void radioModeAuthen_CheckedChanged(object sender, EventArgs e)
        {
            sc_temp.genericConfig.modoDeSalida.modeExpression = ModoDeSalida.modeExpressionValues.AUTHEN;
            this.activeTextExpression(sc_temp.genericConfig.modoDeSalida.modeExpression);
            this.enableApplyButton();
        }
        void radioModeCustody_CheckedChanged(object sender, EventArgs e)
        {
            sc_temp.genericConfig.modoDeSalida.modeExpression = ModoDeSalida.modeExpressionValues.CUSTODY;
            this.activeTextExpression(sc_temp.genericConfig.modoDeSalida.modeExpression);
            this.enableApplyButton();
        }
        void radioModeCustom_CheckedChanged(object sender, EventArgs e)
        {
            sc_temp.genericConfig.modoDeSalida.modeExpression = ModoDeSalida.modeExpressionValues.CUSTOM;
            this.activeTextExpression(sc_temp.genericConfig.modoDeSalida.modeExpression);
            this.enableApplyButton();
        }
        void textExpression_Leave(object sender, EventArgs e)
        {
            TextBox tb = (TextBox)sender;
            // The expression is stored only when the user edited the box. Leaving it unchanged
            // neither writes it nor enables Apply.
            if (tb.Modified)
            {
                sc_temp.genericConfig.modoDeSalida.expression = textExpression.Text;
                tb.Modified = false;
                this.enableApplyButton();
            }
        }
        void resetOututMode_Click(object sender, EventArgs e)
        {
            this.resetModeOut();
            this.enableApplyButton();
        }
        #endregion

        #region SigLog
        void rutaLogFirma_Leave(object sender, EventArgs e)
        {
            TextBox t = (TextBox)sender;
            if (t.Modified)
            {
                // The log path is taken as typed. It is not checked against the file system here.
                sc_temp.genericConfig.PathRegistroSalida = rutaLogFirma.Text;
                this.enableApplyButton();
                t.Modified = false;
            }
        }
        void enableLogSig_CheckedChanged(object sender, EventArgs e)
        {
            // The checkbox state maps directly to enableLogFirma, which is applied together with
            // the other pending settings.
            sc_temp.genericConfig.enableLogFirma = enableLogSig.Checked;
            this.enableApplyButton();
        }
        void resetSigLogConf_Click(object sender, EventArgs e)
        {
            this.resetRegAdv();
            this.enableApplyButton();
        }
        #endregion

        #region Advanced
        void resetAdvancedConf_Click(object sender, EventArgs e)
        {
            resetOtherAdv();
            this.enableApplyButton();
        }
        void csizeConf_Leave(object sender, EventArgs e)
        {
            TextBox t = (TextBox)sender;
            if (t.Modified)
            {
                // The size is parsed in three steps. Int32.Parse is tried first. If that fails,
                // Double.Parse is tried and the result is rounded. If both fail, the value is -1.
                // For example, "12" gives 12, "3.4" gives 3, and "abc" gives -1. Math.Round uses
                // banker's rounding by default, so "2.5" gives 2.
                int tamField;
                try
                {
                    tamField = Int32.Parse(t.Text);
                }
                catch (Exception) // if can't parse an integer ej:(3.4), with int.parse, parse a double and round it.
                {
                    try
                    {
                        double tamFieldDouble = Double.Parse(t.Text);
                        // asign the rounded value to int
                        tamField = (int)Math.Round(tamFieldDouble);
                    }
                    catch (Exception) // if not possible, asign -1
                    {
                        sc_temp.pdfConfig.csizeConf = -1;
                        tamField = sc_temp.pdfConfig.csizeConf;
                    }

                }
                // The parsed value is stored and then read back from csizeConf. The box is
                // rewritten with that stored value, so "3.4" is shown as "3" after leaving.
                sc_temp.pdfConfig.csizeConf = tamField;
                tamField = sc_temp.pdfConfig.csizeConf;
                t.Text = tamField.ToString();
                this.enableApplyButton();
                t.Modified = false;
            }
        }
        #endregion
		#endregion
		#region Metodos
		/// <summary>
		/// A thin wrapper, so the handlers share one call that forwards to enableApply.
		/// </summary>
		private void enableApplyButton(){
        	this.enableApply();
        }
        #endregion

        /// <summary>
        /// Disposes resources used by the form.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Managed components are disposed only on an explicit Dispose(true), not during
            // finalization. The base form cleanup runs in both cases.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
    }
}
