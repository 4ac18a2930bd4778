/*
 * Implemented by CasPasswordDialogNET. The caller configures properties and policy, then shows the
 * dialog; the verifier may be omitted.
 */
namespace asPasswordDialog_NET
{
    public interface I2PasswordDialogNET
    {
        int setPasswordDialogProperties(CasPasswordDialogPropertiesNET dialogProperties);

        int setPasswordPolicy(CasPasswordPolicyNET passwordPolicy);

        CasPasswordDialogResultNET showPasswordDialog(EnumPasswordDialogUsageNET dialogUsage, I2PasswordVerifierNET passwordVerifier = null);
    }
}
