/*
 * Login and registration response shapes pairing outcome flags with an optional ApiMessage.
 */
using ApplicationLogic.Enums;
using ApplicationLogic.Models;

namespace Infrastructure.Models;

public class PitProLoginResponse
{
	/// <summary>
	/// These flags are separate; nothing here makes them mutually exclusive.
	/// </summary>
	public bool LoggedIn { get; init; }
	public bool MFARequired { get; init; }
	public bool ActivationRequired { get; init; }
	public ApiMessage? Error { get; init; }
	public LoginFailure Failure { get; init; }
}

public class PitProRegisterResponse
{
	public bool Registered { get; init; }
	public ApiMessage? Error { get; init; }
}
