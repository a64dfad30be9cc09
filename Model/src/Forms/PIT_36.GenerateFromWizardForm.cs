/*
 * Fills this PIT_36 form from the wizard's PIT_11 and PIT_40A_11A records. Both input arrays are
 * split by Rodzaj into a Malzonek group and a Melsarel group. The Malzonek group feeds the first
 * block of assignments and the Melsarel group feeds a second, parallel block, which reads the same
 * source fields into different targets. Each target gets the result of one WizardFormSuma call,
 * made with a group array, a helper that maps a null record to the type's Empty instance, and a
 * selector or predicate over one record. Amount results go both to a private _user field and,
 * wrapped in a Currency NullableDecimal, to the public field. The method only assigns and returns
 * nothing, so calling it again overwrites every field it sets with values from the new input.
 */
namespace Model.Forms;

using Common.Forms;
using System.Collections.Generic;
using System.Linq;

public partial class PIT_36 : PIT_36_dummy
{
    #region Wizard
    /// <summary>
    /// Both arrays and every element in them must be non-null. Where throws ArgumentNullException
    /// on a null array, and the Rodzaj lambda throws NullReferenceException on a null element.
    /// Because ToArray forces the filters inside the dictionary initialisers, either failure
    /// happens before any field of the form is assigned. Empty arrays are accepted and just produce
    /// empty groups.
    /// </summary>
    public void GenerateFromWizardForm(PIT_11[] P_PIT_11, PIT_40A_11A[] P_PIT_40A_11A)
    {
        // Maps a null record to PIT_11_dummy.Empty and returns any other record unchanged. It is
        // the second argument of every PIT_11 WizardFormSuma call below.
        PIT_11_dummy PIT_11_NotNull(PIT_11_dummy _PIT_11) { return _PIT_11 ?? PIT_11_dummy.Empty; }
        // The PIT_40A_11A counterpart of the previous helper. It is passed to every call that
        // reads the PIT_40A_11A groups, including the two-array calls.
        PIT_40A_11A_dummy PIT_40A_11A_NotNull(PIT_40A_11A_dummy _PIT_40A_11A) { return _PIT_40A_11A ?? PIT_40A_11A_dummy.Empty; }

        // Splits the PIT_11 input into exactly two arrays, one per key, and keeps the input order
        // within each group. Records whose Rodzaj is neither key are dropped and never reach a
        // field. For example, Rodzaj values [Malzonek, Melsarel, Malzonek] give Malzonek → 2
        // records and Melsarel → 1. A key with no match gets an empty array rather than a missing
        // entry, so the later indexer lookups cannot throw KeyNotFoundException.
        var pit11ByRodzaj = new Dictionary<Rodzaj, PIT_11_dummy[]>
        {
            { Rodzaj.Melsarel, P_PIT_11.Where(pit => pit.Rodzaj == Rodzaj.Melsarel).ToArray() },
            { Rodzaj.Malzonek, P_PIT_11.Where(pit => pit.Rodzaj == Rodzaj.Malzonek).ToArray() }
        };
        // Same split for PIT_40A_11A records. The two groupings are independent, so a group may
        // hold a different number of records of each type. For example, Malzonek could have two
        // PIT_11 records and no PIT_40A_11A record.
        var pit40A11AByRodzaj = new Dictionary<Rodzaj, PIT_40A_11A_dummy[]>
        {
            { Rodzaj.Melsarel, P_PIT_40A_11A.Where(pit => pit.Rodzaj == Rodzaj.Melsarel).ToArray() },
            { Rodzaj.Malzonek, P_PIT_40A_11A.Where(pit => pit.Rodzaj == Rodzaj.Malzonek).ToArray() }
        };

        // Malzonek records feed the block from here down to P_415_zPIT40A11A. Its twin in the
        // Melsarel block reads the same sources: the pairs 60/59 to 66/65 and 68/67 to 74/73
        // differ by one, while the rest map as 139→77, 146→84, 209→208 and 415→414. Each mapping
        // is written out separately in both blocks, so editing one changes nothing for the other
        // group.
        var p_PIT_11 = pit11ByRodzaj[Rodzaj.Malzonek];
        var p_PIT_40A_11A = pit40A11AByRodzaj[Rodzaj.Malzonek];

        // Two-array overload, so the predicate sees one PIT_11 and one PIT_40A_11A record at a
        // time. It is true if P_UlgaMlodzi26 is set or if the nine PIT_11 amounts plus P_38 and
        // P_46 of PIT_40A_11A add up to more than zero. For example, with the flag false, P_41 =
        // 1200 and all other terms 0, the sum is 1200 > 0, so the result is true. Because ||
        // short-circuits, the sum is skipped when the flag is already true.
        P_60cb = WizardFormSuma(p_PIT_11, p_PIT_40A_11A, PIT_11_NotNull, PIT_40A_11A_NotNull, (_PIT_11, _PIT_40A_11A) => _PIT_11.P_UlgaMlodzi26 || (_PIT_11.P_36 + _PIT_11.P_41 + _PIT_11.P_62 + _PIT_11.P_78 + _PIT_11.P_84 + _PIT_11.P_110 + _PIT_11.P_111 + _PIT_11.P_112 + _PIT_11.P_113 + _PIT_40A_11A.P_38 + _PIT_40A_11A.P_46 > 0));
        // Operator precedence groups this as P_UlgaPowrot || P_118 || (P_47 > 0). So P_118 is read
        // as a boolean on its own, and only the PIT_40A_11A amount is compared with zero. For
        // example, with both flags false and P_47 = 0.01, the result is true.
        P_62cb = WizardFormSuma(p_PIT_11, p_PIT_40A_11A, PIT_11_NotNull, PIT_40A_11A_NotNull, (_PIT_11, _PIT_40A_11A) => _PIT_11.P_UlgaPowrot || _PIT_11.P_118 || _PIT_40A_11A.P_47 > 0);
        // Same shape as the previous predicate, using P_UlgaRodzina4, P_119 and P_48. The same
        // P_48 is also read on its own into P_74_zPIT40A11A_4 below.
        P_64cb = WizardFormSuma(p_PIT_11, p_PIT_40A_11A, PIT_11_NotNull, PIT_40A_11A_NotNull, (_PIT_11, _PIT_40A_11A) => _PIT_11.P_UlgaRodzina4 || _PIT_11.P_119 || _PIT_40A_11A.P_48 > 0);
        // Single-array overload, so only PIT_11 records are consulted. The result is true when
        // P_UlgaSenior or P_120 is set, and the PIT_40A_11A group plays no part in this checkbox.
        P_66cb = WizardFormSuma(p_PIT_11, PIT_11_NotNull, _PIT_11 => _PIT_11.P_UlgaSenior || _PIT_11.P_120);
        // Amount pattern used from here on. The assignment inside the argument list first stores
        // the WizardFormSuma result in the _user field, and that same value is then passed to the
        // NullableDecimal constructor. Both therefore start from one computed value, and changing
        // the selector changes both.
        P_68_zPIT11 = new NullableDecimal(FieldType.Currency, _p_68_zPIT11_user = WizardFormSuma(p_PIT_11, PIT_11_NotNull, FieldType.Currency, _PIT_11 => _PIT_11.P_110));
        P_68_zPIT11_2 = new NullableDecimal(FieldType.Currency, _p_68_zPIT11_2_user = WizardFormSuma(p_PIT_11, PIT_11_NotNull, FieldType.Currency, _PIT_11 => _PIT_11.P_115));
        P_70_zPIT11 = new NullableDecimal(FieldType.Currency, _p_70_zPIT11_user = WizardFormSuma(p_PIT_11, PIT_11_NotNull, FieldType.Currency, _PIT_11 => _PIT_11.P_111));
        P_70_zPIT11_2 = new NullableDecimal(FieldType.Currency, _p_70_zPIT11_2_user = WizardFormSuma(p_PIT_11, PIT_11_NotNull, FieldType.Currency, _PIT_11 => _PIT_11.P_116));
        P_72_zPIT11 = new NullableDecimal(FieldType.Currency, _p_72_zPIT11_user = WizardFormSuma(p_PIT_11, PIT_11_NotNull, FieldType.Currency, _PIT_11 => _PIT_11.P_112));
        P_72_zPIT11_2 = new NullableDecimal(FieldType.Currency, _p_72_zPIT11_2_user = WizardFormSuma(p_PIT_11, PIT_11_NotNull, FieldType.Currency, _PIT_11 => _PIT_11.P_117));
        P_74_zPIT11 = new NullableDecimal(FieldType.Currency, _p_74_zPIT11_user = WizardFormSuma(p_PIT_11, PIT_11_NotNull, FieldType.Currency, _PIT_11 => _PIT_11.P_113));
        P_74_zPIT11_2 = new NullableDecimal(FieldType.Currency, _p_74_zPIT11_2_user = WizardFormSuma(p_PIT_11, PIT_11_NotNull, FieldType.Currency, _PIT_11 => _PIT_11.P_117));
        // These four amounts read P_48, P_46, P_49 and P_47 of PIT_40A_11A. P_46, P_47 and P_48
        // are also terms in the checkbox predicates above. So a record with P_47 = 500 both makes
        // the P_62cb predicate true and is the selected value for P_74_zPIT40A11A_P.
        P_74_zPIT40A11A_4 = new NullableDecimal(FieldType.Currency, _p_74_zPIT40A11A_4_user = WizardFormSuma(p_PIT_40A_11A, PIT_40A_11A_NotNull, FieldType.Currency, _PIT_40A_11A => _PIT_40A_11A.P_48));
        P_74_zPIT40A11A_26 = new NullableDecimal(FieldType.Currency, _p_74_zPIT40A11A_26_user = WizardFormSuma(p_PIT_40A_11A, PIT_40A_11A_NotNull, FieldType.Currency, _PIT_40A_11A => _PIT_40A_11A.P_46));
        P_74_zPIT40A11A_E = new NullableDecimal(FieldType.Currency, _p_74_zPIT40A11A_E_user = WizardFormSuma(p_PIT_40A_11A, PIT_40A_11A_NotNull, FieldType.Currency, _PIT_40A_11A => _PIT_40A_11A.P_49));
        P_74_zPIT40A11A_P = new NullableDecimal(FieldType.Currency, _p_74_zPIT40A11A_P_user = WizardFormSuma(p_PIT_40A_11A, PIT_40A_11A_NotNull, FieldType.Currency, _PIT_40A_11A => _PIT_40A_11A.P_47));
        // Amount fields that use FieldType.Currency and those that use FieldType.Currency are summed and
        // formatted according to that type. When the type is changed here, it has to be changed in
        // both the NullableDecimal and the WizardFormSuma call.
        P_139_zPIT11 = new NullableDecimal(FieldType.Currency, _p_139_zPIT11_user = WizardFormSuma(p_PIT_11, PIT_11_NotNull, FieldType.Currency, _PIT_11 => _PIT_11.P_29));
        // The _26 and _E variants of field 139 read P_36 and P_43, next to P_29 for the plain
        // field. P_36 is also one of the amounts summed for P_60cb.
        P_139_zPIT11_26 = new NullableDecimal(FieldType.Currency, _p_139_zPIT11_26_user = WizardFormSuma(p_PIT_11, PIT_11_NotNull, FieldType.Currency, _PIT_11 => _PIT_11.P_36));
        P_139_zPIT11_E = new NullableDecimal(FieldType.Currency, _p_139_zPIT11_E_user = WizardFormSuma(p_PIT_11, PIT_11_NotNull, FieldType.Currency, _PIT_11 => _PIT_11.P_43));
        // _Ez reads P_43 exactly like _E, so both public fields and both _user fields start from
        // the same value. The same doubled source appears for fields 144, 165 and 195.
        P_139_zPIT11_Ez = new NullableDecimal(FieldType.Currency, _p_139_zPIT11_Ez_user = WizardFormSuma(p_PIT_11, PIT_11_NotNull, FieldType.Currency, _PIT_11 => _PIT_11.P_43));
        // A boolean built from a numeric comparison. It is true only when P_29_CzyPraca is
        // strictly greater than 1, so 1 gives false and 2 gives true.
        P_140_2umowy = WizardFormSuma(p_PIT_11, PIT_11_NotNull, _PIT_11 => _PIT_11.P_29_CzyPraca > 1);
        P_140_zPIT11 = new NullableDecimal(FieldType.Currency, _p_140_zPIT11_user = WizardFormSuma(p_PIT_11, PIT_11_NotNull, FieldType.Currency, _PIT_11 => _PIT_11.P_30));
        P_140_zPIT11_26 = new NullableDecimal(FieldType.Currency, _p_140_zPIT11_26_user = WizardFormSuma(p_PIT_11, PIT_11_NotNull, FieldType.Currency, _PIT_11 => _PIT_11.P_37));
        P_140_zPIT11_E = new NullableDecimal(FieldType.Currency, _p_140_zPIT11_E_user = WizardFormSuma(p_PIT_11, PIT_11_NotNull, FieldType.Currency, _PIT_11 => _PIT_11.P_44));
        P_143_zPIT11 = new NullableDecimal(FieldType.Currency, _p_143_zPIT11_user = WizardFormSuma(p_PIT_11, PIT_11_NotNull, FieldType.Currency, _PIT_11 => _PIT_11.P_33));
        P_143_zPIT11_26 = new NullableDecimal(FieldType.Currency, _p_143_zPIT11_26_user = WizardFormSuma(p_PIT_11, PIT_11_NotNull, FieldType.Currency, _PIT_11 => _PIT_11.P_40));
        P_143_zPIT11_E = new NullableDecimal(FieldType.Currency, _p_143_zPIT11_E_user = WizardFormSuma(p_PIT_11, PIT_11_NotNull, FieldType.Currency, _PIT_11 => _PIT_11.P_47));
        // Field 144's plain, _26 and _E amounts read P_34, P_41 and P_48. These are exactly the
        // three terms tested by P_145_Autorskie below.
        P_144_zPIT11 = new NullableDecimal(FieldType.Currency, _p_144_zPIT11_user = WizardFormSuma(p_PIT_11, PIT_11_NotNull, FieldType.Currency, _PIT_11 => _PIT_11.P_34));
        P_144_zPIT11_26 = new NullableDecimal(FieldType.Currency, _p_144_zPIT11_26_user = WizardFormSuma(p_PIT_11, PIT_11_NotNull, FieldType.Currency, _PIT_11 => _PIT_11.P_41));
        P_144_zPIT11_E = new NullableDecimal(FieldType.Currency, _p_144_zPIT11_E_user = WizardFormSuma(p_PIT_11, PIT_11_NotNull, FieldType.Currency, _PIT_11 => _PIT_11.P_48));
        P_144_zPIT11_Ez = new NullableDecimal(FieldType.Currency, _p_144_zPIT11_Ez_user = WizardFormSuma(p_PIT_11, PIT_11_NotNull, FieldType.Currency, _PIT_11 => _PIT_11.P_48));
        // The sum is compared with zero, not each term. So 0 + 0 + 300 gives true, while 500 +
        // (−500) + 0 gives false.
        P_145_Autorskie = WizardFormSuma(p_PIT_11, PIT_11_NotNull, _PIT_11 => _PIT_11.P_34 + _PIT_11.P_41 + _PIT_11.P_48 > 0);
        P_145_zPIT11 = new NullableDecimal(FieldType.Currency, _p_145_zPIT11_user = WizardFormSuma(p_PIT_11, PIT_11_NotNull, FieldType.Currency, _PIT_11 => _PIT_11.P_35));
        P_145_zPIT11_26 = new NullableDecimal(FieldType.Currency, _p_145_zPIT11_26_user = WizardFormSuma(p_PIT_11, PIT_11_NotNull, FieldType.Currency, _PIT_11 => _PIT_11.P_42));
        P_145_zPIT11_E = new NullableDecimal(FieldType.Currency, _p_145_zPIT11_E_user = WizardFormSuma(p_PIT_11, PIT_11_NotNull, FieldType.Currency, _PIT_11 => _PIT_11.P_49));
        // P_146 has no zPIT11 suffix and reads PIT_40A_11A.P_36, not PIT_11.P_36. The overload and
        // the helper passed with it decide which record type the selector sees.
        P_146 = new NullableDecimal(FieldType.Currency, _p_146_user = WizardFormSuma(p_PIT_40A_11A, PIT_40A_11A_NotNull, FieldType.Currency, _PIT_40A_11A => _PIT_40A_11A.P_36));
        // Compares P_RodzajPitHidden with fixed literals using string ==, which is ordinal and
        // case-sensitive. A value such as "pit11a", one with extra spaces, or null matches neither
        // tag.
        P_148_rozlicza_PIT11A = WizardFormSuma(p_PIT_40A_11A, PIT_40A_11A_NotNull, _PIT_40A_11A => _PIT_40A_11A.P_RodzajPitHidden == "PIT11A");
        P_148_rozlicza_PIT40A = WizardFormSuma(p_PIT_40A_11A, PIT_40A_11A_NotNull, _PIT_40A_11A => _PIT_40A_11A.P_RodzajPitHidden == "PIT40A");
        // The two tag kinds take their amounts from different sources: P_37 for the 11A field and
        // P_57 for the 40A field. Neither selector looks at P_RodzajPitHidden itself.
        P_148_zPIT11A = new NullableDecimal(FieldType.Currency, _p_148_zPIT11A_user = WizardFormSuma(p_PIT_40A_11A, PIT_40A_11A_NotNull, FieldType.Currency, _PIT_40A_11A => _PIT_40A_11A.P_37));
        P_148_zPIT40A = new NullableDecimal(FieldType.Currency, _p_148_zPIT40A_user = WizardFormSuma(p_PIT_40A_11A, PIT_40A_11A_NotNull, FieldType.Currency, _PIT_40A_11A => _PIT_40A_11A.P_57));
        // P_161 is assigned before P_160 here, while the Melsarel block sets P_98 (P_54) before
        // P_99 (P_55). The right-hand sides read only the group arrays and the local helpers, so
        // this order does not change the computed values.
        P_161_zPIT11 = new NullableDecimal(FieldType.Currency, _p_161_zPIT11_user = WizardFormSuma(p_PIT_11, PIT_11_NotNull, FieldType.Currency, _PIT_11 => _PIT_11.P_55));
        P_160_zPIT11 = new NullableDecimal(FieldType.Currency, _p_160_zPIT11_user = WizardFormSuma(p_PIT_11, PIT_11_NotNull, FieldType.Currency, _PIT_11 => _PIT_11.P_54));
        P_164_zPIT11 = new NullableDecimal(FieldType.Currency, _p_164_zPIT11_user = WizardFormSuma(p_PIT_11, PIT_11_NotNull, FieldType.Currency, _PIT_11 => _PIT_11.P_61));
        P_164_zPIT11_26 = new NullableDecimal(FieldType.Currency, _p_164_zPIT11_26_user = WizardFormSuma(p_PIT_11, PIT_11_NotNull, FieldType.Currency, _PIT_11 => _PIT_11.P_65));
        P_164_zPIT11_E = new NullableDecimal(FieldType.Currency, _p_164_zPIT11_E_user = WizardFormSuma(p_PIT_11, PIT_11_NotNull, FieldType.Currency, _PIT_11 => _PIT_11.P_69));
        P_164_zPIT11_Osobiscie = new NullableDecimal(FieldType.Currency, _p_164_zPIT11_Osobiscie_user = WizardFormSuma(p_PIT_11, PIT_11_NotNull, FieldType.Currency, _PIT_11 => _PIT_11.P_57));
        P_165_zPIT11 = new NullableDecimal(FieldType.Currency, _p_165_zPIT11_user = WizardFormSuma(p_PIT_11, PIT_11_NotNull, FieldType.Currency, _PIT_11 => _PIT_11.P_58));
        P_165_zPIT11_26 = new NullableDecimal(FieldType.Currency, _p_165_zPIT11_26_user = WizardFormSuma(p_PIT_11, PIT_11_NotNull, FieldType.Currency, _PIT_11 => _PIT_11.P_62));
        P_165_zPIT11_E = new NullableDecimal(FieldType.Currency, _p_165_zPIT11_E_user = WizardFormSuma(p_PIT_11, PIT_11_NotNull, FieldType.Currency, _PIT_11 => _PIT_11.P_66));
        P_165_zPIT11_Ez = new NullableDecimal(FieldType.Currency, _p_165_zPIT11_Ez_user = WizardFormSuma(p_PIT_11, PIT_11_NotNull, FieldType.Currency, _PIT_11 => _PIT_11.P_66));
        P_166_zPIT11 = new NullableDecimal(FieldType.Currency, _p_166_zPIT11_user = WizardFormSuma(p_PIT_11, PIT_11_NotNull, FieldType.Currency, _PIT_11 => _PIT_11.P_59));
        P_166_zPIT11_26 = new NullableDecimal(FieldType.Currency, _p_166_zPIT11_26_user = WizardFormSuma(p_PIT_11, PIT_11_NotNull, FieldType.Currency, _PIT_11 => _PIT_11.P_63));
        P_166_zPIT11_E = new NullableDecimal(FieldType.Currency, _p_166_zPIT11_E_user = WizardFormSuma(p_PIT_11, PIT_11_NotNull, FieldType.Currency, _PIT_11 => _PIT_11.P_67));
        P_167_zPL = new NullableDecimal(FieldType.Currency, _p_167_zPL_user = WizardFormSuma(p_PIT_11, PIT_11_NotNull, FieldType.Currency, _PIT_11 => _PIT_11.P_70));
        // Fields 171, 172 and 173 take P_72, P_73 and P_74 of PIT_11, in that order. Their
        // Melsarel twins are P_109, P_110 and P_111.
        P_171 = new NullableDecimal(FieldType.Currency, _p_171_user = WizardFormSuma(p_PIT_11, PIT_11_NotNull, FieldType.Currency, _PIT_11 => _PIT_11.P_72));
        P_172 = new NullableDecimal(FieldType.Currency, _p_172_user = WizardFormSuma(p_PIT_11, PIT_11_NotNull, FieldType.Currency, _PIT_11 => _PIT_11.P_73));
        P_173 = new NullableDecimal(FieldType.Currency, _p_173_user = WizardFormSuma(p_PIT_11, PIT_11_NotNull, FieldType.Currency, _PIT_11 => _PIT_11.P_74));
        P_186_zPIT11_czescF = new NullableDecimal(FieldType.Currency, _p_186_zPIT11_czescF_user = WizardFormSuma(p_PIT_11, PIT_11_NotNull, FieldType.Currency, _PIT_11 => _PIT_11.P_105));
        P_186_zPIT11_inne = new NullableDecimal(FieldType.Currency, _p_186_zPIT11_inne_user = WizardFormSuma(p_PIT_11, PIT_11_NotNull, FieldType.Currency, _PIT_11 => _PIT_11.P_90));
        // Field 186 keeps three sources in separate properties: PIT_11 P_105, PIT_11 P_90 and
        // PIT_40A_11A P_44. They are not added together here.
        P_186_zPIT40A11A = new NullableDecimal(FieldType.Currency, _p_186_zPIT40A11A_user = WizardFormSuma(p_PIT_40A_11A, PIT_40A_11A_NotNull, FieldType.Currency, _PIT_40A_11A => _PIT_40A_11A.P_44));
        P_187_zPIT11 = new NullableDecimal(FieldType.Currency, _p_187_zPIT11_user = WizardFormSuma(p_PIT_11, PIT_11_NotNull, FieldType.Currency, _PIT_11 => _PIT_11.P_91));
        // Field 190 spreads over ten properties drawn from both record types. The PIT_40A_11A trio
        // _mac/_mac_26/_mac_E reads P_43/P_39/P_41, which do not follow the ascending order of the
        // PIT_11 trio P_83/P_86/P_89.
        P_190_zPIT11_inne = new NullableDecimal(FieldType.Currency, _p_190_zPIT11_inne_user = WizardFormSuma(p_PIT_11, PIT_11_NotNull, FieldType.Currency, _PIT_11 => _PIT_11.P_94));
        P_190_zPIT11_mac = new NullableDecimal(FieldType.Currency, _p_190_zPIT11_mac_user = WizardFormSuma(p_PIT_11, PIT_11_NotNull, FieldType.Currency, _PIT_11 => _PIT_11.P_83));
        P_190_zPIT11_mac_26 = new NullableDecimal(FieldType.Currency, _p_190_zPIT11_mac_26_user = WizardFormSuma(p_PIT_11, PIT_11_NotNull, FieldType.Currency, _PIT_11 => _PIT_11.P_86));
        P_190_zPIT11_mac_E = new NullableDecimal(FieldType.Currency, _p_190_zPIT11_mac_E_user = WizardFormSuma(p_PIT_11, PIT_11_NotNull, FieldType.Currency, _PIT_11 => _PIT_11.P_89));
        P_190_zPIT11_prakt = new NullableDecimal(FieldType.Currency, _p_190_zPIT11_prakt_user = WizardFormSuma(p_PIT_11, PIT_11_NotNull, FieldType.Currency, _PIT_11 => _PIT_11.P_77));
        P_190_zPIT11_prakt_26 = new NullableDecimal(FieldType.Currency, _p_190_zPIT11_prakt_26_user = WizardFormSuma(p_PIT_11, PIT_11_NotNull, FieldType.Currency, _PIT_11 => _PIT_11.P_80));
        P_190_zPIT40A11A = new NullableDecimal(FieldType.Currency, _p_190_zPIT40A11A_user = WizardFormSuma(p_PIT_40A_11A, PIT_40A_11A_NotNull, FieldType.Currency, _PIT_40A_11A => _PIT_40A_11A.P_45));
        P_190_zPIT40A11A_mac = new NullableDecimal(FieldType.Currency, _p_190_zPIT40A11A_mac_user = WizardFormSuma(p_PIT_40A_11A, PIT_40A_11A_NotNull, FieldType.Currency, _PIT_40A_11A => _PIT_40A_11A.P_43));
        P_190_zPIT40A11A_mac_26 = new NullableDecimal(FieldType.Currency, _p_190_zPIT40A11A_mac_26_user = WizardFormSuma(p_PIT_40A_11A, PIT_40A_11A_NotNull, FieldType.Currency, _PIT_40A_11A => _PIT_40A_11A.P_39));
        P_190_zPIT40A11A_mac_E = new NullableDecimal(FieldType.Currency, _p_190_zPIT40A11A_mac_E_user = WizardFormSuma(p_PIT_40A_11A, PIT_40A_11A_NotNull, FieldType.Currency, _PIT_40A_11A => _PIT_40A_11A.P_41));
        P_193_zPIT11_prakt = new NullableDecimal(FieldType.Currency, _p_193_zPIT11_prakt_user = WizardFormSuma(p_PIT_11, PIT_11_NotNull, FieldType.Currency, _PIT_11 => _PIT_11.P_75));
        P_193_zPIT11_prakt_26 = new NullableDecimal(FieldType.Currency, _p_193_zPIT11_prakt_26_user = WizardFormSuma(p_PIT_11, PIT_11_NotNull, FieldType.Currency, _PIT_11 => _PIT_11.P_78));
        P_195_zPIT11_mac = new NullableDecimal(FieldType.Currency, _p_195_zPIT11_mac_user = WizardFormSuma(p_PIT_11, PIT_11_NotNull, FieldType.Currency, _PIT_11 => _PIT_11.P_81));
        P_195_zPIT11_mac_26 = new NullableDecimal(FieldType.Currency, _p_195_zPIT11_mac_26_user = WizardFormSuma(p_PIT_11, PIT_11_NotNull, FieldType.Currency, _PIT_11 => _PIT_11.P_84));
        P_195_zPIT11_mac_E = new NullableDecimal(FieldType.Currency, _p_195_zPIT11_mac_E_user = WizardFormSuma(p_PIT_11, PIT_11_NotNull, FieldType.Currency, _PIT_11 => _PIT_11.P_87));
        P_195_zPIT11_mac_Ez = new NullableDecimal(FieldType.Currency, _p_195_zPIT11_mac_Ez_user = WizardFormSuma(p_PIT_11, PIT_11_NotNull, FieldType.Currency, _PIT_11 => _PIT_11.P_87));
        // Field 195's PIT_40A_11A variants read P_42, P_38 and P_40. P_38 is also a term in the
        // P_60cb sum.
        P_195_zPIT40A11A_mac = new NullableDecimal(FieldType.Currency, _p_195_zPIT40A11A_mac_user = WizardFormSuma(p_PIT_40A_11A, PIT_40A_11A_NotNull, FieldType.Currency, _PIT_40A_11A => _PIT_40A_11A.P_42));
        P_195_zPIT40A11A_mac_26 = new NullableDecimal(FieldType.Currency, _p_195_zPIT40A11A_mac_26_user = WizardFormSuma(p_PIT_40A_11A, PIT_40A_11A_NotNull, FieldType.Currency, _PIT_40A_11A => _PIT_40A_11A.P_38));
        P_195_zPIT40A11A_mac_E = new NullableDecimal(FieldType.Currency, _p_195_zPIT40A11A_mac_E_user = WizardFormSuma(p_PIT_40A_11A, PIT_40A_11A_NotNull, FieldType.Currency, _PIT_40A_11A => _PIT_40A_11A.P_40));
        // Field 209's three amounts read the consecutive PIT_11 fields P_95, P_96 and P_97. Its
        // Melsarel twin is field 208.
        P_209_zPIT11 = new NullableDecimal(FieldType.Currency, _p_209_zPIT11_user = WizardFormSuma(p_PIT_11, PIT_11_NotNull, FieldType.Currency, _PIT_11 => _PIT_11.P_95));
        P_209_zPIT11_26E = new NullableDecimal(FieldType.Currency, _p_209_zPIT11_26E_user = WizardFormSuma(p_PIT_11, PIT_11_NotNull, FieldType.Currency, _PIT_11 => _PIT_11.P_96));
        P_209_zPIT11_nieodliczane = new NullableDecimal(FieldType.Currency, _p_209_zPIT11_nieodliczane_user = WizardFormSuma(p_PIT_11, PIT_11_NotNull, FieldType.Currency, _PIT_11 => _PIT_11.P_97));
        // Called without a FieldType and assigned directly, with no NullableDecimal and no _user
        // field, because the selector returns P_52_txt.
        P_297_zPIT40A11A_M = WizardFormSuma(p_PIT_40A_11A, PIT_40A_11A_NotNull, _PIT_40A_11A => _PIT_40A_11A.P_52_txt);
        // Reads P_52, the amount whose _txt counterpart fills P_297_zPIT40A11A_M just above.
        P_298_zPIT40A11A_M = new NullableDecimal(FieldType.Currency, _p_298_zPIT40A11A_M_user = WizardFormSuma(p_PIT_40A_11A, PIT_40A_11A_NotNull, FieldType.Currency, _PIT_40A_11A => _PIT_40A_11A.P_52));
        // Last Malzonek mappings: field 415 reads PIT_11 P_122 and PIT_40A_11A P_53. The Melsarel
        // twins are the 414 fields at the end.
        P_415_zPIT11 = new NullableDecimal(FieldType.Currency, _p_415_zPIT11_user = WizardFormSuma(p_PIT_11, PIT_11_NotNull, FieldType.Currency, _PIT_11 => _PIT_11.P_122));
        P_415_zPIT40A11A = new NullableDecimal(FieldType.Currency, _p_415_zPIT40A11A_user = WizardFormSuma(p_PIT_40A_11A, PIT_40A_11A_NotNull, FieldType.Currency, _PIT_40A_11A => _PIT_40A_11A.P_53));

        // Melsarel records feed the second block. Its right-hand sides mirror the Malzonek block
        // with q_ arrays in place of p_ arrays. The q_ and p_ variables refer to the arrays held
        // in the dictionaries.
        var q_PIT_11 = pit11ByRodzaj[Rodzaj.Melsarel];
        var q_PIT_40A_11A = pit40A11AByRodzaj[Rodzaj.Melsarel];

        // Same predicate as P_60cb, applied to the Melsarel groups. A Melsarel PIT_11 with P_110 =
        // 1000 makes this predicate true without touching the Malzonek groups that P_60cb reads.
        P_59cb = WizardFormSuma(q_PIT_11, q_PIT_40A_11A, PIT_11_NotNull, PIT_40A_11A_NotNull, (_PIT_11, _PIT_40A_11A) => _PIT_11.P_UlgaMlodzi26 || (_PIT_11.P_36 + _PIT_11.P_41 + _PIT_11.P_62 + _PIT_11.P_78 + _PIT_11.P_84 + _PIT_11.P_110 + _PIT_11.P_111 + _PIT_11.P_112 + _PIT_11.P_113 + _PIT_40A_11A.P_38 + _PIT_40A_11A.P_46 > 0));
        P_61cb = WizardFormSuma(q_PIT_11, q_PIT_40A_11A, PIT_11_NotNull, PIT_40A_11A_NotNull, (_PIT_11, _PIT_40A_11A) => _PIT_11.P_UlgaPowrot || _PIT_11.P_118 || _PIT_40A_11A.P_47 > 0);
        P_63cb = WizardFormSuma(q_PIT_11, q_PIT_40A_11A, PIT_11_NotNull, PIT_40A_11A_NotNull, (_PIT_11, _PIT_40A_11A) => _PIT_11.P_UlgaRodzina4 || _PIT_11.P_119 || _PIT_40A_11A.P_48 > 0);
        P_65cb = WizardFormSuma(q_PIT_11, PIT_11_NotNull, _PIT_11 => _PIT_11.P_UlgaSenior || _PIT_11.P_120);
        // Field 67 and its _2 variant read P_110 and P_115, matching field 68. The pairs 69, 71
        // and 73 follow with P_111/P_116, P_112/P_117 and P_113/P_117.
        P_67_zPIT11 = new NullableDecimal(FieldType.Currency, _p_67_zPIT11_user = WizardFormSuma(q_PIT_11, PIT_11_NotNull, FieldType.Currency, _PIT_11 => _PIT_11.P_110));
        P_67_zPIT11_2 = new NullableDecimal(FieldType.Currency, _p_67_zPIT11_2_user = WizardFormSuma(q_PIT_11, PIT_11_NotNull, FieldType.Currency, _PIT_11 => _PIT_11.P_115));
        P_69_zPIT11 = new NullableDecimal(FieldType.Currency, _p_69_zPIT11_user = WizardFormSuma(q_PIT_11, PIT_11_NotNull, FieldType.Currency, _PIT_11 => _PIT_11.P_111));
        P_69_zPIT11_2 = new NullableDecimal(FieldType.Currency, _p_69_zPIT11_2_user = WizardFormSuma(q_PIT_11, PIT_11_NotNull, FieldType.Currency, _PIT_11 => _PIT_11.P_116));
        P_71_zPIT11 = new NullableDecimal(FieldType.Currency, _p_71_zPIT11_user = WizardFormSuma(q_PIT_11, PIT_11_NotNull, FieldType.Currency, _PIT_11 => _PIT_11.P_112));
        P_71_zPIT11_2 = new NullableDecimal(FieldType.Currency, _p_71_zPIT11_2_user = WizardFormSuma(q_PIT_11, PIT_11_NotNull, FieldType.Currency, _PIT_11 => _PIT_11.P_117));
        P_73_zPIT11 = new NullableDecimal(FieldType.Currency, _p_73_zPIT11_user = WizardFormSuma(q_PIT_11, PIT_11_NotNull, FieldType.Currency, _PIT_11 => _PIT_11.P_113));
        P_73_zPIT11_2 = new NullableDecimal(FieldType.Currency, _p_73_zPIT11_2_user = WizardFormSuma(q_PIT_11, PIT_11_NotNull, FieldType.Currency, _PIT_11 => _PIT_11.P_117));
        P_73_zPIT40A11A_4 = new NullableDecimal(FieldType.Currency, _p_73_zPIT40A11A_4_user = WizardFormSuma(q_PIT_40A_11A, PIT_40A_11A_NotNull, FieldType.Currency, _PIT_40A_11A => _PIT_40A_11A.P_48));
        P_73_zPIT40A11A_26 = new NullableDecimal(FieldType.Currency, _p_73_zPIT40A11A_26_user = WizardFormSuma(q_PIT_40A_11A, PIT_40A_11A_NotNull, FieldType.Currency, _PIT_40A_11A => _PIT_40A_11A.P_46));
        P_73_zPIT40A11A_E = new NullableDecimal(FieldType.Currency, _p_73_zPIT40A11A_E_user = WizardFormSuma(q_PIT_40A_11A, PIT_40A_11A_NotNull, FieldType.Currency, _PIT_40A_11A => _PIT_40A_11A.P_49));
        P_73_zPIT40A11A_P = new NullableDecimal(FieldType.Currency, _p_73_zPIT40A11A_P_user = WizardFormSuma(q_PIT_40A_11A, PIT_40A_11A_NotNull, FieldType.Currency, _PIT_40A_11A => _PIT_40A_11A.P_47));
        // Field 77 collects what field 139 collects for Malzonek: P_29, P_36, P_43, and P_43 again
        // for _Ez.
        P_77_zPIT11 = new NullableDecimal(FieldType.Currency, _p_77_zPIT11_user = WizardFormSuma(q_PIT_11, PIT_11_NotNull, FieldType.Currency, _PIT_11 => _PIT_11.P_29));
        P_77_zPIT11_26 = new NullableDecimal(FieldType.Currency, _p_77_zPIT11_26_user = WizardFormSuma(q_PIT_11, PIT_11_NotNull, FieldType.Currency, _PIT_11 => _PIT_11.P_36));
        P_77_zPIT11_E = new NullableDecimal(FieldType.Currency, _p_77_zPIT11_E_user = WizardFormSuma(q_PIT_11, PIT_11_NotNull, FieldType.Currency, _PIT_11 => _PIT_11.P_43));
        P_77_zPIT11_Ez = new NullableDecimal(FieldType.Currency, _p_77_zPIT11_Ez_user = WizardFormSuma(q_PIT_11, PIT_11_NotNull, FieldType.Currency, _PIT_11 => _PIT_11.P_43));
        // As with P_140_2umowy, this is true only when P_29_CzyPraca > 1.
        P_78_2umowy = WizardFormSuma(q_PIT_11, PIT_11_NotNull, _PIT_11 => _PIT_11.P_29_CzyPraca > 1);
        P_78_zPIT11 = new NullableDecimal(FieldType.Currency, _p_78_zPIT11_user = WizardFormSuma(q_PIT_11, PIT_11_NotNull, FieldType.Currency, _PIT_11 => _PIT_11.P_30));
        P_78_zPIT11_26 = new NullableDecimal(FieldType.Currency, _p_78_zPIT11_26_user = WizardFormSuma(q_PIT_11, PIT_11_NotNull, FieldType.Currency, _PIT_11 => _PIT_11.P_37));
        P_78_zPIT11_E = new NullableDecimal(FieldType.Currency, _p_78_zPIT11_E_user = WizardFormSuma(q_PIT_11, PIT_11_NotNull, FieldType.Currency, _PIT_11 => _PIT_11.P_44));
        P_81_zPIT11 = new NullableDecimal(FieldType.Currency, _p_81_zPIT11_user = WizardFormSuma(q_PIT_11, PIT_11_NotNull, FieldType.Currency, _PIT_11 => _PIT_11.P_33));
        P_81_zPIT11_26 = new NullableDecimal(FieldType.Currency, _p_81_zPIT11_26_user = WizardFormSuma(q_PIT_11, PIT_11_NotNull, FieldType.Currency, _PIT_11 => _PIT_11.P_40));
        P_81_zPIT11_E = new NullableDecimal(FieldType.Currency, _p_81_zPIT11_E_user = WizardFormSuma(q_PIT_11, PIT_11_NotNull, FieldType.Currency, _PIT_11 => _PIT_11.P_47));
        P_82_zPIT11 = new NullableDecimal(FieldType.Currency, _p_82_zPIT11_user = WizardFormSuma(q_PIT_11, PIT_11_NotNull, FieldType.Currency, _PIT_11 => _PIT_11.P_34));
        P_82_zPIT11_26 = new NullableDecimal(FieldType.Currency, _p_82_zPIT11_26_user = WizardFormSuma(q_PIT_11, PIT_11_NotNull, FieldType.Currency, _PIT_11 => _PIT_11.P_41));
        P_82_zPIT11_E = new NullableDecimal(FieldType.Currency, _p_82_zPIT11_E_user = WizardFormSuma(q_PIT_11, PIT_11_NotNull, FieldType.Currency, _PIT_11 => _PIT_11.P_48));
        P_82_zPIT11_Ez = new NullableDecimal(FieldType.Currency, _p_82_zPIT11_Ez_user = WizardFormSuma(q_PIT_11, PIT_11_NotNull, FieldType.Currency, _PIT_11 => _PIT_11.P_48));
        // The same P_34 + P_41 + P_48 > 0 test as P_145_Autorskie, over the Melsarel PIT_11 group.
        P_83_Autorskie = WizardFormSuma(q_PIT_11, PIT_11_NotNull, _PIT_11 => _PIT_11.P_34 + _PIT_11.P_41 + _PIT_11.P_48 > 0);
        P_83_zPIT11 = new NullableDecimal(FieldType.Currency, _p_83_zPIT11_user = WizardFormSuma(q_PIT_11, PIT_11_NotNull, FieldType.Currency, _PIT_11 => _PIT_11.P_35));
        P_83_zPIT11_26 = new NullableDecimal(FieldType.Currency, _p_83_zPIT11_26_user = WizardFormSuma(q_PIT_11, PIT_11_NotNull, FieldType.Currency, _PIT_11 => _PIT_11.P_42));
        P_83_zPIT11_E = new NullableDecimal(FieldType.Currency, _p_83_zPIT11_E_user = WizardFormSuma(q_PIT_11, PIT_11_NotNull, FieldType.Currency, _PIT_11 => _PIT_11.P_49));
        // P_84 on the left is this form's property and is filled from PIT_40A_11A.P_36. It is a
        // different member from the PIT_11 P_84 read into P_195_zPIT11_mac_26 and
        // P_133_zPIT11_mac_26.
        P_84 = new NullableDecimal(FieldType.Currency, _p_84_user = WizardFormSuma(q_PIT_40A_11A, PIT_40A_11A_NotNull, FieldType.Currency, _PIT_40A_11A => _PIT_40A_11A.P_36));
        // The same literal tag tests as field 148, over the Melsarel PIT_40A_11A group.
        P_86_rozlicza_PIT11A = WizardFormSuma(q_PIT_40A_11A, PIT_40A_11A_NotNull, _PIT_40A_11A => _PIT_40A_11A.P_RodzajPitHidden == "PIT11A");
        P_86_rozlicza_PIT40A = WizardFormSuma(q_PIT_40A_11A, PIT_40A_11A_NotNull, _PIT_40A_11A => _PIT_40A_11A.P_RodzajPitHidden == "PIT40A");
        P_86_zPIT11A = new NullableDecimal(FieldType.Currency, _p_86_zPIT11A_user = WizardFormSuma(q_PIT_40A_11A, PIT_40A_11A_NotNull, FieldType.Currency, _PIT_40A_11A => _PIT_40A_11A.P_37));
        P_86_zPIT40A = new NullableDecimal(FieldType.Currency, _p_86_zPIT40A_user = WizardFormSuma(q_PIT_40A_11A, PIT_40A_11A_NotNull, FieldType.Currency, _PIT_40A_11A => _PIT_40A_11A.P_57));
        // Field 98 reads P_54 and field 99 reads P_55, the same sources as fields 160 and 161.
        P_98_zPIT11 = new NullableDecimal(FieldType.Currency, _p_98_zPIT11_user = WizardFormSuma(q_PIT_11, PIT_11_NotNull, FieldType.Currency, _PIT_11 => _PIT_11.P_54));
        P_99_zPIT11 = new NullableDecimal(FieldType.Currency, _p_99_zPIT11_user = WizardFormSuma(q_PIT_11, PIT_11_NotNull, FieldType.Currency, _PIT_11 => _PIT_11.P_55));
        P_102_zPIT11 = new NullableDecimal(FieldType.Currency, _p_102_zPIT11_user = WizardFormSuma(q_PIT_11, PIT_11_NotNull, FieldType.Currency, _PIT_11 => _PIT_11.P_61));
        P_102_zPIT11_26 = new NullableDecimal(FieldType.Currency, _p_102_zPIT11_26_user = WizardFormSuma(q_PIT_11, PIT_11_NotNull, FieldType.Currency, _PIT_11 => _PIT_11.P_65));
        P_102_zPIT11_E = new NullableDecimal(FieldType.Currency, _p_102_zPIT11_E_user = WizardFormSuma(q_PIT_11, PIT_11_NotNull, FieldType.Currency, _PIT_11 => _PIT_11.P_69));
        P_102_zPIT11_Osobiscie = new NullableDecimal(FieldType.Currency, _p_102_zPIT11_Osobiscie_user = WizardFormSuma(q_PIT_11, PIT_11_NotNull, FieldType.Currency, _PIT_11 => _PIT_11.P_57));
        P_103_zPIT11 = new NullableDecimal(FieldType.Currency, _p_103_zPIT11_user = WizardFormSuma(q_PIT_11, PIT_11_NotNull, FieldType.Currency, _PIT_11 => _PIT_11.P_58));
        P_103_zPIT11_26 = new NullableDecimal(FieldType.Currency, _p_103_zPIT11_26_user = WizardFormSuma(q_PIT_11, PIT_11_NotNull, FieldType.Currency, _PIT_11 => _PIT_11.P_62));
        P_103_zPIT11_E = new NullableDecimal(FieldType.Currency, _p_103_zPIT11_E_user = WizardFormSuma(q_PIT_11, PIT_11_NotNull, FieldType.Currency, _PIT_11 => _PIT_11.P_66));
        P_103_zPIT11_Ez = new NullableDecimal(FieldType.Currency, _p_103_zPIT11_Ez_user = WizardFormSuma(q_PIT_11, PIT_11_NotNull, FieldType.Currency, _PIT_11 => _PIT_11.P_66));
        P_104_zPIT11 = new NullableDecimal(FieldType.Currency, _p_104_zPIT11_user = WizardFormSuma(q_PIT_11, PIT_11_NotNull, FieldType.Currency, _PIT_11 => _PIT_11.P_59));
        P_104_zPIT11_26 = new NullableDecimal(FieldType.Currency, _p_104_zPIT11_26_user = WizardFormSuma(q_PIT_11, PIT_11_NotNull, FieldType.Currency, _PIT_11 => _PIT_11.P_63));
        P_104_zPIT11_E = new NullableDecimal(FieldType.Currency, _p_104_zPIT11_E_user = WizardFormSuma(q_PIT_11, PIT_11_NotNull, FieldType.Currency, _PIT_11 => _PIT_11.P_67));
        P_105_zPL = new NullableDecimal(FieldType.Currency, _p_105_zPL_user = WizardFormSuma(q_PIT_11, PIT_11_NotNull, FieldType.Currency, _PIT_11 => _PIT_11.P_70));
        P_109 = new NullableDecimal(FieldType.Currency, _p_109_user = WizardFormSuma(q_PIT_11, PIT_11_NotNull, FieldType.Currency, _PIT_11 => _PIT_11.P_72));
        // The left-hand P_110 belongs to this PIT_36 form and receives PIT_11.P_73. It is not the
        // PIT_11 member P_110 that feeds P_67_zPIT11 and P_68_zPIT11, and the same holds for
        // P_111. Renaming or retyping one of them does not affect the other.
        P_110 = new NullableDecimal(FieldType.Currency, _p_110_user = WizardFormSuma(q_PIT_11, PIT_11_NotNull, FieldType.Currency, _PIT_11 => _PIT_11.P_73));
        P_111 = new NullableDecimal(FieldType.Currency, _p_111_user = WizardFormSuma(q_PIT_11, PIT_11_NotNull, FieldType.Currency, _PIT_11 => _PIT_11.P_74));
        // Field 124 takes the same three sources as field 186: PIT_11 P_105 and P_90, and
        // PIT_40A_11A P_44.
        P_124_zPIT11_czescF = new NullableDecimal(FieldType.Currency, _p_124_zPIT11_czescF_user = WizardFormSuma(q_PIT_11, PIT_11_NotNull, FieldType.Currency, _PIT_11 => _PIT_11.P_105));
        P_124_zPIT11_inne = new NullableDecimal(FieldType.Currency, _p_124_zPIT11_inne_user = WizardFormSuma(q_PIT_11, PIT_11_NotNull, FieldType.Currency, _PIT_11 => _PIT_11.P_90));
        P_124_zPIT40A11A = new NullableDecimal(FieldType.Currency, _p_124_zPIT40A11A_user = WizardFormSuma(q_PIT_40A_11A, PIT_40A_11A_NotNull, FieldType.Currency, _PIT_40A_11A => _PIT_40A_11A.P_44));
        P_125_zPIT11 = new NullableDecimal(FieldType.Currency, _p_125_zPIT11_user = WizardFormSuma(q_PIT_11, PIT_11_NotNull, FieldType.Currency, _PIT_11 => _PIT_11.P_91));
        P_128_zPIT11_inne = new NullableDecimal(FieldType.Currency, _p_128_zPIT11_inne_user = WizardFormSuma(q_PIT_11, PIT_11_NotNull, FieldType.Currency, _PIT_11 => _PIT_11.P_94));
        P_128_zPIT11_mac = new NullableDecimal(FieldType.Currency, _p_128_zPIT11_mac_user = WizardFormSuma(q_PIT_11, PIT_11_NotNull, FieldType.Currency, _PIT_11 => _PIT_11.P_83));
        P_128_zPIT11_mac_26 = new NullableDecimal(FieldType.Currency, _p_128_zPIT11_mac_26_user = WizardFormSuma(q_PIT_11, PIT_11_NotNull, FieldType.Currency, _PIT_11 => _PIT_11.P_86));
        P_128_zPIT11_mac_E = new NullableDecimal(FieldType.Currency, _p_128_zPIT11_mac_E_user = WizardFormSuma(q_PIT_11, PIT_11_NotNull, FieldType.Currency, _PIT_11 => _PIT_11.P_89));
        P_128_zPIT11_prakt = new NullableDecimal(FieldType.Currency, _p_128_zPIT11_prakt_user = WizardFormSuma(q_PIT_11, PIT_11_NotNull, FieldType.Currency, _PIT_11 => _PIT_11.P_77));
        P_128_zPIT11_prakt_26 = new NullableDecimal(FieldType.Currency, _p_128_zPIT11_prakt_26_user = WizardFormSuma(q_PIT_11, PIT_11_NotNull, FieldType.Currency, _PIT_11 => _PIT_11.P_80));
        P_128_zPIT40A11A = new NullableDecimal(FieldType.Currency, _p_128_zPIT40A11A_user = WizardFormSuma(q_PIT_40A_11A, PIT_40A_11A_NotNull, FieldType.Currency, _PIT_40A_11A => _PIT_40A_11A.P_45));
        P_128_zPIT40A11A_mac = new NullableDecimal(FieldType.Currency, _p_128_zPIT40A11A_mac_user = WizardFormSuma(q_PIT_40A_11A, PIT_40A_11A_NotNull, FieldType.Currency, _PIT_40A_11A => _PIT_40A_11A.P_43));
        P_128_zPIT40A11A_mac_26 = new NullableDecimal(FieldType.Currency, _p_128_zPIT40A11A_mac_26_user = WizardFormSuma(q_PIT_40A_11A, PIT_40A_11A_NotNull, FieldType.Currency, _PIT_40A_11A => _PIT_40A_11A.P_39));
        P_128_zPIT40A11A_mac_E = new NullableDecimal(FieldType.Currency, _p_128_zPIT40A11A_mac_E_user = WizardFormSuma(q_PIT_40A_11A, PIT_40A_11A_NotNull, FieldType.Currency, _PIT_40A_11A => _PIT_40A_11A.P_41));
        // Field 131 reads P_75 and P_78. P_78 is also a term in the P_59cb sum, so a positive
        // value there both feeds P_131_zPIT11_prakt_26 and makes that predicate true.
        P_131_zPIT11_prakt = new NullableDecimal(FieldType.Currency, _p_131_zPIT11_prakt_user = WizardFormSuma(q_PIT_11, PIT_11_NotNull, FieldType.Currency, _PIT_11 => _PIT_11.P_75));
        P_131_zPIT11_prakt_26 = new NullableDecimal(FieldType.Currency, _p_131_zPIT11_prakt_26_user = WizardFormSuma(q_PIT_11, PIT_11_NotNull, FieldType.Currency, _PIT_11 => _PIT_11.P_78));
        P_133_zPIT11_mac = new NullableDecimal(FieldType.Currency, _p_133_zPIT11_mac_user = WizardFormSuma(q_PIT_11, PIT_11_NotNull, FieldType.Currency, _PIT_11 => _PIT_11.P_81));
        P_133_zPIT11_mac_26 = new NullableDecimal(FieldType.Currency, _p_133_zPIT11_mac_26_user = WizardFormSuma(q_PIT_11, PIT_11_NotNull, FieldType.Currency, _PIT_11 => _PIT_11.P_84));
        P_133_zPIT11_mac_E = new NullableDecimal(FieldType.Currency, _p_133_zPIT11_mac_E_user = WizardFormSuma(q_PIT_11, PIT_11_NotNull, FieldType.Currency, _PIT_11 => _PIT_11.P_87));
        P_133_zPIT11_mac_Ez = new NullableDecimal(FieldType.Currency, _p_133_zPIT11_mac_Ez_user = WizardFormSuma(q_PIT_11, PIT_11_NotNull, FieldType.Currency, _PIT_11 => _PIT_11.P_87));
        P_133_zPIT40A11A_mac = new NullableDecimal(FieldType.Currency, _p_133_zPIT40A11A_mac_user = WizardFormSuma(q_PIT_40A_11A, PIT_40A_11A_NotNull, FieldType.Currency, _PIT_40A_11A => _PIT_40A_11A.P_42));
        P_133_zPIT40A11A_mac_26 = new NullableDecimal(FieldType.Currency, _p_133_zPIT40A11A_mac_26_user = WizardFormSuma(q_PIT_40A_11A, PIT_40A_11A_NotNull, FieldType.Currency, _PIT_40A_11A => _PIT_40A_11A.P_38));
        P_133_zPIT40A11A_mac_E = new NullableDecimal(FieldType.Currency, _p_133_zPIT40A11A_mac_E_user = WizardFormSuma(q_PIT_40A_11A, PIT_40A_11A_NotNull, FieldType.Currency, _PIT_40A_11A => _PIT_40A_11A.P_40));
        // Field 208 is the Melsarel twin of field 209, with P_95, P_96 and P_97 in the same order.
        P_208_zPIT11 = new NullableDecimal(FieldType.Currency, _p_208_zPIT11_user = WizardFormSuma(q_PIT_11, PIT_11_NotNull, FieldType.Currency, _PIT_11 => _PIT_11.P_95));
        P_208_zPIT11_26E = new NullableDecimal(FieldType.Currency, _p_208_zPIT11_26E_user = WizardFormSuma(q_PIT_11, PIT_11_NotNull, FieldType.Currency, _PIT_11 => _PIT_11.P_96));
        P_208_zPIT11_nieodliczane = new NullableDecimal(FieldType.Currency, _p_208_zPIT11_nieodliczane_user = WizardFormSuma(q_PIT_11, PIT_11_NotNull, FieldType.Currency, _PIT_11 => _PIT_11.P_97));
        // A text result assigned directly, as for P_297_zPIT40A11A_M. Only the _P/_M suffix and
        // the source group differ.
        P_297_zPIT40A11A_P = WizardFormSuma(q_PIT_40A_11A, PIT_40A_11A_NotNull, _PIT_40A_11A => _PIT_40A_11A.P_52_txt);
        P_298_zPIT40A11A_P = new NullableDecimal(FieldType.Currency, _p_298_zPIT40A11A_P_user = WizardFormSuma(q_PIT_40A_11A, PIT_40A_11A_NotNull, FieldType.Currency, _PIT_40A_11A => _PIT_40A_11A.P_52));
        // Final mappings: P_122 and P_53 go to the 414 fields. A form field not assigned in either
        // block keeps whatever value it had before the call.
        P_414_zPIT11 = new NullableDecimal(FieldType.Currency, _p_414_zPIT11_user = WizardFormSuma(q_PIT_11, PIT_11_NotNull, FieldType.Currency, _PIT_11 => _PIT_11.P_122));
        P_414_zPIT40A11A = new NullableDecimal(FieldType.Currency, _p_414_zPIT40A11A_user = WizardFormSuma(q_PIT_40A_11A, PIT_40A_11A_NotNull, FieldType.Currency, _PIT_40A_11A => _PIT_40A_11A.P_53));
    }
    #endregion
}
