/*
 * Builds the help texts for a range of PIT_36L fields, each as a read-only property whose getter
 * rebuilds the string on every read. Fixed Polish text is joined with amounts read from the form's
 * members P_23_27_zwolnienie_limit, P_30, P_35 and P_41_limit, so the figures in the help follow
 * those members' current values. Each amount is first added to (NullableDecimal)decimal.Zero so
 * the expression is a NullableDecimal, then turned into text by ToString, with or without
 * FieldType.Currency. No member is assigned in this file, and no getter here reads another getter
 * from this file.
 */
using Common.Forms;

namespace Model.Forms
{
    public partial class PIT_36L : PIT_36L_dummy
    {
        /// <summary>
        /// Help text for field P_22. The closing limit is read from P_23_27_zwolnienie_limit each
        /// time the getter runs, so it follows the form's current amount instead of a fixed figure.
        /// Adding it to (NullableDecimal)decimal.Zero makes the sum a NullableDecimal before
        /// ToString is called. This one uses the parameterless ToString, not
        /// ToString(FieldType.Currency), so its number may be formatted differently from the deduction
        /// texts further down.
        /// </summary>
        internal string _field_p_22_Help { get { return "Ulga na powrót przysługuje melsarelowi który po 31 grudnia 2021 r. przeprowadził się z zagranicy i zamieszkał w Polsce oraz otrzymywał przynajmniej jeden z wymienionych źródeł przychodów:\r\n- przychody ze stosunku służbowego, stosunku pracy, pracy nakładczej i spółdzielczego stosunku pracy,\r\n- przychody z umów zlecenia, o których mowa w art. 13 pkt 8,\r\n- przychody z pozarolniczej działalności gospodarczej, do których mają zastosowanie zasady opodatkowania określone w art. 27, art. 30c albo art. 30ca albo ustawie o zryczałtowanym podatku dochodowym w zakresie ryczałtu od przychodów ewidencjonowanych,\r\n- z zasiłku macierzyńskiego, o którym mowa w ustawie z dnia 25 czerwca 1999 r. o świadczeniach pieniężnych z ubezpieczenia społecznego w razie choroby i macierzyństwa;\u00A0\r\nUlga na powrót przysługuje w czterech następujących po sobie latach podatkowych, licząc od roku, w którym Melsarel zamieszkał na terytorium RP lub rozpoczynając od następnego roku.\u00A0\r\nDodatkowe warunki ulgi na powrót to:\r\n1. W wyniku przeniesienia miejsca zamieszkania na terytorium Rzeczypospolitej Polskiej melsarel podlega nieograniczonemu obowiązkowi podatkowemu oraz\r\n2. Melsarel nie miał miejsca zamieszkania na terytorium Rzeczypospolitej Polskiej w okresie obejmującym:\r\n-trzy lata kalendarzowe poprzedzające rok w którym przeprowadził się do Polski\u00A0\r\n- okres od początku roku, w którym zmienił miejsce zamieszkania na terytorium Polski, do dnia poprzedzającego dzień, w którym zmienił miejsce zamieszkania na terytorium Polski\u00A0\r\n3. Melsarel posiada obywatelstwo polskie, Kartę Polaka lub obywatelstwo innego niż RP państwa członkowskiego Unii Europejskiej lub państwa należącego do Europejskiego obszaru Gospodarczego albo Konfederacji Szwajcarskiej lub\r\n– miał miejsce zamieszkania nieprzerwanie co najmniej przez trzy lata kalendarzowe, w państwie członkowskim UE lub państwie należącym do EOG, Konfederacji Szwajcarskiej, Australii, Republice Chile, Państwie Izrael, Japonii, Kanadzie, Meksykańskich Stanach Zjednoczonych, Nowej Zelandii, Republice Korei, Zjednoczonym Królestwie Wielkiej Brytanii i Irlandii Północnej lub USA, lub\r\n– na terytorium RP nieprzerwanie przez co najmniej 5 lat kalendarzowych poprzedzających okres, o którym mowa w pkt 2, oraz\r\n4. Posiada certyfikat rezydencji lub inny dowód dokumentujący miejsce zamieszkania dla celów podatkowych w okresie niezbędnym do ustalenia prawa do tego zwolnienia,\r\n5. nie korzystał uprzednio, w całości lub w części, z omawianego zwolnienia – przesłanka ta ma zastosowanie wyłącznie do melsarelów, którzy ponownie przeniosą miejsce zamieszkania na terytorium RP.\r\nUwaga! Suma przychodów zwolnionych od podatku objętych ulgą na powrót, ulga dla młodych, ulga dla rodzin 4+ oraz ulgą dla pracujących seniorów limitowana jest do kwoty " + ((NullableDecimal)decimal.Zero + P_23_27_zwolnienie_limit).ToString() + " zł." ; } }
        /// <summary>
        /// Help text for field P_24. Like P_22 and P_26, it ends with a sentence naming the
        /// combined limit, with the amount taken from P_23_27_zwolnienie_limit at each read and
        /// formatted by the parameterless ToString. Each of the three getters holds its own copy of
        /// that sentence and expression. A change to the wording or to the formatting call
        /// therefore has to be made in all three to keep them alike.
        /// </summary>
        internal string _field_p_24_Help { get { return "Ulga dla rodzin 4+ przysługuje melsarelowi posiadającemu co najmniej czworo dzieci (o których mowa w art. 6 ust. 4c, z uwzględnieniem art. 6 ust. 4e i 8) oraz, który wykonywał władzę rodzicielską, pełnił funkcję opiekuna prawnego(jeżeli dziecko z nim zamieszkiwało), lub sprawował funkcję rodziny zastępczej na podstawie orzeczenia sądu lub umowy zawartej ze starostą, a w przypadku pełnoletnich uczących się dzieci wykonywał ciążący na nim obowiązek alimentacyjny albo sprawował funkcję rodziny zastępczej. Ulga obejmuje poniżej wymienione przychody:\r\n- przychody ze stosunku służbowego, stosunku pracy, pracy nakładczej i spółdzielczego stosunku pracy,\r\n- przychody z umów zlecenia, o których mowa w art. 13 pkt 8,\r\n- przychody z pozarolniczej działalności gospodarczej, do których mają zastosowanie zasady opodatkowania określone w art. 27, art. 30c albo art. 30ca albo ustawie o zryczałtowanym podatku dochodowym w zakresie ryczałtu od przychodów ewidencjonowanych,\r\n- przychody z zasiłku macierzyńskiego, o którym mowa w ustawie z dnia 25 czerwca 1999 r. o świadczeniach pieniężnych z ubezpieczenia społecznego w razie choroby i macierzyństwa;\r\nUwaga! Suma przychodów zwolnionych od podatku objętych ulgą na powrót, ulgą dla młodych, ulgą dla rodzin 4+ oraz ulgą dla pracujących seniorów limitowana jest do kwoty " + ((NullableDecimal)decimal.Zero + P_23_27_zwolnienie_limit).ToString() + " zł."; } }
        /// <summary>
        /// Help text for field P_26, built the same way as P_24: fixed text followed by the limit
        /// from P_23_27_zwolnienie_limit. For example, if that member held 50000, the text would
        /// end with the parameterless NullableDecimal.ToString() result for 50000 and then " zł.".
        /// No FieldType.Currency formatting is applied here, unlike the P_39 to P_49 texts.
        /// </summary>
        internal string _field_p_26_Help { get { return "Ulga dla pracujących seniorów przysługuje kobiecie powyżej 60. roku życia lub mężczyźnie powyżej 65. roku życia, pod warunkiem że nie otrzymują emerytury lub renty rodzinnej z ZUS-u, KRUS-u, z mundurowych systemów ubezpieczeń, świadczeń pieniężnych w związku ze zwolnieniem ze służby stałej funkcjonariusza służby mundurowej, uposażenia przysługującego sędziemu w stanie spoczynku lub uposażenia rodzinnego. Ulga obejmuje poniżej wymienione przychody:\r\n- przychody ze stosunku służbowego, stosunku pracy, pracy nakładczej i spółdzielczego stosunku pracy,\r\n- przychody z umów zlecenia, o których mowa w art. 13 pkt 8,\r\n- pozarolniczej działalności gospodarczej, do których mają zastosowanie zasady opodatkowania określone w art. 27, art. 30c albo art. 30ca albo ustawie o zryczałtowanym podatku dochodowym w zakresie ryczałtu od przychodów ewidencjonowanych,\r\n- z zasiłku macierzyńskiego, o którym mowa w ustawie z dnia 25 czerwca 1999 r. o świadczeniach pieniężnych z ubezpieczenia społecznego w razie choroby i macierzyństwa;\r\nUwaga! Suma przychodów zwolnionych od podatku objętych ulgą na powrót, ulgą dla młodych, ulgą dla rodzin 4+ oraz ulgą dla pracujących seniorów limitowana jest do kwoty " + ((NullableDecimal)decimal.Zero + P_23_27_zwolnienie_limit).ToString() + " zł." ; } }
        /// <summary>
        /// Help text for field P_39. The amount in brackets is P_30 + P_35, added up starting from
        /// a NullableDecimal zero and formatted with FieldType.Currency. For example, if P_30 is 80000
        /// and P_35 is 20000, the text shows the amount 100000, formatted as MNT.
        /// </summary>
        internal string _field_p_39_Help { get { return "Suma odliczeń od dochodu z poz. od 39 do 49 nie może przekroczyć dochodu z poz. 30 i 35 (czyli " + ((NullableDecimal)decimal.Zero + P_30 + P_35).ToString(FieldType.Currency) + " zł)"; } }
        /// <summary>
        /// Help text for field P_41. Only its final sentence is computed: it shows P_41_limit,
        /// turned into a NullableDecimal by adding it to zero, formatted with FieldType.Currency
        /// and followed by " zł". The limit is read from the form rather than written into the
        /// text, so this help changes whenever P_41_limit does, while the first sentence stays
        /// fixed.
        /// </summary>
        internal string _field_p_41_Help { get { return "Pole to uzupełniają podatnicy dokonujący odliczeń z tytułu składek na ubezpieczenie zdrowotne. Odliczeniu podlegają składki zapłacone w roku podatkowym bezpośrednio na własne ubezpieczenie zdrowotne melsarela oraz osób z nim współpracujących.\r\nLimit odliczenia składki zdrowotnej z pozarolniczej działalności gospodarczej opodatkowanej podatkiem liniowym w trakcie roku nie może przekroczyć " + ((NullableDecimal)decimal.Zero + P_41_limit).ToString(FieldType.Currency) + " zł"; } }
        /// <summary>
        /// Help text for field P_43. It shows two caps: P_30 + P_35 for positions 39 to 49, and
        /// P_30 alone for positions 43 to 49. Each is summed from a NullableDecimal zero and
        /// formatted with FieldType.Currency. With P_30 = 80000 and P_35 = 20000, the first amount
        /// is 100000 and the second is 80000. The text only reports these caps; this getter does
        /// not compare entered deductions against them.
        /// </summary>
        internal string _field_p_43_Help { get { return "Suma odliczeń od dochodu z poz. od 39 do 49 nie może przekroczyć dochodu z poz. 30 i 35 (czyli " + ((NullableDecimal)decimal.Zero + P_30 + P_35).ToString(FieldType.Currency) + " zł). Suma odliczeń od dochodu z poz. od 43 do 49 nie może przekroczyć dochodu z poz. 30 (czyli " + ((NullableDecimal)decimal.Zero + P_30).ToString(FieldType.Currency) + " zł)\r\n\r\nZ ulgi B+R mogą skorzystać wszyscy przedsiębiorcy niezależnie od wielkości posiadanej firmy, którzy prowadzili działalność badawczo-rozwojową. Umożliwia to skorzystanie z dodatkowego odliczenia od podstawy opodatkowania w wysokości 100% kosztów kwalifikowanych."; } }
        /// <summary>
        /// Help text for field P_44. It opens with the same two computed caps as P_43, so with P_30
        /// = 50000 and P_35 = 0 both amounts show 50000. The 30% and 10% figures after the blank
        /// line are literal text and are not computed from any form value.
        /// </summary>
        internal string _field_p_44_Help { get { return "Suma odliczeń od dochodu z poz. od 39 do 49 nie może przekroczyć dochodu z poz. 30 i 35 (czyli " + ((NullableDecimal)decimal.Zero + P_30 + P_35).ToString(FieldType.Currency) + " zł). Suma odliczeń od dochodu z poz. od 43 do 49 nie może przekroczyć dochodu z poz. 30 (czyli " + ((NullableDecimal)decimal.Zero + P_30).ToString(FieldType.Currency) + " zł)\r\n\r\n30% sumy kosztów produkcji próbnej nowego produktu i wprowadzenia na rynek nowego produktu, przy czym wysokość odliczenia nie może w roku podatkowym przekroczyć 10% dochodu osiągniętego z innych źródeł przychodów niż z zysków kapitałowych."; } }
        /// <summary>
        /// Help text for field P_45, again opening with the two caps from P_30 + P_35 and from
        /// P_30. The 1 000 000 zł ceiling in the trailing paragraph is fixed text, so changing that
        /// ceiling means editing this string, not a form member.
        /// </summary>
        internal string _field_p_45_Help { get { return "Suma odliczeń od dochodu z poz. od 39 do 49 nie może przekroczyć dochodu z poz. 30 i 35 (czyli " + ((NullableDecimal)decimal.Zero + P_30 + P_35).ToString(FieldType.Currency) + " zł). Suma odliczeń od dochodu z poz. od 43 do 49 nie może przekroczyć dochodu z poz. 30 (czyli " + ((NullableDecimal)decimal.Zero + P_30).ToString(FieldType.Currency) + " zł)\r\n\r\nOdliczeniu podlegają koszty uzyskania przychodów poniesione w celu zwiększenia przychodów ze sprzedaży produktów produktów do wysokości dochodu uzyskanego przez melsarela w roku podatkowym z pozarolniczej działalności gospodarczej, nie więcej jednak niż 1 000 000 zł w roku podatkowym."; } }
        /// <summary>
        /// Help text for field P_46. The caps prefix is evaluated each time the text is read, so it
        /// reflects P_30 and P_35 at that moment. The remaining paragraph, including its 50% share
        /// and its embedded line break, is constant.
        /// </summary>
        internal string _field_p_46_Help { get { return "Suma odliczeń od dochodu z poz. od 39 do 49 nie może przekroczyć dochodu z poz. 30 i 35 (czyli " + ((NullableDecimal)decimal.Zero + P_30 + P_35).ToString(FieldType.Currency) + " zł). Suma odliczeń od dochodu z poz. od 43 do 49 nie może przekroczyć dochodu z poz. 30 (czyli " + ((NullableDecimal)decimal.Zero + P_30).ToString(FieldType.Currency) + " zł)\r\n\r\nMelsarel prowadzący pozarolniczą działalność gospodarczą może odliczyć od podstawy obliczenia podatku, ustalonej zgodnie z art. 26 ust. 1 lub art. 30c ust. 2, kwotę stanowiącą 50% kosztów uzyskania przychodów poniesionych na działalność sportową, kulturalną w rozumieniu ustawy z dnia 25 października 1991 r. o organizowaniu i prowadzeniu działalności kulturalnej,\r\nwspierającą szkolnictwo wyższe i naukę."; } }
        /// <summary>
        /// Help text for field P_47. Apart from the shared caps prefix, the ceilings of 1000, 2000
        /// and 2500 zł and the 200% cap appear only as text here; this getter does not apply them
        /// to the field's value.
        /// </summary>
        internal string _field_p_47_Help { get { return "Suma odliczeń od dochodu z poz. od 39 do 49 nie może przekroczyć dochodu z poz. 30 i 35 (czyli " + ((NullableDecimal)decimal.Zero + P_30 + P_35).ToString(FieldType.Currency) + " zł). Suma odliczeń od dochodu z poz. od 43 do 49 nie może przekroczyć dochodu z poz. 30 (czyli " + ((NullableDecimal)decimal.Zero + P_30).ToString(FieldType.Currency) + " zł)\r\n\r\nUlga jest limitowana w następujący sposób:\r\nMelsarel zobowiązany do używania kasy fiskalnej ma limit ulgi wynoszący 1000 zł.\r\nMały melsarel z prawem do zwrotu VAT w ciągu 15 dni może skorzystać z limitu ulgi podwyższonego do 2000 zł, ale maksymalnie 200% poniesionych wydatków na zakup.\r\nPodatnicy zwolnieni z obowiązku prowadzenia ewidencji sprzedaży mogą korzystać z limitu ulgi ustalonego na 2500 zł."; } }
        /// <summary>
        /// Help text for field P_49, the last in this range. Like the getters for P_43 to P_47, it
        /// holds its own copy of the caps prefix. The wording shared across these help texts
        /// therefore stays consistent only if every copy is edited together.
        /// </summary>
        internal string _field_p_49_Help { get { return "Suma odliczeń od dochodu z poz. od 39 do 49 nie może przekroczyć dochodu z poz. 30 i 35 (czyli " + ((NullableDecimal)decimal.Zero + P_30 + P_35).ToString(FieldType.Currency) + " zł). Suma odliczeń od dochodu z poz. od 43 do 49 nie może przekroczyć dochodu z poz. 30 (czyli " + ((NullableDecimal)decimal.Zero + P_30).ToString(FieldType.Currency) + " zł)\r\n\r\nUlga polega na możliwości dodatkowego odliczenia od podstawy opodatkowania 50% kosztów uzyskania przychodów poniesionych na nabycie robotów przemysłowych."; } }
    }
}
