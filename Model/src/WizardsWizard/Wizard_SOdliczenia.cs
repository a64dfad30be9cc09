/*
 * Turns the deduction flags chosen in the Wizard_SMelsarel and Wizard_SMalzonek wizards, plus
 * three answers of its own, into form attachments and sub-wizards. The three answers are a child
 * count, an institution count and a PITD placement string. Many visibility properties read the
 * other wizards' flags through WizardWizard.GetValueFrom and combine them with those answers.
 * Commit uses the properties to load PITO, PITD and PIT2K attachments onto PIT36, PIT37, PIT28
 * (per spouse) or PIT36L, then the matching sub-wizards. Rollback and ClearData undo those steps
 * in reverse order, but only once a Commit has set _committed. Serialize and Deserialize store the
 * answers, that flag and the question forms' enabled state in one XML element.
 */
using Common;
using Common.Custom;
using Common.Forms;
using Common.Navigation;
using Common.Wizards;
using Model.Forms;
using Model.Wizard;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Xml;

namespace Model.WizardsWizard
{
    /// <summary>
    /// A wizard step whose answers are asked through three question forms and applied through the
    /// base-class Commit, Rollback and ClearData overrides.
    /// </summary>
    public class Wizard_SOdliczenia : AWizard
    {

        /// <summary>
        /// Shared coordinator: WizardWizard is cast from it, and it receives
        /// SetCurrentSubWizardModel, GeneratePitList and ClearCache. It is also passed into every
        /// sub-wizard that Commit builds.
        /// </summary>
        internal IInternalWizard _wizards;
        private WizardWizard _wizardWizard;
        internal WizardWizard WizardWizard
        {
            get
            {
                // The cast runs on first access and the result is kept. If _wizards is not a
                // WizardWizard, the cast yields null, nothing is cached, and every later access
                // repeats the cast.
                return _wizardWizard ?? (_wizardWizard = _wizards as WizardWizard);
            }
        }

        private Form _forms;

        private Form Forms
        {
            get
            {
                // Resolved lazily from the coordinator's parent and then kept, so a later
                // replacement of parent.forms is not seen through this property.
                return _forms ?? (_forms = WizardWizard.parent.forms);
            }
        }

        /// <summary>
        /// Set by Commit and checked by Rollback and ClearData, which return early while it is
        /// false. It is also written to XML as attribute C and restored from it.
        /// </summary>
        private bool _committed;

        /// <summary>
        /// Child-count answer, starting at 1. Above 8, with a family-relief flag, it selects a
        /// second PITO copy. At 3 or less, with UlgaRodzina4 set, it fails validation.
        /// </summary>
        internal Int32 _p_Liczba_dzieci_Liczba_Dzieci = 1;
        /// <summary>
        /// Institution-count answer, starting at 1. Above 7, with Darowizny set, it selects a
        /// second PITO copy. At 0 or less it fails validation.
        /// </summary>
        internal Int32 _p_Liczba_obdarowanych_instytucji_LiczbaObdarowanych_Instytucji = 1;
        /// <summary>
        /// Chosen PITD target, compared by exact string against "PIT36", "PIT37", "PIT28P" and
        /// "PIT28M". It is null until answered, and any other value fails validation.
        /// </summary>
        internal String _p_Zalacznik_PITD_Gdzie_PITD;

        /// <summary>
        /// The order of questionForms matters. Serialize and Deserialize map the forms to
        /// attributes QF0, QF1 and QF2 by index, so reordering them would restore saved enabled
        /// flags onto the wrong question.
        /// </summary>
        public Wizard_SOdliczenia(IInternalWizard wizards)
        {
            _wizards = wizards;
            questionForms = new AQuestionForm[] { new QuestionForm_SOdliczenia_Liczba_dzieci(this), new QuestionForm_SOdliczenia_Liczba_obdarowanych_instytucji(this), new QuestionForm_SOdliczenia_Zalacznik_PITD(this) };
        }

        /// <summary>
        /// True when either spouse's PIT36 form is shown and either spouse has set any of the 14
        /// listed _p_Odliczenia_* flags. The Odsetkowa* flags are not in this list, so an interest
        /// flag alone never brings a PITO. Commit attaches it under Rodzaj.Melsarel whichever
        /// spouse matched.
        /// </summary>
        internal Boolean P_PITO_do_PIT36_Formularz_Visible => (WizardWizard.GetValueFrom<Wizard_SMelsarel, Boolean>((w) => (w.P_PIT36_Formularz_Visible)) || WizardWizard.GetValueFrom<Wizard_SMalzonek, Boolean>((w) => (w.P_PIT36_Formularz_Visible)))
            && (WizardWizard.GetValueFrom<Wizard_SMelsarel, Boolean>((w) => (w._p_Odliczenia_Odliczenia_UlgaProrodzinna)) || WizardWizard.GetValueFrom<Wizard_SMelsarel, Boolean>((w) => (w._p_Odliczenia_Odliczenia_UlgaRodzina4)) || WizardWizard.GetValueFrom<Wizard_SMelsarel, Boolean>((w) => (w._p_Odliczenia_Odliczenia_Rehabilitacja)) || WizardWizard.GetValueFrom<Wizard_SMelsarel, Boolean>((w) => (w._p_Odliczenia_Odliczenia_Darowizny)) || WizardWizard.GetValueFrom<Wizard_SMelsarel, Boolean>((w) => (w._p_Odliczenia_Odliczenia_Termomodernizacja)) || WizardWizard.GetValueFrom<Wizard_SMelsarel, Boolean>((w) => (w._p_Odliczenia_Odliczenia_Internet)) || WizardWizard.GetValueFrom<Wizard_SMelsarel, Boolean>((w) => (w._p_Odliczenia_Odliczenia_IKZE)) || WizardWizard.GetValueFrom<Wizard_SMelsarel, Boolean>((w) => (w._p_Odliczenia_Odliczenia_ZwiazkiZawodowe)) || WizardWizard.GetValueFrom<Wizard_SMelsarel, Boolean>((w) => (w._p_Odliczenia_OdliczeniaInne_ZwrotSwiadczen)) || WizardWizard.GetValueFrom<Wizard_SMelsarel, Boolean>((w) => (w._p_Odliczenia_OdliczeniaInne_Zabytki)) || WizardWizard.GetValueFrom<Wizard_SMelsarel, Boolean>((w) => (w._p_Odliczenia_OdliczeniaInne_InneOdPodatku)) || WizardWizard.GetValueFrom<Wizard_SMelsarel, Boolean>((w) => (w._p_Odliczenia_OdliczeniaInne_InneOdDochodu)) || WizardWizard.GetValueFrom<Wizard_SMelsarel, Boolean>((w) => (w._p_Odliczenia_OdliczeniaInne_WyszkolenieUczniow)) || WizardWizard.GetValueFrom<Wizard_SMelsarel, Boolean>((w) => (w._p_Odliczenia_OdliczeniaInne_PomocDomowa))
                || WizardWizard.GetValueFrom<Wizard_SMalzonek, Boolean>((w) => (w._p_Odliczenia_Odliczenia_UlgaProrodzinna)) || WizardWizard.GetValueFrom<Wizard_SMalzonek, Boolean>((w) => (w._p_Odliczenia_Odliczenia_UlgaRodzina4)) || WizardWizard.GetValueFrom<Wizard_SMalzonek, Boolean>((w) => (w._p_Odliczenia_Odliczenia_Rehabilitacja)) || WizardWizard.GetValueFrom<Wizard_SMalzonek, Boolean>((w) => (w._p_Odliczenia_Odliczenia_Darowizny)) || WizardWizard.GetValueFrom<Wizard_SMalzonek, Boolean>((w) => (w._p_Odliczenia_Odliczenia_Termomodernizacja)) || WizardWizard.GetValueFrom<Wizard_SMalzonek, Boolean>((w) => (w._p_Odliczenia_Odliczenia_Internet)) || WizardWizard.GetValueFrom<Wizard_SMalzonek, Boolean>((w) => (w._p_Odliczenia_Odliczenia_IKZE)) || WizardWizard.GetValueFrom<Wizard_SMalzonek, Boolean>((w) => (w._p_Odliczenia_Odliczenia_ZwiazkiZawodowe)) || WizardWizard.GetValueFrom<Wizard_SMalzonek, Boolean>((w) => (w._p_Odliczenia_OdliczeniaInne_ZwrotSwiadczen)) || WizardWizard.GetValueFrom<Wizard_SMalzonek, Boolean>((w) => (w._p_Odliczenia_OdliczeniaInne_Zabytki)) || WizardWizard.GetValueFrom<Wizard_SMalzonek, Boolean>((w) => (w._p_Odliczenia_OdliczeniaInne_InneOdPodatku)) || WizardWizard.GetValueFrom<Wizard_SMalzonek, Boolean>((w) => (w._p_Odliczenia_OdliczeniaInne_InneOdDochodu)) || WizardWizard.GetValueFrom<Wizard_SMalzonek, Boolean>((w) => (w._p_Odliczenia_OdliczeniaInne_WyszkolenieUczniow)) || WizardWizard.GetValueFrom<Wizard_SMalzonek, Boolean>((w) => (w._p_Odliczenia_OdliczeniaInne_PomocDomowa)));

        /// <summary>
        /// Same value as the attachment rule. Commit and Rollback test it as the step that loads or
        /// unloads Wizard_PIT_O for PIT36.
        /// </summary>
        internal Boolean P_PITO_do_PIT36_Wizard_Visible => P_PITO_do_PIT36_Formularz_Visible;

        /// <summary>
        /// Second PITO for PIT36 needs the first PITO plus one of two branches. Either spouse has
        /// UlgaProrodzinna and there are more than 8 children, or either spouse has Darowizny and
        /// there are more than 7 institutions. Example: 9 children with UlgaProrodzinna gives true,
        /// while 8 children gives false unless the donation branch holds. UlgaRodzina4 does not
        /// count in this rule.
        /// </summary>
        internal Boolean P_PITO2_do_PIT36_Wizard_Visible => P_PITO_do_PIT36_Formularz_Visible 
            && (((WizardWizard.GetValueFrom<Wizard_SMelsarel, Boolean>((w) => (w._p_Odliczenia_Odliczenia_UlgaProrodzinna)) || WizardWizard.GetValueFrom<Wizard_SMalzonek, Boolean>((w) => (w._p_Odliczenia_Odliczenia_UlgaProrodzinna))) && _p_Liczba_dzieci_Liczba_Dzieci > 8) 
            || ((WizardWizard.GetValueFrom<Wizard_SMelsarel, Boolean>((w) => (w._p_Odliczenia_Odliczenia_Darowizny)) || WizardWizard.GetValueFrom<Wizard_SMalzonek, Boolean>((w) => (w._p_Odliczenia_Odliczenia_Darowizny)))
                && _p_Liczba_obdarowanych_instytucji_LiczbaObdarowanych_Instytucji > 7));

        /// <summary>
        /// Same test as the PIT36 rule, applied to the spouses' PIT37 forms with the same 14 flags.
        /// </summary>
        internal Boolean P_PITO_do_PIT37_Formularz_Visible => (WizardWizard.GetValueFrom<Wizard_SMelsarel, Boolean>((w) => (w.P_PIT37_Formularz_Visible)) || WizardWizard.GetValueFrom<Wizard_SMalzonek, Boolean>((w) => (w.P_PIT37_Formularz_Visible))) 
            && (WizardWizard.GetValueFrom<Wizard_SMelsarel, Boolean>((w) => (w._p_Odliczenia_Odliczenia_UlgaProrodzinna)) || WizardWizard.GetValueFrom<Wizard_SMelsarel, Boolean>((w) => (w._p_Odliczenia_Odliczenia_UlgaRodzina4)) || WizardWizard.GetValueFrom<Wizard_SMelsarel, Boolean>((w) => (w._p_Odliczenia_Odliczenia_Rehabilitacja)) || WizardWizard.GetValueFrom<Wizard_SMelsarel, Boolean>((w) => (w._p_Odliczenia_Odliczenia_Darowizny)) || WizardWizard.GetValueFrom<Wizard_SMelsarel, Boolean>((w) => (w._p_Odliczenia_Odliczenia_Termomodernizacja)) || WizardWizard.GetValueFrom<Wizard_SMelsarel, Boolean>((w) => (w._p_Odliczenia_Odliczenia_Internet)) || WizardWizard.GetValueFrom<Wizard_SMelsarel, Boolean>((w) => (w._p_Odliczenia_Odliczenia_IKZE)) || WizardWizard.GetValueFrom<Wizard_SMelsarel, Boolean>((w) => (w._p_Odliczenia_Odliczenia_ZwiazkiZawodowe)) || WizardWizard.GetValueFrom<Wizard_SMelsarel, Boolean>((w) => (w._p_Odliczenia_OdliczeniaInne_ZwrotSwiadczen)) || WizardWizard.GetValueFrom<Wizard_SMelsarel, Boolean>((w) => (w._p_Odliczenia_OdliczeniaInne_Zabytki)) || WizardWizard.GetValueFrom<Wizard_SMelsarel, Boolean>((w) => (w._p_Odliczenia_OdliczeniaInne_InneOdPodatku)) || WizardWizard.GetValueFrom<Wizard_SMelsarel, Boolean>((w) => (w._p_Odliczenia_OdliczeniaInne_InneOdDochodu)) || WizardWizard.GetValueFrom<Wizard_SMelsarel, Boolean>((w) => (w._p_Odliczenia_OdliczeniaInne_WyszkolenieUczniow)) || WizardWizard.GetValueFrom<Wizard_SMelsarel, Boolean>((w) => (w._p_Odliczenia_OdliczeniaInne_PomocDomowa))
                || WizardWizard.GetValueFrom<Wizard_SMalzonek, Boolean>((w) => (w._p_Odliczenia_Odliczenia_UlgaProrodzinna)) || WizardWizard.GetValueFrom<Wizard_SMalzonek, Boolean>((w) => (w._p_Odliczenia_Odliczenia_UlgaRodzina4)) || WizardWizard.GetValueFrom<Wizard_SMalzonek, Boolean>((w) => (w._p_Odliczenia_Odliczenia_Rehabilitacja)) || WizardWizard.GetValueFrom<Wizard_SMalzonek, Boolean>((w) => (w._p_Odliczenia_Odliczenia_Darowizny)) || WizardWizard.GetValueFrom<Wizard_SMalzonek, Boolean>((w) => (w._p_Odliczenia_Odliczenia_Termomodernizacja)) || WizardWizard.GetValueFrom<Wizard_SMalzonek, Boolean>((w) => (w._p_Odliczenia_Odliczenia_Internet)) || WizardWizard.GetValueFrom<Wizard_SMalzonek, Boolean>((w) => (w._p_Odliczenia_Odliczenia_IKZE)) || WizardWizard.GetValueFrom<Wizard_SMalzonek, Boolean>((w) => (w._p_Odliczenia_Odliczenia_ZwiazkiZawodowe)) || WizardWizard.GetValueFrom<Wizard_SMalzonek, Boolean>((w) => (w._p_Odliczenia_OdliczeniaInne_ZwrotSwiadczen)) || WizardWizard.GetValueFrom<Wizard_SMalzonek, Boolean>((w) => (w._p_Odliczenia_OdliczeniaInne_Zabytki)) || WizardWizard.GetValueFrom<Wizard_SMalzonek, Boolean>((w) => (w._p_Odliczenia_OdliczeniaInne_InneOdPodatku)) || WizardWizard.GetValueFrom<Wizard_SMalzonek, Boolean>((w) => (w._p_Odliczenia_OdliczeniaInne_InneOdDochodu)) || WizardWizard.GetValueFrom<Wizard_SMalzonek, Boolean>((w) => (w._p_Odliczenia_OdliczeniaInne_WyszkolenieUczniow)) || WizardWizard.GetValueFrom<Wizard_SMalzonek, Boolean>((w) => (w._p_Odliczenia_OdliczeniaInne_PomocDomowa)));

        /// <summary>
        /// Same value as the attachment rule; it drives loading and unloading of Wizard_PIT_O for
        /// PIT37.
        /// </summary>
        internal Boolean P_PITO_do_PIT37_Wizard_Visible => P_PITO_do_PIT37_Formularz_Visible;

        /// <summary>
        /// Second PITO for PIT37. The family branch accepts UlgaProrodzinna or UlgaRodzina4 from
        /// either spouse with more than 8 children, and the donation branch matches the PIT36 rule.
        /// Commit repeats this expression inline as the copy count, so the two must be changed
        /// together.
        /// </summary>
        internal Boolean P_PITO2_do_PIT37_Wizard_Visible => P_PITO_do_PIT37_Formularz_Visible 
            && (((WizardWizard.GetValueFrom<Wizard_SMelsarel, Boolean>((w) => (w._p_Odliczenia_Odliczenia_UlgaProrodzinna))
                || WizardWizard.GetValueFrom<Wizard_SMelsarel, Boolean>((w) => (w._p_Odliczenia_Odliczenia_UlgaRodzina4)) 
                || WizardWizard.GetValueFrom<Wizard_SMalzonek, Boolean>((w) => (w._p_Odliczenia_Odliczenia_UlgaProrodzinna)) 
                || WizardWizard.GetValueFrom<Wizard_SMalzonek, Boolean>((w) => (w._p_Odliczenia_Odliczenia_UlgaRodzina4))) 
                && _p_Liczba_dzieci_Liczba_Dzieci > 8) 
                || ((WizardWizard.GetValueFrom<Wizard_SMelsarel, Boolean>((w) => (w._p_Odliczenia_Odliczenia_Darowizny)) 
                    || WizardWizard.GetValueFrom<Wizard_SMalzonek, Boolean>((w) => (w._p_Odliczenia_Odliczenia_Darowizny))) 
                    && _p_Liczba_obdarowanych_instytucji_LiczbaObdarowanych_Instytucji > 7));

        /// <summary>
        /// PITO on Melsarel's PIT28 applies only when no PIT36 or PIT37 is shown for either spouse
        /// and Melsarel's PIT28 is shown. Melsarel alone must also hold one of 13 flags: the
        /// PIT36/PIT37 list without UlgaProrodzinna. Malzonek's flags are not read here.
        /// </summary>
        internal Boolean P_PITO_do_PIT_28_Formularz_Visible => !WizardWizard.GetValueFrom<Wizard_SMelsarel, Boolean>((w) => (w.P_PIT36_Formularz_Visible)) && !WizardWizard.GetValueFrom<Wizard_SMalzonek, Boolean>((w) => (w.P_PIT36_Formularz_Visible)) && !WizardWizard.GetValueFrom<Wizard_SMelsarel, Boolean>((w) => (w.P_PIT37_Formularz_Visible)) && !WizardWizard.GetValueFrom<Wizard_SMalzonek, Boolean>((w) => (w.P_PIT37_Formularz_Visible)) && WizardWizard.GetValueFrom<Wizard_SMelsarel, Boolean>((w) => (w.P_PIT_28_Formularz_Visible)) 
                && (WizardWizard.GetValueFrom<Wizard_SMelsarel, Boolean>((w) => (w._p_Odliczenia_Odliczenia_UlgaRodzina4)) || WizardWizard.GetValueFrom<Wizard_SMelsarel, Boolean>((w) => (w._p_Odliczenia_Odliczenia_Rehabilitacja)) || WizardWizard.GetValueFrom<Wizard_SMelsarel, Boolean>((w) => (w._p_Odliczenia_Odliczenia_Darowizny)) || WizardWizard.GetValueFrom<Wizard_SMelsarel, Boolean>((w) => (w._p_Odliczenia_Odliczenia_Termomodernizacja)) || WizardWizard.GetValueFrom<Wizard_SMelsarel, Boolean>((w) => (w._p_Odliczenia_Odliczenia_Internet)) || WizardWizard.GetValueFrom<Wizard_SMelsarel, Boolean>((w) => (w._p_Odliczenia_Odliczenia_IKZE)) || WizardWizard.GetValueFrom<Wizard_SMelsarel, Boolean>((w) => (w._p_Odliczenia_Odliczenia_ZwiazkiZawodowe)) || WizardWizard.GetValueFrom<Wizard_SMelsarel, Boolean>((w) => (w._p_Odliczenia_OdliczeniaInne_ZwrotSwiadczen)) || WizardWizard.GetValueFrom<Wizard_SMelsarel, Boolean>((w) => (w._p_Odliczenia_OdliczeniaInne_Zabytki)) || WizardWizard.GetValueFrom<Wizard_SMelsarel, Boolean>((w) => (w._p_Odliczenia_OdliczeniaInne_InneOdPodatku)) || WizardWizard.GetValueFrom<Wizard_SMelsarel, Boolean>((w) => (w._p_Odliczenia_OdliczeniaInne_InneOdDochodu)) || WizardWizard.GetValueFrom<Wizard_SMelsarel, Boolean>((w) => (w._p_Odliczenia_OdliczeniaInne_WyszkolenieUczniow)) || WizardWizard.GetValueFrom<Wizard_SMelsarel, Boolean>((w) => (w._p_Odliczenia_OdliczeniaInne_PomocDomowa)));

        /// <summary>
        /// Same value as the attachment rule; it drives Wizard_PIT_O_do_28 for Melsarel's PIT28.
        /// </summary>
        internal Boolean P_PITO_do_PIT_28_Wizard_Visible => P_PITO_do_PIT_28_Formularz_Visible;

        /// <summary>
        /// Mirror rule for Malzonek, with the same PIT36/PIT37 exclusion for both spouses,
        /// Malzonek's PIT28 shown and Malzonek's own 13 flags. It can hold together with the
        /// Melsarel rule, giving each spouse's PIT28 its own PITO.
        /// </summary>
        internal Boolean P_PITO_do_PIT_28_m_Formularz_Visible => !WizardWizard.GetValueFrom<Wizard_SMelsarel, Boolean>((w) => (w.P_PIT36_Formularz_Visible)) && !WizardWizard.GetValueFrom<Wizard_SMalzonek, Boolean>((w) => (w.P_PIT36_Formularz_Visible)) && !WizardWizard.GetValueFrom<Wizard_SMelsarel, Boolean>((w) => (w.P_PIT37_Formularz_Visible)) && !WizardWizard.GetValueFrom<Wizard_SMalzonek, Boolean>((w) => (w.P_PIT37_Formularz_Visible)) && WizardWizard.GetValueFrom<Wizard_SMalzonek, Boolean>((w) => (w.P_PIT_28_m_Formularz_Visible)) 
            && (WizardWizard.GetValueFrom<Wizard_SMalzonek, Boolean>((w) => (w._p_Odliczenia_Odliczenia_UlgaRodzina4)) || WizardWizard.GetValueFrom<Wizard_SMalzonek, Boolean>((w) => (w._p_Odliczenia_Odliczenia_Rehabilitacja)) || WizardWizard.GetValueFrom<Wizard_SMalzonek, Boolean>((w) => (w._p_Odliczenia_Odliczenia_Darowizny)) || WizardWizard.GetValueFrom<Wizard_SMalzonek, Boolean>((w) => (w._p_Odliczenia_Odliczenia_Termomodernizacja)) || WizardWizard.GetValueFrom<Wizard_SMalzonek, Boolean>((w) => (w._p_Odliczenia_Odliczenia_Internet)) || WizardWizard.GetValueFrom<Wizard_SMalzonek, Boolean>((w) => (w._p_Odliczenia_Odliczenia_IKZE)) || WizardWizard.GetValueFrom<Wizard_SMalzonek, Boolean>((w) => (w._p_Odliczenia_Odliczenia_ZwiazkiZawodowe)) || WizardWizard.GetValueFrom<Wizard_SMalzonek, Boolean>((w) => (w._p_Odliczenia_OdliczeniaInne_ZwrotSwiadczen)) || WizardWizard.GetValueFrom<Wizard_SMalzonek, Boolean>((w) => (w._p_Odliczenia_OdliczeniaInne_Zabytki)) || WizardWizard.GetValueFrom<Wizard_SMalzonek, Boolean>((w) => (w._p_Odliczenia_OdliczeniaInne_InneOdPodatku)) || WizardWizard.GetValueFrom<Wizard_SMalzonek, Boolean>((w) => (w._p_Odliczenia_OdliczeniaInne_InneOdDochodu)) || WizardWizard.GetValueFrom<Wizard_SMalzonek, Boolean>((w) => (w._p_Odliczenia_OdliczeniaInne_WyszkolenieUczniow)) || WizardWizard.GetValueFrom<Wizard_SMalzonek, Boolean>((w) => (w._p_Odliczenia_OdliczeniaInne_PomocDomowa)));

        /// <summary>
        /// Same value as the attachment rule; it drives Wizard_PIT_O_do_28 for Malzonek's PIT28.
        /// </summary>
        internal Boolean P_PITO_do_PIT_28_m_Wizard_Visible => P_PITO_do_PIT_28_m_Formularz_Visible;

        /// <summary>
        /// Last fallback: PIT36L gets a PITO only when none of PIT36, PIT37 or either PIT28 is
        /// shown. Melsarel must also hold one of six flags: UlgaRodzina4, Darowizny,
        /// Termomodernizacja, IKZE, InneOdPodatku or InneOdDochodu. Malzonek's flags are not read,
        /// and Commit always loads one copy.
        /// </summary>
        internal Boolean P_PITO_do_PIT_36L_Formularz_Visible => !WizardWizard.GetValueFrom<Wizard_SMelsarel, Boolean>((w) => (w.P_PIT36_Formularz_Visible)) && !WizardWizard.GetValueFrom<Wizard_SMalzonek, Boolean>((w) => (w.P_PIT36_Formularz_Visible)) && !WizardWizard.GetValueFrom<Wizard_SMelsarel, Boolean>((w) => (w.P_PIT37_Formularz_Visible)) && !WizardWizard.GetValueFrom<Wizard_SMalzonek, Boolean>((w) => (w.P_PIT37_Formularz_Visible)) && !WizardWizard.GetValueFrom<Wizard_SMelsarel, Boolean>((w) => (w.P_PIT_28_Formularz_Visible)) && !WizardWizard.GetValueFrom<Wizard_SMalzonek, Boolean>((w) => (w.P_PIT_28_m_Formularz_Visible)) 
            && (WizardWizard.GetValueFrom<Wizard_SMelsarel, Boolean>((w) => (w._p_Odliczenia_Odliczenia_UlgaRodzina4)) || WizardWizard.GetValueFrom<Wizard_SMelsarel, Boolean>((w) => (w._p_Odliczenia_Odliczenia_Darowizny)) || WizardWizard.GetValueFrom<Wizard_SMelsarel, Boolean>((w) => (w._p_Odliczenia_Odliczenia_Termomodernizacja)) || WizardWizard.GetValueFrom<Wizard_SMelsarel, Boolean>((w) => (w._p_Odliczenia_Odliczenia_IKZE)) || WizardWizard.GetValueFrom<Wizard_SMelsarel, Boolean>((w) => (w._p_Odliczenia_OdliczeniaInne_InneOdPodatku)) || WizardWizard.GetValueFrom<Wizard_SMelsarel, Boolean>((w) => (w._p_Odliczenia_OdliczeniaInne_InneOdDochodu)));

        /// <summary>
        /// Same value as the attachment rule; it drives Wizard_PIT_O for PIT36L.
        /// </summary>
        internal Boolean P_PITO_do_PIT_36L_Wizard_Visible => P_PITO_do_PIT_36L_Formularz_Visible;

        /// <summary>
        /// PITD lands on PIT36 in one of two ways. Either the answer is "PIT36" while the placement
        /// question is shown and a PIT36 is available, or the implied rule holds while the question
        /// is hidden. A stored answer stops counting as soon as P_Gdzie_Visible turns false.
        /// </summary>
        internal Boolean P_PITD_do_PIT36_Formularz_Visible => (P_Gdzie_Visible && P_Gdzie_PITD_PIT36_Visible && _p_Zalacznik_PITD_Gdzie_PITD == "PIT36") || P_PIT_D_w_PIT_36_Visible;
        
        /// <summary>
        /// PIT2K is added only with a PITD on the same form and only for OdsetkowaRozpoczecie from
        /// either spouse. OdsetkowaKontynuacja alone yields a PITD without a PIT2K.
        /// </summary>
        internal Boolean P_PIT2K_do_PIT36_Formularz_Visible => P_PITD_do_PIT36_Formularz_Visible && (WizardWizard.GetValueFrom<Wizard_SMelsarel, Boolean>((w) => (w._p_Odliczenia_OdliczeniaInne_OdsetkowaRozpoczecie)) || WizardWizard.GetValueFrom<Wizard_SMalzonek, Boolean>((w) => (w._p_Odliczenia_OdliczeniaInne_OdsetkowaRozpoczecie)));

        /// <summary>
        /// Same value as the PITD rule; it drives Wizard_PIT_D for PIT36.
        /// </summary>
        internal Boolean P_PITD_do_PIT36_Wizard_Visible => P_PITD_do_PIT36_Formularz_Visible;

        /// <summary>
        /// Same pattern as for PIT36, using the answer "PIT37" and the PIT37 availability test.
        /// </summary>
        internal Boolean P_PITD_do_PIT37_Formularz_Visible => (P_Gdzie_Visible && P_Gdzie_PITD_PIT37_Visible && _p_Zalacznik_PITD_Gdzie_PITD == "PIT37") || P_PIT_D_w_PIT_37_Visible;

        /// <summary>
        /// Same OdsetkowaRozpoczecie test as for PIT36, tied to the PIT37 placement.
        /// </summary>
        internal Boolean P_PIT2K_do_PIT37_Formularz_Visible => P_PITD_do_PIT37_Formularz_Visible && (WizardWizard.GetValueFrom<Wizard_SMelsarel, Boolean>((w) => (w._p_Odliczenia_OdliczeniaInne_OdsetkowaRozpoczecie)) || WizardWizard.GetValueFrom<Wizard_SMalzonek, Boolean>((w) => (w._p_Odliczenia_OdliczeniaInne_OdsetkowaRozpoczecie)));

        internal Boolean P_PITD_do_PIT37_Wizard_Visible => P_PITD_do_PIT37_Formularz_Visible;

        /// <summary>
        /// The answer "PIT28P" targets Melsarel's PIT28. Its availability test also needs
        /// Melsarel's own interest flag.
        /// </summary>
        internal Boolean P_PITD_do_PIT_28_Formularz_Visible => (P_Gdzie_Visible && P_Gdzie_PITD_PIT28P_Visible && _p_Zalacznik_PITD_Gdzie_PITD == "PIT28P") || P_PIT_D_w_PIT_28_p_Visible;

        /// <summary>
        /// Reads OdsetkowaRozpoczecie from either spouse, although the PITD placement on this PIT28
        /// depends on Melsarel's flags only.
        /// </summary>
        internal Boolean P_PIT2K_do_PIT_28_Formularz_Visible => P_PITD_do_PIT_28_Formularz_Visible && (WizardWizard.GetValueFrom<Wizard_SMelsarel, Boolean>((w) => (w._p_Odliczenia_OdliczeniaInne_OdsetkowaRozpoczecie)) || WizardWizard.GetValueFrom<Wizard_SMalzonek, Boolean>((w) => (w._p_Odliczenia_OdliczeniaInne_OdsetkowaRozpoczecie)));

        internal Boolean P_PITD_do_PIT_28_Wizard_Visible => P_PITD_do_PIT_28_Formularz_Visible;

        /// <summary>
        /// The answer "PIT28M" targets Malzonek's PIT28 and needs Malzonek's own interest flag.
        /// </summary>
        internal Boolean P_PITD_do_PIT_28_m_Formularz_Visible => (P_Gdzie_Visible && P_Gdzie_PITD_PIT28M_Visible && _p_Zalacznik_PITD_Gdzie_PITD == "PIT28M") || P_PIT_D_w_PIT_28_m_Visible;

        /// <summary>
        /// Like the Melsarel PIT28 case, this reads OdsetkowaRozpoczecie from either spouse.
        /// </summary>
        internal Boolean P_PIT2K_do_PIT_28_m_Formularz_Visible => P_PITD_do_PIT_28_m_Formularz_Visible && (WizardWizard.GetValueFrom<Wizard_SMelsarel, Boolean>((w) => (w._p_Odliczenia_OdliczeniaInne_OdsetkowaRozpoczecie)) || WizardWizard.GetValueFrom<Wizard_SMalzonek, Boolean>((w) => (w._p_Odliczenia_OdliczeniaInne_OdsetkowaRozpoczecie)));

        internal Boolean P_PITD_do_PIT_28_m_Wizard_Visible => P_PITD_do_PIT_28_m_Formularz_Visible;

        /// <summary>
        /// Works form by form in a fixed order: PIT36, PIT37, Melsarel's PIT28, Malzonek's PIT28
        /// and PIT36L get PITO, then PIT36, PIT37 and both PIT28 forms get PITD/PIT2K. Within each
        /// group the attachment is loaded first and its sub-wizards after. The last argument of
        /// LoadAttachment is a copy count, 1 or 2 here, and Rollback passes 0 to remove.
        /// </summary>
        public override void Commit(Customization customization)
        {
            // Set before any loading. If a later step throws, a following Rollback still runs its
            // undo steps.
            _committed = true;

            // Count is 2 in two cases: either spouse has UlgaProrodzinna with more than 8
            // children, or either has Darowizny with more than 7 institutions; otherwise it is 1.
            // Example: 5 children, Darowizny and 8 institutions give 2 copies, and the PITO2 rule
            // below also holds.
            if (P_PITO_do_PIT36_Formularz_Visible)
                Forms.LoadAttachment(FormName.PIT36, FormName.PITO, Rodzaj.Melsarel, IIF(((WizardWizard.GetValueFrom<Wizard_SMelsarel, Boolean>((w) => (w._p_Odliczenia_Odliczenia_UlgaProrodzinna)) || WizardWizard.GetValueFrom<Wizard_SMalzonek, Boolean>((w) => (w._p_Odliczenia_Odliczenia_UlgaProrodzinna))) && _p_Liczba_dzieci_Liczba_Dzieci > 8) || ((WizardWizard.GetValueFrom<Wizard_SMelsarel, Boolean>((w) => (w._p_Odliczenia_Odliczenia_Darowizny)) || WizardWizard.GetValueFrom<Wizard_SMalzonek, Boolean>((w) => (w._p_Odliczenia_Odliczenia_Darowizny))) && _p_Liczba_obdarowanych_instytucji_LiczbaObdarowanych_Instytucji > 7), 2, 1));
            // Each sub-wizard is loaded after its attachment, because the selector reads the PITO
            // or PITD object that LoadAttachment has just created.
            if (P_PITO_do_PIT36_Wizard_Visible)
                WizardWizard.LoadWizard(Forms._PIT_36, pit => pit._PIT_O[0], pit => new Wizard_PIT_O(pit, _wizards));
            // This uses the same condition as the count passed above, so _PIT_O[1] is read only
            // after two copies were requested.
            if (P_PITO2_do_PIT36_Wizard_Visible)
                WizardWizard.LoadWizard(Forms._PIT_36, pit => pit._PIT_O[1], pit => new Wizard_PIT_O2(pit, _wizards));

            // Count mirrors P_PITO2_do_PIT37_Wizard_Visible, including UlgaRodzina4 in the family
            // branch.
            if (P_PITO_do_PIT37_Formularz_Visible)
                Forms.LoadAttachment(FormName.PIT37, FormName.PITO, Rodzaj.Melsarel, IIF(((WizardWizard.GetValueFrom<Wizard_SMelsarel, Boolean>((w) => (w._p_Odliczenia_Odliczenia_UlgaProrodzinna)) || WizardWizard.GetValueFrom<Wizard_SMelsarel, Boolean>((w) => (w._p_Odliczenia_Odliczenia_UlgaRodzina4)) || WizardWizard.GetValueFrom<Wizard_SMalzonek, Boolean>((w) => (w._p_Odliczenia_Odliczenia_UlgaProrodzinna)) || WizardWizard.GetValueFrom<Wizard_SMalzonek, Boolean>((w) => (w._p_Odliczenia_Odliczenia_UlgaRodzina4))) && _p_Liczba_dzieci_Liczba_Dzieci > 8) || ((WizardWizard.GetValueFrom<Wizard_SMelsarel, Boolean>((w) => (w._p_Odliczenia_Odliczenia_Darowizny)) || WizardWizard.GetValueFrom<Wizard_SMalzonek, Boolean>((w) => (w._p_Odliczenia_Odliczenia_Darowizny))) && _p_Liczba_obdarowanych_instytucji_LiczbaObdarowanych_Instytucji > 7), 2, 1));
            // Loaded after the PIT37 attachment so that _PIT_O[0] exists.
            if (P_PITO_do_PIT37_Wizard_Visible)
                WizardWizard.LoadWizard(Forms._PIT_37, pit => pit._PIT_O[0], pit => new Wizard_PIT_O(pit, _wizards));
            if (P_PITO2_do_PIT37_Wizard_Visible)
                WizardWizard.LoadWizard(Forms._PIT_37, pit => pit._PIT_O[1], pit => new Wizard_PIT_O2(pit, _wizards));

            // For Melsarel's PIT28 only the donation branch decides the count, and donations of
            // either spouse count. A high child count never adds a second copy here.
            if (P_PITO_do_PIT_28_Formularz_Visible)
                Forms.LoadAttachment(FormName.PIT28, FormName.PITO, Rodzaj.Melsarel, IIF((WizardWizard.GetValueFrom<Wizard_SMelsarel, Boolean>((w) => (w._p_Odliczenia_Odliczenia_Darowizny)) || WizardWizard.GetValueFrom<Wizard_SMalzonek, Boolean>((w) => (w._p_Odliczenia_Odliczenia_Darowizny))) && _p_Liczba_obdarowanych_instytucji_LiczbaObdarowanych_Instytucji > 7, 2, 1));
            // This overload picks the PIT28 of the given Rodzaj, and _PIT_O is read as a single
            // object rather than indexed.
            if (P_PITO_do_PIT_28_Wizard_Visible)
                WizardWizard.LoadWizard(Forms._PIT_28, Rodzaj.Melsarel, pit => pit._PIT_O, pit => new Wizard_PIT_O_do_28(pit, _wizards));
            // Malzonek's count reads only Malzonek's Darowizny, unlike the Melsarel PIT28 count
            // above.
            if (P_PITO_do_PIT_28_m_Formularz_Visible)
                Forms.LoadAttachment(FormName.PIT28, FormName.PITO, Rodzaj.Malzonek, IIF( (WizardWizard.GetValueFrom<Wizard_SMalzonek, Boolean>((w) => (w._p_Odliczenia_Odliczenia_Darowizny)) && _p_Liczba_obdarowanych_instytucji_LiczbaObdarowanych_Instytucji > 7), 2, 1));
            if (P_PITO_do_PIT_28_m_Wizard_Visible)
                WizardWizard.LoadWizard(Forms._PIT_28, Rodzaj.Malzonek, pit => pit._PIT_O, pit => new Wizard_PIT_O_do_28(pit, _wizards));

            // Always one copy, because no second-copy condition exists for PIT36L.
            if (P_PITO_do_PIT_36L_Formularz_Visible)
                Forms.LoadAttachment(FormName.PIT36L, FormName.PITO, Rodzaj.Melsarel, 1);
            if (P_PITO_do_PIT_36L_Wizard_Visible)
                WizardWizard.LoadWizard(Forms._PIT_36L, pit => pit._PIT_O, pit => new Wizard_PIT_O(pit, _wizards));

            // PITD and PIT2K are loaded as single copies. PIT2K is added only when its own rule
            // also holds.
            if (P_PITD_do_PIT36_Formularz_Visible)
                Forms.LoadAttachment(FormName.PIT36, FormName.PITD, Rodzaj.Melsarel, 1);
            if (P_PIT2K_do_PIT36_Formularz_Visible)
                Forms.LoadAttachment(FormName.PIT36, FormName.PIT2K, Rodzaj.Melsarel, 1);
            // Loaded after PITD so that _PIT_D exists when the selector reads it.
            if (P_PITD_do_PIT36_Wizard_Visible)
                WizardWizard.LoadWizard(Forms._PIT_36, pit => pit._PIT_D, pit => new Wizard_PIT_D(pit, _wizards));

            if (P_PITD_do_PIT37_Formularz_Visible)
                Forms.LoadAttachment(FormName.PIT37, FormName.PITD, Rodzaj.Melsarel, 1);
            if (P_PIT2K_do_PIT37_Formularz_Visible)
                Forms.LoadAttachment(FormName.PIT37, FormName.PIT2K, Rodzaj.Melsarel, 1);
            if (P_PITD_do_PIT37_Wizard_Visible)
                WizardWizard.LoadWizard(Forms._PIT_37, pit => pit._PIT_D, pit => new Wizard_PIT_D(pit, _wizards));

            if (P_PITD_do_PIT_28_Formularz_Visible)
                Forms.LoadAttachment(FormName.PIT28, FormName.PITD, Rodzaj.Melsarel, 1);
            if (P_PIT2K_do_PIT_28_Formularz_Visible)
                Forms.LoadAttachment(FormName.PIT28, FormName.PIT2K, Rodzaj.Melsarel, 1);
            // Per-spouse PIT28 lookup, as in the PITO steps.
            if (P_PITD_do_PIT_28_Wizard_Visible)
                WizardWizard.LoadWizard(Forms._PIT_28, Rodzaj.Melsarel, pit => pit._PIT_D, pit => new Wizard_PIT_D(pit, _wizards));

            if (P_PITD_do_PIT_28_m_Formularz_Visible)
                Forms.LoadAttachment(FormName.PIT28, FormName.PITD, Rodzaj.Malzonek, 1);
            if (P_PIT2K_do_PIT_28_m_Formularz_Visible)
                Forms.LoadAttachment(FormName.PIT28, FormName.PIT2K, Rodzaj.Malzonek, 1);
            // Per-spouse PIT28 lookup for Malzonek.
            if (P_PITD_do_PIT_28_m_Wizard_Visible)
                WizardWizard.LoadWizard(Forms._PIT_28, Rodzaj.Malzonek, pit => pit._PIT_D, pit => new Wizard_PIT_D(pit, _wizards));

            // These three calls end every Commit whatever was loaded: the current sub-wizard is
            // cleared, then the PIT list is regenerated, then the cache is cleared.
            _wizards.SetCurrentSubWizardModel(null);
            _wizards.GeneratePitList();
            _wizards.ClearCache();
        }

        /// <summary>
        /// Undoes Commit in reverse order. PITD groups go first, from Malzonek's PIT28 back to
        /// PIT36, then PITO from PIT36L back to PIT36. Each sub-wizard is unloaded before its
        /// attachment is removed with count 0. The visibility properties are evaluated again at
        /// this point from the current answers of this wizard and both spouse wizards.
        /// </summary>
        public override void Rollback()
        {
            // Runs even when nothing was committed, so leaving this step always clears the current
            // sub-wizard model.
            _wizards.SetCurrentSubWizardModel(null);

            // Without a Commit nothing was loaded, and the PIT list and cache are left as they
            // are.
            if (!_committed)
                return;

            // UnloadWizard is given only a type, with no form or Rodzaj.
            if (P_PITD_do_PIT_28_m_Wizard_Visible)
                WizardWizard.UnloadWizard<Wizard_PIT_D>();
            // Count 0 passed to LoadAttachment removes the attachment. PIT2K is removed before its
            // PITD, reversing the order used in Commit.
            if (P_PIT2K_do_PIT_28_m_Formularz_Visible)
                Forms.LoadAttachment(FormName.PIT28, FormName.PIT2K, Rodzaj.Malzonek, 0);
            if (P_PITD_do_PIT_28_m_Formularz_Visible)
                Forms.LoadAttachment(FormName.PIT28, FormName.PITD, Rodzaj.Malzonek, 0);

            if (P_PITD_do_PIT_28_Wizard_Visible)
                WizardWizard.UnloadWizard<Wizard_PIT_D>();
            if (P_PIT2K_do_PIT_28_Formularz_Visible)
                Forms.LoadAttachment(FormName.PIT28, FormName.PIT2K, Rodzaj.Melsarel, 0);
            if (P_PITD_do_PIT_28_Formularz_Visible)
                Forms.LoadAttachment(FormName.PIT28, FormName.PITD, Rodzaj.Melsarel, 0);

            if (P_PITD_do_PIT37_Wizard_Visible)
                WizardWizard.UnloadWizard<Wizard_PIT_D>();
            if (P_PIT2K_do_PIT37_Formularz_Visible)
                Forms.LoadAttachment(FormName.PIT37, FormName.PIT2K, Rodzaj.Melsarel, 0);
            if (P_PITD_do_PIT37_Formularz_Visible)
                Forms.LoadAttachment(FormName.PIT37, FormName.PITD, Rodzaj.Melsarel, 0);

            if (P_PITD_do_PIT36_Wizard_Visible)
                WizardWizard.UnloadWizard<Wizard_PIT_D>();
            if (P_PIT2K_do_PIT36_Formularz_Visible)
                Forms.LoadAttachment(FormName.PIT36, FormName.PIT2K, Rodzaj.Melsarel, 0);
            if (P_PITD_do_PIT36_Formularz_Visible)
                Forms.LoadAttachment(FormName.PIT36, FormName.PITD, Rodzaj.Melsarel, 0);

            if (P_PITO_do_PIT_36L_Wizard_Visible)
                WizardWizard.UnloadWizard<Wizard_PIT_O>();
            if (P_PITO_do_PIT_36L_Formularz_Visible)
                Forms.LoadAttachment(FormName.PIT36L, FormName.PITO, Rodzaj.Melsarel, 0);


            if (P_PITO_do_PIT_28_m_Wizard_Visible)
                WizardWizard.UnloadWizard<Wizard_PIT_O_do_28>();
            if (P_PITO_do_PIT_28_m_Formularz_Visible)
                Forms.LoadAttachment(FormName.PIT28, FormName.PITO, Rodzaj.Malzonek, 0);

            if (P_PITO_do_PIT_28_Wizard_Visible)
                WizardWizard.UnloadWizard<Wizard_PIT_O_do_28>();
            if (P_PITO_do_PIT_28_Formularz_Visible)
                Forms.LoadAttachment(FormName.PIT28, FormName.PITO, Rodzaj.Melsarel, 0);

            // Wizard_PIT_O2 is unloaded before Wizard_PIT_O, reversing the order in which Commit
            // loaded them.
            if (P_PITO2_do_PIT37_Wizard_Visible)
                WizardWizard.UnloadWizard<Wizard_PIT_O2>();
            if (P_PITO_do_PIT37_Wizard_Visible)
                WizardWizard.UnloadWizard<Wizard_PIT_O>();
            if (P_PITO_do_PIT37_Formularz_Visible)
                Forms.LoadAttachment(FormName.PIT37, FormName.PITO, Rodzaj.Melsarel, 0);

            if (P_PITO2_do_PIT36_Wizard_Visible)
                WizardWizard.UnloadWizard<Wizard_PIT_O2>();
            if (P_PITO_do_PIT36_Wizard_Visible)
                WizardWizard.UnloadWizard<Wizard_PIT_O>();
            if (P_PITO_do_PIT36_Formularz_Visible)
                Forms.LoadAttachment(FormName.PIT36, FormName.PITO, Rodzaj.Melsarel, 0);

            // The sub-wizard model was already cleared at the start, so only the list and cache
            // are refreshed here.
            _wizards.GeneratePitList();
            _wizards.ClearCache();
        }

        /// <summary>
        /// Same undo sequence as Rollback. _committed is not reset here or in Rollback, so a second
        /// undo call repeats the removals.
        /// </summary>
        public override void ClearData()
        {
            // Cleared before the _committed check, as in Rollback.
            _wizards.SetCurrentSubWizardModel(null);

            // As in Rollback, nothing is removed when Commit never ran.
            if (!_committed)
                return;

            // The sequence below repeats Rollback step for step; a change to the undo order must
            // be made in both methods.
            if (P_PITD_do_PIT_28_m_Wizard_Visible)
                WizardWizard.UnloadWizard<Wizard_PIT_D>();
            if (P_PIT2K_do_PIT_28_m_Formularz_Visible)
                Forms.LoadAttachment(FormName.PIT28, FormName.PIT2K, Rodzaj.Malzonek, 0);
            if (P_PITD_do_PIT_28_m_Formularz_Visible)
                Forms.LoadAttachment(FormName.PIT28, FormName.PITD, Rodzaj.Malzonek, 0);

            if (P_PITD_do_PIT_28_Wizard_Visible)
                WizardWizard.UnloadWizard<Wizard_PIT_D>();
            if (P_PIT2K_do_PIT_28_Formularz_Visible)
                Forms.LoadAttachment(FormName.PIT28, FormName.PIT2K, Rodzaj.Melsarel, 0);
            if (P_PITD_do_PIT_28_Formularz_Visible)
                Forms.LoadAttachment(FormName.PIT28, FormName.PITD, Rodzaj.Melsarel, 0);

            if (P_PITD_do_PIT37_Wizard_Visible)
                WizardWizard.UnloadWizard<Wizard_PIT_D>();
            if (P_PIT2K_do_PIT37_Formularz_Visible)
                Forms.LoadAttachment(FormName.PIT37, FormName.PIT2K, Rodzaj.Melsarel, 0);
            if (P_PITD_do_PIT37_Formularz_Visible)
                Forms.LoadAttachment(FormName.PIT37, FormName.PITD, Rodzaj.Melsarel, 0);

            if (P_PITD_do_PIT36_Wizard_Visible)
                WizardWizard.UnloadWizard<Wizard_PIT_D>();
            if (P_PIT2K_do_PIT36_Formularz_Visible)
                Forms.LoadAttachment(FormName.PIT36, FormName.PIT2K, Rodzaj.Melsarel, 0);
            if (P_PITD_do_PIT36_Formularz_Visible)
                Forms.LoadAttachment(FormName.PIT36, FormName.PITD, Rodzaj.Melsarel, 0);

            if (P_PITO_do_PIT_36L_Wizard_Visible)
                WizardWizard.UnloadWizard<Wizard_PIT_O>();
            if (P_PITO_do_PIT_36L_Formularz_Visible)
                Forms.LoadAttachment(FormName.PIT36L, FormName.PITO, Rodzaj.Melsarel, 0);


            if (P_PITO_do_PIT_28_m_Wizard_Visible)
                WizardWizard.UnloadWizard<Wizard_PIT_O_do_28>();
            if (P_PITO_do_PIT_28_m_Formularz_Visible)
                Forms.LoadAttachment(FormName.PIT28, FormName.PITO, Rodzaj.Malzonek, 0);

            if (P_PITO_do_PIT_28_Wizard_Visible)
                WizardWizard.UnloadWizard<Wizard_PIT_O_do_28>();
            if (P_PITO_do_PIT_28_Formularz_Visible)
                Forms.LoadAttachment(FormName.PIT28, FormName.PITO, Rodzaj.Melsarel, 0);

            if (P_PITO2_do_PIT37_Wizard_Visible)
                WizardWizard.UnloadWizard<Wizard_PIT_O2>();
            if (P_PITO_do_PIT37_Wizard_Visible)
                WizardWizard.UnloadWizard<Wizard_PIT_O>();
            if (P_PITO_do_PIT37_Formularz_Visible)
                Forms.LoadAttachment(FormName.PIT37, FormName.PITO, Rodzaj.Melsarel, 0);

            if (P_PITO2_do_PIT36_Wizard_Visible)
                WizardWizard.UnloadWizard<Wizard_PIT_O2>();
            if (P_PITO_do_PIT36_Wizard_Visible)
                WizardWizard.UnloadWizard<Wizard_PIT_O>();
            if (P_PITO_do_PIT36_Formularz_Visible)
                Forms.LoadAttachment(FormName.PIT36, FormName.PITO, Rodzaj.Melsarel, 0);

            // Same closing refresh as Rollback.
            _wizards.GeneratePitList();
            _wizards.ClearCache();
        }

        /// <summary>
        /// Shows the child-count question when either spouse has UlgaProrodzinna or UlgaRodzina4,
        /// the flags the child-count thresholds act on.
        /// </summary>
        internal Boolean P_Liczba_Visible => (WizardWizard.GetValueFrom<Wizard_SMelsarel, Boolean>((w) => (w._p_Odliczenia_Odliczenia_UlgaProrodzinna)) || WizardWizard.GetValueFrom<Wizard_SMelsarel, Boolean>((w) => (w._p_Odliczenia_Odliczenia_UlgaRodzina4)) || WizardWizard.GetValueFrom<Wizard_SMalzonek, Boolean>((w) => (w._p_Odliczenia_Odliczenia_UlgaProrodzinna)) || WizardWizard.GetValueFrom<Wizard_SMalzonek, Boolean>((w) => (w._p_Odliczenia_Odliczenia_UlgaRodzina4)));
        /// <summary>
        /// Shows the institution-count question when either spouse has Darowizny.
        /// </summary>
        internal Boolean P_LiczbaObdarowanych_Visible => (WizardWizard.GetValueFrom<Wizard_SMelsarel, Boolean>((w) => (w._p_Odliczenia_Odliczenia_Darowizny)) || WizardWizard.GetValueFrom<Wizard_SMalzonek, Boolean>((w) => (w._p_Odliczenia_Odliczenia_Darowizny)));
        /// <summary>
        /// P_Gdzie_Visible already requires the same four interest flags, so this is true exactly
        /// when P_Gdzie_Visible is.
        /// </summary>
        internal Boolean P_Oswiadczenie_PIT_D_Visible => (WizardWizard.GetValueFrom<Wizard_SMelsarel, Boolean>((w) => (w._p_Odliczenia_OdliczeniaInne_OdsetkowaRozpoczecie)) || WizardWizard.GetValueFrom<Wizard_SMelsarel, Boolean>((w) => (w._p_Odliczenia_OdliczeniaInne_OdsetkowaKontynuacja)) || WizardWizard.GetValueFrom<Wizard_SMalzonek, Boolean>((w) => (w._p_Odliczenia_OdliczeniaInne_OdsetkowaRozpoczecie)) || WizardWizard.GetValueFrom<Wizard_SMalzonek, Boolean>((w) => (w._p_Odliczenia_OdliczeniaInne_OdsetkowaKontynuacja))) && P_Gdzie_Visible;
        /// <summary>
        /// The placement question appears only when there is a choice. Some spouse must hold an
        /// interest flag, and one of three target pairs must exist: PIT36/PIT37 with Melsarel's
        /// PIT28, PIT36/PIT37 with Malzonek's PIT28, or both PIT28 forms. Example: Melsarel with
        /// PIT37, PIT28 and OdsetkowaKontynuacja shows it. With only PIT37 it stays hidden, and
        /// PITD goes to PIT37 through P_PIT_D_w_PIT_37_Visible.
        /// </summary>
        internal Boolean P_Gdzie_Visible => (WizardWizard.GetValueFrom<Wizard_SMelsarel, Boolean>((w) => (w._p_Odliczenia_OdliczeniaInne_OdsetkowaRozpoczecie)) || WizardWizard.GetValueFrom<Wizard_SMelsarel, Boolean>((w) => (w._p_Odliczenia_OdliczeniaInne_OdsetkowaKontynuacja)) || WizardWizard.GetValueFrom<Wizard_SMalzonek, Boolean>((w) => (w._p_Odliczenia_OdliczeniaInne_OdsetkowaRozpoczecie)) || WizardWizard.GetValueFrom<Wizard_SMalzonek, Boolean>((w) => (w._p_Odliczenia_OdliczeniaInne_OdsetkowaKontynuacja)))
            && (((WizardWizard.GetValueFrom<Wizard_SMelsarel, Boolean>((w) => (w.P_PIT36_Formularz_Visible)) || WizardWizard.GetValueFrom<Wizard_SMalzonek, Boolean>((w) => (w.P_PIT36_Formularz_Visible)) || WizardWizard.GetValueFrom<Wizard_SMelsarel, Boolean>((w) => (w.P_PIT37_Formularz_Visible)) || WizardWizard.GetValueFrom<Wizard_SMalzonek, Boolean>((w) => (w.P_PIT37_Formularz_Visible))) && WizardWizard.GetValueFrom<Wizard_SMelsarel, Boolean>((w) => (w.P_PIT_28_Formularz_Visible)))
                || ((WizardWizard.GetValueFrom<Wizard_SMelsarel, Boolean>((w) => (w.P_PIT36_Formularz_Visible)) || WizardWizard.GetValueFrom<Wizard_SMalzonek, Boolean>((w) => (w.P_PIT36_Formularz_Visible)) || WizardWizard.GetValueFrom<Wizard_SMelsarel, Boolean>((w) => (w.P_PIT37_Formularz_Visible)) || WizardWizard.GetValueFrom<Wizard_SMalzonek, Boolean>((w) => (w.P_PIT37_Formularz_Visible))) && WizardWizard.GetValueFrom<Wizard_SMalzonek, Boolean>((w) => (w.P_PIT_28_m_Formularz_Visible)))
                || (WizardWizard.GetValueFrom<Wizard_SMelsarel, Boolean>((w) => (w.P_PIT_28_Formularz_Visible)) && WizardWizard.GetValueFrom<Wizard_SMalzonek, Boolean>((w) => (w.P_PIT_28_m_Formularz_Visible))));
        /// <summary>
        /// Offers the option "PIT37" whenever either spouse's PIT37 is shown; the interest check
        /// comes from P_Gdzie_Visible in the PITD rule.
        /// </summary>
        internal Boolean P_Gdzie_PITD_PIT37_Visible => WizardWizard.GetValueFrom<Wizard_SMelsarel, Boolean>((w) => (w.P_PIT37_Formularz_Visible)) || WizardWizard.GetValueFrom<Wizard_SMalzonek, Boolean>((w) => (w.P_PIT37_Formularz_Visible));
        /// <summary>
        /// Offers the option "PIT36" whenever either spouse's PIT36 is shown.
        /// </summary>
        internal Boolean P_Gdzie_PITD_PIT36_Visible => WizardWizard.GetValueFrom<Wizard_SMelsarel, Boolean>((w) => (w.P_PIT36_Formularz_Visible)) || WizardWizard.GetValueFrom<Wizard_SMalzonek, Boolean>((w) => (w.P_PIT36_Formularz_Visible));
        /// <summary>
        /// Offers "PIT28P" only with Melsarel's own interest flag and PIT28, so an interest flag
        /// held only by Malzonek does not offer it.
        /// </summary>
        internal Boolean P_Gdzie_PITD_PIT28P_Visible => (WizardWizard.GetValueFrom<Wizard_SMelsarel, Boolean>((w) => (w._p_Odliczenia_OdliczeniaInne_OdsetkowaRozpoczecie)) || WizardWizard.GetValueFrom<Wizard_SMelsarel, Boolean>((w) => (w._p_Odliczenia_OdliczeniaInne_OdsetkowaKontynuacja))) && WizardWizard.GetValueFrom<Wizard_SMelsarel, Boolean>((w) => (w.P_PIT_28_Formularz_Visible));
        /// <summary>
        /// Offers "PIT28M" only with Malzonek's own interest flag and PIT28.
        /// </summary>
        internal Boolean P_Gdzie_PITD_PIT28M_Visible => (WizardWizard.GetValueFrom<Wizard_SMalzonek, Boolean>((w) => (w._p_Odliczenia_OdliczeniaInne_OdsetkowaRozpoczecie)) || WizardWizard.GetValueFrom<Wizard_SMalzonek, Boolean>((w) => (w._p_Odliczenia_OdliczeniaInne_OdsetkowaKontynuacja))) && WizardWizard.GetValueFrom<Wizard_SMalzonek, Boolean>((w) => (w.P_PIT_28_m_Formularz_Visible));
        /// <summary>
        /// Implied placement used when the "where" question is hidden: PITD goes to PIT36 without
        /// asking. Each P_PIT_D_w_* rule requires !P_Gdzie_Visible, and an explicit answer counts
        /// only while the question shows, so the two never hold together.
        /// </summary>
        internal Boolean P_PIT_D_w_PIT_36_Visible => (WizardWizard.GetValueFrom<Wizard_SMelsarel, Boolean>((w) => (w._p_Odliczenia_OdliczeniaInne_OdsetkowaRozpoczecie)) || WizardWizard.GetValueFrom<Wizard_SMelsarel, Boolean>((w) => (w._p_Odliczenia_OdliczeniaInne_OdsetkowaKontynuacja)) || WizardWizard.GetValueFrom<Wizard_SMalzonek, Boolean>((w) => (w._p_Odliczenia_OdliczeniaInne_OdsetkowaRozpoczecie)) || WizardWizard.GetValueFrom<Wizard_SMalzonek, Boolean>((w) => (w._p_Odliczenia_OdliczeniaInne_OdsetkowaKontynuacja))) && !P_Gdzie_Visible && (WizardWizard.GetValueFrom<Wizard_SMelsarel, Boolean>((w) => (w.P_PIT36_Formularz_Visible)) || WizardWizard.GetValueFrom<Wizard_SMalzonek, Boolean>((w) => (w.P_PIT36_Formularz_Visible)));
        /// <summary>
        /// Implied placement on PIT37 when the question is hidden, using either spouse's interest
        /// flags and PIT37 forms.
        /// </summary>
        internal Boolean P_PIT_D_w_PIT_37_Visible => (WizardWizard.GetValueFrom<Wizard_SMelsarel, Boolean>((w) => (w._p_Odliczenia_OdliczeniaInne_OdsetkowaRozpoczecie)) || WizardWizard.GetValueFrom<Wizard_SMelsarel, Boolean>((w) => (w._p_Odliczenia_OdliczeniaInne_OdsetkowaKontynuacja)) || WizardWizard.GetValueFrom<Wizard_SMalzonek, Boolean>((w) => (w._p_Odliczenia_OdliczeniaInne_OdsetkowaRozpoczecie)) || WizardWizard.GetValueFrom<Wizard_SMalzonek, Boolean>((w) => (w._p_Odliczenia_OdliczeniaInne_OdsetkowaKontynuacja))) && !P_Gdzie_Visible && (WizardWizard.GetValueFrom<Wizard_SMelsarel, Boolean>((w) => (w.P_PIT37_Formularz_Visible)) || WizardWizard.GetValueFrom<Wizard_SMalzonek, Boolean>((w) => (w.P_PIT37_Formularz_Visible)));
        /// <summary>
        /// Implied placement on Melsarel's PIT28. Unlike the PIT36/PIT37 rules, only Melsarel's
        /// interest flags count.
        /// </summary>
        internal Boolean P_PIT_D_w_PIT_28_p_Visible => (WizardWizard.GetValueFrom<Wizard_SMelsarel, Boolean>((w) => (w._p_Odliczenia_OdliczeniaInne_OdsetkowaRozpoczecie)) || WizardWizard.GetValueFrom<Wizard_SMelsarel, Boolean>((w) => (w._p_Odliczenia_OdliczeniaInne_OdsetkowaKontynuacja))) && !P_Gdzie_Visible && WizardWizard.GetValueFrom<Wizard_SMelsarel, Boolean>((w) => (w.P_PIT_28_Formularz_Visible));
        /// <summary>
        /// Implied placement on Malzonek's PIT28, using only Malzonek's interest flags.
        /// </summary>
        internal Boolean P_PIT_D_w_PIT_28_m_Visible => (WizardWizard.GetValueFrom<Wizard_SMalzonek, Boolean>((w) => (w._p_Odliczenia_OdliczeniaInne_OdsetkowaRozpoczecie)) || WizardWizard.GetValueFrom<Wizard_SMalzonek, Boolean>((w) => (w._p_Odliczenia_OdliczeniaInne_OdsetkowaKontynuacja))) && !P_Gdzie_Visible && WizardWizard.GetValueFrom<Wizard_SMalzonek, Boolean>((w) => (w.P_PIT_28_m_Formularz_Visible));

        public override String Name => "Odliczenia - dodatkowe informacje";

        /// <summary>
        /// Derived from the question forms, and assignments are ignored. To change it, enable or
        /// disable the individual question forms.
        /// </summary>
        public override Boolean Enabled { get => questionForms.Any((qf) => qf.Enabled); set { } }

        /// <summary>
        /// True when the coordinator's current class model equals one of this wizard's question
        /// forms, compared with ==.
        /// </summary>
        public override Boolean Clicked => questionForms.Any((qf) => qf == _wizards.GetCurrentClassModel());

        /// <summary>
        /// Returns the questionForms array itself as the sub-element list.
        /// </summary>
        public override IReadOnlyList<IAcSubElement> GetAcSubElements()
        {
            return questionForms;
        }

        /// <summary>
        /// Writes one element named after the class: attribute C for _committed, optional answer
        /// elements, then an E element whose attributes QF0 to QF2 hold each form's Enabled flag.
        /// Deserialize matches on exactly these names.
        /// </summary>
        public override void Serialize(XmlWriter writer)
        {
            writer.WriteStartElement(nameof(Wizard_SOdliczenia));

            writer.WriteAttributeString("C", _committed.ToString());

            // Counts are written only when positive. A 0 is not saved, so reloading keeps the
            // field's current value, which is 1 on a fresh instance.
            if (_p_Liczba_dzieci_Liczba_Dzieci > 0)
                writer.WriteElementString("P_Liczba_Dzieci", _p_Liczba_dzieci_Liczba_Dzieci.ToString());
            if (_p_Liczba_obdarowanych_instytucji_LiczbaObdarowanych_Instytucji > 0)
                writer.WriteElementString("P_LiczbaObdarowanych_Instytucji", _p_Liczba_obdarowanych_instytucji_LiczbaObdarowanych_Instytucji.ToString());
            // A null or empty placement is not written, and reloading then leaves the field
            // unchanged.
            if (!String.IsNullOrEmpty(_p_Zalacznik_PITD_Gdzie_PITD))
                writer.WriteElementString("P_Gdzie_PITD", _p_Zalacznik_PITD_Gdzie_PITD);

            writer.WriteStartElement("E");
            for (Int32 i = 0; i < questionForms.Length; i++)
                writer.WriteAttributeString("QF" + i, questionForms[i].Enabled.ToString());
            writer.WriteEndElement();

            writer.WriteEndElement();
        }

        /// <summary>
        /// Expects the reader on this wizard's start element. It reads attribute C, then walks the
        /// child nodes until this element's closing tag, filling fields by node name.
        /// </summary>
        public override void Deserialize(XmlReader reader)
        {
            // Boolean.Parse throws when C is missing or not a boolean, so such XML fails before
            // any field is read.
            _committed = Boolean.Parse(reader.GetAttribute("C"));

            // A self-closing element has no children and no closing tag, so reading on would move
            // past this wizard's data.
            if (reader.IsEmptyElement) return;
            // Comment nodes are skipped; every other node is dispatched by its Name.
            while (reader.Read())
            {
                if (reader.NodeType == System.Xml.XmlNodeType.Comment)
                {
                    //do nothing
                }

                else
                    switch (reader.Name)
                    {
                        case "P_Liczba_Dzieci":
                            // ReadString returns the element's text, and Int32.Parse throws on
                            // non-numeric text. No range check is applied to the restored value.
                            _p_Liczba_dzieci_Liczba_Dzieci = Int32.Parse(reader.ReadString());
                            break;
                        case "P_LiczbaObdarowanych_Instytucji":
                            _p_Liczba_obdarowanych_instytucji_LiczbaObdarowanych_Instytucji = Int32.Parse(reader.ReadString());
                            break;
                        case "P_Gdzie_PITD":
                            // The restored string is not checked against the four accepted values
                            // until validation runs.
                            _p_Zalacznik_PITD_Gdzie_PITD = reader.ReadString();
                            break;
                            
                        // E carries only attributes. A missing QFi attribute reads as "false" and
                        // disables that question form.
                        case "E":
                            for (Int32 i = 0; i < questionForms.Length; i++)
                                questionForms[i].Enabled = Boolean.Parse(reader.GetAttribute("QF" + i) ?? "false");
                            break;
                        // Inside the loop this name is met at the element's closing tag, which
                        // ends reading.
                        case nameof(Wizard_SOdliczenia):
                            return;
                        default:
                            // Any other node name raises FieldNotFoundException. This includes
                            // nodes with an empty Name, such as whitespace, if the reader reports
                            // them.
                            throw new FieldNotFoundException(reader, this);
                    }
            }
        }

        /// <summary>
        /// Fails when the count is 3 or less while either spouse has UlgaRodzina4. Example: 3 gives
        /// one error and 4 gives none. Without UlgaRodzina4 any count passes, including 0.
        /// </summary>
        internal String[] _p_Liczba_dzieci_Liczba_Dzieci_Validate()
        {
            List<String> errors = new List<String>();
            // The message is shown as is and is not built from the count.
            if (_p_Liczba_dzieci_Liczba_Dzieci <= 3 && (WizardWizard.GetValueFrom<Wizard_SMelsarel, Boolean>((w) => (w._p_Odliczenia_Odliczenia_UlgaRodzina4)) || WizardWizard.GetValueFrom<Wizard_SMalzonek, Boolean>((w) => (w._p_Odliczenia_Odliczenia_UlgaRodzina4))))
                errors.Add("Ulga dla rodzin 4+ przysługuje melsarelowi posiadającemu co najmniej czworo dzieci. Należy wybrać przynajmniej czwórkę dzieci, aby przejść dalej. Jeżeli nie posiadasz czworo dzieci, cofnij się na ekran z odliczeniami i odznacz ulgę dla rodzin 4+.");
            return errors.ToArray();
        }

        internal String[] QuestionForm_SOdliczenia_Liczba_obdarowanych_instytucji_LiczbaObdarowanych_Validate()
        {
            List<String> errors = new List<String>();
            // Any value of 1 or more passes; the Darowizny flag is not checked here.
            if (_p_Liczba_obdarowanych_instytucji_LiczbaObdarowanych_Instytucji <= 0)
                errors.Add("Należy zaznaczyć przynajmniej jedną odpowiedź");
            return errors.ToArray();
        }

        internal String[] QuestionForm_SOdliczenia_Zalacznik_PITD_Gdzie_Validate()
        {
            List<String> errors = new List<String>();
            // Exact, case-sensitive comparison, so null or any other text adds the error. The
            // check does not test whether the chosen target is currently offered by the
            // P_Gdzie_PITD_* properties.
            if (!(_p_Zalacznik_PITD_Gdzie_PITD == "PIT37" || _p_Zalacznik_PITD_Gdzie_PITD == "PIT36" || _p_Zalacznik_PITD_Gdzie_PITD == "PIT28P" || _p_Zalacznik_PITD_Gdzie_PITD == "PIT28M"))
                errors.Add("Należy zaznaczyć przynajmniej jedną odpowiedź");
            return errors.ToArray();
        }
    }
}
