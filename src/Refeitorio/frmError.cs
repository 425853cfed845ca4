/*
 * Modal error box that shows a message, optionally followed by an exception's message, in large
 * red text, and closes itself. ShowError creates the form, writes the text and shows it modally.
 * When the form is shown, a 2000 ms timer starts and its first tick closes the form. Closing stops
 * the timer, so it does not fire again.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using QuabeLor.Forms.Common;
using QuabeLor.Forms.SIGE3;
using Refeitório.Properties;
using QuabeLor.Forms;
using QuabeLor.Strings;

namespace Refeitório
{
    public class frmError : FormMioBase
    {
        private QuabeLor.Forms.Common.MioBotao mioBotao1;
        private QuabeLor.Forms.Containers.MioPanel mioPanel1;
        private QuabeLor.Forms.Common.MioLabel lblerror;
        private QuabeLor.Forms.Common.MioPictureBox mioPictureBox1;
        private System.Windows.Forms.Timer trmAutoClose;
        private System.ComponentModel.IContainer components = null;

        public frmError()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();

            // These resource strings replace the designer texts at runtime.
            mioBotao1.Text = MioResources.Cancel;
            Text = MioResources.Erro;
        }
        
        private void trmAutoClose_Tick(object sender, EventArgs e)
		{
			this.Close();
		}

        /// <summary>
        /// The exception message is appended with no separator, so any spacing must end msg. For
        /// example, "Falha: " plus "Timeout" gives "Falha: Timeout".
        /// </summary>
        private void WriteError(String msg, Exception ex)
        {
            if (ex == null)
                lblerror.Text = msg;
            else
                lblerror.Text = msg + ex.Message;
        }

		public static void ShowError(String msg)
        {
            ShowError(msg, null);
        }

        public static void ShowError(String msg, System.Exception ex)
        {
            // The form is disposed once ShowDialog returns, whether the timer or the user closed
            // it.
            using (frmError frm = new frmError())
            {
                frm.WriteError(msg, ex);

                frm.ShowDialog();
            }
        }

        private void frmError_Shown(object sender, EventArgs e)
        {
            // Queued window messages such as painting are processed first, so the 2000 ms count
            // starts after that.
            Application.DoEvents();
            trmAutoClose.Enabled = true;
        }

        private void frmError_FormClosing(object sender, FormClosingEventArgs e)
        {
            trmAutoClose.Enabled = false;
        }

        #region Windows Form Designer generated code
        
		protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            
			base.Dispose(disposing);        
		}

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmError));
			this.mioBotao1 = new QuabeLor.Forms.Common.MioBotao();
			this.mioPanel1 = new QuabeLor.Forms.Containers.MioPanel();
			this.lblerror = new QuabeLor.Forms.Common.MioLabel();
			this.mioPictureBox1 = new QuabeLor.Forms.Common.MioPictureBox();
			this.trmAutoClose = new System.Windows.Forms.Timer(this.components);
			this.mioPanel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.mioPictureBox1)).BeginInit();
			this.SuspendLayout();
			// 
			// mioBotao1
			// 
			this.mioBotao1.CommandKey = "";
			this.mioBotao1.Enabled2 = true;
			this.mioBotao1.Formato = QuabeLor.Forms.Common.MioBotao.Formatos.Padrao;
			this.mioBotao1.Icone = ((System.Drawing.Icon)(resources.GetObject("mioBotao1.Icone")));
			this.mioBotao1.IconKey = null;
			this.mioBotao1.Image = ((System.Drawing.Image)(resources.GetObject("mioBotao1.Image")));
			this.mioBotao1.Location = new System.Drawing.Point(402, 120);
			this.mioBotao1.Name = "mioBotao1";
			this.mioBotao1.ShortcutText = "";
			this.mioBotao1.ShowShortcut = false;
			this.mioBotao1.Size = new System.Drawing.Size(83, 28);
			this.mioBotao1.TabIndex = 1;
			this.mioBotao1.Text = "Cancelar";
			this.mioBotao1.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.mioBotao1.Tipo = QuabeLor.Forms.Common.MioBotao.Tipos.Cancel;
			this.mioBotao1.UseVisualStyleBackColor = true;
			// 
			// mioPanel1
			// 
			this.mioPanel1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.mioPanel1.Controls.Add(this.lblerror);
			this.mioPanel1.Controls.Add(this.mioPictureBox1);
			this.mioPanel1.Location = new System.Drawing.Point(13, 13);
			this.mioPanel1.Name = "mioPanel1";
			this.mioPanel1.Size = new System.Drawing.Size(472, 101);
			this.mioPanel1.TabIndex = 2;
			// 
			// lblerror
			// 
			this.lblerror.Font = new System.Drawing.Font("Microsoft Sans Serif", 20F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblerror.ForeColor = System.Drawing.Color.Red;
			this.lblerror.Location = new System.Drawing.Point(61, 4);
			this.lblerror.Name = "lblerror";
			this.lblerror.Size = new System.Drawing.Size(404, 93);
			this.lblerror.TabIndex = 1;
			this.lblerror.Text = "mioLabel1";
			// 
			// mioPictureBox1
			// 
			this.mioPictureBox1.Image = global::Refeitório.Properties.Resources.warning;
			this.mioPictureBox1.Location = new System.Drawing.Point(4, 4);
			this.mioPictureBox1.Name = "mioPictureBox1";
			this.mioPictureBox1.Size = new System.Drawing.Size(50, 50);
			this.mioPictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
			this.mioPictureBox1.TabIndex = 0;
			this.mioPictureBox1.TabStop = false;
			// 
			// trmAutoClose
			// 
			this.trmAutoClose.Interval = 2000;
			this.trmAutoClose.Tick += new System.EventHandler(this.trmAutoClose_Tick);
			// 
			// frmError
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(497, 154);
			this.Controls.Add(this.mioPanel1);
			this.Controls.Add(this.mioBotao1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
			this.Name = "frmError";
			this.Text = "Erro";
			this.Shown += new System.EventHandler(this.frmError_Shown);
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmError_FormClosing);
			this.mioPanel1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.mioPictureBox1)).EndInit();
			this.ResumeLayout(false);

        }
        #endregion
    }
}
