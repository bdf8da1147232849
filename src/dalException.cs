/*
 * Wraps data-access failures in an ApplicationException subtype, optionally keeping the underlying
 * exception as its inner cause.
 */
using System;

namespace Drarevio.DAL
{
    public class dalException: ApplicationException
    {
        public dalException(string mensaje, Exception original)
            : base(mensaje, original)
        { }

        public dalException(string mensaje)
            :base (mensaje)
        { }

    }
}
