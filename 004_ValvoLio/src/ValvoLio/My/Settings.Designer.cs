using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System.CodeDom.Compiler;
using System.Configuration;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Diagnostics;


namespace ValvoLio.My
{
	[GeneratedCode("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "10.0.0.0"), EditorBrowsable(EditorBrowsableState.Advanced)]
	internal sealed class MySettings : ApplicationSettingsBase
	{
		private static MySettings defaultInstance;

		static MySettings()
		{
            MySettings.defaultInstance = (MySettings)SettingsBase.Synchronized(new MySettings());
		}

		[DebuggerNonUserCode]
		public MySettings()
		{
		}

		public static MySettings Default
		{
			get
			{
                MySettings defaultInstance = MySettings.defaultInstance;
				return defaultInstance;
			}
		}
	}
}

namespace ValvoLio.My
{
	[StandardModule, HideModuleName, DebuggerNonUserCode]
	internal sealed class MySettingsProperty
	{
		[HelpKeyword("My.Settings")]
		internal static MySettings Settings
		{
			get
			{
                MySettings @default = MySettings.Default;
				return @default;
			}
		}
	}
}
