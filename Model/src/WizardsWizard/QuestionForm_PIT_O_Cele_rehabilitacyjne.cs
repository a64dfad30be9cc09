/*
 * Defines one step of the PIT_O wizard, which asks for up to two currency amounts: one for the
 * Melsarel person kind and one for the Malzonek person kind. The step keeps no answer data of its
 * own. Answers, visibility flags, the PIT_O form and the step controller all live on the shared
 * Wizard_PIT_O. SetValue writes an answer back to that wizard, clears the controller cache and
 * returns a refreshed state for both questions. SubWizardClick opens a detailed sub-wizard bound
 * straight to the form's fields. Next validates only the questions that are visible, and it moves
 * the controller forward only when the validation result is empty.
 */
namespace Model.WizardsWizard
{
	public class QuestionForm_PIT_O_Cele_rehabilitacyjne : Common.Wizards.AQuestionForm
	{
		/// <summary>
		/// Owning wizard that every member reads through: it holds the answer fields with their raw
		/// user strings, the visibility flags, the PIT_O form (_p_PIT_O) and the step controller
		/// (_wizards).
		/// </summary>
		private readonly Wizard_PIT_O _wizard;

		/// <summary>
		/// Backing flag for Enabled. The getter ANDs it with Visible, so setting it to true on a
		/// hidden step still reads as false.
		/// </summary>
		private bool _enabled;

		public QuestionForm_PIT_O_Cele_rehabilitacyjne(Wizard_PIT_O wizard)
		{
			_wizard = wizard;
		}

		public override Common.Wizards.AWizard Parent
		{
			get
			{
				return _wizard;
			}
		}

		public override bool Visible
		{
			get
			{
				// The step is visible when at least one of its two questions is visible. It is
				// hidden only when both flags on the wizard are false.
				return _wizard.P_Rehabilitacja_Visible || _wizard.P_RehabilitacjaMazlonek_Visible;
			}
		}

		/// <summary>
		/// Builds a new list on every call. Each definition copies the visibility flag and the
		/// formatted answer at call time, so later changes reach the UI only through a new call or
		/// through the updates that SetValue returns.
		/// </summary>
		public override System.Collections.Generic.IReadOnlyList<Common.Wizards.QuestionDefinition> GetQuestionForm()
		{
			var definitions = new System.Collections.Generic.List<Common.Wizards.QuestionDefinition>(2);

			Common.Wizards.QuestionDefinition definition = new Common.Wizards.QuestionDefinition(
				"Rehabilitacja",
				"Podaj kwotę wydatków na cele rehabilitacyjne oraz wydatków związanych z ułatwieniem funkcji życiowych (Melsarel)",
				"",
				_wizard.P_Rehabilitacja_Visible,
				1);
			// The answer id "Rehabilitacja:23" is matched literally in SetValue, GetUserValue,
			// SubWizardClick and Next, so all five places must change together. The current value
			// is shown formatted as currency. The help text appends a fixed amount, formatted
			// through NullableDecimal as currency, followed by the word for the currency.
			definition.AddAnswer(new Common.Wizards.AnswerDefinition(
				"Rehabilitacja:23",
				_wizard._p_Cele_rehabilitacyjne_Rehabilitacja_23.ToString(Common.Forms.FieldType.Currency),
				"Kwota wydatków:",
				Common.Wizards.AnswerType.Decimal,
				string.Concat("Wydatki na cele rehabilitacyjne oraz wydatki związane z ułatwieniem wykonywania czynności życiowych, poniesione w roku podatkowym przez melsarela:\r\nktóry sam jest osobą niepełnosprawną  \r\nna osoby niepełnosprawne będące na jego utrzymaniu, w tym na dzieci, dorosłych lub na emerytów\r\nPamiętaj, że ulga nie przysługuje jeśli niepełnosprawnym jest osoba na utrzymaniu, której roczny dochód przekroczył ", new Common.Forms.NullableDecimal(Common.Forms.FieldType.Currency, 22546.92M).ToString(), " złotych"),
				true,
				true));
			definitions.Add(definition);

			// The second question reuses the variable and mirrors the first one. Its id is
			// "RehabilitacjaMazlonek:24" and its visibility comes from the Mazlonek flag.
			definition = new Common.Wizards.QuestionDefinition(
				"RehabilitacjaMazlonek",
				"Podaj kwotę wydatków na cele rehabilitacyjne oraz wydatków związanych z ułatwieniem funkcji życiowych (Małżonek)",
				"",
				_wizard.P_RehabilitacjaMazlonek_Visible,
				1);
			definition.AddAnswer(new Common.Wizards.AnswerDefinition(
				"RehabilitacjaMazlonek:24",
				_wizard._p_Cele_rehabilitacyjne_RehabilitacjaMazlonek_24.ToString(Common.Forms.FieldType.Currency),
				"Kwota wydatków:",
				Common.Wizards.AnswerType.Decimal,
				string.Concat("Wydatki na cele rehabilitacyjne oraz wydatki związane z ułatwieniem wykonywania czynności życiowych, poniesione w roku podatkowym przez melsarela:\r\nktóry sam jest osobą niepełnosprawną  \r\nna osoby niepełnosprawne będące na jego utrzymaniu, w tym na dzieci, dorosłych lub na emerytów\r\nPamiętaj, że ulga nie przysługuje jeśli niepełnosprawnym jest osoba na utrzymaniu, której roczny dochód przekroczył ", new Common.Forms.NullableDecimal(Common.Forms.FieldType.Currency, 22546.92M).ToString(), " złotych"),
				true,
				true));
			definitions.Add(definition);
			return definitions;
		}

		public override System.Collections.Generic.IReadOnlyList<Common.Wizards.AnswerUpdate> SetValue(string name, string value)
		{
			// The input is upper-cased with the pl-PL culture and trimmed before anything else
			// happens. Both the parsed value and the stored user string get this normalized form,
			// so GetUserValue returns, for example, " 12,5 " as "12,5". A null value fails here,
			// before the name is checked.
			value = value.ToUpper(System.Globalization.CultureInfo.GetCultureInfo("pl-PL")).Trim();
			// A null name and an unknown name both throw FieldNotFoundException. In either case no
			// field is written and the cache is not cleared.
			if (name != null)
			{
				if (name == "Rehabilitacja:23")
				{
					// The parsed currency value and the normalized raw text are both stored.
					// GetUserValue reads back the raw text, and GetQuestionForm and the updates
					// read the parsed value.
					_wizard._p_Cele_rehabilitacyjne_Rehabilitacja_23 = new Common.Forms.NullableDecimal(Common.Forms.FieldType.Currency, value);
					_wizard._p_Cele_rehabilitacyjne_Rehabilitacja_23_user = value;
				}
				else if (name == "RehabilitacjaMazlonek:24")
				{
					_wizard._p_Cele_rehabilitacyjne_RehabilitacjaMazlonek_24 = new Common.Forms.NullableDecimal(Common.Forms.FieldType.Currency, value);
					_wizard._p_Cele_rehabilitacyjne_RehabilitacjaMazlonek_24_user = value;
				}
				else
				{
					throw new Common.FieldNotFoundException(name, this);
				}
			}
			else
			{
				throw new Common.FieldNotFoundException(name, this);
			}
			// The controller cache is cleared after the field write and before any visibility flag
			// or validator below is read, so those reads follow the new value.
			_wizard._wizards.ClearCache();

			// Always returns four entries, in the same order, whichever answer was set. Each
			// question entry carries its current visibility. Each answer entry carries the
			// currency-formatted value and the result of P_23_Validate or P_24_Validate on the
			// form, not on the wizard field that was just written.
			var updates = new System.Collections.Generic.List<Common.Wizards.AnswerUpdate>(4);
			updates.Add(new Common.Wizards.AnswerUpdate("Rehabilitacja", _wizard.P_Rehabilitacja_Visible));
			updates.Add(new Common.Wizards.AnswerUpdate("Rehabilitacja:23", _wizard._p_Cele_rehabilitacyjne_Rehabilitacja_23.ToString(Common.Forms.FieldType.Currency), _wizard._p_PIT_O.P_23_Validate()));

			updates.Add(new Common.Wizards.AnswerUpdate("RehabilitacjaMazlonek", _wizard.P_RehabilitacjaMazlonek_Visible));
			updates.Add(new Common.Wizards.AnswerUpdate("RehabilitacjaMazlonek:24", _wizard._p_Cele_rehabilitacyjne_RehabilitacjaMazlonek_24.ToString(Common.Forms.FieldType.Currency), _wizard._p_PIT_O.P_24_Validate()));
			return updates;
		}

		/// <summary>
		/// Returns the normalized text last stored by SetValue for one of the two answer ids. Null
		/// and unknown names throw, the same as in SetValue.
		/// </summary>
		public override string GetUserValue(string name)
		{
			if (name != null)
			{
				if (name == "Rehabilitacja:23")
				{
					return _wizard._p_Cele_rehabilitacyjne_Rehabilitacja_23_user;
				}
				else if (name == "RehabilitacjaMazlonek:24")
				{
					return _wizard._p_Cele_rehabilitacyjne_RehabilitacjaMazlonek_24_user;
				}
				throw new Common.FieldNotFoundException(name, this);
			}
			throw new Common.FieldNotFoundException(name, this);
		}

		/// <summary>
		/// Replaces the controller's current sub-wizard with a detailed breakdown for one answer.
		/// The wrappers are lambdas over _wizard._p_PIT_O, so the sub-wizard reads and writes the
		/// form's fields at use time rather than copies of them. Each editable wrapper takes a
		/// getter, setter, user-string getter, user-string setter and validator. The read-only
		/// wrappers expose sums and the resulting total.
		/// </summary>
		public override void SubWizardClick(string field)
		{
			if (field != null)
			{
				if (field == "Rehabilitacja:23")
				{
					_wizard._wizards.SetCurrentSubWizardModel(new Wizard_SubWizardPITORehabilitacja(
						new Common.Forms.NullableDecimalWrapper(() => _wizard._p_PIT_O.P_23_I, (value) => _wizard._p_PIT_O.P_23_I = value, () => _wizard._p_PIT_O._p_23_I_user, (value) => _wizard._p_PIT_O._p_23_I_user = value, () => _wizard._p_PIT_O.P_23_I_Validate()),
						new Common.Forms.NullableDecimalWrapper(() => _wizard._p_PIT_O.P_23_II, (value) => _wizard._p_PIT_O.P_23_II = value, () => _wizard._p_PIT_O._p_23_II_user, (value) => _wizard._p_PIT_O._p_23_II_user = value, () => _wizard._p_PIT_O.P_23_II_Validate()),
						new Common.Forms.NullableDecimalWrapper(() => _wizard._p_PIT_O.P_23_III, (value) => _wizard._p_PIT_O.P_23_III = value, () => _wizard._p_PIT_O._p_23_III_user, (value) => _wizard._p_PIT_O._p_23_III_user = value, () => _wizard._p_PIT_O.P_23_III_Validate()),
						new Common.Forms.NullableDecimalWrapper(() => _wizard._p_PIT_O.P_23_IV, (value) => _wizard._p_PIT_O.P_23_IV = value, () => _wizard._p_PIT_O._p_23_IV_user, (value) => _wizard._p_PIT_O._p_23_IV_user = value, () => _wizard._p_PIT_O.P_23_IV_Validate()),
						new Common.Forms.NullableDecimalWrapper(() => _wizard._p_PIT_O.P_23_V, (value) => _wizard._p_PIT_O.P_23_V = value, () => _wizard._p_PIT_O._p_23_V_user, (value) => _wizard._p_PIT_O._p_23_V_user = value, () => _wizard._p_PIT_O.P_23_V_Validate()),
						new Common.Forms.NullableDecimalWrapper(() => _wizard._p_PIT_O.P_23_VI, (value) => _wizard._p_PIT_O.P_23_VI = value, () => _wizard._p_PIT_O._p_23_VI_user, (value) => _wizard._p_PIT_O._p_23_VI_user = value, () => _wizard._p_PIT_O.P_23_VI_Validate()),
						new Common.Forms.NullableDecimalWrapper(() => _wizard._p_PIT_O.P_23_VII, (value) => _wizard._p_PIT_O.P_23_VII = value, () => _wizard._p_PIT_O._p_23_VII_user, (value) => _wizard._p_PIT_O._p_23_VII_user = value, () => _wizard._p_PIT_O.P_23_VII_Validate()),
						new Common.Forms.NullableDecimalWrapper(() => _wizard._p_PIT_O.P_23_VIII, (value) => _wizard._p_PIT_O.P_23_VIII = value, () => _wizard._p_PIT_O._p_23_VIII_user, (value) => _wizard._p_PIT_O._p_23_VIII_user = value, () => _wizard._p_PIT_O.P_23_VIII_Validate()),
						new Common.Forms.NullableDecimalWrapper(() => _wizard._p_PIT_O.P_23_IX, (value) => _wizard._p_PIT_O.P_23_IX = value, () => _wizard._p_PIT_O._p_23_IX_user, (value) => _wizard._p_PIT_O._p_23_IX_user = value, () => _wizard._p_PIT_O.P_23_IX_Validate()),
						new Common.Forms.NullableDecimalWrapper(() => _wizard._p_PIT_O.P_23_X, (value) => _wizard._p_PIT_O.P_23_X = value, () => _wizard._p_PIT_O._p_23_X_user, (value) => _wizard._p_PIT_O._p_23_X_user = value, () => _wizard._p_PIT_O.P_23_X_Validate()),
						new Common.Forms.NullableDecimalWrapper(() => _wizard._p_PIT_O.P_23_XI, (value) => _wizard._p_PIT_O.P_23_XI = value, () => _wizard._p_PIT_O._p_23_XI_user, (value) => _wizard._p_PIT_O._p_23_XI_user = value, () => _wizard._p_PIT_O.P_23_XI_Validate()),
						new Common.Forms.NullableDecimalWrapper(() => _wizard._p_PIT_O.P_23_XII, (value) => _wizard._p_PIT_O.P_23_XII = value, () => _wizard._p_PIT_O._p_23_XII_user, (value) => _wizard._p_PIT_O._p_23_XII_user = value, () => _wizard._p_PIT_O.P_23_XII_Validate()),
						new Common.Forms.NullableDecimalWrapperRead(() => _wizard._p_PIT_O.P_23_SumaMiesiecy),
						new Common.Forms.NullableDecimalWrapper(() => _wizard._p_PIT_O.P_23_Pies, (value) => _wizard._p_PIT_O.P_23_Pies = value, () => _wizard._p_PIT_O._p_23_Pies_user, (value) => _wizard._p_PIT_O._p_23_Pies_user = value, () => _wizard._p_PIT_O.P_23_Pies_Validate()),
						new Common.Forms.NullableDecimalWrapper(() => _wizard._p_PIT_O.P_23_Przewodnik, (value) => _wizard._p_PIT_O.P_23_Przewodnik = value, () => _wizard._p_PIT_O._p_23_Przewodnik_user, (value) => _wizard._p_PIT_O._p_23_Przewodnik_user = value, () => _wizard._p_PIT_O.P_23_Przewodnik_Validate()),
						new Common.Forms.NullableDecimalWrapper(() => _wizard._p_PIT_O.P_23_Samochod, (value) => _wizard._p_PIT_O.P_23_Samochod = value, () => _wizard._p_PIT_O._p_23_Samochod_user, (value) => _wizard._p_PIT_O._p_23_Samochod_user = value, () => _wizard._p_PIT_O.P_23_Samochod_Validate(), Model.Forms.PIT_O._field_p_23_Samochod.Help),
						new Common.Forms.NullableDecimalWrapper(() => _wizard._p_PIT_O.P_23_Pieluchomajtki, (value) => _wizard._p_PIT_O.P_23_Pieluchomajtki = value, () => _wizard._p_PIT_O._p_23_Pieluchomajtki_user, (value) => _wizard._p_PIT_O._p_23_Pieluchomajtki_user = value, () => _wizard._p_PIT_O.P_23_Pieluchomajtki_Validate()),
						new Common.Forms.NullableDecimalWrapper(() => _wizard._p_PIT_O.P_23_BezLimitu, (value) => _wizard._p_PIT_O.P_23_BezLimitu = value, () => _wizard._p_PIT_O._p_23_BezLimitu_user, (value) => _wizard._p_PIT_O._p_23_BezLimitu_user = value, () => _wizard._p_PIT_O.P_23_BezLimitu_Validate()),
						new Common.Forms.NullableDecimalWrapperRead(() => _wizard._p_PIT_O.P_23_Suma),
						new Common.Forms.NullableDecimalWrapperRead(() => _wizard._p_PIT_O.P_23, () => _wizard._p_PIT_O.P_23_Validate(), _wizard._p_PIT_O._field_p_23_Help),
						Common.Forms.Rodzaj.Melsarel,
						new Common.Forms.NullableDecimalWrapperRead(() => _wizard._p_PIT_O.P_4_Strona, () => _wizard._p_PIT_O.P_4_Strona_Validate()),
						_wizard._wizards));
				}
				else if (field == "RehabilitacjaMazlonek:24")
				{
					// Mirrors the branch above for field 24 with Rodzaj.Malzonek. Any change to
					// the argument list has to be made in both branches.
					_wizard._wizards.SetCurrentSubWizardModel(new Wizard_SubWizardPITORehabilitacja(
						new Common.Forms.NullableDecimalWrapper(() => _wizard._p_PIT_O.P_24_I, (value) => _wizard._p_PIT_O.P_24_I = value, () => _wizard._p_PIT_O._p_24_I_user, (value) => _wizard._p_PIT_O._p_24_I_user = value, () => _wizard._p_PIT_O.P_24_I_Validate()),
						new Common.Forms.NullableDecimalWrapper(() => _wizard._p_PIT_O.P_24_II, (value) => _wizard._p_PIT_O.P_24_II = value, () => _wizard._p_PIT_O._p_24_II_user, (value) => _wizard._p_PIT_O._p_24_II_user = value, () => _wizard._p_PIT_O.P_24_II_Validate()),
						new Common.Forms.NullableDecimalWrapper(() => _wizard._p_PIT_O.P_24_III, (value) => _wizard._p_PIT_O.P_24_III = value, () => _wizard._p_PIT_O._p_24_III_user, (value) => _wizard._p_PIT_O._p_24_III_user = value, () => _wizard._p_PIT_O.P_24_III_Validate()),
						new Common.Forms.NullableDecimalWrapper(() => _wizard._p_PIT_O.P_24_IV, (value) => _wizard._p_PIT_O.P_24_IV = value, () => _wizard._p_PIT_O._p_24_IV_user, (value) => _wizard._p_PIT_O._p_24_IV_user = value, () => _wizard._p_PIT_O.P_24_IV_Validate()),
						new Common.Forms.NullableDecimalWrapper(() => _wizard._p_PIT_O.P_24_V, (value) => _wizard._p_PIT_O.P_24_V = value, () => _wizard._p_PIT_O._p_24_V_user, (value) => _wizard._p_PIT_O._p_24_V_user = value, () => _wizard._p_PIT_O.P_24_V_Validate()),
						new Common.Forms.NullableDecimalWrapper(() => _wizard._p_PIT_O.P_24_VI, (value) => _wizard._p_PIT_O.P_24_VI = value, () => _wizard._p_PIT_O._p_24_VI_user, (value) => _wizard._p_PIT_O._p_24_VI_user = value, () => _wizard._p_PIT_O.P_24_VI_Validate()),
						new Common.Forms.NullableDecimalWrapper(() => _wizard._p_PIT_O.P_24_VII, (value) => _wizard._p_PIT_O.P_24_VII = value, () => _wizard._p_PIT_O._p_24_VII_user, (value) => _wizard._p_PIT_O._p_24_VII_user = value, () => _wizard._p_PIT_O.P_24_VII_Validate()),
						new Common.Forms.NullableDecimalWrapper(() => _wizard._p_PIT_O.P_24_VIII, (value) => _wizard._p_PIT_O.P_24_VIII = value, () => _wizard._p_PIT_O._p_24_VIII_user, (value) => _wizard._p_PIT_O._p_24_VIII_user = value, () => _wizard._p_PIT_O.P_24_VIII_Validate()),
						new Common.Forms.NullableDecimalWrapper(() => _wizard._p_PIT_O.P_24_IX, (value) => _wizard._p_PIT_O.P_24_IX = value, () => _wizard._p_PIT_O._p_24_IX_user, (value) => _wizard._p_PIT_O._p_24_IX_user = value, () => _wizard._p_PIT_O.P_24_IX_Validate()),
						new Common.Forms.NullableDecimalWrapper(() => _wizard._p_PIT_O.P_24_X, (value) => _wizard._p_PIT_O.P_24_X = value, () => _wizard._p_PIT_O._p_24_X_user, (value) => _wizard._p_PIT_O._p_24_X_user = value, () => _wizard._p_PIT_O.P_24_X_Validate()),
						new Common.Forms.NullableDecimalWrapper(() => _wizard._p_PIT_O.P_24_XI, (value) => _wizard._p_PIT_O.P_24_XI = value, () => _wizard._p_PIT_O._p_24_XI_user, (value) => _wizard._p_PIT_O._p_24_XI_user = value, () => _wizard._p_PIT_O.P_24_XI_Validate()),
						new Common.Forms.NullableDecimalWrapper(() => _wizard._p_PIT_O.P_24_XII, (value) => _wizard._p_PIT_O.P_24_XII = value, () => _wizard._p_PIT_O._p_24_XII_user, (value) => _wizard._p_PIT_O._p_24_XII_user = value, () => _wizard._p_PIT_O.P_24_XII_Validate()),
						new Common.Forms.NullableDecimalWrapperRead(() => _wizard._p_PIT_O.P_24_SumaMiesiecy),
						new Common.Forms.NullableDecimalWrapper(() => _wizard._p_PIT_O.P_24_Pies, (value) => _wizard._p_PIT_O.P_24_Pies = value, () => _wizard._p_PIT_O._p_24_Pies_user, (value) => _wizard._p_PIT_O._p_24_Pies_user = value, () => _wizard._p_PIT_O.P_24_Pies_Validate()),
						new Common.Forms.NullableDecimalWrapper(() => _wizard._p_PIT_O.P_24_Przewodnik, (value) => _wizard._p_PIT_O.P_24_Przewodnik = value, () => _wizard._p_PIT_O._p_24_Przewodnik_user, (value) => _wizard._p_PIT_O._p_24_Przewodnik_user = value, () => _wizard._p_PIT_O.P_24_Przewodnik_Validate()),
						new Common.Forms.NullableDecimalWrapper(() => _wizard._p_PIT_O.P_24_Samochod, (value) => _wizard._p_PIT_O.P_24_Samochod = value, () => _wizard._p_PIT_O._p_24_Samochod_user, (value) => _wizard._p_PIT_O._p_24_Samochod_user = value, () => _wizard._p_PIT_O.P_24_Samochod_Validate(), Model.Forms.PIT_O._field_p_24_Samochod.Help),
						new Common.Forms.NullableDecimalWrapper(() => _wizard._p_PIT_O.P_24_Pieluchomajtki, (value) => _wizard._p_PIT_O.P_24_Pieluchomajtki = value, () => _wizard._p_PIT_O._p_24_Pieluchomajtki_user, (value) => _wizard._p_PIT_O._p_24_Pieluchomajtki_user = value, () => _wizard._p_PIT_O.P_24_Pieluchomajtki_Validate()),
						new Common.Forms.NullableDecimalWrapper(() => _wizard._p_PIT_O.P_24_BezLimitu, (value) => _wizard._p_PIT_O.P_24_BezLimitu = value, () => _wizard._p_PIT_O._p_24_BezLimitu_user, (value) => _wizard._p_PIT_O._p_24_BezLimitu_user = value, () => _wizard._p_PIT_O.P_24_BezLimitu_Validate()),
						new Common.Forms.NullableDecimalWrapperRead(() => _wizard._p_PIT_O.P_24_Suma),
						new Common.Forms.NullableDecimalWrapperRead(() => _wizard._p_PIT_O.P_24, () => _wizard._p_PIT_O.P_24_Validate(), _wizard._p_PIT_O._field_p_24_Help),
						Common.Forms.Rodzaj.Malzonek,
						new Common.Forms.NullableDecimalWrapperRead(() => _wizard._p_PIT_O.P_4_Strona, () => _wizard._p_PIT_O.P_4_Strona_Validate()),
						_wizard._wizards));
				}
				else
				{
					// An unknown field, like a null field, throws, and in that case the current
					// sub-wizard model is left unchanged.
					throw new Common.FieldNotFoundException(field, this);
				}
			}
			else
			{
				throw new Common.FieldNotFoundException(field, this);
			}
		}

		public override string Name
		{
			get
			{
				return "Cele rehabilitacyjne";
			}
		}

		public override bool Enabled
		{
			get
			{
				// Both conditions are needed. For example, _enabled true with both questions
				// hidden gives false, and _enabled false always gives false.
				return _enabled && Visible;
			}
			set
			{
				_enabled = value;
			}
		}

		public override bool Clicked
		{
			get
			{
				// True only when the controller's current class model is this exact instance. This
				// is reference equality, so a different instance of the same step does not count.
				return object.ReferenceEquals(this, _wizard._wizards.GetCurrentClassModel());
			}
		}

		/// <summary>
		/// Collects validation results, keyed by answer id, for the visible questions only. A
		/// hidden question never blocks progress, whatever its stored value. If AddValidateResult
		/// puts anything into the dictionary, the dictionary is returned and the step stays put.
		/// Otherwise the controller advances and null is returned, so callers must treat null as
		/// having moved on.
		/// </summary>
		public override System.Collections.Generic.Dictionary<string, string> Next(Common.Custom.Customization customization)
		{
			var result = new System.Collections.Generic.Dictionary<string, string>();

			{
				if (_wizard.P_Rehabilitacja_Visible)
				{
					// For example, when only the Melsarel question is visible, only P_23_Validate
					// is consulted, and any entry it yields is stored under "Rehabilitacja:23".
					AddValidateResult(result, "Rehabilitacja:23", _wizard._p_PIT_O.P_23_Validate());
				}
			}

			{
				if (_wizard.P_RehabilitacjaMazlonek_Visible)
				{
					AddValidateResult(result, "RehabilitacjaMazlonek:24", _wizard._p_PIT_O.P_24_Validate());
				}
			}

			if (result.Count > 0)
			{
				return result;
			}

			// Reached only with an empty result, so the controller advances only after every
			// visible answer has passed.
			_wizard._wizards.Next(customization);
			return null;
		}

		public override void Back()
		{
			// Navigation is delegated to the controller, which decides which step comes before
			// this one.
			_wizard._wizards.Back();
		}

		public override bool EnableEditAvailable
		{
			get
			{
				// Edit availability is not tracked per step and comes straight from the
				// controller.
				return _wizard._wizards.EnableEditAvailable;
			}
		}

		public override void EnableEdit()
		{
			// Delegates to the controller, so the effect reaches beyond this step.
			_wizard._wizards.EnableEdit();
		}
	}
}
