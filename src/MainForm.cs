/*
 * Main window of a desktop tool that edits an analyzer's configuration, keeps it in one Device
 * object, and moves it between files, on-screen views and a connected unit. DeviceToView gathers
 * every control whose Tag is a TagItem into tagGroups keyed by memory section and writes the
 * active load into them; ViewToDevice reads the controls back; change handlers hooked at load mark
 * the title dirty. Logon and Apply Changes are state machines driven by CommunicationsServer
 * callbacks: each reply calls OnReceiveDataRead or OnReceiveDataWrite, which advances
 * currentLoadState and queues the next request. Scan polling chains RESULT and RTC reads, plus a
 * TREND read on every tenth RTC reply, off a 200 ms timer. A UDP broadcast finds network units and
 * adds them to the port list, and user settings are kept in a '+'-separated line in a file beside
 * the executable.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Net;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Text;
using System.Windows.Forms;

using GarbeLor;
using GarbeLor.Device;
using GarbeLor.Views;
using GarbeLor.Properties;

namespace GarbeLor
{
    /**
     * 
     * The main structure of the software is called MainForm.
     */
    public class MainForm : Form
    {
        /// <summary>
        /// When true the title shows the full path of the active file; otherwise it shows only the
        /// name without its extension. The value is saved and restored through the settings line.
        /// </summary>
        private bool longFileNames;
        /// <summary>
        /// Port currently being probed by the automatic port search. It is left empty when the
        /// search has run out of ports without an answer.
        /// </summary>
        private string seekPortID = string.Empty;
        /// <summary>
        /// Counts RTC replies between TREND reads. ScanIO sets it to 100 when polling starts, so
        /// the first RTC reply already passes the threshold of 10 and reads the trend.
        /// </summary>
        private int pollCount;
        /// <summary>
        /// True while scan polling is wanted. The reply callbacks copy it into scanTimer.Enabled,
        /// so clearing it stops the chain after the request in flight.
        /// </summary>
        private bool isPolling;
        /// <summary>
        /// Full path of the current configuration file, or empty when none. It should be set
        /// through ActiveFile so that the window title and lastFileDirectory stay in step.
        /// </summary>
        private string activeFileID = string.Empty;
        private bool isDirty;
        /// <summary>
        /// Directory of the last active file. Automatic file naming places new names in it.
        /// </summary>
        private string lastFileDirectory = string.Empty;
        private bool toolTipsEnabled = true;
        private bool autoLogonEnabled = true;

        /// <summary>
        /// Created from the saved settings in MainForm_Load, or with defaults when the settings
        /// hold none. Later code calls it without a null check, so it must exist after load.
        /// </summary>
        private FileNaming fileNaming = null;
        
        /// <summary>
        /// Prefixes that tag each '+'-separated item of the settings line. On load, an item is
        /// recognised with Contains and its value is what remains after Replace removes the prefix.
        /// Keys without a colon are followed directly by the value, for example "LongNamesTrue".
        /// </summary>
        private static string savedPortID = "PortID:";
        private static string savedFileID = "FileID:";
        private static string savedDirID = "DirectoryID:";
        private static string savedLongFileNames = "LongNames";
        private static string savedToolTips = "ToolTips";
        private static string savedAutoLogon = "AutoLogon";
        private static string savedNaming = "FileNaming:";
        private static string savedPosition = "PositionInfo:";
        /// <summary>
        /// Start of every window title. IsDirty inserts its '*' at the length of this text.
        /// </summary>
        private static string titleName = "Mibedor: H2S Analyzer";
        private static string deviceAddress = "DeviceAddress";
        private static string savedDiscoveryAddress = "DiscoveryAddress:";

        /// <summary>
        /// Static handle to this form's device, set in the constructor, so other classes can reach
        /// the active configuration without a reference to the form.
        /// </summary>
        public static GarbeLor.Device.Device LoadedDevice = null;

        /// <summary>
        /// Queues reads and writes to the unit and reports each reply through the callback given
        /// with the request. It also owns CommManager, which opens, closes and reports the state of
        /// the link.
        /// </summary>
        private CommunicationsServer comm = new CommunicationsServer();
        /// <summary>
        /// Drives scan polling. Each tick turns the timer off, and the reply chain turns it back
        /// on, so no more than one poll cycle is outstanding.
        /// </summary>
        private System.Windows.Forms.Timer scanTimer = new System.Windows.Forms.Timer();
        /// <summary>
        /// View that hover help searches for tagged controls. Tab clicks and the factory/user
        /// switch update it.
        /// </summary>
        private Control pageInView;
        /// <summary>
        /// Waits 500 ms after the mouse moves in help mode before looking up the field under the
        /// cursor.
        /// </summary>
        private System.Windows.Forms.Timer hoverTimer = new System.Windows.Forms.Timer();
        /// <summary>
        /// Screen point where the current hover wait began. Moves of more than 10 pixels from it
        /// start a new wait.
        /// </summary>
        private Point hoverStart;
        private FormToolTip textBoxToolTip = new FormToolTip();
        private ScanIOViewControl scanioRef;


        /**
         * This section is the callback logic for the software when the user selects a configuration file to manage.  
         * The file is loaded by osftware and the configuration information is placed on the screen for usage.  
         * The binary software dumps the information from the configuration file to the screen and initialized the software for managing the configuaration define by the file
         */
		private GarbeLor.Device.Device device = new GarbeLor.Device.Device();
		/// <summary>
		/// Browsable items of the active load, or null when no configuration is loaded.
		/// </summary>
		public Collection<BrowsableItem> BrowseItems 
		{ 
			get 
			{ 
				if (device.ActiveLoad != null) 
					return device.ActiveLoad.Items; 
				else 
					return null; 
			} 
		}

		/// <summary>
		/// Calibration section of the active load, refreshed by DeviceToView. LabelSet passes it to
		/// FormatText so that calibrated values are scaled by its gains.
		/// </summary>
		private SYSTEM_CAL calData;
		/// <summary>
		/// One TagGroup per group ID, each listing every control bound to a field of that section.
		/// DeviceToView rebuilds it, and polling and writes use it to refresh controls by group.
		/// </summary>
		private Collection<TagGroup> tagGroups = new Collection<TagGroup>();
        /// <summary>
        /// Set while code writes values into controls, so that the change events this raises do not
        /// mark the configuration dirty.
        /// </summary>
        private bool isUpdate;

        /// <summary>
        /// An empty name skips FileOpen, and a failed open clears the name, so the title then shows
        /// no file. The status labels and all views are still refreshed from whatever ActiveLoad
        /// holds. The device name label changes only for loads read from a unit. DeviceToView also
        /// clears the dirty flag.
        /// </summary>
        private void LoadDeviceFromFile(string fileName)
        {
            if ((!String.IsNullOrEmpty(fileName)) && !device.FileOpen(fileName))
                fileName = string.Empty;

            if (device.ActiveLoad != null)
            {
                if (device.ActiveLoad.Origin == CONFIG_SOURCE.ConfigFromUnit)
                    toolStripStatusLabelDeviceName.Text = device.ActiveLoad.Title;
                toolStripStatusLabelDeviceRevision.Text = device.ActiveLoad.GetRange();
            }
            ActiveFile = fileName;

            DeviceToView();
        }

        /**
         * Public method that can be called by a view to send a command to the logged in device.
         * @param va A VarAttribute that contains the region of memory to access and the physical offset to the data
         * @param stream The data stream stores the information that will be written out.
         * @return A boolean value, true = the request is in the transmit queue, false = no device is not ready for commands
         */
        public bool SendCommand(VAR_ATTRIBUTE va, MemoryStream stream, TagItem ti)
        {
            // After the write is queued, a float written to PARAMSYS or EEROM is read back from
            // the stream and pushed into every control bound to the same TagItem, so other views
            // show it without a new read from the unit.
            bool ret = SendCommand(va, stream);

            if ((ret) && ((va.MemoryArea == VARACCESS.PARAMSYS) || (va.MemoryArea == VARACCESS.EEROM)))
                if (va.Cast == DT.SFLT)
                {
                    // Rewinds the caller's stream so that the float is read from its first byte
                    // rather than from where writing left the position.
                    stream.Seek(0, SeekOrigin.Begin);
                    UpdateTagItem(ti, Serialization.ReadSingle(stream));
                }

            return ret;
        }

        /// <summary>
        /// Queues the write only when a configuration is loaded and the link is online. True means
        /// the request was queued, not that the unit accepted it. Without a callback, the reply is
        /// not reported to the caller.
        /// </summary>
        public bool SendCommand(VAR_ATTRIBUTE va, MemoryStream stream)
        {
            if ((device.ActiveLoad != null) && (comm.CommManager.IsOnline(device)))
            {
                comm.Write(string.Empty, 0, device, (int)va.MemoryArea, va.Offset, stream, null);
                return true;
            }

            return false;
        }

        /// <summary>
        /// Same checks as the overload above, but the reply is passed to pCallback.
        /// </summary>
        public bool SendCommand(VAR_ATTRIBUTE va, MemoryStream stream, CommunicationsServer.OnReceiveData pCallback)
        {
            if ((device.ActiveLoad != null) && (comm.CommManager.IsOnline(device)))
            {
                comm.Write(string.Empty, 0, device, (int)va.MemoryArea, va.Offset, stream, pCallback);
                return true;
            }

            return false;
        }

        /// <summary>
        /// Queues a read of pCount units from section sec at key pKey when a load exists and the
        /// link is online. pMsg and pJobSize are passed through to comm.Read unchanged, and the
        /// reply goes to pCallback.
        /// </summary>
        public bool SendRequest(string pMsg, int pJobSize, VARACCESS sec, uint pKey, ushort pCount, CommunicationsServer.OnReceiveData pCallback)
        {
            if ((device.ActiveLoad != null) && (comm.CommManager.IsOnline(device)))
            {
                comm.Read(pMsg, pJobSize, device, (int)sec, pKey, pCount, pCallback);
                return true;
            }

            return false;
        }

        public void SaveActiveLoad(string fileName)
        {
            // fileName is taken relative to the executable's folder; Path.Combine returns an
            // absolute fileName unchanged.
            string filename = Path.Combine(Path.GetDirectoryName(Application.ExecutablePath), fileName);
            device.FileSave(filename);
        }

        /// <summary>
        /// Maps the FILESTORE items of a file beside the executable into the active load. The views
        /// are not refreshed here.
        /// </summary>
        public void ConvertConfigurationToActive(string fileName)
        {
            string filename = Path.Combine(Path.GetDirectoryName(Application.ExecutablePath), fileName);
            GarbeLor.Device.Device.ImportItems items = new GarbeLor.Device.Device.ImportItems(VARACCESS.FILESTORE);
            device.MapLoadToActive(items, filename);
        }

        /// <summary>
        /// Returns the raw section object of the active load, or null when nothing is loaded.
        /// </summary>
        public object GetSection(VARACCESS sectionId)
        {
            if (device.ActiveLoad != null)
                return device.ActiveLoad.GetSection(sectionId);
            else
                return null;
        }

        public string GetActiveLoadGuid()
        {
            return device.ActiveLoadGuid;
        }

        public string GetActiveLoadRev()
        {
            return device.ActiveLoadRev;
        }

        /// <summary>
        /// Exposes the form's single CommunicationsServer so views and dialogs queue requests on
        /// the same link.
        /// </summary>
        public CommunicationsServer Server
        {
            get
            {
                return comm;
            }
        }

        /**
         * Utility routines to maintain the naming status on the MainForm
         * 
         * All filenames passed in should be the absolut path and name for the file
         */
        private bool IsDirty
        {
            get { return isDirty; }
            // The '*' goes right after titleName, so Text must start with titleName, which
            // ActiveFile ensures. Example: "Mibedor: H2S Analyzer* - [unit7]". Clearing the flag
            // removes every '*' in the title.
            set 
            {
                // Setting the current value again does nothing, so the '*' is never inserted
                // twice.
                if (value != isDirty)
                {
                    isDirty = value;
                    if (value == false)
                        this.Text = this.Text.Replace("*", string.Empty);
                    else
                        this.Text = this.Text.Insert(titleName.Length, "*");
                }
            }
        }

        private string ConfigFile
        {
            // Settings file beside the executable. MainForm_Load reads its first line, and
            // FormClosing overwrites it.
            get { return System.IO.Path.Combine(Path.GetDirectoryName(Application.ExecutablePath), "GarbeLor.cfgu"); }
        }

        private string NetInfoFile
        {
            // File beside the executable that holds the saved list of network units.
            get { return System.IO.Path.Combine(Path.GetDirectoryName(Application.ExecutablePath), "GarbeLor.netdev"); }
        }

        /// <summary>
        /// Normalises the name, rebuilds the title and records the directory. A name without an
        /// extension gets ".hzn"; for example, a path ending in "unit7" becomes "unit7.hzn", and
        /// with short names the title becomes titleName + " - [unit7]". Null and empty both clear
        /// the file and leave the bare title. Because the title is rebuilt from titleName, any '*'
        /// is dropped.
        /// </summary>
        private string ActiveFile
        {
            get { return activeFileID; }
            set
            {
                if ((!string.IsNullOrEmpty(value)) && (!value.Equals(string.Empty)))
                {
                    string ext = Path.GetExtension(value);
                    if ((ext == null) || (ext.Equals(string.Empty)))
                        value += ".hzn";
                }

                activeFileID = (value != null) ? value : string.Empty;
                string name = activeFileID;
                if (!name.Equals(string.Empty))
                {
                    lastFileDirectory = System.IO.Path.GetDirectoryName(name);
                    if (!longFileNames)
                        name = System.IO.Path.GetFileNameWithoutExtension(name);
                    name = string.Format(" - [{0}]", name);
                }
                this.Text = titleName + name;
            }
        }

        /**
         * Property to start and stop the scan polling of the connected device
         */
        public bool ScanIO
        {
            get { return isPolling; }
            set
            {
                isPolling = value;
                if (value == true)
                {
                    pollCount = 100;
                    if (device.ActiveLoad != null)
                    {
                        SetDeviceOnline();
                        isPolling = comm.CommManager.IsOnline(device);
                    }
                }

                scanTimer.Enabled = isPolling;
            }
        }

        /// <summary>
        /// Stops polling at once and tells both scan views to show the halted state. DoEvents lets
        /// pending window messages run before the caller goes on. It is called before logon, apply,
        /// port enable, tab changes, view switching and firmware burning.
        /// </summary>
        private void ForcedScanHalt()
        {
            isPolling = false;
            scanTimer.Enabled = false;
            dummyViewControl1.HaltedScan();
            scanioRef.HaltedScan();
            Application.DoEvents();
        }
        
        /**
         * Constructor for the main form, initializes the components defined in the designer
         */
        public MainForm()
        {
            // Only call the initialize all components once
            InitializeComponent();

            // Collect all the communication ports on the device
            InitializePortInfo();
			
            // Must follow InitializePortInfo, which clears the port list; saved network units are
            // then added after "Auto" and the serial ports.
            InitializeNetworking();
            
            // Must run before HasCharting and HasMTLInterface are read below. Those two flags
            // decide whether the chart and MTL tabs are shown.
            EncryptionOptionService.Initialize();
            // Both key menu items start hidden. They keep their Ctrl+Alt shortcuts from the
            // designer.
            encryptToolStripMenuItem.Visible = false;
            encryptForMTLToolStripMenuItem.Visible = false;
            

            dummyViewControl1.Dock = DockStyle.Fill;

            // Setup the communication decorations
            comm.CommManager.SetDecorations(toolStripStatusLabelComm, toolStripProgressBarComm);
            comm.SetInfoLabel(toolStripStatusLabelInfo);

            // Setup the views that will be maintained by the software
            scanioRef = new ScanIOViewControl();
            // Each view is added to panelDocument and linked to its tab button through the
            // button's Tag. Only the scan view starts visible and checked.
            AttachView(toolStripButtonTabScanIO, scanioRef, true);
            AttachView(toolStripButtonTabApplication, new ApplicationViewControl(), false);
            AttachView(toolStripButtonTabStream, new StreamViewControl(), false);
            AttachView(toolStripButtonTabAlarm, new AlarmViewControl(), false);
            AttachView(toolStripButtonTabConfiguration, new CalibrationViewControl(), false);
            AttachView(toolStripButtonTabLCDSetup, new DisplaySetupView(), false);
            AttachView(toolStripButtonTabArchiveSetup, new ArchiveSetupView(), false);
            AttachView(toolStripButtonTabArchiveView, new ArchivePollView(), false);
            AttachView(toolStripButtonTabModbus, new ModbusSetupView(), false);
            AttachView(toolStripButtonTabChart, new ProcessChartView(), false);
            AttachView(toolStripButtonTabMTL, new MTLSetupView(comm), false);

            // Logic to turn on the charting tab if the file exists in AppFolder with 
            // appropriate filename
            toolStripButtonTabChart.Visible = EncryptionOptionService.HasCharting;
            toolStripButtonTabMTL.Visible = EncryptionOptionService.HasMTLInterface;

            // The window icon is built from a resource bitmap whose transparent colour is taken
            // from the bitmap itself.
            Bitmap b = new Bitmap(Resources.elogobig);
            b.MakeTransparent();
            this.Icon = Icon.FromHandle(b.GetHicon());

            // Construct and scanner and hover tiimer
            scanTimer.Interval = 200;
            scanTimer.Enabled = false;
            scanTimer.Tick += new EventHandler(scanTimer_Tick);

            hoverTimer.Interval = 500;
            hoverTimer.Enabled = false;
            hoverTimer.Tick += new EventHandler(hoverTimer_Tick);

            // The factory view starts in view because the designer hides panelDocument and the tab
            // strip.
            pageInView = dummyViewControl1;

            textBoxToolTip.Hide();

            // The Device class is a context class for loading configuration files used by the software to edit the device parameters
            LoadedDevice = device;
        }

        /**
         * Construction Method for the user interface to manage the software on 
         * the Mibedor Device
         * 
         * This initialization routine locates all the communication ports on the device
         * that running the software.  The function places a set of serial comm ports on the
         * interface to bind the communication with the desired link
         */
        private void InitializePortInfo()
        {
            // "Auto" is always item 0. SetDeviceOnline treats index 0, or no selection, as a
            // request to search the ports, and the search starts at the item after it.
            Collection<string> list = CommSeek.EnumerateCommPorts();

            toolStripComboBoxPorts.Items.Clear();

            toolStripComboBoxPorts.Items.Add("Auto");
            foreach (string item in list)
                toolStripComboBoxPorts.Items.Add(item);
        }

        /**
         * Load routine for the Main Form.
         */
        private void MainForm_Load(object sender, EventArgs e)
        {
            // rename configuration file right away, since naming was
            // changed
            if (System.IO.File.Exists("GarbeLor.config"))
                System.IO.File.Move("GarbeLor.config", "GarbeLor.cfgu");

            // Change handlers are hooked before any file is loaded. Loading still leaves the file
            // clean because DeviceToView writes with isUpdate set and clears the flag at the end.
            RegisterControls();
            // Export menu entries come from the device's revision list, so they are built once
            // here.
            SetExportOptions();

            if (System.IO.File.Exists(ConfigFile))
            {
                StreamReader sr = new StreamReader(ConfigFile);
                string line = sr.ReadLine();
                sr.Close();
                if ((line != null) && (line != string.Empty))
                {
                    string[] items = line.Split('+');
                    foreach (string item in items)
                    {
                        // The tests run in this order, so each item is claimed by the first prefix
                        // it contains. FileID opens the file as soon as it is met. FormClosing
                        // writes FileID before LongNames, so the file is first titled with the
                        // short name.
                        if (item.Contains(savedPortID))
                            toolStripComboBoxPorts.SelectedIndex = toolStripComboBoxPorts.FindString(item.Replace(savedPortID, string.Empty));
                        else if (item.Contains(savedFileID))
                            LoadDeviceFromFile(item.Replace(savedFileID, string.Empty));
                        else if (item.Contains(savedDirID))
                            lastFileDirectory = item.Replace(savedDirID, string.Empty);
                        else if (item.Contains(savedLongFileNames))
                            longFileNames = bool.Parse(item.Replace(savedLongFileNames, string.Empty));
                        else if (item.Contains(savedToolTips))
                            toolTipsEnabled = bool.Parse(item.Replace(savedToolTips, string.Empty));
                        else if (item.Contains(savedAutoLogon))
                            autoLogonEnabled = bool.Parse(item.Replace(savedAutoLogon, string.Empty));
                        else if (item.Contains(savedNaming))
                            fileNaming = new FileNaming(item.Replace(savedNaming, string.Empty));
                        else if (item.Contains(savedPosition))
                            SetWindowPosition(item.Replace(savedPosition, string.Empty));
                        else if (item.Contains(deviceAddress))
                        {
                            // Setting the text also raises TextChanged, which passes the value to
                            // comm. The direct assignment to LocalAddress sets it again either
                            // way.
                            toolStripTextBoxDevAddr.Text = item.Replace(deviceAddress, string.Empty);
                            comm.LocalAddress = toolStripTextBoxDevAddr.Text;
                        }
                        else if (item.Contains(savedDiscoveryAddress))
                            discoveryAddress = IPAddress.Parse(item.Replace(savedDiscoveryAddress, string.Empty));
                    }
                }
            }

            // Without a saved naming setup, the default FileNaming is used, so later code can call
            // it without a null check.
            if (fileNaming == null)
                fileNaming = new FileNaming();

            longFileNamesToolStripMenuItem.Checked = longFileNames;
            autoLogonToolStripMenuItem.Checked = autoLogonEnabled;

            // Re-sets the title with the full path, because the file was titled while
            // longFileNames was still false.
            if (longFileNames)
                ActiveFile = activeFileID;

            UpdateToolTipEnable(toolTipsEnabled);

            // A saved port that is no longer present leaves FindString at -1, so the selection
            // falls back to "Auto".
            if (toolStripComboBoxPorts.SelectedIndex < 0)
                toolStripComboBoxPorts.SelectedIndex = 0;
        }

        /// <summary>
        /// Finds the first top-level menu whose text contains "File" ("&amp;File" matches) and, in
        /// it, the first item containing "Export". One entry is added per revision range, with
        /// "Rev." spelled out; for example, "Rev. 3" becomes "Revision 3...".
        /// exportAsToolStripMenuItem_Click reverses this text to pick the database.
        /// </summary>
        private void SetExportOptions()
        {
            ToolStripMenuItem fileP = null;
         
            for (int i = 0; i < menuStrip1.Items.Count; i++)
                if (menuStrip1.Items[i].Text.Contains("File"))
                {
                    fileP = (ToolStripMenuItem)menuStrip1.Items[i];
                    break;
                }

            if (fileP == null)
                return;

            for (int i = 0; i < fileP.DropDown.Items.Count; i++)
                if (fileP.DropDown.Items[i].Text.Contains("Export"))
                {
                    ToolStripMenuItem tp = (ToolStripMenuItem)fileP.DropDown.Items[i];
                    string[] revs = device.GetRangeList();

                    foreach (string item in revs)
                    {
                        string rev = item.Replace("Rev.", "Revision");
                        ToolStripMenuItem tsm = new ToolStripMenuItem(string.Format("{0}...", rev));
                        tsm.Click += new EventHandler(exportAsToolStripMenuItem_Click);
                        tsm.ToolTipText = string.Format("Save current configuration as a {0} configuration", rev);
                        tp.DropDown.Items.Add(tsm);
                    }
                    break;
                }
        }

        /**
         * Termination routine for the Main Form.  The function save the last known
         * interface values for the program so the user interface can be restored
         */
        private void MainForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Builds the line that MainForm_Load parses, in the same key order. The port text is
            // stored only when something is selected. The discovery address is written with
            // IPAddress.ToString, and the network units go to their own file.
            string saveString = savedPortID;
            saveString += (toolStripComboBoxPorts.SelectedIndex >= 0) ? toolStripComboBoxPorts.Text : string.Empty;
            saveString += "+" + savedFileID + activeFileID;
            saveString += "+" + savedDirID + lastFileDirectory;
            saveString += "+" + savedLongFileNames + longFileNames.ToString();
            saveString += "+" + savedToolTips + toolTipsEnabled.ToString();
            saveString += "+" + savedAutoLogon + autoLogonEnabled.ToString();
            saveString += "+" + savedNaming + fileNaming.GetSetupParameters();
            saveString += "+" + savedPosition + GetWindowPosition();
            saveString += "+" + deviceAddress + toolStripTextBoxDevAddr.Text;
            saveString += "+" + savedDiscoveryAddress + discoveryAddress;

            StreamWriter sw = new StreamWriter(ConfigFile);
            sw.Write(saveString);
            sw.Close();

            netList.Save(NetInfoFile);
        }

        /**
         * Window commands to Save and load the current state of the windows for termination and 
         * reinitialize of the screen when the next launch occurs.  The restore bounds method 
         * pulls the desktop and load items and reverts the screen back to the standard
         */
        private string BoundsToParam(Rectangle bounds)
        {
            // Writes a rectangle as "x,y,width,height", for example "10,20,846,600". ParamToBounds
            // reads the same form back.
            return string.Format("{0},{1},{2},{3}", bounds.X, bounds.Y, bounds.Width, bounds.Height);
        }

        private Rectangle ParamToBounds(string str)
        {
            // Expects exactly the four comma-separated integers BoundsToParam writes. Anything
            // else makes int.Parse or the index throw.
            string[] items = str.Split(',');
            return new Rectangle(int.Parse(items[0]), int.Parse(items[1]), int.Parse(items[2]), int.Parse(items[3]));
        }

        /// <summary>
        /// Returns "desktopBounds:normalBounds:state". When the window is maximised or minimised,
        /// RestoreBounds supplies the normal size, so a restart keeps the size the window returns
        /// to. Example: "0,0,1920,1040:10,20,846,600:Maximized".
        /// </summary>
        private string GetWindowPosition()
        {
            Rectangle re = WindowState == FormWindowState.Normal ? DesktopBounds : RestoreBounds;
            return string.Format("{0}:{1}:{2}", BoundsToParam(DesktopBounds), BoundsToParam(re), WindowState);
        }
        /**
         * Here is the logic for translation of the stored location, state and size of the software window. 
         * The current width and height of the application are saved and restored when the next run occurs
         */
        private void SetWindowPosition(string param)
        {
            // Applies the desktop bounds, then the normal bounds, then the saved state. With
            // Maximized, the normal bounds become the size the window returns to when restored.
            string[] items = param.Split(':');
            Rectangle btLocation = ParamToBounds(items[0]);
            Rectangle btRestore = ParamToBounds(items[1]);

            SetDesktopBounds(btLocation.X, btLocation.Y, btLocation.Width, btLocation.Height);
            SetBounds(btRestore.X, btRestore.Y, btRestore.Width, btRestore.Height);
            WindowState = (FormWindowState)Enum.Parse(typeof(FormWindowState), items[2]);
        }


        /**
         * AttachView establish the tabs to be used for swapping in the screens that display information about
         * the device connected to the powered Mibedor H2S instrument
         * 
         * Attach view adds the capabilities of choosing the right view from tab screen selected.
         */
        private void AttachView(ToolStripButton btn, BaseViewControl ctrl, bool initState)
        {
            // The button's Tag holds the view. OnViewTab_Click, tooltips, change registration,
            // DeviceToView and ViewToDevice all find views by scanning toolStripTabPage.Items for
            // such Tags.
            ctrl.Visible = initState;
            panelDocument.Controls.Add(ctrl);
            ctrl.Dock = DockStyle.Fill;
            btn.Tag = ctrl;
            btn.Checked = initState;
            btn.Click += new EventHandler(OnViewTab_Click);
        }

        /**
         * This code defines the visibility of the tags or tabs of which controls are in front of the main 
         * screen for the viewing the device setup information.
         */
        private void OnViewTab_Click(object sender, EventArgs e)
        {
            // The clicked button is checked and its view shown and brought to the front. Every
            // other tab button is unchecked and given the idle image. Views are stacked rather
            // than hidden, so several can stay Visible behind the front one. Polling is halted on
            // every tab click.
            if (sender != null)
                if (sender is ToolStripButton)
                {
                    foreach (object objtool in toolStripTabPage.Items)
                        if (objtool is ToolStripButton)
                        {
                            ToolStripButton butt = (ToolStripButton)objtool;
                            if (ReferenceEquals(butt, sender))
                            {
                                butt.Checked = true;
                                butt.Image = Resources.PREVIEW;
                                if (butt.Tag != null)
                                    if (butt.Tag is BaseViewControl)
                                    {
                                        if (!((BaseViewControl)butt.Tag).Visible)
                                            ((BaseViewControl)butt.Tag).Show();
                                        ((BaseViewControl)butt.Tag).BringToFront();
                                        pageInView = (BaseViewControl)butt.Tag;
                                    }
                                ForcedScanHalt();
                            }
                            else
                            {
                                butt.Checked = false;
                                butt.Image = Resources.PREVIEW1;
                            }
                        }
                }
        }

        private void switchViewToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Toggles between the single factory view and the tabbed panel. Going to the panel
            // makes the first tab view, in strip order, that is Visible the one hover help
            // searches; this is not necessarily the front view. The Apply button is re-evaluated
            // because it needs the panel shown.
            ForcedScanHalt();

            if (panelDocument.Visible)
            {
                panelDocument.Visible = false;
                toolStripTabPage.Visible = false;
                dummyViewControl1.Visible = true;
                burnHexFileToolStripMenuItem.Visible = false;
                ((ToolStripMenuItem)sender).Text = "Factory";
                pageInView = dummyViewControl1;
            }
            else
            {
                panelDocument.Visible = true;
                toolStripTabPage.Visible = true;
                dummyViewControl1.Visible = false;
                burnHexFileToolStripMenuItem.Visible = true;
                ((ToolStripMenuItem)sender).Text = "User";

                foreach (object objtool in toolStripTabPage.Items)
                    if (objtool is ToolStripButton)
                    {
                        ToolStripButton butt = (ToolStripButton)objtool;
                        if (butt.Tag != null)
                            if (butt.Tag is BaseViewControl)
                                if (((BaseViewControl)butt.Tag).Visible)
                                {
                                    pageInView = (BaseViewControl)butt.Tag;
                                    break;
                                }
                    }
            }

            UpdateApplyButton(comm.CommManager.IsOnline(device));
        }
        /**
         * Here is the file interaction for the application. 
         * 
         * The open and save calls manage the file IO commands for both configurations and interface components.
         */ 
        private void InitializeFileDialog(FileDialog fileDlg)
        {
            // The filter lists "*.hzn" configuration files first and all files second. The dialog
            // starts in the active file's folder when there is one.
            fileDlg.Filter = String.Format("{0} (*{1})|*{1}|All files (*.*)|*.*", "Config. File", ".hzn");
            fileDlg.CheckFileExists = true;
            fileDlg.AddExtension = true;
            fileDlg.FilterIndex = 1;
            fileDlg.RestoreDirectory = false;
            fileDlg.AddExtension = true;
            if (activeFileID != string.Empty)
                fileDlg.InitialDirectory = Path.GetDirectoryName(activeFileID);
        }

        /**
         * Help method to display the software details.
         * 
         * About the box is launched to allow the visiblility of the Mibedor Engineering copyright and provides
         * a In Depth view of the supported revsions loaded into the software
         */
        private void aboutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The About box is given the revision list the device supports.
            string[] revs = device.GetRevisionList();

            AboutBox ab = new AboutBox(revs);
            ab.ShowDialog();
        }

        /**
         * Method for the file management for Opening, Closing, Saving and Saving As of 
         * device configurations that exist on software supported detectors.
         * 
         * File New
         */
        private void fileNewToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The save dialog only picks a name. Nothing is written until Save; FileNew resets the
            // load, and the views are rebuilt from it.
            SaveFileDialog dlg = new SaveFileDialog();
            InitializeFileDialog(dlg);
            dlg.CheckFileExists = false;

            if (dlg.ShowDialog() == DialogResult.OK)
            {
                device.FileNew();
                toolStripStatusLabelDeviceRevision.Text = device.ActiveLoad.GetRange();
                ActiveFile = dlg.FileName;
                DeviceToView();
            }
        }

        /**
         * File Open
         * 
         * The open command displays the Open Dialog for a user to select a conifgurations supported
         * sources relative to the Firmware loaded in the detector
         */
        private void fileOpenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // A cancelled dialog changes nothing. Otherwise, loading and view refresh go through
            // LoadDeviceFromFile.
            OpenFileDialog dlg = new OpenFileDialog();
            InitializeFileDialog(dlg);
            if (dlg.ShowDialog() == DialogResult.OK)
            {
                LoadDeviceFromFile(dlg.FileName);
            }
        }

        /**
         * File Close
         * 
         * The close command mananges the closing of the current active configuration.
         */
        private void fileCloseToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The field is cleared directly. ActiveFile then rebuilds the title from titleName,
            // which also removes any '*'.
            device.FileClose();
            isDirty = false;
            ActiveFile = string.Empty;
        }
        /**
         * File Save
         * 
         * The file save command redirects the user interface to display the SAVE AS dialog screen
         * if the current configuration was not opened from the file or was open and never saves to the
         * local disk system.
         * 
         * Otherwise, the method takes the active configuration and saves it into local storage before 
         * terminating.
         */
        private void fileSaveToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // With no file name yet, Save falls through to Save As.
            if (activeFileID.Equals(string.Empty))
            {
                fileSaveAsToolStripMenuItem_Click(null, null);
                return;
            }

            // Control values are copied into the load first; otherwise edits not yet collected
            // would not reach the file.
            ViewToDevice();
            device.FileSave(activeFileID);
            IsDirty = false;
        }

        /**
         * File Save As
         * 
         * The file save as command handle the Save File As Dialog.  The software can over ride or save
         * new configurations to the local disk.  The system detects the over ride and generates a warning
         * from overwriting of the file selected by the user
         */
        private void fileSaveAsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The dialog proposes the active file's name. After saving, the new name becomes the
            // active file and the title loses its '*'.
            SaveFileDialog dlg = new SaveFileDialog();
            InitializeFileDialog(dlg);
            dlg.CheckFileExists = false;
            if (activeFileID != string.Empty)
                dlg.FileName = activeFileID;

            if (dlg.ShowDialog() == DialogResult.OK)
            {
                ViewToDevice();
                device.FileSave(dlg.FileName);
                ActiveFile = dlg.FileName;
                IsDirty = false;
            }
        }

        /**
         * File Exit Method
         * 
         * Called by the exit command.  The method exits the application
         */
        private void fileExitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Application.Exit();
        }
        #region Filename Method
        /// <summary>
        /// Flips the setting from the menu's check state and re-applies ActiveFile to redraw the
        /// title in the new form.
        /// </summary>
        private void longFileNamesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            longFileNames = longFileNamesToolStripMenuItem.Checked ? false : true;
            longFileNamesToolStripMenuItem.Checked = longFileNames;
            ActiveFile = activeFileID;
        }

        /// <summary>
        /// Flips the saved setting and pushes it to the menu, the tab strip and every view.
        /// </summary>
        private void toolTipsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            toolTipsEnabled = (toolTipsEnabled) ? false : true;
            UpdateToolTipEnable(toolTipsEnabled);
        }

        /// <summary>
        /// Sets the menu check and the tab strip's own tooltips, then tells each attached view
        /// through EnableToolTips.
        /// </summary>
        private void UpdateToolTipEnable(bool state)
        {
            toolTipsToolStripMenuItem.Checked = state;
            toolStripTabPage.ShowItemToolTips = state;

            foreach (object obj in toolStripTabPage.Items)
                if (obj is ToolStripButton)
                {
                    ToolStripButton butt = (ToolStripButton)obj;
                    if (butt.Tag != null)
                        if (butt.Tag is BaseViewControl)
                            ((BaseViewControl)butt.Tag).EnableToolTips(state);
                }
        }

        /// <summary>
        /// When set, enabling the port also performs a logon once the link is online.
        /// </summary>
        private void autoLogonToolStripMenuItem_Click(object sender, EventArgs e)
        {
            autoLogonEnabled = autoLogonToolStripMenuItem.Checked ? false : true;
            autoLogonToolStripMenuItem.Checked = autoLogonEnabled;
        }
        #endregion

        #region Communications Pipe Method
        /// <summary>
        /// Repeats close, abort and delete while Close reports success. It stops at the first other
        /// result, then updates the buttons from the resulting online state.
        /// </summary>
        private void TerminateDevicePortConnection()
        {
            while (comm.CommManager.Close(device) == GarbeLor.Communications.CommManager.Error.None)
            {
                comm.AbortAllPolls();
                comm.CommManager.Delete(device);
            }
            UpdateCommButtons(comm.CommManager.IsOnline(device));
        }

        /// <summary>
        /// Automatic port search. SetDeviceOnline first calls it with Success and no stream, which
        /// sets the search start to item 0 and turns the call into NoResponse. Each NoResponse
        /// closes the current port and opens the next item whose text contains "COM" at 9600,N,8,1.
        /// It then queues a 64-byte BOARDID read with this method as the callback. Example with
        /// Auto, COM1, COM3: COM1 is probed, then COM3 if COM1 is silent, then the search ends
        /// empty. A Success reply leaves seekPortID on the port that answered.
        /// </summary>
        private void OnReceiveDataSeek(CommunicationsServer.ResponseCode code, MemoryStream stream)
        {
            if ((code == CommunicationsServer.ResponseCode.Success) && (stream == null))
            { 
                seekPortID = toolStripComboBoxPorts.Items[0].ToString();
                code = CommunicationsServer.ResponseCode.NoResponse;
            }

            switch (code)
            {
                case CommunicationsServer.ResponseCode.Success:
                    break;
                case CommunicationsServer.ResponseCode.NoResponse:
                    TerminateDevicePortConnection();
                    int indx = toolStripComboBoxPorts.FindString(seekPortID);
                    // Items after seekPortID are tried in list order. Network items are skipped
                    // because their text does not contain "COM".
                    while (indx < (toolStripComboBoxPorts.Items.Count - 1))
                    {
                        seekPortID = toolStripComboBoxPorts.Items[++indx].ToString();
                        if (seekPortID.Contains("COM"))
                        {
                            GarbeLor.Communications.CommManager.Error error = comm.CommManager.Add(device, seekPortID);
                            // DuplicateDevice is accepted as well, so a device already registered
                            // on that port is probed anyway.
                            if ((error == GarbeLor.Communications.CommManager.Error.None) || (error == GarbeLor.Communications.CommManager.Error.DuplicateDevice))
                            {
                                comm.CommManager.SetOptions(device, "9600,N,8,1");
                                comm.CommManager.Open(device);
                                string msg = string.Format("Checking Port {0} for connected deivce", seekPortID);
                                comm.Read(msg, 0, device, (int)VARACCESS.BOARDID, 0, 64, OnReceiveDataSeek);
                                if (seekPortID != string.Empty)
                                    return;
                            }
                        }
                    }

                    // No further serial port remains, so the search reports failure through an
                    // empty seekPortID.
                    seekPortID = string.Empty;
                    break;
            }
        }

        private void SetDeviceOnline()
        {
            // The code executes the connection to the device if the 
            // connection was not established
            if (!comm.CommManager.IsOnline(device))
            {
                // Index 0 ("Auto") or no selection starts the search. seekPortID is read right
                // after the first call, and an empty value stops here with a message. The found
                // port is then selected, which raises SelectedIndexChanged and closes any current
                // link first.
                if (toolStripComboBoxPorts.SelectedIndex <= 0)
                {
                    OnReceiveDataSeek(CommunicationsServer.ResponseCode.Success, null);
                    if (seekPortID == string.Empty)
                    {
                        MessageBox.Show(this, "Make sure the serial cable is plugged in and the analyzer is powered.", "Analyzer connection failed.", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return;
                    }

                    toolStripComboBoxPorts.SelectedIndex = toolStripComboBoxPorts.FindString(seekPortID);
                    Application.DoEvents();
                }

                bool net = toolStripComboBoxPorts.Text.Contains("://");
                GarbeLor.Communications.CommManager.Error serr = GarbeLor.Communications.CommManager.Error.None;
                if (net)
                {
                    string lookUp = "Socket " + toolStripComboBoxPorts.Text;
                    serr = comm.CommManager.Add(device, lookUp);
                }
                else
                {
                    serr = comm.CommManager.Add(device, toolStripComboBoxPorts.Text);
                }

                // Only InvalidPort and PortError stop the open. InvalidDevice, DuplicateDevice and
                // any other result still go on to set options and open.
                if (PostCommErrorDialog(serr))
                {
                    if (net)
                    {
                        int pidx = toolStripComboBoxPorts.Text.IndexOf("://") + 3;
                        string ipOptions = string.Format("{0},9670", toolStripComboBoxPorts.Text.Substring(pidx));
                        comm.CommManager.SetOptions(device, ipOptions);
                    }
                    else
                        comm.CommManager.SetOptions(device, "9600,N,8,1");
                    comm.CommManager.Open(device);
                }
            } // End of Setup the port

            // Update the indicators
            UpdateCommButtons(comm.CommManager.IsOnline(device));
        }

        /// <summary>
        /// Shows a message and returns false for InvalidPort and PortError. Every other result,
        /// including DuplicateDevice, returns true with no message.
        /// </summary>
        private bool PostCommErrorDialog(GarbeLor.Communications.CommManager.Error error)
        {
            bool ret = true;
            switch (error)
            {
                case GarbeLor.Communications.CommManager.Error.InvalidPort:
                    MessageBox.Show("Invalid Port Selection", "Communications Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    ret = false;
                    break;
                case GarbeLor.Communications.CommManager.Error.PortError:
                    MessageBox.Show("Port could not be opened.  Ensure port is not in use", "Communications Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    ret = false;
                    break;
                case GarbeLor.Communications.CommManager.Error.InvalidDevice:
                case GarbeLor.Communications.CommManager.Error.DuplicateDevice:
                    break;
            }

            return ret;
        }

        private void toolStripComboBoxPorts_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Any change of selection drops the current link. The network settings button is shown
            // only for discovered network units, and it carries that unit's telegram in its Tag.
            TerminateDevicePortConnection();

            object obj = (toolStripComboBoxPorts.SelectedIndex >= 0) ? toolStripComboBoxPorts.Items[toolStripComboBoxPorts.SelectedIndex] : null;
            if (obj is NetworkDiscoveryTelegram)
            {
                toolStripButtonNetDeviceConfig.Visible = true;
                toolStripButtonNetDeviceConfig.Tag = obj;
            }
            else
            {
                toolStripButtonNetDeviceConfig.Visible = false;
                toolStripButtonNetDeviceConfig.Tag = null;
            }
        }

        private void toolStripButtonLogon_Click(object sender, EventArgs e)
        {
            ForcedScanHalt();
            PerformLogon();
        }

        /// <summary>
        /// Controls are read into the load before the write sequence starts, so the unit receives
        /// the values on screen.
        /// </summary>
        private void toolStripButtonApplyChanges_Click(object sender, EventArgs e)
        {
            ForcedScanHalt();
            ViewToDevice();
            PerformUpdate();
        }

        /// <summary>
        /// Opens the selected port, searching first when "Auto" is selected. A logon follows only
        /// when the link came up and auto logon is on.
        /// </summary>
        private void toolStripButtonSerialEnable_Click(object sender, EventArgs e)
        {
            ForcedScanHalt();
            SetDeviceOnline();
            if ((comm.CommManager.IsOnline(device)) && (autoLogonEnabled))
                PerformLogon();
        }

        private void toolStripButtonSerialDisable_Click(object sender, EventArgs e)
        {
            TerminateDevicePortConnection();
        }

        private void toolStripButtonClockSyn_Click(object sender, EventArgs e)
        {
            // Sends the PC clock to the RTC section at offset 0 as seven bytes: second, minute and
            // hour in BCD, the weekday from 0 for Sunday to 6, then day, month and two-digit year
            // in BCD. For example, 14:05:09 gives 0x09, 0x05, 0x14. The write has no callback, so
            // its reply is not reported.
            DateTime dt = DateTime.Now;
            MemoryStream ms = new MemoryStream();
            ms.WriteByte(HexToBCD(dt.Second));
            ms.WriteByte(HexToBCD(dt.Minute));
            ms.WriteByte(HexToBCD(dt.Hour));
            switch (dt.DayOfWeek)
            {
                case DayOfWeek.Sunday:
                    ms.WriteByte(0);
                    break;
                case DayOfWeek.Monday:
                    ms.WriteByte(1);
                    break;
                case DayOfWeek.Tuesday:
                    ms.WriteByte(2);
                    break;
                case DayOfWeek.Wednesday:
                    ms.WriteByte(3);
                    break;
                case DayOfWeek.Thursday:
                    ms.WriteByte(4);
                    break;
                case DayOfWeek.Friday:
                    ms.WriteByte(5);
                    break;
                case DayOfWeek.Saturday:
                    ms.WriteByte(6);
                    break;
            }

            ms.WriteByte(HexToBCD(dt.Day));
            ms.WriteByte(HexToBCD(dt.Month));
            ms.WriteByte(HexToBCD(dt.Year % 100));
            comm.Write(string.Empty, 0, device, (int)VARACCESS.RTC, 0, ms, null);
        }

        /// <summary>
        /// Packs a value of 0 to 99 into two BCD digits by counting tens into the high nibble.
        /// Example: 59 subtracts 10 five times, giving 0x50, then adds 9 to make 0x59.
        /// </summary>
        private byte HexToBCD(int input)
        {
            byte bcd = 0;
            while (input > 9)
            {
                bcd += 0x10;
                input -= 10;
            }
            bcd += (byte)input;
            return bcd;
        }

        /// <summary>
        /// Apply Changes is enabled only when the caller reports online, the link is still online,
        /// the active load came from a unit rather than a file, and the tabbed panel is shown.
        /// </summary>
        private void UpdateApplyButton(bool isOnline)
        {
            if (isOnline)
            {
                isOnline = comm.CommManager.IsOnline(device);
                if (device.ActiveLoad == null)
                    isOnline = false;
                else if (device.ActiveLoad.Origin != CONFIG_SOURCE.ConfigFromUnit)
                    isOnline = false;

                if (!panelDocument.Visible)
                    isOnline = false;
            }

            toolStripButtonApplyChanges.Enabled = isOnline;
        }

        /// <summary>
        /// Online enables logon, clock sync and disconnect, and disables connect. Offline does the
        /// reverse. Apply Changes is then re-evaluated.
        /// </summary>
        private void UpdateCommButtons(bool isOnline)
        {
            if (isOnline)
            {
                toolStripButtonLogon.Enabled = true;
                toolStripButtonClockSyn.Enabled = true;
                toolStripButtonSerialDisable.Enabled = true;
                toolStripButtonSerialEnable.Enabled = false;
            }
            else
            {
                toolStripButtonLogon.Enabled = false;
                toolStripButtonClockSyn.Enabled = false;
                toolStripButtonSerialDisable.Enabled = false;
                toolStripButtonSerialEnable.Enabled = true;
            }
            UpdateApplyButton(isOnline);
        }

        /// <summary>
        /// Logon and Apply Changes are locked with false while a transfer runs and released with
        /// true when it ends.
        /// </summary>
        private void SetReadWriteAccessButtons(bool state)
        {
            toolStripButtonLogon.Enabled = state;
            UpdateApplyButton(state);
        }

        private void toolStripTextBoxDevAddr_TextChanged(object sender, EventArgs e)
        {
            // Writing the text back shows whatever LocalAddress returns after the assignment.
            comm.LocalAddress = toolStripTextBoxDevAddr.Text;
            toolStripTextBoxDevAddr.Text = comm.LocalAddress;
        }
        #endregion

        #region Update Method
        private void scanTimer_Tick(object sender, EventArgs e)
        {
            // The timer is turned off first so that a tick cannot start a second request. The
            // reply chain or the busy retry turns it back on.
            scanTimer.Enabled = false;
            if (isPolling)
            {
                try
                {
                    device.ActiveLoad.GetSection(VARACCESS.RESULT);
                    if (!comm.IsBusy)
                    {
                        // Reads the whole RESULT section. A size of 0, or any exception such as a
                        // missing load, leaves the timer off, which ends polling with no message.
                        ushort sz = (ushort)Serialization.ObjectSize(device.ActiveLoad.GetSection(VARACCESS.RESULT));
                        if (sz > 0)
                            comm.Read(string.Empty, 0, device, (int)VARACCESS.RESULT, 0, sz, OnReceiveDataScanIO);
                    }
                    else
                        scanTimer.Enabled = true;
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// A RESULT reply refreshes the RESULT controls and then chains an RTC read. A failed reply
        /// re-arms the timer without reading the clock.
        /// </summary>
        private void OnReceiveDataScanIO(CommunicationsServer.ResponseCode code, MemoryStream stream)
        {
            if (code == CommunicationsServer.ResponseCode.Success)
            {
                UpdateGroup(VARACCESS.RESULT, stream);
                ushort sz = (ushort)Serialization.ObjectSize(device.ActiveLoad.GetSection(VARACCESS.RTC));
                comm.Read(string.Empty, 0, device, (int)VARACCESS.RTC, 0, sz, OnReceiveDataRTC);
            }
            else
                scanTimer.Enabled = isPolling;
        }

        /// <summary>
        /// On each RTC reply pollCount is raised. At 10 or more it is reset and a TREND read is
        /// chained. Example after start: 100 becomes 101 and the trend is read, then replies 1 to 9
        /// re-arm the timer and the tenth reads the trend again.
        /// </summary>
        private void OnReceiveDataRTC(CommunicationsServer.ResponseCode code, MemoryStream stream)
        {
            if (code == CommunicationsServer.ResponseCode.Success)
            {
                UpdateGroup(VARACCESS.RTC, stream);
                pollCount++;
                if (pollCount >= 10)
                {
                    pollCount = 0;
                    ushort sz = (ushort)Serialization.ObjectSize(device.ActiveLoad.GetSection(VARACCESS.TREND));
                    comm.Read(string.Empty, 0, device, (int)VARACCESS.TREND, 0, sz, OnReceiveDataTrend);
                }
                else
                    scanTimer.Enabled = isPolling;
            }
            else
                scanTimer.Enabled = isPolling;
        }

        /// <summary>
        /// The timer is re-armed whether or not the trend read succeeded.
        /// </summary>
        private void OnReceiveDataTrend(CommunicationsServer.ResponseCode code, MemoryStream stream)
        {
            if (code == CommunicationsServer.ResponseCode.Success)
                UpdateGroup(VARACCESS.TREND, stream);

            scanTimer.Enabled = isPolling;
        }

        /// <summary>
        /// The reply is deserialised into the section object of the active load, and then every
        /// control in the group whose ID equals that section value is rewritten. Any exception,
        /// such as a short stream, is swallowed and the controls keep their old values.
        /// </summary>
        private void UpdateGroup(VARACCESS group, MemoryStream stream)
        {
            try
            {
                object obj = device.ActiveLoad.GetSection(group);
                Serialization.Deserialize(obj, stream);

                UpdateGroup((int)group);
            }
            catch
            {
            }
        }
        #endregion

        #region Menu Option Commands
        private void toolStripMenuItemCompare_Click(object sender, EventArgs e)
        {
            FormFileCompare fileCompare = new FormFileCompare();
            fileCompare.ShowDialog();
        }

        /// <summary>
        /// Imports a single section from a chosen file into the active load. The views refresh and
        /// the file is marked dirty only when MapLoadToActive reports success.
        /// </summary>
        private void LoadPartialFromFile(VARACCESS type)
        {
            OpenFileDialog dlg = new OpenFileDialog();
            InitializeFileDialog(dlg);
            if ((dlg.ShowDialog() == DialogResult.OK) && device.MapLoadToActive(new GarbeLor.Device.Device.ImportItems(type), dlg.FileName))
            {
                // The screen is refilled, or the next save would write its old values back.
                DeviceToView();
                IsDirty = true;
            }
        }

        /// <summary>
        /// Each of the five import entries maps to one section: PARAMSYS, PARAMARCH, PARAMDISP,
        /// PARAMCOMM or EEROM.
        /// </summary>
        private void runtimeConfigurationToolStripMenuItem_Click(object sender, EventArgs e)
        {
            LoadPartialFromFile(VARACCESS.PARAMSYS);
        }

        private void archiveSetupToolStripMenuItem_Click(object sender, EventArgs e)
        {
            LoadPartialFromFile(VARACCESS.PARAMARCH);
        }

        private void displaySetupToolStripMenuItem_Click(object sender, EventArgs e)
        {
            LoadPartialFromFile(VARACCESS.PARAMDISP);
        }

        private void communicationsSetupToolStripMenuItem_Click(object sender, EventArgs e)
        {
            LoadPartialFromFile(VARACCESS.PARAMCOMM);
        }

        private void gainFactorsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            LoadPartialFromFile(VARACCESS.EEROM);
        }

        private void exportAsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (sender is ToolStripMenuItem)
            {
				ToolStripMenuItem tsm = (ToolStripMenuItem)sender;
				
                // Reverses the menu text built by SetExportOptions. For example, "Revision 3..."
                // becomes "Rev. 3..." and, after the trailing dots are trimmed, "Rev. 3", which
                // names the database to create.
                string rev = tsm.Text.Replace("Revision", "Rev.");
				rev = rev.TrimEnd('.');

                // An unknown revision yields null and the export does nothing.
                IDeviceDb db = device.DeviceCreate(rev);
				
				if (db != null)
				{
					// The active FILESTORE items are mapped into the new database, which is then
					// saved in its own format. The dialog proposes the active file name, so the
					// user can overwrite it.
					device.MapFromActiveLoad(new GarbeLor.Device.Device.ImportItems(VARACCESS.FILESTORE), db);
					
                    SaveFileDialog dlg = new SaveFileDialog();
                    InitializeFileDialog(dlg);
                    dlg.CheckFileExists = false;
                    if (activeFileID != string.Empty)
                        dlg.FileName = activeFileID;
						
                    if (dlg.ShowDialog() == DialogResult.OK)
                        device.FileSave(dlg.FileName, db);
				}
            }
        }

        /// <summary>
        /// Needs a loaded configuration. After the dialog confirms, the device name label and, when
        /// auto naming applies, the active file name are refreshed.
        /// </summary>
        private void editDeviceNametoolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (device.ActiveLoad != null)
            {
                FormEditDeviceName fed = new FormEditDeviceName(device, comm);
                if (fed.ShowDialog() == DialogResult.OK)
                {
                    toolStripStatusLabelDeviceName.Text = device.ActiveLoad.Title;
                    SetNewDeviceFileName();
                    // A renamed network unit is sent an Apply telegram with its new name while
                    // online.
                    if ((toolStripButtonNetDeviceConfig.Visible) && (toolStripButtonNetDeviceConfig.Tag != null))
                    {
                        NetworkDiscoveryTelegram dt = toolStripButtonNetDeviceConfig.Tag as NetworkDiscoveryTelegram;
                        if (comm.CommManager.IsOnline(device))
                        {
                            dt.DeviceName = device.ActiveLoad.Title;
                            SendResetToNetworkDeviceCard(dt);
                        }
                    }
                }
            }
            else
                MessageBox.Show("No configuration loaded", "Device Name Edit Error", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }

        private void toolStripMenuItemPassword_Click(object sender, EventArgs e)
        {
            FormPassword fp = new FormPassword();
            // Shown modeless, so the main window stays usable while it is open.
            fp.Show(this);
        }

        private void autoFileNamingToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The form's own FileNaming object goes to the dialog, and the file name is recomputed
            // when it closes.
            FormAutoFileNaming far = new FormAutoFileNaming(fileNaming);
            far.ShowDialog();
            SetNewDeviceFileName();
        }

        private void SetNewDeviceFileName()
        {
            // Applies only to loads read from a unit, and only when auto naming is on. The new
            // name is lastFileDirectory plus FileNaming.CreateName of the device title, and
            // ActiveFile adds ".hzn" when that name has no extension.
            if ((device.ActiveLoad != null) && (fileNaming.IsEnabled) && (device.ActiveLoad.Origin == CONFIG_SOURCE.ConfigFromUnit))
                ActiveFile = Path.Combine(lastFileDirectory, fileNaming.CreateName(device.ActiveLoad.Title));
        }

        private void toolStripButtonHelp_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Help;
            // The tool bar lets go of the mouse once the click ends, which would drop a capture
            // taken here, so the capture is taken after that.
            BeginInvoke(new MethodInvoker(delegate { this.Capture = true; }));
        }

        /// <summary>
        /// A click while the form holds capture ends help mode, restoring the arrow and hiding the
        /// tooltip. hoverStart is reset so the next move is measured from here.
        /// </summary>
        private void MainForm_MouseDown(object sender, MouseEventArgs e)
        {
            if (this.Capture)
            {
                this.Capture = false;
                this.Cursor = Cursors.Arrow;
                textBoxToolTip.Visible = false;
                hoverStart = Control.MousePosition;
            }
        }

        /// <summary>
        /// Looks up the tagged field under the cursor in the current view. The resource key is the
        /// field name, prefixed with "CALCULATION_PARAM", "PID" or "SEQ_EVENT" when the field
        /// belongs to one of those structures; for example, a field "gain" inside a PID gives
        /// "PIDgain". With no text for that key, the tooltip is hidden.
        /// </summary>
        private void hoverTimer_Tick(object sender, EventArgs e)
        {
            hoverTimer.Stop();
            hoverTimer.Enabled = false;
            if (pageInView != null)
            {
                TagItem ti = FindTaggedControl(pageInView, Control.MousePosition);
                if (ti.fi != null)
                {
                    string idx = ti.fi.Name;
                    if (ti.parent != null)
                    {
                        if (ti.parent is CALCULATION_PARAM)
                            idx = "CALCULATION_PARAM" + idx;
                        else if (ti.parent is PID)
                            idx = "PID" + idx;
                        else if (ti.parent is SEQ_EVENT)
                            idx = "SEQ_EVENT" + idx;
                    }

                    string val = GarbeLor.Properties.Resources.ResourceManager.GetString(idx);
                    if ((val != null) && (val != string.Empty))
                    {
                        // The box is centred horizontally over the cursor and placed 8 pixels
                        // above its height, with its left edge kept at 0 or more. It is sized 6
                        // pixels wider and 5 taller than the text.
                        Point pos = pageInView.PointToClient(Control.MousePosition);
                        Size textBoxSize = textBoxToolTip.SetText(val);
                        pos.Y -= textBoxSize.Height + 8;
                        pos.X -= (textBoxSize.Width / 2);
                        if (pos.X < 0)
                            pos.X = 0;
                        textBoxToolTip.Size = new Size(textBoxSize.Width + 6, textBoxSize.Height + 5);
                        textBoxToolTip.Location = pageInView.PointToScreen(pos);
                        textBoxToolTip.Show();
                        textBoxToolTip.BringToFront();
                        // Capture is set again so that MouseMove keeps treating the mouse as in
                        // help mode.
                        this.Capture = true;
                        return;
                    }
                }

                textBoxToolTip.Hide();
            }
        }

        /// <summary>
        /// In help mode, a move of more than 10 pixels on either axis from hoverStart records the
        /// new point and starts the 500 ms hover wait. Outside help mode, the tooltip is hidden and
        /// the wait stopped.
        /// </summary>
        private void MainForm_MouseMove(object sender, MouseEventArgs e)
        {
            if (this.Capture)
            {
                Point currentMouse = Control.MousePosition;
                int tx = Math.Abs(currentMouse.X - hoverStart.X);
                int ty = Math.Abs(currentMouse.Y - hoverStart.Y);
                if ((tx > 10) || (ty > 10))
                {
                    hoverStart = currentMouse;
                    hoverTimer.Enabled = true;
                    hoverTimer.Start();
                }
                return;
            }
            else
            {
                if (textBoxToolTip.Visible)
                    textBoxToolTip.Visible = false;
                hoverTimer.Enabled = false;
            }               
        }

        private void burnHexToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Firmware burning needs an online link. Polling is halted first, and the dialog is
            // modeless and shares this form's comm.
            if (comm.CommManager.IsOnline(device))
            {
                ForcedScanHalt();
                DialogHexBurner ehd = new DialogHexBurner(this, comm);
                ehd.Show(this);
            }
            else
                MessageBox.Show(this, "Please enable communications port before using the Field Upgrade option", "Communications Port Inactive", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }

        private void testNetworkToolStripMenuItem_Click(object sender, EventArgs e)
        {
            BroadcastToNetwork();
        }

        #endregion

        #region Tag Processing Routines  --  Visual Control Processing

        /**
         * Local structure to group the a vector of visual controls to a tag order.  This allows a tag
         * group to be collected together for updating the on screen as the builder collects the fields
         * something to hold the field in the vector.  For example, In the SetupPage of the View Display,
         * the collect of the LCD 2 Line 1 are grouped together to read and write to the . Same holds true to the
         * LCD 2 Line 2.
         */
        private struct TagGroup
        {
            /// <summary>
            /// Group ID is a VARACCESS section value cast to int, as ToString shows. Because
            /// TagGroup is a struct, foreach gives copies, but each copy shares the same Items
            /// collection, so adding to st.Items changes the stored group.
            /// </summary>
            public int GroupID;
            public Collection<object> Items;

            public TagGroup(TagItem ti, object obj)
            {
                GroupID = ti.groupID;
                Items = new Collection<object>();
                Items.Add(obj);
            }

            public override string ToString()
            {
                return string.Format("Tag Group {0} [{1}]", (VARACCESS)GroupID, Items.Count);
            }
        }

		/// <summary>
		/// Filled with each reply's sender by ReceiveFrom in SeekTimer_Tick.
		/// </summary>
		private System.Net.EndPoint ep = new IPEndPoint(IPAddress.Any, 0);
		/// <summary>
		/// Destination for the discovery broadcast and for Apply telegrams. It is the broadcast
		/// address unless the settings name another address.
		/// </summary>
		private IPAddress discoveryAddress = IPAddress.Broadcast;
		/// <summary>
		/// Units found by scanning or added by hand. It is loaded at start and saved on close and
		/// when cleared.
		/// </summary>
		private NetworkDiscoveryTelegramList netList = new NetworkDiscoveryTelegramList();
		/// <summary>
		/// Received discovery bytes not yet parsed into telegrams. Bytes are kept across ticks
		/// until a whole telegram is present.
		/// </summary>
		private MemoryStream incomingUDP = new MemoryStream();
		/// <summary>
		/// Receive buffer. Socket reads are taken in pieces of at most its 128 bytes.
		/// </summary>
		private byte[] incomingUDPScoop = new byte[128];

        /**
         * The register controls method sweeps the views attached to the main form and hooks the
         * change events of the editable controls so that edits flag the configuration as dirty
         */
        public void RegisterControls()
        {
            // Hooks the factory view first, then each view attached to a tab button.
            RegisterControl(dummyViewControl1);

            foreach (object obj in toolStripTabPage.Items)
                if (obj is ToolStripButton)
                {
                    ToolStripButton butt = (ToolStripButton)obj;
                    if ((butt.Tag != null) && (butt.Tag is BaseViewControl))
                        RegisterControl((Control)butt.Tag);
                }
        }

        /// <summary>
        /// Walks the control tree and hooks change events so that edits reach ObjectChangeHandler.
        /// Every editable control is hooked; the handler keeps only those tagged with a TagItem or
        /// TreeViews. Combo boxes are switched to editable DropDown with suggest completion. A
        /// ToolStrip's items are hooked, but its child controls are not walked.
        /// </summary>
        private void RegisterControl(Control parent)
        {
            Rectangle workArea = Screen.PrimaryScreen.WorkingArea;

            if (parent is ToolStrip)
            {
                foreach (ToolStripItem tsi in ((ToolStrip)parent).Items)
                {
                    if (tsi is ToolStripComboBox)
                    {
                        ToolStripComboBox cb = (ToolStripComboBox)tsi;
                        cb.Sorted = false;
                        cb.DropDownStyle = ComboBoxStyle.DropDown;
                        cb.AutoCompleteMode = AutoCompleteMode.Suggest;
                        cb.AutoCompleteSource = AutoCompleteSource.ListItems;
                        cb.SelectedIndexChanged += new EventHandler(ObjectChangeHandler);
                    }
                    else if (tsi is ToolStripTextBox)
                        ((ToolStripTextBox)tsi).TextChanged += new EventHandler(ObjectChangeHandler);
                }
            }
            else
            {
                if (parent is ComboBox)
                {
                    ComboBox cb = (ComboBox)parent;
                    // The drop-down length is capped so the list fits the screen: the working-area
                    // height divided by the font height, minus 5, and at most 100. Example: 1040 /
                    // 13 - 5 = 75 items.
                    int maxItems = workArea.Height / cb.Font.Height - 5;
                    if (maxItems > 100)
                        maxItems = 100;
                    cb.Sorted = false;
                    cb.DropDownStyle = ComboBoxStyle.DropDown;
                    cb.AutoCompleteMode = AutoCompleteMode.Suggest;
                    cb.AutoCompleteSource = AutoCompleteSource.ListItems;
                    cb.MaxDropDownItems = maxItems;
                    cb.SelectedIndexChanged += new EventHandler(ObjectChangeHandler);
                }
                else if (parent is TextBox)
                    ((TextBox)parent).TextChanged += new EventHandler(ObjectChangeHandler);
                else if (parent is RadioButton)
                    ((RadioButton)parent).CheckedChanged += new EventHandler(ObjectChangeHandler);
                else if (parent is CheckBox)
                    ((CheckBox)parent).CheckedChanged += new EventHandler(ObjectChangeHandler);
                else if (parent is BaseViewControl)
                    ((BaseViewControl)parent).OnObjectChange += new ControlEventHandler(ObjectChangeHandler);

                foreach (Control ctrl in parent.Controls)
                    RegisterControl(ctrl);
            }
        }

        /// <summary>
        /// Descends from parent through GetChildAtPoint and returns the first TagItem found on the
        /// child under the point. In a ToolStrip it looks at the items. Otherwise it recurses into
        /// the child when one of its controls contains the point. It returns default(TagItem) when
        /// nothing tagged is found.
        /// </summary>
        private TagItem FindTaggedControl(Control parent, Point screenLocation)
        {
            if (parent != null)
            {
                Point pt = parent.PointToClient(screenLocation);
                Control child = parent.GetChildAtPoint(pt);
                if (child != null)
                {
                    if ((child.Tag != null) && (child.Tag is TagItem))
                        return (TagItem)child.Tag;

                    if (child is ToolStrip)
                    {
                        foreach (ToolStripItem tsi in ((ToolStrip)child).Items)
                            if (tsi.Bounds.Contains(pt) && (tsi.Tag != null) && (tsi.Tag is TagItem))
                                return (TagItem)tsi.Tag;
                    }
                    else
                    {
                        pt = child.PointToClient(screenLocation);
                        foreach (Control ctrl in child.Controls)
                            if (ctrl.Bounds.Contains(pt))
                            {
                                if ((child.Tag != null) && (child.Tag is TagItem))
                                    return (TagItem)child.Tag;
                                return FindTaggedControl(child, screenLocation);
                            }
                    }
                }
            }

            return default(TagItem);
        }

        /// <summary>
        /// Turns a raw value into display text using aux, which describes the field. Discrete
        /// inputs and outputs become On/Off or Open/Closed, a string[] picks a text by index, and a
        /// VAR_ATTRIBUTE scales floats by a calibration gain. Every path that does not return
        /// earlier formats the possibly scaled value, so value must be non-null there.
        /// </summary>
        public static string FormatText(object aux, object value, SYSTEM_CAL cal, bool isTrendData)
        {
        	
            if ((aux != null) && (value != null))
            {
                // For an input in DiModeDisable with ActiveStateOn, true shows "On"; any other
                // active state inverts it. For an output with Open, true shows "Open", otherwise
                // "Closed". Inputs in any other mode give an empty string.
                if ((aux is DISCRETE_INPUT) || (aux is DISCRETE_OUTPUT))
                {
                    bool on = Convert.ToBoolean(value);
                    if (aux is DISCRETE_INPUT)
                    {
                        // Only plain inputs, with no alarm or bypass role, map to On/Off, and the
                        // active state decides which raw value reads as On. Other modes give an
                        // empty string.
                        if (((DISCRETE_INPUT)aux).mode == DI_MODE.DiModeDisable)
                        {
							DI_ACTIVE activestate = ((DISCRETE_INPUT)aux).activeState;
							if (activestate == DI_ACTIVE.ActiveStateOn)
								return (!on) ? "Off" : "On" ;
							else
								return (!on) ? "On" : "Off" ;
                        }
                    }
                    else if (aux is DISCRETE_OUTPUT)
                    {
                        ACTIVESTATE activestate = ((DISCRETE_OUTPUT)aux).activeState;
						if (activestate == ACTIVESTATE.Open)
							return (!on) ? "Closed" : "Open" ;
						else
							return (!on) ? "Open" : "Closed" ;
                    }

                    return string.Empty;
                }
                else if (aux is string[])
                {
                    // An index past the end of the text list falls through, and the number itself
                    // is shown.
                    int indx = Convert.ToInt32(value);
                    if (indx < ((string[])aux).Length)
                        return ((string[])aux)[indx];
                }
                else if (aux is VAR_ATTRIBUTE)
                {
                    VAR_ATTRIBUTE va = (VAR_ATTRIBUTE)aux;
                    if ((va.MemoryArea == VARACCESS.TREND) && (isTrendData))
                    {
                        // Trend data picks its gain from the parity of Offset / 76. Example:
                        // offset 152 gives 2, even, so calGain[0]; offset 100 gives 1, odd, so
                        // calGain[1]. Only SFLT and AVE values are scaled, and no NaN test is made
                        // on this path.
                        int indx = (int)(va.Offset / 76);
                        indx = (indx & 1);
                        DT dt = va.Cast;
                        if ((dt == DT.SFLT) || (dt == DT.AVE))
                            value = Convert.ToSingle(value) * cal.calGain[indx];
                    }
                    else
                    {
                        // Outside trend data, the cast names the gain. CAL0 and AVECAL0 use
                        // calGain[0], and CAL1 and AVECAL1 use calGain[1]. A NaN gain leaves the
                        // value unscaled.
                        switch (va.Cast)
                        {
                            case DT.CAL0:
                            case DT.AVECAL0:
                                if (!float.IsNaN(cal.calGain[0]))
                                    value = Convert.ToSingle(value) * cal.calGain[0];
                                break;
                            case DT.CAL1:
                            case DT.AVECAL1:
                                if (!float.IsNaN(cal.calGain[1]))
                                    value = Convert.ToSingle(value) * cal.calGain[1];
                                break;
                        }
                    }
                }

            }

            return FormatText(value);
        }

        /**
         * The FromatText method decodes the type of the value and then takes the appropriate action to 
         * put the data normally on the screen as a ASCII string.  The numeric data can be changed to floating point to
         * provide a better conversion view so users are not seeing Hex Digit to Char value conversions.
         */
        public static string FormatText(object obj)
        {
            // Booleans show "On" or "Off", dates use the current culture's short date and time,
            // floating types go through FormatFloatingPoint, and integers and strings use
            // ToString. A char[] is turned into a string by Serialization. Any other type code
            // gives "Invalid Text Format".
            switch (System.Type.GetTypeCode(obj.GetType()))
            {
                case TypeCode.Boolean:
					if ((bool)obj == false)
						return "Off";
					else
						return "On";
                case TypeCode.DateTime:
                    DateTime dt = (DateTime)obj;
                    return dt.ToShortDateString() + " " + dt.ToShortTimeString();
                case TypeCode.Decimal:
                    return FormatFloatingPoint(Convert.ToDouble(obj));
                case TypeCode.Double:
                    return FormatFloatingPoint(Convert.ToDouble(obj));
                case TypeCode.Single:
                    return FormatFloatingPoint(Convert.ToDouble(obj));
                case TypeCode.Char:
                case TypeCode.SByte:
                case TypeCode.Byte:
                case TypeCode.Int16:
                case TypeCode.UInt16:
                case TypeCode.Int32:
                case TypeCode.UInt32:
                case TypeCode.Int64:
                case TypeCode.UInt64:
                case TypeCode.String:
                    return obj.ToString();
                case TypeCode.Object:
                    if (obj is char[])
                        return Serialization.ArrayToString((char[])obj);
                    else
                        return obj.ToString();
            }
            return "Invalid Text Format";
        }

        /// <summary>
        /// Larger magnitudes get fewer decimals, and zero takes six. Examples: 123456.78 shows as
        /// "123456.8", 12.3456789 as "12.3457", 0.5 as "0.500000" and 0.005 as "0.00500000". The
        /// sign does not affect the choice.
        /// </summary>
        private static string FormatFloatingPoint(double value)
        {
            // The bands are tested on the absolute value, from largest to smallest. 100 to 9999.99
            // and 10 to 99.99 share four decimals, so 250.5 shows as "250.5000".
            double val = Math.Abs(value);
            if (val >= 100000.0)
                return string.Format("{0:F1}", value);
            else if (val >= 10000.0)
                return string.Format("{0:F2}", value);
            else if (val >= 1000.0)
                return string.Format("{0:F3}", value);
            else if (val >= 100.0)
                return string.Format("{0:F4}", value);
            else if (val >= 10.0)
                return string.Format("{0:F4}", value);
            else if (val >= 1.0)
                return string.Format("{0:F5}", value);
            else if ((val >= 0.1) || (val == 0))
                return string.Format("{0:F6}", value);
            else if (val >= 0.01)
                return string.Format("{0:F7}", value);
            else
                return string.Format("{0:F8}", value);

        }

        /**
         *  The collect method decodes the type of field that exist on the control and returns the interpreted
         *  control variable based upon the text field of the input nonvolatile information
         */
        private static object Collect(string data, object obj)
        {
            // Parses control text back into the type of the current value. Empty text counts as
            // "0" (a char[] text stays empty), and a Boolean is true when the text contains "On".
            // DateTime and unknown object types keep their current value. Text that does not parse
            // makes Convert throw.
            if (String.IsNullOrEmpty(data) && !(obj is char[]))
                data = "0";

            // Examples: "12.5" into a Single gives 12.5f; "Off" into a Boolean gives false; empty
            // text into an Int32 gives 0; empty text into a Char gives '0'.
            switch (Type.GetTypeCode(obj.GetType()))
            {
                case TypeCode.Boolean:
                    return data.Contains("On");
                case TypeCode.Byte:
                    return Convert.ToByte(data);
                case TypeCode.Char:
                    return Convert.ToChar(data);
                case TypeCode.DateTime:
                    return obj;
                case TypeCode.Decimal:
                    return Convert.ToDecimal(data);
                case TypeCode.Double:
                    return Convert.ToDouble(data);
                case TypeCode.Empty:
                    return obj;
                case TypeCode.Int16:
                    return Convert.ToInt16(data);
                case TypeCode.Int32:
                    return Convert.ToInt32(data);
                case TypeCode.Int64:
                    return Convert.ToInt64(data);
                case TypeCode.Object:
                    if (obj is char[])
                    {
                        // The text is copied into the existing char[] and the same array is
                        // returned.
                        Serialization.StringToArray((char[])obj, data);
                        return obj;
                    }
                    else if (obj is TicksValue)
                        return new TicksValue(Convert.ToSingle(data));
                    return obj;
                case TypeCode.SByte:
                    return Convert.ToSByte(data);
                case TypeCode.Single:
                    return Convert.ToSingle(data);
                case TypeCode.String:
                    return data;
                case TypeCode.UInt16:
                    return Convert.ToUInt16(data);
                case TypeCode.UInt32:
                    return Convert.ToUInt32(data);
                case TypeCode.UInt64:
                    return Convert.ToUInt64(data);
            }

            return obj;
        }

        private static object CollectEnum(int value, object enumObj)
        {
            // Returns the enum member whose value equals value, or the first member when none
            // does. For example, -1 from an empty combo selection gives the first member. Members
            // are compared by unboxing to int, which needs an int-based enum.
            Array arr = Enum.GetValues(enumObj.GetType());
            for (int i = 0; i < arr.Length; i++)
            {
                   if ((int)arr.GetValue(i) == value)
                       return arr.GetValue(i);
            }

            return arr.GetValue(0);
        }

        /// <summary>
        /// Enables or disables a control. Inside a TableLayoutPanel, every control in the same row
        /// is set, so a label beside a field greys out with it.
        /// </summary>
        private void SetVisibility(Control ctrl, bool state)
        {
            if ( ctrl.Parent is TableLayoutPanel )
            {
                TableLayoutPanel tlp = (TableLayoutPanel)ctrl.Parent;
                TableLayoutPanelCellPosition tlpp = tlp.GetCellPosition(ctrl);
                for ( int i = 0; i < tlp.ColumnCount; i++ )
                {
                    Control c = tlp.GetControlFromPosition(i, tlpp.Row);
                    if (c != null)
                        c.Enabled = state;
                }
            }
            else
                ctrl.Enabled = state;
        }

        /**
         * The control decoder uses the tag payload from the control to match what type is there.  The 
         * program converts the for into a matching GUI visual control bound to the variable that came
         * from the str data from the device load file.
         */
        private void CollectTags(Control parent)
        {
            // A tagged control joins its group and is enabled only when its bound field exists in
            // the current load, that is, GetValue is not null.
            if (parent.Tag != null)
                if (parent.Tag is TagItem)
                {
                    AddSortedTags(parent, (TagItem)parent.Tag);
                    SetVisibility(parent, (((TagItem)parent.Tag).GetValue() != null) ? true : false);
                }

            // ToolStrip items and ListView column headers are collected as well, without the
            // enable step. Other containers are walked for tagged children, including those below
            // a tagged control.
            if (parent is ToolStrip)
            {
                foreach (ToolStripItem tsi in ((ToolStrip)parent).Items)
                    if (tsi.Tag != null)
                        if (tsi.Tag is TagItem)
                            AddSortedTags(tsi, (TagItem)tsi.Tag);
            }
            else if (parent is ListView)
            {
                foreach (ColumnHeader ch in ((ListView)parent).Columns)
                    if (ch.Tag != null)
                        if (ch.Tag is TagItem)
                            AddSortedTags(ch, (TagItem)ch.Tag);
            }
            else
                foreach (Control ctrl in parent.Controls)
                    CollectTags(ctrl);
        }

        private void AddSortedTags(object ctrl, TagItem ti)
        {
            object obj = ti.GetValue();
            // A text box bound to a char[] is limited to the array length, so typed text fits the
            // field. Other text boxes get 32768.
            int maxLength = (obj != null && obj is char[]) ? ((char[])obj).Length : 32768;
            if ( ctrl is TextBox )
                ((TextBox)ctrl).MaxLength = maxLength;
            else if (ctrl is ToolStripTextBox)
                ((ToolStripTextBox)ctrl).MaxLength = maxLength;

            // The control is appended to the group with the same ID, or a new group is started, so
            // a group keeps its controls in the order they were collected.
            foreach (TagGroup st in tagGroups)
            {
                if (st.GroupID == ti.groupID)
                {
                    st.Items.Add(ctrl);
                    return;
                }
            }
            tagGroups.Add(new TagGroup(ti, ctrl));
        }

        /**
         *  This method fills the combo boxes that are bound to a variable attribute with the
         *  browsable items of the active load
         */
        private void AssignDatabase()
        {
            // Combo boxes bound to a VAR_ATTRIBUTE are filled with the active load's browsable
            // items. This must run after CollectTags and before UpdateControls, because
            // ComboBoxSet selects by finding the value among these items.
            foreach (TagGroup st in tagGroups)
                foreach (object obj in st.Items)
                {
                    object db = null;

                    if (obj is ToolStripComboBox)
                    {
                        TagItem ti = (TagItem)((ToolStripComboBox)obj).Tag;
                        db = ti.GetValue();
                    }
                    else if (obj is ComboBox)
                    {
                        TagItem ti = (TagItem)((ComboBox)obj).Tag;
                        db = ti.GetValue();
                    }

                    if (db != null)
                        if (db is VAR_ATTRIBUTE)
                        {
                            if (obj is ComboBox)
                            {
                                ComboBox cb = (ComboBox)obj;
                                cb.BeginUpdate();
                                cb.Items.Clear();
                                foreach (BrowsableItem item in device.ActiveLoad.Items)
                                    cb.Items.Add(item);
                                cb.EndUpdate();
                            }
                            else
                            {
                                ToolStripComboBox cb = (ToolStripComboBox)obj;
                                cb.BeginUpdate();
                                cb.Items.Clear();
                                foreach (BrowsableItem item in device.ActiveLoad.Items)
                                    cb.Items.Add(item);
                                cb.EndUpdate();
                            }
                        }
                }
        }

        /**
         * A utility to zero into the controls and to get the values stored in the Static 
         * memory array device data structue that loaded by the device Load file and the device
         * upload method
         */
        private void DeviceToView()
        {
            // The order matters: isUpdate suppresses dirty marking, calibration and trend casts
            // are fixed before values are shown, groups are rebuilt from the factory view and then
            // each tab view, and combos are filled before values are written. With no load, the
            // views are given null bindings and only the groups are cleared.
            isUpdate = true;

			if (device.ActiveLoad != null)
			{
				calData = (SYSTEM_CAL)device.ActiveLoad.GetSection(VARACCESS.EEROM);
				SetupTrendScaling();
			}

            foreach (TagGroup st in tagGroups)
                st.Items.Clear();
            tagGroups.Clear();

            dummyViewControl1.UpdateBindings(device.ActiveLoad, null);
            CollectTags(dummyViewControl1);

            foreach (object obj in toolStripTabPage.Items)
                if (obj is ToolStripButton)
                {
                    ToolStripButton tsb = (ToolStripButton)obj;

                    if (tsb.Tag != null)
                        if (tsb.Tag is BaseViewControl)
                        {
                            ((BaseViewControl)tsb.Tag).UpdateBindings(device.ActiveLoad, null);
                            CollectTags((Control)tsb.Tag);
                        }
                }

            AssignDatabase();
            UpdateControls();

            isUpdate = false;
            IsDirty = false;
        }

        /**
         * The view to device method collects the values of the views and the tagged controls back
         * into the active device dataset
         */
        private void ViewToDevice()
        {
            // Each tab view first collects its own bindings into the load. Then every tagged
            // control is read, group by group, and stored through its TagItem.
            foreach (object obj in toolStripTabPage.Items)
                if (obj is ToolStripButton)
                {
                    ToolStripButton tsb = (ToolStripButton)obj;
                    if ((tsb.Tag != null) && (tsb.Tag is BaseViewControl))
                        ((BaseViewControl)tsb.Tag).CollectBindings(device.ActiveLoad, null);
                }

            foreach (TagGroup st in tagGroups)
                foreach (object obj in st.Items)
                    ReadControl(obj);

            // Controls of other views bound to the same fields, such as the Archive View's
            // column headers, then show what was collected.
            isUpdate = true;
            if (device.ActiveLoad != null)
                UpdateControls();
            isUpdate = false;
        }

        /**
         * Maps the trend variables of the browsable items, the archive setup and the display setup
         * to the calibration gain used by the stream
         */
        private void SetupTrendScaling()
        {
            // The two process streams default to gains 0 and 1. A configured calStream below 2
            // replaces the default for its stream.
            int s1CalID = 0;
            int s2CalID = 1;

            object sys = device.ActiveLoad.GetSection(VARACCESS.PARAMSYS);
            if (sys is SYSTEM_PARAMADVANCED)
            {
                SYSTEM_PARAMADVANCED spa = (SYSTEM_PARAMADVANCED)sys;
                s1CalID = (spa.sd[0].calStream >= 2) ? 0 : spa.sd[0].calStream;
                s2CalID = (spa.sd[1].calStream >= 2) ? 1 : spa.sd[1].calStream;
            }

            // Browsable items whose name contains "Stream" and '#' get their stream from the name.
            // It is 0 when a '1' follows the '#', and 1 otherwise, plus 2 when "Process" is
            // absent. Example: "Process Stream #1 X" is 0, and "Stream #2 X" is 3. The changed
            // item is stored back into the collection.
            for (int indx = 0; indx < device.ActiveLoad.Items.Count; indx++)
            {
                BrowsableItem item = device.ActiveLoad.Items[indx];
                if (item.Name.Contains("Stream") && IsCalDependant(item.Va))
                {
                    int streamID = item.Name.IndexOf("#");
                    if (streamID >= 0)
                    {
                        streamID = (item.Name.IndexOf('1', streamID) >= 0) ? 0 : 1;
                        if (!item.Name.Contains("Process"))
                            streamID += 2;
                        item.Va = CorrectAttribute(streamID, item.Va, s1CalID, s2CalID);
                        device.ActiveLoad.Items[indx] = item;
                    }
                }
            }

            // For archive and display variables, the stream is the trend offset divided by the
            // size of one VAR_TREND record. Only streams 0 to 3 are rewritten.
            uint trendSize = Serialization.ObjectSize(new VAR_TREND());

            ARCHIVE_SETUP archive = (ARCHIVE_SETUP)device.ActiveLoad.GetSection(VARACCESS.PARAMARCH);
            if (archive != null)
            {
                for (int indx = 0; indx < archive.variable.Length; indx++)
                    if (IsCalDependant(archive.variable[indx]))
                    {
                        int streamID = (int)(archive.variable[indx].Offset / trendSize);
                        if (streamID < 4)
                            archive.variable[indx] = CorrectAttribute(streamID, archive.variable[indx], s1CalID, s2CalID);
                    }
            }

            LCD_SETUP[] lcd = (LCD_SETUP[])device.ActiveLoad.GetSection(VARACCESS.PARAMDISP);
            if (lcd != null)
            {
                for (int indx = 0; indx < lcd.Length; indx++)
                    if (IsCalDependant(lcd[indx].variable))
                    {
                        int streamID = (int)(lcd[indx].variable.Offset / trendSize);
                        if (streamID < 4)
                            lcd[indx].variable = CorrectAttribute(streamID, lcd[indx].variable, s1CalID, s2CalID);
                    }
            }
        }

        /// <summary>
        /// Streams 0 and 1 use the configured gain IDs, and streams 2 and 3 use the stream's
        /// parity. The cast is then set to the CAL0/CAL1 or AVECAL0/AVECAL1 form of its base type.
        /// Example: stream 3 gives gain 1, so SFLT becomes CAL1; stream 0 with s1CalID 1 also gives
        /// CAL1. Other base types are returned unchanged.
        /// </summary>
        private static VAR_ATTRIBUTE CorrectAttribute(int streamID, VAR_ATTRIBUTE va, int s1CalID, int s2CalID)
        {
            int calID = streamID & 1;
            if (streamID < 2)
                calID = (calID == 0) ? s1CalID : s2CalID;

            switch (GetBaseDataType(va))
            {
                case DT.SFLT:
                    va.Cast = (calID == 0) ? DT.CAL0 : DT.CAL1;
                    break;
                case DT.AVE:
                    va.Cast = (calID == 0) ? DT.AVECAL0 : DT.AVECAL1;
                    break;
            }

            return va;
        }

        /// <summary>
        /// True only for TREND variables whose cast is a plain, calibrated or averaged float, which
        /// are the only casts CorrectAttribute rewrites.
        /// </summary>
        private static bool IsCalDependant(VAR_ATTRIBUTE va)
        {
            if (va.MemoryArea == VARACCESS.TREND)
            {
                switch (va.Cast)
                {
                    case DT.SFLT:
                    case DT.CAL0:
                    case DT.CAL1:
                    case DT.AVE:
                    case DT.AVECAL0:
                    case DT.AVECAL1:
                        return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Removes the calibration variant: the CAL forms map to SFLT and the AVECAL forms to AVE.
        /// ACCUM and everything else give INVALID.
        /// </summary>
        private static DT GetBaseDataType(VAR_ATTRIBUTE va)
        {
            switch (va.Cast)
            {
                case DT.SFLT:
                case DT.CAL0:
                case DT.CAL1:
                    return DT.SFLT;
                case DT.AVE:
                case DT.AVECAL0:
                case DT.AVECAL1:
                    return DT.AVE;
                case DT.ACCUM:
                default:
                    return DT.INVALID;
            }
        }

        /**
         * The device to controls method extracts the internal structure of the current device dataset and
         * populates all the tags that went through the Collect Tags operaation.  This method writes the restored
         * device dataset into the fields that have been updated by the Logon process or the Device file rendering.  The 
         * method extracts the string and aux tags and writes the information to the conrol fields on the screen
         */
        private void UpdateControls()
        {
            // Rewrites every collected control from its bound field.
            foreach (TagGroup st in tagGroups)
            {
                foreach (object obj in st.Items)
                {
                    WriteControl(obj);
                }
            }
        }

        /// <summary>
        /// Only the first group with the item's group ID is searched. In it, every control whose
        /// TagItem equals pTi has the value stored through its own TagItem and displayed.
        /// </summary>
        private void UpdateTagItem(TagItem pTi, object obj)
        {
            foreach (TagGroup st in tagGroups)
            {
                if (st.GroupID == pTi.groupID)
                {
                    foreach (object o in st.Items)
                    {
                        TagItem ti = GetTagItem(o);
                        if (pTi.Equals(ti))
                        {
                            ti.SetValue(obj);
                            WriteControl(o, ti, obj);
                        }
                    }
                    break;
                }
            }
        }

        /// <summary>
        /// Rewrites the controls of the first group with this ID. Polling uses it after a section
        /// is deserialised.
        /// </summary>
        private void UpdateGroup(int groupID)
        {
            foreach (TagGroup st in tagGroups)
            {
                if (st.GroupID == groupID)
                {
                    foreach (object obj in st.Items)
                    {
                        WriteControl(obj);
                    }
                    break;
                }
            }
        }
        #endregion

        #region WriteControls, ReadControls
        /// <summary>
        /// The displayed value comes from the control's TagItem. GetTagItem throws for a control
        /// without one, so only collected controls may be passed.
        /// </summary>
        private void WriteControl(object ctrl)
        {
            TagItem ti = GetTagItem(ctrl);

            object obj = ti.GetValue();
            WriteControl(ctrl, ti, obj);
        }

		private void WriteControl(object ctrl, TagItem ti, object obj)
		{
			// A null value leaves the control unchanged. For an AVE cast, the value shown is the
			// Value of the Accumulator that owns the field, and the field's own value is not used.
			if (obj != null)
			{
				if (ti.aux != null && ti.aux is VAR_ATTRIBUTE)
				{
					if (((VAR_ATTRIBUTE)ti.aux).Cast == DT.AVE)
					{
						obj = ((Accumulator)ti.parent).Value;
					}
				}

				// A parent or value that implements IControlDb draws itself into the control.
				// Otherwise the control type chooses the setter, tested in this order.
				if (ti.parent is IControlDb)
				{
					((IControlDb)ti.parent).DisplayControl(ctrl);
				}
				else if (obj is IControlDb)
				{
					((IControlDb)obj).DisplayControl(ctrl);
				}
				else
				{
					if (ctrl is UserControlDiscreteState) ((UserControlDiscreteState)ctrl).Value = Convert.ToBoolean(obj);
					else if (ctrl is Label) LabelSet((Label)ctrl, obj);
					else if (ctrl is TextBox) TextBoxSet((TextBox)ctrl, obj);
					else if (ctrl is ToolStripTextBox) TextBoxSet((ToolStripTextBox)ctrl, obj);
					else if (ctrl is ComboBox) ComboBoxSet((ComboBox)ctrl, obj);
					else if (ctrl is ToolStripComboBox) ComboBoxSet((ToolStripComboBox)ctrl, obj);
					else if (ctrl is CheckBox) CheckBoxSet((CheckBox)ctrl, obj);
					else if (ctrl is RadioButton) RadioButtonSet((RadioButton)ctrl, obj);
					else if (ctrl is ColumnHeader) ColumnHeaderSet((ColumnHeader)ctrl, obj);
					else if (ctrl is UserControlActiveState) DigActiveStateSet((UserControlActiveState)ctrl,
																			   obj);
					else if (ctrl is UserControlCheckBoxDO) DiscreteOutputSet((UserControlCheckBoxDO)ctrl, obj);
					else if (ctrl is UserControlCheckBoxVO) VirtualOutputSet((UserControlCheckBoxVO)ctrl, obj);
					else if (ctrl is UserControlCheckBoxLED) LEDOutputSet((UserControlCheckBoxLED)ctrl, obj);
					else if (ctrl is UserControlCheckBoxAO) AOOutputSet((UserControlCheckBoxAO)ctrl, obj);
				}
			}
		}


        /// <summary>
        /// Labels and column headers only display values, so they are never read back. Getters
        /// taking obj by ref replace the value; the output getters fill the same BitArray through
        /// ValueGet. Only a control matched here has its value stored; other types return early.
        /// </summary>
        private void ReadControl(object ctrl)
        {
            if (ctrl is Label || ctrl is ColumnHeader)
                return;

            TagItem ti = GetTagItem(ctrl);
            object obj = ti.GetValue();
            if (obj != null)
            {
                if (ctrl is TextBox) TextBoxGet((TextBox)ctrl, ref obj);
                else if (ctrl is ToolStripTextBox) TextBoxGet((ToolStripTextBox)ctrl, ref obj);
                else if (ctrl is ComboBox) ComboBoxGet((ComboBox)ctrl, ref obj);
                else if (ctrl is ToolStripComboBox) ComboBoxGet((ToolStripComboBox)ctrl, ref obj);
                else if (ctrl is CheckBox) CheckBoxGet((CheckBox)ctrl, ref obj);
                else if (ctrl is RadioButton) RadioButtonGet((RadioButton)ctrl, ref obj);
                else if (ctrl is UserControlActiveState) DigActiveStateGet((UserControlActiveState)ctrl, ref obj);
                else if (ctrl is UserControlCheckBoxDO) DiscreteOutputGet((UserControlCheckBoxDO)ctrl, obj);
                else if (ctrl is UserControlCheckBoxVO) VirtualOutputGet((UserControlCheckBoxVO)ctrl, obj);
                else if (ctrl is UserControlCheckBoxLED) LEDOutputGet((UserControlCheckBoxLED)ctrl, obj);
                else if (ctrl is UserControlCheckBoxAO) AOOutputGet((UserControlCheckBoxAO)ctrl, obj);
                else
                    return;

                ti.SetValue(obj);
            }
        }

        /// <summary>
        /// The Tag is cast straight to TagItem, so any other Tag makes this throw.
        /// </summary>
        private TagItem GetTagItem(object obj)
        {
            if (obj is ToolStripItem)
                return (TagItem)((ToolStripItem)obj).Tag;
            else if (obj is ColumnHeader)
                return (TagItem)((ColumnHeader)obj).Tag;
            else
                return (TagItem)((Control)obj).Tag;
        }

        /// <summary>
        /// The text uses the calibration gains. For discrete fields, the background shows the raw
        /// value, not the active state: true is red and false is lime.
        /// </summary>
        private void LabelSet(Label ctrl, object value)
        {
            if ((ctrl != null) && (value != null))
            {
                object aux = ((TagItem)ctrl.Tag).aux;
                ctrl.Text = FormatText(aux, value, calData, false);

                if (aux != null)
                {
                    if ((aux is DISCRETE_INPUT) || (aux is DISCRETE_OUTPUT))
                    {
                        bool on = Convert.ToBoolean(value);
                        ctrl.BackColor = on ? Color.Red : Color.Lime;
                    }
                }
            }
        }

        private void TextBoxSet(TextBox ctrl, object obj)
        {
            if ((ctrl != null) && (obj != null))
            {
                ctrl.Text = FormatText(obj);
            }
        }

        private void TextBoxSet(ToolStripTextBox ctrl, object obj)
        {
            if ((ctrl != null) && (obj != null))
            {
                ctrl.Text = FormatText(obj);
            }
        }

        private void TextBoxGet(TextBox ctrl, ref object obj)
        {
            // Text is parsed into the type of the current value by Collect. Text that does not
            // parse makes this throw.
            obj = Collect(ctrl.Text, obj);
        }

        private void TextBoxGet(ToolStripTextBox ctrl, ref object obj)
        {
            obj = Collect(ctrl.Text, obj);
        }

        /// <summary>
        /// A VAR_ATTRIBUTE value selects the item whose Va equals it; without a match, the
        /// selection is unchanged. Any other value is used as an index: an empty list gives -1, and
        /// an index past the end falls back to 0. For example, 7 in a five-item list selects item
        /// 0.
        /// </summary>
        private void ComboBoxSet(ComboBox ctrl, object obj)
        {
            if ((ctrl != null) && (obj != null))
            {
                if (obj is VAR_ATTRIBUTE)
                {
                    VAR_ATTRIBUTE va = (VAR_ATTRIBUTE)obj;
                    for (int i = 0; i < ctrl.Items.Count; i++)
                    {
                        VAR_ATTRIBUTE lva = ((BrowsableItem)ctrl.Items[i]).Va;
                        if (lva.Equals(obj))
                        {
                            ctrl.SelectedIndex = i;
                            return;
                        }
                    }
                }
                else
                {
                    int indx = Convert.ToInt32(obj);
                    if (ctrl.Items.Count == 0)
                        indx = -1;
                    else if (indx >= ctrl.Items.Count)
                        indx = 0;
                    ctrl.SelectedIndex = indx;
                }
            }
        }

        /// <summary>
        /// Same rules as the ComboBox overload above, for a combo box hosted in a ToolStrip.
        /// </summary>
        private void ComboBoxSet(ToolStripComboBox ctrl, object obj)
        {
            if ((ctrl != null) && (obj != null))
            {
                if (obj is VAR_ATTRIBUTE)
                {
                    VAR_ATTRIBUTE va = (VAR_ATTRIBUTE)obj;
                    for (int i = 0; i < ctrl.Items.Count; i++)
                    {
                        VAR_ATTRIBUTE lva = ((BrowsableItem)ctrl.Items[i]).Va;
                        if (lva.Equals(obj))
                        {
                            ctrl.SelectedIndex = i;
                            return;
                        }
                    }
                }
                else
                {
                    int indx = Convert.ToInt32(obj);
                    if (ctrl.Items.Count == 0)
                        indx = -1;
                    else if (indx >= ctrl.Items.Count)
                        indx = 0;
                    ctrl.SelectedIndex = indx;
                }
            }
        }

        /// <summary>
        /// A VAR_ATTRIBUTE value becomes a copy of the selected item's Va, or an empty attribute
        /// when nothing is selected. An enum value is matched by CollectEnum, and other values take
        /// the index converted to their own type. A failed conversion, such as -1 into a byte,
        /// keeps the old value.
        /// </summary>
        private void ComboBoxGet(ComboBox ctrl, ref object obj)
        {
            int indx = ctrl.SelectedIndex;
            Type t = obj.GetType();
            if (obj is VAR_ATTRIBUTE)
            {
                if (indx >= 0)
                    obj = new VAR_ATTRIBUTE(((BrowsableItem)ctrl.SelectedItem).Va);
                else
                    obj = new VAR_ATTRIBUTE();
            }
            else if (t.IsEnum)
                obj = CollectEnum(indx, obj);
            else
                try
                {
                    obj = System.Convert.ChangeType(indx, t);
                }
                catch
                {
                }
        }

        /// <summary>
        /// Same rules as the ComboBox overload above, for a combo box hosted in a ToolStrip.
        /// </summary>
        private void ComboBoxGet(ToolStripComboBox ctrl, ref object obj)
        {
            int indx = ctrl.SelectedIndex;
            Type t = obj.GetType();
            if (obj is VAR_ATTRIBUTE)
            {
                if (indx >= 0)
                    obj = new VAR_ATTRIBUTE(((BrowsableItem)ctrl.SelectedItem).Va);
                else
                    obj = new VAR_ATTRIBUTE();
            }
            else if (t.IsEnum)
                obj = CollectEnum(indx, obj);
            else
                try
                {
                    obj = System.Convert.ChangeType(indx, t);
                }
                catch
                {
                }
        }

        private void RadioButtonSet(RadioButton ctrl, object obj)
        {
            if ((ctrl != null) && (ctrl.Tag != null))
                if (ctrl.Tag is TagItem)
                {
                    // Each radio button is checked when its TagItem matches the value, so only the
                    // button whose choice is stored appears selected.
                    ctrl.Checked = ((TagItem)ctrl.Tag).IsMatch(Convert.ToInt32(obj));
                }
        }

        /// <summary>
        /// Only a checked button stores its TagItem Index, converted to the field's type. Unchecked
        /// buttons in the group leave the value alone, so the checked one decides.
        /// </summary>
        private void RadioButtonGet(RadioButton ctrl, ref object obj)
        {
            if ((ctrl != null) && (ctrl.Tag != null))
                if (ctrl.Tag is TagItem)
                    if (ctrl.Checked)
                        obj = System.Convert.ChangeType(((TagItem)ctrl.Tag).Index, obj.GetType());
        }

        private void CheckBoxSet(CheckBox ctrl, object obj)
        {
            // A bool is used directly. Any other value is converted to a byte and counts as
            // checked when above 0.
            if ((ctrl != null) && (obj != null))
                if (obj is bool)
                    ctrl.Checked = (bool)obj;
                else
                {
                    byte bTemp = Convert.ToByte(obj);
                    ctrl.Checked = (bTemp > 0) ? true : false;
                }
        }

        private void CheckBoxGet(CheckBox ctrl, ref object obj)
        {
            // Checked becomes 1 and unchecked 0, converted to the field's type or to the enum
            // member with that value.
            byte bTemp = ctrl.Checked ? (byte)1 : (byte)0;
                if (obj.GetType().IsEnum == false)
                    obj = System.Convert.ChangeType(bTemp, obj.GetType());
                else
                {
                    obj = Enum.ToObject(obj.GetType(), bTemp);
                }
        }

        private void ColumnHeaderSet(ColumnHeader ctrl, object obj)
        {
            if ((ctrl != null) && (obj != null))
            {
                string str = string.Empty;
                // An attribute shows the name of the matching browsable item, or empty when none
                // matches. An empty or "Disabled" header shrinks its column to 1 pixel; other
                // headers are sized to fit their text.
                if (obj is VAR_ATTRIBUTE)
                {
                    for (int i = 0; i < device.ActiveLoad.Items.Count; i++)
                    {
                        VAR_ATTRIBUTE va = device.ActiveLoad.Items[i].Va;
                        if (va.Equals(obj))
                        {
                            str = device.ActiveLoad.Items[i].Name;
                            break;
                        }
                    }
                }
                else
                {
                    str = FormatText(obj);
                }


                ctrl.Text = str;
                if ((str == string.Empty) || (str.Contains("Disabled")))
                    ctrl.Width = 1;
                else
                    ctrl.AutoResize(ColumnHeaderAutoResizeStyle.HeaderSize);
            }
        }

        /// <summary>
        /// The output controls exchange their state only through a BitArray value; other value
        /// types are ignored.
        /// </summary>
        private void DiscreteOutputSet(UserControlCheckBoxDO ctrl, object obj)
        {
            if ((ctrl != null) && (obj != null))
                if (obj is BitArray)
                    ctrl.ValueSet((BitArray)obj);
        }

        private void DiscreteOutputGet(UserControlCheckBoxDO ctrl, object obj)
        {
            if ((ctrl != null) && (obj != null))
                if (obj is BitArray)
                    ctrl.ValueGet((BitArray)obj);
        }

        private void LEDOutputSet(UserControlCheckBoxLED ctrl, object obj)
        {
            if ((ctrl != null) && (obj != null))
                if (obj is BitArray)
                    ctrl.ValueSet((BitArray)obj);
        }

        private void LEDOutputGet(UserControlCheckBoxLED ctrl, object obj)
        {
            if ((ctrl != null) && (obj != null))
                if (obj is BitArray)
                    ctrl.ValueGet((BitArray)obj);
        }

        private void VirtualOutputSet(UserControlCheckBoxVO ctrl, object obj)
        {
            if ((ctrl != null) && (obj != null))
                if (obj is BitArray)
                    ctrl.ValueSet((BitArray)obj);
        }

        private void VirtualOutputGet(UserControlCheckBoxVO ctrl, object obj)
        {
            if ((ctrl != null) && (obj != null))
                if (obj is BitArray)
                    ctrl.ValueGet((BitArray)obj);
        }

        private void AOOutputSet(UserControlCheckBoxAO ctrl, object obj)
        {
            if ((ctrl != null) && (obj != null))
                if (obj is BitArray)
                    ctrl.ValueSet((BitArray)obj);
        }

        private void AOOutputGet(UserControlCheckBoxAO ctrl, object obj)
        {
            if ((ctrl != null) && (obj != null))
                if (obj is BitArray)
                    ctrl.ValueGet((BitArray)obj);
        }

        /// <summary>
        /// The value is converted to a bool and shown as the active state.
        /// </summary>
        private void DigActiveStateSet(UserControlActiveState ctrl, object obj)
        {
            ctrl.Value = Convert.ToBoolean(obj);
        }

        private void DigActiveStateGet(UserControlActiveState ctrl, ref object obj)
        {
            // The state becomes 1 or 0, then the enum member with that value or the field's
            // numeric type.
            int bTemp = ctrl.Value ? 1 : 0;
            if (obj.GetType().IsEnum == true)
                obj = CollectEnum(bTemp, obj);
            else
                obj = System.Convert.ChangeType(bTemp, obj.GetType());
        }

        #endregion

        #region OnObjectChange

        /// <summary>
        /// Ignored while isUpdate is set. Otherwise, a change from a control tagged with a TagItem,
        /// or from a TreeView, marks the configuration dirty. Views raising OnObjectChange pass the
        /// changed control as sender.
        /// </summary>
        private void ObjectChangeHandler(object sender, EventArgs e)
        {
            if ((!isUpdate) && (sender != null))
            {
                object obj = null;
                if (sender is ToolStripItem)
                    obj = ((ToolStripItem)sender).Tag;
                else if (sender is Control)
                    obj = ((Control)sender).Tag;

                if ((obj != null) && (obj is TagItem))
                    IsDirty = true;
                else if (sender is TreeView)
                    IsDirty = true;
            }
        }
        #endregion

        #region Network Communications related to Mibedor Hydrogen Sulfide ScanIO Devices
        /**
         * FindGuid looks for the GUID in an incoming stream.  It also reload the stream so that the processed information 
         * remains in the stream for another UDP message only to complete it at a later time
         */
        private int FindGuid(MemoryStream stream)
        {
            // Scans from the start for the whole DiscoveryGuid byte sequence. After a full match,
            // or a partial match at the end of the data, it keeps everything from 36 bytes before
            // the first marker byte onward, so the bytes ahead of the marker stay with their
            // telegram. When fewer than 36 bytes precede the marker, or no marker byte is found,
            // the buffer is emptied. It returns the bytes left, with the position rewound to 0.
            stream.Seek(0, SeekOrigin.Begin);
            int indx = 0;
            while (stream.Position < stream.Length)
            {
                byte b = (byte)stream.ReadByte();
                if (b == NetworkDiscoveryTelegram.DiscoveryGuid[indx])
                {
                    indx++;
                    if (indx >= NetworkDiscoveryTelegram.DiscoveryGuid.Length)
                        break;
                }
                else
                    indx = 0;
            }

            if (indx > 0)
            {
                int stPos = (int)(stream.Position - (indx + 36));
                PopStreamBytes(stream, stPos);
            }
            else
                stream.SetLength(0);

            stream.Seek(0, SeekOrigin.Begin);
            return (int)stream.Length;
        }

        /// <summary>
        /// Discovery replies are polled every 200 ms. Saved units are listed at start so they can
        /// be chosen before any scan.
        /// </summary>
        private void InitializeNetworking()
        {
            seekTimer = new System.Windows.Forms.Timer();
            seekTimer.Interval = 200;
            seekTimer.Tick += new EventHandler(SeekTimer_Tick);

            netList.Load(NetInfoFile);
            PopulateNetListToPortList();
        }

        /// <summary>
        /// Discards datagrams left on the socket, reading at most 128 bytes per Receive, so old
        /// replies are not parsed as answers to the new broadcast.
        /// </summary>
        private void FlushInSocket()
        {
		    if (discSocket != null)
		    {
		        int rem = discSocket.Available;
		        while (rem > 0)
		        {
		            int count = (rem < incomingUDPScoop.Length) ? rem : incomingUDPScoop.Length;
                    discSocket.Receive(incomingUDPScoop, count, SocketFlags.None);
                    rem -= count;
		        }
		    }
        }

        /// <summary>
        /// The index is stepped back after each removal so that the item moved into its place is
        /// checked too.
        /// </summary>
        private void RemoveNetDevicesFromPortList()
        {
            for (int indx = 0; indx < toolStripComboBoxPorts.Items.Count; indx++)
            {
				if (toolStripComboBoxPorts.Items[indx] is NetworkDiscoveryTelegram)
                    toolStripComboBoxPorts.Items.RemoveAt(indx--);
            }
        }

        private void PopulateNetListToPortList()
        {
            for (int indx = 0; indx < netList.Count; indx++ )
                AddNetDeviceToPortList(netList[indx]);
        }

        /// <summary>
        /// A unit equal to one already listed replaces that entry, so the newest telegram data is
        /// kept. Otherwise it is appended.
        /// </summary>
        private void AddNetDeviceToPortList(NetworkDiscoveryTelegram item)
        {
            for (int indx = 0; indx < toolStripComboBoxPorts.Items.Count; indx++)
            {
                if (toolStripComboBoxPorts.Items[indx] is NetworkDiscoveryTelegram)
                {
                    if (((NetworkDiscoveryTelegram)toolStripComboBoxPorts.Items[indx]).Equals(item))
                    {
                        toolStripComboBoxPorts.Items[indx] = item;
                        return;
                    }
                }
            }

            toolStripComboBoxPorts.Items.Add(item);
        }

        /// <summary>
        /// A new scan starts only when none is running (seekCount 0). It opens the socket, discards
        /// old input, sends a default telegram and listens for 25 ticks of 200 ms, about 5 seconds.
        /// While a scan runs, a new request only makes sure the timer is on. If the socket cannot
        /// be created, nothing is sent and no message is shown.
        /// </summary>
        private void BroadcastToNetwork()
        {
            try
            {
                if (seekCount == 0)
                {
                    CreateSockets();
                    if (discSocket != null)
                    {
                        FlushInSocket();
                        incomingUDP.SetLength(0);

                        NetworkDiscoveryTelegram ndt = new NetworkDiscoveryTelegram();
                        byte[] blob = ndt.ToStream();

                        // Units are reached by broadcast on UDP port 9806, unless the settings name
                        // another address. The socket is bound to the same port to receive the
                        // replies.
                        IPEndPoint bcast = new IPEndPoint(discoveryAddress, 9806);
                        discSocket.SendTo(blob, bcast);
                        seekCount = 25;
                        seekTimer.Enabled = true;
                    }
                }
                else if (!seekTimer.Enabled)
                    seekTimer.Enabled = true;
            }
            catch (Exception ex)
            {
                seekCount = 0;
                seekTimer.Enabled = false;
                MessageBox.Show(ex.Message, "Failed to scan the network", MessageBoxButtons.OK);
            }
        }

        /// <summary>
        /// Creates a broadcast-capable UDP socket bound to port 9806 on all interfaces. If the bind
        /// fails, the socket is closed and dropped. Returns whether a socket exists.
        /// </summary>
        private bool CreateSockets()
        {
            if (discSocket == null)
            {
                discSocket = new Socket(AddressFamily.InterNetwork, SocketType.Dgram, ProtocolType.Udp);
                discSocket.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.Broadcast, true);
                try
                {
                    IPEndPoint endPoint = new IPEndPoint(IPAddress.Any, 9806);
                    discSocket.Bind(endPoint);
                }
                catch
                {
                    discSocket.Close();
                    discSocket = null;
                }
            }
            return (discSocket != null);
        }

        private void DestroySockets()
        {
            if (discSocket != null)
            {
                try
                {
                    discSocket.Close();
                    discSocket = null;
                }
                catch
                {
                    discSocket = null;
                }
            }
        }

        /// <summary>
        /// Counts down the scan. When the count reaches 0, the socket is closed and the scan ends
        /// without re-arming the timer.
        /// </summary>
        private void SeekTimer_Tick(object sender, EventArgs e)
        {
            seekTimer.Enabled = false;
            seekCount--;
            if (seekCount < 1)
            {
                DestroySockets();
                seekCount = 0;
                return;
            }

            if ((discSocket != null) && (discSocket.Available > 0))
            { 
                // Datagrams are drained in pieces of at most 128 bytes and appended to
                // incomingUDP. Telegrams that are split across reads, or packed together, are put
                // back together there, so each piece goes after what is kept.
                incomingUDP.Seek(0, SeekOrigin.End);
                while (discSocket.Available > 0)
                {
                    int len = discSocket.Available < incomingUDPScoop.Length ? discSocket.Available : incomingUDPScoop.Length;
                    discSocket.ReceiveFrom(incomingUDPScoop, 0, len, SocketFlags.None, ref ep);
                    incomingUDP.Write(incomingUDPScoop, 0, len);
                }
                // Each time at least 128 bytes remain from a marker-aligned start, one telegram is
                // built from them and added to the list and the port list, and those 128 bytes are
                // removed.
                while (FindGuid(incomingUDP) >= 128)
                {
                    NetworkDiscoveryTelegram item = new NetworkDiscoveryTelegram(incomingUDP);
					netList.Add(item);
                    AddNetDeviceToPortList(item);

                    PopStreamBytes(incomingUDP, 128);
                }
            }
            seekTimer.Enabled = true;
        }

        /// <summary>
        /// Keeps the bytes from startIndex onward by moving them to the front. For example, 300
        /// bytes with startIndex 128 leave 172. A startIndex of 0 leaves the stream as it is. A
        /// negative index, or one at or past the end, empties the stream.
        /// </summary>
        private void PopStreamBytes(MemoryStream stream, int startIndex)
        {
            int len = (int)(stream.Length - startIndex);
            
            if ((startIndex < 0) || (len < 1))
                stream.SetLength(0);
            else
            {
                if (startIndex > 0)
                {
                    stream.Seek(startIndex, SeekOrigin.Begin);
                    byte[] array = new byte[len];
                    stream.Read(array, 0, len);
                    stream.SetLength(0);
                    stream.Write(array, 0, len);
                }
            }
        }

        /**
         * This is the pop up from the Network Button on the PC.  After the device settings are edited it sends an apply
         * message as a broadcast on port 9806 to the selected network device.
         */
        private void toolStripButtonNetDeviceConfig_Click(object sender, EventArgs e)
        {
            // The selected unit's telegram is edited by the dialog and, after OK, sent to the unit
            // as an Apply message.
            object obj = toolStripComboBoxPorts.Items[toolStripComboBoxPorts.SelectedIndex];
            if (obj is NetworkDiscoveryTelegram)
            {
                NetworkDiscoveryTelegram tele = obj as NetworkDiscoveryTelegram;
                FormNetDeviceConfig ndc = new FormNetDeviceConfig(tele);
                if (ndc.ShowDialog(this) == DialogResult.OK)
                    SendResetToNetworkDeviceCard(tele);
            }
        }

        private void toolStripMenuItemClearNetList_Click(object sender, EventArgs e)
        {
            // Only allowed while offline. The list is emptied and saved empty at once, the network
            // entries leave the port list, and the settings button is hidden.
            if (!comm.CommManager.IsOnline(device))
            {
                netList.Clear();
                netList.Save(NetInfoFile);
                RemoveNetDevicesFromPortList();
                toolStripButtonNetDeviceConfig.Visible = false;
            }
        }

        private void toolStripMenuItemViewNotes_Click(object sender, EventArgs e)
        {
            // The notes window needs an online link and is shown modeless.
            if (comm.CommManager.IsOnline(device))
            {
                FormCommNotes fcn = new FormCommNotes(comm.CommManager, device, toolStripComboBoxPorts.Text);
                fcn.Show(this);
            }
        }

        private void toolStripMenuItemNetDeviceAdd_Click(object sender, EventArgs e)
        {
            FormNetDeviceCreate fndc = new FormNetDeviceCreate(netList);
            fndc.ShowDialog(this);
            // When the dialog reports a change, the network entries of the port list are rebuilt
            // from netList.
            if (fndc.DidChange)
            {
                RemoveNetDevicesFromPortList();
                PopulateNetListToPortList();
            }
        }

        /// <summary>
        /// Discovery socket. It exists only while a scan runs, and SeekTimer_Tick closes it when
        /// the scan ends.
        /// </summary>
        private Socket discSocket = null;
        private System.Windows.Forms.Timer seekTimer;
        /// <summary>
        /// Remaining 200 ms ticks of the current scan; 0 means no scan is running.
        /// </summary>
        private int seekCount;

        #endregion

        private void encryptToolStripMenuItem_Click(object sender, EventArgs e)
        {
            EncryptionOptionService.CreateChartingKey();
        }

        private void encryptForMTLToolStripMenuItem_Click(object sender, EventArgs e)
        {
            EncryptionOptionService.CreateMTLKey();
        }

        #region Device Update
        private Socket update = null;
        private System.Windows.Forms.Timer updateTimer = null;
        /// <summary>
        /// Sends the telegram as an Apply message to UDP port 9806 at the discovery address, the
        /// broadcast address unless the settings name another. A separate socket is
        /// used, and updateTimer closes it 5 seconds after the last send; a new send restarts that
        /// wait.
        /// </summary>
        private void SendResetToNetworkDeviceCard(NetworkDiscoveryTelegram tele)
        {
            tele.MsgType = NetworkDiscoveryTelegram.MessageType.Apply;
            if (updateTimer == null)
            {
                updateTimer = new System.Windows.Forms.Timer();
                updateTimer.Interval = 5000; // 5 seconds to hang out and see what the network returns
                updateTimer.Tick += new EventHandler(updateTimer_Tick);
            }
            // The timer is stopped before sending and started after, so each send restarts the 5
            // second wait before the socket is closed.
            updateTimer.Enabled = false;
            updateTimer.Stop();

            try
            {
                if (update == null)
                {
                    update = new Socket(AddressFamily.InterNetwork, SocketType.Dgram, ProtocolType.Udp);
                    update.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.Broadcast, true);
                }

                IPEndPoint endPt = new IPEndPoint(discoveryAddress, 9806);
                update.SendTo(tele.ToStream(), endPt);
                updateTimer.Enabled = true;
                updateTimer.Start();

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Failed Device Update", MessageBoxButtons.OK);
            }
        }

        /// <summary>
        /// Closes the Apply socket and ignores errors. The next send creates a new socket.
        /// </summary>
        private void updateTimer_Tick(object sender, EventArgs e)
        {
            updateTimer.Enabled = false;
            if (update != null)
            {
                try
                {
                    update.Shutdown(SocketShutdown.Both);
                    update.Close();
                }
                catch
                {
                }
                update = null;
            }

        }
        #endregion

        #region Device Communications
        /// <summary>
        /// True while a logon or apply sequence has not returned to Idle.
        /// </summary>
        public bool IsLoaderBusy
        {
            get { return (currentLoadState != LoadState.Idle); }
        }

        /// <summary>
        /// False after any failed reply in the last logon or apply sequence. Each new sequence
        /// resets it to true.
        /// </summary>
        public bool PerformanceOK
        {
            get { return performedTaskOK; }
        }

        /// <summary>
        /// Logon runs Idle, GuidRead, then GuidWrite when the unit has no ID, Login, ConfigItemSz
        /// and ConfigItem. Apply goes from Idle straight to ConfigItem. Naming is not entered by
        /// the code shown.
        /// </summary>
        private enum LoadState : int { Idle = 0, GuidRead, GuidWrite, Login, Naming, ConfigItemSz, ConfigItem };
        private LoadState currentLoadState = LoadState.Idle;
        /// <summary>
        /// Index into configItems of the section being read or written. Each reply advances it.
        /// </summary>
        private int configItemIndex = 0;

        private bool performedTaskOK = true;
        /// <summary>
        /// One section to transfer and its byte count. A count of 0 makes the read and write loops
        /// skip the section.
        /// </summary>
        private class ConfigItemAccess
        {
            public VARACCESS section;
            public uint sectionAccessSize;
            public ConfigItemAccess(VARACCESS section)
            {
                this.section = section;
                this.sectionAccessSize = 0;
            }

            public uint GetAccessSize()
            {
                return this.sectionAccessSize;
            }

            public void SetAccessSize(uint value)
            {
                this.sectionAccessSize = value;
            }

            public void AddAccessSize(uint value)
            {
                this.sectionAccessSize += value;
            }

            public override string ToString()
            {
                return this.GetType().Name + "::" + Device.Device.SectionToName(section);
            }
        }

        private Collection<ConfigItemAccess> configItems = null;
        /// <summary>
        /// Total bytes of all sections. It is passed only with the first request of a sequence, and
        /// later requests pass 0.
        /// </summary>
        private int configJobSz = 0;

        /// <summary>
        /// PARAMCOMM must stay at index 0, because its size is computed separately and stored in
        /// configItems[0]. The other sections are sized from the load.
        /// </summary>
        private Collection<ConfigItemAccess> GetConfigItems()
        {
            Collection<ConfigItemAccess> list = new Collection<ConfigItemAccess>();

			list.Add(new ConfigItemAccess(VARACCESS.PARAMCOMM));
            list.Add(new ConfigItemAccess(VARACCESS.PARAMSYS));
            list.Add(new ConfigItemAccess(VARACCESS.PARAMARCH));
            list.Add(new ConfigItemAccess(VARACCESS.PARAMDISP));
			list.Add(new ConfigItemAccess(VARACCESS.EEROM));
			
            return list;
        }

        #region Base Device Talker
        /// <summary>
        /// Resets the state to Idle and locks the buttons. The rest of the sequence runs in
        /// OnReceiveDataRead, one reply at a time.
        /// </summary>
        public void PerformLogon()
        {
            performedTaskOK = true;
            SetReadWriteAccessButtons(false);
            currentLoadState = LoadState.Idle;

            // Reads 64 bytes from the BOARDID section at offset 0. The reply is taken as the
            // identity text that DeviceOpen checks.
            comm.Read("Validating Device", 0, device, (int)VARACCESS.BOARDID, 0, 64, new CommunicationsServer.OnReceiveData(OnReceiveDataRead));
        }

        /// <summary>
        /// Sends the read for the next section with a nonzero size and returns; the reply re-enters
        /// through OnReceiveDataRead. After the last section, the views are rebuilt, the file is
        /// auto-named or cleared, the dirty flag is reset, and the buttons are released.
        /// </summary>
        private void ExecuteDeviceRead()
        {
            while (configItemIndex < configItems.Count)
            {
                ConfigItemAccess cia = configItems[configItemIndex];
                if (cia.sectionAccessSize > 0)
                {
                    string msg = string.Format("Reading: {0}", Device.Device.SectionToName(cia.section));
                    comm.Read(msg, (configItemIndex == 0) ? configJobSz : 0, device, (int)cia.section, 0, (ushort)cia.sectionAccessSize, new CommunicationsServer.OnReceiveData(OnReceiveDataRead));
                    return;
                }
                else
                    configItemIndex++;
            }

            if (currentLoadState != LoadState.Idle)
            {
                currentLoadState = LoadState.Idle;
                FinalizeLogon();

                if (fileNaming.IsEnabled)
                    SetNewDeviceFileName();
                else
                    ActiveFile = string.Empty;

                IsDirty = false;
            }
			
            SetReadWriteAccessButtons(true);
        }

        /// <summary>
        /// Rebinds all views to the active load and writes every control again.
        /// </summary>
        public void FinalizeLogon()
        {
            DeviceToView();
            UpdateControls();
        }

        private void OnReceiveDataRead(CommunicationsServer.ResponseCode code, MemoryStream stream)
        {
            if (code == CommunicationsServer.ResponseCode.Success)
            {
                // Each case handles the reply to the request queued by the previous step, then
                // sets the next state and queues the next request.
                switch (currentLoadState)
                {
                    case LoadState.Idle:
                        // The identity text is matched to a supported database. Unsupported or
                        // invalid units get a message and stay Idle, which releases the buttons
                        // below.
                        string idText = ValidateDeviceText(stream);
                        switch (device.DeviceOpen(idText))
                        {
                            case GarbeLor.Device.Device.DeviceOpenError.None:
                                toolStripStatusLabelDeviceRevision.Text = device.ActiveLoadRev;
                                currentLoadState = LoadState.GuidRead;
                                // The next step reads the 8-byte unit ID at offset 8 of the EEROM section.
                                comm.Read("Reading Device ID", 0, device, (int)VARACCESS.EEROM, Device.Device.GUID_OFFSET, Device.Device.GUID_LENGTH, new CommunicationsServer.OnReceiveData(OnReceiveDataRead));
                                break;
                            case GarbeLor.Device.Device.DeviceOpenError.Unsupported:
                                string msg = string.Format("Device response OK. The version of firmware in the device '{0}' is not supported by this Software version.  Please contact Mibedor Engineering for the last version of software", idText);
                                MessageBox.Show(this, msg, "Device Support Upgrade", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                break;
                            case GarbeLor.Device.Device.DeviceOpenError.InvalidID:
                                MessageBox.Show(this, "The connected deivce did not respond correctly", "Device Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                break;
                        }
                        break;
                    // The 8 ID bytes fill positions 8 to 15 of a 16-byte array, and the first 8
                    // stay zero. Any byte other than 0xFF counts as a stored ID, which becomes the
                    // load's GUID.
                    case LoadState.GuidRead:
                        stream.Seek(0, SeekOrigin.Begin);
                        currentLoadState = LoadState.GuidWrite;
                        byte[] raw = new byte[16];
                        for (int indx = 8; indx < raw.Length; indx++)
                        {
                            raw[indx] = (byte)stream.ReadByte();
                            if (raw[indx] != 0xFF)
                                currentLoadState = LoadState.Login;
                        }

                        if (currentLoadState == LoadState.Login)
                        {
                            device.ActiveLoadGuid = new Guid(raw).ToString();
                            // Reads the 128-byte device name from the TITLE section.
                            comm.Read("Reading Device ID", 0, device, (int)VARACCESS.TITLE, 0, Device.Device.DEVICE_TITLE_LEN, new CommunicationsServer.OnReceiveData(OnReceiveDataRead));
                        }
                        else
                        {
                            // When every byte reads 0xFF, the last 8 bytes of a new random Guid
                            // are written to the same EEROM place. The write's reply comes back as
                            // GuidWrite.
                            byte[] rawGuid = Guid.NewGuid().ToByteArray();
                            raw = new byte[Device.Device.GUID_LENGTH];
                            for (int i = 0; i < raw.Length; i++)
                                raw[i] = rawGuid[i+8];
                            MemoryStream ms = new MemoryStream();
                            Serialization.Serialize(raw, ms);
                            ms.Seek(0, SeekOrigin.Begin);
							comm.Write(string.Empty, 0, device, (int)VARACCESS.EEROM, Device.Device.GUID_OFFSET, ms, new CommunicationsServer.OnReceiveData(OnReceiveDataRead));
                        }
                        break;
                    case LoadState.GuidWrite:
                        currentLoadState = LoadState.Login;
                        comm.Read("Reading Device ID", 0, device, (int)VARACCESS.TITLE, 0, Device.Device.DEVICE_TITLE_LEN, new CommunicationsServer.OnReceiveData(OnReceiveDataRead));
                        break;
                    case LoadState.Login:
                        // The name is cleaned by FileNaming before it becomes the load's title and
                        // the status text.
                        string devTextName = FileNaming.CleanDeviceFileName(ValidateDeviceText(stream));
                        device.ActiveLoad.Title = devTextName;
                        toolStripStatusLabelDeviceName.Text = devTextName;

                        configItems = GetConfigItems();
                        configItemIndex = 0;
                        configJobSz = 0;

                        // Reads only the communications header first: a 2-byte word plus one
                        // 2-byte count per message type. With 4 types, that is 2 + 4 * 2 = 10
                        // bytes.
                        uint sizeSect = sizeof(ushort) + (MODBUS_INFO.MAX_MODBUS_TYPE * sizeof(ushort));
                        
						currentLoadState = LoadState.ConfigItemSz;
                        comm.Read("Reading Config. Size", 0, device, (int)VARACCESS.PARAMCOMM, 0, (ushort)sizeSect, new CommunicationsServer.OnReceiveData(OnReceiveDataRead));
                        break;
                    // The section size is 2 bytes, plus 2 per type, plus 4 bytes per entry for
                    // counts below MAX_MODBUS_KEY. Example with 2 types, counts 3 and 0: 2 + (2 +
                    // 12) + (2 + 0) = 18 bytes.
                    case LoadState.ConfigItemSz:
                        ushort count;
                        stream.Seek(0, SeekOrigin.Begin);
                        // This routine computes and stores the number of bytes that are 
                        // stored inside the MODBUS_MESSAGE array.
                        // The addition in the length variable is a tally of the number
                        // of bytes that are in the block

                        configItems[0].SetAccessSize(2); // Magic byte size

                        // The leading 2-byte word is skipped, so the reads below start at the
                        // first count.
                        stream.ReadByte();
                        stream.ReadByte();
                        for (int indx = 0; indx < MODBUS_INFO.MAX_MODBUS_TYPE; indx++)
                        {
                            configItems[0].AddAccessSize(2);

                            count = Serialization.ReadUInt16(stream);
                            if (count < MODBUS_INFO.MAX_MODBUS_KEY)
                                configItems[0].AddAccessSize((uint)(count * sizeof(int)));
                        }

                        for (int indx = 1; indx < configItems.Count; indx++)
                        {
                            ConfigItemAccess cia = configItems[indx];
                            cia.AddAccessSize(device.ActiveLoad.GetSize(cia.section));
                        }

                        configJobSz = 0;
                        for (int indx = 0; indx < configItems.Count; indx++)
                            configJobSz += (int)configItems[indx].sectionAccessSize;

                        currentLoadState = LoadState.ConfigItem;
                        ExecuteDeviceRead();
                        break;
                    case LoadState.ConfigItem:
                        // The index advances before the check, so a section whose reply length
                        // differs from the expected size is skipped without deserialising, and the
                        // sequence goes on.
                        ConfigItemAccess citem = configItems[configItemIndex];
                        configItemIndex++;

                        if ((stream != null) && (stream.Position == citem.sectionAccessSize))
                        {
                            object obj = device.ActiveLoad.GetSection(citem.section);
                            Serialization.Deserialize(obj, stream);
                            if (obj is MODBUS_INFO)
                            {
                                MODBUS_INFO mi = (MODBUS_INFO)obj;
                                // Counts of 2000 or more are cleared, in line with the size rule
                                // applied when the header was read.
                                for (int i = 0; i < MODBUS_INFO.MAX_MODBUS_TYPE; i++)
                                    if (mi.count[i] >= MODBUS_INFO.MAX_MODBUS_KEY)
                                        mi.count[i] = 0;
                            }
                        }
                        ExecuteDeviceRead();
                        break;
                }
            }
            else
            {
                // Any failed reply ends the sequence. Function errors and timeouts get their own
                // text; other codes show an empty message.
                performedTaskOK = false;
                currentLoadState = LoadState.Idle;

                string msg = string.Empty;
                switch (code)
                {
                    case CommunicationsServer.ResponseCode.ErrorFunction:
                        msg = "Function Code Error returned from device";
                        break;
                    case CommunicationsServer.ResponseCode.NoResponse:
                        msg = "No response from the device";
                        break;
                }
                MessageBox.Show(this, msg, "Communications Error", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
             }

            // Buttons are released whenever the state is back at Idle, whether after completion,
            // failure or an unsupported unit.
            if (currentLoadState == LoadState.Idle)
                SetReadWriteAccessButtons(true);
        }

        /// <summary>
        /// Uses the bytes received (the stream position) and keeps the leading run of bytes from 16
        /// to 127, stopping at the first other byte. Example: 'A', 'B', 0, ... gives "AB". No data,
        /// or a first byte outside the range, gives an empty string.
        /// </summary>
        private string ValidateDeviceText(MemoryStream stream)
        {
            if ((stream != null) && (stream.Position > 0))
            {
                int count = (int)stream.Position;
                stream.Seek(0, SeekOrigin.Begin);

                int gc = 0;
                while (gc < count)
                {
                    int b = stream.ReadByte();
                    if ((b >= 16) && (b <= 127))
                        gc++;
                    else
                        break;
                }
                
                if (gc > 0)
                {
                    stream.Seek(0, SeekOrigin.Begin);
                    char[] chars = new char[gc];
                    for (int indx = 0; indx < gc; indx++)
                        chars[indx] = (char)stream.ReadByte();

                    return new string(chars);
                }

                return string.Empty;
            }
            return string.Empty;
        }


        #endregion

        #region Update Methods

        /**
         * The write poll methods allows the computer application to write values to the control variables
         * that are stored on the device.
         */
        public void PerformUpdate()
        {
            // Resets the state and locks the buttons. Writes then run one section per reply
            // through ExecuteDeviceWrite and OnReceiveDataWrite.
            performedTaskOK = true;
            SetReadWriteAccessButtons(false);
            currentLoadState = LoadState.Idle;

            ExecuteDeviceWrite();
        }

        private void ExecuteDeviceWrite()
        {
            switch (currentLoadState)
            {
                case LoadState.Idle:
                    configItems = GetConfigItems();

                    // The communications size is computed from the counts in the load: 2 + 2 per
                    // type + 4 per entry, with no upper limit on a count. Without that section,
                    // the size stays 0 and it is skipped.
                    if ((device.ActiveLoad.GetSection(VARACCESS.PARAMCOMM) != null))
                    {
                        MODBUS_INFO mi = (MODBUS_INFO)device.ActiveLoad.GetSection(VARACCESS.PARAMCOMM);
                        int len = 2 + (mi.count.Length * sizeof(ushort));
                        for (int indx = 0; indx < mi.count.Length; indx++)
                            len += mi.count[indx] * sizeof(int);

                        configItems[0].SetAccessSize((uint)len);
                    }

                    for (int indx = 1; indx < configItems.Count; indx++)
                    {
                        ConfigItemAccess cia = configItems[indx];
                        cia.AddAccessSize(device.ActiveLoad.GetSize(cia.section));
                    }

                    configJobSz = 0;
                    for (int indx = 0; indx < configItems.Count; indx++)
                        configJobSz += (int)configItems[indx].sectionAccessSize;


                    configItemIndex = 0;
                    currentLoadState = LoadState.ConfigItem;
                    ExecuteDeviceWrite();
                    break;
                case LoadState.ConfigItem:
                    while (configItemIndex < configItems.Count)
                    {
                        ConfigItemAccess cia = configItems[configItemIndex];
                        if (cia.sectionAccessSize > 0)
                        {
                            // Sections are serialised whole; only the communications section is
                            // cut to the computed length.
                            MemoryStream ms = new MemoryStream();
                            Serialization.Serialize(device.ActiveLoad.GetSection(cia.section), ms);
                            if (cia.section == VARACCESS.PARAMCOMM)
                                ms.SetLength(cia.sectionAccessSize);

                            string msg = string.Format("Writing: {0}", Device.Device.SectionToName(cia.section));
                            comm.Write(msg, (configItemIndex == 0) ? configJobSz : 0, device, (int)cia.section, 0, ms, new CommunicationsServer.OnReceiveData(OnReceiveDataWrite));
                            return;
                        }
                        else
                            configItemIndex++;
                    }

					// This is the exception to the rule when only partial operations have occurred on the
					// file structure.  The system maps in a file name like an override if the device name and 
					// the local working name are different.  The device name write back is a special case like a preserve
					// of what the device is actually named.  The ActiveFile name is what could be different
					if (!string.IsNullOrEmpty(activeFileID) && (!device.ActiveLoad.Title.Contains(activeFileID)))
					{
                        // When a file is active and the title lacks its name, the title is rebuilt
                        // from the device part and the file name and written to TITLE. It is cut
                        // to DEVICE_TITLE_LEN bytes and sent without a callback, so its reply is
                        // not checked.
                        string nm = FileNaming.GetDeviceName(device.ActiveLoad.Title);
						device.ActiveLoad.Title = FileNaming.CombineNames(nm, activeFileID);
						toolStripStatusLabelDeviceName.Text = device.ActiveLoad.Title;
						MemoryStream ms = new MemoryStream();
						Serialization.Serialize(device.ActiveLoad.Title, ms);
						if (ms.Length > Device.Device.DEVICE_TITLE_LEN)
							ms.SetLength(Device.Device.DEVICE_TITLE_LEN);
						comm.Write(string.Empty, 0, device, (int)VARACCESS.TITLE, 0, ms, null);
					}

                    currentLoadState = LoadState.Idle;
                    break;
            }

            if (currentLoadState == LoadState.Idle)
                SetReadWriteAccessButtons(true);
        }

        /// <summary>
        /// Success advances to the next section. A failure ends the sequence and releases the
        /// buttons without a message.
        /// </summary>
        private void OnReceiveDataWrite(CommunicationsServer.ResponseCode code, MemoryStream stream)
        {
            bool failed = (code != CommunicationsServer.ResponseCode.Success);

            if (!failed)
            {
                configItemIndex++;
                ExecuteDeviceWrite();
            }
            else
            {
                performedTaskOK = false;
                currentLoadState = LoadState.Idle;
                SetReadWriteAccessButtons(true);
            }
        }
        #endregion  
        #endregion

        #region Windows Form Designer generated code
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds menus, tool strips and views. panelDocument and the tab strip start hidden, so
        /// the factory view shows first. Logon, disconnect, clock sync and Apply start disabled.
        /// The chart and MTL tab buttons get their click handler only through AttachView.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.fileNewToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.fileOpenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.fileCloseToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator14 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItemImport = new System.Windows.Forms.ToolStripMenuItem();
            this.runtimeConfigurationToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.archiveSetupToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.displaySetupToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.communicationsSetupToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.gainFactorsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exportAsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.fileSaveToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.fileSaveAsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItemCompare = new System.Windows.Forms.ToolStripMenuItem();
            this.editDeviceNametoolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator13 = new System.Windows.Forms.ToolStripSeparator();
            this.fileExitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.encryptToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.encryptForMTLToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.interfaceToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.longFileNamesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolTipsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.autoLogonToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator20 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemNetDeviceAdd = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemClearNetList = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemViewNotes = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator16 = new System.Windows.Forms.ToolStripSeparator();
            this.autoFileNamingToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.burnHexFileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator17 = new System.Windows.Forms.ToolStripSeparator();
            this.switchViewToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.aboutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabelDeviceName = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabelDeviceRevision = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripButtonFileSave = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonFileOpen = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator23 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripComboBoxPorts = new System.Windows.Forms.ToolStripComboBox();
            this.toolStripButtonLogon = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonSerialEnable = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonSerialDisable = new System.Windows.Forms.ToolStripButton();
            this.toolStripTextBoxDevAddr = new System.Windows.Forms.ToolStripTextBox();
            this.toolStripSeparator24 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButtonClockSyn = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButtonApplyChanges = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator15 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButtonHelp = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator19 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButtonNetDeviceConfig = new System.Windows.Forms.ToolStripButton();
            this.statusStrip2 = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabelComm = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripProgressBarComm = new System.Windows.Forms.ToolStripProgressBar();
            this.toolStripStatusLabelInfo = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripButtonTabScanIO = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButtonTabApplication = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButtonTabStream = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButtonTabAlarm = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButtonTabConfiguration = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator9 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButtonTabLCDSetup = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator10 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButtonTabArchiveSetup = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator11 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButtonTabArchiveView = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator12 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButtonTabModbus = new System.Windows.Forms.ToolStripButton();
            this.toolStripTabPage = new System.Windows.Forms.ToolStrip();
            this.toolStripSeparator18 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButtonTabChart = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator21 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButtonTabMTL = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator22 = new System.Windows.Forms.ToolStripSeparator();
            this.panelDocument = new System.Windows.Forms.Panel();
            this.toolStripMenuItemPassword = new System.Windows.Forms.ToolStripMenuItem();
            this.dummyViewControl1 = new GarbeLor.Views.DummyViewControl();
            this.menuStrip1.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.statusStrip2.SuspendLayout();
            this.toolStripTabPage.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem,
            this.interfaceToolStripMenuItem,
            this.helpToolStripMenuItem});
            this.menuStrip1.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.HorizontalStackWithOverflow;
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(846, 24);
            this.menuStrip1.TabIndex = 1;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // fileToolStripMenuItem
            // 
            this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileNewToolStripMenuItem,
            this.fileOpenToolStripMenuItem,
            this.fileCloseToolStripMenuItem,
            this.toolStripSeparator14,
            this.toolStripMenuItemImport,
            this.exportAsToolStripMenuItem,
            this.toolStripSeparator1,
            this.fileSaveToolStripMenuItem,
            this.fileSaveAsToolStripMenuItem,
            this.toolStripSeparator2,
            this.toolStripMenuItemCompare,
            this.editDeviceNametoolStripMenuItem,
            this.toolStripMenuItemPassword,
            this.toolStripSeparator13,
            this.fileExitToolStripMenuItem,
            this.encryptToolStripMenuItem,
            this.encryptForMTLToolStripMenuItem});
            this.fileToolStripMenuItem.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            this.fileToolStripMenuItem.Size = new System.Drawing.Size(40, 20);
            this.fileToolStripMenuItem.Text = "&File";
            // 
            // fileNewToolStripMenuItem
            // 
            this.fileNewToolStripMenuItem.Name = "fileNewToolStripMenuItem";
            this.fileNewToolStripMenuItem.Size = new System.Drawing.Size(257, 22);
            this.fileNewToolStripMenuItem.Text = "New...";
            this.fileNewToolStripMenuItem.ToolTipText = "Create a new configuration with a selected file name";
            this.fileNewToolStripMenuItem.Click += new System.EventHandler(this.fileNewToolStripMenuItem_Click);
            // 
            // fileOpenToolStripMenuItem
            // 
            this.fileOpenToolStripMenuItem.Image = global::GarbeLor.Properties.Resources.folder;
            this.fileOpenToolStripMenuItem.Name = "fileOpenToolStripMenuItem";
            this.fileOpenToolStripMenuItem.Size = new System.Drawing.Size(257, 22);
            this.fileOpenToolStripMenuItem.Text = "&Open...";
            this.fileOpenToolStripMenuItem.ToolTipText = "Open an existing configuration for edit or view";
            this.fileOpenToolStripMenuItem.Click += new System.EventHandler(this.fileOpenToolStripMenuItem_Click);
            // 
            // fileCloseToolStripMenuItem
            // 
            this.fileCloseToolStripMenuItem.Image = global::GarbeLor.Properties.Resources.d_closed;
            this.fileCloseToolStripMenuItem.Name = "fileCloseToolStripMenuItem";
            this.fileCloseToolStripMenuItem.Size = new System.Drawing.Size(257, 22);
            this.fileCloseToolStripMenuItem.Text = "&Close";
            this.fileCloseToolStripMenuItem.ToolTipText = "Close the current configuration";
            this.fileCloseToolStripMenuItem.Click += new System.EventHandler(this.fileCloseToolStripMenuItem_Click);
            // 
            // toolStripSeparator14
            // 
            this.toolStripSeparator14.Name = "toolStripSeparator14";
            this.toolStripSeparator14.Size = new System.Drawing.Size(254, 6);
            // 
            // toolStripMenuItemImport
            // 
            this.toolStripMenuItemImport.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.runtimeConfigurationToolStripMenuItem,
            this.archiveSetupToolStripMenuItem,
            this.displaySetupToolStripMenuItem,
            this.communicationsSetupToolStripMenuItem,
            this.gainFactorsToolStripMenuItem});
            this.toolStripMenuItemImport.Name = "toolStripMenuItemImport";
            this.toolStripMenuItemImport.Size = new System.Drawing.Size(257, 22);
            this.toolStripMenuItemImport.Text = "&Import";
            // 
            // runtimeConfigurationToolStripMenuItem
            // 
            this.runtimeConfigurationToolStripMenuItem.Name = "runtimeConfigurationToolStripMenuItem";
            this.runtimeConfigurationToolStripMenuItem.Size = new System.Drawing.Size(219, 22);
            this.runtimeConfigurationToolStripMenuItem.Text = "Runtime Configuration...";
            this.runtimeConfigurationToolStripMenuItem.ToolTipText = "Import only the Runtime setup information from a selected file to this configuration";
            this.runtimeConfigurationToolStripMenuItem.Click += new System.EventHandler(this.runtimeConfigurationToolStripMenuItem_Click);
            // 
            // archiveSetupToolStripMenuItem
            // 
            this.archiveSetupToolStripMenuItem.Name = "archiveSetupToolStripMenuItem";
            this.archiveSetupToolStripMenuItem.Size = new System.Drawing.Size(219, 22);
            this.archiveSetupToolStripMenuItem.Text = "Archive Setup...";
            this.archiveSetupToolStripMenuItem.ToolTipText = "Import only the Archive setup information from a selected file to this configuration";
            this.archiveSetupToolStripMenuItem.Click += new System.EventHandler(this.archiveSetupToolStripMenuItem_Click);
            // 
            // displaySetupToolStripMenuItem
            // 
            this.displaySetupToolStripMenuItem.Name = "displaySetupToolStripMenuItem";
            this.displaySetupToolStripMenuItem.Size = new System.Drawing.Size(219, 22);
            this.displaySetupToolStripMenuItem.Text = "Display Setup...";
            this.displaySetupToolStripMenuItem.ToolTipText = "Import only the Display setup information from a selected file to this configuration";
            this.displaySetupToolStripMenuItem.Click += new System.EventHandler(this.displaySetupToolStripMenuItem_Click);
            // 
            // communicationsSetupToolStripMenuItem
            // 
            this.communicationsSetupToolStripMenuItem.Name = "communicationsSetupToolStripMenuItem";
            this.communicationsSetupToolStripMenuItem.Size = new System.Drawing.Size(219, 22);
            this.communicationsSetupToolStripMenuItem.Text = "Communications Setup...";
            this.communicationsSetupToolStripMenuItem.ToolTipText = "Import only the Communications setup information from a selected file to this configuration";
            this.communicationsSetupToolStripMenuItem.Click += new System.EventHandler(this.communicationsSetupToolStripMenuItem_Click);
            // 
            // gainFactorsToolStripMenuItem
            // 
            this.gainFactorsToolStripMenuItem.Name = "gainFactorsToolStripMenuItem";
            this.gainFactorsToolStripMenuItem.Size = new System.Drawing.Size(219, 22);
            this.gainFactorsToolStripMenuItem.Text = "Gain Factors...";
            this.gainFactorsToolStripMenuItem.ToolTipText = "Import only the Calibration Gain Factors from a selected file to this configuration";
            this.gainFactorsToolStripMenuItem.Click += new System.EventHandler(this.gainFactorsToolStripMenuItem_Click);
            // 
            // exportAsToolStripMenuItem
            // 
            this.exportAsToolStripMenuItem.Name = "exportAsToolStripMenuItem";
            this.exportAsToolStripMenuItem.Size = new System.Drawing.Size(257, 22);
            this.exportAsToolStripMenuItem.Text = "Export As";
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(254, 6);
            // 
            // fileSaveToolStripMenuItem
            // 
            this.fileSaveToolStripMenuItem.Image = global::GarbeLor.Properties.Resources.FileSave;
            this.fileSaveToolStripMenuItem.Name = "fileSaveToolStripMenuItem";
            this.fileSaveToolStripMenuItem.Size = new System.Drawing.Size(257, 22);
            this.fileSaveToolStripMenuItem.Text = "&Save";
            this.fileSaveToolStripMenuItem.ToolTipText = "Save the current configuration to a local disk file";
            this.fileSaveToolStripMenuItem.Click += new System.EventHandler(this.fileSaveToolStripMenuItem_Click);
            // 
            // fileSaveAsToolStripMenuItem
            // 
            this.fileSaveAsToolStripMenuItem.Name = "fileSaveAsToolStripMenuItem";
            this.fileSaveAsToolStripMenuItem.Size = new System.Drawing.Size(257, 22);
            this.fileSaveAsToolStripMenuItem.Text = "S&ave As...";
            this.fileSaveAsToolStripMenuItem.ToolTipText = "Save the current configuration to a local disk file with a different name";
            this.fileSaveAsToolStripMenuItem.Click += new System.EventHandler(this.fileSaveAsToolStripMenuItem_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(254, 6);
            // 
            // toolStripMenuItemCompare
            // 
            this.toolStripMenuItemCompare.Name = "toolStripMenuItemCompare";
            this.toolStripMenuItemCompare.Size = new System.Drawing.Size(257, 22);
            this.toolStripMenuItemCompare.Text = "Compare...";
            this.toolStripMenuItemCompare.Click += new System.EventHandler(this.toolStripMenuItemCompare_Click);
            // 
            // editDeviceNametoolStripMenuItem
            // 
            this.editDeviceNametoolStripMenuItem.Name = "editDeviceNametoolStripMenuItem";
            this.editDeviceNametoolStripMenuItem.Size = new System.Drawing.Size(257, 22);
            this.editDeviceNametoolStripMenuItem.Text = "Edit Device Name...";
            this.editDeviceNametoolStripMenuItem.Click += new System.EventHandler(this.editDeviceNametoolStripMenuItem_Click);
            // 
            // toolStripSeparator13
            // 
            this.toolStripSeparator13.Name = "toolStripSeparator13";
            this.toolStripSeparator13.Size = new System.Drawing.Size(254, 6);
            // 
            // fileExitToolStripMenuItem
            // 
            this.fileExitToolStripMenuItem.Image = global::GarbeLor.Properties.Resources.smallfail;
            this.fileExitToolStripMenuItem.Name = "fileExitToolStripMenuItem";
            this.fileExitToolStripMenuItem.Size = new System.Drawing.Size(257, 22);
            this.fileExitToolStripMenuItem.Text = "E&xit";
            this.fileExitToolStripMenuItem.ToolTipText = "Shutdown the Mibedor H2S Analyszer Interface";
            this.fileExitToolStripMenuItem.Click += new System.EventHandler(this.fileExitToolStripMenuItem_Click);
            // 
            // encryptToolStripMenuItem
            // 
            this.encryptToolStripMenuItem.Name = "encryptToolStripMenuItem";
            this.encryptToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Alt) 
            | System.Windows.Forms.Keys.H)));
            this.encryptToolStripMenuItem.Size = new System.Drawing.Size(257, 22);
            this.encryptToolStripMenuItem.Text = "Encrypt for Charting";
            this.encryptToolStripMenuItem.Click += new System.EventHandler(this.encryptToolStripMenuItem_Click);
            // 
            // encryptForMTLToolStripMenuItem
            // 
            this.encryptForMTLToolStripMenuItem.Name = "encryptForMTLToolStripMenuItem";
            this.encryptForMTLToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Alt) 
            | System.Windows.Forms.Keys.M)));
            this.encryptForMTLToolStripMenuItem.Size = new System.Drawing.Size(257, 22);
            this.encryptForMTLToolStripMenuItem.Text = "Encrypt for MTL";
            this.encryptForMTLToolStripMenuItem.Click += new System.EventHandler(this.encryptForMTLToolStripMenuItem_Click);
            // 
            // interfaceToolStripMenuItem
            // 
            this.interfaceToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.longFileNamesToolStripMenuItem,
            this.toolTipsToolStripMenuItem,
            this.autoLogonToolStripMenuItem,
            this.toolStripSeparator20,
            this.toolStripMenuItem1,
            this.toolStripMenuItemNetDeviceAdd,
            this.toolStripMenuItemClearNetList,
            this.toolStripMenuItemViewNotes,
            this.toolStripSeparator16,
            this.autoFileNamingToolStripMenuItem,
            this.burnHexFileToolStripMenuItem,
            this.toolStripSeparator17,
            this.switchViewToolStripMenuItem});
            this.interfaceToolStripMenuItem.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.interfaceToolStripMenuItem.Name = "interfaceToolStripMenuItem";
            this.interfaceToolStripMenuItem.Size = new System.Drawing.Size(71, 20);
            this.interfaceToolStripMenuItem.Text = "Interface";
            // 
            // longFileNamesToolStripMenuItem
            // 
            this.longFileNamesToolStripMenuItem.Name = "longFileNamesToolStripMenuItem";
            this.longFileNamesToolStripMenuItem.Size = new System.Drawing.Size(220, 22);
            this.longFileNamesToolStripMenuItem.Text = "Long File Names";
            this.longFileNamesToolStripMenuItem.ToolTipText = "Use full path on the file name or the name of the file only";
            this.longFileNamesToolStripMenuItem.Click += new System.EventHandler(this.longFileNamesToolStripMenuItem_Click);
            // 
            // toolTipsToolStripMenuItem
            // 
            this.toolTipsToolStripMenuItem.Name = "toolTipsToolStripMenuItem";
            this.toolTipsToolStripMenuItem.Size = new System.Drawing.Size(220, 22);
            this.toolTipsToolStripMenuItem.Text = "Tool Tips";
            this.toolTipsToolStripMenuItem.ToolTipText = "Enable or Disable Tooltips on the Interface";
            this.toolTipsToolStripMenuItem.Click += new System.EventHandler(this.toolTipsToolStripMenuItem_Click);
            // 
            // autoLogonToolStripMenuItem
            // 
            this.autoLogonToolStripMenuItem.Name = "autoLogonToolStripMenuItem";
            this.autoLogonToolStripMenuItem.Size = new System.Drawing.Size(220, 22);
            this.autoLogonToolStripMenuItem.Text = "Logon On Port Enable";
            this.autoLogonToolStripMenuItem.ToolTipText = "Initiate Logon On to Device when Port is enabled";
            this.autoLogonToolStripMenuItem.Click += new System.EventHandler(this.autoLogonToolStripMenuItem_Click);
            // 
            // toolStripSeparator20
            // 
            this.toolStripSeparator20.Name = "toolStripSeparator20";
            this.toolStripSeparator20.Size = new System.Drawing.Size(217, 6);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(220, 22);
            this.toolStripMenuItem1.Text = "Scan network for devices";
            this.toolStripMenuItem1.Click += new System.EventHandler(this.testNetworkToolStripMenuItem_Click);
            // 
            // toolStripMenuItemNetDeviceAdd
            // 
            this.toolStripMenuItemNetDeviceAdd.Name = "toolStripMenuItemNetDeviceAdd";
            this.toolStripMenuItemNetDeviceAdd.Size = new System.Drawing.Size(220, 22);
            this.toolStripMenuItemNetDeviceAdd.Text = "Add Network Device...";
            this.toolStripMenuItemNetDeviceAdd.Click += new System.EventHandler(this.toolStripMenuItemNetDeviceAdd_Click);
            // 
            // toolStripMenuItemClearNetList
            // 
            this.toolStripMenuItemClearNetList.Name = "toolStripMenuItemClearNetList";
            this.toolStripMenuItemClearNetList.Size = new System.Drawing.Size(220, 22);
            this.toolStripMenuItemClearNetList.Text = "Clear network device list";
            this.toolStripMenuItemClearNetList.Click += new System.EventHandler(this.toolStripMenuItemClearNetList_Click);
            // 
            // toolStripMenuItemViewNotes
            // 
            this.toolStripMenuItemViewNotes.Name = "toolStripMenuItemViewNotes";
            this.toolStripMenuItemViewNotes.Size = new System.Drawing.Size(220, 22);
            this.toolStripMenuItemViewNotes.Text = "View Comm. Notes...";
            this.toolStripMenuItemViewNotes.Click += new System.EventHandler(this.toolStripMenuItemViewNotes_Click);
            // 
            // toolStripSeparator16
            // 
            this.toolStripSeparator16.Name = "toolStripSeparator16";
            this.toolStripSeparator16.Size = new System.Drawing.Size(217, 6);
            // 
            // autoFileNamingToolStripMenuItem
            // 
            this.autoFileNamingToolStripMenuItem.Name = "autoFileNamingToolStripMenuItem";
            this.autoFileNamingToolStripMenuItem.Size = new System.Drawing.Size(220, 22);
            this.autoFileNamingToolStripMenuItem.Text = "Auto. File Naming...";
            this.autoFileNamingToolStripMenuItem.ToolTipText = "Setup Automatic File Names for logging on to devices";
            this.autoFileNamingToolStripMenuItem.Click += new System.EventHandler(this.autoFileNamingToolStripMenuItem_Click);
            // 
            // burnHexFileToolStripMenuItem
            // 
            this.burnHexFileToolStripMenuItem.Name = "burnHexFileToolStripMenuItem";
            this.burnHexFileToolStripMenuItem.Size = new System.Drawing.Size(220, 22);
            this.burnHexFileToolStripMenuItem.Text = "Burn Hex File...";
            this.burnHexFileToolStripMenuItem.Visible = false;
            this.burnHexFileToolStripMenuItem.Click += new System.EventHandler(this.burnHexToolStripMenuItem_Click);
            // 
            // toolStripSeparator17
            // 
            this.toolStripSeparator17.Name = "toolStripSeparator17";
            this.toolStripSeparator17.Size = new System.Drawing.Size(217, 6);
            // 
            // switchViewToolStripMenuItem
            // 
            this.switchViewToolStripMenuItem.Name = "switchViewToolStripMenuItem";
            this.switchViewToolStripMenuItem.Size = new System.Drawing.Size(220, 22);
            this.switchViewToolStripMenuItem.Text = "Factory View";
            this.switchViewToolStripMenuItem.Click += new System.EventHandler(this.switchViewToolStripMenuItem_Click);
            // 
            // helpToolStripMenuItem
            // 
            this.helpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.aboutToolStripMenuItem});
            this.helpToolStripMenuItem.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.helpToolStripMenuItem.Image = global::GarbeLor.Properties.Resources.help2;
            this.helpToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.White;
            this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
            this.helpToolStripMenuItem.Size = new System.Drawing.Size(61, 20);
            this.helpToolStripMenuItem.Text = "&Help";
            // 
            // aboutToolStripMenuItem
            // 
            this.aboutToolStripMenuItem.Image = global::GarbeLor.Properties.Resources.topic;
            this.aboutToolStripMenuItem.Name = "aboutToolStripMenuItem";
            this.aboutToolStripMenuItem.Size = new System.Drawing.Size(231, 22);
            this.aboutToolStripMenuItem.Text = "About Mibedor H2S Analyzer";
            this.aboutToolStripMenuItem.ToolTipText = "Display Company information and embedded revsion support";
            this.aboutToolStripMenuItem.Click += new System.EventHandler(this.aboutToolStripMenuItem_Click);
            // 
            // statusStrip1
            // 
            this.statusStrip1.Dock = System.Windows.Forms.DockStyle.Top;
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabelDeviceName,
            this.toolStripStatusLabelDeviceRevision});
            this.statusStrip1.Location = new System.Drawing.Point(0, 24);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(846, 22);
            this.statusStrip1.SizingGrip = false;
            this.statusStrip1.TabIndex = 2;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // toolStripStatusLabelDeviceName
            // 
            this.toolStripStatusLabelDeviceName.AutoSize = false;
            this.toolStripStatusLabelDeviceName.BorderStyle = System.Windows.Forms.Border3DStyle.SunkenInner;
            this.toolStripStatusLabelDeviceName.DoubleClickEnabled = true;
            this.toolStripStatusLabelDeviceName.Name = "toolStripStatusLabelDeviceName";
            this.toolStripStatusLabelDeviceName.Size = new System.Drawing.Size(500, 17);
            this.toolStripStatusLabelDeviceName.DoubleClick += new System.EventHandler(this.editDeviceNametoolStripMenuItem_Click);
            // 
            // toolStripStatusLabelDeviceRevision
            // 
            this.toolStripStatusLabelDeviceRevision.AutoSize = false;
            this.toolStripStatusLabelDeviceRevision.BorderStyle = System.Windows.Forms.Border3DStyle.SunkenInner;
            this.toolStripStatusLabelDeviceRevision.Name = "toolStripStatusLabelDeviceRevision";
            this.toolStripStatusLabelDeviceRevision.Size = new System.Drawing.Size(109, 17);
            // 
            // toolStrip1
            // 
            this.toolStrip1.BackColor = System.Drawing.SystemColors.Control;
            this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip1.ImageScalingSize = new System.Drawing.Size(24, 24);
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButtonFileSave,
            this.toolStripButtonFileOpen,
            this.toolStripSeparator23,
            this.toolStripSeparator3,
            this.toolStripComboBoxPorts,
            this.toolStripButtonLogon,
            this.toolStripButtonSerialEnable,
            this.toolStripButtonSerialDisable,
            this.toolStripTextBoxDevAddr,
            this.toolStripSeparator24,
            this.toolStripButtonClockSyn,
            this.toolStripSeparator4,
            this.toolStripButtonApplyChanges,
            this.toolStripSeparator15,
            this.toolStripButtonHelp,
            this.toolStripSeparator19,
            this.toolStripButtonNetDeviceConfig});
            this.toolStrip1.Location = new System.Drawing.Point(0, 46);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Padding = new System.Windows.Forms.Padding(0, 0, 4, 0);
            this.toolStrip1.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.toolStrip1.Size = new System.Drawing.Size(846, 31);
            this.toolStrip1.Stretch = true;
            this.toolStrip1.TabIndex = 3;
            // 
            // toolStripButtonFileSave
            // 
            this.toolStripButtonFileSave.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonFileSave.Image = global::GarbeLor.Properties.Resources.save;
            this.toolStripButtonFileSave.ImageTransparentColor = System.Drawing.Color.Silver;
            this.toolStripButtonFileSave.Name = "toolStripButtonFileSave";
            this.toolStripButtonFileSave.Size = new System.Drawing.Size(28, 28);
            this.toolStripButtonFileSave.Text = "toolStripButton1";
            this.toolStripButtonFileSave.ToolTipText = "Save Current Configuration to local disk file";
            this.toolStripButtonFileSave.Click += new System.EventHandler(this.fileSaveToolStripMenuItem_Click);
            // 
            // toolStripButtonFileOpen
            // 
            this.toolStripButtonFileOpen.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonFileOpen.Image = global::GarbeLor.Properties.Resources.open;
            this.toolStripButtonFileOpen.ImageTransparentColor = System.Drawing.Color.Silver;
            this.toolStripButtonFileOpen.Name = "toolStripButtonFileOpen";
            this.toolStripButtonFileOpen.Size = new System.Drawing.Size(28, 28);
            this.toolStripButtonFileOpen.Text = "Open Exisiting Configuration File";
            this.toolStripButtonFileOpen.Click += new System.EventHandler(this.fileOpenToolStripMenuItem_Click);
            // 
            // toolStripSeparator23
            // 
            this.toolStripSeparator23.Name = "toolStripSeparator23";
            this.toolStripSeparator23.Size = new System.Drawing.Size(6, 31);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 31);
            // 
            // toolStripComboBoxPorts
            // 
            this.toolStripComboBoxPorts.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.toolStripComboBoxPorts.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStripComboBoxPorts.Name = "toolStripComboBoxPorts";
            this.toolStripComboBoxPorts.Size = new System.Drawing.Size(220, 31);
            this.toolStripComboBoxPorts.SelectedIndexChanged += new System.EventHandler(this.toolStripComboBoxPorts_SelectedIndexChanged);
            // 
            // toolStripButtonLogon
            // 
            this.toolStripButtonLogon.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonLogon.Enabled = false;
            this.toolStripButtonLogon.Image = global::GarbeLor.Properties.Resources.paste;
            this.toolStripButtonLogon.ImageTransparentColor = System.Drawing.Color.Silver;
            this.toolStripButtonLogon.Name = "toolStripButtonLogon";
            this.toolStripButtonLogon.Size = new System.Drawing.Size(28, 28);
            this.toolStripButtonLogon.Text = "Read base configuration information and setup interface";
            this.toolStripButtonLogon.Click += new System.EventHandler(this.toolStripButtonLogon_Click);
            // 
            // toolStripButtonSerialEnable
            // 
            this.toolStripButtonSerialEnable.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonSerialEnable.Image = global::GarbeLor.Properties.Resources.find;
            this.toolStripButtonSerialEnable.ImageTransparentColor = System.Drawing.Color.Silver;
            this.toolStripButtonSerialEnable.Name = "toolStripButtonSerialEnable";
            this.toolStripButtonSerialEnable.Size = new System.Drawing.Size(28, 28);
            this.toolStripButtonSerialEnable.Text = "toolStripButton2";
            this.toolStripButtonSerialEnable.ToolTipText = "Enable Selected Serial Port";
            this.toolStripButtonSerialEnable.Click += new System.EventHandler(this.toolStripButtonSerialEnable_Click);
            // 
            // toolStripButtonSerialDisable
            // 
            this.toolStripButtonSerialDisable.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonSerialDisable.Enabled = false;
            this.toolStripButtonSerialDisable.Image = global::GarbeLor.Properties.Resources.findnext;
            this.toolStripButtonSerialDisable.ImageTransparentColor = System.Drawing.Color.Silver;
            this.toolStripButtonSerialDisable.Name = "toolStripButtonSerialDisable";
            this.toolStripButtonSerialDisable.Size = new System.Drawing.Size(28, 28);
            this.toolStripButtonSerialDisable.Text = "toolStripButton3";
            this.toolStripButtonSerialDisable.ToolTipText = "Disable Selected Serial Port";
            this.toolStripButtonSerialDisable.Click += new System.EventHandler(this.toolStripButtonSerialDisable_Click);
            // 
            // toolStripTextBoxDevAddr
            // 
            this.toolStripTextBoxDevAddr.Name = "toolStripTextBoxDevAddr";
            this.toolStripTextBoxDevAddr.Size = new System.Drawing.Size(45, 31);
            this.toolStripTextBoxDevAddr.Text = "255";
            this.toolStripTextBoxDevAddr.TextChanged += new System.EventHandler(this.toolStripTextBoxDevAddr_TextChanged);
            // 
            // toolStripSeparator24
            // 
            this.toolStripSeparator24.Name = "toolStripSeparator24";
            this.toolStripSeparator24.Size = new System.Drawing.Size(6, 31);
            // 
            // toolStripButtonClockSyn
            // 
            this.toolStripButtonClockSyn.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonClockSyn.Enabled = false;
            this.toolStripButtonClockSyn.Image = global::GarbeLor.Properties.Resources.ClockSync;
            this.toolStripButtonClockSyn.ImageTransparentColor = System.Drawing.Color.Silver;
            this.toolStripButtonClockSyn.Name = "toolStripButtonClockSyn";
            this.toolStripButtonClockSyn.Size = new System.Drawing.Size(28, 28);
            this.toolStripButtonClockSyn.Text = "Synchronize device clock with PC";
            this.toolStripButtonClockSyn.Click += new System.EventHandler(this.toolStripButtonClockSyn_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 31);
            // 
            // toolStripButtonApplyChanges
            // 
            this.toolStripButtonApplyChanges.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.toolStripButtonApplyChanges.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButtonApplyChanges.Enabled = false;
            this.toolStripButtonApplyChanges.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStripButtonApplyChanges.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonApplyChanges.Image")));
            this.toolStripButtonApplyChanges.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonApplyChanges.Name = "toolStripButtonApplyChanges";
            this.toolStripButtonApplyChanges.Size = new System.Drawing.Size(94, 28);
            this.toolStripButtonApplyChanges.Text = "Apply Changes";
            this.toolStripButtonApplyChanges.ToolTipText = "Apply Changes to Device";
            this.toolStripButtonApplyChanges.Click += new System.EventHandler(this.toolStripButtonApplyChanges_Click);
            // 
            // toolStripSeparator15
            // 
            this.toolStripSeparator15.Name = "toolStripSeparator15";
            this.toolStripSeparator15.Size = new System.Drawing.Size(6, 31);
            // 
            // toolStripButtonHelp
            // 
            this.toolStripButtonHelp.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonHelp.Image = global::GarbeLor.Properties.Resources.blue_question_mark;
            this.toolStripButtonHelp.ImageTransparentColor = System.Drawing.Color.White;
            this.toolStripButtonHelp.Name = "toolStripButtonHelp";
            this.toolStripButtonHelp.Size = new System.Drawing.Size(28, 28);
            this.toolStripButtonHelp.Text = "toolStripButton6";
            this.toolStripButtonHelp.ToolTipText = "Enable the field information help guide";
            this.toolStripButtonHelp.Click += new System.EventHandler(this.toolStripButtonHelp_Click);
            // 
            // toolStripSeparator19
            // 
            this.toolStripSeparator19.Name = "toolStripSeparator19";
            this.toolStripSeparator19.Size = new System.Drawing.Size(6, 31);
            // 
            // toolStripButtonNetDeviceConfig
            // 
            this.toolStripButtonNetDeviceConfig.Image = global::GarbeLor.Properties.Resources.webhdd_mount;
            this.toolStripButtonNetDeviceConfig.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonNetDeviceConfig.Name = "toolStripButtonNetDeviceConfig";
            this.toolStripButtonNetDeviceConfig.Size = new System.Drawing.Size(89, 28);
            this.toolStripButtonNetDeviceConfig.Text = "Net-Setup";
            this.toolStripButtonNetDeviceConfig.ToolTipText = "Setup selected device network settings";
            this.toolStripButtonNetDeviceConfig.Click += new System.EventHandler(this.toolStripButtonNetDeviceConfig_Click);
            // 
            // statusStrip2
            // 
            this.statusStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabelComm,
            this.toolStripProgressBarComm,
            this.toolStripStatusLabelInfo});
            this.statusStrip2.Location = new System.Drawing.Point(0, 578);
            this.statusStrip2.Name = "statusStrip2";
            this.statusStrip2.Size = new System.Drawing.Size(846, 22);
            this.statusStrip2.TabIndex = 10;
            this.statusStrip2.Text = "statusStrip2";
            // 
            // toolStripStatusLabelComm
            // 
            this.toolStripStatusLabelComm.AutoSize = false;
            this.toolStripStatusLabelComm.Name = "toolStripStatusLabelComm";
            this.toolStripStatusLabelComm.Size = new System.Drawing.Size(17, 17);
            // 
            // toolStripProgressBarComm
            // 
            this.toolStripProgressBarComm.AutoSize = false;
            this.toolStripProgressBarComm.Name = "toolStripProgressBarComm";
            this.toolStripProgressBarComm.Size = new System.Drawing.Size(400, 16);
            this.toolStripProgressBarComm.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
            // 
            // toolStripStatusLabelInfo
            // 
            this.toolStripStatusLabelInfo.Name = "toolStripStatusLabelInfo";
            this.toolStripStatusLabelInfo.Size = new System.Drawing.Size(0, 17);
            this.toolStripStatusLabelInfo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // toolStripButtonTabScanIO
            // 
            this.toolStripButtonTabScanIO.Image = global::GarbeLor.Properties.Resources.PREVIEW;
            this.toolStripButtonTabScanIO.ImageTransparentColor = System.Drawing.Color.Silver;
            this.toolStripButtonTabScanIO.Name = "toolStripButtonTabScanIO";
            this.toolStripButtonTabScanIO.Size = new System.Drawing.Size(103, 20);
            this.toolStripButtonTabScanIO.Text = "Scan IO";
            this.toolStripButtonTabScanIO.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.toolStripButtonTabScanIO.ToolTipText = "Watch System Processes";
            this.toolStripButtonTabScanIO.Click += new System.EventHandler(this.OnViewTab_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(103, 6);
            // 
            // toolStripButtonTabApplication
            // 
            this.toolStripButtonTabApplication.Image = global::GarbeLor.Properties.Resources.PREVIEW1;
            this.toolStripButtonTabApplication.ImageTransparentColor = System.Drawing.Color.Silver;
            this.toolStripButtonTabApplication.Name = "toolStripButtonTabApplication";
            this.toolStripButtonTabApplication.Size = new System.Drawing.Size(103, 20);
            this.toolStripButtonTabApplication.Text = "Application";
            this.toolStripButtonTabApplication.ToolTipText = "Application Specifics - Runtime Parameters and Discrete controls";
            this.toolStripButtonTabApplication.Click += new System.EventHandler(this.OnViewTab_Click);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new System.Drawing.Size(103, 6);
            // 
            // toolStripButtonTabStream
            // 
            this.toolStripButtonTabStream.Image = global::GarbeLor.Properties.Resources.PREVIEW1;
            this.toolStripButtonTabStream.ImageTransparentColor = System.Drawing.Color.Silver;
            this.toolStripButtonTabStream.Name = "toolStripButtonTabStream";
            this.toolStripButtonTabStream.Size = new System.Drawing.Size(103, 20);
            this.toolStripButtonTabStream.Text = "Stream Setup";
            this.toolStripButtonTabStream.ToolTipText = "Process and Calibration Stream Setup";
            this.toolStripButtonTabStream.Click += new System.EventHandler(this.OnViewTab_Click);
            // 
            // toolStripSeparator7
            // 
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            this.toolStripSeparator7.Size = new System.Drawing.Size(103, 6);
            // 
            // toolStripButtonTabAlarm
            // 
            this.toolStripButtonTabAlarm.Image = global::GarbeLor.Properties.Resources.PREVIEW1;
            this.toolStripButtonTabAlarm.ImageTransparentColor = System.Drawing.Color.Silver;
            this.toolStripButtonTabAlarm.Name = "toolStripButtonTabAlarm";
            this.toolStripButtonTabAlarm.Size = new System.Drawing.Size(103, 20);
            this.toolStripButtonTabAlarm.Text = "Alarm";
            this.toolStripButtonTabAlarm.ToolTipText = "Alarm Setpoints, Description and Outputs";
            this.toolStripButtonTabAlarm.Click += new System.EventHandler(this.OnViewTab_Click);
            // 
            // toolStripSeparator8
            // 
            this.toolStripSeparator8.Name = "toolStripSeparator8";
            this.toolStripSeparator8.Size = new System.Drawing.Size(103, 6);
            // 
            // toolStripButtonTabConfiguration
            // 
            this.toolStripButtonTabConfiguration.Image = global::GarbeLor.Properties.Resources.PREVIEW1;
            this.toolStripButtonTabConfiguration.ImageTransparentColor = System.Drawing.Color.Silver;
            this.toolStripButtonTabConfiguration.Name = "toolStripButtonTabConfiguration";
            this.toolStripButtonTabConfiguration.Size = new System.Drawing.Size(103, 20);
            this.toolStripButtonTabConfiguration.Text = "Configuration";
            this.toolStripButtonTabConfiguration.ToolTipText = "!!! WARNING !!! Factory Level Configuration of Device Inputs and Outputs";
            this.toolStripButtonTabConfiguration.Click += new System.EventHandler(this.OnViewTab_Click);
            // 
            // toolStripSeparator9
            // 
            this.toolStripSeparator9.Name = "toolStripSeparator9";
            this.toolStripSeparator9.Size = new System.Drawing.Size(103, 6);
            // 
            // toolStripButtonTabLCDSetup
            // 
            this.toolStripButtonTabLCDSetup.Image = global::GarbeLor.Properties.Resources.PREVIEW1;
            this.toolStripButtonTabLCDSetup.ImageTransparentColor = System.Drawing.Color.Silver;
            this.toolStripButtonTabLCDSetup.Name = "toolStripButtonTabLCDSetup";
            this.toolStripButtonTabLCDSetup.Size = new System.Drawing.Size(103, 20);
            this.toolStripButtonTabLCDSetup.Text = "LCD Setup";
            this.toolStripButtonTabLCDSetup.Click += new System.EventHandler(this.OnViewTab_Click);
            // 
            // toolStripSeparator10
            // 
            this.toolStripSeparator10.Name = "toolStripSeparator10";
            this.toolStripSeparator10.Size = new System.Drawing.Size(103, 6);
            // 
            // toolStripButtonTabArchiveSetup
            // 
            this.toolStripButtonTabArchiveSetup.Image = global::GarbeLor.Properties.Resources.PREVIEW1;
            this.toolStripButtonTabArchiveSetup.ImageTransparentColor = System.Drawing.Color.Silver;
            this.toolStripButtonTabArchiveSetup.Name = "toolStripButtonTabArchiveSetup";
            this.toolStripButtonTabArchiveSetup.Size = new System.Drawing.Size(103, 20);
            this.toolStripButtonTabArchiveSetup.Text = "Archive Setup";
            this.toolStripButtonTabArchiveSetup.Click += new System.EventHandler(this.OnViewTab_Click);
            // 
            // toolStripSeparator11
            // 
            this.toolStripSeparator11.Name = "toolStripSeparator11";
            this.toolStripSeparator11.Size = new System.Drawing.Size(103, 6);
            // 
            // toolStripButtonTabArchiveView
            // 
            this.toolStripButtonTabArchiveView.Image = global::GarbeLor.Properties.Resources.PREVIEW1;
            this.toolStripButtonTabArchiveView.ImageTransparentColor = System.Drawing.Color.Silver;
            this.toolStripButtonTabArchiveView.Name = "toolStripButtonTabArchiveView";
            this.toolStripButtonTabArchiveView.Size = new System.Drawing.Size(103, 20);
            this.toolStripButtonTabArchiveView.Text = "Archive View";
            this.toolStripButtonTabArchiveView.Click += new System.EventHandler(this.OnViewTab_Click);
            // 
            // toolStripSeparator12
            // 
            this.toolStripSeparator12.Name = "toolStripSeparator12";
            this.toolStripSeparator12.Size = new System.Drawing.Size(103, 6);
            // 
            // toolStripButtonTabModbus
            // 
            this.toolStripButtonTabModbus.Image = global::GarbeLor.Properties.Resources.PREVIEW1;
            this.toolStripButtonTabModbus.ImageTransparentColor = System.Drawing.Color.Silver;
            this.toolStripButtonTabModbus.Name = "toolStripButtonTabModbus";
            this.toolStripButtonTabModbus.Size = new System.Drawing.Size(103, 20);
            this.toolStripButtonTabModbus.Text = "Modbus";
            this.toolStripButtonTabModbus.Click += new System.EventHandler(this.OnViewTab_Click);
            // 
            // toolStripTabPage
            // 
            this.toolStripTabPage.AutoSize = false;
            this.toolStripTabPage.Dock = System.Windows.Forms.DockStyle.Left;
            this.toolStripTabPage.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStripTabPage.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButtonTabScanIO,
            this.toolStripSeparator5,
            this.toolStripButtonTabApplication,
            this.toolStripSeparator6,
            this.toolStripButtonTabStream,
            this.toolStripSeparator7,
            this.toolStripButtonTabAlarm,
            this.toolStripSeparator8,
            this.toolStripButtonTabConfiguration,
            this.toolStripSeparator9,
            this.toolStripButtonTabLCDSetup,
            this.toolStripSeparator10,
            this.toolStripButtonTabArchiveSetup,
            this.toolStripSeparator11,
            this.toolStripButtonTabArchiveView,
            this.toolStripSeparator12,
            this.toolStripButtonTabModbus,
            this.toolStripSeparator18,
            this.toolStripButtonTabChart,
            this.toolStripSeparator21,
            this.toolStripButtonTabMTL,
            this.toolStripSeparator22});
            this.toolStripTabPage.Location = new System.Drawing.Point(0, 77);
            this.toolStripTabPage.Name = "toolStripTabPage";
            this.toolStripTabPage.Size = new System.Drawing.Size(105, 485);
            this.toolStripTabPage.TabIndex = 11;
            this.toolStripTabPage.Text = "toolStrip2";
            this.toolStripTabPage.Visible = false;
            // 
            // toolStripSeparator18
            // 
            this.toolStripSeparator18.Name = "toolStripSeparator18";
            this.toolStripSeparator18.Size = new System.Drawing.Size(103, 6);
            // 
            // toolStripButtonTabChart
            // 
            this.toolStripButtonTabChart.Image = global::GarbeLor.Properties.Resources.PREVIEW1;
            this.toolStripButtonTabChart.ImageTransparentColor = System.Drawing.Color.Silver;
            this.toolStripButtonTabChart.Name = "toolStripButtonTabChart";
            this.toolStripButtonTabChart.Size = new System.Drawing.Size(103, 20);
            this.toolStripButtonTabChart.Text = "Chart";
            // 
            // toolStripSeparator21
            // 
            this.toolStripSeparator21.Name = "toolStripSeparator21";
            this.toolStripSeparator21.Size = new System.Drawing.Size(103, 6);
            // 
            // toolStripButtonTabMTL
            // 
            this.toolStripButtonTabMTL.Image = global::GarbeLor.Properties.Resources.PREVIEW1;
            this.toolStripButtonTabMTL.ImageTransparentColor = System.Drawing.Color.Silver;
            this.toolStripButtonTabMTL.Name = "toolStripButtonTabMTL";
            this.toolStripButtonTabMTL.Size = new System.Drawing.Size(103, 20);
            this.toolStripButtonTabMTL.Text = "MTL Setup";
            // 
            // toolStripSeparator22
            // 
            this.toolStripSeparator22.Name = "toolStripSeparator22";
            this.toolStripSeparator22.Size = new System.Drawing.Size(103, 6);
            // 
            // panelDocument
            // 
            this.panelDocument.AutoScroll = true;
            this.panelDocument.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelDocument.Location = new System.Drawing.Point(0, 77);
            this.panelDocument.Name = "panelDocument";
            this.panelDocument.Size = new System.Drawing.Size(846, 501);
            this.panelDocument.TabIndex = 12;
            this.panelDocument.Visible = false;
            // 
            // toolStripMenuItemPassword
            // 
            this.toolStripMenuItemPassword.Name = "toolStripMenuItemPassword";
            this.toolStripMenuItemPassword.Size = new System.Drawing.Size(257, 22);
            this.toolStripMenuItemPassword.Text = "Enter Password...";
            this.toolStripMenuItemPassword.Click += new System.EventHandler(this.toolStripMenuItemPassword_Click);
            // 
            // dummyViewControl1
            // 
            this.dummyViewControl1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.dummyViewControl1.Location = new System.Drawing.Point(128, 446);
            this.dummyViewControl1.Name = "dummyViewControl1";
            this.dummyViewControl1.Size = new System.Drawing.Size(659, 93);
            this.dummyViewControl1.TabIndex = 13;
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(846, 600);
            this.Controls.Add(this.dummyViewControl1);
            this.Controls.Add(this.panelDocument);
            this.Controls.Add(this.toolStripTabPage);
            this.Controls.Add(this.statusStrip2);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.menuStrip1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "MainForm";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Show;
            this.Text = "Mibedor: H2S Analyzer";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MainForm_FormClosing);
            this.Load += new System.EventHandler(this.MainForm_Load);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.MainForm_MouseDown);
            this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.MainForm_MouseMove);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.statusStrip2.ResumeLayout(false);
            this.statusStrip2.PerformLayout();
            this.toolStripTabPage.ResumeLayout(false);
            this.toolStripTabPage.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem fileOpenToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem helpToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem aboutToolStripMenuItem;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabelDeviceName;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabelDeviceRevision;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton toolStripButtonFileSave;
        private System.Windows.Forms.ToolStripButton toolStripButtonFileOpen;
        private System.Windows.Forms.ToolStripButton toolStripButtonLogon;
        private System.Windows.Forms.ToolStripButton toolStripButtonSerialEnable;
        private System.Windows.Forms.ToolStripButton toolStripButtonSerialDisable;
        private System.Windows.Forms.ToolStripButton toolStripButtonClockSyn;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator23;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator24;
        private System.Windows.Forms.ToolStripMenuItem fileNewToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem fileCloseToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem fileSaveToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem fileSaveAsToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem fileExitToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        /// <summary>
        /// Holds "Auto", the serial port names and NetworkDiscoveryTelegram objects for network
        /// units.
        /// </summary>
        private System.Windows.Forms.ToolStripComboBox toolStripComboBoxPorts;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripMenuItem interfaceToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem longFileNamesToolStripMenuItem;
        private System.Windows.Forms.StatusStrip statusStrip2;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabelComm;
        private System.Windows.Forms.ToolStripProgressBar toolStripProgressBarComm;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabelInfo;
        private System.Windows.Forms.ToolStripButton toolStripButtonTabScanIO;
        private System.Windows.Forms.ToolStripButton toolStripButtonTabApplication;
        private System.Windows.Forms.ToolStripButton toolStripButtonTabStream;
        private System.Windows.Forms.ToolStripButton toolStripButtonTabAlarm;
        private System.Windows.Forms.ToolStripButton toolStripButtonTabConfiguration;
        private System.Windows.Forms.ToolStripButton toolStripButtonTabLCDSetup;
        private System.Windows.Forms.ToolStripButton toolStripButtonTabArchiveSetup;
        private System.Windows.Forms.ToolStripButton toolStripButtonTabArchiveView;
        private System.Windows.Forms.ToolStripButton toolStripButtonTabModbus;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator7;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator8;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator9;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator10;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator11;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator12;
        private System.Windows.Forms.ToolStripMenuItem toolTipsToolStripMenuItem;
        /// <summary>
        /// Its tab buttons carry the attached views in their Tag, which is how the form finds every
        /// view.
        /// </summary>
        private System.Windows.Forms.ToolStrip toolStripTabPage;
        private System.Windows.Forms.Panel panelDocument;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemCompare;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator13;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemImport;
        private System.Windows.Forms.ToolStripMenuItem runtimeConfigurationToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem archiveSetupToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem displaySetupToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem communicationsSetupToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem gainFactorsToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator14;
        private System.Windows.Forms.ToolStripMenuItem exportAsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem editDeviceNametoolStripMenuItem;
        private System.Windows.Forms.ToolStripButton toolStripButtonApplyChanges;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator15;
        private System.Windows.Forms.ToolStripButton toolStripButtonHelp;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator16;
        private System.Windows.Forms.ToolStripMenuItem autoFileNamingToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem autoLogonToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator17;
        private System.Windows.Forms.ToolStripMenuItem switchViewToolStripMenuItem;
        /// <summary>
        /// Factory view shown instead of the tabbed panel. It is always bound and collected along
        /// with the tab views.
        /// </summary>
        private GarbeLor.Views.DummyViewControl dummyViewControl1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator18;
        private System.Windows.Forms.ToolStripButton toolStripButtonTabChart;
        private System.Windows.Forms.ToolStripMenuItem encryptToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem burnHexFileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator19;
        private System.Windows.Forms.ToolStripButton toolStripButtonNetDeviceConfig;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator20;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemClearNetList;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemViewNotes;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemNetDeviceAdd;
        private System.Windows.Forms.ToolStripMenuItem encryptForMTLToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator21;
        private System.Windows.Forms.ToolStripButton toolStripButtonTabMTL;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator22;
        /// <summary>
        /// Device address sent with requests through comm.LocalAddress. The designer default is
        /// "255", and the saved value replaces it at load.
        /// </summary>
        private System.Windows.Forms.ToolStripTextBox toolStripTextBoxDevAddr;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemPassword;
        #endregion
    }
}
