// Stand-in for the SIGE3 business layer: diners, their groups, classes and cards, read from the
// stand-in database.
using System;
using System.Collections.Generic;
using QuabeLor.Business.Cartoes;
using QuabeLor.Business.Turmas;
using QuabeLor.Business.Utilizadores;
using QuabeLor.Business.Utilizadores.Grupos;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;
using QuabeLor.Types.Enums2;

namespace QuabeLor.Business.Utilizadores
{
    public class Utilizador
    {
        public long ID { get; set; }
        public string Nome { get; set; }
        public long Processo { get; set; }
        public long GrupoID { get; set; }
        public long TurmaID { get; set; }
        public bool RefeicoesMultiplas { get; set; }
        public bool RefeicoesGratuitas { get; set; }

        public UtilizadorGrupo Grupo
        {
            get { return Sige3AppBase.Database.Grupos.Find(g => g.ID == GrupoID); }
        }

        public Cartao Cartao
        {
            get { return Sige3AppBase.Database.Cartoes.Find(c => c.UtilizadorID == ID); }
        }

        public string CardNumberAsStr
        {
            get { return Cartao == null ? "" : Cartao.Numero.ToString(); }
        }
    }

    public class UtilizadorList : List<Utilizador>
    {
        public static UtilizadorList GetListaByProcesso(long processo)
        {
            return Select(Sige3AppBase.Database, u => u.Processo == processo);
        }

        public static UtilizadorList SelectByTurmaComCartao(Database db, Turma turma)
        {
            return Select(db, u => u.TurmaID == turma.ID && u.Cartao != null);
        }

        public static UtilizadorList SelectByGrupoComCartao(Database db, UtilizadorGrupo grupo)
        {
            return Select(db, u => u.GrupoID == grupo.ID && u.Cartao != null);
        }

        public void SortByNome()
        {
            Sort((a, b) => string.Compare(a.Nome, b.Nome, StringComparison.CurrentCulture));
        }

        private static UtilizadorList Select(Database db, Predicate<Utilizador> filtro)
        {
            UtilizadorList lista = new UtilizadorList();
            lista.AddRange(db.Utilizadores.FindAll(filtro));
            return lista;
        }
    }
}

namespace QuabeLor.Business.Utilizadores.Grupos
{
    public class UtilizadorGrupo
    {
        public long ID { get; set; }
        public string Nome { get; set; }
        public UtilizadorGrupoTipos Tipo { get; set; }
    }

    public class UtilizadorGrupoList : List<UtilizadorGrupo>
    {
        public static UtilizadorGrupoList SelectAll(Database db)
        {
            UtilizadorGrupoList lista = new UtilizadorGrupoList();
            lista.AddRange(db.Grupos);
            return lista;
        }
    }
}

namespace QuabeLor.Business.Turmas
{
    public class Turma
    {
        public long ID { get; set; }
        public long GrupoID { get; set; }
        public int Ano { get; set; }
        public string Nome { get; set; }

        public string AnoNome
        {
            get { return Ano + "º"; }
        }
    }

    public class TurmaList : List<Turma>
    {
        private readonly Database _db;

        public TurmaList(Database db)
        {
            _db = db;
        }

        public void SelectByGrupo(UtilizadorGrupo grupo)
        {
            Clear();
            AddRange(_db.Turmas.FindAll(t => t.GrupoID == grupo.ID));
        }

        public void SortByAno()
        {
            Sort((a, b) => a.Ano != b.Ano ? a.Ano.CompareTo(b.Ano) : string.Compare(a.Nome, b.Nome, StringComparison.CurrentCulture));
        }
    }
}

namespace QuabeLor.Business.Cartoes
{
    public class Cartao
    {
        public long Numero { get; set; }
        public long UtilizadorID { get; set; }
        public CartaoEstados Estado { get; set; }

        public bool IsActivo
        {
            get { return Estado == CartaoEstados.Activo; }
        }

        public Utilizador Utilizador
        {
            get { return Sige3AppBase.Database.Utilizadores.Find(u => u.ID == UtilizadorID); }
        }

        /// <summary>Null when no card has that number.</summary>
        public static Cartao GetByCardNumber(Database db, long numero)
        {
            return db.Cartoes.Find(c => c.Numero == numero);
        }
    }
}
