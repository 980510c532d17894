/*
 * Code-behind for the service-editing page. Whenever the view model raises SettingsControl, the
 * page moves that control into its own grid.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using IxsaLia.DataSync.ViewModel;

namespace IxsaLia.DataSync.Views
{
    /// <summary>
    /// Interaction logic for EditServiceView.xaml
    /// </summary>
    public partial class EditServiceView
    {
        public EditServiceView()
        {
            InitializeComponent();

            // The handler is attached only if InitializeComponent set an EditServiceViewModel as
            // DataContext.
            if (DataContext is EditServiceViewModel editServiceViewModel)
                editServiceViewModel.PropertyChanged += EditServiceView_PropertyChanged;
        }

        private void EditServiceView_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "SettingsControl")
            {
                var viewModel = DataContext as EditServiceViewModel;
                if (viewModel == null)
                    throw new Exception("Expected View Model");

                var control = viewModel.SettingsControl;
                // A WPF element can have only one parent, so it is first removed from its old
                // Panel. A parent of any other kind throws.
                if (control.Parent != null)
                {
                    var parent = control.Parent as Panel;
                    if (parent == null)
                        throw new Exception("Unable to find settings control parent");
                    parent.Children.Remove(control);
                }
                // Places the control at row 2, column 0, spanning three columns.
                Grid.Children.Add(control);
                Grid.SetColumnSpan(control, 3);
                Grid.SetColumn(control, 0);
                Grid.SetRow(control, 2);
            }
        }
    }
}
