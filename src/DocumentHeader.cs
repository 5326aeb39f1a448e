/*
 * Defines DocumentHeader, a RemObjects SDK complex type holding a document's customer, dates, ship
 * and bill contact lines, six summary amounts and an array of DocumentDetail line items. It also
 * defines an activator that creates empty instances. Each setter stores its value and calls
 * TriggerPropertyChanged with the property's name. ReadComplex and WriteComplex stream all
 * twenty-nine properties through those same properties. Both methods branch on
 * aSerializer.RecordStrictOrder between declaration order and case-insensitive alphabetical order,
 * and a reader must take the same branch as the writer.
 */
namespace ROServerService {
  using System;
  using RemObjects.SDK;
  
  
  /// <summary>
  /// Names DocumentHeader_Activator, defined below, as the class whose CreateInstance supplies new
  /// instances of this type.
  /// </summary>
  [RemObjects.SDK.RemotableAttribute(ActivatorClass=typeof(DocumentHeader_Activator))]
  [global::System.Reflection.Obfuscation(Exclude=true)]
  public class DocumentHeader : RemObjects.SDK.Types.ComplexType {
    
    /// <summary>
    /// Twenty-eight scalar backing fields plus one array. Nothing in the class validates them or
    /// derives one from another.
    /// </summary>
    private string __customerCode;
    
    private string __term;
    
    /// <summary>
    /// documentDate and deliveryDate are plain DateTime values. An unset one holds
    /// DateTime.MinValue, and its Kind is whatever the setter or the serializer supplied.
    /// </summary>
    private System.DateTime __documentDate;
    
    private string __docNo;
    
    private System.DateTime __deliveryDate;
    
    private string __signature;
    
    private string __remark;
    
    /// <summary>
    /// The four ship and four bill address lines are separate strings streamed one by one. Nothing
    /// joins them or requires any of them to be non-null.
    /// </summary>
    private string __shipAddress1;
    
    private string __shipAddress2;
    
    private string __shipAddress3;
    
    private string __shipAddress4;
    
    private string __shipAttn;
    
    private string __shipPhone;
    
    private string __billAddress1;
    
    private string __billAddress2;
    
    private string __billAddress3;
    
    private string __billAddress4;
    
    private string __billEmail;
    
    private string __billAttn;
    
    private string __billPhone;
    
    /// <summary>
    /// The six summary amounts are stored independently. No code here computes nettAmount,
    /// gstAmount or finalAmount from totalAmount, discAmount, roundAmount or the detail items, so
    /// they stay consistent only if the caller sets them that way.
    /// </summary>
    private decimal __totalAmount;
    
    private decimal __discAmount;
    
    private decimal __nettAmount;
    
    private decimal __gstAmount;
    
    private decimal __roundAmount;
    
    private decimal __finalAmount;
    
    /// <summary>
    /// Holds the line items by reference. It may be null, which is also the value in a freshly
    /// created instance.
    /// </summary>
    private DocumentDetail[] __detailItem;
    
    private string __salesPerson;
    
    /// <summary>
    /// isEnableGST is a string, not a bool, and is streamed as an ANSI string like the other text
    /// fields. Its values are not checked anywhere in this class.
    /// </summary>
    private string __isEnableGST;
    
    /// <summary>
    /// Every string property carries StreamAs AnsiString, matched by ReadAnsiString and
    /// WriteAnsiString in both branches of both serializing methods.
    /// </summary>
    [RemObjects.SDK.StreamAsAttribute(StreamingFormat.AnsiString)]
    public virtual string customerCode {
      get {
        return this.__customerCode;
      }
      set {
        this.__customerCode = value;
        // Notification always follows the store and fires even when the value is unchanged, since
        // no comparison is made first.
        this.TriggerPropertyChanged("customerCode");
      }
    }
    
    [RemObjects.SDK.StreamAsAttribute(StreamingFormat.AnsiString)]
    public virtual string term {
      get {
        return this.__term;
      }
      set {
        this.__term = value;
        this.TriggerPropertyChanged("term");
      }
    }
    
    /// <summary>
    /// Has no StreamAs attribute; the serializing methods use ReadDateTime and WriteDateTime for
    /// it.
    /// </summary>
    public virtual System.DateTime documentDate {
      get {
        return this.__documentDate;
      }
      set {
        this.__documentDate = value;
        this.TriggerPropertyChanged("documentDate");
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
    
    public virtual System.DateTime deliveryDate {
      get {
        return this.__deliveryDate;
      }
      set {
        this.__deliveryDate = value;
        this.TriggerPropertyChanged("deliveryDate");
      }
    }
    
    [RemObjects.SDK.StreamAsAttribute(StreamingFormat.AnsiString)]
    public virtual string signature {
      get {
        return this.__signature;
      }
      set {
        this.__signature = value;
        this.TriggerPropertyChanged("signature");
      }
    }
    
    [RemObjects.SDK.StreamAsAttribute(StreamingFormat.AnsiString)]
    public virtual string remark {
      get {
        return this.__remark;
      }
      set {
        this.__remark = value;
        this.TriggerPropertyChanged("remark");
      }
    }
    
    [RemObjects.SDK.StreamAsAttribute(StreamingFormat.AnsiString)]
    public virtual string shipAddress1 {
      get {
        return this.__shipAddress1;
      }
      set {
        this.__shipAddress1 = value;
        this.TriggerPropertyChanged("shipAddress1");
      }
    }
    
    [RemObjects.SDK.StreamAsAttribute(StreamingFormat.AnsiString)]
    public virtual string shipAddress2 {
      get {
        return this.__shipAddress2;
      }
      set {
        this.__shipAddress2 = value;
        this.TriggerPropertyChanged("shipAddress2");
      }
    }
    
    [RemObjects.SDK.StreamAsAttribute(StreamingFormat.AnsiString)]
    public virtual string shipAddress3 {
      get {
        return this.__shipAddress3;
      }
      set {
        this.__shipAddress3 = value;
        this.TriggerPropertyChanged("shipAddress3");
      }
    }
    
    [RemObjects.SDK.StreamAsAttribute(StreamingFormat.AnsiString)]
    public virtual string shipAddress4 {
      get {
        return this.__shipAddress4;
      }
      set {
        this.__shipAddress4 = value;
        this.TriggerPropertyChanged("shipAddress4");
      }
    }
    
    [RemObjects.SDK.StreamAsAttribute(StreamingFormat.AnsiString)]
    public virtual string shipAttn {
      get {
        return this.__shipAttn;
      }
      set {
        this.__shipAttn = value;
        this.TriggerPropertyChanged("shipAttn");
      }
    }
    
    [RemObjects.SDK.StreamAsAttribute(StreamingFormat.AnsiString)]
    public virtual string shipPhone {
      get {
        return this.__shipPhone;
      }
      set {
        this.__shipPhone = value;
        this.TriggerPropertyChanged("shipPhone");
      }
    }
    
    [RemObjects.SDK.StreamAsAttribute(StreamingFormat.AnsiString)]
    public virtual string billAddress1 {
      get {
        return this.__billAddress1;
      }
      set {
        this.__billAddress1 = value;
        this.TriggerPropertyChanged("billAddress1");
      }
    }
    
    [RemObjects.SDK.StreamAsAttribute(StreamingFormat.AnsiString)]
    public virtual string billAddress2 {
      get {
        return this.__billAddress2;
      }
      set {
        this.__billAddress2 = value;
        this.TriggerPropertyChanged("billAddress2");
      }
    }
    
    [RemObjects.SDK.StreamAsAttribute(StreamingFormat.AnsiString)]
    public virtual string billAddress3 {
      get {
        return this.__billAddress3;
      }
      set {
        this.__billAddress3 = value;
        this.TriggerPropertyChanged("billAddress3");
      }
    }
    
    [RemObjects.SDK.StreamAsAttribute(StreamingFormat.AnsiString)]
    public virtual string billAddress4 {
      get {
        return this.__billAddress4;
      }
      set {
        this.__billAddress4 = value;
        this.TriggerPropertyChanged("billAddress4");
      }
    }
    
    [RemObjects.SDK.StreamAsAttribute(StreamingFormat.AnsiString)]
    public virtual string billEmail {
      get {
        return this.__billEmail;
      }
      set {
        this.__billEmail = value;
        this.TriggerPropertyChanged("billEmail");
      }
    }
    
    [RemObjects.SDK.StreamAsAttribute(StreamingFormat.AnsiString)]
    public virtual string billAttn {
      get {
        return this.__billAttn;
      }
      set {
        this.__billAttn = value;
        this.TriggerPropertyChanged("billAttn");
      }
    }
    
    [RemObjects.SDK.StreamAsAttribute(StreamingFormat.AnsiString)]
    public virtual string billPhone {
      get {
        return this.__billPhone;
      }
      set {
        this.__billPhone = value;
        this.TriggerPropertyChanged("billPhone");
      }
    }
    
    /// <summary>
    /// The Decimal format pairs with ReadDecimal and WriteDecimal. The six amounts are the only
    /// decimal fields in the header.
    /// </summary>
    [RemObjects.SDK.StreamAsAttribute(StreamingFormat.Decimal)]
    public virtual decimal totalAmount {
      get {
        return this.__totalAmount;
      }
      set {
        this.__totalAmount = value;
        this.TriggerPropertyChanged("totalAmount");
      }
    }
    
    [RemObjects.SDK.StreamAsAttribute(StreamingFormat.Decimal)]
    public virtual decimal discAmount {
      get {
        return this.__discAmount;
      }
      set {
        this.__discAmount = value;
        this.TriggerPropertyChanged("discAmount");
      }
    }
    
    [RemObjects.SDK.StreamAsAttribute(StreamingFormat.Decimal)]
    public virtual decimal nettAmount {
      get {
        return this.__nettAmount;
      }
      set {
        this.__nettAmount = value;
        this.TriggerPropertyChanged("nettAmount");
      }
    }
    
    [RemObjects.SDK.StreamAsAttribute(StreamingFormat.Decimal)]
    public virtual decimal gstAmount {
      get {
        return this.__gstAmount;
      }
      set {
        this.__gstAmount = value;
        this.TriggerPropertyChanged("gstAmount");
      }
    }
    
    [RemObjects.SDK.StreamAsAttribute(StreamingFormat.Decimal)]
    public virtual decimal roundAmount {
      get {
        return this.__roundAmount;
      }
      set {
        this.__roundAmount = value;
        this.TriggerPropertyChanged("roundAmount");
      }
    }
    
    [RemObjects.SDK.StreamAsAttribute(StreamingFormat.Decimal)]
    public virtual decimal finalAmount {
      get {
        return this.__finalAmount;
      }
      set {
        this.__finalAmount = value;
        this.TriggerPropertyChanged("finalAmount");
      }
    }
    
    /// <summary>
    /// Has no StreamAs attribute, because the array goes through the generic Read and Write calls
    /// with typeof(DocumentDetail[]) and StreamingFormat.Default. The getter returns the stored
    /// array itself and the setter keeps the reference passed in. Changing an element afterwards
    /// therefore changes this header without any TriggerPropertyChanged call.
    /// </summary>
    public virtual DocumentDetail[] detailItem {
      get {
        return this.__detailItem;
      }
      set {
        this.__detailItem = value;
        this.TriggerPropertyChanged("detailItem");
      }
    }
    
    [RemObjects.SDK.StreamAsAttribute(StreamingFormat.AnsiString)]
    public virtual string salesPerson {
      get {
        return this.__salesPerson;
      }
      set {
        this.__salesPerson = value;
        this.TriggerPropertyChanged("salesPerson");
      }
    }
    
    [RemObjects.SDK.StreamAsAttribute(StreamingFormat.AnsiString)]
    public virtual string isEnableGST {
      get {
        return this.__isEnableGST;
      }
      set {
        this.__isEnableGST = value;
        this.TriggerPropertyChanged("isEnableGST");
      }
    }
    
    /// <summary>
    /// Fills the header from aSerializer through the public setters, raising one change
    /// notification per property, twenty-nine in all. The detailItem array is obtained from the
    /// serializer's generic Read.
    /// </summary>
    public override void ReadComplex(RemObjects.SDK.Serializer aSerializer) {
      // Strict order reads in declaration order, from customerCode to isEnableGST. detailItem sits
      // between finalAmount and salesPerson and must stay there to match WriteComplex.
      if (aSerializer.RecordStrictOrder) {
        this.customerCode = aSerializer.ReadAnsiString("customerCode");
        this.term = aSerializer.ReadAnsiString("term");
        this.documentDate = aSerializer.ReadDateTime("documentDate");
        this.docNo = aSerializer.ReadAnsiString("docNo");
        this.deliveryDate = aSerializer.ReadDateTime("deliveryDate");
        this.signature = aSerializer.ReadAnsiString("signature");
        this.remark = aSerializer.ReadAnsiString("remark");
        this.shipAddress1 = aSerializer.ReadAnsiString("shipAddress1");
        this.shipAddress2 = aSerializer.ReadAnsiString("shipAddress2");
        this.shipAddress3 = aSerializer.ReadAnsiString("shipAddress3");
        this.shipAddress4 = aSerializer.ReadAnsiString("shipAddress4");
        this.shipAttn = aSerializer.ReadAnsiString("shipAttn");
        this.shipPhone = aSerializer.ReadAnsiString("shipPhone");
        this.billAddress1 = aSerializer.ReadAnsiString("billAddress1");
        this.billAddress2 = aSerializer.ReadAnsiString("billAddress2");
        this.billAddress3 = aSerializer.ReadAnsiString("billAddress3");
        this.billAddress4 = aSerializer.ReadAnsiString("billAddress4");
        this.billEmail = aSerializer.ReadAnsiString("billEmail");
        this.billAttn = aSerializer.ReadAnsiString("billAttn");
        this.billPhone = aSerializer.ReadAnsiString("billPhone");
        this.totalAmount = aSerializer.ReadDecimal("totalAmount");
        this.discAmount = aSerializer.ReadDecimal("discAmount");
        this.nettAmount = aSerializer.ReadDecimal("nettAmount");
        this.gstAmount = aSerializer.ReadDecimal("gstAmount");
        this.roundAmount = aSerializer.ReadDecimal("roundAmount");
        this.finalAmount = aSerializer.ReadDecimal("finalAmount");
        // Read returns object, so the result is cast to DocumentDetail[]. A null result leaves
        // detailItem null, and a value of any other type makes the cast throw
        // InvalidCastException.
        this.detailItem = ((DocumentDetail[])(aSerializer.Read("detailItem", typeof(DocumentDetail[]), StreamingFormat.Default)));
        this.salesPerson = aSerializer.ReadAnsiString("salesPerson");
        this.isEnableGST = aSerializer.ReadAnsiString("isEnableGST");
      }
      else {
        // The non-strict order sorts names ignoring case: billAddress1 through billAddress4,
        // billAttn, billEmail and billPhone, then customerCode and onward to totalAmount. docNo
        // precedes documentDate because 'n' sorts before 'u'.
        this.billAddress1 = aSerializer.ReadAnsiString("billAddress1");
        this.billAddress2 = aSerializer.ReadAnsiString("billAddress2");
        this.billAddress3 = aSerializer.ReadAnsiString("billAddress3");
        this.billAddress4 = aSerializer.ReadAnsiString("billAddress4");
        this.billAttn = aSerializer.ReadAnsiString("billAttn");
        this.billEmail = aSerializer.ReadAnsiString("billEmail");
        this.billPhone = aSerializer.ReadAnsiString("billPhone");
        this.customerCode = aSerializer.ReadAnsiString("customerCode");
        this.deliveryDate = aSerializer.ReadDateTime("deliveryDate");
        // Uses the same typed read as the strict branch, placed after deliveryDate in sorted
        // order.
        this.detailItem = ((DocumentDetail[])(aSerializer.Read("detailItem", typeof(DocumentDetail[]), StreamingFormat.Default)));
        this.discAmount = aSerializer.ReadDecimal("discAmount");
        this.docNo = aSerializer.ReadAnsiString("docNo");
        this.documentDate = aSerializer.ReadDateTime("documentDate");
        this.finalAmount = aSerializer.ReadDecimal("finalAmount");
        this.gstAmount = aSerializer.ReadDecimal("gstAmount");
        this.isEnableGST = aSerializer.ReadAnsiString("isEnableGST");
        this.nettAmount = aSerializer.ReadDecimal("nettAmount");
        this.remark = aSerializer.ReadAnsiString("remark");
        this.roundAmount = aSerializer.ReadDecimal("roundAmount");
        this.salesPerson = aSerializer.ReadAnsiString("salesPerson");
        this.shipAddress1 = aSerializer.ReadAnsiString("shipAddress1");
        this.shipAddress2 = aSerializer.ReadAnsiString("shipAddress2");
        this.shipAddress3 = aSerializer.ReadAnsiString("shipAddress3");
        this.shipAddress4 = aSerializer.ReadAnsiString("shipAddress4");
        this.shipAttn = aSerializer.ReadAnsiString("shipAttn");
        this.shipPhone = aSerializer.ReadAnsiString("shipPhone");
        this.signature = aSerializer.ReadAnsiString("signature");
        this.term = aSerializer.ReadAnsiString("term");
        this.totalAmount = aSerializer.ReadDecimal("totalAmount");
      }
    }
    
    /// <summary>
    /// Writes the twenty-nine properties through their getters. detailItem is passed as object
    /// together with its array type and StreamingFormat.Default.
    /// </summary>
    public override void WriteComplex(RemObjects.SDK.Serializer aSerializer) {
      // Must list the fields in exactly the order the strict branch of ReadComplex reads them. A
      // field added only here would shift every later field on read.
      if (aSerializer.RecordStrictOrder) {
        aSerializer.WriteAnsiString("customerCode", this.customerCode);
        aSerializer.WriteAnsiString("term", this.term);
        aSerializer.WriteDateTime("documentDate", this.documentDate);
        aSerializer.WriteAnsiString("docNo", this.docNo);
        aSerializer.WriteDateTime("deliveryDate", this.deliveryDate);
        aSerializer.WriteAnsiString("signature", this.signature);
        aSerializer.WriteAnsiString("remark", this.remark);
        aSerializer.WriteAnsiString("shipAddress1", this.shipAddress1);
        aSerializer.WriteAnsiString("shipAddress2", this.shipAddress2);
        aSerializer.WriteAnsiString("shipAddress3", this.shipAddress3);
        aSerializer.WriteAnsiString("shipAddress4", this.shipAddress4);
        aSerializer.WriteAnsiString("shipAttn", this.shipAttn);
        aSerializer.WriteAnsiString("shipPhone", this.shipPhone);
        aSerializer.WriteAnsiString("billAddress1", this.billAddress1);
        aSerializer.WriteAnsiString("billAddress2", this.billAddress2);
        aSerializer.WriteAnsiString("billAddress3", this.billAddress3);
        aSerializer.WriteAnsiString("billAddress4", this.billAddress4);
        aSerializer.WriteAnsiString("billEmail", this.billEmail);
        aSerializer.WriteAnsiString("billAttn", this.billAttn);
        aSerializer.WriteAnsiString("billPhone", this.billPhone);
        aSerializer.WriteDecimal("totalAmount", this.totalAmount);
        aSerializer.WriteDecimal("discAmount", this.discAmount);
        aSerializer.WriteDecimal("nettAmount", this.nettAmount);
        aSerializer.WriteDecimal("gstAmount", this.gstAmount);
        aSerializer.WriteDecimal("roundAmount", this.roundAmount);
        aSerializer.WriteDecimal("finalAmount", this.finalAmount);
        // The value is typed as object, so typeof(DocumentDetail[]) is what tells the serializer
        // the declared array type.
        aSerializer.Write("detailItem", ((object)(this.detailItem)), typeof(DocumentDetail[]), StreamingFormat.Default);
        aSerializer.WriteAnsiString("salesPerson", this.salesPerson);
        aSerializer.WriteAnsiString("isEnableGST", this.isEnableGST);
      }
      else {
        // Uses the same case-insensitive alphabetical order as the non-strict branch of
        // ReadComplex. A renamed property has to move to its new sorted position in both places.
        aSerializer.WriteAnsiString("billAddress1", this.billAddress1);
        aSerializer.WriteAnsiString("billAddress2", this.billAddress2);
        aSerializer.WriteAnsiString("billAddress3", this.billAddress3);
        aSerializer.WriteAnsiString("billAddress4", this.billAddress4);
        aSerializer.WriteAnsiString("billAttn", this.billAttn);
        aSerializer.WriteAnsiString("billEmail", this.billEmail);
        aSerializer.WriteAnsiString("billPhone", this.billPhone);
        aSerializer.WriteAnsiString("customerCode", this.customerCode);
        aSerializer.WriteDateTime("deliveryDate", this.deliveryDate);
        // As in the read, detailItem follows deliveryDate and precedes discAmount.
        aSerializer.Write("detailItem", ((object)(this.detailItem)), typeof(DocumentDetail[]), StreamingFormat.Default);
        aSerializer.WriteDecimal("discAmount", this.discAmount);
        aSerializer.WriteAnsiString("docNo", this.docNo);
        aSerializer.WriteDateTime("documentDate", this.documentDate);
        aSerializer.WriteDecimal("finalAmount", this.finalAmount);
        aSerializer.WriteDecimal("gstAmount", this.gstAmount);
        aSerializer.WriteAnsiString("isEnableGST", this.isEnableGST);
        aSerializer.WriteDecimal("nettAmount", this.nettAmount);
        aSerializer.WriteAnsiString("remark", this.remark);
        aSerializer.WriteDecimal("roundAmount", this.roundAmount);
        aSerializer.WriteAnsiString("salesPerson", this.salesPerson);
        aSerializer.WriteAnsiString("shipAddress1", this.shipAddress1);
        aSerializer.WriteAnsiString("shipAddress2", this.shipAddress2);
        aSerializer.WriteAnsiString("shipAddress3", this.shipAddress3);
        aSerializer.WriteAnsiString("shipAddress4", this.shipAddress4);
        aSerializer.WriteAnsiString("shipAttn", this.shipAttn);
        aSerializer.WriteAnsiString("shipPhone", this.shipPhone);
        aSerializer.WriteAnsiString("signature", this.signature);
        aSerializer.WriteAnsiString("term", this.term);
        aSerializer.WriteDecimal("totalAmount", this.totalAmount);
      }
    }
  }
  
  /// <summary>
  /// Marks this class as the type activator that DocumentHeader's RemotableAttribute names.
  /// </summary>
  [RemObjects.SDK.ActivatorAttribute()]
  [global::System.Reflection.Obfuscation(Exclude=true, ApplyToMembers=false)]
  public class DocumentHeader_Activator : RemObjects.SDK.TypeActivator {
    
    /// <summary>
    /// Returns a new header with null strings, zero amounts, DateTime.MinValue dates and a null
    /// detailItem array. Code reading detailItem from such an instance has to allow for null.
    /// </summary>
    public override object CreateInstance() {
      return new DocumentHeader();
    }
  }
}
