// Stand-in for the maker's QuabeLor type library: the enums and the conversion helper that
// Refeitório calls.
namespace QuabeLor.Types.Enums2
{
    public enum AplicacaoTipos { Refeitório }

    public enum UtilizadorGrupoTipos { Alunos, Professores, Funcionarios }

    /// <summary>Meal period of a product and of the station.</summary>
    public enum Periodos { Almoco, Jantar }

    public enum CartaoEstados { Activo, Bloqueado }
}

namespace QuabeLor.Types.Enums
{
    public enum ActionType { Customizado }
}

namespace QuabeLor
{
    public static class MioConv
    {
        /// <summary>0 when the text is not a whole number.</summary>
        public static long ToLong(string texto)
        {
            long valor;
            return long.TryParse(texto, out valor) ? valor : 0;
        }
    }
}
