/*
 * Defines a dropdown entry of key, display value and priority flag, plus extensions that build
 * option lists with priority entries first. The ordering overloads yield every priority item as an
 * Option flagged true, then each remaining item whose value or key is not among the priorities;
 * null inputs act as empty. All of them are iterators, so the inputs are read only when the result
 * is enumerated.
 */
using System.Collections.Generic;
using System.Linq;

namespace Common.Wizards
{
    public readonly struct Option
    {
        public string Key { get; }

        public string Value { get; }

        public bool Priority { get; }

        /// <summary>
        /// The parameters share the property names, so this. is needed to reach the properties.
        /// </summary>
        public Option(string Key, string Value, bool Priority)
        {
            this.Key = Key;
            this.Value = Value;
            this.Priority = Priority;
        }

        public Option(string key, string value) : this(key, value, false)
        {

        }
    }

    public static class OptionExtensions
    {
        /// <summary>
        /// Despite the name, every pair becomes a non-priority option, in input order.
        /// </summary>
        public static IEnumerable<Option> ToPriorityOptions(this IEnumerable<KeyValuePair<string, string>> pairs)
        {
            foreach (var pair in pairs ?? System.Array.Empty<KeyValuePair<string, string>>()) {
                yield return new Option(pair.Key, pair.Value);
            }
        }

        /// <summary>
        /// Example: allOptions [A, B, C] with priority [C] yields C (priority), A, B; a priority
        /// absent from allOptions still appears first.
        /// </summary>
        public static IEnumerable<Option> ToPriorityOptions
            (this IEnumerable<string> allOptions, IReadOnlyList<string> priorityOptions)
        {
            foreach (var priority in priorityOptions ?? System.Array.Empty<string>()) {
                yield return new Option(priority, priority, true);
            }

            foreach (var option in allOptions ?? System.Array.Empty<string>()) {
                if (priorityOptions == null || !priorityOptions.Contains(option)) {
                    yield return new Option(option, option);
                }
            }
        }

        public static IEnumerable<Option> ToPriorityOptions
            (this IEnumerable<Option> allOptions, IReadOnlyList<string> priorityOptions)
        {
            foreach (var priority in priorityOptions ?? System.Array.Empty<string>()) {
                yield return new Option(priority, priority, true);
            }

            foreach (var option in allOptions ?? System.Array.Empty<Option>()) {
                var ex = priorityOptions != null && priorityOptions.Any(priority => priority == option.Key);
                if (!ex) {
                    yield return option;
                }
            }
        }

        public static IEnumerable<Option> ToPriorityOptions
            (this IEnumerable<Option> allOptions, IReadOnlyList<Option> priorityOptions)
        {
            // Each priority is rebuilt with Priority true, whatever its own flag. Matching is by
            // Key only, so an option sharing a priority's Key is dropped even if its Value
            // differs.
            foreach (var priority in priorityOptions ?? System.Array.Empty<Option>()) {
                yield return new Option(priority.Key, priority.Value, true);
            }

            foreach (var option in allOptions ?? System.Array.Empty<Option>()) {
                var ex = priorityOptions != null && priorityOptions.Any(priority => priority.Key == option.Key);
                if (!ex) {
                    yield return option;
                }
            }
        }
    }
}
