namespace ROServerService
{
  using System;

  /// <summary>
  /// Every Create call builds a fresh proxy; nothing is cached or shared between calls.
  /// </summary>
  public class CoSmartMobile_ROService
  {
    /// Use this to create an instance of the service to be used in standalone applications over an an unknown channel.
    public static ISmartMobile_ROService Create(RemObjects.SDK.IMessage aMessage, RemObjects.SDK.IClientChannel aClientChannel)
    {
      return new SmartMobile_ROService_Proxy(aMessage, aClientChannel);
    }

    public static ISmartMobile_ROService Create(RemObjects.SDK.IRemoteService aRemoteService)
    {
      return new SmartMobile_ROService_Proxy(aRemoteService);
    }

    public static ISmartMobile_ROService Create(System.Uri aUri)
    {
      return new SmartMobile_ROService_Proxy(aUri);
    }

    /// <summary>
    /// The address string reaches the proxy unchanged; no parsing or checking happens here.
    /// </summary>
    public static ISmartMobile_ROService Create(string aUrl)
    {
      return new SmartMobile_ROService_Proxy(aUrl);
    }
  }
}
