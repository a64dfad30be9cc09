/*
 * Registers the mobile-wizard labels for the form's fields and fills four deduction values from
 * PIT_11 and PIT_40A_11A statements. ApplyMobileConstraints is static and only hands a section
 * title and a field label to AppendWizardMobile on static field objects, so it needs no form
 * instance. GenerateFromWizardForm works on an instance: it splits each incoming statement array
 * by Rodzaj into Melsarel's set and the spouse's set. It then has WizardFormSuma reduce each set
 * through one chosen statement field. Each result is stored twice: in a _user backing field and in
 * a currency-typed NullableDecimal property.
 */
using System.Collections.Generic;
using System.Linq;
using Common.Forms;
using System.Xml.Serialization;



namespace Model.Forms
{
  public partial class PIT_O : PIT_O_dummy
  {
    
    /// <summary>
    /// The calls follow the form's order. Identity and personal data come first, then the donation
    /// and deduction sections, then eight recipient blocks and eight child blocks. The first
    /// argument is a section title that neighbouring fields repeat word for word. The second
    /// argument names the single field. Being static, the method touches only static field objects.
    /// </summary>
    internal static void ApplyMobileConstraints() {
      // The first four fields hold the two tax identifiers, the tax year and the attachment
      // number. Names and birth dates come next as three Melsarel fields (5 to 7), then three
      // spouse fields (8 to 10); they do not alternate.
      _field_p_1.AppendWizardMobile("Identyfikator podatkowy Melsarela", "NIP/PESEL");
      _field_p_2.AppendWizardMobile("Identyfikator podatkowy Małżonka", "NIP/PESEL");
      _field_p_3.AppendWizardMobile("Rok podatkowy", "Rok");
      _field_p_4.AppendWizardMobile("Numer załącznika", "Numer");
      _field_p_5.AppendWizardMobile("Dane melsarela", "Nazwisko");
      _field_p_6.AppendWizardMobile("Dane melsarela", "Imię");
      _field_p_7.AppendWizardMobile("Dane melsarela", "Data urodzenia");
      _field_p_8.AppendWizardMobile("Dane małżonka", "Nazwisko");
      _field_p_9.AppendWizardMobile("Dane małżonka", "Imię");
      _field_p_10.AppendWizardMobile("Dane małżonka", "Data urodzenia");
      // From field 11 through 38 the fields come in pairs that share the second label. The odd
      // number is the Melsarel entry and the following even number is the spouse's, e.g. 11 and 12
      // for public-benefit donations and 37 and 38 for share purchases.
      _field_p_11.AppendWizardMobile("Darowizny Melsarela przekazane", "Organizacjom na prowadzoną działalnosć pożytku publicznego");
      _field_p_12.AppendWizardMobile("Darowizny Małżonka przekazane", "Organizacjom na prowadzoną działalnosć pożytku publicznego");
      _field_p_13.AppendWizardMobile("Darowizny Melsarela przekazane", "Na cele kultu religijnego");
      _field_p_14.AppendWizardMobile("Darowizny Małżonka przekazane", "Na cele kultu religijnego");
      _field_p_15.AppendWizardMobile("Darowizny Melsarela przekazane", "Na cele krwiodawstwa");
      _field_p_16.AppendWizardMobile("Darowizny Małżonka przekazane", "Na cele krwiodawstwa");
      _field_p_17.AppendWizardMobile("Darowizny Melsarela przekazane", "Na cele kształcenia zawodowego");
      _field_p_18.AppendWizardMobile("Darowizny Małżonka przekazane", "Na cele kształcenia zawodowego");
      _field_p_19.AppendWizardMobile("Darowizny Melsarela przekazane", "Na cele odbudowy Pałacu Saskiego, Bruhla oraz Kamienic przy ulicy Królewskiej w Warszawie");
      _field_p_20.AppendWizardMobile("Darowizny Małżonka przekazane", "Na cele odbudowy Pałacu Saskiego, Bruhla oraz Kamienic przy ulicy Królewskiej w Warszawie");
      _field_p_21.AppendWizardMobile("Odliczenia od dochodu (przychodu) Melsarela", "Darowizny wynikajace z odrębnych ustaw");
      _field_p_22.AppendWizardMobile("Odliczenia od dochodu (przychodu) Małżonka", "Darowizny wynikajace z odrębnych ustaw");
      _field_p_23.AppendWizardMobile("Odliczenia od dochodu (przychodu) Melsarela", "Ulga rehabilitacyjna");
      _field_p_24.AppendWizardMobile("Odliczenia od dochodu (przychodu) Małżonka", "Ulga rehabilitacyjna");
      _field_p_25.AppendWizardMobile("Odliczenia od dochodu (przychodu) Melsarela", "Zwrot nienależnie pobranych świadczeń");
      _field_p_26.AppendWizardMobile("Odliczenia od dochodu (przychodu) Małżonka", "Zwrot nienależnie pobranych świadczeń");
      _field_p_27.AppendWizardMobile("Odliczenia od dochodu (przychodu) Melsarela", "Ulga internetowa");
      _field_p_28.AppendWizardMobile("Odliczenia od dochodu (przychodu) Małżonka", "Ulga internetowa");
      _field_p_29.AppendWizardMobile("Odliczenia od dochodu (przychodu) Melsarela", "Ulga termomodernizacyjna");
      _field_p_30.AppendWizardMobile("Odliczenia od dochodu (przychodu) Małżonka", "Ulga termomodernizacyjna");
      _field_p_31.AppendWizardMobile("Odliczenia od dochodu (przychodu) Melsarela", "Wpłaty na IKZE");
      _field_p_32.AppendWizardMobile("Odliczenia od dochodu (przychodu) Małżonka", "Wpłaty na IKZE");
      _field_p_33.AppendWizardMobile("Odliczenia od dochodu (przychodu) Melsarela", "Składki członkowskie na rzecz związków zawodowych");
      _field_p_34.AppendWizardMobile("Odliczenia od dochodu (przychodu) Małżonka", "Składki członkowskie na rzecz związków zawodowych");
      _field_p_35.AppendWizardMobile("Odliczenia od dochodu (przychodu) Melsarela", "Ulga na zabytki");
      _field_p_36.AppendWizardMobile("Odliczenia od dochodu (przychodu) Małżonka", "Ulga na zabytki");
      _field_p_37.AppendWizardMobile("Odliczenia od dochodu (przychodu) Melsarela", "Wydatki poniesnione na nabycie lub objęcie udziałów");
      _field_p_38.AppendWizardMobile("Odliczenia od dochodu (przychodu) Małżonka", "Wydatki poniesnione na nabycie lub objęcie udziałów");
      // Field 39, the kind of other relief, exists only for Melsarel, so the odd/even rule flips
      // here. Fields 40, 42, 44 and 46 are Melsarel's, and 41, 43, 45 and 47 are the spouse's.
      _field_p_39.AppendWizardMobile("Odliczenia od dochodu (przychodu) Melsarela", "Rodzaj innej ulgi");
      _field_p_40.AppendWizardMobile("Odliczenia od dochodu (przychodu) Melsarela", "Inne ulgi");
      _field_p_41.AppendWizardMobile("Odliczenia od dochodu (przychodu) Małżonka", "Inne ulgi");
      _field_p_42.AppendWizardMobile("Odliczenia od dochodu (przychodu) Melsarela", "Razem");
      _field_p_43.AppendWizardMobile("Odliczenia od dochodu (przychodu) Małżonka", "Razem");
      _field_p_44.AppendWizardMobile("Odliczenia od podatku Melsarela", "Ulga na wyszkolenie uczniów");
      _field_p_45.AppendWizardMobile("Odliczenia od podatku Małżonka", "Ulga na wyszkolenie uczniów");
      _field_p_46.AppendWizardMobile("Odliczenia od podatku Melsarela", "Składki na ubezpieczenie społeczne opłacone przez osobę prowadzącą gospodarstwo domowe z tytułu zawarcia umowy aktywizacyjnej z osobą bezrobotną");
      _field_p_47.AppendWizardMobile("Odliczenia od podatku Małżonka", "Składki na ubezpieczenie społeczne opłacone przez osobę prowadzącą gospodarstwo domowe z tytułu zawarcia umowy aktywizacyjnej z osobą bezrobotną");
      // Fields 48 to 50 are three Melsarel entries in a row: child count, disability flag and
      // child relief. The spouse's child relief is therefore 51, and from 52 and 53 onward odd
      // numbers are Melsarel's again.
      _field_p_48.AppendWizardMobile("Odliczenia od podatku Melsarela", "Ulga na dzieci - liczba dzieci");
      _field_p_49.AppendWizardMobile("Odliczenia od podatku Melsarela", "Czy dziecko z niepełnosprawnością");
      _field_p_50.AppendWizardMobile("Odliczenia od podatku Melsarela", "Ulga na dzieci");
      _field_p_51.AppendWizardMobile("Odliczenia od podatku Małżonka", "Ulga na dzieci");
      _field_p_52.AppendWizardMobile("Odliczenia od podatku Melsarela", "Ulga abolicyjna");
      _field_p_53.AppendWizardMobile("Odliczenia od podatku Małżonka", "Ulga abolicyjna");
      // Field 54 is again a Melsarel-only kind of relief. After it, 55/56 and 57/58 pair Melsarel
      // and the spouse for other tax reliefs and for the total.
      _field_p_54.AppendWizardMobile("Odliczenia od podatku Melsarela", "Rodzaj innej ulgi");
      _field_p_55.AppendWizardMobile("Odliczenia od podatku Melsarela", "Inne ulgi od podatku");
      _field_p_56.AppendWizardMobile("Odliczenia od podatku Małżonka", "Inne ulgi od podatku");
      _field_p_57.AppendWizardMobile("Odliczenia od podatku Melsarela", "Razem odliczenia od podatku");
      _field_p_58.AppendWizardMobile("Odliczenia od podatku Małżonka", "Razem odliczenia od podatku");

      // Recipient blocks run from 1 to 8, and the recipient number is part of the section title,
      // so each block gets a distinct title. Within a block, the second index picks the field: 1
      // is the full name, 2 the country, 4 the amount given by Melsarel and 5 the amount given by
      // the spouse.
      _field_p_D_1_1.AppendWizardMobile("Informacja o darowiznach - obdarowany 1", "Nazwa pełna");
      _field_p_D_1_2.AppendWizardMobile("Informacja o darowiznach - obdarowany 1", "Kraj");
      _field_p_D_1_4.AppendWizardMobile("Informacja o darowiznach - obdarowany 1", "Wysokość darowizny przekazana przez Melsarela");
      _field_p_D_1_5.AppendWizardMobile("Informacja o darowiznach - obdarowany 1", "Wysokość darowizny przekazana przez Małżonka");
      _field_p_D_2_1.AppendWizardMobile("Informacja o darowiznach - obdarowany 2", "Nazwa pełna");
      _field_p_D_2_2.AppendWizardMobile("Informacja o darowiznach - obdarowany 2", "Kraj");
      _field_p_D_2_4.AppendWizardMobile("Informacja o darowiznach - obdarowany 2", "Wysokość darowizny przekazana przez Melsarela");
      _field_p_D_2_5.AppendWizardMobile("Informacja o darowiznach - obdarowany 2", "Wysokość darowizny przekazana przez Małżonka");
      _field_p_D_3_1.AppendWizardMobile("Informacja o darowiznach - obdarowany 3", "Nazwa pełna");
      _field_p_D_3_2.AppendWizardMobile("Informacja o darowiznach - obdarowany 3", "Kraj");
      _field_p_D_3_4.AppendWizardMobile("Informacja o darowiznach - obdarowany 3", "Wysokość darowizny przekazana przez Melsarela");
      _field_p_D_3_5.AppendWizardMobile("Informacja o darowiznach - obdarowany 3", "Wysokość darowizny przekazana przez Małżonka");
      _field_p_D_4_1.AppendWizardMobile("Informacja o darowiznach - obdarowany 4", "Nazwa pełna");
      _field_p_D_4_2.AppendWizardMobile("Informacja o darowiznach - obdarowany 4", "Kraj");
      _field_p_D_4_4.AppendWizardMobile("Informacja o darowiznach - obdarowany 4", "Wysokość darowizny przekazana przez Melsarela");
      _field_p_D_4_5.AppendWizardMobile("Informacja o darowiznach - obdarowany 4", "Wysokość darowizny przekazana przez Małżonka");
      _field_p_D_5_1.AppendWizardMobile("Informacja o darowiznach - obdarowany 5", "Nazwa pełna");
      _field_p_D_5_2.AppendWizardMobile("Informacja o darowiznach - obdarowany 5", "Kraj");
      _field_p_D_5_4.AppendWizardMobile("Informacja o darowiznach - obdarowany 5", "Wysokość darowizny przekazana przez Melsarela");
      _field_p_D_5_5.AppendWizardMobile("Informacja o darowiznach - obdarowany 5", "Wysokość darowizny przekazana przez Małżonka");
      _field_p_D_6_1.AppendWizardMobile("Informacja o darowiznach - obdarowany 6", "Nazwa pełna");
      _field_p_D_6_2.AppendWizardMobile("Informacja o darowiznach - obdarowany 6", "Kraj");
      _field_p_D_6_4.AppendWizardMobile("Informacja o darowiznach - obdarowany 6", "Wysokość darowizny przekazana przez Melsarela");
      _field_p_D_6_5.AppendWizardMobile("Informacja o darowiznach - obdarowany 6", "Wysokość darowizny przekazana przez Małżonka");
      _field_p_D_7_1.AppendWizardMobile("Informacja o darowiznach - obdarowany 7", "Nazwa pełna");
      _field_p_D_7_2.AppendWizardMobile("Informacja o darowiznach - obdarowany 7", "Kraj");
      _field_p_D_7_4.AppendWizardMobile("Informacja o darowiznach - obdarowany 7", "Wysokość darowizny przekazana przez Melsarela");
      _field_p_D_7_5.AppendWizardMobile("Informacja o darowiznach - obdarowany 7", "Wysokość darowizny przekazana przez Małżonka");
      _field_p_D_8_1.AppendWizardMobile("Informacja o darowiznach - obdarowany 8", "Nazwa pełna");
      _field_p_D_8_2.AppendWizardMobile("Informacja o darowiznach - obdarowany 8", "Kraj");
      _field_p_D_8_4.AppendWizardMobile("Informacja o darowiznach - obdarowany 8", "Wysokość darowizny przekazana przez Melsarela");
      _field_p_D_8_5.AppendWizardMobile("Informacja o darowiznach - obdarowany 8", "Wysokość darowizny przekazana przez Małżonka");

      // Child blocks put an ordinal word in the title instead of a digit, from pierwszego for 1 to
      // ósmego for 8. Second indices 1 to 4 are PESEL, first name, surname and birth date. Indices
      // 5/6, 7/8 and 9/10 are Melsarel/spouse pairs for the months of child relief, the relief
      // amount and the 4+ family relief.
      _field_p_E_1_1.AppendWizardMobile("Dane pierwszego dziecka", "PESEL");
      _field_p_E_1_2.AppendWizardMobile("Dane pierwszego dziecka", "Imię");
      _field_p_E_1_3.AppendWizardMobile("Dane pierwszego dziecka", "Nazwisko");
      _field_p_E_1_4.AppendWizardMobile("Dane pierwszego dziecka", "Data urodzenia");
      _field_p_E_1_5.AppendWizardMobile("Dane pierwszego dziecka", "Liczba miesięcy za które przysługuje odliczenie z tytułu ulgi na dzieci - Melsarel");
      _field_p_E_1_6.AppendWizardMobile("Dane pierwszego dziecka", "Liczba miesięcy za które przysługuje odliczenie z tytułu ulgi na dzieci - Małżonek");
      _field_p_E_1_7.AppendWizardMobile("Dane pierwszego dziecka", "Przysługujące odliczenie z tytułu ulgi na dzieci - Melsarel");
      _field_p_E_1_8.AppendWizardMobile("Dane pierwszego dziecka", "Przysługujące odliczenie z tytułu ulgi na dzieci - Małżonek");
      _field_p_E_1_9.AppendWizardMobile("Dane pierwszego dziecka", "Ulga dla rodzin 4+ - Melsarel");
      _field_p_E_1_10.AppendWizardMobile("Dane pierwszego dziecka", "Ulga dla rodzin 4+ - Małżonek");
      _field_p_E_2_1.AppendWizardMobile("Dane drugiego dziecka", "PESEL");
      _field_p_E_2_2.AppendWizardMobile("Dane drugiego dziecka", "Imię");
      _field_p_E_2_3.AppendWizardMobile("Dane drugiego dziecka", "Nazwisko");
      _field_p_E_2_4.AppendWizardMobile("Dane drugiego dziecka", "Data urodzenia");
      _field_p_E_2_5.AppendWizardMobile("Dane drugiego dziecka", "Liczba miesięcy za które przysługuje odliczenie z tytułu ulgi na dzieci - Melsarel");
      _field_p_E_2_6.AppendWizardMobile("Dane drugiego dziecka", "Liczba miesięcy za które przysługuje odliczenie z tytułu ulgi na dzieci - Małżonek");
      _field_p_E_2_7.AppendWizardMobile("Dane drugiego dziecka", "Przysługujące odliczenie z tytułu ulgi na dzieci - Melsarel");
      _field_p_E_2_8.AppendWizardMobile("Dane drugiego dziecka", "Przysługujące odliczenie z tytułu ulgi na dzieci - Małżonek");
      _field_p_E_2_9.AppendWizardMobile("Dane drugiego dziecka", "Ulga dla rodzin 4+ - Melsarel");
      _field_p_E_2_10.AppendWizardMobile("Dane drugiego dziecka", "Ulga dla rodzin 4+ - Małżonek");
      _field_p_E_3_1.AppendWizardMobile("Dane trzeciego dziecka", "PESEL");
      _field_p_E_3_2.AppendWizardMobile("Dane trzeciego dziecka", "Imię");
      _field_p_E_3_3.AppendWizardMobile("Dane trzeciego dziecka", "Nazwisko");
      _field_p_E_3_4.AppendWizardMobile("Dane trzeciego dziecka", "Data urodzenia");
      _field_p_E_3_5.AppendWizardMobile("Dane trzeciego dziecka", "Liczba miesięcy za które przysługuje odliczenie z tytułu ulgi na dzieci - Melsarel");
      _field_p_E_3_6.AppendWizardMobile("Dane trzeciego dziecka", "Liczba miesięcy za które przysługuje odliczenie z tytułu ulgi na dzieci - Małżonek");
      _field_p_E_3_7.AppendWizardMobile("Dane trzeciego dziecka", "Przysługujące odliczenie z tytułu ulgi na dzieci - Melsarel");
      _field_p_E_3_8.AppendWizardMobile("Dane trzeciego dziecka", "Przysługujące odliczenie z tytułu ulgi na dzieci - Małżonek");
      _field_p_E_3_9.AppendWizardMobile("Dane trzeciego dziecka", "Ulga dla rodzin 4+ - Melsarel");
      _field_p_E_3_10.AppendWizardMobile("Dane trzeciego dziecka", "Ulga dla rodzin 4+ - Małżonek");
      _field_p_E_4_1.AppendWizardMobile("Dane czwartego dziecka", "PESEL");
      _field_p_E_4_2.AppendWizardMobile("Dane czwartego dziecka", "Imię");
      _field_p_E_4_3.AppendWizardMobile("Dane czwartego dziecka", "Nazwisko");
      _field_p_E_4_4.AppendWizardMobile("Dane czwartego dziecka", "Data urodzenia");
      _field_p_E_4_5.AppendWizardMobile("Dane czwartego dziecka", "Liczba miesięcy za które przysługuje odliczenie z tytułu ulgi na dzieci - Melsarel");
      _field_p_E_4_6.AppendWizardMobile("Dane czwartego dziecka", "Liczba miesięcy za które przysługuje odliczenie z tytułu ulgi na dzieci - Małżonek");
      _field_p_E_4_7.AppendWizardMobile("Dane czwartego dziecka", "Przysługujące odliczenie z tytułu ulgi na dzieci - Melsarel");
      _field_p_E_4_8.AppendWizardMobile("Dane czwartego dziecka", "Przysługujące odliczenie z tytułu ulgi na dzieci - Małżonek");
      _field_p_E_4_9.AppendWizardMobile("Dane czwartego dziecka", "Ulga dla rodzin 4+ - Melsarel");
      _field_p_E_4_10.AppendWizardMobile("Dane czwartego dziecka", "Ulga dla rodzin 4+ - Małżonek");
      _field_p_E_5_1.AppendWizardMobile("Dane piątego dziecka", "PESEL");
      _field_p_E_5_2.AppendWizardMobile("Dane piątego dziecka", "Imię");
      _field_p_E_5_3.AppendWizardMobile("Dane piątego dziecka", "Nazwisko");
      _field_p_E_5_4.AppendWizardMobile("Dane piątego dziecka", "Data urodzenia");
      _field_p_E_5_5.AppendWizardMobile("Dane piątego dziecka", "Liczba miesięcy za które przysługuje odliczenie z tytułu ulgi na dzieci - Melsarel");
      _field_p_E_5_6.AppendWizardMobile("Dane piątego dziecka", "Liczba miesięcy za które przysługuje odliczenie z tytułu ulgi na dzieci - Małżonek");
      _field_p_E_5_7.AppendWizardMobile("Dane piątego dziecka", "Przysługujące odliczenie z tytułu ulgi na dzieci - Melsarel");
      _field_p_E_5_8.AppendWizardMobile("Dane piątego dziecka", "Przysługujące odliczenie z tytułu ulgi na dzieci - Małżonek");
      _field_p_E_5_9.AppendWizardMobile("Dane piątego dziecka", "Ulga dla rodzin 4+ - Melsarel");
      _field_p_E_5_10.AppendWizardMobile("Dane piątego dziecka", "Ulga dla rodzin 4+ - Małżonek");
      _field_p_E_6_1.AppendWizardMobile("Dane szóstego dziecka", "PESEL");
      _field_p_E_6_2.AppendWizardMobile("Dane szóstego dziecka", "Imię");
      _field_p_E_6_3.AppendWizardMobile("Dane szóstego dziecka", "Nazwisko");
      _field_p_E_6_4.AppendWizardMobile("Dane szóstego dziecka", "Data urodzenia");
      _field_p_E_6_5.AppendWizardMobile("Dane szóstego dziecka", "Liczba miesięcy za które przysługuje odliczenie z tytułu ulgi na dzieci - Melsarel");
      _field_p_E_6_6.AppendWizardMobile("Dane szóstego dziecka", "Liczba miesięcy za które przysługuje odliczenie z tytułu ulgi na dzieci - Małżonek");
      _field_p_E_6_7.AppendWizardMobile("Dane szóstego dziecka", "Przysługujące odliczenie z tytułu ulgi na dzieci - Melsarel");
      _field_p_E_6_8.AppendWizardMobile("Dane szóstego dziecka", "Przysługujące odliczenie z tytułu ulgi na dzieci - Małżonek");
      _field_p_E_6_9.AppendWizardMobile("Dane szóstego dziecka", "Ulga dla rodzin 4+ - Melsarel");
      _field_p_E_6_10.AppendWizardMobile("Dane szóstego dziecka", "Ulga dla rodzin 4+ - Małżonek");
      _field_p_E_7_1.AppendWizardMobile("Dane siódmego dziecka", "PESEL");
      _field_p_E_7_2.AppendWizardMobile("Dane siódmego dziecka", "Imię");
      _field_p_E_7_3.AppendWizardMobile("Dane siódmego dziecka", "Nazwisko");
      _field_p_E_7_4.AppendWizardMobile("Dane siódmego dziecka", "Data urodzenia");
      _field_p_E_7_5.AppendWizardMobile("Dane siódmego dziecka", "Liczba miesięcy za które przysługuje odliczenie z tytułu ulgi na dzieci - Melsarel");
      _field_p_E_7_6.AppendWizardMobile("Dane siódmego dziecka", "Liczba miesięcy za które przysługuje odliczenie z tytułu ulgi na dzieci - Małżonek");
      _field_p_E_7_7.AppendWizardMobile("Dane siódmego dziecka", "Przysługujące odliczenie z tytułu ulgi na dzieci - Melsarel");
      _field_p_E_7_8.AppendWizardMobile("Dane siódmego dziecka", "Przysługujące odliczenie z tytułu ulgi na dzieci - Małżonek");
      _field_p_E_7_9.AppendWizardMobile("Dane siódmego dziecka", "Ulga dla rodzin 4+ - Melsarel");
      _field_p_E_7_10.AppendWizardMobile("Dane siódmego dziecka", "Ulga dla rodzin 4+ - Małżonek");
      _field_p_E_8_1.AppendWizardMobile("Dane ósmego dziecka", "PESEL");
      _field_p_E_8_2.AppendWizardMobile("Dane ósmego dziecka", "Imię");
      _field_p_E_8_3.AppendWizardMobile("Dane ósmego dziecka", "Nazwisko");
      _field_p_E_8_4.AppendWizardMobile("Dane ósmego dziecka", "Data urodzenia");
      _field_p_E_8_5.AppendWizardMobile("Dane ósmego dziecka", "Liczba miesięcy za które przysługuje odliczenie z tytułu ulgi na dzieci - Melsarel");
      _field_p_E_8_6.AppendWizardMobile("Dane ósmego dziecka", "Liczba miesięcy za które przysługuje odliczenie z tytułu ulgi na dzieci - Małżonek");
      _field_p_E_8_7.AppendWizardMobile("Dane ósmego dziecka", "Przysługujące odliczenie z tytułu ulgi na dzieci - Melsarel");
      _field_p_E_8_8.AppendWizardMobile("Dane ósmego dziecka", "Przysługujące odliczenie z tytułu ulgi na dzieci - Małżonek");
      _field_p_E_8_9.AppendWizardMobile("Dane ósmego dziecka", "Ulga dla rodzin 4+ - Melsarel");
      _field_p_E_8_10.AppendWizardMobile("Dane ósmego dziecka", "Ulga dla rodzin 4+ - Małżonek");
    }

    
    /// <summary>
    /// Derives four deduction amounts from the given statements. P_PIT_11 feeds P_33 and P_34
    /// through each statement's P_123, and P_PIT_40A_11A feeds P_25 and P_26 through P_51; in each
    /// pair the odd one is Melsarel's and the even one the spouse's. Either array may be empty.
    /// Nothing is returned: the results are assigned to the instance's properties and _user fields,
    /// overwriting what they held.
    /// </summary>
    public void GenerateFromWizardForm(
      PIT_11[] P_PIT_11,
      PIT_40A_11A[] P_PIT_40A_11A)
    {
      
      // Handed to WizardFormSuma together with each PIT_11 array. It returns PIT_11_dummy.Empty
      // when given null and the argument itself otherwise, so whatever applies it gets an object
      // to read P_123 from.
      PIT_11_dummy PIT_11_NotNull(PIT_11_dummy _PIT_11) => _PIT_11 != null ? _PIT_11 : PIT_11_dummy.Empty;
      // The same null-to-Empty mapping for PIT_40A_11A statements, written with a block body. It
      // goes with the PIT_40A_11A arrays in the P_25 and P_26 calls.
      PIT_40A_11A_dummy PIT_40A_11A_NotNull(
        PIT_40A_11A_dummy _PIT_40A_11A) { return _PIT_40A_11A != null ? _PIT_40A_11A : PIT_40A_11A_dummy.Empty; }

      // Splits the PIT_11 statements by owner. Only Melsarel and Maz are kept, so a statement with
      // any other Rodzaj value is never summed. Both keys are always present, holding an empty
      // array when that person has no statements, so the lookups below cannot miss. A null
      // argument array makes the LINQ Where call throw ArgumentNullException.
      var dictPIT_11 = new Dictionary<Rodzaj, PIT_11_dummy[]> {
        { Rodzaj.Melsarel, P_PIT_11.Where(pit => pit.Rodzaj == Rodzaj.Melsarel).ToArray() },
        { Rodzaj.Malzonek, P_PIT_11.Where(pit => pit.Rodzaj == Rodzaj.Malzonek).ToArray() }
      };

      // The same split for PIT_40A_11A statements. Where keeps input order: for statements ordered
      // Melsarel, Malzonek, Melsarel, the Melsarel entry holds the first and third and the
      // Malzonek entry the second. ToArray copies the matching references, so later writes into
      // the argument array do not change these sets.
      var dictPIT_11a = new Dictionary<Rodzaj, PIT_40A_11A_dummy[]> {
        { Rodzaj.Melsarel, P_PIT_40A_11A.Where(pit => pit.Rodzaj == Rodzaj.Melsarel).ToArray() },
        { Rodzaj.Malzonek, P_PIT_40A_11A.Where(pit => pit.Rodzaj == Rodzaj.Malzonek).ToArray() }
      };

      // The assignment inside the argument stores the WizardFormSuma result in
      // _p_26_Odliczenie_user and passes that same value on. The backing field and the
      // NullableDecimal therefore start out equal. This line sums over the spouse's PIT_40A_11A
      // statements, reading P_51 from each.
      P_26_Odliczenie = new NullableDecimal(FieldType.Currency, _p_26_Odliczenie_user = WizardFormSuma(dictPIT_11a[Rodzaj.Malzonek], PIT_40A_11A_NotNull, FieldType.Currency, _PIT_40A_11A => _PIT_40A_11A.P_51));
      // Spouse sum over the PIT_11 statements. FieldType.Currency is passed both to the summing call
      // and to the NullableDecimal, so the two should stay in step if either changes.
      P_34_Odliczenie = new NullableDecimal(FieldType.Currency, _p_34_Odliczenie_user = WizardFormSuma(dictPIT_11[Rodzaj.Malzonek], PIT_11_NotNull, FieldType.Currency, _PIT_11 => _PIT_11.P_123));
      // Melsarel's counterpart of the P_26 line, over the same P_51 field. The four assignments
      // read only the dictionaries and each writes its own property and field, so their order as
      // written has no effect on the results.
      P_25_Odliczenie = new NullableDecimal(FieldType.Currency, _p_25_Odliczenie_user = WizardFormSuma(dictPIT_11a[Rodzaj.Melsarel], PIT_40A_11A_NotNull, FieldType.Currency, _PIT_40A_11A => _PIT_40A_11A.P_51));
      // Melsarel's counterpart of P_34, reading P_123 from each of Melsarel's PIT_11 statements.
      // If Melsarel has none, WizardFormSuma receives an empty array and the key lookup still
      // succeeds.
      P_33_Odliczenie = new NullableDecimal(FieldType.Currency, _p_33_Odliczenie_user = WizardFormSuma(dictPIT_11[Rodzaj.Melsarel], PIT_11_NotNull, FieldType.Currency, _PIT_11 => _PIT_11.P_123));
    }
    
  }
}
