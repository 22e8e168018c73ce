/*
 * Maps a dbo.post row for LINQ to SQL: an identity key, text columns, nullable foreign keys to a
 * category and a userse, and the set of comments pointing at it. Setters raise PropertyChanging
 * before a real change and PropertyChanged after it. The category1 and userse setters keep
 * catagoryid and user_id matched to the referenced entity and update that entity's posts set. The
 * Comments set's callbacks set each comment's post reference, so either side can be changed and
 * the other follows.
 */
#pragma warning disable 1591

namespace MvcApplication6.Models
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.post")]
	public class post : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _post_id;
		
		/// <summary>
		/// The date is stored as text, so comparing or ordering by it works on characters, not on
		/// time.
		/// </summary>
		private string _date;
		
		private string _tilte;
		
		/// <summary>
		/// The text column category and the category1 reference are separate; the setter of either
		/// leaves the other unchanged.
		/// </summary>
		private string _category;
		
		private string _like;
		
		private System.Nullable<int> _user_id;
		
		private System.Nullable<int> _prize;
		
		private System.Nullable<int> _catagoryid;
		
		private string _ImagePath;
		
		private EntitySet<Comment> _Comments;
		
		private EntityRef<category> _category1;
		
		private EntityRef<userse> _userse;

		public post()
		{
			this._Comments = new EntitySet<Comment>(new Action<Comment>(this.attach_Comments), new Action<Comment>(this.detach_Comments));
			this._category1 = default(EntityRef<category>);
			this._userse = default(EntityRef<userse>);
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_post_id", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int post_id
		{
			get
			{
				return this._post_id;
			}
			set
			{
				if ((this._post_id != value))
				{
					this.SendPropertyChanging();
					this._post_id = value;
					this.SendPropertyChanged("post_id");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_date", DbType="VarChar(50)")]
		public string date
		{
			get
			{
				return this._date;
			}
			set
			{
				if ((this._date != value))
				{
					this.SendPropertyChanging();
					this._date = value;
					this.SendPropertyChanged("date");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_tilte", DbType="VarChar(50)")]
		public string tilte
		{
			get
			{
				return this._tilte;
			}
			set
			{
				if ((this._tilte != value))
				{
					this.SendPropertyChanging();
					this._tilte = value;
					this.SendPropertyChanged("tilte");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_category", DbType="VarChar(50)")]
		public string category
		{
			get
			{
				return this._category;
			}
			set
			{
				if ((this._category != value))
				{
					this.SendPropertyChanging();
					this._category = value;
					this.SendPropertyChanged("category");
				}
			}
		}
		
		/// <summary>
		/// The column name is bracketed because like is a SQL keyword and must be quoted in
		/// generated statements.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="[like]", Storage="_like", DbType="VarChar(50)")]
		public string like
		{
			get
			{
				return this._like;
			}
			set
			{
				if ((this._like != value))
				{
					this.SendPropertyChanging();
					this._like = value;
					this.SendPropertyChanged("like");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_user_id", DbType="Int")]
		public System.Nullable<int> user_id
		{
			get
			{
				return this._user_id;
			}
			set
			{
				if ((this._user_id != value))
				{
					// With the userse reference loaded or assigned, user_id can change only
					// through the userse property; setting it alone would leave the reference
					// pointing at another user, so it throws.
					if (this._userse.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._user_id = value;
					this.SendPropertyChanged("user_id");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_prize", DbType="Int")]
		public System.Nullable<int> prize
		{
			get
			{
				return this._prize;
			}
			set
			{
				if ((this._prize != value))
				{
					this.SendPropertyChanging();
					this._prize = value;
					this.SendPropertyChanged("prize");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_catagoryid", DbType="Int")]
		public System.Nullable<int> catagoryid
		{
			get
			{
				return this._catagoryid;
			}
			set
			{
				if ((this._catagoryid != value))
				{
					// Same rule as user_id: once category1 is loaded or assigned, only its setter
					// may change this key.
					if (this._category1.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._catagoryid = value;
					this.SendPropertyChanged("catagoryid");
				}
			}
		}
		
		/// <summary>
		/// UpdateCheck.Never leaves this Text column out of the optimistic concurrency check, so an
		/// update succeeds even if another writer has changed the path.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ImagePath", DbType="Text", UpdateCheck=UpdateCheck.Never)]
		public string ImagePath
		{
			get
			{
				return this._ImagePath;
			}
			set
			{
				if ((this._ImagePath != value))
				{
					this.SendPropertyChanging();
					this._ImagePath = value;
					this.SendPropertyChanged("ImagePath");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="post_Comment", Storage="_Comments", ThisKey="post_id", OtherKey="postID")]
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
		
		/// <summary>
		/// catagoryid on this post matches categoyr_id on category; this is the same association as
		/// category.posts, seen from the post side.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="category_post", Storage="_category1", ThisKey="catagoryid", OtherKey="categoyr_id", IsForeignKey=true)]
		public category category1
		{
			get
			{
				return this._category1.Entity;
			}
			set
			{
				category previousValue = this._category1.Entity;
				// The first test stops re-entry when category.posts.Add calls back through
				// attach_posts with the same category; the second lets a first assignment of null
				// still mark the reference as assigned.
				if (((previousValue != value) 
							|| (this._category1.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// Clearing the reference before posts.Remove means the detach_posts
						// callback, which sets category1 to null, finds nothing to change and
						// returns.
						this._category1.Entity = null;
						previousValue.posts.Remove(this);
					}
					this._category1.Entity = value;
					if ((value != null))
					{
						value.posts.Add(this);
						// Example: assigning a category whose categoyr_id is 3 sets catagoryid to
						// 3, writing the field directly because the catagoryid setter would now
						// throw.
						this._catagoryid = value.categoyr_id;
					}
					else
					{
						this._catagoryid = default(Nullable<int>);
					}
					this.SendPropertyChanged("category1");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="userse_post", Storage="_userse", ThisKey="user_id", OtherKey="Id", IsForeignKey=true)]
		public userse userse
		{
			get
			{
				return this._userse.Entity;
			}
			set
			{
				userse previousValue = this._userse.Entity;
				if (((previousValue != value) 
							|| (this._userse.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._userse.Entity = null;
						previousValue.posts.Remove(this);
					}
					this._userse.Entity = value;
					if ((value != null))
					{
						// Same steps as category1: leave the old user's posts, join the new one's,
						// then copy its Id into user_id, or null when no user is given.
						value.posts.Add(this);
						this._user_id = value.Id;
					}
					else
					{
						this._user_id = default(Nullable<int>);
					}
					this.SendPropertyChanged("userse");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		protected virtual void SendPropertyChanging()
		{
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
		
		/// <summary>
		/// Comment.post's setter removes the comment from any earlier post and copies this post_id
		/// into its postID.
		/// </summary>
		private void attach_Comments(Comment entity)
		{
			this.SendPropertyChanging();
			entity.post = this;
		}
		
		/// <summary>
		/// The comment's postID becomes null and its reference is cleared; nothing here deletes the
		/// comment.
		/// </summary>
		private void detach_Comments(Comment entity)
		{
			this.SendPropertyChanging();
			entity.post = null;
		}
	}
}
#pragma warning restore 1591
