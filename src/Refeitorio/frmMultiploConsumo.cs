/*
 * Lets the user choose how many portions of each meal with a positive balance to consume at once.
 * Run shows the form modally and returns the list that only Ok fills, so cancelling or closing
 * leaves it empty. Adicionar and Remover step the selected row's Para_consumo cell between zero
 * and its Marcadas value. The two tester methods decide whether commands "6" and "5" are enabled,
 * and they are rerun after every step and on each selection change.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using QuabeLor.Forms;
using QuabeLor.Strings;
using QuabeLor.SIGE3.POS.App.Components;
using QuabeLor.Business.Produtos.Refeicoes;

namespace Refeitório
{
    public partial class frmMultiploConsumo : QuabeLor.Forms.FormMioBase
    {
        private RefeicaoList rl;
        /// <summary>
        /// Filled only by Ok and returned by Run after the dialog closes.
        /// </summary>
        List<RefeicaoMultiploConsumo> _listaRefeicoesParaConsumo = new List<RefeicaoMultiploConsumo>();

        public frmMultiploConsumo(RefeicaoList listaRefeicao)
        {
            InitializeComponent();

            // Commands must be registered before RunTester, and the grid filled before it, so the
            // testers see real rows.
            this.InitCommands();
            this.CancelButton = botCancelar;
            this.rl = listaRefeicao;
            this.initGrid();
            base.Commands.RunTester();

            btnOK.Text = MioResources.Ok;
            botRemover.Text = MioResources.Menos;
            botAdicionar.Text = MioResources.Mais;
            botCancelar.Text = MioResources.Cancel;
            this.Text = MioResources.Consumo_de_multiplas_refeicoes;
        }

        internal void initGrid()
        {

            // Later code reads cells by these resource strings as column names, so a header text
            // change also changes every lookup.
            this.gridRefeicoes.AddCol(MioResources.Obj, false);
            this.gridRefeicoes.AddCol(MioResources.Refeicao, Gridx2.Align.Left);
            this.gridRefeicoes.AddCol(MioResources.Marcadas, Gridx2.Align.Right, 40);
            this.gridRefeicoes.AddCol(MioResources.Para_consumo, Gridx2.Align.Right, 40);

            foreach (Refeicao r in this.rl)
            {
                // Meals with a zero or negative balance get no row. Both count columns start at
                // the balance, so a balance of 3 shows 3 and 3 and the Mais command starts
                // disabled.
                if (r.Saldo > 0)
                    this.gridRefeicoes.Rows.Add(
                        new object[]
                        {
                            r,
                            r.Produto.Descricao,
                            r.Saldo,
                            r.Saldo 
                        });
            }
        }

        public static List<RefeicaoMultiploConsumo> Run(RefeicaoList listaRefeicao)
        {
            // The returned list is read before the using block disposes the form.
            using (frmMultiploConsumo form = new frmMultiploConsumo(listaRefeicao))
            {
                form.ShowDialog();
                return form._listaRefeicoesParaConsumo;
            }
        }

        private void Ok(object sender, object tag)
        {
            for (int i = 0; i < this.gridRefeicoes.RowCount; i++)
            {
                // Rows set to zero are dropped. Rows with 2 and 0 yield one entry with quantity 2.
                Int32 qPara = (Int32)this.gridRefeicoes[MioResources.Para_consumo, i].Value;
                
                if (qPara > 0)
                {
                    _listaRefeicoesParaConsumo.Add(new RefeicaoMultiploConsumo((Refeicao)this.gridRefeicoes[MioResources.Obj, i].Value, qPara));
                }
            }
            this.Close();
        }

        private void Adicionar(object sender, object tag)
        {
            // SelectedRowIndex is -1 when no row is selected, and then nothing changes.
            Int32 linha = this.gridRefeicoes.SelectedRowIndex;
                
            if (linha >= 0)
            {
                Int32 qPara = (Int32)this.gridRefeicoes[MioResources.Para_consumo, linha].Value;
                Int32 qtMarcada = (Int32)this.gridRefeicoes[MioResources.Marcadas, linha].Value;
                
                // Keeps the consumption count from exceeding the marked count.
                if (qPara < qtMarcada)
                {
                    this.gridRefeicoes[MioResources.Para_consumo, linha].Value = (qPara + 1);
                }
            }
            // Re-evaluates both testers so Mais and Menos reflect the new count.
            base.Commands.RunTester();
        }

        private void Remover(object sender, object tag)
        {
            Int32 linha = this.gridRefeicoes.SelectedRowIndex;
            if (linha >= 0)
            {
                Int32 qPara = (Int32)this.gridRefeicoes[MioResources.Para_consumo, linha].Value;
                // Zero is the lower bound for the consumption count.
                if (qPara > 0)
                {
                    this.gridRefeicoes[MioResources.Para_consumo, linha].Value = (qPara - 1);
                }
            }
            base.Commands.RunTester();
        }

        private void botCancelar_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private bool AdicionarTester()
        {            
            Int32 linha = this.gridRefeicoes.SelectedRowIndex;

            // With no selection this returns true, so the command stays enabled but Adicionar does
            // nothing.
            if (linha >= 0)
            {
                Int32 qPara = (Int32)this.gridRefeicoes[MioResources.Para_consumo, linha].Value;
                Int32 qtMarcada = (Int32)this.gridRefeicoes[MioResources.Marcadas, linha].Value;

                if (qPara == qtMarcada)
                {
                    return false;
                }
            }
            return true;

        }

        private bool RemoverTester()
        {
            Int32 linha = this.gridRefeicoes.SelectedRowIndex;

            if (linha >= 0)
            {
                Int32 qPara = (Int32)this.gridRefeicoes[MioResources.Para_consumo, linha].Value;
                if (qPara == 0)
                {
                    return false;
                }
            }
            return true;
        }

        private void InitCommands()
        {
            // These keys match the CommandKey values given to the buttons, which links each button
            // and its function key to the same handler.
            this.Commands.Set("2", new QuabeLor.Forms.EventHandlerCommand(this.Ok));
            this.Shortcuts.Add(QuabeLor.Forms.KeyValues.F12, "2");
            this.Commands.Set("6", new QuabeLor.Forms.EventHandlerCommand(this.Adicionar));
            this.Shortcuts.Add(QuabeLor.Forms.KeyValues.F6, "6");
            this.Commands.AddTester("6", new QuabeLor.Forms.EventHandlerCommandTester(this.AdicionarTester));
            this.Commands.Set("5", new QuabeLor.Forms.EventHandlerCommand(this.Remover));
            this.Shortcuts.Add(QuabeLor.Forms.KeyValues.F5, "5");
            this.Commands.AddTester("5", new QuabeLor.Forms.EventHandlerCommandTester(this.RemoverTester));

        }

        private void gridRefeicoes_SelectionChanged(object sender, EventArgs e)
        {
            // A different row may sit at a different limit, so enablement is recomputed.
            this.Commands.RunTester();
        }
    }
}
