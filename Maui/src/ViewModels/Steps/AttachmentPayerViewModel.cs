/*
 * Holds one person's checkbox and count for a single attachment, seeded from AttachmentPayerData
 * without raising any events. After construction, each real change to the check or the chosen
 * number is reported through Changed as an AttachmentChange carrying the form name, code and payer
 * flag.
 */
#nullable enable

using System.Linq;
using CommunityToolkit.Mvvm.ComponentModel;

namespace Maui.ViewModels.Steps;

public sealed class AttachmentPayerViewModel : ObservableObject
{
    public bool IsAvailable { get; }

    public bool IsLocked { get; }

    public bool HasNumber { get; }

    public IReadOnlyList<int> Numbers { get; }

    public bool IsChecked
    {
        get => isChecked;
        set
        {
            // SetProperty returns false when the value is unchanged, so assigning the same state
            // notifies nobody and sends no AttachmentChange.
            if (SetProperty(ref isChecked, value))
            {
                // The number picker's enabled state is derived from isChecked, so bindings must
                // re-read it whenever the check flips.
                OnPropertyChanged(nameof(IsNumberEnabled));
                Changed?.Invoke(new ApplicationLogic.Models.WizardsInputs.AttachmentChange(formName, code, isPayer, value, number));
            }
        }
    }

    public int Number
    {
        get => number;
        set
        {
            if (SetProperty(ref number, value))
                Changed?.Invoke(new ApplicationLogic.Models.WizardsInputs.AttachmentChange(formName, code, isPayer, true, value));
        }
    }

    public bool IsNumberEnabled => isChecked;

    public event Func<ApplicationLogic.Models.WizardsInputs.AttachmentChange, Task>? Changed;

    private readonly string formName;
    private readonly string code;
    private readonly bool isPayer;
    private bool isChecked;
    private int number;

    public AttachmentPayerViewModel(string formName, string code, bool isPayer,
        ApplicationLogic.Models.WizardsSteps.AttachmentPayerData data)
    {
        this.formName = formName;
        this.code = code;
        this.isPayer = isPayer;
        IsAvailable = data.Available;
        IsLocked = !data.Enabled;
        HasNumber = data.NumberLimit > 1;
        // A limit of 3 yields 1, 2, 3; a limit of 0 or below still yields the single choice 1,
        // because Math.Max clamps the count.
        Numbers = Enumerable.Range(1, Math.Max(data.NumberLimit, 1)).ToList();
        // The backing fields are set directly, so construction raises neither PropertyChanged nor
        // Changed.
        isChecked = data.Checked;
        number = data.Number;
    }
}
