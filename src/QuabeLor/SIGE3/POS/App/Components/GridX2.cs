/*
 * Restyles the inherited touch grid for read-only lists with taller rows, a white body and a
 * vertical scrollbar, and a scroll handler keeps the selected row inside the visible block.
 * Columns are built through the AddCol overloads, which all end in one of two NewCol builders.
 * Each builder copies the grid's current default cell style and changes only its alignment. The
 * base grid calls OnChangeSelecion after each selection change that leaves a row selected, and
 * this class passes that on to subscribers of ChangeSelecion.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace QuabeLor.SIGE3.POS.App.Components
{
    class Gridx2 : QuabeLor.SIGE3.POS.App.gridx
    {
        /// <summary>
        /// The base constructor runs first, so every setting here overrides the base grid's value,
        /// for example row height 46 instead of 35 and a vertical scrollbar where the base shows
        /// none.
        /// </summary>
        public Gridx2() : base()
        {
            
            this.AllowUserToAddRows = false;
            this.AllowUserToResizeColumns = false;
            this.AllowUserToResizeRows = false;
            this.ArrowsBackColor = Color.FromArgb(82, 164, 0);
            this.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;

            DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
            dataGridViewCellStyle5.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.BackColor = SystemColors.Control;
            dataGridViewCellStyle5.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold);
            dataGridViewCellStyle5.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle5.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle5.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle5.WrapMode = DataGridViewTriState.True;
            this.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle5;
            this.ColumnHeadersHeight = 40;
            DataGridViewCellStyle dataGridViewCellStyle6 = new DataGridViewCellStyle();
            dataGridViewCellStyle6.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.BackColor = Color.White;
            dataGridViewCellStyle6.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold);
            dataGridViewCellStyle6.ForeColor = Color.Black;
            dataGridViewCellStyle6.SelectionBackColor = Color.Gray;
            dataGridViewCellStyle6.SelectionForeColor = Color.White;
            dataGridViewCellStyle6.WrapMode = DataGridViewTriState.False;
            this.DefaultCellStyle = dataGridViewCellStyle6;
            this.MultiSelect = false;
            this.ReadOnly = true;
            this.RowHeadersVisible = false;
            this.RowTemplate.DefaultCellStyle.SelectionBackColor = Color.DimGray;
            this.RowTemplate.DefaultCellStyle.SelectionForeColor = Color.White;
            this.RowTemplate.Height = 46;
            this.ScrollBars = ScrollBars.Vertical;
            this.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.Scroll += new ScrollEventHandler(Gridx2_Scroll);
        }

        /// <summary>
        /// Moves the selection back into view after a vertical scroll: scrolling up selects the
        /// last fully shown row and scrolling down selects the first. Example: with rows 10 to 17
        /// shown and row 5 selected, scrolling down selects row 10; with row 12 selected nothing
        /// changes.
        /// </summary>
        void Gridx2_Scroll(object sender, ScrollEventArgs e)
        {
            // Mono also raises horizontal scrolls, with OldValue -1, when the current cell moves.
            if (e.ScrollOrientation == ScrollOrientation.VerticalScroll && e.OldValue != 0)
            {
                if (Rows.Count > 0)
                {
                    // Counts only rows shown in full, so a partly cut row at the bottom lies
                    // outside the block.
                    int rowdisp = DisplayedRowCount(false);
                    // Mono leaves FirstDisplayedCell null when the grid scrolls.
                    int rowfirstdisp = FirstDisplayedScrollingRowIndex;
                    if (SelectedRowIndex > rowfirstdisp && SelectedRowIndex < rowdisp + rowfirstdisp)
                        return;

                    // Selecting a row here goes through the base OnSelectionChanged, so
                    // ChangeSelecion subscribers are notified as for any other selection.
                    if (e.OldValue > e.NewValue)
                    {
                        // Last row of the visible block.
                        int i = rowdisp + rowfirstdisp - 1;
                        Rows[i].Selected = true;
                    }
                    else
                        Rows[rowfirstdisp].Selected = true;
                    
                }
            }
        }

        public enum Align
        {
            Left,
            Center,
            Right
        }

        /// <summary>
        /// The shorter overloads fill in defaults: visible, left alignment and width 0, which
        /// NewCol raises to the column's MinimumWidth.
        /// </summary>
        public void AddCol(string texto, bool visible)
        {
            this.AddCol(texto, visible, Align.Left, 0);
        }

        public void AddCol(string texto, Align align)
        {
            this.AddCol(texto, true, align, 0);
        }

        public void AddCol(string texto, Align align, int width)
        {
            this.AddCol(texto, true, align, width);
        }

        /// <summary>
        /// Binds the column to the named data property for use with a data source.
        /// </summary>
        public void AddCol(string texto, string propName, Align align)
        {
            this.AddCol(texto, propName, true, align, 0);
        }

        public void AddCol(string texto, bool visible, Align align, int width)
        {
            this.Columns.Add(NewCol(texto, visible, width, align));
        }

        public void AddCol(string texto, string PropName, bool visible, Align align, int width)
        {
            this.Columns.Add(NewCol(texto, PropName, visible, width, align));
        }

        /// <summary>
        /// The header text doubles as the column name, so columns can be looked up by their
        /// caption. The style copies the grid's DefaultCellStyle as it is at call time, so add
        /// columns after the grid styles are set; later changes to the grid's default style do not
        /// reach the copied values.
        /// </summary>
        private DataGridViewTextBoxColumn NewCol(string texto, bool visible, int width, Align align)
        {
            DataGridViewTextBoxColumn col = new DataGridViewTextBoxColumn();
            col.HeaderText = texto;
            col.Name = texto;
            col.ReadOnly = true;
            col.Visible = visible;
            // .NET raises a width under MinimumWidth to it; Mono throws instead.
            col.Width = System.Math.Max(width, col.MinimumWidth);
            DataGridViewCellStyle style = new DataGridViewCellStyle(this.DefaultCellStyle);
            style.Alignment = this.ConvAlign(align);
            col.DefaultCellStyle = style;
            return col;
        }
        /// <summary>
        /// Same as the other builder, plus DataPropertyName for binding.
        /// </summary>
        private DataGridViewTextBoxColumn NewCol(string texto, string PropName, bool visible, int width, Align align)
        {
            DataGridViewTextBoxColumn col = new DataGridViewTextBoxColumn();
            col.HeaderText = texto;
            col.Name = texto;
            col.ReadOnly = true;
            col.Visible = visible;
            col.Width = System.Math.Max(width, col.MinimumWidth);
            col.DataPropertyName = PropName;
            DataGridViewCellStyle style = new DataGridViewCellStyle(this.DefaultCellStyle);
            style.Alignment = this.ConvAlign(align);
            col.DefaultCellStyle = style;
            return col;
        }

        /// <summary>
        /// Any value other than Center or Right, including Left, maps to MiddleLeft.
        /// </summary>
        private DataGridViewContentAlignment ConvAlign(Align align)
        {
            switch (align)
            {
                case Align.Center:
                    return DataGridViewContentAlignment.MiddleCenter;
                case Align.Right:
                    return DataGridViewContentAlignment.MiddleRight;
                default:
                    return DataGridViewContentAlignment.MiddleLeft;
            }
        }

        public delegate void _ChangeSelecion();
        private _ChangeSelecion _changeSelecion;
        public event _ChangeSelecion ChangeSelecion
        {
            add
            {
                _changeSelecion += value;
            }
            remove
            {
                _changeSelecion -= value;
            }
        }

        /// <summary>
        /// Does nothing when no handler is attached.
        /// </summary>
        private void RaiseChangeSelecion()
        {
            if (_changeSelecion != null)
                _changeSelecion();
        }

        /// <summary>
        /// The base grid calls this from OnSelectionChanged after updating its top and bottom flags
        /// and before repainting, and only while a row is selected.
        /// </summary>
        public override void OnChangeSelecion()
        {
            RaiseChangeSelecion();
        }
        #region Special Key

        /// <summary>
        /// These overrides only pass through to the base handling.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            return base.ProcessCmdKey(ref msg, keyData);
        }
        protected override bool ProcessKeyMessage(ref Message m)
        {
            return base.ProcessKeyMessage(ref m);
        }
        public override bool PreProcessMessage(ref Message msg)
        {
            return base.PreProcessMessage(ref msg);
        }

        #endregion
    }
}
