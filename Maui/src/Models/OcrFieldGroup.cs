/*
 * Observable collection of OCR field items that adds a Name property, which raises change
 * notifications through the same event as the collection's own properties.
 */
using System.Collections.ObjectModel;
using System.ComponentModel;

namespace Maui.Models;

public class OcrFieldGroup : ObservableCollection<OcrFieldItem>
{
    // Constructors
    public OcrFieldGroup() { }

    public OcrFieldGroup(IEnumerable<OcrFieldItem> items) : base(items) { }

    // Non-generated property
    private string name = string.Empty;
    public string Name
    {
        get => name;
        set
        {
            // The equality check skips the event when the same name is assigned again.
            if (name != value)
            {
                name = value;
                OnPropertyChanged(new PropertyChangedEventArgs(nameof(Name)));
            }
        }
    }
}
