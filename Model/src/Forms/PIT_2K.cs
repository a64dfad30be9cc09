/*
 * Builds the PIT-2K attachment, whose values are not entered here but read from the PIT_D
 * attachment of the parent PIT-36, PIT-37 or PIT-28 form and from the parent's own taxpayer data.
 * A static constructor lays out one page of display fields and copies the XSD year limits onto
 * both these fields and the matching PIT_D fields. Computed properties P_1 to P_15 feed three
 * consumers: the on-screen fields, Validate, which gathers messages per field, and GetAddonXSD,
 * which turns them into the XSD object and throws ArgumentException on the first missing required
 * value. Serialization stores only an empty element, since nothing here needs saving.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using Common;
using Common.Forms;
using Common.Navigation;
using Model;
using Model.Forms;
using Model.FormsXsd.PITD2K;
using static Common.Forms.APit;
namespace Model.Forms
{
	public class PIT_2K : PIT_2K_dummy
	{
		/// <summary>
		/// Form variant number; it agrees with the Item9 variant that NaglowekGenerate writes into
		/// the header.
		/// </summary>
		public readonly byte PITD2K_WariantFormularza = 9;
		/// <summary>
		/// Memo of computed values, keyed 0 to 3 for P_9, P_10, P_11 and P_15; ClearCache empties
		/// it so that later reads recompute from the parent.
		/// </summary>
		private InternalCache4 _internalCache;
		public Form _form;
		internal static FieldDisplay _field_p_1;
		internal static FieldDisplay _field_p_1_s_NIP;
		internal static FieldDisplay _field_p_1_s_Pesel;
		internal static FieldDisplay _field_p_2;
		internal static FieldDisplay _field_p_2_s_NIP;
		internal static FieldDisplay _field_p_2_s_Pesel;
		internal static FieldDisplay _field_p_3;
		internal static FieldDisplay _field_p_4;
		internal static FieldDisplay _field_p_5;
		internal static FieldDisplay _field_p_6;
		internal static FieldDisplay _field_p_7;
		internal static FieldDisplay _field_p_8;
		internal static FieldDisplay _field_p_9_1;
		internal static FieldDisplay _field_p_9_2;
		internal static FieldDisplay _field_p_9_3;
		internal static FieldDisplay _field_p_9_4;
		internal static FieldDisplay _field_p_10;
		internal static FieldDisplay _field_p_11;
		internal static FieldDisplay _field_p_12;
		internal static FieldDisplay _field_p_13;
		internal static FieldDisplay _field_p_14;
		internal static FieldDisplay _field_p_15;

		/// <summary>
		/// Sets the same year bounds as the TRok supplements used in
		/// PozycjeSzczegoloweGenerateForPITD2K: field 12 from 1990, field 13 from 2002, field 14
		/// from 2002 to 2006. Each limit is also set on the PIT_D field it mirrors, so both forms
		/// reject the same years. It must run after the static fields exist, which is why the
		/// static constructor calls it last.
		/// </summary>
		private static void ApplyXsdConstraints()
		{
			_field_p_12.SetMinInclusive(1990);
			PIT_D._field_p_10_RokRozpoczecia.SetMinInclusive(1990);
			_field_p_13.SetMinInclusive(2002);
			PIT_D._field_p_10_RokZakonczenia.SetMinInclusive(2002);
			_field_p_14.SetMinInclusive(2002);
			PIT_D._field_p_10_RokKredytu.SetMinInclusive(2002);
			_field_p_14.SetMaxInclusive(2006);
			PIT_D._field_p_10_RokKredytu.SetMaxInclusive(2006);
		}

		/// <summary>
		/// Fills the detail section in field order 9, 10, 11, 12, 13, 14, 15, and the first failing
		/// field ends the build. Fields 12 and 13 are optional and have no error callback. Fields
		/// 9, 10, 11, 14 and 15 are required; a missing value reaches Raise and throws
		/// ArgumentException.
		/// </summary>
		private global::Model.FormsXsd.PITD2K.Zalacznik_PIT_2KPozycjeSzczegolowe PozycjeSzczegoloweGenerateForPITD2K()
		{
			var pozycje = new global::Model.FormsXsd.PITD2K.Zalacznik_PIT_2KPozycjeSzczegolowe();
			Set_TRodzajInwestycji(P_9, "9", value => pozycje.P_9 = value, () => Raise(Error.MissingValue_9, 9));
			XsdConverter.Set_TKwota2Nieujemna(P_10, "10", value => pozycje.P_10 = value, XsdConverter.Occurance.Obligatory, () => Raise(Error.MissingValue_10, 10), XsdConverter.TKwota2NieujemnaSuplement.MinExclusive_0);
			XsdConverter.Set_TKwota2Nieujemna(P_11, "11", value => pozycje.P_11 = value, XsdConverter.Occurance.Obligatory, () => Raise(Error.MissingValue_11, 11), XsdConverter.TKwota2NieujemnaSuplement.MinExclusive_0);
			XsdConverter.Set_TRok(P_12, "12", value => pozycje.P_12 = value, XsdConverter.Occurance.Optional, null, XsdConverter.TRokSuplement.MinInclusive_1990);
			XsdConverter.Set_TRok(P_13, "13", value => pozycje.P_13 = value, XsdConverter.Occurance.Optional, null, XsdConverter.TRokSuplement.MinInclusive_2002);
			XsdConverter.Set_TRok(P_14, "14", value => pozycje.P_14 = value, XsdConverter.Occurance.Obligatory, () => Raise(Error.MissingValue_14, 14), XsdConverter.TRokSuplement.MinInclusive_2002_MaxInclusive_2006);
			XsdConverter.Set_TKwota2Nieujemna(P_15, "15", value => pozycje.P_15 = value, XsdConverter.Occurance.Obligatory, () => Raise(Error.MissingValue_15, 15), XsdConverter.TKwota2NieujemnaSuplement.MinExclusive_0);
			return pozycje;
		}

		/// <summary>
		/// Properties are evaluated in initializer order, so a failure in Podmiot1 is reported
		/// before any detail field. Any ArgumentException is rethrown with the attachment Name in
		/// front and the original kept as the inner exception.
		/// </summary>
		internal override Zalacznik_PIT_2K GetAddonXSD()
		{
			try
			{
				return new Zalacznik_PIT_2K
				{
					Naglowek = NaglowekGenerate(),
					Podmiot1 = Podmiot1Generate(),
					Podmiot2 = Podmiot2Generate(),
					Pouczenie = 1,
					PozycjeSzczegolowe = PozycjeSzczegoloweGenerateForPITD2K()
				};
			}
			catch (ArgumentException e)
			{
				// For example, a missing field 10 becomes "Błąd w załączniku PIT-2K (w <parent
				// name>). Należy uzupełnić pole 10".
				throw new ArgumentException($"Błąd w załączniku {Name}. {e.Message}", e);
			}
		}

		private TNaglowek_PIT_2K NaglowekGenerate() =>
			new TNaglowek_PIT_2K
			{
				KodFormularza = new TNaglowek_PIT_2KKodFormularza(),
				WariantFormularza = TNaglowek_PIT_2KWariantFormularza.Item9
			};

		/// <summary>
		/// Taxpayer identity comes from the parent's data; the last argument is true only when the
		/// parent chose NIP rather than PESEL.
		/// </summary>
		private Zalacznik_PIT_2KPodmiot1 Podmiot1Generate() =>
			XsdConverterV12.FillIdentyfikator1(new Zalacznik_PIT_2KPodmiot1(), P_1, P_3, P_4, P_5, P_1_s == P_1_s_radio.NIP);

		/// <summary>
		/// Returns no Podmiot2 when P_2 is null, empty or only whitespace. Otherwise P_2, P_6, P_7
		/// and P_8 are used, and the NIP flag is false both for Pesel and for None.
		/// </summary>
		private Zalacznik_PIT_2KPodmiot2 Podmiot2Generate()
		{
			if (string.IsNullOrEmpty(P_2?.Trim()))
				return null;
			else return XsdConverterV12.FillIdentyfikator1(new Zalacznik_PIT_2KPodmiot2(), P_2, P_6, P_7, P_8, P_2_s == P_2_s_radio.NIP);
		}

		/// <summary>
		/// Maps the numeric investment type 1 to 4 onto the XSD enumeration and passes it to
		/// setValue.
		/// </summary>
		private void Set_TRodzajInwestycji(NullableDecimal field, string fieldName, Action<TRodzajInwestycji> setValue, Action missingError)
		{
			// Values outside 1 to 4, including the 0 that P_9 produces when no option is ticked,
			// first call missingError. The callback passed here throws "Należy uzupełnić pole 9".
			if (field.value < 1 || field.value > 4)
				missingError?.Invoke();
			var newValue = field.value switch
			{
				1 => TRodzajInwestycji.Item1,
				2 => TRodzajInwestycji.Item2,
				3 => TRodzajInwestycji.Item3,
				4 => TRodzajInwestycji.Item4,
				_ => throw new ArgumentException($"Podany RodzajInwestycji ({field.value}) jest nieprawidłowy")
			};
			setValue(newValue);
		}

		/// <summary>
		/// Turns a missing-value code into an ArgumentException whose message names the field
		/// number passed as the first entry of names. All five Error members throw; a value with no
		/// case returns silently.
		/// </summary>
		private void Raise(Error error, params int[] names)
		{
			switch (error)
			{
				case Error.MissingValue_9:
					throw new ArgumentException($"Należy uzupełnić pole {names[0]}");
				case Error.MissingValue_10:
					throw new ArgumentException($"Należy uzupełnić pole {names[0]}");
				case Error.MissingValue_11:
					throw new ArgumentException($"Należy uzupełnić pole {names[0]}");
				case Error.MissingValue_14:
					throw new ArgumentException($"Należy uzupełnić pole {names[0]}");
				case Error.MissingValue_15:
					throw new ArgumentException($"Należy uzupełnić pole {names[0]}");
				default:
					return;
			}
		}

		/// <summary>
		/// Codes passed through the missing-value callbacks in PozycjeSzczegoloweGenerateForPITD2K,
		/// one for each required field.
		/// </summary>
		private enum Error
		{
			MissingValue_9,
			MissingValue_10,
			MissingValue_11,
			MissingValue_14,
			MissingValue_15
		}

		/// <summary>
		/// The attachment is marked as existing from the start and has a single page, which
		/// receives this instance.
		/// </summary>
		public PIT_2K(Form form, APit parent)
		{
			_form = form;
			_exists = true;
			_parent = parent;
			_pages = new APage[]
			{
				new PIT_2K_page_1(this)
			};
		}

		public override void ClearCache() =>
			_internalCache.ClearCache();

		/// <summary>
		/// Creates the display fields once for all instances. The "1_s:NIP" and "1_s:Pesel" style
		/// names are the two options of one identifier choice. Every field is flagged as a
		/// sub-wizard field, and text fields are capped at 100 characters.
		/// </summary>
		static PIT_2K()
		{
			_field_p_1 = new FieldDisplay("1", FieldType.GenericText).Position(36, 64, 364, 21).Alignment(VerticalAlignment.Center, HorizontalAlignment.Left).SetSubWizardField(true).SetMaxLength(100);
			_field_p_1_s_NIP = new FieldDisplay("1_s:NIP", FieldType.Checkbox).Position(49, 54, 130, 10).SetSubWizardField(true);
			_field_p_1_s_Pesel = new FieldDisplay("1_s:Pesel", FieldType.Checkbox).Position(184, 54, 65, 10).SetSubWizardField(true);
			_field_p_2 = new FieldDisplay("2", FieldType.GenericText).Position(399, 64, 364, 21).Alignment(VerticalAlignment.Center, HorizontalAlignment.Left).SetSubWizardField(true).SetMaxLength(100);
			_field_p_2_s_NIP = new FieldDisplay("2_s:NIP", FieldType.Checkbox).Position(411, 54, 131, 10).SetSubWizardField(true);
			_field_p_2_s_Pesel = new FieldDisplay("2_s:Pesel", FieldType.Checkbox).Position(548, 54, 65, 10).SetSubWizardField(true);
			_field_p_3 = new FieldDisplay("3", FieldType.GenericText).Position(65, 270, 232, 33).Alignment(VerticalAlignment.Center, HorizontalAlignment.Center).SetSubWizardField(true).SetMaxLength(100);
			_field_p_4 = new FieldDisplay("4", FieldType.GenericText).Position(299, 270, 231, 33).Alignment(VerticalAlignment.Center, HorizontalAlignment.Center).SetSubWizardField(true).SetMaxLength(100);
			_field_p_5 = new FieldDisplay("5", FieldType.Date_dd_mm_yyyy).Position(531, 270, 231, 33).Alignment(VerticalAlignment.Center, HorizontalAlignment.Left).SetSubWizardField(true);
			_field_p_6 = new FieldDisplay("6", FieldType.GenericText).Position(65, 335, 232, 33).Alignment(VerticalAlignment.Center, HorizontalAlignment.Center).SetSubWizardField(true).SetMaxLength(100);
			_field_p_7 = new FieldDisplay("7", FieldType.GenericText).Position(299, 335, 231, 33).Alignment(VerticalAlignment.Center, HorizontalAlignment.Center).SetSubWizardField(true).SetMaxLength(100);
			_field_p_8 = new FieldDisplay("8", FieldType.Date_dd_mm_yyyy).Position(531, 335, 231, 33).Alignment(VerticalAlignment.Center, HorizontalAlignment.Left).SetSubWizardField(true);
			_field_p_9_1 = new FieldDisplay("9_1", FieldType.Checkbox).Position(83, 419, 11, 11).SetSubWizardField(true);
			_field_p_9_2 = new FieldDisplay("9_2", FieldType.Checkbox).Position(83, 445, 11, 11).SetSubWizardField(true);
			_field_p_9_3 = new FieldDisplay("9_3", FieldType.Checkbox).Position(83, 483, 11, 11).SetSubWizardField(true);
			_field_p_9_4 = new FieldDisplay("9_4", FieldType.Checkbox).Position(83, 524, 11, 11).SetSubWizardField(true);
			_field_p_10 = new FieldDisplay("10", FieldType.Currency).Position(561, 560, 201, 33).Alignment(VerticalAlignment.Center, HorizontalAlignment.Left).SetSubWizardField(true);
			_field_p_11 = new FieldDisplay("11", FieldType.Currency).Position(561, 594, 201, 34).Alignment(VerticalAlignment.Center, HorizontalAlignment.Left).SetSubWizardField(true);
			_field_p_12 = new FieldDisplay("12", FieldType.Date_yyyy).Position(66, 629, 347, 33).Alignment(VerticalAlignment.Center, HorizontalAlignment.Left).SetSubWizardField(true);
			_field_p_13 = new FieldDisplay("13", FieldType.Date_yyyy).Position(415, 629, 347, 33).Alignment(VerticalAlignment.Center, HorizontalAlignment.Left).SetSubWizardField(true);
			_field_p_14 = new FieldDisplay("14", FieldType.Date_yyyy).Position(66, 664, 347, 33).Alignment(VerticalAlignment.Center, HorizontalAlignment.Left).SetSubWizardField(true);
			_field_p_15 = new FieldDisplay("15", FieldType.Currency).Position(415, 664, 347, 33).Alignment(VerticalAlignment.Center, HorizontalAlignment.Left).SetSubWizardField(true);

			ApplyXsdConstraints();
		}

		public override string FormName =>
			"PIT-2K";

		/// <summary>
		/// For example, "PIT-2K (w PIT-37)" when the parent's Name is "PIT-37"; GetAddonXSD uses
		/// this in its error text.
		/// </summary>
		public override string Name =>
			$"{FormName} (w {_parent.Name})";

		public override string NameMF =>
			FormName;

		public override bool Enabled =>
			true;

		/// <summary>
		/// Click state is taken from the form's parent, not stored here.
		/// </summary>
		public override bool Clicked =>
			this.APitClicked(_form.parent);

		public override IReadOnlyList<IAcSubElement> GetAcSubElements()
		{
			return _pages;
		}

		/// <summary>
		/// Shows the PESEL when the parent's check is Pesel and the NIP otherwise; P_1_s follows
		/// the same test so the number and its kind stay in step.
		/// </summary>
		public override string P_1 =>
			IIF(_parent.MelsarelCheck == Common.Forms.MelsarelCheck.Pesel, _parent.MelsarelPESEL, _parent.MelsarelNIP);

		public override PIT_2K.P_1_s_radio P_1_s =>
			(IIF(_parent.MelsarelCheck == Common.Forms.MelsarelCheck.Pesel, P_1_s_radio.Pesel, P_1_s_radio.NIP));

		/// <summary>
		/// Concatenates the PIT_D field 2 read through each of the three parent types; P_6 and P_7
		/// are built the same way from PIT_D fields 7 and 8.
		/// </summary>
		public override string P_2 =>
			ParentAs<PIT_36_dummy, string>(p => p._PIT_D.P_2) + ParentAs<PIT_37_dummy, string>(p => p._PIT_D.P_2) + ParentAs<PIT_28_dummy, string>(p => p._PIT_D.P_2);

		/// <summary>
		/// NIP takes priority: if any parent reading is NIP the result is NIP, else Pesel if any
		/// reading is Pesel, else None.
		/// </summary>
		public override PIT_2K.P_2_s_radio P_2_s =>
			IIF(ParentAs<PIT_36_dummy, PIT_D.P_2_s_radio>(p => p._PIT_D.P_2_s) == PIT_D.P_2_s_radio.NIP || ParentAs<PIT_37_dummy, PIT_D.P_2_s_radio>(p => p._PIT_D.P_2_s) == PIT_D.P_2_s_radio.NIP || ParentAs<PIT_28_dummy, PIT_D.P_2_s_radio>(p => p._PIT_D.P_2_s) == PIT_D.P_2_s_radio.NIP, PIT_2K.P_2_s_radio.NIP, IIF(ParentAs<PIT_36_dummy, PIT_D.P_2_s_radio>(p => p._PIT_D.P_2_s) == PIT_D.P_2_s_radio.Pesel || ParentAs<PIT_37_dummy, PIT_D.P_2_s_radio>(p => p._PIT_D.P_2_s) == PIT_D.P_2_s_radio.Pesel || ParentAs<PIT_28_dummy, PIT_D.P_2_s_radio>(p => p._PIT_D.P_2_s) == PIT_D.P_2_s_radio.Pesel, PIT_2K.P_2_s_radio.Pesel, PIT_2K.P_2_s_radio.None));

		public override string P_3 =>
			_parent.MelsarelNazwisko;

		public override string P_4 =>
			_parent.MelsarelImie;

		public override NullableDateTime P_5 =>
			_parent.MelsarelDataUrodzenia;

		public override string P_6 =>
			ParentAs<PIT_36_dummy, string>(p => p._PIT_D.P_7) + ParentAs<PIT_37_dummy, string>(p => p._PIT_D.P_7) + ParentAs<PIT_28_dummy, string>(p => p._PIT_D.P_7);

		public override string P_7 =>
			ParentAs<PIT_36_dummy, string>(p => p._PIT_D.P_8) + ParentAs<PIT_37_dummy, string>(p => p._PIT_D.P_8) + ParentAs<PIT_28_dummy, string>(p => p._PIT_D.P_8);

		/// <summary>
		/// Parent type is tested as PIT-36, then PIT-37, and anything else falls back to the PIT-28
		/// reading.
		/// </summary>
		public override NullableDateTime P_8 =>
			IIF(ParentIs<PIT_36>(), ParentAs<PIT_36_dummy, NullableDateTime>(p => p._PIT_D.P_9), IIF(ParentIs<PIT_37>(), ParentAs<PIT_37_dummy, NullableDateTime>(p => p._PIT_D.P_9), ParentAs<PIT_28_dummy, NullableDateTime>(p => p._PIT_D.P_9)));

		/// <summary>
		/// Cached under key 0. Converts the ticked PIT_D investment option into 1, 2, 3 or 4,
		/// checking options 1 to 4 in that order across all three parent types. It gives 0 when no
		/// option matches, which the checkbox properties and both the validator and the XSD build
		/// treat as unfilled.
		/// </summary>
		public override NullableDecimal P_9 =>
			_internalCache.ContainsKey(0) ? _internalCache[0] : _internalCache[0] = new NullableDecimal(FieldType.GenericNumber, IIF(ParentAs<PIT_36_dummy, PIT_D.P_10_RodzajInwestycji_radio>(p => p._PIT_D.P_10_RodzajInwestycji) == PIT_D.P_10_RodzajInwestycji_radio.Option_1 || ParentAs<PIT_37_dummy, PIT_D.P_10_RodzajInwestycji_radio>(p => p._PIT_D.P_10_RodzajInwestycji) == PIT_D.P_10_RodzajInwestycji_radio.Option_1 || ParentAs<PIT_28_dummy, PIT_D.P_10_RodzajInwestycji_radio>(p => p._PIT_D.P_10_RodzajInwestycji) == PIT_D.P_10_RodzajInwestycji_radio.Option_1, 1m, IIF(ParentAs<PIT_36_dummy, PIT_D.P_10_RodzajInwestycji_radio>(p => p._PIT_D.P_10_RodzajInwestycji) == PIT_D.P_10_RodzajInwestycji_radio.Option_2 || ParentAs<PIT_37_dummy, PIT_D.P_10_RodzajInwestycji_radio>(p => p._PIT_D.P_10_RodzajInwestycji) == PIT_D.P_10_RodzajInwestycji_radio.Option_2 || ParentAs<PIT_28_dummy, PIT_D.P_10_RodzajInwestycji_radio>(p => p._PIT_D.P_10_RodzajInwestycji) == PIT_D.P_10_RodzajInwestycji_radio.Option_2, 2m, IIF(ParentAs<PIT_36_dummy, PIT_D.P_10_RodzajInwestycji_radio>(p => p._PIT_D.P_10_RodzajInwestycji) == PIT_D.P_10_RodzajInwestycji_radio.Option_3 || ParentAs<PIT_37_dummy, PIT_D.P_10_RodzajInwestycji_radio>(p => p._PIT_D.P_10_RodzajInwestycji) == PIT_D.P_10_RodzajInwestycji_radio.Option_3 || ParentAs<PIT_28_dummy, PIT_D.P_10_RodzajInwestycji_radio>(p => p._PIT_D.P_10_RodzajInwestycji) == PIT_D.P_10_RodzajInwestycji_radio.Option_3, 3m, IIF(ParentAs<PIT_36_dummy, PIT_D.P_10_RodzajInwestycji_radio>(p => p._PIT_D.P_10_RodzajInwestycji) == PIT_D.P_10_RodzajInwestycji_radio.Option_4 || ParentAs<PIT_37_dummy, PIT_D.P_10_RodzajInwestycji_radio>(p => p._PIT_D.P_10_RodzajInwestycji) == PIT_D.P_10_RodzajInwestycji_radio.Option_4 || ParentAs<PIT_28_dummy, PIT_D.P_10_RodzajInwestycji_radio>(p => p._PIT_D.P_10_RodzajInwestycji) == PIT_D.P_10_RodzajInwestycji_radio.Option_4, 4m, 0m)))));

		/// <summary>
		/// Each of the four checkbox properties is true only for its own P_9 value, so at most one
		/// is ticked, and none when P_9 is 0.
		/// </summary>
		public override bool P_9_1 =>
			P_9 == 1;

		public override bool P_9_2 =>
			P_9 == 2;

		public override bool P_9_3 =>
			P_9 == 3;

		public override bool P_9_4 =>
			P_9 == 4;

		/// <summary>
		/// Cached under key 1; it adds the PIT_D investment amount read through each parent type.
		/// P_11 (key 2) does the same for the invoice amount.
		/// </summary>
		public override NullableDecimal P_10 =>
			_internalCache.ContainsKey(1) ? _internalCache[1] : _internalCache[1] = new NullableDecimal(FieldType.Currency, ParentAs<PIT_36_dummy, NullableDecimal>(p => p._PIT_D.P_10_KwotaInwestycji) + ParentAs<PIT_37_dummy, NullableDecimal>(p => p._PIT_D.P_10_KwotaInwestycji) + ParentAs<PIT_28_dummy, NullableDecimal>(p => p._PIT_D.P_10_KwotaInwestycji));

		public override NullableDecimal P_11 =>
			_internalCache.ContainsKey(2) ? _internalCache[2] : _internalCache[2] = new NullableDecimal(FieldType.Currency, ParentAs<PIT_36_dummy, NullableDecimal>(p => p._PIT_D.P_10_KwotaFaktur) + ParentAs<PIT_37_dummy, NullableDecimal>(p => p._PIT_D.P_10_KwotaFaktur) + ParentAs<PIT_28_dummy, NullableDecimal>(p => p._PIT_D.P_10_KwotaFaktur));

		/// <summary>
		/// Unlike P_8, this tests PIT-28 first, then PIT-36, and falls back to PIT-37; P_13 and
		/// P_14 use the same order.
		/// </summary>
		public override NullableDateTime P_12 =>
			IIF(ParentIs<PIT_28>(), ParentAs<PIT_28_dummy, NullableDateTime>(p => p._PIT_D.P_10_RokRozpoczecia), IIF(ParentIs<PIT_36>(), ParentAs<PIT_36_dummy, NullableDateTime>(p => p._PIT_D.P_10_RokRozpoczecia), ParentAs<PIT_37_dummy, NullableDateTime>(p => p._PIT_D.P_10_RokRozpoczecia)));

		public override NullableDateTime P_13 =>
			IIF(ParentIs<PIT_28>(), ParentAs<PIT_28_dummy, NullableDateTime>(p => p._PIT_D.P_10_RokZakonczenia), IIF(ParentIs<PIT_36>(), ParentAs<PIT_36_dummy, NullableDateTime>(p => p._PIT_D.P_10_RokZakonczenia), ParentAs<PIT_37_dummy, NullableDateTime>(p => p._PIT_D.P_10_RokZakonczenia)));

		public override NullableDateTime P_14 =>
			IIF(ParentIs<PIT_28>(), ParentAs<PIT_28_dummy, NullableDateTime>(p => p._PIT_D.P_10_RokKredytu), IIF(ParentIs<PIT_36>(), ParentAs<PIT_36_dummy, NullableDateTime>(p => p._PIT_D.P_10_RokKredytu), ParentAs<PIT_37_dummy, NullableDateTime>(p => p._PIT_D.P_10_RokKredytu)));

		/// <summary>
		/// Cached under key 3; it adds the credit amount read through each parent type.
		/// </summary>
		public override NullableDecimal P_15 =>
			_internalCache.ContainsKey(3) ? _internalCache[3] : _internalCache[3] = new NullableDecimal(FieldType.Currency, ParentAs<PIT_28_dummy, NullableDecimal>(p => p._PIT_D.P_10_KwotaKredytu) + ParentAs<PIT_36_dummy, NullableDecimal>(p => p._PIT_D.P_10_KwotaKredytu) + ParentAs<PIT_37_dummy, NullableDecimal>(p => p._PIT_D.P_10_KwotaKredytu));

		/// <summary>
		/// Writes an empty element only, because every value is derived from the parent when it is
		/// read.
		/// </summary>
		public override void Serialize(XmlWriter writer)
		{
			writer.WriteStartElement("PIT_2K");
			writer.WriteEndElement();
		}

		/// <summary>
		/// Consumes nodes up to the closing PIT_2K element. An empty element needs no reading,
		/// comments are skipped, and a node with any other name throws FieldNotFoundException.
		/// </summary>
		public override void Deserialize(XmlReader reader)
		{
			if (reader.IsEmptyElement)
				return;
			while (reader.Read())
				switch (reader.NodeType)
				{
					case XmlNodeType.Comment:
						break;
					default:
						switch (reader.Name)
						{
							case "PIT_2K":
								return;
							default:
								throw new FieldNotFoundException(reader, this);
						}
				}
		}

		/// <summary>
		/// Each entry is keyed by the display-field name where the messages appear, and the field 9
		/// error is attached to checkbox "9_1". The capacity of 6 matches the six checks added.
		/// </summary>
		public override Dictionary<string, string[]> Validate()
		{
			var errors = new Dictionary<string, string[]>(6);
			errors.Add("9_1", P_9_1_Validate());
			errors.Add("10", P_10_Validate());
			errors.Add("11", P_11_Validate());
			errors.Add("12", P_12_Validate());
			errors.Add("13", P_13_Validate());
			errors.Add("15", P_15_Validate());
			return errors;
		}

		public IEnumerable<string> P_9_1_Validate()
		{
			// True only when P_9 is outside 1 to 4, meaning no investment type was ticked in the
			// parent's PIT_D.
			if (!P_9_1 && !P_9_2 && !P_9_3 && !P_9_4)
				yield return "Pole wymaga uzupełnienia";
		}

		public IEnumerable<string> P_10_Validate()
		{
			// Yields the message whenever P_10 >= 0 does not hold; for example, -5 yields it. P_11
			// and P_15 use the same test.
			if (!(P_10 >= 0))
				yield return "Kwota powinna być większa od 0";
		}

		public IEnumerable<string> P_11_Validate()
		{
			if (!(P_11 >= 0))
				yield return "Kwota powinna być większa od 0";
		}

		public IEnumerable<string> P_12_Validate()
		{
			// This check and the one for field 13 test the same pair from opposite sides, so a
			// start of 2005 with an end of 2003 puts a message on both fields.
			if (!(P_12 <= P_13))
				yield return "Rozpoczęcie budowy nie może nastąpić po jej zakończeniu";
		}

		public IEnumerable<string> P_13_Validate()
		{
			if (!(P_13 >= P_12))
				yield return "Zakończenie budowy nie może nastąpić przed jej rozpoczęciem";
		}

		public IEnumerable<string> P_15_Validate()
		{
			if (!(P_15 >= 0))
				yield return "Kwota powinna być większa od 0";
		}

		/// <summary>
		/// The identifier kind for P_1 has only two options, because P_1 always shows either the
		/// PESEL or the NIP.
		/// </summary>
		public enum P_1_s_radio
		{
			NIP,
			Pesel
		}

		/// <summary>
		/// Includes None for the case where the parent's PIT_D chose neither identifier;
		/// Podmiot2Generate then sends the NIP flag as false.
		/// </summary>
		public enum P_2_s_radio
		{
			None,
			NIP,
			Pesel
		}

	}
}
