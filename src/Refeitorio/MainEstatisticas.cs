/*
 * Keeps per-dish counts of bookings and served meals for today and the parent form's current
 * period, and shows them in a grid. Refresh reloads the booked counts from the database and calls
 * GridRefresh. A worker thread started by InitStats runs a 30-second timer whose ticks run Refresh
 * on the grid's UI thread. Between reloads, Marcar and Consumir change the loaded counts in
 * memory. Dishes served without a booking go into a separate list, which survives reloads until
 * the day or period changes, as does the set of users who ate without a booking.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using QuabeLor.Forms.Data;
using System.Windows.Forms;
using System.Threading;
using QuabeLor.Sige3.Business;
using System.Timers;
using QuabeLor.Business.SIGE3.Refeitorio;
using QuabeLor.Data.Sige3;
using QuabeLor.Business.Produtos;
using QuabeLor.Business.Utilizadores;
using QuabeLor.Types.Enums2;

namespace Refeitório
{
    public class MainEstatisticas
    {
        #region xxxx

        private int _xxxx;

        public int Xxxx
        {
            get { return _xxxx; }
            set { _xxxx = value; }
        }

        #endregion

        #region Local Vars

        private frmmain _parent;
        private MioDataGridView _grid;

        private bool _exit = false;
        private Thread tstat;
        private System.Timers.Timer tmrstat;
        private Estatisticas2List es2l;
        private delegate void RefreshDelegate();

        List<long> _usersConsumidaSemMarcacao = new List<long>();
        private DateTime _dia;
        private Periodos _periodo;

        /// <summary>
        /// Lista de consumos sem marcação
        /// </summary>
        Estatisticas2List _semMarcacaoList = new Estatisticas2List(new List<RefeicaoEstatistica2>(), true);
        #endregion

        #region Class Methodes

        public MainEstatisticas(frmmain parent, MioDataGridView grid)
        {
            _parent = parent;
            _grid = grid;
        }

        /// <summary>
        /// Runs the first load on the calling thread, which must own the grid, before starting the
        /// timer thread.
        /// </summary>
        public void InitStats()
        {
            Refresh();
            _exit = false;
            tstat = new Thread(StartStats);
            tstat.Start();
        }

        public void StopStats()
        {
            _exit = true;
        }

        /// <summary>
        /// The timer is created on this thread, which afterwards only polls _exit every 1.5
        /// seconds, so StopStats can take up to that long to disable it; the finally block in the
        /// tick handler also stops re-enabling it once _exit is set.
        /// </summary>
        private void StartStats()
        {
            tmrstat = new System.Timers.Timer(30000);
            tmrstat.Elapsed += new ElapsedEventHandler(tmrstat_Elapsed);
            tmrstat.Enabled = true;

            while (!_exit)
                Thread.Sleep(1500);
            tmrstat.Enabled = false;
        }

        private void tmrstat_Elapsed(object sender, ElapsedEventArgs e)
        {
            // The timer is stopped while the refresh runs so slow refreshes cannot overlap; Invoke
            // blocks until the UI thread has finished. A failed refresh still restarts it.
            tmrstat.Enabled = false;
            try
            {
                if (_grid.InvokeRequired)
                    _grid.Invoke(new RefreshDelegate(this.Refresh));
                else Refresh();
            }
            finally
            {
                tmrstat.Enabled = !_exit;
            }
        }

        public void Refresh()
        {
            DateTime d = Sige3AppBase.Now.Date;
            Periodos periodo = _parent.Periodo;
            RefeicaoEstatisticas2List res2l = new RefeicaoEstatisticas2List(Sige3AppBase.Database);
            res2l.SelectByDia(d, periodo);

            // es2l is replaced on every reload, so in-memory changes made by Consumir or Marcar
            // give way to the reloaded values.
            es2l = new Estatisticas2List(res2l, true);

            // Who ate without a booking and the unbooked dish counts are kept until the day or
            // the period changes.
            if (d != _dia || periodo != _periodo)
            {
                _usersConsumidaSemMarcacao.Clear();
                _semMarcacaoList.Clear();
                _dia = d;
                _periodo = periodo;
            }

            GridRefresh();
        }

        /// <summary>
        /// Returns true until the user is recorded for the current day and period; Refresh clears
        /// the record when either of them changes.
        /// </summary>
        public bool CanConsumirSemMarcacao(Utilizador usr)
        {
            return !_usersConsumidaSemMarcacao.Contains(usr.ID);
        }

        /// <summary>
        /// Adding a user twice has no effect, so each user ID appears at most once.
        /// </summary>
        public void ConsumirSemMarcacao(Utilizador usr)
        {
            if (CanConsumirSemMarcacao(usr))
                _usersConsumidaSemMarcacao.Add(usr.ID);
        }

        /// <summary>
        /// Rebuilds the rows from scratch with five values each: Prato, Total, Servidas,
        /// PorServirNormal and PorServirMulta. Booked dishes come first and unbooked ones after
        /// them. The grid needs matching columns, and this must run on its UI thread.
        /// </summary>
        public void GridRefresh()
        {
            _grid.Rows.Clear();
            for (int i = 0; i < es2l.Count; i++)
                _grid.Rows.Add(new object[]{ es2l[i].Prato, es2l[i].Total, es2l[i].Servidas, es2l[i].PorServirNormal, es2l[i].PorServirMulta});

            //Consumo sem marcação
            for (int i = 0; i < _semMarcacaoList.Count; i++)
                _grid.Rows.Add(new object[] { _semMarcacaoList[i].Prato,
                                              _semMarcacaoList[i].Total,
                                              _semMarcacaoList[i].Servidas,
                                              _semMarcacaoList[i].PorServirNormal,
                                              _semMarcacaoList[i].PorServirMulta });
        }

        /// <summary>
        /// For a booked dish, Servidas rises by quant and the matching pending count falls by the
        /// same amount, unless semMarcacao is set. Example: with Servidas 10 and PorServirNormal 5,
        /// Consumir(p, false, 2) gives 12 and 3; with semMarcacao set it gives 12 and 5.
        /// </summary>
        public void Consumir(long produto, bool ismulta, int quant, bool semMarcacao = false)
        {
            var pos = es2l.IndexOfProduto(produto);
            if (pos != -1)
            {
                es2l[pos].Servidas = es2l[pos].Servidas + quant;
                if (ismulta && !semMarcacao)
                    es2l[pos].PorServirMulta = es2l[pos].PorServirMulta - quant;
                else if(!semMarcacao)
                    es2l[pos].PorServirNormal = es2l[pos].PorServirNormal - quant;
            }
            else
            {

                // Unbooked dishes are found by a linear scan that keeps the last match, or are
                // appended as a new entry; both Servidas and Total grow by quant, and ismulta is
                // not used here.
                int semMarcacaoIndex = -1;
                for (int i = 0; i < _semMarcacaoList.Count; i++)
                {
                    if (_semMarcacaoList[i].ProdutoID == produto)
                    {
                        semMarcacaoIndex = i;
                    }
                }
                if (semMarcacaoIndex == -1)
                {
                    _semMarcacaoList.Add(new Estatistica2()
                    {
                        ProdutoID = produto
                    });
                    semMarcacaoIndex = _semMarcacaoList.Count - 1;
                }

                _semMarcacaoList[semMarcacaoIndex].Servidas += quant;
                _semMarcacaoList[semMarcacaoIndex].Total += quant;

                // The dish name is looked up again on every call.
                _semMarcacaoList[semMarcacaoIndex].Prato = Produto.GetByID(produto).DisplayName;

            }

            GridRefresh();
        }

        /// <summary>
        /// A booking raises Total and the matching pending count. A dish not yet in the loaded list
        /// is not added, but the grid is still rebuilt.
        /// </summary>
        public void Marcar(long produto, bool ismulta, int quant)
        {
            var pos = es2l.IndexOfProduto(produto);
            if (pos != -1)
            {
                es2l[pos].Total = es2l[pos].Total + quant;
                if (ismulta)
                    es2l[pos].PorServirMulta = es2l[pos].PorServirMulta + quant;
                else
                    es2l[pos].PorServirNormal = es2l[pos].PorServirNormal + quant;
            }
            GridRefresh();
        }

        #endregion
    }
}
