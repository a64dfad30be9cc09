/*
 * Builds the desktop validation screen in code: a scrolling stack of bound warning labels and
 * per-group attachment lists, covered by a tappable overlay that runs the view model's
 * edit-overlay command.
 */
using Maui.Platforms.Windows.Models;
using Maui.ViewModels.Steps;
using Maui.Views.WizardSteps;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Xaml;

namespace Maui.Views.Desktop.WizardSteps
{
    /// <summary>
    /// Desktop-specific surface for <see cref="ValidationStepViewModel"/>. Renders the
    /// warning banner above the group list, each group with its attachments, plus an
    /// edit overlay.
    /// </summary>
    [XamlCompilation(XamlCompilationOptions.Skip)]
    public partial class DesktopValidationStepView : BaseWizardFlowView
    {
        public DesktopValidationStepView()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The overlay is added to the root grid after the scroll view, so it draws above the list
        /// whenever it is visible.
        /// </summary>
        private void InitializeComponent()
        {
            var warningTemplate = new DataTemplate(() =>
            {
                var warningLabel = new Label();
                warningLabel.SetBinding(BindableObject.BindingContextProperty, Binding.SelfPath);
                warningLabel.SetBinding(Label.TextProperty, static (ValidationWarningItem item) => item.Text);
                return warningLabel;
            });

            var warningsLayout = new VerticalStackLayout();
            warningsLayout.SetBinding(VisualElement.IsVisibleProperty, static (ValidationStepViewModel vm) => vm.HasWarnings);
            warningsLayout.SetBinding(BindableLayout.ItemsSourceProperty, static (ValidationStepViewModel vm) => vm.WarningTexts);
            BindableLayout.SetItemTemplate(warningsLayout, warningTemplate);

            var groupTemplate = new DataTemplate(() =>
            {
                var attachmentsLayout = new VerticalStackLayout();
                attachmentsLayout.SetBinding(BindableLayout.ItemsSourceProperty, static (ValidationFormGroupItem group) => group.Attachments);
                return attachmentsLayout;
            });

            var groupsLayout = new VerticalStackLayout();
            groupsLayout.SetBinding(BindableLayout.ItemsSourceProperty, static (ValidationStepViewModel vm) => vm.Groups);
            BindableLayout.SetItemTemplate(groupsLayout, groupTemplate);

            var overlayTap = new TapGestureRecognizer();
            overlayTap.SetBinding(TapGestureRecognizer.CommandProperty, static (ValidationStepViewModel vm) => vm.OnEditOverlayTappedCommand);

            var editOverlay = new Grid();
            editOverlay.SetBinding(VisualElement.IsVisibleProperty, static (ValidationStepViewModel vm) => vm.IsEditOverlayVisible);
            editOverlay.GestureRecognizers.Add(overlayTap);

            var root = new Grid();
            root.Add(new ScrollView
            {
                Content = new VerticalStackLayout
                {
                    warningsLayout,
                    groupsLayout
                }
            });
            root.Add(editOverlay);

            Content = root;
        }
    }
}
