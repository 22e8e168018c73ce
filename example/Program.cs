// The library's example: a caller that opens the SQL Server stand-in on a database file, creates
// the schema, saves a user, a category, posts and comments, and reads them back.
using System;
using System.Data.Linq;
using System.IO;
using System.Linq;
using MvcApplication6.Models;
using SqlServerStandIn;

namespace Example
{
    public static class Program
    {
        public static void Main(string[] args)
        {
            // The path defaults to blog.db in the working directory, and File.Delete, which does
            // not throw when the file is absent, removes any earlier run's database so that the
            // schema script runs on an empty file.
            string file = args.Length > 0 ? args[0] : "blog.db";
            File.Delete(file);
            using (var connection = new StandInConnection("Data Source=" + file))
            {
                connection.Open();
                using (var schema = connection.CreateCommand())
                {
                    // The script is read from a Models folder beside the executable, not from the
                    // working directory, and is sent whole as one command.
                    schema.CommandText = File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Models", "schema.sql"));
                    schema.ExecuteNonQuery();
                }

                var db = new DataContext(connection);
                // The user is never passed to InsertOnSubmit. It is saved only because news
                // reaches it through its posts and comments, and LINQ to SQL inserts new entities
                // reachable from the ones it tracks.
                var user = new userse();
                var news = new category { categoryNamae = "News" };
                for (int i = 1; i <= 2; i++)
                {
                    // Each post lives on only through news.posts and user.posts, filled in when
                    // category1 and userse are assigned, as AssociationTests checks.
                    var p = new post { tilte = "Post " + i, date = "2026-12-1" + i, like = "0", category1 = news, userse = user };
                    p.Comments.Add(new Comment { comments = "Comment on post " + i, userse = user });
                }
                db.GetTable<category>().InsertOnSubmit(news);
                db.SubmitChanges();
                // Id is IsDbGenerated with AutoSync.OnInsert, so SubmitChanges has already copied
                // the generated identity back into it.
                Console.WriteLine("saved: user {0}, category {1}", user.Id, news.categoyr_id);
                // news.posts still holds the in-memory posts. Single throws unless each post has
                // exactly one comment.
                foreach (var p in news.posts)
                    Console.WriteLine("  post {0} (catagoryid {1}, user_id {2}), comment {3}",
                        p.post_id, p.catagoryid, p.user_id, p.Comments.Single().comment_id);

                Console.WriteLine("read back:");
                // A fresh context makes the reads hit the database, because the first context
                // would hand back its cached objects.
                db = new DataContext(connection);
                foreach (var p in db.GetTable<post>().OrderBy(p => p.post_id))
                {
                    Console.WriteLine("  post {0} \"{1}\" in {2} by user {3}, like {4}", p.post_id, p.tilte, p.category1.categoryNamae, p.userse.Id, p.like);
                    foreach (var c in p.Comments)
                        Console.WriteLine("    comment {0} by user {1}: {2}", c.comment_id, c.userID, c.comments.TrimEnd());
                }

                // Single throws unless exactly one post has this title, which holds because the
                // file was emptied at the start.
                var first = db.GetTable<post>().Single(p => p.tilte == "Post 1");
                first.like = "1";
                first.ImagePath = "images/post1.png";
                // Only like and ImagePath changed, so this submit updates that one post.
                db.SubmitChanges();
                // A third context reads the row again so that the printed values come from the
                // database, not from first.
                var row = new DataContext(connection).GetTable<post>().Single(p => p.post_id == first.post_id);
                Console.WriteLine("updated: post {0}, like {1}, ImagePath {2}", row.post_id, row.like, row.ImagePath);
            }
        }
    }
}
