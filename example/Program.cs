// Plays the app, its page and the platform's Facebook sign-in: no sign-in logic, no network.
using System;
using Belberel.Social.Abstractions.Data;
using Belberel.Social.XF.AppStart;
using Belberel.Social.XF.Controls;
using Dordenor.Sdk.Portable.AppStart;
using Xamarin.Forms;

// The Dordenor SDK loads the module at app start.
StartupModule module = new BelberelSocialXfModule();
Console.WriteLine($"Module: {module.ModuleName}");

// A page sets up the button.
var button = new FacebookLoginButton
{
    OnSuccessCommand = new Command<SocialDataContainer>(data => Console.WriteLine($"Success: {data}")),
    OnErrorCommand = new Command<SocialDataContainer>(data => Console.WriteLine($"Error: {data}")),
    OnCancelCommand = new Command(() => Console.WriteLine("Cancelled")),
};
foreach (var enabled in new[] { false, true })
{
    button.SetValue(FacebookLoginButton.IsEnabledProperty, enabled);
    Console.WriteLine($"IsEnabled: {button.IsEnabled}, Opacity: {button.Opacity}");
}

// The platform's Facebook sign-in asks for the permissions and reports its outcome.
Console.WriteLine($"Permissions: {string.Join(",", button.Permissions)}");
button.OnSuccessCommand.Execute(new SocialDataContainer());
button.OnCancelCommand.Execute(null);
