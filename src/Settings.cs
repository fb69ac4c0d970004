using System.Collections.Generic;
using System.Windows.Forms;

namespace A2300SetupManager
{
    /// <summary>
    /// Provides an interface for the user to save their own settings
    /// </summary>
    public class Settings
    {
        /// <summary>
        /// The static data within the settings. Should not be modified.
        /// Use <see cref="SettingData.GetDefaultSetting"/>() and layer it on top of your data if you want clean data.
        /// </summary>
        static private SettingData _data;

        /// <summary>
        /// The file extension to use when saving or loading the the settings file
        /// </summary>
        static public string SettingFileExtension { get; set; }

        /// <summary>
        /// The stored data
        /// </summary>
        static public SettingData Data
        {
            get
            {
                // Loading is lazy; the first read loads the file or falls back to defaults, so
                // Data is never null afterward.
                if (_data == null)
                    LoadSettings();
                return _data;
            }
        }

        /// <summary>
        /// Sets the default settings file extension
        /// </summary>
        static Settings()
        {
            SettingFileExtension = ".xml";
        }

        /// <summary>
        /// Load the settings file (if there is one). If there is no data it will
        /// store the default settings into <see cref="_data"/>
        /// </summary>
        static public void LoadSettings()
        {
            // The settings file sits beside the executable, with the same name and a changed
            // extension.
            string settingsFileLoc = System.IO.Path.ChangeExtension(Application.ExecutablePath, SettingFileExtension);
            // A file that loads but deserialises to null is treated the same as a missing file.
            if (Util.XmlSerializer<SettingData>.TryLoadData(settingsFileLoc, out _data) && _data != null)
                return;
            else
                _data = SettingData.GetDefaultSetting();
        }

        /// <summary>
        /// Save the current settings from <see cref="_data"/> into a settings file
        /// </summary>
        static public void SaveSettings()
        {
            string settingsFileLoc = System.IO.Path.ChangeExtension(Application.ExecutablePath, SettingFileExtension);

            // save
            Util.XmlSerializer<SettingData>.TrySaveXml(settingsFileLoc, _data);
        }

        /// <summary>
        /// Remove any settings file
        /// </summary>
        static public void RemoveSettings()
        {
            string settingsFileLoc = System.IO.Path.ChangeExtension(Application.ExecutablePath, SettingFileExtension);
            try
            {
                // Delete throws nothing for a missing file; any other error, such as access
                // denied, is swallowed.
                System.IO.File.Delete(settingsFileLoc);
            }
            catch
            {
                // doesn't matter 
            }
        }
    }

    /// <summary>
    /// The settings saved as XML beside the executable.
    /// </summary>
    public class SettingData
    {
        public int PortNumber { get; set; }
        public bool AutoRefresh { get; set; }
        public bool AddrCollapsed { get; set; }
        public bool MenuCollapsed { get; set; }
        public List<uint> IPAddressList { get; set; } = new List<uint>();
        public List<byte[]> IPAddressListAlter { get; set; } = new List<byte[]>();
        public List<uint> ViewList { get; set; } = new List<uint>();
        public List<uint> ViewListCollapsed { get; set; } = new List<uint>();
        public List<uint> ViewListInvisible { get; set; } = new List<uint>();
        public bool UseSaveAlways { get; set; }
        public bool Append { get; set; }
        public List<byte> Range { get; set; }

        public static SettingData GetDefaultSetting()
        {
            return new SettingData { PortNumber = 502, AutoRefresh = true };
        }
    }
}
