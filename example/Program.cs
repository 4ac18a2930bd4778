/*
 * Acts as a host from the command line. It loads the plug-in and prints its version. Then, by the
 * first argument, it either validates each further argument against a default policy or shows a
 * dialog and prints every field of the result. Both objects are reached only through the entry
 * table that their first slot points to, and each void* entry is cast back to its full signature
 * before the call. The result of SmileOnUnload becomes the process exit code.
 */
using System;
using asPasswordDialog_NET;

namespace Example
{
    /// <summary>
    /// Does the Smile host's part: loads the plug-in, reads its version and uses the objects that
    /// its entry points hand out, through their entry tables.
    /// </summary>
    internal static class Program
    {
        [STAThread]
        private static unsafe int Main(string[] args)
        {
            // SmileOnLoad runs before any other Module1 call here, and SmileOnUnload pairs with it
            // at the end of Main.
            Module1.SmileOnLoad();
            Console.WriteLine("Version: " + Module1.SmileQueryVersion() + " (" + new string(Module1.SmileQueryVersionString()) + ")");

            if (args.Length > 0 && args[0] == "validate")
            {
                I2PasswordPolicyValidator** validator = Module1.Create_PasswordPolicyValidator();
                // The cast must match the entry's signature exactly, because calling through a
                // different signature passes the arguments wrongly.
                var validate = (delegate*<I2PasswordPolicyValidator**, string, CasPasswordPolicyNET, EnumPasswordValidatorResultNET>)(*validator)->Validate;

                for (int i = 1; i < args.Length; i++)
                {
                    // Each password gets a fresh default policy; for example "Abcdef1!" prints
                    // Valid, as Module1Tests expects.
                    Console.WriteLine("\"" + args[i] + "\": " + validate(validator, args[i], new CasPasswordPolicyNET()));
                }
            }
            else if (args.Length > 1 && args[0] == "dialog")
            {
                // Enum.Parse matches the member name as typed and throws for a name that is not a
                // member, so a wrong usage word ends the program with an exception.
                EnumPasswordDialogUsageNET usage = (EnumPasswordDialogUsageNET)Enum.Parse(typeof(EnumPasswordDialogUsageNET), args[1]);
                // Without a third argument the dialog gets a null verifier.
                I2PasswordVerifierNET verifier = args.Length > 2 ? new HostPasswordVerifier(args[2]) : null;

                // Properties and policy are set before showPasswordDialog, so the dialog shows
                // with the current user name and a default policy.
                I2PasswordDialog** dialog = Module1.Create_PasswordDialog();
                ((delegate*<I2PasswordDialog**, CasPasswordDialogPropertiesNET, int>)(*dialog)->setPasswordDialogProperties)(dialog, new CasPasswordDialogPropertiesNET { m_userName = Environment.UserName });
                ((delegate*<I2PasswordDialog**, CasPasswordPolicyNET, int>)(*dialog)->setPasswordPolicy)(dialog, new CasPasswordPolicyNET());
                CasPasswordDialogResultNET result = ((delegate*<I2PasswordDialog**, EnumPasswordDialogUsageNET, I2PasswordVerifierNET, CasPasswordDialogResultNET>)(*dialog)->showPasswordDialog)(dialog, usage, verifier);

                Console.WriteLine("Result: " + result.m_result);
                Console.WriteLine("User name: " + result.m_userName);
                Console.WriteLine("Password: " + result.m_password);
                Console.WriteLine("New password: " + result.m_newPassword);
                Console.WriteLine("Checkbox: " + result.m_isCheckBoxChecked);
            }
            else
            {
                Console.WriteLine("Usage: Example validate <password>... | Example dialog <NewPassword|QueryPassword|ChangePassword> [current password]");
            }

            return Module1.SmileOnUnload();
        }
    }

    /// <summary>
    /// The host's own verifier: accepts only the current password it was given.
    /// </summary>
    internal class HostPasswordVerifier : I2PasswordVerifierNET
    {
        private string m_currentPassword;

        public HostPasswordVerifier(string currentPassword)
        {
            m_currentPassword = currentPassword;
        }

        public bool verifyPassword(string password)
        {
            // The == operator compares ordinally and case-sensitively, so "abc" does not verify a
            // current password of "ABC".
            return password == m_currentPassword;
        }
    }
}
