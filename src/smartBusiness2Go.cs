/*
 * Defines the record types that a RemObjects SDK service exchanges with its clients. They cover
 * ledger transactions, profit-and-loss rows, sales figures, account balances, locations, access
 * entries, chart points, aging totals and details, and item amounts. Each record pairs with an
 * activator class that its RemotableAttribute names; the SDK asks the activator for an empty
 * instance, then calls ReadComplex to fill it from a serializer, and it calls WriteComplex to send
 * one. All fields are reached through properties that store the value and raise a change
 * notification. No state is shared between the types, so each one can be changed on its own as
 * long as its two methods stay in step.
 */
namespace ROServerService {
  using RemObjects.SDK;
  
  
  /// <summary>
  /// A transaction record holding a document number, a date, a double amount, a name, a remark and
  /// an integer Index, passed as one complex value. The RemotableAttribute ties it to
  /// GLTrx_Activator, which supplies the empty instance that ReadComplex then fills.
  /// </summary>
  [RemObjects.SDK.RemotableAttribute(ActivatorClass=typeof(GLTrx_Activator))]
  [System.Reflection.ObfuscationAttribute(Exclude=true)]
  public class GLTrx : RemObjects.SDK.Types.ComplexType {
    
    /// <summary>
    /// Backing fields keep their language defaults (null strings, zero numbers, DateTime.MinValue)
    /// until a setter or ReadComplex assigns them, so an instance written straight after
    /// construction sends those defaults.
    /// </summary>
    private string __DocumentNo;
    
    /// <summary>
    /// Read and written with ReadDateTime and WriteDateTime, the only DateTime calls in this
    /// record.
    /// </summary>
    private System.DateTime __DocumentDate;
    
    private double __Amount;
    
    private string __Name;
    
    private string __Remark;
    
    private int __Index;
    
    /// <summary>
    /// StreamAs AnsiString matches the ReadAnsiString and WriteAnsiString calls used for this
    /// property below; every string property here carries the same attribute with the same pair of
    /// calls, and a new string property would follow that pairing.
    /// </summary>
    [RemObjects.SDK.StreamAsAttribute(RemObjects.SDK.StreamingFormat.AnsiString)]
    public virtual string DocumentNo {
      get {
        return this.__DocumentNo;
      }
      // The setter stores the value and then raises the notification under the property's name
      // written as a literal. There is no equality check, so assigning the same value again still
      // notifies, and renaming the property means changing that string as well.
      set {
        this.__DocumentNo = value;
        this.TriggerPropertyChanged("DocumentNo");
      }
    }
    
    public virtual System.DateTime DocumentDate {
      get {
        return this.__DocumentDate;
      }
      set {
        this.__DocumentDate = value;
        this.TriggerPropertyChanged("DocumentDate");
      }
    }
    
    public virtual double Amount {
      get {
        return this.__Amount;
      }
      set {
        this.__Amount = value;
        this.TriggerPropertyChanged("Amount");
      }
    }

    [RemObjects.SDK.StreamAsAttribute(RemObjects.SDK.StreamingFormat.AnsiString)]
    public virtual string Name {
      get {
        return this.__Name;
      }
      set {
        this.__Name = value;
        this.TriggerPropertyChanged("Name");
      }
    }

    [RemObjects.SDK.StreamAsAttribute(RemObjects.SDK.StreamingFormat.AnsiString)]
    public virtual string Remark {
      get {
        return this.__Remark;
      }
      set {
        this.__Remark = value;
        this.TriggerPropertyChanged("Remark");
      }
    }
    public virtual int Index {
      get {
        return this.__Index;
      }
      set {
        this.__Index = value;
        this.TriggerPropertyChanged("Index");
      }
    }
    
    /// <summary>
    /// Fills the instance from the serializer by assigning through the properties, so every field
    /// raises a change notification as it is read. Each branch reads fields under the same names
    /// and in the same order that the matching branch of WriteComplex writes them, which a
    /// serializer that takes values by position depends on.
    /// </summary>
    public override void ReadComplex(RemObjects.SDK.Serializer aSerializer) {
      // With RecordStrictOrder set, fields go in declaration order: DocumentNo, DocumentDate,
      // Amount, Name, Remark, Index.
      if (aSerializer.RecordStrictOrder) {
        this.DocumentNo = aSerializer.ReadAnsiString("DocumentNo");
        this.DocumentDate = aSerializer.ReadDateTime("DocumentDate");
        this.Amount = aSerializer.ReadDouble("Amount");
        this.Name = aSerializer.ReadAnsiString("Name");
        this.Remark = aSerializer.ReadAnsiString("Remark");
        this.Index = aSerializer.ReadInt32("Index");
      } else {
        // Without strict order the fields follow their names sorted alphabetically, so Amount
        // comes first and Remark last. A new field must be slotted into its alphabetical place
        // here and in WriteComplex alike.
        this.Amount = aSerializer.ReadDouble("Amount");
        this.DocumentDate = aSerializer.ReadDateTime("DocumentDate");
        this.DocumentNo = aSerializer.ReadAnsiString("DocumentNo");
        this.Index = aSerializer.ReadInt32("Index");
        this.Name = aSerializer.ReadAnsiString("Name");
        this.Remark = aSerializer.ReadAnsiString("Remark");
      }
    }
    
    /// <summary>
    /// Mirrors ReadComplex with the same names, the same types and the same two orders, chosen by
    /// the same RecordStrictOrder flag. Adding, removing or reordering a field has to be done in
    /// all four sequences of the two methods at once, or the other end would receive values under
    /// the wrong fields or fall out of step.
    /// </summary>
    public override void WriteComplex(RemObjects.SDK.Serializer aSerializer) {
      if (aSerializer.RecordStrictOrder) {
        aSerializer.WriteAnsiString("DocumentNo", this.DocumentNo);
        aSerializer.WriteDateTime("DocumentDate", this.DocumentDate);
        aSerializer.WriteDouble("Amount", this.Amount);
        aSerializer.WriteAnsiString("Name", this.Name);
        aSerializer.WriteAnsiString("Remark", this.Remark);
        aSerializer.WriteInt32("Index", this.Index);
      } else {
        // Name-ordered sequence Amount, DocumentDate, DocumentNo, Index, Name, Remark, identical
        // to the non-strict read.
        aSerializer.WriteDouble("Amount", this.Amount);
        aSerializer.WriteDateTime("DocumentDate", this.DocumentDate);
        aSerializer.WriteAnsiString("DocumentNo", this.DocumentNo);
        aSerializer.WriteInt32("Index", this.Index);
        aSerializer.WriteAnsiString("Name", this.Name);
        aSerializer.WriteAnsiString("Remark", this.Remark);
      }
    }
  }
  
  /// <summary>
  /// Activator named by GLTrx's RemotableAttribute; CreateInstance builds a new GLTrx with default
  /// field values on every call and keeps no reference to it.
  /// </summary>
  [RemObjects.SDK.ActivatorAttribute()]
  [System.Reflection.ObfuscationAttribute(Exclude=true, ApplyToMembers=false)]
  public class GLTrx_Activator : RemObjects.SDK.TypeActivator {
    
    public override object CreateInstance() {
      return new GLTrx();
    }
  }
  
  /// <summary>
  /// A report row of five ANSI strings (Type, Account, AccountDesc, Value1, Value2), two doubles
  /// (Amount1, Amount2) and an Int32 NodeOrderNo, serialized under those names.
  /// </summary>
  [RemObjects.SDK.RemotableAttribute(ActivatorClass=typeof(ProfitAndLoss_Activator))]
  [System.Reflection.ObfuscationAttribute(Exclude=true)]
  public class ProfitAndLoss : RemObjects.SDK.Types.ComplexType {
    
    private string __Type;
    
    private string __Account;
    
    private string __AccountDesc;
    
    /// <summary>
    /// Value1 and Value2 are strings, not numbers; they go through WriteAnsiString while Amount1
    /// and Amount2 go through WriteDouble, so the calls for the two kinds must not be swapped.
    /// </summary>
    private string __Value1;
    
    private double __Amount1;
    
    private string __Value2;
    
    private double __Amount2;
    
    private int __NodeOrderNo;

    [RemObjects.SDK.StreamAsAttribute(RemObjects.SDK.StreamingFormat.AnsiString)]
    public virtual string Type {
      get {
        return this.__Type;
      }
      set {
        this.__Type = value;
        this.TriggerPropertyChanged("Type");
      }
    }

    [RemObjects.SDK.StreamAsAttribute(RemObjects.SDK.StreamingFormat.AnsiString)]
    public virtual string Account {
      get {
        return this.__Account;
      }
      set {
        this.__Account = value;
        this.TriggerPropertyChanged("Account");
      }
    }

    [RemObjects.SDK.StreamAsAttribute(RemObjects.SDK.StreamingFormat.AnsiString)]
    public virtual string AccountDesc {
      get {
        return this.__AccountDesc;
      }
      set {
        this.__AccountDesc = value;
        this.TriggerPropertyChanged("AccountDesc");
      }
    }

    [RemObjects.SDK.StreamAsAttribute(RemObjects.SDK.StreamingFormat.AnsiString)]
    public virtual string Value1 {
      get {
        return this.__Value1;
      }
      set {
        this.__Value1 = value;
        this.TriggerPropertyChanged("Value1");
      }
    }
    
    public virtual double Amount1 {
      get {
        return this.__Amount1;
      }
      set {
        this.__Amount1 = value;
        this.TriggerPropertyChanged("Amount1");
      }
    }

    [RemObjects.SDK.StreamAsAttribute(RemObjects.SDK.StreamingFormat.AnsiString)]
    public virtual string Value2 {
      get {
        return this.__Value2;
      }
      set {
        this.__Value2 = value;
        this.TriggerPropertyChanged("Value2");
      }
    }
    
    public virtual double Amount2 {
      get {
        return this.__Amount2;
      }
      set {
        this.__Amount2 = value;
        this.TriggerPropertyChanged("Amount2");
      }
    }
    /// <summary>
    /// NodeOrderNo is a plain Int32 carried as given; nothing here checks its range or uniqueness.
    /// </summary>
    public virtual int NodeOrderNo {
      get {
        return this.__NodeOrderNo;
      }
      set {
        this.__NodeOrderNo = value;
        this.TriggerPropertyChanged("NodeOrderNo");
      }
    }
    
    /// <summary>
    /// In strict order the eight fields follow declaration order, from Type through NodeOrderNo.
    /// </summary>
    public override void ReadComplex(RemObjects.SDK.Serializer aSerializer) {
      if (aSerializer.RecordStrictOrder) {
        this.Type = aSerializer.ReadAnsiString("Type");
        this.Account = aSerializer.ReadAnsiString("Account");
        this.AccountDesc = aSerializer.ReadAnsiString("AccountDesc");
        this.Value1 = aSerializer.ReadAnsiString("Value1");
        this.Amount1 = aSerializer.ReadDouble("Amount1");
        this.Value2 = aSerializer.ReadAnsiString("Value2");
        this.Amount2 = aSerializer.ReadDouble("Amount2");
        this.NodeOrderNo = aSerializer.ReadInt32("NodeOrderNo");
      } else {
        // Name order: Account, AccountDesc, Amount1, Amount2, NodeOrderNo, Type, Value1, Value2.
        // Account sorts ahead of AccountDesc because it is a prefix of it.
        this.Account = aSerializer.ReadAnsiString("Account");
        this.AccountDesc = aSerializer.ReadAnsiString("AccountDesc");
        this.Amount1 = aSerializer.ReadDouble("Amount1");
        this.Amount2 = aSerializer.ReadDouble("Amount2");
        this.NodeOrderNo = aSerializer.ReadInt32("NodeOrderNo");
        this.Type = aSerializer.ReadAnsiString("Type");
        this.Value1 = aSerializer.ReadAnsiString("Value1");
        this.Value2 = aSerializer.ReadAnsiString("Value2");
      }
    }
    
    /// <summary>
    /// Writes the same eight fields in the same two orders as ReadComplex; a change to one method's
    /// sequence has to be repeated in the other.
    /// </summary>
    public override void WriteComplex(RemObjects.SDK.Serializer aSerializer) {
      if (aSerializer.RecordStrictOrder) {
        aSerializer.WriteAnsiString("Type", this.Type);
        aSerializer.WriteAnsiString("Account", this.Account);
        aSerializer.WriteAnsiString("AccountDesc", this.AccountDesc);
        aSerializer.WriteAnsiString("Value1", this.Value1);
        aSerializer.WriteDouble("Amount1", this.Amount1);
        aSerializer.WriteAnsiString("Value2", this.Value2);
        aSerializer.WriteDouble("Amount2", this.Amount2);
        aSerializer.WriteInt32("NodeOrderNo", this.NodeOrderNo);
      } else {
        // Name-ordered sequence, identical to the non-strict branch of ReadComplex.
        aSerializer.WriteAnsiString("Account", this.Account);
        aSerializer.WriteAnsiString("AccountDesc", this.AccountDesc);
        aSerializer.WriteDouble("Amount1", this.Amount1);
        aSerializer.WriteDouble("Amount2", this.Amount2);
        aSerializer.WriteInt32("NodeOrderNo", this.NodeOrderNo);
        aSerializer.WriteAnsiString("Type", this.Type);
        aSerializer.WriteAnsiString("Value1", this.Value1);
        aSerializer.WriteAnsiString("Value2", this.Value2);
      }
    }
  }
  
  /// <summary>
  /// Activator named by ProfitAndLoss's RemotableAttribute; each call returns a new ProfitAndLoss
  /// with null strings and zero numbers.
  /// </summary>
  [RemObjects.SDK.ActivatorAttribute()]
  [System.Reflection.ObfuscationAttribute(Exclude=true, ApplyToMembers=false)]
  public class ProfitAndLoss_Activator : RemObjects.SDK.TypeActivator {
    
    public override object CreateInstance() {
      return new ProfitAndLoss();
    }
  }
  
  /// <summary>
  /// Five double figures and no strings, so this record has no StreamAs attributes and every read
  /// and write goes through ReadDouble or WriteDouble.
  /// </summary>
  [RemObjects.SDK.RemotableAttribute(ActivatorClass=typeof(wgSales_Activator))]
  [System.Reflection.ObfuscationAttribute(Exclude=true)]
  public class wgSales : RemObjects.SDK.Types.ComplexType {
    
    private double __Today;
    
    private double __Yesterday;
    
    private double __LastMonth;
    
    private double __MTD;
    
    private double __YTD;
    
    /// <summary>
    /// Each setter stores and notifies even when the new value equals the old one.
    /// </summary>
    public virtual double Today {
      get {
        return this.__Today;
      }
      set {
        this.__Today = value;
        this.TriggerPropertyChanged("Today");
      }
    }
    
    public virtual double Yesterday {
      get {
        return this.__Yesterday;
      }
      set {
        this.__Yesterday = value;
        this.TriggerPropertyChanged("Yesterday");
      }
    }
    
    public virtual double LastMonth {
      get {
        return this.__LastMonth;
      }
      set {
        this.__LastMonth = value;
        this.TriggerPropertyChanged("LastMonth");
      }
    }
    
    public virtual double MTD {
      get {
        return this.__MTD;
      }
      set {
        this.__MTD = value;
        this.TriggerPropertyChanged("MTD");
      }
    }
    
    public virtual double YTD {
      get {
        return this.__YTD;
      }
      set {
        this.__YTD = value;
        this.TriggerPropertyChanged("YTD");
      }
    }
    
    /// <summary>
    /// Strict order is Today, Yesterday, LastMonth, MTD, YTD, as declared.
    /// </summary>
    public override void ReadComplex(RemObjects.SDK.Serializer aSerializer) {
      if (aSerializer.RecordStrictOrder) {
        this.Today = aSerializer.ReadDouble("Today");
        this.Yesterday = aSerializer.ReadDouble("Yesterday");
        this.LastMonth = aSerializer.ReadDouble("LastMonth");
        this.MTD = aSerializer.ReadDouble("MTD");
        this.YTD = aSerializer.ReadDouble("YTD");
      } else {
        // Name order here ignores case: "Yesterday" precedes "YTD" because e sorts before t,
        // whereas an ordinal comparison would put the upper-case YTD first. A new field has to be
        // placed by the same rule to stay in step with WriteComplex.
        this.LastMonth = aSerializer.ReadDouble("LastMonth");
        this.MTD = aSerializer.ReadDouble("MTD");
        this.Today = aSerializer.ReadDouble("Today");
        this.Yesterday = aSerializer.ReadDouble("Yesterday");
        this.YTD = aSerializer.ReadDouble("YTD");
      }
    }
    
    /// <summary>
    /// Writes the five doubles in the same two orders as ReadComplex, picked by RecordStrictOrder.
    /// </summary>
    public override void WriteComplex(RemObjects.SDK.Serializer aSerializer) {
      if (aSerializer.RecordStrictOrder) {
        aSerializer.WriteDouble("Today", this.Today);
        aSerializer.WriteDouble("Yesterday", this.Yesterday);
        aSerializer.WriteDouble("LastMonth", this.LastMonth);
        aSerializer.WriteDouble("MTD", this.MTD);
        aSerializer.WriteDouble("YTD", this.YTD);
      } else {
        // Must match the non-strict read above, including Yesterday ahead of YTD.
        aSerializer.WriteDouble("LastMonth", this.LastMonth);
        aSerializer.WriteDouble("MTD", this.MTD);
        aSerializer.WriteDouble("Today", this.Today);
        aSerializer.WriteDouble("Yesterday", this.Yesterday);
        aSerializer.WriteDouble("YTD", this.YTD);
      }
    }
  }
  
  /// <summary>
  /// Returns a new wgSales whose five figures are all zero until ReadComplex or the setters fill
  /// them.
  /// </summary>
  [RemObjects.SDK.ActivatorAttribute()]
  [System.Reflection.ObfuscationAttribute(Exclude=true, ApplyToMembers=false)]
  public class wgSales_Activator : RemObjects.SDK.TypeActivator {
    
    public override object CreateInstance() {
      return new wgSales();
    }
  }
  
  /// <summary>
  /// An account number and its description as ANSI strings, plus a double amount.
  /// </summary>
  [RemObjects.SDK.RemotableAttribute(ActivatorClass=typeof(wgTopBank_Activator))]
  [System.Reflection.ObfuscationAttribute(Exclude=true)]
  public class wgTopBank : RemObjects.SDK.Types.ComplexType {
    
    private string __AccountNo;
    
    private string __AccountDesc;
    
    private double __Amount;

    [RemObjects.SDK.StreamAsAttribute(RemObjects.SDK.StreamingFormat.AnsiString)]
    public virtual string AccountNo {
      get {
        return this.__AccountNo;
      }
      set {
        this.__AccountNo = value;
        this.TriggerPropertyChanged("AccountNo");
      }
    }

    [RemObjects.SDK.StreamAsAttribute(RemObjects.SDK.StreamingFormat.AnsiString)]
    public virtual string AccountDesc {
      get {
        return this.__AccountDesc;
      }
      set {
        this.__AccountDesc = value;
        this.TriggerPropertyChanged("AccountDesc");
      }
    }
    
    public virtual double Amount {
      get {
        return this.__Amount;
      }
      set {
        this.__Amount = value;
        this.TriggerPropertyChanged("Amount");
      }
    }
    
    /// <summary>
    /// Strict order reads AccountNo, AccountDesc, Amount. Name order swaps the first two, since
    /// after the shared "Account" prefix D sorts before N.
    /// </summary>
    public override void ReadComplex(RemObjects.SDK.Serializer aSerializer) {
      if (aSerializer.RecordStrictOrder) {
        this.AccountNo = aSerializer.ReadAnsiString("AccountNo");
        this.AccountDesc = aSerializer.ReadAnsiString("AccountDesc");
        this.Amount = aSerializer.ReadDouble("Amount");
      } else {
        this.AccountDesc = aSerializer.ReadAnsiString("AccountDesc");
        this.AccountNo = aSerializer.ReadAnsiString("AccountNo");
        this.Amount = aSerializer.ReadDouble("Amount");
      }
    }
    
    /// <summary>
    /// Mirrors ReadComplex, keeping AccountDesc ahead of AccountNo in the name-ordered branch.
    /// </summary>
    public override void WriteComplex(RemObjects.SDK.Serializer aSerializer) {
      if (aSerializer.RecordStrictOrder) {
        aSerializer.WriteAnsiString("AccountNo", this.AccountNo);
        aSerializer.WriteAnsiString("AccountDesc", this.AccountDesc);
        aSerializer.WriteDouble("Amount", this.Amount);
      } else {
        aSerializer.WriteAnsiString("AccountDesc", this.AccountDesc);
        aSerializer.WriteAnsiString("AccountNo", this.AccountNo);
        aSerializer.WriteDouble("Amount", this.Amount);
      }
    }
  }
  
  /// <summary>
  /// Returns a new wgTopBank with null strings and a zero amount on every call.
  /// </summary>
  [RemObjects.SDK.ActivatorAttribute()]
  [System.Reflection.ObfuscationAttribute(Exclude=true, ApplyToMembers=false)]
  public class wgTopBank_Activator : RemObjects.SDK.TypeActivator {
    
    public override object CreateInstance() {
      return new wgTopBank();
    }
  }
  
  /// <summary>
  /// Company, code and description strings plus a Boolean Selected. This is the only record here
  /// with a bool, which goes through ReadBoolean and WriteBoolean.
  /// </summary>
  [RemObjects.SDK.RemotableAttribute(ActivatorClass=typeof(Location_Activator))]
  [System.Reflection.ObfuscationAttribute(Exclude=true)]
  public class Location : RemObjects.SDK.Types.ComplexType {
    
    private string __Company;
    
    private string __Code;
    
    private string __Description;
    
    /// <summary>
    /// __Selected is false until a setter or ReadComplex changes it.
    /// </summary>
    private bool __Selected;

    [RemObjects.SDK.StreamAsAttribute(RemObjects.SDK.StreamingFormat.AnsiString)]
    public virtual string Company {
      get {
        return this.__Company;
      }
      set {
        this.__Company = value;
        this.TriggerPropertyChanged("Company");
      }
    }

    [RemObjects.SDK.StreamAsAttribute(RemObjects.SDK.StreamingFormat.AnsiString)]
    public virtual string Code {
      get {
        return this.__Code;
      }
      set {
        this.__Code = value;
        this.TriggerPropertyChanged("Code");
      }
    }

    [RemObjects.SDK.StreamAsAttribute(RemObjects.SDK.StreamingFormat.AnsiString)]
    public virtual string Description {
      get {
        return this.__Description;
      }
      set {
        this.__Description = value;
        this.TriggerPropertyChanged("Description");
      }
    }
    public virtual bool Selected {
      get {
        return this.__Selected;
      }
      set {
        this.__Selected = value;
        this.TriggerPropertyChanged("Selected");
      }
    }
    
    /// <summary>
    /// Strict order is Company, Code, Description, Selected. Name order puts Code before Company
    /// ("cod" before "com") and leaves the last two in place.
    /// </summary>
    public override void ReadComplex(RemObjects.SDK.Serializer aSerializer) {
      if (aSerializer.RecordStrictOrder) {
        this.Company = aSerializer.ReadAnsiString("Company");
        this.Code = aSerializer.ReadAnsiString("Code");
        this.Description = aSerializer.ReadAnsiString("Description");
        this.Selected = aSerializer.ReadBoolean("Selected");
      } else {
        this.Code = aSerializer.ReadAnsiString("Code");
        this.Company = aSerializer.ReadAnsiString("Company");
        this.Description = aSerializer.ReadAnsiString("Description");
        this.Selected = aSerializer.ReadBoolean("Selected");
      }
    }
    
    /// <summary>
    /// Writes in the same two orders as ReadComplex, so Code and Company must swap places together
    /// in both methods.
    /// </summary>
    public override void WriteComplex(RemObjects.SDK.Serializer aSerializer) {
      if (aSerializer.RecordStrictOrder) {
        aSerializer.WriteAnsiString("Company", this.Company);
        aSerializer.WriteAnsiString("Code", this.Code);
        aSerializer.WriteAnsiString("Description", this.Description);
        aSerializer.WriteBoolean("Selected", this.Selected);
      } else {
        aSerializer.WriteAnsiString("Code", this.Code);
        aSerializer.WriteAnsiString("Company", this.Company);
        aSerializer.WriteAnsiString("Description", this.Description);
        aSerializer.WriteBoolean("Selected", this.Selected);
      }
    }
  }
  
  /// <summary>
  /// Returns a new, unselected Location with null strings on every call.
  /// </summary>
  [RemObjects.SDK.ActivatorAttribute()]
  [System.Reflection.ObfuscationAttribute(Exclude=true, ApplyToMembers=false)]
  public class Location_Activator : RemObjects.SDK.TypeActivator {
    
    public override object CreateInstance() {
      return new Location();
    }
  }
  
  /// <summary>
  /// Four ANSI strings: User, Type, CompanyCode and LocationCode. The class checks none of them, so
  /// whatever the setters or ReadComplex assign is exactly what WriteComplex sends.
  /// </summary>
  [RemObjects.SDK.RemotableAttribute(ActivatorClass=typeof(CompanyBranchAccess_Activator))]
  [System.Reflection.ObfuscationAttribute(Exclude=true)]
  public class CompanyBranchAccess : RemObjects.SDK.Types.ComplexType {
    
    private string __User;
    
    private string __Type;
    
    private string __CompanyCode;
    
    private string __LocationCode;

    [RemObjects.SDK.StreamAsAttribute(RemObjects.SDK.StreamingFormat.AnsiString)]
    public virtual string User {
      get {
        return this.__User;
      }
      set {
        this.__User = value;
        this.TriggerPropertyChanged("User");
      }
    }

    [RemObjects.SDK.StreamAsAttribute(RemObjects.SDK.StreamingFormat.AnsiString)]
    public virtual string Type {
      get {
        return this.__Type;
      }
      set {
        this.__Type = value;
        this.TriggerPropertyChanged("Type");
      }
    }

    [RemObjects.SDK.StreamAsAttribute(RemObjects.SDK.StreamingFormat.AnsiString)]
    public virtual string CompanyCode {
      get {
        return this.__CompanyCode;
      }
      set {
        this.__CompanyCode = value;
        this.TriggerPropertyChanged("CompanyCode");
      }
    }

    [RemObjects.SDK.StreamAsAttribute(RemObjects.SDK.StreamingFormat.AnsiString)]
    public virtual string LocationCode {
      get {
        return this.__LocationCode;
      }
      set {
        this.__LocationCode = value;
        this.TriggerPropertyChanged("LocationCode");
      }
    }
    
    /// <summary>
    /// Strict order follows declaration with User first. Name order puts User last, after
    /// CompanyCode, LocationCode and Type.
    /// </summary>
    public override void ReadComplex(RemObjects.SDK.Serializer aSerializer) {
      if (aSerializer.RecordStrictOrder) {
        this.User = aSerializer.ReadAnsiString("User");
        this.Type = aSerializer.ReadAnsiString("Type");
        this.CompanyCode = aSerializer.ReadAnsiString("CompanyCode");
        this.LocationCode = aSerializer.ReadAnsiString("LocationCode");
      } else {
        this.CompanyCode = aSerializer.ReadAnsiString("CompanyCode");
        this.LocationCode = aSerializer.ReadAnsiString("LocationCode");
        this.Type = aSerializer.ReadAnsiString("Type");
        this.User = aSerializer.ReadAnsiString("User");
      }
    }
    
    /// <summary>
    /// Mirrors ReadComplex in both orders, with User leading in the strict branch and trailing in
    /// the other.
    /// </summary>
    public override void WriteComplex(RemObjects.SDK.Serializer aSerializer) {
      if (aSerializer.RecordStrictOrder) {
        aSerializer.WriteAnsiString("User", this.User);
        aSerializer.WriteAnsiString("Type", this.Type);
        aSerializer.WriteAnsiString("CompanyCode", this.CompanyCode);
        aSerializer.WriteAnsiString("LocationCode", this.LocationCode);
      } else {
        aSerializer.WriteAnsiString("CompanyCode", this.CompanyCode);
        aSerializer.WriteAnsiString("LocationCode", this.LocationCode);
        aSerializer.WriteAnsiString("Type", this.Type);
        aSerializer.WriteAnsiString("User", this.User);
      }
    }
  }
  
  /// <summary>
  /// Returns a new CompanyBranchAccess with all four strings null.
  /// </summary>
  [RemObjects.SDK.ActivatorAttribute()]
  [System.Reflection.ObfuscationAttribute(Exclude=true, ApplyToMembers=false)]
  public class CompanyBranchAccess_Activator : RemObjects.SDK.TypeActivator {
    
    public override object CreateInstance() {
      return new CompanyBranchAccess();
    }
  }
  
  /// <summary>
  /// One ANSI string Value and one double Amount, declared in that order.
  /// </summary>
  [RemObjects.SDK.RemotableAttribute(ActivatorClass=typeof(wgSalesChart_Activator))]
  [System.Reflection.ObfuscationAttribute(Exclude=true)]
  public class wgSalesChart : RemObjects.SDK.Types.ComplexType {
    
    private string __Value;
    
    private double __Amount;

    [RemObjects.SDK.StreamAsAttribute(RemObjects.SDK.StreamingFormat.AnsiString)]
    public virtual string Value {
      get {
        return this.__Value;
      }
      set {
        this.__Value = value;
        this.TriggerPropertyChanged("Value");
      }
    }
    
    public virtual double Amount {
      get {
        return this.__Amount;
      }
      set {
        this.__Amount = value;
        this.TriggerPropertyChanged("Amount");
      }
    }
    
    /// <summary>
    /// With only two fields the two orders are simply reversed: Value then Amount when strict,
    /// Amount then Value otherwise.
    /// </summary>
    public override void ReadComplex(RemObjects.SDK.Serializer aSerializer) {
      if (aSerializer.RecordStrictOrder) {
        this.Value = aSerializer.ReadAnsiString("Value");
        this.Amount = aSerializer.ReadDouble("Amount");
      } else {
        this.Amount = aSerializer.ReadDouble("Amount");
        this.Value = aSerializer.ReadAnsiString("Value");
      }
    }
    
    /// <summary>
    /// Same two orders as ReadComplex.
    /// </summary>
    public override void WriteComplex(RemObjects.SDK.Serializer aSerializer) {
      if (aSerializer.RecordStrictOrder) {
        aSerializer.WriteAnsiString("Value", this.Value);
        aSerializer.WriteDouble("Amount", this.Amount);
      } else {
        aSerializer.WriteDouble("Amount", this.Amount);
        aSerializer.WriteAnsiString("Value", this.Value);
      }
    }
  }
  
  /// <summary>
  /// Returns a new wgSalesChart with a null Value and a zero Amount.
  /// </summary>
  [RemObjects.SDK.ActivatorAttribute()]
  [System.Reflection.ObfuscationAttribute(Exclude=true, ApplyToMembers=false)]
  public class wgSalesChart_Activator : RemObjects.SDK.TypeActivator {
    
    public override object CreateInstance() {
      return new wgSalesChart();
    }
  }
  
  /// <summary>
  /// Three doubles, Amount1 to Amount3, and nothing else.
  /// </summary>
  [RemObjects.SDK.RemotableAttribute(ActivatorClass=typeof(wgAgingSummary_Activator))]
  [System.Reflection.ObfuscationAttribute(Exclude=true)]
  public class wgAgingSummary : RemObjects.SDK.Types.ComplexType {
    
    private double __Amount1;
    
    private double __Amount2;
    
    private double __Amount3;
    
    public virtual double Amount1 {
      get {
        return this.__Amount1;
      }
      set {
        this.__Amount1 = value;
        this.TriggerPropertyChanged("Amount1");
      }
    }
    
    public virtual double Amount2 {
      get {
        return this.__Amount2;
      }
      set {
        this.__Amount2 = value;
        this.TriggerPropertyChanged("Amount2");
      }
    }
    
    public virtual double Amount3 {
      get {
        return this.__Amount3;
      }
      set {
        this.__Amount3 = value;
        this.TriggerPropertyChanged("Amount3");
      }
    }
    
    /// <summary>
    /// Both branches read Amount1, Amount2, Amount3 because declaration order and name order
    /// coincide here. A field added out of alphabetical position would make the branches differ,
    /// and then both methods would need separate sequences.
    /// </summary>
    public override void ReadComplex(RemObjects.SDK.Serializer aSerializer) {
      if (aSerializer.RecordStrictOrder) {
        this.Amount1 = aSerializer.ReadDouble("Amount1");
        this.Amount2 = aSerializer.ReadDouble("Amount2");
        this.Amount3 = aSerializer.ReadDouble("Amount3");
      } else {
        this.Amount1 = aSerializer.ReadDouble("Amount1");
        this.Amount2 = aSerializer.ReadDouble("Amount2");
        this.Amount3 = aSerializer.ReadDouble("Amount3");
      }
    }
    
    /// <summary>
    /// Identical sequence in both branches, matching ReadComplex.
    /// </summary>
    public override void WriteComplex(RemObjects.SDK.Serializer aSerializer) {
      if (aSerializer.RecordStrictOrder) {
        aSerializer.WriteDouble("Amount1", this.Amount1);
        aSerializer.WriteDouble("Amount2", this.Amount2);
        aSerializer.WriteDouble("Amount3", this.Amount3);
      } else {
        aSerializer.WriteDouble("Amount1", this.Amount1);
        aSerializer.WriteDouble("Amount2", this.Amount2);
        aSerializer.WriteDouble("Amount3", this.Amount3);
      }
    }
  }
  
  /// <summary>
  /// Returns a new wgAgingSummary with all three amounts zero.
  /// </summary>
  [RemObjects.SDK.ActivatorAttribute()]
  [System.Reflection.ObfuscationAttribute(Exclude=true, ApplyToMembers=false)]
  public class wgAgingSummary_Activator : RemObjects.SDK.TypeActivator {
    
    public override object CreateInstance() {
      return new wgAgingSummary();
    }
  }
  
  /// <summary>
  /// A document line with a date, a type, a number, a double amount, a salesperson, an Int32
  /// AgingDays, a name and an Int32 Index. It shares several field names with GLTrx, but each type
  /// writes its own set in its own orders, so the two are not interchangeable.
  /// </summary>
  [RemObjects.SDK.RemotableAttribute(ActivatorClass=typeof(wgAgingDetail_Activator))]
  [System.Reflection.ObfuscationAttribute(Exclude=true)]
  public class wgAgingDetail : RemObjects.SDK.Types.ComplexType {
    
    private System.DateTime __DocumentDate;
    
    private string __DocumentType;
    
    private string __DocumentNo;
    
    private double __Amount;
    
    private string __SalesPerson;
    
    /// <summary>
    /// AgingDays is carried as read, with no range check, so zero or negative values pass straight
    /// through.
    /// </summary>
    private int __AgingDays;
    
    private string __Name;
    
    private int __Index;
    
    public virtual System.DateTime DocumentDate {
      get {
        return this.__DocumentDate;
      }
      set {
        this.__DocumentDate = value;
        this.TriggerPropertyChanged("DocumentDate");
      }
    }

    [RemObjects.SDK.StreamAsAttribute(RemObjects.SDK.StreamingFormat.AnsiString)]
    public virtual string DocumentType {
      get {
        return this.__DocumentType;
      }
      set {
        this.__DocumentType = value;
        this.TriggerPropertyChanged("DocumentType");
      }
    }

    [RemObjects.SDK.StreamAsAttribute(RemObjects.SDK.StreamingFormat.AnsiString)]
    public virtual string DocumentNo {
      get {
        return this.__DocumentNo;
      }
      set {
        this.__DocumentNo = value;
        this.TriggerPropertyChanged("DocumentNo");
      }
    }
    
    public virtual double Amount {
      get {
        return this.__Amount;
      }
      set {
        this.__Amount = value;
        this.TriggerPropertyChanged("Amount");
      }
    }

    [RemObjects.SDK.StreamAsAttribute(RemObjects.SDK.StreamingFormat.AnsiString)]
    public virtual string SalesPerson {
      get {
        return this.__SalesPerson;
      }
      set {
        this.__SalesPerson = value;
        this.TriggerPropertyChanged("SalesPerson");
      }
    }
    
    public virtual int AgingDays {
      get {
        return this.__AgingDays;
      }
      set {
        this.__AgingDays = value;
        this.TriggerPropertyChanged("AgingDays");
      }
    }

    [RemObjects.SDK.StreamAsAttribute(RemObjects.SDK.StreamingFormat.AnsiString)]
    public virtual string Name {
      get {
        return this.__Name;
      }
      set {
        this.__Name = value;
        this.TriggerPropertyChanged("Name");
      }
    }
    public virtual int Index {
      get {
        return this.__Index;
      }
      set {
        this.__Index = value;
        this.TriggerPropertyChanged("Index");
      }
    }
    
    /// <summary>
    /// Strict order: DocumentDate, DocumentType, DocumentNo, Amount, SalesPerson, AgingDays, Name,
    /// Index.
    /// </summary>
    public override void ReadComplex(RemObjects.SDK.Serializer aSerializer) {
      if (aSerializer.RecordStrictOrder) {
        this.DocumentDate = aSerializer.ReadDateTime("DocumentDate");
        this.DocumentType = aSerializer.ReadAnsiString("DocumentType");
        this.DocumentNo = aSerializer.ReadAnsiString("DocumentNo");
        this.Amount = aSerializer.ReadDouble("Amount");
        this.SalesPerson = aSerializer.ReadAnsiString("SalesPerson");
        this.AgingDays = aSerializer.ReadInt32("AgingDays");
        this.Name = aSerializer.ReadAnsiString("Name");
        this.Index = aSerializer.ReadInt32("Index");
      } else {
        // Name order: AgingDays before Amount (g before m), then the three Document fields by the
        // letter after the shared prefix (Date, No, Type), then Index, Name and SalesPerson.
        this.AgingDays = aSerializer.ReadInt32("AgingDays");
        this.Amount = aSerializer.ReadDouble("Amount");
        this.DocumentDate = aSerializer.ReadDateTime("DocumentDate");
        this.DocumentNo = aSerializer.ReadAnsiString("DocumentNo");
        this.DocumentType = aSerializer.ReadAnsiString("DocumentType");
        this.Index = aSerializer.ReadInt32("Index");
        this.Name = aSerializer.ReadAnsiString("Name");
        this.SalesPerson = aSerializer.ReadAnsiString("SalesPerson");
      }
    }
    
    /// <summary>
    /// Mirrors ReadComplex in both branches; the eight calls in each must stay in the same sequence
    /// as their read counterparts.
    /// </summary>
    public override void WriteComplex(RemObjects.SDK.Serializer aSerializer) {
      if (aSerializer.RecordStrictOrder) {
        aSerializer.WriteDateTime("DocumentDate", this.DocumentDate);
        aSerializer.WriteAnsiString("DocumentType", this.DocumentType);
        aSerializer.WriteAnsiString("DocumentNo", this.DocumentNo);
        aSerializer.WriteDouble("Amount", this.Amount);
        aSerializer.WriteAnsiString("SalesPerson", this.SalesPerson);
        aSerializer.WriteInt32("AgingDays", this.AgingDays);
        aSerializer.WriteAnsiString("Name", this.Name);
        aSerializer.WriteInt32("Index", this.Index);
      } else {
        // Name-ordered sequence starting with AgingDays and ending with SalesPerson, as in the
        // non-strict read.
        aSerializer.WriteInt32("AgingDays", this.AgingDays);
        aSerializer.WriteDouble("Amount", this.Amount);
        aSerializer.WriteDateTime("DocumentDate", this.DocumentDate);
        aSerializer.WriteAnsiString("DocumentNo", this.DocumentNo);
        aSerializer.WriteAnsiString("DocumentType", this.DocumentType);
        aSerializer.WriteInt32("Index", this.Index);
        aSerializer.WriteAnsiString("Name", this.Name);
        aSerializer.WriteAnsiString("SalesPerson", this.SalesPerson);
      }
    }
  }
  
  /// <summary>
  /// Returns a new wgAgingDetail with default values: DateTime.MinValue, null strings and zero
  /// numbers.
  /// </summary>
  [RemObjects.SDK.ActivatorAttribute()]
  [System.Reflection.ObfuscationAttribute(Exclude=true, ApplyToMembers=false)]
  public class wgAgingDetail_Activator : RemObjects.SDK.TypeActivator {
    
    public override object CreateInstance() {
      return new wgAgingDetail();
    }
  }

  /// <summary>
  /// An ANSI string Item and a double Amount; the same layout as wgSalesChart, with Item in place
  /// of Value.
  /// </summary>
  [RemObjects.SDK.RemotableAttribute(ActivatorClass=typeof(LocationSalesDetail_Activator))]
  [System.Reflection.ObfuscationAttribute(Exclude=true)]
  public class LocationSalesDetail : RemObjects.SDK.Types.ComplexType {
    
    private string __Item;
    
    private double __Amount;

    [RemObjects.SDK.StreamAsAttribute(RemObjects.SDK.StreamingFormat.AnsiString)]
    public virtual string Item {
      get {
        return this.__Item;
      }
      set {
        this.__Item = value;
        this.TriggerPropertyChanged("Item");
      }
    }
    
    public virtual double Amount {
      get {
        return this.__Amount;
      }
      set {
        this.__Amount = value;
        this.TriggerPropertyChanged("Amount");
      }
    }
    
    /// <summary>
    /// Strict order is Item then Amount; otherwise Amount comes first because it sorts before Item.
    /// </summary>
    public override void ReadComplex(RemObjects.SDK.Serializer aSerializer) {
      if (aSerializer.RecordStrictOrder) {
        this.Item = aSerializer.ReadAnsiString("Item");
        this.Amount = aSerializer.ReadDouble("Amount");
      } else {
        this.Amount = aSerializer.ReadDouble("Amount");
        this.Item = aSerializer.ReadAnsiString("Item");
      }
    }
    
    /// <summary>
    /// Writes in the same two orders as ReadComplex.
    /// </summary>
    public override void WriteComplex(RemObjects.SDK.Serializer aSerializer) {
      if (aSerializer.RecordStrictOrder) {
        aSerializer.WriteAnsiString("Item", this.Item);
        aSerializer.WriteDouble("Amount", this.Amount);
      } else {
        aSerializer.WriteDouble("Amount", this.Amount);
        aSerializer.WriteAnsiString("Item", this.Item);
      }
    }
  }
  
  /// <summary>
  /// Returns a new LocationSalesDetail with a null Item and a zero Amount.
  /// </summary>
  [RemObjects.SDK.ActivatorAttribute()]
  [System.Reflection.ObfuscationAttribute(Exclude=true, ApplyToMembers=false)]
  public class LocationSalesDetail_Activator : RemObjects.SDK.TypeActivator {
    
    public override object CreateInstance() {
      return new LocationSalesDetail();
    }
  }
}
