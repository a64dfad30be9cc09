/*
 * Maps a string to the AccountAction member whose Description attribute matches it, ignoring case,
 * by scanning the enum's public fields through reflection. Unmatched strings give
 * AccountAction.Default.
 */
using System;
using System.ComponentModel;
using System.Reflection;

namespace Common.Protocol;

public static class AccountActionExtension
{
    public static AccountAction ToAccountAction(this string path)
    {
        foreach (FieldInfo fieldInfo in typeof(AccountAction).GetFields())
        {
            DescriptionAttribute description = fieldInfo.GetCustomAttribute<DescriptionAttribute>();
            // A null path throws on the first field that has a description.
            if (description != null && path.Equals(description.Description, StringComparison.OrdinalIgnoreCase))
            {
                return (AccountAction)fieldInfo.GetValue(null);
            }
        }
        return AccountAction.Default;
    }
}
