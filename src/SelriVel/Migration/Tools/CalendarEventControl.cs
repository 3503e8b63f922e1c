namespace SelriVel.Migration.Tools
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;
    using System.Windows.Forms.Calendar;
    using log4net;
    using PrinoVex.Gadgets;

    /// <summary>
    /// Control for Each Calendar Event
    /// </summary>
    public partial class CalendarEventControl : UserControl
    {
        /// <summary>
        /// IContainer Var
        /// </summary>
        private IContainer components;

        /// <summary>
        /// calendar Var
        /// </summary>
        private System.Windows.Forms.Calendar.Calendar calendarEvent;

        /// <summary>
        /// list Var
        /// </summary>
        private List<ItemInfo> m_objList;

        /// <summary>
        /// Paging datatable control Var
        /// </summary>
        private DataTable m_objDatatable;

        /// <summary>
        /// Paging Control Var
        /// </summary>
        private PagingControl m_objPagingCntrl;

        /// <summary>
        /// Calendar view mode Var
        /// </summary>
        private string m_strView = "m";

        /// <summary>
        /// OnDatagridClick Delegate Var
        /// </summary>
        /// <param name="p_obj">Selected grid row</param>
        public delegate void OnDatagridClick(Object p_obj);

        /// <summary>
        /// datagides click Var
        /// </summary>
        private OnDatagridClick m_objOnGridClick;
        private DateTime m_objFinal;
        private List<CalendarItem> _items;

        /// <summary>
        /// Initializes a new instance of the CalendarEventControl class
        /// </summary>
        /// <param name="p_obj">itemInfo list Data</param>
        /// <param name="p_objDatatable"> list of datatable data</param>
        public CalendarEventControl(object p_obj, DataTable p_objDatatable)
        {
            // m_objFinal is the anchor date for all view ranges and paging steps. It must be set
            // before LoadItemsToCal realigns it.
            m_objFinal = DateTime.Now;
            _items = new List<CalendarItem>();
            log4net.Config.XmlConfigurator.Configure();
            InitializeComponent();

            // This cast throws InvalidCastException if the argument is any other type. A null
            // argument passes the cast, and LoadItemsToCal then adds no items.
            this.m_objList = (List<ItemInfo>)p_obj;
            this.m_objDatatable = p_objDatatable;
            this.lblDate.Text = DateTime.Now.ToLongDateString();
            // A null table throws here, because Rows.Count is read without a check.
            this.m_intTotalEventCount = p_objDatatable.Rows.Count;
            this.lblCalCount.Text = "(" + this.m_intTotalEventCount + ")";
        }

        public static ILog m_objLogFile = LogManager.GetLogger("CalendarEventControl");

        /// <summary>
        /// Event for grid row click
        /// </summary>
        public event OnDatagridClick onGridClick
        {
            add
            {
            // Handlers are combined into a single multicast delegate, so each one registered runs
            // in the order it was added.
            m_objOnGridClick = (OnDatagridClick)Delegate.Combine(m_objOnGridClick, value);
            }
            remove
            {
                m_objOnGridClick = (OnDatagridClick)Delegate.Remove(m_objOnGridClick, value);
            }
        }
        private int m_intTotalEventCount;

        /// <summary>
        /// Clean up any resources being used
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false</param>
        protected override void Dispose(bool disposing)
        {
            // components is disposed only on an explicit dispose call, not from a finalizer.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }

            base.Dispose(disposing);
        }
        private System.Windows.Forms.Panel pnlCalendarBase;
        private System.Windows.Forms.Panel pnlCalTop;
        private System.Windows.Forms.Panel pnlMonthly;
        private System.Windows.Forms.Button btnDaily;
        private System.Windows.Forms.Panel pnlDaily;
        private System.Windows.Forms.Panel pnlWeekly;
        private System.Windows.Forms.Button btnWeekly;
        private System.Windows.Forms.Button btnMonthly;
        private System.Windows.Forms.Panel pnlCalView;
        private System.Windows.Forms.Panel pnlCalButton;
        private System.Windows.Forms.Label lblDate;
        private System.Windows.Forms.ImageList imageback;
        private System.Windows.Forms.Button btnRight;
        private System.Windows.Forms.Button btnLeft;
        private System.Windows.Forms.Label lblCalendarName;
        private System.Windows.Forms.Label lblCalCount;
        private System.Windows.Forms.PictureBox pbxCalendarIcon;
        private System.Windows.Forms.Panel pnlModeButton;

        /// <summary>
        /// CalendarEventControl_Load Calendar is Loaded
        /// </summary>
        /// <param name="sender">Form Type</param>
        /// <param name="e">Event Object</param>
        private void CalendarEventControl_Load(object sender, EventArgs e)
        {
            // Items must be loaded before SetViewRange runs, because m_objFinal is realigned to a
            // Monday inside LoadItemsToCal.
            this.LoadItemsToCal();
            // This initial 30-day range matches the default mode "m" held in m_strView.
            this.calendarEvent.SetViewRange(m_objFinal, m_objFinal.AddDays(30));
            this.calendarEvent.onCalDoubleClick += new Calendar.OnCalItemDoubleClick(calendarEvent_onCalDoubleClick);
            this.calendarEvent.FirstDayOfWeek = System.DayOfWeek.Monday;

            this.btnMonthly.BackgroundImage = global::SelriVel.Migration.Tools.Properties.Resources.background_image1;
            this.btnMonthly.Tag = "background_image";
        }

        /// <summary>
        /// calendarEvent_onCalDoubleClick Calendar item is double clicked
        /// </summary>
        /// <param name="p_obj">Calendar item</param>
        private void calendarEvent_onCalDoubleClick(object p_obj)
        {
            try
            {
                CalendarItem objCalItem = (CalendarItem)p_obj;
                // The double-clicked item must carry a SubInfo in _objVal, as set in
                // LoadItemsToCal. Any other value raises an exception, which is caught and logged
                // below.
                SubInfo objInfo = (SubInfo)objCalItem._objVal;
                CalendarTempProp objCalProp = new CalendarTempProp();
                objCalProp.StrSummary = objInfo.StrSummary;
                objCalProp.StrTo = objInfo.StrAttendee;
                objCalProp.StrRecurrence = objInfo.StrRecurrence;
                objCalProp.StrStart = objInfo.StrStart;
                objCalProp.StrEnd = objInfo.StrEnd;
                objCalProp.StrLocation = objInfo.StrLocation;
                objCalProp.StrTimeZone = objInfo.StrTimeZone;
                objCalProp.StrNote = objInfo.StrNote;

                // An empty recurrence string is shown in the dialog as "No Recurrence".
                if (objCalProp.StrRecurrence.Equals(""))
                {
                    objCalProp.StrRecurrence = "No Recurrence";
                }
                CalView objCalView = new CalView();
                objCalView.assignValues(objCalProp);
                // The dialog is modal, so the calendar panel cannot be used until it is closed.
                objCalView.ShowDialog();
            }
            catch (Exception p_objEx)
            {
                m_objLogFile.Error("CalendarEventControl Class -> MoveCalendarDaysAhead() ::" + p_objEx.Message);
                m_objLogFile.Error("Stack Strace :: " + p_objEx.StackTrace);
            }
        }

        /// <summary>
        /// btnDaily_Click Calendar Daily is Clicked
        /// </summary>
        /// <param name="sender">Form Type</param>
        /// <param name="e">Event Object</param>
        private void btnDaily_Click(object sender, EventArgs e)
        {
            this.btnDaily.BackgroundImage = global::SelriVel.Migration.Tools.Properties.Resources.background_image1; 
            this.btnMonthly.BackgroundImage = null;
            this.btnWeekly.BackgroundImage = null;

            // The Tag value "background_image" marks the selected mode button. The hover and leave
            // handlers read it, so the selected button keeps its highlight.
            this.btnDaily.Tag = "background_image";
            this.btnMonthly.Tag = null;
            this.btnWeekly.Tag = null;

            m_strView = "d";
            this.calendarEvent.SetViewRange(m_objFinal, m_objFinal);
            this.calendarEvent.FirstDayOfWeek = System.DayOfWeek.Monday;
        }

        /// <summary>
        /// btnWeekly_Click Calendar weekly is clicked
        /// </summary>
        /// <param name="sender">Form Type</param>
        /// <param name="e">Event Object</param>
        private void btnWeekly_Click(object sender, EventArgs e)
        {
            this.btnWeekly.BackgroundImage = global::SelriVel.Migration.Tools.Properties.Resources.background_image1; 
            this.btnMonthly.BackgroundImage = null;
            this.btnDaily.BackgroundImage = null;

            this.btnWeekly.Tag = "background_image";
            this.btnDaily.Tag = null;
            this.btnMonthly.Tag = null;

            m_strView = "w";
            this.calendarEvent.SetViewRange(m_objFinal, m_objFinal.AddDays(4));
            this.calendarEvent.FirstDayOfWeek = System.DayOfWeek.Monday;
        }

        /// <summary>
        /// btnMonthly_Click Monthly calendar is clicked
        /// </summary>
        /// <param name="sender">Form Type</param>
        /// <param name="e">Event Object</param>
        private void btnMonthly_Click(object sender, EventArgs e)
        {
            this.btnMonthly.BackgroundImage = global::SelriVel.Migration.Tools.Properties.Resources.background_image1;
            this.btnDaily.BackgroundImage = null;
            this.btnWeekly.BackgroundImage = null;

            this.btnMonthly.Tag = "background_image";
            this.btnDaily.Tag = null;
            this.btnWeekly.Tag = null;
            m_strView = "m";
            this.calendarEvent.SetViewRange(m_objFinal, m_objFinal.AddDays(30));
            this.calendarEvent.FirstDayOfWeek = System.DayOfWeek.Monday;
        }

        /// <summary>
        /// btnDaily_MouseLeave Mouse Leave In Daily Button
        /// </summary>
        /// <param name="sender">Form Type</param>
        /// <param name="e">Event Object</param>
        private void btnDaily_MouseLeave(object sender, EventArgs e)
        {
            // The highlight is cleared only on a button that is not selected. The active mode
            // stays marked after the pointer leaves it.
            if ((string)this.btnDaily.Tag != "background_image")
            {
                this.btnDaily.BackgroundImage = null; 
            }
        }

        /// <summary>
        /// btnWeekly_MouseLeave Mouse Leave In Weekly Button
        /// </summary>
        /// <param name="sender">Form Type</param>
        /// <param name="e">Event Object</param>
        private void btnWeekly_MouseLeave(object sender, EventArgs e)
        {
            if ((string)this.btnWeekly.Tag != "background_image")
            {
                this.btnWeekly.BackgroundImage = null;
            }
        }

        /// <summary>
        /// btnMonthly_MouseLeave Mouse Leave In Monthly Button
        /// </summary>
        /// <param name="sender">Form Type</param>
        /// <param name="e">Event Object</param>
        private void btnMonthly_MouseLeave(object sender, EventArgs e)
        {
            if ((string)this.btnMonthly.Tag != "background_image")
            {
                this.btnMonthly.BackgroundImage = null;
            }
        }

        /// <summary>
        /// btnMonthly_MouseHover Mouse hover In Monthly Button
        /// </summary>
        /// <param name="sender">Form Type</param>
        /// <param name="e">Event Object</param>
        private void btnMonthly_MouseHover(object sender, EventArgs e)
        {
            if ((string)this.btnMonthly.Tag != "background_image")
            {
                this.btnMonthly.BackgroundImage = null;
                this.btnMonthly.BackgroundImage = global::SelriVel.Migration.Tools.Properties.Resources.background_image1; 
            }
        }

        /// <summary>
        /// btnWeekly_MouseHover Mouse hover In weekly Button
        /// </summary>
        /// <param name="sender">Form Type</param>
        /// <param name="e">Event Object</param>
        private void btnWeekly_MouseHover(object sender, EventArgs e)
        {
            if ((string)this.btnWeekly.Tag != "background_image")
            {
                this.btnWeekly.BackgroundImage = null;
                this.btnWeekly.BackgroundImage = global::SelriVel.Migration.Tools.Properties.Resources.background_image1; 
            }
        }

        /// <summary>
        /// btnDaily_MouseHover Mouse hover In Daily Button
        /// </summary>
        /// <param name="sender">Form Type</param>
        /// <param name="e">Event Object</param>
        private void btnDaily_MouseHover(object sender, EventArgs e)
        {
            if ((string)this.btnDaily.Tag != "background_image")
            {
                this.btnDaily.BackgroundImage = null;
                this.btnDaily.BackgroundImage = global::SelriVel.Migration.Tools.Properties.Resources.background_image1; 
            }
        }

        /// <summary>
        /// btnDaily_MouseMove Mouse move In Daily Button
        /// </summary>
        /// <param name="sender">Form Type</param>
        /// <param name="e">Event Object</param>
        private void btnDaily_MouseMove(object sender, MouseEventArgs e)
        {
            // MouseMove sets the highlight whatever the Tag holds. MouseLeave is what removes it
            // from buttons that are not selected.
            this.btnDaily.BackgroundImage = global::SelriVel.Migration.Tools.Properties.Resources.background_image1; 
        }

        /// <summary>
        /// btnWeekly_MouseMove Mouse move In weekly Button
        /// </summary>
        /// <param name="sender">Form Type</param>
        /// <param name="e">Event Object</param>
        private void btnWeekly_MouseMove(object sender, MouseEventArgs e)
        {
            this.btnWeekly.BackgroundImage = global::SelriVel.Migration.Tools.Properties.Resources.background_image1; 
        }

        /// <summary>
        /// btnMonthly_MouseMove Mouse move In Monthly Button
        /// </summary>
        /// <param name="sender">Form Type</param>
        /// <param name="e">Event Object</param>
        private void btnMonthly_MouseMove(object sender, MouseEventArgs e)
        {
            this.btnMonthly.BackgroundImage = global::SelriVel.Migration.Tools.Properties.Resources.background_image1; 
        }

        /// <summary>
        /// btnRight_Click Right arrow Button Clicked
        /// </summary>
        /// <param name="sender">Form Type</param>
        /// <param name="e">Event Object</param>
        private void btnRight_Click(object sender, EventArgs e)
        {
            this.MoveCalendarDaysAhead("R");
        }
        
        /// <summary>
        /// btnLeft_Click Left Arrow is clicked 
        /// </summary>
        /// <param name="sender">Form Type</param>
        /// <param name="e">Event Object</param>
        private void btnLeft_Click(object sender, EventArgs e)
        {
            this.MoveCalendarDaysAhead("L");
        }

        /// <summary>
        /// btnRight_MouseHover Mouse hover In Right Arrow Button
        /// </summary>
        /// <param name="sender">Form Type</param>
        /// <param name="e">Event Object</param>
        private void btnRight_MouseHover(object sender, EventArgs e)
        {
            // The arrow buttons have no selected state, so hover and move always show the
            // highlighted image and leave always restores the plain one.
            this.btnRight.BackgroundImage = global::SelriVel.Migration.Tools.Properties.Resources.arrow_right1;
        }

        /// <summary>
        /// btnLeft_MouseHover Mouse hover In Left Arrow Button
        /// </summary>
        /// <param name="sender">Form Type</param>
        /// <param name="e">Event Object</param>
        private void btnLeft_MouseHover(object sender, EventArgs e)
        {
            this.btnLeft.BackgroundImage = global::SelriVel.Migration.Tools.Properties.Resources.arrow_left1;
        }

        /// <summary>
        /// btnRight_MouseLeave Mouse leave In Right Arrow Button
        /// </summary>
        /// <param name="sender">Form Type</param>
        /// <param name="e">Event Object</param>
        private void btnRight_MouseLeave(object sender, EventArgs e)
        {
            this.btnRight.BackgroundImage = global::SelriVel.Migration.Tools.Properties.Resources.arrow_right;
        }

        /// <summary>
        /// btnLeft_MouseLeave Mouse leave In Left Arrow Button
        /// </summary>
        /// <param name="sender">Form Type</param>
        /// <param name="e">Event Object</param>
        private void btnLeft_MouseLeave(object sender, EventArgs e)
        {
            this.btnLeft.BackgroundImage = global::SelriVel.Migration.Tools.Properties.Resources.arrow_left;
        }

        /// <summary>
        /// btnRight_MouseMove Mouse move In Right Arrow Button
        /// </summary>
        /// <param name="sender">Form Type</param>
        /// <param name="e">Event Object</param>
        private void btnRight_MouseMove(object sender, MouseEventArgs e)
        {
            this.btnRight.BackgroundImage = global::SelriVel.Migration.Tools.Properties.Resources.arrow_right1; 
        }

        /// <summary>
        /// btnLeft_MouseMove Mouse move In Left Arrow Button
        /// </summary>
        /// <param name="sender">Form Type</param>
        /// <param name="e">Event Object</param>
        private void btnLeft_MouseMove(object sender, MouseEventArgs e)
        {
            this.btnLeft.BackgroundImage = global::SelriVel.Migration.Tools.Properties.Resources.arrow_left1; 
        }

        /// <summary>
        /// calendarEvent_LoadItems Load Items in calenderEvent
        /// </summary>
        /// <param name="sender">Form Type</param>
        /// <param name="e">Event Object</param>
        private void calendarEvent_LoadItems(object sender, CalendarLoadEventArgs e)
        {
            // The calendar raises LoadItems when its view range changes. Items are re-placed from
            // the full list each time.
            this.PlaceItems();
        }

        /// <summary>
        /// To Move Calendar One Day Backword or Forward
        /// </summary>
        /// <param name="p_strSelected">p_strSelected : Flag to Go Ahead or back</param>
        public void MoveCalendarDaysAhead(string p_strSelected)
        {
            // These defaults stay at the current time when the flag is neither "R" nor "L", or
            // when m_strView holds no known mode. In that case the view is set to today only and
            // m_objFinal does not change.
            DateTime objStartForMonth = DateTime.Now;
            DateTime objEndForMonth = DateTime.Now;
            try
            {
                if (p_strSelected.Equals("R"))
                {
                    switch (m_strView)
                    {
                        case "m":
                            // Month paging first snaps m_objFinal back to the Monday on or before
                            // it, and then moves 34 days on. 34 days is 4 weeks plus 6 days, so
                            // from a Monday it lands on a Sunday. For example, Monday 8th plus 34
                            // days is Sunday 11th of the next month. The label then adds one day
                            // so that it shows the following Monday.
                            this.CalculateFirstDayOfWeek(m_objFinal, -1);
                            m_objFinal = m_objFinal.AddDays(34);
                            objStartForMonth = m_objFinal;
                            // The month range covers 31 calendar days, counting both the start
                            // date and start plus 30.
                            objEndForMonth = m_objFinal.AddDays(30);
                            this.lblDate.Text = m_objFinal.AddDays(1).ToLongDateString();
                            break;
                        case "w":
                            m_objFinal = m_objFinal.AddDays(5);
                            objStartForMonth = m_objFinal;
                            // The week view shows five days, from m_objFinal to m_objFinal plus 4
                            // inclusive, so each step of 5 days moves on by exactly one view with
                            // no overlap.
                            objEndForMonth = m_objFinal.AddDays(4);
                            this.lblDate.Text = m_objFinal.ToLongDateString();
                            break;
                        case "d":
                            m_objFinal = m_objFinal.AddDays(1);
                            objStartForMonth = m_objFinal;
                            // The day view has the same start and end date, so exactly one day is
                            // shown.
                            objEndForMonth = m_objFinal;
                            this.lblDate.Text = m_objFinal.ToLongDateString();
                            break;
                    }
                }
                else if (p_strSelected.Equals("L"))
                {
                    switch (m_strView)
                    {
                        case "m":
                            // Backward month paging snaps forward to the Monday on or after
                            // m_objFinal, and then moves back 34 days. That lands on a Tuesday,
                            // for example Monday 8th less 34 days is Tuesday 5th of the previous
                            // month. The label subtracts one day so that it shows the Monday
                            // before it.
                            this.CalculateFirstDayOfWeek(m_objFinal, 1);
                            m_objFinal = m_objFinal.AddDays(-34);
                            objStartForMonth = m_objFinal;
                            objEndForMonth = m_objFinal.AddDays(30);
                            this.lblDate.Text = m_objFinal.AddDays(-1).ToLongDateString();
                            break;
                        case "w":
                            m_objFinal = m_objFinal.AddDays(-5);
                            objStartForMonth = m_objFinal;
                            objEndForMonth = m_objFinal.AddDays(4);
                            this.lblDate.Text = m_objFinal.ToLongDateString();
                            break;
                        case "d":
                            m_objFinal = m_objFinal.AddDays(-1);
                            objStartForMonth = m_objFinal;
                            objEndForMonth = m_objFinal;
                            this.lblDate.Text = m_objFinal.ToLongDateString();
                            break;
                    }
                }
                // The range is applied once, after the switch, so every branch must set both the
                // start and end locals.
                this.calendarEvent.SetViewRange(objStartForMonth, objEndForMonth);
                this.calendarEvent.FirstDayOfWeek = System.DayOfWeek.Monday;
            }
            catch (Exception p_objEx)
            {
                m_objLogFile.Error("CalendarEventControl Class -> MoveCalendarDaysAhead() ::" + p_objEx.Message);
                m_objLogFile.Error("Stack Strace :: " + p_objEx.StackTrace);
            }
        }

        /// <summary>
        /// To Load Items in Calendar
        /// </summary>
        public void LoadItemsToCal()
        {
            try
            {
                if (m_objList != null)
                {
                    foreach (ItemInfo objInfo in m_objList)
                    {
                        CalendarItem objCalItem = new CalendarItem(this.calendarEvent, objInfo.StartTime, objInfo.EndTime, objInfo.Text);
                        // A custom colour is applied only when at least one of R, G or B is
                        // nonzero. An item that is pure black, whatever its alpha, keeps the
                        // calendar's default colour.
                        if (objInfo.R != 0 || objInfo.G != 0 || objInfo.B != 0)
                        {
                            objCalItem.ApplyColor(Color.FromArgb(objInfo.A, objInfo.R, objInfo.G, objInfo.B));
                        }
                        // The double-click handler casts _objVal back to SubInfo, so this field
                        // must always hold a SubInfo.
                        objCalItem._objVal = objInfo.f_objSubInfo;
                        // _items keeps every loaded item, including those outside the current
                        // view. PlaceItems picks from this list each time the view changes.
                        _items.Add(objCalItem);
                    }
                    this.PlaceItems();
                }
                // After the items are loaded, m_objFinal is snapped to the Monday on or before
                // today. The view range set by the Load handler therefore starts on a Monday.
                this.CalculateFirstDayOfWeek(DateTime.Now, -1);
            }
            catch (Exception p_objEx)
            {
                m_objLogFile.Error("CalendarEventControl Class -> LoadItemsToCal() ::" + p_objEx.Message);
                m_objLogFile.Error("Stack Strace :: " + p_objEx.StackTrace);
            }
        }

        /// <summary>
        /// To Calculate first Day of Week
        /// </summary>
        /// <param name="p_objDate">Date varable</param>
        /// <param name="p_number">number varable</param>
        public void CalculateFirstDayOfWeek(DateTime p_objDate, int p_number)
        {
            try
            {
                DateTime objDate = p_objDate;
                // For a step of +1 or -1, seven steps always reach a Monday. If the date is
                // already a Monday, m_objFinal is set to that same date. m_objFinal is only
                // written when a Monday is found.
                for (int i = 0; i < 7; i++)
                {
                    if (objDate.DayOfWeek == System.DayOfWeek.Monday)
                    {
                        this.m_objFinal = objDate;
                        break;
                    }
                    objDate = objDate.AddDays(p_number);
                }
            }
            catch (Exception p_objEx)
            {
                m_objLogFile.Error("CalendarEventControl Class -> CalculateFirstDayOfWeek() ::" + p_objEx.Message);
                m_objLogFile.Error("Stack Strace :: " + p_objEx.StackTrace);
            }
        }

        /// <summary>
        /// To Place the loaded items that intersect the current view in the calendar
        /// </summary>
        private void PlaceItems()
        {
            try
            {
                // Only the items that intersect the visible range are added to the calendar. Items
                // outside the range stay in _items until a later view includes them.
                foreach (CalendarItem item in _items)
                {
                    if (this.calendarEvent.ViewIntersects(item))
                    {
                        this.calendarEvent.Items.Add(item);
                    }
                }
            }
            catch (Exception p_objEx)
            {
                m_objLogFile.Error("CalendarEventControl Class -> PlaceItems() ::" + p_objEx.Message);
                m_objLogFile.Error("Stack Strace :: " + p_objEx.StackTrace);
            }
        }

        /// <summary>
        /// This is used to load paging control
        /// </summary>
        /// <param name="p_objMailTable"> carry mail datatable</param>
        public void loadPagingControl(DataTable p_objMailTable)
        {
            try
            {
                // The paging control shows 10 rows per page.
                m_objPagingCntrl = new PagingControl(p_objMailTable, 10, "");
                m_objPagingCntrl.DataGrid.Click += new EventHandler(DataGrid_Click);
                // This handler runs after every rebind, for example on each page change, so the
                // hidden columns stay hidden on every page.
                m_objPagingCntrl.DataGrid.DataBindingComplete += new DataGridViewBindingCompleteEventHandler(DataGrid_DataBindingComplete);

                m_objPagingCntrl.DataGrid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
                m_objPagingCntrl.DataGrid.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
                m_objPagingCntrl.DataGrid.CellBorderStyle = DataGridViewCellBorderStyle.SingleHorizontal;
                m_objPagingCntrl.DataGrid.Visible = true;

                m_objPagingCntrl.Dock = DockStyle.Fill;
                m_objPagingCntrl.DataGrid.Dock = DockStyle.Fill;
                Message.ObjGridView = m_objPagingCntrl.DataGrid;
            }
            catch (Exception p_objEx)
            {
                m_objLogFile.Error("CalendarEventControl Class -> loadPagingControl() ::" + p_objEx.Message);
                m_objLogFile.Error("Stack Strace :: " + p_objEx.StackTrace);
            }
        }

        /// <summary>
        /// Data Grid Binding is Completed
        /// </summary>
        /// <param name="sender">Grid Type</param>
        /// <param name="e">Event Object</param>
        private void DataGrid_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            try
            {
                // The columns are hidden in this order. If a named column is missing, the indexer
                // returns null and the resulting exception stops the sequence, so the columns
                // listed after it stay visible.
                m_objPagingCntrl.DataGrid.Columns["CalendarID"].Visible = false;
                m_objPagingCntrl.DataGrid.Columns["IsRecurring"].Visible = false;
                m_objPagingCntrl.DataGrid.Columns["RecPattern"].Visible = false;
                m_objPagingCntrl.DataGrid.Columns["RecStartDate"].Visible = false;
                m_objPagingCntrl.DataGrid.Columns["RecEndDate"].Visible = false;
                m_objPagingCntrl.DataGrid.Columns["Days"].Visible = false;
                m_objPagingCntrl.DataGrid.Columns["Attendee"].Visible = false;
                m_objPagingCntrl.DataGrid.Columns["Timezone"].Visible = false;
                m_objPagingCntrl.DataGrid.Columns["Months"].Visible = false;
                m_objPagingCntrl.DataGrid.Columns["DayOfMonth"].Visible = false;
                m_objPagingCntrl.DataGrid.Columns["Week"].Visible = false;
            }
            catch (Exception p_objEx)
            {
                m_objLogFile.Error("CalendarEventControl Class -> DataGrid_DataBindingComplete() ::" + p_objEx.Message);
                m_objLogFile.Error("Stack Strace :: " + p_objEx.StackTrace);
            }
        }

        /// <summary>
        /// Entry selected for Dispaly
        /// </summary>
        /// <param name="sender">Grid sender</param>
        /// <param name="e">Event sender</param>
        private void DataGrid_Click(object sender, EventArgs e)
        {
            // A click on the grid with no selected row does nothing. SelectedRows[0] is read only
            // after this check.
            if (m_objPagingCntrl.DataGrid.SelectedRows.Count == 0)
            {
                return;
            }
            DataGridViewRow objRow = m_objPagingCntrl.DataGrid.SelectedRows[0];
            try
            {
                // Subscribers are notified before the entry is loaded to the calendar. An
                // exception from a subscriber is logged, and LoadEntryToCalendar is then skipped.
                if (this.m_objOnGridClick != null)
                {
                    this.m_objOnGridClick(objRow);
                }
                this.LoadEntryToCalendar(objRow);
            }
            catch (Exception p_objEx)
            {
                m_objLogFile.Error("CalendarEventControl Class -> DataGrid_Click() ::" + p_objEx.Message);
                m_objLogFile.Error("Stack Strace :: " + p_objEx.StackTrace);
            }
        }

        /// <summary>
        /// Laod Entry to calendar
        /// </summary>
        /// <param name="p_objSelectedRow">DatagridViewRow varable</param>
        public void LoadEntryToCalendar(DataGridViewRow p_objSelectedRow)
        {
        }
    }
}
