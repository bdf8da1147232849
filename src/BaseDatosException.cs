using System;

namespace Acceso_a_Datos
{
    /// <summary>
    /// Database error from BaseDatos, with the driver's exception as inner.
    /// </summary>
    public class BaseDatosException: ApplicationException
    {
        public BaseDatosException(string mensaje, Exception original)
            : base(mensaje, original)
        { }
    }
}
