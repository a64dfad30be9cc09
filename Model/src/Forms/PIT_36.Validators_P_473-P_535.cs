/*
 * Validates one block of PIT_36 fields. Each method returns the messages for a single field as a
 * lazily evaluated sequence: nothing is checked until a caller enumerates it, and each enumeration
 * reads the current field values again. Numeric fields are checked in two steps, first the typed
 * text against its parsed value and then a range rule, and yield break makes a parse failure the
 * only message. Text fields are held to the MaxLength of a static descriptor on PIT_36. Checkbox
 * and linked fields check one another (P_533, P_534, P_522, P_535 and the spouse fields) and reach
 * the other returns in the set through _form, so their results depend on state outside the field
 * being validated.
 */
namespace Model.Forms
{
  using Common.Forms;
  using System.Xml.Serialization;
  using System.Collections.Generic;
  using System.Text.RegularExpressions;
  public partial class PIT_36 : PIT_36_dummy
  {
    /// <summary>
    /// Amount field check. The raw user text is validated first: if something was typed but did not
    /// parse, only the parse message is returned and the range check is skipped, because the parsed
    /// value would be meaningless.
    /// </summary>
    public System.Collections.Generic.IEnumerable<string> P_473_Validate()
    {
      // An empty raw entry skips the parse error, so a blank field falls through to the range
      // check with whatever value P_473 holds when unset.
      if ((!string.IsNullOrEmpty(_p_473_user) && !_p_473.hasValue))
      {
        yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
        yield break; //zatrzymuje metode
      }
      // Zero passes; only negative amounts fail, despite the message wording asking for more than
      // 0.
      if (!(P_473 >= 0))
      {
        yield return "Kwota powinna być większa od 0";
      }
    }

    /// <summary>
    /// This is the same two-step amount rule as P_473_Validate. The methods from here through
    /// P_509_Validate differ only in the members they read: _p_NNN_user for the typed text, _p_NNN
    /// for the parsed value and P_NNN for the checked amount. A change to the rule has to be
    /// repeated in every copy to keep the fields consistent.
    /// </summary>
    public System.Collections.Generic.IEnumerable<string> P_474_Validate()
    {
      // Both conditions are needed. The raw text shows whether anything was typed, and hasValue
      // shows whether it parsed. Typed text that did not parse stops here, while an untouched
      // field goes on to the range check.
      if ((!string.IsNullOrEmpty(_p_474_user) && !_p_474.hasValue))
      {
        yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
        yield break; //zatrzymuje metode
      }
      // For example, an entered -0.01 passes the parse step and fails here with one message, while
      // 0 or 250 gives an empty sequence.
      if (!(P_474 >= 0))
      {
        yield return "Kwota powinna być większa od 0";
      }
    }

    public System.Collections.Generic.IEnumerable<string> P_475_Validate()
    {
      if ((!string.IsNullOrEmpty(_p_475_user) && !_p_475.hasValue))
      {
        yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
        yield break; //zatrzymuje metode
      }
      if (!(P_475 >= 0))
      {
        yield return "Kwota powinna być większa od 0";
      }
    }

    public System.Collections.Generic.IEnumerable<string> P_476_Validate()
    {
      if ((!string.IsNullOrEmpty(_p_476_user) && !_p_476.hasValue))
      {
        yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
        yield break; //zatrzymuje metode
      }
      if (!(P_476 >= 0))
      {
        yield return "Kwota powinna być większa od 0";
      }
    }

    public System.Collections.Generic.IEnumerable<string> P_477_Validate()
    {
      if ((!string.IsNullOrEmpty(_p_477_user) && !_p_477.hasValue))
      {
        yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
        yield break; //zatrzymuje metode
      }
      // A caller that only tests whether the sequence has any element gets the same answer for
      // unparseable text and a negative amount. Only the message text tells the two cases apart.
      if (!(P_477 >= 0))
      {
        yield return "Kwota powinna być większa od 0";
      }
    }

    public System.Collections.Generic.IEnumerable<string> P_478_Validate()
    {
      if ((!string.IsNullOrEmpty(_p_478_user) && !_p_478.hasValue))
      {
        yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
        yield break; //zatrzymuje metode
      }
      if (!(P_478 >= 0))
      {
        yield return "Kwota powinna być większa od 0";
      }
    }

    public System.Collections.Generic.IEnumerable<string> P_479_Validate()
    {
      if ((!string.IsNullOrEmpty(_p_479_user) && !_p_479.hasValue))
      {
        yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
        yield break; //zatrzymuje metode
      }
      if (!(P_479 >= 0))
      {
        yield return "Kwota powinna być większa od 0";
      }
    }

    public System.Collections.Generic.IEnumerable<string> P_480_Validate()
    {
      if ((!string.IsNullOrEmpty(_p_480_user) && !_p_480.hasValue))
      {
        yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
        yield break; //zatrzymuje metode
      }
      if (!(P_480 >= 0))
      {
        yield return "Kwota powinna być większa od 0";
      }
    }

    public System.Collections.Generic.IEnumerable<string> P_481_Validate()
    {
      if ((!string.IsNullOrEmpty(_p_481_user) && !_p_481.hasValue))
      {
        yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
        yield break; //zatrzymuje metode
      }
      if (!(P_481 >= 0))
      {
        yield return "Kwota powinna być większa od 0";
      }
    }

    public System.Collections.Generic.IEnumerable<string> P_482_Validate()
    {
      if ((!string.IsNullOrEmpty(_p_482_user) && !_p_482.hasValue))
      {
        yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
        yield break; //zatrzymuje metode
      }
      // The check reads P_482 when the sequence is enumerated, not when the method is called. A
      // result kept as an unmaterialised enumerable therefore re-runs against whatever P_482 holds
      // at the next enumeration.
      if (!(P_482 >= 0))
      {
        yield return "Kwota powinna być większa od 0";
      }
    }

    public System.Collections.Generic.IEnumerable<string> P_483_Validate()
    {
      if ((!string.IsNullOrEmpty(_p_483_user) && !_p_483.hasValue))
      {
        yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
        yield break; //zatrzymuje metode
      }
      if (!(P_483 >= 0))
      {
        yield return "Kwota powinna być większa od 0";
      }
    }

    public System.Collections.Generic.IEnumerable<string> P_484_Validate()
    {
      if ((!string.IsNullOrEmpty(_p_484_user) && !_p_484.hasValue))
      {
        yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
        yield break; //zatrzymuje metode
      }
      if (!(P_484 >= 0))
      {
        yield return "Kwota powinna być większa od 0";
      }
    }

    public System.Collections.Generic.IEnumerable<string> P_485_Validate()
    {
      if ((!string.IsNullOrEmpty(_p_485_user) && !_p_485.hasValue))
      {
        yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
        yield break; //zatrzymuje metode
      }
      if (!(P_485 >= 0))
      {
        yield return "Kwota powinna być większa od 0";
      }
    }

    public System.Collections.Generic.IEnumerable<string> P_486_Validate()
    {
      if ((!string.IsNullOrEmpty(_p_486_user) && !_p_486.hasValue))
      {
        yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
        yield break; //zatrzymuje metode
      }
      if (!(P_486 >= 0))
      {
        yield return "Kwota powinna być większa od 0";
      }
    }

    public System.Collections.Generic.IEnumerable<string> P_487_Validate()
    {
      if ((!string.IsNullOrEmpty(_p_487_user) && !_p_487.hasValue))
      {
        yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
        yield break; //zatrzymuje metode
      }
      if (!(P_487 >= 0))
      {
        yield return "Kwota powinna być większa od 0";
      }
    }

    public System.Collections.Generic.IEnumerable<string> P_488_Validate()
    {
      if ((!string.IsNullOrEmpty(_p_488_user) && !_p_488.hasValue))
      {
        yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
        yield break; //zatrzymuje metode
      }
      // The parse step reads the backing members _p_488_user and _p_488, and the range step reads
      // the P_488 property. When editing, keep all three names pointing at the same field, or the
      // two steps will judge different values.
      if (!(P_488 >= 0))
      {
        yield return "Kwota powinna być większa od 0";
      }
    }

    public System.Collections.Generic.IEnumerable<string> P_489_Validate()
    {
      if ((!string.IsNullOrEmpty(_p_489_user) && !_p_489.hasValue))
      {
        yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
        yield break; //zatrzymuje metode
      }
      if (!(P_489 >= 0))
      {
        yield return "Kwota powinna być większa od 0";
      }
    }

    public System.Collections.Generic.IEnumerable<string> P_490_Validate()
    {
      if ((!string.IsNullOrEmpty(_p_490_user) && !_p_490.hasValue))
      {
        yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
        yield break; //zatrzymuje metode
      }
      if (!(P_490 >= 0))
      {
        yield return "Kwota powinna być większa od 0";
      }
    }

    public System.Collections.Generic.IEnumerable<string> P_491_Validate()
    {
      if ((!string.IsNullOrEmpty(_p_491_user) && !_p_491.hasValue))
      {
        yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
        yield break; //zatrzymuje metode
      }
      if (!(P_491 >= 0))
      {
        yield return "Kwota powinna być większa od 0";
      }
    }

    public System.Collections.Generic.IEnumerable<string> P_492_Validate()
    {
      if ((!string.IsNullOrEmpty(_p_492_user) && !_p_492.hasValue))
      {
        yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
        yield break; //zatrzymuje metode
      }
      if (!(P_492 >= 0))
      {
        yield return "Kwota powinna być większa od 0";
      }
    }

    public System.Collections.Generic.IEnumerable<string> P_493_Validate()
    {
      if ((!string.IsNullOrEmpty(_p_493_user) && !_p_493.hasValue))
      {
        yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
        yield break; //zatrzymuje metode
      }
      if (!(P_493 >= 0))
      {
        yield return "Kwota powinna być większa od 0";
      }
    }

    public System.Collections.Generic.IEnumerable<string> P_494_Validate()
    {
      if ((!string.IsNullOrEmpty(_p_494_user) && !_p_494.hasValue))
      {
        yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
        yield break; //zatrzymuje metode
      }
      // These amounts have no upper bound. Any non-negative value the parser accepts passes.
      if (!(P_494 >= 0))
      {
        yield return "Kwota powinna być większa od 0";
      }
    }

    public System.Collections.Generic.IEnumerable<string> P_495_Validate()
    {
      if ((!string.IsNullOrEmpty(_p_495_user) && !_p_495.hasValue))
      {
        yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
        yield break; //zatrzymuje metode
      }
      if (!(P_495 >= 0))
      {
        yield return "Kwota powinna być większa od 0";
      }
    }

    public System.Collections.Generic.IEnumerable<string> P_496_Validate()
    {
      if ((!string.IsNullOrEmpty(_p_496_user) && !_p_496.hasValue))
      {
        yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
        yield break; //zatrzymuje metode
      }
      if (!(P_496 >= 0))
      {
        yield return "Kwota powinna być większa od 0";
      }
    }

    public System.Collections.Generic.IEnumerable<string> P_497_Validate()
    {
      if ((!string.IsNullOrEmpty(_p_497_user) && !_p_497.hasValue))
      {
        yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
        yield break; //zatrzymuje metode
      }
      if (!(P_497 >= 0))
      {
        yield return "Kwota powinna być większa od 0";
      }
    }

    public System.Collections.Generic.IEnumerable<string> P_498_Validate()
    {
      if ((!string.IsNullOrEmpty(_p_498_user) && !_p_498.hasValue))
      {
        yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
        yield break; //zatrzymuje metode
      }
      if (!(P_498 >= 0))
      {
        yield return "Kwota powinna być większa od 0";
      }
    }

    public System.Collections.Generic.IEnumerable<string> P_499_Validate()
    {
      if ((!string.IsNullOrEmpty(_p_499_user) && !_p_499.hasValue))
      {
        yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
        yield break; //zatrzymuje metode
      }
      if (!(P_499 >= 0))
      {
        yield return "Kwota powinna być większa od 0";
      }
    }

    public System.Collections.Generic.IEnumerable<string> P_500_Validate()
    {
      if ((!string.IsNullOrEmpty(_p_500_user) && !_p_500.hasValue))
      {
        yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
        yield break; //zatrzymuje metode
      }
      if (!(P_500 >= 0))
      {
        yield return "Kwota powinna być większa od 0";
      }
    }

    public System.Collections.Generic.IEnumerable<string> P_501_Validate()
    {
      if ((!string.IsNullOrEmpty(_p_501_user) && !_p_501.hasValue))
      {
        yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
        yield break; //zatrzymuje metode
      }
      if (!(P_501 >= 0))
      {
        yield return "Kwota powinna być większa od 0";
      }
    }

    public System.Collections.Generic.IEnumerable<string> P_502_Validate()
    {
      if ((!string.IsNullOrEmpty(_p_502_user) && !_p_502.hasValue))
      {
        yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
        yield break; //zatrzymuje metode
      }
      if (!(P_502 >= 0))
      {
        yield return "Kwota powinna być większa od 0";
      }
    }

    public System.Collections.Generic.IEnumerable<string> P_503_Validate()
    {
      if ((!string.IsNullOrEmpty(_p_503_user) && !_p_503.hasValue))
      {
        yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
        yield break; //zatrzymuje metode
      }
      if (!(P_503 >= 0))
      {
        yield return "Kwota powinna być większa od 0";
      }
    }

    public System.Collections.Generic.IEnumerable<string> P_504_Validate()
    {
      if ((!string.IsNullOrEmpty(_p_504_user) && !_p_504.hasValue))
      {
        yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
        yield break; //zatrzymuje metode
      }
      if (!(P_504 >= 0))
      {
        yield return "Kwota powinna być większa od 0";
      }
    }

    public System.Collections.Generic.IEnumerable<string> P_505_Validate()
    {
      if ((!string.IsNullOrEmpty(_p_505_user) && !_p_505.hasValue))
      {
        yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
        yield break; //zatrzymuje metode
      }
      if (!(P_505 >= 0))
      {
        yield return "Kwota powinna być większa od 0";
      }
    }

    public System.Collections.Generic.IEnumerable<string> P_506_Validate()
    {
      if ((!string.IsNullOrEmpty(_p_506_user) && !_p_506.hasValue))
      {
        yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
        yield break; //zatrzymuje metode
      }
      if (!(P_506 >= 0))
      {
        yield return "Kwota powinna być większa od 0";
      }
    }

    public System.Collections.Generic.IEnumerable<string> P_507_Validate()
    {
      if ((!string.IsNullOrEmpty(_p_507_user) && !_p_507.hasValue))
      {
        yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
        yield break; //zatrzymuje metode
      }
      if (!(P_507 >= 0))
      {
        yield return "Kwota powinna być większa od 0";
      }
    }

    public System.Collections.Generic.IEnumerable<string> P_508_Validate()
    {
      if ((!string.IsNullOrEmpty(_p_508_user) && !_p_508.hasValue))
      {
        yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
        yield break; //zatrzymuje metode
      }
      if (!(P_508 >= 0))
      {
        yield return "Kwota powinna być większa od 0";
      }
    }

    public System.Collections.Generic.IEnumerable<string> P_509_Validate()
    {
      if ((!string.IsNullOrEmpty(_p_509_user) && !_p_509.hasValue))
      {
        yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
        yield break; //zatrzymuje metode
      }
      // This is the last copy of the amount rule in this run. From P_510_Validate onward the
      // methods check choices, text lengths and links between fields.
      if (!(P_509 >= 0))
      {
        yield return "Kwota powinna być większa od 0";
      }
    }

    public System.Collections.Generic.IEnumerable<string> P_510_Validate()
    {
      // "wybierz" is the placeholder choice in the list; leaving it selected means no organisation
      // was chosen. Null or any other text passes.
      if (P_510 == "wybierz")
      {
        // Only this exact text triggers the message. The == operator compares strings ordinally,
        // so "Wybierz" or " wybierz" with a leading space would pass.
        yield return "Należy wybrać organizacje pożytku publicznego!";
      }
    }

    public System.Collections.Generic.IEnumerable<string> P_510_p_Validate()
    {
      // Null or empty skips the check, so this never makes the field required; a null MaxLength
      // means no limit. For example, with MaxLength 100 a 101-character entry fails.
      if (!string.IsNullOrEmpty(P_510_p))
      {
        // The limit comes from the static _field_p_510_p descriptor on PIT_36, so every PIT_36
        // instance uses the same MaxLength.
        if ((PIT_36._field_p_510_p.MaxLength != null))
        {
          if (P_510_p.Length > PIT_36._field_p_510_p.MaxLength.Value)
          {
            // The limit is concatenated into the message. For example, MaxLength 100 gives a
            // message ending "100 znaków".
            yield return "Pole nie może zawierać więcej niż " + PIT_36._field_p_510_p.MaxLength.Value + " znaków";
            yield break; //zatrzymuje metode
          }
        }
      }
    }

    /// <summary>
    /// This field has two rules: a length limit from _field_p_512, then the "wybierz" placeholder
    /// test.
    /// </summary>
    public System.Collections.Generic.IEnumerable<string> P_512_Validate()
    {
      if (!string.IsNullOrEmpty(P_512))
      {
        if ((PIT_36._field_p_512.MaxLength != null))
        {
          // Length counts UTF-16 code units, so a character outside the Basic Multilingual Plane
          // counts as two toward the limit.
          if (P_512.Length > PIT_36._field_p_512.MaxLength.Value)
          {
            yield return "Pole nie może zawierać więcej niż " + PIT_36._field_p_512.MaxLength.Value + " znaków";
            yield break; //zatrzymuje metode
          }
        }
      }
      // The length check runs first and stops on failure, so an overlong value is reported once
      // and the placeholder test is not reached.
      if (P_512 == "wybierz")
      {
        yield return "Należy wybrać cel szczegółowy!";
      }
    }

    /// <summary>
    /// Only a length limit applies, with no required rule. A null or empty P_512_p always gives an
    /// empty sequence.
    /// </summary>
    public System.Collections.Generic.IEnumerable<string> P_512_p_Validate()
    {
      if (!string.IsNullOrEmpty(P_512_p))
      {
        if ((PIT_36._field_p_512_p.MaxLength != null))
        {
          if (P_512_p.Length > PIT_36._field_p_512_p.MaxLength.Value)
          {
            yield return "Pole nie może zawierać więcej niż " + PIT_36._field_p_512_p.MaxLength.Value + " znaków";
            yield break; //zatrzymuje metode
          }
        }
      }
    }

    /// <summary>
    /// This is the same length-only rule against _field_p_514. Its limit is separate from the
    /// e-mail and phone checks that follow, which use their own members.
    /// </summary>
    public System.Collections.Generic.IEnumerable<string> P_514_Validate()
    {
      if (!string.IsNullOrEmpty(P_514))
      {
        if ((PIT_36._field_p_514.MaxLength != null))
        {
          if (P_514.Length > PIT_36._field_p_514.MaxLength.Value)
          {
            yield return "Pole nie może zawierać więcej niż " + PIT_36._field_p_514.MaxLength.Value + " znaków";
            yield break; //zatrzymuje metode
          }
        }
      }
    }

    /// <summary>
    /// Reads the backing field _p_514_emailM directly, while the length-only methods around it read
    /// properties.
    /// </summary>
    public System.Collections.Generic.IEnumerable<string> P_514_emailM_Validate()
    {
      // The pattern only needs one character, an "@", and one more character anywhere in the
      // string, so "a@b" passes; the format message is returned before the length check, so at
      // most one message is produced.
      if (!string.IsNullOrEmpty(_p_514_emailM) && !System.Text.RegularExpressions.Regex.IsMatch(_p_514_emailM, ".+@.+"))
      {
        yield return "Podany adres e-mail jest nieprawidłowy";
        yield break; //zatrzymuje metode
      }
      // Fixed 255-character limit, independent of any field MaxLength.
      if (!string.IsNullOrEmpty(_p_514_emailM) && _p_514_emailM.Length > 255)
      {
        // Reached only after the pattern has matched. For example, a 300-character value
        // containing an @ gets this message rather than the format message.
        yield return "Adres e-mail nie może mieć więcej niż 255 znaków";
        yield break; //zatrzymuje metode
      }
    }

    /// <summary>
    /// The phone number is checked for length only. There is no character or format check, so
    /// letters pass.
    /// </summary>
    public System.Collections.Generic.IEnumerable<string> P_514_telefonM_Validate()
    {
      if (!string.IsNullOrEmpty(P_514_telefonM))
      {
        if ((PIT_36._field_p_514_telefonM.MaxLength != null))
        {
          if (P_514_telefonM.Length > PIT_36._field_p_514_telefonM.MaxLength.Value)
          {
            yield return "Pole nie może zawierać więcej niż " + PIT_36._field_p_514_telefonM.MaxLength.Value + " znaków";
            yield break; //zatrzymuje metode
          }
        }
      }
    }

    /// <summary>
    /// These are the same two e-mail rules as in P_514_emailM_Validate, applied to _p_515: the
    /// pattern first, then the 255-character cap, with at most one message.
    /// </summary>
    public System.Collections.Generic.IEnumerable<string> P_515_Validate()
    {
      if (!string.IsNullOrEmpty(_p_515) && !System.Text.RegularExpressions.Regex.IsMatch(_p_515, ".+@.+"))
      {
        yield return "Podany adres e-mail jest nieprawidłowy";
        yield break; //zatrzymuje metode
      }
      if (!string.IsNullOrEmpty(_p_515) && _p_515.Length > 255)
      {
        yield return "Adres e-mail nie może mieć więcej niż 255 znaków";
        yield break; //zatrzymuje metode
      }
    }

    public System.Collections.Generic.IEnumerable<string> P_517_Validate()
    {
      // The parse step matches the amount fields. A count that failed to parse stops here and
      // never reaches the positive-count rule.
      if ((!string.IsNullOrEmpty(_p_517_user) && !_p_517.hasValue))
      {
        yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
        yield break; //zatrzymuje metode
      }
      // Attachment counts may stay empty; once filled, the count must be strictly greater than 0,
      // so an entered 0 fails, unlike the amount fields where 0 is allowed.
      if (!APit.EMPTY(P_517) && !(P_517 > 0))
      {
        // The comparison is strict, so a count that APit.EMPTY treats as filled passes only when
        // it is above 0, for example 1 or 3.
        yield return "Liczba załączników powinna być większa od 0";
      }
    }

    /// <summary>
    /// P_519, P_520, P_528 and P_530 repeat the P_517 count rule with the same message. Only P_521
    /// and P_531 word their messages differently.
    /// </summary>
    public System.Collections.Generic.IEnumerable<string> P_519_Validate()
    {
      if ((!string.IsNullOrEmpty(_p_519_user) && !_p_519.hasValue))
      {
        yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
        yield break; //zatrzymuje metode
      }
      if (!APit.EMPTY(P_519) && !(P_519 > 0))
      {
        yield return "Liczba załączników powinna być większa od 0";
      }
    }

    public System.Collections.Generic.IEnumerable<string> P_520_Validate()
    {
      if ((!string.IsNullOrEmpty(_p_520_user) && !_p_520.hasValue))
      {
        yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
        yield break; //zatrzymuje metode
      }
      if (!APit.EMPTY(P_520) && !(P_520 > 0))
      {
        yield return "Liczba załączników powinna być większa od 0";
      }
    }

    public System.Collections.Generic.IEnumerable<string> P_521_Validate()
    {
      if ((!string.IsNullOrEmpty(_p_521_user) && !_p_521.hasValue))
      {
        yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
        yield break; //zatrzymuje metode
      }
      // Same positive-count rule as the other attachment fields, with a message asking for the
      // number of reports.
      if (!APit.EMPTY(P_521) && !(P_521 > 0))
      {
        yield return "Należy podać liczbę sprawozdań";
      }
    }

    /// <summary>
    /// This is the same count rule as P_517, with the same message.
    /// </summary>
    public System.Collections.Generic.IEnumerable<string> P_528_Validate()
    {
      if ((!string.IsNullOrEmpty(_p_528_user) && !_p_528.hasValue))
      {
        yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
        yield break; //zatrzymuje metode
      }
      if (!APit.EMPTY(P_528) && !(P_528 > 0))
      {
        yield return "Liczba załączników powinna być większa od 0";
      }
    }

    /// <summary>
    /// This is the same count rule as P_517, with the same message.
    /// </summary>
    public System.Collections.Generic.IEnumerable<string> P_530_Validate()
    {
      if ((!string.IsNullOrEmpty(_p_530_user) && !_p_530.hasValue))
      {
        yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
        yield break; //zatrzymuje metode
      }
      if (!APit.EMPTY(P_530) && !(P_530 > 0))
      {
        yield return "Liczba załączników powinna być większa od 0";
      }
    }

    public System.Collections.Generic.IEnumerable<string> P_531_Validate()
    {
      if ((!string.IsNullOrEmpty(_p_531_user) && !_p_531.hasValue))
      {
        yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
        yield break; //zatrzymuje metode
      }
      // Same positive-count rule, with a message asking for the number of residence certificates.
      if (!APit.EMPTY(P_531) && !(P_531 > 0))
      {
        yield return "Należy podać liczbę certyfikatów rezydencji";
      }
    }

    public System.Collections.Generic.IEnumerable<string> P_532_Validate()
    {
      if ((!string.IsNullOrEmpty(_p_532_user) && !_p_532.hasValue))
      {
        yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
        yield break; //zatrzymuje metode
      }
      // Amount rule again: negative values fail, zero passes.
      if (!(P_532 >= 0))
      {
        yield return "Kwota powinna być większa od 0";
      }
    }

    public System.Collections.Generic.IEnumerable<string> P_533_1_Validate()
    {
      // IIF(cond, a, b) acts as an implication here: if any P_534 box is ticked, one of
      // P_533_1/P_533_2 must be too; with no P_534 box ticked the rule passes.
      if (!APit.IIF((P_534_1 || P_534_2 || P_534_3), (P_533_1 || P_533_2), true))
      {
        yield return "Należy zaznaczyć jedno z dostępnych pól";
      }
      // A nonzero P_522 is taken to mean PIT/D is attached to this return, so marking it as filed
      // elsewhere contradicts that; a P_522 of zero lets the box stand.
      if (!(P_522 == 0) && (P_533_1))
      {
        // No yield break separates the two rules. One enumeration can therefore give both the
        // one-of message and this message.
        yield return "Formularz PIT/D jest już dołączony do obecnego zestawu deklaracji. Pozycję 533 i 534 zaznaczają podatnicy, którzy formularz PIT/D dołączyli do innego niż składane zeznanie";
      }
    }

    public System.Collections.Generic.IEnumerable<string> P_533_2_Validate()
    {
      // When P_535 holds text, P_533_2 must be ticked; an empty P_535 always passes.
      // P_535_Validate enforces the reverse direction, so the two fields require each other.
      if (!APit.IIF(APit.EMPTY(P_535), true, P_533_2))
      {
        yield return "Powyższe pole wymaga uzupełnienia";
      }
      // Repeated from P_533_1_Validate. If this rule changes, both P_533 copies and the three
      // P_534 mirrors need the same edit.
      if (!APit.IIF((P_534_1 || P_534_2 || P_534_3), (P_533_1 || P_533_2), true))
      {
        yield return "Należy zaznaczyć jedno z dostępnych pól";
      }
      // For example, P_522 = 1 with P_533_2 ticked gives this message, and P_522 = 0 never does.
      if (!(P_522 == 0) && (P_533_2))
      {
        yield return "Formularz PIT/D jest już dołączony do obecnego zestawu deklaracji. Pozycję 533 i 534 zaznaczają podatnicy, którzy formularz PIT/D dołączyli do innego niż składane zeznanie";
      }
    }

    public System.Collections.Generic.IEnumerable<string> P_533_MalzonekInne_Validate()
    {
      // Spouse box ticked requires P_534_PitDw to be one of the three listed choices; any other
      // value, including a default, fails.
      if (!APit.IIF(P_533_MalzonekInne, ((P_534_PitDw == EdytorPITD.PIT28) || (P_534_PitDw == EdytorPITD.PIT36) || (P_534_PitDw == EdytorPITD.PIT37)), true))
      {
        // The test is nothing more than equality against these three EdytorPITD values. Any other
        // value of that type fails while the spouse box is ticked.
        yield return "Należy zaznaczyć do jakiego formularza małżonek dołączył załącznik PIT/D";
      }
      // Any PIT/D already in this set (on PIT-36, PIT-37 or either PIT-28 slot) rules out
      // declaring that the spouse filed one with another return; both PIT-28 slots are indexed, so
      // the set must always hold at least two.
      if ((_form._PIT_36._PIT_D.Exists || _form._PIT_37._PIT_D.Exists || _form._PIT_28[0]._PIT_D.Exists || _form._PIT_28[1]._PIT_D.Exists))
      {
        if ((P_533_MalzonekInne))
        {
          // This message needs both a PIT/D somewhere in the set and the spouse box ticked. If no
          // PIT/D exists, the box can stay ticked without this message.
          yield return "Formularz PIT/D jest już dołączony do obecnego zestawu deklaracji";
        }
      }
    }

    public System.Collections.Generic.IEnumerable<string> P_533_MelsarelInne_Validate()
    {
      // The taxpayer and spouse boxes are mutually exclusive; ticking both yields this message,
      // and each box is still checked against the set below.
      if ((P_533_MelsarelInne) && (P_533_MalzonekInne))
      {
        yield return "Formularz PIT/D nie może być dołączony dla melsarela i współmałżonka jednocześnie";
      }
      // Same set-wide PIT/D check as for the spouse, applied to the taxpayer's own "filed
      // elsewhere" box.
      if ((_form._PIT_36._PIT_D.Exists || _form._PIT_37._PIT_D.Exists || _form._PIT_28[0]._PIT_D.Exists || _form._PIT_28[1]._PIT_D.Exists))
      {
        // Ticking this box while any return in the set holds a PIT/D adds this message. It can
        // appear together with the mutual-exclusion message above.
        if ((P_533_MelsarelInne))
        {
          yield return "Formularz PIT/D jest już dołączony do obecnego zestawu deklaracji";
        }
      }
    }

    public System.Collections.Generic.IEnumerable<string> P_534_1_Validate()
    {
      // Mirror of the P_533 rule: ticking P_533_1 or P_533_2 requires one of the three P_534
      // boxes; the same check is repeated in every P_534 validator so the message appears on
      // whichever box the user is looking at.
      if (!APit.IIF((P_533_1 || P_533_2), (P_534_1 || P_534_2 || P_534_3), true))
      {
        yield return "Należy zaznaczyć jedno z dostępnych pól";
      }
      // Any P_534 box ticked while P_522 is nonzero is flagged as already attached to this set.
      if (!(P_522 == 0) && (P_534_1))
      {
        yield return "Formularz PIT/D jest już dołączony do obecnego zestawu deklaracji. Pozycję 533 i 534 zaznaczają podatnicy, którzy formularz PIT/D dołączyli do innego niż składane zeznanie";
      }
    }

    public System.Collections.Generic.IEnumerable<string> P_534_2_Validate()
    {
      if (!APit.IIF((P_533_1 || P_533_2), (P_534_1 || P_534_2 || P_534_3), true))
      {
        yield return "Należy zaznaczyć jedno z dostępnych pól";
      }
      // As in P_534_1_Validate, only the box being validated is tested against P_522, so each
      // ticked box reports on itself.
      if (!(P_522 == 0) && (P_534_2))
      {
        yield return "Formularz PIT/D jest już dołączony do obecnego zestawu deklaracji. Pozycję 533 i 534 zaznaczają podatnicy, którzy formularz PIT/D dołączyli do innego niż składane zeznanie";
      }
    }

    public System.Collections.Generic.IEnumerable<string> P_534_3_Validate()
    {
      if (!APit.IIF((P_533_1 || P_533_2), (P_534_1 || P_534_2 || P_534_3), true))
      {
        yield return "Należy zaznaczyć jedno z dostępnych pól";
      }
      // For example, P_522 = 2 with only P_534_3 ticked puts this message on P_534_3 alone.
      // P_534_1_Validate and P_534_2_Validate stay silent on this rule.
      if (!(P_522 == 0) && (P_534_3))
      {
        yield return "Formularz PIT/D jest już dołączony do obecnego zestawu deklaracji. Pozycję 533 i 534 zaznaczają podatnicy, którzy formularz PIT/D dołączyli do innego niż składane zeznanie";
      }
    }

    public System.Collections.Generic.IEnumerable<string> P_535_Validate()
    {
      if (!string.IsNullOrEmpty(P_535))
      {
        // The length limit comes from _field_p_535. A null MaxLength lets any length through to
        // the required check.
        if ((PIT_36._field_p_535.MaxLength != null))
        {
          if (P_535.Length > PIT_36._field_p_535.MaxLength.Value)
          {
            yield return "Pole nie może zawierać więcej niż " + PIT_36._field_p_535.MaxLength.Value + " znaków";
            yield break; //zatrzymuje metode
          }
        }
      }
      // Only a ticked P_533_2 makes P_535 required; the length check above runs first and stops
      // the method, so an overlong value never reports as missing.
      if (!APit.IIF(P_533_2, !APit.EMPTY(P_535), true))
      {
        yield return "Powyższe pole wymaga uzupełnienia";
      }
    }

    /// <summary>
    /// Spouse details follow the P_535 pattern: a length cap first with an early exit, then a
    /// required rule that applies only when P_533_MalzonekInne is ticked.
    /// </summary>
    public System.Collections.Generic.IEnumerable<string> P_535_DaneMalzonka_Validate()
    {
      if (!string.IsNullOrEmpty(P_535_DaneMalzonka))
      {
        if ((PIT_36._field_p_535_DaneMalzonka.MaxLength != null))
        {
          if (P_535_DaneMalzonka.Length > PIT_36._field_p_535_DaneMalzonka.MaxLength.Value)
          {
            // Because this check ends the method, an overlong value while P_533_MalzonekInne is
            // ticked reports only its length, never that the details are missing.
            yield return "Pole nie może zawierać więcej niż " + PIT_36._field_p_535_DaneMalzonka.MaxLength.Value + " znaków";
            yield break; //zatrzymuje metode
          }
        }
      }
      // Spouse details become mandatory only when P_533_MalzonekInne is ticked.
      if (!APit.IIF(P_533_MalzonekInne, !APit.EMPTY(P_535_DaneMalzonka), true))
      {
        yield return "Należy wpisać dane małżonka";
      }
    }

    public System.Collections.Generic.IEnumerable<string> P_535_KwotaB1malzonka_Validate()
    {
      if ((!string.IsNullOrEmpty(_p_535_KwotaB1malzonka_user) && !_p_535_KwotaB1malzonka.hasValue))
      {
        yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
        yield break; //zatrzymuje metode
      }
      // This check uses the parsed property after the parse step. A negative B1 gives this
      // message, and if B3 and C2 are also not above 0 the one-of rule below adds a second
      // message.
      if (!(P_535_KwotaB1malzonka >= 0))
      {
        yield return "Kwota powinna być większa od 0";
      }
      // At least one of the three spouse amounts must be strictly positive; zeros in all three
      // fail even though each passes the non-negative check above. The rule is reported only on
      // this field, not on B3 or C2.
      if (!(P_535_KwotaB1malzonka > 0) && !(P_535_KwotaB3malzonka > 0) && !(P_535_KwotaC2malzonka > 0))
      {
        // For example, B1 0, B3 0 and C2 150 passes, while all three at 0 gives this message.
        yield return "Należy uzupełnić jedno z pól";
      }
    }

    /// <summary>
    /// B3 has only the parse and non-negative checks. Its value still feeds the one-of rule in
    /// P_535_KwotaB1malzonka_Validate, so a change to B3 only shows up in that rule when B1 is
    /// validated again.
    /// </summary>
    public System.Collections.Generic.IEnumerable<string> P_535_KwotaB3malzonka_Validate()
    {
      if ((!string.IsNullOrEmpty(_p_535_KwotaB3malzonka_user) && !_p_535_KwotaB3malzonka.hasValue))
      {
        yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
        yield break; //zatrzymuje metode
      }
      if (!(P_535_KwotaB3malzonka >= 0))
      {
        // A negative B3 gives only this message here. Because B3 > 0 is then false, B1's one-of
        // rule depends on B1 or C2 being positive.
        yield return "Kwota powinna być większa od 0";
      }
    }
  }
}
