/*
 * Connects one PIT_B form to the wizard flow so the user can fill in business income and up to two
 * partnership shares. Visibility of each section is derived from answers held by the
 * Wizard_SMelsarel or Wizard_SMalzonek wizard, chosen by the form's P_rodzaj. The question forms
 * read and write PIT_B fields only through the paired text and parsed-value properties of
 * Wizard_PIT_B. Commit, Rollback and ClearData hand control back to the parent wizard and, after a
 * commit, have it rebuild its PIT list and clear its cache. Serialize and Deserialize persist the
 * committed flag and the enabled state of each question form.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Xml;
using Common;
using Common.Custom;
using Common.Forms;
using Common.Wizards;
using Model.Forms;

namespace Model.WizardsWizard;
/// <summary>
/// Exposes the fields of one PIT_B form to its three question forms, whose order in questionForms
/// fixes the QF indexes used by Serialize and Deserialize.
/// </summary>
public class Wizard_PIT_B : AWizard
{
    /// <summary>
    /// Parent wizard that owns the PIT list, the cache, navigation and the current sub-wizard
    /// model.
    /// </summary>
    internal Wizard.IInternalWizard _wizards;
    private WizardWizard _wizardWizard;
    /// <summary>
    /// Resolved lazily with a cast on first use and then cached, so every later call skips the
    /// cast.
    /// </summary>
    internal WizardWizard WizardWizard => _wizardWizard ?? (_wizardWizard = _wizards as WizardWizard);

    /// <summary>
    /// Set only by Commit, or restored by Deserialize; Rollback and ClearData use it to decide
    /// whether the PIT list must be regenerated.
    /// </summary>
    private bool _committed;
    internal Model.Forms.PIT_B _p_PIT_B;
    public override IPit FormReference => _p_PIT_B;

    /// <summary>
    /// Rejects a null argument or one whose Exists is false, and only then stores the form as a
    /// PIT_B and builds the question forms that read it.
    /// </summary>
    public Wizard_PIT_B(Model.Forms.PIT_B_dummy _p_PIT_B    , Wizard.IInternalWizard wizards)
    {
        _wizards = wizards;
        if (_p_PIT_B == null || !_p_PIT_B.Exists)
        {
            throw new ArgumentException("_p_PIT_B is null or dummy");
        }
        this._p_PIT_B = _p_PIT_B as Model.Forms.PIT_B;
        questionForms = [new QuestionForm_PIT_B_Dane_dzialalnosci(this), new QuestionForm_PIT_B_Dane_I_spolki(this), new QuestionForm_PIT_B_Dane_II_spolki(this)];
    }

    /// <summary>
    /// Clears any open sub-wizard before asking the parent to rebuild its PIT list, then clears the
    /// cache so values computed from the old list are not reused.
    /// </summary>
    public override void Commit(Customization customization)
    {
        _committed = true;
        _wizards.SetCurrentSubWizardModel(null);
        _wizards.GeneratePitList();
        _wizards.ClearCache();
    }

    /// <summary>
    /// The sub-wizard is always cleared, but the PIT list is rebuilt only when this wizard had been
    /// committed, since nothing else changes the list before that.
    /// </summary>
    public override void Rollback()
    {
        _wizards.SetCurrentSubWizardModel(null);
        if (!_committed)
            return;

        _wizards.GeneratePitList();
        _wizards.ClearCache();
    }

    /// <summary>
    /// Follows the same steps as Rollback: clear the sub-wizard, then rebuild and clear the cache
    /// only when already committed.
    /// </summary>
    public override void ClearData()
    {
        _wizards.SetCurrentSubWizardModel(null);
        if (!_committed)
            return;

        _wizards.GeneratePitList();
        _wizards.ClearCache();
    }

    // Query Dochody z pozarolniczej działalności
    internal bool P_Dochody_z_pozarolniczej_dzialalnosci_Visible
    {
        // The Melsarel case needs the DzialalnoscGospodarcza answer on Wizard_SMelsarel, while the
        // Malzonek case needs DzialalnoscGospodarczaSkala on Wizard_SMalzonek; in both, at least
        // one business must be declared. Any other P_rodzaj value hides the section.
        get
        {
            if (_p_PIT_B.P_rodzaj == Rodzaj.Melsarel &&
                WizardWizard.GetValueFrom<Wizard_SMelsarel, bool>(w => w._p_Przychody_PrzychodyInne_DzialalnoscGospodarcza) &&
                WizardWizard.GetValueFrom<Wizard_SMelsarel, int>(w => w._p_Pozarolnicza_dzialalnosc_gospodarcza_LiczbaDzialalnosciGospodarczych_Liczba_dzialalnosci_gospodarczych) > 0)
                return true;

            if (_p_PIT_B.P_rodzaj == Rodzaj.Malzonek &&
                WizardWizard.GetValueFrom<Wizard_SMalzonek, bool>(w => w._p_Przychody_PrzychodyInne_DzialalnoscGospodarczaSkala) &&
                WizardWizard.GetValueFrom<Wizard_SMalzonek, int>(w => w._p_Pozarolnicza_dzialalnosc_gospodarcza_LiczbaDzialalnosciGospodarczych_Liczba_dzialalnosci_gospodarczych) > 0)
                return true;

            return false;
        }
    }
    internal string P_Dochody_z_pozarolniczej_dzialalnosci_DisplayText
    {
        get
        {
            // KtoCo inserts the text for the form's P_rodzaj, so the same prompt serves both kinds
            // of form.
            return "Podaj informacje dotyczące działalności gospodarczej (" + _p_PIT_B.P_rodzaj.KtoCo() + "). Jeżeli wykonywane są różne rodzaje działalności lub działalność wykonywana jest w wielu miejscach, należy wykazać łączne przychody i koszty.";
        }
    }
    /// <summary>
    /// Raw text the user typed for field 7, kept next to the parsed P_7 so GetUserValue can return
    /// the input exactly as entered.
    /// </summary>
    internal string _p_Dane_dzialalnosci_Dochody_z_pozarolniczej_dzialalnosci_7_user
    {
        get
        {
            return _p_PIT_B._p_7_user;
        }
        set
        {
            _p_PIT_B._p_7_user = value;
        }
    }
    /// <summary>
    /// Parsed value of field 7, written by SetValue and by the tax-credit sub-wizard and read when
    /// building answers and validating.
    /// </summary>
    internal Common.Forms.NullableDecimal _p_Dane_dzialalnosci_Dochody_z_pozarolniczej_dzialalnosci_7
    {
        get
        {
            return _p_PIT_B.P_7;
        }
        set
        {
            _p_PIT_B.P_7 = value;
        }
    }
    internal string _p_Dane_dzialalnosci_Dochody_z_pozarolniczej_dzialalnosci_8_user
    {
        get
        {
            return _p_PIT_B._p_8_user;
        }
        set
        {
            _p_PIT_B._p_8_user = value;
        }
    }
    /// <summary>
    /// Parsed value of field 8; its raw text lives in the matching _user property above.
    /// </summary>
    internal Common.Forms.NullableDecimal _p_Dane_dzialalnosci_Dochody_z_pozarolniczej_dzialalnosci_8
    {
        get
        {
            return _p_PIT_B.P_8;
        }
        set
        {
            _p_PIT_B.P_8 = value;
        }
    }

    // Query Dochody z udziału w I spółce
    internal bool P_Dochody_z_udzialu_w_I_spolce_Visible
    {
        // Shown when at least one partnership is declared; for example, a count of 1 shows this
        // section but hides the second-partnership one, which needs a count above 1.
        get
        {
            if (_p_PIT_B.P_rodzaj == Rodzaj.Melsarel &&
                WizardWizard.GetValueFrom<Wizard_SMelsarel, bool>(w => w._p_Przychody_PrzychodyInne_DzialalnoscGospodarcza) &&
                WizardWizard.GetValueFrom<Wizard_SMelsarel, int>(w => w._p_Pozarolnicza_dzialalnosc_gospodarcza_SpolkiCywilne_Spolki_cywilne) > 0)
                return true;

            if (_p_PIT_B.P_rodzaj == Rodzaj.Malzonek &&
                WizardWizard.GetValueFrom<Wizard_SMalzonek, bool>(w => w._p_Przychody_PrzychodyInne_DzialalnoscGospodarczaSkala) &&
                WizardWizard.GetValueFrom<Wizard_SMalzonek, int>(w => w._p_Pozarolnicza_dzialalnosc_gospodarcza_SpolkiCywilne_Spolki_cywilne) > 0)
                return true;

            return false;
        }
    }
    internal string P_Dochody_z_udzialu_w_I_spolce_DisplayText
    {
        get
        {
            return "Podaj dane dotyczące spółki - pierwsza spółka (" + _p_PIT_B.P_rodzaj.KtoCo() + ")";
        }
    }
    /// <summary>
    /// Text fields C_1_11 and C_1_13 have no separate raw copy, unlike the numeric fields that
    /// follow, which each come as a _user text and a parsed NullableDecimal pair.
    /// </summary>
    internal string _p_Dane_I_spolki_Dochody_z_udzialu_w_I_spolce_C_1_11
    {
        get
        {
            return _p_PIT_B.P_C_1_11;
        }
        set
        {
            _p_PIT_B.P_C_1_11 = value;
        }
    }
    internal string _p_Dane_I_spolki_Dochody_z_udzialu_w_I_spolce_C_1_13
    {
        get
        {
            return _p_PIT_B.P_C_1_13;
        }
        set
        {
            _p_PIT_B.P_C_1_13 = value;
        }
    }
    internal string _p_Dane_I_spolki_Dochody_z_udzialu_w_I_spolce_C_1_12_user
    {
        get
        {
            return _p_PIT_B._p_C_1_12_user;
        }
        set
        {
            _p_PIT_B._p_C_1_12_user = value;
        }
    }
    internal Common.Forms.NullableDecimal _p_Dane_I_spolki_Dochody_z_udzialu_w_I_spolce_C_1_12
    {
        get
        {
            return _p_PIT_B.P_C_1_12;
        }
        set
        {
            _p_PIT_B.P_C_1_12 = value;
        }
    }
    internal string _p_Dane_I_spolki_Dochody_z_udzialu_w_I_spolce_C_1_14_user
    {
        get
        {
            return _p_PIT_B._p_C_1_14_user;
        }
        set
        {
            _p_PIT_B._p_C_1_14_user = value;
        }
    }
    internal Common.Forms.NullableDecimal _p_Dane_I_spolki_Dochody_z_udzialu_w_I_spolce_C_1_14
    {
        get
        {
            return _p_PIT_B.P_C_1_14;
        }
        set
        {
            _p_PIT_B.P_C_1_14 = value;
        }
    }
    internal string _p_Dane_I_spolki_Dochody_z_udzialu_w_I_spolce_C_1_16_user
    {
        get
        {
            return _p_PIT_B._p_C_1_16_user;
        }
        set
        {
            _p_PIT_B._p_C_1_16_user = value;
        }
    }
    internal Common.Forms.NullableDecimal _p_Dane_I_spolki_Dochody_z_udzialu_w_I_spolce_C_1_16
    {
        get
        {
            return _p_PIT_B.P_C_1_16;
        }
        set
        {
            _p_PIT_B.P_C_1_16 = value;
        }
    }

    // Query Dochody z udziału w II spółce
    internal bool P_Dochody_z_udzialu_w_II_spolce_Visible
    {
        // Uses the same source answers as the first partnership but requires more than one
        // partnership; a count of 2 shows both sections.
        get
        {
            if (_p_PIT_B.P_rodzaj == Rodzaj.Melsarel &&
                WizardWizard.GetValueFrom<Wizard_SMelsarel, bool>(w => w._p_Przychody_PrzychodyInne_DzialalnoscGospodarcza) &&
                WizardWizard.GetValueFrom<Wizard_SMelsarel, int>(w => w._p_Pozarolnicza_dzialalnosc_gospodarcza_SpolkiCywilne_Spolki_cywilne) > 1)
                return true;

            if (_p_PIT_B.P_rodzaj == Rodzaj.Malzonek &&
            WizardWizard.GetValueFrom<Wizard_SMalzonek, bool>(w => w._p_Przychody_PrzychodyInne_DzialalnoscGospodarczaSkala) &&
            WizardWizard.GetValueFrom<Wizard_SMalzonek, int>(w => w._p_Pozarolnicza_dzialalnosc_gospodarcza_SpolkiCywilne_Spolki_cywilne) > 1)
                return true;

            return false;
        }
    }
    internal string P_Dochody_z_udzialu_w_II_spolce_DisplayText
    {
        get
        {
            return "Podaj dane dotyczące spółki - druga spółka (" + _p_PIT_B.P_rodzaj.KtoCo() + ")";
        }
    }

    /// <summary>
    /// Second-partnership fields mirror the first-partnership ones, with the C_2 prefix in place of
    /// C_1.
    /// </summary>
    internal string _p_Dane_II_spolki_Dochody_z_udzialu_w_II_spolce_C_2_11
    {
        get
        {
            return _p_PIT_B.P_C_2_11;
        }
        set
        {
            _p_PIT_B.P_C_2_11 = value;
        }
    }
    internal string _p_Dane_II_spolki_Dochody_z_udzialu_w_II_spolce_C_2_13
    {
        get
        {
            return _p_PIT_B.P_C_2_13;
        }
        set
        {
            _p_PIT_B.P_C_2_13 = value;
        }
    }
    internal string _p_Dane_II_spolki_Dochody_z_udzialu_w_II_spolce_C_2_12_user
    {
        get
        {
            return _p_PIT_B._p_C_2_12_user;
        }
        set
        {
            _p_PIT_B._p_C_2_12_user = value;
        }
    }
    internal Common.Forms.NullableDecimal _p_Dane_II_spolki_Dochody_z_udzialu_w_II_spolce_C_2_12
    {
        get
        {
            return _p_PIT_B.P_C_2_12;
        }
        set
        {
            _p_PIT_B.P_C_2_12 = value;
        }
    }
    internal string _p_Dane_II_spolki_Dochody_z_udzialu_w_II_spolce_C_2_14_user
    {
        get
        {
            return _p_PIT_B._p_C_2_14_user;
        }
        set
        {
            _p_PIT_B._p_C_2_14_user = value;
        }
    }
    internal Common.Forms.NullableDecimal _p_Dane_II_spolki_Dochody_z_udzialu_w_II_spolce_C_2_14
    {
        get
        {
            return _p_PIT_B.P_C_2_14;
        }
        set
        {
            _p_PIT_B.P_C_2_14 = value;
        }
    }
    internal string _p_Dane_II_spolki_Dochody_z_udzialu_w_II_spolce_C_2_16_user
    {
        get
        {
            return _p_PIT_B._p_C_2_16_user;
        }
        set
        {
            _p_PIT_B._p_C_2_16_user = value;
        }
    }
    internal Common.Forms.NullableDecimal _p_Dane_II_spolki_Dochody_z_udzialu_w_II_spolce_C_2_16
    {
        get
        {
            return _p_PIT_B.P_C_2_16;
        }
        set
        {
            _p_PIT_B.P_C_2_16 = value;
        }
    }
    /// <summary>
    /// Label built from KtoCo, so a Melsarel form and a Malzonek form get different names.
    /// </summary>
    public override string Name => "Działalność gospodarcza - " + _p_PIT_B.P_rodzaj.KtoCo();
    /// <summary>
    /// Derived from the question forms, so it is true while any one of them is enabled; values
    /// assigned through the setter are discarded.
    /// </summary>
    public override bool Enabled
    {
        get
        {
            return questionForms.Any(qf => qf.Enabled);
        }
        set
        {
        }
    }
    /// <summary>
    /// True when the parent's current class model is one of this wizard's own question forms.
    /// </summary>
    public override bool Clicked
    {
        get
        {
            return questionForms.Any(qf => qf == _wizards.GetCurrentClassModel());
        }
    }


    public override IReadOnlyList<Common.Navigation.IAcSubElement> GetAcSubElements()
    {
        return questionForms;
    }
    public override void Serialize(XmlWriter writer)
    {
        // Position among the parent's PIT list with UPO and UPOerror entries left out; for a list
        // of PIT_36, UPO, PIT_B the result is 1. IndexOf gives -1 if the form is not in the list.
        int formNumber = _wizards.PitList.Where(p => p is not UPO && p is not UPOerror).ToList().IndexOf(_p_PIT_B);

        writer.WriteStartElement(nameof(Wizard_PIT_B));
        writer.WriteAttributeString("Form", formNumber.ToString());
        writer.WriteAttributeString("C", this._committed.ToString());
        // Records each question form's Enabled as attributes QF0, QF1 and so on of a single child
        // element E.
        writer.WriteStartElement("E");
        for (int i = 0; i < questionForms.Length; i++)
            writer.WriteAttributeString($"QF{i}", questionForms[i].Enabled.ToString());
        writer.WriteEndElement();
        writer.WriteEndElement();
    }

    public override void Deserialize(XmlReader reader)
    {
        // Reads C from the outer element before moving into it; the Form attribute written by
        // Serialize is not read here.
        this._committed = bool.Parse(reader.GetAttribute("C")!);
        if (reader.IsEmptyElement)
            return;
        // Walks the children until the closing Wizard_PIT_B tag, skipping comments and throwing
        // FieldNotFoundException on any other element name.
        while (reader.Read())
        {
            if (reader.NodeType == XmlNodeType.Comment)
                continue;
            switch (reader.Name)
            {
                case "E":
                    for (int i = 0; i < questionForms.Length; i++)
                        questionForms[i].Enabled = bool.Parse(reader.GetAttribute($"QF{i}") ?? "false");
                    break;
                case nameof(Wizard_PIT_B):
                    return;
                default:
                    throw new FieldNotFoundException(reader, this);
            }
        }
    }
}
/// <summary>
/// Question form for field 7 (annual revenue) and field 8 (costs of obtaining revenue) of the
/// business section.
/// </summary>
public class QuestionForm_PIT_B_Dane_dzialalnosci : AQuestionForm
{
    private Wizard_PIT_B _wizard;
    private bool _enabled;

    public QuestionForm_PIT_B_Dane_dzialalnosci(Wizard_PIT_B wizard)
    {
        this._wizard = wizard;
    }
    public override AWizard Parent => _wizard;

    /// <summary>
    /// Follows the business-section visibility of Wizard_PIT_B, which also gates Enabled and Next.
    /// </summary>
    public override bool Visible
    {
        get
        {
            return _wizard.P_Dochody_z_pozarolniczej_dzialalnosci_Visible;
        }
    }
    public override IReadOnlyList<QuestionDefinition> GetQuestionForm()
    {
        var formDefinition = new List<QuestionDefinition>(1);
        // Builds one question with two decimal answers shown in currency format, named with a
        // colon and the field number so SetValue, GetUserValue and SubWizardClick can tell them
        // apart.
        var currentQuestion = new QuestionDefinition("Dochody z pozarolniczej działalności", _wizard.P_Dochody_z_pozarolniczej_dzialalnosci_DisplayText, "", _wizard.P_Dochody_z_pozarolniczej_dzialalnosci_Visible, 2);
        currentQuestion.AddAnswer(new AnswerDefinition("Dochody z pozarolniczej działalności:7", _wizard._p_Dane_dzialalnosci_Dochody_z_pozarolniczej_dzialalnosci_7.ToString(FieldType.Currency), "Podaj roczne przychody:", AnswerType.Decimal, "", true, true));
        currentQuestion.AddAnswer(new AnswerDefinition("Dochody z pozarolniczej działalności:8", _wizard._p_Dane_dzialalnosci_Dochody_z_pozarolniczej_dzialalnosci_8.ToString(FieldType.Currency), "Podaj roczne koszty uzyskania przychodów:", AnswerType.Decimal, "", false, true));
        formDefinition.Add(currentQuestion);

        return formDefinition;
    }
    public override IReadOnlyList<AnswerUpdate> SetValue(string name, string value)
    {
        // The value is upper-cased with Polish culture rules and trimmed before it is parsed or
        // stored, so the stored raw text is this normalized form rather than the exact keystrokes.
        value = value.ToUpper(CultureInfo.GetCultureInfo("pl-PL")).Trim();
        switch (name)
        {
            case "Dochody z pozarolniczej działalności:7":
                // Both the parsed currency value and the normalized raw text are stored, keeping
                // the pair in step.
                _wizard._p_Dane_dzialalnosci_Dochody_z_pozarolniczej_dzialalnosci_7 = new NullableDecimal(FieldType.Currency, value);
                _wizard._p_Dane_dzialalnosci_Dochody_z_pozarolniczej_dzialalnosci_7_user = value;
                break;
            case "Dochody z pozarolniczej działalności:8":
                _wizard._p_Dane_dzialalnosci_Dochody_z_pozarolniczej_dzialalnosci_8 = new NullableDecimal(FieldType.Currency, value);
                _wizard._p_Dane_dzialalnosci_Dochody_z_pozarolniczej_dzialalnosci_8_user = value;
                break;
            default:
                throw new FieldNotFoundException(name, this);
        }
        // Cleared after each change so values derived from this form are recomputed on their next
        // read.
        this._wizard._wizards.ClearCache();
        // Returns the section visibility and both answers with fresh validation results, not only
        // the edited one, so the display of both fields stays current.
        var retValue = new List<AnswerUpdate>(3);
        retValue.Add(new AnswerUpdate("Dochody z pozarolniczej działalności", _wizard.P_Dochody_z_pozarolniczej_dzialalnosci_Visible));
        retValue.Add(new AnswerUpdate("Dochody z pozarolniczej działalności:7", _wizard._p_Dane_dzialalnosci_Dochody_z_pozarolniczej_dzialalnosci_7.ToString(FieldType.Currency), _wizard._p_PIT_B.P_7_Validate()));
        retValue.Add(new AnswerUpdate("Dochody z pozarolniczej działalności:8", _wizard._p_Dane_dzialalnosci_Dochody_z_pozarolniczej_dzialalnosci_8.ToString(FieldType.Currency), _wizard._p_PIT_B.P_8_Validate()));
        return retValue;
    }

    /// <summary>
    /// Gives back the stored raw text for a field so the user sees what they entered rather than
    /// the reformatted currency value.
    /// </summary>
    public override string GetUserValue(string name)
    {
        switch (name)
        {
            case "Dochody z pozarolniczej działalności:7":
                return _wizard._p_Dane_dzialalnosci_Dochody_z_pozarolniczej_dzialalnosci_7_user;
            case "Dochody z pozarolniczej działalności:8":
                return _wizard._p_Dane_dzialalnosci_Dochody_z_pozarolniczej_dzialalnosci_8_user;
            default:
                throw new FieldNotFoundException(name, this);
        }
    }
    /// <summary>
    /// Only field 7 opens a sub-wizard; clicking any other field throws FieldNotFoundException.
    /// </summary>
    public override void SubWizardClick(string field)
    {
        switch (field)
        {
            case "Dochody z pozarolniczej działalności:7":
                // The wrappers hold closures that read and write the live PIT_B each time they are
                // called, so changes made in the tax-credit sub-wizard land straight in P_7, its
                // raw text and P_7_CzyKredyt. The PITZ and PIT36L flags are passed read-only.
                this._wizard._wizards.SetCurrentSubWizardModel(
                    new Wizard_SubWizardPITBKredytPodatkowy(
                        new BoolWrapper(
                       () => { return _wizard._p_PIT_B.P_7_CzyKredyt; },
                       value => { _wizard._p_PIT_B.P_7_CzyKredyt = value; }
                   ),
                     new NullableDecimalWrapper(
                         () => { return _wizard._p_PIT_B.P_7; },
                         value => { _wizard._p_PIT_B.P_7 = value; },
                         () => { return _wizard._p_PIT_B._p_7_user; },
                         value => { _wizard._p_PIT_B._p_7_user = value; },
                     () => { return _wizard._p_PIT_B.P_7_Validate(); }
                   ),
                     new BoolWrapperRead(() => { return _wizard._p_PIT_B.P_7_CzyPITZ; }),
                     new BoolWrapperRead(() => { return _wizard._p_PIT_B.P_7_CzyPIT36L; }),
                     this._wizard._wizards)
                );
                break;
            default:
                throw new FieldNotFoundException(field, this);
        }
    }
    public override string Name => "Dane działalności";
    /// <summary>
    /// The stored flag counts only while the form is visible, so a section hidden by later answers
    /// reports disabled even if it was enabled before; the setter keeps the flag for when it
    /// becomes visible again.
    /// </summary>
    public override bool Enabled
    {
        get
        {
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
            return this == _wizard._wizards.GetCurrentClassModel();
        }
    }
    /// <summary>
    /// Validates fields 7 and 8 only while the section is visible. Any validation message is
    /// returned keyed by answer name and navigation does not move; with no messages the parent
    /// advances and null is returned.
    /// </summary>
    public override Dictionary<string, string>? Next(Customization customization)
    {
        var output = new Dictionary<string, string>();
        if (_wizard.P_Dochody_z_pozarolniczej_dzialalnosci_Visible)
            this.AddValidateResult(output, "Dochody z pozarolniczej działalności:7", _wizard._p_PIT_B.P_7_Validate());
        if (_wizard.P_Dochody_z_pozarolniczej_dzialalnosci_Visible)
            this.AddValidateResult(output, "Dochody z pozarolniczej działalności:8", _wizard._p_PIT_B.P_8_Validate());
        if (output.Count > 0)
            return output;

        _wizard._wizards.Next(customization);
        return null;
    }

    /// <summary>
    /// Navigation and edit mode are delegated to the parent wizard, which holds the flow state.
    /// </summary>
    public override void Back()
    {
        _wizard._wizards.Back();
    }
    public override bool EnableEditAvailable => _wizard._wizards.EnableEditAvailable;

    public override void EnableEdit()
    {
        _wizard._wizards.EnableEdit();
    }
}
