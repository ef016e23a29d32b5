/*
 * Displays an XPS help document and keeps it in step with its view model. When the data context
 * becomes a HelpContentsWindowViewModel, the document at its HelpFileName is opened, and each
 * later HelpFileName change opens the new file. On close, the view model is marked closed and the
 * current document is released.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Windows;
using System.Windows.Xps.Packaging;
using Symenex.Common.WPF.Dialogs;
using Symenex.ContextualHelp.ViewModels;

namespace Symenex.ContextualHelp.Controls
{
    public partial class HelpContentsWindow
    {
        private XpsDocument _xpsDocument;

        public HelpContentsWindow()
        {
            InitializeComponent();
            Closed += OnClosed;
        }

        private void OnClosed(object sender, EventArgs eventArgs)
        {
            var viewModel = (HelpContentsWindowViewModel) DataContext;
            // This lets ContextualHelp.Show create a new window next time instead of reusing this
            // one.
            if (viewModel != null) viewModel.IsClosed = true;
            _xpsDocument?.Close();
        }

        private void HandleDataContextChange(object sender, DependencyPropertyChangedEventArgs e)
        {
            var viewModel = (HelpContentsWindowViewModel) e.NewValue;
            if (viewModel != null)
            {
                OpenXps(viewModel);
                viewModel.PropertyChanged += ViewModelOnPropertyChanged;
            }
        }

        private void ViewModelOnPropertyChanged(object sender, PropertyChangedEventArgs propertyChangedEventArgs)
        {
            if (propertyChangedEventArgs.PropertyName == "HelpFileName")
            {
                OpenXps((HelpContentsWindowViewModel) sender);
            }
        }

        private void OpenXps(HelpContentsWindowViewModel viewModel)
        {
            // The new document is opened and shown before the old one is closed, so the viewer
            // never holds a closed document.
            var previousDocument = _xpsDocument;
            _xpsDocument = new XpsDocument(viewModel.HelpFileName, FileAccess.Read);
            DocumentViewer.Document = _xpsDocument.GetFixedDocumentSequence();
            DocumentViewer.FitToWidth();
            previousDocument?.Close();
        }
    }
}
