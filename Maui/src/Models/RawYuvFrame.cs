/*
 * Carries the Y, U and V planes of one frame with their row strides, pixel strides and byte
 * counts. Consumers read the planes through these strides, and Dispose hands the arrays back to
 * the shared pool.
 */
using System.Buffers;

namespace Maui.Models;

/// <summary>
/// YUV frame data.
/// Owns its buffers and returns them to the pool when disposed.
/// </summary>
public sealed class RawYuvFrame(
    byte[] ySrc,
    byte[] uSrc,
    byte[] vSrc,
    int width,
    int height,
    int yRowStride,
    int yPixelStride,
    int uvRowStride,
    int uvPixelStride,
    int ySize,
    int uSize,
    int vSize)
    : IDisposable
{
    public byte[] YSrc { get; } = ySrc;
    public byte[] USrc { get; } = uSrc;
    public byte[] VSrc { get; } = vSrc;
    public int Width { get; } = width;
    public int Height { get; } = height;
    public int YRowStride { get; } = yRowStride;
    public int YPixelStride { get; } = yPixelStride;
    public int UVRowStride { get; } = uvRowStride;
    public int UVPixelStride { get; } = uvPixelStride;
    public int YSize { get; } = ySize;
    public int USize { get; } = uSize;
    public int VSize { get; } = vSize;

    public void Dispose()
    {
        // U and V may be null, as in a frame that has only a Y plane. After disposal no plane
        // array may be read, since the pool can hand it out again.
        ArrayPool<byte>.Shared.Return(YSrc);
        if (USrc != null) ArrayPool<byte>.Shared.Return(USrc);
        if (VSrc != null) ArrayPool<byte>.Shared.Return(VSrc);
    }
}
