using System.CodeDom.Compiler;
using System.Configuration;
using System.Diagnostics;
namespace JalroNia.Properties
{
	[GeneratedCode("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "16.10.0.0")]
	internal sealed class Settings : ApplicationSettingsBase
	{
		private static Settings defaultInstance;

		public static Settings Default => defaultInstance;

		[DebuggerNonUserCode]
		[ApplicationScopedSetting]
		[DefaultSettingValue("Data Source=DBSERVER\\SQL2008EXPRESS;Initial Catalog=GCC_ERP;User ID=sa")]
		[SpecialSetting(SpecialSetting.ConnectionString)]
		public string GCC_ERPConnectionString
		{
			get
			{
				return (string)this[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-775750605 << 1 ^ -1551825040)];
			}
		}

		[ApplicationScopedSetting]
		[DefaultSettingValue("Data Source=DEVSERVER2\\SQLSERVER2014;Initial Catalog=1050_GCC_7.0_VERSION;Integrated Security=True")]
		[SpecialSetting(SpecialSetting.ConnectionString)]
		[DebuggerNonUserCode]
		public string _1050_GCC_7_0_VERSIONConnectionString => (string)this[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1388102321 ^ 1387806201)];

		[ApplicationScopedSetting]
		[SpecialSetting(SpecialSetting.ConnectionString)]
		[DefaultSettingValue("Data Source=DBSERVER\\SQL2008EXPRESS;Initial Catalog=TEST8;Integrated Security=True")]
		[DebuggerNonUserCode]
		public string TEST8ConnectionString => (string)this[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(1419589268 + -1010669945) ^ 408642189)];

		[ApplicationScopedSetting]
		[DebuggerNonUserCode]
		[SpecialSetting(SpecialSetting.WebServiceUrl)]
		[DefaultSettingValue("http://127.0.0.1:8732/SyncService.asmx")]
		public string Briterel_ERP_7_0_SYNCSERVICE_SyncService
		{
			get
			{
				return (string)this[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1070534258 ^ 1070330294)];
			}
		}

		[ApplicationScopedSetting]
		[SpecialSetting(SpecialSetting.WebServiceUrl)]
		[DefaultSettingValue("http://127.0.0.1:8734/LangSyncService.asmx")]
		[DebuggerNonUserCode]
		public string Briterel_ERP_7_5_com_briterel_language_dictionary_LangSyncService
		{
			get
			{
				return (string)this[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(~-764925300 ^ 764597605)];
			}
		}

		[DebuggerNonUserCode]
		[SpecialSetting(SpecialSetting.WebServiceUrl)]
		[DefaultSettingValue("http://127.0.0.1:8731/RegWebService.asmx")]
		[ApplicationScopedSetting]
		public string Briterel_ERP_7_5_com_briterel_reg_RegWebService
		{
			get
			{
				return (string)this[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1201657108 >> 5 ^ 37355056)];
			}
		}

		[SpecialSetting(SpecialSetting.ConnectionString)]
		[DebuggerNonUserCode]
		[ApplicationScopedSetting]
		[DefaultSettingValue("Data Source=.;Initial Catalog=BILLWISETEST;Integrated Security=True")]
		public string BILLWISETESTConnectionString => (string)this[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1070534258 ^ 1070206596)];

		[ApplicationScopedSetting]
		[DefaultSettingValue("http://127.0.0.1:8733/CardTransactionService.asmx")]
		[SpecialSetting(SpecialSetting.WebServiceUrl)]
		[DebuggerNonUserCode]
		public string Briterel_ERP_7_5_com_briterel_points_CardTransactionService
		{
			get
			{
				return (string)this[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-2051896165 ^ -2051568215)];
			}
		}

		[ApplicationScopedSetting]
		[DebuggerNonUserCode]
		[DefaultSettingValue(".")]
		public string InventorySettingPath => (string)this["InventorySettingPath"];

		[ApplicationScopedSetting]
		[DebuggerNonUserCode]
		[DefaultSettingValue("BranchTransferReport")]
		public string BranchTransferReport => (string)this["BranchTransferReport"];

		[ApplicationScopedSetting]
		[DebuggerNonUserCode]
		[DefaultSettingValue("frmBranchTransferReport")]
		public string BranchTransferReportForm => (string)this["BranchTransferReportForm"];

		[ApplicationScopedSetting]
		[DebuggerNonUserCode]
		[DefaultSettingValue("dgvReport")]
		public string BranchTransferReportFormControl => (string)this["BranchTransferReportFormControl"];

		[ApplicationScopedSetting]
		[DebuggerNonUserCode]
		[DefaultSettingValue("BranchTransferReportGridView")]
		public string BranchTransferReportFormControlGridView => (string)this["BranchTransferReportFormControlGridView"];

		[ApplicationScopedSetting]
		[DebuggerNonUserCode]
		[DefaultSettingValue("0.00")]
		public string ApplicationCurrencyFormat => (string)this["ApplicationCurrencyFormat"];

		[ApplicationScopedSetting]
		[DebuggerNonUserCode]
		[DefaultSettingValue("/PosBarcode.txt")]
		public string PosBarcodeFile => (string)this["PosBarcodeFile"];

		[ApplicationScopedSetting]
		[DebuggerNonUserCode]
		[DefaultSettingValue("/ShowProductInfo.txt")]
		public string ShowProductInfoFile => (string)this["ShowProductInfoFile"];

		static Settings()
		{
			defaultInstance = (Settings)SettingsBase.Synchronized(new Settings());
		}
	}
}
