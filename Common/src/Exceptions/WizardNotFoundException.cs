/*
 * Exceptions for a wizard that can't be found by index, by index and question, or by type name;
 * each message lists the available wizard names.
 */
using Common.Wizards;

namespace Common.Exceptions;

public class WizardNotFoundException : Exception
{
	/// <summary>
	/// Each wizard's question names are nested in parentheses, each with its own leading separator:
	/// wizard W with questions Q1 and Q2 gives ";W(;Q1;Q2)".
	/// </summary>
	public WizardNotFoundException(int wizardIndex, int questionIndex, IReadOnlyList<IWizard> wizards, Exception innerException)
		: base(string.Format("Cannot find wizard {0} and question {1}, wizards list: {2}", wizardIndex, questionIndex, wizards.Aggregate(string.Empty, (i, j) => i + ";" + j.Name + "(" + j.QuestionForms.Aggregate(string.Empty, (k, l) => k + ";" + l.Name) + ")")), innerException)
	{
	}

	public WizardNotFoundException(int wizardIndex, IReadOnlyList<IWizard> wizards, Exception innerException)
		: base(string.Format("Cannot find wizard {0}, wizards list: {1}", wizardIndex, wizards.Aggregate(string.Empty, (i, j) => i + ";" + j.Name)), innerException)
	{
	}

	public WizardNotFoundException(string type, IReadOnlyList<IWizard> wizards)
		: base(string.Format("Cannot find wizard {0}, wizards list: {1}", type, wizards.Aggregate(string.Empty, (i, j) => i + ";" + j.Name)))
	{
	}
}
