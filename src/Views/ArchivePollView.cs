/*
 * A Windows Forms control that reads archive records from a connected device in chunks, shows them
 * in a sortable list, and moves them between the screen, the clipboard and binary archive files. A
 * Collect click checks the toolbar fields and sizes each record from the visible item columns. It
 * may first ask the device for its current archive index, then requests up to MaxRecordsPerPoll
 * records at a time, walking backwards through archive memory. Each reply is parsed into
 * archiveRecords until the requested count is reached, and then ShowData fills the list. Loading a
 * file swaps in that file's column headers and saves the old ones in savedColumns, and the next
 * collection puts them back.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.IO;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using System.Collections.ObjectModel;

namespace GarbeLor.Views
{
    /// <summary>
    /// View and query archive records stored on the device
    /// </summary>
    public class ArchivePollView : BaseViewControl
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripLabel toolStripLabel1;
        private System.Windows.Forms.ToolStripTextBox toolStripTextBoxFirstRecord;
        private System.Windows.Forms.ToolStripLabel toolStripLabel2;
        private System.Windows.Forms.ToolStripTextBox toolStripTextBoxCountRecords;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton toolStripButtonCollect;
        private System.Windows.Forms.ListView listView1;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.ColumnHeader columnHeader4;
        private System.Windows.Forms.ColumnHeader columnHeader5;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.ToolStripDropDownButton toolStripDropDownButton1;
        private System.Windows.Forms.ToolStripMenuItem copyToClipboardToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripMenuItem saveToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem appendToFileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem openExistingToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripLabel toolStripLabelFileName;

        /// <summary>
        /// Filled from the main form's active load GUID in UpdateBindings, and stored in each group
        /// written by the Save handler.
        /// </summary>
        private string devGuid = string.Empty;
        /// <summary>
        /// Read from the config file in the constructor and rewritten by LoadFile when a file comes
        /// from a different folder. A non-empty value becomes the initial folder of the file
        /// dialogs.
        /// </summary>
        private string lastDirectory = string.Empty;
        /// <summary>
        /// Every archive file starts with this string. LoadFile reads the group that follows only
        /// when the first string matches it.
        /// </summary>
        private const string FileGUID = "26CF4383-B8E5-4acc-BBD9-A4F35C1AE18E";

        /// <summary>
        /// Holds the records from the last collection, or from the last loaded or appended file.
        /// ShowData, Save and Append all read from it.
        /// </summary>
        private Collection<ArchiveStore.Record> archiveRecords = new Collection<ArchiveStore.Record>();
        /// <summary>
        /// Cached current value of each archive variable, filled by GetTagItem. ShowData passes
        /// entry p to FormatText when formatting list column p + 1.
        /// </summary>
        private object[] auxItems = new object[Device.ARCHIVE_SETUP.MAX_ARCHIVE_ITEMS];
        // Archive metrics
        private int archiveIndex;
        /// <summary>
        /// Number of whole records that fit in archive memory at the current record size.
        /// ExecuteCollection wraps the read position back to this value when it reaches zero.
        /// </summary>
        private int archiveIndexMax;
        /// <summary>
        /// Number of records still to collect. OnReceiveData lowers it by the number of records
        /// parsed from each reply.
        /// </summary>
        private int archiveItemsOutstanding;
        /// <summary>
        /// Float samples per record: the count of visible item columns, capped at
        /// MAX_ARCHIVE_ITEMS.
        /// </summary>
        private int archiveItemsPerRecord;
        /// <summary>
        /// Bytes per record on the device: a 4-byte timestamp plus 4 bytes per sample.
        /// </summary>
        private int archiveRecordSize;
        /// <summary>
        /// Tick count taken when a collection starts. AddSorted keeps only records whose timestamps
        /// lie within a year of it.
        /// </summary>
        private long archiveStartCollection;
        /// <summary>
        /// Snapshot of one column header's text and width, so headers replaced by a loaded file can
        /// be put back before the next collection.
        /// </summary>
        private struct ColumnData
        {
            public string   Text;
            public int      Width;
            public ColumnData(ColumnHeader header)
            {
                Text    = header.Text;
                Width   = header.Width;
            }
            public void Restore(ColumnHeader header)
            {
                header.Text = Text;
                header.Width = Width;
            }
        }
        /// <summary>
        /// Non-null only after SendGroupToList has replaced the headers. Collect restores the
        /// headers from it and clears it; UpdateBindings clears it without restoring.
        /// </summary>
        private ColumnData[] savedColumns = null;
        /// <summary>
        /// Calibration section passed to FormatText. It stays null until UpdateBindings receives a
        /// device.
        /// </summary>
        private GarbeLor.Device.SYSTEM_CAL cal = null;
        /// <summary>
        /// Default Constructor
        /// </summary>
        public ArchivePollView()
        {
            // Must run first, because the lines below index into the list columns it creates.
            InitializeComponent();

            // setup initial sorting status
            listView1.Columns[0].ImageIndex = 1;
            // Column ImageIndex doubles as sort state: 0 and 1 are the down and up caret icons,
            // and -1 shows no caret. Only the timestamp column starts marked.
            listView1.Columns[1].ImageIndex = -1;
            listView1.Columns[2].ImageIndex = -1;
            listView1.Columns[3].ImageIndex = -1;
            listView1.Columns[4].ImageIndex = -1;

            // load the last directory
            if (File.Exists(ConfigFile))
            {
                // The config file holds just one folder path, so only its first line is read. If
                // the file is absent, lastDirectory stays empty and the dialogs open in their
                // default folder.
                StreamReader reader = new StreamReader(ConfigFile);
                lastDirectory = reader.ReadLine();
                reader.Close();
            }
        }
        /// <summary>
        /// Refresh the bindings from the device database
        /// </summary>
        public override void UpdateBindings(Device.IDeviceDb dev, object obj)
        {
            // With a null device the existing bindings and cached values are kept. savedColumns is
            // still cleared below.
            if (dev != null)
            {
                cal = (Device.SYSTEM_CAL)dev.GetSection(Device.VARACCESS.EEROM);

                devGuid = GetMainForm().GetActiveLoadGuid();

                Device.ARCHIVE_SETUP archiveSetup = (Device.ARCHIVE_SETUP)dev.GetSection(Device.VARACCESS.PARAMARCH);

                if (archiveSetup != null)
                {
                    // Columns 1 to 4 are bound to entries 0 to 3 of the archive setup's "variable"
                    // array. Each call also stores that entry's current value in auxItems at the
                    // same index.
                    int PARAMARCH = (int)Device.VARACCESS.PARAMARCH;
                    listView1.Columns[1].Tag = GetTagItem(PARAMARCH, archiveSetup, "variable", 0);
                    listView1.Columns[2].Tag = GetTagItem(PARAMARCH, archiveSetup, "variable", 1);
                    listView1.Columns[3].Tag = GetTagItem(PARAMARCH, archiveSetup, "variable", 2);
                    listView1.Columns[4].Tag = GetTagItem(PARAMARCH, archiveSetup, "variable", 3);
                }
            }
            // After this, a later Collect does not restore headers captured before the rebinding.
            savedColumns = null;
        }
        /// <summary>
        /// Builds the TagItem for one archive variable and caches its current value in
        /// auxItems[arrayIndex], where ShowData reads it to format column arrayIndex + 1.
        /// </summary>
        private TagItem GetTagItem(int groupID, object parent, string name, int arrayIndex)
        {
            TagItem t = new TagItem(groupID, parent, name, arrayIndex);
            auxItems[arrayIndex] = t.GetValue();
            return t;
        }
        /// <summary>
        /// Implement IDispose pattern
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ArchivePollView));
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
            this.toolStripTextBoxFirstRecord = new System.Windows.Forms.ToolStripTextBox();
            this.toolStripLabel2 = new System.Windows.Forms.ToolStripLabel();
            this.toolStripTextBoxCountRecords = new System.Windows.Forms.ToolStripTextBox();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButtonCollect = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripDropDownButton1 = new System.Windows.Forms.ToolStripDropDownButton();
            this.copyToClipboardToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.openExistingToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.saveToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.appendToFileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripLabelFileName = new System.Windows.Forms.ToolStripLabel();
            this.listView1 = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripLabel1,
            this.toolStripTextBoxFirstRecord,
            this.toolStripLabel2,
            this.toolStripTextBoxCountRecords,
            this.toolStripSeparator1,
            this.toolStripButtonCollect,
            this.toolStripSeparator3,
            this.toolStripDropDownButton1,
            this.toolStripSeparator2,
            this.toolStripLabelFileName});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(678, 25);
            this.toolStrip1.TabIndex = 6;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // toolStripLabel1
            // 
            this.toolStripLabel1.Name = "toolStripLabel1";
            this.toolStripLabel1.Size = new System.Drawing.Size(65, 22);
            this.toolStripLabel1.Text = "First Record";
            this.toolStripLabel1.ToolTipText = "Index of First Record where collection is started (-1 to synchronize with current archive index)";
            // 
            // toolStripTextBoxFirstRecord
            // 
            this.toolStripTextBoxFirstRecord.Name = "toolStripTextBoxFirstRecord";
            this.toolStripTextBoxFirstRecord.Size = new System.Drawing.Size(50, 25);
            this.toolStripTextBoxFirstRecord.Text = "-1";
            this.toolStripTextBoxFirstRecord.ToolTipText = "Index of First Record where collection is started (-1 to synchronize with current archive index)";
            // 
            // toolStripLabel2
            // 
            this.toolStripLabel2.Name = "toolStripLabel2";
            this.toolStripLabel2.Size = new System.Drawing.Size(99, 22);
            this.toolStripLabel2.Text = "Number of Records";
            this.toolStripLabel2.ToolTipText = "Total # of records to be collected from the device";
            // 
            // toolStripTextBoxCountRecords
            // 
            this.toolStripTextBoxCountRecords.Name = "toolStripTextBoxCountRecords";
            this.toolStripTextBoxCountRecords.Size = new System.Drawing.Size(50, 25);
            this.toolStripTextBoxCountRecords.Text = "10";
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripButtonCollect
            // 
            this.toolStripButtonCollect.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStripButtonCollect.Image = global::GarbeLor.Properties.Resources.app;
            this.toolStripButtonCollect.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonCollect.Name = "toolStripButtonCollect";
            this.toolStripButtonCollect.Size = new System.Drawing.Size(135, 22);
            this.toolStripButtonCollect.Text = "    Collect Records   ";
            this.toolStripButtonCollect.ToolTipText = "Initiate record collection from the device";
            this.toolStripButtonCollect.Click += new System.EventHandler(this.toolStripButtonCollect_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripDropDownButton1
            // 
            this.toolStripDropDownButton1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.copyToClipboardToolStripMenuItem,
            this.toolStripSeparator4,
            this.openExistingToolStripMenuItem,
            this.saveToolStripMenuItem,
            this.appendToFileToolStripMenuItem});
            this.toolStripDropDownButton1.Image = global::GarbeLor.Properties.Resources.folder;
            this.toolStripDropDownButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripDropDownButton1.Name = "toolStripDropDownButton1";
            this.toolStripDropDownButton1.Size = new System.Drawing.Size(135, 22);
            this.toolStripDropDownButton1.Text = "Record Management";
            this.toolStripDropDownButton1.ToolTipText = "Copy, Open, Save or append records";
            // 
            // copyToClipboardToolStripMenuItem
            // 
            this.copyToClipboardToolStripMenuItem.Image = global::GarbeLor.Properties.Resources.xls;
            this.copyToClipboardToolStripMenuItem.Name = "copyToClipboardToolStripMenuItem";
            this.copyToClipboardToolStripMenuItem.Size = new System.Drawing.Size(182, 22);
            this.copyToClipboardToolStripMenuItem.Text = "Copy To Clipboard";
            this.copyToClipboardToolStripMenuItem.ToolTipText = "Copy all records to the clipboard in Excel CSV compatible format";
            this.copyToClipboardToolStripMenuItem.Click += new System.EventHandler(this.copyToClipboardToolStripMenuItem_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(179, 6);
            // 
            // openExistingToolStripMenuItem
            // 
            this.openExistingToolStripMenuItem.Image = global::GarbeLor.Properties.Resources.FileOpen;
            this.openExistingToolStripMenuItem.Name = "openExistingToolStripMenuItem";
            this.openExistingToolStripMenuItem.Size = new System.Drawing.Size(182, 22);
            this.openExistingToolStripMenuItem.Text = "Open Existing File...";
            this.openExistingToolStripMenuItem.ToolTipText = "Open an existing set of archive records for review";
            this.openExistingToolStripMenuItem.Click += new System.EventHandler(this.openExistingToolStripMenuItem_Click);
            // 
            // saveToolStripMenuItem
            // 
            this.saveToolStripMenuItem.Image = global::GarbeLor.Properties.Resources.FileSave;
            this.saveToolStripMenuItem.Name = "saveToolStripMenuItem";
            this.saveToolStripMenuItem.Size = new System.Drawing.Size(182, 22);
            this.saveToolStripMenuItem.Text = "Save To File...";
            this.saveToolStripMenuItem.ToolTipText = "Save current records to a file";
            this.saveToolStripMenuItem.Click += new System.EventHandler(this.saveToolStripMenuItem_Click);
            // 
            // appendToFileToolStripMenuItem
            // 
            this.appendToFileToolStripMenuItem.Image = global::GarbeLor.Properties.Resources.copy;
            this.appendToFileToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.Silver;
            this.appendToFileToolStripMenuItem.Name = "appendToFileToolStripMenuItem";
            this.appendToFileToolStripMenuItem.Size = new System.Drawing.Size(182, 22);
            this.appendToFileToolStripMenuItem.Text = "Append To File...";
            this.appendToFileToolStripMenuItem.ToolTipText = "Adds current records to an existing file and filters all duplicate records";
            this.appendToFileToolStripMenuItem.Click += new System.EventHandler(this.appendToFileToolStripMenuItem_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripLabelFileName
            // 
            this.toolStripLabelFileName.Name = "toolStripLabelFileName";
            this.toolStripLabelFileName.Size = new System.Drawing.Size(0, 22);
            // 
            // listView1
            // 
            this.listView1.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2,
            this.columnHeader3,
            this.columnHeader4,
            this.columnHeader5});
            this.listView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listView1.GridLines = true;
            this.listView1.Location = new System.Drawing.Point(0, 25);
            this.listView1.Name = "listView1";
            this.listView1.Size = new System.Drawing.Size(678, 358);
            this.listView1.SmallImageList = this.imageList1;
            this.listView1.TabIndex = 7;
            this.listView1.UseCompatibleStateImageBehavior = false;
            this.listView1.View = System.Windows.Forms.View.Details;
            this.listView1.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(this.listView1_ColumnClick);
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "Timestamp (YYYY/MM/DD)";
            this.columnHeader1.Width = 150;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "Invalid Item";
            this.columnHeader2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeader2.Width = 92;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "Invalid Item";
            this.columnHeader3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeader3.Width = 91;
            // 
            // columnHeader4
            // 
            this.columnHeader4.Text = "Invalid Item";
            this.columnHeader4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeader4.Width = 98;
            // 
            // columnHeader5
            // 
            this.columnHeader5.Text = "Invalid Item";
            this.columnHeader5.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeader5.Width = 98;
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "CaratDn.ico");
            this.imageList1.Images.SetKeyName(1, "CaratUp.ico");
            // 
            // ArchivePollView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Controls.Add(this.listView1);
            this.Controls.Add(this.toolStrip1);
            this.Name = "ArchivePollView";
            this.Size = new System.Drawing.Size(678, 383);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        // Display an error message and shut the sequnce collection down
        private void ShowError(string msg)
        {
            // Re-enabling the Collect button here returns the view to idle on every abort path,
            // including failures reported by the communications callbacks.
            MessageBox.Show(this, msg, "Collection Sequence Aborted",
                                MessageBoxButtons.OK, MessageBoxIcon.Error);
            toolStripButtonCollect.Enabled = true;
        }
        /// <summary>
        /// Counts item columns, skipping the timestamp column, that are wider than 2 pixels.
        /// SendGroupToList narrows unused columns to exactly 2, so they drop out. For example, a
        /// file with three headers leaves columns 3 and 4 at width 2, and the count is 2.
        /// </summary>
        private int GetValidItemCount()
        {
            int numItems = 0;
            for (int c = 1; c < listView1.Columns.Count; c++)
            {
                if (listView1.Columns[c].Width > 2)
                {
                    numItems++;
                }
            }
            return numItems;
        }
        /// <summary>
        /// Upper limit on records fetched by a single device request.
        /// </summary>
        private const int MaxRecordsPerPoll = 10;
        /// <summary>
        /// Start the sequence collection
        /// </summary>
        private void toolStripButtonCollect_Click(object sender, EventArgs e)
        {
            // Headers are restored before GetValidItemCount runs, so columns narrowed by a loaded
            // file count again.
            if (savedColumns != null)
            {
                for (int c = 0; c < listView1.Columns.Count; c++)
                {
                    savedColumns[c].Restore(listView1.Columns[c]);
                }
                savedColumns = null;
            }
            toolStripLabelFileName.Text = string.Empty;
            toolStripLabelFileName.ToolTipText = string.Empty;

            // Stays disabled until ShowError, ShowData or ExecuteCollection with nothing
            // outstanding turns it back on.
            toolStripButtonCollect.Enabled = false;
            archiveRecords.Clear();

            archiveItemsPerRecord = GetValidItemCount();

            if (archiveItemsPerRecord > Device.ARCHIVE_SETUP.MAX_ARCHIVE_ITEMS)
            {
                archiveItemsPerRecord = Device.ARCHIVE_SETUP.MAX_ARCHIVE_ITEMS;
            }
            if (archiveItemsPerRecord < 1)
            {
                ShowError("There are no valid items to collect from the device");
                return;
            }
            // For example, 4 items give 4 + 4 * 4 = 20 bytes per record.
            archiveRecordSize = 4 + archiveItemsPerRecord * 4;//record size

            // Integer division drops any partial record at the end of archive memory.
            archiveIndexMax = Device.ARCHIVE_SETUP.MAX_ARCHIVE_SIZE / archiveRecordSize;
            // archiveIndex is parsed straight from the text box. A negative value selects the
            // device's own current index below.
            if (!Int32.TryParse(toolStripTextBoxFirstRecord.Text, out archiveIndex) ||
                !Int32.TryParse(toolStripTextBoxCountRecords.Text, out archiveItemsOutstanding))
            {
                ShowError("'First Record' and 'Number Of Records' fields in toolbar must be whole numbers");
                return;
            }

            if (archiveItemsOutstanding < 1)
            {
                ShowError("There are no items to collect in 'Number Of Records' field in toolbar");
                return;
            }
            // The clamped count is written back so the toolbar shows what will actually be
            // collected.
            if (archiveItemsOutstanding > archiveIndexMax)
            {
                archiveItemsOutstanding = archiveIndexMax;
                toolStripTextBoxCountRecords.Text = archiveIndexMax.ToString();
            }

            // A negative first record means: read the 2-byte Archive Index from the device's
            // CONTROL area first. The request completes asynchronously in
            // OnReceiveDataArchiveIndex, which then starts the collection. A false return from
            // SendRequest means the interface is offline.
            if (archiveIndex < 0)
            {
                Device.VAR_ATTRIBUTE variable = GetVariable("Archive Index");
                if (variable.MemoryArea != Device.VARACCESS.CONTROL)
                {
                    ShowError("Archive Index not available from device. Re-load device or set 'First Record' field to a value greated than -1");
                    return;
                }
                if (!GetMainForm().SendRequest(string.Empty, 0,
                                                variable.MemoryArea,
                                                variable.Offset,
                                                2,
                                                OnReceiveDataArchiveIndex))
                {
                    ShowError("User Interface is not online with device.  Enable communications before collecting archives");
                    return;
                }
            }
            else
            {
                ExecuteCollection(true);
            }
        }
        /// <summary>
        /// Takes the device's current archive index from the first two bytes of the reply and
        /// starts the first chunk request.
        /// </summary>
        private void OnReceiveDataArchiveIndex(CommunicationsServer.ResponseCode code, MemoryStream stream)
        {
            if (code != GarbeLor.CommunicationsServer.ResponseCode.Success)
            {
                ShowError("Communications failed.  Could not access Archive Index from device.");
                return;
            }

            stream.Seek(0, SeekOrigin.Begin);
            archiveIndex = Serialization.ReadUInt16(stream);
            ExecuteCollection(true);
        }
        /// <summary>
        /// Requests the next chunk of records. It is called with true once to begin and with false
        /// by OnReceiveData after each reply. Only the first request carries the total expected
        /// byte count (0 otherwise) and stamps the start time.
        /// </summary>
        private void ExecuteCollection(bool isFirstRecord)
        {
            int numBytesOutstanding = 0;
            if (isFirstRecord)
            {
                numBytesOutstanding = archiveRecordSize * archiveItemsOutstanding;
                archiveStartCollection = DateTime.Now.Ticks;
            }
            if (archiveItemsOutstanding > 0)
            {
              int numItems = (archiveItemsOutstanding > MaxRecordsPerPoll)
                     ? MaxRecordsPerPoll : archiveItemsOutstanding;

              // Reads move backwards from archiveIndex. An index of zero or below wraps to the top
              // of archive memory.
              if (archiveIndex <= 0)
              {
                 archiveIndex = archiveIndexMax;
              }

              // Worked example with archiveIndex 25 and 30 records outstanding: records 15 to 24
              // are read first, then 5 to 14. On the third pass recIndex would be -5, so it is
              // clamped to 0 and numItems to 5, reading records 0 to 4. The next pass starts at
              // index 0 and wraps to archiveIndexMax.
              int recIndex = archiveIndex - numItems;
              if (recIndex < 0)
              {
                 recIndex = 0;
                 numItems = archiveIndex;
              }

              // Byte offset of the first requested record. The length is at most MaxRecordsPerPoll
              // records and is sent as a 16-bit count.
              uint memoryOffset = (uint)(recIndex * archiveRecordSize);
              ushort numBytesToSend = (ushort)(archiveRecordSize * numItems);

              string sequenceDialog = string.Format("Remainig Records: {0}", 
                                       archiveItemsOutstanding);

              if (!GetMainForm().SendRequest(
                                        sequenceDialog,
                                        numBytesOutstanding,
                                        GarbeLor.Device.VARACCESS.ARCHIVE,
                                        memoryOffset,
                                        numBytesToSend,
                                        OnReceiveData
                                       ))
              {
                 ShowError("User Interface is not online with device.  Enable communications before collecting archives");
              }
            }
            else
            {
                toolStripButtonCollect.Enabled = true;
            }
        }
        /// <summary>
        /// Handles one chunk reply. Replies shorter than 4 bytes count as failures. Records are
        /// parsed until the stream ends, and count includes records that AddSorted discards, so the
        /// index and outstanding total advance by records read rather than records kept. The method
        /// either requests the next chunk or shows the data.
        /// </summary>
        private void OnReceiveData(CommunicationsServer.ResponseCode code, MemoryStream stream)
        {
            if (code != GarbeLor.CommunicationsServer.ResponseCode.Success)
            {
                ShowError("Communications failed. Could not complete collection");
                return;
            }
            if (stream.Length < 4)
            {
                ShowError("Communications failed. Could not complete collection");
                return;
            }
            int count = 0;
            stream.Seek(0, SeekOrigin.Begin);
            while (stream.Position < stream.Length)
            {
                AddSorted(stream);
                count++;
            }
            archiveItemsOutstanding -= count;
            archiveIndex -= count;

            if (archiveItemsOutstanding > 0)
            {
              ExecuteCollection(false);
            }
            else
            {
              ShowData(archiveItemsPerRecord);
            }
        }
        /// <summary>
        /// Reads one record from the stream: a 32-bit seconds value, then archiveItemsPerRecord
        /// floats, in that order.
        /// </summary>
        private void AddSorted(MemoryStream stream)
        {
            // read in the archive values
            float[] samples = new float[archiveItemsPerRecord];
            uint secsSinceEpoch = Serialization.ReadUInt32(stream);
            for (int v = 0; v < samples.Length; v++)
            {
                samples[v] = Serialization.ReadSingle(stream);
            }

            // create a new archive record and sort it given the timestamp
            ArchiveStore.Record newRecord = new ArchiveStore.Record(secsSinceEpoch, samples);
            // Records stamped a year or more before or after the collection start are read from
            // the stream but not kept.
            long delta = Math.Abs(archiveStartCollection - newRecord.Timestamp.Ticks);
            if (delta < 365L * TimeSpan.TicksPerDay)
            {
                // The record is inserted before the first stored record that compares below it
                // under Record.Compare. The scan is linear, so each insert costs up to Count
                // comparisons.
                for (int index = 0; index < archiveRecords.Count; index++)
                {
                    if (archiveRecords[index].Compare(newRecord) < 0)
                    {
                        archiveRecords.Insert(index, newRecord);
                        return;
                    }
                }

                // the new sample is the minimum timestamp so far
                archiveRecords.Add(newRecord);
            }

        }
        /// <summary>
        /// Rebuilds the list from archiveRecords. Each row's first cell is "(nnnn) - " plus the
        /// record text, for example "(0007) - " for the seventh record; the clipboard copy strips
        /// this prefix. Raw sample values go into the sub-item Tags for numeric sorting. The
        /// timestamp cell's Tag is the record's hash code, so sorting that column compares hash
        /// codes numerically.
        /// </summary>
        private void ShowData(int numItems)
        {
            listView1.BeginUpdate();
            listView1.Items.Clear();
            int count = 0;

            // display the archive records
            foreach (ArchiveStore.Record record in archiveRecords)
            {
                count++;
                ListViewItem item = new ListViewItem(
                                        string.Format("({0:D4}) - {1}", count, record.ToString()));
                for (int p = 0; p < numItems; p++)
                {
                    item.SubItems.Add(MainForm.FormatText(auxItems[p], record.GetValue(p), cal, true));
                    item.SubItems[p + 1].Tag = record.GetValue(p);
                }
                item.SubItems[0].Tag = (uint)record.GetHashCode();
                listView1.Items.Add(item);
            }

            // The timestamp column is sized to its content and the item columns to their header
            // text.
            listView1.Columns[0].AutoResize(ColumnHeaderAutoResizeStyle.ColumnContent);
            for (int t = 0; t < numItems; t++)
            {
                listView1.Columns[t + 1].AutoResize(ColumnHeaderAutoResizeStyle.HeaderSize);
            }

            listView1.EndUpdate();
            toolStripButtonCollect.Enabled = true;
        }
        private class ListViewItemComparer : IComparer
        {
            private int col;
            private bool canCompare;
            private bool inv;
            public ListViewItemComparer(int column, bool invert, ListView lv)
            {
                col = column;
                inv = invert;
                object firstTag = (lv.Items.Count > 0) ? lv.Items[0].SubItems[col].Tag : null;
                canCompare = (firstTag != null) && (!(firstTag is string));
            }
            public int Compare(object x, object y)
            {
                int returnVal = 0;
                ListViewItem.ListViewSubItem i1 = ((ListViewItem)x).SubItems[col];
                ListViewItem.ListViewSubItem i2 = ((ListViewItem)y).SubItems[col];

                double d1 = 0;
                double d2 = 0;

                if (canCompare)
                {
                    try
                    {
                        d1 = Convert.ToDouble(i1.Tag);
                        d2 = Convert.ToDouble(i2.Tag);
                    }
                    catch
                    {
                        canCompare = false;
                    }
                }

                if (!canCompare)
                {
                    returnVal = String.Compare(i1.Text, i2.Text);
                }
                else if (d1 != d2)
                {
                    returnVal = ((d1 > d2) ? 1 : (-1));
                }
                return (inv) ? (returnVal * -1) : returnVal;
            }
        }
        /// <summary>
        /// Clicks on an empty list are ignored. A column without a caret (-1) gets the down caret
        /// and a non-inverted sort, and every other column's caret is cleared. Clicking a column
        /// with the down caret switches it to up with an inverted sort, and clicking it again
        /// switches back. Assigning ListViewItemSorter re-sorts the rows. Because column 0 starts
        /// with the up caret, the first click on it gives a non-inverted sort.
        /// </summary>
        private void listView1_ColumnClick(object sender, ColumnClickEventArgs e)
        {
            if (listView1.Items.Count > 0)
            {
                switch (listView1.Columns[e.Column].ImageIndex)
                {
                    case 0:
                        listView1.Columns[e.Column].ImageIndex = 1;
                        listView1.ListViewItemSorter = new ListViewItemComparer(e.Column, true, listView1);
                        break;
                    case 1:
                        listView1.Columns[e.Column].ImageIndex = 0;
                        listView1.ListViewItemSorter = new ListViewItemComparer(e.Column, false, listView1);
                        break;
                    case -1:
                    default:
                        for (int c = 0; c < listView1.Columns.Count; c++)
                        {
                            if (c == e.Column)
                            {
                                listView1.Columns[c].ImageIndex = 0;
                            }
                            else
                            {
                                listView1.Columns[c].ImageIndex = -1;
                            }
                        }
                        listView1.ListViewItemSorter = new ListViewItemComparer(e.Column, false, listView1);
                        break;
                }
            }
        }
        // Config file that keeps the last folder
        private string ConfigFile
        {
            get
            {
                // The config file sits in the same folder as the executable.
                return Path.Combine(Path.GetDirectoryName(Application.ExecutablePath), "ArchiveView.config");
            }
        }
        private void InitializeFileDialog(FileDialog fileDlg)
        {
            // The first filter entry matches the .archive extension, and the second matches all
            // files.
            fileDlg.Filter = string.Format("{0} (*{1})|*{1}|All files (*.*)|*.*", 
                                "Archvie File",
                                ".archive");
            // Open dialogs require an existing file. The Save handler turns this back off after
            // calling here.
            fileDlg.CheckFileExists = true;
            fileDlg.AddExtension = true;
            fileDlg.FilterIndex = 1;        // first filter
            fileDlg.RestoreDirectory = false;
            if (lastDirectory != string.Empty)
            {
                fileDlg.InitialDirectory = lastDirectory;
            }
        }
        /// <summary>
        /// Reads a group from an archive file. If the file is missing, its first string differs
        /// from FileGUID, or the second object is not a Group, the default value is returned, and
        /// callers check IsValid before using it. Errors during reading are shown in a message box
        /// and the stream is still closed.
        /// </summary>
        private ArchiveStore.Group LoadFile(string fileName)
        {
            ArchiveStore.Group grp = default(ArchiveStore.Group);

            if (File.Exists(fileName))
            {
                // The config file is rewritten only when the folder actually changes.
                if (Path.GetDirectoryName(fileName) != lastDirectory)
                {
                    lastDirectory = Path.GetDirectoryName(fileName);

                    StreamWriter writer = new StreamWriter(ConfigFile);
                    writer.Write(lastDirectory);
                    writer.Close();
                }

                FileStream fs = new FileStream(fileName, FileMode.Open);
                BinaryFormatter formatter = new BinaryFormatter();
                formatter.Binder = new ArchiveFileBinder();
                try
                {
                    string guid = (string)formatter.Deserialize(fs);
                    if (guid == FileGUID)
                    {
                        object o = formatter.Deserialize(fs);

                        if (o is ArchiveStore.Group)
                        {
                            grp = (ArchiveStore.Group)o;
                        }
                    }
                    toolStripLabelFileName.Text = string.Format("File: {0}",
                        Path.GetFileNameWithoutExtension(fileName));
                    toolStripLabelFileName.ToolTipText = string.Format("Created: {0} {1}",
                            grp.CreationDate.ToLongDateString(),
                            grp.CreationDate.ToLongTimeString());
                }
                catch (Exception ex)
                {
                    MessageBox.Show(this, ex.Message, "Could not open the archive file",
                                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                fs.Close();
            }
            return grp;
        }
        /// <summary>
        /// An archive file holds its GUID string and one Group of records, so no other type is
        /// read from it.
        /// </summary>
        private class ArchiveFileBinder : SerializationBinder
        {
            /// <summary>
            /// Only allows string, float, types nested in ArchiveStore, and Collection or List of
            /// Record, including arrays of any of these. Any other type, or a name that does not
            /// resolve, throws SerializationException. That stops Deserialize, and LoadFile's catch
            /// then shows the error.
            /// </summary>
            public override Type BindToType(string assemblyName, string typeName)
            {
                Type type = Type.GetType(string.Format("{0}, {1}", typeName, assemblyName));
                Type item = (type != null && type.IsArray) ? type.GetElementType() : type;
                if (item != null && (item == typeof(string) || item == typeof(float) ||
                    item.DeclaringType == typeof(ArchiveStore) ||
                    item == typeof(Collection<ArchiveStore.Record>) || item == typeof(List<ArchiveStore.Record>)))
                {
                    return type;
                }
                throw new SerializationException(string.Format("{0} is not part of an archive file", typeName));
            }
        }
        /// <summary>
        /// FileMode.Create replaces any existing file. The GUID string is written before the group,
        /// matching the order LoadFile reads them in.
        /// </summary>
        private void SaveFile(string fileName, ArchiveStore.Group group)
        {
                FileStream fs = new FileStream(fileName, FileMode.Create);
                BinaryFormatter formatter = new BinaryFormatter();
                formatter.Serialize(fs, FileGUID);
                formatter.Serialize(fs, group);
                fs.Close();
        }
        /// <summary>
        /// Shows a loaded group. The current headers are captured first, the group's headers are
        /// then applied from column 0, and the leftover columns shrink to width 2. For example, 3
        /// headers retitle columns 0 to 2, narrow columns 3 and 4, and call ShowData(2). The
        /// group's records replace archiveRecords and are formatted with the current device's
        /// auxItems.
        /// </summary>
        private void SendGroupToList(ArchiveStore.Group group)
        {
            if (group.IsValid)
            {
                savedColumns = new ColumnData[listView1.Columns.Count];
                for (int c = 0; c < listView1.Columns.Count; c++)
                {
                    savedColumns[c] = new ColumnData(listView1.Columns[c]);
                }
                int itemCount = (group.ColumnHeaders.Length < listView1.Columns.Count)
                                    ? group.ColumnHeaders.Length : listView1.Columns.Count;
                for (int c = 0; c < itemCount; c++)
                {
                    listView1.Columns[c].Text = group.ColumnHeaders[c];
                }
                for (int c = itemCount; c < listView1.Columns.Count; c++)
                {
                    listView1.Columns[c].Width = 2;
                }

                archiveRecords.Clear();
                // show the data in grid
                foreach (ArchiveStore.Record record in group)
                {
                    archiveRecords.Add(record);
                }
                ShowData(itemCount - 1);
            }
        }
        /// <summary>
        /// Copies the rows as tab-separated text with a newline between rows and none after the
        /// last. For the first cell, only the text between the first and second '-' is kept, minus
        /// leading spaces, which drops the "(nnnn) - " row number.
        /// </summary>
        private void copyToClipboardToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (listView1.Items.Count > 0)
            {
                Clipboard.Clear();

                StringBuilder sb = new StringBuilder();

                int maxRows = listView1.Items.Count - 1;
                int rows = 0;

                foreach (ListViewItem item in listView1.Items)
                {
                    int maxColumns = item.SubItems.Count - 1;
                    int columns = 0;
                    for (int x = 0; x < item.SubItems.Count; x++)
                    {
                        if (x == (0))
                        {
                            string txt = item.SubItems[x].Text;
                            string actual = txt.Split('-')[1].TrimStart(' ');
                            sb.Append(actual);
                        }
                        else
                        {
                            sb.Append( item.SubItems[x].Text );
                        }
                        if (columns != maxColumns)
                        {
                            sb.Append('\t');
                        }
                        else if (rows < maxRows)
                        {
                            sb.Append('\n');
                        }
                        columns++;
                    }
                    rows++;
                }

                Clipboard.SetData(DataFormats.Text, sb.ToString());
            }
        }

        /// <summary>
        /// Writes the current records in archiveRecords order, which is not necessarily the
        /// on-screen sort order. Headers are the timestamp title plus the visible item columns,
        /// picked by the same width rule as GetValidItemCount so the array is filled exactly. The
        /// group is tagged with devGuid.
        /// </summary>
        private void saveToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (archiveRecords.Count > 0)
            {
                int columns = GetValidItemCount();
                if (columns > 0)
                {
                    SaveFileDialog fileDlg = new SaveFileDialog();
                    InitializeFileDialog(fileDlg);
                    fileDlg.CheckFileExists = false;
                    if (fileDlg.ShowDialog() == DialogResult.OK)
                    {
                        string[] items = new string[columns + 1];
                        items[0] = listView1.Columns[0].Text;
                        columns = 1;
                        for (int x = 1; x < listView1.Columns.Count; x++)
                        {
                            if (listView1.Columns[x].Width > 2)
                            {
                                items[columns++] = listView1.Columns[x].Text;
                            }
                        }
                        ArchiveStore.Group grp = new ArchiveStore.Group(items, devGuid);
                        foreach (ArchiveStore.Record record in archiveRecords)
                        {
                            grp.Add(record);
                        }
                        SaveFile(fileDlg.FileName, grp);
                    }
                }
            }
        }

        private void openExistingToolStripMenuItem_Click(object sender, EventArgs e)
        {
            OpenFileDialog fileDlg = new OpenFileDialog();
            InitializeFileDialog(fileDlg);
            if (fileDlg.ShowDialog() == DialogResult.OK)
            {
                SendGroupToList(LoadFile(fileDlg.FileName));
            }
        }

        /// <summary>
        /// Merges the current records into a chosen file. Records already in the file, as judged by
        /// Group.Contains, are skipped. The file is rewritten only if something was added, and the
        /// merged group, with the file's headers, then becomes the displayed set.
        /// </summary>
        private void appendToFileToolStripMenuItem_Click(object sender, EventArgs e)
        {
            OpenFileDialog fileDlg = new OpenFileDialog();
            InitializeFileDialog(fileDlg);
            if (fileDlg.ShowDialog() == DialogResult.OK)
            {
                ArchiveStore.Group grp = LoadFile(fileDlg.FileName);
                if (grp.IsValid)
                {
                    int recCount = 0;
                    foreach (ArchiveStore.Record record in archiveRecords)
                    {
                        if (!grp.Contains(record))
                        {
                            grp.Add(record);
                            recCount++;
                        }
                    }
                    if (recCount > 0)
                    {
                        SaveFile(fileDlg.FileName, grp);
                    }
                    SendGroupToList(grp);
                }
            }
        }
    }
}
