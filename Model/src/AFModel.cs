/*
 * Holds one tax-return session: the constructor builds the wizard, forms and ending parts for the
 * chosen application mode, and the current element marks what is on screen. In Start mode none of
 * the parts exist, and members that use them assume another mode. ProgressBar reads the Enabled
 * flags of those parts to get a percentage. Serialize writes an "M" element holding mode, version
 * and current position attributes followed by the parts. Desrialize reads those attributes, then
 * loads the parts, and restores the current element only when it reaches the node named "M" after
 * them.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Xml;

using Common;
using Common.Extensions;
using Common.Forms;
using Common.Geography;
using Common.Navigation;

using Common.Wizards;
using Common.WebService.Api;
using Model.Forms;

using Model.Endings;

using Model.Wizard;

using Model.WizardsAF;
using Model.WizardsWizard;
#pragma warning disable CS0259

namespace Model
{
	public class AFModel : IAFModel
	{
		/// <summary>
		/// Starts as the running assembly's version, but Desrialize and DesrializeForms overwrite
		/// it with the stored "Version" attribute, so after loading it describes the saved data.
		/// </summary>
		public System.Version Version { get; private set; } = Assembly.GetExecutingAssembly().GetName().Version;

		public AFModel(ApplicationMode mode)
		{
			ApplicationMode = mode;
			IsClean = true;
			
			switch(mode)
			{
				case ApplicationMode.ActiveForm:
				{
					wizard = new WizardAF(this);
					forms = new Form(this);
					ending = new Ending(this);
				
					// Runs after wizard and forms are assigned, because SetCurrentModelClass may
					// read forms.PitList.
					SetCurrentModelClass(((WizardAF) wizard).TaxWay);

					break;
				}

				case ApplicationMode.Wizard:
				case ApplicationMode.WizardForm:
				case ApplicationMode.WizardMobile:
				{
					wizard = new WizardWizard(this);
					forms = new Form(this);
					ending = new Ending(this);
				
					SetCurrentModelClass(((WizardWizard) wizard).TaxWay);
					break;
				}

				// Leaves wizard, forms, ending and the current element null; only Serialize and
				// the null-checked members handle this.
				case ApplicationMode.Start:
				{
					break;
				}

				default:
					throw new System.Exception($"Tryb {mode} nie został rozpoznany");
			}
		}

		public LibraryName LibraryName => LibraryName.Pity2025;

		/// <summary>
		/// Casts the enum member to int, so the result is whatever number that member is given.
		/// </summary>
		internal static int CurrentYear => (int) Common.LibraryName.Pity2025;

		public ApplicationMode ApplicationMode { get; }

		public IWizardsMenu Wizard => wizard;

		public IFormsMenu Forms => forms;

		public IEndingMenu Ending => ending;

		public string Token { get; set; }
		public bool IsClean { get; set; }
		public string CloudName { get; set; }

		private IElement currentModelClass;

		private ISubWizard currentSubWizardClass;

		internal readonly Model.Wizard.IInternalWizard wizard;

		internal readonly Model.Forms.Form forms;

		internal readonly Ending ending;

		internal IOcr ocrClient;

		internal bool isLogged;

		public void LogIn()
		{
			isLogged = true;
		}

		public void LogOut()
		{
			isLogged = false;
			// Null-conditional because Start mode has no ending.
			ending?.LogOut();
		}

		/// <summary>
		/// The getter is true when the generated list holds any UPO or UPOerror entry. Setting
		/// false clears every listed form slot holding one back to UPO_dummy.Empty; setting true
		/// does nothing. The setter needs forms to exist.
		/// </summary>
		public bool SentMF
		{
			get
			{
				if (forms != null)
					return forms.PitList.Any(pit => pit is UPO || pit is UPOerror);
				return false;
			}

			set
			{
				if (value == false)
				{
					if (forms._PIT_36._UPO is UPO || forms._PIT_36._UPO is UPOerror)
						forms._PIT_36._UPO = UPO_dummy.Empty;
					if (forms._PIT_37._UPO is UPO || forms._PIT_37._UPO is UPOerror)
						forms._PIT_37._UPO = UPO_dummy.Empty;
					if (forms._PIT_36L._UPO is UPO || forms._PIT_36L._UPO is UPOerror)
						forms._PIT_36L._UPO = UPO_dummy.Empty;
					if (forms._PIT_28[0]._UPO is UPO || forms._PIT_28[0]._UPO is UPOerror)
						forms._PIT_28[0]._UPO = UPO_dummy.Empty;
					if (forms._PIT_28[1]._UPO is UPO || forms._PIT_28[1]._UPO is UPOerror)
						forms._PIT_28[1]._UPO = UPO_dummy.Empty;
					if (forms._PIT_38[0]._UPO is UPO || forms._PIT_38[0]._UPO is UPOerror)
						forms._PIT_38[0]._UPO = UPO_dummy.Empty;
					if (forms._PIT_38[1]._UPO is UPO || forms._PIT_38[1]._UPO is UPOerror)
						forms._PIT_38[1]._UPO = UPO_dummy.Empty;
					if (forms._PIT_39[0]._UPO is UPO || forms._PIT_39[0]._UPO is UPOerror)
						forms._PIT_39[0]._UPO = UPO_dummy.Empty;
					if (forms._PIT_39[1]._UPO is UPO || forms._PIT_39[1]._UPO is UPOerror)
						forms._PIT_39[1]._UPO = UPO_dummy.Empty;
					
					// Rebuilds PitList from the cleared slots so the getter sees the change, then
					// refreshes the validation errors.
					forms.GeneratePitList();

					ending.FormValidate.GenerateErrorList();
				}
			}
		}

		/// <summary>
		/// 0 without forms, 200 when at least one UPO is listed, otherwise 400; a list with only
		/// UPOerror entries also gives 400.
		/// </summary>
		public int SentMFStatus
		{
			get
			{
				if(forms == null)
					return 0;
				int upo = forms.PitList.Count(pit => pit is UPO);
				if (upo > 0)
					return 200;
				return 400;
			}
		}

		public string AssemblyName() => Assembly.GetExecutingAssembly().GetName().Name;

		public IElement GetCurrentModelClass() => currentModelClass;

		public T GetCurrentModelClassAs<T>() where T : class, IElement => currentModelClass as T;

		public ISubWizard GetCurrentSubWizardClass() => currentSubWizardClass;
		
		public T GetCurrentSubWizardClassAs<T>() where T : class, ISubWizard => currentSubWizardClass as T;

		public void SetCurrentModelClass(IElement current)
		{
			// Null is rejected before the mode check.
			currentModelClass = current ?? throw new System.NullReferenceException("Setting null to CurrentModelClass is not allowed.");

			// Only plain Wizard mode checks that a page belongs to a listed form; the field is
			// already assigned, so after this throws it still holds the page.
			if (ApplicationMode == ApplicationMode.Wizard && currentModelClass.GetElementType() == ElementType.Page
			    && !forms.PitList.Contains((currentModelClass as IPage).Parent))
				throw new System.Exception("Incorrect model state (Wizard,Page,FormCollection!Form.Page)");
		}

		public void SetCurrentSubWizardClass(ISubWizard current) => currentSubWizardClass = current;

		public TaxPayer GetTaxPayer(Rodzaj rodzaj) => forms?.GetTaxPayer(rodzaj, true);

		public IReadOnlyList<string> GetFormsName()
		{
			List<string> list = new List<string>();
			var mainForms = forms.PitList.Where(pit => pit.IsMainForm);// 1XX
			foreach (var mainForm in mainForms)
			{
				// Example: main form "A" with subforms "B" and "C" gives "A;B;C"; with none it
				// gives "A" after TrimEnd.
				string str = mainForm.NameMF + ";";
				var subForms = forms.PitList.Where(pit => pit.Parent == mainForm);//_1
				foreach (var subForm in subForms)
				{
					str += subForm.FormName + ";";
				}

				list.Add(str.TrimEnd(';'));
			}

			return list.ToArray();
		}

		public int ProgressBar()
		{
			// Ending screens are checked from last to first, so the furthest enabled one decides
			// the value.
			if (ending.UltimateEnd.Enabled) return 100;
			if (ending.SendAndPrint.Enabled) return 95;
			if (ending.LogInScreen.Enabled) return 90;
			if (ending.SafetyScreen.Enabled) return 85;
			if (ending.ChooseWay.Enabled) return 80;
			if (ending.Opp.Enabled) return 75;
			// FormValidate counts only while it is also the current element.
			if (ending.FormValidate.Enabled && currentModelClass.GetElementType() == ElementType.FormValidate) return 70;
			switch (ApplicationMode)
			{
				case ApplicationMode.ActiveForm:
				{
					if (forms.Enabled) return 30;
					var awizard = (WizardAF) wizard;
					if (awizard.subFormSelector.Enabled) return 20;
					if (awizard.formSelector.Enabled) return 10;
					return 0;
				}
				case ApplicationMode.Wizard:
				case ApplicationMode.WizardForm:
				case ApplicationMode.WizardMobile:
				{
					if (forms.Enabled) return 50;
					var wizards = ((WizardWizard)wizard).wizards;
					// Each enabled wizard is worth 5 while the enabled count stays within the
					// number of these three start wizards; with 3 of them and 2 enabled the result
					// is 10.
					var availableWizards = wizards.FindAll(wiz => wiz is Wizard_SMelsarel || wiz is Wizard_SMalzonek || wiz is Wizard_SOdliczenia);
					int lastWizardIndex = wizards.FindAll(wiz => wiz.Enabled).Count;
					if (lastWizardIndex <= availableWizards.Count)
						return lastWizardIndex * 5;
					// Past that, the remaining 45 minus 5 per start wizard is spread over the
					// questions of the wizards after the first availableWizards.Count entries.
					if (wizards.Count > 1)
					{
						int all = 0;
						int current = 0;

						for (int i = availableWizards.Count; i < wizards.Count; i++)
						{
							all += wizards[i].questionForms.Length;
						}

						// Scans backwards from the last question; current counts disabled
						// questions after the last enabled one. Example: 3 start wizards, 20
						// questions, current 5 gives 15 + 15/20 * 30 = 37.5, cast down to 37. With
						// no enabled question, or no questions at all, it falls through to 0.
						for (int i = wizards.Count - 1; i >= availableWizards.Count; i--)
						{
							for (int j = wizards[i].questionForms.Length - 1; j >= 0; j--)
							{
								if (wizards[i].questionForms[j].Enabled)
								{
									return (int)(availableWizards.Count * 5 + (1f * all - current) / all * (45 - availableWizards.Count * 5));
								}

								current++;
							}
						}
					}
					
					return 0;
				}

				default:
					return 0;
			}
		}

		public void BindGeography(IGeography geography)
		{
			// Stored on a static field, so every model in the process shares this geography.
			PIT_ZG.geography = geography;
		}

		public void BindOcrClient(IOcr ocrClient)
		{
			this.ocrClient = ocrClient;
			(wizard as WizardWizard)?.FormInput?.OcrClientBound();
		}

		public void Serialize(XmlWriter writer)
		{
			// Start mode writes nothing at all, not even the "M" element.
			if (ApplicationMode == ApplicationMode.Start)
				return;

			writer.WriteStartElement("M");
			
			string type = ApplicationMode switch
			{
				ApplicationMode.ActiveForm => "AF",
				ApplicationMode.Wizard => "W",
				ApplicationMode.WizardForm => "WF",
				ApplicationMode.WizardMobile => "WM",
				_ => throw new System.Exception($"Tryb {ApplicationMode} nie został rozpoznany")
			};
			writer.WriteAttributeString("T", type);

			writer.WriteAttributeString("V", LibraryName.ToString());
			
			writer.WriteAttributeString("Version", Assembly.GetExecutingAssembly().GetName().Version.ToString());

			if (currentModelClass == null)
				throw new System.NullReferenceException("currentModelClass is null");
			var cMC = currentModelClass.GetElementType();
			
			// A TaxWay element is recorded as TaxWay whatever GetElementType returns, so
			// Desrialize restores it through SetTaxWayAsCurrent.
			if(currentModelClass is TaxWay)
				cMC = ElementType.TaxWay;
			
			writer.WriteAttributeString("cMC", cMC.ToString());

			if (cMC == ElementType.Page)
			{
				var page = GetCurrentModelClassAs<APage>();
				var parent = page.Parent;
				
				// Regenerates the list before IndexOf so the stored index matches the current
				// list; a parent missing from it gives -1, which Desrialize answers by falling
				// back to the first page.
				forms.GeneratePitList();
				
				int form = forms.PitList.IndexOf(parent);
				
				writer.WriteAttributeString("Form", form.ToString());
				
				int Page = parent.Pages.IndexOf(page);
				
				writer.WriteAttributeString("Page", Page.ToString());
				
			}
			else if (cMC == ElementType.WizardFormInput)
			{
				var wizardFormPage = GetCurrentModelClassAs<WizardFormPage>();
				
				int form = (Wizard as WizardWizard).FormInput.WizardFormPages.IndexOf(wizardFormPage);
				// A page not in WizardFormPages is stored by its Rodzaj instead, which Desrialize
				// uses to pick a fallback wizard.
				if (form >= 0)
				{
					writer.WriteAttributeString("Form", form.ToString());
				}
				else
				{
					writer.WriteAttributeString("Rodzaj", wizardFormPage.Rodzaj.ToString());
				}
				
			}else if (cMC == ElementType.Wizard || cMC == ElementType.OcrPage)
			{
				var questionForm = GetCurrentModelClassAs<AQuestionForm>();
				var parent = questionForm.Parent;

				int wizardIndex = ((WizardWizard)this.wizard).wizards.IndexOf(parent);
				
				int Question = parent.questionForms.IndexOf(questionForm);
				
				writer.WriteAttributeString("Wizard", wizardIndex.ToString());
				writer.WriteAttributeString("Question", Question.ToString());
			}

			// ActiveForm writes wizard before forms, while wizard modes write forms first; null
			// parts are skipped.
			var serializables = ApplicationMode switch
			{
				ApplicationMode.ActiveForm => new ISerializable[] {wizard, forms, ending},
				ApplicationMode.Wizard or ApplicationMode.WizardForm or ApplicationMode.WizardMobile => new ISerializable[] { forms, wizard, ending },
				_ => [],
			};
			
			foreach (var serializable in serializables)
			{
				serializable?.Serialize(writer);
			}
			
			writer.WriteEndElement();//M
		}
		public void Desrialize(XmlReader reader)
		{
			// A missing or unknown cMC restores the TaxWay step.
			if (!Enum.TryParse(reader.GetAttribute("cMC"), out ElementType cMC))
				cMC = ElementType.TaxWay;
			int form = 0;
			int page = 0;
			int wizardIndex = 0;
			int IQuestionForm = 0;
			Rodzaj rodzaj = Rodzaj.None;
			if (cMC == ElementType.Page)
			{
				// Page positions are required: int.Parse throws when Form or Page is missing.
				form = int.Parse(reader.GetAttribute("Form"));
				page = int.Parse(reader.GetAttribute("Page"));
			}
			else if (cMC == ElementType.WizardFormInput)
			{
				// Missing values leave form 0 and Rodzaj.None.
				int.TryParse(reader.GetAttribute("Form"),out form);
				Enum.TryParse(reader.GetAttribute("Rodzaj"),out rodzaj);
			}
			else if (cMC == ElementType.Wizard || cMC == ElementType.OcrPage)
			{
				// Missing or negative indexes fall back to TaxWay; indexes that are too large are
				// not caught and throw when the position is restored.
				if (!int.TryParse(reader.GetAttribute("Wizard"), out wizardIndex) ||
				    !int.TryParse(reader.GetAttribute("Question"),out IQuestionForm) || wizardIndex < 0 || IQuestionForm < 0)
				{
					cMC = ElementType.TaxWay;
				}
			}

			// Required: constructing a Version from a missing attribute throws.
			Version = new Version(reader.GetAttribute("Version"));

			while (reader.Read())
			{
				var name = reader.Name;
				switch (name)
				{
					case "W":
						((ISerializable)wizard).Deserialize(reader);
						break;
					case "F":
						forms.Deserialize(reader);
						break;
					case "E":
						ending.Deserialize(reader);
						// The error list is rebuilt once the ending state is loaded.
						ending.FormValidate.GenerateErrorList();
						break;
					case "M":
						switch (cMC)
						{
							// TaxWay
							case ElementType.TaxWay:
							{
								SetTaxWayAsCurrent();
								break;
							}

							// Wizard - FormSelector
							case ElementType.FormSelector:
							{
								SetCurrentModelClass(((WizardAF)wizard).formSelector);
								break;
							}

							// Wizard - SubFormSelector
							case ElementType.SubFormSelector:
							{
								SetCurrentModelClass(((WizardAF)wizard).subFormSelector);
								break;
							}

							// Forms - Page
							case ElementType.Page:
							{
								try
								{
									SetCurrentModelClass(forms.PitList[form].Pages[page]);
								}
								catch
								{
									// Any bad index falls back to the first page of the first
									// form.
									SetCurrentModelClass(forms.PitList[0].Pages[0]);
								}

								break;
							}

							// WizardForm - Page
							case ElementType.WizardFormInput:
							{
								try
								{
									var wizardFormPage = ((WizardWizard)wizard).FormInput.WizardFormPages[form];
									SetCurrentModelClass(wizardFormPage);
									wizardFormPage.RestoreQuestionFormBase(wizardFormPage.Rodzaj);
								}
								catch
								{
									AWizard targetWizard = null;
									// Spouse data falls back to the spouse wizard; anything else,
									// or a missing spouse wizard, goes to Wizard_SMelsarel.
									if (rodzaj == Rodzaj.Malzonek)
										targetWizard = ((WizardWizard)wizard).wizards.FirstOrDefault(w => w is Wizard_SMalzonek);
									if (targetWizard is null)
										targetWizard = ((WizardWizard)wizard).wizards.FirstOrDefault(w => w is Wizard_SMelsarel);
									SetCurrentModelClass(targetWizard.questionForms[0]);
								}
								break;
							}

							// WizardManual - Wizard - Question
							case ElementType.Wizard:
							case ElementType.OcrPage:
							{
								SetCurrentModelClass(((WizardWizard)wizard).wizards[wizardIndex].questionForms[IQuestionForm]);
								break;
							}

							// Wizard - Dane osobowe
							case ElementType.TaxPayerWizard:
							{
								var danoosob = (Wizard_Dane_osobowe) ((WizardWizard)wizard).wizards.FirstOrDefault(w => w is Wizard_Dane_osobowe);
								// Without that wizard the current element keeps its earlier value.
								if(danoosob is not null)
									SetCurrentModelClass(danoosob);
								break;
							}

							default:
							{
								// Numbers outside ElementType throw; defined types not handled
								// above start at the first form step, or at TaxWay when there is
								// none.
								if (!Enum.IsDefined(cMC))
									throw new System.Exception($"Unexpected ElementType.{cMC} at AFModel.Deserialize");
								var element = forms.GetFirstStep();
								if (element is not null)
									SetCurrentModelClass(element);
								else
									SetTaxWayAsCurrent();
								break;
							}
						}

						return;
					default:
						throw new FieldNotFoundException(reader);
				}
			}

			// Does nothing in Start mode, leaving the current element unchanged.
			void SetTaxWayAsCurrent()
			{
				switch (ApplicationMode)
				{
					case ApplicationMode.ActiveForm:
						SetCurrentModelClass(((WizardAF)wizard).TaxWay);
						break;
					case ApplicationMode.Wizard or ApplicationMode.WizardForm or ApplicationMode.WizardMobile:
						SetCurrentModelClass(((WizardWizard)wizard).TaxWay);
						break;
				}
			}
		}

		/// <summary>
		/// Loads only the forms part and skips the others. The current element becomes the first
		/// page of the first form, or null when no form was loaded. It is set directly, which
		/// bypasses the null check in SetCurrentModelClass. The loop runs until the reader ends
		/// rather than stopping at "M".
		/// </summary>
		public void DesrializeForms(XmlReader reader)
		{
			Version = new Version(reader.GetAttribute("Version"));
			while (reader.Read())
			{
				var name = reader.Name;
				switch (name)
				{
					case "W":
					case "E":
					case "M":
						reader.SkipToNodeEnd();
						break;
					case "F":
						forms.Deserialize(reader);
						// only first page
						if (forms.PitList.Count > 0)
						{
							currentModelClass = forms.PitList[0].Pages[0];
						}
						else
						{
							currentModelClass = null;
						}
						break;
					default:
						throw new FieldNotFoundException(reader);
				}
			}
		}

		public static IReadOnlyCollection<FieldDisplay> GetPageFieldsConfiguration(FormName formName)
		{
			// Other form names return null.
			return formName switch
			{
				FormName.PIT11 => PIT_11.GetPageFieldsConfiguration(),
				FormName.PIT40A11A => PIT_40A_11A.GetPageFieldsConfiguration(),
				FormName.PIT8C => PIT_8C.GetPageFieldsConfiguration(),
				_ => null
			};
		}
	}
}
