/*
 * Runs RegistrarEquipo against the database named by the BASEDATOS variable and checks the outcome
 * by reading the row back over a separate connection. The success test uses a fresh GUID as serial
 * so that repeated runs insert distinct rows, and compares all seven columns joined with pipes.
 * The failure test passes a record with only a serial and expects a dalException wrapping
 * BaseDatosException, with no row stored.
 */
using System;
using Acceso_a_Datos;
using Drarevio.BE;
using MySqlConnector;
using Xunit;

namespace Drarevio.DAL.Tests
{
    /// <summary>
    /// Registers equipment through dalEquipo in the BASEDATOS database.
    /// </summary>
    public class dalEquipoTests
    {
        private static object LeerFila(string numeroSerie)
        {
            using var conexion = new MySqlConnection(Environment.GetEnvironmentVariable("BASEDATOS"));
            conexion.Open();
            var comando = new MySqlCommand("SELECT CONCAT_WS('|', IDTipoEquipo, IDModelo, NumeroSerie, Nombre, FechaCompra, Garantia, Ubicacion) FROM Equipo WHERE NumeroSerie = @NumeroSerie", conexion);
            comando.Parameters.AddWithValue("@NumeroSerie", numeroSerie);
            // ExecuteScalar returns null when no row matches, which the failure test's Assert.Null
            // relies on.
            return comando.ExecuteScalar();
        }

        [Fact]
        public void RegistrarEquipoGuardaLaFila()
        {
            var equipo = new beEquipo { IDTipoEquipo = 3, IDModelo = 7, NumeroSerie = Guid.NewGuid().ToString(), Nombre = "PC", FechaCompra = new DateTime(2026, 3, 15), Garantia = "2", Ubicacion = "Aula" };
            Assert.True(new dalEquipo().RegistrarEquipo(equipo));
            // The expected 2026-03-15 has no time part, so this test assumes the FechaCompra
            // column stores only a date.
            Assert.Equal($"3|7|{equipo.NumeroSerie}|PC|2026-03-15|2|Aula", LeerFila(equipo.NumeroSerie));
        }

        [Fact]
        public void RegistrarEquipoSinNombreLanzaDalException()
        {
            var ex = Assert.Throws<dalException>(() => new dalEquipo().RegistrarEquipo(new beEquipo { NumeroSerie = "S2" }));
            Assert.IsType<BaseDatosException>(ex.InnerException);
            Assert.Null(LeerFila("S2"));
        }
    }
}
