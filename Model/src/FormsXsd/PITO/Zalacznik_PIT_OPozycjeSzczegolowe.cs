using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.ComponentModel;
using Model.FormsXsd.SharedV12;
#pragma warning disable CS1591

namespace Model.FormsXsd.PITO {

    [GeneratedCode("XmlSchemaClassGenerator", "3.0.1188.0")]
    [XmlType("Zalacznik_PIT_OPozycjeSzczegolowe", Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2025/08/27/eD/PITO3X/", AnonymousType=true)]
    public partial class Zalacznik_PIT_OPozycjeSzczegolowe {
        
        [XmlIgnore]
        private System.Collections.Generic.List<Zalacznik_PIT_OPozycjeSzczegoloweP_D> _p_D;

        [XmlIgnore]
        private System.Collections.Generic.List<Zalacznik_PIT_OPozycjeSzczegoloweP_E> _p_E;

        [EditorBrowsable(EditorBrowsableState.Never)]
        [XmlElement("P_11")]
        public decimal P_11Value { get; set; }
        
        [XmlIgnore]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool P_11ValueSpecified { get; set; }
        
        [XmlIgnore]
        public Nullable<decimal> P_11 {
            get {
                if (P_11ValueSpecified) {
                    return P_11Value;
                }
                else {
                    return default(Nullable<decimal>);
                }
            }
            set {
                P_11Value = value.GetValueOrDefault();
                P_11ValueSpecified = value.HasValue;
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        [XmlElement("P_12")]
        public decimal P_12Value { get; set; }
        
        [XmlIgnore]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool P_12ValueSpecified { get; set; }
        
        [XmlIgnore]
        public Nullable<decimal> P_12 {
            get {
                if (P_12ValueSpecified) {
                    return P_12Value;
                }
                else {
                    return default(Nullable<decimal>);
                }
            }
            set {
                P_12Value = value.GetValueOrDefault();
                P_12ValueSpecified = value.HasValue;
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        [XmlElement("P_13")]
        public decimal P_13Value { get; set; }
        
        [XmlIgnore]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool P_13ValueSpecified { get; set; }
        
        [XmlIgnore]
        public Nullable<decimal> P_13 {
            get {
                if (P_13ValueSpecified) {
                    return P_13Value;
                }
                else {
                    return default(Nullable<decimal>);
                }
            }
            set {
                P_13Value = value.GetValueOrDefault();
                P_13ValueSpecified = value.HasValue;
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        [XmlElement("P_14")]
        public decimal P_14Value { get; set; }
        
        [XmlIgnore]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool P_14ValueSpecified { get; set; }
        
        [XmlIgnore]
        public Nullable<decimal> P_14 {
            get {
                if (P_14ValueSpecified) {
                    return P_14Value;
                }
                else {
                    return default(Nullable<decimal>);
                }
            }
            set {
                P_14Value = value.GetValueOrDefault();
                P_14ValueSpecified = value.HasValue;
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        [XmlElement("P_15")]
        public decimal P_15Value { get; set; }
        
        [XmlIgnore]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool P_15ValueSpecified { get; set; }
        
        [XmlIgnore]
        public Nullable<decimal> P_15 {
            get {
                if (P_15ValueSpecified) {
                    return P_15Value;
                }
                else {
                    return default(Nullable<decimal>);
                }
            }
            set {
                P_15Value = value.GetValueOrDefault();
                P_15ValueSpecified = value.HasValue;
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        [XmlElement("P_16")]
        public decimal P_16Value { get; set; }
        
        [XmlIgnore]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool P_16ValueSpecified { get; set; }
        
        [XmlIgnore]
        public Nullable<decimal> P_16 {
            get {
                if (P_16ValueSpecified) {
                    return P_16Value;
                }
                else {
                    return default(Nullable<decimal>);
                }
            }
            set {
                P_16Value = value.GetValueOrDefault();
                P_16ValueSpecified = value.HasValue;
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        [XmlElement("P_17")]
        public decimal P_17Value { get; set; }
        
        [XmlIgnore]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool P_17ValueSpecified { get; set; }
        
        [XmlIgnore]
        public Nullable<decimal> P_17 {
            get {
                if (P_17ValueSpecified) {
                    return P_17Value;
                }
                else {
                    return default(Nullable<decimal>);
                }
            }
            set {
                P_17Value = value.GetValueOrDefault();
                P_17ValueSpecified = value.HasValue;
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        [XmlElement("P_18")]
        public decimal P_18Value { get; set; }
        
        [XmlIgnore]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool P_18ValueSpecified { get; set; }
        
        [XmlIgnore]
        public Nullable<decimal> P_18 {
            get {
                if (P_18ValueSpecified) {
                    return P_18Value;
                }
                else {
                    return default(Nullable<decimal>);
                }
            }
            set {
                P_18Value = value.GetValueOrDefault();
                P_18ValueSpecified = value.HasValue;
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        [XmlElement("P_19")]
        public decimal P_19Value { get; set; }
        
        [XmlIgnore]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool P_19ValueSpecified { get; set; }
        
        [XmlIgnore]
        public Nullable<decimal> P_19 {
            get {
                if (P_19ValueSpecified) {
                    return P_19Value;
                }
                else {
                    return default(Nullable<decimal>);
                }
            }
            set {
                P_19Value = value.GetValueOrDefault();
                P_19ValueSpecified = value.HasValue;
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        [XmlElement("P_20")]
        public decimal P_20Value { get; set; }
        
        [XmlIgnore]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool P_20ValueSpecified { get; set; }
        
        [XmlIgnore]
        public Nullable<decimal> P_20 {
            get {
                if (P_20ValueSpecified) {
                    return P_20Value;
                }
                else {
                    return default(Nullable<decimal>);
                }
            }
            set {
                P_20Value = value.GetValueOrDefault();
                P_20ValueSpecified = value.HasValue;
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        [XmlElement("P_21")]
        public decimal P_21Value { get; set; }
        
        [XmlIgnore]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool P_21ValueSpecified { get; set; }
        
        [XmlIgnore]
        public Nullable<decimal> P_21 {
            get {
                if (P_21ValueSpecified) {
                    return P_21Value;
                }
                else {
                    return default(Nullable<decimal>);
                }
            }
            set {
                P_21Value = value.GetValueOrDefault();
                P_21ValueSpecified = value.HasValue;
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        [XmlElement("P_22")]
        public decimal P_22Value { get; set; }
        
        [XmlIgnore]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool P_22ValueSpecified { get; set; }
        
        [XmlIgnore]
        public Nullable<decimal> P_22 {
            get {
                if (P_22ValueSpecified) {
                    return P_22Value;
                }
                else {
                    return default(Nullable<decimal>);
                }
            }
            set {
                P_22Value = value.GetValueOrDefault();
                P_22ValueSpecified = value.HasValue;
            }
        }

        [XmlElement("P_D")]
        public System.Collections.Generic.List<Zalacznik_PIT_OPozycjeSzczegoloweP_D> P_D {
            get {
                return _p_D;
            }
            set {
                _p_D = value;
            }
        }
        
        [XmlIgnore]
        public bool P_DSpecified {
            get {
                return ((this.P_D != null) 
                            && (this.P_D.Count != 0));
            }
        }
        
        public Zalacznik_PIT_OPozycjeSzczegolowe() {
            this._p_D = new System.Collections.Generic.List<Zalacznik_PIT_OPozycjeSzczegoloweP_D>();
            this._p_E = new System.Collections.Generic.List<Zalacznik_PIT_OPozycjeSzczegoloweP_E>();
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        [XmlElement("P_23")]
        public decimal P_23Value { get; set; }
        
        [XmlIgnore]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool P_23ValueSpecified { get; set; }
        
        [XmlIgnore]
        public Nullable<decimal> P_23 {
            get {
                if (P_23ValueSpecified) {
                    return P_23Value;
                }
                else {
                    return default(Nullable<decimal>);
                }
            }
            set {
                P_23Value = value.GetValueOrDefault();
                P_23ValueSpecified = value.HasValue;
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        [XmlElement("P_24")]
        public decimal P_24Value { get; set; }
        
        [XmlIgnore]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool P_24ValueSpecified { get; set; }
        
        [XmlIgnore]
        public Nullable<decimal> P_24 {
            get {
                if (P_24ValueSpecified) {
                    return P_24Value;
                }
                else {
                    return default(Nullable<decimal>);
                }
            }
            set {
                P_24Value = value.GetValueOrDefault();
                P_24ValueSpecified = value.HasValue;
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        [XmlElement("P_25")]
        public decimal P_25Value { get; set; }
        
        [XmlIgnore]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool P_25ValueSpecified { get; set; }
        
        [XmlIgnore]
        public Nullable<decimal> P_25 {
            get {
                if (P_25ValueSpecified) {
                    return P_25Value;
                }
                else {
                    return default(Nullable<decimal>);
                }
            }
            set {
                P_25Value = value.GetValueOrDefault();
                P_25ValueSpecified = value.HasValue;
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        [XmlElement("P_26")]
        public decimal P_26Value { get; set; }
        
        [XmlIgnore]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool P_26ValueSpecified { get; set; }
        
        [XmlIgnore]
        public Nullable<decimal> P_26 {
            get {
                if (P_26ValueSpecified) {
                    return P_26Value;
                }
                else {
                    return default(Nullable<decimal>);
                }
            }
            set {
                P_26Value = value.GetValueOrDefault();
                P_26ValueSpecified = value.HasValue;
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        [XmlElement("P_27")]
        public decimal P_27Value { get; set; }
        
        [XmlIgnore]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool P_27ValueSpecified { get; set; }
        
        [XmlIgnore]
        public Nullable<decimal> P_27 {
            get {
                if (P_27ValueSpecified) {
                    return P_27Value;
                }
                else {
                    return default(Nullable<decimal>);
                }
            }
            set {
                P_27Value = value.GetValueOrDefault();
                P_27ValueSpecified = value.HasValue;
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        [XmlElement("P_28")]
        public decimal P_28Value { get; set; }
        
        [XmlIgnore]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool P_28ValueSpecified { get; set; }
        
        [XmlIgnore]
        public Nullable<decimal> P_28 {
            get {
                if (P_28ValueSpecified) {
                    return P_28Value;
                }
                else {
                    return default(Nullable<decimal>);
                }
            }
            set {
                P_28Value = value.GetValueOrDefault();
                P_28ValueSpecified = value.HasValue;
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        [XmlElement("P_29")]
        public decimal P_29Value { get; set; }
        
        [XmlIgnore]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool P_29ValueSpecified { get; set; }
        
        [XmlIgnore]
        public Nullable<decimal> P_29 {
            get {
                if (P_29ValueSpecified) {
                    return P_29Value;
                }
                else {
                    return default(Nullable<decimal>);
                }
            }
            set {
                P_29Value = value.GetValueOrDefault();
                P_29ValueSpecified = value.HasValue;
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        [XmlElement("P_30")]
        public decimal P_30Value { get; set; }
        
        [XmlIgnore]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool P_30ValueSpecified { get; set; }
        
        [XmlIgnore]
        public Nullable<decimal> P_30 {
            get {
                if (P_30ValueSpecified) {
                    return P_30Value;
                }
                else {
                    return default(Nullable<decimal>);
                }
            }
            set {
                P_30Value = value.GetValueOrDefault();
                P_30ValueSpecified = value.HasValue;
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        [XmlElement("P_31")]
        public decimal P_31Value { get; set; }
        
        [XmlIgnore]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool P_31ValueSpecified { get; set; }
        
        [XmlIgnore]
        public Nullable<decimal> P_31 {
            get {
                if (P_31ValueSpecified) {
                    return P_31Value;
                }
                else {
                    return default(Nullable<decimal>);
                }
            }
            set {
                P_31Value = value.GetValueOrDefault();
                P_31ValueSpecified = value.HasValue;
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        [XmlElement("P_32")]
        public decimal P_32Value { get; set; }
        
        [XmlIgnore]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool P_32ValueSpecified { get; set; }
        
        [XmlIgnore]
        public Nullable<decimal> P_32 {
            get {
                if (P_32ValueSpecified) {
                    return P_32Value;
                }
                else {
                    return default(Nullable<decimal>);
                }
            }
            set {
                P_32Value = value.GetValueOrDefault();
                P_32ValueSpecified = value.HasValue;
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        [XmlElement("P_33")]
        public decimal P_33Value { get; set; }
        
        [XmlIgnore]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool P_33ValueSpecified { get; set; }
        
        [XmlIgnore]
        public Nullable<decimal> P_33 {
            get {
                if (P_33ValueSpecified) {
                    return P_33Value;
                }
                else {
                    return default(Nullable<decimal>);
                }
            }
            set {
                P_33Value = value.GetValueOrDefault();
                P_33ValueSpecified = value.HasValue;
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        [XmlElement("P_34")]
        public decimal P_34Value { get; set; }
        
        [XmlIgnore]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool P_34ValueSpecified { get; set; }
        
        [XmlIgnore]
        public Nullable<decimal> P_34 {
            get {
                if (P_34ValueSpecified) {
                    return P_34Value;
                }
                else {
                    return default(Nullable<decimal>);
                }
            }
            set {
                P_34Value = value.GetValueOrDefault();
                P_34ValueSpecified = value.HasValue;
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        [XmlElement("P_35")]
        public decimal P_35Value { get; set; }
        
        [XmlIgnore]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool P_35ValueSpecified { get; set; }
        
        [XmlIgnore]
        public Nullable<decimal> P_35 {
            get {
                if (P_35ValueSpecified) {
                    return P_35Value;
                }
                else {
                    return default(Nullable<decimal>);
                }
            }
            set {
                P_35Value = value.GetValueOrDefault();
                P_35ValueSpecified = value.HasValue;
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        [XmlElement("P_36")]
        public decimal P_36Value { get; set; }
        
        [XmlIgnore]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool P_36ValueSpecified { get; set; }
        
        [XmlIgnore]
        public Nullable<decimal> P_36 {
            get {
                if (P_36ValueSpecified) {
                    return P_36Value;
                }
                else {
                    return default(Nullable<decimal>);
                }
            }
            set {
                P_36Value = value.GetValueOrDefault();
                P_36ValueSpecified = value.HasValue;
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        [XmlElement("P_37")]
        public decimal P_37Value { get; set; }
        
        [XmlIgnore]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool P_37ValueSpecified { get; set; }
        
        [XmlIgnore]
        public Nullable<decimal> P_37 {
            get {
                if (P_37ValueSpecified) {
                    return P_37Value;
                }
                else {
                    return default(Nullable<decimal>);
                }
            }
            set {
                P_37Value = value.GetValueOrDefault();
                P_37ValueSpecified = value.HasValue;
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        [XmlElement("P_38")]
        public decimal P_38Value { get; set; }
        
        [XmlIgnore]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool P_38ValueSpecified { get; set; }
        
        [XmlIgnore]
        public Nullable<decimal> P_38 {
            get {
                if (P_38ValueSpecified) {
                    return P_38Value;
                }
                else {
                    return default(Nullable<decimal>);
                }
            }
            set {
                P_38Value = value.GetValueOrDefault();
                P_38ValueSpecified = value.HasValue;
            }
        }

        [XmlElement("P_39")]
        public string P_39 { get; set; }

        [EditorBrowsable(EditorBrowsableState.Never)]
        [XmlElement("P_40")]
        public decimal P_40Value { get; set; }
        
        [XmlIgnore]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool P_40ValueSpecified { get; set; }
        
        [XmlIgnore]
        public Nullable<decimal> P_40 {
            get {
                if (P_40ValueSpecified) {
                    return P_40Value;
                }
                else {
                    return default(Nullable<decimal>);
                }
            }
            set {
                P_40Value = value.GetValueOrDefault();
                P_40ValueSpecified = value.HasValue;
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        [XmlElement("P_41")]
        public decimal P_41Value { get; set; }
        
        [XmlIgnore]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool P_41ValueSpecified { get; set; }
        
        [XmlIgnore]
        public Nullable<decimal> P_41 {
            get {
                if (P_41ValueSpecified) {
                    return P_41Value;
                }
                else {
                    return default(Nullable<decimal>);
                }
            }
            set {
                P_41Value = value.GetValueOrDefault();
                P_41ValueSpecified = value.HasValue;
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        [XmlElement("P_42")]
        public decimal P_42Value { get; set; }
        
        [XmlIgnore]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool P_42ValueSpecified { get; set; }
        
        [XmlIgnore]
        public Nullable<decimal> P_42 {
            get {
                if (P_42ValueSpecified) {
                    return P_42Value;
                }
                else {
                    return default(Nullable<decimal>);
                }
            }
            set {
                P_42Value = value.GetValueOrDefault();
                P_42ValueSpecified = value.HasValue;
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        [XmlElement("P_43")]
        public decimal P_43Value { get; set; }
        
        [XmlIgnore]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool P_43ValueSpecified { get; set; }
        
        [XmlIgnore]
        public Nullable<decimal> P_43 {
            get {
                if (P_43ValueSpecified) {
                    return P_43Value;
                }
                else {
                    return default(Nullable<decimal>);
                }
            }
            set {
                P_43Value = value.GetValueOrDefault();
                P_43ValueSpecified = value.HasValue;
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        [XmlElement("P_44")]
        public decimal P_44Value { get; set; }
        
        [XmlIgnore]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool P_44ValueSpecified { get; set; }
        
        [XmlIgnore]
        public Nullable<decimal> P_44 {
            get {
                if (P_44ValueSpecified) {
                    return P_44Value;
                }
                else {
                    return default(Nullable<decimal>);
                }
            }
            set {
                P_44Value = value.GetValueOrDefault();
                P_44ValueSpecified = value.HasValue;
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        [XmlElement("P_45")]
        public decimal P_45Value { get; set; }
        
        [XmlIgnore]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool P_45ValueSpecified { get; set; }
        
        [XmlIgnore]
        public Nullable<decimal> P_45 {
            get {
                if (P_45ValueSpecified) {
                    return P_45Value;
                }
                else {
                    return default(Nullable<decimal>);
                }
            }
            set {
                P_45Value = value.GetValueOrDefault();
                P_45ValueSpecified = value.HasValue;
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        [XmlElement("P_46")]
        public decimal P_46Value { get; set; }
        
        [XmlIgnore]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool P_46ValueSpecified { get; set; }
        
        [XmlIgnore]
        public Nullable<decimal> P_46 {
            get {
                if (P_46ValueSpecified) {
                    return P_46Value;
                }
                else {
                    return default(Nullable<decimal>);
                }
            }
            set {
                P_46Value = value.GetValueOrDefault();
                P_46ValueSpecified = value.HasValue;
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        [XmlElement("P_47")]
        public decimal P_47Value { get; set; }
        
        [XmlIgnore]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool P_47ValueSpecified { get; set; }
        
        [XmlIgnore]
        public Nullable<decimal> P_47 {
            get {
                if (P_47ValueSpecified) {
                    return P_47Value;
                }
                else {
                    return default(Nullable<decimal>);
                }
            }
            set {
                P_47Value = value.GetValueOrDefault();
                P_47ValueSpecified = value.HasValue;
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        [XmlElement("P_48")]
        public long P_48Value { get; set; }
        
        [XmlIgnore]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool P_48ValueSpecified { get; set; }
        
        [XmlIgnore]
        public Nullable<long> P_48 {
            get {
                if (P_48ValueSpecified) {
                    return P_48Value;
                }
                else {
                    return default(Nullable<long>);
                }
            }
            set {
                P_48Value = value.GetValueOrDefault();
                P_48ValueSpecified = value.HasValue;
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        [XmlElement("P_49")]
        public TWybor1 P_49Value { get; set; }
        
        [XmlIgnore]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool P_49ValueSpecified { get; set; }
        
        [XmlIgnore]
        public Nullable<TWybor1> P_49 {
            get {
                if (P_49ValueSpecified) {
                    return P_49Value;
                }
                else {
                    return default(Nullable<TWybor1>);
                }
            }
            set {
                P_49Value = value.GetValueOrDefault();
                P_49ValueSpecified = value.HasValue;
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        [XmlElement("P_48A")]
        public decimal P_48AValue { get; set; }
        
        [XmlIgnore]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool P_48AValueSpecified { get; set; }
        
        [XmlIgnore]
        public Nullable<decimal> P_48A {
            get {
                if (P_48AValueSpecified) {
                    return P_48AValue;
                }
                else {
                    return default(Nullable<decimal>);
                }
            }
            set {
                P_48AValue = value.GetValueOrDefault();
                P_48AValueSpecified = value.HasValue;
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        [XmlElement("P_50")]
        public decimal P_50Value { get; set; }
        
        [XmlIgnore]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool P_50ValueSpecified { get; set; }
        
        [XmlIgnore]
        public Nullable<decimal> P_50 {
            get {
                if (P_50ValueSpecified) {
                    return P_50Value;
                }
                else {
                    return default(Nullable<decimal>);
                }
            }
            set {
                P_50Value = value.GetValueOrDefault();
                P_50ValueSpecified = value.HasValue;
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        [XmlElement("P_48B")]
        public decimal P_48BValue { get; set; }
        
        [XmlIgnore]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool P_48BValueSpecified { get; set; }
        
        [XmlIgnore]
        public Nullable<decimal> P_48B {
            get {
                if (P_48BValueSpecified) {
                    return P_48BValue;
                }
                else {
                    return default(Nullable<decimal>);
                }
            }
            set {
                P_48BValue = value.GetValueOrDefault();
                P_48BValueSpecified = value.HasValue;
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        [XmlElement("P_51")]
        public decimal P_51Value { get; set; }
        
        [XmlIgnore]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool P_51ValueSpecified { get; set; }
        
        [XmlIgnore]
        public Nullable<decimal> P_51 {
            get {
                if (P_51ValueSpecified) {
                    return P_51Value;
                }
                else {
                    return default(Nullable<decimal>);
                }
            }
            set {
                P_51Value = value.GetValueOrDefault();
                P_51ValueSpecified = value.HasValue;
            }
        }

        [XmlElement("P_E")]
        public System.Collections.Generic.List<Zalacznik_PIT_OPozycjeSzczegoloweP_E> P_E {
            get {
                return _p_E;
            }
            set {
                _p_E = value;
            }
        }
        
        [XmlIgnore]
        public bool P_ESpecified {
            get {
                return ((this.P_E != null) 
                            && (this.P_E.Count != 0));
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        [XmlElement("P_52")]
        public decimal P_52Value { get; set; }
        
        [XmlIgnore]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool P_52ValueSpecified { get; set; }
        
        [XmlIgnore]
        public Nullable<decimal> P_52 {
            get {
                if (P_52ValueSpecified) {
                    return P_52Value;
                }
                else {
                    return default(Nullable<decimal>);
                }
            }
            set {
                P_52Value = value.GetValueOrDefault();
                P_52ValueSpecified = value.HasValue;
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        [XmlElement("P_53")]
        public decimal P_53Value { get; set; }
        
        [XmlIgnore]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool P_53ValueSpecified { get; set; }
        
        [XmlIgnore]
        public Nullable<decimal> P_53 {
            get {
                if (P_53ValueSpecified) {
                    return P_53Value;
                }
                else {
                    return default(Nullable<decimal>);
                }
            }
            set {
                P_53Value = value.GetValueOrDefault();
                P_53ValueSpecified = value.HasValue;
            }
        }

        [XmlElement("P_54")]
        public string P_54 { get; set; }

        [EditorBrowsable(EditorBrowsableState.Never)]
        [XmlElement("P_55")]
        public decimal P_55Value { get; set; }
        
        [XmlIgnore]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool P_55ValueSpecified { get; set; }
        
        [XmlIgnore]
        public Nullable<decimal> P_55 {
            get {
                if (P_55ValueSpecified) {
                    return P_55Value;
                }
                else {
                    return default(Nullable<decimal>);
                }
            }
            set {
                P_55Value = value.GetValueOrDefault();
                P_55ValueSpecified = value.HasValue;
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        [XmlElement("P_56")]
        public decimal P_56Value { get; set; }
        
        [XmlIgnore]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool P_56ValueSpecified { get; set; }
        
        [XmlIgnore]
        public Nullable<decimal> P_56 {
            get {
                if (P_56ValueSpecified) {
                    return P_56Value;
                }
                else {
                    return default(Nullable<decimal>);
                }
            }
            set {
                P_56Value = value.GetValueOrDefault();
                P_56ValueSpecified = value.HasValue;
            }
        }

        [XmlElement("P_57")]
        public decimal P_57 { get; set; }

        [EditorBrowsable(EditorBrowsableState.Never)]
        [XmlElement("P_58")]
        public decimal P_58Value { get; set; }
        
        [XmlIgnore]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool P_58ValueSpecified { get; set; }
        
        [XmlIgnore]
        public Nullable<decimal> P_58 {
            get {
                if (P_58ValueSpecified) {
                    return P_58Value;
                }
                else {
                    return default(Nullable<decimal>);
                }
            }
            set {
                P_58Value = value.GetValueOrDefault();
                P_58ValueSpecified = value.HasValue;
            }
        }
    }
}

#pragma warning restore CS1591
