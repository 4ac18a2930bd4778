/*
 * Holds the settings for a modal password dialog and runs it. Callers may set display properties
 * and a policy, then call showPasswordDialog. That method fills in defaults and stores the usage
 * and verifier in public fields, which PasswordDialogGUI reads back through its reference to this
 * object. After the window closes, its outcome becomes a CasPasswordDialogResultNET. A non-OK
 * close becomes Canceled or MaxRetryCountExceeded. An OK close copies the entered user name,
 * passwords and check box state.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Threading;

namespace asPasswordDialog_NET
{
    public class CasPasswordDialogNET : I2PasswordDialogNET
    {
        /// <summary>
        /// Read by PasswordDialogGUI. It stays null until set, and showPasswordDialog replaces a
        /// null with a default instance.
        /// </summary>
        public CasPasswordDialogPropertiesNET m_dialogProperties = null;
        public EnumPasswordDialogUsageNET m_dialogUsage;
        public CasPasswordPolicyNET m_passwordPolicy = null;
        public I2PasswordVerifierNET m_passwordVerifier = null;
        public CasPasswordDialogResultNET m_dialogResult = null;

        public CasPasswordDialogNET()
        {
        }

        /// <summary>
        /// Always returns 0. A null argument is accepted here and later replaced by defaults.
        /// </summary>
        public int setPasswordDialogProperties(CasPasswordDialogPropertiesNET dialogProperties)
        {
            m_dialogProperties = dialogProperties;
            return 0;
        }

        /// <summary>
        /// Always returns 0. A null policy is replaced by the default policy when the dialog is
        /// shown.
        /// </summary>
        public int setPasswordPolicy(CasPasswordPolicyNET passwordPolicy)
        {
            m_passwordPolicy = passwordPolicy;
            return 0;
        }

        public CasPasswordDialogResultNET showPasswordDialog(EnumPasswordDialogUsageNET dialogUsage, I2PasswordVerifierNET passwordVerifier)
        {
            // WPF windows need a single-threaded apartment. A caller on any other thread waits
            // while the dialog is created and shown on a new thread of that apartment, and gets
            // its result or its exception.
            if (Thread.CurrentThread.GetApartmentState() != ApartmentState.STA)
            {
                CasPasswordDialogResultNET result = null;
                Exception error = null;
                Thread dialogThread = new Thread(() =>
                {
                    try
                    {
                        result = showPasswordDialog(dialogUsage, passwordVerifier);
                    }
                    catch (Exception e)
                    {
                        error = e;
                    }
                });
                dialogThread.SetApartmentState(ApartmentState.STA);
                dialogThread.Start();
                dialogThread.Join();

                if (error != null)
                {
                    // Rethrowing through ExceptionDispatchInfo keeps the stack trace of the
                    // exception raised on the dialog thread.
                    ExceptionDispatchInfo.Capture(error).Throw();
                }

                return result;
            }

            // Defaults must exist before the window is built, because its constructor reads
            // m_dialogProperties directly and would fail on null.
            if (m_dialogProperties == null)
            {
                m_dialogProperties = new CasPasswordDialogPropertiesNET();
            }

            if (m_passwordPolicy == null)
            {
                m_passwordPolicy = new CasPasswordPolicyNET();
            }

            // Stored on this instance because the window reads the usage and verifier through its
            // reference to it, not through parameters.
            m_dialogUsage = dialogUsage;
            m_passwordVerifier = passwordVerifier;
            // Each call starts from a fresh result, so a result returned earlier is not changed by
            // a later call.
            m_dialogResult = new CasPasswordDialogResultNET();

            PasswordDialogGUI dg = new PasswordDialogGUI(this);
            dg.ShowDialog();

            if (dg.DialogResult != true)
            {
                // A non-OK close is reported as exceeded only when the limit is non-negative and
                // the window's counter reached it. With the default limit 3, three rejected
                // passwords followed by closing give MaxRetryCountExceeded; two give Canceled. A
                // negative limit always gives Canceled.
                if (m_dialogProperties.m_maxRetryCount >= 0 && dg.m_retryCounter >= m_dialogProperties.m_maxRetryCount)
                {
                    m_dialogResult.m_result = EnumPasswordDialogResultNET.MaxRetryCountExceeded;
                }
                else
                {
                    m_dialogResult.m_result = EnumPasswordDialogResultNET.Canceled;
                }
                
                return m_dialogResult;
            }

            // Values are read even from fields the usage collapsed. For example, in QueryPassword
            // usage m_newPassword holds the content of the hidden new-password box.
            m_dialogResult.m_userName = dg.inputUser.txtInput.Text;
            m_dialogResult.m_password = dg.inputPassword.txtPassword.Password;
            m_dialogResult.m_newPassword = dg.inputNewPassword.txtPassword.Password;
            m_dialogResult.m_isCheckBoxChecked = (bool)dg.checkBox.IsChecked;
            m_dialogResult.m_result = EnumPasswordDialogResultNET.OK;
            return m_dialogResult;
        }
    }
}
