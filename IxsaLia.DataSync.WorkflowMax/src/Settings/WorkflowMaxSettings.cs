namespace IxsaLia.DataSync.WorkflowMax.Settings
{
    using System;
    using System.Globalization;
    using GalaSoft.MvvmLight;

    /// <summary>
    /// Workflow max user Settings
    /// </summary>
    public class WorkflowMaxSettings : ViewModelBase
    {
        /// <summary>
        /// Private backer.
        /// </summary>
        private string _lastUpdate;

        /// <summary>
        /// Gets or sets the last update.
        /// </summary>
        public string LastUpdate
        {
            get => _lastUpdate;

            set
            {
                _lastUpdate = value;
                // Raises change notification so bound screens refresh when LastUpdate changes.
                this.RaisePropertyChanged(() => LastUpdate);
            }
        }

        public bool DisableFilterByUncDate { get; set; }

        /// <summary>
        /// Determines whether the last update has an invalid format.
        /// </summary>
        public bool AnyInvalidProperty()
        {
            var result = false;

            if (!string.IsNullOrEmpty(this.LastUpdate))
            {
                try
                {
                    result = !DateTime.TryParseExact(this.LastUpdate, "yyyy-MM-ddTHH:mm:ss", CultureInfo.InvariantCulture, DateTimeStyles.None, out var dt);
                    // Exact match failed; fall back to lenient parsing.
                    if (result)
                    {
                        // Convert.ToDateTime throws FormatException on unparseable text, and the
                        // catch marks it invalid.
                        dt = Convert.ToDateTime(this.LastUpdate);
                        result = false;
                    }
                }
                catch
                {
                    result = true;
                }
            }

            return result;
        }

        /// <summary>
        /// Gets or sets the user id.
        /// </summary>
        /// <value>The user id.</value>
        public Guid? UserId { get; set; }

        /// <summary>
        /// Gets or sets the refresh token.
        /// </summary>
        /// <value>The refresh token.</value>
        public string RefreshToken { get; set; }

        /// <summary>
        /// Gets or sets the tenant id.
        /// </summary>
        /// <value>The tenant id.</value>
        public Guid? TenantId { get; set; }
    }
}
