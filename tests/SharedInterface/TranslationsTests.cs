using System.Reflection;
using SharedInterface.Resources.Translations;
using SharedInterface.Resources.Translations.Modals;

namespace Tests.SharedInterface;

// The screens read their texts through the Resources.Translations designers; a designer whose
// .resx is missing or embedded under another name throws on the first text.
public class TranslationsTests
{
    public static TheoryData<Type> Designers() => new(typeof(CommonResources).Assembly.GetTypes()
        .Where(t => t.Namespace?.StartsWith("SharedInterface.Resources.Translations") == true
                    && t.GetProperty("ResourceManager", BindingFlags.Public | BindingFlags.Static) is not null));

    [Fact]
    public void TextIsReadThroughADesigner()
    {
        Assert.Equal("Tak", CommonResources.Yes);
        Assert.Equal("Wpisz adres e-mail.", LoginDialogResources.EmailRequired);
    }

    [Theory]
    [MemberData(nameof(Designers))]
    public void EveryTextOfADesignerLoads(Type designer)
    {
        var empty = designer.GetProperties(BindingFlags.Public | BindingFlags.Static)
            .Where(p => p.PropertyType == typeof(string))
            .Where(p => string.IsNullOrEmpty((string?)p.GetValue(null)))
            .Select(p => p.Name);

        Assert.Empty(empty);
    }
}
