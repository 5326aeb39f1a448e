/*
 * Holds a size as a code and a description, as a RemObjects SDK complex type. Setters notify on
 * change, ReadComplex and WriteComplex carry both strings, and StockSize_Activator gives the SDK a
 * new blank object.
 */
using RemObjects.SDK;
using RemObjects.SDK.Server;
using RemObjects.SDK.Types;

namespace ROServerService
{
	[RemotableAttribute(ActivatorClass = typeof(StockSize_Activator))]
    [System.Reflection.ObfuscationAttribute(Exclude = true)]
	public class StockSize: RemObjects.SDK.Types.ComplexType
	{
		private string __Code;
		private string __Description;
		
		#region Property Definitions
		
		/// <summary>
		/// Declared as AnsiString to agree with the Ansi read and write calls below.
		/// </summary>
		[StreamAs(StreamingFormat.AnsiString)]
		public virtual string Code
		{
			get { return __Code; }
			set { __Code = value; TriggerPropertyChanged("Code"); }
		}

		[StreamAs(StreamingFormat.AnsiString)]
		public virtual string Description
		{
			get { return __Description; }
			set { __Description = value; TriggerPropertyChanged("Description"); }
		}

		#endregion
		#region Serialization
		
		public override void ReadComplex(Serializer aSerializer)
		{
			// The two branches are identical for these two names. Each value passes through its
			// setter, so a read fires a notification per field.
			if (aSerializer.RecordStrictOrder)
			{
				Code = aSerializer.ReadAnsiString("Code");
                Description = aSerializer.ReadAnsiString("Description");
			}
			else
			{
                Code = aSerializer.ReadAnsiString("Code");
                Description = aSerializer.ReadAnsiString("Description");
			}
		}
		
		public override void WriteComplex(Serializer aSerializer)
		{
			// These writes must stay in step with the reads in ReadComplex.
			if (aSerializer.RecordStrictOrder)
			{
				aSerializer.WriteAnsiString("Code", Code);
                aSerializer.WriteAnsiString("Description", Description);
			}
			else
			{
                aSerializer.WriteAnsiString("Code", Code);
                aSerializer.WriteAnsiString("Description", Description);
			}
		}
		
		#endregion
	}

	[RemObjects.SDK.ActivatorAttribute()]
    [System.Reflection.ObfuscationAttribute(ApplyToMembers = false, Exclude = true)]
	public class StockSize_Activator : RemObjects.SDK.TypeActivator
	{
		public override object CreateInstance()
		{
			return new StockSize();
		}
	}
}
