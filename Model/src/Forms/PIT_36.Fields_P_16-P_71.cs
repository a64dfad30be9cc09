/*
 * Maps named personal-data properties of the taxpayer and spouse onto numbered form fields, and
 * derives the exempt amounts for fields P_67 through P_71. Each named property forwards to a
 * numbered property backed by a private field. Flags P_36 to P_39 and the P_58 dates are read from
 * the two _PIT_Z entries. Flags P_59 to P_66 choose which income inputs count toward the exempt
 * share. The amounts share one limit: the s1 amounts take a scaled share of it in field order,
 * then the s3 amounts use up what is left, with taxpayer and spouse each measured against the full
 * limit, and computed amounts are memoised in _internalCache under a fixed integer key per
 * property.
 */
using Common.Forms;
using static Common.Forms.APit;

namespace Model.Forms
{
	public partial class PIT_36 : PIT_36_dummy
	{
		/// <summary>
		/// Each named property forwards to its numbered twin, and only the twin touches the backing
		/// field, so a value set through either name reads back the same through both.
		/// </summary>
		public override string MelsarelWojewodztwo { get => P_16; set => P_16 = value; }
		public override string P_16 { get => _p_16; set => _p_16 = value; }
		public override string MelsarelPowiat { get => P_17; set => P_17 = value; }
		public override string P_17 { get => _p_17; set => _p_17 = value; }
		public override string MelsarelGmina { get => P_18; set => P_18 = value; }
		public override string P_18 { get => _p_18; set => _p_18 = value; }
		public override string MelsarelUlica { get => P_19; set => P_19 = value; }
		public override string P_19 { get => _p_19; set => _p_19 = value; }
		public override string MelsarelNrDomu { get => P_20; set => P_20 = value; }
		public override string P_20 { get => _p_20; set => _p_20 = value; }
		public override string MelsarelNrLokalu { get => P_21; set => P_21 = value; }
		public override string P_21 { get => _p_21; set => _p_21 = value; }
		public override string MelsarelMiejscowosc { get => P_22; set => P_22 = value; }
		public override string P_22 { get => _p_22; set => _p_22 = value; }
		public override string MelsarelKodPocztowy { get => P_23; set => P_23 = value; }
		public override string P_23 { get => _p_23; set => _p_23 = value; }
		public override string MelsarelPoczta { get => P_23_poczta; set => P_23_poczta = value; }
		public override string P_23_poczta { get => _p_23_poczta; set => _p_23_poczta = value; }
		/// <summary>
		/// The same forwarding applies to the Malzonek group, P_24 through P_35_poczta; the birth
		/// date at P_26 is the only field here that is not a string.
		/// </summary>
		public override string MalzonekNazwisko { get => P_24; set => P_24 = value; }
		public override string P_24 { get => _p_24; set => _p_24 = value; }
		public override string MalzonekImie { get => P_25; set => P_25 = value; }
		public override string P_25 { get => _p_25; set => _p_25 = value; }
		public override NullableDateTime MalzonekDataUrodzenia { get => P_26; set => P_26 = value; }
		public override NullableDateTime P_26 { get => _p_26; set => _p_26 = value; }
		public override string MalzonekKraj { get => P_27; set => P_27 = value; }
		public override string P_27 { get => _p_27; set => _p_27 = value; }
		public override string MalzonekWojewodztwo { get => P_28; set => P_28 = value; }
		public override string P_28 { get => _p_28; set => _p_28 = value; }
		public override string MalzonekPowiat { get => P_29; set => P_29 = value; }
		public override string P_29 { get => _p_29; set => _p_29 = value; }
		public override string MalzonekGmina { get => P_30; set => P_30 = value; }
		public override string P_30 { get => _p_30; set => _p_30 = value; }
		public override string MalzonekUlica { get => P_31; set => P_31 = value; }
		public override string P_31 { get => _p_31; set => _p_31 = value; }
		public override string MalzonekNrDomu { get => P_32; set => P_32 = value; }
		public override string P_32 { get => _p_32; set => _p_32 = value; }
		public override string MalzonekNrLokalu { get => P_33; set => P_33 = value; }
		public override string P_33 { get => _p_33; set => _p_33 = value; }
		public override string MalzonekMiejscowosc { get => P_34; set => P_34 = value; }
		public override string P_34 { get => _p_34; set => _p_34 = value; }
		public override string MalzonekKodPocztowy { get => P_35; set => P_35 = value; }
		public override string P_35 { get => _p_35; set => _p_35 = value; }
		public override string MalzonekPoczta { get => P_35_poczta; set => P_35_poczta = value; }
		public override string P_35_poczta { get => _p_35_poczta; set => _p_35_poczta = value; }
		/// <summary>
		/// Both entries of _PIT_Z are always read, so the array must hold at least two items. A
		/// zero P_32 on the taxpayer's entry sets this flag; P_38 is the same test with P_32 &gt; 0.
		/// </summary>
		public override bool P_36 => _PIT_Z[0].P_rodzaj == Rodzaj.Melsarel && _PIT_Z[0].P_32 == 0 || _PIT_Z[1].P_rodzaj == Rodzaj.Melsarel && _PIT_Z[1].P_32 == 0;
		/// <summary>
		/// Same test for the spouse's entry.
		/// </summary>
		public override bool P_37 => _PIT_Z[0].P_rodzaj == Rodzaj.Malzonek && _PIT_Z[0].P_32 == 0 || _PIT_Z[1].P_rodzaj == Rodzaj.Malzonek && _PIT_Z[1].P_32 == 0;
		/// <summary>
		/// A negative P_32 sets neither P_36 nor P_38. When both entries are Melsarel, one with
		/// zero and one with a positive P_32, P_36 and P_38 are both true.
		/// </summary>
		public override bool P_38 => _PIT_Z[0].P_rodzaj == Rodzaj.Melsarel && _PIT_Z[0].P_32 > 0 || _PIT_Z[1].P_rodzaj == Rodzaj.Melsarel && _PIT_Z[1].P_32 > 0;
		/// <summary>
		/// Spouse counterpart of P_38, which gates P_58_2 below.
		/// </summary>
		public override bool P_39 => _PIT_Z[0].P_rodzaj == Rodzaj.Malzonek && _PIT_Z[0].P_32 > 0 || _PIT_Z[1].P_rodzaj == Rodzaj.Malzonek && _PIT_Z[1].P_32 > 0;
		/// <summary>
		/// P_40 to P_57 are plain stored flags: unlike the P_59 to P_66 pairs below, setting one
		/// changes no other field.
		/// </summary>
		public override bool P_40 { get => _p_40; set => _p_40 = value; }
		public override bool P_41 { get => _p_41; set => _p_41 = value; }
		public override bool P_42 { get => _p_42; set => _p_42 = value; }
		public override bool P_43 { get => _p_43; set => _p_43 = value; }
		public override bool P_44 { get => _p_44; set => _p_44 = value; }
		public override bool P_45 { get => _p_45; set => _p_45 = value; }
		public override bool P_46 { get => _p_46; set => _p_46 = value; }
		public override bool P_47 { get => _p_47; set => _p_47 = value; }
		public override bool P_48 { get => _p_48; set => _p_48 = value; }
		public override bool P_49 { get => _p_49; set => _p_49 = value; }
		public override bool P_50 { get => _p_50; set => _p_50 = value; }
		public override bool P_51 { get => _p_51; set => _p_51 = value; }
		public override bool P_52 { get => _p_52; set => _p_52 = value; }
		public override bool P_53 { get => _p_53; set => _p_53 = value; }
		public override bool P_54 { get => _p_54; set => _p_54 = value; }
		public override bool P_55 { get => _p_55; set => _p_55 = value; }
		public override bool P_56 { get => _p_56; set => _p_56 = value; }
		public override bool P_57 { get => _p_57; set => _p_57 = value; }
		/// <summary>
		/// Date from the first entry when _PIT_Z[0] is the taxpayer's, otherwise from
		/// _PIT_Z[1]. This holds only while P_38 is true.
		/// </summary>
		public override NullableDateTime P_58_1 => IIF(P_38, IIF(_PIT_Z[0].P_rodzaj == Rodzaj.Melsarel, _PIT_Z[0].P_31, _PIT_Z[1].P_31), NullableDateTime.Empty);
		/// <summary>
		/// Spouse counterpart of P_58_1, gated by P_39; when P_39 is false it yields
		/// NullableDateTime.Empty rather than either entry's P_31.
		/// </summary>
		public override NullableDateTime P_58_2 => IIF(P_39, IIF(_PIT_Z[0].P_rodzaj == Rodzaj.Malzonek, _PIT_Z[0].P_31, _PIT_Z[1].P_31), NullableDateTime.Empty);
		public override bool P_59 { get => _p_59; set => _p_59 = value; }
		/// <summary>
		/// Setting the cb flag to true also sets P_59, but clearing it leaves P_59 as it was, so
		/// P_59 can be true while P_59cb is false. The same holds for each cb pair down to P_66cb.
		/// </summary>
		public override bool P_59cb { get => _p_59cb; set { _p_59cb = value; if (_p_59cb) P_59 = true; } }
		public override bool P_60 { get => _p_60; set => _p_60 = value; }
		public override bool P_60cb { get => _p_60cb; set { _p_60cb = value; if (_p_60cb) P_60 = true; } }
		public override bool P_61 { get => _p_61; set => _p_61 = value; }
		public override bool P_61cb { get => _p_61cb; set { _p_61cb = value; if (_p_61cb) P_61 = true; } }
		public override bool P_62 { get => _p_62; set => _p_62 = value; }
		public override bool P_62cb { get => _p_62cb; set { _p_62cb = value; if (_p_62cb) P_62 = true; } }
		public override bool P_63 { get => _p_63; set => _p_63 = value; }
		public override bool P_63cb { get => _p_63cb; set { _p_63cb = value; if (_p_63cb) P_63 = true; } }
		public override bool P_64 { get => _p_64; set => _p_64 = value; }
		public override bool P_64cb { get => _p_64cb; set { _p_64cb = value; if (_p_64cb) P_64 = true; } }
		public override bool P_65 { get => _p_65; set => _p_65 = value; }
		public override bool P_65cb { get => _p_65cb; set { _p_65cb = value; if (_p_65cb) P_65 = true; } }
		public override bool P_66 { get => _p_66; set => _p_66 = value; }
		public override bool P_66cb { get => _p_66cb; set { _p_66cb = value; if (_p_66cb) P_66 = true; } }
		public override NullableDecimal MelsarelPrzychodAlt1 => P_67;
		/// <summary>
		/// The value is cached under key 1: the first read adds P_67_s1, P_67_s3z and P_67_s3a, and
		/// later reads return the stored entry. Keys 1 to 22 in this file are each used by exactly
		/// one property; reusing a key would make two properties return the same value.
		/// </summary>
		public override NullableDecimal P_67 => _internalCache.ContainsKey(1)?_internalCache[1]:(_internalCache[1]=new NullableDecimal(FieldType.Currency, P_67_s1 + P_67_s3z + P_67_s3a));
		/// <summary>
		/// Uses the taxpayer's odd flags P_59, P_61, P_63 and P_65; P_68_51_Zwolnienie uses the
		/// even ones.
		/// </summary>
		public override bool P_67_50_Zwolnienie => P_59 || P_61 || P_63 || P_65;
		/// <summary>
		/// What remains of the s3 allowance after the taxpayer's s3 amounts for P_67 through P_73,
		/// and P_75, are taken out of P_67_50_pozostalo_s3.
		/// </summary>
		public override NullableDecimal P_67_50_pozostalo => _internalCache.ContainsKey(2)?_internalCache[2]:(_internalCache[2]=new NullableDecimal(FieldType.Currency, MAX(null, P_67_50_pozostalo_s3 - P_67_s3z - P_67_s3a - P_69_s3 - P_71_s3 - P_73_s3 - P_75)));
		/// <summary>
		/// What the s1 amounts leave of the limit: the limit minus P_67_s1, P_69_s1, P_71_s1 and
		/// P_73_s1. The s3 amounts below draw from this remainder in the order s3z, s3a, P_69_s3,
		/// so each is capped by what the earlier ones left.
		/// </summary>
		public override NullableDecimal P_67_50_pozostalo_s3 => _internalCache.ContainsKey(3)?_internalCache[3]:(_internalCache[3]=new NullableDecimal(FieldType.Currency, MAX(null, P_67_50_zwolnione_limit - P_67_s1 - P_69_s1 - P_71_s1 - P_73_s1)));
		/// <summary>
		/// Scaling factor for the s1 amounts: the limit divided by the larger of two values, the
		/// incomes selected by the P_59 to P_65 flags and a floor. The floor is the limit itself,
		/// or 1 when the limit is not positive, which keeps the divisor non-zero and the factor at
		/// most 1 for a positive limit. Example: inputs totalling 100000 give 85528 / 100000 =
		/// 0.85528; totals at or below 85528 give a factor of 1.
		/// </summary>
		public override NullableDecimal P_67_50_udzial_s1 => _internalCache.ContainsKey(4)?_internalCache[4]:(_internalCache[4]=new NullableDecimal(FieldType.Currency, P_67_50_zwolnione_limit / MAX(IIF(P_59, P_67_zPIT11 + P_69_zPIT11 + P_71_zPIT11 + P_73_zPIT11) + IIF(P_61 || P_63 || P_65, P_67_zPIT11_2 + P_69_zPIT11_2 + P_73_zPIT11_2) + IIF(P_59, P_73_zPIT40A11A_26) + IIF(P_61, P_73_zPIT40A11A_P) + IIF(P_63, P_73_zPIT40A11A_4) + IIF(P_65, P_73_zPIT40A11A_E) + IIF(P_59, P_133_zPIT40A11A_mac_26) + IIF(P_61 || P_63, P_133_zPIT40A11A_mac) + IIF(P_65, P_133_zPIT40A11A_mac_E), IIF(P_67_50_zwolnione_limit > 0, P_67_50_zwolnione_limit, 1))));
		/// <summary>
		/// Returns the same stored PrzychodZwolniony instance on each read; the s3 amounts query it
		/// with combinations of Przychod flags.
		/// </summary>
		public override PrzychodZwolniony<PIT_36> P_67_50_udzial_s3 => _p_67_50_udzial_s3;
		/// <summary>
		/// A fixed currency value of 85528, built anew on each read and not cached. The taxpayer
		/// and spouse calculations both measure against this same figure.
		/// </summary>
		public override NullableDecimal P_67_50_zwolnione_limit => new NullableDecimal(FieldType.Currency, 85528);
		/// <summary>
		/// Each selected input is multiplied by P_67_50_udzial_s1 and put through CEILING(..., 2)
		/// before the two are added, and the sum is capped at the limit. Example: with P_59 set,
		/// P_67_zPIT11 at 60000 and P_69_zPIT11 at 40000, the factor is 0.85528, so P_67_s1 is
		/// 51316.80.
		/// </summary>
		public override NullableDecimal P_67_s1 => _internalCache.ContainsKey(5)?_internalCache[5]:(_internalCache[5]=new NullableDecimal(FieldType.Currency, MIN(IIF(P_59, CEILING(P_67_zPIT11 * P_67_50_udzial_s1, 2)) + IIF(P_61 || P_63 || P_65, CEILING(P_67_zPIT11_2 * P_67_50_udzial_s1, 2)), P_67_50_zwolnione_limit)));
		/// <summary>
		/// Counts only when P_83_Autorskie is set, summing the three Praca | Autor variants, and is
		/// capped by what P_67_s3z left of P_67_50_pozostalo_s3.
		/// </summary>
		public override NullableDecimal P_67_s3a => _internalCache.ContainsKey(6)?_internalCache[6]:(_internalCache[6]=new NullableDecimal(FieldType.Currency, MIN(IIF(P_83_Autorskie, P_67_50_udzial_s3.Przychod(Przychod.Praca | Przychod.Autor | Przychod.Do26) + P_67_50_udzial_s3.Przychod(Przychod.Praca | Przychod.Autor) + P_67_50_udzial_s3.Przychod(Przychod.Praca | Przychod.Autor | Przychod.Emer)), P_67_50_pozostalo_s3 - P_67_s3z)));
		/// <summary>
		/// Takes first claim on P_67_50_pozostalo_s3: Praca income in its plain, Do26 and Emer
		/// variants, capped at that remainder.
		/// </summary>
		public override NullableDecimal P_67_s3z => _internalCache.ContainsKey(7)?_internalCache[7]:(_internalCache[7]=new NullableDecimal(FieldType.Currency, MIN(P_67_50_udzial_s3.Przychod(Przychod.Praca | Przychod.Do26) + P_67_50_udzial_s3.Przychod(Przychod.Praca) + P_67_50_udzial_s3.Przychod(Przychod.Praca | Przychod.Emer), P_67_50_pozostalo_s3)));
		/// <summary>
		/// Raw input for the s1 share: P_67_zPIT11 counts under P_59, and P_67_zPIT11_2 counts
		/// under any of P_61, P_63 or P_65.
		/// </summary>
		public override NullableDecimal P_67_zPIT11 { get => _p_67_zPIT11; set => _p_67_zPIT11 = value; }
		public override NullableDecimal P_67_zPIT11_2 { get => _p_67_zPIT11_2; set => _p_67_zPIT11_2 = value; }
		public override NullableDecimal MalzonekPrzychodAlt1 => P_68;
		/// <summary>
		/// Spouse total, cached under key 8, built the same way as P_67 from the P_68 parts.
		/// </summary>
		public override NullableDecimal P_68 => _internalCache.ContainsKey(8)?_internalCache[8]:(_internalCache[8]=new NullableDecimal(FieldType.Currency, P_68_s1 + P_68_s3z + P_68_s3a));
		public override bool P_68_51_Zwolnienie => P_60 || P_62 || P_64 || P_66;
		/// <summary>
		/// Spouse counterpart of P_67_50_pozostalo: it starts from the spouse's own
		/// P_68_51_pozostalo_s3, as every other spouse amount does.
		/// </summary>
		public override NullableDecimal P_68_51_pozostalo => _internalCache.ContainsKey(9)?_internalCache[9]:(_internalCache[9]=new NullableDecimal(FieldType.Currency, MAX(null, P_68_51_pozostalo_s3 - P_68_s3z - P_68_s3a - P_70_s3 - P_72_s3 - P_74_s3 - P_76)));
		/// <summary>
		/// Uses the same P_67_50_zwolnione_limit as the taxpayer but subtracts only the spouse's s1
		/// amounts, so each person is measured against the full limit separately.
		/// </summary>
		public override NullableDecimal P_68_51_pozostalo_s3 => _internalCache.ContainsKey(10)?_internalCache[10]:(_internalCache[10]=new NullableDecimal(FieldType.Currency, MAX(null, P_67_50_zwolnione_limit - P_68_s1 - P_70_s1 - P_72_s1 - P_74_s1)));
		/// <summary>
		/// The same factor as P_67_50_udzial_s1, built from the spouse inputs, the even flags and
		/// the P_195 sources, and also dividing the shared limit.
		/// </summary>
		public override NullableDecimal P_68_51_udzial_s1 => _internalCache.ContainsKey(11)?_internalCache[11]:(_internalCache[11]=new NullableDecimal(FieldType.Currency, P_67_50_zwolnione_limit / MAX(IIF(P_60, P_68_zPIT11 + P_70_zPIT11 + P_72_zPIT11 + P_74_zPIT11) + IIF(P_62 || P_64 || P_66, P_68_zPIT11_2 + P_70_zPIT11_2 + P_74_zPIT11_2) + IIF(P_60, P_74_zPIT40A11A_26) + IIF(P_62, P_74_zPIT40A11A_P) + IIF(P_64, P_74_zPIT40A11A_4) + IIF(P_66, P_74_zPIT40A11A_E) + IIF(P_60, P_195_zPIT40A11A_mac_26) + IIF(P_62 || P_64, P_195_zPIT40A11A_mac) + IIF(P_66, P_195_zPIT40A11A_mac_E), IIF(P_67_50_zwolnione_limit > 0, P_67_50_zwolnione_limit, 1))));
		public override PrzychodZwolniony<PIT_36> P_68_51_udzial_s3 => _p_68_51_udzial_s3;
		/// <summary>
		/// Mirrors P_67_s1 with the spouse factor; as the first amount in the P_68, P_70 chain, it
		/// is capped at the whole limit.
		/// </summary>
		public override NullableDecimal P_68_s1 => _internalCache.ContainsKey(12)?_internalCache[12]:(_internalCache[12]=new NullableDecimal(FieldType.Currency, MIN(IIF(P_60, CEILING(P_68_zPIT11 * P_68_51_udzial_s1, 2)) + IIF(P_62 || P_64 || P_66, CEILING(P_68_zPIT11_2 * P_68_51_udzial_s1, 2)), P_67_50_zwolnione_limit)));
		/// <summary>
		/// Gated by P_145_Autorskie rather than P_83_Autorskie; otherwise it matches P_67_s3a using
		/// the spouse remainder.
		/// </summary>
		public override NullableDecimal P_68_s3a => _internalCache.ContainsKey(13)?_internalCache[13]:(_internalCache[13]=new NullableDecimal(FieldType.Currency, MIN(IIF(P_145_Autorskie, P_68_51_udzial_s3.Przychod(Przychod.Praca | Przychod.Autor | Przychod.Do26) + P_68_51_udzial_s3.Przychod(Przychod.Praca | Przychod.Autor) + P_68_51_udzial_s3.Przychod(Przychod.Praca | Przychod.Autor | Przychod.Emer)), P_68_51_pozostalo_s3 - P_68_s3z)));
		public override NullableDecimal P_68_s3z => _internalCache.ContainsKey(14)?_internalCache[14]:(_internalCache[14]=new NullableDecimal(FieldType.Currency, MIN(P_68_51_udzial_s3.Przychod(Przychod.Praca | Przychod.Do26) + P_68_51_udzial_s3.Przychod(Przychod.Praca) + P_68_51_udzial_s3.Przychod(Przychod.Praca | Przychod.Emer), P_68_51_pozostalo_s3)));
		public override NullableDecimal P_68_zPIT11 { get => _p_68_zPIT11; set => _p_68_zPIT11 = value; }
		public override NullableDecimal P_68_zPIT11_2 { get => _p_68_zPIT11_2; set => _p_68_zPIT11_2 = value; }
		public override NullableDecimal MelsarelPrzychodAlt2 => P_69;
		/// <summary>
		/// P_69 has a single s3 part, whereas P_67 splits its share into s3z and s3a.
		/// </summary>
		public override NullableDecimal P_69 => _internalCache.ContainsKey(15)?_internalCache[15]:(_internalCache[15]=new NullableDecimal(FieldType.Currency, P_69_s1 + P_69_s3));
		/// <summary>
		/// Second in the s1 chain, capped by the limit less P_67_s1. Continuing the P_67_s1
		/// example, 40000 × 0.85528 = 34211.20, which is exactly the 85528 − 51316.80 left, so the
		/// two together use the whole limit.
		/// </summary>
		public override NullableDecimal P_69_s1 => _internalCache.ContainsKey(16)?_internalCache[16]:(_internalCache[16]=new NullableDecimal(FieldType.Currency, MIN(IIF(P_59, CEILING(P_69_zPIT11 * P_67_50_udzial_s1, 2)) + IIF(P_61 || P_63 || P_65, CEILING(P_69_zPIT11_2 * P_67_50_udzial_s1, 2)), P_67_50_zwolnione_limit - P_67_s1)));
		/// <summary>
		/// Zlecenie income in its three variants, capped by P_67_50_pozostalo_s3 after P_67_s3z and
		/// P_67_s3a, so it gets only what the P_67 s3 parts left.
		/// </summary>
		public override NullableDecimal P_69_s3 => _internalCache.ContainsKey(17)?_internalCache[17]:(_internalCache[17]=new NullableDecimal(FieldType.Currency, MIN(P_67_50_udzial_s3.Przychod(Przychod.Zlecenie | Przychod.Do26) + P_67_50_udzial_s3.Przychod(Przychod.Zlecenie) + P_67_50_udzial_s3.Przychod(Przychod.Zlecenie | Przychod.Emer), P_67_50_pozostalo_s3 - P_67_s3z - P_67_s3a)));
		public override NullableDecimal P_69_zPIT11 { get => _p_69_zPIT11; set => _p_69_zPIT11 = value; }
		public override NullableDecimal P_69_zPIT11_2 { get => _p_69_zPIT11_2; set => _p_69_zPIT11_2 = value; }
		public override NullableDecimal MalzonekPrzychodAlt2 => P_70;
		public override NullableDecimal P_70 => _internalCache.ContainsKey(18)?_internalCache[18]:(_internalCache[18]=new NullableDecimal(FieldType.Currency, P_70_s1 + P_70_s3));
		/// <summary>
		/// Capped by the limit less the spouse's own P_68_s1, not the taxpayer's P_67_s1.
		/// </summary>
		public override NullableDecimal P_70_s1 => _internalCache.ContainsKey(19)?_internalCache[19]:(_internalCache[19]=new NullableDecimal(FieldType.Currency, MIN(IIF(P_60, CEILING(P_70_zPIT11 * P_68_51_udzial_s1, 2)) + IIF(P_62 || P_64 || P_66, CEILING(P_70_zPIT11_2 * P_68_51_udzial_s1, 2)), P_67_50_zwolnione_limit - P_68_s1)));
		/// <summary>
		/// Spouse counterpart of P_69_s3, drawing on P_68_51_pozostalo_s3 after P_68_s3z and
		/// P_68_s3a.
		/// </summary>
		public override NullableDecimal P_70_s3 => _internalCache.ContainsKey(20)?_internalCache[20]:(_internalCache[20]=new NullableDecimal(FieldType.Currency, MIN(P_68_51_udzial_s3.Przychod(Przychod.Zlecenie | Przychod.Do26) + P_68_51_udzial_s3.Przychod(Przychod.Zlecenie) + P_68_51_udzial_s3.Przychod(Przychod.Zlecenie | Przychod.Emer), P_68_51_pozostalo_s3 - P_68_s3z - P_68_s3a)));
		public override NullableDecimal P_70_zPIT11 { get => _p_70_zPIT11; set => _p_70_zPIT11 = value; }
		public override NullableDecimal P_70_zPIT11_2 { get => _p_70_zPIT11_2; set => _p_70_zPIT11_2 = value; }
		public override NullableDecimal MelsarelPrzychodAlt3 => P_71;
		/// <summary>
		/// Total of P_71_s1 and P_71_s3, cached under key 21.
		/// </summary>
		public override NullableDecimal P_71 => _internalCache.ContainsKey(21)?_internalCache[21]:(_internalCache[21]=new NullableDecimal(FieldType.Currency, P_71_s1 + P_71_s3));
		/// <summary>
		/// Third in the s1 chain and gated only by P_59: it reads no second-source input, and the
		/// second-source sum in P_67_50_udzial_s1 likewise has no P_71 term. Its cap is the limit
		/// less P_67_s1 and P_69_s1, which is zero in the worked example.
		/// </summary>
		public override NullableDecimal P_71_s1 => _internalCache.ContainsKey(22)?_internalCache[22]:(_internalCache[22]=new NullableDecimal(FieldType.Currency, MIN(IIF(P_59, CEILING(P_71_zPIT11 * P_67_50_udzial_s1, 2)), P_67_50_zwolnione_limit - P_67_s1 - P_69_s1)));
	}
}
