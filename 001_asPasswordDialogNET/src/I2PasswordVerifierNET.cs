/*
 * Checks the current password typed into the dialog. A false result counts as a failed try.
 */
using System;

namespace asPasswordDialog_NET
{
    public interface I2PasswordVerifierNET
    {
        Boolean verifyPassword(String password);
    }
}
