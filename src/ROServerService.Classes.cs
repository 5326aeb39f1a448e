/*
 * Defines four records that RemObjects SDK can pass between client and server: a quotation line, a
 * term, an address, and a customer's default billing and shipping details. Each record keeps its
 * values in private fields behind virtual properties. Each setter stores the value and then raises
 * a change notification carrying the property's name. ReadComplex and WriteComplex move every
 * property through the serializer in declaration order when RecordStrictOrder is true, and in
 * alphabetical order of the names when it is false. Each record's Remotable attribute names a
 * paired activator whose CreateInstance gives the SDK a new, default-valued instance.
 */
using System;
using System.Reflection;
using RemObjects.SDK;
using RemObjects.SDK.Server;
using RemObjects.SDK.Types;

namespace ROServerService
{
	#region Types

	
	/// <summary>
	/// One quotation line item carrying 22 values: text fields, decimal amounts and two Int32
	/// numbers. A peer can read it back only if it uses the same field names and types. In strict
	/// mode it must also use the same order that WriteComplex emits. The class only stores and
	/// transports these values. It computes, validates and cross-checks none of them.
	/// </summary>
	[RemObjects.SDK.RemotableAttribute(ActivatorClass=typeof(ROServerService.QuotationDetail_Activator))]
	[System.Reflection.Obfuscation(Exclude=true)]
	public class QuotationDetail : ComplexType {
		
		#region Internal Fields
		/// <summary>
		/// Until a setter or ReadComplex assigns them, backing fields hold the language defaults:
		/// null for strings, 0m for decimals and 0 for Int32. A freshly activated instance
		/// therefore serializes those defaults.
		/// </summary>
		private System.String __StockCode;
		/// <summary>
		/// The quantity is kept as text and streamed as an AnsiString. This class never parses it
		/// as a number, so whatever string the sender set is exactly what the receiver gets.
		/// </summary>
		private System.String __Qty;
		private System.String __UOM;
		private System.String __Description;
		private System.Decimal __ItemGrossTotal;
		private System.Decimal __ItemDiscountPercent;
		private System.Decimal __ItemDiscountAmount;
		/// <summary>
		/// GST is a string held next to the decimal ItemGSTPercent and ItemGSTAmount. The three are
		/// stored separately, and no code here derives the amount from the percent or the gross
		/// total.
		/// </summary>
		private System.String __GST;
		private System.Decimal __ItemGSTPercent;
		private System.Decimal __ItemGSTAmount;
		private System.Decimal __ItemTotalPrice;
		private System.String __StockPicture;
		private System.String __Color;
		private System.String __Size;
		private System.String __Brand;
		private System.Decimal __ItemUnitPrice;
		/// <summary>
		/// The three Match fields are stored independently. Nothing here checks that
		/// MatchDocumentNo, MatchItemNo and MatchType agree with one another or with DocNo and
		/// ItemNo.
		/// </summary>
		private System.String __MatchType;
		private System.String __MatchDocumentNo;
		/// <summary>
		/// These two Int32 fields are the only non-string, non-decimal values in the record. They
		/// carry no StreamAs attribute and move through ReadInt32 and WriteInt32.
		/// </summary>
		private System.Int32 __MatchItemNo;
		private System.Int32 __ItemNo;
		private System.String __DocNo;
		private System.String __TaxID;
		#endregion
		
		#region Public Properties
		
		/// <summary>
		/// StreamAs AnsiString must agree with the ReadAnsiString and WriteAnsiString calls for
		/// "StockCode" further down. Changing the declared format without changing those calls
		/// would make the metadata and the actual stream disagree.
		/// </summary>
		[RemObjects.SDK.StreamAsAttribute(RemObjects.SDK.StreamingFormat.AnsiString)]
		public virtual System.String StockCode {
			get {
				return __StockCode;
			}
			// The value is stored before the notification is raised, so any listener that reads
			// StockCode inside the change handler already sees the new value. The literal
			// "StockCode" must be kept equal to the property name if the property is renamed.
			set {
				__StockCode = value;
				this.TriggerPropertyChanged("StockCode");
			}
		}
		
		[RemObjects.SDK.StreamAsAttribute(RemObjects.SDK.StreamingFormat.AnsiString)]
		public virtual System.String Qty {
			get {
				return __Qty;
			}
			set {
				__Qty = value;
				this.TriggerPropertyChanged("Qty");
			}
		}
		
		[RemObjects.SDK.StreamAsAttribute(RemObjects.SDK.StreamingFormat.AnsiString)]
		public virtual System.String UOM {
			get {
				return __UOM;
			}
			set {
				__UOM = value;
				this.TriggerPropertyChanged("UOM");
			}
		}
		
		[RemObjects.SDK.StreamAsAttribute(RemObjects.SDK.StreamingFormat.AnsiString)]
		public virtual System.String Description {
			get {
				return __Description;
			}
			set {
				__Description = value;
				this.TriggerPropertyChanged("Description");
			}
		}
		
		/// <summary>
		/// The Decimal streaming format pairs with the ReadDecimal and WriteDecimal calls for
		/// "ItemGrossTotal". An unset value goes out as 0m, not as an absent value.
		/// </summary>
		[RemObjects.SDK.StreamAsAttribute(RemObjects.SDK.StreamingFormat.Decimal)]
		public virtual System.Decimal ItemGrossTotal {
			get {
				return __ItemGrossTotal;
			}
			set {
				__ItemGrossTotal = value;
				this.TriggerPropertyChanged("ItemGrossTotal");
			}
		}
		
		[RemObjects.SDK.StreamAsAttribute(RemObjects.SDK.StreamingFormat.Decimal)]
		public virtual System.Decimal ItemDiscountPercent {
			get {
				return __ItemDiscountPercent;
			}
			set {
				__ItemDiscountPercent = value;
				this.TriggerPropertyChanged("ItemDiscountPercent");
			}
		}
		
		[RemObjects.SDK.StreamAsAttribute(RemObjects.SDK.StreamingFormat.Decimal)]
		public virtual System.Decimal ItemDiscountAmount {
			get {
				return __ItemDiscountAmount;
			}
			set {
				__ItemDiscountAmount = value;
				this.TriggerPropertyChanged("ItemDiscountAmount");
			}
		}
		
		[RemObjects.SDK.StreamAsAttribute(RemObjects.SDK.StreamingFormat.AnsiString)]
		public virtual System.String GST {
			get {
				return __GST;
			}
			set {
				__GST = value;
				this.TriggerPropertyChanged("GST");
			}
		}
		
		/// <summary>
		/// This percent is kept apart from ItemGSTAmount. For example, a percent of 6 and an amount
		/// of 0 round-trip unchanged, because nothing recomputes one from the other.
		/// </summary>
		[RemObjects.SDK.StreamAsAttribute(RemObjects.SDK.StreamingFormat.Decimal)]
		public virtual System.Decimal ItemGSTPercent {
			get {
				return __ItemGSTPercent;
			}
			set {
				__ItemGSTPercent = value;
				this.TriggerPropertyChanged("ItemGSTPercent");
			}
		}
		
		[RemObjects.SDK.StreamAsAttribute(RemObjects.SDK.StreamingFormat.Decimal)]
		public virtual System.Decimal ItemGSTAmount {
			get {
				return __ItemGSTAmount;
			}
			set {
				__ItemGSTAmount = value;
				this.TriggerPropertyChanged("ItemGSTAmount");
			}
		}
		
		[RemObjects.SDK.StreamAsAttribute(RemObjects.SDK.StreamingFormat.Decimal)]
		public virtual System.Decimal ItemTotalPrice {
			get {
				return __ItemTotalPrice;
			}
			set {
				__ItemTotalPrice = value;
				this.TriggerPropertyChanged("ItemTotalPrice");
			}
		}
		
		[RemObjects.SDK.StreamAsAttribute(RemObjects.SDK.StreamingFormat.AnsiString)]
		public virtual System.String StockPicture {
			get {
				return __StockPicture;
			}
			set {
				__StockPicture = value;
				this.TriggerPropertyChanged("StockPicture");
			}
		}
		
		[RemObjects.SDK.StreamAsAttribute(RemObjects.SDK.StreamingFormat.AnsiString)]
		public virtual System.String Color {
			get {
				return __Color;
			}
			set {
				__Color = value;
				this.TriggerPropertyChanged("Color");
			}
		}
		
		[RemObjects.SDK.StreamAsAttribute(RemObjects.SDK.StreamingFormat.AnsiString)]
		public virtual System.String Size {
			get {
				return __Size;
			}
			set {
				__Size = value;
				this.TriggerPropertyChanged("Size");
			}
		}
		
		[RemObjects.SDK.StreamAsAttribute(RemObjects.SDK.StreamingFormat.AnsiString)]
		public virtual System.String Brand {
			get {
				return __Brand;
			}
			set {
				__Brand = value;
				this.TriggerPropertyChanged("Brand");
			}
		}
		
		[RemObjects.SDK.StreamAsAttribute(RemObjects.SDK.StreamingFormat.Decimal)]
		public virtual System.Decimal ItemUnitPrice {
			get {
				return __ItemUnitPrice;
			}
			set {
				__ItemUnitPrice = value;
				this.TriggerPropertyChanged("ItemUnitPrice");
			}
		}
		
		[RemObjects.SDK.StreamAsAttribute(RemObjects.SDK.StreamingFormat.AnsiString)]
		public virtual System.String MatchType {
			get {
				return __MatchType;
			}
			set {
				__MatchType = value;
				this.TriggerPropertyChanged("MatchType");
			}
		}
		
		[RemObjects.SDK.StreamAsAttribute(RemObjects.SDK.StreamingFormat.AnsiString)]
		public virtual System.String MatchDocumentNo {
			get {
				return __MatchDocumentNo;
			}
			set {
				__MatchDocumentNo = value;
				this.TriggerPropertyChanged("MatchDocumentNo");
			}
		}
		
		/// <summary>
		/// There is no StreamAs attribute because the value is an Int32. The serializer methods
		/// ReadInt32 and WriteInt32 handle it directly.
		/// </summary>
		public virtual System.Int32 MatchItemNo {
			get {
				return __MatchItemNo;
			}
			set {
				__MatchItemNo = value;
				this.TriggerPropertyChanged("MatchItemNo");
			}
		}
		
		/// <summary>
		/// ItemNo is streamed as an Int32 like MatchItemNo. Its default of 0 is sent whenever the
		/// caller never sets it.
		/// </summary>
		public virtual System.Int32 ItemNo {
			get {
				return __ItemNo;
			}
			set {
				__ItemNo = value;
				this.TriggerPropertyChanged("ItemNo");
			}
		}
		
		[RemObjects.SDK.StreamAsAttribute(RemObjects.SDK.StreamingFormat.AnsiString)]
		public virtual System.String DocNo {
			get {
				return __DocNo;
			}
			set {
				__DocNo = value;
				this.TriggerPropertyChanged("DocNo");
			}
		}
		
		[RemObjects.SDK.StreamAsAttribute(RemObjects.SDK.StreamingFormat.AnsiString)]
		public virtual System.String TaxID {
			get {
				return __TaxID;
			}
			set {
				__TaxID = value;
				this.TriggerPropertyChanged("TaxID");
			}
		}
		#endregion
		
		#region Serialization
		/// <summary>
		/// Fills this object by assigning through the public setters. Each of the 22 reads
		/// therefore also raises a property-changed notification. Both branches read the same names
		/// with the same types, and only their order differs. Each branch must mirror the matching
		/// branch of WriteComplex.
		/// </summary>
		public override void ReadComplex(RemObjects.SDK.Serializer aSerializer) {
			// In strict mode values are taken in declaration order, StockCode first and TaxID
			// last. This list must match the strict branch of WriteComplex entry for entry, in
			// both order and type.
			if (aSerializer.RecordStrictOrder) {
				this.StockCode = ((System.String)(aSerializer.ReadAnsiString("StockCode")));
				this.Qty = ((System.String)(aSerializer.ReadAnsiString("Qty")));
				this.UOM = ((System.String)(aSerializer.ReadAnsiString("UOM")));
				this.Description = ((System.String)(aSerializer.ReadAnsiString("Description")));
				this.ItemGrossTotal = ((System.Decimal)(aSerializer.ReadDecimal("ItemGrossTotal")));
				this.ItemDiscountPercent = ((System.Decimal)(aSerializer.ReadDecimal("ItemDiscountPercent")));
				this.ItemDiscountAmount = ((System.Decimal)(aSerializer.ReadDecimal("ItemDiscountAmount")));
				this.GST = ((System.String)(aSerializer.ReadAnsiString("GST")));
				this.ItemGSTPercent = ((System.Decimal)(aSerializer.ReadDecimal("ItemGSTPercent")));
				this.ItemGSTAmount = ((System.Decimal)(aSerializer.ReadDecimal("ItemGSTAmount")));
				this.ItemTotalPrice = ((System.Decimal)(aSerializer.ReadDecimal("ItemTotalPrice")));
				this.StockPicture = ((System.String)(aSerializer.ReadAnsiString("StockPicture")));
				this.Color = ((System.String)(aSerializer.ReadAnsiString("Color")));
				this.Size = ((System.String)(aSerializer.ReadAnsiString("Size")));
				this.Brand = ((System.String)(aSerializer.ReadAnsiString("Brand")));
				this.ItemUnitPrice = ((System.Decimal)(aSerializer.ReadDecimal("ItemUnitPrice")));
				this.MatchType = ((System.String)(aSerializer.ReadAnsiString("MatchType")));
				this.MatchDocumentNo = ((System.String)(aSerializer.ReadAnsiString("MatchDocumentNo")));
				this.MatchItemNo = ((System.Int32)(aSerializer.ReadInt32("MatchItemNo")));
				this.ItemNo = ((System.Int32)(aSerializer.ReadInt32("ItemNo")));
				this.DocNo = ((System.String)(aSerializer.ReadAnsiString("DocNo")));
				this.TaxID = ((System.String)(aSerializer.ReadAnsiString("TaxID")));
			}
			else {
				// Otherwise names are read in case-insensitive alphabetical order: Brand, Color,
				// Description, DocNo, GST, then the Item fields. For example, ItemGrossTotal
				// precedes ItemGSTAmount because "r" sorts before "s", and UOM comes last. A new
				// field must be slotted into its alphabetical place here and in WriteComplex.
				this.Brand = ((System.String)(aSerializer.ReadAnsiString("Brand")));
				this.Color = ((System.String)(aSerializer.ReadAnsiString("Color")));
				this.Description = ((System.String)(aSerializer.ReadAnsiString("Description")));
				this.DocNo = ((System.String)(aSerializer.ReadAnsiString("DocNo")));
				this.GST = ((System.String)(aSerializer.ReadAnsiString("GST")));
				this.ItemDiscountAmount = ((System.Decimal)(aSerializer.ReadDecimal("ItemDiscountAmount")));
				this.ItemDiscountPercent = ((System.Decimal)(aSerializer.ReadDecimal("ItemDiscountPercent")));
				this.ItemGrossTotal = ((System.Decimal)(aSerializer.ReadDecimal("ItemGrossTotal")));
				this.ItemGSTAmount = ((System.Decimal)(aSerializer.ReadDecimal("ItemGSTAmount")));
				this.ItemGSTPercent = ((System.Decimal)(aSerializer.ReadDecimal("ItemGSTPercent")));
				this.ItemNo = ((System.Int32)(aSerializer.ReadInt32("ItemNo")));
				this.ItemTotalPrice = ((System.Decimal)(aSerializer.ReadDecimal("ItemTotalPrice")));
				this.ItemUnitPrice = ((System.Decimal)(aSerializer.ReadDecimal("ItemUnitPrice")));
				this.MatchDocumentNo = ((System.String)(aSerializer.ReadAnsiString("MatchDocumentNo")));
				this.MatchItemNo = ((System.Int32)(aSerializer.ReadInt32("MatchItemNo")));
				this.MatchType = ((System.String)(aSerializer.ReadAnsiString("MatchType")));
				this.Qty = ((System.String)(aSerializer.ReadAnsiString("Qty")));
				this.Size = ((System.String)(aSerializer.ReadAnsiString("Size")));
				this.StockCode = ((System.String)(aSerializer.ReadAnsiString("StockCode")));
				this.StockPicture = ((System.String)(aSerializer.ReadAnsiString("StockPicture")));
				this.TaxID = ((System.String)(aSerializer.ReadAnsiString("TaxID")));
				this.UOM = ((System.String)(aSerializer.ReadAnsiString("UOM")));
			}
		}
		/// <summary>
		/// Emits every property under its literal name. The order follows the same rule as
		/// ReadComplex so a reader in the same mode sees the values in the sequence it expects. The
		/// values are read through the property getters, so an override of a getter in a subclass
		/// changes what is written.
		/// </summary>
		public override void WriteComplex(RemObjects.SDK.Serializer aSerializer) {
			// Strict branch: declaration order, matching the strict branch of ReadComplex one for
			// one, StockCode first and TaxID last.
			if (aSerializer.RecordStrictOrder) {
				aSerializer.WriteAnsiString("StockCode", this.StockCode);
				aSerializer.WriteAnsiString("Qty", this.Qty);
				aSerializer.WriteAnsiString("UOM", this.UOM);
				aSerializer.WriteAnsiString("Description", this.Description);
				aSerializer.WriteDecimal("ItemGrossTotal", this.ItemGrossTotal);
				aSerializer.WriteDecimal("ItemDiscountPercent", this.ItemDiscountPercent);
				aSerializer.WriteDecimal("ItemDiscountAmount", this.ItemDiscountAmount);
				aSerializer.WriteAnsiString("GST", this.GST);
				aSerializer.WriteDecimal("ItemGSTPercent", this.ItemGSTPercent);
				aSerializer.WriteDecimal("ItemGSTAmount", this.ItemGSTAmount);
				aSerializer.WriteDecimal("ItemTotalPrice", this.ItemTotalPrice);
				aSerializer.WriteAnsiString("StockPicture", this.StockPicture);
				aSerializer.WriteAnsiString("Color", this.Color);
				aSerializer.WriteAnsiString("Size", this.Size);
				aSerializer.WriteAnsiString("Brand", this.Brand);
				aSerializer.WriteDecimal("ItemUnitPrice", this.ItemUnitPrice);
				aSerializer.WriteAnsiString("MatchType", this.MatchType);
				aSerializer.WriteAnsiString("MatchDocumentNo", this.MatchDocumentNo);
				aSerializer.WriteInt32("MatchItemNo", this.MatchItemNo);
				aSerializer.WriteInt32("ItemNo", this.ItemNo);
				aSerializer.WriteAnsiString("DocNo", this.DocNo);
				aSerializer.WriteAnsiString("TaxID", this.TaxID);
			}
			else {
				// Non-strict branch: alphabetical order, Brand to UOM, identical to the non-strict
				// branch of ReadComplex. Adding a field to only one of the two methods breaks the
				// round trip.
				aSerializer.WriteAnsiString("Brand", this.Brand);
				aSerializer.WriteAnsiString("Color", this.Color);
				aSerializer.WriteAnsiString("Description", this.Description);
				aSerializer.WriteAnsiString("DocNo", this.DocNo);
				aSerializer.WriteAnsiString("GST", this.GST);
				aSerializer.WriteDecimal("ItemDiscountAmount", this.ItemDiscountAmount);
				aSerializer.WriteDecimal("ItemDiscountPercent", this.ItemDiscountPercent);
				aSerializer.WriteDecimal("ItemGrossTotal", this.ItemGrossTotal);
				aSerializer.WriteDecimal("ItemGSTAmount", this.ItemGSTAmount);
				aSerializer.WriteDecimal("ItemGSTPercent", this.ItemGSTPercent);
				aSerializer.WriteInt32("ItemNo", this.ItemNo);
				aSerializer.WriteDecimal("ItemTotalPrice", this.ItemTotalPrice);
				aSerializer.WriteDecimal("ItemUnitPrice", this.ItemUnitPrice);
				aSerializer.WriteAnsiString("MatchDocumentNo", this.MatchDocumentNo);
				aSerializer.WriteInt32("MatchItemNo", this.MatchItemNo);
				aSerializer.WriteAnsiString("MatchType", this.MatchType);
				aSerializer.WriteAnsiString("Qty", this.Qty);
				aSerializer.WriteAnsiString("Size", this.Size);
				aSerializer.WriteAnsiString("StockCode", this.StockCode);
				aSerializer.WriteAnsiString("StockPicture", this.StockPicture);
				aSerializer.WriteAnsiString("TaxID", this.TaxID);
				aSerializer.WriteAnsiString("UOM", this.UOM);
			}
		}
		#endregion
	}

	#region QuotationDetail_Activator

	/// <summary>
	/// ActivatorAttribute registers this type, and QuotationDetail's Remotable attribute names it.
	/// The SDK uses it to obtain an instance before calling ReadComplex on it.
	/// </summary>
	[RemObjects.SDK.ActivatorAttribute()]
	[System.Reflection.Obfuscation(Exclude=true, ApplyToMembers=false)]
	public class QuotationDetail_Activator : RemObjects.SDK.TypeActivator {
		
		/// <summary>
		/// Returns a new object on each call, so incoming records never share state. All its fields
		/// start at null, 0m or 0.
		/// </summary>
		public override object CreateInstance() {
			return new ROServerService.QuotationDetail();
		}
	}
	#endregion

	#endregion
	
	#region Types

	
	/// <summary>
	/// A two-string record holding a code and its description, streamed as AnsiStrings with the
	/// same getter, setter and notification pattern as the other records.
	/// </summary>
	[RemObjects.SDK.RemotableAttribute(ActivatorClass=typeof(ROServerService.Term_Activator))]
	[System.Reflection.Obfuscation(Exclude=true)]
	public class Term : ComplexType {
		
		#region Internal Fields
		/// <summary>
		/// Both fields start as null and are written as such if never assigned.
		/// </summary>
		private System.String __Code;
		private System.String __Description;
		#endregion
		
		#region Public Properties
		
		[RemObjects.SDK.StreamAsAttribute(RemObjects.SDK.StreamingFormat.AnsiString)]
		public virtual System.String Code {
			get {
				return __Code;
			}
			set {
				__Code = value;
				this.TriggerPropertyChanged("Code");
			}
		}
		
		[RemObjects.SDK.StreamAsAttribute(RemObjects.SDK.StreamingFormat.AnsiString)]
		public virtual System.String Description {
			get {
				return __Description;
			}
			set {
				__Description = value;
				this.TriggerPropertyChanged("Description");
			}
		}
		#endregion
		
		#region Serialization
		/// <summary>
		/// The two branches are identical because the declaration order Code, Description is
		/// already alphabetical. A field added later may force the branches to differ.
		/// </summary>
		public override void ReadComplex(RemObjects.SDK.Serializer aSerializer) {
			// Reading through the setters raises a change notification for Code and then for
			// Description.
			if (aSerializer.RecordStrictOrder) {
				this.Code = ((System.String)(aSerializer.ReadAnsiString("Code")));
				this.Description = ((System.String)(aSerializer.ReadAnsiString("Description")));
			}
			else {
				this.Code = ((System.String)(aSerializer.ReadAnsiString("Code")));
				this.Description = ((System.String)(aSerializer.ReadAnsiString("Description")));
			}
		}
		/// <summary>
		/// Mirrors ReadComplex exactly. Code is written before Description in either mode.
		/// </summary>
		public override void WriteComplex(RemObjects.SDK.Serializer aSerializer) {
			if (aSerializer.RecordStrictOrder) {
				aSerializer.WriteAnsiString("Code", this.Code);
				aSerializer.WriteAnsiString("Description", this.Description);
			}
			else {
				aSerializer.WriteAnsiString("Code", this.Code);
				aSerializer.WriteAnsiString("Description", this.Description);
			}
		}
		#endregion
	}

	#region Term_Activator

	/// <summary>
	/// The activator named by Term's Remotable attribute. The SDK calls it when it needs a Term to
	/// deserialize into.
	/// </summary>
	[RemObjects.SDK.ActivatorAttribute()]
	[System.Reflection.Obfuscation(Exclude=true, ApplyToMembers=false)]
	public class Term_Activator : RemObjects.SDK.TypeActivator {
		
		/// <summary>
		/// Returns a fresh Term with both strings null.
		/// </summary>
		public override object CreateInstance() {
			return new ROServerService.Term();
		}
	}
	#endregion

	#endregion
	
	#region Types

	
	/// <summary>
	/// A postal address of four free-text lines plus phone, contact and attention strings, all
	/// streamed as AnsiStrings. The line fields are stored as they are given, with no joining,
	/// trimming or validation.
	/// </summary>
	[RemObjects.SDK.RemotableAttribute(ActivatorClass=typeof(ROServerService.Address_Activator))]
	[System.Reflection.Obfuscation(Exclude=true)]
	public class Address : ComplexType {
		
		#region Internal Fields
		/// <summary>
		/// Only the line numbering distinguishes Address1 to Address4. Their order matters on the
		/// wire only in that they are written and read in that sequence.
		/// </summary>
		private System.String __Address1;
		private System.String __Address2;
		private System.String __Address3;
		private System.String __Address4;
		private System.String __Phone;
		private System.String __Contact;
		private System.String __Attention;
		#endregion
		
		#region Public Properties
		
		[RemObjects.SDK.StreamAsAttribute(RemObjects.SDK.StreamingFormat.AnsiString)]
		public virtual System.String Address1 {
			get {
				return __Address1;
			}
			set {
				__Address1 = value;
				this.TriggerPropertyChanged("Address1");
			}
		}
		
		[RemObjects.SDK.StreamAsAttribute(RemObjects.SDK.StreamingFormat.AnsiString)]
		public virtual System.String Address2 {
			get {
				return __Address2;
			}
			set {
				__Address2 = value;
				this.TriggerPropertyChanged("Address2");
			}
		}
		
		[RemObjects.SDK.StreamAsAttribute(RemObjects.SDK.StreamingFormat.AnsiString)]
		public virtual System.String Address3 {
			get {
				return __Address3;
			}
			set {
				__Address3 = value;
				this.TriggerPropertyChanged("Address3");
			}
		}
		
		[RemObjects.SDK.StreamAsAttribute(RemObjects.SDK.StreamingFormat.AnsiString)]
		public virtual System.String Address4 {
			get {
				return __Address4;
			}
			set {
				__Address4 = value;
				this.TriggerPropertyChanged("Address4");
			}
		}
		
		[RemObjects.SDK.StreamAsAttribute(RemObjects.SDK.StreamingFormat.AnsiString)]
		public virtual System.String Phone {
			get {
				return __Phone;
			}
			set {
				__Phone = value;
				this.TriggerPropertyChanged("Phone");
			}
		}
		
		[RemObjects.SDK.StreamAsAttribute(RemObjects.SDK.StreamingFormat.AnsiString)]
		public virtual System.String Contact {
			get {
				return __Contact;
			}
			set {
				__Contact = value;
				this.TriggerPropertyChanged("Contact");
			}
		}
		
		[RemObjects.SDK.StreamAsAttribute(RemObjects.SDK.StreamingFormat.AnsiString)]
		public virtual System.String Attention {
			get {
				return __Attention;
			}
			set {
				__Attention = value;
				this.TriggerPropertyChanged("Attention");
			}
		}
		#endregion
		
		#region Serialization
		/// <summary>
		/// Both branches read the same seven names. They differ only in the last three, which are
		/// taken as Phone, Contact, Attention in strict mode and as Attention, Contact, Phone
		/// otherwise.
		/// </summary>
		public override void ReadComplex(RemObjects.SDK.Serializer aSerializer) {
			// The strict order must match the declaration-order branch of WriteComplex: Address1
			// to Address4, then Phone, Contact and Attention.
			if (aSerializer.RecordStrictOrder) {
				this.Address1 = ((System.String)(aSerializer.ReadAnsiString("Address1")));
				this.Address2 = ((System.String)(aSerializer.ReadAnsiString("Address2")));
				this.Address3 = ((System.String)(aSerializer.ReadAnsiString("Address3")));
				this.Address4 = ((System.String)(aSerializer.ReadAnsiString("Address4")));
				this.Phone = ((System.String)(aSerializer.ReadAnsiString("Phone")));
				this.Contact = ((System.String)(aSerializer.ReadAnsiString("Contact")));
				this.Attention = ((System.String)(aSerializer.ReadAnsiString("Attention")));
			}
			else {
				// Alphabetical order puts Attention before Contact before Phone, which reverses
				// the last three fields relative to the strict branch.
				this.Address1 = ((System.String)(aSerializer.ReadAnsiString("Address1")));
				this.Address2 = ((System.String)(aSerializer.ReadAnsiString("Address2")));
				this.Address3 = ((System.String)(aSerializer.ReadAnsiString("Address3")));
				this.Address4 = ((System.String)(aSerializer.ReadAnsiString("Address4")));
				this.Attention = ((System.String)(aSerializer.ReadAnsiString("Attention")));
				this.Contact = ((System.String)(aSerializer.ReadAnsiString("Contact")));
				this.Phone = ((System.String)(aSerializer.ReadAnsiString("Phone")));
			}
		}
		/// <summary>
		/// Writes the same seven fields in the order ReadComplex expects for the active mode.
		/// </summary>
		public override void WriteComplex(RemObjects.SDK.Serializer aSerializer) {
			if (aSerializer.RecordStrictOrder) {
				aSerializer.WriteAnsiString("Address1", this.Address1);
				aSerializer.WriteAnsiString("Address2", this.Address2);
				aSerializer.WriteAnsiString("Address3", this.Address3);
				aSerializer.WriteAnsiString("Address4", this.Address4);
				aSerializer.WriteAnsiString("Phone", this.Phone);
				aSerializer.WriteAnsiString("Contact", this.Contact);
				aSerializer.WriteAnsiString("Attention", this.Attention);
			}
			else {
				// Alphabetical branch. Its last three entries, Attention, Contact and Phone,
				// mirror the non-strict branch of ReadComplex.
				aSerializer.WriteAnsiString("Address1", this.Address1);
				aSerializer.WriteAnsiString("Address2", this.Address2);
				aSerializer.WriteAnsiString("Address3", this.Address3);
				aSerializer.WriteAnsiString("Address4", this.Address4);
				aSerializer.WriteAnsiString("Attention", this.Attention);
				aSerializer.WriteAnsiString("Contact", this.Contact);
				aSerializer.WriteAnsiString("Phone", this.Phone);
			}
		}
		#endregion
	}

	#region Address_Activator

	/// <summary>
	/// Named in Address's Remotable attribute. It supplies the SDK with an empty Address before
	/// ReadComplex runs.
	/// </summary>
	[RemObjects.SDK.ActivatorAttribute()]
	[System.Reflection.Obfuscation(Exclude=true, ApplyToMembers=false)]
	public class Address_Activator : RemObjects.SDK.TypeActivator {
		
		/// <summary>
		/// Each call returns a separate Address with all seven strings null.
		/// </summary>
		public override object CreateInstance() {
			return new ROServerService.Address();
		}
	}
	#endregion

	#endregion
	
	#region Types

	
	/// <summary>
	/// A customer's default billing and shipping details as 14 strings. The record covers four
	/// address lines, an attention name and a phone for each of billing and shipping, plus a term
	/// code and a billing email. The bill and ship groups are separate fields, and nothing here
	/// copies one into the other.
	/// </summary>
	[RemObjects.SDK.RemotableAttribute(ActivatorClass=typeof(ROServerService.CustomerDefault_Activator))]
	[System.Reflection.Obfuscation(Exclude=true)]
	public class CustomerDefault : ComplexType {
		
		#region Internal Fields
		/// <summary>
		/// Each billing field has a shipping counterpart of the same shape, except billEmail, which
		/// has none.
		/// </summary>
		private System.String __billAddress1;
		private System.String __billAddress2;
		private System.String __billAddress3;
		private System.String __billAddress4;
		private System.String __billAttn;
		private System.String __billPhone;
		private System.String __shipAddress1;
		private System.String __shipAddress2;
		private System.String __shipAddress3;
		private System.String __shipAddress4;
		private System.String __shipAttn;
		private System.String __shipPhone;
		/// <summary>
		/// The term is held as a plain string rather than as an instance of the Term record defined
		/// above, so only the text value travels with this record.
		/// </summary>
		private System.String __Term;
		/// <summary>
		/// billEmail is declared last. It therefore comes last in strict mode but moves between
		/// billAttn and billPhone in alphabetical mode.
		/// </summary>
		private System.String __billEmail;
		#endregion
		
		#region Public Properties
		
		/// <summary>
		/// The serializer names used for these properties are the exact strings passed in
		/// ReadComplex and WriteComplex, such as "billAddress1" with a lower-case first letter.
		/// Those strings must stay equal on both ends.
		/// </summary>
		[RemObjects.SDK.StreamAsAttribute(RemObjects.SDK.StreamingFormat.AnsiString)]
		public virtual System.String billAddress1 {
			get {
				return __billAddress1;
			}
			set {
				__billAddress1 = value;
				this.TriggerPropertyChanged("billAddress1");
			}
		}
		
		[RemObjects.SDK.StreamAsAttribute(RemObjects.SDK.StreamingFormat.AnsiString)]
		public virtual System.String billAddress2 {
			get {
				return __billAddress2;
			}
			set {
				__billAddress2 = value;
				this.TriggerPropertyChanged("billAddress2");
			}
		}
		
		[RemObjects.SDK.StreamAsAttribute(RemObjects.SDK.StreamingFormat.AnsiString)]
		public virtual System.String billAddress3 {
			get {
				return __billAddress3;
			}
			set {
				__billAddress3 = value;
				this.TriggerPropertyChanged("billAddress3");
			}
		}
		
		[RemObjects.SDK.StreamAsAttribute(RemObjects.SDK.StreamingFormat.AnsiString)]
		public virtual System.String billAddress4 {
			get {
				return __billAddress4;
			}
			set {
				__billAddress4 = value;
				this.TriggerPropertyChanged("billAddress4");
			}
		}
		
		[RemObjects.SDK.StreamAsAttribute(RemObjects.SDK.StreamingFormat.AnsiString)]
		public virtual System.String billAttn {
			get {
				return __billAttn;
			}
			set {
				__billAttn = value;
				this.TriggerPropertyChanged("billAttn");
			}
		}
		
		[RemObjects.SDK.StreamAsAttribute(RemObjects.SDK.StreamingFormat.AnsiString)]
		public virtual System.String billPhone {
			get {
				return __billPhone;
			}
			set {
				__billPhone = value;
				this.TriggerPropertyChanged("billPhone");
			}
		}
		
		[RemObjects.SDK.StreamAsAttribute(RemObjects.SDK.StreamingFormat.AnsiString)]
		public virtual System.String shipAddress1 {
			get {
				return __shipAddress1;
			}
			set {
				__shipAddress1 = value;
				this.TriggerPropertyChanged("shipAddress1");
			}
		}
		
		[RemObjects.SDK.StreamAsAttribute(RemObjects.SDK.StreamingFormat.AnsiString)]
		public virtual System.String shipAddress2 {
			get {
				return __shipAddress2;
			}
			set {
				__shipAddress2 = value;
				this.TriggerPropertyChanged("shipAddress2");
			}
		}
		
		[RemObjects.SDK.StreamAsAttribute(RemObjects.SDK.StreamingFormat.AnsiString)]
		public virtual System.String shipAddress3 {
			get {
				return __shipAddress3;
			}
			set {
				__shipAddress3 = value;
				this.TriggerPropertyChanged("shipAddress3");
			}
		}
		
		[RemObjects.SDK.StreamAsAttribute(RemObjects.SDK.StreamingFormat.AnsiString)]
		public virtual System.String shipAddress4 {
			get {
				return __shipAddress4;
			}
			set {
				__shipAddress4 = value;
				this.TriggerPropertyChanged("shipAddress4");
			}
		}
		
		[RemObjects.SDK.StreamAsAttribute(RemObjects.SDK.StreamingFormat.AnsiString)]
		public virtual System.String shipAttn {
			get {
				return __shipAttn;
			}
			set {
				__shipAttn = value;
				this.TriggerPropertyChanged("shipAttn");
			}
		}
		
		[RemObjects.SDK.StreamAsAttribute(RemObjects.SDK.StreamingFormat.AnsiString)]
		public virtual System.String shipPhone {
			get {
				return __shipPhone;
			}
			set {
				__shipPhone = value;
				this.TriggerPropertyChanged("shipPhone");
			}
		}
		
		[RemObjects.SDK.StreamAsAttribute(RemObjects.SDK.StreamingFormat.AnsiString)]
		public virtual System.String Term {
			get {
				return __Term;
			}
			set {
				__Term = value;
				this.TriggerPropertyChanged("Term");
			}
		}
		
		/// <summary>
		/// The change notification and the serializer both use the literal "billEmail". Renaming
		/// the property without updating those strings would make notifications and wire names
		/// differ from it.
		/// </summary>
		[RemObjects.SDK.StreamAsAttribute(RemObjects.SDK.StreamingFormat.AnsiString)]
		public virtual System.String billEmail {
			get {
				return __billEmail;
			}
			set {
				__billEmail = value;
				this.TriggerPropertyChanged("billEmail");
			}
		}
		#endregion
		
		#region Serialization
		/// <summary>
		/// Strict and non-strict branches read the same 14 names and differ only in where billEmail
		/// falls. Every value passes through a setter, so each read raises a notification.
		/// </summary>
		public override void ReadComplex(RemObjects.SDK.Serializer aSerializer) {
			// Strict mode follows declaration order, with Term thirteenth and billEmail
			// fourteenth, matching the strict branch of WriteComplex.
			if (aSerializer.RecordStrictOrder) {
				this.billAddress1 = ((System.String)(aSerializer.ReadAnsiString("billAddress1")));
				this.billAddress2 = ((System.String)(aSerializer.ReadAnsiString("billAddress2")));
				this.billAddress3 = ((System.String)(aSerializer.ReadAnsiString("billAddress3")));
				this.billAddress4 = ((System.String)(aSerializer.ReadAnsiString("billAddress4")));
				this.billAttn = ((System.String)(aSerializer.ReadAnsiString("billAttn")));
				this.billPhone = ((System.String)(aSerializer.ReadAnsiString("billPhone")));
				this.shipAddress1 = ((System.String)(aSerializer.ReadAnsiString("shipAddress1")));
				this.shipAddress2 = ((System.String)(aSerializer.ReadAnsiString("shipAddress2")));
				this.shipAddress3 = ((System.String)(aSerializer.ReadAnsiString("shipAddress3")));
				this.shipAddress4 = ((System.String)(aSerializer.ReadAnsiString("shipAddress4")));
				this.shipAttn = ((System.String)(aSerializer.ReadAnsiString("shipAttn")));
				this.shipPhone = ((System.String)(aSerializer.ReadAnsiString("shipPhone")));
				this.Term = ((System.String)(aSerializer.ReadAnsiString("Term")));
				this.billEmail = ((System.String)(aSerializer.ReadAnsiString("billEmail")));
			}
			else {
				this.billAddress1 = ((System.String)(aSerializer.ReadAnsiString("billAddress1")));
				this.billAddress2 = ((System.String)(aSerializer.ReadAnsiString("billAddress2")));
				this.billAddress3 = ((System.String)(aSerializer.ReadAnsiString("billAddress3")));
				this.billAddress4 = ((System.String)(aSerializer.ReadAnsiString("billAddress4")));
				this.billAttn = ((System.String)(aSerializer.ReadAnsiString("billAttn")));
				// In alphabetical order billEmail follows billAttn ("a" before "e") and precedes
				// billPhone. Term ends the list after the ship fields.
				this.billEmail = ((System.String)(aSerializer.ReadAnsiString("billEmail")));
				this.billPhone = ((System.String)(aSerializer.ReadAnsiString("billPhone")));
				this.shipAddress1 = ((System.String)(aSerializer.ReadAnsiString("shipAddress1")));
				this.shipAddress2 = ((System.String)(aSerializer.ReadAnsiString("shipAddress2")));
				this.shipAddress3 = ((System.String)(aSerializer.ReadAnsiString("shipAddress3")));
				this.shipAddress4 = ((System.String)(aSerializer.ReadAnsiString("shipAddress4")));
				this.shipAttn = ((System.String)(aSerializer.ReadAnsiString("shipAttn")));
				this.shipPhone = ((System.String)(aSerializer.ReadAnsiString("shipPhone")));
				this.Term = ((System.String)(aSerializer.ReadAnsiString("Term")));
			}
		}
		/// <summary>
		/// Writes the 14 strings in the order ReadComplex expects for the active mode. Null strings
		/// are passed to the serializer as they are.
		/// </summary>
		public override void WriteComplex(RemObjects.SDK.Serializer aSerializer) {
			// Strict branch: declaration order, so billEmail is written after Term as the final
			// value.
			if (aSerializer.RecordStrictOrder) {
				aSerializer.WriteAnsiString("billAddress1", this.billAddress1);
				aSerializer.WriteAnsiString("billAddress2", this.billAddress2);
				aSerializer.WriteAnsiString("billAddress3", this.billAddress3);
				aSerializer.WriteAnsiString("billAddress4", this.billAddress4);
				aSerializer.WriteAnsiString("billAttn", this.billAttn);
				aSerializer.WriteAnsiString("billPhone", this.billPhone);
				aSerializer.WriteAnsiString("shipAddress1", this.shipAddress1);
				aSerializer.WriteAnsiString("shipAddress2", this.shipAddress2);
				aSerializer.WriteAnsiString("shipAddress3", this.shipAddress3);
				aSerializer.WriteAnsiString("shipAddress4", this.shipAddress4);
				aSerializer.WriteAnsiString("shipAttn", this.shipAttn);
				aSerializer.WriteAnsiString("shipPhone", this.shipPhone);
				aSerializer.WriteAnsiString("Term", this.Term);
				aSerializer.WriteAnsiString("billEmail", this.billEmail);
			}
			else {
				// Alphabetical branch, matching the non-strict branch of ReadComplex entry for
				// entry, with billEmail sixth and Term last.
				aSerializer.WriteAnsiString("billAddress1", this.billAddress1);
				aSerializer.WriteAnsiString("billAddress2", this.billAddress2);
				aSerializer.WriteAnsiString("billAddress3", this.billAddress3);
				aSerializer.WriteAnsiString("billAddress4", this.billAddress4);
				aSerializer.WriteAnsiString("billAttn", this.billAttn);
				aSerializer.WriteAnsiString("billEmail", this.billEmail);
				aSerializer.WriteAnsiString("billPhone", this.billPhone);
				aSerializer.WriteAnsiString("shipAddress1", this.shipAddress1);
				aSerializer.WriteAnsiString("shipAddress2", this.shipAddress2);
				aSerializer.WriteAnsiString("shipAddress3", this.shipAddress3);
				aSerializer.WriteAnsiString("shipAddress4", this.shipAddress4);
				aSerializer.WriteAnsiString("shipAttn", this.shipAttn);
				aSerializer.WriteAnsiString("shipPhone", this.shipPhone);
				aSerializer.WriteAnsiString("Term", this.Term);
			}
		}
		#endregion
	}

	#region CustomerDefault_Activator

	/// <summary>
	/// The activator referenced by CustomerDefault's Remotable attribute. The SDK calls it to
	/// obtain an instance to deserialize into.
	/// </summary>
	[RemObjects.SDK.ActivatorAttribute()]
	[System.Reflection.Obfuscation(Exclude=true, ApplyToMembers=false)]
	public class CustomerDefault_Activator : RemObjects.SDK.TypeActivator {
		
		/// <summary>
		/// Returns a new CustomerDefault whose 14 strings are all null until ReadComplex or a
		/// caller assigns them.
		/// </summary>
		public override object CreateInstance() {
			return new ROServerService.CustomerDefault();
		}
	}
	#endregion

	#endregion
	
}
