/*
 * Shows contacts from a DataTable as cards in a two-column TableLayoutPanel, loading them in
 * windows instead of all at once. The constructor loads the first window. Scrolling down, by mouse
 * wheel or scroll bar, moves a start/end window forward and appends more cards. A name search
 * copies the matching rows into a separate DataTable, disposes the current cards and restarts the
 * window on that result. Every card comes from readValues, which fills a reused ContactTempProp
 * from each row and hands the card to addControlToTable; the window fields, the mode string and
 * the shared Message.bIsSearch flag decide which table is read and where reading stops.
 */
namespace SelriVel.Migration.Tools
{
    using System;
    using System.Linq;
    using System.Text;
    using System.Windows.Forms;
    using System.Data;
    using log4net;
    
    /// <summary>
    /// Base Control For Contact Information
    /// </summary>
    public partial class ContactBaseControl : UserControl
    {
        #region  ********************** VARIABLE DECLARATION *********************

        /// <summary>
        /// Container for designer-created components; Dispose releases it when it is not null.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private Panel pnlContactBase;
        private Panel pnlContact;
        private TableLayoutPanel tblContactBase;
        private Panel pnlContactButton;
        private Button btnSearch;
        private TextBox tbxSearchName;
        private PictureBox pbxContact;
        private Label lblContactName;
        
        /// <summary>
        /// One static logger shared by every instance; each handler logs the message and stack
        /// trace to it and swallows the exception, so failures here never reach the caller.
        /// </summary>
        public static ILog m_objLogFile = LogManager.GetLogger("ContactBaseControl");

        // contact prop
        private ContactTempProp m_objContactProp;

        // datatable                      
        private DataTable m_objDatatable;
        /// <summary>
        /// Filtered copy of the main table from the last successful search; read instead of
        /// m_objDatatable while Message.bIsSearch is true.
        /// </summary>
        private DataTable m_objSearchDataTable;

        /// <summary>
        /// Grid row that the next card goes into; it only grows, except for the reset before a
        /// search.
        /// </summary>
        private int m_intRowCount;
        /// <summary>
        /// Cards already placed in the current grid row, from 0 to 2; readValues resets it to 0
        /// before each batch.
        /// </summary>
        private int m_intColCount;
        /// <summary>
        /// Rows in whichever table is being shown: the main table at construction, the search
        /// result after a match.
        /// </summary>
        private int m_intTotalContact;
        /// <summary>
        /// Start (inclusive) and end (exclusive) row indexes of the most recently requested window.
        /// </summary>
        private int m_intContactStrat;
        private int m_intContactEnd;
        /// <summary>
        /// Running index used only in "next" mode to stop reading at the last row of the shown
        /// table.
        /// </summary>
        private int m_intCurrentContact;
        /// <summary>
        /// Number of cards loaded by the constructor, reused as the first window after a search.
        /// </summary>
        private int m_intContactPageSize;
        private int m_intTotalPage;
        private int m_intCurrentPage;
        /// <summary>
        /// Mode string; readValues counts m_intCurrentContact only when it is "next" or "last".
        /// </summary>
        private string m_strBtn;
        private int m_intScrollValue;   // the table's scroll position at the last scroll event
                
        #endregion

        #region *************************  METHODS  *************************
        /// <summary>
        /// Disposes the components used by the control.
        /// </summary>
        /// <param name="disposing">Boolean - Used to identify disposing</param>
        protected override void Dispose(bool disposing)
        {
            // The components container is null when the designer created none, so it is only
            // disposed when present.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Load Event Of Contact Base Control - adds the mouse wheel event and focuses the table.
        /// </summary>
        /// <param name="sender">object - sender of the event</param>
        /// <param name="e">EventArgs - provides data for events that do not use event data</param>
        private void ContactBaseControl_Load(object sender, EventArgs e)
        {
            try
            {
                // The wheel handler is attached at load time rather than in the constructor.
                this.tblContactBase.MouseWheel += new System.Windows.Forms.MouseEventHandler(this.tblContactBase_MouseWheel);
                // Focus is put on the table so that it can receive wheel input.
                this.tblContactBase.Focus();

            }
            catch (Exception exc)
            {
                m_objLogFile.Error("ContactBaseControl -> ContactBaseControl_Load() ::" + exc.Message);
                m_objLogFile.Error("Stack Strace :: " + exc.StackTrace);
            }
        }

        /// <summary>
        /// Constructor of ContactBaseControl
        /// </summary>
        public ContactBaseControl(DataTable p_objDataTable,int p_intContactSize)
        {
            // Overwritten by the wheel and scroll handlers before any "next" read uses it.
            m_intCurrentContact = 7;
            m_intContactPageSize = 7;
            m_intTotalPage = 11;
            m_strBtn = string.Empty;

            // InitializeComponent must run before tblContactBase is touched below.
            log4net.Config.XmlConfigurator.Configure();
            InitializeComponent();
            // Clearing the designer's rows and row styles makes the first card land in row 0 and
            // lets addControlToTable add row styles itself.
            tblContactBase.RowCount = 0;
            tblContactBase.RowStyles.Clear();
            // to differentiate the normal data or search data set this boolean variable
            Message.bIsSearch = false;
            // The first window is rows 0 up to p_intContactSize; for example, 20 rows with a size
            // of 7 load rows 0 to 6 and the label reads "Contact (20)".
            m_intContactEnd = p_intContactSize;
            m_objDatatable = p_objDataTable;
            m_intContactPageSize = p_intContactSize;
            //get total number of contacts
            m_intTotalContact = p_objDataTable.Rows.Count;
            // m_strBtn is still empty here, so readValues stops only when the row index reaches
            // the row count.
            readValues(m_objDatatable, 0, p_intContactSize);
            lblContactName.Text = "Contact" + " (" + m_intTotalContact.ToString() + ")";
        }
         
        /// <summary>
        /// Search Button Click Event Handler
        /// </summary>
        /// <param name="sender">object - sender of the event</param>
        /// <param name="e">EventArgs - provides data for events that do not use event data</param>
        private void btnSearch_Click(object sender, System.EventArgs e)
        {
            string strValue=string.Empty;
            try
            {
                strValue = tbxSearchName.Text.Trim();
                // Setting "search" turns off the "next" counting in readValues until the next
                // scroll.
                m_strBtn = "search";
                if (strValue != "")
                {
                    // The new result is placed starting from the top grid row.
                    m_intRowCount = 0;
                    searchContact(strValue);
                }
                    // if search value is empty then display the message box
                else
                {
                    PrinoVex.Gadgets.Util.ShowAlert(Message.StrCompanyName, Message.StrAppName, "Please enter name.", PrinoVex.Gadgets.Choice.OK, PrinoVex.Gadgets.IconType.INFORMATION);
                }
                // Focus returns to the table so wheel scrolling keeps working after a search or
                // the alert.
                tblContactBase.Focus();
            }
            catch (Exception exc)
            {
                m_objLogFile.Error("ContactBaseControl Class -> btnSearch_Click() ::" + exc.Message);
                m_objLogFile.Error("Stack Strace :: " + exc.StackTrace);
            }
        }

        /// <summary>
        /// KeyPress event for Search Text Box
        /// </summary>
        /// <param name="sender">object - sender of the event</param>
        /// <param name="e">KeyPressEventArgs - provides data for the KeyPress event.  The KeyPress event occurs when a key is pressed while the control has focus.</param>
        private void tbxSearchName_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                // Enter arrives as a carriage-return character, the same value as
                // (char)Keys.Enter.
                if (e.KeyChar == (char)Keys.Enter)
                {
                                        
                    // The KeyPressEventArgs is passed where an EventArgs is expected;
                    // btnSearch_Click does not read it.
                    btnSearch_Click(sender, e);
                }
            }
            catch (Exception exc)
            {
                m_objLogFile.Error("ContactBaseControl -> tbxSearchName_KeyPress() ::" + exc.Message);
                m_objLogFile.Error("Stack Strace :: " + exc.StackTrace);
            }

        }

        /// <summary>
        /// Appends the next window of cards when the wheel turns down, which gives a negative
        /// Delta; turning it up does nothing.
        /// </summary>
        private void tblContactBase_MouseWheel(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            try
            {
                int intScrollDir = e.Delta;
                // Loading continues while the window end has not passed the row count; when end
                // equals the count, one more call runs but readValues adds nothing, because its
                // first index is already past the last row.
                if (intScrollDir < 0 && m_intContactEnd <= m_intTotalContact)
                {
                    m_strBtn = "next";
                    // Set one below the new start, because readValues adds 1 before each check;
                    // with 10 rows, an end of 7 and a step of 2, the window becomes 7 to 9, rows 7
                    // and 8 are added, then 9 to 11 adds row 9 and stops at 10.
                    m_intCurrentContact = (m_intContactEnd) - 1;
                    m_intContactStrat = (m_intContactEnd);
                    m_intContactEnd = (m_intContactEnd) + Message.IntContactHorizontal;

                    // The search result is read while a search is active, so paging continues
                    // through the filtered rows.
                    if (Message.bIsSearch)
                    {
                        readValues(m_objSearchDataTable, m_intContactStrat, m_intContactEnd);
                    }
                    else
                    {
                        readValues(m_objDatatable, m_intContactStrat, m_intContactEnd);
                    }
                }
            }
            catch (Exception exc)
            {
                m_objLogFile.Error("ContactBaseControl Class -> tblContactBase_MouseWheel() ::" + exc.Message);
                m_objLogFile.Error("Stack Strace :: " + exc.StackTrace);
            }
        }

        /// <summary>
        /// Same window step as the wheel handler, triggered by the scroll bar.
        /// </summary>
        private void tblContactBase_Scroll(object sender, System.Windows.Forms.ScrollEventArgs e)
        {
            try
            {
                // Only a move down appends contacts. The new position is compared with the last
                // event's, as Mono gives no old position.
                if (e.NewValue > m_intScrollValue && m_intContactEnd <= m_intTotalContact)
                {
                    m_strBtn = "next";
                    m_intCurrentContact = (m_intContactEnd) - 1;
                    m_intContactStrat = (m_intContactEnd);
                    m_intContactEnd = (m_intContactEnd) + Message.IntContactHorizontal;

                    if (Message.bIsSearch)
                    {
                        readValues(m_objSearchDataTable, m_intContactStrat, m_intContactEnd);
                    }
                    else
                    {
                        readValues(m_objDatatable, m_intContactStrat, m_intContactEnd);
                    }
                }
                // The position is stored on every event, including upward moves, so the next
                // comparison uses the latest value.
                m_intScrollValue = e.NewValue;
            }
            catch (Exception exc)
            {
                m_objLogFile.Error("ContactBaseControl Class -> tblContactBase_Scroll() ::" + exc.Message);
                m_objLogFile.Error("Stack Strace :: " + exc.StackTrace);
            }

        }
  
        /// <summary>
        /// This method adds a contact control to the TableLayoutPanel
        /// </summary>
        /// <param name="p_objContactControl">ContactControl - control to add</param>
        public void addControlToTable(ContactControl p_objContactControl)
        {
         
            try
            {
                int intContactControlHeight=0;
                // 2 contact in each row 
                if (m_intColCount == 2)
                {
                    // The incoming card's panel height sets the height of the row that is
                    // starting.
                    intContactControlHeight = p_objContactControl.pnlContact.Height;
                    m_intColCount = 0;
                    RowStyle rsRow = new RowStyle();
                    rsRow.SizeType = SizeType.Absolute;
                    rsRow.Height = intContactControlHeight;
                    // Once two columns are full, a style for the row just filled is inserted at
                    // its index and the row counter advances; the third card of a batch therefore
                    // starts row 1 at column 0.
                    tblContactBase.RowStyles.Insert(m_intRowCount++, rsRow);
                    // A second absolute style of the same height is appended for the row now being
                    // filled.
                    tblContactBase.RowStyles.Add(new RowStyle(SizeType.Absolute, intContactControlHeight));
                    // The post-increment places the card in column 0 and leaves the count at 1.
                    tblContactBase.Controls.Add(p_objContactControl, m_intColCount++, m_intRowCount);
                }
                else
                {
                    // Fills the next free column of the current row; the first two cards of a
                    // batch go to columns 0 and 1.
                    tblContactBase.Controls.Add(p_objContactControl, m_intColCount++, m_intRowCount);
                }
            }
            catch (Exception exc)
            {
                m_objLogFile.Error("ContactBaseControl Class -> addControlsToTable() ::" + exc.Message);
                m_objLogFile.Error("Stack Strace :: " + exc.StackTrace);
            }
        }

        /// <summary>
        /// This method to read values from datatable and assign the values in contact control
        /// </summary>
        /// <param name="p_objDatatable">DataTable - data source</param>
        /// <param name="p_intStartValue">Integer - start contact</param>
        /// <param name="p_intEndValue">Integer - end contact</param>
        public void readValues(DataTable p_objDatatable, int p_intStartValue, int p_intEndValue)
        {
            try
            {
                // Column counting restarts at 0 for every batch, while m_intRowCount carries over
                // from earlier batches.
                m_intColCount = 0;
                         
                // ContactTempProp - temporary contact info 
                 m_objContactProp = new ContactTempProp();

                 // One ContactTempProp is reused for every row in the batch; assignValues copies
                 // its strings into the card's labels before the next row overwrites them.
                 ContactControl _ContactControl = null;

                DataRow _objDataContactRow = null;

                string strAddress = string.Empty;
                string strBusiAddress = string.Empty;

                 // for loop for each contact
                 for (int contactNum = p_intStartValue; contactNum < p_intEndValue; contactNum++)
                 {
                     // Only in "next" or "last" mode does the running index advance, one step per
                     // iteration, before the bound check.
                     if (m_strBtn.Equals("next") || m_strBtn.Equals("last"))
                     {
                         m_intCurrentContact += 1;
                     }
                     // Reading stops at the end of the shown table either through the running
                     // index in "next" mode or through the row index in any mode, so a window that
                     // runs past the last row is simply cut short.
                     if ((m_intCurrentContact >= m_intTotalContact && (m_strBtn.Equals("next") || m_strBtn.Equals("last"))) || (contactNum >= m_intTotalContact))
                     {
                         break;
                     }
                     
                     // Rows are read by position from Rows, so a RowFilter left on the table's
                     // DefaultView does not change which rows appear here.
                     _objDataContactRow = p_objDatatable.Rows[contactNum];
                   
                         m_objContactProp.StrName = _objDataContactRow["Name"].ToString();
                         m_objContactProp.StrCell = _objDataContactRow["CellPhone"].ToString();
                         m_objContactProp.StrBirth = _objDataContactRow["BirthDay"].ToString();
                         m_objContactProp.StrProfile = _objDataContactRow["BusinessTitle"].ToString();
                         m_objContactProp.StrEmail = _objDataContactRow["EmailAddress"].ToString();
                         m_objContactProp.StrAnni = _objDataContactRow["Annivarsary"].ToString();
                         m_objContactProp.StrNickName = _objDataContactRow["NickName"].ToString();
                         m_objContactProp.StrNote = _objDataContactRow["NotesP"].ToString();
                         m_objContactProp.StrPager = _objDataContactRow["Pager"].ToString();
                         m_objContactProp.StrSpouse = _objDataContactRow["SpouseName"].ToString();
                         m_objContactProp.StrHPhone = _objDataContactRow["HPhone"].ToString();
                         m_objContactProp.StrBPhone = _objDataContactRow["BPhone"].ToString();
                         m_objContactProp.StrMainPhone = _objDataContactRow["PrimePhone"].ToString();
                         // Each space becomes two spaces and a line break, so space-separated
                         // addresses show on separate lines.
                         m_objContactProp.StrEmail = m_objContactProp.StrEmail.Replace(" ", "  \n");

                         // concatenating values for home and business address
                         strAddress = string.Empty;
                         // Parts are joined with single spaces; an empty or DBNull part still
                         // leaves its separator, giving extra spaces.
                         strAddress = strAddress + _objDataContactRow["HAddr"]  + " ";
                         strAddress = strAddress + _objDataContactRow["HCity"] + " ";
                         strAddress = strAddress + _objDataContactRow["HState"] + " ";
                         strAddress = strAddress + _objDataContactRow["HCountry"] + " ";
                         strAddress = strAddress + _objDataContactRow["HZipCode"];
                         m_objContactProp.StrHAddr1 = strAddress;

                         strBusiAddress = string.Empty;
                         // The business text joins company, address, city, state, country, zip
                         // code, fax and the Bhome column in that order.
                         strBusiAddress = strBusiAddress + _objDataContactRow["BCompany"] + " ";
                         strBusiAddress = strBusiAddress + _objDataContactRow["Baddr"] + " ";
                         strBusiAddress = strBusiAddress + _objDataContactRow["BCity"] + " ";
                         strBusiAddress = strBusiAddress + _objDataContactRow["BState"] + " ";
                         strBusiAddress = strBusiAddress + _objDataContactRow["BCountry"] + " ";
                         strBusiAddress = strBusiAddress + _objDataContactRow["BZipCode"] + " ";
                         strBusiAddress = strBusiAddress + _objDataContactRow["BFax"] + " ";
                         strBusiAddress += _objDataContactRow["Bhome"];
                         m_objContactProp.StrBAddr1 = strBusiAddress;

                
                         // A new card per row; addControlToTable places it in the grid.
                         _ContactControl = new ContactControl();
                         _ContactControl.assignValues(m_objContactProp);
                         addControlToTable(_ContactControl);
                 }
            }
            catch (Exception exc)
            {
                m_objLogFile.Error("ContactBaseControl Class -> readValues() ::" + exc.Message);
                m_objLogFile.Error("Stack Strace :: " + exc.StackTrace);
            }
        }

        /// <summary>
        /// This method is used to search contact
        /// </summary>
        /// <param name="p_strSearchValue">String - search value</param>
        private void searchContact(string p_strSearchValue)
        {
            // Starts as an empty table, so when no view comes back the row count below is 0 and
            // the alert is shown.
            DataTable objDataTable = new DataTable();
            try
            {
                // With no view (an empty contact table), nothing is found.
                DataView objView = SelectRowsFromDataTable(m_objDatatable, "Name like '%" + EscapeLikeValue(p_strSearchValue) + "%'");
                // Escaping makes the typed text match literally inside the quoted pattern, with a
                // % on each side so the name may appear anywhere.
                if (objView != null)
                {
                    // ToTable copies the filtered rows into a new table that paging can index from
                    // 0.
                    objDataTable = objView.ToTable();
                }

                // With no match, the previous cards, counts and search state are kept, and only
                // the alert is shown.
                if (objDataTable.Rows.Count > 0)
                {
                    m_intContactStrat = 0;
                    // The result is shown from row 0 with the constructor's page size.
                    m_intContactEnd = m_intContactPageSize;
                    m_objSearchDataTable = objDataTable;
                    lblContactName.Text = "Contact" + " (" + objDataTable.Rows.Count + ")";
                    m_intTotalContact = objDataTable.Rows.Count;
                    // From here on the wheel and scroll handlers read m_objSearchDataTable.
                    Message.bIsSearch = true;
                    // to remove the existing tableLayout
                    foreach (Control objCard in this.tblContactBase.Controls.Cast<Control>().ToArray())
                    {
                        // The loop walks an array copy, because disposing a child control removes
                        // it from this Controls collection while it is being enumerated.
                        objCard.Dispose();
                    }
                    // Leaves the grid with no controls before readValues adds the result cards.
                    this.tblContactBase.Controls.Clear();
                    readValues(objDataTable, m_intContactStrat, m_intContactEnd);
                }
                else
                {
                    // Shown when the filter matched no rows and also when no view was returned.
                    PrinoVex.Gadgets.Util.ShowAlert(Message.StrCompanyName, Message.StrAppName, "No such " + "contact found.", PrinoVex.Gadgets.Choice.OK, PrinoVex.Gadgets.IconType.INFORMATION);
                }
            }
            catch (Exception exc)
            {
                m_objLogFile.Error("ContactBaseControl Class -> searchContact() ::" + exc.Message);
                m_objLogFile.Error("Stack Strace :: " + exc.StackTrace);
            }

        }

        /// <summary>
        /// Escapes quotes and wildcard characters for a LIKE filter expression
        /// </summary>
        /// <param name="p_strValue">String - value to escape</param>
        private static string EscapeLikeValue(string p_strValue)
        {
            // Builds the text for a single-quoted LIKE literal in a DataColumn expression; for
            // example, O'Neil 50% becomes O''Neil 50[%].
            StringBuilder sbValue = new StringBuilder();
            foreach (char chValue in p_strValue)
            {
                // Brackets make the wildcards * and % and the bracket characters themselves match
                // literally.
                if (chValue == '[' || chValue == ']' || chValue == '*' || chValue == '%')
                {
                    sbValue.Append('[').Append(chValue).Append(']');
                }
                else if (chValue == '\'')
                {
                    // A single quote is doubled so it does not end the quoted literal.
                    sbValue.Append("''");
                }
                else
                {
                    sbValue.Append(chValue);
                }
            }
            return sbValue.ToString();
        }

        /// <summary>
        /// Function to select particular rows from DataTable
        /// </summary>
        /// <param name="p_objDataTable">DataTable - to search </param>
        /// <param name="WhereExpression">String - was expression to search</param>
        private DataView SelectRowsFromDataTable(DataTable p_objDataTable, string WhereExpression)
        {

            // Stays null when a check fails, because each check throws into this method's own
            // catch, which logs it and falls through to the return.
            DataView objDView = null;
            try
            {

                // Null tables, tables with no rows and empty expressions all return null to the
                // caller.
                if (p_objDataTable == null)
                {
                    throw new Exception("DataTable is null.");
                }

                if (p_objDataTable.Rows.Count == 0)
                {
                    throw new Exception("DataTable has 0 rows.");
                }

                if (string.IsNullOrEmpty(WhereExpression))
                {
                    throw new Exception("Where expression is empty.");
                }

                // get the default dataview of datatable 
                objDView = p_objDataTable.DefaultView;

                // applying filter
                objDView.RowFilter = WhereExpression;
               
            }
            catch (Exception exc)
            {
                m_objLogFile.Error("ContactBaseControl Class -> SelectRowsFromDataTable() ::" + exc.Message);
                m_objLogFile.Error("Stack Strace :: " + exc.StackTrace);
            }
            // The returned view is the table's shared DefaultView, so the filter set here stays on
            // m_objDatatable.DefaultView after the method ends.
            return objDView;
        }
        #endregion

        
    }
}
