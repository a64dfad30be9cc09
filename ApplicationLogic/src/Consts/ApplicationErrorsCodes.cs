/*
 * Error codes kept as string constants: seven use a numbered ERR_ form, while SaveError and
 * DraftDeleteError hold values equal to their own names.
 */
namespace ApplicationLogic.Consts;

public class ApplicationErrorsCodes
{
    public const string PhotoTakeFailure = "ERR_1";
    public const string CameraAccessDenied = "ERR_2";
    public const string SensorPermissionReadFailure = "ERR_3";
    public const string PhotoSaveFailure = "ERR_4";
    public const string CameraNotAvailable = "ERR_5";
    public const string PhotoProcessFailure = "ERR_6";
    public const string PdfProcessFailure = "ERR_7";
    public const string SaveError = "SaveError";
    public const string DraftDeleteError = "DraftDeleteError";
}
