using System.Xml;

namespace Common.Extensions;

public static class XmlReaderExtension
{
	/// <summary>
	/// Must be called while the reader is on a start element; reading stops on the matching end tag
	/// at the same depth, or at end of input. An empty element is its own end, so the reader stays on it.
	/// </summary>
	public static void SkipToNodeEnd(this XmlReader reader)
	{
		if (reader.IsEmptyElement)
			return;

		string nodeName = reader.Name;
		int    nodeDepth = reader.Depth;

		while (reader.Read())
		{
			// Name and depth are both checked so that nested elements with the same name do not
			// end the skip early.
			if (reader.NodeType == XmlNodeType.EndElement && reader.Depth == nodeDepth && reader.Name == nodeName)
				break;
		}
	}
}
