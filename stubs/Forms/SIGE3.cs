// Stand-in for the SIGE3 suite's shared forms: splash, sign-in (accepts the operator; no real
// sign-in service) and the choice among diners sharing a process number.
using System.Drawing;
using System.Windows.Forms;
using QuabeLor.Business.Utilizadores;
using QuabeLor.Strings;
using QuabeLor.Types.Enums2;

namespace QuabeLor.Forms.SIGE3
{
    public class frmSplash : Form
    {
        public frmSplash(AplicacaoTipos aplicacao, bool topMost)
        {
            FormBorderStyle = FormBorderStyle.None;
            StartPosition = FormStartPosition.CenterScreen;
            ClientSize = new Size(480, 280);
            TopMost = topMost;
            Controls.Add(new Label
            {
                Text = "SIGE3 - " + aplicacao,
                Font = new Font(Font.FontFamily, 20F, FontStyle.Bold),
                Dock = DockStyle.Top,
                Height = 80,
                TextAlign = ContentAlignment.MiddleCenter
            });
        }
    }

    /// <summary>Stand-in sign-in: Ok signs the operator in, Cancel ends the program.</summary>
    public class frmLogin : Form
    {
        public frmLogin(AplicacaoTipos aplicacao)
        {
            Text = "SIGE3 - " + aplicacao;
            StartPosition = FormStartPosition.CenterScreen;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            ClientSize = new Size(280, 100);
            Button ok = new Button { Text = MioResources.Ok, DialogResult = DialogResult.OK, Location = new Point(110, 60) };
            Button cancel = new Button { Text = MioResources.Cancel, DialogResult = DialogResult.Cancel, Location = new Point(195, 60) };
            Controls.Add(new Label { Text = MioResources.Operador, Location = new Point(10, 23), AutoSize = true });
            Controls.Add(new TextBox { Location = new Point(90, 20), Width = 180 });
            Controls.Add(ok);
            Controls.Add(cancel);
            AcceptButton = ok;
            CancelButton = cancel;
        }
    }

    public class frmChooseTipoUtilizador : Form
    {
        private readonly ListBox lista = new ListBox { Dock = DockStyle.Fill, Font = new Font("Microsoft Sans Serif", 14F) };

        private frmChooseTipoUtilizador(UtilizadorList utilizadores)
        {
            Text = MioResources.Escolha_o_utilizador;
            StartPosition = FormStartPosition.CenterScreen;
            ClientSize = new Size(400, 200);
            KeyPreview = true;
            foreach (Utilizador u in utilizadores)
                lista.Items.Add(u.Nome + " - " + u.Grupo.Tipo);
            lista.SelectedIndex = 0;
            lista.DoubleClick += delegate { DialogResult = DialogResult.OK; };
            Controls.Add(lista);
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == Keys.Enter)
                DialogResult = DialogResult.OK;
            else if (keyData == Keys.Escape)
                DialogResult = DialogResult.Cancel;
            else
                return base.ProcessCmdKey(ref msg, keyData);
            return true;
        }

        /// <summary>The diner chosen, or null when cancelled.</summary>
        public static Utilizador Run(UtilizadorList utilizadores)
        {
            using (frmChooseTipoUtilizador frm = new frmChooseTipoUtilizador(utilizadores))
                return frm.ShowDialog() == DialogResult.OK ? utilizadores[frm.lista.SelectedIndex] : null;
        }
    }
}
