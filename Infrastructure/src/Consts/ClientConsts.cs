/*
 * Holds one string constant whose value matches its own name.
 */
namespace Infrastructure.Consts
{
    internal class ClientConsts
    {
        public const string PrineLorMobile = @"PrineLorMobile";
    }
}
