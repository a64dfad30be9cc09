/*
 * Maps a run of numeric entries of DeklaracjaPozycjeSzczegolowe to XML through XmlSerializer.
 * Entries follow a three-member pattern. A public raw value property carries the XmlElement name.
 * A matching bool whose name ends in "Specified" tells the serializer whether to write that
 * element, and the serializer sets it to true when it reads the element. An XmlIgnore nullable
 * property folds the two into one long? or decimal? for calling code; it stores nothing of its
 * own, so the raw value and the flag must stay in step. Entries up to P_413 are whole numbers held
 * as long, while P_414 to P_417 are decimal.
 */
namespace Model.FormsXsd.PIT36 {
    public partial class DeklaracjaPozycjeSzczegolowe {

        /// <summary>
        /// Nullable view of P_366Value and P_366ValueSpecified. XmlIgnore keeps XmlSerializer from
        /// mapping this property as a member of its own, so only the value and flag pair shape the
        /// XML for this entry.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public long? P_366 {
            get {
                // The flag is checked before the raw value is read. Whatever number sits in
                // P_366Value while the flag is false stays hidden: 0 after a null assignment, or
                // anything written there directly.
                if (this.P_366ValueSpecified) {
                    return P_366Value;
                }
                // default(long?) is null. Callers get it for an entry that was never set, was set
                // to null, or had its flag cleared.
                return default(long?);
            }
            set {
                // Both members are written on every assignment, value first, so a null can't leave
                // the flag true from an earlier number. Trace: P_366 = null stores 0 and false;
                // P_366 = 0 stores 0 and true.
                P_366Value = value.GetValueOrDefault();
                // HasValue is what tells zero apart from absent: after P_366 = 0 the getter
                // returns 0, while after P_366 = null it returns null even though the raw member
                // holds 0 in both cases.
                P_366ValueSpecified = value.HasValue;
            }
        }

        /// <summary>
        /// Raw value for element P_372, 0 on a new instance. It stays public because XmlSerializer
        /// maps only public members. EditorBrowsable(Never) hides it from IntelliSense so editing
        /// code is steered to the nullable P_372. Reading it directly gives 0 both for a real zero
        /// and for an unset entry.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("P_372")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public long P_372Value{ get; set; }

        /// <summary>
        /// XmlSerializer pairs this flag with P_372Value by name, the member name plus "Specified".
        /// While the flag is false the P_372 element is left out of the output, and reading a
        /// document that contains P_372 sets it to true. XmlIgnore keeps the flag itself out of the
        /// XML.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_372ValueSpecified { get; set; }

        /// <summary>
        /// Joins the two members above. A fresh instance returns null here, so serializing an
        /// untouched object writes no P_372 element.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public long? P_372 {
            get {
                // Direct writes to the raw member bypass the flag. P_372Value = 250 alone leaves
                // P_372ValueSpecified false, so this getter still returns null and the serializer
                // still omits P_372.
                if (this.P_372ValueSpecified) {
                    return P_372Value;
                }
                return default(long?);
            }
            set {
                // GetValueOrDefault does not throw on null; it yields 0, which is only a
                // placeholder because the flag set next marks it as unused.
                P_372Value = value.GetValueOrDefault();
                P_372ValueSpecified = value.HasValue;
            }
        }

        /// <summary>
        /// Element text for P_378 has to parse as a whole number within the long range. Text such
        /// as 12.5, or a number past the long range, makes deserialization fail with an exception
        /// rather than being rounded or clipped.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("P_378")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public long P_378Value{ get; set; }

        /// <summary>
        /// Setting only this flag to true, without touching P_378Value, makes P_378 return whatever
        /// the raw member holds. On a new object that is 0, and the serializer then writes a P_378
        /// element with text 0.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_378ValueSpecified { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public long? P_378 {
            get {
                // Nothing here checks range or sign. Any long, negative included, is returned and
                // serialized as given, so -40 goes out as -40.
                if (this.P_378ValueSpecified) {
                    return P_378Value;
                }
                return default(long?);
            }
            set {
                P_378Value = value.GetValueOrDefault();
                P_378ValueSpecified = value.HasValue;
            }
        }

        /// <summary>
        /// Without Order attributes, XmlSerializer writes elements in the order reflection returns
        /// the members, which normally follows declaration. These blocks run 372, 378, 384, 367,
        /// 373 and so on rather than in numeric order, so moving a block can change the element
        /// sequence in the output.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("P_384")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public long P_384Value{ get; set; }

        /// <summary>
        /// Deserializing a document that has no P_384 element leaves this flag false, so P_384
        /// reads null rather than 0.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_384ValueSpecified { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public long? P_384 {
            get {
                if (this.P_384ValueSpecified) {
                    return P_384Value;
                }
                return default(long?);
            }
            set {
                P_384Value = value.GetValueOrDefault();
                P_384ValueSpecified = value.HasValue;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("P_367")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public long P_367Value{ get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_367ValueSpecified { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public long? P_367 {
            get {
                // Comparisons on the nullable result are lifted: when P_367ValueSpecified is
                // false, both P_367 == 0 and P_367 > 0 are false, so a test for zero does not
                // catch an unset entry.
                if (this.P_367ValueSpecified) {
                    return P_367Value;
                }
                return default(long?);
            }
            set {
                P_367Value = value.GetValueOrDefault();
                P_367ValueSpecified = value.HasValue;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("P_373")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public long P_373Value{ get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_373ValueSpecified { get; set; }

        /// <summary>
        /// Lifted C# arithmetic passes nulls through. With P_367 = 100 and P_379 unset, P_373 =
        /// P_367 + P_379 assigns null, so the flag ends false and P_373 is omitted. With P_379 = 20
        /// it stores 120 and sets the flag.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public long? P_373 {
            get {
                if (this.P_373ValueSpecified) {
                    return P_373Value;
                }
                return default(long?);
            }
            set {
                // Compound assignment goes through get and then set. P_373 += 5 on an unset entry
                // computes null + 5, which is null, and the entry stays unset; on 10 it stores 15
                // and keeps the flag true.
                P_373Value = value.GetValueOrDefault();
                P_373ValueSpecified = value.HasValue;
            }
        }

        /// <summary>
        /// Sums built from raw members, such as P_379Value + P_385Value, treat unset entries as 0.
        /// That differs from the null-propagating sum of the nullable properties.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("P_379")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public long P_379Value{ get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_379ValueSpecified { get; set; }

        /// <summary>
        /// P_379 ?? 0 and P_379.GetValueOrDefault() give 0 in place of absent. They agree with
        /// P_379Value only while the pair is in step, that is, while no number was written to the
        /// raw member with the flag left false.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public long? P_379 {
            get {
                if (this.P_379ValueSpecified) {
                    return P_379Value;
                }
                return default(long?);
            }
            set {
                P_379Value = value.GetValueOrDefault();
                P_379ValueSpecified = value.HasValue;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("P_385")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public long P_385Value{ get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_385ValueSpecified { get; set; }

        /// <summary>
        /// Because this property is XmlIgnore and the raw member is a plain long, no nil marker is
        /// ever written for P_385. An absent value shows only as a missing element.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public long? P_385 {
            get {
                if (this.P_385ValueSpecified) {
                    return P_385Value;
                }
                return default(long?);
            }
            set {
                P_385Value = value.GetValueOrDefault();
                P_385ValueSpecified = value.HasValue;
            }
        }

        /// <summary>
        /// Copying through the nullable properties, P_386 = other.P_386, carries both the number
        /// and the absent state. Copying only P_386Value drops the flag and leaves the target's old
        /// presence state.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("P_386")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public long P_386Value{ get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_386ValueSpecified { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public long? P_386 {
            get {
                if (this.P_386ValueSpecified) {
                    return P_386Value;
                }
                return default(long?);
            }
            set {
                P_386Value = value.GetValueOrDefault();
                P_386ValueSpecified = value.HasValue;
            }
        }

        /// <summary>
        /// EditorBrowsable affects only the editor, not reflection. Binding or tooling that lists
        /// public properties still sees P_393Value and P_393ValueSpecified next to P_393.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("P_393")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public long P_393Value{ get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_393ValueSpecified { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public long? P_393 {
            get {
                if (this.P_393ValueSpecified) {
                    return P_393Value;
                }
                return default(long?);
            }
            set {
                P_393Value = value.GetValueOrDefault();
                P_393ValueSpecified = value.HasValue;
            }
        }

        /// <summary>
        /// An object initializer such as new DeklaracjaPozycjeSzczegolowe { P_400 = 75 } runs this
        /// setter, so one assignment sets both members.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("P_400")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public long P_400Value{ get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_400ValueSpecified { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public long? P_400 {
            get {
                if (this.P_400ValueSpecified) {
                    return P_400Value;
                }
                return default(long?);
            }
            set {
                P_400Value = value.GetValueOrDefault();
                P_400ValueSpecified = value.HasValue;
            }
        }

        /// <summary>
        /// Assigning null to P_407 stores 0 and false. Setting only P_407ValueSpecified = false
        /// gives the same XML but keeps the old number in P_407Value, where direct raw reads still
        /// see it.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("P_407")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public long P_407Value{ get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_407ValueSpecified { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public long? P_407 {
            get {
                if (this.P_407ValueSpecified) {
                    return P_407Value;
                }
                return default(long?);
            }
            set {
                P_407Value = value.GetValueOrDefault();
                P_407ValueSpecified = value.HasValue;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("P_387")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public long P_387Value{ get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_387ValueSpecified { get; set; }

        /// <summary>
        /// An unset P_387 boxes to null, and string interpolation prints it as an empty string, so
        /// displaying an unset entry shows nothing rather than 0.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public long? P_387 {
            get {
                if (this.P_387ValueSpecified) {
                    return P_387Value;
                }
                return default(long?);
            }
            set {
                P_387Value = value.GetValueOrDefault();
                P_387ValueSpecified = value.HasValue;
            }
        }

        /// <summary>
        /// XmlSerializer formats numbers with invariant culture through XmlConvert, so 1234567 is
        /// written as 1234567 with no group separators, whatever the thread culture.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("P_394")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public long P_394Value{ get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_394ValueSpecified { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public long? P_394 {
            get {
                if (this.P_394ValueSpecified) {
                    return P_394Value;
                }
                return default(long?);
            }
            set {
                P_394Value = value.GetValueOrDefault();
                P_394ValueSpecified = value.HasValue;
            }
        }

        /// <summary>
        /// Ordering comparisons between nullable entries, such as P_401 &gt; P_394, are false
        /// whenever either side is null, so a false result does not mean the left side is smaller.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("P_401")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public long P_401Value{ get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_401ValueSpecified { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public long? P_401 {
            get {
                if (this.P_401ValueSpecified) {
                    return P_401Value;
                }
                return default(long?);
            }
            set {
                P_401Value = value.GetValueOrDefault();
                P_401ValueSpecified = value.HasValue;
            }
        }

        /// <summary>
        /// The long range ends at 9223372036854775807. Text past it in a P_408 element fails to
        /// parse instead of being stored.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("P_408")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public long P_408Value{ get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_408ValueSpecified { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public long? P_408 {
            get {
                if (this.P_408ValueSpecified) {
                    return P_408Value;
                }
                return default(long?);
            }
            set {
                P_408Value = value.GetValueOrDefault();
                P_408ValueSpecified = value.HasValue;
            }
        }

        /// <summary>
        /// The element name comes from the XmlElement attribute, not the property name, so renaming
        /// P_388Value keeps the XML unchanged. The flag must be renamed to match, new name plus
        /// "Specified", or the serializer no longer pairs them and always writes the element.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("P_388")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public long P_388Value{ get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_388ValueSpecified { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public long? P_388 {
            get {
                if (this.P_388ValueSpecified) {
                    return P_388Value;
                }
                return default(long?);
            }
            set {
                P_388Value = value.GetValueOrDefault();
                P_388ValueSpecified = value.HasValue;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("P_395")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public long P_395Value{ get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_395ValueSpecified { get; set; }

        /// <summary>
        /// Lifted == treats two nulls as equal, so P_395 == P_402 is true when both are unset. It
        /// is false when one is null and the other is 0.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public long? P_395 {
            get {
                if (this.P_395ValueSpecified) {
                    return P_395Value;
                }
                return default(long?);
            }
            set {
                P_395Value = value.GetValueOrDefault();
                P_395ValueSpecified = value.HasValue;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("P_402")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public long P_402Value{ get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_402ValueSpecified { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public long? P_402 {
            get {
                if (this.P_402ValueSpecified) {
                    return P_402Value;
                }
                return default(long?);
            }
            set {
                P_402Value = value.GetValueOrDefault();
                P_402ValueSpecified = value.HasValue;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("P_409")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public long P_409Value{ get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_409ValueSpecified { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public long? P_409 {
            get {
                if (this.P_409ValueSpecified) {
                    return P_409Value;
                }
                return default(long?);
            }
            set {
                P_409Value = value.GetValueOrDefault();
                P_409ValueSpecified = value.HasValue;
            }
        }

        /// <summary>
        /// LINQ Sum over nullable entries skips nulls. new long?[] { P_389, P_396 }.Sum() gives 10
        /// when P_389 is 10 and P_396 is unset, and 0, not null, when both are unset.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("P_389")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public long P_389Value{ get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_389ValueSpecified { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public long? P_389 {
            get {
                if (this.P_389ValueSpecified) {
                    return P_389Value;
                }
                return default(long?);
            }
            set {
                P_389Value = value.GetValueOrDefault();
                P_389ValueSpecified = value.HasValue;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("P_396")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public long P_396Value{ get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_396ValueSpecified { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public long? P_396 {
            get {
                if (this.P_396ValueSpecified) {
                    return P_396Value;
                }
                return default(long?);
            }
            set {
                P_396Value = value.GetValueOrDefault();
                P_396ValueSpecified = value.HasValue;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("P_403")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public long P_403Value{ get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_403ValueSpecified { get; set; }

        /// <summary>
        /// HasValue on P_403 reports the same state as P_403ValueSpecified. Only the flag can be
        /// changed without also rewriting the number.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public long? P_403 {
            get {
                if (this.P_403ValueSpecified) {
                    return P_403Value;
                }
                return default(long?);
            }
            set {
                P_403Value = value.GetValueOrDefault();
                P_403ValueSpecified = value.HasValue;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("P_410")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public long P_410Value{ get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_410ValueSpecified { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public long? P_410 {
            get {
                if (this.P_410ValueSpecified) {
                    return P_410Value;
                }
                return default(long?);
            }
            set {
                P_410Value = value.GetValueOrDefault();
                P_410ValueSpecified = value.HasValue;
            }
        }

        /// <summary>
        /// An empty P_390 element in input, with no text, fails to parse as a long instead of
        /// reading as unset. Absence has to be expressed by leaving the element out.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("P_390")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public long P_390Value{ get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_390ValueSpecified { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public long? P_390 {
            get {
                if (this.P_390ValueSpecified) {
                    return P_390Value;
                }
                return default(long?);
            }
            set {
                P_390Value = value.GetValueOrDefault();
                P_390ValueSpecified = value.HasValue;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("P_397")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public long P_397Value{ get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_397ValueSpecified { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public long? P_397 {
            get {
                if (this.P_397ValueSpecified) {
                    return P_397Value;
                }
                return default(long?);
            }
            set {
                P_397Value = value.GetValueOrDefault();
                P_397ValueSpecified = value.HasValue;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("P_404")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public long P_404Value{ get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_404ValueSpecified { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public long? P_404 {
            get {
                if (this.P_404ValueSpecified) {
                    return P_404Value;
                }
                return default(long?);
            }
            set {
                P_404Value = value.GetValueOrDefault();
                P_404ValueSpecified = value.HasValue;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("P_411")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public long P_411Value{ get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_411ValueSpecified { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public long? P_411 {
            get {
                if (this.P_411ValueSpecified) {
                    return P_411Value;
                }
                return default(long?);
            }
            set {
                P_411Value = value.GetValueOrDefault();
                P_411ValueSpecified = value.HasValue;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("P_391")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public long P_391Value{ get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_391ValueSpecified { get; set; }

        /// <summary>
        /// Pattern matching works on the wrapper: if (P_391 is long n) runs only while the flag is
        /// true, binding n to the stored number.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public long? P_391 {
            get {
                if (this.P_391ValueSpecified) {
                    return P_391Value;
                }
                return default(long?);
            }
            set {
                P_391Value = value.GetValueOrDefault();
                P_391ValueSpecified = value.HasValue;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("P_398")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public long P_398Value{ get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_398ValueSpecified { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public long? P_398 {
            get {
                if (this.P_398ValueSpecified) {
                    return P_398Value;
                }
                return default(long?);
            }
            set {
                P_398Value = value.GetValueOrDefault();
                P_398ValueSpecified = value.HasValue;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("P_405")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public long P_405Value{ get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_405ValueSpecified { get; set; }

        /// <summary>
        /// P_405.Value throws InvalidOperationException when the flag is false. Use
        /// GetValueOrDefault or ?? where the entry may be unset.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public long? P_405 {
            get {
                if (this.P_405ValueSpecified) {
                    return P_405Value;
                }
                return default(long?);
            }
            set {
                P_405Value = value.GetValueOrDefault();
                P_405ValueSpecified = value.HasValue;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("P_412")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public long P_412Value{ get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_412ValueSpecified { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public long? P_412 {
            get {
                if (this.P_412ValueSpecified) {
                    return P_412Value;
                }
                return default(long?);
            }
            set {
                P_412Value = value.GetValueOrDefault();
                P_412ValueSpecified = value.HasValue;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("P_392")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public long P_392Value{ get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_392ValueSpecified { get; set; }

        /// <summary>
        /// A decimal source needs an explicit cast, which truncates toward zero: P_392 =
        /// (long?)17.9m stores 17 with the flag true, and a null decimal? casts to null.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public long? P_392 {
            get {
                if (this.P_392ValueSpecified) {
                    return P_392Value;
                }
                return default(long?);
            }
            set {
                P_392Value = value.GetValueOrDefault();
                P_392ValueSpecified = value.HasValue;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("P_399")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public long P_399Value{ get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_399ValueSpecified { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public long? P_399 {
            get {
                if (this.P_399ValueSpecified) {
                    return P_399Value;
                }
                return default(long?);
            }
            set {
                P_399Value = value.GetValueOrDefault();
                P_399ValueSpecified = value.HasValue;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("P_406")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public long P_406Value{ get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_406ValueSpecified { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public long? P_406 {
            get {
                if (this.P_406ValueSpecified) {
                    return P_406Value;
                }
                return default(long?);
            }
            set {
                P_406Value = value.GetValueOrDefault();
                P_406ValueSpecified = value.HasValue;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("P_413")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public long P_413Value{ get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_413ValueSpecified { get; set; }

        /// <summary>
        /// Assigning P_413 to P_414 converts implicitly from long? to decimal? without loss: 1500
        /// becomes 1500m, and null stays null, so P_414's flag follows P_413's.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public long? P_413 {
            get {
                if (this.P_413ValueSpecified) {
                    return P_413Value;
                }
                return default(long?);
            }
            set {
                P_413Value = value.GetValueOrDefault();
                P_413ValueSpecified = value.HasValue;
            }
        }

        /// <summary>
        /// Decimal raw value for element P_414. Unlike the long entries above, fractions are kept,
        /// so 12.35m reads back as 12.35; the unset state again stores 0m with the flag false.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("P_414")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public decimal P_414Value{ get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_414ValueSpecified { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal? P_414 {
            get {
                if (this.P_414ValueSpecified) {
                    return P_414Value;
                }
                return default(decimal?);
            }
            set {
                // Moving a value back into a long entry needs an explicit cast that drops the
                // fraction toward zero, turning -3.7m into -3. The cast throws OverflowException
                // when the decimal lies outside the long range.
                P_414Value = value.GetValueOrDefault();
                P_414ValueSpecified = value.HasValue;
            }
        }

        /// <summary>
        /// Decimal equality ignores trailing zeros: 2.50m == 2.5m is true, so comparing P_415 with
        /// another decimal entry is by numeric value.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("P_415")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public decimal P_415Value{ get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_415ValueSpecified { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal? P_415 {
            get {
                if (this.P_415ValueSpecified) {
                    return P_415Value;
                }
                return default(decimal?);
            }
            // The setter stores the decimal unchanged and does no rounding. P_415 = 10m / 3m keeps
            // the full decimal quotient rather than two places.
            set {
                P_415Value = value.GetValueOrDefault();
                P_415ValueSpecified = value.HasValue;
            }
        }

        /// <summary>
        /// Decimal entries also accept negatives, and neither member of the pair checks sign or
        /// scale.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("P_416")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public decimal P_416Value{ get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_416ValueSpecified { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal? P_416 {
            get {
                if (this.P_416ValueSpecified) {
                    return P_416Value;
                }
                return default(decimal?);
            }
            set {
                P_416Value = value.GetValueOrDefault();
                P_416ValueSpecified = value.HasValue;
            }
        }

        /// <summary>
        /// Raw decimal for element P_417. Code that sets it must also set P_417ValueSpecified;
        /// writing P_417Value = 99.5m alone leaves the flag false, and no P_417 element is written.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("P_417")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public decimal P_417Value{ get; set; }

        /// <summary>
        /// The serializer pairs this flag with P_417Value by name. It is false on a new instance
        /// and becomes true when a P_417 element is read.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_417ValueSpecified { get; set; }
    }
}
