/*
 * Three category codes with the fixed integer values 0, 1 and 2.
 */
namespace EvroVan
{
    public enum DataType
    {
        Sex = 0,
        Depart = 1,
        Job = 2
    }
}
