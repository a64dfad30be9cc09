/*
 * Holds the per-field checks for PIT_11 fields 80 to 125. Each P_…_Validate method lazily yields
 * Polish error messages for one field, and yields nothing when the field passes. Numeric
 * validators first compare the raw user text (_p_N_user) with the parsed backing value (_p_N) and
 * stop after a parse failure. After that they check the sign, other fields this one depends on,
 * upper limits, or, for derived fields, that a stored value matches the one recomputed from its
 * source fields. Text validators enforce only their field descriptor's MaxLength. These methods
 * read other fields' properties, so each enumeration reflects the whole form's state at that
 * moment.
 */
using System.Collections.Generic;
using Common.Forms;
using static Common.Forms.APit;

namespace Model.Forms
{
		public partial class PIT_11 : IOcrable
		{
        /// <summary>
        /// The pattern set here repeats in every numeric validator below. A parse gate runs first,
        /// then independent checks, and each check can add its own message to the same sequence.
        /// </summary>
        public IEnumerable<string> P_80_Validate()
        {
            // Text was typed, but _p_80 holds no parsed value, so the input could not be read as a
            // number.
            if (!string.IsNullOrEmpty(_p_80_user) && !_p_80.hasValue)
			{
				yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
				// Stopping here keeps the later checks from running against an unparsed field.
				// They would only add misleading messages on top of the parse error.
				yield break;
			}

            // This is written as a negated >=, so only an amount below zero yields the message.
            // Zero passes even though the message text says "greater than 0".
            if (!(P_80 >= 0.00M))
            yield return "Kwota powinna być większa od 0";

            // Per the message, once field 78 is filled in, field 80 must be filled in as well. The
            // user is told to enter 0 when no advance was withheld. The check lives on 80, so the
            // message attaches to the field that is missing.
            if (!IIF((!EMPTY(P_78)), !EMPTY(P_80), true))
            yield return "Uzupełniając pole 78, należy uzupełnić również pole 80. Jeżeli zaliczka nie została pobrana przez płatnika, wpisz 0 (zero)";
        }

        /// <summary>
        /// This is a plain amount: only the parse gate and the sign check apply. It is also the
        /// source for fields 82 and 83.
        /// </summary>
        public IEnumerable<string> P_81_Validate()
        {
            if (!string.IsNullOrEmpty(_p_81_user) && !_p_81.hasValue)
			{
				yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
				yield break;
			}

            if (!(P_81 >= 0.00M))
            yield return "Kwota powinna być większa od 0";
        }

        /// <summary>
        /// Field 82 is derived from field 81. The user may leave it empty, but any stored value
        /// must agree with 81.
        /// </summary>
        public IEnumerable<string> P_82_Validate()
        {
            if (!string.IsNullOrEmpty(_p_82_user) && !_p_82.hasValue)
			{
				yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
				yield break;
			}

            // The check compares the backing value _p_82, not the P_82 property, and runs only
            // when a value is stored. For example, with P_81 = 1250.00, a stored 82 of 1250.00
            // passes and 1200.00 yields the message.
            if (_p_82.hasValue && _p_82 != new NullableDecimal(FieldType.Currency, P_81))
            yield return "Pole 82 liczy się samo w oparciu o dane wpisane w pole 81. Proszę w pierwszej kolejności uzupełnić wskazane pole.";
        }

        /// <summary>
        /// Field 83 pairs with field 81 in the same way that 80 pairs with 78.
        /// </summary>
        public IEnumerable<string> P_83_Validate()
        {
            if (!string.IsNullOrEmpty(_p_83_user) && !_p_83.hasValue)
			{
				yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
				yield break;
			}

            if (!(P_83 >= 0.00M))
            yield return "Kwota powinna być większa od 0";

            // When P_81 is not EMPTY, P_83 must not be EMPTY either. The message tells the user to
            // type 0 for an advance that was not withheld.
            if (!IIF((!EMPTY(P_81)), !EMPTY(P_83), true))
            yield return "Uzupełniając pola 81, należy uzupełnić również pole 83. Jeżeli zaliczka nie została pobrana przez płatnika, wpisz 0 (zero)";
        }

        public IEnumerable<string> P_84_Validate()
        {
            if (!string.IsNullOrEmpty(_p_84_user) && !_p_84.hasValue)
			{
				yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
				yield break;
			}

            if (!(P_84 >= 0.00M))
            yield return "Kwota powinna być większa od 0";
        }

        /// <summary>
        /// Field 85 is derived from field 84 and follows the same comparison as field 82.
        /// </summary>
        public IEnumerable<string> P_85_Validate()
        {
            if (!string.IsNullOrEmpty(_p_85_user) && !_p_85.hasValue)
			{
				yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
				yield break;
			}

            if (_p_85.hasValue && _p_85 != new NullableDecimal(FieldType.Currency, P_84))
            yield return "Pole 85 liczy się samo w oparciu o dane wpisane w pole 84. Proszę w pierwszej kolejności uzupełnić wskazane pole.";
        }

        /// <summary>
        /// Field 86 is the required companion of field 84.
        /// </summary>
        public IEnumerable<string> P_86_Validate()
        {
            if (!string.IsNullOrEmpty(_p_86_user) && !_p_86.hasValue)
			{
				yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
				yield break;
			}

            if (!(P_86 >= 0.00M))
            yield return "Kwota powinna być większa od 0";

            // An empty 84 places no demand on 86. Filling 84 makes 86 mandatory.
            if (!IIF((!EMPTY(P_84)), !EMPTY(P_86), true))
            yield return "Uzupełniając pola 84, należy uzupełnić również pole 86. Jeżeli zaliczka nie została pobrana przez płatnika, wpisz 0 (zero)";
        }

        public IEnumerable<string> P_87_Validate()
        {
            if (!string.IsNullOrEmpty(_p_87_user) && !_p_87.hasValue)
			{
				yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
				yield break;
			}

            if (!(P_87 >= 0.00M))
            yield return "Kwota powinna być większa od 0";
        }

        /// <summary>
        /// Field 88 is derived from field 87. A mismatch tells the user to fill 87 first rather
        /// than edit 88.
        /// </summary>
        public IEnumerable<string> P_88_Validate()
        {
            if (!string.IsNullOrEmpty(_p_88_user) && !_p_88.hasValue)
			{
				yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
				yield break;
			}

            if (_p_88.hasValue && _p_88 != new NullableDecimal(FieldType.Currency, P_87))
            yield return "Pole 88 liczy się samo w oparciu o dane wpisane w pole 87. Proszę w pierwszej kolejności uzupełnić wskazane pole.";
        }

        /// <summary>
        /// Field 89 is the required companion of field 87.
        /// </summary>
        public IEnumerable<string> P_89_Validate()
        {
            if (!string.IsNullOrEmpty(_p_89_user) && !_p_89.hasValue)
			{
				yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
				yield break;
			}

            if (!(P_89 >= 0.00M))
            yield return "Kwota powinna być większa od 0";

            if (!IIF((!EMPTY(P_87)), !EMPTY(P_89), true))
            yield return "Uzupełniając pola 87, należy uzupełnić również pole 89. Jeżeli zaliczka nie została pobrana przez płatnika, wpisz 0 (zero)";
        }

        /// <summary>
        /// Field 90 has no dependency of its own here. It feeds the derived field 92, the 94
        /// requirement, and the 95 requirement.
        /// </summary>
        public IEnumerable<string> P_90_Validate()
        {
            if (!string.IsNullOrEmpty(_p_90_user) && !_p_90.hasValue)
			{
				yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
				yield break;
			}

            if (!(P_90 >= 0.00M))
            yield return "Kwota powinna być większa od 0";
        }

        public IEnumerable<string> P_91_Validate()
        {
            if (!string.IsNullOrEmpty(_p_91_user) && !_p_91.hasValue)
			{
				yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
				yield break;
			}

            if (!(P_91 >= 0.00M))
            yield return "Kwota powinna być większa od 0";
        }

        /// <summary>
        /// Field 92 is the difference of two fields rather than a copy of one.
        /// </summary>
        public IEnumerable<string> P_92_Validate()
        {
            if (!string.IsNullOrEmpty(_p_92_user) && !_p_92.hasValue)
			{
				yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
				yield break;
			}

            // For example, with P_90 = 5000.00 and P_91 = 800.00, the expected value is 4200.00,
            // and any other stored value yields the message. When 91 exceeds 90 the expected value
            // is negative, because this field has no sign check.
            if (_p_92.hasValue && _p_92 != new NullableDecimal(FieldType.Currency, P_90 - P_91))
            yield return "Pole 92 liczy się samo w oparciu o dane wpisane w pola 90, 91. Proszę w pierwszej kolejności uzupełnić wskazane pola.";
        }

        public IEnumerable<string> P_93_Validate()
        {
            if (!string.IsNullOrEmpty(_p_93_user) && !_p_93.hasValue)
			{
				yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
				yield break;
			}

            if (!(P_93 >= 0.00M))
            yield return "Kwota powinna być większa od 0";
        }

        /// <summary>
        /// Field 94 is mandatory when either 90 or 91 holds anything.
        /// </summary>
        public IEnumerable<string> P_94_Validate()
        {
            if (!string.IsNullOrEmpty(_p_94_user) && !_p_94.hasValue)
			{
				yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
				yield break;
			}

            if (!(P_94 >= 0.00M))
            yield return "Kwota powinna być większa od 0";

            // The || means a value in only one of 90 or 91 is enough to require 94.
            if (!IIF((!EMPTY(P_90)) || (!EMPTY(P_91)), !EMPTY(P_94), true))
            yield return "Uzupełniając pole 90 lub 91, należy uzupełnić również pole 94. Jeżeli zaliczka nie została pobrana przez płatnika, wpisz 0 (zero)";
        }

        /// <summary>
        /// Field 95 becomes mandatory when any of seven other amounts is positive.
        /// </summary>
        public IEnumerable<string> P_95_Validate()
        {
            if (!string.IsNullOrEmpty(_p_95_user) && !_p_95.hasValue)
			{
				yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
				yield break;
			}

            if (!(P_95 >= 0.00M))
            yield return "Kwota powinna być większa od 0";

            // These use > 0.00M rather than EMPTY. An entered 0 in, say, P_29 does not require 95,
            // but P_29 = 3000.00 does.
            if (!IIF((P_29 > 0.00M) || (P_34 > 0.00M) || (P_54 > 0.00M) || (P_58 > 0.00M) || (P_70 > 0.00M) || (P_73 > 0.00M) || (P_90 > 0.00M), !EMPTY(P_95), true))
            yield return "Uzupełnij składkę na ubezpieczenie społeczne (pole 95). Jeśli Twój PIT-11 nie ma uzupełnionego pola 95, wpisz 0 (zero)";
        }

        /// <summary>
        /// Same scheme as field 95, triggered by three amounts.
        /// </summary>
        public IEnumerable<string> P_96_Validate()
        {
            if (!string.IsNullOrEmpty(_p_96_user) && !_p_96.hasValue)
			{
				yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
				yield break;
			}

            if (!(P_96 >= 0.00M))
            yield return "Kwota powinna być większa od 0";

            // Any one of P_36, P_41 or P_62 above zero is enough to require field 96.
            if (!IIF((P_36 > 0.00M) || (P_41 > 0.00M) || (P_62 > 0.00M), !EMPTY(P_96), true))
            yield return "Uzupełnij składkę na ubezpieczenie społeczne (pole 96). Jeśli Twój PIT-11 nie ma uzupełnionego pola 96, wpisz 0 (zero)";
        }

        /// <summary>
        /// Field 97 hinges on field 109, which is itself checked against the sum of 110 to 113.
        /// </summary>
        public IEnumerable<string> P_97_Validate()
        {
            if (!string.IsNullOrEmpty(_p_97_user) && !_p_97.hasValue)
			{
				yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
				yield break;
			}

            if (!(P_97 >= 0.00M))
            yield return "Kwota powinna być większa od 0";

            // Only a positive P_109 triggers the requirement. An empty or zero 109 leaves 97
            // optional.
            if (!IIF(((P_109 > 0.00M)), !EMPTY(P_97), true))
            yield return "Uzupełnij składkę na ubezpieczenie społeczne (pole 97). Jeśli Twój PIT-11 nie ma uzupełnionego pola 97, wpisz 0 (zero)";
        }

        public IEnumerable<string> P_98_Validate()
        {
            if (!string.IsNullOrEmpty(_p_98_user) && !_p_98.hasValue)
			{
				yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
				yield break;
			}

            if (!(P_98 >= 0.00M))
            yield return "Kwota powinna być większa od 0";
        }

        /// <summary>
        /// The text validators from here on enforce only a length cap taken from the field
        /// descriptor.
        /// </summary>
        public IEnumerable<string> P_99_Validate()
        {
            // Null or empty text always passes, and so does a descriptor whose MaxLength is unset.
            if (!string.IsNullOrEmpty(P_99))
            {
                if (_field_p_99.MaxLength.HasValue)
                {
                    if (P_99.Length > _field_p_99.MaxLength.Value)
                    {
                        yield return $"Pole nie może zawierać więcej niż {_field_p_99.MaxLength.Value} znaków";
                        // This is the only message the method can yield, so the break simply ends
                        // the sequence after it.
                        yield break;
                    }
                }
            }
        }

        public IEnumerable<string> P_100_Validate()
        {
            if (!string.IsNullOrEmpty(_p_100_user) && !_p_100.hasValue)
			{
				yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
				yield break;
			}

            if (!(P_100 >= 0.00M))
            yield return "Kwota powinna być większa od 0";
        }

        /// <summary>
        /// Same length-only check, using _field_p_101.
        /// </summary>
        public IEnumerable<string> P_101_Validate()
        {
            if (!string.IsNullOrEmpty(P_101))
            {
                if (_field_p_101.MaxLength.HasValue)
                {
                    if (P_101.Length > _field_p_101.MaxLength.Value)
                    {
                        yield return $"Pole nie może zawierać więcej niż {_field_p_101.MaxLength.Value} znaków";
                        yield break;
                    }
                }
            }
        }

        public IEnumerable<string> P_102_Validate()
        {
            if (!string.IsNullOrEmpty(_p_102_user) && !_p_102.hasValue)
			{
				yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
				yield break;
			}

            if (!(P_102 >= 0.00M))
            yield return "Kwota powinna być większa od 0";
        }

        /// <summary>
        /// Same length-only check, using _field_p_103.
        /// </summary>
        public IEnumerable<string> P_103_Validate()
        {
            if (!string.IsNullOrEmpty(P_103))
            {
                if (_field_p_103.MaxLength.HasValue)
                {
                    if (P_103.Length > _field_p_103.MaxLength.Value)
                    {
                        yield return $"Pole nie może zawierać więcej niż {_field_p_103.MaxLength.Value} znaków";
                        yield break;
                    }
                }
            }
        }

        public IEnumerable<string> P_104_Validate()
        {
            if (!string.IsNullOrEmpty(_p_104_user) && !_p_104.hasValue)
			{
				yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
				yield break;
			}

            if (!(P_104 >= 0.00M))
            yield return "Kwota powinna być większa od 0";
        }

        /// <summary>
        /// Field 105 is derived from the four amounts 98, 100, 102 and 104.
        /// </summary>
        public IEnumerable<string> P_105_Validate()
        {
            if (!string.IsNullOrEmpty(_p_105_user) && !_p_105.hasValue)
			{
				yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
				yield break;
			}

            // For example, 98 = 100.00, 100 = 200.00, 102 = 0.00 and 104 = 50.00 give an expected
            // 350.00. A stored 105 of 340.00 yields the message.
            if (_p_105.hasValue && _p_105 != new NullableDecimal(FieldType.Currency, P_98 + P_100 + P_102 + P_104))
            yield return "Pole 105 liczy się samo w oparciu o dane wpisane w pola 98, 100, 102, 104. Proszę w pierwszej kolejności uzupełnić wskazane pola.";
        }

        /// <summary>
        /// An amount equal to P_106_limit passes, and only a larger one fails. A negative amount
        /// can get the sign message and still be checked against the limit.
        /// </summary>
        public IEnumerable<string> P_106_Validate()
        {
            if (!string.IsNullOrEmpty(_p_106_user) && !_p_106.hasValue)
			{
				yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
				yield break;
			}

            if (!(P_106 >= 0.00M))
            yield return "Kwota powinna być większa od 0";

            // The limit is added to a zero NullableDecimal so the message can format it with
            // ToString(FieldType.Currency), the same way other amounts are shown.
            if (!(P_106 <= P_106_limit))
            yield return $"Kwota wpisana w polu 106 nie może przekroczyć limitu {((NullableDecimal)0.00M + P_106_limit).ToString(FieldType.Currency)} zł";
        }

        public IEnumerable<string> P_107_Validate()
        {
            if (!string.IsNullOrEmpty(_p_107_user) && !_p_107.hasValue)
			{
				yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
				yield break;
			}

            if (!(P_107 >= 0.00M))
            yield return "Kwota powinna być większa od 0";
        }

        public IEnumerable<string> P_108_Validate()
        {
            if (!string.IsNullOrEmpty(_p_108_user) && !_p_108.hasValue)
			{
				yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
				yield break;
			}

            if (!(P_108 >= 0.00M))
            yield return "Kwota powinna być większa od 0";
        }

        /// <summary>
        /// Field 109 is derived from the sum of 110 to 113. It is also half of the sum capped by
        /// P_109_114_limit.
        /// </summary>
        public IEnumerable<string> P_109_Validate()
        {
            if (!string.IsNullOrEmpty(_p_109_user) && !_p_109.hasValue)
			{
				yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
				yield break;
			}

            // An empty 109 is never flagged here. Only a stored value that disagrees with 110 +
            // 111 + 112 + 113 is flagged.
            if (_p_109.hasValue && _p_109 != new NullableDecimal(FieldType.Currency, P_110 + P_111 + P_112 + P_113))
            yield return "Pole 109 liczy się samo w oparciu o dane wpisane w pola 110, 111, 112, 113. Proszę w pierwszej kolejności uzupełnić wskazane pola.";
        }

        /// <summary>
        /// Fields 110 to 113 and 115 to 117 each repeat one shared cap check on P_109 + P_114.
        /// </summary>
        public IEnumerable<string> P_110_Validate()
        {
            if (!string.IsNullOrEmpty(_p_110_user) && !_p_110.hasValue)
			{
				yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
				yield break;
			}

            if (!(P_110 >= 0.00M))
            yield return "Kwota powinna być większa od 0";

            // The check runs only when this field is not EMPTY, and it tests the combined total
            // rather than this field alone. For example, with P_109 = 3000.00, P_114 = 1000.00 and
            // a limit of 3500.00, every non-empty field in 110–113 and 115–117 reports the same
            // message.
            if (!EMPTY(P_110) && !(P_109 + P_114 <= P_109_114_limit))
            yield return $"Suma kwot przychodów zwolnionych od podatku, wykazana w pozycjach od 109 do 117 nie może przekroczyć limitu {((NullableDecimal)0.00M + P_109_114_limit).ToString(FieldType.Currency)} zł";
        }

        /// <summary>
        /// Field 111 follows the same pattern as 110. Its own value reaches the cap only through
        /// P_109.
        /// </summary>
        public IEnumerable<string> P_111_Validate()
        {
            if (!string.IsNullOrEmpty(_p_111_user) && !_p_111.hasValue)
			{
				yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
				yield break;
			}

            if (!(P_111 >= 0.00M))
            yield return "Kwota powinna być większa od 0";

            if (!EMPTY(P_111) && !(P_109 + P_114 <= P_109_114_limit))
            yield return $"Suma kwot przychodów zwolnionych od podatku, wykazana w pozycjach od 109 do 117 nie może przekroczyć limitu {((NullableDecimal)0.00M + P_109_114_limit).ToString(FieldType.Currency)} zł";
        }

        public IEnumerable<string> P_112_Validate()
        {
            if (!string.IsNullOrEmpty(_p_112_user) && !_p_112.hasValue)
			{
				yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
				yield break;
			}

            if (!(P_112 >= 0.00M))
            yield return "Kwota powinna być większa od 0";

            if (!EMPTY(P_112) && !(P_109 + P_114 <= P_109_114_limit))
            yield return $"Suma kwot przychodów zwolnionych od podatku, wykazana w pozycjach od 109 do 117 nie może przekroczyć limitu {((NullableDecimal)0.00M + P_109_114_limit).ToString(FieldType.Currency)} zł";
        }

        public IEnumerable<string> P_113_Validate()
        {
            if (!string.IsNullOrEmpty(_p_113_user) && !_p_113.hasValue)
			{
				yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
				yield break;
			}

            if (!(P_113 >= 0.00M))
            yield return "Kwota powinna być większa od 0";

            if (!EMPTY(P_113) && !(P_109 + P_114 <= P_109_114_limit))
            yield return $"Suma kwot przychodów zwolnionych od podatku, wykazana w pozycjach od 109 do 117 nie może przekroczyć limitu {((NullableDecimal)0.00M + P_109_114_limit).ToString(FieldType.Currency)} zł";
        }

        /// <summary>
        /// Field 114 is derived from the sum of 115, 116 and 117. Unlike its sources, it carries no
        /// cap check of its own.
        /// </summary>
        public IEnumerable<string> P_114_Validate()
        {
            if (!string.IsNullOrEmpty(_p_114_user) && !_p_114.hasValue)
			{
				yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
				yield break;
			}

            // For example, 115 = 400.00, 116 = 0.00 and 117 = 100.00 mean a stored 114 must equal
            // 500.00.
            if (_p_114.hasValue && _p_114 != new NullableDecimal(FieldType.Currency, P_115 + P_116 + P_117))
            yield return "Pole 114 liczy się samo w oparciu o dane wpisane w pola 115, 116, 117. Proszę w pierwszej kolejności uzupełnić wskazane pola.";

		}

        /// <summary>
        /// Field 115 reaches the cap through P_114 rather than P_109.
        /// </summary>
        public IEnumerable<string> P_115_Validate()
        {
            if (!string.IsNullOrEmpty(_p_115_user) && !_p_115.hasValue)
			{
				yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
				yield break;
			}

            if (!(P_115 >= 0.00M))
            yield return "Kwota powinna być większa od 0";

            if (!EMPTY(P_115) && !(P_109 + P_114 <= P_109_114_limit))
            yield return $"Suma kwot przychodów zwolnionych od podatku, wykazana w pozycjach od 109 do 117 nie może przekroczyć limitu {((NullableDecimal)0.00M + P_109_114_limit).ToString(FieldType.Currency)} zł";
        }

        public IEnumerable<string> P_116_Validate()
        {
            if (!string.IsNullOrEmpty(_p_116_user) && !_p_116.hasValue)
			{
				yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
				yield break;
			}

            if (!(P_116 >= 0.00M))
            yield return "Kwota powinna być większa od 0";

            if (!EMPTY(P_116) && !(P_109 + P_114 <= P_109_114_limit))
            yield return $"Suma kwot przychodów zwolnionych od podatku, wykazana w pozycjach od 109 do 117 nie może przekroczyć limitu {((NullableDecimal)0.00M + P_109_114_limit).ToString(FieldType.Currency)} zł";
        }

        public IEnumerable<string> P_117_Validate()
        {
            if (!string.IsNullOrEmpty(_p_117_user) && !_p_117.hasValue)
			{
				yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
				yield break;
			}

            if (!(P_117 >= 0.00M))
            yield return "Kwota powinna być większa od 0";

            if (!EMPTY(P_117) && !(P_109 + P_114 <= P_109_114_limit))
            yield return $"Suma kwot przychodów zwolnionych od podatku, wykazana w pozycjach od 109 do 117 nie może przekroczyć limitu {((NullableDecimal)0.00M + P_109_114_limit).ToString(FieldType.Currency)} zł";
        }

        /// <summary>
        /// The rule tying field 114 to the checkboxes lives here, in the validator for 114's
        /// information text, and not in P_114_Validate.
        /// </summary>
        public IEnumerable<string> P_114_informacja_Validate()
        {
            if (!string.IsNullOrEmpty(P_114_informacja))
            {
                if (_field_p_114_informacja.MaxLength.HasValue)
                {
                    if (P_114_informacja.Length > _field_p_114_informacja.MaxLength.Value)
                    {
                        yield return $"Pole nie może zawierać więcej niż {_field_p_114_informacja.MaxLength.Value} znaków";
                        // An overlong text ends the sequence here, so the checkbox rule below is
                        // not reported until the text is shortened.
                        yield break;
                    }
                }
            }

            // P_118 to P_120 are used as booleans. Any non-zero P_114 with none of them set yields
            // the message, and ticking a single one is enough.
            if (!(P_114 == 0.00M) && !P_118 && !P_119 && !P_120)
                yield return "Wykazując wartość w polu 114 należy zaznaczyć przynajmniej jedno z pól 118, 119 lub 120";
        }

        /// <summary>
        /// Field 121's information text gets only the MaxLength check and carries no cross-field
        /// rule.
        /// </summary>
        public IEnumerable<string> P_121_informacja_Validate()
        {
            if (!string.IsNullOrEmpty(P_121_informacja))
            {
                if (_field_p_121_informacja.MaxLength.HasValue)
                {
                    if (P_121_informacja.Length > _field_p_121_informacja.MaxLength.Value)
                    {
                        yield return $"Pole nie może zawierać więcej niż {_field_p_121_informacja.MaxLength.Value} znaków";
                        yield break;
                    }
                }
            }
        }

        public IEnumerable<string> P_122_Validate()
        {
            if (!string.IsNullOrEmpty(_p_122_user) && !_p_122.hasValue)
			{
				yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
				yield break;
			}

            if (!(P_122 >= 0.00M))
            yield return "Kwota powinna być większa od 0";
        }

        /// <summary>
        /// Field 123 has the same structure as 106: parse gate, sign, then an inclusive upper
        /// limit.
        /// </summary>
        public IEnumerable<string> P_123_Validate()
        {
            if (!string.IsNullOrEmpty(_p_123_user) && !_p_123.hasValue)
			{
				yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
				yield break;
			}

            if (!(P_123 >= 0.00M))
            yield return "Kwota powinna być większa od 0";

            // The test is <=, so an amount exactly at P_123_limit passes. The message formats the
            // limit the same way as field 106.
            if (!(P_123 <= P_123_limit))
            yield return $"Kwota wpisana w polu 123 nie może przekroczyć limitu {((NullableDecimal)0.00M + P_123_limit).ToString(FieldType.Currency)} zł";
        }

        /// <summary>
        /// Same length-only check, using _field_p_124.
        /// </summary>
        public IEnumerable<string> P_124_Validate()
        {
            if (!string.IsNullOrEmpty(P_124))
            {
                if (_field_p_124.MaxLength.HasValue)
                {
                    if (P_124.Length > _field_p_124.MaxLength.Value)
                    {
                        yield return $"Pole nie może zawierać więcej niż {_field_p_124.MaxLength.Value} znaków";
                        yield break;
                    }
                }
            }
        }

        /// <summary>
        /// Same length-only check, using _field_p_125. An empty value passes.
        /// </summary>
        public IEnumerable<string> P_125_Validate()
        {
            if (!string.IsNullOrEmpty(P_125))
            {
                if (_field_p_125.MaxLength.HasValue)
                {
                    if (P_125.Length > _field_p_125.MaxLength.Value)
                    {
                        yield return $"Pole nie może zawierać więcej niż {_field_p_125.MaxLength.Value} znaków";
                        yield break;
                    }
                }
            }
        }

    }
}
