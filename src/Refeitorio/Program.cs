/*
 * Main passes a Program instance to MioApplicationBase.Run, and that instance supplies the splash,
 * login and main forms, the application type code and a security name. The splash form, the login
 * form and Aplicacao all use the refectory application type, and ShowError hands messages to
 * MsgBox.
 */
using System;
using System.Windows.Forms;
using QuabeLor.Forms.SIGE3;
using QuabeLor.Applications;
using QuabeLor.Sige3.Business.Applications;
using QuabeLor.Types.Enums2;
using QuabeLor.Forms;

namespace Refeitório
{
    class Program : Sige3App, IMioAppForms, ISige3Hardware
    {
        /// <summary>
        /// Ponto de entrada principal da aplicação.
        /// </summary>
        [STAThread]
        static void Main(string[] Args)
        {
            MioApplicationBase.Run(new Program());
        }

        public Form GetFormSplash()
        {
            return new frmSplash(AplicacaoTipos.Refeitório, true);
        }

        public Form GetFormMain()
        {
            return new frmmain();
        }

        /// <summary>
        /// Empty body, so nothing extra runs at this hook.
        /// </summary>
        public void DuringSplash()
        {
        }


        public Form GetFormLogin()
        {
            return new frmLogin(AplicacaoTipos.Refeitório);
        }

        public override int Aplicacao
        {
            // Returns the same enum value that GetFormSplash and GetFormLogin pass to their forms,
            // cast to int.
            get { return (int)AplicacaoTipos.Refeitório; }
        }


        public bool ShowError(string Message, bool Continue)
        {
            return MsgBox.ShowError(Message, Continue);
        }

        public string SecurityName
        {
            get { return "AppRefeitorio"; }
        }
    }
}
