/*
 * Pairs a fixed name with an untyped image source that can be set at any time.
 */
namespace Common.Custom;

public class ImageString
{
	public string Name { get; }
	public object ImageSource { get; set; }

	public ImageString(string name)
	{
		Name = name;
	}
}
