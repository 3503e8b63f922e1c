/*
 * Shows the folder tree of an opened mailbox archive, previews the items of the selected folder
 * and starts the export of the checked folders. On Load a root node named after the archive is
 * added and a static preview page is shown; folder nodes are added later through createTreeView,
 * which splits backslash paths into nested nodes. Selecting a node routes on whether its path
 * contains the calendar, task or contact marker strings: calendar, task, contact and mail rows
 * come from AddOLMToDatabase, and a mail body is read straight from the archive by byte offsets
 * and parsed as XML. State is shared through the static Message class: the current folder name,
 * the file id, the view flags and the other controls. Next collects the checked node paths for the
 * filter control, whose completion handler re-enables the main form and opens the produced file.
 */
using SelriVel.Migration.Tools.Properties;
using log4net;
using log4net.Config;
using OLMManager;
using PrinoVex.Gadgets;
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Text;
using System.Windows.Forms;
using System.Xml;

namespace SelriVel.Migration.Tools
{
	public partial class DisplayMailControl : UserControl
	{
		/// <summary>
		/// Signature of loadContactInfoToGridView, so that method can pass itself to Invoke when it
		/// is called from the contact background worker's thread.
		/// </summary>
		public delegate void OnContactGeneration(object p_obj);

		/// <summary>
		/// Signature of ObjZipFiledll_MimeStringEvent, used to re-raise that handler on the UI
		/// thread through Invoke.
		/// </summary>
		public delegate void OnCreateMailGetMime(string MimeString, string FilePath);

		/// <summary>
		/// Shared static logger. Every catch block in this class writes the exception message and
		/// then its stack trace here instead of rethrowing.
		/// </summary>
		public static log4net.ILog m_objLogFile = LogManager.GetLogger("DisplayMailControl");

		/// <summary>
		/// Path of the opened archive. It is copied from Message.StrFileName in the constructor and
		/// again on Load, so addFirstNode and createTreeView see the current file.
		/// </summary>
		public string m_strFileName;

		/// <summary>
		/// Replaced by a new instance on every loadPagingControl call. It is null until the first
		/// mail or task folder is shown, and DataGrid_Click, DataGrid_DataBindingComplete and
		/// LoadMimeToPdf read its DataGrid.
		/// </summary>
		private PagingControl m_objPagingCntrl;

		private IContainer components;

		private TableLayoutPanel tblControlShowMail;

		private Panel pnlTreeView;

		private TreeView trvFolder;

		private Label lblDisplayMailHead;

		private ImageList imageListTreeView;

		private Panel pnlBack;

		private BackgroundWorker backWorkerContact;

		private SplitContainer splitContainerBody;

		private Panel pnlHead;

		private Panel pnlDisplayBottom;

		private TableLayoutPanel tableLayoutGrid;

		private Panel pnlGridView;

		public Button btnCancel;

		public Button btnNext;

		private BackgroundWorker backWorkerExport;

		public Panel pnlBody;

		/// <summary>
		/// Reentrancy guard for trvFolder_AfterCheck. Setting Checked on child nodes inside
		/// checkNodes raises AfterCheck again for each child, and this flag makes those nested
		/// raises return at once.
		/// </summary>
		private bool busy;

		/// <summary>
		/// Starts true and is cleared by addImageColumnToDGV after that method adds the attachment
		/// image column.
		/// </summary>
		public bool m_bImageFirstTime;

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Captures the archive path first, then loads the log4net settings from the application
		/// configuration so the static logger writes output, and then builds the designer controls.
		/// </summary>
		public DisplayMailControl()
		{
			m_strFileName = Message.StrFileName;
			m_bImageFirstTime = true;
			XmlConfigurator.Configure();
			InitializeComponent();
		}

		/// <summary>
		/// Resets the shared state for the newly opened archive and shows the root node and the
		/// preview page. Any exception is logged, which can leave the control partly set up.
		/// </summary>
		private void DisplayMailControl_Load(object sender, EventArgs e)
		{
			try
			{
				// The header shows the archive name without folder or extension, so
				// "D:\mail\backup.olm" becomes "backup".
				lblDisplayMailHead.Text = Path.GetFileNameWithoutExtension(Message.StrFileName);
				// Cleared here and set back to true by addFirstNode below, so a later
				// createTreeView reuses that root instead of adding a second one.
				Message.IsFirstNode = false;
				Message.ObjMainForm.toolStripHistory.Enabled = true;
				Message.ObjMainForm.toolStripStatuslblName.Text = "Scanning is in Progress";
				// Must be set before addFirstNode, which puts this path in the root's Tag.
				// CheckedNames recognises the root by comparing that Tag with Message.StrFileName.
				m_strFileName = Message.StrFileName;
				Message.ObjCheckResult = new List<string>();
				// The archive is opened as a zip and kept in Message, where code outside this
				// class can reach it.
				Message.ObjZipFiledll = new ZipFileReader.ZipFile(Message.StrFileName);
				addFirstNode();
				loadPreviewWebBrowser();
			}
			catch (Exception value)
			{
				m_objLogFile.Error("DisplayMailControl Class -> DisplayMailControl_Load() ::" + value.Message);
				m_objLogFile.Error("Stack Strace :: " + value.StackTrace);
			}
		}

		/// <summary>
		/// When raised off the UI thread, this handler calls itself again on the UI thread through
		/// Invoke with the same two arguments.
		/// </summary>
		private void ObjZipFiledll_MimeStringEvent(string MimeString, string FilePath)
		{
			try
			{
				if (InvokeRequired)
				{
					OnCreateMailGetMime method = ObjZipFiledll_MimeStringEvent;
					Invoke(method, MimeString, FilePath);
				}
			}
			catch (Exception value)
			{
				m_objLogFile.Error("DisplayMailControl Class -> ObjZipFiledll_MimeStringEvent() ::" + value.Message);
				m_objLogFile.Error("Stack Strace :: " + value.StackTrace);
			}
		}

		/// <summary>
		/// Rebuilds the right-hand view for the selected node. The root shows the preview page. For
		/// any other node, the path with the root segment removed is matched against the calendar,
		/// task and contact markers in that order, and every other path is treated as a mail
		/// folder.
		/// </summary>
		private void trvFolder_AfterSelect(object sender, TreeViewEventArgs e)
		{
			string l_strFolderPath = null;
			DataSet dataSet = null;
			try
			{
				// FullPath joins the node texts from the root down with the tree's path separator,
				// so it always starts with the root's text.
				l_strFolderPath = trvFolder.SelectedNode.FullPath;
				if (!l_strFolderPath.Equals(Path.GetFileNameWithoutExtension(Message.StrFileName)))
				{
					splitContainerBody.Visible = false;
					pnlBack.Controls.Clear();
					// Drops the root segment, so "backup\Inbox\Work" becomes "Inbox\Work". A path
					// with no backslash gives IndexOf -1, and +1 keeps the whole string.
					l_strFolderPath = l_strFolderPath.Substring(l_strFolderPath.IndexOf('\\') + 1);
					// The last segment names the folder, for example "Work". A name longer than 30
					// characters keeps its first 30 and gains "....".
					string l_strFolderName = Path.GetFileName(l_strFolderPath);
					if (l_strFolderName.Length > 30)
					{
						l_strFolderName = l_strFolderName.Substring(0, 30) + "....";
					}
					AddOLMToDatabase addOLMToDatabase = new AddOLMToDatabase();
					// Contains tests the whole remaining path, so a subfolder below a calendar
					// folder also takes this branch. The calendar test comes first, so a path
					// matching more than one marker is shown as calendar.
					if (l_strFolderPath.Contains(Message.StrCal))
					{
						// Both view flags are cleared so the next task selection builds a fresh
						// TaskControl. The calendar view replaces pnlBack's contents, so any
						// earlier task view is gone from the screen.
						Message.bLoadTaskView = false;
						Message.bLoadContactView = false;
						Message.StrCurrentFolder = l_strFolderName;
						// The calendar, task and contact queries receive only the file id as a
						// string. The mail query also receives the folder path.
						dataSet = addOLMToDatabase.getCalendarInfoFromDB(Message.IntFileId.ToString());
						loadCalenderInfoToGridView(dataSet);
					}
					else if (l_strFolderPath.Contains(Message.StrTask))
					{
						DataGridViewRow row = null;
						Message.bLoadContactView = false;
						Message.StrCurrentFolder = l_strFolderName;
						dataSet = addOLMToDatabase.getTaskInfoFromDB(Message.IntFileId.ToString());
						loadTaskInfoToGridView(dataSet);
						// A TaskControl is built only when the flag is clear. Moving from one task
						// folder to another keeps the existing control and only refreshes the grid
						// and the details.
						if (!Message.bLoadTaskView)
						{
							loadTaskViewControl();
						}
						// The first row of the new grid is shown at once, so the details pane is
						// never left empty after a selection.
						row = m_objPagingCntrl.DataGrid.Rows[0];
						displayTaskToBrowser(row);
					}
					else if (l_strFolderPath.Contains(Message.StrContact))
					{
						Message.StrCurrentFolder = l_strFolderName;
						// The contact query runs on the background worker, and its DoWork hands
						// the result to loadContactInfoToGridView, which marshals back to the UI
						// thread. RunWorkerAsync throws InvalidOperationException while an earlier
						// run is still busy, and the catch below logs it.
						backWorkerContact.RunWorkerAsync();
					}
					else
					{
						Message.bLoadTaskView = false;
						Message.bLoadContactView = false;
						Message.StrCurrentFolder = l_strFolderName;
						// Mail is the fallback branch and is queried by the root-less folder path
						// together with the file id.
						dataSet = addOLMToDatabase.getEmailsFromFolderPath(l_strFolderPath, Message.IntFileId);
						loadMailInfoToGridView(dataSet);
					}
				}
				else
				{
					loadPreviewWebBrowser();
				}
			}
			catch (Exception value)
			{
				m_objLogFile.Error("DisplayMailControl Class -> trvFolder_AfterSelect() ::" + value.Message);
				m_objLogFile.Error("Stack Strace :: " + value.StackTrace);
			}
		}

		/// <summary>
		/// Checking or unchecking a node cascades to all of its descendants through checkNodes. The
		/// busy flag lets only the user's own change start a cascade.
		/// </summary>
		private void trvFolder_AfterCheck(object sender, TreeViewEventArgs e)
		{
			try
			{
				if (!busy)
				{
					busy = true;
					try
					{
						// Each child's Checked change raises AfterCheck again. Those calls see
						// busy set and return, so the tree is walked once.
						checkNodes(e.Node, e.Node.Checked);
					}
					finally
					{
						// Cleared in finally, so an exception inside checkNodes cannot leave the
						// tree unable to cascade later changes.
						busy = false;
					}
				}
			}
			catch (Exception value)
			{
				m_objLogFile.Error("DisplayMailControl Class -> trvFolder_AfterCheck() ::" + value.Message);
				m_objLogFile.Error("Stack Strace :: " + value.StackTrace);
			}
		}

		/// <summary>
		/// Proceeds only when at least one node is checked. Otherwise it shows an error alert and
		/// stays on this screen.
		/// </summary>
		private void btnNext_Click(object sender, EventArgs e)
		{
			try
			{
				Message.ObjCheckResult = CheckedNames(trvFolder.Nodes);
				if (Message.ObjCheckResult.Count > 0)
				{
					// The filter control is loaded first, and its completion event is then routed
					// to ObjFilterCntrl_CompletionEvent.
					LoadControl.LoadFilterCntrl();
					Message.ObjFilterCntrl.CompletionEvent += ObjFilterCntrl_CompletionEvent;
					// The checked list is collected a second time after the filter control has
					// loaded, replacing the list stored above.
					Message.ObjCheckResult = CheckedNames(trvFolder.Nodes);
				}
				else
				{
					Util.ShowAlert(Message.StrCompanyName, Message.StrAppName, "Please select atleast one folder to export.", Choice.OK, IconType.ERROR);
				}
			}
			catch (Exception value)
			{
				m_objLogFile.Error("DisplayMailControl Class -> btnNext_Click() ::" + value.Message);
				m_objLogFile.Error("Stack Strace :: " + value.StackTrace);
			}
		}

		/// <summary>
		/// The hover and move handlers of both buttons show the highlight image, and the leave
		/// handlers restore the normal one.
		/// </summary>
		private void btnNext_MouseHover(object sender, EventArgs e)
		{
			btnNext.BackgroundImage = Resources.background_image1;
		}

		private void btnNext_MouseLeave(object sender, EventArgs e)
		{
			btnNext.BackgroundImage = Resources.btn_Back_Image;
		}

		private void btnNext_MouseMove(object sender, MouseEventArgs e)
		{
			btnNext.BackgroundImage = Resources.background_image1;
		}

		/// <summary>
		/// Cancel closes the whole main form, not just this control.
		/// </summary>
		private void btnCancel_Click(object sender, EventArgs e)
		{
			Message.ObjMainForm.Close();
		}

		private void btnCancel_MouseHover(object sender, EventArgs e)
		{
			btnCancel.BackgroundImage = Resources.background_image1;
		}

		private void btnCancel_MouseLeave(object sender, EventArgs e)
		{
			btnCancel.BackgroundImage = Resources.btn_Back_Image;
		}

		private void btnCancel_MouseMove(object sender, MouseEventArgs e)
		{
			btnCancel.BackgroundImage = Resources.background_image1;
		}

		/// <summary>
		/// Runs when export finishes. p_obj carries the path of the produced file as a string. A
		/// call from another thread is re-invoked on the UI thread, because the status and
		/// main-form controls may only be touched there.
		/// </summary>
		private void ObjFilterCntrl_CompletionEvent(object p_obj)
		{
			try
			{
				if (InvokeRequired)
				{
					FilterUsrCntrl.OnCompletion method = ObjFilterCntrl_CompletionEvent;
					Invoke(method, p_obj);
				}
				else
				{
					Message.ObjStatusCntrl.lblPrgHead.Visible = false;
					Message.ObjStatusCntrl.overallPrgBar.Visible = false;
					Message.ObjStatusCntrl.btnOK.Enabled = true;
					// The menus, toolbars and open button are enabled again here, on the UI
					// thread.
					Message.ObjMainForm.menuStripMain.Enabled = true;
					Message.ObjMainForm.toolStripMain.Enabled = true;
					Message.ObjMainForm.toolStripHistory.Enabled = true;
					Message.ObjMainForm.toolStripOpen.Enabled = true;
					Message.ObjMainForm.toolStripStatuslblName.Text = "File Exported Successfully.";
					Message.ObjMainForm.toolStripStatuslblName.Visible = true;
					// The export stopwatch is stopped before its elapsed time is read, so the
					// figure cannot keep growing.
					Message.ObjTimeForExport.Stop();
					string l_strElapsedTime = null;
					l_strElapsedTime = Message.ObjTimeForExport.Elapsed.TotalMinutes.ToString();
					// Keeps one digit after the decimal point, so "3.4567" gives IndexOf 1,
					// Substring(0, 3) = "3.4", and then "3.4Minute".
					l_strElapsedTime = l_strElapsedTime.Substring(0, l_strElapsedTime.IndexOf('.') + 2) + "Minute";
					Util.ShowAlert(Message.StrCompanyName, Message.StrAppName, "Migration Process Completed Successfully. Please find PST file at location " + ((string)p_obj)+".", Choice.OK, IconType.INFORMATION);
					string fileName = (string)p_obj;
					// Process.Start with a file path asks the shell to open the file with its
					// associated program.
					Process.Start(fileName);
				}
			}
			catch (Exception value)
			{
				m_objLogFile.Error("DisplayMailControl Class -> ObjFilterCntrl_CompletionEvent() ::" + value.Message);
				m_objLogFile.Error("Stack Strace :: " + value.StackTrace);
			}
		}

		/// <summary>
		/// Sets every descendant of p_objNode to p_bCheck, depth first. Any uncheck also unchecks
		/// the tree's first root node, so the root never stays checked once part of the tree is
		/// cleared. Unchecking "Inbox" clears its subfolders and the root, while checking the root
		/// checks everything. The root's own uncheck happens while busy is set, so it does not
		/// cascade to the root's other children.
		/// </summary>
		private void checkNodes(TreeNode p_objNode, bool p_bCheck)
		{
			foreach (TreeNode node in p_objNode.Nodes)
			{
				node.Checked = p_bCheck;
				checkNodes(node, p_bCheck);
			}
			if (!p_bCheck)
			{
				p_objNode.TreeView.Nodes[0].Checked = false;
			}
		}

		/// <summary>
		/// Collects checked nodes in pre-order, parents before children. Unchecked nodes are still
		/// descended, so a checked subfolder under an unchecked parent is listed. Every Tag is cast
		/// to string, which holds for the nodes added by addFirstNode, createTreeView and
		/// generateTreeView.
		/// </summary>
		private List<string> CheckedNames(TreeNodeCollection theNodes)
		{
			List<string> l_objCheckedNames = new List<string>();
			if (theNodes != null)
			{
				foreach (TreeNode theNode in theNodes)
				{
					if (theNode.Checked)
					{
						// The root is recognised by its Tag holding the full archive path, which
						// addFirstNode sets, and is added as that path.
						if (((string)theNode.Tag).Equals(Message.StrFileName))
						{
							l_objCheckedNames.Add((string)theNode.Tag);
						}
						else
						{
							// Other nodes are added by path without the root segment, so
							// "backup\Inbox\Work" gives "Inbox\Work", the same form
							// trvFolder_AfterSelect passes to the mail query.
							string l_strFolderPath = theNode.FullPath.Substring(theNode.FullPath.IndexOf("\\") + 1);
							l_objCheckedNames.Add(l_strFolderPath);
						}
					}
					l_objCheckedNames.AddRange(CheckedNames(theNode.Nodes));
				}
			}
			return l_objCheckedNames;
		}

		/// <summary>
		/// Replaces whatever is in pnlBody with a fresh TaskControl. It sets the flag that
		/// trvFolder_AfterSelect checks, so the control is built only once per run of task
		/// selections.
		/// </summary>
		public void loadTaskViewControl()
		{
			try
			{
				Message.bLoadTaskView = true;
				// The mail or task view shown before is disposed, not only removed.
				foreach (Control control in new ArrayList(pnlBody.Controls))
				{
					control.Dispose();
				}
				pnlBody.Controls.Clear();
				TaskControl taskControl = new TaskControl();
				// displayTaskToBrowser sends each selected task to the control stored here.
				Message.ObjTaskControl = taskControl;
				taskControl.Dock = DockStyle.Fill;
				pnlBody.Controls.Add(taskControl);
				// The two separator labels are sized 20 pixels narrower than the split container.
				taskControl.lblLineRec.Width = splitContainerBody.Width - 20;
				taskControl.lblLineDetails.Width = splitContainerBody.Width - 20;
			}
			catch (Exception value)
			{
				m_objLogFile.Error("DisplayMailControl Class -> loadTaskViewControl() ::" + value.Message);
				m_objLogFile.Error("Stack Strace :: " + value.StackTrace);
			}
		}

		/// <summary>
		/// Shows a mail folder in the paging grid and its first message in the details pane. A null
		/// data set falls back to the preview page.
		/// </summary>
		private void loadMailInfoToGridView(DataSet f_objDataset)
		{
			DataTable l_objMailTable = null;
			DataGridViewRow row = null;
			try
			{
				if (f_objDataset != null && f_objDataset.Tables[0] != null)
				{
					l_objMailTable = f_objDataset.Tables[0];
					// These renames must happen before the grid is built. The grid headers then
					// read "From" and "Received Time", and displayMailToBrowser looks up cells by
					// these new names.
					l_objMailTable.Columns["MailFrom"].ColumnName = "From";
					l_objMailTable.Columns["ReceivedTime"].ColumnName = "Received Time";
					loadPagingControl(l_objMailTable);
					// The offset and id columns stay in the grid, hidden, because
					// displayMailToBrowser reads them from the selected row.
					m_objPagingCntrl.DataGrid.Columns["StartOffset"].Visible = false;
					m_objPagingCntrl.DataGrid.Columns["EndOffset"].Visible = false;
					m_objPagingCntrl.DataGrid.Columns["hasAttachment"].Visible = false;
					m_objPagingCntrl.DataGrid.Columns["EmailID"].Visible = false;
					m_objPagingCntrl.DataGrid.Columns["CC"].Visible = false;
					m_objPagingCntrl.DataGrid.Columns["FileName"].Visible = false;
					// The mail control is loaded before the first row is displayed, because
					// displayMailToBrowser passes its values to Message.ObjMailControl.
					LoadControl.loadMailControl();
					row = m_objPagingCntrl.DataGrid.Rows[0];
					displayMailToBrowser(row);
					// pnlBack may hold the preview, calendar or contact view, so the split
					// container is put back before it is shown.
					pnlBack.Controls.Clear();
					pnlBack.Controls.Add(splitContainerBody);
					splitContainerBody.Visible = true;
				}
				else
				{
					pnlGridView.Controls.Clear();
					splitContainerBody.Visible = false;
					loadPreviewWebBrowser();
				}
			}
			catch (Exception value)
			{
				m_objLogFile.Error("DisplayMailControl Class -> loadMailInfoToGridView() ::" + value.Message);
				m_objLogFile.Error("Stack Strace :: " + value.StackTrace);
			}
		}

		/// <summary>
		/// Calendar folders do not use the paging grid. The rows are turned into Message.ObjLst,
		/// and a CalendarEventControl built from that list and the table replaces pnlBack's
		/// contents.
		/// </summary>
		public void loadCalenderInfoToGridView(DataSet p_objDataSet)
		{
			DataTable l_objCalendarTable = null;
			try
			{
				if (p_objDataSet != null && p_objDataSet.Tables[0] != null)
				{
					l_objCalendarTable = p_objDataSet.Tables[0];
					// LoadCalendarEntries reads the renamed "Start Time" and "End Time" columns,
					// so the renames must come before that call.
					l_objCalendarTable.Columns["EventStartTime"].ColumnName = "Start Time";
					l_objCalendarTable.Columns["EventEndTime"].ColumnName = "End Time";
					LoadCalendarEntries(l_objCalendarTable);
					CalendarEventControl c = new CalendarEventControl(Message.ObjLst, l_objCalendarTable);
					c.Dock = DockStyle.Fill;
					pnlBack.Controls.Clear();
					pnlBack.Controls.Add(c);
				}
				else
				{
					pnlGridView.Controls.Clear();
					splitContainerBody.Visible = false;
					loadPreviewWebBrowser();
				}
			}
			catch (Exception value)
			{
				m_objLogFile.Error("DisplayMailControl Class -> loadCalenderInfoToGridView() ::" + value.Message);
				m_objLogFile.Error("Stack Strace :: " + value.StackTrace);
			}
		}

		/// <summary>
		/// Clears the shared Message.ObjLst and adds one ItemInfo per row. Each ItemInfo carries
		/// the parsed start and end times and a SubInfo holding the raw text of the same row.
		/// Convert.ToDateTime parses with the current culture. A value it cannot parse throws,
		/// which ends the loop and keeps the items already added.
		/// </summary>
		private void LoadCalendarEntries(DataTable f_objMailTable)
		{
			ItemInfo itemInfo = null;
			SubInfo subInfo = null;
			try
			{
				Message.ObjLst.Clear();
				for (int i = 0; i < f_objMailTable.Rows.Count; i++)
				{
					itemInfo = new ItemInfo();
					subInfo = new SubInfo();
					itemInfo.StartTime = Convert.ToDateTime(f_objMailTable.Rows[i]["Start Time"].ToString());
					subInfo.StrStart = f_objMailTable.Rows[i]["Start Time"].ToString();
					itemInfo.EndTime = Convert.ToDateTime(f_objMailTable.Rows[i]["End Time"].ToString());
					subInfo.StrEnd = f_objMailTable.Rows[i]["End Time"].ToString();
					itemInfo.Text = f_objMailTable.Rows[i]["Summary"].ToString();
					subInfo.StrSummary = f_objMailTable.Rows[i]["Summary"].ToString();
					subInfo.StrLocation = f_objMailTable.Rows[i]["Location"].ToString();
					subInfo.StrAttendee = f_objMailTable.Rows[i]["Attendee"].ToString();
					subInfo.StrTimeZone = f_objMailTable.Rows[i]["Timezone"].ToString();
					subInfo.StrNote = f_objMailTable.Rows[i]["Body"].ToString();
					// This overload returns "" for an unknown pattern with a missing date, so only
					// rows with recurrence data get a non-empty string.
					subInfo.StrRecurrence = readRecurrence(f_objMailTable.Rows[i]);
					if (subInfo.StrRecurrence != "")
					{
						// A non-empty recurrence text sets the item's A and B to 230. Items
						// without one keep the ItemInfo defaults.
						itemInfo.A = 230;
						itemInfo.B = 230;
					}
					itemInfo.f_objSubInfo = subInfo;
					Message.ObjLst.Add(itemInfo);
				}
			}
			catch (Exception value)
			{
				m_objLogFile.Error("DisplayMailControl Class -> LoadCalendarEntries() ::" + value.Message);
				m_objLogFile.Error("Stack Strace :: " + value.StackTrace);
			}
		}

		/// <summary>
		/// Shows a task folder in the paging grid. The details pane is filled by the caller through
		/// displayTaskToBrowser. A null data set falls back to the preview page.
		/// </summary>
		public void loadTaskInfoToGridView(DataSet p_objDataSet)
		{
			DataTable l_objTaskTable = null;
			try
			{
				if (p_objDataSet != null && p_objDataSet.Tables[0] != null)
				{
					l_objTaskTable = p_objDataSet.Tables[0];
					// displayTaskToBrowser reads the cells "Start Date" and "Due Date", so these
					// renames must run before any row is shown.
					l_objTaskTable.Columns["StartDate"].ColumnName = "Start Date";
					l_objTaskTable.Columns["DueDate"].ColumnName = "Due Date";
					loadPagingControl(l_objTaskTable);
					pnlBack.Controls.Clear();
					pnlBack.Controls.Add(splitContainerBody);
					splitContainerBody.Visible = true;
				}
				else
				{
					pnlGridView.Controls.Clear();
					splitContainerBody.Visible = false;
					loadPreviewWebBrowser();
				}
			}
			catch (Exception value)
			{
				m_objLogFile.Error("DisplayMailControl Class -> loadTaskInfoToGridView() ::" + value.Message);
				m_objLogFile.Error("Stack Strace :: " + value.StackTrace);
			}
		}

		/// <summary>
		/// Called from the contact worker's DoWork on a background thread. InvokeRequired is true
		/// there, so the same data set is passed back through Invoke, and the UI branches run only
		/// on the UI thread.
		/// </summary>
		public void loadContactInfoToGridView(object p_obj)
		{
			DataTable l_objContactTable = null;
			DataSet dataSet = (DataSet)p_obj;
			try
			{
				if (InvokeRequired)
				{
					OnContactGeneration method = loadContactInfoToGridView;
					Invoke(method, p_obj);
				}
				else if (dataSet != null && dataSet.Tables[0] != null)
				{
					l_objContactTable = dataSet.Tables[0];
					// A ContactBaseControl built from the contact table replaces pnlBack's
					// contents. AutoSize is turned off so the docked fill sets the size.
					ContactBaseControl contactBaseControl = new ContactBaseControl(l_objContactTable, 8);
					contactBaseControl.Dock = DockStyle.Fill;
					contactBaseControl.Visible = true;
					pnlBack.Controls.Clear();
					pnlBack.AutoSize = false;
					pnlBack.Controls.Add(contactBaseControl);
				}
				else
				{
					pnlGridView.Controls.Clear();
					splitContainerBody.Visible = false;
					loadPreviewWebBrowser();
				}
			}
			catch (Exception value)
			{
				m_objLogFile.Error("DisplayMailControl Class -> loadCalenderInfoToGridView() ::" + value.Message);
				m_objLogFile.Error("Stack Strace :: " + value.StackTrace);
			}
		}

		/// <summary>
		/// Runs after each binding of the current paging grid and hides the internal columns for
		/// the current folder type. The folder name is matched case-insensitively here. A missing
		/// column name makes the indexer return null, and the resulting exception stops the
		/// remaining hides in that branch.
		/// </summary>
		private void DataGrid_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
		{
			try
			{
				if (Message.StrCurrentFolder.ToLower().Contains(Message.StrCal.ToLower()))
				{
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
					m_objPagingCntrl.DataGrid.Columns["Body"].Visible = false;
				}
				else if (Message.StrCurrentFolder.ToLower().Contains(Message.StrTask.ToLower()))
				{
					m_objPagingCntrl.DataGrid.Columns["TaskId"].Visible = false;
					m_objPagingCntrl.DataGrid.Columns["NotePlain"].Visible = false;
					m_objPagingCntrl.DataGrid.Columns["CompletedDate"].Visible = false;
					m_objPagingCntrl.DataGrid.Columns["Priority"].Visible = false;
					m_objPagingCntrl.DataGrid.Columns["Reminder"].Visible = false;
					m_objPagingCntrl.DataGrid.Columns["RecPattern"].Visible = false;
					m_objPagingCntrl.DataGrid.Columns["Days"].Visible = false;
					m_objPagingCntrl.DataGrid.Columns["Months"].Visible = false;
					m_objPagingCntrl.DataGrid.Columns["DayOfMonth"].Visible = false;
					m_objPagingCntrl.DataGrid.Columns["Week"].Visible = false;
					m_objPagingCntrl.DataGrid.Columns["RecStartDate"].Visible = false;
					m_objPagingCntrl.DataGrid.Columns["RecEndDate"].Visible = false;
				}
				else if (Message.StrCurrentFolder.ToLower().Contains(Message.StrContact.ToLower()))
				{
					m_objPagingCntrl.DataGrid.Columns["Annivarsary"].Visible = false;
					m_objPagingCntrl.DataGrid.Columns["Baddr"].Visible = false;
					m_objPagingCntrl.DataGrid.Columns["BCity"].Visible = false;
					m_objPagingCntrl.DataGrid.Columns["BCountry"].Visible = false;
					m_objPagingCntrl.DataGrid.Columns["BCompany"].Visible = false;
					m_objPagingCntrl.DataGrid.Columns["BState"].Visible = false;
					m_objPagingCntrl.DataGrid.Columns["BFax"].Visible = false;
					m_objPagingCntrl.DataGrid.Columns["Bhome"].Visible = false;
					m_objPagingCntrl.DataGrid.Columns["BusinessTitle"].Visible = false;
					m_objPagingCntrl.DataGrid.Columns["BZipCode"].Visible = false;
					m_objPagingCntrl.DataGrid.Columns["HAddr"].Visible = false;
					m_objPagingCntrl.DataGrid.Columns["HCity"].Visible = false;
					m_objPagingCntrl.DataGrid.Columns["HCountry"].Visible = false;
					m_objPagingCntrl.DataGrid.Columns["HState"].Visible = false;
					m_objPagingCntrl.DataGrid.Columns["HZipCode"].Visible = false;
					m_objPagingCntrl.DataGrid.Columns["NickName"].Visible = false;
					m_objPagingCntrl.DataGrid.Columns["NotesP"].Visible = false;
					m_objPagingCntrl.DataGrid.Columns["Pager"].Visible = false;
					m_objPagingCntrl.DataGrid.Columns["SpouseName"].Visible = false;
					m_objPagingCntrl.DataGrid.Columns["HPhone"].Visible = false;
					m_objPagingCntrl.DataGrid.Columns["BPhone"].Visible = false;
					m_objPagingCntrl.DataGrid.Columns["PrimePhone"].Visible = false;
				}
			}
			catch (Exception value)
			{
				m_objLogFile.Error("DisplayMailControl Class -> DataGrid_DataBindingComplete() [EVENT] ::" + value.Message);
				m_objLogFile.Error("Stack Strace :: " + value.StackTrace);
			}
		}

		/// <summary>
		/// Shows the first selected row in the details pane, choosing task, contact or mail by the
		/// current folder name. Calendar folders are skipped because their rows are shown by
		/// CalendarEventControl.
		/// </summary>
		private void DataGrid_Click(object sender, EventArgs e)
		{
			DataGridViewRow p_objSelectedRow = null;
			try
			{
				if (m_objPagingCntrl.DataGrid.RowCount > 0)
				{
					p_objSelectedRow = m_objPagingCntrl.DataGrid.SelectedRows[0];
					if (!Message.StrCurrentFolder.Contains(Message.StrCal))
					{
						if (Message.StrCurrentFolder.Contains(Message.StrTask))
						{
							displayTaskToBrowser(p_objSelectedRow);
						}
						else if (Message.StrCurrentFolder.Contains(Message.StrContact))
						{
							displayContactToBrowser(p_objSelectedRow);
						}
						else
						{
							displayMailToBrowser(p_objSelectedRow);
						}
					}
				}
			}
			catch (Exception value)
			{
				m_objLogFile.Error("DisplayMailControl Class -> DataGrid_Click() ::" + value.Message);
				m_objLogFile.Error("Stack Strace :: " + value.StackTrace);
			}
		}

		/// <summary>
		/// Each call creates a new WebBrowser that shows Page\preview.html from the application's
		/// startup folder. Building a Uri from that absolute local path gives a file URI. The
		/// browser replaces pnlBack's contents.
		/// </summary>
		public void loadPreviewWebBrowser()
		{
			try
			{
				WebBrowser webBrowser = new WebBrowser();
				webBrowser.Dock = DockStyle.Fill;
				string uriString = Application.StartupPath + "\\Page\\preview.html";
				Uri url = new Uri(uriString);
				webBrowser.Url = url;
				pnlBack.Controls.Clear();
				pnlBack.Controls.Add(webBrowser);
			}
			catch (Exception value)
			{
				m_objLogFile.Error("DisplayMailControl Class -> loadPreviewWebBrowser() ::" + value.Message);
				m_objLogFile.Error("Stack Strace :: " + value.StackTrace);
			}
		}

		/// <summary>
		/// Builds a new PagingControl from the table, 10 and the current folder name, and makes it
		/// the only child of pnlGridView. The click and binding handlers are attached to each new
		/// grid here, because the field is replaced on every call.
		/// </summary>
		public void loadPagingControl(DataTable p_objMailTable)
		{
			try
			{
				m_objPagingCntrl = new PagingControl(p_objMailTable, 10, Message.StrCurrentFolder);
				m_objPagingCntrl.DataGrid.Click += DataGrid_Click;
				m_objPagingCntrl.DataGrid.DataBindingComplete += DataGrid_DataBindingComplete;
				m_objPagingCntrl.DataGrid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
				m_objPagingCntrl.DataGrid.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
				m_objPagingCntrl.DataGrid.CellBorderStyle = DataGridViewCellBorderStyle.SingleHorizontal;
				pnlGridView.Dock = DockStyle.Fill;
				m_objPagingCntrl.TopBar.Enabled = true;
				m_objPagingCntrl.DataGrid.Dock = DockStyle.Fill;
				m_objPagingCntrl.Dock = DockStyle.Fill;
				m_objPagingCntrl.DataGrid.Visible = true;
				pnlGridView.Controls.Clear();
				pnlGridView.Controls.Add(m_objPagingCntrl);
				m_objPagingCntrl.DataGrid.Focus();
			}
			catch (Exception value)
			{
				m_objLogFile.Error("DisplayMailControl Class -> loadPagingControl() ::" + value.Message);
				m_objLogFile.Error("Stack Strace :: " + value.StackTrace);
			}
		}

		private void displayMailToBrowser(object p_objRow)
		{
		}

		/// <summary>
		/// A null row fills every field with "*". Otherwise the hidden id and offset cells locate
		/// the message: the body is read from the archive file and the attachment names come from
		/// the database. Every field then goes to Message.ObjMailControl.
		/// </summary>
		private void displayMailToBrowser(DataGridViewRow p_objSelectedRow)
		{
			AddOLMToDatabase addOLMToDatabase = new AddOLMToDatabase();
			string l_strBody = string.Empty;
			DataSet dataSet = null;
			MailTempProp mailTempProp = null;
			try
			{
				mailTempProp = new MailTempProp();
				if (p_objSelectedRow == null)
				{
					mailTempProp.StrDate = "*";
					mailTempProp.StrSubject = "*";
					mailTempProp.StrTo = "*";
					mailTempProp.StrFrom = "*";
					mailTempProp.StrCc = "*";
					mailTempProp.StrBody = "*";
					mailTempProp.StrAttachment = "*";
				}
				else
				{
					// long.Parse throws on an empty or non-numeric cell, which skips the
					// AssignValues call and leaves the details pane as it was.
					long emailID = long.Parse(p_objSelectedRow.Cells["EmailID"].Value.ToString());
					long startOff = long.Parse(p_objSelectedRow.Cells["StartOffset"].Value.ToString());
					long endOff = long.Parse(p_objSelectedRow.Cells["EndOffset"].Value.ToString());
					l_strBody = readMailDataFromFile(startOff, endOff);
					dataSet = addOLMToDatabase.getAttachMentInfoFromDB(emailID);
					if (dataSet != null && dataSet.Tables[0] != null)
					{
						foreach (DataRow row in dataSet.Tables[0].Rows)
						{
							// Names are appended each with ", " and the trailing separator
							// characters are trimmed, so rows "a.pdf" and "b.doc" give "a.pdf,
							// b.doc".
							mailTempProp.StrAttachment = mailTempProp.StrAttachment + row[0] + ", ";
						}
						char[] trimChars = new char[2]
						{
							',',
							' '
						};
						mailTempProp.StrAttachment = mailTempProp.StrAttachment.TrimEnd(trimChars);
					}
					else
					{
						// A null data set shows the shared no-attachment text instead of a list.
						mailTempProp.StrAttachment = Message.StrNullAttach;
					}
					mailTempProp.StrDate = p_objSelectedRow.Cells["Received Time"].Value.ToString();
					mailTempProp.StrSubject = p_objSelectedRow.Cells["Subject"].Value.ToString();
					mailTempProp.StrTo = p_objSelectedRow.Cells["To"].Value.ToString();
					mailTempProp.StrFrom = p_objSelectedRow.Cells["From"].Value.ToString();
					mailTempProp.StrCc = p_objSelectedRow.Cells["CC"].Value.ToString();
					mailTempProp.StrBody = l_strBody;
				}
				Message.ObjMailControl.AssignValues(mailTempProp);
			}
			catch (Exception value)
			{
				m_objLogFile.Error("DisplayMailControl Class -> displayMailToBrowser() ::" + value.Message);
				m_objLogFile.Error("Stack Strace :: " + value.StackTrace);
			}
		}

		/// <summary>
		/// Fills the task details from the selected grid row and sends them to the TaskControl that
		/// loadTaskViewControl stored in Message. An empty RecPattern gives "No Recurrence", and an
		/// empty Status is shown as "Pending".
		/// </summary>
		public void displayTaskToBrowser(DataGridViewRow p_objSelectedRow)
		{
			try
			{
				TaskTempProp taskTempProp = new TaskTempProp();
				string l_strRecPattern = p_objSelectedRow.Cells["RecPattern"].Value.ToString();
				string strRec = string.Empty;
				if (l_strRecPattern.Equals(""))
				{
					strRec = "No Recurrence";
				}
				else
				{
					strRec = readRecurrence(ref p_objSelectedRow);
				}
				taskTempProp.StrRec = strRec;
				taskTempProp.StrSub = p_objSelectedRow.Cells["Subject"].Value.ToString();
				taskTempProp.StrNoteP = p_objSelectedRow.Cells["NotePlain"].Value.ToString();
				taskTempProp.StrStart = p_objSelectedRow.Cells["Start Date"].Value.ToString();
				taskTempProp.StrDue = p_objSelectedRow.Cells["Due Date"].Value.ToString();
				taskTempProp.StrPriority = p_objSelectedRow.Cells["Priority"].Value.ToString();
				taskTempProp.StrReminder = p_objSelectedRow.Cells["Reminder"].Value.ToString();
				taskTempProp.StrComp = p_objSelectedRow.Cells["CompletedDate"].Value.ToString();
				taskTempProp.StrStatus = p_objSelectedRow.Cells["Status"].Value.ToString();
				if (taskTempProp.StrStatus.Equals(""))
				{
					taskTempProp.StrStatus = "Pending";
				}
				Message.ObjTaskControl.assignProp(taskTempProp);
			}
			catch (Exception value)
			{
				m_objLogFile.Error("DisplayMailControl Class -> displayTaskToBrowser() ::" + value.Message);
				m_objLogFile.Error("Stack Strace :: " + value.StackTrace);
			}
		}

		/// <summary>
		/// Builds one business line and one home line by joining the address cells in a fixed
		/// order, with a single space after each cell. Empty cells still add their space, so BCity
		/// "Paris", BState "" and BCountry "France" give "Paris  France". The result goes to
		/// Message.ObjContactControl.
		/// </summary>
		public void displayContactToBrowser(DataGridViewRow p_objSelectedRow)
		{
			try
			{
				ContactTempProp contactTempProp = new ContactTempProp();
				string l_strBusinessAddress = string.Empty;
				string l_strHomeAddress = string.Empty;
				l_strBusinessAddress = l_strBusinessAddress + p_objSelectedRow.Cells["BCompany"].Value.ToString() + " ";
				l_strBusinessAddress = l_strBusinessAddress + p_objSelectedRow.Cells["BusinessTitle"].Value.ToString() + " ";
				l_strBusinessAddress = l_strBusinessAddress + p_objSelectedRow.Cells["Baddr"].Value.ToString() + " ";
				l_strBusinessAddress = l_strBusinessAddress + p_objSelectedRow.Cells["BCity"].Value.ToString() + " ";
				l_strBusinessAddress = l_strBusinessAddress + p_objSelectedRow.Cells["BState"].Value.ToString() + " ";
				l_strBusinessAddress = l_strBusinessAddress + p_objSelectedRow.Cells["BCountry"].Value.ToString() + " ";
				l_strBusinessAddress = l_strBusinessAddress + p_objSelectedRow.Cells["BZipCode"].Value.ToString() + " ";
				l_strBusinessAddress = l_strBusinessAddress + p_objSelectedRow.Cells["BFax"].Value.ToString() + " ";
				l_strBusinessAddress += p_objSelectedRow.Cells["Bhome"].Value.ToString();
				contactTempProp.StrBAddr1 = l_strBusinessAddress;
				l_strHomeAddress += p_objSelectedRow.Cells["HAddr"].Value.ToString() + " ";
				l_strHomeAddress += p_objSelectedRow.Cells["HCity"].Value.ToString() + " ";
				l_strHomeAddress += p_objSelectedRow.Cells["HState"].Value.ToString() + " ";
				l_strHomeAddress += p_objSelectedRow.Cells["HCountry"].Value.ToString() + " ";
				l_strHomeAddress += p_objSelectedRow.Cells["HZipCode"].Value.ToString();
				contactTempProp.StrHAddr1 = l_strHomeAddress;
				contactTempProp.StrAnni = p_objSelectedRow.Cells["Annivarsary"].Value.ToString();
				contactTempProp.StrBirth = p_objSelectedRow.Cells["BirthDay"].Value.ToString();
				contactTempProp.StrCell = p_objSelectedRow.Cells["CellPhone"].Value.ToString();
				contactTempProp.StrMainPhone = p_objSelectedRow.Cells["PrimePhone"].Value.ToString();
				contactTempProp.StrName = p_objSelectedRow.Cells["Name"].Value.ToString();
				contactTempProp.StrNickName = p_objSelectedRow.Cells["NickName"].Value.ToString();
				contactTempProp.StrNote = p_objSelectedRow.Cells["NotesP"].Value.ToString();
				contactTempProp.StrPager = p_objSelectedRow.Cells["Pager"].Value.ToString();
				contactTempProp.StrSpouse = p_objSelectedRow.Cells["SpouseName"].Value.ToString();
				contactTempProp.StrEmail = p_objSelectedRow.Cells["Email Address"].Value.ToString();
				Message.ObjContactControl.assignValues(contactTempProp);
			}
			catch (Exception value)
			{
				m_objLogFile.Error("DisplayMailControl Class -> displayTaskToBrowser() ::" + value.Message);
				m_objLogFile.Error("Stack Strace :: " + value.StackTrace);
			}
		}

		/// <summary>
		/// Builds a readable recurrence sentence from the row's pattern cells. The start and end
		/// dates are always appended, even when empty. An unmatched pattern leaves the prefix empty
		/// and returns only "S To E". For example, "Relative Monthly" with Week "2" and Days
		/// "Tuesday" gives "Occurs every Tuesday of second week from S To E".
		/// </summary>
		public string readRecurrence(ref DataGridViewRow p_objSelectedRow)
		{
			string l_strRecurrence = string.Empty;
			string l_strPattern = string.Empty;
			string l_strDays = string.Empty;
			string l_strMonth = string.Empty;
			string l_strDayOfMonth = string.Empty;
			string l_strStartDate = string.Empty;
			string l_strWeek = string.Empty;
			string l_strEndDate = string.Empty;
			try
			{
				l_strPattern = p_objSelectedRow.Cells["RecPattern"].Value.ToString();
				l_strStartDate = p_objSelectedRow.Cells["RecStartDate"].Value.ToString();
				l_strEndDate = p_objSelectedRow.Cells["RecEndDate"].Value.ToString();
				switch (l_strPattern)
				{
				case "Daily":
					l_strRecurrence = "Occurs Daily from ";
					break;
				case "Weekly":
					l_strDays = p_objSelectedRow.Cells["Days"].Value.ToString();
					l_strRecurrence = "Occurs Weekly on " + l_strDays + " from ";
					break;
				case "Absolute Monthly":
					l_strDayOfMonth = p_objSelectedRow.Cells["DayOfMonth"].Value.ToString();
					l_strRecurrence = "Occurs every month of date " + l_strDayOfMonth + " from ";
					break;
				case "Relative Monthly":
					l_strWeek = p_objSelectedRow.Cells["Week"].Value.ToString();
					l_strWeek = getWeekFromNumber(l_strWeek);
					l_strDays = p_objSelectedRow.Cells["Days"].Value.ToString();
					l_strRecurrence = "Occurs every " + l_strDays + " of " + l_strWeek + " week from ";
					break;
				case "Absolute Yearly":
					l_strMonth = p_objSelectedRow.Cells["Months"].Value.ToString();
					l_strDayOfMonth = p_objSelectedRow.Cells["DayOfMonth"].Value.ToString();
					l_strMonth = getMonthFromID(l_strMonth);
					l_strRecurrence = "Occurs every " + l_strMonth + " on " + l_strDayOfMonth + " from ";
					break;
				case "Relative Yearly":
					l_strMonth = p_objSelectedRow.Cells["Months"].Value.ToString();
					l_strDays = p_objSelectedRow.Cells["Days"].Value.ToString();
					l_strWeek = p_objSelectedRow.Cells["Week"].Value.ToString();
					l_strWeek = getWeekFromNumber(l_strWeek);
					l_strMonth = getMonthFromID(l_strMonth);
					l_strRecurrence = "Occurs every " + l_strDays + " of " + l_strWeek + " week of " + l_strMonth + " from ";
					break;
				}
				l_strRecurrence = l_strRecurrence + l_strStartDate + " To " + l_strEndDate;
			}
			catch (Exception value)
			{
				m_objLogFile.Error("DisplayMailControl Class -> readRecurrence() ::" + value.Message);
				m_objLogFile.Error("Stack Strace :: " + value.StackTrace);
			}
			return l_strRecurrence;
		}

		/// <summary>
		/// Same sentences as the grid-row overload, read from a DataRow for LoadCalendarEntries.
		/// Here the dates are appended only when both are non-empty, so a row with an unmatched
		/// pattern and a missing date returns "".
		/// </summary>
		public string readRecurrence(DataRow p_objSelectedRow)
		{
			string l_strRecurrence = string.Empty;
			string l_strPattern = string.Empty;
			string l_strDays = string.Empty;
			string l_strMonth = string.Empty;
			string l_strDayOfMonth = string.Empty;
			string l_strStartDate = string.Empty;
			string l_strWeek = string.Empty;
			string l_strEndDate = string.Empty;
			try
			{
				l_strPattern = p_objSelectedRow["RecPattern"].ToString();
				l_strStartDate = p_objSelectedRow["RecStartDate"].ToString();
				l_strEndDate = p_objSelectedRow["RecEndDate"].ToString();
				switch (l_strPattern)
				{
				case "Daily":
					l_strRecurrence = "Occurs Daily from ";
					break;
				case "Weekly":
					l_strDays = p_objSelectedRow["Days"].ToString();
					l_strRecurrence = "Occurs Weekly on " + l_strDays + " from ";
					break;
				case "Absolute Monthly":
					l_strDayOfMonth = p_objSelectedRow["DayOfMonth"].ToString();
					l_strRecurrence = "Occurs every month of date " + l_strDayOfMonth + " from ";
					break;
				case "Relative Monthly":
					l_strWeek = p_objSelectedRow["Week"].ToString();
					l_strWeek = getWeekFromNumber(l_strWeek);
					l_strDays = p_objSelectedRow["Days"].ToString();
					l_strRecurrence = "Occurs every " + l_strDays + " of " + l_strWeek + " week from ";
					break;
				case "Absolute Yearly":
					l_strMonth = p_objSelectedRow["Months"].ToString();
					l_strDayOfMonth = p_objSelectedRow["DayOfMonth"].ToString();
					l_strMonth = getMonthFromID(l_strMonth);
					l_strRecurrence = "Occurs every " + l_strMonth + " on " + l_strDayOfMonth + " from ";
					break;
				case "Relative Yearly":
					l_strMonth = p_objSelectedRow["Months"].ToString();
					l_strDays = p_objSelectedRow["Days"].ToString();
					l_strWeek = p_objSelectedRow["Week"].ToString();
					l_strWeek = getWeekFromNumber(l_strWeek);
					l_strMonth = getMonthFromID(l_strMonth);
					l_strRecurrence = "Occurs every " + l_strDays + " of " + l_strWeek + " week of " + l_strMonth + " from ";
					break;
				}
				if (l_strStartDate != "" && l_strEndDate != "")
				{
					l_strRecurrence = l_strRecurrence + l_strStartDate + " To " + l_strEndDate;
				}
			}
			catch (Exception value)
			{
				m_objLogFile.Error("DisplayMailControl Class -> readRecurrence() ::" + value.Message);
				m_objLogFile.Error("Stack Strace :: " + value.StackTrace);
			}
			return l_strRecurrence;
		}

		/// <summary>
		/// Matches the exact strings "1" to "12". Anything else, including "01" or "", gives "No
		/// Month".
		/// </summary>
		public string getMonthFromID(string p_strMonthId)
		{
			string l_strMonth = string.Empty;
			try
			{
				switch (p_strMonthId)
				{
				case "1":
					l_strMonth = "January";
					break;
				case "2":
					l_strMonth = "February";
					break;
				case "3":
					l_strMonth = "March";
					break;
				case "4":
					l_strMonth = "April";
					break;
				case "5":
					l_strMonth = "May";
					break;
				case "6":
					l_strMonth = "June";
					break;
				case "7":
					l_strMonth = "July";
					break;
				case "8":
					l_strMonth = "August";
					break;
				case "9":
					l_strMonth = "September";
					break;
				case "10":
					l_strMonth = "October";
					break;
				case "11":
					l_strMonth = "November";
					break;
				case "12":
					l_strMonth = "December";
					break;
				default:
					l_strMonth = "No Month";
					break;
				}
			}
			catch (Exception value)
			{
				m_objLogFile.Error("DisplayMailControl Class -> getMonthFromID() ::" + value.Message);
				m_objLogFile.Error("Stack Strace :: " + value.StackTrace);
			}
			return l_strMonth;
		}

		/// <summary>
		/// "1" to "4" map to ordinals and "5" maps to "last". Any other value returns "", which
		/// leaves a double space in the sentence, as in "of  week".
		/// </summary>
		public string getWeekFromNumber(string p_strWeek)
		{
			string l_strWeek = string.Empty;
			try
			{
				switch (p_strWeek)
				{
				case "1":
					l_strWeek = "first";
					break;
				case "2":
					l_strWeek = "second";
					break;
				case "3":
					l_strWeek = "third";
					break;
				case "4":
					l_strWeek = "fourth";
					break;
				case "5":
					l_strWeek = "last";
					break;
				}
			}
			catch (Exception value)
			{
				m_objLogFile.Error("DisplayMailControl Class -> getWeekFromNumber() ::" + value.Message);
				m_objLogFile.Error("Stack Strace :: " + value.StackTrace);
			}
			return l_strWeek;
		}

		/// <summary>
		/// Reads one message record from the archive file. The file is opened read-only on each
		/// call, the bytes from p_startOff up to p_endOff are read and decoded as UTF-8, and the
		/// text is parsed as XML. The result is the text of the first OPFMessageCopyBody under the
		/// first email element, or "" when that element is absent or anything fails.
		/// </summary>
		public string readMailDataFromFile(long p_startOff, long p_endOff)
		{
			string l_strXml = string.Empty;
			string l_strBody = string.Empty;
			FileStream fileStream = null;
			BinaryReader binaryReader = null;
			XmlDocument xmlDocument = new XmlDocument();
			// With XmlResolver set to null, LoadXml resolves no external entities or DTD
			// references.
			xmlDocument.XmlResolver = null;
			try
			{
				// Offsets of 0 and 0 mark a record with no stored data, so "" is returned without
				// opening the file.
				if (p_startOff == 0L && p_endOff == 0L)
				{
					return l_strBody;
				}
				fileStream = new FileStream(Message.StrFileName, FileMode.Open, FileAccess.Read);
				binaryReader = new BinaryReader(fileStream);
				fileStream.Seek(p_startOff, SeekOrigin.Begin);
				// Start 1000 and end 1800 read 800 bytes. ReadBytes returns fewer bytes if the
				// file ends first.
				long l_lngLength = p_endOff - p_startOff;
				byte[] l_bytData = new byte[l_lngLength];
				l_bytData = binaryReader.ReadBytes((int)l_lngLength);
				l_strXml = Encoding.UTF8.GetString(l_bytData);
				xmlDocument.LoadXml(l_strXml);
				XmlNode xmlNode = xmlDocument.GetElementsByTagName("email")[0];
				XmlElement xmlElement = (XmlElement)xmlNode;
				if (xmlElement.GetElementsByTagName("OPFMessageCopyBody")[0] != null)
				{
					l_strBody = xmlElement.GetElementsByTagName("OPFMessageCopyBody")[0].InnerText;
				}
			}
			catch (Exception value)
			{
				m_objLogFile.Error("DisplayMailControl Class -> readMailFromFile() ::" + value.Message);
				m_objLogFile.Error("Stack Strace :: " + value.StackTrace);
			}
			finally
			{
				// Closing the BinaryReader also closes its FileStream, so the stream is closed
				// directly only when the reader was never created.
				if (binaryReader != null)
				{
					binaryReader.Close();
				}
				else if (fileStream != null)
				{
					fileStream.Close();
				}
			}
			return l_strBody;
		}

		public void visibleControls()
		{
		}

		/// <summary>
		/// Adds an image column named by a single space at display position 0, 20 pixels wide. Each
		/// row then gets the attachment image when its hasAttachment cell reads "1", and the blank
		/// image otherwise. The grid's rows must already be bound, because the loop only touches
		/// existing rows.
		/// </summary>
		public void addImageColumnToDGV(DataGridView p_objGridview)
		{
			try
			{
				DataGridViewColumn element = new DataGridViewImageColumn
				{
					Name = " "
				};
				p_objGridview.Columns.Add(element);
				m_bImageFirstTime = false;
				p_objGridview.Columns[" "].DisplayIndex = 0;
				p_objGridview.Columns[" "].Width = 20;
				foreach (DataGridViewRow l_objRow in p_objGridview.Rows)
				{
					if (l_objRow.Cells["hasAttachment"].Value.ToString() == "1")
					{
						l_objRow.Cells[" "].Value = Resources.Attachment;
					}
					else
					{
						l_objRow.Cells[" "].Value = Resources.blank;
					}
				}
			}
			catch (Exception value)
			{
				m_objLogFile.Error("DisplayMailControl Class -> addImageColumnToDGV() ::" + value.Message);
				m_objLogFile.Error("Stack Strace :: " + value.StackTrace);
			}
		}

		/// <summary>
		/// Maps exact, case-sensitive folder names to fixed image indexes. Every other name,
		/// including subfolders and differently cased names, gets index 8.
		/// </summary>
		public void setImageIndex(ref TreeNode p_treeNode, string p_FolderName)
		{
			try
			{
				switch (p_FolderName)
				{
				case "Inbox":
					p_treeNode.ImageIndex = 1;
					break;
				case "Outbox":
					p_treeNode.ImageIndex = 3;
					break;
				case "Sent Items":
					p_treeNode.ImageIndex = 4;
					break;
				case "Deleted Items":
					p_treeNode.ImageIndex = 5;
					break;
				case "Junk E-mail":
					p_treeNode.ImageIndex = 2;
					break;
				case "Drafts":
					p_treeNode.ImageIndex = 6;
					break;
				case "Notes":
					p_treeNode.ImageIndex = 7;
					break;
				case "Search Folders":
					p_treeNode.ImageIndex = 9;
					break;
				case "Calendar":
					p_treeNode.ImageIndex = 11;
					break;
				case "Task":
					p_treeNode.ImageIndex = 12;
					break;
				case "Contact":
					p_treeNode.ImageIndex = 13;
					break;
				default:
					p_treeNode.ImageIndex = 8;
					break;
				}
			}
			catch (Exception value)
			{
				m_objLogFile.Error("DisplayMailControl Class -> setImageIndex() ::" + value.Message);
				m_objLogFile.Error("Stack Strace :: " + value.StackTrace);
			}
		}

		/// <summary>
		/// Adds one backslash folder path, passed as a string in p_obj, under the tree's root. When
		/// no root is marked yet, it creates one whose Tag is the name without extension, unlike
		/// addFirstNode, which stores the full path. Because Load calls addFirstNode first, later
		/// calls normally take the branch that reuses Nodes[0].
		/// </summary>
		public void createTreeView(object p_obj)
		{
			try
			{
				string l_strFolderPath = (string)p_obj;
				TreeNode treeNode = null;
				if (!Message.IsFirstNode)
				{
					treeNode = new TreeNode(Path.GetFileNameWithoutExtension(m_strFileName));
					treeNode.Name = Path.GetFileNameWithoutExtension(m_strFileName);
					treeNode.Tag = Path.GetFileNameWithoutExtension(m_strFileName);
					treeNode.ImageIndex = 0;
					trvFolder.ExpandAll();
					trvFolder.Nodes.Add(treeNode);
					trvFolder.ExpandAll();
					generateTreeView(l_strFolderPath, ref treeNode);
					Message.IsFirstNode = true;
				}
				else
				{
					treeNode = trvFolder.Nodes[0];
					trvFolder.ExpandAll();
					generateTreeView(l_strFolderPath, ref treeNode);
					trvFolder.ExpandAll();
				}
				trvFolder.Refresh();
			}
			catch (Exception value)
			{
				m_objLogFile.Error("DisplayMailControl Class -> f_objAddToDB_createTreeView() ::" + value.Message);
				m_objLogFile.Error("Stack Strace :: " + value.StackTrace);
			}
		}

		/// <summary>
		/// Splits the path on backslashes, dropping empty segments, and walks down from
		/// p_FirstNode. It reuses a child whose Name matches the segment and adds one when none
		/// does. Adding "Inbox\Work" and then "Inbox\Home" gives a single Inbox node with two
		/// children. TreeNodeCollection key lookups ignore case, so "inbox" reuses "Inbox".
		/// </summary>
		public void generateTreeView(string p_strFolderPath, ref TreeNode p_FirstNode)
		{
			string[] l_strSegments = null;
			char[] separator = new char[1]
			{
				'\\'
			};
			try
			{
				if (p_strFolderPath.Contains("\\"))
				{
					l_strSegments = p_strFolderPath.Split(separator, StringSplitOptions.RemoveEmptyEntries);
				}
				else
				{
					l_strSegments = new string[1]
					{
						p_strFolderPath
					};
				}
				TreeNode l_objCurrentNode = null;
				foreach (string l_strSegment in l_strSegments)
				{
					// A candidate node is built for every segment, but it is attached only when no
					// child with that key exists.
					TreeNode l_objNewNode = new TreeNode(l_strSegment);
					l_objNewNode.Tag = l_strSegment;
					l_objNewNode.Name = l_strSegment;
					setImageIndex(ref l_objNewNode, l_strSegment);
					if (l_objCurrentNode == null)
					{
						if (!p_FirstNode.Nodes.ContainsKey(l_strSegment))
						{
							p_FirstNode.Nodes.Add(l_objNewNode);
						}
						l_objCurrentNode = p_FirstNode.Nodes[p_FirstNode.Nodes.IndexOfKey(l_strSegment)];
					}
					else if (!l_objCurrentNode.Nodes.ContainsKey(l_strSegment))
					{
						l_objCurrentNode.Nodes.Add(l_objNewNode);
						l_objCurrentNode = l_objNewNode;
					}
					else
					{
						l_objCurrentNode = l_objCurrentNode.Nodes[l_objCurrentNode.Nodes.IndexOfKey(l_strSegment)];
					}
				}
			}
			catch (Exception value)
			{
				m_objLogFile.Error("DisplayMailControl Class -> generateTreeView() ::" + value.Message);
				m_objLogFile.Error("Stack Strace :: " + value.StackTrace);
			}
		}

		/// <summary>
		/// Runs on a worker thread. The database query runs here, and the UI update is marshalled
		/// back through loadContactInfoToGridView.
		/// </summary>
		private void backWorkerContact_DoWork(object sender, DoWorkEventArgs e)
		{
			DataSet l_objDataSet = null;
			AddOLMToDatabase addOLMToDatabase = new AddOLMToDatabase();
			try
			{
				l_objDataSet = addOLMToDatabase.getContactInfoFromDB(Message.IntFileId.ToString());
				loadContactInfoToGridView(l_objDataSet);
			}
			catch (Exception value)
			{
				m_objLogFile.Error("DisplayMailControl Class -> backWorkerContact_DoWork() ::" + value.Message);
				m_objLogFile.Error("Stack Strace :: " + value.StackTrace);
			}
		}

		/// <summary>
		/// Adds the root node for the open archive and marks it with IsFirstNode, so createTreeView
		/// attaches folders beneath it. The Tag holds the full archive path, which CheckedNames
		/// compares with Message.StrFileName to recognise the root.
		/// </summary>
		public void addFirstNode()
		{
			TreeNode l_objRootNode = new TreeNode();
			try
			{
				l_objRootNode = new TreeNode(Path.GetFileNameWithoutExtension(m_strFileName));
				l_objRootNode.Name = Path.GetFileNameWithoutExtension(m_strFileName);
				l_objRootNode.Tag = m_strFileName;
				l_objRootNode.ImageIndex = 0;
				trvFolder.ExpandAll();
				trvFolder.Nodes.Add(l_objRootNode);
				trvFolder.ExpandAll();
				Message.IsFirstNode = true;
			}
			catch (Exception value)
			{
				m_objLogFile.Error("DisplayMailControl Class -> addFirstNode() ::" + value.Message);
				m_objLogFile.Error("Stack Strace :: " + value.StackTrace);
			}
		}

		/// <summary>
		/// In its finally block it disposes Message.ObjProcessing when it exists and re-enables the
		/// current paging grid. That grid must already exist, so this needs a prior
		/// loadPagingControl call.
		/// </summary>
		internal void LoadMimeToPdf(string FilePath)
		{
			try
			{
			}
			finally
			{
				if (Message.ObjProcessing != null)
				{
					Message.ObjProcessing.Dispose();
				}
				m_objPagingCntrl.DataGrid.Enabled = true;
			}
		}
	}
}
