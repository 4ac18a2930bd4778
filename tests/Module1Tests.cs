/*
 * Drives Module1 as a host would: it creates objects and calls them through their entry tables,
 * loads assemblies from beside the plug-in and checks that the version number and version text
 * agree.
 */
using System;
using System.IO;
using System.Reflection;
using System.Threading.Tasks;
using Xunit;

namespace asPasswordDialog_NET.Tests
{
    public class Module1Tests
    {
        [Fact]
        public unsafe void Create_PasswordPolicyValidator_ValidateEntryValidates()
        {
            I2PasswordPolicyValidator** validator = Module1.Create_PasswordPolicyValidator();
            var validate = (delegate*<I2PasswordPolicyValidator**, string, CasPasswordPolicyNET, EnumPasswordValidatorResultNET>)(*validator)->Validate;

            Assert.Equal(EnumPasswordValidatorResultNET.Valid, validate(validator, "Abcdef1!", new CasPasswordPolicyNET()));
            // "Abcdefg!" has upper, lower and special characters but no digit, so the default
            // policy fails it at the numbers rule.
            Assert.Equal(EnumPasswordValidatorResultNET.Invalid_minNumbers, validate(validator, "Abcdefg!", new CasPasswordPolicyNET()));
        }

        [Fact]
        public void Create_PasswordDialog_WorksOnAWorkerThread()
        {
            // A thread-pool thread runs in the multi-threaded apartment, as a host's worker does.
            int result = Task.Run(() =>
            {
                unsafe
                {
                    I2PasswordDialog** dialog = Module1.Create_PasswordDialog();

                    // .Result blocks until the worker ends and rethrows any failure from it; the
                    // two setter codes are summed, and the sum is checked against 0.
                    return ((delegate*<I2PasswordDialog**, CasPasswordDialogPropertiesNET, int>)(*dialog)->setPasswordDialogProperties)(dialog, new CasPasswordDialogPropertiesNET())
                        + ((delegate*<I2PasswordDialog**, CasPasswordPolicyNET, int>)(*dialog)->setPasswordPolicy)(dialog, new CasPasswordPolicyNET());
                }
            }).Result;

            Assert.Equal(0, result);
        }

        [Fact]
        public void SmileOnLoad_ResolvesAssembliesFromThePluginFolder()
        {
            Assert.Equal(0, Module1.SmileOnLoad());

            // Only the simple name is taken from the full display name, so this looks for
            // asPasswordDialog_NET.dll beside the plug-in; the sender is unused, so null is fine.
            Assembly dialogAssembly = Module1.LoadAssemblyFromSmileFolder(null, new ResolveEventArgs("asPasswordDialog_NET, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null"));

            Assert.Equal("asPasswordDialog_NET", dialogAssembly.GetName().Name);
            Assert.Equal(Path.GetDirectoryName(typeof(Module1).Assembly.Location), Path.GetDirectoryName(dialogAssembly.Location));
            // With no such file the handler returns null rather than throwing.
            Assert.Null(Module1.LoadAssemblyFromSmileFolder(null, new ResolveEventArgs("NoSuchAssembly")));
        }

        [Fact]
        public unsafe void SmileQueryVersionString_NamesSmileQueryVersion()
        {
            int version = Module1.SmileQueryVersion();

            // The number packs one version part per byte, with the major part highest: for example
            // 0x14050000 gives 20.5.0.0.
            Assert.Equal(new Version(version >> 24, (version >> 16) & 0xFF, (version >> 8) & 0xFF, version & 0xFF).ToString(), new string(Module1.SmileQueryVersionString()));
        }
    }
}
