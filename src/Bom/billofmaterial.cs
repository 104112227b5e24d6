/*
 * Declares an empty billofmaterial class in the StockMng.Bom namespace, with no members.
 */
namespace StockMng.Bom
{
    class billofmaterial
    {
    }
}
