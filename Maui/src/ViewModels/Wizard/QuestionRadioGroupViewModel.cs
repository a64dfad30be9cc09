/*
 * Presents one exclusive choice in either of two modes. Initialize builds one option per boolean
 * field, with each option's Value holding that field's key. InitializeFromOptions builds options
 * from one field's key-to-label map. SelectedValue holds the chosen key, and a change raises
 * ValueChanged unless isInitializing is set. Wizard updates, visibility and errors pass through
 * HandlesKey, ApplyUpdate and SetError, and each method branches on IsSingleFieldOptions.
 * IsVisible is the AND of the options' own visibility and the question's visibility.
 */
using ApplicationLogic.Models.WizardsObjects;
using ApplicationLogic.Models.WizardsStepsUpdates;
using CommunityToolkit.Mvvm.ComponentModel;
using Maui.ViewModels.Controls;
using System.Collections.ObjectModel;

namespace Maui.ViewModels.Wizard
{
    /// <summary>
    /// View model for a mutually-exclusive radio-group question: multiple boolean fields sharing a <c>groupName</c>,
    /// or a single field with options. On selection, the owner is notified via <see cref="ValueChanged"/>.
    /// </summary>
    public partial class QuestionRadioGroupViewModel : ObservableObject, IWizardFieldViewModel, IGroupUpdatableWizardField, IQuestionScopedWizardField
    {
        /// <summary>
        /// Starts true, so SelectedValue changes made during setup raise no event. ApplyUpdate sets
        /// it again around each update so that changes it causes are not reported back.
        /// </summary>
        private bool isInitializing = true; // Flag to prevent event accumulation during initialization
        private bool ownVisible = true;
        private bool questionVisible = true;

        public string GroupName { get; private set; } = string.Empty;
        public string Title { get; private set; } = string.Empty;
        public string QuestionKey { get; private set; }
        /// <summary>
        /// In options mode the group name is the single field's key, so errors and updates for that
        /// field find this control.
        /// </summary>
        public string FieldKey => GroupName;
        public bool IsSingleFieldOptions { get; private set; }
        public bool ShowHelpColumn { get; private set; }

        [ObservableProperty]
        public partial bool HasError { get; set; }

        [ObservableProperty]
        public partial bool IsVisible { get; set; } = true;

        [ObservableProperty]
        public partial string SelectedValue { get; set; } = string.Empty;

        [ObservableProperty]
        public partial ObservableCollection<RadioGroupItem> RadioOptions { get; set; } = new();

        public event Func<QuestionRadioGroupViewModel, string, Task>? ValueChanged;

        public void Initialize(string groupName, IReadOnlyCollection<WizardField> fields, bool anyFieldHasHelp)
        {
            GroupName = groupName;
            ShowHelpColumn = anyFieldHasHelp;

            // Build the item collection first, then swap it on the observable so the control re-binds once.
            var items = new List<RadioGroupItem>(fields.Count);
            foreach (var field in fields)
            {
                // A field value of "true", in any case, marks its option as selected. If several
                // fields are true, SelectedValue ends on the last one.
                bool isSelected = field.Value?.ToString()?.Equals("true", StringComparison.OrdinalIgnoreCase) == true;
                items.Add(new RadioGroupItem
                {
                    Text = field.Label,
                    Value = field.Key,
                    IsSelected = isSelected,
                    GroupName = groupName,
                    Help = field.Help,
                    IsVisible = field.Visible
                });
                if (isSelected)
                {
                    SelectedValue = field.Key;
                }
            }
            RadioOptions = new ObservableCollection<RadioGroupItem>(items);

            // The group stays visible while any option is visible and hides only when every option
            // is hidden.
            ownVisible = items.Any(o => o.IsVisible);
            RecomputeVisibility();

            // Prevent event accumulation - all events before this point were suppressed
            isInitializing = false;
        }

        /// <summary>
        /// Initializes the view model from the single field's <see cref="WizardField.Options"/> dictionary.
        /// </summary>
        public void InitializeFromOptions(WizardField field, bool anyFieldHasHelp)
        {
            GroupName = field.Key;
            Title = field.Label;
            ShowHelpColumn = anyFieldHasHelp;
            IsSingleFieldOptions = true;
            // In options mode visibility comes from the one field and not from the options.
            ownVisible = field.Visible;
            RecomputeVisibility();

            var selectedKey = ResolveSelectedKey(field);

            // Null Options give an empty option list and no selection.
            var items = new List<RadioGroupItem>(field.Options?.Count ?? 0);
            if (field.Options is not null)
            {
                foreach (var option in field.Options)
                {
                    bool isSelected = option.Key == selectedKey;
                    items.Add(new RadioGroupItem
                    {
                        Text = option.Value,
                        Value = option.Key,
                        IsSelected = isSelected,
                        GroupName = field.Key,
                        Help = field.Help
                    });
                    if (isSelected)
                    {
                        SelectedValue = option.Key;
                    }
                }
            }
            RadioOptions = new ObservableCollection<RadioGroupItem>(items);
            isInitializing = false;
        }

        /// <summary>
        /// Resolves the selected option key from the field's stored value, which may be either the option key or its label.
        /// </summary>
        private static string ResolveSelectedKey(WizardField field)
        {
            // Returns null when nothing is stored or there are no options, and a null key matches
            // no option.
            if (string.IsNullOrEmpty(field.Value) || field.Options is null)
                return null;

            if (field.Options.ContainsKey(field.Value))
                return field.Value;

            // Example: with options {"a": "Yes"}, a stored "Yes" resolves to "a". If no label
            // matches, the default pair's Key is null, so nothing is selected.
            return field.Options.FirstOrDefault(o => o.Value == field.Value).Key;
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
            if (IsSingleFieldOptions)
                return fieldKey == GroupName;

            // In multi-field mode each option's Value is its field key, so this matches any field
            // in the group.
            return RadioOptions.Any(o => o.Value as string == fieldKey);
        }

        public void ApplyUpdate(WizardUpdate update)
        {
            // Updates come from the wizard, so selection changes they cause do not raise
            // ValueChanged.
            isInitializing = true;

            if (IsSingleFieldOptions)
            {
                ApplySingleFieldUpdate(update);
            }
            else
            {
                ApplyMultiFieldUpdate(update);
            }

            isInitializing = false;
        }

        private void ApplySingleFieldUpdate(WizardUpdate update)
        {
            // A non-empty option set replaces the current items. The new items are built without
            // help or selection flags, and only the value below can select one of them.
            if (update.Options is { Count: > 0 })
            {
                var items = update.Options.Select(o => new RadioGroupItem
                {
                    Text = o.Value,
                    Value = o.Key,
                    GroupName = GroupName
                }).ToList();
                RadioOptions = new ObservableCollection<RadioGroupItem>(items);
            }

            if (!string.IsNullOrEmpty(update.Value))
            {
                // The value is matched first as an option key and then as a label, the same two
                // forms that ResolveSelectedKey accepts. A value that matches neither leaves the
                // selection as it was.
                var match = RadioOptions.FirstOrDefault(o => o.Value as string == update.Value)
                    ?? RadioOptions.FirstOrDefault(o => o.Text == update.Value);
                if (match is not null)
                {
                    SelectedValue = (string)match.Value;
                    match.IsSelected = true;
                }
            }

            ownVisible = update.Visible;
            RecomputeVisibility();
        }

        private void ApplyMultiFieldUpdate(WizardUpdate update)
        {
            // The update's name is a field key; updates for fields outside this group are ignored.
            var item = RadioOptions.FirstOrDefault(o => o.Value as string == update.Name);
            if (item is null)
                return;

            item.IsVisible = update.Visible;

            // The selection changes only when the incoming flag differs from the item's state.
            // Deselecting clears SelectedValue only if it pointed at this option.
            bool isSelected = update.Value?.Equals("true", StringComparison.OrdinalIgnoreCase) == true;
            if (isSelected && !item.IsSelected)
            {
                SelectedValue = update.Name;
                item.IsSelected = true;
            }
            else if (!isSelected && item.IsSelected)
            {
                item.IsSelected = false;
                if (SelectedValue == update.Name)
                {
                    SelectedValue = string.Empty;
                }
            }

            ownVisible = RadioOptions.Any(o => o.IsVisible);
            RecomputeVisibility();
        }

        partial void OnSelectedValueChanged(string value)
        {
            // Skip during initialization to prevent event accumulation
            if (isInitializing || string.IsNullOrEmpty(value))
                return;

            ValueChanged?.Invoke(this, value);
        }

        public void SetError(string fieldKey, string error)
        {
            if (IsSingleFieldOptions)
            {
                if (fieldKey != GroupName)
                    return;

                // In options mode one field backs every option, so the error appears on all of
                // them; a null error clears each one.
                foreach (var option in RadioOptions)
                {
                    option.ErrorDialogMessage = error;
                    option.HasError = error is not null;
                }
                HasError = error is not null;
                return;
            }

            // In multi-field mode only the matching option is flagged. The group's HasError then
            // shows whether any option still has an error, and an unknown key changes nothing.
            var item = RadioOptions.FirstOrDefault(o => o.Value?.ToString() == fieldKey);
            if (item is not null)
            {
                item.ErrorDialogMessage = error;
                item.HasError = error is not null;
                HasError = RadioOptions.Any(o => o.HasError);
            }
        }

        public void ClearError()
        {
            HasError = false;
            foreach (var option in RadioOptions)
            {
                option.HasError = false;
                option.ErrorDialogMessage = null;
            }
        }
    }
}
