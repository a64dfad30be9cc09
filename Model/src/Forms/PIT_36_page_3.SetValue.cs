/*
 * Takes one user-entered field of this page, identified by its number as a string, and normalizes
 * the text. It then parses the text into a NullableDecimal on the shared parent object and records
 * the normalized text alongside it. The page keeps no values of its own: every read and write goes
 * through _parent, and cache invalidation goes through _parent._form. After a successful write the
 * form cache is cleared and fields 77 to 154 are read back, formatted and, for most of them,
 * validated, so the caller gets a fresh snapshot of the whole page rather than only the edited
 * field.
 */
using System.Collections.Generic;
using System.Globalization;
using Common;
using Common.Forms;

namespace Model.Forms;


public partial class PIT_36_page_3 : APage
{
    #region SetValue
    /// <summary>
    /// Only the numbers listed in the cases below can be written here. The rest of the page, such
    /// as 77, 78, 81, 82, 83 or 86, appears only in the returned list, and asking to set one of
    /// them throws. The field key is matched exactly as given, without trimming or case folding, so
    /// " 79" or "079" does not match "79". A null value fails on the call to ToUpper before
    /// anything is stored.
    /// </summary>
    public override IReadOnlyList<FieldUpdate> SetValue(string field, string value)
    {
        // Normalization happens once, before dispatch, so each case parses and stores the same
        // text. Uppercasing uses the Polish culture's casing rules rather than the current thread
        // culture, so the result does not depend on the machine's locale; for example " 1 234,50
        // zł " becomes "1 234,50 ZŁ". Trim removes only leading and trailing whitespace, so inner
        // spaces reach the parser unchanged. An input of only spaces becomes the empty string, and
        // NullableDecimal decides what that parses to.
        value = value.ToUpper(CultureInfo.GetCultureInfo("pl-PL")).Trim();
        // Each case follows the same pattern. It builds a NullableDecimal from the normalized text
        // with the field's type, assigns it to the matching P_ property on _parent, then stores
        // the same text in the matching _p_..._user field. The parsed value and the stored text
        // therefore come from one identical string. Adding a writable field means adding a case
        // here and making sure its entry in the returned list uses the same FieldType.
        switch (field)
        {
            // Fields 79 and 80 are entered by the user, while 81, rendered as Integer right after
            // them in the list, has no case and can only be read.
            case "79":
                // Parsing uses FieldType.Currency, which matches the type the same field is
                // rendered with in the list returned below.
                _parent.P_79 = new NullableDecimal(FieldType.Currency, value);
                // The _user field keeps the normalized text, not the caller's raw input: for an
                // input of " 12,5 " it holds "12,5", and any letters come out uppercased. It is
                // written after the P_ assignment, so if the NullableDecimal constructor throws on
                // this text, neither the property nor the text changes, and ClearCache is not
                // reached.
                _parent._p_79_user = value;
                break;
            case "80":
                _parent.P_80 = new NullableDecimal(FieldType.Currency, value);
                _parent._p_80_user = value;
                break;
            // 86 has no case, so of the run from 84 to 88 only 84, 85, 87 and 88 can be set; 86 is
            // rendered as Integer and only read back.
            case "84":
                _parent.P_84 = new NullableDecimal(FieldType.Currency, value);
                _parent._p_84_user = value;
                break;
            case "85":
                _parent.P_85 = new NullableDecimal(FieldType.Currency, value);
                _parent._p_85_user = value;
                break;
            case "87":
                _parent.P_87 = new NullableDecimal(FieldType.Currency, value);
                _parent._p_87_user = value;
                break;
            case "88":
                _parent.P_88 = new NullableDecimal(FieldType.Currency, value);
                _parent._p_88_user = value;
                break;
            // Of the run from 89 to 93, only 91 and 93 have no case; 91 is rendered as Integer and
            // 93 as Currency, and both are only read back.
            case "89":
                _parent.P_89 = new NullableDecimal(FieldType.Currency, value);
                _parent._p_89_user = value;
                break;
            case "90":
                _parent.P_90 = new NullableDecimal(FieldType.Currency, value);
                _parent._p_90_user = value;
                break;
            case "92":
                _parent.P_92 = new NullableDecimal(FieldType.Currency, value);
                _parent._p_92_user = value;
                break;

            // 94 has no case, so its list entry is read-only and carries no validation result; 95,
            // 96 and 98 are writable, while 97 and 99 are not.
            case "95":
                _parent.P_95 = new NullableDecimal(FieldType.Currency, value);
                _parent._p_95_user = value;
                break;
            case "96":
                _parent.P_96 = new NullableDecimal(FieldType.Currency, value);
                _parent._p_96_user = value;
                break;
            case "98":
                _parent.P_98 = new NullableDecimal(FieldType.Currency, value);
                _parent._p_98_user = value;
                break;
            // 100 and 101 are writable. 102 is rendered as Integer with no validation, and 103 and
            // 104 are only read back, 104 also without validation.
            case "100":
                _parent.P_100 = new NullableDecimal(FieldType.Currency, value);
                _parent._p_100_user = value;
                break;
            case "101":
                _parent.P_101 = new NullableDecimal(FieldType.Currency, value);
                _parent._p_101_user = value;
                break;
            // Cases 105 through 123 run without a gap; of these, only 109 parses as Integer and
            // all the others parse as Currency.
            case "105":
                _parent.P_105 = new NullableDecimal(FieldType.Currency, value);
                _parent._p_105_user = value;
                break;
            case "106":
                _parent.P_106 = new NullableDecimal(FieldType.Currency, value);
                _parent._p_106_user = value;
                break;
            case "107":
                _parent.P_107 = new NullableDecimal(FieldType.Currency, value);
                _parent._p_107_user = value;
                break;
            case "108":
                _parent.P_108 = new NullableDecimal(FieldType.Currency, value);
                _parent._p_108_user = value;
                break;
            case "109":
                // Field 109 is parsed with FieldType.Integer, and it is also rendered as Integer in
                // the returned list. Keep the parse type and the render type the same if either
                // one changes.
                _parent.P_109 = new NullableDecimal(FieldType.Integer, value);
                // As in every case, the stored text is the normalized string, so an input like " 7
                // " is stored as "7"; the Integer parse type affects only P_109, not what is saved
                // here.
                _parent._p_109_user = value;
                break;
            case "110":
                _parent.P_110 = new NullableDecimal(FieldType.Currency, value);
                _parent._p_110_user = value;
                break;
            case "111":
                _parent.P_111 = new NullableDecimal(FieldType.Currency, value);
                _parent._p_111_user = value;
                break;
            // 112 to 123 are twelve consecutive Currency cases, each paired with its own validator
            // in the returned list.
            case "112":
                _parent.P_112 = new NullableDecimal(FieldType.Currency, value);
                _parent._p_112_user = value;
                break;
            case "113":
                _parent.P_113 = new NullableDecimal(FieldType.Currency, value);
                _parent._p_113_user = value;
                break;
            case "114":
                _parent.P_114 = new NullableDecimal(FieldType.Currency, value);
                _parent._p_114_user = value;
                break;
            case "115":
                _parent.P_115 = new NullableDecimal(FieldType.Currency, value);
                _parent._p_115_user = value;
                break;
            case "116":
                _parent.P_116 = new NullableDecimal(FieldType.Currency, value);
                _parent._p_116_user = value;
                break;
            case "117":
                _parent.P_117 = new NullableDecimal(FieldType.Currency, value);
                _parent._p_117_user = value;
                break;
            case "118":
                _parent.P_118 = new NullableDecimal(FieldType.Currency, value);
                _parent._p_118_user = value;
                break;
            case "119":
                _parent.P_119 = new NullableDecimal(FieldType.Currency, value);
                _parent._p_119_user = value;
                break;
            case "120":
                _parent.P_120 = new NullableDecimal(FieldType.Currency, value);
                _parent._p_120_user = value;
                break;
            case "121":
                _parent.P_121 = new NullableDecimal(FieldType.Currency, value);
                _parent._p_121_user = value;
                break;
            case "122":
                _parent.P_122 = new NullableDecimal(FieldType.Currency, value);
                _parent._p_122_user = value;
                break;
            case "123":
                _parent.P_123 = new NullableDecimal(FieldType.Currency, value);
                _parent._p_123_user = value;
                break;
            // 124 has no case and is returned without validation; 125, 126 and 127 are writable,
            // and 128 after them is read-only and rendered as Integer.
            case "125":
                _parent.P_125 = new NullableDecimal(FieldType.Currency, value);
                _parent._p_125_user = value;
                break;
            case "126":
                _parent.P_126 = new NullableDecimal(FieldType.Currency, value);
                _parent._p_126_user = value;
                break;
            case "127":
                _parent.P_127 = new NullableDecimal(FieldType.Currency, value);
                _parent._p_127_user = value;
                break;
            // 129 and 130 are writable, while 131 has no case and is returned without validation.
            case "129":
                _parent.P_129 = new NullableDecimal(FieldType.Currency, value);
                _parent._p_129_user = value;

                break;
            case "130":
                _parent.P_130 = new NullableDecimal(FieldType.Currency, value);
                _parent._p_130_user = value;
                break;
            // From 132 on, writable fields alternate with read-only ones: 133 sits between 132 and
            // 134, 139 and 140 follow 135 to 138, 143 to 145 follow 141 and 142, 148 follows 146
            // and 147, and 153 follows 149 to 152.
            case "132":
                _parent.P_132 = new NullableDecimal(FieldType.Currency, value);
                _parent._p_132_user = value;
                break;
            case "134":
                _parent.P_134 = new NullableDecimal(FieldType.Currency, value);
                _parent._p_134_user = value;
                break;
            case "135":
                _parent.P_135 = new NullableDecimal(FieldType.Currency, value);
                _parent._p_135_user = value;
                break;
            case "136":
                _parent.P_136 = new NullableDecimal(FieldType.Currency, value);
                _parent._p_136_user = value;
                break;
            case "137":
                _parent.P_137 = new NullableDecimal(FieldType.Currency, value);
                _parent._p_137_user = value;
                break;
            case "138":
                // Field 138 is parsed with FieldType.Integer, like 109, and is also rendered as Integer
                // below. Keep both sides in step.
                _parent.P_138 = new NullableDecimal(FieldType.Integer, value);
                // As with 109, the stored text for 138 is the trimmed uppercase string; only the
                // parsed P_138 depends on the Integer type.
                _parent._p_138_user = value;
                break;
            case "141":
                _parent.P_141 = new NullableDecimal(FieldType.Currency, value);
                _parent._p_141_user = value;
                break;
            case "142":
                _parent.P_142 = new NullableDecimal(FieldType.Currency, value);
                _parent._p_142_user = value;
                break;
            // 146 and 147 are writable; 148 between them and 149 is read-only and rendered as
            // Integer.
            case "146":
                _parent.P_146 = new NullableDecimal(FieldType.Currency, value);
                _parent._p_146_user = value;
                break;
            case "147":
                _parent.P_147 = new NullableDecimal(FieldType.Currency, value);
                _parent._p_147_user = value;
                break;
            // 149 to 152 are the last run of writable Currency fields before the read-only Integer
            // field 153.
            case "149":
                _parent.P_149 = new NullableDecimal(FieldType.Currency, value);
                _parent._p_149_user = value;
                break;
            case "150":
                _parent.P_150 = new NullableDecimal(FieldType.Currency, value);
                _parent._p_150_user = value;
                break;
            case "151":
                _parent.P_151 = new NullableDecimal(FieldType.Currency, value);
                _parent._p_151_user = value;
                break;
            case "152":
                _parent.P_152 = new NullableDecimal(FieldType.Currency, value);
                _parent._p_152_user = value;
                break;
            // 154 is the highest writable number and also the last entry in the returned list.
            case "154":
                _parent.P_154 = new NullableDecimal(FieldType.Currency, value);
                _parent._p_154_user = value;
                break;
            // Any key not matched above throws FieldNotFoundException with the key and this page.
            // That includes the read-only numbers, numbers outside 77 to 154, and keys with extra
            // spaces or leading zeros.
            default:
                // The throw happens before ClearCache and before any assignment, so an unknown
                // field leaves the parent values, the _user texts and the form cache untouched.
                throw new FieldNotFoundException(field, this);
        }

        // Clearing runs only after a successful write and before any P_ value is read back. The
        // values formatted and validated below are therefore read after the new input is in place,
        // not from anything cached before this change.
        _parent._form.ClearCache();
        // The list holds exactly 78 entries, one per number from 77 to 154 in ascending order,
        // which matches the capacity of 78. Its contents are the same no matter which field was
        // set. Writable fields use the same FieldType as their case above. The fields rendered as
        // Integer are 81, 86, 91, 97, 102, 109, 128, 138, 143, 148 and 153. Fields 82, 83, 94,
        // 102, 104, 124, 128 and 131 carry no validation result.
        return new List<FieldUpdate>(78)
        {
            // Sekcja C. Dodatkowe obliczenia

            // Razem dochody zwolnione na podstawie umów o preferencyjnym
            // opodatkowaniu dochodów z eksportu i działalności wykonywanej
            // w specjalnej strefie ekonomicznej
            new FieldUpdate("77", _parent.P_77.ToString(FieldType.Currency), _parent.P_77_Validate()),
            // Poz. 36 + 37
            new FieldUpdate("78", _parent.P_78.ToString(FieldType.Currency), _parent.P_78_Validate()),

            // Doliczenia związane z ulgami, o których mowa w załączniku nr 1 do ustawy
            // Ulga na wychowywanie dziecka
            new FieldUpdate("79", _parent.P_79.ToString(FieldType.Currency), _parent.P_79_Validate()),
            new FieldUpdate("80", _parent.P_80.ToString(FieldType.Currency), _parent.P_80_Validate()),
            new FieldUpdate("81", _parent.P_81.ToString(FieldType.Integer), _parent.P_81_Validate()),
            // W TYM:Kwota ulgi wykazana w zał. PIT/O do PIT-37
            new FieldUpdate("82", _parent.P_82.ToString(FieldType.Currency)),
            // Kwota ulgi wykazana w zał. PIT/O do PIT-38
            new FieldUpdate("83", _parent.P_83.ToString(FieldType.Currency)),
            // Ulga na powrót
            new FieldUpdate("84", _parent.P_84.ToString(FieldType.Currency), _parent.P_84_Validate()),
            new FieldUpdate("85", _parent.P_85.ToString(FieldType.Currency), _parent.P_85_Validate()),
            new FieldUpdate("86", _parent.P_86.ToString(FieldType.Integer), _parent.P_86_Validate()),
            // Kwota ulgi wykazana w zał. PIT/O do PIT-37
            new FieldUpdate("87", _parent.P_87.ToString(FieldType.Currency), _parent.P_87_Validate()),
            // Kwota ulgi wykazana w zał. PIT/O do PIT-38
            new FieldUpdate("88", _parent.P_88.ToString(FieldType.Currency), _parent.P_88_Validate()),
            // Ulga na złe długi
            new FieldUpdate("89", _parent.P_89.ToString(FieldType.Currency), _parent.P_89_Validate()),
            new FieldUpdate("90", _parent.P_90.ToString(FieldType.Currency), _parent.P_90_Validate()),
            new FieldUpdate("91", _parent.P_91.ToString(FieldType.Integer), _parent.P_91_Validate()),
            // Kwota ulgi wykazana w zał. PIT/O do PIT-37
            new FieldUpdate("92", _parent.P_92.ToString(FieldType.Currency), _parent.P_92_Validate()),
            // Kwota ulgi wykazana w zał. PIT/O do PIT-38
            new FieldUpdate("93", _parent.P_93.ToString(FieldType.Currency), _parent.P_93_Validate()),
            // Ulga na IKZE
            new FieldUpdate("94", _parent.P_94.ToString(FieldType.Currency)),
            new FieldUpdate("95", _parent.P_95.ToString(FieldType.Currency), _parent.P_95_Validate()),
            new FieldUpdate("96", _parent.P_96.ToString(FieldType.Currency), _parent.P_96_Validate()),
            new FieldUpdate("97", _parent.P_97.ToString(FieldType.Integer), _parent.P_97_Validate()),
            // Kwota ulgi wykazana w zał. PIT/O do PIT-37
            new FieldUpdate("98", _parent.P_98.ToString(FieldType.Currency), _parent.P_98_Validate()),
            // Kwota ulgi wykazana w zał. PIT/O do PIT-38
            new FieldUpdate("99", _parent.P_99.ToString(FieldType.Currency), _parent.P_99_Validate()),
            // Ulga abolicyjna
            new FieldUpdate("100", _parent.P_100.ToString(FieldType.Currency), _parent.P_100_Validate()),
            new FieldUpdate("101", _parent.P_101.ToString(FieldType.Currency), _parent.P_101_Validate()),
            new FieldUpdate("102", _parent.P_102.ToString(FieldType.Integer)),
            // Kwota ulgi wykazana w zał. PIT/O do PIT-36L
            new FieldUpdate("103", _parent.P_103.ToString(FieldType.Currency), _parent.P_103_Validate()),
            // Dochody i przychody z zagranicy, z których podatek został pobrany w formie
            // karty podatkowej
            new FieldUpdate("104", _parent.P_104.ToString(FieldType.Currency)),
            new FieldUpdate("105", _parent.P_105.ToString(FieldType.Currency), _parent.P_105_Validate()),
            new FieldUpdate("106", _parent.P_106.ToString(FieldType.Currency), _parent.P_106_Validate()),
            new FieldUpdate("107", _parent.P_107.ToString(FieldType.Currency), _parent.P_107_Validate()),
            new FieldUpdate("108", _parent.P_108.ToString(FieldType.Currency), _parent.P_108_Validate()),
            new FieldUpdate("109", _parent.P_109.ToString(FieldType.Integer), _parent.P_109_Validate()),
            // Kwota ulgi wykazana w zał. PIT/O do PIT-36L
            new FieldUpdate("110", _parent.P_110.ToString(FieldType.Currency), _parent.P_110_Validate()),
            // Kwota ulgi wykazana w PIT-36L
            new FieldUpdate("111", _parent.P_111.ToString(FieldType.Currency), _parent.P_111_Validate()),
            #region Ulga prorodzinna

            // zgodnie z art. 27f ust. 1 ustawy, za miesiące podlegające odliczeniu uznaje się miesiące od stycznia do
            // grudnia.
            // W tych polach melsarel wykazuje miesięczną kwotę
            // podatku przypadającą do zapłaty (podlegająca wpłacie) w
            // miesiącu, za który w wyniku wybranego sposobu odliczenia
            // kwoty nie uwzględnia się przy ustalaniu miesięcznej zaliczki
            // na podatek dochodowy od osób fizycznych w roku następnym
            // po roku podatkowym, o którym mowa w poz. 113
            new FieldUpdate("112", _parent.P_112.ToString(FieldType.Currency), _parent.P_112_Validate()),
            new FieldUpdate("113", _parent.P_113.ToString(FieldType.Currency), _parent.P_113_Validate()),
            new FieldUpdate("114", _parent.P_114.ToString(FieldType.Currency), _parent.P_114_Validate()),
            new FieldUpdate("115", _parent.P_115.ToString(FieldType.Currency), _parent.P_115_Validate()),
            new FieldUpdate("116", _parent.P_116.ToString(FieldType.Currency), _parent.P_116_Validate()),
            new FieldUpdate("117", _parent.P_117.ToString(FieldType.Currency), _parent.P_117_Validate()),
            new FieldUpdate("118", _parent.P_118.ToString(FieldType.Currency), _parent.P_118_Validate()),
            new FieldUpdate("119", _parent.P_119.ToString(FieldType.Currency), _parent.P_119_Validate()),
            new FieldUpdate("120", _parent.P_120.ToString(FieldType.Currency), _parent.P_120_Validate()),
            new FieldUpdate("121", _parent.P_121.ToString(FieldType.Currency), _parent.P_121_Validate()),
            new FieldUpdate("122", _parent.P_122.ToString(FieldType.Currency), _parent.P_122_Validate()),
            new FieldUpdate("123", _parent.P_123.ToString(FieldType.Currency), _parent.P_123_Validate()),
            #endregion

            // Kwota odliczonej zaliczki od dochodów uzyskanych za granicą (kwota do zapłaty plus nadpłata) zgodnie z art. 22e ustawy o podatku innym niż podatki stanowiące dochód Skarbu Państwa lub jednostek samorządu terytorialnego
            new FieldUpdate("124", _parent.P_124.ToString(FieldType.Currency)),
            // W tym miesięczne zaliczki na podatek dochodowy od osób fizycznych określone za rok podatkowy, o którym mowa w poz. 125, w odniesieniu do dochodów uzyskanych za granicą z działalności osobistej na zasadach określonych
            new FieldUpdate("125", _parent.P_125.ToString(FieldType.Currency), _parent.P_125_Validate()),
            new FieldUpdate("126", _parent.P_126.ToString(FieldType.Currency), _parent.P_126_Validate()),
            new FieldUpdate("127", _parent.P_127.ToString(FieldType.Currency), _parent.P_127_Validate()),
            new FieldUpdate("128", _parent.P_128.ToString(FieldType.Integer)),
            // Kwota ulgi wykazana w zał. PIT/O do PIT-42
            new FieldUpdate("129", _parent.P_129.ToString(FieldType.Currency), _parent.P_129_Validate()),
            // Kwota ulgi wykazana w zał. PIT/O do PIT-42
            new FieldUpdate("130", _parent.P_130.ToString(FieldType.Currency), _parent.P_130_Validate()),
            new FieldUpdate("131", _parent.P_131.ToString(FieldType.Currency)),
            #region Polski Ład
            // 132
            new FieldUpdate("132", _parent.P_132.ToString(FieldType.Currency), _parent.P_132_Validate()),
            new FieldUpdate("133", _parent.P_133.ToString(FieldType.Currency), _parent.P_133_Validate()),
            new FieldUpdate("134", _parent.P_134.ToString(FieldType.Currency), _parent.P_134_Validate()),
            // 135
            new FieldUpdate("135", _parent.P_135.ToString(FieldType.Currency), _parent.P_135_Validate()),
            new FieldUpdate("136", _parent.P_136.ToString(FieldType.Currency), _parent.P_136_Validate()),
            // 137
            new FieldUpdate("137", _parent.P_137.ToString(FieldType.Currency), _parent.P_137_Validate()),
            // 138
            new FieldUpdate("138", _parent.P_138.ToString(FieldType.Integer), _parent.P_138_Validate()),
            // 139 140
            new FieldUpdate("139", _parent.P_139.ToString(FieldType.Currency), _parent.P_139_Validate()),
            new FieldUpdate("140", _parent.P_140.ToString(FieldType.Currency), _parent.P_140_Validate()),
            // 141
            new FieldUpdate("141", _parent.P_141.ToString(FieldType.Currency), _parent.P_141_Validate()),
            // 142
            new FieldUpdate("142", _parent.P_142.ToString(FieldType.Currency), _parent.P_142_Validate()),
            // 143
            new FieldUpdate("143", _parent.P_143.ToString(FieldType.Integer), _parent.P_143_Validate()),
            // 144 145
            new FieldUpdate("144", _parent.P_144.ToString(FieldType.Currency), _parent.P_144_Validate()),
            new FieldUpdate("145", _parent.P_145.ToString(FieldType.Currency), _parent.P_145_Validate()),
            // 146
            new FieldUpdate("146", _parent.P_146.ToString(FieldType.Currency), _parent.P_146_Validate()),
            // 147
            new FieldUpdate("147", _parent.P_147.ToString(FieldType.Currency), _parent.P_147_Validate()),
            // 148
            new FieldUpdate("148", _parent.P_148.ToString(FieldType.Integer), _parent.P_148_Validate()),
            // 149 150
            new FieldUpdate("149", _parent.P_149.ToString(FieldType.Currency), _parent.P_149_Validate()),
            new FieldUpdate("150", _parent.P_150.ToString(FieldType.Currency), _parent.P_150_Validate()),
          
            // 151 152 
            new FieldUpdate("151", _parent.P_151.ToString(FieldType.Currency), _parent.P_151_Validate()),
            new FieldUpdate("152", _parent.P_152.ToString(FieldType.Currency), _parent.P_152_Validate()),
            // 153
            new FieldUpdate("153", _parent.P_153.ToString(FieldType.Integer), _parent.P_153_Validate()),
            // 154
            new FieldUpdate("154", _parent.P_154.ToString(FieldType.Currency), _parent.P_154_Validate()),
            #endregion
        };
    }
    #endregion SetValue
}
