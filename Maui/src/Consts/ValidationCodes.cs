/*
 * String constants for validation codes, where each value equals its own constant name because it
 * is set with nameof.
 */
namespace Maui.Consts;

public static class ValidationCodes
{
  /// <summary>
  /// For example, MinLength holds the string "MinLength", so renaming a constant also changes the
  /// value stored or compared elsewhere.
  /// </summary>
  public const string MinLength = nameof(MinLength);
  public const string MaxLength = nameof(MaxLength);
  public const string InvalidFormat = nameof(InvalidFormat);
  public const string Required = nameof(Required);
  public const string NoWhitespace = nameof(NoWhitespace);
  public const string EmailMaxLength = nameof(EmailMaxLength);
  public const string EmailInvalid = nameof(EmailInvalid);
  public const string PasswordMaxLength = nameof(PasswordMaxLength);
  public const string PasswordMinLength = nameof(PasswordMinLength);
  public const string PasswordNoWhitespace = nameof(PasswordNoWhitespace);
  public const string PasswordDoNotMatch = nameof(PasswordDoNotMatch);
}
