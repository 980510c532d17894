/*
 * Carries one SyncServiceViewModel that can never be read as null: the constructor and the setter
 * reject null, and the getter throws if the field is unset.
 */
using System;
using IxsaLia.DataSync.ViewModel;

namespace IxsaLia.DataSync.Common
{
    public class LoadFieldMappingsMessage
    {
        #region Fields

        /// <summary>
        /// Backing field, written only by the setter after its null check.
        /// </summary>
        private SyncServiceViewModel _service;

        #endregion

        #region Constructors

        public LoadFieldMappingsMessage(SyncServiceViewModel Service)
        {
            if (Service == null)
            {
                throw new ArgumentNullException(nameof(Service), "[NullGuard] Service is null.");
            }

            // Assigns through the property, so the setter's null check runs as well as the one
            // above.
            this.Service = Service;
        }

        #endregion

        #region Public Members

        public SyncServiceViewModel Service
        {
            get
            {
                return _service ?? throw new InvalidOperationException("[NullGuard] Return value of property 'IxsaLia.DataSync.ViewModel.SyncServiceViewModel IxsaLia.DataSync.Common.LoadFieldMappingsMessage::Service()' is null.");
            }
            set
            {
                if (value == null)
                {
                    throw new ArgumentNullException(nameof(value), "[NullGuard] Cannot set the value of property 'IxsaLia.DataSync.ViewModel.SyncServiceViewModel IxsaLia.DataSync.Common.LoadFieldMappingsMessage::Service()' to null.");
                }

                _service = value;
            }
        }

        #endregion
    }
}
