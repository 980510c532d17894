/*
 * Holds a single SyncServiceViewModel with a null-checked constructor, setter and getter, so a
 * constructed message always exposes a non-null Service.
 */
using System;
using IxsaLia.DataSync.ViewModel;

namespace IxsaLia.DataSync.Common
{
    public class LoadSettingsMessage
    {
        #region Fields

        /// <summary>
        /// Backing field, written only by the setter after its null check.
        /// </summary>
        private SyncServiceViewModel _service;

        #endregion

        #region Constructors

        public LoadSettingsMessage(SyncServiceViewModel Service)
        {
            if (Service == null)
            {
                throw new ArgumentNullException(nameof(Service), "[NullGuard] Service is null.");
            }

            // Goes through the property so the setter's check also applies.
            this.Service = Service;
        }

        #endregion

        #region Public Members

        public SyncServiceViewModel Service
        {
            get
            {
                return _service ?? throw new InvalidOperationException("[NullGuard] Return value of property 'IxsaLia.DataSync.ViewModel.SyncServiceViewModel IxsaLia.DataSync.Common.LoadSettingsMessage::Service()' is null.");
            }
            set
            {
                if (value == null)
                {
                    throw new ArgumentNullException(nameof(value), "[NullGuard] Cannot set the value of property 'IxsaLia.DataSync.ViewModel.SyncServiceViewModel IxsaLia.DataSync.Common.LoadSettingsMessage::Service()' to null.");
                }

                _service = value;
            }
        }

        #endregion
    }
}
