/*
 * Computes lines P_162 to P_201 of the PIT_36 form as overridden NullableDecimal properties. Plain
 * properties only store and return a backing field. Computed ones share one pattern: return the
 * entry in the shared _internalCache under a fixed integer key if there is one; otherwise return
 * the backing field when it has a value or non-empty text; otherwise derive the value from other
 * properties, store it under the key and return it. Derived lines read one another, and some also
 * sum over the _PIT_ZG and _PIT_M collections. Reading a total such as P_197 or P_199 therefore
 * evaluates and caches the lines beneath it.
 */
using Common.Forms;
using static Model.Forms.PIT_11_dummy;

namespace Model.Forms
{
  public partial class PIT_36 : PIT_36_dummy
  {
    /// <summary>
    /// Each computed property owns one cache key, from 132 here to 165 for P_201, and no two share
    /// one. Giving a new line a key that is already used would make both getters return whichever
    /// value was cached first.
    /// </summary>
    public override NullableDecimal P_162
    {
      get
      {
        // The cache is checked before the manual field. Once key 132 holds a derived result, this
        // getter returns that result whatever _p_162 holds. A manual value is returned directly
        // and never stored in the cache.
        if (_internalCache.ContainsKey(132)) return _internalCache[132];
        else if (_p_162.hasValue || !string.IsNullOrEmpty(_p_162.text)) return _p_162;
        // P_162 and P_163 take the same difference from opposite sides. With P_160 = 1000, P_165 =
        // 500, P_161 = 300 and P_166 = 200, P_162 passes 1000 + 500 − (300 + 200) = 1000 to
        // APit.MAX beside null, and P_163 passes −1000.
        return _internalCache[132] = new NullableDecimal(FieldType.Currency, APit.MAX(this.P_160 + this.P_165 - (this.P_161 + this.P_166), null));
      }
      set
      {
        // The setter only stores the value and leaves _internalCache as it is.
        _p_162 = value;
      }
    }

    public override NullableDecimal P_163
    {
      get
      {
        if (_internalCache.ContainsKey(133)) return _internalCache[133];
        else if (_p_163.hasValue || !string.IsNullOrEmpty(_p_163.text)) return _p_163;
        // Mirror of P_162: the difference is reversed and null is the first argument to APit.MAX
        // instead of the second. Both getters read the same four lines.
        return _internalCache[133] = new NullableDecimal(FieldType.Currency, APit.MAX(null, this.P_161 + this.P_166 - (this.P_160 + this.P_165)));
      }
      set
      {
        _p_163 = value;
      }
    }

    public override NullableDecimal P_164
    {
      get
      {
        // P_164 has no setter and does not consult a manual field, so it is always the sum of the
        // four parts once cached. It uses FieldType.Currency rather than P167, so it is formatted as
        // the other field kind, as P_190 and P_200 are.
        if (_internalCache.ContainsKey(134)) return _internalCache[134];
        // Each of the four parts is a plain backing field. The sum uses their values at the moment
        // of the first uncached read, and key 134 keeps that sum afterwards.
        return _internalCache[134] = new NullableDecimal(FieldType.Currency, this.P_164_zPIT11_Osobiscie + this.P_164_zPIT11 + this.P_164_zPIT11_26 + this.P_164_zPIT11_E);
      }
    }

    /// <summary>
    /// Stored part of P_164, with no derivation. It is read only when P_164 is not yet cached.
    /// </summary>
    public override NullableDecimal P_164_zPIT11
    {
      get
      {
        return this._p_164_zPIT11;
      }
      set
      {
        this._p_164_zPIT11 = value;
      }
    }

    public override NullableDecimal P_164_zPIT11_26
    {
      get
      {
        return this._p_164_zPIT11_26;
      }
      set
      {
        this._p_164_zPIT11_26 = value;
      }
    }

    public override NullableDecimal P_164_zPIT11_E
    {
      get
      {
        return this._p_164_zPIT11_E;
      }
      set
      {
        this._p_164_zPIT11_E = value;
      }
    }

    public override NullableDecimal P_164_zPIT11_Osobiscie
    {
      get
      {
        return this._p_164_zPIT11_Osobiscie;
      }
      set
      {
        this._p_164_zPIT11_Osobiscie = value;
      }
    }

    public override NullableDecimal P_165
    {
      get
      {
        // P_165 has no setter and no manual override. It is always derived, or returned from key
        // 135.
        if (_internalCache.ContainsKey(135)) return _internalCache[135];
        // Adds three statement parts and two P_70 parts, then subtracts P_70_s1 and P_70_s3, left
        // to right. Example: 400 + 300 + 200 + 100 + 50 − 30 − 20 = 1000.
        return _internalCache[135] = new NullableDecimal(FieldType.Currency, this.P_165_zPIT11 + this.P_165_zPIT11_26 + this.P_165_zPIT11_E + this.P_70_zPIT11 + this.P_70_zPIT11_2 - this.P_70_s1 - this.P_70_s3);
      }
    }

    public override NullableDecimal P_165_zPIT11
    {
      get
      {
        return this._p_165_zPIT11;
      }
      set
      {
        this._p_165_zPIT11 = value;
      }
    }

    public override NullableDecimal P_165_zPIT11_26
    {
      get
      {
        return this._p_165_zPIT11_26;
      }
      set
      {
        this._p_165_zPIT11_26 = value;
      }
    }

    public override NullableDecimal P_165_zPIT11_E
    {
      get
      {
        return this._p_165_zPIT11_E;
      }
      set
      {
        this._p_165_zPIT11_E = value;
      }
    }

    public override NullableDecimal P_165_zPIT11_Ez
    {
      get
      {
        return this._p_165_zPIT11_Ez;
      }
      set
      {
        this._p_165_zPIT11_Ez = value;
      }
    }

    public override NullableDecimal P_166
    {
      get
      {
        if (_internalCache.ContainsKey(136)) return _internalCache[136];
        // Each of the three statement cost parts is reduced by its share from
        // P_68_51_udzial_s3.Koszty. The share is chosen by Przychod.Zlecenie alone, or combined
        // with Do26 or Emer through a bitwise OR. The three net amounts go to APit.MIN together
        // with P_165. Example: 500 − 50 + 400 − 100 + 300 − 50 = 1000 is passed beside P_165.
        // Reading P_166 also evaluates and caches P_165. P_162 therefore reaches P_165 twice, and
        // the second read is served from key 135.
        return _internalCache[136] = new NullableDecimal(FieldType.Currency, APit.MIN(this.P_166_zPIT11_26 - this.P_68_51_udzial_s3.Koszty(Przychod.Zlecenie | Przychod.Do26) + this.P_166_zPIT11 - this.P_68_51_udzial_s3.Koszty(Przychod.Zlecenie) + this.P_166_zPIT11_E - this.P_68_51_udzial_s3.Koszty(Przychod.Zlecenie | Przychod.Emer), this.P_165));
      }
    }

    public override NullableDecimal P_166_zPIT11
    {
      get
      {
        return this._p_166_zPIT11;
      }
      set
      {
        this._p_166_zPIT11 = value;
      }
    }

    public override NullableDecimal P_166_zPIT11_26
    {
      get
      {
        return this._p_166_zPIT11_26;
      }
      set
      {
        this._p_166_zPIT11_26 = value;
      }
    }

    public override NullableDecimal P_166_zPIT11_E
    {
      get
      {
        return this._p_166_zPIT11_E;
      }
      set
      {
        this._p_166_zPIT11_E = value;
      }
    }

    public override NullableDecimal P_167
    {
      get
      {
        if (_internalCache.ContainsKey(137)) return _internalCache[137];
        // A manual P_167 replaces the sum. In that case P_167_zPL and P_167_zPITZG are not read at
        // all.
        if (_p_167.hasValue || !string.IsNullOrEmpty(_p_167.text)) return _p_167;
        return _internalCache[137] = new NullableDecimal(FieldType.Currency, this.P_167_zPL + this.P_167_zPITZG);
      }
      set
      {
        _p_167 = value;
      }
    }

    /// <summary>
    /// No setter, so this PIT_ZG total can only be derived.
    /// </summary>
    public override NullableDecimal P_167_zPITZG
    {
      get
      {
        if (_internalCache.ContainsKey(138)) return _internalCache[138];
        // APit.SUMA runs over _PIT_ZG with a selector that picks P_19_pM from each item. While key
        // 138 is present, later changes to _PIT_ZG are not seen here.
        return _internalCache[138] = new NullableDecimal(FieldType.Currency, APit.SUMA(this._PIT_ZG, _PIT_ZG => _PIT_ZG.P_19_pM));
      }
    }

    public override NullableDecimal P_167_zPL
    {
      get
      {
        return this._p_167_zPL;
      }
      set
      {
        this._p_167_zPL = value;
      }
    }

    public override NullableDecimal P_168
    {
      get
      {
        if (_internalCache.ContainsKey(139)) return _internalCache[139];
        if (_p_168.hasValue || !string.IsNullOrEmpty(_p_168.text)) return _p_168;
        // Same precedence as P_167: the cache first, then the manual field, then the stored part
        // plus the P_19_kM total from P_168_zPITZG.
        return _internalCache[139] = new NullableDecimal(FieldType.Currency, this.P_168_zPL + this.P_168_zPITZG);
      }
      set
      {
        _p_168 = value;
      }
    }

    public override NullableDecimal P_168_zPITZG
    {
      get
      {
        if (_internalCache.ContainsKey(140)) return _internalCache[140];
        // Counterpart of P_167_zPITZG that sums P_19_kM instead of P_19_pM. It has its own key,
        // 140.
        return _internalCache[140] = new NullableDecimal(FieldType.Currency, APit.SUMA(this._PIT_ZG, _PIT_ZG => _PIT_ZG.P_19_kM));
      }
    }

    public override NullableDecimal P_168_zPL
    {
      get
      {
        return this._p_168_zPL;
      }
      set
      {
        this._p_168_zPL = value;
      }
    }

    public override NullableDecimal P_169
    {
      get
      {
        if (_internalCache.ContainsKey(141)) return _internalCache[141];
        else if (_p_169.hasValue || !string.IsNullOrEmpty(_p_169.text)) return _p_169;
        // Same split as P_162/P_163, applied to P_167 + P_172 against P_168 + P_173. Example: 800
        // + 200 − (500 + 100) = 400 goes to P_169, and −400 is P_170's argument.
        return _internalCache[141] = new NullableDecimal(FieldType.Currency, APit.MAX(this.P_167 + this.P_172 - (this.P_168 + this.P_173), null));
      }
      set
      {
        _p_169 = value;
      }
    }

    public override NullableDecimal P_170
    {
      get
      {
        if (_internalCache.ContainsKey(142)) return _internalCache[142];
        else if (_p_170.hasValue || !string.IsNullOrEmpty(_p_170.text)) return _p_170;
        // Mirror of P_169 with the difference reversed and null in first position.
        return _internalCache[142] = new NullableDecimal(FieldType.Currency, APit.MAX(null, this.P_168 + this.P_173 - (this.P_167 + this.P_172)));
      }
      set
      {
        _p_170 = value;
      }
    }

    /// <summary>
    /// Stored directly. P_200 adds it unchanged.
    /// </summary>
    public override NullableDecimal P_171
    {
      get
      {
        return this._p_171;
      }
      set
      {
        this._p_171 = value;
      }
    }

    /// <summary>
    /// Stored directly. P_169, P_170 and P_197 read it.
    /// </summary>
    public override NullableDecimal P_172
    {
      get
      {
        return this._p_172;
      }
      set
      {
        this._p_172 = value;
      }
    }

    /// <summary>
    /// Stored directly. P_169, P_170 and P_198 read it.
    /// </summary>
    public override NullableDecimal P_173
    {
      get
      {
        return this._p_173;
      }
      set
      {
        this._p_173 = value;
      }
    }

    /// <summary>
    /// Stored directly. It is the first operand of the P_176/P_177 split and is added into P_197.
    /// </summary>
    public override NullableDecimal P_174
    {
      get
      {
        return this._p_174;
      }
      set
      {
        this._p_174 = value;
      }
    }

    /// <summary>
    /// Stored directly. It is the second operand of the P_176/P_177 split and is added into P_198.
    /// </summary>
    public override NullableDecimal P_175
    {
      get
      {
        return this._p_175;
      }
      set
      {
        this._p_175 = value;
      }
    }

    public override NullableDecimal P_176
    {
      get
      {
        if (_internalCache.ContainsKey(143)) return _internalCache[143];
        if (_p_176.hasValue || !string.IsNullOrEmpty(_p_176.text)) return _p_176;
        // Two-line split in the P_162/P_163 style. With P_174 = 700 and P_175 = 250, P_176 passes
        // 450 beside null and P_177 passes −450.
        return _internalCache[143] = new NullableDecimal(FieldType.Currency, APit.MAX(this.P_174 - this.P_175, null));
      }
      set
      {
        _p_176 = value;
      }
    }

    public override NullableDecimal P_177
    {
      get
      {
        if (_internalCache.ContainsKey(144)) return _internalCache[144];
        if (_p_177.hasValue || !string.IsNullOrEmpty(_p_177.text)) return _p_177;
        return _internalCache[144] = new NullableDecimal(FieldType.Currency, APit.MAX(null, this.P_175 - this.P_174));
      }
      set
      {
        _p_177 = value;
      }
    }

    /// <summary>
    /// Stored directly. It feeds P_180, P_181 and P_197.
    /// </summary>
    public override NullableDecimal P_178
    {
      get
      {
        return this._p_178;
      }
      set
      {
        this._p_178 = value;
      }
    }

    /// <summary>
    /// Stored directly. It feeds P_180, P_181 and P_198.
    /// </summary>
    public override NullableDecimal P_179
    {
      get
      {
        return this._p_179;
      }
      set
      {
        this._p_179 = value;
      }
    }

    public override NullableDecimal P_180
    {
      get
      {
        if (_internalCache.ContainsKey(145)) return _internalCache[145];
        if (_p_180.hasValue || !string.IsNullOrEmpty(_p_180.text)) return _p_180;
        // P_178 − P_179, split against null as for P_176. It is added into P_199.
        return _internalCache[145] = new NullableDecimal(FieldType.Currency, APit.MAX(this.P_178 - this.P_179, null));
      }
      set
      {
        _p_180 = value;
      }
    }

    public override NullableDecimal P_181
    {
      get
      {
        if (_internalCache.ContainsKey(146)) return _internalCache[146];
        if (_p_181.hasValue || !string.IsNullOrEmpty(_p_181.text)) return _p_181;
        // Reverse of P_180, with null as the first argument to APit.MAX.
        return _internalCache[146] = new NullableDecimal(FieldType.Currency, APit.MAX(null, this.P_179 - this.P_178));
      }
      set
      {
        _p_181 = value;
      }
    }

    /// <summary>
    /// Stored directly. It feeds P_184, P_185 and P_197.
    /// </summary>
    public override NullableDecimal P_182
    {
      get
      {
        return this._p_182;
      }
      set
      {
        this._p_182 = value;
      }
    }

    /// <summary>
    /// Stored directly. It feeds P_184, P_185 and P_198.
    /// </summary>
    public override NullableDecimal P_183
    {
      get
      {
        return this._p_183;
      }
      set
      {
        this._p_183 = value;
      }
    }

    public override NullableDecimal P_184
    {
      get
      {
        if (_internalCache.ContainsKey(147)) return _internalCache[147];
        if (_p_184.hasValue || !string.IsNullOrEmpty(_p_184.text)) return _p_184;
        // P_182 − P_183, split against null in the same way as P_180.
        return _internalCache[147] = new NullableDecimal(FieldType.Currency, APit.MAX(this.P_182 - this.P_183, null));
      }
      set
      {
        _p_184 = value;
      }
    }

    public override NullableDecimal P_185
    {
      get
      {
        if (_internalCache.ContainsKey(148)) return _internalCache[148];
        if (_p_185.hasValue || !string.IsNullOrEmpty(_p_185.text)) return _p_185;
        return _internalCache[148] = new NullableDecimal(FieldType.Currency, APit.MAX(null, this.P_183 - this.P_182));
      }
      set
      {
        _p_185 = value;
      }
    }

    public override NullableDecimal P_186
    {
      get
      {
        if (_internalCache.ContainsKey(149)) return _internalCache[149];
        // No setter or manual check. P_186 is always the sum of three stored parts plus the
        // P_22_pM total over _PIT_ZG.
        return _internalCache[149] = new NullableDecimal(FieldType.Currency, this.P_186_zPIT11_inne + this.P_186_zPIT11_czescF + this.P_186_zPIT40A11A + this.P_186_zPITZG);
      }
    }

    public override NullableDecimal P_186_zPIT11_czescF
    {
      get
      {
        return this._p_186_zPIT11_czescF;
      }
      set
      {
        this._p_186_zPIT11_czescF = value;
      }
    }

    public override NullableDecimal P_186_zPIT11_inne
    {
      get
      {
        return this._p_186_zPIT11_inne;
      }
      set
      {
        this._p_186_zPIT11_inne = value;
      }
    }

    public override NullableDecimal P_186_zPIT40A11A
    {
      get
      {
        return this._p_186_zPIT40A11A;
      }
      set
      {
        this._p_186_zPIT40A11A = value;
      }
    }

    /// <summary>
    /// Derived only, so it has no setter. It shares the _PIT_ZG source with P_167_zPITZG and
    /// P_168_zPITZG.
    /// </summary>
    public override NullableDecimal P_186_zPITZG
    {
      get
      {
        if (_internalCache.ContainsKey(150)) return _internalCache[150];
        // Sums P_22_pM over every item in _PIT_ZG. The result is cached under key 150, apart from
        // the P_186 entry.
        return _internalCache[150] = new NullableDecimal(FieldType.Currency, APit.SUMA(this._PIT_ZG, _PIT_ZG => _PIT_ZG.P_22_pM));
      }
    }

    public override NullableDecimal P_187
    {
      get
      {
        if (_internalCache.ContainsKey(151)) return _internalCache[151];
        if (_p_187.hasValue || !string.IsNullOrEmpty(_p_187.text)) return _p_187;
        // A manual P_187 wins over the stored part plus the P_22_kM total. Key 151 is checked even
        // before the manual field.
        return _internalCache[151] = new NullableDecimal(FieldType.Currency, this.P_187_zPIT11 + this.P_187_zPITZG);
      }
      set
      {
        _p_187 = value;
      }
    }

    public override NullableDecimal P_187_zPIT11
    {
      get
      {
        return this._p_187_zPIT11;
      }
      set
      {
        this._p_187_zPIT11 = value;
      }
    }

    public override NullableDecimal P_187_zPITZG
    {
      get
      {
        if (_internalCache.ContainsKey(152)) return _internalCache[152];
        // Sums P_22_kM over _PIT_ZG, the counterpart of the P_22_pM sum used for P_186.
        return _internalCache[152] = new NullableDecimal(FieldType.Currency, APit.SUMA(this._PIT_ZG, _PIT_ZG => _PIT_ZG.P_22_kM));
      }
    }

    public override NullableDecimal P_188
    {
      get
      {
        if (_internalCache.ContainsKey(153)) return _internalCache[153];
        if (_p_188.hasValue || !string.IsNullOrEmpty(_p_188.text)) return _p_188;
        // Split of P_186 − P_187 against null. Example: 900 − 400 = 500 is passed here, and −500
        // is P_189's argument.
        return _internalCache[153] = new NullableDecimal(FieldType.Currency, APit.MAX(this.P_186 - this.P_187, null));
      }
      set
      {
        _p_188 = value;
      }
    }

    public override NullableDecimal P_189
    {
      get
      {
        if (_internalCache.ContainsKey(154)) return _internalCache[154];
        else if (_p_189.hasValue || !string.IsNullOrEmpty(_p_189.text)) return _p_189;
        // Reverse of P_188 with null first.
        return _internalCache[154] = new NullableDecimal(FieldType.Currency, APit.MAX(null, this.P_187 - this.P_186));
      }
      set
      {
        _p_189 = value;
      }
    }

    public override NullableDecimal P_190
    {
      get
      {
        if (_internalCache.ContainsKey(155)) return _internalCache[155];
        // Ten statement components are summed with no manual override. This uses FieldType.Currency
        // like P_164, and the result feeds P_200.
        return _internalCache[155] = new NullableDecimal(FieldType.Currency, this.P_190_zPIT11_prakt + this.P_190_zPIT11_prakt_26 + this.P_190_zPIT11_mac + this.P_190_zPIT11_mac_26 + this.P_190_zPIT11_mac_E + this.P_190_zPIT40A11A_mac_26 + this.P_190_zPIT40A11A_mac_E + this.P_190_zPIT40A11A_mac + this.P_190_zPIT11_inne + this.P_190_zPIT40A11A);
      }
    }

    /// <summary>
    /// Stored part of P_190. Like the other nine parts, it is added only on an uncached read of
    /// P_190.
    /// </summary>
    public override NullableDecimal P_190_zPIT11_inne
    {
      get
      {
        return this._p_190_zPIT11_inne;
      }
      set
      {
        this._p_190_zPIT11_inne = value;
      }
    }

    public override NullableDecimal P_190_zPIT11_mac
    {
      get
      {
        return this._p_190_zPIT11_mac;
      }
      set
      {
        this._p_190_zPIT11_mac = value;
      }
    }

    public override NullableDecimal P_190_zPIT11_mac_26
    {
      get
      {
        return this._p_190_zPIT11_mac_26;
      }
      set
      {
        this._p_190_zPIT11_mac_26 = value;
      }
    }

    public override NullableDecimal P_190_zPIT11_mac_E
    {
      get
      {
        return this._p_190_zPIT11_mac_E;
      }
      set
      {
        this._p_190_zPIT11_mac_E = value;
      }
    }

    public override NullableDecimal P_190_zPIT11_prakt
    {
      get
      {
        return this._p_190_zPIT11_prakt;
      }
      set
      {
        this._p_190_zPIT11_prakt = value;
      }
    }

    public override NullableDecimal P_190_zPIT11_prakt_26
    {
      get
      {
        return this._p_190_zPIT11_prakt_26;
      }
      set
      {
        this._p_190_zPIT11_prakt_26 = value;
      }
    }

    public override NullableDecimal P_190_zPIT40A11A
    {
      get
      {
        return this._p_190_zPIT40A11A;
      }
      set
      {
        this._p_190_zPIT40A11A = value;
      }
    }

    public override NullableDecimal P_190_zPIT40A11A_mac
    {
      get
      {
        return this._p_190_zPIT40A11A_mac;
      }
      set
      {
        this._p_190_zPIT40A11A_mac = value;
      }
    }

    public override NullableDecimal P_190_zPIT40A11A_mac_26
    {
      get
      {
        return this._p_190_zPIT40A11A_mac_26;
      }
      set
      {
        this._p_190_zPIT40A11A_mac_26 = value;
      }
    }

    public override NullableDecimal P_190_zPIT40A11A_mac_E
    {
      get
      {
        return this._p_190_zPIT40A11A_mac_E;
      }
      set
      {
        this._p_190_zPIT40A11A_mac_E = value;
      }
    }

    /// <summary>
    /// Stored directly. P_197 adds it, and P_192 copies it.
    /// </summary>
    public override NullableDecimal P_191
    {
      get
      {
        return this._p_191;
      }
      set
      {
        this._p_191 = value;
      }
    }

    public override NullableDecimal P_192
    {
      get
      {
        if (_internalCache.ContainsKey(156)) return _internalCache[156];
        if (_p_192.hasValue || !string.IsNullOrEmpty(_p_192.text)) return _p_192;
        // Copies P_191 into a new Currency-typed NullableDecimal unless a manual value or cache
        // entry exists. P_197 adds P_191 itself, while P_199 adds P_192.
        return _internalCache[156] = new NullableDecimal(FieldType.Currency, this.P_191);
      }
      set
      {
        _p_192 = value;
      }
    }

    public override NullableDecimal P_193
    {
      get
      {
        if (_internalCache.ContainsKey(157)) return _internalCache[157];
        // No manual override. It adds two stored parts and P_72_zPIT11, then subtracts P_72_s1 and
        // P_72_s3. Example: 600 + 200 + 100 − 50 − 50 = 800.
        return _internalCache[157] = new NullableDecimal(FieldType.Currency, this.P_193_zPIT11_prakt + this.P_193_zPIT11_prakt_26 + this.P_72_zPIT11 - this.P_72_s1 - this.P_72_s3);
      }
    }

    public override NullableDecimal P_193_zPIT11_prakt
    {
      get
      {
        return this._p_193_zPIT11_prakt;
      }
      set
      {
        this._p_193_zPIT11_prakt = value;
      }
    }

    public override NullableDecimal P_193_zPIT11_prakt_26
    {
      get
      {
        return this._p_193_zPIT11_prakt_26;
      }
      set
      {
        this._p_193_zPIT11_prakt_26 = value;
      }
    }

    public override NullableDecimal P_194
    {
      get
      {
        if (_internalCache.ContainsKey(158)) return _internalCache[158];
        if (_p_194.hasValue || !string.IsNullOrEmpty(_p_194.text)) return _p_194;
        // Copies P_193 the same way P_192 copies P_191, so a manual P_194 can differ from P_193.
        // P_199 uses this copy.
        return _internalCache[158] = new NullableDecimal(FieldType.Currency, this.P_193);
      }
      set
      {
        _p_194 = value;
      }
    }

    public override NullableDecimal P_195
    {
      get
      {
        if (_internalCache.ContainsKey(159)) return _internalCache[159];
        // No manual override. It adds twelve terms (three stored PIT11 parts, three stored
        // PIT40A11A parts and six P_74 parts) and then subtracts P_74_s1 and P_74_s3.
        return _internalCache[159] = new NullableDecimal(FieldType.Currency, this.P_195_zPIT11_mac + this.P_195_zPIT11_mac_26 + this.P_195_zPIT11_mac_E + this.P_74_zPIT11 + this.P_74_zPIT11_2 + this.P_195_zPIT40A11A_mac_26 + this.P_195_zPIT40A11A_mac + this.P_195_zPIT40A11A_mac_E + this.P_74_zPIT40A11A_26 + this.P_74_zPIT40A11A_P + this.P_74_zPIT40A11A_4 + this.P_74_zPIT40A11A_E - this.P_74_s1 - this.P_74_s3);
      }
    }

    public override NullableDecimal P_195_zPIT11_mac
    {
      get
      {
        return this._p_195_zPIT11_mac;
      }
      set
      {
        this._p_195_zPIT11_mac = value;
      }
    }

    public override NullableDecimal P_195_zPIT11_mac_26
    {
      get
      {
        return this._p_195_zPIT11_mac_26;
      }
      set
      {
        this._p_195_zPIT11_mac_26 = value;
      }
    }

    public override NullableDecimal P_195_zPIT11_mac_E
    {
      get
      {
        return this._p_195_zPIT11_mac_E;
      }
      set
      {
        this._p_195_zPIT11_mac_E = value;
      }
    }

    public override NullableDecimal P_195_zPIT11_mac_Ez
    {
      get
      {
        return this._p_195_zPIT11_mac_Ez;
      }
      set
      {
        this._p_195_zPIT11_mac_Ez = value;
      }
    }

    public override NullableDecimal P_195_zPIT40A11A_mac
    {
      get
      {
        return this._p_195_zPIT40A11A_mac;
      }
      set
      {
        this._p_195_zPIT40A11A_mac = value;
      }
    }

    public override NullableDecimal P_195_zPIT40A11A_mac_26
    {
      get
      {
        return this._p_195_zPIT40A11A_mac_26;
      }
      set
      {
        this._p_195_zPIT40A11A_mac_26 = value;
      }
    }

    public override NullableDecimal P_195_zPIT40A11A_mac_E
    {
      get
      {
        return this._p_195_zPIT40A11A_mac_E;
      }
      set
      {
        this._p_195_zPIT40A11A_mac_E = value;
      }
    }

    public override NullableDecimal P_196
    {
      get
      {
        if (_internalCache.ContainsKey(160)) return _internalCache[160];
        if (_p_196.hasValue || !string.IsNullOrEmpty(_p_196.text)) return _p_196;
        // Copy of P_195, overridable by hand. P_197 reads P_195, while P_199 reads this copy.
        return _internalCache[160] = new NullableDecimal(FieldType.Currency, this.P_195);
      }
      set
      {
        _p_196 = value;
      }
    }

    /// <summary>
    /// Read-only alias that goes through P_197's getter on every read. It therefore shares P_197's
    /// cache entry and manual override.
    /// </summary>
    public override NullableDecimal MalzonekPrzychod => this.P_197;

    public override NullableDecimal P_197
    {
      get
      {
        if (_internalCache.ContainsKey(161)) return _internalCache[161];
        if (_p_197.hasValue || !string.IsNullOrEmpty(_p_197.text)) return _p_197;
        // Adds sixteen lines, from P_139 through P_195. Reading it evaluates and caches every
        // derived line among them, including P_165, P_167, P_186, P_193 and P_195 together with
        // whatever those depend on.
        return _internalCache[161] = new NullableDecimal(FieldType.Currency, this.P_139 + this.P_144 + this.P_146 + this.P_149 + this.P_155 + this.P_160 + this.P_165 + this.P_167 + this.P_172 + this.P_174 + this.P_178 + this.P_182 + this.P_186 + this.P_191 + this.P_193 + this.P_195);
      }
      set
      {
        _p_197 = value;
      }
    }

    public override NullableDecimal P_198
    {
      get
      {
        if (_internalCache.ContainsKey(162)) return _internalCache[162];
        if (_p_198.hasValue || !string.IsNullOrEmpty(_p_198.text)) return _p_198;
        // Adds twelve lines, from P_140 through P_187, including the derived P_166, P_168 and
        // P_187. Reading P_166 here also caches P_165.
        return _internalCache[162] = new NullableDecimal(FieldType.Currency, this.P_140 + this.P_145 + this.P_150 + this.P_156 + this.P_161 + this.P_166 + this.P_168 + this.P_173 + this.P_175 + this.P_179 + this.P_183 + this.P_187);
      }
      set
      {
        _p_198 = value;
      }
    }

    public override NullableDecimal P_199
    {
      get
      {
        if (_internalCache.ContainsKey(163)) return _internalCache[163];
        if (_p_199.hasValue || !string.IsNullOrEmpty(_p_199.text)) return _p_199;
        // Adds fourteen terms, among them P_162, P_169, P_176, P_180, P_184 and P_188 and the
        // copies P_192, P_194 and P_196. P_154 enters through APit.IIF with the negation of P_37,
        // so P_37 decides how P_154 contributes.
        return _internalCache[163] = new NullableDecimal(FieldType.Currency, this.P_141 + this.P_147 + this.P_151 + APit.IIF(!this.P_37, this.P_154) + this.P_157 + this.P_162 + this.P_169 + this.P_176 + this.P_180 + this.P_184 + this.P_188 + this.P_192 + this.P_194 + this.P_196);
      }
      set
      {
        _p_199 = value;
      }
    }

    public override NullableDecimal P_200
    {
      get
      {
        if (_internalCache.ContainsKey(164)) return _internalCache[164];
        // A manual P_200 replaces the seven-line sum. P_164 and P_190, which it adds, have no
        // manual override of their own.
        if (_p_200.hasValue || !string.IsNullOrEmpty(_p_200.text)) return _p_200;
        // This sums the FieldType.Currency kind of lines, including P_164 and P_190, and is formatted
        // the same way.
        return _internalCache[164] = new NullableDecimal(FieldType.Currency, this.P_143 + this.P_148 + this.P_153 + this.P_159 + this.P_164 + this.P_171 + this.P_190);
      }
      set
      {
        _p_200 = value;
      }
    }

    public override NullableDecimal P_201
    {
      get
      {
        if (_internalCache.ContainsKey(165)) return _internalCache[165];
        if (_p_201.hasValue || !string.IsNullOrEmpty(_p_201.text)) return _p_201;
        // Totals P_36_p over every item in _PIT_M through APit.SUMA, cached under key 165. A
        // manual P_201 is returned only while that key is absent.
        return _internalCache[165] = new NullableDecimal(FieldType.Currency, APit.SUMA(this._PIT_M, _PIT_M => _PIT_M.P_36_p));
      }
      set
      {
        _p_201 = value;
      }
    }
  }
}
