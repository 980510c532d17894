namespace IxsaLia.DataSync.WorkflowMax.Configuration
{
    using System;
    using System.Configuration;
    using IxsaLia.DataSync.Extensibility.Common;
    using Xero.NetStandard.OAuth2.Config;

    /// <summary>
    /// The Workflow Max configuration.
    /// </summary>
    public class WorkflowMaxConfig : XeroConfiguration
    {
        /// <summary>
        /// The app name setting name.
        /// </summary>
        private const string AppNameSettingName = "AppName";

        /// <summary>
        /// The client id setting name.
        /// </summary>
        private const string ClientIdSettingName = "XeroClientId";

        /// <summary>
        /// The client secret setting name.
        /// </summary>
        private const string ClientSecretSettingName = "XeroClientSecret";

        /// <summary>
        /// The redirect uri setting name.
        /// </summary>
        private const string RedirectUriSettingName = "RedirectUri";

        /// <summary>
        /// The scope setting name.
        /// </summary>
        private const string ScopeSettingName = "WfmScope";

        /// <summary>
        /// Initializes a new instance of the <see cref="WorkflowMaxConfig"/> class.
        /// </summary>
        public WorkflowMaxConfig()
        {
            // A missing AppName setting leaves null.
            this.AppName = ConfigurationManager.AppSettings[AppNameSettingName];
            // A missing or badly formed RedirectUri setting makes the Uri constructor throw, so
            // building the config fails.
            this.CallbackUri = new Uri(ConfigurationManager.AppSettings[RedirectUriSettingName]);
            // The client id and secret are stored encrypted in app config and decrypted here
            // before being handed to the OAuth client.
            this.ClientId = AesEncryptionHelper.Decrypt(ConfigurationManager.AppSettings[ClientIdSettingName], "CONFIG_ENCRYPTION_KEY_PLACEHOLDER", "CONFIG_IV_PLACEHOLDER");
            this.ClientSecret = AesEncryptionHelper.Decrypt(ConfigurationManager.AppSettings[ClientSecretSettingName], "CONFIG_ENCRYPTION_KEY_PLACEHOLDER", "CONFIG_IV_PLACEHOLDER");
            this.Scope = ConfigurationManager.AppSettings[ScopeSettingName];
            // A new random state value per instance, to be matched against the value returned on
            // the OAuth callback.
            this.State = Guid.NewGuid().ToString();
        }
    }
}
