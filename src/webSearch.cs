/*
 * Represents one search hit: three display strings, two key strings and a 64-bit Index, as a
 * RemObjects SDK complex type. Each setter raises a change notification. ReadComplex and
 * WriteComplex stream the six fields in one of two orders, chosen by the serializer's
 * RecordStrictOrder flag, and webSearch_Activator supplies the new instance that gets filled.
 */
using System;
using RemObjects.SDK;
using RemObjects.SDK.Server;
using RemObjects.SDK.Types;

namespace ROServerService
{
	[RemotableAttribute(ActivatorClass = typeof(webSearch_Activator))]
    [System.Reflection.ObfuscationAttribute(Exclude = true)]
	public class webSearch: RemObjects.SDK.Types.ComplexType
	{
		private string __DisplayValue;
		private string __DisplayType;
		private string __DisplayName;
		private string __KeyField1;
		private string __KeyField2;
		/// <summary>
		/// Index is a long, so it is streamed with ReadInt64 and WriteInt64, and it defaults to 0
		/// when it is never set.
		/// </summary>
		private long __Index;
		
		#region Property Definitions
		
		[StreamAs(StreamingFormat.AnsiString)]
		public virtual string DisplayValue
		{
			get { return __DisplayValue; }
			set { __DisplayValue = value; TriggerPropertyChanged("DisplayValue"); }
		}

		[StreamAs(StreamingFormat.AnsiString)]
		public virtual string DisplayType
		{
			get { return __DisplayType; }
			set { __DisplayType = value; TriggerPropertyChanged("DisplayType"); }
		}

		[StreamAs(StreamingFormat.AnsiString)]
		public virtual string DisplayName
		{
			get { return __DisplayName; }
			set { __DisplayName = value; TriggerPropertyChanged("DisplayName"); }
		}

		[StreamAs(StreamingFormat.AnsiString)]
		public virtual string KeyField1
		{
			get { return __KeyField1; }
			set { __KeyField1 = value; TriggerPropertyChanged("KeyField1"); }
		}

		[StreamAs(StreamingFormat.AnsiString)]
		public virtual string KeyField2
		{
			get { return __KeyField2; }
			set { __KeyField2 = value; TriggerPropertyChanged("KeyField2"); }
		}

		/// <summary>
		/// No StreamAs attribute here, because only the string properties carry one.
		/// </summary>
		public virtual long Index
		{
			get { return __Index; }
			set { __Index = value; TriggerPropertyChanged("Index"); }
		}

		#endregion
		#region Serialization
		
		public override void ReadComplex(Serializer aSerializer)
		{
			// With strict order, fields go in declaration order, with Index last.
			if (aSerializer.RecordStrictOrder)
			{
				DisplayValue = aSerializer.ReadAnsiString("DisplayValue");
                DisplayType = aSerializer.ReadAnsiString("DisplayType");
                DisplayName = aSerializer.ReadAnsiString("DisplayName");
                KeyField1 = aSerializer.ReadAnsiString("KeyField1");
                KeyField2 = aSerializer.ReadAnsiString("KeyField2");
                Index = aSerializer.ReadInt64("Index");
			}
			else
			{
                // Without strict order, fields go alphabetically. That puts Index fourth, between
                // DisplayValue and KeyField1, so DisplayName is read first, not DisplayValue.
                DisplayName = aSerializer.ReadAnsiString("DisplayName");
                DisplayType = aSerializer.ReadAnsiString("DisplayType");
                DisplayValue = aSerializer.ReadAnsiString("DisplayValue");
                Index = aSerializer.ReadInt64("Index");
                KeyField1 = aSerializer.ReadAnsiString("KeyField1");
                KeyField2 = aSerializer.ReadAnsiString("KeyField2");
			}
		}
		
		public override void WriteComplex(Serializer aSerializer)
		{
			// The two branches mirror those of ReadComplex exactly. A new field must be placed at
			// its declaration position in the first branch and at its alphabetical position in the
			// second.
			if (aSerializer.RecordStrictOrder)
			{
				aSerializer.WriteAnsiString("DisplayValue", DisplayValue);
                aSerializer.WriteAnsiString("DisplayType", DisplayType);
                aSerializer.WriteAnsiString("DisplayName", DisplayName);
                aSerializer.WriteAnsiString("KeyField1", KeyField1);
                aSerializer.WriteAnsiString("KeyField2", KeyField2);
                aSerializer.WriteInt64("Index", Index);
			}
			else
			{
                aSerializer.WriteAnsiString("DisplayName", DisplayName);
                aSerializer.WriteAnsiString("DisplayType", DisplayType);
                aSerializer.WriteAnsiString("DisplayValue", DisplayValue);
                aSerializer.WriteInt64("Index", Index);
                aSerializer.WriteAnsiString("KeyField1", KeyField1);
                aSerializer.WriteAnsiString("KeyField2", KeyField2);
			}
		}
		
		#endregion
	}

	[RemObjects.SDK.ActivatorAttribute()]
    [System.Reflection.ObfuscationAttribute(ApplyToMembers = false, Exclude = true)]
	public class webSearch_Activator : RemObjects.SDK.TypeActivator
	{
		/// <summary>
		/// Returns a fresh webSearch with null strings and Index 0.
		/// </summary>
		public override object CreateInstance()
		{
			return new webSearch();
		}
	}
}
