using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Configuration;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using Microsoft.VisualBasic.CompilerServices;

namespace GALRARIX.Common.My
{

	[GeneratedCode("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "9.0.0.0"), DebuggerNonUserCode(), CompilerGenerated(), EditorBrowsable(EditorBrowsableState.Advanced)]
	internal sealed partial class MySettings : global::System.Configuration.ApplicationSettingsBase
	{

		private static MySettings defaultInstance;
		static MySettings()
		{
			defaultInstance = ((MySettings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new MySettings())));
		}

		public static MySettings Default
		{
			get
			{
				return defaultInstance;
			}
		}
	}

	[global::Microsoft.VisualBasic.HideModuleName(), DebuggerNonUserCode(), CompilerGenerated(), StandardModule()]
	internal sealed partial class MySettingsProperty
	{

		[global::System.ComponentModel.Design.HelpKeywordAttribute("My.Settings")]
		internal static global::GALRARIX.Common.My.MySettings Settings
		{
			get
			{
				return global::GALRARIX.Common.My.MySettings.Default;
			}
		}
	}
}
