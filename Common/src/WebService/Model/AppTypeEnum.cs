/*
 * Application kinds numbered 0 to 7; an unset value reads as Desktop, which is zero.
 */
namespace Common.WebService.Model
{
    public enum AppTypeEnum
    {
        Desktop = 0,
        Web = 1,
        Service = 2,
        Widget = 3,
        StatusPit = 4,
        Mobile = 5,
        ProTk = 6,
        StandardTk = 7
    }
}
