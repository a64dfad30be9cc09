/*
 * Builds the PIT-28 form model as a partial class: it holds the header, taxpayer and address
 * fields, derives the exemption amounts of section C and lines P_26–P_28, and turns everything
 * into a signed XML declaration. The Melsarel* properties and the P_n properties read and write
 * the same backing fields, so either name can be used. Derived values are memoised in
 * _internalCache by slot number, and ClearCache empties that cache together with the shared
 * income-share calculator built in the constructor. GenerateXmlMf reads the current property
 * values, so any cached values it picks up are the ones computed since the last ClearCache.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Common;
using Common.Forms;
using Common.Geography;
using Common.Navigation;
using Model.FormsXsd.PIT28;

namespace Model.Forms
{
	public partial class PIT_28 : PIT_28_dummy
	{
		/// <summary>
		/// Matches the header's TNaglowekWariantFormularza.Item27 set in NaglowekGenerate; if one
		/// of the two changes, the other has to change with it.
		/// </summary>
		public readonly byte PIT28_WariantFormularza = 27;

		#region implementacje funkcji abstrakcyjnych
		public override string GetXslUri() =>
			_signSerializer.XslUri;

		/// <summary>
		/// Each part of the declaration is built from the current property values. Pouczenia is
		/// always 1, and the finished object is handed to _signSerializer together with lastIncome,
		/// which returns the XML text.
		/// </summary>
		public override string GenerateXmlMf(decimal lastIncome, List<Kraj> countries)
		{
			var xsd = new Deklaracja
			{
				Naglowek = NaglowekGenerate(),
				Podmiot1 = PodmiotGenerate(countries),
				Pouczenia = 1,
				PozycjeSzczegolowe = PozycjeSzczegoloweGenerateForPIT28(countries),
				Zalaczniki = ZalacznikiGenerate(countries),
			};

			return _signSerializer.SerializeAndSign(xsd, lastIncome);
		}

		/// <summary>
		/// The year comes from Rok.Year, so the header takes its year from the Rok value the
		/// constructor sets.
		/// </summary>
		private TNaglowek NaglowekGenerate() =>
			new()
			{
				KodFormularza = new TNaglowekKodFormularza(),
				CelZlozenia = new TNaglowekCelZlozenia
				{
					Value = XsdConverterV12.ToCelZlozenia(CelZlozenia),
				},
				Rok = Rok.Year.ToString(),
				KodUrzedu = XsdConverterV12.Set_TKodUS(MelsarelUrzadSkarbowy),
				WariantFormularza = TNaglowekWariantFormularza.Item27,
			};

		/// <summary>
		/// The NIP/PESEL flag passed to FillIdentyfikator1 is true exactly when P_1_s is NIP, so it
		/// matches the value P_1 returns.
		/// </summary>
		private DeklaracjaPodmiot1 PodmiotGenerate(List<Kraj> countries) =>
			new()
			{
				OsobaFizyczna = PIT_28_XsdConverter.FillIdentyfikator1(new TIdentyfikatorOsobyFizycznej1(), P_1, MelsarelNazwisko, MelsarelImie, MelsarelDataUrodzenia, P_1_s == MelsarelCheck.NIP),
				AdresZamieszkania = XsdConverterV12.FillAdres<TOsobaFizyczna3AdresZamieszkania, TAdresPolski1, TAdresPolski1KodKraju, TAdresZagraniczny, TAdresZagranicznyKodKraju>(new TOsobaFizyczna3AdresZamieszkania(), MelsarelKraj, countries, MelsarelWojewodztwo, MelsarelPowiat, MelsarelGmina, MelsarelUlica, MelsarelNrDomu, MelsarelNrLokalu, MelsarelMiejscowosc, MelsarelKodPocztowy),
			};

		/// <summary>
		/// Element 0 of _PIT_28B and _PIT_O builds the attachment and receives the whole
		/// collection, so each collection needs at least one element; the other attachments come
		/// from a single object.
		/// </summary>
		private DeklaracjaZalaczniki ZalacznikiGenerate(List<Kraj> countries) =>
			new()
			{
				Zalacznik_PIT_28_B = _PIT_28B[0].GetAddonXSD(_PIT_28B),
				Zalacznik_PIT_O = _PIT_O[0].GetAddonXSD28(countries, _PIT_O),
				Zalacznik_PIT_D = _PIT_D.GetAddonXSD(),
				Zalacznik_PIT_2K = _PIT_2K.GetAddonXSD(),
				Zalacznik_ORD_ZU = _ORD_ZU.GetAddonXSDv10(),
			};
		#endregion

		#region wartości formularza
		/// <summary>
		/// Backing stores for the string fields; all start empty except the currency fields below.
		/// </summary>
		internal string _p_1_NIP = string.Empty;
		internal string _p_1_Pesel = string.Empty;

		internal string _p_8 = string.Empty;

		internal string _p_9 = string.Empty;

		internal string _p_11 = string.Empty;
		internal string _p_12 = string.Empty;
		internal string _p_13 = string.Empty;
		internal string _p_14 = string.Empty;
		internal string _p_15 = string.Empty;
		internal string _p_16 = string.Empty;
		internal string _p_17 = string.Empty;
		internal string _p_18 = string.Empty;
		internal string _p_19 = string.Empty;
		internal string _p_19_poczta = string.Empty;

		/// <summary>
		/// _p_256_sw defaults to true, unlike the other switch fields.
		/// </summary>
		internal string _p_253_p = string.Empty;
		internal string _p_255_p = string.Empty;
		internal bool _p_256_sw = true;

		internal string _p_257 = string.Empty;

		internal string _p_258 = string.Empty;

		internal string _p_265_DaneMalzonka = string.Empty;

		/// <summary>
		/// The PLN defaults agree with each other; DeserializeFinalize is the step here that can
		/// turn _p_270_WalutaPLN to false.
		/// </summary>
		internal string _p_270_Waluta = "PLN";
		internal bool _p_270_WalutaPLN = true;
		internal string _p_271_IBAN = string.Empty;
		internal string _p_271_SWIFT = string.Empty;
		#endregion
		/// <summary>
		/// Wires the form to its owner, sets the year, and creates the ten page objects that
		/// GetAcSubElements returns.
		/// </summary>
		public PIT_28(Form form, APit parent, int year)
		{
			_form = form;
			_exists = true;
			_parent = parent;
			Rok = new NullableDateTime(year);

			_pages = new APage[] { new PIT_28_page_1(this), new PIT_28_page_2(this), new PIT_28_page_3(this), new PIT_28_page_4(this), new PIT_28_page_5(this),
									new PIT_28_page_6(this), new PIT_28_page_7(this), new PIT_28_page_8(this), new PIT_28_page_9(this), new PIT_28_page_10(this),};

			// The calculator gets the shared limit and one tuple per line P_26–P_44 except P_35.
			// Each tuple holds a Przychod flag set, the condition P_20 || P_22 || P_24, the
			// entered amount, and that amount divided by the line's factor; for example, 300 on
			// P_26 gives 300 / 0.03 = 10000.
			_p_26_44_udzial = new PrzychodZwolniony<PIT_28>(this).FormuleBuilder(() =>
			(
				P_21_24_zwolnienie_limit,
				new[]
				{
					(Przychod.Ryczalt3, P_20 || P_22 || P_24, P_26_kwota, P_26_kwota/.03m),
					(Przychod.Ryczalt55, P_20 || P_22 || P_24, P_27_kwota, P_27_kwota/.055m),
					(Przychod.Ryczalt85, P_20 || P_22 || P_24, P_28_kwota, P_28_kwota/.085m),
					(Przychod.Ryczalt10, P_20 || P_22 || P_24, P_29_kwota, P_29_kwota/.1m),
					(Przychod.Ryczalt12, P_20 || P_22 || P_24, P_30_kwota, P_30_kwota/.12m),
					(Przychod.Ryczalt125, P_20 || P_22 || P_24, P_31_kwota, P_31_kwota/.125m),
					(Przychod.Ryczalt14, P_20 || P_22 || P_24, P_32_kwota, P_32_kwota/.14m),
					(Przychod.Ryczalt15, P_20 || P_22 || P_24, P_33_kwota, P_33_kwota/.15m),
					(Przychod.Ryczalt17, P_20 || P_22 || P_24, P_34_kwota, P_34_kwota/.17m),
					(Przychod.Dzialalnosc | Przychod.Ryczalt3, P_20 || P_22 || P_24, P_36_kwota, P_36_kwota/.03m),
					(Przychod.Dzialalnosc | Przychod.Ryczalt55, P_20 || P_22 || P_24, P_37_kwota, P_37_kwota/.055m),
					(Przychod.Dzialalnosc | Przychod.Ryczalt85, P_20 || P_22 || P_24, P_38_kwota, P_38_kwota/.085m),
					(Przychod.Dzialalnosc | Przychod.Ryczalt10, P_20 || P_22 || P_24, P_39_kwota, P_39_kwota/.1m),
					(Przychod.Dzialalnosc | Przychod.Ryczalt12, P_20 || P_22 || P_24, P_40_kwota, P_40_kwota/.12m),
					(Przychod.Dzialalnosc | Przychod.Ryczalt125, P_20 || P_22 || P_24, P_41_kwota, P_41_kwota/.125m),
					(Przychod.Dzialalnosc | Przychod.Ryczalt14, P_20 || P_22 || P_24, P_42_kwota, P_42_kwota/.14m),
					(Przychod.Dzialalnosc | Przychod.Ryczalt15, P_20 || P_22 || P_24, P_43_kwota, P_43_kwota/.15m),
					(Przychod.Dzialalnosc | Przychod.Ryczalt17, P_20 || P_22 || P_24, P_44_kwota, P_44_kwota/.17m),
				}
			));
		}

		#region ClearCache
		/// <summary>
		/// Computed values stay cached until this runs. After changing an input such as P_26_kwota
		/// or P_20, call it, or P_21–P_28 and the exemptions will keep their old results.
		/// </summary>
		public override void ClearCache()
		{
			_p_26_44_udzial.ClearCache();
			_internalCache.ClearCache();
		}
		#endregion

		#region właściwości abstrakcyjne
		public override string FormName => "PIT-28";

		public override string Name => FormName + " " + Rodzaj.KogoCzego();

		public override string NameMF => FormName + "_" + Rodzaj.NameMF();

		public override bool Enabled => true;

		/// <summary>
		/// The form counts as clicked according to APitClicked on its owner's parent.
		/// </summary>
		public override bool Clicked => APitClicked(_form.parent);


		public override IReadOnlyList<IAcSubElement> GetAcSubElements() => _pages;
		#endregion
		#region XML wartości generowane Get

		/// <summary>
		/// Returns the PESEL when P_1_s is Pesel; for any other value of P_1_s it returns the NIP.
		/// </summary>
		public override string P_1 => IIF(P_1_s == MelsarelCheck.Pesel, P_1_Pesel, P_1_NIP);

		#region P_1
		/// <summary>
		/// Each Melsarel* property in this class only forwards to its P_n counterpart, so both
		/// names always see the same value.
		/// </summary>
		public override string MelsarelNIP { get { return P_1_NIP; } set { P_1_NIP = value; } }
		public override string P_1_NIP
		{
			get { return _p_1_NIP; }
			set
			{
				_p_1_NIP = value;
			}
		}

		public override string MelsarelPESEL { get { return P_1_Pesel; } set { P_1_Pesel = value; } }
		public override string P_1_Pesel
		{
			get { return _p_1_Pesel; }
			set
			{
				_p_1_Pesel = value;
			}
		}

		public override MelsarelCheck MelsarelCheck { get { return P_1_s; } set { P_1_s = value; } }
		public override MelsarelCheck P_1_s
		{
			get { return _p_1_s; }
			set
			{
				_p_1_s = value;
			}
		}
		#endregion


		public override string Refid => P_2;
		public override string P_2 => _UPO.P_REFID;
		/// <summary>
		/// Cache slot 0 holds the UPO status converted once as an integer field, and later reads
		/// return that same object.
		/// </summary>
		public override NullableDecimal P_3 => _internalCache.TryGet(0) ?? (_internalCache[0] = new NullableDecimal(FieldType.Integer, _UPO.P_Status));

		public override NullableDateTime Rok { get { return P_4; } set { P_4 = value; } }
		#region P_4
		public override NullableDateTime P_4
		{
			get { return _p_4; }
			set
			{

				_p_4 = value;
			}
		}
		#endregion


		public override string MelsarelUrzadSkarbowy { get { return P_5; } set { P_5 = value; } }
		#region P_5
		public override string P_5
		{
			get { return _p_5; }
			set
			{
				_p_5 = value;
			}
		}
		#endregion


		public override CelZlozenia CelZlozenia { get { return P_6; } set { P_6 = value; } }
		#region P_6
		public override CelZlozenia P_6
		{
			get { return _p_6; }
			set
			{

				_p_6 = value;
			}
		}
		#endregion


		public override RodzajKorekty RodzajKorekty { get { return P_7; } set { P_7 = value; } }
		#region P_7
		public override RodzajKorekty P_7
		{
			get { return _p_7; }
			set
			{
				_p_7 = value;
			}
		}
		#endregion

		public override string MelsarelNazwisko { get { return P_8; } set { P_8 = value; } }
		#region P_8
		public override string P_8
		{
			get { return _p_8; }
			set
			{
				_p_8 = value;
			}
		}
		#endregion


		public override string MelsarelImie { get { return P_9; } set { P_9 = value; } }
		#region P_9
		public override string P_9
		{
			get { return _p_9; }
			set
			{
				_p_9 = value;
			}
		}
		#endregion


		public override NullableDateTime MelsarelDataUrodzenia { get { return P_10; } set { P_10 = value; } }
		#region P_10
		public override NullableDateTime P_10
		{
			get { return _p_10; }
			set
			{
				_p_10 = value;
			}
		}
		#endregion

		#region B
		public override string MelsarelKraj { get { return P_11; } set { P_11 = value; } }
		#region P_11
		public override string P_11
		{
			get { return _p_11; }
			set
			{
				_p_11 = value;
			}
		}
		#endregion


		public override string MelsarelWojewodztwo { get { return P_12; } set { P_12 = value; } }
		#region P_12
		public override string P_12
		{
			get { return _p_12; }
			set
			{
				_p_12 = value;
			}
		}
		#endregion


		public override string MelsarelPowiat { get { return P_13; } set { P_13 = value; } }
		#region P_13
		public override string P_13
		{
			get { return _p_13; }
			set
			{
				_p_13 = value;
			}
		}
		#endregion


		public override string MelsarelGmina { get { return P_14; } set { P_14 = value; } }
		#region P_14
		public override string P_14
		{
			get { return _p_14; }
			set
			{
				_p_14 = value;
			}
		}
		#endregion


		public override string MelsarelUlica { get { return P_15; } set { P_15 = value; } }
		#region P_15
		public override string P_15
		{
			get { return _p_15; }
			set
			{
				_p_15 = value;
			}
		}
		#endregion


		public override string MelsarelNrDomu { get { return P_16; } set { P_16 = value; } }
		#region P_16
		public override string P_16
		{
			get { return _p_16; }
			set
			{
				_p_16 = value;
			}
		}
		#endregion


		public override string MelsarelNrLokalu { get { return P_17; } set { P_17 = value; } }
		#region P_17
		public override string P_17
		{
			get { return _p_17; }
			set
			{
				_p_17 = value;
			}
		}
		#endregion


		public override string MelsarelMiejscowosc { get { return P_18; } set { P_18 = value; } }
		#region P_18
		public override string P_18
		{
			get { return _p_18; }
			set
			{
				_p_18 = value;
			}
		}
		#endregion


		public override string MelsarelKodPocztowy { get { return P_19; } set { P_19 = value; } }
		#region P_19
		public override string P_19
		{
			get { return _p_19; }
			set
			{
				_p_19 = value;
			}
		}
		#endregion

		public override string MelsarelPoczta { get { return P_19_poczta; } set { P_19_poczta = value; } }
		#region P_19_poczta
		public override string P_19_poczta
		{
			get { return _p_19_poczta; }
			set
			{

				_p_19_poczta = value;
			}
		}
		#endregion
		#endregion

		#region C
		/// <summary>
		/// Section C: each switch P_20, P_22, P_24 gates one of the amounts P_21, P_23, P_25, and
		/// all three share the same total of eighteen exemptions.
		/// </summary>
		public override bool P_20 { get { return _p_20; } set { _p_20 = value; } }

		/// <summary>
		/// A value the user entered (hasValue or non-empty text) is returned as it is and is not
		/// cached. Otherwise the total exemption is computed under P_20 and stored in slot 1. A
		/// value already cached in slot 1 is returned before the user value is checked, until
		/// ClearCache runs.
		/// </summary>
		public override NullableDecimal P_21 { get => _internalCache.TryGet(1) ?? (_p_21.hasValue || !string.IsNullOrEmpty(_p_21.text) ? _p_21 : _internalCache[1] = new NullableDecimal(FieldType.Currency, IIF(P_20, P_26_zwolniony + P_27_zwolniony + P_28_zwolniony + P_29_zwolniony + P_30_zwolniony + P_31_zwolniony + P_32_zwolniony + P_33_zwolniony + P_34_zwolniony + P_36_zwolniony + P_37_zwolniony + P_38_zwolniony + P_39_zwolniony + P_40_zwolniony + P_41_zwolniony + P_42_zwolniony + P_43_zwolniony + P_44_zwolniony))); set { _p_21 = value; } }

		public override bool P_22 { get { return _p_22; } set { _p_22 = value; } }

		/// <summary>
		/// Same pattern as P_21 in slot 2, but P_21 is subtracted from the total, so P_23 takes
		/// only what P_21 left. For example, a total of 1000 and P_21 of 400 give 600.
		/// </summary>
		public override NullableDecimal P_23 { get => _internalCache.TryGet(2) ?? (_p_23.hasValue || !string.IsNullOrEmpty(_p_23.text) ? _p_23 : _internalCache[2] = new NullableDecimal(FieldType.Currency, IIF(P_22, P_26_zwolniony + P_27_zwolniony + P_28_zwolniony + P_29_zwolniony + P_30_zwolniony + P_31_zwolniony + P_32_zwolniony + P_33_zwolniony + P_34_zwolniony + P_36_zwolniony + P_37_zwolniony + P_38_zwolniony + P_39_zwolniony + P_40_zwolniony + P_41_zwolniony + P_42_zwolniony + P_43_zwolniony + P_44_zwolniony - P_21))); set { _p_23 = value; } }

		public override bool P_24 { get { return _p_24; } set { _p_24 = value; } }

		/// <summary>
		/// Slot 3; subtracts both P_21 and P_23 from the total, so the three fields split one total
		/// in the order P_21, P_23, P_25.
		/// </summary>
		public override NullableDecimal P_25 { get => _internalCache.TryGet(3) ?? (_p_25.hasValue || !string.IsNullOrEmpty(_p_25.text) ? _p_25 : _internalCache[3] = new NullableDecimal(FieldType.Currency, IIF(P_24, P_26_zwolniony + P_27_zwolniony + P_28_zwolniony + P_29_zwolniony + P_30_zwolniony + P_31_zwolniony + P_32_zwolniony + P_33_zwolniony + P_34_zwolniony + P_36_zwolniony + P_37_zwolniony + P_38_zwolniony + P_39_zwolniony + P_40_zwolniony + P_41_zwolniony + P_42_zwolniony + P_43_zwolniony + P_44_zwolniony - P_21 - P_23))); set { _p_25 = value; } }
		#endregion
		#endregion

		#region właściwości pomocnicze
		public override Rodzaj Rodzaj
		{
			get { return P_rodzaj; }
			set
			{
				P_rodzaj = value;
			}
		}

		public override Rodzaj P_rodzaj
		{
			get { return _p_rodzaj; }
			set
			{
				_p_rodzaj = value;
			}
		}
		#endregion

		#region Cache
		#region P_21_24_zwolnienie_limit
		/// <summary>
		/// A fixed limit of 85,528, cached in slot 4; the calculator and every *_zwolniony value
		/// subtract from it.
		/// </summary>
		public override NullableDecimal P_21_24_zwolnienie_limit => _internalCache.TryGet(4) ?? (_internalCache[4] = new NullableDecimal(FieldType.Currency, 85_528m));
		#endregion

		#region P_26
		public override NullableDecimal P_26
		{
			// A user value wins, as in P_21; otherwise the result is the entered amount minus its
			// exemption, cached in slot 5. For example, 10000 with 5528 exempt gives 4472.
			get => _internalCache.TryGet(5) ?? (_p_26.hasValue || !string.IsNullOrEmpty(_p_26.text) ? _p_26 : _internalCache[5] = new NullableDecimal(FieldType.Currency, P_26_kwota - P_26_zwolniony));
			set { _p_26 = value; }
		}

		public override PrzychodZwolniony<PIT_28> P_26_44_udzial => _p_26_44_udzial;

		public override NullableDecimal P_26_kwota { get { return _p_26_kwota; } set { _p_26_kwota = value; } }

		public override bool P_26_recznie { get { return _p_26_recznie; } set { _p_26_recznie = value; } }

		public override NullableDecimal P_26_recznieKwota { get { return _p_26_recznieKwota; } set { _p_26_recznieKwota = value; } }


		/// <summary>
		/// The share comes from the calculator for Ryczalt3; when P_26_recznie is set it is first
		/// capped by the manual amount. It is then capped by the limit minus the exemptions of
		/// P_27–P_34 and P_37–P_44. For example, if those come to 80,000 and the share is 10,000,
		/// the result is min(10000, 85528 - 80000) = 5528.
		/// </summary>
		public override NullableDecimal P_26_zwolniony => _internalCache.TryGet(6) ?? (_internalCache[6] = new NullableDecimal(FieldType.Currency, MIN(IIF(P_26_recznie, MIN(P_26_recznieKwota, P_26_44_udzial.Przychod(Przychod.Ryczalt3)), P_26_44_udzial.Przychod(Przychod.Ryczalt3)), P_21_24_zwolnienie_limit - P_27_zwolniony - P_28_zwolniony - P_29_zwolniony - P_30_zwolniony - P_31_zwolniony - P_32_zwolniony - P_33_zwolniony - P_34_zwolniony - P_37_zwolniony - P_38_zwolniony - P_39_zwolniony - P_40_zwolniony - P_41_zwolniony - P_42_zwolniony - P_43_zwolniony - P_44_zwolniony)));
		#endregion

		#region P_27
		public override NullableDecimal P_27
		{
			get => _internalCache.TryGet(7) ?? (_p_27.hasValue || !string.IsNullOrEmpty(_p_27.text) ? _p_27 : _internalCache[7] = new NullableDecimal(FieldType.Currency, P_27_kwota - P_27_zwolniony));
			set { _p_27 = value; }
		}

		public override NullableDecimal P_27_kwota { get { return _p_27_kwota; } set { _p_27_kwota = value; } }

		public override bool P_27_recznie { get { return _p_27_recznie; } set { _p_27_recznie = value; } }

		public override NullableDecimal P_27_recznieKwota { get { return _p_27_recznieKwota; } set { _p_27_recznieKwota = value; } }

		/// <summary>
		/// Like P_26_zwolniony, for Ryczalt55, cached in slot 8. Its limit leaves out P_26, so the
		/// two values do not depend on each other in a loop: P_26 subtracts P_27's exemption, but
		/// not the other way round.
		/// </summary>
		public override NullableDecimal P_27_zwolniony => _internalCache.TryGet(8) ?? (_internalCache[8] = new NullableDecimal(FieldType.Currency, MIN(IIF(P_27_recznie, MIN(P_27_recznieKwota, P_26_44_udzial.Przychod(Przychod.Ryczalt55)), P_26_44_udzial.Przychod(Przychod.Ryczalt55)), P_21_24_zwolnienie_limit - P_28_zwolniony - P_29_zwolniony - P_30_zwolniony - P_31_zwolniony - P_32_zwolniony - P_33_zwolniony - P_34_zwolniony - P_38_zwolniony - P_39_zwolniony - P_40_zwolniony - P_41_zwolniony - P_42_zwolniony - P_43_zwolniony - P_44_zwolniony)));
		#endregion

		#region P_28
		public override NullableDecimal P_28
		{
			// Slot 9; the same pattern as P_26 and P_27, using P_28_kwota and P_28_zwolniony.
			get => _internalCache.TryGet(9) ?? (_p_28.hasValue || !string.IsNullOrEmpty(_p_28.text) ? _p_28 : _internalCache[9] = new NullableDecimal(FieldType.Currency, P_28_kwota - P_28_zwolniony));
			set { _p_28 = value; }
		}

		public override NullableDecimal P_28_kwota { get { return _p_28_kwota; } set { _p_28_kwota = value; } }

		public override bool P_28_recznie { get { return _p_28_recznie; } set { _p_28_recznie = value; } }

		public override NullableDecimal P_28_recznieKwota { get { return _p_28_recznieKwota; } set { _p_28_recznieKwota = value; } }
		#endregion
		#endregion

		#region funkcje
		/// <summary>
		/// Turns a validation code into an ArgumentException whose message quotes field numbers
		/// taken from names. Some messages also quote a neighbour; for example, MissingValue_237
		/// with 237 names fields 237 and 238. Sequence_260_261_With_263_264_265 reads names[2] to
		/// names[4], so it needs five entries.
		/// </summary>
		private void Raise(Error error, params int[] names)
		{
			switch (error)
			{
				case Error.MissingValue_100: throw new ArgumentException($"Należy uzupełnić pole {names[0]} - przychód po odliczeniach.");
				case Error.MissingValue_144: throw new ArgumentException($"Należy uzupełnić pole {names[0]} - łączną kwotę przychodów po odliczeniach.");
				case Error.MissingValue_224: throw new ArgumentException($"Należy uzupełnić pole {names[0]} - ryczałt.");
				case Error.MissingValue_228: throw new ArgumentException($"Należy uzupełnić pole {names[0]} - ryczałt.");
				case Error.MissingValue_230: throw new ArgumentException($"Należy uzupełnić pole {names[0]} - ryczałt po odliczeniach.");
				case Error.MissingValue_232: throw new ArgumentException($"Należy uzupełnić pole {names[0]} - kwota należnego ryczałtu.");
				case Error.MissingValue_237: throw new ArgumentException($"Należy uzupełnić ryczałt do zapłaty lub nadpłatę w polach {names[0]} lub {names[0] + 1}.");
				case Error.MissingValue_238: throw new ArgumentException($"Należy uzupełnić ryczałt do zapłaty lub nadpłatę w polach {names[0] - 1} lub {names[0]}.");
				case Error.MissingValue_263: throw new ArgumentException($"Zaznaczając pole {names[0] + 1} lub uzupełniając pole {names[0] + 2}, należy zaznaczyć również pole {names[0]}");
				case Error.MissingValue_264: throw new ArgumentException($"Zaznaczając pole {names[0] - 1} lub uzupełniając pole {names[0] + 1}, należy zaznaczyć również pole {names[0]}");

				case Error.Sequence_237_With_238: throw new ArgumentException($"Nie należy równocześnie uzupełniać kwoty do zapłaty (pole {names[0]}) oraz nadpłaty (pole {names[1]})");
				case Error.Sequence_260_261_With_263_264_265: throw new ArgumentException($"Załączając formularz PIT/D nie należy uzupełniać pól {names[2]}, {names[3]} lub {names[4]}");

				// MissingValue_260 falls through to default, so this code and any code not listed
				// return without throwing.
				case Error.MissingValue_260:

				default: return;
			}
		}


		/// <summary>
		/// Checks the code against Form.KodyWalut; matching is the collection's Contains.
		/// </summary>
		public bool JEST_KOD_WALUTY(string kod) =>
			Form.KodyWalut.Contains(kod);
		#endregion

		#region Metody ogólne
		//---Metody-i-właściwości-ogólne---

		public override string AccountOwner
		{
			// Builds "first name surname" from MelsarelImie and MelsarelNazwisko only when
			// PayerAccount is set; otherwise there is no owner name and the getter returns null.
			get
			{
				if (PayerAccount)
					return string.Format($"{MelsarelImie} {MelsarelNazwisko}");

				return null;
			}

			set
			{
				// The setter stores the value in the base class, but the getter above never reads
				// it back.
				base.AccountOwner = value;
			}
		}

		void DeserializeFinalize()
		{
			// For data from a parent version no newer than TKodWalutyChangeVersion, a currency
			// other than PLN clears the PLN flag. The flag is only ever set to false here, never
			// back to true.
			if (_form.parent.Version <= TKodWalutyChangeVersion)
				if (P_270_Waluta != "PLN")
					P_270_WalutaPLN = false;
		}
		#endregion
	}
}
