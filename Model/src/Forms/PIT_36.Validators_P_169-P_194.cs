/*
 * Checks one field at a time from a run of income, cost, income-or-loss and spouse amounts on a
 * tax form, yielding user-facing Polish messages for each problem found. Most validators first
 * reject raw text that did not parse, and then stop. After that they apply some of these rules: a
 * sign rule, a ban on spouse amounts when field 6 selects individual filing, a mutual exclusion
 * between an income field and its paired loss field, and a recomputation of derived fields from
 * their source fields. All methods read shared form state: the parsed `_p_…` values, their `_user`
 * raw strings and the `P_…` properties, including fields validated elsewhere such as 6, 116, 145
 * and 83. Each method reads only the current values and writes nothing, so the methods can be
 * enumerated in any order and any number of times.
 */
using Common.Forms;
using System.Collections.Generic;

namespace Model.Forms;

public partial class PIT_36 : PIT_36_dummy
{
    /// <summary>
    /// Validators are lazy iterators: nothing runs until the caller enumerates, and every message
    /// is yielded in order, so one field can report several problems at once.
    /// </summary>
    public IEnumerable<string> P_169_Validate()
    {
        // The _user string holds the raw text typed in; a non-empty string that failed to parse
        // leaves hasValue false, and stopping here keeps the later checks from running on a value
        // that was never read.
        if (!string.IsNullOrEmpty(_p_169_user) && !_p_169.hasValue)
        {
            // The user is told the number is invalid and asked to enter it again; this is the only
            // message yielded for a field whose text failed to parse.
            yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
            // Ends the iterator, so a caller that collects every message gets just this one. The
            // exclusion and recomputation checks below never compare against an unread value.
            yield break;
        }
        // Income and loss for the same source are exclusive: with income 500 and loss 0 nothing is
        // flagged, but any non-zero loss beside a filled income is.
        if (!APit.EMPTY(P_169) && !(P_170 == 0))
            yield return $"Nie uzupełniaj pola dochodu, kiedy wykazywana jest strata. Pozostaw to pole puste";

        // The recomputation is checked only when the field holds a parsed value, so an empty
        // computed field is never reported as a mismatch.
        if (_p_169.hasValue)
        {
            // Income is total revenue minus total costs of both lines, kept only when positive by
            // MAX with null; e.g. 167=10000, 172=2000, 168=3000, 173=1000 gives 8000, while costs
            // above revenue give no income and the amount lands in field 170 instead.
            var f = new NullableDecimal(FieldType.Currency, APit.MAX(P_167 + P_172 - (P_168 + P_173), null));
            // The recomputed amount is wrapped as a Currency field like the stored one, so both
            // sides of the inequality have the same field type. A stored 8000 against sources
            // giving 7500 yields the message below.
            if (_p_169 != f)
                yield return "Pole 169 liczy się samo w oparciu o dane wpisane w pola 167, 168, 172, 173. Proszę w pierwszej kolejności uzupełnić wskazane pola.";
        }

    }


    /// <summary>
    /// Mirror of P_169_Validate for the loss side; the two fields share the same four source fields
    /// and must stay consistent with each other.
    /// </summary>
    public IEnumerable<string> P_170_Validate()
    {
        // Same parse guard as field 169, applied to the raw text of the loss field.
        if (!string.IsNullOrEmpty(_p_170_user) && !_p_170.hasValue)
        {
            yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
            yield break;
        }
        // The exclusion seen from the loss side: a loss of 300 beside an income of 0 passes, but a
        // loss of 300 beside an income of 50 yields this message. The income validator yields its
        // own message for the same pair, so both fields can show an error together.
        if (!APit.EMPTY(P_170) && !(P_169 == 0))
            yield return $"Nie uzupełniaj pola straty, kiedy wykazywany jest dochód. Pozostaw to pole puste";

        // As with field 169, an empty loss field is never compared against the recomputed value.
        if (_p_170.hasValue)
        {
            // Loss is costs minus revenue with the operands swapped from field 169; e.g. 167=1000,
            // 172=0, 168=4000, 173=500 gives 3500, and a surplus of revenue leaves no loss.
            var f = new NullableDecimal(FieldType.Currency, APit.MAX(null, P_168 + P_173 - (P_167 + P_172)));
            // With sources 167=1000, 172=0, 168=4000, 173=500 the expected loss is 3500. A stored
            // 3000 yields the message, and so does any stored value when revenue exceeds costs and
            // the recomputed loss is empty.
            if (_p_170 != f)
                yield return "Pole 170 liczy się samo w oparciu o dane wpisane w pola 167, 168, 172, 173. Proszę w pierwszej kolejności uzupełnić wskazane pola.";
        }

    }


    /// <summary>
    /// Spouse amount that has no computed counterpart; it gets only the parse, sign and filing-mode
    /// checks.
    /// </summary>
    public IEnumerable<string> P_171_Validate()
    {
        if (!string.IsNullOrEmpty(_p_171_user) && !_p_171.hasValue)
        {
            yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
            yield break;
        }
        // Written as a negated comparison so that any value for which >= 0 is false is flagged,
        // even though the message speaks of "greater than 0"; zero itself passes.
        if (!(P_171 >= 0))
            yield return $"Kwota powinna być większa od 0";

        // Spouse fields may not be used when field 6 marks individual filing; each spouse amount
        // repeats this check so the message appears on every filled field.
        if (P_6_IndywidualnieLubSamotneMatki && !APit.EMPTY(P_171))
            yield return $"Przy rozliczeniu indywidualnym nie można uzupełniać części E.2 dotyczącej małżonka. Jeśli chciałeś rozliczać się wspólnie z małżonkiem wróć do pola 6 na pierwszej stronie i zaznacz drugi kwadrat (wspólnie z małżonkiem) oraz wprowadź dane małżonka klikając w pole nr 24";

    }


    /// <summary>
    /// Field 172 is one of the four inputs that P_169_Validate and P_170_Validate recompute from.
    /// This method checks only its own parse, sign and filing-mode rules, so a change here shows up
    /// as a mismatch on 169 or 170 when those are enumerated.
    /// </summary>
    public IEnumerable<string> P_172_Validate()
    {
        // Parse guard on the raw text, identical in form to the other amount fields.
        if (!string.IsNullOrEmpty(_p_172_user) && !_p_172.hasValue)
        {
            yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
            yield break;
        }
        // A value of -5 yields the sign message; 0 and 5 pass.
        if (!(P_172 >= 0))
            yield return $"Kwota powinna być większa od 0";

        // With individual filing, any non-empty 172 is flagged whatever its amount, zero included
        // if EMPTY treats zero as filled.
        if (P_6_IndywidualnieLubSamotneMatki && !APit.EMPTY(P_172))
            yield return $"Przy rozliczeniu indywidualnym nie można uzupełniać części E.2 dotyczącej małżonka. Jeśli chciałeś rozliczać się wspólnie z małżonkiem wróć do pola 6 na pierwszej stronie i zaznacz drugi kwadrat (wspólnie z małżonkiem) oraz wprowadź dane małżonka klikając w pole nr 24";

    }


    /// <summary>
    /// Spouse cost field that also feeds 169 and 170 and shares a cost limit with field 145. Up to
    /// three messages can follow the parse check: sign, limit and filing mode, in that order.
    /// </summary>
    public IEnumerable<string> P_173_Validate()
    {
        // Parse guard; a failed parse also keeps the limit check from running on an unread amount.
        if (!string.IsNullOrEmpty(_p_173_user) && !_p_173.hasValue)
        {
            yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
            yield break;
        }
        // Sign rule as for the other spouse amounts; a negative 173 also lowers the sum tested by
        // the limit check below.
        if (!(P_173 >= 0))
            yield return $"Kwota powinna być większa od 0";

        // The limit applies to the sum of taxpayer costs (145) and spouse costs (173), so a change
        // to either field can trigger it; it is checked only when 173 is filled. Adding 0m to each
        // sum turns the operands into a plain decimal before formatting for the message.
        if (!APit.EMPTY(P_173) && !(P_145 + P_173 <= P_83_autorskie_limit))
            yield return "W roku podatkowym łączne koszty uzyskania przychodów, o których mowa w art. 22 ust. 9 pkt 1-3 ustawy, wskazane w polach 145 oraz 173 (czyli " + (0m + P_145 + P_173).ToString(FieldType.Currency) + " zł), nie mogą przekroczyć kwoty stanowiącej górną granicę pierwszego przedziału skali podatkowej (tj. " + (0m + P_83_autorskie_limit).ToString(FieldType.Currency) + " zł). Jeżeli małżonek udowodni, że koszty uzyskania przychodów były wyższe, koszty uzyskania przyjmuje się w wysokości kosztów faktycznie poniesionych";

        // Comes after the limit check, so with individual filing and an over-limit sum both
        // messages are yielded, the limit one first.
        if (P_6_IndywidualnieLubSamotneMatki && !APit.EMPTY(P_173))
            yield return $"Przy rozliczeniu indywidualnym nie można uzupełniać części E.2 dotyczącej małżonka. Jeśli chciałeś rozliczać się wspólnie z małżonkiem wróć do pola 6 na pierwszej stronie i zaznacz drugi kwadrat (wspólnie z małżonkiem) oraz wprowadź dane małżonka klikając w pole nr 24";

    }


    /// <summary>
    /// Revenue input of the pair 176 and 177; only its own parse, sign and filing-mode rules are
    /// checked here.
    /// </summary>
    public IEnumerable<string> P_174_Validate()
    {
        // Parse guard for field 174.
        if (!string.IsNullOrEmpty(_p_174_user) && !_p_174.hasValue)
        {
            yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
            yield break;
        }
        // Negative revenue is flagged here. The difference in 176 or 177 is still computed from
        // the signed value.
        if (!(P_174 >= 0))
            yield return $"Kwota powinna być większa od 0";

        // Spouse-section rule keyed on field 6, repeated for this amount.
        if (P_6_IndywidualnieLubSamotneMatki && !APit.EMPTY(P_174))
            yield return $"Przy rozliczeniu indywidualnym nie można uzupełniać części E.2 dotyczącej małżonka. Jeśli chciałeś rozliczać się wspólnie z małżonkiem wróć do pola 6 na pierwszej stronie i zaznacz drugi kwadrat (wspólnie z małżonkiem) oraz wprowadź dane małżonka klikając w pole nr 24";

    }


    /// <summary>
    /// Cost input of the pair 176 and 177, checked like field 174.
    /// </summary>
    public IEnumerable<string> P_175_Validate()
    {
        // Parse guard for field 175.
        if (!string.IsNullOrEmpty(_p_175_user) && !_p_175.hasValue)
        {
            yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
            yield break;
        }
        // A negative cost is flagged here. It would otherwise raise the income recomputed in field
        // 176.
        if (!(P_175 >= 0))
            yield return $"Kwota powinna być większa od 0";

        // Filing-mode rule for field 175.
        if (P_6_IndywidualnieLubSamotneMatki && !APit.EMPTY(P_175))
            yield return $"Przy rozliczeniu indywidualnym nie można uzupełniać części E.2 dotyczącej małżonka. Jeśli chciałeś rozliczać się wspólnie z małżonkiem wróć do pola 6 na pierwszej stronie i zaznacz drugi kwadrat (wspólnie z małżonkiem) oraz wprowadź dane małżonka klikając w pole nr 24";

    }


    /// <summary>
    /// Income side of the pair computed from 174 and 175.
    /// </summary>
    public IEnumerable<string> P_176_Validate()
    {
        // Stops before the exclusion and recomputation checks when the raw text did not parse.
        if (!string.IsNullOrEmpty(_p_176_user) && !_p_176.hasValue)
        {
            yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
            yield break;
        }
        // A filled 176 beside a non-zero 177 is flagged. When 174 and 175 are equal, the
        // recomputation leaves 176 at 0 and 177 empty.
        if (!APit.EMPTY(P_176) && !(P_177 == 0))
            yield return $"Nie uzupełniaj pola dochodu, kiedy wykazywana jest strata. Pozostaw to pole puste";

        // The recomputation runs only when 176 holds a parsed value.
        if (_p_176.hasValue)
        {
            // Field 176 is 174 minus 175 when positive; e.g. 174=6000, 175=1500 gives 4500, and
            // equal amounts give 0.
            var f = new NullableDecimal(FieldType.Currency, APit.MAX(P_174 - P_175, null));
            // A stored 4000 against 174=6000 and 175=1500 yields the message, because the
            // recomputed income is 4500.
            if (_p_176 != f)
                yield return "Pole 176 liczy się samo w oparciu o dane wpisane w pola 174, 175. Proszę w pierwszej kolejności uzupełnić wskazane pola.";
        }

    }


    /// <summary>
    /// Loss side of the pair computed from 174 and 175.
    /// </summary>
    public IEnumerable<string> P_177_Validate()
    {
        // Parse guard for the loss field 177.
        if (!string.IsNullOrEmpty(_p_177_user) && !_p_177.hasValue)
        {
            yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
            yield break;
        }
        // A filled 177 beside a non-zero 176 is flagged; a loss beside an income of 0 passes.
        if (!APit.EMPTY(P_177) && !(P_176 == 0))
            yield return $"Nie uzupełniaj pola straty, kiedy wykazywany jest dochód. Pozostaw to pole puste";

        // An empty 177 is never compared with the recomputed loss.
        if (_p_177.hasValue)
        {
            // Field 177 takes the reverse difference; when 174 is at least 175 there is no loss to
            // show.
            var f = new NullableDecimal(FieldType.Currency, APit.MAX(null, P_175 - P_174));
            // For 174=1000 and 175=2500 the expected loss is 1500. A stored 1500 passes and any
            // other parsed value yields the message.
            if (_p_177 != f)
                yield return "Pole 177 liczy się samo w oparciu o dane wpisane w pola 174, 175. Proszę w pierwszej kolejności uzupełnić wskazane pola.";
        }

    }


    /// <summary>
    /// Spouse amount with three rules after parsing: sign, filing mode, and an annual ceiling
    /// derived from the monthly limit in field 116.
    /// </summary>
    public IEnumerable<string> P_178_Validate()
    {
        // Parse guard; a failed parse skips the ceiling comparison as well.
        if (!string.IsNullOrEmpty(_p_178_user) && !_p_178.hasValue)
        {
            yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
            yield break;
        }
        // Sign rule for field 178; a negative amount also passes the ceiling comparison below.
        if (!(P_178 >= 0))
            yield return $"Kwota powinna być większa od 0";

        // Comes before the annual-limit check, so with individual filing and an over-limit amount
        // both messages are yielded, the filing-mode one first.
        if (P_6_IndywidualnieLubSamotneMatki && !APit.EMPTY(P_178))
            yield return $"Przy rozliczeniu indywidualnym nie można uzupełniać części E.2 dotyczącej małżonka. Jeśli chciałeś rozliczać się wspólnie z małżonkiem wróć do pola 6 na pierwszej stronie i zaznacz drugi kwadrat (wspólnie z małżonkiem) oraz wprowadź dane małżonka klikając w pole nr 24";

        // The limit is a monthly figure, so it is multiplied by 12 for the annual comparison; e.g.
        // a limit of 1000 allows up to 12000 in this field.
        if (!(P_178 <= P_116_Limit * 12))
            yield return "Jeżeli kwota przekracza roczny limit " + P_116_Limit.ToString(FieldType.Currency) + " zł, należy wykazać ją jako działalność gospodarczą na PIT-36 z załącznikiem PIT/B";
    }


    /// <summary>
    /// Cost input paired with 178 for the income and loss in 180 and 181.
    /// </summary>
    public IEnumerable<string> P_179_Validate()
    {
        // Parse guard for field 179.
        if (!string.IsNullOrEmpty(_p_179_user) && !_p_179.hasValue)
        {
            yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
            yield break;
        }
        // Negative costs are flagged; the differences in 180 and 181 still use the signed value.
        if (!(P_179 >= 0))
            yield return $"Kwota powinna być większa od 0";

        // Filing-mode rule for field 179.
        if (P_6_IndywidualnieLubSamotneMatki && !APit.EMPTY(P_179))
            yield return $"Przy rozliczeniu indywidualnym nie można uzupełniać części E.2 dotyczącej małżonka. Jeśli chciałeś rozliczać się wspólnie z małżonkiem wróć do pola 6 na pierwszej stronie i zaznacz drugi kwadrat (wspólnie z małżonkiem) oraz wprowadź dane małżonka klikając w pole nr 24";

    }


    /// <summary>
    /// Income side computed from 178 and 179.
    /// </summary>
    public IEnumerable<string> P_180_Validate()
    {
        // Parse guard for field 180.
        if (!string.IsNullOrEmpty(_p_180_user) && !_p_180.hasValue)
        {
            yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
            yield break;
        }
        // Exclusion against the loss field 181, worded for the income side.
        if (!APit.EMPTY(P_180) && !(P_181 == 0))
            yield return $"Nie uzupełniaj pola dochodu, kiedy wykazywana jest strata. Pozostaw to pole puste";

        // An empty 180 is not checked against the recomputed income.
        if (_p_180.hasValue)
        {
            // Same income rule as 176, applied to the pair 178 and 179.
            var f = new NullableDecimal(FieldType.Currency, APit.MAX(P_178 - P_179, null));
            // For 178=9000 and 179=2000 the expected income is 7000; any other parsed value yields
            // the message.
            if (_p_180 != f)
                yield return "Pole 180 liczy się samo w oparciu o dane wpisane w pola 178, 179. Proszę w pierwszej kolejności uzupełnić wskazane pola.";
        }

    }


    /// <summary>
    /// Loss side computed from 178 and 179.
    /// </summary>
    public IEnumerable<string> P_181_Validate()
    {
        // Parse guard for field 181.
        if (!string.IsNullOrEmpty(_p_181_user) && !_p_181.hasValue)
        {
            yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
            yield break;
        }
        // Exclusion against the income field 180, worded for the loss side.
        if (!APit.EMPTY(P_181) && !(P_180 == 0))
            yield return $"Nie uzupełniaj pola straty, kiedy wykazywany jest dochód. Pozostaw to pole puste";

        // An empty 181 is not checked against the recomputed loss.
        if (_p_181.hasValue)
        {
            // Loss counterpart of 180 for the pair 178 and 179.
            var f = new NullableDecimal(FieldType.Currency, APit.MAX(null, P_179 - P_178));
            // For 178=1000 and 179=1800 the expected loss is 800. When 178 is at least 179, the
            // recomputed loss is empty and any parsed 181 is reported.
            if (_p_181 != f)
                yield return "Pole 181 liczy się samo w oparciu o dane wpisane w pola 178, 179. Proszę w pierwszej kolejności uzupełnić wskazane pola.";
        }

    }


    /// <summary>
    /// Revenue input of the pair 184 and 185, checked with the same three rules as the other spouse
    /// amounts.
    /// </summary>
    public IEnumerable<string> P_182_Validate()
    {
        // Parse guard for field 182.
        if (!string.IsNullOrEmpty(_p_182_user) && !_p_182.hasValue)
        {
            yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
            yield break;
        }
        // Sign rule for field 182.
        if (!(P_182 >= 0))
            yield return $"Kwota powinna być większa od 0";

        // Filing-mode rule for field 182.
        if (P_6_IndywidualnieLubSamotneMatki && !APit.EMPTY(P_182))
            yield return $"Przy rozliczeniu indywidualnym nie można uzupełniać części E.2 dotyczącej małżonka. Jeśli chciałeś rozliczać się wspólnie z małżonkiem wróć do pola 6 na pierwszej stronie i zaznacz drugi kwadrat (wspólnie z małżonkiem) oraz wprowadź dane małżonka klikając w pole nr 24";

    }


    /// <summary>
    /// Cost input of the pair 184 and 185.
    /// </summary>
    public IEnumerable<string> P_183_Validate()
    {
        // Parse guard for field 183.
        if (!string.IsNullOrEmpty(_p_183_user) && !_p_183.hasValue)
        {
            yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
            yield break;
        }
        // Sign rule for field 183.
        if (!(P_183 >= 0))
            yield return $"Kwota powinna być większa od 0";

        // Filing-mode rule for field 183.
        if (P_6_IndywidualnieLubSamotneMatki && !APit.EMPTY(P_183))
            yield return $"Przy rozliczeniu indywidualnym nie można uzupełniać części E.2 dotyczącej małżonka. Jeśli chciałeś rozliczać się wspólnie z małżonkiem wróć do pola 6 na pierwszej stronie i zaznacz drugi kwadrat (wspólnie z małżonkiem) oraz wprowadź dane małżonka klikając w pole nr 24";

    }


    /// <summary>
    /// Income side computed from 182 and 183.
    /// </summary>
    public IEnumerable<string> P_184_Validate()
    {
        // Parse guard for field 184.
        if (!string.IsNullOrEmpty(_p_184_user) && !_p_184.hasValue)
        {
            yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
            yield break;
        }
        // Exclusion against the loss field 185.
        if (!APit.EMPTY(P_184) && !(P_185 == 0))
            yield return $"Nie uzupełniaj pola dochodu, kiedy wykazywana jest strata. Pozostaw to pole puste";

        // The recomputation runs only for a parsed 184.
        if (_p_184.hasValue)
        {
            // Same income rule for the pair 182 and 183.
            var f = new NullableDecimal(FieldType.Currency, APit.MAX(P_182 - P_183, null));
            // For 182=5000 and 183=5000 the expected income is 0, so a stored 0 passes and a
            // stored 100 yields the message.
            if (_p_184 != f)
                yield return "Pole 184 liczy się samo w oparciu o dane wpisane w pola 182, 183. Proszę w pierwszej kolejności uzupełnić wskazane pola.";
        }

    }


    /// <summary>
    /// Loss side computed from 182 and 183.
    /// </summary>
    public IEnumerable<string> P_185_Validate()
    {
        // Parse guard for field 185.
        if (!string.IsNullOrEmpty(_p_185_user) && !_p_185.hasValue)
        {
            yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
            yield break;
        }
        // Exclusion against the income field 184.
        if (!APit.EMPTY(P_185) && !(P_184 == 0))
            yield return $"Nie uzupełniaj pola straty, kiedy wykazywany jest dochód. Pozostaw to pole puste";

        // The recomputation runs only for a parsed 185.
        if (_p_185.hasValue)
        {
            // Loss counterpart of 184 for the pair 182 and 183.
            var f = new NullableDecimal(FieldType.Currency, APit.MAX(null, P_183 - P_182));
            // For 182=2000 and 183=2600 the expected loss is 600; any other parsed value yields
            // the message.
            if (_p_185 != f)
                yield return "Pole 185 liczy się samo w oparciu o dane wpisane w pola 182, 183. Proszę w pierwszej kolejności uzupełnić wskazane pola.";
        }

    }


    /// <summary>
    /// Field 186 has no parse or sign check of its own; only the individual-filing rule is applied,
    /// while its parts below are checked separately.
    /// </summary>
    public IEnumerable<string> P_186_Validate()
    {
        // The check reads the property P_186, not a backing field with raw text, so an unparsed
        // entry here is never reported by this method.
        if (P_6_IndywidualnieLubSamotneMatki && !APit.EMPTY(P_186))
            yield return $"Przy rozliczeniu indywidualnym nie można uzupełniać części E.2 dotyczącej małżonka. Jeśli chciałeś rozliczać się wspólnie z małżonkiem wróć do pola 6 na pierwszej stronie i zaznacz drugi kwadrat (wspólnie z małżonkiem) oraz wprowadź dane małżonka klikając w pole nr 24";

    }


    /// <summary>
    /// The parts of 186 skip the individual-filing check; that rule is enforced on the summary
    /// field.
    /// </summary>
    public IEnumerable<string> P_186_zPIT11_czescF_Validate()
    {
        // Parse guard for this part; the part has no computed counterpart and no filing-mode rule.
        if (!string.IsNullOrEmpty(_p_186_zPIT11_czescF_user) && !_p_186_zPIT11_czescF.hasValue)
        {
            yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
            yield break;
        }
        // A negative part is flagged; zero passes.
        if (!(P_186_zPIT11_czescF >= 0))
            yield return $"Kwota powinna być większa od 0";

    }


    /// <summary>
    /// Another part of 186, with the same parse and sign rules.
    /// </summary>
    public IEnumerable<string> P_186_zPIT11_inne_Validate()
    {
        // Parse guard for this part.
        if (!string.IsNullOrEmpty(_p_186_zPIT11_inne_user) && !_p_186_zPIT11_inne.hasValue)
        {
            yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
            yield break;
        }
        // Sign rule for this part.
        if (!(P_186_zPIT11_inne >= 0))
            yield return $"Kwota powinna być większa od 0";

    }


    /// <summary>
    /// Third part of 186, with the same parse and sign rules.
    /// </summary>
    public IEnumerable<string> P_186_zPIT40A11A_Validate()
    {
        // Parse guard for this part.
        if (!string.IsNullOrEmpty(_p_186_zPIT40A11A_user) && !_p_186_zPIT40A11A.hasValue)
        {
            yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
            yield break;
        }
        // Sign rule for this part.
        if (!(P_186_zPIT40A11A >= 0))
            yield return $"Kwota powinna być większa od 0";

    }


    /// <summary>
    /// Field 187 is both a spouse amount and a sum of two parts. After the parse check, up to three
    /// messages can follow: sign, filing mode and sum mismatch. It is also the cost side of the 188
    /// and 189 recomputation.
    /// </summary>
    public IEnumerable<string> P_187_Validate()
    {
        // Parse guard; it keeps the sum comparison from running on an unread value.
        if (!string.IsNullOrEmpty(_p_187_user) && !_p_187.hasValue)
        {
            yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
            yield break;
        }
        // Sign rule for field 187.
        if (!(P_187 >= 0))
            yield return $"Kwota powinna być większa od 0";

        // Filing-mode rule for field 187; it is yielded before any sum mismatch.
        if (P_6_IndywidualnieLubSamotneMatki && !APit.EMPTY(P_187))
            yield return $"Przy rozliczeniu indywidualnym nie można uzupełniać części E.2 dotyczącej małżonka. Jeśli chciałeś rozliczać się wspólnie z małżonkiem wróć do pola 6 na pierwszej stronie i zaznacz drugi kwadrat (wspólnie z małżonkiem) oraz wprowadź dane małżonka klikając w pole nr 24";

        // Field 187 must equal the sum of its two parts; e.g. 187_zPIT11=700 and 187_zPITZG=300
        // require exactly 1000.
        if (_p_187.hasValue && _p_187 != new NullableDecimal(FieldType.Currency, P_187_zPIT11 + P_187_zPITZG))
            yield return "Wpisana wartość jest inna niż wyliczona";

    }


    /// <summary>
    /// Part of 187 that feeds the sum check in P_187_Validate; here only its parse and sign are
    /// checked.
    /// </summary>
    public IEnumerable<string> P_187_zPIT11_Validate()
    {
        // Parse guard for this part.
        if (!string.IsNullOrEmpty(_p_187_zPIT11_user) && !_p_187_zPIT11.hasValue)
        {
            yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
            yield break;
        }
        // Sign rule for this part.
        if (!(P_187_zPIT11 >= 0))
            yield return $"Kwota powinna być większa od 0";

    }


    /// <summary>
    /// Income side computed from 186 and 187.
    /// </summary>
    public IEnumerable<string> P_188_Validate()
    {
        // Parse guard for field 188.
        if (!string.IsNullOrEmpty(_p_188_user) && !_p_188.hasValue)
        {
            yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
            yield break;
        }
        // Exclusion against the loss field 189.
        if (!APit.EMPTY(P_188) && !(P_189 == 0))
            yield return $"Nie uzupełniaj pola dochodu, kiedy wykazywana jest strata. Pozostaw to pole puste";

        // The recomputation runs only for a parsed 188.
        if (_p_188.hasValue)
        {
            // Income for the pair 186 and 187, kept only when positive.
            var f = new NullableDecimal(FieldType.Currency, APit.MAX(P_186 - P_187, null));
            // For 186=3000 and 187=1000 the expected income is 2000; any other parsed value yields
            // the message.
            if (_p_188 != f)
                yield return "Pole 188 liczy się samo w oparciu o dane wpisane w pola 186, 187. Proszę w pierwszej kolejności uzupełnić wskazane pola.";
        }

    }


    /// <summary>
    /// Loss side computed from 186 and 187.
    /// </summary>
    public IEnumerable<string> P_189_Validate()
    {
        // Parse guard for field 189.
        if (!string.IsNullOrEmpty(_p_189_user) && !_p_189.hasValue)
        {
            yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
            yield break;
        }
        // Exclusion against the income field 188.
        if (!APit.EMPTY(P_189) && !(P_188 == 0))
            yield return $"Nie uzupełniaj pola straty, kiedy wykazywany jest dochód. Pozostaw to pole puste";

        // The recomputation runs only for a parsed 189.
        if (_p_189.hasValue)
        {
            // Loss for the pair 186 and 187, kept only when the costs exceed revenue.
            var f = new NullableDecimal(FieldType.Currency, APit.MAX(null, P_187 - P_186));
            // For 186=1000 and 187=1400 the expected loss is 400; a parsed 189 is also reported
            // whenever 186 is at least 187.
            if (_p_189 != f)
                yield return "Pole 189 liczy się samo w oparciu o dane wpisane w pola 186, 187. Proszę w pierwszej kolejności uzupełnić wskazane pola.";
        }

    }


    /// <summary>
    /// As with 186, only the individual-filing rule is applied here; the parts of 190 below each
    /// get parse and sign checks.
    /// </summary>
    public IEnumerable<string> P_190_Validate()
    {
        // Like 186, this reads the property P_190 rather than its raw text, so an unparsed entry
        // is not reported by this method.
        if (P_6_IndywidualnieLubSamotneMatki && !APit.EMPTY(P_190))
            yield return $"Przy rozliczeniu indywidualnym nie można uzupełniać części E.2 dotyczącej małżonka. Jeśli chciałeś rozliczać się wspólnie z małżonkiem wróć do pola 6 na pierwszej stronie i zaznacz drugi kwadrat (wspólnie z małżonkiem) oraz wprowadź dane małżonka klikając w pole nr 24";

    }


    /// <summary>
    /// Part of 190 with parse and sign rules only.
    /// </summary>
    public IEnumerable<string> P_190_zPIT11_inne_Validate()
    {
        // Parse guard for this part.
        if (!string.IsNullOrEmpty(_p_190_zPIT11_inne_user) && !_p_190_zPIT11_inne.hasValue)
        {
            yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
            yield break;
        }
        // Sign rule for this part.
        if (!(P_190_zPIT11_inne >= 0))
            yield return $"Kwota powinna być większa od 0";

    }


    /// <summary>
    /// Part of 190 with parse and sign rules only.
    /// </summary>
    public IEnumerable<string> P_190_zPIT11_mac_Validate()
    {
        // Parse guard for this part.
        if (!string.IsNullOrEmpty(_p_190_zPIT11_mac_user) && !_p_190_zPIT11_mac.hasValue)
        {
            yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
            yield break;
        }
        // Sign rule for this part.
        if (!(P_190_zPIT11_mac >= 0))
            yield return $"Kwota powinna być większa od 0";

    }


    /// <summary>
    /// Part of 190 with parse and sign rules only.
    /// </summary>
    public IEnumerable<string> P_190_zPIT11_mac_26_Validate()
    {
        // Parse guard for this part.
        if (!string.IsNullOrEmpty(_p_190_zPIT11_mac_26_user) && !_p_190_zPIT11_mac_26.hasValue)
        {
            yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
            yield break;
        }
        // Sign rule for this part.
        if (!(P_190_zPIT11_mac_26 >= 0))
            yield return $"Kwota powinna być większa od 0";

    }


    /// <summary>
    /// Part of 190 with parse and sign rules only.
    /// </summary>
    public IEnumerable<string> P_190_zPIT11_mac_E_Validate()
    {
        // Parse guard for this part.
        if (!string.IsNullOrEmpty(_p_190_zPIT11_mac_E_user) && !_p_190_zPIT11_mac_E.hasValue)
        {
            yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
            yield break;
        }
        // Sign rule for this part.
        if (!(P_190_zPIT11_mac_E >= 0))
            yield return $"Kwota powinna być większa od 0";

    }


    /// <summary>
    /// This part and the next have only the parse check, so negative amounts are not flagged here.
    /// </summary>
    public IEnumerable<string> P_190_zPIT11_prakt_Validate()
    {
        // The only check: raw text that failed to parse. Once the text parses, nothing more is
        // yielded, whatever the amount.
        if (!string.IsNullOrEmpty(_p_190_zPIT11_prakt_user) && !_p_190_zPIT11_prakt.hasValue)
        {
            yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
            yield break;
        }


    }


    /// <summary>
    /// Parse-only part, like the one above; a parsed negative amount yields nothing.
    /// </summary>
    public IEnumerable<string> P_190_zPIT11_prakt_26_Validate()
    {
        // Parse guard; it is the only possible message from this method.
        if (!string.IsNullOrEmpty(_p_190_zPIT11_prakt_26_user) && !_p_190_zPIT11_prakt_26.hasValue)
        {
            yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
            yield break;
        }


    }


    /// <summary>
    /// Part of 190 with parse and sign rules only.
    /// </summary>
    public IEnumerable<string> P_190_zPIT40A11A_Validate()
    {
        // Parse guard for this part.
        if (!string.IsNullOrEmpty(_p_190_zPIT40A11A_user) && !_p_190_zPIT40A11A.hasValue)
        {
            yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
            yield break;
        }
        // Sign rule for this part.
        if (!(P_190_zPIT40A11A >= 0))
            yield return $"Kwota powinna być większa od 0";

    }


    /// <summary>
    /// Part of 190 with parse and sign rules only.
    /// </summary>
    public IEnumerable<string> P_190_zPIT40A11A_mac_Validate()
    {
        // Parse guard for this part.
        if (!string.IsNullOrEmpty(_p_190_zPIT40A11A_mac_user) && !_p_190_zPIT40A11A_mac.hasValue)
        {
            yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
            yield break;
        }
        // Sign rule for this part.
        if (!(P_190_zPIT40A11A_mac >= 0))
            yield return $"Kwota powinna być większa od 0";

    }


    /// <summary>
    /// Part of 190 with parse and sign rules only.
    /// </summary>
    public IEnumerable<string> P_190_zPIT40A11A_mac_26_Validate()
    {
        // Parse guard for this part.
        if (!string.IsNullOrEmpty(_p_190_zPIT40A11A_mac_26_user) && !_p_190_zPIT40A11A_mac_26.hasValue)
        {
            yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
            yield break;
        }
        // Sign rule for this part.
        if (!(P_190_zPIT40A11A_mac_26 >= 0))
            yield return $"Kwota powinna być większa od 0";

    }


    /// <summary>
    /// Part of 190 with parse and sign rules only.
    /// </summary>
    public IEnumerable<string> P_190_zPIT40A11A_mac_E_Validate()
    {
        // Parse guard for this part.
        if (!string.IsNullOrEmpty(_p_190_zPIT40A11A_mac_E_user) && !_p_190_zPIT40A11A_mac_E.hasValue)
        {
            yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
            yield break;
        }
        // Sign rule for this part.
        if (!(P_190_zPIT40A11A_mac_E >= 0))
            yield return $"Kwota powinna być większa od 0";

    }


    /// <summary>
    /// Only parse and sign are checked; unlike the spouse amounts above, field 6 is not consulted
    /// here.
    /// </summary>
    public IEnumerable<string> P_191_Validate()
    {
        // Parse guard for field 191.
        if (!string.IsNullOrEmpty(_p_191_user) && !_p_191.hasValue)
        {
            yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
            yield break;
        }
        // Sign rule for field 191; field 192 must later match this value.
        if (!(P_191 >= 0))
            yield return $"Kwota powinna być większa od 0";

    }


    /// <summary>
    /// Field 192 has no sign rule of its own; it only has to equal field 191.
    /// </summary>
    public IEnumerable<string> P_192_Validate()
    {
        // Parse guard; an unparsed 192 is never compared with 191.
        if (!string.IsNullOrEmpty(_p_192_user) && !_p_192.hasValue)
        {
            yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
            yield break;
        }
        // Field 192 must repeat field 191 exactly once it holds a value; an empty 192 is not
        // flagged.
        if (_p_192.hasValue && _p_192 != new NullableDecimal(FieldType.Currency, P_191))
            yield return "Pole 192 liczy się samo w oparciu o dane wpisane w pole 191. Proszę w pierwszej kolejności uzupełnić wskazane pole.";
    }


    /// <summary>
    /// Part with parse and sign rules only.
    /// </summary>
    public IEnumerable<string> P_193_zPIT11_prakt_Validate()
    {
        // Parse guard for this part.
        if (!string.IsNullOrEmpty(_p_193_zPIT11_prakt_user) && !_p_193_zPIT11_prakt.hasValue)
        {
            yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
            yield break;
        }
        // Sign rule for this part.
        if (!(P_193_zPIT11_prakt >= 0))
            yield return $"Kwota powinna być większa od 0";

    }


    /// <summary>
    /// Part with parse and sign rules only.
    /// </summary>
    public IEnumerable<string> P_193_zPIT11_prakt_26_Validate()
    {
        // Parse guard for this part.
        if (!string.IsNullOrEmpty(_p_193_zPIT11_prakt_26_user) && !_p_193_zPIT11_prakt_26.hasValue)
        {
            yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
            yield break;
        }
        // Sign rule for this part.
        if (!(P_193_zPIT11_prakt_26 >= 0))
            yield return $"Kwota powinna być większa od 0";

    }


    /// <summary>
    /// Field 194 has no sign rule of its own; it only has to equal field 193 once filled.
    /// </summary>
    public IEnumerable<string> P_194_Validate()
    {
        // Parse guard; an unparsed 194 is never compared with 193.
        if (!string.IsNullOrEmpty(_p_194_user) && !_p_194.hasValue)
        {
            yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
            yield break;
        }
        // Same rule as field 192: field 194 must match field 193 once filled.
        if (_p_194.hasValue && _p_194 != new NullableDecimal(FieldType.Currency, P_193))
            yield return "Pole 194 liczy się samo w oparciu o dane wpisane w pole 193. Proszę w pierwszej kolejności uzupełnić wskazane pole.";
    }
}
