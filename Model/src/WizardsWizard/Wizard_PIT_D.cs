/*
 * Wraps one PIT_D form as a sub-wizard and hands its fields to three question forms through
 * pass-through properties that read and write the form object directly, with nothing copied. The
 * constructor checks the form, stores it and builds the question forms, each given this wizard.
 * Three request flags live only in this class: they switch the spouse sections on and are saved
 * alongside the commit flag and each question form's Enabled state. Commit, Rollback and ClearData
 * all clear the parent's current sub-wizard model, and once committed they also rebuild the
 * parent's PIT list and clear its cache.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Xml;
using System.Xml.Serialization;
using Common;
using Common.Custom;
using Common.Forms;
using Common.Navigation;
using Common.Wizards;
using Model.Forms;
using Model.Wizard;


namespace Model.WizardsWizard
{
    /// <summary>
    /// Kreator PIT-D — ulgi i odliczenia budowlane.
    /// </summary>
    public class Wizard_PIT_D : AWizard
    {
        /// <summary>
        /// Parent wizard set; list rebuilding, the current model, the PIT list and TaxWay all come
        /// from it.
        /// </summary>
        internal IInternalWizard _wizards;
        private WizardWizard _wizardWizard;
        internal WizardWizard WizardWizard
        {
            // The cast uses as, so a parent of another type gives null, and because of ?? the cast
            // is tried again on each read while the field is still null.
            get { return _wizardWizard ?? (_wizardWizard = _wizards as WizardWizard); }
        }

        /// <summary>
        /// Set by Commit or restored by Deserialize; Rollback and ClearData rebuild the PIT list
        /// only when it is true.
        /// </summary>
        private bool _committed = false;

        internal PIT_D _p_PIT_D;
        /// <summary>
        /// Checkbox states for the three spouse requests, kept here rather than in PIT_D and saved
        /// by Serialize as marker elements; each one controls the matching
        /// P_Wniosek_malzonkow*_Visible property.
        /// </summary>
        internal bool _p_Odsetkowa_Wniosek_m_1;
        internal bool _p_Prawa_nabyte_Wniosek_ma_1;
        internal bool _p_Oszczednosci_na_rachunku_Wniosek_mal_1;

        public override Common.Forms.IPit FormReference { get { return _p_PIT_D; } }
        /// <summary>
        /// The form must be non-null and report Exists, otherwise an ArgumentException is thrown;
        /// it is then stored through an as cast to PIT_D.
        /// </summary>
        public Wizard_PIT_D(PIT_D_dummy _p_PIT_D, IInternalWizard wizards)
        {
            this._wizards = wizards;
            if ((_p_PIT_D == null) || (!_p_PIT_D.Exists)) throw new ArgumentException("_p_PIT_D is null or dummy");
            this._p_PIT_D = _p_PIT_D as PIT_D;

            // The order of this array fixes the QF0, QF1, QF2 attribute names in Serialize and
            // Deserialize, so reordering it would apply saved Enabled states to the wrong forms.
            questionForms = new AQuestionForm[3]
            {
                new QuestionForm_PIT_D_Odsetkowa(this),
                new QuestionForm_PIT_D_Prawa_nabyte(this),
                new QuestionForm_PIT_D_Oszczednosci_na_rachunku(this),
            };
        }

        /// <summary>
        /// Marks the wizard committed before notifying the parent, so a later Rollback or ClearData
        /// also rebuilds the list.
        /// </summary>
        public override void Commit(Customization customization)
        {
            _committed = true;
            _wizards.SetCurrentSubWizardModel(null);
            _wizards.GeneratePitList();
            _wizards.ClearCache();
        }

        /// <summary>
        /// Always releases the current sub-wizard model; the list is rebuilt only if an earlier
        /// commit already changed it.
        /// </summary>
        public override void Rollback()
        {
            _wizards.SetCurrentSubWizardModel(null);
            if (!_committed) return;
            _wizards.GeneratePitList();
            _wizards.ClearCache();
        }

        /// <summary>
        /// Behaves the same as Rollback: it releases the model and rebuilds only after a commit.
        /// </summary>
        public override void ClearData()
        {
            _wizards.SetCurrentSubWizardModel(null);
            if (!_committed) return;
            _wizards.GeneratePitList();
            _wizards.ClearCache();

        }

        /// <summary>
        /// Each numbered field comes as a pair, the raw text the user typed (_p_N_user) and the
        /// parsed value (P_N), both read and written straight on the PIT_D object.
        /// </summary>
        internal string _p_Odsetkowa_Ulga_odsetkowa_10_user { get { return _p_PIT_D._p_10_user; } set { _p_PIT_D._p_10_user = value; } }
        internal NullableDecimal _p_Odsetkowa_Ulga_odsetkowa_10 { get { return _p_PIT_D.P_10; } set { _p_PIT_D.P_10 = value; } }
        /// <summary>
        /// The request checkbox is shown only when the tax way has no partner; the same rule is
        /// repeated for the other two sections.
        /// </summary>
        internal bool P_Wniosek_m_Visible { get { return !_wizards.TaxWay.HasPartner; } }
        /// <summary>
        /// The spouse-request fields appear only after the matching checkbox flag has been set.
        /// </summary>
        internal bool P_Wniosek_malzonkow_Visible { get { return _p_Odsetkowa_Wniosek_m_1; } }
        internal string _p_Odsetkowa_Wniosek_malzonkow_13_user { get { return _p_PIT_D._p_13_user; } set { _p_PIT_D._p_13_user = value; } }
        internal NullableDecimal _p_Odsetkowa_Wniosek_malzonkow_13 { get { return _p_PIT_D.P_13; } set { _p_PIT_D.P_13 = value; } }
        internal string _p_Odsetkowa_Wniosek_malzonkow_14_user { get { return _p_PIT_D._p_14_user; } set { _p_PIT_D._p_14_user = value; } }
        internal NullableDecimal _p_Odsetkowa_Wniosek_malzonkow_14 { get { return _p_PIT_D.P_14; } set { _p_PIT_D.P_14 = value; } }
        internal string _p_Odsetkowa_Wniosek_malzonkow_15_user { get { return _p_PIT_D._p_15_user; } set { _p_PIT_D._p_15_user = value; } }
        internal NullableDecimal _p_Odsetkowa_Wniosek_malzonkow_15 { get { return _p_PIT_D.P_15; } set { _p_PIT_D.P_15 = value; } }
        internal string _p_Odsetkowa_Wniosek_malzonkow_16_user { get { return _p_PIT_D._p_16_user; } set { _p_PIT_D._p_16_user = value; } }
        internal NullableDecimal _p_Odsetkowa_Wniosek_malzonkow_16 { get { return _p_PIT_D.P_16; } set { _p_PIT_D.P_16 = value; } }

        /// <summary>
        /// Field 17 is plain text on the form, so it has no _user/value pair.
        /// </summary>
        internal string _p_Prawa_nabyte_Odliczenia_wydatkow_na_zasadzie_praw_nabytych_17 { get { return _p_PIT_D.P_17; } set { _p_PIT_D.P_17 = value; } }
        internal string _p_Prawa_nabyte_Odliczenia_wydatkow_na_zasadzie_praw_nabytych_18_user { get { return _p_PIT_D._p_18_user; } set { _p_PIT_D._p_18_user = value; } }
        internal NullableDecimal _p_Prawa_nabyte_Odliczenia_wydatkow_na_zasadzie_praw_nabytych_18 { get { return _p_PIT_D.P_18; } set { _p_PIT_D.P_18 = value; } }
        internal string _p_Prawa_nabyte_Odliczenia_wydatkow_na_zasadzie_praw_nabytych_19_user { get { return _p_PIT_D._p_19_user; } set { _p_PIT_D._p_19_user = value; } }
        internal NullableDecimal _p_Prawa_nabyte_Odliczenia_wydatkow_na_zasadzie_praw_nabytych_19 { get { return _p_PIT_D.P_19; } set { _p_PIT_D.P_19 = value; } }
        internal string _p_Prawa_nabyte_Odliczenia_wydatkow_na_zasadzie_praw_nabytych_21_user { get { return _p_PIT_D._p_21_user; } set { _p_PIT_D._p_21_user = value; } }
        internal NullableDecimal _p_Prawa_nabyte_Odliczenia_wydatkow_na_zasadzie_praw_nabytych_21 { get { return _p_PIT_D.P_21; } set { _p_PIT_D.P_21 = value; } }
        internal string _p_Prawa_nabyte_Odliczenia_wydatkow_na_zasadzie_praw_nabytych_22_user { get { return _p_PIT_D._p_22_user; } set { _p_PIT_D._p_22_user = value; } }
        internal NullableDecimal _p_Prawa_nabyte_Odliczenia_wydatkow_na_zasadzie_praw_nabytych_22 { get { return _p_PIT_D.P_22; } set { _p_PIT_D.P_22 = value; } }
        /// <summary>
        /// Same rule as P_Wniosek_m_Visible, applied to the acquired-rights section.
        /// </summary>
        internal bool P_Wniosek_ma_Visible { get { return !_wizards.TaxWay.HasPartner; } }
        internal bool P_Wniosek_malzonkow2_Visible { get { return _p_Prawa_nabyte_Wniosek_ma_1; } }
        internal string _p_Prawa_nabyte_Wniosek_malzonkow2_23_user { get { return _p_PIT_D._p_23_user; } set { _p_PIT_D._p_23_user = value; } }
        internal NullableDecimal _p_Prawa_nabyte_Wniosek_malzonkow2_23 { get { return _p_PIT_D.P_23; } set { _p_PIT_D.P_23 = value; } }
        internal string _p_Prawa_nabyte_Wniosek_malzonkow2_24_user { get { return _p_PIT_D._p_24_user; } set { _p_PIT_D._p_24_user = value; } }
        internal NullableDecimal _p_Prawa_nabyte_Wniosek_malzonkow2_24 { get { return _p_PIT_D.P_24; } set { _p_PIT_D.P_24 = value; } }
        internal string _p_Prawa_nabyte_Wniosek_malzonkow2_25_user { get { return _p_PIT_D._p_25_user; } set { _p_PIT_D._p_25_user = value; } }
        internal NullableDecimal _p_Prawa_nabyte_Wniosek_malzonkow2_25 { get { return _p_PIT_D.P_25; } set { _p_PIT_D.P_25 = value; } }
        internal string _p_Prawa_nabyte_Wniosek_malzonkow2_26_user { get { return _p_PIT_D._p_26_user; } set { _p_PIT_D._p_26_user = value; } }
        internal NullableDecimal _p_Prawa_nabyte_Wniosek_malzonkow2_26 { get { return _p_PIT_D.P_26; } set { _p_PIT_D.P_26 = value; } }
        internal string _p_Oszczednosci_na_rachunku_Gromadzenie_oszczednosci_na_rachunku_oszczednosciowo_kredytowym_27_user { get { return _p_PIT_D._p_27_user; } set { _p_PIT_D._p_27_user = value; } }
        internal NullableDecimal _p_Oszczednosci_na_rachunku_Gromadzenie_oszczednosci_na_rachunku_oszczednosciowo_kredytowym_27 { get { return _p_PIT_D.P_27; } set { _p_PIT_D.P_27 = value; } }
        internal string _p_Oszczednosci_na_rachunku_Gromadzenie_oszczednosci_na_rachunku_oszczednosciowo_kredytowym_kwota_odliczen_28_user { get { return _p_PIT_D._p_28_user; } set { _p_PIT_D._p_28_user = value; } }
        internal NullableDecimal _p_Oszczednosci_na_rachunku_Gromadzenie_oszczednosci_na_rachunku_oszczednosciowo_kredytowym_kwota_odliczen_28 { get { return _p_PIT_D.P_28; } set { _p_PIT_D.P_28 = value; } }
        internal string _p_Oszczednosci_na_rachunku_Gromadzenie_oszczednosci_na_rachunku_oszczednosciowo_kredytowym_kwota_odliczen_30_user { get { return _p_PIT_D._p_30_user; } set { _p_PIT_D._p_30_user = value; } }
        internal NullableDecimal _p_Oszczednosci_na_rachunku_Gromadzenie_oszczednosci_na_rachunku_oszczednosciowo_kredytowym_kwota_odliczen_30 { get { return _p_PIT_D.P_30; } set { _p_PIT_D.P_30 = value; } }
        internal string _p_Oszczednosci_na_rachunku_Gromadzenie_oszczednosci_na_rachunku_oszczednosciowo_kredytowym_kwota_odliczen_31_user { get { return _p_PIT_D._p_31_user; } set { _p_PIT_D._p_31_user = value; } }
        internal NullableDecimal _p_Oszczednosci_na_rachunku_Gromadzenie_oszczednosci_na_rachunku_oszczednosciowo_kredytowym_kwota_odliczen_31 { get { return _p_PIT_D.P_31; } set { _p_PIT_D.P_31 = value; } }
        /// <summary>
        /// Same rule again, for the savings-account section.
        /// </summary>
        internal bool P_Wniosek_mal_Visible { get { return !_wizards.TaxWay.HasPartner; } }
        internal bool P_Wniosek_malzonkow3_Visible { get { return _p_Oszczednosci_na_rachunku_Wniosek_mal_1; } }
        internal string _p_Oszczednosci_na_rachunku_Wniosek_malzonkow3_32_user { get { return _p_PIT_D._p_32_user; } set { _p_PIT_D._p_32_user = value; } }
        internal NullableDecimal _p_Oszczednosci_na_rachunku_Wniosek_malzonkow3_32 { get { return _p_PIT_D.P_32; } set { _p_PIT_D.P_32 = value; } }
        internal string _p_Oszczednosci_na_rachunku_Wniosek_malzonkow3_33_user { get { return _p_PIT_D._p_33_user; } set { _p_PIT_D._p_33_user = value; } }
        internal NullableDecimal _p_Oszczednosci_na_rachunku_Wniosek_malzonkow3_33 { get { return _p_PIT_D.P_33; } set { _p_PIT_D.P_33 = value; } }
        internal string _p_Oszczednosci_na_rachunku_Wniosek_malzonkow3_34_user { get { return _p_PIT_D._p_34_user; } set { _p_PIT_D._p_34_user = value; } }
        internal NullableDecimal _p_Oszczednosci_na_rachunku_Wniosek_malzonkow3_34 { get { return _p_PIT_D.P_34; } set { _p_PIT_D.P_34 = value; } }
        internal string _p_Oszczednosci_na_rachunku_Wniosek_malzonkow3_35_user { get { return _p_PIT_D._p_35_user; } set { _p_PIT_D._p_35_user = value; } }
        internal NullableDecimal _p_Oszczednosci_na_rachunku_Wniosek_malzonkow3_35 { get { return _p_PIT_D.P_35; } set { _p_PIT_D.P_35 = value; } }
        public override string Name { get { return "Ulgi i odliczenia budowlane"; } }

        /// <summary>
        /// The wizard counts as enabled while at least one question form is enabled; the setter
        /// ignores assigned values.
        /// </summary>
        public override bool Enabled { get { return questionForms.Any(qf => qf.Enabled); } set { } }

        /// <summary>
        /// Reference comparison: the wizard counts as clicked when the parent's current class model
        /// is one of its own question forms.
        /// </summary>
        public override bool Clicked { get { return questionForms.Any(qf => qf == this._wizards.GetCurrentClassModel()); } }

        public override System.Collections.Generic.IReadOnlyList<IAcSubElement> GetAcSubElements()
        {
            // The array is returned as is, since arrays implement IReadOnlyList.
            return questionForms;
        }

        public override void Serialize(XmlWriter writer)
        {
            // The position is counted after leaving out UPO and UPOerror entries, e.g. a list
            // [PIT-37, UPO, PIT_D] filters to [PIT-37, PIT_D], giving Form="1"; Deserialize does
            // not read this attribute.
            int formIndex = _wizards.PitList.Where(p => !(p is UPO) && !(p is UPOerror)).IndexOf(_p_PIT_D);

            writer.WriteStartElement("Wizard_PIT_D");
            writer.WriteAttributeString("Form", formIndex.ToString());
            // bool.ToString writes "True" or "False", which Boolean.Parse in Deserialize reads
            // back.
            writer.WriteAttributeString("C", _committed.ToString());

            // Only true flags are written, as empty elements; a missing element means false.
            if (_p_Odsetkowa_Wniosek_m_1)
            {
                writer.WriteStartElement("P_Wniosek_m_1");
                writer.WriteEndElement();
            }
            if (_p_Prawa_nabyte_Wniosek_ma_1)
            {
                writer.WriteStartElement("P_Wniosek_ma_1");
                writer.WriteEndElement();
            }
            if (_p_Oszczednosci_na_rachunku_Wniosek_mal_1)
            {
                writer.WriteStartElement("P_Wniosek_mal_1");
                writer.WriteEndElement();
            }

            // One element holds all Enabled states as attributes QF0..QF2, following the
            // questionForms order.
            writer.WriteStartElement("E");
            for (int qfIndex = 0; qfIndex < questionForms.Length; qfIndex++)
            {
                writer.WriteAttributeString("QF" + qfIndex, questionForms[qfIndex].Enabled.ToString());
            }
            writer.WriteEndElement();

            writer.WriteEndElement();
        }

        /// <summary>
        /// Expects the reader on the Wizard_PIT_D start element; C must be present, because
        /// Boolean.Parse throws on null.
        /// </summary>
        public override void Deserialize(XmlReader reader)
        {
            _committed = Boolean.Parse(reader.GetAttribute("C"));
            // A self-closing element has no children and no end tag, so reading further would run
            // past it.
            if (reader.IsEmptyElement) { return; }
            while (reader.Read())
            {
                // Comments are skipped; every other node is matched by name.
                if (reader.NodeType == XmlNodeType.Comment) { continue; }
                switch (reader.Name)
                {
                    case "P_Wniosek_m_1":
                        // The flags are only ever set to true here; a false state comes from the
                        // element being absent.
                        _p_Odsetkowa_Wniosek_m_1 = true; continue;
                    case "P_Wniosek_ma_1":
                        _p_Prawa_nabyte_Wniosek_ma_1 = true; continue;
                    case "P_Wniosek_mal_1":
                        _p_Oszczednosci_na_rachunku_Wniosek_mal_1 = true; continue;
                    case "E":
                        for (int qfIndex = 0; qfIndex < questionForms.Length; qfIndex++)
                        {
                            // A missing QF attribute counts as disabled, so a saved file with
                            // fewer attributes than question forms still loads.
                            questionForms[qfIndex].Enabled = Boolean.Parse(reader.GetAttribute("QF" + qfIndex) ?? "false");
                        }
                        continue;
                    // Reached at this element's closing tag, which ends the loop and leaves the
                    // reader on that tag.
                    case "Wizard_PIT_D":
                        return;
                    default:
                        // Any name not listed above stops loading with a FieldNotFoundException
                        // instead of being skipped silently.
                        throw new FieldNotFoundException(reader, this);
                }
            }
        }
    }
}
