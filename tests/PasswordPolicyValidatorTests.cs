/*
 * Pins down the behaviour of CasPasswordPolicyValidatorNET.Validate. It covers the order in which
 * rules are checked, since only the first broken rule is reported, and the answer for null or
 * blank input. It also shows that limits of zero or less switch a rule off, how spaces count
 * toward special characters, and that the allowed-character setting is a regex character class.
 * Defaults come from a new CasPasswordPolicyNET.
 */
using asPasswordDialog_NET;
using Xunit;

namespace asPasswordDialog_NET.Tests
{
    public class PasswordPolicyValidatorTests
    {
        [Theory]
        [InlineData("Abcdef1!", EnumPasswordValidatorResultNET.Valid)]
        // each password also breaks every rule after the expected one
        [InlineData("ab", EnumPasswordValidatorResultNET.Invalid_minPasswordLength)]
        [InlineData("abcdefgh", EnumPasswordValidatorResultNET.Invalid_minUpperCaseChars)]
        [InlineData("ABCDEFGH", EnumPasswordValidatorResultNET.Invalid_minLowerCaseChars)]
        [InlineData("Abcdefgh", EnumPasswordValidatorResultNET.Invalid_minNumbers)]
        [InlineData("Abcdefg1", EnumPasswordValidatorResultNET.Invalid_minSpecialChars)]
        public void Validate_DefaultPolicy_ReturnsFirstBrokenRule(string password, EnumPasswordValidatorResultNET expected)
        {
            // The cases imply a default minimum length above 2 and at most 8, and at least one
            // character of each kind required.
            Assert.Equal(expected, CasPasswordPolicyValidatorNET.Validate(password, new CasPasswordPolicyNET()));
        }

        [Fact]
        public void Validate_TooLongPassword_FailsMaxLengthBeforeCharacterRules()
        {
            // 101 letters break the maximum, so the default maximum is below 101; the
            // lowercase-only string also breaks the upper, number and special rules, yet the
            // maximum is what gets reported.
            Assert.Equal(EnumPasswordValidatorResultNET.Invalid_maxPasswordLength, CasPasswordPolicyValidatorNET.Validate(new string('a', 101), new CasPasswordPolicyNET()));
        }

        [Theory]
        [InlineData(null)]
        [InlineData("   ")]
        public void Validate_NullOrBlankPassword_IsInvalidInput(string password)
        {
            // "   " counts as blank, like null, so whitespace-only input is reported as bad input
            // rather than as a broken rule.
            Assert.Equal(EnumPasswordValidatorResultNET.Invalid_inputParameter, CasPasswordPolicyValidatorNET.Validate(password, new CasPasswordPolicyNET()));
        }

        [Fact]
        public void Validate_NullPolicy_IsInvalidInput()
        {
            Assert.Equal(EnumPasswordValidatorResultNET.Invalid_inputParameter, CasPasswordPolicyValidatorNET.Validate("Abcdef1!", null));
        }

        [Fact]
        public void Validate_LimitsOfZeroOrLess_TurnRulesOff()
        {
            CasPasswordPolicyNET policy = new CasPasswordPolicyNET
            {
                m_minPasswordLength = 0,
                m_maxPasswordLength = -1,
                m_minUpperCaseChars = 0,
                m_minLowerCaseChars = -1,
                m_minNumbers = 0,
                m_minSpecialChars = -1
            };

            // With every limit at 0 or -1, a single character and a 101-character string both
            // pass, so neither length bound applies.
            Assert.Equal(EnumPasswordValidatorResultNET.Valid, CasPasswordPolicyValidatorNET.Validate("x", policy));
            Assert.Equal(EnumPasswordValidatorResultNET.Valid, CasPasswordPolicyValidatorNET.Validate(new string('x', 101), policy));
        }

        [Theory]
        [InlineData("Abcdef1 ", 1, EnumPasswordValidatorResultNET.Invalid_minSpecialChars)]
        [InlineData("Abcdef1 !", 2, EnumPasswordValidatorResultNET.Valid)]
        [InlineData("Abcdef1!", 2, EnumPasswordValidatorResultNET.Invalid_minSpecialChars)]
        public void Validate_SpacesCountAsSpecialOnlyBesideAnother(string password, int minSpecialChars, EnumPasswordValidatorResultNET expected)
        {
            // Only the special-character minimum changes; the other limits keep their defaults,
            // which these passwords meet.
            CasPasswordPolicyNET policy = new CasPasswordPolicyNET { m_minSpecialChars = minSpecialChars };

            // "Abcdef1 " fails when one special character is required, so a lone space is not
            // counted. "Abcdef1 !" meets a minimum of two, so the space counts beside '!'.
            // "Abcdef1!" has only one and fails a minimum of two.
            Assert.Equal(expected, CasPasswordPolicyValidatorNET.Validate(password, policy));
        }

        [Theory]
        [InlineData("Abcdef1!", EnumPasswordValidatorResultNET.Valid)]
        [InlineData("Abcdef1?", EnumPasswordValidatorResultNET.Invalid_allowedChars)]
        // checked before the length rule
        [InlineData("?", EnumPasswordValidatorResultNET.Invalid_allowedChars)]
        public void Validate_AllowedCharsIsRegexCharacterClass(string password, EnumPasswordValidatorResultNET expected)
        {
            CasPasswordPolicyNET policy = new CasPasswordPolicyNET { m_allowedChars = "a-zA-Z0-9!" };

            // '?' lies outside the class a-zA-Z0-9!, so "Abcdef1?" fails. The one-character "?"
            // also breaks the default length, but the allowed-character result is reported, so
            // that check comes first.
            Assert.Equal(expected, CasPasswordPolicyValidatorNET.Validate(password, policy));
        }
    }
}
