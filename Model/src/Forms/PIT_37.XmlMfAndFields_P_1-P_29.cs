/*
 * Builds the tax declaration object from this form's fields, then serializes and signs it, and
 * holds the field properties those steps read. GenerateXmlMf assembles the header, both filing
 * persons, the detail positions and the attachments into one Deklaracja and passes it to
 * _signSerializer. Person-data helpers convert ArgumentException into messages that say which
 * person failed, and Raise turns validation error codes into ArgumentException texts.
 * DeserializeAddOn and DeserializeFinalize adjust state while a saved file is read. Descriptive
 * properties such as MelsarelNazwisko and the numbered P_n properties share one backing field
 * each, and ClearCache resets the two exempt-income formulas and the internal value cache.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using Common;
using Common.Extensions;
using Common.Forms;
using Common.Geography;
using Common.Navigation;
using Model.FormsXsd.PIT37;
namespace Model.Forms
{
    public partial class PIT_37 : PIT_37_dummy
    {
        public readonly byte PIT37_WariantFormularza = 31;
        /// <summary>
        /// Returns the XSL location from the same serializer that GenerateXmlMf uses to sign, so
        /// the stylesheet and the signed XML come from one source.
        /// </summary>
        public override string GetXslUri()
        {
            return _signSerializer.XslUri;
        }

        /// <summary>
        /// Object initializers run in the order written, so a header or Podmiot1 error is thrown
        /// before the same-number check in MalzonekGenerate. Oswiadczenie and Pouczenia are always
        /// set to 1. lastIncome is not read here and goes straight to SerializeAndSign.
        /// ArgumentException from the person helpers is not caught here, so it reaches the caller
        /// with its prefixed message.
        /// </summary>
        public override string GenerateXmlMf(decimal lastIncome, List<Kraj> countries)
        {
            var deklaracja = new Deklaracja
            {
                Naglowek = NaglowekGenerate(),
                Oswiadczenie = 1,
                Pouczenia = 1,
                Podmiot1 = MelsarelGenerate(countries),
                Podmiot2 = MalzonekGenerate(countries),
                PozycjeSzczegolowe =
                    PozycjeSzczegoloweGenerateForPIT37(countries),
                Zalaczniki = ZalacznikiGenerate(countries)
            };
            return _signSerializer.SerializeAndSign(deklaracja, lastIncome);
        }

        /// <summary>
        /// Rok is the year of P_5 as text, for example a P_5 in 2023 gives "2023". The filing
        /// purpose goes from P_7 through XsdConverterV12, and the office code comes from
        /// MelsarelUrzadSkarbowy, which is P_6. The variant is always the Item31 enum value.
        /// </summary>
        private TNaglowek NaglowekGenerate()
        {
            var result = new TNaglowek
            {
                Rok = P_5.Year.ToString(),
                KodFormularza = new TNaglowekKodFormularza(),
                CelZlozenia = new TNaglowekCelZlozenia() { Value = XsdConverterV12.ToCelZlozenia(CelZlozenia) },
                KodUrzedu = XsdConverterV12.Set_TKodUS(MelsarelUrzadSkarbowy),
                WariantFormularza = TNaglowekWariantFormularza.Item31
            };

            return result;
        }

        /// <summary>
        /// The NIP flag passed to FillIdentyfikator1 is true only when P_1_s is NIP, and P_1 picks
        /// the number to match. Only ArgumentException is caught and rethrown with a prefix. The
        /// new exception keeps the message text but not the original exception object, and any
        /// other exception type passes through unchanged.
        /// </summary>
        private DeklaracjaPodmiot1 MelsarelGenerate(List<Kraj> countries)
        {
            try
            {
                return new DeklaracjaPodmiot1
                {
                    OsobaFizyczna = PIT_37_XsdConverter.FillIdentyfikator1<TIdentyfikatorOsobyFizycznej1>(new TIdentyfikatorOsobyFizycznej1(),
                    P_1, MelsarelNazwisko, MelsarelImie, MelsarelDataUrodzenia, P_1_s == MelsarelCheck.NIP),
                    AdresZamieszkania = XsdConverterV12.FillAdres<
                    TOsobaFizyczna1AdresZamieszkania, TAdresPolski, TAdresPolskiKodKraju,
                    TAdresZagraniczny, TAdresZagranicznyKodKraju
                    >(new TOsobaFizyczna1AdresZamieszkania(), MelsarelKraj, countries, MelsarelWojewodztwo,
                    MelsarelPowiat, MelsarelGmina, MelsarelUlica, MelsarelNrDomu, MelsarelNrLokalu,
                    MelsarelMiejscowosc, MelsarelKodPocztowy)
                };
            }
            catch (ArgumentException ae)
            {
                throw new ArgumentException("Błąd w danych osobowych melsarela. " + ae.Message);
            }
        }

        private DeklaracjaPodmiot2? MalzonekGenerate(List<Kraj> countries)
        {
            // This check runs before the filing mode is tested, so it applies to every filing
            // mode. It is skipped when P_2 is null or empty, and P_2 is null unless P_2_s is Pesel
            // or NIP. Case is ignored, so "ab12" and "AB12" count as equal.
            if (!string.IsNullOrEmpty(P_2) && P_1.Equals(P_2, StringComparison.InvariantCultureIgnoreCase))
            {
                throw new ArgumentException("Błąd w danych osobowych. Melsarel oraz małżonek mają ten sam numer NIP/PESEL " + P_1);
            }

            try
            {
                // Only Wspolnie and ZeZmarlym produce a second person. Every other mode returns
                // null, and Podmiot2 stays unset. The address is null when all nine address
                // strings are null or empty. If even one is filled, for example only
                // MalzonekMiejscowosc, all nine go to FillAdres, and FillAdres may raise
                // ArgumentException for the rest.
                if (SposobZlozenia == SposobZlozenia.ZeZmarlym || SposobZlozenia == SposobZlozenia.Wspolnie)
                    return new DeklaracjaPodmiot2
                    {
                        OsobaFizyczna = PIT_37_XsdConverter.FillIdentyfikator2<TIdentyfikatorOsobyFizycznej2>(new TIdentyfikatorOsobyFizycznej2(),
                        P_2, MalzonekNazwisko, MalzonekImie, MalzonekDataUrodzenia, MalzonekCheck == MalzonekCheck.NIP),
                        AdresZamieszkania = string.IsNullOrEmpty(MalzonekKraj) &&
                        string.IsNullOrEmpty(MalzonekWojewodztwo) &&
                        string.IsNullOrEmpty(MalzonekPowiat) &&
                        string.IsNullOrEmpty(MalzonekGmina) &&
                        string.IsNullOrEmpty(MalzonekUlica) &&
                        string.IsNullOrEmpty(MalzonekNrDomu) &&
                        string.IsNullOrEmpty(MalzonekNrLokalu) &&
                        string.IsNullOrEmpty(MalzonekMiejscowosc) &&
                        string.IsNullOrEmpty(MalzonekKodPocztowy) ?
                        null
                        :
                        XsdConverterV12.FillAdres<
                            TOsobaFizyczna2AdresZamieszkania, TAdresPolski, TAdresPolskiKodKraju,
                            TAdresZagraniczny, TAdresZagranicznyKodKraju
                                >(new TOsobaFizyczna2AdresZamieszkania(), MalzonekKraj, countries, MalzonekWojewodztwo,
                            MalzonekPowiat, MalzonekGmina, MalzonekUlica, MalzonekNrDomu, MalzonekNrLokalu,
                            MalzonekMiejscowosc, MalzonekKodPocztowy)
                    };
                else
                    return null;
            }
            catch (ArgumentException ae)
            {
                throw new ArgumentException("Błąd w danych osobowych małżonka. " + ae.Message);
            }
        }

        /// <summary>
        /// First() throws InvalidOperationException when _PIT_O is empty. The first PIT/O entry
        /// builds the attachment and also receives the whole _PIT_O collection. Each attachment
        /// uses its own converter method, so one attachment's schema version can change without
        /// touching the others.
        /// </summary>
        private DeklaracjaZalaczniki ZalacznikiGenerate(List<Kraj> countries)
        {
            return new DeklaracjaZalaczniki
            {
                Zalacznik_PIT_O = _PIT_O.First().GetAddonXSD3x(countries, _PIT_O),
                Zalacznik_ORD_ZU = _ORD_ZU.GetAddonXSDv10(),
                Zalacznik_PIT_D = _PIT_D.GetAddonXSD(),
                Zalacznik_PIT_2K = _PIT_2K.GetAddonXSD()
            };
        }

        /// <summary>
        /// The missingError callback runs only for None and only when it is non-null. If it returns
        /// without throwing, None reaches the default arm and a NotImplementedException is thrown,
        /// as is any unlisted value. For example, Wspolnie maps to Item2, which is then passed to
        /// setValue.
        /// </summary>
        public static void Set_TWyborSposobuFromTagSposobZlozenia(SposobZlozenia sposobZlozenia, string fieldName,
            Action<TWyborSposobu> setValue, Action missingError)
        {
            if (sposobZlozenia == SposobZlozenia.None && missingError is not null)
                missingError();
            var tWyborSposobu = sposobZlozenia switch
            {
                SposobZlozenia.Indywidualnie => TWyborSposobu.Item1,
                SposobZlozenia.Wspolnie => TWyborSposobu.Item2,
                SposobZlozenia.ZeZmarlym => TWyborSposobu.Item3,
                SposobZlozenia.SamotneMatki => TWyborSposobu.Item4,
                _ => throw new NotImplementedException($"Unknown enum {sposobZlozenia}"),
            };
            setValue(tWyborSposobu);
        }
        /// <summary>
        /// names holds field numbers that are placed into the message. Most codes read only
        /// names[0]. Sequence_142_With_143 needs two entries, and Sequence_157_158_With_159_160_161
        /// reads names[2] to names[4], so it needs at least five. The two Sequence_34/35 codes and
        /// any code not listed return without throwing.
        /// </summary>
        private void Raise(Error error, params int[] names)
        {
            switch (error)
            {
                case Error.MissingValue_9:
                    throw new ArgumentException($"Należy wybrać sposobób opodatkowania w polu {names[0]}");
                case Error.MissingValue_131:
                    throw new ArgumentException($"Należy podać dochód po odliczeniach w polu {names[0]}");
                case Error.MissingValue_133:
                    throw new ArgumentException($"Należy podać podstawę obliczenia podatku w polu {names[0]}");
                case Error.MissingValue_134:
                    throw new ArgumentException($"Należy podać obliczony podatek zgodnie z art. 27 ust. 1 ustawy w polu {names[0]}");
                case Error.MissingValue_141:
                    throw new ArgumentException($"Należy podać podatek należny w polu {names[0]}");
                case Error.MissingValue_142:
                    throw new ArgumentException($"Należy podać różnicę między podatkiem należnym a sumą należnych zaliczek pobranych przez płatników - DO ZAPŁATY (pole {names[0]})");
                case Error.MissingValue_143:
                    throw new ArgumentException($"Należy podać różnicę między sumą zaliczek pobranych przez płatników a podatkiem należnym - NADPŁATA (pole {names[0]})");
                case Error.MissingValue_158:
                    throw new ArgumentException($"Załączając formularz PIT/2K należy również załączyć formularz PIT/D (pole {names[0]})");
                case Error.MissingValue_159:
                    // The other field numbers come from offsets. With names[0] = 159, the message
                    // names fields 160 and 161 as the triggers and 159 as the field to tick.
                    throw new ArgumentException($"Zaznaczając pole {names[0] + 1} lub uzupełniając pole {names[0] + 2}, należy zaznaczyć również pole {names[0]}");
                case Error.MissingValue_160:
                    // With names[0] = 160, the offsets give fields 159 and 161 as the triggers and
                    // 160 as the field to tick.
                    throw new ArgumentException($"Zaznaczając pole {names[0] - 1} lub uzupełniając pole {names[0] + 1}, należy zaznaczyć również pole {names[0]}");
                case Error.Sequence_142_With_143:
                    throw new ArgumentException($"Nie należy równocześnie uzupełniać kwoty do zapłaty (pole {names[0]}) oraz nadpłaty (pole {names[1]})");
                case Error.Sequence_157_158_With_159_160_161:
                    throw new ArgumentException($"Załączając formularz PIT/D nie należy uzupełniać pól {names[2]}, {names[3]} lub {names[4]}");
                case Error.Sequence_34_46_With_40:
                case Error.Sequence_35_47_With_41:
                    break;
            }
        }
        /// <summary>
        /// A code counts as valid only when Form.KodyWalut contains it exactly.
        /// </summary>
        public bool JEST_KOD_WALUTY(string kod) => Form.KodyWalut.Contains(kod);

        /// <summary>
        /// The checks run in order, so when both account flags are set, both full names are joined.
        /// Otherwise the first true flag picks one person. When neither flag is set, the result is
        /// null.
        /// </summary>
        public override string AccountOwner
        {
            get
            {
                if (PayerAccount && PartnerAccount)
                    return string.Format($"{MelsarelImie} {MelsarelNazwisko} oraz {MalzonekImie} {MalzonekNazwisko}");
                if (PayerAccount)
                    return string.Format(MelsarelImie + " " + MelsarelNazwisko);
                if (PartnerAccount)
                    return string.Format(MalzonekImie + " " + MalzonekNazwisko);
                return null;
            }
        }

        /// <summary>
        /// P_162_inny is ignored without advancing the reader. The text of P_163_innyDane is read
        /// and thrown away, which moves the reader past its content. Any other name throws
        /// FieldNotFoundException, so a file with an unknown element fails here and is not skipped.
        /// </summary>
        private void DeserializeAddOn(XmlReader reader, string name)
        {
            switch (name)
            {
                case "P_162_inny":
                    break;
                case "P_163_innyDane":
                    reader.ReadString();
                    break;
                default:
                    throw new FieldNotFoundException(reader, this);
            }
        }
        /// <summary>
        /// Runs after reading to bring files saved by older versions into line. At or below
        /// TKodWalutyChangeVersion, a currency other than "PLN" clears P_164_WalutaPLN, which
        /// otherwise keeps its default of true. At or below KupPracaBiletyImienneChangeVersion, a
        /// positive ticket amount sets the matching named-ticket flag. This step only sets those
        /// flags and never clears them.
        /// </summary>
        private void DeserializeFinalize()
        {
            if (_form.parent.Version <= TKodWalutyChangeVersion && P_164_Waluta != "PLN")
                P_164_WalutaPLN = false;
            if (_form.parent.Version <= KupPracaBiletyImienneChangeVersion)
            {
                if (P_53_Bilety > 0)
                    P_53_BiletyImienne = true;
                if (P_90_Bilety > 0)
                    P_90_BiletyImienne = true;
            }
        }
        #region RegionDeclarations
        /// <summary>
        /// String backing fields start as "" and not null. So a new form reads as empty in the
        /// IsNullOrEmpty checks in MalzonekGenerate, and the spouse address is left out.
        /// </summary>
        internal string _p_1_NIP = "";
        internal string _p_1_Pesel = "";
        internal string _p_2_NIP = "";
        internal string _p_2_Pesel = "";
        internal string _p_10 = "";
        internal string _p_11 = "";
        internal string _p_13 = "";
        internal string _p_14 = "";
        internal string _p_15 = "";
        internal string _p_16 = "";
        internal string _p_17 = "";
        internal string _p_18 = "";
        internal string _p_19 = "";
        internal string _p_20 = "";
        internal string _p_21 = "";
        internal string _p_21_poczta = "";
        internal string _p_22 = "";
        internal string _p_23 = "";
        internal string _p_25 = "";
        internal string _p_26 = "";
        internal string _p_27 = "";
        internal string _p_28 = "";
        internal string _p_29 = "";
        internal string _p_30 = "";
        internal string _p_31 = "";
        internal string _p_32 = "";
        internal string _p_33 = "";
        internal string _p_33_poczta = "";
        internal string _p_135_zPIT40A11A_M = "";
        internal string _p_135_zPIT40A11A_P = "";
        internal string _p_151_p = "";
        internal string _p_153_p = "";
        /// <summary>
        /// _p_154_sw starts as true, unlike the other flag fields declared here.
        /// </summary>
        internal bool _p_154_sw = true;
        internal string _p_161_DaneMalzonka = "";
        /// <summary>
        /// The default currency is "PLN" with its PLN flag set to true. DeserializeFinalize only
        /// clears the flag for older files whose currency differs from this default.
        /// </summary>
        internal string _p_164_Waluta = "PLN";
        internal bool _p_164_WalutaPLN = true;
        internal string _p_165_IBAN = "";
        internal string _p_165_SWIFT = "";
        internal string _p_167 = "";
        internal string _p_167_telefonM = "";
        internal string _p_168 = "";
        internal string _p_168_emailM = "";
        #endregion
        /// <summary>
        /// Five pages are created, and GetAcSubElements returns them. Rok sets P_5, which is the
        /// year the header reads. Each PrzychodZwolniony gets a lambda, so the tuples of income
        /// flags, condition and two amounts are built from current property values whenever the
        /// formula runs, not at construction time. The first formula's conditions use P_34 to P_40
        /// and the 42/48 remainder. The second uses P_35 to P_41 and the 43/49 remainder.
        /// </summary>
        public PIT_37(Form form, APit parent, int year)
        {
            _form = form;
            _exists = true;
            _parent = parent;
            Rok = new NullableDateTime(year);
            _pages = new IPage[] { new PIT_37_page_1(this), new PIT_37_page_2(this), new PIT_37_page_3(this), new PIT_37_page_4(this), new PIT_37_page_5(this) };
            _p_42_48_udzial_s3 = new PrzychodZwolniony<PIT_37>(this)
                .FormuleBuilder(() => (P_42_48_pozostalo_s3,new[]
                {
                    (Przychod.Praktyki | Przychod.Do26, P_34, P_81_zPIT11_prakt_26, 0),
                    (Przychod.Macierz , P_36 || P_38, P_82_zPIT11_mac, 0 ),
                    (Przychod.Macierz | Przychod.Do26, P_34, P_82_zPIT11_mac_26, 0),
                    (Przychod.Macierz | Przychod.Emer , P_40, P_82_zPIT11_mac_Ez, 0),
                    (Przychod.Praca , P_36 || P_38, P_52_zPIT11, P_53_zPIT11),
                    (Przychod.Praca | Przychod.Do26, P_34, P_52_zPIT11_26, P_53_zPIT11_26),
                    (Przychod.Praca | Przychod.Emer, P_40, P_52_zPIT11_Ez, P_53_zPIT11_E),
                    (Przychod.Praca | Przychod.Autor , P_58_Autorskie && (P_36 || P_38), P_57_zPIT11, P_58_zPIT11),
                    (Przychod.Praca | Przychod.Autor | Przychod.Do26 , P_58_Autorskie && P_34, P_57_zPIT11_26, P_58_zPIT11_26),
                    (Przychod.Praca | Przychod.Autor | Przychod.Emer, P_58_Autorskie && P_40, P_57_zPIT11_Ez, P_58_zPIT11_E),
                    (Przychod.Zlecenie , P_36 || P_38, P_67_zPIT11, P_68_zPIT11),
                    (Przychod.Zlecenie | Przychod.Do26, P_34, P_67_zPIT11_26, P_68_zPIT11_26),
                    (Przychod.Zlecenie | Przychod.Emer, P_40, P_67_zPIT11_Ez, P_68_zPIT11_E),
                }));
            _p_43_49_udzial_s3 = new PrzychodZwolniony<PIT_37>(this)
                .FormuleBuilder(() => (P_43_49_pozostalo_s3,new[]
                {
                    (Przychod.Praktyki | Przychod.Do26, P_35, P_118_zPIT11_prakt_26, 0),
                    (Przychod.Macierz , P_37 || P_39, P_119_zPIT11_mac, 0 ),
                    (Przychod.Macierz | Przychod.Do26, P_35, P_119_zPIT11_mac_26, 0),
                    (Przychod.Macierz | Przychod.Emer , P_41, P_119_zPIT11_mac_Ez, 0),
                    (Przychod.Praca , P_37 || P_39, P_89_zPIT11, P_90_zPIT11),
                    (Przychod.Praca | Przychod.Do26, P_35, P_89_zPIT11_26, P_90_zPIT11_26),
                    (Przychod.Praca | Przychod.Emer, P_41, P_89_zPIT11_Ez, P_90_zPIT11_E),
                    (Przychod.Praca | Przychod.Autor , P_95_Autorskie && (P_37 || P_39), P_94_zPIT11, P_95_zPIT11),
                    (Przychod.Praca | Przychod.Autor | Przychod.Do26 , P_95_Autorskie && P_35, P_94_zPIT11_26, P_95_zPIT11_26),
                    (Przychod.Praca | Przychod.Autor | Przychod.Emer, P_95_Autorskie && P_41, P_94_zPIT11_Ez, P_95_zPIT11_E),
                    (Przychod.Zlecenie , P_37 || P_39, P_104_zPIT11, P_105_zPIT11),
                    (Przychod.Zlecenie | Przychod.Do26, P_35, P_104_zPIT11_26, P_105_zPIT11_26),
                    (Przychod.Zlecenie | Przychod.Emer, P_41, P_104_zPIT11_Ez, P_105_zPIT11_E)
                })
                );
        }
        /// <summary>
        /// All three caches must be cleared together. P_4 is kept in _internalCache under key 0, so
        /// after clearing, the next read takes _UPO.P_Status again.
        /// </summary>
        public override void ClearCache()
        {
            _p_42_48_udzial_s3.ClearCache();
            _p_43_49_udzial_s3.ClearCache();
            _internalCache.ClearCache();
        }
        public override string FormName => "PIT-37";
        public override string Name => FormName;
        public override string NameMF => FormName;
        public override bool Enabled => true;
        /// <summary>
        /// Delegates to APitClicked with the parent object of the owning form.
        /// </summary>
        public override bool Clicked => APitClicked(_form.parent);
        public override IReadOnlyList<IAcSubElement> GetAcSubElements() => _pages;
        /// <summary>
        /// Only PESEL selects the PESEL number. Any other MelsarelCheck value returns the NIP.
        /// </summary>
        public override string P_1 => APit.IIF(P_1_s == MelsarelCheck.Pesel, P_1_Pesel, P_1_NIP);
        /// <summary>
        /// Each descriptive property reads and writes through its numbered P_n property, so both
        /// names always show the same stored value. This pattern repeats for every pair below.
        /// </summary>
        public override string MelsarelNIP
        {
            get => P_1_NIP;
            set
            {
                P_1_NIP = value;
            }
        }
        public override string P_1_NIP
        {
            get => _p_1_NIP;
            set
            {
                _p_1_NIP = value;
            }
        }
        public override string MelsarelPESEL
        {
            get => P_1_Pesel;
            set
            {
                P_1_Pesel = value;
            }
        }
        public override string P_1_Pesel
        {
            get => _p_1_Pesel;
            set
            {
                _p_1_Pesel = value;
            }
        }
        public override MelsarelCheck MelsarelCheck
        {
            get => P_1_s;
            set
            {
                P_1_s = value;
            }
        }
        public override MelsarelCheck P_1_s
        {
            get => _p_1_s;
            set
            {
                _p_1_s = value;
            }
        }
        /// <summary>
        /// Unlike P_1, which falls back to the NIP, this returns null for any P_2_s other than
        /// Pesel or NIP. A null result turns off the same-number check in MalzonekGenerate.
        /// </summary>
        public override string P_2 => APit.IIF(P_2_s == MalzonekCheck.Pesel, P_2_Pesel, APit.IIF(P_2_s == MalzonekCheck.NIP, P_2_NIP, (string)null));
        public override string MalzonekNIP
        {
            get => P_2_NIP;
            set
            {
                P_2_NIP = value;
            }
        }
        public override string P_2_NIP
        {
            get => _p_2_NIP;
            set
            {
                _p_2_NIP = value;
            }
        }
        public override string MalzonekPESEL
        {
            get => P_2_Pesel;
            set
            {
                P_2_Pesel = value;
            }
        }
        public override string P_2_Pesel
        {
            get => _p_2_Pesel;
            set
            {
                _p_2_Pesel = value;
            }
        }
        public override MalzonekCheck MalzonekCheck
        {
            get => P_2_s;
            set
            {
                P_2_s = value;
            }
        }
        public override MalzonekCheck P_2_s
        {
            get => _p_2_s;
            set
            {
                _p_2_s = value;
            }
        }
        /// <summary>
        /// Refid and P_3 are read-only and come from _UPO.P_REFID each time they are read.
        /// </summary>
        public override string Refid => P_3;
        public override string P_3 => _UPO.P_REFID;
        public override NullableDecimal P_4
        {
            // The first read builds a currency-typed value from _UPO.P_Status and stores it under
            // key 0. Later reads return that stored value until ClearCache empties _internalCache.
            get => _internalCache.ContainsKey(0) ? _internalCache[0] : _internalCache[0] = new NullableDecimal(FieldType.Currency, _UPO.P_Status);
        }
        /// <summary>
        /// Rok and P_5 share _p_5, and NaglowekGenerate takes the declaration year from P_5.Year.
        /// </summary>
        public override NullableDateTime Rok
        {
            get => P_5;
            set
            {
                P_5 = value;
            }
        }
        public override NullableDateTime P_5
        {
            get => _p_5;
            set
            {
                _p_5 = value;
            }
        }
        /// <summary>
        /// The value goes to XsdConverterV12.Set_TKodUS when the header is built.
        /// </summary>
        public override string MelsarelUrzadSkarbowy
        {
            get => P_6;
            set
            {
                P_6 = value;
            }
        }
        public override string P_6
        {
            get => _p_6;
            set
            {
                _p_6 = value;
            }
        }
        /// <summary>
        /// P_7 is converted by XsdConverterV12.ToCelZlozenia when the header is built.
        /// </summary>
        public override CelZlozenia CelZlozenia
        {
            get => P_7;
            set
            {
                P_7 = value;
            }
        }
        public override CelZlozenia P_7
        {
            get => _p_7;
            set
            {
                _p_7 = value;
            }
        }
        public override RodzajKorekty RodzajKorekty
        {
            get => P_8;
            set
            {
                P_8 = value;
            }
        }
        public override RodzajKorekty P_8
        {
            get => _p_8;
            set
            {
                _p_8 = value;
            }
        }
        /// <summary>
        /// P_9 decides whether MalzonekGenerate builds a second person, and
        /// Set_TWyborSposobuFromTagSposobZlozenia maps it to TWyborSposobu.
        /// </summary>
        public override SposobZlozenia SposobZlozenia
        {
            get => P_9;
            set
            {
                P_9 = value;
            }
        }
        public override SposobZlozenia P_9
        {
            get => _p_9;
            set
            {
                _p_9 = value;
            }
        }
        public override bool P_9_5
        {
            get => _p_9_5;
            set
            {
                _p_9_5 = value;
            }
        }
        public override bool P_9_6
        {
            get => _p_9_6;
            set
            {
                _p_9_6 = value;
            }
        }
        public override string MelsarelNazwisko
        {
            get => P_10;
            set
            {
                P_10 = value;
            }
        }
        public override string P_10
        {
            get => _p_10;
            set
            {
                _p_10 = value;
            }
        }
        public override string MelsarelImie
        {
            get => P_11;
            set
            {
                P_11 = value;
            }
        }
        public override string P_11
        {
            get => _p_11;
            set
            {
                _p_11 = value;
            }
        }
        /// <summary>
        /// The date of birth goes to FillIdentyfikator1 together with the name and identifier.
        /// </summary>
        public override NullableDateTime MelsarelDataUrodzenia
        {
            get => P_12;
            set
            {
                P_12 = value;
            }
        }

        public override NullableDateTime P_12
        {
            get => _p_12;
            set
            {
                _p_12 = value;
            }
        }
        /// <summary>
        /// P_13 to P_21 are the address values that MelsarelGenerate passes to FillAdres.
        /// </summary>
        public override string MelsarelKraj
        {
            get => P_13;
            set
            {
                P_13 = value;
            }
        }
        public override string P_13
        {
            get => _p_13;
            set
            {
                _p_13 = value;
            }
        }
        public override string MelsarelWojewodztwo
        {
            get => P_14;
            set
            {
                P_14 = value;
            }
        }
        public override string P_14
        {
            get => _p_14;
            set
            {
                _p_14 = value;
            }
        }
        public override string MelsarelPowiat
        {
            get => P_15;
            set
            {
                P_15 = value;
            }
        }
        public override string P_15
        {
            get => _p_15;
            set
            {
                _p_15 = value;
            }
        }
        public override string MelsarelGmina
        {
            get => P_16;
            set
            {
                P_16 = value;
            }
        }
        public override string P_16
        {
            get => _p_16;
            set
            {
                _p_16 = value;
            }
        }
        public override string MelsarelUlica
        {
            get => P_17;
            set
            {
                P_17 = value;
            }
        }
        public override string P_17
        {
            get => _p_17;
            set
            {
                _p_17 = value;
            }
        }
        public override string MelsarelNrDomu
        {
            get => P_18;
            set
            {
                P_18 = value;
            }
        }
        public override string P_18
        {
            get => _p_18;
            set
            {
                _p_18 = value;
            }
        }
        public override string MelsarelNrLokalu
        {
            get => P_19;
            set
            {
                P_19 = value;
            }
        }
        public override string P_19
        {
            get => _p_19;
            set
            {
                _p_19 = value;
            }
        }
        public override string MelsarelMiejscowosc
        {
            get => P_20;
            set
            {
                P_20 = value;
            }
        }
        public override string P_20
        {
            get => _p_20;
            set
            {
                _p_20 = value;
            }
        }
        public override string MelsarelKodPocztowy
        {
            get => P_21;
            set
            {
                P_21 = value;
            }
        }
        public override string P_21
        {
            get => _p_21;
            set
            {
                _p_21 = value;
            }
        }
        /// <summary>
        /// This value is not among the address arguments that MelsarelGenerate passes to FillAdres.
        /// </summary>
        public override string MelsarelPoczta
        {
            get => P_21_poczta;
            set
            {
                P_21_poczta = value;
            }
        }
        public override string P_21_poczta
        {
            get => _p_21_poczta;
            set
            {
                _p_21_poczta = value;
            }
        }
        /// <summary>
        /// P_22 to P_30 are read by MalzonekGenerate only when the filing mode is Wspolnie or
        /// ZeZmarlym.
        /// </summary>
        public override string MalzonekNazwisko
        {
            get => P_22;
            set
            {
                P_22 = value;
            }
        }
        public override string P_22
        {
            get => _p_22;
            set
            {
                _p_22 = value;
            }
        }
        public override string MalzonekImie
        {
            get => P_23;
            set
            {
                P_23 = value;
            }
        }
        public override string P_23
        {
            get => _p_23;
            set
            {
                _p_23 = value;
            }
        }
        /// <summary>
        /// Passed with the name and P_2 to FillIdentyfikator2 when a second person is built.
        /// </summary>
        public override NullableDateTime MalzonekDataUrodzenia
        {
            get => P_24;
            set
            {
                P_24 = value;
            }
        }

        public override NullableDateTime P_24
        {
            get => _p_24;
            set
            {
                _p_24 = value;
            }
        }
        /// <summary>
        /// P_25 to P_33 are the address values that MalzonekGenerate checks for emptiness before
        /// calling FillAdres.
        /// </summary>
        public override string MalzonekKraj
        {
            get => P_25;
            set
            {
                P_25 = value;
            }
        }
        public override string P_25
        {
            get => _p_25;
            set
            {
                _p_25 = value;
            }
        }
        public override string MalzonekWojewodztwo
        {
            get => P_26;
            set
            {
                P_26 = value;
            }
        }
        public override string P_26
        {
            get => _p_26;
            set
            {
                _p_26 = value;
            }
        }
        public override string MalzonekPowiat
        {
            get => P_27;
            set
            {
                P_27 = value;
            }
        }
        public override string P_27
        {
            get => _p_27;
            set
            {
                _p_27 = value;
            }
        }
        public override string MalzonekGmina
        {
            get => P_28;
            set
            {
                P_28 = value;
            }
        }
        public override string P_28
        {
            get => _p_28;
            set
            {
                _p_28 = value;
            }
        }
        public override string MalzonekUlica
        {
            get => P_29;
            set
            {
                P_29 = value;
            }
        }
        public override string P_29
        {
            get => _p_29;
            set
            {
                _p_29 = value;
            }
        }
        public override string MalzonekNrDomu
        {
            get => P_30;
            set
            {
                P_30 = value;
            }
        }
    }
}
