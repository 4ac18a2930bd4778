/*
 * Results of CasPasswordPolicyValidatorNET.Validate. It never returns Undefined, and each Invalid_
 * code names the first check that failed.
 */
namespace asPasswordDialog_NET
{
    public enum EnumPasswordValidatorResultNET
    {
        Undefined = -1,
        Valid = 0,
        Invalid_inputParameter,
        Invalid_allowedChars,
        Invalid_minPasswordLength,
        Invalid_maxPasswordLength,
        Invalid_minUpperCaseChars,
        Invalid_minLowerCaseChars,
        Invalid_minNumbers,
        Invalid_minSpecialChars
    }
}
