/*
 * Dialog for editing the parameters object from MioApplication.SIGE.Refeitorio.Params. The
 * constructor builds the controls and fills them from that object. Run shows the dialog modally,
 * and only an OK result copies the control values back and saves through
 * Sige3AppBase.Database.Gravar. Cancelling leaves the parameters unchanged.
 */
using System.Windows.Forms;
using QuabeLor.Forms;
using QuabeLor.Strings;
using QuabeLor.Forms.Common;
using QuabeLor.Forms.SIGE3;
using QuabeLor.Forms.Containers;
using QuabeLor.Business;
using QuabeLor.Business.Utilizadores.Grupos;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace Refeitório
{
	public partial class frmConfig : FormMioBase
    {	
		MioGroupBox mioGroupBox1;
		MioCheckBox chkPrintTicket;
		MioCheckBox chkOferecerRefeicao;
		MioTextBox tbTextoRolante;
		MioLabel mioLabel2;
		MioGroupBox mioGroupBox2;
		MioComboBox cbSerie;
		MioLabel mioLabel1;
		MioGroupBox mioGroupBox3;
		MioBotao botCancel;
        MioBotao botOk;
		MioComboBox cbModo;
		MioLabel mioLabel3;
		MioCheckBox chkVerificaAcesso;
		MioComboBox cbGrupo;
		MioLabel mioLabel4;
		private System.ComponentModel.IContainer components = null;

		public frmConfig()
		{    
			InitializeComponent();

			AcceptButton = botOk;
			CancelButton = botCancel;
			LoadDados();			
		}

		private void LoadDados()
		{
			RefeitorioParametros p = MioApplication.SIGE.Refeitorio.Params;
			cbModo.Items.AddRange(new object[] { MioResources.Com_marcacao, MioResources.Sem_marcacao });
			// Index 0 is Com_marcacao and index 1 is Sem_marcacao. The AddRange order above must
			// match this mapping and the one in UpdateConfig.
			cbModo.SelectedIndex = p.SemMarcacao ? 1 : 0;
			chkVerificaAcesso.Checked = p.VerificaAcesso;
			cbGrupo.DisplayMember = "Nome";
			// A group is selected only when its ID equals p.GrupoID. If none matches, cbGrupo
			// stays unselected and UpdateConfig keeps the old GrupoID.
			foreach (UtilizadorGrupo g in UtilizadorGrupoList.SelectAll(Sige3AppBase.Database))
			{
				cbGrupo.Items.Add(g);
				if (g.ID == p.GrupoID)
					cbGrupo.SelectedItem = g;
			}
			chkOferecerRefeicao.Checked = p.PermiteOferecer;
			tbTextoRolante.Text = p.TextoRolante;
			cbSerie.Items.AddRange(Sige3AppBase.Database.Series.ToArray());
			cbSerie.SelectedItem = p.Serie;
			chkPrintTicket.Checked = p.ImprimeTicket;
		}

		public static void Run() 
        {			
			// UpdateConfig reads the form's controls, so it must run before the using block
			// disposes the form.
			using (frmConfig form = new frmConfig())
				if (form.ShowDialog() == DialogResult.OK)
					UpdateConfig(form);
		}

		private static void UpdateConfig(frmConfig form)
		{
			RefeitorioParametros p = MioApplication.SIGE.Refeitorio.Params;
			p.SemMarcacao = form.cbModo.SelectedIndex == 1;
			p.VerificaAcesso = form.chkVerificaAcesso.Checked;
			if (form.cbGrupo.SelectedItem != null)
				p.GrupoID = ((UtilizadorGrupo)form.cbGrupo.SelectedItem).ID;
			p.PermiteOferecer = form.chkOferecerRefeicao.Checked;
			p.TextoRolante = form.tbTextoRolante.Text;
			// The selected series is cast to string, so no selection stores null.
			p.Serie = (string)form.cbSerie.SelectedItem;
			p.ImprimeTicket = form.chkPrintTicket.Checked;
			// Saving happens once, after every field has been copied.
			Sige3AppBase.Database.Gravar();
		}
    }
}
