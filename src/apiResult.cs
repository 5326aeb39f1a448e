/*
 * Carries the outcome of a call as three strings: status, message and documentNo, as a RemObjects
 * SDK complex type. Setters raise change notifications, the serialization methods stream all
 * three, and apiResult_Activator gives the SDK an empty instance to fill.
 */
using RemObjects.SDK;
using RemObjects.SDK.Server;
using RemObjects.SDK.Types;

namespace ROServerService
{
	[RemotableAttribute(ActivatorClass = typeof(apiResult_Activator))]
    [System.Reflection.ObfuscationAttribute(Exclude = true)]
	public class apiResult: RemObjects.SDK.Types.ComplexType
	{
		/// <summary>
		/// The three backing fields are null until assigned.
		/// </summary>
		private string __status;
		private string __message;
		private string __documentNo;
		
		#region Property Definitions
		
		[StreamAs(StreamingFormat.AnsiString)]
		public virtual string status
		{
			get { return __status; }
			set { __status = value; TriggerPropertyChanged("status"); }
		}

		[StreamAs(StreamingFormat.AnsiString)]
		public virtual string message
		{
			get { return __message; }
			set { __message = value; TriggerPropertyChanged("message"); }
		}

		[StreamAs(StreamingFormat.AnsiString)]
		public virtual string documentNo
		{
			get { return __documentNo; }
			set { __documentNo = value; TriggerPropertyChanged("documentNo"); }
		}

		#endregion
		#region Serialization
		
		public override void ReadComplex(Serializer aSerializer)
		{
			// The order depends on the flag. With RecordStrictOrder set, the reads follow
			// declaration order: status, message, documentNo. Otherwise they follow alphabetical
			// order: documentNo, message, status.
			if (aSerializer.RecordStrictOrder)
			{
				status = aSerializer.ReadAnsiString("status");
                message = aSerializer.ReadAnsiString("message");
                documentNo = aSerializer.ReadAnsiString("documentNo");
			}
			else
			{
                // This is the alphabetical order of the names and must match the else branch of
                // WriteComplex.
                documentNo = aSerializer.ReadAnsiString("documentNo");
                message = aSerializer.ReadAnsiString("message");
                status = aSerializer.ReadAnsiString("status");
			}
		}
		
		public override void WriteComplex(Serializer aSerializer)
		{
			// Each branch writes in the same order as the matching ReadComplex branch. Swapping
			// lines in only one of the two methods breaks that pairing.
			if (aSerializer.RecordStrictOrder)
			{
				aSerializer.WriteAnsiString("status", status);
                aSerializer.WriteAnsiString("message", message);
                aSerializer.WriteAnsiString("documentNo", documentNo);
			}
			else
			{
                aSerializer.WriteAnsiString("documentNo", documentNo);
                aSerializer.WriteAnsiString("message", message);
                aSerializer.WriteAnsiString("status", status);
			}
		}
		
		#endregion
	}

	[RemObjects.SDK.ActivatorAttribute()]
    [System.Reflection.ObfuscationAttribute(ApplyToMembers = false, Exclude = true)]
	public class apiResult_Activator : RemObjects.SDK.TypeActivator
	{
		public override object CreateInstance()
		{
			return new apiResult();
		}
	}
}
