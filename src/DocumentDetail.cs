/*
 * Defines DocumentDetail, one line item of a document, as a RemObjects SDK complex type with
 * eighteen fields. It also defines an activator that creates empty instances. Every property
 * setter stores its value and then calls TriggerPropertyChanged with its own name. ReadComplex and
 * WriteComplex move all eighteen fields through the serializer using those same properties, so
 * reading an item raises one change notification per field. Each serializing method picks one of
 * two fixed field orders from aSerializer.RecordStrictOrder, and the read of each order must
 * mirror its write exactly. DocumentHeader holds an array of these items in its detailItem
 * property.
 */
namespace ROServerService {
  using System;
  using RemObjects.SDK;
  
  
  /// <summary>
  /// Names DocumentDetail_Activator, defined below, as the class whose CreateInstance supplies new
  /// instances of this type.
  /// </summary>
  [RemObjects.SDK.RemotableAttribute(ActivatorClass=typeof(DocumentDetail_Activator))]
  [global::System.Reflection.Obfuscation(Exclude=true)]
  public class DocumentDetail : RemObjects.SDK.Types.ComplexType {
    
    /// <summary>
    /// Backing fields hold values exactly as set, because no setter trims, validates or converts
    /// anything, so a null string or any decimal is stored as given.
    /// </summary>
    private string __id;
    
    private string __stockCode;
    
    private string __uom;
    
    private string __description;
    
    private string __gst;
    
    /// <summary>
    /// qty is the only double among the numeric fields, while the seven price and amount fields are
    /// decimal. C# has no implicit conversion between double and decimal, so arithmetic mixing them
    /// needs an explicit cast.
    /// </summary>
    private double __qty;
    
    /// <summary>
    /// The item amounts are independent stored values. Nothing in this class derives
    /// itemGrossTotal, itemDiscountAmount, itemGSTAmount or itemTotalPrice from qty, itemUnitPrice
    /// or the percent fields, so any consistency between them depends on whoever sets them.
    /// </summary>
    private decimal __itemUnitPrice;
    
    private decimal __itemGrossTotal;
    
    private decimal __itemDiscountPercent;
    
    private decimal __itemDiscountAmount;
    
    private decimal __itemGSTPercent;
    
    private decimal __itemGSTAmount;
    
    private decimal __itemTotalPrice;
    
    private string __itemRemark;
    
    private string __sourceDocumentNo;
    
    private string __sourceDocumentType;
    
    /// <summary>
    /// Holds whatever string the sender set. Nothing in this class compares it with
    /// DocumentHeader.docNo or links the item to a header by it.
    /// </summary>
    private string __docNo;
    
    private string __taxID;
    
    /// <summary>
    /// The AnsiString format is matched by ReadAnsiString and WriteAnsiString for this property in
    /// both branches of ReadComplex and WriteComplex. Changing the format therefore means changing
    /// the attribute and all four serializer calls.
    /// </summary>
    [RemObjects.SDK.StreamAsAttribute(StreamingFormat.AnsiString)]
    public virtual string id {
      get {
        return this.__id;
      }
      set {
        this.__id = value;
        // Keep this string equal to the property name when renaming. The setter also notifies when
        // the new value equals the old one, since no comparison is made first.
        this.TriggerPropertyChanged("id");
      }
    }
    
    [RemObjects.SDK.StreamAsAttribute(StreamingFormat.AnsiString)]
    public virtual string stockCode {
      get {
        return this.__stockCode;
      }
      set {
        this.__stockCode = value;
        this.TriggerPropertyChanged("stockCode");
      }
    }
    
    [RemObjects.SDK.StreamAsAttribute(StreamingFormat.AnsiString)]
    public virtual string uom {
      get {
        return this.__uom;
      }
      set {
        this.__uom = value;
        this.TriggerPropertyChanged("uom");
      }
    }
    
    [RemObjects.SDK.StreamAsAttribute(StreamingFormat.AnsiString)]
    public virtual string description {
      get {
        return this.__description;
      }
      set {
        this.__description = value;
        this.TriggerPropertyChanged("description");
      }
    }
    
    [RemObjects.SDK.StreamAsAttribute(StreamingFormat.AnsiString)]
    public virtual string gst {
      get {
        return this.__gst;
      }
      set {
        this.__gst = value;
        this.TriggerPropertyChanged("gst");
      }
    }
    
    /// <summary>
    /// qty has no StreamAs attribute and is streamed with ReadDouble and WriteDouble.
    /// </summary>
    public virtual double qty {
      get {
        return this.__qty;
      }
      set {
        this.__qty = value;
        this.TriggerPropertyChanged("qty");
      }
    }
    
    /// <summary>
    /// The Decimal format pairs with ReadDecimal and WriteDecimal for every amount and percent
    /// field in the serializing methods.
    /// </summary>
    [RemObjects.SDK.StreamAsAttribute(StreamingFormat.Decimal)]
    public virtual decimal itemUnitPrice {
      get {
        return this.__itemUnitPrice;
      }
      set {
        this.__itemUnitPrice = value;
        this.TriggerPropertyChanged("itemUnitPrice");
      }
    }
    
    [RemObjects.SDK.StreamAsAttribute(StreamingFormat.Decimal)]
    public virtual decimal itemGrossTotal {
      get {
        return this.__itemGrossTotal;
      }
      set {
        this.__itemGrossTotal = value;
        this.TriggerPropertyChanged("itemGrossTotal");
      }
    }
    
    [RemObjects.SDK.StreamAsAttribute(StreamingFormat.Decimal)]
    public virtual decimal itemDiscountPercent {
      get {
        return this.__itemDiscountPercent;
      }
      set {
        this.__itemDiscountPercent = value;
        this.TriggerPropertyChanged("itemDiscountPercent");
      }
    }
    
    [RemObjects.SDK.StreamAsAttribute(StreamingFormat.Decimal)]
    public virtual decimal itemDiscountAmount {
      get {
        return this.__itemDiscountAmount;
      }
      set {
        this.__itemDiscountAmount = value;
        this.TriggerPropertyChanged("itemDiscountAmount");
      }
    }
    
    [RemObjects.SDK.StreamAsAttribute(StreamingFormat.Decimal)]
    public virtual decimal itemGSTPercent {
      get {
        return this.__itemGSTPercent;
      }
      set {
        this.__itemGSTPercent = value;
        this.TriggerPropertyChanged("itemGSTPercent");
      }
    }
    
    [RemObjects.SDK.StreamAsAttribute(StreamingFormat.Decimal)]
    public virtual decimal itemGSTAmount {
      get {
        return this.__itemGSTAmount;
      }
      set {
        this.__itemGSTAmount = value;
        this.TriggerPropertyChanged("itemGSTAmount");
      }
    }
    
    [RemObjects.SDK.StreamAsAttribute(StreamingFormat.Decimal)]
    public virtual decimal itemTotalPrice {
      get {
        return this.__itemTotalPrice;
      }
      set {
        this.__itemTotalPrice = value;
        this.TriggerPropertyChanged("itemTotalPrice");
      }
    }
    
    [RemObjects.SDK.StreamAsAttribute(StreamingFormat.AnsiString)]
    public virtual string itemRemark {
      get {
        return this.__itemRemark;
      }
      set {
        this.__itemRemark = value;
        this.TriggerPropertyChanged("itemRemark");
      }
    }
    
    [RemObjects.SDK.StreamAsAttribute(StreamingFormat.AnsiString)]
    public virtual string sourceDocumentNo {
      get {
        return this.__sourceDocumentNo;
      }
      set {
        this.__sourceDocumentNo = value;
        this.TriggerPropertyChanged("sourceDocumentNo");
      }
    }
    
    [RemObjects.SDK.StreamAsAttribute(StreamingFormat.AnsiString)]
    public virtual string sourceDocumentType {
      get {
        return this.__sourceDocumentType;
      }
      set {
        this.__sourceDocumentType = value;
        this.TriggerPropertyChanged("sourceDocumentType");
      }
    }
    
    [RemObjects.SDK.StreamAsAttribute(StreamingFormat.AnsiString)]
    public virtual string docNo {
      get {
        return this.__docNo;
      }
      set {
        this.__docNo = value;
        this.TriggerPropertyChanged("docNo");
      }
    }
    
    [RemObjects.SDK.StreamAsAttribute(StreamingFormat.AnsiString)]
    public virtual string taxID {
      get {
        return this.__taxID;
      }
      set {
        this.__taxID = value;
        this.TriggerPropertyChanged("taxID");
      }
    }
    
    /// <summary>
    /// Fills the object from aSerializer by assigning through the public properties, so each of the
    /// eighteen reads also calls TriggerPropertyChanged. The branch taken must match the one the
    /// writer took, because the two branches read the fields in different fixed orders.
    /// </summary>
    public override void ReadComplex(RemObjects.SDK.Serializer aSerializer) {
      // With RecordStrictOrder set, fields are read in declaration order, from id to taxID. This
      // is the same sequence as the strict branch of WriteComplex.
      if (aSerializer.RecordStrictOrder) {
        this.id = aSerializer.ReadAnsiString("id");
        this.stockCode = aSerializer.ReadAnsiString("stockCode");
        this.uom = aSerializer.ReadAnsiString("uom");
        this.description = aSerializer.ReadAnsiString("description");
        this.gst = aSerializer.ReadAnsiString("gst");
        this.qty = aSerializer.ReadDouble("qty");
        this.itemUnitPrice = aSerializer.ReadDecimal("itemUnitPrice");
        this.itemGrossTotal = aSerializer.ReadDecimal("itemGrossTotal");
        this.itemDiscountPercent = aSerializer.ReadDecimal("itemDiscountPercent");
        this.itemDiscountAmount = aSerializer.ReadDecimal("itemDiscountAmount");
        this.itemGSTPercent = aSerializer.ReadDecimal("itemGSTPercent");
        this.itemGSTAmount = aSerializer.ReadDecimal("itemGSTAmount");
        this.itemTotalPrice = aSerializer.ReadDecimal("itemTotalPrice");
        this.itemRemark = aSerializer.ReadAnsiString("itemRemark");
        this.sourceDocumentNo = aSerializer.ReadAnsiString("sourceDocumentNo");
        this.sourceDocumentType = aSerializer.ReadAnsiString("sourceDocumentType");
        this.docNo = aSerializer.ReadAnsiString("docNo");
        this.taxID = aSerializer.ReadAnsiString("taxID");
      }
      else {
        // Otherwise the order is alphabetical by name, ignoring case. That is why itemGrossTotal
        // comes before itemGSTAmount ('r' sorts before 's'). A new field must be inserted at its
        // sorted place here and in WriteComplex.
        this.description = aSerializer.ReadAnsiString("description");
        this.docNo = aSerializer.ReadAnsiString("docNo");
        this.gst = aSerializer.ReadAnsiString("gst");
        this.id = aSerializer.ReadAnsiString("id");
        this.itemDiscountAmount = aSerializer.ReadDecimal("itemDiscountAmount");
        this.itemDiscountPercent = aSerializer.ReadDecimal("itemDiscountPercent");
        this.itemGrossTotal = aSerializer.ReadDecimal("itemGrossTotal");
        this.itemGSTAmount = aSerializer.ReadDecimal("itemGSTAmount");
        this.itemGSTPercent = aSerializer.ReadDecimal("itemGSTPercent");
        this.itemRemark = aSerializer.ReadAnsiString("itemRemark");
        this.itemTotalPrice = aSerializer.ReadDecimal("itemTotalPrice");
        this.itemUnitPrice = aSerializer.ReadDecimal("itemUnitPrice");
        this.qty = aSerializer.ReadDouble("qty");
        this.sourceDocumentNo = aSerializer.ReadAnsiString("sourceDocumentNo");
        this.sourceDocumentType = aSerializer.ReadAnsiString("sourceDocumentType");
        this.stockCode = aSerializer.ReadAnsiString("stockCode");
        this.taxID = aSerializer.ReadAnsiString("taxID");
        this.uom = aSerializer.ReadAnsiString("uom");
      }
    }
    
    /// <summary>
    /// Streams the eighteen fields through aSerializer, reading each through its property getter.
    /// Strings go out as ANSI strings, qty as a double and the amounts as decimals.
    /// </summary>
    public override void WriteComplex(RemObjects.SDK.Serializer aSerializer) {
      // Strict order is declaration order and must stay identical to the strict branch of
      // ReadComplex. Inserting a field in one branch and not the other shifts every later field on
      // read.
      if (aSerializer.RecordStrictOrder) {
        aSerializer.WriteAnsiString("id", this.id);
        aSerializer.WriteAnsiString("stockCode", this.stockCode);
        aSerializer.WriteAnsiString("uom", this.uom);
        aSerializer.WriteAnsiString("description", this.description);
        aSerializer.WriteAnsiString("gst", this.gst);
        aSerializer.WriteDouble("qty", this.qty);
        aSerializer.WriteDecimal("itemUnitPrice", this.itemUnitPrice);
        aSerializer.WriteDecimal("itemGrossTotal", this.itemGrossTotal);
        aSerializer.WriteDecimal("itemDiscountPercent", this.itemDiscountPercent);
        aSerializer.WriteDecimal("itemDiscountAmount", this.itemDiscountAmount);
        aSerializer.WriteDecimal("itemGSTPercent", this.itemGSTPercent);
        aSerializer.WriteDecimal("itemGSTAmount", this.itemGSTAmount);
        aSerializer.WriteDecimal("itemTotalPrice", this.itemTotalPrice);
        aSerializer.WriteAnsiString("itemRemark", this.itemRemark);
        aSerializer.WriteAnsiString("sourceDocumentNo", this.sourceDocumentNo);
        aSerializer.WriteAnsiString("sourceDocumentType", this.sourceDocumentType);
        aSerializer.WriteAnsiString("docNo", this.docNo);
        aSerializer.WriteAnsiString("taxID", this.taxID);
      }
      else {
        // Uses the same case-insensitive alphabetical order as the non-strict branch of
        // ReadComplex, from description to uom.
        aSerializer.WriteAnsiString("description", this.description);
        aSerializer.WriteAnsiString("docNo", this.docNo);
        aSerializer.WriteAnsiString("gst", this.gst);
        aSerializer.WriteAnsiString("id", this.id);
        aSerializer.WriteDecimal("itemDiscountAmount", this.itemDiscountAmount);
        aSerializer.WriteDecimal("itemDiscountPercent", this.itemDiscountPercent);
        aSerializer.WriteDecimal("itemGrossTotal", this.itemGrossTotal);
        aSerializer.WriteDecimal("itemGSTAmount", this.itemGSTAmount);
        aSerializer.WriteDecimal("itemGSTPercent", this.itemGSTPercent);
        aSerializer.WriteAnsiString("itemRemark", this.itemRemark);
        aSerializer.WriteDecimal("itemTotalPrice", this.itemTotalPrice);
        aSerializer.WriteDecimal("itemUnitPrice", this.itemUnitPrice);
        aSerializer.WriteDouble("qty", this.qty);
        aSerializer.WriteAnsiString("sourceDocumentNo", this.sourceDocumentNo);
        aSerializer.WriteAnsiString("sourceDocumentType", this.sourceDocumentType);
        aSerializer.WriteAnsiString("stockCode", this.stockCode);
        aSerializer.WriteAnsiString("taxID", this.taxID);
        aSerializer.WriteAnsiString("uom", this.uom);
      }
    }
  }
  
  /// <summary>
  /// Marks this class as the type activator that DocumentDetail's RemotableAttribute names.
  /// </summary>
  [RemObjects.SDK.ActivatorAttribute()]
  [global::System.Reflection.Obfuscation(Exclude=true, ApplyToMembers=false)]
  public class DocumentDetail_Activator : RemObjects.SDK.TypeActivator {
    
    /// <summary>
    /// Returns a new DocumentDetail with all strings null, qty zero and every decimal zero. No
    /// setter runs here, so no change notification is raised.
    /// </summary>
    public override object CreateInstance() {
      return new DocumentDetail();
    }
  }
}
