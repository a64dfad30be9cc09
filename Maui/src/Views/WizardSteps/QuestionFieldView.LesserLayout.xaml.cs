namespace Maui.Views.WizardSteps;

public partial class QuestionFieldView : global::Microsoft.Maui.Controls.ContentView
{
	/// <summary>
	/// Entry and editor share row 1; the entry shows when Field.IsSensitive, the editor otherwise.
	/// </summary>
	private void InitializeComponent()
	{
		global::Microsoft.Maui.Controls.Grid presenter = new global::Microsoft.Maui.Controls.Grid();
		{
			presenter.SetValue(global::Microsoft.Maui.Controls.Grid.ColumnDefinitionsProperty, new global::Microsoft.Maui.Controls.ColumnDefinitionCollection()
			{
				new global::Microsoft.Maui.Controls.ColumnDefinition() { Width = new global::Microsoft.Maui.GridLength(1.0, global::Microsoft.Maui.GridUnitType.Star) },
				new global::Microsoft.Maui.Controls.ColumnDefinition() { Width = new global::Microsoft.Maui.GridLength(1.0, global::Microsoft.Maui.GridUnitType.Auto) },
				new global::Microsoft.Maui.Controls.ColumnDefinition() { Width = new global::Microsoft.Maui.GridLength(1.0, global::Microsoft.Maui.GridUnitType.Auto) },
			});
			presenter.SetValue(global::Microsoft.Maui.Controls.Grid.RowDefinitionsProperty, new global::Microsoft.Maui.Controls.RowDefinitionCollection()
			{
				new global::Microsoft.Maui.Controls.RowDefinition() { Height = new global::Microsoft.Maui.GridLength(1.0, global::Microsoft.Maui.GridUnitType.Auto) },
				new global::Microsoft.Maui.Controls.RowDefinition() { Height = new global::Microsoft.Maui.GridLength(1.0, global::Microsoft.Maui.GridUnitType.Auto) },
				new global::Microsoft.Maui.Controls.RowDefinition() { Height = new global::Microsoft.Maui.GridLength(1.0, global::Microsoft.Maui.GridUnitType.Auto) },
			});
			presenter.SetValue(global::Microsoft.Maui.Controls.Layout.PaddingProperty, new global::Microsoft.Maui.Thickness(0.0, 0.0, 0.0, 0.0));
			{
				global::Microsoft.Maui.Controls.Label entryLabel = new global::Microsoft.Maui.Controls.Label();
				entryLabel.FontAttributes = global::Microsoft.Maui.Controls.FontAttributes.Italic;
				entryLabel.FontSize = 13.0;
				entryLabel.SetValue(global::Microsoft.Maui.Controls.Grid.ColumnProperty, 0);
				entryLabel.SetValue(global::Microsoft.Maui.Controls.Grid.RowProperty, 0);
				entryLabel.SetValue(global::Microsoft.Maui.Controls.Grid.ColumnSpanProperty, 3);
				entryLabel.SetValue(global::Microsoft.Maui.Controls.Label.VerticalTextAlignmentProperty, global::Microsoft.Maui.TextAlignment.End);
				entryLabel.SetBinding(global::Microsoft.Maui.Controls.Label.TextProperty, new global::Microsoft.Maui.Controls.Binding("Field.Label"));
				presenter.Children.Add(entryLabel);
			}
			{
				global::Maui.Controls.CustomEntry fieldEntry = new global::Maui.Controls.CustomEntry();
				fieldEntry.FontFamily = "RegularFont";
				fieldEntry.FontSize = 20.0;
				fieldEntry.Placeholder = "Field Value";
				fieldEntry.SetValue(global::Microsoft.Maui.Controls.Grid.ColumnProperty, 0);
				fieldEntry.SetValue(global::Microsoft.Maui.Controls.Grid.RowProperty, 1);
				fieldEntry.SetBinding(global::Microsoft.Maui.Controls.VisualElement.IsVisibleProperty, new global::Microsoft.Maui.Controls.Binding("Field.IsSensitive"));
				fieldEntry.SetBinding(global::Maui.Controls.CustomEntry.TextProperty, new global::Microsoft.Maui.Controls.Binding("FieldValue", global::Microsoft.Maui.Controls.BindingMode.TwoWay));
				fieldEntry.SetBinding(global::Maui.Controls.CustomEntry.InputFilterRegexProperty, new global::Microsoft.Maui.Controls.Binding("InputFilter"));
				fieldEntry.SetBinding(global::Maui.Controls.CustomEntry.ErrorMessageProperty, new global::Microsoft.Maui.Controls.Binding("ErrorMessage"));
				fieldEntry.SetBinding(global::Maui.Controls.CustomEntry.HasErrorProperty, new global::Microsoft.Maui.Controls.Binding("HasError"));
				fieldEntry.SetBinding(global::Maui.Controls.CustomEntry.HasHelperProperty, new global::Microsoft.Maui.Controls.Binding("HasHelp"));
				fieldEntry.SetBinding(global::Maui.Controls.CustomEntry.HelperCommandProperty, new global::Microsoft.Maui.Controls.Binding("ShowHelpCommand"));
				fieldEntry.SetBinding(global::Maui.Controls.CustomEntry.ErrorCommandProperty, new global::Microsoft.Maui.Controls.Binding("ShowErrorCommand"));
				fieldEntry.SetBinding(global::Maui.Controls.CustomEntry.UnfocusedCommandProperty, new global::Microsoft.Maui.Controls.Binding("FieldUnfocusedCommand"));
				presenter.Children.Add(fieldEntry);
			}
			{
				global::Microsoft.Maui.Controls.Label editorLabel = new global::Microsoft.Maui.Controls.Label();
				editorLabel.FontAttributes = global::Microsoft.Maui.Controls.FontAttributes.Italic;
				editorLabel.FontSize = 13.0;
				editorLabel.SetValue(global::Microsoft.Maui.Controls.Grid.ColumnProperty, 0);
				editorLabel.SetValue(global::Microsoft.Maui.Controls.Grid.RowProperty, 0);
				editorLabel.SetValue(global::Microsoft.Maui.Controls.Grid.ColumnSpanProperty, 3);
				editorLabel.SetValue(global::Microsoft.Maui.Controls.Label.VerticalTextAlignmentProperty, global::Microsoft.Maui.TextAlignment.End);
				editorLabel.SetBinding(global::Microsoft.Maui.Controls.Label.TextProperty, new global::Microsoft.Maui.Controls.Binding("Field.Label"));
				presenter.Children.Add(editorLabel);
			}
			{
				global::Maui.Controls.CustomEditor fieldEditor = new global::Maui.Controls.CustomEditor();
				fieldEditor.FontFamily = "RegularFont";
				fieldEditor.FontSize = 20.0;
				fieldEditor.Placeholder = "Field Value";
				fieldEditor.SetValue(global::Microsoft.Maui.Controls.Grid.ColumnProperty, 0);
				fieldEditor.SetValue(global::Microsoft.Maui.Controls.Grid.RowProperty, 1);
				fieldEditor.SetValue(global::Microsoft.Maui.Controls.VisualElement.HeightRequestProperty, 100.0);
				fieldEditor.Triggers.Add(new global::Microsoft.Maui.Controls.DataTrigger(typeof(global::Maui.Controls.CustomEditor)) { Binding = new global::Microsoft.Maui.Controls.Binding("Field.IsSensitive"), Value = true, Setters = { new global::Microsoft.Maui.Controls.Setter { Property = global::Microsoft.Maui.Controls.VisualElement.IsVisibleProperty, Value = false } } });
				fieldEditor.SetBinding(global::Maui.Controls.CustomEditor.TextProperty, new global::Microsoft.Maui.Controls.Binding("FieldValue", global::Microsoft.Maui.Controls.BindingMode.TwoWay));
				fieldEditor.SetBinding(global::Maui.Controls.CustomEditor.InputFilterRegexProperty, new global::Microsoft.Maui.Controls.Binding("InputFilter"));
				fieldEditor.SetBinding(global::Maui.Controls.CustomEditor.ErrorMessageProperty, new global::Microsoft.Maui.Controls.Binding("ErrorMessage"));
				fieldEditor.SetBinding(global::Maui.Controls.CustomEditor.HasErrorProperty, new global::Microsoft.Maui.Controls.Binding("HasError"));
				fieldEditor.SetBinding(global::Maui.Controls.CustomEditor.HasHelperProperty, new global::Microsoft.Maui.Controls.Binding("HasHelp"));
				fieldEditor.SetBinding(global::Maui.Controls.CustomEditor.HelperCommandProperty, new global::Microsoft.Maui.Controls.Binding("ShowHelpCommand"));
				fieldEditor.SetBinding(global::Maui.Controls.CustomEditor.ErrorCommandProperty, new global::Microsoft.Maui.Controls.Binding("ShowErrorCommand"));
				fieldEditor.SetBinding(global::Maui.Controls.CustomEditor.UnfocusedCommandProperty, new global::Microsoft.Maui.Controls.Binding("FieldUnfocusedCommand"));
				presenter.Children.Add(fieldEditor);
			}
		}
		Content = presenter;
	}
}
