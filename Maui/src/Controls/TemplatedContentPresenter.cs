/*
 * Shows Item through a template. Whenever Item, ContentTemplate or TemplateSelector changes, the
 * content is rebuilt from scratch: a fresh view is created from the chosen template and bound to
 * Item. A null Item clears the content.
 */
using Microsoft.Maui.Controls;

namespace Maui.Controls;

public class TemplatedContentPresenter : ContentView
{
    public static readonly BindableProperty ContentTemplateProperty =
        BindableProperty.Create(
            nameof(ContentTemplate), 
            typeof(DataTemplate), 
            typeof(TemplatedContentPresenter),
            propertyChanged: OnTemplateChanged);

    public static readonly BindableProperty TemplateSelectorProperty =
        BindableProperty.Create(
            nameof(TemplateSelector),
            typeof(DataTemplateSelector),
            typeof(TemplatedContentPresenter),
            propertyChanged: OnTemplateChanged);

    public static readonly BindableProperty ItemProperty =
        BindableProperty.Create(
            nameof(Item),
            typeof(object),
            typeof(TemplatedContentPresenter),
            propertyChanged: OnItemChanged);

    public DataTemplate ContentTemplate
    {
        get => (DataTemplate)GetValue(ContentTemplateProperty);
        set => SetValue(ContentTemplateProperty, value);
    }

    public DataTemplateSelector TemplateSelector
    {
        get => (DataTemplateSelector)GetValue(TemplateSelectorProperty);
        set => SetValue(TemplateSelectorProperty, value);
    }

    public object Item
    {
        get => GetValue(ItemProperty);
        set => SetValue(ItemProperty, value);
    }

    private static void OnItemChanged(BindableObject bindable, object oldValue, object newValue)
    {
        if (bindable is TemplatedContentPresenter presenter)
        {
            presenter.UpdateContent();
        }
    }

    private static void OnTemplateChanged(BindableObject bindable, object oldValue, object newValue)
    {
        if (bindable is TemplatedContentPresenter presenter)
        {
            presenter.UpdateContent();
        }
    }

    private void UpdateContent()
    {
        if (Item == null)
        {
            Content = null;
            return;
        }

        DataTemplate template = null;

        if (TemplateSelector != null)
        {
            // A selector takes precedence over ContentTemplate; when both are set, the selector's
            // choice for this Item is used even if that choice is null.
            template = TemplateSelector.SelectTemplate(Item, this);
        }
        else if (ContentTemplate != null)
        {
            template = ContentTemplate;
        }

        // If no template is found, or it does not produce a View, the previous Content is left in
        // place rather than cleared.
        if (template != null)
        {
            var view = template.CreateContent() as View;

            if (view != null)
            {
                // The new view's BindingContext is the Item itself, not the presenter's own
                // context, so bindings inside the template are relative to the item.
                view.BindingContext = Item;
                Content = view;
            }
        }
    }

}
