// Working replacement of the MSHFlexGrid ActiveX control, which cannot run here (no COM, and
// Mono's AxHost throws once shown): a DataGridView shows the cells. Row 0 is the header row and
// column 0 the fixed column, drawn as the row headers so that it stays in view when the grid
// scrolls, as in the control. Only the members the program calls.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace AxMSHierarchicalFlexGridLib
{
    public class AxMSHFlexGrid : UserControl, ISupportInitialize
    {
        private readonly Cells grid = new Cells();
        private int row;
        private int col;
        private int codeChanges;

        public bool Redraw = true;
        public object DataSource;
        public AxHost.State OcxState;

        /// <summary>Raised when the user clicks a cell.</summary>
        public event EventHandler ClickEvent;
        /// <summary>Raised when the user moves to another cell, not when code sets Row or Col.</summary>
        public event EventHandler EnterCell;

        public AxMSHFlexGrid()
        {
            grid.Dock = DockStyle.Fill;
            grid.ReadOnly = true;
            grid.AllowUserToAddRows = false;
            grid.AllowUserToDeleteRows = false;
            grid.AllowUserToResizeRows = false;
            grid.SelectionMode = DataGridViewSelectionMode.CellSelect;
            grid.MultiSelect = true;
            grid.BackgroundColor = Color.White;
            grid.CurrentCellChanged += grid_CurrentCellChanged;
            grid.CellClick += grid_CellClick;
            Controls.Add(grid);
            ByCode(() => { grid.ColumnCount = 1; grid.RowCount = 1; });
        }

        public void BeginInit() { }
        public void EndInit() { }

        /// <summary>"|"-separated titles: a leading &lt; aligns left, &gt; right, ^ centre.</summary>
        public string FormatString
        {
            set
            {
                string[] titles = value.Split('|');
                ByCode(() =>
                {
                    grid.ColumnCount = titles.Length - 1;
                    for (int i = 0; i < titles.Length; i++)
                    {
                        string title = titles[i];
                        DataGridViewContentAlignment align = DataGridViewContentAlignment.MiddleLeft;
                        if (title.StartsWith(">")) align = DataGridViewContentAlignment.MiddleRight;
                        if (title.StartsWith("^")) align = DataGridViewContentAlignment.MiddleCenter;
                        if (title.Length > 0 && "<>^".IndexOf(title[0]) >= 0) title = title.Substring(1);
                        int width = TextRenderer.MeasureText(new string('0', title.Length), grid.Font).Width + 8;
                        if (i == 0)
                        {
                            grid.TopLeftHeaderCell.Value = title.Trim();
                            grid.RowHeadersDefaultCellStyle.Alignment = align;
                            grid.RowHeadersWidth = width;
                            continue;
                        }
                        DataGridViewColumn column = grid.Columns[i - 1];
                        column.HeaderText = title.Trim();
                        column.DefaultCellStyle.Alignment = align;
                        column.SortMode = DataGridViewColumnSortMode.NotSortable;
                        column.Width = width;
                    }
                });
            }
        }

        public int Rows
        {
            get { return grid.RowCount + 1; }
            set { ByCode(() => grid.RowCount = value - 1); }
        }

        public int Row
        {
            get { return row; }
            set { row = value; ShowCurrent(); }
        }

        public int Col
        {
            get { return col; }
            set { col = value; ShowCurrent(); }
        }

        public override string Text
        {
            get { return Convert.ToString(Cell.Value); }
            set { Cell.Value = value; }
        }

        public Color CellBackColor
        {
            get { return Cell.Style.BackColor; }
            set { Cell.Style.BackColor = value; }
        }

        /// <summary>The cell at Row and Col: the fixed column's cells are the row headers.</summary>
        private DataGridViewCell Cell
        {
            get
            {
                if (row == 0) return col == 0 ? grid.TopLeftHeaderCell : grid.Columns[col - 1].HeaderCell;
                return col == 0 ? (DataGridViewCell)grid.Rows[row - 1].HeaderCell : grid[col - 1, row - 1];
            }
        }

        /// <summary>Selects the current row's cells from Col to ColSel, but the fixed one.</summary>
        public int ColSel
        {
            set
            {
                grid.ClearSelection();
                for (int c = Math.Max(1, Math.Min(col, value)); c <= Math.Max(col, value) && c <= grid.ColumnCount; c++)
                    grid[c - 1, row - 1].Selected = true;
            }
        }

        /// <summary>Clears the text of every cell, the header row's too.</summary>
        public void Clear()
        {
            grid.TopLeftHeaderCell.Value = "";
            foreach (DataGridViewColumn column in grid.Columns)
                column.HeaderText = "";
            foreach (DataGridViewRow gridRow in grid.Rows)
            {
                gridRow.HeaderCell.Value = null;
                foreach (DataGridViewCell cell in gridRow.Cells)
                    cell.Value = null;
            }
        }

        private void ShowCurrent()
        {
            if (row >= 1 && row <= grid.RowCount && col >= 1 && col <= grid.ColumnCount)
                ByCode(() => grid.MoveTo(col - 1, row - 1));
        }

        private void ByCode(Action change)
        {
            codeChanges++;
            try { change(); }
            finally { codeChanges--; }
        }

        private void grid_CurrentCellChanged(object sender, EventArgs e)
        {
            DataGridViewCell cell = grid.CurrentCell;
            // Only the user's moves: the grid has focus and the change is not the program's.
            if (codeChanges > 0 || !grid.Focused || cell == null || (cell.RowIndex + 1 == row && cell.ColumnIndex + 1 == col))
                return;
            row = cell.RowIndex + 1;
            col = cell.ColumnIndex + 1;
            if (EnterCell != null) EnterCell(this, EventArgs.Empty);
        }

        private void grid_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0 && ClickEvent != null)
                ClickEvent(this, EventArgs.Empty);
        }

        /// <summary>The grid: code moves its current cell without scrolling, as the control does.</summary>
        private class Cells : DataGridView
        {
            public void MoveTo(int column, int row)
            {
                SetCurrentCellAddressCore(column, row, true, false, false);
                ClearSelection();
                this[column, row].Selected = true;
            }
        }
    }
}
