/*
 * Holds the connection string and last-update timestamp for a sync source and checks that the
 * timestamp has a valid format. Changes to LastUpdate raise a notification so bound views refresh.
 */
using System;
using System.Globalization;
using GalaSoft.MvvmLight;
using NullGuard;

namespace IxsaLia.DataSync.MYOBAE.Settings
{
    public class MYOBAESettings : ViewModelBase
    {
        private string lastUpdate;

        #region Public Methods

        /// <summary>
        /// Returns false for a null or empty LastUpdate, so an unset timestamp counts as valid.
        /// Otherwise it fails unless the text matches dd/MM/yyyy HH:mm:ss exactly, so a
        /// single-digit day without a leading zero is invalid.
        /// </summary>
        public bool AnyInvalidProperty()
        {
            bool anyInvalidProperty = false;
            if (string.IsNullOrEmpty(LastUpdate))
                return anyInvalidProperty;
            try
            {
                anyInvalidProperty = !DateTime.TryParseExact(LastUpdate, "dd/MM/yyyy HH:mm:ss", CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.None, out _);
            }
            catch (Exception)
            {
                anyInvalidProperty = true;
            }
            return anyInvalidProperty;
        }

        #endregion

        #region Public Properties

        [AllowNull]
        public string ConnectionString { get; set; }

        [AllowNull]
        public string LastUpdate
        {
            get => lastUpdate;
            set
            {
                lastUpdate = value;
                RaisePropertyChanged("LastUpdate");
            }
        }

        #endregion

        public bool DisableFilterByUncDate { get; set; }
    }
}
