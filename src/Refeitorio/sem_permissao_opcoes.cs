/*
 * Asks what to do after a user's meal consumption was refused: sell a meal, change shift, give a
 * free meal, or cancel. The constructor keeps the refusal result and the user. On Load,
 * InitCommands ties each button to a security action name, a function key and a tester. Each
 * handler re-checks its own tester, then writes the choice to the static sem_permissao_opcao and
 * closes the dialog with OK, so the choice travels through that static field rather than a return
 * value.
 */
using System;
using System.Windows.Forms;

using QuabeLor.Business;
using QuabeLor.Forms;
using QuabeLor.Business.Utilizadores;
using QuabeLor.Business.Refeicoes;
using SecurityNS;
using QuabeLor.Strings;
using QuabeLor.Business.Refeicoes.Regras;

namespace Refeitório
{
    public partial class sem_permissao_opcoes : FormMioBase
    {
        Utilizador _ut;
        RefeicaoConsumoResult _razao;
        
        /// <summary>
        /// The result is read by the testers, so it must not be null. The user may be null, which
        /// only disables the multiple-meals case in VenderRefeicaoTest.
        /// </summary>
        public sem_permissao_opcoes(RefeicaoConsumoResult result, Utilizador ut)
        {
            _razao = result;
            _ut = ut;
            InitializeComponent();

            cancelar.Text = MioResources.Cancel;
            venda_refeicao.Text = MioResources.VendaRefeicao;
            gratuita.Text = MioResources.RefeicaoGratuita;
            mudar_turno.Text = MioResources.TrocarTurno;
            this.Text = MioResources.UtilizadorSemPermissao + " - " + MioResources.Opcoes;
        }

        public enum sem_permissao_opcao_escolhida { cancelar, mudar_turno, vender_refeicao, oferecer_refeicao };
        /// <summary>
        /// Being static, it outlives each dialog instance, and Cancelar never resets it. If one
        /// dialog ends in a sale and a later one is cancelled, it still holds vender_refeicao, so
        /// it only means something together with DialogResult.OK.
        /// </summary>
        public static sem_permissao_opcao_escolhida sem_permissao_opcao = sem_permissao_opcao_escolhida.cancelar;

        private void sem_permissao_opcoes_Load(object sender, EventArgs e)
        {
            InitCommands();
        }

        private void InitCommands()
        {
            Commands.Add(Securities.ComprasVendasCarregamentos.Refeitorio.RefeitorioVendaRefeicao.ActionName, VenderRefeicao, venda_refeicao);
            Shortcuts.Add(KeyValues.F8, Securities.ComprasVendasCarregamentos.Refeitorio.RefeitorioVendaRefeicao.ActionName, venda_refeicao);
            Commands.AddTester(Securities.ComprasVendasCarregamentos.Refeitorio.RefeitorioVendaRefeicao.ActionName, VenderRefeicaoTest);

            Commands.Add(Securities.ComprasVendasCarregamentos.Refeitorio.RefeitorioMudarTurno.ActionName, MudarTurno, mudar_turno);
            Shortcuts.Add(KeyValues.F9, Securities.ComprasVendasCarregamentos.Refeitorio.RefeitorioMudarTurno.ActionName, mudar_turno);
            Commands.AddTester(Securities.ComprasVendasCarregamentos.Refeitorio.RefeitorioMudarTurno.ActionName, MudarTurnoTest);

            Commands.Add(Securities.ComprasVendasCarregamentos.Refeitorio.RefeitorioOferecer.ActionName, OferecerRefeicao, gratuita);
            Shortcuts.Add(KeyValues.F10, Securities.ComprasVendasCarregamentos.Refeitorio.RefeitorioOferecer.ActionName, gratuita);
            Commands.AddTester(Securities.ComprasVendasCarregamentos.Refeitorio.RefeitorioOferecer.ActionName, OferecerRefeicaoTest);


            // The empty action name binds the cancel button and Escape without any tester.
            Commands.Add("", Cancelar, cancelar);
            Shortcuts.Add(KeyValues.Escape, "");
        }

        private void VenderRefeicao(Object sender, Object tag)
        {
            Commands.RunTester();
            // This explicit check stops the choice whenever the rule fails, whatever RunTester did
            // with the button.
            if (!VenderRefeicaoTest()) return;
            sem_permissao_opcao = sem_permissao_opcao_escolhida.vender_refeicao;
            DialogResult = DialogResult.OK;
        }

        private bool VenderRefeicaoTest()
        {
            // A sale is allowed in two cases: the meal was already registered and the user has
            // RefeicoesMultiplas, or the refusal is one of the two listed results. For example,
            // Consumo_ja_registado with RefeicoesMultiplas false falls through to the second test,
            // matches neither result, and returns false.
            if (_ut != null && _razao.Result == RefeicaoConsumoResult.Results.Consumo_ja_registado && _ut.RefeicoesMultiplas)
                return true;
            else if (_razao.Result != RefeicaoConsumoResult.Results.Consumo_de_turno_tem_refeicoes_definidas 
                && _razao.Result != RefeicaoConsumoResult.Results.Senha_nao_encontrada_era_gratuita)
                    return false;
            else
                return true;
        }

        private void MudarTurno(Object sender, Object tag)
        {
            Commands.RunTester();
            if (!MudarTurnoTest()) return;
            sem_permissao_opcao = sem_permissao_opcao_escolhida.mudar_turno;
            DialogResult = DialogResult.OK;
        }

        private bool MudarTurnoTest()
        {
            // Changing shift is offered for every refusal reason.
            return true;
        }
        
        private void OferecerRefeicao(Object sender, Object tag)
        {
            Commands.RunTester();
            if (!OferecerRefeicaoTest()) return;
            sem_permissao_opcao = sem_permissao_opcao_escolhida.oferecer_refeicao;
            DialogResult = DialogResult.OK;
        }

        private bool OferecerRefeicaoTest()
        {
            // All three checks must pass: the canteen parameter allows free meals, the refusal is
            // Senha_nao_encontrada_era_gratuita, and the security check for the RefeitorioOferecer
            // action succeeds.
            if (!MioApplication.SIGE.Refeitorio.Params.PermiteOferecer) return false;
            if (!(_razao.Result == RefeicaoConsumoResult.Results.Senha_nao_encontrada_era_gratuita)) return false;
            if (!SecurityNS.Securities.CheckSecurity(QuabeLor.Types.Enums.ActionType.Customizado, Securities.ComprasVendasCarregamentos.Refeitorio.RefeitorioOferecer.ActionName).Ok) return false;
            return true;
        }

        private void Cancelar(Object sender, Object tag)
        {
            // Leaves sem_permissao_opcao as it was.
            DialogResult = DialogResult.Cancel;
        }
    }
}
