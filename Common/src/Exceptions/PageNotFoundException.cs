/*
 * Exceptions for a missing form, or a missing form and page, whose message lists every form's
 * name; the first overload adds each form's page count.
 */
using Common.Forms;

namespace Common.Exceptions;

public class PageNotFoundException : Exception
{
	/// <summary>
	/// The list string starts with a separator: forms A with 2 pages and B with 1 give
	/// ";A(2);B(1)".
	/// </summary>
	public PageNotFoundException(int formIndex, int pageIndex, IReadOnlyList<IPit> forms, Exception innerException)
		: base(string.Format("Cannot find form {0} and page {1}, forms list: {2}", formIndex, pageIndex, forms.Aggregate(string.Empty, (i, j) => i + ";" + j.Name + "(" + j.Pages.Count + ")")), innerException)
	{
	}

	public PageNotFoundException(int formIndex, IReadOnlyList<IPit> forms, Exception innerException)
		: base(string.Format("Cannot find form {0}, forms list: {1}", formIndex, forms.Aggregate(string.Empty, (i, j) => i + ";" + j.Name)), innerException)
	{
	}
}
