/*
 * A labeled input field that shows either a text box or a password box. Its placeholder label
 * animates out of the way while the field has focus or holds text, and back in when the field is
 * empty and loses focus. The focus handlers also switch the underline and placeholder between a
 * highlight color resource and gray. The loaded handler moves the placeholder out at once for a
 * prefilled or focused field.
 */
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Media.Animation;

namespace asPasswordDialog_NET
{
    /// <summary>
    /// Interaction logic for InputControl.xaml
    /// </summary>
    public partial class InputControl : UserControl
    {
        /// <summary>
        /// Registered with RegisterAttached but owned by InputControl, so it can be set on an
        /// instance or as an attached property.
        /// </summary>
        public static readonly DependencyProperty UsePasswordInputProperty =
        DependencyProperty.RegisterAttached(
            "UsePasswordInput",
            typeof(bool),
            typeof(InputControl),
            new PropertyMetadata(default(bool)));

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public bool UsePasswordInput
        {
            get => (bool)GetValue(UsePasswordInputProperty);
            set => SetValue(UsePasswordInputProperty, value);
        }

        /// <summary>
        /// PasswordDialogGUI binds this property to relabel the current-password field as the old
        /// password in ChangePassword usage.
        /// </summary>
        public static readonly DependencyProperty InputPlaceholderProperty =
        DependencyProperty.RegisterAttached(
            "InputPlaceholder",
            typeof(string),
            typeof(InputControl),
            new PropertyMetadata(default(string)));

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public string InputPlaceholder
        {
            get => (string)GetValue(InputPlaceholderProperty);
            set => SetValue(InputPlaceholderProperty, value);
        }

        public InputControl()
        {
            InitializeComponent();
        }

        public void ControlGotFocus(object sender, RoutedEventArgs e)
        {
            // change underline and placeholder color to highlighted color
            rectUnderline.Fill = this.FindResource("companyColor") as SolidColorBrush;
            txtPlaceholder.Foreground = this.FindResource("companyColor") as SolidColorBrush;

            // A field that already holds text keeps its placeholder where it is, so only the
            // colors change. Only the visible box of the pair is checked.
            if (this.txtInput.IsVisible && this.txtInput.Text.Length > 0)
            {
                return;
            }

            if (this.txtPassword.IsVisible && this.txtPassword.Password.Length > 0)
            {
                return;
            }

            // start move out
            Storyboard SB = this.FindResource("StoryboardMoveOut") as Storyboard;
            SB.Begin();
        }

        /// <summary>
        /// The colors turn gray on every focus loss, whether or not the field holds text.
        /// </summary>
        public void ControlLostFocus(object sender, RoutedEventArgs e)
        {
            // change underline to gray color
            rectUnderline.Fill = Brushes.Gray;
            txtPlaceholder.Foreground = Brushes.Gray;

            if (this.txtInput.IsVisible && this.txtInput.Text.Length > 0)
            {
                return;
            }

            // A field with text keeps its placeholder moved out, so the move-in animation runs
            // only for an empty field.
            if (this.txtPassword.IsVisible && this.txtPassword.Password.Length > 0)
            {
                return;
            }

            // change placeholder to gray color
            txtPlaceholder.Foreground = Brushes.Gray;

            // start move in
            Storyboard SB = this.FindResource("StoryboardMoveIn") as Storyboard;
            SB.Begin();
        }

        /// <summary>
        /// The placeholder starts in the move-in position for an empty, unfocused field. It moves
        /// out at once if the visible box was prefilled, as the dialog does with the user name, or
        /// already has focus.
        /// </summary>
        private void txtPlaceholder_Loaded(object sender, RoutedEventArgs e)
        {
            // For example, an empty, unfocused text box returns here and keeps the placeholder in
            // place.
            if (this.txtInput.IsVisible && this.txtInput.Text.Length <= 0 && !this.txtInput.IsFocused)
            {
                return;
            }

            if (this.txtPassword.IsVisible && this.txtPassword.Password.Length <= 0 && !this.txtPassword.IsFocused)
            {
                return;
            }

            // start move out
            Storyboard SB = this.FindResource("StoryboardMoveOut") as Storyboard;
            SB.Begin();
        }
    }
}
