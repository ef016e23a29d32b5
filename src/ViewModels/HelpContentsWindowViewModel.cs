/*
 * Window view model that holds the help file path to display and whether its window has closed,
 * with change notification for both.
 */
using Symenex.Common.WPF.ViewModels;

namespace Symenex.ContextualHelp.ViewModels
{
    public class HelpContentsWindowViewModel : WindowViewModel
    {
        private string _helpFileName;
        private bool _isClosed;

        public string HelpFileName
        {
            get { return _helpFileName; }
            set
            {
                // Equal values raise nothing, so showing the same topic again leaves the open
                // document as it is and only brings the window forward.
                if (_helpFileName != value)
                {
                    _helpFileName = value;
                    OnPropertyChanged("HelpFileName");
                }
            }
        }

        public bool IsClosed
        {
            get { return _isClosed; }
            set
            {
                if (_isClosed != value)
                {
                    _isClosed = value;
                    OnPropertyChanged("IsClosed");
                }
            }
        }

        public void BringToFront()
        {
            RequestBringToFront();
        }

        public void Close()
        {
            RequestClose();
        }
    }
}
