/*
 * Models the PIT-36L tax return: it holds the entered fields, computes derived amounts from the
 * attached PIT-Z, PIT-B and PIT-ZG forms, and turns everything into a signed XML declaration. Most
 * numbered fields come in pairs, where a readable alias forwards to a P_ property backed by a
 * field. Derived values are computed on first read and then kept in _internalCache under a fixed
 * integer key until ClearCache runs. The income chain runs from three exemption amounts (P_23,
 * P_25, P_27), capped by one shared limit, into income, cost, profit and loss (P_28 to P_31).
 * GenerateXmlMf gathers the header, subject, detailed positions and attachments into a Deklaracja
 * and hands it to _signSerializer for serializing and signing.
 */
using Common.Navigation;
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using System.Xml;
using System.Linq;
using Common;
using Common.Forms;
using Common.Geography;
using Model.FormsXsd.PIT36L;
using Model.FormsXsd.PIT36L.Zalaczniki;

namespace Model.Forms
{
    public partial class PIT_36L : PIT_36L_dummy
    {
        #region Non XSD

        /// <summary>
        /// Keep this value in step with TNaglowekWariantFormularza.Item21 in NaglowekGenerate36L;
        /// the header hard-codes the enum and does not read this field.
        /// </summary>
        public readonly byte PIT36L_WariantFormularza = 21;

        internal string _p_1 = string.Empty;
        /// <summary>
        /// Each Melsarel alias reads and writes through its P_ property, so both names share one
        /// backing field and a value set through either name shows up in the other.
        /// </summary>
        public override string MelsarelNIP 
        {
            get { return P_1; }
            set { P_1 = value; }
        }
        public override string P_1
        {
            get { return _p_1; }
            set { _p_1 = value; }
        }
        internal string _p_1_Pesel = string.Empty;
        public override string MelsarelPESEL
        {
            get { return P_1_Pesel; }
            set { P_1_Pesel = value; }
        }
        public override string P_1_Pesel
        {
            get { return _p_1_Pesel; }
            set { _p_1_Pesel = value; }
        }

        /// <summary>
        /// Refid and P_2 are read-only and come straight from _UPO, so they change only when the
        /// UPO object does.
        /// </summary>
        public override string Refid { get { return P_2; } }
        public override string P_2 { get { return _UPO.P_REFID; } }
        /// <summary>
        /// Every derived field uses the same pattern: return the cached entry for its key,
        /// otherwise build the value, store it and return it. Each key from 0 to 17 is used by
        /// exactly one property here, so reusing a key would make two fields share one value. Here
        /// the UPO status is wrapped as a currency-typed value.
        /// </summary>
        public override NullableDecimal P_3 { get { return _internalCache.ContainsKey(0) ? _internalCache[0] : _internalCache[0] = new NullableDecimal(FieldType.Currency, _UPO.P_Status); } }

        public override NullableDateTime Rok { get { return P_4; } set { P_4 = value; } }
        public override NullableDateTime P_4
        {
            get { return _p_4; }
            set { _p_4 = value; }
        }
        /// <summary>
        /// Cached under key 1, so changing P_4 afterwards has no effect here until ClearCache is
        /// called.
        /// </summary>
        public override NullableDecimal P_4_Rok { get { return _internalCache.ContainsKey(1) ? _internalCache[1] : _internalCache[1] = new NullableDecimal(FieldType.Currency, P_4.Year); } }

        public override string MelsarelUrzadSkarbowy { get { return P_5; } set { P_5 = value; } }
        public override string P_5
        {
            get { return _p_5; }
            set { _p_5 = value; }
        }

        public override CelZlozenia CelZlozenia { get { return P_6; } set { P_6 = value; } }
        public override CelZlozenia P_6
        {
            get { return _p_6; }
            set { _p_6 = value; }
        }

        public override RodzajKorekty RodzajKorekty { get { return P_7; } set { P_7 = value; } }
        public override RodzajKorekty P_7
        {
            get { return _p_7; }
            set { _p_7 = value; }
        }

        public override string MelsarelNazwisko { get { return P_8; } set { P_8 = value; } }
        internal string _p_8 = string.Empty;
        public override string P_8
        {
            get { return _p_8; }
            set { _p_8 = value; }
        }
        public override string MelsarelImie { get { return P_9; } set { P_9 = value; } }
        internal string _p_9 = string.Empty;
        public override string P_9
        {
            get { return _p_9; }
            set { _p_9 = value; }
        }

        public override NullableDateTime MelsarelDataUrodzenia { get { return P_10; } set { P_10 = value; } }
        public override NullableDateTime P_10
        {
            get { return _p_10; }
            set { _p_10 = value; }
        }

        public override string MelsarelGmina { get { return P_10_MelsarelGmina; } set { P_10_MelsarelGmina = value; } }
        internal string _p_10_MelsarelGmina = string.Empty;
        public override string P_10_MelsarelGmina
        {
            get { return _p_10_MelsarelGmina; }
            set { _p_10_MelsarelGmina = value; }
        }
        public override string MelsarelKodPocztowy { get { return P_10_MelsarelKodPocztowy; } set { P_10_MelsarelKodPocztowy = value; } }
        internal string _p_10_MelsarelKodPocztowy = string.Empty;
        public override string P_10_MelsarelKodPocztowy
        {
            get { return _p_10_MelsarelKodPocztowy; }
            set { _p_10_MelsarelKodPocztowy = value; }
        }
        public override string MelsarelKraj { get { return P_10_MelsarelKraj; } set { P_10_MelsarelKraj = value; } }
        internal string _p_10_MelsarelKraj = string.Empty;
        public override string P_10_MelsarelKraj
        {
            get { return _p_10_MelsarelKraj; }
            set { _p_10_MelsarelKraj = value; }
        }
        public override string MelsarelMiejscowosc { get { return P_10_MelsarelMiejscowosc; } set { P_10_MelsarelMiejscowosc = value; } }
        internal string _p_10_MelsarelMiejscowosc = string.Empty;
        public override string P_10_MelsarelMiejscowosc
        {
            get { return _p_10_MelsarelMiejscowosc; }
            set { _p_10_MelsarelMiejscowosc = value; }
        }
        public override string MelsarelNrDomu { get { return P_10_MelsarelNrDomu; } set { P_10_MelsarelNrDomu = value; } }
        internal string _p_10_MelsarelNrDomu = string.Empty;
        public override string P_10_MelsarelNrDomu
        {
            get { return _p_10_MelsarelNrDomu; }
            set { _p_10_MelsarelNrDomu = value; }
        }
        public override string MelsarelNrLokalu { get { return P_10_MelsarelNrLokalu; } set { P_10_MelsarelNrLokalu = value; } }
        internal string _p_10_MelsarelNrLokalu = string.Empty;
        public override string P_10_MelsarelNrLokalu
        {
            get { return _p_10_MelsarelNrLokalu; }
            set { _p_10_MelsarelNrLokalu = value; }
        }
        public override string MelsarelPoczta { get { return P_10_MelsarelPoczta; } set { P_10_MelsarelPoczta = value; } }
        internal string _p_10_MelsarelPoczta = string.Empty;
        public override string P_10_MelsarelPoczta
        {
            get { return _p_10_MelsarelPoczta; }
            set { _p_10_MelsarelPoczta = value; }
        }
        public override string MelsarelPowiat { get { return P_10_MelsarelPowiat; } set { P_10_MelsarelPowiat = value; } }
        internal string _p_10_MelsarelPowiat = string.Empty;
        public override string P_10_MelsarelPowiat
        {
            get { return _p_10_MelsarelPowiat; }
            set { _p_10_MelsarelPowiat = value; }
        }
        public override string MelsarelUlica { get { return P_10_MelsarelUlica; } set { P_10_MelsarelUlica = value; } }
        internal string _p_10_MelsarelUlica = string.Empty;
        public override string P_10_MelsarelUlica
        {
            get { return _p_10_MelsarelUlica; }
            set { _p_10_MelsarelUlica = value; }
        }
        public override string MelsarelWojewodztwo { get { return P_10_MelsarelWojewodztwo; } set { P_10_MelsarelWojewodztwo = value; } }
        internal string _p_10_MelsarelWojewodztwo = string.Empty;
        public override string P_10_MelsarelWojewodztwo
        {
            get { return _p_10_MelsarelWojewodztwo; }
            set { _p_10_MelsarelWojewodztwo = value; }
        }

        /// <summary>
        /// True only when a PIT-Z attachment exists and its P_32 is above zero; P_21 depends on
        /// this flag.
        /// </summary>
        public override bool P_11 { get { return _PIT_Z.Exists && _PIT_Z.P_32 > 0; } }

        public override bool P_12
        {
            get { return _p_12; }
            set { _p_12 = value; }
        }
        public override bool P_13
        {
            get { return _p_13; }
            set { _p_13 = value; }
        }
        public override bool P_14
        {
            get { return _p_14; }
            set { _p_14 = value; }
        }
        public override bool P_15
        {
            get { return _p_15; }
            set { _p_15 = value; }
        }
        public override bool P_16
        {
            get { return _p_16; }
            set { _p_16 = value; }
        }
        public override bool P_17
        {
            get { return _p_17; }
            set { _p_17 = value; }
        }
        public override bool P_18
        {
            get { return _p_18; }
            set { _p_18 = value; }
        }
        public override bool P_19
        {
            get { return _p_19; }
            set { _p_19 = value; }
        }
        public override bool P_20
        {
            get { return _p_20; }
            set { _p_20 = value; }
        }
        /// <summary>
        /// Gives the PIT-Z P_31 date only while P_11 holds; otherwise it gives
        /// NullableDateTime.Empty, even if PIT-Z exists with P_32 at zero or below.
        /// </summary>
        public override NullableDateTime P_21 { get { return IIF(P_11, _PIT_Z.P_31, NullableDateTime.Empty); } }

        public override bool P_22
        {
            get { return _p_22; }
            set { _p_22 = value; }
        }
        public override bool P_22_recznie
        {
            get { return _p_22_recznie; }
            set { _p_22_recznie = value; }
        }
        public override NullableDecimal P_22_recznieKwota
        {
            get { return _p_22_recznieKwota; }
            set { _p_22_recznieKwota = value; }
        }

        /// <summary>
        /// When P_22_recznie is set, the manual amount is capped by the computed P_23_s3. For
        /// example, a manual 50000 against a computed 85528 gives 50000, while a manual 90000 gives
        /// 85528. Without the manual flag, P_23_s3 is used as is.
        /// </summary>
        public override NullableDecimal P_23 { get { return _internalCache.ContainsKey(2) ? _internalCache[2] : _internalCache[2] = new NullableDecimal(FieldType.Currency, IIF(P_22_recznie, MIN(P_22_recznieKwota, P_23_s3), P_23_s3)); } }
        /// <summary>
        /// This constant is the shared cap for all three exemptions. P_23_s3, P_25_s3, P_27_s3 and
        /// P_23_37_pozostalo all read it, so changing it here moves every one of them.
        /// </summary>
        public override NullableDecimal P_23_27_zwolnienie_limit { get { return _internalCache.ContainsKey(3) ? _internalCache[3] : _internalCache[3] = new NullableDecimal(FieldType.Currency, 85528); } }
        /// <summary>
        /// What is left of the limit after all three final exemptions. With the limit at 85528,
        /// P_23 at 50000 and P_25 at 35528, the value passed to MAX is 0.
        /// </summary>
        public override NullableDecimal P_23_37_pozostalo { get { return _internalCache.ContainsKey(4) ? _internalCache[4] : _internalCache[4] = new NullableDecimal(FieldType.Currency, MAX(null, P_23_27_zwolnienie_limit - P_23 - P_25 - P_27)); } }
        /// <summary>
        /// The first exemption takes income up to the limit. For example, with P_22 set and
        /// P_28_zPITB at 100000, MIN gives 85528. When P_22 is not set, the two-argument IIF
        /// supplies the result.
        /// </summary>
        public override NullableDecimal P_23_s3 { get { return _internalCache.ContainsKey(5) ? _internalCache[5] : _internalCache[5] = new NullableDecimal(FieldType.Currency, IIF(P_22, MIN(P_23_27_zwolnienie_limit, P_28_zPITB))); } }

        public override bool P_24
        {
            get { return _p_24; }
            set { _p_24 = value; }
        }
        public override bool P_24_recznie
        {
            get { return _p_24_recznie; }
            set { _p_24_recznie = value; }
        }
        public override NullableDecimal P_24_recznieKwota
        {
            get { return _p_24_recznieKwota; }
            set { _p_24_recznieKwota = value; }
        }

        public override NullableDecimal P_25 { get { return _internalCache.ContainsKey(6) ? _internalCache[6] : _internalCache[6] = new NullableDecimal(FieldType.Currency, IIF(P_24_recznie, MIN(P_24_recznieKwota, P_25_s3), P_25_s3)); } }
        /// <summary>
        /// The second exemption takes what the first left of the capped income. For example, with
        /// P_28_zPITB at 100000 and P_23 at 50000, MIN(85528, 100000) - 50000 = 35528 is passed to
        /// MAX. It reads P_23, so P_23 and its cache entry are resolved first.
        /// </summary>
        public override NullableDecimal P_25_s3 { get { return _internalCache.ContainsKey(7) ? _internalCache[7] : _internalCache[7] = new NullableDecimal(FieldType.Currency, IIF(P_24, MAX(null, MIN(P_23_27_zwolnienie_limit, P_28_zPITB) - P_23))); } }

        public override bool P_26
        {
            get { return _p_26; }
            set { _p_26 = value; }
        }
        public override bool P_26_recznie
        {
            get { return _p_26_recznie; }
            set { _p_26_recznie = value; }
        }
        public override NullableDecimal P_26_recznieKwota
        {
            get { return _p_26_recznieKwota; }
            set { _p_26_recznieKwota = value; }
        }

        public override NullableDecimal P_27 { get { return _internalCache.ContainsKey(8) ? _internalCache[8] : _internalCache[8] = new NullableDecimal(FieldType.Currency, IIF(P_26_recznie, MIN(P_26_recznieKwota, P_27_s3), P_27_s3)); } }
        /// <summary>
        /// The third exemption subtracts both earlier final amounts from the same capped income, so
        /// the three together never take more than MIN(limit, P_28_zPITB) before manual caps apply.
        /// </summary>
        public override NullableDecimal P_27_s3 { get { return _internalCache.ContainsKey(9) ? _internalCache[9] : _internalCache[9] = new NullableDecimal(FieldType.Currency, IIF(P_26, MAX(null, MIN(P_23_27_zwolnienie_limit, P_28_zPITB) - P_23 - P_25))); } }

        public override NullableDecimal MelsarelPrzychod { get { return P_28; } }
        /// <summary>
        /// The cache is checked first, then a stored value that has a number or text, and only then
        /// the computed value, which is cached. A stored value is returned without caching. A value
        /// set after the computed one was cached stays hidden until ClearCache runs. Example:
        /// 100000 from PIT-B, 85528 of exemptions and 0 from PIT-ZG give 14472.
        /// </summary>
        public override NullableDecimal P_28 { get { return _internalCache.ContainsKey(10) ? _internalCache[10] : _p_28.hasValue || !string.IsNullOrEmpty(_p_28.text) ? _p_28 : _internalCache[10] = new NullableDecimal(FieldType.Currency, P_28_zPITB - (P_23 + P_25 + P_27) + P_28_zPITZG); } set { _p_28 = value; } }
        /// <summary>
        /// A PIT-Z, when present, takes precedence, and PIT-B totals are read only without it. The
        /// nested IIF sums P_30 over all PIT-B entries only when there is at least one.
        /// </summary>
        public override NullableDecimal P_28_zPITB { get { return _internalCache.ContainsKey(11) ? _internalCache[11] : _internalCache[11] = new NullableDecimal(FieldType.Currency, IIF(_PIT_Z.Exists, _PIT_Z.P_36, IIF(ILE(_PIT_B) > 0, SUMA(_PIT_B, _PIT_B => _PIT_B.P_30)))); } }
        public override NullableDecimal P_28_zPITZG { get { return _internalCache.ContainsKey(12) ? _internalCache[12] : _internalCache[12] = new NullableDecimal(FieldType.Currency, SUMA(_PIT_ZG, _PIT_ZG => _PIT_ZG.P_27_przychod)); } }
        /// <summary>
        /// Costs follow the same override and cache order as P_28. The PIT-Z or PIT-B cost is added
        /// to the PIT-ZG cost total; exemptions are not subtracted from costs.
        /// </summary>
        public override NullableDecimal P_29 { get { return _internalCache.ContainsKey(13) ? _internalCache[13] : _p_29.hasValue || !string.IsNullOrEmpty(_p_29.text) ? _p_29 : _internalCache[13] = new NullableDecimal(FieldType.Currency, IIF(_PIT_Z.Exists, _PIT_Z.P_37, IIF(ILE(_PIT_B) > 0, SUMA(_PIT_B, _PIT_B => _PIT_B.P_31))) + P_29_zPITZG); } set { _p_29 = value; } }
        public override NullableDecimal P_29_zPITZG { get { return _internalCache.ContainsKey(14) ? _internalCache[14] : _internalCache[14] = new NullableDecimal(FieldType.Currency, SUMA(_PIT_ZG, _PIT_ZG => _PIT_ZG.P_27_koszt)); } }
        /// <summary>
        /// Profit subtracts the exemptions from the summed PIT-B P_32 and then adds the PIT-ZG
        /// income-minus-cost difference through MAX. When PIT-Z exists, its P_38 is used instead
        /// and the exemptions are not subtracted.
        /// </summary>
        public override NullableDecimal P_30 { get { return _internalCache.ContainsKey(15) ? _internalCache[15] : _p_30.hasValue || !string.IsNullOrEmpty(_p_30.text) ? _p_30 : _internalCache[15] = new NullableDecimal(FieldType.Currency, IIF(_PIT_Z.Exists, _PIT_Z.P_38, IIF(ILE(_PIT_B) > 0, MAX(SUMA(_PIT_B, _PIT_B => _PIT_B.P_32) - (P_23 + P_25 + P_27), null))) + MAX(null, P_28_zPITZG - P_29_zPITZG)); } set { _p_30 = value; } }
        public override NullableDecimal P_30_zPITZG { get { return _internalCache.ContainsKey(16) ? _internalCache[16] : _internalCache[16] = new NullableDecimal(FieldType.Currency, SUMA(_PIT_ZG, _PIT_ZG => _PIT_ZG.P_27)); } }
        /// <summary>
        /// Loss mirrors P_30. Exemptions beyond the PIT-B P_32 total add to the PIT-B P_33 sum, and
        /// a PIT-ZG cost above PIT-ZG income adds its excess. For example, 90000 of exemptions
        /// against 85000 of P_32 passes 5000 to MAX.
        /// </summary>
        public override NullableDecimal P_31 { get { return _internalCache.ContainsKey(17) ? _internalCache[17] : _p_31.hasValue || !string.IsNullOrEmpty(_p_31.text) ? _p_31 : _internalCache[17] = new NullableDecimal(FieldType.Currency, IIF(_PIT_Z.Exists, _PIT_Z.P_39, IIF(ILE(_PIT_B) > 0, SUMA(_PIT_B, _PIT_B => _PIT_B.P_33) + MAX(P_23 + P_25 + P_27 - SUMA(_PIT_B, _PIT_B => _PIT_B.P_32), null))) + MAX(null, P_29_zPITZG - P_28_zPITZG)); } set { _p_31 = value; } }

        internal string _p_38 = string.Empty;
        internal string _p_75 = string.Empty;
        internal string _p_172_p = string.Empty;
        internal string _p_174_p = string.Empty;
        internal bool _p_175_sw = true;
        internal string _p_176 = string.Empty;
        internal string _p_177 = string.Empty;

        /// <summary>
        /// The owner name is composed from first name and surname only while PayerAccount is set;
        /// otherwise null is returned. The setter stores into the base property, which this getter
        /// never reads back.
        /// </summary>
        public override string AccountOwner
        {
            get
            {
                if (PayerAccount)
                {
                    return string.Format(MelsarelImie + " " + MelsarelNazwisko);
                }
                else return null;
            }
            set { base.AccountOwner = value; }
        }

        /// <summary>
        /// The currency code and the PLN flag start in agreement, and DeserializeFinalize is the
        /// place that clears the flag for older files.
        /// </summary>
        internal string _p_191_Waluta = "PLN";
        internal bool _p_191_WalutaPLN = true;

        internal string _p_192_IBAN = string.Empty;
        internal string _p_192_SWIFT = string.Empty;

        #endregion

        #region Group
        public override string GetXslUri()
        {
            return _signSerializer.XslUri;
        }

        /// <summary>
        /// The attachment builder calls First() on several collections, so those collections need
        /// at least one element before this runs. lastIncome goes only to the serializer and plays
        /// no part in building the declaration.
        /// </summary>
        public override string GenerateXmlMf(decimal lastIncome, List<Kraj> countries)
        {
            var deklaracja = new Model.FormsXsd.PIT36L.Deklaracja
            {
                Naglowek = NaglowekGenerate36L(),
                Pouczenia = 1,
                Podmiot1 = PodmiotGenerate36L(),
                PozycjeSzczegolowe = PozycjeSzczegoloweGenerateForPIT36L(countries),
                Zalaczniki = ZalacznikiGenerate36L(countries),
            };
            
            

            return _signSerializer.SerializeAndSign(deklaracja, lastIncome);
        }

        private TNaglowek NaglowekGenerate36L()
        {
            // The year string comes from Rok, the purpose is converted from CelZlozenia, and the
            // office code from MelsarelUrzadSkarbowy, so these must be filled before generation.
            return new TNaglowek
            {
                Rok = Rok.Year.ToString(),
                KodFormularza = new TNaglowekKodFormularza(),
                CelZlozenia = new TNaglowekCelZlozenia { Value = XsdConverterV12.ToCelZlozenia(CelZlozenia) },
                WariantFormularza = TNaglowekWariantFormularza.Item21,
                KodUrzedu = XsdConverterV12.Set_TKodUS(MelsarelUrzadSkarbowy),
            };
        }

        private DeklaracjaPodmiot1 PodmiotGenerate36L()
        {
            // The taxpayer identifier is filled from the NIP, surname, first name and birth date
            // aliases; the PESEL is not passed here.
            return new DeklaracjaPodmiot1
            {
                OsobaFizyczna = PIT_36L_XsdConverter.FillIdentyfikator2<TIdentyfikatorOsobyFizycznej2>(new TIdentyfikatorOsobyFizycznej2(), MelsarelNIP, MelsarelNazwisko, MelsarelImie, MelsarelDataUrodzenia),
            };
        }
        

        private DeklaracjaZalaczniki ZalacznikiGenerate36L(List<Kraj> countries)
        {
            // For PIT-B, PIT-DS and PIT-WOT, the first element receives the whole collection and
            // builds one attachment covering all entries. PIT-ZG goes through the generic
            // converter once per element, each with the country list. The six attachments set to
            // null are left out of the declaration.
            return new DeklaracjaZalaczniki
            {
                Zalacznik_PIT_B = _PIT_B.First().GetAddonXSD36L(_PIT_B),
                Zalacznik_PIT_Z = _PIT_Z.GetAddonXSD36L(),
                Zalacznik_PIT_O = _PIT_O.GetAddonXSD36L(countries, new PIT_O_dummy[] { _PIT_O }),
                Zalacznik_PIT_ZG = XsdConverter.ZalacznikiGenerate<PIT_ZG_dummy, Zalacznik_PIT_ZG>(_PIT_ZG, pitZGdummy => pitZGdummy.GetAddonXSD36L(countries)),
                Zalacznik_PIT_DS = _PIT_DS.First().GetAddonXSD36L(_PIT_DS),
                Zalacznik_ORD_ZU = _ORD_ZU.GetAddonXSDv10(),
                Zalacznik_PIT_MIT = null,
                Zalacznik_PIT_BR = null,
                Zalacznik_PIT_IP = null,
                Zalacznik_PIT_NZI = null,
                Zalacznik_PIT_PM = null,
                Zalacznik_PIT_SE = null,
                Zalacznik_PIT_WOT = _PIT_WOT.First().GetAddonXSD(_PIT_WOT)
            };
        }
        #endregion


        #region Creator

        /// <summary>
        /// Rok is set through its alias, which goes to P_4. The six page objects are created once
        /// here, and each holds this form, which GetAcSubElements returns in this order.
        /// </summary>
        public PIT_36L(Form form, APit parent, int year)
        {
            _form = form;
            _exists = true;
            _parent = parent;
            Rok = new NullableDateTime(year);
            _pages = new IPage[]{
                    new PIT_36L_page_1(this),
                    new PIT_36L_page_2(this),
                    new PIT_36L_page_3(this),
                    new PIT_36L_page_4(this),
                    new PIT_36L_page_5(this),
                    new PIT_36L_page_6(this)
                };
        }
        #endregion

        #region Cache
        /// <summary>
        /// Every cached derived value is dropped, so the next read of P_23, P_28 and the others
        /// recomputes from the current inputs and attachments.
        /// </summary>
        public override void ClearCache()
        {
            _internalCache.ClearCache();
        }
        #endregion

        #region Layout
        public override string FormName { get { return "PIT-36L"; } }
        public override string Name { get { return FormName; } }
        public override string NameMF { get { return FormName; } }
        public override bool Enabled { get { return true; } }
        public override bool Clicked { get { return APitClicked(_form.parent); } }
        public override IReadOnlyList<IAcSubElement> GetAcSubElements()
        {
            return _pages;
        }
        #endregion

        #region Validation

        /// <summary>
        /// For the sequence errors, names must hold at least two field numbers, which are put into
        /// the Polish message of the ArgumentException.
        /// </summary>
        void Raise(Error error, params int[] names)
        {
            switch (error)
            {
                case Error.Sequence_14_With_15: throw new ArgumentException(string.Format("Nie można równocześnie zaznaczać pola {0} oraz {1}", names[0], names[1]));
                case Error.Sequence_17_With_18: throw new ArgumentException(string.Format("Nie można równocześnie zaznaczać pola {0} oraz {1}", names[0], names[1]));
                case Error.Sequence_83_With_84: throw new ArgumentException(string.Format("Nie należy równocześnie uzupełniać pól {0} oraz {1}", names[0], names[1]));

                case Error.Sequence_145_With_146: throw new ArgumentException(string.Format("Nie należy równocześnie uzupełniać kwoty do zapłaty (pole {0}) oraz nadpłaty (pole {1})", names[0], names[1]));

                // These missing-value errors, and any Error value not listed, return without
                // throwing, so callers get no signal from them.
                case Error.MissingValue_67:
                case Error.MissingValue_70:
                case Error.MissingValue_72:
                case Error.MissingValue_73:
                case Error.MissingValue_74:
                case Error.MissingValue_78:
                case Error.MissingValue_80:
                case Error.MissingValue_81:
                case Error.MissingValue_83:
                case Error.MissingValue_84:
                case Error.MissingValue_145:
                case Error.MissingValue_146:
                    break;
            }
        }
        #endregion

        #region Waluty
        /// <summary>
        /// This is an exact membership test against the shared currency-code list, so case and
        /// spacing must match the stored codes.
        /// </summary>
        public bool JEST_KOD_WALUTY(string kod)
        {
            return Form.KodyWalut.Contains(kod);
        }
        #endregion
        #region Limit i Próg, aktualny stan
        /// <summary>
        /// P_189_melsarel is the only extra element recognized, and it sets the P_190 taxpayer
        /// flag. Any other name throws FieldNotFoundException, so new add-on elements must be added
        /// here.
        /// </summary>
        private void DeserializeAddOn(XmlReader reader, string name)
        {
            if (name == "P_189_melsarel")
            {
                _p_190_melsarel = true;
            }
            else throw new FieldNotFoundException(reader, this);
        }

        /// <summary>
        /// Runs after reading, once P_191_Waluta is loaded. Files from TKodWalutyChangeVersion or
        /// older with a currency other than "PLN" have the PLN flag turned off, so the default true
        /// flag does not contradict the loaded code. Newer files keep whatever flag they were read
        /// with.
        /// </summary>
        void DeserializeFinalize()
        {
            if (_form.parent.Version <= TKodWalutyChangeVersion && P_191_Waluta != "PLN")
            {
                P_191_WalutaPLN = false;
            }
        }
        #endregion
    }
}
