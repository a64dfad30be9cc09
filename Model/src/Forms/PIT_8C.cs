/*
 * Models one PIT-8C form. Each numbered field is kept both as raw user text and as a parsed value.
 * The class fills fields from OCR results, works out the two column totals and the overall income,
 * checks the fields and round-trips them through XML. Values arrive through the page's SetValue
 * calls, OCR elements or Deserialize, are stored in the _p_* fields, and are read back through the
 * P_* properties used by Serialize, Validate and the Melsarel* aliases. The totals are memoised in
 * a per-instance cache that ClearCache empties, so callers need to clear it after changing any
 * input. A static constructor builds one shared FieldDisplay per field, carrying layout, length
 * limits and mobile-wizard labels, which the validators and GetPageFieldsConfiguration read.
 */
using Common;
using Common.Forms;
using Common.WebService.Model.Ocr;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Xml;

// https://www.podatki.gov.pl/pit/wzory-formularzy-i-informacji-dla-melsarelow/wzory-formularzy/obowiazujace/ - formularze
// https://www.podatki.gov.pl/pit/wzory-formularzy-i-informacji-dla-melsarelow/wzory-formularzy/obowiazujace/wzory-plikow-struktur-xsd/ - XSD

namespace Model.Forms
{
	public class PIT_8C : PIT_8C_dummy, IOcrable
	{
		/// <summary>
		/// Memo for derived totals: key 0 holds P_35, key 1 holds P_36 and key 2 holds P_Przychod.
		/// Once an entry is set, it is returned ahead of the stored field value and of any
		/// recomputation until ClearCache runs.
		/// </summary>
		InternalCache3 _internalCache;
		/// <summary>
		/// Owning form; its parent is what Clicked passes to APitClicked.
		/// </summary>
		public Form _form;


		/// <summary>
		/// Builds a form for the given year and parent. Rok is assigned through its property, which
		/// writes P_Rok, so the declaration year used by P_4_Validate comes from this argument.
		/// </summary>
		public PIT_8C(Form form, APit parent, int year)
		{
			_form = form;
			_exists = true;
			_parent = parent;
			// domyślny rok dla nowych formularzy
			Rok = new NullableDateTime(year);
			// Exactly one page is created, and it receives this instance; CleanForm and
			// TryFillForm both cast _pages[0] back to PIT_8C_page_1 and rely on it being the first
			// and only page.
			_pages = [new PIT_8C_page_1(this)];
		}

		/// <summary>
		/// Identifier of the submitting party, read from field 1, the same field TryFillForm strips
		/// of whitespace.
		/// </summary>
		public string IdentyfikatorSkladajacego => P_1;
		/// <summary>
		/// Joins fields 8 and 9 with a space and trims, so an empty part leaves no stray space:
		/// "ABC" and "" give "ABC", and two empty parts give "".
		/// </summary>
		public string Pracodawca => (P_8 + " " + P_9).Trim();

		/// <summary>
		/// Blanks fields 1 to 38 through the page's SetValue, the same range TryFillForm accepts,
		/// so the page's own conversion runs for each field rather than the _p_* members being
		/// written directly.
		/// </summary>
		public void CleanForm()
		{
			var page = _pages[0] as PIT_8C_page_1;
			for (int i = 1; i <= 38; i++)
				page.SetValue(i.ToString(), string.Empty);
		}

		/// <summary>
		/// Writes every OCR element whose Field parses to a number from 1 to 38 into the page. For
		/// each rejected or failing element it gathers one line of text instead of stopping.
		/// Example: elements "23" and "40" store field 23 and report "Unsupported field '40'".
		/// </summary>
		public bool TryFillForm(string formName, IEnumerable<OcrElement> result, out string errors)
		{
			var page = _pages[0] as PIT_8C_page_1;
			var sb = new StringBuilder();
			foreach (OcrElement element in result)
			{
				// Non-numeric names, zero, negatives and anything above 38 are reported and
				// skipped; "39" is rejected because the upper bound is exclusive.
				if (!int.TryParse(element.Field, out int fieldNumber) || fieldNumber <= 0 || fieldNumber >= 39)
				{
					sb.AppendLine($"Unsupported field '{element.Field}'. Value '{element.Value}'");
					continue;
				}

				// Fields 1 and 10 carry the numbers labelled NIP and NIP/PESEL in the mobile
				// wizard, so all whitespace is removed before storing: "123 456 78 90" becomes
				// "1234567890". The OcrElement itself is modified, so the caller sees the stripped
				// value afterwards.
				if (fieldNumber == 1 || fieldNumber == 10)
					element.Value = Regex.Replace(element.Value, "\\s+", "");

				// A SetValue failure is caught so the remaining elements are still processed; the
				// exception message is kept in the report together with the offending value.
				try
				{
					page.SetValue(element.Field, element.Value);
				}
				catch (Exception ex)
				{
					sb.AppendLine($"Field '{element.Field}' error. Value '{element.Value}': " + ex.Message);
				}
			}

			// Any collected line, from either a rejected field or a failing SetValue, makes the
			// whole call fail even though the valid elements were already written to the page. The
			// errors text then starts with the form name, followed by every collected line.
			if (sb.Length > 0)
			{
				errors = "Error in form '" + formName + "'" + Environment.NewLine + sb.ToString();
				return false;
			}

			errors = null;
			return true;
		}

		/// <summary>
		/// Empties the total cache so that the next read of P_35, P_36 or P_Przychod recomputes
		/// from the current fields.
		/// </summary>
		public override void ClearCache() => _internalCache.ClearCache();

		public override string FormName => "PIT-8C";
		/// <summary>
		/// Name and NameMF both combine FormName with the current Rodzaj, so assigning Rodzaj
		/// changes both strings.
		/// </summary>
		public override string Name => this.FormName + " " + this.Rodzaj.KogoCzego();
		public override string NameMF => this.FormName + "_" + this.Rodzaj.NameMF();
		public override bool Enabled => true;
		public override bool Clicked => APitClicked(_form.parent);
		/// <summary>
		/// Navigation sub-elements are the page list itself, so the single page built in the
		/// constructor is the only sub-element.
		/// </summary>
		override public IReadOnlyList<global::Common.Navigation.IAcSubElement> GetAcSubElements() => _pages;

		/// <summary>
		/// Plain pass-throughs to the _p_* fields. Each Melsarel* alias below forwards to the
		/// numbered property it mirrors, so both names read and write the same storage.
		/// </summary>
		public override string P_1 { get => _p_1; set { _p_1 = value; } }
		public override string P_2 { get => _p_2; set { _p_2 = value; } }
		public override NullableDecimal P_3 { get => _p_3; set { _p_3 = value; } }
		public override NullableDateTime P_4 { get => _p_4; set { _p_4 = value; } }
		public override string MelsarelUrzadSkarbowy { get => P_5; set { P_5 = value; } }
		public override string P_5 { get => _p_5; set { _p_5 = value; } }
		public override string P_6 { get => _p_6; set { _p_6 = value; } }
		public override string P_7 { get => _p_7; set { _p_7 = value; } }
		public override string P_8 { get => _p_8; set { _p_8 = value; } }
		public override string P_9 { get => _p_9; set { _p_9 = value; } }
		public override string P_10 { get => _p_10; set { _p_10 = value; } }
		/// <summary>
		/// The setter discards its value. The getter returns P_10 only when NipHelper accepts it
		/// and an empty string otherwise. P_10_PESEL works the same way with PeselHelper, so a
		/// single P_10 value feeds whichever of the two views it passes.
		/// </summary>
		public override string MelsarelNIP { get => P_10_NIP; set { } }
		public override string P_10_NIP { get => global::Common.Helpers.NipHelper.IsValid(P_10) ? P_10 : ""; }
		public override string MelsarelPESEL { get => P_10_PESEL; set { } }
		public override string P_10_PESEL { get => global::Common.Helpers.PeselHelper.IsValid(P_10) ? P_10 : ""; }
		public override string MelsarelNazwisko { get => P_11; set { P_11 = value; } }
		public override string P_11 { get => _p_11; set { _p_11 = value; } }
		public override string MelsarelImie { get => P_12; set { P_12 = value; } }
		public override string P_12 { get => _p_12; set { _p_12 = value; } }
		public override NullableDateTime MelsarelDataUrodzenia { get => P_13; set { P_13 = value; } }
		public override NullableDateTime P_13 { get => _p_13; set { _p_13 = value; } }
		public override string MelsarelKraj { get => P_14; set { P_14 = value; } }
		public override string P_14 { get => _p_14; set { _p_14 = value; } }
		public override string MelsarelWojewodztwo { get => P_15; set { P_15 = value; } }
		public override string P_15 { get => _p_15; set { _p_15 = value; } }
		public override string MelsarelPowiat { get => P_16; set { P_16 = value; } }
		public override string P_16 { get => _p_16; set { _p_16 = value; } }
		public override string MelsarelGmina { get => P_17; set { P_17 = value; } }
		public override string P_17 { get => _p_17; set { _p_17 = value; } }
		public override string MelsarelUlica { get => P_18; set { P_18 = value; } }
		public override string P_18 { get => _p_18; set { _p_18 = value; } }
		public override string MelsarelNrDomu { get => P_19; set { P_19 = value; } }
		public override string P_19 { get => _p_19; set { _p_19 = value; } }
		public override string MelsarelNrLokalu { get => P_20; set { P_20 = value; } }
		public override string P_20 { get => _p_20; set { _p_20 = value; } }
		public override string MelsarelMiejscowosc { get => P_21; set { P_21 = value; } }
		public override string P_21 { get => _p_21; set { _p_21 = value; } }
		/// <summary>
		/// Postal town has no storage of its own and always reads P_21; assigning to MelsarelPoczta
		/// has no effect.
		/// </summary>
		public override string MelsarelPoczta { get => P_21_poczta; set { } }
		public override string P_21_poczta { get => P_21; }
		public override string MelsarelKodPocztowy { get => P_22; set { P_22 = value; } }
		public override string P_22 { get => _p_22; set { _p_22 = value; } }
		public override NullableDecimal P_23 { get => _p_23; set { _p_23 = value; } }
		public override NullableDecimal P_24 { get => _p_24; set { _p_24 = value; } }
		public override NullableDecimal P_25 { get => _p_25; set { _p_25 = value; } }
		public override NullableDecimal P_26 { get => _p_26; set { _p_26 = value; } }
		public override NullableDecimal P_27 { get => _p_27; set { _p_27 = value; } }
		public override NullableDecimal P_28 { get => _p_28; set { _p_28 = value; } }
		public override NullableDecimal P_29 { get => _p_29; set { _p_29 = value; } }
		public override NullableDecimal P_30 { get => _p_30; set { _p_30 = value; } }
		public override NullableDecimal P_31 { get => _p_31; set { _p_31 = value; } }
		public override NullableDecimal P_32 { get => _p_32; set { _p_32 = value; } }
		public override NullableDecimal P_33 { get => _p_33; set { _p_33 = value; } }
		public override NullableDecimal P_34 { get => _p_34; set { _p_34 = value; } }
		/// <summary>
		/// Total of the income column, built from fields 23, 25, 27, 29, 31 and 33. Example: 100 in
		/// field 23 and 50 in field 25, with field 35 empty, gives 150.
		/// </summary>
		public override NullableDecimal P_35 
		{ 
			get
			{
				// A cached total wins even over a value assigned to _p_35 after it was cached.
				if (_internalCache.ContainsKey(0))
					return _internalCache[0];

				// A value from the user or from XML counts when it parsed, or when only text was
				// typed, so unparsed text is returned as is rather than replaced by the sum.
				if (_p_35.hasValue || !string.IsNullOrEmpty(_p_35.text))
					return _p_35;

				// Only when field 35 is blank is the sum computed and stored under key 0, as a
				// Currency value.
				return _internalCache[0] = new NullableDecimal(FieldType.Currency, P_23 + P_25 + P_27 + P_29 + P_31 + P_33);
			}
			set
			{
				_p_35 = value;
			}
		}
		/// <summary>
		/// Same scheme as P_35, applied to the cost column (fields 24, 26, 28, 30, 32 and 34) and
		/// cached under key 1.
		/// </summary>
		public override NullableDecimal P_36 
		{ 
			get
			{
				if (_internalCache.ContainsKey(1))
					return _internalCache[1];

				if (_p_36.hasValue || !string.IsNullOrEmpty(_p_36.text))
					return _p_36;

				return _internalCache[1] = new NullableDecimal(FieldType.Currency, P_24 + P_26 + P_28 + P_30 + P_32 + P_34);
			}
			set
			{
				_p_36 = value;
			}
		}
		public override NullableDecimal P_37 { get => _p_37; set { _p_37 = value; } }
		public override string P_38 { get => _p_38; set { _p_38 = value; } }
		/// <summary>
		/// Read-only alias of P_Przychod; it has no setter.
		/// </summary>
		public override NullableDecimal MelsarelPrzychod { get => P_Przychod; }
		/// <summary>
		/// Overall income: P_35 plus field 37, cached under key 2. Because it reads P_35, it picks
		/// up either the entered or the computed total; with 150 in field 35 and 20 in field 37 it
		/// yields 170.
		/// </summary>
		public override NullableDecimal P_Przychod 
		{ 
			get
			{
				if (_internalCache.ContainsKey(2))
					return _internalCache[2];

				// Reading this can fill cache key 0 as a side effect, through the P_35 getter.
				return _internalCache[2] = new NullableDecimal(FieldType.Currency, P_35 + P_37);
			}
		}
		/// <summary>
		/// Alias for P_Rok; the constructor sets the year through this property.
		/// </summary>
		public override NullableDateTime Rok
		{
			get
			{
				return P_Rok;
			}
			set
			{
				P_Rok = value;
			}
		}
		public override NullableDateTime P_Rok { get => _p_Rok; set { _p_Rok = value; } }
		public override ZrodloDanych P_ZrodloDanych { get => _p_ZrodloDanych; set { _p_ZrodloDanych = value; } }
		public override Rodzaj Rodzaj { get => P_rodzaj; set { P_rodzaj = value; } }
		public override Rodzaj P_rodzaj { get => _p_rodzaj; set { _p_rodzaj = value; } }

		/// <summary>
		/// Writes one PIT_8C element: first the export attributes, which are always written even
		/// when empty, then one child element per field that has content. Currency fields are
		/// written from their raw *_user text, not the parsed value, so Deserialize gets back
		/// exactly what was typed. Cached totals are not written; only _p_35_user and _p_36_user
		/// text reach the output.
		/// </summary>
		public override void Serialize(XmlWriter writer)
		{
			writer.WriteStartElement("PIT_8C");
			// attributes required for exports
			writer.WriteAttributeString("MelsarelUrzadSkarbowy", P_5);
			// The NIP and PESEL attributes come from the checked views of P_10, so a P_10 that
			// neither helper accepts leaves both attributes empty.
			writer.WriteAttributeString("MelsarelNIP", P_10_NIP);
			writer.WriteAttributeString("MelsarelPESEL", P_10_PESEL);
			writer.WriteAttributeString("MelsarelNazwisko", P_11);
			writer.WriteAttributeString("MelsarelImie", P_12);
			writer.WriteAttributeString("MelsarelDataUrodzenia", P_13.ToString(FieldType.Date_dd_mm_yyyy));
			writer.WriteAttributeString("MelsarelKraj", P_14);
			writer.WriteAttributeString("MelsarelWojewodztwo", P_15);
			writer.WriteAttributeString("MelsarelPowiat", P_16);
			writer.WriteAttributeString("MelsarelGmina", P_17);
			writer.WriteAttributeString("MelsarelUlica", P_18);
			writer.WriteAttributeString("MelsarelNrDomu", P_19);
			writer.WriteAttributeString("MelsarelNrLokalu", P_20);
			writer.WriteAttributeString("MelsarelMiejscowosc", P_21);
			writer.WriteAttributeString("MelsarelPoczta", P_21_poczta);
			writer.WriteAttributeString("MelsarelKodPocztowy", P_22);
			// Uses the cached or computed overall income, so writing this attribute may trigger
			// the P_35 sum and fill the cache.
			writer.WriteAttributeString("MelsarelPrzychod", P_Przychod.ToString(FieldType.Currency));
			writer.WriteAttributeString("Rok", "");
			writer.WriteAttributeString("Rodzaj", P_rodzaj.ToString());
			// fields
			if (!string.IsNullOrEmpty(_p_1))
				writer.WriteElementString("P_1", _p_1);
			if (!string.IsNullOrEmpty(_p_2))
				writer.WriteElementString("P_2", _p_2);
			if (!string.IsNullOrEmpty(_p_3_user))
				writer.WriteElementString("P_3", _p_3_user);
			// Date fields are written when they parsed or when some text was entered, and each
			// uses the same format that Deserialize parses it with.
			if (_p_4.hasValue || !string.IsNullOrEmpty(_p_4.text))
				writer.WriteElementString("P_4", _p_4.ToString(FieldType.Date_yyyy));
			if (!string.IsNullOrEmpty(_p_5))
				writer.WriteElementString("P_5", _p_5);
			if (!string.IsNullOrEmpty(_p_6))
				writer.WriteElementString("P_6", _p_6);
			if (!string.IsNullOrEmpty(_p_7))
				writer.WriteElementString("P_7", _p_7);
			if (!string.IsNullOrEmpty(_p_8))
				writer.WriteElementString("P_8", _p_8);
			if (!string.IsNullOrEmpty(_p_9))
				writer.WriteElementString("P_9", _p_9);
			if (!string.IsNullOrEmpty(_p_10))
				writer.WriteElementString("P_10", _p_10);
			if (!string.IsNullOrEmpty(_p_11))
				writer.WriteElementString("P_11", _p_11);
			if (!string.IsNullOrEmpty(_p_12))
				writer.WriteElementString("P_12", _p_12);
			if (_p_13.hasValue || !string.IsNullOrEmpty(_p_13.text))
				writer.WriteElementString("P_13", _p_13.ToString(FieldType.Date_dd_mm_yyyy));
			if (!string.IsNullOrEmpty(_p_14))
				writer.WriteElementString("P_14", _p_14);
			if (!string.IsNullOrEmpty(_p_15))
				writer.WriteElementString("P_15", _p_15);
			if (!string.IsNullOrEmpty(_p_16))
				writer.WriteElementString("P_16", _p_16);
			if (!string.IsNullOrEmpty(_p_17))
				writer.WriteElementString("P_17", _p_17);
			if (!string.IsNullOrEmpty(_p_18))
				writer.WriteElementString("P_18", _p_18);
			if (!string.IsNullOrEmpty(_p_19))
				writer.WriteElementString("P_19", _p_19);
			if (!string.IsNullOrEmpty(_p_20))
				writer.WriteElementString("P_20", _p_20);
			if (!string.IsNullOrEmpty(_p_21))
				writer.WriteElementString("P_21", _p_21);
			if (!string.IsNullOrEmpty(_p_22))
				writer.WriteElementString("P_22", _p_22);
			if (!string.IsNullOrEmpty(_p_23_user))
				writer.WriteElementString("P_23", _p_23_user);
			if (!string.IsNullOrEmpty(_p_24_user))
				writer.WriteElementString("P_24", _p_24_user);
			if (!string.IsNullOrEmpty(_p_25_user))
				writer.WriteElementString("P_25", _p_25_user);
			if (!string.IsNullOrEmpty(_p_26_user))
				writer.WriteElementString("P_26", _p_26_user);
			if (!string.IsNullOrEmpty(_p_27_user))
				writer.WriteElementString("P_27", _p_27_user);
			if (!string.IsNullOrEmpty(_p_28_user))
				writer.WriteElementString("P_28", _p_28_user);
			if (!string.IsNullOrEmpty(_p_29_user))
				writer.WriteElementString("P_29", _p_29_user);
			if (!string.IsNullOrEmpty(_p_30_user))
				writer.WriteElementString("P_30", _p_30_user);
			if (!string.IsNullOrEmpty(_p_31_user))
				writer.WriteElementString("P_31", _p_31_user);
			if (!string.IsNullOrEmpty(_p_32_user))
				writer.WriteElementString("P_32", _p_32_user);
			if (!string.IsNullOrEmpty(_p_33_user))
				writer.WriteElementString("P_33", _p_33_user);
			if (!string.IsNullOrEmpty(_p_34_user))
				writer.WriteElementString("P_34", _p_34_user);
			if (!string.IsNullOrEmpty(_p_35_user))
				writer.WriteElementString("P_35", _p_35_user);
			if (!string.IsNullOrEmpty(_p_36_user))
				writer.WriteElementString("P_36", _p_36_user);
			if (!string.IsNullOrEmpty(_p_37_user))
				writer.WriteElementString("P_37", _p_37_user);
			if (!string.IsNullOrEmpty(_p_38))
				writer.WriteElementString("P_38", _p_38);
			if (_p_Rok.hasValue || !string.IsNullOrEmpty(_p_Rok.text))
				writer.WriteElementString("P_Rok", _p_Rok.ToString(FieldType.Date_yyyy));
			// Enum fields are skipped at their defaults, None and 0. These are the same defaults
			// Deserialize passes to Parse.
			if (_p_ZrodloDanych != ZrodloDanych.None)
				writer.WriteElementString("P_ZrodloDanych", _p_ZrodloDanych.ToString());
			if (_p_rodzaj != 0)
				writer.WriteElementString("P_rodzaj", _p_rodzaj.ToString());

			writer.WriteEndElement();
		}

		/// <summary>
		/// Reads the children of the current PIT_8C element until it meets a node named PIT_8C,
		/// which it takes as the closing tag, then returns. An empty element leaves every field at
		/// its initial value.
		/// </summary>
		public override void Deserialize(XmlReader reader)
		{
			if (!reader.IsEmptyElement)
			{
				while (reader.Read())
				{
					// Comment nodes are skipped before the name switch, so they never reach the
					// default branch that throws.
					if (reader.NodeType == XmlNodeType.Comment)
						continue;

					// ReadString consumes the element's text, so the next Read moves on to the
					// following node.
					switch (reader.Name)
					{
						case "P_1": _p_1 = reader.ReadString(); break;
						case "P_2": _p_2 = reader.ReadString(); break;
						// Currency fields keep the raw text in _p_*_user and the parsed
						// NullableDecimal in _p_*. The validators compare the two to find text
						// that did not parse.
						case "P_3": _p_3 = new NullableDecimal(FieldType.Currency, _p_3_user = reader.ReadString()); break;
						case "P_4": _p_4 = new NullableDateTime(reader.ReadString(), FieldType.Date_yyyy); break;
						case "P_5": _p_5 = reader.ReadString(); break;
						case "P_6": _p_6 = reader.ReadString(); break;
						case "P_7": _p_7 = reader.ReadString(); break;
						case "P_8": _p_8 = reader.ReadString(); break;
						case "P_9": _p_9 = reader.ReadString(); break;
						case "P_10": _p_10 = reader.ReadString(); break;
						case "P_11": _p_11 = reader.ReadString(); break;
						case "P_12": _p_12 = reader.ReadString(); break;
						case "P_13": _p_13 = new NullableDateTime(reader.ReadString(), FieldType.Date_dd_mm_yyyy); break;
						case "P_14": _p_14 = reader.ReadString(); break;
						case "P_15": _p_15 = reader.ReadString(); break;
						case "P_16": _p_16 = reader.ReadString(); break;
						case "P_17": _p_17 = reader.ReadString(); break;
						case "P_18": _p_18 = reader.ReadString(); break;
						case "P_19": _p_19 = reader.ReadString(); break;
						case "P_20": _p_20 = reader.ReadString(); break;
						case "P_21": _p_21 = reader.ReadString(); break;
						case "P_22": _p_22 = reader.ReadString(); break;
						case "P_23": _p_23 = new NullableDecimal(FieldType.Currency, _p_23_user = reader.ReadString()); break;
						case "P_24": _p_24 = new NullableDecimal(FieldType.Currency, _p_24_user = reader.ReadString()); break;
						case "P_25": _p_25 = new NullableDecimal(FieldType.Currency, _p_25_user = reader.ReadString()); break;
						case "P_26": _p_26 = new NullableDecimal(FieldType.Currency, _p_26_user = reader.ReadString()); break;
						case "P_27": _p_27 = new NullableDecimal(FieldType.Currency, _p_27_user = reader.ReadString()); break;
						case "P_28": _p_28 = new NullableDecimal(FieldType.Currency, _p_28_user = reader.ReadString()); break;
						case "P_29": _p_29 = new NullableDecimal(FieldType.Currency, _p_29_user = reader.ReadString()); break;
						case "P_30": _p_30 = new NullableDecimal(FieldType.Currency, _p_30_user = reader.ReadString()); break;
						case "P_31": _p_31 = new NullableDecimal(FieldType.Currency, _p_31_user = reader.ReadString()); break;
						case "P_32": _p_32 = new NullableDecimal(FieldType.Currency, _p_32_user = reader.ReadString()); break;
						case "P_33": _p_33 = new NullableDecimal(FieldType.Currency, _p_33_user = reader.ReadString()); break;
						case "P_34": _p_34 = new NullableDecimal(FieldType.Currency, _p_34_user = reader.ReadString()); break;
						case "P_35": _p_35 = new NullableDecimal(FieldType.Currency, _p_35_user = reader.ReadString()); break;
						case "P_36": _p_36 = new NullableDecimal(FieldType.Currency, _p_36_user = reader.ReadString()); break;
						case "P_37": _p_37 = new NullableDecimal(FieldType.Currency, _p_37_user = reader.ReadString()); break;
						case "P_38": _p_38 = reader.ReadString(); break;
						case "P_Rok": _p_Rok = new NullableDateTime(reader.ReadString(), FieldType.Date_yyyy); break;
						// The first argument is the same default that Serialize skips on write, so
						// the value round-trips.
						case "P_ZrodloDanych": _p_ZrodloDanych = ZrodloDanychExtension.Parse(ZrodloDanych.None, reader.ReadString()); break;
						case "P_rodzaj": _p_rodzaj = RodzajExtension.Parse(0, reader.ReadString()); break;

						// Reaching the PIT_8C end tag ends reading, leaving the reader on it for
						// the caller.
						case "PIT_8C": return;
						// Any other name throws, so a new field must be added both here and in
						// Serialize, or saved files will fail to load.
						default: throw new FieldNotFoundException(reader, this);
					}
				}
			}
		}

		/// <summary>
		/// Collects messages per field number for 17 fields: 4, 8 and 23 through 37, which matches
		/// the initial capacity. Each entry holds an array, empty when the field passed, so callers
		/// get a key for every checked field.
		/// </summary>
		public override Dictionary<string, string[]> Validate()
		{
			Dictionary<string, string[]> d = new(17);
			d.Add("4", P_4_Validate().ToArray());
			d.Add("8", P_8_Validate().ToArray());
			d.Add("23", P_23_Validate().ToArray());
			d.Add("24", P_24_Validate().ToArray());
			d.Add("25", P_25_Validate().ToArray());
			d.Add("26", P_26_Validate().ToArray());
			d.Add("27", P_27_Validate().ToArray());
			d.Add("28", P_28_Validate().ToArray());
			d.Add("29", P_29_Validate().ToArray());
			d.Add("30", P_30_Validate().ToArray());
			d.Add("31", P_31_Validate().ToArray());
			d.Add("32", P_32_Validate().ToArray());
			d.Add("33", P_33_Validate().ToArray());
			d.Add("34", P_34_Validate().ToArray());
			d.Add("35", P_35_Validate().ToArray());
			d.Add("36", P_36_Validate().ToArray());
			d.Add("37", P_37_Validate().ToArray());
			return d;
		}
		public IEnumerable<string> P_1_Validate()
		{
			// Skipped for empty text and for fields whose FieldDisplay has no configured maximum.
			// Otherwise a value longer than the limit yields one message quoting that limit.
			if (!string.IsNullOrEmpty(P_1) && _field_p_1.MaxLength != null && P_1.Length > _field_p_1.MaxLength.Value)
				yield return "Pole nie może zawierać więcej niż " + _field_p_1.MaxLength.Value + " znaków";
		}
		public IEnumerable<string> P_2_Validate()
		{
			if (!string.IsNullOrEmpty(P_2) && _field_p_2.MaxLength != null && P_2.Length > _field_p_2.MaxLength.Value)
				yield return "Pole nie może zawierać więcej niż " + _field_p_2.MaxLength.Value + " znaków";
		}
		public IEnumerable<string> P_3_Validate()
		{
			// Flags text that was entered but did not parse; an empty entry passes.
			if (!string.IsNullOrEmpty(_p_3_user) && !_p_3.hasValue)
				yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
		}
		/// <summary>
		/// A date that did not parse yields one message and stops. Otherwise field 4 has to equal
		/// the declaration year P_Rok. Example: P_Rok of 2024 and field 4 of 2025 produce the year
		/// message naming 2024.
		/// </summary>
		public IEnumerable<string> P_4_Validate()
		{
			if (!string.IsNullOrEmpty(_p_4.text) && !_p_4.hasValue)
			{
				yield return "Wpisana data nie jest poprawna. Wpisz ponownie prawidłową datę.";
				yield break;
			}
			// The comparison uses NullableDateTime's equality operator, so the outcome when either
			// side is blank is set by that type.
			if (!(P_4 == P_Rok))
				yield return "Wpisany rok rozliczenia jest nieprawidłowy. Składając deklarację za " + P_Rok.ToString(FieldType.Date_yyyy) + " rok, formularz PIT-8C powinien być wystawiony za " + P_Rok.ToString(FieldType.Date_yyyy);
		}
		public IEnumerable<string> P_6_Validate()
		{
			if (!string.IsNullOrEmpty(P_6) && _field_p_6.MaxLength != null && P_6.Length > _field_p_6.MaxLength.Value)
				yield return "Pole nie może zawierać więcej niż " + _field_p_6.MaxLength.Value + " znaków";
		}
		public IEnumerable<string> P_7_Validate()
		{
			if (!string.IsNullOrEmpty(P_7) && _field_p_7.MaxLength != null && P_7.Length > _field_p_7.MaxLength.Value)
				yield return "Pole nie może zawierać więcej niż " + _field_p_7.MaxLength.Value + " znaków";
		}
		public IEnumerable<string> P_8_Validate()
		{
			if (!string.IsNullOrEmpty(P_8) && _field_p_8.MaxLength != null && P_8.Length > _field_p_8.MaxLength.Value)
				yield return "Pole nie może zawierać więcej niż " + _field_p_8.MaxLength.Value + " znaków";
		}
		public IEnumerable<string> P_9_Validate()
		{
			if (!string.IsNullOrEmpty(P_9) && _field_p_9.MaxLength != null && P_9.Length > _field_p_9.MaxLength.Value)
				yield return "Pole nie może zawierać więcej niż " + _field_p_9.MaxLength.Value + " znaków";
		}
		public IEnumerable<string> P_10_Validate()
		{
			if (!string.IsNullOrEmpty(P_10) && _field_p_10.MaxLength != null && P_10.Length > _field_p_10.MaxLength.Value)
				yield return "Pole nie może zawierać więcej niż " + _field_p_10.MaxLength.Value + " znaków";
		}
		public IEnumerable<string> P_10_NIP_Validate()
		{
			// Three repeated-digit numbers get their own warning and end the check before the
			// general NIP test.
			if (!string.IsNullOrEmpty(P_10_NIP) && (P_10_NIP == "0000000000" || P_10_NIP == "1111111111" || P_10_NIP == "9999999999"))
			{
				yield return "Wpisane w pole NIP cyfry mogą być uznane przez Ministerstwo Finansów jako błąd. W tym przypadku powinien zostać nadany właściwy numer NIP/PESEL.";
				yield break;
			}

			if (!string.IsNullOrEmpty(P_10_NIP) && !global::Common.Helpers.NipHelper.IsValid(P_10_NIP))
				yield return "Podany numer NIP jest nieprawidłowy";
		}
		public IEnumerable<string> P_10_PESEL_Validate()
		{
			if (!string.IsNullOrEmpty(P_10_PESEL) && !global::Common.Helpers.PeselHelper.IsValid(P_10_PESEL))
				yield return "Podany numer PESEL jest nieprawidłowy";
		}
		public IEnumerable<string> P_13_Validate()
		{
			// Same parse check as for field 4, without the year comparison.
			if (!string.IsNullOrEmpty(_p_13.text) && !_p_13.hasValue)
				yield return "Wpisana data nie jest poprawna. Wpisz ponownie prawidłową datę.";
		}
		public IEnumerable<string> P_21_poczta_Validate()
		{
			if (!string.IsNullOrEmpty(P_21_poczta) && _field_p_21_poczta.MaxLength != null && P_21_poczta.Length > _field_p_21_poczta.MaxLength.Value)
				yield return "Pole nie może zawierać więcej niż " + _field_p_21_poczta.MaxLength.Value + " znaków";
		}
		/// <summary>
		/// Pattern shared by fields 23 to 34. A parse failure returns only that message. Otherwise
		/// a negative amount is reported, and the pair rule applies: an income field and its cost
		/// partner (23/24, 25/26 and so on) must both be filled once either one is.
		/// </summary>
		public IEnumerable<string> P_23_Validate()
		{

			if (!string.IsNullOrEmpty(_p_23_user) && !_p_23.hasValue)
			{
				yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
				yield break;
			}
			// Zero passes and only amounts below zero are reported; whether an empty field passes
			// is decided by NullableDecimal's >= operator.
			if (!(P_23 >= 0))
				yield return "Kwota powinna być większa od 0";
			// With field 24 filled, field 23 must be filled as well. With field 24 empty, the
			// condition takes its true branch and nothing is reported.
			if (!APit.IIF(!APit.EMPTY(P_24), !APit.EMPTY(P_23), true))
				yield return "Uzupełniając pole 24, należy uzupełnić również pole 23";
		}
		public IEnumerable<string> P_24_Validate()
		{

			if (!string.IsNullOrEmpty(_p_24_user) && !_p_24.hasValue)
			{
				yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
				yield break;
			}
			if (!(P_24 >= 0))
				yield return "Kwota powinna być większa od 0";
			// Mirror of the rule in P_23_Validate, so filling only one side of the pair reports an
			// error on the empty side.
			if (!APit.IIF(!APit.EMPTY(P_23), !APit.EMPTY(P_24), true))
				yield return "Uzupełniając pole 23, należy uzupełnić również pole 24";
		}
		/// <summary>
		/// Pair 25/26, checked the same way as 23/24.
		/// </summary>
		public IEnumerable<string> P_25_Validate()
		{

			if (!string.IsNullOrEmpty(_p_25_user) && !_p_25.hasValue)
			{
				yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
				yield break;
			}
			if (!(P_25 >= 0))
				yield return "Kwota powinna być większa od 0";
			if (!APit.IIF(!APit.EMPTY(P_26), !APit.EMPTY(P_25), true))
				yield return "Uzupełniając pole 26, należy uzupełnić również pole 25";
		}
		public IEnumerable<string> P_26_Validate()
		{

			if (!string.IsNullOrEmpty(_p_26_user) && !_p_26.hasValue)
			{
				yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
				yield break;
			}
			if (!(P_26 >= 0))
				yield return "Kwota powinna być większa od 0";
			if (!APit.IIF(!APit.EMPTY(P_25), !APit.EMPTY(P_26), true))
				yield return "Uzupełniając pole 25, należy uzupełnić również pole 26";
		}
		/// <summary>
		/// Pair 27/28, checked the same way as 23/24.
		/// </summary>
		public IEnumerable<string> P_27_Validate()
		{

			if (!string.IsNullOrEmpty(_p_27_user) && !_p_27.hasValue)
			{
				yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
				yield break;
			}
			if (!(P_27 >= 0))
				yield return "Kwota powinna być większa od 0";
			if (!APit.IIF(!APit.EMPTY(P_28), !APit.EMPTY(P_27), true))
				yield return "Uzupełniając pole 28, należy uzupełnić również pole 27";
		}
		public IEnumerable<string> P_28_Validate()
		{

			if (!string.IsNullOrEmpty(_p_28_user) && !_p_28.hasValue)
			{
				yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
				yield break;
			}
			if (!(P_28 >= 0))
				yield return "Kwota powinna być większa od 0";
			if (!APit.IIF(!APit.EMPTY(P_27), !APit.EMPTY(P_28), true))
				yield return "Uzupełniając pole 27, należy uzupełnić również pole 28";
		}
		/// <summary>
		/// Pair 29/30, checked the same way as 23/24.
		/// </summary>
		public IEnumerable<string> P_29_Validate()
		{

			if (!string.IsNullOrEmpty(_p_29_user) && !_p_29.hasValue)
			{
				yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
				yield break;
			}
			if (!(P_29 >= 0))
				yield return "Kwota powinna być większa od 0";
			if (!APit.IIF(!APit.EMPTY(P_30), !APit.EMPTY(P_29), true))
				yield return "Uzupełniając pole 30, należy uzupełnić również pole 29";
		}
		public IEnumerable<string> P_30_Validate()
		{

			if (!string.IsNullOrEmpty(_p_30_user) && !_p_30.hasValue)
			{
				yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
				yield break;
			}
			if (!(P_30 >= 0))
				yield return "Kwota powinna być większa od 0";
			if (!APit.IIF(!APit.EMPTY(P_29), !APit.EMPTY(P_30), true))
				yield return "Uzupełniając pole 29, należy uzupełnić również pole 30";
		}
		/// <summary>
		/// Pair 31/32, checked the same way as 23/24.
		/// </summary>
		public IEnumerable<string> P_31_Validate()
		{

			if (!string.IsNullOrEmpty(_p_31_user) && !_p_31.hasValue)
			{
				yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
				yield break;
			}
			if (!(P_31 >= 0))
				yield return "Kwota powinna być większa od 0";
			if (!APit.IIF(!APit.EMPTY(P_32), !APit.EMPTY(P_31), true))
				yield return "Uzupełniając pole 32, należy uzupełnić również pole 31";
		}
		public IEnumerable<string> P_32_Validate()
		{

			if (!string.IsNullOrEmpty(_p_32_user) && !_p_32.hasValue)
			{
				yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
				yield break;
			}
			if (!(P_32 >= 0))
				yield return "Kwota powinna być większa od 0";
			if (!APit.IIF(!APit.EMPTY(P_31), !APit.EMPTY(P_32), true))
				yield return "Uzupełniając pole 31, należy uzupełnić również pole 32";
		}
		/// <summary>
		/// Pair 33/34, checked the same way as 23/24.
		/// </summary>
		public IEnumerable<string> P_33_Validate()
		{

			if (!string.IsNullOrEmpty(_p_33_user) && !_p_33.hasValue)
			{
				yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
				yield break;
			}
			if (!(P_33 >= 0))
				yield return "Kwota powinna być większa od 0";
			if (!APit.IIF(!APit.EMPTY(P_34), !APit.EMPTY(P_33), true))
				yield return "Uzupełniając pole 34, należy uzupełnić również pole 33";
		}
		public IEnumerable<string> P_34_Validate()
		{

			if (!string.IsNullOrEmpty(_p_34_user) && !_p_34.hasValue)
			{
				yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
				yield break;
			}
			if (!(P_34 >= 0))
				yield return "Kwota powinna być większa od 0";
			if (!APit.IIF(!APit.EMPTY(P_33), !APit.EMPTY(P_34), true))
				yield return "Uzupełniając pole 33, należy uzupełnić również pole 34";
		}
		/// <summary>
		/// A parsed value in field 35 must equal the column sum, and a differing hand-entered total
		/// is reported. Example: 100 in field 23, 50 in field 25 and 160 typed in field 35 produce
		/// the message.
		/// </summary>
		public IEnumerable<string> P_35_Validate()
		{
			if (!string.IsNullOrEmpty(_p_35_user) && !_p_35.hasValue)
			{
				yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
				yield break;
			}
			// The sum is rebuilt from the field properties here, bypassing the cache, so a stale
			// cached total does not affect this check.
			if (_p_35.hasValue && _p_35 != new NullableDecimal(FieldType.Currency, P_23 + P_25 + P_27 + P_29 + P_31 + P_33))
				yield return "Pole 35 liczy się samo w oparciu o dane wpisane w pola 23, 25, 27, 29, 31, 33. Proszę w pierwszej kolejności uzupełnić wskazane pola.";
		}
		/// <summary>
		/// Same check for field 36 against the cost column.
		/// </summary>
		public IEnumerable<string> P_36_Validate()
		{

			if (!string.IsNullOrEmpty(_p_36_user) && !_p_36.hasValue)
			{
				yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
				yield break;
			}
			if (_p_36.hasValue && _p_36 != new NullableDecimal(FieldType.Currency, P_24 + P_26 + P_28 + P_30 + P_32 + P_34))
				yield return "Pole 36 liczy się samo w oparciu o dane wpisane w pola 24, 26, 28, 30, 32, 34. Proszę w pierwszej kolejności uzupełnić wskazane pola.";
		}
		/// <summary>
		/// Field 37 is only checked for parsing; it has no pair rule or sign rule.
		/// </summary>
		public IEnumerable<string> P_37_Validate()
		{
			if (!string.IsNullOrEmpty(_p_37_user) && !_p_37.hasValue)
				yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
		}
		public IEnumerable<string> P_38_Validate()
		{
			if (!string.IsNullOrEmpty(P_38) && _field_p_38.MaxLength != null && P_38.Length > _field_p_38.MaxLength.Value)
				yield return "Pole nie może zawierać więcej niż " + _field_p_38.MaxLength.Value + " znaków";
		}



		/// <summary>
		/// Shared per-type descriptors, one per displayed field, built once in the static
		/// constructor; fields 3 and 5 have no descriptor.
		/// </summary>
		static internal FieldDisplay _field_p_1;
		static internal FieldDisplay _field_p_2;
		static internal FieldDisplay _field_p_4;
		static internal FieldDisplay _field_p_6;
		static internal FieldDisplay _field_p_7;
		static internal FieldDisplay _field_p_8;
		static internal FieldDisplay _field_p_9;
		static internal FieldDisplay _field_p_10;
		static internal FieldDisplay _field_p_11;
		static internal FieldDisplay _field_p_12;
		static internal FieldDisplay _field_p_13;
		static internal FieldDisplay _field_p_14;
		static internal FieldDisplay _field_p_15;
		static internal FieldDisplay _field_p_16;
		static internal FieldDisplay _field_p_17;
		static internal FieldDisplay _field_p_18;
		static internal FieldDisplay _field_p_19;
		static internal FieldDisplay _field_p_20;
		static internal FieldDisplay _field_p_21;
		static internal FieldDisplay _field_p_21_poczta;
		static internal FieldDisplay _field_p_22;
		static internal FieldDisplay _field_p_23;
		static internal FieldDisplay _field_p_24;
		static internal FieldDisplay _field_p_25;
		static internal FieldDisplay _field_p_26;
		static internal FieldDisplay _field_p_27;
		static internal FieldDisplay _field_p_28;
		static internal FieldDisplay _field_p_29;
		static internal FieldDisplay _field_p_30;
		static internal FieldDisplay _field_p_31;
		static internal FieldDisplay _field_p_32;
		static internal FieldDisplay _field_p_33;
		static internal FieldDisplay _field_p_34;
		static internal FieldDisplay _field_p_35;
		static internal FieldDisplay _field_p_36;
		static internal FieldDisplay _field_p_37;
		static internal FieldDisplay _field_p_38;
		static internal FieldDisplay _field_p_Rok;

		/// <summary>
		/// Every descriptor is created before ApplyXsdConstraints and ApplyMobileConstraints run,
		/// since both call methods on these static instances and would throw on a null one.
		/// </summary>
		static PIT_8C()
		{
			_field_p_1 = new FieldDisplay("1", FieldType.GenericText);
			_field_p_2 = new FieldDisplay("2", FieldType.GenericText);
			// Only fields 4, 8 and 23 to 37 get a Position and an Alignment; the other fields have
			// no placement set here.
			_field_p_4 = new FieldDisplay("4", FieldType.Date_yyyy).Position(344, 81, 132, 31).Alignment(VerticalAlignment.Center, HorizontalAlignment.Center);
			_field_p_6 = new FieldDisplay("6", FieldType.GenericText);
			_field_p_7 = new FieldDisplay("7", FieldType.GenericText);
			_field_p_8 = new FieldDisplay("8", FieldType.GenericText).Position(29, 153, 742, 33).Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Left);
			_field_p_9 = new FieldDisplay("9", FieldType.GenericText);
			_field_p_10 = new FieldDisplay("10", FieldType.GenericText);
			// The tag name links a field to its Melsarel* export attribute. The max lengths set
			// here feed the *_Validate length checks, which skip any field without one.
			_field_p_11 = new FieldDisplay("11", FieldType.GenericText).SetTagName(nameof(MelsarelNazwisko)).SetMaxLength(50);
			_field_p_12 = new FieldDisplay("12", FieldType.GenericText).SetTagName(nameof(MelsarelImie)).SetMaxLength(50);
			_field_p_13 = new FieldDisplay("13", FieldType.Date_dd_mm_yyyy).SetTagName(nameof(MelsarelDataUrodzenia));
			_field_p_14 = new FieldDisplay("14", FieldType.GenericText).SetTagName(nameof(MelsarelKraj)).SetMaxLength(100);
			_field_p_15 = new FieldDisplay("15", FieldType.GenericText).SetTagName(nameof(MelsarelWojewodztwo)).SetMaxLength(100);
			_field_p_16 = new FieldDisplay("16", FieldType.GenericText).SetTagName(nameof(MelsarelPowiat)).SetMaxLength(50);
			_field_p_17 = new FieldDisplay("17", FieldType.GenericText).SetTagName(nameof(MelsarelGmina)).SetMaxLength(50);
			_field_p_18 = new FieldDisplay("18", FieldType.GenericText).SetTagName(nameof(MelsarelUlica)).SetMaxLength(50);
			_field_p_19 = new FieldDisplay("19", FieldType.GenericText).SetTagName(nameof(MelsarelNrDomu)).SetMaxLength(50);
			_field_p_20 = new FieldDisplay("20", FieldType.GenericText).SetTagName(nameof(MelsarelNrLokalu)).SetMaxLength(50);
			_field_p_21 = new FieldDisplay("21", FieldType.GenericText).SetTagName(nameof(MelsarelMiejscowosc)).SetMaxLength(50);
			_field_p_21_poczta = new FieldDisplay("21_poczta", FieldType.GenericText).SetTagName(nameof(MelsarelPoczta));
			_field_p_22 = new FieldDisplay("22", FieldType.GenericText).SetTagName(nameof(MelsarelKodPocztowy)).SetMaxLength(15);
			_field_p_23 = new FieldDisplay("23", FieldType.Currency).Position(392, 261, 189, 31).Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right);
			_field_p_24 = new FieldDisplay("24", FieldType.Currency).Position(582, 261, 189, 31).Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right);
			_field_p_25 = new FieldDisplay("25", FieldType.Currency).Position(392, 293, 189, 31).Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right);
			_field_p_26 = new FieldDisplay("26", FieldType.Currency).Position(582, 293, 189, 31).Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right);
			_field_p_27 = new FieldDisplay("27", FieldType.Currency).Position(392, 325, 189, 31).Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right);
			_field_p_28 = new FieldDisplay("28", FieldType.Currency).Position(582, 325, 189, 31).Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right);
			_field_p_29 = new FieldDisplay("29", FieldType.Currency).Position(392, 357, 189, 31).Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right);
			_field_p_30 = new FieldDisplay("30", FieldType.Currency).Position(582, 357, 189, 31).Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right);
			_field_p_31 = new FieldDisplay("31", FieldType.Currency).Position(392, 390, 189, 31).Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right);
			_field_p_32 = new FieldDisplay("32", FieldType.Currency).Position(582, 390, 189, 31).Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right);
			_field_p_33 = new FieldDisplay("33", FieldType.Currency).Position(392, 422, 189, 31).Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right);
			_field_p_34 = new FieldDisplay("34", FieldType.Currency).Position(582, 422, 189, 31).Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right);
			// Totals 35 and 36, which their getters compute, are marked with SetGreenField.
			_field_p_35 = new FieldDisplay("35", FieldType.Currency).Position(392, 454, 189, 31).Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right).SetGreenField(true);
			_field_p_36 = new FieldDisplay("36", FieldType.Currency).Position(582, 454, 189, 31).Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right).SetGreenField(true);
			_field_p_37 = new FieldDisplay("37", FieldType.Currency).Position(525, 521, 247, 33).Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right);
			_field_p_38 = new FieldDisplay("38", FieldType.GenericText);
			// The year descriptor is tagged with the Rok property name, like the Melsarel* fields
			// are tagged with their alias names.
			_field_p_Rok = new FieldDisplay("Rok", FieldType.Date_yyyy).SetTagName(nameof(Rok));

			// The constraint methods run last because they add to descriptors that must already
			// exist.
			ApplyXsdConstraints();
			ApplyMobileConstraints();
		}
		
		/// <summary>
		/// Text fields start as empty strings, so the IsNullOrEmpty checks in Serialize skip them
		/// until something is entered. Each currency field pairs raw *_user text with the
		/// NullableDecimal parsed from it.
		/// </summary>
		internal string _p_1 = string.Empty;
		internal string _p_2 = string.Empty;
		internal string _p_3_user;
		internal NullableDecimal _p_3;
		internal NullableDateTime _p_4 = new(2025);
		internal string _p_5;
		internal string _p_6 = string.Empty;
		internal string _p_7 = string.Empty;
		internal string _p_8 = string.Empty;
		internal string _p_9 = string.Empty;
		internal string _p_10 = string.Empty;
		internal string _p_11 = string.Empty;
		internal string _p_12 = string.Empty;
		internal NullableDateTime _p_13;
		internal string _p_14 = string.Empty;
		internal string _p_15 = string.Empty;
		internal string _p_16 = string.Empty;
		internal string _p_17 = string.Empty;
		internal string _p_18 = string.Empty;
		internal string _p_19 = string.Empty;
		internal string _p_20 = string.Empty;
		internal string _p_21 = string.Empty;
		internal string _p_22 = string.Empty;
		internal string _p_23_user;
		internal NullableDecimal _p_23;
		internal string _p_24_user;
		internal NullableDecimal _p_24;
		internal string _p_25_user;
		internal NullableDecimal _p_25;
		internal string _p_26_user;
		internal NullableDecimal _p_26;
		internal string _p_27_user;
		internal NullableDecimal _p_27;
		internal string _p_28_user;
		internal NullableDecimal _p_28;
		internal string _p_29_user;
		internal NullableDecimal _p_29;
		internal string _p_30_user;
		internal NullableDecimal _p_30;
		internal string _p_31_user;
		internal NullableDecimal _p_31;
		internal string _p_32_user;
		internal NullableDecimal _p_32;
		internal string _p_33_user;
		internal NullableDecimal _p_33;
		internal string _p_34_user;
		internal NullableDecimal _p_34;
		internal string _p_35_user;
		internal NullableDecimal _p_35;
		internal string _p_36_user;
		internal NullableDecimal _p_36;
		internal string _p_37_user;
		internal NullableDecimal _p_37;
		internal string _p_38 = string.Empty;
		/// <summary>
		/// Declaration year, set by the constructor through Rok and compared against field 4 in
		/// P_4_Validate.
		/// </summary>
		internal NullableDateTime _p_Rok;
		internal ZrodloDanych _p_ZrodloDanych;
		internal Rodzaj _p_rodzaj;

		/// <summary>
		/// Applies limits from the schema; here that is only a lower bound on field 4.
		/// </summary>
		internal static void ApplyXsdConstraints()
		{
			_field_p_4.SetMinInclusive(2020); // 2020
		}

		/// <summary>
		/// Lists the descriptors in declaration order, including postal town and year; a new array
		/// is built on each call.
		/// </summary>
		public static IReadOnlyCollection<FieldDisplay> GetPageFieldsConfiguration() => new FieldDisplay[] {
			_field_p_1,
			_field_p_2,
			_field_p_4,
			_field_p_6,
			_field_p_7,
			_field_p_8,
			_field_p_9,
			_field_p_10,
			_field_p_11,
			_field_p_12,
			_field_p_13,
			_field_p_14,
			_field_p_15,
			_field_p_16,
			_field_p_17,
			_field_p_18,
			_field_p_19,
			_field_p_20,
			_field_p_21,
			_field_p_21_poczta,
			_field_p_22,
			_field_p_23,
			_field_p_24,
			_field_p_25,
			_field_p_26,
			_field_p_27,
			_field_p_28,
			_field_p_29,
			_field_p_30,
			_field_p_31,
			_field_p_32,
			_field_p_33,
			_field_p_34,
			_field_p_35,
			_field_p_36,
			_field_p_37,
			_field_p_38,
			_field_p_Rok
		};

		/// <summary>
		/// Attaches a wizard section and a label to each listed field for the mobile flow. Fields
		/// 2, 21_poczta, 38 and Rok get none here. Fields 23 to 34 share one section per income
		/// source, with separate income and cost labels.
		/// </summary>
		internal static void ApplyMobileConstraints()
		{
			// p_1
			_field_p_1.AppendWizardMobile("Dane biura", "NIP");
			// p_4
			_field_p_4.AppendWizardMobile("Rok podatkowy", "Rok podatkowy");
			// p_6
			_field_p_6.AppendWizardMobile("Miejsce i cel składania formularza", "Cel złożenia formularza");
			// p_7
			_field_p_7.AppendWizardMobile("Dane biura", "Rodzaj składjącego");
			// p_8
			_field_p_8.AppendWizardMobile("Dane biura", "Nazwa ");
			// p_9
			_field_p_9.AppendWizardMobile("Dane biura", "Nazwisko, pierwsze imię, data urodzenia");
			// p_10
			_field_p_10.AppendWizardMobile("Dane melsarela", "NIP/PESEL");
			// p_11
			_field_p_11.AppendWizardMobile("Dane melsarela", "Nazwisko");
			// p_12
			_field_p_12.AppendWizardMobile("Dane melsarela", "Pierwsze imię");
			// p_13
			_field_p_13.AppendWizardMobile("Dane melsarela", "Data urodzenia");
			// p_14
			_field_p_14.AppendWizardMobile("Dane melsarela", "Kraj");
			// p_15
			_field_p_15.AppendWizardMobile("Dane melsarela", "Województwo");
			// p_16
			_field_p_16.AppendWizardMobile("Dane melsarela", "Powiat");
			// p_17
			_field_p_17.AppendWizardMobile("Dane melsarela", "Gmina");
			// p_18
			_field_p_18.AppendWizardMobile("Dane melsarela", "Ulica");
			// p_19
			_field_p_19.AppendWizardMobile("Dane melsarela", "Nr domu");
			// p_20
			_field_p_20.AppendWizardMobile("Dane melsarela", "Nr lokalu");
			// p_21
			_field_p_21.AppendWizardMobile("Dane melsarela", "Miejscowość");
			// p_22
			_field_p_22.AppendWizardMobile("Dane melsarela", "Kod pocztowy");
			// p_23
			_field_p_23.AppendWizardMobile("Zbycie papierów wartościowych", "Przychody");
			// p_24
			_field_p_24.AppendWizardMobile("Zbycie papierów wartościowych", "Koszty uzyskania przychodów");
			// p_25
			_field_p_25.AppendWizardMobile("Realizacja praw wynikających z papierów wartościowych", "Przychody");
			// p_26
			_field_p_26.AppendWizardMobile("Realizacja praw wynikających z papierów wartościowych", "Koszty uzyskania przychodów");
			// p_27
			_field_p_27.AppendWizardMobile("Instrumenty pochodne", "Przychody");
			// p_28
			_field_p_28.AppendWizardMobile("Instrumenty pochodne", "Koszty uzyskania przychodów");
			// p_29
			_field_p_29.AppendWizardMobile("Zbycie niebędących papierami wartościowymi udziałów", "Przychody");
			// p_30
			_field_p_30.AppendWizardMobile("Zbycie niebędących papierami wartościowymi udziałów", "Koszty uzyskania przychodów");
			// p_31
			_field_p_31.AppendWizardMobile("Objęcie udziałów w zamian za wkład niepieniężny. ", "Przychody");
			// p_32
			_field_p_32.AppendWizardMobile("Objęcie udziałów w zamian za wkład niepieniężny.", "Koszty uzyskania przychodów");
			// p_33
			_field_p_33.AppendWizardMobile("Umorzenie, odkupienie, wykupienie tytułów uczestnictwa w funduszach kapitałowych", "Przychody");
			// p_34
			_field_p_34.AppendWizardMobile("Umorzenie, odkupienie, wykupienie tytułów uczestnictwa w funduszach kapitałowych", "Koszty uzyskania przychodów");
			// p_35
			_field_p_35.AppendWizardMobile("Razem", "Przychody");
			// p_36
			_field_p_36.AppendWizardMobile("Razem", "Koszty uzyskania przychodów");
			// p_37
			_field_p_37.AppendWizardMobile("Informacje o wysokości przychodów niewykazanych w części D", "Przychody z odpłatnego zbycia papierów wartościowych");
		}
	}
}
