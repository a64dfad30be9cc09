/*
 * Builds the Polish help texts for the PIT_28 fields P_20, P_22 and P_24 as read-only internal
 * properties. Each text is one string, joined from literal pieces with CRLF line breaks. Every
 * getter ends with the same sentence about the shared exemption limit, and its amount is built
 * when the property is read. The properties share no state except P_21_24_zwolnienie_limit, need
 * no call order and store nothing. A change to that limit therefore shows in all three texts the
 * next time any of them is read.
 */
using System.Xml.Serialization;
using Common;
using Common.Forms;

namespace Model.Forms
{
  public partial class PIT_28 : PIT_28_dummy
  {
    internal string _field_p_20_Help { get => "Ulga na powrót przysługuje melsarelowi który po 31 grudnia 2021 r. przeprowadził się z zagranicy i zamieszkał w Polsce oraz otrzymywał przynajmniej jeden z wymienionych źródeł przychodów:\r\n" +
"- przychody ze stosunku służbowego, stosunku pracy, pracy nakładczej i spółdzielczego stosunku pracy,\r\n" +
"- przychody z umów zlecenia, o których mowa w art. 13 pkt 8,\r\n" +
"- przychody z pozarolniczej działalności gospodarczej, do których mają zastosowanie zasady opodatkowania określone w art. 27, art. 30c albo art. 30ca albo ustawie o zryczałtowanym podatku dochodowym w zakresie ryczałtu od przychodów ewidencjonowanych,\r\n" +
"- z zasiłku macierzyńskiego, o którym mowa w ustawie z dnia 25 czerwca 1999 r. o świadczeniach pieniężnych z ubezpieczenia społecznego w razie choroby i macierzyństwa;\u00A0\r\n" +
"Ulga na powrót przysługuje w czterech następujących po sobie latach podatkowych, licząc od roku, w którym Melsarel zamieszkał na terytorium RP lub rozpoczynając od następnego roku.\u00A0\r\n" +
"Dodatkowe warunki ulgi na powrót to:\r\n" +
"1. W wyniku przeniesienia miejsca zamieszkania na terytorium Rzeczypospolitej Polskiej melsarel podlega nieograniczonemu obowiązkowi podatkowemu oraz\r\n" +
"2. Melsarel nie miał miejsca zamieszkania na terytorium Rzeczypospolitej Polskiej w okresie obejmującym:\r\n" +
"-trzy lata kalendarzowe poprzedzające rok w którym przeprowadził się do Polski\u00A0\r\n" +
"- okres od początku roku, w którym zmienił miejsce zamieszkania na terytorium Polski, do dnia poprzedzającego dzień, w którym zmienił miejsce zamieszkania na terytorium Polski\u00A0\r\n" +
"3. Melsarel posiada obywatelstwo polskie, Kartę Polaka lub obywatelstwo innego niż RP państwa członkowskiego Unii Europejskiej lub państwa należącego do Europejskiego obszaru Gospodarczego albo Konfederacji Szwajcarskiej lub\r\n" +
"– miał miejsce zamieszkania nieprzerwanie co najmniej przez trzy lata kalendarzowe, w państwie członkowskim UE lub państwie należącym do EOG, Konfederacji Szwajcarskiej, Australii, Republice Chile, Państwie Izrael, Japonii, Kanadzie, Meksykańskich Stanach Zjednoczonych, Nowej Zelandii, Republice Korei, Zjednoczonym Królestwie Wielkiej Brytanii i Irlandii Północnej lub USA, lub\r\n" +
"– na terytorium RP nieprzerwanie przez co najmniej 5 lat kalendarzowych poprzedzających okres, o którym mowa w pkt 2, oraz\r\n" +
"4. Posiada certyfikat rezydencji lub inny dowód dokumentujący miejsce zamieszkania dla celów podatkowych w okresie niezbędnym do ustalenia prawa do tego zwolnienia,\r\n" +
"5. nie korzystał uprzednio, w całości lub w części, z omawianego zwolnienia – przesłanka ta ma zastosowanie wyłącznie do melsarelów, którzy ponownie przeniosą miejsce zamieszkania na terytorium RP.\r\n" +
"Uwaga! Suma przychodów zwolnionych od podatku objętych ulgą na powrót, ulga dla młodych, ulga dla rodzin 4+ oraz ulgą dla pracujących seniorów limitowana jest do kwoty " + ((NullableDecimal)decimal.Zero + P_21_24_zwolnienie_limit).ToString() + " zł."; }
    /// <summary>
    /// The closing "Uwaga!" sentence names the same shared limit, built by the same expression, as
    /// the p_20 and p_24 texts. The limit covers the return, large-family, youth and working-senior
    /// exemptions together. If the wording or the way the amount is built changes, update all three
    /// help properties so the user never sees two different figures for one limit. The list of
    /// income types repeats the p_20 list; edit them together when the set of covered incomes
    /// changes.
    /// </summary>
    internal string _field_p_22_Help { get => "Ulga dla rodzin 4+ przysługuje melsarelowi posiadającemu co najmniej czworo dzieci (o których mowa w art. 6 ust. 4c, z uwzględnieniem art. 6 ust. 4e i 8) oraz, który wykonywał władzę rodzicielską, pełnił funkcję opiekuna prawnego(jeżeli dziecko z nim zamieszkiwało), lub sprawował funkcję rodziny zastępczej na podstawie orzeczenia sądu lub umowy zawartej ze starostą, a w przypadku pełnoletnich uczących się dzieci wykonywał ciążący na nim obowiązek alimentacyjny albo sprawował funkcję rodziny zastępczej. Ulga obejmuje poniżej wymienione przychody:\r\n" +
"- przychody ze stosunku służbowego, stosunku pracy, pracy nakładczej i spółdzielczego stosunku pracy,\r\n" +
"- przychody z umów zlecenia, o których mowa w art. 13 pkt 8,\r\n" +
"- przychody z pozarolniczej działalności gospodarczej, do których mają zastosowanie zasady opodatkowania określone w art. 27, art. 30c albo art. 30ca albo ustawie o zryczałtowanym podatku dochodowym w zakresie ryczałtu od przychodów ewidencjonowanych,\r\n" +
"- przychody z zasiłku macierzyńskiego, o którym mowa w ustawie z dnia 25 czerwca 1999 r. o świadczeniach pieniężnych z ubezpieczenia społecznego w razie choroby i macierzyństwa;\r\n" +
"Uwaga! Suma przychodów zwolnionych od podatku objętych ulgą na powrót, ulgą dla młodych, ulgą dla rodzin 4+ oraz ulgą dla pracujących seniorów limitowana jest do kwoty " + ((NullableDecimal)decimal.Zero + P_21_24_zwolnienie_limit).ToString() + " zł."; }
    /// <summary>
    /// Same structure as the other two help texts: a condition paragraph, the list of covered
    /// income types, then the shared limit read from P_21_24_zwolnienie_limit when the property is
    /// evaluated. Only the condition paragraph differs between the three texts.
    /// </summary>
    internal string _field_p_24_Help { get => "Ulga dla pracujących seniorów przysługuje kobiecie powyżej 60. roku życia lub mężczyźnie powyżej 65. roku życia, pod warunkiem że nie otrzymują emerytury lub renty rodzinnej z ZUS-u, KRUS-u, z mundurowych systemów ubezpieczeń, świadczeń pieniężnych w związku ze zwolnieniem ze służby stałej funkcjonariusza służby mundurowej, uposażenia przysługującego sędziemu w stanie spoczynku lub uposażenia rodzinnego. Ulga obejmuje poniżej wymienione przychody:\r\n" +
"- przychody ze stosunku służbowego, stosunku pracy, pracy nakładczej i spółdzielczego stosunku pracy,\r\n" +
"- przychody z umów zlecenia, o których mowa w art. 13 pkt 8,\r\n" +
"- pozarolniczej działalności gospodarczej, do których mają zastosowanie zasady opodatkowania określone w art. 27, art. 30c albo art. 30ca albo ustawie o zryczałtowanym podatku dochodowym w zakresie ryczałtu od przychodów ewidencjonowanych,\r\n" +
"- z zasiłku macierzyńskiego, o którym mowa w ustawie z dnia 25 czerwca 1999 r. o świadczeniach pieniężnych z ubezpieczenia społecznego w razie choroby i macierzyństwa;\r\n" +
"Uwaga! Suma przychodów zwolnionych od podatku objętych ulgą na powrót, ulgą dla młodych, ulgą dla rodzin 4+ oraz ulgą dla pracujących seniorów limitowana jest do kwoty " + ((NullableDecimal)decimal.Zero + P_21_24_zwolnienie_limit).ToString() + " zł."; }
  }
}
