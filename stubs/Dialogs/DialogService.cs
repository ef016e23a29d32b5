// Stand-in for the host application's Symenex.Common.WPF: opens the window mapped to a view model.
using System;
using System.Linq;
using Symenex.Common.WPF.ViewModels;

namespace Symenex.Common.WPF.Dialogs
{
    public class DialogService
    {
        public static readonly DialogService Instance = new DialogService();

        public void Show(WindowViewModel viewModel)
        {
            var viewModelType = viewModel.GetType();
            var windowType = viewModelType.Assembly.GetTypes()
                .Where(type => typeof (IDialogRegister).IsAssignableFrom(type) && !type.IsAbstract)
                .SelectMany(type => ((IDialogRegister) Activator.CreateInstance(type)).GetViewModelToWindowBaseMappings())
                .First(mapping => mapping.Key == viewModelType).Value;

            var window = (WindowBase) Activator.CreateInstance(windowType);
            window.DataContext = viewModel;
            viewModel.CloseRequested += (sender, e) => window.Close();
            viewModel.BringToFrontRequested += (sender, e) => window.Activate();
            window.Show();
        }
    }
}
