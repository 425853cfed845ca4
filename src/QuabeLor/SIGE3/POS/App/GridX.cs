/*
 * Turns a DataGridView into a touch-style list with no scrollbars: each paint draws two large
 * translucent triangles over the upper and lower halves, and a press inside either one moves the
 * selection up or down one row. The hit rectangles cima and baixo are rebuilt during paint and
 * read by move_cursor on mouse down, so the grid must have painted once before presses can step
 * the selection. The field indice holds the row the arrows step from, and selection changes copy
 * into it unless clicou_rato marks a change started by a press or by ForceSelection. The flags
 * bateu_em_cima and bateu_em_baixo mark the first and last row and grey the matching triangle.
 * Small markers at the left edge appear when the rows are taller than the grid.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace QuabeLor.SIGE3.POS.App
{
    public class gridx : DataGridView
    {
        /// <summary>
        /// Hit areas of the up and down triangles in client coordinates; they stay empty until the
        /// first paint.
        /// </summary>
        private Rectangle cima;
        private Rectangle baixo;
        
        /// <summary>
        /// Row index the arrows step from; move_cursor clamps it to 0 before use.
        /// </summary>
        private int indice;
        private Color _ArrowsBackColor;

        private System.Windows.Forms.Timer timer_scroll;
        private bool _timer_em_uso;
        private Point _posicao_rato;
        private bool clicou_botao;
        /// <summary>
        /// Set around a press or ForceSelection so that the selection change it causes does not
        /// overwrite indice; OnSelectionChanged clears it again.
        /// </summary>
        private bool clicou_rato;

        /// <summary>
        /// Alpha, out of 255, used to fill the large triangles.
        /// </summary>
        private int _transparencia_setas;

        private bool cursor_visivel = true;
        /// <summary>
        /// Set when a press misses both triangles, so that the next cell validation takes indice
        /// from the row the base grid selected.
        /// </summary>
        private bool muda_estado = false;

        private bool bateu_em_cima = false;
        private bool bateu_em_baixo = false;

        /// <summary>
        /// ns means not yet checked; the next paint then asks verifica_existencia_scrollbars.
        /// </summary>
        protected enum scrolls_visible {ambas= 0, horizontal, vertical, nenhuma, ns};
        private scrolls_visible scroll_visiveis = scrolls_visible.ns;

        private enum setas_informacao { up = 0, down };

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Styles are applied in inicializa_grid before the fields below are set; a subclass
        /// constructor runs after all of this and can override any of them.
        /// </summary>
        public gridx ()
        {
            InitializeComponent();
            inicializa_grid();
            inicializa_timer_scroll();
            indice = 0;
            _ArrowsBackColor = Color.FromArgb(82, 164, 0);
            _posicao_rato = new Point(0, 0);
            clicou_botao = false;
            clicou_rato = false;
            _transparencia_setas = 70;
            this.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.AllowUserToOrderColumns = false;
            this.AllowUserToResizeColumns = false;
            this.AllowUserToResizeRows = false;
            this.ResizeRedraw = true;
        }

        /// <summary>
        /// Enter is not handled by the grid, so it does not move the selection to the next row and
        /// the key is left to the host form.
        /// </summary>
        protected override bool ProcessDataGridViewKey(KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
                return false;

            return base.ProcessDataGridViewKey(e);
        }

        /// <summary>
        /// Null when no row is selected.
        /// </summary>
        public DataGridViewRow FirstSelectedRow
        {
            get
            {
                if (this.SelectedRows.Count == 0)
                    return null;

                return this.SelectedRows[0];
            }
        }

        //----------------
        //
        // INITS
        //
        //----------------

        private void inicializa_grid()
        {
            this.AllowUserToAddRows = false;
            this.AllowUserToResizeColumns = false;
            this.AllowUserToResizeRows = false;
            this.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.ArrowsBackColor = Color.FromArgb(82, 164, 0);
            this.ColumnHeadersHeight = 35;

            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = Color.FromArgb(64, 64, 64);
            dataGridViewCellStyle1.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, (byte)(0));
            dataGridViewCellStyle1.ForeColor = Color.FromArgb(200, 200, 200);
            dataGridViewCellStyle1.SelectionBackColor = Color.Gray;
            dataGridViewCellStyle1.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = DataGridViewTriState.False;
            this.DefaultCellStyle = dataGridViewCellStyle1;
            this.MultiSelect = false;
            this.RowHeadersVisible = false;
            this.RowTemplate.Height = 35;
            this.RowTemplate.MinimumHeight = 35;
            this.ScrollBars = ScrollBars.None;
            this.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
        }

        /// <summary>
        /// Index of the first visible column, or -1 when there are no columns or none of them is
        /// visible; move_cursor selects cells in this column.
        /// </summary>
        private int indice_coluna_visivel
        {
            get
            {
                if (this.ColumnCount == 0)
                    return -1;
                for (int i = 0; i < this.ColumnCount; i++)
                    if (this.Columns[i].Visible)
                        return i;

                return -1;
            }
        }

        /// <summary>
        /// Selects a row from code and scrolls it to the top of the view. Negative indexes are
        /// ignored. An index past the last row leaves the selection unchanged, and indice then
        /// takes the row that is currently selected.
        /// </summary>
        public void ForceSelection(int indexrow)
        {
            if (indexrow < 0)
                return;

            clicou_rato = true;

            if (this.Rows.Count > indexrow)
                this.Rows[indexrow].Selected = true;

            indice = this.SelectedRows[0].Index;
            if (indice >= 0)
                FirstDisplayedScrollingRowIndex = indice;
            this.Refresh();

            clicou_rato = false;
        }
        /// <summary>
        /// Returns -1 both when MultiSelect is on and when nothing is selected, so callers cannot
        /// tell these cases apart.
        /// </summary>
        public int SelectedRowIndex
        {

            get
            {
                if (MultiSelect)
                    return -1;

                if (SelectedRows.Count == 0)
                    return -1;

                return SelectedRows[0].Index;
            }
            set
            {
                ForceSelection(value);
            }
        }
        public Color ArrowsBackColor
        {
            get
            {
                return _ArrowsBackColor;
            }
            set
            {
                _ArrowsBackColor = value;
            }
        }
        /// <summary>
        /// Order matters: the gray fill goes under the cells, and both overlays are drawn after the
        /// base painting so they appear on top. escreve_cursor also rebuilds the hit rectangles for
        /// the next press.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            this.DoubleBuffered = true;
            e.Graphics.FillRectangle(Brushes.Gray, 0, 0, this.Width, this.Height);
            base.OnPaint(e);
            mostra_informacao_scroll(e.Graphics);
            escreve_cursor(e.Graphics);
        }

        /// <summary>
        /// The base click first selects the row under the pointer, and indice is then restored, so
        /// move_cursor steps from the previously selected row rather than the tapped one. Example:
        /// with row 3 selected, a tap inside the lower triangle over row 6 ends with row 4
        /// selected.
        /// </summary>
        protected override void OnMouseDown(MouseEventArgs e)
        {
            clicou_rato = true;
            int antes = indice;
            base.OnMouseDown(e);
            if (this.Rows.Count == 0)
                return;

            // Mono raises several SelectionChanged here, and the later ones move indice.
            indice = antes;
            // The point is shifted 5 pixels right and down before the hit test, so a press at
            // (100, 40) is tested as (105, 45).
            actualiza_posicao_rato(e.X, e.Y);
            move_cursor(_posicao_rato);
            activa_timer(true);
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            activa_timer(false);
        }

        /// <summary>
        /// Returning early while nothing is selected means that ClearSelection raises neither
        /// SelectionChanged nor ChangeSelecion; only the row selected after it does.
        /// </summary>
        protected override void OnSelectionChanged(EventArgs e)
        {
            if (this.SelectedRows.Count == 0)
                return;

            base.OnSelectionChanged(e);
            if (this.SelectedRows[0].Index <= this.Rows.Count - 1 && !clicou_rato)
            {
                indice = this.SelectedRows[0].Index;
            }

            clicou_rato = false;
            // Updates the top and bottom flags, notifies subclasses, then invalidates so the
            // triangles repaint in their new grey state.
            actualiza_cima_baixo();
            OnChangeSelecion();
            this.Invalidate();
        }

        public virtual void OnChangeSelecion()
        {

        }

        /// <summary>
        /// Resetting scroll_visiveis makes the next paint check again, and the flags are recomputed
        /// for the current selection.
        /// </summary>
        protected override void OnRowsAdded(DataGridViewRowsAddedEventArgs e)
        {
            
            base.OnRowsAdded(e);
            scroll_visiveis = scrolls_visible.ns;
            this.actualiza_cima_baixo();
        }

        protected override void OnScroll(ScrollEventArgs e)
        {
            base.OnScroll(e);
        }

        /// <summary>
        /// Acts only after a press that missed both triangles and adopts the row chosen by the base
        /// grid as the new indice; it expects a selected row.
        /// </summary>
        protected override void OnCellValidating(DataGridViewCellValidatingEventArgs e)
        {
            if (muda_estado)
            {
                muda_estado = false;
                indice = this.SelectedRows[0].Index;
            }
        }

        /// <summary>
        /// Row 0 sets the top flag and the last row sets the bottom flag; a single row sets both.
        /// With no selection both flags keep their values.
        /// </summary>
        private void actualiza_cima_baixo()
        {

            if (this.SelectedRows.Count > 0)
            {
                int linha = this.SelectedRows[0].Index;
                if (linha == 0)
                {
                    bateu_em_cima = true;
                    if (this.Rows.Count == 1)
                        bateu_em_baixo = true;
                    else bateu_em_baixo = false;
                }
                else
                {
                    if (this.SelectedRows[0].Index == (this.Rows.Count - 1))
                        bateu_em_baixo = true;
                    else bateu_em_baixo = false;
                    bateu_em_cima = false;
                }
            }
        }

        private void actualiza_posicao_rato(int X, int Y)
        {
            _posicao_rato.X = X + 5;
            _posicao_rato.Y = Y + 5;
        }

        /// <summary>
        /// The timer belongs to components, so Dispose releases it; while enabled it ticks every
        /// 200 ms.
        /// </summary>
        private void inicializa_timer_scroll()
        {
            components = new System.ComponentModel.Container();
            timer_scroll = new Timer(components);
            timer_scroll.Interval = 200;
            timer_scroll.Tick += new EventHandler(timer_scroll_Tick);
            _timer_em_uso = false;
        }

        private void timer_scroll_Tick(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Changes the timer only while _timer_em_uso is false.
        /// </summary>
        private void activa_timer(bool activa)
        {
            if (!_timer_em_uso)
                timer_scroll.Enabled = activa;

        }

        /// <summary>
        /// The hit test uses inclusive edges, so a point on the right or bottom border of an area
        /// still counts, unlike Rectangle.Contains. Up stops at row 0 and down stops at the last
        /// row, and each sets the matching flag. Example: with 5 rows and indice 3, a press in the
        /// lower area moves to row 4 and sets bateu_em_baixo; a further press keeps row 4.
        /// </summary>
        protected void move_cursor(Point e)
        {
            clicou_botao = false;

            if (indice < 0)
                indice = 0;

            if ((e.X >= cima.X) && (e.X <= (cima.X + cima.Width)) && (e.Y >= cima.Y) && (e.Y <= (cima.Y + cima.Height)))
            {
                clicou_botao = true;
                if (indice > 0)
                {
                    indice--;
                    this[this.indice_coluna_visivel, indice].Selected = true;
                }
                else
                    this[this.indice_coluna_visivel, 0].Selected = true;

                if(indice==0)
                    bateu_em_cima = true;
                
                bateu_em_baixo = false;
            }
            else
                if ((e.X >= baixo.X) && (e.X <= (baixo.X + baixo.Width)) && (e.Y >= baixo.Y) && (e.Y <= (baixo.Y + baixo.Height)))
                {
                    clicou_botao = true;
                    if (indice < (this.Rows.Count - 1))
                    {
                        indice++;
                        this[this.indice_coluna_visivel, indice].Selected = true;
                    }
                    else
                        this[this.indice_coluna_visivel, this.Rows.Count - 1].Selected = true;

                    if (indice == (this.Rows.Count - 1 ))
                    {
                        bateu_em_baixo = true;
                    }
                        
                    bateu_em_cima = false;
                }
                else
                    muda_estado = true;

            // Mono selects only the cell, and keeps the other rows, where .NET selects just its row.
            if (clicou_botao)
            {
                ClearSelection();
                this.Rows[indice].Selected = true;
            }

            // Falls back to the cell at indice when nothing is left selected.
            if (this.SelectedRows.Count == 0)
                this[this.indice_coluna_visivel, indice].Selected = true;

            clicou_botao = false;
        }

        /// <summary>
        /// Sums every row's height plus the header height and draws the markers only when the total
        /// exceeds the control's height. Example: 10 rows of 35 and a 35 header give 385, so a
        /// 300-pixel grid shows the markers.
        /// </summary>
        protected void mostra_informacao_scroll(Graphics gr)
        {
            gr.SmoothingMode = SmoothingMode.HighQuality;
            
            int altura_total = 0;
            
            for (int i=0; i < this.Rows.Count;i++ )
            {
                altura_total += this.Rows[i].Height;
            }

            altura_total += this.ColumnHeadersHeight;

            if (altura_total > this.Height)
            {

                mostra_inf_setas_scroll(gr, setas_informacao.up);
                mostra_inf_setas_scroll(gr, setas_informacao.down);
            }
        }

        /// <summary>
        /// Draws 10-pixel-wide triangles centred at x 10, filled with ArrowsBackColor at alpha 200
        /// and outlined in the same colour. The up marker sits just under the header and is left
        /// out while row 0 is selected.
        /// </summary>
        private void mostra_inf_setas_scroll(Graphics gr, setas_informacao seta)
        {
            if (this.Rows.Count == 0)
                return;

            int pos_x = 10;
            int pos_y = 5;
            int tamanho = 5;

            switch (seta)
            {
                case setas_informacao.up:
                    // With no selected row both arrows are drawn.
                    if (this.SelectedRowIndex == 0)
                        return;

                    pos_y = this.ColumnHeadersHeight + tamanho;

                    PointF[] setaup = new PointF[3];
                    setaup[0] = new PointF(pos_x - tamanho, pos_y + tamanho);
                    setaup[1] = new PointF(pos_x + tamanho, pos_y + tamanho);
                    setaup[2] = new PointF(pos_x, pos_y);

                    using (SolidBrush fundo = new SolidBrush(Color.FromArgb(200, _ArrowsBackColor)))
                        gr.FillPolygon(fundo, setaup);
                    using (Pen contorno = new Pen(_ArrowsBackColor, 1))
                        gr.DrawPolygon(contorno, setaup);

                    break;
                case setas_informacao.down:
                    // On the last row no down marker is drawn; instead, a bottom strip GetYValue
                    // pixels high is filled with the same dark colour as the base cells.
                    if (this.SelectedRowIndex == this.Rows.Count - 1)
                    {
                        using (SolidBrush fundo = new SolidBrush(Color.FromArgb(64, 64, 64)))
                            gr.FillRectangle(fundo, 0, this.Height - GetYValue(), this.Width, GetYValue());
                        return;
                    }

                    // The marker's base lies 15 pixels and its apex 10 pixels above the bottom
                    // edge.
                    pos_y = this.Height - (2 * tamanho);

                    PointF[] setadown = new PointF[3];
                    setadown[0] = new PointF(pos_x - tamanho, pos_y - tamanho);
                    setadown[1] = new PointF(pos_x + tamanho, pos_y - tamanho);
                    setadown[2] = new PointF(pos_x, pos_y);

                    using (SolidBrush fundo = new SolidBrush(Color.FromArgb(200, _ArrowsBackColor)))
                        gr.FillPolygon(fundo, setadown);
                    using (Pen contorno = new Pen(_ArrowsBackColor, 1))
                        gr.DrawPolygon(contorno, setadown);

                    break;
            }
        }

        /// <summary>
        /// Returns the height left below the header after removing whole 35-pixel steps, kept
        /// between 1 and 35 rather than 0, or 0 when the header fills the grid. Example: height 300
        /// and header 35 leave 265, and removing seven steps of 35 leaves 20.
        /// </summary>
        private int GetYValue()
        {
            int v = this.Height - ColumnHeadersHeight;
            if (v <= 0)
                return 0;
            while (v - 35 > 0)
            {
                v = v - 35;
            }

            return v;
        }

        /// <summary>
        /// scroll_visiveis only ever holds ns or vertical in this class, so once this has run the
        /// triangles are drawn on every paint.
        /// </summary>
        protected scrolls_visible verifica_existencia_scrollbars()
        {
            scroll_visiveis = scrolls_visible.vertical;
            return scroll_visiveis;
        }

        /// <summary>
        /// soma is half the header height and moves both triangles down. Example: width 400, height
        /// 300 and header 40 give soma 20. The up triangle then has its base at y 150 and its apex
        /// at (200, 60), and the down triangle has its base at y 190 and its apex at (200, 280). A
        /// press between y 150 and 190 hits neither triangle.
        /// </summary>
        protected void escreve_cursor(Graphics e)
        {
            e.SmoothingMode = SmoothingMode.HighQuality;
            int size_pos_x = 20;
            int size_pos_y = 20;

            int soma = ColumnHeadersHeight / 2;
            
            if (scroll_visiveis == scrolls_visible.ns)
                scroll_visiveis = this.verifica_existencia_scrollbars();

            if (cursor_visivel)
            {
                if(scroll_visiveis == scrolls_visible.vertical || scroll_visiveis == scrolls_visible.ambas)
                {
                    Color _backColor = (bateu_em_cima ? Color.Gray : _ArrowsBackColor);
                
                    PointF[] voltar = new PointF[3];
                    voltar[0] = new PointF(size_pos_x, (this.Height / 2) - size_pos_y + soma);
                    voltar[1] = new PointF(this.Width - size_pos_x, (this.Height / 2) - size_pos_y + soma);
                    voltar[2] = new PointF(this.Width / 2, size_pos_y + 2 * soma);
                    using (SolidBrush fundo = new SolidBrush(Color.FromArgb(_transparencia_setas, _backColor)))
                        e.FillPolygon(fundo, voltar);
                    using (Pen contorno = new Pen(_ArrowsBackColor, 1))
                        e.DrawPolygon(contorno, voltar);
                
                    _backColor = (bateu_em_baixo ? Color.Gray : _ArrowsBackColor);
                    PointF[] avanca = new PointF[3];
                    avanca[0] = new PointF(size_pos_x, (this.Height / 2) + size_pos_y + soma);
                    avanca[1] = new PointF(this.Width - size_pos_x, (this.Height / 2) + size_pos_y + soma);
                    avanca[2] = new PointF(this.Width / 2, this.Height - size_pos_y);
                    using (SolidBrush fundo = new SolidBrush(Color.FromArgb(_transparencia_setas, _backColor)))
                        e.FillPolygon(fundo, avanca);
                    using (Pen contorno = new Pen(_ArrowsBackColor, 1))
                        e.DrawPolygon(contorno, avanca);

                    // Each hit area is the bounding box of its triangle, so a press in a box
                    // corner outside the triangle still counts.
                    cima = new Rectangle(new Point(size_pos_x, size_pos_y + 2 * soma), new Size(((this.Width) - (2 * size_pos_x)), ((this.Height / 2) - (2 * size_pos_y) - soma)));
                    baixo = new Rectangle(new Point(size_pos_x, ((this.Height / 2) + size_pos_y + soma)), new Size(((this.Width) - (2 * size_pos_x)), ((this.Height / 2) - (2 * size_pos_y) - soma)));
                }
            
            }
        }

        /// <summary>
        /// Releases the components container, which owns the scroll timer.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();

            this.Name = "gridx";
            this.ResumeLayout(false);
        }
    }
}
