/*
 * Defines a tree of plain data classes that XmlSerializer turns into, and reads from, an XML
 * document whose root element is ependyseis. The root holds five run settings (mBrowser, mSpeed,
 * mUsername, mPassword, mUrl) and then one slot per step, Step02 through Step07. Each step slot
 * leads to item classes whose properties become child elements named exactly after the properties.
 * Every property is a bare get/set over a private field, so values pass through unchanged and any
 * parsing or checking happens in the code that consumes the object. Renaming a property, or
 * changing one of the few XmlArrayItem and XmlElement attributes, changes the XML the classes
 * write and accept.
 */
using System.Xml.Serialization;

namespace sEpendyseis {

	[System.SerializableAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
	public partial class ependyseisStep04Itm04b {

		/// <summary>
		/// Backing fields for the itm04b section of Step04. Each property below becomes a child
		/// element of &lt;itm04b&gt; with the property's exact name, and a property left null is
		/// not written at all. On read, a missing child leaves its field null rather than empty, so
		/// callers must tell "absent" apart from "".
		/// </summary>
		private string erot04b_1_CI_Municipality_CodeField;

		private string erot04b_2_CI_AddressField;

		private string erot04b_3_CN_LocationField;

		private string erot04b_4_CI_PostCodeField;

		private string erot04b_5_CN_GeographicUnitIDField;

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

		/// <summary>
		/// The one value in this section that the address-style layout of itm02b and itm02g does
		/// not have. The first four elements follow the same pattern, but with the erot04b prefix,
		/// so the XML names differ and the classes cannot be merged without changing the document
		/// format.
		/// </summary>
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

		/// <summary>
		/// Fields of one Step05 entry. This class is not wrapped in a step container. The root
		/// holds it directly in the Step05 array, and each instance is written as one &lt;itm05&gt;
		/// element. All nine values, including the quantity and the value, are kept as text, so a
		/// blank or non-numeric entry survives a round trip untouched.
		/// </summary>
		private string cE_CallActionIDField;

		private string cID_CallExpenseIDField;

		private string cID_DescriptionField;

		private string cID_SupplierIDField;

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

		/// <summary>
		/// Quantity is a string rather than a number, so the serializer neither rejects nor
		/// reformats it. For example, "1,5" and "1.5" are both stored verbatim, and whatever
		/// converts the value must choose the number format.
		/// </summary>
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
		/// PrivateCapital and Loan are written as plain child elements of &lt;itm06&gt;, in that
		/// order, before the piges list. Like the rest of the tree, they are strings, so an amount
		/// with separators or a currency sign is kept as typed.
		/// </summary>
		private string privateCapitalField;

		private string loanField;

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
		/// piges is written as a wrapper element with one named child per array entry. For example,
		/// {"a","b"} becomes
		/// &lt;piges&gt;&lt;erot06_3_Comments1&gt;a&lt;/erot06_3_Comments1&gt;&lt;erot06_3_Comments1&gt;b&lt;/erot06_3_Comments1&gt;&lt;/piges&gt;.
		/// IsNullable=false means a null entry gets no xsi:nil placeholder. A document with no
		/// &lt;piges&gt; element leaves the property null.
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
		/// Five values under &lt;itm07&gt;, written in the order erot07_1 to erot07_5. Despite the
		/// IntVal suffix they are strings, so reading a document never fails on them. A value such
		/// as "abc" or "007" is kept exactly and only becomes a problem where another part of the
		/// program converts it.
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

	[System.SerializableAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
	[System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
	public partial class ependyseis {

		/// <summary>
		/// XmlRoot with Namespace="" makes the serializer write, and expect, a root named
		/// &lt;ependyseis&gt; in no namespace. A file whose root declares a default namespace is
		/// therefore rejected on read with an error saying the element was not expected. The five
		/// m-prefixed settings are written before the step elements because they are declared
		/// first.
		/// </summary>
		private string mBrowserField;

		/// <summary>
		/// This is the only value-type member in the whole tree. Because an int cannot be null,
		/// &lt;mSpeed&gt; is always written, as 0 when never set. If the element is missing on
		/// read, the value stays 0. Text that is not a valid integer makes deserialization throw
		/// instead of leaving a default.
		/// </summary>
		private int mSpeedField;

		private string mUsernameField;

		private string mPasswordField;

		private string mUrlField;

		/// <summary>
		/// Each step slot is an independent reference. A step element missing from the XML leaves
		/// its field null, so code that reaches into, say, Step02.itm02.P_TaxCode has to check
		/// every level along the way.
		/// </summary>
		private ependyseisStep02 step02Field;

		private ependyseisStep03 step03Field;

		private ependyseisStep04 step04Field;

		/// <summary>
		/// Step05 is the only step stored as an array of items rather than as a container object
		/// with named item properties.
		/// </summary>
		private ependyseisItm05[] step05Field;

		private ependyseisStep06 step06Field;

		private ependyseisStep07 step07Field;

		public string mBrowser {
			get {
				return this.mBrowserField;
			}
			set {
				this.mBrowserField = value;
			}
		}

		public int mSpeed {
			get {
				return this.mSpeedField;
			}
			set {
				this.mSpeedField = value;
			}
		}

		public string mUsername {
			get {
				return this.mUsernameField;
			}
			set {
				this.mUsernameField = value;
			}
		}

		public string mPassword {
			get {
				return this.mPasswordField;
			}
			set {
				this.mPasswordField = value;
			}
		}

		public string mUrl {
			get {
				return this.mUrlField;
			}
			set {
				this.mUrlField = value;
			}
		}

		public ependyseisStep02 Step02 {
			get {
				return this.step02Field;
			}
			set {
				this.step02Field = value;
			}
		}

		public ependyseisStep03 Step03 {
			get {
				return this.step03Field;
			}
			set {
				this.step03Field = value;
			}
		}

		public ependyseisStep04 Step04 {
			get {
				return this.step04Field;
			}
			set {
				this.step04Field = value;
			}
		}

		/// <summary>
		/// Written as a &lt;Step05&gt; wrapper with one &lt;itm05&gt; child per entry. For example,
		/// two entries give
		/// &lt;Step05&gt;&lt;itm05&gt;…&lt;/itm05&gt;&lt;itm05&gt;…&lt;/itm05&gt;&lt;/Step05&gt;,
		/// and each inner element carries the nine CE_/CID_ fields. If &lt;Step05&gt; is absent on
		/// read, the property stays null. Because IsNullable is false, null entries are written
		/// without an xsi:nil marker.
		/// </summary>
		[System.Xml.Serialization.XmlArrayItemAttribute("itm05", IsNullable=false)]
		public ependyseisItm05[] Step05 {
			get {
				return this.step05Field;
			}
			set {
				this.step05Field = value;
			}
		}

		public ependyseisStep06 Step06 {
			get {
				return this.step06Field;
			}
			set {
				this.step06Field = value;
			}
		}

		public ependyseisStep07 Step07 {
			get {
				return this.step07Field;
			}
			set {
				this.step07Field = value;
			}
		}
	}

	[System.SerializableAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
	public partial class ependyseisStep02 {

		/// <summary>
		/// Container for the eight sections under &lt;Step02&gt;. They are written in declaration
		/// order, itm02, itm02b, itm02c and so on through itm02h. A section left null is skipped
		/// entirely, and a missing section reads back as null.
		/// </summary>
		private ependyseisStep02Itm02 itm02Field;

		private ependyseisStep02Itm02b itm02bField;

		private ependyseisStep02Itm02c itm02cField;

		private ependyseisStep02Itm02d itm02dField;

		private ependyseisStep02Itm02e itm02eField;

		private ependyseisStep02Itm02f itm02fField;

		private ependyseisStep02Itm02g itm02gField;

		private ependyseisStep02Itm02h itm02hField;

		public ependyseisStep02Itm02 itm02 {
			get {
				return this.itm02Field;
			}
			set {
				this.itm02Field = value;
			}
		}

		public ependyseisStep02Itm02b itm02b {
			get {
				return this.itm02bField;
			}
			set {
				this.itm02bField = value;
			}
		}

		public ependyseisStep02Itm02c itm02c {
			get {
				return this.itm02cField;
			}
			set {
				this.itm02cField = value;
			}
		}

		public ependyseisStep02Itm02d itm02d {
			get {
				return this.itm02dField;
			}
			set {
				this.itm02dField = value;
			}
		}

		public ependyseisStep02Itm02e itm02e {
			get {
				return this.itm02eField;
			}
			set {
				this.itm02eField = value;
			}
		}

		public ependyseisStep02Itm02f itm02f {
			get {
				return this.itm02fField;
			}
			set {
				this.itm02fField = value;
			}
		}

		public ependyseisStep02Itm02g itm02g {
			get {
				return this.itm02gField;
			}
			set {
				this.itm02gField = value;
			}
		}

		public ependyseisStep02Itm02h itm02h {
			get {
				return this.itm02hField;
			}
			set {
				this.itm02hField = value;
			}
		}
	}

	[System.SerializableAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
	public partial class ependyseisStep02Itm02 {

		/// <summary>
		/// Seventeen text values under &lt;itm02&gt;, each written as an element named after its
		/// property. Values that look numeric or coded, such as the founding year, tax code or post
		/// code, are strings, so leading zeros and any formatting are kept exactly as read.
		/// </summary>
		private string p_TaxCodeField;

		private string p_LegalNameEngField;

		private string p_LegalNameField;

		private string cNT_DistinctNameField;

		private string cNT_FoundingYearField;

		private string cNT_LegalTypeIDField;

		private string selGenField;

		private string cNT_TaxBookTypeIDField;

		private string cNT_ActivitiesDescriptionField;

		private string cI_WebSiteField;

		private string cI_Email_1Field;

		private string cNT_CivicCompartmentField;

		private string cI_PostCodeField;

		private string cI_AddressField;

		private string cI_CityField;

		private string cI_Phone_1Field;

		private string cI_Fax_1Field;

		public string P_TaxCode {
			get {
				return this.p_TaxCodeField;
			}
			set {
				this.p_TaxCodeField = value;
			}
		}

		public string P_LegalNameEng {
			get {
				return this.p_LegalNameEngField;
			}
			set {
				this.p_LegalNameEngField = value;
			}
		}

		public string P_LegalName {
			get {
				return this.p_LegalNameField;
			}
			set {
				this.p_LegalNameField = value;
			}
		}

		public string CNT_DistinctName {
			get {
				return this.cNT_DistinctNameField;
			}
			set {
				this.cNT_DistinctNameField = value;
			}
		}

		public string CNT_FoundingYear {
			get {
				return this.cNT_FoundingYearField;
			}
			set {
				this.cNT_FoundingYearField = value;
			}
		}

		public string CNT_LegalTypeID {
			get {
				return this.cNT_LegalTypeIDField;
			}
			set {
				this.cNT_LegalTypeIDField = value;
			}
		}

		/// <summary>
		/// This element name starts with a lowercase letter, unlike its neighbours. XML name
		/// matching is case-sensitive, so the document must contain &lt;selGen&gt;; a
		/// &lt;SelGen&gt; element would be ignored and leave this null.
		/// </summary>
		public string selGen {
			get {
				return this.selGenField;
			}
			set {
				this.selGenField = value;
			}
		}

		public string CNT_TaxBookTypeID {
			get {
				return this.cNT_TaxBookTypeIDField;
			}
			set {
				this.cNT_TaxBookTypeIDField = value;
			}
		}

		public string CNT_ActivitiesDescription {
			get {
				return this.cNT_ActivitiesDescriptionField;
			}
			set {
				this.cNT_ActivitiesDescriptionField = value;
			}
		}

		public string CI_WebSite {
			get {
				return this.cI_WebSiteField;
			}
			set {
				this.cI_WebSiteField = value;
			}
		}

		public string CI_Email_1 {
			get {
				return this.cI_Email_1Field;
			}
			set {
				this.cI_Email_1Field = value;
			}
		}

		public string CNT_CivicCompartment {
			get {
				return this.cNT_CivicCompartmentField;
			}
			set {
				this.cNT_CivicCompartmentField = value;
			}
		}

		public string CI_PostCode {
			get {
				return this.cI_PostCodeField;
			}
			set {
				this.cI_PostCodeField = value;
			}
		}

		public string CI_Address {
			get {
				return this.cI_AddressField;
			}
			set {
				this.cI_AddressField = value;
			}
		}

		public string CI_City {
			get {
				return this.cI_CityField;
			}
			set {
				this.cI_CityField = value;
			}
		}

		public string CI_Phone_1 {
			get {
				return this.cI_Phone_1Field;
			}
			set {
				this.cI_Phone_1Field = value;
			}
		}

		public string CI_Fax_1 {
			get {
				return this.cI_Fax_1Field;
			}
			set {
				this.cI_Fax_1Field = value;
			}
		}
	}

	[System.SerializableAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
	public partial class ependyseisStep02Itm02b {

		/// <summary>
		/// Eight contact and location values for the itm02b section. itm02g uses the same field
		/// layout, but its element names carry the erot02g prefix instead of erot02b. The XML
		/// therefore distinguishes the two sections by name, and each class reads only its own
		/// elements.
		/// </summary>
		private string erot02b_1_CI_Municipality_CodeField;

		private string erot02b_2_CI_AddressField;

		private string erot02b_3_CN_LocationField;

		private string erot02b_4_CI_PostCodeField;

		private string erot02b_5_CI_Phone_1Field;

		private string erot02b_6_CI_Fax_1Field;

		private string erot02b_7_CI_OtherField;

		private string erot02b_8_CI_Email_1Field;

		public string erot02b_1_CI_Municipality_Code {
			get {
				return this.erot02b_1_CI_Municipality_CodeField;
			}
			set {
				this.erot02b_1_CI_Municipality_CodeField = value;
			}
		}

		public string erot02b_2_CI_Address {
			get {
				return this.erot02b_2_CI_AddressField;
			}
			set {
				this.erot02b_2_CI_AddressField = value;
			}
		}

		public string erot02b_3_CN_Location {
			get {
				return this.erot02b_3_CN_LocationField;
			}
			set {
				this.erot02b_3_CN_LocationField = value;
			}
		}

		public string erot02b_4_CI_PostCode {
			get {
				return this.erot02b_4_CI_PostCodeField;
			}
			set {
				this.erot02b_4_CI_PostCodeField = value;
			}
		}

		public string erot02b_5_CI_Phone_1 {
			get {
				return this.erot02b_5_CI_Phone_1Field;
			}
			set {
				this.erot02b_5_CI_Phone_1Field = value;
			}
		}

		public string erot02b_6_CI_Fax_1 {
			get {
				return this.erot02b_6_CI_Fax_1Field;
			}
			set {
				this.erot02b_6_CI_Fax_1Field = value;
			}
		}

		public string erot02b_7_CI_Other {
			get {
				return this.erot02b_7_CI_OtherField;
			}
			set {
				this.erot02b_7_CI_OtherField = value;
			}
		}

		public string erot02b_8_CI_Email_1 {
			get {
				return this.erot02b_8_CI_Email_1Field;
			}
			set {
				this.erot02b_8_CI_Email_1Field = value;
			}
		}
	}

	[System.SerializableAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
	public partial class ependyseisStep02Itm02c {

		/// <summary>
		/// Holds one primary pair, erot02c_1 and erot02c_2, followed by any number of further pairs
		/// in kad_loipon_drast. The start dates are strings, so no date parsing or culture rules
		/// apply when the document is read or written.
		/// </summary>
		private string erot02c_1_KadEnumIDField;

		private string erot02c_2_StartDateField;

		private ependyseisStep02Itm02cKad_loipon_drast[] kad_loipon_drastField;

		public string erot02c_1_KadEnumID {
			get {
				return this.erot02c_1_KadEnumIDField;
			}
			set {
				this.erot02c_1_KadEnumIDField = value;
			}
		}

		public string erot02c_2_StartDate {
			get {
				return this.erot02c_2_StartDateField;
			}
			set {
				this.erot02c_2_StartDateField = value;
			}
		}

		/// <summary>
		/// XmlElement, rather than XmlArrayItem, makes the entries repeat directly inside
		/// &lt;itm02c&gt; with no wrapper, as in
		/// &lt;itm02c&gt;…&lt;kad_loipon_drast&gt;…&lt;/kad_loipon_drast&gt;&lt;kad_loipon_drast&gt;…&lt;/kad_loipon_drast&gt;&lt;/itm02c&gt;.
		/// These elements come after the two primary elements because the property is declared
		/// last.
		/// </summary>
		[System.Xml.Serialization.XmlElementAttribute("kad_loipon_drast")]
		public ependyseisStep02Itm02cKad_loipon_drast[] kad_loipon_drast {
			get {
				return this.kad_loipon_drastField;
			}
			set {
				this.kad_loipon_drastField = value;
			}
		}
	}

	[System.SerializableAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
	public partial class ependyseisStep02Itm02cKad_loipon_drast {

		/// <summary>
		/// One repeated entry of itm02c. Its element names continue the parent's numbering at 3 and
		/// 4, and each instance is written as one &lt;kad_loipon_drast&gt; element holding these
		/// two children.
		/// </summary>
		private string erot02c_3_KadEnumIDField;

		private string erot02c_4_StartDateField;

		public string erot02c_3_KadEnumID {
			get {
				return this.erot02c_3_KadEnumIDField;
			}
			set {
				this.erot02c_3_KadEnumIDField = value;
			}
		}

		public string erot02c_4_StartDate {
			get {
				return this.erot02c_4_StartDateField;
			}
			set {
				this.erot02c_4_StartDateField = value;
			}
		}
	}

	[System.SerializableAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
	public partial class ependyseisStep02Itm02d {

		/// <summary>
		/// Two values written as &lt;erot02d_1_IntVal1&gt; and &lt;erot02d_2_Comments1&gt;. The
		/// first is a string despite its suffix, so any numeric check belongs to the consumer.
		/// </summary>
		private string erot02d_1_IntVal1Field;

		private string erot02d_2_Comments1Field;

		public string erot02d_1_IntVal1 {
			get {
				return this.erot02d_1_IntVal1Field;
			}
			set {
				this.erot02d_1_IntVal1Field = value;
			}
		}

		public string erot02d_2_Comments1 {
			get {
				return this.erot02d_2_Comments1Field;
			}
			set {
				this.erot02d_2_Comments1Field = value;
			}
		}
	}

	[System.SerializableAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
	public partial class ependyseisStep02Itm02e {

		/// <summary>
		/// Fifteen person and contact values for the itm02e section. Each element name is read from
		/// its property name, numeric part included. Renumbering or reordering these properties
		/// therefore changes which elements the class writes and which ones it picks up on read.
		/// </summary>
		private string erot02e_1_CI_LastNameField;

		private string erot02e_2_CI_FirstNameField;

		private string erot02e_3_CI_TINField;

		private string erot02e_4_CI_TaxCodeField;

		private string erot02e_5_CNT_VATField;

		private string erot02e_6_CI_CountryISO_CodeField;

		private string erot02e_8_CI_AdtOrPassportNoField;

		private string erot02e_9_CI_CivicCompartmentField;

		private string erot02e_10_CI_Municipality_CodeField;

		private string erot02e_11_CI_AddressField;

		private string erot02e_12_CI_CityField;

		private string erot02e_13_CI_PostCodeField;

		private string erot02e_14_CI_Phone_1Field;

		private string erot02e_15_CI_MobilePhoneField;

		private string erot02e_16_CI_Email_1Field;

		public string erot02e_1_CI_LastName {
			get {
				return this.erot02e_1_CI_LastNameField;
			}
			set {
				this.erot02e_1_CI_LastNameField = value;
			}
		}

		public string erot02e_2_CI_FirstName {
			get {
				return this.erot02e_2_CI_FirstNameField;
			}
			set {
				this.erot02e_2_CI_FirstNameField = value;
			}
		}

		public string erot02e_3_CI_TIN {
			get {
				return this.erot02e_3_CI_TINField;
			}
			set {
				this.erot02e_3_CI_TINField = value;
			}
		}

		public string erot02e_4_CI_TaxCode {
			get {
				return this.erot02e_4_CI_TaxCodeField;
			}
			set {
				this.erot02e_4_CI_TaxCodeField = value;
			}
		}

		public string erot02e_5_CNT_VAT {
			get {
				return this.erot02e_5_CNT_VATField;
			}
			set {
				this.erot02e_5_CNT_VATField = value;
			}
		}

		public string erot02e_6_CI_CountryISO_Code {
			get {
				return this.erot02e_6_CI_CountryISO_CodeField;
			}
			set {
				this.erot02e_6_CI_CountryISO_CodeField = value;
			}
		}

		public string erot02e_8_CI_AdtOrPassportNo {
			get {
				return this.erot02e_8_CI_AdtOrPassportNoField;
			}
			set {
				this.erot02e_8_CI_AdtOrPassportNoField = value;
			}
		}

		public string erot02e_9_CI_CivicCompartment {
			get {
				return this.erot02e_9_CI_CivicCompartmentField;
			}
			set {
				this.erot02e_9_CI_CivicCompartmentField = value;
			}
		}

		public string erot02e_10_CI_Municipality_Code {
			get {
				return this.erot02e_10_CI_Municipality_CodeField;
			}
			set {
				this.erot02e_10_CI_Municipality_CodeField = value;
			}
		}

		public string erot02e_11_CI_Address {
			get {
				return this.erot02e_11_CI_AddressField;
			}
			set {
				this.erot02e_11_CI_AddressField = value;
			}
		}

		public string erot02e_12_CI_City {
			get {
				return this.erot02e_12_CI_CityField;
			}
			set {
				this.erot02e_12_CI_CityField = value;
			}
		}

		public string erot02e_13_CI_PostCode {
			get {
				return this.erot02e_13_CI_PostCodeField;
			}
			set {
				this.erot02e_13_CI_PostCodeField = value;
			}
		}

		public string erot02e_14_CI_Phone_1 {
			get {
				return this.erot02e_14_CI_Phone_1Field;
			}
			set {
				this.erot02e_14_CI_Phone_1Field = value;
			}
		}

		public string erot02e_15_CI_MobilePhone {
			get {
				return this.erot02e_15_CI_MobilePhoneField;
			}
			set {
				this.erot02e_15_CI_MobilePhoneField = value;
			}
		}

		public string erot02e_16_CI_Email_1 {
			get {
				return this.erot02e_16_CI_Email_1Field;
			}
			set {
				this.erot02e_16_CI_Email_1Field = value;
			}
		}
	}

	[System.SerializableAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
	public partial class ependyseisStep02Itm02f {

		/// <summary>
		/// Fourteen values laid out like itm02e but with no municipality code field. From erot02f_7
		/// on, the numbers in its element names differ from itm02e's for the same kind of value.
		/// Copying data between the two sections has to map the names one by one rather than by
		/// position.
		/// </summary>
		private string erot02f_1_CI_LastNameField;

		private string erot02f_2_CI_FirstNameField;

		private string erot02f_3_CI_TINField;

		private string erot02f_4_CI_TaxCodeField;

		private string erot02f_5_CNT_VATField;

		private string erot02f_6_CI_CountryISO_CodeField;

		private string erot02f_7_CI_AdtOrPassportNoField;

		private string erot02f_8_CI_CivicCompartmentField;

		private string erot02f_9_CI_AddressField;

		private string erot02f_10_CI_CityField;

		private string erot02f_11_CI_PostCodeField;

		private string erot02f_12_CI_Phone_1Field;

		private string erot02f_13_CI_MobilePhoneField;

		private string erot02f_14_CI_Email_1Field;

		public string erot02f_1_CI_LastName {
			get {
				return this.erot02f_1_CI_LastNameField;
			}
			set {
				this.erot02f_1_CI_LastNameField = value;
			}
		}

		public string erot02f_2_CI_FirstName {
			get {
				return this.erot02f_2_CI_FirstNameField;
			}
			set {
				this.erot02f_2_CI_FirstNameField = value;
			}
		}

		public string erot02f_3_CI_TIN {
			get {
				return this.erot02f_3_CI_TINField;
			}
			set {
				this.erot02f_3_CI_TINField = value;
			}
		}

		public string erot02f_4_CI_TaxCode {
			get {
				return this.erot02f_4_CI_TaxCodeField;
			}
			set {
				this.erot02f_4_CI_TaxCodeField = value;
			}
		}

		public string erot02f_5_CNT_VAT {
			get {
				return this.erot02f_5_CNT_VATField;
			}
			set {
				this.erot02f_5_CNT_VATField = value;
			}
		}

		public string erot02f_6_CI_CountryISO_Code {
			get {
				return this.erot02f_6_CI_CountryISO_CodeField;
			}
			set {
				this.erot02f_6_CI_CountryISO_CodeField = value;
			}
		}

		public string erot02f_7_CI_AdtOrPassportNo {
			get {
				return this.erot02f_7_CI_AdtOrPassportNoField;
			}
			set {
				this.erot02f_7_CI_AdtOrPassportNoField = value;
			}
		}

		public string erot02f_8_CI_CivicCompartment {
			get {
				return this.erot02f_8_CI_CivicCompartmentField;
			}
			set {
				this.erot02f_8_CI_CivicCompartmentField = value;
			}
		}

		public string erot02f_9_CI_Address {
			get {
				return this.erot02f_9_CI_AddressField;
			}
			set {
				this.erot02f_9_CI_AddressField = value;
			}
		}

		public string erot02f_10_CI_City {
			get {
				return this.erot02f_10_CI_CityField;
			}
			set {
				this.erot02f_10_CI_CityField = value;
			}
		}

		public string erot02f_11_CI_PostCode {
			get {
				return this.erot02f_11_CI_PostCodeField;
			}
			set {
				this.erot02f_11_CI_PostCodeField = value;
			}
		}

		public string erot02f_12_CI_Phone_1 {
			get {
				return this.erot02f_12_CI_Phone_1Field;
			}
			set {
				this.erot02f_12_CI_Phone_1Field = value;
			}
		}

		public string erot02f_13_CI_MobilePhone {
			get {
				return this.erot02f_13_CI_MobilePhoneField;
			}
			set {
				this.erot02f_13_CI_MobilePhoneField = value;
			}
		}

		public string erot02f_14_CI_Email_1 {
			get {
				return this.erot02f_14_CI_Email_1Field;
			}
			set {
				this.erot02f_14_CI_Email_1Field = value;
			}
		}
	}

	[System.SerializableAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
	public partial class ependyseisStep02Itm02g {

		/// <summary>
		/// Same eight-field contact and location layout as itm02b, under the erot02g prefix.
		/// Changes meant for both sections have to be made in both classes, since neither derives
		/// from the other.
		/// </summary>
		private string erot02g_1_CI_Municipality_CodeField;

		private string erot02g_2_CI_AddressField;

		private string erot02g_3_CN_LocationField;

		private string erot02g_4_CI_PostCodeField;

		private string erot02g_5_CI_Phone_1Field;

		private string erot02g_6_CI_Fax_1Field;

		private string erot02g_7_CI_OtherField;

		private string erot02g_8_CI_Email_1Field;

		public string erot02g_1_CI_Municipality_Code {
			get {
				return this.erot02g_1_CI_Municipality_CodeField;
			}
			set {
				this.erot02g_1_CI_Municipality_CodeField = value;
			}
		}

		public string erot02g_2_CI_Address {
			get {
				return this.erot02g_2_CI_AddressField;
			}
			set {
				this.erot02g_2_CI_AddressField = value;
			}
		}

		public string erot02g_3_CN_Location {
			get {
				return this.erot02g_3_CN_LocationField;
			}
			set {
				this.erot02g_3_CN_LocationField = value;
			}
		}

		public string erot02g_4_CI_PostCode {
			get {
				return this.erot02g_4_CI_PostCodeField;
			}
			set {
				this.erot02g_4_CI_PostCodeField = value;
			}
		}

		public string erot02g_5_CI_Phone_1 {
			get {
				return this.erot02g_5_CI_Phone_1Field;
			}
			set {
				this.erot02g_5_CI_Phone_1Field = value;
			}
		}

		public string erot02g_6_CI_Fax_1 {
			get {
				return this.erot02g_6_CI_Fax_1Field;
			}
			set {
				this.erot02g_6_CI_Fax_1Field = value;
			}
		}

		public string erot02g_7_CI_Other {
			get {
				return this.erot02g_7_CI_OtherField;
			}
			set {
				this.erot02g_7_CI_OtherField = value;
			}
		}

		public string erot02g_8_CI_Email_1 {
			get {
				return this.erot02g_8_CI_Email_1Field;
			}
			set {
				this.erot02g_8_CI_Email_1Field = value;
			}
		}
	}

	[System.SerializableAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
	public partial class ependyseisStep02Itm02h {

		/// <summary>
		/// Single free-text value. If the itm02h object exists but this is null, the section is
		/// written as an empty &lt;itm02h/&gt; element.
		/// </summary>
		private string erot02h_1_Comments1Field;

		public string erot02h_1_Comments1 {
			get {
				return this.erot02h_1_Comments1Field;
			}
			set {
				this.erot02h_1_Comments1Field = value;
			}
		}
	}

	[System.SerializableAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
	public partial class ependyseisStep03 {

		/// <summary>
		/// The only child of &lt;Step03&gt;. When the Step03 object exists but this is null, an
		/// empty &lt;Step03/&gt; element is written, and it reads back the same way.
		/// </summary>
		private ependyseisStep03Itm03 itm03Field;

		public ependyseisStep03Itm03 itm03 {
			get {
				return this.itm03Field;
			}
			set {
				this.itm03Field = value;
			}
		}
	}

	[System.SerializableAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
	public partial class ependyseisStep03Itm03 {

		/// <summary>
		/// Element names here have no step prefix (erot1_, erot2_), so they match by exact name
		/// only within &lt;itm03&gt;. Both values are strings despite the IntVal suffix.
		/// </summary>
		private string erot1_IntVal1Field;

		private string erot2_IntVal2Field;

		public string erot1_IntVal1 {
			get {
				return this.erot1_IntVal1Field;
			}
			set {
				this.erot1_IntVal1Field = value;
			}
		}

		public string erot2_IntVal2 {
			get {
				return this.erot2_IntVal2Field;
			}
			set {
				this.erot2_IntVal2Field = value;
			}
		}
	}

	[System.SerializableAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
	public partial class ependyseisStep04 {

		/// <summary>
		/// Three sections written in the order itm04, itm04b, itm04c. The itm04b class is declared
		/// near the top of the namespace, but where a class is declared has no effect on the XML;
		/// only the order of these properties does.
		/// </summary>
		private ependyseisStep04Itm04 itm04Field;

		private ependyseisStep04Itm04b itm04bField;

		private ependyseisStep04Itm04c itm04cField;

		public ependyseisStep04Itm04 itm04 {
			get {
				return this.itm04Field;
			}
			set {
				this.itm04Field = value;
			}
		}

		public ependyseisStep04Itm04b itm04b {
			get {
				return this.itm04bField;
			}
			set {
				this.itm04bField = value;
			}
		}

		public ependyseisStep04Itm04c itm04c {
			get {
				return this.itm04cField;
			}
			set {
				this.itm04cField = value;
			}
		}
	}

	[System.SerializableAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
	public partial class ependyseisStep04Itm04 {

		/// <summary>
		/// Two free-text values for the itm04 section, written in declaration order. A null value
		/// simply leaves its element out.
		/// </summary>
		private string erot04_1_Comments1Field;

		private string erot04_2_Comments2Field;

		public string erot04_1_Comments1 {
			get {
				return this.erot04_1_Comments1Field;
			}
			set {
				this.erot04_1_Comments1Field = value;
			}
		}

		public string erot04_2_Comments2 {
			get {
				return this.erot04_2_Comments2Field;
			}
			set {
				this.erot04_2_Comments2Field = value;
			}
		}
	}

	[System.SerializableAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
	public partial class ependyseisStep04Itm04c {

		/// <summary>
		/// Same two-comment layout as itm04, under the erot04c prefix. The element names keep the
		/// two sections apart when the document is read.
		/// </summary>
		private string erot04c_1_Comments1Field;

		private string erot04c_2_Comments2Field;

		public string erot04c_1_Comments1 {
			get {
				return this.erot04c_1_Comments1Field;
			}
			set {
				this.erot04c_1_Comments1Field = value;
			}
		}

		public string erot04c_2_Comments2 {
			get {
				return this.erot04c_2_Comments2Field;
			}
			set {
				this.erot04c_2_Comments2Field = value;
			}
		}
	}

	[System.SerializableAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
	public partial class ependyseisStep06 {

		/// <summary>
		/// Wrapper whose only child is itm06. The itm06 element is where the PrivateCapital, Loan
		/// and piges values are nested.
		/// </summary>
		private ependyseisStep06Itm06 itm06Field;

		public ependyseisStep06Itm06 itm06 {
			get {
				return this.itm06Field;
			}
			set {
				this.itm06Field = value;
			}
		}
	}

	[System.SerializableAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
	public partial class ependyseisStep07 {

		/// <summary>
		/// Wrapper whose only child is itm07, the last element written under the root, after
		/// Step06.
		/// </summary>
		private ependyseisStep07Itm07 itm07Field;

		public ependyseisStep07Itm07 itm07 {
			get {
				return this.itm07Field;
			}
			set {
				this.itm07Field = value;
			}
		}
	}
}
