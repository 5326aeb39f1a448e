// Replacement for RemObjects SDK for .NET, which no package registry serves: the attributes, record
// base, activators and service contracts that the service code in src/ is written against. Only the
// members that src/ calls are here; messages are in Messages.cs, the HTTP channels in Channels.cs.
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace RemObjects.SDK
{
    public enum StreamingFormat { Default, Standard, AnsiString, Currency, Decimal, MSSQLDecimalProvider }

    [AttributeUsage(AttributeTargets.Class)]
    public class RemotableAttribute : Attribute
    {
        public Type ActivatorClass { get; set; }
    }

    [AttributeUsage(AttributeTargets.Class)]
    public class ActivatorAttribute : Attribute { }

    [AttributeUsage(AttributeTargets.Property)]
    public class StreamAsAttribute : Attribute
    {
        public StreamAsAttribute(StreamingFormat format) { Format = format; }
        public StreamingFormat Format { get; }
    }

    /// <summary>Creates the empty record that a serializer fills.</summary>
    public abstract class TypeActivator
    {
        public abstract object CreateInstance();
    }

    public interface IROService { }

    public interface IROService_Async { }

    /// <summary>Releases the objects of one call once its answer has been written.</summary>
    public class ObjectDisposer : IDisposable
    {
        private readonly List<object> objects;

        public ObjectDisposer(int capacity) { objects = new List<object>(capacity); }

        public void Add(object value) { objects.Add(value); }

        public void Dispose()
        {
            foreach (object value in objects) (value as IDisposable)?.Dispose();
            objects.Clear();
        }
    }
}

namespace RemObjects.SDK.Types
{
    /// <summary>Base of every record: it streams itself through a Serializer and tells of each change.</summary>
    public abstract class ComplexType : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        protected void TriggerPropertyChanged(string propertyName)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        public abstract void ReadComplex(Serializer aSerializer);

        public abstract void WriteComplex(Serializer aSerializer);
    }
}

namespace RemObjects.SDK.Server
{
    public enum ResponseOptions { None }

    public interface IServerChannelInfo { }

    [AttributeUsage(AttributeTargets.Class)]
    public class ServiceAttribute : Attribute
    {
        public string Name { get; set; }
        public Type InvokerClass { get; set; }
        public Type ActivatorClass { get; set; }
    }

    [AttributeUsage(AttributeTargets.Class)]
    public class InvokerAttribute : Attribute { }

    /// <summary>Base of the invokers: each holds one static Invoke_&lt;operation&gt; per operation.</summary>
    public abstract class Invoker { }

    /// <summary>Base of the service implementations; the channel creates one per request and disposes it.</summary>
    public class Service : Component, IROService { }

    /// <summary>Creates the service instance that one request runs on.</summary>
    public abstract class ServiceActivator
    {
        public abstract IROService CreateInstance();
    }
}

namespace RemObjects.SDK.Server.ClassFactories
{
    [AttributeUsage(AttributeTargets.Class)]
    public class StandardClassFactoryAttribute : Attribute { }
}
