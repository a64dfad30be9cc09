/*
 * Wraps one page of a PIT-11, PIT-40A/11A or PIT-8C form as a wizard step owned by a FormInput.
 * The constructor builds a new APit of the requested form and keeps its first page. The IPage
 * members forward to that page. The navigation members check the page's validators on Next and
 * then hand control to the parent through WizardFormPageNext or WizardFormPageBack. The pit's
 * cache is cleared before either move.
 */
namespace Model.Wizard
{
	using Model.Forms;
	using Common;
	using Common.Forms;
	using Common.Navigation;
	using System;
	using System.Collections.Generic;
	using System.Linq;

	/// <summary>
	/// Strona klasy kreatora dla <see cref="FieldDefinition" />
	/// </summary>
	/// <seealso cref="Common.Forms.IPage" />
	/// <seealso cref="Common.Navigation.INavigableElement" />
	public class WizardFormPage : IPage, INavigableElement, IElement, IAcSubElement
	{
		/// <summary>
		/// _parent takes the navigation calls and supplies the wizard used for Clicked and edit
		/// state. _pit is built and owned by this page, and _page is that pit's first page, which
		/// answers every IPage call.
		/// </summary>
		private FormInput _parent;
		private APit _pit;
		private IPage _page;

		/// <summary>Konstruktor</summary>
		/// <param name="formInput">Rodzic</param>
		public WizardFormPage (Model.Forms.Form form, FormInput formInput, Rodzaj rodzaj, FormName formName, ZrodloDanych zrodloDanych, string documentReference)
		{
			_parent = formInput;
			// An unsupported form name throws here, before any field is set, so no page exists
			// without a pit.
			_pit = formName switch
			{
				FormName.PIT11 => new Model.Forms.PIT_11(form, null, AFModel.CurrentYear) { Rodzaj = rodzaj },
				FormName.PIT40A11A => new Model.Forms.PIT_40A_11A(form, null, AFModel.CurrentYear) { Rodzaj = rodzaj },
				FormName.PIT8C => new Model.Forms.PIT_8C(form, null, AFModel.CurrentYear) { Rodzaj = rodzaj },
				_ => throw new NotImplementedException($"Unknown {nameof(FormName)} {formName}"),
			};
			_page = _pit.Pages[0];
			// The pit is used through IOcrable from here on, and its data-source field is set from
			// the argument.
			Ocrable = _pit as IOcrable;
			Ocrable.P_ZrodloDanych = zrodloDanych;
			// A second, separate pit of the same form type is built as SourcePit only when a
			// document reference is given; without one, both DocumentReference and SourcePit stay
			// null.
			if (documentReference is not null) { DocumentReference = documentReference; SourcePit = formName switch
			{
				FormName.PIT11 => new Model.Forms.PIT_11(form, null, AFModel.CurrentYear) { Rodzaj = rodzaj },
				FormName.PIT40A11A => new Model.Forms.PIT_40A_11A(form, null, AFModel.CurrentYear) { Rodzaj = rodzaj },
				FormName.PIT8C => new Model.Forms.PIT_8C(form, null, AFModel.CurrentYear) { Rodzaj = rodzaj },
				_ => throw new NotImplementedException($"Unknown {nameof(FormName)} {formName}"),
			}; }
			Enabled = true;
		}

		#region INavigableElement implementation

		/// <inheritdoc />
		public string ID => nameof(WizardFormPage);

		/// <inheritdoc />
		public Rodzaj Rodzaj => _pit.Rodzaj;

		/// <summary>
		/// Drops the pit's cached values; Next and Back also do this before moving.
		/// </summary>
		internal void ClearCache() => _pit.ClearCache();

		/// <inheritdoc />
		public APit Pit => _pit;
		/// <inheritdoc />
		public IOcrable Ocrable { get; private set; }
		internal string DocumentReference { get; set; }
		internal IOcrable SourcePit { get; set; }
		internal void RestoreQuestionFormBase(Rodzaj rodzaj) => _parent.RestoreQuestionFormBase(rodzaj);

		/// <inheritdoc />
		public string Name => _pit.FormName + (Ocrable.Pracodawca.Length > 0 ? " - " + Ocrable.Pracodawca : string.Empty) + (_pit.MelsarelPrzychod > 0 ? " (przychód " + _pit.MelsarelPrzychod.ToString(FieldType.Currency) + ")" : string.Empty);
		/// <inheritdoc />
		public bool Enabled { get; set; }
		/// <inheritdoc />
		public bool Clicked => this == _parent.wizard.GetCurrentClassModel();

		/// <inheritdoc />
		public bool GreenTick => (_page as IAcSubElement).GreenTick;

		/// <inheritdoc />
		public ElementType GetElementType() => ElementType.WizardFormInput;

		/// <inheritdoc />
		public bool NextAvailable => true;

		/// <inheritdoc />
		public Dictionary<string, string> Next()
		{
			// Collects the validator messages of every field on the page, treating a field with no
			// validators as empty and dropping repeated messages, so each message appears once.
			var validationOutput = _page.GetPage().SelectMany(fd => fd.Validators ?? []).Distinct().ToList();

			if (validationOutput is not null && validationOutput.Count > 0)
			{
				// All messages are joined with a blank line between them under one key, "Formularz
				// " plus the form name; for messages A and B the value is "A", two newlines, "B",
				// and the step does not move.
				return new Dictionary<string, string> { { $"Formularz {_pit.FormName}", validationOutput.Aggregate((i, j) => i + Environment.NewLine + Environment.NewLine + j) } };
			}

			// Only a page with no messages clears its cache and lets the parent advance; returning
			// null signals there is nothing to show.
			_pit.ClearCache();
			_parent.WizardFormPageNext();
			return null;
		}

		/// <inheritdoc />
		public bool BackAvailable => true;

		/// <inheritdoc />
		public void Back()
		{
			// Back skips validation, so a page with errors can still be left backwards.
			_pit.ClearCache();
			_parent.WizardFormPageBack();
		}

		/// <inheritdoc />
		public void EnableEdit() => _parent.wizard.EnableEdit();

		/// <inheritdoc />
		public bool EnableEditAvailable => _parent.wizard.EnableEditAvailable;

		/// <inheritdoc />
		public bool ZoomAvailable => true;

		#endregion

		#region IPage implementation

		/// <summary>
		/// For IPage callers the parent is the pit itself, and every other member is answered by
		/// the pit's first page.
		/// </summary>
		IPit IPage.Parent => _pit;
		string IPage.GetPageBackground() => _page.GetPageBackground();
		IReadOnlyList<FieldDefinition> IPage.GetPage() => _page.GetPage();
		string IPage.GetUserValue(string field) => _page.GetUserValue(field);

		/// <summary>
		/// Field updates produced by the page are returned unchanged.
		/// </summary>
		IReadOnlyList<FieldUpdate> IPage.SetValue(string field, string value) => _page.SetValue(field, value);
		void IPage.SubWizardClick(string field) => _page.SubWizardClick(field);

		#endregion
	}
}
