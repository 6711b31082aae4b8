using System.Xml.Serialization;

namespace sEpendyseis {

	[System.SerializableAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
	public partial class ependyseisStep04Itm04b {

		/// <summary>
		/// Every field is a string with no validation; null means the element is left out on write.
		/// </summary>
		private string erot04b_1_CI_Municipality_CodeField;

		private string erot04b_2_CI_AddressField;

		private string erot04b_3_CN_LocationField;

		private string erot04b_4_CI_PostCodeField;

		private string erot04b_5_CN_GeographicUnitIDField;

		/// <summary>
		/// Without XmlElement attributes, element names equal the property names exactly, including
		/// case and underscores, so renaming a property changes the XML and breaks reading existing
		/// files.
		/// </summary>
		public string erot04b_1_CI_Municipality_Code {
			get {
				return this.erot04b_1_CI_Municipality_CodeField;
			}
			set {
				this.erot04b_1_CI_Municipality_CodeField = value;
			}
		}

		public string erot04b_2_CI_Address {
			get {
				return this.erot04b_2_CI_AddressField;
			}
			set {
				this.erot04b_2_CI_AddressField = value;
			}
		}

		public string erot04b_3_CN_Location {
			get {
				return this.erot04b_3_CN_LocationField;
			}
			set {
				this.erot04b_3_CN_LocationField = value;
			}
		}

		public string erot04b_4_CI_PostCode {
			get {
				return this.erot04b_4_CI_PostCodeField;
			}
			set {
				this.erot04b_4_CI_PostCodeField = value;
			}
		}

		public string erot04b_5_CN_GeographicUnitID {
			get {
				return this.erot04b_5_CN_GeographicUnitIDField;
			}
			set {
				this.erot04b_5_CN_GeographicUnitIDField = value;
			}
		}
	}

	[System.SerializableAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
	public partial class ependyseisItm05 {

		private string cE_CallActionIDField;

		private string cID_CallExpenseIDField;

		private string cID_DescriptionField;

		private string cID_SupplierIDField;

		/// <summary>
		/// Quantity and value are kept as strings, so the serializer writes back exactly the text
		/// it read; parsing, culture and decimal separators are the caller's concern.
		/// </summary>
		private string cID_QuantityField;

		private string cID_ValueField;

		private string cID_UnitType_CodeField;

		private string cID_CommentsField;

		private string cID_EvaluatorCommentsField;

		public string CE_CallActionID {
			get {
				return this.cE_CallActionIDField;
			}
			set {
				this.cE_CallActionIDField = value;
			}
		}

		public string CID_CallExpenseID {
			get {
				return this.cID_CallExpenseIDField;
			}
			set {
				this.cID_CallExpenseIDField = value;
			}
		}

		public string CID_Description {
			get {
				return this.cID_DescriptionField;
			}
			set {
				this.cID_DescriptionField = value;
			}
		}

		public string CID_SupplierID {
			get {
				return this.cID_SupplierIDField;
			}
			set {
				this.cID_SupplierIDField = value;
			}
		}

		public string CID_Quantity {
			get {
				return this.cID_QuantityField;
			}
			set {
				this.cID_QuantityField = value;
			}
		}

		public string CID_Value {
			get {
				return this.cID_ValueField;
			}
			set {
				this.cID_ValueField = value;
			}
		}

		public string CID_UnitType_Code {
			get {
				return this.cID_UnitType_CodeField;
			}
			set {
				this.cID_UnitType_CodeField = value;
			}
		}

		public string CID_Comments {
			get {
				return this.cID_CommentsField;
			}
			set {
				this.cID_CommentsField = value;
			}
		}

		public string CID_EvaluatorComments {
			get {
				return this.cID_EvaluatorCommentsField;
			}
			set {
				this.cID_EvaluatorCommentsField = value;
			}
		}
	}

	[System.SerializableAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
	public partial class ependyseisStep06Itm06 {

		/// <summary>
		/// Amounts here are strings too; a null field writes no element, unlike an empty string,
		/// which writes an empty element.
		/// </summary>
		private string privateCapitalField;

		private string loanField;

		/// <summary>
		/// A null array writes no "piges" element at all, while an empty array writes an empty one.
		/// </summary>
		private string[] pigesField;

		public string PrivateCapital {
			get {
				return this.privateCapitalField;
			}
			set {
				this.privateCapitalField = value;
			}
		}

		public string Loan {
			get {
				return this.loanField;
			}
			set {
				this.loanField = value;
			}
		}

		/// <summary>
		/// XmlSerializer wraps these strings in a "piges" element, one "erot06_3_Comments1" child
		/// per entry; with IsNullable=false a null entry is skipped on write, not written as
		/// xsi:nil.
		/// </summary>
		[System.Xml.Serialization.XmlArrayItemAttribute("erot06_3_Comments1", IsNullable=false)]
		public string[] piges {
			get {
				return this.pigesField;
			}
			set {
				this.pigesField = value;
			}
		}
	}

	[System.SerializableAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
	public partial class ependyseisStep07Itm07 {

		/// <summary>
		/// All five values are strings despite the names, so any text passes through serialization
		/// unchecked.
		/// </summary>
		private string erot07_1_IntVal1Field;

		private string erot07_2_IntVal2Field;

		private string erot07_3_IntVal3Field;

		private string erot07_4_IntVal4Field;

		private string erot07_5_IntVal5Field;

		public string erot07_1_IntVal1 {
			get {
				return this.erot07_1_IntVal1Field;
			}
			set {
				this.erot07_1_IntVal1Field = value;
			}
		}

		public string erot07_2_IntVal2 {
			get {
				return this.erot07_2_IntVal2Field;
			}
			set {
				this.erot07_2_IntVal2Field = value;
			}
		}

		public string erot07_3_IntVal3 {
			get {
				return this.erot07_3_IntVal3Field;
			}
			set {
				this.erot07_3_IntVal3Field = value;
			}
		}

		public string erot07_4_IntVal4 {
			get {
				return this.erot07_4_IntVal4Field;
			}
			set {
				this.erot07_4_IntVal4Field = value;
			}
		}

		public string erot07_5_IntVal5 {
			get {
				return this.erot07_5_IntVal5Field;
			}
			set {
				this.erot07_5_IntVal5Field = value;
			}
		}
	}
}
