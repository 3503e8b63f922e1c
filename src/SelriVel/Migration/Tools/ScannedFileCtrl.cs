/*
 * Lists the database file records whose status is "yes" in a grid and lets the user open one of
 * them. On load it binds the table, renames three columns for display, hides FileId and enables
 * Next only when rows exist. Next copies the selected row's FileId and Location into the shared
 * static Message state and checks that the file exists on disk. It then replaces the main form's
 * panel content with a new DisplayMailControl and makes one createTreeView call on it for each
 * folder path stored for that file. Every handler logs exceptions through log4net and swallows
 * them, so a failure ends the handler without reaching the caller.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace SelriVel.Migration.Tools
{
    public partial class ScannedFileCtrl : UserControl
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.TableLayoutPanel tableLayoutScanned;
        private System.Windows.Forms.Panel pnlHeader;
        private System.Windows.Forms.Panel pnlBody;
        private System.Windows.Forms.Panel pnlBottom;
        private System.Windows.Forms.DataGridView dgvScanFileInfo;
        private System.Windows.Forms.Button btnNext;
        private System.Windows.Forms.Label lblScannedHeader;
        private System.Windows.Forms.Button btnCancel;

        /// <summary>
        /// Static, so every instance of this control writes to the same logger named
        /// "ScannedFileCtrl".
        /// </summary>
        public static log4net.ILog m_objLogFile = log4net.LogManager.GetLogger("ScannedFileCtrl");

        public ScannedFileCtrl()
        {
            InitializeComponent();
            // Runs each time a control is created and loads log4net settings from the application
            // configuration.
            log4net.Config.XmlConfigurator.Configure();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void ScannedFileCtrl_Load(object sender, EventArgs e)
        {
            OLMManager.AddOLMToDatabase objAdd = new OLMManager.AddOLMToDatabase();
            DataSet dsFileInfo = null;
            DataTable dttFileInfo = null;

            try
            {
                // Asks only for files whose status is "yes"; fillDataGridWithFileInfo uses the
                // same filter.
                dsFileInfo = objAdd.getFileInfoFromStatus("yes");
                // Tables[0] expects the DataSet to hold at least one table; if it holds none, the
                // exception goes to the catch below.
                if (dsFileInfo != null && dsFileInfo.Tables[0] != null)
                {
                    dttFileInfo = dsFileInfo.Tables[0];
                    // Renaming changes the grid headers. Each named column must exist, or the
                    // indexer returns null and the rename throws into the catch.
                    dttFileInfo.Columns["FileName"].ColumnName = "File Name";
                    dttFileInfo.Columns["LastOn"].ColumnName = "Last On";
                    dttFileInfo.Columns["ScanTime"].ColumnName = "Scan Time";

                    // A result with zero rows leaves Next disabled, so the user cannot open a file
                    // from an empty list.
                    if (dttFileInfo.Rows.Count <= 0)
                    {
                        btnNext.Enabled = false;
                    }
                    else
                    {
                        btnNext.Enabled = true;
                    }
                    
                    dgvScanFileInfo.DataSource = dttFileInfo;
                    dgvScanFileInfo.Refresh();
                    // The grid's columns only exist after DataSource is set, so FileId can be
                    // hidden only at this point. btnNext_Click still reads the hidden FileId
                    // through Cells["FileId"].
                    dgvScanFileInfo.Columns["FileId"].Visible = false;
                    dgvScanFileInfo.Refresh();
                }
                else
                {
                    btnNext.Enabled = false;
                }
                // Writes to shared static state and enables the Open toolbar button and menu item
                // on the main form. This runs even when the query returned nothing.
                Message.bIsScanCntrl = true;
                Message.ObjMainForm.toolStripOpen.Enabled = true;
                Message.ObjMainForm.openToolStripMenuItem.Enabled = true;
            
            }
            catch (Exception Ex_ScannedFileCtrl)
            {
                m_objLogFile.Error("ScannedFileCtrl -> ScannedFileCtrl_Load() :: " + Ex_ScannedFileCtrl.Message);
                m_objLogFile.Error("StackStrace :: " + Ex_ScannedFileCtrl.StackTrace);
            }
        }

        /// <summary>
        /// Rebinds the grid using the same query as the load handler, but keeps the raw column
        /// names and does not hide FileId or change btnNext.
        /// </summary>
        public void fillDataGridWithFileInfo()
        {
            OLMManager.AddOLMToDatabase objAdd = new OLMManager.AddOLMToDatabase();
            DataSet dsFileInfo = null;
            
            try
            {
                dsFileInfo = objAdd.getFileInfoFromStatus("yes");
                if (dsFileInfo != null && dsFileInfo.Tables[0] != null)
                {
                    dgvScanFileInfo.DataSource = dsFileInfo.Tables[0];
                    dgvScanFileInfo.Refresh();
                }
            }
            catch (Exception ExBind)
            {
                m_objLogFile.Error("ScannedFileCtrl -> fillDataGridWithFileInfo() :: " + ExBind.Message);
                m_objLogFile.Error("StackStrace :: " + ExBind.StackTrace);
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            try
            {
                // Closes the main form held in Message.ObjMainForm rather than this control.
                Message.ObjMainForm.Close();
            }
            catch (Exception Ex_btnCancel_Click)
            {
                m_objLogFile.Error("ScannedFileCtrl -> btnCancel_Click() :: " + Ex_btnCancel_Click.Message);
                m_objLogFile.Error("Stack Strace :: " + Ex_btnCancel_Click.StackTrace);
            }
        }

        private void btnNext_Click(object sender, EventArgs e)
        {
            DataGridViewRow drow = null;
            int intFileId;
            string strFileName = string.Empty;

            try
            {
                // SelectedRows[0] throws when no row is selected. The catch logs it and nothing
                // else happens.
                drow=  dgvScanFileInfo.SelectedRows[0];
                // FileId goes through a string and int.Parse, so a null or non-numeric cell throws
                // into the catch.
                intFileId = int.Parse(drow.Cells["FileId"].Value.ToString());
                // These static values are set before the existence check, so they still change
                // when the file turns out to be missing.
                Message.bFirstTime = false;
                Message.StrFileName = drow.Cells["Location"].Value.ToString();
                Message.IntFileId = intFileId;
                string sFileName = System.IO.Path.GetFileName(Message.StrFileName);
                // A missing file stops the handler before the panel is swapped, so the list stays
                // on screen.
                if (!System.IO.File.Exists(Message.StrFileName))
                {
                    PrinoVex.Gadgets.Util.ShowAlert(Message.StrCompanyName, Message.StrAppName, " File not found at path \"" + Message.StrFileName + "\".", PrinoVex.Gadgets.Choice.OK, PrinoVex.Gadgets.IconType.INFORMATION);
                    return;
                }
                
                // Order matters: openScanedFile reads Message.ObjDisplayControl, which
                // loadDisplayMailControl sets, so the display control must be created first.
                loadDisplayMailControl();
                openScanedFile(intFileId);
                
            }
            catch (Exception Ex_btnNext_Click)
            {
                m_objLogFile.Error("ScannedFileCtrl -> btnNext_Click() :: " + Ex_btnNext_Click.Message);
                m_objLogFile.Error("StackStrace :: " + Ex_btnNext_Click.StackTrace);
            }
        }

        /// <summary>
        /// Looks up the folder rows for the given file id and passes each FolderPath, in row order,
        /// to the current display control's createTreeView.
        /// </summary>
        public void openScanedFile(int p_intFileId)
        {
            DataSet dsFolder = null;
            try
            {
                OLMManager.AddOLMToDatabase objAddFile = new OLMManager.AddOLMToDatabase();
                dsFolder = objAddFile.getFolderInfoFromFileId(p_intFileId);
                // A null DataSet skips tree building; a DataSet with no tables throws at Tables[0]
                // and is logged.
                if (dsFolder != null)
                {
                    DisplayMailControl objMailControl = Message.ObjDisplayControl;
                    string sFolderPath;
                    foreach (DataRow dRow in dsFolder.Tables[0].Rows)
                    {
                        sFolderPath = dRow["FolderPath"].ToString();
                        objMailControl.createTreeView(sFolderPath);
                    }
                }
            }
            catch (Exception Ex_openScanedFile)
            {
                m_objLogFile.Error("ScannedFileCtrl -> openScanedFile() :: " + Ex_openScanedFile.Message);
                m_objLogFile.Error("StackStrace :: " + Ex_openScanedFile.StackTrace);
            }
        }

        /// <summary>
        /// Clears the main panel, which removes this control, then adds a new DisplayMailControl
        /// docked to fill the panel. It publishes that control in Message.ObjDisplayControl so
        /// later calls can reach it.
        /// </summary>
        public void loadDisplayMailControl()
        {
            try
            {
                Message.ObjMainForm.pnlMain.Controls.Clear();
                DisplayMailControl displayControl = new DisplayMailControl();
                displayControl.Dock = DockStyle.Fill;
                Message.ObjMainForm.pnlMain.Controls.Add(displayControl);
                Message.ObjDisplayControl = displayControl;
            }
            catch (Exception ExDipCntrl)
            {
                m_objLogFile.Error("formMain Class -> loadDisplayMailControl() ::" + ExDipCntrl.Message);
                m_objLogFile.Error("Stack Strace :: " + ExDipCntrl.StackTrace); 
            }

        }

        private void btnNext_MouseHover(object sender, EventArgs e)
        {
            // Hover and MouseMove both show the highlight image, and MouseLeave restores
            // btn_Back_Image. MouseMove re-applies the highlight while the pointer stays over the
            // button.
            btnNext.BackgroundImage = Properties.Resources.background_image1;
        }

        private void btnNext_MouseLeave(object sender, EventArgs e)
        {
            btnNext.BackgroundImage = Properties.Resources.btn_Back_Image;
        }

        private void btnNext_MouseMove(object sender, MouseEventArgs e)
        {
            btnNext.BackgroundImage = Properties.Resources.background_image1;
        }

        private void btnCancel_MouseHover(object sender, EventArgs e)
        {
            // Same hover, move and leave image swap as the Next button.
            btnCancel.BackgroundImage = Properties.Resources.background_image1;
        }

        private void btnCancel_MouseLeave(object sender, EventArgs e)
        {
            btnCancel.BackgroundImage = Properties.Resources.btn_Back_Image;
        }

        private void btnCancel_MouseMove(object sender, MouseEventArgs e)
        {
            btnCancel.BackgroundImage = Properties.Resources.background_image1;
        }
    }
}
