/*
 * A Xamarin.Forms button styled for Facebook sign-in, with bindable settings for the requested
 * permissions, the opacity used while disabled, and commands for the success, error and cancel
 * outcomes. The constructor sets fixed colours and padding. The enabled state and the disabled
 * opacity are linked through two change callbacks. Opacity is 1 while enabled and DisabledOpacity
 * while disabled, when these are changed through the two bindable properties.
 */
using Belberel.Social.Abstractions.Data;
using Xamarin.Forms;

namespace Belberel.Social.XF.Controls
{
    public class FacebookLoginButton : Button
    {
        public FacebookLoginButton()
        {
            BackgroundColor = Color.FromHex("#4267B2");
            // Sets 16 units on the left and right and 10 on the top and bottom.
            Padding = new Thickness(16, 10);
            TextColor = Color.White;
        }
        /// <summary>
        /// This field hides the inherited IsEnabledProperty. Its callback copies each new value
        /// onto the inherited IsEnabled, treating null as false, and then sets Opacity.
        /// </summary>
        public static readonly new BindableProperty IsEnabledProperty = BindableProperty.Create(nameof(IsEnabled), typeof(bool), typeof(FacebookLoginButton), true, BindingMode.OneWay, null, IsEnabledPropertyChanged);
        static void IsEnabledPropertyChanged(BindableObject bindable, object oldValue, object newValue)
        {
            var fbButton = (FacebookLoginButton)bindable;
            fbButton.IsEnabled = newValue != null ? (bool)newValue : false;
            // With the default DisabledOpacity, setting false gives Opacity 0.38, and setting true
            // gives Opacity 1.
            if (fbButton.IsEnabled)
                fbButton.Opacity = 1;
            else
                fbButton.Opacity = fbButton.DisabledOpacity;
        }
        static void DisabledOpacityPropertyChanged(BindableObject bindable, object oldValue, object newValue)
        {
            var fbButton = (FacebookLoginButton)bindable;
            // While the button is enabled, a new DisabledOpacity is only stored. It takes effect
            // the next time IsEnabledPropertyChanged receives false.
            if (!fbButton.IsEnabled)
                fbButton.Opacity = (double)newValue;
        }
        public static readonly BindableProperty DisabledOpacityProperty = BindableProperty.Create(nameof(DisabledOpacity), typeof(double), typeof(FacebookLoginButton), 0.38, BindingMode.OneWay, null, DisabledOpacityPropertyChanged);
        public double DisabledOpacity { get { return (double)GetValue(DisabledOpacityProperty); } set { SetValue(DisabledOpacityProperty, value); } }

        /// <summary>
        /// defaultValueCreator builds a new array for each button, so editing one button's default
        /// array leaves the other buttons unchanged.
        /// </summary>
        public static readonly BindableProperty PermissionsProperty = BindableProperty.Create(nameof(Permissions), typeof(string[]), typeof(FacebookLoginButton), null, BindingMode.OneWay, defaultValueCreator: bindable => new string[] { "public_profile", "email" });
        public string[] Permissions { get { return (string[])GetValue(PermissionsProperty); } set { SetValue(PermissionsProperty, value); } }

        /// <summary>
        /// Success and error take a SocialDataContainer, while cancel takes no parameter.
        /// </summary>
        public static readonly BindableProperty OnSuccessCommandProperty = BindableProperty.Create(nameof(OnSuccessCommand), typeof(Command<SocialDataContainer>), typeof(FacebookLoginButton), null, BindingMode.OneWay);
        public Command<SocialDataContainer> OnSuccessCommand { get { return (Command<SocialDataContainer>)GetValue(OnSuccessCommandProperty); } set { SetValue(OnSuccessCommandProperty, value); } }

        public static readonly BindableProperty OnErrorCommandProperty = BindableProperty.Create(nameof(OnErrorCommand), typeof(Command<SocialDataContainer>), typeof(FacebookLoginButton), null, BindingMode.OneWay);
        public Command<SocialDataContainer> OnErrorCommand { get { return (Command<SocialDataContainer>)GetValue(OnErrorCommandProperty); } set { SetValue(OnErrorCommandProperty, value); } }

        public static readonly BindableProperty OnCancelCommandProperty = BindableProperty.Create(nameof(OnCancelCommand), typeof(Command), typeof(FacebookLoginButton), null, BindingMode.OneWay);
        public Command OnCancelCommand { get { return (Command)GetValue(OnCancelCommandProperty); } set { SetValue(OnCancelCommandProperty, value); } }
    }
}
