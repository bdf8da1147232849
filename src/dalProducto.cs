/*
 * Declares an empty class with no members, visible only inside its assembly.
 */
namespace Drarevio.DAL
{
    class dalProducto
    {
    }
}
