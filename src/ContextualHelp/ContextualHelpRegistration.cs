using Microsoft.Practices.Unity;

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
