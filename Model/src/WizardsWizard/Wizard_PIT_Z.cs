/*
 * Wraps one PIT_Z form as a sub-wizard whose only page is
 * QuestionForm_PIT_Z_Kwoty_objete_zwolnieniem. Its value properties pass reads and writes straight
 * to fields of the PIT_Z form. Its visibility properties combine the form's Rodzaj with a
 * Kredyt_podatkowy value read from Wizard_SMelsarel or Wizard_SMalzonek through the shared
 * WizardWizard. Commit, Rollback and ClearData hand control back to the shared wizard and, once
 * committed, have it rebuild its PIT list and drop cached results. Serialize and Deserialize save
 * and restore the committed flag and each page's Enabled flag.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Xml;
using Common;
using Common.Custom;
using Common.Forms;
using Common.Navigation;
using Common.Wizards;
using Model.Forms;



namespace Model.WizardsWizard
{
    public class Wizard_PIT_Z : AWizard
    {
        /// <summary>
        /// Shared wizard that owns navigation, the PIT list and the cache; this wizard and its page
        /// call through it.
        /// </summary>
        internal Model.Wizard.IInternalWizard _wizards;

        private WizardWizard _wizardWizard;
        /// <summary>
        /// Cast once and cached; the cast gives null when _wizards is not a WizardWizard, and in
        /// that case it is tried again on each access.
        /// </summary>
        internal WizardWizard WizardWizard { get { return _wizardWizard ?? (_wizardWizard = _wizards as WizardWizard); } }


        public override IPit FormReference => _p_PIT_Z;
        internal PIT_Z _p_PIT_Z;

        public Wizard_PIT_Z(PIT_Z_dummy _p_PIT_Z, Model.Wizard.IInternalWizard wizards)
        {
            _wizards = wizards;

            // Rejects a missing form or one whose Exists is false; the parameter name shadows the
            // field, hence the "this." below.
            if (_p_PIT_Z == null || !_p_PIT_Z.Exists)
                throw new ArgumentException(@"_p_PIT_Z is null or dummy");
            this._p_PIT_Z = _p_PIT_Z as PIT_Z;
            // Page order sets the QF index under which each page's Enabled flag is saved in
            // Serialize and read back in Deserialize.
            this.questionForms = new AQuestionForm[]
            {
                new QuestionForm_PIT_Z_Kwoty_objete_zwolnieniem(this),
               
            };
        }


        /// <summary>
        /// Set by Commit and restored by Deserialize; nothing here sets it back to false, so a
        /// later Rollback or ClearData still rebuilds the PIT list.
        /// </summary>
        private bool _committed;
        public override void Commit(Customization customization)
        {
            _committed = true;
            // Leaves the sub-wizard first, then regenerates the PIT list, then clears the cache,
            // so results computed before the list changed are not reused.
            _wizards.SetCurrentSubWizardModel(null);
            _wizards.GeneratePitList();
            _wizards.ClearCache();
        }

        public override void Rollback()
        {
            _wizards.SetCurrentSubWizardModel(null);
            // Without an earlier Commit, only the current sub-wizard is cleared; the PIT list and
            // the cache are left as they are.
            if (!_committed)
                return;
            _wizards.GeneratePitList();
            _wizards.ClearCache();
        }

        public override void ClearData()
        {
            _wizards.SetCurrentSubWizardModel(null);
            if (!_committed)
                return;
            _wizards.GeneratePitList();
            _wizards.ClearCache();
        }
        /// <summary>
        /// Rebuilt on every read, so the heading follows the form's current Rodzaj.
        /// </summary>
        internal string P_Kwoty_objete_zwolnieniem_DisplayText { get { return "Podaj kwoty objęte zwolnieniem (" + (_p_PIT_Z.Rodzaj.KtoCo()) + ")"; } }

        #region Kwoty objęte zwolnieniem/Kwoty objęte zwolnieniem
        /// <summary>
        /// Raw typed text for P_14 is stored on the PIT_Z form, not in this wizard; the same holds
        /// for P_15 and P_32.
        /// </summary>
        internal string _p_Kwoty_objete_zwolnieniem_Kwoty_objete_zwolnieniem_14_user { get { return _p_PIT_Z._p_14_user; } set { _p_PIT_Z._p_14_user = value; } }
        internal NullableDecimal _p_Kwoty_objete_zwolnieniem_Kwoty_objete_zwolnieniem_14 { get { return _p_PIT_Z.P_14; } set { _p_PIT_Z.P_14 = value; } }
        #endregion
        #region!Wizard_PIT_Z!Kwoty_objete_zwolnieniem!P14
        /// <summary>
        /// Shown when the form is for Rodzaj.Melsarel and the Melsarel wizard's Kredyt_podatkowy is
        /// 3, or for Rodzaj.Malzonek and the Malzonek wizard's value is 3; for example, Malzonek
        /// with value 1 hides it. P_15 uses the same rule.
        /// </summary>
        internal bool P_Kwoty_objete_zwolnieniem_14_Visible { get { return ((_p_PIT_Z.Rodzaj == Rodzaj.Melsarel && WizardWizard.GetValueFrom<Wizard_SMelsarel, int>(w => w._p_Pozarolnicza_dzialalnosc_gospodarcza_KredytPodatkowy_Kredyt_podatkowy) == 3)) ||
																																(_p_PIT_Z.Rodzaj == Rodzaj.Malzonek && WizardWizard.GetValueFrom<Wizard_SMalzonek, int>(w => w._p_Pozarolnicza_dzialalnosc_gospodarcza_KredytPodatkowy_Kredyt_podatkowy) == 3);
		} }
        #endregion
        #region Kwoty objęte zwolnieniem/Kwoty objęte zwolnieniem
        internal string _p_Kwoty_objete_zwolnieniem_Kwoty_objete_zwolnieniem_15_user { get { return _p_PIT_Z._p_15_user; } set { _p_PIT_Z._p_15_user = value; } }
        internal NullableDecimal _p_Kwoty_objete_zwolnieniem_Kwoty_objete_zwolnieniem_15 { get { return _p_PIT_Z.P_15; } set { _p_PIT_Z.P_15 = value; } }
        #endregion
        #region!Wizard_PIT_Z!Kwoty_objete_zwolnieniem!P15
        internal bool P_Kwoty_objete_zwolnieniem_15_Visible { get { return ((_p_PIT_Z.Rodzaj == Rodzaj.Melsarel && WizardWizard.GetValueFrom<Wizard_SMelsarel, int>(w => w._p_Pozarolnicza_dzialalnosc_gospodarcza_KredytPodatkowy_Kredyt_podatkowy) == 3)) ||
																																(_p_PIT_Z.Rodzaj == Rodzaj.Malzonek && WizardWizard.GetValueFrom<Wizard_SMalzonek, int>(w => w._p_Pozarolnicza_dzialalnosc_gospodarcza_KredytPodatkowy_Kredyt_podatkowy) == 3);
		} }
        #endregion
        #region Kwoty objęte zwolnieniem/Kwoty objęte zwolnieniem
        internal NullableDateTime _p_Kwoty_objete_zwolnieniem_Kwoty_objete_zwolnieniem_31 { get { return _p_PIT_Z.P_31; } set { _p_PIT_Z.P_31 = value; } }
        #endregion
        #region!Wizard_PIT_Z!Kwoty_objete_zwolnieniem!P31
        /// <summary>
        /// Shown for Rodzaj.Melsarel when that wizard's Kredyt_podatkowy is 1 or 2, but for
        /// Rodzaj.Malzonek only when it is 1. For example, Malzonek with 2 hides P_31 and P_32,
        /// while Melsarel with 2 shows them. Any other Rodzaj hides all four answers.
        /// </summary>
        internal bool P_Kwoty_objete_zwolnieniem_31_Visible { get { return ((_p_PIT_Z.Rodzaj == Rodzaj.Melsarel && (WizardWizard.GetValueFrom<Wizard_SMelsarel, int>(w => w._p_Pozarolnicza_dzialalnosc_gospodarcza_KredytPodatkowy_Kredyt_podatkowy) == 1 || WizardWizard.GetValueFrom<Wizard_SMelsarel, int>(w => w._p_Pozarolnicza_dzialalnosc_gospodarcza_KredytPodatkowy_Kredyt_podatkowy) == 2))) ||
																																(_p_PIT_Z.Rodzaj == Rodzaj.Malzonek && WizardWizard.GetValueFrom<Wizard_SMalzonek, int>(w => w._p_Pozarolnicza_dzialalnosc_gospodarcza_KredytPodatkowy_Kredyt_podatkowy) == 1);
		} }
        #endregion
        #region Kwoty objęte zwolnieniem/Kwoty objęte zwolnieniem
        internal string _p_Kwoty_objete_zwolnieniem_Kwoty_objete_zwolnieniem_32_user { get { return _p_PIT_Z._p_32_user; } set { _p_PIT_Z._p_32_user = value; } }
        internal NullableDecimal _p_Kwoty_objete_zwolnieniem_Kwoty_objete_zwolnieniem_32 { get { return _p_PIT_Z.P_32; } set { _p_PIT_Z.P_32 = value; } }
        #endregion
        #region!Wizard_PIT_Z!Kwoty_objete_zwolnieniem!P32
        /// <summary>
        /// Same rule as P_31.
        /// </summary>
        internal bool P_Kwoty_objete_zwolnieniem_32_Visible { get { return ((_p_PIT_Z.Rodzaj == Rodzaj.Melsarel && (WizardWizard.GetValueFrom<Wizard_SMelsarel, int>(w => w._p_Pozarolnicza_dzialalnosc_gospodarcza_KredytPodatkowy_Kredyt_podatkowy) == 1 || WizardWizard.GetValueFrom<Wizard_SMelsarel, int>(w => w._p_Pozarolnicza_dzialalnosc_gospodarcza_KredytPodatkowy_Kredyt_podatkowy) == 2))) ||
																																(_p_PIT_Z.Rodzaj == Rodzaj.Malzonek && WizardWizard.GetValueFrom<Wizard_SMalzonek, int>(w => w._p_Pozarolnicza_dzialalnosc_gospodarcza_KredytPodatkowy_Kredyt_podatkowy) == 1);
		} }
        #endregion


        #region XML


        public override string Name => "Kredyt podatkowy - " + _p_PIT_Z.Rodzaj.KtoCo();
        /// <summary>
        /// Derived from the pages; the setter ignores the value it is given.
        /// </summary>
        public override bool Enabled { get { return questionForms.Any(qf => qf.Enabled); } set { } }
        public override bool Clicked { get { return questionForms.Any(qf => ReferenceEquals(qf, _wizards.GetCurrentClassModel())); } }

        public override IReadOnlyList<IAcSubElement> GetAcSubElements()
        {
            return questionForms;
        }

        public override void Serialize(XmlWriter writer)
        {
            // Position of this form among PIT list entries that are neither UPO nor UPOerror;
            // Deserialize here does not read it back.
            int formIndex = _wizards.PitList
            .Where(p => p is UPO == false && p is UPOerror == false)
            .IndexOf(_p_PIT_Z);

            writer.WriteStartElement(nameof(Wizard_PIT_Z));
            writer.WriteAttributeString("Form", formIndex.ToString());
            // Boolean ToString writes "True" or "False", which Boolean.Parse in Deserialize
            // accepts.
            writer.WriteAttributeString("C", _committed.ToString());

            // A single E element holds the attributes QF0, QF1 and so on, one per page in
            // questionForms order.
            writer.WriteStartElement("E");
            for (int i = 0; i < questionForms.Length; i++)
                writer.WriteAttributeString("QF" + i, questionForms[i].Enabled.ToString());
            writer.WriteEndElement();

            writer.WriteEndElement();
        }

        public override void Deserialize(XmlReader reader)
        {
            // Read from the Wizard_PIT_Z start element that the reader is positioned on; a missing
            // C attribute makes Boolean.Parse throw.
            _committed = Boolean.Parse(reader.GetAttribute("C"));

            // A self-closing element has no children and no end tag, so reading further would run
            // into the next sibling.
            if (reader.IsEmptyElement) return;
            while (reader.Read())
            {
                if (reader.NodeType == XmlNodeType.Comment) continue;
                switch (reader.Name)
                {
                    case "E":
                        for (int i = 0; i < questionForms.Length; i++)
                            questionForms[i].Enabled = Boolean.Parse(reader.GetAttribute("QF" + i) ?? "false");
                        break;


                    // Reached on the matching end tag, because reader.Name holds the element name
                    // for end elements too; any other element name throws.
                    case nameof(Wizard_PIT_Z): return;
                    default: throw new FieldNotFoundException(reader, this);
                }
            }
        }
        #endregion
    }
}
