/*
 * Exercises the in-memory links among category, post, userse and Comment with no DataContext or
 * database. Each test links entities from one side, checks that the other side's collection,
 * reference and foreign-key property follow, then unlinks them and checks that they clear. The
 * last test checks that a foreign-key property throws once its reference property has been
 * assigned.
 */
using System.Data.Linq;
using MvcApplication6.Models;
using Xunit;

namespace MvcApplication6.Tests
{
    public class AssociationTests
    {
        [Fact]
        public void PostsInACategoryLinkAndUnlinkFromBothSides()
        {
            // The key is set by hand so that its copy into the post can be observed without a
            // database generating one.
            var c = new category { categoyr_id = 4 };
            var p = new post();
            c.posts.Add(p);
            Assert.Same(c, p.category1);
            Assert.Equal(4, p.catagoryid);
            // Removing from the collection clears both the post's reference and its copied key.
            c.posts.Remove(p);
            Assert.Null(p.category1);
            Assert.Null(p.catagoryid);

            // The second half links from the reference side instead of the collection side.
            p.category1 = c;
            Assert.Contains(p, c.posts);
            Assert.Equal(4, p.catagoryid);
            p.category1 = null;
            Assert.Empty(c.posts);
            Assert.Null(p.catagoryid);
        }

        [Fact]
        public void APostsUserLinksAndUnlinksFromBothSides()
        {
            // Id is set directly, which the setter allows on an object no context tracks.
            var u = new userse { Id = 7 };
            var p = new post();
            u.posts.Add(p);
            Assert.Same(u, p.userse);
            Assert.Equal(7, p.user_id);
            u.posts.Remove(p);
            Assert.Null(p.userse);
            Assert.Null(p.user_id);

            p.userse = u;
            Assert.Contains(p, u.posts);
            p.userse = null;
            Assert.Empty(u.posts);
            Assert.Null(p.user_id);
        }

        [Fact]
        public void CommentsFollowTheirPostAndUserAndMove()
        {
            // A comment has two parents, and the test checks each link on its own.
            var p1 = new post { post_id = 1 };
            var p2 = new post { post_id = 2 };
            var u1 = new userse { Id = 5 };
            var u2 = new userse { Id = 6 };
            var c = new Comment();

            p1.Comments.Add(c);
            u1.Comments.Add(c);
            Assert.Same(p1, c.post);
            Assert.Same(u1, c.userse);
            Assert.Equal(1, c.postID);
            Assert.Equal(5, c.userID);

            // Reassigning a reference moves the comment out of the old parent's collection and
            // into the new one, and the key follows to 2 and 6.
            c.post = p2;
            c.userse = u2;
            Assert.Empty(p1.Comments);
            Assert.Empty(u1.Comments);
            Assert.Contains(c, p2.Comments);
            Assert.Contains(c, u2.Comments);
            Assert.Equal(2, c.postID);
            Assert.Equal(6, c.userID);

            // Each removal clears only its own reference and key.
            u2.Comments.Remove(c);
            p2.Comments.Remove(c);
            Assert.Null(c.userse);
            Assert.Null(c.post);
            Assert.Null(c.userID);
            Assert.Null(c.postID);
        }

        [Fact]
        public void ForeignKeysCannotBeSetOnceTheirReferenceIsAssigned()
        {
            // Keys set through initializers are accepted because no reference has been assigned
            // yet.
            var p = new post { catagoryid = 1, user_id = 2 };
            var c = new Comment { postID = 3, userID = 4 };
            p.category1 = new category();
            // Even assigning null counts as assigned, so user_id below still throws.
            p.userse = null;
            c.post = p;
            c.userse = new userse();

            Assert.Throws<ForeignKeyReferenceAlreadyHasValueException>(() => p.catagoryid = 9);
            Assert.Throws<ForeignKeyReferenceAlreadyHasValueException>(() => p.user_id = 9);
            Assert.Throws<ForeignKeyReferenceAlreadyHasValueException>(() => c.postID = 9);
            Assert.Throws<ForeignKeyReferenceAlreadyHasValueException>(() => c.userID = 9);
        }
    }
}
