/*
 * Drives the wizard step where the user picks the attachments for each tax return chosen in the
 * earlier form selector, and turns those picks into loaded forms. Five nested FormSelectorData
 * subclasses each hold one return's attachment entries, and each entry has a payer half and a
 * partner half. Callbacks passed to the entry constructors keep dependent entries enabled, checked
 * or mutually exclusive. The question-form members expose the entries as checkbox and dropdown
 * answers under prefixed names, and Serialize and Deserialize store them as XML elements under the
 * same names. Next calls PrepareForms, which calls LoadPit and LoadAttachment on the parent's
 * Form, then moves the wizard to the first loaded step.
 */
using Common;
using Common.Custom;
using Common.Exceptions;
using Common.Forms;
using Common.Navigation;
using Common.Wizards;
using Model.Forms;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;

namespace Model.WizardsAF
{
    /// <summary>
    /// Navigation (Next, Back), access to answers by name and XML persistence all read and write
    /// the same entry objects, which are created once in the constructor.
    /// </summary>
    public class SubFormSelector : ISubFormSelector, ICustomizableElement, IElement, IAcElement, IQuestionForm
    {
        /// <summary>
        /// The wizard that owns this step. Through it the class reaches the Form that loads
        /// returns, the formSelector that records which returns were chosen, and the TaxWay that
        /// says whether a partner is present.
        /// </summary>
        private WizardAF _parent;
        /// <summary>
        /// The five per-return selectors in the fixed order pit3x, pit36l, pit28, pit38, pit39.
        /// This order sets the order of questions and of the serialized elements.
        /// </summary>
        private List<FormSelectorData> _subFormsList;
        /// <summary>
        /// These fields point to the same objects as the list, so PrepareForms can reach named
        /// entries such as pit3x.pitO directly.
        /// </summary>
        internal Pit3x pit3x;
        internal Pit36l pit36l;
        internal Pit28 pit28;
        internal Pit38 pit38;
        internal Pit39 pit39;
        /// <summary>
        /// Appended to an entry's name to give its count answer or count element, so pitO_p becomes
        /// pitO_pNumber.
        /// </summary>
        private const string NumberSuffix = "Number";

        /// <summary>
        /// Validate always yields an empty dictionary here, so this step never blocks. Forms are
        /// loaded from the current choices and the Form cache is cleared. The wizard then jumps to
        /// the first step with forms enabled. The answers are returned unchanged.
        /// </summary>
        public Dictionary<string, string> Next(Customization customization)
        {
            Dictionary<string, string> answers = Validate();
            
            PrepareForms(customization);
            
            // Cleared after every LoadPit and LoadAttachment call, so the first-step lookup that
            // follows does not rely on state cached before the reload.
            _parent.parent.forms.ClearCache();

            IElement p = _parent.parent.forms.GetFirstStep();
            if (p is null)
            {
                // Takes the first failing check for the error text: an empty PitList gives
                // "PitList.Count == 0", null Pages on the first entry gives the null message,
                // empty Pages gives the count message, and anything else gives "other".
                string message = _parent.parent.forms.PitList.Count == 0
                    ? "PitList.Count == 0"
                    : _parent.parent.forms.PitList[0].Pages is null
                        ? "PitList[0].Pages == null"
                        : _parent.parent.forms.PitList[0].Pages.Count == 0
                            ? "PitList[0].Pages.Count == 0"
                            : "other";

                // The delegate is handed to the exception, not run here. When invoked, it writes
                // the tax way, the form selector and the wizard as XML, so the state that produced
                // no first step can be captured.
                throw new NullReferenceModelException($"Forms.FirstStep is null. {message}",
                    delegate (XmlWriter writer)
                    {
                        _parent.TaxWay.Serialize(writer);
                        _parent.formSelector.Serialize(writer);
                        _parent.Serialize(writer);
                    }, null);
            }
            // Set only after a first step was found. EnableEditAvailable reads this flag, so it
            // reports true after a successful Next.
            _parent.parent.forms.Enabled = true;
            _parent.parent.SetCurrentModelClass(p);
            
            return answers;
        }

        public void Back()
        {
            // Returns the wizard to the return selection step. Nothing loaded by an earlier Next
            // is undone here.
            _parent.parent.SetCurrentModelClass(_parent.formSelector);
        }

        /// <summary>
        /// Runs the eight preparations in a fixed order. Each one loads one return for the payer or
        /// the partner and then sets that return's attachment counts. Every LoadPit and
        /// LoadAttachment call is made whatever the choices: false or a count of zero stands for
        /// not wanted, so a pick withdrawn since the last Next is passed on too.
        /// </summary>
        internal void PrepareForms(Customization customization)
        {
            PrepareFormPit3x(customization);
            PrepareFormPit36l(customization);
            PrepareFormPit28p(customization);
            PrepareFormPit28m(customization);
            PrepareFormPit38p(customization);
            PrepareFormPit38m(customization);
            PrepareFormPit39p(customization);
            PrepareFormPit39m(customization);
        }

        /// <summary>
        /// Pit37 takes precedence: if both Pit37 and Pit36 are chosen, only PIT37 is loaded with
        /// true. If neither is chosen, both returns are passed false. The attachment counts below
        /// are then set for both returns, each gated on that return's own flag.
        /// </summary>
        internal void PrepareFormPit3x(Customization customization)
        {
            Form forms = _parent.parent.forms;
            bool pit37 = _parent.formSelector.Pit37.Val;
            bool pit36 = _parent.formSelector.Pit36.Val;
            if (pit37)
            {
                forms.LoadPit(FormName.PIT37, Rodzaj.Melsarel, true, customization);                
            }
            else
            {
                if (pit36)
                {
                    forms.LoadPit(FormName.PIT36, Rodzaj.Melsarel, true, customization);
                }
                else
                {
                    forms.LoadPit(FormName.PIT37, Rodzaj.Melsarel, false, customization);
                    forms.LoadPit(FormName.PIT36, Rodzaj.Melsarel, false, customization);
                }                
            }
            // PIT-37
            forms.LoadAttachment(FormName.PIT37, FormName.PITD, Rodzaj.Melsarel, pit3x.pitD.Payer.Checked && pit37 ? 1 : 0);
            // A count is 1 for an entry taken once and the entry's Number for a repeatable one.
            // Example: pitO payer checked with Number 3 and Pit37 chosen gives PITO a count of 3
            // on PIT37; unchecking pitO gives 0. This method sets only payer attachments for
            // PIT37.
            forms.LoadAttachment(FormName.PIT37, FormName.PIT2K, Rodzaj.Melsarel, pit3x.pit2k.Payer.Checked && pit37 ? 1 : 0);
            forms.LoadAttachment(FormName.PIT37, FormName.PITO, Rodzaj.Melsarel, pit3x.pitO.Payer.Checked && pit37 ? pit3x.pitO.Payer.Number : 0);
            // PIT-36
            forms.LoadAttachment(FormName.PIT36, FormName.PITD, Rodzaj.Melsarel, pit3x.pitD.Payer.Checked && pit36 ? 1 : 0);
            forms.LoadAttachment(FormName.PIT36, FormName.PIT2K, Rodzaj.Melsarel, pit3x.pit2k.Payer.Checked && pit36 ? 1 : 0);
            forms.LoadAttachment(FormName.PIT36, FormName.PITO, Rodzaj.Melsarel, pit3x.pitO.Payer.Checked && pit36 ? pit3x.pitO.Payer.Number : 0);
            forms.LoadAttachment(FormName.PIT36, FormName.PITB, Rodzaj.Melsarel, pit3x.pitB.Payer.Checked && pit36 ? pit3x.pitB.Payer.Number : 0);
            // Partner (Malzonek) attachments also need TaxWay.HasPartner, so once the partner is
            // gone their count is 0 even if the partner checkbox is still set.
            forms.LoadAttachment(FormName.PIT36, FormName.PITB, Rodzaj.Malzonek, pit3x.pitB.Partner.Checked && pit36 && _parent.TaxWay.HasPartner ? pit3x.pitB.Partner.Number : 0);
            forms.LoadAttachment(FormName.PIT36, FormName.PITZG, Rodzaj.Melsarel, pit3x.pitZG.Payer.Checked && pit36 ? pit3x.pitZG.Payer.Number : 0);
            forms.LoadAttachment(FormName.PIT36, FormName.PITZG, Rodzaj.Malzonek, pit3x.pitZG.Partner.Checked && pit36 && _parent.TaxWay.HasPartner ? pit3x.pitZG.Partner.Number : 0);
            forms.LoadAttachment(FormName.PIT36, FormName.PITM, Rodzaj.Melsarel, pit3x.pitM.Payer.Checked && pit36 ? 1 : 0);
            forms.LoadAttachment(FormName.PIT36, FormName.PITM, Rodzaj.Malzonek, pit3x.pitM.Partner.Checked && pit36 && _parent.TaxWay.HasPartner ? 1 : 0);
            forms.LoadAttachment(FormName.PIT36, FormName.PITDS, Rodzaj.Melsarel, pit3x.pitDS.Payer.Checked && pit36 ? pit3x.pitDS.Payer.Number : 0);
            forms.LoadAttachment(FormName.PIT36, FormName.PITDS, Rodzaj.Malzonek, pit3x.pitDS.Partner.Checked && pit36 && _parent.TaxWay.HasPartner ? pit3x.pitDS.Partner.Number : 0);
            forms.LoadAttachment(FormName.PIT36, FormName.PITZ, Rodzaj.Melsarel, pit3x.pitZ.Payer.Checked && pit36 ? 1 : 0);
            forms.LoadAttachment(FormName.PIT36, FormName.PITZ, Rodzaj.Malzonek, pit3x.pitZ.Partner.Checked && pit36 && _parent.TaxWay.HasPartner ? 1 : 0);
            forms.LoadAttachment(FormName.PIT36, FormName.PITWOT, Rodzaj.Melsarel, pit3x.pitWOT.Payer.Checked && pit36 ? pit3x.pitWOT.Payer.Number : 0);
            forms.LoadAttachment(FormName.PIT36, FormName.PITWOT, Rodzaj.Malzonek, pit3x.pitWOT.Partner.Checked && pit36 && _parent.TaxWay.HasPartner ? pit3x.pitWOT.Partner.Number : 0);
        }

        internal void PrepareFormPit36l(Customization customization)
        {
            Form forms = _parent.parent.forms;
            // PIT36L is loaded only when it is chosen and no partner is present, the same
            // condition Pit36l.Refresh uses for visibility. The attachment counts below check only
            // the entries, not this condition.
            forms.LoadPit(FormName.PIT36L, Rodzaj.Melsarel, _parent.formSelector.Pit36L.Val && !_parent.TaxWay.HasPartner, customization);

            forms.LoadAttachment(FormName.PIT36L, FormName.PITB, Rodzaj.Melsarel, pit36l.pitB.Payer.Checked ? pit36l.pitB.Payer.Number : 0);
            forms.LoadAttachment(FormName.PIT36L, FormName.PITZG, Rodzaj.Melsarel, pit36l.pitZG.Payer.Checked ? pit36l.pitZG.Payer.Number : 0);
            forms.LoadAttachment(FormName.PIT36L, FormName.PITDS, Rodzaj.Melsarel, pit36l.pitDS.Payer.Checked ? pit36l.pitDS.Payer.Number : 0);
            // PITZ here and PITO on the next line are taken once, so a checked entry gives a count
            // of 1 whatever Number it holds.
            forms.LoadAttachment(FormName.PIT36L, FormName.PITZ, Rodzaj.Melsarel, pit36l.pitZ.Payer.Checked ? 1 : 0);
            forms.LoadAttachment(FormName.PIT36L, FormName.PITO, Rodzaj.Melsarel, pit36l.pitO.Payer.Checked ? 1 : 0);
            forms.LoadAttachment(FormName.PIT36L, FormName.PITWOT, Rodzaj.Melsarel, pit36l.pitWOT.Payer.Checked ? pit36l.pitWOT.Payer.Number : 0);
        }

        internal void PrepareFormPit28p(Customization customization)
        {
            Form forms = _parent.parent.forms;
            // The payer PIT28 needs only its selector flag. PrepareFormPit28m adds the HasPartner
            // check for the partner side.
            forms.LoadPit(FormName.PIT28, Rodzaj.Melsarel, _parent.formSelector.Pit28_p.Val, customization);
            forms.LoadAttachment(FormName.PIT28, FormName.PITD, Rodzaj.Melsarel, pit28.pitD.Payer.Checked ? 1 : 0);
            forms.LoadAttachment(FormName.PIT28, FormName.PIT2K, Rodzaj.Melsarel, pit28.pit2k.Payer.Checked ? 1 : 0);
            forms.LoadAttachment(FormName.PIT28, FormName.PITO, Rodzaj.Melsarel, pit28.pitO.Payer.Checked ? pit28.pitO.Payer.Number : 0);
            forms.LoadAttachment(FormName.PIT28, FormName.PIT28B, Rodzaj.Melsarel, pit28.pit28b.Payer.Checked ? pit28.pit28b.Payer.Number : 0);
        }

        internal void PrepareFormPit28m(Customization customization)
        {
            Form forms = _parent.parent.forms;
            // The partner-side return and every partner attachment also need HasPartner, so
            // removing the partner drops them even if their checkboxes stay set.
            forms.LoadPit(FormName.PIT28, Rodzaj.Malzonek, _parent.formSelector.Pit28_m.Val && _parent.TaxWay.HasPartner, customization);
            forms.LoadAttachment(FormName.PIT28, FormName.PITD, Rodzaj.Malzonek, pit28.pitD.Partner.Checked && _parent.TaxWay.HasPartner ? 1 : 0);
            forms.LoadAttachment(FormName.PIT28, FormName.PIT2K, Rodzaj.Malzonek, pit28.pit2k.Partner.Checked && _parent.TaxWay.HasPartner ? 1 : 0);
            forms.LoadAttachment(FormName.PIT28, FormName.PITO, Rodzaj.Malzonek, pit28.pitO.Partner.Checked && _parent.TaxWay.HasPartner ? pit28.pitO.Partner.Number : 0);
            forms.LoadAttachment(FormName.PIT28, FormName.PIT28B, Rodzaj.Malzonek, pit28.pit28b.Partner.Checked && _parent.TaxWay.HasPartner ? pit28.pit28b.Partner.Number : 0);
        }

        internal void PrepareFormPit38p(Customization customization)
        {
            Form forms = _parent.parent.forms;
            // Same pattern as the payer PIT28, with PITZG as the only attachment.
            forms.LoadPit(FormName.PIT38, Rodzaj.Melsarel, _parent.formSelector.Pit38_p.Val, customization);
            forms.LoadAttachment(FormName.PIT38, FormName.PITZG, Rodzaj.Melsarel, pit38.pitZG.Payer.Checked ? pit38.pitZG.Payer.Number : 0);
        }

        /// <summary>
        /// The partner methods for PIT38 and PIT39 both add HasPartner to the return flag and to
        /// the PITZG count.
        /// </summary>
        internal void PrepareFormPit38m(Customization customization)
        {
            Form forms = _parent.parent.forms;
            forms.LoadPit(FormName.PIT38, Rodzaj.Malzonek, _parent.formSelector.Pit38_m.Val && _parent.TaxWay.HasPartner, customization);
            forms.LoadAttachment(FormName.PIT38, FormName.PITZG, Rodzaj.Malzonek, pit38.pitZG.Partner.Checked && _parent.TaxWay.HasPartner ? pit38.pitZG.Partner.Number : 0);
        }

        internal void PrepareFormPit39p(Customization customization)
        {
            Form forms = _parent.parent.forms;
            forms.LoadPit(FormName.PIT39, Rodzaj.Melsarel, _parent.formSelector.Pit39_p.Val, customization);
            forms.LoadAttachment(FormName.PIT39, FormName.PITZG, Rodzaj.Melsarel, pit39.pitZG.Payer.Checked ? pit39.pitZG.Payer.Number : 0);
        }

        internal void PrepareFormPit39m(Customization customization)
        {
            Form forms = _parent.parent.forms;
            forms.LoadPit(FormName.PIT39, Rodzaj.Malzonek, _parent.formSelector.Pit39_m.Val && _parent.TaxWay.HasPartner, customization);
            forms.LoadAttachment(FormName.PIT39, FormName.PITZG, Rodzaj.Malzonek, pit39.pitZG.Partner.Checked && _parent.TaxWay.HasPartner ? pit39.pitZG.Partner.Number : 0);
        }

        private bool ShouldLoadOrdZuAttachment(bool formUsesOrdZu) =>
            formUsesOrdZu || (_parent.TaxWay.Correction == CelZlozenia.Korekta && _parent.TaxWay.RodzajKorekty == RodzajKorekty.UnikanieOpodatkowania);

        /// <summary>
        /// Each selector gets the wizard so that its Refresh can read the current choices. pit3x
        /// and pit28 are linked both ways before use, because their pitD callbacks clear the
        /// other's PIT/D entry when one is checked.
        /// </summary>
        public SubFormSelector(WizardAF Parent)
        {
            _parent = Parent;
            pit3x = new Pit3x(_parent);
            pit36l = new Pit36l(_parent);
            pit28 = new Pit28(_parent);
            pit38 = new Pit38(_parent);
            pit39 = new Pit39(_parent);

            pit3x.Pit28 = pit28;
            pit28.Pit3x = pit3x;

            // The order of this list is the order of questions and of the serialized elements.
            _subFormsList = new List<FormSelectorData>
            {
                pit3x,
                pit36l,
                pit28,
                pit38,
                pit39,
            };
        }

        /// <summary>
        /// Each read calls Refresh on every selector, so visibility, display text and Pit3x's
        /// active list follow the current choices, and each read returns a new list. Code that
        /// reads this property several times refreshes each time.
        /// </summary>
        public IReadOnlyList<FormSelectorData> SubFormsSelectorDataList => _subFormsList.Select(
            delegate (FormSelectorData sf)
            {
                sf.Refresh();
                return sf;
            }).ToList();

        public ElementType GetElementType()
        {
            return ElementType.SubFormSelector;
        }

        /// <summary>
        /// Nothing on this step can be invalid, so the result is always empty.
        /// </summary>
        public Dictionary<string, string> Validate()
        {
            return new Dictionary<string, string>();
        }

        public bool NextAvailable => true;
        
        public bool BackAvailable => true;

        /// <summary>
        /// True only while the parent's forms are enabled. Next sets that flag on success and
        /// EnableEdit clears it.
        /// </summary>
        public bool EnableEditAvailable => _parent.parent.forms.Enabled;

        public bool ZoomAvailable => false;

        /// <summary>
        /// Disables the loaded forms and the ending step's Opp element. Afterwards
        /// EnableEditAvailable reports false.
        /// </summary>
        public void EnableEdit()
        {
            _parent.parent.forms.Enabled = false;
            _parent.parent.ending.Opp.Enabled = false;
        }

        public string Name => "Wybór załączników";

        public bool Enabled { get; set; }

        /// <summary>
        /// Derived, not stored: true exactly while this instance is the wizard's current model
        /// class.
        /// </summary>
        public bool Clicked
        {
            get
            {
                return _parent.GetCurrentClassModel() == this;
            }
        }

        /// <summary>
        /// This step offers no sub-elements, so it returns null rather than an empty list.
        /// </summary>
        public IReadOnlyList<IAcSubElement> GetAcSubElements() => null;

        #region IQuestionForm members

        public string ID => "SubFormSelector";

        public string WizardName => Name;

        /// <summary>
        /// Builds one question per visible return. Each question holds a checkbox answer per
        /// visible entry for the payer and, separately, for the partner, plus a count dropdown
        /// where the entry allows more than one copy. Example: pit28 with the payer visible and
        /// pitO at NumberLimit 10 gives checkbox pit28_pitO_p and dropdown pit28_pitO_pNumber with
        /// options 1 to 10.
        /// </summary>
        public IReadOnlyList<QuestionDefinition> GetQuestionForm()
        {
            List<QuestionDefinition> answers = new();

            foreach (FormSelectorData fsd in SubFormsSelectorDataList)
            {
                // An invisible return produces no question at all, not an empty one.
                if (!fsd.Visible) continue;
                // Answer names carry the form prefix that Serialize writes (none for Pit3x), so an
                // attachment several returns take, such as "pitZG_p", names one return's entry.
                string prefix = Prefix(fsd.SerializableName);
                QuestionDefinition qd = new QuestionDefinition(fsd.SerializableName, fsd.DisplayText, string.Empty, validators: null);
                foreach (SubFormSelectorData sfsd in fsd.SubForms)
                {
                    // Hidden entries such as upo are left out here, yet GetUserValue, SetValue and
                    // serialization still handle them.
                    if (!sfsd.Visible) continue;

                    // The payer and partner halves are gated by the return's visibility flags, not
                    // by the entry. Each visible entry therefore yields payer answers, partner
                    // answers, both or none.
                    if (fsd.PayerVisible)
                    {
                        qd.AddAnswer(CheckboxAnswer(prefix + sfsd.SerializablePayerName, sfsd.AttachmentName, sfsd.DisplayText, sfsd.Payer));
                        // The count dropdown appears only when more than one copy is possible.
                        // With NumberLimit 1 there is no count answer.
                        if (sfsd.Payer.NumberLimit > 1)
                        {
                            qd.AddAnswer(NumberAnswer(prefix + sfsd.SerializablePayerName, sfsd.Payer));
                        }
                    }

                    if (fsd.PartnerVisible)
                    {
                        qd.AddAnswer(CheckboxAnswer(prefix + sfsd.SerializablePartnerName, sfsd.AttachmentName, sfsd.DisplayText, sfsd.Partner));
                        if (sfsd.Partner.NumberLimit > 1)
                        {
                            qd.AddAnswer(NumberAnswer(prefix + sfsd.SerializablePartnerName, sfsd.Partner));
                        }
                    }
                }
                answers.Add(qd);
            }

            return answers;
        }

        /// <summary>
        /// The checkbox value is the text true or false, and the last argument passes the entry's
        /// Enabled state through.
        /// </summary>
        private static AnswerDefinition CheckboxAnswer(string serializableName, string attachmentName, string displayText, SubFormPayerSelectorData subFormPayer)
        {
            return new AnswerDefinition(serializableName, subFormPayer.Checked ? "true" : "false", attachmentName, AnswerType.Checkbox, displayText, false, subFormPayer.Enabled);
        }

        /// <summary>
        /// The dropdown name is the checkbox name plus Number, its value is the current count, and
        /// its options are the strings 1 to NumberLimit; NumberLimit 5 gives 1 to 5. The dropdown
        /// is enabled only while the entry is both enabled and checked.
        /// </summary>
        private static AnswerDefinition NumberAnswer(string serializableName, SubFormPayerSelectorData subFormPayer)
        {
            return new AnswerDefinition(serializableName + NumberSuffix, subFormPayer.Number.ToString(), string.Empty, AnswerType.DropDown, string.Empty, false, subFormPayer.Enabled && subFormPayer.Checked, Enumerable.Range(1, subFormPayer.NumberLimit).Select(i => new Option(i.ToString(), i.ToString())).ToList());
        }

        /// <summary>
        /// Checks, for each entry, the payer, payer count, partner and partner count names in that
        /// order, and the first match wins. Hidden returns and hidden entries are included.
        /// Booleans come back as true or false and counts as decimal text. If no name matches,
        /// FieldNotFoundException is thrown.
        /// </summary>
        public string GetUserValue(string name)
        {
            foreach (FormSelectorData fsd in SubFormsSelectorDataList)
            {
                string prefix = Prefix(fsd.SerializableName);
                foreach (SubFormSelectorData sfsd in fsd.SubForms)
                {
                    // Lookup goes by the prefixed name GetQuestionForm gives, so a name such as
                    // "pit39_pitZG_p" reads that form's entry only.
                    if (name == prefix + sfsd.SerializablePayerName) return sfsd.Payer.Checked ? "true" : "false";
                    if (name == prefix + sfsd.SerializablePayerName + NumberSuffix) return sfsd.Payer.Number.ToString();
                    if (name == prefix + sfsd.SerializablePartnerName) return sfsd.Partner.Checked ? "true" : "false";
                    if (name == prefix + sfsd.SerializablePartnerName + NumberSuffix) return sfsd.Partner.Number.ToString();
                }
            }
            throw new FieldNotFoundException(name, this);
        }

        /// <summary>
        /// Applies one answer and reports every answer whose entry appears in the change log.
        /// Changes made by entry callbacks, such as pitB unchecking pitZ and pitWOT, are logged
        /// too, so they reach the caller. An unknown name changes nothing and yields an empty list.
        /// Malformed value text makes bool.Parse or int.Parse throw.
        /// </summary>
        public IReadOnlyList<AnswerUpdate> SetValue(string name, string value)
        {
            List<SubFormPayerSelectorData> changeLog = new List<SubFormPayerSelectorData>();

            // Set event handlers
            foreach (FormSelectorData fsd in SubFormsSelectorDataList)
            {
                // Only payer objects get a handler. Each handler records the element that raised
                // the change, so one element can appear in changeLog several times.
                foreach (SubFormSelectorData sfsd in fsd.SubForms)
                {
                    sfsd.Payer.PropertyChanged = (element, propertyName) => changeLog.Add(element);
                }
            }
            // Set values
            foreach (FormSelectorData fsd in SubFormsSelectorDataList)
            {
                // Uses the same prefixed names as GetQuestionForm. The loop does not stop at a
                // match, so the remaining entries are still compared.
                string prefix = Prefix(fsd.SerializableName);
                foreach (SubFormSelectorData sfsd in fsd.SubForms)
                {
                    if (name == prefix + sfsd.SerializablePayerName) sfsd.Payer.Checked = bool.Parse(value);
                    else if (name == prefix + sfsd.SerializablePayerName + NumberSuffix) sfsd.Payer.Number = int.Parse(value);
                    else if (name == prefix + sfsd.SerializablePartnerName) sfsd.Partner.Checked = bool.Parse(value);
                    else if (name == prefix + sfsd.SerializablePartnerName + NumberSuffix) sfsd.Partner.Number = int.Parse(value);
                }
            }
            // Collect funk results
            List<AnswerUpdate> result = new();
            // Third pass over the refreshed selectors. For each logged entry it reports the
            // checkbox and, where counts apply, the dropdown with the same enabled rule as
            // NumberAnswer, then it removes the handlers.
            foreach (FormSelectorData fsd in SubFormsSelectorDataList)
            {
                string prefix = Prefix(fsd.SerializableName);
                foreach (SubFormSelectorData sfsd in fsd.SubForms)
                {
                    if (changeLog.Contains(sfsd.Payer))
                    {
                        result.Add(new AnswerUpdate(prefix + sfsd.SerializablePayerName, sfsd.Payer.Checked ? "true" : "false", true, sfsd.Payer.Enabled));
                        if (sfsd.Payer.NumberLimit > 1)
                        {
                            result.Add(new AnswerUpdate(prefix + sfsd.SerializablePayerName + NumberSuffix, sfsd.Payer.Number.ToString(), true, sfsd.Payer.Enabled && sfsd.Payer.Checked));
                        }
                    }
                    // Clear event handlers
                    sfsd.Payer.PropertyChanged = null;

                    if (changeLog.Contains(sfsd.Partner))
                    {
                        result.Add(new AnswerUpdate(prefix + sfsd.SerializablePartnerName, sfsd.Partner.Checked ? "true" : "false", true, sfsd.Partner.Enabled));
                        if (sfsd.Partner.NumberLimit > 1)
                        {
                            result.Add(new AnswerUpdate(prefix + sfsd.SerializablePartnerName + NumberSuffix, sfsd.Partner.Number.ToString(), true, sfsd.Partner.Enabled && sfsd.Partner.Checked));
                        }
                    }
                    // Clear event handlers
                    sfsd.Partner.PropertyChanged = null;
                }
            }

            return result;
        }


        /// <summary>
        /// This step has no sub-wizards, so any click is reported as an unknown field.
        /// </summary>
        public void SubWizardClick(string field) => throw new FieldNotFoundException(field, this);

        #endregion

        #region Serialization

        /// <summary>
        /// Writes one SFS element holding enabled, then an element for every checked entry of every
        /// return. It reads _subFormsList directly, so no Refresh runs. Pit3x writes its full
        /// PIT-36 list, which holds every PIT-37 entry as the same objects.
        /// </summary>
        public void Serialize(XmlWriter writer)
        {
            writer.WriteStartElement("SFS");
            writer.WriteElementString("enabled", Enabled.ToString());
            foreach (FormSelectorData fsd in _subFormsList)
            {
                if (fsd is Pit3x pit3X)
                {
                    Serialize(pit3X._subForms36, pit3X.SerializableName, writer);
                }
                else
                {
                    Serialize(fsd.SubForms, fsd.SerializableName, writer);
                }
            }
            writer.WriteEndElement();
        }

        /// <summary>
        /// Applies the return's prefix to each entry's names; for Pit3x the prefix is empty.
        /// </summary>
        public void Serialize(IReadOnlyList<SubFormSelectorData> subForms, string serializableName, XmlWriter writer)
        {
            string prefix = Prefix(serializableName);
            foreach (SubFormSelectorData sfsd in subForms)
            {
                Serialize(sfsd, prefix, writer);
            }
        }

        /// <summary>
        /// A null or empty name gives neither a prefix nor a separator. Pit3x entries are therefore
        /// written as pitD or pitB_p, while pit28 entries become pit28_pitD_p.
        /// </summary>
        private static string Prefix(string serializableName) => string.IsNullOrEmpty(serializableName) ? string.Empty : serializableName + "_";

        /// <summary>
        /// Unchecked halves and halves without a name are not written, so an unchecked state is
        /// stored by its absence. On reading, an absent entry keeps whatever it already held.
        /// </summary>
        internal void Serialize(SubFormSelectorData subForm, string prefix, XmlWriter writer)
        {
            if (subForm.Payer.Checked && !string.IsNullOrEmpty(subForm.SerializablePayerName))
            {
                Serialize(subForm.Payer, prefix + subForm.SerializablePayerName, writer);
            }
            if (subForm.Partner.Checked && !string.IsNullOrEmpty(subForm.SerializablePartnerName))
            {
                Serialize(subForm.Partner, prefix + subForm.SerializablePartnerName, writer);
            }
        }

        /// <summary>
        /// Writes Checked as Boolean text under the full name. When NumberLimit is above 1, it also
        /// writes the count under the name plus Number, e.g. pit38_pitZG_p and pit38_pitZG_pNumber.
        /// </summary>
        internal void Serialize(SubFormPayerSelectorData subFormPayerSelectorData, string prefix, XmlWriter writer)
        {
            writer.WriteElementString(prefix, subFormPayerSelectorData.Checked.ToString());
            if (subFormPayerSelectorData.NumberLimit > 1)
                writer.WriteElementString(prefix + NumberSuffix, subFormPayerSelectorData.Number.ToString());
        }

        /// <summary>
        /// Reads nodes until one named SFS is met and dispatches on each name split at underscores.
        /// The first part is looked up as a return's SerializableName. If no return matches, the
        /// name is treated as a Pit3x entry, since those carry no prefix, and is resolved against
        /// Pit3x's full PIT-36 list.
        /// </summary>
        public void Deserialize(XmlReader reader)
        {
            if (!reader.IsEmptyElement)
            {
                while (reader.Read())
                {
                    string[] parts;
                    switch (reader.Name)
                    {
                        // Restores the Enabled property that Serialize wrote first.
                        case "enabled":
                            Enabled = bool.Parse(reader.ReadString());
                            break;
                        // Serialize puts everything inside one SFS element, so meeting that name
                        // again ends the read.
                        case "SFS":
                            return;
                        default:
                            // Examples: pit28_pitO_pNumber splits into pit28, pitO and pNumber;
                            // pitB_p splits into pitB and p; pitD stays whole.
                            parts = reader.Name.Split('_');
                            FormSelectorData fsd = _subFormsList.FirstOrDefault(sf => sf.SerializableName == parts[0]);
                            if (fsd is null)
                            {
                                // A Pit3x name has one part (pitD, pitONumber) or two (pitB_p).
                                // Any other number of parts is skipped without error.
                                if (parts.Length == 1)
                                {
                                    Deserialize(parts[0], reader, pit3x._subForms36);
                                    break;
                                }
                                else if (parts.Length == 2)
                                {
                                    Deserialize(parts[0], parts[1], reader, pit3x._subForms36);
                                    break;
                                }
                                break;
                            }

                            // A prefixed name needs two parts for a single-name entry such as
                            // pit36L_pitB, or three for a name like pit28_pitO_p. Any other count
                            // throws FieldNotFoundException.
                            switch (parts.Length)
                            {
                                case 2:
                                    Deserialize(parts[1], reader, fsd.SubForms);
                                    break;
                                case 3:
                                    Deserialize(parts[1], parts[2], reader, fsd.SubForms);
                                    break;
                                default:
                                    throw new FieldNotFoundException(reader);
                            }
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// Resolves a one-part entry name against the given list. A trailing Number means the
        /// element holds a count: the suffix is removed and Number is parsed; string.Replace
        /// removes every occurrence, not only the last. Otherwise Checked is parsed. A name equal
        /// to the payer name sets payer data, and any other match sets partner data. An unknown
        /// name throws FieldNotFoundException.
        /// </summary>
        public void Deserialize(string name, XmlReader reader, IReadOnlyList<SubFormSelectorData> _subForms)
        {
            SubFormSelectorData subFormSelector;
            if (name.EndsWith(NumberSuffix))
            {
                name = name.Replace(NumberSuffix, "");
                subFormSelector = _subForms.FirstOrDefault(sf => name.Equals(sf.SerializablePayerName) || name.Equals(sf.SerializablePartnerName));
                if (subFormSelector is null) throw new FieldNotFoundException(reader);
                if (name.Equals(subFormSelector.SerializablePayerName))
                {
                    subFormSelector.Payer.Number = int.Parse(reader.ReadString());
                }
                else
                {
                    subFormSelector.Partner.Number = int.Parse(reader.ReadString());
                }
            }
            else
            {
                subFormSelector = _subForms.FirstOrDefault(sf => name.Equals(sf.SerializablePayerName) || name.Equals(sf.SerializablePartnerName));
                if (subFormSelector is null) throw new FieldNotFoundException(reader);
                if (name.Equals(subFormSelector.SerializablePayerName))
                {
                    subFormSelector.Payer.Checked = bool.Parse(reader.ReadString());
                }
                else
                {
                    subFormSelector.Partner.Checked = bool.Parse(reader.ReadString());
                }
            }
        }

        /// <summary>
        /// The two-part version rejoins the parts with an underscore before the lookup, so pitB and
        /// p find the entry named pitB_p, and pitB with pNumber sets that entry's count. An unknown
        /// name throws a plain Exception that names the entry.
        /// </summary>
        public void Deserialize(string name1, string name2, XmlReader reader, IReadOnlyList<SubFormSelectorData> _subForms)
        {
            SubFormSelectorData subFormSelector;

            if (name2.EndsWith(NumberSuffix))
            {
                string name = name1 + "_" + name2.Replace(NumberSuffix, "");
                subFormSelector = _subForms.FirstOrDefault(sf => name.Equals(sf.SerializablePayerName) || name.Equals(sf.SerializablePartnerName));
                if (subFormSelector is null) throw new Exception("SubForm " + name + " not found");
                if (name.Equals(subFormSelector.SerializablePayerName))
                {
                    subFormSelector.Payer.Number = int.Parse(reader.ReadString());
                }
                else
                {
                    subFormSelector.Partner.Number = int.Parse(reader.ReadString());
                }
            }
            else
            {
                string name = name1 + "_" + name2;
                subFormSelector = _subForms.FirstOrDefault(sf => name.Equals(sf.SerializablePayerName) || name.Equals(sf.SerializablePartnerName));
                if (subFormSelector is null) throw new Exception("SubForm " + name + " not found");
                if (name.Equals(subFormSelector.SerializablePayerName))
                {
                    subFormSelector.Payer.Checked = bool.Parse(reader.ReadString());
                }
                else
                {
                    subFormSelector.Partner.Checked = bool.Parse(reader.ReadString());
                }
            }
        }

        #endregion

        #region SubForms

        /// <summary>
        /// Covers both PIT-37 and PIT-36. Its two lists share the entry objects they have in
        /// common, and Refresh swaps the active list when Pit36 is chosen. Because SerializableName
        /// is empty, its entries carry no prefix in answers or in XML.
        /// </summary>
        internal class Pit3x : FormSelectorData
        {
            private WizardAF _parent;
            internal SubFormSelectorData pitD;
            internal SubFormSelectorData pit2k;
            internal SubFormSelectorData pitO;
            internal SubFormSelectorData pitB;
            internal SubFormSelectorData pitDS;
            internal SubFormSelectorData pitZG;
            internal SubFormSelectorData pitM;
            internal SubFormSelectorData pitZ;
            internal SubFormSelectorData pitWOT;
            internal SubFormSelectorData upo;
            public override string SerializableName => string.Empty;

            internal List<SubFormSelectorData> _subForms37;
            internal List<SubFormSelectorData> _subForms36;
            /// <summary>
            /// Pit36 decides first: with Pit36 chosen the selector shows PIT-36 and the longer
            /// list, otherwise PIT-37. The partner half is visible only when a partner is present
            /// and either return is chosen.
            /// </summary>
            public override void Refresh()
            {
                DisplayText = _parent.formSelector.Pit36.Val ? "PIT-36" : "PIT-37";
                PayerVisible = _parent.formSelector.Pit36.Val || _parent.formSelector.Pit37.Val;
                PartnerVisible = _parent.TaxWay.HasPartner && (_parent.formSelector.Pit36.Val || _parent.formSelector.Pit37.Val);
                _subForms = _parent.formSelector.Pit36.Val ? _subForms36 : _subForms37;
            }

            /// <summary>
            /// Set by the owning SubFormSelector once both selectors exist. It is null until then,
            /// and the pitD callback checks for that.
            /// </summary>
            public Pit28 Pit28 { get; internal set; }

            public Pit3x(WizardAF parent) : base()
            {
                _parent = parent;

                // Checking the payer pitD also checks its partner half and enables the payer
                // pit2k, and it clears PIT/D for both halves on a linked Pit28. Unchecking pitD
                // also unchecks the payer pit2k.
                pitD = new(
                    "Ulga na wydatki mieszkaniowe",
                    "PIT/D",
                    "pitD",
                    new SubFormPayerSelectorData(true, delegate (bool check)
                    {
                        pitD.Partner.Checked = check;
                        pit2k.Payer.Enabled = check;
                        if (!check) pit2k.Payer.Checked = false;
                        if (check && Pit28 is not null)
                        {
                            Pit28.pitD.Payer.Checked = Pit28.pitD.Partner.Checked = false;
                        }
                    }),
                    new SubFormPayerSelectorData(false)
                    );

                pit2k = new(
                    "Oświadczenie do ulgi mieszkaniowej",
                    "PIT-2K",
                    "pit2K",
                    new SubFormPayerSelectorData(false, delegate (bool check)
                    {
                        pit2k.Partner.Checked = check;
                    }),
                    new SubFormPayerSelectorData(false)
                    );

                pitO = new(
                    "Pozostałe ulgi",
                    "PIT/O",
                    "pitO",
                    new SubFormPayerSelectorData(true, 10, delegate (bool check)
                    {
                        pitO.Partner.Checked = check;
                    }),
                    new SubFormPayerSelectorData(false)
                    );

                // For the same half, pitZ and pitWOT depend on pitB: they are enabled only while
                // pitB is checked and are unchecked when pitB is unchecked.
                pitB = new(
                    "Pozarolnicza działalność gospodarcza",
                    "PIT/B",
                    "pitB_p",
                    "pitB_m",
                    new SubFormPayerSelectorData(true, 5, delegate (bool check)
                    {
                        pitZ.Payer.Enabled = pitWOT.Payer.Enabled = check;
                        if (!check)
                        {
                            pitZ.Payer.Checked = pitWOT.Payer.Checked = false;
                        }
                    }),
                    new SubFormPayerSelectorData(true, 5, delegate (bool check)
                    {
                        pitZ.Partner.Enabled = pitWOT.Partner.Enabled = check;
                        if (!check)
                        {
                            pitZ.Partner.Checked = pitWOT.Partner.Checked = false;
                        }
                    })
                    );

                pitDS = new(
                    "Działy specjalne produkcji rolnej",
                    "PIT/DS",
                    "pitDS_p",
                    "pitDS_m",
                    new SubFormPayerSelectorData(true, 5),
                    new SubFormPayerSelectorData(true, 5)
                    );

                pitZG = new(
                    "Praca za granicą",
                    "PIT/ZG",
                    "pitZG_p",
                    "pitZG_m",
                    new SubFormPayerSelectorData(true, 10),
                    new SubFormPayerSelectorData(true, 10)
                    );

                pitM = new(
                    "Dochody małoletnich",
                    "PIT/M",
                    "pitM_p",
                    "pitM_m",
                    new SubFormPayerSelectorData(true),
                    new SubFormPayerSelectorData(true)
                    );

                pitZ = new(
                    "Dodatkowa informacja o działalności objętej zwolnieniem (tzw. kredyt podatkowy)",
                    "PIT/Z",
                    "pitZ_p",
                    "pitZ_m",
                    new SubFormPayerSelectorData(false),
                    new SubFormPayerSelectorData(false)
                    );

                pitWOT = new(
                    "Wojska Obrony Terytorialnej",
                    "PIT/WOT",
                    "pitWOT_p",
                    "pitWOT_m",
                    new SubFormPayerSelectorData(false, 5),
                    new SubFormPayerSelectorData(false, 5)
                    );

                // upo is hidden from questions but is still serialized and still found by name.
                upo = new(
                    "Urzędowe Poświadczenie Odbioru",
                    "UPO",
                    "UPO")
                {
                    Visible = false
                };

                // PIT-37 offers four entries and PIT-36 ten. Because the objects are shared,
                // switching between the returns keeps the state of the common entries.
                _subForms37 = new() { pitD, pit2k, pitO, upo };
                _subForms36 = new() { pitD, pit2k, pitO, pitB, pitDS, pitZG, pitM, pitZ, pitWOT, upo };
            }

            /// <summary>
            /// Copies payer and partner Checked and Number into another Pit3x and ignores other
            /// types; Enabled and visibility are not copied. For pitD, pit2k and pitO only the
            /// payer half is copied. pitD comes before pit2k and pitB before pitZ and pitWOT, so
            /// any reset their callbacks make is overwritten by the copied values.
            /// </summary>
            public override void CopyTo(FormSelectorData pit)
            {
                if (pit is Pit3x p)
                {
                    p.pitD.Payer.Checked = pitD.Payer.Checked;
                    p.pit2k.Payer.Checked = pit2k.Payer.Checked;
                    p.pitO.Payer.Checked = pitO.Payer.Checked;
                    p.pitO.Payer.Number = pitO.Payer.Number;
                    p.pitB.Payer.Checked = pitB.Payer.Checked;
                    p.pitB.Payer.Number = pitB.Payer.Number;
                    p.pitDS.Payer.Checked = pitDS.Payer.Checked;
                    p.pitDS.Payer.Number = pitDS.Payer.Number;
                    p.pitZG.Payer.Checked = pitZG.Payer.Checked;
                    p.pitZG.Payer.Number = pitZG.Payer.Number;
                    p.pitM.Payer.Checked = pitM.Payer.Checked;
                    p.pitZ.Payer.Checked = pitZ.Payer.Checked;
                    p.pitWOT.Payer.Checked = pitWOT.Payer.Checked;
                    p.pitWOT.Payer.Number = pitWOT.Payer.Number;
                    p.pitB.Partner.Checked = pitB.Partner.Checked;
                    p.pitB.Partner.Number = pitB.Partner.Number;
                    p.pitDS.Partner.Checked = pitDS.Partner.Checked;
                    p.pitDS.Partner.Number = pitDS.Partner.Number;
                    p.pitZG.Partner.Checked = pitZG.Partner.Checked;
                    p.pitZG.Partner.Number = pitZG.Partner.Number;
                    p.pitM.Partner.Checked = pitM.Partner.Checked;
                    p.pitZ.Partner.Checked = pitZ.Partner.Checked;
                    p.pitWOT.Partner.Checked = pitWOT.Partner.Checked;
                    p.pitWOT.Partner.Number = pitWOT.Partner.Number;
                }
            }

        }

        /// <summary>
        /// PIT-36L is payer only: every entry has a single name, and Refresh never sets
        /// PartnerVisible.
        /// </summary>
        internal class Pit36l : FormSelectorData
        {
            private WizardAF _parent;
            internal SubFormSelectorData pitB;
            internal SubFormSelectorData pitDS;
            internal SubFormSelectorData pitZG;
            internal SubFormSelectorData pitZ;
            internal SubFormSelectorData pitO;
            internal SubFormSelectorData pitWOT;
            internal SubFormSelectorData upo;
            public override string SerializableName => "pit36L";

            /// <summary>
            /// Same condition as the LoadPit call in PrepareFormPit36l: chosen, and no partner
            /// present.
            /// </summary>
            public override void Refresh()
            {
                PayerVisible = _parent.formSelector.Pit36L.Val && !_parent.TaxWay.HasPartner;
            }

            public Pit36l(WizardAF parent) : base()
            {
                _parent = parent;

                DisplayText = "PIT-36L";

                // Same gating as Pit3x's pitB: pitZ and pitWOT are enabled only while pitB is
                // checked.
                pitB = new(
                    "Pozarolnicza działalność gospodarcza",
                    "PIT/B",
                    "pitB",
                    new SubFormPayerSelectorData(true, 5, delegate (bool check)
                    {
                        pitZ.Payer.Enabled = pitWOT.Payer.Enabled = check;
                        if (!check)
                        {
                            pitZ.Payer.Checked = pitWOT.Payer.Checked = false;
                        }
                    })
                    );

                pitDS = new(
                    "Działy specjalne produkcji rolnej",
                    "PIT/DS",
                    "pitDS",
                    new SubFormPayerSelectorData(true, 5)
                    );

                pitZG = new(
                    "Działalność gospodarcza za granicą",
                    "PIT/ZG",
                    "pitZG",
                    new SubFormPayerSelectorData(true, 10)
                    );

                pitZ = new(
                    "Dodatkowa informacja o działalności objętej zwolnieniem (tzw. kredyt podatkowy)",
                    "PIT/Z",
                    "pitZ",
                    new SubFormPayerSelectorData(false)
                    );

                pitO = new(
                    "Odliczenia od dochodu i podatku",
                    "PIT/O",
                    "pitO",
                    new SubFormPayerSelectorData(true)
                    );

                pitWOT = new(
                    "Wojska Obrony Terytorialnej",
                    "PIT/WOT",
                    "pitWOT",
                    new SubFormPayerSelectorData(false, 5)
                    );

                upo = new(
                    "Urzędowe Poświadczenie Odbioru",
                    "UPO",
                    "UPO")
                {
                    Visible = false
                };

                _subForms = new()
                {
                    pitB,
                    pitDS,
                    pitZG,
                    pitZ,
                    pitO,
                    pitWOT,
                    upo
                };
            }

            /// <summary>
            /// Copies payer Checked and Number only. Unlike Pit28, Pit38 and Pit39, visibility is
            /// not copied. pitB is copied first, so any reset its callback makes to pitZ or pitWOT
            /// is overwritten by the copy.
            /// </summary>
            public override void CopyTo(FormSelectorData pit)
            {
                if (pit is Pit36l p)
                {
                    p.pitB.Payer.Checked = pitB.Payer.Checked;
                    p.pitB.Payer.Number = pitB.Payer.Number;
                    p.pitDS.Payer.Checked = pitDS.Payer.Checked;
                    p.pitDS.Payer.Number = pitDS.Payer.Number;
                    p.pitZG.Payer.Checked = pitZG.Payer.Checked;
                    p.pitZG.Payer.Number = pitZG.Payer.Number;
                    p.pitZ.Payer.Checked = pitZ.Payer.Checked;
                    p.pitO.Payer.Checked = pitO.Payer.Checked;
                    p.pitWOT.Payer.Checked = pitWOT.Payer.Checked;
                    p.pitWOT.Payer.Number = pitWOT.Payer.Number;
                }
            }

        }

        /// <summary>
        /// PIT-28 has separate payer (_p) and partner (_m) halves, which PrepareForms loads as two
        /// returns.
        /// </summary>
        internal class Pit28 : FormSelectorData
        {
            private WizardAF _parent;
            internal SubFormSelectorData pitD;
            internal SubFormSelectorData pit2k;
            internal SubFormSelectorData pitO;
            internal SubFormSelectorData pit28b;
            internal SubFormSelectorData upo;
            public override string SerializableName => "pit28";

            public override void Refresh()
            {
                PayerVisible = _parent.formSelector.Pit28_p.Val;
                PartnerVisible = _parent.formSelector.Pit28_m.Val && _parent.TaxWay.HasPartner;
            }

            /// <summary>
            /// Back-link set by SubFormSelector. When it is set, the pitD callbacks clear Pit3x's
            /// payer PIT/D through it.
            /// </summary>
            public Pit3x Pit3x { get; internal set; }

            public Pit28(WizardAF parent) : base()
            {
                _parent = parent;

                DisplayText = "PIT-28";

                // The two halves of PIT/D exclude each other here: checking one unchecks the other
                // and also unchecks the Pit3x payer PIT/D. Each half enables its own pit2k and
                // unchecks that pit2k when PIT/D is cleared.
                pitD = new(
                    "Ulga na wydatki mieszkaniowe",
                    "PIT/D",
                    "pitD_p",
                    "pitD_m",
                    new SubFormPayerSelectorData(true, delegate (bool check)
                    {
                        pit2k.Payer.Enabled = check;
                        if (!check) pit2k.Payer.Checked = false;
                        if (check && Pit3x is not null)
                        {
                            Pit3x.pitD.Payer.Checked = false;
                        }
                        if (check) pitD.Partner.Checked = false;
                    }),
                    new SubFormPayerSelectorData(true, delegate (bool check)
                    {
                        pit2k.Partner.Enabled = check;
                        if (!check) pit2k.Partner.Checked = false;
                        if (check && Pit3x is not null)
                        {
                            Pit3x.pitD.Payer.Checked = false;
                        }
                        if (check) pitD.Payer.Checked = false;
                    })
                    );
                pit2k = new(
                    "Oświadczenie do ulgi mieszkaniowej",
                    "PIT-2K",
                    "pit2K_p",
                    "pit2K_m",
                    new SubFormPayerSelectorData(false),
                    new SubFormPayerSelectorData(false)
                    );

                pitO = new(
                    "Pozostałe ulgi",
                    "PIT/O",
                    "pitO_p",
                    "pitO_m",
                    new SubFormPayerSelectorData(true, 10),
                    new SubFormPayerSelectorData(true, 10)
                    );

                pit28b = new(
                    "Działalność w spółkach cywilnych",
                    "PIT-28/B",
                    "pit28B_p",
                    "pit28B_m",
                    new SubFormPayerSelectorData(true, 5),
                    new SubFormPayerSelectorData(true, 5)
                    );

                upo = new(
                    "Urzędowe Poświadczenie Odbioru",
                    "UPO",
                    "UPO_p",
                    "UPO_m")
                {
                    Visible = false
                };

                _subForms = new()
                {
                    pitD,
                    pit2k,
                    pitO,
                    pit28b,
                    upo
                };
            }

            /// <summary>
            /// Copies both halves' Checked and Number plus both visibility flags into another
            /// Pit28. pitD is copied before pit2k, so any pit2k reset made by pitD's callback is
            /// overwritten by the copied value.
            /// </summary>
            public override void CopyTo(FormSelectorData pit)
            {
                if (pit is Pit28 p)
                {
                    p.pitD.Payer.Checked = pitD.Payer.Checked;
                    p.pit2k.Payer.Checked = pit2k.Payer.Checked;
                    p.pitO.Payer.Checked = pitO.Payer.Checked;
                    p.pitO.Payer.Number = pitO.Payer.Number;
                    p.pit28b.Payer.Checked = pit28b.Payer.Checked;
                    p.pit28b.Payer.Number = pit28b.Payer.Number;

                    p.pitD.Partner.Checked = pitD.Partner.Checked;
                    p.pit2k.Partner.Checked = pit2k.Partner.Checked;
                    p.pitO.Partner.Checked = pitO.Partner.Checked;
                    p.pitO.Partner.Number = pitO.Partner.Number;
                    p.pit28b.Partner.Checked = pit28b.Partner.Checked;
                    p.pit28b.Partner.Number = pit28b.Partner.Number;

                    p.PayerVisible = PayerVisible;
                    p.PartnerVisible = PartnerVisible;
                }
            }
        }

        /// <summary>
        /// PIT-38 has one repeatable attachment per half, and its upo entry is hidden.
        /// </summary>
        internal class Pit38 : FormSelectorData
        {
            private WizardAF _parent;
            internal SubFormSelectorData pitZG;
            internal SubFormSelectorData upo;
            public override string SerializableName => "pit38";

            public override void Refresh()
            {
                PayerVisible = _parent.formSelector.Pit38_p.Val;
                PartnerVisible = _parent.formSelector.Pit38_m.Val && _parent.TaxWay.HasPartner;
            }

            public Pit38(WizardAF parent) : base()
            {
                _parent = parent;

                DisplayText = "PIT-38";

                pitZG = new(
                    "Papiery wartościowe za granicą",
                    "PIT/ZG",
                    "pitZG_p",
                    "pitZG_m",
                    new SubFormPayerSelectorData(true, 10),
                    new SubFormPayerSelectorData(true, 10)
                    );

                upo = new(
                    "Urzędowe Poświadczenie Odbioru",
                    "UPO",
                    "UPO_p",
                    "UPO_m")
                {
                    Visible = false
                };

                _subForms = new()
                {
                    pitZG,
                    upo
                };
            }
            /// <summary>
            /// Copies the PITZG state of both halves and the visibility flags into another Pit38;
            /// other types are ignored.
            /// </summary>
            public override void CopyTo(FormSelectorData pit)
            {
                if (pit is Pit38 p)
                {
                    p.pitZG.Payer.Checked = pitZG.Payer.Checked;
                    p.pitZG.Payer.Number = pitZG.Payer.Number;

                    p.pitZG.Partner.Checked = pitZG.Partner.Checked;
                    p.pitZG.Partner.Number = pitZG.Partner.Number;

                    p.PayerVisible = PayerVisible;
                    p.PartnerVisible = PartnerVisible;
                }
            }
        }

        /// <summary>
        /// PIT-39 has the same layout as Pit38, with its own PIT/ZG entry.
        /// </summary>
        internal class Pit39 : FormSelectorData
        {
            private WizardAF _parent;
            internal SubFormSelectorData pitZG;
            internal SubFormSelectorData upo;
            public override string SerializableName => "pit39";

            public override void Refresh()
            {
                PayerVisible = _parent.formSelector.Pit39_p.Val;
                PartnerVisible = _parent.formSelector.Pit39_m.Val && _parent.TaxWay.HasPartner;
            }

            public Pit39(WizardAF parent) : base()
            {
                _parent = parent;

                DisplayText = "PIT-39";

                pitZG = new(
                    "Zbycie nieruchomości i prawa majątkowe za granicą",
                    "PIT/ZG",
                    "pitZG_p",
                    "pitZG_m",
                    new SubFormPayerSelectorData(true, 10),
                    new SubFormPayerSelectorData(true, 10)
                    );

                upo = new(
                    "Urzędowe Poświadczenie Odbioru",
                    "UPO",
                    "UPO_p",
                    "UPO_m")
                {
                    Visible = false
                };

                _subForms = new()
                {
                    pitZG,
                    upo
                };
            }

            /// <summary>
            /// Same copy as Pit38.CopyTo, applied only to Pit39 targets.
            /// </summary>
            public override void CopyTo(FormSelectorData pit)
            {
                if (pit is Pit39 p)
                {
                    p.pitZG.Payer.Checked = pitZG.Payer.Checked;
                    p.pitZG.Payer.Number = pitZG.Payer.Number;

                    p.pitZG.Partner.Checked = pitZG.Partner.Checked;
                    p.pitZG.Partner.Number = pitZG.Partner.Number;

                    p.PayerVisible = PayerVisible;
                    p.PartnerVisible = PartnerVisible;
                }
            }
        }

        #endregion

    }
}
