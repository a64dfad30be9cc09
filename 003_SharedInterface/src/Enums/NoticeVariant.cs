namespace SharedInterface.Enums;

public enum NoticeVariant
{
    Info,
    Warning
}
