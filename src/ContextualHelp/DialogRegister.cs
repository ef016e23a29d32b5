/*
 * Supplies a single view-model-to-window mapping that pairs HelpContentsWindowViewModel with
 * HelpContentsWindow, so the dialog service can tell which window type to open for that view
 * model.
 */
using System;
using System.Collections.Generic;
using Symenex.Common.WPF.Dialogs;
using Symenex.ContextualHelp.Controls;
using Symenex.ContextualHelp.ViewModels;

namespace Symenex.ContextualHelp
{
    internal class DialogRegister : IDialogRegister
    {
        public IEnumerable<KeyValuePair<Type, Type>> GetViewModelToWindowBaseMappings()
        {
            yield return
                  new KeyValuePair<Type, Type>(typeof (HelpContentsWindowViewModel), typeof (HelpContentsWindow));
        }
    }
}
