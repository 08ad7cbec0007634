using System.CodeDom.Compiler;
using System.Configuration;
namespace IxteLor.Properties
{
    [GeneratedCode("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "9.0.0.0")]
    internal sealed class Settings : ApplicationSettingsBase
    {
        private static Settings defaultInstance;

	public static Settings Default {
		get {
			return defaultInstance;
		}
	}

	public Settings() {
		}

	static Settings() {
			defaultInstance = (Settings)SettingsBase.Synchronized(new Settings());
		}
	}
}
