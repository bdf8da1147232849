/*
 * Adds one equipment row to the Equipo table inside a transaction, binding each beEquipo field as
 * a named parameter. Calls run in a fixed order: connect, begin transaction, build the command,
 * bind, execute, commit. A BaseDatosException rolls back and is rethrown as dalException with the
 * original as inner exception, and the connection is closed on every path.
 */
using Drarevio.BE;
using Acceso_a_Datos;

namespace Drarevio.DAL
{
    public class dalEquipo
    {
        //Registrar
        public bool RegistrarEquipo(beEquipo objEquipo)
        {
            bool registrado = false;
            BaseDatos objConexion = new BaseDatos();
            try
            {
                objConexion.Conectar();
                objConexion.ComenzarTransaccion();
                string strSQL;
                // The batch ends by selecting the new row's identity value.
                strSQL = "INSERT Equipo (IDTipoEquipo, IDModelo, NumeroSerie, Nombre, FechaCompra, Garantia, Ubicacion)" +
                                "VALUES (@IDTipoEquipo, @IDModelo, @NumeroSerie, @Nombre, @FechaCompra, @Garantia, @Ubicacion); " +
                                "SELECT @@IDENTITY;";
                objConexion.CrearComando(strSQL);
                objConexion.AsignarParametroEntero("@IDTipoEquipo", objEquipo.IDTipoEquipo);
                objConexion.AsignarParametroEntero("@IDModelo", objEquipo.IDModelo);
                objConexion.AsignarParametroCadena("@NumeroSerie", objEquipo.NumeroSerie);
                objConexion.AsignarParametroCadena("@Nombre", objEquipo.Nombre);
                // The purchase date is sent as ISO text (yyyy-MM-dd), the same in every culture.
                objConexion.AsignarParametroCadena("@FechaCompra", objEquipo.FechaCompra.ToString("s")[..10]);
                objConexion.AsignarParametroCadena("@Garantia", objEquipo.Garantia);
                objConexion.AsignarParametroCadena("@Ubicacion", objEquipo.Ubicacion);
                objConexion.EjecutarComando();
                objConexion.ConfirmarTransaccion();

            }
            catch (BaseDatosException ex)
            {
                // Undoes the insert before wrapping the error, so no partial row is committed.
                objConexion.CancelarTransaccion();
                throw new dalException("Error en el registro.", ex);
            }
            finally
            {
                objConexion.Desconectar();
                // A caught error is rethrown, so true is returned only when the insert committed.
                registrado = true;
            }
            return registrado;
        }


    }
}
