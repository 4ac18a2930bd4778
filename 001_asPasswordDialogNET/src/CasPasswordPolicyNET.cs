/*
 * Password rules checked by CasPasswordPolicyValidatorNET. A blank allowed-characters string, or a
 * count or length of zero or less, turns that rule off.
 */
namespace asPasswordDialog_NET
{
    public class CasPasswordPolicyNET
    {
        public string m_allowedChars = null;

        public int m_minPasswordLength = 8;

        public int m_maxPasswordLength = 100;

        public int m_minUpperCaseChars = 1;

        public int m_minLowerCaseChars = 1;

        public int m_minNumbers = 1;

        public int m_minSpecialChars = 1;
    }
}
