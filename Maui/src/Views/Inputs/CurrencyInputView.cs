/*
 * Configures an input view for money amounts with a numeric keyboard, the currency set to PLN and
 * a CurrencyConverter as its text converter.
 */
using Maui.Converters;
using Maui.Resources.Styles;

namespace Maui.Views.Inputs;

public class CurrencyInputView : InputView
{
    public CurrencyInputView()
        : base()
    {
        Keyboard = Keyboard.Numeric;
        Currency = "PLN";
        TextConverter = new CurrencyConverter();
    }
}
