namespace Refeitório
{
    partial class frmMultiploConsumo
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMultiploConsumo));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.groupBox2 = new QuabeLor.Forms.Containers.MioGroupBox();
            this.btnOK = new QuabeLor.Forms.Common.MioBotao();
            this.botRemover = new QuabeLor.Forms.Common.MioBotao();
            this.botAdicionar = new QuabeLor.Forms.Common.MioBotao();
            this.botCancelar = new QuabeLor.Forms.Common.MioBotao();
            this.gridRefeicoes = new QuabeLor.SIGE3.POS.App.Components.Gridx2();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridRefeicoes)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.btnOK);
            this.groupBox2.Controls.Add(this.botRemover);
            this.groupBox2.Controls.Add(this.botAdicionar);
            this.groupBox2.Controls.Add(this.botCancelar);
            this.groupBox2.DoNotTranslate = false;
            this.groupBox2.Location = new System.Drawing.Point(4, 216);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(425, 97);
            this.groupBox2.TabIndex = 12;
            this.groupBox2.TabStop = false;
            // 
            // btnOK
            // 
            this.btnOK.CommandKey = "2";
            this.btnOK.DefaultButton = false;
            this.btnOK.Enabled2 = true;
            this.btnOK.Formato = QuabeLor.Forms.Common.MioBotao.Formatos.Quadrado;
            this.btnOK.Icone = ((System.Drawing.Icon)(resources.GetObject("btnOK.Icone")));
            this.btnOK.IconKey = null;
            this.btnOK.Image = ((System.Drawing.Image)(resources.GetObject("btnOK.Image")));
            this.btnOK.ImageAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnOK.IsTranslated = false;
            this.btnOK.Location = new System.Drawing.Point(260, 14);
            this.btnOK.Name = "btnOK";
            this.btnOK.ShortcutText = "F12";
            this.btnOK.ShowShortcut = true;
            this.btnOK.Size = new System.Drawing.Size(75, 75);
            this.btnOK.TabIndex = 13;
            this.btnOK.Text = "Ok";
            this.btnOK.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnOK.Tipo = QuabeLor.Forms.Common.MioBotao.Tipos.Ok;
            this.btnOK.UseVisualStyleBackColor = true;
            // 
            // botRemover
            // 
            this.botRemover.CommandKey = "5";
            this.botRemover.DefaultButton = false;
            this.botRemover.Enabled2 = true;
            this.botRemover.Formato = QuabeLor.Forms.Common.MioBotao.Formatos.Quadrado;
            this.botRemover.Icone = ((System.Drawing.Icon)(resources.GetObject("botRemover.Icone")));
            this.botRemover.IconKey = null;
            this.botRemover.Image = ((System.Drawing.Image)(resources.GetObject("botRemover.Image")));
            this.botRemover.ImageAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.botRemover.IsTranslated = false;
            this.botRemover.Location = new System.Drawing.Point(98, 14);
            this.botRemover.Name = "botRemover";
            this.botRemover.ShortcutText = "F5";
            this.botRemover.ShowShortcut = true;
            this.botRemover.Size = new System.Drawing.Size(75, 75);
            this.botRemover.TabIndex = 1;
            this.botRemover.TabStop = false;
            this.botRemover.Text = "Menos";
            this.botRemover.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.botRemover.Tipo = QuabeLor.Forms.Common.MioBotao.Tipos.Normal;
            this.botRemover.UseVisualStyleBackColor = true;
            // 
            // botAdicionar
            // 
            this.botAdicionar.CommandKey = "6";
            this.botAdicionar.DefaultButton = false;
            this.botAdicionar.Enabled = false;
            this.botAdicionar.Enabled2 = true;
            this.botAdicionar.Formato = QuabeLor.Forms.Common.MioBotao.Formatos.Quadrado;
            this.botAdicionar.Icone = ((System.Drawing.Icon)(resources.GetObject("botAdicionar.Icone")));
            this.botAdicionar.IconKey = null;
            this.botAdicionar.Image = ((System.Drawing.Image)(resources.GetObject("botAdicionar.Image")));
            this.botAdicionar.ImageAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.botAdicionar.IsTranslated = false;
            this.botAdicionar.Location = new System.Drawing.Point(179, 14);
            this.botAdicionar.Name = "botAdicionar";
            this.botAdicionar.ShortcutText = "F6";
            this.botAdicionar.ShowShortcut = true;
            this.botAdicionar.Size = new System.Drawing.Size(75, 75);
            this.botAdicionar.TabIndex = 2;
            this.botAdicionar.TabStop = false;
            this.botAdicionar.Text = "Mais";
            this.botAdicionar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.botAdicionar.Tipo = QuabeLor.Forms.Common.MioBotao.Tipos.Normal;
            this.botAdicionar.UseVisualStyleBackColor = true;
            // 
            // botCancelar
            // 
            this.botCancelar.CommandKey = "";
            this.botCancelar.DefaultButton = false;
            this.botCancelar.Enabled2 = true;
            this.botCancelar.Formato = QuabeLor.Forms.Common.MioBotao.Formatos.Quadrado;
            this.botCancelar.Icone = ((System.Drawing.Icon)(resources.GetObject("botCancelar.Icone")));
            this.botCancelar.IconKey = null;
            this.botCancelar.Image = ((System.Drawing.Image)(resources.GetObject("botCancelar.Image")));
            this.botCancelar.ImageAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.botCancelar.IsTranslated = false;
            this.botCancelar.Location = new System.Drawing.Point(341, 14);
            this.botCancelar.Name = "botCancelar";
            this.botCancelar.ShortcutText = "Esc";
            this.botCancelar.ShowShortcut = true;
            this.botCancelar.Size = new System.Drawing.Size(75, 75);
            this.botCancelar.TabIndex = 2;
            this.botCancelar.Text = "Cancelar";
            this.botCancelar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.botCancelar.Tipo = QuabeLor.Forms.Common.MioBotao.Tipos.Cancelar;
            this.botCancelar.UseVisualStyleBackColor = true;
            this.botCancelar.Click += new System.EventHandler(this.botCancelar_Click);
            // 
            // gridRefeicoes
            // 
            this.gridRefeicoes.AllowUserToAddRows = false;
            this.gridRefeicoes.AllowUserToResizeColumns = false;
            this.gridRefeicoes.AllowUserToResizeRows = false;
            this.gridRefeicoes.ArrowsBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(82)))), ((int)(((byte)(164)))), ((int)(((byte)(0)))));
            this.gridRefeicoes.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.gridRefeicoes.BackgroundColor = System.Drawing.SystemColors.ControlLightLight;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gridRefeicoes.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.gridRefeicoes.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.Gray;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.gridRefeicoes.DefaultCellStyle = dataGridViewCellStyle2;
            this.gridRefeicoes.GridColor = System.Drawing.SystemColors.ButtonFace;
            this.gridRefeicoes.Location = new System.Drawing.Point(4, 6);
            this.gridRefeicoes.MultiSelect = false;
            this.gridRefeicoes.Name = "gridRefeicoes";
            this.gridRefeicoes.ReadOnly = true;
            this.gridRefeicoes.RowHeadersVisible = false;
            this.gridRefeicoes.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.DimGray;
            this.gridRefeicoes.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.White;
            this.gridRefeicoes.RowTemplate.Height = 46;
            this.gridRefeicoes.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.gridRefeicoes.SelectedRowIndex = -1;
            this.gridRefeicoes.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gridRefeicoes.Size = new System.Drawing.Size(425, 204);
            this.gridRefeicoes.TabIndex = 13;
            this.gridRefeicoes.SelectionChanged += new System.EventHandler(this.gridRefeicoes_SelectionChanged);
            // 
            // frmMultiploConsumo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(441, 315);
            this.Controls.Add(this.gridRefeicoes);
            this.Controls.Add(this.groupBox2);
            this.Name = "frmMultiploConsumo";
            this.Text = "Consumo de múltiplas refeições";
            this.groupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridRefeicoes)).EndInit();
            this.ResumeLayout(false);

        }

        private QuabeLor.Forms.Containers.MioGroupBox groupBox2;
        private QuabeLor.Forms.Common.MioBotao botRemover;
        private QuabeLor.Forms.Common.MioBotao botAdicionar;
        private QuabeLor.Forms.Common.MioBotao botCancelar;
        private QuabeLor.Forms.Common.MioBotao btnOK;
        private QuabeLor.SIGE3.POS.App.Components.Gridx2 gridRefeicoes;
    }
}
