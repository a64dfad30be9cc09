/*
 * Pairs a form with its error list and the hash code the form had at construction.
 */
using Common.Forms;

namespace Common.Ending;

public readonly struct FormListStruct
{
	public IPit Form { get; }
	public int FormHashCode { get; }
	public List<FormListErrorStruct> ErrorList { get; }

	public FormListStruct(IPit form, List<FormListErrorStruct> controlErrorList)
	{
		Form = form;
		FormHashCode = form.GetHashCode();
		ErrorList = controlErrorList;
	}

	/// <summary>
	/// The list is shared by reference, so a removal made through any copy of this struct shows in
	/// all copies.
	/// </summary>
	public void IgnoreFormError(string errorHash) => ErrorList.RemoveAll(error => error.Hash.Equals(errorHash));
}
