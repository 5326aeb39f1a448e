/*
 * Defines SystemSetting, a RemObjects SDK complex type with a string IsEnableGst and a DateTime
 * GstEffectiveDate, plus an activator that returns empty instances. Setters notify by property
 * name. The serializing methods use declaration order under RecordStrictOrder and case-insensitive
 * alphabetical order otherwise, which here simply swaps the two fields.
 */
namespace ROServerService {
  using System;
  using RemObjects.SDK;
  
  
  [RemObjects.SDK.RemotableAttribute(ActivatorClass=typeof(SystemSetting_Activator))]
  [global::System.Reflection.Obfuscation(Exclude=true)]
  public class SystemSetting : RemObjects.SDK.Types.ComplexType {
    
    private string __IsEnableGst;
    
    private System.DateTime __GstEffectiveDate;
    
    [RemObjects.SDK.StreamAsAttribute(StreamingFormat.AnsiString)]
    public virtual string IsEnableGst {
      get {
        return this.__IsEnableGst;
      }
      set {
        this.__IsEnableGst = value;
        this.TriggerPropertyChanged("IsEnableGst");
      }
    }
    
    public virtual System.DateTime GstEffectiveDate {
      get {
        return this.__GstEffectiveDate;
      }
      set {
        this.__GstEffectiveDate = value;
        this.TriggerPropertyChanged("GstEffectiveDate");
      }
    }
    
    /// <summary>
    /// Reads through the setters, so both change notifications fire. In non-strict order
    /// GstEffectiveDate comes first because 'G' sorts before 'I'.
    /// </summary>
    public override void ReadComplex(RemObjects.SDK.Serializer aSerializer) {
      if (aSerializer.RecordStrictOrder) {
        this.IsEnableGst = aSerializer.ReadAnsiString("IsEnableGst");
        this.GstEffectiveDate = aSerializer.ReadDateTime("GstEffectiveDate");
      }
      else {
        this.GstEffectiveDate = aSerializer.ReadDateTime("GstEffectiveDate");
        this.IsEnableGst = aSerializer.ReadAnsiString("IsEnableGst");
      }
    }
    
    /// <summary>
    /// Each branch must use the same field order as the matching branch of ReadComplex.
    /// </summary>
    public override void WriteComplex(RemObjects.SDK.Serializer aSerializer) {
      if (aSerializer.RecordStrictOrder) {
        aSerializer.WriteAnsiString("IsEnableGst", this.IsEnableGst);
        aSerializer.WriteDateTime("GstEffectiveDate", this.GstEffectiveDate);
      }
      else {
        aSerializer.WriteDateTime("GstEffectiveDate", this.GstEffectiveDate);
        aSerializer.WriteAnsiString("IsEnableGst", this.IsEnableGst);
      }
    }
  }
  
  [RemObjects.SDK.ActivatorAttribute()]
  [global::System.Reflection.Obfuscation(Exclude=true, ApplyToMembers=false)]
  public class SystemSetting_Activator : RemObjects.SDK.TypeActivator {
    
    /// <summary>
    /// A new instance has IsEnableGst null and GstEffectiveDate at DateTime.MinValue.
    /// </summary>
    public override object CreateInstance() {
      return new SystemSetting();
    }
  }
}
