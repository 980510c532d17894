/*
 * Sync settings held as an MVVM Light view model: user and tenant IDs, refresh token, last-update
 * text and a filter flag. Only LastUpdate raises PropertyChanged, so only its changes reach
 * bindings automatically.
 */
using System;
using System.Globalization;
using GalaSoft.MvvmLight;
using NullGuard;

namespace IxsaLia.DataSync.XeroPracticeManager.Settings
{
    public class XpmSettings : ViewModelBase
    {
        private string _lastUpdate;
        [AllowNull] public Guid? UserId { get; set; }
        [AllowNull] public string RefreshToken { get; set; }
        [AllowNull] public Guid? TenantId { get; set; }
        [AllowNull] public string LastUpdate
        {
            get { return _lastUpdate; }
            set
            {
                _lastUpdate = value;
                RaisePropertyChanged("LastUpdate");
            }
        }

        public bool DisableFilterByUncDate { get; set; }

        public bool AnyInvalidProperty()
        {
            var anyInvalidProperty = false;

            // A null or empty LastUpdate is treated as valid.
            if (string.IsNullOrEmpty(LastUpdate))
            {
                return anyInvalidProperty;
            }

            try
            {
                // A non-empty value must match yyyy-MM-ddTHH:mm:ss exactly in the invariant
                // culture, so a trailing Z, fractional seconds or missing seconds each make it
                // invalid.
                anyInvalidProperty = !DateTime.TryParseExact(LastUpdate, "yyyy-MM-ddTHH:mm:ss", CultureInfo.InvariantCulture, DateTimeStyles.None, out _);

                if (!anyInvalidProperty)
                {
                    // Parses a second time with the current culture; if this throws, the catch
                    // marks the value invalid.
                    Convert.ToDateTime(LastUpdate);
                }
            }
            catch
            {
                anyInvalidProperty = true;
            }

            return anyInvalidProperty;
        }
    }
}
