/*
 * Describes one product line for a customer: description, quantity, amount, CardID, Stock and UOM.
 * It mixes four ANSI strings with two doubles in a RemObjects SDK complex type whose setters raise
 * change notifications. The serialization methods pick a field order from RecordStrictOrder, and
 * wgTopCustProduct_Activator gives the SDK a blank instance.
 */
using RemObjects.SDK;
using RemObjects.SDK.Server;
using RemObjects.SDK.Types;

namespace ROServerService
{
	[RemotableAttribute(ActivatorClass = typeof(wgTopCustProduct_Activator))]
    [System.Reflection.ObfuscationAttribute(Exclude = true)]
	public class wgTopCustProduct: RemObjects.SDK.Types.ComplexType
	{
		private string __Description;
		/// <summary>
		/// Qty and Amount are doubles streamed with ReadDouble and WriteDouble. The other four
		/// fields are strings.
		/// </summary>
		private double __Qty;
		private double __Amount;
		private string __CardID;
		private string __Stock;
		private string __UOM;
		
		#region Property Definitions
		
		[StreamAs(StreamingFormat.AnsiString)]
		public virtual string Description
		{
			get { return __Description; }
			set { __Description = value; TriggerPropertyChanged("Description"); }
		}

		/// <summary>
		/// The numeric properties have no StreamAs attribute, which only applies to the strings.
		/// </summary>
		public virtual double Qty
		{
			get { return __Qty; }
			set { __Qty = value; TriggerPropertyChanged("Qty"); }
		}

		public virtual double Amount
		{
			get { return __Amount; }
			set { __Amount = value; TriggerPropertyChanged("Amount"); }
		}

		[StreamAs(StreamingFormat.AnsiString)]
		public virtual string CardID
		{
			get { return __CardID; }
			set { __CardID = value; TriggerPropertyChanged("CardID"); }
		}

		[StreamAs(StreamingFormat.AnsiString)]
		public virtual string Stock
		{
			get { return __Stock; }
			set { __Stock = value; TriggerPropertyChanged("Stock"); }
		}

		[StreamAs(StreamingFormat.AnsiString)]
		public virtual string UOM
		{
			get { return __UOM; }
			set { __UOM = value; TriggerPropertyChanged("UOM"); }
		}

		#endregion
		#region Serialization
		
		public override void ReadComplex(Serializer aSerializer)
		{
			// With strict order, the read sequence is declaration order: Description, Qty, Amount,
			// CardID, Stock, UOM.
			if (aSerializer.RecordStrictOrder)
			{
				Description = aSerializer.ReadAnsiString("Description");
                Qty = aSerializer.ReadDouble("Qty");
                Amount = aSerializer.ReadDouble("Amount");
                CardID = aSerializer.ReadAnsiString("CardID");
                Stock = aSerializer.ReadAnsiString("Stock");
                UOM = aSerializer.ReadAnsiString("UOM");
			}
			else
			{
                // Without strict order, the read sequence is alphabetical: Amount, CardID,
                // Description, Qty, Stock, UOM. Each read calls the type-specific method for its
                // field.
                Amount = aSerializer.ReadDouble("Amount");
                CardID = aSerializer.ReadAnsiString("CardID");
                Description = aSerializer.ReadAnsiString("Description");
                Qty = aSerializer.ReadDouble("Qty");
                Stock = aSerializer.ReadAnsiString("Stock");
                UOM = aSerializer.ReadAnsiString("UOM");
			}
		}
		
		public override void WriteComplex(Serializer aSerializer)
		{
			// Both branches here must keep the same order and the same string or double call per
			// field as ReadComplex.
			if (aSerializer.RecordStrictOrder)
			{
				aSerializer.WriteAnsiString("Description", Description);
                aSerializer.WriteDouble("Qty", Qty);
                aSerializer.WriteDouble("Amount", Amount);
                aSerializer.WriteAnsiString("CardID", CardID);
                aSerializer.WriteAnsiString("Stock", Stock);
                aSerializer.WriteAnsiString("UOM", UOM);
			}
			else
			{
                aSerializer.WriteDouble("Amount", Amount);
                aSerializer.WriteAnsiString("CardID", CardID);
                aSerializer.WriteAnsiString("Description", Description);
                aSerializer.WriteDouble("Qty", Qty);
                aSerializer.WriteAnsiString("Stock", Stock);
                aSerializer.WriteAnsiString("UOM", UOM);
			}
		}
		
		#endregion
	}

	[RemObjects.SDK.ActivatorAttribute()]
    [System.Reflection.ObfuscationAttribute(ApplyToMembers = false, Exclude = true)]
	public class wgTopCustProduct_Activator : RemObjects.SDK.TypeActivator
	{
		/// <summary>
		/// Gives a new object with null strings and zero amounts.
		/// </summary>
		public override object CreateInstance()
		{
			return new wgTopCustProduct();
		}
	}
}
