/*
 * Maps numbered form positions to XML elements for XmlSerializer, each position as a trio: a
 * hidden value property bound to element P_nnn, a hidden bool Specified flag, and a public
 * nullable property that reads and writes the pair together. Under XmlSerializer's Specified
 * convention, an element is written only when its flag is true, and reading a document sets the
 * flag to true for each element found. As a result, the nullable getter returns null for positions
 * absent from the input. Setting a nullable property to null zeroes the stored value and clears
 * the flag, which drops the element on output. Positions hold either decimal or long values.
 */
namespace Model.FormsXsd.PIT36 {
    public partial class DeklaracjaPozycjeSzczegolowe {

        /// <summary>
        /// Public nullable view of position P_417, reading and writing the P_417Value and
        /// P_417ValueSpecified pair the same way the positions below do; XmlIgnore keeps
        /// XmlSerializer from writing it as a second element next to the bound value.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore()]
        public System.Nullable<decimal> P_417 {
            get {
                // Presence is decided by the flag alone: a stored 0 with the flag set comes back
                // as 0, while any stored number with the flag clear comes back as null.
                if (this.P_417ValueSpecified) {
                    return this.P_417Value;
                } else {
                    return default(decimal?);
                }
            }
            set {
                // GetValueOrDefault turns null into 0, so clearing the position also wipes the old
                // number; e.g. assigning 250.75 and then null leaves P_417Value at 0 and the flag
                // false.
                this.P_417Value = value.GetValueOrDefault();
                // HasValue drives the flag, which is what makes XmlSerializer write or skip
                // element P_417; both assignments run on each set, so after a set through this
                // property the pair reflects the value assigned.
                this.P_417ValueSpecified = value.HasValue;
            }
        }

        /// <summary>
        /// Element P_418 as XmlSerializer sees it: the serializer reads and writes the number here,
        /// and EditorBrowsable Never hides it from IntelliSense so callers go through P_418.
        /// Writing this property directly leaves P_418ValueSpecified untouched, so a number stored
        /// here alone is neither serialized nor returned by P_418.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("P_418")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public decimal P_418Value {
            get;
            set;
        }
        
        /// <summary>
        /// XmlSerializer pairs this flag with P_418Value through the Specified suffix: when false
        /// the P_418 element is omitted on output, and when an input document contains P_418 the
        /// serializer sets it to true. XmlIgnore stops the flag from becoming an element of its
        /// own.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_418ValueSpecified {
            get;
            set;
        }

        /// <summary>
        /// Declared decimal? to match P_418Value; the getter returns the stored value without
        /// conversion and the setter assigns GetValueOrDefault straight back, so changing one
        /// member's type means changing both.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore()]
        public System.Nullable<decimal> P_418 {
            get {
                // Example: after reading <P_418>12.50</P_418> the flag is true and this yields
                // 12.50; when the element is absent the flag stays false and the result is null,
                // although P_418Value then holds 0.
                if (this.P_418ValueSpecified) {
                    return this.P_418Value;
                } else {
                    return default(decimal?);
                }
            }
            set {
                // A null input stores 0, so no stale number survives in P_418Value once the
                // position is cleared.
                this.P_418Value = value.GetValueOrDefault();
                this.P_418ValueSpecified = value.HasValue;
            }
        }
        
        /// <summary>
        /// Element P_419 is bound as long, so XmlSerializer accepts only whole numbers in it; text
        /// such as 10.5 makes deserialization throw instead of being rounded, and the same holds
        /// for each long position below.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("P_419")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public long P_419Value {
            get;
            set;
        }

        /// <summary>
        /// Starts false on a new instance, so a freshly created object writes no P_419 element
        /// until a value is assigned through P_419 or this flag is set.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_419ValueSpecified {
            get;
            set;
        }

        /// <summary>
        /// Zero counts as a value: assigning 0 sets the flag and produces
        /// &lt;P_419&gt;0&lt;/P_419&gt;, while assigning null produces no element at all.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore()]
        public System.Nullable<long> P_419 {
            get {
                if (this.P_419ValueSpecified) {
                    return this.P_419Value;
                } else {
                    return default(long?);
                }
            }
            set {
                // Example: P_419 = 3 stores 3 and sets the flag; P_419 = null then stores 0 and
                // clears it, so the getter returns null again.
                this.P_419Value = value.GetValueOrDefault();
                this.P_419ValueSpecified = value.HasValue;
            }
        }
        
        /// <summary>
        /// Whole-number element P_420 covering the full Int64 range; neither this member nor its
        /// wrapper rejects negative numbers, so -7 is stored and written as given.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("P_420")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public long P_420Value {
            get;
            set;
        }

        /// <summary>
        /// Setting this flag to true by hand without assigning P_420Value emits
        /// &lt;P_420&gt;0&lt;/P_420&gt;, because the serializer then writes whatever the value
        /// property holds.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_420ValueSpecified {
            get;
            set;
        }

        /// <summary>
        /// Reading P_420 as long? tells an empty position from a zero one; P_420Value alone cannot
        /// make that distinction.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore()]
        public System.Nullable<long> P_420 {
            get {
                if (this.P_420ValueSpecified) {
                    return this.P_420Value;
                } else {
                    return default(long?);
                }
            }
            set {
                this.P_420Value = value.GetValueOrDefault();
                this.P_420ValueSpecified = value.HasValue;
            }
        }
        
        /// <summary>
        /// Decimal element P_421; XmlSerializer converts it with invariant formatting, so the text
        /// uses a dot as decimal separator regardless of the thread culture.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("P_421")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public decimal P_421Value {
            get;
            set;
        }

        /// <summary>
        /// Only this flag is consulted when deciding whether to emit P_421; the value property is
        /// written unchanged, zero included, whenever the flag is true.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_421ValueSpecified {
            get;
            set;
        }

        /// <summary>
        /// Keeps P_421Value and P_421ValueSpecified consistent on every assignment, which direct
        /// writes to either member do not.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore()]
        public System.Nullable<decimal> P_421 {
            get {
                if (this.P_421ValueSpecified) {
                    return this.P_421Value;
                } else {
                    return default(decimal?);
                }
            }
            set {
                // Storing 0 on null keeps a cleared position from carrying an old amount into a
                // later serialization if the flag is turned back on directly.
                this.P_421Value = value.GetValueOrDefault();
                this.P_421ValueSpecified = value.HasValue;
            }
        }
        
        /// <summary>
        /// Bound decimal for element P_422; a document value that does not parse as decimal, or
        /// falls outside its range, fails the whole deserialization call.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("P_422")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public decimal P_422Value {
            get;
            set;
        }

        /// <summary>
        /// Hidden from IntelliSense like the value property; set it to true without the matching
        /// number and the output holds &lt;P_422&gt;0&lt;/P_422&gt;.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_422ValueSpecified {
            get;
            set;
        }

        [System.Xml.Serialization.XmlIgnore()]
        public System.Nullable<decimal> P_422 {
            // The getter has no side effects: reading P_422 never changes the flag or the stored
            // value.
            get {
                if (this.P_422ValueSpecified) {
                    return this.P_422Value;
                } else {
                    return default(decimal?);
                }
            }
            set {
                this.P_422Value = value.GetValueOrDefault();
                this.P_422ValueSpecified = value.HasValue;
            }
        }
        
        /// <summary>
        /// Decimal element P_423, reached by XmlSerializer through reflection over public
        /// properties; the attribute supplies the element name P_423.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("P_423")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public decimal P_423Value {
            get;
            set;
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_423ValueSpecified {
            get;
            set;
        }

        /// <summary>
        /// Round trip: a document with P_423 sets the flag on read, and the wrapper then hands back
        /// the same number; a document without it yields null, and reserializing leaves the element
        /// out.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore()]
        public System.Nullable<decimal> P_423 {
            get {
                if (this.P_423ValueSpecified) {
                    return this.P_423Value;
                } else {
                    return default(decimal?);
                }
            }
            // Both assignments below must stay: dropping the flag line would leave a newly set
            // value invisible to the getter and the serializer, and dropping the value line would
            // flag a stale number.
            set {
                this.P_423Value = value.GetValueOrDefault();
                this.P_423ValueSpecified = value.HasValue;
            }
        }
        
        /// <summary>
        /// Decimal element P_424, stored exactly as parsed with no rounding applied by this class.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("P_424")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public decimal P_424Value {
            get;
            set;
        }

        /// <summary>
        /// When false the serializer skips P_424 entirely, so an empty position and a missing
        /// element look the same on output.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_424ValueSpecified {
            get;
            set;
        }

        [System.Xml.Serialization.XmlIgnore()]
        public System.Nullable<decimal> P_424 {
            get {
                if (this.P_424ValueSpecified) {
                    return this.P_424Value;
                } else {
                    // default(decimal?) is null, so callers can test P_424.HasValue rather than
                    // comparing with 0.
                    return default(decimal?);
                }
            }
            set {
                this.P_424Value = value.GetValueOrDefault();
                this.P_424ValueSpecified = value.HasValue;
            }
        }
        
        /// <summary>
        /// Decimal element P_425; code that copies this object member by member must copy
        /// P_425ValueSpecified along with P_425Value, or the copy loses the position.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("P_425")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public decimal P_425Value {
            get;
            set;
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_425ValueSpecified {
            get;
            set;
        }

        [System.Xml.Serialization.XmlIgnore()]
        public System.Nullable<decimal> P_425 {
            get {
                // True after deserialization only when P_425 was present in the input; the
                // serializer does not inspect the number itself when setting it.
                if (this.P_425ValueSpecified) {
                    return this.P_425Value;
                } else {
                    return default(decimal?);
                }
            }
            set {
                this.P_425Value = value.GetValueOrDefault();
                this.P_425ValueSpecified = value.HasValue;
            }
        }
        
        /// <summary>
        /// Decimal element P_426; its flag and wrapper follow the same contract, so a negative
        /// amount like -120.40 is accepted and written unchanged.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("P_426")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public decimal P_426Value {
            get;
            set;
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_426ValueSpecified {
            get;
            set;
        }

        /// <summary>
        /// Reading P_426 on an object built in code gives null until something assigns it, since
        /// the flag defaults to false.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore()]
        public System.Nullable<decimal> P_426 {
            get {
                if (this.P_426ValueSpecified) {
                    return this.P_426Value;
                } else {
                    return default(decimal?);
                }
            }
            set {
                this.P_426Value = value.GetValueOrDefault();
                this.P_426ValueSpecified = value.HasValue;
            }
        }
        
        /// <summary>
        /// Decimal element P_427; the member name carries a Value suffix that the attribute drops,
        /// so the XML keeps the plain name P_427.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("P_427")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public decimal P_427Value {
            get;
            set;
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_427ValueSpecified {
            get;
            set;
        }

        /// <summary>
        /// Assigning null here is what drops the element from output; setting P_427Value to 0
        /// instead leaves the flag as it was and, if it was set, still emits
        /// &lt;P_427&gt;0&lt;/P_427&gt;.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore()]
        public System.Nullable<decimal> P_427 {
            get {
                if (this.P_427ValueSpecified) {
                    return this.P_427Value;
                } else {
                    return default(decimal?);
                }
            }
            set {
                this.P_427Value = value.GetValueOrDefault();
                this.P_427ValueSpecified = value.HasValue;
            }
        }
        
        /// <summary>
        /// Decimal element P_428, the decimal position just before the run of long positions P_429
        /// through P_432.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("P_428")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public decimal P_428Value {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_428ValueSpecified {
            get;
            set;
        }

        /// <summary>
        /// Example: P_428 = 1000.01m stores 1000.01 with the flag true; P_428 = null stores 0 with
        /// the flag false; the getter yields 1000.01 and null respectively.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore()]
        public System.Nullable<decimal> P_428 {
            get {
                if (this.P_428ValueSpecified) {
                    return this.P_428Value;
                } else {
                    return default(decimal?);
                }
            }
            set {
                this.P_428Value = value.GetValueOrDefault();
                this.P_428ValueSpecified = value.HasValue;
            }
        }
        
        /// <summary>
        /// Long element P_429; unlike the decimal positions above, the XML text must be an integer
        /// with no fraction part, so even 5.00 fails to parse.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("P_429")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public long P_429Value {
            get;
            set;
        }

        /// <summary>
        /// The serializer sets this to true as soon as it reads a P_429 element, even one holding
        /// 0.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_429ValueSpecified {
            get;
            set;
        }

        /// <summary>
        /// No conversion happens between long and long? beyond wrapping: a stored 42 comes back as
        /// 42 when flagged.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore()]
        public System.Nullable<long> P_429 {
            get {
                if (this.P_429ValueSpecified) {
                    return this.P_429Value;
                } else {
                    return default(long?);
                }
            }
            set {
                this.P_429Value = value.GetValueOrDefault();
                this.P_429ValueSpecified = value.HasValue;
            }
        }
        
        /// <summary>
        /// Long element P_430; as with each value property here, a default-constructed object holds
        /// 0 in it.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("P_430")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public long P_430Value {
            get;
            set;
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_430ValueSpecified {
            get;
            set;
        }

        /// <summary>
        /// Null from P_430 means the element was not present or was cleared; the getter does not
        /// distinguish the two cases.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore()]
        public System.Nullable<long> P_430 {
            get {
                if (this.P_430ValueSpecified) {
                    return this.P_430Value;
                } else {
                    return default(long?);
                }
            }
            set {
                this.P_430Value = value.GetValueOrDefault();
                this.P_430ValueSpecified = value.HasValue;
            }
        }
        
        /// <summary>
        /// Long element P_431 bound by name through the attribute; renaming the C# property does
        /// not change the XML as long as the attribute string stays P_431.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("P_431")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public long P_431Value {
            get;
            set;
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_431ValueSpecified {
            get;
            set;
        }

        /// <summary>
        /// Assigning P_431 = 0 differs from assigning null: the first writes the element with 0,
        /// the second omits it.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore()]
        public System.Nullable<long> P_431 {
            get {
                if (this.P_431ValueSpecified) {
                    return this.P_431Value;
                } else {
                    return default(long?);
                }
            }
            set {
                this.P_431Value = value.GetValueOrDefault();
                this.P_431ValueSpecified = value.HasValue;
            }
        }
        
        /// <summary>
        /// Long element P_432; editor tools list only the nullable P_432 for this position.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("P_432")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public long P_432Value {
            get;
            set;
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_432ValueSpecified {
            get;
            set;
        }

        [System.Xml.Serialization.XmlIgnore()]
        public System.Nullable<long> P_432 {
            get {
                if (this.P_432ValueSpecified) {
                    return this.P_432Value;
                } else {
                    return default(long?);
                }
            }
            // Example: P_432 = -1 stores -1 and sets the flag; no range check is applied here.
            set {
                this.P_432Value = value.GetValueOrDefault();
                this.P_432ValueSpecified = value.HasValue;
            }
        }
        
        /// <summary>
        /// Decimal element P_433; positions switch back to decimal here after the long run P_429 to
        /// P_432.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("P_433")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public decimal P_433Value {
            get;
            set;
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_433ValueSpecified {
            get;
            set;
        }

        [System.Xml.Serialization.XmlIgnore()]
        public System.Nullable<decimal> P_433 {
            get {
                if (this.P_433ValueSpecified) {
                    return this.P_433Value;
                } else {
                    return default(decimal?);
                }
            }
            set {
                this.P_433Value = value.GetValueOrDefault();
                this.P_433ValueSpecified = value.HasValue;
            }
        }
        
        /// <summary>
        /// Element P_435 is declared ahead of P_434; with no Order set on these attributes,
        /// XmlSerializer takes element order from the order reflection returns the members, so
        /// reordering these blocks can reorder the output.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("P_435")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public decimal P_435Value {
            get;
            set;
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_435ValueSpecified {
            get;
            set;
        }

        /// <summary>
        /// Follows the same null-to-0 and HasValue-to-flag rules as the other wrappers, so clearing
        /// P_435 does not touch P_434.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore()]
        public System.Nullable<decimal> P_435 {
            get {
                if (this.P_435ValueSpecified) {
                    return this.P_435Value;
                } else {
                    return default(decimal?);
                }
            }
            set {
                this.P_435Value = value.GetValueOrDefault();
                this.P_435ValueSpecified = value.HasValue;
            }
        }
        
        /// <summary>
        /// Element P_434; its members work independently of P_435, so either can be present without
        /// the other.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("P_434")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public decimal P_434Value {
            get;
            set;
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_434ValueSpecified {
            get;
            set;
        }

        /// <summary>
        /// Example: with P_434 = 80 and P_435 = null, only &lt;P_434&gt;80&lt;/P_434&gt; is written
        /// of the pair.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore()]
        public System.Nullable<decimal> P_434 {
            get {
                if (this.P_434ValueSpecified) {
                    return this.P_434Value;
                } else {
                    return default(decimal?);
                }
            }
            set {
                this.P_434Value = value.GetValueOrDefault();
                this.P_434ValueSpecified = value.HasValue;
            }
        }
        
        /// <summary>
        /// Decimal element P_436, the last decimal position in this run; positions from P_437
        /// onward are long.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("P_436")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public decimal P_436Value {
            get;
            set;
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_436ValueSpecified {
            get;
            set;
        }

        [System.Xml.Serialization.XmlIgnore()]
        public System.Nullable<decimal> P_436 {
            get {
                if (this.P_436ValueSpecified) {
                    return this.P_436Value;
                } else {
                    return default(decimal?);
                }
            }
            // A null assignment stores 0 and clears the flag in one step, so P_436 reads back as
            // null immediately.
            set {
                this.P_436Value = value.GetValueOrDefault();
                this.P_436ValueSpecified = value.HasValue;
            }
        }
        
        /// <summary>
        /// Long element P_437; it and the positions after it use Int64, which XmlSerializer writes
        /// as plain digits with an optional minus sign.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("P_437")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public long P_437Value {
            get;
            set;
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_437ValueSpecified {
            get;
            set;
        }

        /// <summary>
        /// The result depends only on P_437ValueSpecified and P_437Value, so it is identical before
        /// and after serialization.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore()]
        public System.Nullable<long> P_437 {
            get {
                if (this.P_437ValueSpecified) {
                    return this.P_437Value;
                } else {
                    return default(long?);
                }
            }
            set {
                this.P_437Value = value.GetValueOrDefault();
                this.P_437ValueSpecified = value.HasValue;
            }
        }
        
        /// <summary>
        /// Long element P_438; a new instance holds 0 here with the flag false, so nothing is
        /// written for it until it is assigned.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("P_438")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public long P_438Value {
            get;
            set;
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_438ValueSpecified {
            get;
            set;
        }

        /// <summary>
        /// Returning null rather than 0 for an unset position lets callers skip empty positions,
        /// for instance by calling GetValueOrDefault at the call site only where 0 is wanted.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore()]
        public System.Nullable<long> P_438 {
            get {
                if (this.P_438ValueSpecified) {
                    return this.P_438Value;
                } else {
                    return default(long?);
                }
            }
            set {
                this.P_438Value = value.GetValueOrDefault();
                this.P_438ValueSpecified = value.HasValue;
            }
        }
        
        /// <summary>
        /// Long element P_439; XmlSerializer honours the flag even when the value property is 0, so
        /// presence never depends on the number.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("P_439")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public long P_439Value {
            get;
            set;
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_439ValueSpecified {
            get;
            set;
        }

        [System.Xml.Serialization.XmlIgnore()]
        public System.Nullable<long> P_439 {
            get {
                if (this.P_439ValueSpecified) {
                    return this.P_439Value;
                } else {
                    return default(long?);
                }
            }
            set {
                this.P_439Value = value.GetValueOrDefault();
                this.P_439ValueSpecified = value.HasValue;
            }
        }
        
        /// <summary>
        /// Long element P_440; a direct write to P_440Value without setting its flag is lost on
        /// output.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("P_440")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public long P_440Value {
            get;
            set;
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_440ValueSpecified {
            get;
            set;
        }

        /// <summary>
        /// Assignments to P_440 keep the flag consistent, so writing through the wrapper never
        /// produces an element the getter would report as null.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore()]
        public System.Nullable<long> P_440 {
            get {
                if (this.P_440ValueSpecified) {
                    return this.P_440Value;
                } else {
                    return default(long?);
                }
            }
            set {
                this.P_440Value = value.GetValueOrDefault();
                this.P_440ValueSpecified = value.HasValue;
            }
        }
        
        /// <summary>
        /// Long element P_441; of this trio, editor tools show only the nullable P_441.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("P_441")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public long P_441Value {
            get;
            set;
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_441ValueSpecified {
            get;
            set;
        }

        /// <summary>
        /// Example: P_441 = 15 then P_441 = 20 leaves 20 stored with the flag true; each assignment
        /// overwrites both members.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore()]
        public System.Nullable<long> P_441 {
            get {
                if (this.P_441ValueSpecified) {
                    return this.P_441Value;
                } else {
                    return default(long?);
                }
            }
            set {
                this.P_441Value = value.GetValueOrDefault();
                this.P_441ValueSpecified = value.HasValue;
            }
        }
        
        /// <summary>
        /// Long element P_442; XmlSerializer links P_442ValueSpecified to this property by name, so
        /// renaming either one without the other breaks the pairing and the element is then written
        /// regardless of the flag.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("P_442")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public long P_442Value {
            get;
            set;
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_442ValueSpecified {
            get;
            set;
        }

        [System.Xml.Serialization.XmlIgnore()]
        public System.Nullable<long> P_442 {
            get {
                if (this.P_442ValueSpecified) {
                    return this.P_442Value;
                } else {
                    return default(long?);
                }
            }
            set {
                this.P_442Value = value.GetValueOrDefault();
                this.P_442ValueSpecified = value.HasValue;
            }
        }
        
        /// <summary>
        /// Long element P_443, holding 0 whenever the position is unset or cleared through its
        /// wrapper.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("P_443")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public long P_443Value {
            get;
            set;
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_443ValueSpecified {
            get;
            set;
        }

        /// <summary>
        /// Returns null for an unset P_443 instead of the 0 held in P_443Value.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore()]
        public System.Nullable<long> P_443 {
            get {
                if (this.P_443ValueSpecified) {
                    return this.P_443Value;
                } else {
                    return default(long?);
                }
            }
            set {
                this.P_443Value = value.GetValueOrDefault();
                this.P_443ValueSpecified = value.HasValue;
            }
        }
        
        /// <summary>
        /// Long element P_444; values parsed from XML arrive here together with a flag set to true.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("P_444")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public long P_444Value {
            get;
            set;
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_444ValueSpecified {
            get;
            set;
        }

        [System.Xml.Serialization.XmlIgnore()]
        public System.Nullable<long> P_444 {
            get {
                if (this.P_444ValueSpecified) {
                    return this.P_444Value;
                } else {
                    return default(long?);
                }
            }
            set {
                this.P_444Value = value.GetValueOrDefault();
                this.P_444ValueSpecified = value.HasValue;
            }
        }
        
        /// <summary>
        /// Long element P_445 within the trailing block of long positions that runs to P_456.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("P_445")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public long P_445Value {
            get;
            set;
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_445ValueSpecified {
            get;
            set;
        }

        /// <summary>
        /// The setter writes both members on every call, so assigning the same value twice leaves
        /// the state unchanged.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore()]
        public System.Nullable<long> P_445 {
            get {
                if (this.P_445ValueSpecified) {
                    return this.P_445Value;
                } else {
                    return default(long?);
                }
            }
            set {
                this.P_445Value = value.GetValueOrDefault();
                this.P_445ValueSpecified = value.HasValue;
            }
        }
        
        /// <summary>
        /// Long element P_446; XmlSerializer writes it with invariant formatting, so no
        /// culture-specific grouping enters the text.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("P_446")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public long P_446Value {
            get;
            set;
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_446ValueSpecified {
            get;
            set;
        }

        [System.Xml.Serialization.XmlIgnore()]
        public System.Nullable<long> P_446 {
            get {
                if (this.P_446ValueSpecified) {
                    return this.P_446Value;
                } else {
                    return default(long?);
                }
            }
            set {
                this.P_446Value = value.GetValueOrDefault();
                this.P_446ValueSpecified = value.HasValue;
            }
        }
        
        /// <summary>
        /// Long element P_447; its flag, not its value, decides whether the element appears.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("P_447")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public long P_447Value {
            get;
            set;
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_447ValueSpecified {
            get;
            set;
        }

        /// <summary>
        /// Example: P_447 = 0 gives &lt;P_447&gt;0&lt;/P_447&gt;; P_447 = null gives no element.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore()]
        public System.Nullable<long> P_447 {
            get {
                if (this.P_447ValueSpecified) {
                    return this.P_447Value;
                } else {
                    return default(long?);
                }
            }
            set {
                this.P_447Value = value.GetValueOrDefault();
                this.P_447ValueSpecified = value.HasValue;
            }
        }
        
        /// <summary>
        /// Long element P_448, hidden from editor listings together with P_448ValueSpecified.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("P_448")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public long P_448Value {
            get;
            set;
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_448ValueSpecified {
            get;
            set;
        }

        /// <summary>
        /// A zero stored value with the flag clear reads as null here, so callers cannot see that
        /// 0.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore()]
        public System.Nullable<long> P_448 {
            get {
                if (this.P_448ValueSpecified) {
                    return this.P_448Value;
                } else {
                    return default(long?);
                }
            }
            set {
                this.P_448Value = value.GetValueOrDefault();
                this.P_448ValueSpecified = value.HasValue;
            }
        }
        
        /// <summary>
        /// XmlSerializer only handles public read-write properties, so this member and its flag
        /// stay public and are hidden from editors with EditorBrowsable Never instead.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("P_449")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public long P_449Value {
            get;
            set;
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_449ValueSpecified {
            get;
            set;
        }

        [System.Xml.Serialization.XmlIgnore()]
        public System.Nullable<long> P_449 {
            get {
                if (this.P_449ValueSpecified) {
                    return this.P_449Value;
                } else {
                    return default(long?);
                }
            }
            set {
                this.P_449Value = value.GetValueOrDefault();
                this.P_449ValueSpecified = value.HasValue;
            }
        }
        
        /// <summary>
        /// Long element P_450; like its neighbours it holds 0 with the flag false on a new
        /// instance.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("P_450")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public long P_450Value {
            get;
            set;
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_450ValueSpecified {
            get;
            set;
        }

        /// <summary>
        /// Null in stores 0 and false; 9 in stores 9 and true.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore()]
        public System.Nullable<long> P_450 {
            get {
                if (this.P_450ValueSpecified) {
                    return this.P_450Value;
                } else {
                    return default(long?);
                }
            }
            set {
                this.P_450Value = value.GetValueOrDefault();
                this.P_450ValueSpecified = value.HasValue;
            }
        }
        
        /// <summary>
        /// Long element P_451; its wrapper is excluded from XML by XmlIgnore, leaving this as the
        /// serialized member for the position.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("P_451")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public long P_451Value {
            get;
            set;
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_451ValueSpecified {
            get;
            set;
        }

        [System.Xml.Serialization.XmlIgnore()]
        public System.Nullable<long> P_451 {
            get {
                if (this.P_451ValueSpecified) {
                    return this.P_451Value;
                } else {
                    return default(long?);
                }
            }
            set {
                this.P_451Value = value.GetValueOrDefault();
                this.P_451ValueSpecified = value.HasValue;
            }
        }
        
        /// <summary>
        /// Long element P_452; copying only the nullable P_452 between objects carries both value
        /// and flag, since its setter assigns both.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("P_452")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public long P_452Value {
            get;
            set;
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_452ValueSpecified {
            get;
            set;
        }

        [System.Xml.Serialization.XmlIgnore()]
        public System.Nullable<long> P_452 {
            get {
                if (this.P_452ValueSpecified) {
                    return this.P_452Value;
                } else {
                    return default(long?);
                }
            }
            set {
                this.P_452Value = value.GetValueOrDefault();
                this.P_452ValueSpecified = value.HasValue;
            }
        }
        
        /// <summary>
        /// Long element P_453, serialized only while P_453ValueSpecified is true.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("P_453")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public long P_453Value {
            get;
            set;
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_453ValueSpecified {
            get;
            set;
        }

        /// <summary>
        /// Example: after reading a document without P_453, P_453 returns null and P_453Value holds
        /// 0.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore()]
        public System.Nullable<long> P_453 {
            get {
                if (this.P_453ValueSpecified) {
                    return this.P_453Value;
                } else {
                    return default(long?);
                }
            }
            set {
                this.P_453Value = value.GetValueOrDefault();
                this.P_453ValueSpecified = value.HasValue;
            }
        }
        
        /// <summary>
        /// Long element P_454; negative and zero values pass through unchanged.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("P_454")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public long P_454Value {
            get;
            set;
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_454ValueSpecified {
            get;
            set;
        }

        [System.Xml.Serialization.XmlIgnore()]
        public System.Nullable<long> P_454 {
            get {
                if (this.P_454ValueSpecified) {
                    return this.P_454Value;
                } else {
                    return default(long?);
                }
            }
            set {
                this.P_454Value = value.GetValueOrDefault();
                this.P_454ValueSpecified = value.HasValue;
            }
        }
        
        /// <summary>
        /// Long element P_455; its flag and wrapper follow directly below.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("P_455")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public long P_455Value {
            get;
            set;
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_455ValueSpecified {
            get;
            set;
        }

        /// <summary>
        /// Assigning P_455 keeps P_455Value and P_455ValueSpecified in step, which the serializer
        /// relies on to decide whether the element is written.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore()]
        public System.Nullable<long> P_455 {
            get {
                if (this.P_455ValueSpecified) {
                    return this.P_455Value;
                } else {
                    return default(long?);
                }
            }
            set {
                this.P_455Value = value.GetValueOrDefault();
                this.P_455ValueSpecified = value.HasValue;
            }
        }
        
        /// <summary>
        /// Long element P_456, bound by the attribute and hidden from editors; XmlSerializer reads
        /// the element text into it with invariant number parsing.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("P_456")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public long P_456Value {
            get;
            set;
        }
    }
}
