/*
 * Fills the taxpayer and spouse sections of a PIT_37 return from the PIT_11 and PIT_40A_11A
 * statements that the wizard collected. The one method first splits each statement array by Rodzaj
 * into two dictionaries. It then makes one WizardFormSuma call per target field, passing that
 * person's array, a helper that replaces null entries, and a selector lambda. Amount fields use
 * the overload that takes a FieldType; its result goes both into a _user backing field and into a
 * new NullableDecimal. Flag and text fields use overloads without a FieldType and are assigned
 * directly. Spouse fields (Rodzaj.Malzonek) are built first and taxpayer fields (Rodzaj.Melsarel)
 * last, and every right-hand side reads only the split arrays, so no assignment depends on one
 * made earlier in the method.
 */
using System.Collections.Generic;
using System.Linq;
using Common.Forms;

namespace Model.Forms
{
    public partial class PIT_37 : PIT_37_dummy
    {
		/// <summary>
		/// Builds the return's taxpayer and spouse sections from the wizard statements. Every P_…
		/// property set here is overwritten, and the matching _p_…_user field gets the same summed
		/// text, so earlier edits to these fields are replaced. Neither array may be null, because
		/// Where is called on both directly.
		/// </summary>
		public void GenerateFromWizardForm(PIT_11[] P_PIT_11, PIT_40A_11A[] P_PIT_40A_11A)
		{
			// Null array entries are replaced by PIT_11_dummy.Empty so the selector lambdas below
			// can read properties without null checks.
			PIT_11_dummy PIT_11_NotNull(PIT_11_dummy _PIT_11) { return _PIT_11 ?? PIT_11_dummy.Empty; }
			// Same substitution for the pension statements. Both helpers are handed to
			// WizardFormSuma rather than applied here, so null entries stay in the arrays.
			PIT_40A_11A_dummy PIT_40A_11A_NotNull(PIT_40A_11A_dummy _PIT_40A_11A) { return _PIT_40A_11A ?? PIT_40A_11A_dummy.Empty; }

			// Statements are split by Rodzaj. Only ja and maz_zona get keys, so a statement with
			// any other Rodzaj value is left out of every total. Either key can map to an empty
			// array when the user entered no statement for that person.
			var _PIT_11 = new Dictionary<Rodzaj, PIT_11_dummy[]>();
			// ToArray fixes the selection now, so the later calls all sum the same set of taxpayer
			// statements.
			_PIT_11.Add(Rodzaj.Melsarel, P_PIT_11.Where(pit => pit.Rodzaj == Rodzaj.Melsarel).ToArray());
			// Each statement has a single Rodzaj value, so it lands in at most one of the two
			// arrays. ToArray yields a PIT_11[] that is stored as PIT_11_dummy[] by array
			// covariance, which works only through a reference conversion from PIT_11 to
			// PIT_11_dummy.
			_PIT_11.Add(Rodzaj.Malzonek, P_PIT_11.Where(pit => pit.Rodzaj == Rodzaj.Malzonek).ToArray());

			// Same split for the pension statements. Both dictionaries always hold both keys, so
			// the indexers below cannot throw KeyNotFoundException.
			var _PIT_40A_11A = new Dictionary<Rodzaj, PIT_40A_11A_dummy[]>();
			_PIT_40A_11A.Add(Rodzaj.Melsarel, P_PIT_40A_11A.Where(pit => pit.Rodzaj == Rodzaj.Melsarel).ToArray());
			// Both keys are filtered independently from the same input. If every pension statement
			// is marked Malzonek, the Melsarel array is empty, and every taxpayer pension total
			// below is computed from zero statements.
			_PIT_40A_11A.Add(Rodzaj.Malzonek, P_PIT_40A_11A.Where(pit => pit.Rodzaj == Rodzaj.Malzonek).ToArray());
			
			// Spouse block first. It mirrors the taxpayer block near the end of the method field
			// for field, and a spouse field number is one higher than its taxpayer counterpart
			// (P_35cb here, P_34cb there). Changes to one block usually need the same change in
			// the other.
			P_35cb = WizardFormSuma(_PIT_11[Rodzaj.Malzonek], _PIT_40A_11A[Rodzaj.Malzonek], PIT_11_NotNull, PIT_40A_11A_NotNull, (_PIT_11, _PIT_40A_11A) => _PIT_11.P_UlgaMlodzi26 || _PIT_11.P_36 + _PIT_11.P_41 + _PIT_11.P_62 + _PIT_11.P_78 + _PIT_11.P_84 + _PIT_11.P_110 + _PIT_11.P_111 + _PIT_11.P_112 + _PIT_11.P_113 + _PIT_40A_11A.P_38 + _PIT_40A_11A.P_46 > 0);
			// P_118 is combined as a boolean, so either flag set or a positive P_47 on the paired
			// pension statement makes the predicate true.
			P_37cb = WizardFormSuma(_PIT_11[Rodzaj.Malzonek], _PIT_40A_11A[Rodzaj.Malzonek], PIT_11_NotNull, PIT_40A_11A_NotNull, (_PIT_11, _PIT_40A_11A) => _PIT_11.P_UlgaPowrot || _PIT_11.P_118 || _PIT_40A_11A.P_47 > 0);
			// The lambda parameters _PIT_11 and _PIT_40A_11A shadow the dictionaries of the same
			// names, so inside every selector in this method they name one statement and never the
			// dictionary. P_119 is a flag like P_118 above, and pension P_48 is the column that
			// P_49_zPIT40A11A_4 totals below. With both flags false and P_48 = 0 the predicate is
			// false; P_48 = 10 makes it true.
			P_39cb = WizardFormSuma(_PIT_11[Rodzaj.Malzonek], _PIT_40A_11A[Rodzaj.Malzonek], PIT_11_NotNull, PIT_40A_11A_NotNull, (_PIT_11, _PIT_40A_11A) => _PIT_11.P_UlgaRodzina4 || _PIT_11.P_119 || _PIT_40A_11A.P_48 > 0);
			// Only PIT_11 statements feed this flag, so this overload takes one array and one null
			// helper.
			P_41cb = WizardFormSuma(_PIT_11[Rodzaj.Malzonek], PIT_11_NotNull, (_PIT_11) => _PIT_11.P_UlgaSenior || _PIT_11.P_120);

			// The summed text is stored in _p_43_zPIT11_user first, and that same text builds the
			// NullableDecimal. The user's value and the displayed field therefore start identical.
			P_43_zPIT11 = new NullableDecimal(FieldType.Currency, _p_43_zPIT11_user = WizardFormSuma(_PIT_11[Rodzaj.Malzonek], PIT_11_NotNull, FieldType.Currency, (_PIT_11) => _PIT_11.P_110));
			// The _2 variants read the column five places after their base column. P_110 feeds
			// P_43_zPIT11 and P_115 feeds P_43_zPIT11_2; P_111 and P_116 feed the P_45 pair; P_113
			// and P_117 feed the P_49 pair. P_112, used for P_47_zPIT11, has no _2 partner.
			P_43_zPIT11_2 = new NullableDecimal(FieldType.Currency, _p_43_zPIT11_2_user = WizardFormSuma(_PIT_11[Rodzaj.Malzonek], PIT_11_NotNull, FieldType.Currency, (_PIT_11) => _PIT_11.P_115));
			// P_110 to P_113 are also terms of the P_35cb sum. A statement with a positive value
			// in one of them, and zero in the other summed terms, therefore also makes the P_35cb
			// predicate true for that statement.
			P_45_zPIT11 = new NullableDecimal(FieldType.Currency, _p_45_zPIT11_user = WizardFormSuma(_PIT_11[Rodzaj.Malzonek], PIT_11_NotNull, FieldType.Currency, (_PIT_11) => _PIT_11.P_111));
			P_45_zPIT11_2 = new NullableDecimal(FieldType.Currency, _p_45_zPIT11_2_user = WizardFormSuma(_PIT_11[Rodzaj.Malzonek], PIT_11_NotNull, FieldType.Currency, (_PIT_11) => _PIT_11.P_116));
			P_47_zPIT11 = new NullableDecimal(FieldType.Currency, _p_47_zPIT11_user = WizardFormSuma(_PIT_11[Rodzaj.Malzonek], PIT_11_NotNull, FieldType.Currency, (_PIT_11) => _PIT_11.P_112));
			P_49_zPIT11 = new NullableDecimal(FieldType.Currency, _p_49_zPIT11_user = WizardFormSuma(_PIT_11[Rodzaj.Malzonek], PIT_11_NotNull, FieldType.Currency, (_PIT_11) => _PIT_11.P_113));
			P_49_zPIT11_2 = new NullableDecimal(FieldType.Currency, _p_49_zPIT11_2_user = WizardFormSuma(_PIT_11[Rodzaj.Malzonek], PIT_11_NotNull, FieldType.Currency, (_PIT_11) => _PIT_11.P_117));

			// These totals come from the pension statements only. The suffixes _4, _26, _E and _P
			// select P_48, P_46, P_49 and P_47.
			P_49_zPIT40A11A_4 = new NullableDecimal(FieldType.Currency, _p_49_zPIT40A11A_4_user = WizardFormSuma(_PIT_40A_11A[Rodzaj.Malzonek], PIT_40A_11A_NotNull, FieldType.Currency, (_PIT_40A_11A) => _PIT_40A_11A.P_48));
			// Pension P_46, P_47 and P_48 are the columns the three two-array predicates test. A
			// positive P_47 or P_48 alone satisfies P_37cb or P_39cb, and a positive P_46
			// satisfies P_35cb when the other summed terms are zero.
			P_49_zPIT40A11A_26 = new NullableDecimal(FieldType.Currency, _p_49_zPIT40A11A_26_user = WizardFormSuma(_PIT_40A_11A[Rodzaj.Malzonek], PIT_40A_11A_NotNull, FieldType.Currency, (_PIT_40A_11A) => _PIT_40A_11A.P_46));
			P_49_zPIT40A11A_E = new NullableDecimal(FieldType.Currency, _p_49_zPIT40A11A_E_user = WizardFormSuma(_PIT_40A_11A[Rodzaj.Malzonek], PIT_40A_11A_NotNull, FieldType.Currency, (_PIT_40A_11A) => _PIT_40A_11A.P_49));
			// P_49 is the only pension column in this group that none of the predicates above
			// reads.
			P_49_zPIT40A11A_P = new NullableDecimal(FieldType.Currency, _p_49_zPIT40A11A_P_user = WizardFormSuma(_PIT_40A_11A[Rodzaj.Malzonek], PIT_40A_11A_NotNull, FieldType.Currency, (_PIT_40A_11A) => _PIT_40A_11A.P_47));
			
			// The _E and _Ez variants below both sum P_43, so they start with equal values.
			P_89_zPIT11 = new NullableDecimal(FieldType.Currency, _p_89_zPIT11_user = WizardFormSuma(_PIT_11[Rodzaj.Malzonek], PIT_11_NotNull, FieldType.Currency, (_PIT_11) => _PIT_11.P_29));
			// The PIT_11 columns come in triples seven apart for the plain, _26 and _E fields.
			// P_29, P_36 and P_43 feed P_89, and the same step gives P_30/P_37/P_44 for P_90,
			// P_33/P_40/P_47 for P_93, P_34/P_41/P_48 for P_94 and P_35/P_42/P_49 for P_95.
			P_89_zPIT11_26 = new NullableDecimal(FieldType.Currency, _p_89_zPIT11_26_user = WizardFormSuma(_PIT_11[Rodzaj.Malzonek], PIT_11_NotNull, FieldType.Currency, (_PIT_11) => _PIT_11.P_36));
			P_89_zPIT11_E = new NullableDecimal(FieldType.Currency, _p_89_zPIT11_E_user = WizardFormSuma(_PIT_11[Rodzaj.Malzonek], PIT_11_NotNull, FieldType.Currency, (_PIT_11) => _PIT_11.P_43));
			// The two identical calls store their results in separate backing fields,
			// _p_89_zPIT11_E_user and _p_89_zPIT11_Ez_user, rather than sharing one value.
			P_89_zPIT11_Ez = new NullableDecimal(FieldType.Currency, _p_89_zPIT11_Ez_user = WizardFormSuma(_PIT_11[Rodzaj.Malzonek], PIT_11_NotNull, FieldType.Currency, (_PIT_11) => _PIT_11.P_43));

			// Only statements whose P_29_CzyPraca is greater than 1 satisfy this predicate. A
			// value of 1 or less does not.
			P_90_2umowy = WizardFormSuma(_PIT_11[Rodzaj.Malzonek], PIT_11_NotNull, (_PIT_11) => _PIT_11.P_29_CzyPraca > 1);
			// In this range each spouse field pairs with a taxpayer field numbered 37 lower. For
			// example, P_89_zPIT11 pairs with P_52_zPIT11 and P_119_zPIT11_mac with
			// P_82_zPIT11_mac. Only P_127/P_126 and P_145/P_144 return to a step of one, and
			// P_135/P_136 use the suffixes M and P instead.
			P_90_zPIT11 = new NullableDecimal(FieldType.Currency, _p_90_zPIT11_user = WizardFormSuma(_PIT_11[Rodzaj.Malzonek], PIT_11_NotNull, FieldType.Currency, (_PIT_11) => _PIT_11.P_30));
			P_90_zPIT11_26 = new NullableDecimal(FieldType.Currency, _p_90_zPIT11_26_user = WizardFormSuma(_PIT_11[Rodzaj.Malzonek], PIT_11_NotNull, FieldType.Currency, (_PIT_11) => _PIT_11.P_37));
			P_90_zPIT11_E = new NullableDecimal(FieldType.Currency, _p_90_zPIT11_E_user = WizardFormSuma(_PIT_11[Rodzaj.Malzonek], PIT_11_NotNull, FieldType.Currency, (_PIT_11) => _PIT_11.P_44));

			// KwotaCNieujemna is used here and in several fields below, in place of
			// Kwota2Nieujemna. The value passed must match the one the field is declared with
			// elsewhere.
			P_93_zPIT11 = new NullableDecimal(FieldType.Currency, _p_93_zPIT11_user = WizardFormSuma(_PIT_11[Rodzaj.Malzonek], PIT_11_NotNull, FieldType.Currency, (_PIT_11) => _PIT_11.P_33));
			// This P_47 is a PIT_11 column, a different property from the pension P_47 that P_37cb
			// tests.
			P_93_zPIT11_26 = new NullableDecimal(FieldType.Currency, _p_93_zPIT11_26_user = WizardFormSuma(_PIT_11[Rodzaj.Malzonek], PIT_11_NotNull, FieldType.Currency, (_PIT_11) => _PIT_11.P_40));
			P_93_zPIT11_E = new NullableDecimal(FieldType.Currency, _p_93_zPIT11_E_user = WizardFormSuma(_PIT_11[Rodzaj.Malzonek], PIT_11_NotNull, FieldType.Currency, (_PIT_11) => _PIT_11.P_47));

			// P_34, P_41 and P_48, read by this row, are exactly the three terms of the
			// P_95_Autorskie predicate below. If the columns here change, that predicate has to
			// change with them to stay aligned.
			P_94_zPIT11 = new NullableDecimal(FieldType.Currency, _p_94_zPIT11_user = WizardFormSuma(_PIT_11[Rodzaj.Malzonek], PIT_11_NotNull, FieldType.Currency, (_PIT_11) => _PIT_11.P_34));
			P_94_zPIT11_26 = new NullableDecimal(FieldType.Currency, _p_94_zPIT11_26_user = WizardFormSuma(_PIT_11[Rodzaj.Malzonek], PIT_11_NotNull, FieldType.Currency, (_PIT_11) => _PIT_11.P_41));
			// P_94_zPIT11_E and P_94_zPIT11_Ez both sum P_48, so they start equal.
			P_94_zPIT11_E = new NullableDecimal(FieldType.Currency, _p_94_zPIT11_E_user = WizardFormSuma(_PIT_11[Rodzaj.Malzonek], PIT_11_NotNull, FieldType.Currency, (_PIT_11) => _PIT_11.P_48));
			// A second call builds this value instead of copying P_94_zPIT11_E, so each field
			// holds its own NullableDecimal instance created from its own result.
			P_94_zPIT11_Ez = new NullableDecimal(FieldType.Currency, _p_94_zPIT11_Ez_user = WizardFormSuma(_PIT_11[Rodzaj.Malzonek], PIT_11_NotNull, FieldType.Currency, (_PIT_11) => _PIT_11.P_48));

			// True when P_34 + P_41 + P_48 on a statement is positive. Example: 0 + 0 + 50 gives
			// 50 > 0, so true.
			P_95_Autorskie = WizardFormSuma(_PIT_11[Rodzaj.Malzonek], PIT_11_NotNull, (_PIT_11) => _PIT_11.P_34 + _PIT_11.P_41 + _PIT_11.P_48 > 0);
			// Although P_95_Autorskie sits next to this row, its predicate reads the P_94 row's
			// columns, not the P_35, P_42 and P_49 used here.
			P_95_zPIT11 = new NullableDecimal(FieldType.Currency, _p_95_zPIT11_user = WizardFormSuma(_PIT_11[Rodzaj.Malzonek], PIT_11_NotNull, FieldType.Currency, (_PIT_11) => _PIT_11.P_35));
			P_95_zPIT11_26 = new NullableDecimal(FieldType.Currency, _p_95_zPIT11_26_user = WizardFormSuma(_PIT_11[Rodzaj.Malzonek], PIT_11_NotNull, FieldType.Currency, (_PIT_11) => _PIT_11.P_42));
			P_95_zPIT11_E = new NullableDecimal(FieldType.Currency, _p_95_zPIT11_E_user = WizardFormSuma(_PIT_11[Rodzaj.Malzonek], PIT_11_NotNull, FieldType.Currency, (_PIT_11) => _PIT_11.P_49));

			// P_96 is the spouse total of pension column P_36, built with the single-array
			// overload. Its taxpayer counterpart P_59 reads the same column.
			P_96 = new NullableDecimal(FieldType.Currency, _p_96_user = WizardFormSuma(_PIT_40A_11A[Rodzaj.Malzonek], PIT_40A_11A_NotNull, FieldType.Currency, (_PIT_40A_11A) => _PIT_40A_11A.P_36));
			// The comparisons are ordinal and case-sensitive, so only the exact text "PIT11A" or
			// "PIT40A" in P_RodzajPitHidden counts.
			P_98_rozlicza_PIT11A = WizardFormSuma(_PIT_40A_11A[Rodzaj.Malzonek], PIT_40A_11A_NotNull, (_PIT_40A_11A) => _PIT_40A_11A.P_RodzajPitHidden == "PIT11A");
			// A statement can satisfy at most one of these two predicates. One whose
			// P_RodzajPitHidden is null or holds any other text satisfies neither, because string
			// equality with null is simply false.
			P_98_rozlicza_PIT40A = WizardFormSuma(_PIT_40A_11A[Rodzaj.Malzonek], PIT_40A_11A_NotNull, (_PIT_40A_11A) => _PIT_40A_11A.P_RodzajPitHidden == "PIT40A");
			// P_37 and P_57 of the pension statements feed the two variants, which the flags above
			// tell apart.
			P_98_zPIT11A = new NullableDecimal(FieldType.Currency, _p_98_zPIT11A_user = WizardFormSuma(_PIT_40A_11A[Rodzaj.Malzonek], PIT_40A_11A_NotNull, FieldType.Currency, (_PIT_40A_11A) => _PIT_40A_11A.P_37));
			// P_37 feeds the PIT11A variant and P_57 the PIT40A variant. Both totals take in every
			// spouse pension statement whatever its P_RodzajPitHidden, since these selectors do
			// not test that field.
			P_98_zPIT40A = new NullableDecimal(FieldType.Currency, _p_98_zPIT40A_user = WizardFormSuma(_PIT_40A_11A[Rodzaj.Malzonek], PIT_40A_11A_NotNull, FieldType.Currency, (_PIT_40A_11A) => _PIT_40A_11A.P_57));

			// From here the PIT_11 columns step by four instead of seven. P_103 reads
			// P_61/P_65/P_69, P_104 reads P_58/P_62/P_66 and P_105 reads P_59/P_63/P_67, while
			// P_99 and P_100 each take the single column P_54 or P_55.
			P_99 = new NullableDecimal(FieldType.Currency, _p_99_user = WizardFormSuma(_PIT_11[Rodzaj.Malzonek], PIT_11_NotNull, FieldType.Currency, (_PIT_11) => _PIT_11.P_54));
			P_100_zPIT11 = new NullableDecimal(FieldType.Currency, _p_100_zPIT11_user = WizardFormSuma(_PIT_11[Rodzaj.Malzonek], PIT_11_NotNull, FieldType.Currency, (_PIT_11) => _PIT_11.P_55));
			P_103_zPIT11 = new NullableDecimal(FieldType.Currency, _p_103_zPIT11_user = WizardFormSuma(_PIT_11[Rodzaj.Malzonek], PIT_11_NotNull, FieldType.Currency, (_PIT_11) => _PIT_11.P_61));
			P_103_zPIT11_26 = new NullableDecimal(FieldType.Currency, _p_103_zPIT11_26_user = WizardFormSuma(_PIT_11[Rodzaj.Malzonek], PIT_11_NotNull, FieldType.Currency, (_PIT_11) => _PIT_11.P_65));
			P_103_zPIT11_E = new NullableDecimal(FieldType.Currency, _p_103_zPIT11_E_user = WizardFormSuma(_PIT_11[Rodzaj.Malzonek], PIT_11_NotNull, FieldType.Currency, (_PIT_11) => _PIT_11.P_69));
			// The _Osobiscie variant reads P_57, a column between P_55 and P_58 with no _26 or _E
			// companion.
			P_103_zPIT11_Osobiscie = new NullableDecimal(FieldType.Currency, _p_103_zPIT11_Osobiscie_user = WizardFormSuma(_PIT_11[Rodzaj.Malzonek], PIT_11_NotNull, FieldType.Currency, (_PIT_11) => _PIT_11.P_57));
			P_104_zPIT11 = new NullableDecimal(FieldType.Currency, _p_104_zPIT11_user = WizardFormSuma(_PIT_11[Rodzaj.Malzonek], PIT_11_NotNull, FieldType.Currency, (_PIT_11) => _PIT_11.P_58));
			// The PIT_11 column P_62 read here is the third term of the P_35cb sum, after P_36 and
			// P_41.
			P_104_zPIT11_26 = new NullableDecimal(FieldType.Currency, _p_104_zPIT11_26_user = WizardFormSuma(_PIT_11[Rodzaj.Malzonek], PIT_11_NotNull, FieldType.Currency, (_PIT_11) => _PIT_11.P_62));
			// P_104_zPIT11_E and P_104_zPIT11_Ez both sum P_66, so they start equal.
			P_104_zPIT11_E = new NullableDecimal(FieldType.Currency, _p_104_zPIT11_E_user = WizardFormSuma(_PIT_11[Rodzaj.Malzonek], PIT_11_NotNull, FieldType.Currency, (_PIT_11) => _PIT_11.P_66));
			P_104_zPIT11_Ez = new NullableDecimal(FieldType.Currency, _p_104_zPIT11_Ez_user = WizardFormSuma(_PIT_11[Rodzaj.Malzonek], PIT_11_NotNull, FieldType.Currency, (_PIT_11) => _PIT_11.P_66));
			P_105_zPIT11 = new NullableDecimal(FieldType.Currency, _p_105_zPIT11_user = WizardFormSuma(_PIT_11[Rodzaj.Malzonek], PIT_11_NotNull, FieldType.Currency, (_PIT_11) => _PIT_11.P_59));
			P_105_zPIT11_26 = new NullableDecimal(FieldType.Currency, _p_105_zPIT11_26_user = WizardFormSuma(_PIT_11[Rodzaj.Malzonek], PIT_11_NotNull, FieldType.Currency, (_PIT_11) => _PIT_11.P_63));
			P_105_zPIT11_E = new NullableDecimal(FieldType.Currency, _p_105_zPIT11_E_user = WizardFormSuma(_PIT_11[Rodzaj.Malzonek], PIT_11_NotNull, FieldType.Currency, (_PIT_11) => _PIT_11.P_67));
			P_106 = new NullableDecimal(FieldType.Currency, _p_106_user = WizardFormSuma(_PIT_11[Rodzaj.Malzonek], PIT_11_NotNull, FieldType.Currency, (_PIT_11) => _PIT_11.P_70));
			// P_110, P_111 and P_112 read the consecutive columns P_72, P_73 and P_74. In the
			// taxpayer block the same columns feed P_73, P_74 and P_75.
			P_110 = new NullableDecimal(FieldType.Currency, _p_110_user = WizardFormSuma(_PIT_11[Rodzaj.Malzonek], PIT_11_NotNull, FieldType.Currency, (_PIT_11) => _PIT_11.P_72));
			P_111 = new NullableDecimal(FieldType.Currency, _p_111_user = WizardFormSuma(_PIT_11[Rodzaj.Malzonek], PIT_11_NotNull, FieldType.Currency, (_PIT_11) => _PIT_11.P_73));
			P_112 = new NullableDecimal(FieldType.Currency, _p_112_user = WizardFormSuma(_PIT_11[Rodzaj.Malzonek], PIT_11_NotNull, FieldType.Currency, (_PIT_11) => _PIT_11.P_74));
			// The P_113 group keeps three separate totals instead of one combined sum: czescF from
			// P_105, inne from P_90, and the pension variant from P_44.
			P_113_zPIT11_czescF = new NullableDecimal(FieldType.Currency, _p_113_zPIT11_czescF_user = WizardFormSuma(_PIT_11[Rodzaj.Malzonek], PIT_11_NotNull, FieldType.Currency, (_PIT_11) => _PIT_11.P_105));
			P_113_zPIT11_inne = new NullableDecimal(FieldType.Currency, _p_113_zPIT11_inne_user = WizardFormSuma(_PIT_11[Rodzaj.Malzonek], PIT_11_NotNull, FieldType.Currency, (_PIT_11) => _PIT_11.P_90));
			P_113_zPIT40A11A = new NullableDecimal(FieldType.Currency, _p_113_zPIT40A11A_user = WizardFormSuma(_PIT_40A_11A[Rodzaj.Malzonek], PIT_40A_11A_NotNull, FieldType.Currency, (_PIT_40A_11A) => _PIT_40A_11A.P_44));
			P_114 = new NullableDecimal(FieldType.Currency, _p_114_user = WizardFormSuma(_PIT_11[Rodzaj.Malzonek], PIT_11_NotNull, FieldType.Currency, (_PIT_11) => _PIT_11.P_91));
			P_117_zPIT11_inne = new NullableDecimal(FieldType.Currency, _p_117_zPIT11_inne_user = WizardFormSuma(_PIT_11[Rodzaj.Malzonek], PIT_11_NotNull, FieldType.Currency, (_PIT_11) => _PIT_11.P_94));
			// The mac columns step by three, P_83, P_86 and P_89 for the plain, _26 and _E fields.
			// The prakt columns do the same with P_77 and P_80.
			P_117_zPIT11_mac = new NullableDecimal(FieldType.Currency, _p_117_zPIT11_mac_user = WizardFormSuma(_PIT_11[Rodzaj.Malzonek], PIT_11_NotNull, FieldType.Currency, (_PIT_11) => _PIT_11.P_83));
			P_117_zPIT11_mac_26 = new NullableDecimal(FieldType.Currency, _p_117_zPIT11_mac_26_user = WizardFormSuma(_PIT_11[Rodzaj.Malzonek], PIT_11_NotNull, FieldType.Currency, (_PIT_11) => _PIT_11.P_86));
			P_117_zPIT11_mac_E = new NullableDecimal(FieldType.Currency, _p_117_zPIT11_mac_E_user = WizardFormSuma(_PIT_11[Rodzaj.Malzonek], PIT_11_NotNull, FieldType.Currency, (_PIT_11) => _PIT_11.P_89));
			P_117_zPIT11_prakt = new NullableDecimal(FieldType.Currency, _p_117_zPIT11_prakt_user = WizardFormSuma(_PIT_11[Rodzaj.Malzonek], PIT_11_NotNull, FieldType.Currency, (_PIT_11) => _PIT_11.P_77));
			P_117_zPIT11_prakt_26 = new NullableDecimal(FieldType.Currency, _p_117_zPIT11_prakt_26_user = WizardFormSuma(_PIT_11[Rodzaj.Malzonek], PIT_11_NotNull, FieldType.Currency, (_PIT_11) => _PIT_11.P_80));
			P_117_zPIT40A11A = new NullableDecimal(FieldType.Currency, _p_117_zPIT40A11A_user = WizardFormSuma(_PIT_40A_11A[Rodzaj.Malzonek], PIT_40A_11A_NotNull, FieldType.Currency, (_PIT_40A_11A) => _PIT_40A_11A.P_45));
			// The pension mac columns run in a different order: P_43 for the plain field, P_39 for
			// _26 and P_41 for _E. The P_119 pension set below uses P_42, P_38 and P_40.
			P_117_zPIT40A11A_mac = new NullableDecimal(FieldType.Currency, _p_117_zPIT40A11A_mac_user = WizardFormSuma(_PIT_40A_11A[Rodzaj.Malzonek], PIT_40A_11A_NotNull, FieldType.Currency, (_PIT_40A_11A) => _PIT_40A_11A.P_43));
			P_117_zPIT40A11A_mac_26 = new NullableDecimal(FieldType.Currency, _p_117_zPIT40A11A_mac_26_user = WizardFormSuma(_PIT_40A_11A[Rodzaj.Malzonek], PIT_40A_11A_NotNull, FieldType.Currency, (_PIT_40A_11A) => _PIT_40A_11A.P_39));
			P_117_zPIT40A11A_mac_E = new NullableDecimal(FieldType.Currency, _p_117_zPIT40A11A_mac_E_user = WizardFormSuma(_PIT_40A_11A[Rodzaj.Malzonek], PIT_40A_11A_NotNull, FieldType.Currency, (_PIT_40A_11A) => _PIT_40A_11A.P_41));
			P_118_zPIT11_prakt = new NullableDecimal(FieldType.Currency, _p_118_zPIT11_prakt_user = WizardFormSuma(_PIT_11[Rodzaj.Malzonek], PIT_11_NotNull, FieldType.Currency, (_PIT_11) => _PIT_11.P_75));
			// P_78 read here is also a term of the P_35cb sum, as is P_84, which
			// P_119_zPIT11_mac_26 reads two lines down.
			P_118_zPIT11_prakt_26 = new NullableDecimal(FieldType.Currency, _p_118_zPIT11_prakt_26_user = WizardFormSuma(_PIT_11[Rodzaj.Malzonek], PIT_11_NotNull, FieldType.Currency, (_PIT_11) => _PIT_11.P_78));
			P_119_zPIT11_mac = new NullableDecimal(FieldType.Currency, _p_119_zPIT11_mac_user = WizardFormSuma(_PIT_11[Rodzaj.Malzonek], PIT_11_NotNull, FieldType.Currency, (_PIT_11) => _PIT_11.P_81));
			P_119_zPIT11_mac_26 = new NullableDecimal(FieldType.Currency, _p_119_zPIT11_mac_26_user = WizardFormSuma(_PIT_11[Rodzaj.Malzonek], PIT_11_NotNull, FieldType.Currency, (_PIT_11) => _PIT_11.P_84));
			// P_119_zPIT11_mac_E and P_119_zPIT11_mac_Ez both sum P_87, so they start equal.
			P_119_zPIT11_mac_E = new NullableDecimal(FieldType.Currency, _p_119_zPIT11_mac_E_user = WizardFormSuma(_PIT_11[Rodzaj.Malzonek], PIT_11_NotNull, FieldType.Currency, (_PIT_11) => _PIT_11.P_87));
			P_119_zPIT11_mac_Ez = new NullableDecimal(FieldType.Currency, _p_119_zPIT11_mac_Ez_user = WizardFormSuma(_PIT_11[Rodzaj.Malzonek], PIT_11_NotNull, FieldType.Currency, (_PIT_11) => _PIT_11.P_87));
			P_119_zPIT40A11A_mac = new NullableDecimal(FieldType.Currency, _p_119_zPIT40A11A_mac_user = WizardFormSuma(_PIT_40A_11A[Rodzaj.Malzonek], PIT_40A_11A_NotNull, FieldType.Currency, (_PIT_40A_11A) => _PIT_40A_11A.P_42));
			// Pension P_38 read here is one of the two pension terms in the P_35cb sum. The other
			// is P_46, from P_49_zPIT40A11A_26, so these are the only pension totals that feed
			// that flag.
			P_119_zPIT40A11A_mac_26 = new NullableDecimal(FieldType.Currency, _p_119_zPIT40A11A_mac_26_user = WizardFormSuma(_PIT_40A_11A[Rodzaj.Malzonek], PIT_40A_11A_NotNull, FieldType.Currency, (_PIT_40A_11A) => _PIT_40A_11A.P_38));
			P_119_zPIT40A11A_mac_E = new NullableDecimal(FieldType.Currency, _p_119_zPIT40A11A_mac_E_user = WizardFormSuma(_PIT_40A_11A[Rodzaj.Malzonek], PIT_40A_11A_NotNull, FieldType.Currency, (_PIT_40A_11A) => _PIT_40A_11A.P_40));
			// P_95, P_96 and P_97 are consecutive columns for the plain, 26E and nieodliczane
			// variants. The 26E variant is a single field where other groups keep _26 and _E
			// apart.
			P_127_zPIT11 = new NullableDecimal(FieldType.Currency, _p_127_zPIT11_user = WizardFormSuma(_PIT_11[Rodzaj.Malzonek], PIT_11_NotNull, FieldType.Currency, (_PIT_11) => _PIT_11.P_95));
			P_127_zPIT11_26E = new NullableDecimal(FieldType.Currency, _p_127_zPIT11_26E_user = WizardFormSuma(_PIT_11[Rodzaj.Malzonek], PIT_11_NotNull, FieldType.Currency, (_PIT_11) => _PIT_11.P_96));
			P_127_zPIT11_nieodliczane = new NullableDecimal(FieldType.Currency, _p_127_zPIT11_nieodliczane_user = WizardFormSuma(_PIT_11[Rodzaj.Malzonek], PIT_11_NotNull, FieldType.Currency, (_PIT_11) => _PIT_11.P_97));
			// Text field with no FieldType argument, so this overload combines P_52_txt values
			// rather than amounts. It has no _user field or NullableDecimal wrapper.
			P_135_zPIT40A11A_M = WizardFormSuma(_PIT_40A_11A[Rodzaj.Malzonek], PIT_40A_11A_NotNull, (_PIT_40A_11A) => _PIT_40A_11A.P_52_txt);
			// The amount matching the text just above. M marks the spouse and P the taxpayer in
			// these two field pairs.
			P_136_zPIT40A11A_M = new NullableDecimal(FieldType.Currency, _p_136_zPIT40A11A_M_user = WizardFormSuma(_PIT_40A_11A[Rodzaj.Malzonek], PIT_40A_11A_NotNull, FieldType.Currency, (_PIT_40A_11A) => _PIT_40A_11A.P_52));
			// PIT_11 column P_122 and pension column P_53 give two separate totals for the P_145
			// field. The taxpayer block sends the same columns to P_144.
			P_145_zPIT11 = new NullableDecimal(FieldType.Currency, _p_145_zPIT11_user = WizardFormSuma(_PIT_11[Rodzaj.Malzonek], PIT_11_NotNull, FieldType.Currency, (_PIT_11) => _PIT_11.P_122));
			P_145_zPIT40A11A = new NullableDecimal(FieldType.Currency, _p_145_zPIT40A11A_user = WizardFormSuma(_PIT_40A_11A[Rodzaj.Malzonek], PIT_40A_11A_NotNull, FieldType.Currency, (_PIT_40A_11A) => _PIT_40A_11A.P_53));

			// Taxpayer block. It repeats the spouse block with Rodzaj.Melsarel and field numbers one
			// lower, with the same precedence: P_UlgaMlodzi26 || (sum > 0).
			P_34cb = WizardFormSuma(_PIT_11[Rodzaj.Melsarel], _PIT_40A_11A[Rodzaj.Melsarel], PIT_11_NotNull, PIT_40A_11A_NotNull, (_PIT_11, _PIT_40A_11A) => _PIT_11.P_UlgaMlodzi26 || _PIT_11.P_36 + _PIT_11.P_41 + _PIT_11.P_62 + _PIT_11.P_78 + _PIT_11.P_84 + _PIT_11.P_110 + _PIT_11.P_111 + _PIT_11.P_112 + _PIT_11.P_113 + _PIT_40A_11A.P_38 + _PIT_40A_11A.P_46 > 0);
			// As in the spouse block, P_118 is read as a flag and only a positive P_47 counts.
			P_36cb = WizardFormSuma(_PIT_11[Rodzaj.Melsarel], _PIT_40A_11A[Rodzaj.Melsarel], PIT_11_NotNull, PIT_40A_11A_NotNull, (_PIT_11, _PIT_40A_11A) => _PIT_11.P_UlgaPowrot || _PIT_11.P_118 || _PIT_40A_11A.P_47 > 0);
			// P_36cb and P_38cb read the same flags and pension columns as P_37cb and P_39cb, but
			// only from the Melsarel arrays, so a spouse statement never affects them.
			P_38cb = WizardFormSuma(_PIT_11[Rodzaj.Melsarel], _PIT_40A_11A[Rodzaj.Melsarel], PIT_11_NotNull, PIT_40A_11A_NotNull, (_PIT_11, _PIT_40A_11A) => _PIT_11.P_UlgaRodzina4 || _PIT_11.P_119 || _PIT_40A_11A.P_48 > 0);
			// Built from PIT_11 statements only.
			P_40cb = WizardFormSuma(_PIT_11[Rodzaj.Melsarel], PIT_11_NotNull, (_PIT_11) => _PIT_11.P_UlgaSenior || _PIT_11.P_120);

			// Each summed text is stored in its _user field and used to build the NullableDecimal,
			// with the same FieldType for both steps.
			P_42_zPIT11 = new NullableDecimal(FieldType.Currency, _p_42_zPIT11_user = WizardFormSuma(_PIT_11[Rodzaj.Melsarel], PIT_11_NotNull, FieldType.Currency, (_PIT_11) => _PIT_11.P_110));
			// The taxpayer _2 variants follow the spouse pattern. P_110/P_115 feed P_42,
			// P_111/P_116 feed P_44 and P_113/P_117 feed P_48, while P_46_zPIT11, from P_112, has
			// no _2 partner.
			P_42_zPIT11_2 = new NullableDecimal(FieldType.Currency, _p_42_zPIT11_2_user = WizardFormSuma(_PIT_11[Rodzaj.Melsarel], PIT_11_NotNull, FieldType.Currency, (_PIT_11) => _PIT_11.P_115));
			P_44_zPIT11 = new NullableDecimal(FieldType.Currency, _p_44_zPIT11_user = WizardFormSuma(_PIT_11[Rodzaj.Melsarel], PIT_11_NotNull, FieldType.Currency, (_PIT_11) => _PIT_11.P_111));
			P_44_zPIT11_2 = new NullableDecimal(FieldType.Currency, _p_44_zPIT11_2_user = WizardFormSuma(_PIT_11[Rodzaj.Melsarel], PIT_11_NotNull, FieldType.Currency, (_PIT_11) => _PIT_11.P_116));
			P_46_zPIT11 = new NullableDecimal(FieldType.Currency, _p_46_zPIT11_user = WizardFormSuma(_PIT_11[Rodzaj.Melsarel], PIT_11_NotNull, FieldType.Currency, (_PIT_11) => _PIT_11.P_112));
			P_48_zPIT11 = new NullableDecimal(FieldType.Currency, _p_48_zPIT11_user = WizardFormSuma(_PIT_11[Rodzaj.Melsarel], PIT_11_NotNull, FieldType.Currency, (_PIT_11) => _PIT_11.P_113));
			P_48_zPIT11_2 = new NullableDecimal(FieldType.Currency, _p_48_zPIT11_2_user = WizardFormSuma(_PIT_11[Rodzaj.Melsarel], PIT_11_NotNull, FieldType.Currency, (_PIT_11) => _PIT_11.P_117));

			// Pension statement totals for the taxpayer. Suffixes _4, _26, _E and _P select P_48,
			// P_46, P_49 and P_47, as for the spouse.
			P_48_zPIT40A11A_4 = new NullableDecimal(FieldType.Currency, _p_48_zPIT40A11A_4_user = WizardFormSuma(_PIT_40A_11A[Rodzaj.Melsarel], PIT_40A_11A_NotNull, FieldType.Currency, (_PIT_40A_11A) => _PIT_40A_11A.P_48));
			// P_48_zPIT11 and P_48_zPIT11_2 above share the number 48 with these four fields but
			// read other statements. Those take PIT_11 columns P_113 and P_117; these take pension
			// columns P_48, P_46, P_49 and P_47.
			P_48_zPIT40A11A_26 = new NullableDecimal(FieldType.Currency, _p_48_zPIT40A11A_26_user = WizardFormSuma(_PIT_40A_11A[Rodzaj.Melsarel], PIT_40A_11A_NotNull, FieldType.Currency, (_PIT_40A_11A) => _PIT_40A_11A.P_46));
			P_48_zPIT40A11A_E = new NullableDecimal(FieldType.Currency, _p_48_zPIT40A11A_E_user = WizardFormSuma(_PIT_40A_11A[Rodzaj.Melsarel], PIT_40A_11A_NotNull, FieldType.Currency, (_PIT_40A_11A) => _PIT_40A_11A.P_49));
			P_48_zPIT40A11A_P = new NullableDecimal(FieldType.Currency, _p_48_zPIT40A11A_P_user = WizardFormSuma(_PIT_40A_11A[Rodzaj.Melsarel], PIT_40A_11A_NotNull, FieldType.Currency, (_PIT_40A_11A) => _PIT_40A_11A.P_47));

			// The seven-apart triples start again here. P_29/P_36/P_43 feed P_52, then
			// P_30/P_37/P_44, P_33/P_40/P_47, P_34/P_41/P_48 and P_35/P_42/P_49 feed P_53, P_56,
			// P_57 and P_58.
			P_52_zPIT11 = new NullableDecimal(FieldType.Currency, _p_52_zPIT11_user = WizardFormSuma(_PIT_11[Rodzaj.Melsarel], PIT_11_NotNull, FieldType.Currency, (_PIT_11) => _PIT_11.P_29));
			P_52_zPIT11_26 = new NullableDecimal(FieldType.Currency, _p_52_zPIT11_26_user = WizardFormSuma(_PIT_11[Rodzaj.Melsarel], PIT_11_NotNull, FieldType.Currency, (_PIT_11) => _PIT_11.P_36));
			// P_52_zPIT11_E and P_52_zPIT11_Ez both sum P_43, so they start equal.
			P_52_zPIT11_E = new NullableDecimal(FieldType.Currency, _p_52_zPIT11_E_user = WizardFormSuma(_PIT_11[Rodzaj.Melsarel], PIT_11_NotNull, FieldType.Currency, (_PIT_11) => _PIT_11.P_43));
			P_52_zPIT11_Ez = new NullableDecimal(FieldType.Currency, _p_52_zPIT11_Ez_user = WizardFormSuma(_PIT_11[Rodzaj.Melsarel], PIT_11_NotNull, FieldType.Currency, (_PIT_11) => _PIT_11.P_43));

			// Only statements whose P_29_CzyPraca is greater than 1 satisfy this predicate.
			P_53_2umowy = WizardFormSuma(_PIT_11[Rodzaj.Melsarel], PIT_11_NotNull, (_PIT_11) => _PIT_11.P_29_CzyPraca > 1);
			P_53_zPIT11 = new NullableDecimal(FieldType.Currency, _p_53_zPIT11_user = WizardFormSuma(_PIT_11[Rodzaj.Melsarel], PIT_11_NotNull, FieldType.Currency, (_PIT_11) => _PIT_11.P_30));
			P_53_zPIT11_26 = new NullableDecimal(FieldType.Currency, _p_53_zPIT11_26_user = WizardFormSuma(_PIT_11[Rodzaj.Melsarel], PIT_11_NotNull, FieldType.Currency, (_PIT_11) => _PIT_11.P_37));
			P_53_zPIT11_E = new NullableDecimal(FieldType.Currency, _p_53_zPIT11_E_user = WizardFormSuma(_PIT_11[Rodzaj.Melsarel], PIT_11_NotNull, FieldType.Currency, (_PIT_11) => _PIT_11.P_44));

			P_56_zPIT11 = new NullableDecimal(FieldType.Currency, _p_56_zPIT11_user = WizardFormSuma(_PIT_11[Rodzaj.Melsarel], PIT_11_NotNull, FieldType.Currency, (_PIT_11) => _PIT_11.P_33));
			P_56_zPIT11_26 = new NullableDecimal(FieldType.Currency, _p_56_zPIT11_26_user = WizardFormSuma(_PIT_11[Rodzaj.Melsarel], PIT_11_NotNull, FieldType.Currency, (_PIT_11) => _PIT_11.P_40));
			P_56_zPIT11_E = new NullableDecimal(FieldType.Currency, _p_56_zPIT11_E_user = WizardFormSuma(_PIT_11[Rodzaj.Melsarel], PIT_11_NotNull, FieldType.Currency, (_PIT_11) => _PIT_11.P_47));

			// P_58_Autorskie below reads the same P_34, P_41 and P_48 as this row, so the row and
			// that predicate must change together to stay aligned.
			P_57_zPIT11 = new NullableDecimal(FieldType.Currency, _p_57_zPIT11_user = WizardFormSuma(_PIT_11[Rodzaj.Melsarel], PIT_11_NotNull, FieldType.Currency, (_PIT_11) => _PIT_11.P_34));
			P_57_zPIT11_26 = new NullableDecimal(FieldType.Currency, _p_57_zPIT11_26_user = WizardFormSuma(_PIT_11[Rodzaj.Melsarel], PIT_11_NotNull, FieldType.Currency, (_PIT_11) => _PIT_11.P_41));
			// P_57_zPIT11_E and P_57_zPIT11_Ez both sum P_48, so they start equal.
			P_57_zPIT11_E = new NullableDecimal(FieldType.Currency, _p_57_zPIT11_E_user = WizardFormSuma(_PIT_11[Rodzaj.Melsarel], PIT_11_NotNull, FieldType.Currency, (_PIT_11) => _PIT_11.P_48));
			P_57_zPIT11_Ez = new NullableDecimal(FieldType.Currency, _p_57_zPIT11_Ez_user = WizardFormSuma(_PIT_11[Rodzaj.Melsarel], PIT_11_NotNull, FieldType.Currency, (_PIT_11) => _PIT_11.P_48));

			// True when P_34 + P_41 + P_48 on a statement is positive, as for the spouse.
			P_58_Autorskie = WizardFormSuma(_PIT_11[Rodzaj.Melsarel], PIT_11_NotNull, (_PIT_11) => _PIT_11.P_34 + _PIT_11.P_41 + _PIT_11.P_48 > 0);
			P_58_zPIT11 = new NullableDecimal(FieldType.Currency, _p_58_zPIT11_user = WizardFormSuma(_PIT_11[Rodzaj.Melsarel], PIT_11_NotNull, FieldType.Currency, (_PIT_11) => _PIT_11.P_35));
			P_58_zPIT11_26 = new NullableDecimal(FieldType.Currency, _p_58_zPIT11_26_user = WizardFormSuma(_PIT_11[Rodzaj.Melsarel], PIT_11_NotNull, FieldType.Currency, (_PIT_11) => _PIT_11.P_42));
			P_58_zPIT11_E = new NullableDecimal(FieldType.Currency, _p_58_zPIT11_E_user = WizardFormSuma(_PIT_11[Rodzaj.Melsarel], PIT_11_NotNull, FieldType.Currency, (_PIT_11) => _PIT_11.P_49));

			P_59 = new NullableDecimal(FieldType.Currency, _p_59_user = WizardFormSuma(_PIT_40A_11A[Rodzaj.Melsarel], PIT_40A_11A_NotNull, FieldType.Currency, (_PIT_40A_11A) => _PIT_40A_11A.P_36));
			// Exact, case-sensitive comparison with "PIT11A" and "PIT40A", as in the spouse block.
			P_61_rozlicza_PIT11A = WizardFormSuma(_PIT_40A_11A[Rodzaj.Melsarel], PIT_40A_11A_NotNull, (_PIT_40A_11A) => _PIT_40A_11A.P_RodzajPitHidden == "PIT11A");
			P_61_rozlicza_PIT40A = WizardFormSuma(_PIT_40A_11A[Rodzaj.Melsarel], PIT_40A_11A_NotNull, (_PIT_40A_11A) => _PIT_40A_11A.P_RodzajPitHidden == "PIT40A");
			P_61_zPIT11A = new NullableDecimal(FieldType.Currency, _p_61_zPIT11A_user = WizardFormSuma(_PIT_40A_11A[Rodzaj.Melsarel], PIT_40A_11A_NotNull, FieldType.Currency, (_PIT_40A_11A) => _PIT_40A_11A.P_37));
			P_61_zPIT40A = new NullableDecimal(FieldType.Currency, _p_61_zPIT40A_user = WizardFormSuma(_PIT_40A_11A[Rodzaj.Melsarel], PIT_40A_11A_NotNull, FieldType.Currency, (_PIT_40A_11A) => _PIT_40A_11A.P_57));

			// The return field P_62 is set from PIT_11 column P_54. The PIT_11 column also named
			// P_62, read by P_67_zPIT11_26 below, is a different property on a different object.
			P_62 = new NullableDecimal(FieldType.Currency, _p_62_user = WizardFormSuma(_PIT_11[Rodzaj.Melsarel], PIT_11_NotNull, FieldType.Currency, (_PIT_11) => _PIT_11.P_54));
			P_63_zPIT11 = new NullableDecimal(FieldType.Currency, _p_63_zPIT11_user = WizardFormSuma(_PIT_11[Rodzaj.Melsarel], PIT_11_NotNull, FieldType.Currency, (_PIT_11) => _PIT_11.P_55));
			// The step-of-four groups match the spouse block. P_61/P_65/P_69 feed P_66,
			// P_58/P_62/P_66 feed P_67 and P_59/P_63/P_67 feed P_68, while P_57 goes to
			// P_66_zPIT11_Osobiscie.
			P_66_zPIT11 = new NullableDecimal(FieldType.Currency, _p_66_zPIT11_user = WizardFormSuma(_PIT_11[Rodzaj.Melsarel], PIT_11_NotNull, FieldType.Currency, (_PIT_11) => _PIT_11.P_61));
			P_66_zPIT11_26 = new NullableDecimal(FieldType.Currency, _p_66_zPIT11_26_user = WizardFormSuma(_PIT_11[Rodzaj.Melsarel], PIT_11_NotNull, FieldType.Currency, (_PIT_11) => _PIT_11.P_65));
			P_66_zPIT11_E = new NullableDecimal(FieldType.Currency, _p_66_zPIT11_E_user = WizardFormSuma(_PIT_11[Rodzaj.Melsarel], PIT_11_NotNull, FieldType.Currency, (_PIT_11) => _PIT_11.P_69));
			P_66_zPIT11_Osobiscie = new NullableDecimal(FieldType.Currency, _p_66_zPIT11_Osobiscie_user = WizardFormSuma(_PIT_11[Rodzaj.Melsarel], PIT_11_NotNull, FieldType.Currency, (_PIT_11) => _PIT_11.P_57));
			P_67_zPIT11 = new NullableDecimal(FieldType.Currency, _p_67_zPIT11_user = WizardFormSuma(_PIT_11[Rodzaj.Melsarel], PIT_11_NotNull, FieldType.Currency, (_PIT_11) => _PIT_11.P_58));
			P_67_zPIT11_26 = new NullableDecimal(FieldType.Currency, _p_67_zPIT11_26_user = WizardFormSuma(_PIT_11[Rodzaj.Melsarel], PIT_11_NotNull, FieldType.Currency, (_PIT_11) => _PIT_11.P_62));
			// P_67_zPIT11_E and P_67_zPIT11_Ez both sum P_66, so they start equal.
			P_67_zPIT11_E = new NullableDecimal(FieldType.Currency, _p_67_zPIT11_E_user = WizardFormSuma(_PIT_11[Rodzaj.Melsarel], PIT_11_NotNull, FieldType.Currency, (_PIT_11) => _PIT_11.P_66));
			P_67_zPIT11_Ez = new NullableDecimal(FieldType.Currency, _p_67_zPIT11_Ez_user = WizardFormSuma(_PIT_11[Rodzaj.Melsarel], PIT_11_NotNull, FieldType.Currency, (_PIT_11) => _PIT_11.P_66));
			P_68_zPIT11 = new NullableDecimal(FieldType.Currency, _p_68_zPIT11_user = WizardFormSuma(_PIT_11[Rodzaj.Melsarel], PIT_11_NotNull, FieldType.Currency, (_PIT_11) => _PIT_11.P_59));
			P_68_zPIT11_26 = new NullableDecimal(FieldType.Currency, _p_68_zPIT11_26_user = WizardFormSuma(_PIT_11[Rodzaj.Melsarel], PIT_11_NotNull, FieldType.Currency, (_PIT_11) => _PIT_11.P_63));
			P_68_zPIT11_E = new NullableDecimal(FieldType.Currency, _p_68_zPIT11_E_user = WizardFormSuma(_PIT_11[Rodzaj.Melsarel], PIT_11_NotNull, FieldType.Currency, (_PIT_11) => _PIT_11.P_67));
			// The return fields P_69, P_73, P_74 and P_75 come from PIT_11 columns P_70, P_72,
			// P_73 and P_74. Several of these names also occur as PIT_11 columns, so check which
			// side of the assignment a name is on.
			P_69 = new NullableDecimal(FieldType.Currency, _p_69_user = WizardFormSuma(_PIT_11[Rodzaj.Melsarel], PIT_11_NotNull, FieldType.Currency, (_PIT_11) => _PIT_11.P_70));
			P_73 = new NullableDecimal(FieldType.Currency, _p_73_user = WizardFormSuma(_PIT_11[Rodzaj.Melsarel], PIT_11_NotNull, FieldType.Currency, (_PIT_11) => _PIT_11.P_72));
			P_74 = new NullableDecimal(FieldType.Currency, _p_74_user = WizardFormSuma(_PIT_11[Rodzaj.Melsarel], PIT_11_NotNull, FieldType.Currency, (_PIT_11) => _PIT_11.P_73));
			P_75 = new NullableDecimal(FieldType.Currency, _p_75_user = WizardFormSuma(_PIT_11[Rodzaj.Melsarel], PIT_11_NotNull, FieldType.Currency, (_PIT_11) => _PIT_11.P_74));
			// As in the spouse P_113 group, three separate totals are kept: czescF from P_105,
			// inne from P_90, and the pension total from P_44.
			P_76_zPIT11_czescF = new NullableDecimal(FieldType.Currency, _p_76_zPIT11_czescF_user = WizardFormSuma(_PIT_11[Rodzaj.Melsarel], PIT_11_NotNull, FieldType.Currency, (_PIT_11) => _PIT_11.P_105));
			P_76_zPIT11_inne = new NullableDecimal(FieldType.Currency, _p_76_zPIT11_inne_user = WizardFormSuma(_PIT_11[Rodzaj.Melsarel], PIT_11_NotNull, FieldType.Currency, (_PIT_11) => _PIT_11.P_90));
			P_76_zPIT40A11A = new NullableDecimal(FieldType.Currency, _p_76_zPIT40A11A_user = WizardFormSuma(_PIT_40A_11A[Rodzaj.Melsarel], PIT_40A_11A_NotNull, FieldType.Currency, (_PIT_40A_11A) => _PIT_40A_11A.P_44));
			P_77 = new NullableDecimal(FieldType.Currency, _p_77_user = WizardFormSuma(_PIT_11[Rodzaj.Melsarel], PIT_11_NotNull, FieldType.Currency, (_PIT_11) => _PIT_11.P_91));
			// The P_80 group mirrors spouse P_117. It has inne from P_94, the mac triple
			// P_83/P_86/P_89, the prakt pair P_77/P_80, and pension P_45 with the mac triple
			// P_43/P_39/P_41.
			P_80_zPIT11_inne = new NullableDecimal(FieldType.Currency, _p_80_zPIT11_inne_user = WizardFormSuma(_PIT_11[Rodzaj.Melsarel], PIT_11_NotNull, FieldType.Currency, (_PIT_11) => _PIT_11.P_94));
			P_80_zPIT11_mac = new NullableDecimal(FieldType.Currency, _p_80_zPIT11_mac_user = WizardFormSuma(_PIT_11[Rodzaj.Melsarel], PIT_11_NotNull, FieldType.Currency, (_PIT_11) => _PIT_11.P_83));
			P_80_zPIT11_mac_26 = new NullableDecimal(FieldType.Currency, _p_80_zPIT11_mac_26_user = WizardFormSuma(_PIT_11[Rodzaj.Melsarel], PIT_11_NotNull, FieldType.Currency, (_PIT_11) => _PIT_11.P_86));
			P_80_zPIT11_mac_E = new NullableDecimal(FieldType.Currency, _p_80_zPIT11_mac_E_user = WizardFormSuma(_PIT_11[Rodzaj.Melsarel], PIT_11_NotNull, FieldType.Currency, (_PIT_11) => _PIT_11.P_89));
			P_80_zPIT11_prakt = new NullableDecimal(FieldType.Currency, _p_80_zPIT11_prakt_user = WizardFormSuma(_PIT_11[Rodzaj.Melsarel], PIT_11_NotNull, FieldType.Currency, (_PIT_11) => _PIT_11.P_77));
			P_80_zPIT11_prakt_26 = new NullableDecimal(FieldType.Currency, _p_80_zPIT11_prakt_26_user = WizardFormSuma(_PIT_11[Rodzaj.Melsarel], PIT_11_NotNull, FieldType.Currency, (_PIT_11) => _PIT_11.P_80));
			P_80_zPIT40A11A = new NullableDecimal(FieldType.Currency, _p_80_zPIT40A11A_user = WizardFormSuma(_PIT_40A_11A[Rodzaj.Melsarel], PIT_40A_11A_NotNull, FieldType.Currency, (_PIT_40A_11A) => _PIT_40A_11A.P_45));
			P_80_zPIT40A11A_mac = new NullableDecimal(FieldType.Currency, _p_80_zPIT40A11A_mac_user = WizardFormSuma(_PIT_40A_11A[Rodzaj.Melsarel], PIT_40A_11A_NotNull, FieldType.Currency, (_PIT_40A_11A) => _PIT_40A_11A.P_43));
			P_80_zPIT40A11A_mac_26 = new NullableDecimal(FieldType.Currency, _p_80_zPIT40A11A_mac_26_user = WizardFormSuma(_PIT_40A_11A[Rodzaj.Melsarel], PIT_40A_11A_NotNull, FieldType.Currency, (_PIT_40A_11A) => _PIT_40A_11A.P_39));
			P_80_zPIT40A11A_mac_E = new NullableDecimal(FieldType.Currency, _p_80_zPIT40A11A_mac_E_user = WizardFormSuma(_PIT_40A_11A[Rodzaj.Melsarel], PIT_40A_11A_NotNull, FieldType.Currency, (_PIT_40A_11A) => _PIT_40A_11A.P_41));
			// The prakt fields take P_75 and P_78, and P_78 is again a term of the P_34cb sum.
			P_81_zPIT11_prakt = new NullableDecimal(FieldType.Currency, _p_81_zPIT11_prakt_user = WizardFormSuma(_PIT_11[Rodzaj.Melsarel], PIT_11_NotNull, FieldType.Currency, (_PIT_11) => _PIT_11.P_75));
			P_81_zPIT11_prakt_26 = new NullableDecimal(FieldType.Currency, _p_81_zPIT11_prakt_26_user = WizardFormSuma(_PIT_11[Rodzaj.Melsarel], PIT_11_NotNull, FieldType.Currency, (_PIT_11) => _PIT_11.P_78));
			// In the P_82 mac group, the PIT_11 columns P_81, P_84 and P_87 step by three and the
			// pension columns are P_42, P_38 and P_40. P_84 and P_38 both appear in the P_34cb
			// sum.
			P_82_zPIT11_mac = new NullableDecimal(FieldType.Currency, _p_82_zPIT11_mac_user = WizardFormSuma(_PIT_11[Rodzaj.Melsarel], PIT_11_NotNull, FieldType.Currency, (_PIT_11) => _PIT_11.P_81));
			P_82_zPIT11_mac_26 = new NullableDecimal(FieldType.Currency, _p_82_zPIT11_mac_26_user = WizardFormSuma(_PIT_11[Rodzaj.Melsarel], PIT_11_NotNull, FieldType.Currency, (_PIT_11) => _PIT_11.P_84));
			// P_82_zPIT11_mac_E and P_82_zPIT11_mac_Ez both sum P_87, so they start equal.
			P_82_zPIT11_mac_E = new NullableDecimal(FieldType.Currency, _p_82_zPIT11_mac_E_user = WizardFormSuma(_PIT_11[Rodzaj.Melsarel], PIT_11_NotNull, FieldType.Currency, (_PIT_11) => _PIT_11.P_87));
			P_82_zPIT11_mac_Ez = new NullableDecimal(FieldType.Currency, _p_82_zPIT11_mac_Ez_user = WizardFormSuma(_PIT_11[Rodzaj.Melsarel], PIT_11_NotNull, FieldType.Currency, (_PIT_11) => _PIT_11.P_87));
			P_82_zPIT40A11A_mac = new NullableDecimal(FieldType.Currency, _p_82_zPIT40A11A_mac_user = WizardFormSuma(_PIT_40A_11A[Rodzaj.Melsarel], PIT_40A_11A_NotNull, FieldType.Currency, (_PIT_40A_11A) => _PIT_40A_11A.P_42));
			P_82_zPIT40A11A_mac_26 = new NullableDecimal(FieldType.Currency, _p_82_zPIT40A11A_mac_26_user = WizardFormSuma(_PIT_40A_11A[Rodzaj.Melsarel], PIT_40A_11A_NotNull, FieldType.Currency, (_PIT_40A_11A) => _PIT_40A_11A.P_38));
			P_82_zPIT40A11A_mac_E = new NullableDecimal(FieldType.Currency, _p_82_zPIT40A11A_mac_E_user = WizardFormSuma(_PIT_40A_11A[Rodzaj.Melsarel], PIT_40A_11A_NotNull, FieldType.Currency, (_PIT_40A_11A) => _PIT_40A_11A.P_40));
			// The P_126 variants take the consecutive PIT_11 columns P_95, P_96 and P_97 and pair
			// with spouse P_127.
			P_126_zPIT11 = new NullableDecimal(FieldType.Currency, _p_126_zPIT11_user = WizardFormSuma(_PIT_11[Rodzaj.Melsarel], PIT_11_NotNull, FieldType.Currency, (_PIT_11) => _PIT_11.P_95));
			P_126_zPIT11_26E = new NullableDecimal(FieldType.Currency, _p_126_zPIT11_26E_user = WizardFormSuma(_PIT_11[Rodzaj.Melsarel], PIT_11_NotNull, FieldType.Currency, (_PIT_11) => _PIT_11.P_96));
			P_126_zPIT11_nieodliczane = new NullableDecimal(FieldType.Currency, _p_126_zPIT11_nieodliczane_user = WizardFormSuma(_PIT_11[Rodzaj.Melsarel], PIT_11_NotNull, FieldType.Currency, (_PIT_11) => _PIT_11.P_97));
			// Text total with no _user field, as for the spouse. The amount comes from the next
			// line.
			P_135_zPIT40A11A_P = WizardFormSuma(_PIT_40A_11A[Rodzaj.Melsarel], PIT_40A_11A_NotNull, (_PIT_40A_11A) => _PIT_40A_11A.P_52_txt);
			// P_52 feeds the amount here and P_52_txt the text just above. Both come from the
			// Melsarel pension array, so the two fields always reflect the same set of statements.
			P_136_zPIT40A11A_P = new NullableDecimal(FieldType.Currency, _p_136_zPIT40A11A_P_user = WizardFormSuma(_PIT_40A_11A[Rodzaj.Melsarel], PIT_40A_11A_NotNull, FieldType.Currency, (_PIT_40A_11A) => _PIT_40A_11A.P_52));
			// PIT_11 column P_122 and pension column P_53 give two separate totals for P_144,
			// matching the spouse P_145 pair.
			P_144_zPIT11 = new NullableDecimal(FieldType.Currency, _p_144_zPIT11_user = WizardFormSuma(_PIT_11[Rodzaj.Melsarel], PIT_11_NotNull, FieldType.Currency, (_PIT_11) => _PIT_11.P_122));
			P_144_zPIT40A11A = new NullableDecimal(FieldType.Currency, _p_144_zPIT40A11A_user = WizardFormSuma(_PIT_40A_11A[Rodzaj.Melsarel], PIT_40A_11A_NotNull, FieldType.Currency, (_PIT_40A_11A) => _PIT_40A_11A.P_53));
		}
    }
}
