/*
 * Warning code constants, at present a single numbered WRN_ value.
 */
namespace ApplicationLogic.Consts;

public class ApplicationWarningCodes
{
    public const string ConnectionLost = "WRN_1";
}
