/*
 * Checks the lunch statistics that the main screen shows on opening, and supplies Linha, which the
 * other test classes use to read a grid row as an array.
 */
using System.Windows.Forms;
using Xunit;

namespace Refeitório.Tests
{
    public class MainTestes : Teste
    {
        [Fact]
        public void MainScreenShowsTheDaysLunchStatistics()
        {
            Form form = new Program().GetFormMain();
            form.Show();
            DataGridView grid = Controlo<DataGridView>(form, "gridEstatisticas");
            Assert.Equal(new object[] { "Prato de carne", 4, 1, 3, 0 }, Linha(grid, 0));
            Assert.Equal(new object[] { "Prato de peixe", 2, 0, 1, 1 }, Linha(grid, 1));
            form.Close();
        }

        /// <summary>
        /// Copies the cells of row i into an array, in column order, with one slot per column.
        /// Assert.Equal compares the boxed values with Equals, so a column that holds long will not
        /// match an expected int such as 4.
        /// </summary>
        internal static object[] Linha(DataGridView grid, int i)
        {
            object[] valores = new object[grid.ColumnCount];
            for (int c = 0; c < grid.ColumnCount; c++)
                valores[c] = grid[c, i].Value;
            return valores;
        }
    }
}
