/*
 * Shows a small fixed-size dialog listing the F6, F7, F8 and F12 shortcuts. The constructor swaps
 * the designer's label texts for localized resource strings, and Escape closes the dialog.
 */
using System;
using System.Windows.Forms;
using QuabeLor.Forms;
using QuabeLor.Business;
using QuabeLor.Data.Sige3;
using QuabeLor.Strings;
using QuabeLor.Forms.Containers;
using QuabeLor.Forms.Common;

namespace Refeitório
{
    public partial class quickhelp : FormMioBase
    {
        public quickhelp()
        {
            InitializeComponent();
            // Has to follow InitializeComponent, which creates these controls and gives them
            // Portuguese defaults; before it runs, the fields are null.
            groupBox1.Text = MioResources.Atalhos;
            label5.Text = "F12 - " + MioResources.Sair;
            label4.Text = "F8 - " + MioResources.VendaRefeicao;
            label2.Text = "F7 - " + MioResources.InsercaoManual;
            label1.Text = "F6 - " + MioResources.ConsultarProximasRefeicoes;
        }

        private void quickhelp_Load(object sender, EventArgs e)
        {
        }

        private void quickhelp_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is set on the form, so this sees the key before the focused label does.
            if (e.KeyCode == Keys.Escape) Close();
        }
    }
}
