/*
 * Tests image record storage through the static manager, against the database file named in the
 * test assembly's config. The first test takes one record through insert, filtered listing, read
 * by ID, update and delete. The second checks that a missing ID or a null entity gives null or
 * zero rows changed.
 */
using System;
using WELRIVEX.DALVEVIK.DAL.Entities;
using WELRIVEX.DALVEVIK.DAL.EntityCollections;
using WELRIVEX.DALVEVIK.DAL.Managers;
using Xunit;

namespace WELRIVEX.DALVEVIK.Tests
{
    /// <summary>
    /// Through the database file that the test dll's config names
    /// </summary>
    public class ImagesDBManagerTests
    {
        [Fact]
        public void ImageRecordsRoundTrip()
        {
            // A fresh GUID in the path keeps rows left by earlier runs from matching the filter
            // below.
            string path = "images/" + Guid.NewGuid() + ".jpg";
            DateTime time = new DateTime(2026, 12, 13, 10, 30, 15);
            Assert.Equal(1, ImagesDBManager.InsertImages(new ImagesEntity { Images_FilePath = path, Images_Status = 1, Images_Order = 2, Images_Time = time }));
            // A second row with a different path and different values shows that the filter picks
            // only the exact path.
            Assert.Equal(1, ImagesDBManager.InsertImages(new ImagesEntity { Images_FilePath = path + ".other", Images_Status = 0, Images_Order = 3, Images_Time = time }));

            ImagesCollection list = ImagesDBManager.GetList(" and Images_FilePath = '" + path + "'");
            ImagesEntity listed = Assert.Single(list);

            ImagesEntity read = ImagesDBManager.GetByImagesID(listed.Images_ID);
            Assert.Equal(path, read.Images_FilePath);
            Assert.Equal(1, read.Images_Status);
            Assert.Equal(2, read.Images_Order);
            Assert.Equal(time, read.Images_Time);

            read.Images_FilePath = path + ".changed";
            read.Images_Status = 5;
            read.Images_Order = 7;
            read.Images_Time = time.AddDays(1);
            Assert.Equal(1, ImagesDBManager.UpdateImages(read));
            ImagesEntity changed = ImagesDBManager.GetByImagesID(read.Images_ID);
            Assert.Equal(path + ".changed", changed.Images_FilePath);
            Assert.Equal(5, changed.Images_Status);
            Assert.Equal(7, changed.Images_Order);
            Assert.Equal(time.AddDays(1), changed.Images_Time);

            Assert.Equal(1, ImagesDBManager.DeleteImages_ID(read.Images_ID));
            // After the delete, a lookup by that ID is expected to give null rather than throw.
            Assert.Null(ImagesDBManager.GetByImagesID(read.Images_ID));
        }

        [Fact]
        public void MissingOrNullRecordsChangeNothing()
        {
            Assert.Null(ImagesDBManager.GetByImagesID(-1));
            // When no row matches, the list is expected to be null, not an empty collection.
            Assert.Null(ImagesDBManager.GetList(" and Images_ID = -1"));
            Assert.Equal(0, ImagesDBManager.InsertImages(null));
            Assert.Equal(0, ImagesDBManager.UpdateImages(null));
            Assert.Equal(0, ImagesDBManager.UpdateImages(new ImagesEntity { Images_ID = -1, Images_Time = DateTime.Now }));
            Assert.Equal(0, ImagesDBManager.DeleteImages_ID(-1));
        }
    }
}
