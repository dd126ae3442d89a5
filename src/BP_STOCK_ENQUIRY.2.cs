/*
 * Typed containers that map two SAP RFC structures and their tables onto .NET objects through the
 * SAP .NET Connector base classes SAPTable and SAPStructure. Each table class keeps its rows in
 * the base class's List and casts them back to its own row type on read. Its GetElementType and
 * CreateNewRow overrides tell the base which row class to use. Each row class holds one private
 * field per ABAP field. The RfcFieldAttribute on each property gives that field's type, length and
 * offset in two layouts, Length/Offset and Length2/Offset2, and the RfcStructureAttribute carries
 * their totals. XmlElementAttribute keeps the ABAP field names when rows are XML-serialized.
 */
using System;
using SAP.Connector;

namespace BP_STOCK_ENQUIRY 
{
	/// <summary>
	///  MATKL_RANTable
	///</summary>
	[Serializable()]
	public class MATKL_RANTable : SAP.Connector.SAPTable 
	{
		/// <summary>
		///  Indexer
		///</summary>
		public MATKL_RAN this[int iIndex] 
		{
			// Writes into an existing slot of List without checking the type, so a wrong object
			// placed here only fails later, when the getter casts it.
			set 
			{
				this.List[iIndex] = value;            
			}
			get 
			{
				// The cast throws InvalidCastException if the slot holds anything other than a
				// MATKL_RAN.
				return (MATKL_RAN)this.List[iIndex];
			}
		}
        
		/// <summary>
		///  Add a new row
		///</summary>
		/// <param name="oMATKL_RAN">Row value </param>
		public int Add(MATKL_RAN oMATKL_RAN) 
		{
			// Returns the position the row was stored at, as IList.Add does, so callers can index
			// it straight away.
			return this.List.Add(oMATKL_RAN);
		}
        
		public void Insert(int iIndex, MATKL_RAN oMATKL_RAN) 
		{
			this.List.Insert(iIndex, oMATKL_RAN);
		}
        
		public int IndexOf(MATKL_RAN oMATKL_RAN) 
		{
			return this.List.IndexOf(oMATKL_RAN);
		}

		public bool Contains(MATKL_RAN oMATKL_RAN) 
		{
			return this.List.Contains(oMATKL_RAN);
		}

		public void Remove(MATKL_RAN oMATKL_RAN) 
		{
			this.List.Remove(oMATKL_RAN);
		}

		public void CopyTo(MATKL_RAN[] oArray, int iIndex) 
		{
			this.List.CopyTo(oArray, iIndex);
		}

		/// <summary>
		/// Reports MATKL_RAN to the base class as the element type, so the base knows what each row
		/// is without inspecting the indexer.
		/// </summary>
		public override System.Type GetElementType() 
		{
			return typeof(MATKL_RAN);
		}
        
		/// <summary>
		/// Hands the base class a new empty row whose four string fields start as null.
		/// </summary>
		public override object CreateNewRow() 
		{
			return new MATKL_RAN();
		}
	}
    
	/// <summary>
	///  MATKL_RAN
	///</summary>
	[Serializable()]
	[RfcStructureAttribute(AbapName="MATKL_RAN", Length=21, Length2=42)]
	public class MATKL_RAN : SAP.Connector.SAPStructure 
	{
		/// <summary>
		/// Narrow layout: SIGN is at 0 with length 1, OPTION at 1 with 2, LOW at 3 with 9 and HIGH
		/// at 12 with 9, so 12 + 9 gives the structure Length of 21. Every CHAR field doubles in
		/// the wide layout, giving offsets 0, 2, 6 and 24, and 24 + 18 gives Length2 42.
		/// </summary>
		private string _SIGN;
		private string _OPTION0;
		private string _LOW;
		private string _HIGH;       
		public MATKL_RAN() 
		{
		}
		[RfcFieldAttribute(AbapName="SIGN", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=1, Length2=2, Offset=0, Offset2=0)]
		[System.Xml.Serialization.XmlElementAttribute("SIGN", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string Sign 
		{
			set 
			{
				this._SIGN = value;
			}
			get 
			{
				return this._SIGN;
			}
		}

		/// <summary>
		/// The property is called Option0, but the RFC and XML names both stay OPTION, so renaming
		/// the property changes neither mapping.
		/// </summary>
		[RfcFieldAttribute(AbapName="OPTION", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=2, Length2=4, Offset=1, Offset2=2)]
		[System.Xml.Serialization.XmlElementAttribute("OPTION", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string Option0 
		{
			set 
			{
				this._OPTION0 = value;
			}
			get 
			{
				return this._OPTION0;
			}
		}

		[RfcFieldAttribute(AbapName="LOW", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=9, Length2=18, Offset=3, Offset2=6)]
		[System.Xml.Serialization.XmlElementAttribute("LOW", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string Low 
		{
			set 
			{
				this._LOW = value;
			}
			get 
			{
				return this._LOW;
			}
		}

		/// <summary>
		/// HIGH follows LOW directly, at 3 + 9 = 12 in the narrow layout and 6 + 18 = 24 in the
		/// wide one. Resizing LOW therefore means moving HIGH and the structure lengths as well.
		/// </summary>
		[RfcFieldAttribute(AbapName="HIGH", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=9, Length2=18, Offset=12, Offset2=24)]
		[System.Xml.Serialization.XmlElementAttribute("HIGH", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string High 
		{
			set 
			{
				this._HIGH = value;
			}
			get 
			{
				return this._HIGH;
			}
		}
	}
     
	/// <summary>
	///  YMM_DS_BAPI_STOCK_ENQUIRYTable
	///</summary>
	[Serializable()]
	public class YMM_DS_BAPI_STOCK_ENQUIRYTable : SAP.Connector.SAPTable 
	{
		/// <summary>
		///  Indexer
		///</summary>
		public YMM_DS_BAPI_STOCK_ENQUIRY this[int iIndex] 
		{
			// As in MATKL_RANTable, nothing checks the type on write; only the getter's cast
			// enforces the row type.
			set 
			{
				this.List[iIndex] = value;            
			}
			get 
			{
				return (YMM_DS_BAPI_STOCK_ENQUIRY)this.List[iIndex];
			}
		}
        
		/// <summary>
		///  Add a new row
		///</summary>
		/// <param name="oYMM_DS_BAPI_STOCK_ENQUIRY">Row value </param>
		public int Add(YMM_DS_BAPI_STOCK_ENQUIRY oYMM_DS_BAPI_STOCK_ENQUIRY) 
		{
			// Returns the index of the added row, as IList.Add does.
			return this.List.Add(oYMM_DS_BAPI_STOCK_ENQUIRY);
		}
        
		public void Insert(int iIndex, YMM_DS_BAPI_STOCK_ENQUIRY oYMM_DS_BAPI_STOCK_ENQUIRY) 
		{
			this.List.Insert(iIndex, oYMM_DS_BAPI_STOCK_ENQUIRY);
		}
        
		public int IndexOf(YMM_DS_BAPI_STOCK_ENQUIRY oYMM_DS_BAPI_STOCK_ENQUIRY) 
		{
			return this.List.IndexOf(oYMM_DS_BAPI_STOCK_ENQUIRY);
		}

		public bool Contains(YMM_DS_BAPI_STOCK_ENQUIRY oYMM_DS_BAPI_STOCK_ENQUIRY) 
		{
			return this.List.Contains(oYMM_DS_BAPI_STOCK_ENQUIRY);
		}

		public void Remove(YMM_DS_BAPI_STOCK_ENQUIRY oYMM_DS_BAPI_STOCK_ENQUIRY) 
		{
			this.List.Remove(oYMM_DS_BAPI_STOCK_ENQUIRY);
		}

		public void CopyTo(YMM_DS_BAPI_STOCK_ENQUIRY[] oArray, int iIndex) 
		{
			this.List.CopyTo(oArray, iIndex);
		}

		public override System.Type GetElementType() 
		{
			return typeof(YMM_DS_BAPI_STOCK_ENQUIRY);
		}
        
		/// <summary>
		/// Gives the base class an empty row whose decimal fields start at 0 and whose string
		/// fields start as null.
		/// </summary>
		public override object CreateNewRow() 
		{
			return new YMM_DS_BAPI_STOCK_ENQUIRY();
		}
	}
    
	/// <summary>
	///  YMM_DS_BAPI_STOCK_ENQUIRY
	///</summary>
	[Serializable()]
	[RfcStructureAttribute(AbapName="YMM_DS_BAPI_STOCK_ENQUIRY", Length=404, Length2=800)]
	public class YMM_DS_BAPI_STOCK_ENQUIRY : SAP.Connector.SAPStructure 
	{
		/// <summary>
		/// Narrow layout ends with BISMT at offset 386 plus 18 characters, giving Length 404; the
		/// wide layout ends at 764 plus 36, giving Length2 800. Any field change must keep both
		/// totals in step.
		/// </summary>
		private string _WERKS;
		private string _LGORT;
		private string _LGOBE;
		private string _MATKL;
		private string _MVGR4;
		private string _MATNR;
		private string _MAKTX;
		/// <summary>
		/// Unlike the string fields, the decimal fields start at 0 rather than null, so an unset
		/// KBETR or UMREZ reads the same as a real zero.
		/// </summary>
		private decimal _KBETR;
		private string _KMEIN;
		private decimal _UMREZ;
		private string _ON_HAND;
		private string _URESTRICT;
		private string _SO_CONFIRM;
		private string _AVAI_STOCK;
		private string _TRANS_STOCK;
		private string _AMOUNT;
		private string _BISMT;       
		public YMM_DS_BAPI_STOCK_ENQUIRY() 
		{
		}
		[RfcFieldAttribute(AbapName="WERKS", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=4, Length2=8, Offset=0, Offset2=0)]
		[System.Xml.Serialization.XmlElementAttribute("WERKS", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string Werks 
		{
			set 
			{
				this._WERKS = value;
			}
			get 
			{
				return this._WERKS;
			}
		}

		[RfcFieldAttribute(AbapName="LGORT", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=10, Length2=20, Offset=4, Offset2=8)]
		[System.Xml.Serialization.XmlElementAttribute("LGORT", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string Lgort 
		{
			set 
			{
				this._LGORT = value;
			}
			get 
			{
				return this._LGORT;
			}
		}

		[RfcFieldAttribute(AbapName="LGOBE", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=16, Length2=32, Offset=14, Offset2=28)]
		[System.Xml.Serialization.XmlElementAttribute("LGOBE", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string Lgobe 
		{
			set 
			{
				this._LGOBE = value;
			}
			get 
			{
				return this._LGOBE;
			}
		}

		[RfcFieldAttribute(AbapName="MATKL", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=9, Length2=18, Offset=30, Offset2=60)]
		[System.Xml.Serialization.XmlElementAttribute("MATKL", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string Matkl 
		{
			set 
			{
				this._MATKL = value;
			}
			get 
			{
				return this._MATKL;
			}
		}

		[RfcFieldAttribute(AbapName="MVGR4", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=3, Length2=6, Offset=39, Offset2=78)]
		[System.Xml.Serialization.XmlElementAttribute("MVGR4", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string Mvgr4 
		{
			set 
			{
				this._MVGR4 = value;
			}
			get 
			{
				return this._MVGR4;
			}
		}

		[RfcFieldAttribute(AbapName="MATNR", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=18, Length2=36, Offset=42, Offset2=84)]
		[System.Xml.Serialization.XmlElementAttribute("MATNR", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string Matnr 
		{
			set 
			{
				this._MATNR = value;
			}
			get 
			{
				return this._MATNR;
			}
		}

		[RfcFieldAttribute(AbapName="MAKTX", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=40, Length2=80, Offset=60, Offset2=120)]
		[System.Xml.Serialization.XmlElementAttribute("MAKTX", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string Maktx 
		{
			set 
			{
				this._MAKTX = value;
			}
			get 
			{
				return this._MAKTX;
			}
		}

		/// <summary>
		/// BCD fields have the same Length and Length2 because packed bytes do not double in the
		/// wide layout. Decimals=2 gives the KBETR value two fractional digits.
		/// </summary>
		[RfcFieldAttribute(AbapName="KBETR", RfcType=RFCTYPE.RFCTYPE_BCD, Length=6, Length2=6, Decimals=2, Offset=100, Offset2=200)]
		[System.Xml.Serialization.XmlElementAttribute("KBETR", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public decimal Kbetr 
		{
			set 
			{
				this._KBETR = value;
			}
			get 
			{
				return this._KBETR;
			}
		}

		[RfcFieldAttribute(AbapName="KMEIN", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=3, Length2=6, Offset=106, Offset2=206)]
		[System.Xml.Serialization.XmlElementAttribute("KMEIN", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string Kmein 
		{
			set 
			{
				this._KMEIN = value;
			}
			get 
			{
				return this._KMEIN;
			}
		}

		/// <summary>
		/// UMREZ runs from narrow offset 109 to 112 but from wide offset 212 to 215. ON_HAND starts
		/// at 216, one byte later, so wide offsets cannot be rebuilt by summing Length2 values and
		/// must be copied from the structure definition.
		/// </summary>
		[RfcFieldAttribute(AbapName="UMREZ", RfcType=RFCTYPE.RFCTYPE_BCD, Length=3, Length2=3, Offset=109, Offset2=212)]
		[System.Xml.Serialization.XmlElementAttribute("UMREZ", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public decimal Umrez 
		{
			set 
			{
				this._UMREZ = value;
			}
			get 
			{
				return this._UMREZ;
			}
		}

		/// <summary>
		/// ON_HAND, URESTRICT, SO_CONFIRM, AVAI_STOCK and TRANS_STOCK are 50-character CHAR text,
		/// not numbers, each starting 50 narrow units after the one before. Callers must parse them
		/// before doing any arithmetic.
		/// </summary>
		[RfcFieldAttribute(AbapName="ON_HAND", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=50, Length2=100, Offset=112, Offset2=216)]
		[System.Xml.Serialization.XmlElementAttribute("ON_HAND", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string On_Hand 
		{
			set 
			{
				this._ON_HAND = value;
			}
			get 
			{
				return this._ON_HAND;
			}
		}

		[RfcFieldAttribute(AbapName="URESTRICT", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=50, Length2=100, Offset=162, Offset2=316)]
		[System.Xml.Serialization.XmlElementAttribute("URESTRICT", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string Urestrict 
		{
			set 
			{
				this._URESTRICT = value;
			}
			get 
			{
				return this._URESTRICT;
			}
		}

		[RfcFieldAttribute(AbapName="SO_CONFIRM", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=50, Length2=100, Offset=212, Offset2=416)]
		[System.Xml.Serialization.XmlElementAttribute("SO_CONFIRM", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string So_Confirm 
		{
			set 
			{
				this._SO_CONFIRM = value;
			}
			get 
			{
				return this._SO_CONFIRM;
			}
		}

		[RfcFieldAttribute(AbapName="AVAI_STOCK", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=50, Length2=100, Offset=262, Offset2=516)]
		[System.Xml.Serialization.XmlElementAttribute("AVAI_STOCK", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string Avai_Stock 
		{
			set 
			{
				this._AVAI_STOCK = value;
			}
			get 
			{
				return this._AVAI_STOCK;
			}
		}

		[RfcFieldAttribute(AbapName="TRANS_STOCK", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=50, Length2=100, Offset=312, Offset2=616)]
		[System.Xml.Serialization.XmlElementAttribute("TRANS_STOCK", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string Trans_Stock 
		{
			set 
			{
				this._TRANS_STOCK = value;
			}
			get 
			{
				return this._TRANS_STOCK;
			}
		}

		/// <summary>
		/// AMOUNT is also CHAR text, 24 characters wide, and unlike KBETR it comes as a string, not
		/// a decimal.
		/// </summary>
		[RfcFieldAttribute(AbapName="AMOUNT", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=24, Length2=48, Offset=362, Offset2=716)]
		[System.Xml.Serialization.XmlElementAttribute("AMOUNT", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string Amount 
		{
			set 
			{
				this._AMOUNT = value;
			}
			get 
			{
				return this._AMOUNT;
			}
		}

		[RfcFieldAttribute(AbapName="BISMT", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=18, Length2=36, Offset=386, Offset2=764)]
		[System.Xml.Serialization.XmlElementAttribute("BISMT", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string Bismt 
		{
			set 
			{
				this._BISMT = value;
			}
			get 
			{
				return this._BISMT;
			}
		}
	}
           
	/// <summary>
	/// Holds no state, and its constructor does nothing.
	/// </summary>
	public class Class1
	{
		public Class1()
		{
		}
	}
}
