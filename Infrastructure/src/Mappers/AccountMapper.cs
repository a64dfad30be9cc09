/*
 * Converts protocol migration token actions into application account actions.
 */
using ApplicationLogic.Enums;
using Common.Protocol;

namespace Infrastructure.Mappers;

internal static class AccountMapper
{
	/// <summary>
	/// Maps each of the five known values to the same-named AccountAction; any other value,
	/// including an undefined cast, throws NotImplementedException.
	/// </summary>
	public static AccountAction GetAction(this MigrationTokenAction tokenAction) => tokenAction switch
	{
		MigrationTokenAction.Print => AccountAction.Print,
		MigrationTokenAction.CheckStatus => AccountAction.CheckStatus,
		MigrationTokenAction.Activation => AccountAction.Activation,
		MigrationTokenAction.MFAToken => AccountAction.MFAToken,
		MigrationTokenAction.ResetPassword => AccountAction.ResetPassword,
		
		_ => throw new NotImplementedException($"Migration token action {tokenAction} not implemented.")
	};
}
