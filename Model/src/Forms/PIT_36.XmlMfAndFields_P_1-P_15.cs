/*
 * Builds the PIT-36 declaration as XML and holds the form's top-level state. GenerateXmlMf puts
 * the header, the taxpayer and spouse subjects, the detailed positions and the attachments into
 * one FormsXsd.PIT36.Deklaracja, then hands it with lastIncome to _signSerializer, which
 * serializes and signs it. The header and subject builders read named alias properties that
 * forward to the numbered P_ properties and their internal backing fields, so both names of a
 * value share one store. The constructor sets up ten pages and two PrzychodZwolniony formulas,
 * whose cached results are reset by ClearCache together with _internalCache. Raise turns
 * validation error codes into ArgumentExceptions with Polish messages, and DeserializeFinalize
 * adjusts flags in files from older versions.
 */
using Common;
using Common.Forms;
using Common.Geography;
using Common.Navigation;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Xml.Serialization;


namespace Model.Forms
{
    public partial class PIT_36 : PIT_36_dummy
    {
        /// <summary>
        /// Form variant number 32. It matches the Item32 member that NaglowekGenerate36 writes into
        /// the header.
        /// </summary>
        public readonly byte PIT36_WariantFormularza = 32;

        #region method overrides

        /// <summary>
        /// The XSL location comes from the same serializer that signs the XML, so the stylesheet
        /// and the signed output stay paired.
        /// </summary>
        public override string GetXslUri() => _signSerializer.XslUri;

        /// <summary>
        /// Every part of the declaration is built before anything is serialized. If
        /// MalzonekGenerate36 throws on a duplicate identifier, no XML is produced. The statement
        /// and instruction flags are fixed at 1, and lastIncome is used only by SerializeAndSign.
        /// </summary>
        public override string GenerateXmlMf(decimal lastIncome, List<Kraj> countries)
        {
            var deklaracja = new FormsXsd.PIT36.Deklaracja
            {
                Naglowek = NaglowekGenerate36(),
                Oswiadczenie = 1,
                Pouczenia = 1,
                Podmiot1 = MelsarelGenerate36(countries),
                Podmiot2 = MalzonekGenerate36(countries),
                PozycjeSzczegolowe = PozycjeSzczegoloweGenerateForPIT36(countries),
                Zalaczniki = ZalacznikiGenerate36(countries)
            };
            return _signSerializer.SerializeAndSign(deklaracja, lastIncome);
        }

        /// <summary>
        /// Rok is the P_5 date that the constructor creates from the year, so the null-forgiving
        /// access expects it to be set; a year of 2023 gives Rok "2023". The office code is taken
        /// from P_9 through MelsarelUrzadSkarbowy.
        /// </summary>
        private FormsXsd.PIT36.TNaglowek NaglowekGenerate36()
        {
            return new FormsXsd.PIT36.TNaglowek()
            {
                Rok = Rok!.Year.ToString(),
                KodFormularza = new FormsXsd.PIT36.TNaglowekKodFormularza(),
                CelZlozenia = new FormsXsd.PIT36.TNaglowekCelZlozenia { Value = XsdConverterV12.ToCelZlozenia(CelZlozenia) },
                WariantFormularza = FormsXsd.PIT36.TNaglowekWariantFormularza.Item32,
                KodUrzedu = XsdConverterV12.Set_TKodUS(MelsarelUrzadSkarbowy)
            };
        }

        /// <summary>
        /// P_1 holds either the PESEL or the NIP, depending on P_1_s. The last argument tells
        /// FillIdentyfikator3 which one it is: it is true only when P_1_s is NIP. The residence
        /// address is always filled, even when its fields are empty.
        /// </summary>
        private FormsXsd.PIT36.DeklaracjaPodmiot1 MelsarelGenerate36(List<Kraj> countries)
        {
            return new FormsXsd.PIT36.DeklaracjaPodmiot1
            {
                OsobaFizyczna = PIT_36_XsdConverter.FillIdentyfikator3(new FormsXsd.PIT36.TIdentyfikatorOsobyFizycznej3(), P_1, MelsarelNazwisko, MelsarelImie, MelsarelDataUrodzenia, P_1_s == MelsarelCheck.NIP),

                AdresZamieszkania = XsdConverterV12.FillAdres<FormsXsd.PIT36.TOsobaFizyczna3AdresZamieszkania, FormsXsd.PIT36.TAdresPolski, FormsXsd.PIT36.TAdresPolskiKodKraju, FormsXsd.PIT36.TAdresZagraniczny, FormsXsd.PIT36.TAdresZagranicznyKodKraju>(new FormsXsd.PIT36.TOsobaFizyczna3AdresZamieszkania(),
                MelsarelKraj, countries, MelsarelWojewodztwo, MelsarelPowiat, MelsarelGmina, MelsarelUlica, MelsarelNrDomu, MelsarelNrLokalu, MelsarelMiejscowosc, MelsarelKodPocztowy)
            };
        }

        /// <summary>
        /// Returns a spouse subject only for joint filing or filing with a deceased spouse, and
        /// null for every other mode.
        /// </summary>
        private FormsXsd.PIT36.DeklaracjaPodmiot2? MalzonekGenerate36(List<Kraj> countries)
        {
            // This duplicate check runs before the filing mode is tested, so it can throw even for
            // individual filing. The comparison is invariant and ignores case: P_1 "ab12" and P_2
            // "AB12" count as equal. P_2 is null when P_2_s is neither Pesel nor NIP, and
            // IsNullOrEmpty then skips the check.
            if (!string.IsNullOrEmpty(P_2) && P_1.Equals(P_2, StringComparison.InvariantCultureIgnoreCase))
            {
                throw new ArgumentException($"Błąd w danych osobowych. Melsarel oraz małżonek mają ten sam numer NIP/PESEL {P_1}");
            }

            // For these two modes the spouse identifier is written as type 1. The NIP flag is set
            // only when P_2_s is NIP.
            if (SposobZlozenia == SposobZlozenia.Wspolnie || SposobZlozenia == SposobZlozenia.ZeZmarlym)
            {
                return new FormsXsd.PIT36.DeklaracjaPodmiot2
                {
                    OsobaFizyczna = PIT_36_XsdConverter.FillIdentyfikator1(new FormsXsd.PIT36.TIdentyfikatorOsobyFizycznej1(), P_2, MalzonekNazwisko, MalzonekImie, MalzonekDataUrodzenia, P_2_s == MalzonekCheck.NIP),

                    AdresZamieszkania = string.IsNullOrEmpty(MalzonekKraj) && string.IsNullOrEmpty(MalzonekWojewodztwo) && string.IsNullOrEmpty(MalzonekPowiat)
                    && string.IsNullOrEmpty(MalzonekGmina) && string.IsNullOrEmpty(MalzonekUlica) && string.IsNullOrEmpty(MalzonekNrDomu)
                            && string.IsNullOrEmpty(MalzonekNrLokalu) && string.IsNullOrEmpty(MalzonekMiejscowosc) && string.IsNullOrEmpty(MalzonekKodPocztowy)
                            ? null : XsdConverterV12.FillAdres<FormsXsd.PIT36.TOsobaFizyczna1AdresZamieszkania, FormsXsd.PIT36.TAdresPolski, FormsXsd.PIT36.TAdresPolskiKodKraju, FormsXsd.PIT36.TAdresZagraniczny, FormsXsd.PIT36.TAdresZagranicznyKodKraju>(new FormsXsd.PIT36.TOsobaFizyczna1AdresZamieszkania(), MalzonekKraj, countries, MalzonekWojewodztwo, MalzonekPowiat,
                            MalzonekGmina, MalzonekUlica, MalzonekNrDomu, MalzonekNrLokalu, MalzonekMiejscowosc, MalzonekKodPocztowy)
                };
            }

            // Indywidualnie, SamotneMatki and None all leave Podmiot2 out of the declaration.
            return null;
        }

        /// <summary>
        /// List attachments go through ZalacznikGeneratePM, whose lambda gets each item together
        /// with its list. PIT/ZG goes through ZalacznikiGenerate with the country list. Single
        /// attachments call their own builders. _PIT_O must have at least one entry, because its
        /// first element builds the attachment from the whole _PIT_O list. The last seven
        /// attachment kinds are always left null.
        /// </summary>
        private FormsXsd.PIT36.DeklaracjaZalaczniki? ZalacznikiGenerate36(List<Kraj> countries)
        {
            return new FormsXsd.PIT36.DeklaracjaZalaczniki
            {
                Zalacznik_PIT_B = XsdConverter.ZalacznikGeneratePM(_PIT_B, (pitB, lista) => pitB.GetAddonXSD36(lista)),
                Zalacznik_PIT_Z = XsdConverter.ZalacznikGeneratePM(_PIT_Z, (pitZ, lista) => pitZ.GetAddonXSD36(lista)),
                Zalacznik_PIT_D = _PIT_D.GetAddonXSD(),
                Zalacznik_PIT_2K = _PIT_2K.GetAddonXSD(),
                Zalacznik_PIT_M = XsdConverter.ZalacznikGeneratePM(_PIT_M, (pitM, lista) => pitM.GetAddonXSD36(lista)),
                Zalacznik_PIT_O = _PIT_O[0].GetAddonXSD3x(countries, _PIT_O),
                Zalacznik_PIT_ZG = XsdConverter.ZalacznikiGenerate(_PIT_ZG, pitZG => pitZG.GetAddonXSD36(countries)),
                Zalacznik_PIT_DS = XsdConverter.ZalacznikGeneratePM(_PIT_DS, (pitDS, lista) => pitDS.GetAddonXSD36(lista)),
                Zalacznik_PIT_WOT = XsdConverter.ZalacznikGeneratePM(_PIT_WOT, (pitWOT, lista) => pitWOT.GetAddonXSD(lista)),
                Zalacznik_ORD_ZU = _ORD_ZU.GetAddonXSDv10(),
                Zalacznik_PIT_BR = null,
                Zalacznik_PIT_MIT = null,
                Zalacznik_PIT_IP = null,
                Zalacznik_PIT_PM = null,
                Zalacznik_PIT_SE = null,
                Zalacznik_PIT_NZI = null,
                Zalacznik_SSE_R = null
            };
        }

        /// <summary>
        /// Maps the filing mode onto the XSD choice and hands it to setValue. The numbering is
        /// explicit: Indywidualnie maps to 1, Wspolnie to 2, ZeZmarlym to 3 and SamotneMatki to 4.
        /// </summary>
        public static void Set_TWyborSposobuFromTagSposobZlozenia(SposobZlozenia sposobZlozenia, string fieldName, Action<FormsXsd.PIT36.TWyborSposobu> setValue, Action? missingError)
        {
            // missingError is called only for None and only when it is given. If it returns
            // without throwing, None still reaches the default arm below and throws
            // NotImplementedException, so setValue never receives a value for None.
            if (sposobZlozenia == SposobZlozenia.None && missingError != null)
            {
                missingError.Invoke();
            }

            FormsXsd.PIT36.TWyborSposobu tWyborSposobu = sposobZlozenia switch
            {
                SposobZlozenia.Indywidualnie => FormsXsd.PIT36.TWyborSposobu.Item1,
                SposobZlozenia.Wspolnie => FormsXsd.PIT36.TWyborSposobu.Item2,
                SposobZlozenia.SamotneMatki => FormsXsd.PIT36.TWyborSposobu.Item4,
                SposobZlozenia.ZeZmarlym => FormsXsd.PIT36.TWyborSposobu.Item3,
                _ => throw new NotImplementedException($"Unknown enum {sposobZlozenia}")
            };

            setValue(tWyborSposobu);
        }

        #endregion method overrides

        /// <summary>
        /// Each throwing case reads fixed positions of names. The single-field messages need at
        /// least one entry and the pair messages need two. The triple messages print names[2]
        /// before names[0] and names[1]. The PIT/D message needs five entries and prints only
        /// names[2] to names[4].
        /// </summary>
        private void Raise(Error error, params int[] names)
        {
            switch (error)
            {
                case Error.MissingValue_6: throw new ArgumentException($"W polu {names[0]} należy wybrać sposób rozliczenia.");
                // The 533 and 534 codes raise the same text and do not use names.
                case Error.MissingValue_533: throw new ArgumentException($"Załączając formularz PIT/2K należy również załączyć formularz PIT/D");
                case Error.MissingValue_534: throw new ArgumentException($"Załączając formularz PIT/2K należy również załączyć formularz PIT/D");
                case Error.Sequence_46_With_48: throw new ArgumentException($"Nie można równocześnie zaznaczać pola {names[0]} oraz {names[1]}");
                case Error.Sequence_47_With_49: throw new ArgumentException($"Nie można równocześnie zaznaczać pola {names[0]} oraz {names[1]}");
                case Error.Sequence_52_With_54: throw new ArgumentException($"Nie można równocześnie zaznaczać pola {names[0]} oraz {names[1]}");
                case Error.Sequence_53_With_55: throw new ArgumentException($"Nie można równocześnie zaznaczać pola {names[0]} oraz {names[1]}");
                case Error.Sequence_59_71_With_65: throw new ArgumentException($"Nie można równocześnie zaznaczać pola {names[2]} razem z polami {names[0]} oraz {names[1]}");
                case Error.Sequence_60_72_With_66: throw new ArgumentException($"Nie można równocześnie zaznaczać pola {names[2]} razem z polami {names[0]} oraz {names[1]}");
                case Error.Sequence_308_With_309: throw new ArgumentException($"Nie można równocześnie zaznaczać pola {names[0]} oraz {names[1]}");
                case Error.Sequence_433_With_435: throw new ArgumentException($"Nie można równocześnie zaznaczać pola {names[0]} oraz {names[1]}");
                case Error.Sequence_522_523_With_533_534_535: throw new ArgumentException($"Załączając formularz PIT/D nie należy uzupełniać pól {names[2]}, {names[3]} lub {names[4]}");

                // These missing-value codes return without throwing. Any code not listed in the
                // switch also leaves the method silently.
                case Error.MissingValue_292:
                case Error.MissingValue_295:
                case Error.MissingValue_296:
                case Error.MissingValue_301:
                case Error.MissingValue_304:
                case Error.MissingValue_306:
                case Error.MissingValue_308:
                case Error.MissingValue_309:
                case Error.MissingValue_433:
                case Error.MissingValue_435:
                case Error.MissingValue_522: return;
            }
        }

        #region OPIS PÓL do wartości walut (Załącznik nr 11 do obwieszczenia Ministra Finansów z dnia 29 grudnia 2017 r.  (Dz. Urz. MF poz. 95)

        /// <summary>
        /// Czy kod waluty poprawny?
        /// </summary>
        public bool JEST_KOD_WALUTY(string kod) => Form.KodyWalut.Contains(kod);

        #endregion

        /// <summary>
        /// Built from the payer and partner account flags. When both are set the two full names are
        /// joined with "oraz". When neither is set the result is null.
        /// </summary>
        public override string? AccountOwner
        {
            get
            {
                if (PayerAccount && PartnerAccount)
                    return string.Format($"{MelsarelImie} {MelsarelNazwisko} oraz {MalzonekImie} {MalzonekNazwisko}");
                if (PayerAccount)
                    return string.Format($"{MelsarelImie} {MelsarelNazwisko}");
                if (PartnerAccount)
                    return string.Format($"{MalzonekImie} {MalzonekNazwisko}");
                return null;
            }
        }

        /// <summary>
        /// The two version checks use less-than-or-equal, so a file saved exactly at a change
        /// version is still adjusted.
        /// </summary>
        private void DeserializeFinalize()
        {
            // _p_538_WalutaPLN defaults to true. Older files with a currency other than PLN get it
            // cleared, so the flag agrees with P_538_Waluta.
            if (_form.parent.Version <= TKodWalutyChangeVersion && P_538_Waluta != "PLN")
            {
                P_538_WalutaPLN = false;
            }

            // In older files a positive ticket amount turns on its named-ticket flag. For example,
            // P_78_Bilety of 120 sets P_78_BiletyImienne. Zero or negative amounts leave the flags
            // unchanged.
            if (_form.parent.Version <= KupPracaBiletyImienneChangeVersion)
            {
                if (P_78_Bilety > 0)
                    P_78_BiletyImienne = true;
                if (P_140_Bilety > 0)
                    P_140_BiletyImienne = true;
            }
        }

        /// <summary>
        /// Text fields start as empty strings, so a new form returns "" and not null from these
        /// properties. The property names map them to form fields.
        /// </summary>
        internal string _p_1_NIP = string.Empty;
        internal string _p_1_Pesel = string.Empty;
        internal string _p_2_NIP = string.Empty;
        internal string _p_2_Pesel = string.Empty;
        internal string _p_12 = string.Empty;
        internal string _p_13 = string.Empty;
        internal string _p_15 = string.Empty;
        internal string _p_16 = string.Empty;
        internal string _p_17 = string.Empty;
        internal string _p_18 = string.Empty;
        internal string _p_19 = string.Empty;
        internal string _p_20 = string.Empty;
        internal string _p_21 = string.Empty;
        internal string _p_22 = string.Empty;
        internal string _p_23 = string.Empty;
        internal string _p_23_poczta = string.Empty;
        internal string _p_24 = string.Empty;
        internal string _p_25 = string.Empty;
        internal string _p_27 = string.Empty;
        internal string _p_28 = string.Empty;
        internal string _p_29 = string.Empty;
        internal string _p_30 = string.Empty;
        internal string _p_31 = string.Empty;
        internal string _p_32 = string.Empty;
        internal string _p_33 = string.Empty;
        internal string _p_34 = string.Empty;
        internal string _p_35 = string.Empty;
        internal string _p_35_poczta = string.Empty;
        internal string _p_205_1 = string.Empty;
        internal string _p_205_2 = string.Empty;
        internal string _p_297_zPIT40A11A_M = string.Empty;
        internal string _p_297_zPIT40A11A_P = string.Empty;
        internal string _p_510_p = string.Empty;
        internal string _p_512_p = string.Empty;
        /// <summary>
        /// This switch flag starts as true, unlike the other flags.
        /// </summary>
        internal bool _p_513_sw = true;
        internal string _p_514 = string.Empty;
        internal string _p_514_emailM = string.Empty;
        internal string _p_514_telefonM = string.Empty;
        internal string _p_515 = string.Empty;
        internal string _p_535_DaneMalzonka = string.Empty;
        /// <summary>
        /// A new form assumes PLN as its currency. DeserializeFinalize compares against this
        /// default for older files.
        /// </summary>
        internal string _p_538_Waluta = "PLN";
        internal bool _p_538_WalutaPLN = true;
        internal string _p_539_IBAN = string.Empty;
        internal string _p_539_SWIFT = string.Empty;

        /// <summary>
        /// Sets Rok through P_5 from the year, so the header and the age-dependent data have a year
        /// from the start.
        /// </summary>
        public PIT_36(Form form, APit parent, int year)
        {
            _form = form;
            _exists = true;
            _parent = parent;

            Rok = new NullableDateTime(year);

            // The pages are created once and all receive this form, so they share its state.
            // GetAcSubElements returns this same array.
            _pages = new IPage[]
            {
                new PIT_36_page_1(this), new PIT_36_page_2(this), new PIT_36_page_3(this), new PIT_36_page_4(this), new PIT_36_page_5(this),
                new PIT_36_page_6(this), new PIT_36_page_7(this), new PIT_36_page_8(this), new PIT_36_page_9(this), new PIT_36_page_10(this)
            };

            // Each row lists an income category mask, a condition built from the taxpayer
            // checkboxes (P_59, P_61, P_63, P_65 and the author flag), and two field values. The
            // lambda reads the fields only when it is evaluated, so later edits show up after
            // ClearCache. The business-activity row passes P_87_zPITB in both value slots.
            _p_67_50_udzial_s3 = new PrzychodZwolniony<PIT_36>(this).FormuleBuilder(() =>
                (P_67_50_pozostalo_s3,
                [
                    ((Przychod.Praktyki | Przychod.Do26), P_59, P_131_zPIT11_prakt_26, 0),
                    (Przychod.Macierz, P_61 || P_63, P_133_zPIT11_mac, 0),
                    ((Przychod.Macierz | Przychod.Do26), P_59, P_133_zPIT11_mac_26, 0),
                    ((Przychod.Macierz | Przychod.Emer), P_65, P_133_zPIT11_mac_Ez, 0),
                    (Przychod.Praca, P_61 || P_63, P_77_zPIT11, P_78_zPIT11),
                    ((Przychod.Praca | Przychod.Do26), P_59, P_77_zPIT11_26, P_78_zPIT11_26),
                    ((Przychod.Praca | Przychod.Emer), P_65, P_77_zPIT11_Ez, P_78_zPIT11_E),
                    ((Przychod.Praca | Przychod.Autor), P_83_Autorskie && (P_61 || P_63), P_82_zPIT11, P_83_zPIT11),
                    ((Przychod.Praca | Przychod.Autor | Przychod.Do26), P_83_Autorskie && P_59, P_82_zPIT11_26, P_83_zPIT11_26),
                    ((Przychod.Praca | Przychod.Autor | Przychod.Emer), P_83_Autorskie && P_65, P_82_zPIT11_Ez, P_83_zPIT11_E),
                    (Przychod.Zlecenie, P_61 || P_63, P_103_zPIT11, P_104_zPIT11),
                    ((Przychod.Zlecenie | Przychod.Do26), P_59, P_103_zPIT11_26, P_104_zPIT11_26),
                    ((Przychod.Zlecenie | Przychod.Emer), P_65, P_103_zPIT11_Ez, P_104_zPIT11_E),
                    (Przychod.Dzialalnosc, P_61 || P_63 || P_65, P_87_zPITB, P_87_zPITB)
                ]));
            // Same row layout as the formula above, for the second group of fields: checkboxes
            // P_60, P_62, P_64, P_66 and the P_145 author flag, with the matching P_1xx values.
            _p_68_51_udzial_s3 = new PrzychodZwolniony<PIT_36>(this).FormuleBuilder(() =>
                (P_68_51_pozostalo_s3,
                [
                    ((Przychod.Praktyki | Przychod.Do26), P_60, P_193_zPIT11_prakt_26, 0),
                    (Przychod.Macierz, P_62 || P_64, P_195_zPIT11_mac, 0),
                    ((Przychod.Macierz | Przychod.Do26), P_60, P_195_zPIT11_mac_26, 0),
                    ((Przychod.Macierz | Przychod.Emer), P_66, P_195_zPIT11_mac_Ez, 0),
                    (Przychod.Praca, P_62 || P_64, P_139_zPIT11, P_140_zPIT11),
                    ((Przychod.Praca | Przychod.Do26), P_60, P_139_zPIT11_26, P_140_zPIT11_26),
                    ((Przychod.Praca | Przychod.Emer), P_66, P_139_zPIT11_Ez, P_140_zPIT11_E),
                    ((Przychod.Praca | Przychod.Autor), P_145_Autorskie && (P_62 || P_64), P_144_zPIT11, P_145_zPIT11),
                    ((Przychod.Praca | Przychod.Autor | Przychod.Do26), P_145_Autorskie && P_60, P_144_zPIT11_26, P_145_zPIT11_26),
                    ((Przychod.Praca | Przychod.Autor | Przychod.Emer), P_145_Autorskie && P_66, P_144_zPIT11_Ez, P_145_zPIT11_E),
                    (Przychod.Zlecenie, P_62 || P_64, P_165_zPIT11, P_166_zPIT11),
                    ((Przychod.Zlecenie | Przychod.Do26), P_60, P_165_zPIT11_26, P_166_zPIT11_26),
                    ((Przychod.Zlecenie | Przychod.Emer), P_66, P_165_zPIT11_Ez, P_166_zPIT11_E),
                    (Przychod.Dzialalnosc, P_62 || P_64 || P_66, P_149_zPITB, P_149_zPITB)
                ]));
        }

        /// <summary>
        /// All three caches must be cleared after inputs change. Otherwise the two income formulas
        /// and the P_4 value cached in _internalCache keep their old results.
        /// </summary>
        public override void ClearCache()
        {
            _p_67_50_udzial_s3.ClearCache();
            _p_68_51_udzial_s3.ClearCache();
            _internalCache.ClearCache();
        }

        /// <summary>
        /// The same "PIT-36" text is used as the display name and as the name in the XML.
        /// </summary>
        public override string FormName => "PIT-36";
        public override string Name => FormName;
        public override string NameMF => FormName;
        public override bool Enabled => true;
        /// <summary>
        /// Delegates to the shared APitClicked check on the form's parent.
        /// </summary>
        public override bool Clicked => APitClicked(_form.parent);

        public override IReadOnlyList<IAcSubElement> GetAcSubElements() => _pages;


        /// <summary>
        /// <para>NIP lub PESEL melsarela/członka rodziny</para>
        /// <para><see cref="P_1_s"/></para>
        /// </summary>
        [XmlIgnore]
        public override string P_1 => IIF(P_1_s == MelsarelCheck.Pesel, P_1_Pesel, P_1_NIP);

        /// <summary>
        /// MelsarelNIP and the other alias properties carry XmlIgnore, so only the numbered P_ name
        /// is written to XML. Reading or writing through either name reaches the same backing
        /// field.
        /// </summary>
        [XmlIgnore]
        public override string MelsarelNIP
        {
            get => P_1_NIP;
            set => P_1_NIP = value;
        }

        /// <summary>
        /// Tożsamość Melsarela. <br />
        /// Pole zawiera zsynchronizowane dane z polem <see cref="P_1_s"/>
        /// </summary>
        public override string P_1_NIP
        {
            get => _p_1_NIP;
            set => _p_1_NIP = value;
        }

        /// <summary>
        /// Writing here changes P_1_Pesel directly. P_1 shows the new value only if P_1_s is Pesel.
        /// </summary>
        [XmlIgnore]
        public override string MelsarelPESEL
        {
            get => P_1_Pesel;
            set => P_1_Pesel = value;
        }

        /// <summary>
        /// Tożsamość Melsarela. <br />
        /// Pole zawiera zsynchronizowane dane z polem <see cref="P_1_s"/>
        /// </summary>
        public override string P_1_Pesel
        {
            get => _p_1_Pesel;
            set => _p_1_Pesel = value;
        }

        /// <summary>
        /// Setting this check switches P_1 between the PESEL and the NIP without clearing the other
        /// value.
        /// </summary>
        [XmlIgnore]
        public override MelsarelCheck MelsarelCheck
        {
            get => P_1_s;
            set => P_1_s = value;
        }

        /// <summary>
        /// Pole do <see cref="P_1_NIP"/> i <see cref="P_1_Pesel"/>. Służy do przełączania sposobu identyfikacji melsarela pomiędzy polami <see cref="P_1_NIP"/> i <see cref="P_1_Pesel"/>. 
        /// <br />
        /// Zawiera unikalną wartość.
        /// </summary>
        public override MelsarelCheck P_1_s
        {
            get => _p_1_s;
            set => _p_1_s = value;
        }

        /// <summary>
        /// <para>NIP lub PESEL małżonka/członka rodziny</para>
        /// <para>Zawartość tego pola powinna być zsynchronizowana z polem <see cref="P_2_s"/>.</para>
        /// <para>Zawartość tego pola określa drugi identyfikator.</para>
        /// </summary>
        [XmlIgnore]
        public override string P_2 => IIF(P_2_s == MalzonekCheck.Pesel, P_2_Pesel, IIF(P_2_s == MalzonekCheck.NIP, P_2_NIP, null));

        /// <summary>
        /// Mirrors the taxpayer aliases for the spouse. P_2 reads this value only while P_2_s is
        /// NIP.
        /// </summary>
        [XmlIgnore]
        public override string MalzonekNIP
        {
            get => P_2_NIP;
            set => P_2_NIP = value;
        }

        /// <summary>
        /// Tożsamość Partnera. <br />
        /// Pole zawiera zsynchronizowane dane z polem <see cref="P_2_s"/>
        /// </summary>
        public override string P_2_NIP
        {
            get => _p_2_NIP;
            set => _p_2_NIP = value;
        }

        [XmlIgnore]
        public override string MalzonekPESEL
        {
            get => P_2_Pesel;
            set => P_2_Pesel = value;
        }

        public override string P_2_Pesel
        {
            get => _p_2_Pesel;
            set => _p_2_Pesel = value;
        }

        /// <summary>
        /// P_2_s chooses what P_2 returns: Pesel gives the PESEL, NIP gives the NIP, and any other
        /// value gives null.
        /// </summary>
        [XmlIgnore]
        public override MalzonekCheck MalzonekCheck
        {
            get => P_2_s;
            set => P_2_s = value;
        }

        public override MalzonekCheck P_2_s
        {
            get => _p_2_s;
            set => _p_2_s = value;
        }

        //deklaracja

        [XmlIgnore]
        public override string? Refid => P_3;

        /// <summary>
        /// Identyfikator Klienta
        /// </summary>
        public override string? P_3 => _UPO.P_REFID;

        /// <summary>
        /// On first read the UPO status is cached under key 0 as a currency value. Later reads
        /// return the cached object until ClearCache runs, even if _UPO.P_Status has changed.
        /// </summary>
        public override NullableDecimal P_4
        {
            get
            {
                if (_internalCache.ContainsKey(0))
                    return _internalCache[0];
                return _internalCache[0] = new NullableDecimal(FieldType.Currency, _UPO.P_Status);
            }
        }

        /// <summary>
        /// The header takes its Rok text from this date's Year.
        /// </summary>
        [XmlIgnore]
        public override NullableDateTime Rok
        {
            get => P_5;
            set => P_5 = value;
        }

        public override NullableDateTime P_5
        {
            get => _p_5;
            set => _p_5 = value;
        }

        /// <summary>
        /// This filing mode decides whether MalzonekGenerate36 adds a spouse subject.
        /// </summary>
        [XmlIgnore]
        public override SposobZlozenia SposobZlozenia
        {
            get => P_6;
            set => P_6 = value;
        }

        public override SposobZlozenia P_6
        {
            get => _p_6;
            set => _p_6 = value;
        }

        /// <summary>
        /// None and any other mode give false here and also in P_6_WspolnieLubZeZmarlym.
        /// </summary>
        [XmlIgnore]
        public override bool P_6_IndywidualnieLubSamotneMatki => P_6 == SposobZlozenia.Indywidualnie || P_6 == SposobZlozenia.SamotneMatki;

        /// <summary>
        /// True exactly for the two modes that make MalzonekGenerate36 return a spouse subject.
        /// </summary>
        [XmlIgnore]
        public override bool P_6_WspolnieLubZeZmarlym => P_6 == SposobZlozenia.Wspolnie || P_6 == SposobZlozenia.ZeZmarlym;

        /// <summary>
        /// <para>Zaznacz pole jeżeli łączysz kwotę wolną z małżonkiem</para>
        /// </summary>
        public override bool P_7
        {
            get => _p_7;
            set => _p_7 = value;
        }

        /// <summary>
        /// <para>Zaznacz pole jeżeli jesteś melsareliem opodatkowanym na innej podstawie niż nieograniczony obowiązek podatkowy</para>
        /// </summary>
        public override bool P_8
        {
            get => _p_8;
            set => _p_8 = value;
        }

        /// <summary>
        /// NaglowekGenerate36 turns this value into the tax office code.
        /// </summary>
        [XmlIgnore]
        public override string MelsarelUrzadSkarbowy
        {
            get => P_9;
            set => P_9 = value;
        }

        /// <summary>
        /// Urząd Skarbowy, do którego przekazujesz deklarację
        /// </summary>
        public override string P_9
        {
            get => _p_9;
            set => _p_9 = value;
        }

        /// <summary>
        /// NaglowekGenerate36 converts this value into the header's filing purpose.
        /// </summary>
        [XmlIgnore]
        public override CelZlozenia CelZlozenia
        {
            get => P_10;
            set => P_10 = value;
        }

        /// <summary>
        /// Cel złożenia deklaracji
        /// </summary>
        public override CelZlozenia P_10
        {
            get => _p_10;
            set => _p_10 = value;
        }

        [XmlIgnore]
        public override RodzajKorekty RodzajKorekty
        {
            get => P_11;
            set => P_11 = value;
        }

        public override RodzajKorekty P_11
        {
            get => _p_11;
            set => _p_11 = value;
        }

        /// <summary>
        /// The name, first name and birth date aliases feed the identifier that MelsarelGenerate36
        /// builds.
        /// </summary>
        [XmlIgnore]
        public override string MelsarelNazwisko
        {
            get => P_12;
            set => P_12 = value;
        }

        /// <summary>
        /// Nazwisko
        /// </summary>
        public override string P_12
        {
            get => _p_12;
            set => _p_12 = value;
        }

        [XmlIgnore]
        public override string MelsarelImie
        {
            get => P_13;
            set => P_13 = value;
        }

        /// <summary>
        /// <para>Imię (imiona)</para>
        /// </summary>
        public override string P_13
        {
            get => _p_13;
            set => _p_13 = value;
        }

        [XmlIgnore]
        public override NullableDateTime MelsarelDataUrodzenia
        {
            get => P_14;
            set => P_14 = value;
        }

        /// <summary>
        /// Data urodzenia
        /// </summary>
        public override NullableDateTime P_14
        {
            get => _p_14;
            set => _p_14 = value;
        }

        /// <summary>
        /// The country is the first address value passed to FillAdres, together with the country
        /// list from GenerateXmlMf.
        /// </summary>
        [XmlIgnore]
        public override string MelsarelKraj
        {
            get => P_15;
            set => P_15 = value;
        }

        /// <summary>
        /// Kraj
        /// </summary>
        public override string P_15
        {
            get => _p_15;
            set => _p_15 = value;
        }
    }
}
