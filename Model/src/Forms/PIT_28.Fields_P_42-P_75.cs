/*
 * Computes a run of PIT_28 form fields. Each is a NullableDecimal getter that returns a value
 * stored by its setter or derives one from other fields and from the _PIT_28B collection. Derived
 * values are memoized in _internalCache under a fixed integer slot per field, so reading a total
 * such as P_63 or P_75 pulls its inputs through their own getters once and reuses them afterwards.
 * Three "_zwolniony" getters draw on one shared P_21_24_zwolnienie_limit, each subtracting what
 * the ones before it in a fixed chain have already taken. A stored P_46_suma is split at a single
 * or doubled threshold, and later fields pair earlier ones into sums and a percentage.
 */
using System;
namespace Model.Forms {
 public partial class PIT_28: PIT_28_dummy {
  /// <summary>
  /// The result is the smaller of two amounts. The first is the income P_26_44_udzial reports for
  /// Dzialalnosc|Ryczalt14, first capped by P_42_recznieKwota when P_42_recznie is true. The second
  /// is what is left of P_21_24_zwolnienie_limit after P_32, P_33, P_34, P_43 and P_44
  /// "_zwolniony". Since P_43_zwolniony and P_44_zwolniony are read here, this getter claims the
  /// limit last. Making either of them read P_42_zwolniony would make the getters recurse into each
  /// other.
  /// </summary>
  public override Common.Forms.NullableDecimal P_42_zwolniony { get {
    // Each derived field has its own slot, 44 through 88 in this part, in field order. Reusing a
    // number would make two fields return each other's cached value.
    if (_internalCache.ContainsKey(44)) { return _internalCache[44]; }
    return _internalCache[44]=new Common.Forms.NullableDecimal( Common.Forms.FieldType.Integer,Common.Forms.APit.MIN(Common.Forms.APit.IIF(P_42_recznie,Common.Forms.APit.MIN(P_42_recznieKwota,P_26_44_udzial.Przychod(Przychod.Dzialalnosc|Przychod.Ryczalt14)),P_26_44_udzial.Przychod(Przychod.Dzialalnosc|Przychod.Ryczalt14)),P_21_24_zwolnienie_limit-P_32_zwolniony-P_33_zwolniony-P_34_zwolniony-P_43_zwolniony-P_44_zwolniony));
   }}
  /// <summary>
  /// Returns the stored amount when one was set, else P_43_kwota minus P_43_zwolniony, cached in
  /// slot 45.
  /// </summary>
  public override Common.Forms.NullableDecimal P_43 { get {
    if (_internalCache.ContainsKey(45)) { return _internalCache[45]; }
    // A stored value wins when it has a number or only non-empty text, and it is returned without
    // caching. The cache check runs first, so once slot 45 holds a computed value, a later set is
    // not seen until that slot is removed from _internalCache. All settable derived getters below
    // follow this order.
    if ( _p_43.hasValue == true || !string.IsNullOrEmpty(_p_43.text)) { return _p_43; }
    return _internalCache[45]=new Common.Forms.NullableDecimal( Common.Forms.FieldType.Integer,P_43_kwota-P_43_zwolniony);
   }
   set { _p_43=value; }}
  /// <summary>
  /// Sums P_55 over every item of _PIT_28B through APit.SUMA. With no setter it can't be
  /// overridden, so the total in slot 46 stands until that entry is dropped.
  /// </summary>
  public override Common.Forms.NullableDecimal P_43_kwota { get {
    if (_internalCache.ContainsKey(46)) { return _internalCache[46]; }
    return _internalCache[46]=new Common.Forms.NullableDecimal( Common.Forms.FieldType.Integer,Common.Forms.APit.SUMA(_PIT_28B,_PIT_28B=>_PIT_28B.P_55));
   }}
  /// <summary>
  /// Stored inputs read only by P_43_zwolniony: the flag selects whether P_43_recznieKwota caps the
  /// income.
  /// </summary>
  public override Boolean P_43_recznie { get { return _p_43_recznie; } set { _p_43_recznie=value; }}
  public override Common.Forms.NullableDecimal P_43_recznieKwota { get { return _p_43_recznieKwota; } set { _p_43_recznieKwota=value; }}
  /// <summary>
  /// Same shape as P_42_zwolniony for Ryczalt15, using P_43_recznie and P_43_recznieKwota. It
  /// subtracts only P_33, P_34 and P_44 "_zwolniony" from the limit, so it claims after
  /// P_44_zwolniony and before P_42_zwolniony.
  /// </summary>
  public override Common.Forms.NullableDecimal P_43_zwolniony { get {
    if (_internalCache.ContainsKey(47)) { return _internalCache[47]; }
    return _internalCache[47]=new Common.Forms.NullableDecimal( Common.Forms.FieldType.Integer,Common.Forms.APit.MIN(Common.Forms.APit.IIF(P_43_recznie,Common.Forms.APit.MIN(P_43_recznieKwota,P_26_44_udzial.Przychod(Przychod.Dzialalnosc|Przychod.Ryczalt15)),P_26_44_udzial.Przychod(Przychod.Dzialalnosc|Przychod.Ryczalt15)),P_21_24_zwolnienie_limit-P_33_zwolniony-P_34_zwolniony-P_44_zwolniony));
   }}
  public override Common.Forms.NullableDecimal P_44 { get {
    if (_internalCache.ContainsKey(48)) { return _internalCache[48]; }
    if ( _p_44.hasValue == true || !string.IsNullOrEmpty(_p_44.text)) { return _p_44; }
    // Reading P_44 evaluates P_44_zwolniony, which starts the chain.
    return _internalCache[48]=new Common.Forms.NullableDecimal( Common.Forms.FieldType.Integer,P_44_kwota-P_44_zwolniony);
   }
   set { _p_44=value; }}
  public override Common.Forms.NullableDecimal P_44_kwota { get {
    if (_internalCache.ContainsKey(49)) { return _internalCache[49]; }
    return _internalCache[49]=new Common.Forms.NullableDecimal( Common.Forms.FieldType.Integer,Common.Forms.APit.SUMA(_PIT_28B,_PIT_28B=>_PIT_28B.P_56));
   }}
  public override Boolean P_44_recznie { get { return _p_44_recznie; } set { _p_44_recznie=value; }}
  public override Common.Forms.NullableDecimal P_44_recznieKwota { get { return _p_44_recznieKwota; } set { _p_44_recznieKwota=value; }}
  /// <summary>
  /// First in the chain: only P_34_zwolniony is taken off the limit. Example: limit 100,
  /// P_34_zwolniony 0 and Ryczalt17 income 60 give min(60, 100) = 60. P_43_zwolniony with Ryczalt15
  /// income 70 and P_33_zwolniony 0 then gets min(70, 100-60) = 40. With P_32_zwolniony also 0,
  /// that leaves 0 for P_42_zwolniony.
  /// </summary>
  public override Common.Forms.NullableDecimal P_44_zwolniony { get {
    if (_internalCache.ContainsKey(50)) { return _internalCache[50]; }
    return _internalCache[50]=new Common.Forms.NullableDecimal( Common.Forms.FieldType.Integer,Common.Forms.APit.MIN(Common.Forms.APit.IIF(P_44_recznie,Common.Forms.APit.MIN(P_44_recznieKwota,P_26_44_udzial.Przychod(Przychod.Dzialalnosc|Przychod.Ryczalt17)),P_26_44_udzial.Przychod(Przychod.Dzialalnosc|Przychod.Ryczalt17)),P_21_24_zwolnienie_limit-P_34_zwolniony));
   }}
  /// <summary>
  /// Adds P_36 through P_44, so reading it evaluates each of those getters and, through P_42 to
  /// P_44, the whole "_zwolniony" chain.
  /// </summary>
  public override Common.Forms.NullableDecimal P_45 { get {
    if (_internalCache.ContainsKey(51)) { return _internalCache[51]; }
    if ( _p_45.hasValue == true || !string.IsNullOrEmpty(_p_45.text)) { return _p_45; }
    return _internalCache[51]=new Common.Forms.NullableDecimal( Common.Forms.FieldType.Integer,P_36+P_37+P_38+P_39+P_40+P_41+P_42+P_43+P_44);
   }
   set { _p_45=value; }}
  /// <summary>
  /// Caps P_46_suma at the threshold: P_46_limit when P_46_podwojnyLimit is false, twice it when
  /// true. Example: suma 250000 with the flag set gives a threshold of 200000, so P_46 is 200000.
  /// </summary>
  public override Common.Forms.NullableDecimal P_46 { get {
    if (_internalCache.ContainsKey(52)) { return _internalCache[52]; }
    if ( _p_46.hasValue == true || !string.IsNullOrEmpty(_p_46.text)) { return _p_46; }
    return _internalCache[52]=new Common.Forms.NullableDecimal( Common.Forms.FieldType.Integer,Common.Forms.APit.MIN(P_46_suma,P_46_limit*Common.Forms.APit.IIF(P_46_podwojnyLimit,new Decimal(2),Decimal.One)));
   }
   set { _p_46=value; }}
  /// <summary>
  /// Fixed at 100000 and built fresh on each read, neither stored nor cached. Nothing set on the
  /// form can change the threshold used by P_46 and P_47.
  /// </summary>
  public override Common.Forms.NullableDecimal P_46_limit { get { return new Common.Forms.NullableDecimal( Common.Forms.FieldType.Integer,new Decimal(100000)); }}
  /// <summary>
  /// Plain stored inputs. P_46, P_47 and, through them, P_48, P_54 and P_58 read them.
  /// </summary>
  public override Boolean P_46_podwojnyLimit { get { return _p_46_podwojnyLimit; } set { _p_46_podwojnyLimit=value; }}
  public override Common.Forms.NullableDecimal P_46_suma { get { return _p_46_suma; } set { _p_46_suma=value; }}
  /// <summary>
  /// The part of P_46_suma above the same threshold, passed through APit.MAX against null. In the
  /// example above it is 250000 - 200000 = 50000.
  /// </summary>
  public override Common.Forms.NullableDecimal P_47 { get {
    if (_internalCache.ContainsKey(53)) { return _internalCache[53]; }
    if ( _p_47.hasValue == true || !string.IsNullOrEmpty(_p_47.text)) { return _p_47; }
    return _internalCache[53]=new Common.Forms.NullableDecimal( Common.Forms.FieldType.Integer,Common.Forms.APit.MAX(null,P_46_suma-P_46_limit*Common.Forms.APit.IIF(P_46_podwojnyLimit,new Decimal(2),Decimal.One)));
   }
   set { _p_47=value; }}
  /// <summary>
  /// Adds the capped part to the excess. In the example, 200000 + 50000 returns to P_46_suma.
  /// </summary>
  public override Common.Forms.NullableDecimal P_48 { get {
    if (_internalCache.ContainsKey(54)) { return _internalCache[54]; }
    if ( _p_48.hasValue == true || !string.IsNullOrEmpty(_p_48.text)) { return _p_48; }
    return _internalCache[54]=new Common.Forms.NullableDecimal( Common.Forms.FieldType.Integer,P_46+P_47);
   }
   set { _p_48=value; }}
  /// <summary>
  /// Purely stored. P_50 and P_51 both default to it, but each can be set apart from it.
  /// </summary>
  public override Common.Forms.NullableDecimal P_49 { get { return _p_49; } set { _p_49=value; }}
  public override Common.Forms.NullableDecimal P_50 { get {
    if (_internalCache.ContainsKey(55)) { return _internalCache[55]; }
    if ( _p_50.hasValue == true || !string.IsNullOrEmpty(_p_50.text)) { return _p_50; }
    return _internalCache[55]=new Common.Forms.NullableDecimal( Common.Forms.FieldType.Integer,P_49);
   }
   set { _p_50=value; }}
  public override Common.Forms.NullableDecimal P_51 { get {
    if (_internalCache.ContainsKey(56)) { return _internalCache[56]; }
    if ( _p_51.hasValue == true || !string.IsNullOrEmpty(_p_51.text)) { return _p_51; }
    return _internalCache[56]=new Common.Forms.NullableDecimal( Common.Forms.FieldType.Integer,P_49);
   }
   set { _p_51=value; }}
  /// <summary>
  /// P_52 through P_62 pair the earlier blocks, P_26 to P_34 with P_36 to P_44 in order. The
  /// exceptions are P_54 and P_58, which copy P_46 and P_47.
  /// </summary>
  public override Common.Forms.NullableDecimal P_52 { get {
    if (_internalCache.ContainsKey(57)) { return _internalCache[57]; }
    if ( _p_52.hasValue == true || !string.IsNullOrEmpty(_p_52.text)) { return _p_52; }
    return _internalCache[57]=new Common.Forms.NullableDecimal( Common.Forms.FieldType.Integer,P_26+P_36);
   }
   set { _p_52=value; }}
  public override Common.Forms.NullableDecimal P_53 { get {
    if (_internalCache.ContainsKey(58)) { return _internalCache[58]; }
    if ( _p_53.hasValue == true || !string.IsNullOrEmpty(_p_53.text)) { return _p_53; }
    return _internalCache[58]=new Common.Forms.NullableDecimal( Common.Forms.FieldType.Integer,P_27+P_37);
   }
   set { _p_53=value; }}
  /// <summary>
  /// No addend here: it repeats P_46, or its own stored value.
  /// </summary>
  public override Common.Forms.NullableDecimal P_54 { get {
    if (_internalCache.ContainsKey(59)) { return _internalCache[59]; }
    if ( _p_54.hasValue == true || !string.IsNullOrEmpty(_p_54.text)) { return _p_54; }
    return _internalCache[59]=new Common.Forms.NullableDecimal( Common.Forms.FieldType.Integer,P_46);
   }
   set { _p_54=value; }}
  public override Common.Forms.NullableDecimal P_55 { get {
    if (_internalCache.ContainsKey(60)) { return _internalCache[60]; }
    if ( _p_55.hasValue == true || !string.IsNullOrEmpty(_p_55.text)) { return _p_55; }
    return _internalCache[60]=new Common.Forms.NullableDecimal( Common.Forms.FieldType.Integer,P_28+P_38);
   }
   set { _p_55=value; }}
  public override Common.Forms.NullableDecimal P_56 { get {
    if (_internalCache.ContainsKey(61)) { return _internalCache[61]; }
    if ( _p_56.hasValue == true || !string.IsNullOrEmpty(_p_56.text)) { return _p_56; }
    return _internalCache[61]=new Common.Forms.NullableDecimal( Common.Forms.FieldType.Integer,P_29+P_39);
   }
   set { _p_56=value; }}
  public override Common.Forms.NullableDecimal P_57 { get {
    if (_internalCache.ContainsKey(62)) { return _internalCache[62]; }
    if ( _p_57.hasValue == true || !string.IsNullOrEmpty(_p_57.text)) { return _p_57; }
    return _internalCache[62]=new Common.Forms.NullableDecimal( Common.Forms.FieldType.Integer,P_30+P_40);
   }
   set { _p_57=value; }}
  /// <summary>
  /// Repeats P_47 in the same way P_54 repeats P_46.
  /// </summary>
  public override Common.Forms.NullableDecimal P_58 { get {
    if (_internalCache.ContainsKey(63)) { return _internalCache[63]; }
    if ( _p_58.hasValue == true || !string.IsNullOrEmpty(_p_58.text)) { return _p_58; }
    return _internalCache[63]=new Common.Forms.NullableDecimal( Common.Forms.FieldType.Integer,P_47);
   }
   set { _p_58=value; }}
  public override Common.Forms.NullableDecimal P_59 { get {
    if (_internalCache.ContainsKey(64)) { return _internalCache[64]; }
    if ( _p_59.hasValue == true || !string.IsNullOrEmpty(_p_59.text)) { return _p_59; }
    return _internalCache[64]=new Common.Forms.NullableDecimal( Common.Forms.FieldType.Integer,P_31+P_41);
   }
   set { _p_59=value; }}
  public override Common.Forms.NullableDecimal P_60 { get {
    if (_internalCache.ContainsKey(65)) { return _internalCache[65]; }
    if ( _p_60.hasValue == true || !string.IsNullOrEmpty(_p_60.text)) { return _p_60; }
    return _internalCache[65]=new Common.Forms.NullableDecimal( Common.Forms.FieldType.Integer,P_32+P_42);
   }
   set { _p_60=value; }}
  public override Common.Forms.NullableDecimal P_61 { get {
    if (_internalCache.ContainsKey(66)) { return _internalCache[66]; }
    if ( _p_61.hasValue == true || !string.IsNullOrEmpty(_p_61.text)) { return _p_61; }
    return _internalCache[66]=new Common.Forms.NullableDecimal( Common.Forms.FieldType.Integer,P_33+P_43);
   }
   set { _p_61=value; }}
  public override Common.Forms.NullableDecimal P_62 { get {
    if (_internalCache.ContainsKey(67)) { return _internalCache[67]; }
    if ( _p_62.hasValue == true || !string.IsNullOrEmpty(_p_62.text)) { return _p_62; }
    return _internalCache[67]=new Common.Forms.NullableDecimal( Common.Forms.FieldType.Integer,P_34+P_44);
   }
   set { _p_62=value; }}
  /// <summary>
  /// Reads through P_63, so it shows a value set on P_63 as well as the computed sum.
  /// </summary>
  public override Common.Forms.NullableDecimal MelsarelPrzychod { get { return P_63; }}
  /// <summary>
  /// Totals P_35, P_45, P_48 and P_50. It reads P_45, so it evaluates the "_zwolniony" chain as
  /// well.
  /// </summary>
  public override Common.Forms.NullableDecimal P_63 { get {
    if (_internalCache.ContainsKey(68)) { return _internalCache[68]; }
    if ( _p_63.hasValue == true || !string.IsNullOrEmpty(_p_63.text)) { return _p_63; }
    return _internalCache[68]=new Common.Forms.NullableDecimal( Common.Forms.FieldType.Integer,P_35+P_45+P_48+P_50);
   }
   set { _p_63=value; }}
  public override Common.Forms.NullableDecimal P_64 { get { return _p_64; } set { _p_64=value; }}
  /// <summary>
  /// P_65 through P_73 each add a stored "_zA" part to a "_zB" part. The "_zB" parts sum P_57
  /// through P_65 of the _PIT_28B items, in that order.
  /// </summary>
  public override Common.Forms.NullableDecimal P_65 { get {
    if (_internalCache.ContainsKey(69)) { return _internalCache[69]; }
    if ( _p_65.hasValue == true || !string.IsNullOrEmpty(_p_65.text)) { return _p_65; }
    return _internalCache[69]=new Common.Forms.NullableDecimal( Common.Forms.FieldType.Integer,P_65_zA+P_65_zB);
   }
   set { _p_65=value; }}
  public override Common.Forms.NullableDecimal P_65_zA { get { return _p_65_zA; } set { _p_65_zA=value; }}
  /// <summary>
  /// Has no setter, like every "_zB" getter, so only the "_zA" half or the whole field can be
  /// overridden.
  /// </summary>
  public override Common.Forms.NullableDecimal P_65_zB { get {
    if (_internalCache.ContainsKey(70)) { return _internalCache[70]; }
    return _internalCache[70]=new Common.Forms.NullableDecimal( Common.Forms.FieldType.Integer,Common.Forms.APit.SUMA(_PIT_28B,_PIT_28B=>_PIT_28B.P_57));
   }}
  public override Common.Forms.NullableDecimal P_66 { get {
    if (_internalCache.ContainsKey(71)) { return _internalCache[71]; }
    if ( _p_66.hasValue == true || !string.IsNullOrEmpty(_p_66.text)) { return _p_66; }
    return _internalCache[71]=new Common.Forms.NullableDecimal( Common.Forms.FieldType.Integer,P_66_zA+P_66_zB);
   }
   set { _p_66=value; }}
  public override Common.Forms.NullableDecimal P_66_zA { get { return _p_66_zA; } set { _p_66_zA=value; }}
  public override Common.Forms.NullableDecimal P_66_zB { get {
    if (_internalCache.ContainsKey(72)) { return _internalCache[72]; }
    return _internalCache[72]=new Common.Forms.NullableDecimal( Common.Forms.FieldType.Integer,Common.Forms.APit.SUMA(_PIT_28B,_PIT_28B=>_PIT_28B.P_58));
   }}
  public override Common.Forms.NullableDecimal P_67 { get {
    if (_internalCache.ContainsKey(73)) { return _internalCache[73]; }
    if ( _p_67.hasValue == true || !string.IsNullOrEmpty(_p_67.text)) { return _p_67; }
    return _internalCache[73]=new Common.Forms.NullableDecimal( Common.Forms.FieldType.Integer,P_67_zA+P_67_zB);
   }
   set { _p_67=value; }}
  public override Common.Forms.NullableDecimal P_67_zA { get { return _p_67_zA; } set { _p_67_zA=value; }}
  public override Common.Forms.NullableDecimal P_67_zB { get {
    if (_internalCache.ContainsKey(74)) { return _internalCache[74]; }
    return _internalCache[74]=new Common.Forms.NullableDecimal( Common.Forms.FieldType.Integer,Common.Forms.APit.SUMA(_PIT_28B,_PIT_28B=>_PIT_28B.P_59));
   }}
  public override Common.Forms.NullableDecimal P_68 { get {
    if (_internalCache.ContainsKey(75)) { return _internalCache[75]; }
    if ( _p_68.hasValue == true || !string.IsNullOrEmpty(_p_68.text)) { return _p_68; }
    return _internalCache[75]=new Common.Forms.NullableDecimal( Common.Forms.FieldType.Integer,P_68_zA+P_68_zB);
   }
   set { _p_68=value; }}
  public override Common.Forms.NullableDecimal P_68_zA { get { return _p_68_zA; } set { _p_68_zA=value; }}
  public override Common.Forms.NullableDecimal P_68_zB { get {
    if (_internalCache.ContainsKey(76)) { return _internalCache[76]; }
    return _internalCache[76]=new Common.Forms.NullableDecimal( Common.Forms.FieldType.Integer,Common.Forms.APit.SUMA(_PIT_28B,_PIT_28B=>_PIT_28B.P_60));
   }}
  public override Common.Forms.NullableDecimal P_69 { get {
    if (_internalCache.ContainsKey(77)) { return _internalCache[77]; }
    if ( _p_69.hasValue == true || !string.IsNullOrEmpty(_p_69.text)) { return _p_69; }
    return _internalCache[77]=new Common.Forms.NullableDecimal( Common.Forms.FieldType.Integer,P_69_zA+P_69_zB);
   }
   set { _p_69=value; }}
  public override Common.Forms.NullableDecimal P_69_zA { get { return _p_69_zA; } set { _p_69_zA=value; }}
  public override Common.Forms.NullableDecimal P_69_zB { get {
    if (_internalCache.ContainsKey(78)) { return _internalCache[78]; }
    return _internalCache[78]=new Common.Forms.NullableDecimal( Common.Forms.FieldType.Integer,Common.Forms.APit.SUMA(_PIT_28B,_PIT_28B=>_PIT_28B.P_61));
   }}
  public override Common.Forms.NullableDecimal P_70 { get {
    if (_internalCache.ContainsKey(79)) { return _internalCache[79]; }
    if ( _p_70.hasValue == true || !string.IsNullOrEmpty(_p_70.text)) { return _p_70; }
    return _internalCache[79]=new Common.Forms.NullableDecimal( Common.Forms.FieldType.Integer,P_70_zA+P_70_zB);
   }
   set { _p_70=value; }}
  public override Common.Forms.NullableDecimal P_70_zA { get { return _p_70_zA; } set { _p_70_zA=value; }}
  public override Common.Forms.NullableDecimal P_70_zB { get {
    if (_internalCache.ContainsKey(80)) { return _internalCache[80]; }
    return _internalCache[80]=new Common.Forms.NullableDecimal( Common.Forms.FieldType.Integer,Common.Forms.APit.SUMA(_PIT_28B,_PIT_28B=>_PIT_28B.P_62));
   }}
  public override Common.Forms.NullableDecimal P_71 { get {
    if (_internalCache.ContainsKey(81)) { return _internalCache[81]; }
    if ( _p_71.hasValue == true || !string.IsNullOrEmpty(_p_71.text)) { return _p_71; }
    return _internalCache[81]=new Common.Forms.NullableDecimal( Common.Forms.FieldType.Integer,P_71_zA+P_71_zB);
   }
   set { _p_71=value; }}
  public override Common.Forms.NullableDecimal P_71_zA { get { return _p_71_zA; } set { _p_71_zA=value; }}
  public override Common.Forms.NullableDecimal P_71_zB { get {
    if (_internalCache.ContainsKey(82)) { return _internalCache[82]; }
    return _internalCache[82]=new Common.Forms.NullableDecimal( Common.Forms.FieldType.Integer,Common.Forms.APit.SUMA(_PIT_28B,_PIT_28B=>_PIT_28B.P_63));
   }}
  public override Common.Forms.NullableDecimal P_72 { get {
    if (_internalCache.ContainsKey(83)) { return _internalCache[83]; }
    if ( _p_72.hasValue == true || !string.IsNullOrEmpty(_p_72.text)) { return _p_72; }
    return _internalCache[83]=new Common.Forms.NullableDecimal( Common.Forms.FieldType.Integer,P_72_zA+P_72_zB);
   }
   set { _p_72=value; }}
  public override Common.Forms.NullableDecimal P_72_zA { get { return _p_72_zA; } set { _p_72_zA=value; }}
  public override Common.Forms.NullableDecimal P_72_zB { get {
    if (_internalCache.ContainsKey(84)) { return _internalCache[84]; }
    return _internalCache[84]=new Common.Forms.NullableDecimal( Common.Forms.FieldType.Integer,Common.Forms.APit.SUMA(_PIT_28B,_PIT_28B=>_PIT_28B.P_64));
   }}
  public override Common.Forms.NullableDecimal P_73 { get {
    if (_internalCache.ContainsKey(85)) { return _internalCache[85]; }
    if ( _p_73.hasValue == true || !string.IsNullOrEmpty(_p_73.text)) { return _p_73; }
    return _internalCache[85]=new Common.Forms.NullableDecimal( Common.Forms.FieldType.Integer,P_73_zA+P_73_zB);
   }
   set { _p_73=value; }}
  public override Common.Forms.NullableDecimal P_73_zA { get { return _p_73_zA; } set { _p_73_zA=value; }}
  /// <summary>
  /// Last "_zB" part, summing P_65 of each _PIT_28B item into slot 86.
  /// </summary>
  public override Common.Forms.NullableDecimal P_73_zB { get {
    if (_internalCache.ContainsKey(86)) { return _internalCache[86]; }
    return _internalCache[86]=new Common.Forms.NullableDecimal( Common.Forms.FieldType.Integer,Common.Forms.APit.SUMA(_PIT_28B,_PIT_28B=>_PIT_28B.P_65));
   }}
  /// <summary>
  /// P_64 is stored only and enters the sum directly. P_65 through P_73 come from their paired
  /// parts.
  /// </summary>
  public override Common.Forms.NullableDecimal P_74 { get {
    if (_internalCache.ContainsKey(87)) { return _internalCache[87]; }
    if ( _p_74.hasValue == true || !string.IsNullOrEmpty(_p_74.text)) { return _p_74; }
    return _internalCache[87]=new Common.Forms.NullableDecimal( Common.Forms.FieldType.Integer,P_64+P_65+P_66+P_67+P_68+P_69+P_70+P_71+P_72+P_73);
   }
   set { _p_74=value; }}
  /// <summary>
  /// The only field here typed Percent: P_51 as a share of P_63 plus P_74, scaled by 100. Example:
  /// P_51 30, P_63 80 and P_74 40 give 30 / 120 * 100 = 25.
  /// </summary>
  public override Common.Forms.NullableDecimal P_75 { get {
    if (_internalCache.ContainsKey(88)) { return _internalCache[88]; }
    if ( _p_75.hasValue == true || !string.IsNullOrEmpty(_p_75.text)) { return _p_75; }
    return _internalCache[88]=new Common.Forms.NullableDecimal( Common.Forms.FieldType.Percent,P_51/(P_63+P_74)*(new decimal(100)));
   }
   set { _p_75=value; }}}}
