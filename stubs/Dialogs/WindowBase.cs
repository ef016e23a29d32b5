// Stand-in for the host application's Symenex.Common.WPF: the base of its dialog windows.
using System.Windows;

namespace Symenex.Common.WPF.Dialogs
{
    public class WindowBase : Window
    {
    }
}
