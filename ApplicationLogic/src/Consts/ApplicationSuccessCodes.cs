/*
 * Success codes as string constants, one numbered and two equal to their names.
 */
namespace ApplicationLogic.Consts;

public class ApplicationSuccessCodes
{
    public const string PhotoSaved = "SCC_1";
    public const string SaveSuccess = "SaveSuccess";
    public const string DraftDeleted = "DraftDeleted";
}
