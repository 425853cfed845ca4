// Stand-in for the maker's string resources (QuabeLor.Strings): the Portuguese texts the station
// names.
namespace QuabeLor.Strings
{
    public static class MioResources
    {
        public const string Ano = "Ano";
        public const string Apagar = "Apagar";
        public const string Atalhos = "Atalhos";
        public const string Cancel = "Cancelar";
        public const string Cartao = "Cartão";
        public const string CartaoBloquear = "Cartão bloqueado: ";
        public const string Com_marcacao = "Com marcação";
        public const string ConsultarProximasRefeicoes = "Consultar próximas refeições";
        public const string Consumo_de_multiplas_refeicoes = "Consumo de múltiplas refeições";
        public const string Continuar = "Continuar?";
        public const string EntradaManual = "Entrada manual";
        public const string Erro = "Erro";
        public const string Escolha_o_utilizador = "Escolha o utilizador";
        public const string Grupo = "Grupo";
        public const string InsercaoManual = "Inserção Manual";
        public const string Mais = "Mais";
        public const string Marcadas = "Marcadas";
        public const string Menos = "Menos";
        public const string Nome = "Nome";
        public const string Numero_de_processo_nao_existe = "Número de processo não existe";
        public const string Obj = "Obj";
        public const string Ok = "Ok";
        public const string Opcoes = "Opções";
        public const string Operador = "Operador:";
        public const string Para_consumo = "Para consumo";
        public const string Pesquisa = "Pesquisa";
        public const string Pesquisa_de_utilizador = "Pesquisa de utilizador";
        public const string Processo = "Processo";
        public const string Proximas_refeicoes = "Próximas refeições";
        public const string Refeicao = "Refeição";
        public const string RefeicaoGratuita = "Refeição Gratuita";
        public const string Sair = "Sair";
        public const string Selecao_de_ano_turma = "Seleção de ano/turma";
        public const string Selecao_de_grupo = "Seleção de grupo";
        public const string Sem_marcacao = "Sem marcação";
        public const string Sem_refeicao_noutro_turno = "Sem refeição marcada no outro turno";
        public const string Sem_refeicoes_marcadas = "Sem refeições marcadas";
        public const string TrocarTurno = "Trocar de Turno";
        public const string Turma = "Turma";
        public const string Utilizador_nao_encontrado = "Utilizador não encontrado";
        public const string UtilizadorSemPermissao = "Utilizador sem permissão";
        public const string VendaRefeicao = "Venda Refeição";
    }
}
