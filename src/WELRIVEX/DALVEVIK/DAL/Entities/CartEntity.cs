/*
 * Declares an empty entity class that has no fields or members.
 */
namespace WELRIVEX.DALVEVIK.DAL.Entities
{
    public class CartEntity
    {
    }
}
