/*
 * Holds bindable progress bar state: a maximum, a current value and a visibility, starting at 0, 0
 * and Hidden. Each setter raises PropertyChanged with the old and new values and broadcast set to
 * true, so MvvmLight also sends a PropertyChangedMessage through the messenger. It does so even
 * when the value is unchanged, and Value is not checked against Max.
 */
using GalaSoft.MvvmLight;
using System.Windows;

namespace IxsaLia.DataSync.ViewModel
{
    public class ProgressState : ViewModelBase
    {
        private int max = 0;
        private int value = 0;
        private Visibility visible = Visibility.Hidden;
        public ProgressState()
        {
        }
        public int Max
        {
            get
            {
                return this.max;
            }
            set
            {
                var oldValue = this.max;
                this.max = value;
                this.RaisePropertyChanged(nameof(Max), oldValue, value, true);
            }
        }
        public int Value
        {
            get
            {
                return this.value;
            }
            set
            {
                var oldValue = this.value;
                this.value = value;
                this.RaisePropertyChanged(nameof(Value), oldValue, value, true);
            }
        }
        public Visibility Visible
        {
            get
            {
                return this.visible;
            }
            set
            {
                var oldValue = this.visible;
                this.visible = value;
                this.RaisePropertyChanged(nameof(Visible), oldValue, value, true);
            }
        }
    }
}
