namespace Zalvetro.Business.Properties
{
    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "10.0.0.0")]
    internal sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase
    {
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));

        public static Settings Default
        {
            get
            {
                return defaultInstance;
            }
        }

        [global::System.Configuration.ApplicationScopedSetting()]
        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.Configuration.SpecialSetting(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        [global::System.Configuration.DefaultSettingValue("http://app.easeye.com.cn/MailWebService/MailWebService.asmx")]
        public string business_cn_com_easeye_app_MailWebService
        {
            get
            {
                return ((string)(this["business_cn_com_easeye_app_MailWebService"]));
            }
        }

        [global::System.Configuration.ApplicationScopedSetting()]
        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.Configuration.SpecialSetting(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        [global::System.Configuration.DefaultSettingValue("http://sdk.univetro.com.cn:6200/sdk/SDKService")]
        public string Zalvetro_Business_cn_com_univetro_sdk_SDKService
        {
            get
            {
                return ((string)(this["Zalvetro_Business_cn_com_univetro_sdk_SDKService"]));
            }
        }

        [global::System.Configuration.ApplicationScopedSetting()]
        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.Configuration.SpecialSetting(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        [global::System.Configuration.DefaultSettingValue("http://203.0.113.10:999/zalvetro/QueryService.asmx")]
        public string Zalvetro_Business_ZalvetroService_QueryService
        {
            get
            {
                return ((string)(this["Zalvetro_Business_ZalvetroService_QueryService"]));
            }
        }

        [global::System.Configuration.ApplicationScopedSetting()]
        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.Configuration.SpecialSetting(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        [global::System.Configuration.DefaultSettingValue("http://203.0.113.10:2233/CallAudit.asmx")]
        public string Zalvetro_Business_PhoneReport_CallAudit
        {
            get
            {
                return ((string)(this["Zalvetro_Business_PhoneReport_CallAudit"]));
            }
        }

        [global::System.Configuration.ApplicationScopedSetting()]
        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.Configuration.SpecialSetting(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        [global::System.Configuration.DefaultSettingValue("http://203.0.113.10/FaxService/FaxService.asmx")]
        public string Zalvetro_Business_FAX_FaxService
        {
            get
            {
                return ((string)(this["Zalvetro_Business_FAX_FaxService"]));
            }
        }
    }
}
