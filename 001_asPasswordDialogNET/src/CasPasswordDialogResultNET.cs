/*
 * Outcome of showPasswordDialog. The text fields are filled only when m_result is OK and are null
 * otherwise.
 */
namespace asPasswordDialog_NET
{
    public class CasPasswordDialogResultNET
    {
        public string m_userName = null;

        public string m_password = null;

        public string m_newPassword = null;

        public bool m_isCheckBoxChecked = false;

        public EnumPasswordDialogResultNET m_result = EnumPasswordDialogResultNET.Undefined;
    }
}
