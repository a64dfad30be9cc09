/*
 * StringWriter that reports UTF-8, so an XmlWriter writing to it declares UTF-8.
 */
using System.Text;

namespace Common.Ending;

public class Utf8StringWriter : StringWriter
{
	public override Encoding Encoding => Encoding.UTF8;
}
