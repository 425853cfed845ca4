namespace Refeitório
{
    partial class frmmain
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
            this.components = new System.ComponentModel.Container();
            this.lblData = new QuabeLor.Forms.Common.MioLabel();
            this.pnlTexto = new QuabeLor.Forms.Containers.MioPanel();
            this.lblTexto = new QuabeLor.Forms.Common.MioLabel();
            this.gridEstatisticas = new QuabeLor.Forms.Data.MioDataGridView();
            this.colPrato = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colTotal = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colServidas = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colPorServir = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colPorServirMulta = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lblUtilizador = new QuabeLor.Forms.Common.MioLabel();
            this.lblResultado = new QuabeLor.Forms.Common.MioLabel();
            this.lblAjuda = new QuabeLor.Forms.Common.MioLabel();
            this.tmrTexto = new System.Windows.Forms.Timer(this.components);
            this.pnlTexto.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridEstatisticas)).BeginInit();
            this.SuspendLayout();
            // 
            // lblData
            // 
            this.lblData.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblData.Location = new System.Drawing.Point(12, 9);
            this.lblData.Name = "lblData";
            this.lblData.Size = new System.Drawing.Size(776, 30);
            this.lblData.TabIndex = 0;
            // 
            // pnlTexto
            // 
            this.pnlTexto.BackColor = System.Drawing.Color.Black;
            this.pnlTexto.Controls.Add(this.lblTexto);
            this.pnlTexto.Location = new System.Drawing.Point(12, 45);
            this.pnlTexto.Name = "pnlTexto";
            this.pnlTexto.Size = new System.Drawing.Size(776, 32);
            this.pnlTexto.TabIndex = 1;
            // 
            // lblTexto
            // 
            this.lblTexto.AutoSize = true;
            this.lblTexto.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTexto.ForeColor = System.Drawing.Color.Yellow;
            this.lblTexto.Location = new System.Drawing.Point(0, 4);
            this.lblTexto.Name = "lblTexto";
            this.lblTexto.TabIndex = 0;
            // 
            // gridEstatisticas
            // 
            this.gridEstatisticas.AllowUserToAddRows = false;
            this.gridEstatisticas.AllowUserToDeleteRows = false;
            this.gridEstatisticas.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.gridEstatisticas.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colPrato,
            this.colTotal,
            this.colServidas,
            this.colPorServir,
            this.colPorServirMulta});
            this.gridEstatisticas.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridEstatisticas.Location = new System.Drawing.Point(12, 85);
            this.gridEstatisticas.Name = "gridEstatisticas";
            this.gridEstatisticas.ReadOnly = true;
            this.gridEstatisticas.RowHeadersVisible = false;
            this.gridEstatisticas.Size = new System.Drawing.Size(776, 280);
            this.gridEstatisticas.TabIndex = 2;
            this.gridEstatisticas.TabStop = false;
            // 
            // colPrato
            // 
            this.colPrato.FillWeight = 200F;
            this.colPrato.HeaderText = "Prato";
            this.colPrato.Name = "colPrato";
            // 
            // colTotal
            // 
            this.colTotal.HeaderText = "Total";
            this.colTotal.Name = "colTotal";
            // 
            // colServidas
            // 
            this.colServidas.HeaderText = "Servidas";
            this.colServidas.Name = "colServidas";
            // 
            // colPorServir
            // 
            this.colPorServir.HeaderText = "Por servir";
            this.colPorServir.Name = "colPorServir";
            // 
            // colPorServirMulta
            // 
            this.colPorServirMulta.HeaderText = "Por servir multa";
            this.colPorServirMulta.Name = "colPorServirMulta";
            // 
            // lblUtilizador
            // 
            this.lblUtilizador.Font = new System.Drawing.Font("Microsoft Sans Serif", 20F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblUtilizador.Location = new System.Drawing.Point(12, 375);
            this.lblUtilizador.Name = "lblUtilizador";
            this.lblUtilizador.Size = new System.Drawing.Size(776, 40);
            this.lblUtilizador.TabIndex = 3;
            // 
            // lblResultado
            // 
            this.lblResultado.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblResultado.Location = new System.Drawing.Point(12, 420);
            this.lblResultado.Name = "lblResultado";
            this.lblResultado.Size = new System.Drawing.Size(776, 130);
            this.lblResultado.TabIndex = 4;
            // 
            // lblAjuda
            // 
            this.lblAjuda.AutoSize = true;
            this.lblAjuda.ForeColor = System.Drawing.Color.DimGray;
            this.lblAjuda.Location = new System.Drawing.Point(12, 560);
            this.lblAjuda.Name = "lblAjuda";
            this.lblAjuda.TabIndex = 5;
            this.lblAjuda.Text = "F1 - Atalhos";
            // 
            // tmrTexto
            // 
            this.tmrTexto.Enabled = true;
            this.tmrTexto.Interval = 40;
            this.tmrTexto.Tick += new System.EventHandler(this.tmrTexto_Tick);
            // 
            // frmmain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 585);
            this.Controls.Add(this.lblAjuda);
            this.Controls.Add(this.lblResultado);
            this.Controls.Add(this.lblUtilizador);
            this.Controls.Add(this.gridEstatisticas);
            this.Controls.Add(this.pnlTexto);
            this.Controls.Add(this.lblData);
            this.KeyPreview = true;
            this.Name = "frmmain";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "SIGE3 - Refeitório";
            this.Load += new System.EventHandler(this.frmmain_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmmain_FormClosing);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.frmmain_KeyPress);
            this.pnlTexto.ResumeLayout(false);
            this.pnlTexto.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridEstatisticas)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private QuabeLor.Forms.Common.MioLabel lblData;
        private QuabeLor.Forms.Containers.MioPanel pnlTexto;
        private QuabeLor.Forms.Common.MioLabel lblTexto;
        private QuabeLor.Forms.Data.MioDataGridView gridEstatisticas;
        private System.Windows.Forms.DataGridViewTextBoxColumn colPrato;
        private System.Windows.Forms.DataGridViewTextBoxColumn colTotal;
        private System.Windows.Forms.DataGridViewTextBoxColumn colServidas;
        private System.Windows.Forms.DataGridViewTextBoxColumn colPorServir;
        private System.Windows.Forms.DataGridViewTextBoxColumn colPorServirMulta;
        private QuabeLor.Forms.Common.MioLabel lblUtilizador;
        private QuabeLor.Forms.Common.MioLabel lblResultado;
        private QuabeLor.Forms.Common.MioLabel lblAjuda;
        private System.Windows.Forms.Timer tmrTexto;
    }
}
