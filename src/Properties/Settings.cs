using System.Configuration;

namespace Fenmeria.GDPro.Properties
{
    [System.CodeDom.Compiler.GeneratedCode("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "10.0.0.0")]
    internal sealed class Settings : System.Configuration.ApplicationSettingsBase
    {

        private static Settings defaultInstance = ((Settings)(System.Configuration.SettingsBase.Synchronized(new Settings())));

        public Settings() {
        }

        [System.Configuration.UserScopedSettingAttribute()]
        [System.Configuration.DefaultSettingValueAttribute("1")]
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string Baudrate {
            get {
                return ((string)(this["Baudrate"]));
            }
            set {
                this["Baudrate"] = value;
            }
        }

        [System.Configuration.UserScopedSettingAttribute()]
        [System.Configuration.DefaultSettingValueAttribute("1")]
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string DataBits {
            get {
                return ((string)(this["DataBits"]));
            }
            set {
                this["DataBits"] = value;
            }
        }

        [System.Configuration.UserScopedSettingAttribute()]
        [System.Configuration.DefaultSettingValueAttribute("1")]
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string Parity {
            get {
                return ((string)(this["Parity"]));
            }
            set {
                this["Parity"] = value;
            }
        }

        [System.Configuration.UserScopedSettingAttribute()]
        [System.Configuration.DefaultSettingValueAttribute("0")]
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string StopBits {
            get {
                return ((string)(this["StopBits"]));
            }
            set {
                this["StopBits"] = value;
            }
        }

        [System.Configuration.UserScopedSettingAttribute()]
        [System.Configuration.DefaultSettingValueAttribute("COM1")]
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string ComPortName {
            get {
                return ((string)(this["ComPortName"]));
            }
            set {
                this["ComPortName"] = value;
            }
        }

        [System.Configuration.UserScopedSettingAttribute()]
        [System.Configuration.DefaultSettingValueAttribute("C:\\")]
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string DirectoryPath {
            get {
                return ((string)(this["DirectoryPath"]));
            }
            set {
                this["DirectoryPath"] = value;
            }
        }

        [System.Configuration.UserScopedSettingAttribute()]
        [System.Configuration.DefaultSettingValueAttribute("1")]
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string GDType {
            get {
                return ((string)(this["GDType"]));
            }
            set {
                this["GDType"] = value;
            }
        }

        [System.Configuration.UserScopedSettingAttribute()]
        [System.Configuration.DefaultSettingValueAttribute("0")]
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string PLCType {
            get {
                return ((string)(this["PLCType"]));
            }
            set {
                this["PLCType"] = value;
            }
        }

        [System.Configuration.UserScopedSettingAttribute()]
        [System.Configuration.DefaultSettingValueAttribute("C:\\")]
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string ImagePath {
            get {
                return ((string)(this["ImagePath"]));
            }
            set {
                this["ImagePath"] = value;
            }
        }

        public static Settings Default
        {
            get
            {
                return defaultInstance;
            }
        }

        private void SettingChangingEventHandler(object sender, global::System.Configuration.SettingChangingEventArgs e)
        {
        }

        private void SettingsSavingEventHandler(object sender, global::System.ComponentModel.CancelEventArgs e)
        {
        }
    }
}
