/*
 * Handles one particular custom, recognised by its DistributionId, whose instances carry a name
 * taken from the request URL. CheckAssembly is called by CustomLoader for every loaded custom. For
 * the matching one, it stores the assembly and the reflected SetName and GetName methods in static
 * fields and self-tests them. TryGetCustomInstance and GetName rely on that state, so
 * CheckAssembly must have run for the matching custom first.
 */
using Common.Custom;
using System;
using System.Reflection;

namespace VELDANIA.Custom
{
    public static class CustomNiepelnosprawni
    {
        public static readonly Guid niepelnosprawniGuid = new Guid("85044595-4830-49be-aab1-9ceeaac7a5dd");

        private static Assembly niepelnosprawniAssembly = null;
        private static MethodInfo setNameMethod;
        private static MethodInfo getNameMethod;

        public static bool Matches(ICustom custom)
        {
            // Compares the first 23 characters of the default GUID string, which are the first
            // four hyphen-separated groups, ignoring case; ids differing only in the last group
            // still match.
            return custom.DistributionId.ToString().Substring(0,23).Equals(niepelnosprawniGuid.ToString().Substring(0,23), StringComparison.CurrentCultureIgnoreCase);
        }

        private static void SetName(ICustom custom, string name)
        {
            setNameMethod.Invoke(custom, new object[] { name });
        }
        public static string GetName(ICustom custom)
        {
            // Returns an empty string when no matching custom has been checked or the method
            // returns null; dots become spaces, so "A.B" gives "A B".
            var result = getNameMethod == null ? null : (string)getNameMethod.Invoke(custom, new object[] { });
            return result != null ? result.Replace('.', ' ') : string.Empty;
        }

        public static void CheckAssembly(Assembly customAssembly, ICustom custom)
        {
            if (Matches(custom))
            {
                niepelnosprawniAssembly = customAssembly;
                var type = niepelnosprawniAssembly.GetType("Custom.Custom") ?? throw new ArgumentException("CustomNiepelnosprawni does not contain Type 'Custom.Custom'");
                setNameMethod = type.GetMethod("SetName") ?? throw new ArgumentException("CustomNiepelnosprawni does not contain method 'SetName'");
                getNameMethod = type.GetMethod("GetName") ?? throw new ArgumentException("CustomNiepelnosprawni does not contain method 'GetName'");
                if (custom.DistributionId != niepelnosprawniGuid)
                    throw new ArgumentException("CustomNiepelnosprawni has incorrect implementation");
                // Self-test: the sample URL's third segment is passed to SetName, which must
                // change the new instance's DistributionId to the expected GUID.
                var custom2 = TryGetCustomInstance(new Uri("https://portal.example/pit/Jan.Kowalski"), custom);
                if (custom2.DistributionId != new Guid("85044595-4830-49be-aab1-0df50e6a4f78"))
                    throw new ArgumentException("CustomNiepelnosprawni does not change its GUID due to SetName operation");
            }
        }
        public static ICustom TryGetCustomInstance(Uri uri, ICustom custom)
        {
            if (Matches(custom) && uri.Segments.Length > 2)
            {
                custom = CreateCustomInstance(niepelnosprawniAssembly);
                var name = uri.Segments[2];
                if (!name.Equals("timeout", StringComparison.CurrentCultureIgnoreCase))
                    SetName(custom, name);
            }
            return custom;
        }

        private static ICustom CreateCustomInstance(Assembly customAssembly)
        {
            Type[] customTypes = customAssembly.GetTypes();
            // Unlike CustomLoader's lookup, this picks the first type assignable to ICustom.
            foreach (Type type in customTypes)
                if (typeof(ICustom).IsAssignableFrom(type))
                    return (ICustom)Activator.CreateInstance(type);
            return null;
        }
    }
}
