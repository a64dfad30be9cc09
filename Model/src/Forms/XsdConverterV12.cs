/*
 * Converts form values into FormsXsd.SharedV12 schema objects: it fills person identifiers and
 * addresses, and maps enums, checkboxes, numeric choices, currency, tax office and country codes.
 * Bad or missing input is reported by throwing ArgumentException with a Polish message naming the
 * field, so callers only ever see the first failure. Every Set_ method except Set_TKodUS writes
 * its result through a setValue callback instead of returning it, and an Optional occurance lets
 * several of them skip an absent value. Country text flows from FillAdres through Set_TKodKraju
 * and Set_TKodKrajuWydania to TrySetKodKraju, which looks it up in the supplied Kraj list and
 * otherwise parses it as an enum member name.
 */
using Common.Forms;
using Common.Geography;
using System.Collections.Generic;
using System.Linq;

namespace Model.Forms
{
    /// <summary>
    /// The Fill methods change the object they are called on and return that same instance, so a
    /// call can be chained straight into an assignment, as FillAdres does with new TPolski().
    /// </summary>
    internal static class XsdConverterV12
    {
        /// <summary>
        /// All four inputs are required and are checked in the order identifier, surname, first
        /// name, birth date, so only the first gap is reported. Exactly one of NIP or PESEL is
        /// written, chosen by isNip, and the other property keeps whatever osoba already held.
        /// </summary>
        internal static TIdentyfiaktor FillIdentyfikator1<TIdentyfiaktor>(this TIdentyfiaktor osoba, string identyfikator, string nazwisko, string imie, NullableDateTime data_urodzenia, bool isNip)
            where TIdentyfiaktor : FormsXsd.SharedV12.TIdentyfikatorOsobyFizycznej1
        {
            if (string.IsNullOrEmpty(identyfikator))
            {
                throw new System.ArgumentException("Nie podano numeru NIP lub PESEL.");
            }
            if (string.IsNullOrEmpty(nazwisko))
            {
                throw new System.ArgumentException("Nie podano nazwiska.");
            }
            if (string.IsNullOrEmpty(imie))
            {
                throw new System.ArgumentException("Nie podano imienia.");
            }
            if (!data_urodzenia.hasValue)
            {
                throw new System.ArgumentException("Nie podano daty urodzenia.");
            }

            if (isNip)
            {
                osoba.NIP = XsdConverter.ClearIdent(identyfikator);
            }
            else
            {
                osoba.PESEL = XsdConverter.ClearIdent(identyfikator);
            }

            osoba.ImiePierwsze = imie;
            osoba.Nazwisko = nazwisko;
            osoba.DataUrodzenia = data_urodzenia.value;

            return osoba;
        }
        /// <summary>
        /// Same checks and assignments as FillIdentyfikator1, but for the type that carries only a
        /// NIP, so there is no isNip switch and a missing NIP gets its own, more specific message.
        /// </summary>
        internal static TIdentyfikator FillIdentyfikator2<TIdentyfikator>(this TIdentyfikator osoba
            , string nip, string nazwisko, string imie, NullableDateTime data_urodzenia
            )
            where TIdentyfikator : FormsXsd.SharedV12.TIdentyfikatorOsobyFizycznej2
        {
            if (string.IsNullOrEmpty(nip))
            {
                throw new System.ArgumentException("Należy zaznaczyć rozliczenie za pomocą numeru NIP oraz uzupełnić numer NIP w danych osobowych melsarela lub małżonka.");
            }
            if (string.IsNullOrEmpty(nazwisko))
            {
                throw new System.ArgumentException("Nie podano nazwiska.");
            }
            if (string.IsNullOrEmpty(imie))
            {
                throw new System.ArgumentException("Nie podano imienia.");
            }
            if (!data_urodzenia.hasValue)
            {
                throw new System.ArgumentException("Nie podano daty urodzenia.");
            }

            osoba.NIP = XsdConverter.ClearIdent(nip);
            osoba.ImiePierwsze = imie;
            osoba.Nazwisko = nazwisko;
            osoba.DataUrodzenia = data_urodzenia.value;

            return osoba;
        }

        internal static TAdres FillAdres<TAdres, TPolski, TKodKrajuPolski, TZagraniczny, TKodKrajuZagraniczny>(this TAdres adres
            , string kraj, List<Kraj> kraje, string woj, string powiat, string gmina, string ulica, string nr_domu, string nr_lokalu, string miejscowosc, string kod_pocztowy
            )
            where TAdres : class, IAdres<TPolski, TZagraniczny>
            where TPolski : class, IAdresPolski<TKodKrajuPolski>, new()
            where TKodKrajuPolski : struct, System.Enum
            where TZagraniczny : class, IAdresZagraniczny<TKodKrajuZagraniczny>, new()
            where TKodKrajuZagraniczny : struct, System.Enum
        {
            // AF is only an initial value: Set_TKodKraju either assigns a resolved code or throws,
            // so the comparison below never sees it unless the resolved country really is AF.
            FormsXsd.SharedV12.TKodKraju kodKraju = FormsXsd.SharedV12.TKodKraju.AF;
            Set_TKodKraju(kraj, "kraj", () => kodKraju, kod => kodKraju = kod, kraje);

            // The country text is resolved again into the address type's own enum; if that enum
            // lacks the code, Set_TKodKraju throws even though the shared lookup succeeded.
            // Example: " pl " with no matching Kraj entry is trimmed and uppercased to "PL",
            // parsed as TKodKraju.PL, then parsed again into TKodKrajuPolski. Only one of AdresPol
            // or AdresZagr is assigned; the other is left unchanged.
            if (kodKraju == FormsXsd.SharedV12.TKodKraju.PL)
            {
                TKodKrajuPolski kodKrajuPolski = default;
                Set_TKodKraju(kraj, "kraj", () => kodKrajuPolski, kod => kodKrajuPolski = kod, kraje);

                adres.AdresPol = new TPolski().FillAdresPolski(kodKrajuPolski, woj, powiat, gmina, ulica, nr_domu, nr_lokalu, miejscowosc, kod_pocztowy);
            }
            else
            {
                TKodKrajuZagraniczny kodKrajuZagraniczny = default;
                Set_TKodKraju(kraj, "kraj", () => kodKrajuZagraniczny, kod => kodKrajuZagraniczny = kod, kraje);

                adres.AdresZagr = new TZagraniczny().FillAdresZagraniczny(kodKrajuZagraniczny, ulica, nr_domu, nr_lokalu, miejscowosc, kod_pocztowy);
            }
            return adres;
        }

        /// <summary>
        /// woj, powiat, gmina, nr_domu and kod_pocztowy must be non-empty, checked in that order,
        /// and kod_pocztowy may have at most 8 characters: "00-950" (6) passes, while a 9-character
        /// string throws.
        /// </summary>
        private static TPolski FillAdresPolski<TPolski, TKodKrajuPolski>(this TPolski adresPolski1
            , TKodKrajuPolski kraj, string woj, string powiat, string gmina, string ulica, string nr_domu, string nr_lokalu, string miejscowosc, string kod_pocztowy
            )
            where TPolski : IAdresPolski<TKodKrajuPolski>
        {
            if (string.IsNullOrEmpty(woj))
            {
                throw new System.ArgumentException("W adresie nie zostało podane województwo");
            }
            if (string.IsNullOrEmpty(powiat))
            {
                throw new System.ArgumentException("W adresie nie został podany powiat");
            }
            if (string.IsNullOrEmpty(gmina))
            {
                throw new System.ArgumentException("W adresie nie została podana gmina");
            }
            if (string.IsNullOrEmpty(nr_domu))
            {
                throw new System.ArgumentException("W adresie nie został podany numer domu");
            }
            if (string.IsNullOrEmpty(kod_pocztowy))
            {
                throw new System.ArgumentException("W adresie nie został podany kod pocztowy");
            }
            if (kod_pocztowy.Length>8)
            {
                throw new System.ArgumentException($"Podany kod pocztowy \"{kod_pocztowy}\" jest zbyt długi. Maksymalna długość kodu pocztowego to 8 znaków.");
            }

            adresPolski1.KodKraju = kraj;
            adresPolski1.Wojewodztwo = woj;
            adresPolski1.Powiat = powiat;
            adresPolski1.Gmina = gmina;
            // Only ulica and nr_lokalu pass through XsdConverter.ToOptionalString; the validated
            // fields are assigned unchanged.
            adresPolski1.Ulica = XsdConverter.ToOptionalString(ulica);
            adresPolski1.NrDomu = nr_domu;
            adresPolski1.NrLokalu = XsdConverter.ToOptionalString(nr_lokalu);
            adresPolski1.Miejscowosc = miejscowosc;
            adresPolski1.KodPocztowy = kod_pocztowy;

            return adresPolski1;
        }
        /// <summary>
        /// No input is checked here: kraj and miejscowosc are assigned as given, and ulica,
        /// nr_domu, nr_lokalu and kod_pocztowy all go through XsdConverter.ToOptionalString.
        /// </summary>
        private static TZagraniczny FillAdresZagraniczny<TZagraniczny, TKodKrajuZagraniczny>(this TZagraniczny adresZagraniczny
            , TKodKrajuZagraniczny kraj, string ulica, string nr_domu, string nr_lokalu, string miejscowosc, string kod_pocztowy
            )
            where TZagraniczny : IAdresZagraniczny<TKodKrajuZagraniczny>
        {
            adresZagraniczny.KodKraju = kraj;
            adresZagraniczny.Ulica = XsdConverter.ToOptionalString(ulica);
            adresZagraniczny.NrDomu = XsdConverter.ToOptionalString(nr_domu);
            adresZagraniczny.NrLokalu = XsdConverter.ToOptionalString(nr_lokalu);
            adresZagraniczny.Miejscowosc = miejscowosc;
            adresZagraniczny.KodPocztowy = XsdConverter.ToOptionalString(kod_pocztowy);

            return adresZagraniczny;
        }

        /// <summary>
        /// Zlozenie maps to Item1 and Korekta to Item2; any other value, including an integer cast
        /// to CelZlozenia that has no named member, throws NotImplementedException.
        /// </summary>
        public static FormsXsd.SharedV12.TCelZlozenia ToCelZlozenia(this CelZlozenia celZlozenia) => celZlozenia switch
        {
            CelZlozenia.Zlozenie => FormsXsd.SharedV12.TCelZlozenia.Item1,
            CelZlozenia.Korekta => FormsXsd.SharedV12.TCelZlozenia.Item2,
            _ => throw new System.NotImplementedException($"Unknown enum {celZlozenia}")
        };

        /// <summary>
        /// The code is parsed as the enum member named "Item" followed by the given text, so "0123"
        /// is looked up as Item0123. A name with no such member throws with the attempted name in
        /// the message.
        /// </summary>
        public static FormsXsd.SharedV12.TKodUS1 Set_TKodUS(string field)
        {
            if (System.Enum.TryParse($"Item{field}", out FormsXsd.SharedV12.TKodUS1 value)) return value;
            throw new System.ArgumentException($"Podany kod Urzędu Skarbowego jest nieprawidłowy ({nameof(FormsXsd.SharedV12.TKodUS1)} 'Item{field}')");
        }
        public static void Set_TKodWaluty(string value, string fieldName, System.Action<FormsXsd.SharedV12.TKodWaluty> setValue, XsdConverter.Occurance occurance = XsdConverter.Occurance.Obligatory)
        {
            // A local helper that turns a failed parse into an ArgumentException naming the form
            // field e and the rejected text d.
            FormsXsd.SharedV12.TKodWaluty ParseTKodWaluty(string d, string e)
            {
                if (System.Enum.TryParse(d, out FormsXsd.SharedV12.TKodWaluty value)) return value;
                throw new System.ArgumentException($"Podany w polu {e} kod waluty jest nieprawidłowy ({nameof(FormsXsd.SharedV12.TKodWaluty)} '{d}')");
            }

            // Only the exact strings "ZŁ" and "ZL" are rewritten to "PLN". The check runs before
            // the occurance switch and does no trimming or case change, so "zł" is passed on as it
            // is.
            if (value == "ZŁ" || value == "ZL") value = "PLN";

            // Obligatory always parses, so null or blank text throws; Optional skips null, empty
            // and whitespace-only text and writes nothing. An occurance outside these two arms
            // writes nothing.
            switch (occurance)
            {
                case XsdConverter.Occurance.Obligatory:
                    setValue.Invoke(ParseTKodWaluty(value, fieldName));
                    break;
                case XsdConverter.Occurance.Optional:
                    if (!string.IsNullOrWhiteSpace(value))
                    {
                        setValue.Invoke(ParseTKodWaluty(value, fieldName));
                    }
                    break;
            }
        }
        public static void Set_TWybor1(Common.Forms.NullableDecimal field, string fieldName, System.Action<FormsXsd.SharedV12.TWybor1> setValue, XsdConverter.Occurance occurance = XsdConverter.Occurance.Obligatory, System.Action missingError = null)
        {
            // A missing obligatory value is only reported through missingError; execution still
            // goes on into the bool overload.
            if (occurance == XsdConverter.Occurance.Obligatory && !field.hasValue && missingError != null) missingError();

            // Any positive value counts as ticked: 1 or 0.5 selects Item1, while 0 or a negative
            // value writes nothing.
            Set_TWybor1(field.value > 0, fieldName, setValue, occurance, missingError);
        }
        /// <summary>
        /// Both occurance arms behave the same: true writes Item1, and false writes nothing, so the
        /// target keeps its earlier value.
        /// </summary>
        public static void Set_TWybor1(bool checkbox, string fieldName, System.Action<FormsXsd.SharedV12.TWybor1> setValue, XsdConverter.Occurance occurance = XsdConverter.Occurance.Obligatory, System.Action missingError = null)
        {
            switch (occurance)
            {
                case XsdConverter.Occurance.Obligatory:
                    if (checkbox) setValue.Invoke(FormsXsd.SharedV12.TWybor1.Item1);
                    break;
                case XsdConverter.Occurance.Optional:
                    if (checkbox) setValue.Invoke(FormsXsd.SharedV12.TWybor1.Item1);
                    break;
            }
        }
        public static void Set_TWybor1_2FromTagRodzajKorekty(Common.Forms.RodzajKorekty field, string fieldName, System.Action<FormsXsd.SharedV12.TWybor1_2> setValue, XsdConverter.Occurance occurance = XsdConverter.Occurance.Obligatory)
        {
            switch (occurance)
            {
                case XsdConverter.Occurance.Obligatory:
                // An optional correction kind of None writes nothing, whereas an obligatory None
                // reaches the default arm and throws.
                case XsdConverter.Occurance.Optional when field != RodzajKorekty.None:
                    // Normalna maps to Item1 and UnikanieOpodatkowania to Item2; any other kind
                    // reaching this switch throws with the field name in the message.
                    FormsXsd.SharedV12.TWybor1_2 value = field switch
                    {
                        RodzajKorekty.Normalna => FormsXsd.SharedV12.TWybor1_2.Item1,
                        RodzajKorekty.UnikanieOpodatkowania => FormsXsd.SharedV12.TWybor1_2.Item2,
                        _ => throw new System.ArgumentException($"Podany w polu {fieldName} RodzajKorekty jest nieprawidłowy")
                    };
                    setValue.Invoke(value);
                    break;
            }

        }

        public static void Set_TWybor1_2(Common.Forms.NullableDecimal field, string fieldName, System.Action<FormsXsd.SharedV12.TWybor1_2> setValue, XsdConverter.Occurance occurance = XsdConverter.Occurance.Obligatory, System.Action missingError = null)
        {
            // As in Set_TWybor1, calling missingError does not stop the method.
            if (occurance == XsdConverter.Occurance.Obligatory && !field.hasValue && missingError != null) missingError();
            switch (occurance)
            {
                case XsdConverter.Occurance.Obligatory:
                case XsdConverter.Occurance.Optional when field.hasValue:
                    // Only values exactly equal to 1 or 2 are accepted. For example, 2 writes
                    // Item2, while 0, 3 or 1.5 throw with the value in the message. An Optional
                    // field without a value skips the switch and writes nothing.
                    if (field.value == 1) setValue.Invoke(FormsXsd.SharedV12.TWybor1_2.Item1);
                    else if (field.value == 2) setValue.Invoke(FormsXsd.SharedV12.TWybor1_2.Item2);
                    else throw new System.ArgumentException($"Podana w polu {fieldName} ilość załaczników jest nieprawidłowa ({field.value})");
                    break;
            }
        }

        /// <summary>
        /// Converts the radio enum to its numeric value through sbyte and reuses the numeric
        /// overload, so only members whose values are 1, 2 or 3 produce a choice.
        /// </summary>
        public static void Set_TWybor1_3(PIT_28.P_235_radio field, string fieldName, System.Action<FormsXsd.SharedV12.TWybor1_3> setValue, XsdConverter.Occurance occurance = XsdConverter.Occurance.Obligatory, System.Action missingError = null)
            => Set_TWybor1_3(new Common.Forms.NullableDecimal((sbyte)field), fieldName, setValue, occurance, missingError);

        public static void Set_TWybor1_3(Common.Forms.NullableDecimal field, string fieldName, System.Action<FormsXsd.SharedV12.TWybor1_3> setValue, XsdConverter.Occurance occurance = XsdConverter.Occurance.Obligatory, System.Action missingError = null)
        {
            if (occurance == XsdConverter.Occurance.Obligatory && !field.hasValue && missingError != null) missingError();
            switch (occurance)
            {
                case XsdConverter.Occurance.Obligatory:
                case XsdConverter.Occurance.Optional when field.hasValue:
                    // The cast comes before the range check, so a fractional value is truncated
                    // toward zero: 2.9 becomes 2 and selects Item2.
                    sbyte fieldValue = (sbyte)field.value;
                    // Unlike Set_TWybor1_2, an out-of-range value does not throw. It is reported
                    // through missingError, if one was given, and the method returns without
                    // writing. After this guard only 1, 2 or 3 reach the switch, so its default
                    // arm does not fire.
                    if (fieldValue < 1 || fieldValue > 3)
                    {
                        missingError?.Invoke();
                        return;
                    }

                    FormsXsd.SharedV12.TWybor1_3 value = fieldValue switch
                    {
                        1 => FormsXsd.SharedV12.TWybor1_3.Item1,
                        2 => FormsXsd.SharedV12.TWybor1_3.Item2,
                        3 => FormsXsd.SharedV12.TWybor1_3.Item3,
                        _ => throw new System.NotImplementedException($"Unknown sbyte {fieldValue}")
                    };
                    setValue.Invoke(value);
                    break;
            }
        }

        /// <summary>
        /// Forwards to the non-nullable Set_TKodKrajuWydania overload; overload resolution picks
        /// that one because valueType is a Func&lt;TElement&gt;.
        /// </summary>
        public static void Set_TKodKraju<TElement>(string field, string fieldName, System.Func<TElement> valueType, System.Action<TElement> setValue, List<Kraj> kraje, System.Action missingError = null)
            where TElement : struct, System.Enum
                => Set_TKodKrajuWydania<TElement>(field, fieldName, valueType, setValue, kraje, missingError);
        /// <summary>
        /// Adapts a nullable getter and setter to the non-nullable overload: the getter is
        /// unwrapped with .Value and the resolved code is passed to setValue as TElement?.
        /// </summary>
        public static void Set_TKodKrajuWydania<TElement>(string field, string fieldName, System.Func<TElement?> valueType, System.Action<TElement?> setValue, List<Kraj> kraje, System.Action missingError = null)
            where TElement : struct, System.Enum
                => Set_TKodKrajuWydania<TElement>(field, fieldName, () => valueType.Invoke().Value, element => setValue(element), kraje, missingError);
        public static void Set_TKodKrajuWydania<TElement>(string field, string fieldName, System.Func<TElement> valueType, System.Action<TElement> setValue, List<Kraj> kraje, System.Action missingError = null)
            where TElement : struct, System.Enum
        {
            // Input is trimmed and uppercased before lookup, so " de " becomes "DE". Null or blank
            // input calls missingError and then throws anyway, so the callback cannot suppress the
            // error.
            string value = field?.Trim()?.ToUpper();
            if (string.IsNullOrEmpty(value))
            {
                missingError?.Invoke();
                throw new System.ArgumentException($"W polu {fieldName} nie wybrano prawidłowego kraju");
            }
            // Only a failed lookup throws here; on success TrySetKodKraju has already called
            // setValue.
            if (!TrySetKodKraju(value, kraje, setValue)) throw new System.ArgumentException($"Kraj '{value}' podany w polu {fieldName} nie został odnaleziony");
        }

        /// <summary>
        /// Resolution order: first the Kraj in kraje whose EqualsNameOrCode accepts the value,
        /// converted through its Code. If no entry matches, or that Code isn't a member of
        /// TElement, the uppercased input itself is parsed as a member name. kraje must not be
        /// null, because FirstOrDefault throws on a null source.
        /// </summary>
        private static bool TrySetKodKraju<TElement>(string value, List<Kraj> kraje, System.Action<TElement> setValue)
            where TElement : struct, System.Enum
        {
            Kraj kraj = kraje.FirstOrDefault(c => c.EqualsNameOrCode(value));
            if (kraj != null)
            {
                if(typeof(TElement) == typeof(string)){
                    setValue.Invoke((TElement)(object)kraj.Code);
                    return true;
                }
                else if (System.Enum.TryParse(kraj.Code, out TElement element))
                {
                    setValue.Invoke(element);
                    return true;
                }
            }
            // Example: with an empty kraje list, "DE" still succeeds if TElement has a DE member,
            // while a full country name can only be resolved through the list.
            if (System.Enum.TryParse(value, out TElement element1))
            {
                setValue.Invoke(element1);
                return true;
            }

            return false;
        }
    }
}
