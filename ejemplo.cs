/*
 * Registers one piece of equipment from seven command-line arguments in property order, prints
 * what RegistrarEquipo returns, and exits with 1 on a dalException, otherwise 0.
 */
#:project src
using Drarevio.BE;
using Drarevio.DAL;

try
{
    Console.WriteLine(new dalEquipo().RegistrarEquipo(new beEquipo { IDTipoEquipo = int.Parse(args[0]), IDModelo = int.Parse(args[1]), NumeroSerie = args[2], Nombre = args[3], FechaCompra = DateTime.Parse(args[4]), Garantia = args[5], Ubicacion = args[6] }));
}
catch (dalException ex)
{
    // The inner message is printed too because it carries the underlying error text; the ?. leaves
    // that part empty when there is no inner exception.
    Console.WriteLine($"{ex.Message} {ex.InnerException?.Message}");
    return 1;
}
return 0;
