/*
 * Contract for checking whether a help topic exists and for displaying it.
 */
using System;

namespace Symenex.ContextualHelp
{
    public interface IContextualHelp : IDisposable
    {
        bool IsAvailable(string topicId);
        void Show(string topicId);
    }
}
