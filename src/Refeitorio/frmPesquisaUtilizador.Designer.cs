namespace Refeitório
{
    partial class frmPesquisaUtilizador
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;


        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.mioWizardHeader1 = new QuabeLor.Forms.Wizard.MioWizardHeader();
            this.mioPageAnoTurmas = new QuabeLor.Forms.Wizard.MioWizardPage();
            this.mioPageGrupos = new QuabeLor.Forms.Wizard.MioWizardPage();
            this.mioPageUtilizadores = new QuabeLor.Forms.Wizard.MioWizardPage();
            this.mioWizard1 = new QuabeLor.Forms.Wizard.MioWizard();
            this.mioWizard1.SuspendLayout();
            this.SuspendLayout();

            // 
            // mioWizardHeader1
            // 
            this.mioWizardHeader1.BackColor = System.Drawing.SystemColors.Control;
            this.mioWizardHeader1.CausesValidation = false;
            this.mioWizardHeader1.Description = "Seleção de grupo";
            this.mioWizardHeader1.Dock = System.Windows.Forms.DockStyle.Top;
            this.mioWizardHeader1.Image = null;
            this.mioWizardHeader1.Location = new System.Drawing.Point(0, 0);
            this.mioWizardHeader1.Name = "mioWizardHeader1";
            this.mioWizardHeader1.Size = new System.Drawing.Size(530, 68);
            this.mioWizardHeader1.TabIndex = 1;
            this.mioWizardHeader1.Title = "Pesquisa de utilizador";
            // 
            // mioPageAnoTurmas
            // 
            this.mioPageAnoTurmas.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mioPageAnoTurmas.IsFinishPage = false;
            this.mioPageAnoTurmas.Location = new System.Drawing.Point(0, 68);
            this.mioPageAnoTurmas.Name = "mioPageAnoTurmas";
            this.mioPageAnoTurmas.Size = new System.Drawing.Size(530, 283);
            this.mioPageAnoTurmas.TabIndex = 4;
            this.mioPageAnoTurmas.Title = "Seleção de ano turma";
            // 
            // mioPageGrupos
            // 
            this.mioPageGrupos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mioPageGrupos.IsFinishPage = false;
            this.mioPageGrupos.Location = new System.Drawing.Point(0, 68);
            this.mioPageGrupos.Name = "mioPageGrupos";
            this.mioPageGrupos.Size = new System.Drawing.Size(530, 283);
            this.mioPageGrupos.TabIndex = 2;
            this.mioPageGrupos.Title = "Seleção de grupo";
            // 
            // mioPageUtilizadores
            // 
            this.mioPageUtilizadores.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mioPageUtilizadores.IsFinishPage = true;
            this.mioPageUtilizadores.Location = new System.Drawing.Point(0, 68);
            this.mioPageUtilizadores.Name = "mioPageUtilizadores";
            this.mioPageUtilizadores.Size = new System.Drawing.Size(530, 283);
            this.mioPageUtilizadores.TabIndex = 5;
            this.mioPageUtilizadores.Title = "Seleção de utilizadore";
            // 
            // mioWizard1
            // 
            this.mioWizard1.BackVisible = true;
            this.mioWizard1.CanBack = true;
            this.mioWizard1.CommonHeader = this.mioWizardHeader1;
            this.mioWizard1.Controls.Add(this.mioPageGrupos);
            this.mioWizard1.Controls.Add(this.mioPageAnoTurmas);
            this.mioWizard1.Controls.Add(this.mioPageUtilizadores);
            this.mioWizard1.Controls.Add(this.mioWizardHeader1);
            this.mioWizard1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mioWizard1.FecharName = "Fechar";
            this.mioWizard1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.mioWizard1.Location = new System.Drawing.Point(0, 0);
            this.mioWizard1.Name = "mioWizard1";
            this.mioWizard1.Pages.AddRange(new QuabeLor.Forms.Wizard.MioWizardPage[] {
            this.mioPageGrupos,
            this.mioPageAnoTurmas,
            this.mioPageUtilizadores});
            this.mioWizard1.PageTitleAsDescription = true;
            this.mioWizard1.Size = new System.Drawing.Size(530, 399);
            this.mioWizard1.TabIndex = 1;
            // 
            // frmPesquisaUtilizador
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
            this.ClientSize = new System.Drawing.Size(530, 399);
            this.Controls.Add(this.mioWizard1);
            this.KeyPreview = true;
            this.Name = "frmPesquisaUtilizador";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Entrada manual";
            this.mioWizard1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private QuabeLor.Forms.Wizard.MioWizardHeader mioWizardHeader1;
        private QuabeLor.Forms.Wizard.MioWizardPage mioPageAnoTurmas;
        private QuabeLor.Forms.Wizard.MioWizardPage mioPageGrupos;
        private QuabeLor.Forms.Wizard.MioWizardPage mioPageUtilizadores;
        private QuabeLor.Forms.Wizard.MioWizard mioWizard1;

    }
}
