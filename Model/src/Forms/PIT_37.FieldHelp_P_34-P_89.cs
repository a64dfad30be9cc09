/*
 * Supplies the help strings for PIT_37 fields p_34 through p_89, each as an internal read-only
 * property of the partial class. Every getter joins fixed Polish literals and, where an amount
 * appears, formats a limit member declared elsewhere in the class: mostly P_42_48_zwolnione_limit,
 * plus the four P_53 limits in the p_53 text. Nothing is cached or stored, so each read shows the
 * limit values current at that moment, and no call order is needed. The texts come as
 * taxpayer/spouse pairs or as runs of identical copies, so a change in wording has to be repeated
 * by hand in every copy.
 */
using Common;
using Common.Forms;

namespace Model.Forms
{
	public partial class PIT_37 : PIT_37_dummy
	{
		/// <summary>
		/// Help text for field p_34, the young-person exemption for the taxpayer. The getter
		/// rebuilds the string on every read, so it always shows the current value of
		/// P_42_48_zwolnione_limit. It must stay word-for-word parallel to _field_p_35_Help; only
		/// the subject differs ("melsarelowi" here, "małżonkowi" there).
		/// </summary>
		internal string _field_p_34_Help
		{
			// The \r\n sequences inside the literals split the text into lines: an eligibility
			// sentence, five income bullets ending in a semicolon, and the "Uwaga!" limit note.
			// The only variable part of the result is the amount at the very end.
			get
			{
				// The limit is added to a NullableDecimal zero, so the sum uses NullableDecimal's
				// + operator and its parameterless ToString(). Unlike the p_42 to p_49 texts, no
				// TwoDecimalPoints format is passed here, so the number may show differently in
				// the two groups of help texts.
				return "Ulga dla młodych przysługuje melsarelowi, " +
"który nie ukończył 26. roku życia i otrzymywał " +
"przynajmniej jeden z wymienionych źródeł " +
"przychodów:\r\n- przychody ze stosunku służbowego, stosunku pracy, pracy nakładczej i spółdzielczego stosunku pracy,\r\n" +
"- przychody z umów zlecenia, o których mowa w art. 13 pkt 8,\r\n" +
"- przychody z tytułu odbywania praktyki absolwenckiej,\r\n" +
"- przychody z tytułu odbywania stażu uczniowskiego,\r\n" +
"- przychody z zasiłku macierzyńskiego, o którym mowa w ustawie z dnia 25 czerwca 1999 r. o świadczeniach pieniężnych z ubezpieczenia społecznego w razie choroby i macierzyństwa;\r\n" +
"Uwaga! Suma przychodów zwolnionych od podatku objętych ulgą dla młodych, ulgą na powrót, ulgą dla rodzin 4+ oraz ulgą dla pracujących seniorów limitowana jest do kwoty " + ((NullableDecimal)decimal.Zero + P_42_48_zwolnione_limit).ToString() + " zł.";
			}
		}
		/// <summary>
		/// Spouse counterpart of _field_p_34_Help, with the same list of income sources and the
		/// same closing limit sentence. Any wording change to one text should be made in both.
		/// </summary>
		internal string _field_p_35_Help
		{
			// Reads P_42_48_zwolnione_limit at call time, the same member the p_34 text reads, so
			// both young-person texts always quote the same amount.
			get
			{
				// Only the recipient word differs from the p_34 literal. The income list, its \r\n
				// breaks and the closing sentence with the parameterless ToString() call are the
				// same character for character, so a diff of the two getters should show one
				// changed word.
				return "Ulga dla młodych przysługuje małżonkowi, " +
"który nie ukończył 26. roku życia i otrzymywał " +
"przynajmniej jeden z wymienionych źródeł " +
"przychodów:\r\n- przychody ze stosunku służbowego, stosunku pracy, pracy nakładczej i spółdzielczego stosunku pracy,\r\n" +
"- przychody z umów zlecenia, o których mowa w art. 13 pkt 8,\r\n" +
"- przychody z tytułu odbywania praktyki absolwenckiej,\r\n" +
"- przychody z tytułu odbywania stażu uczniowskiego,\r\n" +
"- przychody z zasiłku macierzyńskiego, o którym mowa w ustawie z dnia 25 czerwca 1999 r. o świadczeniach pieniężnych z ubezpieczenia społecznego w razie choroby i macierzyństwa;\r\n" +
"Uwaga! Suma przychodów zwolnionych od podatku objętych ulgą dla młodych, ulgą na powrót, ulgą dla rodzin 4+ oraz ulgą dla pracujących seniorów limitowana jest do kwoty " + ((NullableDecimal)decimal.Zero + P_42_48_zwolnione_limit).ToString() + " zł.";
			}
		}
		/// <summary>
		/// Help text for field p_36, the returnee exemption for the taxpayer. Its five numbered
		/// conditions and the four-year rule must match _field_p_37_Help, which swaps only the
		/// subject ("Melsarel" or "Małżonek").
		/// </summary>
		internal string _field_p_36_Help
		{
			// Unlike the young-person texts, this one lists business income under art. 27, 30c or
			// 30ca and adds a four-year rule and five numbered conditions. That makes it much
			// longer than the p_34 and p_35 texts, though it still ends with the same limit
			// expression.
			get
			{
				return "Ulga na powrót przysługuje melsarelowi który po 31 grudnia 2021 r. przeprowadził się z zagranicy i zamieszkał w Polsce oraz otrzymywał przynajmniej jeden z wymienionych źródeł przychodów:" +
				"\r\n- przychody ze stosunku służbowego, stosunku pracy, pracy nakładczej i spółdzielczego stosunku pracy,\r\n- przychody z umów zlecenia, o których mowa w art. 13 pkt 8," +
				"\r\n- przychody z pozarolniczej działalności gospodarczej, do których mają zastosowanie zasady opodatkowania określone w art. 27, art. 30c albo art. 30ca albo ustawie o zryczałtowanym podatku dochodowym w zakresie ryczałtu od przychodów ewidencjonowanych," +
"\r\n- z zasiłku macierzyńskiego, o którym mowa w ustawie z dnia 25 czerwca 1999 r. o świadczeniach pieniężnych z ubezpieczenia społecznego w razie choroby i macierzyństwa;\u00A0" +
"\r\nUlga na powrót przysługuje w czterech następujących po sobie latach podatkowych, licząc od roku, w którym Melsarel zamieszkał na terytorium RP lub rozpoczynając od następnego roku.\u00A0" +
"\r\nDodatkowe warunki ulgi na powrót to:" +
"\r\n1. W wyniku przeniesienia miejsca zamieszkania na terytorium Rzeczypospolitej Polskiej melsarel podlega nieograniczonemu obowiązkowi podatkowemu oraz\r\n" +
"2. Melsarel nie miał miejsca zamieszkania na terytorium Rzeczypospolitej Polskiej w okresie obejmującym:" +
"\r\n-trzy lata kalendarzowe poprzedzające rok w którym przeprowadził się do Polski\u00A0" +
"\r\n- okres od początku roku, w którym zmienił miejsce zamieszkania na terytorium Polski, do dnia poprzedzającego dzień, w którym zmienił miejsce zamieszkania na terytorium Polski\u00A0" +
"\r\n3. Melsarel posiada obywatelstwo polskie, Kartę Polaka lub obywatelstwo innego niż RP państwa członkowskiego Unii Europejskiej lub państwa należącego do Europejskiego obszaru Gospodarczego albo Konfederacji Szwajcarskiej lub\r\n– miał miejsce zamieszkania nieprzerwanie co najmniej przez trzy lata kalendarzowe, w państwie członkowskim UE lub państwie należącym do EOG, Konfederacji Szwajcarskiej, Australii, Republice Chile, Państwie Izrael, Japonii, Kanadzie, Meksykańskich Stanach Zjednoczonych, Nowej Zelandii, Republice Korei, Zjednoczonym Królestwie Wielkiej Brytanii i Irlandii Północnej lub USA, lub\r\n– na terytorium RP nieprzerwanie przez co najmniej 5 lat kalendarzowych poprzedzających okres, o którym mowa w pkt 2, oraz\r\n" +
"4. Posiada certyfikat rezydencji lub inny dowód dokumentujący miejsce zamieszkania dla celów podatkowych w okresie niezbędnym do ustalenia prawa do tego zwolnienia," +
"\r\n5. nie korzystał uprzednio, w całości lub w części, z omawianego zwolnienia – przesłanka ta ma zastosowanie wyłącznie do melsarelów, którzy ponownie przeniosą miejsce zamieszkania na terytorium RP." +
"\r\nUwaga! Suma przychodów zwolnionych od podatku objętych ulgą na powrót, ulga dla młodych, ulga dla rodzin 4+ oraz ulgą dla pracujących seniorów limitowana jest do kwoty " + ((NullableDecimal)decimal.Zero + P_42_48_zwolnione_limit).ToString() + " zł.";
			}
		}
		/// <summary>
		/// Spouse counterpart of _field_p_36_Help. Condition 2 of the returnee rules is written
		/// with "Małżonek" while condition 4 has no subject, the same as in the taxpayer text.
		/// </summary>
		internal string _field_p_37_Help
		{
			// Like the taxpayer text, it reads P_42_48_zwolnione_limit on each access, so the two
			// returnee texts cannot quote different limits.
			get
			{
				// Compared with the p_36 literal, the subject is swapped in exactly five places:
				// the opening phrase, the four-year sentence and conditions 1, 2 and 3. Everything
				// else, including the final limit sentence, is the same text.
				return "Ulga na powrót przysługuje małżonkowi który po 31 grudnia 2021 r. przeprowadził się z zagranicy i zamieszkał w Polsce oraz otrzymywał przynajmniej jeden z wymienionych źródeł przychodów:" +
				"\r\n- przychody ze stosunku służbowego, stosunku pracy, pracy nakładczej i spółdzielczego stosunku pracy,\r\n- przychody z umów zlecenia, o których mowa w art. 13 pkt 8," +
				"\r\n- przychody z pozarolniczej działalności gospodarczej, do których mają zastosowanie zasady opodatkowania określone w art. 27, art. 30c albo art. 30ca albo ustawie o zryczałtowanym podatku dochodowym w zakresie ryczałtu od przychodów ewidencjonowanych," +
"\r\n- z zasiłku macierzyńskiego, o którym mowa w ustawie z dnia 25 czerwca 1999 r. o świadczeniach pieniężnych z ubezpieczenia społecznego w razie choroby i macierzyństwa;\u00A0" +
"\r\nUlga na powrót przysługuje w czterech następujących po sobie latach podatkowych, licząc od roku, w którym Małżonek zamieszkał na terytorium RP lub rozpoczynając od następnego roku.\u00A0" +
"\r\nDodatkowe warunki ulgi na powrót to:" +
"\r\n1. W wyniku przeniesienia miejsca zamieszkania na terytorium Rzeczypospolitej Polskiej małżonek podlega nieograniczonemu obowiązkowi podatkowemu oraz\r\n" +
"2. Małżonek nie miał miejsca zamieszkania na terytorium Rzeczypospolitej Polskiej w okresie obejmującym:" +
"\r\n-trzy lata kalendarzowe poprzedzające rok w którym przeprowadził się do Polski\u00A0" +
"\r\n- okres od początku roku, w którym zmienił miejsce zamieszkania na terytorium Polski, do dnia poprzedzającego dzień, w którym zmienił miejsce zamieszkania na terytorium Polski\u00A0" +
"\r\n3. Małżonek posiada obywatelstwo polskie, Kartę Polaka lub obywatelstwo innego niż RP państwa członkowskiego Unii Europejskiej lub państwa należącego do Europejskiego obszaru Gospodarczego albo Konfederacji Szwajcarskiej lub\r\n– miał miejsce zamieszkania nieprzerwanie co najmniej przez trzy lata kalendarzowe, w państwie członkowskim UE lub państwie należącym do EOG, Konfederacji Szwajcarskiej, Australii, Republice Chile, Państwie Izrael, Japonii, Kanadzie, Meksykańskich Stanach Zjednoczonych, Nowej Zelandii, Republice Korei, Zjednoczonym Królestwie Wielkiej Brytanii i Irlandii Północnej lub USA, lub\r\n– na terytorium RP nieprzerwanie przez co najmniej 5 lat kalendarzowych poprzedzających okres, o którym mowa w pkt 2, oraz\r\n" +
"4. Posiada certyfikat rezydencji lub inny dowód dokumentujący miejsce zamieszkania dla celów podatkowych w okresie niezbędnym do ustalenia prawa do tego zwolnienia," +
"\r\n5. nie korzystał uprzednio, w całości lub w części, z omawianego zwolnienia – przesłanka ta ma zastosowanie wyłącznie do melsarelów, którzy ponownie przeniosą miejsce zamieszkania na terytorium RP." +
"\r\nUwaga! Suma przychodów zwolnionych od podatku objętych ulgą na powrót, ulga dla młodych, ulga dla rodzin 4+ oraz ulgą dla pracujących seniorów limitowana jest do kwoty " + ((NullableDecimal)decimal.Zero + P_42_48_zwolnione_limit).ToString() + " zł.";
			}
		}
		/// <summary>
		/// Help text for field p_38, the 4+ family exemption for the taxpayer. It is paired with
		/// _field_p_39_Help, which differs only in "melsarelowi" or "małżonkowi".
		/// </summary>
		internal string _field_p_38_Help
		{
			// Reads the shared exemption limit at call time, so a new value in
			// P_42_48_zwolnione_limit shows up in this text on the next read without any refresh
			// step.
			get
			{
				// The eligibility conditions about four children form one long literal. After it
				// come four income bullets which, unlike the young-person list, include business
				// income and leave out graduate internships and student traineeships. The closing
				// sentence lists the exemptions in the same order as the returnee texts.
				return "Ulga dla rodzin 4+ przysługuje melsarelowi posiadającemu co najmniej czworo dzieci (o których mowa w art. 6 ust. 4c, z uwzględnieniem art. 6 ust. 4e i 8) oraz, który wykonywał władzę rodzicielską, pełnił funkcję opiekuna prawnego(jeżeli dziecko z nim zamieszkiwało), lub sprawował funkcję rodziny zastępczej na podstawie orzeczenia sądu lub umowy zawartej ze starostą, a w przypadku pełnoletnich uczących się dzieci wykonywał ciążący na nim obowiązek alimentacyjny albo sprawował funkcję rodziny zastępczej. Ulga obejmuje poniżej wymienione przychody:" +
"\r\n- przychody ze stosunku służbowego, stosunku pracy, pracy nakładczej i spółdzielczego stosunku pracy," +
"\r\n- przychody z umów zlecenia, o których mowa w art. 13 pkt 8," +
"\r\n- przychody z pozarolniczej działalności gospodarczej, do których mają zastosowanie zasady opodatkowania określone w art. 27, art. 30c albo art. 30ca albo ustawie o zryczałtowanym podatku dochodowym w zakresie ryczałtu od przychodów ewidencjonowanych," +
"\r\n- przychody z zasiłku macierzyńskiego, o którym mowa w ustawie z dnia 25 czerwca 1999 r. o świadczeniach pieniężnych z ubezpieczenia społecznego w razie choroby i macierzyństwa;" +
"\r\nUwaga! Suma przychodów zwolnionych od podatku objętych ulgą na powrót, ulgą dla młodych, ulgą dla rodzin 4+ oraz ulgą dla pracujących seniorów limitowana jest do kwoty " + ((NullableDecimal)decimal.Zero + P_42_48_zwolnione_limit).ToString() + " zł.";
			}
		}
		/// <summary>
		/// Spouse copy of _field_p_38_Help. The two differ only in the recipient word at the start,
		/// so any edit to the children conditions or the income list must be made in both.
		/// </summary>
		internal string _field_p_39_Help
		{
			// Like every getter here, it holds no state and has no side effects. Its only input is
			// P_42_48_zwolnione_limit, read through the same NullableDecimal zero addition.
			get
			{
				// Apart from "małżonkowi", this literal and its closing limit sentence equal the
				// p_38 ones character for character.
				return "Ulga dla rodzin 4+ przysługuje małżonkowi posiadającemu co najmniej czworo dzieci (o których mowa w art. 6 ust. 4c, z uwzględnieniem art. 6 ust. 4e i 8) oraz, który wykonywał władzę rodzicielską, pełnił funkcję opiekuna prawnego(jeżeli dziecko z nim zamieszkiwało), lub sprawował funkcję rodziny zastępczej na podstawie orzeczenia sądu lub umowy zawartej ze starostą, a w przypadku pełnoletnich uczących się dzieci wykonywał ciążący na nim obowiązek alimentacyjny albo sprawował funkcję rodziny zastępczej. Ulga obejmuje poniżej wymienione przychody:" +
"\r\n- przychody ze stosunku służbowego, stosunku pracy, pracy nakładczej i spółdzielczego stosunku pracy," +
"\r\n- przychody z umów zlecenia, o których mowa w art. 13 pkt 8," +
"\r\n- przychody z pozarolniczej działalności gospodarczej, do których mają zastosowanie zasady opodatkowania określone w art. 27, art. 30c albo art. 30ca albo ustawie o zryczałtowanym podatku dochodowym w zakresie ryczałtu od przychodów ewidencjonowanych," +
"\r\n- przychody z zasiłku macierzyńskiego, o którym mowa w ustawie z dnia 25 czerwca 1999 r. o świadczeniach pieniężnych z ubezpieczenia społecznego w razie choroby i macierzyństwa;" +
"\r\nUwaga! Suma przychodów zwolnionych od podatku objętych ulgą na powrót, ulgą dla młodych, ulgą dla rodzin 4+ oraz ulgą dla pracujących seniorów limitowana jest do kwoty " + ((NullableDecimal)decimal.Zero + P_42_48_zwolnione_limit).ToString() + " zł.";
			}
		}
		/// <summary>
		/// Help text for field p_40, the working-senior exemption. _field_p_41_Help holds the same
		/// text, so both must be edited together.
		/// </summary>
		internal string _field_p_40_Help
		{
			// The text names no subject and speaks of a woman over 60 or a man over 65. So, unlike
			// the other pairs, the p_40 and p_41 getters return identical strings, not taxpayer
			// and spouse variants.
			get
			{
				// Two of the four income bullets start without "przychody", unlike the p_38 list.
				// The closing sentence is the same as in p_38 and also formats the limit with the
				// parameterless ToString().
				return "Ulga dla pracujących seniorów przysługuje kobiecie powyżej 60. roku życia lub mężczyźnie powyżej 65. roku życia, pod warunkiem że nie otrzymują emerytury lub renty rodzinnej z ZUS-u, KRUS-u, z mundurowych systemów ubezpieczeń, świadczeń pieniężnych w związku ze zwolnieniem ze służby stałej funkcjonariusza służby mundurowej, uposażenia przysługującego sędziemu w stanie spoczynku lub uposażenia rodzinnego. Ulga obejmuje poniżej wymienione przychody:" +
"\r\n- przychody ze stosunku służbowego, stosunku pracy, pracy nakładczej i spółdzielczego stosunku pracy," +
"\r\n- przychody z umów zlecenia, o których mowa w art. 13 pkt 8," +
"\r\n- pozarolniczej działalności gospodarczej, do których mają zastosowanie zasady opodatkowania określone w art. 27, art. 30c albo art. 30ca albo ustawie o zryczałtowanym podatku dochodowym w zakresie ryczałtu od przychodów ewidencjonowanych," +
"\r\n- z zasiłku macierzyńskiego, o którym mowa w ustawie z dnia 25 czerwca 1999 r. o świadczeniach pieniężnych z ubezpieczenia społecznego w razie choroby i macierzyństwa;" +
"\r\nUwaga! Suma przychodów zwolnionych od podatku objętych ulgą na powrót, ulgą dla młodych, ulgą dla rodzin 4+ oraz ulgą dla pracujących seniorów limitowana jest do kwoty " + ((NullableDecimal)decimal.Zero + P_42_48_zwolnione_limit).ToString() + " zł.";
			}
		}
		/// <summary>
		/// Returns a string equal to _field_p_40_Help on every read, since both use the same
		/// literals and the same limit expression.
		/// </summary>
		internal string _field_p_41_Help
		{
			// Reads P_42_48_zwolnione_limit on each call. No value is cached or shared between the
			// two senior texts beyond that member.
			get
			{
				// Only the source indentation differs from the p_40 getter. The string returned at
				// run time is the same, so comparing the two texts should find them equal.
				return "Ulga dla pracujących seniorów przysługuje kobiecie powyżej 60. roku życia lub mężczyźnie powyżej 65. roku życia, pod warunkiem że nie otrzymują emerytury lub renty rodzinnej z ZUS-u, KRUS-u, z mundurowych systemów ubezpieczeń, świadczeń pieniężnych w związku ze zwolnieniem ze służby stałej funkcjonariusza służby mundurowej, uposażenia przysługującego sędziemu w stanie spoczynku lub uposażenia rodzinnego. Ulga obejmuje poniżej wymienione przychody:" +
				"\r\n- przychody ze stosunku służbowego, stosunku pracy, pracy nakładczej i spółdzielczego stosunku pracy," +
				"\r\n- przychody z umów zlecenia, o których mowa w art. 13 pkt 8," +
				"\r\n- pozarolniczej działalności gospodarczej, do których mają zastosowanie zasady opodatkowania określone w art. 27, art. 30c albo art. 30ca albo ustawie o zryczałtowanym podatku dochodowym w zakresie ryczałtu od przychodów ewidencjonowanych," +
				"\r\n- z zasiłku macierzyńskiego, o którym mowa w ustawie z dnia 25 czerwca 1999 r. o świadczeniach pieniężnych z ubezpieczenia społecznego w razie choroby i macierzyństwa;" +
				"\r\nUwaga! Suma przychodów zwolnionych od podatku objętych ulgą na powrót, ulgą dla młodych, ulgą dla rodzin 4+ oraz ulgą dla pracujących seniorów limitowana jest do kwoty " + ((NullableDecimal)decimal.Zero + P_42_48_zwolnione_limit).ToString() + " zł.";
			}
		}
		/// <summary>
		/// The help texts for p_42 to p_49 are the same string eight times. A change to the wording
		/// or the format has to be repeated in each of them.
		/// </summary>
		internal string _field_p_42_Help
		{
			// The getter builds one sentence: a fixed statement about the statutory limit, then
			// the formatted amount and " zł.". Because the amount is read on every access, all
			// eight texts from p_42 to p_49 show the same figure at any given moment.
			get
			{
				// These texts use the TwoDecimalPoints format, unlike the p_34 to p_41 texts,
				// which call ToString() with no argument on the same sum.
				return "Suma przychodów zwolnionych od podatku z umowy o pracę, z umowy zlecenia, z tytułu praktyk absolwenckich, staży uczniowskich oraz zasiłków macierzyńskich, nie może przekroczyć ustawowego limitu " + ((NullableDecimal)decimal.Zero + P_42_48_zwolnione_limit).ToString(FieldType.Currency) + " zł.";
			}
		}
		/// <summary>
		/// Returns the same sentence as _field_p_42_Help, under the p_43 field's property name.
		/// </summary>
		internal string _field_p_43_Help
		{
			// The amount comes from P_42_48_zwolnione_limit through ToString(FieldType.Currency),
			// the same call used in every text from p_42 to p_49.
			get
			{
				// The sentence lists employment, mandate contracts, graduate internships, student
				// traineeships and maternity benefits without naming any exemption. So it does not
				// track the four-exemption wording of the p_34 to p_41 texts.
				return "Suma przychodów zwolnionych od podatku z umowy o pracę, z umowy zlecenia, z tytułu praktyk absolwenckich, staży uczniowskich oraz zasiłków macierzyńskich, nie może przekroczyć ustawowego limitu " + ((NullableDecimal)decimal.Zero + P_42_48_zwolnione_limit).ToString(FieldType.Currency) + " zł.";
			}
		}
		/// <summary>
		/// Another copy of the p_42 sentence, exposed under the p_44 field's name.
		/// </summary>
		internal string _field_p_44_Help
		{
			// No parameters and no side effects. Two reads return equal strings as long as the
			// limit has not changed between them.
			get
			{
				// The literal text equals p_42's. If one copy in this run is reworded, the others
				// will no longer match unless they are edited too.
				return "Suma przychodów zwolnionych od podatku z umowy o pracę, z umowy zlecenia, z tytułu praktyk absolwenckich, staży uczniowskich oraz zasiłków macierzyńskich, nie może przekroczyć ustawowego limitu " + ((NullableDecimal)decimal.Zero + P_42_48_zwolnione_limit).ToString(FieldType.Currency) + " zł.";
			}
		}
		/// <summary>
		/// Copy of the p_42 sentence for field p_45.
		/// </summary>
		internal string _field_p_45_Help
		{
			// Evaluated on each access, like the rest of the run, so it never shows a stale limit.
			get
			{
				// The zero is cast to NullableDecimal first, so the + uses an operator involving
				// NullableDecimal whatever the declared type of P_42_48_zwolnione_limit. Removing
				// the cast could change which ToString overload is called on the result.
				return "Suma przychodów zwolnionych od podatku z umowy o pracę, z umowy zlecenia, z tytułu praktyk absolwenckich, staży uczniowskich oraz zasiłków macierzyńskich, nie może przekroczyć ustawowego limitu " + ((NullableDecimal)decimal.Zero + P_42_48_zwolnione_limit).ToString(FieldType.Currency) + " zł.";
			}
		}
		/// <summary>
		/// Copy of the p_42 sentence for field p_46.
		/// </summary>
		internal string _field_p_46_Help
		{
			// There is no branch here. Every read returns the same sentence shape, which varies
			// only in the formatted amount.
			get
			{
				// Same literal and same formatted limit as p_42 to p_45.
				return "Suma przychodów zwolnionych od podatku z umowy o pracę, z umowy zlecenia, z tytułu praktyk absolwenckich, staży uczniowskich oraz zasiłków macierzyńskich, nie może przekroczyć ustawowego limitu " + ((NullableDecimal)decimal.Zero + P_42_48_zwolnione_limit).ToString(FieldType.Currency) + " zł.";
			}
		}
		/// <summary>
		/// Copy of the p_42 sentence for field p_47.
		/// </summary>
		internal string _field_p_47_Help
		{
			get
			{
				// Keeps the exact wording of p_42, including the leading "Suma przychodów
				// zwolnionych" phrase.
				return "Suma przychodów zwolnionych od podatku z umowy o pracę, z umowy zlecenia, z tytułu praktyk absolwenckich, staży uczniowskich oraz zasiłków macierzyńskich, nie może przekroczyć ustawowego limitu " + ((NullableDecimal)decimal.Zero + P_42_48_zwolnione_limit).ToString(FieldType.Currency) + " zł.";
			}
		}
		/// <summary>
		/// Copy of the p_42 sentence for field p_48.
		/// </summary>
		internal string _field_p_48_Help
		{
			get
			{
				// Same expression as the rest of the run, so p_48 shows the same
				// currency-formatted limit as p_42.
				return "Suma przychodów zwolnionych od podatku z umowy o pracę, z umowy zlecenia, z tytułu praktyk absolwenckich, staży uczniowskich oraz zasiłków macierzyńskich, nie może przekroczyć ustawowego limitu " + ((NullableDecimal)decimal.Zero + P_42_48_zwolnione_limit).ToString(FieldType.Currency) + " zł.";
			}
		}
		/// <summary>
		/// Last copy of the p_42 sentence, exposed for field p_49.
		/// </summary>
		internal string _field_p_49_Help
		{
			get
			{
				// Identical to the seven getters above. The run has eight copies in all to keep in
				// step.
				return "Suma przychodów zwolnionych od podatku z umowy o pracę, z umowy zlecenia, z tytułu praktyk absolwenckich, staży uczniowskich oraz zasiłków macierzyńskich, nie może przekroczyć ustawowego limitu " + ((NullableDecimal)decimal.Zero + P_42_48_zwolnione_limit).ToString(FieldType.Currency) + " zł.";
			}
		}
		/// <summary>
		/// Working-senior help for the field read from PIT-11 position 43. The position number
		/// appears twice in the text, so update both places together.
		/// </summary>
		internal string _field_p_52_zPIT11_Ez_Help
		{
			// The PIT-11 position number appears in the first and fourth sentences. The p_57, p_67
			// and p_82 texts are this literal with those two numbers changed, while position 114
			// in the second sentence is the same in all of them.
			get
			{
				// Here the limit is formatted directly, without the NullableDecimal zero addition
				// used in the other texts. The non-breaking spaces keep "czyli", the amount and
				// "zł" together on one line.
				return $"W tym polu wpisz wysokość przychodów zwolnionych w ramach ulgi dla pracujących seniorów a wpisanych przez pracodawcę do PIT-11 poz. 43. Nie bierz tutaj pod uwagę przychodów wykazanych w PIT-11 poz. 114. Co do zasady, jeśli osiągnąłeś wiek emerytalny, jednocześnie pracowałeś i nie pobierałeś w tym samym czasie emerytury - powinieneś wpisać całą wartość wykazaną w PIT-11 poz. 43.  Jeśli jednak choć w jednym miesiącu pobierałeś emeryturę i pracowałeś powinieneś wpisać odpowiednią kwotę przychodów zwolnionych. Kwota przychodów podlegająca uldze dla pracujących seniorów jest to kwota, która została pobrana przez melsarela od ukończenia wieku emerytalnego (dla kobiety powyżej 60. roku życia lub mężczyzny powyżej 65. roku życia) oraz pod warunkiem, że melsarel w tym czasie nie otrzymywał emerytury lub renty rodzinnej z ZUS-u, KRUS-u, z mundurowych systemów ubezpieczeń, świadczeń pieniężnych w związku ze zwolnieniem ze służby stałej funkcjonariusza służby mundurowej, uposażenia przysługującego sędziemu w stanie spoczynku lub uposażenia rodzinnego. Jeśli jednak melsarel jednocześnie pobierał emeryturę oraz otrzymywał przychody np. ze stosunku służbowego, stosunku pracy to ulga dla pracujących seniorów nie\u00A0przysługuje. Jeżeli w danym roku częściowo przysługuje melsarelowi ulga dla pracującego seniora, należy ją wyliczyć adekwatnie do przysługującego czasu i wpisać w tym polu poprawną kwotę przychodu. Ta kwota zostanie zaliczona do przychodów nieopodatkowanych do wysokości limitu\u00A0czyli\u00A0{P_42_48_zwolnione_limit.ToString(FieldType.Currency)}\u00A0zł.";
			}
		}
		/// <summary>
		/// Help text for p_53, the fixed employment costs. Each annual amount comes from its
		/// configured limit. The monthly amounts in brackets (250 zł and 300 zł) are literals, so
		/// they do not follow a change to the limits.
		/// </summary>
		internal string _field_p_53_Help
		{
			// Each of the four bullet amounts is read from its own limit member at call time.
			// P_53_2umowy_limit and P_53_2umowyDojazd_limit are each formatted twice, once as the
			// bullet amount and once as the yearly cap in brackets, so the two places always show
			// the same figure.
			get
			{
				// For example, the bracketed "250 zł miesięcznie" agrees with the first bullet
				// only when P_53_1umowa_limit is 3000 (12 × 250). Likewise "300 zł miesięcznie"
				// agrees with the commuter bullet only at 3600 (12 × 300). The getter does not
				// check either relation. The last three lines are plain literals that name the
				// PIT-11 positions for these costs.
				return $"Koszt uzyskania przychodów jest zryczałtowaną kwotą, którą melsarel może odliczyć od przychodów.\r\n" +
$"Wysokość tej kwoty zależy od ilości źródeł uzyskanego przez melsarela dochodu.\r\n" +
$" • {((NullableDecimal)decimal.Zero + P_53_1umowa_limit).ToString(FieldType.Currency)} zł - pracownik z jedną umową o pracę (250 zł miesięcznie)\r\n" +
$" • {((NullableDecimal)decimal.Zero + P_53_1umowaDojazd_limit).ToString(FieldType.Currency)} zł - pracownik z jedną umową o pracę - dojeżdżający (300 zł miesięcznie)\r\n" +
$" • {((NullableDecimal)decimal.Zero + P_53_2umowy_limit).ToString(FieldType.Currency)} zł - pracownik z kilkoma umowami o pracę (z każdego z tych stosunków 250 zł miesięcznie, lecz maksymalnie {((NullableDecimal)decimal.Zero + P_53_2umowy_limit).ToString(FieldType.Currency)} zł rocznie)\r\n" +
$" • {((NullableDecimal)decimal.Zero + P_53_2umowyDojazd_limit).ToString(FieldType.Currency)} zł - pracownik z kilkoma umowami o pracę - dojeżdżający (z każdego z tych stosunków 300 zł miesięcznie, lecz maksymalnie {((NullableDecimal)decimal.Zero + P_53_2umowyDojazd_limit).ToString(FieldType.Currency)} zł rocznie)\r\n" +
"Nielimitowane koszty - dotyczą przychodów z praw autorskich lub z praw pokrewnych w rozumieniu odrębnych przepisów (art. 22 ust. 9 pkt 3).\r\n" +
"Z reguły kwota ta wpisana jest do formularza PIT-11 poz. 30, 37, 44 lub PIT-11 poz. 30, 37 melsarela.\r\n" +
"Jeżeli posiadasz więcej niż jeden PIT-11, wpisz ich sumę.";
			}
		}
		/// <summary>
		/// Same text as _field_p_52_zPIT11_Ez_Help, but for PIT-11 position 48, which is named
		/// twice. Unlike that text, it ends with an ordinary space before "zł" instead of a
		/// non-breaking one.
		/// </summary>
		internal string _field_p_57_zPIT11_Ez_Help
		{
			// Formats P_42_48_zwolnione_limit directly, without the NullableDecimal zero addition.
			// So the result depends on that member's own ToString(FieldType.Currency) overload.
			get
			{
				// Positions 48 and 114 are named in the text. Position 114 is the same in every
				// text of this group, and the first position number is what tells the copies
				// apart.
				return $"W tym polu wpisz wysokość przychodów zwolnionych w ramach ulgi dla pracujących seniorów a wpisanych przez pracodawcę do PIT-11 poz. 48. Nie bierz tutaj pod uwagę przychodów wykazanych w PIT-11 poz. 114. Co do zasady, jeśli osiągnąłeś wiek emerytalny, jednocześnie pracowałeś i nie pobierałeś w tym samym czasie emerytury - powinieneś wpisać całą wartość wykazaną w PIT-11 poz. 48.  Jeśli jednak choć w jednym miesiącu pobierałeś emeryturę i pracowałeś powinieneś wpisać odpowiednią kwotę przychodów zwolnionych. Kwota przychodów podlegająca uldze dla pracujących seniorów jest to kwota, która została pobrana przez melsarela od ukończenia wieku emerytalnego (dla kobiety powyżej 60. roku życia lub mężczyzny powyżej 65. roku życia) oraz pod warunkiem, że melsarel w tym czasie nie otrzymywał emerytury lub renty rodzinnej z ZUS-u, KRUS-u, z mundurowych systemów ubezpieczeń, świadczeń pieniężnych w związku ze zwolnieniem ze służby stałej funkcjonariusza służby mundurowej, uposażenia przysługującego sędziemu w stanie spoczynku lub uposażenia rodzinnego. Jeśli jednak melsarel jednocześnie pobierał emeryturę oraz otrzymywał przychody np. ze stosunku służbowego, stosunku pracy to ulga dla pracujących seniorów nie\u00A0przysługuje. Jeżeli w danym roku częściowo przysługuje melsarelowi ulga dla pracującego seniora, należy ją wyliczyć adekwatnie do przysługującego czasu i wpisać w tym polu poprawną kwotę przychodu. Ta kwota zostanie zaliczona do przychodów nieopodatkowanych do wysokości limitu\u00A0czyli\u00A0{P_42_48_zwolnione_limit.ToString(FieldType.Currency)} zł.";
			}
		}
		/// <summary>
		/// Same text for PIT-11 position 66, which is named twice.
		/// </summary>
		internal string _field_p_67_zPIT11_Ez_Help
		{
			// Matches the p_57 text, including the ordinary space before the closing "zł".
			get
			{
				// Position 66 replaces the first PIT-11 number in both places. The rest, including
				// the direct call on P_42_48_zwolnione_limit, is unchanged.
				return $"W tym polu wpisz wysokość przychodów zwolnionych w ramach ulgi dla pracujących seniorów a wpisanych przez pracodawcę do PIT-11 poz. 66. Nie bierz tutaj pod uwagę przychodów wykazanych w PIT-11 poz. 114. Co do zasady, jeśli osiągnąłeś wiek emerytalny, jednocześnie pracowałeś i nie pobierałeś w tym samym czasie emerytury - powinieneś wpisać całą wartość wykazaną w PIT-11 poz. 66.  Jeśli jednak choć w jednym miesiącu pobierałeś emeryturę i pracowałeś powinieneś wpisać odpowiednią kwotę przychodów zwolnionych. Kwota przychodów podlegająca uldze dla pracujących seniorów jest to kwota, która została pobrana przez melsarela od ukończenia wieku emerytalnego (dla kobiety powyżej 60. roku życia lub mężczyzny powyżej 65. roku życia) oraz pod warunkiem, że melsarel w tym czasie nie otrzymywał emerytury lub renty rodzinnej z ZUS-u, KRUS-u, z mundurowych systemów ubezpieczeń, świadczeń pieniężnych w związku ze zwolnieniem ze służby stałej funkcjonariusza służby mundurowej, uposażenia przysługującego sędziemu w stanie spoczynku lub uposażenia rodzinnego. Jeśli jednak melsarel jednocześnie pobierał emeryturę oraz otrzymywał przychody np. ze stosunku służbowego, stosunku pracy to ulga dla pracujących seniorów nie\u00A0przysługuje. Jeżeli w danym roku częściowo przysługuje melsarelowi ulga dla pracującego seniora, należy ją wyliczyć adekwatnie do przysługującego czasu i wpisać w tym polu poprawną kwotę przychodu. Ta kwota zostanie zaliczona do przychodów nieopodatkowanych do wysokości limitu\u00A0czyli\u00A0{P_42_48_zwolnione_limit.ToString(FieldType.Currency)} zł.";
			}
		}
		/// <summary>
		/// Same text for PIT-11 position 87, which is named twice.
		/// </summary>
		internal string _field_p_82_zPIT11_mac_Ez_Help
		{
			// Matches the p_57 and p_67 texts, with position 87 as the first PIT-11 number.
			get
			{
				// Same single interpolation hole at the end. The limit is read on every access, so
				// this text always quotes the same amount as the other senior texts.
				return $"W tym polu wpisz wysokość przychodów zwolnionych w ramach ulgi dla pracujących seniorów a wpisanych przez pracodawcę do PIT-11 poz. 87. Nie bierz tutaj pod uwagę przychodów wykazanych w PIT-11 poz. 114. Co do zasady, jeśli osiągnąłeś wiek emerytalny, jednocześnie pracowałeś i nie pobierałeś w tym samym czasie emerytury - powinieneś wpisać całą wartość wykazaną w PIT-11 poz. 87.  Jeśli jednak choć w jednym miesiącu pobierałeś emeryturę i pracowałeś powinieneś wpisać odpowiednią kwotę przychodów zwolnionych. Kwota przychodów podlegająca uldze dla pracujących seniorów jest to kwota, która została pobrana przez melsarela od ukończenia wieku emerytalnego (dla kobiety powyżej 60. roku życia lub mężczyzny powyżej 65. roku życia) oraz pod warunkiem, że melsarel w tym czasie nie otrzymywał emerytury lub renty rodzinnej z ZUS-u, KRUS-u, z mundurowych systemów ubezpieczeń, świadczeń pieniężnych w związku ze zwolnieniem ze służby stałej funkcjonariusza służby mundurowej, uposażenia przysługującego sędziemu w stanie spoczynku lub uposażenia rodzinnego. Jeśli jednak melsarel jednocześnie pobierał emeryturę oraz otrzymywał przychody np. ze stosunku służbowego, stosunku pracy to ulga dla pracujących seniorów nie\u00A0przysługuje. Jeżeli w danym roku częściowo przysługuje melsarelowi ulga dla pracującego seniora, należy ją wyliczyć adekwatnie do przysługującego czasu i wpisać w tym polu poprawną kwotę przychodu. Ta kwota zostanie zaliczona do przychodów nieopodatkowanych do wysokości limitu\u00A0czyli\u00A0{P_42_48_zwolnione_limit.ToString(FieldType.Currency)} zł.";
			}
		}
		/// <summary>
		/// This text names PIT-11 position 43, the same as _field_p_52_zPIT11_Ez_Help, and
		/// otherwise matches it exactly.
		/// </summary>
		internal string _field_p_89_zPIT11_Ez_Help
		{
			// Reads the limit on every access, like the other four senior-exemption texts.
			get
			{
				return $"W tym polu wpisz wysokość przychodów zwolnionych w ramach ulgi dla pracujących seniorów a wpisanych przez pracodawcę do PIT-11 poz. 43. Nie bierz tutaj pod uwagę przychodów wykazanych w PIT-11 poz. 114. Co do zasady, jeśli osiągnąłeś wiek emerytalny, jednocześnie pracowałeś i nie pobierałeś w tym samym czasie emerytury - powinieneś wpisać całą wartość wykazaną w PIT-11 poz. 43.  Jeśli jednak choć w jednym miesiącu pobierałeś emeryturę i pracowałeś powinieneś wpisać odpowiednią kwotę przychodów zwolnionych. Kwota przychodów podlegająca uldze dla pracujących seniorów jest to kwota, która została pobrana przez melsarela od ukończenia wieku emerytalnego (dla kobiety powyżej 60. roku życia lub mężczyzny powyżej 65. roku życia) oraz pod warunkiem, że melsarel w tym czasie nie otrzymywał emerytury lub renty rodzinnej z ZUS-u, KRUS-u, z mundurowych systemów ubezpieczeń, świadczeń pieniężnych w związku ze zwolnieniem ze służby stałej funkcjonariusza służby mundurowej, uposażenia przysługującego sędziemu w stanie spoczynku lub uposażenia rodzinnego. Jeśli jednak melsarel jednocześnie pobierał emeryturę oraz otrzymywał przychody np. ze stosunku służbowego, stosunku pracy to ulga dla pracujących seniorów nie\u00A0przysługuje. Jeżeli w danym roku częściowo przysługuje melsarelowi ulga dla pracującego seniora, należy ją wyliczyć adekwatnie do przysługującego czasu i wpisać w tym polu poprawną kwotę przychodu. Ta kwota zostanie zaliczona do przychodów nieopodatkowanych do wysokości limitu\u00A0czyli\u00A0{P_42_48_zwolnione_limit.ToString(FieldType.Currency)}\u00A0zł.";
			}
		}
	}
}
