namespace com.bradebex.TranCel.Properties {
    
    
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "9.0.0.0")]
    internal sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase {
        
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));
        
        public static Settings Default {
            get {
                return defaultInstance;
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Ｔｒａｎ＊Ｃｅｌ ＮＥＯ")]
        public string AppName {
            get {
                return ((string)(this["AppName"]));
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string User {
            get {
                return ((string)(this["User"]));
            }
            set {
                this["User"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string KeyCode {
            get {
                return ((string)(this["KeyCode"]));
            }
            set {
                this["KeyCode"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool Registered {
            get {
                return ((bool)(this["Registered"]));
            }
            set {
                this["Registered"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string OutPutPath {
            get {
                return ((string)(this["OutPutPath"]));
            }
            set {
                this["OutPutPath"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool ExcelRows {
            get {
                return ((bool)(this["ExcelRows"]));
            }
            set {
                this["ExcelRows"] = value;
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("1;9,999,999,999;0;0;0")]
        public string DefaultTransferFee {
            get {
                return ((string)(this["DefaultTransferFee"]));
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool DefaultValue_Z_Exist {
            get {
                return ((bool)(this["DefaultValue_Z_Exist"]));
            }
            set {
                this["DefaultValue_Z_Exist"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool DefaultValue_JA_Exist {
            get {
                return ((bool)(this["DefaultValue_JA_Exist"]));
            }
            set {
                this["DefaultValue_JA_Exist"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool DefaultValue_YB_Exist {
            get {
                return ((bool)(this["DefaultValue_YB_Exist"]));
            }
            set {
                this["DefaultValue_YB_Exist"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public string K01_Z_OwnerCode {
            get {
                return ((string)(this["K01_Z_OwnerCode"]));
            }
            set {
                this["K01_Z_OwnerCode"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string K02_Z_OwnerName {
            get {
                return ((string)(this["K02_Z_OwnerName"]));
            }
            set {
                this["K02_Z_OwnerName"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public string K03_Z_BankCode {
            get {
                return ((string)(this["K03_Z_BankCode"]));
            }
            set {
                this["K03_Z_BankCode"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string K04_Z_BankName {
            get {
                return ((string)(this["K04_Z_BankName"]));
            }
            set {
                this["K04_Z_BankName"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public string K05_Z_SitenBankCode {
            get {
                return ((string)(this["K05_Z_SitenBankCode"]));
            }
            set {
                this["K05_Z_SitenBankCode"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string K06_Z_SitenBankName {
            get {
                return ((string)(this["K06_Z_SitenBankName"]));
            }
            set {
                this["K06_Z_SitenBankName"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("1")]
        public string K07_Z_YokinType {
            get {
                return ((string)(this["K07_Z_YokinType"]));
            }
            set {
                this["K07_Z_YokinType"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public string K08_Z_KouzaNumber {
            get {
                return ((string)(this["K08_Z_KouzaNumber"]));
            }
            set {
                this["K08_Z_KouzaNumber"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("11")]
        public string K09_Z_ProcType {
            get {
                return ((string)(this["K09_Z_ProcType"]));
            }
            set {
                this["K09_Z_ProcType"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string K10_Z_OutPutFileName {
            get {
                return ((string)(this["K10_Z_OutPutFileName"]));
            }
            set {
                this["K10_Z_OutPutFileName"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool K11_Z_MultiFurikae {
            get {
                return ((bool)(this["K11_Z_MultiFurikae"]));
            }
            set {
                this["K11_Z_MultiFurikae"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool K12_Z_Hurikomi {
            get {
                return ((bool)(this["K12_Z_Hurikomi"]));
            }
            set {
                this["K12_Z_Hurikomi"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool K13_Z_GassanSyori {
            get {
                return ((bool)(this["K13_Z_GassanSyori"]));
            }
            set {
                this["K13_Z_GassanSyori"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public string K01_JA_OwnerCode {
            get {
                return ((string)(this["K01_JA_OwnerCode"]));
            }
            set {
                this["K01_JA_OwnerCode"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string K02_JA_OwnerName {
            get {
                return ((string)(this["K02_JA_OwnerName"]));
            }
            set {
                this["K02_JA_OwnerName"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public string K03_JA_BankCode {
            get {
                return ((string)(this["K03_JA_BankCode"]));
            }
            set {
                this["K03_JA_BankCode"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string K04_JA_BankName {
            get {
                return ((string)(this["K04_JA_BankName"]));
            }
            set {
                this["K04_JA_BankName"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public string K05_JA_SitenBankCode {
            get {
                return ((string)(this["K05_JA_SitenBankCode"]));
            }
            set {
                this["K05_JA_SitenBankCode"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string K06_JA_SitenBankName {
            get {
                return ((string)(this["K06_JA_SitenBankName"]));
            }
            set {
                this["K06_JA_SitenBankName"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("1")]
        public string K07_JA_YokinType {
            get {
                return ((string)(this["K07_JA_YokinType"]));
            }
            set {
                this["K07_JA_YokinType"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public string K08_JA_KouzaNumber {
            get {
                return ((string)(this["K08_JA_KouzaNumber"]));
            }
            set {
                this["K08_JA_KouzaNumber"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("11")]
        public string K09_JA_ProcType {
            get {
                return ((string)(this["K09_JA_ProcType"]));
            }
            set {
                this["K09_JA_ProcType"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string K10_JA_OutPutFileName {
            get {
                return ((string)(this["K10_JA_OutPutFileName"]));
            }
            set {
                this["K10_JA_OutPutFileName"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool K13_JA_GassanSyori {
            get {
                return ((bool)(this["K13_JA_GassanSyori"]));
            }
            set {
                this["K13_JA_GassanSyori"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public string K01_YB_OwnerCode {
            get {
                return ((string)(this["K01_YB_OwnerCode"]));
            }
            set {
                this["K01_YB_OwnerCode"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string K02_YB_OwnerName {
            get {
                return ((string)(this["K02_YB_OwnerName"]));
            }
            set {
                this["K02_YB_OwnerName"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public string K03_YB_BankCode {
            get {
                return ((string)(this["K03_YB_BankCode"]));
            }
            set {
                this["K03_YB_BankCode"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public string K05_YB_SitenBankCode {
            get {
                return ((string)(this["K05_YB_SitenBankCode"]));
            }
            set {
                this["K05_YB_SitenBankCode"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public string K08_YB_KouzaNumber {
            get {
                return ((string)(this["K08_YB_KouzaNumber"]));
            }
            set {
                this["K08_YB_KouzaNumber"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("21")]
        public string K09_YB_ProcType {
            get {
                return ((string)(this["K09_YB_ProcType"]));
            }
            set {
                this["K09_YB_ProcType"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string K10_YB_OutPutFileName {
            get {
                return ((string)(this["K10_YB_OutPutFileName"]));
            }
            set {
                this["K10_YB_OutPutFileName"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool K13_YB_GassanSyori {
            get {
                return ((bool)(this["K13_YB_GassanSyori"]));
            }
            set {
                this["K13_YB_GassanSyori"] = value;
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("金融機関番号")]
        public string L01_FieldName {
            get {
                return ((string)(this["L01_FieldName"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool L01_Indispensable {
            get {
                return ((bool)(this["L01_Indispensable"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("4桁の銀行番号")]
        public string L01_Comment {
            get {
                return ((string)(this["L01_Comment"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("支店番号")]
        public string L02_FieldName {
            get {
                return ((string)(this["L02_FieldName"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool L02_Indispensable {
            get {
                return ((bool)(this["L02_Indispensable"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("3桁の支店番号")]
        public string L02_Comment {
            get {
                return ((string)(this["L02_Comment"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("預金種目")]
        public string L03_FieldName {
            get {
                return ((string)(this["L03_FieldName"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool L03_Indispensable {
            get {
                return ((bool)(this["L03_Indispensable"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("1:普通 2:当座 4:貯蓄 9:その他")]
        public string L03_Comment {
            get {
                return ((string)(this["L03_Comment"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("口座番号")]
        public string L04_FieldName {
            get {
                return ((string)(this["L04_FieldName"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool L04_Indispensable {
            get {
                return ((bool)(this["L04_Indispensable"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("7桁の口座番号")]
        public string L04_Comment {
            get {
                return ((string)(this["L04_Comment"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("受取人名")]
        public string L05_FieldName {
            get {
                return ((string)(this["L05_FieldName"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool L05_Indispensable {
            get {
                return ((bool)(this["L05_Indispensable"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("受取人の名前（カナ）")]
        public string L05_Comment {
            get {
                return ((string)(this["L05_Comment"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("金額")]
        public string L06_FieldName {
            get {
                return ((string)(this["L06_FieldName"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool L06_Indispensable {
            get {
                return ((bool)(this["L06_Indispensable"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("振込・振替の金額")]
        public string L06_Comment {
            get {
                return ((string)(this["L06_Comment"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("顧客番号")]
        public string L07_FieldName {
            get {
                return ((string)(this["L07_FieldName"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool L07_Indispensable {
            get {
                return ((bool)(this["L07_Indispensable"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("顧客を識別する番号")]
        public string L07_Comment {
            get {
                return ((string)(this["L07_Comment"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("振替結果")]
        public string L08_FieldName {
            get {
                return ((string)(this["L08_FieldName"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool L08_Indispensable {
            get {
                return ((bool)(this["L08_Indispensable"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("結果を書き込む列")]
        public string L08_Comment {
            get {
                return ((string)(this["L08_Comment"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("銀行名")]
        public string L09_FieldName {
            get {
                return ((string)(this["L09_FieldName"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool L09_Indispensable {
            get {
                return ((bool)(this["L09_Indispensable"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("銀行名（カナ）")]
        public string L09_Comment {
            get {
                return ((string)(this["L09_Comment"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("支店名")]
        public string L10_FieldName {
            get {
                return ((string)(this["L10_FieldName"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool L10_Indispensable {
            get {
                return ((bool)(this["L10_Indispensable"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("支店名（カナ）")]
        public string L10_Comment {
            get {
                return ((string)(this["L10_Comment"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("手数料区分")]
        public string L11_FieldName {
            get {
                return ((string)(this["L11_FieldName"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool L11_Indispensable {
            get {
                return ((bool)(this["L11_Indispensable"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("手数料の区分")]
        public string L11_Comment {
            get {
                return ((string)(this["L11_Comment"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("新規コード")]
        public string L12_FieldName {
            get {
                return ((string)(this["L12_FieldName"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool L12_Indispensable {
            get {
                return ((bool)(this["L12_Indispensable"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0:その他 1:第1回 2:変更")]
        public string L12_Comment {
            get {
                return ((string)(this["L12_Comment"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("通常貯金記号")]
        public string L01_YB_FieldName {
            get {
                return ((string)(this["L01_YB_FieldName"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool L01_YB_Indispensable {
            get {
                return ((bool)(this["L01_YB_Indispensable"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("5桁の記号")]
        public string L01_YB_Comment {
            get {
                return ((string)(this["L01_YB_Comment"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("通常貯金番号")]
        public string L02_YB_FieldName {
            get {
                return ((string)(this["L02_YB_FieldName"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool L02_YB_Indispensable {
            get {
                return ((bool)(this["L02_YB_Indispensable"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("8桁の番号")]
        public string L02_YB_Comment {
            get {
                return ((string)(this["L02_YB_Comment"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("氏名")]
        public string L03_YB_FieldName {
            get {
                return ((string)(this["L03_YB_FieldName"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool L03_YB_Indispensable {
            get {
                return ((bool)(this["L03_YB_Indispensable"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("預金者の氏名（カナ）")]
        public string L03_YB_Comment {
            get {
                return ((string)(this["L03_YB_Comment"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("請求金額")]
        public string L04_YB_FieldName {
            get {
                return ((string)(this["L04_YB_FieldName"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool L04_YB_Indispensable {
            get {
                return ((bool)(this["L04_YB_Indispensable"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("請求する金額")]
        public string L04_YB_Comment {
            get {
                return ((string)(this["L04_YB_Comment"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("振替結果")]
        public string L05_YB_FieldName {
            get {
                return ((string)(this["L05_YB_FieldName"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool L05_YB_Indispensable {
            get {
                return ((bool)(this["L05_YB_Indispensable"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("結果を書き込む列")]
        public string L05_YB_Comment {
            get {
                return ((string)(this["L05_YB_Comment"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("顧客番号")]
        public string L06_YB_FieldName {
            get {
                return ((string)(this["L06_YB_FieldName"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool L06_YB_Indispensable {
            get {
                return ((bool)(this["L06_YB_Indispensable"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("顧客を識別する番号")]
        public string L06_YB_Comment {
            get {
                return ((string)(this["L06_YB_Comment"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("<?xml version=\"1.0\" encoding=\"utf-16\"?>\r\n<ArrayOfString xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\" xmlns:xsd=\"http://www.w3.org/2001/XMLSchema\">\r\n  <string>振替済</string>\r\n  <string>資金不足</string>\r\n  <string>取引なし</string>\r\n  <string>預金者の都合による振替停止</string>\r\n  <string>振替依頼書なし</string>\r\n  <string>その他</string>\r\n  <string>その他</string>\r\n  <string>その他</string>\r\n  <string>委託者の都合による振替停止</string>\r\n  <string>その他</string>\r\n</ArrayOfString>")]
        public global::System.Collections.Specialized.StringCollection ResultSet_Z {
            get {
                return ((global::System.Collections.Specialized.StringCollection)(this["ResultSet_Z"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("<?xml version=\"1.0\" encoding=\"utf-16\"?>\r\n<ArrayOfString xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\" xmlns:xsd=\"http://www.w3.org/2001/XMLSchema\">\r\n  <string>振替済</string>\r\n  <string>資金不足</string>\r\n  <string>取引なし</string>\r\n  <string>預金者の都合による振替停止</string>\r\n  <string>振替依頼書なし</string>\r\n  <string>その他</string>\r\n  <string>その他</string>\r\n  <string>その他</string>\r\n  <string>委託者の都合による振替停止</string>\r\n  <string>その他</string>\r\n</ArrayOfString>")]
        public global::System.Collections.Specialized.StringCollection ResultSet_JA {
            get {
                return ((global::System.Collections.Specialized.StringCollection)(this["ResultSet_JA"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("<?xml version=\"1.0\" encoding=\"utf-16\"?>\r\n<ArrayOfString xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\" xmlns:xsd=\"http://www.w3.org/2001/XMLSchema\">\r\n  <string>振替済</string>\r\n  <string>資金不足</string>\r\n  <string>取引なし</string>\r\n  <string>預金者の都合による振替停止</string>\r\n  <string>振替依頼書なし</string>\r\n  <string>その他</string>\r\n  <string>その他</string>\r\n  <string>その他</string>\r\n  <string>委託者の都合による振替停止</string>\r\n  <string>その他</string>\r\n</ArrayOfString>")]
        public global::System.Collections.Specialized.StringCollection ResultSet_YB {
            get {
                return ((global::System.Collections.Specialized.StringCollection)(this["ResultSet_YB"]));
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("<?xml version=\"1.0\" encoding=\"utf-16\"?>\r\n<ArrayOfString xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\" xmlns:xsd=\"http://www.w3.org/2001/XMLSchema\">\r\n  <string>1,普通預金,1 - 普通預金</string>\r\n  <string>2,当座預金,2 - 当座預金</string>\r\n  <string>4,貯蓄預金,4 - 貯蓄預金</string>\r\n  <string>9,その他,9 - その他</string>\r\n</ArrayOfString>")]
        public global::System.Collections.Specialized.StringCollection YokinType {
            get {
                return ((global::System.Collections.Specialized.StringCollection)(this["YokinType"]));
            }
            set {
                this["YokinType"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("<?xml version=\"1.0\" encoding=\"utf-16\"?>\r\n<ArrayOfString xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\" xmlns:xsd=\"http://www.w3.org/2001/XMLSchema\">\r\n  <string>1,1</string>\r\n  <string>2,2</string>\r\n  <string>4,4</string>\r\n  <string>9,9</string>\r\n  <string>普通,1</string>\r\n  <string>当座,2</string>\r\n  <string>貯蓄,4</string>\r\n  <string>その他,9</string>\r\n</ArrayOfString>")]
        public global::System.Collections.Specialized.StringCollection ConvertStrCollection {
            get {
                return ((global::System.Collections.Specialized.StringCollection)(this["ConvertStrCollection"]));
            }
            set {
                this["ConvertStrCollection"] = value;
            }
        }
    }
}
