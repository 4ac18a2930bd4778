/*
 * Selects which input fields the window shows and which header it uses.
 */
namespace asPasswordDialog_NET
{
    public enum EnumPasswordDialogUsageNET
    {
        NewPassword = 0,
        QueryPassword = 1,
        ChangePassword = 2
    }
}
