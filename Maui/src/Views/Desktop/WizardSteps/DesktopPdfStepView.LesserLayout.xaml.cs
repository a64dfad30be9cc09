/*
 * Builds the desktop PDF step's layout in code and binds each control to a DesktopPdfStepViewModel
 * through typed lambda bindings, which take effect once the binding context is that view model. A
 * title, a busy indicator and an error label sit above three sections whose visibility comes from
 * IsPickerVisible, IsFileVisible and IsPasswordVisible. Tapping the drop zone, its inner button or
 * the change-file button all invoke PickFileCommand, while a file dropped on the zone goes to
 * FileDroppedCommand.
 */
#pragma warning disable IDE0005
using Microsoft.Maui.Controls.Xaml;
using Maui.Views.WizardSteps;
using System.Diagnostics.CodeAnalysis;
using Maui.Platforms.Windows.ViewModels.Steps;
using Microsoft.Maui.Controls;
using CommunityToolkit.Maui.Converters;

namespace Maui.Views.Desktop.WizardSteps
{
    public partial class DesktopPdfStepView : BaseWizardFlowView
    {
        public DesktopPdfStepView()
        {
            var titleLabel = new Label();
            titleLabel.SetBinding(Label.TextProperty, static (DesktopPdfStepViewModel vm) => vm.QuestionTitle);

            var busyIndicator = new ActivityIndicator();
            busyIndicator.SetBinding(ActivityIndicator.IsRunningProperty, static (DesktopPdfStepViewModel vm) => vm.IsBusy);
            // The indicator both spins and shows only while IsBusy is true, so it takes no space
            // when idle.
            busyIndicator.SetBinding(IsVisibleProperty, static (DesktopPdfStepViewModel vm) => vm.IsBusy);

            var errorLabel = new Label();
            errorLabel.SetBinding(IsVisibleProperty, static (DesktopPdfStepViewModel vm) => vm.IsErrorVisible);
            errorLabel.SetBinding(Label.TextProperty, static (DesktopPdfStepViewModel vm) => vm.FileTooLargeText);

            var dropZoneTap = new TapGestureRecognizer();
            // Bound to the same command as the button inside the border, so a click anywhere in
            // the zone opens the picker.
            dropZoneTap.SetBinding(TapGestureRecognizer.CommandProperty, static (DesktopPdfStepViewModel vm) => vm.PickFileCommand);

            var pickFileButton = new Button();
            pickFileButton.SetBinding(Button.CommandProperty, static (DesktopPdfStepViewModel vm) => vm.PickFileCommand);

            var fileDrop = new DropGestureRecognizer();
            fileDrop.SetBinding(DropGestureRecognizer.DropCommandProperty, static (DesktopPdfStepViewModel vm) => vm.FileDroppedCommand);

            var dropZone = new Border
            {
                Content = pickFileButton
            };
            dropZone.GestureRecognizers.Add(dropZoneTap);
            // Both recognizers sit on the Border, so the whole zone handles taps and drops, not
            // just the button.
            dropZone.GestureRecognizers.Add(fileDrop);

            var pickerSection = new VerticalStackLayout
            {
                Children = { dropZone }
            };
            pickerSection.SetBinding(IsVisibleProperty, static (DesktopPdfStepViewModel vm) => vm.IsPickerVisible);

            var fileNameLabel = new Label();
            // The inverted converter makes the label and the reading indicator alternate: with
            // IsReading true the label hides and the indicator shows and runs, and with it false
            // the reverse.
            fileNameLabel.SetBinding(IsVisibleProperty, static (DesktopPdfStepViewModel vm) => vm.IsReading, converter: new InvertedBoolConverter());

            var readingIndicator = new ActivityIndicator();
            readingIndicator.SetBinding(ActivityIndicator.IsRunningProperty, static (DesktopPdfStepViewModel vm) => vm.IsReading);
            readingIndicator.SetBinding(IsVisibleProperty, static (DesktopPdfStepViewModel vm) => vm.IsReading);

            fileNameLabel.SetBinding(Label.TextProperty, static (DesktopPdfStepViewModel vm) => vm.FileName);

            var changeFileButton = new Button();
            changeFileButton.SetBinding(Button.CommandProperty, static (DesktopPdfStepViewModel vm) => vm.PickFileCommand);
            // With IsReading true this binding sets IsEnabled to false, so the button cannot be
            // clicked during a read.
            changeFileButton.SetBinding(IsEnabledProperty, static (DesktopPdfStepViewModel vm) => vm.IsReading, converter: new InvertedBoolConverter());

            var fileSection = new VerticalStackLayout
            {
                Children = { fileNameLabel, readingIndicator, changeFileButton }
            };
            fileSection.SetBinding(IsVisibleProperty, static (DesktopPdfStepViewModel vm) => vm.IsFileVisible);

            var passwordSection = new VerticalStackLayout();
            passwordSection.SetBinding(IsVisibleProperty, static (DesktopPdfStepViewModel vm) => vm.IsPasswordVisible);

            // Children render top to bottom in this order, so sections hidden by their bindings
            // leave the others stacked without gaps.
            Content = new VerticalStackLayout
            {
                Children = { titleLabel, busyIndicator, errorLabel, pickerSection, fileSection, passwordSection }
            };
        }
    }
}
