// Stand-in for the CCVar2TagProvider COM server, and for the part that the COM runtime plays for that server's RCW.
namespace CCVAR2TAGPROVIDERLib
{
    using System;
    using System.Collections.Generic;
    using System.Reflection;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;

    public sealed class TagProviderServer : IConnectionPointContainer, IConnectionPoint
    {
        private const int CONNECT_E_NOCONNECTION = unchecked((int) 0x80040200);
        private readonly Dictionary<int, object> m_Sinks = new Dictionary<int, object>();
        private int m_LastCookie;
        private ICCTagProviderEvents_Event m_Events;

        public ICCTagProviderEvents_Event Events()
        {
            if (this.m_Events == null)
            {
                Type provider = typeof(ICCTagProviderEvents_Event).GetCustomAttribute<ComEventInterfaceAttribute>().EventProvider;
                this.m_Events = (ICCTagProviderEvents_Event) Activator.CreateInstance(provider, this);
            }
            return this.m_Events;
        }

        public void Fire(Action<ICCTagProviderEvents> call)
        {
            foreach (object sink in new List<object>(this.m_Sinks.Values))
            {
                call((ICCTagProviderEvents) sink);
            }
        }

        public void FindConnectionPoint(ref Guid riid, out IConnectionPoint ppCP)
        {
            if (riid != typeof(ICCTagProviderEvents).GUID)
            {
                throw new COMException("No connection point for " + riid, CONNECT_E_NOCONNECTION);
            }
            ppCP = this;
        }

        public void Advise(object pUnkSink, out int pdwCookie)
        {
            pdwCookie = ++this.m_LastCookie;
            this.m_Sinks.Add(pdwCookie, pUnkSink);
        }

        public void Unadvise(int dwCookie)
        {
            // An unknown cookie is silently ignored in this stub, whereas a COM connection point
            // reports CONNECT_E_NOCONNECTION for it.
            this.m_Sinks.Remove(dwCookie);
        }

        public void EnumConnectionPoints(out IEnumConnectionPoints ppEnum)
        {
            throw new NotSupportedException();
        }

        public void GetConnectionInterface(out Guid pIID)
        {
            // This stub throws, whereas a COM connection point returns the IID of its outgoing
            // event interface here.
            throw new NotSupportedException();
        }

        public void GetConnectionPointContainer(out IConnectionPointContainer ppCPC)
        {
            throw new NotSupportedException();
        }

        public void EnumConnections(out IEnumConnections ppEnum)
        {
            throw new NotSupportedException();
        }
    }
}
