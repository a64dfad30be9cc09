/*
 * Keeps the ordered list of sub-wizards that make up the question part of the application and
 * moves the current step through them. TaxWay is the first step and is not in the list. The
 * SMelsarel wizard made in the constructor is added first, later wizards go in ahead of the
 * Dane_osobowe wizards, and those sit at the end. Next, Back, EnableEditAvailable and EnableEdit
 * locate the current element as a (wizard, question) pair through FindCurrentIndexes, then walk
 * forward or backward, setting the parent's current element. Serialize writes TaxWay, FormInput
 * and the wizards under one W element, and Deserialize rebuilds the list from it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using Common;
using Common.Exceptions;
using Common.Forms;
using Common.Navigation;
using Common.Wizards;
using Model.Forms;
using Model.Wizard;

namespace Model.WizardsWizard
{
	internal static class ApplicationModeExtensions
	{
		internal static bool IsWizardForm(this ApplicationMode mode)
			=> mode is ApplicationMode.WizardForm or ApplicationMode.WizardForm;
	}
}

namespace Model.WizardsWizard
{
	/// <seealso cref="Model.Wizard.IInternalWizard" />
	/// <seealso cref="Common.Navigation.IWizardsMenu" />
	/// <seealso cref="Common.Navigation.IMenu" />
	/// <seealso cref="Common.Navigation.ISerializable" />
	public class WizardWizard : IInternalWizard, IWizardsMenu, IMenu, ISerializable
	{
		/// <summary>
		/// parent supplies the forms, the current element and the application mode; the navigation
		/// methods here end by calling parent.SetCurrentModelClass.
		/// </summary>
		internal AFModel parent;

		/// <summary>
		/// Sposób rozliczenia z małżonkiem
		/// </summary>
		public TaxWay TaxWay { get; }
		/// <summary>
		/// Formularze
		/// </summary>
		public FormInput FormInput { get; }

		/// <summary>
		/// Formularz
		/// </summary>
		public Model.Forms.Form Form => parent.forms;

		/// <summary>
		/// Sub-wizards in step order after TaxWay; a menu index ac maps to wizards[ac - 1].
		/// </summary>
		internal List<AWizard> wizards = [];

		public WizardWizard(AFModel Parent)
		{
			parent = Parent;
			// TaxWay starts enabled because GetFirstStep returns it.
			TaxWay = new TaxWay(new WizardsWizard.Wizard_STaxWay(this)) { Enabled = true };
			FormInput = new Model.Wizard.FormInput(this);

			// SMelsarel is created here rather than loaded; Next and Deserialize address it as
			// wizards[0].
			AddWizard(new WizardsWizard.Wizard_SMelsarel(this));
		}

		/// <summary>
		/// With a static type of Wizard_Dane_osobowe, the private overload that appends at the end
		/// is chosen, not the one that inserts.
		/// </summary>
		internal void LoadWizard(WizardsWizard.Wizard_Dane_osobowe wizard)
		{
			AddWizard(wizard);
		}

		internal void LoadWizard(AWizard wizard)
		{
			AddWizard(wizard);
		}

		/// <summary>
		/// These generic overloads build a wizard from a pit, or from pits reached through
		/// delegates, and add it through AddWizard(AWizard), so each new wizard lands before the
		/// Dane_osobowe wizards.
		/// </summary>
		internal void LoadWizard<TPit, TWizard>(TPit pit, Func<TPit, TWizard> wizardDelegate)
			where TWizard : AWizard
		{
			AddWizard(wizardDelegate(pit));
		}

		internal void LoadWizard<TPitParent, TPitChild, TWizard>(TPitParent pit
				, Func<TPitParent, TPitChild> pitDelegate
				, Func<TPitChild, TWizard> wizardDelegate)
			where TWizard : AWizard
		{
			AddWizard(wizardDelegate(pitDelegate(pit)));
		}
		internal void LoadWizard<TPitParent, TPitChild, TWizard>(TPitParent pit
				, Func<TPitParent, TPitChild[]> multiPitDelegate
				, Func<TPitChild, TWizard> wizardDelegate)
			where TPitChild : APit
			where TWizard : AWizard
		{
			// Child pits that don't exist are skipped; each existing one gets its own wizard, in
			// array order.
			foreach(var childPit in multiPitDelegate(pit))
			{
				if(childPit.Exists) { AddWizard(wizardDelegate(childPit)); }
			}
		}

		internal void LoadWizard<TPitParent, TPitChild, TWizard>(TPitParent pit
				, Rodzaj rodzaj
				, Func<TPitParent, TPitChild[]> multiPitDelegate
				, Func<TPitChild, TWizard> wizardDelegate)
			where TPitChild : APit
			where TWizard : AWizard
		{
			// Here the filter is the return kind: only children whose Rodzaj matches get a wizard.
			foreach(var childPit in multiPitDelegate(pit))
			{
				if(childPit.Rodzaj == rodzaj) { AddWizard(wizardDelegate(childPit)); }
			}
		}
		internal void LoadWizard<TPit, TWizard>(TPit[] pit
				, Rodzaj rodzaj
				, Func<TPit, TWizard> wizardDelegate)
			where TPit : APit
			where TWizard : AWizard
		{
			foreach(var childPit in pit)
			{
				if(childPit.Rodzaj == rodzaj) { AddWizard(wizardDelegate(childPit)); }
			}
		}
		internal void LoadWizard<TPitParent, TPitChild, TWizard>(TPitParent[] pit
				, Rodzaj rodzaj
				, Func<TPitParent, TPitChild> pitDelegate
				, Func<TPitChild, TWizard> wizardDelegate)
			where TPitParent : APit
			where TWizard : AWizard
		{
			foreach(var childPit in pit)
			{
				if(childPit.Rodzaj == rodzaj) { AddWizard(wizardDelegate(pitDelegate(childPit))); }
			}
		}
		internal void LoadWizard<TPitParent, TPitChild, TWizard>(TPitParent[] pit
				, Rodzaj rodzaj
				, Func<TPitParent, TPitChild[]> multiPitDelegate
				, Func<TPitChild, TWizard> wizardDelegate)
			where TPitParent : APit
			where TPitChild : APit
			where TWizard : AWizard
		{
			// Both filters apply: the parent pit must be of the given kind and each child must
			// exist; for example, two matching parents with one existing child each add two
			// wizards.
			foreach(var parentPit in pit)
			{
				if(parentPit.Rodzaj == rodzaj)
				{
					foreach(var childPit in multiPitDelegate(parentPit))
					{
						if(childPit.Exists) { AddWizard(wizardDelegate(childPit)); }
					}
				}
			}
		}

		/// <summary>
		/// Appended with no position check, so Dane_osobowe wizards stay at the end in the order
		/// they arrive.
		/// </summary>
		private void AddWizard(WizardsWizard.Wizard_Dane_osobowe wizard)
		{
			wizards.Add(wizard);
		}
		private void AddWizard(AWizard wizard)
		{
			// Dane_osobowe wizards are kept at the end: a new wizard goes before the first of
			// them. With [SMelsarel, Dane_osobowe(P)], adding X gives [SMelsarel, X,
			// Dane_osobowe(P)].
			var osobyIndex = wizards.FindIndex(wiz => wiz is WizardsWizard.Wizard_Dane_osobowe); // move Osoby to the back
			if(osobyIndex >= 0) { wizards.Insert(osobyIndex, wizard); }
			else { wizards.Add(wizard); }
		}
		/// <summary>
		/// Removes only the last wizard of the type, so with two such wizards one call leaves the
		/// earlier one; nothing happens when none match.
		/// </summary>
		internal void UnloadWizard<TWizard>()
		{
			var toDelete = wizards.FindLastIndex(wiz => wiz is TWizard);
			if(toDelete >= 0) wizards.RemoveAt(toDelete);
		}
		/// <summary>
		/// As above, but only wizards the predicate accepts are considered.
		/// </summary>
		internal void UnloadWizard<TWizard>(Predicate<TWizard> wizardPredicate)
		{
			var toDelete = wizards.FindLastIndex(wiz => wiz is TWizard wiz2 && wizardPredicate(wiz2));
			if(toDelete >= 0) wizards.RemoveAt(toDelete);
		}

		/// <inheritdoc cref="Model.Forms.Form.LoadOrdZu" />
		public Model.Forms.ORD_ZU_dummy LoadOrdZu(Common.Forms.APit pit, string correctionReason)
		{
			// The pit list is regenerated after the load and before the loaded form is returned.
			var ordZu = parent.forms.LoadOrdZu(pit, correctionReason);
			parent.forms.GeneratePitList();
			return ordZu;
		}

		internal TResult GetValueFrom<TWizard, TResult>(Func<TWizard, TResult> func)
			where TWizard : AWizard
		{
			// Reads from the first wizard of the type; without one the result is the default, e.g.
			// 0 for int or null for a reference.
			var wiz = wizards.FirstOrDefault(w => w is TWizard) as TWizard;
			if(wiz is not null) { return func(wiz); }
			return default;
		}


		#region IWizardsMenu implementation

		/// <summary>Menu type</summary>
		public MenuElement MenuElement => MenuElement.First;

		/// <summary>Czy wizard ma być widoczny w menu</summary>
		public bool Enabled { get => true; set { } }
		/// <summary>
		/// Czy wizard jest wybrany
		/// </summary>
		public bool Clicked => parent.GetCurrentModelClass().GetElementType() switch
		{
			ElementType.TaxPayerWizard => true,
			ElementType.Wizard => true,
			ElementType.WizardFormInput => true,
			_ => (parent.GetCurrentModelClass() is Model.Wizard.WizardFormPage),
		};

		/// <summary>
		/// Zwraca elementy <see cref="IAcElement"/>
		/// </summary>
		/// <returns></returns>
		public IReadOnlyList<IAcElement> GetAcElements()
		{
			// Menu order: slot 0 is TaxWay and slot i+1 is wizards[i]; the click handlers undo
			// this shift.
			var AcElements = new IAcElement[1 + wizards.Count];
			AcElements[0] = TaxWay;
			for(var i = 0; i < wizards.Count; i++) { AcElements[1 + i] = wizards[i]; }
			return AcElements;
		}

		/// <summary>Przejście do <see cref="IElement"/></summary>
		/// <param name="ac">indeks</param>
		public void AcElementClick(int ac)
		{
			if(parent.ending.Opp.Enabled) { parent.ending.EndingLeft(); }
			// Index 0 or any negative index selects TaxWay.
			if(ac <= 0) { parent.SetCurrentModelClass(TaxWay); return; }
			try
			{
				ac--;
				// A wizard with questions opens at its first question, and a wizard without any is
				// itself the step; an index past the list becomes WizardNotFoundException.
				if(wizards[ac].questionForms.Length > 0) parent.SetCurrentModelClass(wizards[ac].questionForms[0]);
				else parent.SetCurrentModelClass((IElement)wizards[ac]);
			}
			catch(ArgumentOutOfRangeException e) { throw new WizardNotFoundException(ac, wizards, e); }
		}

		/// <summary>Przejście do <see cref="ISubWizard"/></summary>
		/// <param name="ac">indeks kreatora</param>
		/// <param name="acSub">indeks subkreatora</param>
		public void AcSubElementClick(int ac, int acSub)
		{
			// ac is shifted by one for TaxWay as in AcElementClick, and a bad wizard or question
			// index becomes WizardNotFoundException.
			try { ac--; parent.SetCurrentModelClass(wizards[ac].questionForms[acSub]); }
			catch(Exception e) when (e is ArgumentOutOfRangeException or IndexOutOfRangeException) { throw new WizardNotFoundException(ac - 1, acSub, wizards, e); }
		}

		/// <inheritdoc />
		public IElement GetFirstStep() => TaxWay;

		/// <inheritdoc />
		public IElement GetLastStep()
		{
			// Keeps the last enabled element in list order, so the result is the furthest step
			// reached; with nothing enabled it stays TaxWay.
			IElement ret = TaxWay;
			foreach(var wizard in wizards)
			{
				if(wizard.questionForms.Length == 0)
				{
					// WizardsWizard.Wizard_Dane_osobowe
					if(wizard.Enabled) { ret = (IElement)wizard; }
				}
				else
				{
					foreach(var questionForm in wizard.questionForms)
					{
						if(questionForm.Enabled) { ret = questionForm; }
					}
				}
			}
			if(ret == null) { throw new NullReferenceException("No wizard or questionForm enabled"); }
			else { return ret; }
		}

		/// <inheritdoc />
		public void Next(Common.Custom.Customization customization)
		{
			var current = parent.GetCurrentModelClass();
			if(current == TaxWay)
			{
				// Leaving TaxWay always opens the first question of wizards[0], the SMelsarel
				// wizard added in the constructor.
				wizards[0].questionForms[0].Enabled = true;
				parent.SetCurrentModelClass(wizards[0].questionForms[0]);
				return;
			}

			// From any other step the position is found as a (wizard, question) pair, and the
			// search starts at the following question.
			FindCurrentIndexes(current, out var currentWizardIndex, out var currentQuestionIndex);

			currentQuestionIndex++;
			IElement el;
			while(currentWizardIndex < wizards.Count)
			{
				var wizard = wizards[currentWizardIndex];

				// Invisible questions are skipped; the first visible one is enabled and becomes
				// current.
				for(; currentQuestionIndex < wizard.questionForms.Length; currentQuestionIndex++)
				{
					var questionForm = wizard.questionForms[currentQuestionIndex];
					if(questionForm.Visible)
					{
						questionForm.Enabled = true;
						parent.SetCurrentModelClass(questionForm);
						return;
					}
				}
				// A wizard whose questions are used up is committed only while EnableEditAvailable
				// is false, that is, while no later step and not the forms are enabled.
				if(!EnableEditAvailable)
				{
					wizard.Commit(customization);
				}

				currentWizardIndex++;
				// A following wizard with no question forms is enabled and shown as a single step.
				if(wizards.Count > currentWizardIndex && wizards[currentWizardIndex].questionForms.Length == 0 && wizards[currentWizardIndex] is IElement questionFormWizard)
				{
					wizards[currentWizardIndex].Enabled = true;
					parent.SetCurrentModelClass(questionFormWizard);
					return;
				}

				// The next wizard is scanned from its first question.
				currentQuestionIndex = 0;
			}

			// Past the last wizard, control passes to the forms' first step and the forms are
			// enabled; a missing first step throws.
			el = parent.forms.GetFirstStep() ?? throw new NullReferenceModelException("Forms.FirstStep is null.", parent.Serialize); ;
			parent.forms.Enabled = true;
			parent.SetCurrentModelClass(el);
			return;
		}

		/// <inheritdoc />
		public void Back()
		{
			var current = parent.GetCurrentModelClass();
			// Search starts one question before the current one and, unlike Next, stops only at
			// enabled questions.
			FindCurrentIndexes(current, out var currentWizardIndex, out var currentQuestionIndex);

			currentQuestionIndex--;
			while(currentWizardIndex >= 0)
			{
				while(currentQuestionIndex >= 0)
				{
					if(wizards[currentWizardIndex].questionForms[currentQuestionIndex].Enabled)
					{
						parent.SetCurrentModelClass(wizards[currentWizardIndex].questionForms[currentQuestionIndex]);
						return;
					}
					currentQuestionIndex--;
				}
				currentWizardIndex--;

				// Wizard_Dane_Osobowe
				if(currentWizardIndex >= 0 && wizards[currentWizardIndex].questionForms.Length == 0 && wizards[currentWizardIndex] is IElement questionFormWizard)
				{
					wizards[currentWizardIndex].Enabled = true;
					parent.SetCurrentModelClass(questionFormWizard);
					return;
				}

				// Moving into an earlier wizard starts at its last question.
				if(currentWizardIndex >= 0) currentQuestionIndex = wizards[currentWizardIndex].questionForms.Length - 1;
			}
			// When nothing earlier is enabled, Back ends at TaxWay.
			parent.SetCurrentModelClass(TaxWay);
		}

		/// <inheritdoc />
		public bool EnableEditAvailable
		{
			get
			{
				var current = parent.GetCurrentModelClass();
				// On TaxWay, editing is available once the first question of wizards[0] has been
				// enabled; otherwise FindCurrentIndexes returns wizards.Count for TaxWay, the loop
				// is skipped, and only forms.Enabled decides.
				if(current == TaxWay && wizards[0].questionForms[0].Enabled) { return true; }
				FindCurrentIndexes(current, out var currentWizardIndex, out var currentQuestionIndex);

				currentQuestionIndex++;
				// True if any later question, or any later wizard without questions, is enabled;
				// failing that, the forms' Enabled flag decides.
				while(currentWizardIndex < wizards.Count)
				{
					for(var wizard = wizards[currentWizardIndex]; currentQuestionIndex < wizard.questionForms.Length; currentQuestionIndex++)
					{
						if(wizard.questionForms[currentQuestionIndex].Enabled) { return true; }
					}
					currentWizardIndex++;
					currentQuestionIndex = 0;

					if(wizards.Count > currentWizardIndex && wizards[currentWizardIndex].questionForms.Length == 0 && wizards[currentWizardIndex] is IElement questionFormWizard && wizards[currentWizardIndex].Enabled) { return true; }
				}
				return parent.forms.Enabled;
			}
		}

		/// <inheritdoc />
		public void EnableEdit()
		{
			var current = parent.GetCurrentModelClass();
			// On TaxWay the start point is (0, -1), so every question of every wizard lies after
			// it.
			int currentWizardIndex = 0, currentQuestionIndex = -1;
			if(current != TaxWay)
				FindCurrentIndexes(current, out currentWizardIndex, out currentQuestionIndex);

			// Walks backward from the last question of the last wizard down to just after the
			// current step. For wizards [A with 2 questions, B with 1] and current A's first
			// question (0,0): B's question is disabled and cleared, then A is rolled back on
			// entry, then A's second question is disabled, and the walk stops at (0,0).
			var wizardIndex = wizards.Count - 1;
			var questionFormIndex = wizards[wizardIndex].questionForms.Length - 1;
			while(wizardIndex > currentWizardIndex || (wizardIndex == currentWizardIndex && questionFormIndex > currentQuestionIndex))
			{
				var wizard = wizards[wizardIndex];
				if(wizard.questionForms.Length == 0) // WizardsWizard.Wizard_Dane_osobowe
				{
					if(wizard.Enabled)
					{
						wizard.Enabled = false;
						wizard.Rollback();
					}
				}
				else
				{
					var questionForm = wizard.questionForms[questionFormIndex];
					if(questionForm.Enabled)
					{
						questionForm.Enabled = false;
						questionForm.ClearPitData(parent);
					}
				}
				questionFormIndex--;
				if(questionFormIndex < 0)
				{
					// Each earlier wizard the walk steps into is rolled back as soon as it is
					// entered, before its questions are visited.
					wizardIndex--;
					if(wizardIndex >= 0)
					{
						wizards[wizardIndex].Rollback();
						questionFormIndex = wizards[wizardIndex].questionForms.Length - 1;
					}
				}
			}
			// The forms are disabled, and enabled wizards before the current one push their
			// control values.
			parent.forms.Enabled = false;
			for(var i = 0; i < currentWizardIndex; i++)
			{
				if(wizards[i].Enabled) { wizards[i].PushControlValues(); }
			}
		}

		private void FindCurrentIndexes(IElement current
				, out int currentWizardIndex
				, out int currentQuestionFormIndex)
		{
			// Scans every question of every wizard in order; a wizard with no questions matches
			// only by being the current element itself. When nothing matches, the wizard index
			// ends at wizards.Count, as it does for TaxWay.
			currentWizardIndex = 0;
			currentQuestionFormIndex = 0;

			var loop = true;
			while(currentWizardIndex < wizards.Count)
			{
				while(currentQuestionFormIndex < wizards[currentWizardIndex].questionForms.Length)
				{
					if(wizards[currentWizardIndex].questionForms[currentQuestionFormIndex] == current)
					{
						loop = false;
						break;
					}
					else { currentQuestionFormIndex++; }
				}
				// The outer loop stops on a matching question (loop cleared) or on a question-less
				// wizard that is the current element, whose question index stays 0.
				if((wizards[currentWizardIndex].questionForms.Length == 0
						&& wizards[currentWizardIndex] is IElement
						&& wizards[currentWizardIndex] == current)
					|| !loop) { break; }

				currentWizardIndex++;
				currentQuestionFormIndex = 0;
			}
		}

		#endregion IWizardsMenu implementation

		#region IWizard

		/// <inheritdoc />
		public IElement GetCurrentClassModel()
			=> parent.GetCurrentModelClass();

		/// <inheritdoc />
		public void SetCurrentSubWizardModel(ISubWizard wizard) => parent.SetCurrentSubWizardClass(wizard);

		#endregion IWizard

		#region IFormsWizard

		/// <inheritdoc />
		public ApplicationMode ApplicationMode => parent.ApplicationMode;
		/// <inheritdoc />
		public void ClearCache() => parent.forms.ClearCache();
		/// <inheritdoc />
		public void GeneratePitList() => parent.forms.GeneratePitList();
		/// <inheritdoc />
		public IReadOnlyList<IPit> PitList => parent.forms.PitList;

		#endregion IFormsWizard

		#region ISerializable

		/// <inheritdoc />
		public void Serialize(XmlWriter writer)
		{
			// Dane_osobowe wizards are written with the others, but Deserialize skips their
			// elements and recreates them when it reaches a W element.
			writer.WriteStartElement("W");

			TaxWay.Serialize(writer);
			FormInput.Serialize(writer);

			foreach(var wizard in wizards)
			{
				wizard.Serialize(writer);
			}

			writer.WriteEndElement();
		}

		/// <inheritdoc />
		public void Deserialize(XmlReader reader)
		{
			// Each element name picks how that part is restored, and an unknown name throws
			// FieldNotFoundException.
			while(reader.Read())
			{
				Type type;
				object[] param;
				AWizard wiz;
				APit pit;
				switch(reader.Name)
				{
					case nameof(TaxWay):TaxWay.Deserialize(reader);break;
					case nameof(FormInput):FormInput.Deserialize(reader);break;

					// SMelsarel is always created in the constructor, so its saved state is loaded
					// into wizards[0] instead of a new instance.
					case nameof(WizardsWizard.Wizard_SMelsarel):wizards[0].Deserialize(reader);break;

					case nameof(WizardsWizard.Wizard_SMalzonek):
					case nameof(WizardsWizard.Wizard_SOdliczenia):
						// The element name is a class name in Model.WizardsWizard, created by
						// reflection with this WizardWizard as the only constructor argument.
						type = Type.GetType("Model.WizardsWizard." + reader.Name);
						param = new object[] { this };
						wiz = (AWizard)Activator.CreateInstance(type, param);
						wiz.Deserialize(reader);
						AddWizard(wiz);
						break;

					case nameof(WizardsWizard.Wizard_PIT_O_do_28):
					case nameof(WizardsWizard.Wizard_PIT_28):
					case nameof(WizardsWizard.Wizard_PIT_38):
					case nameof(WizardsWizard.Wizard_PIT_36):
					case nameof(WizardsWizard.Wizard_PIT_37):
					case nameof(WizardsWizard.Wizard_PIT_39):
					case nameof(WizardsWizard.Wizard_PIT_DS):
					case nameof(WizardsWizard.Wizard_PIT_O2):
					case nameof(WizardsWizard.Wizard_PIT_ZG):
					case nameof(WizardsWizard.Wizard_PIT_28A):
					case nameof(WizardsWizard.Wizard_PIT_28B):
					case nameof(WizardsWizard.Wizard_PIT_36_DzialalnoscGospodarcza):
					case nameof(WizardsWizard.Wizard_PIT_36L_DzialalnoscGospodarcza):
					case nameof(WizardsWizard.Wizard_PIT_B):
					case nameof(WizardsWizard.Wizard_PIT_D):
					case nameof(WizardsWizard.Wizard_PIT_M):
					case nameof(WizardsWizard.Wizard_PIT_O):
					case nameof(WizardsWizard.Wizard_PIT_Z):
						// Form is an index into PitList with UPO and UPOerror entries left out;
						// for example, Form=1 with [PIT_37, UPO, PIT_O] gives PIT_O, which is
						// passed to the wizard's constructor together with this.
						var form = Int32.Parse(reader.GetAttribute("Form"));
						pit = this.PitList.Where(p => p is not UPO and not UPOerror).ElementAt(form) as APit;
						type = Type.GetType("Model.WizardsWizard." + reader.Name);
						param = new object[] { pit, this };
						wiz = (AWizard)Activator.CreateInstance(type, param);
						wiz.Deserialize(reader);
						AddWizard(wiz);
						break;

					// Reaching a W element ends loading: Dane_osobowe wizards are added for the
					// taxpayer and, when TaxWay has a partner, for the spouse, each only if a
					// matching return exists, and each enabled as the forms are.
					case "W":
						{
							// PIT_37, PIT_36 and PIT_36L match whatever their Rodzaj; PIT_38,
							// PIT_39 and PIT_28 match only as the Melsarel kind.
							var pitMelsarel = PitList.FirstOrDefault(p => p is PIT_37 or PIT_36 or PIT_36L or PIT_38 { Rodzaj: Rodzaj.Melsarel } or PIT_39 { Rodzaj: Rodzaj.Melsarel } or PIT_28 { Rodzaj: Rodzaj.Melsarel }) as APit;
							if(pitMelsarel is not null)
							{
								var daneOsoboweMelsarel = new WizardsWizard.Wizard_Dane_osobowe(Rodzaj.Melsarel, this) { Enabled = this.parent.forms.Enabled };
								AddWizard(daneOsoboweMelsarel);
							}
							if(PitList.Count > 0 && TaxWay.HasPartner)
							{
								// For the spouse, PIT_37 and PIT_36 match whatever their Rodzaj,
								// while PIT_38, PIT_39 and PIT_28 must be of the Malzonek kind.
								var pitMalzonek = PitList.FirstOrDefault(p => p is PIT_37 or PIT_36 or PIT_38 { Rodzaj: Rodzaj.Malzonek } or PIT_39 { Rodzaj: Rodzaj.Malzonek } or PIT_28 { Rodzaj: Rodzaj.Malzonek }) as APit;
								if(pitMalzonek is not null)
								{
									var daneOsoboweMalzonek = new WizardsWizard.Wizard_Dane_osobowe(Rodzaj.Malzonek, this) { Enabled = this.parent.forms.Enabled };
									AddWizard(daneOsoboweMalzonek);
								}
							}
							GeneratePitList();
						}
						return;

					// Saved Dane_osobowe elements are ignored; those wizards are rebuilt at the W
					// element above.
					case nameof(WizardsWizard.Wizard_Dane_osobowe):
						break;

					default: throw new FieldNotFoundException(reader);
				}
			}
		}

		#endregion ISerializable
	}
}
