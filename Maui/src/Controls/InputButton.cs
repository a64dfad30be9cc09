/*
 * A Button subclass that adds no behavior; its constructor is empty.
 */
namespace Maui.Controls;

public class InputButton : Button
{
    public InputButton()
    {

    }
}
