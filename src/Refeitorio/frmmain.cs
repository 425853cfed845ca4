using System;
using System.Linq;
using System.Windows.Forms;
using QuabeLor.Forms;
using QuabeLor.Strings;
using QuabeLor.Business;
using QuabeLor.Sige3.Business;
using QuabeLor.Types.Enums2;
using QuabeLor.Business.Cartoes;
using QuabeLor.Business.Refeicoes;
using QuabeLor.Business.Refeicoes.Regras;
using QuabeLor.Business.Produtos;
using QuabeLor.Business.Produtos.Refeicoes;
using QuabeLor.Business.Utilizadores;
using QuabeLor.Hardware;

namespace Refeitório
{
    /// <summary>
    /// The station's main screen: the day's meal statistics, and each diner read (card reader
    /// digits and Enter, or the keypad) checked against today's bookings and served.
    /// </summary>
    public partial class frmmain : FormMioBase
    {
        /// <summary>
        /// Set by the constructor. The keypad dialog reports an unknown user through this instance,
        /// so a frmmain must exist before that dialog is used.
        /// </summary>
        public static frmmain Main;
        internal MainEstatisticas stats;
        /// <summary>
        /// Digits from the card reader since the last Enter. Only '0' to '9' are ever appended.
        /// </summary>
        private string cartao = "";

        public frmmain()
        {
            InitializeComponent();
            Main = this;
            stats = new MainEstatisticas(this, gridEstatisticas);
            InitCommands();
        }

        /// <summary>The meal period now: lunch until 17:00, dinner after.</summary>
        public Periodos Periodo
        {
            // The switch goes by the hour alone: 16:59 is lunch, 17:00 is dinner.
            get { return Sige3AppBase.Now.Hour < 17 ? Periodos.Almoco : Periodos.Jantar; }
        }

        private void InitCommands()
        {
            // Each shortcut names a command set here, so renaming a command in Set means renaming
            // it in Shortcuts.Add too. Enter ends a card read.
            Commands.Set("Cartao", LerCartao);
            Shortcuts.Add(KeyValues.Enter, "Cartao");
            Commands.Set("Atalhos", Atalhos);
            Shortcuts.Add(KeyValues.F1, "Atalhos");
            Commands.Set("Proximas", ProximasRefeicoes);
            Shortcuts.Add(KeyValues.F6, "Proximas");
            Commands.Set("Manual", InsercaoManual);
            Shortcuts.Add(KeyValues.F7, "Manual");
            Commands.Set("Venda", VendaRefeicao);
            Shortcuts.Add(KeyValues.F8, "Venda");
            Commands.Set("Config", Configuracao);
            Shortcuts.Add(KeyValues.F11, "Config");
            Commands.Set("Sair", Sair);
            Shortcuts.Add(KeyValues.F12, "Sair");
        }

        private void frmmain_Load(object sender, EventArgs e)
        {
            lblData.Text = funcoes.hoje_extenso();
            lblTexto.Text = MioApplication.SIGE.Refeitorio.Params.TextoRolante;
            stats.InitStats();
        }

        private void frmmain_FormClosing(object sender, FormClosingEventArgs e)
        {
            stats.StopStats();
        }

        private void tmrTexto_Tick(object sender, EventArgs e)
        {
            // Every 40 ms tick moves the text 2 px left, so 50 px a second. Once its right edge
            // passes the panel's left edge, it restarts at the panel's right edge.
            lblTexto.Left = lblTexto.Right < 0 ? pnlTexto.Width : lblTexto.Left - 2;
        }

        /// <summary>The card reader types the card's digits, then Enter.</summary>
        private void frmmain_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter is not a digit, so it never reaches the buffer; its shortcut runs the read
            // instead.
            if (e.KeyChar >= '0' && e.KeyChar <= '9')
                cartao += e.KeyChar;
            e.Handled = true;
        }

        private void LerCartao(object sender, object tag)
        {
            // The buffer is emptied before the lookup, so a read that throws leaves nothing behind
            // for the next card. An Enter with no digits does nothing.
            string numero = cartao;
            cartao = "";
            if (numero.Length > 0)
                CartaoLido(long.Parse(numero));
        }

        internal void CartaoLido(long numero)
        {
            Cartao c = Cartao.GetByCardNumber(Sige3AppBase.Database, numero);
            // An unknown card goes through the normal result path with a null user, which clears
            // the name and shows the not-found message.
            if (c == null)
                NewUtilizadorRefeitorio(RefeicaoConsumoResult.UtilizadorNull(numero));
            else if (!c.IsActivo)
                frmError.ShowError(MioResources.CartaoBloquear + c.Estado);
            else
                Verificar(c.Utilizador);
        }

        private void Verificar(Utilizador ut)
        {
            NewUtilizadorRefeitorio(RegraConsumo.Verificar(ut, Sige3AppBase.Now, Periodo));
        }

        /// <summary>
        /// Shows the diner and the check's result, then serves the booked meals, serves once
        /// without booking (mode "without booking"), or offers the refused diner's options.
        /// </summary>
        public void NewUtilizadorRefeitorio(RefeicaoConsumoResult result)
        {
            Utilizador ut = result.Utilizador;
            lblUtilizador.Text = ut == null ? "" : ut.Nome;
            // Result names are shown with underscores turned into spaces.
            lblResultado.Text = result.Result.ToString().Replace('_', ' ');

            if (ut == null)
                frmError.ShowError(MioResources.Utilizador_nao_encontrado);
            else if (result.Result == RefeicaoConsumoResult.Results.Ok)
                Servir(ut, result.Refeicoes);
            else if (MioApplication.SIGE.Refeitorio.Params.SemMarcacao && result.Refeicoes.Count == 0
                && Produto.GetByPeriodo(Periodo) != null && stats.CanConsumirSemMarcacao(ut))
            {
                // Reached only when the mode is on, the result has no meal, the period has a
                // product and the stats allow this diner. One serving of that product is counted
                // without a fine.
                stats.ConsumirSemMarcacao(ut);
                stats.Consumir(Produto.GetByPeriodo(Periodo).ID, false, 1, semMarcacao: true);
            }
            else
                Opcoes(result);
        }

        private void Servir(Utilizador ut, RefeicaoList refeicoes)
        {
            // The count dialog opens only for diners allowed several meals with more than one left
            // in total. Balances 1 and 2 give 3 and open it, while a single balance of 1 serves
            // refeicoes[0] once, so an Ok result must carry at least one meal.
            if (ut.RefeicoesMultiplas && refeicoes.Sum(r => r.Saldo) > 1)
            {
                foreach (RefeicaoMultiploConsumo m in frmMultiploConsumo.Run(refeicoes))
                    Consumir(m.Refeicao, m.NumeroConsumir);
            }
            else
                Consumir(refeicoes[0], 1);
        }

        private void Opcoes(RefeicaoConsumoResult result)
        {
            // Anything but OK leaves the diner unserved. The chosen option is read from a static
            // field after the dialog is disposed.
            using (sem_permissao_opcoes frm = new sem_permissao_opcoes(result, result.Utilizador))
                if (frm.ShowDialog() != DialogResult.OK)
                    return;

            Utilizador ut = result.Utilizador;
            switch (sem_permissao_opcoes.sem_permissao_opcao)
            {
                case sem_permissao_opcoes.sem_permissao_opcao_escolhida.vender_refeicao:
                    Vender(ut);
                    break;
                case sem_permissao_opcoes.sem_permissao_opcao_escolhida.oferecer_refeicao:
                    MarcarEConsumir(Refeicao.Marcar(ut, Produto.GetByPeriodo(Periodo), Sige3AppBase.Now, false, true));
                    break;
                case sem_permissao_opcoes.sem_permissao_opcao_escolhida.mudar_turno:
                    // Null means no meal in the other shift, and then nothing is booked or served.
                    Refeicao r = Refeicao.MudarTurno(ut, Sige3AppBase.Now, Periodo);
                    if (r == null)
                        frmError.ShowError(MioResources.Sem_refeicao_noutro_turno);
                    else
                        MarcarEConsumir(r);
                    break;
            }
        }

        /// <summary>Books the period's meal with a fine and serves it; prints the ticket if set.</summary>
        private void Vender(Utilizador ut)
        {
            // The ticket is printed only after the meal is booked and served. Its time is written
            // as dd/MM/yyyy HH:mm.
            Refeicao r = Refeicao.Marcar(ut, Produto.GetByPeriodo(Periodo), Sige3AppBase.Now, true, false);
            MarcarEConsumir(r);
            var p = MioApplication.SIGE.Refeitorio.Params;
            if (p.ImprimeTicket)
                ImpressoraTicket.Imprimir(p.Serie, Sige3AppBase.Now.ToString("dd/MM/yyyy HH:mm"), ut.Nome, r.Produto.Descricao);
        }

        private void MarcarEConsumir(Refeicao r)
        {
            // The booking is counted in the stats before its serving, with the balance as booked.
            stats.Marcar(r.ProdutoID, r.Multa, r.Saldo);
            Consumir(r, 1);
        }

        private void Consumir(Refeicao r, int quantidade)
        {
            // The meal is consumed before the stats count it, so a consume that throws leaves the
            // stats unchanged.
            r.Consumir(quantidade);
            stats.Consumir(r.ProdutoID, r.Multa, quantidade);
        }

        private Utilizador LerUtilizador()
        {
            Utilizador ut = null;
            return funcoes.LeituraManual(ref ut);
        }

        private void Atalhos(object sender, object tag)
        {
            using (quickhelp frm = new quickhelp())
                frm.ShowDialog();
        }

        internal void InsercaoManual(object sender, object tag)
        {
            Utilizador ut = LerUtilizador();
            if (ut != null)
                Verificar(ut);
        }

        internal void VendaRefeicao(object sender, object tag)
        {
            Utilizador ut = LerUtilizador();
            if (ut == null)
                return;
            lblUtilizador.Text = ut.Nome;
            lblResultado.Text = MioResources.VendaRefeicao;
            Vender(ut);
        }

        /// <summary>Shows the diner's bookings from today on that still have meals to serve.</summary>
        internal void ProximasRefeicoes(object sender, object tag)
        {
            Utilizador ut = LerUtilizador();
            if (ut == null)
                return;
            string texto = MioResources.Proximas_refeicoes + ":";
            RefeicaoList proximas = RefeicaoList.SelectProximas(Sige3AppBase.Database, ut, Sige3AppBase.Now);
            // Each line gives day, product and remaining balance, as "dd/MM/yyyy - description
            // (2)".
            foreach (Refeicao r in proximas)
                texto += "\n" + r.Dia.ToString("dd/MM/yyyy") + " - " + r.Produto.Descricao + " (" + r.Saldo + ")";
            lblUtilizador.Text = ut.Nome;
            lblResultado.Text = proximas.Count == 0 ? MioResources.Sem_refeicoes_marcadas : texto;
        }

        internal void Configuracao(object sender, object tag)
        {
            frmConfig.Run();
            // Read again after the config dialog so the marquee shows the current parameter.
            lblTexto.Text = MioApplication.SIGE.Refeitorio.Params.TextoRolante;
        }

        private void Sair(object sender, object tag)
        {
            Close();
        }
    }
}
