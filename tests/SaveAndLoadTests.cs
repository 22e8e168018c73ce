/*
 * Runs a LINQ to SQL round trip against a temporary database file. The schema script creates the
 * tables, one SubmitChanges inserts a graph reached from a single category, and fresh DataContexts
 * read it back, update a post, delete a comment and read again. A new context is made before each
 * read so that values come from the database and not from a previous context's cached objects.
 */
using System;
using System.Data.Linq;
using System.IO;
using System.Linq;
using MvcApplication6.Models;
using SqlServerStandIn;
using Xunit;

namespace MvcApplication6.Tests
{
    public class SaveAndLoadTests
    {
        [Fact]
        public void OneSubmitSavesLinkedEntitiesThatANewContextReadsBackUpdatesAndDeletes()
        {
            // GetTempFileName creates an empty file, which the connection opens as the database.
            string file = Path.GetTempFileName();
            try
            {
                using (var connection = new StandInConnection("Data Source=" + file))
                {
                    connection.Open();
                    using (var schema = connection.CreateCommand())
                    {
                        schema.CommandText = File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Models", "schema.sql"));
                        schema.ExecuteNonQuery();
                    }

                    var db = new DataContext(connection);
                    // This unrelated user is expected to take Id 1, so the linked user's expected
                    // Id of 2 shows that each key comes back from its own insert.
                    db.GetTable<userse>().InsertOnSubmit(new userse());
                    var user = new userse();
                    var cat = new category { categoryNamae = "News" };
                    // The posts, comment and user are never passed to InsertOnSubmit and are saved
                    // only because cat reaches them through these references.
                    var first = new post { tilte = "first", category1 = cat, userse = user };
                    var second = new post { tilte = "second", category1 = cat, userse = user };
                    var comment = new Comment { comments = "hello", post = second, userse = user };
                    db.GetTable<category>().InsertOnSubmit(cat);
                    db.SubmitChanges();

                    Assert.Equal(2, user.Id);
                    Assert.Equal(1, cat.categoyr_id);
                    // The keys are sorted because the order in which the two posts are inserted is
                    // not asserted.
                    Assert.Equal(new[] { 1, 2 }, new[] { first.post_id, second.post_id }.OrderBy(i => i));
                    Assert.Equal(1, comment.comment_id);

                    db = new DataContext(connection);
                    var p = db.GetTable<post>().Single(x => x.post_id == second.post_id);
                    Assert.Equal(cat.categoyr_id, p.catagoryid);
                    Assert.Equal("News", p.category1.categoryNamae);
                    Assert.Equal(user.Id, p.userse.Id);
                    // These counts load the collections from the database, not from the first
                    // context's objects.
                    Assert.Equal(2, p.category1.posts.Count);
                    Assert.Equal(2, p.userse.posts.Count);
                    var c = p.Comments.Single();
                    Assert.Equal("hello", c.comments.TrimEnd());
                    // Both references resolve to one object through the new context's identity
                    // cache.
                    Assert.Same(p.userse, c.userse);
                    Assert.Equal(user.Id, c.userID);

                    p.like = "5";
                    p.ImagePath = "a.png";
                    // The update and the delete go out in the same SubmitChanges.
                    db.GetTable<Comment>().DeleteOnSubmit(c);
                    db.SubmitChanges();

                    db = new DataContext(connection);
                    p = db.GetTable<post>().Single(x => x.post_id == second.post_id);
                    Assert.Equal("5", p.like);
                    Assert.Equal("a.png", p.ImagePath);
                    Assert.Empty(db.GetTable<Comment>());
                }
            }
            finally
            {
                // The finally block removes the temp file even when an assertion fails.
                File.Delete(file);
            }
        }
    }
}
