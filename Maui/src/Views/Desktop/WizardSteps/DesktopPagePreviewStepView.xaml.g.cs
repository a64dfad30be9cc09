using Maui.Platforms.Windows.ViewModels.Steps;
using Microsoft.Maui.Controls;

namespace Maui.Views.Desktop.WizardSteps
{
    public partial class DesktopPagePreviewStepView : global::Maui.Views.WizardSteps.BaseWizardFlowView
    {
        internal static BindingBase HasErrorBinding() =>
            Binding.Create(static (DesktopPreviewFieldViewModel field) => field.HasError);

        internal static BindingBase ShowErrorCommandBinding() =>
            Binding.Create(static (DesktopPreviewFieldViewModel field) => (System.Windows.Input.ICommand)field.ShowErrorCommand, BindingMode.OneWay);

        internal static BindingBase IsEditOverlayVisibleBinding() =>
            Binding.Create(static (DesktopPagePreviewStepViewModel viewModel) => viewModel.IsEditOverlayVisible);

        internal static BindingBase IsGeneratedFormsInfoVisibleBinding() =>
            Binding.Create(static (DesktopPagePreviewStepViewModel viewModel) => viewModel.IsGeneratedFormsInfoVisible);

        internal static BindingBase GeneratedFormsTitleBinding() =>
            Binding.Create(static (DesktopPagePreviewStepViewModel viewModel) => viewModel.GeneratedFormsTitle);

        internal static BindingBase GeneratedFormsTextBinding() =>
            Binding.Create(static (DesktopPagePreviewStepViewModel viewModel) => viewModel.GeneratedFormsText);

        internal static BindingBase CloseGeneratedFormsInfoCommandBinding() =>
            Binding.Create(static (DesktopPagePreviewStepViewModel viewModel) => (System.Windows.Input.ICommand)viewModel.CloseGeneratedFormsInfoCommand, BindingMode.OneWay);

        internal static BindingBase HasBackgroundBinding() =>
            Binding.Create(static (DesktopPagePreviewStepViewModel viewModel) => viewModel.HasBackground);

        internal static BindingBase CanvasWidthBinding() =>
            Binding.Create(static (DesktopPagePreviewStepViewModel viewModel) => viewModel.CanvasWidth);

        internal static BindingBase CanvasHeightBinding() =>
            Binding.Create(static (DesktopPagePreviewStepViewModel viewModel) => viewModel.CanvasHeight);

        internal static BindingBase BackgroundImageBinding() =>
            Binding.Create(static (DesktopPagePreviewStepViewModel viewModel) => viewModel.BackgroundImage);

        internal static BindingBase FieldsBinding() =>
            Binding.Create(static (DesktopPagePreviewStepViewModel viewModel) => viewModel.Fields);

        internal static BindingBase IconFieldsBinding() =>
            Binding.Create(static (DesktopPagePreviewStepViewModel viewModel) => viewModel.IconFields);

        internal static BindingBase EditBoundsBinding() =>
            Binding.Create(static (DesktopPagePreviewStepViewModel viewModel) => viewModel.EditBounds);

        internal static BindingBase IsTextEditingBinding() =>
            Binding.Create(static (DesktopPagePreviewStepViewModel viewModel) => viewModel.IsTextEditing);
    }
}
