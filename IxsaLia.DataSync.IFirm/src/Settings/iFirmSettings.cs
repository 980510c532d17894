using System;
using System.Globalization;
using GalaSoft.MvvmLight;

namespace IxsaLia.DataSync.IFirm.Settings
{
    public class iFirmSettings : ViewModelBase
    {
        private string lastUpdate;

        public string ApiKey { get; set; }

        public string ConsumerKey { get; set; }

        public string ConsumerSecret { get; set; }

        public string ApiBaseUrl { get; set; }

        public string LastUpdate
        {
            get => lastUpdate;
            set
            {
                lastUpdate = value;
                RaisePropertyChanged("LastUpdate");
            }
        }

        public bool DisableFilterByUncDate { get; set; }

        /// <summary>The panel's checkbox: the stored DisableFilterByUncDate in the opposite sense.</summary>
        public bool FilterUpdatesByUncDate
        {
            get => !DisableFilterByUncDate;
            set => DisableFilterByUncDate = !value;
        }

        /// <summary>
        /// An empty LastUpdate is valid; otherwise it must parse as dd/MM/yyyy HH:mm:ss or, as the
        /// download falls back to, as a general date.
        /// </summary>
        public bool AnyInvalidProperty()
        {
            if (string.IsNullOrEmpty(LastUpdate))
            {
                return false;
            }

            return !DateTime.TryParseExact(LastUpdate, "dd/MM/yyyy HH:mm:ss", CultureInfo.InvariantCulture, DateTimeStyles.None, out _)
                && !DateTime.TryParse(LastUpdate, out _);
        }
    }

    public class ContactsSettings : iFirmSettings
    {
    }
}
