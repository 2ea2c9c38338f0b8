/*
 * Main window whose toolbar opens three modules as modal dialogs, each only when
 * Statiche.licenziato is true, otherwise showing a message that the registered version is needed;
 * the exit button closes the form. ApriModulo takes a factory rather than a form, so no module is
 * built while unlicensed.
 */
using System;
using System.Windows.Forms;

namespace LottoSpiato
{
    public partial class FormMain : Form
    {
        public FormMain()
        {
            InitializeComponent();
        }

        /// <summary>
        /// I moduli sono le funzioni della versione registrata: senza licenza restano bloccati.
        /// </summary>
        private void ApriModulo(Func<Form> creaModulo)
        {
            if (!Statiche.licenziato)
            {
                MessageBox.Show("Questo modulo richiede la versione registrata del programma", "Attenzione", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                // A form shown with ShowDialog is not disposed when it closes, so the using block
                // disposes it once the dialog returns.
                using (Form modulo = creaModulo())
                    modulo.ShowDialog(this);
            }
        }

        private void toolStripButtonSpia_Click(object sender, EventArgs e)
        {
            ApriModulo(() => new FormModuloSpia());
        }

        private void toolStripButtonSpiaUguale_Click(object sender, EventArgs e)
        {
            ApriModulo(() => new FormModuloSpiaUguale());
        }

        private void toolStripButtonAmboSpia_Click(object sender, EventArgs e)
        {
            ApriModulo(() => new FormModuloAmboSpia());
        }

        private void toolStripButtonEsci_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
