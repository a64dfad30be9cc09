/*
 * Declares extracting a raw YUV frame from a platform image. It also declares packing the Y, U and
 * V planes into caller-supplied byte arrays passed by ref and exposed as spans.
 */
using Maui.Models;

namespace Maui.Abstraction;

public interface IFrameExtractor<TImage>
{
    RawYuvFrame ExtractRaw(TImage image);
    void PackPlanes(
        RawYuvFrame frame,
        ref byte[] yPacked,
        ref byte[] uPacked,
        ref byte[] vPacked,
        out Span<byte> ySpan,
        out Span<byte> uSpan,
        out Span<byte> vSpan);
}
