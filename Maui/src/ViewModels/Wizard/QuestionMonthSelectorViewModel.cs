/*
 * Shows twelve month toggles, January to December, and links each one to a wizard field by
 * position. Initialize copies the fields and sets each month's selection from its field value.
 * ApplyUpdate changes one field and its month when the wizard sends an update. When the user
 * toggles a month, the shared command maps the month back to its field and raises MonthChanged
 * with that field's key and a "true"/"false" value. IsVisible is true only when at least one field
 * is visible and the enclosing question is visible.
 */
using ApplicationLogic.Models.WizardsObjects;
using ApplicationLogic.Models.WizardsStepsUpdates;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using Maui.ViewModels.Controls;
using SharedInterface.Resources.Translations;
using System.Collections.ObjectModel;

namespace Maui.ViewModels.Wizard
{
    /// <summary>
    /// View model for a month selector question. Wraps the underlying month <see cref="WizardField"/>s
    /// and exposes them as <see cref="MonthItem"/>s.
    /// </summary>
    public partial class QuestionMonthSelectorViewModel : ObservableObject, IWizardFieldViewModel, IGroupUpdatableWizardField, IQuestionScopedWizardField
    {
        /// <summary>
        /// Holds the fields by position: the field at index i backs month i+1. It stays null until
        /// Initialize runs, and the later methods check for that.
        /// </summary>
        private List<WizardField> monthFields;
        /// <summary>
        /// IsVisible combines two flags with AND: this one comes from the fields' own visibility,
        /// and questionVisible comes from the enclosing question.
        /// </summary>
        private bool ownVisible = true;
        private bool questionVisible = true;

        public string QuestionKey { get; private set; }
        /// <summary>
        /// Returns no single key because the control covers many fields; HandlesKey does the key
        /// matching instead.
        /// </summary>
        public string FieldKey => string.Empty;

        [ObservableProperty]
        public partial bool HasError { get; set; }

        [ObservableProperty]
        public partial bool IsVisible { get; set; } = true;

        public ObservableCollection<MonthItem> Months { get; }

        public event Func<string, string, Task>? MonthChanged;

        public QuestionMonthSelectorViewModel()
        {
            // All twelve items share this one generated command, so a toggle on any month reaches
            // MonthSelectionChanged with that item.
            var monthChanged = MonthSelectionChangedCommand;
            Months = new ObservableCollection<MonthItem>
            {
                new(1,  "I",    CommonResources.January,   monthChanged),
                new(2,  "II",   CommonResources.February,  monthChanged),
                new(3,  "III",  CommonResources.March,     monthChanged),
                new(4,  "IV",   CommonResources.April,     monthChanged),
                new(5,  "V",    CommonResources.May,       monthChanged),
                new(6,  "VI",   CommonResources.June,      monthChanged),
                new(7,  "VII",  CommonResources.July,      monthChanged),
                new(8,  "VIII", CommonResources.August,    monthChanged),
                new(9,  "IX",   CommonResources.September, monthChanged),
                new(10, "X",    CommonResources.October,   monthChanged),
                new(11, "XI",   CommonResources.November,  monthChanged),
                new(12, "XII",  CommonResources.December,  monthChanged)
            };
        }

        public void Initialize(IReadOnlyCollection<WizardField> monthFields)
        {
            this.monthFields = monthFields.ToList();

            for (int i = 0; i < Months.Count; i++)
            {
                var month = Months[i];
                // Fields past the twelfth are ignored, and months without a field stay unselected.
                // A value such as " TRUE " counts as selected after trimming; null or any other
                // text does not.
                bool isSelected = i < monthFields.Count &&
                    monthFields.ElementAt(i).Value?.Trim().Equals("true", StringComparison.OrdinalIgnoreCase) == true;
                month.IsSelected = isSelected;
            }

            ownVisible = this.monthFields.Any(f => f.Visible);
            RecomputeVisibility();
        }

        private void RecomputeVisibility()
        {
            IsVisible = ownVisible && questionVisible;
        }

        public void SetQuestionScope(string questionKey, bool visible)
        {
            QuestionKey = questionKey;
            questionVisible = visible;
            RecomputeVisibility();
        }

        public void SetQuestionVisibility(bool visible)
        {
            questionVisible = visible;
            RecomputeVisibility();
        }

        public bool HandlesKey(string fieldKey)
        {
            return monthFields?.Any(f => f.Key == fieldKey) == true;
        }

        public void ApplyUpdate(WizardUpdate update)
        {
            if (monthFields is null)
                return;

            int index = monthFields.FindIndex(f => f.Key == update.Name);
            if (index < 0)
                return;

            // The stored entry is replaced by a copy that carries the new value and visibility.
            monthFields[index] = monthFields[index] with { Value = update.Value, Visible = update.Visible };

            if (index < Months.Count)
                Months[index].IsSelected = update.Value?.Trim().Equals("true", StringComparison.OrdinalIgnoreCase) == true;

            ownVisible = monthFields.Any(f => f.Visible);
            RecomputeVisibility();
        }

        [RelayCommand]
        private Task MonthSelectionChanged(MonthItem month)
        {
            if (month is null || monthFields is null || monthFields.Count == 0)
                return Task.CompletedTask;

            // Example: March has Number 3, which gives index 2, so it maps to the third field; if
            // there are fewer than three fields, the toggle is dropped.
            int index = month.Number - 1;
            if (index < 0 || index >= monthFields.Count)
                return Task.CompletedTask;

            var field = monthFields.ElementAt(index);
            // bool.ToString gives "True" or "False", which is lowered to the same "true"/"false"
            // form that Initialize and ApplyUpdate parse.
            string value = month.IsSelected.ToString().ToLowerInvariant();

            // Returns the listener's task so the caller can await it; with no subscriber it
            // completes at once.
            return MonthChanged?.Invoke(field.Key, value) ?? Task.CompletedTask;
        }

        public void SetError(string fieldKey, string error)
        {
        }

        public void ClearError()
        {
        }
    }
}
