/*
 * Registers ContextualHelp as the IContextualHelp implementation in the Unity container, using
 * Unity's default transient lifetime.
 */
using Unity;
using Unity.Extension;

namespace Symenex.ContextualHelp
{
    public class ContextualHelpRegistration : UnityContainerExtension
    {
        protected override void Initialize()
        {
            Container.RegisterType<IContextualHelp, ContextualHelp>();
        }
    }
}
