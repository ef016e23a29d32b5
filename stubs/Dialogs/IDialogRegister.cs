// Stand-in for the host application's Symenex.Common.WPF: maps view model types to their window types.
using System;
using System.Collections.Generic;

namespace Symenex.Common.WPF.Dialogs
{
    public interface IDialogRegister
    {
        IEnumerable<KeyValuePair<Type, Type>> GetViewModelToWindowBaseMappings();
    }
}
