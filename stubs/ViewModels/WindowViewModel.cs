// Stand-in for the host application's Symenex.Common.WPF: the base of the view models of its windows.
using System;
using System.ComponentModel;

namespace Symenex.Common.WPF.ViewModels
{
    public class WindowViewModel : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;
        public event EventHandler CloseRequested;
        public event EventHandler BringToFrontRequested;

        protected void OnPropertyChanged(string propertyName)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        protected void RequestClose()
        {
            CloseRequested?.Invoke(this, EventArgs.Empty);
        }

        protected void RequestBringToFront()
        {
            BringToFrontRequested?.Invoke(this, EventArgs.Empty);
        }
    }
}
