/*
 * Drives the main screen's settings dialog and its card reading over each test's own data. Each
 * test queues a Quando action before the call that opens the form it acts on, so the action runs
 * while that form is shown and the asserts run after the call returns. The first test checks the
 * values the dialog loads, that Ok saves the changes to the file and to the main screen's label,
 * and that Cancel leaves the text as Ok set it. The second checks that, without booking, a diner
 * with no booking is served once and refused on a second read.
 */
using System;
using System.Windows.Forms;
using QuabeLor.Data.Sige3;
using Xunit;

namespace Refeitório.Tests
{
    public class ConfigTestes : TesteMain
    {
        [Fact]
        public void ConfigShowsTheSettingsAndSavesThemOnOkOnly()
        {
            // Filled inside the dialog before any control is changed, so it holds the values the
            // dialog loaded.
            object[] lidos = null;
            Quando<frmConfig>(f =>
            {
                lidos = new object[]
                {
                    Controlo<ComboBox>(f, "cbModo").Text, Controlo<CheckBox>(f, "chkVerificaAcesso").Checked,
                    Controlo<ComboBox>(f, "cbGrupo").Text, Controlo<CheckBox>(f, "chkOferecerRefeicao").Checked,
                    Controlo<TextBox>(f, "tbTextoRolante").Text, Controlo<ComboBox>(f, "cbSerie").Text,
                    Controlo<CheckBox>(f, "chkPrintTicket").Checked
                };
                Controlo<ComboBox>(f, "cbModo").SelectedIndex = 1;
                Controlo<ComboBox>(f, "cbGrupo").SelectedIndex = 2;
                Controlo<TextBox>(f, "tbTextoRolante").Text = "Novo texto";
                Controlo<ComboBox>(f, "cbSerie").SelectedIndex = 1;
                Controlo<Button>(f, "botOk").PerformClick();
            });
            form.Configuracao(null, null);
            Assert.Equal(new object[] { "Com marcação", false, "Alunos", true, "Bom apetite! Hoje há sopa de legumes.", "RF", true }, lidos);
            Assert.Equal("Novo texto", Controlo<Label>(form, "lblTexto").Text);
            // Opening the file again shows that Ok wrote the settings to disk, not only to memory;
            // the test expects cbModo index 1 to give SemMarcacao true, cbGrupo index 2 group ID 3
            // and cbSerie index 1 RF2.
            RefeitorioParametros p = Database.Abrir(Db.Ficheiro).Refeitorio.Params;
            Assert.Equal(new object[] { true, 3L, "Novo texto", "RF2" }, new object[] { p.SemMarcacao, p.GrupoID, p.TextoRolante, p.Serie });

            Quando<frmConfig>(f =>
            {
                Controlo<TextBox>(f, "tbTextoRolante").Text = "Outro";
                Controlo<Button>(f, "botCancel").PerformClick();
            });
            form.Configuracao(null, null);
            Assert.Equal("Novo texto", Db.Refeitorio.Params.TextoRolante);
        }

        [Fact]
        public void WithoutBookingADinerWithNoBookingIsServedOnce()
        {
            Db.Refeitorio.Params.SemMarcacao = true;
            form.CartaoLido(2001);
            // The grid is refreshed so that it shows the read just made: one lunch counted and
            // served, none still to serve.
            form.stats.Refresh();
            Assert.Equal(new object[] { "Almoço", 1, 1, 0, 0 }, MainTestes.Linha(grid, 2));

            bool recusado = false;
            // The second read of the same card must bring up the refusal form instead of serving
            // again; closing it lets CartaoLido return.
            Quando<sem_permissao_opcoes>(f => { recusado = true; f.Close(); });
            form.CartaoLido(2001);
            Assert.True(recusado);
            Assert.Equal(7, Db.Refeicoes.Count);
        }
    }
}
