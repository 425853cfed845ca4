namespace Refeitório
{
    partial class sem_permissao_opcoes
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(sem_permissao_opcoes));
            this.groupBox1 = new QuabeLor.Forms.Containers.MioGroupBox();
            this.cancelar = new QuabeLor.Forms.Common.MioBotao();
            this.venda_refeicao = new QuabeLor.Forms.Common.MioBotao();
            this.gratuita = new QuabeLor.Forms.Common.MioBotao();
            this.mudar_turno = new QuabeLor.Forms.Common.MioBotao();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.cancelar);
            this.groupBox1.Controls.Add(this.venda_refeicao);
            this.groupBox1.Controls.Add(this.gratuita);
            this.groupBox1.Controls.Add(this.mudar_turno);
            this.groupBox1.Location = new System.Drawing.Point(8, 2);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(211, 171);
            this.groupBox1.TabIndex = 18;
            this.groupBox1.TabStop = false;
            // 
            // cancelar
            // 
            this.cancelar.CommandKey = "4";
            this.cancelar.Enabled2 = true;
            this.cancelar.Formato = QuabeLor.Forms.Common.MioBotao.Formatos.Quadrado;
            this.cancelar.Icone = ((System.Drawing.Icon)(resources.GetObject("cancelar.Icone")));
            this.cancelar.IconKey = null;
            this.cancelar.Image = ((System.Drawing.Image)(resources.GetObject("cancelar.Image")));
            this.cancelar.ImageAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.cancelar.Location = new System.Drawing.Point(125, 93);
            this.cancelar.Name = "cancelar";
            this.cancelar.ShortcutText = "Esc";
            this.cancelar.ShowShortcut = true;
            this.cancelar.Size = new System.Drawing.Size(75, 75);
            this.cancelar.TabIndex = 21;
            this.cancelar.Text = "Cancelar";
            this.cancelar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.cancelar.Tipo = QuabeLor.Forms.Common.MioBotao.Tipos.Cancelar;
            this.cancelar.UseVisualStyleBackColor = true;
            // 
            // venda_refeicao
            // 
            this.venda_refeicao.CommandKey = "";
            this.venda_refeicao.Enabled2 = true;
            this.venda_refeicao.Formato = QuabeLor.Forms.Common.MioBotao.Formatos.Quadrado;
            this.venda_refeicao.Icone = ((System.Drawing.Icon)(resources.GetObject("venda_refeicao.Icone")));
            this.venda_refeicao.IconKey = null;
            this.venda_refeicao.Image = ((System.Drawing.Image)(resources.GetObject("venda_refeicao.Image")));
            this.venda_refeicao.ImageAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.venda_refeicao.Location = new System.Drawing.Point(11, 12);
            this.venda_refeicao.Name = "venda_refeicao";
            this.venda_refeicao.ShortcutText = "F8";
            this.venda_refeicao.ShowShortcut = true;
            this.venda_refeicao.Size = new System.Drawing.Size(75, 75);
            this.venda_refeicao.TabIndex = 20;
            this.venda_refeicao.Text = "Venda Refeição";
            this.venda_refeicao.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.venda_refeicao.Tipo = QuabeLor.Forms.Common.MioBotao.Tipos.Normal;
            this.venda_refeicao.UseVisualStyleBackColor = true;
            // 
            // gratuita
            // 
            this.gratuita.CommandKey = "";
            this.gratuita.Enabled2 = true;
            this.gratuita.Formato = QuabeLor.Forms.Common.MioBotao.Formatos.Quadrado;
            this.gratuita.Icone = ((System.Drawing.Icon)(resources.GetObject("gratuita.Icone")));
            this.gratuita.IconKey = null;
            this.gratuita.Image = ((System.Drawing.Image)(resources.GetObject("gratuita.Image")));
            this.gratuita.ImageAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.gratuita.Location = new System.Drawing.Point(11, 93);
            this.gratuita.Name = "gratuita";
            this.gratuita.ShortcutText = "F10";
            this.gratuita.ShowShortcut = true;
            this.gratuita.Size = new System.Drawing.Size(75, 75);
            this.gratuita.TabIndex = 19;
            this.gratuita.Text = "Refeição Gratuita";
            this.gratuita.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.gratuita.Tipo = QuabeLor.Forms.Common.MioBotao.Tipos.Normal;
            this.gratuita.UseVisualStyleBackColor = true;
            // 
            // mudar_turno
            // 
            this.mudar_turno.CommandKey = "";
            this.mudar_turno.Enabled2 = true;
            this.mudar_turno.Formato = QuabeLor.Forms.Common.MioBotao.Formatos.Quadrado;
            this.mudar_turno.Icone = ((System.Drawing.Icon)(resources.GetObject("mudar_turno.Icone")));
            this.mudar_turno.IconKey = null;
            this.mudar_turno.Image = ((System.Drawing.Image)(resources.GetObject("mudar_turno.Image")));
            this.mudar_turno.ImageAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.mudar_turno.Location = new System.Drawing.Point(125, 12);
            this.mudar_turno.Name = "mudar_turno";
            this.mudar_turno.ShortcutText = "F9";
            this.mudar_turno.ShowShortcut = true;
            this.mudar_turno.Size = new System.Drawing.Size(75, 75);
            this.mudar_turno.TabIndex = 18;
            this.mudar_turno.Text = "Trocar de Turno";
            this.mudar_turno.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.mudar_turno.Tipo = QuabeLor.Forms.Common.MioBotao.Tipos.Normal;
            this.mudar_turno.UseVisualStyleBackColor = true;
            // 
            // sem_permissao_opcoes
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(227, 181);
            this.ControlBox = false;
            this.Controls.Add(this.groupBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "sem_permissao_opcoes";
            this.Text = "Utilizador sem permissão - Opções";
            this.Load += new System.EventHandler(this.sem_permissao_opcoes_Load);
            this.groupBox1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private QuabeLor.Forms.Containers.MioGroupBox groupBox1;
        private QuabeLor.Forms.Common.MioBotao cancelar;
        private QuabeLor.Forms.Common.MioBotao venda_refeicao;
        private QuabeLor.Forms.Common.MioBotao gratuita;
        private QuabeLor.Forms.Common.MioBotao mudar_turno;
    }
}
