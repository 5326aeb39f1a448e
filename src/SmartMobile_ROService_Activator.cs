/*
 * RemObjects SDK activator: the server calls CreateInstance to get a service object, and this one
 * always returns a new SmartMobile_ROService.
 */
namespace ROServerService {
    using RemObjects.SDK;
    using RemObjects.SDK.Server;
    using System.Reflection;
    using System.Xml.Serialization;

[RemObjects.SDK.ActivatorAttribute()]
[System.Reflection.Obfuscation(Exclude=true, ApplyToMembers=false)]
public class SmartMobile_ROService_Activator : ServiceActivator {
    
    public SmartMobile_ROService_Activator() {
    }
    
    public override IROService CreateInstance() {
        return new SmartMobile_ROService();
    }
}
}
