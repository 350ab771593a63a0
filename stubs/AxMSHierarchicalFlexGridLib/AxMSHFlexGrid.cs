// Working replacement of the MSHFlexGrid ActiveX control, which cannot run here (no COM, and
// Mono's AxHost throws once shown): a DataGridView shows the cells. Row 0 is the header row and
// column 0 a fixed column, as in the control. Only the members the program calls.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace AxMSHierarchicalFlexGridLib
{
    public class AxMSHFlexGrid : UserControl, ISupportInitialize
    {
        private readonly DataGridView grid = new DataGridView();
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
            grid.RowHeadersVisible = false;
            grid.AllowUserToAddRows = false;
            grid.AllowUserToDeleteRows = false;
            grid.AllowUserToResizeRows = false;
            grid.SelectionMode = DataGridViewSelectionMode.CellSelect;
            grid.MultiSelect = true;
            grid.BackgroundColor = Color.White;
            grid.CurrentCellChanged += grid_CurrentCellChanged;
            grid.CellClick += grid_CellClick;
            Controls.Add(grid);
            ByCode(() => { grid.ColumnCount = 2; grid.RowCount = 1; });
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
                    grid.ColumnCount = titles.Length;
                    for (int i = 0; i < titles.Length; i++)
                    {
                        DataGridViewColumn column = grid.Columns[i];
                        string title = titles[i];
                        DataGridViewContentAlignment align = DataGridViewContentAlignment.MiddleLeft;
                        if (title.StartsWith(">")) align = DataGridViewContentAlignment.MiddleRight;
                        if (title.StartsWith("^")) align = DataGridViewContentAlignment.MiddleCenter;
                        if (title.Length > 0 && "<>^".IndexOf(title[0]) >= 0) title = title.Substring(1);
                        column.HeaderText = title.Trim();
                        column.DefaultCellStyle.Alignment = align;
                        column.SortMode = DataGridViewColumnSortMode.NotSortable;
                        column.Width = TextRenderer.MeasureText(new string('0', title.Length), grid.Font).Width + 8;
                    }
                    grid.Columns[0].DefaultCellStyle.BackColor = SystemColors.Control;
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
            get
            {
                if (row == 0) return grid.Columns[col].HeaderText;
                return Convert.ToString(grid[col, row - 1].Value);
            }
            set
            {
                if (row == 0) grid.Columns[col].HeaderText = value;
                else grid[col, row - 1].Value = value;
            }
        }

        public Color CellBackColor
        {
            get { return grid[col, row - 1].Style.BackColor; }
            set { grid[col, row - 1].Style.BackColor = value; }
        }

        /// <summary>Selects the current row's cells from Col to ColSel.</summary>
        public int ColSel
        {
            set
            {
                grid.ClearSelection();
                for (int c = Math.Min(col, value); c <= Math.Max(col, value) && c < grid.ColumnCount; c++)
                    grid[c, row - 1].Selected = true;
            }
        }

        /// <summary>Clears the text of every cell, the header row's too.</summary>
        public void Clear()
        {
            foreach (DataGridViewColumn column in grid.Columns)
                column.HeaderText = "";
            foreach (DataGridViewRow gridRow in grid.Rows)
                foreach (DataGridViewCell cell in gridRow.Cells)
                    cell.Value = null;
        }

        private void ShowCurrent()
        {
            if (row >= 1 && row <= grid.RowCount && col >= 0 && col < grid.ColumnCount)
                ByCode(() => grid.CurrentCell = grid[col, row - 1]);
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
            if (codeChanges > 0 || !grid.Focused || cell == null || (cell.RowIndex + 1 == row && cell.ColumnIndex == col))
                return;
            row = cell.RowIndex + 1;
            col = cell.ColumnIndex;
            if (EnterCell != null) EnterCell(this, EventArgs.Empty);
        }

        private void grid_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0 && ClickEvent != null)
                ClickEvent(this, EventArgs.Empty);
        }
    }
}
