/*
 * Validates user input for the PIT_36 amount fields 337 to 364 and their dg and dspr parts. Each
 * method is an iterator that yields Polish error messages and yields nothing when the field
 * passes. Every method first checks whether the raw text in the field's _user string produced a
 * parsed backing value; text that did not parse yields one message and ends the sequence. After
 * that, part fields only need to be zero or above, while total fields must equal a sum of other
 * fields of this class. In several totals each part first goes through APit.IIF with a test of a
 * sposob field against MiesięczneKwartalneOptional.Miesięczne. Nothing is checked until a caller
 * enumerates the result, and each enumeration reads the current field values again.
 */
using System;
using System.Collections.Generic;
using Common.Forms;

namespace Model.Forms {
  public partial class PIT_36:PIT_36_dummy {
    /// <summary>
    /// Total 337 compares the stored value with its dg part plus its dspr part. The dg part is
    /// passed through APit.IIF with the P_91sposob test and the dspr part with the P_97sposob test,
    /// so which parts count depends on those choices at the moment of enumeration.
    /// </summary>
    public IEnumerable<string> P_337_Validate() {
      // Non-empty typed text with no parsed value means the text could not be read as a number.
      // Empty text skips this check, so a blank field never gets the parse message.
      if (!String.IsNullOrEmpty(_p_337_user) && !_p_337.hasValue) {
        yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę."; 
        // Ends the sequence here so the sum rule never runs against a value that did not parse;
        // the caller gets exactly one message.
        yield break; 
      }
      // The comparison only runs when a value is stored, so a blank total is never reported as
      // differing from the computed sum.
      if (_p_337.hasValue && _p_337 != (NullableDecimal)(APit.IIF(P_91sposob == MiesięczneKwartalneOptional.Miesięczne,P_337dg) + APit.IIF(P_97sposob == MiesięczneKwartalneOptional.Miesięczne,P_337dspr)))  {  
        yield return "Wpisana wartość jest inna niż wyliczona"; 
      } 
    } 
    /// <summary>
    /// The dg part of 337 only has to be zero or above; it is one of the two inputs to the
    /// P_337_Validate sum.
    /// </summary>
    public IEnumerable<string> P_337dg_Validate() {
      if (!String.IsNullOrEmpty(_p_337dg_user) && !_p_337dg.hasValue) {
        yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę."; 
        yield break; 
      }
      // This reads the P_337dg property, not the backing field. Because it is written as the
      // negation of >=, anything for which the comparison is not true yields the message: 0 passes
      // and -1 fails.
      if (!(P_337dg >= 0))  {  
        yield return "Kwota powinna być większa od 0"; 
      } 
    } 
    /// <summary>
    /// Applies the same two steps to the dspr part of 337: the parse check first, then the
    /// zero-or-above rule.
    /// </summary>
    public IEnumerable<string> P_337dspr_Validate() {
      if (!String.IsNullOrEmpty(_p_337dspr_user) && !_p_337dspr.hasValue) {
        yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę."; 
        yield break; 
      }
      if (!(P_337dspr >= 0))  {  
        yield return "Kwota powinna być większa od 0"; 
      } 
    } 
    /// <summary>
    /// Total 338 repeats the 337 pattern: the dg part is gated by P_91sposob and the dspr part by
    /// P_97sposob, both through APit.IIF.
    /// </summary>
    public IEnumerable<string> P_338_Validate() {
      if (!String.IsNullOrEmpty(_p_338_user) && !_p_338.hasValue) {
        yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę."; 
        yield break; 
      }
      // If P_91sposob or P_97sposob changes after 338 was typed, the same stored value can pass on
      // one enumeration and fail on the next.
      if (_p_338.hasValue && _p_338 != (NullableDecimal)(APit.IIF(P_91sposob == MiesięczneKwartalneOptional.Miesięczne,P_338dg) + APit.IIF(P_97sposob == MiesięczneKwartalneOptional.Miesięczne,P_338dspr)))  {  
        yield return "Wpisana wartość jest inna niż wyliczona"; 
      } 
    } 
    /// <summary>
    /// The dg part of 338 feeds the 338 total and only has to be zero or above.
    /// </summary>
    public IEnumerable<string> P_338dg_Validate() {
      if (!String.IsNullOrEmpty(_p_338dg_user) && !_p_338dg.hasValue) {
        yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę."; 
        yield break; 
      }
      if (!(P_338dg >= 0))  {  
        yield return "Kwota powinna być większa od 0"; 
      } 
    } 
    /// <summary>
    /// The dspr part of 338 follows the same rule as its dg counterpart.
    /// </summary>
    public IEnumerable<string> P_338dspr_Validate() {
      if (!String.IsNullOrEmpty(_p_338dspr_user) && !_p_338dspr.hasValue) {
        yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę."; 
        yield break; 
      }
      if (!(P_338dspr >= 0))  {  
        yield return "Kwota powinna być większa od 0"; 
      } 
    } 
    /// <summary>
    /// Unlike 337 and 338, total 339 adds both parts directly with no APit.IIF, so the sposob
    /// choices do not affect it.
    /// </summary>
    public IEnumerable<string> P_339_Validate() {
      if (!String.IsNullOrEmpty(_p_339_user) && !_p_339.hasValue) {
        yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę."; 
        yield break; 
      }
      // For example, with P_339dg at 100 and P_339dspr at 50, a stored 150 passes and a stored 140
      // yields the mismatch message.
      if (_p_339.hasValue && _p_339 != (NullableDecimal)(P_339dg + P_339dspr))  {  
        yield return "Wpisana wartość jest inna niż wyliczona"; 
      } 
    } 
    /// <summary>
    /// The dg and dspr parts of 339 each only need to be zero or above.
    /// </summary>
    public IEnumerable<string> P_339dg_Validate() {
      if (!String.IsNullOrEmpty(_p_339dg_user) && !_p_339dg.hasValue) {
        yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę."; 
        yield break; 
      }
      if (!(P_339dg >= 0))  {  
        yield return "Kwota powinna być większa od 0"; 
      } 
    } 
    public IEnumerable<string> P_339dspr_Validate() {
      if (!String.IsNullOrEmpty(_p_339dspr_user) && !_p_339dspr.hasValue) {
        yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę."; 
        yield break; 
      }
      if (!(P_339dspr >= 0))  {  
        yield return "Kwota powinna być większa od 0"; 
      } 
    } 
    /// <summary>
    /// Total 340 is checked against P_91 plus P_97, and its message names fields 91 and 97 as the
    /// ones to fill in first.
    /// </summary>
    public IEnumerable<string> P_340_Validate() {
      if (!String.IsNullOrEmpty(_p_340_user) && !_p_340.hasValue) {
        yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę."; 
        yield break; 
      }
      // With P_91 at 1000 and P_97 at 0, a stored 1000 passes and any other stored value yields
      // the message about field 340 being computed.
      if (_p_340.hasValue && _p_340 != (NullableDecimal)(P_91 + P_97))  {  
        yield return "Pole 340 liczy się samo w oparciu o dane wpisane w pola 91, 97. Proszę w pierwszej kolejności uzupełnić wskazane pola."; 
      } 
    } 
    /// <summary>
    /// Fields 341 to 346 are single amounts with no parts; each only needs to be zero or above, and
    /// all six are added into the 347 total.
    /// </summary>
    public IEnumerable<string> P_341_Validate() {
      if (!String.IsNullOrEmpty(_p_341_user) && !_p_341.hasValue) {
        yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę."; 
        yield break; 
      }
      if (!(P_341 >= 0))  {  
        yield return "Kwota powinna być większa od 0"; 
      } 
    } 
    public IEnumerable<string> P_342_Validate() {
      if (!String.IsNullOrEmpty(_p_342_user) && !_p_342.hasValue) {
        yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę."; 
        yield break; 
      }
      if (!(P_342 >= 0))  {  
        yield return "Kwota powinna być większa od 0"; 
      } 
    } 
    public IEnumerable<string> P_343_Validate() {
      if (!String.IsNullOrEmpty(_p_343_user) && !_p_343.hasValue) {
        yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę."; 
        yield break; 
      }
      if (!(P_343 >= 0))  {  
        yield return "Kwota powinna być większa od 0"; 
      } 
    } 
    public IEnumerable<string> P_344_Validate() {
      if (!String.IsNullOrEmpty(_p_344_user) && !_p_344.hasValue) {
        yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę."; 
        yield break; 
      }
      if (!(P_344 >= 0))  {  
        yield return "Kwota powinna być większa od 0"; 
      } 
    } 
    public IEnumerable<string> P_345_Validate() {
      if (!String.IsNullOrEmpty(_p_345_user) && !_p_345.hasValue) {
        yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę."; 
        yield break; 
      }
      if (!(P_345 >= 0))  {  
        yield return "Kwota powinna być większa od 0"; 
      } 
    } 
    public IEnumerable<string> P_346_Validate() {
      if (!String.IsNullOrEmpty(_p_346_user) && !_p_346.hasValue) {
        yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę."; 
        yield break; 
      }
      if (!(P_346 >= 0))  {  
        yield return "Kwota powinna być większa od 0"; 
      } 
    } 
    /// <summary>
    /// Total 347 must equal the plain sum of twelve fields: 316 to 321 and 341 to 346, none of them
    /// gated by a sposob test.
    /// </summary>
    public IEnumerable<string> P_347_Validate() {
      if (!String.IsNullOrEmpty(_p_347_user) && !_p_347.hasValue) {
        yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę."; 
        yield break; 
      }
      // The message lists the same twelve field numbers as the sum, so the sum and the text have
      // to be edited together. A later change to any listed field can make a previously accepted
      // 347 fail on the next enumeration.
      if (_p_347.hasValue && _p_347 != (NullableDecimal)(P_316 + P_317 + P_318 + P_319 + P_320 + P_321 + P_341 + P_342 + P_343 + P_344 + P_345 + P_346))  {  
        yield return "Pole 347 liczy się samo w oparciu o dane wpisane w pola 316, 317, 318, 319, 320, 321, 341, 342, 343, 344, 345, 346. Proszę w pierwszej kolejności uzupełnić wskazane pola."; 
      } 
    } 
    /// <summary>
    /// Fields 348 to 353 are the amounts added into the 354 total and only need to be zero or
    /// above.
    /// </summary>
    public IEnumerable<string> P_348_Validate() {
      if (!String.IsNullOrEmpty(_p_348_user) && !_p_348.hasValue) {
        yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę."; 
        yield break; 
      }
      if (!(P_348 >= 0))  {  
        yield return "Kwota powinna być większa od 0"; 
      } 
    } 
    public IEnumerable<string> P_349_Validate() {
      if (!String.IsNullOrEmpty(_p_349_user) && !_p_349.hasValue) {
        yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę."; 
        yield break; 
      }
      if (!(P_349 >= 0))  {  
        yield return "Kwota powinna być większa od 0"; 
      } 
    } 
    public IEnumerable<string> P_350_Validate() {
      if (!String.IsNullOrEmpty(_p_350_user) && !_p_350.hasValue) {
        yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę."; 
        yield break; 
      }
      if (!(P_350 >= 0))  {  
        yield return "Kwota powinna być większa od 0"; 
      } 
    } 
    public IEnumerable<string> P_351_Validate() {
      if (!String.IsNullOrEmpty(_p_351_user) && !_p_351.hasValue) {
        yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę."; 
        yield break; 
      }
      if (!(P_351 >= 0))  {  
        yield return "Kwota powinna być większa od 0"; 
      } 
    } 
    public IEnumerable<string> P_352_Validate() {
      if (!String.IsNullOrEmpty(_p_352_user) && !_p_352.hasValue) {
        yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę."; 
        yield break; 
      }
      if (!(P_352 >= 0))  {  
        yield return "Kwota powinna być większa od 0"; 
      } 
    } 
    public IEnumerable<string> P_353_Validate() {
      if (!String.IsNullOrEmpty(_p_353_user) && !_p_353.hasValue) {
        yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę."; 
        yield break; 
      }
      if (!(P_353 >= 0))  {  
        yield return "Kwota powinna być większa od 0"; 
      } 
    } 
    /// <summary>
    /// Total 354 must equal the plain sum of 322 to 327 and 348 to 353, again with no gating.
    /// </summary>
    public IEnumerable<string> P_354_Validate() {
      if (!String.IsNullOrEmpty(_p_354_user) && !_p_354.hasValue) {
        yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę."; 
        yield break; 
      }
      // As with 347, the field list in the message mirrors the sum and must be kept in step with
      // it.
      if (_p_354.hasValue && _p_354 != (NullableDecimal)(P_322 + P_323 + P_324 + P_325 + P_326 + P_327 + P_348 + P_349 + P_350 + P_351 + P_352 + P_353))  {  
        yield return "Pole 354 liczy się samo w oparciu o dane wpisane w pola 322, 323, 324, 325, 326, 327, 348, 349, 350, 351, 352, 353. Proszę w pierwszej kolejności uzupełnić wskazane pola."; 
      } 
    } 
    /// <summary>
    /// Total 355 uses the gated form of 337: the dg part goes through APit.IIF with the P_91sposob
    /// test and the dspr part with the P_97sposob test.
    /// </summary>
    public IEnumerable<string> P_355_Validate() {
      if (!String.IsNullOrEmpty(_p_355_user) && !_p_355.hasValue) {
        yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę."; 
        yield break; 
      }
      if (_p_355.hasValue && _p_355 != (NullableDecimal)(APit.IIF(P_91sposob == MiesięczneKwartalneOptional.Miesięczne,P_355dg) + APit.IIF(P_97sposob == MiesięczneKwartalneOptional.Miesięczne,P_355dspr)))  {  
        yield return "Wpisana wartość jest inna niż wyliczona"; 
      } 
    } 
    /// <summary>
    /// The dg and dspr parts of 355 only need to be zero or above; they also appear as terms in the
    /// P_361dg and P_361dspr sums.
    /// </summary>
    public IEnumerable<string> P_355dg_Validate() {
      if (!String.IsNullOrEmpty(_p_355dg_user) && !_p_355dg.hasValue) {
        yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę."; 
        yield break; 
      }
      if (!(P_355dg >= 0))  {  
        yield return "Kwota powinna być większa od 0"; 
      } 
    } 
    public IEnumerable<string> P_355dspr_Validate() {
      if (!String.IsNullOrEmpty(_p_355dspr_user) && !_p_355dspr.hasValue) {
        yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę."; 
        yield break; 
      }
      if (!(P_355dspr >= 0))  {  
        yield return "Kwota powinna być większa od 0"; 
      } 
    } 
    /// <summary>
    /// Total 356 is gated the same way as 355, and its parts are also terms of the 361 part sums.
    /// </summary>
    public IEnumerable<string> P_356_Validate() {
      if (!String.IsNullOrEmpty(_p_356_user) && !_p_356.hasValue) {
        yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę."; 
        yield break; 
      }
      if (_p_356.hasValue && _p_356 != (NullableDecimal)(APit.IIF(P_91sposob == MiesięczneKwartalneOptional.Miesięczne,P_356dg) + APit.IIF(P_97sposob == MiesięczneKwartalneOptional.Miesięczne,P_356dspr)))  {  
        yield return "Wpisana wartość jest inna niż wyliczona"; 
      } 
    } 
    public IEnumerable<string> P_356dg_Validate() {
      if (!String.IsNullOrEmpty(_p_356dg_user) && !_p_356dg.hasValue) {
        yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę."; 
        yield break; 
      }
      if (!(P_356dg >= 0))  {  
        yield return "Kwota powinna być większa od 0"; 
      } 
    } 
    public IEnumerable<string> P_356dspr_Validate() {
      if (!String.IsNullOrEmpty(_p_356dspr_user) && !_p_356dspr.hasValue) {
        yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę."; 
        yield break; 
      }
      if (!(P_356dspr >= 0))  {  
        yield return "Kwota powinna być większa od 0"; 
      } 
    } 
    /// <summary>
    /// Total 357 adds its parts directly, like 339. In the 361 part sums its parts are likewise
    /// added without APit.IIF.
    /// </summary>
    public IEnumerable<string> P_357_Validate() {
      if (!String.IsNullOrEmpty(_p_357_user) && !_p_357.hasValue) {
        yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę."; 
        yield break; 
      }
      // With P_357dg at 20 and P_357dspr at 0, only a stored 20 passes.
      if (_p_357.hasValue && _p_357 != (NullableDecimal)(P_357dg + P_357dspr))  {  
        yield return "Wpisana wartość jest inna niż wyliczona"; 
      } 
    } 
    public IEnumerable<string> P_357dg_Validate() {
      if (!String.IsNullOrEmpty(_p_357dg_user) && !_p_357dg.hasValue) {
        yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę."; 
        yield break; 
      }
      if (!(P_357dg >= 0))  {  
        yield return "Kwota powinna być większa od 0"; 
      } 
    } 
    public IEnumerable<string> P_357dspr_Validate() {
      if (!String.IsNullOrEmpty(_p_357dspr_user) && !_p_357dspr.hasValue) {
        yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę."; 
        yield break; 
      }
      if (!(P_357dspr >= 0))  {  
        yield return "Kwota powinna być większa od 0"; 
      } 
    } 
    /// <summary>
    /// Total 358 is gated like 355: dg by P_91sposob and dspr by P_97sposob.
    /// </summary>
    public IEnumerable<string> P_358_Validate() {
      if (!String.IsNullOrEmpty(_p_358_user) && !_p_358.hasValue) {
        yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę."; 
        yield break; 
      }
      if (_p_358.hasValue && _p_358 != (NullableDecimal)(APit.IIF(P_91sposob == MiesięczneKwartalneOptional.Miesięczne,P_358dg) + APit.IIF(P_97sposob == MiesięczneKwartalneOptional.Miesięczne,P_358dspr)))  {  
        yield return "Wpisana wartość jest inna niż wyliczona"; 
      } 
    } 
    public IEnumerable<string> P_358dg_Validate() {
      if (!String.IsNullOrEmpty(_p_358dg_user) && !_p_358dg.hasValue) {
        yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę."; 
        yield break; 
      }
      if (!(P_358dg >= 0))  {  
        yield return "Kwota powinna być większa od 0"; 
      } 
    } 
    public IEnumerable<string> P_358dspr_Validate() {
      if (!String.IsNullOrEmpty(_p_358dspr_user) && !_p_358dspr.hasValue) {
        yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę."; 
        yield break; 
      }
      if (!(P_358dspr >= 0))  {  
        yield return "Kwota powinna być większa od 0"; 
      } 
    } 
    /// <summary>
    /// Total 359 uses the same gating as 358, and its parts also appear gated in the 361 part sums.
    /// </summary>
    public IEnumerable<string> P_359_Validate() {
      if (!String.IsNullOrEmpty(_p_359_user) && !_p_359.hasValue) {
        yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę."; 
        yield break; 
      }
      if (_p_359.hasValue && _p_359 != (NullableDecimal)(APit.IIF(P_91sposob == MiesięczneKwartalneOptional.Miesięczne,P_359dg) + APit.IIF(P_97sposob == MiesięczneKwartalneOptional.Miesięczne,P_359dspr)))  {  
        yield return "Wpisana wartość jest inna niż wyliczona"; 
      } 
    } 
    public IEnumerable<string> P_359dg_Validate() {
      if (!String.IsNullOrEmpty(_p_359dg_user) && !_p_359dg.hasValue) {
        yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę."; 
        yield break; 
      }
      if (!(P_359dg >= 0))  {  
        yield return "Kwota powinna być większa od 0"; 
      } 
    } 
    public IEnumerable<string> P_359dspr_Validate() {
      if (!String.IsNullOrEmpty(_p_359dspr_user) && !_p_359dspr.hasValue) {
        yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę."; 
        yield break; 
      }
      if (!(P_359dspr >= 0))  {  
        yield return "Kwota powinna być większa od 0"; 
      } 
    } 
    /// <summary>
    /// Total 360 adds its parts directly, like 357, and its parts enter the 361 part sums ungated.
    /// </summary>
    public IEnumerable<string> P_360_Validate() {
      if (!String.IsNullOrEmpty(_p_360_user) && !_p_360.hasValue) {
        yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę."; 
        yield break; 
      }
      if (_p_360.hasValue && _p_360 != (NullableDecimal)(P_360dg + P_360dspr))  {  
        yield return "Wpisana wartość jest inna niż wyliczona"; 
      } 
    } 
    public IEnumerable<string> P_360dg_Validate() {
      if (!String.IsNullOrEmpty(_p_360dg_user) && !_p_360dg.hasValue) {
        yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę."; 
        yield break; 
      }
      if (!(P_360dg >= 0))  {  
        yield return "Kwota powinna być większa od 0"; 
      } 
    } 
    public IEnumerable<string> P_360dspr_Validate() {
      if (!String.IsNullOrEmpty(_p_360dspr_user) && !_p_360dspr.hasValue) {
        yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę."; 
        yield break; 
      }
      if (!(P_360dspr >= 0))  {  
        yield return "Kwota powinna być większa od 0"; 
      } 
    } 
    /// <summary>
    /// Total 361 only checks that it equals the sum of its dg and dspr parts. Those parts are
    /// checked against longer sums below, so a fully consistent 361 needs all three checks to pass.
    /// </summary>
    public IEnumerable<string> P_361_Validate() {
      if (!String.IsNullOrEmpty(_p_361_user) && !_p_361.hasValue) {
        yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę."; 
        yield break; 
      }
      if (_p_361.hasValue && _p_361 != (NullableDecimal)(P_361dg + P_361dspr))  {  
        yield return "Wpisana wartość jest inna niż wyliczona"; 
      } 
    } 
    /// <summary>
    /// The dg part of 361 has no range rule of its own. Instead, a stored value must equal a
    /// twelve-term sum of the dg parts of 328 to 333 and 355 to 360.
    /// </summary>
    public IEnumerable<string> P_361dg_Validate() {
      if (!String.IsNullOrEmpty(_p_361dg_user) && !_p_361dg.hasValue) {
        yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę."; 
        yield break; 
      }
      // A blank dg part skips the comparison entirely, the same as the totals above.
      if (_p_361dg.hasValue) {  
        // Eight terms go through APit.IIF with the P_91sposob test, while 330, 333, 357 and 360
        // are always added as they are. P_361dspr_Validate keeps the same term list, so adding or
        // removing a field here also calls for the matching change there.
        if (_p_361dg != (NullableDecimal)(APit.IIF(P_91sposob == MiesięczneKwartalneOptional.Miesięczne,P_328dg) + APit.IIF(P_91sposob == MiesięczneKwartalneOptional.Miesięczne,P_329dg) + P_330dg + APit.IIF(P_91sposob == MiesięczneKwartalneOptional.Miesięczne,P_331dg) + APit.IIF(P_91sposob == MiesięczneKwartalneOptional.Miesięczne,P_332dg) + P_333dg + APit.IIF(P_91sposob == MiesięczneKwartalneOptional.Miesięczne,P_355dg) + APit.IIF(P_91sposob == MiesięczneKwartalneOptional.Miesięczne,P_356dg) + P_357dg + APit.IIF(P_91sposob == MiesięczneKwartalneOptional.Miesięczne,P_358dg) + APit.IIF(P_91sposob == MiesięczneKwartalneOptional.Miesięczne,P_359dg) + P_360dg)) {
          yield return "Wpisana wartość jest inna niż wyliczona"; 
        } 
      } 
    } 
    /// <summary>
    /// Mirrors the dg sum with the dspr parts of the same twelve fields, but every gated term tests
    /// P_97sposob instead of P_91sposob.
    /// </summary>
    public IEnumerable<string> P_361dspr_Validate() {
      if (!String.IsNullOrEmpty(_p_361dspr_user) && !_p_361dspr.hasValue) {
        yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę."; 
        yield break; 
      }
      if (_p_361dspr.hasValue) {  
        // The ungated terms are 330, 333, 357 and 360 here too, matching the dg version term for
        // term.
        if (_p_361dspr != (NullableDecimal)(APit.IIF(P_97sposob == MiesięczneKwartalneOptional.Miesięczne,P_328dspr) + APit.IIF(P_97sposob == MiesięczneKwartalneOptional.Miesięczne,P_329dspr) + P_330dspr + APit.IIF(P_97sposob == MiesięczneKwartalneOptional.Miesięczne,P_331dspr) + APit.IIF(P_97sposob == MiesięczneKwartalneOptional.Miesięczne,P_332dspr) + P_333dspr + APit.IIF(P_97sposob == MiesięczneKwartalneOptional.Miesięczne,P_355dspr) + APit.IIF(P_97sposob == MiesięczneKwartalneOptional.Miesięczne,P_356dspr) + P_357dspr + APit.IIF(P_97sposob == MiesięczneKwartalneOptional.Miesięczne,P_358dspr) + APit.IIF(P_97sposob == MiesięczneKwartalneOptional.Miesięczne,P_359dspr) + P_360dspr)) {
          yield return "Wpisana wartość jest inna niż wyliczona"; 
        } 
      } 
    } 
    /// <summary>
    /// Totals 362 and 363 are gated by P_153sposob for the dg part and P_159sposob for the dspr
    /// part, rather than by P_91sposob and P_97sposob.
    /// </summary>
    public IEnumerable<string> P_362_Validate() {
      if (!String.IsNullOrEmpty(_p_362_user) && !_p_362.hasValue) {
        yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę."; 
        yield break; 
      }
      if (_p_362.hasValue && _p_362 != (NullableDecimal)(APit.IIF(P_153sposob == MiesięczneKwartalneOptional.Miesięczne,P_362dg) + APit.IIF(P_159sposob == MiesięczneKwartalneOptional.Miesięczne,P_362dspr)))  {  
        yield return "Wpisana wartość jest inna niż wyliczona"; 
      } 
    } 
    /// <summary>
    /// The dg part of 362 only needs to be zero or above.
    /// </summary>
    public IEnumerable<string> P_362dg_Validate() {
      if (!String.IsNullOrEmpty(_p_362dg_user) && !_p_362dg.hasValue) {
        yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę."; 
        yield break; 
      }
      if (!(P_362dg >= 0))  {  
        yield return "Kwota powinna być większa od 0"; 
      } 
    } 
    /// <summary>
    /// The dspr part of 362 follows the same rule.
    /// </summary>
    public IEnumerable<string> P_362dspr_Validate() {
      if (!String.IsNullOrEmpty(_p_362dspr_user) && !_p_362dspr.hasValue) {
        yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę."; 
        yield break; 
      }
      if (!(P_362dspr >= 0))  {  
        yield return "Kwota powinna być większa od 0"; 
      } 
    } 
    /// <summary>
    /// Total 363 uses the same P_153sposob and P_159sposob gating as 362.
    /// </summary>
    public IEnumerable<string> P_363_Validate() {
      if (!String.IsNullOrEmpty(_p_363_user) && !_p_363.hasValue) {
        yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę."; 
        yield break; 
      }
      if (_p_363.hasValue && _p_363 != (NullableDecimal)(APit.IIF(P_153sposob == MiesięczneKwartalneOptional.Miesięczne,P_363dg) + APit.IIF(P_159sposob == MiesięczneKwartalneOptional.Miesięczne,P_363dspr)))  {  
        yield return "Wpisana wartość jest inna niż wyliczona"; 
      } 
    } 
    /// <summary>
    /// The dg and dspr parts of 363 each only need to be zero or above.
    /// </summary>
    public IEnumerable<string> P_363dg_Validate() {
      if (!String.IsNullOrEmpty(_p_363dg_user) && !_p_363dg.hasValue) {
        yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę."; 
        yield break; 
      }
      if (!(P_363dg >= 0))  {  
        yield return "Kwota powinna być większa od 0"; 
      } 
    } 
    public IEnumerable<string> P_363dspr_Validate() {
      if (!String.IsNullOrEmpty(_p_363dspr_user) && !_p_363dspr.hasValue) {
        yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę."; 
        yield break; 
      }
      if (!(P_363dspr >= 0))  {  
        yield return "Kwota powinna być większa od 0"; 
      } 
    } 
    /// <summary>
    /// Total 364 adds its parts directly with no gating, like 339, 357 and 360.
    /// </summary>
    public IEnumerable<string> P_364_Validate() {
      if (!String.IsNullOrEmpty(_p_364_user) && !_p_364.hasValue) {
        yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę."; 
        yield break; 
      }
      // With P_364dg at 0 and P_364dspr at 0, a stored 0 passes and any non-zero stored value
      // yields the mismatch message.
      if (_p_364.hasValue && _p_364 != (NullableDecimal)(P_364dg + P_364dspr))  {  
        yield return "Wpisana wartość jest inna niż wyliczona"; 
      } 
    } 
    /// <summary>
    /// The dg part of 364 is checked the same way as the other dg parts: parse check first, then
    /// zero or above.
    /// </summary>
    public IEnumerable<string> P_364dg_Validate() {
      if (!String.IsNullOrEmpty(_p_364dg_user) && !_p_364dg.hasValue) {
        yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę."; 
        yield break; 
      }
      if (!(P_364dg >= 0))  {  
        yield return "Kwota powinna być większa od 0"; 
      } 
    } 
    /// <summary>
    /// The dspr part of 364 is the last of the part validators and follows the same rule.
    /// </summary>
    public IEnumerable<string> P_364dspr_Validate() {
      if (!String.IsNullOrEmpty(_p_364dspr_user) && !_p_364dspr.hasValue) {
        yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę."; 
        yield break; 
      }
      if (!(P_364dspr >= 0))  {  
        yield return "Kwota powinna być większa od 0"; 
      } 
    } 
  }
}
