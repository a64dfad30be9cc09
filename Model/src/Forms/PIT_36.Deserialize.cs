/*
 * Reads the children of one PIT_36 XML element into this form, one node at a time. A single loop
 * pulls nodes from the XmlReader and picks a case by node name. Text fields keep the element text
 * as it is. Flags change on the element's presence alone. Amounts, counts and dates are built from
 * a FieldType plus the text, and most of them also keep the raw text in a paired _user field.
 * Option fields go through an extension Parse. Nested schedules are created with the shared _form
 * and this form as parent, then read their own subtree from the same reader. The closing PIT_36
 * tag ends the loop, and DeserializeFinalize runs only after everything else is in place.
 */
using Common;
using Common.Forms;

namespace Model.Forms
{
    public partial class PIT_36 : PIT_36_dummy
    {
        /// <summary>
        /// Reads the child elements of a PIT_36 element into this form's fields. The reader must be
        /// on the PIT_36 start element when this is called. The method returns once the closing
        /// PIT_36 tag is reached, with the reader left on that tag. An element name with no case
        /// below throws, so every new form field needs its own case here.
        /// </summary>
        public override void Deserialize(System.Xml.XmlReader reader)
        {
            // Each counter is the next free slot for one kind of repeatable schedule. Each
            // occurrence in the file fills one slot and moves the counter on. The counters start
            // at zero on every call, so slots from an earlier read are overwritten from the start,
            // not added to. A file with more schedules of one kind than the collection holds fails
            // at the indexer.
            var _i_PIT_O = 0;
            // _i_PIT_B counts PIT_B elements only. After two PIT_B elements it is 2, with slots 0
            // and 1 filled, and a third PIT_B goes into slot 2. PIT_O or other elements between
            // them do not move it.
            var _i_PIT_B = 0;
            // Counter for PIT_ZG slots. Like the others it is a local, so its final count is not
            // stored on the form when the method returns. Slots past the last one written here
            // keep whatever the collection held before the call.
            var _i_PIT_ZG = 0;
            // PIT_M and PIT_Z have separate counters. How elements of those two kinds are
            // interleaved in the file has no effect on which slot each one takes within its own
            // collection.
            var _i_PIT_M = 0;
            // Counter for PIT_Z slots. It starts at zero like the rest, so the first PIT_Z in the
            // file always lands in slot 0 of _PIT_Z.
            var _i_PIT_Z = 0;
            // Counter for PIT_DS slots. It moves only when a PIT_DS start element is handled
            // below, never on any other node.
            var _i_PIT_DS = 0;
            // PIT_WOT is the last repeatable kind with a counter. PIT_D, PIT_2K, ORD_ZU and UPO
            // have none, because each of them is held in a single field rather than in an indexed
            // collection.
            var _i_PIT_WOT = 0;

            // An empty PIT_36 element has no children and no end tag. Reading on would consume the
            // nodes that follow it in the outer document. This path returns without calling
            // DeserializeFinalize.
            if (reader.IsEmptyElement) return;
            // Comments are skipped. Every other node, end tags included, goes through the switch
            // by name.
            while (reader.Read())
                if (reader.NodeType != System.Xml.XmlNodeType.Comment)
                {
                    // For an end tag, Name is the element's own name. A flag element that was not
                    // read with ReadString therefore comes back here on its own end tag and hits
                    // its case a second time. This is harmless only because those cases assign a
                    // constant.
                    switch (reader.Name)
                    {
                        // Name is the qualified name, prefix included, and it is compared exactly
                        // and case-sensitively. An element written with a namespace prefix would
                        // match no case. A text or whitespace node between elements has an empty
                        // name and also matches none, so the input must carry no stray text
                        // between child elements.
                        case @"P_1_NIP":
                            // ReadString leaves the reader on this element's end tag, so the next
                            // Read moves past it. If a field repeats, the last value wins.
                            _p_1_NIP = reader.ReadString();
                            // break only leaves the switch. The while loop's next Read then steps
                            // from this element's end tag to the next sibling, or to the closing
                            // PIT_36 tag.
                            break;
                        // Kept as the raw text. No length or character check is made in this
                        // method. An element with no text content yields an empty string here.
                        case @"P_1_Pesel":
                            _p_1_Pesel = reader.ReadString();
                            break;
                        // How MelsarelCheckExtension treats text it does not recognise is decided
                        // inside Parse, not here. No exception handling surrounds the call, so a
                        // throw from Parse ends the whole read with the form partly filled.
                        case @"P_1_s":
                            // The raw text is parsed into the option type. The new() argument is
                            // the starting value passed to Parse.
                            _p_1_s = MelsarelCheckExtension.Parse(new(), reader.ReadString());
                            break;
                        // P_2_NIP and P_2_Pesel follow the same pattern as the P_1 pair. They are
                        // independent of each other: both can appear in one file, and reading one
                        // leaves the other unchanged.
                        case @"P_2_NIP":
                            _p_2_NIP = reader.ReadString();
                            break;
                        case @"P_2_Pesel":
                            _p_2_Pesel = reader.ReadString();
                            break;
                        // P_2_s is parsed through MalzonekCheckExtension, a different extension
                        // class from the one P_1_s uses. The same starting-value-plus-text call
                        // shape applies.
                        case @"P_2_s":
                            _p_2_s = MalzonekCheckExtension.Parse(new(), reader.ReadString());
                            break;
                        case @"P_5":
                            // The tax year. P_14 and P_26 use FieldType.Date_dd_mm_yyyy instead, so the
                            // field type, not the element name, decides how the text is read. This
                            // constructor takes the text first and the type second, the reverse of
                            // the amount fields.
                            _p_5 = new(reader.ReadString(), FieldType.Date_yyyy);
                            break;
                        // P_6, P_10 and P_11 each go through their own extension class. Only the
                        // element name decides which case runs; where a case sits in the switch
                        // has no effect.
                        case @"P_6":
                            _p_6 = SposobZlozeniaExtension.Parse(new(), reader.ReadString());
                            break;
                        case @"P_7":
                            // The value is not read: the presence of the element alone sets the
                            // flag. When no element is present, the flag keeps whatever value it
                            // had before the call.
                            _p_7 = true;
                            break;
                        // Same presence-only rule as P_7. Both <P_8/> and <P_8></P_8> leave it
                        // true, the second by reaching this case twice. A flag element that holds
                        // text would instead send a text node into the switch, and that node would
                        // hit default.
                        case @"P_8":
                            _p_8 = true;
                            break;
                        // Plain text. The assignment replaces rather than appends, so when P_9
                        // appears twice only the second text remains.
                        case @"P_9":
                            _p_9 = reader.ReadString();
                            break;
                        // The result of CelZlozeniaExtension.Parse replaces the field outright.
                        // Nothing of the field's value before the call is passed in, because the
                        // first argument is a fresh new().
                        case @"P_10":
                            _p_10 = CelZlozeniaExtension.Parse(new(), reader.ReadString());
                            break;
                        // Same shape as P_10, using RodzajKorektyExtension. The text goes straight
                        // from ReadString into Parse and is not kept anywhere else.
                        case @"P_11":
                            _p_11 = RodzajKorektyExtension.Parse(new(), reader.ReadString());
                            break;
                        // P_12 and P_13 are plain strings. Unlike P_14 just after them, they pass
                        // through no FieldType, so no date or number reading is applied.
                        case @"P_12":
                            _p_12 = reader.ReadString();
                            break;
                        case @"P_13":
                            _p_13 = reader.ReadString();
                            break;
                        // Built with the text first and FieldType.Date_dd_mm_yyyy second. Unlike
                        // the amount and count fields, no _user copy of the text is kept beside
                        // the value.
                        case @"P_14":
                            _p_14 = new(reader.ReadString(), FieldType.Date_dd_mm_yyyy);
                            break;
                        // P_15 through P_25 are all plain strings read the same way. This method
                        // makes no check of their content.
                        case @"P_15":
                            _p_15 = reader.ReadString();
                            break;
                        case @"P_16":
                            _p_16 = reader.ReadString();
                            break;
                        case @"P_17":
                            _p_17 = reader.ReadString();
                            break;
                        case @"P_18":
                            _p_18 = reader.ReadString();
                            break;
                        case @"P_19":
                            _p_19 = reader.ReadString();
                            break;
                        case @"P_20":
                            _p_20 = reader.ReadString();
                            break;
                        case @"P_21":
                            _p_21 = reader.ReadString();
                            break;
                        case @"P_22":
                            _p_22 = reader.ReadString();
                            break;
                        case @"P_23":
                            _p_23 = reader.ReadString();
                            break;
                        // P_23_poczta is its own element with its own field, not a part of P_23.
                        // Either one may appear without the other, and each keeps its own last
                        // value.
                        case @"P_23_poczta":
                            _p_23_poczta = reader.ReadString();
                            break;
                        case @"P_24":
                            _p_24 = reader.ReadString();
                            break;
                        case @"P_25":
                            _p_25 = reader.ReadString();
                            break;
                        // A second date field, with the same FieldType and the same text-then-type
                        // constructor call as P_14.
                        case @"P_26":
                            _p_26 = new(reader.ReadString(), FieldType.Date_dd_mm_yyyy);
                            break;
                        // P_27 through P_35 are plain strings again. Each takes the full text
                        // content returned by ReadString.
                        case @"P_27":
                            _p_27 = reader.ReadString();
                            break;
                        case @"P_28":
                            _p_28 = reader.ReadString();
                            break;
                        case @"P_29":
                            _p_29 = reader.ReadString();
                            break;
                        case @"P_30":
                            _p_30 = reader.ReadString();
                            break;
                        case @"P_31":
                            _p_31 = reader.ReadString();
                            break;
                        case @"P_32":
                            _p_32 = reader.ReadString();
                            break;
                        case @"P_33":
                            _p_33 = reader.ReadString();
                            break;
                        case @"P_34":
                            _p_34 = reader.ReadString();
                            break;
                        case @"P_35":
                            _p_35 = reader.ReadString();
                            break;
                        // Read independently of P_35, in the same way as P_23_poczta is read
                        // beside P_23.
                        case @"P_35_poczta":
                            _p_35_poczta = reader.ReadString();
                            break;
                        // P_40 through P_57 are presence flags. This method only ever sets them to
                        // true, so reading a file can switch one on but never off.
                        case @"P_40":
                            _p_40 = true;
                            break;
                        case @"P_41":
                            _p_41 = true;
                            break;
                        case @"P_42":
                            _p_42 = true;
                            break;
                        case @"P_43":
                            _p_43 = true;
                            break;
                        case @"P_44":
                            _p_44 = true;
                            break;
                        // A flag element with any text inside, such as <P_45>1</P_45>, does not
                        // work here. The text node after the start tag has no name, falls to
                        // default and throws.
                        case @"P_45":
                            _p_45 = true;
                            break;
                        case @"P_46":
                            _p_46 = true;
                            break;
                        case @"P_47":
                            _p_47 = true;
                            break;
                        case @"P_48":
                            _p_48 = true;
                            break;
                        case @"P_49":
                            _p_49 = true;
                            break;
                        case @"P_50":
                            _p_50 = true;
                            break;
                        case @"P_51":
                            _p_51 = true;
                            break;
                        case @"P_52":
                            _p_52 = true;
                            break;
                        case @"P_53":
                            _p_53 = true;
                            break;
                        case @"P_54":
                            _p_54 = true;
                            break;
                        case @"P_55":
                            _p_55 = true;
                            break;
                        case @"P_56":
                            _p_56 = true;
                            break;
                        case @"P_57":
                            _p_57 = true;
                            break;
                        // P_59 through P_66 come in pairs with a cb variant. The two names are
                        // separate flags, so setting P_59cb does not touch P_59, and the other way
                        // round.
                        case @"P_59":
                            _p_59 = true;
                            break;
                        case @"P_59cb":
                            _p_59cb = true;
                            break;
                        case @"P_60":
                            _p_60 = true;
                            break;
                        case @"P_60cb":
                            _p_60cb = true;
                            break;
                        case @"P_61":
                            _p_61 = true;
                            break;
                        case @"P_61cb":
                            _p_61cb = true;
                            break;
                        case @"P_62":
                            _p_62 = true;
                            break;
                        case @"P_62cb":
                            _p_62cb = true;
                            break;
                        // The cb pairing continues through P_66cb. Each pair member is still set
                        // only by an element of its own exact name.
                        case @"P_63":
                            _p_63 = true;
                            break;
                        case @"P_63cb":
                            _p_63cb = true;
                            break;
                        case @"P_64":
                            _p_64 = true;
                            break;
                        case @"P_64cb":
                            _p_64cb = true;
                            break;
                        case @"P_65":
                            _p_65 = true;
                            break;
                        case @"P_65cb":
                            _p_65cb = true;
                            break;
                        case @"P_66":
                            _p_66 = true;
                            break;
                        case @"P_66cb":
                            _p_66cb = true;
                            break;
                        case @"P_67_50_udzial_s3":
                            // This field is not replaced. The existing object reads its own
                            // content, and the element name is passed so it can tell where that
                            // content ends.
                            _p_67_50_udzial_s3.Deserialize(reader, "P_67_50_udzial_s3");
                            break;
                        case @"P_67_zPIT11":
                            // The assignment expression stores the raw text in the _user field and
                            // also passes it to the constructor. The typed value and the text as
                            // typed are kept side by side, so both must be assigned together.
                            _p_67_zPIT11 = new(FieldType.Currency, _p_67_zPIT11_user = reader.ReadString());
                            break;
                        // The _2 element fills its own pair, _p_67_zPIT11_2 and
                        // _p_67_zPIT11_2_user. It is independent of P_67_zPIT11 above.
                        case @"P_67_zPIT11_2":
                            _p_67_zPIT11_2 = new(FieldType.Currency, _p_67_zPIT11_2_user = reader.ReadString());
                            break;
                        // As with P_67_50_udzial_s3, this case creates nothing. The object already
                        // in the field receives the content, and the name passed in matches the
                        // case label.
                        case @"P_68_51_udzial_s3":
                            _p_68_51_udzial_s3.Deserialize(reader, "P_68_51_udzial_s3");
                            break;
                        // The argument list is evaluated before the constructor runs. So if the
                        // constructor throws on text it cannot use, _p_68_zPIT11_user already
                        // holds the new text while _p_68_zPIT11 still holds its old value.
                        case @"P_68_zPIT11":
                            _p_68_zPIT11 = new(FieldType.Currency, _p_68_zPIT11_user = reader.ReadString());
                            break;
                        case @"P_68_zPIT11_2":
                            _p_68_zPIT11_2 = new(FieldType.Currency, _p_68_zPIT11_2_user = reader.ReadString());
                            break;
                        // Example: for <P_69_zPIT11>1234.50</P_69_zPIT11>, ReadString returns
                        // "1234.50". That exact string is stored in _p_69_zPIT11_user and handed
                        // with FieldType.Currency to the constructor for _p_69_zPIT11.
                        case @"P_69_zPIT11":
                            _p_69_zPIT11 = new(FieldType.Currency, _p_69_zPIT11_user = reader.ReadString());
                            break;
                        case @"P_69_zPIT11_2":
                            _p_69_zPIT11_2 = new(FieldType.Currency, _p_69_zPIT11_2_user = reader.ReadString());
                            break;
                        case @"P_70_zPIT11":
                            _p_70_zPIT11 = new(FieldType.Currency, _p_70_zPIT11_user = reader.ReadString());
                            break;
                        case @"P_70_zPIT11_2":
                            _p_70_zPIT11_2 = new(FieldType.Currency, _p_70_zPIT11_2_user = reader.ReadString());
                            break;
                        // P_71 and P_72 have only the zPIT11 form, with no _2 companion. An
                        // element such as P_71_zPIT11_2 would therefore reach default.
                        case @"P_71_zPIT11":
                            _p_71_zPIT11 = new(FieldType.Currency, _p_71_zPIT11_user = reader.ReadString());
                            break;
                        case @"P_72_zPIT11":
                            _p_72_zPIT11 = new(FieldType.Currency, _p_72_zPIT11_user = reader.ReadString());
                            break;
                        case @"P_73_zPIT11":
                            _p_73_zPIT11 = new(FieldType.Currency, _p_73_zPIT11_user = reader.ReadString());
                            break;
                        case @"P_73_zPIT11_2":
                            _p_73_zPIT11_2 = new(FieldType.Currency, _p_73_zPIT11_2_user = reader.ReadString());
                            break;
                        // The zPIT40A11A group for P_73 has four variants: _4, _26, _E and _P.
                        // Each is its own Currency pair with its own _user field.
                        case @"P_73_zPIT40A11A_4":
                            _p_73_zPIT40A11A_4 = new(FieldType.Currency, _p_73_zPIT40A11A_4_user = reader.ReadString());
                            break;
                        case @"P_73_zPIT40A11A_26":
                            _p_73_zPIT40A11A_26 = new(FieldType.Currency, _p_73_zPIT40A11A_26_user = reader.ReadString());
                            break;
                        case @"P_73_zPIT40A11A_E":
                            _p_73_zPIT40A11A_E = new(FieldType.Currency, _p_73_zPIT40A11A_E_user = reader.ReadString());
                            break;
                        case @"P_73_zPIT40A11A_P":
                            _p_73_zPIT40A11A_P = new(FieldType.Currency, _p_73_zPIT40A11A_P_user = reader.ReadString());
                            break;
                        // P_74 repeats the P_73 layout: a zPIT11 pair, a _2 pair and the same four
                        // zPIT40A11A variants, all Currency.
                        case @"P_74_zPIT11":
                            _p_74_zPIT11 = new(FieldType.Currency, _p_74_zPIT11_user = reader.ReadString());
                            break;
                        case @"P_74_zPIT11_2":
                            _p_74_zPIT11_2 = new(FieldType.Currency, _p_74_zPIT11_2_user = reader.ReadString());
                            break;
                        case @"P_74_zPIT40A11A_4":
                            _p_74_zPIT40A11A_4 = new(FieldType.Currency, _p_74_zPIT40A11A_4_user = reader.ReadString());
                            break;
                        case @"P_74_zPIT40A11A_26":
                            _p_74_zPIT40A11A_26 = new(FieldType.Currency, _p_74_zPIT40A11A_26_user = reader.ReadString());
                            break;
                        case @"P_74_zPIT40A11A_E":
                            _p_74_zPIT40A11A_E = new(FieldType.Currency, _p_74_zPIT40A11A_E_user = reader.ReadString());
                            break;
                        case @"P_74_zPIT40A11A_P":
                            _p_74_zPIT40A11A_P = new(FieldType.Currency, _p_74_zPIT40A11A_P_user = reader.ReadString());
                            break;
                        // The flag and the amount are separate elements. Reading P_75_recznieKwota
                        // does not set P_75_recznie, and the flag can be set with no amount
                        // present.
                        case @"P_75_recznie":
                            _p_75_recznie = true;
                            break;
                        case @"P_75_recznieKwota":
                            _p_75_recznieKwota = new(FieldType.Currency, _p_75_recznieKwota_user = reader.ReadString());
                            break;
                        // Same flag-plus-amount pair as P_75, with separate fields for P_76.
                        case @"P_76_recznie":
                            _p_76_recznie = true;
                            break;
                        case @"P_76_recznieKwota":
                            _p_76_recznieKwota = new(FieldType.Currency, _p_76_recznieKwota_user = reader.ReadString());
                            break;
                        // P_77 has zPIT11 variants _26, _E and _Ez. All four are read as Currency.
                        case @"P_77_zPIT11":
                            _p_77_zPIT11 = new(FieldType.Currency, _p_77_zPIT11_user = reader.ReadString());
                            break;
                        case @"P_77_zPIT11_26":
                            _p_77_zPIT11_26 = new(FieldType.Currency, _p_77_zPIT11_26_user = reader.ReadString());
                            break;
                        case @"P_77_zPIT11_E":
                            _p_77_zPIT11_E = new(FieldType.Currency, _p_77_zPIT11_E_user = reader.ReadString());
                            break;
                        case @"P_77_zPIT11_Ez":
                            _p_77_zPIT11_Ez = new(FieldType.Currency, _p_77_zPIT11_Ez_user = reader.ReadString());
                            break;
                        // Within P_78, the elements _2umowy, _BiletyImienne, _Dojazd and _Rozlaka
                        // are presence flags. _Bilety and the zPIT11 variants carry Currency text.
                        // A new P_78 element has to take one of these two shapes.
                        case @"P_78_2umowy":
                            _p_78_2umowy = true;
                            break;
                        case @"P_78_Bilety":
                            _p_78_Bilety = new(FieldType.Currency, _p_78_Bilety_user = reader.ReadString());
                            break;
                        case @"P_78_BiletyImienne":
                            _p_78_BiletyImienne = true;
                            break;
                        // Presence flag, set even though _Bilety nearby carries an amount. The two
                        // are not linked in this method.
                        case @"P_78_Dojazd":
                            _p_78_Dojazd = true;
                            break;
                        case @"P_78_Rozlaka":
                            _p_78_Rozlaka = true;
                            break;
                        case @"P_78_zPIT11":
                            _p_78_zPIT11 = new(FieldType.Currency, _p_78_zPIT11_user = reader.ReadString());
                            break;
                        case @"P_78_zPIT11_26":
                            _p_78_zPIT11_26 = new(FieldType.Currency, _p_78_zPIT11_26_user = reader.ReadString());
                            break;
                        case @"P_78_zPIT11_E":
                            _p_78_zPIT11_E = new(FieldType.Currency, _p_78_zPIT11_E_user = reader.ReadString());
                            break;
                        // P_79 and P_80 have no suffix and are plain Currency pairs, each with its
                        // own _user text.
                        case @"P_79":
                            _p_79 = new(FieldType.Currency, _p_79_user = reader.ReadString());
                            break;
                        case @"P_80":
                            _p_80 = new(FieldType.Currency, _p_80_user = reader.ReadString());
                            break;
                        case @"P_81_zPIT11":
                            // Ilosc marks a count field, unlike the KwotaCT amounts around it.
                            // Keep the same field type when copying a case.
                            _p_81_zPIT11 = new(FieldType.Integer, _p_81_zPIT11_user = reader.ReadString());
                            break;
                        // The _26 and _E variants keep the Integer type of P_81_zPIT11. Copying a
                        // Currency case here would change how their text is read.
                        case @"P_81_zPIT11_26":
                            _p_81_zPIT11_26 = new(FieldType.Integer, _p_81_zPIT11_26_user = reader.ReadString());
                            break;
                        case @"P_81_zPIT11_E":
                            _p_81_zPIT11_E = new(FieldType.Integer, _p_81_zPIT11_E_user = reader.ReadString());
                            break;
                        // P_82 returns to Currency for all four variants, _Ez included. This
                        // differs from P_81 just above.
                        case @"P_82_zPIT11":
                            _p_82_zPIT11 = new(FieldType.Currency, _p_82_zPIT11_user = reader.ReadString());
                            break;
                        case @"P_82_zPIT11_26":
                            _p_82_zPIT11_26 = new(FieldType.Currency, _p_82_zPIT11_26_user = reader.ReadString());
                            break;
                        case @"P_82_zPIT11_E":
                            _p_82_zPIT11_E = new(FieldType.Currency, _p_82_zPIT11_E_user = reader.ReadString());
                            break;
                        case @"P_82_zPIT11_Ez":
                            _p_82_zPIT11_Ez = new(FieldType.Currency, _p_82_zPIT11_Ez_user = reader.ReadString());
                            break;
                        // Presence flag. The P_83 amounts that follow are Currency and are read
                        // whether or not this flag is set.
                        case @"P_83_Autorskie":
                            _p_83_Autorskie = true;
                            break;
                        case @"P_83_UbezpSpol":
                            _p_83_UbezpSpol = new(FieldType.Currency, _p_83_UbezpSpol_user = reader.ReadString());
                            break;
                        case @"P_83_Udokumentowane":
                            _p_83_Udokumentowane = new(FieldType.Currency, _p_83_Udokumentowane_user = reader.ReadString());
                            break;
                        case @"P_83_zPIT11":
                            _p_83_zPIT11 = new(FieldType.Currency, _p_83_zPIT11_user = reader.ReadString());
                            break;
                        case @"P_83_zPIT11_26":
                            _p_83_zPIT11_26 = new(FieldType.Currency, _p_83_zPIT11_26_user = reader.ReadString());
                            break;
                        case @"P_83_zPIT11_E":
                            _p_83_zPIT11_E = new(FieldType.Currency, _p_83_zPIT11_E_user = reader.ReadString());
                            break;
                        // P_84 and P_85 are plain Currency pairs with no variants.
                        case @"P_84":
                            _p_84 = new(FieldType.Currency, _p_84_user = reader.ReadString());
                            break;
                        case @"P_85":
                            _p_85 = new(FieldType.Currency, _p_85_user = reader.ReadString());
                            break;
                        // The two rozlicza elements are presence flags. The counts P_86_zPIT11A
                        // and P_86_zPIT40A that follow are Integer pairs with their own _user
                        // text.
                        case @"P_86_rozlicza_PIT11A":
                            _p_86_rozlicza_PIT11A = true;
                            break;
                        case @"P_86_rozlicza_PIT40A":
                            _p_86_rozlicza_PIT40A = true;
                            break;
                        case @"P_86_zPIT11A":
                            _p_86_zPIT11A = new(FieldType.Integer, _p_86_zPIT11A_user = reader.ReadString());
                            break;
                        case @"P_86_zPIT40A":
                            _p_86_zPIT40A = new(FieldType.Integer, _p_86_zPIT40A_user = reader.ReadString());
                            break;
                        // P_87 through P_90 are plain Currency pairs.
                        case @"P_87":
                            _p_87 = new(FieldType.Currency, _p_87_user = reader.ReadString());
                            break;
                        case @"P_88":
                            _p_88 = new(FieldType.Currency, _p_88_user = reader.ReadString());
                            break;
                        case @"P_89":
                            _p_89 = new(FieldType.Currency, _p_89_user = reader.ReadString());
                            break;
                        case @"P_90":
                            _p_90 = new(FieldType.Currency, _p_90_user = reader.ReadString());
                            break;
                        // P_97sposob, P_153sposob and P_159sposob use the same
                        // MiesięczneKwartalneOptionalExtension.Parse, so all four sposob elements
                        // accept the same text. Unlike the amounts, no _user copy is kept.
                        case @"P_91sposob":
                            _p_91sposob = MiesięczneKwartalneOptionalExtension.Parse(new(), reader.ReadString());
                            break;
                        case @"P_92":
                            _p_92 = new(FieldType.Currency, _p_92_user = reader.ReadString());
                            break;
                        // P_93_CzyDS is read as an Integer, not as a presence flag, so its element
                        // is expected to carry text. The two Przychod elements beside it are
                        // Currency.
                        case @"P_93_CzyDS":
                            _p_93_CzyDS = new(FieldType.Integer, _p_93_CzyDS_user = reader.ReadString());
                            break;
                        case @"P_93_Przychod":
                            _p_93_Przychod = new(FieldType.Currency, _p_93_Przychod_user = reader.ReadString());
                            break;
                        case @"P_93_PrzychodDS":
                            _p_93_PrzychodDS = new(FieldType.Currency, _p_93_PrzychodDS_user = reader.ReadString());
                            break;
                        // P_94_KUP and the plain P_95 and P_96 that follow are Currency pairs.
                        case @"P_94_KUP":
                            _p_94_KUP = new(FieldType.Currency, _p_94_KUP_user = reader.ReadString());
                            break;
                        case @"P_95":
                            _p_95 = new(FieldType.Currency, _p_95_user = reader.ReadString());
                            break;
                        case @"P_96":
                            _p_96 = new(FieldType.Currency, _p_96_user = reader.ReadString());
                            break;
                        // Same option parsing as P_91sposob, for its own field.
                        case @"P_97sposob":
                            _p_97sposob = MiesięczneKwartalneOptionalExtension.Parse(new(), reader.ReadString());
                            break;
                        // P_98 and P_98_zPIT11 are two distinct Currency pairs. Neither one feeds
                        // into the other during the read.
                        case @"P_98":
                            _p_98 = new(FieldType.Currency, _p_98_user = reader.ReadString());
                            break;
                        case @"P_98_zPIT11":
                            _p_98_zPIT11 = new(FieldType.Currency, _p_98_zPIT11_user = reader.ReadString());
                            break;
                        // Each of _Kontrakty, _Spoleczne and _Zarzady has a Currency amount and a
                        // separate Limit flag. A Limit flag is set only by its own element, never
                        // by the amount.
                        case @"P_99_Kontrakty":
                            _p_99_Kontrakty = new(FieldType.Currency, _p_99_Kontrakty_user = reader.ReadString());
                            break;
                        case @"P_99_KontraktyLimit":
                            _p_99_KontraktyLimit = true;
                            break;
                        case @"P_99_Spoleczne":
                            _p_99_Spoleczne = new(FieldType.Currency, _p_99_Spoleczne_user = reader.ReadString());
                            break;
                        case @"P_99_SpoleczneLimit":
                            _p_99_SpoleczneLimit = true;
                            break;
                        case @"P_99_Zarzady":
                            _p_99_Zarzady = new(FieldType.Currency, _p_99_Zarzady_user = reader.ReadString());
                            break;
                        case @"P_99_ZarzadyLimit":
                            _p_99_ZarzadyLimit = true;
                            break;
                        case @"P_99_zPIT11":
                            _p_99_zPIT11 = new(FieldType.Currency, _p_99_zPIT11_user = reader.ReadString());
                            break;
                        // P_100 and P_101 are plain Currency pairs.
                        case @"P_100":
                            _p_100 = new(FieldType.Currency, _p_100_user = reader.ReadString());
                            break;
                        case @"P_101":
                            _p_101 = new(FieldType.Currency, _p_101_user = reader.ReadString());
                            break;
                        // All four P_102 variants, _Osobiscie included, are Integer. The P_103
                        // group that follows is Currency.
                        case @"P_102_zPIT11":
                            _p_102_zPIT11 = new(FieldType.Integer, _p_102_zPIT11_user = reader.ReadString());
                            break;
                        case @"P_102_zPIT11_26":
                            _p_102_zPIT11_26 = new(FieldType.Integer, _p_102_zPIT11_26_user = reader.ReadString());
                            break;
                        case @"P_102_zPIT11_E":
                            _p_102_zPIT11_E = new(FieldType.Integer, _p_102_zPIT11_E_user = reader.ReadString());
                            break;
                        case @"P_102_zPIT11_Osobiscie":
                            _p_102_zPIT11_Osobiscie = new(FieldType.Integer, _p_102_zPIT11_Osobiscie_user = reader.ReadString());
                            break;
                        case @"P_103_zPIT11":
                            _p_103_zPIT11 = new(FieldType.Currency, _p_103_zPIT11_user = reader.ReadString());
                            break;
                        case @"P_103_zPIT11_26":
                            _p_103_zPIT11_26 = new(FieldType.Currency, _p_103_zPIT11_26_user = reader.ReadString());
                            break;
                        case @"P_103_zPIT11_E":
                            _p_103_zPIT11_E = new(FieldType.Currency, _p_103_zPIT11_E_user = reader.ReadString());
                            break;
                        // The _Ez variant appears for P_103 but not for P_104 below. A
                        // P_104_zPIT11_Ez element would reach default.
                        case @"P_103_zPIT11_Ez":
                            _p_103_zPIT11_Ez = new(FieldType.Currency, _p_103_zPIT11_Ez_user = reader.ReadString());
                            break;
                        case @"P_104_zPIT11":
                            _p_104_zPIT11 = new(FieldType.Currency, _p_104_zPIT11_user = reader.ReadString());
                            break;
                        case @"P_104_zPIT11_26":
                            _p_104_zPIT11_26 = new(FieldType.Currency, _p_104_zPIT11_26_user = reader.ReadString());
                            break;
                        case @"P_104_zPIT11_E":
                            _p_104_zPIT11_E = new(FieldType.Currency, _p_104_zPIT11_E_user = reader.ReadString());
                            break;
                        case @"P_105":
                            _p_105 = new(FieldType.Currency, _p_105_user = reader.ReadString());
                            break;
                        // The _zPL variant is a separate Currency pair from plain P_105. The same
                        // holds for P_106_zPL.
                        case @"P_105_zPL":
                            _p_105_zPL = new(FieldType.Currency, _p_105_zPL_user = reader.ReadString());
                            break;
                        case @"P_106":
                            _p_106 = new(FieldType.Currency, _p_106_user = reader.ReadString());
                            break;
                        case @"P_106_zPL":
                            _p_106_zPL = new(FieldType.Currency, _p_106_zPL_user = reader.ReadString());
                            break;
                        case @"P_107":
                            _p_107 = new(FieldType.Currency, _p_107_user = reader.ReadString());
                            break;
                        case @"P_108":
                            _p_108 = new(FieldType.Currency, _p_108_user = reader.ReadString());
                            break;
                        // P_109 is an Integer amid Currency neighbours. Keep that type if this
                        // case is copied.
                        case @"P_109":
                            _p_109 = new(FieldType.Integer, _p_109_user = reader.ReadString());
                            break;
                        case @"P_110":
                            _p_110 = new(FieldType.Currency, _p_110_user = reader.ReadString());
                            break;
                        case @"P_111":
                            _p_111 = new(FieldType.Currency, _p_111_user = reader.ReadString());
                            break;
                        case @"P_112":
                            _p_112 = new(FieldType.Currency, _p_112_user = reader.ReadString());
                            break;
                        case @"P_113":
                            _p_113 = new(FieldType.Currency, _p_113_user = reader.ReadString());
                            break;
                        case @"P_114":
                            _p_114 = new(FieldType.Currency, _p_114_user = reader.ReadString());
                            break;
                        case @"P_115":
                            _p_115 = new(FieldType.Currency, _p_115_user = reader.ReadString());
                            break;
                        // P_110 through P_123 are plain Currency pairs, each written the same way.
                        case @"P_116":
                            _p_116 = new(FieldType.Currency, _p_116_user = reader.ReadString());
                            break;
                        case @"P_117":
                            _p_117 = new(FieldType.Currency, _p_117_user = reader.ReadString());
                            break;
                        case @"P_118":
                            _p_118 = new(FieldType.Currency, _p_118_user = reader.ReadString());
                            break;
                        case @"P_119":
                            _p_119 = new(FieldType.Currency, _p_119_user = reader.ReadString());
                            break;
                        case @"P_120":
                            _p_120 = new(FieldType.Currency, _p_120_user = reader.ReadString());
                            break;
                        case @"P_121":
                            _p_121 = new(FieldType.Currency, _p_121_user = reader.ReadString());
                            break;
                        case @"P_122":
                            _p_122 = new(FieldType.Currency, _p_122_user = reader.ReadString());
                            break;
                        case @"P_123":
                            _p_123 = new(FieldType.Currency, _p_123_user = reader.ReadString());
                            break;
                        // The three P_124 variants, _czescF, _inne and zPIT40A11A, are separate
                        // Currency pairs. P_125 and P_125_zPIT11 after them are also separate.
                        case @"P_124_zPIT11_czescF":
                            _p_124_zPIT11_czescF = new(FieldType.Currency, _p_124_zPIT11_czescF_user = reader.ReadString());
                            break;
                        case @"P_124_zPIT11_inne":
                            _p_124_zPIT11_inne = new(FieldType.Currency, _p_124_zPIT11_inne_user = reader.ReadString());
                            break;
                        case @"P_124_zPIT40A11A":
                            _p_124_zPIT40A11A = new(FieldType.Currency, _p_124_zPIT40A11A_user = reader.ReadString());
                            break;
                        case @"P_125":
                            _p_125 = new(FieldType.Currency, _p_125_user = reader.ReadString());
                            break;
                        case @"P_125_zPIT11":
                            _p_125_zPIT11 = new(FieldType.Currency, _p_125_zPIT11_user = reader.ReadString());
                            break;
                        case @"P_126":
                            _p_126 = new(FieldType.Currency, _p_126_user = reader.ReadString());
                            break;
                        case @"P_127":
                            _p_127 = new(FieldType.Currency, _p_127_user = reader.ReadString());
                            break;
                        // Every P_128 variant is Integer: the _inne, _mac and _prakt forms with
                        // their _26 and _E suffixes, and the zPIT40A11A forms.
                        case @"P_128_zPIT11_inne":
                            _p_128_zPIT11_inne = new(FieldType.Integer, _p_128_zPIT11_inne_user = reader.ReadString());
                            break;
                        case @"P_128_zPIT11_mac":
                            _p_128_zPIT11_mac = new(FieldType.Integer, _p_128_zPIT11_mac_user = reader.ReadString());
                            break;
                        case @"P_128_zPIT11_mac_26":
                            _p_128_zPIT11_mac_26 = new(FieldType.Integer, _p_128_zPIT11_mac_26_user = reader.ReadString());
                            break;
                        case @"P_128_zPIT11_mac_E":
                            _p_128_zPIT11_mac_E = new(FieldType.Integer, _p_128_zPIT11_mac_E_user = reader.ReadString());
                            break;
                        case @"P_128_zPIT11_prakt":
                            _p_128_zPIT11_prakt = new(FieldType.Integer, _p_128_zPIT11_prakt_user = reader.ReadString());
                            break;
                        case @"P_128_zPIT11_prakt_26":
                            _p_128_zPIT11_prakt_26 = new(FieldType.Integer, _p_128_zPIT11_prakt_26_user = reader.ReadString());
                            break;
                        case @"P_128_zPIT40A11A":
                            _p_128_zPIT40A11A = new(FieldType.Integer, _p_128_zPIT40A11A_user = reader.ReadString());
                            break;
                        case @"P_128_zPIT40A11A_mac":
                            _p_128_zPIT40A11A_mac = new(FieldType.Integer, _p_128_zPIT40A11A_mac_user = reader.ReadString());
                            break;
                        case @"P_128_zPIT40A11A_mac_26":
                            _p_128_zPIT40A11A_mac_26 = new(FieldType.Integer, _p_128_zPIT40A11A_mac_26_user = reader.ReadString());
                            break;
                        case @"P_128_zPIT40A11A_mac_E":
                            _p_128_zPIT40A11A_mac_E = new(FieldType.Integer, _p_128_zPIT40A11A_mac_E_user = reader.ReadString());
                            break;
                        // P_129 and P_130 go back to plain Currency.
                        case @"P_129":
                            _p_129 = new(FieldType.Currency, _p_129_user = reader.ReadString());
                            break;
                        case @"P_130":
                            _p_130 = new(FieldType.Currency, _p_130_user = reader.ReadString());
                            break;
                        // P_131 has only _prakt forms. The _prakt_26 variant is its own Currency
                        // pair.
                        case @"P_131_zPIT11_prakt":
                            _p_131_zPIT11_prakt = new(FieldType.Currency, _p_131_zPIT11_prakt_user = reader.ReadString());
                            break;
                        case @"P_131_zPIT11_prakt_26":
                            _p_131_zPIT11_prakt_26 = new(FieldType.Currency, _p_131_zPIT11_prakt_26_user = reader.ReadString());
                            break;
                        case @"P_132":
                            _p_132 = new(FieldType.Currency, _p_132_user = reader.ReadString());
                            break;
                        // P_133 mirrors P_128's suffix set but is Currency, and it adds an _Ez
                        // variant for zPIT11_mac only.
                        case @"P_133_zPIT11_mac":
                            _p_133_zPIT11_mac = new(FieldType.Currency, _p_133_zPIT11_mac_user = reader.ReadString());
                            break;
                        case @"P_133_zPIT11_mac_26":
                            _p_133_zPIT11_mac_26 = new(FieldType.Currency, _p_133_zPIT11_mac_26_user = reader.ReadString());
                            break;
                        case @"P_133_zPIT11_mac_E":
                            _p_133_zPIT11_mac_E = new(FieldType.Currency, _p_133_zPIT11_mac_E_user = reader.ReadString());
                            break;
                        case @"P_133_zPIT11_mac_Ez":
                            _p_133_zPIT11_mac_Ez = new(FieldType.Currency, _p_133_zPIT11_mac_Ez_user = reader.ReadString());
                            break;
                        case @"P_133_zPIT40A11A_mac":
                            _p_133_zPIT40A11A_mac = new(FieldType.Currency, _p_133_zPIT40A11A_mac_user = reader.ReadString());
                            break;
                        case @"P_133_zPIT40A11A_mac_26":
                            _p_133_zPIT40A11A_mac_26 = new(FieldType.Currency, _p_133_zPIT40A11A_mac_26_user = reader.ReadString());
                            break;
                        case @"P_133_zPIT40A11A_mac_E":
                            _p_133_zPIT40A11A_mac_E = new(FieldType.Currency, _p_133_zPIT40A11A_mac_E_user = reader.ReadString());
                            break;
                        case @"P_134":
                            _p_134 = new(FieldType.Currency, _p_134_user = reader.ReadString());
                            break;
                        case @"P_135":
                            _p_135 = new(FieldType.Currency, _p_135_user = reader.ReadString());
                            break;
                        case @"P_136":
                            _p_136 = new(FieldType.Currency, _p_136_user = reader.ReadString());
                            break;
                        case @"P_137":
                            _p_137 = new(FieldType.Currency, _p_137_user = reader.ReadString());
                            break;
                        // P_138 is an Integer among the Currency fields around it.
                        case @"P_138":
                            _p_138 = new(FieldType.Integer, _p_138_user = reader.ReadString());
                            break;
                        case @"P_139_zPIT11":
                            _p_139_zPIT11 = new(FieldType.Currency, _p_139_zPIT11_user = reader.ReadString());
                            break;
                        case @"P_139_zPIT11_26":
                            _p_139_zPIT11_26 = new(FieldType.Currency, _p_139_zPIT11_26_user = reader.ReadString());
                            break;
                        case @"P_139_zPIT11_E":
                            _p_139_zPIT11_E = new(FieldType.Currency, _p_139_zPIT11_E_user = reader.ReadString());
                            break;
                        case @"P_139_zPIT11_Ez":
                            _p_139_zPIT11_Ez = new(FieldType.Currency, _p_139_zPIT11_Ez_user = reader.ReadString());
                            break;
                        // P_140 mirrors P_78: the same four presence flags, with _Bilety and the
                        // zPIT11 variants as Currency pairs.
                        case @"P_140_2umowy":
                            _p_140_2umowy = true;
                            break;
                        case @"P_140_Bilety":
                            _p_140_Bilety = new(FieldType.Currency, _p_140_Bilety_user = reader.ReadString());
                            break;
                        case @"P_140_BiletyImienne":
                            _p_140_BiletyImienne = true;
                            break;
                        case @"P_140_Dojazd":
                            _p_140_Dojazd = true;
                            break;
                        case @"P_140_Rozlaka":
                            _p_140_Rozlaka = true;
                            break;
                        case @"P_140_zPIT11":
                            _p_140_zPIT11 = new(FieldType.Currency, _p_140_zPIT11_user = reader.ReadString());
                            break;
                        case @"P_140_zPIT11_26":
                            _p_140_zPIT11_26 = new(FieldType.Currency, _p_140_zPIT11_26_user = reader.ReadString());
                            break;
                        case @"P_140_zPIT11_E":
                            _p_140_zPIT11_E = new(FieldType.Currency, _p_140_zPIT11_E_user = reader.ReadString());
                            break;
                        case @"P_141":
                            _p_141 = new(FieldType.Currency, _p_141_user = reader.ReadString());
                            break;
                        case @"P_142":
                            _p_142 = new(FieldType.Currency, _p_142_user = reader.ReadString());
                            break;
                        // P_143 mirrors P_81, with all three variants read as Integer.
                        case @"P_143_zPIT11":
                            _p_143_zPIT11 = new(FieldType.Integer, _p_143_zPIT11_user = reader.ReadString());
                            break;
                        case @"P_143_zPIT11_26":
                            _p_143_zPIT11_26 = new(FieldType.Integer, _p_143_zPIT11_26_user = reader.ReadString());
                            break;
                        case @"P_143_zPIT11_E":
                            _p_143_zPIT11_E = new(FieldType.Integer, _p_143_zPIT11_E_user = reader.ReadString());
                            break;
                        // P_144 mirrors P_82: four Currency variants including _Ez.
                        case @"P_144_zPIT11":
                            _p_144_zPIT11 = new(FieldType.Currency, _p_144_zPIT11_user = reader.ReadString());
                            break;
                        case @"P_144_zPIT11_26":
                            _p_144_zPIT11_26 = new(FieldType.Currency, _p_144_zPIT11_26_user = reader.ReadString());
                            break;
                        case @"P_144_zPIT11_E":
                            _p_144_zPIT11_E = new(FieldType.Currency, _p_144_zPIT11_E_user = reader.ReadString());
                            break;
                        case @"P_144_zPIT11_Ez":
                            _p_144_zPIT11_Ez = new(FieldType.Currency, _p_144_zPIT11_Ez_user = reader.ReadString());
                            break;
                        // P_145 mirrors P_83. _Autorskie is a presence flag, and _UbezpSpol,
                        // _Udokumentowane and the zPIT11 variants are Currency.
                        case @"P_145_Autorskie":
                            _p_145_Autorskie = true;
                            break;
                        case @"P_145_UbezpSpol":
                            _p_145_UbezpSpol = new(FieldType.Currency, _p_145_UbezpSpol_user = reader.ReadString());
                            break;
                        case @"P_145_Udokumentowane":
                            _p_145_Udokumentowane = new(FieldType.Currency, _p_145_Udokumentowane_user = reader.ReadString());
                            break;
                        case @"P_145_zPIT11":
                            _p_145_zPIT11 = new(FieldType.Currency, _p_145_zPIT11_user = reader.ReadString());
                            break;
                        case @"P_145_zPIT11_26":
                            _p_145_zPIT11_26 = new(FieldType.Currency, _p_145_zPIT11_26_user = reader.ReadString());
                            break;
                        case @"P_145_zPIT11_E":
                            _p_145_zPIT11_E = new(FieldType.Currency, _p_145_zPIT11_E_user = reader.ReadString());
                            break;
                        case @"P_146":
                            _p_146 = new(FieldType.Currency, _p_146_user = reader.ReadString());
                            break;
                        case @"P_147":
                            _p_147 = new(FieldType.Currency, _p_147_user = reader.ReadString());
                            break;
                        // P_148 mirrors P_86: two rozlicza presence flags and two Integer count
                        // pairs.
                        case @"P_148_rozlicza_PIT11A":
                            _p_148_rozlicza_PIT11A = true;
                            break;
                        case @"P_148_rozlicza_PIT40A":
                            _p_148_rozlicza_PIT40A = true;
                            break;
                        case @"P_148_zPIT11A":
                            _p_148_zPIT11A = new(FieldType.Integer, _p_148_zPIT11A_user = reader.ReadString());
                            break;
                        case @"P_148_zPIT40A":
                            _p_148_zPIT40A = new(FieldType.Integer, _p_148_zPIT40A_user = reader.ReadString());
                            break;
                        // P_149 through P_152 are plain Currency pairs.
                        case @"P_149":
                            _p_149 = new(FieldType.Currency, _p_149_user = reader.ReadString());
                            break;
                        case @"P_150":
                            _p_150 = new(FieldType.Currency, _p_150_user = reader.ReadString());
                            break;
                        case @"P_151":
                            _p_151 = new(FieldType.Currency, _p_151_user = reader.ReadString());
                            break;
                        case @"P_152":
                            _p_152 = new(FieldType.Currency, _p_152_user = reader.ReadString());
                            break;
                        case @"P_154":
                            _p_154 = new(FieldType.Currency, _p_154_user = reader.ReadString());
                            break;
                        // This case sits among the P_15x cases, but a C# switch on strings matches
                        // by value, so its place has no effect. Each string may appear in only one
                        // case label; the compiler rejects a duplicate.
                        case @"P_161_zPIT11":
                            _p_161_zPIT11 = new(FieldType.Currency, _p_161_zPIT11_user = reader.ReadString());
                            break;
                        case @"P_153sposob":
                            _p_153sposob = MiesięczneKwartalneOptionalExtension.Parse(new(), reader.ReadString());
                            break;
                        // P_155 mirrors P_93. _CzyDS is an Integer pair with text, and the two
                        // Przychod elements are Currency.
                        case @"P_155_CzyDS":
                            _p_155_CzyDS = new(FieldType.Integer, _p_155_CzyDS_user = reader.ReadString());
                            break;
                        case @"P_155_Przychod":
                            _p_155_Przychod = new(FieldType.Currency, _p_155_Przychod_user = reader.ReadString());
                            break;
                        case @"P_155_PrzychodDS":
                            _p_155_PrzychodDS = new(FieldType.Currency, _p_155_PrzychodDS_user = reader.ReadString());
                            break;
                        // P_156_KUP, P_157 and P_158 follow the P_94 to P_96 pattern as Currency
                        // pairs.
                        case @"P_156_KUP":
                            _p_156_KUP = new(FieldType.Currency, _p_156_KUP_user = reader.ReadString());
                            break;
                        case @"P_157":
                            _p_157 = new(FieldType.Currency, _p_157_user = reader.ReadString());
                            break;
                        case @"P_158":
                            _p_158 = new(FieldType.Currency, _p_158_user = reader.ReadString());
                            break;
                        case @"P_159sposob":
                            _p_159sposob = MiesięczneKwartalneOptionalExtension.Parse(new(), reader.ReadString());
                            break;
                        // P_160 and P_160_zPIT11 are separate Currency pairs, as are P_98 and
                        // P_98_zPIT11.
                        case @"P_160":
                            _p_160 = new(FieldType.Currency, _p_160_user = reader.ReadString());
                            break;
                        case @"P_160_zPIT11":
                            _p_160_zPIT11 = new(FieldType.Currency, _p_160_zPIT11_user = reader.ReadString());
                            break;
                        // P_161 mirrors P_99. Three Currency amounts, each with its own Limit
                        // presence flag.
                        case @"P_161_Kontrakty":
                            _p_161_Kontrakty = new(FieldType.Currency, _p_161_Kontrakty_user = reader.ReadString());
                            break;
                        case @"P_161_KontraktyLimit":
                            _p_161_KontraktyLimit = true;
                            break;
                        case @"P_161_Spoleczne":
                            _p_161_Spoleczne = new(FieldType.Currency, _p_161_Spoleczne_user = reader.ReadString());
                            break;
                        case @"P_161_SpoleczneLimit":
                            _p_161_SpoleczneLimit = true;
                            break;
                        case @"P_161_Zarzady":
                            _p_161_Zarzady = new(FieldType.Currency, _p_161_Zarzady_user = reader.ReadString());
                            break;
                        case @"P_161_ZarzadyLimit":
                            _p_161_ZarzadyLimit = true;
                            break;
                        case @"P_162":
                            _p_162 = new(FieldType.Currency, _p_162_user = reader.ReadString());
                            break;
                        case @"P_163":
                            _p_163 = new(FieldType.Currency, _p_163_user = reader.ReadString());
                            break;
                        // All four P_164 variants are Integer, matching P_102.
                        case @"P_164_zPIT11":
                            _p_164_zPIT11 = new(FieldType.Integer, _p_164_zPIT11_user = reader.ReadString());
                            break;
                        case @"P_164_zPIT11_26":
                            _p_164_zPIT11_26 = new(FieldType.Integer, _p_164_zPIT11_26_user = reader.ReadString());
                            break;
                        case @"P_164_zPIT11_E":
                            _p_164_zPIT11_E = new(FieldType.Integer, _p_164_zPIT11_E_user = reader.ReadString());
                            break;
                        case @"P_164_zPIT11_Osobiscie":
                            _p_164_zPIT11_Osobiscie = new(FieldType.Integer, _p_164_zPIT11_Osobiscie_user = reader.ReadString());
                            break;
                        // P_165 mirrors P_103, with four Currency variants including _Ez.
                        case @"P_165_zPIT11":
                            _p_165_zPIT11 = new(FieldType.Currency, _p_165_zPIT11_user = reader.ReadString());
                            break;
                        case @"P_165_zPIT11_26":
                            _p_165_zPIT11_26 = new(FieldType.Currency, _p_165_zPIT11_26_user = reader.ReadString());
                            break;
                        case @"P_165_zPIT11_E":
                            _p_165_zPIT11_E = new(FieldType.Currency, _p_165_zPIT11_E_user = reader.ReadString());
                            break;
                        case @"P_165_zPIT11_Ez":
                            _p_165_zPIT11_Ez = new(FieldType.Currency, _p_165_zPIT11_Ez_user = reader.ReadString());
                            break;
                        // P_166 mirrors P_104 with three Currency variants and no _Ez.
                        case @"P_166_zPIT11":
                            _p_166_zPIT11 = new(FieldType.Currency, _p_166_zPIT11_user = reader.ReadString());
                            break;
                        case @"P_166_zPIT11_26":
                            _p_166_zPIT11_26 = new(FieldType.Currency, _p_166_zPIT11_26_user = reader.ReadString());
                            break;
                        case @"P_166_zPIT11_E":
                            _p_166_zPIT11_E = new(FieldType.Currency, _p_166_zPIT11_E_user = reader.ReadString());
                            break;
                        case @"P_167":
                            _p_167 = new(FieldType.Currency, _p_167_user = reader.ReadString());
                            break;
                        // The _zPL pairs for P_167 and P_168 are separate from the plain P_167 and
                        // P_168 pairs.
                        case @"P_167_zPL":
                            _p_167_zPL = new(FieldType.Currency, _p_167_zPL_user = reader.ReadString());
                            break;
                        case @"P_168":
                            _p_168 = new(FieldType.Currency, _p_168_user = reader.ReadString());
                            break;
                        case @"P_168_zPL":
                            _p_168_zPL = new(FieldType.Currency, _p_168_zPL_user = reader.ReadString());
                            break;
                        case @"P_169":
                            _p_169 = new(FieldType.Currency, _p_169_user = reader.ReadString());
                            break;
                        case @"P_170":
                            _p_170 = new(FieldType.Currency, _p_170_user = reader.ReadString());
                            break;
                        // P_171 is Integer, in the same position as P_109 in the earlier block.
                        case @"P_171":
                            _p_171 = new(FieldType.Integer, _p_171_user = reader.ReadString());
                            break;
                        case @"P_172":
                            _p_172 = new(FieldType.Currency, _p_172_user = reader.ReadString());
                            break;
                        case @"P_173":
                            _p_173 = new(FieldType.Currency, _p_173_user = reader.ReadString());
                            break;
                        case @"P_174":
                            _p_174 = new(FieldType.Currency, _p_174_user = reader.ReadString());
                            break;
                        case @"P_175":
                            _p_175 = new(FieldType.Currency, _p_175_user = reader.ReadString());
                            break;
                        case @"P_176":
                            _p_176 = new(FieldType.Currency, _p_176_user = reader.ReadString());
                            break;
                        case @"P_177":
                            _p_177 = new(FieldType.Currency, _p_177_user = reader.ReadString());
                            break;
                        case @"P_178":
                            _p_178 = new(FieldType.Currency, _p_178_user = reader.ReadString());
                            break;
                        case @"P_179":
                            _p_179 = new(FieldType.Currency, _p_179_user = reader.ReadString());
                            break;
                        case @"P_180":
                            _p_180 = new(FieldType.Currency, _p_180_user = reader.ReadString());
                            break;
                        case @"P_181":
                            _p_181 = new(FieldType.Currency, _p_181_user = reader.ReadString());
                            break;
                        case @"P_182":
                            _p_182 = new(FieldType.Currency, _p_182_user = reader.ReadString());
                            break;
                        case @"P_183":
                            _p_183 = new(FieldType.Currency, _p_183_user = reader.ReadString());
                            break;
                        case @"P_184":
                            _p_184 = new(FieldType.Currency, _p_184_user = reader.ReadString());
                            break;
                        case @"P_185":
                            _p_185 = new(FieldType.Currency, _p_185_user = reader.ReadString());
                            break;
                        // P_186 mirrors P_124, with three separate Currency variants.
                        case @"P_186_zPIT11_czescF":
                            _p_186_zPIT11_czescF = new(FieldType.Currency, _p_186_zPIT11_czescF_user = reader.ReadString());
                            break;
                        case @"P_186_zPIT11_inne":
                            _p_186_zPIT11_inne = new(FieldType.Currency, _p_186_zPIT11_inne_user = reader.ReadString());
                            break;
                        case @"P_186_zPIT40A11A":
                            _p_186_zPIT40A11A = new(FieldType.Currency, _p_186_zPIT40A11A_user = reader.ReadString());
                            break;
                        case @"P_187":
                            _p_187 = new(FieldType.Currency, _p_187_user = reader.ReadString());
                            break;
                        case @"P_187_zPIT11":
                            _p_187_zPIT11 = new(FieldType.Currency, _p_187_zPIT11_user = reader.ReadString());
                            break;
                        case @"P_188":
                            _p_188 = new(FieldType.Currency, _p_188_user = reader.ReadString());
                            break;
                        case @"P_189":
                            _p_189 = new(FieldType.Currency, _p_189_user = reader.ReadString());
                            break;
                        // P_190 mirrors P_128. Every variant is Integer.
                        case @"P_190_zPIT11_inne":
                            _p_190_zPIT11_inne = new(FieldType.Integer, _p_190_zPIT11_inne_user = reader.ReadString());
                            break;
                        case @"P_190_zPIT11_mac":
                            _p_190_zPIT11_mac = new(FieldType.Integer, _p_190_zPIT11_mac_user = reader.ReadString());
                            break;
                        case @"P_190_zPIT11_mac_26":
                            _p_190_zPIT11_mac_26 = new(FieldType.Integer, _p_190_zPIT11_mac_26_user = reader.ReadString());
                            break;
                        case @"P_190_zPIT11_mac_E":
                            _p_190_zPIT11_mac_E = new(FieldType.Integer, _p_190_zPIT11_mac_E_user = reader.ReadString());
                            break;
                        case @"P_190_zPIT11_prakt":
                            _p_190_zPIT11_prakt = new(FieldType.Integer, _p_190_zPIT11_prakt_user = reader.ReadString());
                            break;
                        case @"P_190_zPIT11_prakt_26":
                            _p_190_zPIT11_prakt_26 = new(FieldType.Integer, _p_190_zPIT11_prakt_26_user = reader.ReadString());
                            break;
                        case @"P_190_zPIT40A11A":
                            _p_190_zPIT40A11A = new(FieldType.Integer, _p_190_zPIT40A11A_user = reader.ReadString());
                            break;
                        case @"P_190_zPIT40A11A_mac":
                            _p_190_zPIT40A11A_mac = new(FieldType.Integer, _p_190_zPIT40A11A_mac_user = reader.ReadString());
                            break;
                        case @"P_190_zPIT40A11A_mac_26":
                            _p_190_zPIT40A11A_mac_26 = new(FieldType.Integer, _p_190_zPIT40A11A_mac_26_user = reader.ReadString());
                            break;
                        case @"P_190_zPIT40A11A_mac_E":
                            _p_190_zPIT40A11A_mac_E = new(FieldType.Integer, _p_190_zPIT40A11A_mac_E_user = reader.ReadString());
                            break;
                        // P_191 and P_192 are plain Currency pairs.
                        case @"P_191":
                            _p_191 = new(FieldType.Currency, _p_191_user = reader.ReadString());
                            break;
                        case @"P_192":
                            _p_192 = new(FieldType.Currency, _p_192_user = reader.ReadString());
                            break;
                        // P_193 mirrors P_131, with only _prakt forms.
                        case @"P_193_zPIT11_prakt":
                            _p_193_zPIT11_prakt = new(FieldType.Currency, _p_193_zPIT11_prakt_user = reader.ReadString());
                            break;
                        case @"P_193_zPIT11_prakt_26":
                            _p_193_zPIT11_prakt_26 = new(FieldType.Currency, _p_193_zPIT11_prakt_26_user = reader.ReadString());
                            break;
                        case @"P_194":
                            _p_194 = new(FieldType.Currency, _p_194_user = reader.ReadString());
                            break;
                        // P_195 mirrors P_133. All its variants are Currency, with _Ez only on
                        // zPIT11_mac.
                        case @"P_195_zPIT11_mac":
                            _p_195_zPIT11_mac = new(FieldType.Currency, _p_195_zPIT11_mac_user = reader.ReadString());
                            break;
                        case @"P_195_zPIT11_mac_26":
                            _p_195_zPIT11_mac_26 = new(FieldType.Currency, _p_195_zPIT11_mac_26_user = reader.ReadString());
                            break;
                        case @"P_195_zPIT11_mac_E":
                            _p_195_zPIT11_mac_E = new(FieldType.Currency, _p_195_zPIT11_mac_E_user = reader.ReadString());
                            break;
                        case @"P_195_zPIT11_mac_Ez":
                            _p_195_zPIT11_mac_Ez = new(FieldType.Currency, _p_195_zPIT11_mac_Ez_user = reader.ReadString());
                            break;
                        case @"P_195_zPIT40A11A_mac":
                            _p_195_zPIT40A11A_mac = new(FieldType.Currency, _p_195_zPIT40A11A_mac_user = reader.ReadString());
                            break;
                        case @"P_195_zPIT40A11A_mac_26":
                            _p_195_zPIT40A11A_mac_26 = new(FieldType.Currency, _p_195_zPIT40A11A_mac_26_user = reader.ReadString());
                            break;
                        case @"P_195_zPIT40A11A_mac_E":
                            _p_195_zPIT40A11A_mac_E = new(FieldType.Currency, _p_195_zPIT40A11A_mac_E_user = reader.ReadString());
                            break;
                        case @"P_196":
                            _p_196 = new(FieldType.Currency, _p_196_user = reader.ReadString());
                            break;
                        case @"P_197":
                            _p_197 = new(FieldType.Currency, _p_197_user = reader.ReadString());
                            break;
                        case @"P_198":
                            _p_198 = new(FieldType.Currency, _p_198_user = reader.ReadString());
                            break;
                        case @"P_199":
                            _p_199 = new(FieldType.Currency, _p_199_user = reader.ReadString());
                            break;
                        // P_200 is Integer among Currency neighbours.
                        case @"P_200":
                            _p_200 = new(FieldType.Integer, _p_200_user = reader.ReadString());
                            break;
                        case @"P_201":
                            _p_201 = new(FieldType.Currency, _p_201_user = reader.ReadString());
                            break;
                        case @"P_202":
                            _p_202 = new(FieldType.Currency, _p_202_user = reader.ReadString());
                            break;
                        case @"P_203":
                            _p_203 = new(FieldType.Currency, _p_203_user = reader.ReadString());
                            break;
                        case @"P_204":
                            _p_204 = new(FieldType.Currency, _p_204_user = reader.ReadString());
                            break;
                        // Kept as plain text with no field type, so no amount or count parsing is
                        // applied.
                        case @"P_205_1":
                            _p_205_1 = reader.ReadString();
                            break;
                        case @"P_205_2":
                            _p_205_2 = reader.ReadString();
                            break;
                        // Amount with a _Kwota suffix. The suffix is part of the element name, so
                        // <P_206> without it would reach default.
                        case @"P_206_Kwota":
                            _p_206_Kwota = new(FieldType.Currency, _p_206_Kwota_user = reader.ReadString());
                            break;
                        case @"P_207_Kwota":
                            _p_207_Kwota = new(FieldType.Currency, _p_207_Kwota_user = reader.ReadString());
                            break;
                        // Each P_208 variant is a separate Currency pair: _zDG, _zPIT11,
                        // _zPIT11_26E and _zPIT11_nieodliczane.
                        case @"P_208_zDG":
                            _p_208_zDG = new(FieldType.Currency, _p_208_zDG_user = reader.ReadString());
                            break;
                        case @"P_208_zPIT11":
                            _p_208_zPIT11 = new(FieldType.Currency, _p_208_zPIT11_user = reader.ReadString());
                            break;
                        case @"P_208_zPIT11_26E":
                            _p_208_zPIT11_26E = new(FieldType.Currency, _p_208_zPIT11_26E_user = reader.ReadString());
                            break;
                        case @"P_208_zPIT11_nieodliczane":
                            _p_208_zPIT11_nieodliczane = new(FieldType.Currency, _p_208_zPIT11_nieodliczane_user = reader.ReadString());
                            break;
                        // P_209 uses the same four variants as P_208, each with its own fields.
                        case @"P_209_zDG":
                            _p_209_zDG = new(FieldType.Currency, _p_209_zDG_user = reader.ReadString());
                            break;
                        case @"P_209_zPIT11":
                            _p_209_zPIT11 = new(FieldType.Currency, _p_209_zPIT11_user = reader.ReadString());
                            break;
                        case @"P_209_zPIT11_26E":
                            _p_209_zPIT11_26E = new(FieldType.Currency, _p_209_zPIT11_26E_user = reader.ReadString());
                            break;
                        case @"P_209_zPIT11_nieodliczane":
                            _p_209_zPIT11_nieodliczane = new(FieldType.Currency, _p_209_zPIT11_nieodliczane_user = reader.ReadString());
                            break;
                        // P_210 through P_213 are plain Currency pairs.
                        case @"P_210":
                            _p_210 = new(FieldType.Currency, _p_210_user = reader.ReadString());
                            break;
                        case @"P_211":
                            _p_211 = new(FieldType.Currency, _p_211_user = reader.ReadString());
                            break;
                        case @"P_212":
                            _p_212 = new(FieldType.Currency, _p_212_user = reader.ReadString());
                            break;
                        case @"P_213":
                            _p_213 = new(FieldType.Currency, _p_213_user = reader.ReadString());
                            break;
                        // P_214_Kwota through P_223_Kwota all carry the _Kwota suffix and are
                        // Currency pairs.
                        case @"P_214_Kwota":
                            _p_214_Kwota = new(FieldType.Currency, _p_214_Kwota_user = reader.ReadString());
                            break;
                        case @"P_215_Kwota":
                            _p_215_Kwota = new(FieldType.Currency, _p_215_Kwota_user = reader.ReadString());
                            break;
                        case @"P_216_Kwota":
                            _p_216_Kwota = new(FieldType.Currency, _p_216_Kwota_user = reader.ReadString());
                            break;
                        case @"P_217_Kwota":
                            _p_217_Kwota = new(FieldType.Currency, _p_217_Kwota_user = reader.ReadString());
                            break;
                        case @"P_218_Kwota":
                            _p_218_Kwota = new(FieldType.Currency, _p_218_Kwota_user = reader.ReadString());
                            break;
                        case @"P_219_Kwota":
                            _p_219_Kwota = new(FieldType.Currency, _p_219_Kwota_user = reader.ReadString());
                            break;
                        case @"P_220_Kwota":
                            _p_220_Kwota = new(FieldType.Currency, _p_220_Kwota_user = reader.ReadString());
                            break;
                        case @"P_221_Kwota":
                            _p_221_Kwota = new(FieldType.Currency, _p_221_Kwota_user = reader.ReadString());
                            break;
                        case @"P_222_Kwota":
                            _p_222_Kwota = new(FieldType.Currency, _p_222_Kwota_user = reader.ReadString());
                            break;
                        case @"P_223_Kwota":
                            _p_223_Kwota = new(FieldType.Currency, _p_223_Kwota_user = reader.ReadString());
                            break;
                        // P_224 and P_225 have no suffix. P_226 and P_227 that follow use _Kwota
                        // again.
                        case @"P_224":
                            _p_224 = new(FieldType.Currency, _p_224_user = reader.ReadString());
                            break;
                        case @"P_225":
                            _p_225 = new(FieldType.Currency, _p_225_user = reader.ReadString());
                            break;
                        case @"P_226_Kwota":
                            _p_226_Kwota = new(FieldType.Currency, _p_226_Kwota_user = reader.ReadString());
                            break;
                        case @"P_227_Kwota":
                            _p_227_Kwota = new(FieldType.Currency, _p_227_Kwota_user = reader.ReadString());
                            break;
                        // A long run of plain Currency pairs starts here and runs through P_294.
                        // Each element fills its own value and _user text.
                        case @"P_228":
                            _p_228 = new(FieldType.Currency, _p_228_user = reader.ReadString());
                            break;
                        case @"P_229":
                            _p_229 = new(FieldType.Currency, _p_229_user = reader.ReadString());
                            break;
                        case @"P_230":
                            _p_230 = new(FieldType.Currency, _p_230_user = reader.ReadString());
                            break;
                        case @"P_231":
                            _p_231 = new(FieldType.Currency, _p_231_user = reader.ReadString());
                            break;
                        case @"P_232":
                            _p_232 = new(FieldType.Currency, _p_232_user = reader.ReadString());
                            break;
                        case @"P_233":
                            _p_233 = new(FieldType.Currency, _p_233_user = reader.ReadString());
                            break;
                        case @"P_234":
                            _p_234 = new(FieldType.Currency, _p_234_user = reader.ReadString());
                            break;
                        case @"P_235":
                            _p_235 = new(FieldType.Currency, _p_235_user = reader.ReadString());
                            break;
                        case @"P_236":
                            _p_236 = new(FieldType.Currency, _p_236_user = reader.ReadString());
                            break;
                        case @"P_237":
                            _p_237 = new(FieldType.Currency, _p_237_user = reader.ReadString());
                            break;
                        case @"P_238":
                            _p_238 = new(FieldType.Currency, _p_238_user = reader.ReadString());
                            break;
                        case @"P_239":
                            _p_239 = new(FieldType.Currency, _p_239_user = reader.ReadString());
                            break;
                        case @"P_240":
                            _p_240 = new(FieldType.Currency, _p_240_user = reader.ReadString());
                            break;
                        case @"P_241":
                            _p_241 = new(FieldType.Currency, _p_241_user = reader.ReadString());
                            break;
                        case @"P_242":
                            _p_242 = new(FieldType.Currency, _p_242_user = reader.ReadString());
                            break;
                        case @"P_243":
                            _p_243 = new(FieldType.Currency, _p_243_user = reader.ReadString());
                            break;
                        // Still in the plain Currency run. Nothing here depends on another field,
                        // so these cases can be read in any order the file gives.
                        case @"P_244":
                            _p_244 = new(FieldType.Currency, _p_244_user = reader.ReadString());
                            break;
                        case @"P_245":
                            _p_245 = new(FieldType.Currency, _p_245_user = reader.ReadString());
                            break;
                        case @"P_246":
                            _p_246 = new(FieldType.Currency, _p_246_user = reader.ReadString());
                            break;
                        case @"P_247":
                            _p_247 = new(FieldType.Currency, _p_247_user = reader.ReadString());
                            break;
                        case @"P_248":
                            _p_248 = new(FieldType.Currency, _p_248_user = reader.ReadString());
                            break;
                        case @"P_249":
                            _p_249 = new(FieldType.Currency, _p_249_user = reader.ReadString());
                            break;
                        case @"P_250":
                            _p_250 = new(FieldType.Currency, _p_250_user = reader.ReadString());
                            break;
                        case @"P_251":
                            _p_251 = new(FieldType.Currency, _p_251_user = reader.ReadString());
                            break;
                        case @"P_252":
                            _p_252 = new(FieldType.Currency, _p_252_user = reader.ReadString());
                            break;
                        case @"P_253":
                            _p_253 = new(FieldType.Currency, _p_253_user = reader.ReadString());
                            break;
                        case @"P_254":
                            _p_254 = new(FieldType.Currency, _p_254_user = reader.ReadString());
                            break;
                        case @"P_255":
                            _p_255 = new(FieldType.Currency, _p_255_user = reader.ReadString());
                            break;
                        case @"P_256":
                            _p_256 = new(FieldType.Currency, _p_256_user = reader.ReadString());
                            break;
                        case @"P_257":
                            _p_257 = new(FieldType.Currency, _p_257_user = reader.ReadString());
                            break;
                        case @"P_258":
                            _p_258 = new(FieldType.Currency, _p_258_user = reader.ReadString());
                            break;
                        case @"P_259":
                            _p_259 = new(FieldType.Currency, _p_259_user = reader.ReadString());
                            break;
                        // The same Currency pattern continues. A value read here is not checked
                        // against any other field in this method.
                        case @"P_260":
                            _p_260 = new(FieldType.Currency, _p_260_user = reader.ReadString());
                            break;
                        case @"P_261":
                            _p_261 = new(FieldType.Currency, _p_261_user = reader.ReadString());
                            break;
                        case @"P_262":
                            _p_262 = new(FieldType.Currency, _p_262_user = reader.ReadString());
                            break;
                        case @"P_263":
                            _p_263 = new(FieldType.Currency, _p_263_user = reader.ReadString());
                            break;
                        case @"P_264":
                            _p_264 = new(FieldType.Currency, _p_264_user = reader.ReadString());
                            break;
                        case @"P_265":
                            _p_265 = new(FieldType.Currency, _p_265_user = reader.ReadString());
                            break;
                        case @"P_266":
                            _p_266 = new(FieldType.Currency, _p_266_user = reader.ReadString());
                            break;
                        case @"P_267":
                            _p_267 = new(FieldType.Currency, _p_267_user = reader.ReadString());
                            break;
                        case @"P_268":
                            _p_268 = new(FieldType.Currency, _p_268_user = reader.ReadString());
                            break;
                        case @"P_269":
                            _p_269 = new(FieldType.Currency, _p_269_user = reader.ReadString());
                            break;
                        case @"P_270":
                            _p_270 = new(FieldType.Currency, _p_270_user = reader.ReadString());
                            break;
                        case @"P_271":
                            _p_271 = new(FieldType.Currency, _p_271_user = reader.ReadString());
                            break;
                        case @"P_272":
                            _p_272 = new(FieldType.Currency, _p_272_user = reader.ReadString());
                            break;
                        case @"P_273":
                            _p_273 = new(FieldType.Currency, _p_273_user = reader.ReadString());
                            break;
                        case @"P_274":
                            _p_274 = new(FieldType.Currency, _p_274_user = reader.ReadString());
                            break;
                        case @"P_275":
                            _p_275 = new(FieldType.Currency, _p_275_user = reader.ReadString());
                            break;
                        // Plain Currency pairs continue up to P_294.
                        case @"P_276":
                            _p_276 = new(FieldType.Currency, _p_276_user = reader.ReadString());
                            break;
                        case @"P_277":
                            _p_277 = new(FieldType.Currency, _p_277_user = reader.ReadString());
                            break;
                        case @"P_278":
                            _p_278 = new(FieldType.Currency, _p_278_user = reader.ReadString());
                            break;
                        case @"P_279":
                            _p_279 = new(FieldType.Currency, _p_279_user = reader.ReadString());
                            break;
                        case @"P_280":
                            _p_280 = new(FieldType.Currency, _p_280_user = reader.ReadString());
                            break;
                        case @"P_281":
                            _p_281 = new(FieldType.Currency, _p_281_user = reader.ReadString());
                            break;
                        case @"P_282":
                            _p_282 = new(FieldType.Currency, _p_282_user = reader.ReadString());
                            break;
                        case @"P_283":
                            _p_283 = new(FieldType.Currency, _p_283_user = reader.ReadString());
                            break;
                        case @"P_284":
                            _p_284 = new(FieldType.Currency, _p_284_user = reader.ReadString());
                            break;
                        case @"P_285":
                            _p_285 = new(FieldType.Currency, _p_285_user = reader.ReadString());
                            break;
                        case @"P_286":
                            _p_286 = new(FieldType.Currency, _p_286_user = reader.ReadString());
                            break;
                        case @"P_287":
                            _p_287 = new(FieldType.Currency, _p_287_user = reader.ReadString());
                            break;
                        case @"P_288":
                            _p_288 = new(FieldType.Currency, _p_288_user = reader.ReadString());
                            break;
                        case @"P_289":
                            _p_289 = new(FieldType.Currency, _p_289_user = reader.ReadString());
                            break;
                        case @"P_290":
                            _p_290 = new(FieldType.Currency, _p_290_user = reader.ReadString());
                            break;
                        case @"P_291":
                            _p_291 = new(FieldType.Currency, _p_291_user = reader.ReadString());
                            break;
                        case @"P_292":
                            _p_292 = new(FieldType.Currency, _p_292_user = reader.ReadString());
                            break;
                        case @"P_293":
                            _p_293 = new(FieldType.Currency, _p_293_user = reader.ReadString());
                            break;
                        case @"P_294":
                            _p_294 = new(FieldType.Currency, _p_294_user = reader.ReadString());
                            break;
                        // P_295 breaks the Currency run as an Integer pair.
                        case @"P_295":
                            _p_295 = new(FieldType.Integer, _p_295_user = reader.ReadString());
                            break;
                        case @"P_296":
                            _p_296 = new(FieldType.Currency, _p_296_user = reader.ReadString());
                            break;
                        case @"P_297_zPIT40A11A_M":
                            // Unlike P_298_zPIT40A11A_M and P_298_zPIT40A11A_P just below, this
                            // pair is stored as plain text.
                            _p_297_zPIT40A11A_M = reader.ReadString();
                            break;
                        case @"P_297_zPIT40A11A_P":
                            _p_297_zPIT40A11A_P = reader.ReadString();
                            break;
                        // P_298_inne and the two zPIT40A11A variants after it are Currency pairs,
                        // unlike the plain-text P_297 pair above.
                        case @"P_298_inne":
                            _p_298_inne = new(FieldType.Currency, _p_298_inne_user = reader.ReadString());
                            break;
                        case @"P_298_zPIT40A11A_M":
                            _p_298_zPIT40A11A_M = new(FieldType.Currency, _p_298_zPIT40A11A_M_user = reader.ReadString());
                            break;
                        case @"P_298_zPIT40A11A_P":
                            _p_298_zPIT40A11A_P = new(FieldType.Currency, _p_298_zPIT40A11A_P_user = reader.ReadString());
                            break;
                        case @"P_299":
                            _p_299 = new(FieldType.Currency, _p_299_user = reader.ReadString());
                            break;
                        case @"P_300":
                            _p_300 = new(FieldType.Currency, _p_300_user = reader.ReadString());
                            break;
                        case @"P_301":
                            _p_301 = new(FieldType.Currency, _p_301_user = reader.ReadString());
                            break;
                        case @"P_302":
                            _p_302 = new(FieldType.Currency, _p_302_user = reader.ReadString());
                            break;
                        case @"P_303":
                            _p_303 = new(FieldType.Currency, _p_303_user = reader.ReadString());
                            break;
                        case @"P_304":
                            _p_304 = new(FieldType.Currency, _p_304_user = reader.ReadString());
                            break;
                        case @"P_305":
                            _p_305 = new(FieldType.Currency, _p_305_user = reader.ReadString());
                            break;
                        // P_306 is Integer. P_307 through P_309 around it are Currency.
                        case @"P_306":
                            _p_306 = new(FieldType.Integer, _p_306_user = reader.ReadString());
                            break;
                        case @"P_307":
                            _p_307 = new(FieldType.Currency, _p_307_user = reader.ReadString());
                            break;
                        case @"P_308":
                            _p_308 = new(FieldType.Currency, _p_308_user = reader.ReadString());
                            break;
                        case @"P_309":
                            _p_309 = new(FieldType.Currency, _p_309_user = reader.ReadString());
                            break;
                        // From P_310 onward most fields are Integer. Many numbers also have dg and
                        // dspr variants, each with separate fields.
                        case @"P_310":
                            _p_310 = new(FieldType.Integer, _p_310_user = reader.ReadString());
                            break;
                        // P_310_KopiujDG and P_310_KopiujDSPR are presence flags. The numbers are
                        // in P_310dg and P_310dspr, which reading a flag does not touch.
                        case @"P_310_KopiujDG":
                            _p_310_KopiujDG = true;
                            break;
                        case @"P_310_KopiujDSPR":
                            _p_310_KopiujDSPR = true;
                            break;
                        case @"P_310dg":
                            _p_310dg = new(FieldType.Integer, _p_310dg_user = reader.ReadString());
                            break;
                        case @"P_310dspr":
                            _p_310dspr = new(FieldType.Integer, _p_310dspr_user = reader.ReadString());
                            break;
                        // P_311 through P_315 each have a plain, a dg and a dspr Integer pair,
                        // read independently.
                        case @"P_311":
                            _p_311 = new(FieldType.Integer, _p_311_user = reader.ReadString());
                            break;
                        case @"P_311dg":
                            _p_311dg = new(FieldType.Integer, _p_311dg_user = reader.ReadString());
                            break;
                        case @"P_311dspr":
                            _p_311dspr = new(FieldType.Integer, _p_311dspr_user = reader.ReadString());
                            break;
                        case @"P_312":
                            _p_312 = new(FieldType.Integer, _p_312_user = reader.ReadString());
                            break;
                        case @"P_312dg":
                            _p_312dg = new(FieldType.Integer, _p_312dg_user = reader.ReadString());
                            break;
                        case @"P_312dspr":
                            _p_312dspr = new(FieldType.Integer, _p_312dspr_user = reader.ReadString());
                            break;
                        case @"P_313":
                            _p_313 = new(FieldType.Integer, _p_313_user = reader.ReadString());
                            break;
                        case @"P_313dg":
                            _p_313dg = new(FieldType.Integer, _p_313dg_user = reader.ReadString());
                            break;
                        case @"P_313dspr":
                            _p_313dspr = new(FieldType.Integer, _p_313dspr_user = reader.ReadString());
                            break;
                        case @"P_314":
                            _p_314 = new(FieldType.Integer, _p_314_user = reader.ReadString());
                            break;
                        case @"P_314dg":
                            _p_314dg = new(FieldType.Integer, _p_314dg_user = reader.ReadString());
                            break;
                        case @"P_314dspr":
                            _p_314dspr = new(FieldType.Integer, _p_314dspr_user = reader.ReadString());
                            break;
                        case @"P_315":
                            _p_315 = new(FieldType.Integer, _p_315_user = reader.ReadString());
                            break;
                        case @"P_315dg":
                            _p_315dg = new(FieldType.Integer, _p_315dg_user = reader.ReadString());
                            break;
                        case @"P_315dspr":
                            _p_315dspr = new(FieldType.Integer, _p_315dspr_user = reader.ReadString());
                            break;
                        case @"P_316":
                            _p_316 = new(FieldType.Integer, _p_316_user = reader.ReadString());
                            break;
                        // P_316 through P_327 are plain Integer pairs with no dg or dspr variants.
                        case @"P_317":
                            _p_317 = new(FieldType.Integer, _p_317_user = reader.ReadString());
                            break;
                        case @"P_318":
                            _p_318 = new(FieldType.Integer, _p_318_user = reader.ReadString());
                            break;
                        case @"P_319":
                            _p_319 = new(FieldType.Integer, _p_319_user = reader.ReadString());
                            break;
                        case @"P_320":
                            _p_320 = new(FieldType.Integer, _p_320_user = reader.ReadString());
                            break;
                        case @"P_321":
                            _p_321 = new(FieldType.Integer, _p_321_user = reader.ReadString());
                            break;
                        case @"P_322":
                            _p_322 = new(FieldType.Integer, _p_322_user = reader.ReadString());
                            break;
                        case @"P_323":
                            _p_323 = new(FieldType.Integer, _p_323_user = reader.ReadString());
                            break;
                        case @"P_324":
                            _p_324 = new(FieldType.Integer, _p_324_user = reader.ReadString());
                            break;
                        case @"P_325":
                            _p_325 = new(FieldType.Integer, _p_325_user = reader.ReadString());
                            break;
                        case @"P_326":
                            _p_326 = new(FieldType.Integer, _p_326_user = reader.ReadString());
                            break;
                        case @"P_327":
                            _p_327 = new(FieldType.Integer, _p_327_user = reader.ReadString());
                            break;
                        case @"P_328":
                            _p_328 = new(FieldType.Integer, _p_328_user = reader.ReadString());
                            break;
                        // The dg and dspr variants resume at P_328 and run through P_339.
                        case @"P_328dg":
                            _p_328dg = new(FieldType.Integer, _p_328dg_user = reader.ReadString());
                            break;
                        case @"P_328dspr":
                            _p_328dspr = new(FieldType.Integer, _p_328dspr_user = reader.ReadString());
                            break;
                        case @"P_329":
                            _p_329 = new(FieldType.Integer, _p_329_user = reader.ReadString());
                            break;
                        case @"P_329dg":
                            _p_329dg = new(FieldType.Integer, _p_329dg_user = reader.ReadString());
                            break;
                        case @"P_329dspr":
                            _p_329dspr = new(FieldType.Integer, _p_329dspr_user = reader.ReadString());
                            break;
                        case @"P_330":
                            _p_330 = new(FieldType.Integer, _p_330_user = reader.ReadString());
                            break;
                        case @"P_330dg":
                            _p_330dg = new(FieldType.Integer, _p_330dg_user = reader.ReadString());
                            break;
                        case @"P_330dspr":
                            _p_330dspr = new(FieldType.Integer, _p_330dspr_user = reader.ReadString());
                            break;
                        case @"P_331":
                            _p_331 = new(FieldType.Integer, _p_331_user = reader.ReadString());
                            break;
                        case @"P_331dg":
                            _p_331dg = new(FieldType.Integer, _p_331dg_user = reader.ReadString());
                            break;
                        case @"P_331dspr":
                            _p_331dspr = new(FieldType.Integer, _p_331dspr_user = reader.ReadString());
                            break;
                        case @"P_332":
                            _p_332 = new(FieldType.Integer, _p_332_user = reader.ReadString());
                            break;
                        case @"P_332dg":
                            _p_332dg = new(FieldType.Integer, _p_332dg_user = reader.ReadString());
                            break;
                        case @"P_332dspr":
                            _p_332dspr = new(FieldType.Integer, _p_332dspr_user = reader.ReadString());
                            break;
                        case @"P_333":
                            _p_333 = new(FieldType.Integer, _p_333_user = reader.ReadString());
                            break;
                        case @"P_333dg":
                            _p_333dg = new(FieldType.Integer, _p_333dg_user = reader.ReadString());
                            break;
                        case @"P_333dspr":
                            _p_333dspr = new(FieldType.Integer, _p_333dspr_user = reader.ReadString());
                            break;
                        case @"P_334":
                            _p_334 = new(FieldType.Integer, _p_334_user = reader.ReadString());
                            break;
                        case @"P_334dg":
                            _p_334dg = new(FieldType.Integer, _p_334dg_user = reader.ReadString());
                            break;
                        case @"P_334dspr":
                            _p_334dspr = new(FieldType.Integer, _p_334dspr_user = reader.ReadString());
                            break;
                        // Each of the three P_335 elements fills only its own value and _user
                        // pair. None is computed from the others here.
                        case @"P_335":
                            _p_335 = new(FieldType.Integer, _p_335_user = reader.ReadString());
                            break;
                        case @"P_335dg":
                            _p_335dg = new(FieldType.Integer, _p_335dg_user = reader.ReadString());
                            break;
                        case @"P_335dspr":
                            _p_335dspr = new(FieldType.Integer, _p_335dspr_user = reader.ReadString());
                            break;
                        case @"P_336":
                            _p_336 = new(FieldType.Integer, _p_336_user = reader.ReadString());
                            break;
                        case @"P_336dg":
                            _p_336dg = new(FieldType.Integer, _p_336dg_user = reader.ReadString());
                            break;
                        case @"P_336dspr":
                            _p_336dspr = new(FieldType.Integer, _p_336dspr_user = reader.ReadString());
                            break;
                        case @"P_337":
                            _p_337 = new(FieldType.Integer, _p_337_user = reader.ReadString());
                            break;
                        case @"P_337dg":
                            _p_337dg = new(FieldType.Integer, _p_337dg_user = reader.ReadString());
                            break;
                        case @"P_337dspr":
                            _p_337dspr = new(FieldType.Integer, _p_337dspr_user = reader.ReadString());
                            break;
                        case @"P_338":
                            _p_338 = new(FieldType.Integer, _p_338_user = reader.ReadString());
                            break;
                        case @"P_338dg":
                            _p_338dg = new(FieldType.Integer, _p_338dg_user = reader.ReadString());
                            break;
                        case @"P_338dspr":
                            _p_338dspr = new(FieldType.Integer, _p_338dspr_user = reader.ReadString());
                            break;
                        case @"P_339":
                            _p_339 = new(FieldType.Integer, _p_339_user = reader.ReadString());
                            break;
                        case @"P_339dg":
                            _p_339dg = new(FieldType.Integer, _p_339dg_user = reader.ReadString());
                            break;
                        case @"P_339dspr":
                            _p_339dspr = new(FieldType.Integer, _p_339dspr_user = reader.ReadString());
                            break;
                        // P_340 through P_354 are plain Integer pairs again.
                        case @"P_340":
                            _p_340 = new(FieldType.Integer, _p_340_user = reader.ReadString());
                            break;
                        case @"P_341":
                            _p_341 = new(FieldType.Integer, _p_341_user = reader.ReadString());
                            break;
                        case @"P_342":
                            _p_342 = new(FieldType.Integer, _p_342_user = reader.ReadString());
                            break;
                        case @"P_343":
                            _p_343 = new(FieldType.Integer, _p_343_user = reader.ReadString());
                            break;
                        case @"P_344":
                            _p_344 = new(FieldType.Integer, _p_344_user = reader.ReadString());
                            break;
                        case @"P_345":
                            _p_345 = new(FieldType.Integer, _p_345_user = reader.ReadString());
                            break;
                        case @"P_346":
                            _p_346 = new(FieldType.Integer, _p_346_user = reader.ReadString());
                            break;
                        case @"P_347":
                            _p_347 = new(FieldType.Integer, _p_347_user = reader.ReadString());
                            break;
                        case @"P_348":
                            _p_348 = new(FieldType.Integer, _p_348_user = reader.ReadString());
                            break;
                        case @"P_349":
                            _p_349 = new(FieldType.Integer, _p_349_user = reader.ReadString());
                            break;
                        case @"P_350":
                            _p_350 = new(FieldType.Integer, _p_350_user = reader.ReadString());
                            break;
                        case @"P_351":
                            _p_351 = new(FieldType.Integer, _p_351_user = reader.ReadString());
                            break;
                        case @"P_352":
                            _p_352 = new(FieldType.Integer, _p_352_user = reader.ReadString());
                            break;
                        case @"P_353":
                            _p_353 = new(FieldType.Integer, _p_353_user = reader.ReadString());
                            break;
                        case @"P_354":
                            _p_354 = new(FieldType.Integer, _p_354_user = reader.ReadString());
                            break;
                        case @"P_355":
                            _p_355 = new(FieldType.Integer, _p_355_user = reader.ReadString());
                            break;
                        // dg and dspr variants resume at P_355 and run through P_367.
                        case @"P_355dg":
                            _p_355dg = new(FieldType.Integer, _p_355dg_user = reader.ReadString());
                            break;
                        case @"P_355dspr":
                            _p_355dspr = new(FieldType.Integer, _p_355dspr_user = reader.ReadString());
                            break;
                        case @"P_356":
                            _p_356 = new(FieldType.Integer, _p_356_user = reader.ReadString());
                            break;
                        case @"P_356dg":
                            _p_356dg = new(FieldType.Integer, _p_356dg_user = reader.ReadString());
                            break;
                        case @"P_356dspr":
                            _p_356dspr = new(FieldType.Integer, _p_356dspr_user = reader.ReadString());
                            break;
                        case @"P_357":
                            _p_357 = new(FieldType.Integer, _p_357_user = reader.ReadString());
                            break;
                        case @"P_357dg":
                            _p_357dg = new(FieldType.Integer, _p_357dg_user = reader.ReadString());
                            break;
                        case @"P_357dspr":
                            _p_357dspr = new(FieldType.Integer, _p_357dspr_user = reader.ReadString());
                            break;
                        case @"P_358":
                            _p_358 = new(FieldType.Integer, _p_358_user = reader.ReadString());
                            break;
                        case @"P_358dg":
                            _p_358dg = new(FieldType.Integer, _p_358dg_user = reader.ReadString());
                            break;
                        case @"P_358dspr":
                            _p_358dspr = new(FieldType.Integer, _p_358dspr_user = reader.ReadString());
                            break;
                        case @"P_359":
                            _p_359 = new(FieldType.Integer, _p_359_user = reader.ReadString());
                            break;
                        case @"P_359dg":
                            _p_359dg = new(FieldType.Integer, _p_359dg_user = reader.ReadString());
                            break;
                        case @"P_359dspr":
                            _p_359dspr = new(FieldType.Integer, _p_359dspr_user = reader.ReadString());
                            break;
                        case @"P_360":
                            _p_360 = new(FieldType.Integer, _p_360_user = reader.ReadString());
                            break;
                        case @"P_360dg":
                            _p_360dg = new(FieldType.Integer, _p_360dg_user = reader.ReadString());
                            break;
                        case @"P_360dspr":
                            _p_360dspr = new(FieldType.Integer, _p_360dspr_user = reader.ReadString());
                            break;
                        case @"P_361":
                            _p_361 = new(FieldType.Integer, _p_361_user = reader.ReadString());
                            break;
                        case @"P_361dg":
                            _p_361dg = new(FieldType.Integer, _p_361dg_user = reader.ReadString());
                            break;
                        case @"P_361dspr":
                            _p_361dspr = new(FieldType.Integer, _p_361dspr_user = reader.ReadString());
                            break;
                        case @"P_362":
                            _p_362 = new(FieldType.Integer, _p_362_user = reader.ReadString());
                            break;
                        // P_362 has the same pair of Kopiuj presence flags as P_310. Each sets
                        // only its own field.
                        case @"P_362_KopiujDG":
                            _p_362_KopiujDG = true;
                            break;
                        case @"P_362_KopiujDSPR":
                            _p_362_KopiujDSPR = true;
                            break;
                        case @"P_362dg":
                            _p_362dg = new(FieldType.Integer, _p_362dg_user = reader.ReadString());
                            break;
                        case @"P_362dspr":
                            _p_362dspr = new(FieldType.Integer, _p_362dspr_user = reader.ReadString());
                            break;
                        case @"P_363":
                            _p_363 = new(FieldType.Integer, _p_363_user = reader.ReadString());
                            break;
                        case @"P_363dg":
                            _p_363dg = new(FieldType.Integer, _p_363dg_user = reader.ReadString());
                            break;
                        case @"P_363dspr":
                            _p_363dspr = new(FieldType.Integer, _p_363dspr_user = reader.ReadString());
                            break;
                        case @"P_364":
                            _p_364 = new(FieldType.Integer, _p_364_user = reader.ReadString());
                            break;
                        case @"P_364dg":
                            _p_364dg = new(FieldType.Integer, _p_364dg_user = reader.ReadString());
                            break;
                        case @"P_364dspr":
                            _p_364dspr = new(FieldType.Integer, _p_364dspr_user = reader.ReadString());
                            break;
                        case @"P_365":
                            _p_365 = new(FieldType.Integer, _p_365_user = reader.ReadString());
                            break;
                        case @"P_365dg":
                            _p_365dg = new(FieldType.Integer, _p_365dg_user = reader.ReadString());
                            break;
                        case @"P_365dspr":
                            _p_365dspr = new(FieldType.Integer, _p_365dspr_user = reader.ReadString());
                            break;
                        case @"P_366":
                            _p_366 = new(FieldType.Integer, _p_366_user = reader.ReadString());
                            break;
                        case @"P_366dg":
                            _p_366dg = new(FieldType.Integer, _p_366dg_user = reader.ReadString());
                            break;
                        case @"P_366dspr":
                            _p_366dspr = new(FieldType.Integer, _p_366dspr_user = reader.ReadString());
                            break;
                        case @"P_367":
                            _p_367 = new(FieldType.Integer, _p_367_user = reader.ReadString());
                            break;
                        case @"P_367dg":
                            _p_367dg = new(FieldType.Integer, _p_367dg_user = reader.ReadString());
                            break;
                        case @"P_367dspr":
                            _p_367dspr = new(FieldType.Integer, _p_367dspr_user = reader.ReadString());
                            break;
                        // P_368 through P_379 are plain Integer pairs.
                        case @"P_368":
                            _p_368 = new(FieldType.Integer, _p_368_user = reader.ReadString());
                            break;
                        case @"P_369":
                            _p_369 = new(FieldType.Integer, _p_369_user = reader.ReadString());
                            break;
                        case @"P_370":
                            _p_370 = new(FieldType.Integer, _p_370_user = reader.ReadString());
                            break;
                        case @"P_371":
                            _p_371 = new(FieldType.Integer, _p_371_user = reader.ReadString());
                            break;
                        case @"P_372":
                            _p_372 = new(FieldType.Integer, _p_372_user = reader.ReadString());
                            break;
                        case @"P_373":
                            _p_373 = new(FieldType.Integer, _p_373_user = reader.ReadString());
                            break;
                        case @"P_374":
                            _p_374 = new(FieldType.Integer, _p_374_user = reader.ReadString());
                            break;
                        case @"P_375":
                            _p_375 = new(FieldType.Integer, _p_375_user = reader.ReadString());
                            break;
                        case @"P_376":
                            _p_376 = new(FieldType.Integer, _p_376_user = reader.ReadString());
                            break;
                        case @"P_377":
                            _p_377 = new(FieldType.Integer, _p_377_user = reader.ReadString());
                            break;
                        case @"P_378":
                            _p_378 = new(FieldType.Integer, _p_378_user = reader.ReadString());
                            break;
                        case @"P_379":
                            _p_379 = new(FieldType.Integer, _p_379_user = reader.ReadString());
                            break;
                        case @"P_380":
                            _p_380 = new(FieldType.Integer, _p_380_user = reader.ReadString());
                            break;
                        // dg and dspr variants resume at P_380 and run through P_391.
                        case @"P_380dg":
                            _p_380dg = new(FieldType.Integer, _p_380dg_user = reader.ReadString());
                            break;
                        case @"P_380dspr":
                            _p_380dspr = new(FieldType.Integer, _p_380dspr_user = reader.ReadString());
                            break;
                        case @"P_381":
                            _p_381 = new(FieldType.Integer, _p_381_user = reader.ReadString());
                            break;
                        case @"P_381dg":
                            _p_381dg = new(FieldType.Integer, _p_381dg_user = reader.ReadString());
                            break;
                        case @"P_381dspr":
                            _p_381dspr = new(FieldType.Integer, _p_381dspr_user = reader.ReadString());
                            break;
                        case @"P_382":
                            _p_382 = new(FieldType.Integer, _p_382_user = reader.ReadString());
                            break;
                        case @"P_382dg":
                            _p_382dg = new(FieldType.Integer, _p_382dg_user = reader.ReadString());
                            break;
                        case @"P_382dspr":
                            _p_382dspr = new(FieldType.Integer, _p_382dspr_user = reader.ReadString());
                            break;
                        case @"P_383":
                            _p_383 = new(FieldType.Integer, _p_383_user = reader.ReadString());
                            break;
                        case @"P_383dg":
                            _p_383dg = new(FieldType.Integer, _p_383dg_user = reader.ReadString());
                            break;
                        case @"P_383dspr":
                            _p_383dspr = new(FieldType.Integer, _p_383dspr_user = reader.ReadString());
                            break;
                        case @"P_384":
                            _p_384 = new(FieldType.Integer, _p_384_user = reader.ReadString());
                            break;
                        case @"P_384dg":
                            _p_384dg = new(FieldType.Integer, _p_384dg_user = reader.ReadString());
                            break;
                        case @"P_384dspr":
                            _p_384dspr = new(FieldType.Integer, _p_384dspr_user = reader.ReadString());
                            break;
                        case @"P_385":
                            _p_385 = new(FieldType.Integer, _p_385_user = reader.ReadString());
                            break;
                        case @"P_385dg":
                            _p_385dg = new(FieldType.Integer, _p_385dg_user = reader.ReadString());
                            break;
                        case @"P_385dspr":
                            _p_385dspr = new(FieldType.Integer, _p_385dspr_user = reader.ReadString());
                            break;
                        case @"P_386":
                            _p_386 = new(FieldType.Integer, _p_386_user = reader.ReadString());
                            break;
                        case @"P_386dg":
                            _p_386dg = new(FieldType.Integer, _p_386dg_user = reader.ReadString());
                            break;
                        case @"P_386dspr":
                            _p_386dspr = new(FieldType.Integer, _p_386dspr_user = reader.ReadString());
                            break;
                        case @"P_387":
                            _p_387 = new(FieldType.Integer, _p_387_user = reader.ReadString());
                            break;
                        case @"P_387dg":
                            _p_387dg = new(FieldType.Integer, _p_387dg_user = reader.ReadString());
                            break;
                        case @"P_387dspr":
                            _p_387dspr = new(FieldType.Integer, _p_387dspr_user = reader.ReadString());
                            break;
                        case @"P_388":
                            _p_388 = new(FieldType.Integer, _p_388_user = reader.ReadString());
                            break;
                        case @"P_388dg":
                            _p_388dg = new(FieldType.Integer, _p_388dg_user = reader.ReadString());
                            break;
                        case @"P_388dspr":
                            _p_388dspr = new(FieldType.Integer, _p_388dspr_user = reader.ReadString());
                            break;
                        case @"P_389":
                            _p_389 = new(FieldType.Integer, _p_389_user = reader.ReadString());
                            break;
                        case @"P_389dg":
                            _p_389dg = new(FieldType.Integer, _p_389dg_user = reader.ReadString());
                            break;
                        case @"P_389dspr":
                            _p_389dspr = new(FieldType.Integer, _p_389dspr_user = reader.ReadString());
                            break;
                        case @"P_390":
                            _p_390 = new(FieldType.Integer, _p_390_user = reader.ReadString());
                            break;
                        case @"P_390dg":
                            _p_390dg = new(FieldType.Integer, _p_390dg_user = reader.ReadString());
                            break;
                        case @"P_390dspr":
                            _p_390dspr = new(FieldType.Integer, _p_390dspr_user = reader.ReadString());
                            break;
                        case @"P_391":
                            _p_391 = new(FieldType.Integer, _p_391_user = reader.ReadString());
                            break;
                        case @"P_391dg":
                            _p_391dg = new(FieldType.Integer, _p_391dg_user = reader.ReadString());
                            break;
                        case @"P_391dspr":
                            _p_391dspr = new(FieldType.Integer, _p_391dspr_user = reader.ReadString());
                            break;
                        // P_392 through P_406 are plain Integer pairs.
                        case @"P_392":
                            _p_392 = new(FieldType.Integer, _p_392_user = reader.ReadString());
                            break;
                        case @"P_393":
                            _p_393 = new(FieldType.Integer, _p_393_user = reader.ReadString());
                            break;
                        case @"P_394":
                            _p_394 = new(FieldType.Integer, _p_394_user = reader.ReadString());
                            break;
                        case @"P_395":
                            _p_395 = new(FieldType.Integer, _p_395_user = reader.ReadString());
                            break;
                        case @"P_396":
                            _p_396 = new(FieldType.Integer, _p_396_user = reader.ReadString());
                            break;
                        case @"P_397":
                            _p_397 = new(FieldType.Integer, _p_397_user = reader.ReadString());
                            break;
                        case @"P_398":
                            _p_398 = new(FieldType.Integer, _p_398_user = reader.ReadString());
                            break;
                        case @"P_399":
                            _p_399 = new(FieldType.Integer, _p_399_user = reader.ReadString());
                            break;
                        case @"P_400":
                            _p_400 = new(FieldType.Integer, _p_400_user = reader.ReadString());
                            break;
                        case @"P_401":
                            _p_401 = new(FieldType.Integer, _p_401_user = reader.ReadString());
                            break;
                        case @"P_402":
                            _p_402 = new(FieldType.Integer, _p_402_user = reader.ReadString());
                            break;
                        case @"P_403":
                            _p_403 = new(FieldType.Integer, _p_403_user = reader.ReadString());
                            break;
                        case @"P_404":
                            _p_404 = new(FieldType.Integer, _p_404_user = reader.ReadString());
                            break;
                        case @"P_405":
                            _p_405 = new(FieldType.Integer, _p_405_user = reader.ReadString());
                            break;
                        case @"P_406":
                            _p_406 = new(FieldType.Integer, _p_406_user = reader.ReadString());
                            break;
                        case @"P_407":
                            _p_407 = new(FieldType.Integer, _p_407_user = reader.ReadString());
                            break;
                        // The last dg and dspr block runs from P_407 through P_413.
                        case @"P_407dg":
                            _p_407dg = new(FieldType.Integer, _p_407dg_user = reader.ReadString());
                            break;
                        case @"P_407dspr":
                            _p_407dspr = new(FieldType.Integer, _p_407dspr_user = reader.ReadString());
                            break;
                        case @"P_408":
                            _p_408 = new(FieldType.Integer, _p_408_user = reader.ReadString());
                            break;
                        case @"P_408dg":
                            _p_408dg = new(FieldType.Integer, _p_408dg_user = reader.ReadString());
                            break;
                        case @"P_408dspr":
                            _p_408dspr = new(FieldType.Integer, _p_408dspr_user = reader.ReadString());
                            break;
                        case @"P_409":
                            _p_409 = new(FieldType.Integer, _p_409_user = reader.ReadString());
                            break;
                        case @"P_409dg":
                            _p_409dg = new(FieldType.Integer, _p_409dg_user = reader.ReadString());
                            break;
                        case @"P_409dspr":
                            _p_409dspr = new(FieldType.Integer, _p_409dspr_user = reader.ReadString());
                            break;
                        case @"P_410":
                            _p_410 = new(FieldType.Integer, _p_410_user = reader.ReadString());
                            break;
                        case @"P_410dg":
                            _p_410dg = new(FieldType.Integer, _p_410dg_user = reader.ReadString());
                            break;
                        case @"P_410dspr":
                            _p_410dspr = new(FieldType.Integer, _p_410dspr_user = reader.ReadString());
                            break;
                        case @"P_411":
                            _p_411 = new(FieldType.Integer, _p_411_user = reader.ReadString());
                            break;
                        case @"P_411dg":
                            _p_411dg = new(FieldType.Integer, _p_411dg_user = reader.ReadString());
                            break;
                        case @"P_411dspr":
                            _p_411dspr = new(FieldType.Integer, _p_411dspr_user = reader.ReadString());
                            break;
                        case @"P_412":
                            _p_412 = new(FieldType.Integer, _p_412_user = reader.ReadString());
                            break;
                        case @"P_412dg":
                            _p_412dg = new(FieldType.Integer, _p_412dg_user = reader.ReadString());
                            break;
                        case @"P_412dspr":
                            _p_412dspr = new(FieldType.Integer, _p_412dspr_user = reader.ReadString());
                            break;
                        case @"P_413":
                            _p_413 = new(FieldType.Integer, _p_413_user = reader.ReadString());
                            break;
                        case @"P_413dg":
                            _p_413dg = new(FieldType.Integer, _p_413dg_user = reader.ReadString());
                            break;
                        case @"P_413dspr":
                            _p_413dspr = new(FieldType.Integer, _p_413dspr_user = reader.ReadString());
                            break;
                        // From P_414 the fields switch back to Currency.
                        case @"P_414":
                            _p_414 = new(FieldType.Currency, _p_414_user = reader.ReadString());
                            break;
                        // P_414 has four named variants besides the plain one: _SpolZdrowInne,
                        // _zDGN_Zdrowotna, _zPIT11 and _zPIT40A11A. Each is a separate Currency
                        // pair.
                        case @"P_414_SpolZdrowInne":
                            _p_414_SpolZdrowInne = new(FieldType.Currency, _p_414_SpolZdrowInne_user = reader.ReadString());
                            break;
                        case @"P_414_zDGN_Zdrowotna":
                            _p_414_zDGN_Zdrowotna = new(FieldType.Currency, _p_414_zDGN_Zdrowotna_user = reader.ReadString());
                            break;
                        case @"P_414_zPIT11":
                            _p_414_zPIT11 = new(FieldType.Currency, _p_414_zPIT11_user = reader.ReadString());
                            break;
                        case @"P_414_zPIT40A11A":
                            _p_414_zPIT40A11A = new(FieldType.Currency, _p_414_zPIT40A11A_user = reader.ReadString());
                            break;
                        case @"P_415":
                            _p_415 = new(FieldType.Currency, _p_415_user = reader.ReadString());
                            break;
                        // _SkladkiM appears for P_415 only. P_415's other variants match P_414's.
                        case @"P_415_SkladkiM":
                            _p_415_SkladkiM = new(FieldType.Currency, _p_415_SkladkiM_user = reader.ReadString());
                            break;
                        case @"P_415_SpolZdrowInne":
                            _p_415_SpolZdrowInne = new(FieldType.Currency, _p_415_SpolZdrowInne_user = reader.ReadString());
                            break;
                        case @"P_415_zDGN_Zdrowotna":
                            _p_415_zDGN_Zdrowotna = new(FieldType.Currency, _p_415_zDGN_Zdrowotna_user = reader.ReadString());
                            break;
                        case @"P_415_zPIT11":
                            _p_415_zPIT11 = new(FieldType.Currency, _p_415_zPIT11_user = reader.ReadString());
                            break;
                        case @"P_415_zPIT40A11A":
                            _p_415_zPIT40A11A = new(FieldType.Currency, _p_415_zPIT40A11A_user = reader.ReadString());
                            break;
                        case @"P_416":
                            _p_416 = new(FieldType.Currency, _p_416_user = reader.ReadString());
                            break;
                        // P_416 through P_418 are plain Currency pairs.
                        case @"P_417":
                            _p_417 = new(FieldType.Currency, _p_417_user = reader.ReadString());
                            break;
                        case @"P_418":
                            _p_418 = new(FieldType.Currency, _p_418_user = reader.ReadString());
                            break;
                        // P_419 and P_420 are Integer between Currency fields.
                        case @"P_419":
                            _p_419 = new(FieldType.Integer, _p_419_user = reader.ReadString());
                            break;
                        case @"P_420":
                            _p_420 = new(FieldType.Integer, _p_420_user = reader.ReadString());
                            break;
                        case @"P_421":
                            _p_421 = new(FieldType.Currency, _p_421_user = reader.ReadString());
                            break;
                        case @"P_421_Calkowity":
                            // The _Calkowity variant is read as a count, while the plain and
                            // _zGroszami variants of the same number are amounts.
                            _p_421_Calkowity = new(FieldType.Integer, _p_421_Calkowity_user = reader.ReadString());
                            break;
                        case @"P_421_zGroszami":
                            _p_421_zGroszami = new(FieldType.Currency, _p_421_zGroszami_user = reader.ReadString());
                            break;
                        case @"P_422":
                            _p_422 = new(FieldType.Currency, _p_422_user = reader.ReadString());
                            break;
                        // Same three-way split as P_421. The plain and _zGroszami forms are
                        // Currency, and _Calkowity is Integer.
                        case @"P_422_Calkowity":
                            _p_422_Calkowity = new(FieldType.Integer, _p_422_Calkowity_user = reader.ReadString());
                            break;
                        case @"P_422_zGroszami":
                            _p_422_zGroszami = new(FieldType.Currency, _p_422_zGroszami_user = reader.ReadString());
                            break;
                        case @"P_423":
                            _p_423 = new(FieldType.Currency, _p_423_user = reader.ReadString());
                            break;
                        case @"P_423_Calkowity":
                            _p_423_Calkowity = new(FieldType.Integer, _p_423_Calkowity_user = reader.ReadString());
                            break;
                        case @"P_423_zGroszami":
                            _p_423_zGroszami = new(FieldType.Currency, _p_423_zGroszami_user = reader.ReadString());
                            break;
                        // P_424 repeats the same three-way split. P_425 through P_428 after it are
                        // plain Currency.
                        case @"P_424":
                            _p_424 = new(FieldType.Currency, _p_424_user = reader.ReadString());
                            break;
                        case @"P_424_Calkowity":
                            _p_424_Calkowity = new(FieldType.Integer, _p_424_Calkowity_user = reader.ReadString());
                            break;
                        case @"P_424_zGroszami":
                            _p_424_zGroszami = new(FieldType.Currency, _p_424_zGroszami_user = reader.ReadString());
                            break;
                        case @"P_425":
                            _p_425 = new(FieldType.Currency, _p_425_user = reader.ReadString());
                            break;
                        case @"P_426":
                            _p_426 = new(FieldType.Currency, _p_426_user = reader.ReadString());
                            break;
                        case @"P_427":
                            _p_427 = new(FieldType.Currency, _p_427_user = reader.ReadString());
                            break;
                        case @"P_428":
                            _p_428 = new(FieldType.Currency, _p_428_user = reader.ReadString());
                            break;
                        // P_429 and P_430 are Integer. P_431 through P_436 then return to
                        // Currency.
                        case @"P_429":
                            _p_429 = new(FieldType.Integer, _p_429_user = reader.ReadString());
                            break;
                        case @"P_430":
                            _p_430 = new(FieldType.Integer, _p_430_user = reader.ReadString());
                            break;
                        case @"P_431":
                            _p_431 = new(FieldType.Currency, _p_431_user = reader.ReadString());
                            break;
                        case @"P_432":
                            _p_432 = new(FieldType.Currency, _p_432_user = reader.ReadString());
                            break;
                        case @"P_433":
                            _p_433 = new(FieldType.Currency, _p_433_user = reader.ReadString());
                            break;
                        case @"P_434":
                            _p_434 = new(FieldType.Currency, _p_434_user = reader.ReadString());
                            break;
                        case @"P_435":
                            _p_435 = new(FieldType.Currency, _p_435_user = reader.ReadString());
                            break;
                        case @"P_436":
                            _p_436 = new(FieldType.Currency, _p_436_user = reader.ReadString());
                            break;
                        // A long run of plain Integer pairs starts here and runs through P_508.
                        case @"P_437":
                            _p_437 = new(FieldType.Integer, _p_437_user = reader.ReadString());
                            break;
                        case @"P_438":
                            _p_438 = new(FieldType.Integer, _p_438_user = reader.ReadString());
                            break;
                        case @"P_439":
                            _p_439 = new(FieldType.Integer, _p_439_user = reader.ReadString());
                            break;
                        case @"P_440":
                            _p_440 = new(FieldType.Integer, _p_440_user = reader.ReadString());
                            break;
                        case @"P_441":
                            _p_441 = new(FieldType.Integer, _p_441_user = reader.ReadString());
                            break;
                        case @"P_442":
                            _p_442 = new(FieldType.Integer, _p_442_user = reader.ReadString());
                            break;
                        case @"P_443":
                            _p_443 = new(FieldType.Integer, _p_443_user = reader.ReadString());
                            break;
                        case @"P_444":
                            _p_444 = new(FieldType.Integer, _p_444_user = reader.ReadString());
                            break;
                        case @"P_445":
                            _p_445 = new(FieldType.Integer, _p_445_user = reader.ReadString());
                            break;
                        case @"P_446":
                            _p_446 = new(FieldType.Integer, _p_446_user = reader.ReadString());
                            break;
                        case @"P_447":
                            _p_447 = new(FieldType.Integer, _p_447_user = reader.ReadString());
                            break;
                        case @"P_448":
                            _p_448 = new(FieldType.Integer, _p_448_user = reader.ReadString());
                            break;
                        case @"P_449":
                            _p_449 = new(FieldType.Integer, _p_449_user = reader.ReadString());
                            break;
                        case @"P_450":
                            _p_450 = new(FieldType.Integer, _p_450_user = reader.ReadString());
                            break;
                        case @"P_451":
                            _p_451 = new(FieldType.Integer, _p_451_user = reader.ReadString());
                            break;
                        case @"P_452":
                            _p_452 = new(FieldType.Integer, _p_452_user = reader.ReadString());
                            break;
                        case @"P_453":
                            _p_453 = new(FieldType.Integer, _p_453_user = reader.ReadString());
                            break;
                        case @"P_454":
                            _p_454 = new(FieldType.Integer, _p_454_user = reader.ReadString());
                            break;
                        case @"P_455":
                            _p_455 = new(FieldType.Integer, _p_455_user = reader.ReadString());
                            break;
                        case @"P_456":
                            _p_456 = new(FieldType.Integer, _p_456_user = reader.ReadString());
                            break;
                        case @"P_457":
                            _p_457 = new(FieldType.Integer, _p_457_user = reader.ReadString());
                            break;
                        // Still in the Integer run. Every case takes the same shape, with its own
                        // value and _user field.
                        case @"P_458":
                            _p_458 = new(FieldType.Integer, _p_458_user = reader.ReadString());
                            break;
                        case @"P_459":
                            _p_459 = new(FieldType.Integer, _p_459_user = reader.ReadString());
                            break;
                        case @"P_460":
                            _p_460 = new(FieldType.Integer, _p_460_user = reader.ReadString());
                            break;
                        case @"P_461":
                            _p_461 = new(FieldType.Integer, _p_461_user = reader.ReadString());
                            break;
                        case @"P_462":
                            _p_462 = new(FieldType.Integer, _p_462_user = reader.ReadString());
                            break;
                        case @"P_463":
                            _p_463 = new(FieldType.Integer, _p_463_user = reader.ReadString());
                            break;
                        case @"P_464":
                            _p_464 = new(FieldType.Integer, _p_464_user = reader.ReadString());
                            break;
                        case @"P_465":
                            _p_465 = new(FieldType.Integer, _p_465_user = reader.ReadString());
                            break;
                        case @"P_466":
                            _p_466 = new(FieldType.Integer, _p_466_user = reader.ReadString());
                            break;
                        case @"P_467":
                            _p_467 = new(FieldType.Integer, _p_467_user = reader.ReadString());
                            break;
                        case @"P_468":
                            _p_468 = new(FieldType.Integer, _p_468_user = reader.ReadString());
                            break;
                        case @"P_469":
                            _p_469 = new(FieldType.Integer, _p_469_user = reader.ReadString());
                            break;
                        case @"P_470":
                            _p_470 = new(FieldType.Integer, _p_470_user = reader.ReadString());
                            break;
                        case @"P_471":
                            _p_471 = new(FieldType.Integer, _p_471_user = reader.ReadString());
                            break;
                        case @"P_472":
                            _p_472 = new(FieldType.Integer, _p_472_user = reader.ReadString());
                            break;
                        case @"P_473":
                            _p_473 = new(FieldType.Integer, _p_473_user = reader.ReadString());
                            break;
                        case @"P_474":
                            _p_474 = new(FieldType.Integer, _p_474_user = reader.ReadString());
                            break;
                        case @"P_475":
                            _p_475 = new(FieldType.Integer, _p_475_user = reader.ReadString());
                            break;
                        case @"P_476":
                            _p_476 = new(FieldType.Integer, _p_476_user = reader.ReadString());
                            break;
                        case @"P_477":
                            _p_477 = new(FieldType.Integer, _p_477_user = reader.ReadString());
                            break;
                        case @"P_478":
                            _p_478 = new(FieldType.Integer, _p_478_user = reader.ReadString());
                            break;
                        case @"P_479":
                            _p_479 = new(FieldType.Integer, _p_479_user = reader.ReadString());
                            break;
                        case @"P_480":
                            _p_480 = new(FieldType.Integer, _p_480_user = reader.ReadString());
                            break;
                        case @"P_481":
                            _p_481 = new(FieldType.Integer, _p_481_user = reader.ReadString());
                            break;
                        case @"P_482":
                            _p_482 = new(FieldType.Integer, _p_482_user = reader.ReadString());
                            break;
                        // The Integer run continues to P_508, after which P_509 is Currency.
                        case @"P_483":
                            _p_483 = new(FieldType.Integer, _p_483_user = reader.ReadString());
                            break;
                        case @"P_484":
                            _p_484 = new(FieldType.Integer, _p_484_user = reader.ReadString());
                            break;
                        case @"P_485":
                            _p_485 = new(FieldType.Integer, _p_485_user = reader.ReadString());
                            break;
                        case @"P_486":
                            _p_486 = new(FieldType.Integer, _p_486_user = reader.ReadString());
                            break;
                        case @"P_487":
                            _p_487 = new(FieldType.Integer, _p_487_user = reader.ReadString());
                            break;
                        case @"P_488":
                            _p_488 = new(FieldType.Integer, _p_488_user = reader.ReadString());
                            break;
                        case @"P_489":
                            _p_489 = new(FieldType.Integer, _p_489_user = reader.ReadString());
                            break;
                        case @"P_490":
                            _p_490 = new(FieldType.Integer, _p_490_user = reader.ReadString());
                            break;
                        case @"P_491":
                            _p_491 = new(FieldType.Integer, _p_491_user = reader.ReadString());
                            break;
                        case @"P_492":
                            _p_492 = new(FieldType.Integer, _p_492_user = reader.ReadString());
                            break;
                        case @"P_493":
                            _p_493 = new(FieldType.Integer, _p_493_user = reader.ReadString());
                            break;
                        case @"P_494":
                            _p_494 = new(FieldType.Integer, _p_494_user = reader.ReadString());
                            break;
                        case @"P_495":
                            _p_495 = new(FieldType.Integer, _p_495_user = reader.ReadString());
                            break;
                        case @"P_496":
                            _p_496 = new(FieldType.Integer, _p_496_user = reader.ReadString());
                            break;
                        case @"P_497":
                            _p_497 = new(FieldType.Integer, _p_497_user = reader.ReadString());
                            break;
                        case @"P_498":
                            _p_498 = new(FieldType.Integer, _p_498_user = reader.ReadString());
                            break;
                        case @"P_499":
                            _p_499 = new(FieldType.Integer, _p_499_user = reader.ReadString());
                            break;
                        case @"P_500":
                            _p_500 = new(FieldType.Integer, _p_500_user = reader.ReadString());
                            break;
                        case @"P_501":
                            _p_501 = new(FieldType.Integer, _p_501_user = reader.ReadString());
                            break;
                        case @"P_502":
                            _p_502 = new(FieldType.Integer, _p_502_user = reader.ReadString());
                            break;
                        case @"P_503":
                            _p_503 = new(FieldType.Integer, _p_503_user = reader.ReadString());
                            break;
                        case @"P_504":
                            _p_504 = new(FieldType.Integer, _p_504_user = reader.ReadString());
                            break;
                        case @"P_505":
                            _p_505 = new(FieldType.Integer, _p_505_user = reader.ReadString());
                            break;
                        case @"P_506":
                            _p_506 = new(FieldType.Integer, _p_506_user = reader.ReadString());
                            break;
                        case @"P_507":
                            _p_507 = new(FieldType.Integer, _p_507_user = reader.ReadString());
                            break;
                        case @"P_508":
                            _p_508 = new(FieldType.Integer, _p_508_user = reader.ReadString());
                            break;
                        // P_509 is the only Currency field between the long Integer run and the
                        // text fields that follow.
                        case @"P_509":
                            _p_509 = new(FieldType.Currency, _p_509_user = reader.ReadString());
                            break;
                        // P_510_p and P_512_p are plain strings. They have no _user field, since
                        // the text itself is the stored value.
                        case @"P_510_p":
                            _p_510_p = reader.ReadString();
                            break;
                        case @"P_512_p":
                            _p_512_p = reader.ReadString();
                            break;
                        case @"P_513_sw":
                            // This flag is cleared, not set, when its element is present. Any
                            // default of true is kept only when the element is absent.
                            _p_513_sw = false;
                            break;
                        // P_514 and its _emailM and _telefonM variants are stored as plain
                        // strings. This method checks no format.
                        case @"P_514":
                            _p_514 = reader.ReadString();
                            break;
                        case @"P_514_emailM":
                            _p_514_emailM = reader.ReadString();
                            break;
                        case @"P_514_telefonM":
                            _p_514_telefonM = reader.ReadString();
                            break;
                        case @"P_515":
                            _p_515 = reader.ReadString();
                            break;
                        // P_517 through P_531 are Integer pairs, and P_532 is Currency.
                        case @"P_517":
                            _p_517 = new(FieldType.Integer, _p_517_user = reader.ReadString());
                            break;
                        case @"P_519":
                            _p_519 = new(FieldType.Integer, _p_519_user = reader.ReadString());
                            break;
                        case @"P_520":
                            _p_520 = new(FieldType.Integer, _p_520_user = reader.ReadString());
                            break;
                        case @"P_521":
                            _p_521 = new(FieldType.Integer, _p_521_user = reader.ReadString());
                            break;
                        case @"P_528":
                            _p_528 = new(FieldType.Integer, _p_528_user = reader.ReadString());
                            break;
                        case @"P_530":
                            _p_530 = new(FieldType.Integer, _p_530_user = reader.ReadString());
                            break;
                        case @"P_531":
                            _p_531 = new(FieldType.Integer, _p_531_user = reader.ReadString());
                            break;
                        case @"P_532":
                            _p_532 = new(FieldType.Currency, _p_532_user = reader.ReadString());
                            break;
                        // _MalzonekInne and _MelsarelInne are separate presence flags. Either,
                        // both or neither may be set.
                        case @"P_533_MalzonekInne":
                            _p_533_MalzonekInne = true;
                            break;
                        case @"P_533_MelsarelInne":
                            _p_533_MelsarelInne = true;
                            break;
                        case @"P_534_PitDw":
                            // Parsed into its option type like P_1_s, not stored as text.
                            _p_534_PitDw = EdytorPITDExtension.Parse(new(), reader.ReadString());
                            break;
                        // P_535_DaneMalzonka is plain text. The three Kwota elements after it are
                        // Currency pairs.
                        case @"P_535_DaneMalzonka":
                            _p_535_DaneMalzonka = reader.ReadString();
                            break;
                        case @"P_535_KwotaB1malzonka":
                            _p_535_KwotaB1malzonka = new(FieldType.Currency, _p_535_KwotaB1malzonka_user = reader.ReadString());
                            break;
                        case @"P_535_KwotaB3malzonka":
                            _p_535_KwotaB3malzonka = new(FieldType.Currency, _p_535_KwotaB3malzonka_user = reader.ReadString());
                            break;
                        case @"P_535_KwotaC2malzonka":
                            _p_535_KwotaC2malzonka = new(FieldType.Currency, _p_535_KwotaC2malzonka_user = reader.ReadString());
                            break;
                        // Two separate presence flags, each set only by its own element name.
                        case @"P_536_malzonek":
                            _p_536_malzonek = true;
                            break;
                        case @"P_536_melsarel":
                            _p_536_melsarel = true;
                            break;
                        // Kept as text. P_538_WalutaPLN below is a flag and does not read or
                        // change this field.
                        case @"P_538_Waluta":
                            _p_538_Waluta = reader.ReadString();
                            break;
                        case @"P_538_WalutaPLN":
                            // As with P_513_sw, the presence of the element clears the flag.
                            _p_538_WalutaPLN = false;
                            break;
                        // P_539_IBAN and P_539_SWIFT are plain strings. No format check is made
                        // here.
                        case @"P_539_IBAN":
                            _p_539_IBAN = reader.ReadString();
                            break;
                        case @"P_539_SWIFT":
                            _p_539_SWIFT = reader.ReadString();
                            break;
                        // P_540_1 and P_540_2 are independent presence flags.
                        case @"P_540_1":
                            _p_540_1 = true;
                            break;
                        case @"P_540_2":
                            _p_540_2 = true;
                            break;
                        case @"PIT_O":
                            // Each schedule is built with the shared _form and this return as its
                            // parent, then reads its own child elements. The counter is advanced
                            // only after the slot is filled, so the next PIT_O goes into the next
                            // slot.
                            _PIT_O[_i_PIT_O] = new PIT_O(_form, this);
                            // The index is read before the post-increment takes effect, so both
                            // statements address the same slot. With _i_PIT_O at 0, slot 0 is
                            // created, slot 0 reads its content, and the counter becomes 1 before
                            // Deserialize runs.
                            _PIT_O[_i_PIT_O++].Deserialize(reader);
                            // The next Read continues from wherever the schedule's Deserialize
                            // left the reader. Each schedule has to stop on its own closing tag
                            // for the loop here to resume at the next sibling.
                            break;
                        case @"PIT_D":
                            // A single schedule. A second PIT_D element replaces the first rather
                            // than being added.
                            _PIT_D = new PIT_D(_form, this);
                            // PIT_D reads its own subtree here. Its fields come only from this
                            // element, not from anything read earlier for this form.
                            _PIT_D.Deserialize(reader);
                            break;
                        // PIT_2K works like PIT_D: one field, replaced by each occurrence.
                        case @"PIT_2K":
                            _PIT_2K = new PIT_2K(_form, this);
                            _PIT_2K.Deserialize(reader);
                            break;
                        case @"PIT_B":
                            // Same slot scheme as PIT_O, with its own counter.
                            _PIT_B[_i_PIT_B] = new PIT_B(_form, this);
                            // The index is used first and increased afterwards, so with _i_PIT_B
                            // at 1 this fills slot 1 and leaves the counter at 2.
                            _PIT_B[_i_PIT_B++].Deserialize(reader);
                            break;
                        // PIT_ZG uses the same two-step fill and its own counter. The new object
                        // is stored before its content is read.
                        case @"PIT_ZG":
                            _PIT_ZG[_i_PIT_ZG] = new PIT_ZG(_form, this);
                            _PIT_ZG[_i_PIT_ZG++].Deserialize(reader);
                            break;
                        // PIT_M is handled the same way with _i_PIT_M. Slot order follows the
                        // order in the file.
                        case @"PIT_M":
                            _PIT_M[_i_PIT_M] = new PIT_M(_form, this);
                            _PIT_M[_i_PIT_M++].Deserialize(reader);
                            break;
                        // PIT_Z uses the same slot scheme with _i_PIT_Z.
                        case @"PIT_Z":
                            _PIT_Z[_i_PIT_Z] = new PIT_Z(_form, this);
                            _PIT_Z[_i_PIT_Z++].Deserialize(reader);
                            break;
                        // PIT_DS uses the same slot scheme with _i_PIT_DS.
                        case @"PIT_DS":
                            _PIT_DS[_i_PIT_DS] = new PIT_DS(_form, this);
                            _PIT_DS[_i_PIT_DS++].Deserialize(reader);
                            break;
                        // PIT_WOT uses the same slot scheme with _i_PIT_WOT.
                        case @"PIT_WOT":
                            _PIT_WOT[_i_PIT_WOT] = new PIT_WOT(_form, this);
                            _PIT_WOT[_i_PIT_WOT++].Deserialize(reader);
                            break;
                        case @"ORD_ZU":
                            // The payment order is held once, so a repeated ORD_ZU element keeps
                            // only the last one.
                            _ORD_ZU = new ORD_ZU(_form, this);
                            // ORD_ZU gets the same _form and parent as the schedules, then reads
                            // its own subtree.
                            _ORD_ZU.Deserialize(reader);
                            break;
                        case @"UPO":
                            // UPO and UPOerror share one field. Whichever of the two comes last in
                            // the file is the one that stays.
                            _UPO = new UPO(_form, this);
                            // Whichever UPO object is in _UPO before this case is dropped. The new
                            // one reads its own subtree.
                            _UPO.Deserialize(reader);
                            break;
                        case @"UPOerror":
                            // The error variant is stored in _UPO and read the same way as UPO.
                            _UPO = new UPOerror(_form, this);
                            // For this assignment to compile, UPOerror must be assignable to the
                            // declared type of _UPO. Both cases then call Deserialize through the
                            // field.
                            _UPO.Deserialize(reader);
                            break;
                        // This case is normally reached on the closing PIT_36 tag. A nested start
                        // element with the same name would also end the read here.
                        case @"PIT_36":
                            // Finalization runs before the return, so it sees every field and
                            // schedule read above.
                            DeserializeFinalize();
                            // Returning, not breaking, is what stops the loop. A break would only
                            // leave the switch, and the next Read would move on into the nodes
                            // after PIT_36.
                            return;
                        // The end tags of flag elements never arrive here. An end tag carries its
                        // element's name and so matches the same case as its start tag.
                        default:
                            // The exception is given the reader and this form. Nothing read so far
                            // is rolled back, so the form may be left partly filled.
                            throw new FieldNotFoundException(reader, this);
                    }
                }
            // Reached only when the input runs out before the closing PIT_36 tag. Finalization
            // still runs on whatever was read.
            DeserializeFinalize();
        }
    }
}
