/*
 * Holds numbered positions P_103 to P_141 of a declaration's detailed-entries section so that
 * XmlSerializer can read and write them as elements named P_103 to P_141, while callers work with
 * nullable values. For P_103 through P_140, each position has four linked members: a backing
 * field, a hidden Value property mapped to the XML element, a hidden bool ValueSpecified flag that
 * XmlSerializer checks to decide whether the element is written, and an XmlIgnore nullable
 * property for callers. The nullable property's setter updates both the raw value and its flag in
 * one assignment: null stores zero and clears the flag, and a number stores that number and sets
 * the flag. On reading, XmlSerializer fills the Value property and raises the flag for each
 * element it finds, so the nullable getter returns a number for each element that was present.
 * P_109, P_128 and P_138 hold long integers, and the rest hold decimals.
 */
namespace Model.FormsXsd.PIT36 {


    public partial class DeklaracjaPozycjeSzczegolowe {
        
        /// <summary>
        /// Backing store for position P_103. It starts at 0m, so an object that was never assigned
        /// holds zero here while P_103ValueSpecified stays false.
        /// </summary>
        private decimal p_103Field;
        
        /// <summary>
        /// Raw decimal bound to the P_103 element, hidden from editor completion so that callers
        /// use the nullable P_103 instead. Writing here directly does not raise
        /// P_103ValueSpecified, so that value is not serialized and P_103 still reads as null.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [System.Xml.Serialization.XmlElementAttribute("P_103")]
        public decimal P_103Value {
            // Returns the stored number whether or not the flag is set, so an absent position
            // reads as 0 here rather than null.
            get {
                return this.p_103Field;
            }
            set {
                // XmlSerializer calls this setter when it reads a P_103 element. The serializer,
                // not this setter, raises the matching flag.
                this.p_103Field = value;
            }
        }
        
        /// <summary>
        /// XmlSerializer recognises a bool property named after a member plus Specified. When it is
        /// false, the P_103 element is left out on writing, and on reading it is set to true when
        /// the element appears. XmlIgnore keeps the flag itself out of the XML.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_103ValueSpecified {
            get;
            set;
        }
        
        /// <summary>
        /// Caller-facing view of P_103 that combines the raw value and its flag. XmlIgnore stops
        /// the serializer from writing the number a second time under this name.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal? P_103 {
            get {
                // The flag, not the stored number, decides presence. A present zero returns 0m,
                // and an absent position returns null even though P_103Value is also 0m.
                if (P_103ValueSpecified) {
                    return P_103Value;
                }
                else {
                    return null;
                }
            }
            // Example: assigning 12.5m stores 12.5 and sets the flag, so the element is written.
            // Assigning null stores 0 and clears the flag, so the element is omitted.
            set {
                // GetValueOrDefault turns null into 0m, which keeps the raw field defined even
                // when nothing is meant to be written.
                P_103Value = value.GetValueOrDefault();
                // Both the value and the flag are taken from the same argument. Setting only one
                // of them elsewhere would leave P_103 reporting a number that is not written, or
                // hiding one that is stored.
                P_103ValueSpecified = value.HasValue;
            }
        }
        
        /// <summary>
        /// Stores position P_104. When P_104 is set to null, the previous amount here is
        /// overwritten with 0m.
        /// </summary>
        private decimal p_104Field;
        
        /// <summary>
        /// Serialized as element P_104 only while P_104ValueSpecified is true. It is kept out of
        /// editor completion so that code goes through the nullable P_104.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [System.Xml.Serialization.XmlElementAttribute("P_104")]
        public decimal P_104Value {
            get {
                return this.p_104Field;
            }
            set {
                this.p_104Field = value;
            }
        }
        
        /// <summary>
        /// Presence flag for P_104. XmlSerializer reads it before writing and raises it when a
        /// P_104 element is read.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_104ValueSpecified {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal? P_104 {
            get {
                // Example: after reading XML that lacks P_104, the flag stays false, so this
                // returns null rather than the 0m default held in the field.
                if (P_104ValueSpecified) {
                    return P_104Value;
                }
                else {
                    return null;
                }
            }
            set {
                // Null becomes 0m here. The flag set on the next line records that this 0m is a
                // placeholder, not an entered amount.
                P_104Value = value.GetValueOrDefault();
                P_104ValueSpecified = value.HasValue;
            }
        }
        
        /// <summary>
        /// Holds the decimal for P_105. It defaults to 0m on construction.
        /// </summary>
        private decimal p_105Field;
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [System.Xml.Serialization.XmlElementAttribute("P_105")]
        public decimal P_105Value {
            get {
                return this.p_105Field;
            }
            set {
                this.p_105Field = value;
            }
        }
        
        /// <summary>
        /// False by default, so a new object writes no P_105 element until a value is assigned
        /// through P_105 or this flag is raised.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_105ValueSpecified {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal? P_105 {
            // Reports null unless the flag is set, whatever P_105Value holds.
            get {
                if (P_105ValueSpecified) {
                    return P_105Value;
                }
                else {
                    return null;
                }
            }
            set {
                // Example: assigning 0m stores 0 and sets the flag, so an explicit zero is still
                // written as a P_105 element, unlike null.
                P_105Value = value.GetValueOrDefault();
                P_105ValueSpecified = value.HasValue;
            }
        }
        
        /// <summary>
        /// Backing field for P_106. Within this class, only the P_106Value accessors touch it
        /// directly.
        /// </summary>
        private decimal p_106Field;
        
        /// <summary>
        /// Raw value bound to the P_106 element. Assigning it alone leaves the presence flag
        /// unchanged.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [System.Xml.Serialization.XmlElementAttribute("P_106")]
        public decimal P_106Value {
            get {
                return this.p_106Field;
            }
            set {
                this.p_106Field = value;
            }
        }
        
        /// <summary>
        /// Decides whether P_106 appears in the output. The getter of P_106 also reads it to choose
        /// between a number and null.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_106ValueSpecified {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal? P_106 {
            get {
                // Returns the stored decimal only when the flag says the position is present.
                if (P_106ValueSpecified) {
                    return P_106Value;
                }
                else {
                    return null;
                }
            }
            set {
                // The value is written first and the flag second, both from the same nullable
                // input, so they agree once this setter returns.
                P_106Value = value.GetValueOrDefault();
                P_106ValueSpecified = value.HasValue;
            }
        }
        
        /// <summary>
        /// Stores the decimal for P_107.
        /// </summary>
        private decimal p_107Field;
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [System.Xml.Serialization.XmlElementAttribute("P_107")]
        public decimal P_107Value {
            get {
                return this.p_107Field;
            }
            set {
                this.p_107Field = value;
            }
        }
        
        /// <summary>
        /// Auto-property flag for P_107. It is ignored as XML content itself, but XmlSerializer
        /// uses it to include or drop the P_107 element.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_107ValueSpecified {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal? P_107 {
            get {
                // Example: with P_107Value at 3.75m and the flag false, this returns null. With
                // the flag true, it returns 3.75m.
                if (P_107ValueSpecified) {
                    return P_107Value;
                }
                else {
                    return null;
                }
            }
            set {
                // A negative decimal such as -10m is stored as given, because no range is enforced
                // here.
                P_107Value = value.GetValueOrDefault();
                P_107ValueSpecified = value.HasValue;
            }
        }
        
        /// <summary>
        /// Holds the P_108 decimal.
        /// </summary>
        private decimal p_108Field;
        
        /// <summary>
        /// Mapped to element P_108 and hidden from editor completion, so the nullable P_108 is the
        /// usual entry point.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [System.Xml.Serialization.XmlElementAttribute("P_108")]
        public decimal P_108Value {
            get {
                return this.p_108Field;
            }
            set {
                this.p_108Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_108ValueSpecified {
            get;
            set;
        }
        
        /// <summary>
        /// Nullable view of P_108. Reading it never throws, because an absent value is returned as
        /// null instead of being unwrapped.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal? P_108 {
            get {
                if (P_108ValueSpecified) {
                    return P_108Value;
                }
                else {
                    return null;
                }
            }
            set {
                // GetValueOrDefault returns 0m for null, so the field keeps no leftover amount
                // once P_108 is cleared.
                P_108Value = value.GetValueOrDefault();
                P_108ValueSpecified = value.HasValue;
            }
        }
        
        /// <summary>
        /// P_109 is held as a 64-bit integer rather than a decimal, so this position cannot store a
        /// fractional amount.
        /// </summary>
        private long p_109Field;
        
        /// <summary>
        /// Mapped to element P_109 and written as a whole number.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [System.Xml.Serialization.XmlElementAttribute("P_109")]
        public long P_109Value {
            get {
                return this.p_109Field;
            }
            set {
                this.p_109Field = value;
            }
        }
        
        /// <summary>
        /// Presence flag for P_109. It works the same way as the decimal positions, with 0L as the
        /// placeholder.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_109ValueSpecified {
            get;
            set;
        }
        
        /// <summary>
        /// Typed long? rather than decimal?, so a caller assigning a decimal needs an explicit
        /// cast, which truncates toward zero. For example, (long)3.9m gives 3.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public long? P_109 {
            get {
                if (P_109ValueSpecified) {
                    return P_109Value;
                }
                else {
                    return null;
                }
            }
            set {
                // For a null input, GetValueOrDefault yields 0L and the flag is cleared on the
                // next line.
                P_109Value = value.GetValueOrDefault();
                P_109ValueSpecified = value.HasValue;
            }
        }
        
        /// <summary>
        /// Decimal storage for P_110.
        /// </summary>
        private decimal p_110Field;
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [System.Xml.Serialization.XmlElementAttribute("P_110")]
        public decimal P_110Value {
            get {
                return this.p_110Field;
            }
            set {
                this.p_110Field = value;
            }
        }
        
        /// <summary>
        /// Tells XmlSerializer whether to emit P_110. On reading, the serializer sets it to true
        /// only when the element is present.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_110ValueSpecified {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal? P_110 {
            get {
                // Branches on the flag so that an unset position and a stored 0m can be told
                // apart.
                if (P_110ValueSpecified) {
                    return P_110Value;
                }
                else {
                    return null;
                }
            }
            set {
                // Writes the unwrapped value, or 0m for null, before the flag.
                P_110Value = value.GetValueOrDefault();
                P_110ValueSpecified = value.HasValue;
            }
        }
        
        /// <summary>
        /// Holds the decimal value for P_111.
        /// </summary>
        private decimal p_111Field;
        
        /// <summary>
        /// Raw accessor for the P_111 element. XmlSerializer reads and writes the field through it.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [System.Xml.Serialization.XmlElementAttribute("P_111")]
        public decimal P_111Value {
            get {
                return this.p_111Field;
            }
            set {
                this.p_111Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_111ValueSpecified {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal? P_111 {
            get {
                // Example: P_111 = 250m gives P_111Value 250 with the flag true, so this getter
                // returns 250.
                if (P_111ValueSpecified) {
                    return P_111Value;
                }
                else {
                    return null;
                }
            }
            set {
                // Clearing P_111 with null resets the field to 0m as well as clearing the flag.
                P_111Value = value.GetValueOrDefault();
                P_111ValueSpecified = value.HasValue;
            }
        }
        
        /// <summary>
        /// Backing field for P_112.
        /// </summary>
        private decimal p_112Field;
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [System.Xml.Serialization.XmlElementAttribute("P_112")]
        public decimal P_112Value {
            get {
                return this.p_112Field;
            }
            set {
                this.p_112Field = value;
            }
        }
        
        /// <summary>
        /// Must be true for P_112 to be written. Code that sets P_112Value directly has to raise
        /// this flag too.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_112ValueSpecified {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal? P_112 {
            get {
                // A null result signals an absent P_112. Callers should test it with HasValue
                // rather than compare it to zero.
                if (P_112ValueSpecified) {
                    return P_112Value;
                }
                else {
                    return null;
                }
            }
            set {
                // GetValueOrDefault avoids the InvalidOperationException that Value would throw on
                // a null input.
                P_112Value = value.GetValueOrDefault();
                P_112ValueSpecified = value.HasValue;
            }
        }
        
        /// <summary>
        /// Stores P_113.
        /// </summary>
        private decimal p_113Field;
        
        /// <summary>
        /// XmlElement binds this property to the element name P_113.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [System.Xml.Serialization.XmlElementAttribute("P_113")]
        public decimal P_113Value {
            get {
                return this.p_113Field;
            }
            set {
                this.p_113Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_113ValueSpecified {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal? P_113 {
            get {
                // Present values come back unchanged, and absent ones come back as null.
                if (P_113ValueSpecified) {
                    return P_113Value;
                }
                else {
                    return null;
                }
            }
            set {
                // A null input stores 0m, and any other input is stored as given.
                P_113Value = value.GetValueOrDefault();
                P_113ValueSpecified = value.HasValue;
            }
        }
        
        /// <summary>
        /// Decimal for P_114, zero until assigned.
        /// </summary>
        private decimal p_114Field;
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [System.Xml.Serialization.XmlElementAttribute("P_114")]
        public decimal P_114Value {
            get {
                return this.p_114Field;
            }
            set {
                this.p_114Field = value;
            }
        }
        
        /// <summary>
        /// Presence marker for P_114, false by default.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_114ValueSpecified {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal? P_114 {
            get {
                // Example: if the XML contains P_114 with the value 0, reading sets the flag, so
                // this returns 0m rather than null.
                if (P_114ValueSpecified) {
                    return P_114Value;
                }
                else {
                    return null;
                }
            }
            set {
                // Assigning through P_114 updates both the value and the flag in a single call.
                P_114Value = value.GetValueOrDefault();
                P_114ValueSpecified = value.HasValue;
            }
        }
        
        /// <summary>
        /// Holds the P_115 amount.
        /// </summary>
        private decimal p_115Field;
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [System.Xml.Serialization.XmlElementAttribute("P_115")]
        public decimal P_115Value {
            get {
                return this.p_115Field;
            }
            set {
                this.p_115Field = value;
            }
        }
        
        /// <summary>
        /// XmlSerializer skips the P_115 element while this stays false.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_115ValueSpecified {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal? P_115 {
            get {
                // Returns P_115Value when the position is flagged present, otherwise null.
                if (P_115ValueSpecified) {
                    return P_115Value;
                }
                else {
                    return null;
                }
            }
            set {
                // Example: P_115 = 1.05m stores 1.05 here and raises the flag.
                P_115Value = value.GetValueOrDefault();
                P_115ValueSpecified = value.HasValue;
            }
        }
        
        /// <summary>
        /// Storage for P_116.
        /// </summary>
        private decimal p_116Field;
        
        /// <summary>
        /// Raw P_116 value used by the serializer and hidden from editor completion.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [System.Xml.Serialization.XmlElementAttribute("P_116")]
        public decimal P_116Value {
            get {
                return this.p_116Field;
            }
            set {
                this.p_116Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_116ValueSpecified {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal? P_116 {
            get {
                // A cleared P_116 returns null here, although the field holds 0m.
                if (P_116ValueSpecified) {
                    return P_116Value;
                }
                else {
                    return null;
                }
            }
            set {
                // Keeps P_116Value defined at 0m when the caller clears the position.
                P_116Value = value.GetValueOrDefault();
                P_116ValueSpecified = value.HasValue;
            }
        }
        
        /// <summary>
        /// Decimal for position P_117.
        /// </summary>
        private decimal p_117Field;
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [System.Xml.Serialization.XmlElementAttribute("P_117")]
        public decimal P_117Value {
            get {
                return this.p_117Field;
            }
            set {
                this.p_117Field = value;
            }
        }
        
        /// <summary>
        /// Controls output of P_117 and records its presence after reading.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_117ValueSpecified {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal? P_117 {
            get {
                // Example: with the flag true and the value 99.99m, this returns 99.99m. With the
                // flag false, it returns null.
                if (P_117ValueSpecified) {
                    return P_117Value;
                }
                else {
                    return null;
                }
            }
            set {
                // No rounding happens here, because the decimal keeps the scale the caller
                // supplied.
                P_117Value = value.GetValueOrDefault();
                P_117ValueSpecified = value.HasValue;
            }
        }
        
        /// <summary>
        /// Backing field for P_118.
        /// </summary>
        private decimal p_118Field;
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [System.Xml.Serialization.XmlElementAttribute("P_118")]
        public decimal P_118Value {
            get {
                return this.p_118Field;
            }
            set {
                this.p_118Field = value;
            }
        }
        
        /// <summary>
        /// Stays false until P_118 is assigned a non-null value or the element is read from XML.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_118ValueSpecified {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal? P_118 {
            get {
                // Checks the flag before returning the stored amount.
                if (P_118ValueSpecified) {
                    return P_118Value;
                }
                else {
                    return null;
                }
            }
            set {
                // Stores 0m for a null input, and the flag is cleared on the next line.
                P_118Value = value.GetValueOrDefault();
                P_118ValueSpecified = value.HasValue;
            }
        }
        
        /// <summary>
        /// Holds the P_119 decimal.
        /// </summary>
        private decimal p_119Field;
        
        /// <summary>
        /// Element P_119 maps here. Direct writes to this property bypass the presence flag.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [System.Xml.Serialization.XmlElementAttribute("P_119")]
        public decimal P_119Value {
            get {
                return this.p_119Field;
            }
            set {
                this.p_119Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_119ValueSpecified {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal? P_119 {
            get {
                // Presence is decided solely by P_119ValueSpecified.
                if (P_119ValueSpecified) {
                    return P_119Value;
                }
                else {
                    return null;
                }
            }
            set {
                // Example: P_119 = 7m followed by P_119 = null leaves the field at 0 and the flag
                // false.
                P_119Value = value.GetValueOrDefault();
                P_119ValueSpecified = value.HasValue;
            }
        }
        
        /// <summary>
        /// Stores P_120.
        /// </summary>
        private decimal p_120Field;
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [System.Xml.Serialization.XmlElementAttribute("P_120")]
        public decimal P_120Value {
            get {
                return this.p_120Field;
            }
            set {
                this.p_120Field = value;
            }
        }
        
        /// <summary>
        /// Decides whether P_120 is serialized.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_120ValueSpecified {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal? P_120 {
            get {
                // Returns null for an absent P_120 and the stored decimal otherwise.
                if (P_120ValueSpecified) {
                    return P_120Value;
                }
                else {
                    return null;
                }
            }
            set {
                // The value is written first and then the flag, both from the same nullable
                // argument.
                P_120Value = value.GetValueOrDefault();
                P_120ValueSpecified = value.HasValue;
            }
        }
        
        /// <summary>
        /// Decimal held for P_121.
        /// </summary>
        private decimal p_121Field;
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [System.Xml.Serialization.XmlElementAttribute("P_121")]
        public decimal P_121Value {
            get {
                return this.p_121Field;
            }
            set {
                this.p_121Field = value;
            }
        }
        
        /// <summary>
        /// Presence flag for P_121, hidden from the XML and from editor completion.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_121ValueSpecified {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal? P_121 {
            get {
                // Example: a document with P_121 set to 15.2 reads back as 15.2m here.
                if (P_121ValueSpecified) {
                    return P_121Value;
                }
                else {
                    return null;
                }
            }
            set {
                // Clearing stores 0m, so the field carries no stale amount.
                P_121Value = value.GetValueOrDefault();
                P_121ValueSpecified = value.HasValue;
            }
        }
        
        /// <summary>
        /// Storage for P_122.
        /// </summary>
        private decimal p_122Field;
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [System.Xml.Serialization.XmlElementAttribute("P_122")]
        public decimal P_122Value {
            get {
                return this.p_122Field;
            }
            set {
                this.p_122Field = value;
            }
        }
        
        /// <summary>
        /// XmlSerializer drops P_122 from the output when this is false.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_122ValueSpecified {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal? P_122 {
            get {
                // Returns null when the flag is false, even if a nonzero amount was set directly
                // on P_122Value.
                if (P_122ValueSpecified) {
                    return P_122Value;
                }
                else {
                    return null;
                }
            }
            set {
                // GetValueOrDefault maps null to 0m.
                P_122Value = value.GetValueOrDefault();
                P_122ValueSpecified = value.HasValue;
            }
        }
        
        /// <summary>
        /// Holds P_123.
        /// </summary>
        private decimal p_123Field;
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [System.Xml.Serialization.XmlElementAttribute("P_123")]
        public decimal P_123Value {
            get {
                return this.p_123Field;
            }
            set {
                this.p_123Field = value;
            }
        }
        
        /// <summary>
        /// Records whether P_123 carries a value.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_123ValueSpecified {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal? P_123 {
            get {
                // Example: with the flag false and the field at 4m, this gives null, because the
                // flag takes precedence over the number.
                if (P_123ValueSpecified) {
                    return P_123Value;
                }
                else {
                    return null;
                }
            }
            set {
                // Writes the amount or 0m, then updates presence on the next line.
                P_123Value = value.GetValueOrDefault();
                P_123ValueSpecified = value.HasValue;
            }
        }
        
        /// <summary>
        /// Decimal for P_124.
        /// </summary>
        private decimal p_124Field;
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [System.Xml.Serialization.XmlElementAttribute("P_124")]
        public decimal P_124Value {
            get {
                return this.p_124Field;
            }
            set {
                this.p_124Field = value;
            }
        }
        
        /// <summary>
        /// Presence of P_124 for serialization.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_124ValueSpecified {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal? P_124 {
            get {
                // Reports the stored P_124 only when it is flagged present.
                if (P_124ValueSpecified) {
                    return P_124Value;
                }
                else {
                    return null;
                }
            }
            set {
                // Null clears the amount to 0m.
                P_124Value = value.GetValueOrDefault();
                P_124ValueSpecified = value.HasValue;
            }
        }
        
        /// <summary>
        /// Holds the P_125 decimal, 0m until assigned.
        /// </summary>
        private decimal p_125Field;
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [System.Xml.Serialization.XmlElementAttribute("P_125")]
        public decimal P_125Value {
            get {
                return this.p_125Field;
            }
            set {
                this.p_125Field = value;
            }
        }
        
        /// <summary>
        /// Read by XmlSerializer to decide whether P_125 is written.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_125ValueSpecified {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal? P_125 {
            get {
                // Example: after P_125 = 60m, this branch returns 60m.
                if (P_125ValueSpecified) {
                    return P_125Value;
                }
                else {
                    return null;
                }
            }
            set {
                // GetValueOrDefault turns null into 0m before the flag is updated.
                P_125Value = value.GetValueOrDefault();
                P_125ValueSpecified = value.HasValue;
            }
        }
        
        /// <summary>
        /// Storage for P_126.
        /// </summary>
        private decimal p_126Field;
        
        /// <summary>
        /// Raw accessor for the P_126 element, hidden from editor completion.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [System.Xml.Serialization.XmlElementAttribute("P_126")]
        public decimal P_126Value {
            get {
                return this.p_126Field;
            }
            set {
                this.p_126Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_126ValueSpecified {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal? P_126 {
            get {
                // An absent P_126 returns null rather than the 0m in the field.
                if (P_126ValueSpecified) {
                    return P_126Value;
                }
                else {
                    return null;
                }
            }
            set {
                // The stored amount and the flag both derive from this one assignment.
                P_126Value = value.GetValueOrDefault();
                P_126ValueSpecified = value.HasValue;
            }
        }
        
        /// <summary>
        /// Decimal for P_127.
        /// </summary>
        private decimal p_127Field;
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [System.Xml.Serialization.XmlElementAttribute("P_127")]
        public decimal P_127Value {
            get {
                return this.p_127Field;
            }
            set {
                this.p_127Field = value;
            }
        }
        
        /// <summary>
        /// False until P_127 receives a value or is read from XML.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_127ValueSpecified {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal? P_127 {
            get {
                // Returns P_127Value only while the position is flagged present.
                if (P_127ValueSpecified) {
                    return P_127Value;
                }
                else {
                    return null;
                }
            }
            set {
                // A null input leaves 0m in the field and clears presence.
                P_127Value = value.GetValueOrDefault();
                P_127ValueSpecified = value.HasValue;
            }
        }
        
        /// <summary>
        /// P_128 is stored as long, so a fractional amount cannot be represented in this position.
        /// </summary>
        private long p_128Field;
        
        /// <summary>
        /// Bound to element P_128 and written as an integer.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [System.Xml.Serialization.XmlElementAttribute("P_128")]
        public long P_128Value {
            get {
                return this.p_128Field;
            }
            set {
                this.p_128Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_128ValueSpecified {
            get;
            set;
        }
        
        /// <summary>
        /// Example: assigning 42L stores 42 and raises the flag, while assigning null stores 0L and
        /// clears it.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public long? P_128 {
            get {
                if (P_128ValueSpecified) {
                    return P_128Value;
                }
                else {
                    return null;
                }
            }
            set {
                // GetValueOrDefault yields 0L for null.
                P_128Value = value.GetValueOrDefault();
                P_128ValueSpecified = value.HasValue;
            }
        }
        
        /// <summary>
        /// Holds the P_129 decimal.
        /// </summary>
        private decimal p_129Field;
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [System.Xml.Serialization.XmlElementAttribute("P_129")]
        public decimal P_129Value {
            get {
                return this.p_129Field;
            }
            set {
                this.p_129Field = value;
            }
        }
        
        /// <summary>
        /// Tells XmlSerializer whether to include P_129.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_129ValueSpecified {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal? P_129 {
            get {
                // Null for an absent P_129, and the stored decimal otherwise.
                if (P_129ValueSpecified) {
                    return P_129Value;
                }
                else {
                    return null;
                }
            }
            set {
                // Stores the amount, or 0m for null, ahead of the flag.
                P_129Value = value.GetValueOrDefault();
                P_129ValueSpecified = value.HasValue;
            }
        }
        
        /// <summary>
        /// Storage for P_130.
        /// </summary>
        private decimal p_130Field;
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [System.Xml.Serialization.XmlElementAttribute("P_130")]
        public decimal P_130Value {
            get {
                return this.p_130Field;
            }
            set {
                this.p_130Field = value;
            }
        }
        
        /// <summary>
        /// Presence flag for P_130, raised by the serializer when the element is read.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_130ValueSpecified {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal? P_130 {
            get {
                // Example: with P_130Value at 0.01m and the flag true, this returns 0.01m.
                if (P_130ValueSpecified) {
                    return P_130Value;
                }
                else {
                    return null;
                }
            }
            set {
                // Clearing P_130 resets the field to 0m.
                P_130Value = value.GetValueOrDefault();
                P_130ValueSpecified = value.HasValue;
            }
        }
        
        /// <summary>
        /// Decimal for P_131.
        /// </summary>
        private decimal p_131Field;
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [System.Xml.Serialization.XmlElementAttribute("P_131")]
        public decimal P_131Value {
            get {
                return this.p_131Field;
            }
            set {
                this.p_131Field = value;
            }
        }
        
        /// <summary>
        /// Must be true for P_131 to appear in the output.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_131ValueSpecified {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal? P_131 {
            get {
                // Presence comes from the flag alone.
                if (P_131ValueSpecified) {
                    return P_131Value;
                }
                else {
                    return null;
                }
            }
            set {
                // The value and the flag are set together from the nullable argument.
                P_131Value = value.GetValueOrDefault();
                P_131ValueSpecified = value.HasValue;
            }
        }
        
        /// <summary>
        /// Holds P_132.
        /// </summary>
        private decimal p_132Field;
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [System.Xml.Serialization.XmlElementAttribute("P_132")]
        public decimal P_132Value {
            get {
                return this.p_132Field;
            }
            set {
                this.p_132Field = value;
            }
        }
        
        /// <summary>
        /// XmlSerializer omits P_132 while this is false.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_132ValueSpecified {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal? P_132 {
            get {
                // Returns the stored amount when flagged, otherwise null.
                if (P_132ValueSpecified) {
                    return P_132Value;
                }
                else {
                    return null;
                }
            }
            set {
                // Null is stored as 0m.
                P_132Value = value.GetValueOrDefault();
                P_132ValueSpecified = value.HasValue;
            }
        }
        
        /// <summary>
        /// Backing field for P_133.
        /// </summary>
        private decimal p_133Field;
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [System.Xml.Serialization.XmlElementAttribute("P_133")]
        public decimal P_133Value {
            get {
                return this.p_133Field;
            }
            set {
                this.p_133Field = value;
            }
        }
        
        /// <summary>
        /// Records whether P_133 is present.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_133ValueSpecified {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal? P_133 {
            get {
                // Example: after reading XML without P_133, this returns null.
                if (P_133ValueSpecified) {
                    return P_133Value;
                }
                else {
                    return null;
                }
            }
            set {
                // Null writes 0m, and any other decimal is kept as given.
                P_133Value = value.GetValueOrDefault();
                P_133ValueSpecified = value.HasValue;
            }
        }
        
        /// <summary>
        /// Stores P_134.
        /// </summary>
        private decimal p_134Field;
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [System.Xml.Serialization.XmlElementAttribute("P_134")]
        public decimal P_134Value {
            get {
                return this.p_134Field;
            }
            set {
                this.p_134Field = value;
            }
        }
        
        /// <summary>
        /// Controls serialization of P_134.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_134ValueSpecified {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal? P_134 {
            get {
                // Returns P_134Value only when the flag is set.
                if (P_134ValueSpecified) {
                    return P_134Value;
                }
                else {
                    return null;
                }
            }
            set {
                // GetValueOrDefault maps null to 0m.
                P_134Value = value.GetValueOrDefault();
                P_134ValueSpecified = value.HasValue;
            }
        }
        
        /// <summary>
        /// Decimal for P_135.
        /// </summary>
        private decimal p_135Field;
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [System.Xml.Serialization.XmlElementAttribute("P_135")]
        public decimal P_135Value {
            get {
                return this.p_135Field;
            }
            set {
                this.p_135Field = value;
            }
        }
        
        /// <summary>
        /// Presence flag for P_135, false on a new object.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_135ValueSpecified {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal? P_135 {
            get {
                // An explicit 0m assigned through P_135 is returned as 0m, not null.
                if (P_135ValueSpecified) {
                    return P_135Value;
                }
                else {
                    return null;
                }
            }
            set {
                // The field is updated before the flag.
                P_135Value = value.GetValueOrDefault();
                P_135ValueSpecified = value.HasValue;
            }
        }
        
        /// <summary>
        /// Holds P_136.
        /// </summary>
        private decimal p_136Field;
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [System.Xml.Serialization.XmlElementAttribute("P_136")]
        public decimal P_136Value {
            get {
                return this.p_136Field;
            }
            set {
                this.p_136Field = value;
            }
        }
        
        /// <summary>
        /// Decides whether P_136 is written.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_136ValueSpecified {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal? P_136 {
            get {
                // Returns null unless P_136 is flagged present.
                if (P_136ValueSpecified) {
                    return P_136Value;
                }
                else {
                    return null;
                }
            }
            set {
                // Clearing stores 0m in the field.
                P_136Value = value.GetValueOrDefault();
                P_136ValueSpecified = value.HasValue;
            }
        }
        
        /// <summary>
        /// Storage for P_137.
        /// </summary>
        private decimal p_137Field;
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [System.Xml.Serialization.XmlElementAttribute("P_137")]
        public decimal P_137Value {
            get {
                return this.p_137Field;
            }
            set {
                this.p_137Field = value;
            }
        }
        
        /// <summary>
        /// XmlSerializer checks this before writing P_137.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_137ValueSpecified {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal? P_137 {
            get {
                // Example: with the flag true and the value 5m, this returns 5m.
                if (P_137ValueSpecified) {
                    return P_137Value;
                }
                else {
                    return null;
                }
            }
            set {
                // Stores the amount, or 0m for null.
                P_137Value = value.GetValueOrDefault();
                P_137ValueSpecified = value.HasValue;
            }
        }
        
        /// <summary>
        /// P_138 is another whole-number position held as long.
        /// </summary>
        private long p_138Field;
        
        /// <summary>
        /// Bound to element P_138 and serialized as an integer.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [System.Xml.Serialization.XmlElementAttribute("P_138")]
        public long P_138Value {
            get {
                return this.p_138Field;
            }
            set {
                this.p_138Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_138ValueSpecified {
            get;
            set;
        }
        
        /// <summary>
        /// long? view of P_138, so a decimal from a caller needs an explicit, truncating cast
        /// before assignment.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public long? P_138 {
            get {
                if (P_138ValueSpecified) {
                    return P_138Value;
                }
                else {
                    return null;
                }
            }
            set {
                // GetValueOrDefault gives 0L for null, and the flag is cleared on the next line.
                P_138Value = value.GetValueOrDefault();
                P_138ValueSpecified = value.HasValue;
            }
        }
        
        /// <summary>
        /// Decimal for P_139.
        /// </summary>
        private decimal p_139Field;
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [System.Xml.Serialization.XmlElementAttribute("P_139")]
        public decimal P_139Value {
            get {
                return this.p_139Field;
            }
            set {
                this.p_139Field = value;
            }
        }
        
        /// <summary>
        /// Presence flag for P_139.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_139ValueSpecified {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal? P_139 {
            get {
                // Returns the stored amount only when the position is flagged present.
                if (P_139ValueSpecified) {
                    return P_139Value;
                }
                else {
                    return null;
                }
            }
            set {
                // Null stores 0m.
                P_139Value = value.GetValueOrDefault();
                P_139ValueSpecified = value.HasValue;
            }
        }
        
        /// <summary>
        /// Holds P_140.
        /// </summary>
        private decimal p_140Field;
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [System.Xml.Serialization.XmlElementAttribute("P_140")]
        public decimal P_140Value {
            get {
                return this.p_140Field;
            }
            set {
                this.p_140Field = value;
            }
        }
        
        /// <summary>
        /// XmlSerializer omits P_140 while this is false.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_140ValueSpecified {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal? P_140 {
            get {
                // Example: with the flag false, this returns null even if P_140Value holds 8m.
                if (P_140ValueSpecified) {
                    return P_140Value;
                }
                else {
                    return null;
                }
            }
            set {
                // The value and the flag are both updated from the same argument.
                P_140Value = value.GetValueOrDefault();
                P_140ValueSpecified = value.HasValue;
            }
        }
        
        /// <summary>
        /// Holds the decimal for P_141.
        /// </summary>
        private decimal p_141Field;
        
        /// <summary>
        /// Bound to element P_141. It is read and written directly as a decimal, so an unset value
        /// reads as 0m.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [System.Xml.Serialization.XmlElementAttribute("P_141")]
        public decimal P_141Value {
            // Returns the stored amount, or 0m if it was never assigned.
            get {
                return this.p_141Field;
            }
            // Accepts any decimal and stores it unchanged.
            set {
                this.p_141Field = value;
            }
        }
    }
}
