using Dordenor.Sdk.Portable.AppStart;

namespace Belberel.Social.XF.AppStart
{
    /// <summary>
    /// Loading point for the Belberel.Social.
    /// </summary>
    public class BelberelSocialXfModule : StartupModule
    {
        /// <summary>
        /// Gets the name of the module.
        /// </summary>
        /// <value>The name of the module.</value>
        public override string ModuleName => "BelberelSocialXf";
    }
}
