using System;
using System.Windows.Forms;
using QuabeLor.Forms;
using QuabeLor.Sige3.Business;
using QuabeLor.Types.Enums2;
using QuabeLor.Forms.SIGE3;
using QuabeLor.Business.Refeicoes;
using QuabeLor.Business.Cartoes;
using QuabeLor.Forms.Common;
using QuabeLor.Strings;
using QuabeLor.Business.Produtos.Refeicoes;
using QuabeLor.Business.Utilizadores;

namespace Refeitório
{
    public static class funcoes
    {
        public static string hoje_extenso()
        {
            DateTime d = System.DateTime.Today;
            return d.ToString("dddd, d 'de' MMMM 'de' yyyy", new System.Globalization.CultureInfo("pt-PT"));
        }

        /// <summary>
        /// Método que mostra o form para escolher manualmente se a pesquisa é por cartão ou processo.
        /// Caso seja por cartão, o mesmo, é pesquisado.
        /// </summary>
        public static Utilizador LeituraManual(ref Utilizador ut)
        {
            using (manual frm = new manual())
            {
                // Controls are translated before the dialog is shown.
                QuabeLor.Forms.FormBases.FormsTranslator.TranslateControls(frm);

                // Null unless the dialog returned OK. Even on OK the returned user can be null.
                if (frm.ShowDialog() == DialogResult.OK)
                    return frm.ut;
                return null;
            }
        }
    }

    /// <summary>
    /// Classe que guarda uma refeição e o número de consumos múltiplos a efetuar, aquando da escolha da opção de
    /// escolher um número de consumo multiplo
    /// </summary>
    public class RefeicaoMultiploConsumo
    {
        /// <summary>
        /// Values are set only in the constructors; the properties are read-only.
        /// </summary>
        private Refeicao _Refeicao;
        private int _NumeroConsumir;

        public RefeicaoMultiploConsumo()
        {
            // The default holds a new Refeicao on the application database and a count of 0.
            _Refeicao = new Refeicao(Sige3AppBase.Database);
            _NumeroConsumir = 0;
        }

        public RefeicaoMultiploConsumo(Refeicao r, int consumir)
        {
            _Refeicao = r;
            _NumeroConsumir = consumir;
        }

        public Refeicao Refeicao { get { return _Refeicao; } }
        public int NumeroConsumir { get { return _NumeroConsumir; } }
    }
}
