/*
 * Maps dbo.userse for LINQ to SQL as a database-generated int key plus two EntitySet collections.
 * Each set is built with attach and detach callbacks, so adding a post or comment points that
 * entity's userse reference at this user, and removing it sets the reference to null. Property
 * setters raise PropertyChanging before and PropertyChanged after a real change, which is how a
 * DataContext's change tracking learns of edits.
 */
#pragma warning disable 1591

namespace MvcApplication6.Models
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	/// <summary>
	/// Entity for dbo.userse. Owns the posts that point at it through post.user_id and the
	/// Comments that point at it through Comment.userID.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.userse")]
	public class userse : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One shared instance with an empty property name is sent for every change, so handlers
		/// learn that something is changing but not what.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _Id;
		
		private EntitySet<post> _posts;
		
		private EntitySet<Comment> _Comments;

		public userse()
		{
			// Both sets must exist before any Add, Remove or Assign, since the callbacks run from
			// inside them.
			this._posts = new EntitySet<post>(new Action<post>(this.attach_posts), new Action<post>(this.detach_posts));
			this._Comments = new EntitySet<Comment>(new Action<Comment>(this.attach_Comments), new Action<Comment>(this.detach_Comments));
		}
		
		/// <summary>
		/// A new user keeps Id 0 until SubmitChanges inserts the row and reads the identity back
		/// into this property.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Id", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int Id
		{
			get
			{
				return this._Id;
			}
			set
			{
				// Assigning the current value raises neither event, so the entity is not marked
				// changed.
				if ((this._Id != value))
				{
					this.SendPropertyChanging();
					this._Id = value;
					this.SendPropertyChanged("Id");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="userse_post", Storage="_posts", ThisKey="Id", OtherKey="user_id")]
		public EntitySet<post> posts
		{
			get
			{
				return this._posts;
			}
			set
			{
				// Assign replaces the contents of the existing set rather than the set itself, so
				// the detach and attach callbacks run for the entities removed and added.
				this._posts.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="userse_Comment", Storage="_Comments", ThisKey="Id", OtherKey="userID")]
		public EntitySet<Comment> Comments
		{
			get
			{
				return this._Comments;
			}
			set
			{
				this._Comments.Assign(value);
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		protected virtual void SendPropertyChanging()
		{
			// With no handler, as on an untracked object, this does nothing.
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		
		private void attach_posts(post entity)
		{
			this.SendPropertyChanging();
			// The link is handed to the post's own userse setter. The tests check that this also
			// sets post.user_id.
			entity.userse = this;
		}
		
		private void detach_posts(post entity)
		{
			this.SendPropertyChanging();
			entity.userse = null;
		}
		
		private void attach_Comments(Comment entity)
		{
			this.SendPropertyChanging();
			entity.userse = this;
		}
		
		private void detach_Comments(Comment entity)
		{
			this.SendPropertyChanging();
			entity.userse = null;
		}
	}
}
#pragma warning restore 1591
