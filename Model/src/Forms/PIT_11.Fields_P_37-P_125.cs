/*
 * Holds a run of numbered PIT_11 form fields, most as plain get/set storage and some as values
 * derived from other fields. Each derived getter shares the dictionary _internalCache and uses its
 * own integer key, 2 to 19. A derived getter returns a cached result first, then a stored value if
 * one was entered, and only then computes the formula and caches it. Because formulas read other
 * field properties, computing one field can fill the cache entries of the fields it depends on.
 * The closing region adds an income total, aliases for Rok and Rodzaj, fixed limits and relief
 * flags that are always false.
 */
using System.Xml.Serialization;
using Common;
using Common.Forms;

namespace Model.Forms {
  public partial class PIT_11 : PIT_11_dummy, IOcrable {
    #region IFormularzSource Members

    /// <summary>
    /// Plain storage; P_37 is one of the two terms that P_38 subtracts.
    /// </summary>
    public override NullableDecimal P_37 {
      get {
        return _p_37;
      }
      set {
        _p_37 = value;
      }
    }
    
    /// <summary>
    /// P_38 resolves in three steps: the result cached under key 2, else the stored value, else
    /// P_36 + P_41 - (P_37 + P_42), which is computed and cached. With 1000, 200, 300 and 50 and
    /// nothing stored, it returns 850.
    /// </summary>
    public override NullableDecimal P_38 {
      get {
        // The cache is checked before the stored field. Once key 2 holds a computed result, a
        // value assigned later through the setter is not seen here while that key stays in
        // _internalCache.
        if (_internalCache.ContainsKey(2)) {
          return _internalCache[2];
        }

        // A stored value counts as entered if it has a number or any text at all. Such a value is
        // returned without being cached, so the next assignment is picked up at once.
        if (_p_38.hasValue || !string.IsNullOrEmpty(_p_38.text)) {
          return _p_38;
        }

        // Only the computed result is cached. If P_36, P_41, P_37 or P_42 change afterwards, the
        // cached figure stays as it was while key 2 remains.
        _internalCache[2] = new NullableDecimal(FieldType.GenericNumber, P_36 + P_41 - (P_37 + P_42));
        return _internalCache[2];
      }
      set {
        _p_38 = value;
      }
    }

    public override NullableDecimal P_39 {
      get {
        return _p_39;
      }
      set {
        _p_39 = value;
      }
    }
    
    public override NullableDecimal P_40 {
      get {
        return _p_40;
      }
      set {
        _p_40 = value;
      }
    }
    
    /// <summary>
    /// Plain storage read by two getters: P_38, which adds it, and P_Przychod.
    /// </summary>
    public override NullableDecimal P_41 {
      get {
        return _p_41;
      }
      set {
        _p_41 = value;
      }
    }
    
    public override NullableDecimal P_42 {
      get {
        return _p_42;
      }
      set {
        _p_42 = value;
      }
    }
    
    public override NullableDecimal P_43 {
      get {
        return _p_43;
      }
      set {
        _p_43 = value;
      }
    }
    
    public override NullableDecimal P_44 {
      get {
        return _p_44;
      }
      set {
        _p_44 = value;
      }
    }
    
    /// <summary>
    /// Same three steps as P_38, using key 3 and the formula P_43 + P_48 - (P_44 + P_49). For
    /// example, 500 + 100 - (200 + 40) gives 360 when nothing is stored.
    /// </summary>
    public override NullableDecimal P_45 {
      get {
        if (_internalCache.ContainsKey(3)) {
          return _internalCache[3];
        }

        if (_p_45.hasValue || !string.IsNullOrEmpty(_p_45.text)) {
          return _p_45;
        }

        _internalCache[3] = new NullableDecimal(FieldType.GenericNumber, P_43 + P_48 - (P_44 + P_49));
        return _internalCache[3];
      }
      set {
        _p_45 = value;
      }
    }
    
    public override NullableDecimal P_46 {
      get {
        return _p_46;
      }
      set {
        _p_46 = value;
      }
    }
    
    public override NullableDecimal P_47 {
      get {
        return _p_47;
      }
      set {
        _p_47 = value;
      }
    }
    
    /// <summary>
    /// P_48 and P_49 are read only by the P_45 formula in this file, P_48 added and P_49
    /// subtracted; P_48 also feeds P_Przychod.
    /// </summary>
    public override NullableDecimal P_48 {
      get {
        return _p_48;
      }
      set {
        _p_48 = value;
      }
    }
    
    public override NullableDecimal P_49 {
      get {
        return _p_49;
      }
      set {
        _p_49 = value;
      }
    }
    
    /// <summary>
    /// Plain storage that P_51 wraps and P_Przychod adds.
    /// </summary>
    public override NullableDecimal P_50 {
      get {
        return _p_50;
      }
      set {
        _p_50 = value;
      }
    }
    
    /// <summary>
    /// Unlike the other derived fields, P_51 has no stored-value step. The getter wraps P_50 in a
    /// new NullableDecimal, caches it under key 4 and returns it, and it does not read _p_51. If
    /// P_50 is 75, every read returns 75 from the first read onward.
    /// </summary>
    public override NullableDecimal P_51 {
      get {
        if (_internalCache.ContainsKey(4)) {
          return _internalCache[4];
        }

        _internalCache[4] = new NullableDecimal(FieldType.GenericNumber, P_50);
        return _internalCache[4];
      }
      set {
        _p_51 = value;
      }
    }
    
    public override NullableDecimal P_52 {
      get {
        return _p_52;
      }
      set {
        _p_52 = value;
      }
    }
    
    public override NullableDecimal P_53 {
      get {
        return _p_53;
      }
      set {
        _p_53 = value;
      }
    }
    
    public override NullableDecimal P_54 {
      get {
        return _p_54;
      }
      set {
        _p_54 = value;
      }
    }
    
    public override NullableDecimal P_55 {
      get {
        return _p_55;
      }
      set {
        _p_55 = value;
      }
    }
    
    /// <summary>
    /// Derived under key 5. With P_54 = 700, P_55 = 120 and nothing stored, the first read caches
    /// and returns 580.
    /// </summary>
    public override NullableDecimal P_56 {
      get {
        //P_54 - P_55
        if (_internalCache.ContainsKey(5)) {
          return _internalCache[5];
        }

        if (_p_56.hasValue || !string.IsNullOrEmpty(_p_56.text)) {
          return _p_56;
        }

        _internalCache[5] = new NullableDecimal(FieldType.GenericNumber, P_54 - P_55);
        return _internalCache[5];
      }
      set {
        _p_56 = value;
      }
    }
    
    public override NullableDecimal P_57 {
      get {
        return _p_57;
      }
      set {
        _p_57 = value;
      }
    }
    
    public override NullableDecimal P_58 {
      get {
        return _p_58;
      }
      set {
        _p_58 = value;
      }
    }
    
    public override NullableDecimal P_59 {
      get {
        return _p_59;
      }
      set {
        _p_59 = value;
      }
    }
    
    /// <summary>
    /// Same pattern under key 6. If _p_60 holds any entered text or number, that value is returned
    /// and the difference is never computed.
    /// </summary>
    public override NullableDecimal P_60 {
      get {
        // P_58 - P_59
        if (_internalCache.ContainsKey(6)) {
          return _internalCache[6];
        }

        if (_p_60.hasValue || !string.IsNullOrEmpty(_p_60.text)) {
          return _p_60;
        }

        _internalCache[6] = new NullableDecimal(FieldType.GenericNumber, P_58 - P_59);
        return _internalCache[6];
      }
      set {
        _p_60 = value;
      }
    }
    
    public override NullableDecimal P_61 {
      get {
        return _p_61;
      }
      set {
        _p_61 = value;
      }
    }
    
    public override NullableDecimal P_62 {
      get {
        return _p_62;
      }
      set {
        _p_62 = value;
      }
    }
    
    public override NullableDecimal P_63 {
      get {
        return _p_63;
      }
      set {
        _p_63 = value;
      }
    }
    
    /// <summary>
    /// Same pattern under key 7. For example, P_62 = 300 and P_63 = 45 give 255.
    /// </summary>
    public override NullableDecimal P_64 {
      get {
        // P_62-P_63
        if (_internalCache.ContainsKey(7)) {
          return _internalCache[7];
        }

        if (_p_64.hasValue || !string.IsNullOrEmpty(_p_64.text)) {
          return _p_64;
        }

        _internalCache[7] = new NullableDecimal(FieldType.GenericNumber, P_62 - P_63);
        return _internalCache[7];
      }
      set {
        _p_64 = value;
      }
    }
    
    public override NullableDecimal P_65 {
      get {
        return _p_65;
      }
      set {
        _p_65 = value;
      }
    }
    
    public override NullableDecimal P_66 {
      get {
        return _p_66;
      }
      set {
        _p_66 = value;
      }
    }
    
    public override NullableDecimal P_67 {
      get {
        return _p_67;
      }
      set {
        _p_67 = value;
      }
    }
    
    /// <summary>
    /// Same pattern under key 8. Reading it does not touch P_66 or P_67 again once key 8 is cached.
    /// </summary>
    public override NullableDecimal P_68 {
      get {
        // P_66-P_67
        if (_internalCache.ContainsKey(8)) {
          return _internalCache[8];
        }

        if (_p_68.hasValue || !string.IsNullOrEmpty(_p_68.text)) {
          return _p_68;
        }

        _internalCache[8] = new NullableDecimal(FieldType.GenericNumber, P_66 - P_67);
        return _internalCache[8];
      }
      set {
        _p_68 = value;
      }
    }
    
    public override NullableDecimal P_69 {
      get {
        return _p_69;
      }
      set {
        _p_69 = value;
      }
    }
    
    public override NullableDecimal P_70 {
      get {
        return _p_70;
      }
      set {
        _p_70 = value;
      }
    }
    
    /// <summary>
    /// Key 9. The formula adds P_73 and subtracts P_74, two fields declared below, from P_70. For
    /// example, 400 + 60 - 25 gives 435.
    /// </summary>
    public override NullableDecimal P_71 {
      get {
        if (_internalCache.ContainsKey(9)) {
          return _internalCache[9];
        }

        if (_p_71.hasValue || !string.IsNullOrEmpty(_p_71.text)) {
          return _p_71;
        }

        _internalCache[9] = new NullableDecimal(FieldType.GenericNumber, P_70 + P_73 - P_74);
        return _internalCache[9];
      }
      set {
        _p_71 = value;
      }
    }
    
    public override NullableDecimal P_72 {
      get {
        return _p_72;
      }
      set {
        _p_72 = value;
      }
    }
    
    public override NullableDecimal P_73 {
      get {
        return _p_73;
      }
      set {
        _p_73 = value;
      }
    }
    
    public override NullableDecimal P_74 {
      get {
        return _p_74;
      }
      set {
        _p_74 = value;
      }
    }
    
    public override NullableDecimal P_75 {
      get {
        return _p_75;
      }
      set {
        _p_75 = value;
      }
    }
    
    /// <summary>
    /// Key 10. When nothing is entered, the getter mirrors P_75, so P_75 = 90 yields 90, fixed at
    /// the first read.
    /// </summary>
    public override NullableDecimal P_76 {
      get {
        if (_internalCache.ContainsKey(10)) {
          return _internalCache[10];
        }

        if (_p_76.hasValue || !string.IsNullOrEmpty(_p_76.text)) {
          return _p_76;
        }

        _internalCache[10] = new NullableDecimal(FieldType.GenericNumber, P_75);
        return _internalCache[10];
      }
      set {
        _p_76 = value;
      }
    }
    
    public override NullableDecimal P_77 {
      get {
        return _p_77;
      }
      set {
        _p_77 = value;
      }
    }
    
    public override NullableDecimal P_78 {
      get {
        return _p_78;
      }
      set {
        _p_78 = value;
      }
    }
    
    /// <summary>
    /// Key 11. Mirrors P_78 unless a value was entered for P_79.
    /// </summary>
    public override NullableDecimal P_79 {
      get {
        if (_internalCache.ContainsKey(11)) {
          return _internalCache[11];
        }

        if (_p_79.hasValue || !string.IsNullOrEmpty(_p_79.text)) {
          return _p_79;
        }

        _internalCache[11] = new NullableDecimal(FieldType.GenericNumber, P_78);
        return _internalCache[11];
      }
      set {
        _p_79 = value;
      }
    }
    
    public override NullableDecimal P_80 {
      get {
        return _p_80;
      }
      set {
        _p_80 = value;
      }
    }
    
    public override NullableDecimal P_81 {
      get {
        return _p_81;
      }
      set {
        _p_81 = value;
      }
    }
    
    /// <summary>
    /// Key 12. Mirrors P_81 unless a value was entered for P_82.
    /// </summary>
    public override NullableDecimal P_82 {
      get {
        if (_internalCache.ContainsKey(12)) {
          return _internalCache[12];
        }

        if (_p_82.hasValue || !string.IsNullOrEmpty(_p_82.text)) {
          return _p_82;
        }

        _internalCache[12] = new NullableDecimal(FieldType.GenericNumber, P_81);
        return _internalCache[12];
      }
      set {
        _p_82 = value;
      }
    }
    
    public override NullableDecimal P_83 {
      get {
        return _p_83;
      }
      set {
        _p_83 = value;
      }
    }
    
    public override NullableDecimal P_84 {
      get {
        return _p_84;
      }
      set {
        _p_84 = value;
      }
    }
    
    /// <summary>
    /// Key 13. Mirrors P_84 unless a value was entered for P_85.
    /// </summary>
    public override NullableDecimal P_85 {
      get {
        if (_internalCache.ContainsKey(13)) {
          return _internalCache[13];
        }

        if (_p_85.hasValue || !string.IsNullOrEmpty(_p_85.text)) {
          return _p_85;
        }

        _internalCache[13] = new NullableDecimal(FieldType.GenericNumber, P_84);
        return _internalCache[13];
      }
      set {
        _p_85 = value;
      }
    }
    
    public override NullableDecimal P_86 {
      get {
        return _p_86;
      }
      set {
        _p_86 = value;
      }
    }
    
    public override NullableDecimal P_87 {
      get {
        return _p_87;
      }
      set {
        _p_87 = value;
      }
    }
    
    /// <summary>
    /// Key 14. Mirrors P_87 unless a value was entered for P_88.
    /// </summary>
    public override NullableDecimal P_88 {
      get {
        if (_internalCache.ContainsKey(14)) {
          return _internalCache[14];
        }

        if (_p_88.hasValue || !string.IsNullOrEmpty(_p_88.text)) {
          return _p_88;
        }

        _internalCache[14] = new NullableDecimal(FieldType.GenericNumber, P_87);
        return _internalCache[14];
      }
      set {
        _p_88 = value;
      }
    }
    
    public override NullableDecimal P_89 {
      get {
        return _p_89;
      }
      set {
        _p_89 = value;
      }
    }
    
    public override NullableDecimal P_90 {
      get {
        return _p_90;
      }
      set {
        _p_90 = value;
      }
    }
    
    public override NullableDecimal P_91 {
      get {
        return _p_91;
      }
      set {
        _p_91 = value;
      }
    }
    
    /// <summary>
    /// Key 15. For example, P_90 = 1200 and P_91 = 200 give 1000 when _p_92 is empty.
    /// </summary>
    public override NullableDecimal P_92 {
      get {
        // P_90 - P_91
        if (_internalCache.ContainsKey(15)) {
          return _internalCache[15];
        }

        if (_p_92.hasValue || !string.IsNullOrEmpty(_p_92.text)) {
          return _p_92;
        }

        _internalCache[15] = new NullableDecimal(FieldType.GenericNumber, P_90 - P_91);
        return _internalCache[15];
      }
      set {
        _p_92 = value;
      }
    }

    public override NullableDecimal P_93 {
      get {
        return _p_93;
      }
      set {
        _p_93 = value;
      }
    }
    
    public override NullableDecimal P_94 {
      get {
        return _p_94;
      }
      set {
        _p_94 = value;
      }

    }
    
    public override NullableDecimal P_95 {
      get {
        return _p_95;
      }
      set {
        _p_95 = value;
      }

    }
    
    public override NullableDecimal P_96 {
      get {

        return _p_96;
      }
      set {
        _p_96 = value;
      }
    }
    
    public override NullableDecimal P_97 {
      get {

        return _p_97;
      }
      set {
        _p_97 = value;
      }
    }

    public override NullableDecimal P_98 {
      get {
        return _p_98;
      }

      set {
        _p_98 = value;
      }
    }

    /// <summary>
    /// P_99, P_101 and P_103 are strings placed between the numeric fields P_98, P_100, P_102 and
    /// P_104 that P_105 adds up. They take part in no formula here.
    /// </summary>
    public override string P_99 {
      get {
        return _p_99;
      }
      set {
        _p_99 = value;
      }
    }

    public override NullableDecimal P_100 {
      get {
        return _p_100;
      }
      set {
        _p_100 = value;
      }
    }

    public override string P_101 {
      get {
        return _p_101;
      }
      set {
        _p_101 = value;
      }
    }

    public override NullableDecimal P_102 {
      get {
        return _p_102;
      }
      set {
        _p_102 = value;
      }
    }

    public override string P_103 {
      get {
        return _p_103;
      }
      set {
        _p_103 = value;
      }
    }

    public override NullableDecimal P_104 {
      get {
        return _p_104;
      }
      set {
        _p_104 = value;
      }
    }

    /// <summary>
    /// Key 16. For example, 10 + 20 + 30 + 40 gives 100. P_Przychod reads this getter, so whatever
    /// it first caches also fixes that part of the income total.
    /// </summary>
    public override NullableDecimal P_105 {
      get {
        // P_98+P_100+P_102+P_104
        if (_internalCache.ContainsKey(16)) {
          return _internalCache[16];
        }

        if (_p_105.hasValue || !string.IsNullOrEmpty(_p_105.text)) {
          return _p_105;
        }

        _internalCache[16] = new NullableDecimal(FieldType.GenericNumber, P_98 + P_100 + P_102 + P_104);
        return _internalCache[16];
      }
      set {
        _p_105 = value;
      }
    }

    public override NullableDecimal P_106 {
      get {
        return _p_106;
      }
      set {
        _p_106 = value;
      }
    }
    
    /// <summary>
    /// Read-only. Each read builds a new NullableDecimal holding 3800, and no getter in this file
    /// compares P_106 against it.
    /// </summary>
    public override NullableDecimal P_106_limit {
      get {
        return new NullableDecimal(FieldType.GenericNumber, 3800);
      }
    }

    public override NullableDecimal P_107 {
      get {
        return _p_107;
      }
      set {
        _p_107 = value;
      }
    }
    
    public override NullableDecimal P_108 {
      get {
        return _p_108;
      }
      set {
        _p_108 = value;
      }
    }
    
    /// <summary>
    /// Key 17. Sums P_110 to P_113, which are declared below; for example, 5 + 10 + 15 + 20 gives
    /// 50.
    /// </summary>
    public override NullableDecimal P_109 {
      get {
        // P_110+P_111+P_112+P_113
        if (_internalCache.ContainsKey(17)) {
          return _internalCache[17];
        }

        if (_p_109.hasValue || !string.IsNullOrEmpty(_p_109.text)) {
          return _p_109;
        }

        _internalCache[17] = new NullableDecimal(FieldType.GenericNumber, P_110 + P_111 + P_112 + P_113);
        return _internalCache[17];
      }
      set {
        _p_109 = value;
      }
    }
    /// <summary>
    /// Read-only constant 85528, built afresh on each read. By its name it applies to both P_109
    /// and P_114.
    /// </summary>
    public override NullableDecimal P_109_114_limit {
      get {
        return new NullableDecimal(FieldType.GenericNumber, 85528);
      }
    }
    
    public override NullableDecimal P_110 {
      get {
        return _p_110;
      }
      set {
        _p_110 = value;
      }
    }
    
    public override NullableDecimal P_111 {
      get {
        return _p_111;
      }
      set {
        _p_111 = value;
      }
    }
    
    public override NullableDecimal P_112 {
      get {
        return _p_112;
      }
      set {
        _p_112 = value;
      }
    }
    
    public override NullableDecimal P_113 {
      get {
        return _p_113;
      }
      set {
        _p_113 = value;
      }
    }
    
    /// <summary>
    /// Key 18. Sums three fields; for example, 100 + 0 + 25 gives 125 when nothing is stored.
    /// </summary>
    public override NullableDecimal P_114 {
      get {
        // P_115+P_116+P_117
        if (_internalCache.ContainsKey(18)) {
          return _internalCache[18];
        }

        if (_p_114.hasValue || !string.IsNullOrEmpty(_p_114.text)) {
          return _p_114;
        }

        _internalCache[18] = new NullableDecimal(FieldType.GenericNumber, P_115 + P_116 + P_117);
        return _internalCache[18];
      }
      set {
        _p_114 = value;
      }
    }
    /// <summary>
    /// Expression-bodied with no setter, so it always returns the empty string.
    /// </summary>
    public override string P_114_informacja => string.Empty;
    
    public override NullableDecimal P_115 {
      get {
        return _p_115;
      }
      set {
        _p_115 = value;
      }
    }
    
    public override NullableDecimal P_116 {
      get {
        return _p_116;
      }
      set {
        _p_116 = value;
      }
    }
    
    public override NullableDecimal P_117 {
      get {
        return _p_117;
      }
      set {
        _p_117 = value;
      }
    }
    
    /// <summary>
    /// P_118 to P_120 are plain booleans with no formula; each reads back false until it is set.
    /// </summary>
    public override bool P_118 {
      get {
        return _p_118;
      }
      set {
        _p_118 = value;
      }
    }
    
    public override bool P_119 {
      get {
        return _p_119;
      }
      set {
        _p_119 = value;
      }
    }
    
    public override bool P_120 {
      get {
        return _p_120;
      }
      set {
        _p_120 = value;
      }
    }
    
    /// <summary>
    /// Plain storage of a TakNieOptional value; its companion text P_121_informacja below is always
    /// empty.
    /// </summary>
    public override TakNieOptional P_121 {
      get {
        return _p_121;
      }
      set {
        _p_121 = value;
      }
    }
    public override string P_121_informacja => string.Empty;
    
    public override NullableDecimal P_122 {
      get {
        return _p_122;
      }
      set {
        _p_122 = value;
      }
    }
    
    public override NullableDecimal P_123 {
      get {
        return _p_123;
      }
      set {
        _p_123 = value;
      }
    }
    /// <summary>
    /// Read-only constant 840, built afresh on each read.
    /// </summary>
    public override NullableDecimal P_123_limit {
      get {
        return new NullableDecimal(FieldType.GenericNumber, 840);
      }
    }

    /// <summary>
    /// P_124 and P_125 are plain text fields with no formula.
    /// </summary>
    public override string P_124 {
      get {
        return _p_124;
      }
      set {
        _p_124 = value;
      }
    }

    public override string P_125 {
      get {
        return _p_125;
      }
      set {
        _p_125 = value;
      }
    }

    #endregion

    #region Pola pomocnicze
    /// <summary>
    /// Has no setter and returns P_Przychod, so it shares that total and its cache entry under key
    /// 19.
    /// </summary>
    public override NullableDecimal MelsarelPrzychod {
      get { 
        return P_Przychod; 
      } 
    }
    //suma pol przychody
    public override NullableDecimal P_Przychod {
      get {
        // P_Przychod has no stored value to prefer: the first read adds 25 fields and caches the
        // sum under key 19, and later reads return it unchanged. With only P_29 = 1000 and P_36 =
        // 500 nonzero, it gives 1500.
        if (_internalCache.ContainsKey(19)) {
          return _internalCache[19];
        }

        // The sum reads P_105, P_109 and P_114 through their getters, so it may compute and cache
        // keys 16 to 18 as a side effect. The derived differences such as P_38, P_45 and P_56 are
        // not part of it.
        _internalCache[19] = new NullableDecimal(FieldType.GenericNumber, P_29 + P_34 + P_36 + P_41 + P_43 + P_48 + P_50 + P_54 + P_58 + P_62 + P_66 + P_70 + P_73 + P_75 + P_78 + P_81 + P_84 + P_87 + P_90 + P_105 + P_106 + P_107 + P_108 + P_109 + P_114);
        return _internalCache[19];
      }
    }
    /// <summary>
    /// Rok has no field of its own; both get and set go through P_Rok to _p_Rok.
    /// </summary>
    public override NullableDateTime Rok {
      get {
        return P_Rok;
      }
      set {
        P_Rok = value;
      }
    }
    public override NullableDateTime P_Rok {
      get {
        return _p_Rok;
      }

      set {
        _p_Rok = value;
      }
    }
    /// <summary>
    /// These four relief flags are fixed at false and have no setters, so callers cannot turn them
    /// on for this form.
    /// </summary>
    public override bool P_UlgaMlodzi26 => false;
    public override bool P_UlgaPowrot => false;
    public override bool P_UlgaRodzina4 => false;
    public override bool P_UlgaSenior => false;
    /// <summary>
    /// Plain storage of the data source value.
    /// </summary>
    public override ZrodloDanych P_ZrodloDanych {
      get {
        return _p_ZrodloDanych;
      }
      set {
        _p_ZrodloDanych = value;
      }
    }
    /// <summary>
    /// An alias in the same way as Rok: get and set go through P_rodzaj to _p_rodzaj.
    /// </summary>
    public override Rodzaj Rodzaj { 
      get => P_rodzaj; 
      set => P_rodzaj = value; 
    }

    public override Rodzaj P_rodzaj {
      get {
        return _p_rodzaj;
      }
      set {
        _p_rodzaj = value;
      }
    }

    #endregion
  }
}
