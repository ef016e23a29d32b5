/*
 * Answers whether a help topic exists and shows it in one help window. A topic is available when
 * the help directory holds an .xps file whose name without extension matches the topic id exactly,
 * compared case-sensitively. Show reuses the open window's view model and only swaps its file
 * name, or creates a fresh one once the window reports itself closed. Dispose closes any window
 * that is still open.
 */
using System.IO;
using System.Linq;
using Symenex.Common.WPF.Dialogs;
using Symenex.ContextualHelp.ViewModels;
using Symenex.Ribbon.Common;

namespace Symenex.ContextualHelp
{
    public class ContextualHelp : IContextualHelp
    {
        private readonly DirectoryInfo _helpDirectory;
        private HelpContentsWindowViewModel _helpWindowViewModel;

        public ContextualHelp()
        {
            var helpSystem = new HelpSystem();
            // May yield null, in which case IsAvailable reports every topic unavailable.
            _helpDirectory = helpSystem.GetHelpDirectory("Help");
        }

        public bool IsAvailable(string topicId)
        {
            if (string.IsNullOrEmpty(topicId)) return false;
            if (_helpDirectory == null) return false;

            var helpTopics = from file in _helpDirectory.GetFiles("*.xps")
                             select Path.GetFileNameWithoutExtension(file.Name);
            return helpTopics.Contains(topicId);
        }

        public void Show(string topicId)
        {
            var helpFileName = GetHelpFileName(topicId);
            // The window's Closed handler sets IsClosed, so a closed window is replaced rather
            // than reused.
            if (_helpWindowViewModel == null || _helpWindowViewModel.IsClosed)
            {
                _helpWindowViewModel = new HelpContentsWindowViewModel {HelpFileName = helpFileName};
                DialogService.Instance.Show(_helpWindowViewModel);
            }
            else
            {
                _helpWindowViewModel.HelpFileName = helpFileName;
                _helpWindowViewModel.BringToFront();
            }
        }

        private string GetHelpFileName(string topicId)
        {
            return Path.Combine(_helpDirectory.FullName, $"{topicId}.xps");
        }

        public void Dispose()
        {
            if (_helpWindowViewModel != null && !_helpWindowViewModel.IsClosed)
            {
                _helpWindowViewModel.Close();
            }
        }
    }
}
