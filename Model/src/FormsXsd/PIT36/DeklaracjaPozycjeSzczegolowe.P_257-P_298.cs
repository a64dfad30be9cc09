/*
 * Maps positions P_256 to P_298 of DeklaracjaPozycjeSzczegolowe to XML elements of the same names
 * for XmlSerializer. Most positions use two private fields and three properties. A hidden decimal
 * PxValue carries the XmlElement name. A hidden PxValueSpecified flag, marked XmlIgnore, is what
 * XmlSerializer checks before writing the element and sets after reading one. A public nullable Px
 * sets or clears both at once and reads as null while the flag is false. P_292, P_295, P_296,
 * P_297 and P_298Value are plain properties with no flag field beside them.
 */
namespace Model.FormsXsd.PIT36 {
    using System.Xml.Serialization;
    
    public partial class DeklaracjaPozycjeSzczegolowe {
        
        /// <summary>
        /// Amount for P_257, read and written by XmlSerializer through P_257Value. Because decimal
        /// defaults to 0, a new instance holds 0 here while its flag is still false.
        /// </summary>
        private decimal p_257Field;
        
        /// <summary>
        /// Starts false, so a new instance writes no P_257 element until P_257 or
        /// P_257ValueSpecified is set.
        /// </summary>
        private bool p_257FieldSpecified;
        
        /// <summary>
        /// Amount for P_258. P_258 returns it only while p_258FieldSpecified is true, and assigning
        /// null to P_258 resets it to 0.
        /// </summary>
        private decimal p_258Field;
        
        /// <summary>
        /// Presence flag for P_258. XmlSerializer writes the element only when this is true, and
        /// sets it to true after reading a P_258 element from input.
        /// </summary>
        private bool p_258FieldSpecified;
        
        /// <summary>
        /// Amount for P_259. It is kept even while its flag is false, but in that state it is
        /// neither written nor returned by P_259.
        /// </summary>
        private decimal p_259Field;
        
        /// <summary>
        /// Presence flag for P_259, exposed as P_259ValueSpecified. While it is false, P_259 reads
        /// as null whatever p_259Field holds.
        /// </summary>
        private bool p_259FieldSpecified;
        
        /// <summary>
        /// Amount for P_260 and the backing store of P_260Value, the member XmlSerializer binds to
        /// the P_260 element.
        /// </summary>
        private decimal p_260Field;
        
        /// <summary>
        /// Presence flag for P_260. Reading a document without a P_260 element leaves it false, so
        /// P_260 then reads as null rather than 0.
        /// </summary>
        private bool p_260FieldSpecified;
        
        /// <summary>
        /// Amount for P_261. Writing P_261 = 7m stores 7 here and sets p_261FieldSpecified, so the
        /// element is written as 7.
        /// </summary>
        private decimal p_261Field;
        
        /// <summary>
        /// Presence flag for P_261. This flag, not the amount, decides whether P_261 appears in the
        /// output.
        /// </summary>
        private bool p_261FieldSpecified;
        
        /// <summary>
        /// Amount for P_262, reached by XmlSerializer only through P_262Value.
        /// </summary>
        private decimal p_262Field;
        
        /// <summary>
        /// Presence flag for P_262. It starts false, so a new instance leaves P_262 out until it is
        /// set.
        /// </summary>
        private bool p_262FieldSpecified;
        
        /// <summary>
        /// Amount for P_263. After P_263 = null it holds 0, which is then hidden by the cleared
        /// flag.
        /// </summary>
        private decimal p_263Field;
        
        /// <summary>
        /// Presence flag for P_263, read directly by the P_263 getter and exposed to XmlSerializer
        /// as P_263ValueSpecified.
        /// </summary>
        private bool p_263FieldSpecified;
        
        /// <summary>
        /// Amount for P_264. A value stored here through P_264Value with the flag still false is
        /// silently left out of the output.
        /// </summary>
        private decimal p_264Field;
        
        /// <summary>
        /// Presence flag for P_264. A true flag with a 0 amount still writes P_264 as 0.
        /// </summary>
        private bool p_264FieldSpecified;
        
        /// <summary>
        /// Amount for P_265, backing both P_265Value and the nullable P_265.
        /// </summary>
        private decimal p_265Field;
        
        /// <summary>
        /// Presence flag for P_265. It is the only thing that separates an entered 0 from an empty
        /// box.
        /// </summary>
        private bool p_265FieldSpecified;
        
        /// <summary>
        /// Amount for P_266. It holds 0 until either P_266 or P_266Value assigns it.
        /// </summary>
        private decimal p_266Field;
        
        /// <summary>
        /// Presence flag for P_266. It changes through P_266ValueSpecified, through P_266, or when
        /// XmlSerializer reads a P_266 element.
        /// </summary>
        private bool p_266FieldSpecified;
        
        /// <summary>
        /// Amount for P_267. For example, P_267 = 3.5m stores 3.5 here and makes the element appear
        /// as 3.5.
        /// </summary>
        private decimal p_267Field;
        
        /// <summary>
        /// Presence flag for P_267. Setting it false hides the amount without erasing it.
        /// </summary>
        private bool p_267FieldSpecified;
        
        /// <summary>
        /// Amount for P_268, read by XmlSerializer through P_268Value when p_268FieldSpecified is
        /// true.
        /// </summary>
        private decimal p_268Field;
        
        /// <summary>
        /// Presence flag for P_268. It starts false on a new instance.
        /// </summary>
        private bool p_268FieldSpecified;
        
        /// <summary>
        /// Amount for P_269. A leftover value here is invisible while p_269FieldSpecified is false.
        /// </summary>
        private decimal p_269Field;
        
        /// <summary>
        /// Presence flag for P_269. P_269 turns it on for any non-null assignment, including 0m.
        /// </summary>
        private bool p_269FieldSpecified;
        
        /// <summary>
        /// Amount for P_270. It is reset to 0 when P_270 is assigned null.
        /// </summary>
        private decimal p_270Field;
        
        /// <summary>
        /// Presence flag for P_270, the value XmlSerializer gets back from P_270ValueSpecified.
        /// </summary>
        private bool p_270FieldSpecified;
        
        /// <summary>
        /// Amount for P_271, stored unchanged from whatever decimal is assigned, with no range
        /// check.
        /// </summary>
        private decimal p_271Field;
        
        /// <summary>
        /// Presence flag for P_271. A false flag leaves the P_271 element out of the output.
        /// </summary>
        private bool p_271FieldSpecified;
        
        /// <summary>
        /// Amount for P_272, exposed raw as P_272Value and through the flag as P_272.
        /// </summary>
        private decimal p_272Field;
        
        /// <summary>
        /// Presence flag for P_272. XmlSerializer sets it to true when it reads a P_272 element.
        /// </summary>
        private bool p_272FieldSpecified;
        
        /// <summary>
        /// Amount for P_273. It holds 0 on a new instance and after P_273 = null.
        /// </summary>
        private decimal p_273Field;
        
        /// <summary>
        /// Presence flag for P_273. While it is false, P_273 reads null even if this pair's amount
        /// is non-zero.
        /// </summary>
        private bool p_273FieldSpecified;
        
        /// <summary>
        /// Amount for P_274, written out only when p_274FieldSpecified is true.
        /// </summary>
        private decimal p_274Field;
        
        /// <summary>
        /// Presence flag for P_274. Reading an input that lacks P_274 keeps it false.
        /// </summary>
        private bool p_274FieldSpecified;
        
        /// <summary>
        /// Amount for P_275. P_275 = 120m stores 120 here with the flag set, and the element is
        /// written as 120.
        /// </summary>
        private decimal p_275Field;
        
        /// <summary>
        /// Presence flag for P_275. It is cleared by P_275 = null.
        /// </summary>
        private bool p_275FieldSpecified;
        
        /// <summary>
        /// Amount for P_276. Assigning P_276Value alone changes this value but leaves the flag as
        /// it was.
        /// </summary>
        private decimal p_276Field;
        
        /// <summary>
        /// Presence flag for P_276. It is exposed for XmlSerializer as P_276ValueSpecified.
        /// </summary>
        private bool p_276FieldSpecified;
        
        /// <summary>
        /// Amount for P_277, shared by P_277Value and P_277.
        /// </summary>
        private decimal p_277Field;
        
        /// <summary>
        /// Presence flag for P_277. A true value with an amount of 0 writes P_277 as 0.
        /// </summary>
        private bool p_277FieldSpecified;
        
        /// <summary>
        /// Amount for P_278, hidden behind p_278FieldSpecified when that flag is false.
        /// </summary>
        private decimal p_278Field;
        
        /// <summary>
        /// Presence flag for P_278. It starts false on a new instance.
        /// </summary>
        private bool p_278FieldSpecified;
        
        /// <summary>
        /// Amount for P_279, read by the XmlSerializer through P_279Value.
        /// </summary>
        private decimal p_279Field;
        
        /// <summary>
        /// Presence flag for P_279. The P_279 getter reads this field directly.
        /// </summary>
        private bool p_279FieldSpecified;
        
        /// <summary>
        /// Amount for P_280. It is reset to 0 by P_280 = null.
        /// </summary>
        private decimal p_280Field;
        
        /// <summary>
        /// Presence flag for P_280. XmlSerializer sets it to true on reading a P_280 element.
        /// </summary>
        private bool p_280FieldSpecified;
        
        /// <summary>
        /// Amount for P_281. It is stored as assigned, with no rounding here.
        /// </summary>
        private decimal p_281Field;
        
        /// <summary>
        /// Presence flag for P_281. This flag, not the amount, decides whether the element is
        /// written.
        /// </summary>
        private bool p_281FieldSpecified;
        
        /// <summary>
        /// Amount for P_282, backing P_282Value and P_282.
        /// </summary>
        private decimal p_282Field;
        
        /// <summary>
        /// Presence flag for P_282. While it is false, P_282 reads null.
        /// </summary>
        private bool p_282FieldSpecified;
        
        /// <summary>
        /// Amount for P_283. It holds 0 until assigned.
        /// </summary>
        private decimal p_283Field;
        
        /// <summary>
        /// Presence flag for P_283. It is turned on by any non-null P_283 assignment.
        /// </summary>
        private bool p_283FieldSpecified;
        
        /// <summary>
        /// Amount for P_284. A value set only through P_284Value stays out of the output while this
        /// pair's flag is false.
        /// </summary>
        private decimal p_284Field;
        
        /// <summary>
        /// Presence flag for P_284, exposed as P_284ValueSpecified.
        /// </summary>
        private bool p_284FieldSpecified;
        
        /// <summary>
        /// Amount for P_285, written as the P_285 element when flagged.
        /// </summary>
        private decimal p_285Field;
        
        /// <summary>
        /// Presence flag for P_285. It stays false when a read document has no P_285.
        /// </summary>
        private bool p_285FieldSpecified;
        
        /// <summary>
        /// Amount for P_286. P_286 = 0m stores 0 here with the flag set, unlike null.
        /// </summary>
        private decimal p_286Field;
        
        /// <summary>
        /// Presence flag for P_286. It is cleared by P_286 = null.
        /// </summary>
        private bool p_286FieldSpecified;
        
        /// <summary>
        /// Amount for P_287, read by XmlSerializer through P_287Value.
        /// </summary>
        private decimal p_287Field;
        
        /// <summary>
        /// Presence flag for P_287. It starts false.
        /// </summary>
        private bool p_287FieldSpecified;
        
        /// <summary>
        /// Amount for P_288, shared by P_288Value and P_288.
        /// </summary>
        private decimal p_288Field;
        
        /// <summary>
        /// Presence flag for P_288. XmlSerializer sets it to true when a P_288 element is read.
        /// </summary>
        private bool p_288FieldSpecified;
        
        /// <summary>
        /// Amount for P_289. It is invisible while p_289FieldSpecified is false.
        /// </summary>
        private decimal p_289Field;
        
        /// <summary>
        /// Presence flag for P_289. It is read directly by the P_289 getter.
        /// </summary>
        private bool p_289FieldSpecified;
        
        /// <summary>
        /// Amount for P_290. It is reset to 0 by P_290 = null.
        /// </summary>
        private decimal p_290Field;
        
        /// <summary>
        /// Presence flag for P_290, exposed as P_290ValueSpecified.
        /// </summary>
        private bool p_290FieldSpecified;
        
        /// <summary>
        /// Amount for P_291, backing P_291Value and P_291.
        /// </summary>
        private decimal p_291Field;
        
        /// <summary>
        /// Presence flag for P_291. A true value with a 0 amount still writes P_291 as 0.
        /// </summary>
        private bool p_291FieldSpecified;
        
        /// <summary>
        /// Amount for P_292. Unlike its neighbours it has no flag field beside it, so nothing in
        /// this class can mark it absent, and a new instance holds 0.
        /// </summary>
        private decimal p_292Field;
        
        /// <summary>
        /// Amount for P_293, exposed raw as P_293Value and through the flag as P_293.
        /// </summary>
        private decimal p_293Field;
        
        /// <summary>
        /// Presence flag for P_293. It is set when XmlSerializer reads a P_293 element and cleared
        /// by P_293 = null.
        /// </summary>
        private bool p_293FieldSpecified;
        
        /// <summary>
        /// Amount for P_294. It holds 0 on a new instance and after P_294 = null.
        /// </summary>
        private decimal p_294Field;
        
        /// <summary>
        /// Presence flag for P_294, exposed as P_294ValueSpecified. While it is false, P_294 reads
        /// null.
        /// </summary>
        private bool p_294FieldSpecified;
        
        /// <summary>
        /// Whole-number value for P_295, held as a long. Like P_292, it has no flag field beside
        /// it, so a new instance holds 0.
        /// </summary>
        private long p_295Field;
        
        /// <summary>
        /// Amount for P_296, with no flag field. It is 0 until assigned.
        /// </summary>
        private decimal p_296Field;
        
        /// <summary>
        /// Text for P_297. As a reference field, it starts null until assigned.
        /// </summary>
        private string p_297Field;
        
        /// <summary>
        /// Named unlike the other fields, but it backs P_298 the same way; its flag is
        /// P_298ValueSpecified.
        /// </summary>
        private decimal p_298ValueField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public System.Nullable<decimal> P_256 {
            // P_256 reads P_256Value and P_256ValueSpecified, the same raw pair the XML mapping
            // uses. It returns null whenever the flag is false, even if a value is still stored
            // behind it.
            get {
                // A true flag wins even when P_256Value is 0, so a 0 that was entered and kept
                // reads back as 0, not null.
                if ((this.P_256ValueSpecified == true)) {
                    return this.P_256Value;
                }
                else {
                    // Null here is what callers see for an absent P_256, matching an element left
                    // out of the XML.
                    return null;
                }
            }
            set {
                // The value is stored before the flag. Null stores 0, because GetValueOrDefault of
                // an empty nullable decimal is 0.
                this.P_256Value = value.GetValueOrDefault();
                // Taking the flag from HasValue is what makes null remove the element. P_256 =
                // 100m writes P_256 as 100, P_256 = 0m writes it as 0, and P_256 = null leaves
                // it out.
                this.P_256ValueSpecified = value.HasValue;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(ElementName="P_257")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public decimal P_257Value {
            // Raw value for P_257. It is public so XmlSerializer can map it, and hidden from
            // IntelliSense. Assigning it alone leaves P_257ValueSpecified unchanged, so a new
            // amount is not written while the flag is false. P_257 sets both at once.
            get {
                // XmlSerializer calls this getter while writing, and only after
                // P_257ValueSpecified has returned true.
                return this.p_257Field;
            }
            set {
                // XmlSerializer calls this when it reads a P_257 element and also sets
                // P_257ValueSpecified to true.
                this.p_257Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_257ValueSpecified {
            get {
                // XmlIgnore keeps this flag out of the XML itself. XmlSerializer finds it by its
                // name, P_257Value plus Specified.
                return this.p_257FieldSpecified;
            }
            set {
                // Setting false by hand hides the stored amount from both the output and P_257
                // without clearing p_257Field. Setting true exposes whatever the field holds,
                // which is 0 on a new instance.
                this.p_257FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public System.Nullable<decimal> P_257 {
            get {
                // Reads the private flag directly, the same state that P_257ValueSpecified
                // exposes.
                if ((this.p_257FieldSpecified == true)) {
                    return this.p_257Field;
                }
                else {
                    // A false flag yields null even if p_257Field still holds an amount assigned
                    // through P_257Value.
                    return null;
                }
            }
            set {
                // Null stores 0 and clears the flag. For example, P_257 = 12.50m stores 12.50
                // with the flag true, and P_257 = null stores 0 with the flag false, so P_257 is
                // left out.
                this.p_257Field = value.GetValueOrDefault();
                // Value and flag are set in one setter so the two cannot disagree when callers use
                // P_257.
                this.p_257FieldSpecified = value.HasValue;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(ElementName="P_258")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public decimal P_258Value {
            get {
                return this.p_258Field;
            }
            set {
                this.p_258Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_258ValueSpecified {
            get {
                // XmlSerializer checks this before it writes P_258Value. False means the element
                // is skipped entirely.
                return this.p_258FieldSpecified;
            }
            set {
                this.p_258FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public System.Nullable<decimal> P_258 {
            get {
                if ((this.p_258FieldSpecified == true)) {
                    return this.p_258Field;
                }
                else {
                    return null;
                }
            }
            set {
                this.p_258Field = value.GetValueOrDefault();
                this.p_258FieldSpecified = value.HasValue;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(ElementName="P_259")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public decimal P_259Value {
            get {
                return this.p_259Field;
            }
            set {
                // Assigning here alone changes the amount but not the flag, so P_259 still reads
                // null until P_259ValueSpecified is true.
                this.p_259Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_259ValueSpecified {
            get {
                return this.p_259FieldSpecified;
            }
            set {
                this.p_259FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public System.Nullable<decimal> P_259 {
            get {
                if ((this.p_259FieldSpecified == true)) {
                    return this.p_259Field;
                }
                else {
                    return null;
                }
            }
            set {
                this.p_259Field = value.GetValueOrDefault();
                this.p_259FieldSpecified = value.HasValue;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(ElementName="P_260")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public decimal P_260Value {
            get {
                return this.p_260Field;
            }
            set {
                this.p_260Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_260ValueSpecified {
            get {
                return this.p_260FieldSpecified;
            }
            set {
                this.p_260FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public System.Nullable<decimal> P_260 {
            get {
                if ((this.p_260FieldSpecified == true)) {
                    // Returned only while the flag is true. A 0 stored with a true flag comes back
                    // as 0, not null.
                    return this.p_260Field;
                }
                else {
                    return null;
                }
            }
            set {
                // Null clears the flag and zeroes the value, so P_260 is omitted. P_260 = 0m
                // still writes P_260 as 0.
                this.p_260Field = value.GetValueOrDefault();
                this.p_260FieldSpecified = value.HasValue;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(ElementName="P_261")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public decimal P_261Value {
            get {
                return this.p_261Field;
            }
            set {
                this.p_261Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_261ValueSpecified {
            get {
                return this.p_261FieldSpecified;
            }
            set {
                // XmlSerializer sets this to true when a P_261 element is read. A false set by
                // hand leaves p_261Field untouched.
                this.p_261FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public System.Nullable<decimal> P_261 {
            get {
                if ((this.p_261FieldSpecified == true)) {
                    return this.p_261Field;
                }
                else {
                    return null;
                }
            }
            set {
                // Null clears the flag and zeroes the value, so P_261 is omitted. P_261 = 0m
                // still writes P_261 as 0.
                this.p_261Field = value.GetValueOrDefault();
                this.p_261FieldSpecified = value.HasValue;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(ElementName="P_262")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public decimal P_262Value {
            get {
                // Read by XmlSerializer during output, after P_262ValueSpecified has returned
                // true.
                return this.p_262Field;
            }
            set {
                this.p_262Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_262ValueSpecified {
            get {
                return this.p_262FieldSpecified;
            }
            set {
                this.p_262FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public System.Nullable<decimal> P_262 {
            get {
                if ((this.p_262FieldSpecified == true)) {
                    return this.p_262Field;
                }
                else {
                    return null;
                }
            }
            set {
                // Null clears the flag and zeroes the value, so P_262 is omitted. P_262 = 0m
                // still writes P_262 as 0.
                this.p_262Field = value.GetValueOrDefault();
                this.p_262FieldSpecified = value.HasValue;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(ElementName="P_263")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public decimal P_263Value {
            get {
                return this.p_263Field;
            }
            set {
                this.p_263Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_263ValueSpecified {
            get {
                return this.p_263FieldSpecified;
            }
            set {
                this.p_263FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public System.Nullable<decimal> P_263 {
            get {
                if ((this.p_263FieldSpecified == true)) {
                    return this.p_263Field;
                }
                else {
                    // Null here covers both a value never set and one cleared by assigning null to
                    // P_263.
                    return null;
                }
            }
            set {
                // Null clears the flag and zeroes the value, so P_263 is omitted. P_263 = 0m
                // still writes P_263 as 0.
                this.p_263Field = value.GetValueOrDefault();
                this.p_263FieldSpecified = value.HasValue;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(ElementName="P_264")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public decimal P_264Value {
            get {
                return this.p_264Field;
            }
            set {
                // Called by XmlSerializer on reading a P_264 element. On its own it leaves the
                // flag as it was.
                this.p_264Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_264ValueSpecified {
            get {
                return this.p_264FieldSpecified;
            }
            set {
                this.p_264FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public System.Nullable<decimal> P_264 {
            get {
                if ((this.p_264FieldSpecified == true)) {
                    return this.p_264Field;
                }
                else {
                    return null;
                }
            }
            set {
                // Null clears the flag and zeroes the value, so P_264 is omitted. P_264 = 0m
                // still writes P_264 as 0.
                this.p_264Field = value.GetValueOrDefault();
                this.p_264FieldSpecified = value.HasValue;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(ElementName="P_265")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public decimal P_265Value {
            get {
                return this.p_265Field;
            }
            set {
                this.p_265Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_265ValueSpecified {
            get {
                // XmlSerializer reads this to decide whether P_265 appears. A 0 amount with a true
                // flag is still written.
                return this.p_265FieldSpecified;
            }
            set {
                this.p_265FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public System.Nullable<decimal> P_265 {
            get {
                if ((this.p_265FieldSpecified == true)) {
                    return this.p_265Field;
                }
                else {
                    return null;
                }
            }
            set {
                // Null clears the flag and zeroes the value, so P_265 is omitted. P_265 = 0m
                // still writes P_265 as 0.
                this.p_265Field = value.GetValueOrDefault();
                this.p_265FieldSpecified = value.HasValue;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(ElementName="P_266")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public decimal P_266Value {
            get {
                return this.p_266Field;
            }
            set {
                this.p_266Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_266ValueSpecified {
            get {
                return this.p_266FieldSpecified;
            }
            set {
                this.p_266FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public System.Nullable<decimal> P_266 {
            get {
                if ((this.p_266FieldSpecified == true)) {
                    // Reached only with the flag true, so the stored amount, including 0, passes
                    // through unchanged.
                    return this.p_266Field;
                }
                else {
                    return null;
                }
            }
            set {
                // Null clears the flag and zeroes the value, so P_266 is omitted. P_266 = 0m
                // still writes P_266 as 0.
                this.p_266Field = value.GetValueOrDefault();
                this.p_266FieldSpecified = value.HasValue;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(ElementName="P_267")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public decimal P_267Value {
            get {
                return this.p_267Field;
            }
            set {
                this.p_267Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_267ValueSpecified {
            get {
                return this.p_267FieldSpecified;
            }
            set {
                // Setting this true without assigning an amount exposes 0 on a new instance, both
                // in the output and through P_267.
                this.p_267FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public System.Nullable<decimal> P_267 {
            get {
                if ((this.p_267FieldSpecified == true)) {
                    return this.p_267Field;
                }
                else {
                    return null;
                }
            }
            set {
                // Null clears the flag and zeroes the value, so P_267 is omitted. P_267 = 0m
                // still writes P_267 as 0.
                this.p_267Field = value.GetValueOrDefault();
                this.p_267FieldSpecified = value.HasValue;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(ElementName="P_268")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public decimal P_268Value {
            get {
                // Read by XmlSerializer when it writes P_268, after P_268ValueSpecified returned
                // true.
                return this.p_268Field;
            }
            set {
                this.p_268Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_268ValueSpecified {
            get {
                return this.p_268FieldSpecified;
            }
            set {
                this.p_268FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public System.Nullable<decimal> P_268 {
            get {
                if ((this.p_268FieldSpecified == true)) {
                    return this.p_268Field;
                }
                else {
                    return null;
                }
            }
            set {
                // Null clears the flag and zeroes the value, so P_268 is omitted. P_268 = 0m
                // still writes P_268 as 0.
                this.p_268Field = value.GetValueOrDefault();
                this.p_268FieldSpecified = value.HasValue;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(ElementName="P_269")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public decimal P_269Value {
            get {
                return this.p_269Field;
            }
            set {
                this.p_269Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_269ValueSpecified {
            get {
                return this.p_269FieldSpecified;
            }
            set {
                this.p_269FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public System.Nullable<decimal> P_269 {
            get {
                if ((this.p_269FieldSpecified == true)) {
                    return this.p_269Field;
                }
                else {
                    // Null means the flag is false, whether the amount was never set or P_269 was
                    // assigned null.
                    return null;
                }
            }
            set {
                // Null clears the flag and zeroes the value, so P_269 is omitted. P_269 = 0m
                // still writes P_269 as 0.
                this.p_269Field = value.GetValueOrDefault();
                this.p_269FieldSpecified = value.HasValue;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(ElementName="P_270")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public decimal P_270Value {
            get {
                return this.p_270Field;
            }
            set {
                // XmlSerializer stores the P_270 element's number here when it reads one. The flag
                // is set separately.
                this.p_270Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_270ValueSpecified {
            get {
                return this.p_270FieldSpecified;
            }
            set {
                this.p_270FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public System.Nullable<decimal> P_270 {
            get {
                if ((this.p_270FieldSpecified == true)) {
                    return this.p_270Field;
                }
                else {
                    return null;
                }
            }
            set {
                // Null clears the flag and zeroes the value, so P_270 is omitted. P_270 = 0m
                // still writes P_270 as 0.
                this.p_270Field = value.GetValueOrDefault();
                this.p_270FieldSpecified = value.HasValue;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(ElementName="P_271")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public decimal P_271Value {
            get {
                return this.p_271Field;
            }
            set {
                this.p_271Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_271ValueSpecified {
            get {
                // Returns the flag that XmlSerializer checks before writing P_271Value.
                return this.p_271FieldSpecified;
            }
            set {
                this.p_271FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public System.Nullable<decimal> P_271 {
            get {
                if ((this.p_271FieldSpecified == true)) {
                    return this.p_271Field;
                }
                else {
                    return null;
                }
            }
            set {
                // Null clears the flag and zeroes the value, so P_271 is omitted. P_271 = 0m
                // still writes P_271 as 0.
                this.p_271Field = value.GetValueOrDefault();
                this.p_271FieldSpecified = value.HasValue;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(ElementName="P_272")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public decimal P_272Value {
            get {
                return this.p_272Field;
            }
            set {
                this.p_272Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_272ValueSpecified {
            get {
                return this.p_272FieldSpecified;
            }
            set {
                this.p_272FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public System.Nullable<decimal> P_272 {
            get {
                if ((this.p_272FieldSpecified == true)) {
                    // The stored amount is returned only while the flag is true.
                    return this.p_272Field;
                }
                else {
                    return null;
                }
            }
            set {
                // Null clears the flag and zeroes the value, so P_272 is omitted. P_272 = 0m
                // still writes P_272 as 0.
                this.p_272Field = value.GetValueOrDefault();
                this.p_272FieldSpecified = value.HasValue;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(ElementName="P_273")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public decimal P_273Value {
            get {
                return this.p_273Field;
            }
            set {
                this.p_273Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_273ValueSpecified {
            get {
                return this.p_273FieldSpecified;
            }
            set {
                // A hand-set false hides p_273Field from both P_273 and the output but keeps its
                // value.
                this.p_273FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public System.Nullable<decimal> P_273 {
            get {
                if ((this.p_273FieldSpecified == true)) {
                    return this.p_273Field;
                }
                else {
                    return null;
                }
            }
            set {
                // Null clears the flag and zeroes the value, so P_273 is omitted. P_273 = 0m
                // still writes P_273 as 0.
                this.p_273Field = value.GetValueOrDefault();
                this.p_273FieldSpecified = value.HasValue;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(ElementName="P_274")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public decimal P_274Value {
            get {
                // XmlSerializer reads this only when P_274ValueSpecified is true.
                return this.p_274Field;
            }
            set {
                this.p_274Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_274ValueSpecified {
            get {
                return this.p_274FieldSpecified;
            }
            set {
                this.p_274FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public System.Nullable<decimal> P_274 {
            get {
                if ((this.p_274FieldSpecified == true)) {
                    return this.p_274Field;
                }
                else {
                    return null;
                }
            }
            set {
                // Null clears the flag and zeroes the value, so P_274 is omitted. P_274 = 0m
                // still writes P_274 as 0.
                this.p_274Field = value.GetValueOrDefault();
                this.p_274FieldSpecified = value.HasValue;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(ElementName="P_275")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public decimal P_275Value {
            get {
                return this.p_275Field;
            }
            set {
                this.p_275Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_275ValueSpecified {
            get {
                return this.p_275FieldSpecified;
            }
            set {
                this.p_275FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public System.Nullable<decimal> P_275 {
            get {
                if ((this.p_275FieldSpecified == true)) {
                    return this.p_275Field;
                }
                else {
                    // A false flag means null, even when a non-zero amount is still stored.
                    return null;
                }
            }
            set {
                // Null clears the flag and zeroes the value, so P_275 is omitted. P_275 = 0m
                // still writes P_275 as 0.
                this.p_275Field = value.GetValueOrDefault();
                this.p_275FieldSpecified = value.HasValue;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(ElementName="P_276")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public decimal P_276Value {
            get {
                return this.p_276Field;
            }
            set {
                // Changing the amount here leaves p_276FieldSpecified as it was, so callers
                // normally go through P_276.
                this.p_276Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_276ValueSpecified {
            get {
                return this.p_276FieldSpecified;
            }
            set {
                this.p_276FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public System.Nullable<decimal> P_276 {
            get {
                if ((this.p_276FieldSpecified == true)) {
                    return this.p_276Field;
                }
                else {
                    return null;
                }
            }
            set {
                // Null clears the flag and zeroes the value, so P_276 is omitted. P_276 = 0m
                // still writes P_276 as 0.
                this.p_276Field = value.GetValueOrDefault();
                this.p_276FieldSpecified = value.HasValue;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(ElementName="P_277")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public decimal P_277Value {
            get {
                return this.p_277Field;
            }
            set {
                this.p_277Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_277ValueSpecified {
            get {
                // XmlSerializer checks this before it writes P_277Value.
                return this.p_277FieldSpecified;
            }
            set {
                this.p_277FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public System.Nullable<decimal> P_277 {
            get {
                if ((this.p_277FieldSpecified == true)) {
                    return this.p_277Field;
                }
                else {
                    return null;
                }
            }
            set {
                // Null clears the flag and zeroes the value, so P_277 is omitted. P_277 = 0m
                // still writes P_277 as 0.
                this.p_277Field = value.GetValueOrDefault();
                this.p_277FieldSpecified = value.HasValue;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(ElementName="P_278")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public decimal P_278Value {
            get {
                return this.p_278Field;
            }
            set {
                this.p_278Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_278ValueSpecified {
            get {
                return this.p_278FieldSpecified;
            }
            set {
                this.p_278FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public System.Nullable<decimal> P_278 {
            get {
                if ((this.p_278FieldSpecified == true)) {
                    // Reached only when the flag is true, so a stored 0 returns as 0.
                    return this.p_278Field;
                }
                else {
                    return null;
                }
            }
            set {
                // Null clears the flag and zeroes the value, so P_278 is omitted. P_278 = 0m
                // still writes P_278 as 0.
                this.p_278Field = value.GetValueOrDefault();
                this.p_278FieldSpecified = value.HasValue;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(ElementName="P_279")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public decimal P_279Value {
            get {
                return this.p_279Field;
            }
            set {
                this.p_279Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_279ValueSpecified {
            get {
                return this.p_279FieldSpecified;
            }
            set {
                // XmlSerializer sets this true on reading a P_279 element. Setting it false by
                // hand leaves the amount in place.
                this.p_279FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public System.Nullable<decimal> P_279 {
            get {
                if ((this.p_279FieldSpecified == true)) {
                    return this.p_279Field;
                }
                else {
                    return null;
                }
            }
            set {
                // Null clears the flag and zeroes the value, so P_279 is omitted. P_279 = 0m
                // still writes P_279 as 0.
                this.p_279Field = value.GetValueOrDefault();
                this.p_279FieldSpecified = value.HasValue;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(ElementName="P_280")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public decimal P_280Value {
            get {
                // Read by XmlSerializer during output when P_280ValueSpecified is true.
                return this.p_280Field;
            }
            set {
                this.p_280Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_280ValueSpecified {
            get {
                return this.p_280FieldSpecified;
            }
            set {
                this.p_280FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public System.Nullable<decimal> P_280 {
            get {
                if ((this.p_280FieldSpecified == true)) {
                    return this.p_280Field;
                }
                else {
                    return null;
                }
            }
            set {
                // Null clears the flag and zeroes the value, so P_280 is omitted. P_280 = 0m
                // still writes P_280 as 0.
                this.p_280Field = value.GetValueOrDefault();
                this.p_280FieldSpecified = value.HasValue;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(ElementName="P_281")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public decimal P_281Value {
            get {
                return this.p_281Field;
            }
            set {
                this.p_281Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_281ValueSpecified {
            get {
                return this.p_281FieldSpecified;
            }
            set {
                this.p_281FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public System.Nullable<decimal> P_281 {
            get {
                if ((this.p_281FieldSpecified == true)) {
                    return this.p_281Field;
                }
                else {
                    // Null is returned whenever the flag is false, whatever the stored amount is.
                    return null;
                }
            }
            set {
                // Null clears the flag and zeroes the value, so P_281 is omitted. P_281 = 0m
                // still writes P_281 as 0.
                this.p_281Field = value.GetValueOrDefault();
                this.p_281FieldSpecified = value.HasValue;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(ElementName="P_282")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public decimal P_282Value {
            get {
                return this.p_282Field;
            }
            set {
                // XmlSerializer assigns the read P_282 number here. The flag is handled through
                // P_282ValueSpecified.
                this.p_282Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_282ValueSpecified {
            get {
                return this.p_282FieldSpecified;
            }
            set {
                this.p_282FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public System.Nullable<decimal> P_282 {
            get {
                if ((this.p_282FieldSpecified == true)) {
                    return this.p_282Field;
                }
                else {
                    return null;
                }
            }
            set {
                // Null clears the flag and zeroes the value, so P_282 is omitted. P_282 = 0m
                // still writes P_282 as 0.
                this.p_282Field = value.GetValueOrDefault();
                this.p_282FieldSpecified = value.HasValue;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(ElementName="P_283")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public decimal P_283Value {
            get {
                return this.p_283Field;
            }
            set {
                this.p_283Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_283ValueSpecified {
            get {
                // XmlSerializer checks this flag before writing P_283Value.
                return this.p_283FieldSpecified;
            }
            set {
                this.p_283FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public System.Nullable<decimal> P_283 {
            get {
                if ((this.p_283FieldSpecified == true)) {
                    return this.p_283Field;
                }
                else {
                    return null;
                }
            }
            set {
                // Null clears the flag and zeroes the value, so P_283 is omitted. P_283 = 0m
                // still writes P_283 as 0.
                this.p_283Field = value.GetValueOrDefault();
                this.p_283FieldSpecified = value.HasValue;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(ElementName="P_284")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public decimal P_284Value {
            get {
                return this.p_284Field;
            }
            set {
                this.p_284Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_284ValueSpecified {
            get {
                return this.p_284FieldSpecified;
            }
            set {
                this.p_284FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public System.Nullable<decimal> P_284 {
            get {
                if ((this.p_284FieldSpecified == true)) {
                    // Returns the amount only while the flag is true. For example, a stored 45
                    // with a true flag returns 45.
                    return this.p_284Field;
                }
                else {
                    return null;
                }
            }
            set {
                // Null clears the flag and zeroes the value, so P_284 is omitted. P_284 = 0m
                // still writes P_284 as 0.
                this.p_284Field = value.GetValueOrDefault();
                this.p_284FieldSpecified = value.HasValue;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(ElementName="P_285")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public decimal P_285Value {
            get {
                return this.p_285Field;
            }
            set {
                this.p_285Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_285ValueSpecified {
            get {
                return this.p_285FieldSpecified;
            }
            set {
                // A hand-set true exposes whatever p_285Field holds, 0 if it was never assigned.
                this.p_285FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public System.Nullable<decimal> P_285 {
            get {
                if ((this.p_285FieldSpecified == true)) {
                    return this.p_285Field;
                }
                else {
                    return null;
                }
            }
            set {
                // Null clears the flag and zeroes the value, so P_285 is omitted. P_285 = 0m
                // still writes P_285 as 0.
                this.p_285Field = value.GetValueOrDefault();
                this.p_285FieldSpecified = value.HasValue;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(ElementName="P_286")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public decimal P_286Value {
            get {
                // Read by XmlSerializer when it writes P_286, provided P_286ValueSpecified is
                // true.
                return this.p_286Field;
            }
            set {
                this.p_286Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_286ValueSpecified {
            get {
                return this.p_286FieldSpecified;
            }
            set {
                this.p_286FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public System.Nullable<decimal> P_286 {
            get {
                if ((this.p_286FieldSpecified == true)) {
                    return this.p_286Field;
                }
                else {
                    return null;
                }
            }
            set {
                // Null clears the flag and zeroes the value, so P_286 is omitted. P_286 = 0m
                // still writes P_286 as 0.
                this.p_286Field = value.GetValueOrDefault();
                this.p_286FieldSpecified = value.HasValue;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(ElementName="P_287")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public decimal P_287Value {
            get {
                return this.p_287Field;
            }
            set {
                this.p_287Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_287ValueSpecified {
            get {
                return this.p_287FieldSpecified;
            }
            set {
                this.p_287FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public System.Nullable<decimal> P_287 {
            get {
                if ((this.p_287FieldSpecified == true)) {
                    return this.p_287Field;
                }
                else {
                    // Null covers both a never-set position and one cleared with P_287 = null.
                    return null;
                }
            }
            set {
                // Null clears the flag and zeroes the value, so P_287 is omitted. P_287 = 0m
                // still writes P_287 as 0.
                this.p_287Field = value.GetValueOrDefault();
                this.p_287FieldSpecified = value.HasValue;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(ElementName="P_288")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public decimal P_288Value {
            get {
                return this.p_288Field;
            }
            set {
                // Assigning here alone leaves p_288FieldSpecified unchanged, so P_288 may still
                // read null.
                this.p_288Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_288ValueSpecified {
            get {
                return this.p_288FieldSpecified;
            }
            set {
                this.p_288FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public System.Nullable<decimal> P_288 {
            get {
                if ((this.p_288FieldSpecified == true)) {
                    return this.p_288Field;
                }
                else {
                    return null;
                }
            }
            set {
                // Null clears the flag and zeroes the value, so P_288 is omitted. P_288 = 0m
                // still writes P_288 as 0.
                this.p_288Field = value.GetValueOrDefault();
                this.p_288FieldSpecified = value.HasValue;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(ElementName="P_289")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public decimal P_289Value {
            get {
                return this.p_289Field;
            }
            set {
                this.p_289Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_289ValueSpecified {
            get {
                // XmlSerializer checks this to decide whether P_289 appears in the output.
                return this.p_289FieldSpecified;
            }
            set {
                this.p_289FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public System.Nullable<decimal> P_289 {
            get {
                if ((this.p_289FieldSpecified == true)) {
                    return this.p_289Field;
                }
                else {
                    return null;
                }
            }
            set {
                // Null clears the flag and zeroes the value, so P_289 is omitted. P_289 = 0m
                // still writes P_289 as 0.
                this.p_289Field = value.GetValueOrDefault();
                this.p_289FieldSpecified = value.HasValue;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(ElementName="P_290")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public decimal P_290Value {
            get {
                return this.p_290Field;
            }
            set {
                this.p_290Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_290ValueSpecified {
            get {
                return this.p_290FieldSpecified;
            }
            set {
                this.p_290FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public System.Nullable<decimal> P_290 {
            get {
                if ((this.p_290FieldSpecified == true)) {
                    // Reached only with the flag true, so 0 is returned as 0 rather than null.
                    return this.p_290Field;
                }
                else {
                    return null;
                }
            }
            set {
                // Null clears the flag and zeroes the value, so P_290 is omitted. P_290 = 0m
                // still writes P_290 as 0.
                this.p_290Field = value.GetValueOrDefault();
                this.p_290FieldSpecified = value.HasValue;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(ElementName="P_291")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public decimal P_291Value {
            get {
                return this.p_291Field;
            }
            set {
                this.p_291Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_291ValueSpecified {
            get {
                return this.p_291FieldSpecified;
            }
            set {
                // Set to true by XmlSerializer when P_291 is read. A false set by hand hides the
                // amount without clearing it.
                this.p_291FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public System.Nullable<decimal> P_291 {
            get {
                if ((this.p_291FieldSpecified == true)) {
                    return this.p_291Field;
                }
                else {
                    return null;
                }
            }
            set {
                // Null clears the flag and zeroes the value, so P_291 is omitted. P_291 = 0m
                // still writes P_291 as 0.
                this.p_291Field = value.GetValueOrDefault();
                this.p_291FieldSpecified = value.HasValue;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(ElementName="P_292")]
        public decimal P_292 {
            // P_292 is a plain decimal mapped straight to P_292, with no Specified pair and no
            // nullable wrapper. It is always written, and a box never filled in cannot be told
            // apart from one entered as 0.
            get {
                // Returns the field as stored. There is no flag check, so a new instance gives 0.
                return this.p_292Field;
            }
            set {
                // Plain assignment with no range check. XmlSerializer also writes through here
                // when it reads a P_292 element.
                this.p_292Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(ElementName="P_293")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public decimal P_293Value {
            // Raw value for P_293. Assigning it without P_293ValueSpecified leaves the element
            // out, so callers set P_293 to change both.
            get {
                return this.p_293Field;
            }
            set {
                // XmlSerializer assigns the read P_293 number here. The flag is managed through
                // P_293ValueSpecified.
                this.p_293Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_293ValueSpecified {
            get {
                return this.p_293FieldSpecified;
            }
            set {
                this.p_293FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public System.Nullable<decimal> P_293 {
            get {
                if ((this.p_293FieldSpecified == true)) {
                    return this.p_293Field;
                }
                else {
                    return null;
                }
            }
            set {
                // Null clears the flag and zeroes the value, so P_293 is omitted. P_293 = 0m
                // still writes P_293 as 0.
                this.p_293Field = value.GetValueOrDefault();
                this.p_293FieldSpecified = value.HasValue;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(ElementName="P_294")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public decimal P_294Value {
            get {
                // Read by XmlSerializer when it writes P_294, after P_294ValueSpecified returned
                // true.
                return this.p_294Field;
            }
            set {
                this.p_294Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_294ValueSpecified {
            get {
                // XmlSerializer checks this before writing P_294Value. False leaves the element
                // out.
                return this.p_294FieldSpecified;
            }
            set {
                this.p_294FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public System.Nullable<decimal> P_294 {
            get {
                if ((this.p_294FieldSpecified == true)) {
                    return this.p_294Field;
                }
                else {
                    return null;
                }
            }
            set {
                // Null clears the flag and zeroes the value, so P_294 is omitted. P_294 = 0m
                // still writes P_294 as 0.
                this.p_294Field = value.GetValueOrDefault();
                this.p_294FieldSpecified = value.HasValue;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(ElementName="P_295")]
        public long P_295 {
            get {
                // Returned as a long, so XmlSerializer writes it as an integer with no decimal
                // part.
                return this.p_295Field;
            }
            set {
                // Set by XmlSerializer from a P_295 element. Text that is not a whole number
                // within long range makes the read fail.
                this.p_295Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(ElementName="P_296")]
        public decimal P_296 {
            get {
                // No flag pairs with P_296, so XmlSerializer reads whatever p_296Field holds,
                // which is 0 on a new instance.
                return this.p_296Field;
            }
            set {
                this.p_296Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(ElementName="P_297")]
        public string P_297 {
            get {
                // Returns the text as stored, which is null on a new instance.
                return this.p_297Field;
            }
            set {
                // No trimming or length check happens here. XmlSerializer also assigns the element
                // text through this setter.
                this.p_297Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(ElementName="P_298")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public decimal P_298Value {
            // Backs P_298 and is hidden from IntelliSense like the raw pairs.
            get {
                // Reads p_298ValueField with no flag check, unlike the flagged positions.
                return this.p_298ValueField;
            }
            set {
                // Stores the amount directly. XmlSerializer assigns through here when it reads a
                // P_298 element.
                this.p_298ValueField = value;
            }
        }
    }
}
