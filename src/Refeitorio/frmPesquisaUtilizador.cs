/*
 * A three-step picker built on the wizard pages from the designer: choose a group, then a year and
 * class for student groups, then a user. The constructor loads the group grid once from
 * Sige3AppBase.Database; each later grid is reloaded from page events as the user advances. The
 * events are wired in InitPages: GrupoNext runs when the class page appears and AnoTurmaNext when
 * the user page appears. For non-student groups the class page is passed over in both directions.
 * On finish, the chosen user is stored in the static ut field, which callers of Run read after the
 * dialog closes.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using QuabeLor.Sige3.Business;
using QuabeLor.SIGE3.POS.App.Components;
using MioResources = QuabeLor.Strings.MioResources;
using Enums2 = QuabeLor.Types.Enums2;
using QuabeLor.Forms.Wizard;

using QuabeLor.Business.Utilizadores.Grupos;
using QuabeLor.Business.Utilizadores;
using QuabeLor.Business.Turmas;

namespace Refeitório
{
    public partial class frmPesquisaUtilizador : QuabeLor.Forms.FormMioBase
    {
        /// <summary>
        /// Static, so it survives disposal of the form in Run; it is only assigned when the last
        /// page finishes, and otherwise keeps its earlier value.
        /// </summary>
        public static Utilizador ut;
        Gridx2 gridGrupo;
        Gridx2 gridAnoTurma;
        Gridx2 gridUtilizador;
        /// <summary>
        /// The group chosen on the first page, kept so AnoTurmaNext can branch on its Tipo.
        /// </summary>
        UtilizadorGrupo _grupo;
        /// <summary>
        /// Set by AnoTurmaNext; when false, going back onto the class page moves on back to the
        /// group page.
        /// </summary>
        bool isAluno;

        public frmPesquisaUtilizador()
        {
            InitializeComponent();

            // Events are wired before any grid or page exists in a visible state, so the first
            // page change is already handled.
            InitPages();

            initGridGrupo();
            initGridAnoTurma();
            initGridUtilizador();

            this.KeyPreview = true;

            // Resource strings replace the fixed designer captions.
            mioWizardHeader1.Description = MioResources.Selecao_de_grupo;
            mioWizardHeader1.Title = MioResources.Pesquisa_de_utilizador;
            mioPageAnoTurmas.Title = MioResources.Selecao_de_ano_turma;
            mioPageGrupos.Title = MioResources.Selecao_de_grupo;
            mioPageUtilizadores.Title = MioResources.Pesquisa_de_utilizador;

            this.Text = MioResources.EntradaManual;

            this.Shown += new EventHandler(frmPesquisaUtilizador_Shown);
            this.KeyPress += new KeyPressEventHandler(frmPesquisaUtilizador_KeyPress);
        }

        void frmPesquisaUtilizador_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter advances the wizard from any page; KeyPreview lets the form see the key before
            // the focused grid does.
            if (e.KeyChar == (char)Keys.Enter)
                mioWizard1.Next();
        }

        void frmPesquisaUtilizador_Shown(object sender, EventArgs e)
        {
            // Repeats the OnLoad focus work once the form is visible, since Focus has no effect on
            // a control that cannot yet take focus.
            gridGrupo.Focus();
            if (gridGrupo.Rows.Count > 0)
            {
                gridGrupo.Rows[0].Selected = true;
            }
            // Tab order places the grid between the header (0) and the wizard buttons (2).
            gridGrupo.TabIndex = 1;
            this.mioWizard1.TabIndex = 2;
            this.mioWizardHeader1.TabIndex = 0;
            gridGrupo.Focus();
        }



        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            gridGrupo.Focus();
            if (gridGrupo.Rows.Count > 0)
            {
                gridGrupo.Rows[0].Selected = true;
            }
            gridGrupo.TabIndex = 1;
            this.mioWizard1.TabIndex = 2;
            this.mioWizardHeader1.TabIndex = 0;
            gridGrupo.Focus();
        }

        /// <summary>
        /// Fills the page with the grid and attaches it.
        /// </summary>
        internal void initGrid(Gridx2 grid, MioWizardPage mioPage)
        {
            grid.Location = new Point(0, 0);
            grid.Width = mioPage.Width;
            grid.Height = mioPage.Height;

            grid.AllowUserToDeleteRows = false;

            mioPage.Controls.Add(grid);

            if (grid.Rows.Count > 0)
                grid.ForceSelection(0);

            grid.Refresh();
        }

        #region Grupo

        internal void initGridGrupo()
        {
            this.gridGrupo = new Gridx2();
            initGrid(gridGrupo, mioPageGrupos);
            AddColsGrupo();
            LoadGridGrupo();
            if (gridGrupo.Rows.Count > 0)
            {
                gridGrupo.Rows[0].Selected = true;
            }
            this.KeyPreview = true;
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);

            if (e.KeyCode == Keys.Down)
            {
                // Moves the group grid selection by one row. At the first or last row the index
                // passed is -1 or one past the end, and ForceSelection decides what happens then.
                if (gridGrupo.Visible) gridGrupo.ForceSelection(gridGrupo.SelectedRowIndex + 1);
            }

            if (e.KeyCode == Keys.Up)
            {
                if (gridGrupo.Visible) gridGrupo.ForceSelection(gridGrupo.SelectedRowIndex - 1);
            }
        }

        internal void LoadGridGrupo()
        {
            // Rows are added without clearing first, which suits the single call from the
            // constructor.
            UtilizadorGrupoList ugs = UtilizadorGrupoList.SelectAll(Sige3AppBase.Database );
            foreach (UtilizadorGrupo ug in ugs)
                gridGrupo.Rows.Add(ug, ug.Nome);
        }

        internal void AddColsGrupo()
        {
            // The false argument gives the object column, which later code reads by index 0.
            gridGrupo.AddCol(MioResources.Obj, false);
            gridGrupo.AddCol(MioResources.Grupo, Gridx2.Align.Left);
        }

        UtilizadorGrupo GetGrupoSelected()
        {
            int cur = gridGrupo.SelectedRowIndex;
            // A negative index means no row is selected, and the caller then closes the form.
            if (cur < 0) 
                return null;
            else
                return (UtilizadorGrupo)gridGrupo[0, cur].Value;
        }

        #endregion

        #region AnoTurma

        internal void initGridAnoTurma()
        {
            this.gridAnoTurma = new Gridx2();
            initGrid(gridAnoTurma, mioPageAnoTurmas);
            AddColsAnoTurma();
        }

        internal void LoadGridAnoTurma(UtilizadorGrupo _grupo)
        {
            TurmaList ats = new TurmaList(Sige3AppBase.Database );
            ats.SelectByGrupo(_grupo);
            ats.SortByAno();
            // Clearing first means going back and choosing another group does not pile up rows.
            gridAnoTurma.Rows.Clear();
            foreach (Turma at in ats)
                gridAnoTurma.Rows.Add(at, at.AnoNome, at.Nome);

            gridAnoTurma.TabIndex = 1;
            this.mioWizard1.TabIndex = 2;
            this.mioWizardHeader1.TabIndex = 0;
            gridAnoTurma.Focus();
        }

        internal void AddColsAnoTurma()
        {
            gridAnoTurma.AddCol(MioResources.Obj, false);
            gridAnoTurma.AddCol(MioResources.Ano, Gridx2.Align.Center);
            gridAnoTurma.AddCol(MioResources.Turma, Gridx2.Align.Center);
        }

        Turma GetAnoTurmaSelected()
        {
            int cur = gridAnoTurma.SelectedRowIndex;
            if (cur < 0)
                return null;
            else
                return (Turma)gridAnoTurma[0, cur].Value;
        }

        #endregion

        #region Utilizadores

        internal void initGridUtilizador()
        {
            this.gridUtilizador = new Gridx2();
            initGrid(gridUtilizador, mioPageUtilizadores);
            AddColsUtilizador();
        }

        internal void LoadGridUtilizador(Turma _turma)
        {
            // Lists the users of one class, sorted by name. The overload below does the same for a
            // whole group.
            UtilizadorList uts = UtilizadorList.SelectByTurmaComCartao(Sige3AppBase.Database, _turma);
            uts.SortByNome();
            gridUtilizador.Rows.Clear();
            foreach (Utilizador ut in uts)
                gridUtilizador.Rows.Add(ut, ut.Nome, ut.CardNumberAsStr);

            gridUtilizador.TabIndex = 1;
            this.mioWizard1.TabIndex = 2;
            this.mioWizardHeader1.TabIndex = 0;
            gridUtilizador.Focus();
        }

        internal void LoadGridUtilizador(UtilizadorGrupo _grupo)
        {
            UtilizadorList uts = UtilizadorList.SelectByGrupoComCartao(Sige3AppBase.Database, _grupo);
            uts.SortByNome();
            gridUtilizador.Rows.Clear();
            foreach (Utilizador ut in uts)
                gridUtilizador.Rows.Add(ut, ut.Nome, ut.CardNumberAsStr);

            gridUtilizador.TabIndex = 1;
            this.mioWizard1.TabIndex = 2;
            this.mioWizardHeader1.TabIndex = 0;
            gridUtilizador.Focus();
        }

        internal void AddColsUtilizador()
        {
            gridUtilizador.AddCol(MioResources.Obj, false);
            gridUtilizador.AddCol(MioResources.Nome, Gridx2.Align.Left);
            // The third column shows the card number as text.
            gridUtilizador.AddCol(MioResources.Cartao, Gridx2.Align.Center, 10);
        }

        Utilizador GetUtilizadorSelected()
        {
            int cur = gridUtilizador.SelectedRowIndex;
            if (cur < 0)
                return null;
            else
                return (Utilizador)gridUtilizador[0, cur].Value;
        }

        #endregion

        #region Pages

        internal void InitPages()
        {
            this.mioPageAnoTurmas.ShowFromNext += new EventHandler(mioPageAnoTurma_ShowFromNext);
            this.mioPageUtilizadores.ShowFromNext += new EventHandler(mioPageUtilizadores_ShowFromNext);
            this.mioPageAnoTurmas.ShowFromBack += new EventHandler(mioPageAnoTurma_ShowFromBack);
            this.mioPageUtilizadores.CloseFromNext += new PageEventHandler(mioPageUtilizadores_CloseFromNext);
        }

        /// <summary>
        /// Runs when the finish page closes. ut may be null if no user row is selected.
        /// </summary>
        void mioPageUtilizadores_CloseFromNext(object sender, PageEventArgs e)
        {
            ut = GetUtilizadorSelected();
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        /// <summary>
        /// Runs as the class page appears. For a group of any type other than Alunos, it calls Next
        /// again, so the wizard moves on to the user page, whose handler then loads users by group.
        /// </summary>
        void GrupoNext()
        {
            // Cleared first so a missing selection does not leave the previous group in place.
            _grupo = null;
            UtilizadorGrupo ug = GetGrupoSelected();
            if (ug == null)
            {
                Cancel();
                return;
            }
            _grupo = ug;

            switch (ug.Tipo)
            {
                case Enums2.UtilizadorGrupoTipos.Alunos:
                    LoadGridAnoTurma(ug);
                    break;
                default:
                    mioWizard1.Next();
                    return;
            }
        }

        /// <summary>
        /// Depends on _grupo having been set by GrupoNext on the way forward. For example, a
        /// non-student group makes the default branch run, isAluno becomes false and the whole
        /// group's users are loaded.
        /// </summary>
        void AnoTurmaNext()
        {
            isAluno = true;
            Turma at;

            switch (this._grupo.Tipo)
            {
                case Enums2.UtilizadorGrupoTipos.Alunos:
                    at = GetAnoTurmaSelected();
                    if (at == null)
                    {
                        Cancel();
                        return;
                    }
                    LoadGridUtilizador(at);
                    break;
                default:
                    isAluno = false;
                    LoadGridUtilizador(_grupo);
                    return;
            }
        }

        /// <summary>
        /// Closes without setting DialogResult and without changing ut.
        /// </summary>
        void Cancel()
        {
            this.Close();
        }

        void mioPageAnoTurma_ShowFromNext(object sender, EventArgs e)
        {
            GrupoNext();
        }

        void mioPageUtilizadores_ShowFromNext(object sender, EventArgs e)
        {
            AnoTurmaNext();
        }

        /// <summary>
        /// When isAluno is false the class page was never filled, so Back is called again and
        /// returns to the group page.
        /// </summary>
        void mioPageAnoTurma_ShowFromBack(object sender, EventArgs e)
        {
            if (!isAluno)
                mioWizard1.Back();
        }
        #endregion

        #region Static

        /// <summary>
        /// Disposes the form after the modal dialog ends. Read ut afterwards for the result.
        /// </summary>
        public static void Run()
        {
            using (frmPesquisaUtilizador frm = new frmPesquisaUtilizador())
                frm.ShowDialog();
        }

        #endregion


    }
}
