namespace ModHelper_2._0.Properties {
    
    
    // Under Mono, Save writes every user setting and writes those still at their default as empty
    // values (an empty tool path then breaks the Settings form). Setting each one before the save
    // writes its real value.
    internal sealed partial class Settings {
        
        public Settings() {
            this.SettingsSaving += this.SettingsSavingEventHandler;
        }
        
        private void SettingsSavingEventHandler(object sender, System.ComponentModel.CancelEventArgs e) {
            foreach (global::System.Configuration.SettingsProperty property in this.Properties) {
                if (property.Attributes.Contains(typeof(global::System.Configuration.UserScopedSettingAttribute))) {
                    this[property.Name] = this[property.Name];
                }
            }
        }
    }
}
