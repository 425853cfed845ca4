/*
 * Tests what the canteen screen does when a card is read: serving a booked meal once, refusing a
 * repeat even after the database is reopened, an unknown card, and choosing among several
 * bookings. The screen tests register a dialog handler with Quando before the CartaoLido call that
 * opens that dialog. They then check the statistics grid rows through MainTestes.Linha, the
 * booking counts, and the RegraConsumo result. Other tests call the consumption rule on its own,
 * drive the statistics timer's private handler by reflection, and feed calls into a statistics
 * object over a grid built by hand.
 */
using System;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using QuabeLor.Business.Produtos.Refeicoes;
using QuabeLor.Business.Refeicoes;
using QuabeLor.Business.Refeicoes.Regras;
using QuabeLor.Data.Sige3;
using QuabeLor.Forms.Common;
using QuabeLor.Forms.Data;
using QuabeLor.Sige3.Business;
using QuabeLor.Types.Enums2;
using Xunit;

namespace Refeitório.Tests
{
    public class ConsumoTestes : TesteMain
    {
        [Fact]
        public void CardWithOneBookingIsServedOnceAndThenRefusedAlsoAfterRestart()
        {
            // Compared with the starting row { "Prato de carne", 4, 1, 3, 0 } asserted in
            // MainTestes, one serving gives { 4, 2, 2, 0 }: the third column goes up by one and
            // the fourth goes down by one.
            form.CartaoLido(1001);
            Assert.Equal(new object[] { "Prato de carne", 4, 2, 2, 0 }, MainTestes.Linha(grid, 0));

            // The handler has to be registered before the second read, because that read opens the
            // options dialog. Closing the dialog without OK leaves the refusal in place.
            bool recusado = false;
            Quando<sem_permissao_opcoes>(f => { recusado = true; f.Close(); });
            form.CartaoLido(1001);
            Assert.True(recusado);
            Assert.Equal("Consumo ja registado", Controlo<Label>(form, "lblResultado").Text);

            // Reopening the database from its file shows that the refusal comes from stored data
            // and not from state held by the form.
            Sige3AppBase.Database = Database.Abrir(Db.Ficheiro);
            var ana = Db.Utilizadores[0];
            Assert.Equal(RefeicaoConsumoResult.Results.Consumo_ja_registado, RegraConsumo.Verificar(ana, Sige3AppBase.Now, Periodos.Almoco).Result);
        }

        [Fact]
        public void UnknownCardShowsAnErrorThatClosesItself()
        {
            DateTime inicio = DateTime.Now;
            form.CartaoLido(9999);
            Assert.Equal("Utilizador nao encontrado", Controlo<Label>(form, "lblResultado").Text);
            // The lower bound of 1.5 seconds holds only if the error stays on screen for a while
            // before it closes itself.
            Assert.InRange((DateTime.Now - inicio).TotalSeconds, 1.5, 10);
        }

        [Fact]
        public void SeveralMealsServeWhatIsChosenWithinZeroAndBooked()
        {
            // Cancelling the choice dialog must leave both bookings at zero consumed.
            Quando<frmMultiploConsumo>(f => f.CancelButton.PerformClick());
            form.CartaoLido(1003);
            Assert.Equal(new[] { 0, 0 }, new[] { Db.Refeicoes[2].Consumidas, Db.Refeicoes[3].Consumidas });

            Quando<frmMultiploConsumo>(f =>
            {
                // Three removals followed by one addition press the choice against the lower limit
                // named in the test. The expected result is one meal served for each of the two
                // bookings.
                for (int i = 0; i < 3; i++)
                    Controlo<MioBotao>(f, "botRemover").PerformClick();
                Controlo<MioBotao>(f, "botAdicionar").PerformClick();
                Controlo<MioBotao>(f, "btnOK").PerformClick();
            });
            form.CartaoLido(1003);
            Assert.Equal(new object[] { "Prato de carne", 4, 2, 2, 0 }, MainTestes.Linha(grid, 0));
            Assert.Equal(new object[] { "Prato de peixe", 2, 1, 1, 0 }, MainTestes.Linha(grid, 1));
            Assert.Equal(new[] { 1, 1 }, new[] { Db.Refeicoes[2].Consumidas, Db.Refeicoes[3].Consumidas });

        }

        [Theory]
        [InlineData(0, RefeicaoConsumoResult.Results.Ok)]
        [InlineData(1, RefeicaoConsumoResult.Results.Consumo_ja_registado)]
        [InlineData(3, RefeicaoConsumoResult.Results.Senha_nao_encontrada_era_gratuita)]
        [InlineData(6, RefeicaoConsumoResult.Results.Consumo_de_turno_tem_refeicoes_definidas)]
        public void RuleGivesTheResultOfEachCase(int utilizador, RefeicaoConsumoResult.Results esperado)
        {
            // Each index into Db.Utilizadores picks a diner set up for one case. For example,
            // index 1 is a diner who has already been served, which gives Consumo_ja_registado.
            Assert.Equal(esperado, RegraConsumo.Verificar(Db.Utilizadores[utilizador], Sige3AppBase.Now, Periodos.Almoco).Result);
        }

        [Fact]
        public void RuleOkListsOnlyTheBookingsWithMealsToServeAndNoMealMeansNoTicket()
        {
            // Once the booking at index 2 counts 2 meals consumed, the Ok result lists only the
            // booking with ID 4.
            Db.Refeicoes[2].Consumidas = 2;
            RefeicaoConsumoResult r = RegraConsumo.Verificar(Db.Utilizadores[2], Sige3AppBase.Now, Periodos.Almoco);
            Assert.Equal(new long[] { 4 }, r.Refeicoes.ConvertAll(x => x.ID).ToArray());

            Db.Produtos.RemoveAll(p => p.Periodo == Periodos.Almoco);
            // In the theory above, diner 6 gives Consumo_de_turno_tem_refeicoes_definidas. With no
            // lunch products left, the same diner gets Senha_nao_encontrada instead.
            Assert.Equal(RefeicaoConsumoResult.Results.Senha_nao_encontrada, RegraConsumo.Verificar(Db.Utilizadores[6], Sige3AppBase.Now, Periodos.Almoco).Result);
        }

        [Fact]
        public void StatisticsReloadGoesOnAfterAFailedReload()
        {
            const BindingFlags privado = BindingFlags.NonPublic | BindingFlags.Instance;
            System.Timers.Timer tmr = null;
            // The private timer field may still be null when the test starts, so it is polled up
            // to 50 times at 100 ms, which is about 5 seconds in all.
            for (int i = 0; i < 50 && tmr == null; i++)
            {
                Thread.Sleep(100);
                tmr = (System.Timers.Timer)typeof(MainEstatisticas).GetField("tmrstat", privado).GetValue(form.stats);
            }
            // With no products, the reload handler throws. Reflection wraps that exception in
            // TargetInvocationException, and the timer must still be enabled afterwards.
            Db.Produtos.Clear();
            MethodInfo elapsed = typeof(MainEstatisticas).GetMethod("tmrstat_Elapsed", privado);
            Assert.Throws<TargetInvocationException>(() => elapsed.Invoke(form.stats, new object[] { tmr, null }));
            Assert.True(tmr.Enabled);
        }

        [Fact]
        public void StatisticsCountBookedDishesFinesAndDishesWithoutBooking()
        {
            MioDataGridView g = new MioDataGridView();
            // MainEstatisticas writes five values per row, which is why the grid needs five
            // columns before it is handed over.
            for (int i = 0; i < 5; i++)
                g.Columns.Add("c" + i, "c" + i);
            MainEstatisticas stats = new MainEstatisticas(form, g);
            stats.Refresh();

            stats.Consumir(2, false, 1);
            stats.Consumir(3, true, 1);
            stats.Marcar(3, true, 2);
            stats.Marcar(1, true, 1);
            stats.Consumir(1, true, 1);
            // The semMarcacao call is the only one that counts a dish without a booking.
            stats.Consumir(2, false, 1, semMarcacao: true);

            Assert.Equal(new object[] { "Prato de carne", 4, 3, 2, 0 }, MainTestes.Linha(g, 0));
            Assert.Equal(new object[] { "Prato de peixe", 4, 1, 1, 2 }, MainTestes.Linha(g, 1));
            // The "Almoço" row appears only because of the calls above.
            Assert.Equal(new object[] { "Almoço", 1, 1, 0, 0 }, MainTestes.Linha(g, 2));
        }
    }
}
