/*
 * Acts as a small host: Unity resolves IContextualHelp through the ContextualHelpRegistration
 * extension, each command-line topic id is printed with its availability, and the first available
 * id is shown under a WPF Application that runs until shutdown.
 */
using System;
using System.Linq;
using System.Windows;
using Unity;

namespace Symenex.ContextualHelp.Example
{
    // Does the host application's part: registers the module, asks for topics and shows the first available one.
    public static class Program
    {
        /// <summary>
        /// WPF needs an STA thread to create the Application and its windows.
        /// </summary>
        [STAThread]
        public static void Main(string[] topicIds)
        {
            var container = new UnityContainer();
            container.AddNewExtension<ContextualHelpRegistration>();
            using (var help = container.Resolve<IContextualHelp>())
            {
                foreach (var topicId in topicIds)
                {
                    Console.WriteLine($"{topicId}: {(help.IsAvailable(topicId) ? "available" : "not available")}");
                }

                // Null when no ids are given or none is available, and then nothing is shown.
                var firstAvailable = topicIds.FirstOrDefault(help.IsAvailable);
                if (firstAvailable != null) ShowUntilClosed(help, firstAvailable);
            }
        }

        private static void ShowUntilClosed(IContextualHelp help, string topicId)
        {
            var application = new Application();
            help.Show(topicId);
            application.Run();
        }
    }
}
