namespace Drarafen.Utils.QualaVex.Properties
{


	[global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute( "Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "14.0.0.0" )]
	internal sealed class Settings : global::System.Configuration.ApplicationSettingsBase
	{

		private static Settings defaultInstance = ( (Settings)( global::System.Configuration.ApplicationSettingsBase.Synchronized( new Settings() ) ) );

		public static Settings Default
		{
			get
			{
				return defaultInstance;
			}
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.Configuration.ApplicationScopedSettingAttribute()]
		[global::System.Configuration.SpecialSettingAttribute( global::System.Configuration.SpecialSetting.WebServiceUrl )]
		[global::System.Configuration.DefaultSettingValueAttribute( "https://int-thws.services.zh.ch:443/QualaVexTHWebService_1_0/QualaVexTHWebService" +
			"Ejb" )]
		public string Drarafen_Utils_QualaVex_THServiceZH_QualaVexTHWebService_1_0
		{
			get
			{
				return (string)( this["Drarafen_Utils_QualaVex_THServiceZH_QualaVexTHWebService_1_0"] );
			}
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.Configuration.ApplicationScopedSettingAttribute()]
		[global::System.Configuration.SpecialSettingAttribute( global::System.Configuration.SpecialSetting.WebServiceUrl )]
		[global::System.Configuration.DefaultSettingValueAttribute( "https://int-thws.services.zh.ch:443/QualaVexTHWebService_1_0/QualaVexTHWebServi" +
			"ceEjb" )]
		public string Drarafen_Utils_QualaVex2013_THServiceZH_QualaVexTHWebService_1_0
		{
			get
			{
				return (string)( this["Drarafen_Utils_QualaVex2013_THServiceZH_QualaVexTHWebService_1_0"] );
			}
		}
	}
}
