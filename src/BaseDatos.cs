/*
 * Wraps one MySQL connection, an optional transaction and the latest command, all held in fields
 * shared across calls. The order that works is Conectar, then ComenzarTransaccion if wanted, then
 * CrearComando, then the parameter setters, then EjecutarComando, and finally confirming or
 * cancelling and Desconectar. Driver errors from opening and executing are rethrown as
 * BaseDatosException with the driver exception kept as inner.
 */
using System;
using MySqlConnector;

namespace Acceso_a_Datos
{
    /// <summary>
    /// One connection, transaction and command; the connection string comes from BASEDATOS.
    /// </summary>
    public class BaseDatos
    {
        private MySqlConnection conexion = new(Environment.GetEnvironmentVariable("BASEDATOS"));
        private MySqlTransaction transaccion;
        private MySqlCommand comando;

        public void Conectar()
        {
            try
            {
                conexion.Open();
            }
            catch (MySqlException ex)
            {
                throw new BaseDatosException(ex.Message, ex);
            }
        }

        public void Desconectar() => conexion.Close();

        public void ComenzarTransaccion() => transaccion = conexion.BeginTransaction();

        public void ConfirmarTransaccion() => transaccion.Commit();

        /// <summary>
        /// The ?. lets a catch block roll back even when no transaction was ever started.
        /// </summary>
        public void CancelarTransaccion() => transaccion?.Rollback();

        /// <summary>
        /// The command takes whatever the transaction field holds right now, so it must be created
        /// after ComenzarTransaccion to run inside that transaction; with a null field it runs
        /// outside any transaction.
        /// </summary>
        public void CrearComando(string sql) => comando = new MySqlCommand(sql, conexion, transaccion);

        public void AsignarParametroEntero(string nombre, int valor) => comando.Parameters.AddWithValue(nombre, valor);

        public void AsignarParametroCadena(string nombre, string valor) => comando.Parameters.AddWithValue(nombre, valor);

        public void EjecutarComando()
        {
            try
            {
                comando.ExecuteNonQuery();
            }
            catch (MySqlException ex)
            {
                throw new BaseDatosException(ex.Message, ex);
            }
        }
    }
}
