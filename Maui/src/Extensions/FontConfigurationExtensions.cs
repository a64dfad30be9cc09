/*
 * Registers the Nunito and Roboto font families with MAUI's font collection, pairing each font
 * file name with an alias. Controls and styles then use the alias as their font family name. Both
 * lists are walked in turn inside the ConfigureFonts callback, and the builder returned by
 * ConfigureFonts is passed back so the call can be chained with other builder setup.
 */
using Microsoft.Maui.Hosting;

namespace Maui.Extensions;

/// <summary>
/// Provides extension methods for configuring custom fonts in MAUI applications
/// </summary>
public static class FontConfigurationExtensions
{
    /// <summary>
    /// Configures custom fonts for the MAUI application
    /// </summary>
    /// <param name="builder">The MauiAppBuilder instance</param>
    /// <returns>The MauiAppBuilder instance for chaining</returns>
    public static MauiAppBuilder ConfigureCustomFonts(this MauiAppBuilder builder)
    {
        // ConfigureFonts returns the same builder, which is returned directly so the caller can
        // keep chaining.
        return builder.ConfigureFonts(fonts =>
        {
            // Main theme (Nunito):
            (string, string)[] nunitoFonts =
            [
                ("Nunito-Black.ttf", "NunitoBlack"),
                ("Nunito-BlackItalic.ttf", "NunitoBlackItalic"),
                ("Nunito-Bold.ttf", "NunitoBold"),
                ("Nunito-BoldItalic.ttf", "NunitoBoldItalic"),
                ("Nunito-ExtraBold.ttf", "NunitoExtraBold"),
                ("Nunito-ExtraBoldItalic.ttf", "NunitoExtraBoldItalic"),
                ("Nunito-ExtraLight.ttf", "NunitoExtraLight"),
                ("Nunito-ExtraLightItalic.ttf", "NunitoExtraLightItalic"),
                ("Nunito-Italic.ttf", "NunitoItalic"),
                ("Nunito-Light.ttf", "NunitoLight"),
                ("Nunito-LightItalic.ttf", "NunitoLightItalic"),
                ("Nunito-Regular.ttf", "NunitoRegular"),
                ("Nunito-SemiBold.ttf", "NunitoSemiBold"),
                ("Nunito-SemiBoldItalic.ttf", "NunitoSemiBoldItalic"),
            ];
            
            // Secondary theme (Roboto):
            (string, string)[] robotoFonts =
            [
                ("Roboto-Black.ttf", "RobotoBlack"),
                ("Roboto-BlackItalic.ttf", "RobotoBlackItalic"),
                ("Roboto-Bold.ttf", "RobotoBold"),
                ("Roboto-BoldItalic.ttf", "RobotoBoldItalic"),
                ("Roboto-Italic.ttf", "RobotoItalic"),
                ("Roboto-Light.ttf", "RobotoLight"),
                ("Roboto-LightItalic.ttf", "RobotoLightItalic"),
                ("Roboto-Medium.ttf", "RobotoMedium"),
                ("Roboto-MediumItalic.ttf", "RobotoMediumItalic"),
                ("Roboto-Regular.ttf", "RobotoRegular"),
                ("Roboto-Thin.ttf", "RobotoThin"),
                ("Roboto-ThinItalic.ttf", "RobotoThinItalic"),
            ];
            
            // Each tuple gives the font file name first and its alias second, and the
            // deconstruction follows that order.
            foreach ((string fileName, string alias) in nunitoFonts)
            {
                // The file name must match a font file bundled with the app, and the alias is the
                // name used to select it.
                fonts.AddFont(fileName, alias);
            }
            
            // The secondary Roboto set is registered after Nunito in the same way, so both
            // families are available together.
            foreach ((string fileName, string alias) in robotoFonts)
            {
                // Each Roboto file gets its own alias, so every weight and style is selected by
                // its own name.
                fonts.AddFont(fileName, alias);
            }
        });
    }
}
