/*
 * Maps a block of integer positions of the PIT36 detailed section to XML elements through
 * XmlSerializer, as one part of the partial class DeklaracjaPozycjeSzczegolowe. Each position
 * follows one pattern: a long property tagged with an element name holds the raw number, a bool
 * named after it with the Specified suffix tells the serializer whether that element is written or
 * was read, and an XmlIgnore'd long? property folds the pair into one nullable value for callers.
 * Writing through the nullable property keeps number and flag in step. The two hidden members
 * exist for the serializer and are kept out of IntelliSense by EditorBrowsableState.Never. An
 * unset position yields no element at all, not a zero.
 */
namespace Model.FormsXsd.PIT36 {
    using System.Xml.Serialization;
    public partial class DeklaracjaPozycjeSzczegolowe {

        /// <summary>
        /// P_342 is read and written only as a nullable here: null whenever its Specified flag is
        /// false, otherwise the stored long. XmlIgnore keeps this view from becoming an element of
        /// its own.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore()]
        public long? P_342 {
            get {
                // The flag alone decides presence, so a leftover stored number such as 42 with the
                // flag false still reads back as null.
                if (P_342ValueSpecified) {
                    return P_342Value;
                }
                else {
                    // new long?() is the null value of long?, so callers can test HasValue instead
                    // of comparing against 0.
                    return new long?();
                }
            }
            set {
                // null stores 0 and clears the flag, while an explicit 0 stores 0 and sets it. So
                // null means "omit the element" and 0 means "write it with content 0".
                P_342Value = value.GetValueOrDefault();
                P_342ValueSpecified = value.HasValue;
            }
        }
        
        /// <summary>
        /// This is the member XmlSerializer actually writes and reads, under the element name P_349
        /// given by the attribute. It defaults to 0 until set. Element text that is not an integer
        /// in the long range makes deserialization throw rather than store a value.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("P_349")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public long P_349Value { get; set; }

        /// <summary>
        /// XmlSerializer links a bool named after a member plus Specified to that member. When it
        /// is false, P_349 is left out on write. When a read document contains the element, the
        /// serializer sets it to true. Assigning P_349Value directly leaves this flag unchanged.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_349ValueSpecified { get; set; }

        /// <summary>
        /// Nullable view over P_349Value and P_349ValueSpecified, and the one callers should use so
        /// the two cannot drift apart.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore()]
        public long? P_349 {
            get {
                if (P_349ValueSpecified) {
                    return P_349Value;
                }
                else {
                    // Reached for a fresh object, or after a read of a document without P_349,
                    // because the flag then stays false.
                    return new long?();
                }
            }
            set {
                // The two assignments are independent, so their order does not matter. For
                // example, assigning 1500 leaves P_349Value at 1500 and the flag true.
                P_349Value = value.GetValueOrDefault();
                P_349ValueSpecified = value.HasValue;
            }
        }
        
        /// <summary>
        /// Raw number serialized as element P_356. It is emitted only when P_356ValueSpecified is
        /// true, so its default 0 never appears by itself.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("P_356")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public long P_356Value { get; set; }

        /// <summary>
        /// Presence switch for P_356, which XmlSerializer honours through the Specified naming
        /// convention. It must be true for the element to be written.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_356ValueSpecified { get; set; }

        /// <summary>
        /// Combines the P_356 pair into one long?. Reading null means the element is absent or was
        /// never set.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore()]
        public long? P_356 {
            get {
                if (P_356ValueSpecified) {
                    return P_356Value;
                }
                else {
                    return new long?();
                }
            }
            set {
                // null stores 0 and clears the flag, while 250 stores 250 and sets it, so the
                // serializer then writes P_356 with 250.
                P_356Value = value.GetValueOrDefault();
                P_356ValueSpecified = value.HasValue;
            }
        }
        
        /// <summary>
        /// Backing long for element P_336, written only while its Specified companion is true.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("P_336")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public long P_336Value { get; set; }

        /// <summary>
        /// Cleared by default, so a new object writes no P_336 element until a value is assigned
        /// through P_336 or this flag is set.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_336ValueSpecified { get; set; }

        /// <summary>
        /// Nullable accessor for P_336. The getter checks the flag first and never looks at the
        /// stored number when the flag is false.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore()]
        public long? P_336 {
            get {
                if (P_336ValueSpecified) {
                    return P_336Value;
                }
                else {
                    return new long?();
                }
            }
            set {
                // Stores value.GetValueOrDefault(), giving 0 for null, together with HasValue, so
                // one assignment sets both serializer-visible members.
                P_336Value = value.GetValueOrDefault();
                P_336ValueSpecified = value.HasValue;
            }
        }
        
        /// <summary>
        /// Element P_343 as a plain long. A negative number such as -10 is accepted here, since
        /// nothing in this property checks the range.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("P_343")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public long P_343Value { get; set; }

        /// <summary>
        /// The serializer's omit-or-write decision for P_343. Deserialization turns it on when the
        /// element appears in the input.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_343ValueSpecified { get; set; }

        /// <summary>
        /// Caller-facing long? for P_343, ignored by XmlSerializer so the position is not
        /// serialized twice.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore()]
        public long? P_343 {
            get {
                if (P_343ValueSpecified) {
                    return P_343Value;
                }
                else {
                    return new long?();
                }
            }
            set {
                // Setting P_343 to null after a value was set resets the stored number to 0 and
                // removes the element from the next write.
                P_343Value = value.GetValueOrDefault();
                P_343ValueSpecified = value.HasValue;
            }
        }
        
        /// <summary>
        /// Serialized long for element P_350. A stored value with a false flag is kept in memory
        /// but not written.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("P_350")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public long P_350Value { get; set; }

        /// <summary>
        /// Flag that makes P_350 appear in the output. Setting only P_350Value without this flag
        /// produces no element.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_350ValueSpecified { get; set; }

        /// <summary>
        /// long? projection of P_350. It returns the stored number only when the flag says the
        /// element is present.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore()]
        public long? P_350 {
            get {
                if (P_350ValueSpecified) {
                    return P_350Value;
                }
                else {
                    return new long?();
                }
            }
            set {
                // Assigning 0 here still sets the flag, so P_350 is written as 0 rather than
                // skipped.
                P_350Value = value.GetValueOrDefault();
                P_350ValueSpecified = value.HasValue;
            }
        }
        
        /// <summary>
        /// Element P_357 holding a long. This is the member XmlSerializer binds to, not the
        /// nullable P_357.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("P_357")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public long P_357Value { get; set; }

        /// <summary>
        /// Governs whether P_357 is emitted. It is set to true by the serializer when P_357 is
        /// present in the read XML.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_357ValueSpecified { get; set; }

        /// <summary>
        /// Nullable form of P_357 for code that needs "no value" distinct from zero.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore()]
        public long? P_357 {
            get {
                if (P_357ValueSpecified) {
                    return P_357Value;
                }
                else {
                    return new long?();
                }
            }
            set {
                // Clearing with null zeroes P_357Value so the hidden long never keeps a stale
                // figure after the position is removed.
                P_357Value = value.GetValueOrDefault();
                P_357ValueSpecified = value.HasValue;
            }
        }
        
        /// <summary>
        /// Backing long for element P_337. Its 0 default is written only if P_337ValueSpecified is
        /// true.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("P_337")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public long P_337Value { get; set; }

        /// <summary>
        /// Specified-convention flag for P_337. When false, the element is missing from the written
        /// XML.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_337ValueSpecified { get; set; }

        /// <summary>
        /// Reads P_337 as null unless its flag is set, hiding the 0 default from callers.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore()]
        public long? P_337 {
            get {
                if (P_337ValueSpecified) {
                    return P_337Value;
                }
                else {
                    return new long?();
                }
            }
            set {
                // Assigning 900 stores 900 and marks the element present; assigning null stores 0
                // and marks it absent.
                P_337Value = value.GetValueOrDefault();
                P_337ValueSpecified = value.HasValue;
            }
        }
        
        /// <summary>
        /// Long written as element P_344, with the name coming from the attribute rather than the
        /// property.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("P_344")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public long P_344Value { get; set; }

        /// <summary>
        /// Controls output of P_344. Any code that assigns P_344Value directly must also set this
        /// flag for the value to be serialized.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_344ValueSpecified { get; set; }

        /// <summary>
        /// Single nullable entry point for P_344 that keeps number and flag together.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore()]
        public long? P_344 {
            get {
                if (P_344ValueSpecified) {
                    return P_344Value;
                }
                else {
                    return new long?();
                }
            }
            set {
                // Both members are written on every assignment, including when the same value is
                // assigned again.
                P_344Value = value.GetValueOrDefault();
                P_344ValueSpecified = value.HasValue;
            }
        }
        
        /// <summary>
        /// Element P_351 stored as long, serialized only when its companion flag is true.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("P_351")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public long P_351Value { get; set; }

        /// <summary>
        /// Tells XmlSerializer whether P_351 exists. It is false on a new object.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_351ValueSpecified { get; set; }

        /// <summary>
        /// P_351 as long?. The getter yields null on an unset flag even if P_351Value holds a
        /// number.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore()]
        public long? P_351 {
            get {
                if (P_351ValueSpecified) {
                    return P_351Value;
                }
                else {
                    return new long?();
                }
            }
            set {
                // For input null, GetValueOrDefault gives 0 and HasValue gives false, so the
                // element is dropped.
                P_351Value = value.GetValueOrDefault();
                P_351ValueSpecified = value.HasValue;
            }
        }
        
        /// <summary>
        /// Serialized long for P_358. Hidden from IntelliSense so callers reach for the nullable
        /// P_358 instead.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("P_358")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public long P_358Value { get; set; }

        /// <summary>
        /// Presence flag consulted by XmlSerializer for P_358 on write and set by it on read.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_358ValueSpecified { get; set; }

        /// <summary>
        /// Nullable wrapper for P_358, XmlIgnore'd so only the element P_358 from P_358Value
        /// reaches the XML.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore()]
        public long? P_358 {
            get {
                if (P_358ValueSpecified) {
                    return P_358Value;
                }
                else {
                    return new long?();
                }
            }
            set {
                // An explicit value, even 0, turns the flag on; only null turns it off.
                P_358Value = value.GetValueOrDefault();
                P_358ValueSpecified = value.HasValue;
            }
        }
        
        /// <summary>
        /// Long behind element P_338. Out-of-range text in a read document makes deserialization
        /// fail rather than clip the value.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("P_338")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public long P_338Value { get; set; }

        /// <summary>
        /// Specified flag for P_338. The element is written only while it is true.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_338ValueSpecified { get; set; }

        /// <summary>
        /// Exposes P_338 as null or a number, depending only on the flag.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore()]
        public long? P_338 {
            get {
                if (P_338ValueSpecified) {
                    return P_338Value;
                }
                else {
                    return new long?();
                }
            }
            set {
                // null stores 0 and clears the flag together, so the stored number and the flag
                // never contradict each other after a write through this property.
                P_338Value = value.GetValueOrDefault();
                P_338ValueSpecified = value.HasValue;
            }
        }
        
        /// <summary>
        /// Backing long for element P_345.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("P_345")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public long P_345Value { get; set; }

        /// <summary>
        /// Serializer switch for P_345, following the same Specified convention as every other pair
        /// here.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_345ValueSpecified { get; set; }

        /// <summary>
        /// Nullable P_345. The setter updates both members, so reading back returns what was
        /// assigned.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore()]
        public long? P_345 {
            get {
                if (P_345ValueSpecified) {
                    return P_345Value;
                }
                else {
                    return new long?();
                }
            }
            set {
                // Example: assigning 75 stores 75 with the flag true, and the getter then returns
                // 75.
                P_345Value = value.GetValueOrDefault();
                P_345ValueSpecified = value.HasValue;
            }
        }
        
        /// <summary>
        /// Element P_352 as long, written only when P_352ValueSpecified is set.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("P_352")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public long P_352Value { get; set; }

        /// <summary>
        /// Flag deciding whether P_352 is emitted. It is false until assigned.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_352ValueSpecified { get; set; }

        /// <summary>
        /// long? view of P_352 for callers.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore()]
        public long? P_352 {
            get {
                if (P_352ValueSpecified) {
                    return P_352Value;
                }
                else {
                    return new long?();
                }
            }
            set {
                // Assigning null removes P_352 from output and resets the hidden number to 0.
                P_352Value = value.GetValueOrDefault();
                P_352ValueSpecified = value.HasValue;
            }
        }
        
        /// <summary>
        /// Long for element P_359.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("P_359")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public long P_359Value { get; set; }

        /// <summary>
        /// Makes P_359 present or absent in the XML.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_359ValueSpecified { get; set; }

        /// <summary>
        /// Nullable P_359. It returns null when the flag is false, whatever the stored number is.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore()]
        public long? P_359 {
            get {
                if (P_359ValueSpecified) {
                    return P_359Value;
                }
                else {
                    return new long?();
                }
            }
            set {
                // Assigning 0 keeps the element with content 0; only null omits it.
                P_359Value = value.GetValueOrDefault();
                P_359ValueSpecified = value.HasValue;
            }
        }
        
        /// <summary>
        /// Serialized long for P_339.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("P_339")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public long P_339Value { get; set; }

        /// <summary>
        /// Omits P_339 on write while false. It is set to true on read when the element is found.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_339ValueSpecified { get; set; }

        /// <summary>
        /// Wrapper returning P_339Value only when present.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore()]
        public long? P_339 {
            get {
                if (P_339ValueSpecified) {
                    return P_339Value;
                }
                else {
                    return new long?();
                }
            }
            set {
                // Writes value and presence in one step, so no other code has to set the flag.
                P_339Value = value.GetValueOrDefault();
                P_339ValueSpecified = value.HasValue;
            }
        }
        
        /// <summary>
        /// Long behind element P_346.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("P_346")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public long P_346Value { get; set; }

        /// <summary>
        /// Presence flag for P_346, read by XmlSerializer through the Specified naming.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_346ValueSpecified { get; set; }

        /// <summary>
        /// P_346 as nullable, ignored by the serializer.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore()]
        public long? P_346 {
            get {
                if (P_346ValueSpecified) {
                    return P_346Value;
                }
                else {
                    return new long?();
                }
            }
            set {
                // null stores 0 with the flag false, so nothing is written for P_346.
                P_346Value = value.GetValueOrDefault();
                P_346ValueSpecified = value.HasValue;
            }
        }
        
        /// <summary>
        /// Element P_353 stored as a long.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("P_353")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public long P_353Value { get; set; }

        /// <summary>
        /// Decides whether P_353 is serialized.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_353ValueSpecified { get; set; }

        /// <summary>
        /// Nullable accessor for P_353.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore()]
        public long? P_353 {
            get {
                if (P_353ValueSpecified) {
                    return P_353Value;
                }
                else {
                    return new long?();
                }
            }
            set {
                // For example, 3200 is stored as 3200 and marks P_353 present.
                P_353Value = value.GetValueOrDefault();
                P_353ValueSpecified = value.HasValue;
            }
        }
        
        /// <summary>
        /// Long for element P_360.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("P_360")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public long P_360Value { get; set; }

        /// <summary>
        /// Flag that includes P_360 in the written XML when true.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_360ValueSpecified { get; set; }

        /// <summary>
        /// P_360 as long?, null when unset.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore()]
        public long? P_360 {
            get {
                if (P_360ValueSpecified) {
                    return P_360Value;
                }
                else {
                    return new long?();
                }
            }
            set {
                // Sets number and flag from one nullable argument.
                P_360Value = value.GetValueOrDefault();
                P_360ValueSpecified = value.HasValue;
            }
        }
        
        /// <summary>
        /// Backing long for element P_340.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("P_340")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public long P_340Value { get; set; }

        /// <summary>
        /// Specified flag for P_340. It is false by default.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_340ValueSpecified { get; set; }

        /// <summary>
        /// Nullable view of P_340.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore()]
        public long? P_340 {
            get {
                if (P_340ValueSpecified) {
                    return P_340Value;
                }
                else {
                    return new long?();
                }
            }
            set {
                // An assignment of null clears the element and zeroes the backing value.
                P_340Value = value.GetValueOrDefault();
                P_340ValueSpecified = value.HasValue;
            }
        }
        
        /// <summary>
        /// Long written as element P_347.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("P_347")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public long P_347Value { get; set; }

        /// <summary>
        /// Presence switch for P_347.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_347ValueSpecified { get; set; }

        /// <summary>
        /// P_347 for callers, keeping both hidden members consistent.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore()]
        public long? P_347 {
            get {
                if (P_347ValueSpecified) {
                    return P_347Value;
                }
                else {
                    return new long?();
                }
            }
            set {
                // 0 stays present, while null becomes absent.
                P_347Value = value.GetValueOrDefault();
                P_347ValueSpecified = value.HasValue;
            }
        }
        
        /// <summary>
        /// Element P_354 as long.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("P_354")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public long P_354Value { get; set; }

        /// <summary>
        /// Controls serialization of P_354.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_354ValueSpecified { get; set; }

        /// <summary>
        /// Nullable wrapper for P_354.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore()]
        public long? P_354 {
            get {
                if (P_354ValueSpecified) {
                    return P_354Value;
                }
                else {
                    return new long?();
                }
            }
            set {
                // Writes GetValueOrDefault and HasValue, so null leaves 0 with the flag false.
                P_354Value = value.GetValueOrDefault();
                P_354ValueSpecified = value.HasValue;
            }
        }
        
        /// <summary>
        /// Long behind element P_361.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("P_361")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public long P_361Value { get; set; }

        /// <summary>
        /// Flag for P_361 output, set on read when the element is present.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_361ValueSpecified { get; set; }

        /// <summary>
        /// Returns P_361 or null depending on the flag.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore()]
        public long? P_361 {
            get {
                if (P_361ValueSpecified) {
                    return P_361Value;
                }
                else {
                    return new long?();
                }
            }
            set {
                // Assigning 12 stores 12 and sets the flag.
                P_361Value = value.GetValueOrDefault();
                P_361ValueSpecified = value.HasValue;
            }
        }
        
        /// <summary>
        /// Long for element P_362.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("P_362")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public long P_362Value { get; set; }

        /// <summary>
        /// Presence flag for P_362.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_362ValueSpecified { get; set; }

        /// <summary>
        /// Nullable accessor for P_362.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore()]
        public long? P_362 {
            get {
                if (P_362ValueSpecified) {
                    return P_362Value;
                }
                else {
                    return new long?();
                }
            }
            set {
                // null omits P_362 and zeroes its stored number.
                P_362Value = value.GetValueOrDefault();
                P_362ValueSpecified = value.HasValue;
            }
        }
        
        /// <summary>
        /// Element P_368 backing long.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("P_368")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public long P_368Value { get; set; }

        /// <summary>
        /// Serializer presence flag for P_368.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_368ValueSpecified { get; set; }

        /// <summary>
        /// P_368 as long?.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore()]
        public long? P_368 {
            get {
                if (P_368ValueSpecified) {
                    return P_368Value;
                }
                else {
                    return new long?();
                }
            }
            set {
                // Sets both members from one nullable argument.
                P_368Value = value.GetValueOrDefault();
                P_368ValueSpecified = value.HasValue;
            }
        }
        
        /// <summary>
        /// Long for element P_374.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("P_374")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public long P_374Value { get; set; }

        /// <summary>
        /// Decides whether P_374 appears.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_374ValueSpecified { get; set; }

        /// <summary>
        /// Nullable view of P_374.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore()]
        public long? P_374 {
            get {
                if (P_374ValueSpecified) {
                    return P_374Value;
                }
                else {
                    return new long?();
                }
            }
            set {
                // An explicit 0 keeps P_374 in the output.
                P_374Value = value.GetValueOrDefault();
                P_374ValueSpecified = value.HasValue;
            }
        }
        
        /// <summary>
        /// Backing long for element P_380.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("P_380")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public long P_380Value { get; set; }

        /// <summary>
        /// Presence flag for P_380.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_380ValueSpecified { get; set; }

        /// <summary>
        /// P_380 as nullable.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore()]
        public long? P_380 {
            get {
                if (P_380ValueSpecified) {
                    return P_380Value;
                }
                else {
                    return new long?();
                }
            }
            set {
                // null drops P_380 from the written XML.
                P_380Value = value.GetValueOrDefault();
                P_380ValueSpecified = value.HasValue;
            }
        }
        
        /// <summary>
        /// Long written as element P_363.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("P_363")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public long P_363Value { get; set; }

        /// <summary>
        /// Specified switch for P_363.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_363ValueSpecified { get; set; }

        /// <summary>
        /// Nullable accessor for P_363.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore()]
        public long? P_363 {
            get {
                if (P_363ValueSpecified) {
                    return P_363Value;
                }
                else {
                    return new long?();
                }
            }
            set {
                // Assigning 400 stores 400 with the flag set.
                P_363Value = value.GetValueOrDefault();
                P_363ValueSpecified = value.HasValue;
            }
        }
        
        /// <summary>
        /// Element P_369 as long.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("P_369")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public long P_369Value { get; set; }

        /// <summary>
        /// Presence flag for P_369.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_369ValueSpecified { get; set; }

        /// <summary>
        /// P_369 as long?, null while unset.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore()]
        public long? P_369 {
            get {
                if (P_369ValueSpecified) {
                    return P_369Value;
                }
                else {
                    return new long?();
                }
            }
            set {
                // Keeps number and flag paired.
                P_369Value = value.GetValueOrDefault();
                P_369ValueSpecified = value.HasValue;
            }
        }
        
        /// <summary>
        /// Long for element P_375.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("P_375")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public long P_375Value { get; set; }

        /// <summary>
        /// Controls output of P_375.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_375ValueSpecified { get; set; }

        /// <summary>
        /// Nullable P_375.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore()]
        public long? P_375 {
            get {
                if (P_375ValueSpecified) {
                    return P_375Value;
                }
                else {
                    return new long?();
                }
            }
            set {
                // null gives 0 with the flag cleared.
                P_375Value = value.GetValueOrDefault();
                P_375ValueSpecified = value.HasValue;
            }
        }
        
        /// <summary>
        /// Backing long for P_381.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("P_381")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public long P_381Value { get; set; }

        /// <summary>
        /// Presence flag for P_381.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_381ValueSpecified { get; set; }

        /// <summary>
        /// Nullable view of P_381.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore()]
        public long? P_381 {
            get {
                if (P_381ValueSpecified) {
                    return P_381Value;
                }
                else {
                    return new long?();
                }
            }
            set {
                // Both members are written on each set.
                P_381Value = value.GetValueOrDefault();
                P_381ValueSpecified = value.HasValue;
            }
        }
        
        /// <summary>
        /// Long for element P_364.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("P_364")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public long P_364Value { get; set; }

        /// <summary>
        /// Decides whether P_364 is emitted.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_364ValueSpecified { get; set; }

        /// <summary>
        /// P_364 as nullable.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore()]
        public long? P_364 {
            get {
                if (P_364ValueSpecified) {
                    return P_364Value;
                }
                else {
                    return new long?();
                }
            }
            set {
                // 0 is written, while null is omitted.
                P_364Value = value.GetValueOrDefault();
                P_364ValueSpecified = value.HasValue;
            }
        }
        
        /// <summary>
        /// Element P_370 backing long.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("P_370")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public long P_370Value { get; set; }

        /// <summary>
        /// Presence flag for P_370.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_370ValueSpecified { get; set; }

        /// <summary>
        /// Nullable accessor for P_370.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore()]
        public long? P_370 {
            get {
                if (P_370ValueSpecified) {
                    return P_370Value;
                }
                else {
                    return new long?();
                }
            }
            set {
                // null clears P_370.
                P_370Value = value.GetValueOrDefault();
                P_370ValueSpecified = value.HasValue;
            }
        }
        
        /// <summary>
        /// Long for element P_376.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("P_376")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public long P_376Value { get; set; }

        /// <summary>
        /// Specified switch for P_376.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_376ValueSpecified { get; set; }

        /// <summary>
        /// P_376 as long?.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore()]
        public long? P_376 {
            get {
                if (P_376ValueSpecified) {
                    return P_376Value;
                }
                else {
                    return new long?();
                }
            }
            set {
                // Sets value and flag together.
                P_376Value = value.GetValueOrDefault();
                P_376ValueSpecified = value.HasValue;
            }
        }
        
        /// <summary>
        /// Backing long for P_382.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("P_382")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public long P_382Value { get; set; }

        /// <summary>
        /// Presence flag for P_382.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_382ValueSpecified { get; set; }

        /// <summary>
        /// Nullable P_382.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore()]
        public long? P_382 {
            get {
                if (P_382ValueSpecified) {
                    return P_382Value;
                }
                else {
                    return new long?();
                }
            }
            set {
                // null resets the number to 0 and omits the element.
                P_382Value = value.GetValueOrDefault();
                P_382ValueSpecified = value.HasValue;
            }
        }
        
        /// <summary>
        /// Long for element P_365.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("P_365")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public long P_365Value { get; set; }

        /// <summary>
        /// Controls serialization of P_365.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_365ValueSpecified { get; set; }

        /// <summary>
        /// Nullable view of P_365.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore()]
        public long? P_365 {
            get {
                if (P_365ValueSpecified) {
                    return P_365Value;
                }
                else {
                    return new long?();
                }
            }
            set {
                // Assigning 5 stores 5 and sets the flag.
                P_365Value = value.GetValueOrDefault();
                P_365ValueSpecified = value.HasValue;
            }
        }
        
        /// <summary>
        /// Element P_371 as long.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("P_371")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public long P_371Value { get; set; }

        /// <summary>
        /// Presence flag for P_371.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_371ValueSpecified { get; set; }

        /// <summary>
        /// P_371 as long?.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore()]
        public long? P_371 {
            get {
                if (P_371ValueSpecified) {
                    return P_371Value;
                }
                else {
                    return new long?();
                }
            }
            set {
                // Keeps both members consistent.
                P_371Value = value.GetValueOrDefault();
                P_371ValueSpecified = value.HasValue;
            }
        }
        
        /// <summary>
        /// Long for element P_377.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("P_377")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public long P_377Value { get; set; }

        /// <summary>
        /// Decides whether P_377 appears.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_377ValueSpecified { get; set; }

        /// <summary>
        /// Nullable accessor for P_377.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore()]
        public long? P_377 {
            get {
                if (P_377ValueSpecified) {
                    return P_377Value;
                }
                else {
                    return new long?();
                }
            }
            set {
                // null omits P_377.
                P_377Value = value.GetValueOrDefault();
                P_377ValueSpecified = value.HasValue;
            }
        }
        
        /// <summary>
        /// Backing long for P_383.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("P_383")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public long P_383Value { get; set; }

        /// <summary>
        /// Presence flag for P_383.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_383ValueSpecified { get; set; }

        /// <summary>
        /// P_383 as nullable.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore()]
        public long? P_383 {
            get {
                if (P_383ValueSpecified) {
                    return P_383Value;
                }
                else {
                    return new long?();
                }
            }
            set {
                // Sets number and flag together.
                P_383Value = value.GetValueOrDefault();
                P_383ValueSpecified = value.HasValue;
            }
        }
        
        /// <summary>
        /// Long written as element P_366, and only while P_366ValueSpecified is true.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("P_366")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public long P_366Value { get; set; }

        /// <summary>
        /// Specified flag for P_366. Code that sets P_366Value must also set this to true, or the
        /// element is left out of the XML.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_366ValueSpecified { get; set; }
    }
}
