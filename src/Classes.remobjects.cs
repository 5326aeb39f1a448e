/*
 * Defines the data records the service exchanges with its clients: a detailed stock item, a stock
 * balance per location, a document header, a sales summary line and a GL account total, each
 * paired with an activator class. Each record extends the SDK's ComplexType, keeps its values in
 * private backing fields and raises TriggerPropertyChanged from every setter. ReadComplex and
 * WriteComplex move every field through a Serializer in one of two fixed sequences, chosen by the
 * serializer's RecordStrictOrder flag. Each activator's CreateInstance returns an empty record
 * that ReadComplex can then fill from the stream.
 */
using System;
using RemObjects.SDK;
using RemObjects.SDK.Server;
using RemObjects.SDK.Types;
namespace ROServerService {
	
	#region Class Stock
	
	/// <summary>
	/// The RemotableAttribute points the SDK at Stock_Activator for creating instances. Stock is
	/// the widest record here with 37 fields, mixing text, Double, Int32, Int64 and decimal values,
	/// and every one of them takes part in both serialization methods.
	/// </summary>
	[RemotableAttribute(ActivatorClass=typeof(Stock_Activator))]
	[System.Reflection.Obfuscation(Exclude=true)]
	public class Stock : ComplexType {
		/// <summary>
		/// Every backing field here holds its type's default until a setter or ReadComplex assigns
		/// it: strings start as null and numeric fields start as zero.
		/// </summary>
		private string __Code;
		private string __Desc1;
		private string __Desc2;
		private string __BarCode;
		/// <summary>
		/// The five prices, the balance, cost, order quantities and ReferenceCost are Double, so
		/// they travel through ReadDouble and WriteDouble. They do not go through the decimal calls
		/// used for the Item* fields below.
		/// </summary>
		private Double __Price1;
		private Double __Price2;
		private Double __Price3;
		private Double __Price4;
		private Double __Price5;
		private Double __BalanceQty;
		private string __UOM;
		private string __Company;
		private Double __Cost;
		private string __Notes;
		private Double __POQty;
		private string __StockImage;
		private string __Color;
		/// <summary>
		/// TopSellerQty is the only Int32 in Stock and Index below is the only Int64. Changing
		/// either width means changing the matching ReadInt32/ReadInt64 and WriteInt32/WriteInt64
		/// calls in all four serialization branches.
		/// </summary>
		private Int32 __TopSellerQty;
		private string __Size;
		private string __Brand;
		private Double __SOQty;
		private string __BaseUOM;
		private string __NameGroup;
		private Int64 __Index;
		private string __StockID;
		private string __FavouriteItem;
		private string __GST;
		/// <summary>
		/// From Qty through ItemTotalPrice the fields are decimal, unlike the Double price and cost
		/// fields above. Values move between the two groups only through an explicit conversion,
		/// and that can lose precision either way.
		/// </summary>
		private decimal __Qty;
		private decimal __ItemUnitPrice;
		private decimal __ItemGrossTotal;
		private decimal __ItemDiscountPercent;
		private decimal __ItemDiscountAmount;
		private decimal __ItemGSTPercent;
		private decimal __ItemGSTAmount;
		private decimal __ItemTotalPrice;
		private string __TaxID;
		private Double __ReferenceCost;
		
		/// <summary>
		/// StreamAs with AnsiString tells the SDK to stream this string in its AnsiString format.
		/// It pairs with the ReadAnsiString and WriteAnsiString calls used for Code in the custom
		/// serialization methods.
		/// </summary>
		[StreamAsAttribute(RemObjects.SDK.StreamingFormat.AnsiString)]
		public virtual string Code {
			get { return __Code; }
			// The setter has no equality check, so assigning the same value again still raises a
			// change notification. The field is stored before the notification fires, so a
			// listener that reads Code sees the new value.
			set {
				__Code = value;
				TriggerPropertyChanged("Code");
			}
		}
		
		[StreamAsAttribute(RemObjects.SDK.StreamingFormat.AnsiString)]
		public virtual string Desc1 {
			get { return __Desc1; }
			set {
				__Desc1 = value;
				// Every string property in Stock follows this pattern: an AnsiString StreamAs
				// attribute, a plain getter, and a setter that stores the value and then raises a
				// notification named after the property.
				TriggerPropertyChanged("Desc1");
			}
		}
		
		[StreamAsAttribute(RemObjects.SDK.StreamingFormat.AnsiString)]
		public virtual string Desc2 {
			get { return __Desc2; }
			set {
				__Desc2 = value;
				TriggerPropertyChanged("Desc2");
			}
		}
		
		[StreamAsAttribute(RemObjects.SDK.StreamingFormat.AnsiString)]
		public virtual string BarCode {
			get { return __BarCode; }
			set {
				__BarCode = value;
				TriggerPropertyChanged("BarCode");
			}
		}
		
		public virtual Double Price1 {
			get { return __Price1; }
			set {
				__Price1 = value;
				TriggerPropertyChanged("Price1");
			}
		}
		
		public virtual Double Price2 {
			get { return __Price2; }
			set {
				__Price2 = value;
				TriggerPropertyChanged("Price2");
			}
		}
		
		public virtual Double Price3 {
			get { return __Price3; }
			set {
				__Price3 = value;
				TriggerPropertyChanged("Price3");
			}
		}
		
		public virtual Double Price4 {
			get { return __Price4; }
			set {
				__Price4 = value;
				TriggerPropertyChanged("Price4");
			}
		}
		
		public virtual Double Price5 {
			get { return __Price5; }
			set {
				__Price5 = value;
				TriggerPropertyChanged("Price5");
			}
		}
		
		public virtual Double BalanceQty {
			get { return __BalanceQty; }
			set {
				__BalanceQty = value;
				TriggerPropertyChanged("BalanceQty");
			}
		}
		
		[StreamAsAttribute(RemObjects.SDK.StreamingFormat.AnsiString)]
		public virtual string UOM {
			get { return __UOM; }
			set {
				__UOM = value;
				TriggerPropertyChanged("UOM");
			}
		}
		
		[StreamAsAttribute(RemObjects.SDK.StreamingFormat.AnsiString)]
		public virtual string Company {
			get { return __Company; }
			set {
				__Company = value;
				TriggerPropertyChanged("Company");
			}
		}
		
		public virtual Double Cost {
			get { return __Cost; }
			set {
				__Cost = value;
				TriggerPropertyChanged("Cost");
			}
		}
		
		[StreamAsAttribute(RemObjects.SDK.StreamingFormat.AnsiString)]
		public virtual string Notes {
			get { return __Notes; }
			set {
				__Notes = value;
				TriggerPropertyChanged("Notes");
			}
		}
		
		public virtual Double POQty {
			get { return __POQty; }
			set {
				__POQty = value;
				TriggerPropertyChanged("POQty");
			}
		}
		
		[StreamAsAttribute(RemObjects.SDK.StreamingFormat.AnsiString)]
		public virtual string StockImage {
			get { return __StockImage; }
			set {
				__StockImage = value;
				TriggerPropertyChanged("StockImage");
			}
		}
		
		[StreamAsAttribute(RemObjects.SDK.StreamingFormat.AnsiString)]
		public virtual string Color {
			get { return __Color; }
			set {
				__Color = value;
				TriggerPropertyChanged("Color");
			}
		}
		
		public virtual Int32 TopSellerQty {
			get { return __TopSellerQty; }
			set {
				__TopSellerQty = value;
				TriggerPropertyChanged("TopSellerQty");
			}
		}
		
		[StreamAsAttribute(RemObjects.SDK.StreamingFormat.AnsiString)]
		public virtual string Size {
			get { return __Size; }
			set {
				__Size = value;
				TriggerPropertyChanged("Size");
			}
		}
		
		[StreamAsAttribute(RemObjects.SDK.StreamingFormat.AnsiString)]
		public virtual string Brand {
			get { return __Brand; }
			set {
				__Brand = value;
				TriggerPropertyChanged("Brand");
			}
		}
		
		public virtual Double SOQty {
			get { return __SOQty; }
			set {
				__SOQty = value;
				TriggerPropertyChanged("SOQty");
			}
		}
		
		[StreamAsAttribute(RemObjects.SDK.StreamingFormat.AnsiString)]
		public virtual string BaseUOM {
			get { return __BaseUOM; }
			set {
				__BaseUOM = value;
				TriggerPropertyChanged("BaseUOM");
			}
		}
		
		[StreamAsAttribute(RemObjects.SDK.StreamingFormat.AnsiString)]
		public virtual string NameGroup {
			get { return __NameGroup; }
			set {
				__NameGroup = value;
				TriggerPropertyChanged("NameGroup");
			}
		}
		
		/// <summary>
		/// Index here is an ordinary Int64 data member serialized like the rest. Nothing in this
		/// class ties it to a position in any collection.
		/// </summary>
		public virtual Int64 Index {
			get { return __Index; }
			set {
				__Index = value;
				TriggerPropertyChanged("Index");
			}
		}
		
		[StreamAsAttribute(RemObjects.SDK.StreamingFormat.AnsiString)]
		public virtual string StockID {
			get { return __StockID; }
			set {
				__StockID = value;
				TriggerPropertyChanged("StockID");
			}
		}
		
		[StreamAsAttribute(RemObjects.SDK.StreamingFormat.AnsiString)]
		public virtual string FavouriteItem {
			get { return __FavouriteItem; }
			set {
				__FavouriteItem = value;
				TriggerPropertyChanged("FavouriteItem");
			}
		}
		
		[StreamAsAttribute(RemObjects.SDK.StreamingFormat.AnsiString)]
		public virtual string GST {
			get { return __GST; }
			set {
				__GST = value;
				TriggerPropertyChanged("GST");
			}
		}
		
		/// <summary>
		/// The decimal properties carry the MSSQLDecimalProvider streaming format, while the calls
		/// in ReadComplex and WriteComplex are plain ReadDecimal and WriteDecimal. A new decimal
		/// field should get both the attribute and those calls.
		/// </summary>
		[StreamAsAttribute(RemObjects.SDK.StreamingFormat.MSSQLDecimalProvider)]
		public virtual decimal Qty {
			get { return __Qty; }
			set {
				__Qty = value;
				TriggerPropertyChanged("Qty");
			}
		}
		
		[StreamAsAttribute(RemObjects.SDK.StreamingFormat.MSSQLDecimalProvider)]
		public virtual decimal ItemUnitPrice {
			get { return __ItemUnitPrice; }
			set {
				__ItemUnitPrice = value;
				TriggerPropertyChanged("ItemUnitPrice");
			}
		}
		
		[StreamAsAttribute(RemObjects.SDK.StreamingFormat.MSSQLDecimalProvider)]
		public virtual decimal ItemGrossTotal {
			get { return __ItemGrossTotal; }
			set {
				__ItemGrossTotal = value;
				TriggerPropertyChanged("ItemGrossTotal");
			}
		}
		
		[StreamAsAttribute(RemObjects.SDK.StreamingFormat.MSSQLDecimalProvider)]
		public virtual decimal ItemDiscountPercent {
			get { return __ItemDiscountPercent; }
			set {
				__ItemDiscountPercent = value;
				TriggerPropertyChanged("ItemDiscountPercent");
			}
		}
		
		[StreamAsAttribute(RemObjects.SDK.StreamingFormat.MSSQLDecimalProvider)]
		public virtual decimal ItemDiscountAmount {
			get { return __ItemDiscountAmount; }
			set {
				__ItemDiscountAmount = value;
				TriggerPropertyChanged("ItemDiscountAmount");
			}
		}
		
		[StreamAsAttribute(RemObjects.SDK.StreamingFormat.MSSQLDecimalProvider)]
		public virtual decimal ItemGSTPercent {
			get { return __ItemGSTPercent; }
			set {
				__ItemGSTPercent = value;
				TriggerPropertyChanged("ItemGSTPercent");
			}
		}
		
		[StreamAsAttribute(RemObjects.SDK.StreamingFormat.MSSQLDecimalProvider)]
		public virtual decimal ItemGSTAmount {
			get { return __ItemGSTAmount; }
			set {
				__ItemGSTAmount = value;
				TriggerPropertyChanged("ItemGSTAmount");
			}
		}
		
		[StreamAsAttribute(RemObjects.SDK.StreamingFormat.MSSQLDecimalProvider)]
		public virtual decimal ItemTotalPrice {
			get { return __ItemTotalPrice; }
			set {
				__ItemTotalPrice = value;
				TriggerPropertyChanged("ItemTotalPrice");
			}
		}
		
		[StreamAsAttribute(RemObjects.SDK.StreamingFormat.AnsiString)]
		public virtual string TaxID {
			get { return __TaxID; }
			set {
				__TaxID = value;
				TriggerPropertyChanged("TaxID");
			}
		}
		
		public virtual Double ReferenceCost {
			get { return __ReferenceCost; }
			set {
				__ReferenceCost = value;
				TriggerPropertyChanged("ReferenceCost");
			}
		}
		
		#region Custom Serialization implementation
		
		/// <summary>
		/// Fills an existing Stock from the serializer. Each value goes through its public setter,
		/// so one full read raises 37 property change notifications, one per field.
		/// </summary>
		public override void ReadComplex(Serializer aSerializer) {
			// With RecordStrictOrder set, fields are read in the same order they are declared,
			// starting with Code and ending with ReferenceCost. This list must stay in step with
			// the strict branch of WriteComplex: a serializer that reads by position would pair
			// values with the wrong fields if the two orders drifted apart.
			if (aSerializer.RecordStrictOrder) {
				Code = aSerializer.ReadAnsiString("Code");
				Desc1 = aSerializer.ReadAnsiString("Desc1");
				Desc2 = aSerializer.ReadAnsiString("Desc2");
				BarCode = aSerializer.ReadAnsiString("BarCode");
				Price1 = aSerializer.ReadDouble("Price1");
				Price2 = aSerializer.ReadDouble("Price2");
				Price3 = aSerializer.ReadDouble("Price3");
				Price4 = aSerializer.ReadDouble("Price4");
				Price5 = aSerializer.ReadDouble("Price5");
				BalanceQty = aSerializer.ReadDouble("BalanceQty");
				UOM = aSerializer.ReadAnsiString("UOM");
				Company = aSerializer.ReadAnsiString("Company");
				Cost = aSerializer.ReadDouble("Cost");
				Notes = aSerializer.ReadAnsiString("Notes");
				POQty = aSerializer.ReadDouble("POQty");
				StockImage = aSerializer.ReadAnsiString("StockImage");
				Color = aSerializer.ReadAnsiString("Color");
				TopSellerQty = aSerializer.ReadInt32("TopSellerQty");
				Size = aSerializer.ReadAnsiString("Size");
				Brand = aSerializer.ReadAnsiString("Brand");
				SOQty = aSerializer.ReadDouble("SOQty");
				BaseUOM = aSerializer.ReadAnsiString("BaseUOM");
				NameGroup = aSerializer.ReadAnsiString("NameGroup");
				Index = aSerializer.ReadInt64("Index");
				StockID = aSerializer.ReadAnsiString("StockID");
				FavouriteItem = aSerializer.ReadAnsiString("FavouriteItem");
				GST = aSerializer.ReadAnsiString("GST");
				Qty = aSerializer.ReadDecimal("Qty");
				ItemUnitPrice = aSerializer.ReadDecimal("ItemUnitPrice");
				ItemGrossTotal = aSerializer.ReadDecimal("ItemGrossTotal");
				ItemDiscountPercent = aSerializer.ReadDecimal("ItemDiscountPercent");
				ItemDiscountAmount = aSerializer.ReadDecimal("ItemDiscountAmount");
				ItemGSTPercent = aSerializer.ReadDecimal("ItemGSTPercent");
				ItemGSTAmount = aSerializer.ReadDecimal("ItemGSTAmount");
				ItemTotalPrice = aSerializer.ReadDecimal("ItemTotalPrice");
				TaxID = aSerializer.ReadAnsiString("TaxID");
				ReferenceCost = aSerializer.ReadDouble("ReferenceCost");
			}
			else {
				// Without strict order, fields are read in case-insensitive alphabetical order of
				// their names, from BalanceQty to UOM. A new field has to be slotted into its
				// alphabetical place here and in the matching write branch, not appended at the
				// end.
				BalanceQty = aSerializer.ReadDouble("BalanceQty");
				BarCode = aSerializer.ReadAnsiString("BarCode");
				BaseUOM = aSerializer.ReadAnsiString("BaseUOM");
				Brand = aSerializer.ReadAnsiString("Brand");
				Code = aSerializer.ReadAnsiString("Code");
				Color = aSerializer.ReadAnsiString("Color");
				Company = aSerializer.ReadAnsiString("Company");
				Cost = aSerializer.ReadDouble("Cost");
				Desc1 = aSerializer.ReadAnsiString("Desc1");
				Desc2 = aSerializer.ReadAnsiString("Desc2");
				FavouriteItem = aSerializer.ReadAnsiString("FavouriteItem");
				GST = aSerializer.ReadAnsiString("GST");
				Index = aSerializer.ReadInt64("Index");
				ItemDiscountAmount = aSerializer.ReadDecimal("ItemDiscountAmount");
				ItemDiscountPercent = aSerializer.ReadDecimal("ItemDiscountPercent");
				// Case-insensitive order puts ItemGrossTotal ("itemgr") before ItemGSTAmount
				// ("itemgs") because r sorts before s. A case-sensitive ordinal sort would put the
				// upper-case GST first.
				ItemGrossTotal = aSerializer.ReadDecimal("ItemGrossTotal");
				ItemGSTAmount = aSerializer.ReadDecimal("ItemGSTAmount");
				ItemGSTPercent = aSerializer.ReadDecimal("ItemGSTPercent");
				ItemTotalPrice = aSerializer.ReadDecimal("ItemTotalPrice");
				ItemUnitPrice = aSerializer.ReadDecimal("ItemUnitPrice");
				NameGroup = aSerializer.ReadAnsiString("NameGroup");
				Notes = aSerializer.ReadAnsiString("Notes");
				POQty = aSerializer.ReadDouble("POQty");
				Price1 = aSerializer.ReadDouble("Price1");
				Price2 = aSerializer.ReadDouble("Price2");
				Price3 = aSerializer.ReadDouble("Price3");
				Price4 = aSerializer.ReadDouble("Price4");
				Price5 = aSerializer.ReadDouble("Price5");
				Qty = aSerializer.ReadDecimal("Qty");
				ReferenceCost = aSerializer.ReadDouble("ReferenceCost");
				Size = aSerializer.ReadAnsiString("Size");
				// SOQty comes after Size for the same reason: compared case-insensitively, "si"
				// sorts before "so".
				SOQty = aSerializer.ReadDouble("SOQty");
				StockID = aSerializer.ReadAnsiString("StockID");
				StockImage = aSerializer.ReadAnsiString("StockImage");
				TaxID = aSerializer.ReadAnsiString("TaxID");
				TopSellerQty = aSerializer.ReadInt32("TopSellerQty");
				UOM = aSerializer.ReadAnsiString("UOM");
			}
		}
		
		/// <summary>
		/// Writes every Stock field to the serializer, using the getters. The two branches list
		/// exactly the same fields in exactly the same order as the two branches of ReadComplex, so
		/// an object written in one mode can be read back in that mode.
		/// </summary>
		public override void WriteComplex(Serializer aSerializer) {
			// The strict branch follows declaration order. For example, Price1 to Price5 go out
			// one after another right after BarCode, and BalanceQty follows them.
			if (aSerializer.RecordStrictOrder) {
				aSerializer.WriteAnsiString("Code", Code);
				aSerializer.WriteAnsiString("Desc1", Desc1);
				aSerializer.WriteAnsiString("Desc2", Desc2);
				aSerializer.WriteAnsiString("BarCode", BarCode);
				aSerializer.WriteDouble("Price1", Price1);
				aSerializer.WriteDouble("Price2", Price2);
				aSerializer.WriteDouble("Price3", Price3);
				aSerializer.WriteDouble("Price4", Price4);
				aSerializer.WriteDouble("Price5", Price5);
				aSerializer.WriteDouble("BalanceQty", BalanceQty);
				aSerializer.WriteAnsiString("UOM", UOM);
				aSerializer.WriteAnsiString("Company", Company);
				aSerializer.WriteDouble("Cost", Cost);
				aSerializer.WriteAnsiString("Notes", Notes);
				aSerializer.WriteDouble("POQty", POQty);
				aSerializer.WriteAnsiString("StockImage", StockImage);
				aSerializer.WriteAnsiString("Color", Color);
				aSerializer.WriteInt32("TopSellerQty", TopSellerQty);
				aSerializer.WriteAnsiString("Size", Size);
				aSerializer.WriteAnsiString("Brand", Brand);
				aSerializer.WriteDouble("SOQty", SOQty);
				aSerializer.WriteAnsiString("BaseUOM", BaseUOM);
				aSerializer.WriteAnsiString("NameGroup", NameGroup);
				aSerializer.WriteInt64("Index", Index);
				aSerializer.WriteAnsiString("StockID", StockID);
				aSerializer.WriteAnsiString("FavouriteItem", FavouriteItem);
				aSerializer.WriteAnsiString("GST", GST);
				aSerializer.WriteDecimal("Qty", Qty);
				aSerializer.WriteDecimal("ItemUnitPrice", ItemUnitPrice);
				aSerializer.WriteDecimal("ItemGrossTotal", ItemGrossTotal);
				aSerializer.WriteDecimal("ItemDiscountPercent", ItemDiscountPercent);
				aSerializer.WriteDecimal("ItemDiscountAmount", ItemDiscountAmount);
				aSerializer.WriteDecimal("ItemGSTPercent", ItemGSTPercent);
				aSerializer.WriteDecimal("ItemGSTAmount", ItemGSTAmount);
				aSerializer.WriteDecimal("ItemTotalPrice", ItemTotalPrice);
				aSerializer.WriteAnsiString("TaxID", TaxID);
				aSerializer.WriteDouble("ReferenceCost", ReferenceCost);
			}
			else {
				// The non-strict branch writes the alphabetical sequence, starting with BalanceQty
				// and ending with UOM, and must match the non-strict read branch entry for entry.
				aSerializer.WriteDouble("BalanceQty", BalanceQty);
				aSerializer.WriteAnsiString("BarCode", BarCode);
				aSerializer.WriteAnsiString("BaseUOM", BaseUOM);
				aSerializer.WriteAnsiString("Brand", Brand);
				aSerializer.WriteAnsiString("Code", Code);
				aSerializer.WriteAnsiString("Color", Color);
				aSerializer.WriteAnsiString("Company", Company);
				aSerializer.WriteDouble("Cost", Cost);
				aSerializer.WriteAnsiString("Desc1", Desc1);
				aSerializer.WriteAnsiString("Desc2", Desc2);
				aSerializer.WriteAnsiString("FavouriteItem", FavouriteItem);
				aSerializer.WriteAnsiString("GST", GST);
				aSerializer.WriteInt64("Index", Index);
				aSerializer.WriteDecimal("ItemDiscountAmount", ItemDiscountAmount);
				aSerializer.WriteDecimal("ItemDiscountPercent", ItemDiscountPercent);
				aSerializer.WriteDecimal("ItemGrossTotal", ItemGrossTotal);
				aSerializer.WriteDecimal("ItemGSTAmount", ItemGSTAmount);
				aSerializer.WriteDecimal("ItemGSTPercent", ItemGSTPercent);
				aSerializer.WriteDecimal("ItemTotalPrice", ItemTotalPrice);
				aSerializer.WriteDecimal("ItemUnitPrice", ItemUnitPrice);
				aSerializer.WriteAnsiString("NameGroup", NameGroup);
				aSerializer.WriteAnsiString("Notes", Notes);
				aSerializer.WriteDouble("POQty", POQty);
				aSerializer.WriteDouble("Price1", Price1);
				aSerializer.WriteDouble("Price2", Price2);
				aSerializer.WriteDouble("Price3", Price3);
				aSerializer.WriteDouble("Price4", Price4);
				aSerializer.WriteDouble("Price5", Price5);
				aSerializer.WriteDecimal("Qty", Qty);
				aSerializer.WriteDouble("ReferenceCost", ReferenceCost);
				aSerializer.WriteAnsiString("Size", Size);
				aSerializer.WriteDouble("SOQty", SOQty);
				aSerializer.WriteAnsiString("StockID", StockID);
				aSerializer.WriteAnsiString("StockImage", StockImage);
				aSerializer.WriteAnsiString("TaxID", TaxID);
				aSerializer.WriteInt32("TopSellerQty", TopSellerQty);
				aSerializer.WriteAnsiString("UOM", UOM);
			}
		}
		
		#endregion
	}
	
	/// <summary>
	/// Activator class for type Stock
	/// </summary>
	[RemObjects.SDK.ActivatorAttribute()]
	[System.Reflection.Obfuscation(Exclude=true, ApplyToMembers=false)]
	public class Stock_Activator : TypeActivator {
		
		/// <summary>
		/// Creates an instance of type Stock
		/// </summary>
		/// <returns>A new instance of class Stock</returns>
		public override object CreateInstance() {
			// The new Stock has every field at its default, and no setter has run yet, so no
			// change notification has been raised. The values are set afterwards, by ReadComplex
			// or by the caller.
			return new Stock();
		}
	}
	
	#endregion
	
	#region Class StockLocationBalance
	
	/// <summary>
	/// Holds one balance figure per location. Its two fields serialize with Location first in
	/// strict order and BalanceQty first otherwise, since "b" sorts before "l".
	/// </summary>
	[RemotableAttribute(ActivatorClass=typeof(StockLocationBalance_Activator))]
	[System.Reflection.Obfuscation(Exclude=true)]
	public class StockLocationBalance : ComplexType {
		private string __Location;
		private Double __BalanceQty;
		
		[StreamAsAttribute(RemObjects.SDK.StreamingFormat.AnsiString)]
		public virtual string Location {
			get { return __Location; }
			set {
				__Location = value;
				// Like every setter in this file, this one stores the value and then raises the
				// notification, without checking whether the value changed.
				TriggerPropertyChanged("Location");
			}
		}
		
		public virtual Double BalanceQty {
			get { return __BalanceQty; }
			set {
				__BalanceQty = value;
				TriggerPropertyChanged("BalanceQty");
			}
		}
		
		#region Custom Serialization implementation
		
		/// <summary>
		/// Reads the two fields through their setters, which raises two change notifications, in
		/// whichever order RecordStrictOrder selects.
		/// </summary>
		public override void ReadComplex(Serializer aSerializer) {
			if (aSerializer.RecordStrictOrder) {
				Location = aSerializer.ReadAnsiString("Location");
				BalanceQty = aSerializer.ReadDouble("BalanceQty");
			}
			else {
				// The alphabetical order puts BalanceQty before Location, which reverses the
				// declaration order used in the strict branch above.
				BalanceQty = aSerializer.ReadDouble("BalanceQty");
				Location = aSerializer.ReadAnsiString("Location");
			}
		}
		
		/// <summary>
		/// Writes the two fields in the same per-mode order that ReadComplex reads them, so the
		/// pair round-trips in either mode.
		/// </summary>
		public override void WriteComplex(Serializer aSerializer) {
			if (aSerializer.RecordStrictOrder) {
				aSerializer.WriteAnsiString("Location", Location);
				aSerializer.WriteDouble("BalanceQty", BalanceQty);
			}
			else {
				aSerializer.WriteDouble("BalanceQty", BalanceQty);
				aSerializer.WriteAnsiString("Location", Location);
			}
		}
		
		#endregion
	}
	
	/// <summary>
	/// Activator class for type StockLocationBalance
	/// </summary>
	[RemObjects.SDK.ActivatorAttribute()]
	[System.Reflection.Obfuscation(Exclude=true, ApplyToMembers=false)]
	public class StockLocationBalance_Activator : TypeActivator {
		
		/// <summary>
		/// Creates an instance of type StockLocationBalance
		/// </summary>
		/// <returns>A new instance of class StockLocationBalance</returns>
		public override object CreateInstance() {
			// Returns an empty record whose Location is null and whose BalanceQty is zero.
			// ReadComplex or the caller fills it afterwards.
			return new StockLocationBalance();
		}
	}
	
	#endregion
	
	#region Class Document
	
	/// <summary>
	/// A document header made of a number, a date, an amount and a type string. It is the only
	/// record in this file with a DateTime field.
	/// </summary>
	[RemotableAttribute(ActivatorClass=typeof(Document_Activator))]
	[System.Reflection.Obfuscation(Exclude=true)]
	public class Document : ComplexType {
		private string __DocumentNo;
		private DateTime __DocumentDate;
		private Double __Amount;
		private string __DocumentType;
		
		[StreamAsAttribute(RemObjects.SDK.StreamingFormat.AnsiString)]
		public virtual string DocumentNo {
			get { return __DocumentNo; }
			set {
				__DocumentNo = value;
				TriggerPropertyChanged("DocumentNo");
			}
		}
		
		/// <summary>
		/// DocumentDate is a DateTime, so its default value is DateTime.MinValue, not null. It is
		/// streamed with ReadDateTime and WriteDateTime.
		/// </summary>
		public virtual DateTime DocumentDate {
			get { return __DocumentDate; }
			set {
				__DocumentDate = value;
				TriggerPropertyChanged("DocumentDate");
			}
		}
		
		/// <summary>
		/// Amount is a Double, unlike the decimal Item* amounts on Stock.
		/// </summary>
		public virtual Double Amount {
			get { return __Amount; }
			set {
				__Amount = value;
				TriggerPropertyChanged("Amount");
			}
		}
		
		[StreamAsAttribute(RemObjects.SDK.StreamingFormat.AnsiString)]
		public virtual string DocumentType {
			get { return __DocumentType; }
			set {
				__DocumentType = value;
				TriggerPropertyChanged("DocumentType");
			}
		}
		
		#region Custom Serialization implementation
		
		/// <summary>
		/// Strict order follows declaration order: DocumentNo, DocumentDate, Amount, DocumentType.
		/// </summary>
		public override void ReadComplex(Serializer aSerializer) {
			if (aSerializer.RecordStrictOrder) {
				DocumentNo = aSerializer.ReadAnsiString("DocumentNo");
				DocumentDate = aSerializer.ReadDateTime("DocumentDate");
				Amount = aSerializer.ReadDouble("Amount");
				DocumentType = aSerializer.ReadAnsiString("DocumentType");
			}
			else {
				// Alphabetical order puts Amount first. DocumentDate comes before DocumentNo
				// because the names differ first at "d" against "n".
				Amount = aSerializer.ReadDouble("Amount");
				DocumentDate = aSerializer.ReadDateTime("DocumentDate");
				DocumentNo = aSerializer.ReadAnsiString("DocumentNo");
				DocumentType = aSerializer.ReadAnsiString("DocumentType");
			}
		}
		
		/// <summary>
		/// Mirrors ReadComplex branch by branch. Keep both methods in step when adding a field such
		/// as a customer reference.
		/// </summary>
		public override void WriteComplex(Serializer aSerializer) {
			if (aSerializer.RecordStrictOrder) {
				aSerializer.WriteAnsiString("DocumentNo", DocumentNo);
				aSerializer.WriteDateTime("DocumentDate", DocumentDate);
				aSerializer.WriteDouble("Amount", Amount);
				aSerializer.WriteAnsiString("DocumentType", DocumentType);
			}
			else {
				aSerializer.WriteDouble("Amount", Amount);
				aSerializer.WriteDateTime("DocumentDate", DocumentDate);
				aSerializer.WriteAnsiString("DocumentNo", DocumentNo);
				aSerializer.WriteAnsiString("DocumentType", DocumentType);
			}
		}
		
		#endregion
	}
	
	/// <summary>
	/// Activator class for type Document
	/// </summary>
	[RemObjects.SDK.ActivatorAttribute()]
	[System.Reflection.Obfuscation(Exclude=true, ApplyToMembers=false)]
	public class Document_Activator : TypeActivator {
		
		/// <summary>
		/// Creates an instance of type Document
		/// </summary>
		/// <returns>A new instance of class Document</returns>
		public override object CreateInstance() {
			// Returns an empty Document with null strings, a zero Amount and a default
			// DocumentDate.
			return new Document();
		}
	}
	
	#endregion
	
	#region Class SalesSummary
	
	/// <summary>
	/// A two-field summary line that pairs an Item label with a Double Amount, laid out the same
	/// way as StockLocationBalance.
	/// </summary>
	[RemotableAttribute(ActivatorClass=typeof(SalesSummary_Activator))]
	[System.Reflection.Obfuscation(Exclude=true)]
	public class SalesSummary : ComplexType {
		private string __Item;
		private Double __Amount;
		
		[StreamAsAttribute(RemObjects.SDK.StreamingFormat.AnsiString)]
		public virtual string Item {
			get { return __Item; }
			set {
				__Item = value;
				TriggerPropertyChanged("Item");
			}
		}
		
		public virtual Double Amount {
			get { return __Amount; }
			set {
				__Amount = value;
				TriggerPropertyChanged("Amount");
			}
		}
		
		#region Custom Serialization implementation
		
		/// <summary>
		/// Strict order reads Item and then Amount. The non-strict branch reads them the other way
		/// round, because "a" sorts before "i".
		/// </summary>
		public override void ReadComplex(Serializer aSerializer) {
			if (aSerializer.RecordStrictOrder) {
				Item = aSerializer.ReadAnsiString("Item");
				Amount = aSerializer.ReadDouble("Amount");
			}
			else {
				Amount = aSerializer.ReadDouble("Amount");
				Item = aSerializer.ReadAnsiString("Item");
			}
		}
		
		/// <summary>
		/// Writes the same two fields in the same per-mode order used by ReadComplex.
		/// </summary>
		public override void WriteComplex(Serializer aSerializer) {
			if (aSerializer.RecordStrictOrder) {
				aSerializer.WriteAnsiString("Item", Item);
				aSerializer.WriteDouble("Amount", Amount);
			}
			else {
				aSerializer.WriteDouble("Amount", Amount);
				aSerializer.WriteAnsiString("Item", Item);
			}
		}
		
		#endregion
	}
	
	/// <summary>
	/// Activator class for type SalesSummary
	/// </summary>
	[RemObjects.SDK.ActivatorAttribute()]
	[System.Reflection.Obfuscation(Exclude=true, ApplyToMembers=false)]
	public class SalesSummary_Activator : TypeActivator {
		
		/// <summary>
		/// Creates an instance of type SalesSummary
		/// </summary>
		/// <returns>A new instance of class SalesSummary</returns>
		public override object CreateInstance() {
			// Returns an empty SalesSummary, with Item null and Amount zero.
			return new SalesSummary();
		}
	}
	
	#endregion
	
	#region Class GLAccount
	
	/// <summary>
	/// Pairs a GL code and its description with a Double amount. It is the only record here that
	/// carries two string fields next to one number.
	/// </summary>
	[RemotableAttribute(ActivatorClass=typeof(GLAccount_Activator))]
	[System.Reflection.Obfuscation(Exclude=true)]
	public class GLAccount : ComplexType {
		private string __GLCode;
		private string __GLDesc;
		private Double __Amount;
		
		[StreamAsAttribute(RemObjects.SDK.StreamingFormat.AnsiString)]
		public virtual string GLCode {
			get { return __GLCode; }
			set {
				__GLCode = value;
				TriggerPropertyChanged("GLCode");
			}
		}
		
		[StreamAsAttribute(RemObjects.SDK.StreamingFormat.AnsiString)]
		public virtual string GLDesc {
			get { return __GLDesc; }
			set {
				__GLDesc = value;
				TriggerPropertyChanged("GLDesc");
			}
		}
		
		public virtual Double Amount {
			get { return __Amount; }
			set {
				__Amount = value;
				TriggerPropertyChanged("Amount");
			}
		}
		
		#region Custom Serialization implementation
		
		/// <summary>
		/// Strict order follows declaration order, GLCode, GLDesc, Amount, which puts the number
		/// last.
		/// </summary>
		public override void ReadComplex(Serializer aSerializer) {
			if (aSerializer.RecordStrictOrder) {
				GLCode = aSerializer.ReadAnsiString("GLCode");
				GLDesc = aSerializer.ReadAnsiString("GLDesc");
				Amount = aSerializer.ReadDouble("Amount");
			}
			else {
				// Alphabetical order moves Amount to the front. GLCode stays ahead of GLDesc
				// because the names first differ at "c" against "d".
				Amount = aSerializer.ReadDouble("Amount");
				GLCode = aSerializer.ReadAnsiString("GLCode");
				GLDesc = aSerializer.ReadAnsiString("GLDesc");
			}
		}
		
		/// <summary>
		/// Mirrors ReadComplex in both modes. A field added to one method without the other would
		/// break round-tripping for every GLAccount.
		/// </summary>
		public override void WriteComplex(Serializer aSerializer) {
			if (aSerializer.RecordStrictOrder) {
				aSerializer.WriteAnsiString("GLCode", GLCode);
				aSerializer.WriteAnsiString("GLDesc", GLDesc);
				aSerializer.WriteDouble("Amount", Amount);
			}
			else {
				aSerializer.WriteDouble("Amount", Amount);
				aSerializer.WriteAnsiString("GLCode", GLCode);
				aSerializer.WriteAnsiString("GLDesc", GLDesc);
			}
		}
		
		#endregion
	}
	
	/// <summary>
	/// Activator class for type GLAccount
	/// </summary>
	[RemObjects.SDK.ActivatorAttribute()]
	[System.Reflection.Obfuscation(Exclude=true, ApplyToMembers=false)]
	public class GLAccount_Activator : TypeActivator {
		
		/// <summary>
		/// Creates an instance of type GLAccount
		/// </summary>
		/// <returns>A new instance of class GLAccount</returns>
		public override object CreateInstance() {
			// Returns an empty GLAccount, with both strings null and Amount zero, ready for
			// ReadComplex to fill.
			return new GLAccount();
		}
	}
	
	#endregion
}
