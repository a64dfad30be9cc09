/*
 * Value types for form fields that may be blank or may hold text that did not parse. One is a date
 * limited to the dd-MM-yyyy and year-only field types; the other is a decimal that is rounded and
 * formatted per FieldType. Each keeps a value, a hasValue flag and the rejected text, and
 * ToString(FieldType) prints that text back when there is no value. Arithmetic, equality and
 * ordering look only at the stored value, so an empty field acts as DateTime.MinValue or 0 there.
 * A Newtonsoft.Json converter stores dates as yyyy-MM-dd or null, and FieldUpdate carries a field
 * name, its text and validation messages.
 */
using System.Collections.Generic;
using System.Globalization;
using System.Text.RegularExpressions;
using System;
using System.Data;
using System.Collections;
using System.Linq;
using Newtonsoft.Json;

namespace Common.Forms
{
    /// <summary>
    /// Struct used for storing a date that may be empty or hold unparsed text.
    /// All of it's properties should be readonly because it is a struct.
    /// </summary>
    public readonly struct NullableDateTime
    {

        #region Fields & Properties
        /// <summary>
        /// The default instance has value DateTime.MinValue, hasValue false and text null, the same
        /// state the string constructor gives for blank input.
        /// </summary>
        public static NullableDateTime Empty;

        public readonly DateTime value;
        public readonly bool hasValue;

        public readonly string? text;

        private const string outputFormat = "dd-MM-yyyy";

        /// <summary>
        /// Builds 1 January of year y at midnight UTC, the form a year-only field holds.
        /// </summary>
        public NullableDateTime(int y)
        {
            value = new DateTime(y, 1, 1, 0, 0, 0, DateTimeKind.Utc);

            hasValue = true;
            text = null;
        }

        public NullableDateTime(int y, int m, int d)
        {
            value = new DateTime(y, m, d, 0, 0, 0, DateTimeKind.Utc);

            hasValue = true;
            text = null;
        }

        /// <summary>
        /// Matched with the current culture. For example "05-03-2024", "05.03.2024" and "05032024"
        /// all give 5 March 2024.
        /// </summary>
        private static readonly string[] parseFormats = ["dd-MM-yyyy", "ddMMyyyy", "dd.MM.yyyy", "dd/MM/yyyy"];
        /// <summary>
        /// All whitespace is stripped first, so "05 03 2024" becomes "05032024" and matches the
        /// ddMMyyyy layout. Blank input gives an empty date with no text. Input that parses gives a
        /// value and no text. Anything else keeps the stripped input in text with hasValue false.
        /// Any field type other than the two date types throws.
        /// </summary>
        public NullableDateTime(string date, FieldType fieldType)
        {
            // usuwanie spacji
            date = Regex.Replace(date, @"\s+", "");

            // wartosc nullowa
            this.text = null;
            if (string.IsNullOrEmpty(date))
            {
                this.value = DateTime.MinValue;
                this.hasValue = false;
                return;
            }

            switch (fieldType)
            {
                case FieldType.Date_dd_mm_yyyy:
                    if (DateTime.TryParseExact(date, parseFormats, null, DateTimeStyles.AdjustToUniversal, out value) == true)
                    {
                        // Forces the kind to Utc without shifting the clock time, so parsed dates
                        // match those built by the numeric constructors.
                        value = DateTime.SpecifyKind(value, DateTimeKind.Utc);
                        this.hasValue = true;
                        return;
                    }
                    break;
                case FieldType.Date_yyyy:
                    int yearInput = 0;
                    if (int.TryParse(date, out yearInput) == true)
                    {
                        // Only years 1900 to 2100 inclusive count. "1899" or "2101" is kept as
                        // text with no value, and non-numeric input reaches the same state through
                        // the break below.
                        if (yearInput > 2100 || yearInput < 1900)
                        {
                            value = DateTime.MinValue;
                            hasValue = false;
                            this.text = date;
                            return;
                        }
                        this.value = new DateTime(yearInput, 1, 1, 0, 0, 0, DateTimeKind.Utc);
                        this.hasValue = true;
                        return;
                    }

                    break;
                default:
                    throw new Exception("Nie ma takiego typu");
            }

            // Reached when parsing failed; keeping the stripped input lets ToString(FieldType)
            // show the user's entry again.
            this.value = DateTime.MinValue;
            this.hasValue = false;
            this.text = date;
        }

        public NullableDateTime(DateTime dateTime)
        {
            value = dateTime;

            hasValue = true;
            text = null;

            // default(DateTime), which is DateTime.MinValue, counts as no value, so an
            // uninitialised DateTime reads as empty.
            if (this.value == default)
            {
                hasValue = false;
            }
        }
        #endregion

        #region Properties
        /// <summary>
        /// Year and Month read the stored value even when hasValue is false, which gives 1 and 1
        /// for an empty date.
        /// </summary>
        public int Year
        {
            get
            {
                return this.value.Year;
            }
        }

        public int Month
        {
            get
            {
                return this.value.Month;
            }
        }
        #endregion

        /// <summary>
        /// To powinno być zakazane, ale nie ma mocnego preprocesora w C#
        /// </summary>
        [Obsolete("METODA ZABRONIONA DO UŻYWANIA. Należy używać ToString(FieldType fieldType)", true)]
        public override string ToString()
        {
            // The Obsolete error blocks direct compiled calls. This throw catches calls that reach
            // the method where the compiler does not see the type, for example through an object
            // reference.
            throw new Exception("Do not use this method!!!");
        }

        /// <summary>
        /// An empty date prints its kept text, or "" if there is none. A filled date prints
        /// dd-MM-yyyy or just the year: 5 March 2024 gives "05-03-2024" or "2024".
        /// </summary>
        public string ToString(FieldType fieldType)
        {
            #region Walidacja w przypadku braku wartości
            if (hasValue == false)
            {
                if (string.IsNullOrEmpty(text) == false)
                {
                    return text;
                }
                return string.Empty;
            }
            #endregion

            switch (fieldType)
            {
                case FieldType.Date_dd_mm_yyyy:
                    return value.ToString(outputFormat);
                case FieldType.Date_yyyy:
                    return this.value.Year.ToString();
                default:
                    throw new Exception("Nieprawidłowa konwersja typu liczbowego");
            }
        }

        #region Equality operators
        public static explicit operator DateTime(NullableDateTime arg)
        {
            return arg.value;
        }

        public override bool Equals(object? obj)
        {
            // Only value is compared; hasValue and text are ignored. So an empty date and one
            // holding unparsed text are equal, since both hold DateTime.MinValue.
            return obj is NullableDateTime other && this.value.Equals(other.value);
        }

        public override int GetHashCode()
        {
            return value.GetHashCode();
        }

        public static bool operator ==(NullableDateTime arg1, NullableDateTime arg2)
        {
            return arg1.value == arg2.value;
        }

        public static bool operator !=(NullableDateTime arg1, NullableDateTime arg2)
        {
            return arg1.value != arg2.value;
        }

        public static bool operator <=(NullableDateTime arg1, NullableDateTime arg2)
        {
            return arg1.value <= arg2.value;
        }

        public static bool operator >=(NullableDateTime arg1, NullableDateTime arg2)
        {
            return arg1.value >= arg2.value;
        }

        public static bool operator <(NullableDateTime arg1, NullableDateTime arg2)
        {
            return arg1.value < arg2.value;
        }

        public static bool operator >(NullableDateTime arg1, NullableDateTime arg2)
        {
            return arg1.value > arg2.value;
        }

        public static bool operator ==(NullableDateTime arg1, int arg2)
        {
            // The integer overloads compare the year alone, so any date in 2024 equals 2024, and
            // an empty date has year 1.
            return arg1.value.Year == arg2;
        }

        public static bool operator !=(NullableDateTime arg1, int arg2)
        {
            return arg1.value.Year != arg2;
        }

        public static bool operator <=(NullableDateTime arg1, int arg2)
        {
            return arg1.value.Year <= arg2;
        }

        public static bool operator >=(NullableDateTime arg1, int arg2)
        {
            return arg1.value.Year >= arg2;
        }

        public static bool operator <(NullableDateTime arg1, int arg2)
        {
            return arg1.value.Year < arg2;
        }

        public static bool operator >(NullableDateTime arg1, int arg2)
        {
            return arg1.value.Year > arg2;
        }
        #endregion

        #region Functions showed for JsonConverter
        public class JsonConverter : JsonConverter<NullableDateTime>
        {
            public override void WriteJson(JsonWriter writer, NullableDateTime value, JsonSerializer serializer)
            {
                // Empty dates are written as null, including those holding unparsed text, so that
                // text does not survive serialization.
                if (!value.hasValue)
                {
                    writer.WriteNull();
                }
                else
                {
                    // Format może zależeć od preferencji, np. "yyyy-MM-ddTHH:mm:ssZ"
                    writer.WriteValue(value.value.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture));
                }
            }

            public override NullableDateTime ReadJson(JsonReader reader, Type objectType, NullableDateTime existingValue, bool hasExistingValue, JsonSerializer serializer)
            {
                if (reader.TokenType == JsonToken.Null)
                {
                    return NullableDateTime.Empty;
                }

                // Jeśli jest bezpośrednia wartość DateTime (bez dodatkowego opakowania)
                if (reader.TokenType == JsonToken.Date)
                {
                    // Goes through the DateTime constructor, so a default DateTime reads back as
                    // empty.
                    return new NullableDateTime((DateTime)reader.Value!);
                }

                // Jeśli token to string (z pustymi cudzysłowami lub stringiem)
                if (reader.TokenType == JsonToken.String)
                {
                    string dateStr = (string)reader.Value!;
                    if (string.IsNullOrEmpty(dateStr))
                        return NullableDateTime.Empty;
                    // DateTime.Parse uses the current culture and throws FormatException on text
                    // it cannot read. The yyyy-MM-dd text written above parses back to the same
                    // date.
                    return new NullableDateTime(DateTime.Parse(dateStr));
                }

                // Any other token, such as a number, stops deserialization with this exception.
                throw new JsonSerializationException($"Nieobsługiwany token: {reader.TokenType}");
            }
        }
        #endregion
    }


    /// <summary>
    /// Decimal form value that may be blank or may hold unparsed text. It is rounded by FieldType
    /// when a type is given to a constructor, and formatted by FieldType in ToString.
    /// </summary>
    public readonly struct NullableDecimal : IComparable
    {
        /// <summary>
        /// The default instance has value 0, hasValue false, text null and fieldType at the enum's
        /// default.
        /// </summary>
        public static NullableDecimal Empty;

        public readonly decimal value;
        public readonly bool hasValue;

        public readonly string? text;

        /// <summary>
        /// Every constructor sets this to GenericNumber except the copy constructor and the
        /// (FieldType, NullableDecimal) one. The FieldType-with-string and FieldType-with-decimal
        /// constructors round by their type but still leave GenericNumber here.
        /// </summary>
        public readonly FieldType fieldType;

        /// <summary>
        /// Używać tylko w ostatniej ostateczności
        /// </summary>
        /// <param name="d"></param>
        public NullableDecimal(decimal d)
        {
            value = d;

            hasValue = true;
            text = null;
            fieldType = FieldType.GenericNumber;
        }
        /// <summary>
        /// A copy of nd, field type and text included.
        /// </summary>
        public NullableDecimal(NullableDecimal nd)
        {
            value = nd.value;
            hasValue = nd.hasValue;
            text = nd.text;
            fieldType = nd.fieldType;
        }

        /// <summary>
        /// A field's starting state, empty whatever the flag: the forms' readers take hasValue as
        /// an amount the user entered (it wins over the computed one), and PIT-28 passes true on
        /// amounts it computes (26-44) and on its modal's own amounts alike, false on the rest.
        /// </summary>
        public NullableDecimal(bool flag)
        {
            value = 0;
            this.hasValue = false;
            text = null;
            fieldType = FieldType.GenericNumber;
        }

        /// <summary>
        /// Blank input gives an empty value. Otherwise it tries a plain number after CorrectNumber,
        /// then an arithmetic expression. If both fail, the original uncorrected input is kept in
        /// text. For example "1.234,56" becomes 1234.56, and "2+3" fails the plain parse but
        /// computes to 5.
        /// </summary>
        public NullableDecimal(string v)
        {
            text = null;
            fieldType = FieldType.GenericNumber;

            if (string.IsNullOrEmpty(v))
            {
                value = 0;
                hasValue = false;
            }
            else
            {
                // A failure inside CorrectNumber comes out of this constructor as an
                // ArgumentException, not as an empty value.
                string correctedNumber = CorrectNumber(v);
                // Parsed with the invariant culture, since CorrectNumber always leaves "." as the
                // decimal separator.
                if (decimal.TryParse(correctedNumber, NumberStyles.Number, CultureInfo.InvariantCulture, out value))
                {
                    hasValue = true;
                }
                else
                if (TryExpressionToDecimal(correctedNumber, out value))
                {
                    hasValue = true;
                }
                else
                {
                    value = 0;
                    hasValue = false;
                    text = v;
                }
            }
        }

        public NullableDecimal(FieldType fieldType, string v)
            : this(v)
        {
            // Rounding touches only value. An empty or text-holding result keeps value 0, which
            // rounds to 0.
            value = NullableDecimal.RoundPrivate(fieldType, value);
        }

        public NullableDecimal(FieldType fieldType, decimal v)
            : this(v)
        {
            value = NullableDecimal.RoundPrivate(fieldType, value);
        }

        /// <summary>
        /// hasValue and text come from nd, so an empty input stays empty; only value is rounded and
        /// fieldType replaced.
        /// </summary>
        public NullableDecimal(FieldType fieldType, NullableDecimal nd)
        {
            hasValue = nd.hasValue;
            text = nd.text;

            value = RoundPrivate(fieldType, nd.value);
            this.fieldType = fieldType;
        }

        /// <summary>
        /// First keeps only digits and the characters ( ) * + , - . / (the range '(' to '9'), and
        /// collapses each run of dots and commas into one dot. Then, for each run of digits and
        /// dots, a dot one or two places from the end is kept as the decimal point and every other
        /// dot is dropped as grouping. Examples: "1 234,56 zł" gives "1234,56", then "1234.56";
        /// "1.234" gives "1234"; "12,5" gives "12.5".
        /// </summary>
        private static string CorrectNumber(string v)
        {
            try
            {
                string nc = v;
                nc = Regex.Replace(nc, @"[^\u0028-\u0039]", string.Empty);
                nc = Regex.Replace(nc, @"[\.\,]+", ".");

                MatchCollection matches = Regex.Matches(nc, @"[0-9\.]+");
                int j = 0;
                foreach (Match match in matches)
                {
                    Capture capture = match.Captures[0];
                    string matchValue = capture.Value;
                    if (matchValue.Length >= 2 && matchValue[matchValue.Length - 2] == '.')
                    {
                        matchValue = matchValue.Replace(".", "");
                        matchValue = matchValue.Insert(matchValue.Length - 1, ".");
                    }
                    else
                    if (matchValue.Length >= 3 && matchValue[matchValue.Length - 3] == '.')
                    {
                        matchValue = matchValue.Replace(".", "");
                        matchValue = matchValue.Insert(matchValue.Length - 2, ".");
                    }
                    else
                    {
                        matchValue = matchValue.Replace(".", "");
                    }
                    // The matches index the string as it was before this loop. j is the total
                    // shrinkage so far, which shifts each later index left by the characters
                    // already removed.
                    nc = nc.Remove(capture.Index - j, capture.Length);
                    nc = nc.Insert(capture.Index - j, matchValue);
                    j += capture.Length - matchValue.Length;
                }
                return nc;
            }
            catch (Exception ex)
            {
                throw new ArgumentException("Cannot correct number \"" + v + "\"", ex);
            }
        }


        /// <summary>
        /// Evaluates the text with DataTable.Compute, so corrected input like "2+3*4" gives 14.
        /// Syntax errors return false. int and decimal results pass straight through. A double is
        /// converted, with infinity and NaN turned into 0 and still returning true. A double too
        /// large for decimal returns false, and any other result type also returns false.
        /// </summary>
        private static bool TryExpressionToDecimal(string expression, out decimal result)
        {
            using (DataTable table = new DataTable())
            {
                object? unsafeResult;
                try
                {
                    unsafeResult = table.Compute(expression, null);
                }
                catch (Exception)
                {
                    result = 0;
                    return false;
                }


                try
                {
                    if (unsafeResult is int)
                    {
                        result = (int)unsafeResult;
                        return true;
                    }

                    if (unsafeResult is decimal)
                    {
                        result = (decimal)unsafeResult;
                        return true;
                    }

                    if (unsafeResult is double)
                    {
                        double doubleVersion = (double)unsafeResult;
                        if (Double.IsInfinity(doubleVersion) || Double.IsNaN(doubleVersion))
                        {
                            doubleVersion = 0;
                        }

                        result = (decimal)doubleVersion;
                        return true;
                    }
                }
                catch (OverflowException)
                {
                    result = 0;
                    return false;
                }

                result = 0;
                return false;
            }
        }

        /// <summary>
        /// An empty value comes back unchanged, text included. A filled one is rebuilt rounded,
        /// which drops its text and sets fieldType to GenericNumber.
        /// </summary>
        public static NullableDecimal Round(FieldType fieldType, NullableDecimal value)
        {
            if (value.hasValue)
            {
                return new NullableDecimal(fieldType, value.value);
            }
            return value;
        }

        /// <summary>
        /// Math.Round on decimal rounds halves to even. As Currency, 2.345 gives 2.34 and 2.355
        /// gives 2.36; as Integer, 2.5 gives 2. Do10groszy keeps one decimal place, GenericNumber
        /// is left as it is, and any other type throws.
        /// </summary>
        private static decimal RoundPrivate(FieldType fieldType, decimal value)
        {
            switch (fieldType)
            {
                case FieldType.Currency:
                    value = Math.Round(value, 2);
                    break;
                case FieldType.Do10groszy:
                    value = Math.Round(value, 1);
                    break;
                case FieldType.Integer:
                    value = Math.Round(value, 0);
                    break;
                case FieldType.Percent:
                    value = Math.Round(value, 2);
                    break;
                case FieldType.GenericNumber:
                    break;
                default:
                    throw new NotImplementedException("FieldType not found");
            }

            return value;
        }

        /// <summary>
        /// To powinno być zakazane, ale nie ma mocnego preprocesora w C#
        /// </summary>
        [Obsolete("METODA ZABRONIONA DO UŻYWANIA. Należy używać ToString(FieldType fieldType)", true)]
        public override string ToString()
        {
            return this.ToString(fieldType);
        }

        /// <summary>
        /// Empty values print their kept text or "". Filled values use the current culture:
        /// Currency prints 1234.5 with grouping and two decimals; Do10groszy prints 12.3 as N1 plus
        /// a literal "0", giving 12.30. Percent holds whole percents, so 12.5 is divided to 0.125
        /// and shown by P2 as 12.50 with the culture's percent sign.
        /// </summary>
        public string ToString(FieldType fieldType)
        {
            #region Walidacja w przypadku braku wartości
            if (hasValue == false)
            {
                if (string.IsNullOrEmpty(text) == false)
                {
                    return text;
                }
                return string.Empty;
            }
            #endregion

            switch (fieldType)
            {
                case FieldType.GenericNumber:
                case FieldType.Date_yyyy:
                    return value.ToString();
                case FieldType.Currency:
                    return value.ToString("N2");
                case FieldType.Do10groszy:
                    return value.ToString("N1") + "0";
                case FieldType.Integer:
                    return value.ToString("N0");
                case FieldType.Percent:
                    return (value / 100M).ToString("P2");
                default:
                    throw new Exception("Nieprawidłowa konwersja typu liczbowego");
            }
        }

        #region Konwersja typów
        public static implicit operator NullableDecimal(decimal d)
        {
            // Rounding by GenericNumber changes nothing, so this only wraps d with hasValue true.
            return new NullableDecimal(FieldType.GenericNumber, d);
        }

        public static NullableDecimal operator +(NullableDecimal arg1, NullableDecimal arg2)
        {
            // An empty operand counts as 0 unless both are empty: Empty + 5 gives 5, and Empty +
            // Empty gives Empty. Results are unrounded GenericNumber values with no text.
            if (arg1.hasValue == false && arg2.hasValue == false)
            {
                return Empty;
            }
            return new NullableDecimal(arg1.value + arg2.value);
        }

        public static NullableDecimal operator -(NullableDecimal arg1, NullableDecimal arg2)
        {
            if (arg1.hasValue == false && arg2.hasValue == false)
            {
                return Empty;
            }
            return new NullableDecimal(arg1.value - arg2.value);
        }

        public static NullableDecimal operator /(NullableDecimal arg1, NullableDecimal arg2)
        {
            // The result is Empty when the dividend is empty or the divisor's value is zero, and
            // an empty divisor has value zero. So 10 / 0 gives Empty rather than throwing.
            if (arg1.hasValue == false || arg2.value == Decimal.Zero)
            {
                return Empty;
            }
            return new NullableDecimal(arg1.value / arg2.value);
        }

        public static NullableDecimal operator *(NullableDecimal arg1, NullableDecimal arg2)
        {
            // Unlike + and -, one empty operand is enough to give Empty.
            if (arg1.hasValue == false || arg2.hasValue == false)
            {
                return Empty;
            }
            return new NullableDecimal(arg1.value * arg2.value);
        }

        public static bool operator <(NullableDecimal arg1, NullableDecimal arg2)
        {
            // Comparisons and equality use value alone. An empty value therefore equals 0, and so
            // does a value holding unparsed text.
            if (arg1.value < arg2.value) return true;
            return false;
        }

        public static bool operator <=(NullableDecimal arg1, NullableDecimal arg2)
        {
            if (arg1.value <= arg2.value) return true;
            return false;
        }

        public static bool operator >(NullableDecimal arg1, NullableDecimal arg2)
        {
            if (arg1.value > arg2.value) return true;
            return false;
        }

        public static bool operator >=(NullableDecimal arg1, NullableDecimal arg2)
        {
            if (arg1.value >= arg2.value) return true;
            return false;
        }

        public static bool operator ==(NullableDecimal arg1, NullableDecimal arg2)
        {
            if (arg1.value == arg2.value) return true;
            return false;
        }

        public static bool operator !=(NullableDecimal arg1, NullableDecimal arg2)
        {
            if (arg1.value != arg2.value) return true;
            return false;
        }

        public override int GetHashCode()
        {
            return value.GetHashCode();
        }

        public override bool Equals(object? obj)
        {
            if (obj is NullableDecimal arg2)
            {
                return arg2.value == this.value;
            }
            return false;
        }

        int IComparable.CompareTo(object? obj)
        {
            // Compares the argument with this one, in that order: comparing 5 against an argument
            // of 3 gives a negative result, so a sort through IComparable puts larger values
            // first. A null argument or one of another type makes the cast throw.
            NullableDecimal sourceToCompare = (NullableDecimal)obj!;
            return sourceToCompare.value.CompareTo(this.value);
        }

        #endregion

    }

    /// <summary>
    /// Immutable record of one field's name, its text and optional validation messages.
    /// </summary>
    public readonly struct FieldUpdate
    {
        public string Name { get; }
        public string Value { get; }
        public string[]? Validators { get; }
        public FieldUpdate(string name, string value)
        {
            Name = name;
            Value = value;
            Validators = null;

        }
        public FieldUpdate(string name, string value, string[]? validators)
        {
            Name = name;
            Value = value;
            Validators = validators;
        }

        public FieldUpdate(string name, string value, IEnumerable<string>? validators)
        {
            Name = name;
            Value = value;
            // The sequence is copied into a new array; null stays null.
            Validators = validators == null ? null : validators.ToArray();
        }
    }

    /// <summary>
    /// Overloads that take a FieldType but ignore it and return the plain current-culture ToString.
    /// </summary>
    public static class IntToStringExtension
    {
        public static string ToString(this int value, FieldType fieldType)
        {
            return value.ToString();
        }

        public static string ToString(this decimal value, FieldType fieldType)
        {
            return value.ToString();
        }
    }

}
