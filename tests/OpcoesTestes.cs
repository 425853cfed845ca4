/*
 * Tests the options dialog offered when a card cannot simply be served. The options covered are a
 * sale with a fine, a free meal, a change of shift, the checks each option makes before it is
 * accepted, and the F6 list of bookings still to serve. Escolher registers a click on one option
 * before the card read that opens the dialog. Campos then reduces the newest booking to its diner,
 * product, fine, free flag and consumed count for comparison. The ticket file is deleted when each
 * test object is built, so tests that check the printed ticket start without an old one.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using QuabeLor.Business.Produtos.Refeicoes;
using QuabeLor.Business.Refeicoes;
using QuabeLor.Forms.Common;
using QuabeLor.Hardware;
using QuabeLor.Strings;
using Xunit;

namespace Refeitório.Tests
{
    public class OpcoesTestes : TesteMain
    {
        public OpcoesTestes()
        {
            // File.Delete does not throw when the file is absent. Deleting it here lets the F8
            // test assert that no ticket was written.
            File.Delete(ImpressoraTicket.Ficheiro);
        }

        private static void Escolher(string botao)
        {
            Quando<sem_permissao_opcoes>(f =>
            {
                Controlo<MioBotao>(f, botao).PerformClick();
                // An option whose own checks fail leaves the dialog without OK, so it is closed
                // here to let the read continue.
                if (f.DialogResult != DialogResult.OK)
                    f.Close();
            });
        }

        private static object[] Campos(Refeicao r)
        {
            return new object[] { r.UtilizadorID, r.ProdutoID, r.Multa, r.Gratuita, r.Consumidas };
        }

        [Fact]
        public void SaleBooksThePeriodsMealWithAFineServesItAndPrintsTheTicket()
        {
            Escolher("venda_refeicao");
            form.CartaoLido(2001);
            // The sale adds a booking for diner 7 on product 1 with the fine set, and serves it
            // once.
            Assert.Equal(new object[] { 7L, 1L, true, false, 1 }, Campos(Db.Refeicoes.Last()));
            Assert.Equal(new object[] { "Almoço", 1, 1, 0, 0 }, MainTestes.Linha(grid, 2));
            string ticket = File.ReadAllText(ImpressoraTicket.Ficheiro);
            Assert.Contains("RF", ticket);
            Assert.Contains("Filipe Santos", ticket);
            Assert.Contains(DateTime.Today.ToString("dd/MM/yyyy"), ticket);
        }

        [Fact]
        public void MainScreenF8SellsToADinerTypedOnTheKeypadWithoutTicketWhenOff()
        {
            // With ticket printing turned off, the sale must write no file at all.
            Db.Refeitorio.Params.ImprimeTicket = false;
            Quando<manual>(m => ManualTestes.Teclar(m, "1001"));
            form.VendaRefeicao(null, null);
            Assert.Equal(new object[] { 1L, 1L, true, false, 1 }, Campos(Db.Refeicoes.Last()));
            Assert.False(File.Exists(ImpressoraTicket.Ficheiro));
        }

        [Fact]
        public void FreeMealIsBookedFreeAndServed()
        {
            Escolher("gratuita");
            form.CartaoLido(1004);
            Assert.Equal(new object[] { 4L, 1L, false, true, 1 }, Campos(Db.Refeicoes.Last()));
        }

        [Fact]
        public void ChangeOfShiftMovesTheDinnerBookingToLunchAndServesItOrSaysWhyNot()
        {
            Escolher("mudar_turno");
            form.CartaoLido(1005);
            // The dinner booking at index 4 is moved onto lunch product 1 and served once, and the
            // Almoço row shows it.
            Assert.Equal(new object[] { 5L, 1L, false, false, 1 }, Campos(Db.Refeicoes[4]));
            Assert.Equal(new object[] { "Almoço", 1, 1, 0, 0 }, MainTestes.Linha(grid, 2));

            Escolher("mudar_turno");
            DateTime inicio = DateTime.Now;
            form.CartaoLido(2001);
            // Card 2001 has no dinner booking to move. The reason is shown for 1.5 to 10 seconds,
            // and the count of 7 bookings shows nothing was added.
            Assert.InRange((DateTime.Now - inicio).TotalSeconds, 1.5, 10);
            Assert.Equal(7, Db.Refeicoes.Count);
        }

        private static bool Aceita(RefeicaoConsumoResult.Results razao, int utilizador, string botao)
        {
            // Builds the refused result directly with an empty booking list, so only the chosen
            // option's own checks decide whether the dialog returns OK.
            RefeicaoConsumoResult r = new RefeicaoConsumoResult(razao, Db.Utilizadores[utilizador], new RefeicaoList());
            using (sem_permissao_opcoes f = new sem_permissao_opcoes(r, r.Utilizador))
            {
                Quando<sem_permissao_opcoes>(d =>
                {
                    Controlo<MioBotao>(d, botao).PerformClick();
                    if (d.DialogResult != DialogResult.OK)
                        d.Close();
                });
                return f.ShowDialog() == DialogResult.OK;
            }
        }

        [Fact]
        public void OptionsPassOnlyWhereTheirTestsAllow()
        {
            Assert.True(Aceita(RefeicaoConsumoResult.Results.Consumo_ja_registado, 2, "venda_refeicao"));
            Assert.False(Aceita(RefeicaoConsumoResult.Results.Consumo_ja_registado, 1, "venda_refeicao"));
            Assert.False(Aceita(RefeicaoConsumoResult.Results.Consumo_de_turno_tem_refeicoes_definidas, 6, "gratuita"));
            // With offering turned off, the free option is refused even for a diner whose result
            // says the meal was free.
            Db.Refeitorio.Params.PermiteOferecer = false;
            Assert.False(Aceita(RefeicaoConsumoResult.Results.Senha_nao_encontrada_era_gratuita, 3, "gratuita"));
        }

        [Fact]
        public void F6ShowsTheDinersBookingsStillToServe()
        {
            Label resultado = Controlo<Label>(form, "lblResultado");
            Quando<manual>(m => ManualTestes.Teclar(m, "1001"));
            form.ProximasRefeicoes(null, null);
            // Each line holds the booking date, the dish and the count still to serve in brackets,
            // for today and for tomorrow.
            Assert.Contains(DateTime.Today.ToString("dd/MM/yyyy") + " - Prato de carne (1)", resultado.Text);
            Assert.Contains(DateTime.Today.AddDays(1).ToString("dd/MM/yyyy") + " - Prato de peixe (1)", resultado.Text);

            Quando<manual>(m => ManualTestes.Teclar(m, "2001"));
            form.ProximasRefeicoes(null, null);
            // A diner with nothing booked gets the resource text instead of a list.
            Assert.Equal(MioResources.Sem_refeicoes_marcadas, resultado.Text);
        }
    }
}
