/*
 * Holds the contact refresh results as a bindable collection; replacing the whole collection
 * raises a change notification, while item changes are reported by ObservableCollection itself.
 */
using System.Collections.ObjectModel;
using IxsaLia.DataSync.Extensibility.DataStructures;
using GalaSoft.MvvmLight;

namespace IxsaLia.DataSync.ViewModel
{
    public class ContactRefreshResultLogViewModel : ViewModelBase
    {
        private ObservableCollection<RefreshResults> _contactRefreshResults;

        public ObservableCollection<RefreshResults> ContactRefreshResults
        {
            get => _contactRefreshResults;
            set { _contactRefreshResults = value; RaisePropertyChanged(nameof(ContactRefreshResults)); }
        }
    }
}
