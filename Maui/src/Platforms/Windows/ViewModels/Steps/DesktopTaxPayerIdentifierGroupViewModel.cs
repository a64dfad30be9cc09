/*
 * Groups a radio question with its input fields, a span and a read-only flag. Each property is set
 * once from the constructor and never reassigned.
 */
using global::Maui.ViewModels.Wizard;

namespace Maui.Platforms.Windows.ViewModels.Steps;

public sealed class DesktopTaxPayerIdentifierGroupViewModel(
    QuestionRadioGroupViewModel radio,
    IReadOnlyList<DesktopTaxPayerFieldViewModel> inputs,
    int span,
    bool isRadioReadOnly)
{
    public QuestionRadioGroupViewModel Radio { get; } = radio;

    public IReadOnlyList<DesktopTaxPayerFieldViewModel> Inputs { get; } = inputs;

    public int Span { get; } = span;

    public bool IsRadioReadOnly { get; } = isRadioReadOnly;
}
