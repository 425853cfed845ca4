using System.Windows.Forms;
using QuabeLor.Forms;
using QuabeLor.Forms.Common;
using QuabeLor.Forms.SIGE3;

namespace Refeitório
{
	partial class frmConfig
    {        
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            
			base.Dispose(disposing);        
		}
        
        #region Windows Form Designer generated code
        
        /// <summary>
        /// Método necessário para suporte ao Designer - não modifique 
        /// o conteúdo deste método com o editor de código.
        /// </summary>
        private void InitializeComponent()
        {
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmConfig));
			this.mioGroupBox1 = new QuabeLor.Forms.Containers.MioGroupBox();
			this.chkVerificaAcesso = new QuabeLor.Forms.Common.MioCheckBox();
			this.cbModo = new QuabeLor.Forms.Common.MioComboBox();
			this.mioLabel3 = new QuabeLor.Forms.Common.MioLabel();
			this.tbTextoRolante = new QuabeLor.Forms.Common.MioTextBox();
			this.mioLabel2 = new QuabeLor.Forms.Common.MioLabel();
			this.chkOferecerRefeicao = new QuabeLor.Forms.Common.MioCheckBox();
			this.chkPrintTicket = new QuabeLor.Forms.Common.MioCheckBox();
			this.mioGroupBox2 = new QuabeLor.Forms.Containers.MioGroupBox();
			this.cbSerie = new QuabeLor.Forms.Common.MioComboBox();
			this.mioLabel1 = new QuabeLor.Forms.Common.MioLabel();
			this.mioGroupBox3 = new QuabeLor.Forms.Containers.MioGroupBox();
			this.botCancel = new QuabeLor.Forms.Common.MioBotao();
			this.botOk = new QuabeLor.Forms.Common.MioBotao();
			this.cbGrupo = new QuabeLor.Forms.Common.MioComboBox();
			this.mioLabel4 = new QuabeLor.Forms.Common.MioLabel();
			this.mioGroupBox1.SuspendLayout();
			this.mioGroupBox2.SuspendLayout();
			this.mioGroupBox3.SuspendLayout();
			this.SuspendLayout();
			// 
			// mioGroupBox1
			// 
			this.mioGroupBox1.Controls.Add(this.cbGrupo);
			this.mioGroupBox1.Controls.Add(this.mioLabel4);
			this.mioGroupBox1.Controls.Add(this.chkVerificaAcesso);
			this.mioGroupBox1.Controls.Add(this.cbModo);
			this.mioGroupBox1.Controls.Add(this.mioLabel3);
			this.mioGroupBox1.Controls.Add(this.tbTextoRolante);
			this.mioGroupBox1.Controls.Add(this.mioLabel2);
			this.mioGroupBox1.Controls.Add(this.chkOferecerRefeicao);
			this.mioGroupBox1.DoNotTranslate = false;
			this.mioGroupBox1.Location = new System.Drawing.Point(13, 13);
			this.mioGroupBox1.Name = "mioGroupBox1";
			this.mioGroupBox1.Size = new System.Drawing.Size(280, 157);
			this.mioGroupBox1.TabIndex = 0;
			this.mioGroupBox1.TabStop = false;
			// 
			// chkVerificaAcesso
			// 
			this.chkVerificaAcesso.AutoSize = true;
			this.chkVerificaAcesso.Location = new System.Drawing.Point(9, 46);
			this.chkVerificaAcesso.Name = "chkVerificaAcesso";
			this.chkVerificaAcesso.Size = new System.Drawing.Size(157, 17);
			this.chkVerificaAcesso.TabIndex = 5;
			this.chkVerificaAcesso.Text = "Verifica se entrou na escola";
			this.chkVerificaAcesso.UseVisualStyleBackColor = true;
			// 
			// cbModo
			// 
			this.cbModo.DoNotTranslate = true;
			this.cbModo.DoNotTranslateEnums = false;
			this.cbModo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbModo.FormattingEnabled = true;
			this.cbModo.IsTranslated = false;
			this.cbModo.Location = new System.Drawing.Point(96, 19);
			this.cbModo.Name = "cbModo";
			this.cbModo.SearchCriteriaSTR = "Critério Pesquisa:";
			this.cbModo.ShowSearchToolTip = true;
			this.cbModo.Size = new System.Drawing.Size(178, 21);
			this.cbModo.TabIndex = 1;
			// 
			// mioLabel3
			// 
			this.mioLabel3.AutoEllipsis = true;
			this.mioLabel3.AutoSize = true;
			this.mioLabel3.DoNotTranslate = false;
			this.mioLabel3.IsTranslated = false;
			this.mioLabel3.Location = new System.Drawing.Point(6, 22);
			this.mioLabel3.Name = "mioLabel3";
			this.mioLabel3.Size = new System.Drawing.Size(83, 13);
			this.mioLabel3.TabIndex = 0;
			this.mioLabel3.Text = "Funcionamento:";
			// 
			// tbTextoRolante
			// 
			this.tbTextoRolante.DataType = QuabeLor.Forms.Common.MioTextBox.DataTypes.Text;
			this.tbTextoRolante.HasSearchDelay = false;
			this.tbTextoRolante.HourFormat = "HH:MM";
			this.tbTextoRolante.Location = new System.Drawing.Point(6, 132);
			this.tbTextoRolante.Name = "tbTextoRolante";
			this.tbTextoRolante.Size = new System.Drawing.Size(268, 20);
			this.tbTextoRolante.TabIndex = 4;
			// 
			// mioLabel2
			// 
			this.mioLabel2.AutoEllipsis = true;
			this.mioLabel2.AutoSize = true;
			this.mioLabel2.DoNotTranslate = false;
			this.mioLabel2.IsTranslated = false;
			this.mioLabel2.Location = new System.Drawing.Point(6, 116);
			this.mioLabel2.Name = "mioLabel2";
			this.mioLabel2.Size = new System.Drawing.Size(72, 13);
			this.mioLabel2.TabIndex = 3;
			this.mioLabel2.Text = "Texto rolante:";
			// 
			// chkOferecerRefeicao
			// 
			this.chkOferecerRefeicao.AutoSize = true;
			this.chkOferecerRefeicao.Location = new System.Drawing.Point(10, 96);
			this.chkOferecerRefeicao.Name = "chkOferecerRefeicao";
			this.chkOferecerRefeicao.Size = new System.Drawing.Size(144, 17);
			this.chkOferecerRefeicao.TabIndex = 2;
			this.chkOferecerRefeicao.Text = "Permite oferecer refeição";
			this.chkOferecerRefeicao.UseVisualStyleBackColor = true;
			// 
			// chkPrintTicket
			// 
			this.chkPrintTicket.AutoSize = true;
			this.chkPrintTicket.Location = new System.Drawing.Point(11, 47);
			this.chkPrintTicket.Name = "chkPrintTicket";
			this.chkPrintTicket.Size = new System.Drawing.Size(91, 17);
			this.chkPrintTicket.TabIndex = 2;
			this.chkPrintTicket.Text = "Imprime ticket";
			this.chkPrintTicket.UseVisualStyleBackColor = true;
			// 
			// mioGroupBox2
			// 
			this.mioGroupBox2.Controls.Add(this.cbSerie);
			this.mioGroupBox2.Controls.Add(this.mioLabel1);
			this.mioGroupBox2.Controls.Add(this.chkPrintTicket);
			this.mioGroupBox2.DoNotTranslate = false;
			this.mioGroupBox2.Location = new System.Drawing.Point(12, 176);
			this.mioGroupBox2.Name = "mioGroupBox2";
			this.mioGroupBox2.Size = new System.Drawing.Size(281, 74);
			this.mioGroupBox2.TabIndex = 1;
			this.mioGroupBox2.TabStop = false;
			this.mioGroupBox2.Text = "Documento de venda";
			// 
			// cbSerie
			// 
			this.cbSerie.DoNotTranslate = true;
			this.cbSerie.DoNotTranslateEnums = false;
			this.cbSerie.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbSerie.FormattingEnabled = true;
			this.cbSerie.IsTranslated = false;
			this.cbSerie.Location = new System.Drawing.Point(48, 20);
			this.cbSerie.Name = "cbSerie";
			this.cbSerie.SearchCriteriaSTR = "Critério Pesquisa:";
			this.cbSerie.ShowSearchToolTip = true;
			this.cbSerie.Size = new System.Drawing.Size(222, 21);
			this.cbSerie.TabIndex = 1;
			// 
			// mioLabel1
			// 
			this.mioLabel1.AutoEllipsis = true;
			this.mioLabel1.AutoSize = true;
			this.mioLabel1.DoNotTranslate = false;
			this.mioLabel1.IsTranslated = false;
			this.mioLabel1.Location = new System.Drawing.Point(8, 23);
			this.mioLabel1.Name = "mioLabel1";
			this.mioLabel1.Size = new System.Drawing.Size(34, 13);
			this.mioLabel1.TabIndex = 0;
			this.mioLabel1.Text = "Série:";
			// 
			// mioGroupBox3
			// 
			this.mioGroupBox3.Controls.Add(this.botCancel);
			this.mioGroupBox3.Controls.Add(this.botOk);
			this.mioGroupBox3.DoNotTranslate = false;
			this.mioGroupBox3.Location = new System.Drawing.Point(13, 256);
			this.mioGroupBox3.Name = "mioGroupBox3";
			this.mioGroupBox3.Size = new System.Drawing.Size(280, 62);
			this.mioGroupBox3.TabIndex = 2;
			this.mioGroupBox3.TabStop = false;
			// 
			// botCancel
			// 
			this.botCancel.CommandKey = "";
			this.botCancel.DefaultButton = false;
			this.botCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.botCancel.Enabled2 = true;
			this.botCancel.Formato = QuabeLor.Forms.Common.MioBotao.Formatos.Padrao;
			this.botCancel.Icone = ((System.Drawing.Icon)(resources.GetObject("botCancel.Icone")));
			this.botCancel.IconKey = null;
			this.botCancel.Image = ((System.Drawing.Image)(resources.GetObject("botCancel.Image")));
			this.botCancel.IsTranslated = false;
			this.botCancel.Location = new System.Drawing.Point(194, 19);
			this.botCancel.Name = "botCancel";
			this.botCancel.ShortcutText = "";
			this.botCancel.ShowShortcut = false;
			this.botCancel.Size = new System.Drawing.Size(75, 28);
			this.botCancel.TabIndex = 1;
			this.botCancel.Text = "Cancelar";
			this.botCancel.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.botCancel.Tipo = QuabeLor.Forms.Common.MioBotao.Tipos.Cancel;
			this.botCancel.UseVisualStyleBackColor = true;
			// 
			// botOk
			// 
			this.botOk.CommandKey = "";
			this.botOk.DefaultButton = true;
			this.botOk.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.botOk.Enabled2 = true;
			this.botOk.Formato = QuabeLor.Forms.Common.MioBotao.Formatos.Padrao;
			this.botOk.Icone = ((System.Drawing.Icon)(resources.GetObject("botOk.Icone")));
			this.botOk.IconKey = null;
			this.botOk.Image = ((System.Drawing.Image)(resources.GetObject("botOk.Image")));
			this.botOk.IsTranslated = false;
			this.botOk.Location = new System.Drawing.Point(112, 19);
			this.botOk.Name = "botOk";
			this.botOk.ShortcutText = "";
			this.botOk.ShowShortcut = false;
			this.botOk.Size = new System.Drawing.Size(75, 28);
			this.botOk.TabIndex = 0;
			this.botOk.Text = "Ok";
			this.botOk.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.botOk.Tipo = QuabeLor.Forms.Common.MioBotao.Tipos.Ok;
			this.botOk.UseVisualStyleBackColor = true;
			// 
			// cbGrupo
			// 
			this.cbGrupo.DoNotTranslate = true;
			this.cbGrupo.DoNotTranslateEnums = false;
			this.cbGrupo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbGrupo.FormattingEnabled = true;
			this.cbGrupo.IsTranslated = false;
			this.cbGrupo.Location = new System.Drawing.Point(96, 68);
			this.cbGrupo.Name = "cbGrupo";
			this.cbGrupo.SearchCriteriaSTR = "Critério Pesquisa:";
			this.cbGrupo.ShowSearchToolTip = true;
			this.cbGrupo.Size = new System.Drawing.Size(178, 21);
			this.cbGrupo.TabIndex = 7;
			// 
			// mioLabel4
			// 
			this.mioLabel4.AutoEllipsis = true;
			this.mioLabel4.AutoSize = true;
			this.mioLabel4.DoNotTranslate = false;
			this.mioLabel4.IsTranslated = false;
			this.mioLabel4.Location = new System.Drawing.Point(6, 71);
			this.mioLabel4.Name = "mioLabel4";
			this.mioLabel4.Size = new System.Drawing.Size(39, 13);
			this.mioLabel4.TabIndex = 6;
			this.mioLabel4.Text = "Grupo:";
			// 
			// frmConfig
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(307, 320);
			this.Controls.Add(this.mioGroupBox3);
			this.Controls.Add(this.mioGroupBox2);
			this.Controls.Add(this.mioGroupBox1);
			this.Name = "frmConfig";
			this.Text = "Configuração";
			this.mioGroupBox1.ResumeLayout(false);
			this.mioGroupBox1.PerformLayout();
			this.mioGroupBox2.ResumeLayout(false);
			this.mioGroupBox2.PerformLayout();
			this.mioGroupBox3.ResumeLayout(false);
			this.ResumeLayout(false);

        }
        #endregion
    }
}
