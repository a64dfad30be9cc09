/*
 * Turns a click on a numbered field of page 3 of the PIT-36 return into a guided sub-step that
 * edits the return's own properties. SubWizardClick switches on the clicked key and builds one of
 * several Wizard_SubWizard* classes. It builds them from wrappers whose lambdas and method
 * references all point at properties, backing fields, validators and help members of _parent.
 * Those lambdas read and write _parent only when invoked, so each sub-step, and any two sub-steps
 * that bind the same property, work on the return's live data rather than on copies taken here.
 * Every constructor gets _parent._form.parent.wizard as its last argument, and the finished
 * sub-step is handed to SetCurrentSubWizardClass on that same _parent._form.parent object. No
 * state is kept between clicks: each click builds a fresh sub-step.
 */
using Common;
using Common.Forms;

namespace Model.Forms
{

    public partial class PIT_36_page_3 : APage
    {
        /// <summary>
        /// Maps a field number clicked on this page to a guided sub-step, binds that sub-step to
        /// the matching properties of the return, and makes it the current sub-wizard. Every
        /// constructor below takes its arguments by position, so an argument's place decides which
        /// slot of the sub-step it fills. A null marks a slot that does not apply to that field.
        /// Swapping two wrappers of the same type still compiles but quietly binds the wrong return
        /// fields.
        /// </summary>
        public override void SubWizardClick(string field)
        {
            // Each case assigns this exactly once, and the default case throws. So by the time it
            // reaches SetCurrentSubWizardClass it always holds a sub-wizard and is never left
            // unassigned.
            Common.Wizards.ISubWizard subwizard;

            // The field keys are strings, not numbers, so they must match the clicked field's
            // identifier text exactly. A key that is not listed here ends in the exception in the
            // default case.
            switch (field)
            {
                // The key is the string "77", not a number, so the switch does a plain ordinal
                // string comparison. Each writable amount wrapper here gets two getter and setter
                // pairs, one over the public property such as P_77_zPIT11 and one over its
                // matching _user field, then a box label, a validator and help. Help comes from
                // two places. Most amounts use static PIT_36._field_p_*.Help members, while the Ez
                // amount, the four flags and the read-only P_67 use instance
                // _parent._field_p_*_Help members. A new field must use whichever member the
                // return defines for it.
                case "77":
                    {
                        // Taxpayer employment income. The four BoolWrapper slots take P_59, P_61,
                        // P_63 and P_65, which are the taxpayer's flags. The spouse's version in
                        // case "139" takes P_60, P_62, P_64 and P_66 in the same slots. Keep the
                        // two lists parallel when you add a flag.
                        subwizard = new Model.WizardsWizard.Wizard_SubWizardPrzychodyPraca(
                                        new NullableDecimalWrapper(() => _parent.P_77_zPIT11, value => _parent.P_77_zPIT11 = value, () => _parent._p_77_zPIT11_user, value => _parent._p_77_zPIT11_user = value, " (PIT-11 poz. 29)", _parent.P_77_zPIT11_Validate, PIT_36._field_p_77_zPIT11.Help),
                                        null,
                                        new BoolWrapper(() => _parent.P_59, value => _parent.P_59 = value, _parent.P_59_Validate, _parent._field_p_59_Help),
                                        new BoolWrapper(() => _parent.P_61, value => _parent.P_61 = value, _parent.P_61_Validate, _parent._field_p_61_Help),
                                        new BoolWrapper(() => _parent.P_63, value => _parent.P_63 = value, _parent.P_63_Validate, _parent._field_p_63_Help),
                                        new BoolWrapper(() => _parent.P_65, value => _parent.P_65 = value, _parent.P_65_Validate, _parent._field_p_65_Help),

                                        new NullableDecimalWrapper(() => _parent.P_77_zPIT11_26, value => _parent.P_77_zPIT11_26 = value, () => _parent._p_77_zPIT11_26_user, value => _parent._p_77_zPIT11_26_user = value, " (PIT-11 poz. 36)", _parent.P_77_zPIT11_26_Validate, PIT_36._field_p_77_zPIT11_26.Help),
                                        new NullableDecimalWrapper(() => _parent.P_67_zPIT11, value => _parent.P_67_zPIT11 = value, () => _parent._p_67_zPIT11_user, value => _parent._p_67_zPIT11_user = value, " (PIT-11 poz. 110)", _parent.P_67_zPIT11_Validate, PIT_36._field_p_67_zPIT11.Help),
                                        new NullableDecimalWrapper(() => _parent.P_77_zPIT11_E, value => _parent.P_77_zPIT11_E = value, () => _parent._p_77_zPIT11_E_user, value => _parent._p_77_zPIT11_E_user = value, " (PIT-11 poz. 43)", _parent.P_77_zPIT11_E_Validate, PIT_36._field_p_77_zPIT11_E.Help),
                                        new NullableDecimalWrapper(() => _parent.P_77_zPIT11_Ez, value => _parent.P_77_zPIT11_Ez = value, () => _parent._p_77_zPIT11_Ez_user, value => _parent._p_77_zPIT11_Ez_user = value, " (PIT-11 poz. 43)", _parent.P_77_zPIT11_Ez_Validate, _parent._field_p_77_zPIT11_Ez_Help),
                                        new NullableDecimalWrapper(() => _parent.P_67_zPIT11_2, value => _parent.P_67_zPIT11_2 = value, () => _parent._p_67_zPIT11_2_user, value => _parent._p_67_zPIT11_2_user = value, " (PIT-11 poz. 115)", _parent.P_67_zPIT11_2_Validate, PIT_36._field_p_67_zPIT11_2.Help),
                                        null,
                                        null,
                                        null,
                                        null,
                                        null,
                                        null,
                                        new NullableDecimalWrapperRead(() => _parent.P_77_zPITZG),
                                        new NullableDecimalWrapperRead(() => _parent.P_67, _parent._field_p_67_Help),
                                        new NullableDecimalWrapperRead(() => _parent.P_77, _parent.P_77_Validate),
                                        Rodzaj.Melsarel,
                                        "ze stosunku pracy i stosunków pokrewnych",
                                        _parent._form.parent.wizard
                                    );
                    }
                    // Ends case "77" after 23 arguments. Every Wizard_SubWizardPrzychodyPraca call
                    // in this switch passes exactly 23, and null fills any slot that does not
                    // apply. So the count stays fixed even when most inputs are absent, as in case
                    // "131".
                    break;
                // Contract income. Its layout matches case "77" except for one slot. The read-only
                // slot that holds P_77_zPITZG in case "77" is null here, so this sub-step gets no
                // value from that source.
                case "103":
                    {
                        // Slot 1 takes P_103_zPIT11, and slots 7 to 11 take its _26, _E and _Ez
                        // variants plus P_69_zPIT11 and P_69_zPIT11_2. Slot 19 then shows P_69
                        // read-only. One number runs through slot 8 and slot 19 of every income
                        // case, and through slot 11 where that slot is filled: 67 for case "77",
                        // 69 here, 71 for "131", 73 for "133" and 68 for "139". The read-only
                        // P_103 total in slot 20 gets both a validator and help, where P_77 gets
                        // only a validator.
                        subwizard = new Model.WizardsWizard.Wizard_SubWizardPrzychodyPraca(
                                        new NullableDecimalWrapper(() => _parent.P_103_zPIT11, value => _parent.P_103_zPIT11 = value, () => _parent._p_103_zPIT11_user, value => _parent._p_103_zPIT11_user = value, " (PIT-11 poz. 58)", _parent.P_103_zPIT11_Validate, PIT_36._field_p_103_zPIT11.Help),
                                        null,
                                        new BoolWrapper(() => _parent.P_59, value => _parent.P_59 = value, _parent.P_59_Validate, _parent._field_p_59_Help),
                                        new BoolWrapper(() => _parent.P_61, value => _parent.P_61 = value, _parent.P_61_Validate, _parent._field_p_61_Help),
                                        new BoolWrapper(() => _parent.P_63, value => _parent.P_63 = value, _parent.P_63_Validate, _parent._field_p_63_Help),
                                        new BoolWrapper(() => _parent.P_65, value => _parent.P_65 = value, _parent.P_65_Validate, _parent._field_p_65_Help),

                                        new NullableDecimalWrapper(() => _parent.P_103_zPIT11_26, value => _parent.P_103_zPIT11_26 = value, () => _parent._p_103_zPIT11_26_user, value => _parent._p_103_zPIT11_26_user = value, " (PIT-11 poz. 62)", _parent.P_103_zPIT11_26_Validate, PIT_36._field_p_103_zPIT11_26.Help),
                                        new NullableDecimalWrapper(() => _parent.P_69_zPIT11, value => _parent.P_69_zPIT11 = value, () => _parent._p_69_zPIT11_user, value => _parent._p_69_zPIT11_user = value, " (PIT-11 poz. 111)", _parent.P_69_zPIT11_Validate, PIT_36._field_p_69_zPIT11.Help),
                                        new NullableDecimalWrapper(() => _parent.P_103_zPIT11_E, value => _parent.P_103_zPIT11_E = value, () => _parent._p_103_zPIT11_E_user, value => _parent._p_103_zPIT11_E_user = value, " (PIT-11 poz. 66)", _parent.P_103_zPIT11_E_Validate, PIT_36._field_p_103_zPIT11_E.Help),
                                        new NullableDecimalWrapper(() => _parent.P_103_zPIT11_Ez, value => _parent.P_103_zPIT11_Ez = value, () => _parent._p_103_zPIT11_Ez_user, value => _parent._p_103_zPIT11_Ez_user = value, " (PIT-11 poz. 66)", _parent.P_103_zPIT11_Ez_Validate, _parent._field_p_103_zPIT11_Ez_Help),
                                        new NullableDecimalWrapper(() => _parent.P_69_zPIT11_2, value => _parent.P_69_zPIT11_2 = value, () => _parent._p_69_zPIT11_2_user, value => _parent._p_69_zPIT11_2_user = value, " (PIT-11 poz. 116)", _parent.P_69_zPIT11_2_Validate, PIT_36._field_p_69_zPIT11_2.Help),
                                        null,
                                        null,
                                        null,
                                        null,
                                        null,
                                        null,
                                        null,
                                        new NullableDecimalWrapperRead(() => _parent.P_69, _parent._field_p_69_Help),
                                        new NullableDecimalWrapperRead(() => _parent.P_103, _parent.P_103_Validate, PIT_36._field_p_103.Help),
                                        Rodzaj.Melsarel,
                                        "z umowy zlecenie i umowy o dzieło",
                                        _parent._form.parent.wizard
                                    );
                    }
                    // Ends case "103". The four taxpayer flags it binds are the same P_59 to P_65
                    // properties that cases "77", "82" and "133" bind. A tick set in this sub-step
                    // is therefore what those sub-steps read the next time they query the flags.
                    break;
                // Besides the P_59 flag, the only source amounts are P_131_zPIT11_prakt, its _26
                // variant and P_71_zPIT11. Slots 9 to 18 are all null, so there are no _E, _Ez or
                // _2 amounts, no PIT-40A/11A amounts and no ZG amount. The read-only P_131 total
                // in slot 20 is passed with neither a validator nor help, while P_71 in slot 19
                // carries help.
                case "131":
                    {
                        // Graduate-internship income. Only the P_59 flag is bound. The other three
                        // flag slots are null, and the null marked 61 shows which slot is being
                        // skipped. Most of the tail slots are null too, so this sub-step runs with
                        // the fewest inputs of the income cases.
                        subwizard = new Model.WizardsWizard.Wizard_SubWizardPrzychodyPraca(
                                        new NullableDecimalWrapper(() => _parent.P_131_zPIT11_prakt, value => _parent.P_131_zPIT11_prakt = value, () => _parent._p_131_zPIT11_prakt_user, value => _parent._p_131_zPIT11_prakt_user = value, " (PIT-11 poz. 75)", _parent.P_131_zPIT11_prakt_Validate, PIT_36._field_p_131_zPIT11_prakt.Help),
                                        null,
                                        new BoolWrapper(() => _parent.P_59, value => _parent.P_59 = value, _parent.P_59_Validate, _parent._field_p_59_Help),
                                        null, // 61
                                        null,
                                        null,
                                        new NullableDecimalWrapper(() => _parent.P_131_zPIT11_prakt_26, value => _parent.P_131_zPIT11_prakt_26 = value, () => _parent._p_131_zPIT11_prakt_26_user, value => _parent._p_131_zPIT11_prakt_26_user = value, " (PIT-11 poz. 78)", _parent.P_131_zPIT11_prakt_26_Validate, PIT_36._field_p_131_zPIT11_prakt_26.Help),
                                        new NullableDecimalWrapper(() => _parent.P_71_zPIT11, value => _parent.P_71_zPIT11 = value, () => _parent._p_71_zPIT11_user, value => _parent._p_71_zPIT11_user = value, " (PIT-11 poz. 112)", _parent.P_71_zPIT11_Validate, PIT_36._field_p_71_zPIT11.Help),
                                        null,
                                        null,
                                        null,
                                        null,
                                        null,
                                        null,
                                        null,
                                        null,
                                        null,
                                        null,
                                        new NullableDecimalWrapperRead(() => _parent.P_71, _parent._field_p_71_Help),
                                        new NullableDecimalWrapperRead(() => _parent.P_131),
                                        Rodzaj.Melsarel,
                                        "z tytułu praktyk absolwenckich lub staży uczniowskich",
                                        _parent._form.parent.wizard
                                    );
                    }
                    // Ends case "131". It still passes 23 arguments. The run of trailing nulls
                    // must stay long enough to keep P_71 in slot 19 and P_131 in slot 20, where
                    // the other income cases place their equivalents.
                    break;
                // Slots 12 to 17 hold, in order, P_133_zPIT40A11A_mac_26 and
                // P_133_zPIT40A11A_mac_E, then the four P_73_zPIT40A11A amounts _26, _P, _4 and
                // _E. The first two share the P_133 prefix of the amounts in slots 1 and 2. The
                // last four share the P_73 prefix of slots 8 and 11 and of the P_73 total shown in
                // slot 19. Slot 18, which is the ZG slot in case "77", is null here. The box
                // labels of slots 12 to 17 are not in ascending order, so arrange these arguments
                // by slot, not by label.
                case "133":
                    {
                        // Maternity-benefit income. This is the only income case that fills the
                        // second slot and the six slots near the end that take PIT-40A/11A
                        // amounts. Several of those wrappers carry no help text, so the
                        // constructor has to accept a wrapper without help.
                        subwizard = new Model.WizardsWizard.Wizard_SubWizardPrzychodyPraca(
                                        new NullableDecimalWrapper(() => _parent.P_133_zPIT11_mac, value => _parent.P_133_zPIT11_mac = value, () => _parent._p_133_zPIT11_mac_user, value => _parent._p_133_zPIT11_mac_user = value, " (PIT-11 poz. 81)", _parent.P_133_zPIT11_mac_Validate, PIT_36._field_p_133_zPIT11_mac.Help),
                                        new NullableDecimalWrapper(() => _parent.P_133_zPIT40A11A_mac, value => _parent.P_133_zPIT40A11A_mac = value, () => _parent._p_133_zPIT40A11A_mac_user, value => _parent._p_133_zPIT40A11A_mac_user = value, " (PIT-40A/11A poz. 42)", _parent.P_133_zPIT40A11A_mac_Validate),
                                        new BoolWrapper(() => _parent.P_59, value => _parent.P_59 = value, _parent.P_59_Validate, _parent._field_p_59_Help),
                                        new BoolWrapper(() => _parent.P_61, value => _parent.P_61 = value, _parent.P_61_Validate, _parent._field_p_61_Help),
                                        new BoolWrapper(() => _parent.P_63, value => _parent.P_63 = value, _parent.P_63_Validate, _parent._field_p_63_Help),
                                        new BoolWrapper(() => _parent.P_65, value => _parent.P_65 = value, _parent.P_65_Validate, _parent._field_p_65_Help),

                                        new NullableDecimalWrapper(() => _parent.P_133_zPIT11_mac_26, value => _parent.P_133_zPIT11_mac_26 = value, () => _parent._p_133_zPIT11_mac_26_user, value => _parent._p_133_zPIT11_mac_26_user = value, " (PIT-11 poz. 84)", _parent.P_133_zPIT11_mac_26_Validate, PIT_36._field_p_133_zPIT11_mac_26.Help),
                                        new NullableDecimalWrapper(() => _parent.P_73_zPIT11, value => _parent.P_73_zPIT11 = value, () => _parent._p_73_zPIT11_user, value => _parent._p_73_zPIT11_user = value, " (PIT-11 poz. 113)", _parent.P_73_zPIT11_Validate, PIT_36._field_p_73_zPIT11.Help),
                                        new NullableDecimalWrapper(() => _parent.P_133_zPIT11_mac_E, value => _parent.P_133_zPIT11_mac_E = value, () => _parent._p_133_zPIT11_mac_E_user, value => _parent._p_133_zPIT11_mac_E_user = value, " (PIT-11 poz. 87)", _parent.P_133_zPIT11_mac_E_Validate, PIT_36._field_p_133_zPIT11_mac_E.Help),
                                        new NullableDecimalWrapper(() => _parent.P_133_zPIT11_mac_Ez, value => _parent.P_133_zPIT11_mac_Ez = value, () => _parent._p_133_zPIT11_mac_Ez_user, value => _parent._p_133_zPIT11_mac_Ez_user = value, " (PIT-11 poz. 87)", _parent.P_133_zPIT11_mac_Ez_Validate, _parent._field_p_133_zPIT11_mac_Ez_Help),
                                        new NullableDecimalWrapper(() => _parent.P_73_zPIT11_2, value => _parent.P_73_zPIT11_2 = value, () => _parent._p_73_zPIT11_2_user, value => _parent._p_73_zPIT11_2_user = value, " (PIT-11 poz. 117)", _parent.P_73_zPIT11_2_Validate, PIT_36._field_p_73_zPIT11_2.Help),
                                        new NullableDecimalWrapper(() => _parent.P_133_zPIT40A11A_mac_26, value => _parent.P_133_zPIT40A11A_mac_26 = value, () => _parent._p_133_zPIT40A11A_mac_26_user, value => _parent._p_133_zPIT40A11A_mac_26_user = value, " (PIT-40A/11A poz. 38)", _parent.P_133_zPIT40A11A_mac_26_Validate),
                                        new NullableDecimalWrapper(() => _parent.P_133_zPIT40A11A_mac_E, value => _parent.P_133_zPIT40A11A_mac_E = value, () => _parent._p_133_zPIT40A11A_mac_E_user, value => _parent._p_133_zPIT40A11A_mac_E_user = value, " (PIT-40A/11A poz. 40)", _parent.P_133_zPIT40A11A_mac_E_Validate),
                                        new NullableDecimalWrapper(() => _parent.P_73_zPIT40A11A_26, value => _parent.P_73_zPIT40A11A_26 = value, () => _parent._p_73_zPIT40A11A_26_user, value => _parent._p_73_zPIT40A11A_26_user = value, " (PIT-40A/11A poz. 46)", _parent.P_73_zPIT40A11A_26_Validate, PIT_36._field_p_73_zPIT40A11A_26.Help),
                                        new NullableDecimalWrapper(() => _parent.P_73_zPIT40A11A_P, value => _parent.P_73_zPIT40A11A_P = value, () => _parent._p_73_zPIT40A11A_P_user, value => _parent._p_73_zPIT40A11A_P_user = value, " (PIT-40A/11A poz. 47)", _parent.P_73_zPIT40A11A_P_Validate, PIT_36._field_p_73_zPIT40A11A_P.Help),
                                        new NullableDecimalWrapper(() => _parent.P_73_zPIT40A11A_4, value => _parent.P_73_zPIT40A11A_4 = value, () => _parent._p_73_zPIT40A11A_4_user, value => _parent._p_73_zPIT40A11A_4_user = value, " (PIT-40A/11A poz. 48)", _parent.P_73_zPIT40A11A_4_Validate, PIT_36._field_p_73_zPIT40A11A_4.Help),
                                        new NullableDecimalWrapper(() => _parent.P_73_zPIT40A11A_E, value => _parent.P_73_zPIT40A11A_E = value, () => _parent._p_73_zPIT40A11A_E_user, value => _parent._p_73_zPIT40A11A_E_user = value, " (PIT-40A/11A poz. 49)", _parent.P_73_zPIT40A11A_E_Validate, PIT_36._field_p_73_zPIT40A11A_E.Help),
                                        null,
                                        new NullableDecimalWrapperRead(() => _parent.P_73, _parent._field_p_73_Help),
                                        new NullableDecimalWrapperRead(() => _parent.P_133, _parent.P_133_Validate),
                                        Rodzaj.Melsarel,
                                        "z zasiłku macierzyńskiego",
                                        _parent._form.parent.wizard
                                    );
                    }
                    // Ends case "133". It is the only case in the switch that passes a non-null
                    // value in slot 2 and in every one of slots 12 to 17.
                    break;
                // The description string passed in slot 22 is the same text as in case "77". So
                // the only things that let the sub-step tell the two apart are the Rodzaj value
                // and the properties bound. Slot 18 reads P_139_zPITZG, slot 19 reads P_68 with
                // help, and slot 20 reads P_139 with its validator. These mirror P_77_zPITZG, P_67
                // and P_77 in case "77".
                case "139":
                    {
                        // Spouse counterpart of case "77". It uses the same PIT-11 box labels,
                        // P_60 to P_66 as its flags, and the P_68 family where case "77" uses
                        // P_67. It also passes Rodzaj.Malzonek where case "77" passes
                        // Rodzaj.Melsarel. This pairing of Rodzaj values repeats in the
                        // other taxpayer and spouse case pairs below.
                        subwizard = new Model.WizardsWizard.Wizard_SubWizardPrzychodyPraca(
                                        new NullableDecimalWrapper(() => _parent.P_139_zPIT11, value => _parent.P_139_zPIT11 = value, () => _parent._p_139_zPIT11_user, value => _parent._p_139_zPIT11_user = value, " (PIT-11 poz. 29)", _parent.P_139_zPIT11_Validate, PIT_36._field_p_139_zPIT11.Help),
                                        null,
                                        new BoolWrapper(() => _parent.P_60, value => _parent.P_60 = value, _parent.P_60_Validate, _parent._field_p_60_Help),
                                        new BoolWrapper(() => _parent.P_62, value => _parent.P_62 = value, _parent.P_62_Validate, _parent._field_p_62_Help),
                                        new BoolWrapper(() => _parent.P_64, value => _parent.P_64 = value, _parent.P_64_Validate, _parent._field_p_64_Help),
                                        new BoolWrapper(() => _parent.P_66, value => _parent.P_66 = value, _parent.P_66_Validate, _parent._field_p_66_Help),

                                        new NullableDecimalWrapper(() => _parent.P_139_zPIT11_26, value => _parent.P_139_zPIT11_26 = value, () => _parent._p_139_zPIT11_26_user, value => _parent._p_139_zPIT11_26_user = value, " (PIT-11 poz. 36)", _parent.P_139_zPIT11_26_Validate, PIT_36._field_p_139_zPIT11_26.Help),
                                        new NullableDecimalWrapper(() => _parent.P_68_zPIT11, value => _parent.P_68_zPIT11 = value, () => _parent._p_68_zPIT11_user, value => _parent._p_68_zPIT11_user = value, " (PIT-11 poz. 110)", _parent.P_68_zPIT11_Validate, PIT_36._field_p_68_zPIT11.Help),
                                        new NullableDecimalWrapper(() => _parent.P_139_zPIT11_E, value => _parent.P_139_zPIT11_E = value, () => _parent._p_139_zPIT11_E_user, value => _parent._p_139_zPIT11_E_user = value, " (PIT-11 poz. 43)", _parent.P_139_zPIT11_E_Validate, PIT_36._field_p_139_zPIT11_E.Help),
                                        new NullableDecimalWrapper(() => _parent.P_139_zPIT11_Ez, value => _parent.P_139_zPIT11_Ez = value, () => _parent._p_139_zPIT11_Ez_user, value => _parent._p_139_zPIT11_Ez_user = value, " (PIT-11 poz. 43)", _parent.P_139_zPIT11_Ez_Validate, _parent._field_p_139_zPIT11_Ez_Help),
                                        new NullableDecimalWrapper(() => _parent.P_68_zPIT11_2, value => _parent.P_68_zPIT11_2 = value, () => _parent._p_68_zPIT11_2_user, value => _parent._p_68_zPIT11_2_user = value, " (PIT-11 poz. 115)", _parent.P_68_zPIT11_2_Validate, PIT_36._field_p_68_zPIT11_2.Help),
                                        null,
                                        null,
                                        null,
                                        null,
                                        null,
                                        null,
                                        new NullableDecimalWrapperRead(() => _parent.P_139_zPITZG),
                                        new NullableDecimalWrapperRead(() => _parent.P_68, _parent._field_p_68_Help),
                                        new NullableDecimalWrapperRead(() => _parent.P_139, _parent.P_139_Validate),
                                        Rodzaj.Malzonek,
                                        "ze stosunku pracy i stosunków pokrewnych",
                                        _parent._form.parent.wizard
                                    );
                    }
                    // Ends case "139". It passes the same 23 arguments as case "77", slot for
                    // slot, so a slot added to one should be added to the other at the same
                    // position.
                    break;
                // Wizard_SubWizardKUPPraca takes 13 arguments in this order. First come four flags
                // specific to this cost field, then the P_78_Bilety amount and three labelled
                // PIT-11 amounts (poz. 30, 37 and 44). After those come the read-only ZG and P_78
                // amounts, then two taxpayer flags and the wizard. P_78_Bilety uses the wrapper
                // overload without a label string, which is how an amount with no source box is
                // passed. P_78_2umowy and P_78_Dojazd take help from static PIT_36 members, while
                // the trailing flags take it from instance members of _parent.
                case "78":
                    {
                        // Employment costs for the taxpayer. This sub-step binds only P_59 and
                        // P_65 of the four taxpayer flags. P_78_Rozlaka and P_78_BiletyImienne are
                        // passed without a validator or help.
                        subwizard = new Model.WizardsWizard.Wizard_SubWizardKUPPraca(
                                        new BoolWrapper(() => _parent.P_78_2umowy, value => _parent.P_78_2umowy = value, _parent.P_78_2umowy_Validate, PIT_36._field_p_78_2umowy.Help),
                                        new BoolWrapper(() => _parent.P_78_Dojazd, value => _parent.P_78_Dojazd = value, _parent.P_78_Dojazd_Validate, PIT_36._field_p_78_Dojazd.Help),
                                        new BoolWrapper(() => _parent.P_78_Rozlaka, value => _parent.P_78_Rozlaka = value),
                                        new BoolWrapper(() => _parent.P_78_BiletyImienne, value => _parent.P_78_BiletyImienne = value),
                                        new NullableDecimalWrapper(() => _parent.P_78_Bilety, value => _parent.P_78_Bilety = value, () => _parent._p_78_Bilety_user, value => _parent._p_78_Bilety_user = value, _parent.P_78_Bilety_Validate, PIT_36._field_p_78_Bilety.Help),
                                        new NullableDecimalWrapper(() => _parent.P_78_zPIT11, value => _parent.P_78_zPIT11 = value, () => _parent._p_78_zPIT11_user, value => _parent._p_78_zPIT11_user = value, " (PIT-11 poz. 30)", _parent.P_78_zPIT11_Validate, PIT_36._field_p_78_zPIT11.Help),
                                        new NullableDecimalWrapper(() => _parent.P_78_zPIT11_26, value => _parent.P_78_zPIT11_26 = value, () => _parent._p_78_zPIT11_26_user, value => _parent._p_78_zPIT11_26_user = value, " (PIT-11 poz. 37)", _parent.P_78_zPIT11_26_Validate, PIT_36._field_p_78_zPIT11_26.Help),
                                        new NullableDecimalWrapper(() => _parent.P_78_zPIT11_E, value => _parent.P_78_zPIT11_E = value, () => _parent._p_78_zPIT11_E_user, value => _parent._p_78_zPIT11_E_user = value, " (PIT-11 poz. 44)", _parent.P_78_zPIT11_E_Validate, PIT_36._field_p_78_zPIT11_E.Help),
                                        new NullableDecimalWrapperRead(() => _parent.P_78_zPITZG),
                                        new NullableDecimalWrapperRead(() => _parent.P_78, _parent.P_78_Validate, _parent._field_p_78_Help),

                                        new BoolWrapper(() => _parent.P_59, value => _parent.P_59 = value, _parent.P_59_Validate, _parent._field_p_59_Help),
                                        new BoolWrapper(() => _parent.P_65, value => _parent.P_65 = value, _parent.P_65_Validate, _parent._field_p_65_Help),
                                        _parent._form.parent.wizard
                                    );
                    }
                    // Ends case "78". No Rodzaj value is passed to Wizard_SubWizardKUPPraca. Which
                    // person the step covers follows only from the P_78 or P_140 properties and
                    // the flags it is given.
                    break;
                // Its flags and amounts take help from their own PIT_36._field_p_140_* members
                // rather than sharing those of the P_78 fields. So the help text shown for the two
                // people comes from separate members. P_140_Rozlaka and P_140_BiletyImienne are
                // passed without a validator or help, the same as their P_78 twins. The read-only
                // P_140 total carries both a validator and help.
                case "140":
                    {
                        // Spouse counterpart of case "78". It has the same slot order, with the
                        // P_140 fields and the spouse flags P_60 and P_66.
                        subwizard = new Model.WizardsWizard.Wizard_SubWizardKUPPraca(
                                        new BoolWrapper(() => _parent.P_140_2umowy, value => _parent.P_140_2umowy = value, _parent.P_140_2umowy_Validate, PIT_36._field_p_140_2umowy.Help),
                                        new BoolWrapper(() => _parent.P_140_Dojazd, value => _parent.P_140_Dojazd = value, _parent.P_140_Dojazd_Validate, PIT_36._field_p_140_Dojazd.Help),
                                        new BoolWrapper(() => _parent.P_140_Rozlaka, value => _parent.P_140_Rozlaka = value),
                                        new BoolWrapper(() => _parent.P_140_BiletyImienne, value => _parent.P_140_BiletyImienne = value),
                                        new NullableDecimalWrapper(() => _parent.P_140_Bilety, value => _parent.P_140_Bilety = value, () => _parent._p_140_Bilety_user, value => _parent._p_140_Bilety_user = value, _parent.P_140_Bilety_Validate, PIT_36._field_p_140_Bilety.Help),
                                        new NullableDecimalWrapper(() => _parent.P_140_zPIT11, value => _parent.P_140_zPIT11 = value, () => _parent._p_140_zPIT11_user, value => _parent._p_140_zPIT11_user = value, " (PIT-11 poz. 30)", _parent.P_140_zPIT11_Validate, PIT_36._field_p_140_zPIT11.Help),
                                        new NullableDecimalWrapper(() => _parent.P_140_zPIT11_26, value => _parent.P_140_zPIT11_26 = value, () => _parent._p_140_zPIT11_26_user, value => _parent._p_140_zPIT11_26_user = value, " (PIT-11 poz. 37)", _parent.P_140_zPIT11_26_Validate, PIT_36._field_p_140_zPIT11_26.Help),
                                        new NullableDecimalWrapper(() => _parent.P_140_zPIT11_E, value => _parent.P_140_zPIT11_E = value, () => _parent._p_140_zPIT11_E_user, value => _parent._p_140_zPIT11_E_user = value, " (PIT-11 poz. 44)", _parent.P_140_zPIT11_E_Validate, PIT_36._field_p_140_zPIT11_E.Help),
                                        new NullableDecimalWrapperRead(() => _parent.P_140_zPITZG),
                                        new NullableDecimalWrapperRead(() => _parent.P_140, _parent.P_140_Validate, _parent._field_p_140_Help),

                                        new BoolWrapper(() => _parent.P_60, value => _parent.P_60 = value, _parent.P_60_Validate, _parent._field_p_60_Help),
                                        new BoolWrapper(() => _parent.P_66, value => _parent.P_66 = value, _parent.P_66_Validate, _parent._field_p_66_Help),
                                        _parent._form.parent.wizard
                                    );
                    }
                    // Ends case "140". The two employment cost cases pass the same 13 arguments in
                    // the same order. Keeping them in step means adding any new slot to both at
                    // the same position.
                    break;
                // The step gathers three PIT-11 amounts (poz. 33, 40 and 47) and shows the P_81
                // total read-only with a validator and help. Unlike the income and cost steps, it
                // has no ZG input and no description string. Of the taxpayer flags it binds only
                // P_59 and P_65, the same pair that the employment cost step and the contract
                // steps take.
                case "81":
                    {
                        // Tax withheld on employment for the taxpayer. The Rodzaj value sits
                        // between the read-only total and the flags. That is a different position
                        // from the income sub-steps, so do not copy argument order from one
                        // constructor to another.
                        subwizard = new Model.WizardsWizard.Wizard_SubWizardPodatekPraca(
                                        new NullableDecimalWrapper(() => _parent.P_81_zPIT11, value => _parent.P_81_zPIT11 = value, () => _parent._p_81_zPIT11_user, value => _parent._p_81_zPIT11_user = value, " (PIT-11 poz. 33)", _parent.P_81_zPIT11_Validate, PIT_36._field_p_81_zPIT11.Help),
                                        new NullableDecimalWrapper(() => _parent.P_81_zPIT11_26, value => _parent.P_81_zPIT11_26 = value, () => _parent._p_81_zPIT11_26_user, value => _parent._p_81_zPIT11_26_user = value, " (PIT-11 poz. 40)", _parent.P_81_zPIT11_26_Validate, PIT_36._field_p_81_zPIT11_26.Help),
                                        new NullableDecimalWrapper(() => _parent.P_81_zPIT11_E, value => _parent.P_81_zPIT11_E = value, () => _parent._p_81_zPIT11_E_user, value => _parent._p_81_zPIT11_E_user = value, " (PIT-11 poz. 47)", _parent.P_81_zPIT11_E_Validate, PIT_36._field_p_81_zPIT11_E.Help),
                                        new NullableDecimalWrapperRead(() => _parent.P_81, _parent.P_81_Validate, PIT_36._field_p_81.Help),
                                        Rodzaj.Melsarel,
                                        new BoolWrapper(() => _parent.P_59, value => _parent.P_59 = value, _parent.P_59_Validate, _parent._field_p_59_Help),
                                        new BoolWrapper(() => _parent.P_65, value => _parent.P_65 = value, _parent.P_65_Validate, _parent._field_p_65_Help),
                                        _parent._form.parent.wizard
                                    );
                    }
                    // Ends case "81" after eight arguments: three amounts, the total, Rodzaj, two
                    // flags and the wizard.
                    break;
                // Its three labels repeat those of case "81" word for word, so the box text alone
                // does not show whose amounts are being entered. Only the P_143 properties,
                // Rodzaj.Malzonek and the flags P_60 and P_66 do.
                case "143":
                    {
                        // Spouse counterpart of case "81". It uses the P_143 fields,
                        // Rodzaj.Malzonek and the flags P_60 and P_66.
                        subwizard = new Model.WizardsWizard.Wizard_SubWizardPodatekPraca(
                                        new NullableDecimalWrapper(() => _parent.P_143_zPIT11, value => _parent.P_143_zPIT11 = value, () => _parent._p_143_zPIT11_user, value => _parent._p_143_zPIT11_user = value, " (PIT-11 poz. 33)", _parent.P_143_zPIT11_Validate, PIT_36._field_p_143_zPIT11.Help),
                                        new NullableDecimalWrapper(() => _parent.P_143_zPIT11_26, value => _parent.P_143_zPIT11_26 = value, () => _parent._p_143_zPIT11_26_user, value => _parent._p_143_zPIT11_26_user = value, " (PIT-11 poz. 40)", _parent.P_143_zPIT11_26_Validate, PIT_36._field_p_143_zPIT11_26.Help),
                                        new NullableDecimalWrapper(() => _parent.P_143_zPIT11_E, value => _parent.P_143_zPIT11_E = value, () => _parent._p_143_zPIT11_E_user, value => _parent._p_143_zPIT11_E_user = value, " (PIT-11 poz. 47)", _parent.P_143_zPIT11_E_Validate, PIT_36._field_p_143_zPIT11_E.Help),
                                        new NullableDecimalWrapperRead(() => _parent.P_143, _parent.P_143_Validate, PIT_36._field_p_143.Help),
                                        Rodzaj.Malzonek,
                                        new BoolWrapper(() => _parent.P_60, value => _parent.P_60 = value, _parent.P_60_Validate, _parent._field_p_60_Help),
                                        new BoolWrapper(() => _parent.P_66, value => _parent.P_66 = value, _parent.P_66_Validate, _parent._field_p_66_Help),
                                        _parent._form.parent.wizard
                                    );
                    }
                    // Ends case "143". It places Rodzaj at the same fifth position as case "81",
                    // so the two calls have the same shape.
                    break;
                // The flag's third argument is a box-label string like those on the amounts, given
                // where other flags take a validator, so BoolWrapper has an overload that accepts
                // it. That label lists poz. 34, 41 and 48, the boxes named on this step's three
                // amounts P_82_zPIT11, P_82_zPIT11_26 and P_82_zPIT11_Ez. After the Ez amount
                // comes a null slot, then the read-only P_67_s3a and the P_82 total. P_82 carries
                // help but no validator. Wizard_SubWizardPrzychodyPracaAutorskie takes 13
                // arguments, with Rodzaj second to last.
                case "82":
                    {
                        // Author's-rights income. The P_83_Autorskie flag comes first, and case
                        // "83" binds the same property again. Ticking it in either sub-step
                        // changes the value the other one sees.
                        subwizard = new Model.WizardsWizard.Wizard_SubWizardPrzychodyPracaAutorskie(
                                        new BoolWrapper(() => _parent.P_83_Autorskie, value => _parent.P_83_Autorskie = value, " (PIT-11 poz. 34, 41, 48)"),
                                        new NullableDecimalWrapper(() => _parent.P_82_zPIT11, value => _parent.P_82_zPIT11 = value, () => _parent._p_82_zPIT11_user, value => _parent._p_82_zPIT11_user = value, " (PIT-11 poz. 34)", _parent.P_82_zPIT11_Validate, PIT_36._field_p_82_zPIT11.Help),

                                        new BoolWrapper(() => _parent.P_59, value => _parent.P_59 = value, _parent.P_59_Validate, _parent._field_p_59_Help),
                                        new BoolWrapper(() => _parent.P_61, value => _parent.P_61 = value, _parent.P_61_Validate, _parent._field_p_61_Help),
                                        new BoolWrapper(() => _parent.P_63, value => _parent.P_63 = value, _parent.P_63_Validate, _parent._field_p_63_Help),
                                        new BoolWrapper(() => _parent.P_65, value => _parent.P_65 = value, _parent.P_65_Validate, _parent._field_p_65_Help),

                                        new NullableDecimalWrapper(() => _parent.P_82_zPIT11_26, value => _parent.P_82_zPIT11_26 = value, () => _parent._p_82_zPIT11_26_user, value => _parent._p_82_zPIT11_26_user = value, " (PIT-11 poz. 41)", _parent.P_82_zPIT11_26_Validate, PIT_36._field_p_82_zPIT11_26.Help),
                                        new NullableDecimalWrapper(() => _parent.P_82_zPIT11_Ez, value => _parent.P_82_zPIT11_Ez = value, () => _parent._p_82_zPIT11_Ez_user, value => _parent._p_82_zPIT11_Ez_user = value, " (PIT-11 poz. 48)", _parent.P_82_zPIT11_Ez_Validate, _parent._field_p_82_zPIT11_Ez_Help),
                                        null,
                                        new NullableDecimalWrapperRead(() => _parent.P_67_s3a),
                                        new NullableDecimalWrapperRead(() => _parent.P_82, PIT_36._field_p_82.Help),

                                        Rodzaj.Melsarel,

                                        _parent._form.parent.wizard
                                    );
                    }
                    // Ends case "82". Its flag slots 3 to 6 bind all four taxpayer flags. The cost
                    // step in case "83" binds only P_59 and P_65 next to the shared P_83_Autorskie
                    // flag.
                    break;
                // It reads P_68_s3a where case "82" reads P_67_s3a, and its read-only P_144 total
                // carries a validator as well as help. The flag slots take P_60, P_62, P_64 and
                // P_66 in the order that case "82" uses for P_59 to P_65. The flag label string is
                // the same text as in case "82".
                case "144":
                    {
                        // Spouse counterpart of case "82". It shares P_145_Autorskie with case
                        // "145" in the same way.
                        subwizard = new Model.WizardsWizard.Wizard_SubWizardPrzychodyPracaAutorskie(
                                        new BoolWrapper(() => _parent.P_145_Autorskie, value => _parent.P_145_Autorskie = value, " (PIT-11 poz. 34, 41, 48)"),
                                        new NullableDecimalWrapper(() => _parent.P_144_zPIT11, value => _parent.P_144_zPIT11 = value, () => _parent._p_144_zPIT11_user, value => _parent._p_144_zPIT11_user = value, " (PIT-11 poz. 34)", _parent.P_144_zPIT11_Validate, PIT_36._field_p_144_zPIT11.Help),

                                        new BoolWrapper(() => _parent.P_60, value => _parent.P_60 = value, _parent.P_60_Validate, _parent._field_p_60_Help),
                                        new BoolWrapper(() => _parent.P_62, value => _parent.P_62 = value, _parent.P_62_Validate, _parent._field_p_62_Help),
                                        new BoolWrapper(() => _parent.P_64, value => _parent.P_64 = value, _parent.P_64_Validate, _parent._field_p_64_Help),
                                        new BoolWrapper(() => _parent.P_66, value => _parent.P_66 = value, _parent.P_66_Validate, _parent._field_p_66_Help),

                                        new NullableDecimalWrapper(() => _parent.P_144_zPIT11_26, value => _parent.P_144_zPIT11_26 = value, () => _parent._p_144_zPIT11_26_user, value => _parent._p_144_zPIT11_26_user = value, " (PIT-11 poz. 41)", _parent.P_144_zPIT11_26_Validate, PIT_36._field_p_144_zPIT11_26.Help),
                                        new NullableDecimalWrapper(() => _parent.P_144_zPIT11_Ez, value => _parent.P_144_zPIT11_Ez = value, () => _parent._p_144_zPIT11_Ez_user, value => _parent._p_144_zPIT11_Ez_user = value, " (PIT-11 poz. 48)", _parent.P_144_zPIT11_Ez_Validate, _parent._field_p_144_zPIT11_Ez_Help),
                                        null,
                                        new NullableDecimalWrapperRead(() => _parent.P_68_s3a),
                                        new NullableDecimalWrapperRead(() => _parent.P_144, _parent.P_144_Validate, PIT_36._field_p_144.Help),

                                        Rodzaj.Malzonek,

                                        _parent._form.parent.wizard
                                    );
                    }
                    // Ends case "144", which also passes 13 arguments and puts Rodzaj.Malzonek
                    // where case "82" puts Rodzaj.Melsarel.
                    break;
                // Wizard_SubWizardKUPPracaAutorskie takes ten arguments. They are three labelled
                // PIT-11 amounts (poz. 35, 42 and 49), the two unlabelled amounts, the read-only
                // P_83 total, the shared P_83_Autorskie flag, P_59, P_65 and the wizard. The
                // shared flag is seventh here but first in case "82", so the same property sits at
                // a different position in each constructor. No Rodzaj is passed to this
                // constructor.
                case "83":
                    {
                        // Author's-rights costs. The P_83_UbezpSpol and P_83_Udokumentowane
                        // amounts carry no source-form label, so the user types them in rather
                        // than copying them from a PIT-11 box. The total P_83 is passed without a
                        // validator, unlike P_145 in the spouse case.
                        subwizard = new Model.WizardsWizard.Wizard_SubWizardKUPPracaAutorskie(
                                        new NullableDecimalWrapper(() => _parent.P_83_zPIT11, value => _parent.P_83_zPIT11 = value, () => _parent._p_83_zPIT11_user, value => _parent._p_83_zPIT11_user = value, " (PIT-11 poz. 35)", _parent.P_83_zPIT11_Validate, PIT_36._field_p_83_zPIT11.Help),
                                        new NullableDecimalWrapper(() => _parent.P_83_zPIT11_26, value => _parent.P_83_zPIT11_26 = value, () => _parent._p_83_zPIT11_26_user, value => _parent._p_83_zPIT11_26_user = value, " (PIT-11 poz. 42)", _parent.P_83_zPIT11_26_Validate, PIT_36._field_p_83_zPIT11_26.Help),
                                        new NullableDecimalWrapper(() => _parent.P_83_zPIT11_E, value => _parent.P_83_zPIT11_E = value, () => _parent._p_83_zPIT11_E_user, value => _parent._p_83_zPIT11_E_user = value, " (PIT-11 poz. 49)", _parent.P_83_zPIT11_E_Validate, PIT_36._field_p_83_zPIT11_E.Help),
                                        new NullableDecimalWrapper(() => _parent.P_83_UbezpSpol, value => _parent.P_83_UbezpSpol = value, () => _parent._p_83_UbezpSpol_user, value => _parent._p_83_UbezpSpol_user = value, _parent.P_83_UbezpSpol_Validate),
                                        new NullableDecimalWrapper(() => _parent.P_83_Udokumentowane, value => _parent.P_83_Udokumentowane = value, () => _parent._p_83_Udokumentowane_user, value => _parent._p_83_Udokumentowane_user = value, _parent.P_83_Udokumentowane_Validate),
                                        new NullableDecimalWrapperRead(() => _parent.P_83),

                                        new BoolWrapper(() => _parent.P_83_Autorskie, value => _parent.P_83_Autorskie = value, " (PIT-11 poz. 34, 41, 48)"),
                                        new BoolWrapper(() => _parent.P_59, value => _parent.P_59 = value, _parent.P_59_Validate, _parent._field_p_59_Help),
                                        new BoolWrapper(() => _parent.P_65, value => _parent.P_65 = value, _parent.P_65_Validate, _parent._field_p_65_Help),
                                        _parent._form.parent.wizard
                                    );
                    }
                    // Ends case "83". Because P_83_Autorskie is wrapped both here and in case
                    // "82", whichever step sets it last decides the value that both steps read.
                    break;
                // As in case "83", no Rodzaj is passed. The P_145 properties and the flags P_60
                // and P_66 are what make this the spouse's version. P_145_UbezpSpol and
                // P_145_Udokumentowane are also unlabelled, like their P_83 twins.
                case "145":
                    {
                        // Spouse counterpart of case "83". It uses the same slot order, with the
                        // P_145 fields and P_145_Autorskie.
                        subwizard = new Model.WizardsWizard.Wizard_SubWizardKUPPracaAutorskie(
                                        new NullableDecimalWrapper(() => _parent.P_145_zPIT11, value => _parent.P_145_zPIT11 = value, () => _parent._p_145_zPIT11_user, value => _parent._p_145_zPIT11_user = value, " (PIT-11 poz. 35)", _parent.P_145_zPIT11_Validate, PIT_36._field_p_145_zPIT11.Help),
                                        new NullableDecimalWrapper(() => _parent.P_145_zPIT11_26, value => _parent.P_145_zPIT11_26 = value, () => _parent._p_145_zPIT11_26_user, value => _parent._p_145_zPIT11_26_user = value, " (PIT-11 poz. 42)", _parent.P_145_zPIT11_26_Validate, PIT_36._field_p_145_zPIT11_26.Help),
                                        new NullableDecimalWrapper(() => _parent.P_145_zPIT11_E, value => _parent.P_145_zPIT11_E = value, () => _parent._p_145_zPIT11_E_user, value => _parent._p_145_zPIT11_E_user = value, " (PIT-11 poz. 49)", _parent.P_145_zPIT11_E_Validate, PIT_36._field_p_145_zPIT11_E.Help),
                                        new NullableDecimalWrapper(() => _parent.P_145_UbezpSpol, value => _parent.P_145_UbezpSpol = value, () => _parent._p_145_UbezpSpol_user, value => _parent._p_145_UbezpSpol_user = value, _parent.P_145_UbezpSpol_Validate),
                                        new NullableDecimalWrapper(() => _parent.P_145_Udokumentowane, value => _parent.P_145_Udokumentowane = value, () => _parent._p_145_Udokumentowane_user, value => _parent._p_145_Udokumentowane_user = value, _parent.P_145_Udokumentowane_Validate),
                                        new NullableDecimalWrapperRead(() => _parent.P_145, _parent.P_145_Validate),

                                        new BoolWrapper(() => _parent.P_145_Autorskie, value => _parent.P_145_Autorskie = value, " (PIT-11 poz. 34, 41, 48)"),
                                        new BoolWrapper(() => _parent.P_60, value => _parent.P_60 = value, _parent.P_60_Validate, _parent._field_p_60_Help),
                                        new BoolWrapper(() => _parent.P_66, value => _parent.P_66 = value, _parent.P_66_Validate, _parent._field_p_66_Help),
                                        _parent._form.parent.wizard
                                    );
                    }
                    // Ends case "145" after the same ten arguments in the same order as case "83".
                    break;
                // Both flags use the BoolWrapper overload with a getter, a setter and help only,
                // so they carry no validator and no label. The two amounts are labelled poz. 57
                // and poz. 37 of PIT-40A/11A. The P_86 total is read-only with a validator and
                // help. None of the flags P_59 to P_65 is bound, and
                // Wizard_SubWizardPodatekRentyEmerytury takes just seven arguments.
                case "86":
                    {
                        // Pension tax. Each "rozlicza" flag sits right before the amount it goes
                        // with, one pair for PIT-40A and one for PIT-11A. Keep each flag next to
                        // its amount.
                        subwizard = new Model.WizardsWizard.Wizard_SubWizardPodatekRentyEmerytury(
                                        new BoolWrapper(() => _parent.P_86_rozlicza_PIT40A, value => _parent.P_86_rozlicza_PIT40A = value, PIT_36._field_p_86_rozlicza_PIT40A.Help),
                                        new NullableDecimalWrapper(() => _parent.P_86_zPIT40A, value => _parent.P_86_zPIT40A = value, () => _parent._p_86_zPIT40A_user, value => _parent._p_86_zPIT40A_user = value, " (PIT-40A/11A poz. 57)", _parent.P_86_zPIT40A_Validate, PIT_36._field_p_86_zPIT40A.Help),
                                        new BoolWrapper(() => _parent.P_86_rozlicza_PIT11A, value => _parent.P_86_rozlicza_PIT11A = value, PIT_36._field_p_86_rozlicza_PIT11A.Help),
                                        new NullableDecimalWrapper(() => _parent.P_86_zPIT11A, value => _parent.P_86_zPIT11A = value, () => _parent._p_86_zPIT11A_user, value => _parent._p_86_zPIT11A_user = value, " (PIT-40A/11A poz. 37)", _parent.P_86_zPIT11A_Validate, PIT_36._field_p_86_zPIT11A.Help),
                                        new NullableDecimalWrapperRead(() => _parent.P_86, _parent.P_86_Validate, PIT_36._field_p_86.Help),
                                        Rodzaj.Melsarel,
                                        _parent._form.parent.wizard
                                    );
                    }
                    // Ends case "86". This case and case "148" are the only ones in the switch
                    // that bind the rozlicza flags.
                    break;
                // Its labels are the same poz. 57 and poz. 37 as in case "86". Its two flags take
                // help from their own PIT_36._field_p_148_rozlicza_* members.
                case "148":
                    {
                        // Spouse counterpart of case "86". It uses the P_148 fields and
                        // Rodzaj.Malzonek.
                        subwizard = new Model.WizardsWizard.Wizard_SubWizardPodatekRentyEmerytury(
                                        new BoolWrapper(() => _parent.P_148_rozlicza_PIT40A, value => _parent.P_148_rozlicza_PIT40A = value, PIT_36._field_p_148_rozlicza_PIT40A.Help),
                                        new NullableDecimalWrapper(() => _parent.P_148_zPIT40A, value => _parent.P_148_zPIT40A = value, () => _parent._p_148_zPIT40A_user, value => _parent._p_148_zPIT40A_user = value, " (PIT-40A/11A poz. 57)", _parent.P_148_zPIT40A_Validate, PIT_36._field_p_148_zPIT40A.Help),
                                        new BoolWrapper(() => _parent.P_148_rozlicza_PIT11A, value => _parent.P_148_rozlicza_PIT11A = value, PIT_36._field_p_148_rozlicza_PIT11A.Help),
                                        new NullableDecimalWrapper(() => _parent.P_148_zPIT11A, value => _parent.P_148_zPIT11A = value, () => _parent._p_148_zPIT11A_user, value => _parent._p_148_zPIT11A_user = value, " (PIT-40A/11A poz. 37)", _parent.P_148_zPIT11A_Validate, PIT_36._field_p_148_zPIT11A.Help),
                                        new NullableDecimalWrapperRead(() => _parent.P_148, _parent.P_148_Validate, PIT_36._field_p_148.Help),
                                        Rodzaj.Malzonek,
                                        _parent._form.parent.wizard
                                    );
                    }
                    // Ends case "148" after the same seven arguments in the same order as case
                    // "86".
                    break;
                // The two sources P_87_zPITB and P_87_zPITZG are read-only, so this step shows
                // them but cannot change them. The P_75_recznie flag, the unlabelled
                // P_75_recznieKwota amount and the read-only P_75_s3 form a group keyed on 75, not
                // on the 87 of the clicked field. Case "149" uses 76 in the same three slots. P_87
                // has a validator but no help, and no amount here carries a box label.
                case "87":
                    {
                        // Business income for the taxpayer. Unlike most cases, the final amount
                        // P_87 is passed as a writable NullableDecimalWrapper rather than a
                        // read-only one, so the sub-step can set it directly. The flags start at
                        // P_61 because P_59 is not bound here.
                        subwizard = new Model.WizardsWizard.Wizard_SubWizardPrzychodyDzialalnosc(
                                        new NullableDecimalWrapperRead(() => _parent.P_87_zPITB),
                                        new NullableDecimalWrapperRead(() => _parent.P_87_zPITZG),
                                        new BoolWrapper(() => _parent.P_61, value => _parent.P_61 = value, _parent.P_61_Validate, _parent._field_p_61_Help),
                                        new BoolWrapper(() => _parent.P_63, value => _parent.P_63 = value, _parent.P_63_Validate, _parent._field_p_63_Help),
                                        new BoolWrapper(() => _parent.P_65, value => _parent.P_65 = value, _parent.P_65_Validate, _parent._field_p_65_Help),
                                        new BoolWrapper(() => _parent.P_75_recznie, value => _parent.P_75_recznie = value),
                                        new NullableDecimalWrapper(() => _parent.P_75_recznieKwota, value => _parent.P_75_recznieKwota = value, () => _parent._p_75_recznieKwota_user, value => _parent._p_75_recznieKwota_user = value, _parent.P_75_recznieKwota_Validate),
                                        new NullableDecimalWrapperRead(() => _parent.P_75_s3),
                                        new NullableDecimalWrapper(() => _parent.P_87, value => _parent.P_87 = value, () => _parent._p_87_user, value => _parent._p_87_user = value, _parent.P_87_Validate),

                                        Rodzaj.Melsarel,
                                        _parent._form.parent.wizard
                                    );
                    }
                    // Ends case "87". Its 11 arguments are matched slot for slot by case "149".
                    break;
                // Its flags P_62, P_64 and P_66 stand where case "87" has P_61, P_63 and P_65.
                // This follows the taxpayer and spouse numbering of case "139". P_149 is writable
                // here too, with a validator but no help.
                case "149":
                    {
                        // Spouse counterpart of case "87". It uses the P_149 fields, the P_76 pair
                        // and Rodzaj.Malzonek.
                        subwizard = new Model.WizardsWizard.Wizard_SubWizardPrzychodyDzialalnosc(
                                        new NullableDecimalWrapperRead(() => _parent.P_149_zPITB),
                                        new NullableDecimalWrapperRead(() => _parent.P_149_zPITZG),
                                        new BoolWrapper(() => _parent.P_62, value => _parent.P_62 = value, _parent.P_62_Validate, _parent._field_p_62_Help),
                                        new BoolWrapper(() => _parent.P_64, value => _parent.P_64 = value, _parent.P_64_Validate, _parent._field_p_64_Help),
                                        new BoolWrapper(() => _parent.P_66, value => _parent.P_66 = value, _parent.P_66_Validate, _parent._field_p_66_Help),
                                        new BoolWrapper(() => _parent.P_76_recznie, value => _parent.P_76_recznie = value),
                                        new NullableDecimalWrapper(() => _parent.P_76_recznieKwota, value => _parent.P_76_recznieKwota = value, () => _parent._p_76_recznieKwota_user, value => _parent._p_76_recznieKwota_user = value, _parent.P_76_recznieKwota_Validate),
                                        new NullableDecimalWrapperRead(() => _parent.P_76_s3),
                                        new NullableDecimalWrapper(() => _parent.P_149, value => _parent.P_149 = value, () => _parent._p_149_user, value => _parent._p_149_user = value, _parent.P_149_Validate),

                                        Rodzaj.Malzonek,
                                        _parent._form.parent.wizard
                                    );
                    }
                    // Ends case "149". Neither business income step binds its person's first flag,
                    // P_59 or P_60.
                    break;
                // Wizard_SubWizardPodatekNaleznyZaplacony takes 40 arguments in this order. First
                // come the EnumWrapper over P_91sposob, twelve amounts P_310dg to P_315dg and
                // P_334dg to P_339dg, and four repeats. Then come the read-only P_91 total, the
                // P_310_KopiujDG flag, and twelve amounts P_328dg to P_333dg and P_355dg to
                // P_360dg. Last come the flag again with five amounts ending in P_361dg, then
                // Rodzaj, a description and the wizard. P_361dg is bound only once. No amount has
                // a label or help, and the EnumWrapper gets only a getter and setter.
                case "91":
                    {
                        // Business tax due and tax paid. Some properties are bound twice on
                        // purpose: P_312dg, P_315dg, P_336dg and P_339dg appear in the first block
                        // and again after it. The P_310_KopiujDG flag likewise appears in two
                        // places, and P_330dg, P_333dg, P_357dg and P_360dg appear in the last
                        // block as well. Because the duplicate slots wrap the same property, an
                        // edit in one slot shows up in the other. Removing one of them shifts
                        // every later argument into the wrong slot.
                        subwizard = new Model.WizardsWizard.Wizard_SubWizardPodatekNaleznyZaplacony(
                                        new EnumWrapper<MiesięczneKwartalneOptional>(() => _parent.P_91sposob, value => _parent.P_91sposob = value),
                                        new NullableDecimalWrapper(() => _parent.P_310dg, value => _parent.P_310dg = value, () => _parent._p_310dg_user, value => _parent._p_310dg_user = value, _parent.P_310dg_Validate),
                                        new NullableDecimalWrapper(() => _parent.P_311dg, value => _parent.P_311dg = value, () => _parent._p_311dg_user, value => _parent._p_311dg_user = value, _parent.P_311dg_Validate),
                                        new NullableDecimalWrapper(() => _parent.P_312dg, value => _parent.P_312dg = value, () => _parent._p_312dg_user, value => _parent._p_312dg_user = value, _parent.P_312dg_Validate),
                                        new NullableDecimalWrapper(() => _parent.P_313dg, value => _parent.P_313dg = value, () => _parent._p_313dg_user, value => _parent._p_313dg_user = value, _parent.P_313dg_Validate),
                                        new NullableDecimalWrapper(() => _parent.P_314dg, value => _parent.P_314dg = value, () => _parent._p_314dg_user, value => _parent._p_314dg_user = value, _parent.P_314dg_Validate),
                                        new NullableDecimalWrapper(() => _parent.P_315dg, value => _parent.P_315dg = value, () => _parent._p_315dg_user, value => _parent._p_315dg_user = value, _parent.P_315dg_Validate),
                                        new NullableDecimalWrapper(() => _parent.P_334dg, value => _parent.P_334dg = value, () => _parent._p_334dg_user, value => _parent._p_334dg_user = value, _parent.P_334dg_Validate),
                                        new NullableDecimalWrapper(() => _parent.P_335dg, value => _parent.P_335dg = value, () => _parent._p_335dg_user, value => _parent._p_335dg_user = value, _parent.P_335dg_Validate),
                                        new NullableDecimalWrapper(() => _parent.P_336dg, value => _parent.P_336dg = value, () => _parent._p_336dg_user, value => _parent._p_336dg_user = value, _parent.P_336dg_Validate),
                                        new NullableDecimalWrapper(() => _parent.P_337dg, value => _parent.P_337dg = value, () => _parent._p_337dg_user, value => _parent._p_337dg_user = value, _parent.P_337dg_Validate),
                                        new NullableDecimalWrapper(() => _parent.P_338dg, value => _parent.P_338dg = value, () => _parent._p_338dg_user, value => _parent._p_338dg_user = value, _parent.P_338dg_Validate),
                                        new NullableDecimalWrapper(() => _parent.P_339dg, value => _parent.P_339dg = value, () => _parent._p_339dg_user, value => _parent._p_339dg_user = value, _parent.P_339dg_Validate),

                                        new NullableDecimalWrapper(() => _parent.P_312dg, value => _parent.P_312dg = value, () => _parent._p_312dg_user, value => _parent._p_312dg_user = value, _parent.P_312dg_Validate),
                                        new NullableDecimalWrapper(() => _parent.P_315dg, value => _parent.P_315dg = value, () => _parent._p_315dg_user, value => _parent._p_315dg_user = value, _parent.P_315dg_Validate),
                                        new NullableDecimalWrapper(() => _parent.P_336dg, value => _parent.P_336dg = value, () => _parent._p_336dg_user, value => _parent._p_336dg_user = value, _parent.P_336dg_Validate),
                                        new NullableDecimalWrapper(() => _parent.P_339dg, value => _parent.P_339dg = value, () => _parent._p_339dg_user, value => _parent._p_339dg_user = value, _parent.P_339dg_Validate),
                                        new NullableDecimalWrapperRead(() => _parent.P_91, _parent.P_91_Validate),
                                        new BoolWrapper(() => _parent.P_310_KopiujDG, value => _parent.P_310_KopiujDG = value),

                                        new NullableDecimalWrapper(() => _parent.P_328dg, value => _parent.P_328dg = value, () => _parent._p_328dg_user, value => _parent._p_328dg_user = value, _parent.P_328dg_Validate),
                                        new NullableDecimalWrapper(() => _parent.P_329dg, value => _parent.P_329dg = value, () => _parent._p_329dg_user, value => _parent._p_329dg_user = value, _parent.P_329dg_Validate),
                                        new NullableDecimalWrapper(() => _parent.P_330dg, value => _parent.P_330dg = value, () => _parent._p_330dg_user, value => _parent._p_330dg_user = value, _parent.P_330dg_Validate),
                                        new NullableDecimalWrapper(() => _parent.P_331dg, value => _parent.P_331dg = value, () => _parent._p_331dg_user, value => _parent._p_331dg_user = value, _parent.P_331dg_Validate),
                                        new NullableDecimalWrapper(() => _parent.P_332dg, value => _parent.P_332dg = value, () => _parent._p_332dg_user, value => _parent._p_332dg_user = value, _parent.P_332dg_Validate),
                                        new NullableDecimalWrapper(() => _parent.P_333dg, value => _parent.P_333dg = value, () => _parent._p_333dg_user, value => _parent._p_333dg_user = value, _parent.P_333dg_Validate),
                                        new NullableDecimalWrapper(() => _parent.P_355dg, value => _parent.P_355dg = value, () => _parent._p_355dg_user, value => _parent._p_355dg_user = value, _parent.P_355dg_Validate),
                                        new NullableDecimalWrapper(() => _parent.P_356dg, value => _parent.P_356dg = value, () => _parent._p_356dg_user, value => _parent._p_356dg_user = value, _parent.P_356dg_Validate),
                                        new NullableDecimalWrapper(() => _parent.P_357dg, value => _parent.P_357dg = value, () => _parent._p_357dg_user, value => _parent._p_357dg_user = value, _parent.P_357dg_Validate),
                                        new NullableDecimalWrapper(() => _parent.P_358dg, value => _parent.P_358dg = value, () => _parent._p_358dg_user, value => _parent._p_358dg_user = value, _parent.P_358dg_Validate),
                                        new NullableDecimalWrapper(() => _parent.P_359dg, value => _parent.P_359dg = value, () => _parent._p_359dg_user, value => _parent._p_359dg_user = value, _parent.P_359dg_Validate),
                                        new NullableDecimalWrapper(() => _parent.P_360dg, value => _parent.P_360dg = value, () => _parent._p_360dg_user, value => _parent._p_360dg_user = value, _parent.P_360dg_Validate),

                                        new BoolWrapper(() => _parent.P_310_KopiujDG, value => _parent.P_310_KopiujDG = value),
                                        new NullableDecimalWrapper(() => _parent.P_330dg, value => _parent.P_330dg = value, () => _parent._p_330dg_user, value => _parent._p_330dg_user = value, _parent.P_330dg_Validate),
                                        new NullableDecimalWrapper(() => _parent.P_333dg, value => _parent.P_333dg = value, () => _parent._p_333dg_user, value => _parent._p_333dg_user = value, _parent.P_333dg_Validate),
                                        new NullableDecimalWrapper(() => _parent.P_357dg, value => _parent.P_357dg = value, () => _parent._p_357dg_user, value => _parent._p_357dg_user = value, _parent.P_357dg_Validate),
                                        new NullableDecimalWrapper(() => _parent.P_360dg, value => _parent.P_360dg = value, () => _parent._p_360dg_user, value => _parent._p_360dg_user = value, _parent.P_360dg_Validate),
                                        new NullableDecimalWrapper(() => _parent.P_361dg, value => _parent.P_361dg = value, () => _parent._p_361dg_user, value => _parent._p_361dg_user = value, _parent.P_361dg_Validate),

                                        Rodzaj.Melsarel,
                                        "działalności gospodarczej opodatkowanej progresywnie",
                                        _parent._form.parent.wizard
                                    );
                    }
                    // Ends case "91". Counting 1 + 12 + 4 + 1 + 1 + 12 + 1 + 5 + 3 gives the 40
                    // arguments. Cases "97" and "153" follow the same total and the same grouping.
                    break;
                // Every "dg" number in case "91" has a "dspr" twin with the same number here, from
                // P_310dspr through P_361dspr, and the total is P_97 with its validator. Only the
                // description string differs in kind from case "91". No case in this switch binds
                // the dspr fields with Rodzaj.Malzonek.
                case "97":
                    {
                        // Same layout as case "91", but for the "dspr" family of fields and the
                        // P_310_KopiujDSPR flag. The duplicated slots follow the same pattern and
                        // share the same-property behaviour.
                        subwizard = new Model.WizardsWizard.Wizard_SubWizardPodatekNaleznyZaplacony(
                                        new EnumWrapper<MiesięczneKwartalneOptional>(() => _parent.P_97sposob, value => _parent.P_97sposob = value),
                                        new NullableDecimalWrapper(() => _parent.P_310dspr, value => _parent.P_310dspr = value, () => _parent._p_310dspr_user, value => _parent._p_310dspr_user = value, _parent.P_310dspr_Validate),
                                        new NullableDecimalWrapper(() => _parent.P_311dspr, value => _parent.P_311dspr = value, () => _parent._p_311dspr_user, value => _parent._p_311dspr_user = value, _parent.P_311dspr_Validate),
                                        new NullableDecimalWrapper(() => _parent.P_312dspr, value => _parent.P_312dspr = value, () => _parent._p_312dspr_user, value => _parent._p_312dspr_user = value, _parent.P_312dspr_Validate),
                                        new NullableDecimalWrapper(() => _parent.P_313dspr, value => _parent.P_313dspr = value, () => _parent._p_313dspr_user, value => _parent._p_313dspr_user = value, _parent.P_313dspr_Validate),
                                        new NullableDecimalWrapper(() => _parent.P_314dspr, value => _parent.P_314dspr = value, () => _parent._p_314dspr_user, value => _parent._p_314dspr_user = value, _parent.P_314dspr_Validate),
                                        new NullableDecimalWrapper(() => _parent.P_315dspr, value => _parent.P_315dspr = value, () => _parent._p_315dspr_user, value => _parent._p_315dspr_user = value, _parent.P_315dspr_Validate),
                                        new NullableDecimalWrapper(() => _parent.P_334dspr, value => _parent.P_334dspr = value, () => _parent._p_334dspr_user, value => _parent._p_334dspr_user = value, _parent.P_334dspr_Validate),
                                        new NullableDecimalWrapper(() => _parent.P_335dspr, value => _parent.P_335dspr = value, () => _parent._p_335dspr_user, value => _parent._p_335dspr_user = value, _parent.P_335dspr_Validate),
                                        new NullableDecimalWrapper(() => _parent.P_336dspr, value => _parent.P_336dspr = value, () => _parent._p_336dspr_user, value => _parent._p_336dspr_user = value, _parent.P_336dspr_Validate),
                                        new NullableDecimalWrapper(() => _parent.P_337dspr, value => _parent.P_337dspr = value, () => _parent._p_337dspr_user, value => _parent._p_337dspr_user = value, _parent.P_337dspr_Validate),
                                        new NullableDecimalWrapper(() => _parent.P_338dspr, value => _parent.P_338dspr = value, () => _parent._p_338dspr_user, value => _parent._p_338dspr_user = value, _parent.P_338dspr_Validate),
                                        new NullableDecimalWrapper(() => _parent.P_339dspr, value => _parent.P_339dspr = value, () => _parent._p_339dspr_user, value => _parent._p_339dspr_user = value, _parent.P_339dspr_Validate),

                                        new NullableDecimalWrapper(() => _parent.P_312dspr, value => _parent.P_312dspr = value, () => _parent._p_312dspr_user, value => _parent._p_312dspr_user = value, _parent.P_312dspr_Validate),
                                        new NullableDecimalWrapper(() => _parent.P_315dspr, value => _parent.P_315dspr = value, () => _parent._p_315dspr_user, value => _parent._p_315dspr_user = value, _parent.P_315dspr_Validate),
                                        new NullableDecimalWrapper(() => _parent.P_336dspr, value => _parent.P_336dspr = value, () => _parent._p_336dspr_user, value => _parent._p_336dspr_user = value, _parent.P_336dspr_Validate),
                                        new NullableDecimalWrapper(() => _parent.P_339dspr, value => _parent.P_339dspr = value, () => _parent._p_339dspr_user, value => _parent._p_339dspr_user = value, _parent.P_339dspr_Validate),
                                        new NullableDecimalWrapperRead(() => _parent.P_97, _parent.P_97_Validate),
                                        new BoolWrapper(() => _parent.P_310_KopiujDSPR, value => _parent.P_310_KopiujDSPR = value),

                                        new NullableDecimalWrapper(() => _parent.P_328dspr, value => _parent.P_328dspr = value, () => _parent._p_328dspr_user, value => _parent._p_328dspr_user = value, _parent.P_328dspr_Validate),
                                        new NullableDecimalWrapper(() => _parent.P_329dspr, value => _parent.P_329dspr = value, () => _parent._p_329dspr_user, value => _parent._p_329dspr_user = value, _parent.P_329dspr_Validate),
                                        new NullableDecimalWrapper(() => _parent.P_330dspr, value => _parent.P_330dspr = value, () => _parent._p_330dspr_user, value => _parent._p_330dspr_user = value, _parent.P_330dspr_Validate),
                                        new NullableDecimalWrapper(() => _parent.P_331dspr, value => _parent.P_331dspr = value, () => _parent._p_331dspr_user, value => _parent._p_331dspr_user = value, _parent.P_331dspr_Validate),
                                        new NullableDecimalWrapper(() => _parent.P_332dspr, value => _parent.P_332dspr = value, () => _parent._p_332dspr_user, value => _parent._p_332dspr_user = value, _parent.P_332dspr_Validate),
                                        new NullableDecimalWrapper(() => _parent.P_333dspr, value => _parent.P_333dspr = value, () => _parent._p_333dspr_user, value => _parent._p_333dspr_user = value, _parent.P_333dspr_Validate),
                                        new NullableDecimalWrapper(() => _parent.P_355dspr, value => _parent.P_355dspr = value, () => _parent._p_355dspr_user, value => _parent._p_355dspr_user = value, _parent.P_355dspr_Validate),
                                        new NullableDecimalWrapper(() => _parent.P_356dspr, value => _parent.P_356dspr = value, () => _parent._p_356dspr_user, value => _parent._p_356dspr_user = value, _parent.P_356dspr_Validate),
                                        new NullableDecimalWrapper(() => _parent.P_357dspr, value => _parent.P_357dspr = value, () => _parent._p_357dspr_user, value => _parent._p_357dspr_user = value, _parent.P_357dspr_Validate),
                                        new NullableDecimalWrapper(() => _parent.P_358dspr, value => _parent.P_358dspr = value, () => _parent._p_358dspr_user, value => _parent._p_358dspr_user = value, _parent.P_358dspr_Validate),
                                        new NullableDecimalWrapper(() => _parent.P_359dspr, value => _parent.P_359dspr = value, () => _parent._p_359dspr_user, value => _parent._p_359dspr_user = value, _parent.P_359dspr_Validate),
                                        new NullableDecimalWrapper(() => _parent.P_360dspr, value => _parent.P_360dspr = value, () => _parent._p_360dspr_user, value => _parent._p_360dspr_user = value, _parent.P_360dspr_Validate),

                                        new BoolWrapper(() => _parent.P_310_KopiujDSPR, value => _parent.P_310_KopiujDSPR = value),
                                        new NullableDecimalWrapper(() => _parent.P_330dspr, value => _parent.P_330dspr = value, () => _parent._p_330dspr_user, value => _parent._p_330dspr_user = value, _parent.P_330dspr_Validate),
                                        new NullableDecimalWrapper(() => _parent.P_333dspr, value => _parent.P_333dspr = value, () => _parent._p_333dspr_user, value => _parent._p_333dspr_user = value, _parent.P_333dspr_Validate),
                                        new NullableDecimalWrapper(() => _parent.P_357dspr, value => _parent.P_357dspr = value, () => _parent._p_357dspr_user, value => _parent._p_357dspr_user = value, _parent.P_357dspr_Validate),
                                        new NullableDecimalWrapper(() => _parent.P_360dspr, value => _parent.P_360dspr = value, () => _parent._p_360dspr_user, value => _parent._p_360dspr_user = value, _parent.P_360dspr_Validate),
                                        new NullableDecimalWrapper(() => _parent.P_361dspr, value => _parent.P_361dspr = value, () => _parent._p_361dspr_user, value => _parent._p_361dspr_user = value, _parent.P_361dspr_Validate),

                                        Rodzaj.Melsarel,
                                        "działów specjalnych produkcji rolnej opodatkowanych progresywnie",
                                        _parent._form.parent.wizard
                                    );
                    }
                    // Ends case "97". Its 40 arguments line up one for one with case "91", so a
                    // change to one layout needs the same change in the other.
                    break;
                // Each spouse field number is the taxpayer number plus 52. P_310dg becomes
                // P_362dg, P_334dg becomes P_386dg, P_328dg becomes P_380dg, P_355dg becomes
                // P_407dg and P_361dg becomes P_413dg. So the repeated P_312dg, P_315dg, P_336dg
                // and P_339dg turn into P_364dg, P_367dg, P_388dg and P_391dg. Likewise P_330dg,
                // P_333dg, P_357dg and P_360dg turn into P_382dg, P_385dg, P_409dg and P_412dg.
                // The description string is the same text as in case "91".
                case "153":
                    {
                        // Spouse counterpart of case "91". It uses the P_362 to P_413 "dg" fields,
                        // the P_362_KopiujDG flag and Rodzaj.Malzonek. It keeps the same block
                        // structure, with the same properties bound twice.
                        subwizard = new Model.WizardsWizard.Wizard_SubWizardPodatekNaleznyZaplacony(
                                        new EnumWrapper<MiesięczneKwartalneOptional>(() => _parent.P_153sposob, value => _parent.P_153sposob = value),
                                        new NullableDecimalWrapper(() => _parent.P_362dg, value => _parent.P_362dg = value, () => _parent._p_362dg_user, value => _parent._p_362dg_user = value, _parent.P_362dg_Validate),
                                        new NullableDecimalWrapper(() => _parent.P_363dg, value => _parent.P_363dg = value, () => _parent._p_363dg_user, value => _parent._p_363dg_user = value, _parent.P_363dg_Validate),
                                        new NullableDecimalWrapper(() => _parent.P_364dg, value => _parent.P_364dg = value, () => _parent._p_364dg_user, value => _parent._p_364dg_user = value, _parent.P_364dg_Validate),
                                        new NullableDecimalWrapper(() => _parent.P_365dg, value => _parent.P_365dg = value, () => _parent._p_365dg_user, value => _parent._p_365dg_user = value, _parent.P_365dg_Validate),
                                        new NullableDecimalWrapper(() => _parent.P_366dg, value => _parent.P_366dg = value, () => _parent._p_366dg_user, value => _parent._p_366dg_user = value, _parent.P_366dg_Validate),
                                        new NullableDecimalWrapper(() => _parent.P_367dg, value => _parent.P_367dg = value, () => _parent._p_367dg_user, value => _parent._p_367dg_user = value, _parent.P_367dg_Validate),
                                        new NullableDecimalWrapper(() => _parent.P_386dg, value => _parent.P_386dg = value, () => _parent._p_386dg_user, value => _parent._p_386dg_user = value, _parent.P_386dg_Validate),
                                        new NullableDecimalWrapper(() => _parent.P_387dg, value => _parent.P_387dg = value, () => _parent._p_387dg_user, value => _parent._p_387dg_user = value, _parent.P_387dg_Validate),
                                        new NullableDecimalWrapper(() => _parent.P_388dg, value => _parent.P_388dg = value, () => _parent._p_388dg_user, value => _parent._p_388dg_user = value, _parent.P_388dg_Validate),
                                        new NullableDecimalWrapper(() => _parent.P_389dg, value => _parent.P_389dg = value, () => _parent._p_389dg_user, value => _parent._p_389dg_user = value, _parent.P_389dg_Validate),
                                        new NullableDecimalWrapper(() => _parent.P_390dg, value => _parent.P_390dg = value, () => _parent._p_390dg_user, value => _parent._p_390dg_user = value, _parent.P_390dg_Validate),
                                        new NullableDecimalWrapper(() => _parent.P_391dg, value => _parent.P_391dg = value, () => _parent._p_391dg_user, value => _parent._p_391dg_user = value, _parent.P_391dg_Validate),

                                        new NullableDecimalWrapper(() => _parent.P_364dg, value => _parent.P_364dg = value, () => _parent._p_364dg_user, value => _parent._p_364dg_user = value, _parent.P_364dg_Validate),
                                        new NullableDecimalWrapper(() => _parent.P_367dg, value => _parent.P_367dg = value, () => _parent._p_367dg_user, value => _parent._p_367dg_user = value, _parent.P_367dg_Validate),
                                        new NullableDecimalWrapper(() => _parent.P_388dg, value => _parent.P_388dg = value, () => _parent._p_388dg_user, value => _parent._p_388dg_user = value, _parent.P_388dg_Validate),
                                        new NullableDecimalWrapper(() => _parent.P_391dg, value => _parent.P_391dg = value, () => _parent._p_391dg_user, value => _parent._p_391dg_user = value, _parent.P_391dg_Validate),
                                        new NullableDecimalWrapperRead(() => _parent.P_153, _parent.P_153_Validate),
                                        new BoolWrapper(() => _parent.P_362_KopiujDG, value => _parent.P_362_KopiujDG = value),

                                        new NullableDecimalWrapper(() => _parent.P_380dg, value => _parent.P_380dg = value, () => _parent._p_380dg_user, value => _parent._p_380dg_user = value, _parent.P_380dg_Validate),
                                        new NullableDecimalWrapper(() => _parent.P_381dg, value => _parent.P_381dg = value, () => _parent._p_381dg_user, value => _parent._p_381dg_user = value, _parent.P_381dg_Validate),
                                        new NullableDecimalWrapper(() => _parent.P_382dg, value => _parent.P_382dg = value, () => _parent._p_382dg_user, value => _parent._p_382dg_user = value, _parent.P_382dg_Validate),
                                        new NullableDecimalWrapper(() => _parent.P_383dg, value => _parent.P_383dg = value, () => _parent._p_383dg_user, value => _parent._p_383dg_user = value, _parent.P_383dg_Validate),
                                        new NullableDecimalWrapper(() => _parent.P_384dg, value => _parent.P_384dg = value, () => _parent._p_384dg_user, value => _parent._p_384dg_user = value, _parent.P_384dg_Validate),
                                        new NullableDecimalWrapper(() => _parent.P_385dg, value => _parent.P_385dg = value, () => _parent._p_385dg_user, value => _parent._p_385dg_user = value, _parent.P_385dg_Validate),
                                        new NullableDecimalWrapper(() => _parent.P_407dg, value => _parent.P_407dg = value, () => _parent._p_407dg_user, value => _parent._p_407dg_user = value, _parent.P_407dg_Validate),
                                        new NullableDecimalWrapper(() => _parent.P_408dg, value => _parent.P_408dg = value, () => _parent._p_408dg_user, value => _parent._p_408dg_user = value, _parent.P_408dg_Validate),
                                        new NullableDecimalWrapper(() => _parent.P_409dg, value => _parent.P_409dg = value, () => _parent._p_409dg_user, value => _parent._p_409dg_user = value, _parent.P_409dg_Validate),
                                        new NullableDecimalWrapper(() => _parent.P_410dg, value => _parent.P_410dg = value, () => _parent._p_410dg_user, value => _parent._p_410dg_user = value, _parent.P_410dg_Validate),
                                        new NullableDecimalWrapper(() => _parent.P_411dg, value => _parent.P_411dg = value, () => _parent._p_411dg_user, value => _parent._p_411dg_user = value, _parent.P_411dg_Validate),
                                        new NullableDecimalWrapper(() => _parent.P_412dg, value => _parent.P_412dg = value, () => _parent._p_412dg_user, value => _parent._p_412dg_user = value, _parent.P_412dg_Validate),

                                        new BoolWrapper(() => _parent.P_362_KopiujDG, value => _parent.P_362_KopiujDG = value),
                                        new NullableDecimalWrapper(() => _parent.P_382dg, value => _parent.P_382dg = value, () => _parent._p_382dg_user, value => _parent._p_382dg_user = value, _parent.P_382dg_Validate),
                                        new NullableDecimalWrapper(() => _parent.P_385dg, value => _parent.P_385dg = value, () => _parent._p_385dg_user, value => _parent._p_385dg_user = value, _parent.P_385dg_Validate),
                                        new NullableDecimalWrapper(() => _parent.P_409dg, value => _parent.P_409dg = value, () => _parent._p_409dg_user, value => _parent._p_409dg_user = value, _parent.P_409dg_Validate),
                                        new NullableDecimalWrapper(() => _parent.P_412dg, value => _parent.P_412dg = value, () => _parent._p_412dg_user, value => _parent._p_412dg_user = value, _parent.P_412dg_Validate),
                                        new NullableDecimalWrapper(() => _parent.P_413dg, value => _parent.P_413dg = value, () => _parent._p_413dg_user, value => _parent._p_413dg_user = value, _parent.P_413dg_Validate),

                                        Rodzaj.Malzonek,
                                        "działalności gospodarczej opodatkowanej progresywnie",
                                        _parent._form.parent.wizard
                                    );
                    }
                    // Ends case "153", the last of the three 40-argument tax steps.
                    break;
                // Both fields open the same sub-step, which covers both the income side (P_93) and
                // the cost side (P_94). A click on either field lands in one shared dialog.
                case "93":
                // The clicked key is not passed to the constructor, so the sub-step cannot tell
                // whether "93" or "94" opened it. It binds the income amounts P_93_Przychod and
                // P_93_PrzychodDS with the read-only P_93 total, then P_93_CzyDS. After those come
                // the P_94_KUP cost amount and the read-only P_94_KupDS and P_94. No amount here
                // has a box label or help, and only P_93 among the read-only values gets a
                // validator.
                case "94":
                    {
                        // P_93_CzyDS is wrapped as a decimal even though its name reads like a
                        // yes/no. It sits after the Rodzaj argument, so it must stay in that
                        // position.
                        subwizard = new Model.WizardsWizard.Wizard_SubWizardPIT36DzialySpecjalne(
                                        new NullableDecimalWrapper(() => _parent.P_93_Przychod, value => _parent.P_93_Przychod = value, () => _parent._p_93_Przychod_user, value => _parent._p_93_Przychod_user = value, _parent.P_93_Przychod_Validate),
                                        new NullableDecimalWrapper(() => _parent.P_93_PrzychodDS, value => _parent.P_93_PrzychodDS = value, () => _parent._p_93_PrzychodDS_user, value => _parent._p_93_PrzychodDS_user = value, _parent.P_93_PrzychodDS_Validate),
                                        new NullableDecimalWrapperRead(() => _parent.P_93, _parent.P_93_Validate),
                                        Rodzaj.Melsarel,
                                        new NullableDecimalWrapper(() => _parent.P_93_CzyDS, value => _parent.P_93_CzyDS = value, () => _parent._p_93_CzyDS_user, value => _parent._p_93_CzyDS_user = value, _parent.P_93_CzyDS_Validate),
                                        new NullableDecimalWrapper(() => _parent.P_94_KUP, value => _parent.P_94_KUP = value, () => _parent._p_94_KUP_user, value => _parent._p_94_KUP_user = value, _parent.P_94_KUP_Validate),
                                        new NullableDecimalWrapperRead(() => _parent.P_94_KupDS),
                                        new NullableDecimalWrapperRead(() => _parent.P_94),
                                        _parent._form.parent.wizard
                                    );
                    }
                    // Ends the shared "93" and "94" case after nine arguments.
                    break;
                // The step has three inputs: P_98_zPIT11 labelled poz. 54, the read-only
                // P_98_zPITZG and the P_98 total. Here the total is writable, with a validator and
                // help, so the step can set it directly. The totals of the employment steps are
                // read-only.
                case "98":
                    {
                        // Cases "98", "105", "106" and "125" share one sub-step type. Only the
                        // last string argument tells them apart, naming what is collected: income
                        // for the first two, deductible costs for the other two. Keep that label
                        // in line with the field.
                        subwizard = new Model.WizardsWizard.Wizard_SubWizardPrzychodyKoszty(
                                        new NullableDecimalWrapper(() => _parent.P_98_zPIT11, value => _parent.P_98_zPIT11 = value, () => _parent._p_98_zPIT11_user, value => _parent._p_98_zPIT11_user = value, " (PIT-11 poz. 54)", _parent.P_98_zPIT11_Validate, PIT_36._field_p_98_zPIT11.Help),
                                        new NullableDecimalWrapperRead(() => _parent.P_98_zPITZG),
                                        new NullableDecimalWrapper(() => _parent.P_98, value => _parent.P_98 = value, () => _parent._p_98_user, value => _parent._p_98_user = value, _parent.P_98_Validate, PIT_36._field_p_98.Help),
                                        Rodzaj.Melsarel,
                                        "przychodów",
                                        _parent._form.parent.wizard
                                    );
                    }
                    // Ends case "98". Wizard_SubWizardPrzychodyKoszty takes six arguments in all
                    // four of its cases.
                    break;
                // Same six-argument shape as case "98", bound to the P_105 properties and passing
                // the same description.
                case "105":
                    {
                        // P_105_zPL carries the label poz. 70 and help, and the ZG amount is
                        // read-only. The P_105 total is writable with a validator but no help.
                        subwizard = new Model.WizardsWizard.Wizard_SubWizardPrzychodyKoszty(
                                        new NullableDecimalWrapper(() => _parent.P_105_zPL, value => _parent.P_105_zPL = value, () => _parent._p_105_zPL_user, value => _parent._p_105_zPL_user = value, " (PIT-11 poz. 70)", _parent.P_105_zPL_Validate, PIT_36._field_p_105_zPL.Help),
                                        new NullableDecimalWrapperRead(() => _parent.P_105_zPITZG),
                                        new NullableDecimalWrapper(() => _parent.P_105, value => _parent.P_105 = value, () => _parent._p_105_user, value => _parent._p_105_user = value, _parent.P_105_Validate),
                                        Rodzaj.Melsarel,
                                        "przychodów",
                                        _parent._form.parent.wizard
                                    );
                    }
                    // Ends case "105". The two income uses of this constructor differ only in
                    // which properties they bind.
                    break;
                // The P_106 total is writable with a validator and no help, the same as P_105. The
                // description is the cost text shared with case "125".
                case "106":
                    {
                        // This source amount carries no source-form label, unlike P_105_zPL in
                        // case "105".
                        subwizard = new Model.WizardsWizard.Wizard_SubWizardPrzychodyKoszty(
                                        new NullableDecimalWrapper(() => _parent.P_106_zPL, value => _parent.P_106_zPL = value, () => _parent._p_106_zPL_user, value => _parent._p_106_zPL_user = value, _parent.P_106_zPL_Validate, PIT_36._field_p_106_zPL.Help),
                                        new NullableDecimalWrapperRead(() => _parent.P_106_zPITZG),
                                        new NullableDecimalWrapper(() => _parent.P_106, value => _parent.P_106 = value, () => _parent._p_106_user, value => _parent._p_106_user = value, _parent.P_106_Validate),
                                        Rodzaj.Melsarel,
                                        "kosztów uzyskania przychodów",
                                        _parent._form.parent.wizard
                                    );
                    }
                    // Ends case "106", which binds P_106_zPL, P_106_zPITZG and P_106.
                    break;
                // Cost case bound to the P_125 properties, with the same description as case
                // "106".
                case "125":
                    {
                        // P_125_zPIT11 is labelled poz. 91 and has help. P_125_zPITZG is
                        // read-only, and P_125 is writable with a validator only.
                        subwizard = new Model.WizardsWizard.Wizard_SubWizardPrzychodyKoszty(
                                        new NullableDecimalWrapper(() => _parent.P_125_zPIT11, value => _parent.P_125_zPIT11 = value, () => _parent._p_125_zPIT11_user, value => _parent._p_125_zPIT11_user = value, " (PIT-11 poz. 91)", _parent.P_125_zPIT11_Validate, PIT_36._field_p_125_zPIT11.Help),
                                        new NullableDecimalWrapperRead(() => _parent.P_125_zPITZG),
                                        new NullableDecimalWrapper(() => _parent.P_125, value => _parent.P_125 = value, () => _parent._p_125_user, value => _parent._p_125_user = value, _parent.P_125_Validate),
                                        Rodzaj.Melsarel,
                                        "kosztów uzyskania przychodów",
                                        _parent._form.parent.wizard
                                    );
                    }
                    // Ends case "125", the last of the four six-argument steps.
                    break;
                // Wizard_SubWizardKUPOsobiscie takes ten arguments and no Rodzaj. Only P_99_zPIT11
                // has a box label (poz. 55). The three other amounts are entered directly, each
                // followed by a Limit flag wrapped with a getter and setter only, so the flags
                // have no validator or help. The P_99 total is read-only with a validator and
                // help.
                case "99":
                    {
                        // Personal-activity costs. Each amount is followed by its own Limit flag:
                        // Spoleczne, Zarzady, Kontrakty. That pairing is positional, and so is the
                        // trailing pair of P_99_zPITZG and P_99.
                        subwizard = new Model.WizardsWizard.Wizard_SubWizardKUPOsobiscie(
                                        new NullableDecimalWrapper(() => _parent.P_99_zPIT11, value => _parent.P_99_zPIT11 = value, () => _parent._p_99_zPIT11_user, value => _parent._p_99_zPIT11_user = value, " (PIT-11 poz. 55)", _parent.P_99_zPIT11_Validate, PIT_36._field_p_99_zPIT11.Help),
                                        new NullableDecimalWrapper(() => _parent.P_99_Spoleczne, value => _parent.P_99_Spoleczne = value, () => _parent._p_99_Spoleczne_user, value => _parent._p_99_Spoleczne_user = value, _parent.P_99_Spoleczne_Validate),
                                        new BoolWrapper(() => _parent.P_99_SpoleczneLimit, value => _parent.P_99_SpoleczneLimit = value),
                                        new NullableDecimalWrapper(() => _parent.P_99_Zarzady, value => _parent.P_99_Zarzady = value, () => _parent._p_99_Zarzady_user, value => _parent._p_99_Zarzady_user = value, _parent.P_99_Zarzady_Validate),
                                        new BoolWrapper(() => _parent.P_99_ZarzadyLimit, value => _parent.P_99_ZarzadyLimit = value),
                                        new NullableDecimalWrapper(() => _parent.P_99_Kontrakty, value => _parent.P_99_Kontrakty = value, () => _parent._p_99_Kontrakty_user, value => _parent._p_99_Kontrakty_user = value, _parent.P_99_Kontrakty_Validate),
                                        new BoolWrapper(() => _parent.P_99_KontraktyLimit, value => _parent.P_99_KontraktyLimit = value),
                                        new NullableDecimalWrapperRead(() => _parent.P_99_zPITZG),
                                        new NullableDecimalWrapperRead(() => _parent.P_99, _parent.P_99_Validate, PIT_36._field_p_99.Help),
                                        _parent._form.parent.wizard
                                    );
                    }
                    // Ends case "99". The three Limit flags are bound by no other case in this
                    // switch.
                    break;
                // The four PIT-11 amounts are labelled poz. 57, 61, 65 and 69, and the first of
                // them is P_102_zPIT11_Osobiscie. The P_102 total is read-only with help but no
                // validator. Wizard_SubWizardPodatekOsobiscieZlecenie takes no Rodzaj, and its two
                // flags come right before the wizard.
                case "102":
                    {
                        // Tax on personal activity and contracts. It binds only the taxpayer flags
                        // P_59 and P_65, and this switch has no spouse case for it.
                        subwizard = new Model.WizardsWizard.Wizard_SubWizardPodatekOsobiscieZlecenie(
                                        new NullableDecimalWrapper(() => _parent.P_102_zPIT11_Osobiscie, value => _parent.P_102_zPIT11_Osobiscie = value, () => _parent._p_102_zPIT11_Osobiscie_user, value => _parent._p_102_zPIT11_Osobiscie_user = value, " (PIT-11 poz. 57)", _parent.P_102_zPIT11_Osobiscie_Validate, PIT_36._field_p_102_zPIT11_Osobiscie.Help),
                                        new NullableDecimalWrapper(() => _parent.P_102_zPIT11, value => _parent.P_102_zPIT11 = value, () => _parent._p_102_zPIT11_user, value => _parent._p_102_zPIT11_user = value, " (PIT-11 poz. 61)", _parent.P_102_zPIT11_Validate, PIT_36._field_p_102_zPIT11.Help),
                                        new NullableDecimalWrapper(() => _parent.P_102_zPIT11_26, value => _parent.P_102_zPIT11_26 = value, () => _parent._p_102_zPIT11_26_user, value => _parent._p_102_zPIT11_26_user = value, " (PIT-11 poz. 65)", _parent.P_102_zPIT11_26_Validate, PIT_36._field_p_102_zPIT11_26.Help),
                                        new NullableDecimalWrapper(() => _parent.P_102_zPIT11_E, value => _parent.P_102_zPIT11_E = value, () => _parent._p_102_zPIT11_E_user, value => _parent._p_102_zPIT11_E_user = value, " (PIT-11 poz. 69)", _parent.P_102_zPIT11_E_Validate, PIT_36._field_p_102_zPIT11_E.Help),
                                        new NullableDecimalWrapperRead(() => _parent.P_102, PIT_36._field_p_102.Help),
                                        new BoolWrapper(() => _parent.P_59, value => _parent.P_59 = value, _parent.P_59_Validate, _parent._field_p_59_Help),
                                        new BoolWrapper(() => _parent.P_65, value => _parent.P_65 = value, _parent.P_65_Validate, _parent._field_p_65_Help),
                                        _parent._form.parent.wizard
                                    );
                    }
                    // Ends case "102" after eight arguments.
                    break;
                // The three PIT-11 amounts are labelled poz. 59, 63 and 67, and the P_104 total is
                // read-only with help only. Wizard_SubWizardKUPZlecenie takes no Rodzaj, like
                // every other cost constructor in this switch.
                case "104":
                    {
                        // Contract costs. Like case "102", it has only the taxpayer flags P_59 and
                        // P_65 and no spouse case.
                        subwizard = new Model.WizardsWizard.Wizard_SubWizardKUPZlecenie(
                                        new NullableDecimalWrapper(() => _parent.P_104_zPIT11, value => _parent.P_104_zPIT11 = value, () => _parent._p_104_zPIT11_user, value => _parent._p_104_zPIT11_user = value, " (PIT-11 poz. 59)", _parent.P_104_zPIT11_Validate, PIT_36._field_p_104_zPIT11.Help),
                                        new NullableDecimalWrapper(() => _parent.P_104_zPIT11_26, value => _parent.P_104_zPIT11_26 = value, () => _parent._p_104_zPIT11_26_user, value => _parent._p_104_zPIT11_26_user = value, " (PIT-11 poz. 63)", _parent.P_104_zPIT11_26_Validate, PIT_36._field_p_104_zPIT11_26.Help),
                                        new NullableDecimalWrapper(() => _parent.P_104_zPIT11_E, value => _parent.P_104_zPIT11_E = value, () => _parent._p_104_zPIT11_E_user, value => _parent._p_104_zPIT11_E_user = value, " (PIT-11 poz. 67)", _parent.P_104_zPIT11_E_Validate, PIT_36._field_p_104_zPIT11_E.Help),
                                        new NullableDecimalWrapperRead(() => _parent.P_104, PIT_36._field_p_104.Help),
                                        new BoolWrapper(() => _parent.P_59, value => _parent.P_59 = value, _parent.P_59_Validate, _parent._field_p_59_Help),
                                        new BoolWrapper(() => _parent.P_65, value => _parent.P_65 = value, _parent.P_65_Validate, _parent._field_p_65_Help),
                                        _parent._form.parent.wizard
                                    );
                    }
                    // Ends case "104" after seven arguments.
                    break;
                // It binds three writable sources: P_124_zPIT11_inne (poz. 90),
                // P_124_zPIT11_czescF (poz. 105) and P_124_zPIT40A11A (PIT-40A/11A poz. 44). It
                // also binds the read-only P_124_zPITZG and the P_124 total, which carries help
                // but no validator. No flags are passed, and the constructor takes eight
                // arguments.
                case "124":
                    {
                        // Other income. The string "36" is passed where the other sub-steps take a
                        // description. Its meaning is decided by Wizard_SubWizardPrzychodyInne.
                        subwizard = new Model.WizardsWizard.Wizard_SubWizardPrzychodyInne(
                                        new NullableDecimalWrapper(() => _parent.P_124_zPIT11_inne, value => _parent.P_124_zPIT11_inne = value, () => _parent._p_124_zPIT11_inne_user, value => _parent._p_124_zPIT11_inne_user = value, " (PIT-11 poz. 90)", _parent.P_124_zPIT11_inne_Validate, PIT_36._field_p_124_zPIT11_inne.Help),
                                        new NullableDecimalWrapper(() => _parent.P_124_zPIT11_czescF, value => _parent.P_124_zPIT11_czescF = value, () => _parent._p_124_zPIT11_czescF_user, value => _parent._p_124_zPIT11_czescF_user = value, " (PIT-11 poz. 105)", _parent.P_124_zPIT11_czescF_Validate, PIT_36._field_p_124_zPIT11_czescF.Help),
                                        new NullableDecimalWrapper(() => _parent.P_124_zPIT40A11A, value => _parent.P_124_zPIT40A11A = value, () => _parent._p_124_zPIT40A11A_user, value => _parent._p_124_zPIT40A11A_user = value, " (PIT-40A/11A poz. 44)", _parent.P_124_zPIT40A11A_Validate, PIT_36._field_p_124_zPIT40A11A.Help),
                                        new NullableDecimalWrapperRead(() => _parent.P_124_zPITZG),
                                        new NullableDecimalWrapperRead(() => _parent.P_124, PIT_36._field_p_124.Help),
                                        Rodzaj.Melsarel,
                                        "36",
                                        _parent._form.parent.wizard
                                    );
                    }
                    // Ends case "124". Its "36" argument is a fixed literal and does not depend on
                    // the clicked key.
                    break;
                // The ten writable amounts come in this order. Six come from PIT-11 (poz. 77, 80,
                // 83, 86, 89 and 94), then four from PIT-40A/11A (poz. 39, 41, 43 and 45). Their
                // name parts prakt, mac and inne also appear on the source amounts of cases "131",
                // "133" and "124", but these are separate properties. After the read-only P_128
                // total come Rodzaj and the two flags, the same tail as in cases "81" and "143".
                case "128":
                    {
                        // Other withheld tax, gathered from both PIT-11 and PIT-40A/11A boxes.
                        // Three of the PIT-40A/11A amounts have no help text. It binds only the
                        // taxpayer flags.
                        subwizard = new Model.WizardsWizard.Wizard_SubWizardPodatekInne(
                                        new NullableDecimalWrapper(() => _parent.P_128_zPIT11_prakt, value => _parent.P_128_zPIT11_prakt = value, () => _parent._p_128_zPIT11_prakt_user, value => _parent._p_128_zPIT11_prakt_user = value, " (PIT-11 poz. 77)", _parent.P_128_zPIT11_prakt_Validate, PIT_36._field_p_128_zPIT11_prakt.Help),
                                        new NullableDecimalWrapper(() => _parent.P_128_zPIT11_prakt_26, value => _parent.P_128_zPIT11_prakt_26 = value, () => _parent._p_128_zPIT11_prakt_26_user, value => _parent._p_128_zPIT11_prakt_26_user = value, " (PIT-11 poz. 80)", _parent.P_128_zPIT11_prakt_26_Validate, PIT_36._field_p_128_zPIT11_prakt_26.Help),
                                        new NullableDecimalWrapper(() => _parent.P_128_zPIT11_mac, value => _parent.P_128_zPIT11_mac = value, () => _parent._p_128_zPIT11_mac_user, value => _parent._p_128_zPIT11_mac_user = value, " (PIT-11 poz. 83)", _parent.P_128_zPIT11_mac_Validate, PIT_36._field_p_128_zPIT11_mac.Help),
                                        new NullableDecimalWrapper(() => _parent.P_128_zPIT11_mac_26, value => _parent.P_128_zPIT11_mac_26 = value, () => _parent._p_128_zPIT11_mac_26_user, value => _parent._p_128_zPIT11_mac_26_user = value, " (PIT-11 poz. 86)", _parent.P_128_zPIT11_mac_26_Validate, PIT_36._field_p_128_zPIT11_mac_26.Help),
                                        new NullableDecimalWrapper(() => _parent.P_128_zPIT11_mac_E, value => _parent.P_128_zPIT11_mac_E = value, () => _parent._p_128_zPIT11_mac_E_user, value => _parent._p_128_zPIT11_mac_E_user = value, " (PIT-11 poz. 89)", _parent.P_128_zPIT11_mac_E_Validate, PIT_36._field_p_128_zPIT11_mac_E.Help),
                                        new NullableDecimalWrapper(() => _parent.P_128_zPIT11_inne, value => _parent.P_128_zPIT11_inne = value, () => _parent._p_128_zPIT11_inne_user, value => _parent._p_128_zPIT11_inne_user = value, " (PIT-11 poz. 94)", _parent.P_128_zPIT11_inne_Validate, PIT_36._field_p_128_zPIT11_inne.Help),
                                        new NullableDecimalWrapper(() => _parent.P_128_zPIT40A11A_mac_26, value => _parent.P_128_zPIT40A11A_mac_26 = value, () => _parent._p_128_zPIT40A11A_mac_26_user, value => _parent._p_128_zPIT40A11A_mac_26_user = value, " (PIT-40A/11A poz. 39)", _parent.P_128_zPIT40A11A_mac_26_Validate),
                                        new NullableDecimalWrapper(() => _parent.P_128_zPIT40A11A_mac_E, value => _parent.P_128_zPIT40A11A_mac_E = value, () => _parent._p_128_zPIT40A11A_mac_E_user, value => _parent._p_128_zPIT40A11A_mac_E_user = value, " (PIT-40A/11A poz. 41)", _parent.P_128_zPIT40A11A_mac_E_Validate),
                                        new NullableDecimalWrapper(() => _parent.P_128_zPIT40A11A_mac, value => _parent.P_128_zPIT40A11A_mac = value, () => _parent._p_128_zPIT40A11A_mac_user, value => _parent._p_128_zPIT40A11A_mac_user = value, " (PIT-40A/11A poz. 43)", _parent.P_128_zPIT40A11A_mac_Validate),
                                        new NullableDecimalWrapper(() => _parent.P_128_zPIT40A11A, value => _parent.P_128_zPIT40A11A = value, () => _parent._p_128_zPIT40A11A_user, value => _parent._p_128_zPIT40A11A_user = value, " (PIT-40A/11A poz. 45)", _parent.P_128_zPIT40A11A_Validate, PIT_36._field_p_128_zPIT40A11A.Help),
                                        new NullableDecimalWrapperRead(() => _parent.P_128, PIT_36._field_p_128.Help),
                                        Rodzaj.Melsarel,
                                        new BoolWrapper(() => _parent.P_59, value => _parent.P_59 = value, _parent.P_59_Validate, _parent._field_p_59_Help),
                                        new BoolWrapper(() => _parent.P_65, value => _parent.P_65 = value, _parent.P_65_Validate, _parent._field_p_65_Help),
                                        _parent._form.parent.wizard
                                    );
                    }
                    // Ends case "128", the last listed key. Wizard_SubWizardPodatekInne takes 15
                    // arguments.
                    break;

                // A null key also lands here, because a switch on a string matches no case label
                // when the value is null. The exception gets both the key and this page. It is
                // thrown before SetCurrentSubWizardClass is reached, so for an unknown key this
                // method hands nothing to the form.
                default:
                    // Any field number not listed above ends here. Adding a clickable field to the
                    // page without a case makes the click throw instead of doing nothing.
                    throw new Common.FieldNotFoundException(field, this);
            }
            // This is the single point where the new sub-step is handed to the owning form. A case
            // must not return early, or the sub-step it built would never be shown.
            _parent._form.parent.SetCurrentSubWizardClass(subwizard);
        }
    }
}
