/*
 * Wraps one remote stock enquiry call. SAPProxy1 sends eight table arguments through SAPInvoke and
 * writes the returned tables back into the caller's ref variables. The table classes below are
 * typed collections over SAP.Connector.SAPTable, each paired with an SAPStructure row class. Each
 * row class carries two kinds of attribute on its fields. RfcField attributes give each field's
 * RFC type, length and offset, and XmlElement attributes give its SOAP element name, so the same
 * objects describe both forms of the call. Five row classes share a SIGN, OPTION, LOW, HIGH layout
 * and differ only in the widths of LOW and HIGH; BAPIRETURN describes a message record.
 */
namespace BP_STOCK_ENQUIRY {


    /// <summary>
    /// SAPProxy1 adds no fields and dispatches its one call through the inherited SAPInvoke. The
    /// namespace in this binding matches the request and response namespaces named on the call
    /// method.
    /// </summary>
    [System.Web.Services.WebServiceBindingAttribute(Name="dummy.Binding", Namespace="urn:sap-com:document:sap:rfc:functions")]
    public class SAPProxy1 : SAP.Connector.SAPClient {
        
        public SAPProxy1() {
        }
        
        /// <summary>
        /// Forwards the connection string unchanged to the SAPClient base constructor; this class
        /// neither parses nor stores it.
        /// </summary>
        public SAPProxy1(string ConnectionString) : 
                base(ConnectionString) {
        }
        
        /// <summary>
        /// Forwards the container unchanged to the SAPClient base constructor; no other state is
        /// set here.
        /// </summary>
        public SAPProxy1(System.ComponentModel.Container Cont) : 
                base(Cont) {
        }


        /// <summary>
        /// The SOAP request element is YMM_FM_BAPI_STOCK_ENQUIRY and the response element is the
        /// same name with .Response, and RfcMethod names the remote function. Every parameter is
        /// passed by ref and marked as an INOUT internal table, so a table sent in can come back
        /// replaced. Only T_DATA and T_RETURN are marked Optional=false, and in XML each table is
        /// an element whose rows are item children.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/YMM_FM_BAPI_STOCK_ENQUIRY", RequestNamespace="urn:sap-com:document:sap:rfc:functions", RequestElementName="YMM_FM_BAPI_STOCK_ENQUIRY", ResponseNamespace="urn:sap-com:document:sap:rfc:functions", ResponseElementName="YMM_FM_BAPI_STOCK_ENQUIRY.Response")]
        [SAP.Connector.RfcMethodAttribute(AbapName="YMM_FM_BAPI_STOCK_ENQUIRY")]
        public virtual void Ymm_Fm_Bapi_Stock_Enquiry([System.Xml.Serialization.XmlArrayAttribute("T_DATA", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [System.Xml.Serialization.XmlArrayItemAttribute("item", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [SAP.Connector.RfcParameterAttribute(AbapName="T_DATA", Direction=SAP.Connector.RFCINOUT.INOUT, RfcType=SAP.Connector.RFCTYPE.RFCTYPE_ITAB, Optional=false)] ref YMM_DS_BAPI_STOCK_ENQUIRYTable T_Data, [System.Xml.Serialization.XmlArrayAttribute("T_EKGRP", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [System.Xml.Serialization.XmlArrayItemAttribute("item", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [SAP.Connector.RfcParameterAttribute(AbapName="T_EKGRP", Direction=SAP.Connector.RFCINOUT.INOUT, RfcType=SAP.Connector.RFCTYPE.RFCTYPE_ITAB, Optional=true)] ref EKGRP_RANTable T_Ekgrp, [System.Xml.Serialization.XmlArrayAttribute("T_LGORT", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [System.Xml.Serialization.XmlArrayItemAttribute("item", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [SAP.Connector.RfcParameterAttribute(AbapName="T_LGORT", Direction=SAP.Connector.RFCINOUT.INOUT, RfcType=SAP.Connector.RFCTYPE.RFCTYPE_ITAB, Optional=true)] ref RANGE_S_LGORT_DTable T_Lgort, [System.Xml.Serialization.XmlArrayAttribute("T_MATKL", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [System.Xml.Serialization.XmlArrayItemAttribute("item", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [SAP.Connector.RfcParameterAttribute(AbapName="T_MATKL", Direction=SAP.Connector.RFCINOUT.INOUT, RfcType=SAP.Connector.RFCTYPE.RFCTYPE_ITAB, Optional=true)] ref MATKL_RANTable T_Matkl, [System.Xml.Serialization.XmlArrayAttribute("T_MATNR", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [System.Xml.Serialization.XmlArrayItemAttribute("item", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [SAP.Connector.RfcParameterAttribute(AbapName="T_MATNR", Direction=SAP.Connector.RFCINOUT.INOUT, RfcType=SAP.Connector.RFCTYPE.RFCTYPE_ITAB, Optional=true)] ref MATNR_RANTable T_Matnr, [System.Xml.Serialization.XmlArrayAttribute("T_MVGR4", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [System.Xml.Serialization.XmlArrayItemAttribute("item", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [SAP.Connector.RfcParameterAttribute(AbapName="T_MVGR4", Direction=SAP.Connector.RFCINOUT.INOUT, RfcType=SAP.Connector.RFCTYPE.RFCTYPE_ITAB, Optional=true)] ref YMM_DS_MVGR4_RANTable T_Mvgr4, [System.Xml.Serialization.XmlArrayAttribute("T_RETURN", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [System.Xml.Serialization.XmlArrayItemAttribute("item", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [SAP.Connector.RfcParameterAttribute(AbapName="T_RETURN", Direction=SAP.Connector.RFCINOUT.INOUT, RfcType=SAP.Connector.RFCTYPE.RFCTYPE_ITAB, Optional=false)] ref BAPIRETURNTable T_Return, [System.Xml.Serialization.XmlArrayAttribute("T_WERKS", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [System.Xml.Serialization.XmlArrayItemAttribute("item", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [SAP.Connector.RfcParameterAttribute(AbapName="T_WERKS", Direction=SAP.Connector.RFCINOUT.INOUT, RfcType=SAP.Connector.RFCTYPE.RFCTYPE_ITAB, Optional=true)] ref WERKS_RANTable T_Werks) {
            // SAPInvoke receives this method's name and the arguments as one object array. The
            // order here must match the parameter declaration order, because the lines below read
            // each returned table back by the same position.
            object[] results = this.SAPInvoke("Ymm_Fm_Bapi_Stock_Enquiry", new object[] {
                        T_Data,
                        T_Ekgrp,
                        T_Lgort,
                        T_Matkl,
                        T_Matnr,
                        T_Mvgr4,
                        T_Return,
                        T_Werks});
            // Each returned element is cast back to its declared table type and stored in the
            // caller's variable, running from results[0] for T_Data to results[7] for T_Werks. An
            // element of another type throws InvalidCastException, and a null element sets the
            // caller's reference to null.
            T_Data = ((YMM_DS_BAPI_STOCK_ENQUIRYTable)(results[0]));
            T_Ekgrp = ((EKGRP_RANTable)(results[1]));
            T_Lgort = ((RANGE_S_LGORT_DTable)(results[2]));
            T_Matkl = ((MATKL_RANTable)(results[3]));
            T_Matnr = ((MATNR_RANTable)(results[4]));
            T_Mvgr4 = ((YMM_DS_MVGR4_RANTable)(results[5]));
            // T_Return is at position 6, between T_Mvgr4 and T_Werks, because the parameters are
            // in alphabetical order. Adding a parameter therefore shifts the index of every later
            // one, both in the array above and in these casts.
            T_Return = ((BAPIRETURNTable)(results[6]));
            T_Werks = ((WERKS_RANTable)(results[7]));
        }
    }

    /// <summary>
    /// Typed collection of EKGRP_RAN rows, passed as T_Ekgrp. Each member is a thin cast or forward
    /// over the inherited List, so callers work with EKGRP_RAN rather than object.
    /// </summary>
    [System.SerializableAttribute()]
    public class EKGRP_RANTable : SAP.Connector.SAPTable {
        
        public EKGRP_RANTable() {
        }

        /// <summary>
        /// GetElementType, CreateNewRow, the indexer and Add all name EKGRP_RAN; keep them in step
        /// if the row class changes.
        /// </summary>
        public override System.Type GetElementType() {
            return typeof(EKGRP_RAN);
        }

        public override object CreateNewRow() {
            return new EKGRP_RAN();
        }

        public EKGRP_RAN this[int Index] {
            get {
                // The cast throws InvalidCastException if a row of another type was put into List
                // through the untyped interface.
                return ((EKGRP_RAN)(this.List[Index]));
            }
            set {
                // Replaces the row at Index; the number of rows does not change.
                this.List[Index] = value;
            }
        }

        /// <summary>
        /// Returns the position at which List.Add placed the new row.
        /// </summary>
        public int Add(EKGRP_RAN Value) {
            return this.List.Add(Value);
        }
        
        /// <summary>
        /// Puts the row before the one currently at Index, moving each later row up by one.
        /// </summary>
        public void Insert(int Index, EKGRP_RAN Value) {
            this.List.Insert(Index, Value);
        }
        
        /// <summary>
        /// IndexOf, Contains and Remove all match through List. The row classes shown declare no
        /// Equals of their own, so matching uses the inherited equality.
        /// </summary>
        public int IndexOf(EKGRP_RAN Value) {
            return this.List.IndexOf(Value);
        }
        
        public bool Contains(EKGRP_RAN Value) {
            return this.List.Contains(Value);
        }
        
        public void Remove(EKGRP_RAN Value) {
            this.List.Remove(Value);
        }
        
        /// <summary>
        /// Copies the rows into Array starting at Index, so Array needs room for every row from
        /// that position on.
        /// </summary>
        public void CopyTo(EKGRP_RAN[] Array, int Index) {
            this.List.CopyTo(Array, Index);
        }
    }

    /// <summary>
    /// The row is 9 characters long: SIGN has 1 at offset 0, OPTION 2 at 1, LOW 3 at 3 and HIGH 3
    /// at 6, and 6+3=9 equals Length. Each Length2 and Offset2 is twice its Length or Offset, for a
    /// total of 18. Widening LOW or HIGH means moving every later offset and both totals together.
    /// </summary>
    [System.SerializableAttribute()]
    [SAP.Connector.RfcStructureAttribute(AbapName="EKGRP_RAN", Length=9, Length2=18)]
    public class EKGRP_RAN : SAP.Connector.SAPStructure {
        
        private string _Sign;
        
        /// <summary>
        /// Backs the Option0 property, which both attributes expose under the name OPTION.
        /// </summary>
        private string _Option0;
        
        private string _Low;
        
        private string _High;
        
        public EKGRP_RAN() {
        }
        
        [System.Xml.Serialization.XmlElementAttribute("SIGN", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [SAP.Connector.RfcFieldAttribute(AbapName="SIGN", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Length=1, Length2=2, Offset=0, Offset2=0)]
        public string Sign {
            get {
                return this._Sign;
            }
            set {
                this._Sign = value;
            }
        }
        
        /// <summary>
        /// The property is named Option0, but the RFC field and the XML element are both OPTION, so
        /// renaming the property leaves the names used in the call unchanged.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("OPTION", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [SAP.Connector.RfcFieldAttribute(AbapName="OPTION", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Length=2, Length2=4, Offset=1, Offset2=2)]
        public string Option0 {
            get {
                return this._Option0;
            }
            set {
                this._Option0 = value;
            }
        }
        
        /// <summary>
        /// LOW and HIGH are 3 characters each here, narrower than in WERKS_RAN (4) and MATNR_RAN
        /// (18).
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("LOW", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [SAP.Connector.RfcFieldAttribute(AbapName="LOW", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Length=3, Length2=6, Offset=3, Offset2=6)]
        public string Low {
            get {
                return this._Low;
            }
            set {
                this._Low = value;
            }
        }
        
        /// <summary>
        /// HIGH starts at offset 6, directly after LOW's 3 characters at offset 3; its Offset2 of
        /// 12 is the doubled value.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("HIGH", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [SAP.Connector.RfcFieldAttribute(AbapName="HIGH", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Length=3, Length2=6, Offset=6, Offset2=12)]
        public string High {
            get {
                return this._High;
            }
            set {
                this._High = value;
            }
        }
    }

    /// <summary>
    /// Typed collection of WERKS_RAN rows, passed as T_Werks, the last argument of the call. It has
    /// the same shape as EKGRP_RANTable.
    /// </summary>
    [System.SerializableAttribute()]
    public class WERKS_RANTable : SAP.Connector.SAPTable {
        
        public WERKS_RANTable() {
        }

        public override System.Type GetElementType() {
            return typeof(WERKS_RAN);
        }

        /// <summary>
        /// Must build the same row class that GetElementType reports, as the indexer's cast expects
        /// it.
        /// </summary>
        public override object CreateNewRow() {
            return new WERKS_RAN();
        }

        public WERKS_RAN this[int Index] {
            get {
                // Throws InvalidCastException if List holds a row that is not a WERKS_RAN.
                return ((WERKS_RAN)(this.List[Index]));
            }
            set {
                this.List[Index] = value;
            }
        }

        public int Add(WERKS_RAN Value) {
            return this.List.Add(Value);
        }
        
        public void Insert(int Index, WERKS_RAN Value) {
            this.List.Insert(Index, Value);
        }
        
        public int IndexOf(WERKS_RAN Value) {
            return this.List.IndexOf(Value);
        }
        
        public bool Contains(WERKS_RAN Value) {
            return this.List.Contains(Value);
        }
        
        public void Remove(WERKS_RAN Value) {
            this.List.Remove(Value);
        }
        
        public void CopyTo(WERKS_RAN[] Array, int Index) {
            this.List.CopyTo(Array, Index);
        }
    }

    /// <summary>
    /// The row is 11 characters long: SIGN has 1 at 0, OPTION 2 at 1, LOW 4 at 3 and HIGH 4 at 7,
    /// and 7+4=11. The doubled figures are 22 in total, with HIGH at 14.
    /// </summary>
    [System.SerializableAttribute()]
    [SAP.Connector.RfcStructureAttribute(AbapName="WERKS_RAN", Length=11, Length2=22)]
    public class WERKS_RAN : SAP.Connector.SAPStructure {
        
        private string _Sign;
        
        private string _Option0;
        
        private string _Low;
        
        private string _High;
        
        public WERKS_RAN() {
        }
        
        [SAP.Connector.RfcFieldAttribute(AbapName="SIGN", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Length=1, Length2=2, Offset=0, Offset2=0)]
        [System.Xml.Serialization.XmlElementAttribute("SIGN", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Sign {
            get {
                return this._Sign;
            }
            set {
                this._Sign = value;
            }
        }
        
        [SAP.Connector.RfcFieldAttribute(AbapName="OPTION", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Length=2, Length2=4, Offset=1, Offset2=2)]
        [System.Xml.Serialization.XmlElementAttribute("OPTION", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Option0 {
            get {
                return this._Option0;
            }
            set {
                this._Option0 = value;
            }
        }
        
        /// <summary>
        /// LOW is 4 characters starting at 3, right after the 1-character SIGN and the 2-character
        /// OPTION.
        /// </summary>
        [SAP.Connector.RfcFieldAttribute(AbapName="LOW", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Length=4, Length2=8, Offset=3, Offset2=6)]
        [System.Xml.Serialization.XmlElementAttribute("LOW", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Low {
            get {
                return this._Low;
            }
            set {
                this._Low = value;
            }
        }
        
        /// <summary>
        /// HIGH begins at 7, which is LOW's offset 3 plus its length 4; Offset2 14 is the doubled
        /// value.
        /// </summary>
        [SAP.Connector.RfcFieldAttribute(AbapName="HIGH", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Length=4, Length2=8, Offset=7, Offset2=14)]
        [System.Xml.Serialization.XmlElementAttribute("HIGH", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string High {
            get {
                return this._High;
            }
            set {
                this._High = value;
            }
        }
    }

    /// <summary>
    /// Typed collection of MATNR_RAN rows, passed as T_Matnr. Its members forward to List in the
    /// same way as the other table classes.
    /// </summary>
    [System.SerializableAttribute()]
    public class MATNR_RANTable : SAP.Connector.SAPTable {
        
        public MATNR_RANTable() {
        }

        public override System.Type GetElementType() {
            return typeof(MATNR_RAN);
        }

        public override object CreateNewRow() {
            return new MATNR_RAN();
        }

        public MATNR_RAN this[int Index] {
            get {
                return ((MATNR_RAN)(this.List[Index]));
            }
            set {
                this.List[Index] = value;
            }
        }

        public int Add(MATNR_RAN Value) {
            return this.List.Add(Value);
        }
        
        public void Insert(int Index, MATNR_RAN Value) {
            this.List.Insert(Index, Value);
        }
        
        public int IndexOf(MATNR_RAN Value) {
            return this.List.IndexOf(Value);
        }
        
        public bool Contains(MATNR_RAN Value) {
            return this.List.Contains(Value);
        }
        
        public void Remove(MATNR_RAN Value) {
            this.List.Remove(Value);
        }
        
        public void CopyTo(MATNR_RAN[] Array, int Index) {
            this.List.CopyTo(Array, Index);
        }
    }

    /// <summary>
    /// The widest of the range rows, at 39 characters. LOW and HIGH take 18 characters each at
    /// offsets 3 and 21, and 21+18=39. The doubled figures are 36 for each width, 6 and 42 for the
    /// offsets, and 78 in total.
    /// </summary>
    [System.SerializableAttribute()]
    [SAP.Connector.RfcStructureAttribute(AbapName="MATNR_RAN", Length=39, Length2=78)]
    public class MATNR_RAN : SAP.Connector.SAPStructure {
        
        private string _Sign;
        
        private string _Option0;
        
        private string _Low;
        
        private string _High;
        
        public MATNR_RAN() {
        }
        
        [System.Xml.Serialization.XmlElementAttribute("SIGN", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [SAP.Connector.RfcFieldAttribute(AbapName="SIGN", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Length=1, Length2=2, Offset=0, Offset2=0)]
        public string Sign {
            get {
                return this._Sign;
            }
            set {
                this._Sign = value;
            }
        }
        
        [SAP.Connector.RfcFieldAttribute(AbapName="OPTION", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Length=2, Length2=4, Offset=1, Offset2=2)]
        [System.Xml.Serialization.XmlElementAttribute("OPTION", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Option0 {
            get {
                return this._Option0;
            }
            set {
                this._Option0 = value;
            }
        }
        
        /// <summary>
        /// LOW holds up to 18 characters; this is the only range row whose LOW is wider than 4.
        /// </summary>
        [SAP.Connector.RfcFieldAttribute(AbapName="LOW", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Length=18, Length2=36, Offset=3, Offset2=6)]
        [System.Xml.Serialization.XmlElementAttribute("LOW", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Low {
            get {
                return this._Low;
            }
            set {
                this._Low = value;
            }
        }
        
        /// <summary>
        /// HIGH starts at 21, which is LOW's offset 3 plus its length 18.
        /// </summary>
        [SAP.Connector.RfcFieldAttribute(AbapName="HIGH", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Length=18, Length2=36, Offset=21, Offset2=42)]
        [System.Xml.Serialization.XmlElementAttribute("HIGH", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string High {
            get {
                return this._High;
            }
            set {
                this._High = value;
            }
        }
    }

    /// <summary>
    /// Typed collection of YMM_DS_MVGR4_RAN rows, passed as T_Mvgr4.
    /// </summary>
    [System.SerializableAttribute()]
    public class YMM_DS_MVGR4_RANTable : SAP.Connector.SAPTable {
        
        public YMM_DS_MVGR4_RANTable() {
        }

        public override System.Type GetElementType() {
            return typeof(YMM_DS_MVGR4_RAN);
        }

        public override object CreateNewRow() {
            return new YMM_DS_MVGR4_RAN();
        }

        public YMM_DS_MVGR4_RAN this[int Index] {
            get {
                // Throws InvalidCastException if List holds a row of another type, even an
                // EKGRP_RAN with the identical layout.
                return ((YMM_DS_MVGR4_RAN)(this.List[Index]));
            }
            set {
                this.List[Index] = value;
            }
        }

        public int Add(YMM_DS_MVGR4_RAN Value) {
            return this.List.Add(Value);
        }
        
        public void Insert(int Index, YMM_DS_MVGR4_RAN Value) {
            this.List.Insert(Index, Value);
        }
        
        public int IndexOf(YMM_DS_MVGR4_RAN Value) {
            return this.List.IndexOf(Value);
        }
        
        public bool Contains(YMM_DS_MVGR4_RAN Value) {
            return this.List.Contains(Value);
        }
        
        public void Remove(YMM_DS_MVGR4_RAN Value) {
            this.List.Remove(Value);
        }
        
        public void CopyTo(YMM_DS_MVGR4_RAN[] Array, int Index) {
            this.List.CopyTo(Array, Index);
        }
    }

    /// <summary>
    /// Same 9-character layout as EKGRP_RAN, field for field: 1, 2, 3 and 3 characters at offsets
    /// 0, 1, 3 and 6. The two classes are still separate types and cannot be swapped inside the
    /// typed tables.
    /// </summary>
    [System.SerializableAttribute()]
    [SAP.Connector.RfcStructureAttribute(AbapName="YMM_DS_MVGR4_RAN", Length=9, Length2=18)]
    public class YMM_DS_MVGR4_RAN : SAP.Connector.SAPStructure {
        
        private string _Sign;
        
        private string _Option0;
        
        private string _Low;
        
        private string _High;
        
        public YMM_DS_MVGR4_RAN() {
        }
        
        [System.Xml.Serialization.XmlElementAttribute("SIGN", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [SAP.Connector.RfcFieldAttribute(AbapName="SIGN", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Length=1, Length2=2, Offset=0, Offset2=0)]
        public string Sign {
            get {
                return this._Sign;
            }
            set {
                this._Sign = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("OPTION", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [SAP.Connector.RfcFieldAttribute(AbapName="OPTION", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Length=2, Length2=4, Offset=1, Offset2=2)]
        public string Option0 {
            get {
                return this._Option0;
            }
            set {
                this._Option0 = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("LOW", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [SAP.Connector.RfcFieldAttribute(AbapName="LOW", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Length=3, Length2=6, Offset=3, Offset2=6)]
        public string Low {
            get {
                return this._Low;
            }
            set {
                this._Low = value;
            }
        }
        
        /// <summary>
        /// HIGH ends at 6+3=9, the structure's Length.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("HIGH", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [SAP.Connector.RfcFieldAttribute(AbapName="HIGH", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Length=3, Length2=6, Offset=6, Offset2=12)]
        public string High {
            get {
                return this._High;
            }
            set {
                this._High = value;
            }
        }
    }

    /// <summary>
    /// Typed collection of RANGE_S_LGORT_D rows, passed as T_Lgort, the third argument of the call.
    /// </summary>
    [System.SerializableAttribute()]
    public class RANGE_S_LGORT_DTable : SAP.Connector.SAPTable {
        
        public RANGE_S_LGORT_DTable() {
        }

        public override System.Type GetElementType() {
            return typeof(RANGE_S_LGORT_D);
        }

        public override object CreateNewRow() {
            // Builds a RANGE_S_LGORT_D, which is the type that GetElementType reports.
            return new RANGE_S_LGORT_D();
        }

        public RANGE_S_LGORT_D this[int Index] {
            get {
                return ((RANGE_S_LGORT_D)(this.List[Index]));
            }
            set {
                this.List[Index] = value;
            }
        }

        public int Add(RANGE_S_LGORT_D Value) {
            return this.List.Add(Value);
        }
        
        public void Insert(int Index, RANGE_S_LGORT_D Value) {
            this.List.Insert(Index, Value);
        }
        
        public int IndexOf(RANGE_S_LGORT_D Value) {
            return this.List.IndexOf(Value);
        }
        
        public bool Contains(RANGE_S_LGORT_D Value) {
            return this.List.Contains(Value);
        }
        
        public void Remove(RANGE_S_LGORT_D Value) {
            this.List.Remove(Value);
        }
        
        public void CopyTo(RANGE_S_LGORT_D[] Array, int Index) {
            this.List.CopyTo(Array, Index);
        }
    }

    /// <summary>
    /// Same 11-character layout as WERKS_RAN: LOW and HIGH are 4 characters each, at offsets 3 and
    /// 7.
    /// </summary>
    [System.SerializableAttribute()]
    [SAP.Connector.RfcStructureAttribute(AbapName="RANGE_S_LGORT_D", Length=11, Length2=22)]
    public class RANGE_S_LGORT_D : SAP.Connector.SAPStructure {
        
        private string _Sign;
        
        private string _Option0;
        
        private string _Low;
        
        private string _High;
        
        public RANGE_S_LGORT_D() {
        }
        
        [SAP.Connector.RfcFieldAttribute(AbapName="SIGN", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Length=1, Length2=2, Offset=0, Offset2=0)]
        [System.Xml.Serialization.XmlElementAttribute("SIGN", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Sign {
            get {
                return this._Sign;
            }
            set {
                this._Sign = value;
            }
        }
        
        [SAP.Connector.RfcFieldAttribute(AbapName="OPTION", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Length=2, Length2=4, Offset=1, Offset2=2)]
        [System.Xml.Serialization.XmlElementAttribute("OPTION", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Option0 {
            get {
                return this._Option0;
            }
            set {
                this._Option0 = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("LOW", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [SAP.Connector.RfcFieldAttribute(AbapName="LOW", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Length=4, Length2=8, Offset=3, Offset2=6)]
        public string Low {
            get {
                return this._Low;
            }
            set {
                this._Low = value;
            }
        }
        
        /// <summary>
        /// HIGH ends at 7+4=11, the structure's Length; the doubled end is 14+8=22.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("HIGH", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [SAP.Connector.RfcFieldAttribute(AbapName="HIGH", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Length=4, Length2=8, Offset=7, Offset2=14)]
        public string High {
            get {
                return this._High;
            }
            set {
                this._High = value;
            }
        }
    }

    /// <summary>
    /// Typed collection of BAPIRETURN rows, passed as T_Return. The call marks this table
    /// Optional=false, as it does T_DATA.
    /// </summary>
    [System.SerializableAttribute()]
    public class BAPIRETURNTable : SAP.Connector.SAPTable {
        
        public BAPIRETURNTable() {
        }

        public override System.Type GetElementType() {
            return typeof(BAPIRETURN);
        }

        public override object CreateNewRow() {
            return new BAPIRETURN();
        }

        public BAPIRETURN this[int Index] {
            get {
                // Throws InvalidCastException if a row that is not a BAPIRETURN was put into List.
                return ((BAPIRETURN)(this.List[Index]));
            }
            set {
                this.List[Index] = value;
            }
        }

        /// <summary>
        /// Returns the position at which List.Add placed the new message row.
        /// </summary>
        public int Add(BAPIRETURN Value) {
            return this.List.Add(Value);
        }
        
        public void Insert(int Index, BAPIRETURN Value) {
            this.List.Insert(Index, Value);
        }
        
        public int IndexOf(BAPIRETURN Value) {
            return this.List.IndexOf(Value);
        }
        
        public bool Contains(BAPIRETURN Value) {
            return this.List.Contains(Value);
        }
        
        public void Remove(BAPIRETURN Value) {
            this.List.Remove(Value);
        }
        
        public void CopyTo(BAPIRETURN[] Array, int Index) {
            this.List.CopyTo(Array, Index);
        }
    }

    /// <summary>
    /// A message record of 452 characters in nine fields, where each offset is the previous offset
    /// plus its length. TYPE has 1 at 0, CODE 5 at 1, MESSAGE 220 at 6, LOG_NO 20 at 226 and
    /// LOG_MSG_NO 6 at 246. Four 50-character values follow at 252, 302, 352 and 402, ending at
    /// 452. Length2 904 and every Offset2 are the doubled values.
    /// </summary>
    [System.SerializableAttribute()]
    [SAP.Connector.RfcStructureAttribute(AbapName="BAPIRETURN", Length=452, Length2=904)]
    public class BAPIRETURN : SAP.Connector.SAPStructure {
        
        private string _Type;
        
        private string _Code;
        
        private string _Message;
        
        private string _Log_No;
        
        private string _Log_Msg_No;
        
        private string _Message_V1;
        
        private string _Message_V2;
        
        private string _Message_V3;
        
        private string _Message_V4;
        
        public BAPIRETURN() {
        }
        
        /// <summary>
        /// TYPE is a single character at the very start of the record.
        /// </summary>
        [SAP.Connector.RfcFieldAttribute(AbapName="TYPE", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Length=1, Length2=2, Offset=0, Offset2=0)]
        [System.Xml.Serialization.XmlElementAttribute("TYPE", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Type {
            get {
                return this._Type;
            }
            set {
                this._Type = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("CODE", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [SAP.Connector.RfcFieldAttribute(AbapName="CODE", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Length=5, Length2=10, Offset=1, Offset2=2)]
        public string Code {
            get {
                return this._Code;
            }
            set {
                this._Code = value;
            }
        }
        
        /// <summary>
        /// MESSAGE is the largest field at 220 characters, which is why every later offset starts
        /// at 226 or beyond.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("MESSAGE", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [SAP.Connector.RfcFieldAttribute(AbapName="MESSAGE", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Length=220, Length2=440, Offset=6, Offset2=12)]
        public string Message {
            get {
                return this._Message;
            }
            set {
                this._Message = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("LOG_NO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [SAP.Connector.RfcFieldAttribute(AbapName="LOG_NO", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Length=20, Length2=40, Offset=226, Offset2=452)]
        public string Log_No {
            get {
                return this._Log_No;
            }
            set {
                this._Log_No = value;
            }
        }
        
        /// <summary>
        /// LOG_MSG_NO is the only field here typed RFCTYPE_NUM, yet it is held as a string, so any
        /// leading zeros in the value are kept as characters.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("LOG_MSG_NO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [SAP.Connector.RfcFieldAttribute(AbapName="LOG_MSG_NO", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_NUM, Length=6, Length2=12, Offset=246, Offset2=492)]
        public string Log_Msg_No {
            get {
                return this._Log_Msg_No;
            }
            set {
                this._Log_Msg_No = value;
            }
        }
        
        /// <summary>
        /// MESSAGE_V1 begins at 252, which is LOG_MSG_NO's offset 246 plus its length 6.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("MESSAGE_V1", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [SAP.Connector.RfcFieldAttribute(AbapName="MESSAGE_V1", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Length=50, Length2=100, Offset=252, Offset2=504)]
        public string Message_V1 {
            get {
                return this._Message_V1;
            }
            set {
                this._Message_V1 = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("MESSAGE_V2", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [SAP.Connector.RfcFieldAttribute(AbapName="MESSAGE_V2", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Length=50, Length2=100, Offset=302, Offset2=604)]
        public string Message_V2 {
            get {
                return this._Message_V2;
            }
            set {
                this._Message_V2 = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("MESSAGE_V3", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [SAP.Connector.RfcFieldAttribute(AbapName="MESSAGE_V3", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Length=50, Length2=100, Offset=352, Offset2=704)]
        public string Message_V3 {
            get {
                return this._Message_V3;
            }
            set {
                this._Message_V3 = value;
            }
        }
        
        /// <summary>
        /// MESSAGE_V4 is the last field, and its end (402+50=452) must equal the structure's
        /// Length.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("MESSAGE_V4", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [SAP.Connector.RfcFieldAttribute(AbapName="MESSAGE_V4", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Length=50, Length2=100, Offset=402, Offset2=804)]
        public string Message_V4 {
            get {
                return this._Message_V4;
            }
            set {
                this._Message_V4 = value;
            }
        }
    }
}
