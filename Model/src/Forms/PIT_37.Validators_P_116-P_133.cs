/*
 * Per-field validators for one range of a PIT_37 form: each P_xxx_Validate method lazily yields
 * Polish error messages for its field. They read sibling field properties, the raw user-text
 * fields and the parsed NullableDecimal backing fields. Most methods start with the same parse
 * check: if the user typed text but the backing value has none, only the invalid-number message is
 * produced and the else branch with the remaining rules is skipped. Computed fields (116, 119,
 * 121–125, 128–133) are compared against a formula rebuilt from other fields, the PIT/O and PIT/D
 * attachments and the filing mode P_9, using whatever those hold when the sequence is enumerated.
 * The rules chain: 131 is derived from 87, 124 and 126–130, and 132 and 133 build on 131.
 */
namespace Model.Forms {
  using System;
  using System.Collections.Generic;
  using Common.Forms;
  using Common;
  using static Common.Forms.APit;



  public partial class PIT_37: PIT_37_dummy {

      /// <summary>
      /// Loss field for the 113/114 pair. After the parse check, two independent rules may both
      /// yield. A value here while P_115 is non-zero is rejected. A stored value must equal MAX of
      /// null and P_114 − P_113, built as a Currency value; for P_114 = 5000 and P_113 = 3000 the
      /// difference passed to MAX is 2000.
      /// </summary>
      public IEnumerable<string> P_116_Validate() {
        // The raw _p_116_user text is tested before the parsed _p_116, so unparsable input yields
        // exactly one message and the rules in the else branch are not evaluated.
        if(!String.IsNullOrEmpty(this._p_116_user) && !this._p_116.hasValue) yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę."; else {
          if(!(EMPTY(this.P_116)) && !(this.P_115 == 0)) yield return "Nie uzupełniaj pola straty, kiedy wykazywany jest dochód. Pozostaw to pole puste";
          // Only a stored value is compared, so an empty field never triggers this message. The
          // recomputed amount is wrapped as a FieldType.Currency NullableDecimal before the
          // inequality test.
          if(this._p_116.hasValue && this._p_116 != new NullableDecimal(FieldType.Currency, MAX((NullableDecimal?)null, this.P_114 - this.P_113))) yield return "Pole 116 liczy się samo w oparciu o dane wpisane w pola 113, 114. Proszę w pierwszej kolejności uzupełnić wskazane pola.";
        }
      }
    

      /// <summary>
      /// P_117 has no parse check, so all three rules below run independently and each may yield.
      /// </summary>
      public IEnumerable<string> P_117_Validate() {
        // IIF makes this conditional. When any of 113, 114, 118 or 120 is filled, P_117 must be
        // non-empty. When all four are empty, the condition falls back to true and nothing is
        // yielded.
        if(!(IIF(!EMPTY(this.P_113) || !EMPTY(this.P_114) || !EMPTY(this.P_118) || !EMPTY(this.P_120), !EMPTY(this.P_117), true))) yield return "Uzupełniając przychód lub koszty uzyskania przychodu z innych źródeł, należy uzupełnić również zaliczkę pobraną przez płatnika. Jeżeli zaliczka nie została pobrana, wpisz 0 (zero)";
        // The test is P_117 >= 0, so zero passes.
        if(!(this.P_117 >= 0)) yield return "Kwota powinna być większa od 0";
        // Indywidualnie and SamotneMatki filings both forbid any value here. The nested if yields
        // only when P_117 is non-empty under one of those two P_9 values.
        if(this.P_9 == SposobZlozenia.Indywidualnie || this.P_9 == SposobZlozenia.SamotneMatki) if(!EMPTY(this.P_117)) yield return "Przy rozliczeniu indywidualnym nie można uzupełniać części C.2 dotyczącej małżonka. Jeśli chciałeś rozliczać się wspólnie z małżonkiem wróć do pola 9 na poprzedniej stronie i zaznacz drugi kwadrat (wspólnie z małżonkiem) oraz wprowadź dane małżonka klikając w pole nr 22";
      }
    

      /// <summary>
      /// The zPIT11 and zPIT40A11A variants of 117, 118 and 119 share one shape: the parse check
      /// first, then a non-negative test that runs only when the text parsed or was empty.
      /// </summary>
      public IEnumerable<string> P_117_zPIT11_inne_Validate() {
        if(!String.IsNullOrEmpty(this._p_117_zPIT11_inne_user) && !this._p_117_zPIT11_inne.hasValue) yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę."; else {
          if(!(this.P_117_zPIT11_inne >= 0)) yield return "Kwota powinna być większa od 0";
        }
      }
    

      public IEnumerable<string> P_117_zPIT11_mac_Validate() {
        if(!String.IsNullOrEmpty(this._p_117_zPIT11_mac_user) && !this._p_117_zPIT11_mac.hasValue) yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę."; else {
          if(!(this.P_117_zPIT11_mac >= 0)) yield return "Kwota powinna być większa od 0";
        }
      }
    

      public IEnumerable<string> P_117_zPIT11_mac_26_Validate() {
        if(!String.IsNullOrEmpty(this._p_117_zPIT11_mac_26_user) && !this._p_117_zPIT11_mac_26.hasValue) yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę."; else {
          if(!(this.P_117_zPIT11_mac_26 >= 0)) yield return "Kwota powinna być większa od 0";
        }
      }
    

      public IEnumerable<string> P_117_zPIT11_mac_E_Validate() {
        if(!String.IsNullOrEmpty(this._p_117_zPIT11_mac_E_user) && !this._p_117_zPIT11_mac_E.hasValue) yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę."; else {
          if(!(this.P_117_zPIT11_mac_E >= 0)) yield return "Kwota powinna być większa od 0";
        }
      }
    

      /// <summary>
      /// The prakt variants of 117 carry only the parse check, so any number that parsed, including
      /// a negative one, passes.
      /// </summary>
      public IEnumerable<string> P_117_zPIT11_prakt_Validate() {
        if(!String.IsNullOrEmpty(this._p_117_zPIT11_prakt_user) && !this._p_117_zPIT11_prakt.hasValue) yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
      }
    

      /// <summary>
      /// Same single parse check as P_117_zPIT11_prakt_Validate, applied to the _26 field.
      /// </summary>
      public IEnumerable<string> P_117_zPIT11_prakt_26_Validate() {
        if(!String.IsNullOrEmpty(this._p_117_zPIT11_prakt_26_user) && !this._p_117_zPIT11_prakt_26.hasValue) yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
      }
    

      /// <summary>
      /// The zPIT40A11A group has the same parse-then-non-negative shape as the zPIT11 group above.
      /// </summary>
      public IEnumerable<string> P_117_zPIT40A11A_Validate() {
        if(!String.IsNullOrEmpty(this._p_117_zPIT40A11A_user) && !this._p_117_zPIT40A11A.hasValue) yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę."; else {
          if(!(this.P_117_zPIT40A11A >= 0)) yield return "Kwota powinna być większa od 0";
        }
      }
    

      public IEnumerable<string> P_117_zPIT40A11A_mac_Validate() {
        if(!String.IsNullOrEmpty(this._p_117_zPIT40A11A_mac_user) && !this._p_117_zPIT40A11A_mac.hasValue) yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę."; else {
          if(!(this.P_117_zPIT40A11A_mac >= 0)) yield return "Kwota powinna być większa od 0";
        }
      }
    

      public IEnumerable<string> P_117_zPIT40A11A_mac_26_Validate() {
        if(!String.IsNullOrEmpty(this._p_117_zPIT40A11A_mac_26_user) && !this._p_117_zPIT40A11A_mac_26.hasValue) yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę."; else {
          if(!(this.P_117_zPIT40A11A_mac_26 >= 0)) yield return "Kwota powinna być większa od 0";
        }
      }
    

      public IEnumerable<string> P_117_zPIT40A11A_mac_E_Validate() {
        if(!String.IsNullOrEmpty(this._p_117_zPIT40A11A_mac_E_user) && !this._p_117_zPIT40A11A_mac_E.hasValue) yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę."; else {
          if(!(this.P_117_zPIT40A11A_mac_E >= 0)) yield return "Kwota powinna być większa od 0";
        }
      }
    

      /// <summary>
      /// P_118 has no parse check. Its non-negative rule and the ban for individual filings both
      /// run and may both yield.
      /// </summary>
      public IEnumerable<string> P_118_Validate() {
        if(!(this.P_118 >= 0)) yield return "Kwota powinna być większa od 0";
        if(this.P_9 == SposobZlozenia.Indywidualnie || this.P_9 == SposobZlozenia.SamotneMatki) if(!EMPTY(this.P_118)) yield return "Przy rozliczeniu indywidualnym nie można uzupełniać części C.2 dotyczącej małżonka. Jeśli chciałeś rozliczać się wspólnie z małżonkiem wróć do pola 9 na poprzedniej stronie i zaznacz drugi kwadrat (wspólnie z małżonkiem) oraz wprowadź dane małżonka klikając w pole nr 22";
      }
    

      /// <summary>
      /// Unlike the 117 prakt variants, the 118 prakt fields also enforce the non-negative rule
      /// after parsing.
      /// </summary>
      public IEnumerable<string> P_118_zPIT11_prakt_Validate() {
        if(!String.IsNullOrEmpty(this._p_118_zPIT11_prakt_user) && !this._p_118_zPIT11_prakt.hasValue) yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę."; else {
          if(!(this.P_118_zPIT11_prakt >= 0)) yield return "Kwota powinna być większa od 0";
        }
      }
    

      public IEnumerable<string> P_118_zPIT11_prakt_26_Validate() {
        if(!String.IsNullOrEmpty(this._p_118_zPIT11_prakt_26_user) && !this._p_118_zPIT11_prakt_26.hasValue) yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę."; else {
          if(!(this.P_118_zPIT11_prakt_26 >= 0)) yield return "Kwota powinna być większa od 0";
        }
      }
    

      /// <summary>
      /// P_119 is a copy of P_118: a stored value must equal P_118 as a Currency value. For
      /// example, P_118 = 1200 requires 1200 here, and an empty P_119 is not compared.
      /// </summary>
      public IEnumerable<string> P_119_Validate() {
        if(!String.IsNullOrEmpty(this._p_119_user) && !this._p_119.hasValue) yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę."; else {
          if(this._p_119.hasValue && this._p_119 != new NullableDecimal(FieldType.Currency, this.P_118)) yield return "Pole 119 liczy się samo w oparciu o dane wpisane w pole 118. Proszę w pierwszej kolejności uzupełnić wskazane pole.";
        }
      }
    

      public IEnumerable<string> P_119_zPIT11_mac_Validate() {
        if(!String.IsNullOrEmpty(this._p_119_zPIT11_mac_user) && !this._p_119_zPIT11_mac.hasValue) yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę."; else {
          if(!(this.P_119_zPIT11_mac >= 0)) yield return "Kwota powinna być większa od 0";
        }
      }
    

      public IEnumerable<string> P_119_zPIT11_mac_26_Validate() {
        if(!String.IsNullOrEmpty(this._p_119_zPIT11_mac_26_user) && !this._p_119_zPIT11_mac_26.hasValue) yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę."; else {
          if(!(this.P_119_zPIT11_mac_26 >= 0)) yield return "Kwota powinna być większa od 0";
        }
      }
    

      public IEnumerable<string> P_119_zPIT11_mac_E_Validate() {
        if(!String.IsNullOrEmpty(this._p_119_zPIT11_mac_E_user) && !this._p_119_zPIT11_mac_E.hasValue) yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę."; else {
          if(!(this.P_119_zPIT11_mac_E >= 0)) yield return "Kwota powinna być większa od 0";
        }
      }
    

      public IEnumerable<string> P_119_zPIT11_mac_Ez_Validate() {
        if(!String.IsNullOrEmpty(this._p_119_zPIT11_mac_Ez_user) && !this._p_119_zPIT11_mac_Ez.hasValue) yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę."; else {
          if(!(this.P_119_zPIT11_mac_Ez >= 0)) yield return "Kwota powinna być większa od 0";
        }
      }
    

      public IEnumerable<string> P_119_zPIT40A11A_mac_Validate() {
        if(!String.IsNullOrEmpty(this._p_119_zPIT40A11A_mac_user) && !this._p_119_zPIT40A11A_mac.hasValue) yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę."; else {
          if(!(this.P_119_zPIT40A11A_mac >= 0)) yield return "Kwota powinna być większa od 0";
        }
      }
    

      public IEnumerable<string> P_119_zPIT40A11A_mac_26_Validate() {
        if(!String.IsNullOrEmpty(this._p_119_zPIT40A11A_mac_26_user) && !this._p_119_zPIT40A11A_mac_26.hasValue) yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę."; else {
          if(!(this.P_119_zPIT40A11A_mac_26 >= 0)) yield return "Kwota powinna być większa od 0";
        }
      }
    

      public IEnumerable<string> P_119_zPIT40A11A_mac_E_Validate() {
        if(!String.IsNullOrEmpty(this._p_119_zPIT40A11A_mac_E_user) && !this._p_119_zPIT40A11A_mac_E.hasValue) yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę."; else {
          if(!(this.P_119_zPIT40A11A_mac_E >= 0)) yield return "Kwota powinna być większa od 0";
        }
      }
    

      /// <summary>
      /// P_120 has no parse check and, unlike P_118, no filing-mode rule; only the non-negative
      /// test applies.
      /// </summary>
      public IEnumerable<string> P_120_Validate() {
        if(!(this.P_120 >= 0)) yield return "Kwota powinna być większa od 0";
      }
    

      /// <summary>
      /// P_121 copies P_120 in the same way that P_119 copies P_118.
      /// </summary>
      public IEnumerable<string> P_121_Validate() {
        if(!String.IsNullOrEmpty(this._p_121_user) && !this._p_121.hasValue) yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę."; else {
          if(this._p_121.hasValue && this._p_121 != new NullableDecimal(FieldType.Currency, this.P_120)) yield return "Pole 121 liczy się samo w oparciu o dane wpisane w pole 120. Proszę w pierwszej kolejności uzupełnić wskazane pole.";
        }
      }
    

      /// <summary>
      /// A stored value must equal the sum of ten fields. For example, P_89 = 40000, P_113 = 5000
      /// and the other eight at 0 require 45000.
      /// </summary>
      public IEnumerable<string> P_122_Validate() {
        if(!String.IsNullOrEmpty(this._p_122_user) && !this._p_122.hasValue) yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę."; else {
          if(this._p_122.hasValue && this._p_122 != new NullableDecimal(FieldType.Currency, this.P_89 + this.P_94 + this.P_96 + this.P_99 + this.P_104 + this.P_106 + this.P_111 + this.P_113 + this.P_118 + this.P_120)) yield return "Pole 122 liczy się samo w oparciu o dane wpisane w pola 89, 94, 96, 99, 104, 106, 111, 113, 118, 120. Proszę w pierwszej kolejności uzupełnić wskazane pola.";
        }
      }
    

      /// <summary>
      /// Same pattern over seven fields. For example, P_90 = 6000, P_114 = 1000 and the rest at 0
      /// require 7000.
      /// </summary>
      public IEnumerable<string> P_123_Validate() {
        if(!String.IsNullOrEmpty(this._p_123_user) && !this._p_123.hasValue) yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę."; else {
          if(this._p_123.hasValue && this._p_123 != new NullableDecimal(FieldType.Currency, this.P_90 + this.P_95 + this.P_100 + this.P_105 + this.P_107 + this.P_112 + this.P_114)) yield return "Pole 123 liczy się samo w oparciu o dane wpisane w pola 90, 95, 100, 105, 107, 112, 114. Proszę w pierwszej kolejności uzupełnić wskazane pola.";
        }
      }
    

      /// <summary>
      /// The sum includes P_119 and P_121, which are themselves computed copies, so the expected
      /// value here follows whatever those two fields currently hold.
      /// </summary>
      public IEnumerable<string> P_124_Validate() {
        if(!String.IsNullOrEmpty(this._p_124_user) && !this._p_124.hasValue) yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę."; else {
          if(this._p_124.hasValue && this._p_124 != new NullableDecimal(FieldType.Currency, this.P_91 + this.P_97 + this.P_101 + this.P_108 + this.P_115 + this.P_119 + this.P_121)) yield return "Pole 124 liczy się samo w oparciu o dane wpisane w pola 91, 97, 101, 108, 115, 119, 121. Proszę w pierwszej kolejności uzupełnić wskazane pola.";
        }
      }
    

      /// <summary>
      /// P_125 is built as FieldType.GenericNumber rather than Currency, unlike 122–124. It sums
      /// 93, 98, 103, 110 and P_117.
      /// </summary>
      public IEnumerable<string> P_125_Validate() {
        if(!String.IsNullOrEmpty(this._p_125_user) && !this._p_125.hasValue) yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę."; else {
          if(this._p_125.hasValue && this._p_125 != new NullableDecimal(FieldType.GenericNumber, this.P_93 + this.P_98 + this.P_103 + this.P_110 + this.P_117)) yield return "Pole 125 liczy się samo w oparciu o dane wpisane w pola 93, 98, 103, 110, 117. Proszę w pierwszej kolejności uzupełnić wskazane pola.";
        }
      }
    

      /// <summary>
      /// No parse check runs first, and the two rules are independent. P_126 may not exceed P_87,
      /// whose value is formatted as Currency into the message; for example, P_87 = 8000 and P_126
      /// = 9000 yield the cap message naming 8000. P_126 must also be non-negative.
      /// </summary>
      public IEnumerable<string> P_126_Validate() {
        if(!(this.P_126 <= this.P_87)) yield return "Odliczenie melsarela nie może przekroczyć kwoty z pola 87 (czyli " + (0 + this.P_87).ToString(FieldType.Currency) + " zł)";
        if(!(this.P_126 >= 0)) yield return "Kwota powinna być większa od 0";
      }
    

      /// <summary>
      /// The zPIT11 breakdowns of 126 (plain, 26E and nieodliczane) use the parse-then-non-negative
      /// shape.
      /// </summary>
      public IEnumerable<string> P_126_zPIT11_Validate() {
        if(!String.IsNullOrEmpty(this._p_126_zPIT11_user) && !this._p_126_zPIT11.hasValue) yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę."; else {
          if(!(this.P_126_zPIT11 >= 0)) yield return "Kwota powinna być większa od 0";
        }
      }
    

      public IEnumerable<string> P_126_zPIT11_26E_Validate() {
        if(!String.IsNullOrEmpty(this._p_126_zPIT11_26E_user) && !this._p_126_zPIT11_26E.hasValue) yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę."; else {
          if(!(this.P_126_zPIT11_26E >= 0)) yield return "Kwota powinna być większa od 0";
        }
      }
    

      public IEnumerable<string> P_126_zPIT11_nieodliczane_Validate() {
        if(!String.IsNullOrEmpty(this._p_126_zPIT11_nieodliczane_user) && !this._p_126_zPIT11_nieodliczane.hasValue) yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę."; else {
          if(!(this.P_126_zPIT11_nieodliczane >= 0)) yield return "Kwota powinna być większa od 0";
        }
      }
    

      /// <summary>
      /// Same cap as P_126 but against P_124, plus the ban for Indywidualnie and SamotneMatki
      /// filings. Here the ban message names field 127 directly instead of section C.2.
      /// </summary>
      public IEnumerable<string> P_127_Validate() {
        if(!(this.P_127 <= this.P_124)) yield return "Odliczenie małżonka nie może przekroczyć kwoty z pola 124 (czyli " + (0 + this.P_124).ToString(FieldType.Currency) + " zł)";
        if(!(this.P_127 >= 0)) yield return "Kwota powinna być większa od 0";
        if(this.P_9 == SposobZlozenia.Indywidualnie || this.P_9 == SposobZlozenia.SamotneMatki) if(!EMPTY(this.P_127)) yield return "Przy rozliczeniu indywidualnym nie można uzupełniać pola 127";
      }
    

      /// <summary>
      /// The zPIT11 breakdowns of 127 mirror those of 126 above.
      /// </summary>
      public IEnumerable<string> P_127_zPIT11_Validate() {
        if(!String.IsNullOrEmpty(this._p_127_zPIT11_user) && !this._p_127_zPIT11.hasValue) yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę."; else {
          if(!(this.P_127_zPIT11 >= 0)) yield return "Kwota powinna być większa od 0";
        }
      }
    

      public IEnumerable<string> P_127_zPIT11_26E_Validate() {
        if(!String.IsNullOrEmpty(this._p_127_zPIT11_26E_user) && !this._p_127_zPIT11_26E.hasValue) yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę."; else {
          if(!(this.P_127_zPIT11_26E >= 0)) yield return "Kwota powinna być większa od 0";
        }
      }
    

      public IEnumerable<string> P_127_zPIT11_nieodliczane_Validate() {
        if(!String.IsNullOrEmpty(this._p_127_zPIT11_nieodliczane_user) && !this._p_127_zPIT11_nieodliczane.hasValue) yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę."; else {
          if(!(this.P_127_zPIT11_nieodliczane >= 0)) yield return "Kwota powinna być większa od 0";
        }
      }
    

      /// <summary>
      /// The cap shrinks by what 126 already used: P_87 = 1000 and P_126 = 300 allow at most 700.
      /// The expected stored value is taken from _PIT_O[0].P_42, the entry at index 0 of the PIT/O
      /// attachments.
      /// </summary>
      public IEnumerable<string> P_128_Validate() {
        if(!String.IsNullOrEmpty(this._p_128_user) && !this._p_128.hasValue) yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę."; else {
          if(!(this.P_128 <= this.P_87 - this.P_126)) yield return "Odliczenie melsarela nie może przekroczyć kwoty z poz. 87 pomniejszonej o kwotę z poz. 126 (czyli " + (0 + this.P_87 - this.P_126).ToString(FieldType.Currency) + " zł)";
          if(!(this.P_128 >= 0)) yield return "Kwota powinna być większa od 0";
          if(this._p_128.hasValue && this._p_128 != new NullableDecimal(FieldType.Currency, this._PIT_O[0].P_42)) yield return "Pole 128 liczy się samo w oparciu o dane wpisane w PIT/O (pola 42). Proszę w pierwszej kolejności uzupełnić wskazane załączniki (jeżeli wymagają rozliczenia).";
        }
      }
    

      /// <summary>
      /// Counterpart of P_128 on the 124 side. The cap is P_124 − P_127, so P_124 = 2000 and P_127
      /// = 500 allow up to 1500. The expected value is _PIT_O[0].P_43.
      /// </summary>
      public IEnumerable<string> P_129_Validate() {
        if(!String.IsNullOrEmpty(this._p_129_user) && !this._p_129.hasValue) yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę."; else {
          if(!(this.P_129 <= this.P_124 - this.P_127)) yield return "Odliczenie małżonka nie może przekroczyć kwoty z poz. 124 pomniejszonej o kwotę z poz. 127 (czyli " + (0 + this.P_124 - this.P_127).ToString(FieldType.Currency) + " zł)";
          if(!(this.P_129 >= 0)) yield return "Kwota powinna być większa od 0";
          if(this._p_129.hasValue && this._p_129 != new NullableDecimal(FieldType.Currency, this._PIT_O[0].P_43)) yield return "Pole 129 liczy się samo w oparciu o dane wpisane w PIT/O (pola 43). Proszę w pierwszej kolejności uzupełnić wskazane załączniki (jeżeli wymagają rozliczenia).";
        }
      }
    

      /// <summary>
      /// The cap is whatever remains of 87 + 124 after 126–129. The expected value is MIN of two
      /// arguments: the summed B1 amounts from the PIT_D attachments of _PIT_37, _PIT_36,
      /// _PIT_28[0] and _PIT_28[1], and that same cap.
      /// </summary>
      public IEnumerable<string> P_130_Validate() {
        if(!String.IsNullOrEmpty(this._p_130_user) && !this._p_130.hasValue) yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę."; else {
          if(!(this.P_130 <= this.P_87 + this.P_124 - (this.P_126 + this.P_127 + this.P_128 + this.P_129))) yield return "Odliczenie nie może przekroczyć sumy kwot z poz. 87 i 124 pomniejszonej o kwoty z poz. 126, 127, 128 i 129 (czyli " + (0 + (this.P_87 + this.P_124) - (this.P_126 + this.P_127 + this.P_128 + this.P_129)).ToString(FieldType.Currency) + " zł)";
          if(!(this.P_130 >= 0)) yield return "Kwota powinna być większa od 0";
          // P_161_KwotaB1malzonka enters the B1 sum only when P_159_MalzonekInne is set. The four
          // malzonka B1 amounts enter only when P_9 is Wspolnie or ZeZmarlym; otherwise each IIF
          // contributes null. Example: a B1 total of 2000 with a cap of 1500 requires 1500, and a
          // B1 total of 900 with the same cap requires 900.
          if(this._p_130.hasValue && this._p_130 != new NullableDecimal(FieldType.Currency, MIN(this._form._PIT_37._PIT_D.P_B1_DoPit3637melsarela + this._form._PIT_36._PIT_D.P_B1_DoPit3637melsarela + this._form._PIT_28[0]._PIT_D.P_B1_DoPit3637melsarela + this._form._PIT_28[1]._PIT_D.P_B1_DoPit3637melsarela + IIF(this.P_159_MalzonekInne, P_161_KwotaB1malzonka, (NullableDecimal?)null) + IIF(this.P_9 == SposobZlozenia.Wspolnie || this.P_9 == SposobZlozenia.ZeZmarlym, this._form._PIT_37._PIT_D.P_B1_DoPit3637malzonka + this._form._PIT_36._PIT_D.P_B1_DoPit3637malzonka + this._form._PIT_28[0]._PIT_D.P_B1_DoPit3637malzonka + this._form._PIT_28[1]._PIT_D.P_B1_DoPit3637malzonka, (NullableDecimal?)null), this.P_87 + this.P_124 - (this.P_126 + this.P_127 + this.P_128 + this.P_129)))) yield return "Pole 130 liczy się samo w oparciu o dane wpisane w pola 9, 87, 124, 126, 127, 128, 129 oraz formularz PIT/D (pola 12, 15, 16). Proszę w pierwszej kolejności uzupełnić wskazane pola lub załączniki (jeżeli wymagają rozliczenia).";
        }
      }
    

      /// <summary>
      /// The remaining base after all deductions is (87 + 124) − (126 + 127 + 128 + 129 + 130). For
      /// 87 = 10000, 124 = 8000, 126 = 500, 127 = 300, 128 = 0, 129 = 0 and 130 = 1200, the
      /// required value is 16000. P_132 and P_133 both read this field.
      /// </summary>
      public IEnumerable<string> P_131_Validate() {
        if(!String.IsNullOrEmpty(this._p_131_user) && !this._p_131.hasValue) yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę."; else {
          if(this._p_131.hasValue && this._p_131 != new NullableDecimal(FieldType.Currency, 0 + (this.P_87 + this.P_124) - (this.P_126 + this.P_127 + this.P_128 + this.P_129 + this.P_130))) yield return "Pole 131 liczy się samo w oparciu o dane wpisane w pola 87, 124, 126, 127, 128, 129, 130. Proszę w pierwszej kolejności uzupełnić wskazane pola.";
        }
      }
    

      /// <summary>
      /// P_132 is capped by P_131 and computed like P_130, but from the B3 amounts, with the same
      /// P_159 and P_9 gates and no MIN against a cap. A stored B3 total larger than P_131
      /// therefore passes the formula check but fails the cap rule.
      /// </summary>
      public IEnumerable<string> P_132_Validate() {
        if(!String.IsNullOrEmpty(this._p_132_user) && !this._p_132.hasValue) yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę."; else {
          if(!(this.P_132 <= this.P_131)) yield return "Odliczenia nie mogą przekroczyć kwoty z poz. 131";
          if(!(this.P_132 >= 0)) yield return "Kwota powinna być większa od 0";
          if(this._p_132.hasValue && this._p_132 != new NullableDecimal(FieldType.Currency, this._form._PIT_37._PIT_D.P_B3_DoPit3637melsarela + this._form._PIT_36._PIT_D.P_B3_DoPit3637melsarela + this._form._PIT_28[0]._PIT_D.P_B3_DoPit3637melsarela + this._form._PIT_28[1]._PIT_D.P_B3_DoPit3637melsarela + IIF(this.P_159_MalzonekInne, P_161_KwotaB3malzonka, (NullableDecimal?)null) + IIF(this.P_9 == SposobZlozenia.Wspolnie || this.P_9 == SposobZlozenia.ZeZmarlym, this._form._PIT_37._PIT_D.P_B3_DoPit3637malzonka + this._form._PIT_36._PIT_D.P_B3_DoPit3637malzonka + this._form._PIT_28[0]._PIT_D.P_B3_DoPit3637malzonka + this._form._PIT_28[1]._PIT_D.P_B3_DoPit3637malzonka, (NullableDecimal?)null))) yield return "Pole 132 liczy się samo w oparciu o dane wpisane w pole 9 oraz formularz PIT/D (pola 22, 25, 26). Proszę w pierwszej kolejności uzupełnić wskazane pole lub załączniki (jeżeli wymagają rozliczenia).";
        }
      }
    

      /// <summary>
      /// Expected value is ROUND(factor × (P_131 − P_132), 0) as GenericNumber. The factor is 1
      /// only for Indywidualnie and 0.5 for every other P_9 value, including SamotneMatki, which
      /// the 117, 118 and 127 rules group with Indywidualnie. For P_131 = 16000 and P_132 = 1000,
      /// individual filing requires 15000 and any other mode requires 7500.
      /// </summary>
      public IEnumerable<string> P_133_Validate() {
        if(!String.IsNullOrEmpty(this._p_133_user) && !this._p_133.hasValue) yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę."; else {
          if(this._p_133.hasValue && this._p_133 != new NullableDecimal(FieldType.GenericNumber, ROUND((this.P_9 == SposobZlozenia.Indywidualnie ? 1 : 0.5M) * (this.P_131 - this.P_132), 0))) yield return "Pole 133 liczy się samo w oparciu o dane wpisane w pola 9, 131, 132. Proszę w pierwszej kolejności uzupełnić wskazane pola.";
        }
      }
    
  }
}
