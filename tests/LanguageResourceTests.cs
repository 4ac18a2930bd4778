/*
 * Checks that each bundled language file, read from the dialog assembly's "g" resources, holds
 * non-blank text for every key in a fixed list, each as a direct child of the Language root. The
 * theory runs once per language file.
 */
using System.Resources;
using System.Xml;
using Xunit;

namespace asPasswordDialog_NET.Tests
{
    public class LanguageResourceTests
    {
        [Theory]
        [InlineData("src/resource/resource_de-de.xml")]
        [InlineData("src/resource/resource_en-us.xml")]
        public void LanguageFile_HoldsEveryKeyTheDialogReads(string resourceName)
        {
            ResourceManager resources = new ResourceManager("asPasswordDialog_NET.g", typeof(CasPasswordDialogNET).Assembly);
            XmlDocument document = new XmlDocument();
            document.Load(resources.GetStream(resourceName));

            foreach (string key in new[] { "BtnCancel", "BtnOK", "ErrorInvalidAllowedChars", "ErrorInvalidMaxPasswordLength", "ErrorInvalidMinLowerCaseChars",
                "ErrorInvalidMinNumbers", "ErrorInvalidMinPasswordLength", "ErrorInvalidMinSpecialChars", "ErrorInvalidMinUpperCaseChars", "ErrorInvalidPassword",
                "ErrorMaxRetries", "ErrorPasswordIdentical", "ErrorPasswordMismatch", "ErrorWrongPasswordOrUsername", "TitleChangePassword", "TitleNewPassword",
                "TitleQueryPassword", "TxtCheckBox", "TxtConfirmPassword", "TxtInfo", "TxtNewPassword", "TxtOldPassword", "TxtPassword", "TxtUserName" })
            {
                XmlNode node = document.SelectSingleNode("/Language/" + key);
                // A missing node gives null through ?., so missing and blank text both fail, and
                // passing the key as the message names which key failed.
                Assert.False(string.IsNullOrWhiteSpace(node?.InnerText), key);
            }
        }
    }
}
