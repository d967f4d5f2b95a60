/*
 * Checks with xUnit that the module reports its name to the SDK, that the sign-in button's opacity
 * follows its enabled state and DisabledOpacity, that buttons do not share default permissions,
 * and that outcome commands bound from a page's properties run with the data given to them. Each
 * test builds its own button, so no state carries over between tests.
 */
using Belberel.Social.Abstractions.Data;
using Belberel.Social.XF.AppStart;
using Belberel.Social.XF.Controls;
using Dordenor.Sdk.Portable.AppStart;
using Xamarin.Forms;
using Xunit;

public class JobTests
{
    [Fact]
    public void ModuleReportsItsNameToTheSdk()
    {
        StartupModule module = new BelberelSocialXfModule();
        Assert.Equal("BelberelSocialXf", module.ModuleName);
    }

    [Fact]
    public void DisablingFadesToDisabledOpacityAndEnablingRestoresIt()
    {
        var button = new FacebookLoginButton();
        button.SetValue(FacebookLoginButton.IsEnabledProperty, false);
        Assert.False(button.IsEnabled);
        // While disabled, Opacity takes DisabledOpacity, and this test sets its default at 0.38.
        // Changing DisabledOpacity while disabled moves Opacity at once.
        Assert.Equal(0.38, button.Opacity);
        button.DisabledOpacity = 0.5;
        Assert.Equal(0.5, button.Opacity);
        button.SetValue(FacebookLoginButton.IsEnabledProperty, true);
        Assert.True(button.IsEnabled);
        // Once enabled, Opacity stays 1, and later changes to DisabledOpacity leave it alone.
        button.DisabledOpacity = 0.2;
        Assert.Equal(1, button.Opacity);
    }

    [Fact]
    public void EachButtonHasItsOwnDefaultPermissions()
    {
        var edited = new FacebookLoginButton();
        // Editing one button's list must not reach a fresh button, so each button needs its own
        // default array.
        edited.Permissions[1] = "user_friends";
        Assert.Equal(new[] { "public_profile", "email" }, new FacebookLoginButton().Permissions);
    }

    class Page
    {
        public object Success, Error;
        public bool Cancelled;
        /// <summary>
        /// Each get builds a new command that writes into this page's fields.
        /// </summary>
        public Command<SocialDataContainer> OnSuccess => new Command<SocialDataContainer>(data => Success = data);
        public Command<SocialDataContainer> OnError => new Command<SocialDataContainer>(data => Error = data);
        public Command OnCancel => new Command(() => Cancelled = true);
    }

    [Fact]
    public void SignInRunsTheBoundCommandsWithItsData()
    {
        var page = new Page();
        var button = new FacebookLoginButton();
        button.SetBinding(FacebookLoginButton.OnSuccessCommandProperty, nameof(Page.OnSuccess));
        button.SetBinding(FacebookLoginButton.OnErrorCommandProperty, nameof(Page.OnError));
        button.SetBinding(FacebookLoginButton.OnCancelCommandProperty, nameof(Page.OnCancel));
        // The bindings are set by property name before any context exists. They resolve when
        // BindingContext is assigned, which fills the button's command properties from the page.
        button.BindingContext = page;
        SocialDataContainer success = new SocialDataContainer(), error = new SocialDataContainer();
        button.OnSuccessCommand.Execute(success);
        button.OnErrorCommand.Execute(error);
        button.OnCancelCommand.Execute(null);
        // Same checks identity: the exact container passed to Execute must reach the page.
        Assert.Same(success, page.Success);
        Assert.Same(error, page.Error);
        Assert.True(page.Cancelled);
    }
}
