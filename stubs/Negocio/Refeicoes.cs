// Stand-in for the SIGE3 business layer: meal products, bookings, the consumption rule and the
// day's statistics, read from and saved to the stand-in database.
using System;
using System.Collections.Generic;
using System.Linq;
using QuabeLor.Business.Produtos;
using QuabeLor.Business.Produtos.Refeicoes;
using QuabeLor.Business.Utilizadores;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;
using QuabeLor.Types.Enums2;

namespace QuabeLor.Business.Produtos
{
    public class Produto
    {
        public long ID { get; set; }
        public string Descricao { get; set; }
        public Periodos Periodo { get; set; }

        public string DisplayName
        {
            get { return Descricao; }
        }

        public static Produto GetByID(long id)
        {
            return Sige3AppBase.Database.Produtos.Find(p => p.ID == id);
        }

        /// <summary>The period's meal: the first product of that period, null if it has none.</summary>
        public static Produto GetByPeriodo(Periodos periodo)
        {
            return Sige3AppBase.Database.Produtos.Find(p => p.Periodo == periodo);
        }
    }
}

namespace QuabeLor.Business.Produtos.Refeicoes
{
    /// <summary>A diner's booking of Quantidade meals of a product on a day.</summary>
    public class Refeicao
    {
        public Refeicao()
        {
        }

        /// <summary>A booking not yet saved in db.</summary>
        public Refeicao(Database db)
        {
        }

        public long ID { get; set; }
        public long UtilizadorID { get; set; }
        public long ProdutoID { get; set; }
        public DateTime Dia { get; set; }
        public int Quantidade { get; set; }
        public int Consumidas { get; set; }
        public bool Multa { get; set; }
        public bool Gratuita { get; set; }

        public int Saldo
        {
            get { return Quantidade - Consumidas; }
        }

        public Produto Produto
        {
            get { return Produto.GetByID(ProdutoID); }
        }

        /// <summary>Books one meal and saves it.</summary>
        public static Refeicao Marcar(Utilizador ut, Produto produto, DateTime dia, bool multa, bool gratuita)
        {
            Database db = Sige3AppBase.Database;
            Refeicao r = new Refeicao
            {
                ID = db.Refeicoes.Count == 0 ? 1 : db.Refeicoes.Max(x => x.ID) + 1,
                UtilizadorID = ut.ID,
                ProdutoID = produto.ID,
                Dia = dia.Date,
                Quantidade = 1,
                Multa = multa,
                Gratuita = gratuita
            };
            db.Refeicoes.Add(r);
            db.Gravar();
            return r;
        }

        /// <summary>
        /// Moves the diner's booking of the other period that day, with meals still to serve, to
        /// this period's meal and saves it. Null when there is none.
        /// </summary>
        public static Refeicao MudarTurno(Utilizador ut, DateTime dia, Periodos periodo)
        {
            Refeicao r = Sige3AppBase.Database.Refeicoes.Find(x => x.UtilizadorID == ut.ID && x.Dia.Date == dia.Date
                && x.Saldo > 0 && x.Produto.Periodo != periodo);
            if (r == null)
                return null;
            r.ProdutoID = Produto.GetByPeriodo(periodo).ID;
            Sige3AppBase.Database.Gravar();
            return r;
        }

        public void Consumir(int quantidade)
        {
            Consumidas += quantidade;
            Sige3AppBase.Database.Gravar();
        }
    }

    public class RefeicaoList : List<Refeicao>
    {
        public static RefeicaoList SelectByUtilizador(Database db, Utilizador ut, DateTime dia, Periodos periodo)
        {
            return Select(db, r => r.UtilizadorID == ut.ID && r.Dia.Date == dia.Date && r.Produto.Periodo == periodo);
        }

        /// <summary>The diner's bookings from that day on with meals still to serve, by day.</summary>
        public static RefeicaoList SelectProximas(Database db, Utilizador ut, DateTime dia)
        {
            RefeicaoList lista = Select(db, r => r.UtilizadorID == ut.ID && r.Dia.Date >= dia.Date && r.Saldo > 0);
            lista.Sort((a, b) => a.Dia.CompareTo(b.Dia));
            return lista;
        }

        private static RefeicaoList Select(Database db, Predicate<Refeicao> filtro)
        {
            RefeicaoList lista = new RefeicaoList();
            lista.AddRange(db.Refeicoes.FindAll(filtro));
            return lista;
        }
    }
}

namespace QuabeLor.Business.Refeicoes
{
    public class RefeicaoConsumoResult
    {
        public enum Results
        {
            Ok,
            Consumo_ja_registado,
            Senha_nao_encontrada,
            Senha_nao_encontrada_era_gratuita,
            Consumo_de_turno_tem_refeicoes_definidas,
            Utilizador_nao_encontrado
        }

        public RefeicaoConsumoResult(Results result, Utilizador ut, RefeicaoList refeicoes)
        {
            Result = result;
            Utilizador = ut;
            Refeicoes = refeicoes;
        }

        public Results Result { get; private set; }
        public Utilizador Utilizador { get; private set; }

        /// <summary>With Ok, the bookings with meals to serve; otherwise the period's bookings.</summary>
        public RefeicaoList Refeicoes { get; private set; }

        /// <summary>The result for a card or number that found no diner.</summary>
        public static RefeicaoConsumoResult UtilizadorNull(long numero)
        {
            return new RefeicaoConsumoResult(Results.Utilizador_nao_encontrado, null, new RefeicaoList());
        }
    }
}

namespace QuabeLor.Business.Refeicoes.Regras
{
    public static class RegraConsumo
    {
        /// <summary>Checks the diner's bookings of that day's period.</summary>
        public static RefeicaoConsumoResult Verificar(Utilizador ut, DateTime dia, Periodos periodo)
        {
            RefeicaoList marcadas = RefeicaoList.SelectByUtilizador(Sige3AppBase.Database, ut, dia, periodo);
            RefeicaoList porServir = new RefeicaoList();
            porServir.AddRange(marcadas.Where(r => r.Saldo > 0));

            RefeicaoConsumoResult.Results result;
            if (porServir.Count > 0)
                return new RefeicaoConsumoResult(RefeicaoConsumoResult.Results.Ok, ut, porServir);
            else if (marcadas.Count > 0)
                result = RefeicaoConsumoResult.Results.Consumo_ja_registado;
            else if (Produto.GetByPeriodo(periodo) == null)
                result = RefeicaoConsumoResult.Results.Senha_nao_encontrada;
            else if (ut.RefeicoesGratuitas)
                result = RefeicaoConsumoResult.Results.Senha_nao_encontrada_era_gratuita;
            else
                result = RefeicaoConsumoResult.Results.Consumo_de_turno_tem_refeicoes_definidas;
            return new RefeicaoConsumoResult(result, ut, marcadas);
        }
    }
}

namespace QuabeLor.Business.SIGE3.Refeitorio
{
    /// <summary>One booking's counts for the statistics.</summary>
    public class RefeicaoEstatistica2
    {
        public long ProdutoID { get; set; }
        public bool Multa { get; set; }
        public int Marcadas { get; set; }
        public int Consumidas { get; set; }
    }

    public class RefeicaoEstatisticas2List : List<RefeicaoEstatistica2>
    {
        private readonly Database _db;

        public RefeicaoEstatisticas2List(Database db)
        {
            _db = db;
        }

        public void SelectByDia(DateTime dia, Periodos periodo)
        {
            Clear();
            foreach (Refeicao r in _db.Refeicoes)
                if (r.Dia.Date == dia.Date && r.Produto.Periodo == periodo)
                    Add(new RefeicaoEstatistica2 { ProdutoID = r.ProdutoID, Multa = r.Multa, Marcadas = r.Quantidade, Consumidas = r.Consumidas });
        }
    }

    /// <summary>A statistics row: a dish's booked, served and still-to-serve meals.</summary>
    public class Estatistica2
    {
        public long ProdutoID { get; set; }
        public string Prato { get; set; }
        public int Total { get; set; }
        public int Servidas { get; set; }
        public int PorServirNormal { get; set; }
        public int PorServirMulta { get; set; }
    }

    public class Estatisticas2List : List<Estatistica2>
    {
        /// <summary>With porProduto, one row a dish; otherwise one row a booking.</summary>
        public Estatisticas2List(List<RefeicaoEstatistica2> refeicoes, bool porProduto)
        {
            foreach (RefeicaoEstatistica2 r in refeicoes)
            {
                int i = porProduto ? IndexOfProduto(r.ProdutoID) : -1;
                if (i == -1)
                {
                    Add(new Estatistica2 { ProdutoID = r.ProdutoID, Prato = Produto.GetByID(r.ProdutoID).DisplayName });
                    i = Count - 1;
                }
                this[i].Total += r.Marcadas;
                this[i].Servidas += r.Consumidas;
                if (r.Multa)
                    this[i].PorServirMulta += r.Marcadas - r.Consumidas;
                else
                    this[i].PorServirNormal += r.Marcadas - r.Consumidas;
            }
        }

        public int IndexOfProduto(long produto)
        {
            return FindIndex(e => e.ProdutoID == produto);
        }
    }
}
