namespace Belberel.Social.Abstractions.Data
{
    /// <summary>
    /// What a social sign-in hands to the login outcome commands.
    /// </summary>
    public class SocialDataContainer
    {
    }
}
