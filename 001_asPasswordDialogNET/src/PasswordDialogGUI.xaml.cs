/*
 * The modal window behind CasPasswordDialogNET. Its constructor reads the provider's public fields
 * to load a language file, show the fields and header for the usage, and apply display properties
 * and the initial focus. The OK button runs CheckDialogInput, which checks the retry limit, asks
 * the verifier about the current password, validates the new password, then compares confirmation
 * and old password. Any failure shows an error panel that disables the form until it is dismissed.
 * Only success sets DialogResult to true. After ShowDialog returns, the provider reads
 * m_retryCounter and the field values.
 */
using System;
using System.Globalization;
using System.Windows;
using System.Windows.Controls;

namespace asPasswordDialog_NET
{
    /// <summary>
    /// Interaction logic for PasswordDialog.xaml
    /// </summary>
    public partial class PasswordDialogGUI : Window
    {
        /// <summary>
        /// showPasswordDialog fills in defaults before building this window, so m_dialogProperties
        /// and m_passwordPolicy are not null here.
        /// </summary>
        private CasPasswordDialogNET m_dialogProvider;
        /// <summary>
        /// Counts current passwords rejected by the verifier. It is never reset in this window, and
        /// the provider reads it after closing to tell a retry-limit close from a cancel.
        /// </summary>
        public int m_retryCounter = 0;
        public PasswordDialogGUI(CasPasswordDialogNET dialogProvider)
        {
            InitializeComponent();

            m_dialogProvider = dialogProvider;

            SetDialogLanguage();
            // SetDialogUsage must run before SetDialogProperties, because the focus choice there
            // depends on which fields the usage collapsed.
            SetDialogUsage();
            SetDialogProperties();
        }

        private void SetDialogLanguage()
        {
            string language = m_dialogProvider.m_dialogProperties.m_language;

            if (String.IsNullOrWhiteSpace(language))
            {
                // Falls back to the UI culture's two-letter code, for example "de" on a German
                // system.
                language = CultureInfo.CurrentUICulture.TwoLetterISOLanguageName;
            }

            switch (language)
            {
                case "de":
                    CasResourceProvider.LoadEmbeddedResource(this, @"resource\Resource_de-DE.xml");
                    break;

                case "en":
                    CasResourceProvider.LoadEmbeddedResource(this, @"resource\Resource_en-US.xml");
                    break;

                // Any other language code uses the English file, the same as "en".
                default:
                    CasResourceProvider.LoadEmbeddedResource(this, @"resource\Resource_en-US.xml");
                    break;
            }
        }

        private void SetDialogUsage()
        {
            switch (m_dialogProvider.m_dialogUsage)
            {
                // NewPassword hides the current-password field and keeps new and confirm.
                // QueryPassword hides new and confirm. ChangePassword shows all three fields.
                case EnumPasswordDialogUsageNET.NewPassword:
                    txtHeader.SetBinding(TextBlock.TextProperty, CasResourceProvider.GetResourceBinding(this, "TitleNewPassword"));
                    inputPassword.Visibility = Visibility.Collapsed;
                    break;

                case EnumPasswordDialogUsageNET.QueryPassword:
                    txtHeader.SetBinding(TextBlock.TextProperty, CasResourceProvider.GetResourceBinding(this, "TitleQueryPassword"));
                    inputNewPassword.Visibility = Visibility.Collapsed;
                    inputConfirmPassword.Visibility = Visibility.Collapsed;
                    break;

                case EnumPasswordDialogUsageNET.ChangePassword:
                    txtHeader.SetBinding(TextBlock.TextProperty, CasResourceProvider.GetResourceBinding(this, "TitleChangePassword"));
                    // Only the placeholder text changes. The field still feeds the verifier and
                    // m_password.
                    inputPassword.SetBinding(InputControl.InputPlaceholderProperty, CasResourceProvider.GetResourceBinding(this, "TxtOldPassword"));
                    break;
            }
        }

        private void SetDialogProperties()
        {
            if (!String.IsNullOrWhiteSpace(m_dialogProvider.m_dialogProperties.m_Title))
            {
                this.Title = m_dialogProvider.m_dialogProperties.m_Title;
            }

            // The user field is hidden only when it has no name and cannot be edited. A prefilled
            // read-only name is still shown.
            if (String.IsNullOrWhiteSpace(m_dialogProvider.m_dialogProperties.m_userName) && !m_dialogProvider.m_dialogProperties.m_isUserNameEnabled)
            {
                this.inputUser.Visibility = Visibility.Collapsed;
            }

            // The name is set even when the field is hidden, and the provider copies it back into
            // m_userName on OK.
            this.inputUser.txtInput.Text = m_dialogProvider.m_dialogProperties.m_userName; 
                
            if (!m_dialogProvider.m_dialogProperties.m_isUserNameEnabled)
            {
                this.inputUser.txtInput.IsReadOnly = true;
            }
            
            if (String.IsNullOrWhiteSpace(m_dialogProvider.m_dialogProperties.m_infoText))
            {
                this.inputInfo.Visibility = Visibility.Collapsed;
            }

            this.inputInfo.txtInput.Text = m_dialogProvider.m_dialogProperties.m_infoText;
            // The info text is shown through a read-only input control, so the user can see it but
            // not change it.
            this.inputInfo.txtInput.IsReadOnly = true;

            if (!m_dialogProvider.m_dialogProperties.m_showCheckBox)
            {
                this.checkBox.Visibility = Visibility.Collapsed;
            }

            // The initial state is set even when the check box is hidden, and it is returned in
            // the result.
            this.checkBox.IsChecked = m_dialogProvider.m_dialogProperties.m_isCheckBoxChecked;

            // Focus goes to an empty visible user field, else the current password, else the new
            // password. Visibility is checked instead of IsVisible because the window is not shown
            // yet, and IsVisible would be false for every field.
            if ((this.inputUser.Visibility == Visibility.Visible) && String.IsNullOrWhiteSpace(this.inputUser.txtInput.Text))
            {
                this.inputUser.txtInput.Focus();
            }
            else if (this.inputPassword.Visibility == Visibility.Visible)
            {
                this.inputPassword.txtPassword.Focus();
            }
            else if (this.inputNewPassword.Visibility == Visibility.Visible)
            {
                this.inputNewPassword.txtPassword.Focus();
            }
        }

        /// <summary>
        /// On a window opened with ShowDialog, setting DialogResult to true also closes it. A
        /// failed check leaves it open with the error panel shown.
        /// </summary>
        private void BtnOK_Click(object sender, RoutedEventArgs e)
        {
            if (!CheckDialogInput())
            {
                return;
            }

            DialogResult = true;
        }

        private void BtnCancel_Click(object sender, RoutedEventArgs e)
        {
        }

        /// <summary>
        /// Runs the checks in a fixed order and returns false at the first failure, after showing
        /// its error. Each rejection clears the new and confirm passwords through ShowError.
        /// </summary>
        private bool CheckDialogInput()
        {
            // check max retries
            if (m_dialogProvider.m_dialogProperties.m_maxRetryCount >= 0 && m_retryCounter >= m_dialogProvider.m_dialogProperties.m_maxRetryCount)
            {
                // Once a non-negative limit is reached, for example 3 of 3, every later OK click
                // stops here. The user can then only cancel, which the provider reports as
                // MaxRetryCountExceeded.
                ShowError(CasResourceProvider.GetResourceString(this, "ErrorMaxRetries"));
                return false;
            }
            else
            {
                // check password validity
                if (this.inputPassword.IsVisible && m_dialogProvider.m_passwordVerifier != null)
                {
                    // The verifier runs only when the current-password field is visible and a
                    // verifier was supplied. Without a verifier, any current password is accepted.
                    if (!m_dialogProvider.m_passwordVerifier.verifyPassword(this.inputPassword.txtPassword.Password))
                    {
                        // increase retry counter and reset input
                        this.m_retryCounter++;
                        // Only this path increments the counter and clears the current password.
                        // Policy and mismatch errors leave it as typed.
                        this.inputPassword.txtPassword.Password = null;

                        ShowError(CasResourceProvider.GetResourceString(this, "ErrorWrongPasswordOrUsername"));
                        return false;
                    }
                }

                // check password validity
                if (this.inputNewPassword.IsVisible)
                {
                    // A blank new password makes Validate return Invalid_inputParameter, which
                    // shows the generic invalid-password message.
                    EnumPasswordValidatorResultNET Result = CasPasswordPolicyValidatorNET.Validate(this.inputNewPassword.txtPassword.Password, m_dialogProvider.m_passwordPolicy);
                    if (Result == EnumPasswordValidatorResultNET.Undefined || Result == EnumPasswordValidatorResultNET.Invalid_inputParameter)
                    {
                        ShowError(CasResourceProvider.GetResourceString(this, "ErrorInvalidPassword"));
                        return false;
                    }
                    else if (Result == EnumPasswordValidatorResultNET.Invalid_allowedChars)
                    {
                        // The allowed-characters string is appended on its own line so the user
                        // sees which characters are permitted.
                        ShowError(CasResourceProvider.GetResourceString(this, "ErrorInvalidAllowedChars") + "\r\n" + m_dialogProvider.m_passwordPolicy.m_allowedChars);
                        return false;
                    }
                    else if (Result == EnumPasswordValidatorResultNET.Invalid_minPasswordLength)
                    {
                        // The limit is appended to the message. With the default policy, for
                        // example, the text ends in " 8".
                        ShowError(CasResourceProvider.GetResourceString(this, "ErrorInvalidMinPasswordLength")  + " " + m_dialogProvider.m_passwordPolicy.m_minPasswordLength.ToString());
                        return false;
                    }
                    else if (Result == EnumPasswordValidatorResultNET.Invalid_maxPasswordLength)
                    {
                        ShowError(CasResourceProvider.GetResourceString(this, "ErrorInvalidMaxPasswordLength") + " " + m_dialogProvider.m_passwordPolicy.m_maxPasswordLength.ToString());
                        return false;
                    }
                    else if (Result == EnumPasswordValidatorResultNET.Invalid_minUpperCaseChars)
                    {
                        ShowError(CasResourceProvider.GetResourceString(this, "ErrorInvalidMinUpperCaseChars") + " " + m_dialogProvider.m_passwordPolicy.m_minUpperCaseChars.ToString());
                        return false;
                    }
                    else if (Result == EnumPasswordValidatorResultNET.Invalid_minLowerCaseChars)
                    {
                        ShowError(CasResourceProvider.GetResourceString(this, "ErrorInvalidMinLowerCaseChars") + " " + m_dialogProvider.m_passwordPolicy.m_minLowerCaseChars.ToString());
                        return false;
                    }
                    else if (Result == EnumPasswordValidatorResultNET.Invalid_minNumbers)
                    {
                        ShowError(CasResourceProvider.GetResourceString(this, "ErrorInvalidMinNumbers") + " " + m_dialogProvider.m_passwordPolicy.m_minNumbers.ToString());
                        return false;
                    }
                    else if (Result == EnumPasswordValidatorResultNET.Invalid_minSpecialChars)
                    {
                        ShowError(CasResourceProvider.GetResourceString(this, "ErrorInvalidMinSpecialChars") + " " + m_dialogProvider.m_passwordPolicy.m_minSpecialChars.ToString());
                        return false;
                    }
                }

                // The confirmation box is visible in NewPassword and ChangePassword usage, so only
                // those usages compare it.
                if (this.inputConfirmPassword.IsVisible && this.inputNewPassword.txtPassword.Password != this.inputConfirmPassword.txtPassword.Password)
                {
                    ShowError(CasResourceProvider.GetResourceString(this, "ErrorPasswordMismatch"));
                    return false;
                }

                // In ChangePassword usage, this rejects a new password equal to the old one. It
                // runs only after the old password passed the verifier and the new one passed the
                // policy.
                if (this.inputPassword.IsVisible && this.inputNewPassword.IsVisible && this.inputPassword.txtPassword.Password == this.inputNewPassword.txtPassword.Password)
                {
                    ShowError(CasResourceProvider.GetResourceString(this, "ErrorPasswordIdentical"));
                    return false;
                }
            }

            return true;
        }
        
        /// <summary>
        /// Clears only the new and confirm passwords. The current password is cleared only after a
        /// verifier rejection.
        /// </summary>
        private void ShowError(string errorText)
        {
            // always reset the new password and confirm password on error
            this.inputNewPassword.txtPassword.Password = null;
            this.inputConfirmPassword.txtPassword.Password = null;

            txtError.Text = errorText;
            gridError.Visibility = Visibility.Visible;
            // Disabling gridMain blocks further input until BtnConfirmError_Click re-enables it.
            gridMain.IsEnabled = false;
        }

        /// <summary>
        /// Dismissing the error does not change m_retryCounter, so the limit still applies to the
        /// next OK click.
        /// </summary>
        private void BtnConfirmError_Click(object sender, RoutedEventArgs e)
        {
            gridError.Visibility = Visibility.Collapsed;
            gridMain.IsEnabled = true;
        }
    }
}
