/*
 * Holds one labelled value with a 32-bit Index, as a RemObjects SDK complex type. Its setters
 * raise change notifications, ReadComplex and WriteComplex stream the three fields, and
 * wgTopCustProductDetail_Activator provides the empty instance.
 */
using System;
using RemObjects.SDK;
using RemObjects.SDK.Server;
using RemObjects.SDK.Types;

namespace ROServerService
{
	[RemotableAttribute(ActivatorClass = typeof(wgTopCustProductDetail_Activator))]
    [System.Reflection.ObfuscationAttribute(Exclude = true)]
	public class wgTopCustProductDetail: RemObjects.SDK.Types.ComplexType
	{
		private string __Description;
		private double __Value;
		/// <summary>
		/// Index is an int, so it uses ReadInt32 and WriteInt32, unlike the 64-bit Index in
		/// webSearch. Changing its type means changing both calls.
		/// </summary>
		private int __Index;
		
		#region Property Definitions
		
		[StreamAs(StreamingFormat.AnsiString)]
		public virtual string Description
		{
			get { return __Description; }
			set { __Description = value; TriggerPropertyChanged("Description"); }
		}

		public virtual double Value
		{
			get { return __Value; }
			set { __Value = value; TriggerPropertyChanged("Value"); }
		}

		public virtual int Index
		{
			get { return __Index; }
			set { __Index = value; TriggerPropertyChanged("Index"); }
		}

		#endregion
		#region Serialization
		
		public override void ReadComplex(Serializer aSerializer)
		{
			// With strict order, the fields follow declaration order: Description, Value, Index.
			if (aSerializer.RecordStrictOrder)
			{
				Description = aSerializer.ReadAnsiString("Description");
                Value = aSerializer.ReadDouble("Value");
                Index = aSerializer.ReadInt32("Index");
			}
			else
			{
                // Otherwise they go alphabetically: Description, Index, Value. That swaps the last
                // two fields compared with the strict branch.
                Description = aSerializer.ReadAnsiString("Description");
                Index = aSerializer.ReadInt32("Index");
                Value = aSerializer.ReadDouble("Value");
			}
		}
		
		public override void WriteComplex(Serializer aSerializer)
		{
			// These two branches must mirror the matching branches of ReadComplex.
			if (aSerializer.RecordStrictOrder)
			{
				aSerializer.WriteAnsiString("Description", Description);
                aSerializer.WriteDouble("Value", Value);
                aSerializer.WriteInt32("Index", Index);
			}
			else
			{
                aSerializer.WriteAnsiString("Description", Description);
                aSerializer.WriteInt32("Index", Index);
                aSerializer.WriteDouble("Value", Value);
			}
		}
		
		#endregion
	}

	[RemObjects.SDK.ActivatorAttribute()]
    [System.Reflection.ObfuscationAttribute(ApplyToMembers = false, Exclude = true)]
	public class wgTopCustProductDetail_Activator : RemObjects.SDK.TypeActivator
	{
		public override object CreateInstance()
		{
			return new wgTopCustProductDetail();
		}
	}
}
