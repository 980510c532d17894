/*
 * Resolves connection and firm settings on every access, with no caching. ApiKey, Domain, Username
 * and FirmName come from the registry when the UseRegistry app setting is "true" and from app
 * settings otherwise. DavServer is chosen by ConnectToHub instead, and the order is reversed: app
 * settings when true, registry when false. GalsaLiaFirmId always comes from app settings. Registry
 * reads go through GetRegistryValue, which logs any failure and returns the type's default.
 */
using System;
using System.Configuration;
using Microsoft.Win32;
using Serilog;

namespace IxsaLia.DataSync.Common
{
    public static class SettingsAccess
    {
        private const string ApiKeySettingName = "APIKey";
        private const string DomainSettingName = "Domain";
        private const string UsernameSettingName = "Username";
        private const string DavServerSettingName = "DAVServer";
        private const string FirmNameSettingName = "FirmName";
        private const string GalsaLiaFirmIdName = "ApplicationId";
        private const string UseRegistryName = "UseRegistry";
        private const string ConnectToHubName = "ConnectToHub";

        public static string ApiKey =>
            UseRegistry ?
                GetRegistryValue<string>(ApiKeySettingName) :
                ConfigurationManager.AppSettings[ApiKeySettingName];

        public static string Domain =>
            UseRegistry ?
                GetRegistryValue<string>(DomainSettingName) :
                ConfigurationManager.AppSettings[DomainSettingName];

        public static string Username =>
            UseRegistry ?
                GetRegistryValue<string>(UsernameSettingName) :
                ConfigurationManager.AppSettings[UsernameSettingName];


        /// <summary>
        /// Reversed compared with the other properties: a true ConnectToHub selects the config
        /// file.
        /// </summary>
        public static string DavServer =>
            ConnectToHub ?
                ConfigurationManager.AppSettings[DavServerSettingName] :
                GetRegistryValue<string>(DavServerSettingName);

        public static string GalsaLiaFirmId =>
            ConfigurationManager.AppSettings[GalsaLiaFirmIdName];

        public static string FirmName =>
            UseRegistry ?
                GetRegistryValue<string>(FirmNameSettingName) :
                ConfigurationManager.AppSettings[FirmNameSettingName];

        /// <summary>
        /// The comparison ignores case, so "True" and "TRUE" both count. If the key is absent,
        /// ToLower is called on null and throws NullReferenceException.
        /// </summary>
        public static bool UseRegistry =>
            ConfigurationManager.AppSettings[UseRegistryName].ToLower() == "true";

        public static bool ConnectToHub =>
            ConfigurationManager.AppSettings[ConnectToHubName].ToLower() == "true";



        private static RegistryKey GetRegistryKey()
        {
            // Read-only open under HKEY_LOCAL_MACHINE; returns null when the key does not exist.
            return Registry.LocalMachine.OpenSubKey(@"SOFTWARE\IxsaLia\Data Sync\Settings");
        }

        private static T GetRegistryValue<T>(string settingName)
        {
            try
            {
                // A missing key or value produces null, which becomes null for string. For a value
                // type T, converting null, or a value of the wrong type, throws, and the catch
                // below returns default instead.
                return (T)GetRegistryKey()?.GetValue(settingName);
            }
            catch (Exception ex)
            {
                Log.Error(ex, "Could not read {Setting} registry setting.", settingName);
                return default(T);
            }
        }
    }
}
