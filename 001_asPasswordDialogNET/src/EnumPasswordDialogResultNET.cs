/*
 * Dialog outcome. Undefined remains only until showPasswordDialog assigns a result.
 */
namespace asPasswordDialog_NET
{
    public enum EnumPasswordDialogResultNET
    {
        Undefined = -1,
        OK = 0,
        Canceled = 1,
        MaxRetryCountExceeded = 2
    }
}
