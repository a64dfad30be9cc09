/*
 * Names tax method inputs, numbered from zero in order, with None first as the default.
 */
namespace ApplicationLogic.Enums
{
    public enum TaxMethodInput
    {
        None,
        Individually,
        Jointly,
        WithDeceased,
        SingleParent,
        Document,
        Electronic,
        MobileApp,
        MObywatel
    }
}
