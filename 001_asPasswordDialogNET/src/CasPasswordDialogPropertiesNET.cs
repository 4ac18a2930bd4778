/*
 * Display options the window reads when it is built: title, prefilled user name, info text, check
 * box, language and retry limit.
 */
namespace asPasswordDialog_NET
{
    public class CasPasswordDialogPropertiesNET
    {
        public string m_Title = null;

        public string m_userName = null;

        public string m_infoText = null;

        public bool m_isUserNameEnabled = false;

        public bool m_showCheckBox = false;

        public bool m_isCheckBoxChecked = false;

        /// <summary>
        /// A negative value disables the retry limit.
        /// </summary>
        public int m_maxRetryCount = 3;

        public string m_language = null;
    }
}
