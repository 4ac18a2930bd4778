namespace asPasswordDialogCLR
{
    internal struct iy
    {
    }

    internal struct je
    {
    }

    internal struct ji
    {
    }
}

/// <summary>
/// The entry table of a password dialog object. The object's first slot points to it, and each
/// entry takes the object as its first parameter. The entries are kept as void* and cast at the
/// call, since Mono 6.8 crashes loading a struct whose fields are function-pointer types.
/// </summary>
internal unsafe struct I2PasswordDialog
{
    // delegate*<I2PasswordDialog**, CasPasswordDialogPropertiesNET, int>
    internal void* setPasswordDialogProperties;
    // delegate*<I2PasswordDialog**, CasPasswordPolicyNET, int>
    internal void* setPasswordPolicy;
    // delegate*<I2PasswordDialog**, EnumPasswordDialogUsageNET, I2PasswordVerifierNET, CasPasswordDialogResultNET>
    internal void* showPasswordDialog;
}

/// <summary>
/// The entry table of a password policy validator object, laid out as I2PasswordDialog.
/// </summary>
internal unsafe struct I2PasswordPolicyValidator
{
    // delegate*<I2PasswordPolicyValidator**, string, CasPasswordPolicyNET, EnumPasswordValidatorResultNET>
    internal void* Validate;
}

internal static partial class Module1
{
    /// <summary>
    /// The version that SmileQueryVersion reports, as null-terminated text.
    /// </summary>
    internal static unsafe sbyte* aje = (sbyte*)System.Runtime.InteropServices.Marshal.StringToHGlobalAnsi("20.5.0.0");

    private static unsafe I2PasswordDialog* m_passwordDialogTable;
    private static unsafe I2PasswordPolicyValidator* m_passwordPolicyValidatorTable;

    /// <summary>
    /// Loads a missing assembly from the folder that holds this plug-in; null when it is not there.
    /// </summary>
    internal static System.Reflection.Assembly LoadAssemblyFromSmileFolder(object sender, System.ResolveEventArgs args)
    {
        string folder = System.IO.Path.GetDirectoryName(typeof(Module1).Assembly.Location);
        string file = System.IO.Path.Combine(folder, new System.Reflection.AssemblyName(args.Name).Name + ".dll");

        if (!System.IO.File.Exists(file))
        {
            return null;
        }

        return System.Reflection.Assembly.LoadFrom(file);
    }

    /// <summary>
    /// Makes a dialog object: the table pointer, then the jd slot that holds the dialog.
    /// </summary>
    internal static unsafe I2PasswordDialog** axf(int unused)
    {
        if (m_passwordDialogTable == null)
        {
            I2PasswordDialog* table = (I2PasswordDialog*)System.Runtime.InteropServices.Marshal.AllocHGlobal(sizeof(I2PasswordDialog));
            table->setPasswordDialogProperties = (delegate*<I2PasswordDialog**, asPasswordDialog_NET.CasPasswordDialogPropertiesNET, int>)&SetPasswordDialogProperties;
            table->setPasswordPolicy = (delegate*<I2PasswordDialog**, asPasswordDialog_NET.CasPasswordPolicyNET, int>)&SetPasswordPolicy;
            table->showPasswordDialog = (delegate*<I2PasswordDialog**, asPasswordDialog_NET.EnumPasswordDialogUsageNET, asPasswordDialog_NET.I2PasswordVerifierNET, asPasswordDialog_NET.CasPasswordDialogResultNET>)&ShowPasswordDialog;
            m_passwordDialogTable = table;
        }

        I2PasswordDialog** self = (I2PasswordDialog**)System.Runtime.InteropServices.Marshal.AllocHGlobal(sizeof(I2PasswordDialog*) + sizeof(jd));
        *self = m_passwordDialogTable;
        SetDialog(AllocDialogHandle((jd*)(self + 1)), new asPasswordDialog_NET.CasPasswordDialogNET());
        return self;
    }

    internal static unsafe int SetPasswordDialogProperties(I2PasswordDialog** self, asPasswordDialog_NET.CasPasswordDialogPropertiesNET dialogProperties)
    {
        return GetDialog((jd*)(self + 1)).setPasswordDialogProperties(dialogProperties);
    }

    internal static unsafe int SetPasswordPolicy(I2PasswordDialog** self, asPasswordDialog_NET.CasPasswordPolicyNET passwordPolicy)
    {
        return GetDialog((jd*)(self + 1)).setPasswordPolicy(passwordPolicy);
    }

    internal static unsafe asPasswordDialog_NET.CasPasswordDialogResultNET ShowPasswordDialog(I2PasswordDialog** self, asPasswordDialog_NET.EnumPasswordDialogUsageNET dialogUsage, asPasswordDialog_NET.I2PasswordVerifierNET passwordVerifier)
    {
        return GetDialog((jd*)(self + 1)).showPasswordDialog(dialogUsage, passwordVerifier);
    }

    /// <summary>
    /// Makes a validator object, which holds only its table pointer.
    /// </summary>
    internal static unsafe I2PasswordPolicyValidator** awh(int unused)
    {
        if (m_passwordPolicyValidatorTable == null)
        {
            I2PasswordPolicyValidator* table = (I2PasswordPolicyValidator*)System.Runtime.InteropServices.Marshal.AllocHGlobal(sizeof(I2PasswordPolicyValidator));
            table->Validate = (delegate*<I2PasswordPolicyValidator**, string, asPasswordDialog_NET.CasPasswordPolicyNET, asPasswordDialog_NET.EnumPasswordValidatorResultNET>)&Validate;
            m_passwordPolicyValidatorTable = table;
        }

        I2PasswordPolicyValidator** self = (I2PasswordPolicyValidator**)System.Runtime.InteropServices.Marshal.AllocHGlobal(sizeof(I2PasswordPolicyValidator*));
        *self = m_passwordPolicyValidatorTable;
        return self;
    }

    internal static unsafe asPasswordDialog_NET.EnumPasswordValidatorResultNET Validate(I2PasswordPolicyValidator** self, string password, asPasswordDialog_NET.CasPasswordPolicyNET passwordPolicy)
    {
        return asPasswordDialog_NET.CasPasswordPolicyValidatorNET.Validate(password, passwordPolicy);
    }
}
