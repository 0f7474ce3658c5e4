/*
 * A paging bar that keeps record, page and selection counters and shows each one in its own label
 * or text box. The navigation buttons, the page-number box and the page-size dropdown each change
 * CurrentPage or PageSize and then call ControlButtons. ControlButtons raises CurrentPageChange so
 * the host can fetch the matching page, and then enables or disables the navigation buttons. The
 * host passes the result back through ShowDataSource, which reads the totals from the first row.
 * Load fills the page-size choices and resets every counter.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace Calnoro.Framework.Windows.Forms
{
    [ToolboxBitmap(typeof(UserControl))]
    [System.ComponentModel.ToolboxItem(true)]
    public partial class GPaging : UserControl
    {
        /// <summary>
        /// The constructor cuts the button icons out of this image; _columnsImage is drawn as the
        /// background in OnPaint.
        /// </summary>
        private Image paginationImage = ResourceExt.GetImage("pagination.icons.png");
        private Image _columnsImage = ResourceExt.GetImage("pagination.bg.png");

        private int _selectedRows = 0;
        /// <summary>
        /// ControlButtons resets this to 0 on every page change, which clears the selection count
        /// label.
        /// </summary>
        public int SelectedRows
        {
            get { return _selectedRows; }
            set { _selectedRows = value; lblselected.Text = string.Format("已选{0}记录", _selectedRows); }
        }

        private long _totalRows = 0;
        /// <summary>
        /// Held as a long, but ShowDataSource converts the count through Convert.ToInt32 before
        /// storing it here.
        /// </summary>
        public long TotalRows
        {
            get { return _totalRows; }
            set { _totalRows = value; lbltotal.Text = string.Format("共{0}记录", _totalRows); }
        }

        private int _totalPages = 0;
        /// <summary>
        /// The setter only refreshes the label and does no range check; the navigation handlers use
        /// this value as the upper page bound.
        /// </summary>
        public int TotalPages
        {
            get { return _totalPages; }
            set { _totalPages = value; lblallpage.Text = string.Format("共{0}页", _totalPages); }
        }

        private int _currentPage = 0;
        /// <summary>
        /// Setting this only updates the text box and does not raise CurrentPageChange; only
        /// ControlButtons raises that event.
        /// </summary>
        public int CurrentPage
        {
            get { return _currentPage; }
            set { _currentPage = value; txtcurpage.Text = _currentPage.ToString(); }
        }

        private int _pageSize = 10;
        /// <summary>
        /// Nothing here updates the dropdown; Load selects the dropdown item from this value and
        /// then reads it back.
        /// </summary>
        public int PageSize
        {
            get { return _pageSize; }
            set { _pageSize = value; }
        }

        /// <summary>
        /// Raised by ControlButtons with null event args, before the buttons are enabled or
        /// disabled.
        /// </summary>
        public event EventHandler CurrentPageChange;

        DataTable showTable = new DataTable();
        /// <summary>
        /// Write-only; the host assigns the page it fetched so the totals can be refreshed from it.
        /// </summary>
        public DataTable ShowDataSource
        {
            set
            {
                showTable = value;
                if (showTable != null && showTable.Rows.Count > 0)
                {
                    // Columns are checked in order: "__records", then "records", then the row
                    // count. A table of 10 rows with neither column gives 10 records. Only the
                    // first row is read.
                    if (showTable.Columns.Contains("__records"))
                        this.TotalRows = Convert.ToInt32(showTable.Rows[0]["__records"]);
                    else if (showTable.Columns.Contains("records"))
                        this.TotalRows = Convert.ToInt32(showTable.Rows[0]["records"]);
                    else
                        this.TotalRows = showTable.Rows.Count;

                    // If neither pages column exists, TotalPages keeps its previous value.
                    if (showTable.Columns.Contains("__pages"))
                        this.TotalPages = Convert.ToInt32(showTable.Rows[0]["__pages"]);
                    else if (showTable.Columns.Contains("pages"))
                        this.TotalPages = Convert.ToInt32(showTable.Rows[0]["pages"]);
                }
                else
                {
                    // A null or empty table is shown as 0 records on 1 page.
                    this.TotalRows = 0;
                    this.TotalPages = 1;
                }
            }
        }

        public GPaging()
        {
            InitializeComponent();

            // Turns on custom painting, double buffering and transparent backgrounds so OnPaint
            // can draw the background image without flicker.
            this.SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer, true);
            this.SetStyle(ControlStyles.ResizeRedraw | ControlStyles.SupportsTransparentBackColor, true);
            this.UpdateStyles();

            if (!this.DesignMode)
            {
                //分页按钮初始化
                this.btnHomepage.Image = ResourceExt.GetIconPicture((int)paginationEnums.Homepage, new Size(16, 16), paginationImage);
                // Each icon is a 16x16 piece of the icon image, chosen by the enum value.
                this.btnPrevpage.Image = ResourceExt.GetIconPicture((int)paginationEnums.Prevpage, new Size(16, 16), paginationImage);
                this.btnNextpage.Image = ResourceExt.GetIconPicture((int)paginationEnums.Nextpage, new Size(16, 16), paginationImage);
                this.btnEndpage.Image = ResourceExt.GetIconPicture((int)paginationEnums.Endpage, new Size(16, 16), paginationImage);
                this.btnreload.Image = ResourceExt.GetIconPicture((int)paginationEnums.reload, new Size(16, 16), paginationImage);
            }
        }

        private void GPaging_Load(object sender, EventArgs e)
        {
            // Both columns hold strings, so SelectedValue below is set with PageSize as a string
            // to match.
            DataTable dtRowPerPageList = new DataTable();
            dtRowPerPageList.Columns.Add("name");
            dtRowPerPageList.Columns.Add("value");
            dtRowPerPageList.Rows.Add("10", "10");
            dtRowPerPageList.Rows.Add("30", "30");
            dtRowPerPageList.Rows.Add("40", "40");
            dtRowPerPageList.Rows.Add("50", "50");
            dtRowPerPageList.Rows.Add("80", "80");
            cbopagrows.DataSource = dtRowPerPageList;
            cbopagrows.DisplayMember = "name";
            cbopagrows.ValueMember = "value";
            cbopagrows.SelectedValue = this.PageSize.ToString();
            this.CurrentPage = 1;
            this.TotalRows = 0;
            this.TotalPages = 1;
            this.SelectedRows = 0;
            // Reading the value back keeps PageSize in line with the item the dropdown actually
            // selected; the default is 10.
            this.PageSize = Convert.ToInt32(cbopagrows.SelectedValue);
        }

        /// <summary>
        /// Every navigation path ends here: it tells the host through CurrentPageChange, clears the
        /// selection count, then sets the buttons by position. Page 1 of 1 disables all four
        /// buttons. Page 1 of 5 disables home and previous. Page 5 of 5 disables end and next. Any
        /// other page enables all four.
        /// </summary>
        internal void ControlButtons()
        {
            this.CurrentPageChange(this, null);
            this.SelectedRows = 0;
            if (this._currentPage == 1 && this._totalPages == 1)
            {
                this.btnHomepage.Enabled = false;
                this.btnPrevpage.Enabled = false;
                this.btnEndpage.Enabled = false;
                this.btnNextpage.Enabled = false;
            }
            else if (this._currentPage == 1)
            {
                this.btnHomepage.Enabled = false;
                this.btnPrevpage.Enabled = false;
                this.btnEndpage.Enabled = true;
                this.btnNextpage.Enabled = true;
            }
            else if (this._currentPage == this._totalPages)
            {
                this.btnHomepage.Enabled = true;
                this.btnPrevpage.Enabled = true;
                this.btnEndpage.Enabled = false;
                this.btnNextpage.Enabled = false;
            }
            else
            {
                this.btnHomepage.Enabled = true;
                this.btnPrevpage.Enabled = true;
                this.btnEndpage.Enabled = true;
                this.btnNextpage.Enabled = true;
            }
        }

        /// <summary>
        /// Draws the background image over the whole client area after base painting; any exception
        /// during painting is swallowed.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            try
            {
                base.OnPaint(e);
                RenderExt.RendererBackground(e.Graphics, this.ClientRectangle, _columnsImage, true);
            }
            catch
            { }
        }

        /// <summary>
        /// On Enter, the typed page is clamped to the upper bound first and then to 1. With 5
        /// pages, "9" becomes 5 and "0" becomes 1. Text that is not a number makes Convert throw,
        /// and the catch leaves the page as it was.
        /// </summary>
        private void txtcurpage_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    int curpage = Convert.ToInt32(this.txtcurpage.Text);
                    if (curpage > this.TotalPages)
                    {
                        curpage = this.TotalPages;
                    }
                    if (curpage < 1)
                    {
                        curpage = 1;
                    }
                    this.CurrentPage = curpage;
                    this.ControlButtons();
                }
            }
            catch
            { }
        }

        /// <summary>
        /// Re-reads the page size and returns to page 1 with 1 page and 0 records; the host's
        /// handler is expected to refresh the real totals through ShowDataSource.
        /// </summary>
        private void btnreload_Click(object sender, EventArgs e)
        {
            try
            {
                this.PageSize = Convert.ToInt32(cbopagrows.SelectedValue);
                this.CurrentPage = 1;
                this.TotalPages = 1;
                this.TotalRows = 0;
                this.ControlButtons();
            }
            catch
            { }
        }

        private void btnEndpage_Click(object sender, EventArgs e)
        {
            try
            {
                // Jumps straight to the last known page.
                this.CurrentPage = this.TotalPages;
                this.ControlButtons();
            }
            catch
            { }
        }

        private void btnNextpage_Click(object sender, EventArgs e)
        {
            try
            {
                // Math.Min keeps the page in range: on page 5 of 5, it stays 5.
                this.CurrentPage = Math.Min(CurrentPage + 1, this.TotalPages);
                this.ControlButtons();
            }
            catch
            { }
        }

        private void btnHomepage_Click(object sender, EventArgs e)
        {
            try
            {
                this.CurrentPage = 1;
                this.ControlButtons();
            }
            catch
            { }
        }

        private void btnPrevpage_Click(object sender, EventArgs e)
        {
            try
            {
                // Math.Max stops the page from going below 1.
                this.CurrentPage = Math.Max(CurrentPage - 1, 1);
                this.ControlButtons();
            }
            catch
            { }
        }

        /// <summary>
        /// A new page size makes the old page numbers meaningless, so this resets exactly as reload
        /// does.
        /// </summary>
        private void cbopagrows_SelectionChangeCommitted(object sender, EventArgs e)
        {
            try
            {
                this.PageSize = Convert.ToInt32(cbopagrows.SelectedValue);
                this.CurrentPage = 1;
                this.TotalPages = 1;
                this.TotalRows = 0;
                this.ControlButtons();
            }
            catch
            { }
        }
    }
}
