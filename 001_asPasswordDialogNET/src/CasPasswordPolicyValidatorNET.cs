/*
 * Checks a password against a policy one rule at a time and returns the code of the first rule
 * that fails, or Valid. The order is allowed characters, minimum and maximum length, then counts
 * of upper-case letters, lower-case letters, digits and other characters. Because of this order,
 * the dialog reports only one problem per attempt, and a password that breaks several rules shows
 * the earliest one.
 */
using System;
using System.Linq;
using System.Text.RegularExpressions;

namespace asPasswordDialog_NET
{
    public class CasPasswordPolicyValidatorNET
    {
        public static EnumPasswordValidatorResultNET Validate(string password, CasPasswordPolicyNET passwordPolicy)
        {
            // An empty or whitespace-only password is reported as bad input rather than as a
            // length failure.
            if (string.IsNullOrWhiteSpace(password) || passwordPolicy == null)
            {
                return EnumPasswordValidatorResultNET.Invalid_inputParameter;
            }

            if (!string.IsNullOrWhiteSpace(passwordPolicy.m_allowedChars))
            {
                // The allowed characters are placed into a regex character class as written, so a
                // value such as "a-z0-9" is read as ranges. Every character of the password must
                // fall inside the class.
                if (!new Regex(@"^[" + passwordPolicy.m_allowedChars + "]+$").IsMatch(password))
                {
                    return EnumPasswordValidatorResultNET.Invalid_allowedChars;
                }
            }

            if (passwordPolicy.m_minPasswordLength > 0)
            {
                if (password.Length < passwordPolicy.m_minPasswordLength)
                {
                    return EnumPasswordValidatorResultNET.Invalid_minPasswordLength;
                }
            }

            if (passwordPolicy.m_maxPasswordLength > 0)
            {
                if (password.Length > passwordPolicy.m_maxPasswordLength)
                {
                    return EnumPasswordValidatorResultNET.Invalid_maxPasswordLength;
                }
            }

            if (passwordPolicy.m_minUpperCaseChars > 0)
            {
                // Only ASCII A to Z count here, so a letter such as Ä does not count as upper
                // case. The same applies to the lower-case and digit checks below.
                if (new Regex(@"[A-Z]").Matches(password).Count < passwordPolicy.m_minUpperCaseChars)
                {
                    return EnumPasswordValidatorResultNET.Invalid_minUpperCaseChars;
                }
            }

            if (passwordPolicy.m_minLowerCaseChars > 0)
            {
                if (new Regex(@"[a-z]").Matches(password).Count < passwordPolicy.m_minLowerCaseChars)
                {
                    return EnumPasswordValidatorResultNET.Invalid_minLowerCaseChars;
                }
            }

            if (passwordPolicy.m_minNumbers > 0)
            {
                if (new Regex(@"[0-9]").Matches(password).Count < passwordPolicy.m_minNumbers)
                {
                    return EnumPasswordValidatorResultNET.Invalid_minNumbers;
                }
            }

            if (passwordPolicy.m_minSpecialChars > 0)
            {
                // Special means any character that is not a letter or digit, including spaces.
                // This check fails whenever the password's special characters are all whitespace.
                // For example, "Abc def1" fails even with a minimum of 1, because its only special
                // character is a space.
                string allowedSpecialChars = new string(password.Where(c => !char.IsLetterOrDigit(c)).Distinct().ToArray());

                if (String.IsNullOrWhiteSpace(allowedSpecialChars))
                {
                    return EnumPasswordValidatorResultNET.Invalid_minSpecialChars;
                }

                // Spaces count toward the minimum here. For example, with a minimum of 2,
                // "Abcdefg1!" has one special character and fails, while "Ab! cdef1" has two and
                // passes.
                if (password.Count(c => !char.IsLetterOrDigit(c)) < passwordPolicy.m_minSpecialChars)
                {
                    return EnumPasswordValidatorResultNET.Invalid_minSpecialChars;
                }
            }

            return EnumPasswordValidatorResultNET.Valid;
        }
    }
}
