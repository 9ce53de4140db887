/*
 * Contract for types that expose their data value as a string.
 */
namespace Contracts
{
    internal interface IDataValue
    {
        string GetDataValue();
    }
}
