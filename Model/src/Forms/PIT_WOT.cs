/*
 * Models one PIT/WOT attachment of a parent PIT_36 or PIT_36L return. It holds a header with an
 * employer-type choice, up to four soldier sections and a total deduction, and reads the filer's
 * identity from the parent according to Rodzaj. Raw user text and parsed numbers are stored side
 * by side. Getters compute each soldier's deduction, the employer factor and the totals, caching
 * results by slot until ClearCache runs. Because these computations read sibling attachments
 * through the parent, attachment 1's flags and numbering drive every other attachment of the same
 * Rodzaj. Validate reports per-field messages, GetAddonXSD builds the e-filing XML objects, and
 * Serialize and Deserialize round-trip the typed text.
 */
using Common;
using Common.Forms;
using Model.FormsXsd.PITWOT;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using static Common.Forms.APit;
using static Model.Forms.PIT_WOT_dummy;

namespace Model.Forms
{
	/// <summary>
	/// Each soldier has the same six inputs under a B_n prefix: PESEL (_11), years and months of
	/// service (_12_1, _12_2), the period choice (_13), employment months (_14) and the deduction
	/// (_15). The four sets differ only in that prefix and in their cache slot, so a rule changed
	/// for one soldier has to be repeated in the getter, the validators, Serialize and Deserialize
	/// of the other three.
	/// </summary>
	public class PIT_WOT : PIT_WOT_dummy
	{
		/// <summary>
		/// One value for each obligatory XML item whose absence Raise turns into a user message.
		/// The suffix names the field that the message refers to.
		/// </summary>
		private enum Error
		{
			MissingValue_16,
			MissingValue_B11,
			MissingValue_B13,
			MissingValue_B15,
		}

		/// <summary>
		/// Backed by sbyte, with None as 0, so a new attachment starts with no period chosen. The
		/// deduction formula and the month validators treat Option_1 as the whole-year choice
		/// (factor 1) and Option_2 as the part-year choice (factor months/12).
		/// </summary>
		public enum OkresZatrudnienia : sbyte
		{
			None = 0,
			Option_1 = 1,
			Option_2 = 2,
		}

		/// <summary>
		/// Holds the results of the computed getters under slots 0 to 11. A filled slot is returned
		/// without being recomputed, and that includes results built from values read on sibling
		/// attachments.
		/// </summary>
		InternalCache12 _internalCache;
		/// <summary>
		/// Only Clicked reads it, passing its parent to APitClicked.
		/// </summary>
		public Form _form;

		/// <summary>
		/// Backing fields of the employer-type flags that P_MNOZNIK_M and P_MNOZNIK_P read. A flag
		/// set on any attachment other than number 1 changes no factor, because both getters also
		/// require P_3 to equal 1.
		/// </summary>
		internal bool _p_7;
		internal bool _p_8;
		internal bool _p_9;
		internal bool _p_10;
		/// <summary>
		/// Each number is kept twice. The _user string is the text as typed or loaded, and the
		/// NullableDecimal beside it is that text parsed. When the text did not parse, hasValue
		/// stays false while the string is non-empty, and every numeric validator tests for exactly
		/// that state first.
		/// </summary>
		internal string _p_B_1_12_1_user;
		internal NullableDecimal _p_B_1_12_1;
		internal string _p_B_1_12_2_user;
		internal NullableDecimal _p_B_1_12_2;
		/// <summary>
		/// Period choice of soldier 1. Serialize saves it by enum name and leaves it out while it
		/// is None.
		/// </summary>
		internal OkresZatrudnienia _p_B_1_13;
		internal string _p_B_1_14_user;
		internal NullableDecimal _p_B_1_14;
		internal string _p_B_1_15_user;
		internal NullableDecimal _p_B_1_15;
		internal string _p_B_2_12_1_user;
		internal NullableDecimal _p_B_2_12_1;
		internal string _p_B_2_12_2_user;
		internal NullableDecimal _p_B_2_12_2;
		internal OkresZatrudnienia _p_B_2_13;
		internal string _p_B_2_14_user;
		internal NullableDecimal _p_B_2_14;
		internal string _p_B_2_15_user;
		internal NullableDecimal _p_B_2_15;
		internal string _p_B_3_12_1_user;
		internal NullableDecimal _p_B_3_12_1;
		internal string _p_B_3_12_2_user;
		internal NullableDecimal _p_B_3_12_2;
		internal OkresZatrudnienia _p_B_3_13;
		internal string _p_B_3_14_user;
		internal NullableDecimal _p_B_3_14;
		internal string _p_B_3_15_user;
		internal NullableDecimal _p_B_3_15;
		/// <summary>
		/// Records whose attachment this is, Melsarel or Malzonek. None is the default, and None is
		/// not written as an element, so an attachment saved without a Rodzaj loads back as None.
		/// </summary>
		internal Rodzaj _p_rodzaj;
		/// <summary>
		/// Typed or loaded text of the three totals. Once its parsed value exists, or the text is
		/// non-empty, it takes precedence over the computed getters of P_16, P_16M and P_16P.
		/// </summary>
		internal string _p_16_user;
		internal NullableDecimal _p_16;
		internal string _p_16M_user;
		internal NullableDecimal _p_16M;
		internal string _p_16P_user;
		internal NullableDecimal _p_16P;
		internal string _p_B_4_12_1_user;
		internal NullableDecimal _p_B_4_12_1;
		internal string _p_B_4_12_2_user;
		internal NullableDecimal _p_B_4_12_2;
		internal OkresZatrudnienia _p_B_4_13;
		internal string _p_B_4_14_user;
		internal NullableDecimal _p_B_4_14;
		internal string _p_B_4_15_user;
		internal NullableDecimal _p_B_4_15;

		/// <summary>
		/// The parent is stored before any getter can run, and every identity, numbering and factor
		/// getter goes through it. The two pages get a back reference to this attachment, and
		/// GetAcSubElements hands out this same array.
		/// </summary>
		public PIT_WOT(Form form, APit parent)
		{
			_form = form;
			_exists = true;
			_parent = parent;
			_pages = new APage[]
			{
				new PIT_WOT_page_1(this),
				new PIT_WOT_page_2(this),
			};
		}

		/// <summary>
		/// Position of the given attachment among the parent's existing attachments of the same
		/// Rodzaj, counted from 1. The parent is tried as PIT_36 first, then as PIT_36L. It falls
		/// back to 0 when the parent is neither type, or when the attachment is not in that
		/// filtered list (IndexOf gives -1, plus 1).
		/// </summary>
		public NullableDecimal NUMER(PIT_WOT _PIT_WOT) => new NullableDecimal(FieldType.Currency, ParentAs<PIT_36, int?>(p => p._PIT_WOT.Where(pit => pit.Exists && pit.Rodzaj == _PIT_WOT.Rodzaj).ToList().IndexOf(_PIT_WOT) + 1) ?? ParentAs<PIT_36L, int?>(p => p._PIT_WOT.Where(pit => pit.Exists && pit.Rodzaj == _PIT_WOT.Rodzaj).ToList().IndexOf(_PIT_WOT) + 1) ?? 0);
		/// <summary>
		/// Number of existing attachments with the same Rodzaj in the parent, using the same PIT_36
		/// then PIT_36L fallback. It is 0 when the parent is neither type.
		/// </summary>
		public NullableDecimal ILE(PIT_WOT _PIT_WOT) => new NullableDecimal(FieldType.Currency, ParentAs<PIT_36, int?>(p => p._PIT_WOT.Count(pit => pit.Exists && pit.Rodzaj == _PIT_WOT.Rodzaj)) ?? ParentAs<PIT_36L, int?>(p => p._PIT_WOT.Count(pit => pit.Exists && pit.Rodzaj == _PIT_WOT.Rodzaj)) ?? 0);

		/// <summary>
		/// Every computed getter below stores its result under a fixed slot number. Those values
		/// stay until this runs, so it must be called after any input edit, or stale totals and
		/// multipliers are shown.
		/// </summary>
		public override void ClearCache()
		{
			// Only this attachment's slots are emptied. Sibling attachments keep their own caches,
			// so after flags, Rodzaj or numbering change on one attachment, the other attachments
			// of the same parent also need clearing before their amounts and totals reflect the
			// change.
			_internalCache.ClearCache();
		}

		/// <summary>
		/// FormName doubles as NameMF and starts Name. GetAddonXSD and GetSoldier put Name into
		/// their error messages.
		/// </summary>
		public override string FormName => "PIT/WOT";
		/// <summary>
		/// Name includes the parent's name, so two attachments of the same Rodzaj under one parent
		/// show the same Name.
		/// </summary>
		public override string Name => $"{FormName} {Rodzaj.KogoCzego()} (w {_parent.Name})";
		public override string NameMF => FormName;
		public override bool Enabled => true;
		/// <summary>
		/// Whether the attachment counts as clicked is delegated to APitClicked with the form's
		/// parent. The attachment keeps no state of its own for it.
		/// </summary>
		public override bool Clicked => this.APitClicked(_form.parent);

		public readonly byte PITWOT_WariantFormularza = 1;

		/// <summary>
		/// Returns the pages array built in the constructor as is, with its two entries.
		/// </summary>
		public override IReadOnlyList<Common.Navigation.IAcSubElement> GetAcSubElements() => _pages;

		public override string P_1
		{
			get
			{
				// The NIP, surname, first name and birth date all come from the parent, chosen by
				// Rodzaj. These fields are not stored in this attachment or serialized.
				return IIF(P_rodzaj == Rodzaj.Melsarel, _parent.MelsarelNIP, _parent.MalzonekNIP);
			}
		}

		public override NullableDateTime P_2
		{
			get
			{
				// The tax year is the parent's year for both Rodzaj values. It has no setter here
				// and is not saved with the attachment.
				return _parent.Rok;
			}
		}

		/// <summary>
		/// Slot 0 of the cache. P_3 gates the multiplier and field 16, so every validation that
		/// compares against "first attachment" depends on this value.
		/// </summary>
		public override NullableDecimal P_3
		{
			get
			{
				// Example: a parent list of A (taxpayer), B (spouse) and C (taxpayer) numbers A as
				// 1, C as 2 and B as 1, because NUMER counts only existing siblings of the same
				// Rodzaj. After an attachment is added, removed or given another Rodzaj, the
				// cached number stays as it was until ClearCache.
				if (_internalCache.ContainsKey(0))
					return _internalCache[0];
				else
					return _internalCache[0] = new NullableDecimal(FieldType.Currency, NUMER(this));
			}
		}

		public override string P_4
		{
			get
			{
				// This uses the same Rodzaj switch as P_1. Any value other than Melsarel, None
				// included, reads the spouse's surname.
				return IIF(P_rodzaj == Rodzaj.Melsarel, _parent.MelsarelNazwisko, _parent.MalzonekNazwisko);
			}
		}

		public override string P_5
		{
			get
			{
				// The first name follows the same switch, so an attachment whose Rodzaj is None
				// shows the spouse's name.
				return IIF(P_rodzaj == Rodzaj.Melsarel, _parent.MelsarelImie, _parent.MalzonekImie);
			}
		}

		public override NullableDateTime P_6
		{
			get
			{
				return IIF(P_rodzaj == Rodzaj.Melsarel, _parent.MelsarelDataUrodzenia, _parent.MalzonekDataUrodzenia);
			}
		}

		/// <summary>
		/// P_7 to P_10 behave as one radio group. Setting one to true clears the other three
		/// through their setters. Setting a flag to false clears nothing, so the cascade stops
		/// after one level. All four may be false at once.
		/// </summary>
		public override bool P_7
		{
			get
			{
				return _p_7;
			}
			set
			{
				_p_7 = value;
				if(_p_7)
				{
					P_8 = false;
					P_9 = false;
					P_10 = false;
				}
			}
		}

		public override bool P_8
		{
			get
			{
				return _p_8;
			}
			set
			{
				_p_8 = value;
				if(_p_8)
				{
					P_7 = false;
					P_9 = false;
					P_10 = false;
				}
			}
		}

		public override bool P_9
		{
			get
			{
				return _p_9;
			}
			set
			{
				_p_9 = value;
				if(_p_9)
				{
					P_7 = false;
					P_8 = false;
					P_10 = false;
				}
			}
		}

		public override bool P_10
		{
			get
			{
				return _p_10;
			}
			set
			{
				_p_10 = value;
				if(_p_10)
				{
					P_7 = false;
					P_8 = false;
					P_9 = false;
				}
			}
		}

		public override string P_B_1_11
		{
			get
			{
				// The PESEL is kept exactly as entered, with no parsing or trimming, so the
				// validators and the XML converter see the same string.
				return _p_B_1_11;
			}
			set
			{
				_p_B_1_11 = value;
			}
		}

		public override NullableDecimal P_B_1_12_1
		{
			get
			{
				return _p_B_1_12_1;
			}
			// These plain setters store the parsed value only. They neither update the _user text
			// nor clear the cache, so getters that already cached a result built from the old
			// value keep returning it.
			set
			{
				_p_B_1_12_1 = value;
			}
		}

		public override NullableDecimal P_B_1_12_2
		{
			get
			{
				return _p_B_1_12_2;
			}
			set
			{
				_p_B_1_12_2 = value;
			}
		}

		public override OkresZatrudnienia P_B_1_13
		{
			get
			{
				// Reading the period never falls back to a default. None is returned as stored.
				return _p_B_1_13;
			}
			set
			{
				_p_B_1_13 = value;
			}
		}

		public override NullableDecimal P_B_1_14
		{
			get
			{
				return _p_B_1_14;
			}
			set
			{
				_p_B_1_14 = value;
			}
		}

		/// <summary>
		/// Deduction for soldier 1. A value the user typed or loaded (a number, or just non-empty
		/// text) wins over the formula, and is not cached. Otherwise slot 1 holds the computed
		/// amount:
		/// </summary>
		public override NullableDecimal P_B_1_15
		{
			get
			{
				// The cache is checked before the typed value, so a value typed after slot 1 was
				// filled is not seen until ClearCache. Base: 1 to 4 years give 12000, 15000, 18000
				// or 21000, 5 or more give 24000, and 0 or empty give nothing. Months of service
				// add 0 either way. Example: 3 years, part-year with 6 months, taxpayer whose
				// attachment 1 has P_7: 18000 × 6/12 × 1.5 = 13500.
				if (_internalCache.ContainsKey(1))
					return _internalCache[1];
				else if (_p_B_1_15.hasValue ||
						!String.IsNullOrEmpty(_p_B_1_15.text))
					return _p_B_1_15;
				else
					return _internalCache[1] =
							new NullableDecimal(
								FieldType.Currency,
								(
									IIF(
										P_B_1_12_2 > 0,
										0
									) +
									IIF(
										P_B_1_12_1 == 1,
										12000
									) +
									IIF(
										P_B_1_12_1 == 2,
										15000
									) +
									IIF(
										P_B_1_12_1 == 3,
										18000
									) +
									IIF(
										P_B_1_12_1 == 4,
										21000
									) +
									IIF(
										P_B_1_12_1 >= 5,
										24000
									)
								) * (
									IIF(
										P_B_1_13 == OkresZatrudnienia.Option_1,
										1
									) +
									IIF(
										P_B_1_13 == OkresZatrudnienia.Option_2,
										P_B_1_14 / 12
									)
								) * IIF(
									P_rodzaj == Rodzaj.Melsarel,
									SUMA(ParentAs<PIT_36_dummy, PIT_WOT_dummy[]>(p => p._PIT_WOT), _PIT_WOT => _PIT_WOT.P_MNOZNIK_P) +
									SUMA(ParentAs<PIT_36L_dummy, PIT_WOT_dummy[]>(p => p._PIT_WOT), _PIT_WOT => _PIT_WOT.P_MNOZNIK_P),
									SUMA(ParentAs<PIT_36_dummy, PIT_WOT_dummy[]>(p => p._PIT_WOT), _PIT_WOT => _PIT_WOT.P_MNOZNIK_M)
								)
							);
			}
			set
			{
				// A stored value that has a number takes precedence over the formula from the next
				// uncached read on. The setter leaves the cache untouched.
				_p_B_1_15 = value;
			}
		}

		public override string P_B_2_11
		{
			get
			{
				return _p_B_2_11;
			}
			set
			{
				_p_B_2_11 = value;
			}
		}

		public override NullableDecimal P_B_2_12_1
		{
			get
			{
				return _p_B_2_12_1;
			}
			set
			{
				_p_B_2_12_1 = value;
			}
		}

		public override NullableDecimal P_B_2_12_2
		{
			get
			{
				return _p_B_2_12_2;
			}
			set
			{
				_p_B_2_12_2 = value;
			}
		}

		public override OkresZatrudnienia P_B_2_13
		{
			get
			{
				return _p_B_2_13;
			}
			set
			{
				_p_B_2_13 = value;
			}
		}

		public override NullableDecimal P_B_2_14
		{
			get
			{
				return _p_B_2_14;
			}
			set
			{
				_p_B_2_14 = value;
			}
		}

		/// <summary>
		/// Same rule as soldier 1, for soldier 2, cached in slot 2.
		/// </summary>
		public override NullableDecimal P_B_2_15
		{
			get
			{
				// A soldier with no period chosen gets a period factor of 0, so it computes 0
				// whatever its years, and it adds nothing to P_16M or P_16P.
				if (_internalCache.ContainsKey(2))
					return _internalCache[2];
				else if (_p_B_2_15.hasValue ||
						!String.IsNullOrEmpty(_p_B_2_15.text))
					return _p_B_2_15;
				else
					return _internalCache[2] =
							new NullableDecimal(
								FieldType.Currency,
								(
									IIF(
										P_B_2_12_2 > 0,
										0
									) +
									IIF(
										P_B_2_12_1 == 1,
										12000
									) +
									IIF(
										P_B_2_12_1 == 2,
										15000
									) +
									IIF(
										P_B_2_12_1 == 3,
										18000
									) +
									IIF(
										P_B_2_12_1 == 4,
										21000
									) +
									IIF(
										P_B_2_12_1 >= 5,
										24000
									)
								) * (
									IIF(
										P_B_2_13 == OkresZatrudnienia.Option_1,
										1
									) +
									IIF(
										P_B_2_13 == OkresZatrudnienia.Option_2,
										P_B_2_14 / 12
									)
								) * IIF(
									P_rodzaj == Rodzaj.Melsarel,
									SUMA(ParentAs<PIT_36_dummy, PIT_WOT_dummy[]>(p => p._PIT_WOT), _PIT_WOT => _PIT_WOT.P_MNOZNIK_P) +
									SUMA(ParentAs<PIT_36L_dummy, PIT_WOT_dummy[]>(p => p._PIT_WOT), _PIT_WOT => _PIT_WOT.P_MNOZNIK_P),
									SUMA(ParentAs<PIT_36_dummy, PIT_WOT_dummy[]>(p => p._PIT_WOT), _PIT_WOT => _PIT_WOT.P_MNOZNIK_M)
								)
							);
			}
			set
			{
				_p_B_2_15 = value;
			}
		}

		public override string P_B_3_11
		{
			get
			{
				return _p_B_3_11;
			}
			set
			{
				_p_B_3_11 = value;
			}
		}

		public override NullableDecimal P_B_3_12_1
		{
			get
			{
				return _p_B_3_12_1;
			}
			set
			{
				_p_B_3_12_1 = value;
			}
		}

		public override NullableDecimal P_B_3_12_2
		{
			get
			{
				return _p_B_3_12_2;
			}
			set
			{
				_p_B_3_12_2 = value;
			}
		}

		public override OkresZatrudnienia P_B_3_13
		{
			get
			{
				return _p_B_3_13;
			}
			set
			{
				_p_B_3_13 = value;
			}
		}

		public override NullableDecimal P_B_3_14
		{
			get
			{
				return _p_B_3_14;
			}
			set
			{
				_p_B_3_14 = value;
			}
		}

		/// <summary>
		/// Same rule as soldier 1, for soldier 3, cached in slot 3.
		/// </summary>
		public override NullableDecimal P_B_3_15
		{
			get
			{
				// The multiplier term sums over the parent's whole list. A soldier on attachment 2
				// therefore gets attachment 1's factor, since every later attachment contributes
				// 0. On a spouse attachment, only the PIT_36 list is summed.
				if (_internalCache.ContainsKey(3))
					return _internalCache[3];
				else if (_p_B_3_15.hasValue ||
						!String.IsNullOrEmpty(_p_B_3_15.text))
					return _p_B_3_15;
				else
					return _internalCache[3] =
							new NullableDecimal(
								FieldType.Currency,
								(
									IIF(
										P_B_3_12_2 > 0,
										0
									) +
									IIF(
										P_B_3_12_1 == 1,
										12000
									) +
									IIF(
										P_B_3_12_1 == 2,
										15000
									) +
									IIF(
										P_B_3_12_1 == 3,
										18000
									) +
									IIF(
										P_B_3_12_1 == 4,
										21000
									) +
									IIF(
										P_B_3_12_1 >= 5,
										24000
									)
								) * (
									IIF(
										P_B_3_13 == OkresZatrudnienia.Option_1,
										1
									) +
									IIF(
										P_B_3_13 == OkresZatrudnienia.Option_2,
										P_B_3_14 / 12
									)
								) * IIF(
									P_rodzaj == Rodzaj.Melsarel,
									SUMA(ParentAs<PIT_36_dummy, PIT_WOT_dummy[]>(p => p._PIT_WOT), _PIT_WOT => _PIT_WOT.P_MNOZNIK_P) +
									SUMA(ParentAs<PIT_36L_dummy, PIT_WOT_dummy[]>(p => p._PIT_WOT), _PIT_WOT => _PIT_WOT.P_MNOZNIK_P),
									SUMA(ParentAs<PIT_36_dummy, PIT_WOT_dummy[]>(p => p._PIT_WOT), _PIT_WOT => _PIT_WOT.P_MNOZNIK_M)
								)
							);
			}
			set
			{
				_p_B_3_15 = value;
			}
		}

		/// <summary>
		/// 1 when this attachment is the spouse's, otherwise 0. It is cached in slot 4.
		/// </summary>
		public override NullableDecimal P_ILE_M
		{
			get
			{
				// None gives 0 here and also in P_ILE_P, so an attachment without a Rodzaj counts
				// for neither person.
				if (_internalCache.ContainsKey(4))
					return _internalCache[4];
				else
					return _internalCache[4] = new NullableDecimal(FieldType.Currency, IIF(P_rodzaj == Rodzaj.Malzonek, 1m, 0m));
			}
		}

		/// <summary>
		/// 1 when this attachment is the taxpayer's, otherwise 0. It is cached in slot 5.
		/// </summary>
		public override NullableDecimal P_ILE_P
		{
			get
			{
				if (_internalCache.ContainsKey(5))
					return _internalCache[5];
				else
					return _internalCache[5] = new NullableDecimal(FieldType.Currency, IIF(P_rodzaj == Rodzaj.Melsarel, 1m, 0m));
			}
		}

		/// <summary>
		/// Employer-type factor for the spouse. It is non-zero only on the spouse's attachment
		/// numbered 1: 1.5 for P_7 or P_8, 1.2 for P_9, 1 for P_10.
		/// </summary>
		public override NullableDecimal P_MNOZNIK_M
		{
			get
			{
				// The three terms add, so the factor relies on at most one flag being true, which
				// the setters keep. Example: spouse attachment 1 with P_9 gives 1.2, and spouse
				// attachment 2 gives 0 whatever its flags. The sibling sums in the soldier
				// formulas then yield 1.2 + 0 = 1.2 for soldiers on both attachments.
				if (_internalCache.ContainsKey(6))
					return _internalCache[6];
				else
					return _internalCache[6] = new NullableDecimal(
						FieldType.GenericNumber,
						IIF(
							P_rodzaj == Rodzaj.Malzonek && P_3 == 1,
							IIF(
								P_7 || P_8,
								1.5m
							) +
							IIF(
								P_9,
								1.2m
							) +
							IIF(
								P_10,
								1
							)
						)
					);
			}
		}

		/// <summary>
		/// Taxpayer counterpart of P_MNOZNIK_M, cached in slot 7, with the same factors and the
		/// same restriction to attachment 1.
		/// </summary>
		public override NullableDecimal P_MNOZNIK_P
		{
			get
			{
				// Like P_MNOZNIK_M, it is typed GenericNumber rather than Currency, because it
				// holds a factor such as 1.2 rather than an amount. If attachment 1 has no flag
				// set, the factor is 0, and every soldier amount of that person computes to 0.
				if (_internalCache.ContainsKey(7))
					return _internalCache[7];
				else
					return _internalCache[7] = new NullableDecimal(
						FieldType.GenericNumber,
						IIF(
							P_rodzaj == Rodzaj.Melsarel && P_3 == 1,
							IIF(
								P_7 || P_8,
								1.5m
							) +
							IIF(
								P_9,
								1.2m
							) +
							IIF(
								P_10,
								1
							)
						)
					);
			}
		}

		/// <summary>
		/// Rodzaj and P_rodzaj share one backing field. The NUMER, ILE, name and NIP lookups all
		/// key on it.
		/// </summary>
		public override Rodzaj Rodzaj
		{
			get
			{
				// Changing it moves this attachment between the two numbering sequences. It also
				// switches which identity fields, factor and subtotal apply here, and it changes
				// the numbers of the siblings it leaves and joins.
				return P_rodzaj;
			}
			set
			{
				P_rodzaj = value;
			}
		}

		public override Rodzaj P_rodzaj
		{
			get
			{
				return _p_rodzaj;
			}
			set
			{
				_p_rodzaj = value;
			}
		}

		/// <summary>
		/// Total deduction, filled only on the attachment numbered 1. It is the sum of P_16P over
		/// all the taxpayer's attachments (PIT_36 and PIT_36L), or of P_16M over the spouse's
		/// PIT_36 attachments. On later attachments it computes to 0. A typed value overrides the
		/// sum.
		/// </summary>
		public override NullableDecimal P_16
		{
			get
			{
				// Example: taxpayer attachments 1 and 2 with P_16P of 13500 and 24000 give 37500
				// on attachment 1 and 0 on attachment 2. Spouse amounts never enter the taxpayer
				// total, because each P_16P is 0 on a spouse attachment.
				if (_internalCache.ContainsKey(8))
					return _internalCache[8];
				else if (_p_16.hasValue ||
						!String.IsNullOrEmpty(_p_16.text))
					return _p_16;
				else
					return _internalCache[8] =
							new NullableDecimal(
								FieldType.Currency,
								IIF(
									P_3 == 1,
									IIF(
										P_rodzaj == Rodzaj.Melsarel,
										SUMA(
											ParentAs<PIT_36_dummy, PIT_WOT_dummy[]>(p => p._PIT_WOT),
											_PIT_WOT => _PIT_WOT.P_16P
										) +
										SUMA(
											ParentAs<PIT_36L_dummy, PIT_WOT_dummy[]>(p => p._PIT_WOT),
											_PIT_WOT => _PIT_WOT.P_16P
										),
										SUMA(
											ParentAs<PIT_36_dummy, PIT_WOT_dummy[]>(p => p._PIT_WOT),
											_PIT_WOT => _PIT_WOT.P_16M
										)
									)
								)
							);
			}
			set
			{
				_p_16 = value;
			}
		}

		/// <summary>
		/// Sum of this attachment's four soldier amounts when it belongs to the spouse, else 0. It
		/// feeds the spouse total in P_16 of attachment 1.
		/// </summary>
		public override NullableDecimal P_16M
		{
			get
			{
				// Soldier amounts are read through their getters, so a typed soldier value is
				// summed in place of its formula. Example: soldiers of 13500 and 28800 plus two
				// blank ones give 42300 on a spouse attachment.
				if (_internalCache.ContainsKey(9))
					return _internalCache[9];
				else if (_p_16M.hasValue ||
						!String.IsNullOrEmpty(_p_16M.text))
					return _p_16M;
				else
					return _internalCache[9] =
							new NullableDecimal(
								FieldType.Currency,
								IIF(
									P_rodzaj == Rodzaj.Malzonek,
									P_B_1_15 +
									P_B_2_15 +
									P_B_3_15 +
									P_B_4_15
								)
							);
			}
			set
			{
				_p_16M = value;
			}
		}

		/// <summary>
		/// Taxpayer counterpart of P_16M. Because of the Rodzaj guard, exactly one of P_16M and
		/// P_16P can be non-zero per attachment.
		/// </summary>
		public override NullableDecimal P_16P
		{
			get
			{
				// A typed P_16P replaces this sum, and that typed value is then what P_16 on
				// attachment 1 adds up for the taxpayer.
				if (_internalCache.ContainsKey(10))
					return _internalCache[10];
				else if (_p_16P.hasValue ||
						!String.IsNullOrEmpty(_p_16P.text))
					return _p_16P;
				else
					return _internalCache[10] =
							new NullableDecimal(
								FieldType.Currency,
								IIF(
									P_rodzaj == Rodzaj.Melsarel,
									P_B_1_15 +
									P_B_2_15 +
									P_B_3_15 +
									P_B_4_15
								)
							);
			}
			set
			{
				_p_16P = value;
			}
		}

		/// <summary>
		/// Soldier 4 is declared after the totals, yet GetSectionB still yields it fourth, and both
		/// P_16M and P_16P include it in their sums.
		/// </summary>
		public override string P_B_4_11
		{
			get
			{
				return _p_B_4_11;
			}
			set
			{
				_p_B_4_11 = value;
			}
		}

		public override NullableDecimal P_B_4_12_1
		{
			get
			{
				return _p_B_4_12_1;
			}
			set
			{
				_p_B_4_12_1 = value;
			}
		}

		public override NullableDecimal P_B_4_12_2
		{
			get
			{
				return _p_B_4_12_2;
			}
			set
			{
				_p_B_4_12_2 = value;
			}
		}

		public override OkresZatrudnienia P_B_4_13
		{
			get
			{
				return _p_B_4_13;
			}
			set
			{
				_p_B_4_13 = value;
			}
		}

		public override NullableDecimal P_B_4_14
		{
			get
			{
				return _p_B_4_14;
			}
			set
			{
				_p_B_4_14 = value;
			}
		}

		/// <summary>
		/// Same rule as soldier 1, for soldier 4, cached in slot 11. The slot numbers follow
		/// declaration order, not soldier order.
		/// </summary>
		public override NullableDecimal P_B_4_15
		{
			get
			{
				// Full-year example: 5 years with Option_1, for a spouse whose attachment 1 has
				// P_9, gives 24000 × 1 × 1.2 = 28800.
				if (_internalCache.ContainsKey(11))
					return _internalCache[11];
				else if (_p_B_4_15.hasValue ||
						!String.IsNullOrEmpty(_p_B_4_15.text))
					return _p_B_4_15;
				else
					return _internalCache[11] =
							new NullableDecimal(
								FieldType.Currency,
								(
									IIF(
										P_B_4_12_2 > 0,
										0
									) +
									IIF(
										P_B_4_12_1 == 1,
										12000
									) +
									IIF(
										P_B_4_12_1 == 2,
										15000
									) +
									IIF(
										P_B_4_12_1 == 3,
										18000
									) +
									IIF(
										P_B_4_12_1 == 4,
										21000
									) +
									IIF(
										P_B_4_12_1 >= 5,
										24000
									)
								) * (
									IIF(
										P_B_4_13 == OkresZatrudnienia.Option_1,
										1
									) +
									IIF(
										P_B_4_13 == OkresZatrudnienia.Option_2,
										P_B_4_14 / 12
									)
								) * IIF(
									P_rodzaj == Rodzaj.Melsarel,
									SUMA(ParentAs<PIT_36_dummy, PIT_WOT_dummy[]>(p => p._PIT_WOT), _PIT_WOT => _PIT_WOT.P_MNOZNIK_P) +
									SUMA(ParentAs<PIT_36L_dummy, PIT_WOT_dummy[]>(p => p._PIT_WOT), _PIT_WOT => _PIT_WOT.P_MNOZNIK_P),
									SUMA(ParentAs<PIT_36_dummy, PIT_WOT_dummy[]>(p => p._PIT_WOT), _PIT_WOT => _PIT_WOT.P_MNOZNIK_M)
								)
							);
			}
			set
			{
				_p_B_4_15 = value;
			}
		}

		/// <summary>
		/// Each entry pairs a field label with its value type and its place on a page. The
		/// validation keys in Validate use the same labels, without the radio suffixes.
		/// </summary>
		internal static FieldDisplay _field_p_1 = new FieldDisplay("1", FieldType.GenericText).Position(30, 49, 247, 31).Alignment(VerticalAlignment.Center).SetSubWizardField(true);
		internal static FieldDisplay _field_p_2 = new FieldDisplay("2", FieldType.Date_yyyy).Position(383, 153, 122, 31).Alignment(VerticalAlignment.Center).SetSubWizardField(true);
		/// <summary>
		/// Field 3 is read-only because P_3 is computed from the parent's list and has no setter.
		/// </summary>
		internal static FieldDisplay _field_p_3 = new FieldDisplay("3", FieldType.Currency).Position(687, 153, 84, 31).Alignment(VerticalAlignment.Center).SetReadOnly(true);
		/// <summary>
		/// The surname allows up to 100 characters and the first name up to 50. Both are shown from
		/// the parent's data.
		/// </summary>
		internal static FieldDisplay _field_p_4 = new FieldDisplay("4", FieldType.GenericText).Position(30, 271, 274, 33).Alignment(VerticalAlignment.Center, HorizontalAlignment.Left).SetSubWizardField(true).SetMaxLength(100);
		internal static FieldDisplay _field_p_5 = new FieldDisplay("5", FieldType.GenericText).Position(305, 271, 267, 33).Alignment(VerticalAlignment.Center, HorizontalAlignment.Left).SetSubWizardField(true).SetMaxLength(50);
		internal static FieldDisplay _field_p_6 = new FieldDisplay("6", FieldType.Date_dd_mm_yyyy).Position(573, 271, 199, 33).Alignment(VerticalAlignment.Center).SetSubWizardField(true);
		internal static FieldDisplay _field_p_7 = new FieldDisplay("7", FieldType.Checkbox).Position(74, 320, 11, 11);
		internal static FieldDisplay _field_p_8 = new FieldDisplay("8", FieldType.Checkbox).Position(214, 320, 11, 11);
		internal static FieldDisplay _field_p_9 = new FieldDisplay("9", FieldType.Checkbox).Position(349, 320, 11, 11);
		internal static FieldDisplay _field_p_10 = new FieldDisplay("10", FieldType.Checkbox).Position(637, 320, 11, 11);

		internal static FieldDisplay _field_p_B_1_11 = new FieldDisplay("B_1_11", FieldType.GenericText).Position(30, 430, 742, 33).Alignment(VerticalAlignment.Center);
		internal static FieldDisplay _field_p_B_1_12_1 = new FieldDisplay("B_1_12_1", FieldType.Currency).Position(319, 476, 48, 22).Alignment(VerticalAlignment.Center);
		internal static FieldDisplay _field_p_B_1_12_2 = new FieldDisplay("B_1_12_2", FieldType.Currency).Position(418, 476, 48, 22).Alignment(VerticalAlignment.Center);
		/// <summary>
		/// Both radios of a soldier share the tag name OkresZatrudnienia. The number after the
		/// colon, 1 or 2, matches the values of Option_1 and Option_2.
		/// </summary>
		internal static FieldDisplay _field_p_B_1_13_1 = new FieldDisplay("B_1_13:1", FieldType.Radio).Position(321, 515, 11, 11).SetTagName("OkresZatrudnienia");
		internal static FieldDisplay _field_p_B_1_13_2 = new FieldDisplay("B_1_13:2", FieldType.Radio).Position(405, 515, 11, 11).SetTagName("OkresZatrudnienia");
		internal static FieldDisplay _field_p_B_1_14 = new FieldDisplay("B_1_14", FieldType.Currency).Position(30, 533, 742, 42).Alignment(VerticalAlignment.Center);
		/// <summary>
		/// Green is set only on the fields whose getters compute a value: each B_n_15 and field 16.
		/// </summary>
		internal static FieldDisplay _field_p_B_1_15 = new FieldDisplay("B_1_15", FieldType.Currency).Position(621, 576, 150, 33).Alignment(VerticalAlignment.Center, HorizontalAlignment.Right).SetGreenField(true);

		internal static FieldDisplay _field_p_B_2_11 = new FieldDisplay("B_2_11", FieldType.GenericText).Position(30, 646, 742, 33).Alignment(VerticalAlignment.Center);
		internal static FieldDisplay _field_p_B_2_12_1 = new FieldDisplay("B_2_12_1", FieldType.Currency).Position(319, 692, 48, 22).Alignment(VerticalAlignment.Center);
		internal static FieldDisplay _field_p_B_2_12_2 = new FieldDisplay("B_2_12_2", FieldType.Currency).Position(418, 692, 48, 22).Alignment(VerticalAlignment.Center);
		internal static FieldDisplay _field_p_B_2_13_1 = new FieldDisplay("B_2_13:1", FieldType.Radio).Position(321, 731, 11, 11).SetTagName("OkresZatrudnienia");
		internal static FieldDisplay _field_p_B_2_13_2 = new FieldDisplay("B_2_13:2", FieldType.Radio).Position(405, 731, 11, 11).SetTagName("OkresZatrudnienia");
		internal static FieldDisplay _field_p_B_2_14 = new FieldDisplay("B_2_14", FieldType.Currency).Position(30, 749, 742, 42).Alignment(VerticalAlignment.Center);
		internal static FieldDisplay _field_p_B_2_15 = new FieldDisplay("B_2_15", FieldType.Currency).Position(621, 792, 150, 33).Alignment(VerticalAlignment.Center, HorizontalAlignment.Right).SetGreenField(true);

		internal static FieldDisplay _field_p_B_3_11 = new FieldDisplay("B_3_11", FieldType.GenericText).Position(30, 862, 742, 33).Alignment(VerticalAlignment.Center);
		internal static FieldDisplay _field_p_B_3_12_1 = new FieldDisplay("B_3_12_1", FieldType.Currency).Position(318, 908, 48, 22).Alignment(VerticalAlignment.Center);
		internal static FieldDisplay _field_p_B_3_12_2 = new FieldDisplay("B_3_12_2", FieldType.Currency).Position(417, 908, 48, 22).Alignment(VerticalAlignment.Center);
		internal static FieldDisplay _field_p_B_3_13_1 = new FieldDisplay("B_3_13:1", FieldType.Radio).Position(321, 947, 11, 11).SetTagName("OkresZatrudnienia");
		internal static FieldDisplay _field_p_B_3_13_2 = new FieldDisplay("B_3_13:2", FieldType.Radio).Position(405, 947, 11, 11).SetTagName("OkresZatrudnienia");
		internal static FieldDisplay _field_p_B_3_14 = new FieldDisplay("B_3_14", FieldType.Currency).Position(30, 965, 742, 42).Alignment(VerticalAlignment.Center);
		internal static FieldDisplay _field_p_B_3_15 = new FieldDisplay("B_3_15", FieldType.Currency).Position(621, 1008, 150, 33).Alignment(VerticalAlignment.Center, HorizontalAlignment.Right).SetGreenField(true);

		internal static FieldDisplay _field_p_16 = new FieldDisplay("16", FieldType.Currency).Position(600, 301, 170, 33).Alignment(VerticalAlignment.Center, HorizontalAlignment.Right).SetGreenField(true);

		/// <summary>
		/// The coordinates restart here. The B_4 rows begin near the top (y 85), unlike soldiers 1
		/// to 3, whose rows run from 430 to 1008.
		/// </summary>
		internal static FieldDisplay _field_p_B_4_11 = new FieldDisplay("B_4_11", FieldType.GenericText).Position(28, 85, 742, 33).Alignment(VerticalAlignment.Center);
		internal static FieldDisplay _field_p_B_4_12_1 = new FieldDisplay("B_4_12_1", FieldType.Currency).Position(315, 132, 48, 22).Alignment(VerticalAlignment.Center);
		internal static FieldDisplay _field_p_B_4_12_2 = new FieldDisplay("B_4_12_2", FieldType.Currency).Position(414, 132, 48, 22).Alignment(VerticalAlignment.Center);
		internal static FieldDisplay _field_p_B_4_13_1 = new FieldDisplay("B_4_13:1", FieldType.Radio).Position(319, 170, 11, 11).SetTagName("OkresZatrudnienia");
		internal static FieldDisplay _field_p_B_4_13_2 = new FieldDisplay("B_4_13:2", FieldType.Radio).Position(403, 170, 11, 11).SetTagName("OkresZatrudnienia");
		internal static FieldDisplay _field_p_B_4_14 = new FieldDisplay("B_4_14", FieldType.Currency).Position(28, 187, 742, 43).Alignment(VerticalAlignment.Center);
		internal static FieldDisplay _field_p_B_4_15 = new FieldDisplay("B_4_15", FieldType.Currency).Position(600, 231, 170, 33).Alignment(VerticalAlignment.Center, HorizontalAlignment.Right).SetGreenField(true);

		static PIT_WOT()
		{
			// Runs once for the type, before its first instance or static member is used.
			ApplyXsdConstraints();
		}

		/// <summary>
		/// The body is empty, so the static constructor currently applies no constraints.
		/// </summary>
		static void ApplyXsdConstraints()
		{
		}

		/// <summary>
		/// Builds the header-level items. The four flags are optional in the e-filing XML. Field 16
		/// is obligatory and must be non-negative; when it is missing, Raise throws an
		/// ArgumentException that GetAddonXSD prefixes with the form name.
		/// </summary>
		private Model.FormsXsd.PITWOT.Zalacznik_PIT_WOTPozycjeSzczegolowe PozycjeSzczegoloweGenerateForPITWOT()
		{
			var pozycje = new Model.FormsXsd.PITWOT.Zalacznik_PIT_WOTPozycjeSzczegolowe(); XsdConverterV12.Set_TWybor1(P_7, "7", (value) => { pozycje.P_7 = value; }, XsdConverter.Occurance.Optional); XsdConverterV12.Set_TWybor1(P_8, "8", (value) => { pozycje.P_8 = value; }, XsdConverter.Occurance.Optional); XsdConverterV12.Set_TWybor1(P_9, "9", (value) => { pozycje.P_9 = value; }, XsdConverter.Occurance.Optional); XsdConverterV12.Set_TWybor1(P_10, "10", (value) => { pozycje.P_10 = value; }, XsdConverter.Occurance.Optional); XsdConverter.Set_TKwota2Nieujemna(P_16, "16", value => pozycje.P_16 = value, XsdConverter.Occurance.Obligatory, () =>
					Raise(Error.MissingValue_16, 16), typeSuplement: XsdConverter.TKwota2NieujemnaSuplement.None);
			// P_16 is read through its getter, so the XML receives a typed total or else the
			// computed sum. On an attachment other than number 1, that computed sum is 0.
			return pozycje;
		}

		/// <summary>
		/// Converts one soldier's section to its XML form. The PESEL and the period choice are
		/// obligatory. The years are capped at 99. The service months and employment months are
		/// capped at 11. The amount must be non-negative and at most 36000.
		/// </summary>
		Model.FormsXsd.PITWOT.Zalacznik_PIT_WOTPozycjeSzczegoloweP_B
			P_BGenerateForPITWOT(string P_B11, NullableDecimal P_B12_1, NullableDecimal P_B12_2, OkresZatrudnienia P_B13, NullableDecimal P_B14, NullableDecimal P_B15)
		{
			// Each Set_ call converts one value and writes it into pozycje through its lambda. If
			// a missing-value callback fires, Raise throws, and the items after it are not set.
			var pozycje = new Model.FormsXsd.PITWOT.Zalacznik_PIT_WOTPozycjeSzczegoloweP_B();
			XsdConverter.Set_TNrPESEL(P_B11, "B.11", value => pozycje.P_B11 = value,
									  () => Raise(Error.MissingValue_B11, 11));
			Set_TCalkowity(P_B12_1, "B.12.1", value => pozycje.P_B12_1 = value, XsdConverter.Occurance.Optional, TCalkowitySuplement.MaxInclusive_99);
			Set_TMiesiac(P_B12_2, "B.12.2", value => pozycje.P_B12_2 = value, XsdConverter.Occurance.Optional, TMiesiacSuplement.MaxInclusive_11);
			// A None period reaches this point only when some other field of the soldier is
			// filled, since GetSoldier skips fully blank soldiers. The obligatory check then
			// raises MissingValue_B13.
			Set_TWybor1_2FromTagOkresZatrudnienia(P_B13, "B.13", value => pozycje.P_B13 = value, XsdConverter.Occurance.Obligatory, () =>
				Raise(Error.MissingValue_B13, 13));
			Set_TMiesiac(P_B14, "B.14", value => pozycje.P_B14 = value, XsdConverter.Occurance.Optional, TMiesiacSuplement.MaxInclusive_11);
			// B.15 receives the soldier's effective amount, typed or computed, as passed in by
			// GetSectionB.
			XsdConverter.Set_TKwota2Nieujemna(P_B15, "B.15", value => pozycje.P_B15 = value, XsdConverter.Occurance.Obligatory, () => 
				Raise(Error.MissingValue_B15, 15), typeSuplement: XsdConverter.TKwota2NieujemnaSuplement.MaxInclusive_36000);
			return pozycje;
		}

		/// <summary>
		/// Maps this form's own restriction enum onto the shared amount converter. Any restriction
		/// not listed here throws rather than being silently ignored. The accepted value is cast to
		/// int before being stored.
		/// </summary>
		private void Set_TCalkowity(NullableDecimal field, string fieldName, Action<int?> setValue, XsdConverter.Occurance occurance = XsdConverter.Occurance.Obligatory, TCalkowitySuplement typeSuplement = TCalkowitySuplement.None)
		{
			XsdConverter.TKwota2NieujemnaSuplement suplement;

			switch(typeSuplement)
			{
				case TCalkowitySuplement.None:
					suplement = XsdConverter.TKwota2NieujemnaSuplement.None;
					break;
				case TCalkowitySuplement.MaxInclusive_99:
					suplement = XsdConverter.TKwota2NieujemnaSuplement.MaxInclusive_99;
					break;
				default:
					throw new ArgumentException($"Ograniczenie {nameof(TCalkowitySuplement)}.{typeSuplement} jest nieprawidłowe");
			}

			// Years go through the same non-negative amount converter as money. Only the setter
			// lambda differs, casting the accepted value to int.
			XsdConverter.Set_TKwota2Nieujemna(field, fieldName, (value) => setValue((int)value),
				occurance: occurance, typeSuplement: suplement);
		}

		/// <summary>
		/// Same mapping as Set_TCalkowity for month counts, stored as sbyte. With the 11 cap
		/// applied, the cast cannot overflow.
		/// </summary>
		private void Set_TMiesiac (NullableDecimal field, string fieldName, Action<sbyte?> setValue, XsdConverter.Occurance occurance = XsdConverter.Occurance.Obligatory, TMiesiacSuplement typeSuplement = TMiesiacSuplement.None)
		{
			XsdConverter.TKwota2NieujemnaSuplement suplement;

			switch(typeSuplement)
			{
				case TMiesiacSuplement.None:
					suplement = XsdConverter.TKwota2NieujemnaSuplement.None;
					break;
				case TMiesiacSuplement.MaxInclusive_11:
					suplement = XsdConverter.TKwota2NieujemnaSuplement.MaxInclusive_11;
					break;
				default:
					throw new ArgumentException($"Ograniczenie {nameof(TMiesiacSuplement)}.{typeSuplement} jest nieprawidłowe");
			}

			XsdConverter.Set_TKwota2Nieujemna(field, fieldName, (value) => setValue((sbyte)value),
				occurance: occurance, typeSuplement: suplement);
		}

		/// <summary>
		/// Turns the radio choice into 1 or 2 for the XML choice type. None becomes an empty value,
		/// so an obligatory field then triggers missingError. Values outside the enum throw.
		/// </summary>
		private static void Set_TWybor1_2FromTagOkresZatrudnienia(OkresZatrudnienia field, string fieldName, Action<Model.FormsXsd.SharedV12.TWybor1_2> setValue, XsdConverter.Occurance occurance = XsdConverter.Occurance.Obligatory, Action missingError = null)
		{
			// The initial value is replaced in every branch of the switch below.
			NullableDecimal value = new NullableDecimal();

			switch (field)
			{
				case OkresZatrudnienia.None:
					value = NullableDecimal.Empty;
					break;
				case OkresZatrudnienia.Option_1:
					value = new NullableDecimal(1);
					break;
				case OkresZatrudnienia.Option_2:
					value = new NullableDecimal(2);
					break;
				default:
					throw new ArgumentException($"Radio {nameof(OkresZatrudnienia)}.{field} jest nieprawidłowe");
			}

			XsdConverterV12.Set_TWybor1_2(value, fieldName, setValue, occurance, missingError);
		}

		/// <summary>
		/// Builds the whole e-filing attachment. Argument errors from any part are rethrown with
		/// the attachment name prepended, and the original is kept as the inner exception.
		/// </summary>
		public override Model.FormsXsd.PITWOT.Zalacznik_PIT_WOT GetAddonXSD(IEnumerable<PIT_WOT_dummy> pitWot)
		{
			try
			{
				// The header and identity come from this attachment, with P_1 and P_4 to P_6
				// resolved through the parent by Rodzaj. PozycjeSzczegolowe is built inside the
				// initializer, so if field 16 is reported missing, the exception is thrown before
				// any soldier is converted.
				var PIT_WOT = new Model.FormsXsd.PITWOT.Zalacznik_PIT_WOT
				{
					Naglowek = NaglowekGenerateMelsarel(),
					Podmiot1 = XsdConverterV12.FillIdentyfikator2(new Model.FormsXsd.SharedV12.TIdentyfikatorOsobyFizycznej2(), P_1, P_4, P_5, P_6),
					PozycjeSzczegolowe = PozycjeSzczegoloweGenerateForPITWOT(),
				};

				// Sections come from every attachment passed in, not only this one, each through
				// its own GetSectionB.
				PIT_WOT.PozycjeSzczegolowe.P_B = XsdConverter.ZalacznikSectionGenerate<PIT_WOT_dummy, Model.FormsXsd.PITWOT.Zalacznik_PIT_WOTPozycjeSzczegoloweP_B>(pitWot,
					(pitWotdummy) => pitWotdummy.GetSectionB(sectionCconverter: (P_B11, P_B12_1, P_B12_2, P_B13, P_B14, P_B15) => P_BGenerateForPITWOT(P_B11, P_B12_1, P_B12_2, P_B13, P_B14, P_B15)));

				return PIT_WOT;
			}
			catch(ArgumentException exception)
			{
				throw new ArgumentException(string.Format("Błąd w załączniku {0}. {1}", Name, exception.Message), exception);
			}
		}

		private Model.FormsXsd.PITWOT.TNaglowek_PIT_WOT NaglowekGenerateMelsarel()
		{
			// The form code and the variant are fixed. No data of the attachment affects them.
			return new Model.FormsXsd.PITWOT.TNaglowek_PIT_WOT
			{
				KodFormularza = new Model.FormsXsd.PITWOT.TNaglowek_PIT_WOTKodFormularza
				{
					Value = Model.FormsXsd.PITWOT.TKodFormularza_PIT_WOT.PITSlashWOT,
				},
				WariantFormularza = TNaglowek_PIT_WOTWariantFormularza.Item1,
			};
		}

		/// <summary>
		/// Always yields four items in soldier order. Empty soldiers come through as null.
		/// </summary>
		internal override IEnumerable<TResult> GetSectionB<TResult>(SectionCconverter<TResult> sectionCconverter)
		{
			// Each yield passes the current property values, so a soldier's amount is its getter
			// result (typed value or cache slot) at the time of enumeration. Enumeration is lazy,
			// and nothing is converted until the caller iterates.
			yield return GetSoldier(sectionCconverter, P_B_1_11, P_B_1_12_1, P_B_1_12_2, P_B_1_13, P_B_1_14, P_B_1_15);
			yield return GetSoldier(sectionCconverter, P_B_2_11, P_B_2_12_1, P_B_2_12_2, P_B_2_13, P_B_2_14, P_B_2_15);
			yield return GetSoldier(sectionCconverter, P_B_3_11, P_B_3_12_1, P_B_3_12_2, P_B_3_13, P_B_3_14, P_B_3_15);
			yield return GetSoldier(sectionCconverter, P_B_4_11, P_B_4_12_1, P_B_4_12_2, P_B_4_13, P_B_4_14, P_B_4_15);
		}

		/// <summary>
		/// TResult is limited to reference types so that a blank soldier can be returned as null.
		/// </summary>
		private TResult GetSoldier<TResult>
			(SectionCconverter<TResult> sectionCconverter, string P_B11, NullableDecimal P_B12_1, NullableDecimal P_B12_2, OkresZatrudnienia P_B13, NullableDecimal P_B14, NullableDecimal P_B15) where TResult : class
		{
			// A soldier counts as present when any one of its six inputs is filled. Then
			// conversion runs, and every obligatory item must be valid. A fully blank soldier
			// returns null and is never validated for the XML.
			if (!String.IsNullOrEmpty(P_B11) || P_B12_1.hasValue || P_B12_2.hasValue || P_B13 != OkresZatrudnienia.None || P_B14.hasValue || P_B15.hasValue)
			{
				try
				{
					// Only ArgumentException is wrapped. Any other exception from the converter
					// passes through unchanged.
					return sectionCconverter(P_B11, P_B12_1, P_B12_2, P_B13, P_B14, P_B15);
				}
				catch(ArgumentException exception)
				{
					// Wrapping happens here and again in GetAddonXSD, so a message from a soldier
					// can carry the attachment-name prefix twice.
					throw new ArgumentException(string.Format("Błąd w załączniku {0}. {1}", Name, exception.Message), exception);
				}
			}
			else
				return null;
		}

		/// <summary>
		/// Only MissingValue_16 reads names; the other messages ignore the numbers passed. For an
		/// error value not listed, nothing is thrown and the caller continues.
		/// </summary>
		private void Raise(Error error, params int[] names)
		{
			// Each listed case throws, so for these four errors Raise never returns to its caller.
			switch(error)
			{
				case Error.MissingValue_16:
					throw new ArgumentException($"Należy podać kwotę przysługującego odliczenia w polu {names[0]}");

				case Error.MissingValue_B11:
					throw new ArgumentException($"Należy podać PESEL żołnierza");

				case Error.MissingValue_B13:
					throw new ArgumentException($"Należy wybrać okres zatrudnienia w ramach stosunku pracy żołnierza");

				case Error.MissingValue_B15:
					throw new ArgumentException($"Należy podać przysługujące odliczenie z tytułu zatrudnienia w roku podatkowym żołnierza");
			}
		}

		/// <summary>
		/// PESEL fields start as empty strings rather than null. The validators compare against ""
		/// and serialize only non-empty values.
		/// </summary>
		internal string _p_B_1_11 = string.Empty;
		internal string _p_B_2_11 = string.Empty;
		internal string _p_B_3_11 = string.Empty;
		internal string _p_B_4_11 = string.Empty;

		/// <summary>
		/// Writes the raw text the user typed (the _user strings), not the parsed numbers. A loaded
		/// file then reproduces invalid entries, so validation can still report them.
		/// </summary>
		public override void Serialize(System.Xml.XmlWriter writer)
		{
			// The element name PIT_WOT is the same name Deserialize treats as the end of the
			// attachment.
			writer.WriteStartElement("PIT_WOT");
			// Flags are written as empty elements only when set. Deserialize treats the mere
			// presence of an element as true.
			writer.WriteAttributeString("Rodzaj", this.P_rodzaj.ToString()); if(_p_7) {
				writer.WriteStartElement("P_7");
				writer.WriteEndElement();
			}
			if(_p_8) {
				writer.WriteStartElement("P_8");
				writer.WriteEndElement();
			}
			if(_p_9) {
				writer.WriteStartElement("P_9");
				writer.WriteEndElement();
			}
			if(_p_10) {
				writer.WriteStartElement("P_10");
				writer.WriteEndElement();
			}
			// PESEL strings have no separate _user copy and are written as stored. Empty ones are
			// skipped, and on load they stay at their string.Empty default.
			if(!String.IsNullOrEmpty(_p_B_1_11)) writer.WriteElementString("P_B_1_11", _p_B_1_11);
			if(!String.IsNullOrEmpty(_p_B_1_12_1_user)) writer.WriteElementString("P_B_1_12_1", _p_B_1_12_1_user);
			if(!String.IsNullOrEmpty(_p_B_1_12_2_user)) writer.WriteElementString("P_B_1_12_2", _p_B_1_12_2_user);
			// The period is written by enum name. None is omitted, so loading leaves the default
			// None.
			if(this._p_B_1_13 != OkresZatrudnienia.None)
				writer.WriteElementString("P_B_1_13", this._p_B_1_13.ToString());
			if(!String.IsNullOrEmpty(_p_B_1_14_user)) writer.WriteElementString("P_B_1_14", _p_B_1_14_user);
			if(!String.IsNullOrEmpty(_p_B_1_15_user)) writer.WriteElementString("P_B_1_15", _p_B_1_15_user);
			if(!String.IsNullOrEmpty(_p_B_2_11)) writer.WriteElementString("P_B_2_11", _p_B_2_11);
			if(!String.IsNullOrEmpty(_p_B_2_12_1_user)) writer.WriteElementString("P_B_2_12_1", _p_B_2_12_1_user);
			if(!String.IsNullOrEmpty(_p_B_2_12_2_user)) writer.WriteElementString("P_B_2_12_2", _p_B_2_12_2_user);
			if(this._p_B_2_13 != OkresZatrudnienia.None)
				writer.WriteElementString("P_B_2_13", this._p_B_2_13.ToString());
			if(!String.IsNullOrEmpty(_p_B_2_14_user)) writer.WriteElementString("P_B_2_14", _p_B_2_14_user);
			if(!String.IsNullOrEmpty(_p_B_2_15_user)) writer.WriteElementString("P_B_2_15", _p_B_2_15_user);
			if(!String.IsNullOrEmpty(_p_B_3_11)) writer.WriteElementString("P_B_3_11", _p_B_3_11);
			if(!String.IsNullOrEmpty(_p_B_3_12_1_user)) writer.WriteElementString("P_B_3_12_1", _p_B_3_12_1_user);
			if(!String.IsNullOrEmpty(_p_B_3_12_2_user)) writer.WriteElementString("P_B_3_12_2", _p_B_3_12_2_user);
			if(this._p_B_3_13 != OkresZatrudnienia.None)
				writer.WriteElementString("P_B_3_13", this._p_B_3_13.ToString());
			if(!String.IsNullOrEmpty(_p_B_3_14_user)) writer.WriteElementString("P_B_3_14", _p_B_3_14_user);
			if(!String.IsNullOrEmpty(_p_B_3_15_user)) writer.WriteElementString("P_B_3_15", _p_B_3_15_user);
			// Rodzaj is written twice, as an attribute and as an element. Deserialize reads only
			// the element.
			if(this.P_rodzaj != Rodzaj.None)
				writer.WriteElementString("P_rodzaj", this.P_rodzaj.ToString());
			// Totals are written only when text was typed or loaded. Computed totals are never
			// stored, so they are computed again after loading.
			if(!String.IsNullOrEmpty(_p_16_user)) writer.WriteElementString("P_16", _p_16_user);
			if(!String.IsNullOrEmpty(_p_16M_user)) writer.WriteElementString("P_16M", _p_16M_user);
			if(!String.IsNullOrEmpty(_p_16P_user)) writer.WriteElementString("P_16P", _p_16P_user);
			if(!String.IsNullOrEmpty(_p_B_4_11)) writer.WriteElementString("P_B_4_11", _p_B_4_11);
			if(!String.IsNullOrEmpty(_p_B_4_12_1_user)) writer.WriteElementString("P_B_4_12_1", _p_B_4_12_1_user);
			if(!String.IsNullOrEmpty(_p_B_4_12_2_user)) writer.WriteElementString("P_B_4_12_2", _p_B_4_12_2_user);
			if(this._p_B_4_13 != OkresZatrudnienia.None)
				writer.WriteElementString("P_B_4_13", this._p_B_4_13.ToString());
			if(!String.IsNullOrEmpty(_p_B_4_14_user)) writer.WriteElementString("P_B_4_14", _p_B_4_14_user);
			if(!String.IsNullOrEmpty(_p_B_4_15_user)) writer.WriteElementString("P_B_4_15", _p_B_4_15_user);
			writer.WriteEndElement();
		}

		/// <summary>
		/// Reads child elements until the closing PIT_WOT tag, which also matches the end element.
		/// Comments are skipped.
		/// </summary>
		public override void Deserialize(System.Xml.XmlReader reader)
		{
			// A self-closed PIT_WOT element has no children, and returning here leaves every field
			// at its default.
			if(reader.IsEmptyElement) {
				return;
			}

			// Fields are assigned directly, which bypasses the P_7 to P_10 exclusion and leaves
			// the cache as it was. Callers should clear the cache after loading.
			while(reader.Read()) {
				// Any node whose name is not listed, including an unknown element, reaches default
				// and throws FieldNotFoundException. An element added to Serialize therefore needs
				// a matching case here.
				if(reader.NodeType != XmlNodeType.Comment)
					switch(reader.Name) {
						case "P_7":
							this._p_7 = true;
							break;
						case "P_8":
							this._p_8 = true;
							break;
						case "P_9":
							this._p_9 = true;
							break;
						case "P_10":
							this._p_10 = true;
							break;
						case "P_B_1_11":
							// The PESEL text is taken as read, with no _user copy and no check;
							// its validator checks it later.
							this._p_B_1_11 = reader.ReadString();
							break;
						case "P_B_1_12_1":
							// The text is kept in the _user field and parsed separately. A
							// non-number keeps its text but has no value, and the validator
							// reports that mismatch.
							this._p_B_1_12_1 = new NullableDecimal(FieldType.Currency, _p_B_1_12_1_user = reader.ReadString());
							break;
						case "P_B_1_12_2":
							this._p_B_1_12_2 = new NullableDecimal(FieldType.Currency, _p_B_1_12_2_user = reader.ReadString());
							break;
						case "P_B_1_13":
							// The text is the enum name that Serialize wrote, such as Option_2.
							// Parse is reached through the None value.
							this._p_B_1_13 = OkresZatrudnienia.None.Parse(reader.ReadString());
							break;
						case "P_B_1_14":
							this._p_B_1_14 = new NullableDecimal(FieldType.Currency, _p_B_1_14_user = reader.ReadString());
							break;
						case "P_B_1_15":
							this._p_B_1_15 = new NullableDecimal(FieldType.Currency, _p_B_1_15_user = reader.ReadString());
							break;
						case "P_B_2_11":
							this._p_B_2_11 = reader.ReadString();
							break;
						case "P_B_2_12_1":
							this._p_B_2_12_1 = new NullableDecimal(FieldType.Currency, _p_B_2_12_1_user = reader.ReadString());
							break;
						case "P_B_2_12_2":
							this._p_B_2_12_2 = new NullableDecimal(FieldType.Currency, _p_B_2_12_2_user = reader.ReadString());
							break;
						case "P_B_2_13":
							this._p_B_2_13 = OkresZatrudnienia.None.Parse(reader.ReadString());
							break;
						case "P_B_2_14":
							this._p_B_2_14 = new NullableDecimal(FieldType.Currency, _p_B_2_14_user = reader.ReadString());
							break;
						case "P_B_2_15":
							this._p_B_2_15 = new NullableDecimal(FieldType.Currency, _p_B_2_15_user = reader.ReadString());
							break;
						case "P_B_3_11":
							this._p_B_3_11 = reader.ReadString();
							break;
						case "P_B_3_12_1":
							this._p_B_3_12_1 = new NullableDecimal(FieldType.Currency, _p_B_3_12_1_user = reader.ReadString());
							break;
						case "P_B_3_12_2":
							this._p_B_3_12_2 = new NullableDecimal(FieldType.Currency, _p_B_3_12_2_user = reader.ReadString());
							break;
						case "P_B_3_13":
							this._p_B_3_13 = OkresZatrudnienia.None.Parse(reader.ReadString());
							break;
						case "P_B_3_14":
							this._p_B_3_14 = new NullableDecimal(FieldType.Currency, _p_B_3_14_user = reader.ReadString());
							break;
						case "P_B_3_15":
							this._p_B_3_15 = new NullableDecimal(FieldType.Currency, _p_B_3_15_user = reader.ReadString());
							break;
						case "P_rodzaj":
							// Only this element sets Rodzaj. The attribute that Serialize also
							// writes is not read, and an attachment saved with None has no
							// element, so it stays None.
							this._p_rodzaj = Rodzaj.None.Parse(reader.ReadString());
							break;
						case "P_16":
							// Totals come back as typed text. A loaded total therefore takes
							// precedence over the computed sum, just as it did before saving.
							this._p_16 = new NullableDecimal(FieldType.Currency, _p_16_user = reader.ReadString());
							break;
						case "P_16M":
							this._p_16M = new NullableDecimal(FieldType.Currency, _p_16M_user = reader.ReadString());
							break;
						case "P_16P":
							this._p_16P = new NullableDecimal(FieldType.Currency, _p_16P_user = reader.ReadString());
							break;
						case "P_B_4_11":
							this._p_B_4_11 = reader.ReadString();
							break;
						case "P_B_4_12_1":
							this._p_B_4_12_1 = new NullableDecimal(FieldType.Currency, _p_B_4_12_1_user = reader.ReadString());
							break;
						case "P_B_4_12_2":
							this._p_B_4_12_2 = new NullableDecimal(FieldType.Currency, _p_B_4_12_2_user = reader.ReadString());
							break;
						case "P_B_4_13":
							this._p_B_4_13 = OkresZatrudnienia.None.Parse(reader.ReadString());
							break;
						case "P_B_4_14":
							this._p_B_4_14 = new NullableDecimal(FieldType.Currency, _p_B_4_14_user = reader.ReadString());
							break;
						case "P_B_4_15":
							this._p_B_4_15 = new NullableDecimal(FieldType.Currency, _p_B_4_15_user = reader.ReadString());
							break;
						case "PIT_WOT":
							return;
						default:
							throw new Common.FieldNotFoundException(reader, this);
					}
			}
		}

		/// <summary>
		/// One entry per field key, in the order given. Keys must be unique, because Dictionary.Add
		/// throws on a duplicate. The P_16M and P_16P validators are not included.
		/// </summary>
		public override Dictionary<string, string[]> Validate()
		{
			// The capacity 30 equals the number of Add calls below: five header fields, six per
			// soldier for four soldiers, and field 16.
			var errors = new Dictionary<string, string[]>(30);

			// Each value is an iterator that has not run yet. Its checks, and the getters and
			// cache slots they read, execute only when the caller enumerates it, so results
			// reflect the state at that moment.
			errors.Add("1", P_1_Validate());
			errors.Add("7", P_7_Validate());
			errors.Add("8", P_8_Validate());
			errors.Add("9", P_9_Validate());
			errors.Add("10", P_10_Validate());
			errors.Add("B_1_11", P_B_1_11_Validate());
			errors.Add("B_1_12_1", P_B_1_12_1_Validate());
			errors.Add("B_1_12_2", P_B_1_12_2_Validate());
			errors.Add("B_1_13", P_B_1_13_Validate());
			errors.Add("B_1_14", P_B_1_14_Validate());
			errors.Add("B_1_15", P_B_1_15_Validate());
			errors.Add("B_2_11", P_B_2_11_Validate());
			errors.Add("B_2_12_1", P_B_2_12_1_Validate());
			errors.Add("B_2_12_2", P_B_2_12_2_Validate());
			errors.Add("B_2_13", P_B_2_13_Validate());
			errors.Add("B_2_14", P_B_2_14_Validate());
			errors.Add("B_2_15", P_B_2_15_Validate());
			errors.Add("B_3_11", P_B_3_11_Validate());
			errors.Add("B_3_12_1", P_B_3_12_1_Validate());
			errors.Add("B_3_12_2", P_B_3_12_2_Validate());
			errors.Add("B_3_13", P_B_3_13_Validate());
			errors.Add("B_3_14", P_B_3_14_Validate());
			errors.Add("B_3_15", P_B_3_15_Validate());
			errors.Add("16", P_16_Validate());
			errors.Add("B_4_11", P_B_4_11_Validate());
			errors.Add("B_4_12_1", P_B_4_12_1_Validate());
			errors.Add("B_4_12_2", P_B_4_12_2_Validate());
			errors.Add("B_4_13", P_B_4_13_Validate());
			errors.Add("B_4_14", P_B_4_14_Validate());
			errors.Add("B_4_15", P_B_4_15_Validate());

			return errors;
		}

		/// <summary>
		/// Placeholder NIPs are reported before the checksum check and stop further messages. An
		/// empty NIP is reported only in the last step.
		/// </summary>
		public IEnumerable<string> P_1_Validate()
		{
			if(!String.IsNullOrEmpty(P_1))
			{
				if(P_1 == "0000000000" || P_1 == "1111111111" || P_1 == "9999999999") {
					yield return "Wpisane w pole NIP cyfry mogą być uznane przez Ministerstwo Finansów jako błąd. W tym przypadku powinien zostać nadany właściwy numer NIP/PESEL.";
					yield break;
				}
			}
			if(!String.IsNullOrEmpty(P_1) && !Common.Helpers.NipHelper.IsValid(P_1)) {
				yield return "Podany numer NIP jest nieprawidłowy";
				yield break;
			}
			if(EMPTY(P_1))
			{
				// P_1 has no setter here. The NIP shown is the parent's for this Rodzaj, so this
				// message is cleared only by entering the NIP in the parent.
				yield return "By złożyć PIT/WOT należy wybrać rozliczenie za pomocą numeru NIP oraz podać numer NIP";
			}
		}
		public IEnumerable<string> P_7_Validate()
		{
			// "Choose employer type" applies only to attachment 1 (P_3 not above 1; P_3 is 0 when
			// there is no parent list). Choosing a type on a later attachment is reported per
			// flag.
			if(!(P_3 > 1) && !P_7 && !P_8 && !P_9 && !P_10) {
				yield return "Należy wybrać rodzaj przedsiębiorcy";
			}
			// P_3 of 0 also counts as not first. Under a parent that is neither PIT_36 nor
			// PIT_36L, any set flag is therefore reported.
			if(!(P_3 == 1) && P_7) {
				yield return "Rodzaj przedsiębiorcy należy wybierać tylko na pierwszym załączniku";
			}
		}
		public IEnumerable<string> P_8_Validate()
		{
			// Same rule as the second check in P_7_Validate, here for P_8. The missing-choice
			// message is reported only under field 7.
			if(!(P_3 == 1) && P_8) {
				yield return "Rodzaj przedsiębiorcy należy wybierać tylko na pierwszym załączniku";
			}
		}
		public IEnumerable<string> P_9_Validate()
		{
			// Same rule for P_9.
			if(!(P_3 == 1) && P_9) {
				yield return "Rodzaj przedsiębiorcy należy wybierać tylko na pierwszym załączniku";
			}
		}
		public IEnumerable<string> P_10_Validate()
		{
			// Same rule for P_10.
			if(!(P_3 == 1) && P_10) {
				yield return "Rodzaj przedsiębiorcy należy wybierać tylko na pierwszym załączniku";
			}
		}
		public IEnumerable<string> P_B_1_11_Validate()
		{
			// An invalid PESEL ends the checks, so neither the required message nor the group
			// message appears alongside it.
			if(!String.IsNullOrEmpty(P_B_1_11) && !Common.Helpers.PeselHelper.IsValid(P_B_1_11)) {
				yield return "Podany numer PESEL jest nieprawidłowy";
				yield break;
			}
			// Only soldier 1 is required. It carries the "at least one soldier" rule, so the other
			// soldiers may stay entirely blank.
			if(!(P_B_1_11 != ""))
			{
				// An empty PESEL for soldier 1 triggers this whatever the other soldiers hold.
				// Filling in only soldier 2 still leaves the message.
				yield return "Należy podać dane przynajmniej jednego żołnierza";
			}
			// ALL_OR_NOTHING checks the PESEL, service (years or months above 0), period and
			// months as a group. The same group, with the subject field listed first, is repeated
			// in each sibling validator, so a half-filled soldier flags every field that is still
			// missing.
			if(!(ALL_OR_NOTHING(P_B_1_11, P_B_1_12_1 > 0 || P_B_1_12_2 > 0, P_B_1_13, P_B_1_14)))
			{
				yield return "Należy podać numer PESEL żołnierza";
			}
		}
		public IEnumerable<string> P_B_1_12_1_Validate()
		{
			// Unparsable text stops further checks for the field, so range messages never appear
			// on top of the parse error.
			if(!String.IsNullOrEmpty(this._p_B_1_12_1_user) && !this._p_B_1_12_1.hasValue) {
				yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
				yield break;
			}
			// Comparisons on an empty NullableDecimal are expected to pass here. Emptiness is
			// reported only by the ALL_OR_NOTHING and EMPTY checks.
			if(!(P_B_1_12_1 <= 99))
			{
				// Example: 100 years gives this message, while 0 years passes it and is caught by
				// the last check instead.
				yield return "Liczba lat służby nie może być większa niż 99";
			}
			if(!(ALL_OR_NOTHING(P_B_1_12_1 > 0 || P_B_1_12_2 > 0, P_B_1_11, P_B_1_13, P_B_1_14)))
			{
				yield return "Należy podać liczbę lat nieprzerwanej służby";
			}
			if(!EMPTY(P_B_1_12_1) && !(P_B_1_12_1 > 0))
			{
				// Example: 0 years with 6 months passes the group check, since the months are
				// above 0, but gets this message. A soldier with only months must leave the years
				// blank rather than typing 0.
				yield return "Liczba lat służby musi być większa od zera";
			}
		}
		public IEnumerable<string> P_B_1_12_2_Validate()
		{
			if(!String.IsNullOrEmpty(this._p_B_1_12_2_user) && !this._p_B_1_12_2.hasValue) {
				yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
				yield break;
			}
			if(!(P_B_1_12_2 <= 11))
			{
				// Twelve or more months of service belong in the years field, and the XML
				// converter caps this field at 11 as well.
				yield return "Liczba miesięcy służby nie może być większa od 11";
			}
			if(!(ALL_OR_NOTHING(P_B_1_12_1 > 0 || P_B_1_12_2 > 0, P_B_1_11, P_B_1_13, P_B_1_14)))
			{
				// The service condition is the same expression as in the years validator, so when
				// the group fails, the years message and the months message appear together.
				yield return "Należy podać liczbę miesięcy nieprzerwanej służby";
			}
			if(!EMPTY(P_B_1_12_2) && !(P_B_1_12_2 > 0))
			{
				yield return "Liczba miesięcy służby musi być większa od zera";
			}
		}
		public IEnumerable<string> P_B_1_13_Validate()
		{
			if(!(ALL_OR_NOTHING(P_B_1_13, P_B_1_11, P_B_1_12_1 > 0 || P_B_1_12_2 > 0, P_B_1_14)))
			{
				yield return "Należy wybrać okres zatrudnienia w ramach stosunku pracy żołnierza";
			}
		}
		public IEnumerable<string> P_B_1_14_Validate()
		{
			if(!String.IsNullOrEmpty(this._p_B_1_14_user) && !this._p_B_1_14.hasValue) {
				yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
				yield break;
			}
			// The 11-month cap matches the XML limit. Twelve months must be entered as the
			// whole-year option instead.
			if(!(P_B_1_14 <= 11))
			{
				yield return "Liczba miesięcy zatrudnienia nie może być większa niż 11. Wybierz okres zatrudnienia cały rok";
			}
			if(!EMPTY(P_B_1_14) && !(P_B_1_14 > 0))
			{
				// Example: 0 months typed with part-year gives this message. Blank months with
				// part-year give the last message instead, and whole-year with any months gives
				// the one before it.
				yield return "Liczba miesięcy zatrudnienia musi być większa od zera";
			}
			// Months and the whole-year option exclude each other. Part-year requires months.
			// Otherwise the months would be ignored, or the share would compute to 0.
			if(!EMPTY(P_B_1_14) && P_B_1_13 == OkresZatrudnienia.Option_1)
			{
				yield return "Nie należy podawać miesięcy, kiedy wybrano okres zatrudnienia cały rok";
			}
			if(EMPTY(P_B_1_14) && P_B_1_13 == OkresZatrudnienia.Option_2)
			{
				yield return "Należy podać ilość miesięcy zatrudnienia, kiedy wybrano niepełny rok";
			}
		}
		public IEnumerable<string> P_B_1_15_Validate()
		{
			// The range checks below read the getter, so they apply to the computed amount as well
			// as to a typed one. Only the comparison with the formula is limited to typed values.
			if(!String.IsNullOrEmpty(this._p_B_1_15_user) && !this._p_B_1_15.hasValue) {
				yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
				yield break;
			}
			// Despite the message, the test is >= 0, so 0 passes.
			if(!(P_B_1_15 >= 0))
			{
				yield return "Kwota powinna być większa od 0";
			}
			// 36000 is the cap also enforced in the XML. It equals the highest base of 24000 times
			// the 1.5 factor.
			if(!(P_B_1_15 <= 36000))
			{
				yield return "Kwota przysługującego odliczenia nie może być większa niż 36000";
			}
			// A typed amount is accepted in storage but compared with the formula here. Any
			// difference is reported, so overriding the result only hides it from the total, not
			// from validation. The formula must be kept identical to the getter's.
			if(this._p_B_1_15.hasValue)
			{
				if(this._p_B_1_15 != new NullableDecimal(FieldType.Currency, (IIF(
						P_B_1_12_2 > 0,
						0
					) +
					IIF(
						P_B_1_12_1 == 1,
						12000
					) +
					IIF(
						P_B_1_12_1 == 2,
						15000
					) +
					IIF(
						P_B_1_12_1 == 3,
						18000
					) +
					IIF(
						P_B_1_12_1 == 4,
						21000
					) +
					IIF(
						P_B_1_12_1 >= 5,
						24000
					)
				) * (
					IIF(
						P_B_1_13 == OkresZatrudnienia.Option_1,
						1
					) +
					IIF(
						P_B_1_13 == OkresZatrudnienia.Option_2,
						P_B_1_14 / 12
					)
				) * IIF(
					P_rodzaj == Rodzaj.Melsarel,
					SUMA(ParentAs<PIT_36_dummy, PIT_WOT_dummy[]>(p => p._PIT_WOT), _PIT_WOT => _PIT_WOT.P_MNOZNIK_P) +
					SUMA(ParentAs<PIT_36L_dummy, PIT_WOT_dummy[]>(p => p._PIT_WOT), _PIT_WOT => _PIT_WOT.P_MNOZNIK_P),
					SUMA(ParentAs<PIT_36_dummy, PIT_WOT_dummy[]>(p => p._PIT_WOT), _PIT_WOT => _PIT_WOT.P_MNOZNIK_M)
				)
				))
				{
					// Example: a typed 20000 while the inputs compute 13500 gives this message.
					// The typed value still stays in P_B_1_15 and is what P_16P sums.
					yield return "Pole B.1.15 liczy się samo w oparciu o dane wpisane w pola 3, 7, 8, 9, 10, B.1.12.1, B.1.12.2, B.1.13, B.1.14. Proszę w pierwszej kolejności uzupełnić wskazane pola.";
				}
			}
		}
		/// <summary>
		/// From here on, the soldier validators follow soldier 1 field for field, with only the B_n
		/// prefix changed. A change to one rule has to be repeated for each soldier.
		/// </summary>
		public IEnumerable<string> P_B_2_11_Validate()
		{
			if (!String.IsNullOrEmpty(this.P_B_2_11) && !Common.Helpers.PeselHelper.IsValid(this.P_B_2_11)) {
				yield return "Podany numer PESEL jest nieprawidłowy";
				yield break;
			}
			if(!(ALL_OR_NOTHING(P_B_2_11, P_B_2_12_1 > 0 || P_B_2_12_2 > 0, P_B_2_13, P_B_2_14)))
			{
				yield return "Należy podać numer PESEL żołnierza";
			}
		}
		public IEnumerable<string> P_B_2_12_1_Validate()
		{
			if(!String.IsNullOrEmpty(this._p_B_2_12_1_user) && !this._p_B_2_12_1.hasValue) {
				yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
				yield break;
			}
			if(!(P_B_2_12_1 <= 99))
			{
				yield return "Liczba lat służby nie może być większa niż 99";
			}
			if(!(ALL_OR_NOTHING(P_B_2_12_1 > 0 || P_B_2_12_2 > 0, P_B_2_11, P_B_2_13, P_B_2_14)))
			{
				yield return "Należy podać liczbę lat nieprzerwanej służby";
			}
			if(!EMPTY(P_B_2_12_1) && !(P_B_2_12_1 > 0))
			{
				yield return "Liczba lat służby musi być większa od zera";
			}
		}
		public IEnumerable<string> P_B_2_12_2_Validate()
		{
			if(!String.IsNullOrEmpty(this._p_B_2_12_2_user) && !this._p_B_2_12_2.hasValue) {
				yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
				yield break;
			}
			if(!(P_B_2_12_2 <= 11))
			{
				yield return "Liczba miesięcy służby nie może być większa od 11";
			}
			if(!(ALL_OR_NOTHING(P_B_2_12_1 > 0 || P_B_2_12_2 > 0, P_B_2_11, P_B_2_13, P_B_2_14)))
			{
				yield return "Należy podać liczbę miesięcy nieprzerwanej służby";
			}
			if(!EMPTY(P_B_2_12_2) && !(P_B_2_12_2 > 0))
			{
				yield return "Liczba miesięcy służby musi być większa od zera";
			}
		}
		public IEnumerable<string> P_B_2_13_Validate()
		{
			if(!(ALL_OR_NOTHING(P_B_2_13, P_B_2_11, P_B_2_12_1 > 0 || P_B_2_12_2 > 0, P_B_2_14)))
			{
				yield return "Należy wybrać okres zatrudnienia w ramach stosunku pracy żołnierza";
			}
		}
		public IEnumerable<string> P_B_2_14_Validate()
		{
			if(!String.IsNullOrEmpty(this._p_B_2_14_user) && !this._p_B_2_14.hasValue) {
				yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
				yield break;
			}
			if(!(P_B_2_14 <= 11))
			{
				yield return "Liczba miesięcy zatrudnienia nie może być większa niż 11. Wybierz okres zatrudnienia cały rok";
			}
			if(!EMPTY(P_B_2_14) && !(P_B_2_14 > 0))
			{
				yield return "Liczba miesięcy zatrudnienia musi być większa od zera";
			}
			if(!EMPTY(P_B_2_14) && P_B_2_13 == OkresZatrudnienia.Option_1)
			{
				yield return "Nie należy podawać miesięcy, kiedy wybrano okres zatrudnienia cały rok";
			}
			if(EMPTY(P_B_2_14) && P_B_2_13 == OkresZatrudnienia.Option_2)
			{
				yield return "Należy podać ilość miesięcy zatrudnienia, kiedy wybrano niepełny rok";
			}
		}
		public IEnumerable<string> P_B_2_15_Validate()
		{
			if(!String.IsNullOrEmpty(this._p_B_2_15_user) && !this._p_B_2_15.hasValue) {
				yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
				yield break;
			}
			if(!(P_B_2_15 >= 0))
			{
				yield return "Kwota powinna być większa od 0";
			}
			if(!(P_B_2_15 <= 36000))
			{
				yield return "Kwota przysługującego odliczenia nie może być większa niż 36000";
			}
			// As for soldier 1, only a typed amount is compared. The expression is a copy of the
			// formula in the P_B_2_15 getter and has to change together with it.
			if(this._p_B_2_15.hasValue)
			{
				if(this._p_B_2_15 != new NullableDecimal(FieldType.Currency, (IIF(
						P_B_2_12_2 > 0,
						0
					) +
					IIF(
						P_B_2_12_1 == 1,
						12000
					) +
					IIF(
						P_B_2_12_1 == 2,
						15000
					) +
					IIF(
						P_B_2_12_1 == 3,
						18000
					) +
					IIF(
						P_B_2_12_1 == 4,
						21000
					) +
					IIF(
						P_B_2_12_1 >= 5,
						24000
					)
				) * (
					IIF(
						P_B_2_13 == OkresZatrudnienia.Option_1,
						1
					) +
					IIF(
						P_B_2_13 == OkresZatrudnienia.Option_2,
						P_B_2_14 / 12
					)
				) * IIF(
					P_rodzaj == Rodzaj.Melsarel,
					SUMA(ParentAs<PIT_36_dummy, PIT_WOT_dummy[]>(p => p._PIT_WOT), _PIT_WOT => _PIT_WOT.P_MNOZNIK_P) +
					SUMA(ParentAs<PIT_36L_dummy, PIT_WOT_dummy[]>(p => p._PIT_WOT), _PIT_WOT => _PIT_WOT.P_MNOZNIK_P),
					SUMA(ParentAs<PIT_36_dummy, PIT_WOT_dummy[]>(p => p._PIT_WOT), _PIT_WOT => _PIT_WOT.P_MNOZNIK_M)
				)
				))
				{
					yield return "Pole B.2.15 liczy się samo w oparciu o dane wpisane w pola 3, 7, 8, 9, 10, B.2.12.1, B.2.12.2, B.2.13, B.2.14. Proszę w pierwszej kolejności uzupełnić wskazane pola.";
				}
			}
		}
		public IEnumerable<string> P_B_3_11_Validate()
		{
			if (!String.IsNullOrEmpty(this.P_B_3_11) && !Common.Helpers.PeselHelper.IsValid(this.P_B_3_11)) {
				yield return "Podany numer PESEL jest nieprawidłowy";
				yield break;
			}
			if(!(ALL_OR_NOTHING(P_B_3_11, P_B_3_12_1 > 0 || P_B_3_12_2 > 0, P_B_3_13, P_B_3_14)))
			{
				yield return "Należy podać numer PESEL żołnierza";
			}
		}
		public IEnumerable<string> P_B_3_12_1_Validate()
		{
			if(!String.IsNullOrEmpty(this._p_B_3_12_1_user) && !this._p_B_3_12_1.hasValue) {
				yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
				yield break;
			}
			if(!(P_B_3_12_1 <= 99))
			{
				yield return "Liczba lat służby nie może być większa niż 99";
			}
			if(!(ALL_OR_NOTHING(P_B_3_12_1 > 0 || P_B_3_12_2 > 0, P_B_3_11, P_B_3_13, P_B_3_14)))
			{
				yield return "Należy podać liczbę lat nieprzerwanej służby";
			}
			if(!EMPTY(P_B_3_12_1) && !(P_B_3_12_1 > 0))
			{
				yield return "Liczba lat służby musi być większa od zera";
			}
		}
		public IEnumerable<string> P_B_3_12_2_Validate()
		{
			if(!String.IsNullOrEmpty(this._p_B_3_12_2_user) && !this._p_B_3_12_2.hasValue) {
				yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
				yield break;
			}
			if(!(P_B_3_12_2 <= 11))
			{
				yield return "Liczba miesięcy służby nie może być większa od 11";
			}
			if(!(ALL_OR_NOTHING(P_B_3_12_1 > 0 || P_B_3_12_2 > 0, P_B_3_11, P_B_3_13, P_B_3_14)))
			{
				yield return "Należy podać liczbę miesięcy nieprzerwanej służby";
			}
			if(!EMPTY(P_B_3_12_2) && !(P_B_3_12_2 > 0))
			{
				yield return "Liczba miesięcy służby musi być większa od zera";
			}
		}
		public IEnumerable<string> P_B_3_13_Validate()
		{
			if(!(ALL_OR_NOTHING(P_B_3_13, P_B_3_11, P_B_3_12_1 > 0 || P_B_3_12_2 > 0, P_B_3_14)))
			{
				yield return "Należy wybrać okres zatrudnienia w ramach stosunku pracy żołnierza";
			}
		}
		public IEnumerable<string> P_B_3_14_Validate()
		{
			if(!String.IsNullOrEmpty(this._p_B_3_14_user) && !this._p_B_3_14.hasValue) {
				yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
				yield break;
			}
			if(!(P_B_3_14 <= 11))
			{
				yield return "Liczba miesięcy zatrudnienia nie może być większa niż 11. Wybierz okres zatrudnienia cały rok";
			}
			if(!EMPTY(P_B_3_14) && !(P_B_3_14 > 0))
			{
				yield return "Liczba miesięcy zatrudnienia musi być większa od zera";
			}
			if(!EMPTY(P_B_3_14) && P_B_3_13 == OkresZatrudnienia.Option_1)
			{
				yield return "Nie należy podawać miesięcy, kiedy wybrano okres zatrudnienia cały rok";
			}
			if(EMPTY(P_B_3_14) && P_B_3_13 == OkresZatrudnienia.Option_2)
			{
				yield return "Należy podać ilość miesięcy zatrudnienia, kiedy wybrano niepełny rok";
			}
		}
		public IEnumerable<string> P_B_3_15_Validate()
		{
			if(!String.IsNullOrEmpty(this._p_B_3_15_user) && !this._p_B_3_15.hasValue) {
				yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
				yield break;
			}
			if(!(P_B_3_15 >= 0))
			{
				yield return "Kwota powinna być większa od 0";
			}
			if(!(P_B_3_15 <= 36000))
			{
				yield return "Kwota przysługującego odliczenia nie może być większa niż 36000";
			}
			// A typed 0 passes the range checks but fails here unless the formula also gives 0,
			// for example when no period is chosen or attachment 1 has no flag.
			if(this._p_B_3_15.hasValue)
			{
				if(this._p_B_3_15 != new NullableDecimal(FieldType.Currency, (IIF(
						P_B_3_12_2 > 0,
						0
					) +
					IIF(
						P_B_3_12_1 == 1,
						12000
					) +
					IIF(
						P_B_3_12_1 == 2,
						15000
					) +
					IIF(
						P_B_3_12_1 == 3,
						18000
					) +
					IIF(
						P_B_3_12_1 == 4,
						21000
					) +
					IIF(
						P_B_3_12_1 >= 5,
						24000
					)
				) * (
					IIF(
						P_B_3_13 == OkresZatrudnienia.Option_1,
						1
					) +
					IIF(
						P_B_3_13 == OkresZatrudnienia.Option_2,
						P_B_3_14 / 12
					)
				) * IIF(
					P_rodzaj == Rodzaj.Melsarel,
					SUMA(ParentAs<PIT_36_dummy, PIT_WOT_dummy[]>(p => p._PIT_WOT), _PIT_WOT => _PIT_WOT.P_MNOZNIK_P) +
					SUMA(ParentAs<PIT_36L_dummy, PIT_WOT_dummy[]>(p => p._PIT_WOT), _PIT_WOT => _PIT_WOT.P_MNOZNIK_P),
					SUMA(ParentAs<PIT_36_dummy, PIT_WOT_dummy[]>(p => p._PIT_WOT), _PIT_WOT => _PIT_WOT.P_MNOZNIK_M)
				)
				))
				{
					yield return "Pole B.3.15 liczy się samo w oparciu o dane wpisane w pola 3, 7, 8, 9, 10, B.3.12.1, B.3.12.2, B.3.13, B.3.14. Proszę w pierwszej kolejności uzupełnić wskazane pola.";
				}
			}
		}
		public IEnumerable<string> P_16_Validate()
		{
			if(!String.IsNullOrEmpty(this._p_16_user) && !this._p_16.hasValue) {
				yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
				yield break;
			}
			// Same override check for field 16. A typed value on a later attachment must be 0 to
			// pass.
			if(this._p_16.hasValue)
			{
				// The sums read each sibling's P_16P or P_16M getter, so a typed subtotal on any
				// sibling changes the value that field 16 here must equal.
				if(this._p_16 != new NullableDecimal(FieldType.Currency, IIF(
						P_3 == 1,
						IIF(
							P_rodzaj == Rodzaj.Melsarel,
							SUMA(
								ParentAs<PIT_36_dummy, PIT_WOT_dummy[]>(p => p._PIT_WOT),
								_PIT_WOT => _PIT_WOT.P_16P
							) +
							SUMA(
								ParentAs<PIT_36L_dummy, PIT_WOT_dummy[]>(p => p._PIT_WOT),
								_PIT_WOT => _PIT_WOT.P_16P
							),
							SUMA(
								ParentAs<PIT_36_dummy, PIT_WOT_dummy[]>(p => p._PIT_WOT),
								_PIT_WOT => _PIT_WOT.P_16M
							)
						)
					)
				))
				{
					yield return "Pole 16 liczy się samo w oparciu o dane wpisane w pola 3, B.1.15, B.2.15, B.3.15, B.4.15. Proszę w pierwszej kolejności uzupełnić wskazane pola.";
				}
			}
		}
		public IEnumerable<string> P_16M_Validate()
		{
			if(!String.IsNullOrEmpty(this._p_16M_user) && !this._p_16M.hasValue) {
				yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
				yield break;
			}
			// Unlike the soldier checks, this compares against the raw sum. That sum itself uses
			// each soldier's effective value, typed or computed.
			if(this._p_16M.hasValue && this._p_16M != new NullableDecimal(FieldType.Currency, IIF(
					P_rodzaj == Rodzaj.Malzonek,
					P_B_1_15 +
					P_B_2_15 +
					P_B_3_15 +
					P_B_4_15
				)
			))
			{
				// Example: a spouse attachment with soldiers of 13500 and 28800 and a typed P_16M
				// of 42300 passes. On a taxpayer attachment, the expected value is 0.
				yield return "Wpisana wartość jest inna niż wyliczona";
			}
		}
		public IEnumerable<string> P_16P_Validate()
		{
			if(!String.IsNullOrEmpty(this._p_16P_user) && !this._p_16P.hasValue) {
				yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
				yield break;
			}
			// Taxpayer mirror of the check above. On a spouse attachment, any typed P_16P other
			// than 0 is reported.
			if(this._p_16P.hasValue && this._p_16P != new NullableDecimal(FieldType.Currency, IIF(
					P_rodzaj == Rodzaj.Melsarel,
					P_B_1_15 +
					P_B_2_15 +
					P_B_3_15 +
					P_B_4_15
				)
			))
			{
				yield return "Wpisana wartość jest inna niż wyliczona";
			}
		}
		public IEnumerable<string> P_B_4_11_Validate()
		{
			// The same PESEL check as for the other soldiers. PeselHelper runs only on non-empty
			// text.
			if (!String.IsNullOrEmpty(this.P_B_4_11) && !Common.Helpers.PeselHelper.IsValid(this.P_B_4_11)) {
				yield return "Podany numer PESEL jest nieprawidłowy";
				yield break;
			}
			if(!(ALL_OR_NOTHING(P_B_4_11, P_B_4_12_1 > 0 || P_B_4_12_2 > 0, P_B_4_13, P_B_4_14)))
			{
				yield return "Należy podać numer PESEL żołnierza";
			}
		}
		public IEnumerable<string> P_B_4_12_1_Validate()
		{
			if(!String.IsNullOrEmpty(this._p_B_4_12_1_user) && !this._p_B_4_12_1.hasValue) {
				yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
				yield break;
			}
			// 99 matches the years cap used in P_BGenerateForPITWOT, and 11 the month cap, so a
			// value that passes these checks is within the caps applied during conversion.
			if(!(P_B_4_12_1 <= 99))
			{
				yield return "Liczba lat służby nie może być większa niż 99";
			}
			if(!(ALL_OR_NOTHING(P_B_4_12_1 > 0 || P_B_4_12_2 > 0, P_B_4_11, P_B_4_13, P_B_4_14)))
			{
				yield return "Należy podać liczbę lat nieprzerwanej służby";
			}
			if(!EMPTY(P_B_4_12_1) && !(P_B_4_12_1 > 0))
			{
				yield return "Liczba lat służby musi być większa od zera";
			}
		}
		public IEnumerable<string> P_B_4_12_2_Validate()
		{
			if(!String.IsNullOrEmpty(this._p_B_4_12_2_user) && !this._p_B_4_12_2.hasValue) {
				yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
				yield break;
			}
			if(!(P_B_4_12_2 <= 11))
			{
				yield return "Liczba miesięcy służby nie może być większa od 11";
			}
			if(!(ALL_OR_NOTHING(P_B_4_12_1 > 0 || P_B_4_12_2 > 0, P_B_4_11, P_B_4_13, P_B_4_14)))
			{
				yield return "Należy podać liczbę miesięcy nieprzerwanej służby";
			}
			if(!EMPTY(P_B_4_12_2) && !(P_B_4_12_2 > 0))
			{
				yield return "Liczba miesięcy służby musi być większa od zera";
			}
		}
		public IEnumerable<string> P_B_4_13_Validate()
		{
			if(!(ALL_OR_NOTHING(P_B_4_13, P_B_4_11, P_B_4_12_1 > 0 || P_B_4_12_2 > 0, P_B_4_14)))
			{
				yield return "Należy wybrać okres zatrudnienia w ramach stosunku pracy żołnierza";
			}
		}
		public IEnumerable<string> P_B_4_14_Validate()
		{
			if(!String.IsNullOrEmpty(this._p_B_4_14_user) && !this._p_B_4_14.hasValue) {
				yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
				yield break;
			}
			if(!(P_B_4_14 <= 11))
			{
				yield return "Liczba miesięcy zatrudnienia nie może być większa niż 11. Wybierz okres zatrudnienia cały rok";
			}
			if(!EMPTY(P_B_4_14) && !(P_B_4_14 > 0))
			{
				yield return "Liczba miesięcy zatrudnienia musi być większa od zera";
			}
			if(!EMPTY(P_B_4_14) && P_B_4_13 == OkresZatrudnienia.Option_1)
			{
				yield return "Nie należy podawać miesięcy, kiedy wybrano okres zatrudnienia cały rok";
			}
			if(EMPTY(P_B_4_14) && P_B_4_13 == OkresZatrudnienia.Option_2)
			{
				yield return "Należy podać ilość miesięcy zatrudnienia, kiedy wybrano niepełny rok";
			}
		}
		/// <summary>
		/// The message lists fields 3 and 7 to 10 because the expected amount depends on this
		/// attachment's number and, through the multiplier sum, on attachment 1's flags.
		/// </summary>
		public IEnumerable<string> P_B_4_15_Validate()
		{
			if(!String.IsNullOrEmpty(this._p_B_4_15_user) && !this._p_B_4_15.hasValue) {
				yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
				yield break;
			}
			if(!(P_B_4_15 >= 0))
			{
				yield return "Kwota powinna być większa od 0";
			}
			if(!(P_B_4_15 <= 36000))
			{
				yield return "Kwota przysługującego odliczenia nie może być większa niż 36000";
			}
			if(this._p_B_4_15.hasValue)
			{
				if(this._p_B_4_15 != new NullableDecimal(FieldType.Currency, (IIF(
						P_B_4_12_2 > 0,
						0
					) +
					IIF(
						P_B_4_12_1 == 1,
						12000
					) +
					IIF(
						P_B_4_12_1 == 2,
						15000
					) +
					IIF(
						P_B_4_12_1 == 3,
						18000
					) +
					IIF(
						P_B_4_12_1 == 4,
						21000
					) +
					IIF(
						P_B_4_12_1 >= 5,
						24000
					)
				) * (
					IIF(
						P_B_4_13 == OkresZatrudnienia.Option_1,
						1
					) +
					IIF(
						P_B_4_13 == OkresZatrudnienia.Option_2,
						P_B_4_14 / 12
					)
				) * IIF(
					P_rodzaj == Rodzaj.Melsarel,
					SUMA(ParentAs<PIT_36_dummy, PIT_WOT_dummy[]>(p => p._PIT_WOT), _PIT_WOT => _PIT_WOT.P_MNOZNIK_P) +
					SUMA(ParentAs<PIT_36L_dummy, PIT_WOT_dummy[]>(p => p._PIT_WOT), _PIT_WOT => _PIT_WOT.P_MNOZNIK_P),
					SUMA(ParentAs<PIT_36_dummy, PIT_WOT_dummy[]>(p => p._PIT_WOT), _PIT_WOT => _PIT_WOT.P_MNOZNIK_M)
				)
				))
				{
					yield return "Pole B.4.15 liczy się samo w oparciu o dane wpisane w pola 3, 7, 8, 9, 10, B.4.12.1, B.4.12.2, B.4.13, B.4.14. Proszę w pierwszej kolejności uzupełnić wskazane pola.";
				}
			}
		}
	}
}
