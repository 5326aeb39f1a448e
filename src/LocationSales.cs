/*
 * Defines a sales line for one location, holding a location name and code, an amount, a document
 * date and a document type, as a RemObjects SDK complex type. Setters store the value and raise a
 * change notification. The serializer methods stream the five fields in declaration order when
 * RecordStrictOrder is set, and alphabetically by name otherwise. LocationSales_Activator creates
 * the empty instances.
 */
using System;
using System.Reflection;
using System.Timers;
using RemObjects.SDK;
using RemObjects.SDK.Types;
using RemObjects.SDK.Server;

namespace ROServerService {

	[Remotable(ActivatorClass=typeof(LocationSales_Activator))]
	[Obfuscation(Exclude=true)]
	public class LocationSales: ComplexType {
		string __Location;
		double __Amount;
		DateTime __DocumentDate;
		string __LocationCode;
		string __DocType;
		
		[StreamAs(StreamingFormat.AnsiString)]
		public virtual string Location {
			get {
				return __Location;
			}
			set {
				__Location = value;
				TriggerPropertyChanged("Location");
			}
		}
		public virtual double Amount {
			get {
				return __Amount;
			}
			set {
				__Amount = value;
				TriggerPropertyChanged("Amount");
			}
		}
		/// <summary>
		/// Streamed with ReadDateTime and WriteDateTime rather than as a string, so it has no
		/// StreamAs attribute.
		/// </summary>
		public virtual DateTime DocumentDate {
			get {
				return __DocumentDate;
			}
			set {
				__DocumentDate = value;
				TriggerPropertyChanged("DocumentDate");
			}
		}
		[StreamAs(StreamingFormat.AnsiString)]
		public virtual string LocationCode {
			get {
				return __LocationCode;
			}
			set {
				__LocationCode = value;
				TriggerPropertyChanged("LocationCode");
			}
		}
		[StreamAs(StreamingFormat.AnsiString)]
		public virtual string DocType {
			get {
				return __DocType;
			}
			set {
				__DocType = value;
				TriggerPropertyChanged("DocType");
			}
		}

		/// <summary>
		/// Reads the five fields through their setters, in the sequence the matching WriteComplex
		/// branch writes them.
		/// </summary>
		public override void ReadComplex(Serializer aSerializer) {
			if (aSerializer.RecordStrictOrder) {
				Location = aSerializer.ReadAnsiString("Location");
				Amount = aSerializer.ReadDouble("Amount");
				DocumentDate = aSerializer.ReadDateTime("DocumentDate");
				LocationCode = aSerializer.ReadAnsiString("LocationCode");
				DocType = aSerializer.ReadAnsiString("DocType");
			}
			else {
				// Alphabetical order. DocType precedes DocumentDate because "DocT" sorts before
				// "Docu" ('T' before 'u'), and Location precedes LocationCode as its prefix.
				Amount = aSerializer.ReadDouble("Amount");
				DocType = aSerializer.ReadAnsiString("DocType");
				DocumentDate = aSerializer.ReadDateTime("DocumentDate");
				Location = aSerializer.ReadAnsiString("Location");
				LocationCode = aSerializer.ReadAnsiString("LocationCode");
			}
		}

		/// <summary>
		/// Must pair field by field with ReadComplex in both branches. Reordering or retyping one
		/// side alone breaks the match.
		/// </summary>
		public override void WriteComplex(Serializer aSerializer) {
			if (aSerializer.RecordStrictOrder) {
				aSerializer.WriteAnsiString("Location", Location);
				aSerializer.WriteDouble("Amount", Amount);
				aSerializer.WriteDateTime("DocumentDate", DocumentDate);
				aSerializer.WriteAnsiString("LocationCode", LocationCode);
				aSerializer.WriteAnsiString("DocType", DocType);
			}
			else {
				aSerializer.WriteDouble("Amount", Amount);
				aSerializer.WriteAnsiString("DocType", DocType);
				aSerializer.WriteDateTime("DocumentDate", DocumentDate);
				aSerializer.WriteAnsiString("Location", Location);
				aSerializer.WriteAnsiString("LocationCode", LocationCode);
			}
		}
	}

	[Activator]
	[Obfuscation(Exclude=true,ApplyToMembers=false)]
	public class LocationSales_Activator: TypeActivator {
		/// <summary>
		/// Returns a new LocationSales with null strings, zero Amount and DateTime's default value.
		/// </summary>
		public override object CreateInstance() {
			return new LocationSales();
		}
	}
}
