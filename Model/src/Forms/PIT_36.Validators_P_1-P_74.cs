/*
 * Validates the PIT_36 form's fields, one method per field, each yielding human-readable messages
 * and an empty sequence when the field passes. Because these are iterator methods, no check runs
 * until the caller enumerates the result, and a yield break after a format error stops the rules
 * that follow from running on an unparsed value. The checks read shared form state: field metadata
 * such as _field_p_1, holders such as _p_5 that keep raw text beside a parse result, raw "_user"
 * text beside parsed amounts, and the _PIT_O attachment collection. Relief checkboxes are
 * cross-checked in both directions against sums of amount fields, so one entry can trigger
 * messages from several validators.
 */
using Common.Forms;
using Common.Helpers;
using System.Collections.Generic;

namespace Model.Forms
{
    public partial class PIT_36 : PIT_36_dummy
    {
        /// <summary>
        /// Checks the length limit first. A null MaxLength means no limit, and an over-length value
        /// ends with that single message, so the identifier-choice checks never see it.
        /// </summary>
        public IEnumerable<string> P_1_Validate()
        {
            if (!P_1.IsEmpty())
                if (_field_p_1.MaxLength != null)
                    if (P_1.Length > _field_p_1.MaxLength)
                    {
                        yield return $"Pole nie może zawierać więcej niż {_field_p_1.MaxLength} znaków";
                        yield break;
                    }

            // The IIF(condition, x, true) pattern makes each rule an implication: when the
            // condition is false the IIF gives true and the negation suppresses the message, so
            // this fires only when P_1_s equals MelsarelCheck.NIP and P_1 is EMPTY.
            if (!IIF(P_1_s == MelsarelCheck.NIP, !EMPTY(P_1), true))
                yield return "Nie podano numeru PESEL. Należy podać numer PESEL lub wybrać rozliczenie za pomocą numeru NIP";
            // Same rule for MelsarelCheck.Pesel. For any other P_1_s value neither rule fires, so
            // an empty P_1 passes here.
            if (!IIF(P_1_s == MelsarelCheck.Pesel, !EMPTY(P_1), true))
                yield return "Nie podano numeru NIP. Należy podać numer NIP lub wybrać rozliczenie za pomocą numeru PESEL";
        }

        /// <summary>
        /// An empty PESEL passes. Only a non-empty value that PeselHelper.IsValid rejects is
        /// reported, and the format rules themselves live in PeselHelper.
        /// </summary>
        public IEnumerable<string> P_1_Pesel_Validate()
        {
            if (P_1_Pesel.IsEmpty() == false && PeselHelper.IsValid(P_1_Pesel) == false)
            {
                yield return "Podany numer PESEL jest nieprawidłowy";
                yield break;
            }
        }

        /// <summary>
        /// Spouse identifier: the same length guard as P_1, then rules gated by the P_6 settlement
        /// flags. Unlike P_1, several of these rules can yield messages in one enumeration.
        /// </summary>
        public IEnumerable<string> P_2_Validate()
        {
            if (!P_2.IsEmpty())
                if (_field_p_2.MaxLength != null)
                    if (P_2.Length > _field_p_2.MaxLength)
                    {
                        yield return $"Pole nie może zawierać więcej niż {_field_p_2.MaxLength} znaków";
                        yield break;
                    }

            // These mirror the P_1 rules but also require P_6_WspolnieLubZeZmarlym, so with that
            // flag false, the P_2_s choice alone never triggers them.
            if (!IIF(P_2_s == MalzonekCheck.NIP && P_6_WspolnieLubZeZmarlym, !EMPTY(P_2), true))
                yield return "Nie podano numeru PESEL. Należy podać numer PESEL lub wybrać rozliczenie za pomocą numeru NIP";
            if (!IIF(P_2_s == MalzonekCheck.Pesel && P_6_WspolnieLubZeZmarlym, !EMPTY(P_2), true))
                yield return "Nie podano numeru NIP. Należy podać numer NIP lub wybrać rozliczenie za pomocą numeru PESEL";
            // This overlaps the two rules above. With the flag set, P_2 empty and P_2_s set to NIP
            // or Pesel, the user gets this message plus one of those.
            if (!IIF(P_6_WspolnieLubZeZmarlym, !EMPTY(P_2), true))
                yield return "W przypadku rozliczenia wspólnego należy wpisać identyfikator podatkowy małżonka (NIP lub PESEL)";
            // The reverse case, a spouse value without joint settlement. It reads the separate
            // P_6_IndywidualnieLubSamotneMatki property, so when both P_6 flags are false, neither
            // this rule nor the one above fires.
            if (!EMPTY(P_2) && P_6_IndywidualnieLubSamotneMatki)
                yield return "Dane małżonka można wprowadzić tylko po wybraniu rozliczenia wspólnego. By wybrać rozliczenie wspólne z małżonkiem należy zaznaczyć opcję 2 lub 3 z pola 6";
            // !IIF(c, false, true) reduces to c. Example: P_2_s = MalzonekCheck.Pesel with
            // P_6_WspolnieLubZeZmarlym false makes IIF return false, the negation gives true, and
            // the message is yielded.
            if (!IIF((P_2_s == MalzonekCheck.NIP || P_2_s == MalzonekCheck.Pesel) && P_6_WspolnieLubZeZmarlym == false, false, true))
                yield return "W przypadku rozliczenia indywidualnego nie można wybierać sposobu identyfikacji małżonka (NIP lub PESEL)";
            if (!EMPTY(P_2))
            {
                // Compares the taxpayer's and spouse's NIP and PESEL pairwise. Only a non-empty
                // spouse value is compared, so two empty values never count as a match.
                if ((EMPTY(P_2_NIP) == false && P_1_NIP == P_2_NIP) ||
                    (EMPTY(P_2_Pesel) == false && P_1_Pesel == P_2_Pesel))
                {
                    // The nested IIF names the PESEL when it matches and falls back to the NIP
                    // otherwise. If both identifiers match, only the PESEL appears in the text.
                    yield return $"Melsarel i współmałżonek mają wpisany ten sam numer {IIF(!EMPTY(P_1_Pesel) && P_1_Pesel == P_2_Pesel, $"PESEL {P_1_Pesel}", IIF(!EMPTY(P_1_NIP) && P_1_NIP == P_2_NIP, $"NIP {P_1_NIP}"))}. Numery te nie mogą być takie same";
                }
            }
        }

        /// <summary>
        /// Same rule as P_1_Pesel_Validate, applied to the spouse's PESEL: empty passes, and an
        /// invalid non-empty value gives one message.
        /// </summary>
        public IEnumerable<string> P_2_Pesel_Validate()
        {
            if (P_2_Pesel.IsEmpty() == false && PeselHelper.IsValid(P_2_Pesel) == false)
            {
                yield return "Podany numer PESEL jest nieprawidłowy";
                yield break;
            }
        }

        /// <summary>
        /// _p_5 keeps the typed text and whether it parsed as a date. Only text that is non-empty
        /// but unparsed is reported, so a blank date passes and this is not a required-field check.
        /// </summary>
        public IEnumerable<string> P_5_Validate()
        {
            if (_p_5.text.IsEmpty() == false && _p_5.hasValue == false)
            {
                yield return $"Wpisana data nie jest poprawna. Wpisz ponownie prawidłową datę.";
                yield break;
            }
        }

        /// <summary>
        /// Same date-parse rule as P_5, applied to _p_14.
        /// </summary>
        public IEnumerable<string> P_14_Validate()
        {
            if (_p_14.text.IsEmpty() == false && _p_14.hasValue == false)
            {
                yield return $"Wpisana data nie jest poprawna. Wpisz ponownie prawidłową datę.";
                yield break;
            }
        }

        /// <summary>
        /// Same date-parse rule as P_5, applied to _p_26.
        /// </summary>
        public IEnumerable<string> P_26_Validate()
        {
            if (_p_26.text.IsEmpty() == false && _p_26.hasValue == false)
            {
                yield return $"Wpisana data nie jest poprawna. Wpisz ponownie prawidłową datę.";
                yield break;
            }
        }

        /// <summary>
        /// Each of these four methods guards one mutually exclusive checkbox pair whose numbers
        /// differ by two, and the check sits on the lower-numbered field of the pair.
        /// </summary>
        public IEnumerable<string> P_46_Validate()
        {
            if (P_46 && P_48)
            {
                yield return "Nie można jednocześnie zaznaczać pola 46 oraz 48";
            }
        }

        public IEnumerable<string> P_47_Validate()
        {
            if (P_47 && P_49)
            {
                yield return "Nie można jednocześnie zaznaczać pola 47 oraz 49";
            }
        }

        public IEnumerable<string> P_52_Validate()
        {
            if (P_52 && P_54)
            {
                yield return "Nie można jednocześnie zaznaczać pola 52 oraz 54";
            }
        }

        public IEnumerable<string> P_53_Validate()
        {
            if (P_53 && P_55)
            {
                yield return "Nie można jednocześnie zaznaczać pola 53 oraz 55";
            }
        }

        /// <summary>
        /// Two-way consistency between the P_59 checkbox and income. The first rule warns when
        /// exempt amounts exist but the box is unchecked. The second warns when the box is checked
        /// without base income. They need opposite P_59 values, so at most one fires.
        /// </summary>
        public IEnumerable<string> P_59_Validate()
        {
            // Example: P_67_zPIT11 = 3000 with the rest 0 gives a sum of 3000, so "== 0" is false,
            // and with P_59 unchecked the warning is yielded. The test is "not zero" rather than
            // "positive", so mixed signs could cancel, which is why the amount validators below
            // reject negatives.
            if (!P_59 && !(P_67_zPIT11 +
                          P_69_zPIT11 +
                          P_71_zPIT11 +
                          P_73_zPIT11 +
                          P_73_zPIT40A11A_26 +
                          P_77_zPIT11_26 +
                          P_82_zPIT11_26 +
                          P_103_zPIT11_26 +
                          P_131_zPIT11_prakt_26 +
                          P_133_zPIT11_mac_26 +
                          P_133_zPIT40A11A_mac_26 == 0))
                yield return "W polach w których wykazuje się przychód zwolniony z tytułu ulgi dla młodych, zostały wykazane przychody. Pole to powinno być zaznaczone. Jeżeli nie chcesz skorzystać z ulgi, zignoruj to ostrzeżenie";

            // This rule tests the base totals P_67 to P_73, not the zPIT11 parts. With P_59
            // checked and all four at 0 the sum is not > 0, so the warning is yielded.
            if (P_59 && !(P_67 +
                          P_69 +
                          P_71 +
                          P_73 > 0))
                yield return "Aby naliczyć ulgę dla młodych, należy wykazać przychód z pracy, umowy zlecenia, praktyk studenckich lub zasiłków macierzyńskich. Pole to nie powinno być zaznaczane bez wykazywania tych przychodów. Jeżeli chcesz skorzystać z tej ulgi i uzupełnisz przychód, zignoruj to ostrzeżenie";
        }

        /// <summary>
        /// Mirrors P_59_Validate using the parallel even-numbered fields (P_68, P_70, P_72, P_74
        /// and their zPIT11 parts).
        /// </summary>
        public IEnumerable<string> P_60_Validate()
        {
            if (!P_60 && !(P_68_zPIT11 +
                          P_70_zPIT11 +
                          P_72_zPIT11 +
                          P_74_zPIT11 +
                          P_74_zPIT40A11A_26 +
                          P_139_zPIT11_26 +
                          P_144_zPIT11_26 +
                          P_165_zPIT11_26 +
                          P_193_zPIT11_prakt_26 +
                          P_195_zPIT11_mac_26 +
                          P_195_zPIT40A11A_mac_26 == 0))
                yield return "W polach w których wykazuje się przychód zwolniony z tytułu ulgi dla młodych, zostały wykazane przychody. Pole to powinno być zaznaczone. Jeżeli nie chcesz skorzystać z ulgi, zignoruj to ostrzeżenie";

            if (P_60 && !(P_68 +
                          P_70 +
                          P_72 +
                          P_74 > 0))
                yield return "Aby naliczyć ulgę dla młodych, należy wykazać przychód z pracy, umowy zlecenia, praktyk studenckich lub zasiłków macierzyńskich. Pole to nie powinno być zaznaczane bez wykazywania tych przychodów. Jeżeli chcesz skorzystać z tej ulgi i uzupełnisz przychód, zignoruj to ostrzeżenie";
        }

        /// <summary>
        /// Checking any one of P_61, P_63 or P_65 suppresses the first rule. P_63_Validate and
        /// P_65_Validate repeat this group test with different sums, so the same message can come
        /// from several validators.
        /// </summary>
        public IEnumerable<string> P_61_Validate()
        {
            if (!P_61 && !P_63 && !P_65 && !(P_73_zPIT40A11A_P + P_67_zPIT11_2 + P_69_zPIT11_2 + P_73_zPIT11_2 == 0))
                yield return "W polach w których wykazuje się przychód zwolniony z tytułu ulgi na powrót, ulgi dla rodzin 4+ lub ulgi dla pracujących seniorów, zostały wykazane przychody. Powinna zostać zaznaczona jedna z tych ulg. Jeżeli nie chcesz skorzystać z żadnej ulgi, zignoruj to ostrzeżenie";

            // Unlike P_59, this base-income sum also includes P_75.
            if (P_61 && !(P_67 +
                          P_69 +
                          P_71 +
                          P_73 +
                          P_75 > 0))
                yield return "Aby naliczyć ulgę na powrót, należy wykazać przychód z pracy, umowy zlecenia, zasiłków macierzyńskich lub pozarolniczej działalności gospodarczej. Pole to nie powinno być zaznaczane bez wykazywania tych przychodów. Jeżeli chcesz skorzystać z tej ulgi i uzupełnisz przychód, zignoruj to ostrzeżenie";
        }

        /// <summary>
        /// Mirrors P_61_Validate with the even-numbered group P_62, P_64 and P_66 and their amount
        /// fields.
        /// </summary>
        public IEnumerable<string> P_62_Validate()
        {
            if (!P_62 && !P_64 && !P_66 && !(P_74_zPIT40A11A_P + P_68_zPIT11_2 + P_70_zPIT11_2 + P_74_zPIT11_2 == 0))
                yield return "W polach w których wykazuje się przychód zwolniony z tytułu ulgi na powrót, ulgi dla rodzin 4+ lub ulgi dla pracujących seniorów, zostały wykazane przychody. Powinna zostać zaznaczona jedna z tych ulg. Jeżeli nie chcesz skorzystać z żadnej ulgi, zignoruj to ostrzeżenie";

            if (P_62 && !(P_68 +
                          P_70 +
                          P_72 +
                          P_74 +
                          P_76 > 0))
                yield return "Aby naliczyć ulgę na powrót, należy wykazać przychód z pracy, umowy zlecenia, zasiłków macierzyńskich lub pozarolniczej działalności gospodarczej. Pole to nie powinno być zaznaczane bez wykazywania tych przychodów. Jeżeli chcesz skorzystać z tej ulgi i uzupełnisz przychód, zignoruj to ostrzeżenie";
        }

        /// <summary>
        /// SUMA totals P_48_Dzieci4P over every _PIT_O attachment, and the threshold is 4. Example:
        /// a checked box with a total of 3 yields the first message, and an unchecked box with a
        /// total of 4 yields the second. A checked box with 4, or an unchecked box with 3, passes.
        /// </summary>
        public IEnumerable<string> P_63_Validate()
        {
            if (P_63 && !(SUMA(_PIT_O, _PIT_O => _PIT_O.P_48_Dzieci4P) >= 4))
                yield return $"W załączniku PIT/O nie wykazano ulgi dla rodzin 4+ przy przynajmniej czwórce dzieci. Jeżeli melsarel posiada uprawnienia do skorzystania z tej ulgi, należy uzupełnić dzieci w załączniku PIT/O lub nie zaznaczać tego pola";

            // !(total < 4) is total >= 4, so this is the exact complement of the rule above, gated
            // on the opposite flag.
            if (!P_63 && !(SUMA(_PIT_O, _PIT_O => _PIT_O.P_48_Dzieci4P) < 4))
                yield return $"W załączniku PIT/O wykazano ulgę dla rodzin 4+ przy przynajmniej czwórce dzieci. Jeżeli melsarel posiada uprawnienia do skorzystania z tej ulgi, należy zaznaczyć to pole. W innym przypadku zignoruj to ostrzeżenie";

            // Same group test as P_61_Validate, but with P_73_zPIT40A11A_4 in place of
            // P_73_zPIT40A11A_P in the sum.
            if (!P_61 && !P_63 && !P_65 && !(P_73_zPIT40A11A_4 + P_67_zPIT11_2 + P_69_zPIT11_2 + P_73_zPIT11_2 == 0))
                yield return "W polach w których wykazuje się przychód zwolniony z tytułu ulgi na powrót, ulgi dla rodzin 4+ lub ulgi dla pracujących seniorów, zostały wykazane przychody. Powinna zostać zaznaczona jedna z tych ulg. Jeżeli nie chcesz skorzystać z żadnej ulgi, zignoruj to ostrzeżenie";

            // Base-income check for this relief, over the same five fields as P_61.
            if (P_63 && !(P_67 +
                          P_69 +
                          P_71 +
                          P_73 +
                          P_75 > 0))
                yield return "Aby naliczyć ulgę dla rodzin 4+, należy wykazać przychód z pracy, umowy zlecenia, zasiłków macierzyńskich lub pozarolniczej działalności gospodarczej. Pole to nie powinno być zaznaczane bez wykazywania tych przychodów. Jeżeli chcesz skorzystać z tej ulgi i uzupełnisz przychód, zignoruj to ostrzeżenie";
        }

        /// <summary>
        /// Same pair of PIT/O rules as P_63, but totalling P_48_Dzieci4M.
        /// </summary>
        public IEnumerable<string> P_64_Validate()
        {
            if (P_64 && !(SUMA(_PIT_O, _PIT_O => _PIT_O.P_48_Dzieci4M) >= 4))
                yield return $"W załączniku PIT/O nie wykazano ulgi dla rodzin 4+ przy przynajmniej czwórce dzieci. Jeżeli małżonek posiada uprawnienia do skorzystania z tej ulgi, należy uzupełnić dzieci w załączniku PIT/O lub nie zaznaczać tego pola";

            if (!P_64 && !(SUMA(_PIT_O, _PIT_O => _PIT_O.P_48_Dzieci4M) < 4))
                yield return $"W załączniku PIT/O wykazano ulgę dla rodzin 4+ przy przynajmniej czwórce dzieci. Jeżeli małżonek posiada uprawnienia do skorzystania z tej ulgi, należy zaznaczyć to pole. W innym przypadku zignoruj to ostrzeżenie";

            // Same group test as P_62_Validate, with P_74_zPIT40A11A_4 in place of
            // P_74_zPIT40A11A_P.
            if (!P_62 && !P_64 && !P_66 && !(P_74_zPIT40A11A_4 + P_68_zPIT11_2 + P_70_zPIT11_2 + P_74_zPIT11_2 == 0))
                yield return "W polach w których wykazuje się przychód zwolniony z tytułu ulgi na powrót, ulgi dla rodzin 4+ lub ulgi dla pracujących seniorów, zostały wykazane przychody. Powinna zostać zaznaczona jedna z tych ulg. Jeżeli nie chcesz skorzystać z żadnej ulgi, zignoruj to ostrzeżenie";

            if (P_64 && !(P_68 +
                          P_70 +
                          P_72 +
                          P_74 +
                          P_76 > 0))
                yield return "Aby naliczyć ulgę dla rodzin 4+, należy wykazać przychód z pracy, umowy zlecenia, zasiłków macierzyńskich lub pozarolniczej działalności gospodarczej. Pole to nie powinno być zaznaczane bez wykazywania tych przychodów. Jeżeli chcesz skorzystać z tej ulgi i uzupełnisz przychód, zignoruj to ostrzeżenie";
        }

        /// <summary>
        /// The group test here uses a wider sum, adding the _Ez and _E amount fields to the three
        /// _2 fields shared with P_61 and P_63.
        /// </summary>
        public IEnumerable<string> P_65_Validate()
        {
            if (!P_61 && !P_63 && !P_65 && !(P_77_zPIT11_Ez +
                                            P_82_zPIT11_Ez +
                                            P_103_zPIT11_Ez +
                                            P_133_zPIT11_mac_Ez +
                                            P_133_zPIT40A11A_mac_E +
                                            P_73_zPIT40A11A_E +
                                            P_67_zPIT11_2 +
                                            P_69_zPIT11_2 +
                                            P_73_zPIT11_2 == 0))
                yield return "W polach w których wykazuje się przychód zwolniony z tytułu ulgi na powrót, ulgi dla rodzin 4+ lub ulgi dla pracujących seniorów, zostały wykazane przychody. Powinna zostać zaznaczona jedna z tych ulg. Jeżeli nie chcesz skorzystać z żadnej ulgi, zignoruj to ostrzeżenie";

            // Base-income check over the same five fields as P_61 and P_63.
            if (P_65 && !(P_67 +
                          P_69 +
                          P_71 +
                          P_73 +
                          P_75 > 0))
                yield return "Aby naliczyć ulgę dla dla pracujących seniorów, należy wykazać przychód z pracy, umowy zlecenia, zasiłków macierzyńskich lub pozarolniczej działalności gospodarczej. Pole to nie powinno być zaznaczane bez wykazywania tych przychodów. Jeżeli chcesz skorzystać z tej ulgi i uzupełnisz przychód, zignoruj to ostrzeżenie";
        }

        /// <summary>
        /// Mirrors P_65_Validate with the even-numbered group and the spouse-side _Ez and _E
        /// fields.
        /// </summary>
        public IEnumerable<string> P_66_Validate()
        {
            if (!P_62 && !P_64 && !P_66 && !(P_139_zPIT11_Ez +
                                            P_144_zPIT11_Ez +
                                            P_165_zPIT11_Ez +
                                            P_195_zPIT11_mac_Ez +
                                            P_195_zPIT40A11A_mac_E +
                                            P_74_zPIT40A11A_E +
                                            P_68_zPIT11_2 +
                                            P_70_zPIT11_2 +
                                            P_74_zPIT11_2 == 0))
                yield return "W polach w których wykazuje się przychód zwolniony z tytułu ulgi na powrót, ulgi dla rodzin 4+ lub ulgi dla pracujących seniorów, zostały wykazane przychody. Powinna zostać zaznaczona jedna z tych ulg. Jeżeli nie chcesz skorzystać z żadnej ulgi, zignoruj to ostrzeżenie";

            if (P_66 && !(P_68 +
                          P_70 +
                          P_72 +
                          P_74 +
                          P_76 > 0))
                yield return "Aby naliczyć ulgę dla dla pracujących seniorów, należy wykazać przychód z pracy, umowy zlecenia, zasiłków macierzyńskich lub pozarolniczej działalności gospodarczej. Pole to nie powinno być zaznaczane bez wykazywania tych przychodów. Jeżeli chcesz skorzystać z tej ulgi i uzupełnisz przychód, zignoruj to ostrzeżenie";
        }

        /// <summary>
        /// Delegates entirely to the _p_67_50_udzial_s3 object's own Validate and returns its
        /// array, with no extra rule here.
        /// </summary>
        public string[] P_67_50_udzial_s3_Validate() => _p_67_50_udzial_s3.Validate();

        /// <summary>
        /// Amount pattern: raw text in _p_67_zPIT11_user that is non-empty but unparsed stops with
        /// a format message. Otherwise the value must be &gt;= 0, so zero passes and a negative
        /// value yields the message. This value feeds the P_59_Validate sum.
        /// </summary>
        public IEnumerable<string> P_67_zPIT11_Validate()
        {
            if (_p_67_zPIT11_user.IsEmpty() == false && _p_67_zPIT11.hasValue == false)
            {
                yield return $"Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
                yield break;
            }
            if (!(P_67_zPIT11 >= 0))
                yield return "Kwota powinna być większa od 0";
        }

        /// <summary>
        /// Same amount pattern. P_67_zPIT11_2 is summed in the group tests of P_61_Validate,
        /// P_63_Validate and P_65_Validate.
        /// </summary>
        public IEnumerable<string> P_67_zPIT11_2_Validate()
        {
            if (_p_67_zPIT11_2_user.IsEmpty() == false && _p_67_zPIT11_2.hasValue == false)
            {
                yield return $"Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
                yield break;
            }
            if (!(P_67_zPIT11_2 >= 0))
                yield return "Kwota powinna być większa od 0";
        }

        /// <summary>
        /// Delegates to the _p_68_51_udzial_s3 object's Validate, like its P_67 counterpart.
        /// </summary>
        public string[] P_68_51_udzial_s3_Validate() => _p_68_51_udzial_s3.Validate();

        /// <summary>
        /// Same amount pattern. The value feeds the P_60_Validate sum.
        /// </summary>
        public IEnumerable<string> P_68_zPIT11_Validate()
        {
            if (_p_68_zPIT11_user.IsEmpty() == false && _p_68_zPIT11.hasValue == false)
            {
                yield return $"Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
                yield break;
            }
            if (!(P_68_zPIT11 >= 0))
                yield return "Kwota powinna być większa od 0";
        }

        /// <summary>
        /// Same amount pattern. The value feeds the group tests in P_62_Validate, P_64_Validate and
        /// P_66_Validate.
        /// </summary>
        public IEnumerable<string> P_68_zPIT11_2_Validate()
        {
            if (_p_68_zPIT11_2_user.IsEmpty() == false && _p_68_zPIT11_2.hasValue == false)
            {
                yield return $"Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
                yield break;
            }
            if (!(P_68_zPIT11_2 >= 0))
                yield return "Kwota powinna być większa od 0";
        }

        /// <summary>
        /// Same amount pattern. The value feeds the P_59_Validate sum.
        /// </summary>
        public IEnumerable<string> P_69_zPIT11_Validate()
        {
            if (_p_69_zPIT11_user.IsEmpty() == false && _p_69_zPIT11.hasValue == false)
            {
                yield return $"Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
                yield break;
            }
            if (!(P_69_zPIT11 >= 0))
                yield return "Kwota powinna być większa od 0";
        }

        /// <summary>
        /// Same amount pattern. The value is summed in the P_61, P_63 and P_65 group tests.
        /// </summary>
        public IEnumerable<string> P_69_zPIT11_2_Validate()
        {
            if (_p_69_zPIT11_2_user.IsEmpty() == false && _p_69_zPIT11_2.hasValue == false)
            {
                yield return $"Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
                yield break;
            }
            if (!(P_69_zPIT11_2 >= 0))
                yield return "Kwota powinna być większa od 0";
        }

        /// <summary>
        /// Same amount pattern. The value feeds the P_60_Validate sum.
        /// </summary>
        public IEnumerable<string> P_70_zPIT11_Validate()
        {
            if (_p_70_zPIT11_user.IsEmpty() == false && _p_70_zPIT11.hasValue == false)
            {
                yield return $"Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
                yield break;
            }
            if (!(P_70_zPIT11 >= 0))
                yield return "Kwota powinna być większa od 0";
        }

        /// <summary>
        /// Same amount pattern. The value is summed in the P_62, P_64 and P_66 group tests.
        /// </summary>
        public IEnumerable<string> P_70_zPIT11_2_Validate()
        {
            if (_p_70_zPIT11_2_user.IsEmpty() == false && _p_70_zPIT11_2.hasValue == false)
            {
                yield return $"Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
                yield break;
            }
            if (!(P_70_zPIT11_2 >= 0))
                yield return "Kwota powinna być większa od 0";
        }

        /// <summary>
        /// Same amount pattern. The value feeds the P_59_Validate sum.
        /// </summary>
        public IEnumerable<string> P_71_zPIT11_Validate()
        {
            if (_p_71_zPIT11_user.IsEmpty() == false && _p_71_zPIT11.hasValue == false)
            {
                yield return $"Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
                yield break;
            }
            if (!(P_71_zPIT11 >= 0))
                yield return "Kwota powinna być większa od 0";
        }

        /// <summary>
        /// Same amount pattern. The value feeds the P_60_Validate sum.
        /// </summary>
        public IEnumerable<string> P_72_zPIT11_Validate()
        {
            if (_p_72_zPIT11_user.IsEmpty() == false && _p_72_zPIT11.hasValue == false)
            {
                yield return $"Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
                yield break;
            }
            if (!(P_72_zPIT11 >= 0))
                yield return "Kwota powinna być większa od 0";
        }

        /// <summary>
        /// Same amount pattern. The value feeds the P_59_Validate sum.
        /// </summary>
        public IEnumerable<string> P_73_zPIT11_Validate()
        {
            if (_p_73_zPIT11_user.IsEmpty() == false && _p_73_zPIT11.hasValue == false)
            {
                yield return $"Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
                yield break;
            }
            if (!(P_73_zPIT11 >= 0))
                yield return "Kwota powinna być większa od 0";
        }

        /// <summary>
        /// Same amount pattern. The value is summed in the P_61, P_63 and P_65 group tests.
        /// </summary>
        public IEnumerable<string> P_73_zPIT11_2_Validate()
        {
            if (_p_73_zPIT11_2_user.IsEmpty() == false && _p_73_zPIT11_2.hasValue == false)
            {
                yield return $"Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
                yield break;
            }
            if (!(P_73_zPIT11_2 >= 0))
                yield return "Kwota powinna być większa od 0";
        }

        /// <summary>
        /// Same amount pattern. The value appears only in the P_63_Validate group test.
        /// </summary>
        public IEnumerable<string> P_73_zPIT40A11A_4_Validate()
        {
            if (_p_73_zPIT40A11A_4_user.IsEmpty() == false && _p_73_zPIT40A11A_4.hasValue == false)
            {
                yield return $"Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
                yield break;
            }
            if (!(P_73_zPIT40A11A_4 >= 0))
                yield return "Kwota powinna być większa od 0";
        }

        /// <summary>
        /// Same amount pattern. The value feeds the P_59_Validate sum.
        /// </summary>
        public IEnumerable<string> P_73_zPIT40A11A_26_Validate()
        {
            if (_p_73_zPIT40A11A_26_user.IsEmpty() == false && _p_73_zPIT40A11A_26.hasValue == false)
            {
                yield return $"Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
                yield break;
            }
            if (!(P_73_zPIT40A11A_26 >= 0))
                yield return "Kwota powinna być większa od 0";
        }

        /// <summary>
        /// Same amount pattern. The value feeds the wider P_65_Validate sum.
        /// </summary>
        public IEnumerable<string> P_73_zPIT40A11A_E_Validate()
        {
            if (_p_73_zPIT40A11A_E_user.IsEmpty() == false && _p_73_zPIT40A11A_E.hasValue == false)
            {
                yield return $"Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
                yield break;
            }
            if (!(P_73_zPIT40A11A_E >= 0))
                yield return "Kwota powinna być większa od 0";
        }

        /// <summary>
        /// Same amount pattern. The value appears only in the P_61_Validate group test.
        /// </summary>
        public IEnumerable<string> P_73_zPIT40A11A_P_Validate()
        {
            if (_p_73_zPIT40A11A_P_user.IsEmpty() == false && _p_73_zPIT40A11A_P.hasValue == false)
            {
                yield return $"Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
                yield break;
            }
            if (!(P_73_zPIT40A11A_P >= 0))
                yield return "Kwota powinna być większa od 0";
        }

        /// <summary>
        /// Same amount pattern. The value feeds the P_60_Validate sum.
        /// </summary>
        public IEnumerable<string> P_74_zPIT11_Validate()
        {
            if (_p_74_zPIT11_user.IsEmpty() == false && _p_74_zPIT11.hasValue == false)
            {
                yield return $"Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
                yield break;
            }
            if (!(P_74_zPIT11 >= 0))
                yield return "Kwota powinna być większa od 0";
        }

        /// <summary>
        /// Same amount pattern. The value is summed in the P_62, P_64 and P_66 group tests.
        /// </summary>
        public IEnumerable<string> P_74_zPIT11_2_Validate()
        {
            if (_p_74_zPIT11_2_user.IsEmpty() == false && _p_74_zPIT11_2.hasValue == false)
            {
                yield return $"Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
                yield break;
            }
            if (!(P_74_zPIT11_2 >= 0))
                yield return "Kwota powinna być większa od 0";
        }

        /// <summary>
        /// Same amount pattern. The value appears only in the P_64_Validate group test.
        /// </summary>
        public IEnumerable<string> P_74_zPIT40A11A_4_Validate()
        {
            if (_p_74_zPIT40A11A_4_user.IsEmpty() == false && _p_74_zPIT40A11A_4.hasValue == false)
            {
                yield return $"Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
                yield break;
            }
            if (!(P_74_zPIT40A11A_4 >= 0))
                yield return "Kwota powinna być większa od 0";
        }

        /// <summary>
        /// Same amount pattern. The value feeds the P_60_Validate sum.
        /// </summary>
        public IEnumerable<string> P_74_zPIT40A11A_26_Validate()
        {
            if (_p_74_zPIT40A11A_26_user.IsEmpty() == false && _p_74_zPIT40A11A_26.hasValue == false)
            {
                yield return $"Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
                yield break;
            }
            if (!(P_74_zPIT40A11A_26 >= 0))
                yield return "Kwota powinna być większa od 0";
        }

        /// <summary>
        /// Same amount pattern. The value feeds the wider P_66_Validate sum.
        /// </summary>
        public IEnumerable<string> P_74_zPIT40A11A_E_Validate()
        {
            if (_p_74_zPIT40A11A_E_user.IsEmpty() == false && _p_74_zPIT40A11A_E.hasValue == false)
            {
                yield return $"Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
                yield break;
            }
            if (!(P_74_zPIT40A11A_E >= 0))
                yield return "Kwota powinna być większa od 0";
        }

        /// <summary>
        /// Same amount pattern. The value appears only in the P_62_Validate group test.
        /// </summary>
        public IEnumerable<string> P_74_zPIT40A11A_P_Validate()
        {
            if (_p_74_zPIT40A11A_P_user.IsEmpty() == false && _p_74_zPIT40A11A_P.hasValue == false)
            {
                yield return $"Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
                yield break;
            }
            if (!(P_74_zPIT40A11A_P >= 0))
                yield return "Kwota powinna być większa od 0";
        }
    }
}
