/*
 * Shows the IP address and version numbers of A2300 devices, and backs up or restores their setup
 * sections to and from XML files. AssignMany sets the target address list, and RefreshMany reads
 * each device's system info through GetLambda into the bound _info. Backup asks which sections to
 * include, reads those sections from every listed device, sorts the records by IP address and
 * saves them as one collection. Restore loads a collection, lets the user pick sections, sets the
 * unpicked ones to null, and then passes WatchableEx.ApplyChangesManually a per-device change-list
 * builder and a writer. Each long operation takes _syncObject, shows the spinner, and writes its
 * elapsed time into the bottom status bar.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Threading.Tasks;
using System.ComponentModel;
using System.IO;
using A2300SetupManager.Util;
using A2300SetupManager.View.Parsers;
using A2300SetupManager.Modbus;
using A2300SetupManager.Modbus.A2300;
using A2300SetupManager.UserMenu;
using Com.Lorrotix.A2300.Presentation.Controls;
using A2300SetupManager.Modbus.A2300.Backup;
using A2300SetupManager.Modbus.A2300.Config;
using A2300SetupManager.View.A2300Basic;

namespace A2300SetupManager.View.A2300DataBackup
{
    [ToolboxItem(false)]
    public partial class ViewA2300DataBackup2 : UserControl, IPollable, IThemeHolder
    {
        #region Constants

        /// <summary>
        /// Shown by utbRestore_Click when the selected file cannot be loaded as a
        /// DataA2300BackupCollection.
        /// </summary>
        private const string MessageInvalidFormat = "The file format or file extension is not valid.";
        private const string CaptionInvalidFormat = "Invalid file format";

        #endregion

        #region Fields

        /// <summary>
        /// Folder shared by every instance. The static constructor sets it, and both file dialogs
        /// open there first.
        /// </summary>
        private static string _backupPath;

        /// <summary>
        /// Lock taken by RefreshMany, SaveBackupData, RestoreBackupData and ubClose_Click while
        /// they start their work, so these start-up sequences never overlap one another.
        /// </summary>
        private readonly object _syncObject = new object();
        /// <summary>
        /// Running counter shown as "#n" in the status bar. Each completed refresh, backup or
        /// restore pre-increments it, so the first completed operation shows #1.
        /// </summary>
        private int _count;

        /// <summary>
        /// Watchable values that OnLoad binds to the text boxes and labels. RefreshMany passes this
        /// object to WatchableEx.Refresh together with the values GetLambda returns.
        /// </summary>
        private WatchA2300DataBackupInfo _info = new WatchA2300DataBackupInfo();
        /// <summary>
        /// Current target device addresses. Only AssignMany replaces it, and it does so with a
        /// copy. Refresh, backup and restore all work on this list.
        /// </summary>
        private List<String> _lastIPAddress = new List<String>();

        /// <summary>
        /// Orders backup records by their IPAddress string before they are saved, so file order
        /// follows this comparer and not the order in which results arrive.
        /// </summary>
        private static ComparerIPAddress _comparer;

        /// <summary>
        /// Backing field for IsUserDisposable. Its default of false matches the close button being
        /// hidden in the designer.
        /// </summary>
        private Boolean _isUserDisposable = false;

        /// <summary>
        /// Colour handed to the backup and restore dialogs through SetColorTheme.
        /// </summary>
        private Color _themeColor;

        #endregion

        #region Properties

        /// <summary>
        /// Setting this also shows or hides the close button. While it is false nothing in the view
        /// calls ubClose_Click, because the button stays invisible.
        /// </summary>
        public Boolean IsUserDisposable
        {
            get { return _isUserDisposable; }
            set
            {
                _isUserDisposable = value;
                // The only place in the view that makes ubClose visible.
                this.ubClose.Visible = value;
            }
        }

        /// <summary>
        /// Plain stored value with no side effects. It is read only when a backup or restore dialog
        /// is opened, so a change applies to the next dialog.
        /// </summary>
        public Color ThemeColor
        {
            get { return _themeColor; }
            set { _themeColor = value; }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Runs once, before the first instance is created: it builds the shared comparer and makes
        /// sure the backup folder exists before any dialog points at it.
        /// </summary>
        static ViewA2300DataBackup2()
        {
            _comparer = new ComparerIPAddress();
            // The backup folder sits under the application's startup folder, in a subfolder named
            // SetupBackup.
            _backupPath = Path.Combine(Application.StartupPath, "SetupBackup");
            // Creating the folder here means InitialDirectory in the constructor always names an
            // existing directory, unless it is removed while the program runs.
            if (!Directory.Exists(_backupPath)) Directory.CreateDirectory(_backupPath);
        }

        /// <summary>
        /// Builds the designer controls first, then changes the ones that need settings the
        /// designer does not set. The order matters, because the fields are null until
        /// InitializeComponent has run.
        /// </summary>
        public ViewA2300DataBackup2()
        {
            InitializeComponent();

            // Replaces the designer's LabelTopdown shape, so the title bar is drawn by the custom
            // painter assigned two lines below.
            this.usTop.Shape = UserShape.ShapeType.Custom;
            // Keeps 30 pixels free at the right of the title bar. The close button sits in that
            // strip, at x 231 on the 250-pixel-wide control.
            this.usTop.Padding = new Padding(0, 0, 30, 0);
            this.usTop.PaintLabelCustom = LocalExtensions.PaintLabelTitle;

            // The first filter entry, *.xml, is the default, so the open and save dialogs list XML
            // files unless the user switches to all files.
            ofd.Filter = @"xml files (*.xml)|*.xml|all files (*.*)|*.*";
            sfd.Filter = @"xml files (*.xml)|*.xml|all files (*.*)|*.*";
            // Both dialogs start in the shared backup folder from the static constructor.
            ofd.InitialDirectory = _backupPath;
            sfd.InitialDirectory = _backupPath;
        }

        /// <summary>
        /// Wires every display control to _info before base.OnLoad raises the Load event, so the
        /// bindings exist before any Load handler runs.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            // One parser instance is shared by the four version fields. Its arguments are a range
            // of 0 to ushort.MaxValue and the value 2, as given.
            var parseProvider = new ParseProviderUshortExponent(0, ushort.MaxValue, 2);

            // The IP address text comes from IPAddressBytes through an IP-address parser, so the
            // box shows text built from the stored bytes.
            usCurrIPAddr.AddBindingWithEvents("Text", _info.IPAddressBytes, i => i.Parameter, new ParseProviderIPAddress(), false);
            userTextBox4.AddBindingWithEvents("Text", _info.HardwareVersion, i => i.Parameter, parseProvider, false);
            userTextBox5.AddBindingWithEvents("Text", _info.ApplicationVersion, i => i.Parameter, parseProvider, false);
            userTextBox6.AddBindingWithEvents("Text", _info.FirmwareVersion, i => i.Parameter, parseProvider, false);
            userTextBox9.AddBindingWithEvents("Text", _info.KernelVersion, i => i.Parameter, parseProvider, false);
            
            // The five labels also follow the BackColor of their watchable value. These label
            // bindings pass true as the last argument, while the text box bindings below pass
            // false.
            userShape3.AddBindingWithEvents("BackColor", _info.IPAddressBytes, i => i.BackColor, null, true);
            userShape4.AddBindingWithEvents("BackColor", _info.HardwareVersion, i => i.BackColor, null, true);
            userShape5.AddBindingWithEvents("BackColor", _info.ApplicationVersion, i => i.BackColor, null, true);
            userShape6.AddBindingWithEvents("BackColor", _info.FirmwareVersion, i => i.BackColor, null, true);
            userShape9.AddBindingWithEvents("BackColor", _info.KernelVersion, i => i.BackColor, null, true);

            // The text boxes also take the same BackColor as their value, so a label and its value
            // box change colour together.
            usCurrIPAddr.AddBindingWithEvents("BackColor", _info.IPAddressBytes, i => i.BackColor, null, false);
            userTextBox4.AddBindingWithEvents("BackColor", _info.HardwareVersion, i => i.BackColor, null, false);
            userTextBox5.AddBindingWithEvents("BackColor", _info.ApplicationVersion, i => i.BackColor, null, false);
            userTextBox6.AddBindingWithEvents("BackColor", _info.FirmwareVersion, i => i.BackColor, null, false);
            userTextBox9.AddBindingWithEvents("BackColor", _info.KernelVersion, i => i.BackColor, null, false);

            // Called last, once every binding above is in place.
            base.OnLoad(e);
        }

        /// <summary>
        /// Stores a new target list and reports whether it changed. The comparison uses
        /// SequenceEqual, so order counts: ["a","b"] against ["b","a"] returns true and replaces
        /// the list.
        /// </summary>
        public Boolean AssignMany(String singleAddress, List<String> addressList)
        {
            // An equal list returns false and leaves _lastIPAddress untouched, so a caller can
            // skip a refresh when nothing changed.
            var result = addressList.SequenceEqual(_lastIPAddress);
            if (result) return false;

            // Stores a copy, so later changes to the caller's list do not change the stored
            // targets.
            _lastIPAddress = new List<String>(addressList);
            return true;
        }

        public void ApplyMany(List<String> ipAddrApply = null)
        {
        }

        /// <summary>
        /// Reads system info from every target device into _info. It disables the three buttons and
        /// shows the spinner before the refresh starts, and doCountingAction turns them back on
        /// when it runs.
        /// </summary>
        public void RefreshMany()
        {
            #region Actions

            //액션: 로딩화면을 시작
            Action startLoadingAction = () =>
            {
                // All three buttons are disabled while loading, so no backup, restore or second
                // refresh can be started from this view until doCountingAction runs.
                this.utbRestore.Enabled = false;
                this.utbBackup.Enabled = false;
                this.utbReset.Enabled = false;
                this.userLoading.Visible = true;
            };

            //액션: 로딩을 마치고 카운팅 정보를 업데이트
            Action<TimeSpan> doCountingAction = new Action<TimeSpan>(ts =>
            {
                // Status text example: the seventh completed operation at 14:05:09 that took 231.6
                // ms shows "Refresh | #7 | 14:05:09 | 232 ms", because {2:f0} rounds to whole
                // milliseconds.
                this.usBottom.Text = string.Format("Refresh | #{0} | {1:HH:mm:ss} | {2:f0} ms",
                    ++_count, DateTime.Now, ts.TotalMilliseconds);
                this.utbRestore.Enabled = true;
                this.utbBackup.Enabled = true;
                this.utbReset.Enabled = true;
                this.userLoading.Visible = false;
            });

            #endregion

            // Works on a snapshot, so an AssignMany call during the refresh cannot change the list
            // that was handed to WatchableEx.Refresh.
            var targetAddress = new List<String>(_lastIPAddress);

            // The loading action is run inside the lock with RunSynchronously, so the buttons are
            // disabled and the spinner shown before WatchableEx.Refresh is called.
            lock (_syncObject)
            {
                //로딩화면을 시작
                new Task(startLoadingAction).RunSynchronously();

                // Hands over the address snapshot, the shared _info, the per-device reader
                // GetLambda, and doCountingAction, which receives the elapsed time.
                WatchableEx.Refresh(
                    targetAddress,
                    _info,
                    GetLambda,
                    doCountingAction);
            }
        }

        /// <summary>
        /// Reads one device's system info and packs the four version numbers and the device's
        /// address bytes into the record used to fill _info.
        /// </summary>
        private StuffA2300DataBackupInfo GetLambda(ModbusTcpClient d)
        {
            // The cast assumes every client passed in is an A2300Device. Any other ModbusTcpClient
            // type throws InvalidCastException here.
            var ad = (A2300Device)d;
            var si = ad.GetSystemInfo();

            // The IP address comes from the client's endpoint rather than from the device data, so
            // it always matches the connection the values were read over.
            var result = new StuffA2300DataBackupInfo()
            {
                HardwareVersion = si.HardwareVersion,
                ApplicationVersion = si.ApplicationVersion,
                FirmwareVersion = si.FirmwareVersion,
                KernelVersion = si.KernelVersion,
                IPAddressBytes = IPEndPointEx.ToAddressBytes(d.IpEndpoint)
            };

            return result;
        }

        #endregion

        #region Events

        /// <summary>
        /// The button labelled "Refresh" runs the same path as a poll refresh.
        /// </summary>
        private void usReset_Click(object sender, EventArgs e)
        {
            this.RefreshMany();
        }

        /// <summary>
        /// Removes the view from its parent and disposes it, under the lock so it cannot happen
        /// while another operation is starting.
        /// </summary>
        private void ubClose_Click(object sender, EventArgs e)
        {
            lock (_syncObject)
            {
                // Only a Panel parent is handled. With any other parent, or none, the click does
                // nothing and the view stays alive.
                var target = this.Parent as Panel;
                if (target == null) return;

                // The view is taken out of the parent's Controls before Dispose, so the parent
                // never keeps a reference to a disposed control.
                target.Controls.Remove(this);
                this.Dispose();
            }
        }

        /// <summary>
        /// Backup flow: pick sections, pick a file, then read and save. Cancelling either dialog
        /// ends the flow before any device is read.
        /// </summary>
        private void utbBackup_Click(object sender, EventArgs e)
        {
            // The dialog's TargetSetupType holds the A2300SetupType flags the user picked, and it
            // is read after the save dialog closes.
            var setupDialog = new FormA2300SetupBackup();
            setupDialog.StartPosition = FormStartPosition.CenterParent;
            setupDialog.SetColorTheme(this.ThemeColor);

            // ShowDialog blocks until the user closes the dialog. Any result other than OK,
            // including Cancel, stops the backup.
            var dr = setupDialog.ShowDialog();
            if (dr != DialogResult.OK) return;

            //백업정보 저장
            sfd.FileName = string.Format("A2300.Backup.{0}", DateTime.Now.MakeString());
            // The suggested name is "A2300.Backup." followed by DateTime.Now.MakeString(). The
            // user may change it, and sfd.FileName then holds the full chosen path.
            var r = sfd.ShowDialog();
            if (r != DialogResult.OK) return;

            // Reading the devices and writing the file both happen in SaveBackupData. The file is
            // written only if at least one device result comes back.
            this.SaveBackupData(setupDialog.TargetSetupType, sfd.FileName);
        }

        /// <summary>
        /// Restore flow: load the file, work out which sections it holds, let the user choose,
        /// blank out the unchosen sections, then start the restore.
        /// </summary>
        private void utbRestore_Click(object sender, EventArgs e)
        {
            var dr = ofd.ShowDialog();
            if (dr != DialogResult.OK) return;

            DataA2300BackupCollection backup;
            // TryLoadData reports failure through its return value. On failure backup must not be
            // used, which is why the next branch returns.
            var result = XmlSerializer<DataA2300BackupCollection>.TryLoadData(ofd.FileName, out backup);
            if (!result)
            {
                //에러 메시지 발생
                MessageBox2.Show(MessageInvalidFormat, CaptionInvalidFormat, MessageBoxButtons.OKCancel,
                    MessageBoxDefaultButton.Button1);
                return;
            }

            // Starts with no flags and adds one for each section present. Only the first record is
            // checked, so a section that exists only in later records is not offered in the
            // dialog.
            var srcType = A2300SetupType.None;
            // A file with an empty Data list ends the restore silently, without opening the
            // dialog.
            var first = backup.Data.FirstOrDefault();
            if (first == null) return;

            // Each non-null section of the first record sets its flag. For example, a record
            // holding only Measurement and Ntp gives Measurement | Ntp.
            if (first.Measurement != null) srcType |= A2300SetupType.Measurement;
            if (first.Aggregation != null) srcType |= A2300SetupType.Aggregation;
            if (first.DIDO != null) srcType |= A2300SetupType.DIDO;
            if (first.Ethernet != null) srcType |= A2300SetupType.Ethernet;
            if (first.Serial != null) srcType |= A2300SetupType.Serial;
            if (first.Ntp != null) srcType |= A2300SetupType.Ntp;
            if (first.UI != null) srcType |= A2300SetupType.UI;
            if (first.General != null) srcType |= A2300SetupType.General;
            if (first.DipSwell != null) srcType |= A2300SetupType.DipSwell;
            if (first.Event != null) srcType |= A2300SetupType.Event;
            if (first.UserEvent != null) srcType |= A2300SetupType.UserEvent;
            if (first.ModuleID != null) srcType |= A2300SetupType.ModuleID;
            if (first.Module != null) srcType |= A2300SetupType.ModuleSetup;
            if (first.EnergySet != null) srcType |= A2300SetupType.EnergySet;
            if (first.EnergySetDCM != null) srcType |= A2300SetupType.EnergySetDCM;
            if (first.SummerTime != null) srcType |= A2300SetupType.SummerTime;
            if (first.LedControl != null) srcType |= A2300SetupType.LedControl;
            if (first.ModuleGW != null) srcType |= A2300SetupType.ModuleSetupGW;
            if (first.UserExpr != null) srcType |= A2300SetupType.UserExpression;

            // The restore dialog shows the backup's CreationTime and receives the detected
            // sections in SourceSetupValid, and TargetSetupType holds the user's choice when it
            // closes.
            var setupDialog = new FormA2300SetupRestore();
            setupDialog.CreationTime = backup.CreationTime;
            setupDialog.StartPosition = FormStartPosition.CenterParent;
            setupDialog.SetColorTheme(this.ThemeColor);
            setupDialog.SourceSetupValid = srcType;
            var drRestore = setupDialog.ShowDialog();
            if (drRestore != DialogResult.OK) return;

          
            // Each block below sets a section to null in every record when its flag is not chosen.
            // Later steps treat null as "leave this section alone", so both the change list and
            // the device writes skip it. If no flag is chosen, every section is cleared and
            // nothing is written.
            if (!setupDialog.TargetSetupType.HasFlag(A2300SetupType.Measurement))
            {
                foreach (var z in backup.Data)
                {
                    z.Measurement = null;
                }
            }

            if (!setupDialog.TargetSetupType.HasFlag(A2300SetupType.Aggregation))
            {
                foreach (var z in backup.Data)
                {
                    z.Aggregation = null;
                }
            }

            if (!setupDialog.TargetSetupType.HasFlag(A2300SetupType.DIDO))
            {
                foreach (var z in backup.Data)
                {
                    z.DIDO = null;
                }
            }

            if (!setupDialog.TargetSetupType.HasFlag(A2300SetupType.Ethernet))
            {
                foreach (var z in backup.Data)
                {
                    z.Ethernet = null;
                }
            }

            if (!setupDialog.TargetSetupType.HasFlag(A2300SetupType.Serial))
            {
                foreach (var z in backup.Data)
                {
                    z.Serial = null;
                }
            }

            if (!setupDialog.TargetSetupType.HasFlag(A2300SetupType.Ntp))
            {
                foreach (var z in backup.Data)
                {
                    z.Ntp = null;
                }
            }

            if (!setupDialog.TargetSetupType.HasFlag(A2300SetupType.UI))
            {
                foreach (var z in backup.Data)
                {
                    z.UI = null;
                }
            }

            if (!setupDialog.TargetSetupType.HasFlag(A2300SetupType.General))
            {
                foreach (var z in backup.Data)
                {
                    z.General = null;
                }
            }

            if (!setupDialog.TargetSetupType.HasFlag(A2300SetupType.DipSwell))
            {
                foreach (var z in backup.Data)
                {
                    z.DipSwell = null;
                }
            }

            if (!setupDialog.TargetSetupType.HasFlag(A2300SetupType.Event))
            {
                foreach (var z in backup.Data)
                {
                    z.Event = null;
                }
            }

            if (!setupDialog.TargetSetupType.HasFlag(A2300SetupType.UserEvent))
            {
                foreach (var z in backup.Data)
                {
                    z.UserEvent = null;
                }
            }

            if (!setupDialog.TargetSetupType.HasFlag(A2300SetupType.ModuleID))
            {
                foreach (var z in backup.Data)
                {
                    z.ModuleID = null;
                }
            }

            if (!setupDialog.TargetSetupType.HasFlag(A2300SetupType.ModuleSetup))
            {
                foreach (var z in backup.Data)
                {
                    z.Module = null;
                }
            }

            if (!setupDialog.TargetSetupType.HasFlag(A2300SetupType.EnergySet))
            {
                foreach (var z in backup.Data)
                {
                    z.EnergySet = null;
                }
            }

            if (!setupDialog.TargetSetupType.HasFlag(A2300SetupType.EnergySetDCM))
            {
                foreach (var z in backup.Data)
                {
                    z.EnergySetDCM = null;
                }
            }

            if (!setupDialog.TargetSetupType.HasFlag(A2300SetupType.SummerTime))
            {
                foreach (var z in backup.Data)
                {
                    z.SummerTime = null;
                }
            }

            if (!setupDialog.TargetSetupType.HasFlag(A2300SetupType.LedControl))
            {
                foreach (var z in backup.Data)
                {
                    z.LedControl = null;
                }
            }

            if (!setupDialog.TargetSetupType.HasFlag(A2300SetupType.ModuleSetupGW))
            {
                foreach (var z in backup.Data)
                {
                    z.ModuleGW = null;
                }
            }

            if (!setupDialog.TargetSetupType.HasFlag(A2300SetupType.UserExpression))
            {
                foreach (var z in backup.Data)
                {
                    z.UserExpr = null;
                }
            }

            // Only the sections left non-null above reach the devices.
            this.RestoreBackupData(backup.Data);
        }

        /// <summary>
        /// Reads the chosen sections from every address in _lastIPAddress and, when results come
        /// back, saves them to fileName as one collection sorted by IP address.
        /// </summary>
        private void SaveBackupData(A2300SetupType filter, String fileName)
        {
            #region Actions

            //액션: 로딩화면을 시작
            Action startLoadingAction = () =>
            {
                this.userLoading.Visible = true;
            };

            //액션: 로딩화면을 종료하고 결과를 대입
            Action<TimeSpan, List<DataA2300Backup>> setTargetLambda =
                new Action<TimeSpan, List<DataA2300Backup>>((ts, result) =>
                {
                    // Same status format as refresh with the "Backup" tag. The counter goes up
                    // even when nothing is saved.
                    this.usBottom.Text = string.Format("Backup | #{0} | {1:HH:mm:ss} | {2:f0} ms",
                        ++_count, DateTime.Now, ts.TotalMilliseconds);
                    this.userLoading.Visible = false;

                    //결과대입
                    if ((result != null) && (result.Count > 0))
                    {
                        // Sorting with _comparer sets the record order in the file. The file order
                        // does not depend on the order in which devices answered.
                        var order = result.OrderBy(f => f.IPAddress, _comparer).ToList();
                         
                        // CreationTime is taken when the results are saved, not when the backup
                        // started, and the restore dialog later shows it.
                        var data = new DataA2300BackupCollection()
                        {
                            Data = order,
                            CreationTime = DateTime.Now
                        };

                        // A failed save is reported in the status bar and in a message.
                        if (!XmlSerializer<DataA2300BackupCollection>.TrySaveXml(fileName, data))
                        {
                            this.usBottom.Text += " | Save failed";
                            MessageBox2.Show("The backup file could not be saved.", "Backup failed", MessageBoxButtons.OK,
                                MessageBoxDefaultButton.Button1);
                        }
                    }
                });

            #endregion

            // The spinner is shown inside the lock before RefreshManually starts. Unlike refresh,
            // backup leaves the buttons enabled.
            lock (_syncObject)
            {
                //로딩화면을 시작
                new Task(startLoadingAction).RunSynchronously();

                // Reads from the live _lastIPAddress rather than a copy, with the per-device
                // reader below and setTargetLambda, which receives the elapsed time and the list
                // of records.
                WatchableEx.RefreshManually(
                    _lastIPAddress,
                    d =>
                    {
                        // Same cast as in GetLambda: the reader assumes every client is an
                        // A2300Device.
                        var ad = (A2300Device)d;

                        // Each record stores its address as a string, used for sorting and for the
                        // not-found check in restore, and as bytes, used to match devices in
                        // restore.
                        var data = new DataA2300Backup();
                        data.IPAddress = IPEndPointEx.ToAddressString(d.IpEndpoint);
                        data.IPAddressBytes = IPEndPointEx.ToAddressBytes(d.IpEndpoint);

                        // A section is read only when its flag is set, so unselected sections stay
                        // null in the record. Restore relies on null to mean "not in the backup".
                        if (filter.HasFlag(A2300SetupType.Measurement)) data.Measurement = ad.GetMeasurementConfig();
                        if (filter.HasFlag(A2300SetupType.Aggregation)) data.Aggregation = ad.GetAggregationConfig();
                        if (filter.HasFlag(A2300SetupType.DIDO)) data.DIDO = ad.GetDIDOConfig();
                        if (filter.HasFlag(A2300SetupType.Ethernet)) data.Ethernet = ad.GetNetworkConfig();
                        if (filter.HasFlag(A2300SetupType.Serial)) data.Serial = ad.GetSerialConfig();
                        if (filter.HasFlag(A2300SetupType.Ntp)) data.Ntp = ad.GetNtpConfig();
                        if (filter.HasFlag(A2300SetupType.UI)) data.UI = ad.GetUIConfig();
                        if (filter.HasFlag(A2300SetupType.General)) data.General = ad.GetGeneralConfig();
                        if (filter.HasFlag(A2300SetupType.DipSwell)) data.DipSwell = ad.GetDipSwellConfig();
                        if (filter.HasFlag(A2300SetupType.Event)) data.Event = ad.GetEventConfig();
                        if (filter.HasFlag(A2300SetupType.UserEvent)) data.UserEvent = ad.GetDataUserEvent();
                        if (filter.HasFlag(A2300SetupType.ModuleID)) data.ModuleID = ad.GetDataModuleID();
                        if (filter.HasFlag(A2300SetupType.ModuleSetup)) data.Module = ad.GetDataModuleSetup();
                        if (filter.HasFlag(A2300SetupType.EnergySet)) data.EnergySet = ad.GetDataModuleEnergySet();
                        if (filter.HasFlag(A2300SetupType.EnergySetDCM)) data.EnergySetDCM = ad.GetDataModuleEnergySetDCM();
                        if (filter.HasFlag(A2300SetupType.SummerTime)) data.SummerTime = ad.GetSummerTimeConfig();
                        if (filter.HasFlag(A2300SetupType.LedControl)) data.LedControl = ad.GetLedControlConfig();
                        if (filter.HasFlag(A2300SetupType.ModuleSetupGW)) data.ModuleGW = ad.GetDataModuleSetupGW();
                        if (filter.HasFlag(A2300SetupType.UserExpression)) data.UserExpr = ad.GetDataUserExpression();
                        
                        return data;
                    },
                    setTargetLambda, false);
            }
        }

        /// <summary>
        /// Restores the given records to the devices in _lastIPAddress. Records whose address is
        /// not among the targets become "device not found" entries, and the buttons stay disabled
        /// until fnShowInfo runs.
        /// </summary>
        private void RestoreBackupData(List<DataA2300Backup> data)
        {
            #region Actions

            //액션: 로딩화면을 시작
            var startLoadingAction = new Action(() =>
            {
                this.userLoading.Visible = true;
                this.utbBackup.Enabled = false;
                this.utbRestore.Enabled = false;
                this.utbReset.Enabled = false;
            });

            //액션: 로딩화면을 종료
            WatchableEx.OnCompleteDelegate fnShowInfo = (ts, result, isChanged) =>
            {
                // Same status format with the "Restore" tag. It also turns the three buttons back
                // on, undoing startLoadingAction.
                this.usBottom.Text = string.Format("Restore | #{0} | {1:HH:mm:ss} | {2:f0} ms",
                       ++_count, DateTime.Now, ts.TotalMilliseconds);
                this.userLoading.Visible = false;
                this.utbBackup.Enabled = true;
                this.utbRestore.Enabled = true;
                this.utbReset.Enabled = true;
            };

            #endregion

            // The not-found list and the loading state are both set up under the lock, before
            // ApplyChangesManually is called.
            lock (_syncObject)
            {
                var notFounds = data.Select(f => f.IPAddress).Except(_lastIPAddress).Select(f =>
                    new XChanges(f, XChanges.DEVICE_NOT_FOUND, XChanges.ERROR_MARK, null)
                    ).ToList();

                //로딩화면을 시작
                new Task(startLoadingAction).RunSynchronously();
                
                // Receives the targets, the pre-built not-found entries, a function that builds
                // the change list for a device, and one that writes the backup to a device. Both
                // functions look up the device's record in data by address bytes.
                WatchableEx.ApplyChangesManually(
                    _lastIPAddress, //적용될 장치 주소
                    notFounds, //XChanges 단계전에 개체에 이미 추가될 XChanges 목록
                    (d, p) =>
                    {
                        return RestoreBackupData_GetChanges(d, data);
                    },
                    d =>
                    {
                        RestoreBackupData_SetMethod(d, data);
                    },
                    true, fnShowInfo);
            }
        }

        /// <summary>
        /// Writes one device's record back. The record is found by matching address bytes against
        /// the client's endpoint, and a device with no record is left unchanged.
        /// </summary>
        private static void RestoreBackupData_SetMethod(ModbusTcpClient d, List<DataA2300Backup> backup)
        {
            var bytes = IPEndPointEx.ToAddressBytes(d.IpEndpoint);
            // Matching uses bytes, not the IPAddress string used for the not-found list, so both
            // lookups depend on the two address forms agreeing.
            var src = backup.FirstOrDefault(f => f.IPAddressBytes.SequenceEqual(bytes));
            if (src == null) return;

            var ad = (A2300Device)d;
            // Both unlock calls come before any setter, so every section write happens after
            // UnlockControl and UnlockSetup.
            ad.UnlockControl();
            ad.UnlockSetup();
            // Sections are written in a fixed order, from Measurement to UserExpr, and null
            // sections are skipped. A section cleared in the restore dialog is therefore never
            // written.
            if (src.Measurement != null) ad.SetMeasurementConfig(src.Measurement);
            if (src.Aggregation != null) ad.SetAggregationConfig(src.Aggregation);
            if (src.DIDO != null) ad.SetDIDOConfig(src.DIDO);
            if (src.Ethernet != null) ad.SetNetworkConfig(src.Ethernet);
            if (src.Serial != null) ad.SetSerialConfig(src.Serial);
            if (src.Ntp != null) ad.SetNtpConfig(src.Ntp);
            if (src.UI != null) ad.SetUIConfig(src.UI);
            if (src.General != null) ad.SetGeneralConfig(src.General);
            if (src.DipSwell != null) ad.SetDipSwellConfig(src.DipSwell);
            if (src.Event != null) ad.SetEventConfig(src.Event);
            if (src.UserEvent != null) ad.SetDataUserEvent(src.UserEvent);
            if (src.ModuleID != null) ad.SetDataModuleID(src.ModuleID);
            if (src.Module != null) ad.SetDataModuleSetup(src.Module);
            if (src.EnergySet != null) ad.SetDataModuleEnergySet(src.EnergySet);
            if (src.EnergySetDCM != null) ad.SetDataModuleEnergySetDCM(src.EnergySetDCM);
            if (src.SummerTime != null) ad.SetSummerTimeConfig(src.SummerTime);
            if (src.LedControl != null) ad.SetLedControlConfig(src.LedControl);
            if (src.ModuleGW != null) ad.SetDataModuleSetupGW(src.ModuleGW);
            if (src.UserExpr != null) ad.SetDataUserExpression(src.UserExpr);
        }

        /// <summary>
        /// Builds the list of differences for one device between its current settings and its
        /// backup record. Each change's Offset is placed in its section's band of section index
        /// times 10000, so changes from different sections do not collide when sorted by offset.
        /// </summary>
        private static List<XChanges> RestoreBackupData_GetChanges(ModbusTcpClient d, List<DataA2300Backup> backup)
        {
            var result = new List<XChanges>();

            var bytes = IPEndPointEx.ToAddressBytes(d.IpEndpoint);
            var ad = (A2300Device)d;

            // With no record for this device, a single DATA_NOT_FOUND entry keyed by the endpoint
            // address is returned and nothing is read from the device.
            var src = backup.FirstOrDefault(f => f.IPAddressBytes.SequenceEqual(bytes));
            if (src == null)
            {
                //에러
                var xc = new XChanges(d.IpEndpoint.Address.ToString(), XChanges.DATA_NOT_FOUND, null, XChanges.ERROR_MARK);
                result.Add(xc);
                return result;
            }

            //측정결과
            if (src.Measurement != null)
            {
                // Simple sections all follow one pattern: read the live value, load the backup
                // into a temporary config view's Info, and ask that Info for its differences from
                // the live value.
                var o = ad.GetMeasurementConfig();
                using (var view = new ViewA2300MeasurementConfig())
                {
                    // After ApplyChanges, view.Info holds the backup values, so GetChangesFrom
                    // compares them against the device's current o.
                    view.Info.ApplyChanges(src.Measurement);
                    // The view is created only for its Info object. The using block disposes it
                    // after the differences are collected.
                    var changes = view.Info.GetChangesFrom(new StuffA2300MeasurementConfig[] { o }).ToList();

                    foreach (var x in changes)
                    {
                        // Each name gets the section's display name in front, e.g. "<Measurement>
                        // Name", so rows from different sections can be told apart.
                        x.Name = string.Format("<{0}> {1}", A2300SetupType.Measurement.ToDisplayString(), x.Name);
                        // Worked example: if Measurement's index value were 1 and the change
                        // offset 25, the stored offset becomes 10000 + 25 = 10025.
                        x.Offset = (A2300SetupType.Measurement.ToIndexValue() * 10000) + x.Offset;
                    }

                    result.AddRange(changes);
                }
            }

            //Aggregation
            if (src.Aggregation != null)
            {
                var o = ad.GetAggregationConfig();
                using (var view = new ViewA2300AggregationConfig())
                {
                    view.Info.ApplyChanges(src.Aggregation);
                    var changes = view.Info.GetChangesFrom(new StuffA2300AggregationConfig[] { o }).ToList();

                    foreach (var x in changes)
                    {
                        x.Name = string.Format("<{0}> {1}", A2300SetupType.Aggregation.ToDisplayString(), x.Name);
                        x.Offset = (A2300SetupType.Aggregation.ToIndexValue() * 10000) + x.Offset;
                    }

                    result.AddRange(changes);
                }
            }

            //DIDO
            if (src.DIDO != null)
            {
                var o = ad.GetDIDOConfig();
                using (var view = new ViewA2300DIDOConfig())
                {
                    view.Info.ApplyChanges(src.DIDO);
                    var changes = view.Info.GetChangesFrom(new StuffA2300DIDOConfig[] { o }).ToList();

                    foreach (var x in changes)
                    {
                        x.Name = string.Format("<{0}> {1}", A2300SetupType.DIDO.ToDisplayString(), x.Name);
                        x.Offset = (A2300SetupType.DIDO.ToIndexValue() * 10000) + x.Offset;
                    }

                    result.AddRange(changes);
                }
            }


            //Ethernet
            if (src.Ethernet != null)
            {
                var o = ad.GetNetworkConfig();
                using (var view = new ViewA2300NetworkConfig())
                {
                    view.Info.ApplyChanges(src.Ethernet);
                    var changes = view.Info.GetChangesFrom(new StuffA2300NetworkConfig[] { o }).ToList();

                    foreach (var x in changes)
                    {
                        x.Name = string.Format("<{0}> {1}", A2300SetupType.Ethernet.ToDisplayString(), x.Name);
                        x.Offset = (A2300SetupType.Ethernet.ToIndexValue() * 10000) + x.Offset;
                    }

                    result.AddRange(changes);
                }
            }


            //Serial
            if (src.Serial != null)
            {
                var o = ad.GetSerialConfig();
                using (var view = new ViewA2300SerialConfig())
                {
                    view.Info.ApplyChanges(src.Serial);
                    var changes = view.Info.GetChangesFrom(new StuffA2300SerialConfig[] { o }).ToList();

                    foreach (var x in changes)
                    {
                        x.Name = string.Format("<{0}> {1}", A2300SetupType.Serial.ToDisplayString(), x.Name);
                        x.Offset = (A2300SetupType.Serial.ToIndexValue() * 10000) + x.Offset;
                    }

                    result.AddRange(changes);
                }
            }

            //NTP
            if (src.Ntp != null)
            {
                var o = ad.GetNtpConfig();
                using (var view = new ViewA2300NtpConfig())
                {
                    view.Info.ApplyChanges(src.Ntp);
                    var changes = view.Info.GetChangesFrom(new StuffA2300NtpConfig[] { o }).ToList();

                    foreach (var x in changes)
                    {
                        x.Name = string.Format("<{0}> {1}", A2300SetupType.Ntp.ToDisplayString(), x.Name);
                        x.Offset = (A2300SetupType.Ntp.ToIndexValue() * 10000) + x.Offset;
                    }

                    result.AddRange(changes);
                }
            }

            //UI
            if (src.UI != null)
            {
                var o = ad.GetUIConfig();
                using (var view = new ViewA2300UIConfig())
                {
                    view.Info.ApplyChanges(src.UI);
                    var changes = view.Info.GetChangesFrom(new StuffA2300UIConfig[] { o }).ToList();

                    foreach (var x in changes)
                    {
                        x.Name = string.Format("<{0}> {1}", A2300SetupType.UI.ToDisplayString(), x.Name);
                        x.Offset = (A2300SetupType.UI.ToIndexValue() * 10000) + x.Offset;
                    }

                    result.AddRange(changes);
                }
            }

            //General
            if (src.General != null)
            {
                var o = ad.GetGeneralConfig();
                using (var view = new ViewA2300GeneralConfig())
                {
                    view.Info.ApplyChanges(src.General);
                    var changes = view.Info.GetChangesFrom(new StuffA2300GeneralConfig[] { o }).ToList();

                    foreach (var x in changes)
                    {
                        x.Name = string.Format("<{0}> {1}", A2300SetupType.General.ToDisplayString(), x.Name);
                        x.Offset = (A2300SetupType.General.ToIndexValue() * 10000) + x.Offset;
                    }

                    result.AddRange(changes);
                }
            }

            //DipSwell
            if (src.DipSwell != null)
            {
                var o = ad.GetDipSwellConfig();
                using (var view = new ViewA2300DipSwellConfig())
                {
                    view.Info.ApplyChanges(src.DipSwell);
                    var changes = view.Info.GetChangesFrom(new StuffA2300DipSwellConfig[] { o }).ToList();

                    foreach (var x in changes)
                    {
                        x.Name = string.Format("<{0}> {1}", A2300SetupType.DipSwell.ToDisplayString(), x.Name);
                        x.Offset = (A2300SetupType.DipSwell.ToIndexValue() * 10000) + x.Offset;
                    }

                    result.AddRange(changes);
                }
            }


            //Event
            if (src.Event != null)
            {
                var o = ad.GetEventConfig();
                using (var view = new ViewA2300EventConfig())
                {
                    view.Info.ApplyChanges(src.Event);
                    var changes = view.Info.GetChangesFrom(new StuffA2300EventConfig[] { o }).ToList();

                    foreach (var x in changes)
                    {
                        x.Name = string.Format("<{0}> {1}", A2300SetupType.Event.ToDisplayString(), x.Name);
                        x.Offset = (A2300SetupType.Event.ToIndexValue() * 10000) + x.Offset;
                    }

                    result.AddRange(changes);
                }
            }

            //사용자이벤트
            if (src.UserEvent != null)
            {
                // User events are matched one by one by EventNumber rather than compared as a
                // whole, and changes are gathered here before the section offset is added.
                var changes = new List<XChanges>();

                //기본
                var o = ad.GetDataUserEvent();
                if (o.Data != null)
                {
                    foreach (var j in o.Data)
                    {
                        //찾기
                        var xprefix = string.Format("<{0}> <{1:D3}>", A2300SetupType.UserEvent.ToDisplayString(), j.EventNumber);
                        // Only events present on the device are visited. A device event with no
                        // backup counterpart is skipped, and backup events not on the device are
                        // ignored.
                        var f = src.UserEvent.Data.FirstOrDefault(k => k.EventNumber == j.EventNumber);
                        if (f == null) { }
                        else
                        {
                            // The prefix uses a three-digit event number, e.g. event 5 gives
                            // "<005>". The number passed is SubunitID*1000 + EventNumber*100;
                            // subunit 1, event 5 gives 1500.
                            var c = WatchableEx.GetChangesBetween(
                                j, f, null,
                                xprefix,
                                j.SubunitID * 1000 + j.EventNumber * 100);

                            changes.AddRange(c);
                        }
                    } //for
                }

                // The section band is added after matching. Offsets from GetChangesBetween are
                // raised by UserEvent's index value times 10000.
                foreach (var x in changes)
                {
                    x.Offset = A2300SetupType.UserEvent.ToIndexValue() * 10000 + x.Offset;
                }
                
                result.AddRange(changes);
            }

            //모듈 ID
            if (src.ModuleID != null)
            {
                // Module IDs are compared by position, not by SubunitID. One row is produced per
                // index up to the longer of the two lists.
                var changes = new List<XChanges>();

                var o = ad.GetDataModuleID();
                // ocount ends up as the larger count. With 3 entries on the device and 2 in the
                // backup it is 3.
                var ocount = src.ModuleID.Data.Count;
                if (src.ModuleID.Data.Count < o.Data.Count) ocount = o.Data.Count;

                var xprefix = string.Format("<{0}>", A2300SetupType.ModuleID.ToDisplayString());
                for (var i = 0; i < ocount; i++)
                {
                    // ElementAtOrDefault returns null past the end, so the shorter list yields a
                    // null Prev or Curr for its missing rows.
                    var xsrc = o.Data.ElementAtOrDefault(i);
                    var xdst = src.ModuleID.Data.ElementAtOrDefault(i);

                    // Offset is set directly, with no later adjustment: section band plus i*1000.
                    // The third row (i = 2) is band + 2000.
                    var xc = new XChanges()
                    {
                        Name = xprefix,
                        Prev = (xsrc == null) ? null : string.Format("[{0}] {1}", xsrc.SubunitID, xsrc.SubunitType),
                        Curr = (xdst == null) ? null : string.Format("[{0}] {1}", xdst.SubunitID, xdst.SubunitType),
                        Offset = A2300SetupType.ModuleID.ToIndexValue() * 10000 + (i * 1000)
                    };

                    // Rows whose two texts differ are marked EMPHASIS, including rows where one
                    // side is missing. Equals(null, null) is true, so two missing sides are not
                    // marked.
                    if(!Equals(xc.Prev,xc.Curr)) xc.Tag=XChanges.EMPHASIS;
                    changes.Add(xc);
                }

                result.AddRange(changes);
            }

            //모듈설정
            if (src.Module != null)
            {
                // Module setup covers several subunit kinds. Each device entry is matched to the
                // backup by SubunitID, and also by ChannelID for channel kinds. Null device
                // entries and unmatched entries are skipped.
                var changes = new List<XChanges>();

                var o = ad.GetDataModuleSetup();
                // Each kind is processed only when the device returns a list for it. A kind
                // missing on the device adds no rows.
                if (o.CT3P != null)
                {
                    foreach (var j in o.CT3P)
                    {
                        if (j == null) continue;
                        //찾기
                        var f = src.Module.CT3P.FirstOrDefault(k => k.SubunitID == j.SubunitID);
                        if (f == null) continue;
                        // CT3P is the one kind whose prefix comes from the subunit's own type
                        // through SubunitTypeTranslater, instead of a fixed ManagedSubunitType
                        // name.
                        var ltype = SubunitTypeTranslater.GetProductType(j.SubunitType);
                        var xprefix = string.Format("<{0}>", ltype);
                        var c = WatchableEx.GetChangesBetween(
                            j, f, j.SubunitID, xprefix,
                            j.SubunitID * 1000);

                        changes.AddRange(c);
                    } //for
                }

                // CT1P, CT1P3F, SM, GAS and TEMP use the same per-subunit steps as CT3P, with a
                // fixed type name as prefix and SubunitID*1000 as the number; subunit 4 gives
                // 4000.
                if (o.CT1P != null)
                {
                    foreach (var j in o.CT1P)
                    {
                        if (j == null) continue;
                        //찾기
                        var f = src.Module.CT1P.FirstOrDefault(k => k.SubunitID == j.SubunitID);
                        if (f == null) continue;

                        var xprefix = string.Format("<{0}>", ManagedSubunitType.CT1P);
                        var c = WatchableEx.GetChangesBetween(
                            j, f, j.SubunitID, xprefix,
                            j.SubunitID * 1000);

                        changes.AddRange(c);
                    } //for
                }

                if (o.CT1P3F != null)
                {
                    foreach (var j in o.CT1P3F)
                    {
                        if (j == null) continue;
                        //찾기
                        var f = src.Module.CT1P3F.FirstOrDefault(k => k.SubunitID == j.SubunitID);
                        if (f == null) continue;

                        var xprefix = string.Format("<{0}>", ManagedSubunitType.CT1P3F);
                        var c = WatchableEx.GetChangesBetween(
                            j, f, j.SubunitID, xprefix,
                            j.SubunitID * 1000);

                        changes.AddRange(c);
                    } //for
                }

                // Channel kinds (IDC, VDC, DO) match on SubunitID and ChannelID together, so the
                // same channel number on two subunits never pairs up.
                if(o.IDCChannel!=null){
                foreach (var j in o.IDCChannel)
                {
                    if (j == null) continue;
                    //찾기
                    var f = src.Module.IDCChannel.FirstOrDefault(k => k.SubunitID == j.SubunitID && k.ChannelID == j.ChannelID);
                    if (f == null) continue;

                    var xprefix = string.Format("<{0}>", ManagedSubunitType.IDC);
                    // The number passed here includes the channel: SubunitID*1000 + ChannelID*100.
                    // Subunit 3, channel 2 gives 3200.
                    var c = WatchableEx.GetChangesBetween(
                        j, f, j.SubunitID, xprefix,
                        j.SubunitID * 1000 + j.ChannelID * 100);

                    changes.AddRange(c);
                }//for
                }

                if (o.VDCChannel != null)
                {
                    foreach (var j in o.VDCChannel)
                    {
                        if (j == null) continue;
                        //찾기
                        var f = src.Module.VDCChannel.FirstOrDefault(k => k.SubunitID == j.SubunitID && k.ChannelID == j.ChannelID);
                        if (f == null) continue;

                        var xprefix = string.Format("<{0}>", ManagedSubunitType.VDC);
                        var c = WatchableEx.GetChangesBetween(
                            j, f, j.SubunitID, xprefix,
                            j.SubunitID * 1000 + j.ChannelID * 100);

                        changes.AddRange(c);
                    }//for
                }

                if (o.DOChannel != null)
                {
                    foreach (var j in o.DOChannel)
                    {
                        if (j == null) continue;
                        //찾기
                        var f = src.Module.DOChannel.FirstOrDefault(k => k.SubunitID == j.SubunitID && k.ChannelID == j.ChannelID);
                        if (f == null) continue;

                        var xprefix = string.Format("<{0}>", ManagedSubunitType.DO);
                        var c = WatchableEx.GetChangesBetween(
                            j, f, j.SubunitID, xprefix,
                            j.SubunitID * 1000 + j.ChannelID * 100);

                        changes.AddRange(c);
                    }//for
                }

                if (o.SM != null)
                {
                    foreach (var j in o.SM)
                    {
                        if (j == null) continue;
                        //찾기
                        var f = src.Module.SM.FirstOrDefault(k => k.SubunitID == j.SubunitID);
                        if (f == null) continue;

                        var xprefix = string.Format("<{0}>", ManagedSubunitType.SMOKE);
                        var c = WatchableEx.GetChangesBetween(
                            j, f, j.SubunitID, xprefix,
                            j.SubunitID * 1000);

                        changes.AddRange(c);
                    }//for
                }

                if (o.GAS != null)
                {
                    foreach (var j in o.GAS)
                    {
                        if (j == null) continue;
                        //찾기
                        var f = src.Module.GAS.FirstOrDefault(k => k.SubunitID == j.SubunitID);
                        if (f == null) continue;

                        var xprefix = string.Format("<{0}>", ManagedSubunitType.GAS);
                        var c = WatchableEx.GetChangesBetween(
                            j, f, j.SubunitID, xprefix,
                            j.SubunitID * 1000);

                        changes.AddRange(c);
                    }//for
                }

                if (o.TEMP != null)
                {
                    foreach (var j in o.TEMP)
                    {
                        if (j == null) continue;
                        //찾기
                        var f = src.Module.TEMP.FirstOrDefault(k => k.SubunitID == j.SubunitID);
                        if (f == null) continue;

                        var xprefix = string.Format("<{0}>", ManagedSubunitType.TEMP);
                        var c = WatchableEx.GetChangesBetween(
                            j, f, j.SubunitID, xprefix,
                            j.SubunitID * 1000);

                        changes.AddRange(c);
                    }//for
                }

                if (o.TEMPV2 != null)
                {
                    foreach (var j in o.TEMPV2)
                    {
                        if (j == null) continue;
                        //찾기
                        var f = src.Module.TEMPV2.FirstOrDefault(k => k.SubunitID == j.SubunitID);
                        if (f == null) continue;

                        var xprefix = string.Format("<{0}>", ManagedSubunitType.TEMPV2.ToDisplayString());
                        // TEMPV2 passes IgnoreComparisonType.BrowsableAttribute to
                        // GetChangesBetween, unlike the kinds above, which use the default
                        // arguments.
                        var c = WatchableEx.GetChangesBetween(
                            j, f, j.SubunitID, xprefix,
                            j.SubunitID * 1000, null, IgnoreComparisonType.BrowsableAttribute);
                        
                        changes.AddRange(c);

                        // The event comparisons below sit in a try block whose catch is empty. If
                        // either throws, the subunit's main changes added above stay and the loop
                        // moves on to the next subunit.
                        try
                        {
                            //TEMPV2-Event
                            var events = j.GetEventThreshold();
                            var finds = f.GetEventThreshold();
                            foreach (var x in events)
                            {
                                if (x == null) continue;
                                //찾기
                                var v = finds.FirstOrDefault(k => k.TsenID == x.TsenID);
                                if (v == null) continue;

                                var xxprefix = string.Format("<{0}, {1} Event>", ManagedSubunitType.TEMPV2, x.TsenID.ToDisplayString());
                                // Event rows use TsenID in the hundreds place. For subunit 2 with
                                // a TsenID whose numeric value is 3, this gives 2300.
                                var xcount = j.SubunitID * 1000 + ((ushort)x.TsenID * 100);
                                var y = WatchableEx.GetChangesBetween(
                                    x, v, j.SubunitID, xxprefix,
                                    xcount);

                                changes.AddRange(y);
                            }

                            // The difference-event block is compared only when both sides have
                            // one. Its number is fixed at SubunitID*1000 + 600; subunit 2 gives
                            // 2600.
                            if ((j.EventDiff != null) && (f.EventDiff != null))
                            {
                                var x = j.EventDiff;
                                var v = f.EventDiff;
                                var xxprefix = string.Format("<{0}, Diff Event>", ManagedSubunitType.TEMPV2);
                                var xcount = j.SubunitID * 1000 + 600;
                                var y = WatchableEx.GetChangesBetween(
                                    x, v, j.SubunitID, xxprefix,
                                    xcount);

                                changes.AddRange(y);
                            }
                        }
                        catch
                        {
                        }
                    }//for
                }

                if (o.DCM_New != null)
                {
                    foreach (var j in o.DCM_New)
                    {
                        if (j == null) continue;
                        //찾기
                        var f = src.Module.DCM_New.FirstOrDefault(k => k.SubunitID == j.SubunitID);
                        if (f == null) continue;

                        var xprefix = string.Format("<{0}>", ManagedSubunitType.DCM);
                        var c = WatchableEx.GetChangesBetween(
                            j, f, j.SubunitID, xprefix,
                            j.SubunitID * 1000, null, IgnoreComparisonType.BrowsableAttribute);

                        changes.AddRange(c);

                        //DCM-Event
                        try
                        {
                            // DCM channel events are compared only when both the device and the
                            // backup have a ConfigEvents list. Each event is matched by ChannelID
                            // and Category.
                            if ((j.ConfigEvents != null) && (f.ConfigEvents != null))
                            {
                                foreach (var x in j.ConfigEvents)
                                {
                                    if (x == null) continue;
                                    //찾기
                                    var v = (f.ConfigEvents).FirstOrDefault(k => k.ChannelID == x.ChannelID && k.Category == x.Category);
                                    if (v == null) continue;

                                    var xxprefix = string.Format("<{0}, Chnl {1}>", ManagedSubunitType.DCM, x.ChannelID);
                                    // Uses the same layout as channel kinds: subunit 1, channel 5
                                    // gives 1500.
                                    var xcount = j.SubunitID * 1000 + x.ChannelID * 100;
                                    var y = WatchableEx.GetChangesBetween(
                                        x, v, j.SubunitID, xxprefix,
                                        xcount);

                                    changes.AddRange(y);
                                }
                            }
                        }
                        catch
                        {
                        }
                    }//for
                }

                // The ModuleSetup band is added once for every kind collected above, after all
                // module rows are gathered.
                foreach (var x in changes)
                {
                    x.Offset = A2300SetupType.ModuleSetup.ToIndexValue() * 10000 + x.Offset;
                }

                result.AddRange(changes);
            }

            //모드설정
            if (src.EnergySet != null)
            {
                // Energy settings are matched by SubunitID and FeederID together, and unmatched
                // device entries are skipped.
                var changes = new List<XChanges>();

                //기본
                var o = ad.GetDataModuleEnergySet();
                if (o.Data != null)
                {
                    foreach (var j in o.Data)
                    {
                        //찾기
                        var f = src.EnergySet.Data.FirstOrDefault(k => k.SubunitID == j.SubunitID && k.FeederID == j.FeederID);
                        if (f == null) { }
                        else
                        {
                            var prefix = string.Format("<{0}>", A2300SetupType.EnergySet.ToDisplayString());
                            // A feeder other than FeederType.None adds its display name to the
                            // prefix, so rows for different feeders on one subunit can be told
                            // apart.
                            if (j.FeederID != FeederType.None) prefix = string.Format("{0} {1}", prefix, j.FeederID.ToDisplayString());
                            // The number combines subunit and feeder: SubunitID*1000 +
                            // (ushort)FeederID*100. Subunit 2 with feeder value 1 gives 2100.
                            var c = WatchableEx.GetChangesBetween(
                                j, f, j.SubunitID,
                                prefix,
                                j.SubunitID * 1000 + (ushort)j.FeederID * 100);

                            changes.AddRange(c);
                        }
                    } //for
                }

                foreach (var x in changes)
                {
                    x.Offset = A2300SetupType.EnergySet.ToIndexValue() * 10000 + x.Offset;
                }
                
                result.AddRange(changes);
            }

            if (src.EnergySetDCM != null)
            {
                var changes = new List<XChanges>();

                //기본
                var o = ad.GetDataModuleEnergySetDCM();
                if (o.Data != null)
                {
                    foreach (var j in o.Data)
                    {
                        // DCM energy settings are matched by SubunitID only, and every row uses
                        // the section name as prefix.
                        var prefix = string.Format("<{0}>", A2300SetupType.EnergySetDCM.ToDisplayString());
                        //찾기
                        var f = src.EnergySetDCM.Data.FirstOrDefault(k => k.SubunitID == j.SubunitID);
                        if (f == null) { }
                        else
                        {
                            var c = WatchableEx.GetChangesBetween(
                                j, f, j.SubunitID, prefix,
                                j.SubunitID * 1000);

                            changes.AddRange(c);
                        }
                    } //for
                }

                foreach (var x in changes)
                {
                    x.Offset = A2300SetupType.EnergySetDCM.ToIndexValue() * 10000 + x.Offset;
                }

                result.AddRange(changes);
            }

            // SummerTime and LedControl use the same temporary-view comparison as the simple
            // sections above.
            if (src.SummerTime != null)
            {
                var o = ad.GetSummerTimeConfig();
                using (var view = new ViewA2300SummerTimeConfig())
                {
                    view.Info.ApplyChanges(src.SummerTime);
                    var changes = view.Info.GetChangesFrom(new StuffA2300SummerTimeConfig[] { o }).ToList();

                    foreach (var x in changes)
                    {
                        x.Name = string.Format("<{0}> {1}", A2300SetupType.SummerTime.ToDisplayString(), x.Name);
                        x.Offset = (A2300SetupType.SummerTime.ToIndexValue() * 10000) + x.Offset;
                    }

                    result.AddRange(changes);
                }
            }

            if (src.LedControl != null)
            {
                var o = ad.GetLedControlConfig();
                using (var view = new ViewA2300LedControlConfig())
                {
                    view.Info.ApplyChanges(src.LedControl);
                    var changes = view.Info.GetChangesFrom(new StuffA2300LedControlConfig[] { o }).ToList();

                    foreach (var x in changes)
                    {
                        x.Name = string.Format("<{0}> {1}", A2300SetupType.LedControl.ToDisplayString(), x.Name);
                        x.Offset = (A2300SetupType.LedControl.ToIndexValue() * 10000) + x.Offset;
                    }

                    result.AddRange(changes);
                }
            }

            //모듈설정
            if (src.ModuleGW != null)
            {
                // Gateway setup has two parts, gateway subunits matched by SubunitID and gateway
                // channels matched by SubunitID and ChannelID, and both use the GW prefix.
                var changes = new List<XChanges>();

                var o = ad.GetDataModuleSetupGW();
                if (o.GW != null)
                {
                    foreach (var j in o.GW)
                    {
                        if (j == null) continue;
                        //찾기
                        var f = src.ModuleGW.GW.FirstOrDefault(k => k.SubunitID == j.SubunitID);
                        if (f == null) continue;

                        var xprefix = string.Format("<{0}>", ManagedSubunitType.GW);
                        var c = WatchableEx.GetChangesBetween(
                            j, f, j.SubunitID, xprefix,
                            j.SubunitID * 1000);

                        changes.AddRange(c);
                    }
                }

                //GW채널
                if (o.GWChannel != null)
                {
                    // Gateway channel numbers follow the channel layout, SubunitID*1000 +
                    // ChannelID*100, before the ModuleSetupGW band is added.
                    foreach (var j in o.GWChannel)
                    {
                        if (j == null) continue;
                        //찾기
                        var f = src.ModuleGW.GWChannel.FirstOrDefault(k => k.SubunitID == j.SubunitID && k.ChannelID == j.ChannelID);
                        if (f == null) continue;

                        var xprefix = string.Format("<{0}>", ManagedSubunitType.GW);
                        var c = WatchableEx.GetChangesBetween(
                            j, f, j.SubunitID, xprefix,
                            j.SubunitID * 1000 + j.ChannelID * 100);

                        changes.AddRange(c);
                    }
                }

                foreach (var x in changes)
                {
                    x.Offset = A2300SetupType.ModuleSetupGW.ToIndexValue() * 10000 + x.Offset;
                }

                result.AddRange(changes);
            }

            //사용자식
            if (src.UserExpr != null)
            {
                // User expressions are matched by Index and compared with
                // IgnoreComparisonType.BrowsableAttribute. The prefix uses a two-digit index, e.g.
                // index 7 gives "<07>", and the number passed is Index*100, here 700.
                var changes = new List<XChanges>();

                //기본
                var o = ad.GetDataUserExpression();
                if (o.Data != null)
                {
                    foreach (var j in o.Data)
                    {
                        //찾기
                        var xprefix = string.Format("<{0}> <{1:D2}>", A2300SetupType.UserExpression.ToDisplayString(), j.Index);
                        // Expressions that exist on the device but not in the backup produce no
                        // rows.
                        var f = src.UserExpr.Data.FirstOrDefault(k => k.Index == j.Index);
                        if (f == null) { }
                        else
                        {
                            var c = WatchableEx.GetChangesBetween(
                                j, f, null,
                                xprefix,
                                j.Index * 100,
                                null, IgnoreComparisonType.BrowsableAttribute);

                            changes.AddRange(c);
                        }
                    } //for
                }

                foreach (var x in changes)
                {
                    x.Offset = A2300SetupType.UserExpression.ToIndexValue() * 10000 + x.Offset;
                }

                result.AddRange(changes);
            }

            // The list holds rows only for sections present in the record. If every section was
            // cleared in the restore dialog, it comes back empty.
            return result;
        }

        #endregion
    }
}
