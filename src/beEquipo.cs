/*
 * Carries the seven field values of one equipment record from the caller to
 * dalEquipo.RegistrarEquipo as plain auto-properties, with no checks of its own.
 */
using System;

namespace Drarevio.BE
{
    /// <summary>
    /// Equipment that dalEquipo registers.
    /// </summary>
    public class beEquipo
    {
        public int IDTipoEquipo { get; set; }
        public int IDModelo { get; set; }
        public string NumeroSerie { get; set; }
        public string Nombre { get; set; }
        public DateTime FechaCompra { get; set; }
        public string Garantia { get; set; }
        public string Ubicacion { get; set; }
    }
}
