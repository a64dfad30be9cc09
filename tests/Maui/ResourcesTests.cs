/*
 * Checks what the app loads at its start. It binds the configuration files into settings objects
 * and validates them. It checks that every validation rule has a message and that a
 * resource-backed converter fills its template or falls back. It also checks that the desktop XAML
 * dictionaries load once the colour dictionary they refer to has been merged into the application.
 */
using System.ComponentModel.DataAnnotations;
using System.Globalization;
using ApplicationLogic.Settings;
using Maui.Converters;
using Maui.Extensions;
using Maui.Resources.Styles;
using Maui.Resources.Translations.Validation;
using Maui.Settings;
using Maui.Validation;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Xaml;

namespace Tests.Maui;

// The settings, texts and styles the app loads at its start.
[Collection("Maui app")] // Application.Current is one for the process
public class ResourcesTests
{
    [Fact]
    public void EmbeddedSettingsBindAndPassValidation()
    {
        var configuration = new ConfigurationManager();
        // Must run before GetSettings, which binds from whatever the manager has loaded.
        configuration.ReadConfigurationFiles();

        var settings = configuration.GetSettings<PrineLorSettings>();
        // RegisterSettings also returns the bound instance, which is read directly here.
        var mauiSettings = new ServiceCollection().RegisterSettings<MauiSpecificSettings>(configuration);

        Assert.Equal("http://127.0.0.1:5080/", settings.PitPro.ApiUrl);
        Assert.StartsWith("http://127.0.0.1:5081/", settings.PitPro.WsdlMfUrl);
        Assert.NotNull(mauiSettings.AppLogging);
        // Every [Required] address must be present and non-empty, as the app's validation demands.
        Assert.True(Validator.TryValidateObject(settings, new ValidationContext(settings), null, true));
        // TryValidateObject does not descend into nested objects, even with all properties
        // checked, so the nested PitPro settings are validated on their own.
        Assert.True(Validator.TryValidateObject(settings.PitPro, new ValidationContext(settings.PitPro), null, true));
    }

    // The rules read their default message by key; a key missing from the .resx gives null.
    public static TheoryData<IValidationRule<string>> Rules() =>
        [new RequiredRule(), new EmailRule(), new MinLengthRule(), new MaxLengthRule(), new NoWhitespaceRule(), new RegexRule()];

    /// <summary>
    /// Runs once for each rule in Rules(), so a rule whose resource key is absent fails alone.
    /// </summary>
    [Theory]
    [MemberData(nameof(Rules))]
    public void ValidationRulesHaveTheirPolishMessage(IValidationRule<string> rule) =>
        Assert.False(string.IsNullOrWhiteSpace(rule.ValidationMessage));

    [Fact]
    public void RequiredRuleReadsTheTextOfItsDesigner() =>
        Assert.Equal(ValidationResources.Required, new RequiredRule().ValidationMessage);

    /// <summary>
    /// The key is passed as the converter parameter. For example, "Field" fills its template with
    /// "PIT-37" to give "Pole PIT-37", while an unknown key returns the value unchanged.
    /// </summary>
    [Theory]
    [InlineData("Field", "PIT-37", "Pole PIT-37")]
    [InlineData("NoSuchKey", "PIT-37", "PIT-37")]
    public void TextFromResourceConverterFillsTheTemplateOrFallsBack(string key, string value, string expected) =>
        Assert.Equal(expected, new TextFromResourceConverter().Convert(value, typeof(string), key, CultureInfo.InvariantCulture));

    [Fact]
    public void DesktopDictionariesLoadAgainstTheAppColours()
    {
        // App.xaml merges Colors.xaml before AppPlatform.MergeResources creates the dictionaries.
        var app = new Application();
        // Colors.xaml is read from the assembly's embedded resources and loaded into a plain
        // dictionary, the same order App.xaml uses.
        var colors = new ResourceDictionary();
        using (var reader = new StreamReader(typeof(StylesDesktop).Assembly.GetManifestResourceStream("Maui.src.Resources.Styles.Colors.xaml")!))
            colors.LoadFromXaml(reader.ReadToEnd());
        app.Resources.MergedDictionaries.Add(colors);

        // These dictionaries are built only after the colours have been merged into the
        // application, so their colour lookups can be resolved.
        var styles = new StylesDesktop();
        var login = new LoginDesktop();

        // One style from each dictionary is checked by its target type, which shows the XAML was
        // parsed.
        Assert.Equal(typeof(Label), ((Style)styles["Header"]).TargetType);
        Assert.Equal(typeof(Button), ((Style)login["LoginSubmitStyle"]).TargetType);
    }
}
