/*
 * The message includes the URI's host and full text; a null URI throws.
 */
namespace Common.Exceptions;

public class CustomNotFoundException : Exception
{
    public CustomNotFoundException(Uri uri) : base($"Custom not found for {uri.Host}: {uri}") { }
}
