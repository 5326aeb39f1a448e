/*
 * Defines the customer record that RemObjects SDK streams between client and server: contact
 * details, ship-to lines, an outstanding balance and a 64-bit index. Each property setter stores
 * its value and then raises a change notification. ReadComplex and WriteComplex pick one of two
 * fixed field sequences, based on the serializer's RecordStrictOrder flag, and pass every field
 * through typed ANSI-string, double or Int64 calls. Customer_Activator is named in the Remotable
 * attribute as the factory that builds empty Customer instances.
 */
using System;
using System.Reflection;
using System.Timers;
using RemObjects.SDK;
using RemObjects.SDK.Types;
using RemObjects.SDK.Server;

namespace ROServerService {

	[Remotable(ActivatorClass=typeof(Customer_Activator))]
	[Obfuscation(Exclude=true)]
	public class Customer: ComplexType {
		string __Name;
		string __Address;
		string __Email;
		string __Contact;
		string __SalesPerson;
		string __MobileNo;
		string __Tel;
		/// <summary>
		/// Held as a double and streamed with ReadDouble and WriteDouble, so it has no StreamAs
		/// attribute, unlike the string fields.
		/// </summary>
		double __OutStanding;
		string __ID;
		string __CardType;
		string __NameGroup;
		/// <summary>
		/// A 64-bit value streamed with ReadInt64 and WriteInt64, so it also has no StreamAs
		/// attribute.
		/// </summary>
		long __Index;
		string __Term;
		string __ShipAdd1;
		string __ShipAdd2;
		string __ShipAdd3;
		string __ShipAdd4;
		string __ShipAttn;
		string __ShipPhone;
		
		/// <summary>
		/// Each string property carries StreamAs AnsiString, and its serializer calls use the
		/// matching ReadAnsiString and WriteAnsiString. The setter does not compare against the old
		/// value, so assigning the same value still raises the notification.
		/// </summary>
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
		[StreamAs(StreamingFormat.AnsiString)]
		public virtual string Address {
			get {
				return __Address;
			}
			set {
				__Address = value;
				TriggerPropertyChanged("Address");
			}
		}
		[StreamAs(StreamingFormat.AnsiString)]
		public virtual string Email {
			get {
				return __Email;
			}
			set {
				__Email = value;
				TriggerPropertyChanged("Email");
			}
		}
		[StreamAs(StreamingFormat.AnsiString)]
		public virtual string Contact {
			get {
				return __Contact;
			}
			set {
				__Contact = value;
				TriggerPropertyChanged("Contact");
			}
		}
		[StreamAs(StreamingFormat.AnsiString)]
		public virtual string SalesPerson {
			get {
				return __SalesPerson;
			}
			set {
				__SalesPerson = value;
				TriggerPropertyChanged("SalesPerson");
			}
		}
		[StreamAs(StreamingFormat.AnsiString)]
		public virtual string MobileNo {
			get {
				return __MobileNo;
			}
			set {
				__MobileNo = value;
				TriggerPropertyChanged("MobileNo");
			}
		}
		[StreamAs(StreamingFormat.AnsiString)]
		public virtual string Tel {
			get {
				return __Tel;
			}
			set {
				__Tel = value;
				TriggerPropertyChanged("Tel");
			}
		}
		public virtual double OutStanding {
			get {
				return __OutStanding;
			}
			set {
				__OutStanding = value;
				TriggerPropertyChanged("OutStanding");
			}
		}
		[StreamAs(StreamingFormat.AnsiString)]
		public virtual string ID {
			get {
				return __ID;
			}
			set {
				__ID = value;
				TriggerPropertyChanged("ID");
			}
		}
		[StreamAs(StreamingFormat.AnsiString)]
		public virtual string CardType {
			get {
				return __CardType;
			}
			set {
				__CardType = value;
				TriggerPropertyChanged("CardType");
			}
		}
		[StreamAs(StreamingFormat.AnsiString)]
		public virtual string NameGroup {
			get {
				return __NameGroup;
			}
			set {
				__NameGroup = value;
				TriggerPropertyChanged("NameGroup");
			}
		}
		public virtual long Index {
			get {
				return __Index;
			}
			set {
				__Index = value;
				TriggerPropertyChanged("Index");
			}
		}
		[StreamAs(StreamingFormat.AnsiString)]
		public virtual string Term {
			get {
				return __Term;
			}
			set {
				__Term = value;
				TriggerPropertyChanged("Term");
			}
		}
		[StreamAs(StreamingFormat.AnsiString)]
		public virtual string ShipAdd1 {
			get {
				return __ShipAdd1;
			}
			set {
				__ShipAdd1 = value;
				TriggerPropertyChanged("ShipAdd1");
			}
		}
		[StreamAs(StreamingFormat.AnsiString)]
		public virtual string ShipAdd2 {
			get {
				return __ShipAdd2;
			}
			set {
				__ShipAdd2 = value;
				TriggerPropertyChanged("ShipAdd2");
			}
		}
		[StreamAs(StreamingFormat.AnsiString)]
		public virtual string ShipAdd3 {
			get {
				return __ShipAdd3;
			}
			set {
				__ShipAdd3 = value;
				TriggerPropertyChanged("ShipAdd3");
			}
		}
		[StreamAs(StreamingFormat.AnsiString)]
		public virtual string ShipAdd4 {
			get {
				return __ShipAdd4;
			}
			set {
				__ShipAdd4 = value;
				TriggerPropertyChanged("ShipAdd4");
			}
		}
		[StreamAs(StreamingFormat.AnsiString)]
		public virtual string ShipAttn {
			get {
				return __ShipAttn;
			}
			set {
				__ShipAttn = value;
				TriggerPropertyChanged("ShipAttn");
			}
		}
		[StreamAs(StreamingFormat.AnsiString)]
		public virtual string ShipPhone {
			get {
				return __ShipPhone;
			}
			set {
				__ShipPhone = value;
				TriggerPropertyChanged("ShipPhone");
			}
		}

		/// <summary>
		/// Fills this instance from the serializer. The field names and value types match
		/// WriteComplex exactly, and each branch reads in the same sequence that the matching
		/// WriteComplex branch writes. A field added, removed or retyped here must be changed in
		/// both branches and in WriteComplex.
		/// </summary>
		public override void ReadComplex(Serializer aSerializer) {
			// Strict order follows the order the properties are declared in. The else branch uses
			// alphabetical order by field name.
			if (aSerializer.RecordStrictOrder) {
				Name = aSerializer.ReadAnsiString("Name");
				Address = aSerializer.ReadAnsiString("Address");
				Email = aSerializer.ReadAnsiString("Email");
				Contact = aSerializer.ReadAnsiString("Contact");
				SalesPerson = aSerializer.ReadAnsiString("SalesPerson");
				MobileNo = aSerializer.ReadAnsiString("MobileNo");
				Tel = aSerializer.ReadAnsiString("Tel");
				OutStanding = aSerializer.ReadDouble("OutStanding");
				ID = aSerializer.ReadAnsiString("ID");
				CardType = aSerializer.ReadAnsiString("CardType");
				NameGroup = aSerializer.ReadAnsiString("NameGroup");
				Index = aSerializer.ReadInt64("Index");
				Term = aSerializer.ReadAnsiString("Term");
				ShipAdd1 = aSerializer.ReadAnsiString("ShipAdd1");
				ShipAdd2 = aSerializer.ReadAnsiString("ShipAdd2");
				ShipAdd3 = aSerializer.ReadAnsiString("ShipAdd3");
				ShipAdd4 = aSerializer.ReadAnsiString("ShipAdd4");
				ShipAttn = aSerializer.ReadAnsiString("ShipAttn");
				ShipPhone = aSerializer.ReadAnsiString("ShipPhone");
			}
			else {
				// Alphabetical sequence. A name sorts ahead of a longer name it prefixes, so Name
				// comes before NameGroup. ShipPhone comes before Tel, and Tel before Term, because
				// 'l' sorts before 'r'.
				Address = aSerializer.ReadAnsiString("Address");
				CardType = aSerializer.ReadAnsiString("CardType");
				Contact = aSerializer.ReadAnsiString("Contact");
				Email = aSerializer.ReadAnsiString("Email");
				ID = aSerializer.ReadAnsiString("ID");
				Index = aSerializer.ReadInt64("Index");
				MobileNo = aSerializer.ReadAnsiString("MobileNo");
				Name = aSerializer.ReadAnsiString("Name");
				NameGroup = aSerializer.ReadAnsiString("NameGroup");
				OutStanding = aSerializer.ReadDouble("OutStanding");
				SalesPerson = aSerializer.ReadAnsiString("SalesPerson");
				ShipAdd1 = aSerializer.ReadAnsiString("ShipAdd1");
				ShipAdd2 = aSerializer.ReadAnsiString("ShipAdd2");
				ShipAdd3 = aSerializer.ReadAnsiString("ShipAdd3");
				ShipAdd4 = aSerializer.ReadAnsiString("ShipAdd4");
				ShipAttn = aSerializer.ReadAnsiString("ShipAttn");
				ShipPhone = aSerializer.ReadAnsiString("ShipPhone");
				Tel = aSerializer.ReadAnsiString("Tel");
				Term = aSerializer.ReadAnsiString("Term");
			}
		}

		/// <summary>
		/// Mirror of ReadComplex. Writes each property through its getter under the same name and
		/// type that ReadComplex reads, in the same two sequences chosen by RecordStrictOrder.
		/// </summary>
		public override void WriteComplex(Serializer aSerializer) {
			if (aSerializer.RecordStrictOrder) {
				aSerializer.WriteAnsiString("Name", Name);
				aSerializer.WriteAnsiString("Address", Address);
				aSerializer.WriteAnsiString("Email", Email);
				aSerializer.WriteAnsiString("Contact", Contact);
				aSerializer.WriteAnsiString("SalesPerson", SalesPerson);
				aSerializer.WriteAnsiString("MobileNo", MobileNo);
				aSerializer.WriteAnsiString("Tel", Tel);
				aSerializer.WriteDouble("OutStanding", OutStanding);
				aSerializer.WriteAnsiString("ID", ID);
				aSerializer.WriteAnsiString("CardType", CardType);
				aSerializer.WriteAnsiString("NameGroup", NameGroup);
				aSerializer.WriteInt64("Index", Index);
				aSerializer.WriteAnsiString("Term", Term);
				aSerializer.WriteAnsiString("ShipAdd1", ShipAdd1);
				aSerializer.WriteAnsiString("ShipAdd2", ShipAdd2);
				aSerializer.WriteAnsiString("ShipAdd3", ShipAdd3);
				aSerializer.WriteAnsiString("ShipAdd4", ShipAdd4);
				aSerializer.WriteAnsiString("ShipAttn", ShipAttn);
				aSerializer.WriteAnsiString("ShipPhone", ShipPhone);
			}
			else {
				// Must stay in the same alphabetical sequence as the else branch of ReadComplex,
				// since the two are paired field by field.
				aSerializer.WriteAnsiString("Address", Address);
				aSerializer.WriteAnsiString("CardType", CardType);
				aSerializer.WriteAnsiString("Contact", Contact);
				aSerializer.WriteAnsiString("Email", Email);
				aSerializer.WriteAnsiString("ID", ID);
				aSerializer.WriteInt64("Index", Index);
				aSerializer.WriteAnsiString("MobileNo", MobileNo);
				aSerializer.WriteAnsiString("Name", Name);
				aSerializer.WriteAnsiString("NameGroup", NameGroup);
				aSerializer.WriteDouble("OutStanding", OutStanding);
				aSerializer.WriteAnsiString("SalesPerson", SalesPerson);
				aSerializer.WriteAnsiString("ShipAdd1", ShipAdd1);
				aSerializer.WriteAnsiString("ShipAdd2", ShipAdd2);
				aSerializer.WriteAnsiString("ShipAdd3", ShipAdd3);
				aSerializer.WriteAnsiString("ShipAdd4", ShipAdd4);
				aSerializer.WriteAnsiString("ShipAttn", ShipAttn);
				aSerializer.WriteAnsiString("ShipPhone", ShipPhone);
				aSerializer.WriteAnsiString("Tel", Tel);
				aSerializer.WriteAnsiString("Term", Term);
			}
		}
	}

	/// <summary>
	/// The Remotable attribute on Customer refers to this class as its ActivatorClass.
	/// </summary>
	[Activator]
	[Obfuscation(Exclude=true,ApplyToMembers=false)]
	public class Customer_Activator: TypeActivator {
		/// <summary>
		/// Returns a new Customer with every field at its default value: null strings and zero for
		/// OutStanding and Index.
		/// </summary>
		public override object CreateInstance() {
			return new Customer();
		}
	}
}
