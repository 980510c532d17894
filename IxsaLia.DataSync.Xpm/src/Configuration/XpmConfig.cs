/*
 * Builds the Xero OAuth2 settings from app settings whenever an instance is created. The app name,
 * callback URI and scope are read as plain text, and the client ID and secret are decrypted with
 * AesEncryptionHelper using inline key and vector strings.
 */
using IxsaLia.DataSync.Extensibility.Common;
using Xero.NetStandard.OAuth2.Config;
using System;
using System.Configuration;

namespace IxsaLia.DataSync.XeroPracticeManager.Configuration
{
    public class XpmConfig : XeroConfiguration
    {
        private const string AppNameSettingName = "AppName";
        private const string ClientIdSettingName = "XeroClientId";
        private const string ClientSecretSettingName = "XeroClientSecret";
        private const string RedirectUriSettingName = "RedirectUri";
        private const string ScopeSettingName = "XpmScope";

        public XpmConfig()
        {
            AppName = ConfigurationManager.AppSettings[AppNameSettingName];
            // Throws if the RedirectUri setting is missing or is not an absolute URI.
            CallbackUri = new Uri(ConfigurationManager.AppSettings[RedirectUriSettingName]);
            ClientId = AesEncryptionHelper.Decrypt(ConfigurationManager.AppSettings[ClientIdSettingName], "<config-encryption-key>", "<config-init-vector>");
            ClientSecret = AesEncryptionHelper.Decrypt(ConfigurationManager.AppSettings[ClientSecretSettingName], "<config-encryption-key>", "<config-init-vector>");
            Scope = ConfigurationManager.AppSettings[ScopeSettingName];
            // A new GUID per instance gives each sign-in built from a fresh config its own state
            // value.
            State = Guid.NewGuid().ToString();
        }
    }
}
