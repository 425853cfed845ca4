using System.Windows.Forms;
using QuabeLor.Forms;
using QuabeLor.Strings;
using QuabeLor.Forms.Common;
using QuabeLor.Forms.SIGE3;
using Sige3.Resources;
using QuabeLor.Forms.Containers;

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

			// Enter presses botOk and Esc presses botCancel. Their DialogResult values, OK and
			// Cancel, close the modal form and become the ShowDialog result.
			AcceptButton = botOk;
			CancelButton = botCancel;
			LoadDados();			
		}

		private void LoadDados()
		{

		}

		public static void Run() 
        {			
		}

		private static void UpdateConfig(frmConfig form)
		{
		}
    }
}
