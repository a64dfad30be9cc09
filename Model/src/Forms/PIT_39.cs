/*
 * Holds one PIT-39 declaration: the taxpayer's entries, the tax figures derived from them and from
 * the PIT/ZG attachments, the checks on them, and two XML forms of the data. Stored fields feed a
 * chain of computed getters, running from P_20 through P_23, P_26, P_27 and P_29 to P_34, and for
 * most of these a value the user typed takes the place of the computed one. GenerateXmlMf reads
 * those getters to build the header, taxpayer, detailed positions and attachments, then has the
 * shared serializer sign the result. Serialize and Deserialize save and load the raw user text
 * instead of computed sums. Validate gathers per-field message lists keyed by field number.
 */
using Common;
using Common.Forms;
using Common.Geography;
using Model.FormsXsd.PIT39;
using Model.FormsXsd.PIT39.Zalaczniki;
using Model.FormsXsd.SharedV12;
using Newtonsoft.Json;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using System.Xml;
using Common.Helpers;
using Common.Navigation;

namespace Model.Forms
{
    /// <summary>
    /// Implements the field properties the base class declares for this form. Most numbered
    /// properties pair with an alias such as MelsarelNazwisko, Rok or Doplata. Both names read and
    /// write one backing field, so the UI tags, the saved attributes and the XML generator can use
    /// different names for the same value.
    /// </summary>
    public class PIT_39 : PIT_39_dummy
    {
        /// <summary>
        /// Serialized to JSON. Its value 12 matches the Item12 variant set in the XML header.
        /// </summary>
        [JsonProperty]
        public readonly byte PIT39_WariantFormularza = 12;

        /// <summary>
        /// Shared by all instances. It serializes and signs the declaration and supplies the XSL
        /// address.
        /// </summary>
        static readonly SignSerializer _signSerializer = new SignSerializer(typeof(Model.FormsXsd.PIT39.Deklaracja));
        /// <summary>
        /// Memo of computed values keyed by integer. Key map: 0 P_3, 1 P_20, 2 P_20_zPITZG, 3 P_21,
        /// 4 P_21_zPITZG, 5 P_22, 6 P_22_zPITZG, 7 P_23, 8 P_23_zPITZG, 9 P_24, 10 P_25, 11 P_26,
        /// 12 P_27, 13 P_28, 14 P_28_Limit, 15 P_29, 16 P_30, 17 P_31, 18 P_33, 19 P_34, 20 P_49,
        /// 21 P_53. ClearCache empties it as a whole.
        /// </summary>
        InternalCache22 _internalCache;
        /// <summary>
        /// Json.NET includes non-public fields only when they carry [JsonProperty], so the
        /// attributed fields are the ones this class marks for JSON. The strings start empty rather
        /// than null, and Serialize treats an empty string as absent and skips it.
        /// </summary>
        [JsonProperty]
        internal string _p_1_NIP = string.Empty;

        /// <summary>
        /// The PESEL is kept apart from the NIP. P_1 chooses between the two by P_1_s, and
        /// P_1_Pesel_Validate checks this value with PeselHelper whenever it is non-empty.
        /// </summary>
        [JsonProperty]
        internal string _p_1_Pesel = string.Empty;


        /// <summary>
        /// Backs P_8 and its alias MelsarelNazwisko. PodmiotGenerate passes it to
        /// FillIdentyfikator1 together with P_9 and P_10.
        /// </summary>
        [JsonProperty]
        internal string _p_8 = string.Empty;

        [JsonProperty]
        internal string _p_9 = string.Empty;



        /// <summary>
        /// The fields _p_11 to _p_19_poczta back P_11 to P_19_poczta and their Melsarel aliases.
        /// PodmiotGenerate passes P_11 with the countries list to FillAdres, followed by P_12 to
        /// P_19 in order. P_19_poczta is saved and loaded but is not passed there.
        /// </summary>
        [JsonProperty]
        internal string _p_11 = string.Empty;

        [JsonProperty]
        internal string _p_12 = string.Empty;

        [JsonProperty]
        internal string _p_13 = string.Empty;



        [JsonProperty]
        internal string _p_14 = string.Empty;

        [JsonProperty]
        internal string _p_15 = string.Empty;

        [JsonProperty]
        internal string _p_16 = string.Empty;

        [JsonProperty]
        internal string _p_17 = string.Empty;

        [JsonProperty]
        internal string _p_18 = string.Empty;

        [JsonProperty]
        internal string _p_19 = string.Empty;

        [JsonProperty]
        internal string _p_19_poczta = string.Empty;





        /// <summary>
        /// Stored organisation number, saved as the P_48_p element and read and written by
        /// NumerKRS. P_48 exposes it only when P_49 is not empty, so the stored text survives while
        /// no donation is computed.
        /// </summary>
        [JsonProperty]
        internal string _p_48_p = string.Empty;



        /// <summary>
        /// Stored purpose behind P_50 and CELOPP. P_50 includes it only when P_49 is not empty.
        /// </summary>
        [JsonProperty]
        internal string _p_50_p = string.Empty;


        /// <summary>
        /// Defaults to true. Serialize writes the P_51_sw element only when it is false, and
        /// Deserialize sets false when it sees that element.
        /// </summary>
        [JsonProperty]
        internal bool _p_51_sw = true;

        /// <summary>
        /// Extra contact text. It comes last in the composed P_52 and gets a ", " before it only
        /// when an e-mail or phone part precedes it.
        /// </summary>
        [JsonProperty]
        internal string _p_52_dodatkowe = string.Empty;

        /// <summary>
        /// E-mail part of P_52. P_52_emailP_Validate checks it with a regex and a 255-character
        /// cap, since there is no FieldDisplay for it.
        /// </summary>
        [JsonProperty]
        internal string _p_52_emailP = string.Empty;

        /// <summary>
        /// Phone part of P_52, written there after "TEL.: ". Its length limit would come from
        /// _field_p_52_telefonP.
        /// </summary>
        [JsonProperty]
        internal string _p_52_telefonP = string.Empty;

        /// <summary>
        /// The owning form. Deserialize hands it to each child it creates (PIT_ZG, ORD_ZU, UPO and
        /// UPOerror), and Clicked reads its parent.
        /// </summary>
        public Form _form;

        /// <summary>
        /// The fields from here down carry no [JsonProperty]. _p_1_s selects which of the two
        /// stored numbers P_1 shows. Deserialize passes Pesel as the fallback when it parses the
        /// saved text.
        /// </summary>
        internal MelsarelCheck _p_1_s;
        /// <summary>
        /// Year of the declaration. The constructor sets it through Rok, NaglowekGenerate exports
        /// Rok.Year, and the static constructor gives field 4 a minimum of 2023.
        /// </summary>
        internal NullableDateTime _p_4;
        internal string _p_5;
        /// <summary>
        /// Deserialize passes Zlozenie as the fallback when parsing this value. Serialize writes it
        /// every time.
        /// </summary>
        internal CelZlozenia _p_6;
        /// <summary>
        /// Normalna is the fallback on load, so Serialize leaves out P_7 when it holds Normalna.
        /// PozycjeSzczegoloweGenerateForPIT39 exports it as an optional element.
        /// </summary>
        internal RodzajKorekty _p_7;
        internal NullableDateTime _p_10;
        /// <summary>
        /// Each _user string keeps the raw text of the NullableDecimal that follows it. Deserialize
        /// fills both in one statement and Serialize writes only the _user text. The validators
        /// treat a non-empty _user with no parsed value as unparsable input and stop after that
        /// message.
        /// </summary>
        internal string _p_20_user;
        /// <summary>
        /// Typed override for P_20. When it has a value or any text, the getter returns it instead
        /// of the sum, and P_20_Validate compares it with that sum.
        /// </summary>
        internal NullableDecimal _p_20;
        internal string _p_20_zPL_user;
        /// <summary>
        /// The part of P_20 entered directly. It is added to the attachment sum P_20_zPITZG and has
        /// no cache key of its own.
        /// </summary>
        internal NullableDecimal _p_20_zPL;
        internal string _p_21_user;
        internal NullableDecimal _p_21;
        internal string _p_21_zPL_user;
        internal NullableDecimal _p_21_zPL;
        internal string _p_22_user;
        internal NullableDecimal _p_22;
        internal string _p_22_zPL_user;
        internal NullableDecimal _p_22_zPL;
        internal string _p_23_user;
        internal NullableDecimal _p_23;
        internal string _p_24_user;
        internal NullableDecimal _p_24;
        internal string _p_25_DochodZwolniony_user;
        /// <summary>
        /// Input from which P_25 is derived. P_25 has no backing field of its own and is always
        /// computed.
        /// </summary>
        internal NullableDecimal _p_25_DochodZwolniony;
        internal string _p_26_user;
        internal NullableDecimal _p_26;
        internal string _p_27_user;
        internal NullableDecimal _p_27;
        internal string _p_28_user;
        internal NullableDecimal _p_28;
        internal string _p_29_user;
        internal NullableDecimal _p_29;
        /// <summary>
        /// Melsarel is the fallback on load, so Serialize omits the element for it. Name and NameMF
        /// add text derived from this value.
        /// </summary>
        internal Rodzaj _p_rodzaj;
        internal string _p_30_user;
        internal NullableDecimal _p_30;
        internal string _p_30_Calkowity_user;
        /// <summary>
        /// P_30_Calkowity and P_30_zGroszami are the two parts summed into P_30. On load the first
        /// is parsed as Integer and the second as Currency.
        /// </summary>
        internal NullableDecimal _p_30_Calkowity;
        internal string _p_30_zGroszami_user;
        internal NullableDecimal _p_30_zGroszami;
        internal string _p_31_user;
        internal NullableDecimal _p_31;
        internal string _p_31_Calkowity_user;
        internal NullableDecimal _p_31_Calkowity;
        internal string _p_31_zGroszami_user;
        internal NullableDecimal _p_31_zGroszami;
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
        internal string _p_38_user;
        internal NullableDecimal _p_38;
        internal string _p_39_user;
        internal NullableDecimal _p_39;
        internal string _p_40_user;
        internal NullableDecimal _p_40;
        internal string _p_41_user;
        internal NullableDecimal _p_41;
        internal string _p_42_user;
        internal NullableDecimal _p_42;
        internal string _p_43_user;
        internal NullableDecimal _p_43;
        internal string _p_44_user;
        internal NullableDecimal _p_44;
        internal string _p_45_user;
        internal NullableDecimal _p_45;
        internal string _p_46_user;
        internal NullableDecimal _p_46;
        internal string _p_47_user;
        internal NullableDecimal _p_47;

        /// <summary>
        /// Needs the owning form, the parent declaration and the tax year. The year goes into P_4
        /// through Rok, and each of the two pages receives this instance.
        /// </summary>
        public PIT_39(Form form, APit parent, int year)
        {
            this._form = form;
            this._exists = true;
            this._parent = parent;
            // Sets P_4 through the Rok alias to the given tax year.
            this.Rok = new NullableDateTime(year);
            // The two display pages. GetAcSubElements returns this array.
            _pages = new APage[]
            {
                new PIT_39_page_1(this),
                new PIT_39_page_2(this)
            };
        }

        /// <summary>
        /// Clears every cached computed value at once, with no per-field invalidation. The getters
        /// check the cache before anything else, so after any change to an input, an override or an
        /// attachment all keys must be dropped, or a getter keeps returning its old value.
        /// </summary>
        public override void ClearCache()
        {
            this._internalCache.ClearCache();
        }

        /// <summary>
        /// Fixed form name, used as the prefix of both Name and NameMF.
        /// </summary>
        public override string FormName => "PIT-39";
        public override string Name => FormName + " " + Rodzaj.KogoCzego();
        /// <summary>
        /// NameMF joins the form name and Rodzaj.NameMF() with an underscore, while Name joins with
        /// a space and uses KogoCzego(). When no UPO exists, Serialize writes NameMF as an XML
        /// comment.
        /// </summary>
        public override string NameMF => FormName + "_" + Rodzaj.NameMF();
        public override bool Enabled => true;
        /// <summary>
        /// Delegates to APitClicked, passing the owning form's parent.
        /// </summary>
        public override bool Clicked => APitClicked(this._form.parent);
        /// <summary>
        /// Returns the same array on every call, so callers share the page objects built in the
        /// constructor.
        /// </summary>
        public override IReadOnlyList<IAcSubElement> GetAcSubElements()
        {
            return this._pages;
        }

        /// <summary>
        /// Field 1 shows the PESEL when P_1_s is nie and the NIP otherwise. Both are stored, so
        /// switching the option does not lose either number.
        /// </summary>
        public override string P_1 => IIF(P_1_s == MelsarelCheck.Pesel, P_1_Pesel, P_1_NIP);
        /// <summary>
        /// The aliases only forward to their numbered properties. Writing MelsarelNIP stores into
        /// _p_1_NIP, but P_1 shows that number only while P_1_s is not Pesel.
        /// </summary>
        public override string MelsarelNIP { get => P_1_NIP; set => P_1_NIP = value; }
        public override string P_1_NIP { get => this._p_1_NIP; set => this._p_1_NIP = value; }
        public override string MelsarelPESEL { get => P_1_Pesel; set => P_1_Pesel = value; }
        public override string P_1_Pesel { get => this._p_1_Pesel; set => this._p_1_Pesel = value; }
        public override MelsarelCheck MelsarelCheck { get => P_1_s; set => P_1_s = value; }
        public override MelsarelCheck P_1_s { get => this._p_1_s; set => this._p_1_s = value; }
        /// <summary>
        /// Refid and P_2 read _UPO.P_REFID on every access, with no caching, so a newly loaded UPO
        /// is seen at once.
        /// </summary>
        public override string Refid => P_2;
        public override string P_2 => this._UPO.P_REFID;
        public override NullableDecimal P_3
        {
            get
            {
                // Unlike P_2, the status is cached. Deserialize replaces _UPO, so ClearCache must
                // follow a load, or key 0 keeps the status of the earlier UPO.
                if (this._internalCache.ContainsKey(0)) return this._internalCache[0];
                // Status comes from the UPO and is cached under key 0.
                return this._internalCache[0] = new NullableDecimal(FieldType.Integer, this._UPO.P_Status);
            }
        }
        /// <summary>
        /// Rok and P_4 share _p_4. NaglowekGenerate reads Rok.Year, and field 4 displays it in yyyy
        /// format.
        /// </summary>
        public override NullableDateTime Rok { get => P_4; set => P_4 = value; }
        public override NullableDateTime P_4 { get => this._p_4; set => this._p_4 = value; }

        public override string MelsarelUrzadSkarbowy { get => P_5; set => P_5 = value; }
        /// <summary>
        /// Office value, which NaglowekGenerate converts with Set_TKodUS to fill KodUrzedu in the
        /// header.
        /// </summary>
        public override string P_5 { get => this._p_5; set => this._p_5 = value; }

        public override CelZlozenia CelZlozenia { get => P_6; set => P_6 = value; }
        /// <summary>
        /// CelZlozenia goes into the XML header through ToCelZlozenia. RodzajKorekty goes into P_7
        /// of the detailed positions.
        /// </summary>
        public override CelZlozenia P_6 { get => this._p_6; set => this._p_6 = value; }
        public override RodzajKorekty RodzajKorekty { get => P_7; set => P_7 = value; }
        public override RodzajKorekty P_7 { get => this._p_7; set => this._p_7 = value; }
        public override string MelsarelNazwisko { get => P_8; set => P_8 = value; }
        public override string P_8 { get => this._p_8; set => this._p_8 = value; }
        public override string MelsarelImie { get => P_9; set => P_9 = value; }
        public override string P_9 { get => this._p_9; set => this._p_9 = value; }
        public override NullableDateTime MelsarelDataUrodzenia { get => P_10; set => P_10 = value; }
        public override NullableDateTime P_10 { get => this._p_10; set => this._p_10 = value; }

        /// <summary>
        /// MelsarelKraj and the address aliases after it are read by PodmiotGenerate and passed to
        /// FillAdres together with the countries list.
        /// </summary>
        public override string MelsarelKraj { get => P_11; set => P_11 = value; }
        public override string P_11 { get => this._p_11; set => this._p_11 = value; }
        public override string MelsarelWojewodztwo { get => P_12; set => P_12 = value; }
        public override string P_12 { get => this._p_12; set => this._p_12 = value; }
        public override string MelsarelPowiat { get => P_13; set => P_13 = value; }
        public override string P_13 { get => this._p_13; set => this._p_13 = value; }
        public override string MelsarelGmina { get => P_14; set => P_14 = value; }
        public override string P_14 { get => this._p_14; set => this._p_14 = value; }
        public override string MelsarelUlica { get => P_15; set => P_15 = value; }
        public override string P_15 { get => this._p_15; set => this._p_15 = value; }
        public override string MelsarelNrDomu { get => P_16; set => P_16 = value; }
        public override string P_16 { get => this._p_16; set => this._p_16 = value; }
        public override string MelsarelNrLokalu { get => P_17; set => P_17 = value; }
        public override string P_17 { get => this._p_17; set => this._p_17 = value; }
        public override string MelsarelMiejscowosc { get => P_18; set => P_18 = value; }
        public override string P_18 { get => this._p_18; set => this._p_18 = value; }
        public override string MelsarelKodPocztowy { get => P_19; set => P_19 = value; }
        public override string P_19 { get => this._p_19; set => this._p_19 = value; }
        public override string MelsarelPoczta { get => P_19_poczta; set => P_19_poczta = value; }
        public override string P_19_poczta { get => this._p_19_poczta; set => this._p_19_poczta = value; }

        /// <summary>
        /// Read-only alias of P_20. P_49 tests it to choose between a 0 term and an empty term, and
        /// Serialize writes it formatted as the MelsarelPrzychod attribute.
        /// </summary>
        public override NullableDecimal MelsarelPrzychod => P_20;
        public override NullableDecimal P_20
        {
            get
            {
                // Each cached property has its own integer key, from 0 to 21. A new computed
                // property needs an unused key, or two values will overwrite each other.
                if (this._internalCache.ContainsKey(1)) return this._internalCache[1];
                // A value the user typed, or text that failed to parse, always wins over the
                // computed sum. Only the computed branch is written to the cache, so after any
                // input changes ClearCache must run, or stale sums are returned.
                if (this._p_20.hasValue || !string.IsNullOrEmpty(this._p_20.text)) return this._p_20;
                return this._internalCache[1] = new NullableDecimal(FieldType.Currency, this.P_20_zPL + this.P_20_zPITZG);
            }
            // The setter stores the override but leaves key 1 in the cache. Because the cache is
            // checked before the override, a sum computed earlier keeps hiding the new value until
            // ClearCache runs.
            set => this._p_20 = value;
        }
        public override NullableDecimal P_20_zPITZG
        {
            get
            {
                // Example: two attachments with P_33_przychod of 1500 and 500 give 2000, which
                // P_20 then adds to P_20_zPL.
                if (this._internalCache.ContainsKey(2)) return this._internalCache[2];
                // Foreign revenue is the sum of P_33_przychod over the PIT/ZG attachments.
                return this._internalCache[2] = new NullableDecimal(FieldType.Currency, SUMA<PIT_ZG_dummy>(this._PIT_ZG, (_PIT_ZG) => _PIT_ZG.P_33_przychod));
            }
        }
        /// <summary>
        /// Plain stored part of P_20 with no cache. P_20_zPL_Validate checks it only for unparsable
        /// text and for the sign.
        /// </summary>
        public override NullableDecimal P_20_zPL { get => this._p_20_zPL; set => this._p_20_zPL = value; }
        public override NullableDecimal P_21
        {
            get
            {
                if (this._internalCache.ContainsKey(3)) return this._internalCache[3];
                if (this._p_21.hasValue || !string.IsNullOrEmpty(this._p_21.text)) return this._p_21;
                // Same pattern as P_20, under key 3. Example: P_21_zPL of 3000 plus 1000 from the
                // attachments gives 4000.
                return this._internalCache[3] = new NullableDecimal(FieldType.Currency, this.P_21_zPL + this.P_21_zPITZG);
            }
            // As with P_20, an override set after a read stays hidden behind key 3 until
            // ClearCache.
            set => this._p_21 = value;
        }
        public override NullableDecimal P_21_zPITZG
        {
            get
            {
                // Feeds only P_21. Costs from the attachments never reach P_28_Limit, which uses
                // their P_33 through P_23_zPITZG.
                if (this._internalCache.ContainsKey(4)) return this._internalCache[4];
                // Foreign costs are the sum of P_33_koszt over the PIT/ZG attachments.
                return this._internalCache[4] = new NullableDecimal(FieldType.Currency, SUMA<PIT_ZG_dummy>(this._PIT_ZG, (_PIT_ZG) => _PIT_ZG.P_33_koszt));
            }
        }
        public override NullableDecimal P_21_zPL { get => this._p_21_zPL; set => this._p_21_zPL = value; }
        public override NullableDecimal P_22
        {
            get
            {
                if (this._internalCache.ContainsKey(5)) return this._internalCache[5];
                if (this._p_22.hasValue || !string.IsNullOrEmpty(this._p_22.text)) return this._p_22;
                // Sum under key 5. P_23 and P_25 add P_22 to the revenue-minus-costs difference
                // rather than subtracting it.
                return this._internalCache[5] = new NullableDecimal(FieldType.Currency, this.P_22_zPL + this.P_22_zPITZG);
            }
            set => this._p_22 = value;
        }
        public override NullableDecimal P_22_zPITZG
        {
            get
            {
                if (this._internalCache.ContainsKey(6)) return this._internalCache[6];
                // Foreign P_22 part is the sum of P_33_amortyzacja over the PIT/ZG attachments.
                return this._internalCache[6] = new NullableDecimal(FieldType.Currency, SUMA<PIT_ZG_dummy>(this._PIT_ZG, (_PIT_ZG) => _PIT_ZG.P_33_amortyzacja));
            }
        }
        public override NullableDecimal P_22_zPL { get => this._p_22_zPL; set => this._p_22_zPL = value; }
        public override NullableDecimal P_23
        {
            get
            {
                if (this._internalCache.ContainsKey(7)) return this._internalCache[7];
                // P_23 reads the public P_20, P_21 and P_22, so a typed override in any of them
                // changes income. Example: 10000 - 4000 + 0 gives 6000.
                if (this._p_23.hasValue || !string.IsNullOrEmpty(this._p_23.text)) return this._p_23;
                // Income is revenue minus costs plus P_22. The empty NullableDecimal? is passed as
                // the other bound to MAX.
                return this._internalCache[7] = new NullableDecimal(FieldType.Currency, MAX(new NullableDecimal?(), this.P_20 - this.P_21 + this.P_22));
            }
            set => this._p_23 = value;
        }
        public override NullableDecimal P_23_zPITZG
        {
            get
            {
                // Always summed from the attachments, even when P_23 itself is typed. Example: a
                // single attachment with P_33 of 3000 gives 3000.
                if (this._internalCache.ContainsKey(8)) return this._internalCache[8];
                // Foreign income is the sum of P_33 over the PIT/ZG attachments. It feeds
                // P_28_Limit.
                return this._internalCache[8] = new NullableDecimal(FieldType.Currency, SUMA<PIT_ZG_dummy>(this._PIT_ZG, (_PIT_ZG) => _PIT_ZG.P_33));
            }
        }
        public override NullableDecimal P_24
        {
            get
            {
                if (this._internalCache.ContainsKey(9)) return this._internalCache[9];
                // Reads the public P_23, so a typed income changes which lower bound MAX receives.
                // Example: P_20 of 3000 and P_21 of 5000 give 2000 as the value passed to MAX.
                if (this._p_24.hasValue || !string.IsNullOrEmpty(this._p_24.text)) return this._p_24;
                // While P_23 is positive the lower bound passed to MAX is empty, otherwise it is
                // 0. This keeps the loss field tied to whether income is shown.
                return this._internalCache[9] = new NullableDecimal(FieldType.Currency, MAX(IIF(this.P_23 > 0, new NullableDecimal?(), 0m), this.P_21 - this.P_20));
            }
            set => this._p_24 = value;
        }

        public override NullableDecimal P_25
        {
            get
            {
                // P_25 has no override branch and no backing field, so it is always recomputed
                // from P_20, P_21, P_22 and P_25_DochodZwolniony, with P_20 as the divisor of the
                // exempt share.
                if (this._internalCache.ContainsKey(10)) return this._internalCache[10];
                // Exempt income is scaled by the share of revenue it makes up, and the result is
                // clamped at zero. Example: P_20 10000, P_21 4000, P_22 0 and exempt 2000 give
                // 2000 / 10000 * 6000 = 1200.
                return this._internalCache[10] = new NullableDecimal(FieldType.Currency, MAX((this.P_25_DochodZwolniony / this.P_20) * (this.P_20 - this.P_21 + this.P_22), 0));
            }
        }
        public override NullableDecimal P_25_DochodZwolniony { get => this._p_25_DochodZwolniony; set => this._p_25_DochodZwolniony = value; }
        public override NullableDecimal P_26
        {
            get
            {
                if (this._internalCache.ContainsKey(11)) return this._internalCache[11];
                // The clamp comes first and the rounding after it. The field is Integer, matching
                // the TKwotaCNieujemna type used for P_26 in the XML.
                if (this._p_26.hasValue || !string.IsNullOrEmpty(this._p_26.text)) return this._p_26;
                // Taxable base is income minus the exempt part, clamped at zero and rounded to
                // whole units. Example: 6000 - 1200 gives 4800.
                return this._internalCache[11] = new NullableDecimal(FieldType.Integer, ROUND(MAX(this.P_23 - this.P_25, 0), 0));
            }
            set => this._p_26 = value;
        }
        public override NullableDecimal P_27
        {
            get
            {
                if (this._internalCache.ContainsKey(12)) return this._internalCache[12];
                // Reads the public P_26, so a typed base is taxed as it was typed. The result
                // keeps its decimals, and rounding to whole units happens later, in P_29.
                if (this._p_27.hasValue || !string.IsNullOrEmpty(this._p_27.text)) return this._p_27;
                // Tax at 19% of the base. Example: 4800 * 0.19 gives 912.
                return this._internalCache[12] = new NullableDecimal(FieldType.Currency, this.P_26 * 0.19m);
            }
            set => this._p_27 = value;
        }
        public override NullableDecimal P_28
        {
            get
            {
                if (this._internalCache.ContainsKey(13)) return this._internalCache[13];
                // Example below the cap: 300 paid against a limit of 456 gives 300. The typed P_28
                // override, when present, skips both the sum and the cap.
                if (this._p_28.hasValue || !string.IsNullOrEmpty(this._p_28.text)) return this._p_28;
                // Credit is the foreign tax actually paid on the PIT/ZG attachments, summed from
                // their P_34, but never more than P_28_Limit. Example: 600 paid against a limit of
                // 456 gives 456.
                return this._internalCache[13] = new NullableDecimal(FieldType.Currency, MIN(this.P_28_Limit, SUMA<PIT_ZG_dummy>(this._PIT_ZG, (_PIT_ZG) => _PIT_ZG.P_34)));
            }
            set => this._p_28 = value;
        }
        public override NullableDecimal P_28_Limit
        {
            get
            {
                // No override branch. Foreign income comes only from the attachments, while P_23
                // and P_27 are the public getters, so typed values in them shift the limit and,
                // through it, P_28.
                if (this._internalCache.ContainsKey(14)) return this._internalCache[14];
                // Foreign tax credit limit is the foreign share of income times the tax. Example:
                // foreign income 3000 out of P_23 6000 with P_27 912 gives 3000 / 6000 * 912 =
                // 456.
                return this._internalCache[14] = new NullableDecimal(FieldType.Currency, this.P_23_zPITZG / this.P_23 * this.P_27);
            }
        }
        public override NullableDecimal P_29
        {
            get
            {
                if (this._internalCache.ContainsKey(15)) return this._internalCache[15];
                // P_29 feeds both P_34 and the donation in P_49, so a typed or recomputed P_29
                // moves both.
                if (this._p_29.hasValue || !string.IsNullOrEmpty(this._p_29.text)) return this._p_29;
                // Tax due after the credit, clamped at zero and rounded to whole units. Example:
                // 912 - 456 gives 456.
                return this._internalCache[15] = new NullableDecimal(FieldType.Integer, ROUND(MAX(this.P_27 - this.P_28, 0), 0));
            }
            set => this._p_29 = value;
        }

        public override Rodzaj Rodzaj { get => P_rodzaj; set => P_rodzaj = value; }
        public override Rodzaj P_rodzaj { get => this._p_rodzaj; set => this._p_rodzaj = value; }
        public override NullableDecimal P_30
        {
            get
            {
                if (this._internalCache.ContainsKey(16)) return this._internalCache[16];
                // As with P_20, an override set after a read stays hidden behind key 16 until
                // ClearCache.
                if (this._p_30.hasValue || !string.IsNullOrEmpty(this._p_30.text)) return this._p_30;
                // Total of P_30 is its whole-unit part plus its grosze part. Example: 100 and
                // 12.34 give 112.34.
                return this._internalCache[16] = new NullableDecimal(FieldType.Currency, this.P_30_zGroszami + this.P_30_Calkowity);
            }
            set => this._p_30 = value;
        }
        /// <summary>
        /// Plain stored parts with no cache. A positive zGroszami part makes P_33_CzyZGroszami
        /// true, which switches P_33 from whole units to decimals.
        /// </summary>
        public override NullableDecimal P_30_Calkowity { get => this._p_30_Calkowity; set => this._p_30_Calkowity = value; }
        public override NullableDecimal P_30_zGroszami { get => this._p_30_zGroszami; set => this._p_30_zGroszami = value; }
        public override NullableDecimal P_31
        {
            get
            {
                if (this._internalCache.ContainsKey(17)) return this._internalCache[17];
                // Example: P_31_Calkowity of 200 and P_31_zGroszami of 0.50 give 200.50.
                if (this._p_31.hasValue || !string.IsNullOrEmpty(this._p_31.text)) return this._p_31;
                // Built the same way as P_30: the whole-unit part plus the grosze part.
                return this._internalCache[17] = new NullableDecimal(FieldType.Currency, this.P_31_zGroszami + this.P_31_Calkowity);
            }
            set => this._p_31 = value;
        }
        public override NullableDecimal P_31_Calkowity { get => this._p_31_Calkowity; set => this._p_31_Calkowity = value; }
        public override NullableDecimal P_31_zGroszami { get => this._p_31_zGroszami; set => this._p_31_zGroszami = value; }
        /// <summary>
        /// Plain input with no cache. P_33 subtracts it from P_31, and P_32_Validate keeps it at or
        /// below P_31.
        /// </summary>
        public override NullableDecimal P_32 { get => this._p_32; set => this._p_32 = value; }
        public override NullableDecimal P_33
        {
            get
            {
                if (this._internalCache.ContainsKey(18)) return this._internalCache[18];
                // Example with grosze: P_31 of 200.50 and P_32 of 100 give 100.50. Without grosze:
                // P_31 of 200 and P_32 of 100 give 100. IIF is a method call, so both MAX results
                // are computed before one is chosen.
                if (this._p_33.hasValue || !string.IsNullOrEmpty(this._p_33.text)) return this._p_33;
                // With no grosze entered in P_30 or P_31, the difference is rounded to whole
                // units. Otherwise it keeps its decimals.
                return this._internalCache[18] = new NullableDecimal(FieldType.Currency, IIF(this.P_33_CzyZGroszami, MAX(new NullableDecimal?(), this.P_31 - this.P_32), ROUND(MAX(new NullableDecimal?(), this.P_31 - this.P_32), 0)));

            }
            set => this._p_33 = value;
        }

        public override bool P_33_CzyZGroszami
        {
            get
            {
                // True as soon as either grosze component is positive. This switches the rounding
                // used for P_33.
                return this.P_30_zGroszami > 0 || this.P_31_zGroszami > 0;
            }
        }
        /// <summary>
        /// Read-only alias of P_34. Serialize writes it as the Doplata attribute, and field 34
        /// carries the same tag.
        /// </summary>
        public override NullableDecimal Doplata => this.P_34;
        public override NullableDecimal P_34 
        {
            get
            {
                if (this._internalCache.ContainsKey(19)) return this._internalCache[19];
                // Example: P_29 of 456, P_30 of 100 and P_33 of 50 give 606.
                if (this._p_34.hasValue || !string.IsNullOrEmpty(this._p_34.text)) return this._p_34;
                // Amount to pay is the sum of P_29, P_30 and P_33, clamped at zero.
                return this._internalCache[19] = new NullableDecimal(FieldType.Currency, MAX(this.P_29 + this.P_30 + this.P_33, 0));
            }
            set => this._p_34 = value;
        }

        /// <summary>
        /// P_35 to P_47 are plain stored values with no cache and no formula. In the XML, P_35 to
        /// P_46 go out as a group and P_47 goes out on its own.
        /// </summary>
        public override NullableDecimal P_35 { get => this._p_35; set => this._p_35 = value; }
        public override NullableDecimal P_36 { get => this._p_36; set => this._p_36 = value; }
        public override NullableDecimal P_37 { get => this._p_37; set => this._p_37 = value; }
        public override NullableDecimal P_38 { get => this._p_38; set => this._p_38 = value; }
        public override NullableDecimal P_39 { get => this._p_39; set => this._p_39 = value; }
        public override NullableDecimal P_40 { get => this._p_40; set => this._p_40 = value; }
        public override NullableDecimal P_41 { get => this._p_41; set => this._p_41 = value; }
        public override NullableDecimal P_42 { get => this._p_42; set => this._p_42 = value; }
        public override NullableDecimal P_43 { get => this._p_43; set => this._p_43 = value; }
        public override NullableDecimal P_44 { get => this._p_44; set => this._p_44 = value; }
        public override NullableDecimal P_45 { get => this._p_45; set => this._p_45 = value; }
        public override NullableDecimal P_46 { get => this._p_46; set => this._p_46 = value; }
        public override NullableDecimal P_47 { get => this._p_47; set => this._p_47 = value; }
        /// <summary>
        /// The organisation number is exported only when a donation amount exists. The stored
        /// P_48_p is kept either way.
        /// </summary>
        public override string P_48 => IIF(!EMPTY(this.P_49), this.P_48_p, "");
        /// <summary>
        /// NumerKRS reads the stored P_48_p, not P_48, so it returns the number even while P_49 is
        /// empty.
        /// </summary>
        public override string NumerKRS
        {
            get => this.P_48_p;
            set { this.P_48_p = value; }
        }
        public override string P_48_p { get => this._p_48_p; set => this._p_48_p = value; }

        /// <summary>
        /// Read-only alias of P_49. Field 49 uses it as its tag through nameof, and Serialize
        /// writes it as an attribute.
        /// </summary>
        public override NullableDecimal Kwota_OPP => this.P_49;
        public override NullableDecimal P_49
        {
            get
            {
                // No override branch exists, so the donation always follows P_29 and the presence
                // of revenue. Both IIF arguments are evaluated before one is picked.
                if (this._internalCache.ContainsKey(20)) return this._internalCache[20];
                // The donation is 1.5% of P_29, passed through FLOOR with argument 1. Example: 912
                // * 0.015 gives 13.68 before flooring. The added IIF term is 0 when revenue is
                // filled and empty when it is not, so the donation follows whether revenue is
                // present.
                return this._internalCache[20] = new NullableDecimal(FieldType.Currency, MAX(new NullableDecimal?(), FLOOR(this.P_29 * 0.015m, 1)) + IIF(!EMPTY(this.MelsarelPrzychod), 0, new NullableDecimal?()));
            }
        }

        /// <summary>
        /// Field 50 is output only when a donation amount exists. A zero amount is prefixed with
        /// "0." before the stored purpose.
        /// </summary>
        public override string P_50 => IIF(!EMPTY(this.P_49), IIF(this.P_49 == 0, "0.", "") + this.P_50_p, "");
        /// <summary>
        /// CELOPP reads and writes the stored purpose. Example for P_50: with P_49 equal to 0 and
        /// purpose "X" the result is "0.X", and with P_49 empty it is "".
        /// </summary>
        public override string CELOPP
        {
            get => this.P_50_p;
            set { this.P_50_p = value; }
        }

        public override string P_50_p
        {
            get => this._p_50_p;
            set { this._p_50_p = value; }
        }

        /// <summary>
        /// Consent is reported as false whenever there is no donation amount, whatever the stored
        /// switch says.
        /// </summary>
        public override bool P_51 => IIF(!EMPTY(this.P_49), this.P_51_sw, false);
        /// <summary>
        /// Reads the stored switch directly, so Zgoda_OPP can be true while the exported P_51 is
        /// false.
        /// </summary>
        public override bool Zgoda_OPP
        {
            get => this.P_51_sw;
            set { this.P_51_sw = value; }
        }

        /// <summary>
        /// Backing switch, true by default. Serialize marks false by writing an empty P_51_sw
        /// element.
        /// </summary>
        public override bool P_51_sw { get => this._p_51_sw; set => this._p_51_sw = value; }
        /// <summary>
        /// Field 52 joins e-mail, phone and extra text with ", " only between non-empty parts.
        /// Example: e-mail "a@b" and phone "123" give "a@b, TEL.: 123". Phone alone gives "TEL.:
        /// 123".
        /// </summary>
        public override string P_52 => this.P_52_emailP + IIF(EMPTY(this.P_52_telefonP), "", (IIF(EMPTY(this.P_52_emailP), "TEL.: ", ", TEL.: ")) + this.P_52_telefonP) + IIF(EMPTY(this.P_52_dodatkowe), "", IIF(EMPTY(this.P_52_emailP) && EMPTY(this.P_52_telefonP), "", ", ") + this.P_52_dodatkowe);
        /// <summary>
        /// More traces of P_52: e-mail "a@b" with extra "x" gives "a@b, x"; phone "123" with extra
        /// "x" gives "TEL.: 123, x"; extra alone gives "x"; all three give "a@b, TEL.: 123, x"; all
        /// empty gives "".
        /// </summary>
        public override string P_52_dodatkowe { get => this._p_52_dodatkowe; set => this._p_52_dodatkowe = value; }
        /// <summary>
        /// MelsarelEmail and MelsarelTelefon alias the stored parts, not the composed P_52, so
        /// writing them changes only one part.
        /// </summary>
        public override string MelsarelEmail
        {
            get => this.P_52_emailP;
            set { this.P_52_emailP = value; }
        }

        public override string P_52_emailP { get => this._p_52_emailP; set => this._p_52_emailP = value; }
        public override string MelsarelTelefon
        {
            get => this.P_52_telefonP;
            set { this.P_52_telefonP = value; }
        }

        public override string P_52_telefonP { get => this._p_52_telefonP; set => this._p_52_telefonP = value; }

        public override NullableDecimal P_53
        {
            get
            {
                // No override branch. The count comes from ILE over _PIT_ZG and is exported with
                // the TNaturalny type, whose minimum is 0.
                if (this._internalCache.ContainsKey(21)) return this._internalCache[21];
                // Count of PIT/ZG attachments, as returned by ILE.
                return this._internalCache[21] = new NullableDecimal(FieldType.Integer, MAX(new NullableDecimal?(), ILE<PIT_ZG_dummy>(_PIT_ZG)));
            }
        }

        /// <summary>
        /// These static FieldDisplay objects are shared by every instance. The first argument is
        /// the field name, and Validate uses the same numbers as its keys. Each chained call
        /// returns a FieldDisplay, and the validators' length checks read the MaxLength set here.
        /// </summary>
        internal static FieldDisplay _field_p_1 = new FieldDisplay("1", FieldType.GenericText).Position(38, 68, 361, 21).Alignment(VerticalAlignment.Center, HorizontalAlignment.Right).SetSubWizardField(true).SetMaxLength(100);
        /// <summary>
        /// The two checkboxes for field 1 share the tag MelsarelCheck. The text after the colon is
        /// the member name, NIP or Pesel, that P_1 and PodmiotGenerate compare against.
        /// </summary>
        internal static FieldDisplay _field_p_1_s_NIP = new FieldDisplay("1_s:NIP", FieldType.Checkbox).Position(55, 58, 128, 10).SetTagName("MelsarelCheck");
        internal static FieldDisplay _field_p_1_s_Pesel = new FieldDisplay("1_s:Pesel", FieldType.Checkbox).Position(188, 58, 65, 10).SetTagName("MelsarelCheck");
        /// <summary>
        /// Fields 2 and 3 are read-only because P_2 and P_3 come from the UPO, not from user input.
        /// </summary>
        internal static FieldDisplay _field_p_2 = new FieldDisplay("2", FieldType.GenericText).Position(400, 57, 180, 31).Alignment(VerticalAlignment.Center, HorizontalAlignment.Right).SetReadOnly(true).SetTagName("Refid").SetMaxLength(100);
        internal static FieldDisplay _field_p_3 = new FieldDisplay("3", FieldType.Integer).Position(582, 57, 180, 31).Alignment(VerticalAlignment.Center, HorizontalAlignment.Right).SetReadOnly(true);
        /// <summary>
        /// The Date_yyyy type matches the format in which Serialize writes P_4 and Deserialize
        /// parses it. The minimum year is added by the static constructor.
        /// </summary>
        internal static FieldDisplay _field_p_4 = new FieldDisplay("4", FieldType.Date_yyyy).Position(371, 201, 144, 31).Alignment(VerticalAlignment.Center, HorizontalAlignment.Right).SetSubWizardField(true).SetTagName("Rok");
        /// <summary>
        /// The tag MelsarelUrzadSkarbowy matches both the alias property and the attribute name
        /// written by Serialize.
        /// </summary>
        internal static FieldDisplay _field_p_5 = new FieldDisplay("5", FieldType.SelectUrządSkarbowy).Position(67, 384, 695, 31).Alignment(VerticalAlignment.Center, HorizontalAlignment.Left).SetSubWizardField(true).SetTagName("MelsarelUrzadSkarbowy");
        /// <summary>
        /// Fields 6 and 7 each use two checkboxes that share one tag. Zlozenie and Normalna are the
        /// members Deserialize passes as fallbacks.
        /// </summary>
        internal static FieldDisplay _field_p_6_Korekta = new FieldDisplay("6:Korekta", FieldType.Checkbox).Position(223, 447, 10, 10).SetSubWizardField(true).SetTagName("CelZlozenia");
        internal static FieldDisplay _field_p_6_Zlozenie = new FieldDisplay("6:Zlozenie", FieldType.Checkbox).Position(102, 447, 10, 10).SetSubWizardField(true).SetTagName("CelZlozenia");
        internal static FieldDisplay _field_p_7_Normalna = new FieldDisplay("7:Normalna", FieldType.Checkbox).Position(364, 436, 10, 10).SetSubWizardField(true).SetTagName("RodzajKorekty");
        internal static FieldDisplay _field_p_7_UnikanieOpodatkowania = new FieldDisplay("7:UnikanieOpodatkowania", FieldType.Checkbox).Position(364, 456, 10, 10).SetSubWizardField(true).SetTagName("RodzajKorekty");
        /// <summary>
        /// Length limits in this block: 50 for fields 8 and 9, 100 for 11 and 12, 50 for 13 to 18
        /// and for 19_poczta, and 15 for 19.
        /// </summary>
        internal static FieldDisplay _field_p_8 = new FieldDisplay("8", FieldType.GenericText).Position(67, 505, 293, 31).Alignment(VerticalAlignment.Center, HorizontalAlignment.Left).SetSubWizardField(true).SetTagName("MelsarelNazwisko").SetMaxLength(50);
        internal static FieldDisplay _field_p_9 = new FieldDisplay("9", FieldType.GenericText).Position(362, 505, 172, 31).Alignment(VerticalAlignment.Center, HorizontalAlignment.Left).SetSubWizardField(true).SetTagName("MelsarelImie").SetMaxLength(50);
        internal static FieldDisplay _field_p_10 = new FieldDisplay("10", FieldType.Date_dd_mm_yyyy).Position(535, 505, 227, 31).Alignment(VerticalAlignment.Center, HorizontalAlignment.Right).SetSubWizardField(true).SetTagName("MelsarelDataUrodzenia");
        internal static FieldDisplay _field_p_11 = new FieldDisplay("11", FieldType.GenericText).Position(67, 538, 162, 31).Alignment(VerticalAlignment.Center, HorizontalAlignment.Left).SetSubWizardField(true).SetTagName("MelsarelKraj").SetMaxLength(100);
        internal static FieldDisplay _field_p_12 = new FieldDisplay("12", FieldType.GenericText).Position(231, 538, 302, 31).Alignment(VerticalAlignment.Center, HorizontalAlignment.Left).SetSubWizardField(true).SetTagName("MelsarelWojewodztwo").SetMaxLength(100);
        internal static FieldDisplay _field_p_13 = new FieldDisplay("13", FieldType.GenericText).Position(535, 538, 227, 31).Alignment(VerticalAlignment.Center, HorizontalAlignment.Left).SetSubWizardField(true).SetTagName("MelsarelPowiat").SetMaxLength(50);
        internal static FieldDisplay _field_p_14 = new FieldDisplay("14", FieldType.GenericText).Position(67, 570, 196, 31).Alignment(VerticalAlignment.Center, HorizontalAlignment.Left).SetSubWizardField(true).SetTagName("MelsarelGmina").SetMaxLength(50);
        internal static FieldDisplay _field_p_15 = new FieldDisplay("15", FieldType.GenericText).Position(265, 570, 268, 31).Alignment(VerticalAlignment.Center, HorizontalAlignment.Left).SetSubWizardField(true).SetTagName("MelsarelUlica").SetMaxLength(50);
        internal static FieldDisplay _field_p_16 = new FieldDisplay("16", FieldType.GenericText).Position(535, 570, 113, 31).Alignment(VerticalAlignment.Center, HorizontalAlignment.Left).SetSubWizardField(true).SetTagName("MelsarelNrDomu").SetMaxLength(50);
        internal static FieldDisplay _field_p_17 = new FieldDisplay("17", FieldType.GenericText).Position(649, 570, 113, 31).Alignment(VerticalAlignment.Center, HorizontalAlignment.Left).SetSubWizardField(true).SetTagName("MelsarelNrLokalu").SetMaxLength(50);
        internal static FieldDisplay _field_p_18 = new FieldDisplay("18", FieldType.GenericText).Position(67, 602, 466, 31).Alignment(VerticalAlignment.Center, HorizontalAlignment.Left).SetSubWizardField(true).SetTagName("MelsarelMiejscowosc").SetMaxLength(50);
        internal static FieldDisplay _field_p_19 = new FieldDisplay("19", FieldType.GenericText).Position(535, 602, 227, 31).Alignment(VerticalAlignment.Center, HorizontalAlignment.Left).SetSubWizardField(true).SetTagName("MelsarelKodPocztowy").SetMaxLength(15);
        /// <summary>
        /// Has no Position, like 48_p, 50_p, 52_dodatkowe and 52_telefonP. These hold stored values
        /// without a placed box of their own.
        /// </summary>
        internal static FieldDisplay _field_p_19_poczta = new FieldDisplay("19_poczta", FieldType.GenericText).SetSubWizardField(true).SetTagName("MelsarelPoczta").SetMaxLength(50);
        /// <summary>
        /// Of the income row, only field 20 has a tag, MelsarelPrzychod, which is also the
        /// read-only alias of P_20.
        /// </summary>
        internal static FieldDisplay _field_p_20 = new FieldDisplay("20", FieldType.Currency).Position(214, 728, 109, 58).Alignment(VerticalAlignment.Center, HorizontalAlignment.Center).SetSubWizardField(true).SetTagName("MelsarelPrzychod");
        internal static FieldDisplay _field_p_21 = new FieldDisplay("21", FieldType.Currency).Position(324, 728, 109, 58).Alignment(VerticalAlignment.Center, HorizontalAlignment.Center).SetSubWizardField(true);
        internal static FieldDisplay _field_p_22 = new FieldDisplay("22", FieldType.Currency).Position(434, 728, 108, 58).Alignment(VerticalAlignment.Center, HorizontalAlignment.Center).SetSubWizardField(true);
        /// <summary>
        /// The green flag is set on fields 23, 24, 26, 27, 28, 29, 33 and 34. Each of these has a
        /// computed getter that a typed value overrides.
        /// </summary>
        internal static FieldDisplay _field_p_23 = new FieldDisplay("23", FieldType.Currency).Position(543, 728, 109, 58).Alignment(VerticalAlignment.Center, HorizontalAlignment.Center).SetGreenField(true);
        internal static FieldDisplay _field_p_24 = new FieldDisplay("24", FieldType.Currency).Position(653, 728, 109, 58).Alignment(VerticalAlignment.Center, HorizontalAlignment.Center).SetGreenField(true);
        internal static FieldDisplay _field_p_25 = new FieldDisplay("25", FieldType.Currency).Position(611, 819, 151, 31).Alignment(VerticalAlignment.Center, HorizontalAlignment.Center).SetSubWizardField(true);
        /// <summary>
        /// Fields 26 and 29 are Integer, matching the rounding to 0 places in their getters and
        /// their Integer parsing on load.
        /// </summary>
        internal static FieldDisplay _field_p_26 = new FieldDisplay("26", FieldType.Integer).Position(611, 852, 151, 31).Alignment(VerticalAlignment.Center, HorizontalAlignment.Center).SetGreenField(true);
        internal static FieldDisplay _field_p_27 = new FieldDisplay("27", FieldType.Currency).Position(611, 884, 151, 31).Alignment(VerticalAlignment.Center, HorizontalAlignment.Center).SetGreenField(true);
        internal static FieldDisplay _field_p_28 = new FieldDisplay("28", FieldType.Currency).Position(611, 916, 151, 31).Alignment(VerticalAlignment.Center, HorizontalAlignment.Center).SetGreenField(true);
        internal static FieldDisplay _field_p_29 = new FieldDisplay("29", FieldType.Integer).Position(611, 948, 151, 31).Alignment(VerticalAlignment.Center, HorizontalAlignment.Center).SetGreenField(true);
        internal static FieldDisplay _field_p_30 = new FieldDisplay("30", FieldType.Currency).Position(610, 89, 154, 31).Alignment(VerticalAlignment.Center, HorizontalAlignment.Center).SetSubWizardField(true);
        internal static FieldDisplay _field_p_31 = new FieldDisplay("31", FieldType.Currency).Position(610, 122, 154, 31).Alignment(VerticalAlignment.Center, HorizontalAlignment.Center).SetSubWizardField(true);
        /// <summary>
        /// Field 32 is the only one from 30 to 34 with neither the sub-wizard flag nor the green
        /// flag.
        /// </summary>
        internal static FieldDisplay _field_p_32 = new FieldDisplay("32", FieldType.Currency).Position(610, 154, 154, 31).Alignment(VerticalAlignment.Center, HorizontalAlignment.Center);
        internal static FieldDisplay _field_p_33 = new FieldDisplay("33", FieldType.Currency).Position(610, 186, 154, 31).Alignment(VerticalAlignment.Center, HorizontalAlignment.Center).SetGreenField(true);
        internal static FieldDisplay _field_p_34 = new FieldDisplay("34", FieldType.Currency).Position(611, 220, 153, 30).Alignment(VerticalAlignment.Center, HorizontalAlignment.Center).SetGreenField(true).SetTagName("Doplata");
        /// <summary>
        /// Fields 35 to 46 are Integer, matching their Integer parsing on load and the
        /// TKwotaCNieujemna type they use in the XML.
        /// </summary>
        internal static FieldDisplay _field_p_35 = new FieldDisplay("35", FieldType.Integer).Position(185, 322, 95, 31).Alignment(VerticalAlignment.Center, HorizontalAlignment.Center);
        internal static FieldDisplay _field_p_36 = new FieldDisplay("36", FieldType.Integer).Position(281, 322, 95, 31).Alignment(VerticalAlignment.Center, HorizontalAlignment.Center);
        internal static FieldDisplay _field_p_37 = new FieldDisplay("37", FieldType.Integer).Position(378, 322, 95, 31).Alignment(VerticalAlignment.Center, HorizontalAlignment.Center);
        internal static FieldDisplay _field_p_38 = new FieldDisplay("38", FieldType.Integer).Position(475, 322, 96, 31).Alignment(VerticalAlignment.Center, HorizontalAlignment.Center);
        internal static FieldDisplay _field_p_39 = new FieldDisplay("39", FieldType.Integer).Position(572, 322, 95, 31).Alignment(VerticalAlignment.Center, HorizontalAlignment.Center);
        internal static FieldDisplay _field_p_40 = new FieldDisplay("40", FieldType.Integer).Position(669, 322, 95, 31).Alignment(VerticalAlignment.Center, HorizontalAlignment.Center);
        internal static FieldDisplay _field_p_41 = new FieldDisplay("41", FieldType.Integer).Position(185, 371, 95, 31).Alignment(VerticalAlignment.Center, HorizontalAlignment.Center);
        internal static FieldDisplay _field_p_42 = new FieldDisplay("42", FieldType.Integer).Position(281, 371, 95, 31).Alignment(VerticalAlignment.Center, HorizontalAlignment.Center);
        internal static FieldDisplay _field_p_43 = new FieldDisplay("43", FieldType.Integer).Position(378, 371, 95, 31).Alignment(VerticalAlignment.Center, HorizontalAlignment.Center);
        internal static FieldDisplay _field_p_44 = new FieldDisplay("44", FieldType.Integer).Position(475, 371, 96, 31).Alignment(VerticalAlignment.Center, HorizontalAlignment.Center);
        internal static FieldDisplay _field_p_45 = new FieldDisplay("45", FieldType.Integer).Position(572, 371, 95, 31).Alignment(VerticalAlignment.Center, HorizontalAlignment.Center);
        internal static FieldDisplay _field_p_46 = new FieldDisplay("46", FieldType.Integer).Position(669, 371, 95, 31).Alignment(VerticalAlignment.Center, HorizontalAlignment.Center);
        /// <summary>
        /// Field 47 is Currency, and on export it uses TKwota2Nieujemna outside the 35 to 46 group.
        /// </summary>
        internal static FieldDisplay _field_p_47 = new FieldDisplay("47", FieldType.Currency).Position(573, 408, 192, 40).Alignment(VerticalAlignment.Center, HorizontalAlignment.Center);
        /// <summary>
        /// Field 48 shows the composed P_48. The stored number has its own display, 48_p, with a
        /// 50-character limit.
        /// </summary>
        internal static FieldDisplay _field_p_48 = new FieldDisplay("48", FieldType.GenericText).Position(68, 508, 270, 39).Alignment(VerticalAlignment.Center, HorizontalAlignment.Left).SetSubWizardField(true);
        internal static FieldDisplay _field_p_48_p = new FieldDisplay("48_p", FieldType.GenericText).SetTagName("NumerKRS").SetMaxLength(50);
        /// <summary>
        /// The tag uses nameof, so a rename of Kwota_OPP carries over to the tag.
        /// </summary>
        internal static FieldDisplay _field_p_49 = new FieldDisplay("49", FieldType.Currency).Position(630, 508, 135, 39).Alignment(VerticalAlignment.Center, HorizontalAlignment.Center).SetSubWizardField(true).SetTagName(nameof(Kwota_OPP)).SetHelp("Kwota przekazana na rzecz Organizacji Pożytku Publicznego. Przekazanie 1,5% podatku nie wiąże się z żadnymi kosztami. To Urząd Skarbowy przekaże 1,5% podatku z tego, co już otrzymał od Melsarela.");
        internal static FieldDisplay _field_p_50 = new FieldDisplay("50", FieldType.GenericText).Position(68, 602, 590, 31).Alignment(VerticalAlignment.Center, HorizontalAlignment.Left).SetSubWizardField(true);
        /// <summary>
        /// The stored purpose is limited to 240 characters, the same as composed field 50. Example:
        /// a 240-character purpose with P_49 equal to 0 gives a 242-character P_50, which
        /// P_50_Validate reports.
        /// </summary>
        internal static FieldDisplay _field_p_50_p = new FieldDisplay("50_p", FieldType.GenericText).SetTagName("CELOPP").SetMaxLength(240);
        /// <summary>
        /// Field 51 shows P_51, which is false whenever P_49 is empty.
        /// </summary>
        internal static FieldDisplay _field_p_51 = new FieldDisplay("51", FieldType.Checkbox).Position(706, 620, 10, 10).SetSubWizardField(true);
        /// <summary>
        /// Field 52 shows the composed P_52, not its stored parts.
        /// </summary>
        internal static FieldDisplay _field_p_52 = new FieldDisplay("52", FieldType.GenericText).Position(68, 635, 696, 31).Alignment(VerticalAlignment.Center, HorizontalAlignment.Left).SetSubWizardField(true);
        internal static FieldDisplay _field_p_52_dodatkowe = new FieldDisplay("52_dodatkowe", FieldType.GenericText);
        internal static FieldDisplay _field_p_52_telefonP = new FieldDisplay("52_telefonP", FieldType.GenericText).SetTagName("MelsarelTelefon");
        /// <summary>
        /// Field 53 shows the attachment count from P_53.
        /// </summary>
        internal static FieldDisplay _field_p_53 = new FieldDisplay("53", FieldType.Integer).Position(68, 699, 696, 31).Alignment(VerticalAlignment.Center, HorizontalAlignment.Right).SetSubWizardField(true);

        /// <summary>
        /// Static field initializers run before this body, so the FieldDisplay objects already
        /// exist when ApplyXsdConstraints changes them.
        /// </summary>
        static PIT_39()
        {
            ApplyXsdConstraints();
        }

        /// <summary>
        /// Aplikuje ograniczenia MinInclusive/MaxLength z pliku XSD DEKLARACJA za pomoca metod Set*.
        /// </summary>
        static void ApplyXsdConstraints()
        {
            // The year field accepts nothing before 2023.
            _field_p_4.SetMinInclusive(2023);
            // Overrides the 240-character limit on fields 52 and 50 after construction. Validate
            // reads MaxLength, so the limit is enforced both in the UI and in the XML.
            _field_p_52.SetMaxLength(240);
            // Both calls change the existing static objects, and fields 52 and 50 get a MaxLength
            // only here. The value 240 matches the MaxLength_240 variant used for P_50 and P_52 in
            // PozycjeSzczegoloweGenerateForPIT39.
            _field_p_50.SetMaxLength(240);
        }
                

/// <summary>
/// Builds the detailed positions from the public getters, so computed values and typed overrides
/// are exported alike. Each converter call takes the value, the field number as text, a callback
/// that stores the converted value into pozycje, and the occurrence. Some calls also take a
/// callback for a missing obligatory value and a restriction variant.
/// </summary>
private Model.FormsXsd.PIT39.DeklaracjaPozycjeSzczegolowe PozycjeSzczegoloweGenerateForPIT39()
        {
            var pozycje = new Model.FormsXsd.PIT39.DeklaracjaPozycjeSzczegolowe();
            // Correction type is optional in the XML. The value goes in through the setter
            // callback.
            XsdConverterV12.Set_TWybor1_2FromTagRodzajKorekty(this.P_7, "7", value =>
                {
                    pozycje.P_7 = value;
                }, XsdConverter.Occurance.Optional);
            // The income block is written only if one of P_20 to P_24 has a value. Inside it P_20
            // and P_23 are obligatory.
            if (this.P_20.hasValue || this.P_21.hasValue || this.P_22.hasValue || this.P_23.hasValue || this.P_24.hasValue)
            {
                // The hasValue tests above read the public getters, so a computed P_20 counts as a
                // value even when nothing was typed into it.
                XsdConverter.Set_TKwota2Nieujemna(this.P_20, "20", value =>
                {
                    pozycje.P_20 = value;
                }, XsdConverter.Occurance.Obligatory);
                XsdConverter.Set_TKwota2Nieujemna(this.P_21, "21", value =>
                {
                    pozycje.P_21 = value;
                }, XsdConverter.Occurance.Optional);
                XsdConverter.Set_TKwota2Nieujemna(this.P_22, "22", value =>
                {
                    pozycje.P_22 = value;
                }, XsdConverter.Occurance.Optional);
                XsdConverter.Set_TKwota2Nieujemna(this.P_23, "23", value =>
                {
                    pozycje.P_23 = value;
                }, XsdConverter.Occurance.Obligatory);
                XsdConverter.Set_TKwota2Nieujemna(this.P_24, "24", value =>
                {
                    pozycje.P_24 = value;
                }, XsdConverter.Occurance.Optional);
            }
            // P_25 is outside the income block and is optional, so it is considered whether or not
            // the block was written.
            XsdConverter.Set_TKwota2Nieujemna(this.P_25, "25", value =>
            {
                pozycje.P_25 = value;
            }, XsdConverter.Occurance.Optional);
            // TKwotaCNieujemna is used for P_26, P_29 and P_35 to P_46, the fields that are
            // Integer in this class. The amounts with decimals use TKwota2Nieujemna.
            XsdConverter.Set_TKwotaCNieujemna(this.P_26, "26", value =>
            {
                // An obligatory missing P_26 calls Raise with MissingValue_26.
                pozycje.P_26 = value;
            }, XsdConverter.Occurance.Obligatory, () =>
            {
                this.Raise(PIT_39.Error.MissingValue_26, 26);
            });
            XsdConverter.Set_TKwota2Nieujemna(this.P_27, "27", value =>
            {
                pozycje.P_27 = value;
            }, XsdConverter.Occurance.Obligatory, () =>
            {
                this.Raise(PIT_39.Error.MissingValue_27, 27);
            });
            XsdConverter.Set_TKwota2Nieujemna(this.P_28, "28", value =>
            {
                pozycje.P_28 = value;
            }, XsdConverter.Occurance.Optional);
            XsdConverter.Set_TKwotaCNieujemna(this.P_29, "29", value =>
            {
                pozycje.P_29 = value;
            }, XsdConverter.Occurance.Obligatory, () =>
            {
                this.Raise(PIT_39.Error.MissingValue_29, 29);
            });
            // P_30 to P_33 are optional, while P_34 after them is obligatory and has its own
            // missing-value callback.
            XsdConverter.Set_TKwota2Nieujemna(this.P_30, "30", value =>
            {
                pozycje.P_30 = value;
            }, XsdConverter.Occurance.Optional);
            XsdConverter.Set_TKwota2Nieujemna(this.P_31, "31", value =>
            {
                pozycje.P_31 = value;
            }, XsdConverter.Occurance.Optional);
            XsdConverter.Set_TKwota2Nieujemna(this.P_32, "32", value =>
            {
                pozycje.P_32 = value;
            }, XsdConverter.Occurance.Optional);
            XsdConverter.Set_TKwota2Nieujemna(this.P_33, "33", value =>
            {
                pozycje.P_33 = value;
            }, XsdConverter.Occurance.Optional);
            XsdConverter.Set_TKwota2Nieujemna(this.P_34, "34", value =>
            {
                pozycje.P_34 = value;
            }, XsdConverter.Occurance.Obligatory, () =>
            {
                this.Raise(PIT_39.Error.MissingValue_34, 34);
            });
            // The P_35 to P_46 group is emitted only when one of its fields has a value, so an
            // all-empty group leaves no elements.
            if (this.P_35.hasValue || this.P_36.hasValue || this.P_37.hasValue || this.P_38.hasValue || this.P_39.hasValue || this.P_40.hasValue || this.P_41.hasValue || this.P_42.hasValue || this.P_43.hasValue || this.P_44.hasValue || this.P_45.hasValue || this.P_46.hasValue)
            {
                // Optional fields pass null as the missing-value callback.
                XsdConverter.Set_TKwotaCNieujemna(this.P_35, "35", value =>
                {
                    pozycje.P_35 = value;
                }, XsdConverter.Occurance.Optional, null);
                XsdConverter.Set_TKwotaCNieujemna(this.P_36, "36", value =>
                {
                    pozycje.P_36 = value;
                }, XsdConverter.Occurance.Optional, null);
                XsdConverter.Set_TKwotaCNieujemna(this.P_37, "37", value =>
                {
                    pozycje.P_37 = value;
                }, XsdConverter.Occurance.Optional, null);
                XsdConverter.Set_TKwotaCNieujemna(this.P_38, "38", value =>
                {
                    pozycje.P_38 = value;
                }, XsdConverter.Occurance.Optional, null);
                XsdConverter.Set_TKwotaCNieujemna(this.P_39, "39", value =>
                {
                    pozycje.P_39 = value;
                }, XsdConverter.Occurance.Optional, null);
                XsdConverter.Set_TKwotaCNieujemna(this.P_40, "40", value =>
                {
                    pozycje.P_40 = value;
                }, XsdConverter.Occurance.Optional, null);
                XsdConverter.Set_TKwotaCNieujemna(this.P_41, "41", value =>
                {
                    pozycje.P_41 = value;
                }, XsdConverter.Occurance.Optional, null);
                XsdConverter.Set_TKwotaCNieujemna(this.P_42, "42", value =>
                {
                    pozycje.P_42 = value;
                }, XsdConverter.Occurance.Optional, null);
                XsdConverter.Set_TKwotaCNieujemna(this.P_43, "43", value =>
                {
                    pozycje.P_43 = value;
                }, XsdConverter.Occurance.Optional, null);
                XsdConverter.Set_TKwotaCNieujemna(this.P_44, "44", value =>
                {
                    pozycje.P_44 = value;
                }, XsdConverter.Occurance.Optional, null);
                XsdConverter.Set_TKwotaCNieujemna(this.P_45, "45", value =>
                {
                    pozycje.P_45 = value;
                }, XsdConverter.Occurance.Optional, null);
                XsdConverter.Set_TKwotaCNieujemna(this.P_46, "46", value =>
                {
                    pozycje.P_46 = value;
                }, XsdConverter.Occurance.Optional, null);
            }
            // P_47 is exported on its own, whether or not the P_35 to P_46 group was written.
            XsdConverter.Set_TKwota2Nieujemna(this.P_47, "47", value =>
            {
                pozycje.P_47 = value;
            }, XsdConverter.Occurance.Optional, null);
            // The donation block is emitted when any of 48 to 51 is set. Inside it P_49 is
            // obligatory and uses the one-fraction-digit variant of the amount type.
            if (!string.IsNullOrEmpty(this.P_48) || this.P_49.hasValue || !string.IsNullOrEmpty(this.P_50) || this.P_51)
            {
                // P_48, P_50 and P_51 are empty or false whenever P_49 is empty, so in effect only
                // a value in P_49 opens this block. The stored number, purpose and consent alone
                // do not open it.
                XsdConverter.Set_TNrKRS(this.P_48, "48", value =>
                {
                    pozycje.P_48 = value;
                });
                XsdConverter.Set_TKwota2Nieujemna(this.P_49, "49", value =>
                {
                    pozycje.P_49 = value;
                }, XsdConverter.Occurance.Obligatory, null, XsdConverter.TKwota2NieujemnaSuplement.FractionDigits_1);
                // Exports the composed P_50, including any "0." prefix, under the same
                // 240-character variant as field 52.
                XsdConverter.Set_TZnakowy(this.P_50, "50", value =>
                {
                    pozycje.P_50 = value;
                }, XsdConverter.Occurance.Optional, null, XsdConverter.TZnakowySuplement.MaxLength_240);
                XsdConverterV12.Set_TWybor1(this.P_51, "51", value =>
                {
                    pozycje.P_51 = value;
                }, XsdConverter.Occurance.Optional);
            }
            // Exports the composed contact text, not its stored parts, so the separators and
            // "TEL.: " count toward the 240 limit.
            XsdConverter.Set_TZnakowy(this.P_52, "52", value =>
            {
                pozycje.P_52 = value;
            }, XsdConverter.Occurance.Optional, null, XsdConverter.TZnakowySuplement.MaxLength_240);
            // Number of attachments must be natural, with a minimum of 0.
            XsdConverter.Set_TNaturalny(this.P_53, "53", value =>
            {
                pozycje.P_53 = value;
            }, XsdConverter.Occurance.Optional, null, XsdConverter.TNaturalnySuplement.MinInclusive_0);
            return pozycje;
        }

        /// <summary>
        /// The XSL address comes from the static serializer, so it is the same for every PIT_39
        /// instance.
        /// </summary>
        public override string GetXslUri()
        {
            return _signSerializer.XslUri;
        }

        /// <summary>
        /// Builds the whole declaration in schema order: header, taxpayer, instructions flag,
        /// detailed fields, attachments. Then it signs it using lastIncome.
        /// </summary>
        public override string GenerateXmlMf(decimal lastIncome, List<Kraj> countries)
        {
            var deklaracja = new Model.FormsXsd.PIT39.Deklaracja();
            deklaracja.Naglowek = this.NaglowekGenerate();
            // The countries list goes both to the taxpayer address and to the PIT/ZG attachments.
            deklaracja.Podmiot1 = this.PodmiotGenerate(countries);
            // Fixed value 1 for Pouczenia.
            deklaracja.Pouczenia = 1;
            // Reading the computed getters here fills the cache. ClearCache must have run after
            // the last input change, or the exported figures can lag behind the inputs.
            deklaracja.PozycjeSzczegolowe = this.PozycjeSzczegoloweGenerateForPIT39();
            deklaracja.Zalaczniki = this.ZalacznikiGenerate39(countries);
            // lastIncome is used only by the signing step, not by any field built here.
            return _signSerializer.SerializeAndSign(deklaracja,lastIncome);
        }
        private Model.FormsXsd.PIT39.TNaglowek NaglowekGenerate()
        {
            // Rok.Year becomes the year text in the header. Item12 agrees with the value 12 in
            // PIT39_WariantFormularza.
            return new Model.FormsXsd.PIT39.TNaglowek
            {
                Rok = this.Rok.Year.ToString(),

                KodFormularza = new Model.FormsXsd.PIT39.TNaglowekKodFormularza(),
                CelZlozenia = new Model.FormsXsd.PIT39.TNaglowekCelZlozenia { Value = XsdConverterV12.ToCelZlozenia(this.CelZlozenia) },
                WariantFormularza = Model.FormsXsd.PIT39.TNaglowekWariantFormularza.Item12,
                KodUrzedu = XsdConverterV12.Set_TKodUS(this.MelsarelUrzadSkarbowy),
            };
        }
        private Model.FormsXsd.PIT39.DeklaracjaPodmiot1 PodmiotGenerate(List<Kraj> countries)
        {
            // P_1 already holds the number chosen by P_1_s, and the last argument tells
            // FillIdentyfikator1 whether that number is a NIP.
            return new Model.FormsXsd.PIT39.DeklaracjaPodmiot1()
            {
                OsobaFizyczna = XsdConverterV12.FillIdentyfikator1(new Model.FormsXsd.SharedV12.TIdentyfikatorOsobyFizycznej1(), this.P_1, this.MelsarelNazwisko, this.MelsarelImie, this.MelsarelDataUrodzenia, P_1_s == MelsarelCheck.NIP),
                AdresZamieszkania = XsdConverterV12.FillAdres<Model.FormsXsd.PIT39.TOsobaFizyczna3AdresZamieszkania, Model.FormsXsd.PIT39.TAdresPolski1, Model.FormsXsd.SharedV12.TKodKraju, Model.FormsXsd.PIT39.TAdresZagraniczny, Model.FormsXsd.PIT39.TAdresZagranicznyKodKraju>(new Model.FormsXsd.PIT39.TOsobaFizyczna3AdresZamieszkania(), this.MelsarelKraj, countries, this.MelsarelWojewodztwo, this.MelsarelPowiat, this.MelsarelGmina, this.MelsarelUlica, this.MelsarelNrDomu, this.MelsarelNrLokalu, this.MelsarelMiejscowosc, this.MelsarelKodPocztowy),
            };
        }
        private Model.FormsXsd.PIT39.DeklaracjaZalaczniki ZalacznikiGenerate39(List<Kraj> countries)
        {
            // ORD_ZU uses its v10 addon builder. Each PIT/ZG item is turned into its attachment
            // through GetAddonXSD39 with the countries list.
            return new Model.FormsXsd.PIT39.DeklaracjaZalaczniki
            {
                Zalacznik_ORD_ZU = this._ORD_ZU.GetAddonXSDv10(),
                Zalacznik_PIT_ZG = XsdConverter.ZalacznikiGenerate<PIT_ZG_dummy, Model.FormsXsd.PIT39.Zalaczniki.Zalacznik_PIT_ZG>(this._PIT_ZG, (pitZGdummy) => pitZGdummy.GetAddonXSD39(countries)),
            };
        }

        private void Raise(PIT_39.Error error, params int[] names)
        {
        }

        /// <summary>
        /// Computed values, such as P_20 and P_34, go out as attributes for display. Only the
        /// user's raw text goes out as elements, so computed sums are rebuilt after loading instead
        /// of frozen.
        /// </summary>
        public override void Serialize(XmlWriter writer)
        {
            // PIT_39 is the element name Deserialize waits for to stop reading.
            writer.WriteStartElement("PIT_39");
            // All attributes come before the first child element, because XmlWriter accepts
            // attributes only while the start tag is still open.
            writer.WriteAttributeString("MelsarelNIP", this.P_1_NIP);
            writer.WriteAttributeString("MelsarelPESEL", this.P_1_Pesel);
            writer.WriteAttributeString("MelsarelCheck", this.P_1_s.ToString());
            writer.WriteAttributeString("Refid", this.P_2);
            writer.WriteAttributeString("Rok", "");
            writer.WriteAttributeString("MelsarelUrzadSkarbowy", this.P_5);
            writer.WriteAttributeString("CelZlozenia", this.P_6.ToString());
            writer.WriteAttributeString("RodzajKorekty", this.P_7.ToString());
            writer.WriteAttributeString("MelsarelNazwisko", this.P_8);
            writer.WriteAttributeString("MelsarelImie", this.P_9);
            writer.WriteAttributeString("MelsarelDataUrodzenia", this.P_10.ToString(FieldType.Date_dd_mm_yyyy));
            writer.WriteAttributeString("MelsarelKraj", this.P_11);
            writer.WriteAttributeString("MelsarelWojewodztwo", this.P_12);
            writer.WriteAttributeString("MelsarelPowiat", this.P_13);
            writer.WriteAttributeString("MelsarelGmina", this.P_14);
            writer.WriteAttributeString("MelsarelUlica", this.P_15);
            writer.WriteAttributeString("MelsarelNrDomu", this.P_16);
            writer.WriteAttributeString("MelsarelNrLokalu", this.P_17);
            writer.WriteAttributeString("MelsarelMiejscowosc", this.P_18);
            writer.WriteAttributeString("MelsarelKodPocztowy", this.P_19);
            writer.WriteAttributeString("MelsarelPoczta", this.P_19_poczta);
            // Attributes hold computed values formatted for display. Deserialize never reads
            // attributes.
            writer.WriteAttributeString("MelsarelPrzychod", this.P_20.ToString(FieldType.Currency));
            writer.WriteAttributeString("Rodzaj", this.P_rodzaj.ToString());
            writer.WriteAttributeString("Doplata", this.P_34.ToString(FieldType.Currency));
            writer.WriteAttributeString("NumerKRS", this.P_48_p);
            writer.WriteAttributeString("Kwota_OPP", this.P_49.ToString(FieldType.Currency));
            writer.WriteAttributeString("CELOPP", this.P_50_p);
            // bool.ToString writes True or False.
            writer.WriteAttributeString("Zgoda_OPP", this.P_51_sw.ToString());
            writer.WriteAttributeString("MelsarelEmail", this.P_52_emailP);
            writer.WriteAttributeString("MelsarelTelefon", this.P_52_telefonP);
            // Empty strings are skipped so that Deserialize keeps the field initializers' empty
            // defaults.
            if (!string.IsNullOrEmpty(this._p_1_NIP))
            {
                writer.WriteElementString("P_1_NIP", this._p_1_NIP);
            }
            if (!string.IsNullOrEmpty(this._p_1_Pesel))
            {
                writer.WriteElementString("P_1_Pesel", this._p_1_Pesel);
            }
            // P_1_s and P_6 are written every time, even when they hold their fallback value.
            writer.WriteElementString("P_1_s", this._p_1_s.ToString());
            // Written when there is a parsed year or any raw text, so an entry that does not parse
            // is kept for P_4_Validate to report.
            if (this._p_4.hasValue || !string.IsNullOrEmpty(this._p_4.text))
            {
                writer.WriteElementString("P_4", this._p_4.ToString(FieldType.Date_yyyy));
            }
            if (!string.IsNullOrEmpty(this._p_5))
            {
                writer.WriteElementString("P_5", this._p_5);
            }
            writer.WriteElementString("P_6", this._p_6.ToString());
            // Normalna is the default restored by Deserialize, so it is not written.
            if (this._p_7 != RodzajKorekty.Normalna)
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
            // The user's raw text is stored, not the parsed number, so that invalid input survives
            // a save and load for validation to report.
            if (!string.IsNullOrEmpty(this._p_20_user))
            {
                writer.WriteElementString("P_20", this._p_20_user);
            }
            if (!string.IsNullOrEmpty(this._p_20_zPL_user))
            {
                writer.WriteElementString("P_20_zPL", this._p_20_zPL_user);
            }
            if (!string.IsNullOrEmpty(this._p_21_user))
            {
                writer.WriteElementString("P_21", this._p_21_user);
            }
            if (!string.IsNullOrEmpty(this._p_21_zPL_user))
            {
                writer.WriteElementString("P_21_zPL", this._p_21_zPL_user);
            }
            if (!string.IsNullOrEmpty(this._p_22_user))
            {
                writer.WriteElementString("P_22", this._p_22_user);
            }
            if (!string.IsNullOrEmpty(this._p_22_zPL_user))
            {
                writer.WriteElementString("P_22_zPL", this._p_22_zPL_user);
            }
            if (!string.IsNullOrEmpty(this._p_23_user))
            {
                writer.WriteElementString("P_23", this._p_23_user);
            }
            if (!string.IsNullOrEmpty(this._p_24_user))
            {
                writer.WriteElementString("P_24", this._p_24_user);
            }
            if (!string.IsNullOrEmpty(this._p_25_DochodZwolniony_user))
            {
                writer.WriteElementString("P_25_DochodZwolniony", this._p_25_DochodZwolniony_user);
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
            // Melsarel is the default on load, so it is omitted.
            if (this._p_rodzaj != Rodzaj.Melsarel)
            {
                writer.WriteElementString("P_rodzaj", this._p_rodzaj.ToString());
            }
            if (!string.IsNullOrEmpty(this._p_30_user))
            {
                writer.WriteElementString("P_30", this._p_30_user);
            }
            if (!string.IsNullOrEmpty(this._p_30_Calkowity_user))
            {
                writer.WriteElementString("P_30_Calkowity", this._p_30_Calkowity_user);
            }
            if (!string.IsNullOrEmpty(this._p_30_zGroszami_user))
            {
                writer.WriteElementString("P_30_zGroszami", this._p_30_zGroszami_user);
            }
            if (!string.IsNullOrEmpty(this._p_31_user))
            {
                writer.WriteElementString("P_31", this._p_31_user);
            }
            if (!string.IsNullOrEmpty(this._p_31_Calkowity_user))
            {
                writer.WriteElementString("P_31_Calkowity", this._p_31_Calkowity_user);
            }
            if (!string.IsNullOrEmpty(this._p_31_zGroszami_user))
            {
                writer.WriteElementString("P_31_zGroszami", this._p_31_zGroszami_user);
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
            if (!string.IsNullOrEmpty(this._p_36_user))
            {
                writer.WriteElementString("P_36", this._p_36_user);
            }
            if (!string.IsNullOrEmpty(this._p_37_user))
            {
                writer.WriteElementString("P_37", this._p_37_user);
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
            if (!string.IsNullOrEmpty(this._p_47_user))
            {
                writer.WriteElementString("P_47", this._p_47_user);
            }
            if (!string.IsNullOrEmpty(this._p_48_p))
            {
                writer.WriteElementString("P_48_p", this._p_48_p);
            }
            if (!string.IsNullOrEmpty(this._p_50_p))
            {
                writer.WriteElementString("P_50_p", this._p_50_p);
            }
            // The false state is stored as an element with no content. Deserialize detects it by
            // name alone and reads no text.
            if (!this._p_51_sw)
            {
                writer.WriteStartElement("P_51_sw");
                writer.WriteEndElement();
            }
            if (!string.IsNullOrEmpty(this._p_52_dodatkowe))
            {
                writer.WriteElementString("P_52_dodatkowe", this._p_52_dodatkowe);
            }
            if (!string.IsNullOrEmpty(this._p_52_emailP))
            {
                writer.WriteElementString("P_52_emailP", this._p_52_emailP);
            }
            if (!string.IsNullOrEmpty(this._p_52_telefonP))
            {
                writer.WriteElementString("P_52_telefonP", this._p_52_telefonP);
            }
            // Only existing PIT/ZG attachments are written, in list order. Deserialize fills slots
            // by that same order.
            foreach (var item in this._PIT_ZG)
            {
                 // Items that do not exist are skipped, so fewer PIT_ZG elements can be saved than
                 // the list has slots.
                 if (item.Exists) item.Serialize(writer);
            }
            // ORD_ZU and then the UPO, or the NameMF comment, follow the attachments, and the
            // closing tag comes last.
            if (this._ORD_ZU.Exists) this._ORD_ZU.Serialize(writer);
            // With no UPO a comment holding NameMF is written instead. Deserialize skips comments.
            if (this._UPO.Exists) this._UPO.Serialize(writer);
            else writer.WriteComment(this.NameMF);
            // Closes PIT_39. Deserialize stops when it reaches this name.
            writer.WriteEndElement();
        }

        /// <summary>
        /// Expects the reader on the PIT_39 start element and walks its child nodes, reading each
        /// known element's text into its field. Read never visits the attributes on the start
        /// element, so values written as attributes play no part in loading.
        /// </summary>
        public override void Deserialize(XmlReader reader)
        {
            // Next PIT/ZG slot to fill. It advances once per PIT_ZG element in document order.
            int _PIT_ZG_idx = 0;
            // An empty PIT_39 element leaves every field as initialized.
            if (!reader.IsEmptyElement)
            {
                // The loop relies on ReadString leaving the reader on each field's end tag, so the
                // next Read steps past it instead of matching the field's case a second time.
                while (reader.Read())
                {
                    // Comments, including the NameMF placeholder, are ignored.
                    if (reader.NodeType != XmlNodeType.Comment)
                    {
                        // Any node whose Name matches no case reaches default, and that includes
                        // whitespace nodes if the reader reports them.
                        switch (reader.Name)
                        {
                            case "P_1_NIP":
                                this._p_1_NIP = reader.ReadString();
                                break;
                            case "P_1_Pesel":
                                this._p_1_Pesel = reader.ReadString();
                                break;
                            case "P_1_s":
                                // Parse takes the fallback first: Pesel here, and Zlozenie,
                                // Normalna and Melsarel for the enums below.
                                this._p_1_s = MelsarelCheckExtension.Parse(MelsarelCheck.Pesel, reader.ReadString());
                                break;
                            case "P_4":
                                // P_4 and P_10 are parsed with the same formats in which Serialize
                                // writes them.
                                this._p_4 = new NullableDateTime(reader.ReadString(), FieldType.Date_yyyy);
                                break;
                            case "P_5":
                                this._p_5 = reader.ReadString();
                                break;
                            case "P_6":
                                this._p_6 = CelZlozeniaExtension.Parse(CelZlozenia.Zlozenie, reader.ReadString());
                                break;
                            case "P_7":
                                this._p_7 = RodzajKorektyExtension.Parse(RodzajKorekty.Normalna, reader.ReadString());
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
                                // The raw text is kept in _user and parsed into the value in one
                                // step, so that both stay in sync.
                                this._p_20 = new NullableDecimal(FieldType.Currency, this._p_20_user = reader.ReadString());
                                break;
                            case "P_20_zPL":
                                this._p_20_zPL = new NullableDecimal(FieldType.Currency, this._p_20_zPL_user = reader.ReadString());
                                break;
                            case "P_21":
                                this._p_21 = new NullableDecimal(FieldType.Currency, this._p_21_user = reader.ReadString());
                                break;
                            case "P_21_zPL":
                                this._p_21_zPL = new NullableDecimal(FieldType.Currency, this._p_21_zPL_user = reader.ReadString());
                                break;
                            case "P_22":
                                this._p_22 = new NullableDecimal(FieldType.Currency, this._p_22_user = reader.ReadString());
                                break;
                            case "P_22_zPL":
                                this._p_22_zPL = new NullableDecimal(FieldType.Currency, this._p_22_zPL_user = reader.ReadString());
                                break;
                            case "P_23":
                                this._p_23 = new NullableDecimal(FieldType.Currency, this._p_23_user = reader.ReadString());
                                break;
                            case "P_24":
                                this._p_24 = new NullableDecimal(FieldType.Currency, this._p_24_user = reader.ReadString());
                                break;
                            case "P_25_DochodZwolniony":
                                this._p_25_DochodZwolniony = new NullableDecimal(FieldType.Currency, this._p_25_DochodZwolniony_user = reader.ReadString());
                                break;
                            // P_26 and P_29 are parsed as Integer, like their FieldDisplays.
                            case "P_26":
                                this._p_26 = new NullableDecimal(FieldType.Integer, this._p_26_user = reader.ReadString());
                                break;
                            case "P_27":
                                this._p_27 = new NullableDecimal(FieldType.Currency, this._p_27_user = reader.ReadString());
                                break;
                            case "P_28":
                                this._p_28 = new NullableDecimal(FieldType.Currency, this._p_28_user = reader.ReadString());
                                break;
                            case "P_29":
                                this._p_29 = new NullableDecimal(FieldType.Integer, this._p_29_user = reader.ReadString());
                                break;
                            case "P_rodzaj":
                                this._p_rodzaj = RodzajExtension.Parse(Rodzaj.Melsarel, reader.ReadString());
                                break;
                            case "P_30":
                                this._p_30 = new NullableDecimal(FieldType.Currency, this._p_30_user = reader.ReadString());
                                break;
                            case "P_30_Calkowity":
                                this._p_30_Calkowity = new NullableDecimal(FieldType.Integer, this._p_30_Calkowity_user = reader.ReadString());
                                break;
                            case "P_30_zGroszami":
                                this._p_30_zGroszami = new NullableDecimal(FieldType.Currency, this._p_30_zGroszami_user = reader.ReadString());
                                break;
                            case "P_31":
                                this._p_31 = new NullableDecimal(FieldType.Currency, this._p_31_user = reader.ReadString());
                                break;
                            case "P_31_Calkowity":
                                this._p_31_Calkowity = new NullableDecimal(FieldType.Integer, this._p_31_Calkowity_user = reader.ReadString());
                                break;
                            case "P_31_zGroszami":
                                this._p_31_zGroszami = new NullableDecimal(FieldType.Currency, this._p_31_zGroszami_user = reader.ReadString());
                                break;
                            case "P_32":
                                this._p_32 = new NullableDecimal(FieldType.Currency, this._p_32_user = reader.ReadString());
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
                            case "P_36":
                                this._p_36 = new NullableDecimal(FieldType.Integer, this._p_36_user = reader.ReadString());
                                break;
                            case "P_37":
                                this._p_37 = new NullableDecimal(FieldType.Integer, this._p_37_user = reader.ReadString());
                                break;
                            case "P_38":
                                this._p_38 = new NullableDecimal(FieldType.Integer, this._p_38_user = reader.ReadString());
                                break;
                            case "P_39":
                                this._p_39 = new NullableDecimal(FieldType.Integer, this._p_39_user = reader.ReadString());
                                break;
                            case "P_40":
                                this._p_40 = new NullableDecimal(FieldType.Integer, this._p_40_user = reader.ReadString());
                                break;
                            case "P_41":
                                this._p_41 = new NullableDecimal(FieldType.Integer, this._p_41_user = reader.ReadString());
                                break;
                            case "P_42":
                                this._p_42 = new NullableDecimal(FieldType.Integer, this._p_42_user = reader.ReadString());
                                break;
                            case "P_43":
                                this._p_43 = new NullableDecimal(FieldType.Integer, this._p_43_user = reader.ReadString());
                                break;
                            case "P_44":
                                this._p_44 = new NullableDecimal(FieldType.Integer, this._p_44_user = reader.ReadString());
                                break;
                            case "P_45":
                                this._p_45 = new NullableDecimal(FieldType.Integer, this._p_45_user = reader.ReadString());
                                break;
                            case "P_46":
                                this._p_46 = new NullableDecimal(FieldType.Integer, this._p_46_user = reader.ReadString());
                                break;
                            case "P_47":
                                this._p_47 = new NullableDecimal(FieldType.Currency, this._p_47_user = reader.ReadString());
                                break;
                            case "P_48_p":
                                this._p_48_p = reader.ReadString();
                                break;
                            case "P_50_p":
                                this._p_50_p = reader.ReadString();
                                break;
                            case "P_51_sw":
                                // The presence of the element alone means false. Its content is
                                // never read.
                                this._p_51_sw = false;
                                break;
                            case "P_52_dodatkowe":
                                this._p_52_dodatkowe = reader.ReadString();
                                break;
                            case "P_52_emailP":
                                this._p_52_emailP = reader.ReadString();
                                break;
                            case "P_52_telefonP":
                                this._p_52_telefonP = reader.ReadString();
                                break;
                            case "PIT_ZG":
                                // A new PIT_ZG replaces the slot before it reads its own element.
                                // _PIT_ZG must already hold a slot for each PIT_ZG element in the
                                // input.
                                this._PIT_ZG[_PIT_ZG_idx] = new PIT_ZG(this._form, this);
                                this._PIT_ZG[_PIT_ZG_idx++].Deserialize(reader);
                                break;
                            case "ORD_ZU":
                                // ORD_ZU and UPO are replaced, not merged, so only the last
                                // element of each name survives.
                                this._ORD_ZU = new ORD_ZU(this._form, this);
                                this._ORD_ZU.Deserialize(reader);
                                break;
                            case "UPO":
                                this._UPO = new UPO(this._form, this);
                                this._UPO.Deserialize(reader);
                                break;
                            case "UPOerror":
                                // UPOerror also goes into _UPO, so P_2 and P_3 read whichever of
                                // UPO and UPOerror came last.
                                this._UPO = new UPOerror(this._form, this);
                                this._UPO.Deserialize(reader);
                                break;
                            // Reaching the closing PIT_39 name ends this form.
                            case "PIT_39":
                                return;
                            // Any unknown element name aborts loading with FieldNotFoundException.
                            default: throw new FieldNotFoundException(reader, this);
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Builds the per-field message lists keyed by field number. Each value is a lazy iterator,
        /// so its checks run only when it is enumerated, and they read the properties as they are
        /// at that time.
        /// </summary>
        public override Dictionary<string, string[]> Validate()
        {
            // The capacity 33 equals the number of entries added below.
            var errorsForReference = new Dictionary<string, string[]>(33);
            // The keys match the FieldDisplay names, such as "1" for _field_p_1.
            errorsForReference.Add("1", this.P_1_Validate());
            errorsForReference.Add("4", this.P_4_Validate());
            errorsForReference.Add("10", this.P_10_Validate());
            errorsForReference.Add("20", this.P_20_Validate());
            errorsForReference.Add("21", this.P_21_Validate());
            errorsForReference.Add("22", this.P_22_Validate());
            errorsForReference.Add("23", this.P_23_Validate());
            errorsForReference.Add("24", this.P_24_Validate());
            errorsForReference.Add("26", this.P_26_Validate());
            errorsForReference.Add("27", this.P_27_Validate());
            errorsForReference.Add("28", this.P_28_Validate());
            errorsForReference.Add("29", this.P_29_Validate());
            errorsForReference.Add("30", this.P_30_Validate());
            errorsForReference.Add("31", this.P_31_Validate());
            errorsForReference.Add("32", this.P_32_Validate());
            errorsForReference.Add("33", this.P_33_Validate());
            errorsForReference.Add("34", this.P_34_Validate());
            errorsForReference.Add("35", this.P_35_Validate());
            errorsForReference.Add("36", this.P_36_Validate());
            errorsForReference.Add("37", this.P_37_Validate());
            errorsForReference.Add("38", this.P_38_Validate());
            errorsForReference.Add("39", this.P_39_Validate());
            errorsForReference.Add("40", this.P_40_Validate());
            errorsForReference.Add("41", this.P_41_Validate());
            errorsForReference.Add("42", this.P_42_Validate());
            errorsForReference.Add("43", this.P_43_Validate());
            errorsForReference.Add("44", this.P_44_Validate());
            errorsForReference.Add("45", this.P_45_Validate());
            errorsForReference.Add("46", this.P_46_Validate());
            errorsForReference.Add("47", this.P_47_Validate());
            errorsForReference.Add("48", this.P_48_Validate());
            errorsForReference.Add("50", this.P_50_Validate());
            errorsForReference.Add("52", this.P_52_Validate());
            return errorsForReference;
        }
        /// <summary>
        /// Checks P_1, which is whichever number P_1_s selects. A length failure yields one message
        /// and stops. Example: with Pesel selected and an empty PESEL, the length check is skipped,
        /// the first rule yields the PESEL message, and the NIP rule passes.
        /// </summary>
        public IEnumerable<string> P_1_Validate()
        {
            // Check MaxLength
            if (!string.IsNullOrEmpty(this.P_1) && _field_p_1.MaxLength.HasValue)
            {
                if (this.P_1.Length > _field_p_1.MaxLength.Value)
                {
                    yield return "Pole nie może zawierać więcej niż " + _field_p_1.MaxLength.Value + " znaków";
                    yield break;
                }
            }
            // When P_1_s is nie, the P_1 field (the PESEL) must be filled.
            if (!IIF(this.P_1_s == MelsarelCheck.Pesel, !EMPTY(this.P_1), true)) yield return "Nie podano numeru PESEL. Należy podać numer PESEL lub wybrać rozliczenie za pomocą numeru NIP";
            // When P_1_s is tak, the P_1 field (the NIP) must be filled.
            if (!IIF(this.P_1_s == MelsarelCheck.NIP, !EMPTY(this.P_1), true)) yield return "Nie podano numeru NIP. Należy podać numer NIP lub wybrać rozliczenie za pomocą numeru PESEL";
        }
        /// <summary>
        /// An empty PESEL passes here, and P_1_Validate handles the missing case.
        /// </summary>
        public IEnumerable<string> P_1_Pesel_Validate()
        {
            if (!string.IsNullOrEmpty(this.P_1_Pesel) && !PeselHelper.IsValid(this.P_1_Pesel)) yield return "Podany numer PESEL jest nieprawidłowy";
        }
        /// <summary>
        /// Text that did not parse as a year is flagged, and an empty field passes. P_10_Validate
        /// applies the same rule to the full date.
        /// </summary>
        public IEnumerable<string> P_4_Validate()
        {
            if (!string.IsNullOrEmpty(this._p_4.text) && !this._p_4.hasValue) yield return "Wpisana data nie jest poprawna. Wpisz ponownie prawidłową datę.";
        }
        public IEnumerable<string> P_10_Validate()
        {
            if (!string.IsNullOrEmpty(this._p_10.text) && !this._p_10.hasValue) yield return "Wpisana data nie jest poprawna. Wpisz ponownie prawidłową datę.";
        }
        public IEnumerable<string> P_20_Validate()
        {
            // Text that does not parse reports only the parse error and stops, so the range checks
            // do not run on an empty value.
            if (!string.IsNullOrEmpty(this._p_20_user) && !this._p_20.hasValue) { yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę."; yield break; }
            // These checks run on the public P_20, so a computed sum is checked as well as a typed
            // one.
            if (!(this.P_20 >= 0)) yield return "Kwota powinna być większa od 0";
            if (EMPTY(this.P_20)) yield return "Należy podać przychód w polu 20";
            // A typed value is compared with the sum that would have been computed, and any
            // difference is flagged.
            if (this._p_20.hasValue && this._p_20 != new NullableDecimal(FieldType.Currency, this.P_20_zPL + this.P_20_zPITZG)) yield return "Wpisana wartość jest inna niż wyliczona";
        }
        /// <summary>
        /// The part fields get only the parse check and the sign check.
        /// </summary>
        public IEnumerable<string> P_20_zPL_Validate()
        {
            if (!string.IsNullOrEmpty(this._p_20_zPL_user) && !this._p_20_zPL.hasValue) { yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę."; yield break; }
            if (!(this.P_20_zPL >= 0)) yield return "Kwota powinna być większa od 0";
        }
        public IEnumerable<string> P_21_Validate()
        {
            if (!string.IsNullOrEmpty(this._p_21_user) && !this._p_21.hasValue) { yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę."; yield break; }
            if (!(this.P_21 >= 0)) yield return "Kwota powinna być większa od 0";
            // Example: P_21 typed as 4100, while P_21_zPL of 3000 and attachments of 1000 sum to
            // 4000, gives the difference message.
            if (this._p_21.hasValue && this._p_21 != new NullableDecimal(FieldType.Currency, this.P_21_zPL + this.P_21_zPITZG)) yield return "Wpisana wartość jest inna niż wyliczona";
        }
        public IEnumerable<string> P_21_zPL_Validate()
        {
            if (!string.IsNullOrEmpty(this._p_21_zPL_user) && !this._p_21_zPL.hasValue) { yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę."; yield break; }
            if (!(this.P_21_zPL >= 0)) yield return "Kwota powinna być większa od 0";
        }
        public IEnumerable<string> P_22_Validate()
        {
            if (!string.IsNullOrEmpty(this._p_22_user) && !this._p_22.hasValue) { yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę."; yield break; }
            if (!(this.P_22 >= 0)) yield return "Kwota powinna być większa od 0";
            if (this._p_22.hasValue && this._p_22 != new NullableDecimal(FieldType.Currency, this.P_22_zPL + this.P_22_zPITZG)) yield return "Wpisana wartość jest inna niż wyliczona";
        }
        public IEnumerable<string> P_22_zPL_Validate()
        {
            if (!string.IsNullOrEmpty(this._p_22_zPL_user) && !this._p_22_zPL.hasValue) { yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę."; yield break; }
            if (!(this.P_22_zPL >= 0)) yield return "Kwota powinna być większa od 0";
        }
        public IEnumerable<string> P_23_Validate()
        {
            if (!string.IsNullOrEmpty(this._p_23_user) && !this._p_23.hasValue) { yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę."; yield break; }
            // Income and loss are exclusive. A filled P_23 needs P_24 to equal zero.
            if (!EMPTY(this.P_23) && !(this.P_24 == 0)) yield return "Nie uzupełniaj pola dochodu, kiedy wykazywana jest strata. Pozostaw to pole puste";
            // Recomputes the formula directly rather than through P_23, whose getter would return
            // the typed value itself.
            if (this._p_23.hasValue && this._p_23 != new NullableDecimal(FieldType.Currency, MAX(new NullableDecimal?(), this.P_20 - this.P_21 + this.P_22))) yield return "Pole 23 liczy się samo w oparciu o dane wpisane w pola 20, 21, 22. Proszę w pierwszej kolejności uzupełnić wskazane pola.";
        }
        public IEnumerable<string> P_24_Validate()
        {
            if (!string.IsNullOrEmpty(this._p_24_user) && !this._p_24.hasValue) { yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę."; yield break; }
            // A filled P_24 needs P_23 to equal zero.
            if (!EMPTY(this.P_24) && !(this.P_23 == 0)) yield return "Nie uzupełniaj pola straty, kiedy wykazywany jest dochód. Pozostaw to pole puste";
            // Recomputes directly, as P_23_Validate does, with the public P_23 choosing the lower
            // bound.
            if (this._p_24.hasValue && this._p_24 != new NullableDecimal(FieldType.Currency, MAX(IIF(this.P_23 > 0, new NullableDecimal?(), 0m), this.P_21 - this.P_20))) yield return "Pole 24 liczy się samo w oparciu o dane wpisane w pola 20, 21, 23. Proszę w pierwszej kolejności uzupełnić wskazane pola.";
        }
        public IEnumerable<string> P_25_DochodZwolniony_Validate()
        {
            if (!string.IsNullOrEmpty(this._p_25_DochodZwolniony_user) && !this._p_25_DochodZwolniony.hasValue) { yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę."; yield break; }
            if (!(this.P_25_DochodZwolniony >= 0)) yield return "Kwota powinna być większa od 0";
        }
        public IEnumerable<string> P_26_Validate()
        {
            if (!string.IsNullOrEmpty(this._p_26_user) && !this._p_26.hasValue) { yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę."; yield break; }
            // Example: typed 4700, against income of 6000 and an exempt part of 1200, is compared
            // with the computed 4800, so the message is returned.
            if (this._p_26.hasValue && this._p_26 != new NullableDecimal(FieldType.Integer, ROUND(MAX(this.P_23 - this.P_25, 0), 0))) yield return "Pole 26 liczy się samo w oparciu o dane wpisane w pola 23, 25. Proszę w pierwszej kolejności uzupełnić wskazane pola.";
        }
        public IEnumerable<string> P_27_Validate()
        {
            if (!string.IsNullOrEmpty(this._p_27_user) && !this._p_27.hasValue) { yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę."; yield break; }
            // Example: typed 900 against P_26 of 4800 is compared with the computed 912, so the
            // message is returned.
            if (this._p_27.hasValue && this._p_27 != new NullableDecimal(FieldType.Currency, this.P_26 * 0.19m)) yield return "Pole 27 liczy się samo w oparciu o dane wpisane w pole 26. Proszę w pierwszej kolejności uzupełnić wskazane pole.";
        }
        public IEnumerable<string> P_28_Validate()
        {
            if (!string.IsNullOrEmpty(this._p_28_user) && !this._p_28.hasValue) { yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę."; yield break; }
            // Compares with the capped credit, rebuilt from P_28_Limit and the sum of the
            // attachments' P_34.
            if (this._p_28.hasValue && this._p_28 != new NullableDecimal(FieldType.Currency, MIN(this.P_28_Limit, SUMA<PIT_ZG_dummy>(this._PIT_ZG, (_PIT_ZG) => _PIT_ZG.P_34)))) yield return "Pole 28 liczy się samo w oparciu o dane wpisane w pola 23, 27 oraz formularz PIT/ZG (pola 33, 34). Proszę w pierwszej kolejności uzupełnić wskazane pola lub załączniki (jeżeli wymagają rozliczenia).";
        }
        public IEnumerable<string> P_29_Validate()
        {
            if (!string.IsNullOrEmpty(this._p_29_user) && !this._p_29.hasValue) { yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę."; yield break; }
            // Example: typed 450 against P_27 of 912 and P_28 of 456 is compared with the computed
            // 456, so the message is returned.
            if (this._p_29.hasValue && this._p_29 != new NullableDecimal(FieldType.Integer, ROUND(MAX(this.P_27 - this.P_28, 0), 0))) yield return "Pole 29 liczy się samo w oparciu o dane wpisane w pola 27, 28. Proszę w pierwszej kolejności uzupełnić wskazane pola.";
        }
        public IEnumerable<string> P_30_Validate()
        {
            if (!string.IsNullOrEmpty(this._p_30_user) && !this._p_30.hasValue) { yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę."; yield break; }
            if (!(this.P_30 >= 0)) yield return "Kwota powinna być większa od 0";
            // Example: typed 112 against parts of 100 and 12.34 is compared with the computed
            // 112.34, so the difference message is returned.
            if (this._p_30.hasValue && this._p_30 != new NullableDecimal(FieldType.Currency, this.P_30_zGroszami + this.P_30_Calkowity)) yield return "Wpisana wartość jest inna niż wyliczona";
        }
        public IEnumerable<string> P_30_Calkowity_Validate()
        {
            if (!string.IsNullOrEmpty(this._p_30_Calkowity_user) && !this._p_30_Calkowity.hasValue) { yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę."; yield break; }
            if (!(this.P_30_Calkowity >= 0)) yield return "Kwota powinna być większa od 0";
        }
        public IEnumerable<string> P_30_zGroszami_Validate()
        {
            if (!string.IsNullOrEmpty(this._p_30_zGroszami_user) && !this._p_30_zGroszami.hasValue) { yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę."; yield break; }
            if (!(this.P_30_zGroszami >= 0)) yield return "Kwota powinna być większa od 0";
        }
        public IEnumerable<string> P_31_Validate()
        {
            if (!string.IsNullOrEmpty(this._p_31_user) && !this._p_31.hasValue) { yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę."; yield break; }
            if (!(this.P_31 >= 0)) yield return "Kwota powinna być większa od 0";
            if (this._p_31.hasValue && this._p_31 != new NullableDecimal(FieldType.Currency, this.P_31_zGroszami + this.P_31_Calkowity)) yield return "Wpisana wartość jest inna niż wyliczona";
        }
        public IEnumerable<string> P_31_Calkowity_Validate()
        {
            if (!string.IsNullOrEmpty(this._p_31_Calkowity_user) && !this._p_31_Calkowity.hasValue) { yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę."; yield break; }
            if (!(this.P_31_Calkowity >= 0)) yield return "Kwota powinna być większa od 0";
        }
        public IEnumerable<string> P_31_zGroszami_Validate()
        {
            if (!string.IsNullOrEmpty(this._p_31_zGroszami_user) && !this._p_31_zGroszami.hasValue) { yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę."; yield break; }
            if (!(this.P_31_zGroszami >= 0)) yield return "Kwota powinna być większa od 0";
        }
        public IEnumerable<string> P_32_Validate()
        {
            if (!string.IsNullOrEmpty(this._p_32_user) && !this._p_32.hasValue) { yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę."; yield break; }
            // Example for the next check: P_31 of 200 and P_32 of 250 give the message, which
            // quotes P_31.
            if (!(this.P_32 >= 0)) yield return "Kwota powinna być większa od 0";
            // Adding 0m turns P_31 into a value that can be formatted for the message.
            if (!(this.P_32 <= this.P_31)) yield return "Kwota z poz. 32 nie może przekroczyć kwoty z poz. 31 (czyli " + (0m + this.P_31).ToString(FieldType.Currency) + " zł)";
        }
        public IEnumerable<string> P_33_Validate()
        {
            if (!string.IsNullOrEmpty(this._p_33_user) && !this._p_33.hasValue) { yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę."; yield break; }
            // Recomputes with the same grosze switch that the P_33 getter uses.
            if (this._p_33.hasValue && this._p_33 != new NullableDecimal(FieldType.Currency, IIF(this.P_33_CzyZGroszami, MAX(new NullableDecimal?(), this.P_31 - this.P_32), ROUND(MAX(new NullableDecimal?(), this.P_31 - this.P_32), 0)))) yield return "Pole 33 liczy się samo w oparciu o dane wpisane w pola 31, 32. Proszę w pierwszej kolejności uzupełnić wskazane pola.";
        }
        public IEnumerable<string> P_34_Validate()
        {
            if (!string.IsNullOrEmpty(this._p_34_user) && !this._p_34.hasValue) { yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę."; yield break; }
            // Example: typed 600 against P_29 of 456, P_30 of 100 and P_33 of 50 is compared with
            // the computed 606, so the message is returned.
            if (this._p_34.hasValue && this._p_34 != new NullableDecimal(FieldType.Currency, MAX(this.P_29 + this.P_30 + this.P_33, 0))) yield return "Pole 34 liczy się samo w oparciu o dane wpisane w pola 29, 30, 33. Proszę w pierwszej kolejności uzupełnić wskazane pola.";
        }
        public IEnumerable<string> P_35_Validate()
        {
            if (!string.IsNullOrEmpty(this._p_35_user) && !this._p_35.hasValue) { yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę."; yield break; }
            // P_35 to P_47 get only the parse check and the sign check, since nothing computes
            // them.
            if (!(this.P_35 >= 0)) yield return "Kwota powinna być większa od 0";
        }
        public IEnumerable<string> P_36_Validate()
        {
            if (!string.IsNullOrEmpty(this._p_36_user) && !this._p_36.hasValue) { yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę."; yield break; }
            if (!(this.P_36 >= 0)) yield return "Kwota powinna być większa od 0";
        }
        public IEnumerable<string> P_37_Validate()
        {
            if (!string.IsNullOrEmpty(this._p_37_user) && !this._p_37.hasValue) { yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę."; yield break; }
            if (!(this.P_37 >= 0)) yield return "Kwota powinna być większa od 0";
        }
        public IEnumerable<string> P_38_Validate()
        {
            if (!string.IsNullOrEmpty(this._p_38_user) && !this._p_38.hasValue) { yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę."; yield break; }
            if (!(this.P_38 >= 0)) yield return "Kwota powinna być większa od 0";
        }
        public IEnumerable<string> P_39_Validate()
        {
            if (!string.IsNullOrEmpty(this._p_39_user) && !this._p_39.hasValue) { yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę."; yield break; }
            if (!(this.P_39 >= 0)) yield return "Kwota powinna być większa od 0";
        }
        public IEnumerable<string> P_40_Validate()
        {
            if (!string.IsNullOrEmpty(this._p_40_user) && !this._p_40.hasValue) { yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę."; yield break; }
            if (!(this.P_40 >= 0)) yield return "Kwota powinna być większa od 0";
        }
        public IEnumerable<string> P_41_Validate()
        {
            if (!string.IsNullOrEmpty(this._p_41_user) && !this._p_41.hasValue) { yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę."; yield break; }
            if (!(this.P_41 >= 0)) yield return "Kwota powinna być większa od 0";
        }
        public IEnumerable<string> P_42_Validate()
        {
            if (!string.IsNullOrEmpty(this._p_42_user) && !this._p_42.hasValue) { yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę."; yield break; }
            if (!(this.P_42 >= 0)) yield return "Kwota powinna być większa od 0";
        }
        public IEnumerable<string> P_43_Validate()
        {
            if (!string.IsNullOrEmpty(this._p_43_user) && !this._p_43.hasValue) { yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę."; yield break; }
            if (!(this.P_43 >= 0)) yield return "Kwota powinna być większa od 0";
        }
        public IEnumerable<string> P_44_Validate()
        {
            if (!string.IsNullOrEmpty(this._p_44_user) && !this._p_44.hasValue) { yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę."; yield break; }
            if (!(this.P_44 >= 0)) yield return "Kwota powinna być większa od 0";
        }
        public IEnumerable<string> P_45_Validate()
        {
            if (!string.IsNullOrEmpty(this._p_45_user) && !this._p_45.hasValue) { yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę."; yield break; }
            if (!(this.P_45 >= 0)) yield return "Kwota powinna być większa od 0";
        }
        public IEnumerable<string> P_46_Validate()
        {
            if (!string.IsNullOrEmpty(this._p_46_user) && !this._p_46.hasValue) { yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę."; yield break; }
            if (!(this.P_46 >= 0)) yield return "Kwota powinna być większa od 0";
        }
        public IEnumerable<string> P_47_Validate()
        {
            if (!string.IsNullOrEmpty(this._p_47_user) && !this._p_47.hasValue) { yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę."; yield break; }
            if (!(this.P_47 >= 0)) yield return "Kwota powinna być większa od 0";
        }
        /// <summary>
        /// P_48 is the composed value, so the "wybierz" check applies only while P_49 is not empty.
        /// </summary>
        public IEnumerable<string> P_48_Validate()
        {
            // "wybierz" is the unselected choice of the list.
            if (this.P_48 == "wybierz") yield return "Należy wybrać organizacje pożytku publicznego!";
        }
        public IEnumerable<string> P_48_p_Validate()
        {
            // Check MaxLength
            if (!string.IsNullOrEmpty(this.P_48_p) && _field_p_48_p.MaxLength.HasValue)
            {
                if (this.P_48_p.Length > _field_p_48_p.MaxLength.Value)
                {
                    yield return "Pole nie może zawierać więcej niż " + _field_p_48_p.MaxLength.Value + " znaków";
                    yield break;
                }
            }
        }
        public IEnumerable<string> P_50_Validate()
        {
            // Check MaxLength
            if (!string.IsNullOrEmpty(this.P_50) && _field_p_50.MaxLength.HasValue)
            {
                if (this.P_50.Length > _field_p_50.MaxLength.Value)
                {
                    yield return "Pole nie może zawierać więcej niż " + _field_p_50.MaxLength.Value + " znaków";
                    yield break;
                }
            }
            // As with P_48, this compares the composed value, which carries the "0." prefix when
            // P_49 equals 0.
            if (this.P_50 == "wybierz") yield return "Należy wybrać cel szczegółowy!";
        }
        public IEnumerable<string> P_50_p_Validate()
        {
            // Check MaxLength
            if (!string.IsNullOrEmpty(this.P_50_p) && _field_p_50_p.MaxLength.HasValue)
            {
                if (this.P_50_p.Length > _field_p_50_p.MaxLength.Value)
                {
                    yield return "Pole nie może zawierać więcej niż " + _field_p_50_p.MaxLength.Value + " znaków";
                    yield break;
                }
            }
        }
        /// <summary>
        /// Checks the composed text against the 240 set in ApplyXsdConstraints, so the separators
        /// and "TEL.: " count toward the limit.
        /// </summary>
        public IEnumerable<string> P_52_Validate()
        {
            // Check MaxLength
            if (!string.IsNullOrEmpty(this.P_52) && _field_p_52.MaxLength.HasValue)
            {
                if (this.P_52.Length > _field_p_52.MaxLength.Value)
                {
                    yield return "Pole nie może zawierać więcej niż " + _field_p_52.MaxLength.Value + " znaków";
                    yield break;
                }
            }
        }
        public IEnumerable<string> P_52_dodatkowe_Validate()
        {
            // Check MaxLength
            if (!string.IsNullOrEmpty(this.P_52_dodatkowe) && _field_p_52_dodatkowe.MaxLength.HasValue)
            {
                if (this.P_52_dodatkowe.Length > _field_p_52_dodatkowe.MaxLength.Value)
                {
                    yield return "Pole nie może zawierać więcej niż " + _field_p_52_dodatkowe.MaxLength.Value + " znaków";
                    yield break;
                }
            }
        }
        public IEnumerable<string> P_52_emailP_Validate()
        {
            // Requires only some text, then "@", then more text. The length check runs only after
            // this passes.
            if (!string.IsNullOrEmpty(this._p_52_emailP) && !Regex.IsMatch(this._p_52_emailP, ".+@.+")) { yield return "Podany adres e-mail jest nieprawidłowy"; yield break; }
            // Runs only when the regex matched, so a malformed address never gets a second
            // message.
            if (!string.IsNullOrEmpty(this._p_52_emailP) && this._p_52_emailP.Length > 255) yield return "Adres e-mail nie może mieć więcej niż 255 znaków";
        }
        public IEnumerable<string> P_52_telefonP_Validate()
        {
            // Check MaxLength
            if (!string.IsNullOrEmpty(this.P_52_telefonP) && _field_p_52_telefonP.MaxLength.HasValue)
            {
                if (this.P_52_telefonP.Length > _field_p_52_telefonP.MaxLength.Value)
                {
                    yield return "Pole nie może zawierać więcej niż " + _field_p_52_telefonP.MaxLength.Value + " znaków";
                    yield break;
                }
            }
        }

        /// <summary>
        /// Codes passed to Raise for obligatory fields 26, 27, 29 and 34.
        /// </summary>
        enum Error
        {
            MissingValue_26,
            MissingValue_27,
            MissingValue_29,
            MissingValue_34,
        }
    }
}
