using System.Configuration;
using System.Diagnostics;

namespace Hardwarereport.Properties
{
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "17.10.0.0")]
    internal sealed class Settings : ApplicationSettingsBase
    {
        private static Settings defaultInstance = ((Settings)(SettingsBase.Synchronized(new Settings())));

        /// <summary>Default instance of this <see cref="Settings" />.</summary>
        public static Settings Default
        {
            get
            {
                return defaultInstance;
            }
        }

        /// <summary>Gets or sets Typ as a string. The settings property Typ.</summary>
        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("")]
        public string Typ
        {
            get
            {
                return (string)this["Typ"];
            }
            set
            {
                this["Typ"] = value;
            }
        }

        /// <summary>Gets or sets BerichtTitel as a string. The settings property BerichtTitel.</summary>
        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("")]
        public string BerichtTitel
        {
            get
            {
                return (string)this["BerichtTitel"];
            }
            set
            {
                this["BerichtTitel"] = value;
            }
        }

        /// <summary>Gets or sets WindowTitel as a string. The settings property WindowTitel.</summary>
        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("")]
        public string WindowTitel
        {
            get
            {
                return (string)this["WindowTitel"];
            }
            set
            {
                this["WindowTitel"] = value;
            }
        }

        /// <summary>Gets or sets PCID as a string. The settings property PCID.</summary>
        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("")]
        public string PCID
        {
            get
            {
                return (string)this["PCID"];
            }
            set
            {
                this["PCID"] = value;
            }
        }

        /// <summary>Gets or sets Version as a string. The settings property Version.</summary>
        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("")]
        public string Version
        {
            get
            {
                return (string)this["Version"];
            }
            set
            {
                this["Version"] = value;
            }
        }

        /// <summary>Gets or sets Language as a string. The settings property Language.</summary>
        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("en-US")]
        public string Language
        {
            get
            {
                return (string)this["Language"];
            }
            set
            {
                this["Language"] = value;
            }
        }
    }
}
