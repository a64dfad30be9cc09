/*
 * Binds one run of numbered decimal fields of DeklaracjaPozycjeSzczegolowe to XML elements so that
 * XmlSerializer writes a field only once it has been given a value. Each field P_n uses three
 * members: P_nValue holds the number and is bound to element P_n. P_nValueSpecified is a flag that
 * the serializer pairs with P_nValue through the XxxSpecified naming rule. P_n is a
 * Nullable<decimal> that callers use, and it is kept out of the XML. The nullable wrapper turns
 * null into an absent element and keeps the pair in step, so callers should set P_n rather than
 * the hidden pair.
 */
namespace Model.FormsXsd.PIT36 {
    public partial class DeklaracjaPozycjeSzczegolowe {
        
        /// <summary>
        /// P_218 reads and writes the P_218Value and P_218ValueSpecified pair of this class.
        /// XmlIgnore stops the serializer from also emitting the Nullable&lt;decimal&gt; itself, so
        /// the element is written only once, through P_218Value.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public System.Nullable<decimal> P_218 {
            // Only the flag decides the result. If P_218Value still holds a number, say 7, but the
            // flag is false, the getter returns null and not 7.
            get {
                if ((this.P_218ValueSpecified == true)) {
                    return this.P_218Value;
                }
                return null;
            }
            // Null and zero are told apart only by the flag. Assigning null stores 0 and clears
            // the flag, so no element is written. Assigning 0m also stores 0 but sets the flag, so
            // an element holding 0 is written.
            set {
                this.P_218Value = value.GetValueOrDefault();
                this.P_218ValueSpecified = value.HasValue;
            }
        }

        /// <summary>
        /// P_219 has the same shape as P_218. Every wrapper in this class from P_218 to P_255 uses
        /// identical getter and setter logic, so a change to that logic has to be made in each one
        /// separately.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public System.Nullable<decimal> P_219 {
            get {
                // The comparison with true is the same as testing the flag directly. P_219Value is
                // reached only when the flag is set.
                if ((this.P_219ValueSpecified == true)) {
                    return this.P_219Value;
                }
                return null;
            }
            set {
                // Both assignments read the incoming argument and not each other, so their order
                // does not matter. Example: P_219 = 150.25m leaves P_219Value = 150.25 and
                // P_219ValueSpecified = true, and reading P_219 then returns 150.25.
                this.P_219Value = value.GetValueOrDefault();
                this.P_219ValueSpecified = value.HasValue;
            }
        }

        /// <summary>
        /// The element name is given as a string, so the XML tag is P_219 even though the member is
        /// called P_219Value. Renaming the member leaves the XML unchanged, while editing the
        /// string renames the element.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("P_219")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public decimal P_219Value { get; set; }

        /// <summary>
        /// XmlSerializer finds this flag by appending Specified to the member name P_219Value.
        /// XmlIgnore keeps the flag itself out of the XML, but the serializer still reads it. If
        /// either name changes without the other, the pairing is lost and P_219Value is written on
        /// every serialization, including a 0 that was never set.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_219ValueSpecified { get; set; }

        /// <summary>
        /// P_220 lets callers handle an absent field with ordinary nullable code, for example total
        /// += doc.P_220 ?? 0m, without reading the hidden pair.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public System.Nullable<decimal> P_220 {
            get {
                if ((this.P_220ValueSpecified == true)) {
                    return this.P_220Value;
                }
                return null;
            }
            set {
                this.P_220Value = value.GetValueOrDefault();
                this.P_220ValueSpecified = value.HasValue;
            }
        }

        /// <summary>
        /// When the XML being read has no P_220 element, P_220Value keeps its default of 0 and the
        /// flag stays false, so P_220 reads back as null rather than 0.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("P_220")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public decimal P_220Value { get; set; }

        /// <summary>
        /// When a P_220 element is read, the serializer sets this flag to true as well as storing
        /// the number. That is how a round trip keeps an explicit 0 apart from a missing field.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_220ValueSpecified { get; set; }

        /// <summary>
        /// The setter is the only member here that updates the value and the flag together. Code
        /// that writes P_221Value directly must also set P_221ValueSpecified itself, or the number
        /// is neither serialized nor returned by this getter.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public System.Nullable<decimal> P_221 {
            get {
                if ((this.P_221ValueSpecified == true)) {
                    return this.P_221Value;
                }
                return null;
            }
            set {
                this.P_221Value = value.GetValueOrDefault();
                this.P_221ValueSpecified = value.HasValue;
            }
        }

        /// <summary>
        /// EditorBrowsable(Never) hides this member from IntelliSense in other assemblies, but it
        /// stays public because XmlSerializer handles only public members. Making it non-public
        /// would stop the P_221 element from being written or read.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("P_221")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public decimal P_221Value { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_221ValueSpecified { get; set; }

        /// <summary>
        /// P_222 performs no range or sign check, so any decimal is accepted, including negatives
        /// and fractions. Any limits on this field must be enforced by the caller.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public System.Nullable<decimal> P_222 {
            get {
                if ((this.P_222ValueSpecified == true)) {
                    return this.P_222Value;
                }
                return null;
            }
            // GetValueOrDefault returns 0m for a null argument. Clearing P_222 therefore also
            // wipes the stored number, so no stale value is left behind a false flag.
            set {
                this.P_222Value = value.GetValueOrDefault();
                this.P_222ValueSpecified = value.HasValue;
            }
        }

        /// <summary>
        /// Deserializing a P_222 element whose text is not a valid decimal, or is empty, makes the
        /// XmlSerializer call fail rather than store 0.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("P_222")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public decimal P_222Value { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_222ValueSpecified { get; set; }

        /// <summary>
        /// P_223 keeps no backing field of its own. Its value is computed from the pair on every
        /// read, so copying or comparing the pair fully captures the field's state.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public System.Nullable<decimal> P_223 {
            get {
                if ((this.P_223ValueSpecified == true)) {
                    return this.P_223Value;
                }
                return null;
            }
            set {
                this.P_223Value = value.GetValueOrDefault();
                this.P_223ValueSpecified = value.HasValue;
            }
        }

        /// <summary>
        /// A decimal keeps its scale. A value set as 10.00m is stored with two decimal places, so
        /// the written text may keep those trailing zeros.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("P_223")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public decimal P_223Value { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_223ValueSpecified { get; set; }

        /// <summary>
        /// P_224 follows the same pattern. A sequence such as P_224 = 5m followed by P_224 = null
        /// leaves P_224Value = 0 and the flag false, so no element is written.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public System.Nullable<decimal> P_224 {
            get {
                if ((this.P_224ValueSpecified == true)) {
                    return this.P_224Value;
                }
                return null;
            }
            set {
                this.P_224Value = value.GetValueOrDefault();
                this.P_224ValueSpecified = value.HasValue;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("P_224")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public decimal P_224Value { get; set; }

        /// <summary>
        /// The flag defaults to false on a new object, so a freshly created instance writes no
        /// P_224 element until a value is assigned.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_224ValueSpecified { get; set; }

        /// <summary>
        /// P_225 uses the same null-means-absent rule. Assigning P_225 = P_225 leaves both hidden
        /// members exactly as they were, including a null state.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public System.Nullable<decimal> P_225 {
            get {
                if ((this.P_225ValueSpecified == true)) {
                    return this.P_225Value;
                }
                return null;
            }
            set {
                this.P_225Value = value.GetValueOrDefault();
                this.P_225ValueSpecified = value.HasValue;
            }
        }

        /// <summary>
        /// P_225Value is a plain auto-property with no logic. Anything stored here is visible
        /// through P_225 only while P_225ValueSpecified is true.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("P_225")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public decimal P_225Value { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_225ValueSpecified { get; set; }

        /// <summary>
        /// P_226 follows the pattern. Treat it as a unit with P_226Value and P_226ValueSpecified,
        /// which are bound to element P_226.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public System.Nullable<decimal> P_226 {
            get {
                if ((this.P_226ValueSpecified == true)) {
                    return this.P_226Value;
                }
                return null;
            }
            set {
                this.P_226Value = value.GetValueOrDefault();
                this.P_226ValueSpecified = value.HasValue;
            }
        }

        /// <summary>
        /// This member carries both directions of the binding: the serializer reads it when writing
        /// element P_226 and assigns it when reading that element.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("P_226")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public decimal P_226Value { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_226ValueSpecified { get; set; }

        /// <summary>
        /// P_227 follows the same pattern. Assigning a value with a fractional part, such as 0.01m,
        /// marks the field as present just as a whole number does.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public System.Nullable<decimal> P_227 {
            get {
                if ((this.P_227ValueSpecified == true)) {
                    return this.P_227Value;
                }
                return null;
            }
            set {
                this.P_227Value = value.GetValueOrDefault();
                this.P_227ValueSpecified = value.HasValue;
            }
        }

        /// <summary>
        /// The string "P_227" must match the element name the consuming XML expects; the member
        /// name plays no part in the written tag.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("P_227")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public decimal P_227Value { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_227ValueSpecified { get; set; }

        /// <summary>
        /// P_228 follows the pattern. Reading it never changes state, so calling the getter
        /// repeatedly is free of side effects.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public System.Nullable<decimal> P_228 {
            get {
                if ((this.P_228ValueSpecified == true)) {
                    return this.P_228Value;
                }
                return null;
            }
            // The setter accepts any Nullable<decimal>. A plain decimal argument is converted
            // implicitly and always sets the flag.
            set {
                this.P_228Value = value.GetValueOrDefault();
                this.P_228ValueSpecified = value.HasValue;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("P_228")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public decimal P_228Value { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_228ValueSpecified { get; set; }

        /// <summary>
        /// P_229 follows the pattern. Null here is the only way, through this wrapper, to remove
        /// the P_229 element from the output.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public System.Nullable<decimal> P_229 {
            get {
                if ((this.P_229ValueSpecified == true)) {
                    return this.P_229Value;
                }
                return null;
            }
            set {
                this.P_229Value = value.GetValueOrDefault();
                this.P_229ValueSpecified = value.HasValue;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("P_229")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public decimal P_229Value { get; set; }

        /// <summary>
        /// Setting this flag to false hides P_229Value from both the serializer and the P_229
        /// getter, without erasing the stored number.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_229ValueSpecified { get; set; }

        /// <summary>
        /// P_230 follows the pattern. Its getter returns a fresh Nullable&lt;decimal&gt; on each
        /// read, so changing the returned value does not touch the object.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public System.Nullable<decimal> P_230 {
            get {
                if ((this.P_230ValueSpecified == true)) {
                    return this.P_230Value;
                }
                return null;
            }
            set {
                this.P_230Value = value.GetValueOrDefault();
                this.P_230ValueSpecified = value.HasValue;
            }
        }

        /// <summary>
        /// The element is written as a plain decimal with no xsi:nil form, because the nullable
        /// wrapper that could carry a nil is excluded from serialization.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("P_230")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public decimal P_230Value { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_230ValueSpecified { get; set; }

        /// <summary>
        /// P_231 follows the pattern. When one object is built from another, copying P_231 moves
        /// both the number and its presence in one assignment.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public System.Nullable<decimal> P_231 {
            get {
                if ((this.P_231ValueSpecified == true)) {
                    return this.P_231Value;
                }
                return null;
            }
            set {
                this.P_231Value = value.GetValueOrDefault();
                this.P_231ValueSpecified = value.HasValue;
            }
        }

        /// <summary>
        /// Copying only P_231Value between objects does not carry the flag, so the copy writes
        /// nothing for P_231 unless P_231ValueSpecified is copied as well.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("P_231")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public decimal P_231Value { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_231ValueSpecified { get; set; }

        /// <summary>
        /// P_232 follows the pattern. Callers that sum several of these fields get null from lifted
        /// arithmetic if any operand is null, for example P_232 + P_233 is null when either field
        /// is absent.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public System.Nullable<decimal> P_232 {
            get {
                if ((this.P_232ValueSpecified == true)) {
                    return this.P_232Value;
                }
                return null;
            }
            set {
                this.P_232Value = value.GetValueOrDefault();
                this.P_232ValueSpecified = value.HasValue;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("P_232")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public decimal P_232Value { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_232ValueSpecified { get; set; }

        /// <summary>
        /// P_233 follows the pattern. It returns null until something assigns it or deserialization
        /// finds a P_233 element.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public System.Nullable<decimal> P_233 {
            get {
                if ((this.P_233ValueSpecified == true)) {
                    return this.P_233Value;
                }
                return null;
            }
            set {
                this.P_233Value = value.GetValueOrDefault();
                this.P_233ValueSpecified = value.HasValue;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("P_233")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public decimal P_233Value { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_233ValueSpecified { get; set; }

        /// <summary>
        /// P_234 follows the pattern. Its two hidden members are updated one after the other, with
        /// no locking around the pair.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public System.Nullable<decimal> P_234 {
            get {
                if ((this.P_234ValueSpecified == true)) {
                    return this.P_234Value;
                }
                return null;
            }
            set {
                this.P_234Value = value.GetValueOrDefault();
                this.P_234ValueSpecified = value.HasValue;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("P_234")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public decimal P_234Value { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_234ValueSpecified { get; set; }

        /// <summary>
        /// P_235 follows the pattern. Assigning default(decimal?) behaves exactly like assigning
        /// null.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public System.Nullable<decimal> P_235 {
            get {
                if ((this.P_235ValueSpecified == true)) {
                    return this.P_235Value;
                }
                return null;
            }
            set {
                this.P_235Value = value.GetValueOrDefault();
                this.P_235ValueSpecified = value.HasValue;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("P_235")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public decimal P_235Value { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_235ValueSpecified { get; set; }

        /// <summary>
        /// P_236 follows the pattern. Assigning -0.5m stores -0.5 and sets the flag, since the
        /// setter does not inspect the value.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public System.Nullable<decimal> P_236 {
            get {
                if ((this.P_236ValueSpecified == true)) {
                    return this.P_236Value;
                }
                return null;
            }
            set {
                this.P_236Value = value.GetValueOrDefault();
                this.P_236ValueSpecified = value.HasValue;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("P_236")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public decimal P_236Value { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_236ValueSpecified { get; set; }

        /// <summary>
        /// P_237 follows the pattern. Only the flag marks the field as present, so a test such as
        /// P_237.HasValue is the reliable check.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public System.Nullable<decimal> P_237 {
            get {
                if ((this.P_237ValueSpecified == true)) {
                    return this.P_237Value;
                }
                return null;
            }
            set {
                this.P_237Value = value.GetValueOrDefault();
                this.P_237ValueSpecified = value.HasValue;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("P_237")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public decimal P_237Value { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_237ValueSpecified { get; set; }

        /// <summary>
        /// P_238 follows the pattern. Declarations after this point run P_240, P_242 and P_244,
        /// then P_239, P_241 and P_243.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public System.Nullable<decimal> P_238 {
            get {
                if ((this.P_238ValueSpecified == true)) {
                    return this.P_238Value;
                }
                return null;
            }
            set {
                this.P_238Value = value.GetValueOrDefault();
                this.P_238ValueSpecified = value.HasValue;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("P_238")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public decimal P_238Value { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_238ValueSpecified { get; set; }

        /// <summary>
        /// No Order is set on any XmlElementAttribute, so the element sequence depends on member
        /// order. Moving the declarations from P_240 to P_243 may change where their elements
        /// appear in the written XML.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public System.Nullable<decimal> P_240 {
            get {
                if ((this.P_240ValueSpecified == true)) {
                    return this.P_240Value;
                }
                return null;
            }
            set {
                this.P_240Value = value.GetValueOrDefault();
                this.P_240ValueSpecified = value.HasValue;
            }
        }

        /// <summary>
        /// P_240Value is declared ahead of P_239Value, so its element may be emitted before P_239
        /// rather than in numeric order.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("P_240")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public decimal P_240Value { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_240ValueSpecified { get; set; }

        /// <summary>
        /// P_242 follows the same pattern and belongs to the interleaved group that starts at
        /// P_240.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public System.Nullable<decimal> P_242 {
            get {
                if ((this.P_242ValueSpecified == true)) {
                    return this.P_242Value;
                }
                return null;
            }
            set {
                this.P_242Value = value.GetValueOrDefault();
                this.P_242ValueSpecified = value.HasValue;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("P_242")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public decimal P_242Value { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_242ValueSpecified { get; set; }

        /// <summary>
        /// P_244 follows the pattern. It is the last of the even-numbered block declared before the
        /// odd numbers 239 to 243.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public System.Nullable<decimal> P_244 {
            get {
                if ((this.P_244ValueSpecified == true)) {
                    return this.P_244Value;
                }
                return null;
            }
            set {
                this.P_244Value = value.GetValueOrDefault();
                this.P_244ValueSpecified = value.HasValue;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("P_244")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public decimal P_244Value { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_244ValueSpecified { get; set; }

        /// <summary>
        /// P_239 comes after P_244 in this file. Its behaviour is the same as the other wrappers;
        /// only its position in the member order differs.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public System.Nullable<decimal> P_239 {
            get {
                if ((this.P_239ValueSpecified == true)) {
                    return this.P_239Value;
                }
                return null;
            }
            set {
                this.P_239Value = value.GetValueOrDefault();
                this.P_239ValueSpecified = value.HasValue;
            }
        }

        /// <summary>
        /// Keep the element name "P_239" paired with the P_239ValueSpecified flag that follows.
        /// Moving one of the two without the other breaks nothing, because pairing goes by name and
        /// not by position.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("P_239")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public decimal P_239Value { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_239ValueSpecified { get; set; }

        /// <summary>
        /// P_241 follows the same pattern and sits in the odd-numbered block that follows P_244.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public System.Nullable<decimal> P_241 {
            get {
                if ((this.P_241ValueSpecified == true)) {
                    return this.P_241Value;
                }
                return null;
            }
            set {
                this.P_241Value = value.GetValueOrDefault();
                this.P_241ValueSpecified = value.HasValue;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("P_241")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public decimal P_241Value { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_241ValueSpecified { get; set; }

        /// <summary>
        /// P_243 follows the pattern and ends the interleaved block. From P_245 on, the numbers run
        /// in order again.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public System.Nullable<decimal> P_243 {
            get {
                if ((this.P_243ValueSpecified == true)) {
                    return this.P_243Value;
                }
                return null;
            }
            set {
                this.P_243Value = value.GetValueOrDefault();
                this.P_243ValueSpecified = value.HasValue;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("P_243")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public decimal P_243Value { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_243ValueSpecified { get; set; }

        /// <summary>
        /// P_245 follows the pattern. Setting it to its current value, or clearing it when it is
        /// already null, leaves the object unchanged.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public System.Nullable<decimal> P_245 {
            get {
                if ((this.P_245ValueSpecified == true)) {
                    return this.P_245Value;
                }
                return null;
            }
            set {
                this.P_245Value = value.GetValueOrDefault();
                this.P_245ValueSpecified = value.HasValue;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("P_245")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public decimal P_245Value { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_245ValueSpecified { get; set; }

        /// <summary>
        /// P_246 follows the pattern. Setting P_246 has no effect on any other field; each flag
        /// belongs only to its own number.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public System.Nullable<decimal> P_246 {
            get {
                if ((this.P_246ValueSpecified == true)) {
                    return this.P_246Value;
                }
                return null;
            }
            set {
                this.P_246Value = value.GetValueOrDefault();
                this.P_246ValueSpecified = value.HasValue;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("P_246")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public decimal P_246Value { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_246ValueSpecified { get; set; }

        /// <summary>
        /// P_247 follows the pattern. A value read back after a round trip equals the value that
        /// was set, because both the number and the flag travel through the XML.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public System.Nullable<decimal> P_247 {
            get {
                if ((this.P_247ValueSpecified == true)) {
                    return this.P_247Value;
                }
                return null;
            }
            set {
                this.P_247Value = value.GetValueOrDefault();
                this.P_247ValueSpecified = value.HasValue;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("P_247")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public decimal P_247Value { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_247ValueSpecified { get; set; }

        /// <summary>
        /// P_248 follows the pattern. A value that does not fit in a decimal can never reach the
        /// setter, because the overflow happens in the caller's arithmetic first.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public System.Nullable<decimal> P_248 {
            get {
                if ((this.P_248ValueSpecified == true)) {
                    return this.P_248Value;
                }
                return null;
            }
            set {
                this.P_248Value = value.GetValueOrDefault();
                this.P_248ValueSpecified = value.HasValue;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("P_248")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public decimal P_248Value { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_248ValueSpecified { get; set; }

        /// <summary>
        /// P_249 follows the pattern. The two hidden members can be edited in code even though
        /// IntelliSense hides them from other assemblies.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public System.Nullable<decimal> P_249 {
            get {
                if ((this.P_249ValueSpecified == true)) {
                    return this.P_249Value;
                }
                return null;
            }
            set {
                this.P_249Value = value.GetValueOrDefault();
                this.P_249ValueSpecified = value.HasValue;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("P_249")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public decimal P_249Value { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_249ValueSpecified { get; set; }

        /// <summary>
        /// P_250 follows the pattern. Calls to the setter are the only place here that sets
        /// P_250ValueSpecified from a nullable.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public System.Nullable<decimal> P_250 {
            get {
                if ((this.P_250ValueSpecified == true)) {
                    return this.P_250Value;
                }
                return null;
            }
            set {
                this.P_250Value = value.GetValueOrDefault();
                this.P_250ValueSpecified = value.HasValue;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("P_250")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public decimal P_250Value { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_250ValueSpecified { get; set; }

        /// <summary>
        /// P_251 follows the pattern. A caller that holds a non-nullable decimal and wants the
        /// element left out must assign null, not 0.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public System.Nullable<decimal> P_251 {
            get {
                if ((this.P_251ValueSpecified == true)) {
                    return this.P_251Value;
                }
                return null;
            }
            set {
                this.P_251Value = value.GetValueOrDefault();
                this.P_251ValueSpecified = value.HasValue;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("P_251")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public decimal P_251Value { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_251ValueSpecified { get; set; }

        /// <summary>
        /// P_252 follows the pattern. The first assignment of any value, 0 included, turns on
        /// output of the P_252 element.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public System.Nullable<decimal> P_252 {
            get {
                if ((this.P_252ValueSpecified == true)) {
                    return this.P_252Value;
                }
                return null;
            }
            set {
                this.P_252Value = value.GetValueOrDefault();
                this.P_252ValueSpecified = value.HasValue;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("P_252")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public decimal P_252Value { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_252ValueSpecified { get; set; }

        /// <summary>
        /// P_253 follows the pattern. XmlIgnore is needed here because XmlSerializer would
        /// otherwise treat this public Nullable&lt;decimal&gt; as an element of its own.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public System.Nullable<decimal> P_253 {
            get {
                if ((this.P_253ValueSpecified == true)) {
                    return this.P_253Value;
                }
                return null;
            }
            set {
                this.P_253Value = value.GetValueOrDefault();
                this.P_253ValueSpecified = value.HasValue;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("P_253")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public decimal P_253Value { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_253ValueSpecified { get; set; }

        /// <summary>
        /// P_254 follows the pattern. Its result is always either null or exactly the stored
        /// P_254Value.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public System.Nullable<decimal> P_254 {
            get {
                if ((this.P_254ValueSpecified == true)) {
                    return this.P_254Value;
                }
                return null;
            }
            set {
                this.P_254Value = value.GetValueOrDefault();
                this.P_254ValueSpecified = value.HasValue;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("P_254")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public decimal P_254Value { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_254ValueSpecified { get; set; }

        /// <summary>
        /// P_255 is the last wrapper in this run. The members that follow it are only the hidden
        /// pair for P_256.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public System.Nullable<decimal> P_255 {
            get {
                if ((this.P_255ValueSpecified == true)) {
                    return this.P_255Value;
                }
                return null;
            }
            set {
                this.P_255Value = value.GetValueOrDefault();
                this.P_255ValueSpecified = value.HasValue;
            }
        }

        /// <summary>
        /// The element name must stay "P_255" to match P_255ValueSpecified. Every element name in
        /// this class repeats its member's number without the Value suffix.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("P_255")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public decimal P_255Value { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_255ValueSpecified { get; set; }

        /// <summary>
        /// P_256's nullable wrapper is in the next piece of this class. Without it, P_256Value is
        /// written only when P_256ValueSpecified is true; setting only the flag writes 0.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("P_256")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public decimal P_256Value { get; set; }

        /// <summary>
        /// Because P_256 has no wrapper in this group, anyone assigning P_256Value directly must
        /// also set this flag to true for the element to be written.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_256ValueSpecified { get; set; }
    }
}
