/*
 * One table of action-to-path pairs is used both ways: For looks an action up and throws for any
 * action not in it, and TryGetAction matches an incoming address against the same table.
 */
using ApplicationLogic.Enums;

namespace ApplicationLogic.Helpers
{
    /// <summary>
    /// Maps migration token actions to paths on Centrum Melsarela (podatki.gov.pl)
    /// and recognizes those paths in incoming addresses.
    /// </summary>
    public static class CentrumMelsarelPaths
    {
        private const string loginPath = "/konto/login";

        private static readonly Dictionary<MigrationTokenAction, string> paths = new()
        {
            [MigrationTokenAction.Print] = "/konto/print",
            [MigrationTokenAction.CheckStatus] = "/konto/checkstatus"
        };

        public static string For(MigrationTokenAction action)
        {
            if (!paths.TryGetValue(action, out var path))
                throw new ArgumentOutOfRangeException(nameof(action), action, null);
            return path;
        }

        /// <summary>
        /// The base loses trailing slashes, so a base ending in / still gives one slash before
        /// /konto/login. A null base yields just the path, because null concatenates as empty.
        /// </summary>
        public static string LoginUrl(string? baseUrl) =>
            baseUrl?.TrimEnd('/') + loginPath;

        public static bool TryGetAction(Uri uri, out MigrationTokenAction action)
        {
            // AbsolutePath throws on a relative Uri, so the raw string is used for those. Query
            // and fragment are then cut and a trailing slash dropped, so "/konto/print/?x=1"
            // matches Print.
            var path = uri.IsAbsoluteUri ? uri.AbsolutePath : uri.OriginalString;
            path = path.Split('?', '#')[0].TrimEnd('/');

            foreach (var (a, p) in paths)
            {
                if (string.Equals(path, p, StringComparison.OrdinalIgnoreCase))
                {
                    action = a;
                    return true;
                }
            }

            // Default is returned on no match, so callers must check the bool.
            action = MigrationTokenAction.Default;
            return false;
        }
    }
}
