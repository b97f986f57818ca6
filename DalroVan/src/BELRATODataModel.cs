/*
 * Declares an empty class with no state and only a parameterless constructor.
 */
namespace DalroVan
{
    using DalroVan.DataModel;
    public class BELRATODataModel
    {
        public BELRATODataModel() { }
    }
}
