// Stand-in for the Dordenor SDK's module base class, which no registry serves: the SDK loads a
// StartupModule at app start and reads its ModuleName. Only that member is here.
namespace Dordenor.Sdk.Portable.AppStart
{
    public abstract class StartupModule
    {
        public abstract string ModuleName { get; }
    }
}
