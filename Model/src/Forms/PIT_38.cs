/*
 * Holds one PIT-38 declaration: the raw user text and parsed amount for each numbered field,
 * derived fields, per-field validation, a save format and the signed declaration XML. Input
 * arrives through property setters, GenerateFromWizardForm or Deserialize. The derived getters
 * then chain from fields 20–25 through income, tax and the foreign-tax credit to the payment due
 * in 51 or the overpayment in 52, adding sums from the PIT/ZG attachments. Each derived result
 * stays in _internalCache until ClearCache runs, so ClearCache must follow every input change.
 * GenerateXmlMf assembles the header, taxpayer, positions and attachments into a Deklaracja and
 * signs it, throwing ArgumentException at the first missing obligatory value.
 */
using System;
using System.Xml;
using Common;
using Common.Helpers;
using Common.Navigation;
using System.Text.RegularExpressions;
using Common.Forms;
using System.Collections.Generic;
using System.Linq;
using Model.FormsXsd.SharedV12;
using Common.Geography;
using Model.FormsXsd.PIT38;

namespace Model.Forms;
/// <summary>
/// Most properties here override PIT_38_dummy. Each numbered property P_n has a backing field _p_n,
/// and many also have a descriptive alias such as MelsarelImie, Doplata or CELOPP that forwards to
/// it. The same value can therefore be read or written under two names, and a change through either
/// is the same change.
/// </summary>
public class PIT_38
    : PIT_38_dummy
{
    /// <summary>
    /// One serializer, built for the Deklaracja type, is shared by every instance. It supplies both
    /// the XSL URI and the signing in GenerateXmlMf.
    /// </summary>
    private static readonly SignSerializer _signSerializer =
        new(typeof(Deklaracja));

    /// <summary>
    /// Files whose parent version is at or below this value get the currency flag adjusted in
    /// DeserializeFinalize.
    /// </summary>
    private static readonly Version TKodWalutyChangeVersion = new("2.12.4.0");

    /// <summary>
    /// Holds derived field values under fixed integer keys from 0 to 33. Each key belongs to
    /// exactly one getter, so a new cached getter needs an unused key. Reusing a key would make two
    /// fields return each other's value. After an input changes, ClearCache must run, or derived
    /// fields keep their old results.
    /// </summary>
    private InternalCache34 _internalCache;
    /// <summary>
    /// Keep this in step with TNaglowekWariantFormularza.Item18 in NaglowekGenerate, which writes
    /// the header variant independently of this field.
    /// </summary>
    public readonly byte PIT38_WariantFormularza = 18;

    /// <summary>
    /// The owning form. Clicked passes _form.parent to APitClicked, and DeserializeFinalize reads
    /// _form.parent.Version. Every PIT_ZG, ORD_ZU, UPO and UPOerror that Deserialize creates also
    /// receives it. The constructor sets it, so it is in place before Deserialize can run.
    /// </summary>
    public Form _form;

    /// <summary>
    /// The PESEL or NIP choice. It decides which of the two identifiers P_1 returns.
    /// </summary>
    internal MelsarelCheck _p_1_s;
    /// <summary>
    /// The tax year, reached through the Rok alias. The constructor fills it from its year
    /// argument. NaglowekGenerate writes its Year into the header, and _field_p_38_Help subtracts
    /// one from it to name the previous year.
    /// </summary>
    internal NullableDateTime _p_4;
    internal string _p_5;
    /// <summary>
    /// The declaration purpose. Serialize writes it as an attribute and always as the P_6 element.
    /// Deserialize parses it with CelZlozenia.Zlozenie as the fallback value.
    /// </summary>
    internal CelZlozenia _p_6;
    /// <summary>
    /// The correction kind. Serialize leaves out the P_7 element when this is RodzajKorekty.None,
    /// and Deserialize uses None as its parse fallback, so an unset value comes back unset after a
    /// save and load.
    /// </summary>
    internal RodzajKorekty _p_7;
    internal NullableDateTime _p_10;

    /// <summary>
    /// From here, amounts come in pairs. _p_n_user keeps the text exactly as typed, and _p_n holds
    /// the NullableDecimal parsed from it. Serialize saves only the _user text, while Deserialize
    /// and GenerateFromWizardForm fill both halves. The first check of each amount validator
    /// compares the two, which tells unparsable text apart from an empty field.
    /// </summary>
    internal string _p_20_user;
    internal NullableDecimal _p_20;
    internal string _p_21_user;
    internal NullableDecimal _p_21;
    /// <summary>
    /// The part of income 22 taken from PIT-8C statements. GenerateFromWizardForm fills it from
    /// statement field P_37, and the P_22 getter adds the PIT/ZG income to it. It cannot hold the
    /// total itself.
    /// </summary>
    internal string _p_22_zPIT8C_user;
    internal NullableDecimal _p_22_zPIT8C;
    internal string _p_23_zPIT8C_user;
    internal NullableDecimal _p_23_zPIT8C;
    /// <summary>
    /// Exempt income (24) and its costs (25) are plain inputs. P_26 subtracts 24 from the income
    /// sum and P_27 subtracts 25 from the cost sum. Generation writes the two as an obligatory pair
    /// once either has a value.
    /// </summary>
    internal string _p_24_user;
    internal NullableDecimal _p_24;
    internal string _p_25_user;
    internal NullableDecimal _p_25;
    internal string _p_26_user;
    internal NullableDecimal _p_26;
    internal string _p_27_user;
    internal NullableDecimal _p_27;
    /// <summary>
    /// _p_28 and _p_29 hold only what the user typed. While both are empty, the getters derive
    /// income or loss from fields 26 and 27, so typing into one of them replaces the formula for
    /// that field.
    /// </summary>
    internal string _p_28_user;
    internal NullableDecimal _p_28;
    internal string _p_29_user;
    internal NullableDecimal _p_29;
    /// <summary>
    /// The loss deduction (30) is a plain input. P_31 subtracts it from income 28, and
    /// P_30_Validate reports it when it is negative or larger than 28.
    /// </summary>
    internal string _p_30_user;
    internal NullableDecimal _p_30;
    internal string _p_31_user;
    internal NullableDecimal _p_31;
    internal string _p_32_user;
    /// <summary>
    /// The tax rate starts at 19.00 so the tax in P_33 can be derived before the user types a rate.
    /// P_32_Validate accepts values above 0 and up to 100. The XSD conversion caps the rate at 19.
    /// </summary>
    internal NullableDecimal _p_32 = new(FieldType.Percent, 19.00m);
    internal string _p_33_user;
    internal NullableDecimal _p_33;
    internal string _p_34_user;
    internal NullableDecimal _p_34;
    internal string _p_35_user;
    internal NullableDecimal _p_35;
    /// <summary>
    /// Chooses whose PIT-8C statements GenerateFromWizardForm sums. It must be Melsarel or Malzonek
    /// at that point, because those are the only two keys in the dictionary the method indexes.
    /// Name and NameMF also format it.
    /// </summary>
    internal Rodzaj _p_rodzaj;
    /// <summary>
    /// Crypto income and costs typed for Poland. P_36 and P_37 add the PIT/ZG sums to them. Those
    /// totals have no setter, so these parts are the only place a user enters crypto amounts on
    /// this form.
    /// </summary>
    internal string _p_36_zPL_user;
    internal NullableDecimal _p_36_zPL;
    internal string _p_37_zPL_user;
    internal NullableDecimal _p_37_zPL;
    /// <summary>
    /// The extra crypto costs in 38 are a plain input whose help text points at the previous
    /// return. P_39 and P_40 add them to the current costs in 37 before comparing the result with
    /// income 36.
    /// </summary>
    internal string _p_38_user;
    internal NullableDecimal _p_38;
    internal string _p_39_user;
    internal NullableDecimal _p_39;
    internal string _p_40_user;
    internal NullableDecimal _p_40;
    internal string _p_41_user;
    internal NullableDecimal _p_41;
    internal string _p_42_user;
    /// <summary>
    /// The crypto tax rate also defaults to 19.00. P_42_Validate only requires it to be at least 0.
    /// </summary>
    internal NullableDecimal _p_42 = new(FieldType.Percent, 19.00m);
    internal string _p_43_user;
    internal NullableDecimal _p_43;
    internal string _p_44_user;
    internal NullableDecimal _p_44;
    internal string _p_45_user;
    internal NullableDecimal _p_45;
    /// <summary>
    /// Field 46 has three stored parts: the typed total and two components. Deserialize parses the
    /// _Calkowity part as Integer and the _zGroszami part as Currency. P_49_CzyZGroszami looks only
    /// at the _zGroszami parts of 46 and 47.
    /// </summary>
    internal string _p_46_user;
    internal NullableDecimal _p_46;
    internal string _p_46_Calkowity_user;
    internal NullableDecimal _p_46_Calkowity;
    internal string _p_46_zGroszami_user;
    internal NullableDecimal _p_46_zGroszami;
    internal string _p_47_user;
    internal NullableDecimal _p_47;
    internal string _p_47_Calkowity_user;
    internal NullableDecimal _p_47_Calkowity;
    internal string _p_47_zGroszami_user;
    internal NullableDecimal _p_47_zGroszami;
    internal string _p_48_user;
    internal NullableDecimal _p_48;
    internal string _p_49_user;
    internal NullableDecimal _p_49;
    /// <summary>
    /// Field 50 is subtracted in both P_51 and P_52. Deserialize parses it as Integer, unlike
    /// fields 48 and 51 next to it.
    /// </summary>
    internal string _p_50_user;
    internal NullableDecimal _p_50;
    internal string _p_51_user;
    internal NullableDecimal _p_51;
    internal string _p_52_user;
    internal NullableDecimal _p_52;
    internal string _p_53_user;
    internal NullableDecimal _p_53;
    /// <summary>
    /// Fields 53 to 64 are plain Integer inputs. No getter in this class derives anything from
    /// them. Generation writes the group only when at least one of them has a value.
    /// </summary>
    internal string _p_54_user;
    internal NullableDecimal _p_54;
    internal string _p_55_user;
    internal NullableDecimal _p_55;
    internal string _p_56_user;
    internal NullableDecimal _p_56;
    internal string _p_57_user;
    internal NullableDecimal _p_57;
    internal string _p_58_user;
    internal NullableDecimal _p_58;
    internal string _p_59_user;
    internal NullableDecimal _p_59;
    internal string _p_60_user;
    internal NullableDecimal _p_60;
    internal string _p_61_user;
    internal NullableDecimal _p_61;
    internal string _p_62_user;
    internal NullableDecimal _p_62;
    internal string _p_63_user;
    internal NullableDecimal _p_63;
    internal string _p_64_user;
    internal NullableDecimal _p_64;
    /// <summary>
    /// Field 65 is a plain amount. No getter here reads it, and generation writes it as an optional
    /// position.
    /// </summary>
    internal string _p_65_user;
    internal NullableDecimal _p_65;

    /// <summary>
    /// Text fields start as empty strings rather than null, so Serialize can write them as
    /// attributes and test them with IsNullOrEmpty.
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
    /// The taxpayer's-own-account flag, also exposed as PayerAccount. AccountOwner returns null
    /// while it is false, and P_74, P_75_1 and P_75_2 all pass it as the IIF condition. Serialize
    /// writes it as an empty element only when it is true.
    /// </summary>
    internal bool _p_73_melsarel;
    /// <summary>
    /// The checkbox for field 76. It is saved as an empty P_76 element only when true, and it is
    /// passed to Set_TWybor1 on every generation, outside any group condition.
    /// </summary>
    internal bool _p_76;

    /// <summary>
    /// The FieldDisplay objects are static, so one set of display metadata serves every instance.
    /// The validators read MaxLength from them, which means changing a limit here changes
    /// validation for all forms at once.
    /// </summary>
    internal static FieldDisplay _field_p_1;
    internal static FieldDisplay _field_p_1_s_NIP;
    internal static FieldDisplay _field_p_1_s_Pesel;
    internal static FieldDisplay _field_p_2;
    internal static FieldDisplay _field_p_3;
    internal static FieldDisplay _field_p_4;
    internal static FieldDisplay _field_p_5;
    internal static FieldDisplay _field_p_6_Korekta;
    internal static FieldDisplay _field_p_6_Zlozenie;
    internal static FieldDisplay _field_p_7_Normalna;
    internal static FieldDisplay _field_p_7_UnikanieOpodatkowania;
    internal static FieldDisplay _field_p_8;
    internal static FieldDisplay _field_p_9;
    internal static FieldDisplay _field_p_10;
    internal static FieldDisplay _field_p_11;
    internal static FieldDisplay _field_p_12;
    internal static FieldDisplay _field_p_13;
    internal static FieldDisplay _field_p_14;
    internal static FieldDisplay _field_p_15;
    internal static FieldDisplay _field_p_16;
    internal static FieldDisplay _field_p_17;
    internal static FieldDisplay _field_p_18;
    internal static FieldDisplay _field_p_19;
    internal static FieldDisplay _field_p_19_poczta;
    internal static FieldDisplay _field_p_20;
    internal static FieldDisplay _field_p_21;
    internal static FieldDisplay _field_p_22;
    internal static FieldDisplay _field_p_22_zPIT8C;
    internal static FieldDisplay _field_p_23;
    internal static FieldDisplay _field_p_23_zPIT8C;
    internal static FieldDisplay _field_p_24;
    internal static FieldDisplay _field_p_25;
    internal static FieldDisplay _field_p_26;
    internal static FieldDisplay _field_p_27;
    internal static FieldDisplay _field_p_28;
    internal static FieldDisplay _field_p_29;
    internal static FieldDisplay _field_p_30;
    internal static FieldDisplay _field_p_31;
    internal static FieldDisplay _field_p_32;
    internal static FieldDisplay _field_p_33;
    internal static FieldDisplay _field_p_34;
    internal static FieldDisplay _field_p_35;
    internal static FieldDisplay _field_p_36;
    internal static FieldDisplay _field_p_37;
    internal static FieldDisplay _field_p_38;
    internal static FieldDisplay _field_p_39;
    internal static FieldDisplay _field_p_40;
    internal static FieldDisplay _field_p_41;
    internal static FieldDisplay _field_p_42;
    internal static FieldDisplay _field_p_43;
    internal static FieldDisplay _field_p_44;
    internal static FieldDisplay _field_p_45;
    internal static FieldDisplay _field_p_46;
    internal static FieldDisplay _field_p_47;
    internal static FieldDisplay _field_p_48;
    internal static FieldDisplay _field_p_49;
    internal static FieldDisplay _field_p_50;
    internal static FieldDisplay _field_p_51;
    internal static FieldDisplay _field_p_52;
    internal static FieldDisplay _field_p_53;
    internal static FieldDisplay _field_p_54;
    internal static FieldDisplay _field_p_55;
    internal static FieldDisplay _field_p_56;
    internal static FieldDisplay _field_p_57;
    internal static FieldDisplay _field_p_58;
    internal static FieldDisplay _field_p_59;
    internal static FieldDisplay _field_p_60;
    internal static FieldDisplay _field_p_61;
    internal static FieldDisplay _field_p_62;
    internal static FieldDisplay _field_p_63;
    internal static FieldDisplay _field_p_64;
    internal static FieldDisplay _field_p_65;
    internal static FieldDisplay _field_p_66;
    internal static FieldDisplay _field_p_66_p;
    internal static FieldDisplay _field_p_67;
    internal static FieldDisplay _field_p_68;
    internal static FieldDisplay _field_p_68_p;
    internal static FieldDisplay _field_p_69;
    internal static FieldDisplay _field_p_70;
    internal static FieldDisplay _field_p_71;
    internal static FieldDisplay _field_p_72;
    internal static FieldDisplay _field_p_73;
    internal static FieldDisplay _field_p_73A;
    internal static FieldDisplay _field_p_74;
    internal static FieldDisplay _field_p_74_Waluta;
    internal static FieldDisplay _field_p_75_1;
    internal static FieldDisplay _field_p_75_2;
    internal static FieldDisplay _field_p_75_SWIFT;
    internal static FieldDisplay _field_p_76;

    /// <summary>
    /// The raw KRS number as entered. P_66 exposes it only while P_67 has a value. NumerKRS reads
    /// and writes this raw value directly, and Serialize saves it under P_66_p.
    /// </summary>
    internal string _p_66_p = string.Empty;
    /// <summary>
    /// The raw OPP purpose. P_68 returns it, sometimes with a prefix, only while P_67 has a value.
    /// CELOPP reads and writes it without either condition.
    /// </summary>
    internal string _p_68_p = string.Empty;
    /// <summary>
    /// The OPP consent defaults to true. Only a false value is saved, as an empty P_69_sw element,
    /// and Deserialize turns that element back into false.
    /// </summary>
    internal bool _p_69_sw = true;
    internal string _p_70 = string.Empty;
    internal string _p_71 = string.Empty;
    /// <summary>
    /// With no saved P_74_Waluta the currency is PLN. With no P_74_WalutaPLN element the PLN flag
    /// stays true.
    /// </summary>
    internal string _p_74_Waluta = "PLN";
    internal bool _p_74_WalutaPLN = true;
    /// <summary>
    /// Holds the IBAN in the form IbanHelper.Normalize returns. The P_75_IBAN getter formats it
    /// with IbanHelper.ToString, while Serialize writes this stored form rather than the formatted
    /// one.
    /// </summary>
    internal string _p_75_IBAN = string.Empty;
    /// <summary>
    /// The SWIFT code as typed, with no normalization. P_75_2 exposes it only while the account
    /// flag is set.
    /// </summary>
    internal string _p_75_SWIFT = string.Empty;

    /// <summary>
    /// Builds every field's display metadata: position, alignment, tag name, length limit and help
    /// text. This happens once per process, because the fields are static and shared by all
    /// instances.
    /// </summary>
    static PIT_38()
    {
        // Field 1 displays whichever identifier P_1 selects. Its MaxLength of 100 is the limit
        // P_1_Validate checks before anything else.
        _field_p_1 = new FieldDisplay("1", FieldType.GenericText).Position(29, 51, 305, 21).Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Center).SetSubWizardField(true).SetMaxLength(100);
        // The two radio entries share the tag MelsarelCheck. Their names end in NIP and Pesel, the
        // MelsarelCheck values that P_1_s holds.
        _field_p_1_s_NIP = new FieldDisplay("1_s:NIP", FieldType.Radio).Position(43, 42, 115, 10).SetTagName("MelsarelCheck");
        _field_p_1_s_Pesel = new FieldDisplay("1_s:Pesel", FieldType.Radio).Position(162, 42, 55, 10).SetTagName("MelsarelCheck");
        // Fields 2 and 3 are read-only because P_2 and P_3 have only getters. Both take their
        // values from the UPO receipt object.
        _field_p_2 = new FieldDisplay("2", FieldType.GenericText).Position(335, 40, 218, 31).Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Center).SetReadOnly(true).SetTagName("Refid").SetMaxLength(100);
        _field_p_3 = new FieldDisplay("3", FieldType.Integer).Position(554, 40, 218, 31).Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Center).SetReadOnly(true);
        // The year uses the Date_yyyy format, the same format that Serialize and Deserialize use
        // for P_4. ApplyXsdConstraints adds its lower bound after all fields exist.
        _field_p_4 = new FieldDisplay("4", FieldType.Date_yyyy).Position(372, 164, 123, 31).Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Center).SetSubWizardField(true).SetTagName("Rok");
        // The tax office is picked from a select list and stored as text in P_5. NaglowekGenerate
        // converts that text with Set_TKodUS.
        _field_p_5 = new FieldDisplay("5", FieldType.SelectUrządSkarbowy).Position(29, 375, 742, 33).Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Left).SetSubWizardField(true).SetTagName("MelsarelUrzadSkarbowy");
        // The radio entries for 6 and 7 carry the tags CelZlozenia and RodzajKorekty, the same
        // names as the alias properties over P_6 and P_7.
        _field_p_6_Korekta = new FieldDisplay("6:Korekta", FieldType.Radio).Position(209, 439, 11, 11).SetSubWizardField(true).SetTagName("CelZlozenia");
        _field_p_6_Zlozenie = new FieldDisplay("6:Zlozenie", FieldType.Radio).Position(100, 439, 11, 11).SetSubWizardField(true).SetTagName("CelZlozenia");
        _field_p_7_Normalna = new FieldDisplay("7:Normalna", FieldType.Radio).Position(388, 423, 11, 11).SetSubWizardField(true).SetTagName("RodzajKorekty");
        _field_p_7_UnikanieOpodatkowania = new FieldDisplay("7:UnikanieOpodatkowania", FieldType.Radio).Position(388, 442, 11, 11).SetSubWizardField(true).SetTagName("RodzajKorekty");
        // The personal-data fields from here carry tags equal to their alias property names,
        // starting with MelsarelNazwisko for P_8. Most of them also carry length limits.
        _field_p_8 = new FieldDisplay("8", FieldType.GenericText).Position(29, 492, 342, 33).Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Left).SetSubWizardField(true).SetTagName("MelsarelNazwisko").SetMaxLength(50);
        _field_p_9 = new FieldDisplay("9", FieldType.GenericText).Position(373, 492, 189, 33).Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Left).SetSubWizardField(true).SetTagName("MelsarelImie").SetMaxLength(50);
        // The birth date uses Date_dd_mm_yyyy. Serialize writes P_10 in this format and
        // Deserialize parses it the same way.
        _field_p_10 = new FieldDisplay("10", FieldType.Date_dd_mm_yyyy).Position(563, 492, 208, 33).Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Center).SetSubWizardField(true).SetTagName("MelsarelDataUrodzenia");
        // The country chosen here is MelsarelKraj. PodmiotGenerate passes it with the countries
        // list to choose between the Polish and the foreign address variant.
        _field_p_11 = new FieldDisplay("11", FieldType.SelectKraj).Position(29, 526, 220, 33).Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Left).SetSubWizardField(true).SetTagName("MelsarelKraj").SetMaxLength(100);
        _field_p_12 = new FieldDisplay("12", FieldType.GenericText).Position(251, 526, 225, 33).Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Left).SetSubWizardField(true).SetTagName("MelsarelWojewodztwo").SetMaxLength(100);
        _field_p_13 = new FieldDisplay("13", FieldType.GenericText).Position(477, 526, 294, 33).Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Left).SetSubWizardField(true).SetTagName("MelsarelPowiat").SetMaxLength(50);
        _field_p_14 = new FieldDisplay("14", FieldType.GenericText).Position(29, 561, 255, 33).Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Left).SetSubWizardField(true).SetTagName("MelsarelGmina").SetMaxLength(50);
        _field_p_15 = new FieldDisplay("15", FieldType.GenericText).Position(286, 561, 276, 33).Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Left).SetSubWizardField(true).SetTagName("MelsarelUlica").SetMaxLength(50);
        _field_p_16 = new FieldDisplay("16", FieldType.GenericText).Position(563, 561, 103, 33).Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Left).SetSubWizardField(true).SetTagName("MelsarelNrDomu").SetMaxLength(100);
        _field_p_17 = new FieldDisplay("17", FieldType.GenericText).Position(668, 561, 104, 33).Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Left).SetSubWizardField(true).SetTagName("MelsarelNrLokalu").SetMaxLength(100);
        _field_p_18 = new FieldDisplay("18", FieldType.GenericText).Position(29, 595, 533, 33).Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Left).SetSubWizardField(true).SetTagName("MelsarelMiejscowosc").SetMaxLength(50);
        _field_p_19 = new FieldDisplay("19", FieldType.GenericText).Position(563, 595, 208, 33).Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Left).SetSubWizardField(true).SetTagName("MelsarelKodPocztowy").SetMaxLength(15);
        // The post-office field has no Position, so it is not drawn on the printed page. It still
        // carries a tag and a length limit.
        _field_p_19_poczta = new FieldDisplay("19_poczta", FieldType.GenericText).SetSubWizardField(true).SetTagName("MelsarelPoczta").SetMaxLength(50);
        // Fields 20 to 25 are Currency inputs with help text. Only 22 and 23 are sub-wizard
        // fields, even though P_22 and P_23 have no setters. The typed parts of those two live in
        // the zPIT8C fields.
        _field_p_20 = new FieldDisplay("20", FieldType.Currency).Position(182, 719, 146, 33).Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right).SetHelp("Z reguły kwota ta wpisana jest do PIT-8C poz. 35. Jeżeli posiadasz więcej niż jeden PIT-8C wpisz ich sumę.");
        _field_p_21 = new FieldDisplay("21", FieldType.Currency).Position(330, 719, 146, 33).Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right).SetHelp("Z reguły kwota kosztów wpisana jest do PIT-8C poz. 36 oraz innych kosztów związanych z przychodami wymienionymi w PIT-8C poz. 35. Jeżeli posiadasz więcej niż jeden PIT-8C wpisz ich sumę.");
        _field_p_22 = new FieldDisplay("22", FieldType.Currency).Position(182, 753, 146, 33).Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right).SetSubWizardField(true).SetHelp("Z reguły kwota ta wpisana jest do PIT-8C poz. 37. Jeżeli posiadasz więcej niż jeden PIT-8C wpisz ich sumę. Należy doliczyć tutaj również przychody uzyskane za granicą.");
        // This constructor overload takes only the help text, with no field number or type.
        _field_p_22_zPIT8C = new FieldDisplay("Z reguły kwota ta wpisana jest do PIT-8C poz. 37. Jeżeli posiadasz więcej niż jeden PIT-8C wpisz ich sumę.");
        _field_p_23 = new FieldDisplay("23", FieldType.Currency).Position(330, 753, 146, 33).Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right).SetSubWizardField(true).SetHelp("Należy tutaj wpisać koszty uzyskania przychodów dotyczących przychodów z części E formularza PIT-8C oraz uzyskanych za granicą");
        // The PIT-8C-only part of 23 gets help text and nothing more. Its value is typed into
        // P_23_zPIT8C and added to the PIT/ZG costs in P_23.
        _field_p_23_zPIT8C = new FieldDisplay("Należy tutaj wpisać koszty uzyskania przychodów dotyczących przychodów z części E formularza PIT-8C");
        // The help for field 24 lists the conditions for exempt income. The amount itself is
        // subtracted from the income sum in P_26.
        _field_p_24 = new FieldDisplay("24", FieldType.Currency).Position(182, 787, 146, 42).Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right).SetHelp("Przychód z odpłatnego zbycia akcji (art. 21 ust 1 pkt 105a ustawy) może być zwolniony z podatku, jeśli spełnione są łącznie dane warunki:\r\n• Akcje zostały objęte lub nabyte po 31.12.2021 r. w wyniku pierwszej oferty publicznej (IPO).\r\n• Sprzedaż nastąpiła po 3 latach od dopuszczenia akcji do obrotu na rynku regulowanym lub wprowadzenia do alternatywnego systemu obrotu.\r\n• Melsarel lub jego spadkodawca nie byli podmiotami powiązanymi ze spółką w okresie 2 lat przed objęciem lub nabyciem tych akcji.");
        _field_p_25 = new FieldDisplay("25", FieldType.Currency).Position(330, 787, 146, 42).Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right);
        // Green marks exactly the fields whose getters derive a value unless the user typed one:
        // 26–29, 31, 33–35, 39–41, 43–45, 49, 51 and 52. Fields 46 and 47 derive the same way but
        // are sub-wizard fields instead. Field 26 is tagged MelsarelPrzychod, the alias that reads
        // P_26.
        _field_p_26 = new FieldDisplay("26", FieldType.Currency).Position(182, 831, 146, 33).Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right).SetGreenField(true).SetTagName("MelsarelPrzychod");
        _field_p_27 = new FieldDisplay("27", FieldType.Currency).Position(330, 831, 146, 33).Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right).SetGreenField(true);
        _field_p_28 = new FieldDisplay("28", FieldType.Currency).Position(477, 831, 146, 33).Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right).SetGreenField(true);
        _field_p_29 = new FieldDisplay("29", FieldType.Currency).Position(625, 831, 146, 33).Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right).SetGreenField(true);
        // Between 26 and 35, fields 30 and 32 are the only plain inputs. Every other field in that
        // range has a derived getter.
        _field_p_30 = new FieldDisplay("30", FieldType.Currency).Position(620, 897, 151, 33).Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right);
        // Fields 31, 35, 41 and 45 are Integer displays. Their getters build NullableDecimal with
        // FieldType.Integer, and generation converts them with Set_TKwotaCNieujemna rather than
        // Set_TKwota2Nieujemna.
        _field_p_31 = new FieldDisplay("31", FieldType.Integer).Position(620, 932, 151, 33).Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right).SetGreenField(true);
        // The rate field is Percent. Its help text gives the standard rate, which matches the
        // 19.00 default in _p_32.
        _field_p_32 = new FieldDisplay("32", FieldType.Percent).Position(162, 966, 132, 33).Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right).SetHelp("Stawka podatku wynosi 19%. Jeżeli ma zastosowanie umowa o unikaniu podwójnego opodatkowania, należy podać stawkę podatku wynikającą z tej umowy.");
        _field_p_33 = new FieldDisplay("33", FieldType.Currency).Position(620, 966, 151, 33).Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right).SetGreenField(true);
        _field_p_34 = new FieldDisplay("34", FieldType.Currency).Position(620, 1000, 151, 33).Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right).SetGreenField(true);
        _field_p_35 = new FieldDisplay("35", FieldType.Integer).Position(620, 1035, 151, 33).Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right).SetGreenField(true);
        // Field 36 is tagged MelsarelPrzychodAlt, the alias over P_36. P_67 reads that alias,
        // together with MelsarelPrzychod, to decide whether to add 0 or an empty value.
        _field_p_36 = new FieldDisplay("36", FieldType.Currency).Position(153, 162, 122, 31).Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right).SetSubWizardField(true).SetTagName("MelsarelPrzychodAlt").SetHelp("Przychody uzyskane ze zbycia walut wirtualnych t.j Bitcoin, Litecoin,Ethereum itp. Jeżeli posiadasz kilka przychodów z obrotu różnymi walutami wirtualnymi, zsumuj je i wpisz w pole");
        _field_p_37 = new FieldDisplay("37", FieldType.Currency).Position(277, 162, 123, 31).Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right).SetSubWizardField(true).SetHelp("Koszt poniesiony w wyniku nabycia kryptowalut. Jeżeli posiadasz kilka kosztów związanych z krypto walutami, wpisz ich sumę.");
        // Field 38 gets no help text here. Its text needs the instance's P_4, which this static
        // constructor cannot read, and _field_p_38_Help builds it.
        _field_p_38 = new FieldDisplay("38", FieldType.Currency).Position(401, 162, 123, 31).Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right);
        _field_p_39 = new FieldDisplay("39", FieldType.Currency).Position(525, 162, 123, 31).Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right).SetGreenField(true);
        _field_p_40 = new FieldDisplay("40", FieldType.Currency).Position(648, 162, 123, 31).Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right).SetGreenField(true);
        _field_p_41 = new FieldDisplay("41", FieldType.Integer).Position(620, 227, 151, 33).Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right).SetGreenField(true);
        _field_p_42 = new FieldDisplay("42", FieldType.Percent).Position(162, 261, 132, 33).Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right).SetHelp("Podatek od dochodów ze zbycia krypto walut wynosi 19 % uzyskanego dochodu. Jeżeli ma zastosowanie umowa o unikaniu podwójnego opodatkowania, należy podać stawkę podatku wynikającą z tej umowy");
        _field_p_43 = new FieldDisplay("43", FieldType.Currency).Position(620, 261, 151, 33).Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right).SetGreenField(true);
        _field_p_44 = new FieldDisplay("44", FieldType.Currency).Position(620, 295, 151, 33).Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right).SetGreenField(true).SetHelp("W przypadku gdy melsarel osiągał dochody ze zbycia walut wirtualnych na terytorium Polski oraz poza jej granicami, dochody te łączy się i od podatku obliczonego od łącznej sumy dochodów odlicza się kwotę, która powinna być równa podatkowi dochodowemu zapłaconemu za granicą. Pamiętaj, że to odliczenie nie może przewyższyć części podatku obliczonego przed wykonaniem odliczenia, który przypada proporcjonalnie na dochód uzyskany poza granicami Polski oraz musi być przeliczony na polskie złote!");
        _field_p_45 = new FieldDisplay("45", FieldType.Integer).Position(620, 329, 151, 33).Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right).SetGreenField(true);
        // Fields 46 and 47 are sub-wizard fields. Their getters add a whole part and a grosze part
        // unless a total was typed directly.
        _field_p_46 = new FieldDisplay("46", FieldType.Currency).Position(620, 398, 151, 33).Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right).SetSubWizardField(true);
        _field_p_47 = new FieldDisplay("47", FieldType.Currency).Position(620, 432, 151, 33).Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right).SetSubWizardField(true);
        // Field 48 is a plain input. P_48_Validate reports it when it exceeds field 47.
        _field_p_48 = new FieldDisplay("48", FieldType.Currency).Position(620, 466, 151, 33).Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right);
        _field_p_49 = new FieldDisplay("49", FieldType.Currency).Position(620, 501, 151, 33).Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right).SetGreenField(true);
        // Field 50 is an Integer input, subtracted in both 51 and 52.
        _field_p_50 = new FieldDisplay("50", FieldType.Integer).Position(620, 535, 151, 33).Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right);
        // Fields 51 and 52 are tagged Doplata and Zwrot, matching the aliases and the Serialize
        // attributes of the same names.
        _field_p_51 = new FieldDisplay("51", FieldType.Currency).Position(620, 569, 151, 31).Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right).SetGreenField(true).SetTagName("Doplata");
        _field_p_52 = new FieldDisplay("52", FieldType.Currency).Position(620, 601, 151, 31).Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right).SetGreenField(true).SetTagName("Zwrot");
        // Fields 53 to 64 form a grid of Integer inputs with no tags or help. No getter here
        // derives them.
        _field_p_53 = new FieldDisplay("53", FieldType.Integer).Position(154, 695, 102, 33).Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right);
        _field_p_54 = new FieldDisplay("54", FieldType.Integer).Position(257, 695, 102, 33).Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right);
        _field_p_55 = new FieldDisplay("55", FieldType.Integer).Position(360, 695, 102, 33).Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right);
        _field_p_56 = new FieldDisplay("56", FieldType.Integer).Position(463, 695, 102, 33).Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right);
        _field_p_57 = new FieldDisplay("57", FieldType.Integer).Position(566, 695, 102, 33).Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right);
        _field_p_58 = new FieldDisplay("58", FieldType.Integer).Position(669, 695, 102, 33).Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right);
        _field_p_59 = new FieldDisplay("59", FieldType.Integer).Position(154, 742, 102, 33).Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right);
        _field_p_60 = new FieldDisplay("60", FieldType.Integer).Position(257, 742, 102, 33).Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right);
        _field_p_61 = new FieldDisplay("61", FieldType.Integer).Position(360, 742, 102, 33).Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right);
        _field_p_62 = new FieldDisplay("62", FieldType.Integer).Position(463, 742, 102, 33).Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right);
        _field_p_63 = new FieldDisplay("63", FieldType.Integer).Position(566, 742, 102, 33).Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right);
        _field_p_64 = new FieldDisplay("64", FieldType.Integer).Position(669, 742, 102, 33).Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right);
        _field_p_65 = new FieldDisplay("65", FieldType.Currency).Position(620, 777, 151, 34).Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right);
        // Field 66 displays the derived P_66, which is empty without an OPP amount. The raw entry
        // uses _field_p_66_p, which has no position.
        _field_p_66 = new FieldDisplay("66", FieldType.GenericText).Position(29, 862, 275, 33).Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Left).SetSubWizardField(true);
        // The raw KRS entry. The printed value is P_66, which is empty unless the OPP amount P_67
        // has a value.
        _field_p_66_p = new FieldDisplay("66_p", FieldType.GenericText).SetTagName("NumerKRS").SetMaxLength(50);
        // Field 67 is a sub-wizard field, but P_67 has no setter. Its help text describes the 1.5%
        // share that the getter computes.
        _field_p_67 = new FieldDisplay("67", FieldType.Currency).Position(620, 862, 151, 33).Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right).SetSubWizardField(true).SetTagName("Kwota_OPP").SetHelp("Kwota przekazana na rzecz Organizacji Pożytku Publicznego. Przekazanie 1,5% podatku nie wiąże się z żadnymi kosztami. To Urząd Skarbowy przekaże 1,5% podatku z tego, co już otrzymał od Melsarela.");
        // Field 68 shows the derived P_68. Its limit is added in ApplyXsdConstraints, and the raw
        // text has its own 240 limit on _field_p_68_p.
        _field_p_68 = new FieldDisplay("68", FieldType.GenericText).Position(29, 896, 590, 33).Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Left).SetSubWizardField(true);
        _field_p_68_p = new FieldDisplay("68_p", FieldType.GenericText).SetTagName("CELOPP").SetMaxLength(240);
        // The consent checkbox shows P_69, which is false without an OPP amount. The stored choice
        // is P_69_sw.
        _field_p_69 = new FieldDisplay("69", FieldType.Checkbox).Position(690, 912, 11, 11).SetSubWizardField(true);
        // Phone and e-mail carry their alias names as tags. The phone limit is set in
        // ApplyXsdConstraints, and the e-mail field uses the Email field type.
        _field_p_70 = new FieldDisplay("70", FieldType.GenericText).Position(29, 74, 370, 33).Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Left).SetTagName("MelsarelTelefon");
        _field_p_71 = new FieldDisplay("71", FieldType.Email).Position(401, 74, 370, 33).Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Left).SetTagName("MelsarelEmail");
        // Field 72 displays the PIT/ZG count from P_72.
        _field_p_72 = new FieldDisplay("72", FieldType.Integer).Position(29, 141, 742, 33).Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Center).SetSubWizardField(true);
        // The bank country field shows P_73, which is derived from the IBAN prefix. Its help text
        // tells the user to type the country code at the start of 75.1.
        _field_p_73 = new FieldDisplay("73", FieldType.SelectKraj).Position(29, 250, 742, 33).Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Center).SetSubWizardField(true).SetTagName("BankCountry").SetHelp("To pole uzupełnia się automatycznie na podstawie kodu kraju wpisanego w numer IBAN. \r\nAby uzupełnić Kraj siedziby banku należy w polu 75.1 wpisać odpowiadający kod kraju przed numerem IBAN np. Wielka Brytania to 'GB + NUMER RACHUNKU'.\r\nTylko w przypadku kodu kraju 'PL' (czyli Polski) te pole powinno zostać puste!");
        // 73A, 74_Waluta and 75_SWIFT get neither a position nor a tag here. Validate calls none
        // of their validators.
        _field_p_73A = new FieldDisplay("73A", FieldType.GenericText);
        _field_p_74 = new FieldDisplay("74", FieldType.GenericText).Position(29, 284, 742, 33).Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Center).SetSubWizardField(true);
        _field_p_74_Waluta = new FieldDisplay("74_Waluta", FieldType.GenericText);
        // The IBAN uses the Nrb type and the tag FullAccNumber, which is the alias that reads
        // P_75_1.
        _field_p_75_1 = new FieldDisplay("75_1", FieldType.Nrb).Position(109, 333, 395, 20).Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Center).SetSubWizardField(true).SetTagName("FullAccNumber");
        // The SWIFT field is tagged SwiftCode. P_75_2_Validate reads its MaxLength, which this
        // constructor does not set.
        _field_p_75_2 = new FieldDisplay("75_2", FieldType.GenericText).Position(561, 333, 145, 20).Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Center).SetSubWizardField(true).SetTagName("SwiftCode");
        _field_p_75_SWIFT = new FieldDisplay("75_SWIFT", FieldType.GenericText);
        // Field 76 is the only checkbox here without SetSubWizardField.
        _field_p_76 = new FieldDisplay("76", FieldType.Checkbox).Position(381, 399, 11, 11);
        // This must run after every field is constructed, because it changes the field objects
        // created above.
        ApplyXsdConstraints();
    }

    /// <summary>
    /// Adds limits from the XSD that the field definitions above do not set: a tax year of at least
    /// 2025, a phone number of at most 16 characters, and an OPP purpose of at most 240 characters.
    /// </summary>
    private static void ApplyXsdConstraints()
    {
        // The bound is stored on the display object. P_4_Validate reports only unparsable text and
        // does not compare the year with this bound.
        _field_p_4.SetMinInclusive(2025);
        // P_70_Validate reads this limit, and generation converts field 70 with the MaxLength_16
        // supplement, so both use 16.
        _field_p_70.SetMaxLength(16);
        // P_68_Validate reads this limit for the derived P_68, and generation converts field 68
        // with the MaxLength_240 supplement.
        _field_p_68.SetMaxLength(240);
    }

    /// <summary>
    /// Maps the form fields onto the XSD positions of the declaration. Obligatory positions with a
    /// callback throw through Raise when empty, so the first missing required value stops
    /// generation. Obligatory positions with a null callback are handled only inside XsdConverter.
    /// </summary>
    private DeklaracjaPozycjeSzczegolowe PozycjeSzczegoloweGenerateForPIT38(List<Kraj> kraje)
    {
        // Each Set_ call receives a lambda that assigns the converted value. A position whose
        // lambda never runs keeps the value it has in a new DeklaracjaPozycjeSzczegolowe.
        var pozycje = new DeklaracjaPozycjeSzczegolowe();

        // Correction kind 7 is optional and goes through the V12 converter for the RodzajKorekty
        // tag.
        XsdConverterV12.Set_TWybor1_2FromTagRodzajKorekty(P_7, "7", value => pozycje.P_7 = value, XsdConverter.Occurance.Optional);

        // Fields 20 and 21 are written as a pair: if either has a value, both are emitted as
        // obligatory.
        if (P_20.hasValue || P_21.hasValue)
        {
            XsdConverter.Set_TKwota2Nieujemna(P_20, "20", value => pozycje.P_20 = value, XsdConverter.Occurance.Obligatory, null);
            XsdConverter.Set_TKwota2Nieujemna(P_21, "21", value => pozycje.P_21 = value, XsdConverter.Occurance.Obligatory, null);
        }

        // The same pairing applies to 22 and 23. Both are derived, as the PIT-8C part plus the
        // PIT/ZG sums.
        if (P_22.hasValue || P_23.hasValue)
        {
            XsdConverter.Set_TKwota2Nieujemna(P_22, "22", value => pozycje.P_22 = value, XsdConverter.Occurance.Obligatory, null);
            XsdConverter.Set_TKwota2Nieujemna(P_23, "23", value => pozycje.P_23 = value, XsdConverter.Occurance.Obligatory, null);
        }

        // The same pairing applies to the exempt income in 24 and its costs in 25.
        if (P_24.hasValue || P_25.hasValue)
        {
            XsdConverter.Set_TKwota2Nieujemna(P_24, "24", value => pozycje.P_24 = value, XsdConverter.Occurance.Obligatory, null);
            XsdConverter.Set_TKwota2Nieujemna(P_25, "25", value => pozycje.P_25 = value, XsdConverter.Occurance.Obligatory, null);
        }

        // Income 26 and costs 27 must always be present, because they are the base of the
        // capital-gains section.
        XsdConverter.Set_TKwota2Nieujemna(P_26, "26", value => pozycje.P_26 = value, XsdConverter.Occurance.Obligatory, () => Raise(Error.MissingValue_26, 26));
        XsdConverter.Set_TKwota2Nieujemna(P_27, "27", value => pozycje.P_27 = value, XsdConverter.Occurance.Obligatory, () => Raise(Error.MissingValue_27, 27));

        // Income 28 and loss 29 exclude each other. When 28 has a value, a value in 29 as well
        // raises the sequence error. When 28 is empty, 29 becomes obligatory, so one of the two
        // must always be filled.
        if (P_28.hasValue)
        {
            if (P_29.hasValue)
            {
                Raise(Error.Sequence_28_With_29, 28, 29);
            }
            // The missing-value callback for 28 is reachable only on this branch, where P_28
            // already has a value. A cleared 28 goes to the else branch instead.
            XsdConverter.Set_TKwota2Nieujemna(P_28, "28", value => pozycje.P_28 = value, XsdConverter.Occurance.Obligatory, () => Raise(Error.MissingValue_28, 28));
        }
        else
        {
            // With 28 empty, an empty 29 raises MissingValue_29. Its message asks for either field
            // 28 or field 29.
            XsdConverter.Set_TKwota2Nieujemna(P_29, "29", value => pozycje.P_29 = value, XsdConverter.Occurance.Obligatory, () => Raise(Error.MissingValue_29, 29));
        }

        // Of fields 30 to 35, only 30, 34 and 35 are optional. Fields 31, 32 and 33 each raise
        // their own MissingValue error when empty.
        XsdConverter.Set_TKwota2Nieujemna(P_30, "30", value => pozycje.P_30 = value, XsdConverter.Occurance.Optional, null);
        XsdConverter.Set_TKwotaCNieujemna(P_31, "31", value => pozycje.P_31 = value, XsdConverter.Occurance.Obligatory, () => Raise(Error.MissingValue_31, 31));
        // The rate is checked against a maximum of 19, while P_32_Validate accepts up to 100. A
        // rate between 19 and 100 passes field validation but fails here.
        XsdConverter.Set_TProcentowy(P_32, "32", value => pozycje.P_32 = value, XsdConverter.Occurance.Obligatory, () => Raise(Error.MissingValue_32, 32), XsdConverter.TProcentowySuplement.MaxInclusive_19);
        XsdConverter.Set_TKwota2Nieujemna(P_33, "33", value => pozycje.P_33 = value, XsdConverter.Occurance.Obligatory, () => Raise(Error.MissingValue_33, 33));
        XsdConverter.Set_TKwota2Nieujemna(P_34, "34", value => pozycje.P_34 = value, XsdConverter.Occurance.Optional, null);
        XsdConverter.Set_TKwotaCNieujemna(P_35, "35", value => pozycje.P_35 = value, XsdConverter.Occurance.Optional, null);

        // The crypto section 36 to 40 is written only when at least one of its fields has a value.
        // Each field in it is optional.
        if (P_36.hasValue || P_37.hasValue || P_38.hasValue || P_39.hasValue || P_40.hasValue)
        {
            XsdConverter.Set_TKwota2Nieujemna(P_36, "36", value => pozycje.P_36 = value, XsdConverter.Occurance.Optional, null);
            XsdConverter.Set_TKwota2Nieujemna(P_37, "37", value => pozycje.P_37 = value, XsdConverter.Occurance.Optional, null);
            XsdConverter.Set_TKwota2Nieujemna(P_38, "38", value => pozycje.P_38 = value, XsdConverter.Occurance.Optional, null);
            XsdConverter.Set_TKwota2Nieujemna(P_39, "39", value => pozycje.P_39 = value, XsdConverter.Occurance.Optional, null);
            XsdConverter.Set_TKwota2Nieujemna(P_40, "40", value => pozycje.P_40 = value, XsdConverter.Occurance.Optional, null);
        }

        // Once any field from 41 to 45 has a value, the base 41, rate 42 and tax 43 become
        // obligatory. P_42 has a default of 19.00, so whether this block is entered depends on how
        // hasValue treats that default.
        if (P_41.hasValue || P_42.hasValue || P_43.hasValue || P_44.hasValue || P_45.hasValue)
        {
            XsdConverter.Set_TKwotaCNieujemna(P_41, "41", value => pozycje.P_41 = value, XsdConverter.Occurance.Obligatory, null);
            XsdConverter.Set_TProcentowy(P_42, "42", value => pozycje.P_42 = value, XsdConverter.Occurance.Obligatory, null, XsdConverter.TProcentowySuplement.MaxInclusive_19);
            XsdConverter.Set_TKwota2Nieujemna(P_43, "43", value => pozycje.P_43 = value, XsdConverter.Occurance.Obligatory, null);
            XsdConverter.Set_TKwota2Nieujemna(P_44, "44", value => pozycje.P_44 = value, XsdConverter.Occurance.Optional, null);
            XsdConverter.Set_TKwotaCNieujemna(P_45, "45", value => pozycje.P_45 = value, XsdConverter.Occurance.Optional, null);
        }
        
        // Fields 46 to 50 are each written as optional, with no group condition around them.
        XsdConverter.Set_TKwota2Nieujemna(P_46, "46", value => pozycje.P_46 = value, XsdConverter.Occurance.Optional, null);
        XsdConverter.Set_TKwota2Nieujemna(P_47, "47", value => pozycje.P_47 = value, XsdConverter.Occurance.Optional, null);
        XsdConverter.Set_TKwota2Nieujemna(P_48, "48", value => pozycje.P_48 = value, XsdConverter.Occurance.Optional, null);
        XsdConverter.Set_TKwota2Nieujemna(P_49, "49", value => pozycje.P_49 = value, XsdConverter.Occurance.Optional, null);
        XsdConverter.Set_TKwotaCNieujemna(P_50, "50", value => pozycje.P_50 = value, XsdConverter.Occurance.Optional, null);

        // Payment due (51) and overpayment (52) exclude each other, following the same rule as 28
        // and 29. Exactly one of them must end up filled.
        if (P_51.hasValue)
        {
            if (P_52.hasValue)
            {
                Raise(Error.Sequence_51_With_52, 51, 52);
            }
            XsdConverter.Set_TKwota2Nieujemna(P_51, "51", value => pozycje.P_51 = value, XsdConverter.Occurance.Obligatory, () => Raise(Error.MissingValue_51, 51));
        }
        else
        {
            XsdConverter.Set_TKwota2Nieujemna(P_52, "52", value => pozycje.P_52 = value, XsdConverter.Occurance.Obligatory, () => Raise(Error.MissingValue_52, 52));
        }

        // Fields 53 to 64 are written together and only when at least one of them has a value.
        if (P_53.hasValue || P_54.hasValue || P_55.hasValue || P_56.hasValue || P_57.hasValue || P_58.hasValue || P_59.hasValue || P_60.hasValue || P_61.hasValue || P_62.hasValue || P_63.hasValue || P_64.hasValue)
        {
            XsdConverter.Set_TKwotaCNieujemna(P_53, "53", value => pozycje.P_53 = value, XsdConverter.Occurance.Optional, null);
            XsdConverter.Set_TKwotaCNieujemna(P_54, "54", value => pozycje.P_54 = value, XsdConverter.Occurance.Optional, null);
            XsdConverter.Set_TKwotaCNieujemna(P_55, "55", value => pozycje.P_55 = value, XsdConverter.Occurance.Optional, null);
            XsdConverter.Set_TKwotaCNieujemna(P_56, "56", value => pozycje.P_56 = value, XsdConverter.Occurance.Optional, null);
            XsdConverter.Set_TKwotaCNieujemna(P_57, "57", value => pozycje.P_57 = value, XsdConverter.Occurance.Optional, null);
            XsdConverter.Set_TKwotaCNieujemna(P_58, "58", value => pozycje.P_58 = value, XsdConverter.Occurance.Optional, null);
            XsdConverter.Set_TKwotaCNieujemna(P_59, "59", value => pozycje.P_59 = value, XsdConverter.Occurance.Optional, null);
            XsdConverter.Set_TKwotaCNieujemna(P_60, "60", value => pozycje.P_60 = value, XsdConverter.Occurance.Optional, null);
            XsdConverter.Set_TKwotaCNieujemna(P_61, "61", value => pozycje.P_61 = value, XsdConverter.Occurance.Optional, null);
            XsdConverter.Set_TKwotaCNieujemna(P_62, "62", value => pozycje.P_62 = value, XsdConverter.Occurance.Optional, null);
            XsdConverter.Set_TKwotaCNieujemna(P_63, "63", value => pozycje.P_63 = value, XsdConverter.Occurance.Optional, null);
            XsdConverter.Set_TKwotaCNieujemna(P_64, "64", value => pozycje.P_64 = value, XsdConverter.Occurance.Optional, null);
        }

        XsdConverter.Set_TKwota2Nieujemna(P_65, "65", value => pozycje.P_65 = value, XsdConverter.Occurance.Optional, null);

        // The OPP block is written when any of KRS, amount, purpose or consent is present. P_66,
        // P_68 and P_69 are all empty or false unless P_67 has a value, so in practice this
        // follows P_67.
        if (!string.IsNullOrEmpty(P_66) || P_67.hasValue || !string.IsNullOrEmpty(P_68) || P_69)
        {
            // The KRS conversion takes no occurrence or callback argument.
            XsdConverter.Set_TNrKRS(P_66, "66", value => pozycje.P_66 = value);
            // The OPP amount is converted with one fraction digit.
            XsdConverter.Set_TKwota2Nieujemna(P_67, "67", value => pozycje.P_67 = value, XsdConverter.Occurance.Obligatory, null, XsdConverter.TKwota2NieujemnaSuplement.FractionDigits_1);
            XsdConverter.Set_TZnakowy(P_68, "68", value => pozycje.P_68 = value, XsdConverter.Occurance.Optional, null, XsdConverter.TZnakowySuplement.MaxLength_240);
            // P_69 is false whenever P_67 is empty, so within this block the consent follows
            // P_69_sw only when an amount exists.
            XsdConverterV12.Set_TWybor1(P_69, "69", value => pozycje.P_69 = value);
        }

        // Phone, e-mail and the PIT/ZG count are optional and are written outside any group
        // condition.
        XsdConverter.Set_TZnakowy(P_70, "70", value => pozycje.P_70 = value, XsdConverter.Occurance.Optional, null, XsdConverter.TZnakowySuplement.MaxLength_16);
        XsdConverter.Set_TAdresEmail(P_71, "71", value => pozycje.P_71 = value, XsdConverter.Occurance.Optional, null);
        XsdConverter.Set_TNaturalny(P_72, "72", value => pozycje.P_72 = value, XsdConverter.Occurance.Optional, null, XsdConverter.TNaturalnySuplement.MinInclusive_0);

        // The bank block is written only if a country, SWIFT, currency or IBAN is present.
        if (!string.IsNullOrEmpty(P_73A) || !string.IsNullOrEmpty(P_75_2) || !string.IsNullOrEmpty(P_74) || !string.IsNullOrEmpty(P_75_1))
        {
            // Country 73A and SWIFT belong only to a foreign account. P_73 is empty for a PL IBAN,
            // so a Polish account without SWIFT skips them.
            if (!string.IsNullOrEmpty(P_73A) || !string.IsNullOrEmpty(P_75_2))
            {
                // The kraje list supplies the country codes for 73A, so it must be the same list
                // passed to the address conversion.
                XsdConverterV12.Set_TKodKrajuWydania<TKodKrajuWydania>(P_73A, "73A", () => pozycje.P_73A, value => pozycje.P_73A = value, kraje);
                XsdConverter.Set_SWIFT_Type(P_75_2, "75.2", value => pozycje.P_75_2 = value);
            }
            // Currency and IBAN are written for every account that enters the outer block, whether
            // Polish or foreign.
            XsdConverterV12.Set_TKodWaluty(P_74, "74", value => pozycje.P_74 = value);
            XsdConverter.Set_TNrIBAN(P_75_1, "75.1", value => pozycje.P_75_1 = value);
        }
        // Field 76 is converted on every call, regardless of the groups above.
        XsdConverterV12.Set_TWybor1(P_76, "76", value => pozycje.P_76 = value);

        return pozycje;
    }

    public override string GetXslUri() => _signSerializer.XslUri;

    /// <summary>
    /// Builds the whole declaration and returns it serialized and signed. The sections throw
    /// ArgumentException, through Raise, when an obligatory value is missing. lastIncome is passed
    /// to the signer and is not used anywhere else here.
    /// </summary>
    public override string GenerateXmlMf(decimal lastIncome, List<Kraj> countries)
    {
        // Object initializers run in the order written, so the header and taxpayer are built
        // before the positions. A Raise in the positions stops the call before any attachment is
        // converted. The same countries list reaches the taxpayer address, the positions and the
        // PIT/ZG attachments.
        var dekl = new Deklaracja
        {
            Naglowek = NaglowekGenerate(),
            Podmiot1 = PodmiotGenerate(countries),
            Pouczenia = 1m,
            PozycjeSzczegolowe = PozycjeSzczegoloweGenerateForPIT38(countries),
            Zalaczniki = ZalacznikiGenerate38(countries),
        };

        return _signSerializer.SerializeAndSign(dekl, lastIncome);
    }

    /// <summary>
    /// The header uses the year from P_4. Rok.Year is read directly, so an empty year is not
    /// guarded here.
    /// </summary>
    private TNaglowek NaglowekGenerate()
    {
        // KodFormularza is a new default object, so its content comes from TNaglowekKodFormularza
        // itself. The office code is converted from the text stored in P_5.
        return new TNaglowek
        {
            Rok = Rok.Year.ToString(),
            KodFormularza = new TNaglowekKodFormularza(),
            CelZlozenia = new TNaglowekCelZlozenia { Value = XsdConverterV12.ToCelZlozenia(CelZlozenia) },
            WariantFormularza = TNaglowekWariantFormularza.Item18,
            KodUrzedu = XsdConverterV12.Set_TKodUS(MelsarelUrzadSkarbowy),
        };

    }

    /// <summary>
    /// Identification uses P_1 together with a flag for whether it is a NIP. The address is split
    /// into the Polish or foreign variant by the country and the countries list.
    /// </summary>
    private DeklaracjaPodmiot1 PodmiotGenerate(List<Kraj> countries)
    {
        // The last argument is true only for the NIP choice. P_1 already holds the matching
        // identifier, either the PESEL or the NIP.
        return new DeklaracjaPodmiot1
        {
            OsobaFizyczna = XsdConverterV12.FillIdentyfikator1(
                new TIdentyfikatorOsobyFizycznej1(),
                P_1,
                MelsarelNazwisko,
                MelsarelImie,
                MelsarelDataUrodzenia,
                P_1_s == MelsarelCheck.NIP),
            AdresZamieszkania = XsdConverterV12
                .FillAdres<TOsobaFizyczna3AdresZamieszkania, TAdresPolski1, TKodKraju, TAdresZagraniczny, TAdresZagranicznyKodKraju>(
                    new TOsobaFizyczna3AdresZamieszkania(),
                    MelsarelKraj,
                    countries,
                    MelsarelWojewodztwo,
                    MelsarelPowiat,
                    MelsarelGmina,
                    MelsarelUlica,
                    MelsarelNrDomu,
                    MelsarelNrLokalu,
                    MelsarelMiejscowosc,
                    MelsarelKodPocztowy
                ),
        };
    }

    /// <summary>
    /// The ORD-ZU attachment and every PIT/ZG attachment are converted. The PIT/ZG sub-forms need
    /// the countries list for their own country codes.
    /// </summary>
    private DeklaracjaZalaczniki ZalacznikiGenerate38(List<Kraj> countries)
    {
        // ORD_ZU is converted through GetAddonXSDv10 with no Exists check here. The PIT/ZG array
        // goes through XsdConverter.ZalacznikiGenerate with a lambda applied to each attachment.
        return new DeklaracjaZalaczniki
        {
            Zalacznik_ORD_ZU = _ORD_ZU.GetAddonXSDv10(),
            Zalacznik_PIT_ZG = XsdConverter.ZalacznikiGenerate(
                        _PIT_ZG,
                        (PIT_ZG_dummy pitZGdummy) => pitZGdummy.GetAddonXSD38(countries)),
        };
    }

    /// <summary>
    /// Each value pairs a field number with one of two kinds: a missing obligatory value, or two
    /// mutually exclusive fields that are both filled.
    /// </summary>
    private enum Error
    {
        MissingValue_26,
        MissingValue_27,
        MissingValue_28,
        MissingValue_29,
        MissingValue_31,
        MissingValue_32,
        MissingValue_33,
        MissingValue_51,
        MissingValue_52,
        Sequence_28_With_29,
        Sequence_51_With_52,
    }

    /// <summary>
    /// Turns an error code into an ArgumentException carrying a Polish message, with field numbers
    /// taken from names. Codes without a case here return without throwing.
    /// </summary>
    private void Raise(Error error, params int[] names)
    {
        // The cases index names without a length check. A MissingValue code therefore needs at
        // least one number and a Sequence code needs two, in the order the message names them.
        switch (error)
        {
            case Error.MissingValue_28:
            case Error.MissingValue_29:
                // The message names the income field one below the given number and the loss field
                // itself. For MissingValue_29, called with 29, it reads "pole 28 (dochód) albo 29
                // (strata)".
                throw new ArgumentException($"Należy uzupełnić pole {names[0] - 1} (dochód) albo {names[0]} (strata)");
            // Single-field messages put names[0] into the text. A call with 31, for example, gives
            // a message ending in "w polu 31".
            case Error.MissingValue_31:
                throw new ArgumentException($"Należy podać podstawa obliczenia podatku w polu {names[0]}");
            case Error.MissingValue_32:
                throw new ArgumentException($"Należy podać stawka podatku w polu {names[0]}");
            case Error.MissingValue_33:
                throw new ArgumentException($"Należy podać podatek od dochodów, o których mowa w art. 30b ust.1 ustawy w polu {names[0]}");
            case Error.MissingValue_51:
                throw new ArgumentException($"Należy podać kwota do zapłaty w polu {names[0]}");
            case Error.MissingValue_52:
                throw new ArgumentException($"Należy podać nadpłatę podatku w polu {names[0]}");
            case Error.Sequence_28_With_29:
                // names[0] is the income field and names[1] the loss field, in the order Raise is
                // called with them.
                throw new ArgumentException($"Nie należy równocześnie uzupełniać dochodu (pole {names[0]}) oraz straty (pole {names[1]})");
            // The generation code calls this case with 51 and then 52, so the message names field
            // 51 first and field 52 second.
            case Error.Sequence_51_With_52:
                throw new ArgumentException($"Nie należy równocześnie uzupełniać kwoty do zapłaty (pole {names[0]}) oraz nadpłaty (pole {names[1]})");
        }
    }

    /// <summary>
    /// The account owner is built from the taxpayer's first name and surname, and only when the
    /// taxpayer's own account is marked (PayerAccount). Otherwise it is null.
    /// </summary>
    public override string AccountOwner
    {
        get
        {
            if (PayerAccount)
            {
                // A first name "A" and a surname "B" give "A B". The joined text is also used as
                // the format string.
                return string.Format(MelsarelImie + " " + MelsarelNazwisko);
            }
            else
            {
                // Without the flag, no owner name comes back, even when one was passed to the
                // setter.
                return null;
            }
        }
        // The setter only stores the value in the base class. This getter never reads that value
        // back.
        set
        {
            base.AccountOwner = value;
        }
    }

    /// <summary>
    /// Case and format must match the entries of Form.KodyWalut exactly, because Contains does a
    /// plain lookup.
    /// </summary>
    public bool JEST_KOD_WALUTY(string kod)
    {
        return Form.KodyWalut.Contains(kod);
    }

    /// <summary>
    /// Help text for field 38, pointing at the previous year's return. With P_4 set to 2025 it
    /// names the 2024 tax year. The year is formatted with the Kwota format.
    /// </summary>
    internal string _field_p_38_Help
    {
        get
        {
            return "Z reguły kwota ta znajduje się w poz. 40 zeznania PIT-38 złożonego za " + (((decimal)P_4.Year - 1m)).ToString(FieldType.Currency) + " rok podatkowy.";
        }
    }

    /// <summary>
    /// Pages are created with a reference to this instance, so they read the live field values. The
    /// year passed in becomes P_4.
    /// </summary>
    public PIT_38(Form form, APit parent, int year)
    {
        _form = form;
        // Marks this form as existing and records its parent in the inherited _exists and _parent
        // fields.
        _exists = true;
        _parent = parent;
        // Goes through the Rok setter, which stores into _p_4, the same field P_4 reads.
        Rok = new NullableDateTime(year);
        // GetAcSubElements returns this array, so the page order here is the order callers
        // receive.
        _pages = new IPage[]
        {
            new PIT_38_page_1(this),
            new PIT_38_page_2(this),
            new PIT_38_page_3(this),
        };
    }


    /// <summary>
    /// Generuje wartości niektórych pól na podstawie załączników PIT-8C
    /// </summary>
    public void GenerateFromWizardForm(PIT_8C[] P_PIT_8C)
    {
        // Splits the statements by their Rodzaj. Only Melsarel and Malzonek get keys, so any other
        // P_rodzaj makes the dict[P_rodzaj] lookups below throw KeyNotFoundException.
        var dict = new Dictionary<Rodzaj, PIT_8C_dummy[]>
        {
            { Rodzaj.Melsarel, P_PIT_8C.Where(pit => pit!.Rodzaj == Rodzaj.Melsarel).ToArray()! },
            { Rodzaj.Malzonek, P_PIT_8C.Where(pit => pit!.Rodzaj == Rodzaj.Malzonek).ToArray()! }
        };

        // Each sum is stored both as user text and as a parsed value. This lets Serialize save the
        // sum and lets the validators check it like typed input. Null statements count as
        // PIT_8C_dummy.Empty through PIT_8C_NotNull.
        P_20 = new NullableDecimal(FieldType.Currency, _p_20_user = WizardFormSuma(dict[P_rodzaj], PIT_8C_NotNull, FieldType.Currency, _PIT_8C => _PIT_8C.P_35));
        // Field 21 takes statement field P_36 and the PIT-8C part of 22 takes P_37. The PIT-8C
        // part of 23 is not filled by this method.
        P_21 = new NullableDecimal(FieldType.Currency, _p_21_user = WizardFormSuma(dict[P_rodzaj], PIT_8C_NotNull, FieldType.Currency, _PIT_8C => _PIT_8C.P_36));
        // The cache is not cleared here, so P_22, P_26 and every field that builds on them keep
        // their earlier results until ClearCache runs.
        P_22_zPIT8C = new NullableDecimal(FieldType.Currency, _p_22_zPIT8C_user = WizardFormSuma(dict[P_rodzaj], PIT_8C_NotNull, FieldType.Currency, _PIT_8C => _PIT_8C.P_37));
    }

    /// <summary>
    /// Replaces a missing statement with an empty one so the sums can read its fields without a
    /// null check.
    /// </summary>
    internal static PIT_8C_dummy PIT_8C_NotNull(PIT_8C_dummy _PIT_8C) => _PIT_8C ?? PIT_8C_dummy.Empty;

    /// <summary>
    /// Must be called after any input changes. Otherwise the cached derived fields keep their old
    /// results.
    /// </summary>
    public override void ClearCache() { this._internalCache.ClearCache(); }

    /// <summary>
    /// FormName is a fixed label. Name appends Rodzaj.KogoCzego() after a space, and NameMF appends
    /// Rodzaj.NameMF() after an underscore. Serialize also writes NameMF as a comment when no UPO
    /// exists.
    /// </summary>
    public override string FormName { get { return ("PIT-38"); } }
    public override string Name { get { return (this.FormName + " " + this.Rodzaj.KogoCzego()); } }
    public override string NameMF { get { return (this.FormName + "_" + this.Rodzaj.NameMF()); } }
    public override bool Enabled { get { return (true); } }
    /// <summary>
    /// Asks APitClicked about the parent of _form.
    /// </summary>
    public override bool Clicked { get { return (this.APitClicked(this._form.parent)); } }
    /// <summary>
    /// The pages built in the constructor are the sub-elements.
    /// </summary>
    public override IReadOnlyList<IAcSubElement> GetAcSubElements() { return (this._pages); }

    /// <summary>
    /// Returns the PESEL when PESEL is selected and the NIP in every other case.
    /// </summary>
    public override string P_1 { get { return (APit.IIF<string>(this.P_1_s == MelsarelCheck.Pesel, this.P_1_Pesel, this.P_1_NIP)); } }

    /// <summary>
    /// Each alias and its numbered property share one backing field by forwarding. MelsarelNIP goes
    /// through P_1_NIP to _p_1_NIP, and the personal-data properties below follow the same pattern.
    /// </summary>
    public override string MelsarelNIP { get { return (this.P_1_NIP); } set { this.P_1_NIP = value; } }
    public override string P_1_NIP { get { return (this._p_1_NIP); } set { this._p_1_NIP = value; } }
    public override string MelsarelPESEL { get { return (this.P_1_Pesel); } set { this.P_1_Pesel = value; } }
    public override string P_1_Pesel { get { return (this._p_1_Pesel); } set { this._p_1_Pesel = value; } }

    public override MelsarelCheck MelsarelCheck { get { return (this.P_1_s); } set { this.P_1_s = value; } }
    public override MelsarelCheck P_1_s { get { return (this._p_1_s); } set { this._p_1_s = value; } }
    /// <summary>
    /// Refid and P_2 have no setter. The value belongs to the UPO object and changes only when _UPO
    /// is replaced, which Deserialize does for UPO and UPOerror elements.
    /// </summary>
    public override string Refid { get { return (this.P_2); } }
    /// <summary>
    /// The reference id comes from the UPO receipt object.
    /// </summary>
    public override string P_2 { get { return (this._UPO.P_REFID); } }
    /// <summary>
    /// The UPO status becomes an Integer field cached under key 0.
    /// </summary>
    public override NullableDecimal P_3
    {
        get
        {
            // Cached getters keep their value until ClearCache runs. Because of this, a change to
            // the UPO status is not seen until the cache is cleared.
            if (this._internalCache.ContainsKey(0)) return this._internalCache[0];
            return this._internalCache[0] = new NullableDecimal(FieldType.Integer, this._UPO.P_Status);
        }
    }
    /// <summary>
    /// Rok is the alias for P_4 that the constructor and NaglowekGenerate use.
    /// </summary>
    public override NullableDateTime Rok { get { return (this.P_4); } set { this.P_4 = value; } }
    public override NullableDateTime P_4 { get { return (this._p_4); } set { this._p_4 = value; } }
    /// <summary>
    /// MelsarelUrzadSkarbowy is the text that NaglowekGenerate converts into the office code.
    /// </summary>
    public override string MelsarelUrzadSkarbowy { get { return (this.P_5); } set { this.P_5 = value; } }
    public override string P_5 { get { return (this._p_5); } set { this._p_5 = value; } }
    public override CelZlozenia CelZlozenia { get { return (this.P_6); } set { this.P_6 = value; } }
    public override CelZlozenia P_6 { get { return (this._p_6); } set { this._p_6 = value; } }
    public override RodzajKorekty RodzajKorekty { get { return (this.P_7); } set { this.P_7 = value; } }
    public override RodzajKorekty P_7 { get { return (this._p_7); } set { this._p_7 = value; } }
    public override string MelsarelNazwisko { get { return (this.P_8); } set { this.P_8 = value; } }
    public override string P_8 { get { return (this._p_8); } set { this._p_8 = value; } }
    public override string MelsarelImie { get { return (this.P_9); } set { this.P_9 = value; } }
    public override string P_9 { get { return (this._p_9); } set { this._p_9 = value; } }
    public override NullableDateTime MelsarelDataUrodzenia { get { return (this.P_10); } set { this.P_10 = value; } }
    public override NullableDateTime P_10 { get { return (this._p_10); } set { this._p_10 = value; } }
    /// <summary>
    /// MelsarelKraj decides between the Polish and the foreign address variant in PodmiotGenerate.
    /// </summary>
    public override string MelsarelKraj { get { return (this.P_11); } set { this.P_11 = value; } }
    public override string P_11 { get { return (this._p_11); } set { this._p_11 = value; } }
    public override string MelsarelWojewodztwo { get { return (this.P_12); } set { this.P_12 = value; } }
    public override string P_12 { get { return (this._p_12); } set { this._p_12 = value; } }
    public override string MelsarelPowiat { get { return (this.P_13); } set { this.P_13 = value; } }
    public override string P_13 { get { return (this._p_13); } set { this._p_13 = value; } }
    public override string MelsarelGmina { get { return (this.P_14); } set { this.P_14 = value; } }
    public override string P_14 { get { return (this._p_14); } set { this._p_14 = value; } }
    public override string MelsarelUlica { get { return (this.P_15); } set { this.P_15 = value; } }
    public override string P_15 { get { return (this._p_15); } set { this._p_15 = value; } }
    public override string MelsarelNrDomu { get { return (this.P_16); } set { this.P_16 = value; } }
    public override string P_16 { get { return (this._p_16); } set { this._p_16 = value; } }
    public override string MelsarelNrLokalu { get { return (this.P_17); } set { this.P_17 = value; } }
    public override string P_17 { get { return (this._p_17); } set { this._p_17 = value; } }
    public override string MelsarelMiejscowosc { get { return (this.P_18); } set { this.P_18 = value; } }
    public override string P_18 { get { return (this._p_18); } set { this._p_18 = value; } }
    public override string MelsarelKodPocztowy { get { return (this.P_19); } set { this.P_19 = value; } }
    public override string P_19 { get { return (this._p_19); } set { this._p_19 = value; } }
    /// <summary>
    /// The post office is stored and saved, but PodmiotGenerate does not pass it to FillAdres.
    /// </summary>
    public override string MelsarelPoczta { get { return (this.P_19_poczta); } set { this.P_19_poczta = value; } }
    public override string P_19_poczta { get { return (this._p_19_poczta); } set { this._p_19_poczta = value; } }
    /// <summary>
    /// The setter stores only the parsed value. Serialize saves _p_20_user, so a value set here
    /// without matching _user text is not written to the file.
    /// </summary>
    public override NullableDecimal P_20 { get { return (this._p_20); } set { this._p_20 = value; } }
    public override NullableDecimal P_21 { get { return (this._p_21); } set { this._p_21 = value; } }
    /// <summary>
    /// P_22 and P_23 have no setter and no check for a typed value, so they are always computed
    /// from their two parts.
    /// </summary>
    public override NullableDecimal P_22
    {
        get
        {
            if (this._internalCache.ContainsKey(1)) return this._internalCache[1];
            // Total income 22 is the PIT-8C part plus the sum of the PIT/ZG attachments. Neither
            // part can be set directly here.
            return this._internalCache[1] = new NullableDecimal(FieldType.Currency, this.P_22_zPIT8C + this.P_22_zPITZG);
        }
    }
    public override NullableDecimal P_22_zPIT8C { get { return (this._p_22_zPIT8C); } set { this._p_22_zPIT8C = value; } }
    /// <summary>
    /// Key 2. This sums over the _PIT_ZG array, which also feeds the sums behind 23, 28_zPITZG, 34,
    /// 36, 37, 39_zPITZG, 44 and 72.
    /// </summary>
    public override NullableDecimal P_22_zPITZG
    {
        get
        {
            if (this._internalCache.ContainsKey(2)) return this._internalCache[2];
            // Sums field P_29_przychod over all PIT/ZG attachments.
            return this._internalCache[2] = new NullableDecimal(FieldType.Currency, APit.SUMA<PIT_ZG_dummy>(this._PIT_ZG, _PIT_ZG => _PIT_ZG.P_29_przychod));
        }
    }
    public override NullableDecimal P_23
    {
        get
        {
            if (this._internalCache.ContainsKey(3)) return this._internalCache[3];
            return this._internalCache[3] = new NullableDecimal(FieldType.Currency, this.P_23_zPIT8C + this.P_23_zPITZG);
        }
    }
    public override NullableDecimal P_23_zPIT8C { get { return (this._p_23_zPIT8C); } set { this._p_23_zPIT8C = value; } }
    /// <summary>
    /// Costs from each PIT/ZG come from its P_29_koszt, the counterpart of P_29_przychod used for
    /// 22.
    /// </summary>
    public override NullableDecimal P_23_zPITZG
    {
        get
        {
            if (this._internalCache.ContainsKey(4)) return this._internalCache[4];
            return this._internalCache[4] = new NullableDecimal(FieldType.Currency, APit.SUMA<PIT_ZG_dummy>(this._PIT_ZG, _PIT_ZG => _PIT_ZG.P_29_koszt));
        }
    }
    public override NullableDecimal P_24 { get { return (this._p_24); } set { this._p_24 = value; } }
    public override NullableDecimal P_25 { get { return (this._p_25); } set { this._p_25 = value; } }
    public override NullableDecimal MelsarelPrzychod { get { return (this.P_26); } }
    public override NullableDecimal P_26
    {
        get
        {
            // The cache is checked before the typed value. A value typed after the formula was
            // cached stays hidden until ClearCache runs.
            if (this._internalCache.ContainsKey(5)) return this._internalCache[5];
            // Overridable derived field. A parsed value, or even unparsable text, typed into _p_26
            // takes priority and is returned without caching. The formula result is cached only
            // when nothing was typed. P_26_Validate then reports a typed value that differs from
            // the formula.
            if (this._p_26.hasValue || !string.IsNullOrEmpty(this._p_26.text)) return this._p_26;
            // Income is P_20 + P_22 − P_24, never below zero. For example 10 000 + 2 000 − 500
            // gives 11 500.
            return this._internalCache[5] = new NullableDecimal(FieldType.Currency, APit.MAX(this.P_20 + this.P_22 - this.P_24, 0.00m));
        }
        // The setter leaves _p_26_user unchanged. Deserialize is the path that sets both halves
        // together.
        set { this._p_26 = value; }
    }
    public override NullableDecimal P_27
    {
        get
        {
            if (this._internalCache.ContainsKey(6)) return this._internalCache[6];
            if (this._p_27.hasValue || !string.IsNullOrEmpty(this._p_27.text)) return this._p_27;
            // Costs are P_21 + P_23 − P_25, never below zero. For example 8 000 + 1 500 − 300
            // gives 9 200.
            return this._internalCache[6] = new NullableDecimal(FieldType.Currency, APit.MAX(this.P_21 + this.P_23 - this.P_25, 0.00m));
        }
        set { this._p_27 = value; }
    }
    public override NullableDecimal P_28
    {
        get
        {
            if (this._internalCache.ContainsKey(7)) return this._internalCache[7];
            if (this._p_28.hasValue || !string.IsNullOrEmpty(this._p_28.text)) return this._p_28;
            // Income is P_26 − P_27, with an empty value as the other argument of MAX. Adding
            // 0.00m first gives the expression a plain numeric start. For 11 500 − 9 200 this
            // gives 2 300.
            return this._internalCache[7] = new NullableDecimal(FieldType.Currency, APit.MAX(0.00m + this.P_26 - this.P_27, default(NullableDecimal?)));
        }
        set { this._p_28 = value; }
    }
    public override NullableDecimal P_28_zPITZG
    {
        get
        {
            if (this._internalCache.ContainsKey(8)) return this._internalCache[8];
            // This is the foreign part of the income, summed from PIT/ZG field P_29. Only
            // P_34_Limit reads it, as the numerator of the foreign share.
            return this._internalCache[8] = new NullableDecimal(FieldType.Currency, APit.SUMA<PIT_ZG_dummy>(this._PIT_ZG, _PIT_ZG => _PIT_ZG.P_29));
        }
    }
    public override NullableDecimal P_29
    {
        get
        {
            if (this._internalCache.ContainsKey(9)) return this._internalCache[9];
            if (this._p_29.hasValue || !string.IsNullOrEmpty(this._p_29.text)) return this._p_29;
            // The loss mirrors field 28 as P_27 − P_26. For 26 = 5 000 and 27 = 6 000 this gives 1
            // 000.
            return this._internalCache[9] = new NullableDecimal(FieldType.Currency, APit.MAX(default(NullableDecimal?), this.P_27 - this.P_26));
        }
        set { this._p_29 = value; }
    }
    public override NullableDecimal P_30 { get { return (this._p_30); } set { this._p_30 = value; } }
    public override NullableDecimal P_31
    {
        get
        {
            if (this._internalCache.ContainsKey(10)) return this._internalCache[10];
            if (this._p_31.hasValue || !string.IsNullOrEmpty(this._p_31.text)) return this._p_31;
            // The tax base is P_28 − P_30, never below zero, then rounded with APit.ROUND's
            // single-argument form. With a base of 2 300 and a loss deduction of 300 it gives 2
            // 000.
            return this._internalCache[10] = new NullableDecimal(FieldType.Integer, APit.ROUND(APit.MAX(0.00m, this.P_28 - this.P_30)));
        }
        set { this._p_31 = value; }
    }
    /// <summary>
    /// P_32 has no formula. Serialize writes it only when _p_32_user has text, so the 19.00 default
    /// is not saved, and a loaded form starts from 19.00 again unless a P_32 element was present.
    /// </summary>
    public override NullableDecimal P_32 { get { return (this._p_32); } set { this._p_32 = value; } }
    public override NullableDecimal P_33
    {
        get
        {
            if (this._internalCache.ContainsKey(11)) return this._internalCache[11];
            if (this._p_33.hasValue || !string.IsNullOrEmpty(this._p_33.text)) return this._p_33;
            // The tax is base × rate ÷ 100, rounded with step 2.00m. For example 2 000 × 19 ÷ 100
            // gives 380.00.
            return this._internalCache[11] = new NullableDecimal(FieldType.Currency, APit.ROUND(this.P_31 * this.P_32 / 100, 2.00m));
        }
        set { this._p_33 = value; }
    }
    public override NullableDecimal P_34
    {
        get
        {
            if (this._internalCache.ContainsKey(12)) return this._internalCache[12];
            if (this._p_34.hasValue || !string.IsNullOrEmpty(this._p_34.text)) return this._p_34;
            // The foreign tax credited is the sum of PIT/ZG field P_30, capped by P_34_Limit.
            return this._internalCache[12] = new NullableDecimal(FieldType.Currency, APit.MIN(this.P_34_Limit, APit.SUMA<PIT_ZG_dummy>(this._PIT_ZG, _PIT_ZG => _PIT_ZG.P_30)));
        }
        set { this._p_34 = value; }
    }
    /// <summary>
    /// Key 13. Both P_34 and P_34_Validate read this cap, and it is built from the cached values of
    /// 28_zPITZG, 28 and 33.
    /// </summary>
    public override NullableDecimal P_34_Limit
    {
        get
        {
            if (this._internalCache.ContainsKey(13)) return this._internalCache[13];
            // The cap is the foreign share of the income applied to the tax: P_28_zPITZG ÷ P_28 ×
            // P_33. For example 500 ÷ 2 000 × 380 gives 95, so a foreign tax of 120 would be
            // credited as 95.
            return this._internalCache[13] = new NullableDecimal(FieldType.Currency, this.P_28_zPITZG / this.P_28 * this.P_33);
        }
    }
    public override NullableDecimal P_35
    {
        get
        {
            if (this._internalCache.ContainsKey(14)) return this._internalCache[14];
            if (this._p_35.hasValue || !string.IsNullOrEmpty(this._p_35.text)) return this._p_35;
            // The tax due is P_33 − P_34, never below zero, rounded. For example 380 − 95 gives
            // 285.
            return this._internalCache[14] = new NullableDecimal(FieldType.Integer, APit.ROUND(APit.MAX(this.P_33 - this.P_34, 0.00m)));
        }
        set { this._p_35 = value; }
    }
    /// <summary>
    /// Serialize writes Rodzaj both as the Rodzaj attribute and, when it is not None, as the
    /// P_rodzaj element.
    /// </summary>
    public override Rodzaj Rodzaj { get { return (this.P_rodzaj); } set { this.P_rodzaj = value; } }
    public override Rodzaj P_rodzaj { get { return (this._p_rodzaj); } set { this._p_rodzaj = value; } }
    public override NullableDecimal MelsarelPrzychodAlt { get { return (this.P_36); } }
    public override NullableDecimal P_36
    {
        get
        {
            if (this._internalCache.ContainsKey(15)) return this._internalCache[15];
            // Crypto income is the amount typed for Poland plus the PIT/ZG sums. It cannot be
            // typed as a total.
            return this._internalCache[15] = new NullableDecimal(FieldType.Currency, this.P_36_zPL + this.P_36_zPITZG);
        }
    }
    public override NullableDecimal P_36_zPITZG
    {
        get
        {
            if (this._internalCache.ContainsKey(16)) return this._internalCache[16];
            return this._internalCache[16] = new NullableDecimal(FieldType.Currency, APit.SUMA<PIT_ZG_dummy>(this._PIT_ZG, _PIT_ZG => _PIT_ZG.P_31_przychod));
        }
    }
    public override NullableDecimal P_36_zPL { get { return (this._p_36_zPL); } set { this._p_36_zPL = value; } }
    public override NullableDecimal P_37
    {
        get
        {
            if (this._internalCache.ContainsKey(17)) return this._internalCache[17];
            // Crypto costs are the typed Polish part plus the sum of each PIT/ZG's P_31_koszt. For
            // example 4 000 + 2 000 gives 6 000.
            return this._internalCache[17] = new NullableDecimal(FieldType.Currency, this.P_37_zPL + this.P_37_zPITZG);
        }
    }
    public override NullableDecimal P_37_zPITZG
    {
        get
        {
            if (this._internalCache.ContainsKey(18)) return this._internalCache[18];
            return this._internalCache[18] = new NullableDecimal(FieldType.Currency, APit.SUMA<PIT_ZG_dummy>(this._PIT_ZG, _PIT_ZG => _PIT_ZG.P_31_koszt));
        }
    }
    public override NullableDecimal P_37_zPL { get { return (this._p_37_zPL); } set { this._p_37_zPL = value; } }
    /// <summary>
    /// Field 38 has no formula. Its help text comes from _field_p_38_Help.
    /// </summary>
    public override NullableDecimal P_38 { get { return (this._p_38); } set { this._p_38 = value; } }
    public override NullableDecimal P_39
    {
        get
        {
            if (this._internalCache.ContainsKey(19)) return this._internalCache[19];
            if (this._p_39.hasValue || !string.IsNullOrEmpty(this._p_39.text)) return this._p_39;
            // Crypto income is P_36 − (P_37 + P_38). The parentheses matter: both the current-year
            // costs and the carried-over costs are subtracted. For example 10 000 − (6 000 + 1
            // 000) gives 3 000.
            return this._internalCache[19] = new NullableDecimal(FieldType.Currency, APit.MAX(this.P_36 - (this.P_37 + this.P_38), default(NullableDecimal?)));
        }
        set { this._p_39 = value; }
    }
    public override NullableDecimal P_39_zPITZG
    {
        get
        {
            if (this._internalCache.ContainsKey(20)) return this._internalCache[20];
            // This is the foreign part of crypto income, from PIT/ZG field P_31. It is used only
            // as the numerator in P_44_Limit.
            return this._internalCache[20] = new NullableDecimal(FieldType.Currency, APit.SUMA<PIT_ZG_dummy>(this._PIT_ZG, _PIT_ZG => _PIT_ZG.P_31));
        }
    }
    public override NullableDecimal P_40
    {
        get
        {
            if (this._internalCache.ContainsKey(21)) return this._internalCache[21];
            if (this._p_40.hasValue || !string.IsNullOrEmpty(this._p_40.text)) return this._p_40;
            // The crypto loss is the reverse difference, P_37 + P_38 − P_36. For example 6 000 + 1
            // 000 − 5 000 gives 2 000.
            return this._internalCache[21] = new NullableDecimal(FieldType.Currency, APit.MAX(default(NullableDecimal?), this.P_37 + this.P_38 - this.P_36));
        }
        set { this._p_40 = value; }
    }
    public override NullableDecimal P_41
    {
        get
        {
            if (this._internalCache.ContainsKey(22)) return this._internalCache[22];
            if (this._p_41.hasValue || !string.IsNullOrEmpty(this._p_41.text)) return this._p_41;
            // The base is the crypto income rounded. It has no zero floor of its own, unlike P_31.
            return this._internalCache[22] = new NullableDecimal(FieldType.Integer, APit.ROUND(this.P_39));
        }
        set { this._p_41 = value; }
    }
    /// <summary>
    /// P_42 keeps its 19.00 default the same way P_32 does. Serialize writes it only when
    /// _p_42_user has text.
    /// </summary>
    public override NullableDecimal P_42 { get { return (this._p_42); } set { this._p_42 = value; } }
    public override NullableDecimal P_43
    {
        get
        {
            if (this._internalCache.ContainsKey(23)) return this._internalCache[23];
            if (this._p_43.hasValue || !string.IsNullOrEmpty(this._p_43.text)) return this._p_43;
            // The crypto tax is P_41 × P_42 ÷ 100. For example 3 000 × 19 ÷ 100 gives 570.00.
            return this._internalCache[23] = new NullableDecimal(FieldType.Currency, APit.ROUND(this.P_41 * this.P_42 / 100, 2.00m));
        }
        set { this._p_43 = value; }
    }
    public override NullableDecimal P_44
    {
        get
        {
            if (this._internalCache.ContainsKey(24)) return this._internalCache[24];
            if (this._p_44.hasValue || !string.IsNullOrEmpty(this._p_44.text)) return this._p_44;
            // The credited foreign crypto tax is the sum of PIT/ZG field P_32, capped by
            // P_44_Limit.
            return this._internalCache[24] = new NullableDecimal(FieldType.Currency, APit.MIN(this.P_44_Limit, APit.SUMA<PIT_ZG_dummy>(this._PIT_ZG, _PIT_ZG => _PIT_ZG.P_32)));
        }
        set { this._p_44 = value; }
    }
    public override NullableDecimal P_44_Limit
    {
        get
        {
            if (this._internalCache.ContainsKey(25)) return this._internalCache[25];
            // The foreign share of crypto income applied to the crypto tax: P_39_zPITZG ÷ P_39 ×
            // P_43. For example 1 000 ÷ 3 000 × 570 gives 190.
            return this._internalCache[25] = new NullableDecimal(FieldType.Currency, this.P_39_zPITZG / this.P_39 * this.P_43);
        }
    }
    public override NullableDecimal P_45
    {
        get
        {
            if (this._internalCache.ContainsKey(26)) return this._internalCache[26];
            if (this._p_45.hasValue || !string.IsNullOrEmpty(this._p_45.text)) return this._p_45;
            // The crypto tax due is P_43 − P_44, never below zero. It is not rounded, unlike P_35.
            return this._internalCache[26] = new NullableDecimal(FieldType.Integer, APit.MAX(this.P_43 - this.P_44, 0.00m));
        }
        set { this._p_45 = value; }
    }
    public override NullableDecimal P_46
    {
        get
        {
            if (this._internalCache.ContainsKey(27)) return this._internalCache[27];
            if (this._p_46.hasValue || !string.IsNullOrEmpty(this._p_46.text)) return this._p_46;
            // Field 46 is the sum of its fractional part (zGroszami) and its whole part
            // (Calkowity).
            return this._internalCache[27] = new NullableDecimal(FieldType.Currency, this.P_46_zGroszami + this.P_46_Calkowity);
        }
        set { this._p_46 = value; }
    }
    /// <summary>
    /// The two parts of 46 are plain inputs, saved and loaded separately from the P_46 total.
    /// </summary>
    public override NullableDecimal P_46_Calkowity { get { return (this._p_46_Calkowity); } set { this._p_46_Calkowity = value; } }
    public override NullableDecimal P_46_zGroszami { get { return (this._p_46_zGroszami); } set { this._p_46_zGroszami = value; } }
    public override NullableDecimal P_47
    {
        get
        {
            if (this._internalCache.ContainsKey(28)) return this._internalCache[28];
            if (this._p_47.hasValue || !string.IsNullOrEmpty(this._p_47.text)) return this._p_47;
            // For example a grosze part of 0.40 and a whole part of 100 give 100.40, which P_49
            // keeps unrounded because the grosze part is above zero.
            return this._internalCache[28] = new NullableDecimal(FieldType.Currency, this.P_47_zGroszami + this.P_47_Calkowity);
        }
        set { this._p_47 = value; }
    }
    public override NullableDecimal P_47_Calkowity { get { return (this._p_47_Calkowity); } set { this._p_47_Calkowity = value; } }
    public override NullableDecimal P_47_zGroszami { get { return (this._p_47_zGroszami); } set { this._p_47_zGroszami = value; } }
    /// <summary>
    /// Field 48 is subtracted from 47 in P_49. P_48_Validate reports it when it exceeds 47.
    /// </summary>
    public override NullableDecimal P_48 { get { return (this._p_48); } set { this._p_48 = value; } }
    public override NullableDecimal P_49
    {
        get
        {
            if (this._internalCache.ContainsKey(29)) return this._internalCache[29];
            if (this._p_49.hasValue || !string.IsNullOrEmpty(this._p_49.text)) return this._p_49;
            // Field 49 keeps grosze when field 46 or 47 has a fractional part. Otherwise it is
            // rounded. For example 47 = 100.40 and 48 = 20 give 80.40 when a fractional part is
            // present, or 80 rounded.
            return this._internalCache[29] = new NullableDecimal(FieldType.Currency, APit.IIF(this.P_49_CzyZGroszami, APit.MAX(default(NullableDecimal?), this.P_47 - this.P_48), APit.ROUND(APit.MAX(default(NullableDecimal?), this.P_47 - this.P_48))));
        }
        set { this._p_49 = value; }
    }
    public override bool P_49_CzyZGroszami
    {
        get
        {
            // This is true when either grosze part is above zero. Both are compared as
            // NullableDecimal, so empty parts count as not above zero.
            return (this.P_46_zGroszami > 0.00m || this.P_47_zGroszami > 0.00m);
        }
    }
    /// <summary>
    /// Field 50 is compared against the sum 35 + 45 + 46 + 49 in both P_51 and P_52.
    /// </summary>
    public override NullableDecimal P_50 { get { return (this._p_50); } set { this._p_50 = value; } }
    /// <summary>
    /// Doplata and Zwrot are read-only aliases. Serialize also writes them as attributes.
    /// </summary>
    public override NullableDecimal Doplata { get { return (this.P_51); } }
    public override NullableDecimal P_51
    {
        get
        {
            if (this._internalCache.ContainsKey(30)) return this._internalCache[30];
            if (this._p_51.hasValue || !string.IsNullOrEmpty(this._p_51.text)) return this._p_51;
            // The payment due is P_35 + P_45 + P_46 + P_49 − P_50. For example 285 + 190 + 0 + 0 −
            // 100 gives 375. P_52 holds the mirror difference, so only one of the two comes out
            // positive.
            return this._internalCache[30] = new NullableDecimal(FieldType.Currency, APit.MAX(this.P_35 + this.P_45 + this.P_46 + this.P_49 - this.P_50, default(NullableDecimal?)));
        }
        set { this._p_51 = value; }
    }
    public override NullableDecimal Zwrot { get { return (this.P_52); } }
    public override NullableDecimal P_52
    {
        get
        {
            if (this._internalCache.ContainsKey(31)) return this._internalCache[31];
            if (this._p_52.hasValue || !string.IsNullOrEmpty(this._p_52.text)) return this._p_52;
            // The overpayment is P_50 minus the same sum. With 50 = 500 and the sum at 475 it
            // gives 25.
            return this._internalCache[31] = new NullableDecimal(FieldType.Currency, APit.MAX(default(NullableDecimal?), this.P_50 - (this.P_35 + this.P_45 + this.P_46 + this.P_49)));
        }
        set { this._p_52 = value; }
    }
    public override NullableDecimal P_53 { get { return (this._p_53); } set { this._p_53 = value; } }
    public override NullableDecimal P_54 { get { return (this._p_54); } set { this._p_54 = value; } }
    public override NullableDecimal P_55 { get { return (this._p_55); } set { this._p_55 = value; } }
    public override NullableDecimal P_56 { get { return (this._p_56); } set { this._p_56 = value; } }
    public override NullableDecimal P_57 { get { return (this._p_57); } set { this._p_57 = value; } }
    public override NullableDecimal P_58 { get { return (this._p_58); } set { this._p_58 = value; } }
    public override NullableDecimal P_59 { get { return (this._p_59); } set { this._p_59 = value; } }
    public override NullableDecimal P_60 { get { return (this._p_60); } set { this._p_60 = value; } }
    public override NullableDecimal P_61 { get { return (this._p_61); } set { this._p_61 = value; } }
    public override NullableDecimal P_62 { get { return (this._p_62); } set { this._p_62 = value; } }
    public override NullableDecimal P_63 { get { return (this._p_63); } set { this._p_63 = value; } }
    public override NullableDecimal P_64 { get { return (this._p_64); } set { this._p_64 = value; } }
    public override NullableDecimal P_65 { get { return (this._p_65); } set { this._p_65 = value; } }
    /// <summary>
    /// The KRS number is printed only when an OPP amount exists.
    /// </summary>
    public override string P_66 { get { return (APit.IIF<string>(!APit.EMPTY(this.P_67), this.P_66_p, "")); } }
    /// <summary>
    /// NumerKRS reads the raw _p_66_p, so it holds the KRS number even while P_66 is empty.
    /// </summary>
    public override string NumerKRS { get { return (this.P_66_p); } set { this.P_66_p = value; } }
    public override string P_66_p { get { return (this._p_66_p); } set { this._p_66_p = value; } }
    /// <summary>
    /// Kwota_OPP is the read-only alias of the derived P_67. Serialize writes it as an attribute.
    /// </summary>
    public override NullableDecimal Kwota_OPP { get { return (this.P_67); } }
    public override NullableDecimal P_67
    {
        get
        {
            if (this._internalCache.ContainsKey(32)) return this._internalCache[32];
            // The OPP amount is 1.5% of the total tax P_35 + P_45, floored to whole złoty. For
            // example 475 × 0.015 = 7.125 gives 7. The added term is 0 when field 26 or 36 has
            // income and the empty value otherwise.
            return this._internalCache[32] = new NullableDecimal(FieldType.Currency, APit.MAX(default(NullableDecimal?), APit.FLOOR((this.P_35 + this.P_45) * 0.015m, 1.00m)) + APit.IIF(!APit.EMPTY(this.MelsarelPrzychod) || !APit.EMPTY(this.MelsarelPrzychodAlt), 0.00m, default(NullableDecimal?)));
        }
    }
    /// <summary>
    /// The purpose is empty without an OPP amount. When the amount is exactly 0, the purpose text
    /// gets the prefix "0.".
    /// </summary>
    public override string P_68 { get { return (APit.IIF<string>(!APit.EMPTY(this.P_67), APit.IIF<string>(this.P_67 == 0.00m, "0.", "") + this.P_68_p, "")); } }
    /// <summary>
    /// CELOPP skips both the prefix and the P_67 condition that P_68 applies.
    /// </summary>
    public override string CELOPP { get { return (this.P_68_p); } set { this.P_68_p = value; } }
    public override string P_68_p { get { return (this._p_68_p); } set { this._p_68_p = value; } }
    /// <summary>
    /// Consent is reported only with an OPP amount. Without one it is always false, whatever
    /// P_69_sw holds.
    /// </summary>
    public override bool P_69 { get { return (APit.IIF<bool>(!APit.EMPTY(this.P_67), this.P_69_sw, false)); } }
    /// <summary>
    /// Zgoda_OPP reads the stored choice rather than P_69, so it can be true while P_69 is false.
    /// </summary>
    public override bool Zgoda_OPP { get { return (this.P_69_sw); } set { this.P_69_sw = value; } }
    public override bool P_69_sw { get { return (this._p_69_sw); } set { this._p_69_sw = value; } }
    /// <summary>
    /// Phone and e-mail are stored as typed. P_70_Validate and P_71_Validate check them.
    /// </summary>
    public override string MelsarelTelefon { get { return (this.P_70); } set { this.P_70 = value; } }
    public override string P_70 { get { return (this._p_70); } set { this._p_70 = value; } }
    public override string MelsarelEmail { get { return (this.P_71); } set { this.P_71 = value; } }
    public override string P_71 { get { return (this._p_71); } set { this._p_71 = value; } }
    public override NullableDecimal P_72
    {
        get
        {
            if (this._internalCache.ContainsKey(33)) return this._internalCache[33];
            // Field 72 is the number of PIT/ZG attachments, as counted by APit.ILE.
            return this._internalCache[33] = new NullableDecimal(FieldType.Integer, APit.MAX(default(NullableDecimal?), APit.ILE(this._PIT_ZG)));
        }
    }
    /// <summary>
    /// The bank country is the first two characters of the IBAN and is left empty for PL. "DE89…"
    /// gives "DE", and "PL61…" gives "".
    /// </summary>
    public override string P_73 { get { return (APit.IIF<string>(APit.SUBSTRING(this.P_75_1, 0.00m, 2.00m) == "PL", "", APit.SUBSTRING(this.P_75_1, 0.00m, 2.00m))); } }
    /// <summary>
    /// P_73A is what generation and the bank-block condition read. It always equals P_73.
    /// </summary>
    public override string P_73A { get { return (this.P_73); } }
    /// <summary>
    /// PayerAccount is the same flag as P_73_melsarel. It gates every bank field below.
    /// </summary>
    public bool PayerAccount { get { return P_73_melsarel; } set { P_73_melsarel = value; } }
    public override bool P_73_melsarel { get { return (this._p_73_melsarel); } set { this._p_73_melsarel = value; } }
    /// <summary>
    /// The currency is empty unless the taxpayer's account flag is set. A PL IBAN with the PLN flag
    /// set gives "PLN". In every other case the stored P_74_Waluta is used, so a foreign IBAN keeps
    /// the chosen currency.
    /// </summary>
    public override string P_74 { get { return (APit.IIF(P_73_melsarel, APit.IIF<string>(this.P_74_WalutaPLN && APit.REGEX_MATCH(this.P_75_1, "^PL"), "PLN", this.P_74_Waluta))); } }
    /// <summary>
    /// The chosen currency. P_74 returns it in every case except a PL IBAN with the PLN flag set.
    /// With the flag set, an IBAN starting DE and a chosen EUR give EUR, while an IBAN starting PL
    /// gives PLN.
    /// </summary>
    public override string P_74_Waluta { get { return (this._p_74_Waluta); } set { this._p_74_Waluta = value; } }
    /// <summary>
    /// Deserialize sets this to false when a P_74_WalutaPLN element exists. DeserializeFinalize
    /// also sets it to false for files at or below TKodWalutyChangeVersion whose currency is not
    /// PLN.
    /// </summary>
    public override bool P_74_WalutaPLN { get { return (this._p_74_WalutaPLN); } set { this._p_74_WalutaPLN = value; } }
    /// <summary>
    /// FullAccNumber is the read-only alias of P_75_1. Serialize also writes it as an attribute.
    /// </summary>
    public override string FullAccNumber { get { return (this.P_75_1); } }
    /// <summary>
    /// The IBAN and SWIFT are exposed only while P_73_melsarel is set. Clearing the flag hides them
    /// without erasing the stored values.
    /// </summary>
    public override string P_75_1 { get { return (APit.IIF(this.P_73_melsarel, this.P_75_IBAN)); } }
    public override string P_75_2 { get { return (APit.IIF(this.P_73_melsarel, this.P_75_SWIFT)); } }
    /// <summary>
    /// Stored in normalized form and formatted on read. Deserialize writes _p_75_IBAN directly,
    /// without passing through this setter.
    /// </summary>
    public override string P_75_IBAN { get { return (IbanHelper.ToString(this._p_75_IBAN)); } set { _p_75_IBAN = IbanHelper.Normalize(value); } }
    public override string P_75_SWIFT { get { return (this._p_75_SWIFT); } set { this._p_75_SWIFT = value; } }
    public override bool P_76 { get { return (this._p_76); } set { this._p_76 = value; } }

    /// <summary>
    /// Attributes give a summary of the values. The elements hold what Deserialize reads back.
    /// Amounts are saved as the user's raw text (_user), not the parsed value, so text that does
    /// not parse survives a save and load and still raises its validation message.
    /// </summary>
    public override void Serialize(XmlWriter writer)
    {
        // The element name PIT_38 is also the end tag that Deserialize waits for.
        writer.WriteStartElement("PIT_38");
        // XmlWriter needs attributes before any child content, so all attributes come first.
        // Deserialize switches only on nodes reached by Read, which does not visit attributes, so
        // these values never flow back into the fields.
        writer.WriteAttributeString("MelsarelNIP", this._p_1_NIP);
        writer.WriteAttributeString("MelsarelPESEL", this._p_1_Pesel);
        writer.WriteAttributeString("MelsarelCheck", this._p_1_s.ToString());
        // Refid reads P_2 from _UPO.
        writer.WriteAttributeString("Refid", this.P_2);
        // The Rok attribute is always written empty. The year is stored in the P_4 element.
        writer.WriteAttributeString("Rok", "");
        writer.WriteAttributeString("MelsarelUrzadSkarbowy", this._p_5);
        writer.WriteAttributeString("CelZlozenia", this._p_6.ToString());
        writer.WriteAttributeString("RodzajKorekty", this._p_7.ToString());
        writer.WriteAttributeString("MelsarelNazwisko", this._p_8);
        writer.WriteAttributeString("MelsarelImie", this._p_9);
        writer.WriteAttributeString("MelsarelDataUrodzenia", this._p_10.ToString(FieldType.Date_dd_mm_yyyy));
        writer.WriteAttributeString("MelsarelKraj", this._p_11);
        writer.WriteAttributeString("MelsarelWojewodztwo", this._p_12);
        writer.WriteAttributeString("MelsarelPowiat", this._p_13);
        writer.WriteAttributeString("MelsarelGmina", this._p_14);
        writer.WriteAttributeString("MelsarelUlica", this._p_15);
        writer.WriteAttributeString("MelsarelNrDomu", this._p_16);
        writer.WriteAttributeString("MelsarelNrLokalu", this._p_17);
        writer.WriteAttributeString("MelsarelMiejscowosc", this._p_18);
        writer.WriteAttributeString("MelsarelKodPocztowy", this._p_19);
        writer.WriteAttributeString("MelsarelPoczta", this._p_19_poczta);
        // These attributes are written from the derived getters, so they show computed values.
        // Deserialize has no case for them.
        writer.WriteAttributeString("MelsarelPrzychod", this.P_26.ToString(FieldType.Currency));
        writer.WriteAttributeString("Rodzaj", this._p_rodzaj.ToString());
        writer.WriteAttributeString("MelsarelPrzychodAlt", this.P_36.ToString(FieldType.Currency));
        writer.WriteAttributeString("Doplata", this.P_51.ToString(FieldType.Currency));
        writer.WriteAttributeString("Zwrot", this.P_52.ToString(FieldType.Currency));
        writer.WriteAttributeString("NumerKRS", this._p_66_p);
        writer.WriteAttributeString("Kwota_OPP", this.P_67.ToString(FieldType.Currency));
        writer.WriteAttributeString("CELOPP", this._p_68_p);
        writer.WriteAttributeString("Zgoda_OPP", this._p_69_sw.ToString());
        writer.WriteAttributeString("MelsarelTelefon", this._p_70);
        writer.WriteAttributeString("MelsarelEmail", this._p_71);
        writer.WriteAttributeString("PayerAccount", this._p_73_melsarel.ToString());
        // FullAccNumber is read through P_75_1 and so depends on the account flag. The stored IBAN
        // is saved separately as P_75_IBAN.
        writer.WriteAttributeString("FullAccNumber", this.P_75_1);

        // Child elements follow. Most are written only when they have content, so a missing
        // element leaves the field at its initial value after Deserialize.
        if (!string.IsNullOrEmpty(this._p_1_NIP))
        {
            writer.WriteElementString("P_1_NIP", this._p_1_NIP);
        }
        if (!string.IsNullOrEmpty(this._p_1_Pesel))
        {
            writer.WriteElementString("P_1_Pesel", this._p_1_Pesel);
        }
        // P_1_s and P_6 are written unconditionally, so every saved file contains them.
        writer.WriteElementString("P_1_s", this._p_1_s.ToString());
        // A date is saved when it parsed or when any text was typed, so an entry that did not
        // parse is still kept.
        if (this._p_4.hasValue || !string.IsNullOrEmpty(this._p_4.text))
        {
            writer.WriteElementString("P_4", this._p_4.ToString(FieldType.Date_yyyy));
        }
        if (!string.IsNullOrEmpty(this._p_5))
        {
            writer.WriteElementString("P_5", this._p_5);
        }
        writer.WriteElementString("P_6", this._p_6.ToString());
        // None is the initial value, so it is not written.
        if (this._p_7 != RodzajKorekty.None)
        {
            writer.WriteElementString("P_7", this._p_7.ToString());
        }
        if (!string.IsNullOrEmpty(this._p_8))
        {
            writer.WriteElementString("P_8", this._p_8);
        }
        if (!string.IsNullOrEmpty(this._p_9))
        {
            writer.WriteElementString("P_9", this._p_9);
        }
        if (this._p_10.hasValue || !string.IsNullOrEmpty(this._p_10.text))
        {
            writer.WriteElementString("P_10", this._p_10.ToString(FieldType.Date_dd_mm_yyyy));
        }
        if (!string.IsNullOrEmpty(this._p_11))
        {
            writer.WriteElementString("P_11", this._p_11);
        }
        if (!string.IsNullOrEmpty(this._p_12))
        {
            writer.WriteElementString("P_12", this._p_12);
        }
        if (!string.IsNullOrEmpty(this._p_13))
        {
            writer.WriteElementString("P_13", this._p_13);
        }
        if (!string.IsNullOrEmpty(this._p_14))
        {
            writer.WriteElementString("P_14", this._p_14);
        }
        if (!string.IsNullOrEmpty(this._p_15))
        {
            writer.WriteElementString("P_15", this._p_15);
        }
        if (!string.IsNullOrEmpty(this._p_16))
        {
            writer.WriteElementString("P_16", this._p_16);
        }
        if (!string.IsNullOrEmpty(this._p_17))
        {
            writer.WriteElementString("P_17", this._p_17);
        }
        if (!string.IsNullOrEmpty(this._p_18))
        {
            writer.WriteElementString("P_18", this._p_18);
        }
        if (!string.IsNullOrEmpty(this._p_19))
        {
            writer.WriteElementString("P_19", this._p_19);
        }
        if (!string.IsNullOrEmpty(this._p_19_poczta))
        {
            writer.WriteElementString("P_19_poczta", this._p_19_poczta);
        }
        // From here, amounts save only their _user text.
        if (!string.IsNullOrEmpty(this._p_20_user))
        {
            writer.WriteElementString("P_20", this._p_20_user);
        }
        if (!string.IsNullOrEmpty(this._p_21_user))
        {
            writer.WriteElementString("P_21", this._p_21_user);
        }
        if (!string.IsNullOrEmpty(this._p_22_zPIT8C_user))
        {
            writer.WriteElementString("P_22_zPIT8C", this._p_22_zPIT8C_user);
        }
        if (!string.IsNullOrEmpty(this._p_23_zPIT8C_user))
        {
            writer.WriteElementString("P_23_zPIT8C", this._p_23_zPIT8C_user);
        }
        if (!string.IsNullOrEmpty(this._p_24_user))
        {
            writer.WriteElementString("P_24", this._p_24_user);
        }
        if (!string.IsNullOrEmpty(this._p_25_user))
        {
            writer.WriteElementString("P_25", this._p_25_user);
        }
        if (!string.IsNullOrEmpty(this._p_26_user))
        {
            writer.WriteElementString("P_26", this._p_26_user);
        }
        if (!string.IsNullOrEmpty(this._p_27_user))
        {
            writer.WriteElementString("P_27", this._p_27_user);
        }
        if (!string.IsNullOrEmpty(this._p_28_user))
        {
            writer.WriteElementString("P_28", this._p_28_user);
        }
        if (!string.IsNullOrEmpty(this._p_29_user))
        {
            writer.WriteElementString("P_29", this._p_29_user);
        }
        if (!string.IsNullOrEmpty(this._p_30_user))
        {
            writer.WriteElementString("P_30", this._p_30_user);
        }
        if (!string.IsNullOrEmpty(this._p_31_user))
        {
            writer.WriteElementString("P_31", this._p_31_user);
        }
        if (!string.IsNullOrEmpty(this._p_32_user))
        {
            writer.WriteElementString("P_32", this._p_32_user);
        }
        if (!string.IsNullOrEmpty(this._p_33_user))
        {
            writer.WriteElementString("P_33", this._p_33_user);
        }
        if (!string.IsNullOrEmpty(this._p_34_user))
        {
            writer.WriteElementString("P_34", this._p_34_user);
        }
        if (!string.IsNullOrEmpty(this._p_35_user))
        {
            writer.WriteElementString("P_35", this._p_35_user);
        }
        // P_rodzaj is left out when it is None, which is also the Deserialize fallback.
        if (this._p_rodzaj != Rodzaj.None)
        {
            writer.WriteElementString("P_rodzaj", this._p_rodzaj.ToString());
        }
        if (!string.IsNullOrEmpty(this._p_36_zPL_user))
        {
            writer.WriteElementString("P_36_zPL", this._p_36_zPL_user);
        }
        if (!string.IsNullOrEmpty(this._p_37_zPL_user))
        {
            writer.WriteElementString("P_37_zPL", this._p_37_zPL_user);
        }
        if (!string.IsNullOrEmpty(this._p_38_user))
        {
            writer.WriteElementString("P_38", this._p_38_user);
        }
        if (!string.IsNullOrEmpty(this._p_39_user))
        {
            writer.WriteElementString("P_39", this._p_39_user);
        }
        if (!string.IsNullOrEmpty(this._p_40_user))
        {
            writer.WriteElementString("P_40", this._p_40_user);
        }
        if (!string.IsNullOrEmpty(this._p_41_user))
        {
            writer.WriteElementString("P_41", this._p_41_user);
        }
        if (!string.IsNullOrEmpty(this._p_42_user))
        {
            writer.WriteElementString("P_42", this._p_42_user);
        }
        if (!string.IsNullOrEmpty(this._p_43_user))
        {
            writer.WriteElementString("P_43", this._p_43_user);
        }
        if (!string.IsNullOrEmpty(this._p_44_user))
        {
            writer.WriteElementString("P_44", this._p_44_user);
        }
        if (!string.IsNullOrEmpty(this._p_45_user))
        {
            writer.WriteElementString("P_45", this._p_45_user);
        }
        if (!string.IsNullOrEmpty(this._p_46_user))
        {
            writer.WriteElementString("P_46", this._p_46_user);
        }
        if (!string.IsNullOrEmpty(this._p_46_Calkowity_user))
        {
            writer.WriteElementString("P_46_Calkowity", this._p_46_Calkowity_user);
        }
        if (!string.IsNullOrEmpty(this._p_46_zGroszami_user))
        {
            writer.WriteElementString("P_46_zGroszami", this._p_46_zGroszami_user);
        }
        if (!string.IsNullOrEmpty(this._p_47_user))
        {
            writer.WriteElementString("P_47", this._p_47_user);
        }
        if (!string.IsNullOrEmpty(this._p_47_Calkowity_user))
        {
            writer.WriteElementString("P_47_Calkowity", this._p_47_Calkowity_user);
        }
        if (!string.IsNullOrEmpty(this._p_47_zGroszami_user))
        {
            writer.WriteElementString("P_47_zGroszami", this._p_47_zGroszami_user);
        }
        if (!string.IsNullOrEmpty(this._p_48_user))
        {
            writer.WriteElementString("P_48", this._p_48_user);
        }
        if (!string.IsNullOrEmpty(this._p_49_user))
        {
            writer.WriteElementString("P_49", this._p_49_user);
        }
        if (!string.IsNullOrEmpty(this._p_50_user))
        {
            writer.WriteElementString("P_50", this._p_50_user);
        }
        if (!string.IsNullOrEmpty(this._p_51_user))
        {
            writer.WriteElementString("P_51", this._p_51_user);
        }
        if (!string.IsNullOrEmpty(this._p_52_user))
        {
            writer.WriteElementString("P_52", this._p_52_user);
        }
        if (!string.IsNullOrEmpty(this._p_53_user))
        {
            writer.WriteElementString("P_53", this._p_53_user);
        }
        if (!string.IsNullOrEmpty(this._p_54_user))
        {
            writer.WriteElementString("P_54", this._p_54_user);
        }
        if (!string.IsNullOrEmpty(this._p_55_user))
        {
            writer.WriteElementString("P_55", this._p_55_user);
        }
        if (!string.IsNullOrEmpty(this._p_56_user))
        {
            writer.WriteElementString("P_56", this._p_56_user);
        }
        if (!string.IsNullOrEmpty(this._p_57_user))
        {
            writer.WriteElementString("P_57", this._p_57_user);
        }
        if (!string.IsNullOrEmpty(this._p_58_user))
        {
            writer.WriteElementString("P_58", this._p_58_user);
        }
        if (!string.IsNullOrEmpty(this._p_59_user))
        {
            writer.WriteElementString("P_59", this._p_59_user);
        }
        if (!string.IsNullOrEmpty(this._p_60_user))
        {
            writer.WriteElementString("P_60", this._p_60_user);
        }
        if (!string.IsNullOrEmpty(this._p_61_user))
        {
            writer.WriteElementString("P_61", this._p_61_user);
        }
        if (!string.IsNullOrEmpty(this._p_62_user))
        {
            writer.WriteElementString("P_62", this._p_62_user);
        }
        if (!string.IsNullOrEmpty(this._p_63_user))
        {
            writer.WriteElementString("P_63", this._p_63_user);
        }
        if (!string.IsNullOrEmpty(this._p_64_user))
        {
            writer.WriteElementString("P_64", this._p_64_user);
        }
        if (!string.IsNullOrEmpty(this._p_65_user))
        {
            writer.WriteElementString("P_65", this._p_65_user);
        }
        // The raw KRS and purpose are saved, not the derived P_66 and P_68.
        if (!string.IsNullOrEmpty(this._p_66_p))
        {
            writer.WriteElementString("P_66_p", this._p_66_p);
        }
        if (!string.IsNullOrEmpty(this._p_68_p))
        {
            writer.WriteElementString("P_68_p", this._p_68_p);
        }
        // Booleans are stored as empty elements, written only when they differ from their
        // defaults. Deserialize matches them by name and sets the non-default value.
        if (!this._p_69_sw)
        {
            writer.WriteStartElement("P_69_sw");
            writer.WriteEndElement();
        }
        if (!string.IsNullOrEmpty(this._p_70))
        {
            writer.WriteElementString("P_70", this._p_70);
        }
        if (!string.IsNullOrEmpty(this._p_71))
        {
            writer.WriteElementString("P_71", this._p_71);
        }
        // The flag is written only when true, since its initial value is false.
        if (this._p_73_melsarel)
        {
            writer.WriteStartElement("P_73_melsarel");
            writer.WriteEndElement();
        }
        // With the default PLN, this element is written unless the currency was cleared to empty.
        if (!string.IsNullOrEmpty(this._p_74_Waluta))
        {
            writer.WriteElementString("P_74_Waluta", this._p_74_Waluta);
        }
        if (!this._p_74_WalutaPLN)
        {
            writer.WriteStartElement("P_74_WalutaPLN");
            writer.WriteEndElement();
        }
        // The normalized form is saved as it is. Deserialize puts it back into the same field
        // without normalizing it again.
        if (!string.IsNullOrEmpty(this._p_75_IBAN))
        {
            writer.WriteElementString("P_75_IBAN", this._p_75_IBAN);
        }
        if (!string.IsNullOrEmpty(this._p_75_SWIFT))
        {
            writer.WriteElementString("P_75_SWIFT", this._p_75_SWIFT);
        }
        if (this._p_76)
        {
            writer.WriteStartElement("P_76");
            writer.WriteEndElement();
        }
        // Only PIT/ZG attachments that exist are written. Deserialize fills _PIT_ZG by position in
        // the order they are read.
        foreach (var pit in this._PIT_ZG)
        {
            // Each attachment calls its own Serialize with the same writer, so its elements nest
            // inside PIT_38.
            if (pit.Exists) pit.Serialize(writer);
        }
        // ORD_ZU is written only when it exists, and the same holds for the UPO below.
        if (this._ORD_ZU.Exists)
        {
            this._ORD_ZU.Serialize(writer);
        }
        if (this._UPO.Exists)
        {
            this._UPO.Serialize(writer);
        }
        else
        {
            // When there is no UPO, a comment with the NameMF text is written. Deserialize skips
            // comment nodes.
            writer.WriteComment(NameMF);
        }
        // Closes PIT_38. The PIT_38 case in Deserialize matches this end tag.
        writer.WriteEndElement();
    }

    /// <summary>
    /// Reads the elements written by Serialize until the closing PIT_38 tag. An element name it
    /// does not know throws FieldNotFoundException, so every new saved element needs a case here.
    /// </summary>
    public override void Deserialize(XmlReader reader)
    {
        // The next free slot in _PIT_ZG. It advances after each PIT_ZG element is read.
        int pitZgIndex = 0;

        // Dodanie możliwości poprawnego odczytu pustego noda
        if (reader.IsEmptyElement)
        {
            // An empty PIT_38 element returns before DeserializeFinalize runs, so the currency
            // adjustment is skipped for it.
            return;
        }

        // Each pass handles one node. Element cases read their text with ReadString, and flag
        // elements such as P_69_sw carry no text, so they are handled by name alone.
        while (reader.Read())
        {
            // Skips the NameMF comment that Serialize writes when there is no UPO.
            if (reader.NodeType == XmlNodeType.Comment) continue;
            // The switch matches on reader.Name, so it also sees the end tag of the PIT_38 element
            // itself, which ends the loop.
            switch (reader.Name)
            {
                case "P_1_NIP":
                    this._p_1_NIP = reader.ReadString();
                    break;
                case "P_1_Pesel":
                    this._p_1_Pesel = reader.ReadString();
                    break;
                case "P_1_s":
                    // When the text does not parse, the choice falls back to PESEL.
                    this._p_1_s = MelsarelCheckExtension.Parse(MelsarelCheck.Pesel, reader.ReadString());
                    break;
                case "P_4":
                    // Parsed with the Date_yyyy format that Serialize wrote.
                    this._p_4 = new NullableDateTime(reader.ReadString(), FieldType.Date_yyyy);
                    break;
                case "P_5":
                    this._p_5 = reader.ReadString();
                    break;
                case "P_6":
                    // Zlozenie is the fallback for P_6. P_7 and P_rodzaj use None.
                    this._p_6 = CelZlozeniaExtension.Parse(CelZlozenia.Zlozenie, reader.ReadString());
                    break;
                case "P_7":
                    this._p_7 = RodzajKorektyExtension.Parse(RodzajKorekty.None, reader.ReadString());
                    break;
                case "P_8":
                    this._p_8 = reader.ReadString();
                    break;
                case "P_9":
                    this._p_9 = reader.ReadString();
                    break;
                case "P_10":
                    this._p_10 = new NullableDateTime(reader.ReadString(), FieldType.Date_dd_mm_yyyy);
                    break;
                case "P_11":
                    this._p_11 = reader.ReadString();
                    break;
                case "P_12":
                    this._p_12 = reader.ReadString();
                    break;
                case "P_13":
                    this._p_13 = reader.ReadString();
                    break;
                case "P_14":
                    this._p_14 = reader.ReadString();
                    break;
                case "P_15":
                    this._p_15 = reader.ReadString();
                    break;
                case "P_16":
                    this._p_16 = reader.ReadString();
                    break;
                case "P_17":
                    this._p_17 = reader.ReadString();
                    break;
                case "P_18":
                    this._p_18 = reader.ReadString();
                    break;
                case "P_19":
                    this._p_19 = reader.ReadString();
                    break;
                case "P_19_poczta":
                    this._p_19_poczta = reader.ReadString();
                    break;
                case "P_20":
                    // The raw text is kept in _user alongside the parsed value, which is the same
                    // pairing the validators and Serialize depend on.
                    this._p_20 = new NullableDecimal(FieldType.Currency, this._p_20_user = reader.ReadString());
                    break;
                case "P_21":
                    this._p_21 = new NullableDecimal(FieldType.Currency, this._p_21_user = reader.ReadString());
                    break;
                case "P_22_zPIT8C":
                    this._p_22_zPIT8C = new NullableDecimal(FieldType.Currency, this._p_22_zPIT8C_user = reader.ReadString());
                    break;
                case "P_23_zPIT8C":
                    this._p_23_zPIT8C = new NullableDecimal(FieldType.Currency, this._p_23_zPIT8C_user = reader.ReadString());
                    break;
                case "P_24":
                    this._p_24 = new NullableDecimal(FieldType.Currency, this._p_24_user = reader.ReadString());
                    break;
                case "P_25":
                    this._p_25 = new NullableDecimal(FieldType.Currency, this._p_25_user = reader.ReadString());
                    break;
                case "P_26":
                    this._p_26 = new NullableDecimal(FieldType.Currency, this._p_26_user = reader.ReadString());
                    break;
                case "P_27":
                    this._p_27 = new NullableDecimal(FieldType.Currency, this._p_27_user = reader.ReadString());
                    break;
                case "P_28":
                    this._p_28 = new NullableDecimal(FieldType.Currency, this._p_28_user = reader.ReadString());
                    break;
                case "P_29":
                    this._p_29 = new NullableDecimal(FieldType.Currency, this._p_29_user = reader.ReadString());
                    break;
                case "P_30":
                    this._p_30 = new NullableDecimal(FieldType.Currency, this._p_30_user = reader.ReadString());
                    break;
                case "P_31":
                    // Fields 31, 35 and 41 are parsed as Integer, matching their getters' field
                    // type. Fields 32 and 42 are parsed as Percent.
                    this._p_31 = new NullableDecimal(FieldType.Integer, this._p_31_user = reader.ReadString());
                    break;
                case "P_32":
                    this._p_32 = new NullableDecimal(FieldType.Percent, this._p_32_user = reader.ReadString());
                    break;
                case "P_33":
                    this._p_33 = new NullableDecimal(FieldType.Currency, this._p_33_user = reader.ReadString());
                    break;
                case "P_34":
                    this._p_34 = new NullableDecimal(FieldType.Currency, this._p_34_user = reader.ReadString());
                    break;
                case "P_35":
                    this._p_35 = new NullableDecimal(FieldType.Integer, this._p_35_user = reader.ReadString());
                    break;
                case "P_rodzaj":
                    this._p_rodzaj = RodzajExtension.Parse(Rodzaj.None, reader.ReadString());
                    break;
                case "P_36_zPL":
                    this._p_36_zPL = new NullableDecimal(FieldType.Currency, this._p_36_zPL_user = reader.ReadString());
                    break;
                case "P_37_zPL":
                    this._p_37_zPL = new NullableDecimal(FieldType.Currency, this._p_37_zPL_user = reader.ReadString());
                    break;
                case "P_38":
                    this._p_38 = new NullableDecimal(FieldType.Currency, this._p_38_user = reader.ReadString());
                    break;
                case "P_39":
                    this._p_39 = new NullableDecimal(FieldType.Currency, this._p_39_user = reader.ReadString());
                    break;
                case "P_40":
                    this._p_40 = new NullableDecimal(FieldType.Currency, this._p_40_user = reader.ReadString());
                    break;
                case "P_41":
                    this._p_41 = new NullableDecimal(FieldType.Integer, this._p_41_user = reader.ReadString());
                    break;
                case "P_42":
                    this._p_42 = new NullableDecimal(FieldType.Percent, this._p_42_user = reader.ReadString());
                    break;
                case "P_43":
                    this._p_43 = new NullableDecimal(FieldType.Currency, this._p_43_user = reader.ReadString());
                    break;
                case "P_44":
                    this._p_44 = new NullableDecimal(FieldType.Currency, this._p_44_user = reader.ReadString());
                    break;
                case "P_45":
                    this._p_45 = new NullableDecimal(FieldType.Integer, this._p_45_user = reader.ReadString());
                    break;
                case "P_46":
                    this._p_46 = new NullableDecimal(FieldType.Currency, this._p_46_user = reader.ReadString());
                    break;
                case "P_46_Calkowity":
                    this._p_46_Calkowity = new NullableDecimal(FieldType.Integer, this._p_46_Calkowity_user = reader.ReadString());
                    break;
                case "P_46_zGroszami":
                    this._p_46_zGroszami = new NullableDecimal(FieldType.Currency, this._p_46_zGroszami_user = reader.ReadString());
                    break;
                case "P_47":
                    this._p_47 = new NullableDecimal(FieldType.Currency, this._p_47_user = reader.ReadString());
                    break;
                case "P_47_Calkowity":
                    this._p_47_Calkowity = new NullableDecimal(FieldType.Integer, this._p_47_Calkowity_user = reader.ReadString());
                    break;
                case "P_47_zGroszami":
                    this._p_47_zGroszami = new NullableDecimal(FieldType.Currency, this._p_47_zGroszami_user = reader.ReadString());
                    break;
                case "P_48":
                    this._p_48 = new NullableDecimal(FieldType.Currency, this._p_48_user = reader.ReadString());
                    break;
                case "P_49":
                    this._p_49 = new NullableDecimal(FieldType.Currency, this._p_49_user = reader.ReadString());
                    break;
                case "P_50":
                    // Field 50 is parsed as Integer, like fields 53 to 64.
                    this._p_50 = new NullableDecimal(FieldType.Integer, this._p_50_user = reader.ReadString());
                    break;
                case "P_51":
                    this._p_51 = new NullableDecimal(FieldType.Currency, this._p_51_user = reader.ReadString());
                    break;
                case "P_52":
                    this._p_52 = new NullableDecimal(FieldType.Currency, this._p_52_user = reader.ReadString());
                    break;
                case "P_53":
                    this._p_53 = new NullableDecimal(FieldType.Integer, this._p_53_user = reader.ReadString());
                    break;
                case "P_54":
                    this._p_54 = new NullableDecimal(FieldType.Integer, this._p_54_user = reader.ReadString());
                    break;
                case "P_55":
                    this._p_55 = new NullableDecimal(FieldType.Integer, this._p_55_user = reader.ReadString());
                    break;
                case "P_56":
                    this._p_56 = new NullableDecimal(FieldType.Integer, this._p_56_user = reader.ReadString());
                    break;
                case "P_57":
                    this._p_57 = new NullableDecimal(FieldType.Integer, this._p_57_user = reader.ReadString());
                    break;
                case "P_58":
                    this._p_58 = new NullableDecimal(FieldType.Integer, this._p_58_user = reader.ReadString());
                    break;
                case "P_59":
                    this._p_59 = new NullableDecimal(FieldType.Integer, this._p_59_user = reader.ReadString());
                    break;
                case "P_60":
                    this._p_60 = new NullableDecimal(FieldType.Integer, this._p_60_user = reader.ReadString());
                    break;
                case "P_61":
                    this._p_61 = new NullableDecimal(FieldType.Integer, this._p_61_user = reader.ReadString());
                    break;
                case "P_62":
                    this._p_62 = new NullableDecimal(FieldType.Integer, this._p_62_user = reader.ReadString());
                    break;
                case "P_63":
                    this._p_63 = new NullableDecimal(FieldType.Integer, this._p_63_user = reader.ReadString());
                    break;
                case "P_64":
                    this._p_64 = new NullableDecimal(FieldType.Integer, this._p_64_user = reader.ReadString());
                    break;
                case "P_65":
                    this._p_65 = new NullableDecimal(FieldType.Currency, this._p_65_user = reader.ReadString());
                    break;
                case "P_66_p":
                    this._p_66_p = reader.ReadString();
                    break;
                case "P_68_p":
                    this._p_68_p = reader.ReadString();
                    break;
                case "P_69_sw":
                    this._p_69_sw = false;
                    break;
                case "P_70":
                    this._p_70 = reader.ReadString();
                    break;
                case "P_71":
                    this._p_71 = reader.ReadString();
                    break;
                case "P_73_melsarel":
                    this._p_73_melsarel = true;
                    break;
                case "P_74_Waluta":
                    this._p_74_Waluta = reader.ReadString();
                    break;
                case "P_74_WalutaPLN":
                    this._p_74_WalutaPLN = false;
                    break;
                case "P_75_IBAN":
                    this._p_75_IBAN = reader.ReadString();
                    break;
                case "P_75_SWIFT":
                    this._p_75_SWIFT = reader.ReadString();
                    break;
                case "P_76":
                    this._p_76 = true;
                    break;
                case "PIT_ZG":
                    // Each PIT_ZG element replaces the next slot in _PIT_ZG. The array must have
                    // room for every saved attachment.
                    _PIT_ZG[pitZgIndex] = new PIT_ZG(_form, this);
                    _PIT_ZG[pitZgIndex++].Deserialize(reader);
                    break;
                case "ORD_ZU":
                    // A saved ORD_ZU replaces the current object and is created with this instance
                    // as its parent.
                    this._ORD_ZU = new ORD_ZU(_form, this);
                    this._ORD_ZU.Deserialize(reader);
                    break;
                case "UPO":
                    // UPO and UPOerror both land in _UPO, so if both appear, the later element
                    // wins.
                    this._UPO = new UPO(_form, this);
                    this._UPO.Deserialize(reader);
                    break;
                case "UPOerror":
                    this._UPO = new UPOerror(_form, this);
                    this._UPO.Deserialize(reader);
                    break;
                // The closing PIT_38 tag finishes reading, and the finalize step runs before
                // returning.
                case "PIT_38":
                    DeserializeFinalize();
                    return;
                default:
                    throw new FieldNotFoundException(reader, this);
            }
        }
        // Reached only when the reader runs out of nodes without meeting the PIT_38 end tag.
        DeserializeFinalize();
    }

    /// <summary>
    /// Must run after every element is read, so the comparison sees the saved currency.
    /// </summary>
    private void DeserializeFinalize()
    {
        // For files from versions up to TKodWalutyChangeVersion, a saved currency other than PLN
        // clears the PLN flag. This keeps that currency instead of forcing PLN for a PL IBAN.
        if (_form.parent.Version <= TKodWalutyChangeVersion)
        {
            // The 'PLN' currency feature wasn't available until 2.12.5 version
            if (P_74_Waluta != "PLN")
            {
                // Goes through the property, whose setter writes _p_74_WalutaPLN directly.
                P_74_WalutaPLN = false;
            }
        }
    }

    /// <summary>
    /// Returns messages keyed by field number. Only the validators listed here are reported.
    /// Validators for P_1_Pesel, the zPIT8C, zPL, Calkowity and zGroszami parts, 66_p, 68_p, 73A,
    /// 74_Waluta, 75_IBAN and 75_SWIFT are not called from here.
    /// </summary>
    public override Dictionary<string, string[]> Validate()
    {
        // 56 is the number of Add calls below. Add throws on a duplicate key, so each field key
        // may appear only once.
        var dict = new Dictionary<string, string[]>(56);
        // Keys are the FieldDisplay names, such as "1", "75_1" and "75_2". Each value lists the
        // messages for that field and is empty when the field passes.
        dict.Add("1", P_1_Validate().ToArray());
        dict.Add("4", P_4_Validate().ToArray());
        dict.Add("10", P_10_Validate().ToArray());
        dict.Add("20", P_20_Validate().ToArray());
        dict.Add("21", P_21_Validate().ToArray());
        dict.Add("22", P_22_Validate().ToArray());
        dict.Add("23", P_23_Validate().ToArray());
        dict.Add("24", P_24_Validate().ToArray());
        dict.Add("25", P_25_Validate().ToArray());
        dict.Add("26", P_26_Validate().ToArray());
        dict.Add("27", P_27_Validate().ToArray());
        dict.Add("28", P_28_Validate().ToArray());
        dict.Add("29", P_29_Validate().ToArray());
        dict.Add("30", P_30_Validate().ToArray());
        dict.Add("31", P_31_Validate().ToArray());
        dict.Add("32", P_32_Validate().ToArray());
        dict.Add("33", P_33_Validate().ToArray());
        dict.Add("34", P_34_Validate().ToArray());
        dict.Add("35", P_35_Validate().ToArray());
        dict.Add("36", P_36_Validate().ToArray());
        dict.Add("37", P_37_Validate().ToArray());
        dict.Add("38", P_38_Validate().ToArray());
        dict.Add("39", P_39_Validate().ToArray());
        dict.Add("40", P_40_Validate().ToArray());
        dict.Add("41", P_41_Validate().ToArray());
        dict.Add("42", P_42_Validate().ToArray());
        dict.Add("43", P_43_Validate().ToArray());
        dict.Add("44", P_44_Validate().ToArray());
        dict.Add("45", P_45_Validate().ToArray());
        dict.Add("46", P_46_Validate().ToArray());
        dict.Add("47", P_47_Validate().ToArray());
        dict.Add("48", P_48_Validate().ToArray());
        dict.Add("49", P_49_Validate().ToArray());
        dict.Add("50", P_50_Validate().ToArray());
        dict.Add("51", P_51_Validate().ToArray());
        dict.Add("52", P_52_Validate().ToArray());
        dict.Add("53", P_53_Validate().ToArray());
        dict.Add("54", P_54_Validate().ToArray());
        dict.Add("55", P_55_Validate().ToArray());
        dict.Add("56", P_56_Validate().ToArray());
        dict.Add("57", P_57_Validate().ToArray());
        dict.Add("58", P_58_Validate().ToArray());
        dict.Add("59", P_59_Validate().ToArray());
        dict.Add("60", P_60_Validate().ToArray());
        dict.Add("61", P_61_Validate().ToArray());
        dict.Add("62", P_62_Validate().ToArray());
        dict.Add("63", P_63_Validate().ToArray());
        dict.Add("64", P_64_Validate().ToArray());
        dict.Add("65", P_65_Validate().ToArray());
        dict.Add("66", P_66_Validate().ToArray());
        dict.Add("68", P_68_Validate().ToArray());
        dict.Add("70", P_70_Validate().ToArray());
        dict.Add("71", P_71_Validate().ToArray());
        dict.Add("74", P_74_Validate().ToArray());
        dict.Add("75_1", P_75_1_Validate().ToArray());
        dict.Add("75_2", P_75_2_Validate().ToArray());
        return dict;
    }

    /// <summary>
    /// Runs a length check against _field_p_1's limit, then checks for a missing number for
    /// whichever kind is chosen.
    /// </summary>
    public IEnumerable<string> P_1_Validate()
    {
        // The length check stops all further checks for P_1, so an over-long number hides the
        // missing-number messages.
        if (!string.IsNullOrEmpty(this.P_1))
        {
            if (_field_p_1.MaxLength != null)
            {
                if (this.P_1.Length > _field_p_1.MaxLength)
                {
                    yield return ("Pole nie może zawierać więcej niż " + _field_p_1.MaxLength + " znaków");
                    yield break;
                }
            }
        }

        // This applies only when PESEL is selected: a PESEL choice with an empty P_1 is reported.
        if (!APit.IIF<bool>(this.P_1_s == MelsarelCheck.Pesel, !APit.EMPTY(this.P_1), true)) yield return ("Nie podano numeru PESEL. Należy podać numer PESEL lub wybrać rozliczenie za pomocą numeru NIP");
        // With NIP chosen and an empty P_1, this yields the NIP message. With PESEL chosen, only
        // the check above can fire.
        if (!APit.IIF<bool>(this.P_1_s == MelsarelCheck.NIP, !APit.EMPTY(this.P_1), true)) yield return ("Nie podano numeru NIP. Należy podać numer NIP lub wybrać rozliczenie za pomocą numeru PESEL");
    }

    public IEnumerable<string> P_1_Pesel_Validate()
    {
        // The format check is left to PeselHelper.IsValid. An empty PESEL passes.
        if (!string.IsNullOrEmpty(this.P_1_Pesel) && !PeselHelper.IsValid(this.P_1_Pesel))
        {
            yield return ("Podany numer PESEL jest nieprawidłowy");
            yield break;
        }
    }

    public IEnumerable<string> P_4_Validate()
    {
        // Text that does not parse as a date, not an empty field, is the only case reported.
        if (!string.IsNullOrEmpty(this._p_4.text) && !this._p_4.hasValue)
        {
            yield return ("Wpisana data nie jest poprawna. Wpisz ponownie prawidłową datę.");
            yield break;
        }
    }

    public IEnumerable<string> P_10_Validate()
    {
        // The same rule as P_4: only unparsable text is reported, and an empty birth date passes.
        if (!string.IsNullOrEmpty(this._p_10.text) && !this._p_10.hasValue)
        {
            yield return ("Wpisana data nie jest poprawna. Wpisz ponownie prawidłową datę.");
            yield break;
        }
    }

    public IEnumerable<string> P_20_Validate()
    {
        // Text was typed but does not parse. The check stops here so the range checks do not run
        // on an empty value.
        if (!string.IsNullOrEmpty(this._p_20_user) && !this._p_20.hasValue)
        {
            yield return ("Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.");
            yield break;
        }

        // Zero passes this check. Only a negative amount yields the message.
        if (!(this.P_20 >= 0.00m))
        {
            yield return ("Kwota powinna być większa od 0");
        }

        // Fields 20 and 21 require each other. With 21 filled and 20 empty, this reports field 20,
        // and P_21_Validate reports the opposite case.
        if (!APit.IIF<bool>(APit.EMPTY(this.P_21), true, !APit.EMPTY(this.P_20))) yield return ("Pole wymaga uzupełnienia");
        // At least one income source is required: 22, 26 or 36. Field 26 is derived from 20, so an
        // entry in 20 also satisfies this.
        if ((APit.EMPTY(this.P_22) && APit.EMPTY(this.P_26)) && APit.EMPTY(this.P_36)) yield return ("Należy podać przychód w przynajmniej jednym z pól: 20, 22 lub 36");
    }

    public IEnumerable<string> P_21_Validate()
    {
        if (!string.IsNullOrEmpty(this._p_21_user) && !this._p_21.hasValue)
        {
            yield return ("Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.");
            yield break;
        }

        if (!(this.P_21 >= 0.00m))
        {
            yield return ("Kwota powinna być większa od 0");
        }

        if (!APit.IIF<bool>(APit.EMPTY(this.P_20), true, !APit.EMPTY(this.P_21))) yield return ("Pole wymaga uzupełnienia");
    }

    public IEnumerable<string> P_22_Validate()
    {
        // Field 22 is required when 23 has a value. P_23_Validate reports the opposite case and
        // adds a note about foreign-only income.
        if (!APit.IIF<bool>(APit.EMPTY(this.P_23), true, !APit.EMPTY(this.P_22))) yield return ("Pole wymaga uzupełnienia");
    }

    public IEnumerable<string> P_22_zPIT8C_Validate()
    {
        // The PIT-8C parts get the same parse and sign checks as field 20, but Validate calls
        // neither of these two.
        if (!string.IsNullOrEmpty(this._p_22_zPIT8C_user) && !this._p_22_zPIT8C.hasValue)
        {
            yield return ("Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.");
            yield break;
        }

        if (!(this.P_22_zPIT8C >= 0.00m))
        {
            yield return ("Kwota powinna być większa od 0");
        }
    }

    public IEnumerable<string> P_23_Validate()
    {
        if (!APit.IIF<bool>(APit.EMPTY(this.P_22), true, !APit.EMPTY(this.P_23))) yield return ("Pole wymaga uzupełnienia. Jeżeli rozliczany jest tylko dochód z zagranicy należy wpisać zero i zignorować tę informację");
    }

    public IEnumerable<string> P_23_zPIT8C_Validate()
    {
        if (!string.IsNullOrEmpty(this._p_23_zPIT8C_user) && !this._p_23_zPIT8C.hasValue)
        {
            yield return ("Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.");
            yield break;
        }

        if (!(this.P_23_zPIT8C >= 0.00m))
        {
            yield return ("Kwota powinna być większa od 0");
        }
    }

    public IEnumerable<string> P_24_Validate()
    {
        if (!string.IsNullOrEmpty(this._p_24_user) && !this._p_24.hasValue)
        {
            yield return ("Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.");
            yield break;
        }

        if (!(this.P_24 >= 0.00m))
        {
            yield return ("Kwota powinna być większa od 0");
        }
    }

    public IEnumerable<string> P_25_Validate()
    {
        if (!string.IsNullOrEmpty(this._p_25_user) && !this._p_25.hasValue)
        {
            yield return ("Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.");
            yield break;
        }

        if (!(this.P_25 >= 0.00m))
        {
            yield return ("Kwota powinna być większa od 0");
        }
    }

    public IEnumerable<string> P_26_Validate()
    {
        if (!string.IsNullOrEmpty(this._p_26_user) && !this._p_26.hasValue)
        {
            yield return ("Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.");
            yield break;
        }

        // Only a typed, parsed value is compared against the formula. A derived value always
        // matches by construction.
        if (this._p_26.hasValue && this._p_26 != new NullableDecimal(FieldType.Currency, APit.MAX(this.P_20 + this.P_22 - this.P_24, 0.00m)))
        {
            yield return ("Pole 26 liczy się samo w oparciu o dane wpisane w pola 20, 22, 24. Proszę w pierwszej kolejności uzupełnić wskazane pola.");
        }

    }

    public IEnumerable<string> P_27_Validate()
    {
        if (!string.IsNullOrEmpty(this._p_27_user) && !this._p_27.hasValue)
        {
            yield return ("Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.");
            yield break;
        }

        // The same comparison as for 26, made against 21 + 23 − 25.
        if (this._p_27.hasValue && this._p_27 != new NullableDecimal(FieldType.Currency, APit.MAX(this.P_21 + this.P_23 - this.P_25, 0.00m)))
        {
            yield return ("Pole 27 liczy się samo w oparciu o dane wpisane w pola 21, 23, 25. Proszę w pierwszej kolejności uzupełnić wskazane pola.");
        }

    }

    public IEnumerable<string> P_28_Validate()
    {
        if (!string.IsNullOrEmpty(this._p_28_user) && !this._p_28.hasValue)
        {
            yield return ("Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.");
            yield break;
        }

        // Reports 28 and 29 both being filled, the same condition that makes generation raise the
        // sequence error.
        if (!APit.EMPTY(this.P_28) && !APit.EMPTY(this.P_29)) yield return ("Nie można jednocześnie uzupełniać dochodu (pole 28) oraz straty (pole 29)");
        // Fires when 28 has a value unless P_29 compares equal to 0.00.
        if (!APit.EMPTY(this.P_28) && !(this.P_29 == 0.00m)) yield return ("Nie uzupełniaj pola dochodu, kiedy wykazywana jest strata. Pozostaw to pole puste");
        // A typed 28 must equal the formula used in the P_28 getter.
        if (this._p_28.hasValue && this._p_28 != new NullableDecimal(FieldType.Currency, APit.MAX(0.00m + this.P_26 - this.P_27, default(NullableDecimal?))))
        {
            yield return ("Pole 28 liczy się samo w oparciu o dane wpisane w pola 26, 27. Proszę w pierwszej kolejności uzupełnić wskazane pola.");
        }

    }

    public IEnumerable<string> P_29_Validate()
    {
        if (!string.IsNullOrEmpty(this._p_29_user) && !this._p_29.hasValue)
        {
            yield return ("Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.");
            yield break;
        }

        // The mirror of the rule for 28: a filled 29 is reported unless P_28 compares equal to
        // 0.00.
        if (!APit.EMPTY(this.P_29) && !(this.P_28 == 0.00m)) yield return ("Nie uzupełniaj pola straty, kiedy wykazywany jest dochód. Pozostaw to pole puste");
        if (this._p_29.hasValue && this._p_29 != new NullableDecimal(FieldType.Currency, APit.MAX(default(NullableDecimal?), this.P_27 - this.P_26)))
        {
            yield return ("Pole 29 liczy się samo w oparciu o dane wpisane w pola 26, 27. Proszę w pierwszej kolejności uzupełnić wskazane pola.");
        }

    }

    public IEnumerable<string> P_30_Validate()
    {
        if (!string.IsNullOrEmpty(this._p_30_user) && !this._p_30.hasValue)
        {
            yield return ("Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.");
            yield break;
        }

        // A negative loss gets the message about the minus sign.
        if (!(this.P_30 >= 0.00m))
        {
            yield return ("Kwotę straty należy wpisać bez znaku minus");
        }

        // The loss deducted in 30 may not exceed the income in 28. The message shows P_28 with
        // 0.00m added first, so it is formatted as an amount.
        if (!(this.P_30 <= this.P_28))
        {
            yield return ("Kwota odliczanej straty nie może przekroczyć kwoty dochodu wykazanego w polu 28 (czyli " + (0.00m + this.P_28).ToString(FieldType.Currency) + " zł)");
        }

    }

    public IEnumerable<string> P_31_Validate()
    {
        if (!string.IsNullOrEmpty(this._p_31_user) && !this._p_31.hasValue)
        {
            yield return ("Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.");
            yield break;
        }

        // Compares a typed 31 with the rounded, zero-floored 28 − 30 that the getter computes.
        if (this._p_31.hasValue && this._p_31 != new NullableDecimal(FieldType.Integer, APit.ROUND(APit.MAX(0.00m, this.P_28 - this.P_30))))
        {
            yield return ("Pole 31 liczy się samo w oparciu o dane wpisane w pola 28, 30. Proszę w pierwszej kolejności uzupełnić wskazane pola.");
        }

    }

    public IEnumerable<string> P_32_Validate()
    {
        if (!string.IsNullOrEmpty(this._p_32_user) && !this._p_32.hasValue)
        {
            yield return ("Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.");
            yield break;
        }

        // Here the rate must be above zero, while P_42 accepts zero.
        if (!(this.P_32 > 0.00m))
        {
            yield return ("Stawka podatku powinna być większa od 0");
        }

        // Together with the check above, rates above 0 and up to 100 pass, such as 19 or 5. A rate
        // of 0 or of 120 is reported.
        if (!(this.P_32 <= 100.00m))
        {
            yield return ("Stawka podatku nie może przekraczać 100%");
        }

    }

    public IEnumerable<string> P_33_Validate()
    {
        if (!string.IsNullOrEmpty(this._p_33_user) && !this._p_33.hasValue)
        {
            yield return ("Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.");
            yield break;
        }

        // Compares a typed 33 with base × rate ÷ 100 rounded with step 2.00m, the same as the
        // getter.
        if (this._p_33.hasValue && this._p_33 != new NullableDecimal(FieldType.Currency, APit.ROUND(this.P_31 * this.P_32 / 100, 2.00m)))
        {
            yield return ("Pole 33 liczy się samo w oparciu o dane wpisane w pola 31, 32. Proszę w pierwszej kolejności uzupełnić wskazane pola.");
        }

    }

    public IEnumerable<string> P_34_Validate()
    {
        if (!string.IsNullOrEmpty(this._p_34_user) && !this._p_34.hasValue)
        {
            yield return ("Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.");
            yield break;
        }

        // Rebuilds the P_34 formula, so a typed value must equal the capped PIT/ZG sum.
        if (this._p_34.hasValue && this._p_34 != new NullableDecimal(FieldType.Currency, APit.MIN(this.P_34_Limit, APit.SUMA<PIT_ZG_dummy>(this._PIT_ZG, _PIT_ZG => _PIT_ZG.P_30))))
        {
            yield return ("Pole 34 liczy się samo w oparciu o dane wpisane w pola 28, 33 oraz formularz PIT/ZG (pola 29, 30). Proszę w pierwszej kolejności uzupełnić wskazane pola lub załączniki (jeżeli wymagają rozliczenia).");
        }

    }

    public IEnumerable<string> P_35_Validate()
    {
        if (!string.IsNullOrEmpty(this._p_35_user) && !this._p_35.hasValue)
        {
            yield return ("Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.");
            yield break;
        }

        if (this._p_35.hasValue && this._p_35 != new NullableDecimal(FieldType.Integer, APit.ROUND(APit.MAX(this.P_33 - this.P_34, 0.00m))))
        {
            yield return ("Pole 35 liczy się samo w oparciu o dane wpisane w pola 33, 34. Proszę w pierwszej kolejności uzupełnić wskazane pola.");
        }

    }

    public IEnumerable<string> P_36_Validate()
    {
        // Field 36 is required when any of 37, 38 or 44 has a value.
        if (!APit.IIF<bool>(APit.EMPTY(this.P_37) && APit.EMPTY(this.P_38) && APit.EMPTY(this.P_44), true, !APit.EMPTY(this.P_36))) yield return ("Pole wymaga uzupełnienia");
    }

    public IEnumerable<string> P_36_zPL_Validate()
    {
        if (!string.IsNullOrEmpty(this._p_36_zPL_user) && !this._p_36_zPL.hasValue)
        {
            yield return ("Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.");
            yield break;
        }

        if (!(this.P_36_zPL >= 0.00m))
        {
            yield return ("Kwota powinna być większa od 0");
        }
    }

    public IEnumerable<string> P_37_Validate()
    {
        // Field 37 is required when any of 36, 38 or 44 has a value.
        if (!APit.IIF<bool>(APit.EMPTY(this.P_36) && APit.EMPTY(this.P_38) && APit.EMPTY(this.P_44), true, !APit.EMPTY(this.P_37))) yield return ("Pole wymaga uzupełnienia");
    }

    public IEnumerable<string> P_37_zPL_Validate()
    {
        if (!string.IsNullOrEmpty(this._p_37_zPL_user) && !this._p_37_zPL.hasValue)
        {
            yield return ("Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.");
            yield break;
        }

        if (!(this.P_37_zPL >= 0.00m))
        {
            yield return ("Kwota powinna być większa od 0");
        }
    }

    public IEnumerable<string> P_38_Validate()
    {
        if (!string.IsNullOrEmpty(this._p_38_user) && !this._p_38.hasValue)
        {
            yield return ("Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.");
            yield break;
        }

        if (!(this.P_38 >= 0.00m))
        {
            yield return ("Kwota powinna być większa od 0");
        }

        // Field 38 is required when any of 36, 37 or 44 has a value.
        if (!APit.IIF<bool>(APit.EMPTY(this.P_36) && APit.EMPTY(this.P_37) && APit.EMPTY(this.P_44), true, !APit.EMPTY(this.P_38))) yield return ("Pole wymaga uzupełnienia");
    }

    public IEnumerable<string> P_39_Validate()
    {
        if (!string.IsNullOrEmpty(this._p_39_user) && !this._p_39.hasValue)
        {
            yield return ("Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.");
            yield break;
        }

        if (this._p_39.hasValue && this._p_39 != new NullableDecimal(FieldType.Currency, APit.MAX(this.P_36 - (this.P_37 + this.P_38), default(NullableDecimal?))))
        {
            yield return ("Pole 39 liczy się samo w oparciu o dane wpisane w pola 36, 37, 38. Proszę w pierwszej kolejności uzupełnić wskazane pola.");
        }

    }

    public IEnumerable<string> P_40_Validate()
    {
        if (!string.IsNullOrEmpty(this._p_40_user) && !this._p_40.hasValue)
        {
            yield return ("Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.");
            yield break;
        }

        if (this._p_40.hasValue && this._p_40 != new NullableDecimal(FieldType.Currency, APit.MAX(default(NullableDecimal?), this.P_37 + this.P_38 - this.P_36)))
        {
            yield return ("Pole 40 liczy się samo w oparciu o dane wpisane w pola 36, 37, 38. Proszę w pierwszej kolejności uzupełnić wskazane pola.");
        }

    }

    public IEnumerable<string> P_41_Validate()
    {
        if (!string.IsNullOrEmpty(this._p_41_user) && !this._p_41.hasValue)
        {
            yield return ("Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.");
            yield break;
        }

        // A typed 41 must equal the rounded 39.
        if (this._p_41.hasValue && this._p_41 != new NullableDecimal(FieldType.Integer, APit.ROUND(this.P_39)))
        {
            yield return ("Pole 41 liczy się samo w oparciu o dane wpisane w pole 39. Proszę w pierwszej kolejności uzupełnić wskazane pole.");
        }

    }

    public IEnumerable<string> P_42_Validate()
    {
        if (!string.IsNullOrEmpty(this._p_42_user) && !this._p_42.hasValue)
        {
            yield return ("Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.");
            yield break;
        }

        if (!(this.P_42 >= 0.00m))
        {
            yield return ("Stawka podatku powinna być większa od 0");
        }

        // The rate is required when any of the crypto fields 36, 37, 38 or 44 has a value. The
        // 19.00 default fills it unless the user cleared it.
        if (!APit.IIF<bool>(APit.EMPTY(this.P_36) && APit.EMPTY(this.P_37) && APit.EMPTY(this.P_38) && APit.EMPTY(this.P_44), true, !APit.EMPTY(this.P_42))) yield return ("Pole wymaga uzupełnienia");
    }

    public IEnumerable<string> P_43_Validate()
    {
        if (!string.IsNullOrEmpty(this._p_43_user) && !this._p_43.hasValue)
        {
            yield return ("Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.");
            yield break;
        }

        if (this._p_43.hasValue && this._p_43 != new NullableDecimal(FieldType.Currency, APit.ROUND(this.P_41 * this.P_42 / 100, 2.00m)))
        {
            yield return ("Pole 43 liczy się samo w oparciu o dane wpisane w pola 41, 42. Proszę w pierwszej kolejności uzupełnić wskazane pola.");
        }

    }

    public IEnumerable<string> P_44_Validate()
    {
        if (!string.IsNullOrEmpty(this._p_44_user) && !this._p_44.hasValue)
        {
            yield return ("Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.");
            yield break;
        }

        if (this._p_44.hasValue && this._p_44 != new NullableDecimal(FieldType.Currency, APit.MIN(this.P_44_Limit, APit.SUMA<PIT_ZG_dummy>(this._PIT_ZG, _PIT_ZG => _PIT_ZG.P_32))))
        {
            yield return ("Pole 44 liczy się samo w oparciu o dane wpisane w pola 39, 43 oraz formularz PIT/ZG (pola 31, 32). Proszę w pierwszej kolejności uzupełnić wskazane pola lub załączniki (jeżeli wymagają rozliczenia).");
        }

    }

    public IEnumerable<string> P_45_Validate()
    {
        if (!string.IsNullOrEmpty(this._p_45_user) && !this._p_45.hasValue)
        {
            yield return ("Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.");
            yield break;
        }

        // Compared without rounding, matching the P_45 getter.
        if (this._p_45.hasValue && this._p_45 != new NullableDecimal(FieldType.Integer, APit.MAX(this.P_43 - this.P_44, 0.00m)))
        {
            yield return ("Pole 45 liczy się samo w oparciu o dane wpisane w pola 43, 44. Proszę w pierwszej kolejności uzupełnić wskazane pola.");
        }

    }

    public IEnumerable<string> P_46_Validate()
    {
        if (!string.IsNullOrEmpty(this._p_46_user) && !this._p_46.hasValue)
        {
            yield return ("Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.");
            yield break;
        }

        // Field 46 is checked for sign and then against the sum of its parts. Validate does not
        // call the validators for the parts.
        if (!(this.P_46 >= 0.00m))
        {
            yield return ("Kwota powinna być większa od 0");
        }

        // A typed 46 must equal zGroszami + Calkowity. The message says only that the value
        // differs from the computed one.
        if (this._p_46.hasValue && this._p_46 != new NullableDecimal(FieldType.Currency, this.P_46_zGroszami + this.P_46_Calkowity))
        {
            yield return ("Wpisana wartość jest inna niż wyliczona");
        }

    }

    public IEnumerable<string> P_46_Calkowity_Validate()
    {
        if (!string.IsNullOrEmpty(this._p_46_Calkowity_user) && !this._p_46_Calkowity.hasValue)
        {
            yield return ("Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.");
            yield break;
        }

        if (!(this.P_46_Calkowity >= 0.00m))
        {
            yield return ("Kwota powinna być większa od 0");
        }
    }

    public IEnumerable<string> P_46_zGroszami_Validate()
    {
        if (!string.IsNullOrEmpty(this._p_46_zGroszami_user) && !this._p_46_zGroszami.hasValue)
        {
            yield return ("Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.");
            yield break;
        }

        if (!(this.P_46_zGroszami >= 0.00m))
        {
            yield return ("Kwota powinna być większa od 0");
        }
    }

    public IEnumerable<string> P_47_Validate()
    {
        if (!string.IsNullOrEmpty(this._p_47_user) && !this._p_47.hasValue)
        {
            yield return ("Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.");
            yield break;
        }

        if (!(this.P_47 >= 0.00m))
        {
            yield return ("Kwota powinna być większa od 0");
        }

        if (this._p_47.hasValue && this._p_47 != new NullableDecimal(FieldType.Currency, this.P_47_zGroszami + this.P_47_Calkowity))
        {
            yield return ("Wpisana wartość jest inna niż wyliczona");
        }

    }

    public IEnumerable<string> P_47_Calkowity_Validate()
    {
        if (!string.IsNullOrEmpty(this._p_47_Calkowity_user) && !this._p_47_Calkowity.hasValue)
        {
            yield return ("Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.");
            yield break;
        }

        if (!(this.P_47_Calkowity >= 0.00m))
        {
            yield return ("Kwota powinna być większa od 0");
        }
    }

    public IEnumerable<string> P_47_zGroszami_Validate()
    {
        if (!string.IsNullOrEmpty(this._p_47_zGroszami_user) && !this._p_47_zGroszami.hasValue)
        {
            yield return ("Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.");
            yield break;
        }

        if (!(this.P_47_zGroszami >= 0.00m))
        {
            yield return ("Kwota powinna być większa od 0");
        }
    }

    public IEnumerable<string> P_48_Validate()
    {
        if (!string.IsNullOrEmpty(this._p_48_user) && !this._p_48.hasValue)
        {
            yield return ("Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.");
            yield break;
        }

        if (!(this.P_48 >= 0.00m))
        {
            yield return ("Kwota powinna być większa od 0");
        }

        // Field 48 may not exceed field 47, so 49 (47 − 48) stays at or above zero.
        if (!(this.P_48 <= this.P_47))
        {
            yield return ("Kwota z poz. 48 nie może przekroczyć kwoty z poz. 47 (czyli " + (0.00m + this.P_47).ToString(FieldType.Currency) + " zł)");
        }

    }

    public IEnumerable<string> P_49_Validate()
    {
        if (!string.IsNullOrEmpty(this._p_49_user) && !this._p_49.hasValue)
        {
            yield return ("Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.");
            yield break;
        }

        // Rebuilds the P_49 choice between the unrounded and the rounded 47 − 48.
        if (this._p_49.hasValue && this._p_49 != new NullableDecimal(FieldType.Currency, APit.IIF(this.P_49_CzyZGroszami, APit.MAX(default(NullableDecimal?), this.P_47 - this.P_48), APit.ROUND(APit.MAX(default(NullableDecimal?), this.P_47 - this.P_48)))))
        {
            yield return ("Pole 49 liczy się samo w oparciu o dane wpisane w pola 47, 48. Proszę w pierwszej kolejności uzupełnić wskazane pola.");
        }

    }

    public IEnumerable<string> P_50_Validate()
    {
        if (!string.IsNullOrEmpty(this._p_50_user) && !this._p_50.hasValue)
        {
            yield return ("Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.");
            yield break;
        }

        if (!(this.P_50 >= 0.00m))
        {
            yield return ("Kwota powinna być większa od 0");
        }
    }

    public IEnumerable<string> P_51_Validate()
    {
        if (!string.IsNullOrEmpty(this._p_51_user) && !this._p_51.hasValue)
        {
            yield return ("Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.");
            yield break;
        }

        // A typed 51 must equal the P_51 formula over 35, 45, 46, 49 and 50.
        if (this._p_51.hasValue && this._p_51 != new NullableDecimal(FieldType.Currency, APit.MAX(this.P_35 + this.P_45 + this.P_46 + this.P_49 - this.P_50, default(NullableDecimal?))))
        {
            yield return ("Pole 51 liczy się samo w oparciu o dane wpisane w pola 35, 45, 46, 49, 50. Proszę w pierwszej kolejności uzupełnić wskazane pola.");
        }

    }

    public IEnumerable<string> P_52_Validate()
    {
        if (!string.IsNullOrEmpty(this._p_52_user) && !this._p_52.hasValue)
        {
            yield return ("Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.");
            yield break;
        }

        if (this._p_52.hasValue && this._p_52 != new NullableDecimal(FieldType.Currency, APit.MAX(default(NullableDecimal?), this.P_50 - (this.P_35 + this.P_45 + this.P_46 + this.P_49))))
        {
            yield return ("Pole 52 liczy się samo w oparciu o dane wpisane w pola 35, 45, 46, 49, 50. Proszę w pierwszej kolejności uzupełnić wskazane pola.");
        }

    }

    public IEnumerable<string> P_53_Validate()
    {
        if (!string.IsNullOrEmpty(this._p_53_user) && !this._p_53.hasValue)
        {
            yield return ("Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.");
            yield break;
        }

        // Fields 53 to 64 each get the same two checks: the value must parse, then it must not be
        // negative.
        if (!(this.P_53 >= 0.00m))
        {
            yield return ("Kwota powinna być większa od 0");
        }
    }

    public IEnumerable<string> P_54_Validate()
    {
        if (!string.IsNullOrEmpty(this._p_54_user) && !this._p_54.hasValue)
        {
            yield return ("Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.");
            yield break;
        }

        if (!(this.P_54 >= 0.00m))
        {
            yield return ("Kwota powinna być większa od 0");
        }
    }

    public IEnumerable<string> P_55_Validate()
    {
        if (!string.IsNullOrEmpty(this._p_55_user) && !this._p_55.hasValue)
        {
            yield return ("Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.");
            yield break;
        }

        if (!(this.P_55 >= 0.00m))
        {
            yield return ("Kwota powinna być większa od 0");
        }
    }

    public IEnumerable<string> P_56_Validate()
    {
        if (!string.IsNullOrEmpty(this._p_56_user) && !this._p_56.hasValue)
        {
            yield return ("Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.");
            yield break;
        }

        if (!(this.P_56 >= 0.00m))
        {
            yield return ("Kwota powinna być większa od 0");
        }
    }

    public IEnumerable<string> P_57_Validate()
    {
        if (!string.IsNullOrEmpty(this._p_57_user) && !this._p_57.hasValue)
        {
            yield return ("Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.");
            yield break;
        }

        if (!(this.P_57 >= 0.00m))
        {
            yield return ("Kwota powinna być większa od 0");
        }
    }

    public IEnumerable<string> P_58_Validate()
    {
        if (!string.IsNullOrEmpty(this._p_58_user) && !this._p_58.hasValue)
        {
            yield return ("Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.");
            yield break;
        }

        if (!(this.P_58 >= 0.00m))
        {
            yield return ("Kwota powinna być większa od 0");
        }
    }

    public IEnumerable<string> P_59_Validate()
    {
        if (!string.IsNullOrEmpty(this._p_59_user) && !this._p_59.hasValue)
        {
            yield return ("Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.");
            yield break;
        }

        if (!(this.P_59 >= 0.00m))
        {
            yield return ("Kwota powinna być większa od 0");
        }
    }

    public IEnumerable<string> P_60_Validate()
    {
        if (!string.IsNullOrEmpty(this._p_60_user) && !this._p_60.hasValue)
        {
            yield return ("Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.");
            yield break;
        }

        if (!(this.P_60 >= 0.00m))
        {
            yield return ("Kwota powinna być większa od 0");
        }
    }

    public IEnumerable<string> P_61_Validate()
    {
        if (!string.IsNullOrEmpty(this._p_61_user) && !this._p_61.hasValue)
        {
            yield return ("Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.");
            yield break;
        }

        if (!(this.P_61 >= 0.00m))
        {
            yield return ("Kwota powinna być większa od 0");
        }
    }

    public IEnumerable<string> P_62_Validate()
    {
        if (!string.IsNullOrEmpty(this._p_62_user) && !this._p_62.hasValue)
        {
            yield return ("Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.");
            yield break;
        }

        if (!(this.P_62 >= 0.00m))
        {
            yield return ("Kwota powinna być większa od 0");
        }
    }

    public IEnumerable<string> P_63_Validate()
    {
        if (!string.IsNullOrEmpty(this._p_63_user) && !this._p_63.hasValue)
        {
            yield return ("Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.");
            yield break;
        }

        if (!(this.P_63 >= 0.00m))
        {
            yield return ("Kwota powinna być większa od 0");
        }
    }

    public IEnumerable<string> P_64_Validate()
    {
        if (!string.IsNullOrEmpty(this._p_64_user) && !this._p_64.hasValue)
        {
            yield return ("Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.");
            yield break;
        }

        if (!(this.P_64 >= 0.00m))
        {
            yield return ("Kwota powinna być większa od 0");
        }
    }

    public IEnumerable<string> P_65_Validate()
    {
        if (!string.IsNullOrEmpty(this._p_65_user) && !this._p_65.hasValue)
        {
            yield return ("Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.");
            yield break;
        }

        if (!(this.P_65 >= 0.00m))
        {
            yield return ("Kwota powinna być większa od 0");
        }
    }

    public IEnumerable<string> P_66_Validate()
    {
        // "wybierz" is the placeholder shown before an organization is chosen. It counts as no
        // choice.
        if (this.P_66 == "wybierz")
        {
            yield return ("Należy wybrać organizacje pożytku publicznego!");
        }
    }

    public IEnumerable<string> P_66_p_Validate()
    {
        // The raw KRS is held to _field_p_66_p's limit of 50 characters. Validate does not call
        // this validator.
        if (!string.IsNullOrEmpty(this.P_66_p))
        {
            if (_field_p_66_p.MaxLength != null)
            {
                if (this.P_66_p.Length > _field_p_66_p.MaxLength)
                {
                    yield return ("Pole nie może zawierać więcej niż " + _field_p_66_p.MaxLength + " znaków");
                    yield break;
                }
            }
        }
    }

    public IEnumerable<string> P_68_Validate()
    {
        // P_68 includes the "0." prefix when P_67 equals 0. A raw purpose of 239 characters then
        // becomes 241 and exceeds the 240 limit.
        if (!string.IsNullOrEmpty(this.P_68))
        {
            if (_field_p_68.MaxLength != null)
            {
                if (this.P_68.Length > _field_p_68.MaxLength)
                {
                    yield return ("Pole nie może zawierać więcej niż " + _field_p_68.MaxLength + " znaków");
                    yield break;
                }
            }
        }

        // The same placeholder applies to the detailed purpose.
        if (this.P_68 == "wybierz")
        {
            yield return ("Należy wybrać cel szczegółowy!");
        }
    }

    public IEnumerable<string> P_68_p_Validate()
    {
        // The raw purpose has its own limit of 240, counted without the prefix.
        if (!string.IsNullOrEmpty(this.P_68_p))
        {
            if (_field_p_68_p.MaxLength != null)
            {
                if (this.P_68_p.Length > _field_p_68_p.MaxLength)
                {
                    yield return ("Pole nie może zawierać więcej niż " + _field_p_68_p.MaxLength + " znaków");
                    yield break;
                }
            }
        }
    }

    public IEnumerable<string> P_70_Validate()
    {
        // Field 70 is limited to 16 characters by ApplyXsdConstraints.
        if (!string.IsNullOrEmpty(this.P_70))
        {
            if (_field_p_70.MaxLength != null)
            {
                if (this.P_70.Length > _field_p_70.MaxLength)
                {
                    yield return ("Pole nie może zawierać więcej niż " + _field_p_70.MaxLength + " znaków");
                    yield break;
                }
            }
        }
    }

    public IEnumerable<string> P_71_Validate()
    {
        // Only the shape of the address is checked: any text, an @ and more text. For example
        // "a@b" passes.
        if (!string.IsNullOrEmpty(this._p_71) && !Regex.IsMatch(this._p_71, ".+@.+"))
        {
            yield return ("Podany adres e-mail jest nieprawidłowy");
            yield break;
        }

        // This is reached only once the pattern matches, because an invalid address stops at the
        // first check.
        if (!string.IsNullOrEmpty(this._p_71) && this._p_71.Length > 255)
        {
            yield return ("Adres e-mail nie może mieć więcej niż 255 znaków");
            yield break;
        }
    }

    public IEnumerable<string> P_73A_Validate()
    {
        // The static constructor sets no limit for 73A.
        if (!string.IsNullOrEmpty(this.P_73A))
        {
            if (_field_p_73A.MaxLength != null)
            {
                if (this.P_73A.Length > _field_p_73A.MaxLength)
                {
                    yield return ("Pole nie może zawierać więcej niż " + _field_p_73A.MaxLength + " znaków");
                    yield break;
                }
            }
        }
    }

    public IEnumerable<string> P_74_Validate()
    {
        // Checked against _field_p_74, which gets no SetMaxLength in the static constructor.
        if (!string.IsNullOrEmpty(this.P_74))
        {
            if (_field_p_74.MaxLength != null)
            {
                if (this.P_74.Length > _field_p_74.MaxLength)
                {
                    yield return ("Pole nie może zawierać więcej niż " + _field_p_74.MaxLength + " znaków");
                    yield break;
                }
            }
        }

        // Only a non-empty currency is checked against Form.KodyWalut. An empty P_74, which
        // happens when the account flag is off, passes.
        if (!APit.EMPTY(this.P_74) && !this.JEST_KOD_WALUTY(this.P_74)) yield return ("Podany kod waluty jest niepoprawny. Jeśli chciałeś wpisać polską walutę to wpisz PLN");
    }

    public IEnumerable<string> P_74_Waluta_Validate()
    {
        // Unlike P_74_Validate, the code-list check below has no empty guard, so an empty stored
        // currency is passed to JEST_KOD_WALUTY as it is.
        if (!string.IsNullOrEmpty(this.P_74_Waluta))
        {
            if (_field_p_74_Waluta.MaxLength != null)
            {
                if (this.P_74_Waluta.Length > _field_p_74_Waluta.MaxLength)
                {
                    yield return ("Pole nie może zawierać więcej niż " + _field_p_74_Waluta.MaxLength + " znaków");
                    yield break;
                }
            }
        }

        if (!this.JEST_KOD_WALUTY(this.P_74_Waluta)) yield return ("Podany kod waluty jest niepoprawny. Jeśli chciałeś wpisać polską walutę to wpisz PLN");
    }

    public IEnumerable<string> P_75_1_Validate()
    {
        // An invalid IBAN stops the remaining checks.
        if (!string.IsNullOrEmpty(this.P_75_1) && !IbanHelper.IsValid(this.P_75_1))
        {
            yield return ("Podany numer rachunku bankowego (IBAN) jest nieprawidłowy");
            yield break;
        }

        // The IBAN is required when a SWIFT code is filled. With both empty, nothing is reported.
        if (!APit.EMPTY(this.P_75_1) || !APit.EMPTY(this.P_75_2))
        {
            if (APit.EMPTY(this.P_75_1))
            {
                yield return ("Uzupełniając dane rachunku osobistego właściwego do zwrotu nadpłaty podatku, nalezy podać numer rachunku bankowego (IBAN)");
            }
        }
        // The IBAN must start with two uppercase letters. A Polish number typed without PL fails
        // here.
        if (!APit.EMPTY(this.P_75_1) && !APit.REGEX_MATCH(this.P_75_1, "^[A-Z]{2}")) yield return ("Jeżeli jest to numer polskiego rachunku bankowego, to na jego początku wpisz PL");
    }

    public IEnumerable<string> P_75_2_Validate()
    {
        if (!string.IsNullOrEmpty(this.P_75_2))
        {
            if (_field_p_75_2.MaxLength != null)
            {
                if (this.P_75_2.Length > _field_p_75_2.MaxLength)
                {
                    yield return ("Pole nie może zawierać więcej niż " + _field_p_75_2.MaxLength + " znaków");
                    yield break;
                }
            }
        }

        // Runs only when an IBAN is present.
        if (!APit.EMPTY(this.P_75_1))
        {
            // SWIFT is rejected for a PL IBAN, or one with no letter prefix.
            if (!APit.REGEX_MATCH(this.P_75_1, "^[A-Z]{2}") || APit.REGEX_MATCH(this.P_75_1, "^PL"))
            {
                if (!APit.EMPTY(this.P_75_2)) yield return ("Należy podać kod SWIFT jedynie kiedy wskazuje się rachunek zagraniczny");
            }
        }

        // A foreign IBAN, meaning two letters other than PL, requires SWIFT.
        if (!APit.EMPTY(this.P_75_1) && APit.REGEX_MATCH(this.P_75_1, "^[A-Z]{2}") && !APit.REGEX_MATCH(this.P_75_1, "^PL") && APit.EMPTY(this.P_75_2)) yield return ("Wskazując zagraniczny numer rachunku bankowego, należy podać kod SWIFT");
        // SWIFT is six letters, then two letters or digits, then optionally three more, so it is 8
        // or 11 characters long. For example a code of the form AAAAAA11 or AAAAAA11XXX passes.
        if (!APit.EMPTY(this.P_75_2) && !(APit.REGEX_MATCH(this.P_75_2, "^[A-Z]{6}[A-Z0-9]{2}([A-Z0-9]{3}){0,1}$"))) yield return ("Podany kod SWIFT jest nieprawidłowy");
    }

    /// <summary>
    /// Applies the same rules as P_75_1_Validate, but to the stored IBAN regardless of the account
    /// flag.
    /// </summary>
    public IEnumerable<string> P_75_IBAN_Validate()
    {
        // Reads P_75_IBAN, the formatted stored value, rather than P_75_1, so the IBAN is checked
        // even with the account flag off.
        if (!string.IsNullOrEmpty(this.P_75_IBAN) && !IbanHelper.IsValid(this.P_75_IBAN))
        {
            yield return ("Podany numer rachunku bankowego (IBAN) jest nieprawidłowy");
            yield break;
        }

        // The letter-prefix check runs here before the required-IBAN check, which is the reverse
        // of the order in P_75_1_Validate.
        if (!APit.EMPTY(this.P_75_IBAN) && !APit.REGEX_MATCH(this.P_75_IBAN, "^[A-Z]{2}")) yield return ("Jeżeli jest to numer polskiego rachunku bankowego, to na jego początku wpisz PL");
        // Unlike the checks above, this pair check reads the flag-gated P_75_1 and P_75_2.
        if (!APit.EMPTY(this.P_75_1) || !APit.EMPTY(this.P_75_2))
        {
            if (APit.EMPTY(this.P_75_1))
            {
                yield return ("Uzupełniając dane rachunku osobistego właściwego do zwrotu nadpłaty podatku, nalezy podać numer rachunku bankowego (IBAN). Jeżeli nie posiadasz lub chcesz kontynuować rozliczenie bez podawania numeru IBAN nie zaznaczaj właściciela rachunku bankowego");
            }
        }
    }

    /// <summary>
    /// Applies the same rules as P_75_2_Validate, but to the stored IBAN and SWIFT regardless of
    /// the account flag.
    /// </summary>
    public IEnumerable<string> P_75_SWIFT_Validate()
    {
        // The static constructor sets no limit for _field_p_75_SWIFT.
        if (!string.IsNullOrEmpty(this.P_75_SWIFT))
        {
            if (_field_p_75_SWIFT.MaxLength != null)
            {
                if (this.P_75_SWIFT.Length > _field_p_75_SWIFT.MaxLength)
                {
                    yield return ("Pole nie może zawierać więcej niż " + _field_p_75_SWIFT.MaxLength + " znaków");
                    yield break;
                }
            }
        }

        // Applies the Polish and foreign rules of P_75_2_Validate to the stored IBAN and SWIFT.
        if (!APit.EMPTY(this.P_75_IBAN))
        {
            if (!APit.REGEX_MATCH(this.P_75_IBAN, "^[A-Z]{2}") || APit.REGEX_MATCH(this.P_75_IBAN, "^PL"))
            {
                if (!APit.EMPTY(this.P_75_SWIFT)) yield return ("Należy podać kod SWIFT jedynie kiedy wskazuje się rachunek zagraniczny");
            }
        }

        // For example, an IBAN starting DE with an empty SWIFT gets this message, while an IBAN
        // starting PL with a SWIFT gets the message above.
        if (!APit.EMPTY(this.P_75_IBAN) && APit.REGEX_MATCH(this.P_75_IBAN, "^[A-Z]{2}") && !APit.REGEX_MATCH(this.P_75_IBAN, "^PL") && APit.EMPTY(this.P_75_SWIFT)) yield return ("Wskazując zagraniczny numer rachunku bankowego, należy podać kod SWIFT");
        // Uses the same SWIFT pattern as P_75_2_Validate.
        if (!APit.EMPTY(this.P_75_SWIFT) && !(APit.REGEX_MATCH(this.P_75_SWIFT, "^[A-Z]{6}[A-Z0-9]{2}([A-Z0-9]{3}){0,1}$"))) yield return ("Podany kod SWIFT jest nieprawidłowy");
    }
}
