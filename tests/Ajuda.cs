using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Refeitório.Tests
{
    /// <summary>Each test gets its own copy of the sample data, at lunch time today.</summary>
    public abstract class Teste
    {
        protected Teste()
        {
            Sige3AppBase.Now = DateTime.Today.AddHours(12);
            string ficheiro = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".xml");
            Sige3AppBase.Database = Database.Abrir(ficheiro);
        }

        protected static Database Db
        {
            get { return Sige3AppBase.Database; }
        }

        /// <summary>When a form of type T opens (as a modal dialog does), runs accao on it.</summary>
        protected static void Quando<T>(Action<T> accao, Func<T, bool> qual = null) where T : Form
        {
            Timer t = new Timer { Interval = 100 };
            t.Tick += delegate
            {
                T f = Application.OpenForms.OfType<T>().LastOrDefault(x => x.Visible && (qual == null || qual(x)));
                if (f == null)
                    return;
                t.Dispose();
                accao(f);
            };
            t.Start();
        }

        /// <summary>Closes the next message box.</summary>
        protected static void FecharMensagem()
        {
            Quando<Form>(f => f.Close(), f => f.GetType().Name == "MessageBoxForm");
        }

        protected static T Controlo<T>(Control form, string nome) where T : Control
        {
            return (T)form.Controls.Find(nome, true)[0];
        }
    }

    /// <summary>Tests through the main screen, shown over the test's data.</summary>
    public abstract class TesteMain : Teste, IDisposable
    {
        protected readonly frmmain form = new frmmain();
        protected readonly DataGridView grid;

        protected TesteMain()
        {
            form.Show();
            grid = Controlo<DataGridView>(form, "gridEstatisticas");
        }

        public void Dispose()
        {
            form.Close();
        }
    }
}
