/*
 * Holds static helpers that turn form data into objects for generated schema classes. The generic
 * Zalacznik methods pick APit sources and pass them to caller-supplied builder callbacks, keeping
 * the non-null results in source order. The Set_ methods each take one form value, trim or check
 * it against its value kind and an optional Suplement restriction, and then hand it to a setValue
 * delegate. A bad value raises an ArgumentException whose Polish message names fieldName. Where a
 * missingError callback is given, it is called for an absent obligatory value, and processing goes
 * on once it returns. The only shared state is a read-only compiled regex.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Common.Forms;
using System.Text.RegularExpressions;
using Model.FormsXsd.PITO;
using Common.Helpers;

namespace Model.Forms
{
    /// <summary>
    /// Has no instance state, so every helper can be called in any order. Each setter writes only
    /// through the delegate it is given.
    /// </summary>
    internal static class XsdConverter
    {
        /// <summary>
        /// Produces at most two attachments, one for the taxpayer's sources (Rodzaj.Melsarel) and
        /// one for the spouse's (Rodzaj.Malzonek), in that order; a kind with no existing sources
        /// is left out of the list.
        /// </summary>
        internal static List<TResult> ZalacznikGeneratePM<TSource, TResult>(
            IEnumerable<TSource> sourceList,
            Func<TSource, List<TSource>, TResult> getAddonXSD)
            where TSource : APit
            where TResult : class
        {
            // The taxpayer's attachment is built first so that it comes first in the returned
            // list.
            TResult wynikZalacznikOsw = ZalacznikGenerate<TSource, TResult>(
                sourceList,
                Rodzaj.Melsarel,
                getAddonXSD);

            TResult wynikZalacznikDod = ZalacznikGenerate<TSource, TResult>(
                sourceList,
                Rodzaj.Malzonek,
                getAddonXSD);

            // Either slot may be null when its kind has no existing sources. The filter below
            // drops such slots, so the list has zero, one or two entries.
            TResult[] wynikArray = { wynikZalacznikOsw, wynikZalacznikDod };
            return wynikArray
                .Where(wynik => wynik != default(TResult))
                .ToList();
        }

        /// <summary>
        /// Keeps only sources with Exists set and the requested Rodzaj. The first match and the
        /// whole matching list both go to getAddonXSD, so a single attachment can cover every
        /// source of that kind. Returns null when nothing matches, and the callback is never called
        /// then.
        /// </summary>
        internal static TResult ZalacznikGenerate<TSource, TResult>(
            IEnumerable<TSource> sourceList,
            Rodzaj rodzaj,
            Func<TSource, List<TSource>, TResult> getAddonXSD)
            where TSource : APit
            where TResult : class
        {
            // ToList runs the filter once, so the Count check and the list handed to the callback
            // are the same snapshot, taken in the order of sourceList.
            var sourcesFiltered = sourceList.Where(source => source.Exists && source.Rodzaj == rodzaj).ToList();
            if (sourcesFiltered.Count > 0)
            {
                return getAddonXSD(sourcesFiltered[0], sourcesFiltered);
            }
            return default(TResult); // nie istnieje
        }

        /// <summary>
        /// Builds one result per source, with no Exists or Rodzaj filter. Null results from
        /// getAddonXSD are skipped and source order is kept, so three sources whose middle callback
        /// returns null give a two-item list.
        /// </summary>
        internal static List<TResult> ZalacznikiGenerate<TSource, TResult>(
            IEnumerable<TSource> sourceList,
            Func<TSource, TResult> getAddonXSD)
            where TSource : APit
            where TResult : class
        {
            var results = new List<TResult>();
            foreach (var source in sourceList)
            {
                var item = getAddonXSD(source);
                if (item != default(TResult))
                {
                    results.Add(item);
                }
            }
            return results;
        }

        /// <summary>
        /// Flattens per-source sequences into one list. A null sequence is skipped without being
        /// enumerated, and null items inside a sequence are dropped. For example, sources yielding
        /// [a, null] and null give [a].
        /// </summary>
        internal static List<TResult> ZalacznikSectionGenerate<TSource, TResult>(
            IEnumerable<TSource> sourceList,
            Func<TSource, IEnumerable<TResult>> getAddonXSD)
            where TSource : APit
            where TResult : class
        {
            var results = new List<TResult>();
            foreach (var source in sourceList)
            {
                var items = getAddonXSD(source);
                if (items != null)
                {
                    foreach (var item in items)
                    {
                        if (item != null)
                        {
                            results.Add(item);
                        }
                    }
                }
            }
            return results;
        }

        /// <summary>
        /// Maps null, empty and whitespace-only text to null and otherwise returns the trimmed
        /// text, so "  ab " becomes "ab" and "   " becomes null.
        /// </summary>
        public static string ToOptionalString(string field)
        {
            field = field?.Trim();
            if (string.IsNullOrEmpty(field))
            {
                return null;
            }
            return field;
        }

        /// <summary>
        /// Removes every character that is not a digit, so "123-456 78" becomes "12345678". A null
        /// argument makes Regex.Replace throw ArgumentNullException.
        /// </summary>
        public static string ClearIdent(string identyfikatorMelsarela)
        {
            return Regex.Replace(identyfikatorMelsarela, @"\D", "");
        }

        /// <summary>
        /// Obligatory makes a setter always run its checks and call setValue. Optional makes it
        /// skip both when the value is absent or blank.
        /// </summary>
        public enum Occurance
        {
            Obligatory,
            Optional
        }

        /// <summary>
        /// Matches six capital letters, then two letters or digits, then an optional block of three
        /// letters or digits. Compiled once and shared by every call to Set_SWIFT_Type.
        /// </summary>
        private static Regex regexSWIFT = new Regex(@"[A-Z]{6}[A-Z0-9]{2}([A-Z0-9]{3}){0,1}", RegexOptions.Compiled);

        /// <summary>
        /// Each Suplement enum names an extra restriction that one setter enforces. Members with an
        /// explicit number carry the bound itself, and the setter reads that bound by casting the
        /// enum.
        /// </summary>
        public enum TNaturalnySuplement
        {
            None,
            MinInclusive_0,
            MinExclusive_0,
            MinInclusive_1_MaxInclusive_99
        }

        /// <summary>
        /// The first five members take the values 0 to 4 and are handled by name in the switch.
        /// Every member from MaxInclusive_11 onward is worth exactly its upper bound, and the
        /// generic range check relies on that.
        /// </summary>
        public enum TKwota2NieujemnaSuplement
        {
            None,
            MinExclusive_0,
            FractionDigits_1,
            MinExclusive_0_MaxInclusive_85528,
            MaxInclusive_15611_40,
            MaxInclusive_11 = 11,
            MaxInclusive_99 = 99,
            MaxInclusive_760 = 760,
            MaxInclusive_840 = 840,
            MaxInclusive_2700 = 2700,
            MaxInclusive_12900 = 12900,
            MaxInclusive_36000 = 36000,
            MaxInclusive_53000 = 53000,
            MaxInclusive_85528 = 85528,
            MaxInclusive_250000 = 250000,
            MaxInclusive_500000 = 500000,
        }

        public enum ByteSuplement
        {
            None,
            Enumeration_1,
            MinInclusive_0_MaxInclusive_12
        }

        public enum TZnakowySuplement
        {
            None,
            MaxLength_16 = 16,
            MaxLength_70 = 70,
            MaxLength_240 = 240,
        }

        public enum TTekstowySuplement
        {
            None,
            MaxLength_3500
        }

        public enum TUdzialSuplement
        {
            None,
            MinExclusive_0_MaxExclusive_100
        }

        public enum TRokSuplement
        {
            None,
            MinInclusive_2002_MaxInclusive_2006,
            MinInclusive_1990 = 1990,
            MinInclusive_2002 = 2002,
            MinInclusive_2018 = 2018,
            MinInclusive_2019 = 2019,
            MinInclusive_2020 = 2020
        }

        public enum TProcentowySuplement
        {
            None,
            MinExclusive_0,
            MaxInclusive_19
        }

        /// <summary>
        /// Checks a non-negative amount with at most 14 integer digits, applies the optional
        /// restriction, and passes the value on unchanged.
        /// </summary>
        public static void Set_TKwota2Nieujemna(
            NullableDecimal field,
            string fieldName,
            Action<decimal> setValue,
            Occurance occurance = Occurance.Obligatory,
            Action missingError = null,
            TKwota2NieujemnaSuplement typeSuplement = TKwota2NieujemnaSuplement.None)
        {
            // Calls missingError only for an obligatory field that lacks a value. The method then
            // goes on, and an obligatory field still reaches the checks below.
            if (occurance == Occurance.Obligatory && !field.hasValue && missingError != null)
            {
                missingError();
            }

            if (occurance == Occurance.Obligatory || (occurance == Occurance.Optional && field.hasValue))
            {
                if (field.value < 0.0M)
                {
                    throw new ArgumentException($@"Podana w polu {fieldName} kwota musi być większa od 0");
                }

                // 10^14 is the first value with 15 integer digits, so 99999999999999.99 passes and
                // 100000000000000 is rejected.
                if (field.value >= 100000000000000)
                {
                    throw new ArgumentException($@"Podana w polu {fieldName} kwota {field.value} nie może przekraczać długości 14 cyfr");
                }

                switch (typeSuplement)
                {
                    // A zero amount under MinExclusive_0 returns without calling setValue and
                    // without an error, so the target field stays unset.
                    case TKwota2NieujemnaSuplement.MinExclusive_0:
                        if (field.value == 0)
                        {
                            return;
                        }
                        break;
                    case TKwota2NieujemnaSuplement.FractionDigits_1:
                        // Multiplies by 100, truncates to int and tests the last digit, so 12.30
                        // gives 1230 and passes, while 12.34 gives 1234, leaves 4, and throws.
                        if ((int)(field.value * 100) % 10 != 0)
                        {
                            throw new ArgumentException($@"Podana w polu {fieldName} kwota musi być zaokrąglona do pełnych dziesiątek groszy w dół");
                        }
                        break;
                    case TKwota2NieujemnaSuplement.MinExclusive_0_MaxInclusive_85528:
                        if (field.value <= 0)
                        {
                            throw new ArgumentException($@"Podana w polu {fieldName} kwota nie może wynosić zero lub mniej");
                        }
                        if (field.value > 85528)
                        {
                            throw new ArgumentException($@"Podana w polu {fieldName} kwota nie może być większa od 85 528");
                        }
                        break;
                    case TKwota2NieujemnaSuplement.MaxInclusive_15611_40:
                        if (field.value > 15611.40M)
                        {
                            throw new ArgumentException($@"Podana w polu {fieldName} kwota nie może być większa od 15 611,40");
                        }
                        break;
                }

                // Applies to the bound-valued members only, because the earlier members are all
                // below 11. For example, MaxInclusive_760 with 800 throws, while 760 passes.
                if ((typeSuplement >= TKwota2NieujemnaSuplement.MaxInclusive_11) && field.value > (decimal)typeSuplement)
                {
                    throw new ArgumentException($@"Podana w polu {fieldName} kwota nie może być większa od {(int)typeSuplement}");
                }

                setValue(field.value);
            }
        }

        /// <summary>
        /// Same flow as Set_TKwota2Nieujemna but allows negative amounts. The only bound is the
        /// 14-digit limit, and there is no Suplement.
        /// </summary>
        public static void Set_TKwota2(
            NullableDecimal field,
            string fieldName,
            Action<decimal> setValue,
            Occurance occurance = Occurance.Obligatory,
            Action missingError = null)
        {
            if (occurance == Occurance.Obligatory && !field.hasValue && missingError != null)
            {
                missingError();
            }

            if (occurance == Occurance.Obligatory || (occurance == Occurance.Optional && field.hasValue))
            {
                if (field.value >= 100000000000000)
                {
                    throw new ArgumentException($@"Podana w polu {fieldName} kwota {field.value} nie może przekraczać długości 14 cyfr");
                }

                setValue(field.value);
            }
        }

        /// <summary>
        /// Rejects negative and 15-digit amounts and then casts to long. The cast truncates toward
        /// zero, so 12.99 is stored as 12.
        /// </summary>
        public static void Set_TKwotaCNieujemna(
            NullableDecimal field,
            string fieldName,
            Action<long> setValue,
            Occurance occurance = Occurance.Obligatory,
            Action missingError = null)
        {
            if (occurance == Occurance.Obligatory && !field.hasValue && missingError != null)
            {
                missingError();
            }

            if (occurance == Occurance.Obligatory || (occurance == Occurance.Optional && field.hasValue))
            {
                if (field.value < 0.0M)
                {
                    throw new ArgumentException($@"Podana w polu {fieldName} kwota musi być większa od 0");
                }

                if (field.value >= 100000000000000)
                {
                    throw new ArgumentException($@"Podana w polu {fieldName} kwota {field.value} nie może przekraczać długości 14 cyfr");
                }

                var value = (long)field.value;
                setValue(value);
            }
        }

        /// <summary>
        /// Only trims, with no validation or presence check. A null field stays null and is still
        /// passed to setValue.
        /// </summary>
        public static void Set_TNrKRS(
            string field,
            string fieldName,
            Action<string> setValue)
        {
            setValue(field?.Trim());
        }

        /// <summary>
        /// Null becomes an empty string before the checks, so an obligatory missing field calls
        /// missingError and then stores "". A restriction above None is a maximum length, so
        /// MaxLength_16 rejects a 17-character text.
        /// </summary>
        public static void Set_TZnakowy(
            string field,
            string fieldName,
            Action<string> setValue,
            Occurance occurance = Occurance.Obligatory,
            Action missingError = null,
            TZnakowySuplement typeSuplement = TZnakowySuplement.None)
        {
            var value = field?.Trim() ?? string.Empty;
            if (occurance == Occurance.Obligatory && string.IsNullOrEmpty(value) && missingError != null)
            {
                missingError();
            }

            if (occurance == Occurance.Obligatory || (occurance == Occurance.Optional && !string.IsNullOrEmpty(value)))
            {
                if (typeSuplement > TZnakowySuplement.None && value.Length > (int)typeSuplement)
                {
                    throw new ArgumentException($@"Podany w polu {fieldName} tekst nie może przekraczać długości {(int)typeSuplement} znaków");
                }

                setValue(value);
            }
        }

        /// <summary>
        /// Has no missingError. An obligatory field is always passed on, even when it is null or
        /// empty, while an optional blank one is skipped.
        /// </summary>
        public static void Set_TTekstowy(
            string field,
            string fieldName,
            Action<string> setValue,
            Occurance occurance = Occurance.Obligatory,
            TTekstowySuplement typeSuplement = TTekstowySuplement.None)
        {
            var value = field?.Trim();
            if (occurance == Occurance.Obligatory || (occurance == Occurance.Optional && !string.IsNullOrEmpty(value)))
            {
                if (typeSuplement == TTekstowySuplement.MaxLength_3500 && value.Length > 3500)
                {
                    throw new ArgumentException($@"Podany w polu {fieldName} tekst nie może przekraczać długości 3500 znaków");
                }

                setValue(value);
            }
        }

        /// <summary>
        /// Checks the 14-digit limit and the chosen lower or range bound on the decimal, then
        /// stores it truncated to long. For example, 5.7 under MinInclusive_1_MaxInclusive_99
        /// passes and becomes 5.
        /// </summary>
        public static void Set_TNaturalny(
            NullableDecimal field,
            string fieldName,
            Action<long> setValue,
            Occurance occurance = Occurance.Obligatory,
            Action missingError = null,
            TNaturalnySuplement typeSuplement = TNaturalnySuplement.None)
        {
            if (occurance == Occurance.Obligatory && !field.hasValue && missingError != null)
            {
                missingError();
            }

            if (occurance == Occurance.Obligatory || (occurance == Occurance.Optional && field.hasValue))
            {
                if (field.value >= 100000000000000)
                {
                    throw new ArgumentException($@"Podana w polu {fieldName} wartość {field.value} nie może przekraczać długości 14 cyfr");
                }

                switch (typeSuplement)
                {
                    // With None there is no lower bound, so negative values reach setValue.
                    case TNaturalnySuplement.MinInclusive_0:
                        if (field.value < 0.0M)
                        {
                            throw new ArgumentException($@"Podana w polu {fieldName} wartość nie może być mniejsza od 0");
                        }
                        break;
                    case TNaturalnySuplement.MinExclusive_0:
                        if (field.value <= 0)
                        {
                            throw new ArgumentException($@"Podana w polu {fieldName} wartość musi być większa od 0");
                        }
                        break;
                    case TNaturalnySuplement.MinInclusive_1_MaxInclusive_99:
                        if (field.value < 1 || field.value > 99)
                        {
                            throw new ArgumentException($@"Podana w polu {fieldName} wartość nie może być mniejsza od 1 oraz większa od 99");
                        }
                        break;
                }

                setValue((long)field.value);
            }
        }

        /// <summary>
        /// Only one restriction applies at a time. With None the value must lie in 0 to 100.
        /// MinExclusive_0 checks only the lower side, so 150 passes, and MaxInclusive_19 checks
        /// only the upper side, so 19 passes and 19.5 throws.
        /// </summary>
        public static void Set_TProcentowy(
            NullableDecimal field,
            string fieldName,
            Action<decimal> setValue,
            Occurance occurance = Occurance.Obligatory,
            Action missingError = null,
            TProcentowySuplement typeSuplement = TProcentowySuplement.None)
        {
            if (occurance == Occurance.Obligatory && !field.hasValue && missingError != null)
            {
                missingError();
            }

            if (occurance == Occurance.Obligatory || (occurance == Occurance.Optional && field.hasValue))
            {
                if (typeSuplement == TProcentowySuplement.MinExclusive_0 && field.value <= 0)
                {
                    throw new ArgumentException($@"Podany w polu {fieldName} procent musi być większy od 0");
                }

                if (typeSuplement == TProcentowySuplement.MaxInclusive_19 && field.value > 19)
                {
                    throw new ArgumentException($@"Podany w polu {fieldName} procent nie może być większy niż 19");
                }

                if (typeSuplement == TProcentowySuplement.None && (field.value < 0 || field.value > 100))
                {
                    throw new ArgumentException($@"Podany w polu {fieldName} procent nie może być mniejszy od 0 i większy od 100");
                }

                setValue(field.value);
            }
        }

        /// <summary>
        /// Stores the IbanHelper.Normalize result, not the raw input, and only once
        /// IbanHelper.IsValid has accepted that normalized form.
        /// </summary>
        public static void Set_TNrIBAN(
            string field,
            string fieldName,
            Action<string> setValue)
        {
            var iban = IbanHelper.Normalize(field);
            if (!IbanHelper.IsValid(iban))
            {
                throw new ArgumentException($@"Podany w polu {fieldName} numer rachunku bankowego (IBAN) jest nieprawidłowy");
            }
            setValue(iban);
        }

        /// <summary>
        /// The trimmed text is stored as typed once the SWIFT pattern has matched it.
        /// </summary>
        public static void Set_SWIFT_Type(
            string field,
            string fieldName,
            Action<string> setValue)
        {
            var value = field?.Trim();
            if (!regexSWIFT.IsMatch(value))
            {
                throw new ArgumentException($@"Podany w polu {fieldName} numer SWIFT jest nieprawidłowy");
            }
            setValue(value);
        }

        /// <summary>
        /// PeselHelper.IsValid runs before the missing check. An empty or null value reaches
        /// missingError only if IsValid accepted it, and otherwise the ArgumentException comes
        /// first.
        /// </summary>
        public static void Set_TNrPESEL(
            string field,
            string fieldName,
            Action<string> setValue,
            Action missingError = null)
        {
            var value = field?.Trim();

            if (!PeselHelper.IsValid(value))
            {
                throw new ArgumentException($@"Błąd w danych dziecka. Podany w polu {fieldName} numer PESEL ({value}) jest nieprawidłowy. Podaj prawidłowy numer PESEL, lub uzupełnij tylko imię, nazwisko i datę urodzenia dziecka.");
            }

            if (string.IsNullOrEmpty(value) && missingError != null)
            {
                missingError();
            }

            setValue(value);
        }

        /// <summary>
        /// Trims and stores the name, calling missingError first when the result is null or empty.
        /// The blank value is still passed to setValue afterwards.
        /// </summary>
        public static void Set_TImie(
            string field,
            string fieldName,
            Action<string> setValue,
            Action missingError = null)
        {
            var value = field?.Trim();

            if (string.IsNullOrEmpty(value) && missingError != null)
            {
                missingError();
            }

            setValue(value);
        }

        /// <summary>
        /// Same flow as Set_TImie: trim, report a blank value through missingError, then always
        /// call setValue.
        /// </summary>
        public static void Set_TNazwisko(
            string field,
            string fieldName,
            Action<string> setValue,
            Action missingError = null)
        {
            var value = field?.Trim();

            if (string.IsNullOrEmpty(value) && missingError != null)
            {
                missingError();
            }

            setValue(value);
        }

        /// <summary>
        /// Reports a missing date through missingError, then calls setValue with field.value
        /// whether or not hasValue is set.
        /// </summary>
        public static void Set_TData(
            NullableDateTime field,
            string fieldName,
            Action<DateTime> setValue,
            Action missingError = null)
        {
            if (!field.hasValue && missingError != null)
            {
                missingError();
            }

            var value = field.value;

            setValue(value);
        }

        /// <summary>
        /// Stores only the year, as text, so a date in 2019 becomes "2019". The optional
        /// restriction bounds that year.
        /// </summary>
        public static void Set_TRok(
            NullableDateTime field,
            string fieldName,
            Action<string> setValue,
            Occurance occurance = Occurance.Obligatory,
            Action missingError = null,
            TRokSuplement typeSuplement = TRokSuplement.None)
        {
            if (occurance == Occurance.Obligatory && !field.hasValue && missingError != null)
            {
                missingError();
            }

            if (occurance == Occurance.Obligatory || (occurance == Occurance.Optional && field.hasValue))
            {
                var value = field.Year;
                // The range member has the value 1, which sits below MinInclusive_1990, so the
                // generic minimum check below never applies to it.
                if (typeSuplement == TRokSuplement.MinInclusive_2002_MaxInclusive_2006)
                {
                    if (value < 2002 || value > 2006)
                    {
                        throw new ArgumentException($@"Podany w polu {fieldName} rok nie może być mniejszy niż 2002 oraz większy niż 2006");
                    }
                }

                // For a bound-valued member the cast gives the minimum year, so MinInclusive_2018
                // rejects 2017 and accepts 2018.
                if (typeSuplement >= TRokSuplement.MinInclusive_1990 && (value < (int)typeSuplement))
                {
                    throw new ArgumentException($@"Podany w polu {fieldName} rok nie może być mniejszy niż {(int)typeSuplement}");
                }

                setValue(value.ToString());
            }
        }

        /// <summary>
        /// Wraps the sbyte overload and maps any positive value to the single Item1 flag. Zero or a
        /// negative value sets nothing, and the checks and missingError handling come from the
        /// inner overload.
        /// </summary>
        public static void Set_Byte(
            NullableDecimal field,
            string fieldName,
            Action<Zalacznik_PIT_OPozycjeSzczegoloweP_EP_E11> setValue,
            Action missingError = null,
            ByteSuplement typeSuplement = ByteSuplement.None)
        {
            Set_Byte(field, fieldName, (sbyte value) =>
            {
                if (value > 0)
                {
                    setValue(Zalacznik_PIT_OPozycjeSzczegoloweP_EP_E11.Item1);
                }
            }, missingError, typeSuplement);
        }

        /// <summary>
        /// Has no Occurance, so checks and setValue always run. Enumeration_1 accepts only 1, and
        /// MinInclusive_0_MaxInclusive_12 accepts 0 to 12. The final decimal-to-sbyte cast throws
        /// OverflowException outside -128 to 127.
        /// </summary>
        public static void Set_Byte(
            NullableDecimal field,
            string fieldName,
            Action<sbyte> setValue,
            Action missingError = null,
            ByteSuplement typeSuplement = ByteSuplement.None)
        {
            if (!field.hasValue && missingError != null)
            {
                missingError();
            }

            switch (typeSuplement)
            {
                case ByteSuplement.Enumeration_1:
                    if (field.value != 1)
                    {
                        throw new ArgumentException($@"W polu {fieldName} wymagane jest podanie wartości 1");
                    }
                    break;
                case ByteSuplement.MinInclusive_0_MaxInclusive_12:
                    if (field.value < 0 || field.value > 12)
                    {
                        throw new ArgumentException($@"Podana w polu {fieldName} wartość musi być w zakresie od 0 do 12");
                    }
                    break;
            }

            setValue((sbyte)field.value);
        }

        /// <summary>
        /// Trims and passes the NIP on with no format check. An optional blank value is skipped,
        /// and an obligatory one is stored after missingError.
        /// </summary>
        public static void Set_TNrNIP(
            string field,
            string fieldName,
            Action<string> setValue,
            Occurance occurance = Occurance.Obligatory,
            Action missingError = null)
        {
            var value = field?.Trim();
            if (occurance == Occurance.Obligatory && string.IsNullOrEmpty(value) && missingError != null)
            {
                missingError();
            }

            if (occurance == Occurance.Obligatory || (occurance == Occurance.Optional && !string.IsNullOrEmpty(value)))
            {
                setValue(value);
            }
        }

        /// <summary>
        /// Always calls setValue because there is no Occurance parameter. With
        /// MinExclusive_0_MaxExclusive_100 both ends are excluded, so 100 is rejected and 99.5 is
        /// accepted.
        /// </summary>
        public static void Set_TUdzial(
            NullableDecimal field,
            string fieldName,
            Action<decimal> setValue,
            Action missingError = null,
            TUdzialSuplement typeSuplement = TUdzialSuplement.None)
        {
            if (!field.hasValue && missingError != null)
            {
                missingError();
            }

            if (typeSuplement == TUdzialSuplement.MinExclusive_0_MaxExclusive_100)
            {
                if (field.value <= 0 || field.value >= 100)
                {
                    throw new ArgumentException($@"Podany w polu {fieldName} udział musi być większy niż 0 oraz mniejszy niż 100");
                }
            }

            setValue(field.value);
        }

        /// <summary>
        /// Same flow as Set_TNrNIP: trim, report an obligatory blank through missingError, skip an
        /// optional blank, and apply no format check.
        /// </summary>
        public static void Set_TAdresEmail(
            string field,
            string fieldName,
            Action<string> setValue,
            Occurance occurance = Occurance.Obligatory,
            Action missingError = null)
        {
            var value = field?.Trim();
            if (occurance == Occurance.Obligatory && string.IsNullOrEmpty(value) && missingError != null)
            {
                missingError();
            }

            if (occurance == Occurance.Obligatory || (occurance == Occurance.Optional && !string.IsNullOrEmpty(value)))
            {
                setValue(value);
            }
        }
    }
}
