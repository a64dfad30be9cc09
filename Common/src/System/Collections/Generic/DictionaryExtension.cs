/*
 * Provides Add overloads for string-keyed dictionaries that skip a null or empty validator list
 * instead of adding an entry. The string-valued versions join the validators into one text. A
 * duplicate field still throws from Dictionary.Add.
 */
using System.Collections.Generic;
using System.Linq;

namespace System.Collections.Generic
{
  public static class DictionaryExtension
  {
    public static void Add(this Dictionary<string, string[]> dictionary, string field, string[] validators)
    {
      if (validators == null || validators.Length == 0)
      {
        return;
      }
      dictionary.Add(field, validators);
    }

    public static void Add(this Dictionary<string, string[]> dictionary, string field, IEnumerable<string> validators)
    {
      // ?. passes null on instead of calling ToArray on it, and the sequence is enumerated only
      // once.
      Add(dictionary, field, validators?.ToArray());
    }

    public static void Add(this Dictionary<string, string> dictionary, string field, string[] validators)
    {
      if (validators == null || validators.Length == 0)
      {
        return;
      }

      // For ["a", "b"] the result is "a", two newlines, then "b", which leaves a blank line
      // between messages.
      var validationString =
        string.Join(Environment.NewLine + Environment.NewLine, validators);
      dictionary.Add(field, validationString);
    }

    public static void Add(this Dictionary<string, string> dictionary, string field, IEnumerable<string> validators)
    {
      Add(dictionary, field, validators?.ToArray());
    }
  }
}
