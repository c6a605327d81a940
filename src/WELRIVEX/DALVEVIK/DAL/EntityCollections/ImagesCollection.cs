/*
 * A typed list of image entities that adds no members of its own.
 */
using WELRIVEX.DALVEVIK.DAL.Entities;

namespace WELRIVEX.DALVEVIK.DAL.EntityCollections
{
    public class ImagesCollection : BaseEntityCollection<ImagesEntity>
    {
    }
}
