// Stand-in for the maker's forms framework (QuabeLor.Forms): the base form with its commands,
// testers and function-key shortcuts, message boxes and the translator.
using System.Collections.Generic;
using System.Windows.Forms;
using QuabeLor.Forms.Common;
using QuabeLor.Strings;

namespace QuabeLor.Forms
{
    public delegate void EventHandlerCommand(object sender, object tag);

    /// <summary>Tells whether a command may run now; its buttons follow it on RunTester.</summary>
    public delegate bool EventHandlerCommandTester();

    public enum KeyValues
    {
        Enter = Keys.Enter,
        Escape = Keys.Escape,
        F1 = Keys.F1,
        F5 = Keys.F5,
        F6 = Keys.F6,
        F7 = Keys.F7,
        F8 = Keys.F8,
        F9 = Keys.F9,
        F10 = Keys.F10,
        F11 = Keys.F11,
        F12 = Keys.F12
    }

    public class FormMioBase : Form
    {
        public FormMioBase()
        {
            Commands = new MioCommands(this);
            Shortcuts = new MioShortcuts(Commands);
        }

        public MioCommands Commands { get; private set; }
        public MioShortcuts Shortcuts { get; private set; }

        /// <summary>Whether the framework translates the form's texts: none here, Portuguese being the only language.</summary>
        public bool TranslatorActive1 { get; set; }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            return Shortcuts.Run(keyData) || base.ProcessCmdKey(ref msg, keyData);
        }
    }

    public class MioCommands
    {
        private class Command
        {
            public EventHandlerCommand Handler;
            public EventHandlerCommandTester Tester;
            public List<MioBotao> Botoes = new List<MioBotao>();
        }

        private readonly Control _form;
        private readonly Dictionary<string, Command> _commands = new Dictionary<string, Command>();

        public MioCommands(Control form)
        {
            _form = form;
        }

        /// <summary>Sets the command of that key and binds the buttons whose CommandKey is it.</summary>
        public void Set(string key, EventHandlerCommand handler)
        {
            Add(key, handler, null);
            Bind(key, _form.Controls);
        }

        /// <summary>Sets the command of that key, run by the given button.</summary>
        public void Add(string key, EventHandlerCommand handler, MioBotao botao)
        {
            Get(key).Handler = handler;
            if (botao != null)
                Bind(key, botao);
        }

        public void AddTester(string key, EventHandlerCommandTester tester)
        {
            Get(key).Tester = tester;
        }

        /// <summary>Enables each command's buttons as its tester says.</summary>
        public void RunTester()
        {
            foreach (Command c in _commands.Values)
                if (c.Tester != null)
                {
                    bool ok = c.Tester();
                    foreach (MioBotao b in c.Botoes)
                        b.Enabled = ok;
                }
        }

        internal bool Run(string key, object sender)
        {
            Command c;
            if (!_commands.TryGetValue(key, out c) || c.Handler == null)
                return false;
            c.Handler(sender, null);
            return true;
        }

        private Command Get(string key)
        {
            Command c;
            if (!_commands.TryGetValue(key, out c))
                _commands[key] = c = new Command();
            return c;
        }

        private void Bind(string key, Control.ControlCollection controls)
        {
            foreach (Control c in controls)
            {
                MioBotao b = c as MioBotao;
                if (b != null && b.CommandKey == key)
                    Bind(key, b);
                Bind(key, c.Controls);
            }
        }

        private void Bind(string key, MioBotao botao)
        {
            Get(key).Botoes.Add(botao);
            botao.Click += delegate { Run(key, botao); };
        }
    }

    public class MioShortcuts
    {
        private readonly MioCommands _commands;
        private readonly Dictionary<Keys, string> _keys = new Dictionary<Keys, string>();

        public MioShortcuts(MioCommands commands)
        {
            _commands = commands;
        }

        public void Add(KeyValues key, string command)
        {
            _keys[(Keys)key] = command;
        }

        /// <summary>Also shows the key on the command's button.</summary>
        public void Add(KeyValues key, string command, MioBotao botao)
        {
            Add(key, command);
            botao.ShortcutText = key.ToString();
        }

        internal bool Run(Keys key)
        {
            string command;
            return _keys.TryGetValue(key, out command) && _commands.Run(command, null);
        }
    }

    public enum MsgTipo
    {
        Error = MessageBoxIcon.Error,
        Exclamation = MessageBoxIcon.Exclamation
    }

    public static class MsgBox
    {
        /// <summary>With Continue, asks whether to go on and returns the answer; else false.</summary>
        public static bool ShowError(string Message, bool Continue)
        {
            if (!Continue)
            {
                MessageBox.Show(Message, MioResources.Erro, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            return MessageBox.Show(Message + "\n\n" + MioResources.Continuar, MioResources.Erro,
                MessageBoxButtons.YesNo, MessageBoxIcon.Error) == DialogResult.Yes;
        }

        /// <summary>The touch station's message, with one button.</summary>
        public static void GoPOS(MsgTipo tipo, string mensagem)
        {
            MessageBox.Show(mensagem, "SIGE3", MessageBoxButtons.OK, (MessageBoxIcon)tipo);
        }
    }
}

namespace QuabeLor.Forms.FormBases
{
    public static class FormsTranslator
    {
        /// <summary>
        /// Would put each control's text in the operator's language; Portuguese is the only one
        /// MioResources holds, so the texts stay as they are.
        /// </summary>
        public static void TranslateControls(Control form)
        {
        }
    }
}
