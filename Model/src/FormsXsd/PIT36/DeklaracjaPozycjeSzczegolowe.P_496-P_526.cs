/*
 * Maps a run of optional XML elements onto a partial class that XmlSerializer reads and writes,
 * keeping each element in a private field. Most non-string elements also get a private bool that
 * records whether the element is present. For each such element there are three public members
 * over that pair. A hidden P_NNNValue property carries the XmlElement name. A hidden
 * P_NNNValueSpecified flag is what XmlSerializer checks before writing the element and sets when
 * it reads one. An XmlIgnore'd Nullable wrapper P_NNN lets other code see absence as null, and
 * assigning it rewrites field and flag together. String elements have no flag and are left out of
 * the output when null.
 */
namespace Model.FormsXsd.PIT36 {
    
    
    public partial class DeklaracjaPozycjeSzczegolowe {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public System.Nullable<long> P_495 {
            // P_495's getter goes through the P_495ValueSpecified and P_495Value properties
            // instead of backing fields, so whatever those accessors do applies here. The result
            // is null whenever that flag reads false, whatever number P_495Value holds.
            get {
                if ((this.P_495ValueSpecified == true)) {
                    return new System.Nullable<long>(this.P_495Value);
                }
                else {
                    return new System.Nullable<long>();
                }
            }
            // Setting P_495 to 250 writes 250 and true through the two properties. Setting it to
            // null writes 0 and false, so a later read returns null and XmlSerializer leaves the
            // element out.
            set {
                this.P_495Value = value.GetValueOrDefault();
                this.P_495ValueSpecified = value.HasValue;
            }
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [System.Xml.Serialization.XmlElementAttribute("P_496")]
        public long P_496Value {
            // XmlSerializer binds this property to the element named P_496 and it reads or writes
            // the long field directly. Assigning here never touches the presence flag, so on its
            // own it neither adds the element to output nor stops P_496 from returning null.
            get {
                return this.P_496Field;
            }
            set {
                this.P_496Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_496ValueSpecified {
            // XmlSerializer finds this flag through the {member}Specified naming rule for
            // P_496Value. On write, the P_496 element is emitted only while the flag is true; on
            // read, it is set to true when the element appears. XmlIgnore keeps the flag itself
            // out of the XML.
            get {
                return this.P_496FieldSpecified;
            }
            set {
                this.P_496FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public System.Nullable<long> P_496 {
            // Example: after reading XML that contains 1200 for P_496, the field is 1200 and the
            // flag true, so 1200 is returned. On a new instance the flag is false and null comes
            // back, even though the field already holds 0.
            get {
                if ((this.P_496FieldSpecified == true)) {
                    return new System.Nullable<long>(this.P_496Field);
                }
                else {
                    return new System.Nullable<long>();
                }
            }
            // GetValueOrDefault turns null into 0 and HasValue becomes the flag. Both assignments
            // always run, so field and flag are rewritten together and a null leaves no stale
            // number behind.
            set {
                this.P_496Field = value.GetValueOrDefault();
                this.P_496FieldSpecified = value.HasValue;
            }
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [System.Xml.Serialization.XmlElementAttribute("P_497")]
        public long P_497Value {
            // Code that assigns P_497Value directly must also set P_497ValueSpecified to true for
            // the number to be written. Assigning the P_497 wrapper does both in one step.
            get {
                return this.P_497Field;
            }
            set {
                this.P_497Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_497ValueSpecified {
            get {
                return this.P_497FieldSpecified;
            }
            set {
                this.P_497FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public System.Nullable<long> P_497 {
            // Zero and absence stay distinct. After P_497 = 0 the flag is set, so 0 is returned
            // and the element is written with 0; after P_497 = null this returns null and the
            // element is dropped.
            get {
                if ((this.P_497FieldSpecified == true)) {
                    return new System.Nullable<long>(this.P_497Field);
                }
                else {
                    return new System.Nullable<long>();
                }
            }
            set {
                this.P_497Field = value.GetValueOrDefault();
                this.P_497FieldSpecified = value.HasValue;
            }
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [System.Xml.Serialization.XmlElementAttribute("P_498")]
        public long P_498Value {
            // When XmlSerializer reads a P_498 element whose text is not a valid long,
            // deserialization fails with an exception instead of storing anything here.
            get {
                return this.P_498Field;
            }
            set {
                this.P_498Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_498ValueSpecified {
            // Setting this to false hides the element and makes P_498 return null, but leaves the
            // stored number in place. Setting it back to true brings the old number back.
            get {
                return this.P_498FieldSpecified;
            }
            set {
                this.P_498FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public System.Nullable<long> P_498 {
            get {
                if ((this.P_498FieldSpecified == true)) {
                    return new System.Nullable<long>(this.P_498Field);
                }
                else {
                    return new System.Nullable<long>();
                }
            }
            set {
                this.P_498Field = value.GetValueOrDefault();
                this.P_498FieldSpecified = value.HasValue;
            }
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [System.Xml.Serialization.XmlElementAttribute("P_499")]
        public long P_499Value {
            // Writing P_499Value = 40 and then P_499ValueSpecified = true leaves the same state as
            // assigning P_499 = 40. The order of those two writes does not matter because neither
            // accessor reads the other.
            get {
                return this.P_499Field;
            }
            set {
                this.P_499Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_499ValueSpecified {
            get {
                return this.P_499FieldSpecified;
            }
            set {
                this.P_499FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public System.Nullable<long> P_499 {
            // The returned Nullable<long> is a value copy of the field, so changing it cannot
            // alter P_499Field. Only the setter and P_499Value change that field.
            get {
                if ((this.P_499FieldSpecified == true)) {
                    return new System.Nullable<long>(this.P_499Field);
                }
                else {
                    return new System.Nullable<long>();
                }
            }
            set {
                this.P_499Field = value.GetValueOrDefault();
                this.P_499FieldSpecified = value.HasValue;
            }
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [System.Xml.Serialization.XmlElementAttribute("P_500")]
        public long P_500Value {
            // Any long is accepted here without range or sign checks; for example, -300 is stored
            // and later written as -300.
            get {
                return this.P_500Field;
            }
            set {
                this.P_500Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_500ValueSpecified {
            get {
                return this.P_500FieldSpecified;
            }
            set {
                this.P_500FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public System.Nullable<long> P_500 {
            // Only the flag is checked, never the number: a field of 0 with the flag true still
            // yields 0, not null.
            get {
                if ((this.P_500FieldSpecified == true)) {
                    return new System.Nullable<long>(this.P_500Field);
                }
                else {
                    return new System.Nullable<long>();
                }
            }
            // Clearing through P_500 = null differs from clearing through P_500ValueSpecified =
            // false. This path also zeroes the field, so the old value cannot reappear if the flag
            // is later set on its own.
            set {
                this.P_500Field = value.GetValueOrDefault();
                this.P_500FieldSpecified = value.HasValue;
            }
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [System.Xml.Serialization.XmlElementAttribute("P_501")]
        public long P_501Value {
            // EditorBrowsable(Never) hides this from IntelliSense, but it stays public so
            // XmlSerializer and reflection can reach it. It gives the serializer a non-nullable
            // long to bind.
            get {
                return this.P_501Field;
            }
            set {
                this.P_501Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_501ValueSpecified {
            get {
                return this.P_501FieldSpecified;
            }
            set {
                this.P_501FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public System.Nullable<long> P_501 {
            get {
                if ((this.P_501FieldSpecified == true)) {
                    return new System.Nullable<long>(this.P_501Field);
                }
                else {
                    // Reached only while the flag is false: an empty Nullable<long> is created,
                    // which compares equal to null and has HasValue false.
                    return new System.Nullable<long>();
                }
            }
            set {
                this.P_501Field = value.GetValueOrDefault();
                this.P_501FieldSpecified = value.HasValue;
            }
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [System.Xml.Serialization.XmlElementAttribute("P_502")]
        public long P_502Value {
            get {
                return this.P_502Field;
            }
            set {
                this.P_502Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_502ValueSpecified {
            get {
                return this.P_502FieldSpecified;
            }
            set {
                this.P_502FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public System.Nullable<long> P_502 {
            // Because absence comes back as null, a test such as P_502 == 0 is false for a missing
            // element. It is true only when 0 was assigned or read from XML.
            get {
                if ((this.P_502FieldSpecified == true)) {
                    return new System.Nullable<long>(this.P_502Field);
                }
                else {
                    return new System.Nullable<long>();
                }
            }
            set {
                this.P_502Field = value.GetValueOrDefault();
                this.P_502FieldSpecified = value.HasValue;
            }
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [System.Xml.Serialization.XmlElementAttribute("P_503")]
        public long P_503Value {
            // Reading P_503Value never consults the flag, so after deserialization it gives 0 both
            // for an element containing 0 and for no element at all. The P_503 wrapper tells these
            // two cases apart.
            get {
                return this.P_503Field;
            }
            set {
                this.P_503Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_503ValueSpecified {
            get {
                return this.P_503FieldSpecified;
            }
            set {
                this.P_503FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public System.Nullable<long> P_503 {
            get {
                if ((this.P_503FieldSpecified == true)) {
                    return new System.Nullable<long>(this.P_503Field);
                }
                else {
                    return new System.Nullable<long>();
                }
            }
            set {
                this.P_503Field = value.GetValueOrDefault();
                this.P_503FieldSpecified = value.HasValue;
            }
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [System.Xml.Serialization.XmlElementAttribute("P_504")]
        public long P_504Value {
            get {
                return this.P_504Field;
            }
            set {
                this.P_504Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_504ValueSpecified {
            // Copying an instance member by member must carry this flag along with P_504Value.
            // Copying the number alone yields an instance where P_504 is null and the element is
            // not written.
            get {
                return this.P_504FieldSpecified;
            }
            set {
                this.P_504FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public System.Nullable<long> P_504 {
            get {
                if ((this.P_504FieldSpecified == true)) {
                    return new System.Nullable<long>(this.P_504Field);
                }
                else {
                    return new System.Nullable<long>();
                }
            }
            set {
                this.P_504Field = value.GetValueOrDefault();
                this.P_504FieldSpecified = value.HasValue;
            }
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [System.Xml.Serialization.XmlElementAttribute("P_505")]
        public long P_505Value {
            get {
                return this.P_505Field;
            }
            set {
                this.P_505Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_505ValueSpecified {
            get {
                return this.P_505FieldSpecified;
            }
            set {
                this.P_505FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public System.Nullable<long> P_505 {
            // P_505 ?? 0 gives 0 both for an absent element and for a stored 0; test HasValue when
            // the difference matters.
            get {
                if ((this.P_505FieldSpecified == true)) {
                    return new System.Nullable<long>(this.P_505Field);
                }
                else {
                    return new System.Nullable<long>();
                }
            }
            set {
                this.P_505Field = value.GetValueOrDefault();
                this.P_505FieldSpecified = value.HasValue;
            }
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [System.Xml.Serialization.XmlElementAttribute("P_506")]
        public long P_506Value {
            get {
                return this.P_506Field;
            }
            set {
                this.P_506Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_506ValueSpecified {
            get {
                return this.P_506FieldSpecified;
            }
            set {
                this.P_506FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public System.Nullable<long> P_506 {
            get {
                if ((this.P_506FieldSpecified == true)) {
                    return new System.Nullable<long>(this.P_506Field);
                }
                else {
                    return new System.Nullable<long>();
                }
            }
            // Assigning P_506 from another nullable, such as a second instance's P_506, copies
            // presence and value in one step, so a missing source element leaves this one missing
            // too.
            set {
                this.P_506Field = value.GetValueOrDefault();
                this.P_506FieldSpecified = value.HasValue;
            }
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [System.Xml.Serialization.XmlElementAttribute("P_507")]
        public long P_507Value {
            // P_507Value and the P_507 wrapper share P_507Field, so a write through either is seen
            // by the other at once; only the flag decides whether the wrapper exposes the number.
            get {
                return this.P_507Field;
            }
            set {
                this.P_507Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_507ValueSpecified {
            get {
                return this.P_507FieldSpecified;
            }
            set {
                this.P_507FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public System.Nullable<long> P_507 {
            get {
                if ((this.P_507FieldSpecified == true)) {
                    return new System.Nullable<long>(this.P_507Field);
                }
                else {
                    return new System.Nullable<long>();
                }
            }
            set {
                this.P_507Field = value.GetValueOrDefault();
                this.P_507FieldSpecified = value.HasValue;
            }
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [System.Xml.Serialization.XmlElementAttribute("P_508")]
        public long P_508Value {
            get {
                return this.P_508Field;
            }
            set {
                this.P_508Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_508ValueSpecified {
            get {
                return this.P_508FieldSpecified;
            }
            set {
                this.P_508FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public System.Nullable<long> P_508 {
            // After P_508 the element type switches to decimal for P_509 and P_511, while the
            // field-plus-flag layout stays the same.
            get {
                if ((this.P_508FieldSpecified == true)) {
                    return new System.Nullable<long>(this.P_508Field);
                }
                else {
                    return new System.Nullable<long>();
                }
            }
            set {
                this.P_508Field = value.GetValueOrDefault();
                this.P_508FieldSpecified = value.HasValue;
            }
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [System.Xml.Serialization.XmlElementAttribute("P_509")]
        public decimal P_509Value {
            // P_509Value is a decimal rather than a long, so fractional amounts such as 12.5 are
            // stored exactly and XmlSerializer parses and writes the element as a decimal number.
            get {
                return this.P_509Field;
            }
            set {
                this.P_509Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_509ValueSpecified {
            get {
                return this.P_509FieldSpecified;
            }
            set {
                this.P_509FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public System.Nullable<decimal> P_509 {
            get {
                if ((this.P_509FieldSpecified == true)) {
                    return new System.Nullable<decimal>(this.P_509Field);
                }
                else {
                    return new System.Nullable<decimal>();
                }
            }
            // Setting P_509 = null stores 0m and clears the flag. Setting 0.00m sets the flag, so
            // the element is written even though the amount is zero.
            set {
                this.P_509Field = value.GetValueOrDefault();
                this.P_509FieldSpecified = value.HasValue;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("P_510")]
        public string P_510 {
            // Strings need no presence flag: XmlSerializer omits the P_510 element when this is
            // null and writes an empty element for an empty string, so null and "" give different
            // XML.
            get {
                return this.P_510Field;
            }
            set {
                // Nothing trims or checks the text; whatever is assigned becomes the element
                // content, with XML escaping left to the serializer.
                this.P_510Field = value;
            }
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [System.Xml.Serialization.XmlElementAttribute("P_511")]
        public decimal P_511Value {
            // Same decimal handling as P_509, but with its own field and flag, so setting one
            // amount never affects whether the other is written.
            get {
                return this.P_511Field;
            }
            set {
                this.P_511Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_511ValueSpecified {
            get {
                return this.P_511FieldSpecified;
            }
            set {
                this.P_511FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public System.Nullable<decimal> P_511 {
            // Example: after P_511 = 3.75m this returns 3.75. After P_511ValueSpecified = false it
            // returns null, while P_511Field still holds 3.75.
            get {
                if ((this.P_511FieldSpecified == true)) {
                    return new System.Nullable<decimal>(this.P_511Field);
                }
                else {
                    return new System.Nullable<decimal>();
                }
            }
            set {
                this.P_511Field = value.GetValueOrDefault();
                this.P_511FieldSpecified = value.HasValue;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("P_512")]
        public string P_512 {
            // P_512 is stored in P_512Field with no flag and no wrapper; to drop the element
            // assign null, since an empty string still writes it.
            get {
                return this.P_512Field;
            }
            set {
                this.P_512Field = value;
            }
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [System.Xml.Serialization.XmlElementAttribute("P_513")]
        public Model.FormsXsd.SharedV12.TWybor1 P_513Value {
            // P_513Value holds a TWybor1, which is a value type because it is used in Nullable<T>.
            // It therefore cannot be null by itself, and presence is carried only by
            // P_513ValueSpecified.
            get {
                return this.P_513Field;
            }
            set {
                this.P_513Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_513ValueSpecified {
            get {
                return this.P_513FieldSpecified;
            }
            set {
                this.P_513FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public System.Nullable<Model.FormsXsd.SharedV12.TWybor1> P_513 {
            get {
                if ((this.P_513FieldSpecified == true)) {
                    return new System.Nullable<Model.FormsXsd.SharedV12.TWybor1>(this.P_513Field);
                }
                else {
                    return new System.Nullable<Model.FormsXsd.SharedV12.TWybor1>();
                }
            }
            // Setting null stores default(TWybor1) and clears the flag. With the flag false that
            // default is never written, so output does not depend on what the default is.
            set {
                this.P_513Field = value.GetValueOrDefault();
                this.P_513FieldSpecified = value.HasValue;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("P_514")]
        public string P_514 {
            // P_514 and P_515 are plain strings bound straight to their elements, and a null in
            // either leaves only that element out of the output.
            get {
                return this.P_514Field;
            }
            set {
                this.P_514Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("P_515")]
        public string P_515 {
            get {
                return this.P_515Field;
            }
            // No validation or length check happens on assignment; any string, including one with
            // line breaks, is kept as given.
            set {
                this.P_515Field = value;
            }
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [System.Xml.Serialization.XmlElementAttribute("P_516")]
        public Model.FormsXsd.SharedV12.TWybor1_2 P_516Value {
            // P_516 uses TWybor1_2 rather than the TWybor1 of P_513; apart from the type, field,
            // flag and wrapper work as for P_513.
            get {
                return this.P_516Field;
            }
            set {
                this.P_516Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_516ValueSpecified {
            get {
                return this.P_516FieldSpecified;
            }
            set {
                this.P_516FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public System.Nullable<Model.FormsXsd.SharedV12.TWybor1_2> P_516 {
            // Returns null on a new instance because P_516FieldSpecified starts false. After
            // deserialization it returns the parsed value only if the P_516 element was present.
            get {
                if ((this.P_516FieldSpecified == true)) {
                    return new System.Nullable<Model.FormsXsd.SharedV12.TWybor1_2>(this.P_516Field);
                }
                else {
                    return new System.Nullable<Model.FormsXsd.SharedV12.TWybor1_2>();
                }
            }
            set {
                this.P_516Field = value.GetValueOrDefault();
                this.P_516FieldSpecified = value.HasValue;
            }
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [System.Xml.Serialization.XmlElementAttribute("P_517")]
        public Model.FormsXsd.SharedV12.TWybor1_2 P_517Value {
            // P_517Value and P_517ValueSpecified must agree for output: a value with the flag
            // false is kept in memory but never serialized.
            get {
                return this.P_517Field;
            }
            set {
                this.P_517Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_517ValueSpecified {
            get {
                return this.P_517FieldSpecified;
            }
            set {
                this.P_517FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public System.Nullable<Model.FormsXsd.SharedV12.TWybor1_2> P_517 {
            get {
                if ((this.P_517FieldSpecified == true)) {
                    return new System.Nullable<Model.FormsXsd.SharedV12.TWybor1_2>(this.P_517Field);
                }
                else {
                    return new System.Nullable<Model.FormsXsd.SharedV12.TWybor1_2>();
                }
            }
            set {
                this.P_517Field = value.GetValueOrDefault();
                this.P_517FieldSpecified = value.HasValue;
            }
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [System.Xml.Serialization.XmlElementAttribute("P_519")]
        public Model.FormsXsd.SharedV12.TWybor1_2 P_519Value {
            // Declarations jump from P_517 to P_519 and then P_521, while P_518 and P_520 sit
            // after P_531. XmlSerializer follows member order rather than name numbers when it
            // lays out elements, so moving these declarations can change the element order in
            // written XML.
            get {
                return this.P_519Field;
            }
            set {
                this.P_519Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_519ValueSpecified {
            get {
                return this.P_519FieldSpecified;
            }
            set {
                this.P_519FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public System.Nullable<Model.FormsXsd.SharedV12.TWybor1_2> P_519 {
            // Example: P_519 = some TWybor1_2 value sets the flag, so that value is returned here
            // and written. P_519 = null makes this return null again.
            get {
                if ((this.P_519FieldSpecified == true)) {
                    return new System.Nullable<Model.FormsXsd.SharedV12.TWybor1_2>(this.P_519Field);
                }
                else {
                    return new System.Nullable<Model.FormsXsd.SharedV12.TWybor1_2>();
                }
            }
            set {
                this.P_519Field = value.GetValueOrDefault();
                this.P_519FieldSpecified = value.HasValue;
            }
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [System.Xml.Serialization.XmlElementAttribute("P_521")]
        public Model.FormsXsd.SharedV12.TWybor1_2 P_521Value {
            // P_521 is followed directly by P_527 through P_530 and then P_531, before P_518 and
            // P_520 appear; new members placed between them change where their elements fall.
            get {
                return this.P_521Field;
            }
            set {
                this.P_521Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_521ValueSpecified {
            get {
                return this.P_521FieldSpecified;
            }
            set {
                this.P_521FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public System.Nullable<Model.FormsXsd.SharedV12.TWybor1_2> P_521 {
            get {
                if ((this.P_521FieldSpecified == true)) {
                    return new System.Nullable<Model.FormsXsd.SharedV12.TWybor1_2>(this.P_521Field);
                }
                else {
                    return new System.Nullable<Model.FormsXsd.SharedV12.TWybor1_2>();
                }
            }
            set {
                this.P_521Field = value.GetValueOrDefault();
                this.P_521FieldSpecified = value.HasValue;
            }
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [System.Xml.Serialization.XmlElementAttribute("P_527")]
        public Model.FormsXsd.SharedV12.TWybor1_2 P_527Value {
            // P_527 has the same TWybor1_2 field-and-flag layout as P_516. Its flag is
            // independent, so setting P_527 leaves P_516 through P_521 untouched.
            get {
                return this.P_527Field;
            }
            set {
                this.P_527Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_527ValueSpecified {
            get {
                return this.P_527FieldSpecified;
            }
            set {
                this.P_527FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public System.Nullable<Model.FormsXsd.SharedV12.TWybor1_2> P_527 {
            get {
                // The flag alone decides the result. A TWybor1_2 stored through P_527Value while
                // the flag is false stays invisible here until the flag is set.
                if ((this.P_527FieldSpecified == true)) {
                    return new System.Nullable<Model.FormsXsd.SharedV12.TWybor1_2>(this.P_527Field);
                }
                else {
                    return new System.Nullable<Model.FormsXsd.SharedV12.TWybor1_2>();
                }
            }
            set {
                this.P_527Field = value.GetValueOrDefault();
                this.P_527FieldSpecified = value.HasValue;
            }
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [System.Xml.Serialization.XmlElementAttribute("P_528")]
        public Model.FormsXsd.SharedV12.TWybor1_2 P_528Value {
            // XmlSerializer writes P_528 only when P_528ValueSpecified is true; on read, a P_528
            // element sets both this value and that flag.
            get {
                return this.P_528Field;
            }
            set {
                this.P_528Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_528ValueSpecified {
            get {
                return this.P_528FieldSpecified;
            }
            set {
                this.P_528FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public System.Nullable<Model.FormsXsd.SharedV12.TWybor1_2> P_528 {
            get {
                if ((this.P_528FieldSpecified == true)) {
                    return new System.Nullable<Model.FormsXsd.SharedV12.TWybor1_2>(this.P_528Field);
                }
                else {
                    return new System.Nullable<Model.FormsXsd.SharedV12.TWybor1_2>();
                }
            }
            // Null stores default(TWybor1_2) and clears the flag, so a cleared P_528 and an
            // untouched one are in the same state.
            set {
                this.P_528Field = value.GetValueOrDefault();
                this.P_528FieldSpecified = value.HasValue;
            }
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [System.Xml.Serialization.XmlElementAttribute("P_529")]
        public Model.FormsXsd.SharedV12.TWybor1_2 P_529Value {
            // Like its neighbours, P_529Value is hidden from IntelliSense and meant to be driven
            // by XmlSerializer; other code reads and writes P_529.
            get {
                return this.P_529Field;
            }
            set {
                this.P_529Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_529ValueSpecified {
            get {
                return this.P_529FieldSpecified;
            }
            set {
                this.P_529FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public System.Nullable<Model.FormsXsd.SharedV12.TWybor1_2> P_529 {
            get {
                if ((this.P_529FieldSpecified == true)) {
                    return new System.Nullable<Model.FormsXsd.SharedV12.TWybor1_2>(this.P_529Field);
                }
                else {
                    return new System.Nullable<Model.FormsXsd.SharedV12.TWybor1_2>();
                }
            }
            set {
                this.P_529Field = value.GetValueOrDefault();
                this.P_529FieldSpecified = value.HasValue;
            }
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [System.Xml.Serialization.XmlElementAttribute("P_530")]
        public Model.FormsXsd.SharedV12.TWybor1_2 P_530Value {
            // P_530 ends the run of TWybor1_2 members that starts at P_527; each keeps its own
            // field and flag.
            get {
                return this.P_530Field;
            }
            set {
                this.P_530Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_530ValueSpecified {
            get {
                return this.P_530FieldSpecified;
            }
            set {
                this.P_530FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public System.Nullable<Model.FormsXsd.SharedV12.TWybor1_2> P_530 {
            get {
                if ((this.P_530FieldSpecified == true)) {
                    return new System.Nullable<Model.FormsXsd.SharedV12.TWybor1_2>(this.P_530Field);
                }
                else {
                    return new System.Nullable<Model.FormsXsd.SharedV12.TWybor1_2>();
                }
            }
            set {
                // Assigning a value here always sets the flag to true, so the P_530 element will
                // be written on the next serialization.
                this.P_530Field = value.GetValueOrDefault();
                this.P_530FieldSpecified = value.HasValue;
            }
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [System.Xml.Serialization.XmlElementAttribute("P_531")]
        public long P_531Value {
            // P_531 returns to a long amount among the choice elements. Zero and absence are kept
            // apart by P_531FieldSpecified exactly as for P_496.
            get {
                return this.P_531Field;
            }
            set {
                this.P_531Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_531ValueSpecified {
            get {
                return this.P_531FieldSpecified;
            }
            set {
                this.P_531FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public System.Nullable<long> P_531 {
            get {
                // Example: XML holding 0 in P_531 reads back as 0 here, while XML without P_531
                // reads back as null.
                if ((this.P_531FieldSpecified == true)) {
                    return new System.Nullable<long>(this.P_531Field);
                }
                else {
                    return new System.Nullable<long>();
                }
            }
            set {
                this.P_531Field = value.GetValueOrDefault();
                this.P_531FieldSpecified = value.HasValue;
            }
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [System.Xml.Serialization.XmlElementAttribute("P_518")]
        public Model.FormsXsd.SharedV12.TWybor1_2 P_518Value {
            // P_518 is declared here, after P_531, not between P_517 and P_519, and its element
            // sits at this position among the members.
            get {
                return this.P_518Field;
            }
            set {
                this.P_518Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_518ValueSpecified {
            get {
                return this.P_518FieldSpecified;
            }
            set {
                this.P_518FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public System.Nullable<Model.FormsXsd.SharedV12.TWybor1_2> P_518 {
            get {
                if ((this.P_518FieldSpecified == true)) {
                    return new System.Nullable<Model.FormsXsd.SharedV12.TWybor1_2>(this.P_518Field);
                }
                else {
                    return new System.Nullable<Model.FormsXsd.SharedV12.TWybor1_2>();
                }
            }
            set {
                this.P_518Field = value.GetValueOrDefault();
                this.P_518FieldSpecified = value.HasValue;
            }
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [System.Xml.Serialization.XmlElementAttribute("P_520")]
        public Model.FormsXsd.SharedV12.TWybor1_2 P_520Value {
            // P_520 follows P_518 in declaration order and shares its TWybor1_2 layout; its own
            // flag decides whether it is written.
            get {
                return this.P_520Field;
            }
            set {
                this.P_520Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_520ValueSpecified {
            get {
                return this.P_520FieldSpecified;
            }
            set {
                this.P_520FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public System.Nullable<Model.FormsXsd.SharedV12.TWybor1_2> P_520 {
            get {
                if ((this.P_520FieldSpecified == true)) {
                    return new System.Nullable<Model.FormsXsd.SharedV12.TWybor1_2>(this.P_520Field);
                }
                else {
                    return new System.Nullable<Model.FormsXsd.SharedV12.TWybor1_2>();
                }
            }
            set {
                this.P_520Field = value.GetValueOrDefault();
                this.P_520FieldSpecified = value.HasValue;
            }
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [System.Xml.Serialization.XmlElementAttribute("P_522")]
        public Model.FormsXsd.SharedV12.TWybor1 P_522Value {
            // P_522 and P_523 go back to TWybor1 like P_513, so values meant for the TWybor1_2
            // members do not belong here.
            get {
                return this.P_522Field;
            }
            set {
                this.P_522Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_522ValueSpecified {
            get {
                return this.P_522FieldSpecified;
            }
            set {
                this.P_522FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public System.Nullable<Model.FormsXsd.SharedV12.TWybor1> P_522 {
            get {
                if ((this.P_522FieldSpecified == true)) {
                    return new System.Nullable<Model.FormsXsd.SharedV12.TWybor1>(this.P_522Field);
                }
                else {
                    return new System.Nullable<Model.FormsXsd.SharedV12.TWybor1>();
                }
            }
            // Null stores default(TWybor1) and clears P_522FieldSpecified; a value sets the flag,
            // so the element will be serialized.
            set {
                this.P_522Field = value.GetValueOrDefault();
                this.P_522FieldSpecified = value.HasValue;
            }
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [System.Xml.Serialization.XmlElementAttribute("P_523")]
        public Model.FormsXsd.SharedV12.TWybor1 P_523Value {
            get {
                return this.P_523Field;
            }
            set {
                this.P_523Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_523ValueSpecified {
            get {
                return this.P_523FieldSpecified;
            }
            set {
                this.P_523FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public System.Nullable<Model.FormsXsd.SharedV12.TWybor1> P_523 {
            // Returns null until P_523 is set or a P_523 element is read; default(TWybor1) in the
            // field is never exposed while the flag is false.
            get {
                if ((this.P_523FieldSpecified == true)) {
                    return new System.Nullable<Model.FormsXsd.SharedV12.TWybor1>(this.P_523Field);
                }
                else {
                    return new System.Nullable<Model.FormsXsd.SharedV12.TWybor1>();
                }
            }
            set {
                this.P_523Field = value.GetValueOrDefault();
                this.P_523FieldSpecified = value.HasValue;
            }
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [System.Xml.Serialization.XmlElementAttribute("P_533")]
        public Model.FormsXsd.SharedV12.TWybor1_2 P_533Value {
            // P_533 is declared between P_523 and P_534, again out of numeric order, with the
            // usual TWybor1_2 field and flag.
            get {
                return this.P_533Field;
            }
            set {
                this.P_533Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_533ValueSpecified {
            get {
                return this.P_533FieldSpecified;
            }
            set {
                this.P_533FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public System.Nullable<Model.FormsXsd.SharedV12.TWybor1_2> P_533 {
            get {
                if ((this.P_533FieldSpecified == true)) {
                    return new System.Nullable<Model.FormsXsd.SharedV12.TWybor1_2>(this.P_533Field);
                }
                else {
                    return new System.Nullable<Model.FormsXsd.SharedV12.TWybor1_2>();
                }
            }
            set {
                this.P_533Field = value.GetValueOrDefault();
                this.P_533FieldSpecified = value.HasValue;
            }
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [System.Xml.Serialization.XmlElementAttribute("P_534")]
        public Model.FormsXsd.SharedV12.TWybor1_3 P_534Value {
            // P_534 is the only member here typed TWybor1_3; like the other choice types it is a
            // value type, and presence lives in P_534ValueSpecified.
            get {
                return this.P_534Field;
            }
            set {
                this.P_534Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_534ValueSpecified {
            get {
                return this.P_534FieldSpecified;
            }
            set {
                this.P_534FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public System.Nullable<Model.FormsXsd.SharedV12.TWybor1_3> P_534 {
            get {
                if ((this.P_534FieldSpecified == true)) {
                    return new System.Nullable<Model.FormsXsd.SharedV12.TWybor1_3>(this.P_534Field);
                }
                else {
                    return new System.Nullable<Model.FormsXsd.SharedV12.TWybor1_3>();
                }
            }
            // Storing through GetValueOrDefault means null leaves default(TWybor1_3) in the field
            // and false in the flag, which hides the element.
            set {
                this.P_534Field = value.GetValueOrDefault();
                this.P_534FieldSpecified = value.HasValue;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("P_535")]
        public string P_535 {
            // P_535 is a plain string with no flag, placed between P_534 and P_524; null omits the
            // element and "" writes it empty.
            get {
                return this.P_535Field;
            }
            set {
                this.P_535Field = value;
            }
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [System.Xml.Serialization.XmlElementAttribute("P_524")]
        public Model.FormsXsd.SharedV12.TWybor1_2 P_524Value {
            // P_524 comes after P_535 and before P_525, again out of numeric order, using the
            // TWybor1_2 field-and-flag layout.
            get {
                return this.P_524Field;
            }
            set {
                this.P_524Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_524ValueSpecified {
            get {
                return this.P_524FieldSpecified;
            }
            set {
                this.P_524FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public System.Nullable<Model.FormsXsd.SharedV12.TWybor1_2> P_524 {
            get {
                if ((this.P_524FieldSpecified == true)) {
                    return new System.Nullable<Model.FormsXsd.SharedV12.TWybor1_2>(this.P_524Field);
                }
                else {
                    return new System.Nullable<Model.FormsXsd.SharedV12.TWybor1_2>();
                }
            }
            set {
                this.P_524Field = value.GetValueOrDefault();
                this.P_524FieldSpecified = value.HasValue;
            }
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [System.Xml.Serialization.XmlElementAttribute("P_525")]
        public Model.FormsXsd.SharedV12.TWybor1 P_525Value {
            // P_525 uses TWybor1 and has its own flag; it is independent of the TWybor1 members
            // P_513, P_522 and P_523.
            get {
                return this.P_525Field;
            }
            set {
                this.P_525Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_525ValueSpecified {
            get {
                return this.P_525FieldSpecified;
            }
            set {
                this.P_525FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public System.Nullable<Model.FormsXsd.SharedV12.TWybor1> P_525 {
            get {
                if ((this.P_525FieldSpecified == true)) {
                    return new System.Nullable<Model.FormsXsd.SharedV12.TWybor1>(this.P_525Field);
                }
                else {
                    return new System.Nullable<Model.FormsXsd.SharedV12.TWybor1>();
                }
            }
            set {
                this.P_525Field = value.GetValueOrDefault();
                this.P_525FieldSpecified = value.HasValue;
            }
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [System.Xml.Serialization.XmlElementAttribute("P_526")]
        public long P_526Value {
            // P_526 is a long that is reached through P_526Value and P_526ValueSpecified. To write
            // it, set the value and set the flag to true; setting only the value leaves the
            // element out.
            get {
                return this.P_526Field;
            }
            set {
                this.P_526Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_526ValueSpecified {
            // Setting this to false drops P_526 from output without clearing the number, which
            // stays in P_526Field and reappears once the flag is true again.
            get {
                return this.P_526FieldSpecified;
            }
            set {
                this.P_526FieldSpecified = value;
            }
        }
        
        /// <summary>
        /// Each non-string value field is paired with a bool declared right after it. Bools start
        /// false, so a new instance writes none of these elements until something sets them.
        /// </summary>
        private long P_496Field;
        
        private bool P_496FieldSpecified;
        
        private long P_497Field;
        
        private bool P_497FieldSpecified;
        
        private long P_498Field;
        
        private bool P_498FieldSpecified;
        
        private long P_499Field;
        
        private bool P_499FieldSpecified;
        
        private long P_500Field;
        
        private bool P_500FieldSpecified;
        
        private long P_501Field;
        
        private bool P_501FieldSpecified;
        
        private long P_502Field;
        
        private bool P_502FieldSpecified;
        
        private long P_503Field;
        
        private bool P_503FieldSpecified;
        
        private long P_504Field;
        
        private bool P_504FieldSpecified;
        
        private long P_505Field;
        
        private bool P_505FieldSpecified;
        
        private long P_506Field;
        
        private bool P_506FieldSpecified;
        
        private long P_507Field;
        
        private bool P_507FieldSpecified;
        
        private long P_508Field;
        
        private bool P_508FieldSpecified;
        
        /// <summary>
        /// Decimal fields start at 0m, but with their flags false that zero is never written.
        /// </summary>
        private decimal P_509Field;
        
        private bool P_509FieldSpecified;
        
        /// <summary>
        /// String fields have no partner flag; their null default is what marks the element as
        /// absent.
        /// </summary>
        private string P_510Field;
        
        private decimal P_511Field;
        
        private bool P_511FieldSpecified;
        
        private string P_512Field;
        
        /// <summary>
        /// Choice-typed fields start at default of their value type, which stays unwritten while
        /// the matching flag is false.
        /// </summary>
        private Model.FormsXsd.SharedV12.TWybor1 P_513Field;
        
        private bool P_513FieldSpecified;
        
        private string P_514Field;
        
        private string P_515Field;
        
        private Model.FormsXsd.SharedV12.TWybor1_2 P_516Field;
        
        private bool P_516FieldSpecified;
        
        private Model.FormsXsd.SharedV12.TWybor1_2 P_517Field;
        
        private bool P_517FieldSpecified;
        
        private Model.FormsXsd.SharedV12.TWybor1_2 P_519Field;
        
        private bool P_519FieldSpecified;
        
        private Model.FormsXsd.SharedV12.TWybor1_2 P_521Field;
        
        private bool P_521FieldSpecified;
        
        private Model.FormsXsd.SharedV12.TWybor1_2 P_527Field;
        
        private bool P_527FieldSpecified;
        
        private Model.FormsXsd.SharedV12.TWybor1_2 P_528Field;
        
        private bool P_528FieldSpecified;
        
        private Model.FormsXsd.SharedV12.TWybor1_2 P_529Field;
        
        private bool P_529FieldSpecified;
        
        private Model.FormsXsd.SharedV12.TWybor1_2 P_530Field;
        
        private bool P_530FieldSpecified;
        
        /// <summary>
        /// P_531Field sits between the TWybor1_2 fields in declaration order, mirroring the member
        /// order above.
        /// </summary>
        private long P_531Field;
        
        private bool P_531FieldSpecified;
        
        private Model.FormsXsd.SharedV12.TWybor1_2 P_518Field;
        
        private bool P_518FieldSpecified;
        
        private Model.FormsXsd.SharedV12.TWybor1_2 P_520Field;
        
        private bool P_520FieldSpecified;
        
        private Model.FormsXsd.SharedV12.TWybor1 P_522Field;
        
        private bool P_522FieldSpecified;
        
        private Model.FormsXsd.SharedV12.TWybor1 P_523Field;
        
        private bool P_523FieldSpecified;
        
        private Model.FormsXsd.SharedV12.TWybor1_2 P_533Field;
        
        private bool P_533FieldSpecified;
        
        private Model.FormsXsd.SharedV12.TWybor1_3 P_534Field;
        
        private bool P_534FieldSpecified;
        
        /// <summary>
        /// P_535Field, like the other string fields, is shared only with its single property; there
        /// is no wrapper or flag for it.
        /// </summary>
        private string P_535Field;
        
        private Model.FormsXsd.SharedV12.TWybor1_2 P_524Field;
        
        private bool P_524FieldSpecified;
        
        private Model.FormsXsd.SharedV12.TWybor1 P_525Field;
        
        private bool P_525FieldSpecified;
        
        /// <summary>
        /// P_526Field and P_526FieldSpecified back only the P_526Value and P_526ValueSpecified
        /// properties.
        /// </summary>
        private long P_526Field;
        
        private bool P_526FieldSpecified;
    }
}
