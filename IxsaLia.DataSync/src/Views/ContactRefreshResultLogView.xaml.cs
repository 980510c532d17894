/*
 * Code-behind for a standalone window that loads its XAML and closes itself when BtnOKClick runs.
 */
using System;
using System.Windows;

namespace IxsaLia.DataSync.Views
{
    public partial class ContactRefreshResultLogView : Window
    {
        public ContactRefreshResultLogView()
        {
            InitializeComponent();
        }

        private void BtnOKClick(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
