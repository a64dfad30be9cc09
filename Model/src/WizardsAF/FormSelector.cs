/*
 * Holds the checkbox state of the form-selection step of a tax-return wizard and exposes it to a
 * generic question UI. Nine private flags are its only state, and the owning WizardAF's
 * TaxWay.HasPartner decides how each row is shown or locked. The UI reads rows through
 * GetQuestionForm and GetUserValue and writes through SetValue, which sends each name to a bool
 * setter that updates the flag and then calls parent.ClearCache. Next validates the flags and
 * moves the wizard to subFormSelector, Back returns to TaxWay, and Serialize/Deserialize persist
 * the flags as an FS XML element.
 */
using System.Collections.Generic;
using System.Xml;
using Common.Wizards;
using Common;
using Common.Custom;
using Common.Navigation;
namespace Model.WizardsAF
{
    /// <summary>
    /// Klasa odpowiedzialna za logikę pierwszego generycznego kafelka ("Wybór formularzy")
    /// przejmwoanego ze schematu PIT rocznego.
    /// </summary>
	public class FormSelector : IFormSelector, IAcElement
    {
        private const string noFormSingle = @"Wybierz przynajmniej jeden formularz główny zeznania";
        private const string noFormPartner = @"Aby rozliczyć się wspólnie, należy wybrać zeznanie PIT-36 lub PIT-37";
        private const string formSelectorName = @"Wybór formularzy";

        /// <summary>
        /// Owning wizard. It supplies TaxWay.HasPartner for row flags, the cache cleared after
        /// every change, subFormSelector for forward navigation, and through parent.parent the call
        /// that switches the current wizard step.
        /// </summary>
        internal WizardAF parent;

        private bool pit37; // zmienna prywatna wymagana bo dostęp do zmiennej przez settery 37,36
        private bool pit36;  // zmienna prywatna wymagana bo dostęp do zmiennej przez settery 37,36
        private bool pit36L;
        /// <summary>
        /// The _p and _m flags are the two columns of a form row. The single-filer checkboxes
        /// Pit28, Pit38 and Pit39 also read the _p field and write it through SetValue, so without
        /// a partner only the _p flag of these rows matters.
        /// </summary>
        private bool pit28_p;
        private bool pit28_m;
        private bool pit38_p;
        private bool pit38_m;
        private bool pit39_p;
        private bool pit39_m;

        public FormSelector(WizardAF Parent)
        {
            this.Enabled = false;
            this.parent = Parent;
        }

        #region Koniec nowego kodu --------
        public CheckBoxStruct Pit37
        {
            // Both flags are fixed at true, so this row is offered whether or not a partner is
            // set.
            get { return new CheckBoxStruct(pit37, true, true); }
        }
        public bool Pit37Value
        {
            set
            {
                pit37 = value;
                // Keeps PIT-37 and PIT-36 mutually exclusive. For example, if pit36 is true and
                // Pit37Value is set to true, pit36 becomes false. Setting false leaves the other
                // flag alone.
                if (pit36 && pit37) pit36 = false;
                parent.ClearCache();
            }
        }
        public CheckBoxStruct Pit37_p
        {
            // Has no backing field or setter of its own. Both partner columns mirror pit37, so
            // ticking the main row ticks both columns.
            get { return new CheckBoxStruct(pit37, parent.TaxWay.HasPartner, false); }
        }
        public CheckBoxStruct Pit37_m
        {
            get { return new CheckBoxStruct(pit37, parent.TaxWay.HasPartner, false); }
        }
        public CheckBoxStruct Pit36
        {
            get { return new CheckBoxStruct(pit36, true, true); }
        }
        public bool Pit36Value
        {
            set
            {
                pit36 = value;
                // Mirror of the rule in Pit37Value. Choosing PIT-36 clears PIT-37, and the two
                // rows are re-sent to the UI by AnswerUpdate3x.
                if (pit37 && pit36) pit37 = false;
                parent.ClearCache();
            }
        }
        public CheckBoxStruct Pit36_p
        {
            get { return new CheckBoxStruct(pit36, parent.TaxWay.HasPartner, false); }
        }
        public CheckBoxStruct Pit36_m
        {
            get { return new CheckBoxStruct(pit36, parent.TaxWay.HasPartner, false); }
        }
        public CheckBoxStruct Pit36L
        {
            // Both flags are !HasPartner, so with a partner this row is hidden and locked, and
            // without one it is shown and editable.
            get { return new CheckBoxStruct(pit36L, !parent.TaxWay.HasPartner, !parent.TaxWay.HasPartner); }
        }
        public bool Pit36LValue
        {
            set
            {
                pit36L = value;
                parent.ClearCache();
            }
        }
        public CheckBoxStruct Pit28
        {
            // Complements Pit28_p over the same pit28_p field. This row's flags are !HasPartner
            // and Pit28_p's are HasPartner, so exactly one of the two presentations is active at a
            // time. Pit38 and Pit39 follow the same pattern.
            get { return new CheckBoxStruct(pit28_p, !parent.TaxWay.HasPartner, !parent.TaxWay.HasPartner); }
        }
        public CheckBoxStruct Pit28_p
        {
            get { return new CheckBoxStruct(pit28_p, parent.TaxWay.HasPartner, parent.TaxWay.HasPartner); }
        }
        public bool Pit28_pValue
        {
            set
            {
                pit28_p = value;
                parent.ClearCache();
            }
        }
        public CheckBoxStruct Pit28_m
        {
            get { return new CheckBoxStruct(pit28_m, parent.TaxWay.HasPartner, parent.TaxWay.HasPartner); }
        }
        public bool Pit28_mValue
        {
            set
            {
                pit28_m = value;
                parent.ClearCache();
            }
        }
        public CheckBoxStruct Pit38
        {
            get { return new CheckBoxStruct(pit38_p, !parent.TaxWay.HasPartner, !parent.TaxWay.HasPartner); }
        }
        public CheckBoxStruct Pit38_p
        {
            get { return new CheckBoxStruct(pit38_p, parent.TaxWay.HasPartner, parent.TaxWay.HasPartner); }
        }
        public bool Pit38_pValue
        {
            set
            {
                pit38_p = value;
                parent.ClearCache();
            }
        }
        public CheckBoxStruct Pit38_m
        {
            get { return new CheckBoxStruct(pit38_m, parent.TaxWay.HasPartner, parent.TaxWay.HasPartner); }
        }
        public bool Pit38_mValue
        {
            set
            {
                pit38_m = value;
                parent.ClearCache();
            }
        }
        public CheckBoxStruct Pit39
        {
            get { return new CheckBoxStruct(pit39_p, !parent.TaxWay.HasPartner, !parent.TaxWay.HasPartner); }
        }
        public CheckBoxStruct Pit39_p
        {
            get { return new CheckBoxStruct(pit39_p, parent.TaxWay.HasPartner, parent.TaxWay.HasPartner); }
        }
        public bool Pit39_pValue
        {
            set
            {
                pit39_p = value;
                parent.ClearCache();
            }
        }
        public CheckBoxStruct Pit39_m
        {
            get { return new CheckBoxStruct(pit39_m, parent.TaxWay.HasPartner, parent.TaxWay.HasPartner); }
        }
        public bool Pit39_mValue
        {
            set
            {
                pit39_m = value;
                parent.ClearCache();
            }
        }
        public CheckBoxStruct Zap3
        {
            get { return new CheckBoxStruct(false, false, false); }
        }
        public CheckBoxStruct Zap3_p
        {
            get { return new CheckBoxStruct(false, false, false); }
        }
        public bool Zap3_pValue
        {
            set
            {
            }
        }
        public CheckBoxStruct Zap3_m
        {
            get { return new CheckBoxStruct(false, false, false); }
        }
        public bool Zap3_mValue
        {
            set
            {
            }
        }

        public bool UPO_value { get { return false; } }
        #endregion Koniec nowego kodu

        #region IElement
        public ElementType GetElementType()
        {
            return ElementType.FormSelector;
        }

        /// <summary>
        /// Walidacja elementu przy przejściu do przodu. Jeżeli nie jest możliwa, metoda zwraca błędy.
        /// </summary>
        /// <returns>Null przy braku błedów lub komunikat keza w przeciwnym wypadku.</returns>
        public Dictionary<string, string> Validate()
        {
            // An empty dictionary, not null, is returned when nothing is wrong, and Next relies on
            // Count == 0 for that.
            Dictionary<string, string> tips = new Dictionary<string, string>();
            // With a partner, only PIT-37 or PIT-36 counts. For example, a partner plus only
            // pit28_p still yields the noFormPartner message.
            if (parent.TaxWay.HasPartner)
            {
                if (!(pit37 || pit36))
                {
                    tips.Add("pit37", noFormPartner);
                }
            }
            else
            {
                // Without a partner, the _m flags are ignored, so a state with only pit28_m set
                // fails here. Both branches use the key "pit37", so at most one entry is added.
                if (!(pit37 || pit36 || pit36L || pit28_p || pit38_p || pit39_p))   
                {
                    tips.Add("pit37", noFormSingle);
                }
            }
            return tips;
        }

        /// <summary>
        /// Przejście do następnego elementu. Walidacja rozpoczyna się w metodzie Next().
        /// </summary>
        /// <param name="custom">Klasa zawierająca informacje o walidatorach i sterowaniu właściwościami kontrolek.</param>
        /// <returns>Null przy braku błędów lub komunikat keza w przeciwnym wypadku.</returns>
        public Dictionary<string, string> Next(Customization custom)
        {
            Dictionary<string, string> tips = Validate();
            if (tips.Count == 0)
            {
                // Enabling the next step before switching to it also makes EnableEditAvailable
                // true on this element.
                parent.subFormSelector.Enabled = true;
                // Navigation goes through the grandparent, which owns the current step. Nothing
                // changes when validation fails.
                parent.parent.SetCurrentModelClass(parent.subFormSelector);
                if (!(pit37 || pit36 || pit36L || pit28_p || pit28_m || pit38_p || pit38_m || pit39_p || pit39_m))
                    parent.subFormSelector.Next(custom);
            }
            return tips;
        }

        /// <summary>
        /// Przejście do poprzedniego elementu.
        /// </summary>
        public void Back()
        {
            // Goes back to TaxWay without validating and without changing any flag.
            parent.parent.SetCurrentModelClass(parent.TaxWay);
        }

        public bool NextAvailable
        {
            get { return true; }
        }

        public bool BackAvailable
        {
            get { return true; }
        }

        public bool EnableEditAvailable
        {
            // Editing can be offered again only after Next has enabled the following step.
            get { return parent.subFormSelector.Enabled; }
        }

        public bool ZoomAvailable
        {
            get { return false; }
        }

        public void EnableEdit()
        {
            // Reopening this step disables subFormSelector, the forms step and ending.Opp, so
            // those later steps must be passed through again after the selection changes.
            parent.subFormSelector.Enabled = false;
            parent.parent.forms.Enabled = false;
            parent.parent.ending.Opp.Enabled = false; 
        }

        public string Name
        {
            get { return formSelectorName; }
        }

        public bool Enabled { get; set; } = false;

        public bool Clicked
        {
            // Uses reference comparison. It is true only while this exact instance is the wizard's
            // current model.
            get { return parent.GetCurrentClassModel() == this; }
        }

        public IReadOnlyList<IAcSubElement> GetAcSubElements()
        {
            // This element has no sub-elements.
            return null;
        }

        public void Serialize(XmlWriter writer)
        {
            // Only flags that are true are written. A false flag produces no element, and
            // Deserialize keeps the field's existing value when its element is missing.
            writer.WriteStartElement("FS");
            writer.WriteElementString("enabled", Enabled.ToString());
            if (pit37) writer.WriteElementString("pit37", pit37.ToString());
            if (pit36) writer.WriteElementString("pit36", pit36.ToString());
            if (pit36L) writer.WriteElementString("pit36L", pit36L.ToString());
            if (pit28_p) writer.WriteElementString("pit28_p", pit28_p.ToString());
            if (pit28_m) writer.WriteElementString("pit28_m", pit28_m.ToString());
            if (pit38_p) writer.WriteElementString("pit38_p", pit38_p.ToString());
            if (pit38_m) writer.WriteElementString("pit38_m", pit38_m.ToString());
            if (pit39_p) writer.WriteElementString("pit39_p", pit39_p.ToString());
            if (pit39_m) writer.WriteElementString("pit39_m", pit39_m.ToString());
            writer.WriteEndElement();
        }

        public void Deserialize(XmlReader reader)
        {
            // Expects the reader to be positioned on the FS start element. A self-closing FS
            // element carries no flags, so it is skipped as a whole.
            if (!reader.IsEmptyElement)
            {
                // Reads child elements until the closing FS tag. Each known name is parsed with
                // bool.Parse, which accepts only "true" or "false" in any letter case.
                while (reader.Read())
                {
                    switch (reader.Name)
                    {
                        case "enabled":
                            Enabled = bool.Parse(reader.ReadString());
                            break;
                        case "pit37":
                            pit37 = bool.Parse(reader.ReadString());
                            break;
                        case "pit36":
                            pit36 = bool.Parse(reader.ReadString());
                            break;
                        case "pit36L":
                            pit36L = bool.Parse(reader.ReadString());
                            break;
                        case "pit28_p":
                            pit28_p = bool.Parse(reader.ReadString());
                            break;
                        case "pit28_m":
                            pit28_m = bool.Parse(reader.ReadString());
                            break;
                        case "pit38_p":
                            pit38_p = bool.Parse(reader.ReadString());
                            break;
                        case "pit38_m":
                            pit38_m = bool.Parse(reader.ReadString());
                            break;
                        case "pit39_p":
                            pit39_p = bool.Parse(reader.ReadString());
                            break;
                        case "pit39_m":
                            pit39_m = bool.Parse(reader.ReadString());
                            break;
                        // Reaching the FS end element ends the loop and leaves the reader on that
                        // tag for the caller.
                        case "FS":
                            return;
                        default:
                            // Any other node name stops deserialization with an exception instead
                            // of being ignored.
                            throw new FieldNotFoundException(reader);
                    }
                }
            }
            else
            {
                reader.Skip();
            }
        }
        #endregion IElement

        #region IQuestionForm
        public string ID
        {
            // nameof yields the constant "FormSelector".
            get { return nameof(FormSelector); }
        }

        public string WizardName
        {
            get { return Name; }
        }

        /// <summary>
        /// Pobiera definicje kwestii zadawanych w kreatorze.
        /// </summary>
        /// <returns>Definicje kwestii zadawanych w kreatorze.</returns>
        public IReadOnlyList<QuestionDefinition> GetQuestionForm()
        {
            // Builds one QuestionDefinition per form row, each with a main answer and the two
            // partner columns. Each AddAnswer result is assigned back, and the last one is the
            // object added to the list.
            List<QuestionDefinition> QD = new List<QuestionDefinition>();

            QuestionDefinition _pit37 = new QuestionDefinition("Pit37", "1. Wybierz popularne druki", "Dla osób nie uzyskujących dochodów z działalności gospodarczej", null);
            _pit37 = _pit37.AddAnswer(Answer("Pit37", "PIT-37", Pit37));
            _pit37 = _pit37.AddAnswer(Answer("Pit37_p", "Melsarel", Pit37_p));
            QD.Add(_pit37.AddAnswer(Answer("Pit37_m", "Współmałżonek", Pit37_m)));

            QuestionDefinition _pit36 = new QuestionDefinition("Pit36", null, "Działalność gospodarcza – podatek progresywny wg skali podatkowej", null);
            _pit36 = _pit36.AddAnswer(Answer("Pit36", "PIT-36", Pit36));
            _pit36 = _pit36.AddAnswer(Answer("Pit36_p", "Melsarel", Pit36_p));
            QD.Add(_pit36.AddAnswer(Answer("Pit36_m", "Współmałżonek", Pit36_m)));

            // The "2." heading is placed so that it appears once. Pit36L.Visible equals
            // !HasPartner, so without a partner the heading sits on PIT-36L, and with a partner,
            // where PIT-36L is hidden, it moves to PIT-28.
            QuestionDefinition _pit36L = new QuestionDefinition("Pit36L", Pit36L.Visible ? "2. Wybierz pozostałe druki" : null, "Dla osób prowadzących działalność gospodarczą - podatek liniowy 19%", Pit36L.Visible, null);
            QD.Add(_pit36L.AddAnswer(Answer("Pit36L", "PIT-36L", Pit36L)));

            QuestionDefinition _pit28 = new QuestionDefinition("Pit28", Pit36L.Visible ? null : "2. Wybierz pozostałe druki", "Dla osób rozliczających najem lub działalność gospodarczą ryczałtem od przychodów", null);
            _pit28 = _pit28.AddAnswer(Answer("Pit28", "PIT-28", Pit28, Pit28.Enabled ? AnswerType.Checkbox : AnswerType.Checkbox));
            _pit28 = _pit28.AddAnswer(Answer("Pit28_p", "Melsarel", Pit28_p));
            QD.Add(_pit28.AddAnswer(Answer("Pit28_m", "Współmałżonek", Pit28_m)));

            QuestionDefinition _pit38 = new QuestionDefinition("Pit38", null, "Dla osób uzyskujących dochody z odpłatnego zbycia papierów wartościowych", null);
            _pit38 = _pit38.AddAnswer(Answer("Pit38", "PIT-38", Pit38, Pit38.Enabled ? AnswerType.Checkbox : AnswerType.Checkbox));
            _pit38 = _pit38.AddAnswer(Answer("Pit38_p", "Melsarel", Pit38_p));
            QD.Add(_pit38.AddAnswer(Answer("Pit38_m", "Współmałżonek", Pit38_m)));

            QuestionDefinition _pit39 = new QuestionDefinition("Pit39", null, "Dla osób rozliczających dochody ze zbycia nieruchomości i praw majątkowych", null);
            _pit39 = _pit39.AddAnswer(Answer("Pit39", "PIT-39", Pit39, Pit39.Enabled ? AnswerType.Checkbox : AnswerType.Checkbox));
            _pit39 = _pit39.AddAnswer(Answer("Pit39_p", "Melsarel", Pit39_p));
            QD.Add(_pit39.AddAnswer(Answer("Pit39_m", "Współmałżonek", Pit39_m)));

            QuestionDefinition _zap3 = new QuestionDefinition("Zap3", null, "Dla osób aktualizujących dane identyfikacyjne, adres zamieszkania lub numer konta bankowego", Zap3.Visible, null);
            _zap3 = _zap3.AddAnswer(Answer("Zap3", "ZAP-3", Zap3, Zap3.Enabled ? AnswerType.Checkbox : AnswerType.Checkbox));
            _zap3 = _zap3.AddAnswer(Answer("Zap3_p", "Melsarel", Zap3_p));
            QD.Add(_zap3.AddAnswer(Answer("Zap3_m", "Współmałżonek", Zap3_m)));

            QuestionDefinition _upo = new QuestionDefinition("UPO_value", null, "Urzędowe Poświadczenie Odbioru", UPO_value, null);
            // The UPO row is built from the constant false of UPO_value, with a fresh
            // CheckBoxStruct rather than a property.
            QD.Add(_upo.AddAnswer(Answer("UPO_value", "UPO", new CheckBoxStruct(UPO_value, true, false))));

            return QD;
        }

        private static AnswerDefinition Answer(string name, string displayText, CheckBoxStruct checkBox, AnswerType answerType = AnswerType.Checkbox)
        {
            // Turns a CheckBoxStruct into an answer. Val becomes the string "true" or "false", and
            // its Visible and Enabled flags are passed through unchanged.
            return new AnswerDefinition(name, checkBox.Val ? "true" : "false", displayText, answerType, null, checkBox.Visible, false, checkBox.Enabled);
        }

        public string GetUserValue(string name)
        {
            // Answers with the same "true"/"false" strings that Answer uses, so values read back
            // match the ones in the question form. A name not listed throws
            // FieldNotFoundException.
            switch (name)
            {
                case (nameof(Pit37)):
                    return Pit37.Val ? "true" : "false";
                case (nameof(Pit36)):
                    return Pit36.Val ? "true" : "false";
                case (nameof(Pit36L)):
                    return Pit36L.Val ? "true" : "false";
                case (nameof(Pit28_p)):
                    return Pit28_p.Val ? "true" : "false";
                case (nameof(Pit28_m)):
                    return Pit28_m.Val ? "true" : "false";
                case (nameof(Pit38_p)):
                    return Pit38_p.Val ? "true" : "false";
                case (nameof(Pit38_m)):
                    return Pit38_m.Val ? "true" : "false";
                case (nameof(Pit39_p)):
                    return Pit39_p.Val ? "true" : "false";
                case (nameof(Pit39_m)):
                    return Pit39_m.Val ? "true" : "false";
                case (nameof(Zap3_p)):
                    return Zap3_p.Val ? "true" : "false";
                case (nameof(Zap3_m)):
                    return Zap3_m.Val ? "true" : "false";
                default:
                    throw new FieldNotFoundException(name, this);
            }
        }

        public IReadOnlyList<AnswerUpdate> SetValue(string name, string value)
        {
            // Lists the other rows whose state changed as a side effect and that the UI must
            // redraw. It stays empty for every case except PIT-37 and PIT-36.
            List<AnswerUpdate> answerUpdates = new List<AnswerUpdate>();
            switch (name)
            {
                case (nameof(Pit37)):
                    // bool.Parse throws on anything other than "true"/"false", so a bad value
                    // leaves the flags unchanged.
                    Pit37Value = bool.Parse(value);
                    // The setter may have cleared the opposite form, so all six PIT-37/PIT-36 rows
                    // are reported, including the partner columns that mirror them.
                    AnswerUpdate3x(answerUpdates);
                    break;
                case (nameof(Pit36)):
                    Pit36Value = bool.Parse(value);
                    AnswerUpdate3x(answerUpdates);
                    break;
                case (nameof(Pit36L)):
                    Pit36LValue = bool.Parse(value);
                    break;
                // The single-filer name and the partner column name both write pit28_p, matching
                // the getters that share that field.
                case (nameof(Pit28)):
                case (nameof(Pit28_p)):
                    Pit28_pValue = bool.Parse(value);
                    break;
                case (nameof(Pit28_m)):
                    Pit28_mValue = bool.Parse(value);
                    break;
                case (nameof(Pit38)):
                case (nameof(Pit38_p)):
                    Pit38_pValue = bool.Parse(value);
                    break;
                case (nameof(Pit38_m)):
                    Pit38_mValue = bool.Parse(value);
                    break;
                case (nameof(Pit39)):
                case (nameof(Pit39_p)):
                    Pit39_pValue = bool.Parse(value);
                    break;
                case (nameof(Pit39_m)):
                    Pit39_mValue = bool.Parse(value);
                    break;
                case (nameof(Zap3_p)):
                case (nameof(Zap3)):
                    Zap3_pValue = bool.Parse(value);
                    break;
                case (nameof(Zap3_m)):
                    Zap3_mValue = bool.Parse(value);
                    break;
                default:
                    // Unknown names throw before any setter runs, so nothing is changed and
                    // ClearCache is not called.
                    throw new FieldNotFoundException(name, this);
            }

            return answerUpdates;
        }

        private void AnswerUpdate3x(List<AnswerUpdate> answerUpdates)
        {
            // Each update carries the row's current value, visibility and enabled state, read
            // again from the getters after the setter ran.
            answerUpdates.Add(new AnswerUpdate(nameof(Pit37), Pit37.Val ? "true" : "false", Pit37.Visible, Pit37.Enabled));
            answerUpdates.Add(new AnswerUpdate(nameof(Pit37_p), Pit37_p.Val ? "true" : "false", Pit37_p.Visible, Pit37_p.Enabled));
            answerUpdates.Add(new AnswerUpdate(nameof(Pit37_m), Pit37_m.Val ? "true" : "false", Pit37_m.Visible, Pit37_m.Enabled));
            answerUpdates.Add(new AnswerUpdate(nameof(Pit36), Pit36.Val ? "true" : "false", Pit36.Visible, Pit36.Enabled));
            answerUpdates.Add(new AnswerUpdate(nameof(Pit36_p), Pit36_p.Val ? "true" : "false", Pit36_p.Visible, Pit36_p.Enabled));
            answerUpdates.Add(new AnswerUpdate(nameof(Pit36_m), Pit36_m.Val ? "true" : "false", Pit36_m.Visible, Pit36_m.Enabled));
        }

        public void SubWizardClick(string field)
        {
            // This element has no sub-wizards, so every field name is rejected.
            throw new FieldNotFoundException(field, this);
        }
        #endregion
    }
}
