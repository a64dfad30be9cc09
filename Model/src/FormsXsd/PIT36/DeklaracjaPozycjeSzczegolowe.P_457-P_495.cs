#pragma warning disable 1591
namespace Model.FormsXsd.PIT36 {
    using System.Xml.Serialization;
    
    
    public partial class DeklaracjaPozycjeSzczegolowe {
        
        /// <summary>
        /// XmlSerializer pairs this flag with P_456Value by its "Specified" suffix. While it is
        /// false, the P_456 element is left out of the output and the P_456 wrapper reads as null.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_456ValueSpecified {
            get;
            set;
        }

        /// <summary>
        /// Nullable view over P_456Value and its flag. XmlIgnore stops it from being serialized a
        /// second time beside the element it wraps.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public long? P_456 {
            get {
                // The flag alone decides presence, so a stored P_456Value of 0 with the flag false
                // still reads as null here.
                if ((this.P_456ValueSpecified == true)) {
                    return this.P_456Value;
                }
                return default(long?);
            }
            set {
                // Null is stored as 0 with the flag cleared, so a later serialization omits the
                // element instead of writing a zero.
                this.P_456Value = value.GetValueOrDefault();
                this.P_456ValueSpecified = value.HasValue;
            }
        }

        /// <summary>
        /// Raw value, written as element "P_457" in xs:long form. Input text that is not a whole
        /// number in the long range makes Deserialize fail with an InvalidOperationException.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("P_457")]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public long P_457Value {
            get;
            set;
        }

        /// <summary>
        /// XmlSerializer emits P_457Value only while this is true, and sets it to true when it
        /// reads a P_457 element. A document without that element leaves it false on a new object.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_457ValueSpecified {
            get;
            set;
        }

        /// <summary>
        /// Assigning 0 here stores P_457Value = 0 with the flag true, so the output carries
        /// &lt;P_457&gt;0&lt;/P_457&gt;. Assigning null drops the element entirely.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public long? P_457 {
            get {
                if ((this.P_457ValueSpecified == true)) {
                    return this.P_457Value;
                }
                return default(long?);
            }
            set {
                // Both members are written here so the pair cannot drift. Setting P_457Value = 7
                // on its own leaves the flag false, so nothing is serialized and P_457 stays null.
                this.P_457Value = value.GetValueOrDefault();
                this.P_457ValueSpecified = value.HasValue;
            }
        }

        /// <summary>
        /// The element name "P_458" comes from this attribute, not from the property name. Renaming
        /// P_458Value would also break its pairing with P_458ValueSpecified, which XmlSerializer
        /// finds by appending "Specified" to the member name.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("P_458")]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public long P_458Value {
            get;
            set;
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_458ValueSpecified {
            get;
            set;
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public long? P_458 {
            get {
                // Round trip: after reading <P_458>12</P_458>, XmlSerializer has set P_458Value to
                // 12 and the flag to true, so this branch returns 12.
                if ((this.P_458ValueSpecified == true)) {
                    return this.P_458Value;
                }
                return default(long?);
            }
            set {
                this.P_458Value = value.GetValueOrDefault();
                this.P_458ValueSpecified = value.HasValue;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("P_459")]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public long P_459Value {
            get;
            set;
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_459ValueSpecified {
            get;
            set;
        }

        /// <summary>
        /// Lifted operators apply when the flag is false: P_459 + 5 is null and P_459 == 0 is
        /// false. Code that sums positions should use GetValueOrDefault to count an absent one as
        /// 0.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public long? P_459 {
            get {
                if ((this.P_459ValueSpecified == true)) {
                    return this.P_459Value;
                }
                return default(long?);
            }
            set {
                // Reassigning null after a value of 40 resets P_459Value to 0 as well as clearing
                // the flag, so no stale 40 stays in the raw member.
                this.P_459Value = value.GetValueOrDefault();
                this.P_459ValueSpecified = value.HasValue;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("P_460")]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public long P_460Value {
            get;
            set;
        }

        /// <summary>
        /// The flag is public with a setter because XmlSerializer writes it back when it reads the
        /// P_460 element. XmlIgnore keeps the flag itself out of the XML.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_460ValueSpecified {
            get;
            set;
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public long? P_460 {
            get {
                if ((this.P_460ValueSpecified == true)) {
                    return this.P_460Value;
                }
                // default(long?) is null, so an unset position reads as null rather than as 0.
                return default(long?);
            }
            set {
                this.P_460Value = value.GetValueOrDefault();
                this.P_460ValueSpecified = value.HasValue;
            }
        }

        /// <summary>
        /// No range or sign check is made. A negative amount such as -250 is stored and written as
        /// &lt;P_461&gt;-250&lt;/P_461&gt;.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("P_461")]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public long P_461Value {
            get;
            set;
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_461ValueSpecified {
            get;
            set;
        }

        /// <summary>
        /// Copying target.P_461 = source.P_461 between two instances carries presence along with
        /// the number, which copying P_461Value alone would not.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public long? P_461 {
            get {
                if ((this.P_461ValueSpecified == true)) {
                    return this.P_461Value;
                }
                return default(long?);
            }
            set {
                this.P_461Value = value.GetValueOrDefault();
                this.P_461ValueSpecified = value.HasValue;
            }
        }

        /// <summary>
        /// EditorBrowsable Never only hides this member from IntelliSense. It stays public and
        /// XmlSerializer still reads and writes it.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("P_462")]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public long P_462Value {
            get;
            set;
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_462ValueSpecified {
            get;
            set;
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public long? P_462 {
            get {
                // Comparing with true is the same as testing the bool itself, since this flag is a
                // plain bool and can never be null.
                if ((this.P_462ValueSpecified == true)) {
                    return this.P_462Value;
                }
                return default(long?);
            }
            set {
                this.P_462Value = value.GetValueOrDefault();
                this.P_462ValueSpecified = value.HasValue;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("P_463")]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public long P_463Value {
            get;
            set;
        }

        /// <summary>
        /// On a newly built object this flag starts false, so an object whose P_463 is never
        /// assigned produces no P_463 element.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_463ValueSpecified {
            get;
            set;
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public long? P_463 {
            get {
                if ((this.P_463ValueSpecified == true)) {
                    return this.P_463Value;
                }
                return default(long?);
            }
            set {
                // GetValueOrDefault turns null into 0, which is the value P_463Value holds while
                // the element is omitted.
                this.P_463Value = value.GetValueOrDefault();
                this.P_463ValueSpecified = value.HasValue;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("P_464")]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public long P_464Value {
            get;
            set;
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_464ValueSpecified {
            get;
            set;
        }

        /// <summary>
        /// XmlIgnore matters here. Without it, XmlSerializer would also map this long? property to
        /// an element named P_464, clashing with the element already written from P_464Value.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public long? P_464 {
            get {
                if ((this.P_464ValueSpecified == true)) {
                    return this.P_464Value;
                }
                return default(long?);
            }
            set {
                // Every assignment of a value, 0 included, marks the position as present.
                this.P_464Value = value.GetValueOrDefault();
                this.P_464ValueSpecified = value.HasValue;
            }
        }

        /// <summary>
        /// Any long fits, up to 9223372036854775807. That maximum is stored and emitted unchanged,
        /// since nothing here checks bounds.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("P_465")]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public long P_465Value {
            get;
            set;
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_465ValueSpecified {
            get;
            set;
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public long? P_465 {
            get {
                // With the flag true and P_465Value 300 this returns 300. With the flag false and
                // the same 300 it returns null.
                if ((this.P_465ValueSpecified == true)) {
                    return this.P_465Value;
                }
                return default(long?);
            }
            set {
                this.P_465Value = value.GetValueOrDefault();
                this.P_465ValueSpecified = value.HasValue;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("P_466")]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public long P_466Value {
            get;
            set;
        }

        /// <summary>
        /// The flag and the value are plain auto-properties, so nothing stops them being set
        /// independently. Only the P_466 setter keeps them consistent.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_466ValueSpecified {
            get;
            set;
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public long? P_466 {
            get {
                if ((this.P_466ValueSpecified == true)) {
                    return this.P_466Value;
                }
                return default(long?);
            }
            set {
                // Setting 0 differs from setting null: 0 leaves <P_466>0</P_466> in the output,
                // while null removes the element.
                this.P_466Value = value.GetValueOrDefault();
                this.P_466ValueSpecified = value.HasValue;
            }
        }

        /// <summary>
        /// Serialized as a plain integer, so 1500 becomes &lt;P_467&gt;1500&lt;/P_467&gt; with no
        /// grouping separators or decimals.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("P_467")]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public long P_467Value {
            get;
            set;
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_467ValueSpecified {
            get;
            set;
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public long? P_467 {
            get {
                // Reading has no side effects: the flag and the raw value are left as they are.
                if ((this.P_467ValueSpecified == true)) {
                    return this.P_467Value;
                }
                return default(long?);
            }
            set {
                this.P_467Value = value.GetValueOrDefault();
                this.P_467ValueSpecified = value.HasValue;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("P_468")]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public long P_468Value {
            get;
            set;
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_468ValueSpecified {
            get;
            set;
        }

        /// <summary>
        /// Gives code one nullable value for this position. Both the getter and the setter work
        /// only on the two members above it.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public long? P_468 {
            get {
                if ((this.P_468ValueSpecified == true)) {
                    return this.P_468Value;
                }
                return default(long?);
            }
            set {
                // Assigning 980 sets P_468Value to 980, and the line below sets
                // P_468ValueSpecified to true.
                this.P_468Value = value.GetValueOrDefault();
                this.P_468ValueSpecified = value.HasValue;
            }
        }

        /// <summary>
        /// When a document without a P_469 element is deserialized into a new object, this keeps
        /// its default 0 and the flag stays false.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("P_469")]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public long P_469Value {
            get;
            set;
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_469ValueSpecified {
            get;
            set;
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public long? P_469 {
            get {
                if ((this.P_469ValueSpecified == true)) {
                    return this.P_469Value;
                }
                // Reached whenever the flag is false, whatever number P_469Value holds.
                return default(long?);
            }
            set {
                this.P_469Value = value.GetValueOrDefault();
                this.P_469ValueSpecified = value.HasValue;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("P_470")]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public long P_470Value {
            get;
            set;
        }

        /// <summary>
        /// Setting this flag to true by hand without a value emits &lt;P_470&gt;0&lt;/P_470&gt;,
        /// because the raw member defaults to 0.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_470ValueSpecified {
            get;
            set;
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public long? P_470 {
            get {
                if ((this.P_470ValueSpecified == true)) {
                    return this.P_470Value;
                }
                return default(long?);
            }
            set {
                // The order of the two writes does not change the result, since both are done
                // before the setter returns.
                this.P_470Value = value.GetValueOrDefault();
                this.P_470ValueSpecified = value.HasValue;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("P_471")]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public long P_471Value {
            get;
            set;
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_471ValueSpecified {
            get;
            set;
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public long? P_471 {
            // The raw value is returned unchanged, with no rounding or conversion between the
            // element text and the caller.
            get {
                if ((this.P_471ValueSpecified == true)) {
                    return this.P_471Value;
                }
                return default(long?);
            }
            set {
                // For null input HasValue is false and P_471Value becomes 0.
                this.P_471Value = value.GetValueOrDefault();
                this.P_471ValueSpecified = value.HasValue;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("P_472")]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public long P_472Value {
            get;
            set;
        }

        /// <summary>
        /// Clearing this flag after a value was assigned hides the value from the output and from
        /// P_472, while P_472Value still holds the old number.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_472ValueSpecified {
            get;
            set;
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public long? P_472 {
            get {
                if ((this.P_472ValueSpecified == true)) {
                    return this.P_472Value;
                }
                return default(long?);
            }
            set {
                this.P_472Value = value.GetValueOrDefault();
                this.P_472ValueSpecified = value.HasValue;
            }
        }

        /// <summary>
        /// "P_473" names the XML element. The raw long here only counts while P_473ValueSpecified
        /// is true.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("P_473")]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public long P_473Value {
            get;
            set;
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_473ValueSpecified {
            get;
            set;
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public long? P_473 {
            get {
                if ((this.P_473ValueSpecified == true)) {
                    return this.P_473Value;
                }
                return default(long?);
            }
            set {
                this.P_473Value = value.GetValueOrDefault();
                this.P_473ValueSpecified = value.HasValue;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("P_474")]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public long P_474Value {
            get;
            set;
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_474ValueSpecified {
            get;
            set;
        }

        /// <summary>
        /// Two reads with no assignment between them give the same answer, because both depend only
        /// on the flag and P_474Value.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public long? P_474 {
            get {
                if ((this.P_474ValueSpecified == true)) {
                    return this.P_474Value;
                }
                return default(long?);
            }
            set {
                this.P_474Value = value.GetValueOrDefault();
                this.P_474ValueSpecified = value.HasValue;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("P_475")]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public long P_475Value {
            get;
            set;
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_475ValueSpecified {
            get;
            set;
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public long? P_475 {
            get {
                if ((this.P_475ValueSpecified == true)) {
                    return this.P_475Value;
                }
                return default(long?);
            }
            set {
                // P_475 = -1 stores -1 and marks it present, and the minus sign is kept in the XML
                // text.
                this.P_475Value = value.GetValueOrDefault();
                this.P_475ValueSpecified = value.HasValue;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("P_476")]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public long P_476Value {
            get;
            set;
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_476ValueSpecified {
            get;
            set;
        }

        /// <summary>
        /// Prefer this member to the raw pair when checking whether the position was filled.
        /// P_476.HasValue always equals P_476ValueSpecified.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public long? P_476 {
            get {
                if ((this.P_476ValueSpecified == true)) {
                    return this.P_476Value;
                }
                return default(long?);
            }
            set {
                this.P_476Value = value.GetValueOrDefault();
                this.P_476ValueSpecified = value.HasValue;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("P_477")]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public long P_477Value {
            get;
            set;
        }

        /// <summary>
        /// Keeping this false keeps the position out of the XML: its element is skipped, not
        /// written empty.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_477ValueSpecified {
            get;
            set;
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public long? P_477 {
            get {
                if ((this.P_477ValueSpecified == true)) {
                    return this.P_477Value;
                }
                return default(long?);
            }
            set {
                this.P_477Value = value.GetValueOrDefault();
                this.P_477ValueSpecified = value.HasValue;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("P_478")]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public long P_478Value {
            get;
            set;
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_478ValueSpecified {
            get;
            set;
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public long? P_478 {
            get {
                if ((this.P_478ValueSpecified == true)) {
                    return this.P_478Value;
                }
                return default(long?);
            }
            set {
                // Because the value is written first, a null input zeroes the raw member even
                // though that value is then not emitted.
                this.P_478Value = value.GetValueOrDefault();
                this.P_478ValueSpecified = value.HasValue;
            }
        }

        /// <summary>
        /// Element text such as "12.5" for P_479 fails to deserialize, because the target type is
        /// long and accepts whole numbers only.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("P_479")]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public long P_479Value {
            get;
            set;
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_479ValueSpecified {
            get;
            set;
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public long? P_479 {
            get {
                if ((this.P_479ValueSpecified == true)) {
                    return this.P_479Value;
                }
                return default(long?);
            }
            set {
                this.P_479Value = value.GetValueOrDefault();
                this.P_479ValueSpecified = value.HasValue;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("P_480")]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public long P_480Value {
            get;
            set;
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_480ValueSpecified {
            get;
            set;
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public long? P_480 {
            get {
                // A true flag with P_480Value 0 returns 0, not null: an explicit zero is a real
                // value here.
                if ((this.P_480ValueSpecified == true)) {
                    return this.P_480Value;
                }
                return default(long?);
            }
            set {
                this.P_480Value = value.GetValueOrDefault();
                this.P_480ValueSpecified = value.HasValue;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("P_481")]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public long P_481Value {
            get;
            set;
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_481ValueSpecified {
            get;
            set;
        }

        /// <summary>
        /// A pattern such as "P_481 is long v" reads presence and value in one step.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public long? P_481 {
            get {
                if ((this.P_481ValueSpecified == true)) {
                    return this.P_481Value;
                }
                return default(long?);
            }
            set {
                this.P_481Value = value.GetValueOrDefault();
                this.P_481ValueSpecified = value.HasValue;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("P_482")]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public long P_482Value {
            get;
            set;
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_482ValueSpecified {
            get;
            set;
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public long? P_482 {
            get {
                if ((this.P_482ValueSpecified == true)) {
                    return this.P_482Value;
                }
                return default(long?);
            }
            set {
                // 75 comes out of GetValueOrDefault unchanged and HasValue is true, so the stored
                // pair becomes (75, true).
                this.P_482Value = value.GetValueOrDefault();
                this.P_482ValueSpecified = value.HasValue;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("P_483")]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public long P_483Value {
            get;
            set;
        }

        /// <summary>
        /// XmlSerializer sets this flag when the P_483 element is present in the input. A missing
        /// element leaves it at its current value.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_483ValueSpecified {
            get;
            set;
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public long? P_483 {
            get {
                if ((this.P_483ValueSpecified == true)) {
                    return this.P_483Value;
                }
                return default(long?);
            }
            set {
                this.P_483Value = value.GetValueOrDefault();
                this.P_483ValueSpecified = value.HasValue;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("P_484")]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public long P_484Value {
            get;
            set;
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_484ValueSpecified {
            get;
            set;
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public long? P_484 {
            get {
                if ((this.P_484ValueSpecified == true)) {
                    return this.P_484Value;
                }
                // Absence is signalled by null, not 0. Code that treats 0 as "not filled" would
                // misread an explicit zero.
                return default(long?);
            }
            set {
                this.P_484Value = value.GetValueOrDefault();
                this.P_484ValueSpecified = value.HasValue;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("P_485")]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public long P_485Value {
            get;
            set;
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_485ValueSpecified {
            get;
            set;
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public long? P_485 {
            get {
                if ((this.P_485ValueSpecified == true)) {
                    return this.P_485Value;
                }
                return default(long?);
            }
            set {
                this.P_485Value = value.GetValueOrDefault();
                this.P_485ValueSpecified = value.HasValue;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("P_486")]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public long P_486Value {
            get;
            set;
        }

        /// <summary>
        /// Flag and value are read together by XmlSerializer on output: a true flag with P_486Value
        /// 42 yields &lt;P_486&gt;42&lt;/P_486&gt;.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_486ValueSpecified {
            get;
            set;
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public long? P_486 {
            get {
                if ((this.P_486ValueSpecified == true)) {
                    return this.P_486Value;
                }
                return default(long?);
            }
            set {
                this.P_486Value = value.GetValueOrDefault();
                this.P_486ValueSpecified = value.HasValue;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("P_487")]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public long P_487Value {
            get;
            set;
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_487ValueSpecified {
            get;
            set;
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public long? P_487 {
            get {
                // The result depends on the flag first. A P_487Value left over from an earlier
                // assignment is never returned once the flag has been cleared.
                if ((this.P_487ValueSpecified == true)) {
                    return this.P_487Value;
                }
                return default(long?);
            }
            set {
                this.P_487Value = value.GetValueOrDefault();
                this.P_487ValueSpecified = value.HasValue;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("P_488")]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public long P_488Value {
            get;
            set;
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_488ValueSpecified {
            get;
            set;
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public long? P_488 {
            get {
                if ((this.P_488ValueSpecified == true)) {
                    return this.P_488Value;
                }
                return default(long?);
            }
            set {
                // Passing a nullable read from another position, such as P_488 = other.P_487,
                // copies both its number and its absence.
                this.P_488Value = value.GetValueOrDefault();
                this.P_488ValueSpecified = value.HasValue;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("P_489")]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public long P_489Value {
            get;
            set;
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_489ValueSpecified {
            get;
            set;
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public long? P_489 {
            get {
                // After P_489 = 5 this branch returns 5. After P_489 = null it is skipped and null
                // is returned.
                if ((this.P_489ValueSpecified == true)) {
                    return this.P_489Value;
                }
                return default(long?);
            }
            set {
                this.P_489Value = value.GetValueOrDefault();
                this.P_489ValueSpecified = value.HasValue;
            }
        }

        /// <summary>
        /// Keeps element name "P_490". The attribute string must match the name the reader expects,
        /// or the value is not picked up on deserialization.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("P_490")]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public long P_490Value {
            get;
            set;
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_490ValueSpecified {
            get;
            set;
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public long? P_490 {
            get {
                if ((this.P_490ValueSpecified == true)) {
                    return this.P_490Value;
                }
                return default(long?);
            }
            set {
                this.P_490Value = value.GetValueOrDefault();
                this.P_490ValueSpecified = value.HasValue;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("P_491")]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public long P_491Value {
            get;
            set;
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_491ValueSpecified {
            get;
            set;
        }

        /// <summary>
        /// Setting this to null is the way to remove position P_491 from later output. Setting the
        /// raw value to 0 would still emit it while the flag is true.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public long? P_491 {
            get {
                if ((this.P_491ValueSpecified == true)) {
                    return this.P_491Value;
                }
                return default(long?);
            }
            set {
                this.P_491Value = value.GetValueOrDefault();
                this.P_491ValueSpecified = value.HasValue;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("P_492")]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public long P_492Value {
            get;
            set;
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_492ValueSpecified {
            get;
            set;
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public long? P_492 {
            get {
                if ((this.P_492ValueSpecified == true)) {
                    return this.P_492Value;
                }
                return default(long?);
            }
            set {
                // Values such as long.MinValue pass through GetValueOrDefault unchanged.
                this.P_492Value = value.GetValueOrDefault();
                this.P_492ValueSpecified = value.HasValue;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("P_493")]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public long P_493Value {
            get;
            set;
        }

        /// <summary>
        /// The flag for P_493Value follows the same rule: true writes the element, false leaves it
        /// out.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_493ValueSpecified {
            get;
            set;
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public long? P_493 {
            get {
                if ((this.P_493ValueSpecified == true)) {
                    return this.P_493Value;
                }
                return default(long?);
            }
            set {
                this.P_493Value = value.GetValueOrDefault();
                this.P_493ValueSpecified = value.HasValue;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("P_494")]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public long P_494Value {
            get;
            set;
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_494ValueSpecified {
            get;
            set;
        }

        /// <summary>
        /// Getter and setter keep the round trip exact: setting 123 and reading back returns 123,
        /// and setting null reads back null.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public long? P_494 {
            get {
                if ((this.P_494ValueSpecified == true)) {
                    return this.P_494Value;
                }
                return default(long?);
            }
            set {
                this.P_494Value = value.GetValueOrDefault();
                this.P_494ValueSpecified = value.HasValue;
            }
        }

        /// <summary>
        /// Raw value for position P_495, emitted as element "P_495" only while its flag below is
        /// true.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("P_495")]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public long P_495Value {
            get;
            set;
        }

        /// <summary>
        /// Set this flag together with P_495Value. Setting P_495Value = 60 alone leaves it false,
        /// so nothing is written for the position.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_495ValueSpecified {
            get;
            set;
        }
    }
}

#pragma warning restore 1591
