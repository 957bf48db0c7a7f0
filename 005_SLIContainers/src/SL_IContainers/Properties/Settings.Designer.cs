namespace SL_IContainers.Properties {
    
    
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "10.0.0.0")]
    sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase {
        
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));

        public static Settings Default {
            get {
                return defaultInstance;
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Data Source=devpc.example\\SQL2008R2EXP;Initial Catalog=SOLIDDB1;Persist Security Info=True;" +
            "User ID=dbuser;Password=<password>")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.ConnectionString)]
        public string SOLIDDB1ConnectionString {
            get {
                return ((string)(this["SOLIDDB1ConnectionString"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Data Source=devpc.example\\SQL2008R2EXP;Initial Catalog=SOLIDPARCDB1;Persist Security Info" +
            "=True;User ID=dbuser;Password=<password>")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.ConnectionString)]
        public string SOLIDPARCDB1ConnectionString {
            get {
                return ((string)(this["SOLIDPARCDB1ConnectionString"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Data Source=devpc.example\\SQL2008R2EXP;Initial Catalog=SOLIDPARCDB1;Integrated Security=T" +
            "rue")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.ConnectionString)]
        public string SOLIDPARCDB1ConnectionString1 {
            get {
                return ((string)(this["SOLIDPARCDB1ConnectionString1"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Data Source=devpc.example\\SQL2008R2EXP;Initial Catalog=SOLIDDB1;Integrated Security=True")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.ConnectionString)]
        public string SOLIDDB1ConnectionString1 {
            get {
                return ((string)(this["SOLIDDB1ConnectionString1"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Data Source=devpc.example\\SQL2008R2EXP;Initial Catalog=SOLIDSPID;Persist Security Info=Tr" +
            "ue;User ID=dbuser;Password=<password>")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.ConnectionString)]
        public string SOLIDSPIDConnectionString {
            get {
                return ((string)(this["SOLIDSPIDConnectionString"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Data Source=devpc.example\\SQL2008R2EXP;Initial Catalog=SOLIDPARCDB11;Integrated Security=T" +
            "rue")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.ConnectionString)]
        public string SOLIDPARCDB11ConnectionString {
            get {
                return ((string)(this["SOLIDPARCDB11ConnectionString"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Data Source=devpc.example\\SQL2008R2EXP;Initial Catalog=SOLIDSPID1;Integrated Security=True")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.ConnectionString)]
        public string SOLIDSPID1ConnectionString {
            get {
                return ((string)(this["SOLIDSPID1ConnectionString"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Data Source=devpc.example\\SQL2008R2EXP;Initial Catalog=SOLIDDB11;Integrated Security=True")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.ConnectionString)]
        public string SOLIDDB11ConnectionString {
            get {
                return ((string)(this["SOLIDDB11ConnectionString"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Data Source=devpc.example\\SQL2008R2EXP;Initial Catalog=FENVARO11;Integrated Security" +
            "=True")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.ConnectionString)]
        public string FENVARO11ConnectionString {
            get {
                return ((string)(this["FENVARO11ConnectionString"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Data Source=devpc.example\\SQL2008R2EXP;Initial Catalog=SOLIDSPID3;Integrated Security=True")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.ConnectionString)]
        public string SOLIDSPID3ConnectionString {
            get {
                return ((string)(this["SOLIDSPID3ConnectionString"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Data Source=devpc.example\\SQL2008R2EXP;Initial Catalog=SOLIDPARAM;Integrated Security=True" +
            "")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.ConnectionString)]
        public string SOLIDPARAMConnectionString {
            get {
                return ((string)(this["SOLIDPARAMConnectionString"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Data Source=dbserver.example\\REFERENCEV5;Initial Catalog=SOLIDPARC" +
            "DB1;Persist Security Info=True;User ID=sa;Password=<password>")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.ConnectionString)]
        public string SOLIDPARCDB1ConnectionString2 {
            get {
                return ((string)(this["SOLIDPARCDB1ConnectionString2"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Data Source=dbserver.example\\REFERENCEV5;Initial Catalog=SOLIDDB1;P" +
            "ersist Security Info=True;User ID=sa;Password=<password>")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.ConnectionString)]
        public string SOLIDDB1ConnectionString2 {
            get {
                return ((string)(this["SOLIDDB1ConnectionString2"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Data Source=dbserver.example\\referencev5;Initial Catalog=SOLIDPARAM;Persist Security" +
            " Info=True;User ID=sa;Password=<password>")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.ConnectionString)]
        public string SOLIDPARAMConnectionString1 {
            get {
                return ((string)(this["SOLIDPARAMConnectionString1"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Data Source=dbserver.example\\REFERENCEV5;Initial Catalog=SOLIDDB1;Persist Security In" +
            "fo=True;User ID=sa;Password=<password>")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.ConnectionString)]
        public string SOLIDDB1ConnectionString3 {
            get {
                return ((string)(this["SOLIDDB1ConnectionString3"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Data Source=dbserver.example\\REFERENCEV5;Initial Catalog=SOLIDSPID1" +
            ";Persist Security Info=True;User ID=sa;Password=<password>")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.ConnectionString)]
        public string SOLIDSPID1ConnectionString1 {
            get {
                return ((string)(this["SOLIDSPID1ConnectionString1"]));
            }
        }
    }
}
