// Stand-in for the host application's Symenex.Ribbon.Common: finds the application's help folder.
using System;
using System.IO;

namespace Symenex.Ribbon.Common
{
    public class HelpSystem
    {
        public DirectoryInfo GetHelpDirectory(string name)
        {
            var directory = new DirectoryInfo(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, name));
            return directory.Exists ? directory : null;
        }
    }
}
