/*
 * Maps a run of numbered boxes of a declaration to and from XML for XmlSerializer, as one part of
 * the partial DeklaracjaPozycjeSzczegolowe class. Most boxes are a triple: a public raw member
 * bound to the element, a bool named after it plus "Specified" that the serializer checks on write
 * and raises on read, and an XmlIgnore nullable property that callers use and that keeps the first
 * two in step. Data flows from caller to nullable setter to the pair, and from the pair to XML;
 * reading runs the other way, with the serializer filling the pair and the nullable getter turning
 * an unraised flag into null. P_301, P_304 and P_306 are plain members with no flag. Boxes up to
 * P_309 hold decimal amounts and the rest hold long whole numbers.
 */
using System.Xml.Serialization;

#pragma warning disable 1591

namespace Model.FormsXsd.PIT36 {
    
    
    public partial class DeklaracjaPozycjeSzczegolowe {

        /// <summary>
        /// When false, XmlSerializer leaves out the element mapped by P_298Value on write. On read
        /// it is set to true only if that element was present. The pairing rests on the name being
        /// exactly the value member's name plus "Specified".
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_298ValueSpecified { get; set; }

        /// <summary>
        /// Nullable view of box 298. Null means the box was left blank, which is distinct from a
        /// filled-in zero.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal? P_298 {
            // Yields null whenever the flag is false, whatever P_298Value holds, so callers that
            // need to know if box 298 was filled should test this result for null, not compare it
            // with 0.
            get {
                // Reads go through the flag, so a number put straight into P_298Value without
                // raising the flag still reads as null here and is not written.
                if ((this.P_298ValueSpecified == true)) {
                    // Reached only when the flag is true, so a 0m returned here is a real
                    // filled-in zero rather than a blank box.
                    return this.P_298Value;
                }
                else {
                    // Also the result after reading a document that has no P_298 element, because
                    // the flag then stays false.
                    return null;
                }
            }
            // Writes both members on every assignment, so going through this property the value
            // and its flag can never drift apart.
            set {
                // Null stores 0 in the backing member. That 0 is never emitted, because the next
                // line clears the flag.
                this.P_298Value = value.GetValueOrDefault();
                // HasValue alone decides whether the element appears. Setting 0m writes an element
                // with value 0, while setting null writes no element at all.
                this.P_298ValueSpecified = value.HasValue;
            }
        }

        /// <summary>
        /// This member is what XmlSerializer actually reads and writes as P_299. It has to stay
        /// public because the serializer only maps public members. EditorBrowsable(Never) hides it
        /// from code completion, so callers use the nullable P_299 instead.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("P_299")]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public decimal P_299Value { get; set; }

        /// <summary>
        /// Renaming this or P_299Value so the names no longer match breaks the pairing. The decimal
        /// would then always be written, including a 0 for a blank box.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore()]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_299ValueSpecified { get; set; }

        /// <summary>
        /// Same contract as P_298. For example, P_299 = 12.50m writes an element with 12.50 and
        /// sets the flag, and P_299 = null clears it so nothing is written.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore()]
        public decimal? P_299 {
            // Nothing is cached; every read checks the flag again. Clearing P_299ValueSpecified
            // directly turns this property null at once, even though P_299Value still holds its
            // old number.
            get {
                // A value deserialized from the document comes back here only because the
                // serializer raised the flag when it met the element.
                if ((this.P_299ValueSpecified == true)) {
                    // Returns the backing decimal unchanged, with no rounding or conversion on the
                    // way out.
                    return this.P_299Value;
                }
                else {
                    // Reached for a blank box. Caller arithmetic must handle this null, for
                    // example with GetValueOrDefault, before combining it with other boxes, since
                    // a lifted sum with a null operand is itself null.
                    return null;
                }
            }
            // Nothing here checks sign or range. P_299 = -3m stores -3 and raises the flag, so a
            // negative amount is written exactly as given.
            set {
                // Both lines are plain assignments with no dependency between them, so their order
                // does not change the outcome; together they are the whole invariant between value
                // and flag.
                this.P_299Value = value.GetValueOrDefault();
                this.P_299ValueSpecified = value.HasValue;
            }
        }

        /// <summary>
        /// Raw decimal bound to the P_300 element. It is public only so XmlSerializer can reach it,
        /// and callers go through P_300 instead.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("P_300")]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public decimal P_300Value { get; set; }

        /// <summary>
        /// Raised by XmlSerializer when it meets a P_300 element while reading, and checked on
        /// write to decide whether the element is emitted.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore()]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_300ValueSpecified { get; set; }

        /// <summary>
        /// Null here and 0m here produce different XML: the first omits P_300 and the second writes
        /// it with a zero.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore()]
        public decimal? P_300 {
            get {
                if ((this.P_300ValueSpecified == true)) {
                    return this.P_300Value;
                }
                else {
                    // A document without P_300 leaves P_300Value at 0 and the flag false, so null
                    // is what comes back here.
                    return null;
                }
            }
            // Example: P_300 = 250.75m leaves P_300Value at 250.75 with the flag true. A later
            // P_300 = null sets P_300Value to 0 and clears the flag, so the old amount is not kept
            // anywhere.
            set {
                this.P_300Value = value.GetValueOrDefault();
                this.P_300ValueSpecified = value.HasValue;
            }
        }


        /// <summary>
        /// P_301 has no Specified flag, so it is always written, as 0 if never set. Reading a
        /// document without P_301 also leaves 0, so a blank box and a zero cannot be told apart.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("P_301")]
        public decimal P_301 { get; set; }


        /// <summary>
        /// Raw decimal behind P_302. Like the other Value members it holds 0 whenever the box is
        /// blank, so reading it directly cannot tell blank from zero.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("P_302")]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public decimal P_302Value { get; set; }

        /// <summary>
        /// Must stay a public read-write bool, because XmlSerializer both reads it when writing and
        /// sets it when reading.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore()]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_302ValueSpecified { get; set; }

        /// <summary>
        /// Nullable face of box 302, built on the same get and set pair as P_299.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore()]
        public decimal? P_302 {
            get {
                if ((this.P_302ValueSpecified == true)) {
                    return this.P_302Value;
                }
                else {
                    // Null here also covers a document where P_302 was present but code later
                    // cleared the flag.
                    return null;
                }
            }
            set {
                // GetValueOrDefault turns a null input into 0m and does not throw, so assigning
                // null is always allowed.
                this.P_302Value = value.GetValueOrDefault();
                this.P_302ValueSpecified = value.HasValue;
            }
        }

        /// <summary>
        /// XmlSerializer fills this from the P_303 element. Element text that does not parse as a
        /// decimal makes the whole deserialization fail instead of leaving this member at 0.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("P_303")]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public decimal P_303Value { get; set; }

        [System.Xml.Serialization.XmlIgnore()]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_303ValueSpecified { get; set; }

        /// <summary>
        /// Caller view of box 303. Its raw member sits between P_302Value and the always-written
        /// P_304, and that position fixes where P_303 lands in the output.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore()]
        public decimal? P_303 {
            get {
                if ((this.P_303ValueSpecified == true)) {
                    return this.P_303Value;
                }
                else {
                    return null;
                }
            }
            // Example: P_303 = 0.01m writes the element with 0.01 and raises the flag, which then
            // stays true until a null is assigned.
            set {
                this.P_303Value = value.GetValueOrDefault();
                this.P_303ValueSpecified = value.HasValue;
            }
        }


        /// <summary>
        /// Always written, like P_301, with 0 when unset.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("P_304")]
        public decimal P_304 { get; set; }


        /// <summary>
        /// Raw decimal for box 305, written only while P_305ValueSpecified is true.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("P_305")]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public decimal P_305Value { get; set; }

        [System.Xml.Serialization.XmlIgnore()]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_305ValueSpecified { get; set; }

        /// <summary>
        /// Blank-aware view of box 305. Its raw member is declared just before the always-written
        /// long P_306.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore()]
        public decimal? P_305 {
            get {
                if ((this.P_305ValueSpecified == true)) {
                    return this.P_305Value;
                }
                else {
                    return null;
                }
            }
            // Assigning null after a value was read from a document drops P_305 from the next
            // write of that same object.
            set {
                this.P_305Value = value.GetValueOrDefault();
                this.P_305ValueSpecified = value.HasValue;
            }
        }


        /// <summary>
        /// Always written, like P_301. Being a long, it only holds whole numbers and is written
        /// without a fractional part.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("P_306")]
        public long P_306 { get; set; }


        /// <summary>
        /// From P_307 onward the nullable wrappers follow the same flag rule as P_299.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("P_307")]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public decimal P_307Value { get; set; }

        /// <summary>
        /// Flag for P_307. On a new instance it keeps its default false, so a fresh object writes
        /// no P_307 until a value is assigned.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore()]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_307ValueSpecified { get; set; }

        [System.Xml.Serialization.XmlIgnore()]
        public decimal? P_307 {
            get {
                if ((this.P_307ValueSpecified == true)) {
                    return this.P_307Value;
                }
                else {
                    return null;
                }
            }
            // Example: P_307 = 1000m followed by P_307 = 0m keeps the flag true and stores 0, so
            // the element stays in the output, now with a zero.
            set {
                this.P_307Value = value.GetValueOrDefault();
                this.P_307ValueSpecified = value.HasValue;
            }
        }


        /// <summary>
        /// Raw decimal for box 308. It has meaning only while P_308ValueSpecified is true.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("P_308")]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public decimal P_308Value { get; set; }

        [System.Xml.Serialization.XmlIgnore()]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_308ValueSpecified { get; set; }

        [System.Xml.Serialization.XmlIgnore()]
        public decimal? P_308 {
            get {
                if ((this.P_308ValueSpecified == true)) {
                    return this.P_308Value;
                }
                else {
                    return null;
                }
            }
            // Each setter touches only its own value and flag, so no other box changes when this
            // one is assigned.
            set {
                this.P_308Value = value.GetValueOrDefault();
                this.P_308ValueSpecified = value.HasValue;
            }
        }


        /// <summary>
        /// Last decimal box with a flag. The raw members that follow P_309 are long.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("P_309")]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public decimal P_309Value { get; set; }

        [System.Xml.Serialization.XmlIgnore()]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_309ValueSpecified { get; set; }

        [System.Xml.Serialization.XmlIgnore()]
        public decimal? P_309 {
            get {
                if ((this.P_309ValueSpecified == true)) {
                    return this.P_309Value;
                }
                else {
                    return null;
                }
            }
            set {
                this.P_309Value = value.GetValueOrDefault();
                this.P_309ValueSpecified = value.HasValue;
            }
        }

        /// <summary>
        /// From here on the boxes are long, so values are whole numbers and are written without a
        /// fractional part. A nullable set to null still stores 0L and clears the flag.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("P_310")]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public long P_310Value { get; set; }

        /// <summary>
        /// The serializer pairs this flag with P_310Value by name alone; the change of the value
        /// type to long does not affect that pairing.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore()]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_310ValueSpecified { get; set; }

        /// <summary>
        /// Null means box 310 is blank. Any whole number, including 0, is written.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore()]
        public long? P_310 {
            // Returns long? while P_309 returns decimal?, so adding the two gives a decimal?
            // result, and a null in either operand makes the sum null.
            get {
                if ((this.P_310ValueSpecified == true)) {
                    return this.P_310Value;
                }
                else {
                    return null;
                }
            }
            // Example: P_310 = 4200 writes 4200 as the element text. A decimal such as 4200.7m can
            // reach here only through an explicit cast, and that cast truncates toward zero to
            // 4200.
            set {
                this.P_310Value = value.GetValueOrDefault();
                this.P_310ValueSpecified = value.HasValue;
            }
        }

        /// <summary>
        /// No XmlElement Order is given, so the written element order follows the order in which
        /// the members are declared. The members from P_310 run in interleaved groups: 310, 316,
        /// 322, 328, then 311, 317, 323, 329, and so on up to 315, 321, 327, 333. Moving a member
        /// changes where its element lands in the output.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("P_316")]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public long P_316Value { get; set; }

        /// <summary>
        /// Flag for P_316, the second member of the first interleaved group.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore()]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_316ValueSpecified { get; set; }

        /// <summary>
        /// Same flag rule as P_310. Null omits P_316 and any whole number writes it.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore()]
        public long? P_316 {
            // When box 316 is blank, comparisons such as P_316 == 0 or P_316 > 0 on the lifted
            // long? are false, so a blank box never counts as zero in a test.
            get {
                if ((this.P_316ValueSpecified == true)) {
                    return this.P_316Value;
                }
                else {
                    return null;
                }
            }
            // Negative numbers pass through unchanged: P_316 = -5 writes -5.
            set {
                this.P_316Value = value.GetValueOrDefault();
                this.P_316ValueSpecified = value.HasValue;
            }
        }

        /// <summary>
        /// Raw long for P_322, the third member of the first interleaved group.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("P_322")]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public long P_322Value { get; set; }

        [System.Xml.Serialization.XmlIgnore()]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_322ValueSpecified { get; set; }

        /// <summary>
        /// Caller view of box 322. For a blank box, P_322.GetValueOrDefault() gives 0 when a plain
        /// number is needed.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore()]
        public long? P_322 {
            get {
                if ((this.P_322ValueSpecified == true)) {
                    return this.P_322Value;
                }
                else {
                    return null;
                }
            }
            set {
                this.P_322Value = value.GetValueOrDefault();
                this.P_322ValueSpecified = value.HasValue;
            }
        }

        /// <summary>
        /// Raw long for P_328, which closes the first group; P_311Value is the next member
        /// declared.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("P_328")]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public long P_328Value { get; set; }

        [System.Xml.Serialization.XmlIgnore()]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_328ValueSpecified { get; set; }

        [System.Xml.Serialization.XmlIgnore()]
        public long? P_328 {
            get {
                if ((this.P_328ValueSpecified == true)) {
                    return this.P_328Value;
                }
                else {
                    return null;
                }
            }
            // Same two-member update as P_310, so assigning null here after 0 still removes the
            // element from the output.
            set {
                this.P_328Value = value.GetValueOrDefault();
                this.P_328ValueSpecified = value.HasValue;
            }
        }

        /// <summary>
        /// Second group of the interleaved run (311, 317, 323, 329). It sits after 328 and before
        /// 317 on purpose, to keep the sequence above.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("P_311")]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public long P_311Value { get; set; }

        /// <summary>
        /// Flag for P_311, raised by the serializer only when the P_311 element is present in the
        /// input.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore()]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_311ValueSpecified { get; set; }

        [System.Xml.Serialization.XmlIgnore()]
        public long? P_311 {
            get {
                if ((this.P_311ValueSpecified == true)) {
                    return this.P_311Value;
                }
                else {
                    return null;
                }
            }
            // A document whose P_311 text is fractional, such as 12.5, cannot be read, because the
            // element maps to a long and is parsed as a whole number.
            set {
                this.P_311Value = value.GetValueOrDefault();
                this.P_311ValueSpecified = value.HasValue;
            }
        }

        /// <summary>
        /// Raw long for P_317, second in the second group.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("P_317")]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public long P_317Value { get; set; }

        [System.Xml.Serialization.XmlIgnore()]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_317ValueSpecified { get; set; }

        [System.Xml.Serialization.XmlIgnore()]
        public long? P_317 {
            get {
                if ((this.P_317ValueSpecified == true)) {
                    return this.P_317Value;
                }
                else {
                    return null;
                }
            }
            // The flag follows HasValue of the argument only, never the number itself, so a value
            // of 0 is treated as filled.
            set {
                this.P_317Value = value.GetValueOrDefault();
                this.P_317ValueSpecified = value.HasValue;
            }
        }

        /// <summary>
        /// Raw long for P_323, third in the second group.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("P_323")]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public long P_323Value { get; set; }

        [System.Xml.Serialization.XmlIgnore()]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_323ValueSpecified { get; set; }

        [System.Xml.Serialization.XmlIgnore()]
        public long? P_323 {
            get {
                if ((this.P_323ValueSpecified == true)) {
                    return this.P_323Value;
                }
                else {
                    return null;
                }
            }
            set {
                this.P_323Value = value.GetValueOrDefault();
                this.P_323ValueSpecified = value.HasValue;
            }
        }

        /// <summary>
        /// Raw long for P_329, which closes the second group before P_312Value.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("P_329")]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public long P_329Value { get; set; }

        [System.Xml.Serialization.XmlIgnore()]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_329ValueSpecified { get; set; }

        [System.Xml.Serialization.XmlIgnore()]
        public long? P_329 {
            get {
                if ((this.P_329ValueSpecified == true)) {
                    return this.P_329Value;
                }
                else {
                    return null;
                }
            }
            // Example: P_329 = 7 then P_329 = null leaves P_329Value at 0 with the flag false, and
            // nothing for box 329 is written.
            set {
                this.P_329Value = value.GetValueOrDefault();
                this.P_329ValueSpecified = value.HasValue;
            }
        }

        /// <summary>
        /// Third group of the run (312, 318, 324, 330).
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("P_312")]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public long P_312Value { get; set; }

        /// <summary>
        /// Flag for P_312, the first box of the third group.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore()]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_312ValueSpecified { get; set; }

        [System.Xml.Serialization.XmlIgnore()]
        public long? P_312 {
            get {
                if ((this.P_312ValueSpecified == true)) {
                    return this.P_312Value;
                }
                else {
                    return null;
                }
            }
            // Setting P_312 does not check its neighbours in the group; each box is filled on its
            // own.
            set {
                this.P_312Value = value.GetValueOrDefault();
                this.P_312ValueSpecified = value.HasValue;
            }
        }

        /// <summary>
        /// Raw long for P_318, second in the third group.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("P_318")]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public long P_318Value { get; set; }

        [System.Xml.Serialization.XmlIgnore()]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_318ValueSpecified { get; set; }

        [System.Xml.Serialization.XmlIgnore()]
        public long? P_318 {
            get {
                if ((this.P_318ValueSpecified == true)) {
                    return this.P_318Value;
                }
                else {
                    return null;
                }
            }
            set {
                this.P_318Value = value.GetValueOrDefault();
                this.P_318ValueSpecified = value.HasValue;
            }
        }

        /// <summary>
        /// Raw long for P_324, third in the third group.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("P_324")]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public long P_324Value { get; set; }

        [System.Xml.Serialization.XmlIgnore()]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_324ValueSpecified { get; set; }

        [System.Xml.Serialization.XmlIgnore()]
        public long? P_324 {
            get {
                if ((this.P_324ValueSpecified == true)) {
                    return this.P_324Value;
                }
                else {
                    return null;
                }
            }
            set {
                this.P_324Value = value.GetValueOrDefault();
                this.P_324ValueSpecified = value.HasValue;
            }
        }

        /// <summary>
        /// Raw long for P_330, which closes the third group before P_313Value.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("P_330")]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public long P_330Value { get; set; }

        [System.Xml.Serialization.XmlIgnore()]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_330ValueSpecified { get; set; }

        [System.Xml.Serialization.XmlIgnore()]
        public long? P_330 {
            get {
                if ((this.P_330ValueSpecified == true)) {
                    return this.P_330Value;
                }
                else {
                    return null;
                }
            }
            // The long range bounds what can be stored, from -9223372036854775808 to
            // 9223372036854775807, and any value in that range is written as given.
            set {
                this.P_330Value = value.GetValueOrDefault();
                this.P_330ValueSpecified = value.HasValue;
            }
        }

        /// <summary>
        /// Fourth group of the run (313, 319, 325, 331).
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("P_313")]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public long P_313Value { get; set; }

        /// <summary>
        /// Flag for P_313, the first box of the fourth group.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore()]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_313ValueSpecified { get; set; }

        [System.Xml.Serialization.XmlIgnore()]
        public long? P_313 {
            get {
                if ((this.P_313ValueSpecified == true)) {
                    return this.P_313Value;
                }
                else {
                    return null;
                }
            }
            // Null leaves the box blank in the output; any long, including 0, makes the element
            // appear.
            set {
                this.P_313Value = value.GetValueOrDefault();
                this.P_313ValueSpecified = value.HasValue;
            }
        }

        /// <summary>
        /// Raw long for P_319, second in the fourth group.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("P_319")]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public long P_319Value { get; set; }

        [System.Xml.Serialization.XmlIgnore()]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_319ValueSpecified { get; set; }

        [System.Xml.Serialization.XmlIgnore()]
        public long? P_319 {
            get {
                if ((this.P_319ValueSpecified == true)) {
                    return this.P_319Value;
                }
                else {
                    return null;
                }
            }
            set {
                this.P_319Value = value.GetValueOrDefault();
                this.P_319ValueSpecified = value.HasValue;
            }
        }

        /// <summary>
        /// Raw long for P_325, third in the fourth group.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("P_325")]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public long P_325Value { get; set; }

        [System.Xml.Serialization.XmlIgnore()]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_325ValueSpecified { get; set; }

        [System.Xml.Serialization.XmlIgnore()]
        public long? P_325 {
            get {
                if ((this.P_325ValueSpecified == true)) {
                    return this.P_325Value;
                }
                else {
                    return null;
                }
            }
            set {
                this.P_325Value = value.GetValueOrDefault();
                this.P_325ValueSpecified = value.HasValue;
            }
        }

        /// <summary>
        /// Raw long for P_331, which closes the fourth group before P_314Value.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("P_331")]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public long P_331Value { get; set; }

        [System.Xml.Serialization.XmlIgnore()]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_331ValueSpecified { get; set; }

        [System.Xml.Serialization.XmlIgnore()]
        public long? P_331 {
            get {
                if ((this.P_331ValueSpecified == true)) {
                    return this.P_331Value;
                }
                else {
                    return null;
                }
            }
            // Example: P_331 = 120 stores 120L and raises the flag, so the written element text is
            // 120 with no decimal point.
            set {
                this.P_331Value = value.GetValueOrDefault();
                this.P_331ValueSpecified = value.HasValue;
            }
        }

        /// <summary>
        /// Fifth group of the run (314, 320, 326, 332).
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("P_314")]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public long P_314Value { get; set; }

        /// <summary>
        /// Flag for P_314, the first box of the fifth group.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore()]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_314ValueSpecified { get; set; }

        [System.Xml.Serialization.XmlIgnore()]
        public long? P_314 {
            get {
                if ((this.P_314ValueSpecified == true)) {
                    return this.P_314Value;
                }
                else {
                    return null;
                }
            }
            // Direct writes to P_314Value without the flag are lost on output; this setter is the
            // one path that updates both.
            set {
                this.P_314Value = value.GetValueOrDefault();
                this.P_314ValueSpecified = value.HasValue;
            }
        }

        /// <summary>
        /// Raw long for P_320, second in the fifth group.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("P_320")]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public long P_320Value { get; set; }

        [System.Xml.Serialization.XmlIgnore()]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_320ValueSpecified { get; set; }

        [System.Xml.Serialization.XmlIgnore()]
        public long? P_320 {
            get {
                if ((this.P_320ValueSpecified == true)) {
                    return this.P_320Value;
                }
                else {
                    return null;
                }
            }
            set {
                this.P_320Value = value.GetValueOrDefault();
                this.P_320ValueSpecified = value.HasValue;
            }
        }

        /// <summary>
        /// Raw long for P_326, third in the fifth group.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("P_326")]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public long P_326Value { get; set; }

        [System.Xml.Serialization.XmlIgnore()]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_326ValueSpecified { get; set; }

        [System.Xml.Serialization.XmlIgnore()]
        public long? P_326 {
            get {
                if ((this.P_326ValueSpecified == true)) {
                    return this.P_326Value;
                }
                else {
                    return null;
                }
            }
            set {
                this.P_326Value = value.GetValueOrDefault();
                this.P_326ValueSpecified = value.HasValue;
            }
        }

        /// <summary>
        /// Raw long for P_332, which closes the fifth group before P_315Value.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("P_332")]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public long P_332Value { get; set; }

        [System.Xml.Serialization.XmlIgnore()]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_332ValueSpecified { get; set; }

        [System.Xml.Serialization.XmlIgnore()]
        public long? P_332 {
            get {
                if ((this.P_332ValueSpecified == true)) {
                    return this.P_332Value;
                }
                else {
                    return null;
                }
            }
            set {
                this.P_332Value = value.GetValueOrDefault();
                this.P_332ValueSpecified = value.HasValue;
            }
        }

        /// <summary>
        /// Last group of the step-6 run (315, 321, 327, 333).
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("P_315")]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public long P_315Value { get; set; }

        /// <summary>
        /// Flag for P_315, the first box of the last step-6 group.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore()]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_315ValueSpecified { get; set; }

        [System.Xml.Serialization.XmlIgnore()]
        public long? P_315 {
            get {
                if ((this.P_315ValueSpecified == true)) {
                    return this.P_315Value;
                }
                else {
                    return null;
                }
            }
            // Example: P_315 = 0 writes the element with 0, while leaving P_315 unset writes
            // nothing, because the flag keeps its default false.
            set {
                this.P_315Value = value.GetValueOrDefault();
                this.P_315ValueSpecified = value.HasValue;
            }
        }

        /// <summary>
        /// Raw long for P_321, second in the last step-6 group.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("P_321")]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public long P_321Value { get; set; }

        [System.Xml.Serialization.XmlIgnore()]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_321ValueSpecified { get; set; }

        [System.Xml.Serialization.XmlIgnore()]
        public long? P_321 {
            get {
                if ((this.P_321ValueSpecified == true)) {
                    return this.P_321Value;
                }
                else {
                    return null;
                }
            }
            set {
                this.P_321Value = value.GetValueOrDefault();
                this.P_321ValueSpecified = value.HasValue;
            }
        }

        /// <summary>
        /// Raw long for P_327, third in the last step-6 group.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("P_327")]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public long P_327Value { get; set; }

        [System.Xml.Serialization.XmlIgnore()]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_327ValueSpecified { get; set; }

        [System.Xml.Serialization.XmlIgnore()]
        public long? P_327 {
            get {
                if ((this.P_327ValueSpecified == true)) {
                    return this.P_327Value;
                }
                else {
                    return null;
                }
            }
            set {
                this.P_327Value = value.GetValueOrDefault();
                this.P_327ValueSpecified = value.HasValue;
            }
        }

        /// <summary>
        /// Raw long for P_333, the final member of the step-6 run; P_334Value is declared next.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("P_333")]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public long P_333Value { get; set; }

        [System.Xml.Serialization.XmlIgnore()]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_333ValueSpecified { get; set; }

        [System.Xml.Serialization.XmlIgnore()]
        public long? P_333 {
            get {
                if ((this.P_333ValueSpecified == true)) {
                    return this.P_333Value;
                }
                else {
                    return null;
                }
            }
            set {
                this.P_333Value = value.GetValueOrDefault();
                this.P_333ValueSpecified = value.HasValue;
            }
        }

        /// <summary>
        /// After 333 the sequence changes step: 334, 341, 348, 355 go up by 7, followed by 335 and
        /// 342. Keep the declarations in this order.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("P_334")]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public long P_334Value { get; set; }

        /// <summary>
        /// Flag for P_334; XmlSerializer sets it to true when the input holds a P_334 element and
        /// leaves it false otherwise.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore()]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_334ValueSpecified { get; set; }

        /// <summary>
        /// Null means box 334 was left blank. Only a value set through this property also raises
        /// the flag that makes the element appear.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore()]
        public long? P_334 {
            get {
                if ((this.P_334ValueSpecified == true)) {
                    return this.P_334Value;
                }
                else {
                    return null;
                }
            }
            // Example: P_334 = 15 stores 15L and raises the flag; P_334 = null stores 0L and
            // clears it.
            set {
                this.P_334Value = value.GetValueOrDefault();
                this.P_334ValueSpecified = value.HasValue;
            }
        }

        /// <summary>
        /// Raw long for P_341, second in the step-7 sequence after P_334.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("P_341")]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public long P_341Value { get; set; }

        [System.Xml.Serialization.XmlIgnore()]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_341ValueSpecified { get; set; }

        [System.Xml.Serialization.XmlIgnore()]
        public long? P_341 {
            get {
                if ((this.P_341ValueSpecified == true)) {
                    return this.P_341Value;
                }
                else {
                    return null;
                }
            }
            // Same value and flag update as the other long boxes; no check ties this box to P_334
            // or P_348.
            set {
                this.P_341Value = value.GetValueOrDefault();
                this.P_341ValueSpecified = value.HasValue;
            }
        }

        /// <summary>
        /// Raw long for P_348, third in the step-7 sequence.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("P_348")]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public long P_348Value { get; set; }

        [System.Xml.Serialization.XmlIgnore()]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_348ValueSpecified { get; set; }

        [System.Xml.Serialization.XmlIgnore()]
        public long? P_348 {
            get {
                if ((this.P_348ValueSpecified == true)) {
                    return this.P_348Value;
                }
                else {
                    return null;
                }
            }
            set {
                this.P_348Value = value.GetValueOrDefault();
                this.P_348ValueSpecified = value.HasValue;
            }
        }

        /// <summary>
        /// Raw long for P_355, the last of the 334, 341, 348, 355 group; P_335Value comes next.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("P_355")]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public long P_355Value { get; set; }

        [System.Xml.Serialization.XmlIgnore()]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_355ValueSpecified { get; set; }

        [System.Xml.Serialization.XmlIgnore()]
        public long? P_355 {
            get {
                if ((this.P_355ValueSpecified == true)) {
                    return this.P_355Value;
                }
                else {
                    return null;
                }
            }
            // Example: P_355 = 3 writes 3. An element with empty text cannot be read into this
            // long, so a present but empty P_355 makes deserialization fail.
            set {
                this.P_355Value = value.GetValueOrDefault();
                this.P_355ValueSpecified = value.HasValue;
            }
        }

        /// <summary>
        /// P_335 follows P_355 and comes before P_342, continuing the step-7 pattern from 334.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("P_335")]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public long P_335Value { get; set; }

        /// <summary>
        /// Flag for P_335; leaving it false keeps P_335 out of the output even if P_335Value is
        /// nonzero.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore()]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_335ValueSpecified { get; set; }

        /// <summary>
        /// Caller view of box 335, the last box in this part that has a nullable wrapper.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore()]
        public long? P_335 {
            get {
                if ((this.P_335ValueSpecified == true)) {
                    return this.P_335Value;
                }
                else {
                    return null;
                }
            }
            // Null clears the flag and stores 0L, so box 335 then reads back as blank and is not
            // written.
            set {
                this.P_335Value = value.GetValueOrDefault();
                this.P_335ValueSpecified = value.HasValue;
            }
        }

        /// <summary>
        /// Only the raw pair exists for P_342. Assigning P_342Value alone writes nothing, so
        /// P_342ValueSpecified has to be set to true along with it for the element to appear.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("P_342")]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public long P_342Value { get; set; }

        /// <summary>
        /// True after reading a document only when it contains a P_342 element. Otherwise
        /// P_342Value keeps 0 and should be treated as blank.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore()]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_342ValueSpecified { get; set; }
    }
}
