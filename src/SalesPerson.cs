/*
 * Defines a salesperson as a RemObjects SDK complex type with a code and a name, both streamed as
 * ANSI strings. Property setters raise change notifications, and SalesPerson_Activator creates the
 * empty instances.
 */
using System;
using System.Reflection;
using System.Timers;
using RemObjects.SDK;
using RemObjects.SDK.Types;
using RemObjects.SDK.Server;

namespace ROServerService {

	[Remotable(ActivatorClass=typeof(SalesPerson_Activator))]
	[Obfuscation(Exclude=true)]
	public class SalesPerson: ComplexType {
		string __Code;
		string __Name;
		
		[StreamAs(StreamingFormat.AnsiString)]
		public virtual string Code {
			get {
				return __Code;
			}
			set {
				__Code = value;
				TriggerPropertyChanged("Code");
			}
		}
		[StreamAs(StreamingFormat.AnsiString)]
		public virtual string Name {
			get {
				return __Name;
			}
			set {
				__Name = value;
				TriggerPropertyChanged("Name");
			}
		}

		public override void ReadComplex(Serializer aSerializer) {
			// The declaration order, Code then Name, is already alphabetical, so both branches
			// read the same sequence. A new field would make them differ.
			if (aSerializer.RecordStrictOrder) {
				Code = aSerializer.ReadAnsiString("Code");
				Name = aSerializer.ReadAnsiString("Name");
			}
			else {
				Code = aSerializer.ReadAnsiString("Code");
				Name = aSerializer.ReadAnsiString("Name");
			}
		}

		public override void WriteComplex(Serializer aSerializer) {
			// Both branches write the same sequence, for the same reason as in ReadComplex.
			if (aSerializer.RecordStrictOrder) {
				aSerializer.WriteAnsiString("Code", Code);
				aSerializer.WriteAnsiString("Name", Name);
			}
			else {
				aSerializer.WriteAnsiString("Code", Code);
				aSerializer.WriteAnsiString("Name", Name);
			}
		}
	}

	[Activator]
	[Obfuscation(Exclude=true,ApplyToMembers=false)]
	public class SalesPerson_Activator: TypeActivator {
		/// <summary>
		/// Returns a SalesPerson whose Code and Name are null.
		/// </summary>
		public override object CreateInstance() {
			return new SalesPerson();
		}
	}
}
