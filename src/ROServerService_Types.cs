/*
 * Defines three remotable data records, each paired with an activator class that its Remotable
 * attribute names as the record's factory. The records are last prices per suffix, a single
 * document line, and an outstanding document with its receipt and balance. Every property setter
 * stores the value and then raises a property-changed notification with the property's name. Each
 * record streams itself through a serializer in one of two fixed field orders, chosen by the
 * serializer's RecordStrictOrder flag. Its Read and Write methods must use the same order and the
 * same per-field formats, or values land in the wrong members.
 */
#region Uses

using System;
using RemObjects.SDK;
using RemObjects.SDK.Types;
using RemObjects.SDK.Server;
using System.Reflection;


#endregion

namespace ROServerService
{
	#region Types
  /// <summary>
  /// Holds five Double prices, one per suffix QUO, SO, DO, INV and CS; a fresh instance has all
  /// five at zero until they are set or read.
  /// </summary>
  [Remotable(ActivatorClass = typeof(StockHistoryLastPrice_Activator))]
  [Obfuscation(Exclude = true)]
	public class StockHistoryLastPrice : RemObjects.SDK.Types.ComplexType {
		/// <summary>
		/// Backing fields are only written through the properties in this class, so each change
		/// raises a notification.
		/// </summary>
		private Double __priceQUO;
		private Double __priceSO;
		private Double __priceDO;
		private Double __priceINV;
		private Double __priceCS;

		/// <summary>
		/// Setters always notify, even when the new value equals the old one, because there is no
		/// equality check.
		/// </summary>
		public virtual Double priceQUO {
			get { return this.__priceQUO; }
			set {
				this.__priceQUO = value;
				this.TriggerPropertyChanged("priceQUO");
			}
		}

		public virtual Double priceSO {
			get { return this.__priceSO; }
			set {
				this.__priceSO = value;
				this.TriggerPropertyChanged("priceSO");
			}
		}

		public virtual Double priceDO {
			get { return this.__priceDO; }
			set {
				this.__priceDO = value;
				this.TriggerPropertyChanged("priceDO");
			}
		}

		public virtual Double priceINV {
			get { return this.__priceINV; }
			set {
				this.__priceINV = value;
				this.TriggerPropertyChanged("priceINV");
			}
		}

		public virtual Double priceCS {
			get { return this.__priceCS; }
			set {
				this.__priceCS = value;
				this.TriggerPropertyChanged("priceCS");
			}
		}

		/// <summary>
		/// Fills the record from the serializer by assigning through the setters, so reading one
		/// record raises five property-changed notifications.
		/// </summary>
		public override void ReadComplex(RemObjects.SDK.Serializer aSerializer) {
			// Strict order follows declaration order: QUO, SO, DO, INV, CS. WriteComplex uses the
			// same sequence, and the reader and writer must agree on it.
			if (aSerializer.RecordStrictOrder) {
				this.priceQUO = aSerializer.ReadDouble(@"priceQUO");
				this.priceSO = aSerializer.ReadDouble(@"priceSO");
				this.priceDO = aSerializer.ReadDouble(@"priceDO");
				this.priceINV = aSerializer.ReadDouble(@"priceINV");
				this.priceCS = aSerializer.ReadDouble(@"priceCS");
			}
			else {
				// Otherwise fields come in alphabetical order by name: CS, DO, INV, QUO, SO. A new
				// field goes in at its sorted place here and in WriteComplex.
				this.priceCS = aSerializer.ReadDouble(@"priceCS");
				this.priceDO = aSerializer.ReadDouble(@"priceDO");
				this.priceINV = aSerializer.ReadDouble(@"priceINV");
				this.priceQUO = aSerializer.ReadDouble(@"priceQUO");
				this.priceSO = aSerializer.ReadDouble(@"priceSO");
			}

		}

		/// <summary>
		/// Mirrors ReadComplex exactly. Field names are written as literal strings rather than
		/// taken from the properties, so renaming a property needs both branches of both methods
		/// edited by hand.
		/// </summary>
		public override void WriteComplex(RemObjects.SDK.Serializer aSerializer) {
			if (aSerializer.RecordStrictOrder) {
				aSerializer.WriteDouble(@"priceQUO", this.priceQUO);
				aSerializer.WriteDouble(@"priceSO", this.priceSO);
				aSerializer.WriteDouble(@"priceDO", this.priceDO);
				aSerializer.WriteDouble(@"priceINV", this.priceINV);
				aSerializer.WriteDouble(@"priceCS", this.priceCS);
			}
			else {
				aSerializer.WriteDouble(@"priceCS", this.priceCS);
				aSerializer.WriteDouble(@"priceDO", this.priceDO);
				aSerializer.WriteDouble(@"priceINV", this.priceINV);
				aSerializer.WriteDouble(@"priceQUO", this.priceQUO);
				aSerializer.WriteDouble(@"priceSO", this.priceSO);
			}
		}

	}

	#region Activator
	/// <summary>
	/// Activator class. 
	/// </summary>
	[ActivatorAttribute()]
  [Obfuscation(Exclude = true, ApplyToMembers = false)]
	public class StockHistoryLastPrice_Activator : RemObjects.SDK.TypeActivator {
		/// <summary>
		/// Returns a new record with every price at zero, ready to be filled.
		/// </summary>
		public override object CreateInstance() {
			return new StockHistoryLastPrice();
		}
	}
	#endregion
  
  /// <summary>
  /// Describes one document line: number, type and date, then quantity with its unit, unit price
  /// and discount. The three strings are streamed as ANSI strings, while the date and numbers use
  /// their own serializer calls.
  /// </summary>
  [Remotable(ActivatorClass = typeof(StockHistoryDocument_Activator))]
  [Obfuscation(Exclude = true)]
	public class StockHistoryDocument : RemObjects.SDK.Types.ComplexType {
		private String __DocumentNo;
		private String __DocumentType;
		private DateTime __DocumentDate;
		private Double __Qty;
		private String __UOM;
		private Double __UnitPrice;
		private Double __Discount;

		/// <summary>
		/// This StreamAs marking and the ReadAnsiString and WriteAnsiString calls below must agree;
		/// changing one without the others makes the field stream differently from how it is
		/// declared.
		/// </summary>
		[StreamAs(RemObjects.SDK.StreamingFormat.AnsiString)]
		public virtual String DocumentNo {
			get { return this.__DocumentNo; }
			set {
				this.__DocumentNo = value;
				this.TriggerPropertyChanged("DocumentNo");
			}
		}

		[StreamAs(RemObjects.SDK.StreamingFormat.AnsiString)]
		public virtual String DocumentType {
			get { return this.__DocumentType; }
			set {
				this.__DocumentType = value;
				this.TriggerPropertyChanged("DocumentType");
			}
		}

		public virtual DateTime DocumentDate {
			get { return this.__DocumentDate; }
			set {
				this.__DocumentDate = value;
				this.TriggerPropertyChanged("DocumentDate");
			}
		}

		public virtual Double Qty {
			get { return this.__Qty; }
			set {
				this.__Qty = value;
				this.TriggerPropertyChanged("Qty");
			}
		}

		[StreamAs(RemObjects.SDK.StreamingFormat.AnsiString)]
		public virtual String UOM {
			get { return this.__UOM; }
			set {
				this.__UOM = value;
				this.TriggerPropertyChanged("UOM");
			}
		}

		public virtual Double UnitPrice {
			get { return this.__UnitPrice; }
			set {
				this.__UnitPrice = value;
				this.TriggerPropertyChanged("UnitPrice");
			}
		}

		public virtual Double Discount {
			get { return this.__Discount; }
			set {
				this.__Discount = value;
				this.TriggerPropertyChanged("Discount");
			}
		}

		/// <summary>
		/// Reads seven fields through the setters, using the ANSI string reader for DocumentNo,
		/// DocumentType and UOM to match their StreamAs marking.
		/// </summary>
		public override void ReadComplex(RemObjects.SDK.Serializer aSerializer) {
			if (aSerializer.RecordStrictOrder) {
				this.DocumentNo = aSerializer.ReadAnsiString(@"DocumentNo");
				this.DocumentType = aSerializer.ReadAnsiString(@"DocumentType");
				this.DocumentDate = aSerializer.ReadDateTime(@"DocumentDate");
				this.Qty = aSerializer.ReadDouble(@"Qty");
				this.UOM = aSerializer.ReadAnsiString(@"UOM");
				this.UnitPrice = aSerializer.ReadDouble(@"UnitPrice");
				this.Discount = aSerializer.ReadDouble(@"Discount");
			}
			else {
				// Non-strict order is alphabetical ignoring case. That is why UnitPrice (u-n)
				// comes before UOM (u-o), even though an ordinal comparison would put the capital
				// O first.
				this.Discount = aSerializer.ReadDouble(@"Discount");
				this.DocumentDate = aSerializer.ReadDateTime(@"DocumentDate");
				this.DocumentNo = aSerializer.ReadAnsiString(@"DocumentNo");
				this.DocumentType = aSerializer.ReadAnsiString(@"DocumentType");
				this.Qty = aSerializer.ReadDouble(@"Qty");
				this.UnitPrice = aSerializer.ReadDouble(@"UnitPrice");
				this.UOM = aSerializer.ReadAnsiString(@"UOM");
			}

		}

		/// <summary>
		/// Writes the same seven fields in the same two orders that ReadComplex reads them.
		/// </summary>
		public override void WriteComplex(RemObjects.SDK.Serializer aSerializer) {
			if (aSerializer.RecordStrictOrder) {
				aSerializer.WriteAnsiString(@"DocumentNo", this.DocumentNo);
				aSerializer.WriteAnsiString(@"DocumentType", this.DocumentType);
				aSerializer.WriteDateTime(@"DocumentDate", this.DocumentDate);
				aSerializer.WriteDouble(@"Qty", this.Qty);
				aSerializer.WriteAnsiString(@"UOM", this.UOM);
				aSerializer.WriteDouble(@"UnitPrice", this.UnitPrice);
				aSerializer.WriteDouble(@"Discount", this.Discount);
			}
			else {
				aSerializer.WriteDouble(@"Discount", this.Discount);
				aSerializer.WriteDateTime(@"DocumentDate", this.DocumentDate);
				aSerializer.WriteAnsiString(@"DocumentNo", this.DocumentNo);
				aSerializer.WriteAnsiString(@"DocumentType", this.DocumentType);
				aSerializer.WriteDouble(@"Qty", this.Qty);
				aSerializer.WriteDouble(@"UnitPrice", this.UnitPrice);
				aSerializer.WriteAnsiString(@"UOM", this.UOM);
			}
		}

	}

	#region Activator
	/// <summary>
	/// Activator class. 
	/// </summary>
	[ActivatorAttribute()]
  [Obfuscation(Exclude = true, ApplyToMembers = false)]
	public class StockHistoryDocument_Activator : RemObjects.SDK.TypeActivator {
		/// <summary>
		/// Produces an empty document with null strings, zero numbers and DateTime.MinValue as its
		/// date.
		/// </summary>
		public override object CreateInstance() {
			return new StockHistoryDocument();
		}
	}
	#endregion
  
  /// <summary>
  /// Pairs a document's number, date and amount with a receipt number and amount, a remaining
  /// balance and an Int32 overdue value. Balance is a stored field, not computed from Amount and
  /// ReceiptAmount, so whoever fills the record must set it.
  /// </summary>
  [Remotable(ActivatorClass = typeof(StockHistoryOutstanding_Activator))]
  [Obfuscation(Exclude = true)]
	public class StockHistoryOutstanding : RemObjects.SDK.Types.ComplexType {
		private String __DocumentNo;
		private DateTime __DocumentDate;
		private Double __Amount;
		private String __ReceiptNo;
		private Double __ReceiptAmount;
		private Double __Balance;
		/// <summary>
		/// The only integer field in these records. It is streamed with the Int32 calls and must
		/// keep that type on both the reading and writing side.
		/// </summary>
		private Int32 __Overdue;

		[StreamAs(RemObjects.SDK.StreamingFormat.AnsiString)]
		public virtual String DocumentNo {
			get { return this.__DocumentNo; }
			set {
				this.__DocumentNo = value;
				this.TriggerPropertyChanged("DocumentNo");
			}
		}

		public virtual DateTime DocumentDate {
			get { return this.__DocumentDate; }
			set {
				this.__DocumentDate = value;
				this.TriggerPropertyChanged("DocumentDate");
			}
		}

		public virtual Double Amount {
			get { return this.__Amount; }
			set {
				this.__Amount = value;
				this.TriggerPropertyChanged("Amount");
			}
		}

		[StreamAs(RemObjects.SDK.StreamingFormat.AnsiString)]
		public virtual String ReceiptNo {
			get { return this.__ReceiptNo; }
			set {
				this.__ReceiptNo = value;
				this.TriggerPropertyChanged("ReceiptNo");
			}
		}

		public virtual Double ReceiptAmount {
			get { return this.__ReceiptAmount; }
			set {
				this.__ReceiptAmount = value;
				this.TriggerPropertyChanged("ReceiptAmount");
			}
		}

		public virtual Double Balance {
			get { return this.__Balance; }
			set {
				this.__Balance = value;
				this.TriggerPropertyChanged("Balance");
			}
		}

		public virtual Int32 Overdue {
			get { return this.__Overdue; }
			set {
				this.__Overdue = value;
				this.TriggerPropertyChanged("Overdue");
			}
		}

		/// <summary>
		/// Strict order is declaration order. The else branch uses alphabetical order, with Amount
		/// first and ReceiptNo last.
		/// </summary>
		public override void ReadComplex(RemObjects.SDK.Serializer aSerializer) {
			if (aSerializer.RecordStrictOrder) {
				this.DocumentNo = aSerializer.ReadAnsiString(@"DocumentNo");
				this.DocumentDate = aSerializer.ReadDateTime(@"DocumentDate");
				this.Amount = aSerializer.ReadDouble(@"Amount");
				this.ReceiptNo = aSerializer.ReadAnsiString(@"ReceiptNo");
				this.ReceiptAmount = aSerializer.ReadDouble(@"ReceiptAmount");
				this.Balance = aSerializer.ReadDouble(@"Balance");
				this.Overdue = aSerializer.ReadInt32(@"Overdue");
			}
			else {
				this.Amount = aSerializer.ReadDouble(@"Amount");
				this.Balance = aSerializer.ReadDouble(@"Balance");
				this.DocumentDate = aSerializer.ReadDateTime(@"DocumentDate");
				this.DocumentNo = aSerializer.ReadAnsiString(@"DocumentNo");
				this.Overdue = aSerializer.ReadInt32(@"Overdue");
				this.ReceiptAmount = aSerializer.ReadDouble(@"ReceiptAmount");
				this.ReceiptNo = aSerializer.ReadAnsiString(@"ReceiptNo");
			}

		}

		public override void WriteComplex(RemObjects.SDK.Serializer aSerializer) {
			if (aSerializer.RecordStrictOrder) {
				aSerializer.WriteAnsiString(@"DocumentNo", this.DocumentNo);
				aSerializer.WriteDateTime(@"DocumentDate", this.DocumentDate);
				aSerializer.WriteDouble(@"Amount", this.Amount);
				aSerializer.WriteAnsiString(@"ReceiptNo", this.ReceiptNo);
				aSerializer.WriteDouble(@"ReceiptAmount", this.ReceiptAmount);
				aSerializer.WriteDouble(@"Balance", this.Balance);
				aSerializer.WriteInt32(@"Overdue", this.Overdue);
			}
			else {
				// Same alphabetical sequence as the else branch of ReadComplex. DocumentDate
				// precedes DocumentNo because D sorts before N at the first letter where they
				// differ.
				aSerializer.WriteDouble(@"Amount", this.Amount);
				aSerializer.WriteDouble(@"Balance", this.Balance);
				aSerializer.WriteDateTime(@"DocumentDate", this.DocumentDate);
				aSerializer.WriteAnsiString(@"DocumentNo", this.DocumentNo);
				aSerializer.WriteInt32(@"Overdue", this.Overdue);
				aSerializer.WriteDouble(@"ReceiptAmount", this.ReceiptAmount);
				aSerializer.WriteAnsiString(@"ReceiptNo", this.ReceiptNo);
			}
		}

	}

	#region Activator
	/// <summary>
	/// Activator class. 
	/// </summary>
	[ActivatorAttribute()]
  [Obfuscation(Exclude = true, ApplyToMembers = false)]
	public class StockHistoryOutstanding_Activator : RemObjects.SDK.TypeActivator {
		/// <summary>
		/// Returns a new outstanding record with all seven fields at their defaults.
		/// </summary>
		public override object CreateInstance() {
			return new StockHistoryOutstanding();
		}
	}
	#endregion
  
	#endregion

}
