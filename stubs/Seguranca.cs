// Stand-in for the SIGE3 access rights (SecurityNS): the actions the station names, and a check
// that grants every right; no rights server is reached.
using QuabeLor.Types.Enums;

namespace SecurityNS
{
    public class SecurityResult
    {
        public bool Ok { get; set; }
    }

    public static class Securities
    {
        public static class ComprasVendasCarregamentos
        {
            public static class Refeitorio
            {
                public static class RefeitorioVendaRefeicao { public const string ActionName = "RefeitorioVendaRefeicao"; }
                public static class RefeitorioMudarTurno { public const string ActionName = "RefeitorioMudarTurno"; }
                public static class RefeitorioOferecer { public const string ActionName = "RefeitorioOferecer"; }
            }
        }

        public static SecurityResult CheckSecurity(ActionType tipo, string actionName)
        {
            return new SecurityResult { Ok = true };
        }
    }
}
