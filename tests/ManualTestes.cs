/*
 * Tests the keypad dialog: reading by card number or by process number, the digit limit, the clear
 * key, the chooser shown when a process number is shared, and the search wizard. Teclar presses
 * the keys of a dialog handed over through Quando. Ler then calls funcoes.LeituraManual and
 * returns the diner it finds, or null. Two small subclasses expose the protected mouse, paint and
 * scroll handlers of the touch grids, so their row movement can be tested without a real screen.
 */
using System.Linq;
using System.Windows.Forms;
using QuabeLor.Business.Utilizadores;
using QuabeLor.Forms.Wizard;
using QuabeLor.SIGE3.POS.App;
using QuabeLor.SIGE3.POS.App.Components;
using Xunit;

namespace Refeitório.Tests
{
    public class ManualTestes : Teste
    {
        /// <summary>
        /// Each character is turned into a button name such as "bot1", so only characters that have
        /// a key button can be typed. The process radio button has to be checked before the digits
        /// are typed.
        /// </summary>
        internal static void Teclar(manual m, string digitos, bool processo = false)
        {
            if (processo)
                Controlo<RadioButton>(m, "mioRDProcesso").Checked = true;
            foreach (char c in digitos)
                Controlo<Button>(m, "bot" + c).PerformClick();
            m.botOk.PerformClick();
        }

        private static Utilizador Ler()
        {
            Utilizador ut = null;
            // LeituraManual starts from a null diner passed by ref; the diner it returns is the
            // result of the test.
            return funcoes.LeituraManual(ref ut);
        }

        [Fact]
        public void KeypadCardNumberIsCheckedAndServedFromTheMainScreen()
        {
            frmmain form = new frmmain();
            form.Show();
            Quando<manual>(m => Teclar(m, "1001"));
            form.InsercaoManual(null, null);
            Assert.Equal(new object[] { "Prato de carne", 4, 2, 2, 0 }, MainTestes.Linha(Controlo<DataGridView>(form, "gridEstatisticas"), 0));
            form.Close();
        }

        [Fact]
        public void KeypadKeepsToTheDigitLimitAndClears()
        {
            // With a limit of 4 digits, typing "10011" reads as card 1001, which belongs to Ana
            // Sousa. The fifth digit is not taken.
            Db.Params.CartaoMaxDigitos = 4;
            string visto = null;
            Quando<manual>(m =>
            {
                m.bot9.PerformClick();
                m.botClear.PerformClick();
                visto = m.display.Text;
                Teclar(m, "10011");
            });
            Assert.Equal("Ana Sousa", Ler().Nome);
            Assert.Equal("", visto);
        }

        [Fact]
        public void BlockedCardAndUnknownProcessFindNoDiner()
        {
            new frmmain();
            // FecharMensagem is called ahead of each read that fails, so the message raised by the
            // failed lookup is dealt with.
            FecharMensagem();
            Quando<manual>(m => Teclar(m, "2002"));
            Assert.Null(Ler());

            FecharMensagem();
            Quando<manual>(m => Teclar(m, "999", processo: true));
            Assert.Null(Ler());
        }

        [Fact]
        public void SharedProcessNumberAsksWhichDiner()
        {
            // Process number 300 matches more than one diner. The chooser form is found by its
            // type name, and its list item at index 1 is Inês Alves.
            Quando<manual>(m => Teclar(m, "300", processo: true));
            Quando<Form>(f =>
            {
                ((ListBox)f.Controls[0]).SelectedIndex = 1;
                f.DialogResult = DialogResult.OK;
            }, f => f.GetType().Name == "frmChooseTipoUtilizador");
            Assert.Equal("Inês Alves", Ler().Nome);
        }

        private static Gridx2 Grelha(Form w, string pagina)
        {
            // Throws if the named page holds no Gridx2, because First is used.
            return Controlo<MioWizardPage>(w, pagina).Controls.OfType<Gridx2>().First();
        }

        [Fact]
        public void SearchWizardReachesAStudentThroughClassAndATeacherDirectly()
        {
            string[] turmas = null;
            Quando<manual>(m => m.botPesquisa.PerformClick());
            Quando<frmPesquisaUtilizador>(w =>
            {
                MioWizard wizard = Controlo<MioWizard>(w, "mioWizard1");
                Grelha(w, "mioPageGrupos").ForceSelection(0);
                wizard.Next();
                // Adding an empty string makes the two cells join as text, for example "7º" + "A"
                // gives "7ºA".
                turmas = Grelha(w, "mioPageAnoTurmas").Rows.Cast<DataGridViewRow>().Select(r => r.Cells[1].Value + "" + r.Cells[2].Value).ToArray();
                // Index 1 is class 7ºB; the second user listed there is Hugo Alves.
                Grelha(w, "mioPageAnoTurmas").ForceSelection(1);
                wizard.Next();
                Grelha(w, "mioPageUtilizadores").ForceSelection(1);
                wizard.Next();
            });
            Assert.Equal("Hugo Alves", Ler().Nome);
            Assert.Equal(new[] { "7ºA", "7ºB", "9ºA" }, turmas);

            bool voltouAosGrupos = false;
            Quando<manual>(m => m.botPesquisa.PerformClick());
            Quando<frmPesquisaUtilizador>(w =>
            {
                MioWizard wizard = Controlo<MioWizard>(w, "mioWizard1");
                // Group 1 goes straight from the groups page to the users page with no class step.
                // Back must land on the groups page again.
                Grelha(w, "mioPageGrupos").ForceSelection(1);
                wizard.Next();
                wizard.Back();
                voltouAosGrupos = Controlo<MioWizardPage>(w, "mioPageGrupos").Visible;
                wizard.Next();
                Grelha(w, "mioPageUtilizadores").ForceSelection(0);
                wizard.Next();
            });
            Assert.Equal("Filipe Santos", Ler().Nome);
            Assert.True(voltouAosGrupos);
        }

        private class GrelhaTactil : gridx
        {
            public void Toque(int x, int y)
            {
                // The touch point is shifted by 5 pixels on each axis before it reaches
                // OnMouseDown.
                OnMouseDown(new MouseEventArgs(MouseButtons.Left, 1, x - 5, y - 5, 0));
            }

            public void Pintar()
            {
                // Paints into an off-screen bitmap the size of the control, so the paint code runs
                // without anything drawn on screen.
                using (var b = new System.Drawing.Bitmap(Width, Height))
                using (var gr = System.Drawing.Graphics.FromImage(b))
                    OnPaint(new PaintEventArgs(gr, ClientRectangle));
            }
        }

        [Fact]
        public void TouchGridArrowsMoveOneRowAndStopAtBothEnds()
        {
            GrelhaTactil g = new GrelhaTactil { Size = new System.Drawing.Size(300, 300) };
            g.Columns.Add("c", "c");
            g.Rows.Add(3);
            Form f = new Form();
            f.Controls.Add(g);
            f.Show();
            g.Refresh();
            Application.DoEvents();
            g.ForceSelection(0);

            // On a 300-pixel grid, y 80 is the upper arrow and y 260 is the lower arrow. With 3
            // rows, three taps down go from row 0 to 1, then 2, then stay at 2, and a tap up
            // returns to 1.
            g.Toque(150, 80);
            Assert.Equal(0, g.SelectedRowIndex);
            for (int i = 0; i < 3; i++)
                g.Toque(150, 260);
            Assert.Equal(2, g.SelectedRowIndex);
            g.Toque(150, 80);
            Assert.Equal(1, g.SelectedRowIndex);

            // After 10 more rows are added and the selection is cleared, painting must not throw
            // for the test to pass.
            g.Rows.Add(10);
            g.ClearSelection();
            g.Pintar();
            f.Close();
        }

        private class GrelhaRolante : Gridx2
        {
            public void RolarParaCima()
            {
                // Simulates one small upward step on the vertical scroll bar, from position 92 to
                // 46.
                OnScroll(new ScrollEventArgs(ScrollEventType.SmallDecrement, 92, 46, ScrollOrientation.VerticalScroll));
            }
        }

        [Fact]
        public void ScrollingUpPullsTheSelectionToTheLastRowInView()
        {
            GrelhaRolante g = new GrelhaRolante { Size = new System.Drawing.Size(300, 300) };
            g.AddCol("c", Gridx2.Align.Left);
            g.Rows.Add(20);
            Form f = new Form { ClientSize = new System.Drawing.Size(400, 400) };
            f.Controls.Add(g);
            f.Show();
            g.ForceSelection(0);
            // With 20 rows and row 15 first in view, the upward scroll moves the selection from
            // row 0 to row 19, the last row.
            g.FirstDisplayedScrollingRowIndex = 15;
            g.RolarParaCima();
            Assert.Equal(19, g.SelectedRowIndex);
            f.Close();
        }
    }
}
