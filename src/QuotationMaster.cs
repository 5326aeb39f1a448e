/*
 * Defines a quotation header record, mostly text, date and money fields, that the RemObjects SDK
 * can send between client and server as a complex type. WriteComplex pushes all 31 properties into
 * a serializer and ReadComplex pulls them back. Both choose the same field order from the
 * serializer's RecordStrictOrder flag. The runtime creates an empty instance through
 * QuotationMaster_Activator and then calls ReadComplex to fill it. Each property setter stores its
 * backing field and raises a change notification on the base ComplexType, so filling an instance
 * from a stream raises one notification per field.
 */
using System;
using System.Linq;
using System.Reflection;

namespace ROServerService
{
  /// <summary>
  /// The Remotable attribute ties this type to QuotationMaster_Activator, which the SDK uses to
  /// build instances when a message contains this type. Adding a property means adding a field and
  /// property below and a read and write call in both branches of ReadComplex and WriteComplex.
  /// </summary>
  [global::RemObjects.SDK.RemotableAttribute(ActivatorClass = typeof(QuotationMaster_Activator))]
  [global::System.Reflection.ObfuscationAttribute(Exclude=true)]
  public class QuotationMaster : global::RemObjects.SDK.Types.ComplexType
  {
    /// <summary>
    /// Fills this instance from the serializer one field at a time, assigning through the public
    /// setters rather than the backing fields. The branch taken must match the one WriteComplex
    /// took for the same serializer setting, because a format that reads values by position gives
    /// the wrong values to fields once the two orders differ.
    /// </summary>
    public override void ReadComplex(global::RemObjects.SDK.Serializer aSerializer)
    {
      // With RecordStrictOrder set, fields are read in the order the properties are declared, from
      // DocNo to AcSalesmanID. This sequence must stay identical to the strict branch of
      // WriteComplex.
      if (aSerializer.RecordStrictOrder)
      {
        // Each assignment goes through a property setter, so a full read raises 31
        // TriggerPropertyChanged calls, one per field, whether or not the value differs from the
        // one already held.
        this.DocNo = aSerializer.ReadAnsiString("DocNo");
        this.DocDate = aSerializer.ReadDateTime("DocDate");
        this.Code = aSerializer.ReadAnsiString("Code");
        this.Name = aSerializer.ReadAnsiString("Name");
        // TotalQty is the only field read as a double; the matching WriteDouble call must stay
        // paired with it in both orders.
        this.TotalQty = aSerializer.ReadDouble("TotalQty");
        this.Location = aSerializer.ReadAnsiString("Location");
        // Money fields are decimals read with ReadCurrency; Amount, EstTotal, Discount,
        // NettAmount, GSTTax, AdjCent and BillTotalAmount all use this path.
        this.Amount = aSerializer.ReadCurrency("Amount");
        this.Link = aSerializer.ReadAnsiString("Link");
        this.Flag = aSerializer.ReadAnsiString("Flag");
        this.EstTotal = aSerializer.ReadCurrency("EstTotal");
        this.Discount = aSerializer.ReadCurrency("Discount");
        this.NettAmount = aSerializer.ReadCurrency("NettAmount");
        this.GSTTax = aSerializer.ReadCurrency("GSTTax");
        this.AdjCent = aSerializer.ReadCurrency("AdjCent");
        this.BillTotalAmount = aSerializer.ReadCurrency("BillTotalAmount");
        this.ShipToAddress1 = aSerializer.ReadAnsiString("ShipToAddress1");
        this.ShipToAddress2 = aSerializer.ReadAnsiString("ShipToAddress2");
        this.ShipToAddress3 = aSerializer.ReadAnsiString("ShipToAddress3");
        this.ShipToAddress4 = aSerializer.ReadAnsiString("ShipToAddress4");
        this.ShipToAttention = aSerializer.ReadAnsiString("ShipToAttention");
        this.ShipToPhone1 = aSerializer.ReadAnsiString("ShipToPhone1");
        this.ShipToPhone2 = aSerializer.ReadAnsiString("ShipToPhone2");
        this.ShipToShipVia = aSerializer.ReadAnsiString("ShipToShipVia");
        this.ShipToRemark = aSerializer.ReadAnsiString("ShipToRemark");
        this.DeliveryDate = aSerializer.ReadDateTime("DeliveryDate");
        this.Remark = aSerializer.ReadAnsiString("Remark");
        this.Term = aSerializer.ReadAnsiString("Term");
        // Index is read as a 64-bit integer, matching its long property type and the WriteInt64
        // call in WriteComplex.
        this.Index = aSerializer.ReadInt64("Index");
        this.CustomerSignature = aSerializer.ReadAnsiString("CustomerSignature");
        this.IsEnableGST = aSerializer.ReadAnsiString("IsEnableGST");
        this.AcSalesmanID = aSerializer.ReadAnsiString("AcSalesmanID");
      }
      else
      {
        // Without strict order, fields are read sorted by name: AcSalesmanID comes first and
        // TotalQty last. DocDate precedes DocNo because "Da" sorts before "No", and ShipToRemark
        // precedes ShipToShipVia. A field added here must take its sorted place and the same place
        // in WriteComplex's non-strict branch.
        this.AcSalesmanID = aSerializer.ReadAnsiString("AcSalesmanID");
        this.AdjCent = aSerializer.ReadCurrency("AdjCent");
        this.Amount = aSerializer.ReadCurrency("Amount");
        this.BillTotalAmount = aSerializer.ReadCurrency("BillTotalAmount");
        this.Code = aSerializer.ReadAnsiString("Code");
        this.CustomerSignature = aSerializer.ReadAnsiString("CustomerSignature");
        this.DeliveryDate = aSerializer.ReadDateTime("DeliveryDate");
        this.Discount = aSerializer.ReadCurrency("Discount");
        this.DocDate = aSerializer.ReadDateTime("DocDate");
        this.DocNo = aSerializer.ReadAnsiString("DocNo");
        this.EstTotal = aSerializer.ReadCurrency("EstTotal");
        this.Flag = aSerializer.ReadAnsiString("Flag");
        this.GSTTax = aSerializer.ReadCurrency("GSTTax");
        this.Index = aSerializer.ReadInt64("Index");
        this.IsEnableGST = aSerializer.ReadAnsiString("IsEnableGST");
        this.Link = aSerializer.ReadAnsiString("Link");
        this.Location = aSerializer.ReadAnsiString("Location");
        this.Name = aSerializer.ReadAnsiString("Name");
        this.NettAmount = aSerializer.ReadCurrency("NettAmount");
        this.Remark = aSerializer.ReadAnsiString("Remark");
        this.ShipToAddress1 = aSerializer.ReadAnsiString("ShipToAddress1");
        this.ShipToAddress2 = aSerializer.ReadAnsiString("ShipToAddress2");
        this.ShipToAddress3 = aSerializer.ReadAnsiString("ShipToAddress3");
        this.ShipToAddress4 = aSerializer.ReadAnsiString("ShipToAddress4");
        this.ShipToAttention = aSerializer.ReadAnsiString("ShipToAttention");
        this.ShipToPhone1 = aSerializer.ReadAnsiString("ShipToPhone1");
        this.ShipToPhone2 = aSerializer.ReadAnsiString("ShipToPhone2");
        this.ShipToRemark = aSerializer.ReadAnsiString("ShipToRemark");
        this.ShipToShipVia = aSerializer.ReadAnsiString("ShipToShipVia");
        this.Term = aSerializer.ReadAnsiString("Term");
        this.TotalQty = aSerializer.ReadDouble("TotalQty");
      }
    }

    /// <summary>
    /// Writes every property to the serializer using the same two orders as ReadComplex, reading
    /// the current values through the getters. It changes no state on this object and raises no
    /// notifications.
    /// </summary>
    public override void WriteComplex(global::RemObjects.SDK.Serializer aSerializer)
    {
      // The strict-order sequence here is the one ReadComplex's strict branch expects. Swapping
      // two lines here without swapping them there shifts every value after that point on the
      // reading side.
      if (aSerializer.RecordStrictOrder)
      {
        aSerializer.WriteAnsiString("DocNo", this.DocNo);
        aSerializer.WriteDateTime("DocDate", this.DocDate);
        aSerializer.WriteAnsiString("Code", this.Code);
        aSerializer.WriteAnsiString("Name", this.Name);
        aSerializer.WriteDouble("TotalQty", this.TotalQty);
        aSerializer.WriteAnsiString("Location", this.Location);
        aSerializer.WriteCurrency("Amount", this.Amount);
        aSerializer.WriteAnsiString("Link", this.Link);
        aSerializer.WriteAnsiString("Flag", this.Flag);
        aSerializer.WriteCurrency("EstTotal", this.EstTotal);
        aSerializer.WriteCurrency("Discount", this.Discount);
        aSerializer.WriteCurrency("NettAmount", this.NettAmount);
        aSerializer.WriteCurrency("GSTTax", this.GSTTax);
        aSerializer.WriteCurrency("AdjCent", this.AdjCent);
        aSerializer.WriteCurrency("BillTotalAmount", this.BillTotalAmount);
        aSerializer.WriteAnsiString("ShipToAddress1", this.ShipToAddress1);
        aSerializer.WriteAnsiString("ShipToAddress2", this.ShipToAddress2);
        aSerializer.WriteAnsiString("ShipToAddress3", this.ShipToAddress3);
        aSerializer.WriteAnsiString("ShipToAddress4", this.ShipToAddress4);
        aSerializer.WriteAnsiString("ShipToAttention", this.ShipToAttention);
        aSerializer.WriteAnsiString("ShipToPhone1", this.ShipToPhone1);
        aSerializer.WriteAnsiString("ShipToPhone2", this.ShipToPhone2);
        aSerializer.WriteAnsiString("ShipToShipVia", this.ShipToShipVia);
        aSerializer.WriteAnsiString("ShipToRemark", this.ShipToRemark);
        aSerializer.WriteDateTime("DeliveryDate", this.DeliveryDate);
        aSerializer.WriteAnsiString("Remark", this.Remark);
        aSerializer.WriteAnsiString("Term", this.Term);
        aSerializer.WriteInt64("Index", this.Index);
        aSerializer.WriteAnsiString("CustomerSignature", this.CustomerSignature);
        aSerializer.WriteAnsiString("IsEnableGST", this.IsEnableGST);
        // AcSalesmanID is last in strict order but first in the sorted order below. This shows how
        // far apart the two layouts are, so each branch has to be edited on its own.
        aSerializer.WriteAnsiString("AcSalesmanID", this.AcSalesmanID);
      }
      else
      {
        // Sorted-by-name order, line for line the same as ReadComplex's non-strict branch.
        aSerializer.WriteAnsiString("AcSalesmanID", this.AcSalesmanID);
        aSerializer.WriteCurrency("AdjCent", this.AdjCent);
        aSerializer.WriteCurrency("Amount", this.Amount);
        aSerializer.WriteCurrency("BillTotalAmount", this.BillTotalAmount);
        aSerializer.WriteAnsiString("Code", this.Code);
        aSerializer.WriteAnsiString("CustomerSignature", this.CustomerSignature);
        aSerializer.WriteDateTime("DeliveryDate", this.DeliveryDate);
        aSerializer.WriteCurrency("Discount", this.Discount);
        aSerializer.WriteDateTime("DocDate", this.DocDate);
        aSerializer.WriteAnsiString("DocNo", this.DocNo);
        aSerializer.WriteCurrency("EstTotal", this.EstTotal);
        aSerializer.WriteAnsiString("Flag", this.Flag);
        aSerializer.WriteCurrency("GSTTax", this.GSTTax);
        aSerializer.WriteInt64("Index", this.Index);
        aSerializer.WriteAnsiString("IsEnableGST", this.IsEnableGST);
        aSerializer.WriteAnsiString("Link", this.Link);
        aSerializer.WriteAnsiString("Location", this.Location);
        aSerializer.WriteAnsiString("Name", this.Name);
        aSerializer.WriteCurrency("NettAmount", this.NettAmount);
        aSerializer.WriteAnsiString("Remark", this.Remark);
        aSerializer.WriteAnsiString("ShipToAddress1", this.ShipToAddress1);
        aSerializer.WriteAnsiString("ShipToAddress2", this.ShipToAddress2);
        aSerializer.WriteAnsiString("ShipToAddress3", this.ShipToAddress3);
        aSerializer.WriteAnsiString("ShipToAddress4", this.ShipToAddress4);
        aSerializer.WriteAnsiString("ShipToAttention", this.ShipToAttention);
        aSerializer.WriteAnsiString("ShipToPhone1", this.ShipToPhone1);
        aSerializer.WriteAnsiString("ShipToPhone2", this.ShipToPhone2);
        aSerializer.WriteAnsiString("ShipToRemark", this.ShipToRemark);
        aSerializer.WriteAnsiString("ShipToShipVia", this.ShipToShipVia);
        aSerializer.WriteAnsiString("Term", this.Term);
        // TotalQty closes the sorted sequence and is again written as a double, so the reader's
        // ReadDouble call lines up with it.
        aSerializer.WriteDouble("TotalQty", this.TotalQty);
      }
    }

    /// <summary>
    /// Backing field for DocNo. Like the other string fields, it stays null until a setter or
    /// ReadComplex assigns it.
    /// </summary>
    string __DocNo;
		
		/// <summary>
		/// The StreamAs attribute marks this string as AnsiString. That agrees with the
		/// ReadAnsiString and WriteAnsiString calls used for DocNo; changing one without the others
		/// would let the declared format and the streamed format disagree.
		/// </summary>
		[global::RemObjects.SDK.StreamAs(global::RemObjects.SDK.StreamingFormat.AnsiString)]
		public virtual string DocNo 
		{
			get
			{
				return __DocNo;
			} 
			set
			{
				__DocNo = value;
				// The notification is raised on every assignment, with no check that the value
				// changed and no validation of the value itself.
				base.TriggerPropertyChanged("DocNo");
			}
		}
				
		/// <summary>
		/// DocDate has no StreamAs attribute. Until it is assigned it holds default(DateTime), and
		/// that value is written out as-is by WriteDateTime.
		/// </summary>
		System.DateTime __DocDate;
		
		public virtual System.DateTime DocDate 
		{
			get
			{
				return __DocDate;
			} 
			set
			{
				__DocDate = value;
				// Same unconditional notification as the other setters, using the literal name
				// "DocDate"; renaming the property without updating this string would notify under
				// the old name.
				base.TriggerPropertyChanged("DocDate");
			}
		}
				
		string __Code;
		
		[global::RemObjects.SDK.StreamAs(global::RemObjects.SDK.StreamingFormat.AnsiString)]
		public virtual string Code 
		{
			get
			{
				return __Code;
			} 
			set
			{
				__Code = value;
				base.TriggerPropertyChanged("Code");
			}
		}
				
		string __Name;
		
		[global::RemObjects.SDK.StreamAs(global::RemObjects.SDK.StreamingFormat.AnsiString)]
		public virtual string Name 
		{
			get
			{
				return __Name;
			} 
			set
			{
				__Name = value;
				base.TriggerPropertyChanged("Name");
			}
		}
				
		/// <summary>
		/// TotalQty is a double, so quantities keep binary floating-point behaviour here, unlike
		/// the decimal money fields.
		/// </summary>
		double __TotalQty;
		
		public virtual double TotalQty 
		{
			get
			{
				return __TotalQty;
			} 
			set
			{
				__TotalQty = value;
				base.TriggerPropertyChanged("TotalQty");
			}
		}
				
		string __Location;
		
		[global::RemObjects.SDK.StreamAs(global::RemObjects.SDK.StreamingFormat.AnsiString)]
		public virtual string Location 
		{
			get
			{
				return __Location;
			} 
			set
			{
				__Location = value;
				base.TriggerPropertyChanged("Location");
			}
		}
				
		/// <summary>
		/// Amount is a decimal marked with StreamingFormat.Currency, which is why it is streamed
		/// with ReadCurrency and WriteCurrency rather than as a general decimal.
		/// </summary>
		decimal __Amount;
		
		[global::RemObjects.SDK.StreamAs(global::RemObjects.SDK.StreamingFormat.Currency)]
		public virtual decimal Amount 
		{
			get
			{
				return __Amount;
			} 
			set
			{
				__Amount = value;
				base.TriggerPropertyChanged("Amount");
			}
		}
				
		string __Link;
		
		[global::RemObjects.SDK.StreamAs(global::RemObjects.SDK.StreamingFormat.AnsiString)]
		public virtual string Link 
		{
			get
			{
				return __Link;
			} 
			set
			{
				__Link = value;
				base.TriggerPropertyChanged("Link");
			}
		}
				
		string __Flag;
		
		[global::RemObjects.SDK.StreamAs(global::RemObjects.SDK.StreamingFormat.AnsiString)]
		public virtual string Flag 
		{
			get
			{
				return __Flag;
			} 
			set
			{
				__Flag = value;
				base.TriggerPropertyChanged("Flag");
			}
		}
				
		decimal __EstTotal;
		
		[global::RemObjects.SDK.StreamAs(global::RemObjects.SDK.StreamingFormat.Currency)]
		public virtual decimal EstTotal 
		{
			get
			{
				return __EstTotal;
			} 
			set
			{
				__EstTotal = value;
				base.TriggerPropertyChanged("EstTotal");
			}
		}
				
		decimal __Discount;
		
		[global::RemObjects.SDK.StreamAs(global::RemObjects.SDK.StreamingFormat.Currency)]
		public virtual decimal Discount 
		{
			get
			{
				return __Discount;
			} 
			set
			{
				__Discount = value;
				base.TriggerPropertyChanged("Discount");
			}
		}
				
		/// <summary>
		/// NettAmount is stored as supplied. Nothing in this type computes it from Amount, Discount
		/// or any other field, so keeping the totals consistent is up to the code that sets them.
		/// </summary>
		decimal __NettAmount;
		
		[global::RemObjects.SDK.StreamAs(global::RemObjects.SDK.StreamingFormat.Currency)]
		public virtual decimal NettAmount 
		{
			get
			{
				return __NettAmount;
			} 
			set
			{
				__NettAmount = value;
				base.TriggerPropertyChanged("NettAmount");
			}
		}
				
		decimal __GSTTax;
		
		[global::RemObjects.SDK.StreamAs(global::RemObjects.SDK.StreamingFormat.Currency)]
		public virtual decimal GSTTax 
		{
			get
			{
				return __GSTTax;
			} 
			set
			{
				__GSTTax = value;
				base.TriggerPropertyChanged("GSTTax");
			}
		}
				
		/// <summary>
		/// AdjCent, like the other money fields, is a currency-streamed decimal, and the setter
		/// below accepts any value, including negatives.
		/// </summary>
		decimal __AdjCent;
		
		[global::RemObjects.SDK.StreamAs(global::RemObjects.SDK.StreamingFormat.Currency)]
		public virtual decimal AdjCent 
		{
			get
			{
				return __AdjCent;
			} 
			set
			{
				__AdjCent = value;
				base.TriggerPropertyChanged("AdjCent");
			}
		}
				
		/// <summary>
		/// BillTotalAmount is stored independently as well; no code here relates it to NettAmount,
		/// GSTTax or AdjCent.
		/// </summary>
		decimal __BillTotalAmount;
		
		[global::RemObjects.SDK.StreamAs(global::RemObjects.SDK.StreamingFormat.Currency)]
		public virtual decimal BillTotalAmount 
		{
			get
			{
				return __BillTotalAmount;
			} 
			set
			{
				__BillTotalAmount = value;
				base.TriggerPropertyChanged("BillTotalAmount");
			}
		}
				
		/// <summary>
		/// The four ShipToAddress fields are separate strings with no combined form in this type;
		/// each is streamed on its own under its own name.
		/// </summary>
		string __ShipToAddress1;
		
		[global::RemObjects.SDK.StreamAs(global::RemObjects.SDK.StreamingFormat.AnsiString)]
		public virtual string ShipToAddress1 
		{
			get
			{
				return __ShipToAddress1;
			} 
			set
			{
				__ShipToAddress1 = value;
				base.TriggerPropertyChanged("ShipToAddress1");
			}
		}
				
		string __ShipToAddress2;
		
		[global::RemObjects.SDK.StreamAs(global::RemObjects.SDK.StreamingFormat.AnsiString)]
		public virtual string ShipToAddress2 
		{
			get
			{
				return __ShipToAddress2;
			} 
			set
			{
				__ShipToAddress2 = value;
				base.TriggerPropertyChanged("ShipToAddress2");
			}
		}
				
		string __ShipToAddress3;
		
		[global::RemObjects.SDK.StreamAs(global::RemObjects.SDK.StreamingFormat.AnsiString)]
		public virtual string ShipToAddress3 
		{
			get
			{
				return __ShipToAddress3;
			} 
			set
			{
				__ShipToAddress3 = value;
				base.TriggerPropertyChanged("ShipToAddress3");
			}
		}
				
		string __ShipToAddress4;
		
		[global::RemObjects.SDK.StreamAs(global::RemObjects.SDK.StreamingFormat.AnsiString)]
		public virtual string ShipToAddress4 
		{
			get
			{
				return __ShipToAddress4;
			} 
			set
			{
				__ShipToAddress4 = value;
				base.TriggerPropertyChanged("ShipToAddress4");
			}
		}
				
		string __ShipToAttention;
		
		[global::RemObjects.SDK.StreamAs(global::RemObjects.SDK.StreamingFormat.AnsiString)]
		public virtual string ShipToAttention 
		{
			get
			{
				return __ShipToAttention;
			} 
			set
			{
				__ShipToAttention = value;
				base.TriggerPropertyChanged("ShipToAttention");
			}
		}
				
		string __ShipToPhone1;
		
		[global::RemObjects.SDK.StreamAs(global::RemObjects.SDK.StreamingFormat.AnsiString)]
		public virtual string ShipToPhone1 
		{
			get
			{
				return __ShipToPhone1;
			} 
			set
			{
				__ShipToPhone1 = value;
				base.TriggerPropertyChanged("ShipToPhone1");
			}
		}
				
		string __ShipToPhone2;
		
		[global::RemObjects.SDK.StreamAs(global::RemObjects.SDK.StreamingFormat.AnsiString)]
		public virtual string ShipToPhone2 
		{
			get
			{
				return __ShipToPhone2;
			} 
			set
			{
				__ShipToPhone2 = value;
				base.TriggerPropertyChanged("ShipToPhone2");
			}
		}
				
		string __ShipToShipVia;
		
		[global::RemObjects.SDK.StreamAs(global::RemObjects.SDK.StreamingFormat.AnsiString)]
		public virtual string ShipToShipVia 
		{
			get
			{
				return __ShipToShipVia;
			} 
			set
			{
				__ShipToShipVia = value;
				base.TriggerPropertyChanged("ShipToShipVia");
			}
		}
				
		/// <summary>
		/// ShipToRemark is separate from Remark below; each has its own field, notification name
		/// and stream entry.
		/// </summary>
		string __ShipToRemark;
		
		[global::RemObjects.SDK.StreamAs(global::RemObjects.SDK.StreamingFormat.AnsiString)]
		public virtual string ShipToRemark 
		{
			get
			{
				return __ShipToRemark;
			} 
			set
			{
				__ShipToRemark = value;
				base.TriggerPropertyChanged("ShipToRemark");
			}
		}
				
		/// <summary>
		/// DeliveryDate, like DocDate, defaults to default(DateTime) and has no StreamAs attribute
		/// because dates are streamed with ReadDateTime and WriteDateTime.
		/// </summary>
		System.DateTime __DeliveryDate;
		
		public virtual System.DateTime DeliveryDate 
		{
			get
			{
				return __DeliveryDate;
			} 
			set
			{
				__DeliveryDate = value;
				base.TriggerPropertyChanged("DeliveryDate");
			}
		}
				
		string __Remark;
		
		[global::RemObjects.SDK.StreamAs(global::RemObjects.SDK.StreamingFormat.AnsiString)]
		public virtual string Remark 
		{
			get
			{
				return __Remark;
			} 
			set
			{
				__Remark = value;
				base.TriggerPropertyChanged("Remark");
			}
		}
				
		string __Term;
		
		[global::RemObjects.SDK.StreamAs(global::RemObjects.SDK.StreamingFormat.AnsiString)]
		public virtual string Term 
		{
			get
			{
				return __Term;
			} 
			set
			{
				__Term = value;
				base.TriggerPropertyChanged("Term");
			}
		}
				
		/// <summary>
		/// Index is a long with no StreamAs attribute. It is streamed as Int64 in both orders of
		/// ReadComplex and WriteComplex.
		/// </summary>
		long __Index;
		
		public virtual long Index 
		{
			get
			{
				return __Index;
			} 
			set
			{
				__Index = value;
				base.TriggerPropertyChanged("Index");
			}
		}
				
		/// <summary>
		/// CustomerSignature is held and streamed as an AnsiString, whatever content callers place
		/// in it.
		/// </summary>
		string __CustomerSignature;
		
		[global::RemObjects.SDK.StreamAs(global::RemObjects.SDK.StreamingFormat.AnsiString)]
		public virtual string CustomerSignature 
		{
			get
			{
				return __CustomerSignature;
			} 
			set
			{
				__CustomerSignature = value;
				base.TriggerPropertyChanged("CustomerSignature");
			}
		}
				
		/// <summary>
		/// IsEnableGST is a string, not a bool. It is streamed as an AnsiString, and no code here
		/// interprets its value.
		/// </summary>
		string __IsEnableGST;
		
		[global::RemObjects.SDK.StreamAs(global::RemObjects.SDK.StreamingFormat.AnsiString)]
		public virtual string IsEnableGST 
		{
			get
			{
				return __IsEnableGST;
			} 
			set
			{
				__IsEnableGST = value;
				base.TriggerPropertyChanged("IsEnableGST");
			}
		}
				
		/// <summary>
		/// AcSalesmanID is the last declared property, so it is the last field in strict order.
		/// </summary>
		string __AcSalesmanID;
		
		[global::RemObjects.SDK.StreamAs(global::RemObjects.SDK.StreamingFormat.AnsiString)]
		public virtual string AcSalesmanID 
		{
			get
			{
				return __AcSalesmanID;
			} 
			set
			{
				__AcSalesmanID = value;
				// The notification name matches the property name, as in every setter above.
				base.TriggerPropertyChanged("AcSalesmanID");
			}
		}
	}

  /// <summary>
  /// Marks this class as the factory the SDK uses for QuotationMaster, the type named in the
  /// ActivatorClass argument on QuotationMaster's Remotable attribute.
  /// </summary>
  [global::RemObjects.SDK.ActivatorAttribute]
  [global::System.Reflection.ObfuscationAttribute(Exclude=true, ApplyToMembers=false)]
  public class QuotationMaster_Activator : global::RemObjects.SDK.TypeActivator
  {
    /// <summary>
    /// Returns a new instance with every field at its default value: null strings, zero numbers and
    /// default(DateTime). The serializer then fills it through ReadComplex. No setter runs here, so
    /// creating the instance raises no change notifications.
    /// </summary>
    public override object CreateInstance()
    {
        return new QuotationMaster();
    }
  }
}
