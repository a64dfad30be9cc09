/*
 * Five notice kinds with implicit values 0 (Info) through 4 (Loading).
 */
namespace SharedInterface.Enums;

public enum NoticeVariant
{
    Info,
    Warning,
    Success,
    Error,
    Loading
}
