/*
 * Holds candidate names and surnames as read-only collections, with one shared empty instance.
 */
namespace ApplicationLogic.Models
{
    public sealed record NameHints(IReadOnlyCollection<string> Names, IReadOnlyCollection<string> Surnames)
    {
        public static readonly NameHints Empty = new(Array.Empty<string>(), Array.Empty<string>());

        /// <summary>
        /// True only when both collections have zero items, so one nonempty list makes it false.
        /// </summary>
        public bool IsEmpty => Names.Count == 0 && Surnames.Count == 0;
    }
}
