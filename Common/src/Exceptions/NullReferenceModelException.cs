/*
 * Exception whose message has XML appended, written by a caller-supplied action.
 */
using System.Xml;

namespace Common.Exceptions;

public class NullReferenceModelException : Exception
{
	public NullReferenceModelException(string message, Action<XmlWriter> additionalSerializer, Exception ex = null) : base(message + ". XML=" + Serialize(additionalSerializer), ex) { }

	/// <summary>
	/// Wraps whatever the action writes in an unindented error root element. Disposing the writer
	/// before reading the StringWriter flushes buffered output. A plain StringWriter reports
	/// UTF-16, so the declaration says utf-16.
	/// </summary>
	public static string Serialize(Action<XmlWriter> additionalSerializer)
	{
		using (StringWriter stringWriter = new StringWriter())
		{
			XmlWriterSettings settings = new XmlWriterSettings()
			{
				CloseOutput = false,
				Indent = false,
			};

			string result;
			using (XmlWriter writer = XmlWriter.Create(stringWriter, settings))
			{
				writer.WriteStartDocument();
				writer.WriteStartElement("error");

				additionalSerializer.Invoke(writer);

				writer.WriteEndElement();
				writer.WriteEndDocument();
			}

			result = stringWriter.ToString();

			return result;
		}
	}
}
