namespace PrinoVex.Gadgets
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Windows.Forms;
    using log4net;

    /// <summary>
    /// Shows the rows of a DataTable in a grid, a page at a time, with paging buttons on a top bar
    /// </summary>
    public class PagingControl : UserControl
    {
        public static ILog m_objLogFile = LogManager.GetLogger("PagingControl");

        /// <summary>
        /// Grid showing the rows of the current page
        /// </summary>
        public DataGridView DataGrid;

        /// <summary>
        /// Bar holding the paging buttons and the page label
        /// </summary>
        public Panel TopBar;

        private Button btnFirst;
        private Button btnPrevious;
        private Button btnNext;
        private Button btnLast;
        private Label lblPage;

        // all rows and the rows of the shown page
        private DataTable m_objTable;
        private DataTable m_objPageTable;

        private int m_intPageSize;
        private int m_intCurrentPage;
        private int m_intTotalPage;
        private string m_strFolder;

        // names of hidden columns the grid took out: Mono builds the grid's columns again when its
        // window is made, and the columns callers hid are hidden again then
        private List<string> m_objHiddenColumns = new List<string>();

        /// <summary>
        /// Initializes a new instance of the PagingControl class and shows the first page
        /// </summary>
        /// <param name="p_objTable">rows to show</param>
        /// <param name="p_intPageSize">rows per page</param>
        /// <param name="p_strFolder">folder the rows come from, shown beside the page number</param>
        public PagingControl(DataTable p_objTable, int p_intPageSize, string p_strFolder)
        {
            m_objTable = p_objTable;
            m_intPageSize = p_intPageSize;
            m_strFolder = p_strFolder;
            m_intTotalPage = Math.Max(1, (p_objTable.Rows.Count + p_intPageSize - 1) / p_intPageSize);
            m_objPageTable = p_objTable.Clone();
            InitializeComponent();
            showPage(0);
        }

        /// <summary>
        /// Creates the grid and the top bar with its buttons
        /// </summary>
        private void InitializeComponent()
        {
            this.DataGrid = new DataGridView();
            this.TopBar = new FlowLayoutPanel();
            this.btnFirst = new Button();
            this.btnPrevious = new Button();
            this.btnNext = new Button();
            this.btnLast = new Button();
            this.lblPage = new Label();

            this.btnFirst.Text = "First";
            this.btnFirst.Click += new EventHandler(this.btnFirst_Click);
            this.btnPrevious.Text = "Previous";
            this.btnPrevious.Click += new EventHandler(this.btnPrevious_Click);
            this.btnNext.Text = "Next";
            this.btnNext.Click += new EventHandler(this.btnNext_Click);
            this.btnLast.Text = "Last";
            this.btnLast.Click += new EventHandler(this.btnLast_Click);
            this.lblPage.AutoSize = true;
            this.lblPage.Padding = new Padding(0, 6, 0, 0);

            this.TopBar.Dock = DockStyle.Top;
            this.TopBar.Height = 30;
            this.TopBar.Controls.AddRange(new Control[] { this.btnFirst, this.btnPrevious, this.btnNext, this.btnLast, this.lblPage });

            this.DataGrid.Dock = DockStyle.Fill;
            this.DataGrid.ReadOnly = true;
            this.DataGrid.AllowUserToAddRows = false;
            this.DataGrid.AllowUserToDeleteRows = false;
            this.DataGrid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.DataGrid.MultiSelect = false;
            this.DataGrid.RowHeadersVisible = false;
            this.DataGrid.BackgroundColor = System.Drawing.Color.White;
            this.DataGrid.ColumnRemoved += new DataGridViewColumnEventHandler(this.DataGrid_ColumnRemoved);
            this.DataGrid.DataBindingComplete += new DataGridViewBindingCompleteEventHandler(this.DataGrid_DataBindingComplete);

            this.Controls.Add(this.DataGrid);
            this.Controls.Add(this.TopBar);
            this.DataGrid.DataSource = this.m_objPageTable;
        }

        /// <summary>
        /// Shows the rows of the given page (0 based) in the grid; the columns stay as they are
        /// </summary>
        /// <param name="p_intPage">page to show</param>
        private void showPage(int p_intPage)
        {
            try
            {
                m_intCurrentPage = Math.Max(0, Math.Min(p_intPage, m_intTotalPage - 1));
                // rows are taken out and put in one by one, so the grid keeps its columns as the
                // callers set them (hidden ones stay hidden)
                while (m_objPageTable.Rows.Count > 0)
                {
                    m_objPageTable.Rows.RemoveAt(m_objPageTable.Rows.Count - 1);
                }
                int intEnd = Math.Min(m_objTable.Rows.Count, (m_intCurrentPage + 1) * m_intPageSize);
                for (int i = m_intCurrentPage * m_intPageSize; i < intEnd; i++)
                {
                    m_objPageTable.ImportRow(m_objTable.Rows[i]);
                }
                if (DataGrid.Rows.Count > 0)
                {
                    DataGrid.Rows[0].Selected = true;
                }
                lblPage.Text = (m_strFolder != "" ? m_strFolder + " - " : "") + "Page " + (m_intCurrentPage + 1) + " of " + m_intTotalPage + " (" + m_objTable.Rows.Count + " items)";
                btnFirst.Enabled = btnPrevious.Enabled = m_intCurrentPage > 0;
                btnNext.Enabled = btnLast.Enabled = m_intCurrentPage < m_intTotalPage - 1;
            }
            catch (Exception exc)
            {
                m_objLogFile.Error("PagingControl -> showPage() ::" + exc.Message);
                m_objLogFile.Error("Stack Strace :: " + exc.StackTrace);
            }
        }

        private void DataGrid_ColumnRemoved(object sender, DataGridViewColumnEventArgs e)
        {
            if (!e.Column.Visible)
            {
                m_objHiddenColumns.Add(e.Column.Name);
            }
        }

        private void DataGrid_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            foreach (string strName in m_objHiddenColumns)
            {
                if (DataGrid.Columns[strName] != null)
                {
                    DataGrid.Columns[strName].Visible = false;
                }
            }
            m_objHiddenColumns.Clear();
        }

        private void btnFirst_Click(object sender, EventArgs e)
        {
            showPage(0);
        }

        private void btnPrevious_Click(object sender, EventArgs e)
        {
            showPage(m_intCurrentPage - 1);
        }

        private void btnNext_Click(object sender, EventArgs e)
        {
            showPage(m_intCurrentPage + 1);
        }

        private void btnLast_Click(object sender, EventArgs e)
        {
            showPage(m_intTotalPage - 1);
        }
    }
}
