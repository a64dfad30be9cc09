/*
 * Supplies the help texts for PIT_36 fields P_59 through P_116 as internal expression-bodied
 * string properties, one per field, named _field_<field>_Help. Nothing is cached: each read
 * rebuilds its string by joining fixed Polish wording with amounts taken from limit members of the
 * same partial class. Those are mainly P_67_50_zwolnione_limit, plus the P_78 limits and
 * P_116_Limit. A change to any of these limits shows up in the next read of every text that quotes
 * it. The properties share no state and need no call order, and texts that differ only in whom
 * they address or in a form position are written out in full in each property.
 */
using Common.Forms;

namespace Model.Forms;

public partial class PIT_36 : PIT_36_dummy
{
	/// <summary>
	/// Reads P_67_50_zwolnione_limit on every access and passes it through NullableDecimal's +
	/// operator with a zero cast to NullableDecimal; the parameterless ToString then formats the
	/// sum. What an unset limit prints therefore depends on that operator and overload. The \r\n
	/// pairs inside the literal split the text into lines, so whatever shows it must keep them as
	/// line breaks. A closing note of the same kind, with the reliefs listed in varying order, ends
	/// each text from p_60 to p_66, so a change to its wording means editing those seven properties
	/// too.
	/// </summary>
	internal string _field_p_59_Help =>
		"Ulga dla młodych przysługuje melsarelowi, który nie ukończył 26. roku życia i otrzymywał przynajmniej jeden z wymienionych źródeł przychodów:\r\n- przychody ze stosunku służbowego, stosunku pracy, pracy nakładczej i spółdzielczego stosunku pracy,\r\n- przychody z umów zlecenia, o których mowa w art. 13 pkt 8,\r\n- przychody z tytułu odbywania praktyki absolwenckiej,\r\n- przychody z tytułu odbywania stażu uczniowskiego,\r\n- przychody z zasiłku macierzyńskiego, o którym mowa w ustawie z dnia 25 czerwca 1999 r. o świadczeniach pieniężnych z ubezpieczenia społecznego w razie choroby i macierzyństwa;\r\nUwaga! Suma przychodów zwolnionych od podatku objętych ulgą dla młodych, ulgą na powrót, ulgą dla rodzin 4+ oraz ulgą dla pracujących seniorów limitowana jest do kwoty " +
		((NullableDecimal) 0 + P_67_50_zwolnione_limit).ToString() + " zł.";

	/// <summary>
	/// Spouse counterpart of _field_p_59_Help; keep the two texts in step. The amount uses the
	/// parameterless ToString(), not ToString(FieldType.GenericNumber) as in the p_67 to p_76 texts. If the
	/// two overloads format differently, the same limit will look different across these help
	/// texts.
	/// </summary>
	internal string _field_p_60_Help =>
		"Ulga dla młodych przysługuje małżonkowi, który nie ukończył 26. roku życia i otrzymywał przynajmniej jeden z wymienionych źródeł przychodów:\r\n- przychody ze stosunku służbowego, stosunku pracy, pracy nakładczej i spółdzielczego stosunku pracy,\r\n- przychody z umów zlecenia, o których mowa w art. 13 pkt 8,\r\n- przychody z tytułu odbywania praktyki absolwenckiej,\r\n- przychody z tytułu odbywania stażu uczniowskiego,\r\n- przychody z zasiłku macierzyńskiego, o którym mowa w ustawie z dnia 25 czerwca 1999 r. o świadczeniach pieniężnych z ubezpieczenia społecznego w razie choroby i macierzyństwa;\r\nUwaga! Suma przychodów zwolnionych od podatku objętych ulgą dla młodych, ulgą na powrót, ulgą dla rodzin 4+ oraz ulgą dla pracujących seniorów limitowana jest do kwoty " +
		((NullableDecimal) 0 + P_67_50_zwolnione_limit).ToString() + " zł.";

	internal string _field_p_61_Help =>
		"Ulga na powrót przysługuje melsarelowi który po 31 grudnia 2021 r. przeprowadził się z zagranicy i zamieszkał w Polsce oraz otrzymywał przynajmniej jeden z wymienionych źródeł przychodów:\r\n- przychody ze stosunku służbowego, stosunku pracy, pracy nakładczej i spółdzielczego stosunku pracy,\r\n- przychody z umów zlecenia, o których mowa w art. 13 pkt 8,\r\n- przychody z pozarolniczej działalności gospodarczej, do których mają zastosowanie zasady opodatkowania określone w art. 27, art. 30c albo art. 30ca albo ustawie o zryczałtowanym podatku dochodowym w zakresie ryczałtu od przychodów ewidencjonowanych,\r\n- z zasiłku macierzyńskiego, o którym mowa w ustawie z dnia 25 czerwca 1999 r. o świadczeniach pieniężnych z ubezpieczenia społecznego w razie choroby i macierzyństwa;\u00A0\r\nUlga na powrót przysługuje w czterech następujących po sobie latach podatkowych, licząc od roku, w którym Melsarel zamieszkał na terytorium RP lub rozpoczynając od następnego roku.\u00A0\r\nDodatkowe warunki ulgi na powrót to:\r\n1. W wyniku przeniesienia miejsca zamieszkania na terytorium Rzeczypospolitej Polskiej melsarel podlega nieograniczonemu obowiązkowi podatkowemu oraz\r\n2. Melsarel nie miał miejsca zamieszkania na terytorium Rzeczypospolitej Polskiej w okresie obejmującym:\r\n-trzy lata kalendarzowe poprzedzające rok w którym przeprowadził się do Polski\u00A0\r\n- okres od początku roku, w którym zmienił miejsce zamieszkania na terytorium Polski, do dnia poprzedzającego dzień, w którym zmienił miejsce zamieszkania na terytorium Polski\u00A0\r\n3. Melsarel posiada obywatelstwo polskie, Kartę Polaka lub obywatelstwo innego niż RP państwa członkowskiego Unii Europejskiej lub państwa należącego do Europejskiego obszaru Gospodarczego albo Konfederacji Szwajcarskiej lub\r\n– miał miejsce zamieszkania nieprzerwanie co najmniej przez trzy lata kalendarzowe, w państwie członkowskim UE lub państwie należącym do EOG, Konfederacji Szwajcarskiej, Australii, Republice Chile, Państwie Izrael, Japonii, Kanadzie, Meksykańskich Stanach Zjednoczonych, Nowej Zelandii, Republice Korei, Zjednoczonym Królestwie Wielkiej Brytanii i Irlandii Północnej lub USA, lub\r\n– na terytorium RP nieprzerwanie przez co najmniej 5 lat kalendarzowych poprzedzających okres, o którym mowa w pkt 2, oraz\r\n4. Posiada certyfikat rezydencji lub inny dowód dokumentujący miejsce zamieszkania dla celów podatkowych w okresie niezbędnym do ustalenia prawa do tego zwolnienia,\r\n5. nie korzystał uprzednio, w całości lub w części, z omawianego zwolnienia – przesłanka ta ma zastosowanie wyłącznie do melsarelów, którzy ponownie przeniosą miejsce zamieszkania na terytorium RP.\r\nUwaga! Suma przychodów zwolnionych od podatku objętych ulgą na powrót, ulga dla młodych, ulga dla rodzin 4+ oraz ulgą dla pracujących seniorów limitowana jest do kwoty " +
		((NullableDecimal) 0 + P_67_50_zwolnione_limit).ToString() + " zł.";

	internal string _field_p_62_Help =>
		"Ulga na powrót przysługuje małżonkowi który po 31 grudnia 2021 r. przeprowadził się z zagranicy i zamieszkał w Polsce oraz otrzymywał przynajmniej jeden z wymienionych źródeł przychodów:\r\n- przychody ze stosunku służbowego, stosunku pracy, pracy nakładczej i spółdzielczego stosunku pracy,\r\n- przychody z umów zlecenia, o których mowa w art. 13 pkt 8,\r\n- przychody z pozarolniczej działalności gospodarczej, do których mają zastosowanie zasady opodatkowania określone w art. 27, art. 30c albo art. 30ca albo ustawie o zryczałtowanym podatku dochodowym w zakresie ryczałtu od przychodów ewidencjonowanych,\r\n- z zasiłku macierzyńskiego, o którym mowa w ustawie z dnia 25 czerwca 1999 r. o świadczeniach pieniężnych z ubezpieczenia społecznego w razie choroby i macierzyństwa;\u00A0\r\nUlga na powrót przysługuje w czterech następujących po sobie latach podatkowych, licząc od roku, w którym Małżonek zamieszkał na terytorium RP lub rozpoczynając od następnego roku.\u00A0\r\nDodatkowe warunki ulgi na powrót to:\r\n1. W wyniku przeniesienia miejsca zamieszkania na terytorium Rzeczypospolitej Polskiej małżonek podlega nieograniczonemu obowiązkowi podatkowemu oraz\r\n2. Małżonek nie miał miejsca zamieszkania na terytorium Rzeczypospolitej Polskiej w okresie obejmującym:\r\n-trzy lata kalendarzowe poprzedzające rok w którym przeprowadził się do Polski\u00A0\r\n- okres od początku roku, w którym zmienił miejsce zamieszkania na terytorium Polski, do dnia poprzedzającego dzień, w którym zmienił miejsce zamieszkania na terytorium Polski\u00A0\r\n3. Małżonek posiada obywatelstwo polskie, Kartę Polaka lub obywatelstwo innego niż RP państwa członkowskiego Unii Europejskiej lub państwa należącego do Europejskiego obszaru Gospodarczego albo Konfederacji Szwajcarskiej lub\r\n– miał miejsce zamieszkania nieprzerwanie co najmniej przez trzy lata kalendarzowe, w państwie członkowskim UE lub państwie należącym do EOG, Konfederacji Szwajcarskiej, Australii, Republice Chile, Państwie Izrael, Japonii, Kanadzie, Meksykańskich Stanach Zjednoczonych, Nowej Zelandii, Republice Korei, Zjednoczonym Królestwie Wielkiej Brytanii i Irlandii Północnej lub USA, lub\r\n– na terytorium RP nieprzerwanie przez co najmniej 5 lat kalendarzowych poprzedzających okres, o którym mowa w pkt 2, oraz\r\n4. Posiada certyfikat rezydencji lub inny dowód dokumentujący miejsce zamieszkania dla celów podatkowych w okresie niezbędnym do ustalenia prawa do tego zwolnienia,\r\n5. nie korzystał uprzednio, w całości lub w części, z omawianego zwolnienia – przesłanka ta ma zastosowanie wyłącznie do melsarelów, którzy ponownie przeniosą miejsce zamieszkania na terytorium RP.\r\nUwaga! Suma przychodów zwolnionych od podatku objętych ulgą na powrót, ulga dla młodych, ulga dla rodzin 4+ oraz ulgą dla pracujących seniorów limitowana jest do kwoty " +
		((NullableDecimal) 0 + P_67_50_zwolnione_limit).ToString() + " zł.";

	/// <summary>
	/// Family relief text for the taxpayer, built like p_59 with the limit appended after the zero
	/// addition. Each list item begins with "- " after a \r\n pair, giving a plain-text list with
	/// no markup, so any new item must follow the same pattern to line up with the others.
	/// </summary>
	internal string _field_p_63_Help =>
		"Ulga dla rodzin 4+ przysługuje melsarelowi posiadającemu co najmniej czworo dzieci (o których mowa w art. 6 ust. 4c, z uwzględnieniem art. 6 ust. 4e i 8) oraz, który wykonywał władzę rodzicielską, pełnił funkcję opiekuna prawnego(jeżeli dziecko z nim zamieszkiwało), lub sprawował funkcję rodziny zastępczej na podstawie orzeczenia sądu lub umowy zawartej ze starostą, a w przypadku pełnoletnich uczących się dzieci wykonywał ciążący na nim obowiązek alimentacyjny albo sprawował funkcję rodziny zastępczej. Ulga obejmuje poniżej wymienione przychody:\r\n- przychody ze stosunku służbowego, stosunku pracy, pracy nakładczej i spółdzielczego stosunku pracy,\r\n- przychody z umów zlecenia, o których mowa w art. 13 pkt 8,\r\n- przychody z pozarolniczej działalności gospodarczej, do których mają zastosowanie zasady opodatkowania określone w art. 27, art. 30c albo art. 30ca albo ustawie o zryczałtowanym podatku dochodowym w zakresie ryczałtu od przychodów ewidencjonowanych,\r\n- przychody z zasiłku macierzyńskiego, o którym mowa w ustawie z dnia 25 czerwca 1999 r. o świadczeniach pieniężnych z ubezpieczenia społecznego w razie choroby i macierzyństwa;\r\nUwaga! Suma przychodów zwolnionych od podatku objętych ulgą na powrót, ulgą dla młodych, ulgą dla rodzin 4+ oraz ulgą dla pracujących seniorów limitowana jest do kwoty " +
		((NullableDecimal) 0 + P_67_50_zwolnione_limit).ToString() + " zł.";

	/// <summary>
	/// Spouse copy of p_63. Only the addressed noun differs, so the two literals and their limit
	/// note must be edited together.
	/// </summary>
	internal string _field_p_64_Help =>
		"Ulga dla rodzin 4+ przysługuje małżonkowi posiadającemu co najmniej czworo dzieci (o których mowa w art. 6 ust. 4c, z uwzględnieniem art. 6 ust. 4e i 8) oraz, który wykonywał władzę rodzicielską, pełnił funkcję opiekuna prawnego(jeżeli dziecko z nim zamieszkiwało), lub sprawował funkcję rodziny zastępczej na podstawie orzeczenia sądu lub umowy zawartej ze starostą, a w przypadku pełnoletnich uczących się dzieci wykonywał ciążący na nim obowiązek alimentacyjny albo sprawował funkcję rodziny zastępczej. Ulga obejmuje poniżej wymienione przychody:\r\n- przychody ze stosunku służbowego, stosunku pracy, pracy nakładczej i spółdzielczego stosunku pracy,\r\n- przychody z umów zlecenia, o których mowa w art. 13 pkt 8,\r\n- przychody z pozarolniczej działalności gospodarczej, do których mają zastosowanie zasady opodatkowania określone w art. 27, art. 30c albo art. 30ca albo ustawie o zryczałtowanym podatku dochodowym w zakresie ryczałtu od przychodów ewidencjonowanych,\r\n- przychody z zasiłku macierzyńskiego, o którym mowa w ustawie z dnia 25 czerwca 1999 r. o świadczeniach pieniężnych z ubezpieczenia społecznego w razie choroby i macierzyństwa;\r\nUwaga! Suma przychodów zwolnionych od podatku objętych ulgą na powrót, ulgą dla młodych, ulgą dla rodzin 4+ oraz ulgą dla pracujących seniorów limitowana jest do kwoty " +
		((NullableDecimal) 0 + P_67_50_zwolnione_limit).ToString() + " zł.";

	/// <summary>
	/// Working-senior relief text. Unlike the earlier pairs, this literal names no particular
	/// person, so p_66 returns exactly the same string. The limit appended at the end is the same
	/// P_67_50_zwolnione_limit used from p_59 on, so all eight relief texts from p_59 to p_66 quote
	/// one amount.
	/// </summary>
	internal string _field_p_65_Help =>
		"Ulga dla pracujących seniorów przysługuje kobiecie powyżej 60. roku życia lub mężczyźnie powyżej 65. roku życia, pod warunkiem że nie otrzymują emerytury lub renty rodzinnej z ZUS-u, KRUS-u, z mundurowych systemów ubezpieczeń, świadczeń pieniężnych w związku ze zwolnieniem ze służby stałej funkcjonariusza służby mundurowej, uposażenia przysługującego sędziemu w stanie spoczynku lub uposażenia rodzinnego. Ulga obejmuje poniżej wymienione przychody:\r\n- przychody ze stosunku służbowego, stosunku pracy, pracy nakładczej i spółdzielczego stosunku pracy,\r\n- przychody z umów zlecenia, o których mowa w art. 13 pkt 8,\r\n- pozarolniczej działalności gospodarczej, do których mają zastosowanie zasady opodatkowania określone w art. 27, art. 30c albo art. 30ca albo ustawie o zryczałtowanym podatku dochodowym w zakresie ryczałtu od przychodów ewidencjonowanych,\r\n- z zasiłku macierzyńskiego, o którym mowa w ustawie z dnia 25 czerwca 1999 r. o świadczeniach pieniężnych z ubezpieczenia społecznego w razie choroby i macierzyństwa;\r\nUwaga! Suma przychodów zwolnionych od podatku objętych ulgą na powrót, ulgą dla młodych, ulgą dla rodzin 4+ oraz ulgą dla pracujących seniorów limitowana jest do kwoty " +
		((NullableDecimal) 0 + P_67_50_zwolnione_limit).ToString() + " zł.";

	/// <summary>
	/// Returns the same string as p_65, character for character, including the limit expression.
	/// Because each field has its own property, either text can change on its own, but an edit
	/// meant for both must be made twice.
	/// </summary>
	internal string _field_p_66_Help =>
		"Ulga dla pracujących seniorów przysługuje kobiecie powyżej 60. roku życia lub mężczyźnie powyżej 65. roku życia, pod warunkiem że nie otrzymują emerytury lub renty rodzinnej z ZUS-u, KRUS-u, z mundurowych systemów ubezpieczeń, świadczeń pieniężnych w związku ze zwolnieniem ze służby stałej funkcjonariusza służby mundurowej, uposażenia przysługującego sędziemu w stanie spoczynku lub uposażenia rodzinnego. Ulga obejmuje poniżej wymienione przychody:\r\n- przychody ze stosunku służbowego, stosunku pracy, pracy nakładczej i spółdzielczego stosunku pracy,\r\n- przychody z umów zlecenia, o których mowa w art. 13 pkt 8,\r\n- pozarolniczej działalności gospodarczej, do których mają zastosowanie zasady opodatkowania określone w art. 27, art. 30c albo art. 30ca albo ustawie o zryczałtowanym podatku dochodowym w zakresie ryczałtu od przychodów ewidencjonowanych,\r\n- z zasiłku macierzyńskiego, o którym mowa w ustawie z dnia 25 czerwca 1999 r. o świadczeniach pieniężnych z ubezpieczenia społecznego w razie choroby i macierzyństwa;\r\nUwaga! Suma przychodów zwolnionych od podatku objętych ulgą na powrót, ulgą dla młodych, ulgą dla rodzin 4+ oraz ulgą dla pracujących seniorów limitowana jest do kwoty " +
		((NullableDecimal) 0 + P_67_50_zwolnione_limit).ToString() + " zł.";

	/// <summary>
	/// The fields p_67 to p_76 all share this same sentence. Each one formats the shared limit with
	/// ToString(FieldType.GenericNumber) after adding it to a NullableDecimal zero. Editing the wording
	/// means editing all ten properties.
	/// </summary>
	internal string _field_p_67_Help =>
		"Suma przychodów zwolnionych od podatku z umowy o pracę, z umowy zlecenia, z tytułu praktyk absolwenckich, staży uczniowskich, zasiłków macierzyńskich oraz pozarolniczej działalności gospodarczej, nie może przekroczyć ustawowego limitu " +
		((NullableDecimal) 0 + P_67_50_zwolnione_limit).ToString(FieldType.GenericNumber) + " zł.";

	/// <summary>
	/// Same string as p_67. If P_67_50_zwolnione_limit changes, this text and the other nine show
	/// the new amount on their next read, since none of them caches its result.
	/// </summary>
	internal string _field_p_68_Help =>
		"Suma przychodów zwolnionych od podatku z umowy o pracę, z umowy zlecenia, z tytułu praktyk absolwenckich, staży uczniowskich, zasiłków macierzyńskich oraz pozarolniczej działalności gospodarczej, nie może przekroczyć ustawowego limitu " +
		((NullableDecimal) 0 + P_67_50_zwolnione_limit).ToString(FieldType.GenericNumber) + " zł.";

	/// <summary>
	/// Identical to p_67 and p_68. The limit goes through the same zero addition, so
	/// ToString(FieldType.GenericNumber) formats whatever NullableDecimal's + operator returns for
	/// the limit, including when it is unset.
	/// </summary>
	internal string _field_p_69_Help =>
		"Suma przychodów zwolnionych od podatku z umowy o pracę, z umowy zlecenia, z tytułu praktyk absolwenckich, staży uczniowskich, zasiłków macierzyńskich oraz pozarolniczej działalności gospodarczej, nie może przekroczyć ustawowego limitu " +
		((NullableDecimal) 0 + P_67_50_zwolnione_limit).ToString(FieldType.GenericNumber) + " zł.";

	/// <summary>
	/// Identical to p_67. The amount follows the word for limit after a plain space, and " zł."
	/// follows it, so a line may break between the number and the currency here. In p_77, by
	/// contrast, non-breaking spaces join them.
	/// </summary>
	internal string _field_p_70_Help =>
		"Suma przychodów zwolnionych od podatku z umowy o pracę, z umowy zlecenia, z tytułu praktyk absolwenckich, staży uczniowskich, zasiłków macierzyńskich oraz pozarolniczej działalności gospodarczej, nie może przekroczyć ustawowego limitu " +
		((NullableDecimal) 0 + P_67_50_zwolnione_limit).ToString(FieldType.GenericNumber) + " zł.";

	/// <summary>
	/// Identical to p_67. A field whose wording should differ needs its own literal here, since the
	/// ten properties share no constant.
	/// </summary>
	internal string _field_p_71_Help =>
		"Suma przychodów zwolnionych od podatku z umowy o pracę, z umowy zlecenia, z tytułu praktyk absolwenckich, staży uczniowskich, zasiłków macierzyńskich oraz pozarolniczej działalności gospodarczej, nie może przekroczyć ustawowego limitu " +
		((NullableDecimal) 0 + P_67_50_zwolnione_limit).ToString(FieldType.GenericNumber) + " zł.";

	/// <summary>
	/// Identical to p_67. Each read joins the literal with a freshly formatted limit, so reading
	/// all ten texts formats the same limit ten times.
	/// </summary>
	internal string _field_p_72_Help =>
		"Suma przychodów zwolnionych od podatku z umowy o pracę, z umowy zlecenia, z tytułu praktyk absolwenckich, staży uczniowskich, zasiłków macierzyńskich oraz pozarolniczej działalności gospodarczej, nie może przekroczyć ustawowego limitu " +
		((NullableDecimal) 0 + P_67_50_zwolnione_limit).ToString(FieldType.GenericNumber) + " zł.";

	/// <summary>
	/// Identical to p_67, formatted with the same FieldType.GenericNumber overload as the rest of
	/// the run.
	/// </summary>
	internal string _field_p_73_Help =>
		"Suma przychodów zwolnionych od podatku z umowy o pracę, z umowy zlecenia, z tytułu praktyk absolwenckich, staży uczniowskich, zasiłków macierzyńskich oraz pozarolniczej działalności gospodarczej, nie może przekroczyć ustawowego limitu " +
		((NullableDecimal) 0 + P_67_50_zwolnione_limit).ToString(FieldType.GenericNumber) + " zł.";

	/// <summary>
	/// Identical to p_67. To check that the run stays uniform, compare it against that property,
	/// which carries the shared summary.
	/// </summary>
	internal string _field_p_74_Help =>
		"Suma przychodów zwolnionych od podatku z umowy o pracę, z umowy zlecenia, z tytułu praktyk absolwenckich, staży uczniowskich, zasiłków macierzyńskich oraz pozarolniczej działalności gospodarczej, nie może przekroczyć ustawowego limitu " +
		((NullableDecimal) 0 + P_67_50_zwolnione_limit).ToString(FieldType.GenericNumber) + " zł.";

	/// <summary>
	/// Identical to p_67 and the rest of the run.
	/// </summary>
	internal string _field_p_75_Help =>
		"Suma przychodów zwolnionych od podatku z umowy o pracę, z umowy zlecenia, z tytułu praktyk absolwenckich, staży uczniowskich, zasiłków macierzyńskich oraz pozarolniczej działalności gospodarczej, nie może przekroczyć ustawowego limitu " +
		((NullableDecimal) 0 + P_67_50_zwolnione_limit).ToString(FieldType.GenericNumber) + " zł.";

	/// <summary>
	/// Last of the ten identical limit texts that begin at p_67. The next property starts a
	/// different pattern that formats the limit without the zero addition.
	/// </summary>
	internal string _field_p_76_Help =>
		"Suma przychodów zwolnionych od podatku z umowy o pracę, z umowy zlecenia, z tytułu praktyk absolwenckich, staży uczniowskich, zasiłków macierzyńskich oraz pozarolniczej działalności gospodarczej, nie może przekroczyć ustawowego limitu " +
		((NullableDecimal) 0 + P_67_50_zwolnione_limit).ToString(FieldType.GenericNumber) + " zł.";

	internal string _field_p_77_zPIT11_Ez_Help =>
		"W tym polu wpisz wysokość przychodów zwolnionych w ramach ulgi dla pracujących seniorów a wpisanych przez pracodawcę do PIT-11 poz. 43. Nie bierz tutaj pod uwagę przychodów wykazanych w PIT-11 poz. 114. Co do zasady, jeśli osiągnąłeś wiek emerytalny, jednocześnie pracowałeś i nie pobierałeś w tym samym czasie emerytury - powinieneś wpisać całą wartość wykazaną w PIT-11 poz. 43.  Jeśli jednak choć w jednym miesiącu pobierałeś emeryturę i pracowałeś powinieneś wpisać odpowiednią kwotę przychodów zwolnionych. Kwota przychodów podlegająca uldze dla pracujących seniorów jest to kwota, która została pobrana przez melsarela od ukończenia wieku emerytalnego (dla kobiety powyżej 60. roku życia lub mężczyzny powyżej 65. roku życia) oraz pod warunkiem, że melsarel w tym czasie nie otrzymywał emerytury lub renty rodzinnej z ZUS-u, KRUS-u, z mundurowych systemów ubezpieczeń, świadczeń pieniężnych w związku ze zwolnieniem ze służby stałej funkcjonariusza służby mundurowej, uposażenia przysługującego sędziemu w stanie spoczynku lub uposażenia rodzinnego. Jeśli jednak melsarel jednocześnie pobierał emeryturę oraz otrzymywał przychody np. ze stosunku służbowego, stosunku pracy to ulga dla pracujących seniorów nie\u00A0przysługuje. Jeżeli w danym roku częściowo przysługuje melsarelowi ulga dla pracującego seniora, należy ją wyliczyć adekwatnie do przysługującego czasu i wpisać w tym polu poprawną kwotę przychodu. Ta kwota zostanie zaliczona do przychodów nieopodatkowanych do wysokości limitu\u00A0czyli\u00A0" +
		P_67_50_zwolnione_limit.ToString(FieldType.GenericNumber) + "\u00A0zł.";

	/// <summary>
	/// Builds a bullet list of deductible cost amounts from four limit members, each passed through
	/// the zero addition and ToString(FieldType.GenericNumber). P_78_2umowy_limit and
	/// P_78_2umowyDojazd_limit are each formatted twice: once as the bullet's amount and once as
	/// the yearly cap in its parentheses, so both places always show the same number. The monthly
	/// figures 250 and 300 are plain literals, not derived from these limits, so changing a limit
	/// leaves them as they are. Each bullet starts with \r\n followed by a bullet character.
	/// </summary>
	internal string _field_p_78_Help =>
		"Koszt uzyskania przychodów jest zryczałtowaną kwotą, którą melsarel może odliczyć od przychodów.\r\nWysokość tej kwoty zależy od ilości źródeł uzyskanego przez melsarela dochodu.\r\n • " +
		((NullableDecimal) 0 + P_78_1umowa_limit).ToString(FieldType.GenericNumber) + " zł - pracownik z jedną umową o pracę (250 zł miesięcznie)\r\n • " +
		((NullableDecimal) 0 + P_78_1umowaDojazd_limit).ToString(FieldType.GenericNumber) + " zł - pracownik z jedną umową o pracę - dojeżdżający (300 zł miesięcznie)\r\n • " +
		((NullableDecimal) 0 + P_78_2umowy_limit).ToString(FieldType.GenericNumber) +
		" zł - pracownik z kilkoma umowami o pracę (z każdego z tych stosunków 250 zł miesięcznie, lecz maksymalnie " +
		((NullableDecimal) 0 + P_78_2umowy_limit).ToString(FieldType.GenericNumber) + " zł rocznie)\r\n • " +
		((NullableDecimal) 0 + P_78_2umowyDojazd_limit).ToString(FieldType.GenericNumber) +
		" zł - pracownik z kilkoma umowami o pracę - dojeżdżający (z każdego z tych stosunków 300 zł miesięcznie, lecz maksymalnie " +
		((NullableDecimal) 0 + P_78_2umowyDojazd_limit).ToString(FieldType.GenericNumber) + " zł rocznie)\r\n" +
		"Nielimitowane koszty - dotyczą przychodów z praw autorskich lub z praw pokrewnych w rozumieniu odrębnych przepisów (art. 22 ust. 9 pkt 3).\r\n" +
		"Pamiętaj! W tym polu należy wpisać SUMĘ kosztów uzyskania przychodów z umowy o pracę uzyskanych w kraju i za granicą\r\n" +
		"Z reguły kwota ta wpisana jest do formularza PIT-11 poz. 30, 37 melsarela.\r\nJeżeli posiadasz więcej niż jeden PIT-11, wpisz ich sumę.";

	/// <summary>
	/// Same text as p_77, except that the PIT-11 position is 48 in both places it appears. The
	/// exclusion of position 114 and the limit expression are unchanged.
	/// </summary>
	internal string _field_p_82_zPIT11_Ez_Help =>
		"W tym polu wpisz wysokość przychodów zwolnionych w ramach ulgi dla pracujących seniorów a wpisanych przez pracodawcę do PIT-11 poz. 48. Nie bierz tutaj pod uwagę przychodów wykazanych w PIT-11 poz. 114. Co do zasady, jeśli osiągnąłeś wiek emerytalny, jednocześnie pracowałeś i nie pobierałeś w tym samym czasie emerytury - powinieneś wpisać całą wartość wykazaną w PIT-11 poz. 48.  Jeśli jednak choć w jednym miesiącu pobierałeś emeryturę i pracowałeś powinieneś wpisać odpowiednią kwotę przychodów zwolnionych. Kwota przychodów podlegająca uldze dla pracujących seniorów jest to kwota, która została pobrana przez melsarela od ukończenia wieku emerytalnego (dla kobiety powyżej 60. roku życia lub mężczyzny powyżej 65. roku życia) oraz pod warunkiem, że melsarel w tym czasie nie otrzymywał emerytury lub renty rodzinnej z ZUS-u, KRUS-u, z mundurowych systemów ubezpieczeń, świadczeń pieniężnych w związku ze zwolnieniem ze służby stałej funkcjonariusza służby mundurowej, uposażenia przysługującego sędziemu w stanie spoczynku lub uposażenia rodzinnego. Jeśli jednak melsarel jednocześnie pobierał emeryturę oraz otrzymywał przychody np. ze stosunku służbowego, stosunku pracy to ulga dla pracujących seniorów nie\u00A0przysługuje. Jeżeli w danym roku częściowo przysługuje melsarelowi ulga dla pracującego seniora, należy ją wyliczyć adekwatnie do przysługującego czasu i wpisać w tym polu poprawną kwotę przychodu. Ta kwota zostanie zaliczona do przychodów nieopodatkowanych do wysokości limitu\u00A0czyli\u00A0" +
		P_67_50_zwolnione_limit.ToString(FieldType.GenericNumber) + "\u00A0zł.";

	/// <summary>
	/// Third copy of the p_77 text, with PIT-11 position 66 in both places. The limit is again
	/// formatted without the zero addition, so how an unset P_67_50_zwolnione_limit prints depends
	/// on its type's ToString(FieldType) overload.
	/// </summary>
	internal string _field_p_103_zPIT11_Ez_Help =>
		"W tym polu wpisz wysokość przychodów zwolnionych w ramach ulgi dla pracujących seniorów a wpisanych przez pracodawcę do PIT-11 poz. 66. Nie bierz tutaj pod uwagę przychodów wykazanych w PIT-11 poz. 114. Co do zasady, jeśli osiągnąłeś wiek emerytalny, jednocześnie pracowałeś i nie pobierałeś w tym samym czasie emerytury - powinieneś wpisać całą wartość wykazaną w PIT-11 poz. 66.  Jeśli jednak choć w jednym miesiącu pobierałeś emeryturę i pracowałeś powinieneś wpisać odpowiednią kwotę przychodów zwolnionych. Kwota przychodów podlegająca uldze dla pracujących seniorów jest to kwota, która została pobrana przez melsarela od ukończenia wieku emerytalnego (dla kobiety powyżej 60. roku życia lub mężczyzny powyżej 65. roku życia) oraz pod warunkiem, że melsarel w tym czasie nie otrzymywał emerytury lub renty rodzinnej z ZUS-u, KRUS-u, z mundurowych systemów ubezpieczeń, świadczeń pieniężnych w związku ze zwolnieniem ze służby stałej funkcjonariusza służby mundurowej, uposażenia przysługującego sędziemu w stanie spoczynku lub uposażenia rodzinnego. Jeśli jednak melsarel jednocześnie pobierał emeryturę oraz otrzymywał przychody np. ze stosunku służbowego, stosunku pracy to ulga dla pracujących seniorów nie\u00A0przysługuje. Jeżeli w danym roku częściowo przysługuje melsarelowi ulga dla pracującego seniora, należy ją wyliczyć adekwatnie do przysługującego czasu i wpisać w tym polu poprawną kwotę przychodu. Ta kwota zostanie zaliczona do przychodów nieopodatkowanych do wysokości limitu\u00A0czyli\u00A0" +
		P_67_50_zwolnione_limit.ToString(FieldType.GenericNumber) + "\u00A0zł.";

	/// <summary>
	/// The yearly figure is derived rather than stored: it is P_116_Limit multiplied by a
	/// NullableDecimal 12. For example, a monthly limit of 3000 gives 36000 shown as the yearly
	/// amount. Both numbers are formatted with ToString(FieldType.GenericNumber). The 75 percent of the
	/// minimum wage is stated only in the text; this property does not compute it, so P_116_Limit
	/// must already hold the monthly amount.
	/// </summary>
	internal string _field_p_116_Help =>
		"Działalność nierejestrowaną można prowadzić, jeśli miesięczne przychody z działalności nie przekroczą limitu 75 proc. kwoty minimalnego wynagrodzenia obowiązującego w danym roku. Maksymalny przychód miesięczny wynosi " +
		P_116_Limit.ToString(FieldType.GenericNumber) + " zł, co daje " +
		(P_116_Limit * (NullableDecimal) 12).ToString(FieldType.GenericNumber) + " zł rocznie. Jeżeli kwoty przekraczają limity należy należy wykazać je jako działalność gospodarczą na PIT-36 z załącznikiem PIT/B oraz w ciągu 7 dni zarejestrować firmę w CEIDG. Nawet jeśli tego nie zrobiłeś, z mocy prawa stałeś się przedsiębiorcą i obowiązują Cię związane z tym obowiązki.";
}
