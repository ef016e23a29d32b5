/*
 * Checks two behaviours. IContextualHelp, resolved from a new Unity container with
 * ContextualHelpRegistration, reports a topic as available only when a matching .xps file is in
 * the Help folder beside the test binaries. HelpContentsWindowViewModel raises HelpFileName only
 * when the value really changes.
 */
using System;
using System.IO;
using Symenex.ContextualHelp;
using Symenex.ContextualHelp.ViewModels;
using Unity;
using Xunit;

namespace Symenex.ContextualHelp.Tests
{
    public class ContextualHelpTests
    {
        private static IContextualHelp Resolve()
        {
            var container = new UnityContainer();
            container.AddNewExtension<ContextualHelpRegistration>();
            return container.Resolve<IContextualHelp>();
        }

        [Fact]
        public void TopicIsAvailableOnlyWhenItsXpsIsInTheHelpFolder()
        {
            var helpDirectory = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Help");
            // Removes any leftover folder so the first check runs with no Help folder at all.
            if (Directory.Exists(helpDirectory)) Directory.Delete(helpDirectory, true);
            Assert.False(Resolve().IsAvailable("Intro"));

            Directory.CreateDirectory(helpDirectory);
            File.WriteAllText(Path.Combine(helpDirectory, "Intro.xps"), "");
            // A non-xps file with a topic-like name shows that other extensions don't count.
            File.WriteAllText(Path.Combine(helpDirectory, "Notes.txt"), "");
            try
            {
                var help = Resolve();
                Assert.True(help.IsAvailable("Intro"));
                Assert.False(help.IsAvailable("Notes"));
                Assert.False(help.IsAvailable(""));
            }
            finally
            {
                // Deleting here means a failing assertion doesn't leave the folder behind for
                // later runs.
                Directory.Delete(helpDirectory, true);
            }
        }

        [Fact]
        public void HelpFileNameChangeIsRaisedOnlyWhenTheNameChanges()
        {
            // The initial value is set before subscribing, so it isn't counted.
            var viewModel = new HelpContentsWindowViewModel {HelpFileName = "Intro.xps"};
            var raised = 0;
            viewModel.PropertyChanged += (sender, e) => { if (e.PropertyName == "HelpFileName") raised++; };

            viewModel.HelpFileName = "Intro.xps";
            Assert.Equal(0, raised);
            viewModel.HelpFileName = "Setup.xps";
            Assert.Equal(1, raised);
        }
    }
}
