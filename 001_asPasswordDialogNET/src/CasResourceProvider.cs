/*
 * Helpers that find the XmlDataProvider resource named LanguageResourceProvider on a control,
 * point it at a language XML file, and read entries under its Language root, either once as a
 * string or as a live binding. Every failure is caught and written to the console. Callers
 * therefore get null or an unbound Binding instead of an exception.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;

namespace asPasswordDialog_NET
{
    internal class CasResourceProvider
    {
        public static void LoadEmbeddedResource(FrameworkElement uiControl, string resourceFile)
        {
            try
            {
                XmlDataProvider xmlResourceProvider = (XmlDataProvider)uiControl.FindResource("LanguageResourceProvider");
                // Setting Source makes the provider load that file. All lookups below expect its
                // root element to be Language.
                xmlResourceProvider.Source = new Uri(resourceFile, UriKind.Relative);
            }
            catch (Exception)
            {
                Console.WriteLine("ERROR: resource file not found!");
            }
        }

        public static string GetResourceString(FrameworkElement uiControl, string resourceName)
        {
            string resourceString = null;

            try
            {
                XmlDataProvider xmlResourceProvider = (XmlDataProvider)uiControl.FindResource("LanguageResourceProvider");
                // Reads the element named resourceName once. If the document is not loaded yet or
                // the element is missing, the exception is caught and null is returned.
                resourceString = xmlResourceProvider.Document.SelectSingleNode(@"/Language/" + resourceName).InnerText;

            }
            catch (Exception)
            {
                Console.WriteLine("ERROR: resource string not found!");
            }

            return resourceString;
        }

        public static Binding GetResourceBinding(FrameworkElement uiControl, string resourceName)
        {
            Binding resourceBinding = new Binding();

            try
            {
                resourceBinding.Source = (XmlDataProvider)uiControl.FindResource("LanguageResourceProvider");
                // Unlike GetResourceString, this binding follows the provider, so bound text
                // updates when the language document loads or changes.
                resourceBinding.XPath = @"/Language/" + resourceName;
            }
            catch (Exception)
            {
                Console.WriteLine("ERROR: resource string not found!");
            }

            return resourceBinding;
        }
    }
}
