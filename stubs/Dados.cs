// Stand-in for the SIGE3 database server: the whole database is one XML file (XmlSerializer),
// read at the first use and written again after every change. The first start copies the
// sample (amostra.xml) to the working file, moving its booking days so the first one is today.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Serialization;
using QuabeLor.Business.Cartoes;
using QuabeLor.Business.Produtos;
using QuabeLor.Business.Produtos.Refeicoes;
using QuabeLor.Business.Turmas;
using QuabeLor.Business.Utilizadores;
using QuabeLor.Business.Utilizadores.Grupos;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Data.Sige3
{
    [XmlRoot("SIGE3")]
    public class Database
    {
        private static readonly XmlSerializer xml = new XmlSerializer(typeof(Database));

        public Parametros Params { get; set; }
        public ConfigRefeitorio Refeitorio { get; set; }
        public List<string> Series { get; set; }
        public List<UtilizadorGrupo> Grupos { get; set; }
        public List<Turma> Turmas { get; set; }
        public List<Utilizador> Utilizadores { get; set; }
        public List<Cartao> Cartoes { get; set; }
        public List<Produto> Produtos { get; set; }
        public List<Refeicao> Refeicoes { get; set; }

        [XmlIgnore]
        public string Ficheiro { get; set; }

        public static Database Abrir(string ficheiro)
        {
            if (File.Exists(ficheiro))
                return Ler(ficheiro, ficheiro);

            Database db = Ler(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "amostra.xml"), ficheiro);
            TimeSpan desvio = Sige3AppBase.Now.Date - db.Refeicoes.Min(r => r.Dia).Date;
            foreach (Refeicao r in db.Refeicoes)
                r.Dia += desvio;
            db.Gravar();
            return db;
        }

        private static Database Ler(string origem, string ficheiro)
        {
            using (Stream s = File.OpenRead(origem))
            {
                Database db = (Database)xml.Deserialize(s);
                db.Ficheiro = ficheiro;
                return db;
            }
        }

        public void Gravar()
        {
            using (Stream s = File.Create(Ficheiro))
                xml.Serialize(s, this);
        }
    }

    /// <summary>SIGE3's general settings.</summary>
    public class Parametros
    {
        public int CartaoMaxDigitos { get; set; }
    }

    public class ConfigRefeitorio
    {
        public RefeitorioParametros Params { get; set; }
    }

    /// <summary>The cafeteria station's settings, edited in frmConfig.</summary>
    public class RefeitorioParametros
    {
        public bool SemMarcacao { get; set; }
        public bool VerificaAcesso { get; set; }
        public long GrupoID { get; set; }
        public bool PermiteOferecer { get; set; }
        public string TextoRolante { get; set; }
        public string Serie { get; set; }
        public bool ImprimeTicket { get; set; }
    }
}

namespace QuabeLor.Business
{
    public static class MioApplication
    {
        public static Data.Sige3.Database SIGE
        {
            get { return Sige3AppBase.Database; }
        }
    }
}
