/*
 * Holds one PIT-40A/11A form: the raw field values, where each field sits on the page, and the
 * rules that derive, check, save and load those values. Entered text lives in the _p_* fields, and
 * each numeric input also keeps its raw string in a _user twin. The amounts P_37, P_54, P_56,
 * P_57, P_57_Zaliczka and P_Przychod are worked out on read and memoised in _internalCache until
 * ClearCache runs. TryFillForm and CleanForm write through the single page built in the
 * constructor. Serialize and Deserialize move the same fields to and from XML elements named
 * P_<n>, and Validate returns message lists keyed by the ids the static FieldDisplay objects use.
 * Those FieldDisplay objects are shared by every instance and get their extra settings once, in
 * the static constructor.
 */
using Common;
using Common.Forms;
using Common.Helpers;
using Common.WebService.Model.Ocr;
using System;
using System.Collections.Generic;
using System.Text;
using System.Text.RegularExpressions;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;

namespace Model.Forms
{
    /// <summary>
    /// Each instance owns one page and one set of field values, while the _field_p_* display
    /// descriptions below are static and so are shared by every instance of the form.
    /// </summary>
    public class PIT_40A_11A : PIT_40A_11A_dummy, Common.Forms.IOcrable
    {
        /// <summary>
        /// Memo of derived amounts keyed by small integers: 0 for P_37, 1 for P_54, 2 for P_56, 3
        /// for P_57, 4 for P_57_Zaliczka and 5 for P_Przychod. A new derived property needs a key
        /// no other property uses, or it would get back another property's value. Entries stay
        /// until ClearCache runs. A later change to an input such as P_36, P_55 or P_RodzajPit
        /// reaches these properties only after the cache is cleared.
        /// </summary>
        private InternalCache6 _internalCache;

        /// <summary>
        /// Owning form; Clicked passes its parent to APitClicked.
        /// </summary>
        public Form _form;
        /// <summary>
        /// Text fields start as empty strings. Serialize's IsNullOrEmpty checks skip them until
        /// text is entered, and the max-length validators see no value to measure.
        /// </summary>
        internal string _p_1 = string.Empty;
        internal string _p_2 = string.Empty;
        /// <summary>
        /// Numeric fields come in pairs. The _user string holds the text as entered or loaded, and
        /// the NullableDecimal holds its parsed form. Deserialize fills both from one read, and
        /// Serialize writes back the _user text. Each numeric validator reports a parse error when
        /// that text is non-empty but the decimal has no value.
        /// </summary>
        internal string _p_3_user;
        internal NullableDecimal _p_3;
        /// <summary>
        /// Starts with a value built from a constant, so P_4 is set on a new form. P_4_Validate
        /// reports a mismatch whenever P_4 differs from P_Rok. The constructor sets P_Rok from its
        /// year argument and leaves P_4 as it is here.
        /// </summary>
        internal NullableDateTime _p_4 = new NullableDateTime(2025);
        internal string _p_5;
        internal string _p_6 = string.Empty;
        internal string _p_7 = string.Empty;
        internal string _p_8 = string.Empty;
        internal string _p_9 = string.Empty;
        internal string _p_10 = string.Empty;
        internal string _p_11 = string.Empty;
        internal string _p_12 = string.Empty;
        internal string _p_13 = string.Empty;
        internal string _p_14 = string.Empty;
        internal string _p_15 = string.Empty;
        internal string _p_16 = string.Empty;
        internal string _p_17 = string.Empty;
        internal string _p_18 = string.Empty;
        internal string _p_19 = string.Empty;
        internal string _p_20 = string.Empty;
        internal string _p_21 = string.Empty;
        internal string _p_22 = string.Empty;
        internal string _p_23 = string.Empty;
        internal string _p_24 = string.Empty;
        internal string _p_25 = string.Empty;
        /// <summary>
        /// Birth date. Deserialize parses it and Serialize writes it in the Date_dd_mm_yyyy form,
        /// and P_26_Validate flags text that did not parse.
        /// </summary>
        internal NullableDateTime _p_26;
        internal string _p_27 = string.Empty;
        internal string _p_28 = string.Empty;
        internal string _p_29 = string.Empty;
        internal string _p_30 = string.Empty;
        internal string _p_31 = string.Empty;
        internal string _p_32 = string.Empty;
        internal string _p_33 = string.Empty;
        internal string _p_34 = string.Empty;
        internal string _p_35 = string.Empty;
        internal string _p_36_user;
        internal NullableDecimal _p_36;
        /// <summary>
        /// P_37 has no _user twin. Its getter works the value out from P_37_Zaliczka, and Serialize
        /// writes that computed value rather than entered text.
        /// </summary>
        internal NullableDecimal _p_37;
        internal string _p_37_Zaliczka_user;
        internal NullableDecimal _p_37_Zaliczka;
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
        internal string _p_48_user;
        internal NullableDecimal _p_48;
        internal string _p_49_user;
        internal NullableDecimal _p_49;
        internal string _p_50_user;
        internal NullableDecimal _p_50;
        internal string _p_51_user;
        internal NullableDecimal _p_51;
        internal string _p_52_user;
        internal NullableDecimal _p_52;
        internal string _p_53_user;
        internal NullableDecimal _p_53;
        internal string _p_54_user;
        internal NullableDecimal _p_54;
        internal string _p_55_user;
        internal NullableDecimal _p_55;
        internal string _p_56_user;
        internal NullableDecimal _p_56;
        /// <summary>
        /// Like P_37, P_57 has no _user twin. Its getter works the value out from P_57_Zaliczka,
        /// and Serialize writes that computed value.
        /// </summary>
        internal NullableDecimal _p_57;
        internal string _p_57_Zaliczka_user;
        internal NullableDecimal _p_57_Zaliczka;
        internal string _p_58 = string.Empty;
        /// <summary>
        /// The kind of declaration chosen with the two radio buttons. None is 0, so it is the
        /// default of _p_RodzajPit. P_Wybierz_Rodzaj_PIT_Validate asks for a choice while the kind
        /// is None, and Serialize does not write None.
        /// </summary>
        public enum P_RodzajPit_radio { None = 0, PIT11A = 1, PIT40A = 2 }
        internal P_RodzajPit_radio _p_RodzajPit;
        /// <summary>
        /// Declaration year. The constructor sets it through Rok, P_4_Validate compares P_4 against
        /// it, and Serialize writes it as the P_Rok element.
        /// </summary>
        internal NullableDateTime _p_Rok;
        /// <summary>
        /// Both enum fields are serialized only when they differ from their enum default, and
        /// Deserialize passes that default to the Parse helpers.
        /// </summary>
        internal Common.Forms.ZrodloDanych _p_ZrodloDanych;
        internal Common.Forms.Rodzaj _p_rodzaj;

        /// <summary>
        /// Read-only aliases: the identifier comes from P_1 and the payer text from P_8, with no
        /// copy kept.
        /// </summary>
        public string IdentyfikatorSkladajacego => P_1;
        public string Pracodawca => P_8;
        
        /// <summary>
        /// Blanks the page values with ids "1" to "58" by passing an empty string to
        /// page1.SetValue, so clearing goes through the same path as typed input. Ids 37 and 57 are
        /// swapped for "37_Zaliczka" and "57_Zaliczka", the editable boxes on those rows, because
        /// P_37 and P_57 are derived. Ids outside the loop, such as "34_poczta", "52_txt", "Rok"
        /// and the radio pair, keep their values, and so does the chosen kind.
        /// </summary>
        public void CleanForm()
        {
            // The constructor stores a PIT_40A_11A_page_1 at index 0. If another page type were
            // there, the as-cast would give null and the first SetValue call would throw a
            // NullReferenceException.
            var page1 = _pages[0] as PIT_40A_11A_page_1;
            for (var i = 1; i <= 58; i++)
            {
                var pageField = i.ToString();
                switch (pageField)
                {
                    case "37":
                        pageField = "37_Zaliczka";
                        break;
                    case "57":
                        pageField = "57_Zaliczka";
                        break;
                }
                
                // Cleared derived inputs do not drop values already held in _internalCache.
                // Derived amounts read after this call still come from the cache until ClearCache
                // runs.
                page1.SetValue(pageField, string.Empty);
            }
        }     

        /// <summary>
        /// Applies recognised field/value pairs to the page and returns false with one combined
        /// message if any pair could not be used. Only field names that parse as an integer from 1
        /// to 58 are accepted, and each is written with page1.SetValue. An exception from SetValue
        /// is recorded and the loop goes on, so one bad value does not stop the rest. After every
        /// pair is handled, the declaration kind is set from P_Is_40A, even when errors were
        /// collected.
        /// </summary>
        public bool TryFillForm(string formName, IEnumerable<OcrElement> result, out string errors)
        {
            var page1 = _pages[0] as PIT_40A_11A_page_1;

            var sb = new StringBuilder();
            foreach (var item in result)
            {
                // Adding 1 to 58 makes the accepted range 1 to 58 inclusive, the same range
                // CleanForm blanks. Names such as "Rok", "34_poczta" or "0" go to the unsupported
                // branch.
                if (int.TryParse(item.Field, out var num) && (num > 0) && (num < (58+1)))
                {                    
                    switch (num)
                    {
                        case 1: case 20:
                            // All whitespace is removed from fields 1 and 20 before storing, so
                            // "123 456 78 90" becomes "1234567890". For field 20 this gives the
                            // NIP and PESEL checks behind P_20_NIP and P_20_PESEL one unbroken
                            // digit string.
                            item.Value = Regex.Replace(item.Value, @"\s+", "");
                            break;
                        case 37: case 57:
                            // Recognised 37 and 57 go to the editable _Zaliczka boxes. This
                            // changes item.Field on the caller's own element, and any error
                            // message below names the redirected field.
                            item.Field += "_Zaliczka";
                            break;
                    }

                    try
                    {
                        page1.SetValue(item.Field, item.Value);
                    }
                    catch (Exception ex)
                    {
                        // The message quotes both the field and the value, so the caller can tell
                        // which pair failed. The exception text is appended unchanged.
                        sb.AppendLine($"Field '{item.Field}' error. Value '{item.Value}': {ex.Message}");
                    }
                }
                else
                    sb.AppendLine($"Unsupported field '{item.Field}'. Value '{item.Value}'");
            }

            // P_Is_40A is true when P_54, P_55 or P_56 is above zero. P_54 and P_56 are read
            // through _internalCache, so values cached before this call are used as they were. For
            // example, with P_36 = 10000, P_51 = 0 and no typed P_54, P_54 is MAX(10000 - 0, 0).
            // If that is above zero, the kind becomes PIT40A.
            this.P_RodzajPit = this.P_Is_40A ? P_RodzajPit_radio.PIT40A : P_RodzajPit_radio.PIT11A;


            // Any collected text fails the whole call, and errors is null only when the call
            // succeeds. The values that were set stay on the page in either case.
            if (sb.Length > 0)
            {
                // The header names the form passed in by the caller, so messages from several
                // forms can be told apart when joined.
                errors = "Error in form '" + formName + "'" + Environment.NewLine + sb.ToString();
                return false;
            }

            errors = null;
            return true;
        }

        /// <summary>
        /// Adds constraints to the shared FieldDisplay objects beyond what their initialisers set.
        /// The static constructor calls it once. Here field 4's FieldDisplay gets a lower bound
        /// through SetMinInclusive.
        /// </summary>
        internal static void ApplyXsdConstraints()
        {
            _field_p_4.SetMinInclusive(2020);
        }
        
        /// <summary>
        /// Returns a new array on each call, but its elements are the shared static FieldDisplay
        /// objects. A change made to one of them through this list shows in every form instance.
        /// Besides the numbered fields, the list holds display-only ids such as "34_poczta",
        /// "52_txt", "RodzajPitHidden" and "Wybierz_Rodzaj_PIT", plus both radio options; fields 3
        /// and 5 have no entry.
        /// </summary>
        public static IReadOnlyCollection<FieldDisplay> GetPageFieldsConfiguration() => new[] { 
            _field_p_1,
            _field_p_2,
            _field_p_4,
            _field_p_6,
            _field_p_7,
            _field_p_8,
            _field_p_9,
            _field_p_10,
            _field_p_11,
            _field_p_12,
            _field_p_13,
            _field_p_14,
            _field_p_15,
            _field_p_16,
            _field_p_17,
            _field_p_18,
            _field_p_19,
            _field_p_20,
            _field_p_21,
            _field_p_22,
            _field_p_23,
            _field_p_24,
            _field_p_25,
            _field_p_26,
            _field_p_27,
            _field_p_28,
            _field_p_29,
            _field_p_30,
            _field_p_31,
            _field_p_32,
            _field_p_33,
            _field_p_34,
            _field_p_34_poczta,
            _field_p_35,
            _field_p_36,
            _field_p_37,
            _field_p_37_Zaliczka,
            _field_p_38,
            _field_p_39,
            _field_p_40,
            _field_p_41,
            _field_p_42,
            _field_p_43,
            _field_p_44,
            _field_p_45,
            _field_p_46,
            _field_p_47,
            _field_p_48,
            _field_p_49,
            _field_p_50,
            _field_p_51,
            _field_p_52,
            _field_p_52_txt,
            _field_p_53,
            _field_p_54,
            _field_p_55,
            _field_p_56,
            _field_p_57,
            _field_p_57_Zaliczka,
            _field_p_58,
            _field_p_RodzajPit_PIT11A,
            _field_p_RodzajPit_PIT40A,
            _field_p_RodzajPitHidden,
            _field_p_Rok,
            _field_p_Wybierz_Rodzaj_PIT,
             };
        /// <summary>
        /// Static field initialisers run in textual order before the static constructor body. So
        /// every _field_p_* object already exists when ApplyXsdConstraints and
        /// ApplyMobileConstraints run. Fields built without Position get no placement here.
        /// </summary>
        internal static FieldDisplay _field_p_1 = new FieldDisplay("1", FieldType.GenericText);
        internal static FieldDisplay _field_p_2 = new FieldDisplay("2", FieldType.GenericText);
        /// <summary>
        /// Field 4 holds a four-digit year. It is placed by Position and aligned left, and
        /// ApplyXsdConstraints later adds a lower bound to it.
        /// </summary>
        internal static FieldDisplay _field_p_4 = new FieldDisplay("4", FieldType.Date_yyyy).Position(363, 129, 132, 31).Alignment(VerticalAlignment.Center, HorizontalAlignment.Left);
        internal static FieldDisplay _field_p_6 = new FieldDisplay("6", FieldType.GenericText);        
        internal static FieldDisplay _field_p_7 = new FieldDisplay("7", FieldType.GenericText);
        /// <summary>
        /// Field 8 is the payer name that the Pracodawca alias reads, placed by Position. Along
        /// with 4, it is one of only two text fields Validate checks.
        /// </summary>
        internal static FieldDisplay _field_p_8 = new FieldDisplay("8", FieldType.GenericText).Position(66, 203, 695, 32).Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Center);
        internal static FieldDisplay _field_p_9 = new FieldDisplay("9", FieldType.GenericText);
        internal static FieldDisplay _field_p_10 = new FieldDisplay("10", FieldType.GenericText);
        internal static FieldDisplay _field_p_11 = new FieldDisplay("11", FieldType.GenericText);
        internal static FieldDisplay _field_p_12 = new FieldDisplay("12", FieldType.GenericText);
        internal static FieldDisplay _field_p_13 = new FieldDisplay("13", FieldType.GenericText);
        internal static FieldDisplay _field_p_14 = new FieldDisplay("14", FieldType.GenericText);
        internal static FieldDisplay _field_p_15 = new FieldDisplay("15", FieldType.GenericText);
        internal static FieldDisplay _field_p_16 = new FieldDisplay("16", FieldType.GenericText);
        internal static FieldDisplay _field_p_17 = new FieldDisplay("17", FieldType.GenericText);
        internal static FieldDisplay _field_p_18 = new FieldDisplay("18", FieldType.GenericText);
        internal static FieldDisplay _field_p_19 = new FieldDisplay("19", FieldType.GenericText);
        internal static FieldDisplay _field_p_20 = new FieldDisplay("20", FieldType.GenericText);
        internal static FieldDisplay _field_p_21 = new FieldDisplay("21", FieldType.GenericText);
        internal static FieldDisplay _field_p_22 = new FieldDisplay("22", FieldType.GenericText);
        internal static FieldDisplay _field_p_23 = new FieldDisplay("23", FieldType.GenericText);
        /// <summary>
        /// SetTagName links fields 24 to 35 to the Melsarel* names, which Serialize also uses as
        /// attribute names. SetMaxLength gives the max-length validators the limit they compare
        /// against.
        /// </summary>
        internal static FieldDisplay _field_p_24 = new FieldDisplay("24", FieldType.GenericText).SetTagName("MelsarelNazwisko").SetMaxLength(50);        
        internal static FieldDisplay _field_p_25 = new FieldDisplay("25", FieldType.GenericText).SetTagName("MelsarelImie").SetMaxLength(50);
        internal static FieldDisplay _field_p_26 = new FieldDisplay("26", FieldType.Date_dd_mm_yyyy).SetTagName("MelsarelDataUrodzenia");
        internal static FieldDisplay _field_p_27 = new FieldDisplay("27", FieldType.GenericText).SetTagName("MelsarelKraj").SetMaxLength(100);
        internal static FieldDisplay _field_p_28 = new FieldDisplay("28", FieldType.GenericText).SetTagName("MelsarelWojewodztwo").SetMaxLength(100);
        internal static FieldDisplay _field_p_29 = new FieldDisplay("29", FieldType.GenericText).SetTagName("MelsarelPowiat").SetMaxLength(50);
        internal static FieldDisplay _field_p_30 = new FieldDisplay("30", FieldType.GenericText).SetTagName("MelsarelGmina").SetMaxLength(50);
        internal static FieldDisplay _field_p_31 = new FieldDisplay("31", FieldType.GenericText).SetTagName("MelsarelUlica").SetMaxLength(50);
        internal static FieldDisplay _field_p_32 = new FieldDisplay("32", FieldType.GenericText).SetTagName("MelsarelNrDomu").SetMaxLength(50);
        internal static FieldDisplay _field_p_33 = new FieldDisplay("33", FieldType.GenericText).SetTagName("MelsarelNrLokalu").SetMaxLength(50);
        internal static FieldDisplay _field_p_34 = new FieldDisplay("34", FieldType.GenericText).SetTagName("MelsarelMiejscowosc").SetMaxLength(50);
        /// <summary>
        /// The post-office field has no SetMaxLength. Its value is always the same as P_34, through
        /// P_34_poczta.
        /// </summary>
        internal static FieldDisplay _field_p_34_poczta = new FieldDisplay("34_poczta", FieldType.GenericText).SetTagName("MelsarelPoczta");
        internal static FieldDisplay _field_p_35 = new FieldDisplay("35", FieldType.GenericText).SetTagName("MelsarelKodPocztowy").SetMaxLength(15);
        /// <summary>
        /// Amounts sit in two columns: income fields 36, 38, 40, 42 and 44 in the left one, and
        /// their advance fields 37_Zaliczka, 39, 41, 43 and 45 in the right one. That matches the
        /// pairing the validators enforce between each income field and its advance field.
        /// </summary>
        internal static FieldDisplay _field_p_36 = new FieldDisplay("36", FieldType.Currency).Position(515, 328, 123, 31).Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right);
        /// <summary>
        /// Field 37 has zero width and height and is read-only, because its value is derived. The
        /// visible box on that row is 37_Zaliczka.
        /// </summary>
        internal static FieldDisplay _field_p_37 = new FieldDisplay("37", FieldType.Currency).Position(762, 331, 0, 0).Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right).SetReadOnly();
        internal static FieldDisplay _field_p_37_Zaliczka = new FieldDisplay("37_Zaliczka", FieldType.Currency).Position(638, 328, 123, 31).Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right);
        internal static FieldDisplay _field_p_38 = new FieldDisplay("38", FieldType.Currency).Position(515, 360, 123, 31).Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right);
        internal static FieldDisplay _field_p_39 = new FieldDisplay("39", FieldType.Currency).Position(638, 360, 123, 31).Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right);
        internal static FieldDisplay _field_p_40 = new FieldDisplay("40", FieldType.Currency).Position(515, 393, 123, 31).Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right);
        internal static FieldDisplay _field_p_41 = new FieldDisplay("41", FieldType.Currency).Position(638, 393, 123, 31).Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right);
        internal static FieldDisplay _field_p_42 = new FieldDisplay("42", FieldType.Currency).Position(515, 425, 123, 31).Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right);
        internal static FieldDisplay _field_p_43 = new FieldDisplay("43", FieldType.Currency).Position(638, 425, 123, 31).Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right);
        internal static FieldDisplay _field_p_44 = new FieldDisplay("44", FieldType.Currency).Position(515, 457, 123, 31).Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right);
        internal static FieldDisplay _field_p_45 = new FieldDisplay("45", FieldType.Currency).Position(638, 457, 123, 31).Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right);
        internal static FieldDisplay _field_p_46 = new FieldDisplay("46", FieldType.Currency).Position(515, 520, 123, 31).Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right);
        /// <summary>
        /// Fields 46 to 50 stay in the left column. Their row heights differ slightly from the rows
        /// above, so each gets its own Position.
        /// </summary>
        internal static FieldDisplay _field_p_47 = new FieldDisplay("47", FieldType.Currency).Position(515, 553, 123, 37).Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right);
        internal static FieldDisplay _field_p_48 = new FieldDisplay("48", FieldType.Currency).Position(515, 591, 123, 33).Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right);
        internal static FieldDisplay _field_p_49 = new FieldDisplay("49", FieldType.Currency).Position(515, 625, 123, 33).Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right);
        internal static FieldDisplay _field_p_50 = new FieldDisplay("50", FieldType.Currency).Position(515, 659, 123, 33).Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right);
        internal static FieldDisplay _field_p_51 = new FieldDisplay("51", FieldType.Currency).Position(638, 737, 123, 31).Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right);
        internal static FieldDisplay _field_p_52 = new FieldDisplay("52", FieldType.Currency).Position(638, 769, 123, 31).Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right);
        internal static FieldDisplay _field_p_52_txt = new FieldDisplay("52_txt", FieldType.GenericText);
        internal static FieldDisplay _field_p_53 = new FieldDisplay("53", FieldType.Currency).Position(638, 802, 123, 31).Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right);
        /// <summary>
        /// SetGreenField marks 54, 56 and 57_Zaliczka. These are the three amounts whose getters
        /// derive a value when nothing was typed.
        /// </summary>
        internal static FieldDisplay _field_p_54 = new FieldDisplay("54", FieldType.Currency).Position(638, 865, 123, 31).Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right).SetGreenField();
        internal static FieldDisplay _field_p_55 = new FieldDisplay("55", FieldType.Currency).Position(638, 897, 123, 31).Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right);
        internal static FieldDisplay _field_p_56 = new FieldDisplay("56", FieldType.Currency).Position(638, 929, 123, 31).Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right).SetGreenField();
        /// <summary>
        /// Field 57 mirrors the 37 layout: zero size and read-only, with the editable box being
        /// 57_Zaliczka just beside it.
        /// </summary>
        internal static FieldDisplay _field_p_57 = new FieldDisplay("57", FieldType.Currency).Position(763, 965, 0, 0).Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right).SetReadOnly();
        internal static FieldDisplay _field_p_57_Zaliczka = new FieldDisplay("57_Zaliczka", FieldType.Currency).Position(638, 962, 123, 31).Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right).SetGreenField();
        internal static FieldDisplay _field_p_58 = new FieldDisplay("58", FieldType.GenericText);
        /// <summary>
        /// Radio ids use a "group:option" form. The two options share one horizontal position and
        /// differ only vertically, PIT40A being the upper one.
        /// </summary>
        internal static FieldDisplay _field_p_RodzajPit_PIT11A = new FieldDisplay("RodzajPit:PIT11A", FieldType.Radio).Position(49, 55, 9, 10);
        internal static FieldDisplay _field_p_RodzajPit_PIT40A = new FieldDisplay("RodzajPit:PIT40A", FieldType.Radio).Position(49, 36, 9, 10);
        internal static FieldDisplay _field_p_RodzajPitHidden = new FieldDisplay("RodzajPitHidden", FieldType.GenericText);
        internal static FieldDisplay _field_p_Rok = new FieldDisplay("Rok", FieldType.Date_yyyy).SetTagName("Rok");
        /// <summary>
        /// Read-only box placed beside the radio buttons. Its value is always empty, and Validate
        /// files the message about choosing a kind under its id.
        /// </summary>
        internal static FieldDisplay _field_p_Wybierz_Rodzaj_PIT = new FieldDisplay("Wybierz_Rodzaj_PIT", FieldType.GenericText).Position(23, 34, 22, 23).Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right).SetReadOnly();

        /// <summary>
        /// Runs once, before the type is first used. It applies the bounds first and the wizard
        /// labels second, and both touch only the static FieldDisplay objects, never any instance.
        /// </summary>
        static PIT_40A_11A()
        {
            ApplyXsdConstraints();
            ApplyMobileConstraints();
        }
                
        /// <summary>
        /// Gives the shared display fields a section title and a field label for the mobile wizard
        /// through AppendWizardMobile. Fields not listed here, such as 2, 52_txt, 58 or the radio
        /// pair, get no wizard entry from this method. The 37 and 37_Zaliczka pair get identical
        /// texts, and so do 57 and 57_Zaliczka.
        /// </summary>
        internal static void ApplyMobileConstraints()
        {
            _field_p_1.AppendWizardMobile("NIP organu rentowego", "NIP organu rentowego");
            _field_p_4.AppendWizardMobile("Rok podatkowy", "Rok podatkowy");
            _field_p_6.AppendWizardMobile("Miejsce i cel składania formularza", "Cel złożenia formularza");
            _field_p_7.AppendWizardMobile("Miejsce i cel składania formularza", "Zastąpienie PIT 40-A");
            _field_p_8.AppendWizardMobile("Dane organu rentowego", "Nazwa organu rentowego");
            _field_p_9.AppendWizardMobile("Dane organu rentowego", "Nazwa skrócona");
            _field_p_10.AppendWizardMobile("Dane organu rentowego", "Kraj");
            _field_p_11.AppendWizardMobile("Dane organu rentowego", "Województwo");
            _field_p_12.AppendWizardMobile("Dane organu rentowego", "Powiat");
            _field_p_13.AppendWizardMobile("Dane organu rentowego", "Gmina");
            _field_p_14.AppendWizardMobile("Dane organu rentowego", "Ulica");
            _field_p_15.AppendWizardMobile("Dane organu rentowego", "Nr domu");
            _field_p_16.AppendWizardMobile("Dane organu rentowego", "Nr lokalu");
            _field_p_17.AppendWizardMobile("Dane organu rentowego", "Miejscowość");
            _field_p_18.AppendWizardMobile("Dane organu rentowego", "Kod pocztowy");
            _field_p_19.AppendWizardMobile("Dane melsarela", "Rodzaj obowiązku podatkowego");
            _field_p_20.AppendWizardMobile("Dane melsarela", "NIP/PESEL");
            _field_p_21.AppendWizardMobile("Dane melsarela - zagraniczne", "Zagraniczny numer identyfikacyjny");
            _field_p_22.AppendWizardMobile("Dane melsarela - zagraniczne", "Rodzaj dokumentu tożsamości");
            _field_p_23.AppendWizardMobile("Dane melsarela - zagraniczne", "Kraj wydania dokumentu tożsamości");
            _field_p_24.AppendWizardMobile("Dane melsarela", "Nazwisko");
            _field_p_25.AppendWizardMobile("Dane melsarela", "Pierwsze imię");
            _field_p_26.AppendWizardMobile("Dane melsarela", "Data urodzenia");
            _field_p_27.AppendWizardMobile("Dane melsarela", "Kraj");
            _field_p_28.AppendWizardMobile("Dane melsarela", "Województwo");
            _field_p_29.AppendWizardMobile("Dane melsarela", "Powiat");
            _field_p_30.AppendWizardMobile("Dane melsarela", "Gmina");
            _field_p_31.AppendWizardMobile("Dane melsarela", "Ulica");
            _field_p_32.AppendWizardMobile("Dane melsarela", "Nr domu");
            _field_p_33.AppendWizardMobile("Dane melsarela", "Nr lokalu");
            _field_p_34.AppendWizardMobile("Dane melsarela", "Miejscowość");
            _field_p_35.AppendWizardMobile("Dane melsarela", "Kod pocztowy");
            _field_p_36.AppendWizardMobile("Emerytury, renty oraz inne krajowe świadczenia", "Przychód (Dochód)");
            _field_p_37.AppendWizardMobile("Emerytury, renty oraz inne krajowe świadczenia", "Zaliczka");
            _field_p_37_Zaliczka.AppendWizardMobile("Emerytury, renty oraz inne krajowe świadczenia", "Zaliczka");
            _field_p_38.AppendWizardMobile("Zasiłki macierzyńskie otrzymane do 26 roku życia", "Przychód (Dochód)");
            _field_p_39.AppendWizardMobile("Zasiłki macierzyńskie otrzymane do 26 roku życia", "Zaliczka");
            _field_p_40.AppendWizardMobile("Zasiłki macierzyńskie otrzymane po ukończeniu wieku emerytalnego", "Przychód (Dochód)");
            _field_p_41.AppendWizardMobile("Zasiłki macierzyńskie otrzymane po ukończeniu wieku emerytalnego", "Zaliczka");
            _field_p_42.AppendWizardMobile("Zasiłki macierzyńskie - pozostałe", "Przychód (Dochód)");
            _field_p_43.AppendWizardMobile("Zasiłki macierzyńskie - pozostałe", "Zaliczka");
            _field_p_44.AppendWizardMobile("Zasiłki inne niż zasiłki macierzyńskie", "Przychód (Dochód)");
            _field_p_45.AppendWizardMobile("Zasiłki inne niż zasiłki macierzyńskie", "Zaliczka");
            _field_p_46.AppendWizardMobile("Przychody zwolnione", "Zasiłki macierzyńskie do ukończenia 26 roku życia");
            _field_p_47.AppendWizardMobile("Przychody zwolnione", "Zasiłki macierzyńskie orzymanie związku z ulgą na powrót");
            _field_p_48.AppendWizardMobile("Przychody zwolnione", "Zasiłki macierzyńskie związane z ulgą dla rodzin 4+");
            _field_p_49.AppendWizardMobile("Przychody zwolnione", "Zasiłki macierzyńskie związane z ulgą dla seniorów");
            _field_p_50.AppendWizardMobile("Przychody zwolnione", "Przychody zwolnione na podstawie innych ustaw.");
            _field_p_51.AppendWizardMobile("Informacja o dokonanych zwrotach i składce zdrowotnej", "Odliczenie od dochodu - zwrot nieuwzględniony przy poborze zaliczek");
            _field_p_52.AppendWizardMobile("Informacja o dokonanych zwrotach i składce zdrowotnej", "Doliczenie do podatku - zwrot uprzednio zapłaconej i odliczonej składki");
            _field_p_53.AppendWizardMobile("Informacja o dokonanych zwrotach i składce zdrowotnej", "Składka na ubezpiczenie zdrowotne");
            _field_p_54.AppendWizardMobile("Roczne obliczenie podatku przez organ", "Podstawa obliczenia podatku");
            _field_p_55.AppendWizardMobile("Roczne obliczenie podatku przez organ", "Podatek należny");
            _field_p_56.AppendWizardMobile("Roczne obliczenie podatku przez organ", "Różnica pomiędzy podatkiem należnym, a sumą pobranych zaliczek");
            _field_p_57.AppendWizardMobile("Roczne obliczenie podatku przez organ", "Zaliczka na podatek od emerytur, rent oraz innych świadczeń krajowych");
            _field_p_57_Zaliczka.AppendWizardMobile("Roczne obliczenie podatku przez organ", "Zaliczka na podatek od emerytur, rent oraz innych świadczeń krajowych");
        }


        /// <summary>
        /// Sets the base-type state (_form, _exists, _parent) and the year, then creates the single
        /// page that CleanForm and TryFillForm reach as _pages[0]. Rok passes the year through
        /// P_Rok to _p_Rok, while P_4 keeps its field default. No other field is filled, so a new
        /// form starts with kind None and empty inputs.
        /// </summary>
        public PIT_40A_11A(Form form, Common.Forms.APit parent, int year)
        {
            _form = form;
            _exists = true;
            _parent = parent;
            Rok = new NullableDateTime(year);
            this._pages = new APage[]
            {
                new PIT_40A_11A_page_1(this),
            };
        }

        /// <summary>
        /// Drops every memoised amount. The next read of P_37, P_54, P_56, P_57, P_57_Zaliczka or
        /// P_Przychod recomputes from the current inputs and the current kind.
        /// </summary>
        public override void ClearCache()
        {
            _internalCache.ClearCache();
        }

        /// <summary>
        /// FormName is fixed. Name appends the text Rodzaj.KogoCzego() gives after a space, and
        /// NameMF appends Rodzaj.NameMF() after an underscore.
        /// </summary>
        public override string FormName => "PIT-40A/11A";
        public override string Name => this.FormName + " " + this.Rodzaj.KogoCzego();
        public override string NameMF => this.FormName + "_" + this.Rodzaj.NameMF();

        public override bool Enabled => true;
        /// <summary>
        /// Clicked is worked out by APitClicked from the owning form's parent, not from this
        /// object's own state.
        /// </summary>
        public override bool Clicked => this.APitClicked(this._form.parent);

        /// <summary>
        /// The navigation children are the pages, here only the one created in the constructor.
        /// </summary>
        public override IReadOnlyList<Common.Navigation.IAcSubElement> GetAcSubElements() => _pages;

        /// <summary>
        /// The numbered properties are plain wrappers over their _p_* fields. The base type
        /// declares them, so code working with the base type reads and writes these same fields.
        /// </summary>
        public override string P_1 {
        get { return _p_1;} set{_p_1 = value;} }
        public override string P_2 {
        get { return _p_2;} set{_p_2 = value;} }
        public override Common.Forms.NullableDecimal P_3 {
        get { return _p_3;} set{_p_3 = value;} }
        public override Common.Forms.NullableDateTime P_4 {
        get { return _p_4;} set{_p_4 = value;} }
        /// <summary>
        /// Melsarel* properties are aliases over the numbered fields. Setting MelsarelUrzadSkarbowy
        /// writes P_5 and, through it, _p_5.
        /// </summary>
        public override string MelsarelUrzadSkarbowy {
        get { return P_5;} set{P_5 = value;} }
        public override string P_5 {
        get { return _p_5;} set{_p_5 = value;} }
        public override string P_6 {
        get { return _p_6;} set{_p_6 = value;} }
        public override string P_7 {
        get { return _p_7;} set{_p_7 = value;} }
        public override string P_8 {
        get { return _p_8;} set{_p_8 = value;} }
        public override string P_9 {
        get { return _p_9;} set{_p_9 = value;} }
        public override string P_10 {
        get { return _p_10;} set{_p_10 = value;} }
        public override string P_11 {
        get { return _p_11;} set{_p_11 = value;} }
        public override string P_12 {
        get { return _p_12;} set{_p_12 = value;} }
        public override string P_13 {
        get { return _p_13;} set{_p_13 = value;} }
        public override string P_14 {
        get { return _p_14;} set{_p_14 = value;} }
        public override string P_15 {
        get { return _p_15;} set{_p_15 = value;} }
        public override string P_16 {
        get { return _p_16;} set{_p_16 = value;} }
        public override string P_17 {
        get { return _p_17;} set{_p_17 = value;} }
        public override string P_18 {
        get { return _p_18;} set{_p_18 = value;} }
        public override string P_19 {
        get { return _p_19;} set{_p_19 = value;} }
        public override string P_20 {
        get { return _p_20;} set{_p_20 = value;} }
        /// <summary>
        /// The setter ignores its value. MelsarelNIP comes only from P_20, through P_20_NIP.
        /// </summary>
        public override string MelsarelNIP {
        get { return P_20_NIP;} set{ } }
        /// <summary>
        /// P_20 holds one identifier. P_20_NIP returns it only when NipHelper.IsValid accepts it,
        /// and an empty string otherwise. P_20_PESEL does the same with PeselHelper. Those checks
        /// alone decide which of the two carries the value; P_19 plays no part.
        /// </summary>
        public override string P_20_NIP {
        get { return IIF(Common.Helpers.NipHelper.IsValid(P_20), P_20, "");} }
        public override string MelsarelPESEL {
        get { return P_20_PESEL;} set{ } }
        public override string P_20_PESEL {
        get { return IIF(Common.Helpers.PeselHelper.IsValid(P_20), P_20, "");} }
        public override string P_21 {
        get { return _p_21;} set{_p_21 = value;} }
        public override string P_22 {
        get { return _p_22;} set{_p_22 = value;} }
        public override string P_23 {
        get { return _p_23;} set{_p_23 = value;} }
        public override string MelsarelNazwisko {
        get { return P_24;} set{P_24 = value;} }
        public override string P_24 {
        get { return _p_24;} set{_p_24 = value;} }
        public override string MelsarelImie {
        get { return P_25;} set{P_25 = value;} }
        public override string P_25 {
        get { return _p_25;} set{_p_25 = value;} }
        public override Common.Forms.NullableDateTime MelsarelDataUrodzenia {
        get { return P_26;} set{P_26 = value;} }
        public override Common.Forms.NullableDateTime P_26 {
        get { return _p_26;} set{_p_26 = value;} }
        public override string MelsarelKraj {
        get { return P_27;} set{P_27 = value;} }
        public override string P_27 {
        get { return _p_27;} set{_p_27 = value;} }
        public override string MelsarelWojewodztwo {
        get { return P_28;} set{P_28 = value;} }
        public override string P_28 {
        get { return _p_28;} set{_p_28 = value;} }
        public override string MelsarelPowiat {
        get { return P_29;} set{P_29 = value;} }
        public override string P_29 {
        get { return _p_29;} set{_p_29 = value;} }
        public override string MelsarelGmina {
        get { return P_30;} set{P_30 = value;} }
        public override string P_30 {
        get { return _p_30;} set{_p_30 = value;} }
        public override string MelsarelUlica {
        get { return P_31;} set{P_31 = value;} }
        public override string P_31 {
        get { return _p_31;} set{_p_31 = value;} }
        public override string MelsarelNrDomu {
        get { return P_32;} set{P_32 = value;} }
        public override string P_32 {
        get { return _p_32;} set{_p_32 = value;} }
        public override string MelsarelNrLokalu {
        get { return P_33;} set{P_33 = value;} }
        public override string P_33 {
        get { return _p_33;} set{_p_33 = value;} }
        public override string MelsarelMiejscowosc {
        get { return P_34;} set{P_34 = value;} }
        public override string P_34 {
        get { return _p_34;} set{_p_34 = value;} }
        /// <summary>
        /// The setter ignores its value, and both MelsarelPoczta and P_34_poczta return P_34. So
        /// Serialize writes the same text under MelsarelMiejscowosc and MelsarelPoczta.
        /// </summary>
        public override string MelsarelPoczta {
        get { return P_34_poczta;} set{ } }
        public override string P_34_poczta {
        get { return P_34;} }
        public override string MelsarelKodPocztowy {
        get { return P_35;} set{P_35 = value;} }
        public override string P_35 {
        get { return _p_35;} set{_p_35 = value;} }
        public override Common.Forms.NullableDecimal P_36 {
        get { return _p_36;} set{_p_36 = value;} }
        public override Common.Forms.NullableDecimal P_37 {
        // Derived and memoised under key 0. When the kind is PIT11A, IIF gives P_37_Zaliczka; for
        // other kinds the two-argument IIF decides the result. Because it is cached, a later
        // change of P_RodzajPit shows here only after ClearCache.
        get { 
            if(_internalCache.ContainsKey(0))
                return _internalCache[0];
            return _internalCache[0] = new NullableDecimal(FieldType.Currency, IIF(P_RodzajPit == P_RodzajPit_radio.PIT11A, P_37_Zaliczka));
         } set{_p_37 = value;} }
        public override Common.Forms.NullableDecimal P_37_Zaliczka {
        get { return _p_37_Zaliczka;} set{_p_37_Zaliczka = value;} }
        public override Common.Forms.NullableDecimal P_38 {
        get { return _p_38;} set{_p_38 = value;} }
        public override Common.Forms.NullableDecimal P_39 {
        get { return _p_39;} set{_p_39 = value;} }
        public override Common.Forms.NullableDecimal P_40 {
        get { return _p_40;} set{_p_40 = value;} }
        public override Common.Forms.NullableDecimal P_41 {
        get { return _p_41;} set{_p_41 = value;} }
        public override Common.Forms.NullableDecimal P_42 {
        get { return _p_42;} set{_p_42 = value;} }
        public override Common.Forms.NullableDecimal P_43 {
        get { return _p_43;} set{_p_43 = value;} }
        public override Common.Forms.NullableDecimal P_44 {
        get { return _p_44;} set{_p_44 = value;} }
        public override Common.Forms.NullableDecimal P_45 {
        get { return _p_45;} set{_p_45 = value;} }
        public override Common.Forms.NullableDecimal P_46 {
        get { return _p_46;} set{_p_46 = value;} }
        /// <summary>
        /// Fixed limit for the sum of fields 46 to 49. Each of P_46_Validate to P_49_Validate
        /// compares that sum against it, and each read builds a new NullableDecimal.
        /// </summary>
        public override Common.Forms.NullableDecimal P_46_49_zwolnione_limit
        {
        get { return new NullableDecimal(FieldType.Currency, 85528m);}
        }
        public override Common.Forms.NullableDecimal P_47 {
        get { return _p_47;} set{_p_47 = value;} }
        public override Common.Forms.NullableDecimal P_48 {
        get { return _p_48;} set{_p_48 = value;} }
        public override Common.Forms.NullableDecimal P_49 {
        get { return _p_49;} set{_p_49 = value;} }
        public override Common.Forms.NullableDecimal P_50 {
        get { return _p_50;} set{_p_50 = value;} }
        public override Common.Forms.NullableDecimal P_51 {
        get { return _p_51;} set{_p_51 = value;} }
        public override Common.Forms.NullableDecimal P_52 {
        get { return _p_52;} set{_p_52 = value;} }
        /// <summary>
        /// The text is set by code, not typed: the label when P_52 is above zero, otherwise
        /// whatever the two-argument IIF gives.
        /// </summary>
        public override string P_52_txt {
        get { return IIF(P_52 > 0, "Zwrot składki zdrowotnej");} }
        public override Common.Forms.NullableDecimal P_53 {
        get { return _p_53;} set{_p_53 = value;} }
        public override Common.Forms.NullableDecimal P_54 {
        // Memoised under key 1. A cached value is returned first. Next, a value the user typed is
        // returned uncached, whether it parsed or is only text. Otherwise the getter passes P_36 -
        // P_51 and 0 to MAX and caches the result; for example, P_36 = 10000 and P_51 = 1500 give
        // MAX(8500, 0). The cache is checked before _p_54, so text typed after a value was cached
        // shows only after ClearCache.
        get { 
            if(_internalCache.ContainsKey(1))
                return _internalCache[1];
            if(_p_54.hasValue || !string.IsNullOrEmpty(_p_54.text))
                return _p_54;
            return _internalCache[1] = new NullableDecimal(FieldType.Currency, MAX(P_36 - P_51, 0));
         } set{_p_54 = value;} }
        public override Common.Forms.NullableDecimal P_55 {
        get { return _p_55;} set{_p_55 = value;} }
        public override Common.Forms.NullableDecimal P_56 {
        // Memoised under key 2, with the same order as P_54: cache, then typed value, then
        // derived. The derived value is MAX applied to P_55 - P_37_Zaliczka. For example, P_55 =
        // 4200 and P_37_Zaliczka = 3900 pass 300 to MAX.
        get { 
            if(_internalCache.ContainsKey(2))
                return _internalCache[2];
            if(_p_56.hasValue || !string.IsNullOrEmpty(_p_56.text))
                return _p_56;
            return _internalCache[2] = new NullableDecimal(FieldType.Currency, MAX(P_55 - P_37_Zaliczka));
         } set{_p_56 = value;} }
        public override Common.Forms.NullableDecimal P_57 {
        // Memoised under key 3. It mirrors P_57_Zaliczka when the kind is PIT40A, while P_37
        // mirrors P_37_Zaliczka for PIT11A. So the kind decides which of the two read-only rows
        // carries an amount.
        get { 
            if(_internalCache.ContainsKey(3))
                return _internalCache[3];
            return _internalCache[3] = new NullableDecimal(FieldType.Currency, IIF(P_RodzajPit == P_RodzajPit_radio.PIT40A, P_57_Zaliczka));
         } set{_p_57 = value;} }
        public override Common.Forms.NullableDecimal P_57_Zaliczka {
        // Memoised under key 4, with the order cache, typed value, then derived. The derived value
        // is P_37_Zaliczka + P_56, and P_56 is itself derived from P_55 and P_37_Zaliczka unless
        // typed. With the numbers above, it is 3900 plus the P_56 result.
        get { 
            if(_internalCache.ContainsKey(4))
                return _internalCache[4];
            if(_p_57_Zaliczka.hasValue || !string.IsNullOrEmpty(_p_57_Zaliczka.text))
                return _p_57_Zaliczka;
            return _internalCache[4] = new NullableDecimal(FieldType.Currency, P_37_Zaliczka + P_56);
         } set{_p_57_Zaliczka = value;} }
        public override string P_58 {
        get { return _p_58;} set{_p_58 = value;} }
        /// <summary>
        /// True when any of P_54, P_55 or P_56 is above zero. TryFillForm uses it to pick the kind.
        /// P_54 and P_56 may be derived values taken from the cache.
        /// </summary>
        public override bool P_Is_40A {
        get { return P_54 > 0 || P_55 > 0 || P_56 > 0;} }
        public override Common.Forms.NullableDecimal MelsarelPrzychod {
        get { return P_Przychod;} }
        /// <summary>
        /// Memoised under key 5. It is the sum of the income fields 36, 38, 40, 42, 44, 46, 47, 48,
        /// 49 and 50; the advance fields and 51 to 57 are left out. For example, P_36 = 20000, P_38
        /// = 4000 and P_46 = 1000, with the rest 0, give 25000. MelsarelPrzychod and the Serialize
        /// attribute both read this value.
        /// </summary>
        public override Common.Forms.NullableDecimal P_Przychod {
        get { 
            if(_internalCache.ContainsKey(5))
                return _internalCache[5];
            return _internalCache[5] = new NullableDecimal(FieldType.Currency, P_36 + P_38 + P_40 + P_42 + P_44 + P_46 + P_47 + P_48 + P_49 + P_50);
         } }
        public override P_RodzajPit_radio P_RodzajPit {
        get { return _p_RodzajPit;} set{_p_RodzajPit = value;} }
        /// <summary>
        /// Joins two IIF results, and at most one condition can hold at a time. PIT11A gives
        /// "PIT11A" joined with the other IIF's false result, and PIT40A the reverse.
        /// </summary>
        public override string P_RodzajPitHidden {
        get { return IIF(P_RodzajPit == P_RodzajPit_radio.PIT11A, "PIT11A") + IIF(P_RodzajPit == P_RodzajPit_radio.PIT40A, "PIT40A");} }
        /// <summary>
        /// Rok is an alias of P_Rok, so the constructor and any caller setting Rok write _p_Rok.
        /// </summary>
        public override Common.Forms.NullableDateTime Rok {
        get { return P_Rok;} set{P_Rok = value;} }
        public override Common.Forms.NullableDateTime P_Rok {
        get { return _p_Rok;} set{_p_Rok = value;} }
        /// <summary>
        /// Always empty: it exists only so the kind message has a display field to attach to.
        /// </summary>
        public override string P_Wybierz_Rodzaj_PIT {
        get { return string.Empty;} }
        public override Common.Forms.ZrodloDanych P_ZrodloDanych {
        get { return _p_ZrodloDanych;} set{_p_ZrodloDanych = value;} }
        public override Common.Forms.Rodzaj Rodzaj {
        get { return P_rodzaj;} set{P_rodzaj = value;} }
        public override Common.Forms.Rodzaj P_rodzaj {
        get { return _p_rodzaj;} set{_p_rodzaj = value;} }

        /// <summary>
        /// Writes one PIT_40A_11A element. The Melsarel* attributes are written on every call from
        /// derived values: the NIP/PESEL split, the formatted birth date and P_Przychod as
        /// currency. Each P_* child element is written only when its field has content. Numeric
        /// inputs are written from their _user text, so what was entered is kept even if it did not
        /// parse. P_37 and P_57 are written from their getters.
        /// </summary>
        public override void Serialize(XmlWriter writer)
        {
            writer.WriteStartElement("PIT_40A_11A");
            writer.WriteAttributeString("MelsarelUrzadSkarbowy", this.P_5);
            writer.WriteAttributeString("MelsarelNIP", this.P_20_NIP);
            writer.WriteAttributeString("MelsarelPESEL", this.P_20_PESEL);
            writer.WriteAttributeString("MelsarelNazwisko", this.P_24);
            writer.WriteAttributeString("MelsarelImie", this.P_25);
            // The birth date attribute uses the same Date_dd_mm_yyyy format as the P_26 element
            // below, so both carry identical text.
            writer.WriteAttributeString("MelsarelDataUrodzenia", this.P_26.ToString(FieldType.Date_dd_mm_yyyy));
            writer.WriteAttributeString("MelsarelKraj", this.P_27);
            writer.WriteAttributeString("MelsarelWojewodztwo", this.P_28);
            writer.WriteAttributeString("MelsarelPowiat", this.P_29);
            writer.WriteAttributeString("MelsarelGmina", this.P_30);
            writer.WriteAttributeString("MelsarelUlica", this.P_31);
            writer.WriteAttributeString("MelsarelNrDomu", this.P_32);
            writer.WriteAttributeString("MelsarelNrLokalu", this.P_33);
            writer.WriteAttributeString("MelsarelMiejscowosc", this.P_34);
            writer.WriteAttributeString("MelsarelPoczta", this.P_34_poczta);
            writer.WriteAttributeString("MelsarelKodPocztowy", this.P_35);
            writer.WriteAttributeString("MelsarelPrzychod", this.P_Przychod.ToString(FieldType.Currency));
            writer.WriteAttributeString("Rok", "");
            writer.WriteAttributeString("Rodzaj", this.P_rodzaj.ToString());
			// Empty text fields are not written. On load, such a field keeps whatever value it
			// already had on the instance.
			if(!string.IsNullOrEmpty(_p_1))
            writer.WriteElementString("P_1", _p_1);
			if(!string.IsNullOrEmpty(_p_2))
            writer.WriteElementString("P_2", _p_2);
			if(!string.IsNullOrEmpty(_p_3_user))
            writer.WriteElementString("P_3", _p_3_user);
            // Date fields are written when they parsed or when raw text exists. Each uses the same
            // FieldType that Deserialize parses it with: Date_yyyy for P_4 and P_Rok,
            // Date_dd_mm_yyyy for P_26.
            if(this._p_4.hasValue || !string.IsNullOrEmpty(_p_4.text))
             writer.WriteElementString("P_4", _p_4.ToString(FieldType.Date_yyyy));
			if(!string.IsNullOrEmpty(_p_5))
            writer.WriteElementString("P_5", _p_5);
			if(!string.IsNullOrEmpty(_p_6))
            writer.WriteElementString("P_6", _p_6);
			if(!string.IsNullOrEmpty(_p_7))
            writer.WriteElementString("P_7", _p_7);
			if(!string.IsNullOrEmpty(_p_8))
            writer.WriteElementString("P_8", _p_8);
			if(!string.IsNullOrEmpty(_p_9))
            writer.WriteElementString("P_9", _p_9);
			if(!string.IsNullOrEmpty(_p_10))
            writer.WriteElementString("P_10", _p_10);
			if(!string.IsNullOrEmpty(_p_11))
            writer.WriteElementString("P_11", _p_11);
			if(!string.IsNullOrEmpty(_p_12))
            writer.WriteElementString("P_12", _p_12);
			if(!string.IsNullOrEmpty(_p_13))
            writer.WriteElementString("P_13", _p_13);
			if(!string.IsNullOrEmpty(_p_14))
            writer.WriteElementString("P_14", _p_14);
			if(!string.IsNullOrEmpty(_p_15))
            writer.WriteElementString("P_15", _p_15);
			if(!string.IsNullOrEmpty(_p_16))
            writer.WriteElementString("P_16", _p_16);
			if(!string.IsNullOrEmpty(_p_17))
            writer.WriteElementString("P_17", _p_17);
			if(!string.IsNullOrEmpty(_p_18))
            writer.WriteElementString("P_18", _p_18);
			if(!string.IsNullOrEmpty(_p_19))
            writer.WriteElementString("P_19", _p_19);
			if(!string.IsNullOrEmpty(_p_20))
            writer.WriteElementString("P_20", _p_20);
			if(!string.IsNullOrEmpty(_p_21))
            writer.WriteElementString("P_21", _p_21);
			if(!string.IsNullOrEmpty(_p_22))
            writer.WriteElementString("P_22", _p_22);
			if(!string.IsNullOrEmpty(_p_23))
            writer.WriteElementString("P_23", _p_23);
			if(!string.IsNullOrEmpty(_p_24))
            writer.WriteElementString("P_24", _p_24);
			if(!string.IsNullOrEmpty(_p_25))
            writer.WriteElementString("P_25", _p_25);
            if(this._p_26.hasValue || !string.IsNullOrEmpty(_p_26.text))
             writer.WriteElementString("P_26", _p_26.ToString(FieldType.Date_dd_mm_yyyy));
			if(!string.IsNullOrEmpty(_p_27))
            writer.WriteElementString("P_27", _p_27);
			if(!string.IsNullOrEmpty(_p_28))
            writer.WriteElementString("P_28", _p_28);
			if(!string.IsNullOrEmpty(_p_29))
            writer.WriteElementString("P_29", _p_29);
			if(!string.IsNullOrEmpty(_p_30))
            writer.WriteElementString("P_30", _p_30);
			if(!string.IsNullOrEmpty(_p_31))
            writer.WriteElementString("P_31", _p_31);
			if(!string.IsNullOrEmpty(_p_32))
            writer.WriteElementString("P_32", _p_32);
			if(!string.IsNullOrEmpty(_p_33))
            writer.WriteElementString("P_33", _p_33);
			if(!string.IsNullOrEmpty(_p_34))
            writer.WriteElementString("P_34", _p_34);
			if(!string.IsNullOrEmpty(_p_35))
            writer.WriteElementString("P_35", _p_35);
			// The _user text is written, not the parsed decimal, so Deserialize rebuilds the same
			// parsed value and still flags text that never parsed.
			if(!string.IsNullOrEmpty(_p_36_user))
            writer.WriteElementString("P_36", _p_36_user);
            // P_37 is read through its getter, which may compute and cache the value under key 0.
            // The second read in this condition and the write below then reuse that cached value.
            if(this.P_37.hasValue || !string.IsNullOrEmpty(P_37.text))
             writer.WriteElementString("P_37", P_37.ToString(FieldType.Currency));
			if(!string.IsNullOrEmpty(_p_37_Zaliczka_user))
            writer.WriteElementString("P_37_Zaliczka", _p_37_Zaliczka_user);
			if(!string.IsNullOrEmpty(_p_38_user))
            writer.WriteElementString("P_38", _p_38_user);
			if(!string.IsNullOrEmpty(_p_39_user))
            writer.WriteElementString("P_39", _p_39_user);
			if(!string.IsNullOrEmpty(_p_40_user))
            writer.WriteElementString("P_40", _p_40_user);
			if(!string.IsNullOrEmpty(_p_41_user))
            writer.WriteElementString("P_41", _p_41_user);
			if(!string.IsNullOrEmpty(_p_42_user))
            writer.WriteElementString("P_42", _p_42_user);
			if(!string.IsNullOrEmpty(_p_43_user))
            writer.WriteElementString("P_43", _p_43_user);
			if(!string.IsNullOrEmpty(_p_44_user))
            writer.WriteElementString("P_44", _p_44_user);
			if(!string.IsNullOrEmpty(_p_45_user))
            writer.WriteElementString("P_45", _p_45_user);
			if(!string.IsNullOrEmpty(_p_46_user))
            writer.WriteElementString("P_46", _p_46_user);
			if(!string.IsNullOrEmpty(_p_47_user))
            writer.WriteElementString("P_47", _p_47_user);
			if(!string.IsNullOrEmpty(_p_48_user))
            writer.WriteElementString("P_48", _p_48_user);
			if(!string.IsNullOrEmpty(_p_49_user))
            writer.WriteElementString("P_49", _p_49_user);
			if(!string.IsNullOrEmpty(_p_50_user))
            writer.WriteElementString("P_50", _p_50_user);
			if(!string.IsNullOrEmpty(_p_51_user))
            writer.WriteElementString("P_51", _p_51_user);
			if(!string.IsNullOrEmpty(_p_52_user))
            writer.WriteElementString("P_52", _p_52_user);
			if(!string.IsNullOrEmpty(_p_53_user))
            writer.WriteElementString("P_53", _p_53_user);
			if(!string.IsNullOrEmpty(_p_54_user))
            writer.WriteElementString("P_54", _p_54_user);
			if(!string.IsNullOrEmpty(_p_55_user))
            writer.WriteElementString("P_55", _p_55_user);
			if(!string.IsNullOrEmpty(_p_56_user))
            writer.WriteElementString("P_56", _p_56_user);
            // Like P_37, P_57 goes through its getter and cache key 3, so it follows the kind that
            // was current when it was first cached.
            if(this.P_57.hasValue || !string.IsNullOrEmpty(P_57.text))
             writer.WriteElementString("P_57", P_57.ToString(FieldType.Currency));
			if(!string.IsNullOrEmpty(_p_57_Zaliczka_user))
            writer.WriteElementString("P_57_Zaliczka", _p_57_Zaliczka_user);
			if(!string.IsNullOrEmpty(_p_58))
            writer.WriteElementString("P_58", _p_58);
			// The kind is written by enum name, such as "PIT40A", which
			// PIT_40A_11A_P_RodzajPit_radio_Extension.Parse reads back; None is not written at
			// all.
			if(this._p_RodzajPit != P_RodzajPit_radio.None)
            writer.WriteElementString("P_RodzajPit", _p_RodzajPit.ToString());
            if(this._p_Rok.hasValue || !string.IsNullOrEmpty(_p_Rok.text))
             writer.WriteElementString("P_Rok", _p_Rok.ToString(FieldType.Date_yyyy));
			if(this._p_ZrodloDanych != default(Common.Forms.ZrodloDanych))
            writer.WriteElementString("P_ZrodloDanych", _p_ZrodloDanych.ToString());
			if(this._p_rodzaj != default(Common.Forms.Rodzaj))
            writer.WriteElementString("P_rodzaj", _p_rodzaj.ToString());
			
			writer.WriteEndElement();
        }

        /// <summary>
        /// Reads child elements until the reader reaches a node named PIT_40A_11A, the closing tag
        /// of the element Serialize wrote. The reader is expected to sit on that start element when
        /// this is called. Each known element's text is read with ReadString into the matching
        /// field. An unknown element name throws FieldNotFoundException, so a file with an extra
        /// element fails to load instead of being skipped. Values already cached in _internalCache
        /// are not touched here.
        /// </summary>
        public override void Deserialize(XmlReader reader)
        {
            // An empty PIT_40A_11A element has no end tag to stop the loop. Returning here keeps
            // the loop from reading past it into the nodes that follow.
            if (reader.IsEmptyElement) return;
            while(reader.Read())
            {
                // Comments are skipped before the name switch; otherwise a comment node would
                // reach the default case and throw.
                if (reader.NodeType == XmlNodeType.Comment) continue;
                switch(reader.Name)
                {
					case "P_1":
                        _p_1 = reader.ReadString();
                        break;
					case "P_2":
                        _p_2 = reader.ReadString();
                        break;
					case "P_3":
                        // Numeric cases assign the text to the _user field inside the constructor
                        // call, so the raw string and its parsed NullableDecimal come from one
                        // read.
                        _p_3 = new NullableDecimal(FieldType.Currency, _p_3_user = reader.ReadString());
                        break;
					case "P_4":
                        // Dates are parsed with the same FieldType that Serialize used for the
                        // field.
                        _p_4 = new NullableDateTime(reader.ReadString(), FieldType.Date_yyyy);
                        break;
					case "P_5":
                        _p_5 = reader.ReadString();
                        break;
					case "P_6":
                        _p_6 = reader.ReadString();
                        break;
					case "P_7":
                        _p_7 = reader.ReadString();
                        break;
					case "P_8":
                        _p_8 = reader.ReadString();
                        break;
					case "P_9":
                        _p_9 = reader.ReadString();
                        break;
					case "P_10":
                        _p_10 = reader.ReadString();
                        break;
					case "P_11":
                        _p_11 = reader.ReadString();
                        break;
					case "P_12":
                        _p_12 = reader.ReadString();
                        break;
					case "P_13":
                        _p_13 = reader.ReadString();
                        break;
					case "P_14":
                        _p_14 = reader.ReadString();
                        break;
					case "P_15":
                        _p_15 = reader.ReadString();
                        break;
					case "P_16":
                        _p_16 = reader.ReadString();
                        break;
					case "P_17":
                        _p_17 = reader.ReadString();
                        break;
					case "P_18":
                        _p_18 = reader.ReadString();
                        break;
					case "P_19":
                        _p_19 = reader.ReadString();
                        break;
					case "P_20":
                        _p_20 = reader.ReadString();
                        break;
					case "P_21":
                        _p_21 = reader.ReadString();
                        break;
					case "P_22":
                        _p_22 = reader.ReadString();
                        break;
					case "P_23":
                        _p_23 = reader.ReadString();
                        break;
					case "P_24":
                        _p_24 = reader.ReadString();
                        break;
					case "P_25":
                        _p_25 = reader.ReadString();
                        break;
					case "P_26":
                        _p_26 = new NullableDateTime(reader.ReadString(), FieldType.Date_dd_mm_yyyy);
                        break;
					case "P_27":
                        _p_27 = reader.ReadString();
                        break;
					case "P_28":
                        _p_28 = reader.ReadString();
                        break;
					case "P_29":
                        _p_29 = reader.ReadString();
                        break;
					case "P_30":
                        _p_30 = reader.ReadString();
                        break;
					case "P_31":
                        _p_31 = reader.ReadString();
                        break;
					case "P_32":
                        _p_32 = reader.ReadString();
                        break;
					case "P_33":
                        _p_33 = reader.ReadString();
                        break;
					case "P_34":
                        _p_34 = reader.ReadString();
                        break;
					case "P_35":
                        _p_35 = reader.ReadString();
                        break;
					case "P_36":
                        _p_36 = new NullableDecimal(FieldType.Currency, _p_36_user = reader.ReadString());
                        break;
					case "P_37":
                        _p_37 = new NullableDecimal(FieldType.Currency, reader.ReadString());
                        break;
					case "P_37_Zaliczka":
                        _p_37_Zaliczka = new NullableDecimal(FieldType.Currency, _p_37_Zaliczka_user = reader.ReadString());
                        break;
					case "P_38":
                        _p_38 = new NullableDecimal(FieldType.Currency, _p_38_user = reader.ReadString());
                        break;
					case "P_39":
                        _p_39 = new NullableDecimal(FieldType.Currency, _p_39_user = reader.ReadString());
                        break;
					case "P_40":
                        _p_40 = new NullableDecimal(FieldType.Currency, _p_40_user = reader.ReadString());
                        break;
					case "P_41":
                        _p_41 = new NullableDecimal(FieldType.Currency, _p_41_user = reader.ReadString());
                        break;
					case "P_42":
                        _p_42 = new NullableDecimal(FieldType.Currency, _p_42_user = reader.ReadString());
                        break;
					case "P_43":
                        _p_43 = new NullableDecimal(FieldType.Currency, _p_43_user = reader.ReadString());
                        break;
					case "P_44":
                        _p_44 = new NullableDecimal(FieldType.Currency, _p_44_user = reader.ReadString());
                        break;
					case "P_45":
                        _p_45 = new NullableDecimal(FieldType.Currency, _p_45_user = reader.ReadString());
                        break;
					case "P_46":
                        _p_46 = new NullableDecimal(FieldType.Currency, _p_46_user = reader.ReadString());
                        break;
					case "P_47":
                        _p_47 = new NullableDecimal(FieldType.Currency, _p_47_user = reader.ReadString());
                        break;
					case "P_48":
                        _p_48 = new NullableDecimal(FieldType.Currency, _p_48_user = reader.ReadString());
                        break;
					case "P_49":
                        _p_49 = new NullableDecimal(FieldType.Currency, _p_49_user = reader.ReadString());
                        break;
					case "P_50":
                        _p_50 = new NullableDecimal(FieldType.Currency, _p_50_user = reader.ReadString());
                        break;
					case "P_51":
                        _p_51 = new NullableDecimal(FieldType.Currency, _p_51_user = reader.ReadString());
                        break;
					case "P_52":
                        _p_52 = new NullableDecimal(FieldType.Currency, _p_52_user = reader.ReadString());
                        break;
					case "P_53":
                        _p_53 = new NullableDecimal(FieldType.Currency, _p_53_user = reader.ReadString());
                        break;
					case "P_54":
                        _p_54 = new NullableDecimal(FieldType.Currency, _p_54_user = reader.ReadString());
                        break;
					case "P_55":
                        _p_55 = new NullableDecimal(FieldType.Currency, _p_55_user = reader.ReadString());
                        break;
					case "P_56":
                        _p_56 = new NullableDecimal(FieldType.Currency, _p_56_user = reader.ReadString());
                        break;
					case "P_57":
                        _p_57 = new NullableDecimal(FieldType.Currency, reader.ReadString());
                        break;
					case "P_57_Zaliczka":
                        _p_57_Zaliczka = new NullableDecimal(FieldType.Currency, _p_57_Zaliczka_user = reader.ReadString());
                        break;
					case "P_58":
                        _p_58 = reader.ReadString();
                        break;
					case "P_RodzajPit":
                        // The enum cases pass a fallback value along with the text to the Parse
                        // helpers: None for the kind, and the enum default for the other two.
                        _p_RodzajPit = PIT_40A_11A_P_RodzajPit_radio_Extension.Parse(P_RodzajPit_radio.None, reader.ReadString());
                        break;
					case "P_Rok":
                        _p_Rok = new NullableDateTime(reader.ReadString(), FieldType.Date_yyyy);
                        break;
					case "P_ZrodloDanych":
                        _p_ZrodloDanych = ZrodloDanychExtension.Parse(default(Common.Forms.ZrodloDanych), reader.ReadString());
                        break;
					case "P_rodzaj":
                        _p_rodzaj = RodzajExtension.Parse(default(Common.Forms.Rodzaj), reader.ReadString());
                        break;
                    // Matches the end tag of the element this method reads, which ends the load.
                    case "PIT_40A_11A":
                        return;
                    default:
                        // Any other element name, including one written by a different form type,
                        // stops the load with this exception.
                        throw new FieldNotFoundException(reader, this);
                }
            }
        }
    
        /// <summary>
        /// Builds one entry for each checked field, 25 in all, matching the capacity given. Keys
        /// are the FieldDisplay ids: 37_Zaliczka and 57_Zaliczka stand for rows 37 and 57, and the
        /// kind check sits under Wybierz_Rodzaj_PIT. Each value is a lazy iterator, so its rules
        /// run only when the caller enumerates it and see the form as it is then, cached amounts
        /// included. Dictionary.Add throws on a repeated key, so each id may appear only once.
        /// </summary>
        public override Dictionary<string, string[]> Validate()
        {
            var result = new Dictionary<string, string[]>(25);
			result.Add("4", P_4_Validate());
			result.Add("8", P_8_Validate());
            result.Add("36", P_36_Validate());
            result.Add("37_Zaliczka", P_37_Zaliczka_Validate());
            result.Add("38", P_38_Validate());
            result.Add("39", P_39_Validate());
            result.Add("40", P_40_Validate());
            result.Add("41", P_41_Validate());
            result.Add("42", P_42_Validate());
            result.Add("43", P_43_Validate());
            result.Add("44", P_44_Validate());
            result.Add("45", P_45_Validate());
            result.Add("46", P_46_Validate());
            result.Add("47", P_47_Validate());
            result.Add("48", P_48_Validate());
            result.Add("49", P_49_Validate());
            result.Add("50", P_50_Validate());
            result.Add("51", P_51_Validate());
            result.Add("52", P_52_Validate());
            result.Add("53", P_53_Validate());
            result.Add("54", P_54_Validate());
            result.Add("55", P_55_Validate());
            result.Add("56", P_56_Validate());
            result.Add("57_Zaliczka", P_57_Zaliczka_Validate());
            result.Add("Wybierz_Rodzaj_PIT", P_Wybierz_Rodzaj_PIT_Validate());
            return result;
        }
    
        /// <summary>
        /// The max-length validators share one shape. They yield a message only when the text is
        /// non-empty, the shared FieldDisplay has a MaxLength, and the text is longer than it. For
        /// example, a limit of 50 and a 51-character value give one message.
        /// </summary>
        public IEnumerable<string> P_1_Validate() { if (!string.IsNullOrEmpty(P_1) && _field_p_1.MaxLength.HasValue && P_1.Length > _field_p_1.MaxLength.Value) { yield return "Pole nie może zawierać więcej niż " + _field_p_1.MaxLength.Value + " znaków"; yield break;} }
        public IEnumerable<string> P_2_Validate() { if (!string.IsNullOrEmpty(P_2) && _field_p_2.MaxLength.HasValue && P_2.Length > _field_p_2.MaxLength.Value) { yield return "Pole nie może zawierać więcej niż " + _field_p_2.MaxLength.Value + " znaków"; yield break;} }
        /// <summary>
        /// Numeric validators stop after a parse error. When the _user text is non-empty but the
        /// decimal has no value, they yield one message and yield break, so no further rule runs on
        /// a value that did not parse.
        /// </summary>
        public IEnumerable<string> P_3_Validate() { if (!string.IsNullOrEmpty(_p_3_user) && !_p_3.hasValue) { yield return $"Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę."; yield break;} }
        /// <summary>
        /// After the parse check, compares P_4 with P_Rok and puts P_Rok's year into the message
        /// twice. This comparison runs even when P_4 is empty.
        /// </summary>
        public IEnumerable<string> P_4_Validate() { if (!string.IsNullOrEmpty(_p_4.text) && !_p_4.hasValue) { yield return $"Wpisana data nie jest poprawna. Wpisz ponownie prawidłową datę."; yield break;} if(!(P_4 == P_Rok)) { yield return $"Wpisany rok rozliczenia jest nieprawidłowy. Składając deklarację za {P_Rok.ToString(FieldType.Date_yyyy)} rok, formularz PIT-40A/11A powinien być wystawiony za {P_Rok.ToString(FieldType.Date_yyyy)}"; } }
        public IEnumerable<string> P_6_Validate() { if (!string.IsNullOrEmpty(P_6) && _field_p_6.MaxLength.HasValue && P_6.Length > _field_p_6.MaxLength.Value) { yield return "Pole nie może zawierać więcej niż " + _field_p_6.MaxLength.Value + " znaków"; yield break;} }
        public IEnumerable<string> P_7_Validate() { if (!string.IsNullOrEmpty(P_7) && _field_p_7.MaxLength.HasValue && P_7.Length > _field_p_7.MaxLength.Value) { yield return "Pole nie może zawierać więcej niż " + _field_p_7.MaxLength.Value + " znaków"; yield break;} }
        public IEnumerable<string> P_8_Validate() { if (!string.IsNullOrEmpty(P_8) && _field_p_8.MaxLength.HasValue && P_8.Length > _field_p_8.MaxLength.Value) { yield return "Pole nie może zawierać więcej niż " + _field_p_8.MaxLength.Value + " znaków"; yield break;} }
        public IEnumerable<string> P_9_Validate() { if (!string.IsNullOrEmpty(P_9) && _field_p_9.MaxLength.HasValue && P_9.Length > _field_p_9.MaxLength.Value) { yield return "Pole nie może zawierać więcej niż " + _field_p_9.MaxLength.Value + " znaków"; yield break;} }
        public IEnumerable<string> P_10_Validate() { if (!string.IsNullOrEmpty(P_10) && _field_p_10.MaxLength.HasValue && P_10.Length > _field_p_10.MaxLength.Value) { yield return "Pole nie może zawierać więcej niż " + _field_p_10.MaxLength.Value + " znaków"; yield break;} }
        public IEnumerable<string> P_11_Validate() { if (!string.IsNullOrEmpty(P_11) && _field_p_11.MaxLength.HasValue && P_11.Length > _field_p_11.MaxLength.Value) { yield return "Pole nie może zawierać więcej niż " + _field_p_11.MaxLength.Value + " znaków"; yield break;} }
        public IEnumerable<string> P_12_Validate() { if (!string.IsNullOrEmpty(P_12) && _field_p_12.MaxLength.HasValue && P_12.Length > _field_p_12.MaxLength.Value) { yield return "Pole nie może zawierać więcej niż " + _field_p_12.MaxLength.Value + " znaków"; yield break;} }
        public IEnumerable<string> P_13_Validate() { if (!string.IsNullOrEmpty(P_13) && _field_p_13.MaxLength.HasValue && P_13.Length > _field_p_13.MaxLength.Value) { yield return "Pole nie może zawierać więcej niż " + _field_p_13.MaxLength.Value + " znaków"; yield break;} }
        public IEnumerable<string> P_14_Validate() { if (!string.IsNullOrEmpty(P_14) && _field_p_14.MaxLength.HasValue && P_14.Length > _field_p_14.MaxLength.Value) { yield return "Pole nie może zawierać więcej niż " + _field_p_14.MaxLength.Value + " znaków"; yield break;} }
        public IEnumerable<string> P_15_Validate() { if (!string.IsNullOrEmpty(P_15) && _field_p_15.MaxLength.HasValue && P_15.Length > _field_p_15.MaxLength.Value) { yield return "Pole nie może zawierać więcej niż " + _field_p_15.MaxLength.Value + " znaków"; yield break;} }
        public IEnumerable<string> P_16_Validate() { if (!string.IsNullOrEmpty(P_16) && _field_p_16.MaxLength.HasValue && P_16.Length > _field_p_16.MaxLength.Value) { yield return "Pole nie może zawierać więcej niż " + _field_p_16.MaxLength.Value + " znaków"; yield break;} }
        public IEnumerable<string> P_17_Validate() { if (!string.IsNullOrEmpty(P_17) && _field_p_17.MaxLength.HasValue && P_17.Length > _field_p_17.MaxLength.Value) { yield return "Pole nie może zawierać więcej niż " + _field_p_17.MaxLength.Value + " znaków"; yield break;} }
        public IEnumerable<string> P_18_Validate() { if (!string.IsNullOrEmpty(P_18) && _field_p_18.MaxLength.HasValue && P_18.Length > _field_p_18.MaxLength.Value) { yield return "Pole nie może zawierać więcej niż " + _field_p_18.MaxLength.Value + " znaków"; yield break;} }
        public IEnumerable<string> P_19_Validate() { if (!string.IsNullOrEmpty(P_19) && _field_p_19.MaxLength.HasValue && P_19.Length > _field_p_19.MaxLength.Value) { yield return "Pole nie może zawierać więcej niż " + _field_p_19.MaxLength.Value + " znaków"; yield break;} }
        public IEnumerable<string> P_20_Validate() { if (!string.IsNullOrEmpty(P_20) && _field_p_20.MaxLength.HasValue && P_20.Length > _field_p_20.MaxLength.Value) { yield return "Pole nie może zawierać więcej niż " + _field_p_20.MaxLength.Value + " znaków"; yield break;} }
        /// <summary>
        /// Three repeated-digit identifiers get their own message and yield break, so they get only
        /// that message.
        /// </summary>
        public IEnumerable<string> P_20_NIP_Validate() { if (!string.IsNullOrEmpty(P_20_NIP)) { if (P_20_NIP == "0000000000" || P_20_NIP == "1111111111" || P_20_NIP == "9999999999") { yield return "Wpisane w pole NIP cyfry mogą być uznane przez Ministerstwo Finansów jako błąd. W tym przypadku powinien zostać nadany właściwy numer NIP/PESEL."; yield break;} } if (!string.IsNullOrEmpty(P_20_NIP) && !Common.Helpers.NipHelper.IsValid(P_20_NIP)) { yield return $"Podany numer NIP jest nieprawidłowy"; yield break;} }
        /// <summary>
        /// Runs only on a non-empty P_20_PESEL, which is non-empty only when the P_20_PESEL getter
        /// accepted P_20.
        /// </summary>
        public IEnumerable<string> P_20_PESEL_Validate() { if (!string.IsNullOrEmpty(P_20_PESEL) && !Common.Helpers.PeselHelper.IsValid(P_20_PESEL)) { yield return $"Podany numer PESEL jest nieprawidłowy"; yield break;} }
        public IEnumerable<string> P_21_Validate() { if (!string.IsNullOrEmpty(P_21) && _field_p_21.MaxLength.HasValue && P_21.Length > _field_p_21.MaxLength.Value) { yield return "Pole nie może zawierać więcej niż " + _field_p_21.MaxLength.Value + " znaków"; yield break;} }
        public IEnumerable<string> P_22_Validate() { if (!string.IsNullOrEmpty(P_22) && _field_p_22.MaxLength.HasValue && P_22.Length > _field_p_22.MaxLength.Value) { yield return "Pole nie może zawierać więcej niż " + _field_p_22.MaxLength.Value + " znaków"; yield break;} }
        public IEnumerable<string> P_23_Validate() { if (!string.IsNullOrEmpty(P_23) && _field_p_23.MaxLength.HasValue && P_23.Length > _field_p_23.MaxLength.Value) { yield return "Pole nie może zawierać więcej niż " + _field_p_23.MaxLength.Value + " znaków"; yield break;} }
        /// <summary>
        /// Only the parse state is checked; a date that parsed passes whatever its value.
        /// </summary>
        public IEnumerable<string> P_26_Validate() { if (!string.IsNullOrEmpty(_p_26.text) && !_p_26.hasValue) { yield return $"Wpisana data nie jest poprawna. Wpisz ponownie prawidłową datę."; yield break;} }
        public IEnumerable<string> P_34_poczta_Validate() { if (!string.IsNullOrEmpty(P_34_poczta) && _field_p_34_poczta.MaxLength.HasValue && P_34_poczta.Length > _field_p_34_poczta.MaxLength.Value) { yield return "Pole nie może zawierać więcej niż " + _field_p_34_poczta.MaxLength.Value + " znaków"; yield break;} }
        /// <summary>
        /// After the parse check, these rules do not yield break, so one pass can give several
        /// messages. They cover a negative amount, an empty P_36 when the kind is not PIT11A (so
        /// also when it is None), and, when the kind is not PIT40A, all of 36, 38, 40, 42, 44, 46,
        /// 47, 48 and 49 empty. With kind None and nothing entered, both of the last two messages
        /// appear.
        /// </summary>
        public IEnumerable<string> P_36_Validate() { if (!string.IsNullOrEmpty(_p_36_user) && !_p_36.hasValue) { yield return $"Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę."; yield break;} if(!(P_36 >= 0)) { yield return $"Kwota powinna być większa od 0"; }if(P_RodzajPit != P_RodzajPit_radio.PIT11A && EMPTY(P_36)) { yield return $"Wybierając rozliczenie PIT-40A, należy uzupełnić pole 36"; }if(P_RodzajPit != P_RodzajPit_radio.PIT40A && EMPTY(P_36) && EMPTY(P_38) && EMPTY(P_40) && EMPTY(P_42) && EMPTY(P_44) && EMPTY(P_46) && EMPTY(P_47) && EMPTY(P_48) && EMPTY(P_49)) { yield return $"Wybierając rozliczenie PIT-11A, należy uzupełnić przynajmniej jedno z pól: 36, 38, 40, 42, 44, 46, 47, 48 lub 49"; } }
        /// <summary>
        /// P_36 and P_37_Zaliczka must be filled together: a filled 36 with an empty 37_Zaliczka,
        /// or the reverse, each give a message. The first message asks for 0 when no advance was
        /// taken, so zero is the way to mark an advance that was not taken.
        /// </summary>
        public IEnumerable<string> P_37_Zaliczka_Validate() { if (!string.IsNullOrEmpty(_p_37_Zaliczka_user) && !_p_37_Zaliczka.hasValue) { yield return $"Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę."; yield break;} if(!(P_37_Zaliczka >= 0)) { yield return $"Kwota powinna być większa od 0"; }if(!EMPTY(P_36) && EMPTY(P_37_Zaliczka)) { yield return $"Uzupełniając pole 36, należy uzupełnić również pole 37. Jeżeli zaliczka nie została pobrana przez płatnika, wpisz 0 (zero)"; }if(EMPTY(P_36) && !EMPTY(P_37_Zaliczka)) { yield return $"Nie nalezy uzupełniać pola 37.Zaliczka, kiedy pole 36 nie jest uzupełnione"; } }
        /// <summary>
        /// Fields 38, 40, 42 and 44 may hold a value only when the kind is PIT11A; with PIT40A or
        /// None, a value gives a message.
        /// </summary>
        public IEnumerable<string> P_38_Validate() { if (!string.IsNullOrEmpty(_p_38_user) && !_p_38.hasValue) { yield return $"Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę."; yield break;} if(!(P_38 >= 0)) { yield return $"Kwota powinna być większa od 0"; }if(P_RodzajPit != P_RodzajPit_radio.PIT11A && !EMPTY(P_38)) { yield return $"Wybierając rozliczenie PIT-40A, nie należy uzupełniać pola 38"; } }
        /// <summary>
        /// Fields 39, 41, 43 and 45 follow the 36/37_Zaliczka pairing with 38, 40, 42 and 44: each
        /// side needs the other.
        /// </summary>
        public IEnumerable<string> P_39_Validate() { if (!string.IsNullOrEmpty(_p_39_user) && !_p_39.hasValue) { yield return $"Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę."; yield break;} if(!(P_39 >= 0)) { yield return $"Kwota powinna być większa od 0"; }if(!EMPTY(P_38) && EMPTY(P_39)) { yield return $"Uzupełniając pole 38, należy uzupełnić również pole 39. Jeżeli zaliczka nie została pobrana przez płatnika, wpisz 0 (zero)"; }if(EMPTY(P_38) && !EMPTY(P_39)) { yield return $"Nie nalezy uzupełniać pola 39, kiedy pole 38 nie jest uzupełnione"; } }
        public IEnumerable<string> P_40_Validate() { if (!string.IsNullOrEmpty(_p_40_user) && !_p_40.hasValue) { yield return $"Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę."; yield break;} if(!(P_40 >= 0)) { yield return $"Kwota powinna być większa od 0"; }if(P_RodzajPit != P_RodzajPit_radio.PIT11A && !EMPTY(P_40)) { yield return $"Wybierając rozliczenie PIT-40A, nie należy uzupełniać pola 40"; } }
        public IEnumerable<string> P_41_Validate() { if (!string.IsNullOrEmpty(_p_41_user) && !_p_41.hasValue) { yield return $"Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę."; yield break;} if(!(P_41 >= 0)) { yield return $"Kwota powinna być większa od 0"; }if(!EMPTY(P_40) && EMPTY(P_41)) { yield return $"Uzupełniając pole 40, należy uzupełnić również pole 41. Jeżeli zaliczka nie została pobrana przez płatnika, wpisz 0 (zero)"; }if(EMPTY(P_40) && !EMPTY(P_41)) { yield return $"Nie nalezy uzupełniać pola 41, kiedy pole 40 nie jest uzupełnione"; } }
        public IEnumerable<string> P_42_Validate() { if (!string.IsNullOrEmpty(_p_42_user) && !_p_42.hasValue) { yield return $"Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę."; yield break;} if(!(P_42 >= 0)) { yield return $"Kwota powinna być większa od 0"; }if(P_RodzajPit != P_RodzajPit_radio.PIT11A && !EMPTY(P_42)) { yield return $"Wybierając rozliczenie PIT-40A, nie należy uzupełniać pola 42"; } }
        public IEnumerable<string> P_43_Validate() { if (!string.IsNullOrEmpty(_p_43_user) && !_p_43.hasValue) { yield return $"Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę."; yield break;} if(!(P_43 >= 0)) { yield return $"Kwota powinna być większa od 0"; }if(!EMPTY(P_42) && EMPTY(P_43)) { yield return $"Uzupełniając pole 42, należy uzupełnić również pole 43. Jeżeli zaliczka nie została pobrana przez płatnika, wpisz 0 (zero)"; }if(EMPTY(P_42) && !EMPTY(P_43)) { yield return $"Nie nalezy uzupełniać pola 43, kiedy pole 42 nie jest uzupełnione"; } }
        public IEnumerable<string> P_44_Validate() { if (!string.IsNullOrEmpty(_p_44_user) && !_p_44.hasValue) { yield return $"Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę."; yield break;} if(!(P_44 >= 0)) { yield return $"Kwota powinna być większa od 0"; }if(P_RodzajPit != P_RodzajPit_radio.PIT11A && !EMPTY(P_44)) { yield return $"Wybierając rozliczenie PIT-40A, nie należy uzupełniać pola 44"; } }
        public IEnumerable<string> P_45_Validate() { if (!string.IsNullOrEmpty(_p_45_user) && !_p_45.hasValue) { yield return $"Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę."; yield break;} if(!(P_45 >= 0)) { yield return $"Kwota powinna być większa od 0"; }if(!EMPTY(P_44) && EMPTY(P_45)) { yield return $"Uzupełniając pole 44, należy uzupełnić również pole 45. Jeżeli zaliczka nie została pobrana przez płatnika, wpisz 0 (zero)"; }if(EMPTY(P_44) && !EMPTY(P_45)) { yield return $"Nie nalezy uzupełniać pola 45, kiedy pole 44 nie jest uzupełnione"; } }
        /// <summary>
        /// The exempt-income limit check runs on each of 46, 47, 48 and 49 that is filled, always
        /// over the sum of all four. One over-limit sum therefore gives the same message on every
        /// filled field. For example, 46 = 50000 and 47 = 40000 sum to 90000, above 85528, so both
        /// 46 and 47 report it.
        /// </summary>
        public IEnumerable<string> P_46_Validate() { if (!string.IsNullOrEmpty(_p_46_user) && !_p_46.hasValue) { yield return $"Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę."; yield break;} if(!(P_46 >= 0)) { yield return $"Kwota powinna być większa od 0"; }if(!EMPTY(P_46) && !(P_46 + P_47 + P_48 + P_49 <= P_46_49_zwolnione_limit)) { yield return $"Suma przychodów zwolnionych z podatku, wykazana w polach 46, 47, 48 oraz 49 nie może przekroczyć limitu {(0+P_46_49_zwolnione_limit).ToString(FieldType.Currency)} zł"; }if(P_RodzajPit != P_RodzajPit_radio.PIT11A && !EMPTY(P_46)) { yield return $"Wybierając rozliczenie PIT-40A, nie należy uzupełniać pola 46"; } }
        public IEnumerable<string> P_47_Validate() { if (!string.IsNullOrEmpty(_p_47_user) && !_p_47.hasValue) { yield return $"Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę."; yield break;} if(!(P_47 >= 0)) { yield return $"Kwota powinna być większa od 0"; }if(!EMPTY(P_47) && !(P_46 + P_47 + P_48 + P_49 <= P_46_49_zwolnione_limit)) { yield return $"Suma przychodów zwolnionych z podatku, wykazana w polach 46, 47, 48 oraz 49 nie może przekroczyć limitu {(0+P_46_49_zwolnione_limit).ToString(FieldType.Currency)} zł"; }if(P_RodzajPit != P_RodzajPit_radio.PIT11A && !EMPTY(P_47)) { yield return $"Wybierając rozliczenie PIT-40A, nie należy uzupełniać pola 47"; } }
        public IEnumerable<string> P_48_Validate() { if (!string.IsNullOrEmpty(_p_48_user) && !_p_48.hasValue) { yield return $"Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę."; yield break;} if(!(P_48 >= 0)) { yield return $"Kwota powinna być większa od 0"; }if(!EMPTY(P_48) && !(P_46 + P_47 + P_48 + P_49 <= P_46_49_zwolnione_limit)) { yield return $"Suma przychodów zwolnionych z podatku, wykazana w polach 46, 47, 48 oraz 49 nie może przekroczyć limitu {(0+P_46_49_zwolnione_limit).ToString(FieldType.Currency)} zł"; }if(P_RodzajPit != P_RodzajPit_radio.PIT11A && !EMPTY(P_48)) { yield return $"Wybierając rozliczenie PIT-40A, nie należy uzupełniać pola 48"; } }
        public IEnumerable<string> P_49_Validate() { if (!string.IsNullOrEmpty(_p_49_user) && !_p_49.hasValue) { yield return $"Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę."; yield break;} if(!(P_49 >= 0)) { yield return $"Kwota powinna być większa od 0"; }if(!EMPTY(P_49) && !(P_46 + P_47 + P_48 + P_49 <= P_46_49_zwolnione_limit)) { yield return $"Suma przychodów zwolnionych z podatku, wykazana w polach 46, 47, 48 oraz 49 nie może przekroczyć limitu {(0+P_46_49_zwolnione_limit).ToString(FieldType.Currency)} zł"; }if(P_RodzajPit != P_RodzajPit_radio.PIT11A && !EMPTY(P_49)) { yield return $"Wybierając rozliczenie PIT-40A, nie należy uzupełniać pola 49"; } }
        /// <summary>
        /// Field 50 gets only the parse and sign checks. It is outside the 46-49 limit sum and has
        /// no rule tied to the kind.
        /// </summary>
        public IEnumerable<string> P_50_Validate() { if (!string.IsNullOrEmpty(_p_50_user) && !_p_50.hasValue) { yield return $"Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę."; yield break;} if(!(P_50 >= 0)) { yield return $"Kwota powinna być większa od 0"; } }
        public IEnumerable<string> P_51_Validate() { if (!string.IsNullOrEmpty(_p_51_user) && !_p_51.hasValue) { yield return $"Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę."; yield break;} if(!(P_51 >= 0)) { yield return $"Kwota powinna być większa od 0"; } }
        public IEnumerable<string> P_52_Validate() { if (!string.IsNullOrEmpty(_p_52_user) && !_p_52.hasValue) { yield return $"Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę."; yield break;} if(!(P_52 >= 0)) { yield return $"Kwota powinna być większa od 0"; } }
        public IEnumerable<string> P_52_txt_Validate() { if (!string.IsNullOrEmpty(P_52_txt) && _field_p_52_txt.MaxLength.HasValue && P_52_txt.Length > _field_p_52_txt.MaxLength.Value) { yield return "Pole nie może zawierać więcej niż " + _field_p_52_txt.MaxLength.Value + " znaków"; yield break;} }
        public IEnumerable<string> P_53_Validate() { if (!string.IsNullOrEmpty(_p_53_user) && !_p_53.hasValue) { yield return $"Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę."; yield break;} if(!(P_53 >= 0)) { yield return $"Kwota powinna być większa od 0"; } }
        /// <summary>
        /// A parsed P_54 must equal MAX(P_36 - P_51, 0), worked out again here rather than read
        /// from the cache. A typed value that differs from it is reported. There is no sign check
        /// on 54.
        /// </summary>
        public IEnumerable<string> P_54_Validate() { if (!string.IsNullOrEmpty(_p_54_user) && !_p_54.hasValue) { yield return $"Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę."; yield break;} if (_p_54.hasValue && _p_54 != new NullableDecimal(FieldType.Currency, MAX(P_36 - P_51, 0))) { yield return $"Pole 54 liczy się samo w oparciu o dane wpisane w pola 36, 51. Proszę w pierwszej kolejności uzupełnić wskazane pola."; }}
        public IEnumerable<string> P_55_Validate() { if (!string.IsNullOrEmpty(_p_55_user) && !_p_55.hasValue) { yield return $"Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę."; yield break;} if(!(P_55 >= 0)) { yield return $"Kwota powinna być większa od 0"; } }
        /// <summary>
        /// A parsed P_56 must equal MAX(P_55 - P_37_Zaliczka) for the current inputs, with no
        /// separate sign check. Text that only failed to parse is caught by the first rule.
        /// </summary>
        public IEnumerable<string> P_56_Validate() { if (!string.IsNullOrEmpty(_p_56_user) && !_p_56.hasValue) { yield return $"Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę."; yield break;} if (_p_56.hasValue) { if (_p_56 != new NullableDecimal(FieldType.Currency, MAX(P_55 - P_37_Zaliczka))) { yield return $"Pole 56 liczy się samo w oparciu o dane wpisane w pola 37.Zaliczka, 55. Proszę w pierwszej kolejności uzupełnić wskazane pola."; }} }
        /// <summary>
        /// A parsed P_57_Zaliczka must equal P_37_Zaliczka + P_56. P_56 is read through its getter,
        /// so a cached or typed P_56 is the one used.
        /// </summary>
        public IEnumerable<string> P_57_Zaliczka_Validate() { if (!string.IsNullOrEmpty(_p_57_Zaliczka_user) && !_p_57_Zaliczka.hasValue) { yield return $"Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę."; yield break;} if (_p_57_Zaliczka.hasValue && _p_57_Zaliczka != new NullableDecimal(FieldType.Currency, P_37_Zaliczka + P_56)) { yield return $"Pole 57.Zaliczka liczy się samo w oparciu o dane wpisane w pola 37.Zaliczka, 56. Proszę w pierwszej kolejności uzupełnić wskazane pola."; }}
        public IEnumerable<string> P_58_Validate() { if (!string.IsNullOrEmpty(P_58) && _field_p_58.MaxLength.HasValue && P_58.Length > _field_p_58.MaxLength.Value) { yield return "Pole nie może zawierać więcej niż " + _field_p_58.MaxLength.Value + " znaków"; yield break;} }
        /// <summary>
        /// Checks the built kind text against its display field's MaxLength, using the same pattern
        /// as the other max-length validators.
        /// </summary>
        public IEnumerable<string> P_RodzajPitHidden_Validate() { if (!string.IsNullOrEmpty(P_RodzajPitHidden) && _field_p_RodzajPitHidden.MaxLength.HasValue && P_RodzajPitHidden.Length > _field_p_RodzajPitHidden.MaxLength.Value) { yield return "Pole nie może zawierać więcej niż " + _field_p_RodzajPitHidden.MaxLength.Value + " znaków"; yield break;} }
        /// <summary>
        /// P_Wybierz_Rodzaj_PIT is always empty, so the length rule never yields. The second rule
        /// reports while no kind is chosen, which is the state of a new form until TryFillForm or
        /// the page sets P_RodzajPit.
        /// </summary>
        public IEnumerable<string> P_Wybierz_Rodzaj_PIT_Validate() { if (!string.IsNullOrEmpty(P_Wybierz_Rodzaj_PIT) && _field_p_Wybierz_Rodzaj_PIT.MaxLength.HasValue && P_Wybierz_Rodzaj_PIT.Length > _field_p_Wybierz_Rodzaj_PIT.MaxLength.Value) { yield return "Pole nie może zawierać więcej niż " + _field_p_Wybierz_Rodzaj_PIT.MaxLength.Value + " znaków"; yield break;} if (P_RodzajPit == P_RodzajPit_radio.None) { yield return $"Wybierz typ otrzymanej deklaracji - zaznacz kwadrat przy nazwie odpowiedniego formularza"; } }
    
    }
}
