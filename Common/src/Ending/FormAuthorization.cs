/*
 * Holds one form's authorization details (source, names, income, year and the fields needing
 * correction) and writes them as one XML element. After construction the correction list can only
 * narrow, through IntersectRequireCorrection.
 */
using System.Collections.ObjectModel;
using System.Xml;
using Common.Forms;

namespace Common.Ending;

public class FormAuthorization
{
	public FormAuthorizationSource Source { get; set; }
	public string CloudName { get; }
	public string FormName { get; }
	public NullableDecimal Income { get; }
	public int Year { get; }
	public ReadOnlyCollection<string> RequireCorrection { get; private set; }
	public Boolean Ignore { get; set; }

	public FormAuthorization(FormAuthorizationSource source, string cloudName, string formName, NullableDecimal income, int year, List<string> requireCorrection)
	{
		Source = source;
		CloudName = cloudName;
		FormName = formName;
		Income = income;
		Year = year;
		// Wraps the caller's list instead of copying it, so later changes to that list show
		// through; a null list throws.
		RequireCorrection = requireCorrection.AsReadOnly();
	}

	/// <summary>
	/// Keeps only the entries also found in list, in their current order and without duplicates,
	/// e.g. [a, b, b, c] with [b, c, d] gives [b, c].
	/// </summary>
	public void IntersectRequireCorrection(IEnumerable<string> list) => RequireCorrection = RequireCorrection.Intersect(list).ToList().AsReadOnly();

	public void Serialize(XmlWriter writer, string nodeName)
	{
		writer.WriteStartElement(nodeName);

		writer.WriteAttributeString("Source", Source.ToString());
		writer.WriteAttributeString("CloudName", CloudName);
		writer.WriteAttributeString("FormName", FormName);
		writer.WriteAttributeString("Income", Income.ToString(FieldType.Integer));
		writer.WriteAttributeString("Year", Year.ToString());
		writer.WriteAttributeString("Ignore", Ignore.ToString());

		// The RequireCorrection child is written only when there is at least one entry, and only
		// after every attribute, because XmlWriter rejects attributes once child content has
		// started.
		if (RequireCorrection?.Count > 0)
		{
			writer.WriteStartElement("RequireCorrection");

			foreach (var i in RequireCorrection)
			{
				writer.WriteElementString("Correction", i);
			}

			writer.WriteEndElement();
		}

		writer.WriteEndElement();
	}
}
