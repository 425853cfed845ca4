// Stand-in for the maker's wizard control: one page shown at a time under a common header, with
// Back, Next (Finish on the last page) and Close buttons.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace QuabeLor.Forms.Wizard
{
    public class PageEventArgs : EventArgs
    {
    }

    public delegate void PageEventHandler(object sender, PageEventArgs e);

    public class MioWizardPage : Panel
    {
        public string Title { get; set; }
        public bool IsFinishPage { get; set; }

        public event EventHandler ShowFromNext;
        public event EventHandler ShowFromBack;
        public event PageEventHandler CloseFromNext;

        internal void RaiseShowFromNext()
        {
            if (ShowFromNext != null) ShowFromNext(this, EventArgs.Empty);
        }

        internal void RaiseShowFromBack()
        {
            if (ShowFromBack != null) ShowFromBack(this, EventArgs.Empty);
        }

        internal void RaiseCloseFromNext()
        {
            if (CloseFromNext != null) CloseFromNext(this, new PageEventArgs());
        }
    }

    public class MioWizardHeader : Panel
    {
        private readonly Label lblTitle = new Label { Location = new Point(10, 8), AutoSize = true };
        private readonly Label lblDescription = new Label { Location = new Point(20, 34), AutoSize = true };

        public MioWizardHeader()
        {
            lblTitle.Font = new Font(Font, FontStyle.Bold);
            Controls.Add(lblTitle);
            Controls.Add(lblDescription);
        }

        public string Title
        {
            get { return lblTitle.Text; }
            set { lblTitle.Text = value; }
        }

        public string Description
        {
            get { return lblDescription.Text; }
            set { lblDescription.Text = value; }
        }

        public Image Image { get; set; }
    }

    public class MioWizard : Panel
    {
        private readonly Panel barra = new Panel { Dock = DockStyle.Bottom, Height = 48 };
        private readonly Button botBack = new Button { Text = "< Voltar", Size = new Size(90, 32), Location = new Point(10, 8) };
        private readonly Button botNext = new Button { Size = new Size(90, 32), Location = new Point(110, 8) };
        private readonly Button botFechar = new Button { Size = new Size(90, 32), Location = new Point(210, 8) };
        private int _indice = -1;

        public MioWizard()
        {
            Pages = new List<MioWizardPage>();
            barra.Controls.AddRange(new Control[] { botBack, botNext, botFechar });
            Controls.Add(barra);
            botBack.Click += delegate { Back(); };
            botNext.Click += delegate { Next(); };
            botFechar.Click += delegate { FindForm().Close(); };
        }

        public List<MioWizardPage> Pages { get; private set; }
        public MioWizardHeader CommonHeader { get; set; }
        public bool PageTitleAsDescription { get; set; }
        public bool CanBack { get; set; }

        public bool BackVisible
        {
            get { return botBack.Visible; }
            set { botBack.Visible = value; }
        }

        public string FecharName
        {
            get { return botFechar.Text; }
            set { botFechar.Text = value; }
        }

        /// <summary>The finish page raises CloseFromNext; any other shows the next page.</summary>
        public void Next()
        {
            if (Pages[_indice].IsFinishPage)
            {
                Pages[_indice].RaiseCloseFromNext();
                return;
            }
            Mostrar(_indice + 1);
            Pages[_indice].RaiseShowFromNext();
        }

        public void Back()
        {
            if (_indice == 0)
                return;
            Mostrar(_indice - 1);
            Pages[_indice].RaiseShowFromBack();
        }

        /// <summary>The button bar docks before the pages, so a page filling the rest leaves it room.</summary>
        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            barra.SendToBack();
        }

        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            if (_indice == -1)
                Mostrar(0);
        }

        private void Mostrar(int indice)
        {
            _indice = indice;
            for (int i = 0; i < Pages.Count; i++)
                Pages[i].Visible = i == indice;
            if (PageTitleAsDescription && CommonHeader != null)
                CommonHeader.Description = Pages[indice].Title;
            botNext.Text = Pages[indice].IsFinishPage ? "Terminar" : "Seguinte >";
            botBack.Enabled = CanBack && indice > 0;
        }
    }
}
