/*
 * Saves one PIT_36L return as a single XML element through a caller-supplied XmlWriter. It writes
 * summary attributes read through the public properties, some of them formatted as Currency or as
 * a date. It then writes child elements read straight from the private fields, each only when that
 * field holds a value, plus the P_6 element, which is always written. Last come the nested
 * schedule objects, each of which writes itself. The writer must be where a new element may start,
 * and when the method returns PIT_36L is closed and the writer is back at the level the caller
 * left it.
 */
using Common.Forms;
using Newtonsoft.Json;
using System.Xml;

namespace Model.Forms {
  /// <summary>
  /// PIT-36L(4)_v1-0E
  /// http://crd.gov.pl/wzor/2025/05/26/14160/
  /// Numer okna: PIT_36L_482
  /// </summary>
  public partial class PIT_36L : PIT_36L_dummy {
    /// <summary>
    /// Writes the whole return as one PIT_36L element: summary attributes first, then one child
    /// element per filled field, then the attached schedules. The attributes must come before any
    /// child element, because XmlWriter accepts attributes only while the start tag is still open.
    /// </summary>
    public override void Serialize(XmlWriter writer) {
      // No namespace argument is passed, so PIT_36L takes whatever default namespace is in scope
      // on the writer. Everything up to the matching WriteEndElement at the end of the method is
      // nested inside it.
      writer.WriteStartElement("PIT_36L");
      // The summary attributes are written every time, even when the field is empty, so a reader
      // can expect each of them to be present.
      writer.WriteAttributeString("MelsarelNIP", this.P_1);
      // Attributes read the public properties, while the elements below read the private fields.
      // If a getter adds a default or formatting, only the attribute side shows it.
      writer.WriteAttributeString("MelsarelPESEL", this.P_1_Pesel);
      // Refid has no matching element in the list below, so P_2 reaches the output only through
      // this attribute.
      writer.WriteAttributeString("Refid", this.P_2);
      // Rok is always written as an empty attribute, whatever P_4 holds. The year itself appears
      // only in the P_4 element further down.
      writer.WriteAttributeString("Rok", "");
      // MELSAREL
      writer.WriteAttributeString("MelsarelUrzadSkarbowy", this.P_5);
      // An enum's ToString gives the member name, so the attribute holds a name such as
      // Nieustawiono rather than a number.
      writer.WriteAttributeString("CelZlozenia", this.P_6.ToString());
      // The correction kind is written here even when it is RodzajKorekty.None, unlike the P_7
      // element, which leaves that value out. An enum value that matches no declared member would
      // come out as its number.
      writer.WriteAttributeString("RodzajKorekty", this.P_7.ToString());
      // WriteAttributeString escapes characters such as & and quotes, so names and addresses may
      // hold any text without breaking the markup.
      writer.WriteAttributeString("MelsarelNazwisko", this.P_8);
      writer.WriteAttributeString("MelsarelImie", this.P_9);
      // The date is formatted through FieldType.Date_dd_mm_yyyy here. The P_10 element below goes through the
      // same formatting.
      writer.WriteAttributeString("MelsarelDataUrodzenia", this.P_10.ToString(FieldType.Date_dd_mm_yyyy));
      // The address attributes follow in a fixed order. XML gives attribute order no meaning, so a
      // reader must look them up by name rather than by position.
      writer.WriteAttributeString("MelsarelGmina", this.P_10_MelsarelGmina);
      writer.WriteAttributeString("MelsarelKodPocztowy", this.P_10_MelsarelKodPocztowy);
      writer.WriteAttributeString("MelsarelKraj", this.P_10_MelsarelKraj);
      writer.WriteAttributeString("MelsarelMiejscowosc", this.P_10_MelsarelMiejscowosc);
      writer.WriteAttributeString("MelsarelNrDomu", this.P_10_MelsarelNrDomu);
      writer.WriteAttributeString("MelsarelNrLokalu", this.P_10_MelsarelNrLokalu);
      writer.WriteAttributeString("MelsarelPoczta", this.P_10_MelsarelPoczta);
      writer.WriteAttributeString("MelsarelPowiat", this.P_10_MelsarelPowiat);
      writer.WriteAttributeString("MelsarelUlica", this.P_10_MelsarelUlica);
      writer.WriteAttributeString("MelsarelWojewodztwo", this.P_10_MelsarelWojewodztwo);
      // Amount attributes come from the properties formatted as Money. The matching elements
      // further down store the raw _user text instead, so the two can differ in form.
      writer.WriteAttributeString("MelsarelPrzychod", this.P_28.ToString(FieldType.Currency));
      // MelsarelPrzychodAlt comes from P_33, a different field than MelsarelPrzychod. Each has its
      // own element, P_28 and P_33, further down.
      writer.WriteAttributeString("MelsarelPrzychodAlt", this.P_33.ToString(FieldType.Currency));
      // Doplata and Zwrot come from P_145 and P_146. Their elements further down hold the raw
      // typed text of the same two fields.
      writer.WriteAttributeString("Doplata", this.P_145.ToString(FieldType.Currency));
      writer.WriteAttributeString("Zwrot", this.P_146.ToString(FieldType.Currency));
      // NumerKRS and CELOPP are plain text, read from the P_172_p and P_174_p properties, with no
      // Currency formatting.
      writer.WriteAttributeString("NumerKRS", this.P_172_p);
      writer.WriteAttributeString("Kwota_OPP", this.P_173.ToString(FieldType.Currency));
      // The matching P_174_p element is written only when the field is non-empty, while this
      // attribute is always present.
      writer.WriteAttributeString("CELOPP", this.P_174_p);
      // bool.ToString gives "True" or "False", and that exact casing goes into the attribute.
      writer.WriteAttributeString("Zgoda_OPP", this.P_175_sw.ToString());
      // Phone and e-mail go out as the property text. Each also has an element, P_176 and P_177,
      // written only when filled.
      writer.WriteAttributeString("MelsarelTelefon", this.P_176);
      writer.WriteAttributeString("MelsarelEmail", this.P_177);
      // The flag is written as the text "True" or "False". The P_190_melsarel element below is
      // written only when the flag is true.
      writer.WriteAttributeString("PayerAccount", this.P_190_melsarel.ToString());
      // FullAccNumber is read from P_192_1, which has no element of its own below. The elements
      // that follow store the IBAN and SWIFT parts separately, as P_192_IBAN and P_192_SWIFT.
      writer.WriteAttributeString("FullAccNumber", this.P_192_1);

      #region serializacja klasyczna
      // From here on an element is written only when its field holds something. A missing element
      // therefore means an empty or unset field, and a reader must default it rather than expect
      // it.
      if (!string.IsNullOrEmpty(this._p_1)) { writer.WriteElementString("P_1", this._p_1); }
      // Only non-empty strings get an element, so a field set to "" and one left null give the
      // same output and read back alike.
      if (!string.IsNullOrEmpty(this._p_1_Pesel)) { writer.WriteElementString("P_1_Pesel", this._p_1_Pesel); }
      // The year is kept when it parsed or when only text was typed, so unparsed input survives a
      // save. It is formatted as FieldType.Date_yyyy.
      if (this._p_4.hasValue || !string.IsNullOrEmpty(this._p_4.text)) { writer.WriteElementString("P_4", this._p_4.ToString(FieldType.Date_yyyy)); }
      // P_5 is also written above as the MelsarelUrzadSkarbowy attribute. Here it is the field's
      // own text, written only when non-empty.
      if (!string.IsNullOrEmpty(this._p_5)) { writer.WriteElementString("P_5", this._p_5); }
      // P_6 is the only field element written unconditionally, so it is present in every saved
      // return.
      writer.WriteElementString("P_6", this._p_6.ToString());
      // The unset value Nieustawiono is left out, so reading a file with no P_7 element should
      // give Nieustawiono back.
      if (this._p_7 != RodzajKorekty.None) { writer.WriteElementString("P_7", this._p_7.ToString()); }
      // Element text is escaped by WriteElementString, so surnames and other free text may hold &,
      // < or > safely.
      if (!string.IsNullOrEmpty(this._p_8)) { writer.WriteElementString("P_8", this._p_8); }
      if (!string.IsNullOrEmpty(this._p_9)) { writer.WriteElementString("P_9", this._p_9); }
      // The same rule as P_4 applies: a parsed date or leftover raw text is enough to write the
      // element.
      if (this._p_10.hasValue || !string.IsNullOrEmpty(this._p_10.text)) { writer.WriteElementString("P_10", this._p_10.ToString(FieldType.Date_dd_mm_yyyy)); }
      // Each address part is written as its own element under its own P_10_ name. A reader must
      // match the names exactly, including the Melsarel part.
      if (!string.IsNullOrEmpty(this._p_10_MelsarelGmina)) { writer.WriteElementString("P_10_MelsarelGmina", this._p_10_MelsarelGmina); }
      if (!string.IsNullOrEmpty(this._p_10_MelsarelKodPocztowy)) { writer.WriteElementString("P_10_MelsarelKodPocztowy", this._p_10_MelsarelKodPocztowy); }
      if (!string.IsNullOrEmpty(this._p_10_MelsarelKraj)) { writer.WriteElementString("P_10_MelsarelKraj", this._p_10_MelsarelKraj); }
      if (!string.IsNullOrEmpty(this._p_10_MelsarelMiejscowosc)) { writer.WriteElementString("P_10_MelsarelMiejscowosc", this._p_10_MelsarelMiejscowosc); }
      if (!string.IsNullOrEmpty(this._p_10_MelsarelNrDomu)) { writer.WriteElementString("P_10_MelsarelNrDomu", this._p_10_MelsarelNrDomu); }
      if (!string.IsNullOrEmpty(this._p_10_MelsarelNrLokalu)) { writer.WriteElementString("P_10_MelsarelNrLokalu", this._p_10_MelsarelNrLokalu); }
      if (!string.IsNullOrEmpty(this._p_10_MelsarelPoczta)) { writer.WriteElementString("P_10_MelsarelPoczta", this._p_10_MelsarelPoczta); }
      if (!string.IsNullOrEmpty(this._p_10_MelsarelPowiat)) { writer.WriteElementString("P_10_MelsarelPowiat", this._p_10_MelsarelPowiat); }
      if (!string.IsNullOrEmpty(this._p_10_MelsarelUlica)) { writer.WriteElementString("P_10_MelsarelUlica", this._p_10_MelsarelUlica); }
      if (!string.IsNullOrEmpty(this._p_10_MelsarelWojewodztwo)) { writer.WriteElementString("P_10_MelsarelWojewodztwo", this._p_10_MelsarelWojewodztwo); }
      // Boolean fields are stored as empty elements. The element is present when the field is true
      // and absent when it is false.
      if (this._p_12) { writer.WriteStartElement("P_12"); writer.WriteEndElement(); }
      // WriteStartElement followed at once by WriteEndElement gives an empty element in short
      // form, such as <P_13 />. A reader needs only to test whether it exists.
      if (this._p_13) { writer.WriteStartElement("P_13"); writer.WriteEndElement(); }
      if (this._p_14) { writer.WriteStartElement("P_14"); writer.WriteEndElement(); }
      if (this._p_15) { writer.WriteStartElement("P_15"); writer.WriteEndElement(); }
      if (this._p_16) { writer.WriteStartElement("P_16"); writer.WriteEndElement(); }
      if (this._p_17) { writer.WriteStartElement("P_17"); writer.WriteEndElement(); }
      if (this._p_18) { writer.WriteStartElement("P_18"); writer.WriteEndElement(); }
      if (this._p_19) { writer.WriteStartElement("P_19"); writer.WriteEndElement(); }
      if (this._p_20) { writer.WriteStartElement("P_20"); writer.WriteEndElement(); }
      // The list of flags skips some numbers, such as P_21 and P_23. Only the names listed here
      // are ever written as flags.
      if (this._p_22) { writer.WriteStartElement("P_22"); writer.WriteEndElement(); }
      // P_22_recznie is a separate flag from P_22, so either, both or neither may appear.
      if (this._p_22_recznie) { writer.WriteStartElement("P_22_recznie"); writer.WriteEndElement(); }
      // The _user fields hold what the user typed, written as text without Money formatting. An
      // empty string is treated the same as null and is skipped.
      if (!string.IsNullOrEmpty(_p_22_recznieKwota_user)) { writer.WriteElementString("P_22_recznieKwota", _p_22_recznieKwota_user); }
      // P_24 and P_26 repeat the pattern of P_22: a base flag, a recznie flag and a recznieKwota
      // text element, each independent of the others.
      if (this._p_24) { writer.WriteStartElement("P_24"); writer.WriteEndElement(); }
      if (this._p_24_recznie) { writer.WriteStartElement("P_24_recznie"); writer.WriteEndElement(); }
      if (!string.IsNullOrEmpty(_p_24_recznieKwota_user)) { writer.WriteElementString("P_24_recznieKwota", _p_24_recznieKwota_user); }
      if (this._p_26) { writer.WriteStartElement("P_26"); writer.WriteEndElement(); }
      if (this._p_26_recznie) { writer.WriteStartElement("P_26_recznie"); writer.WriteEndElement(); }
      if (!string.IsNullOrEmpty(_p_26_recznieKwota_user)) { writer.WriteElementString("P_26_recznieKwota", _p_26_recznieKwota_user); }
      // The element name drops the _user suffix: the field _p_28_user is stored as P_28. The same
      // mapping holds for every _user field that follows.
      if (!string.IsNullOrEmpty(_p_28_user)) { writer.WriteElementString("P_28", _p_28_user); }
      if (!string.IsNullOrEmpty(_p_29_user)) { writer.WriteElementString("P_29", _p_29_user); }
      if (!string.IsNullOrEmpty(_p_30_user)) { writer.WriteElementString("P_30", _p_30_user); }
      if (!string.IsNullOrEmpty(_p_31_user)) { writer.WriteElementString("P_31", _p_31_user); }
      // Nieustawiono is omitted here as well, so the absence of P_32sposob stands for the unset
      // choice.
      if (this._p_32sposob != MiesięczneKwartalneOptional.None) { writer.WriteElementString("P_32sposob", _p_32sposob.ToString()); }
      // Each amount element holds exactly the string the user typed, so "1 000,50" and "1000.5"
      // are stored as given. Turning that text into a number is left to whatever reads the file.
      if (!string.IsNullOrEmpty(_p_33_user)) { writer.WriteElementString("P_33", _p_33_user); }
      if (!string.IsNullOrEmpty(_p_34_user)) { writer.WriteElementString("P_34", _p_34_user); }
      if (!string.IsNullOrEmpty(_p_35_user)) { writer.WriteElementString("P_35", _p_35_user); }
      if (!string.IsNullOrEmpty(_p_36_user)) { writer.WriteElementString("P_36", _p_36_user); }
      // This uses the same unset rule as P_32sposob.
      if (this._p_37sposob != MiesięczneKwartalneOptional.None) { writer.WriteElementString("P_37sposob", _p_37sposob.ToString()); }
      // _p_38 is a plain string field with no _user form, and it is written as it stands, like the
      // other text fields.
      if (!string.IsNullOrEmpty(this._p_38)) { writer.WriteElementString("P_38", this._p_38); }
      // Here the element name keeps the _Kwota part and drops only _user, so _p_39_Kwota_user
      // becomes P_39_Kwota.
      if (!string.IsNullOrEmpty(_p_39_Kwota_user)) { writer.WriteElementString("P_39_Kwota", _p_39_Kwota_user); }
      if (!string.IsNullOrEmpty(_p_40_Spoleczne_user)) { writer.WriteElementString("P_40_Spoleczne", _p_40_Spoleczne_user); }
      if (!string.IsNullOrEmpty(_p_41_Zdrowotne_user)) { writer.WriteElementString("P_41_Zdrowotne", _p_41_Zdrowotne_user); }
      if (!string.IsNullOrEmpty(_p_42_user)) { writer.WriteElementString("P_42", _p_42_user); }
      if (!string.IsNullOrEmpty(_p_43_Kwota_user)) { writer.WriteElementString("P_43_Kwota", _p_43_Kwota_user); }
      if (!string.IsNullOrEmpty(_p_44_Kwota_user)) { writer.WriteElementString("P_44_Kwota", _p_44_Kwota_user); }
      if (!string.IsNullOrEmpty(_p_45_Kwota_user)) { writer.WriteElementString("P_45_Kwota", _p_45_Kwota_user); }
      if (!string.IsNullOrEmpty(_p_46_Kwota_user)) { writer.WriteElementString("P_46_Kwota", _p_46_Kwota_user); }
      if (!string.IsNullOrEmpty(_p_47_Kwota_user)) { writer.WriteElementString("P_47_Kwota", _p_47_Kwota_user); }
      // P_48 sits among the _Kwota fields but uses the plain name pattern, P_48 from _p_48_user.
      if (!string.IsNullOrEmpty(_p_48_user)) { writer.WriteElementString("P_48", _p_48_user); }
      if (!string.IsNullOrEmpty(_p_49_Kwota_user)) { writer.WriteElementString("P_49_Kwota", _p_49_Kwota_user); }
      // From P_50 on, some fields are reached through this. and some are not. Both forms read the
      // same instance field, so the output is the same.
      if (!string.IsNullOrEmpty(this._p_50_user)) { writer.WriteElementString("P_50", this._p_50_user); }
      if (!string.IsNullOrEmpty(this._p_51_user)) { writer.WriteElementString("P_51", this._p_51_user); }
      if (!string.IsNullOrEmpty(this._p_52_user)) { writer.WriteElementString("P_52", this._p_52_user); }
      if (!string.IsNullOrEmpty(this._p_53_user)) { writer.WriteElementString("P_53", this._p_53_user); }
      if (!string.IsNullOrEmpty(this._p_54_user)) { writer.WriteElementString("P_54", this._p_54_user); }
      if (!string.IsNullOrEmpty(this._p_55_user)) { writer.WriteElementString("P_55", this._p_55_user); }
      if (!string.IsNullOrEmpty(this._p_56_user)) { writer.WriteElementString("P_56", this._p_56_user); }
      if (!string.IsNullOrEmpty(this._p_57_user)) { writer.WriteElementString("P_57", this._p_57_user); }
      if (!string.IsNullOrEmpty(this._p_58_user)) { writer.WriteElementString("P_58", this._p_58_user); }
      if (!string.IsNullOrEmpty(this._p_59_user)) { writer.WriteElementString("P_59", this._p_59_user); }
      if (!string.IsNullOrEmpty(this._p_60_user)) { writer.WriteElementString("P_60", this._p_60_user); }
      if (!string.IsNullOrEmpty(this._p_61_user)) { writer.WriteElementString("P_61", this._p_61_user); }
      if (!string.IsNullOrEmpty(this._p_62_user)) { writer.WriteElementString("P_62", this._p_62_user); }
      if (!string.IsNullOrEmpty(this._p_63_user)) { writer.WriteElementString("P_63", this._p_63_user); }
      if (!string.IsNullOrEmpty(this._p_64_user)) { writer.WriteElementString("P_64", this._p_64_user); }
      if (!string.IsNullOrEmpty(this._p_65_user)) { writer.WriteElementString("P_65", this._p_65_user); }
      if (!string.IsNullOrEmpty(this._p_66_user)) { writer.WriteElementString("P_66", this._p_66_user); }
      if (!string.IsNullOrEmpty(this._p_67_user)) { writer.WriteElementString("P_67", this._p_67_user); }
      if (!string.IsNullOrEmpty(this._p_68_user)) { writer.WriteElementString("P_68", this._p_68_user); }
      if (!string.IsNullOrEmpty(this._p_69_user)) { writer.WriteElementString("P_69", this._p_69_user); }
      if (!string.IsNullOrEmpty(this._p_70_user)) { writer.WriteElementString("P_70", this._p_70_user); }
      if (!string.IsNullOrEmpty(this._p_71_user)) { writer.WriteElementString("P_71", this._p_71_user); }
      if (!string.IsNullOrEmpty(this._p_72_user)) { writer.WriteElementString("P_72", this._p_72_user); }
      if (!string.IsNullOrEmpty(this._p_73_user)) { writer.WriteElementString("P_73", this._p_73_user); }
      if (!string.IsNullOrEmpty(this._p_74_user)) { writer.WriteElementString("P_74", this._p_74_user); }
      // P_75 is stored from a plain string field, _p_75, not a _user text, so it is copied as it
      // stands.
      if (!string.IsNullOrEmpty(this._p_75)) { writer.WriteElementString("P_75", this._p_75); }
      // P_76 to P_85 are the base amounts. From P_85 on, several numbers also have dg and dspr
      // variants, written just after the base element.
      if (!string.IsNullOrEmpty(_p_76_user)) { writer.WriteElementString("P_76", _p_76_user); }
      if (!string.IsNullOrEmpty(_p_77_user)) { writer.WriteElementString("P_77", _p_77_user); }
      if (!string.IsNullOrEmpty(_p_78_user)) { writer.WriteElementString("P_78", _p_78_user); }
      if (!string.IsNullOrEmpty(_p_79_user)) { writer.WriteElementString("P_79", _p_79_user); }
      if (!string.IsNullOrEmpty(_p_80_user)) { writer.WriteElementString("P_80", _p_80_user); }
      if (!string.IsNullOrEmpty(_p_81_user)) { writer.WriteElementString("P_81", _p_81_user); }
      if (!string.IsNullOrEmpty(_p_82_user)) { writer.WriteElementString("P_82", _p_82_user); }
      if (!string.IsNullOrEmpty(_p_83_user)) { writer.WriteElementString("P_83", _p_83_user); }
      if (!string.IsNullOrEmpty(_p_84_user)) { writer.WriteElementString("P_84", _p_84_user); }
      if (!string.IsNullOrEmpty(_p_85_user)) { writer.WriteElementString("P_85", _p_85_user); }
      // The dg and dspr variants are separate fields from the base one, each written only when
      // filled. One may appear without the others.
      if (!string.IsNullOrEmpty(this._p_85dg_user)) { writer.WriteElementString("P_85dg", this._p_85dg_user); }
      // For any number that has variants, the output order is the base, then dg, then dspr. A
      // reader that goes by element name does not depend on this order.
      if (!string.IsNullOrEmpty(this._p_85dspr_user)) { writer.WriteElementString("P_85dspr", this._p_85dspr_user); }
      // The same three-way pattern of base, dg and dspr repeats for P_86 to P_90.
      if (!string.IsNullOrEmpty(_p_86_user)) { writer.WriteElementString("P_86", _p_86_user); }
      if (!string.IsNullOrEmpty(this._p_86dg_user)) { writer.WriteElementString("P_86dg", this._p_86dg_user); }
      if (!string.IsNullOrEmpty(this._p_86dspr_user)) { writer.WriteElementString("P_86dspr", this._p_86dspr_user); }
      if (!string.IsNullOrEmpty(_p_87_user)) { writer.WriteElementString("P_87", _p_87_user); }
      if (!string.IsNullOrEmpty(this._p_87dg_user)) { writer.WriteElementString("P_87dg", this._p_87dg_user); }
      if (!string.IsNullOrEmpty(this._p_87dspr_user)) { writer.WriteElementString("P_87dspr", this._p_87dspr_user); }
      if (!string.IsNullOrEmpty(_p_88_user)) { writer.WriteElementString("P_88", _p_88_user); }
      if (!string.IsNullOrEmpty(this._p_88dg_user)) { writer.WriteElementString("P_88dg", this._p_88dg_user); }
      if (!string.IsNullOrEmpty(this._p_88dspr_user)) { writer.WriteElementString("P_88dspr", this._p_88dspr_user); }
      if (!string.IsNullOrEmpty(_p_89_user)) { writer.WriteElementString("P_89", _p_89_user); }
      if (!string.IsNullOrEmpty(this._p_89dg_user)) { writer.WriteElementString("P_89dg", this._p_89dg_user); }
      if (!string.IsNullOrEmpty(this._p_89dspr_user)) { writer.WriteElementString("P_89dspr", this._p_89dspr_user); }
      if (!string.IsNullOrEmpty(_p_90_user)) { writer.WriteElementString("P_90", _p_90_user); }
      if (!string.IsNullOrEmpty(this._p_90dg_user)) { writer.WriteElementString("P_90dg", this._p_90dg_user); }
      if (!string.IsNullOrEmpty(this._p_90dspr_user)) { writer.WriteElementString("P_90dspr", this._p_90dspr_user); }
      if (!string.IsNullOrEmpty(_p_91_user)) { writer.WriteElementString("P_91", _p_91_user); }
      // P_91 to P_102 have no dg or dspr variants. Each is a single text element.
      if (!string.IsNullOrEmpty(_p_92_user)) { writer.WriteElementString("P_92", _p_92_user); }
      if (!string.IsNullOrEmpty(this._p_93_user)) { writer.WriteElementString("P_93", this._p_93_user); }
      // Fields reached with or without this. behave the same way here: an empty or null value
      // writes nothing.
      if (!string.IsNullOrEmpty(_p_94_user)) { writer.WriteElementString("P_94", _p_94_user); }
      if (!string.IsNullOrEmpty(_p_95_user)) { writer.WriteElementString("P_95", _p_95_user); }
      if (!string.IsNullOrEmpty(_p_96_user)) { writer.WriteElementString("P_96", _p_96_user); }
      if (!string.IsNullOrEmpty(_p_97_user)) { writer.WriteElementString("P_97", _p_97_user); }
      if (!string.IsNullOrEmpty(_p_98_user)) { writer.WriteElementString("P_98", _p_98_user); }
      if (!string.IsNullOrEmpty(_p_99_user)) { writer.WriteElementString("P_99", _p_99_user); }
      if (!string.IsNullOrEmpty(_p_100_user)) { writer.WriteElementString("P_100", _p_100_user); }
      if (!string.IsNullOrEmpty(this._p_101_user)) { writer.WriteElementString("P_101", this._p_101_user); }
      if (!string.IsNullOrEmpty(_p_102_user)) { writer.WriteElementString("P_102", _p_102_user); }
      if (!string.IsNullOrEmpty(this._p_103_user)) { writer.WriteElementString("P_103", this._p_103_user); }
      // These are stored as empty elements, present only when the flag is true.
      if (this._p_103_KopiujDG) { writer.WriteStartElement("P_103_KopiujDG"); writer.WriteEndElement(); }
      if (this._p_103_KopiujDSPR) { writer.WriteStartElement("P_103_KopiujDSPR"); writer.WriteEndElement(); }
      // The P_103dg and P_103dspr texts are written whether or not the matching Kopiuj flag above
      // is set. The flags and the texts are stored independently.
      if (!string.IsNullOrEmpty(this._p_103dg_user)) { writer.WriteElementString("P_103dg", this._p_103dg_user); }
      if (!string.IsNullOrEmpty(this._p_103dspr_user)) { writer.WriteElementString("P_103dspr", this._p_103dspr_user); }
      // P_104 to P_114 each repeat the base, dg and dspr triple, every part checked for emptiness
      // on its own.
      if (!string.IsNullOrEmpty(_p_104_user)) { writer.WriteElementString("P_104", _p_104_user); }
      if (!string.IsNullOrEmpty(this._p_104dg_user)) { writer.WriteElementString("P_104dg", this._p_104dg_user); }
      if (!string.IsNullOrEmpty(this._p_104dspr_user)) { writer.WriteElementString("P_104dspr", this._p_104dspr_user); }
      if (!string.IsNullOrEmpty(_p_105_user)) { writer.WriteElementString("P_105", _p_105_user); }
      if (!string.IsNullOrEmpty(this._p_105dg_user)) { writer.WriteElementString("P_105dg", this._p_105dg_user); }
      if (!string.IsNullOrEmpty(this._p_105dspr_user)) { writer.WriteElementString("P_105dspr", this._p_105dspr_user); }
      if (!string.IsNullOrEmpty(_p_106_user)) { writer.WriteElementString("P_106", _p_106_user); }
      if (!string.IsNullOrEmpty(this._p_106dg_user)) { writer.WriteElementString("P_106dg", this._p_106dg_user); }
      if (!string.IsNullOrEmpty(this._p_106dspr_user)) { writer.WriteElementString("P_106dspr", this._p_106dspr_user); }
      if (!string.IsNullOrEmpty(_p_107_user)) { writer.WriteElementString("P_107", _p_107_user); }
      if (!string.IsNullOrEmpty(this._p_107dg_user)) { writer.WriteElementString("P_107dg", this._p_107dg_user); }
      if (!string.IsNullOrEmpty(this._p_107dspr_user)) { writer.WriteElementString("P_107dspr", this._p_107dspr_user); }
      if (!string.IsNullOrEmpty(_p_108_user)) { writer.WriteElementString("P_108", _p_108_user); }
      if (!string.IsNullOrEmpty(this._p_108dg_user)) { writer.WriteElementString("P_108dg", this._p_108dg_user); }
      if (!string.IsNullOrEmpty(this._p_108dspr_user)) { writer.WriteElementString("P_108dspr", this._p_108dspr_user); }
      if (!string.IsNullOrEmpty(_p_109_user)) { writer.WriteElementString("P_109", _p_109_user); }
      if (!string.IsNullOrEmpty(this._p_109dg_user)) { writer.WriteElementString("P_109dg", this._p_109dg_user); }
      if (!string.IsNullOrEmpty(this._p_109dspr_user)) { writer.WriteElementString("P_109dspr", this._p_109dspr_user); }
      if (!string.IsNullOrEmpty(_p_110_user)) { writer.WriteElementString("P_110", _p_110_user); }
      if (!string.IsNullOrEmpty(this._p_110dg_user)) { writer.WriteElementString("P_110dg", this._p_110dg_user); }
      if (!string.IsNullOrEmpty(this._p_110dspr_user)) { writer.WriteElementString("P_110dspr", this._p_110dspr_user); }
      if (!string.IsNullOrEmpty(_p_111_user)) { writer.WriteElementString("P_111", _p_111_user); }
      if (!string.IsNullOrEmpty(this._p_111dg_user)) { writer.WriteElementString("P_111dg", this._p_111dg_user); }
      if (!string.IsNullOrEmpty(this._p_111dspr_user)) { writer.WriteElementString("P_111dspr", this._p_111dspr_user); }
      if (!string.IsNullOrEmpty(_p_112_user)) { writer.WriteElementString("P_112", _p_112_user); }
      if (!string.IsNullOrEmpty(this._p_112dg_user)) { writer.WriteElementString("P_112dg", this._p_112dg_user); }
      if (!string.IsNullOrEmpty(this._p_112dspr_user)) { writer.WriteElementString("P_112dspr", this._p_112dspr_user); }
      if (!string.IsNullOrEmpty(_p_113_user)) { writer.WriteElementString("P_113", _p_113_user); }
      if (!string.IsNullOrEmpty(this._p_113dg_user)) { writer.WriteElementString("P_113dg", this._p_113dg_user); }
      if (!string.IsNullOrEmpty(this._p_113dspr_user)) { writer.WriteElementString("P_113dspr", this._p_113dspr_user); }
      if (!string.IsNullOrEmpty(_p_114_user)) { writer.WriteElementString("P_114", _p_114_user); }
      if (!string.IsNullOrEmpty(this._p_114dg_user)) { writer.WriteElementString("P_114dg", this._p_114dg_user); }
      if (!string.IsNullOrEmpty(this._p_114dspr_user)) { writer.WriteElementString("P_114dspr", this._p_114dspr_user); }
      // P_115 to P_129 are single text elements again, with no variants.
      if (!string.IsNullOrEmpty(_p_115_user)) { writer.WriteElementString("P_115", _p_115_user); }
      if (!string.IsNullOrEmpty(_p_116_user)) { writer.WriteElementString("P_116", _p_116_user); }
      if (!string.IsNullOrEmpty(_p_117_user)) { writer.WriteElementString("P_117", _p_117_user); }
      // P_118 is written like its neighbours even though it is reached through this.
      if (!string.IsNullOrEmpty(this._p_118_user)) { writer.WriteElementString("P_118", this._p_118_user); }
      if (!string.IsNullOrEmpty(_p_119_user)) { writer.WriteElementString("P_119", _p_119_user); }
      if (!string.IsNullOrEmpty(_p_120_user)) { writer.WriteElementString("P_120", _p_120_user); }
      if (!string.IsNullOrEmpty(_p_121_user)) { writer.WriteElementString("P_121", _p_121_user); }
      if (!string.IsNullOrEmpty(_p_122_user)) { writer.WriteElementString("P_122", _p_122_user); }
      if (!string.IsNullOrEmpty(this._p_123_user)) { writer.WriteElementString("P_123", this._p_123_user); }
      if (!string.IsNullOrEmpty(this._p_124_user)) { writer.WriteElementString("P_124", this._p_124_user); }
      if (!string.IsNullOrEmpty(this._p_125_user)) { writer.WriteElementString("P_125", this._p_125_user); }
      if (!string.IsNullOrEmpty(this._p_126_user)) { writer.WriteElementString("P_126", this._p_126_user); }
      if (!string.IsNullOrEmpty(this._p_127_user)) { writer.WriteElementString("P_127", this._p_127_user); }
      if (!string.IsNullOrEmpty(this._p_128_user)) { writer.WriteElementString("P_128", this._p_128_user); }
      // P_129 closes the run of single elements before the next block of dg and dspr triples.
      if (!string.IsNullOrEmpty(_p_129_user)) { writer.WriteElementString("P_129", _p_129_user); }
      if (!string.IsNullOrEmpty(this._p_130_user)) { writer.WriteElementString("P_130", this._p_130_user); }
      // P_130 to P_136 repeat the base, dg and dspr triple. A blank base does not stop its
      // variants from being written.
      if (!string.IsNullOrEmpty(this._p_130dg_user)) { writer.WriteElementString("P_130dg", this._p_130dg_user); }
      if (!string.IsNullOrEmpty(this._p_130dspr_user)) { writer.WriteElementString("P_130dspr", this._p_130dspr_user); }
      if (!string.IsNullOrEmpty(this._p_131_user)) { writer.WriteElementString("P_131", this._p_131_user); }
      if (!string.IsNullOrEmpty(this._p_131dg_user)) { writer.WriteElementString("P_131dg", this._p_131dg_user); }
      if (!string.IsNullOrEmpty(this._p_131dspr_user)) { writer.WriteElementString("P_131dspr", this._p_131dspr_user); }
      if (!string.IsNullOrEmpty(this._p_132_user)) { writer.WriteElementString("P_132", this._p_132_user); }
      if (!string.IsNullOrEmpty(this._p_132dg_user)) { writer.WriteElementString("P_132dg", this._p_132dg_user); }
      if (!string.IsNullOrEmpty(this._p_132dspr_user)) { writer.WriteElementString("P_132dspr", this._p_132dspr_user); }
      if (!string.IsNullOrEmpty(_p_133_user)) { writer.WriteElementString("P_133", _p_133_user); }
      if (!string.IsNullOrEmpty(this._p_133dg_user)) { writer.WriteElementString("P_133dg", this._p_133dg_user); }
      if (!string.IsNullOrEmpty(this._p_133dspr_user)) { writer.WriteElementString("P_133dspr", this._p_133dspr_user); }
      if (!string.IsNullOrEmpty(this._p_134_user)) { writer.WriteElementString("P_134", this._p_134_user); }
      if (!string.IsNullOrEmpty(this._p_134dg_user)) { writer.WriteElementString("P_134dg", this._p_134dg_user); }
      if (!string.IsNullOrEmpty(this._p_134dspr_user)) { writer.WriteElementString("P_134dspr", this._p_134dspr_user); }
      if (!string.IsNullOrEmpty(this._p_135_user)) { writer.WriteElementString("P_135", this._p_135_user); }
      if (!string.IsNullOrEmpty(this._p_135dg_user)) { writer.WriteElementString("P_135dg", this._p_135dg_user); }
      if (!string.IsNullOrEmpty(this._p_135dspr_user)) { writer.WriteElementString("P_135dspr", this._p_135dspr_user); }
      if (!string.IsNullOrEmpty(this._p_136_user)) { writer.WriteElementString("P_136", this._p_136_user); }
      if (!string.IsNullOrEmpty(this._p_136dg_user)) { writer.WriteElementString("P_136dg", this._p_136dg_user); }
      if (!string.IsNullOrEmpty(this._p_136dspr_user)) { writer.WriteElementString("P_136dspr", this._p_136dspr_user); }
      // P_137 to P_139 are single elements. P_139 and P_140 then also get _Calkowity and
      // _zGroszami companions.
      if (!string.IsNullOrEmpty(_p_137_user)) { writer.WriteElementString("P_137", _p_137_user); }
      if (!string.IsNullOrEmpty(_p_138_user)) { writer.WriteElementString("P_138", _p_138_user); }
      if (!string.IsNullOrEmpty(_p_139_user)) { writer.WriteElementString("P_139", _p_139_user); }
      // The total and the value with grosze are separate fields with their own elements. Neither
      // one is derived from the other at write time.
      if (!string.IsNullOrEmpty(_p_139_Calkowity_user)) { writer.WriteElementString("P_139_Calkowity", _p_139_Calkowity_user); }
      if (!string.IsNullOrEmpty(_p_139_zGroszami_user)) { writer.WriteElementString("P_139_zGroszami", _p_139_zGroszami_user); }
      // P_140 repeats the P_139 pattern: the base, _Calkowity and _zGroszami are three separate
      // texts, each written when non-empty.
      if (!string.IsNullOrEmpty(this._p_140_user)) { writer.WriteElementString("P_140", this._p_140_user); }
      if (!string.IsNullOrEmpty(this._p_140_Calkowity_user)) { writer.WriteElementString("P_140_Calkowity", this._p_140_Calkowity_user); }
      if (!string.IsNullOrEmpty(this._p_140_zGroszami_user)) { writer.WriteElementString("P_140_zGroszami", this._p_140_zGroszami_user); }
      // P_141 to P_171 are single text elements with the _user suffix dropped from the name.
      if (!string.IsNullOrEmpty(_p_141_user)) { writer.WriteElementString("P_141", _p_141_user); }
      if (!string.IsNullOrEmpty(_p_142_user)) { writer.WriteElementString("P_142", _p_142_user); }
      if (!string.IsNullOrEmpty(_p_143_user)) { writer.WriteElementString("P_143", _p_143_user); }
      if (!string.IsNullOrEmpty(_p_144_user)) { writer.WriteElementString("P_144", _p_144_user); }
      // This element keeps the typed text of P_145, while the Doplata attribute above holds the
      // same field formatted as Currency. A reader should choose one source.
      if (!string.IsNullOrEmpty(_p_145_user)) { writer.WriteElementString("P_145", _p_145_user); }
      // The same split applies to P_146 and the Zwrot attribute.
      if (!string.IsNullOrEmpty(_p_146_user)) { writer.WriteElementString("P_146", _p_146_user); }
      if (!string.IsNullOrEmpty(this._p_147_user)) { writer.WriteElementString("P_147", this._p_147_user); }
      if (!string.IsNullOrEmpty(_p_148_user)) { writer.WriteElementString("P_148", _p_148_user); }
      if (!string.IsNullOrEmpty(_p_149_user)) { writer.WriteElementString("P_149", _p_149_user); }
      if (!string.IsNullOrEmpty(_p_150_user)) { writer.WriteElementString("P_150", _p_150_user); }
      if (!string.IsNullOrEmpty(_p_151_user)) { writer.WriteElementString("P_151", _p_151_user); }
      if (!string.IsNullOrEmpty(_p_152_user)) { writer.WriteElementString("P_152", _p_152_user); }
      if (!string.IsNullOrEmpty(_p_153_user)) { writer.WriteElementString("P_153", _p_153_user); }
      if (!string.IsNullOrEmpty(_p_154_user)) { writer.WriteElementString("P_154", _p_154_user); }
      if (!string.IsNullOrEmpty(_p_155_user)) { writer.WriteElementString("P_155", _p_155_user); }
      if (!string.IsNullOrEmpty(_p_156_user)) { writer.WriteElementString("P_156", _p_156_user); }
      if (!string.IsNullOrEmpty(_p_157_user)) { writer.WriteElementString("P_157", _p_157_user); }
      if (!string.IsNullOrEmpty(_p_158_user)) { writer.WriteElementString("P_158", _p_158_user); }
      if (!string.IsNullOrEmpty(_p_159_user)) { writer.WriteElementString("P_159", _p_159_user); }
      if (!string.IsNullOrEmpty(_p_160_user)) { writer.WriteElementString("P_160", _p_160_user); }
      if (!string.IsNullOrEmpty(_p_161_user)) { writer.WriteElementString("P_161", _p_161_user); }
      if (!string.IsNullOrEmpty(_p_162_user)) { writer.WriteElementString("P_162", _p_162_user); }
      if (!string.IsNullOrEmpty(_p_163_user)) { writer.WriteElementString("P_163", _p_163_user); }
      if (!string.IsNullOrEmpty(_p_164_user)) { writer.WriteElementString("P_164", _p_164_user); }
      if (!string.IsNullOrEmpty(_p_165_user)) { writer.WriteElementString("P_165", _p_165_user); }
      if (!string.IsNullOrEmpty(_p_166_user)) { writer.WriteElementString("P_166", _p_166_user); }
      if (!string.IsNullOrEmpty(_p_167_user)) { writer.WriteElementString("P_167", _p_167_user); }
      if (!string.IsNullOrEmpty(_p_168_user)) { writer.WriteElementString("P_168", _p_168_user); }
      if (!string.IsNullOrEmpty(_p_169_user)) { writer.WriteElementString("P_169", _p_169_user); }
      if (!string.IsNullOrEmpty(_p_170_user)) { writer.WriteElementString("P_170", _p_170_user); }
      if (!string.IsNullOrEmpty(_p_171_user)) { writer.WriteElementString("P_171", _p_171_user); }
      // P_172_p and P_174_p are plain strings and keep their _p suffix in the element name. There
      // is no P_173 element, so P_173 appears only in the Kwota_OPP attribute.
      if (!string.IsNullOrEmpty(this._p_172_p)) { writer.WriteElementString("P_172_p", this._p_172_p); }
      if (!string.IsNullOrEmpty(this._p_174_p)) { writer.WriteElementString("P_174_p", this._p_174_p); }
      // The logic is inverted here: the element is written when _p_175_sw is false. Its presence
      // therefore means false and its absence means true, the opposite of the other flags.
      if (!this._p_175_sw) { writer.WriteStartElement("P_175_sw"); writer.WriteEndElement(); }
      // Phone and e-mail are stored as entered. No format check happens at this point.
      if (!string.IsNullOrEmpty(this._p_176)) { writer.WriteElementString("P_176", this._p_176); }
      if (!string.IsNullOrEmpty(this._p_177)) { writer.WriteElementString("P_177", this._p_177); }
      // Only the odd-numbered fields 179 and 181, then 184 and 186 to 188, are written in this
      // run. Other numbers near them produce nothing here.
      if (!string.IsNullOrEmpty(this._p_179_user)) { writer.WriteElementString("P_179", this._p_179_user); }
      if (!string.IsNullOrEmpty(this._p_181_user)) { writer.WriteElementString("P_181", this._p_181_user); }
      if (!string.IsNullOrEmpty(this._p_184_user)) { writer.WriteElementString("P_184", this._p_184_user); }
      if (!string.IsNullOrEmpty(this._p_186_user)) { writer.WriteElementString("P_186", this._p_186_user); }
      if (!string.IsNullOrEmpty(this._p_187_user)) { writer.WriteElementString("P_187", this._p_187_user); }
      if (!string.IsNullOrEmpty(this._p_188_user)) { writer.WriteElementString("P_188", this._p_188_user); }
      // The element is present only when the flag is true, following the usual flag rule.
      if (this._p_190_melsarel) { writer.WriteStartElement("P_190_melsarel"); writer.WriteEndElement(); }
      // P_191_Waluta is written whenever it holds text, regardless of the P_191_WalutaPLN flag
      // that follows.
      if (!string.IsNullOrEmpty(this._p_191_Waluta)) { writer.WriteElementString("P_191_Waluta", this._p_191_Waluta); }
      // The logic is inverted here too: the element appears when _p_191_WalutaPLN is false. Its
      // absence means the flag is true.
      if (!this._p_191_WalutaPLN) { writer.WriteStartElement("P_191_WalutaPLN"); writer.WriteEndElement(); }
      // The IBAN and SWIFT parts are each written when non-empty. They are not checked against
      // FullAccNumber.
      if (!string.IsNullOrEmpty(this._p_192_IBAN)) { writer.WriteElementString("P_192_IBAN", this._p_192_IBAN); }
      if (!string.IsNullOrEmpty(this._p_192_SWIFT)) { writer.WriteElementString("P_192_SWIFT", this._p_192_SWIFT); }
      // P_193 is the last flag and follows the usual rule: the empty element is present only when
      // the field is true.
      if (this._p_193) { writer.WriteStartElement("P_193"); writer.WriteEndElement(); }
      #endregion

      // Attached schedules follow all the field elements and are written in this fixed order: B,
      // ZG, Z, O, DS, WOT, then ORD_ZU and UPO. Only entries whose Exists is true are written, and
      // each one writes its own element inside PIT_36L.
      foreach (APit p in _PIT_B)
        if (p.Exists) p.Serialize(writer);
      // _PIT_ZG, like _PIT_B, is iterated as a sequence of APit. Entries whose Exists is false are
      // skipped, so an empty list writes nothing.
      foreach (APit w in _PIT_ZG)
        if (w.Exists) w.Serialize(writer);
      // A single schedule object is always there and is only checked through Exists. The same
      // applies to O, ORD_ZU and UPO.
      if (_PIT_Z.Exists) _PIT_Z.Serialize(writer);
      // _PIT_O is a single object, checked only through its Exists flag.
      if (_PIT_O.Exists) _PIT_O.Serialize(writer);
      // Without braces, the if statement alone is the body of each foreach, so one schedule is
      // tested and written per pass.
      foreach (APit s in _PIT_DS)
          if (s.Exists) s.Serialize(writer);
      // _PIT_WOT entries are written after DS and before ORD_ZU, in the order the list holds them.
      foreach (APit o in _PIT_WOT)
        if (o.Exists) o.Serialize(writer);
      // ORD_ZU is written before the UPO or the comment that stands in its place, so it always
      // comes next to last among the children when it exists.
      if (_ORD_ZU.Exists) _ORD_ZU.Serialize(writer);
      // When there is no UPO, the form's NameMF is written as an XML comment in that position, so
      // the file always ends with one or the other.
      if (_UPO.Exists) _UPO.Serialize(writer);
      else writer.WriteComment(this.NameMF);
      // Closes PIT_36L. Every attachment above has to close its own elements first, or this call
      // would close the wrong element.
      writer.WriteEndElement(); 
    } // public override void Serialize(XmlWriter writer)
  } // public class PIT_36L : PIT_36L_dummy
} 
