/*
 * Holds a stock category and its subcategory, each as a code and a description, as a RemObjects
 * SDK complex type that can cross the wire. The four string properties raise a change notification
 * on every set, and ReadComplex and WriteComplex move them through a Serializer.
 * StockCategory_Activator, which the Remotable attribute names, supplies the new empty instance
 * that ReadComplex then fills.
 */
using RemObjects.SDK;
using RemObjects.SDK.Server;
using RemObjects.SDK.Types;

namespace ROServerService
{
	[RemotableAttribute(ActivatorClass = typeof(StockCategory_Activator))]
    [System.Reflection.ObfuscationAttribute(Exclude = true)]
	public class StockCategory: RemObjects.SDK.Types.ComplexType
	{
		/// <summary>
		/// The four backing fields stay null until a setter or ReadComplex assigns them.
		/// </summary>
		private string __CategoryCode;
		private string __CategoryDescription;
		private string __SubCategoryCode;
		private string __SubCategoryDescription;
		
		#region Property Definitions
		
		/// <summary>
		/// The AnsiString format declared here matches the ReadAnsiString and WriteAnsiString calls
		/// below, so changing one means changing the other.
		/// </summary>
		[StreamAs(StreamingFormat.AnsiString)]
		public virtual string CategoryCode
		{
			get { return __CategoryCode; }
			// The name given to TriggerPropertyChanged is a plain string; renaming the property
			// leaves it stale unless it is edited too.
			set { __CategoryCode = value; TriggerPropertyChanged("CategoryCode"); }
		}

		[StreamAs(StreamingFormat.AnsiString)]
		public virtual string CategoryDescription
		{
			get { return __CategoryDescription; }
			set { __CategoryDescription = value; TriggerPropertyChanged("CategoryDescription"); }
		}

		[StreamAs(StreamingFormat.AnsiString)]
		public virtual string SubCategoryCode
		{
			get { return __SubCategoryCode; }
			set { __SubCategoryCode = value; TriggerPropertyChanged("SubCategoryCode"); }
		}

		[StreamAs(StreamingFormat.AnsiString)]
		public virtual string SubCategoryDescription
		{
			get { return __SubCategoryDescription; }
			set { __SubCategoryDescription = value; TriggerPropertyChanged("SubCategoryDescription"); }
		}

		#endregion
		#region Serialization
		
		public override void ReadComplex(Serializer aSerializer)
		{
			// Both branches read the fields in the same order, because declaration order and
			// alphabetical order are the same for these four names. Values go through the setters,
			// so one read fires four change notifications.
			if (aSerializer.RecordStrictOrder)
			{
				CategoryCode = aSerializer.ReadAnsiString("CategoryCode");
                CategoryDescription = aSerializer.ReadAnsiString("CategoryDescription");
                SubCategoryCode = aSerializer.ReadAnsiString("SubCategoryCode");
                SubCategoryDescription = aSerializer.ReadAnsiString("SubCategoryDescription");
			}
			else
			{
                CategoryCode = aSerializer.ReadAnsiString("CategoryCode");
                CategoryDescription = aSerializer.ReadAnsiString("CategoryDescription");
                SubCategoryCode = aSerializer.ReadAnsiString("SubCategoryCode");
                SubCategoryDescription = aSerializer.ReadAnsiString("SubCategoryDescription");
			}
		}
		
		public override void WriteComplex(Serializer aSerializer)
		{
			// Each branch must keep the field order of the matching ReadComplex branch, so a new
			// field goes into all four lists.
			if (aSerializer.RecordStrictOrder)
			{
				aSerializer.WriteAnsiString("CategoryCode", CategoryCode);
                aSerializer.WriteAnsiString("CategoryDescription", CategoryDescription);
                aSerializer.WriteAnsiString("SubCategoryCode", SubCategoryCode);
                aSerializer.WriteAnsiString("SubCategoryDescription", SubCategoryDescription);
			}
			else
			{
                aSerializer.WriteAnsiString("CategoryCode", CategoryCode);
                aSerializer.WriteAnsiString("CategoryDescription", CategoryDescription);
                aSerializer.WriteAnsiString("SubCategoryCode", SubCategoryCode);
                aSerializer.WriteAnsiString("SubCategoryDescription", SubCategoryDescription);
			}
		}
		
		#endregion
	}

	[RemObjects.SDK.ActivatorAttribute()]
    [System.Reflection.ObfuscationAttribute(ApplyToMembers = false, Exclude = true)]
	public class StockCategory_Activator : RemObjects.SDK.TypeActivator
	{
		public override object CreateInstance()
		{
			return new StockCategory();
		}
	}
}
