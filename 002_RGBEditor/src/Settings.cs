namespace RGB_Editor.Properties {

    [System.CodeDom.Compiler.GeneratedCode("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "8.0.0.0")]
    internal sealed class Settings : System.Configuration.ApplicationSettingsBase {

        private static Settings defaultInstance = ((Settings)(System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));

        public static Settings Default {
            get { return defaultInstance; }
        }

        public Settings() {
        }

        public override void Save() {
            foreach (System.Configuration.SettingsPropertyValue value in this.PropertyValues)
                value.PropertyValue = value.PropertyValue;
            base.Save();
        }

        [System.Configuration.UserScopedSetting]
        [System.Diagnostics.DebuggerNonUserCode]
        [System.Configuration.DefaultSettingValue("0x00")]
        public string HexString {
            get { return ((string)(this["HexString"])); }
            set { this["HexString"] = value; }
        }

        [System.Configuration.UserScopedSetting]
        [System.Diagnostics.DebuggerNonUserCode]
        [System.Configuration.DefaultSettingValue("0")]
        public int RedactionFlag {
            get { return ((int)(this["RedactionFlag"])); }
            set { this["RedactionFlag"] = value; }
        }

        [System.Configuration.UserScopedSetting]
        [System.Diagnostics.DebuggerNonUserCode]
        [System.Configuration.DefaultSettingValue("False")]
        public bool SavePos {
            get { return ((bool)(this["SavePos"])); }
            set { this["SavePos"] = value; }
        }

        [System.Configuration.UserScopedSetting]
        [System.Diagnostics.DebuggerNonUserCode]
        [System.Configuration.DefaultSettingValue("127")]
        public int ColorRed {
            get { return ((int)(this["ColorRed"])); }
            set { this["ColorRed"] = value; if (ColorRedChanged != null) ColorRedChanged(this, System.EventArgs.Empty); }
        }

        public event System.EventHandler ColorRedChanged;

        [System.Configuration.UserScopedSetting]
        [System.Diagnostics.DebuggerNonUserCode]
        [System.Configuration.DefaultSettingValue("127")]
        public int ColorGreen {
            get { return ((int)(this["ColorGreen"])); }
            set { this["ColorGreen"] = value; if (ColorGreenChanged != null) ColorGreenChanged(this, System.EventArgs.Empty); }
        }

        public event System.EventHandler ColorGreenChanged;

        [System.Configuration.UserScopedSetting]
        [System.Diagnostics.DebuggerNonUserCode]
        [System.Configuration.DefaultSettingValue("127")]
        public int ColorBlue {
            get { return ((int)(this["ColorBlue"])); }
            set { this["ColorBlue"] = value; if (ColorBlueChanged != null) ColorBlueChanged(this, System.EventArgs.Empty); }
        }

        public event System.EventHandler ColorBlueChanged;

        [System.Configuration.UserScopedSetting]
        [System.Diagnostics.DebuggerNonUserCode]
        public System.Drawing.Point Position {
            get { return ((System.Drawing.Point)(this["Position"])); }
            set { this["Position"] = value; }
        }

        [System.Configuration.UserScopedSetting]
        [System.Diagnostics.DebuggerNonUserCode]
        [System.Configuration.DefaultSettingValue("")]
        public string PaletteFileName {
            get { return ((string)(this["PaletteFileName"])); }
            set { this["PaletteFileName"] = value; }
        }

        [System.Configuration.UserScopedSetting]
        [System.Diagnostics.DebuggerNonUserCode]
        [System.Configuration.DefaultSettingValue("False")]
        public bool LastPalette {
            get { return ((bool)(this["LastPalette"])); }
            set { this["LastPalette"] = value; }
        }
    }
}
