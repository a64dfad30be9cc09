/*
 * Byte enum with implicit values running from None at 0 to ePit at 4.
 */
namespace Common.Forms
{
    public enum ZrodloDanych : byte
    {
        None,
        Manual,
        OCR,
        PDF,
        ePit
    }
}
