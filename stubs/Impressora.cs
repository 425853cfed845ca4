// Stand-in for the station's ticket printer (a device): each ticket is appended as text to
// tickets.txt beside the program.
using System;
using System.IO;

namespace QuabeLor.Hardware
{
    public static class ImpressoraTicket
    {
        public static string Ficheiro
        {
            get { return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "tickets.txt"); }
        }

        public static void Imprimir(params string[] linhas)
        {
            File.AppendAllText(Ficheiro, string.Join(Environment.NewLine, linhas) + Environment.NewLine + "----" + Environment.NewLine);
        }
    }
}
