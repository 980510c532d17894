/*
 * One row of the field mapping grid, pairing a GalsaLia field with a third-party field expression.
 * Once out of loading mode, any change to the last row of FieldMapperViewModel's MappedFields
 * appends a new blank row, so an empty row is always left to fill in.
 */
using IxsaLia.DataSync.Extensibility.DataStructures;
using GalaSoft.MvvmLight;
using NullGuard;
using System.ComponentModel;

namespace IxsaLia.DataSync.ViewModel
{
    public class MappedField : ViewModelBase
    {
        private bool _isLoading = false;

        /// <summary>
        /// Passing true defers attaching the change handler until IsLoading is set to false.
        /// </summary>
        public MappedField(bool isLoading)
        {
            _isLoading = isLoading;
            if (!_isLoading)
            {
                SetPropertyChangedEvent();
            }
        }

        private GalsaLiaField _galsaLiaField;
        [AllowNull]
        public GalsaLiaField GalsaLiaField
        {
            get { return _galsaLiaField; }
            set { _galsaLiaField = value; RaisePropertyChanged(nameof(GalsaLiaField)); }
        }

        public bool IsLoading
        {
            get { return _isLoading; }
            // No change notification is raised for IsLoading; setting it to false attaches the
            // handler.
            set { _isLoading = value;
                if (!_isLoading)
                {
                    SetPropertyChangedEvent();
                }
            }
        }

        private string _thirdPartyField;
        [AllowNull]
        public string ThirdPartyField
        {
            get { return _thirdPartyField; }
            set { _thirdPartyField = value; RaisePropertyChanged(nameof(ThirdPartyField)); }
        }

        private void MappedField_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // With [A, blank], setting GalsaLiaField on the blank row (index 1, equal to Count −
            // 1) appends a row, giving [A, B, blank]; editing A does nothing. The list is reached
            // through the app's view model locator.
            if (!IsLoading && App.ViewModelLocator.FieldMapper.MappedFields.IndexOf(this) == App.ViewModelLocator.FieldMapper.MappedFields.Count - 1)
            {
                App.ViewModelLocator.FieldMapper.MappedFields.Add(new MappedField(false));
            }
        }

        private void SetPropertyChangedEvent()
        {
            if (!_isLoading)
            {
                PropertyChanged += MappedField_PropertyChanged;
            }
        }
    }
}
