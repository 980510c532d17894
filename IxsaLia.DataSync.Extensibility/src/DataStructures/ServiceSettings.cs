using System.Collections.Generic;
using System.Linq;

namespace IxsaLia.DataSync.Extensibility.DataStructures
{
    public class ServiceSetting : SynchronizationServiceSetting
    {
    }

    public class ServiceSettings : List<ServiceSetting>
    {
        public ServiceSettings()
        {
        }

        public ServiceSettings(IEnumerable<ServiceSetting> settings) : base(settings)
        {
        }

        /// <summary>
        /// The value of the first setting of that name; string.Empty when absent or null.
        /// </summary>
        public string GetSettingValue(string settingName)
        {
            return GetSetting(settingName)?.SettingValue ?? string.Empty;
        }

        public ServiceSetting GetSetting(string settingName)
        {
            return this.FirstOrDefault(s => s.SettingName == settingName);
        }

        /// <summary>
        /// Sets the value of the named setting, adding it when absent.
        /// </summary>
        public void UpdateSettingValue(string settingName, string settingValue)
        {
            var setting = GetSetting(settingName);
            if (setting == null)
            {
                Add(new ServiceSetting { SettingName = settingName, SettingValue = settingValue });
            }
            else
            {
                setting.SettingValue = settingValue;
            }
        }
    }

    public class ServerMappedFields : List<ServerMappedField>
    {
    }

    public class RefreshResults
    {
        public int Total { get; set; }
        public int FailedCount { get; set; }
    }
}
