// Part of the stand-in for the native board control (see KnComBoardClass.cs): the board's one
// connection point, for _IKnComBoardEvents. It keeps the advised sinks until they are unadvised.
namespace KnComBoardLIB
{
    using System;
    using System.Collections.Generic;
    using System.Runtime.InteropServices;

    internal sealed class BoardConnectionPoint : UCOMIConnectionPoint
    {
        private readonly SortedDictionary<int, object> sinks = new SortedDictionary<int, object>();
        private int lastCookie;

        public void Advise(object pUnkSink, out int pdwCookie)
        {
            pdwCookie = ++this.lastCookie;
            this.sinks.Add(pdwCookie, pUnkSink);
        }

        public void Unadvise(int dwCookie)
        {
            this.sinks.Remove(dwCookie);
        }

        /// <summary>
        /// The advised sinks, in the order they were advised.
        /// </summary>
        internal List<_IKnComBoardEvents> Sinks
        {
            get
            {
                List<_IKnComBoardEvents> list = new List<_IKnComBoardEvents>();
                foreach (object sink in this.sinks.Values)
                {
                    list.Add((_IKnComBoardEvents)sink);
                }
                return list;
            }
        }

        public void GetConnectionInterface(out Guid pIID)
        {
            throw new NotImplementedException();
        }

        public void GetConnectionPointContainer(out UCOMIConnectionPointContainer ppCPC)
        {
            throw new NotImplementedException();
        }

        public void EnumConnections(out UCOMIEnumConnections ppEnum)
        {
            throw new NotImplementedException();
        }
    }
}
