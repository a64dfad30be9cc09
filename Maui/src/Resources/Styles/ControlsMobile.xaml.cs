/*
 * Registers the mobile form resources under string keys: two control templates, radio and
 * sub-wizard item templates, a selector given the two radio templates read back by key, and a date
 * field template built in code.
 */
using Maui.Views;
using Maui.Views.Selectors;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Xaml;

namespace Maui.Resources.Styles {
    
    
    public partial class ControlsMobile : ResourceDictionary {
        
        /// <summary>
        /// Builds every form template eagerly when the dictionary is constructed.
        /// </summary>
        public ControlsMobile() {
            // Every key is stored during this call, so dictionary lookups only succeed after the
            // constructor returns.
            this.InitializeComponent();
        }
        
        /// <summary>
        /// Help templates must be registered before the selector reads them back from the
        /// dictionary.
        /// </summary>
        private void InitializeComponent() {
            ControlTemplate controlTemplate;
            
            ControlTemplate controlTemplate2;
            
            DataTemplate dataTemplate;
            
            DataTemplate dataTemplate2;
            
            DataTemplate dataTemplate3;
            
            DataTemplate dataTemplate4;
            
            HelpColumnTemplateSelector helpColumnTemplateSelector;
            
            DataTemplate dataTemplate7;
            
            var __resourceDictionary = this;
            
            controlTemplate = new ControlTemplate(this.LoadRadioControlTemplate);
            __resourceDictionary["RadioControlTemplate"] = controlTemplate;
            controlTemplate2 = new ControlTemplate(this.LoadCheckboxControlTemplate);
            __resourceDictionary["CheckboxControlTemplate"] = controlTemplate2;
            dataTemplate = new DataTemplate(this.LoadRadioGroupWithHelpItemTemplate);
            __resourceDictionary["RadioGroupWithHelpItemTemplate"] = dataTemplate;
            dataTemplate2 = new DataTemplate(this.LoadRadioGroupWithoutHelpItemTemplate);
            __resourceDictionary["RadioGroupWithoutHelpItemTemplate"] = dataTemplate2;
            helpColumnTemplateSelector = new HelpColumnTemplateSelector();
            helpColumnTemplateSelector.WithHelpColumnTemplate = (DataTemplate)__resourceDictionary["RadioGroupWithHelpItemTemplate"];
            helpColumnTemplateSelector.WithoutHelpColumnTemplate = (DataTemplate)__resourceDictionary["RadioGroupWithoutHelpItemTemplate"];
            __resourceDictionary["RadioGroupItemTemplateSelector"] = helpColumnTemplateSelector;
            dataTemplate3 = new DataTemplate(this.LoadHorizontalRadioGroupItemTemplate);
            __resourceDictionary["HorizontalRadioGroupItemTemplate"] = dataTemplate3;
            dataTemplate4 = new DataTemplate(this.LoadSubwizardFieldTemplate);
            __resourceDictionary["SubwizardFieldTemplate"] = dataTemplate4;
            dataTemplate7 = new DataTemplate(() =>
            {
                var view = new DatePickerView();
                view.SetBinding(DatePickerView.TitleProperty, new Binding("Field.Label"));
                view.SetBinding(DatePickerView.DateTextProperty, new Binding("FieldValue", BindingMode.TwoWay));
                view.SetBinding(DatePickerView.ErrorMessageProperty, new Binding("ErrorMessage"));
                view.SetBinding(DatePickerView.HasErrorProperty, new Binding("HasError"));
                view.SetBinding(DatePickerView.HasHelpProperty, new Binding("HasHelp"));
                view.SetBinding(DatePickerView.ShowHelpCommandProperty, new Binding("ShowHelpCommand"));
                view.SetBinding(DatePickerView.ShowErrorCommandProperty, new Binding("ShowErrorCommand"));
                view.SetBinding(DatePickerView.DateSelectedCommandProperty, new Binding("FieldUnfocusedCommand"));
                return view;
            }
            );
            __resourceDictionary["DateFieldTemplate"] = dataTemplate7;
        }
    }
}
