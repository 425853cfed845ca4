/*
 * Dialog for typing a number with on-screen digit buttons or the keyboard, then resolving it to a
 * Utilizador either as a card number or as a process number. Every input path changes the number
 * through the Texto setter, which caps its length and refreshes the display. Confirma does the
 * lookup and leaves the result in the public field ut, which the caller reads after ShowDialog
 * returns OK. Pesquisa instead opens a user search form and takes its result.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using QuabeLor;
using QuabeLor.Forms;
using QuabeLor.Forms.Common;
using QuabeLor.Types.Enums2;
using QuabeLor.Forms.SIGE3;
using QuabeLor.Forms.FormBases;
using QuabeLor.Sige3.Business;
using QuabeLor.Business.Cartoes;
using QuabeLor.Business.Utilizadores;
using QuabeLor.Strings;
using QuabeLor.Business;

namespace Refeitório
{
	public class manual : FormMioBase 
	{
        /// <summary>
        /// Set by Confirma or Pesquisa, and null when no user was resolved.
        /// </summary>
        public Utilizador ut;
		public GroupBox groupBox1;
		public Panel panel1;
		public MioBotao botPesquisa;
		public MioBotao botCancel;
		public MioBotao botClear;
		public MioBotao botOk;
		public Button bot0;
		public Button bot3;
		public Button bot2;
		public Button bot1;
		public Button bot6;
		public Button bot5;
		public Button bot4;
		public Button bot9;
		public Button bot8;
		public Button bot7;
		public Label display;
        private MioRadioButton mioRDCartao;
        private MioRadioButton mioRDProcesso;
        private MioLabel AtalhoTipoPesquisa;
        
		/// <summary>
		/// The value 6 only lasts until the constructor replaces it with the CartaoMaxDigitos
		/// parameter.
		/// </summary>
		private int maxLength = 6;
		/// <summary>
		/// Holds only digits, because KeyPress and the digit buttons append nothing else.
		/// </summary>
		private string texto="";
		private System.ComponentModel.IContainer components = null;


		public manual()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
            TranslatorActive1 = false;
			// Lets the form's key handlers see keystrokes before the focused control does, for
			// example while botOk has focus.
			KeyPreview = true;
			display.Text="";
			this.KeyPress += new KeyPressEventHandler (manual_KeyPress);
			this.KeyDown += new KeyEventHandler(manual_KeyDown);

            botPesquisa.Text = MioResources.Pesquisa + " (F7)";
            botCancel.Text = MioResources.Cancel;
            botClear.Text = MioResources.Apagar;
            botOk.Text = MioResources.Ok;
            mioRDCartao.Text = MioResources.Cartao;
            mioRDProcesso.Text = MioResources.Processo;
            this.Text =MioResources.EntradaManual;


			maxLength = MioApplication.SIGE.Params.CartaoMaxDigitos;
            
		}

		/// <summary>
		/// Appends digit characters and swallows every other character by marking it handled.
		/// </summary>
		private void manual_KeyPress(object sender, KeyPressEventArgs e)
		{
			if ( e.KeyChar >= '0' && e.KeyChar <= '9') 
                Texto += e.KeyChar;
			
			e.Handled=true;
		}

		/// <summary>
		/// Backspace removes the last digit only when there is one, Enter confirms, Escape cancels,
		/// Delete clears, F7 opens the search and F5 toggles the lookup type.
		/// </summary>
		private void manual_KeyDown(object sender, KeyEventArgs e)
		{
			if(e.KeyCode == Keys.Back && texto.Length > 0){
				Texto = texto.Substring(0, texto.Length-1);
			}else if(e.KeyCode == Keys.Escape){
				Cancela();
			}else if (e.KeyCode == Keys.Enter){
				Confirma();
			}else if (e.KeyCode == Keys.Delete){
				Texto = "";
			}else if (e.KeyCode == Keys.F7){
				Pesquisa();
			}
            else if (e.KeyCode == Keys.F5)
            {
                MudaTipoPesquisa();
            }



			e.Handled=true;
		}

        /// <summary>
        /// Flips between the two radio buttons, so exactly one lookup type stays selected.
        /// </summary>
        private void MudaTipoPesquisa()
        { 
            if(mioRDCartao.Checked)
                mioRDProcesso.Checked=true;
            else
                mioRDCartao.Checked=true;
        }

		public string Texto
		{
			get {return texto;}
			set 
			{ 
				// A value longer than maxLength is ignored. With maxLength 6, appending "7" to
				// "123456" keeps "123456", but the display is still refreshed and focus still
				// moves to botOk.
				if(value.Length <= maxLength)
					texto = value;
				
				display.Text = texto;
				botOk.Focus();
			}
		}

		private void bot1_Click(object sender, System.EventArgs e)
		{
			Texto += "1";
		}
		private void bot2_Click(object sender, System.EventArgs e)
		{
			Texto += "2";
		}
		private void bot3_Click(object sender, System.EventArgs e)
		{
			Texto += "3";
		}
		private void bot4_Click(object sender, System.EventArgs e)
		{
			Texto += "4";
		}
		private void bot5_Click(object sender, System.EventArgs e)
		{
			Texto += "5";
		}
		private void bot6_Click(object sender, System.EventArgs e)
		{
			Texto += "6";
		}
		private void bot7_Click(object sender, System.EventArgs e)
		{
			Texto += "7";
		}
		private void bot8_Click(object sender, System.EventArgs e)
		{
			Texto += "8";
		}
		private void bot9_Click(object sender, System.EventArgs e)
		{
			Texto += "9";
		}
		private void bot0_Click(object sender, System.EventArgs e)
		{
			Texto += "0";
		}
		private void botClear_Click(object sender, System.EventArgs e)
		{
			Texto = "";
		}
		private void botOk_Click(object sender, System.EventArgs e)
		{
			Confirma();
		}
		private void botCancel_Click(object sender, System.EventArgs e)
		{
			Cancela();
		}
		
		
		public virtual void Confirma()
		{
			this.Visible = false;
            
            // An empty number closes the dialog without setting DialogResult, so ShowDialog does
            // not return OK and LeituraManual returns null.
            if(texto.Length == 0)
            {
                this.Close();
                return;
            }

            
			if(this.mioRDCartao.Checked)
			{
				// The user is taken only from an existing, active card. An inactive card shows a
				// message with its state.
				Cartao c = Cartao.GetByCardNumber(Sige3AppBase.Database, MioConv.ToLong(Texto));
                if (c == null || !c.IsActivo)
                {
                    if(c != null && !c.IsActivo)
                        MsgBox.GoPOS(MsgTipo.Exclamation, MioResources.CartaoBloquear + c.Estado);
                }
                else
    				ut = c.Utilizador;

				if(ut == null)
				{
					// When no user was found through the card, the main form is given
					// UtilizadorNull(0).
					frmmain.Main.NewUtilizadorRefeitorio(QuabeLor.Business.Refeicoes.RefeicaoConsumoResult.UtilizadorNull(0));
				}
			}
			else
			{
                // Texto is non-empty and all digits here. Several users with that process number
                // go to a chooser, one is taken directly, and none leaves ut null.
                UtilizadorList lst = UtilizadorList.GetListaByProcesso(long.Parse(Texto));
                if (lst.Count > 1)
                    ut = frmChooseTipoUtilizador.Run(lst);
                else if(lst.Count == 1)
                    ut = lst[0];

                if(ut == null)
                	MsgBox.GoPOS( MsgTipo.Error, MioResources.Numero_de_processo_nao_existe ) ;
			}

			// OK is set even when ut is null, so callers must test ut.
			this.DialogResult = DialogResult.OK;
			this.Close();
		}

		public virtual void Cancela()
		{
			this.DialogResult = DialogResult.Cancel;
			this.Close();
		}
        
        private void manual_Load(object sender, System.EventArgs e)
        {

        }

		private void manual_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
		{
		}

		private void botPesquisa_Click(object sender, System.EventArgs e)
		{
			Pesquisa();
		}

		/// <summary>
		/// Copies the search form's dialog result into this form and takes the user from
		/// frmPesquisaUtilizador's static ut field.
		/// </summary>
		private void Pesquisa()
		{        
			using (frmPesquisaUtilizador frm = new frmPesquisaUtilizador())
				this.DialogResult = frm.ShowDialog();
            this.ut = frmPesquisaUtilizador.ut;
            
			this.Close();
		}

		#region Windows Forms designer
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            if( disposing )
            {
                if( components != null )
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
            
        }

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(manual));
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.display = new System.Windows.Forms.Label();
			this.panel1 = new System.Windows.Forms.Panel();
			this.botPesquisa = new QuabeLor.Forms.Common.MioBotao();
			this.botCancel = new QuabeLor.Forms.Common.MioBotao();
			this.botClear = new QuabeLor.Forms.Common.MioBotao();
			this.botOk = new QuabeLor.Forms.Common.MioBotao();
			this.bot0 = new System.Windows.Forms.Button();
			this.bot3 = new System.Windows.Forms.Button();
			this.bot2 = new System.Windows.Forms.Button();
			this.bot1 = new System.Windows.Forms.Button();
			this.bot6 = new System.Windows.Forms.Button();
			this.bot5 = new System.Windows.Forms.Button();
			this.bot4 = new System.Windows.Forms.Button();
			this.bot9 = new System.Windows.Forms.Button();
			this.bot8 = new System.Windows.Forms.Button();
			this.bot7 = new System.Windows.Forms.Button();
			this.mioRDCartao = new QuabeLor.Forms.Common.MioRadioButton();
			this.mioRDProcesso = new QuabeLor.Forms.Common.MioRadioButton();
			this.AtalhoTipoPesquisa = new QuabeLor.Forms.Common.MioLabel();
			this.groupBox1.SuspendLayout();
			this.panel1.SuspendLayout();
			this.SuspendLayout();
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.panel1);
			this.groupBox1.Controls.Add(this.display);
			this.groupBox1.Location = new System.Drawing.Point(12, 51);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(255, 474);
			this.groupBox1.TabIndex = 1;
			this.groupBox1.TabStop = false;
			// 
			// display
			// 
			this.display.BackColor = System.Drawing.Color.White;
			this.display.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.display.Font = new System.Drawing.Font("Microsoft Sans Serif", 20F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.display.Location = new System.Drawing.Point(10, 15);
			this.display.Name = "display";
			this.display.Size = new System.Drawing.Size(235, 40);
			this.display.TabIndex = 13;
			this.display.Text = "012345";
			this.display.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// panel1
			// 
			this.panel1.Controls.Add(this.botPesquisa);
			this.panel1.Controls.Add(this.botCancel);
			this.panel1.Controls.Add(this.botClear);
			this.panel1.Controls.Add(this.botOk);
			this.panel1.Controls.Add(this.bot0);
			this.panel1.Controls.Add(this.bot3);
			this.panel1.Controls.Add(this.bot2);
			this.panel1.Controls.Add(this.bot1);
			this.panel1.Controls.Add(this.bot6);
			this.panel1.Controls.Add(this.bot5);
			this.panel1.Controls.Add(this.bot4);
			this.panel1.Controls.Add(this.bot9);
			this.panel1.Controls.Add(this.bot8);
			this.panel1.Controls.Add(this.bot7);
			this.panel1.Location = new System.Drawing.Point(5, 60);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(245, 405);
			this.panel1.TabIndex = 14;
			// 
			// botPesquisa
			// 
			this.botPesquisa.CommandKey = "";
			this.botPesquisa.DefaultButton = false;
			this.botPesquisa.Enabled2 = true;
			this.botPesquisa.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.botPesquisa.Formato = QuabeLor.Forms.Common.MioBotao.Formatos.Texto;
			this.botPesquisa.Icone = ((System.Drawing.Icon)(resources.GetObject("botPesquisa.Icone")));
			this.botPesquisa.IconKey = null;
			this.botPesquisa.Image = ((System.Drawing.Image)(resources.GetObject("botPesquisa.Image")));
			this.botPesquisa.ImageAlign = System.Drawing.ContentAlignment.BottomCenter;
			this.botPesquisa.IsTranslated = false;
			this.botPesquisa.Location = new System.Drawing.Point(5, 325);
			this.botPesquisa.Name = "botPesquisa";
			this.botPesquisa.ShortcutText = "";
			this.botPesquisa.ShowShortcut = true;
			this.botPesquisa.Size = new System.Drawing.Size(154, 75);
			this.botPesquisa.TabIndex = 41;
			this.botPesquisa.Text = "Pesquisa (F7)";
			this.botPesquisa.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			this.botPesquisa.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
			this.botPesquisa.Tipo = QuabeLor.Forms.Common.MioBotao.Tipos.Toolbar;
			this.botPesquisa.UseVisualStyleBackColor = true;
			this.botPesquisa.Click += new System.EventHandler(this.botPesquisa_Click);
			// 
			// botCancel
			// 
			this.botCancel.CommandKey = "";
			this.botCancel.DefaultButton = false;
			this.botCancel.Enabled2 = true;
			this.botCancel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.botCancel.Formato = QuabeLor.Forms.Common.MioBotao.Formatos.Texto;
			this.botCancel.Icone = ((System.Drawing.Icon)(resources.GetObject("botCancel.Icone")));
			this.botCancel.IconKey = null;
			this.botCancel.Image = ((System.Drawing.Image)(resources.GetObject("botCancel.Image")));
			this.botCancel.ImageAlign = System.Drawing.ContentAlignment.BottomCenter;
			this.botCancel.IsTranslated = false;
			this.botCancel.Location = new System.Drawing.Point(165, 245);
			this.botCancel.Name = "botCancel";
			this.botCancel.ShortcutText = "";
			this.botCancel.ShowShortcut = false;
			this.botCancel.Size = new System.Drawing.Size(75, 75);
			this.botCancel.TabIndex = 40;
			this.botCancel.Text = "Cancelar";
			this.botCancel.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
			this.botCancel.Tipo = QuabeLor.Forms.Common.MioBotao.Tipos.Close;
			this.botCancel.UseVisualStyleBackColor = true;
			this.botCancel.Click += new System.EventHandler(this.botCancel_Click);
			// 
			// botClear
			// 
			this.botClear.CommandKey = "";
			this.botClear.DefaultButton = false;
			this.botClear.Enabled2 = true;
			this.botClear.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.botClear.Formato = QuabeLor.Forms.Common.MioBotao.Formatos.Texto;
			this.botClear.Icone = ((System.Drawing.Icon)(resources.GetObject("botClear.Icone")));
			this.botClear.IconKey = null;
			this.botClear.Image = ((System.Drawing.Image)(resources.GetObject("botClear.Image")));
			this.botClear.ImageAlign = System.Drawing.ContentAlignment.BottomCenter;
			this.botClear.IsTranslated = false;
			this.botClear.Location = new System.Drawing.Point(5, 245);
			this.botClear.Name = "botClear";
			this.botClear.ShortcutText = "";
			this.botClear.ShowShortcut = false;
			this.botClear.Size = new System.Drawing.Size(75, 75);
			this.botClear.TabIndex = 39;
			this.botClear.Text = "Apagar";
			this.botClear.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
			this.botClear.Tipo = QuabeLor.Forms.Common.MioBotao.Tipos.Toolbar;
			this.botClear.UseVisualStyleBackColor = true;
			this.botClear.Click += new System.EventHandler(this.botClear_Click);
			// 
			// botOk
			// 
			this.botOk.CommandKey = "";
			this.botOk.DefaultButton = false;
			this.botOk.Enabled2 = true;
			this.botOk.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.botOk.Formato = QuabeLor.Forms.Common.MioBotao.Formatos.Texto;
			this.botOk.Icone = ((System.Drawing.Icon)(resources.GetObject("botOk.Icone")));
			this.botOk.IconKey = null;
			this.botOk.Image = ((System.Drawing.Image)(resources.GetObject("botOk.Image")));
			this.botOk.ImageAlign = System.Drawing.ContentAlignment.BottomCenter;
			this.botOk.IsTranslated = false;
			this.botOk.Location = new System.Drawing.Point(165, 325);
			this.botOk.Name = "botOk";
			this.botOk.ShortcutText = "";
			this.botOk.ShowShortcut = false;
			this.botOk.Size = new System.Drawing.Size(75, 75);
			this.botOk.TabIndex = 1;
			this.botOk.Text = "Ok";
			this.botOk.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
			this.botOk.Tipo = QuabeLor.Forms.Common.MioBotao.Tipos.Toolbar;
			this.botOk.UseVisualStyleBackColor = true;
			this.botOk.Click += new System.EventHandler(this.botOk_Click);
			// 
			// bot0
			// 
			this.bot0.Font = new System.Drawing.Font("Microsoft Sans Serif", 20F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.bot0.Location = new System.Drawing.Point(85, 245);
			this.bot0.Name = "bot0";
			this.bot0.Size = new System.Drawing.Size(75, 75);
			this.bot0.TabIndex = 36;
			this.bot0.Text = "0";
			this.bot0.UseVisualStyleBackColor = true;
			this.bot0.Click += new System.EventHandler(this.bot0_Click);
			// 
			// bot3
			// 
			this.bot3.Font = new System.Drawing.Font("Microsoft Sans Serif", 20F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.bot3.Location = new System.Drawing.Point(165, 165);
			this.bot3.Name = "bot3";
			this.bot3.Size = new System.Drawing.Size(75, 75);
			this.bot3.TabIndex = 34;
			this.bot3.Text = "3";
			this.bot3.UseVisualStyleBackColor = true;
			this.bot3.Click += new System.EventHandler(this.bot3_Click);
			// 
			// bot2
			// 
			this.bot2.Font = new System.Drawing.Font("Microsoft Sans Serif", 20F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.bot2.Location = new System.Drawing.Point(85, 165);
			this.bot2.Name = "bot2";
			this.bot2.Size = new System.Drawing.Size(75, 75);
			this.bot2.TabIndex = 33;
			this.bot2.Text = "2";
			this.bot2.UseVisualStyleBackColor = true;
			this.bot2.Click += new System.EventHandler(this.bot2_Click);
			// 
			// bot1
			// 
			this.bot1.Font = new System.Drawing.Font("Microsoft Sans Serif", 20F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.bot1.Location = new System.Drawing.Point(5, 165);
			this.bot1.Name = "bot1";
			this.bot1.Size = new System.Drawing.Size(75, 75);
			this.bot1.TabIndex = 32;
			this.bot1.Text = "1";
			this.bot1.UseVisualStyleBackColor = true;
			this.bot1.Click += new System.EventHandler(this.bot1_Click);
			// 
			// bot6
			// 
			this.bot6.Font = new System.Drawing.Font("Microsoft Sans Serif", 20F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.bot6.Location = new System.Drawing.Point(165, 85);
			this.bot6.Name = "bot6";
			this.bot6.Size = new System.Drawing.Size(75, 75);
			this.bot6.TabIndex = 31;
			this.bot6.Text = "6";
			this.bot6.UseVisualStyleBackColor = true;
			this.bot6.Click += new System.EventHandler(this.bot6_Click);
			// 
			// bot5
			// 
			this.bot5.Font = new System.Drawing.Font("Microsoft Sans Serif", 20F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.bot5.Location = new System.Drawing.Point(85, 85);
			this.bot5.Name = "bot5";
			this.bot5.Size = new System.Drawing.Size(75, 75);
			this.bot5.TabIndex = 30;
			this.bot5.Text = "5";
			this.bot5.UseVisualStyleBackColor = true;
			this.bot5.Click += new System.EventHandler(this.bot5_Click);
			// 
			// bot4
			// 
			this.bot4.Font = new System.Drawing.Font("Microsoft Sans Serif", 20F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.bot4.Location = new System.Drawing.Point(5, 85);
			this.bot4.Name = "bot4";
			this.bot4.Size = new System.Drawing.Size(75, 75);
			this.bot4.TabIndex = 29;
			this.bot4.Text = "4";
			this.bot4.UseVisualStyleBackColor = true;
			this.bot4.Click += new System.EventHandler(this.bot4_Click);
			// 
			// bot9
			// 
			this.bot9.Font = new System.Drawing.Font("Microsoft Sans Serif", 20F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.bot9.Location = new System.Drawing.Point(165, 5);
			this.bot9.Name = "bot9";
			this.bot9.Size = new System.Drawing.Size(75, 75);
			this.bot9.TabIndex = 28;
			this.bot9.Text = "9";
			this.bot9.UseVisualStyleBackColor = true;
			this.bot9.Click += new System.EventHandler(this.bot9_Click);
			// 
			// bot8
			// 
			this.bot8.Font = new System.Drawing.Font("Microsoft Sans Serif", 20F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.bot8.Location = new System.Drawing.Point(85, 5);
			this.bot8.Name = "bot8";
			this.bot8.Size = new System.Drawing.Size(75, 75);
			this.bot8.TabIndex = 27;
			this.bot8.Text = "8";
			this.bot8.UseVisualStyleBackColor = true;
			this.bot8.Click += new System.EventHandler(this.bot8_Click);
			// 
			// bot7
			// 
			this.bot7.Font = new System.Drawing.Font("Microsoft Sans Serif", 20F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.bot7.Location = new System.Drawing.Point(5, 5);
			this.bot7.Name = "bot7";
			this.bot7.Size = new System.Drawing.Size(75, 75);
			this.bot7.TabIndex = 26;
			this.bot7.Text = "7";
			this.bot7.UseVisualStyleBackColor = true;
			this.bot7.Click += new System.EventHandler(this.bot7_Click);
			// 
			// mioRDCartao
			// 
			this.mioRDCartao.AutoSize = true;
			this.mioRDCartao.Checked = true;
			this.mioRDCartao.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.mioRDCartao.Location = new System.Drawing.Point(12, 12);
			this.mioRDCartao.Name = "mioRDCartao";
			this.mioRDCartao.Size = new System.Drawing.Size(88, 28);
			this.mioRDCartao.TabIndex = 2;
			this.mioRDCartao.TabStop = true;
			this.mioRDCartao.Text = "Cartão";
			this.mioRDCartao.UseVisualStyleBackColor = true;
			this.mioRDCartao.Value = 1;
			// 
			// mioRDProcesso
			// 
			this.mioRDProcesso.AutoSize = true;
			this.mioRDProcesso.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.mioRDProcesso.Location = new System.Drawing.Point(117, 12);
			this.mioRDProcesso.Name = "mioRDProcesso";
			this.mioRDProcesso.Size = new System.Drawing.Size(115, 28);
			this.mioRDProcesso.TabIndex = 3;
			this.mioRDProcesso.Text = "Processo";
			this.mioRDProcesso.UseVisualStyleBackColor = true;
			this.mioRDProcesso.Value = -1;
			// 
			// AtalhoTipoPesquisa
			// 
			this.AtalhoTipoPesquisa.AutoEllipsis = true;
			this.AtalhoTipoPesquisa.AutoSize = true;
			this.AtalhoTipoPesquisa.DoNotTranslate = false;
			this.AtalhoTipoPesquisa.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.AtalhoTipoPesquisa.IsTranslated = false;
			this.AtalhoTipoPesquisa.Location = new System.Drawing.Point(229, 14);
			this.AtalhoTipoPesquisa.Name = "AtalhoTipoPesquisa";
			this.AtalhoTipoPesquisa.Size = new System.Drawing.Size(48, 24);
			this.AtalhoTipoPesquisa.TabIndex = 4;
			this.AtalhoTipoPesquisa.Text = "(F5)";
			this.AtalhoTipoPesquisa.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// manual
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(278, 532);
			this.ControlBox = false;
			this.Controls.Add(this.AtalhoTipoPesquisa);
			this.Controls.Add(this.mioRDProcesso);
			this.Controls.Add(this.mioRDCartao);
			this.Controls.Add(this.groupBox1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.Name = "manual";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Entrada manual";
			this.Load += new System.EventHandler(this.manual_Load);
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.manual_FormClosing);
			this.groupBox1.ResumeLayout(false);
			this.panel1.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
	}
}
